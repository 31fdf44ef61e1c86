/*
 * Builds the options panel of the save-as form. Which controls are shown depends on the system
 * agent and the chosen file type, and Apply copies the three check boxes into
 * formSaveAs.temp_SaveAs. fm must be taken from formSaveAs before initDataObject and
 * initFunctionObject run, because initForm reads fm.dfm and formSaveAs.SaveStyle.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;

namespace MileRex.UserControls.SaveAs
{
    public partial class UserC_SaveData : UserControl
    {
        public UserC_SaveData(FormSaveAs formSaveAs)
        {
            InitializeComponent();

            this.formSaveAs = formSaveAs;
            // fm is read from formSaveAs, so formSaveAs must already hold its main form.
            this.fm = formSaveAs.fm;

            initDataObject();
            initFunctionObject();
        }

        /// <summary>
        /// 主窗体对象
        /// </summary>
        FormMain fm;

        /// <summary>
        /// 窗体对象
        /// </summary>
        FormSaveAs formSaveAs;
        

        /// <summary>
        /// 初始化窗体对象
        /// </summary>
        public void initDataObject()
        {  
            dataAssign();
        }

        /// <summary>
        /// 数据赋值
        /// </summary>
        public void dataAssign()
        {   
            
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            initForm();
        }

        public void initForm()
        {
            // Only the UIR and NORLEDEX agents hide the analysis-data check box. Every other agent
            // keeps it.
            switch (fm.dfm.systemAgent)
            {
                case AGENT.None:
                    break;
                case AGENT.UIR:
                    checkBox_analysisData_L0213.Visible = false;
                    break;
                case AGENT.VDE:
                    break;
                case AGENT.MDE:
                    break;
                case AGENT.UVT:
                    break;
                case AGENT.OTE:
                    break;
                case AGENT.NORLEDEX:
                    checkBox_analysisData_L0213.Visible = false;
                    break;
                default:
                    break;
            }

            // The frame-set panel is hidden by default and shown only for SAR. The height then
            // shrinks this control to what stays visible, e.g. 35 + 50 = 85 with the designer's
            // panel height, and any other file type collapses it to 0.
            userC_SaveSarSet_FrameSet.Visible = false;
            switch (formSaveAs.SaveStyle)
            {
                case FileType.SAT:
                    this.Height = 75;
                    break;
                case FileType.SAR:
                    checkBox_savePalette_L0467.Visible = false;//sat文件可通过保存帧图中的来保存调色板
                    checkBox_saveTempData_L0468.Visible = false;//sat不能保存温度数值文件
                    userC_SaveSarSet_FrameSet.Visible = true;
                    this.Height = 35 + userC_SaveSarSet_FrameSet.Height;
                    userC_SaveSarSet_FrameSet.formSaveAs = formSaveAs;
                    break;
                default:
                    this.Height = 0;
                    break;
            }
        }

        /// <summary>
        /// 保存数据前对数据加工，使数据符合保存要求
        /// </summary>
        public void Apply()
        {
            // Hidden check boxes still report their state, so for SAR the temperature flag keeps
            // the designer default of checked unless something else changes it.
            formSaveAs.temp_SaveAs.flag_graph = checkBox_analysisData_L0213.Checked;
            formSaveAs.temp_SaveAs.flag_palette = checkBox_savePalette_L0467.Checked;
            formSaveAs.temp_SaveAs.flag_temp = checkBox_saveTempData_L0468.Checked;
        }
        private void checkBox_saveTempData_L0468_CheckedChanged(object sender, EventArgs e)
        {

        }
   
    }
}
