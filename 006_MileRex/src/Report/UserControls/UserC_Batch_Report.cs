/*
 * Lists report template files (.irtx and .irt) from a chosen folder as thumbnails and runs batch
 * report output from the current template. The folder comes from a browse dialog, from the saved
 * setting, or, on a language change, from a system folder picked by agent and language.
 * insertTemplateFile fills the list through getFiles. batchReport builds an OpenTemplateParam with
 * initBatchReportData and remembers the main form's current analysis, template and image view. It
 * then either saves through saveReport or opens the template and shows a print preview, and it
 * restores the remembered objects through setSystemCurrentState. The main form's
 * flagOverPrintPreview is cleared while a run is in progress and set again by batchReport's
 * finally block. Radio buttons and check boxes write their choices straight into the shared report
 * settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.Properties;
using MileRex.Report;
using MileRex.UserControls.Vidzard;
using MileRex.Language;
using MileRex.UserControls.FileExplorer;

namespace MileRex.Report.UserControls
{
    public partial class UserC_Batch_Report : UserControl
    {
        /// <summary>
        /// Main form that supplies every shared object this control reads and changes: current
        /// template, report settings, file and language helpers.
        /// </summary>
        private FormMain fm;
        /// <summary>
        /// The one list item that listView_files_ItemChecked keeps checked, or null when nothing is
        /// checked.
        /// </summary>
        private ListViewItem currentItem;
        public UserC_TabPageHiden UC_tabPageClose;
        /// <summary>
        /// Built by initBatchReportData on each batch run and read afterwards by batchReport and
        /// saveReport, so it must be rebuilt before those steps use it.
        /// </summary>
        private OpenTemplateParam templateParam;
        /// <summary>
        /// Passed on to getThumbnails for every file listed.
        /// </summary>
        private DataFileExplorer dfe;
        /// <summary>
        /// Run through FormatPath into templateParam.savePath on every batch run.
        /// </summary>
        private string savePath = "";

        public UserC_Batch_Report(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            dfe = new DataFileExplorer();
            UC_tabPageClose = new UserC_TabPageHiden(fm);

            // initForm must run first: it puts the template folder into the text box, and
            // initState only fills the list if that folder exists.
            initForm();
            initState();

            fm.languageFun.setControlLanguage(this);
            // From here on, every language change calls refreshReportView, which can switch the
            // folder and reload the list.
            fm.languageFun.LaguageChangeEvent += new Language.LanguageFunction.LaguageChange(refreshReportView);
        }

        public void initState()
        {
            initTextChangedState();
        }

        private void button_L0220_Click(object sender, EventArgs e)
        {
            // Opens at the last folder saved in settings. On OK the folder is stored and the list
            // is reloaded; on cancel nothing changes.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = Settings.Default.open_BatchReport_path;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                com_TextBox_templatePath_L0895.Text = dialog.SelectedPath;
                Settings.Default.open_BatchReport_path = dialog.SelectedPath;
                Settings.Default.Save();
                insertTemplateFile(dialog.SelectedPath);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch. Each file gets a small icon and a large thumbnail, but
        /// only files whose getThumbnails result is zero or more get a list item. Any exception is
        /// logged and shown, and the list keeps whatever was inserted before the failure.
        /// </summary>
        public void insertTemplateFile(string folder)
        {
            try
            {
                fm.aFunction.clearObject(listView_files);
                DirectoryInfo dir = new DirectoryInfo(folder);
                FileInfo[] files = getFiles(dir);

                // The array is never filled, so items get no subitem text. Only Text and Tag are
                // set below.
                string[] strs = new string[5];
                int i = 0;
                // i is the insert position and j is the image index, which starts at 1. Both
                // advance only for accepted files. For example, if the second of three files is
                // rejected, the third file is inserted at position 1 with image index 2.
                int j = 1;
                foreach (FileInfo fi in files)
                {
                    fm.operateTree.SetIcon(listView_files.smallImageList_cur, fi.FullName, false);
                    int nRet = fm.operateTree.getThumbnails(fi.FullName, listView_files.largeImageList_cur, 1, 1, dfe);
                    if (nRet >= 0)
                    {
                        ListViewItem lvItem = new ListViewItem(strs, j);
                        listView_files.Items.Insert(i, lvItem);
                        // Tag keeps the full path; drag and double-click read it back. Text shows
                        // only the file name.
                        lvItem.Tag = fi.FullName;
                        lvItem.Text = Path.GetFileName(fi.FullName);
                        i++;
                        j++;
                    }
                   
                }
            }
            catch (Exception ce)
            {
                FileIOOperate.WriteLog(ce.ToString(), "");
                MessageBox.Show(ce.ToString());
            }
        }

        /// <summary>
        /// Returns the .irtx and .irt files directly in the folder, with no subfolders, and each
        /// full path appears once.
        /// </summary>
        public FileInfo[] getFiles(DirectoryInfo dirInfo)
        {
            FileInfo[] filesSys1 = dirInfo.GetFiles("*.irtx");
            // A three-letter extension pattern such as *.irt also matches longer extensions that
            // start with it, so .irtx files come back here too. The FullName check below drops
            // those repeats.
            FileInfo[] filesSys2 = dirInfo.GetFiles("*.irt");
            Dictionary<string, FileInfo> dic = new Dictionary<string, FileInfo>();
            foreach (FileInfo info in filesSys1)
            {
                if (!dic.ContainsKey(info.FullName))
                {
                    dic.Add(info.FullName, info);
                }
            }

            foreach (FileInfo info in filesSys2)
            {
                if (!dic.ContainsKey(info.FullName))
                {
                    dic.Add(info.FullName, info);
                }
            }
            // The dictionary values are copied into an array in the dictionary's enumeration
            // order.
            FileInfo[] files = new FileInfo[dic.Values.Count];
            int i = 0;
            foreach (FileInfo info in dic.Values)
            {
                files[i] = info;
                i++;
            }
            return files;
        }

        private void button_saveReport_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// ReportType 0 saves through saveReport. Any other value opens the template and shows a
        /// print preview. The finally block runs on every exit, including both early returns, so it
        /// always re-enables the main form, sets flagOverPrintPreview back to true and closes the
        /// progress bar.
        /// </summary>
        public void batchReport(int ReportType)
        {
            try
            {
                if (fm.setEdition.IsTest("fm_View_BatchReport", true))
                {
                    return;
                }
                // flagOverPrintPreview is false while a run is in progress. In that case nothing
                // is done here.
                if (!fm.aFunction.flagOverPrintPreview)
                {
                    return;
                }
                Settings.Default.Save();
                fm.aFunction.flagOverPrintPreview = false;

                if (this.radioButton_Image_L20032.Checked)
                {
                    fm.dfm.data_System_Report.reportDataStyle = ReportDataAssignStyle.FileData;
                }
                else if (this.radioButton_template_L20033.Checked)
                {
                    fm.dfm.data_System_Report.reportDataStyle = ReportDataAssignStyle.CopyMemory;
                }
                // Must come after reportDataStyle is set, because initBatchReportData copies that
                // style into templateParam.
                initBatchReportData();

                // Kept so the main form's current objects can be put back after the batch template
                // replaces them.
                FormAnalysis fAnalysis_old = fm.dfm.curObject.fAnalysis;
                UserC_TempLate UC_template_old = fm.dfm.curObject.UC_template;
                FormVisualImage fVisualImage_old =fm.dfm.curObject.fVisualImage;
               
                // Reopens the template when in Vidzard mode or when there are batch files. Because
                // initBatchReportData empties the file list when flag_BatchReplace is set, that
                // flag leaves only the Vidzard condition.
                bool flagReopenTemplate = (fm.dfm.m_appMode == ApplicationMode.Vidzard || this.templateParam.files.Length > 0);
                if (ReportType == 0)
                {
                    this.saveReport(flagReopenTemplate, fAnalysis_old, UC_template_old, fVisualImage_old);
                }
                else
                {
                    fm.aFunction.initProcessBar(DataResouce.Form, "label_Tilele_L1111");
                    TemplateVersion nRet = fm.openTemplateFile.openTemplate(this.templateParam);
                    fm.aFunction.closeProcessBar();
                    switch (nRet)
                    {
                        case TemplateVersion.False:
                            {
                                MessageBox.Show(fm.languageFun.GetCodeText("M021"));
                                fm.aFunction.flagOverPrintPreview = true;
                                break;
                            }
                        case TemplateVersion.V1:
                            {
                                MessageBox.Show(fm.languageFun.GetCodeText("M015"));
                                fm.aFunction.flagOverPrintPreview = true;
                                break;
                            }
                        default:
                            {
                                // The preview is shown only when opening actually replaced the
                                // current template. Restoring with flagCheck false is
                                // unconditional.
                                if (fm.dfm.curObject.UC_template != UC_template_old)
                                {
                                    FormPrintPreview_L0102 fpp = new FormPrintPreview_L0102(fm);
                                    fpp.ShowDialog();
                                    this.setSystemCurrentState(fAnalysis_old, fVisualImage_old, UC_template_old, false);
                                    fm.aFunction.flagOverPrintPreview = true;
                                }
                                break;
                            }
                    }
                }
                
            }
            catch (System.Exception e)
            {
                MessageBox.Show("batch-" + e.StackTrace);
            }
            finally
            {
                fm.Enabled = true;
                fm.aFunction.flagOverPrintPreview = true;
                fm.aFunction.closeProcessBar();
            }
        }

        /// <summary>
        /// If the template was reopened and reports False or V1, a message is shown and the method
        /// returns before any file dialog or state restore. Otherwise the user picks a target file,
        /// and the reopened template is disposed and the old objects are restored.
        /// </summary>
        private void saveReport(bool flagReopenTemplate, FormAnalysis fAnalysis_old, UserC_TempLate UC_template_old, FormVisualImage fVisualImage_old)
        {
            if (flagReopenTemplate)
            {
                fm.aFunction.initProcessBar(DataResouce.Form, "label_Tilele_L1111");
                TemplateVersion nRet = fm.openTemplateFile.openTemplate(this.templateParam);
                fm.aFunction.closeProcessBar();
                switch (nRet)
                {
                    case TemplateVersion.False:
                        {
                            MessageBox.Show(fm.languageFun.GetCodeText("M021"));
                            fm.aFunction.flagOverPrintPreview = true;
                            return;
                        }
                    case TemplateVersion.V1:
                        {
                            MessageBox.Show(fm.languageFun.GetCodeText("M015"));
                            fm.aFunction.flagOverPrintPreview = true;
                            return;
                        }
                }
            }
            SaveFileDialog dlg = new SaveFileDialog();
            // Templates containing a merged data grid are not offered PDF output.
            if (fm.dfm.curObject.UC_template.dataTemplate.hasMergeDataGridView())
            {
                dlg.Filter = "*.doc|*.doc|*.irtx|*.irtx";
            }
            else 
            {
                dlg.Filter = "*.doc|*.doc|*.pdf|*.pdf|*.irtx|*.irtx";
            }
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Processes pending window messages so the closed dialog is repainted before the
                // export blocks.
                System.Windows.Forms.Application.DoEvents();
                string fileFullPath = dlg.FileName;
                // The match is case-sensitive, so a name ending in ".IRTX" goes to creatReport
                // instead of the XML save.
                if (dlg.FileName.EndsWith(".irtx"))
                {
                    fm.operateXml.SaveAsXml(fm.dfm.curObject.UC_template, fileFullPath, Encoding.UTF8);
                }
                else
                {
                    fm.exportReport.creatReport(fileFullPath);
                }
            }

            if (flagReopenTemplate)
            {
                fm.aFunction.initProcessBar(DataResouce.Form, "label_Tilele_L1114");
                // Only a template that opening newly created is disposed, never the one the main
                // form had before.
                if (UC_template_old != fm.dfm.curObject.UC_template)
                {
                    fm.dfm.curObject.UC_template.disposeResources();
                }
                fm.aFunction.closeProcessBar();
                this.setSystemCurrentState(fAnalysis_old, fVisualImage_old, UC_template_old, true);
            }
            fm.aFunction.flagOverPrintPreview = true;

        }

        /// <summary>
        /// With flagCheck true, nothing is restored when the current template is still the
        /// remembered one. Otherwise all four current objects are put back. The template must have
        /// at least one report panel, because element 0 is read.
        /// </summary>
        private void setSystemCurrentState(FormAnalysis fAnalysis, FormVisualImage fVisualImage_old, UserC_TempLate UC_template, bool flagCheck)
        {
            if (flagCheck && (UC_template == fm.dfm.curObject.UC_template))//当没有新开模板时，不需要还原
            {
                return;
            }

            fm.dfm.curObject.fAnalysis = fAnalysis;
            fm.dfm.curObject.UC_template = UC_template;
            fm.dfm.curObject.com_reportPanel = UC_template.dataTemplate.manageObjList.list_ReportPanel[0];
            fm.dfm.curObject.fVisualImage = fVisualImage_old;
        }

        /// <summary>
        /// Returns false and shows message C036 for an empty path or one whose folder does not
        /// exist; a bare root path also counts, since its directory name is null. Otherwise the
        /// result of fileExsit decides.
        /// </summary>
        public bool checkFilePath(string fileFullPath)
        {
            if (string.IsNullOrEmpty(fileFullPath) || !Directory.Exists(Path.GetDirectoryName(fileFullPath)))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("C036"));
                return false;
            }
            bool pathFree = fm.fileIoOperate.fileExsit(fileFullPath);
            if (!pathFree)
            {
                return false;
            }
            return true;
        }

        private void button_savePath_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Rebuilds templateParam from the current template and the batch file list. With no batch
        /// files, whether none were returned or flag_BatchReplace cleared them, the data style is
        /// forced to CopyMemory. So a FileData choice with zero files still ends up as CopyMemory.
        /// </summary>
        public OpenTemplateParam initBatchReportData()
        {
            this.templateParam = new OpenTemplateParam();
            this.templateParam.savePath = fm.fileIoOperate.FormatPath(savePath, true);
            this.templateParam.templatePath = fm.dfm.curObject.UC_template.dataTemplate.templateFileName;
            this.templateParam.files = fm.aFunction.getBatchReportFile();
            this.templateParam.type = TemplateType.MorePage;
            this.templateParam.appMode = ApplicationMode.Advanced;
            this.templateParam.reportDataAssignStyle = fm.dfm.data_System_Report.reportDataStyle;
            if (fm.dfm.curObject.UC_template.dataTemplate.flag_BatchReplace)
            {
                this.templateParam.files = new string[0];
            }
           
            this.templateParam.openType = OpenTemlateType.ByTemplate;
            if (templateParam.files.Length == 0)
            {
                this.templateParam.openType = OpenTemlateType.ByTemplate;
                this.templateParam.reportDataAssignStyle = ReportDataAssignStyle.CopyMemory;
            }
            this.templateParam.flag_bachReport = true;
            return this.templateParam;
        }

        private void initForm()
        {
            try
            {
                // Values other than 0 and 1 keep the designer default, which has the
                // single-document option checked.
                switch (Settings.Default.BatchReportFilePage)
                {
                    case 0:
                        radioButton_morePage_L0845.Checked = true;
                        break;
                    case 1:
                        radioButton_moreTemplate_L0846.Checked = true;
                        break;
                }
                // Unknown styles fall back to the image option. Setting Checked here fires the
                // radio handlers, which write the same style back.
                switch (fm.dfm.data_System_Report.reportDataStyle)
                {
                    case ReportDataAssignStyle.FileData:
                        radioButton_Image_L20032.Checked = true;
                        break;
                    case ReportDataAssignStyle.CopyMemory:
                        radioButton_template_L20033.Checked = true;
                        break;
                    default:
                        this.radioButton_Image_L20032.Checked = true;
                        break;
                }
                // Each box is checked when its bit is set in the flags. For example, DOC|IRT
                // checks DOC and IRT and leaves PDF clear. Each assignment also fires the handler
                // that enables the save-path button.
                checkBox_DOC.Checked = (fm.dfm.data_System_Report.fileType & FileType.DOC) == FileType.DOC;
                checkBox_PDF.Checked = (fm.dfm.data_System_Report.fileType & FileType.PDF) == FileType.PDF;
                checkBox_IRT.Checked = (fm.dfm.data_System_Report.fileType & FileType.IRT) == FileType.IRT;
                
                // An empty saved folder falls back to the system template folder.
                string tempPath = Settings.Default.open_BatchReport_path;
                if (string.IsNullOrEmpty(tempPath))
                {
                    tempPath = fm.dfm.filePathSystem.systemIRFile;
                }
                com_TextBox_templatePath_L0895.Text = tempPath;
            }
            catch (Exception er)
            {
                FileIOOperate.WriteLog(er.ToString(), "");
                MessageBox.Show(er.ToString());
            }
        }

        /// <summary>
        /// Loads the list only when the text box holds an existing folder. A missing folder leaves
        /// the list as it is.
        /// </summary>
        public void initTextChangedState()
        {
            if (Directory.Exists(com_TextBox_templatePath_L0895.Text))
            {
                insertTemplateFile(com_TextBox_templatePath_L0895.Text);
            }
        }

        private void radioButton_IRT_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same bit tests as initForm, so the three boxes match the flags exactly.
        /// </summary>
        internal void SetSaveFileType(FileType fileType)
        {
            checkBox_DOC.Checked = (fileType & FileType.DOC) == FileType.DOC;
            checkBox_PDF.Checked = (fileType & FileType.PDF) == FileType.PDF;
            checkBox_IRT.Checked = (fileType & FileType.IRT) == FileType.IRT;
        }

        /// <summary>
        /// Acts only when no folder is saved in settings. A saved folder makes it return without
        /// touching the text box or the list.
        /// </summary>
        public void refreshReportView()
        {
            try
            {
                string tempPath = Settings.Default.open_BatchReport_path;
                // Only the SAT agent picks a folder by UI language; Traditional and Simplified
                // Chinese each have their own.
                if (string.IsNullOrEmpty(tempPath) && fm.dfm.systemAgent == AGENT.SAT)
                {
                    DataCommon.LANGUAGE language = fm.dfm.systempLanguage;
                    switch (language)
                    {
                        case DataCommon.LANGUAGE.CHT:
                            {
                                tempPath = fm.dfm.filePathSystem.systemIRFileCHT;
                                break;
                            }
                        case DataCommon.LANGUAGE.CHN:
                            {
                                tempPath = fm.dfm.filePathSystem.systemIRFileCHN;
                                break;
                            }
                        default:
                            {
                                tempPath = fm.dfm.filePathSystem.systemIRFile;
                                break;
                            }
                    }
                }
                else if (string.IsNullOrEmpty(tempPath) && fm.dfm.systemAgent != AGENT.SAT)
                {
                    tempPath = fm.dfm.filePathSystem.systemIRFile;
                }
                else
                {
                    return;
                }
                // The list is reloaded only if the chosen system folder exists.
                com_TextBox_templatePath_L0895.Text = tempPath;
                if (Directory.Exists(com_TextBox_templatePath_L0895.Text))
                {
                    insertTemplateFile(com_TextBox_templatePath_L0895.Text);
                }
            }
            catch (Exception er)
            {
                FileIOOperate.WriteLog(er.ToString(), "");
                MessageBox.Show(er.ToString());
            }
        }

        private void UserC_Batch_Report_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps at most one item checked and enables the save button only while one is checked.
        /// For example, if A is current and B is then checked, A is unchecked and deselected, and B
        /// becomes current and selected. Unchecking the current item clears currentItem and
        /// disables the button.
        /// </summary>
        private void listView_files_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (currentItem == null && listView_files.CheckedItems.Count == 1)
            {
                currentItem = listView_files.CheckedItems[0];
                button_saveReport_L0405.Enabled = true;
                return;
            }
            if (currentItem != null)
            {
                currentItem.Checked = false;
                currentItem.Selected = false;
            }
            if (listView_files.CheckedItems.Count == 1)
            {
                currentItem = listView_files.CheckedItems[0];
                currentItem.Selected = true;
                button_saveReport_L0405.Enabled = true;
            }
            else if (listView_files.CheckedItems.Count == 0)
            {
                currentItem = null;
                button_saveReport_L0405.Enabled = false;
            }
        }

        private void listView_files_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The drag data is the full path stored in Tag by insertTemplateFile. DoDragDrop
            // returns only once the drag ends.
            string info = ((ListViewItem)e.Item).Tag.ToString();
            this.DoDragDrop(info, DragDropEffects.All);
            SetIsothermal();
        }
        private void SetIsothermal()
        {
        }

        private void listView_files_DoubleClick(object sender, EventArgs e)
        {
            // Opens the focused item's file, using the full path from its Tag.
            string fileFullPath = ((ListView)sender).FocusedItem.Tag.ToString();
            fm.openInterfaceFun.openSystemChannelFile(fileFullPath, ChannelMode.From_New);
            SetIsothermal();
        }

        /// <summary>
        /// Disables the save-path button only when IRT is the sole format checked. Unchecking IRT
        /// leaves the button state unchanged.
        /// </summary>
        private void checkBox_IRT_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_IRT.Checked && !checkBox_DOC.Checked && !checkBox_PDF.Checked)
            {
                button_savePath_L0220.Enabled = false;
            }
        }

        /// <summary>
        /// The save-path button is enabled exactly when DOC or PDF is checked. The DOC handler
        /// applies the same rule.
        /// </summary>
        private void checkBox_PDF_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PDF.Checked)
            {
                button_savePath_L0220.Enabled = true;
            }
            else
            {
                button_savePath_L0220.Enabled = checkBox_DOC.Checked;
            }
        }

        private void checkBox_DOC_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DOC.Checked)
            {
                button_savePath_L0220.Enabled = true;
            }
            else
            {
                button_savePath_L0220.Enabled = checkBox_PDF.Checked;
            }
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged when the choice moves, so only the one that
        /// becomes checked writes its style into the shared report settings.
        /// </summary>
        private void radioButton_Image_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_Image_L20032.Checked)
            {
                fm.dfm.data_System_Report.reportDataStyle = ReportDataAssignStyle.FileData;
            }
        }

        private void radioButton_template_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_template_L20033.Checked)
            {
                fm.dfm.data_System_Report.reportDataStyle = ReportDataAssignStyle.CopyMemory;
            }
        }

        private void groupBox_dataSource_L20034_Enter(object sender, EventArgs e)
        {

        }
    }
}
