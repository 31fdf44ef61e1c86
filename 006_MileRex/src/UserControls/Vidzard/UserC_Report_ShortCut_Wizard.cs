/*
 * Toolbar control for the wizard screen whose picture-box buttons switch to analysis or advanced
 * mode, preview, print or save a batch report, and open settings, help or exit, all by calling
 * into the main form held in fm. Assigning a non-null form to fm runs InitObjectData and
 * InitObjectFuntion, and every handler dereferences fm, so fm must be set before any button is
 * clicked. The report handlers read the selected files from the file view and the template path
 * from the report view, build an OpenTemplateParam through initBatchReportData, and pass it to the
 * main form's vizard operations. Most handlers finish by calling SetNodeBgImage(null) on the
 * button that raised them.
 */
using System;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Language;
using MileRex.UserControls.Vidzard.ShortCut;
using MileRex.Properties;

namespace MileRex.UserControls.Vidzard
{
    public partial class UserC_Report_ShortCut_Wizard : UserControl
    {
        /// <summary>
        /// Replaced by a new DataWizardReport whenever InitObjectData runs, which happens on each
        /// non-null assignment to fm.
        /// </summary>
        public DataWizardReport dataWizardReport;

        #region 控件定义
        private FormMain _fm;
        public FormMain fm
        {
            // Assigning null only stores it and runs no initialisation; assigning a form again
            // re-runs both init methods and replaces dataWizardReport.
            set
            {
                _fm = value;
                if (_fm != null)
                {
                    InitObjectData();
                    InitObjectFuntion();
                }
            }
            get
            {
                return _fm;
            }
        }
        #endregion

