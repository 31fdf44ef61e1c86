/*
 * Shows a report template as a print preview, with a bottom bar of Exit, Save and Print buttons.
 * Assigning fm runs the init chain, but only for a non-null value. initState then moves the given
 * UserC_TempLate into this control, fills the space above the bar with it and disables its report
 * panels. Save writes either an .irtx XML file or an exported document, Print hands the template
 * to fm.templatePrintPreview, and closeState tears the template down through its disposeResources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MileRex.Report.UserControls;
using MileRex.UserControls.Vidzard.ShortCut;

namespace MileRex.UserControls.Vidzard.Panel_Middle
{
    public class UserC_PrintPreview : UserControl
    {
        private FormMain _fm;
        private UserC_TempLate UC_template;

        /// <summary>
        /// Setting a non-null form runs initDataObject and initFunctionObject each time; setting
        /// null only clears the field.
        /// </summary>
        public FormMain fm
        {
            set 
            { 
                _fm = value;
                if (value != null)
                {
                    initDataObject();
                    initFunctionObject();
                }
            }
            get { return _fm; }
        }

        public UserC_PrintPreview()
        {
            InitializeComponent();
        }

        public void initDataObject()
        {
            dataAssign();
        }

        public void dataAssign()
        {
         
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {

        }

        public void initState(UserC_TempLate UC_template)
        {
            this.UC_template = UC_template;

            // Removing and re-adding panel_control moves it after UC_template in the Controls
            // collection. WinForms docks from the end of the collection, so the bottom bar claims
            // its strip first and the Fill template takes the rest instead of covering it.
            this.Controls.Remove(panel_control);
            // Setting Parent adds the template to this.Controls and takes it out of its previous
            // parent.
            this.UC_template.Parent = this;
            this.Controls.Add(panel_control);

            panel_control.Dock = DockStyle.Bottom;
            this.UC_template.Dock = DockStyle.Fill;

            // The previewed template becomes the form's current object, and its report panels are
            // disabled so they cannot be edited while shown.
            fm.dfm.curObject.UC_template = UC_template;
            foreach (MileRex.Report.Component.Com_ReportPanel pal in UC_template.dataTemplate.manageObjList.list_ReportPanel)
            {
                pal.Enabled = false;
            }
        }

        public void closeState()
        {
            // dataTemplate is null once disposeResources has run, so a second call does nothing.
            if (UC_template.dataTemplate == null)
            {
                return;
            }
            fm.aFunction.initProcessBar(MileRex.DataResouce.Form, "label_Tilele_L1114");
            fm.exportReport.flag_WizardReport = false;
            fm.aFunction.flag_setCloseState = false;
            UC_template.disposeResources();
            fm.aFunction.flag_setCloseState = true;
            // Outside Vidzard mode the method returns here, before the bottom tab selection is
            // refreshed and before closeProcessBar runs.
            if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
            {
                return;
            }
            fm.UC_tab_bottomn.setCurrentObj((Component.Com_TabPage)(fm.UC_tab_bottomn.tabControl_bottom.SelectedTab));
            fm.aFunction.closeProcessBar();
        }

        public void closeForm()
        {
            FindForm().Close();
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            closeForm();
        }

        public void PrintReport()
        {
            fm.templatePrintPreview.DoPrint(UC_template);
        }


        private void button_print_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        public void SaveReport()
        {
            System.Windows.Forms.SaveFileDialog sfdlg = new System.Windows.Forms.SaveFileDialog();
            sfdlg.InitialDirectory = fm.aFunction.getSaveDir(SaveFileDirType.SaveReport);

            // PDF is offered only when the template has no merged grid view; .doc and .irtx are
            // always offered.
            if (UC_template.dataTemplate.hasMergeDataGridView())
            {
                sfdlg.Filter = "*.doc|*.doc|*.irtx|*.irtx";
            }
            else
            {
                sfdlg.Filter = "*.doc|*.doc|*.pdf|*.pdf|*.irtx|*.irtx";
            }
           
            DialogResult dlgResult = sfdlg.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                String fileFullName = sfdlg.FileName;
                // EndsWith is case-sensitive here, so only a lower-case .irtx name goes to
                // SaveAsXml in UTF-8. Every other name goes to exportReport.creatReport, and only
                // that path stores the folder in the user settings.
                if (fileFullName.EndsWith(".irtx"))
                {
                    fm.operateXml.SaveAsXml(this.UC_template, fileFullName, System.Text.Encoding.UTF8);
                }
                else
                {
                    fm.exportReport.creatReport(fileFullName);
                    Properties.Settings.Default.filePath_Report = System.IO.Path.GetDirectoryName(sfdlg.FileName);
                    Properties.Settings.Default.Save();
                }
            }
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            SaveReport();
            // After saving, the SaveAs shortcut node's background image is cleared.
            this.userC_ShortCutNode_SaveAs_L0127.SetNodeBgImage(null);
        }

        /// <summary>
        /// Vidzard mode reads the path from the template's data; other modes ask the report view
        /// inside the wizard container.
        /// </summary>
        public string getTemplatePath()
        {
            String templatePath = "";
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                templatePath = UC_template.dataTemplate.templateFileName;
            }
            else
            {
                templatePath = fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.getReportTemplate();
            }
            return templatePath;
        }

        public string[] getReportFiles()
        {
            // The mode test is the reverse of getTemplatePath's: non-Vidzard modes take the file
            // view's list, and Vidzard uses the batch report file list.
            String[] files = null;
            if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
            {
                files = fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            }
            else
            {
                files = fm.aFunction.getBatchReportFile();
            }
            return files;
        }

        /// <summary>
        /// Builds the parameters for a batch report run from the chosen save name: a multi-page V3
        /// template opened by file, with data taken from files.
        /// </summary>
        private OpenTemplateParam initBatchReportData(string saveFileName)
        {
            OpenTemplateParam tPara = new OpenTemplateParam();
            String templatePath = getTemplatePath();
            String savePath = saveFileName;

            tPara.appMode = fm.dfm.m_appMode;
            tPara.files = fm.aFunction.getBatchReportFile();
            tPara.fileType = FileType.DOC;
            tPara.flag_bachReport = true;
            tPara.reportDataAssignStyle = ReportDataAssignStyle.FileData;

            // The extension is upper-cased before the switch, so "out.pdf" maps to Pdf, and any
            // other extension, such as IRTX, falls back to Doc.
            string extension = fm.fileIoOperate.getExtetion(saveFileName).ToUpper();
            switch (extension)
            {
                case "DOC":
                    tPara.format = TemplateFormat.Doc;
                    break;
                case "PDF":
                    tPara.format = TemplateFormat.Pdf;
                    break; 
                default:
                    tPara.format = TemplateFormat.Doc;
                    break;
            }

            tPara.openType = OpenTemlateType.ByFile;
            tPara.savePath = savePath;
            tPara.templatePath = templatePath;
            tPara.templateVersion = TemplateVersion.V3;
            tPara.type = TemplateType.MorePage;

            return tPara;
        }

        private void userC_ShortCutNode_Print_L0087_Click(object sender, EventArgs e)
        {
 
        }

        private void userC_ShortCutNode_Exit_L0018_Click(object sender, EventArgs e)
        {
            // Exit leaves preview for this template and re-enables the wizard's analysis shortcut.
            fm.UC_Vizard.SetPrintPreview(UC_template, false);
            fm.UC_Vizard.userC_ShortCut_Vizard.userC_Report_ShortCut_Wizard.userC_ShortCutNode_Analysis_L0679.Enabled = true;
        }

        private void userC_ShortCutNode_SaveAs_L0127_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_control = new System.Windows.Forms.Panel();
            this.button_close_L0018 = new System.Windows.Forms.Button();
            this.button_save_L0132 = new System.Windows.Forms.Button();
            this.button_print_L0087 = new System.Windows.Forms.Button();
            this.userC_ShortCutNode_Exit_L0018 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Print_L0087 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_SaveAs_L0127 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.panel_control.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Exit_L0018)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Print_L0087)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_SaveAs_L0127)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_control
            // 
            this.panel_control.BackColor = System.Drawing.SystemColors.Control;
            this.panel_control.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_control.Controls.Add(this.button_close_L0018);
            this.panel_control.Controls.Add(this.button_save_L0132);
            this.panel_control.Controls.Add(this.button_print_L0087);
            this.panel_control.Controls.Add(this.userC_ShortCutNode_Exit_L0018);
            this.panel_control.Controls.Add(this.userC_ShortCutNode_Print_L0087);
            this.panel_control.Controls.Add(this.userC_ShortCutNode_SaveAs_L0127);
            this.panel_control.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_control.Location = new System.Drawing.Point(0, 581);
            this.panel_control.Name = "panel_control";
            this.panel_control.Size = new System.Drawing.Size(1103, 43);
            this.panel_control.TabIndex = 0;
            // 
            // button_close_L0018
            // 
            this.button_close_L0018.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_close_L0018.Location = new System.Drawing.Point(977, 10);
            this.button_close_L0018.Name = "button_close_L0018";
            this.button_close_L0018.Size = new System.Drawing.Size(75, 23);
            this.button_close_L0018.TabIndex = 19;
            this.button_close_L0018.Text = "退出";
            this.button_close_L0018.UseVisualStyleBackColor = true;
            this.button_close_L0018.Click += new System.EventHandler(this.button_close_Click);
            // 
            // button_save_L0132
            // 
            this.button_save_L0132.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save_L0132.Location = new System.Drawing.Point(815, 10);
            this.button_save_L0132.Name = "button_save_L0132";
            this.button_save_L0132.Size = new System.Drawing.Size(75, 23);
            this.button_save_L0132.TabIndex = 18;
            this.button_save_L0132.Text = "保存";
            this.button_save_L0132.UseVisualStyleBackColor = true;
            this.button_save_L0132.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_print_L0087
            // 
            this.button_print_L0087.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_print_L0087.Location = new System.Drawing.Point(896, 10);
            this.button_print_L0087.Name = "button_print_L0087";
            this.button_print_L0087.Size = new System.Drawing.Size(75, 23);
            this.button_print_L0087.TabIndex = 17;
            this.button_print_L0087.Text = "打印";
            this.button_print_L0087.UseVisualStyleBackColor = true;
            this.button_print_L0087.Click += new System.EventHandler(this.button_print_Click);
            // 
            // userC_ShortCutNode_Exit_L0018
            // 
            this.userC_ShortCutNode_Exit_L0018.BackgroundImage = MileRex.Properties.Resources.icon_exit;
            this.userC_ShortCutNode_Exit_L0018.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Exit_L0018.Image_Enter = MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_Exit_L0018.Image_Leave = null;
            this.userC_ShortCutNode_Exit_L0018.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Exit_L0018.Location = new System.Drawing.Point(201, 3);
            this.userC_ShortCutNode_Exit_L0018.Name = "userC_ShortCutNode_Exit_L0018";
            this.userC_ShortCutNode_Exit_L0018.Size = new System.Drawing.Size(80, 75);
            this.userC_ShortCutNode_Exit_L0018.TabIndex = 16;
            this.userC_ShortCutNode_Exit_L0018.TabStop = false;
            this.userC_ShortCutNode_Exit_L0018.TextLabel = "Exit";
            this.userC_ShortCutNode_Exit_L0018.Visible = false;
            this.userC_ShortCutNode_Exit_L0018.Click += new System.EventHandler(this.userC_ShortCutNode_Exit_L0018_Click);
            // 
            // userC_ShortCutNode_Print_L0087
            // 
            this.userC_ShortCutNode_Print_L0087.BackgroundImage = MileRex.Properties.Resources.icon_printer;
            this.userC_ShortCutNode_Print_L0087.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Print_L0087.Image_Enter = MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_Print_L0087.Image_Leave = null;
            this.userC_ShortCutNode_Print_L0087.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Print_L0087.Location = new System.Drawing.Point(115, 3);
            this.userC_ShortCutNode_Print_L0087.Name = "userC_ShortCutNode_Print_L0087";
            this.userC_ShortCutNode_Print_L0087.Size = new System.Drawing.Size(80, 75);
            this.userC_ShortCutNode_Print_L0087.TabIndex = 15;
            this.userC_ShortCutNode_Print_L0087.TabStop = false;
            this.userC_ShortCutNode_Print_L0087.TextLabel = "Print";
            this.userC_ShortCutNode_Print_L0087.Visible = false;
            this.userC_ShortCutNode_Print_L0087.Click += new System.EventHandler(this.userC_ShortCutNode_Print_L0087_Click);
            // 
            // userC_ShortCutNode_SaveAs_L0127
            // 
            this.userC_ShortCutNode_SaveAs_L0127.BackgroundImage = MileRex.Properties.Resources.icon_saveAs;
            this.userC_ShortCutNode_SaveAs_L0127.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_SaveAs_L0127.Image_Enter = MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_SaveAs_L0127.Image_Leave = null;
            this.userC_ShortCutNode_SaveAs_L0127.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_SaveAs_L0127.Location = new System.Drawing.Point(28, 3);
            this.userC_ShortCutNode_SaveAs_L0127.Name = "userC_ShortCutNode_SaveAs_L0127";
            this.userC_ShortCutNode_SaveAs_L0127.Size = new System.Drawing.Size(80, 75);
            this.userC_ShortCutNode_SaveAs_L0127.TabIndex = 13;
            this.userC_ShortCutNode_SaveAs_L0127.TabStop = false;
            this.userC_ShortCutNode_SaveAs_L0127.TextLabel = "Save As";
            this.userC_ShortCutNode_SaveAs_L0127.Visible = false;
            this.userC_ShortCutNode_SaveAs_L0127.Click += new System.EventHandler(this.userC_ShortCutNode_SaveAs_L0127_Click);
            // 
            // UserC_PrintPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel_control);
            this.Name = "UserC_PrintPreview";
            this.Size = new System.Drawing.Size(1103, 624);
            this.panel_control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Exit_L0018)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Print_L0087)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_SaveAs_L0127)).EndInit();
            this.ResumeLayout(false);

        }

        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Print_L0087;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_SaveAs_L0127;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Exit_L0018;
        private System.Windows.Forms.Button button_close_L0018;
        private System.Windows.Forms.Button button_save_L0132;
        private System.Windows.Forms.Button button_print_L0087;
        public System.Windows.Forms.Panel panel_control;

        #endregion

    }
}
