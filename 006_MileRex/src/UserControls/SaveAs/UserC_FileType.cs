/*
 * Fills the save-as dialog's file-type list from the dialog's SaveStyle and shows the current
 * window's name. It also keeps the extension of the dialog's save path in step with the chosen
 * type. Changing the selection raises TextChanged, which stores file_type in
 * formSaveAs.temp_SaveAs and may rewrite the path. Apply copies the current/all choice into the
 * same object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MileRex.UserControls.SaveAs
{
    public partial class UserC_FileType : UserControl
    {
        #region 成员变量
        /// <summary>
        /// Taken from formSaveAs and used for the application mode, the current object and
        /// translated text.
        /// </summary>
        FormMain fm;
        FormSaveAs formSaveAs;

        #endregion
        #region 初始化
        ///<summary>
        ///构造(初始化"保存类型","另存为的路径","另存为的名字"控件)
        ///</summary>
        public UserC_FileType(FormSaveAs formSaveAs)
        {
            InitializeComponent();
            this.formSaveAs = formSaveAs;
            this.fm = formSaveAs.fm;
            this.initFileFilter();

        }
        public void initFileFilter()
        {          

            // In this mode only the current item can be saved, so current is forced on and the all
            // option is disabled.
            if(fm.dfm.m_appMode==ApplicationMode.Vidzard)
            {
                radioButton_select_L0442.Checked = true;
                radioButton_all_L0443.Enabled = false;
            }

            //---------------------------------------------------
            comboBox_fileType_L0445.Items.Clear();
            // The label starts as the translated caption plus a colon. For SAT, CCD and SAR, the
            // title of the matching window is appended when that window exists.
            label_fileName.Text = fm.languageFun.GetFormText("L0373")+":";
            switch (formSaveAs.SaveStyle)//根据设置选择文件类型
            {    
                case FileType.SAT: //CCD,红外界面保存为图片
                    comboBox_fileType_L0445.Items.Add("*.jpg");
                    comboBox_fileType_L0445.Items.Add("*.bmp");
                    if (fm.dfm.curObject.fAnalysis != null)
                    {
                        label_fileName.Text += fm.dfm.curObject.fAnalysis.Text;
                    }
                    break;
                case FileType.CCD: //CCD,红外界面保存为图片
                    comboBox_fileType_L0445.Items.Add("*.jpg"); 
                    comboBox_fileType_L0445.Items.Add("*.bmp");
                    if (fm.dfm.curObject.fVisualImage != null)
                    {
                        label_fileName.Text += fm.dfm.curObject.fVisualImage.Text;
                    }
                    break;
                case FileType.IRT://CCD,红外界面保存为IRT
                    comboBox_fileType_L0445.Items.Add("*.irt");
                    comboBox_fileType_L0445.Items.Add("*.doc");
                    comboBox_fileType_L0445.Items.Add("*.pdf");
                    break;
                case FileType.IRW://CCD,红外界面保存为IRW
                    comboBox_fileType_L0445.Items.Add("*.irw");
                    break;
                case FileType.SAR://"SAR"保存为视频
                    comboBox_fileType_L0445.Items.Add("*.avi");
                    comboBox_fileType_L0445.Items.Add("*.mpg");
                    if (fm.dfm.curObject.fAnalysis != null)
                    {
                        label_fileName.Text += fm.dfm.curObject.fAnalysis.Text;
                    }
                    radioButton_all_L0443.Visible = false;
                    break;
                // The combined SAT and CCD style adds no types, so the list stays empty and no
                // index is selected below.
                case FileType.SAT | FileType.CCD: break;//"SAT|CCD"保存为图片
            }
            if (comboBox_fileType_L0445.Items.Count > 0)
            {
                // Selecting the first entry normally raises TextChanged, which sets the initial
                // file_type and path extension.
                comboBox_fileType_L0445.SelectedIndex = 0;
            }
        }
        private void comboBox_fileType_L0445_KeyDown(object sender, KeyEventArgs e)
        {            
            // Every key press is swallowed, so the type can only be changed by picking an entry
            // from the list.
            e.SuppressKeyPress = true;
        }
        private void comboBox_fileType_L0445_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 更新窗体,提交数据

        public void Apply()
        {
            // TextChanged reads isAll, so whether the path extension is rewritten depends on the
            // last call here.
            this.formSaveAs.temp_SaveAs.isAll = this.radioButton_all_L0443.Checked;
        }
        
        private void comboBox_fileType_L0445_TextChanged(object sender, EventArgs e)
        {
            // Takes the text after the last dot, so *.bmp gives bmp. Text with no dot is taken
            // whole.
            var fileType = comboBox_fileType_L0445.Text.Substring(comboBox_fileType_L0445.Text.LastIndexOf(".") + 1);
           
            formSaveAs.temp_SaveAs.file_type = fileType;

            // file_type is already stored before these checks. This guard also keeps the Remove
            // below from getting a negative index.
            if (formSaveAs.com_TextBox_savePath_L0895.Text.Length<3)
            {
                return;
            }
            if (comboBox_fileType_L0445.Text.Length<=0)
            {
                return;
            }
            //保存全部图像时不再改变后缀名
            if (formSaveAs.temp_SaveAs.isAll)           
            {
                return;
            }
            // The last three characters of the path are replaced by the new type, so pic.jpg with
            // bmp chosen becomes pic.bmp.
            formSaveAs.com_TextBox_savePath_L0895.Text = formSaveAs.com_TextBox_savePath_L0895.Text.Remove(formSaveAs.com_TextBox_savePath_L0895.Text.Length - 3);
            formSaveAs.com_TextBox_savePath_L0895.Text = formSaveAs.com_TextBox_savePath_L0895.Text + fileType;
        }
        #endregion
    }
}