        #region 构造函数
        public UserC_Report_ShortCut_Wizard()
        {
            InitializeComponent();

        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitObjectData()
        {
            InitShortCutData();
            dataWizardReport     =   new DataWizardReport();
        }
        public void InitObjectFuntion()
        {
        }
        #endregion

        #region 初始化界面数据
        public void InitShortCutData()
        {
        }
        #endregion

        /// <summary>
        /// This three-argument overload takes its paths from the caller and fixes the format to
        /// Doc; unlike the one-argument overload it sets neither reportDataAssignStyle nor
        /// dataWizardReport.
        /// </summary>
        private OpenTemplateParam initBatchReportData(string[] sSelectFilePath, string sTemplatePath, string sReportPath)
        {
            OpenTemplateParam oneOpenTemplateParam = new OpenTemplateParam();
            oneOpenTemplateParam.appMode = ApplicationMode.Vidzard;
            oneOpenTemplateParam.files = sSelectFilePath;
            oneOpenTemplateParam.fileType = FileType.DOC;
            oneOpenTemplateParam.flag_bachReport = true;
            oneOpenTemplateParam.format = TemplateFormat.Doc;
            oneOpenTemplateParam.openType = OpenTemlateType.ByFile;
            oneOpenTemplateParam.savePath = sReportPath;
            oneOpenTemplateParam.templatePath = sTemplatePath;
            oneOpenTemplateParam.templateVersion = TemplateVersion.V3;
            oneOpenTemplateParam.type = TemplateType.MorePage;

            return oneOpenTemplateParam;
        }

        #region  数据分析======================
        /// <summary>
        /// Analysis分析
        /// </summary>
        private void userC_ShortCutNode_Analysis_Click(Object sender, EventArgs e)
        {
            // The mode is applied through SetWizardMode and then also stored in m_VizardMode; the
            // file view's list state is then set to false and the file view is re-initialised for
            // Analysis.
            fm.UC_Vizard.SetWizardMode(SystemMode.Analysis);
            fm.UC_Vizard.m_VizardMode = SystemMode.Analysis;
            fm.UC_Vizard.userC_Container_FileView.UC_FileView_Analysis.setListViewState(false);
            fm.UC_Vizard.userC_Container_FileView.initState(SystemMode.Analysis);
            userC_ShortCutNode_Analysis_L0679.SetNodeBgImage(null);
        }
        #endregion

        #region  保存为......========================
        /// <summary>
        /// 保存为......
        /// </summary>
        private void userC_ShortCutNode_SaveAs_Click(Object sender, EventArgs e)
        {
            string sTemplatePath = this.fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.getReportTemplate();
            string[] sSelectFilePath = this.fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            // Files are checked before the template; these two messages are fixed English text,
            // while Preview and Print look theirs up by code through languageFun.
            if (sSelectFilePath.Length < 1)
            {
                MessageBox.Show("Please select IR files.");
                return;
            }
            if (string.IsNullOrEmpty(sTemplatePath))
            {
                MessageBox.Show("Please select a template file.");
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The chosen file name's extension later decides the report format in
            // initBatchReportData.
            saveFileDialog.Filter = "*.doc|*.doc|*.pdf|*.pdf";
            DialogResult dr = saveFileDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string sReportPath = saveFileDialog.FileName;
                // The one-argument overload reads the template path and file list again from the
                // views rather than reusing the values checked above.
                OpenTemplateParam oneOpenTemplateParam = initBatchReportData(sReportPath);
                fm.operateVizardFun.exportWizardReport(oneOpenTemplateParam,true);
            }
            // Runs whether the dialog returned OK or was cancelled.
            userC_ShortCutNode_SaveAs_L0127.SetNodeBgImage(null);
        }

        private OpenTemplateParam initBatchReportData(string saveFileName)
        {
            OpenTemplateParam oneOpenTemplateParam = new OpenTemplateParam();
            string sTemplatePath = this.fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.getReportTemplate();
            string sReportPath = saveFileName;
            oneOpenTemplateParam.appMode = ApplicationMode.Vidzard;
            oneOpenTemplateParam.files = fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            oneOpenTemplateParam.fileType = FileType.DOC;
            oneOpenTemplateParam.flag_bachReport = true;
            // The data assignment style is copied from the system report settings held in dfm.
            oneOpenTemplateParam.reportDataAssignStyle = this.fm.dfm.data_System_Report.reportDataStyle;

            // Example: "report.pdf" whose extension upper-cases to "PDF" selects Pdf; "report.doc"
            // selects Doc, and any other result, such as for "report.docx", falls to the default
            // Doc.
            string sPathExtetion = fm.fileIoOperate.getExtetion(saveFileName).ToUpper();
            switch (sPathExtetion)
            {
                case "DOC":
                    oneOpenTemplateParam.format = TemplateFormat.Doc;
                    break;
                case "PDF":
                    oneOpenTemplateParam.format = TemplateFormat.Pdf;
                    break;
                default:
                    oneOpenTemplateParam.format = TemplateFormat.Doc;
                    break;
            }
            oneOpenTemplateParam.openType = OpenTemlateType.ByFile;
            oneOpenTemplateParam.savePath = sReportPath;
            oneOpenTemplateParam.templatePath = sTemplatePath;
            oneOpenTemplateParam.templateVersion = TemplateVersion.V3;
            oneOpenTemplateParam.type = TemplateType.MorePage;
            // Wizard data is built anew on every call, so each preview, print or export gets its
            // own DataWizardReport.
            oneOpenTemplateParam.dataWizardReport = fm.exportReport.initWizardData("");
            return oneOpenTemplateParam;
        }
        #endregion

        #region  预览===============================
        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userC_ShortCutNode_Preview_Click(Object sender, EventArgs e)
        {
            // On each early exit the button's background is reset before returning, just as on the
            // normal path.
            string[] sSelectFilePath = this.fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            if (sSelectFilePath.Length < 1)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M067"));
                userC_ShortCutNode_Preview_L20037.SetNodeBgImage(null);
                return;
            }
            string sTemplatePath = this.fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.getReportTemplate();
            if (string.IsNullOrEmpty(sTemplatePath))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M066"));
                userC_ShortCutNode_Preview_L20037.SetNodeBgImage(null);
                return;
            }

