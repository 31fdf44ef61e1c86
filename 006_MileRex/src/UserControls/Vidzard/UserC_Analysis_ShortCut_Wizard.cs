/*
 * Drives a strip of shortcut buttons in the wizard UI: save-as, report export, print, print
 * preview, batch report mode, settings, help and exit. Nearly every action reaches the rest of the
 * program through the FormMain held in fm, so fm must be assigned before any button is clicked.
 * The report buttons go through LoadTemplate, which validates the selected files and the template
 * path, builds an OpenTemplateParam with initReportData, opens the template and then exports,
 * prints or shows it. A shared change_flag and the f_FormPrintPreview field track whether a
 * preview is embedded in the wizard's middle container, and the Report and Print buttons work on
 * that embedded preview when it exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Report.UserControls;
using MileRex.FrameWork;
using MileRex.UserControls.Vidzard.ShortCut;
using MileRex.UserControls.UserC_Channel;
using MileRex.Properties;
using System.IO;

namespace MileRex.UserControls.Vidzard
{
    public partial class UserC_Analysis_ShortCut_Wizard : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing field for fm; every handler reads the main form through it.
        /// </summary>
        private FormMain _fm;
        /// <summary>
        /// Template that the public initState docks into the middle container while it is shown.
        /// </summary>
        private UserC_TempLate UC_template;
        /// <summary>
        /// Preview form embedded by the private initState; non-null only while that preview is
        /// showing, and the Report and Print handlers check it to pick their path.
        /// </summary>
        private FormPrintPreview_L0102 f_FormPrintPreview;
        /// <summary>
        /// Toggle shared by both initState overloads: false means the analysis view is showing,
        /// true means a template or preview has replaced it. The Batch handler forces it back to
        /// false.
        /// </summary>
        private bool change_flag = false;

        /// <summary>
        /// Assigning a non-null form also runs the init methods, so setting it twice runs them
        /// twice; assigning null only clears the field.
        /// </summary>
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                if (_fm != null)
                {
                    InitObjectData();
                    InitObjectFunction();
                }
            }
        }

        public UserC_Analysis_ShortCut_Wizard()
        {
            InitializeComponent();
        }

        public void InitObjectData()
        {
            InitShortCutData();
        }
        public void InitObjectFunction()
        {

        }

        private void InitShortCutData()
        {

        }

        /// <summary>
        /// Works only in Analysis mode; after Batch switches the wizard to Report mode, a click
        /// does nothing.
        /// </summary>
        private void userC_ShortCutNode_SaveAS_Click(object sender, EventArgs e)
        {
            if (fm.UC_Vizard.m_VizardMode == SystemMode.Analysis)
            {
                // Copies the wizard's analysis form into the current object first, so the dispose
                // check and the data update below act on the form the wizard is showing.
                fm.dfm.curObject.fAnalysis = fm.UC_Vizard.fAnalysis;

                bool flag_Analysis_dispose = fm.aFunction.checkfAnalysisIsDispose(fm.dfm.curObject.fAnalysis);
                if (flag_Analysis_dispose)
                {
                    MessageBox.Show("Please open ir file first!", "Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    // Clears the button's node background image on the early return as well as
                    // after a normal save.
                    userC_ShortCutNode_SaveAS_L0127.SetNodeBgImage(null);
                    return;
                }

                //当前分析器上传要保存的数据
                fm.dfm.curObject.fAnalysis.RunUpdateUserDataEvent();
                // Without fusion the analysis is saved as a SAT file; with fusion the merged image
                // of the fuse sub-window's IR view is written to a BMP or JPG that the user picks.
                if (!fm.UC_Vizard.flag_fuse)
                {
                    fm.aFunction.saveAs(FileType.SAT);
                }
                else
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "*.bmp|*.bmp|*.jpg|*.jpg";
                    System.Windows.Forms.DialogResult result = sfd.ShowDialog();

                    // A cancelled dialog or an empty file name skips the save, but the button
                    // image is still cleared below.
                    if (result == System.Windows.Forms.DialogResult.OK && !string.IsNullOrEmpty(sfd.FileName))
                    {
                        if (fm.UC_Vizard.flag_fuse)
                        {
                            UserC_IR_SubWin UC_IR_Win = fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Fuse_Vizard.UC_C_Subwin.UC_IR_subwin;
                            fm.proFunction.saveMergerChannelImage(UC_IR_Win, sfd.FileName, SaveAsStyle.E_TEMP_UNGRAPH_THUMB);
                        }
                    }
                }

                userC_ShortCutNode_SaveAS_L0127.SetNodeBgImage(null);
            }
        }

        private void userC_ShortCutNode_Advance_Click(object sender, EventArgs e)
        {
            fm.setMainInterface(ApplicationMode.Advanced);
        }

        private void userC_ShortCutNode_Exit_Click(object sender, EventArgs e)
        {
            // Both the prompt text and the caption come from language codes, so their wording
            // depends on the active language table.
            DialogResult result = MessageBox.Show(fm.languageFun.GetCodeText("M072"), fm.languageFun.GetCodeText("Exit"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                // Closes whichever form hosts this control, which ends the wizard window and not
                // only this strip.
                Form form = this.FindForm();
                form.Close();
            }

            userC_ShortCutNode_Exit_L0018.SetNodeBgImage(null);
        }

        /// <summary>
        /// The second Report button shares the main Report handler, so both follow the same
        /// embedded-preview or LoadTemplate path.
        /// </summary>
        private void com_PictureBox_report_L0102_Click(object sender, EventArgs e)
        {
            userC_ShortCutNodeReport_Click(sender, e);
        }

        private void com_PictureBox_help_L0120_Click(object sender, EventArgs e)
        {
            _fm.aFunction.ShowHelp();
            com_PictureBox_help_L0120.SetNodeBgImage(null);
        }

        private void com_PictureBox_PlayMusic_Click(object sender, EventArgs e)
        {
            if (fm.UC_Vizard.m_VizardMode == SystemMode.Analysis)
            {
                if (fm.dfm.curObject.fAnalysis == null)
                {
                    MessageBox.Show("Please open ir file first!", "Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    return;
                }


                UserC_IR_SubWin UC_IR_Win = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
                if (MileRex.FrameWork.FrameWork.MediaChannelHasSound(UC_IR_Win.dcl.channel_Id))
                {
                    MileRex.FrameWork.FrameWork.MediaChannelPlaySound(UC_IR_Win.dcl.channel_Id);
                }
                else
                {
                    MessageBox.Show("The IR file does not include audio!", "Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The settings dialog is modal, so the button image is reset only after it closes.
        /// </summary>
        private void com_PictureBox_Setting_FormSetting_Click(object sender, EventArgs e)
        {
            FormWizardSystemSetting_FormSetting fwss = new FormWizardSystemSetting_FormSetting(fm);
            fwss.ShowDialog();

            com_PictureBox_Setting_FormSetting_L20042.SetNodeBgImage(null);
        }

        /// <summary>
        /// Per-instance click counter cast to OpreateReport by ordinal: the first click passes 0
        /// (ToReoprt), the second 1 (ToPrint), the third 2 (ToPreview).
        /// </summary>
        private int index = 0;
        private void userC_ShortCutNode_Exit_L0098_Click(object sender, EventArgs e)
        {
            operateReport((OpreateReport)index);
            index++;
        }

        /// <summary>
        /// Builds the single-file report parameters that LoadTemplate uses, taking the template
        /// path, logo, title, header and footer from application settings.
        /// </summary>
        private OpenTemplateParam initReportData(string saveFileName)
        {
            OpenTemplateParam param = new OpenTemplateParam();
            string templatePath = Settings.Default.strReportTemplatePath;
            string savePath = saveFileName;
            param.appMode = ApplicationMode.Vidzard;
            param.files = fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            FormAnalysis Analysis_Form = fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Container_View.fAnalysis;

            bool flag_Analysis_dispose = fm.aFunction.checkfAnalysisIsDispose(Analysis_Form);
            // If the analysis form is disposed, the parameters come back holding only the app mode
            // and the file-view list. LoadTemplate already stops on a disposed analysis before it
            // calls this method.
            if (flag_Analysis_dispose)
            {
                return param;
            }

            // Replaces the file-view list with the one IR file that the analysis view has open, so
            // the report covers only that file.
            param.files = new string[] { Analysis_Form.UC_C_subwin.UC_IR_subwin.dcl.fileFullName };
            param.fileType = FileType.DOC;
            param.flag_bachReport = true;
            param.reportDataAssignStyle = fm.dfm.data_System_Report.reportDataStyle;
            string extetion = fm.fileIoOperate.getExtetion(saveFileName).ToUpper();
            // The format follows the save name's extension: "report.pdf" gives PDF and so Pdf,
            // while "report.doc", an empty save name or anything else falls through to Doc.
            switch (extetion)
            {
                case "DOC":
                    param.format = TemplateFormat.Doc;
                    break;
                case "PDF":
                    param.format = TemplateFormat.Pdf;
                    break;
                default:
                    param.format = TemplateFormat.Doc;
                    break;
            }
            param.openType = OpenTemlateType.ByFile;
            param.savePath = savePath;
            param.templatePath = templatePath;
            param.templateVersion = TemplateVersion.V3;
            param.type = TemplateType.MorePage;
            param.dataWizardReport = fm.exportReport.initWizardData("");
            // The logo is attached only when the configured file exists; otherwise the report data
            // keeps whatever initWizardData set.
            if (File.Exists(Settings.Default.strReportLogoPath))
            {
                Bitmap bmpLogo = new Bitmap(Settings.Default.strReportLogoPath);
                param.dataWizardReport.bmp_logo = bmpLogo;
                param.dataWizardReport.str_bmp_log = Settings.Default.strReportLogoPath;
            }
            param.dataWizardReport.strTitle = Settings.Default.strReportTitle;
            param.dataWizardReport.strHeader = Settings.Default.strReportHeaderTxt;
            param.dataWizardReport.strFooter = Settings.Default.strReportFooter;

            return param;
        }

        /// <summary>
        /// Batch version of initReportData: it keeps every file selected in the file view, reads
        /// the template from the report view, and adds no logo, title, header or footer.
        /// </summary>
        private OpenTemplateParam initBatchReportData(string saveFileName)
        {
            OpenTemplateParam param = new OpenTemplateParam();
            string templatePath = fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.getReportTemplate();
            string savePath = saveFileName;
            param.appMode = ApplicationMode.Vidzard;
            param.files = fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            param.fileType = FileType.DOC;
            param.flag_bachReport = true;
            param.reportDataAssignStyle = fm.dfm.data_System_Report.reportDataStyle;
            string extetion = fm.fileIoOperate.getExtetion(saveFileName).ToUpper();
            switch (extetion)
            {
                case "DOC":
                    param.format = TemplateFormat.Doc;
                    break;
                case "PDF":
                    param.format = TemplateFormat.Pdf;
                    break;
                default:
                    param.format = TemplateFormat.Doc;
                    break;
            }
            param.openType = OpenTemlateType.ByFile;
            param.savePath = savePath;
            param.templatePath = templatePath;
            param.templateVersion = TemplateVersion.V3;
            param.type = TemplateType.MorePage;
            param.dataWizardReport = fm.exportReport.initWizardData("");
            return param;
        }

        /// <summary>
        /// Opens the batch template once with an empty save path before the switch. The ToReoprt
        /// case then rebuilds the parameters with the chosen file name for the export.
        /// </summary>
        private void operateReport(OpreateReport operateReport)
        {
            string[] selectedFiles = fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            // Stops with message M067 when no files are selected and with M066 when no template
            // path is configured, before any template is opened.
            if (selectedFiles.Length < 1)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M067"));
                return;
            }
            string templatePath = Settings.Default.strReportTemplatePath;
            if (string.IsNullOrEmpty(templatePath))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M066"));
                return;
            }
            OpenTemplateParam param = initBatchReportData("");

            fm.operateVizardFun.openVizardTemplate(param);

            switch (operateReport)
            {
                case OpreateReport.ToReoprt:
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "*.doc|*.doc|*.pdf|*.pdf";
                    DialogResult result = sfd.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        string savefileName = sfd.FileName;
                        param = initBatchReportData(savefileName);
                        fm.operateVizardFun.exportWizardReport(param, true);
                    }
                    break;
                case OpreateReport.ToPreview:
                    FormPrintPreview_L0102 p = new FormPrintPreview_L0102(fm);
                    p.ShowDialog();
                    // Returns instead of breaking so the template's resources are not disposed
                    // under the preview form's data.
                    return;
                case OpreateReport.ToPrint:
                    fm.templatePrintPreview.DoPrint(fm.dfm.curObject.UC_template);
                    break;
            }
            // Frees the opened template after export or print; a cancelled save dialog also
            // reaches this line.
            fm.dfm.curObject.UC_template.disposeResources();
        }

        /// <summary>
        /// Public toggle that swaps the analysis view for the given template and back again; the
        /// first call (change_flag false) shows the template and the next call shows the analysis
        /// view.
        /// </summary>
        public void initState(UserC_TempLate UC_template)
        {

            if (!change_flag)
            {

                this.UC_template = UC_template;
                fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.Visible = false;
                this.UC_template.Parent = fm.UC_Vizard.userC_Container_Middel;
                this.UC_template.Dock = System.Windows.Forms.DockStyle.Fill;
                // Each report panel is disabled and given the control colour, so the docked
                // template can be viewed but not edited.
                foreach (MileRex.Report.Component.Com_ReportPanel report in UC_template.dataTemplate.manageObjList.list_ReportPanel)
                {
                    report.Enabled = false;
                    report.BackColor = SystemColors.Control;
                }

                // While the template is showing, the preview button becomes a return-to-analysis
                // button (icon_analyse and text L0002). The else branch puts back the preview icon
                // and L0001.
                userC_ShortCutNode_PrintPreview_L20037.BackgroundImage = global::MileRex.Properties.Resources.icon_analyse;
                userC_ShortCutNode_PrintPreview_L20037.TextLabel = fm.languageFun.GetCodeText("L0002");

            }
            else
            {
                fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.Visible = true;
                userC_ShortCutNode_PrintPreview_L20037.BackgroundImage = global::MileRex.Properties.Resources.icon_preview;
                userC_ShortCutNode_PrintPreview_L20037.TextLabel = fm.languageFun.GetCodeText("L0001");

            }
            change_flag = !change_flag;
        }

        /// <summary>
        /// Private toggle used by ToPreviewNoFrom: the first call embeds a borderless preview form
        /// in the middle container, and the second call closes it and frees the template.
        /// </summary>
        private void initState()
        {
            if (!change_flag)
            {
                fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.Visible = false;
                f_FormPrintPreview = new FormPrintPreview_L0102(fm);
                f_FormPrintPreview.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                // Shifts the form 10 pixels left inside the container, and hides its panel_control
                // so only the preview area is visible.
                f_FormPrintPreview.Location = new System.Drawing.Point(-10, 0);
                f_FormPrintPreview.userC_PrintPreview.panel_control.Visible = false;

                // A WinForms form must stop being top-level before it can take a parent control;
                // setting Parent first would throw.
                f_FormPrintPreview.TopLevel = false;
                f_FormPrintPreview.Parent = fm.UC_Vizard.userC_Container_Middel;
                f_FormPrintPreview.Show();
                userC_ShortCutNode_PrintPreview_L20037.BackgroundImage = global::MileRex.Properties.Resources.icon_analyse;
                userC_ShortCutNode_PrintPreview_L20037.TextLabel = fm.languageFun.GetCodeText("L0002");

            }
            else
            {
                fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.Visible = true;
                userC_ShortCutNode_PrintPreview_L20037.BackgroundImage = global::MileRex.Properties.Resources.icon_preview;
                userC_ShortCutNode_PrintPreview_L20037.TextLabel = fm.languageFun.GetCodeText("L0001");

                if (f_FormPrintPreview != null)
                {
                    f_FormPrintPreview.userC_PrintPreview.closeState();
                    f_FormPrintPreview.Close();
                    // Nulling the field sends the Report and Print handlers back to the
                    // LoadTemplate path.
                    f_FormPrintPreview = null;

                    fm.dfm.curObject.UC_template.disposeResources();
                }

            }
            change_flag = !change_flag;
        }

        /// <summary>
        /// Checks, in order, that files are selected (none counts when the analysis form is
        /// disposed), that a template path is configured, and that the template file exists. Each
        /// failure resets btnPic's image and returns false; otherwise the method returns true, even
        /// when the template check later skipped the work.
        /// </summary>
        private bool LoadTemplate(OpreateReport OpreateType, Com_PictureBox btnPic)
        {
            //预先获取已选中的文件
            string[] selectedFiles = fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            FormAnalysis Analysis_Form = fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Container_View.fAnalysis;


            bool flag_Analysis_dispose = fm.aFunction.checkfAnalysisIsDispose(Analysis_Form);
            if (flag_Analysis_dispose)
            {
                selectedFiles = new string[] { };
            }

            if (selectedFiles.Length < 1)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M067"));
                btnPic.SetNodeBgImage(null);
                return false;
            }
            string templatePath = Settings.Default.strReportTemplatePath;
            if (string.IsNullOrEmpty(templatePath))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M066"));
                btnPic.SetNodeBgImage(null);
                return false;
            }

            if (!File.Exists(templatePath))
            {
                MessageBox.Show("Template file does not exist.");
                btnPic.SetNodeBgImage(null);
                return false;
            }

            try
            {
                // Disables the main form and lowers flagOverPrintPreview for the whole operation;
                // the finally block restores both even if an exception is thrown.
                fm.aFunction.flagOverPrintPreview = false;
                fm.Enabled = false;
                switch (OpreateType)
                {
                    case OpreateReport.ToPreview:
                        OpenTemplateParam param = initReportData("");
                        // Every case consults checkWizardTemplateDisposeData before opening the
                        // template, so an empty template path in the built parameters skips the
                        // operation without a message.
                        if (!(checkWizardTemplateDisposeData(param)))
                        {
                            fm.operateVizardFun.openVizardTemplate(param);
                            FormPrintPreview_L0102 p = new FormPrintPreview_L0102(fm);
                            p.ShowDialog();
                        }

                        break;
                    case OpreateReport.ToPreviewNoFrom:
                        param = initReportData("");
                        if (!(checkWizardTemplateDisposeData(param)))
                        {
                            fm.operateVizardFun.openVizardTemplate(param);
                            initState();
                        }
                        break;
                    case OpreateReport.ToPrint:
                        param = initReportData("");
                        if (!(checkWizardTemplateDisposeData(param)))
                        {
                            fm.operateVizardFun.openVizardTemplate(param);
                            // Print opens the template, prints it and frees it straight away,
                            // whereas ToPreviewNoFrom keeps it open until the private initState
                            // closes the embedded preview.
                            fm.templatePrintPreview.DoPrint(fm.dfm.curObject.UC_template);
                            fm.dfm.curObject.UC_template.disposeResources();
                        }

                        break;
                    case OpreateReport.ToReoprt:
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.Filter = "*.doc|*.doc|*.pdf|*.pdf";
                        System.Windows.Forms.DialogResult result = sfd.ShowDialog();
                        if (result == System.Windows.Forms.DialogResult.OK && fm.fileIoOperate.fileExsit(sfd.FileName))
                        {

                            param = initReportData(sfd.FileName);
                            if (!(checkWizardTemplateDisposeData(param)))
                            {
                                fm.operateVizardFun.openVizardTemplate(param);
                                fm.operateVizardFun.exportWizardReport(param, true);
                                fm.dfm.curObject.UC_template.disposeResources();
                                fm.aFunction.flagOverPrintPreview = true;
                            }
                        }
                        break;
                }
                btnPic.SetNodeBgImage(null);
                // Puts the analysis view's form back into the current object after the report
                // work.
                fm.dfm.curObject.fAnalysis = fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Container_View.fAnalysis;
                fm.aFunction.flagOverPrintPreview = true;
                fm.Enabled = true;
            }
            catch
            { }
            finally
            {
                fm.aFunction.flagOverPrintPreview = true;
                fm.Enabled = true;
            }
            return true;
        }

        /// <summary>
        /// 1102 模板弃用，就不在往下走生成报告的流程
        /// </summary>
        private bool checkWizardTemplateDisposeData(OpenTemplateParam templateParam)
        {
            // An empty or null templatePath is reported as true, which every caller reads as
            // "stop".
            if (string.IsNullOrEmpty(templateParam.templatePath))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the embedded preview's save when a preview is showing, and otherwise runs the full
        /// LoadTemplate export.
        /// </summary>
        private void userC_ShortCutNodeReport_Click(object sender, EventArgs e)
        {
            if (f_FormPrintPreview != null)
            {
                f_FormPrintPreview.userC_PrintPreview.SaveReport();
            }
            else
            {
                LoadTemplate(OpreateReport.ToReoprt, userC_ShortCutNodeReport_L0132);
            }

            // Resyncs the current object's analysis form with the view after either path.
            fm.dfm.curObject.fAnalysis = fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Container_View.fAnalysis;
        }

        /// <summary>
        /// Always uses the modal preview form, whether or not an embedded preview exists.
        /// </summary>
        private void userC_ShortCutNode_PrintPreview_Click(object sender, EventArgs e)
        {
            LoadTemplate(OpreateReport.ToPreview, userC_ShortCutNode_PrintPreview_L20037);
        }

        private void userC_ShortCutNode_Print_Click(object sender, EventArgs e)
        {
            if (f_FormPrintPreview != null)
            {
                f_FormPrintPreview.userC_PrintPreview.PrintReport();
            }
            else
            {
                LoadTemplate(OpreateReport.ToPrint, userC_ShortCutNode_Print_L20038);
            }
        }

        /// <summary>
        /// Switches the wizard into Report mode: it sets both the mode field and the wizard mode,
        /// unlocks the file list, and reloads the report view's data.
        /// </summary>
        private void userC_ShortCutNode_Batch_Click(object sender, EventArgs e)
        {
            fm.dfm.curObject.UC_C_View.initControlSize();
            fm.UC_Vizard.SetWizardMode(SystemMode.Report);
            fm.UC_Vizard.m_VizardMode = SystemMode.Report;
            fm.UC_Vizard.userC_Container_FileView.UC_FileView_Analysis.setListViewState(true);
            fm.UC_Vizard.userC_Container_FileView.initState(SystemMode.Report);
            fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.initReportData();

            // With an analysis open, its user data is pushed first, then change_flag is reset and
            // the preview button is given back its preview icon and L0001 text, so the next
            // initState call starts from the showing branch.
            if (fm.UC_Vizard.fAnalysis != null)
            {
                fm.UC_Vizard.fAnalysis.RunUpdateUserDataEvent();
                change_flag = false;
                userC_ShortCutNode_PrintPreview_L20037.BackgroundImage = global::MileRex.Properties.Resources.icon_preview;
                userC_ShortCutNode_PrintPreview_L20037.TextLabel = fm.languageFun.GetCodeText("L0001");
            }

            userC_ShortCutNode_Batch_L20039.SetNodeBgImage(null);
        }

        /// <summary>
        /// The ordinal order matters, because the click counter in
        /// userC_ShortCutNode_Exit_L0098_Click is cast directly to this enum.
        /// </summary>
        private enum OpreateReport
        {
            ToReoprt, ToPrint, ToPreview, ToPreviewNoFrom
        }
    }
}
