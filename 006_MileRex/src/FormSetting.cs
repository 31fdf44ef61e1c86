/*
 * Settings dialog that shows one category panel at a time in the right cell of tableLayPan, chosen
 * by the vertical toolstrip on the left. All panels are built once in the constructor, and in the
 * STD edition only the System button stays visible and UC_System_std is created. A click assigns
 * the SystemSetStyle property, whose setter calls initForm to swap the panel in the cell, and then
 * toolButtonStyle highlights the clicked button. Apply and OK both go through apply(): it either
 * applies only the STD panel, or checks the path and system panels, applies every panel, saves,
 * and refreshes parts of the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using MileRex.UserControls.SystemSetting;
using MileRex.FrameWork;


namespace MileRex
{
    public partial class FormSetting :Form
    {
        #region 字段
        /// <summary>
        /// Main form; supplies the edition check, language texts, saving and the other views
        /// refreshed after applying.
        /// </summary>
        public FormMain fm;

        public UserControls.SystemSetting.UserC_Shortcuts UC_Shortcuts;     //快捷键设置用户控件

        public UserControls.SystemSetting.UserC_System_L0895 UC_System;           //系统设置

        public UserControls.SystemSetting.UserC_Report UC_Report;           //报告设置

        public UserControls.SystemSetting.UserC_Path UC_Path;               //文件设置

        public UserControls.SystemSetting.UserC_Image_L0470 UC_Image;             //图像设置

        public UserControls.SystemSetting.UserC_TempParameter UC_temp;       //温度参数设置

        public UserControls.SystemSetting.UserC_SystemGraph UC_Graph;       //系统图形设置

        public UserControls.SystemSetting.UserC_SystemIsotherm UC_SystemIsotherm;  //等温设置
        /// <summary>
        /// Only created in the STD edition; apply() uses its non-null state to pick the STD-only
        /// path.
        /// </summary>
        public UserControls.SystemSetting.UserC_SystemStd UC_System_std;    //标准版系统设置

        /// <summary>
        /// Button that currently carries the highlight colour; toolButtonStyle resets it to
        /// transparent before highlighting a new one.
        /// </summary>
        public ToolStripButton lastToolStripButton; //上一次点击的工具条按钮

        /// <summary>
        /// Backing field; until assigned it holds the enum's default value, and initForm shows the
        /// path panel for any value it has no case for.
        /// </summary>
        SystemSetStyle systemSetStyle;
        #endregion

        #region 系统设置的枚举
        /// <summary>
        /// Every assignment, even of the same value, reruns initForm, which removes and re-adds the
        /// panel in the right cell.
        /// </summary>
        public SystemSetStyle SystemSetStyle
        {
            get { return systemSetStyle; }
            set
            {
                systemSetStyle = value;
                initForm();
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="fm">主窗口对象</param>
        public FormSetting(FormMain fm)
        {
            // Must run first, since initDataObject hides toolstrip buttons and initForm places
            // panels into tableLayPan.
            InitializeComponent();
            this.fm = fm;
            initDataObject();                                               // 初始化数据对象
            initFunctionObject();                                           // 初始化功能对象

            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            // Every panel gets this form and is created up front, so switching categories reuses
            // the same instances and their edits survive moving between categories.
            UC_Shortcuts = new MileRex.UserControls.SystemSetting.UserC_Shortcuts(this);                     // 快捷键设置用户控件
            UC_Report = new MileRex.UserControls.SystemSetting.UserC_Report(this);                           // 报告设置
            UC_Path = new MileRex.UserControls.SystemSetting.UserC_Path(this);                               // 文件设置
            UC_System = new MileRex.UserControls.SystemSetting.UserC_System_L0895(this);                           // 系统设置
            UC_Image = new MileRex.UserControls.SystemSetting.UserC_Image_L0470(this);                             // 图像设置
            UC_temp = new MileRex.UserControls.SystemSetting.UserC_TempParameter(this);                      // 温度参数设置
            UC_Graph = new MileRex.UserControls.SystemSetting.UserC_SystemGraph(this);                      // 系统图形界面和功能设置
            UC_SystemIsotherm = new MileRex.UserControls.SystemSetting.UserC_SystemIsotherm(this);          // 等温设置

            if (fm.dfm.SystemEdition == SystemEdition.STD)
            {
                // The STD panel replaces the full System panel; every other category button is
                // hidden below.
                UC_System_std = new MileRex.UserControls.SystemSetting.UserC_SystemStd(this);

                toolStripButton_graph_L0619.Visible=false;
                tspBtn_FilePath_L0657.Visible = false;
                tspBtn_Image_L0618.Visible =       false;
                tspBtn_Isotherm_L0640.Visible =     false;
                tspBtn_report_L0102.Visible =       false;
                tspBtn_Shortcuts_L0658.Visible =    false;
                tspBtn_Temp_L0908.Visible =         false;

                // Set through the field, not the property, so initForm does not run yet; it runs
                // once later via initFunctionObject and initEvent.
                systemSetStyle = SystemSetStyle.System;
                // Only recorded, not highlighted, because the System case of initForm does not
                // call toolButtonStyle.
                lastToolStripButton = tspBtn_System_L0664;
            }
            else
            {
                // The FilePath or default case of initForm highlights this button when the first
                // panel is shown.
                lastToolStripButton = tspBtn_FilePath_L0657;
            }
            dataAssign();                                                                       // 数据分配
        }

        /// <summary>
        /// 数据分配
        /// </summary>
        public void dataAssign()
        { }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }
        #endregion

        #region UserControl事件

        /// <summary>
        /// 功能事件
        /// </summary>
        public void initEvent()
        {
            // Places the first panel according to systemSetStyle, which is System in the STD
            // edition.
            initForm();
           
        }

        /// <summary>
        /// 初始化tableLayPan
        /// </summary>
        private void initForm()
        {
            // Takes out whatever panel sits in column 1, row 0, so only one is shown; the removed
            // control is not disposed and stays in its field for reuse.
            tableLayPan.Controls.Remove(tableLayPan.GetControlFromPosition(1, 0));
            switch (systemSetStyle)
            {
                case SystemSetStyle.FilePath:
                    tableLayPan.Controls.Add(UC_Path, 1, 0);
                    UC_Path.Dock = DockStyle.Fill;
                    // Only this case and the default highlight a button here; the other cases rely
                    // on setStyle calling toolButtonStyle afterwards.
                    toolButtonStyle(tspBtn_FilePath_L0657);
                    break;
                case SystemSetStyle.Image:
                    tableLayPan.Controls.Add(UC_Image, 1, 0);
                    UC_Image.Dock = DockStyle.Fill;
                    break;
                case SystemSetStyle.Shortcuts:
                    tableLayPan.Controls.Add(UC_Shortcuts, 1, 0);
                    UC_Shortcuts.Dock = DockStyle.Fill;
                    break;
                case SystemSetStyle.Report:
                    // Set to true the first time the report panel is shown; it is not read
                    // anywhere else in this method.
                    if (UC_Report.flag_Init == false)
                    {
                        UC_Report.flag_Init = true;
                    }
                    tableLayPan.Controls.Add(UC_Report, 1, 0);
                    UC_Report.Dock = DockStyle.Fill;
                    break;
                case SystemSetStyle.System:
                    // In the STD edition UC_System is still built but never shown; its STD
                    // replacement fills the cell instead.
                    if (fm.dfm.SystemEdition == SystemEdition.STD)
                    {
                        tableLayPan.Controls.Add(UC_System_std, 1, 0);
                        UC_System_std.Dock = DockStyle.Fill;
                    }
                    else
                    {
                        tableLayPan.Controls.Add(UC_System, 1, 0);
                        UC_System.Dock = DockStyle.Fill;
                    }
                    break;
                case SystemSetStyle.Temp:
                    tableLayPan.Controls.Add(UC_temp, 1, 0);
                    UC_temp.Dock = DockStyle.Fill;
                    break;
                case SystemSetStyle.Graph:
                    tableLayPan.Controls.Add(UC_Graph, 1, 0);
                    UC_Graph.Dock = DockStyle.Fill;
                    break;
                case SystemSetStyle.Isotherm:
                    tableLayPan.Controls.Add(UC_SystemIsotherm, 1, 0);
                    UC_SystemIsotherm.Dock = DockStyle.Fill; 
                    break;
                default:
                    // Fallback for any value without its own case: show the path panel and
                    // highlight its button.
                    tableLayPan.Controls.Add(UC_Path, 1, 0);
                    UC_Path.Dock = DockStyle.Fill;
                    toolButtonStyle(tspBtn_FilePath_L0657);
                    break;
            }
        }

        /// <summary>
        /// 强制创建窗体的句柄
        /// </summary>
        protected override void CreateHandle()
        {
            // Handle creation is attempted once; any exception from the base call is swallowed,
            // and if there is still no handle it is recreated in finally.
            if (!this.IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch
                { }
                finally
                {
                    if (!this.IsHandleCreated)
                    {
                        this.RecreateHandle();
                    }
                }
            }
        }
        #endregion

        #region 功能区方法
        /// <summary>
        /// 工具条按钮样式
        /// </summary>
        /// <param name="tspBtn"></param>
        private void toolButtonStyle(ToolStripButton tspBtn)
        {
            // Null check for the case where no button has been recorded yet.
            if (lastToolStripButton != null)
            {
                lastToolStripButton.BackColor = Color.Transparent;
            }
            tspBtn.BackColor = Color.LightSteelBlue;
            lastToolStripButton = tspBtn;
        }

        /// <summary>
        /// 文件设置按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspBtn_FilePath_Click(object sender, EventArgs e)
        {
            setStyle(sender, SystemSetStyle.FilePath);
        }

        /// <summary>
        /// 快捷键设置按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspBtn_Shortcuts_Click(object sender, EventArgs e)
        {
            setStyle(sender, SystemSetStyle.Shortcuts);
        }

        /// <summary>
        /// 图像调整按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspBtn_Image_Click(object sender, EventArgs e)
        {
            setStyle(sender, SystemSetStyle.Image);
        }

        /// <summary>
        /// 温度参数按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspBtn_Temp_Click(object sender, EventArgs e)
        {
            setStyle(sender, SystemSetStyle.Temp);
        }

        /// <summary>
        /// 报告按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspBtn_report_Click(object sender, EventArgs e)
        {
            setStyle(sender, SystemSetStyle.Report);
        }

        /// <summary>
        /// 系统按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tspBtn_System_Click(object sender, EventArgs e)
        {
            setStyle(sender, SystemSetStyle.System);
        }

        private void toolStripButton_graph_Click(object sender, EventArgs e)
        {
            setStyle(sender, SystemSetStyle.Graph);
        }

        private void tspBtn_Isotherm_Click(object sender, EventArgs e)
        {
            setStyle(sender, SystemSetStyle.Isotherm);
        }

        /// <summary>
        /// Assigning the property swaps the panel first, then the clicked button is highlighted.
        /// sender must be a ToolStripButton or the cast throws. For FilePath the highlight is
        /// applied twice, which leaves the same result.
        /// </summary>
        public void setStyle(Object sender, SystemSetStyle setStyle)
        {
            SystemSetStyle = setStyle;
            toolButtonStyle((ToolStripButton)sender);
        }

        #endregion

        #region 确定应用取消按钮的方法
        /// <summary>
        /// 应用按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_apply_Click(object sender, EventArgs e)
        {
            // The result is ignored, so the dialog stays open whether applying succeeded or not.
            apply();
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Closes only when apply() succeeds; on failure the message has already been shown and
            // the dialog stays open.
            if (apply() == false)
            {
                return;
            }
            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            // The button also has DialogResult.Cancel from the designer.
            Close();
        }

        /// <summary>
        /// 应用
        /// </summary>
        private bool apply()
        {
            // STD path: only the STD panel is applied, with no validation, saving or refresh of
            // other views here.
            if (UC_System_std != null)
            {
                UC_System_std.Apply();
                return true;
            }

            // When IsTest(true) returns true, nothing is applied and OK keeps the dialog open.
            if(fm.setEdition.IsTest(true))
            {
                return false;
            }
            //路径设置
            if (UC_Path.Apply() != 0)
            {
                // A nonzero result from the path panel shows text C033 and stops before any other
                // panel is applied.
                MessageBox.Show(fm.languageFun.GetCodeText("C033"));
                return false;
            }

            //系统设置
            if (UC_System.Apply() != 0)
            {
                // Same check for the system panel with text C034; the path panel has already been
                // applied at this point.
                MessageBox.Show(fm.languageFun.GetCodeText("C034"));
                return false;
            }

            //图像调整
            UC_Image.Apply();

            //文件路径
            UC_Path.Apply();

            //系统图形
            UC_Graph.Apply();

            //系统设置
            UC_System.Apply();

            //温度参数
            UC_temp.Apply();

            //报告设置
            UC_Report.Apply();

            //等温设置
            UC_SystemIsotherm.Apply();

            //保存系统配置信息
            fm.proFunction.SaveSystemData();

            // Slot 1 of dataOpenWindow is handed to the batch report's open-defaults control.
            if (fm.dfm.data_System_Image.dataOpenWindow[1] != null)
            {
                //批量
                fm.UC_tab_left.tp_BatchReport.fOpenFile.UC_openDefualtSet.UpdateTempDataOpenWindows(fm.dfm.data_System_Image.dataOpenWindow[1]);
            }
            else
            {
                // When the slot is empty it is created with copies of the current palette and
                // image adjustment, so later edits to the originals do not change it.
                fm.dfm.data_System_Image.dataOpenWindow[1] = new MileRex.Data.DataOpenWindow();
                fm.dfm.data_System_Image.dataOpenWindow[1].open_Palette = fm.dfm.data_System_Image.palette.CopyTo();
                fm.dfm.data_System_Image.dataOpenWindow[1].open_ImageAdjust = fm.dfm.data_System_Image.imageAdjust.CopyTo();
                fm.UC_tab_left.tp_BatchReport.fOpenFile.UC_openDefualtSet.UpdateTempDataOpenWindows(fm.dfm.data_System_Image.dataOpenWindow[1]);
            }

            // Reloads the open-defaults form and the system info view so they show the values just
            // saved.
            fm.UC_tab_left.tp_BatchReport.fOpenFile.UC_openDefualtSet.initFormData();
 
            fm.UC_tab_right.UC_SystemExpolrer.UC_info_SystemSet.initInfo();

            //设置画标注温度模式
            FrameWork.FrameWork.SetDrawSpecialTempMode(fm.dfm.data_System_Application.tempLabelMode);
            // Only reached after every panel was applied and saved, letting OK close the dialog.
            return true;
        }
        #endregion
    }
}
