using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;
using MileRex.DataAccess;
using MileRex.FrameWork;
using MileRex.Report.Component;
using MileRex.Report.Data;
using MileRex.Report.UserControls;
using MileRex.UserControls;
using MileRex.UserControls.InternalUse;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Commands of the main window's menus and toolbars (newer window), and the look-ups of the
    /// open analysis, visible-image and trend windows that the other parts use.
    /// </summary>
    public partial class AnalysisFunction
    {
        #region 状态字段

        /// <summary>
        /// The toolbar button, menu item and wizard picture box of the drawing tool now selected.
        /// </summary>
        public ToolStripButton lastStripButton_Graphic;

        public ToolStripMenuItem lastStripMenuItem_Graphic;

        public PictureBox lastPictureBox_Graphic;

        /// <summary>
        /// Cleared while a template or print preview is being built, so the file lists do not
        /// follow the windows that open and close meanwhile.
        /// </summary>
        public bool flag_setCloseState = true;

        /// <summary>
        /// Set once a print preview has been built.
        /// </summary>
        public bool flagOverPrintPreview = true;

        /// <summary>
        /// State of the thumbnail binding of the wizard's file view.
        /// </summary>
        public BindingState E_BindThumbnail = BindingState.None;

        private FormprogressBar m_progressBar;

        /// <summary>
        /// The report toolbar button and menu item of the object to add now selected.
        /// </summary>
        private ToolStripButton lastStripButton_AddObj;

        private ToolStripMenuItem lastStripMenuItem_AddObj;

        #endregion

        #region 窗体查找

        /// <summary>
        /// True when the analysis window is missing or already released.
        /// </summary>
        public bool checkfAnalysisIsDispose(FormAnalysis fAnalysis)
        {
            return fAnalysis == null || fAnalysis.IsDisposed || fAnalysis.UC_C_subwin == null
                || fAnalysis.UC_C_subwin.UC_IR_subwin == null || fAnalysis.UC_C_subwin.UC_IR_subwin.dcl == null;
        }

        /// <summary>
        /// True when the visible-image window is missing or already released.
        /// </summary>
        public bool checkfVisualImageIsDispose(FormVisualImage fVisualImage)
        {
            return fVisualImage == null || fVisualImage.IsDisposed || fVisualImage.UC_C_subwin == null
                || fVisualImage.UC_C_subwin.UC_CCD_subwin == null;
        }

        /// <summary>
        /// True when the window's channel has been released (closing sets m_flagDispose first).
        /// </summary>
        public bool checkChannelDispose(FormAnalysis fAnalysis)
        {
            return checkfAnalysisIsDispose(fAnalysis) || fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.m_flagDispose;
        }

        public bool checkTrendDispose(FormTrend fTrend)
        {
            return fTrend == null || fTrend.IsDisposed || fTrend.UC_C_trend == null;
        }

        /// <summary>
        /// The open analysis windows of the analysis area (closed ones stay in the list).
        /// </summary>
        public List<FormAnalysis> getfAnalysisList()
        {
            return fm.dfm.manageObjList.list_fAnalysis.FindAll(f => !checkfAnalysisIsDispose(f));
        }

        /// <summary>
        /// The analysis windows of the analysis area that show a plain IR image, those of
        /// list_fAnalysis_S_AD_IR (no fusion).
        /// </summary>
        public List<FormAnalysis> getfAnalysisList1()
        {
            List<FormAnalysis> list = new List<FormAnalysis>();
            foreach (FormAnalysis fAnalysis in getfAnalysisList())
            {
                if (fm.dfm.manageObjList.list_fAnalysis_S_AD_IR.Contains(fAnalysis))
                {
                    list.Add(fAnalysis);
                }
            }
            return list;
        }

        public List<FormVisualImage> getfVisualImageList()
        {
            return fm.dfm.manageObjList.list_fVisualImage.FindAll(f => !checkfVisualImageIsDispose(f));
        }

        public List<FormTrend> getfTrendList()
        {
            List<FormTrend> list = new List<FormTrend>(fm.dfm.manageObjList.list_fTrend);
            foreach (Com_ReportPanel panel in getReportPanels())
            {
                list.AddRange(panel.dataTemplatePage.manageObjList.list_fTrend);
            }
            return list.FindAll(t => !checkTrendDispose(t));
        }

        /// <summary>
        /// Every page of every open report template.
        /// </summary>
        private List<Com_ReportPanel> getReportPanels()
        {
            List<Com_ReportPanel> panels = new List<Com_ReportPanel>();
            foreach (UserC_TempLate UC_template in fm.dfm.manageObjList.list_UC_template)
            {
                panels.AddRange(UC_template.dataTemplate.manageObjList.list_ReportPanel);
            }
            return panels;
        }

        /// <summary>
        /// The analysis windows of the given mode: the analysis area, or all report pages.
        /// </summary>
        private List<FormAnalysis> getfAnalysisList(SystemMode systemMode)
        {
            if (systemMode != SystemMode.Report)
            {
                return getfAnalysisList();
            }
            List<FormAnalysis> list = new List<FormAnalysis>();
            foreach (Com_ReportPanel panel in getReportPanels())
            {
                list.AddRange(panel.dataTemplatePage.manageObjList.list_fAnalysis);
            }
            return list.FindAll(f => !checkfAnalysisIsDispose(f));
        }

        /// <summary>
        /// The splicing window of the mode (Image→Merge), which the charts of the other windows
        /// are spliced into; null while none is open.
        /// </summary>
        public FormAnalysis getfAnalysis(SystemMode systemMode)
        {
            return getfAnalysisList(systemMode).FirstOrDefault(f => f.channelMode == ChannelMode.S_AD_From_Splicing);
        }

        public FormAnalysis getfAnalysisBySn(string sn)
        {
            FormAnalysis fAnalysis = getfAnalysisBySn(sn, SystemMode.Analysis);
            return fAnalysis ?? getfAnalysisBySn(sn, SystemMode.Report);
        }

        /// <summary>
        /// In report mode the current page's window comes first: a template opened for several
        /// files gives the window of each page the template's sn.
        /// </summary>
        public FormAnalysis getfAnalysisBySn(string sn, SystemMode systemMode)
        {
            List<FormAnalysis> list = getfAnalysisList(systemMode);
            if (systemMode == SystemMode.Report && fm.dfm.curObject.com_reportPanel != null)
            {
                list.InsertRange(0, fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis);
            }
            return list.FirstOrDefault(f => !checkfAnalysisIsDispose(f) && f.UC_C_subwin.UC_IR_subwin.dcl.formSn == sn);
        }

        /// <summary>
        /// A text box keeps "formSn" or "formSn|fileName"; the window is looked up by its sn.
        /// </summary>
        public FormAnalysis getfAnalysisBySnFileName(string snFileName)
        {
            if (snFileName == null)
            {
                return null;
            }
            return getfAnalysisBySn(snFileName.Split('|')[0]);
        }

        public FormAnalysis getfAnalysisByFileName(string fileFullName)
        {
            foreach (SystemMode mode in new[] { SystemMode.Analysis, SystemMode.Report })
            {
                FormAnalysis fAnalysis = getfAnalysisList(mode).FirstOrDefault(f => !checkfAnalysisIsDispose(f)
                    && string.Equals(f.UC_C_subwin.UC_IR_subwin.dcl.fileFullName, fileFullName, StringComparison.OrdinalIgnoreCase));
                if (fAnalysis != null)
                {
                    return fAnalysis;
                }
            }
            return null;
        }

        public FormAnalysis getfAnalysisByID(int channelID, SystemMode systemMode)
        {
            return getfAnalysisByID(getfAnalysisList(systemMode), channelID);
        }

        /// <summary>
        /// The analysis window of the channel that lies in the given parent (a report object or
        /// the analysis area).
        /// </summary>
        public FormAnalysis getfAnalysisByID(int channelID, Control controlParent)
        {
            return getfAnalysisByID(getfAnalysisByParent(controlParent), channelID);
        }

        public FormAnalysis getfAnalysisByID(List<FormAnalysis> list_fAnalysis, int channelID)
        {
            return list_fAnalysis.FirstOrDefault(f => !checkfAnalysisIsDispose(f) && f.UC_C_subwin.UC_IR_subwin.dcl.channel_Id == channelID);
        }

        /// <summary>
        /// The analysis windows beside the given parent: those of the same report page when the
        /// parent is a report object, else those of the analysis area.
        /// </summary>
        public List<FormAnalysis> getfAnalysisByParent(Control controlParent)
        {
            UserC_Drag_Drop_Object dragDrop = controlParent as UserC_Drag_Drop_Object;
            if (dragDrop != null)
            {
                return dragDrop.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            }
            return getfAnalysisList();
        }

        /// <summary>
        /// As getfAnalysisByParent, without the windows of fused channels.
        /// </summary>
        public List<FormAnalysis> getfAnalysisByParent1(Control controlParent)
        {
            return getfAnalysisByParent(controlParent).FindAll(f => !fm.dfm.manageObjList.list_fAnalysis_S_AD_IR.Contains(f));
        }

        public List<FormVisualImage> getfVisuaiImageByParent(Control controlParent)
        {
            UserC_Drag_Drop_Object dragDrop = controlParent as UserC_Drag_Drop_Object;
            if (dragDrop != null)
            {
                return dragDrop.com_reportPanel.dataTemplatePage.manageObjList.list_fVisualImage.FindAll(f => !checkfVisualImageIsDispose(f));
            }
            return getfVisualImageList();
        }

        public List<FormTrend> getfTrendByParent(Control controlParent)
        {
            UserC_Drag_Drop_Object dragDrop = controlParent as UserC_Drag_Drop_Object;
            List<FormTrend> list = dragDrop != null ? dragDrop.com_reportPanel.dataTemplatePage.manageObjList.list_fTrend
                : fm.dfm.manageObjList.list_fTrend;
            return list.FindAll(t => !checkTrendDispose(t));
        }

        public FormVisualImage getfVisualImageByID(int channelID)
        {
            List<FormVisualImage> list = getfVisualImageList();
            foreach (Com_ReportPanel panel in getReportPanels())
            {
                list.AddRange(panel.dataTemplatePage.manageObjList.list_fVisualImage);
            }
            return list.FirstOrDefault(f => !checkfVisualImageIsDispose(f) && f.UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id == channelID);
        }

        public FormTrend getFormTrendBySn(string formSn)
        {
            return getfTrendList().FirstOrDefault(t => t.UC_C_trend.dataTrend.formSn == formSn);
        }

        public Com_ReportDataGridView getReportGridView(string gridSn)
        {
            foreach (Com_ReportPanel panel in getReportPanels())
            {
                foreach (Com_ReportDataGridView gridView in panel.dataTemplatePage.manageObjList.list_gridView)
                {
                    if (gridView.dataGridView.gridSn == gridSn)
                    {
                        return gridView;
                    }
                }
            }
            return null;
        }

        public ExRichTextBox getReportTextBox(string sn)
        {
            foreach (Com_ReportPanel panel in getReportPanels())
            {
                foreach (ExRichTextBox textBox in panel.dataTemplatePage.manageObjList.list_TextBox)
                {
                    if (textBox.dataTextBoxConfig.sn == sn)
                    {
                        return textBox;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The sn of the chart drawn on the given layer, or "-1" when no chart uses it.
        /// </summary>
        public string getChartSnByID(FormAnalysis fAnalysis, int layerID)
        {
            foreach (KeyValuePair<string, ChartInfo> item in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic)
            {
                if (item.Value.chartParam.LayerId == layerID)
                {
                    return item.Key;
                }
            }
            return "-1";
        }

        /// <summary>
        /// True for the window kinds that are layers of the channel (Point to Vernier).
        /// </summary>
        public bool checkGraphicIsLayer(Graphic chart_id)
        {
            return chart_id >= Graphic.Point && chart_id <= Graphic.Vernier;
        }

        /// <summary>
        /// The display name of a chart kind (the constants of DataGraph).
        /// </summary>
        public string getChartDisplay(Graphic chart_id)
        {
            switch (chart_id)
            {
                case Graphic.Point: return DataGraph.Point;
                case Graphic.Line: return DataGraph.Line;
                case Graphic.Circle: return DataGraph.Circle;
                case Graphic.Rectangle: return DataGraph.Rectangle;
                case Graphic.Polygon: return DataGraph.Polygon;
                case Graphic.Curve: return DataGraph.Curve;
                case Graphic.Description: return DataGraph.Description;
                case Graphic.TempDiff: return DataGraph.TempDifference;
                default: return chart_id.ToString();
            }
        }

        /// <summary>
        /// Data sync is offered only when another analysis window lies beside this one.
        /// </summary>
        public bool getFormAnalysisFlag(FormAnalysis fAnalysis)
        {
            return getfAnalysisByParent(fAnalysis.UC_C_subwin.controlParent).Count(f => f != fAnalysis) > 0;
        }

        /// <summary>
        /// Number of controls below the given one, to the given depth (counted against the GDI
        /// limit).
        /// </summary>
        public int getControlChilds(Control control, int depth)
        {
            if (control == null || depth <= 0)
            {
                return 0;
            }
            int count = 0;
            foreach (Control child in control.Controls)
            {
                count += 1 + getControlChilds(child, depth - 1);
            }
            return count;
        }

        /// <summary>
        /// Counts the controls of the main window into the GDI count; with a reset the count
        /// starts again from them.
        /// </summary>
        public void getControls(Control control, bool reset)
        {
            int count = getControlChilds(control, int.MaxValue);
            fm.dfm.m_GDICount = reset ? count : fm.dfm.m_GDICount + count;
        }

        #endregion

        #region 文件命令

        /// <summary>
        /// File→Open: the open-file window, which opens the chosen files through
        /// OpenInterfaceFunction.
        /// </summary>
        public void openFile()
        {
            using (FormOpenFile fOpenFile = new FormOpenFile(fm, OpenfileState.All))
            {
                fOpenFile.ShowDialog(fm);
            }
        }

        /// <summary>
        /// File→Save as SAT/CCD/SAR: the save-as window for the given format.
        /// </summary>
        public void saveAs(FileType fileType)
        {
            using (FormSaveAs fSaveAs = new FormSaveAs(fm, fileType))
            {
                fSaveAs.ShowDialog(fm);
            }
        }

        /// <summary>
        /// Saves the work of the mode: the analysis windows as an IRW project, the current report
        /// as an IRT template (asking for a name when saveAs is set or it has none yet).
        /// </summary>
        public void SaveWorkWindows(SystemMode systemMode, bool saveAs)
        {
            switch (systemMode)
            {
                case SystemMode.Analysis:
                    saveWorkspace(saveAs);
                    break;
                case SystemMode.Report:
                    saveTemplate(fm.dfm.curObject.UC_template, saveAs);
                    break;
            }
        }

        /// <summary>
        /// Saves every open template of the report area, or the analysis work.
        /// </summary>
        public void SaveAll(SystemMode systemMode, bool saveAs)
        {
            if (systemMode != SystemMode.Report)
            {
                SaveWorkWindows(systemMode, saveAs);
                return;
            }
            foreach (UserC_TempLate UC_template in fm.dfm.manageObjList.list_UC_template.ToArray())
            {
                saveTemplate(UC_template, false);
            }
        }

        /// <summary>
        /// Writes the windows of the analysis area as IRW: one page holding their channels, each
        /// with its file inside (OpenTemplateFile writes the files back and opens them).
        /// </summary>
        private void saveWorkspace(bool saveAs)
        {
            string fileName = askSaveFile(fm.dfm.irw_Path, FileType.IRW, saveAs);
            if (fileName == null)
            {
                return;
            }
            DataFormMainConfig dfmConfig = new DataFormMainConfig();
            dfmConfig.templatePageData = new TemplatePageData[1];
            TemplatePageData page = dfmConfig.templatePageData[0];
            // The same data, with the files inside, that XMLOperation.getTemplateData keeps for a
            // report page.
            foreach (FormAnalysis fAnalysis in getfAnalysisList())
            {
                fm.operateXml.saveIRData(fAnalysis, true);
                DataChannel dcl = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;
                page.dic_templateIrData[dcl.formSn] = dcl.CopyTo();
            }
            foreach (FormVisualImage fVisualImage in getfVisualImageList())
            {
                fm.operateXml.saveVisualImageData(fVisualImage, true);
                DataVisualChannel dvcl = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl;
                page.dic_templateCCDData[dvcl.formCCDSn] = dvcl.CopyTo();
            }
            foreach (FormTrend fTrend in getfTrendByParent(null))
            {
                fm.operateXml.saveTrendData(fTrend);
                page.dic_templateTrendData[fTrend.UC_C_trend.dataTrend.formSn] = fTrend.UC_C_trend.dataTrend.CopyData();
            }
            dfmConfig.irCount = page.dic_templateIrData.Count;
            dfmConfig.FileTypeName = FileType.IRW.ToString();
            // A picture goes with it, as with a template, for the file lists: the current window's
            // image, or a blank one as the lists give an unreadable template.
            FormAnalysis shown = checkfAnalysisIsDispose(fm.dfm.curObject.fAnalysis) ? null : fm.dfm.curObject.fAnalysis;
            string picture = Path.Combine(fm.fileIoOperate.checkTempDir(), Path.GetFileNameWithoutExtension(fileName) + ".png");
            using (Bitmap bitmap = shown == null ? new Bitmap(120, 90) : fm.proFunction.getChannelBitmap(shown.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, Size.Empty, false, ""))
            {
                bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            }
            new OperateFile().saveTemplateV3(fileName, new[] { picture }, dfmConfig);
            File.Delete(picture);
            fm.dfm.irw_Path = fileName;
            fm.openInterfaceFun.SetRecentlyFiles(fileName);
        }

        /// <summary>
        /// The file to save to: the one given, or one the user names (null when cancelled).
        /// </summary>
        private string askSaveFile(string fileName, FileType fileType, bool saveAs)
        {
            string ext = "." + fileType.ToString().ToLower();
            if (!saveAs && !string.IsNullOrEmpty(fileName) && fileName.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
            {
                return fileName;
            }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "*" + ext + "|*" + ext;
                sfd.DefaultExt = ext;
                sfd.AddExtension = true;
                sfd.InitialDirectory = getSaveDir(SaveFileDirType.SaveReport);
                return sfd.ShowDialog(fm) == DialogResult.OK ? sfd.FileName : null;
            }
        }

        /// <summary>
        /// Writes the template as IRT through XMLOperation.SaveAsXml (the OperateFile V3 form,
        /// which OpenTemplateFile reads back).
        /// </summary>
        private void saveTemplate(UserC_TempLate UC_template, bool saveAs)
        {
            if (UC_template == null)
            {
                return;
            }
            string fileName = askSaveFile(UC_template.dataTemplate.templateFileName, FileType.IRT, saveAs);
            if (fileName == null)
            {
                return;
            }
            fm.operateXml.SaveAsXml(UC_template, fileName, System.Text.Encoding.UTF8);
            UC_template.dataTemplate.templateFileName = fileName;
            fm.openInterfaceFun.SetRecentlyFiles(fileName);
        }

        /// <summary>
        /// File→Play folder: a folder of images played as one sequence (S_AD_From_Folder).
        /// </summary>
        public void playFolder()
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = Properties.Settings.Default.open_fullPath;
                if (fbd.ShowDialog(fm) != DialogResult.OK)
                {
                    return;
                }
                openPlayFolder(fbd.SelectedPath);
            }
        }

        /// <summary>
        /// Opens a folder (or the folder of a file) as a played sequence.
        /// </summary>
        public void openPlayFolder(string path)
        {
            string folder = Directory.Exists(path) ? path : Path.GetDirectoryName(path);
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return;
            }
            fm.dfm.fileFullName = folder;
            fm.openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Folder);
        }

        /// <summary>
        /// Closes the current analysis window where it lies, in the analysis area or on its report
        /// page (all=false), as closeAllTemplate(false) closes the current page, or every window,
        /// trend and template (all=true).
        /// </summary>
        public void closeAllWindows(bool all)
        {
            fm.proFunction.initUndoRedoValidate(false);
            Com_ReportPanel page = (fm.dfm.curObject.fAnalysis?.UC_C_subwin?.controlParent as UserC_Drag_Drop_Object)?.com_reportPanel;
            foreach (FormAnalysis fAnalysis in getfAnalysisList(all ? SystemMode.Analysis : fm.dfm.m_systemMode).FindAll(f => all || f == fm.dfm.curObject.fAnalysis))
            {
                fAnalysis.closeForm(CloseReason.UserClosing);
            }
            fm.dfm.manageObjList.list_fAnalysis.RemoveAll(f => checkfAnalysisIsDispose(f));
            if (all)
            {
                foreach (FormVisualImage fVisualImage in getfVisualImageList())
                {
                    fVisualImage.closeForm(CloseReason.UserClosing);
                }
                fm.dfm.manageObjList.list_fVisualImage.RemoveAll(f => checkfVisualImageIsDispose(f));
                foreach (FormTrend fTrend in fm.dfm.manageObjList.list_fTrend.ToArray())
                {
                    fTrend.closeForm(CloseReason.UserClosing);
                }
                closeAllTemplate(true);
            }
            // Under Mono a window released without Close is not followed by the next one's
            // Activated: the window left on top is made current as Windows does.
            fm.ActiveMdiChild?.Activate();
            // A page's windows are no MDI children: the one left on top of the closed window's page
            // is made current, as a click on it makes it.
            FormAnalysis top = page?.dataTemplatePage.manageObjList.list_fAnalysis.FindAll(f => !checkfAnalysisIsDispose(f))
                .OrderBy(f => page.Controls.GetChildIndex(f.UC_C_subwin.controlParent, false)).FirstOrDefault();
            if (top != null && checkfAnalysisIsDispose(fm.dfm.curObject.fAnalysis))
            {
                top.FormAnalysis_Activated(top, null);
            }
            fm.proFunction.initUndoRedoValidate(true);
            SetFormToolStipButton_FocusIR();
        }

        /// <summary>
        /// Closes the current report page (all=false) or every template (all=true).
        /// </summary>
        public void closeAllTemplate(bool all)
        {
            if (all)
            {
                for (int i = fm.dfm.manageObjList.list_UC_template.Count - 1; i >= 0; i--)
                {
                    fm.dfm.manageObjList.list_UC_template[i].disposeResources();
                }
            }
            else if (fm.dfm.curObject.UC_template != null)
            {
                fm.dfm.curObject.UC_template.disposeResources();
            }
        }

        /// <summary>
        /// Stops the file search still running in the explorer's search view.
        /// </summary>
        public void stopSearchThread()
        {
            if (fm.UC_tab_left == null || fm.UC_tab_left.UC_FileSearch == null)
            {
                return;
            }
            FormOpenFile fOpenFile = fm.UC_tab_left.UC_FileSearch.fOpenFile;
            if (fOpenFile == null || fOpenFile.UC_File_serach == null)
            {
                return;
            }
            System.Threading.Thread thread = fOpenFile.UC_File_serach.ThreadSearchFile;
            if (thread != null && thread.IsAlive)
            {
                thread.Abort();
            }
        }

        /// <summary>
        /// Sorts dropped files by name, images before templates.
        /// </summary>
        public string[] sortSelectfile(string[] paths)
        {
            return paths.Where(p => !string.IsNullOrEmpty(p))
                .OrderBy(p => isTemplateFile(p) ? 1 : 0)
                .ThenBy(p => p, StringComparer.OrdinalIgnoreCase).ToArray();
        }

        /// <summary>
        /// IRT/IRW (and their X forms) are templates, opened after the images.
        /// </summary>
        private static bool isTemplateFile(string path)
        {
            string ext = Path.GetExtension(path).TrimStart('.').ToUpper();
            return ext == FileType.IRT.ToString() || ext == FileType.IRW.ToString() || ext == FileType.IRTX.ToString() || ext == FileType.IRWX.ToString();
        }

        /// <summary>
        /// A drop is taken only inside the client area of the main window.
        /// </summary>
        public bool SetDragDropflag(int x, int y)
        {
            return fm.RectangleToScreen(fm.ClientRectangle).Contains(x, y);
        }

        /// <summary>
        /// The filter of the IR file dialogs.
        /// </summary>
        public string getWelroTecFileFilter()
        {
            return "IR (*.jpg;*.sat;*.sar;*.saz)|*.jpg;*.sat;*.sar;*.saz|All (*.*)|*.*";
        }

        /// <summary>
        /// The name of a file type in the save-as menu, e.g. "SAT".
        /// </summary>
        public string getFileSearchTypeName(FileType fileType)
        {
            return fileType.ToString();
        }

        /// <summary>
        /// The folder a save dialog starts in: the last save-as folder, else My Documents.
        /// </summary>
        public string getSaveDir(SaveFileDirType dirType)
        {
            string dir = null;
            switch (dirType)
            {
                case SaveFileDirType.SAVEAS:
                case SaveFileDirType.DataExport:
                case SaveFileDirType.TrendDataExport:
                    dir = Properties.Settings.Default.filePath_SaveAs;
                    break;
                default:
                    dir = Properties.Settings.Default.open_fullPath;
                    break;
            }
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
            {
                dir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }
            return dir;
        }

        /// <summary>
        /// The open dialog's start folder: the given one if it still exists, else My Documents.
        /// </summary>
        public string getInitPath(string path)
        {
            if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                return path;
            }
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        /// <summary>
        /// The companion of an image file, as the snapshots write it: a .ccd of the same name, or
        /// "name_ccd.jpg"/"name_ccd.bmp"; SAT/SAR give the IR file back from a companion.
        /// </summary>
        public string getCCDFileName(string fileFullName, FileType fileType)
        {
            if (string.IsNullOrEmpty(fileFullName))
            {
                return "";
            }
            string name = Path.GetFileNameWithoutExtension(fileFullName);
            if (name.EndsWith("_ccd", StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(0, name.Length - 4);
            }
            string dir = Path.GetDirectoryName(fileFullName);
            switch (fileType)
            {
                case FileType.JPG:
                case FileType.BMP:
                    return Path.Combine(dir, name + "_ccd." + fileType.ToString().ToLower());
                default:
                    return Path.Combine(dir, name + "." + fileType.ToString().ToLower());
            }
        }

        /// <summary>
        /// True when the visible-light file of the IR window exists on disk.
        /// </summary>
        public bool checkExistCCDFileState(UserC_IR_SubWin UC_IR_subwin)
        {
            string fileName = UC_IR_subwin.dcl.fileFullName;
            return File.Exists(getCCDFileName(fileName, FileType.CCD)) || File.Exists(getCCDFileName(fileName, FileType.JPG))
                || File.Exists(getCCDFileName(fileName, FileType.BMP));
        }

        /// <summary>
        /// True when the visible-light file of the IR window may be opened beside it (in the
        /// wizard only while its "related file" box is on).
        /// </summary>
        public bool checkOpenCCDFileState(UserC_IR_SubWin UC_IR_subwin)
        {
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard && !fm.dfm.flag_VidzardOpenCCDfile)
            {
                return false;
            }
            return checkExistCCDFileState(UC_IR_subwin);
        }

        public SatFileInfo initSatFileInfo(string fileFullName)
        {
            SatFileInfo info = new SatFileInfo();
            info.FullName = fileFullName;
            info.LastWriteTime = File.Exists(fileFullName) ? File.GetLastWriteTime(fileFullName) : DateTime.Now;
            return info;
        }

        public SatFileInfo initWelroTecFileInfo(UserC_IR_SubWin UC_IR_subwin)
        {
            return initSatFileInfo(UC_IR_subwin.dcl.fileFullName);
        }

        /// <summary>
        /// Only IR files (SAT, SAR, JPG, SAZ) take part in a batch report.
        /// </summary>
        public bool checkFileBatchReport(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToUpper();
            return File.Exists(fileName) && (ext == ".SAT" || ext == ".SAR" || ext == ".JPG" || ext == ".SAZ");
        }

        /// <summary>
        /// The checked files of the batch-report explorer.
        /// </summary>
        public string[] getBatchReportFile()
        {
            List<string> files = new List<string>();
            ListView listView = fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_listView_files.listView_files;
            foreach (ListViewItem item in listView.CheckedItems)
            {
                if (item.Tag != null && checkFileBatchReport(item.Tag.ToString()))
                {
                    files.Add(item.Tag.ToString());
                }
            }
            return files.ToArray();
        }

        /// <summary>
        /// A file is shown checked in a file list while a window of the mode shows it.
        /// </summary>
        public bool getListViewItemCheckState(string fileName, bool isAnalysis)
        {
            List<FormAnalysis> list = isAnalysis ? getfAnalysisList() : getfAnalysisList(SystemMode.Report);
            return list.Any(f => !checkfAnalysisIsDispose(f)
                && string.Equals(f.UC_C_subwin.UC_IR_subwin.dcl.fileFullName, fileName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Whether the check mark of a file changes: unchecking waits until no other window shows
        /// the file.
        /// </summary>
        public bool getSetCheckedState(string fileName, bool flagChecked, FileType fileType)
        {
            if (flagChecked)
            {
                return true;
            }
            if (fileType == FileType.CCD)
            {
                return !getfVisualImageList().Any(f => !checkfVisualImageIsDispose(f)
                    && string.Equals(f.UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD, fileName, StringComparison.OrdinalIgnoreCase));
            }
            return getfAnalysisList().Count(f => !checkfAnalysisIsDispose(f) && !f.UC_C_subwin.UC_IR_subwin.dcl.m_flagDispose
                && string.Equals(f.UC_C_subwin.UC_IR_subwin.dcl.fileFullName, fileName, StringComparison.OrdinalIgnoreCase)) == 0;
        }

        /// <summary>
        /// A drop (screen point) is taken only where the list is shown.
        /// </summary>
        public bool getTabControlShownState(int x, int y, Control control)
        {
            return control.Visible && control.RectangleToScreen(control.ClientRectangle).Contains(x, y);
        }

        /// <summary>
        /// Time of a file frame: FILETIME ticks (100 ns since 1601) in local time.
        /// </summary>
        public static DateTime GetFileTime(long fileTime)
        {
            try
            {
                return DateTime.FromFileTime(fileTime);
            }
            catch (ArgumentOutOfRangeException)
            {
                return DateTime.MinValue;
            }
        }

        public static DateTime GetFileTime(double fileTime)
        {
            return GetFileTime((long)fileTime);
        }

        public static string GetFileTimeStr(long fileTime)
        {
            return GetFileTime(fileTime).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// A template or workspace was opened: it joins the recent files.
        /// </summary>
        public void openTemplateFileChangeState(string templatePath)
        {
            if (!string.IsNullOrEmpty(templatePath) && File.Exists(templatePath))
            {
                fm.openInterfaceFun.SetRecentlyFiles(templatePath);
            }
        }

        #endregion

        #region 图像命令

        /// <summary>
        /// The image settings window of the analysis window, opened on the given page.
        /// </summary>
        public void irSet(FormAnalysis fAnalysis, IRSettingStyle style)
        {
            // "-1" is the whole image.
            irSet(fAnalysis, style, new List<string> { "-1" });
        }

        public void irSet(FormAnalysis fAnalysis, IRSettingStyle style, List<string> list_chartSn)
        {
            if (checkfAnalysisIsDispose(fAnalysis))
            {
                return;
            }
            using (FormIRSetting fIRSetting = new FormIRSetting(fAnalysis, list_chartSn))
            {
                fIRSetting.IrSetStyle = style;
                fIRSetting.ShowDialog(fm);
            }
            updataChannelDetailsInfo(fAnalysis);
        }

        /// <summary>
        /// Tool→Data export: the export window of the analysis window.
        /// </summary>
        public void showDataExport(FormAnalysis fAnalysis)
        {
            if (checkfAnalysisIsDispose(fAnalysis))
            {
                return;
            }
            using (FormExport fExport = new FormExport(fAnalysis))
            {
                getAbsolutenessPoint(fAnalysis.UC_C_subwin.controlParent, fExport, fm);
                fExport.ShowDialog(fm);
            }
        }

        /// <summary>
        /// Monitor→Record setting: the recording options of the current window.
        /// </summary>
        public void showRecordSet()
        {
            FormAnalysis fAnalysis = fm.dfm.curObject.fAnalysis;
            if (checkfAnalysisIsDispose(fAnalysis))
            {
                return;
            }
            using (FormRecordOption fRecord = new FormRecordOption(fAnalysis))
            {
                fRecord.ShowDialog(fm);
            }
        }

        /// <summary>
        /// File→Data load bin: the data-bin window of the current USB channel.
        /// </summary>
        public void openDataloadBinMode()
        {
            FormAnalysis fAnalysis = fm.dfm.curObject.fAnalysis;
            if (checkfAnalysisIsDispose(fAnalysis))
            {
                return;
            }
            if (fm.dfm.manageObjList.fDataBinMode != null && !fm.dfm.manageObjList.fDataBinMode.IsDisposed)
            {
                fm.dfm.manageObjList.fDataBinMode.Activate();
                return;
            }
            FormDataBinMode fDataBinMode = new FormDataBinMode(fAnalysis.UC_C_subwin.UC_IR_subwin);
            fm.dfm.manageObjList.fDataBinMode = fDataBinMode;
            fDataBinMode.Show(fm);
        }

        public void deleteDatabinForm(UserC_IR_SubWin UC_IR_subwin)
        {
            FormDataBinMode fDataBinMode = fm.dfm.manageObjList.fDataBinMode;
            if (fDataBinMode != null && fDataBinMode.UC_IR_subwin == UC_IR_subwin)
            {
                fDataBinMode.closeForm();
            }
        }

        /// <summary>
        /// Removes the trend curves of the window's chart ("-1": all its charts).
        /// </summary>
        public void deletFormTrendChart(UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
            foreach (FormTrend fTrend in getfTrendList())
            {
                if (checkTrendDispose(fTrend))
                {
                    continue;
                }
                if (chartSn == "-1")
                {
                    foreach (string sn in UC_IR_subwin.dg.chartInfoDic.Keys.ToArray())
                    {
                        fTrend.operateTrend.deleteChart(UC_IR_subwin, sn, fTrend.UC_C_trend.dataTrend);
                    }
                    fTrend.operateTrend.deleteChart(UC_IR_subwin, UC_IR_subwin.dcl.formSn, fTrend.UC_C_trend.dataTrend);
                }
                else
                {
                    fTrend.operateTrend.deleteChart(UC_IR_subwin, chartSn, fTrend.UC_C_trend.dataTrend);
                }
            }
        }

        /// <summary>
        /// Removes the rows of the window's chart ("-1": all its rows) from the report tables.
        /// </summary>
        public void deleteReportGridView(UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
            if (UC_IR_subwin.fAnalysis != null)
            {
                fm.operateGridView.operateGridViewCellValue(UC_IR_subwin.fAnalysis, chartSn, Edit.Delete);
            }
        }

        public void resetTrendLayerName(FormAnalysis fAnalysis, string chartSn)
        {
            foreach (FormTrend fTrend in getfTrendList())
            {
                if (!checkTrendDispose(fTrend))
                {
                    fTrend.operateTrend.resetLayerName(fAnalysis, chartSn);
                }
            }
        }

        /// <summary>
        /// On a new frame or changed temperatures (message 1125: channel id, layer id) the rows of
        /// the right-hand lists and the trend curves of the window are brought up to date. When
        /// playing pauses or ends (1194, 1195) every row shows the frame the picture stopped on,
        /// which the frame count of setUpdateState may have passed over.
        /// </summary>
        public void updateRelateToIRData(UserC_IR_SubWin UC_IR_subwin, Message message)
        {
            if (message.Msg == 1194 || message.Msg == 1195)
            {
                fm.opeateListView.upDataListViewsItem(UC_IR_subwin.fAnalysis);
                return;
            }
            if (message.Msg != 1125 || !UC_IR_subwin.Flag_UpDating)
            {
                return;
            }
            fm.opeateListView.upDataListViewsItem((int)message.WParam, (int)message.LParam);
            // A shape's own message refreshes its row; the window's charts follow the whole
            // image's message (layer 0), once a frame.
            if ((int)message.LParam != 0)
            {
                return;
            }
            foreach (FormTrend fTrend in getfTrendList())
            {
                if (!checkTrendDispose(fTrend))
                {
                    fTrend.operateTrend.updataChannelCharts(UC_IR_subwin.dcl.channel_Id, -1, true);
                }
            }
        }

        /// <summary>
        /// The details list of the window: its temperatures read again from the channel (which also
        /// relabels the scale, as a new frame does), then its rows written in the current unit.
        /// </summary>
        public void updataChannelDetailsInfo(FormAnalysis fAnalysis)
        {
            if (checkfAnalysisIsDispose(fAnalysis) || fAnalysis.UC_listView_details == null)
            {
                return;
            }
            fAnalysis.UC_listView_details.operateDetails.UpDataDetailsListView(fAnalysis);
            fAnalysis.UC_listView_details.operateDetails.UpDataCannnelInfo();
        }

        /// <summary>
        /// Shows or hides the details picture box of the window's palette bar.
        /// </summary>
        public void setDetailsPicturboxState(UserC_Container_SubWin UC_C_subwin, bool visible)
        {
            if (UC_C_subwin == null || UC_C_subwin.UC_PS_fAnalysis == null)
            {
                return;
            }
            UC_C_subwin.UC_PS_fAnalysis.pictureBox_right.Visible = visible;
        }

        /// <summary>
        /// Checks the layout item of the window's context menu and arranges IR and visible image.
        /// </summary>
        public void setselectMenueItemState(UserC_IR_SubWin UC_IR_subwin, ToolStripMenuItem item, ViewArrange viewArrange)
        {
            if (item.Owner != null)
            {
                foreach (ToolStripItem sibling in item.Owner.Items)
                {
                    ToolStripMenuItem menuItem = sibling as ToolStripMenuItem;
                    if (menuItem != null)
                    {
                        menuItem.Checked = false;
                    }
                }
            }
            item.Checked = true;
            UC_IR_subwin.UC_C_subwin.viewArrange = viewArrange;
            UC_IR_subwin.UC_C_subwin.PerformLayout();
        }

        /// <summary>
        /// The lock and hide items of the chart menu: the item's check mark becomes the lock or
        /// hide flag of the selected charts. A locked chart is neither moved nor deleted; a
        /// hidden one's layer is not drawn.
        /// </summary>
        public void setChartFlag(UserC_IR_SubWin UC_IR_subwin, ToolStripMenuItem item)
        {
            item.Checked = !item.Checked;
            foreach (string sn in UC_IR_subwin.dwg.m_SelectedCharts)
            {
                if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(sn))
                {
                    continue;
                }
                ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[sn];
                if (item == fm.tSpMnu_Tool_Paint_Lock_L0044)
                {
                    chartInfo.flag_lock = item.Checked;
                }
                else
                {
                    chartInfo.flag_hiden = item.Checked;
                    FrameWork.FrameWork.SetLayerVisible(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, !item.Checked);
                }
            }
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
            UC_IR_subwin.Refresh();
        }

        /// <summary>
        /// The image-adjust data of the window follow the system setting unless the file has its
        /// own.
        /// </summary>
        public void checkIrSetDataImageAdjust(UserC_Container_SubWin UC_C_subwin)
        {
            if (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust == null)
            {
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust = fm.dfm.data_System_Image.imageAdjust.CopyTo();
            }
        }

        /// <summary>
        /// Whether the reflection temperature row is shown for the window's file.
        /// </summary>
        public bool getReflectionTempShowState(UserC_IR_SubWin UC_IR_subwin)
        {
            return UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_IDE_S || UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_IDE_D;
        }

        /// <summary>
        /// Shows the reflection temperature input only where the file carries it.
        /// </summary>
        public void setReflectionTemp(UserC_IR_SubWin UC_IR_subwin, Control upDown, Label label)
        {
            bool show = getReflectionTempShowState(UC_IR_subwin);
            upDown.Visible = show;
            label.Visible = show;
        }

        /// <summary>
        /// Keeps the minimum below the maximum: the box just changed bounds the other one.
        /// </summary>
        public void checkNumericUpDownValue(NumericUpDown upDown_min, NumericUpDown upDown_max, DataType dataType)
        {
            if (dataType == DataType.MinTemp)
            {
                upDown_max.Minimum = Math.Min(upDown_min.Value, upDown_max.Maximum);
            }
            else
            {
                upDown_min.Maximum = Math.Max(upDown_max.Value, upDown_min.Minimum);
            }
        }

        /// <summary>
        /// Gives a temperature box its full range back (±9999) before new values are set, so
        /// the bounds another box set cannot refuse them.
        /// </summary>
        public void resetNumericUpDownState(NumericUpDown upDown)
        {
            upDown.Minimum = -9999;
            upDown.Maximum = 9999;
        }

        /// <summary>
        /// Ties the emissivity box to the main window; an emissivity lies in (0, 1].
        /// </summary>
        public void dataBindEmissivity(UserC_ComboboxGridView UC_emissivity)
        {
            UC_emissivity.fm = fm;
            UC_emissivity.numericUpDown_Temp_Emissivty.Minimum = 0.01M;
            UC_emissivity.numericUpDown_Temp_Emissivty.Maximum = 1M;
        }

        /// <summary>
        /// The whole image and the layers of the window, as items of a choice box.
        /// </summary>
        public void dataBindComboBox(UserC_IR_SubWin UC_IR_subwin, ComboBox comboBox)
        {
            comboBox.Items.Clear();
            comboBox.Items.Add(creatItem(fm.languageFun.GetCodeText("wholeimg"), "-1"));
            foreach (KeyValuePair<string, ChartInfo> item in UC_IR_subwin.dg.chartInfoDic)
            {
                if (checkGraphicIsLayer(item.Value.chart_id))
                {
                    comboBox.Items.Add(creatItem(item.Value.chartParam.LayerName, item.Key));
                }
            }
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Splits the user data of a channel ("|"-separated, in this order) into its fields; a
        /// missing field keeps its value.
        /// </summary>
        public void AnalysisUserDataStr(ref string userName, ref string jobNumber, ref string address, ref string action,
            ref string subTitle, ref string introduction, ref string remarks, ref string summation, string userData)
        {
            string[] parts = (userData ?? "").Split('|');
            string get(int i, string old) => i < parts.Length && parts[i].Length > 0 ? parts[i] : old;
            userName = get(0, userName);
            jobNumber = get(1, jobNumber);
            address = get(2, address);
            action = get(3, action);
            subTitle = get(4, subTitle);
            introduction = get(5, introduction);
            remarks = get(6, remarks);
            summation = get(7, summation);
        }

        #endregion

        #region 机型

        /// <summary>
        /// The camera models as items (name, MachineType): for live USB only those with a
        /// connection default, else all.
        /// </summary>
        public void dataBindMachineType(ComboBox comboBox, bool usbOnly)
        {
            comboBox.Items.Clear();
            IEnumerable<MachineType> types = usbOnly && fm.dfm.dic_monitorDefaultSet != null && fm.dfm.dic_monitorDefaultSet.Count > 0
                ? fm.dfm.dic_monitorDefaultSet.Keys
                : Enum.GetValues(typeof(MachineType)).Cast<MachineType>();
            foreach (MachineType type in types)
            {
                comboBox.Items.Add(new EnumItem(type.ToString().Replace("DEVICETYPE_", ""), type));
            }
        }

        /// <summary>
        /// The IR file types as items (name, ENUM_IRFILE_TYPE), for the file search.
        /// </summary>
        public void dataBindFileMachineType(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (ENUM_IRFILE_TYPE type in Enum.GetValues(typeof(ENUM_IRFILE_TYPE)))
            {
                comboBox.Items.Add(new EnumItem(type.ToString().Replace("IRTYPE_", ""), type));
            }
        }

        /// <summary>
        /// Selects the model in the box (the first one when it is not there).
        /// </summary>
        public void initSelectMachineType(ComboBox comboBox, MachineType machineType)
        {
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                EnumItem item = comboBox.Items[i] as EnumItem;
                if (item != null && (MachineType)item.obj == machineType)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
            if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        public MachineType getMachineType(object sender)
        {
            EnumItem item = ((ComboBox)sender).SelectedItem as EnumItem;
            return item == null ? fm.dfm.m_machineType : (MachineType)item.obj;
        }

        /// <summary>
        /// The lens and range the model's connection default uses; lensId -1 when it has none.
        /// </summary>
        public TempRangeItemData getMachineDefualtLensAndRangeID(MachineType machineType)
        {
            DataMonitorsConnectSet connectSet;
            if (fm.dfm.dic_monitorDefaultSet != null && fm.dfm.dic_monitorDefaultSet.TryGetValue(machineType, out connectSet)
                && connectSet.tempRange != null)
            {
                return connectSet.tempRange.tempRangeItemData;
            }
            TempRangeItemData none = new TempRangeItemData();
            none.lensId = -1;
            none.lensRangeId = -1;
            return none;
        }

        #endregion

        #region 绘图工具

        /// <summary>
        /// Selects a drawing tool; choosing the tool already selected puts it down again. The
        /// tool in force is dfm.lastGraphic, which DrawGraphs reads.
        /// </summary>
        public void setSelectGraphicButtonState(Graphic graphic, ToolStripButton button, ToolStripMenuItem menuItem)
        {
            bool deselect = graphic == fm.dfm.lastGraphic;
            if (lastStripButton_Graphic != null) lastStripButton_Graphic.Checked = false;
            if (lastStripMenuItem_Graphic != null) lastStripMenuItem_Graphic.Checked = false;
            if (deselect)
            {
                fm.dfm.lastGraphic = Graphic.PreSelect;
                lastStripButton_Graphic = null;
                lastStripMenuItem_Graphic = null;
            }
            else
            {
                fm.dfm.lastGraphic = graphic;
                lastStripButton_Graphic = button;
                lastStripMenuItem_Graphic = menuItem;
                if (button != null) button.Checked = true;
                if (menuItem != null) menuItem.Checked = true;
            }
        }

        /// <summary>
        /// The wizard's tool boxes: a selected box is drawn sunken.
        /// </summary>
        public void setSelectGraphicButtonState(Graphic graphic, PictureBox box)
        {
            bool deselect = graphic == fm.dfm.lastGraphic;
            if (lastPictureBox_Graphic != null) lastPictureBox_Graphic.BorderStyle = BorderStyle.None;
            if (deselect)
            {
                fm.dfm.lastGraphic = Graphic.PreSelect;
                lastPictureBox_Graphic = null;
            }
            else
            {
                fm.dfm.lastGraphic = graphic;
                lastPictureBox_Graphic = box;
                if (box != null) box.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        public void clearSelectGraphicButtonState(UserC_IR_SubWin UC_IR_subwin)
        {
            if (fm.dfm.lastGraphic != Graphic.PreSelect)
            {
                setSelectGraphicButtonState(fm.dfm.lastGraphic, lastStripButton_Graphic, lastStripMenuItem_Graphic);
            }
            UC_IR_subwin.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The delete tool is off while a polygon or polyline is being drawn; with all, Delete all
        /// follows too.
        /// </summary>
        public void setDeleteShortCutState(bool all, bool enabled)
        {
            fm.toolStripBtn_drawing_delete_L0059.Enabled = enabled;
            fm.tSpMnu_Tool_Paint_Delete_L0059.Enabled = enabled;
            if (all)
            {
                fm.tSpMnu_Tool_Paint_DeleteAll_L0060.Enabled = enabled;
            }
        }

        /// <summary>
        /// Report toolbar: arrow, table or text box to add with the next click; again puts it
        /// down.
        /// </summary>
        public void setReportSelectButtonState(AddObject addObject, ToolStripMenuItem menuItem, ToolStripButton button)
        {
            bool deselect = fm.dfm.lastAddObj == addObject;
            if (lastStripButton_AddObj != null) lastStripButton_AddObj.Checked = false;
            if (lastStripMenuItem_AddObj != null) lastStripMenuItem_AddObj.Checked = false;
            fm.dfm.lastAddObj = deselect ? AddObject.None : addObject;
            lastStripButton_AddObj = deselect ? null : button;
            lastStripMenuItem_AddObj = deselect ? null : menuItem;
            menuItem.Checked = button.Checked = !deselect;
        }

        #endregion

        #region 主窗体状态

        /// <summary>
        /// Start: the edition choice, when asked for at start; a chosen edition gets its menus. The
        /// menus of the edition in use stay as the start leaves them: the wizard layout that the start
        /// opens next takes the batch report page, which the edition menus may remove.
        /// </summary>
        public void setEditionState()
        {
            if (fm.dfm.data_System_Application.showSwitchEdit)
            {
                // The window writes its choice into dfm.SystemEdition; it takes effect only
                // through switchEdition, which keeps to the licence.
                SystemEdition edition = fm.dfm.SystemEdition;
                DialogResult result;
                using (FormSwitchEdition fSwitch = new FormSwitchEdition(fm))
                {
                    result = fSwitch.ShowDialog(fm);
                }
                SystemEdition chosen = fm.dfm.SystemEdition;
                fm.dfm.SystemEdition = edition;
                if (result == DialogResult.OK && chosen != edition)
                {
                    switchEdition(chosen);
                }
            }
        }

        /// <summary>
        /// Help→Switch: the menus of another edition. The licence stays in force: an edition that
        /// offers a feature the licensed edition lacks is refused (message M009, as IsTest gives).
        /// </summary>
        public void switchEdition(SystemEdition edition)
        {
            foreach (string key in fm.dfm.dic_versionInfo.Keys)
            {
                if (fm.setEdition.GetVersionsInfo(key, edition) && !fm.setEdition.GetVersionsInfo(key, fm.setEdition.sysEdition))
                {
                    MessageBox.Show(fm.languageFun.GetCodeText("M009"), fm.languageFun.GetCodeText("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    fm.setEdition.SetFormMainButton();
                    return;
                }
            }
            fm.dfm.SystemEdition = edition;
            fm.setEdition.SetFormMainButton();
            FrameWork.FrameWork.CheckEditionInfo((int)edition);
            setFormMainText();
        }

        public void setFormMainText()
        {
            fm.Text = Application.ProductName + " " + fm.dfm.version + " [" + fm.dfm.SystemEdition.ToString() + "]";
        }

        public void setVizardFormMainText()
        {
            fm.Text = Application.ProductName + " " + fm.dfm.version;
        }

        /// <summary>
        /// The version text of the About boxes.
        /// </summary>
        public string initFormValue()
        {
            return fm.dfm.SystemEdition.ToString() + " " + fm.dfm.version;
        }

        public bool getNoAngentState()
        {
            return fm.dfm.flag_NOAngent;
        }

        /// <summary>
        /// About boxes: the web address opens in the browser (through the shell, as the older
        /// About windows do).
        /// </summary>
        public void linkWWW(string address)
        {
            address = address.Trim();
            if (!address.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                address = "http://" + address;
            }
            MileRex.WinShell.Mail.ShellExecute(0, "open", address, string.Empty, string.Empty, 1);
        }

        public void linkEmail(string address)
        {
            MileRex.WinShell.Mail.ShellExecute(0, string.Empty, "mailto:" + address.Trim(), string.Empty, string.Empty, 1);
        }

        /// <summary>
        /// Help→Content: joined with the older generation's help of the agent and language
        /// (ProfessionalFunction.showSystemHelp).
        /// </summary>
        public void ShowHelp()
        {
            fm.proFunction.showSystemHelp();
        }

        /// <summary>
        /// View menu: shows or hides the side page that the item's Tag holds.
        /// </summary>
        public void SetSidebarTool(ToolStripMenuItem item, P_Position position)
        {
            TabPage page = item.Tag as TabPage;
            if (page == null)
            {
                return;
            }
            TabControl tabControl = position == P_Position.Left ? fm.UC_tab_left.tabControl_left : fm.UC_tab_right.tabControl_right;
            Panel panel = position == P_Position.Left ? fm.panel_Left : fm.panel_Right;
            item.Checked = !item.Checked;
            if (item.Checked)
            {
                if (!tabControl.TabPages.Contains(page))
                {
                    tabControl.TabPages.Add(page);
                }
                tabControl.SelectedTab = page;
            }
            else
            {
                tabControl.TabPages.Remove(page);
            }
            panel.Visible = tabControl.TabPages.Count > 0;
            if (position == P_Position.Left)
            {
                fm.UC_tab_left.selectIndexChanged(tabControl);
            }
            else
            {
                fm.UC_tab_right.selectIndexChanged(tabControl);
            }
        }

        /// <summary>
        /// View→Batch report: shows the batch-report page and makes the report mode current.
        /// </summary>
        public void setReportMenuItemState()
        {
            SetSidebarTool(fm.tSMnu_View_BatchReport_L0102, P_Position.Left);
        }

        /// <summary>
        /// The toolbars and menu items follow the current window: the state of its channel
        /// (a visible image's when that window is the active one, else the current analysis
        /// window's) enables what its source allows; without a window they are off but the
        /// monitor connections, outside report mode.
        /// </summary>
        public void SetFormToolStipButton_FocusIR()
        {
            FormAnalysis fAnalysis = fm.dfm.curObject.fAnalysis;
            FormVisualImage fVisualImage = fm.ActiveMdiChild as FormVisualImage;
            bool hasIR = !checkfAnalysisIsDispose(fAnalysis);
            Factory_ChannelState channelState = (fVisualImage != null ? Factory_ChannelState.getChannelState(fVisualImage.channelMode) : null)
                ?? (hasIR ? Factory_ChannelState.getChannelState(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode) : null)
                ?? new Factory_ChannelState();
            channelState.fm = fm;
            channelState.fAnalysis = fAnalysis;
            channelState.UC_IR_subwin = hasIR ? fAnalysis.UC_C_subwin.UC_IR_subwin : null;
            if (!channelState.setChannelState())
            {
                channelState.setToolButtonState(hasIR);
                channelState.setMenuToolButtonState(hasIR);
                fm.tSpMnu_Monitor_USB_L0106.Enabled = fm.tSpMnu_Monitor_NET_L0107.Enabled = fm.dfm.m_systemMode != SystemMode.Report;
            }
        }

        /// <summary>
        /// The charts of a window changed: when it is the current one, the toolbars follow it again.
        /// </summary>
        public void SetFormToolStipButton_FocusChart(FormAnalysis fAnalysis)
        {
            if (fAnalysis == fm.dfm.curObject.fAnalysis)
            {
                SetFormToolStipButton_FocusIR();
            }
        }

        /// <summary>
        /// Report tool bars are shown in report mode only.
        /// </summary>
        public void SetFormToolStipButton_SystemMode()
        {
            bool report = fm.dfm.m_systemMode == SystemMode.Report;
            fm.toolStrip_reportControl.Visible = report;
            fm.toolStrip_font.Visible = report;
        }

        /// <summary>
        /// The zoom steps of the zoom box, those of the window size setting: item n is 0.5 × (n + 1).
        /// </summary>
        public void addZoomItem(ToolStripComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (float factor in new[] { 0.5f, 1f, 1.5f, 2f, 2.5f, 3f })
            {
                comboBox.Items.Add(new ListItemZoom(factor));
            }
        }

        /// <summary>
        /// The temperature unit in use, kept for the next start, its item checked.
        /// </summary>
        public void SetTempStanderState(TemperatureStandard standard)
        {
            fm.dfm.tempStandard = standard;
            Properties.Settings.Default.tempStandard = standard.ToString();
            fm.tSpMnu_System_TempStandard_C_L011.Checked = standard == TemperatureStandard.C;
            fm.tSpMnu_System_TempStandard_F_L0114.Checked = standard == TemperatureStandard.F;
            fm.tSpMnu_System_TempStandard_K_L0115.Checked = standard == TemperatureStandard.K;
            fm.UC_tab_right.UC_SystemExpolrer.UC_info_SystemSet.initInfo();
        }

        public void setLengthStanderState(LengthStandard standard)
        {
            fm.dfm.lengthStandard = standard;
            Properties.Settings.Default.lengthStandard = standard.ToString();
            fm.ToolStripMenuItem_meter_L1070.Checked = standard == LengthStandard.Meter;
            fm.ToolStripMenuItem_ft_L1071.Checked = standard == LengthStandard.Ft;
            fm.UC_tab_right.UC_SystemExpolrer.UC_info_SystemSet.initInfo();
        }

        /// <summary>
        /// System→Unit °C/°F/K: converts the temperatures shown and keeps the choice.
        /// </summary>
        public void setSelectButtonTempStanderState(TemperatureStandard standard)
        {
            if (fm.dfm.tempStandard == standard)
            {
                return;
            }
            TemperatureStandard old = fm.dfm.tempStandard;
            SetTempStanderState(standard);
            fm.convertTemp.convertSystemTempdataEvent(-1, old, standard);
        }

        public void setSelectButtonLengthStanderState(LengthStandard standard)
        {
            setLengthStanderState(standard);
        }

        /// <summary>
        /// A new current analysis window: its menus, toolbars and details.
        /// </summary>
        public void fAnalysis_switch(FormAnalysis fAnalysis)
        {
            if (checkfAnalysisIsDispose(fAnalysis))
            {
                return;
            }
            fm.setEdition.setFormAnalysisState(fAnalysis);
            SetFormToolStipButton_FocusIR();
            SetFormToolStipButton_FocusChart(fAnalysis);
            fm.tSpBtn_zoomSize_L0186.Text = (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor * 100).ToString() + "%";
            updataChannelDetailsInfo(fAnalysis);
        }

        public void fAnalysisImage_switch(FormVisualImage fVisualImage)
        {
            if (checkfVisualImageIsDispose(fVisualImage))
            {
                return;
            }
            fm.setEdition.visableFormfuse(fVisualImage);
            SetFormToolStipButton_FocusIR();
        }

        /// <summary>
        /// A click in a channel makes it current: its window in the analysis area, or its object
        /// on a report page.
        /// </summary>
        public void activedParentContainer(UserC_Container_SubWin UC_C_subwin)
        {
            Form form = UC_C_subwin.controlParent as Form;
            if (form != null)
            {
                if (fm.ActiveMdiChild != form)
                {
                    form.Activate();
                }
                return;
            }
            UserC_Drag_Drop_Object dragDrop = UC_C_subwin.controlParent as UserC_Drag_Drop_Object;
            if (dragDrop != null)
            {
                fm.dfm.curObject.UC_Drag_Drop_obj = dragDrop;
                dragDrop.BringToFront();
            }
            if (UC_C_subwin.fAnalysis != null)
            {
                fm.dfm.curObject.fAnalysis = UC_C_subwin.fAnalysis;
            }
            else if (UC_C_subwin.fVisualImage != null)
            {
                fm.dfm.curObject.fVisualImage = UC_C_subwin.fVisualImage;
            }
        }

        /// <summary>
        /// While a spliced channel is open its toolbar button stays off.
        /// </summary>
        public void setSplitChannelState(bool enabled)
        {
            fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = enabled;
            fm.tSpMnu_Image_ImageMerging_L0030.Enabled = enabled;
        }

        /// <summary>
        /// Live channels: one USB camera at a time; the connect items come back when it closes.
        /// </summary>
        public void setUSBConnectMenueItemState(ChannelMode channelMode, bool enabled)
        {
            if (channelMode != ChannelMode.S_AD_From_USB)
            {
                return;
            }
            fm.tSpMnu_Monitor_USB_L0106.Enabled = enabled;
            fm.toolStripBun_monitors_USB_L0164.Enabled = enabled;
        }

        public void setNetConnectState(UserC_IR_SubWin UC_IR_subwin, bool connected)
        {
            if (UC_IR_subwin.dcl.channelMode != ChannelMode.S_AD_From_NET)
            {
                return;
            }
            fm.tSpMnu_Monitor_Setting_L0108.Enabled = connected;
        }

        /// <summary>
        /// Whether a function may run now: not while a batch report is being made.
        /// </summary>
        public bool checkFuctionState()
        {
            return !fm.openTemplateFile.flag_bachReport;
        }

        /// <summary>
        /// The title of an analysis window: its file name, or the channel for live channels.
        /// </summary>
        public string initTitle(UserC_IR_SubWin UC_IR_subwin)
        {
            string fileName = UC_IR_subwin.dcl.fileFullName;
            if (!string.IsNullOrEmpty(fileName))
            {
                return Path.GetFileName(fileName);
            }
            return "IR" + UC_IR_subwin.dcl.channel_Id.ToString();
        }

        public string initTitle(FormVisualImage fVisualImage)
        {
            string fileName = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD;
            return string.IsNullOrEmpty(fileName) ? "CCD" + fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id : Path.GetFileName(fileName);
        }

        public string initTitle(Form form)
        {
            FormAnalysis fAnalysis = form as FormAnalysis;
            if (fAnalysis != null)
            {
                return initTitle(fAnalysis.UC_C_subwin.UC_IR_subwin);
            }
            FormVisualImage fVisualImage = form as FormVisualImage;
            return fVisualImage != null ? initTitle(fVisualImage) : form.Text;
        }

        /// <summary>
        /// The title of a window's series and scale: the window's title.
        /// </summary>
        public string setText(UserC_Container_SubWin UC_C_subwin)
        {
            return UC_C_subwin.UC_IR_subwin != null ? initTitle(UC_C_subwin.UC_IR_subwin) : initTitle(UC_C_subwin.fVisualImage);
        }

        #endregion

        #region 窗口排列

        public void tileHorizontalForm(ToolStripMenuItem item, SortFile sortFile)
        {
            arrangeForms(item, sortFile, MdiLayout.TileHorizontal);
        }

        public void tileVerticalForm(ToolStripMenuItem item, SortFile sortFile)
        {
            arrangeForms(item, sortFile, MdiLayout.TileVertical);
        }

        public void cascadeForm(ToolStripMenuItem item, SortFile sortFile)
        {
            arrangeForms(item, sortFile, MdiLayout.Cascade);
        }

        /// <summary>
        /// Orders the windows by file name or file time (activation order gives the MDI order),
        /// then lays them out.
        /// </summary>
        private void arrangeForms(ToolStripMenuItem item, SortFile sortFile, MdiLayout layout)
        {
            List<Form> forms = fm.MdiChildren.Where(f => f.Visible).ToList();
            Func<Form, string> fileOf = f => f is FormAnalysis ? ((FormAnalysis)f).UC_C_subwin.UC_IR_subwin.dcl.fileFullName
                : f is FormVisualImage ? ((FormVisualImage)f).UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD : f.Text;
            switch (sortFile)
            {
                case SortFile.ByName:
                    forms = forms.OrderBy(f => Path.GetFileName(fileOf(f) ?? ""), StringComparer.OrdinalIgnoreCase).ToList();
                    break;
                case SortFile.ByLastWriteTime:
                    forms = forms.OrderBy(f => File.Exists(fileOf(f)) ? File.GetLastWriteTime(fileOf(f)) : DateTime.MaxValue).ToList();
                    break;
            }
            for (int i = forms.Count - 1; i >= 0; i--)
            {
                forms[i].Activate();
            }
            fm.LayoutMdi(layout);
            item.Checked = true;
        }

        /// <summary>
        /// The border of a window: its size less its client size.
        /// </summary>
        public Size getFormBorderData(Form form)
        {
            return new Size(form.Width - form.ClientSize.Width, form.Height - form.ClientSize.Height);
        }

        /// <summary>
        /// Places a dialog over the middle of the control it belongs to, inside the screen.
        /// </summary>
        public void getAbsolutenessPoint(Control parent, Form form, Control owner)
        {
            Control anchor = parent ?? owner;
            if (anchor == null)
            {
                return;
            }
            Rectangle area = anchor.RectangleToScreen(anchor.ClientRectangle);
            Rectangle screen = Screen.FromControl(owner ?? anchor).WorkingArea;
            int x = area.Left + (area.Width - form.Width) / 2;
            int y = area.Top + (area.Height - form.Height) / 2;
            x = Math.Max(screen.Left, Math.Min(x, screen.Right - form.Width));
            y = Math.Max(screen.Top, Math.Min(y, screen.Bottom - form.Height));
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(x, y);
        }

        /// <summary>
        /// Tab headers drawn with the tab's text centred (owner-drawn tab controls).
        /// </summary>
        public void tabControlDrawItem(object sender, DrawItemEventArgs e, TabControl tabControl)
        {
            TabPage page = tabControl.TabPages[e.Index];
            Rectangle rect = tabControl.GetTabRect(e.Index);
            bool selected = e.Index == tabControl.SelectedIndex;
            using (Brush back = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
            {
                e.Graphics.FillRectangle(back, rect);
            }
            TextRenderer.DrawText(e.Graphics, page.Text, e.Font, rect, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        #endregion

        #region 进度与调试

        /// <summary>
        /// Shows the progress window with the title of the given language key.
        /// </summary>
        public void initProcessBar(DataResouce resouce, string titleKey)
        {
            closeProcessBar();
            m_progressBar = new FormprogressBar(fm);
            // Opening a template reports seven steps (OpenTemplateFile).
            m_progressBar.progressBar.Maximum = 7;
            m_progressBar.label_clew.Text = resouce == DataResouce.Form ? fm.languageFun.GetFormText(titleKey) : fm.languageFun.GetCodeText(titleKey);
            m_progressBar.Show(fm);
            Application.DoEvents();
        }

        public void refreshBar()
        {
            if (m_progressBar == null || m_progressBar.IsDisposed)
            {
                return;
            }
            if (m_progressBar.progressBar.Value >= m_progressBar.progressBar.Maximum)
            {
                m_progressBar.progressBar.Value = 0;
            }
            m_progressBar.progressBar.PerformStep();
            Application.DoEvents();
        }

        public void closeProcessBar()
        {
            if (m_progressBar != null && !m_progressBar.IsDisposed)
            {
                // Disposed, not closed: Mono ignores Close while another modal form is active (the closing preview).
                m_progressBar.Dispose();
            }
            m_progressBar = null;
        }

        /// <summary>
        /// Joined with the older generation's showDebuInfo (debug window only).
        /// </summary>
        public void showDebugInfo(string text)
        {
            showDebuInfo(text);
        }

        public void showDebugInfo(string text, bool newLine)
        {
            if (fm.fd == null)
            {
                return;
            }
            if (newLine)
            {
                fm.fd.ShowTextALine(text);
            }
            else
            {
                fm.fd.ShowText(text);
            }
        }

        public void clearDebugInfo()
        {
            if (fm.fd != null)
            {
                fm.fd.clearText();
            }
        }

        /// <summary>
        /// Available physical memory in MB; with a number of MB, whether less than that is left
        /// (opening one more template page needs about as much as the last one took).
        /// </summary>
        public int getSystemMemoryWarning(bool diff)
        {
            return (int)(new Microsoft.VisualBasic.Devices.ComputerInfo().AvailablePhysicalMemory / (1024 * 1024));
        }

        public bool getSystemMemoryWarning(int neededMB)
        {
            return getSystemMemoryWarning(false) < neededMB;
        }

        public void showWarning()
        {
            MessageBox.Show(fm.languageFun.GetCodeText("M037"), fm.languageFun.GetCodeText("Info"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void clearObject(ListView listView)
        {
            listView.Items.Clear();
        }

        #endregion

        #region 打印

        /// <summary>
        /// The paper and orientation of the print document follow the page parameters of the
        /// report; the template keeps them.
        /// </summary>
        public void initPrintDocumnetPaperSize(ReportPageParameter pagePara, UserC_TempLate UC_template)
        {
            PrintDocument document = fm.printDoc;
            PaperKind kind = pagePara.pageType == PageType.A3 ? PaperKind.A3 : pagePara.pageType == PageType.B4 ? PaperKind.B4
                : pagePara.pageType == PageType.B5 ? PaperKind.B5 : PaperKind.A4;
            PaperSize paper = null;
            try
            {
                paper = document.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(p => p.Kind == kind);
            }
            catch (InvalidPrinterException)
            {
            }
            if (paper == null)
            {
                // Hundredths of an inch, as PaperSize wants them.
                Size size = kind == PaperKind.A3 ? new Size(1169, 1654) : kind == PaperKind.B4 ? new Size(984, 1390)
                    : kind == PaperKind.B5 ? new Size(693, 984) : new Size(827, 1169);
                paper = new PaperSize(kind.ToString(), size.Width, size.Height);
            }
            document.DefaultPageSettings.PaperSize = paper;
            document.DefaultPageSettings.Landscape = pagePara.pageState == PageState.Horizontal;
            if (UC_template != null)
            {
                UC_template.dataTemplate.pageParameter = pagePara;
            }
        }

        public void resetPrintDocumnetPaperSize(ReportPageParameter pagePara)
        {
            initPrintDocumnetPaperSize(pagePara, null);
        }

        #endregion
    }
}