            // Preview passes an empty save name, so savePath is empty and the format switch lands
            // on its default; the opened template is then shown in a modal preview form that
            // receives fm.
            OpenTemplateParam oneOpenTemplateParam = initBatchReportData("");
            openTemplate(oneOpenTemplateParam);

            FormPrintPreview_L0102 onePreView = new FormPrintPreview_L0102(fm);
            onePreView.ShowDialog();
            userC_ShortCutNode_Preview_L20037.SetNodeBgImage(null);
        }
        #endregion

        #region  打印================================
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userC_ShortCutNode_Print_Click(Object sender, EventArgs e)
        {
            string[] sSelectFilePath = this.fm.UC_Vizard.userC_Container_FileView.getReportFiles();
            if (sSelectFilePath.Length < 1)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M067"));
                userC_ShortCutNode_Print_L0087.SetNodeBgImage(null);
                return;
            }
            string sTemplatePath = this.fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.getReportTemplate();
            if (string.IsNullOrEmpty(sTemplatePath))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M066"));
                userC_ShortCutNode_Print_L0087.SetNodeBgImage(null);
                return;
            }
            OpenTemplateParam oneOpenTemplateParam = initBatchReportData("");
            openTemplate(oneOpenTemplateParam);
            // The current object's UC_template is printed first and only then has its resources
            // disposed, after which the analysis state is reset; disposing before DoPrint would
            // leave nothing to print.
            fm.templatePrintPreview.DoPrint(this.fm.dfm.curObject.UC_template);
            this.fm.dfm.curObject.UC_template.disposeResources();
            this.fm.initVizardFun.resetAnalsyisState();
        }
        #endregion

        /// <summary>
        /// Shared by Preview and Print to hand the built parameter to the main form's
        /// openVizardTemplate.
        /// </summary>
        public void openTemplate(OpenTemplateParam templateParam)
        {
                fm.operateVizardFun.openVizardTemplate(templateParam);
        }


        #region 切换到高级模式
        /// <summary>
        /// 切换到高级模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userC_ShortCutNode_Advance_Click(Object sender, EventArgs e)
        {
            // The interface is switched first, then the mode is recorded in dfm.m_appMode.
            fm.setMainInterface(ApplicationMode.Advanced);
            fm.dfm.m_appMode = ApplicationMode.Advanced;
        }
        #endregion

        #region 退出============================
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userC_ShortCutNode_Exit_Click(Object sender, EventArgs e)
        {
            // Title and question text come from language codes; only OK closes the window, found
            // through FindForm as the form that hosts this control.
            DialogResult sResult = MessageBox.Show(fm.languageFun.GetCodeText("M072"), fm.languageFun.GetCodeText("Exit"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (sResult == DialogResult.OK)
            {
                Form oneForm = this.FindForm();
                oneForm.Close();
            }
            userC_ShortCutNode_Exit_L0018.SetNodeBgImage(null);
        }
        #endregion

        #region 切换到分析
        /// <summary>
        /// 切换到分析
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userC_ShortCutNode_Exit_L0098_Click(Object sender, EventArgs e)
        {
            // Wired to the hidden userC_ShortCutNode_L0679 button and simply reruns the Analysis
            // handler, so the background reset inside it targets
            // userC_ShortCutNode_Analysis_L0679, not the clicked button.
            userC_ShortCutNode_Analysis_Click(sender,e);
        }
        #endregion

        private void com_PictureBox_help_L0120_Click(object sender, EventArgs e)
        {
            // Reads the backing field _fm directly; it holds the same object that the fm property
            // returns.
            _fm.aFunction.ShowHelp();
            com_PictureBox_help_L0120.SetNodeBgImage(null);

        }

        private void com_PictureBox_FormSetting_Click(object sender, EventArgs e)
        {
            // The settings form receives fm and is shown modally, so the button's background is
            // reset only after the form closes.
            FormWizardSystemSetting_FormSetting oneForm = new FormWizardSystemSetting_FormSetting(fm);
          oneForm.ShowDialog();
           com_PictureBox_FormSetting_L20042.SetNodeBgImage(null);
        }

         
    }
}
