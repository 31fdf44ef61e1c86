/*
 * Opens thermal-image files, real-time camera channels, trend charts and report templates, and
 * creates and registers the forms that show them in the main window. A file path goes from
 * openSystemChannelFils to openSystemChannelFile, then to validatingFile, which sets the shared
 * fm.dfm.m_channelMode, handles template files itself and applies the temperature filter; the
 * channel mode then decides whether creatFormAnalysis or creatFormVisualImage builds the form. The
 * creat* methods bump shared counters and a fresh formSN on fm.dfm before building each form, then
 * register it in the IRTemper object lists or in the current report page, depending on system
 * mode. Failed paths collect in failedFile during a batch open and are reported together when the
 * batch ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;
using ChannelSub;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Component;
using System.Drawing;
using MileRex.Report.UserControls;

namespace MileRex.Business
{
    /// <summary>
    /// Keeps no state of its own apart from the list of failed paths; everything else is read from
    /// and written to the main form fm and its data object fm.dfm.
    /// </summary>
    public class OpenInterfaceFunction
    {
        /// <summary>
        /// The main window; every method here reads and writes shared state through it (fm.dfm
        /// modes, current object, object lists).
        /// </summary>
        public FormMain fm;

        /// <summary>
        /// Rebuilt at the start of each openSystemChannelFils call and appended to by
        /// validatingFile when a file fails the temperature filter; it is read back only once the
        /// batch loop ends.
        /// </summary>
        private List<string> failedFile;

        public OpenInterfaceFunction(FormMain fm)
        {
            this.fm = fm;            
        }

        /// <summary>
        /// file System-channel, visual-image
        /// </summary>
        /// <param name="files"></param>
        public void openSystemChannelFils(string[] files)
        {
            // Null and empty arrays both return before the cursor is changed, so no wait cursor is
            // left behind.
            if (files == null)
            {
                return;
            }
            if (files.Length <= 0)
            {
                return;
            }
            // In Vidzard mode the current analysis form is told to push its user data before the
            // next file replaces it, and only when that form still exists.
            if(fm.dfm.m_appMode == ApplicationMode.Vidzard && !fm.aFunction.checkfAnalysisIsDispose(fm.dfm.curObject.fAnalysis))
            {
                fm.dfm.curObject.fAnalysis.RunUpdateUserDataEvent();
            }

            fm.Cursor = Cursors.WaitCursor;
            // A new list per batch, so failures from an earlier batch are not reported again.
            failedFile = new List<string>();
            object retForm = null;
            int openSuccessFileCount = 0;
            foreach(string para_file in files)
            {
                // Each path is opened with From_New, so its channel mode is read from the file
                // itself rather than taken from the caller.
                retForm = openSystemChannelFile(para_file, ChannelMode.From_New);
                // While related files are being opened, the loop stops and restores the cursor as
                // soon as the expected number of forms has opened. For example, with openFileCount
                // 2 it returns after the second non-null form, skipping any remaining paths and
                // the failure report.
                if ((retForm != null) && fm.dfm.dataOpenWindow.flag_startOpenRelatingFiles)
                {
                    openSuccessFileCount ++;
                    if (openSuccessFileCount == fm.dfm.dataOpenWindow.openFileCount)
                    {
                        fm.Cursor = Cursors.Default;
                        return;
                    }
                }
                // In Vidzard mode only the first path is opened; Vidzard opens return null, so the
                // success count above never moves in this mode.
                if (fm.dfm.m_appMode == ApplicationMode.Vidzard) //56130  连续打开多个Temp733文件，崩溃
                {
                    break;
                }
            }

            //======================Main Thread Report failed file=========================
            string failedMsg = "";
            // Each failed path is followed by "\r", so two failures "a" and "b" give "a\rb\r", and
            // the count plus the C023 text is appended after two spaces.
            foreach (string failed in failedFile)
            {
                failedMsg = failedMsg + failed + "\r";
            }
            fm.Cursor = Cursors.Default;
            // The summary box appears only in Report application mode, and not during a
            // related-files open, where failures are expected and are not recorded anyway.
            if (fm.dfm.m_appMode == ApplicationMode.Report && failedFile.Count > 0
                   && !fm.dfm.dataOpenWindow.flag_startOpenRelatingFiles)
            {
                MessageBox.Show(failedMsg + "  " + failedFile.Count.ToString() + fm.languageFun.resourceCode.GetString("C023"));
            }            
        }

        public object openSystemChannelFile(string fileFullName, ChannelMode channelMode)
        {
            // Vidzard bypasses all validation and form creation: the open file is disposed and the
            // path handed to the Vidzard opener, and null is returned.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                fm.UC_Vizard.DisposeCloseFile();
                fm.initVizardFun.openVizardFile(fileFullName);
                return null;
            }

            object retForm = null;
            try
            {
                // validatingFile also sets fm.dfm.m_channelMode from the file, and the switch
                // below depends on that. A false result covers missing files, filtered files,
                // template files already opened another way, and fused channels.
                if(!validatingFile(fileFullName, channelMode))
                {
                    return retForm;
                }

                // The path is added to the recent-files menu before a form exists, so a file whose
                // form fails to build still appears there.
                SetRecentlyFiles(fileFullName);

                // Stored before the form is constructed, so it is in place while the new form is
                // built.
                fm.dfm.fileFullName = fileFullName;
                switch (fm.dfm.m_channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S:
                    case ChannelMode.S_AD_From_Merge:
                    case ChannelMode.S_Merge_From_IDE:
                    case ChannelMode.S_Splicing_From_IDE:
                        retForm = fm.dfm.curObject.fAnalysis = creatFormAnalysis();
                        break;

                    case ChannelMode.S_CCD_From_IDE:
                        retForm = fm.dfm.curObject.fVisualImage = creatFormVisualImage();
                        break;

                    case ChannelMode.S_AD_From_IDE_H264_Video:
                    case ChannelMode.S_AD_From_IDE_D:
                    case ChannelMode.D_From_IDE_D:
                        // The STD edition refuses these modes; returning here skips the open-file
                        // log line, and the caller gets null.
                        if (fm.dfm.SystemEdition == SystemEdition.STD)
                        {
                            return null;
                        }
                        retForm = fm.dfm.curObject.fAnalysis = creatFormAnalysis();
                        break;

                    case ChannelMode.D_From_IDE_S:
                        retForm = fm.dfm.curObject.fAnalysis = creatFormAnalysis();
                        break;

                    // Unknown modes show M030 with the path; retForm stays null, but the log line
                    // below is still written.
                    default:
                        MessageBox.Show(fm.languageFun.GetCodeText("M030") + fileFullName);
                        break;
                }
                //ViZard 退出程序时没有关闭来 log正在使用文件
                FileIOOperate.WriteLog("Open File " + fm.dfm.m_channelMode.ToString(), fileFullName);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            return retForm;
        }

        /// <summary>
        /// get real-time channel to memory
        /// </summary>
        /// <param name="channelMode"></param>
        public bool openRealTimeChannel(ChannelMode channelMode)
        {
            // Live channels are refused in Report system mode with an information box.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                System.Windows.Forms.MessageBox.Show(fm.languageFun.resourceCode.GetString("C026"), fm.languageFun.resourceCode.GetString("Info"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            FormAnalysis fAnalysis;
            FormVisualImage fVisualImage;
            // The requested mode is written to shared state before the form is created, the same
            // way validatingFile does for files.
            fm.dfm.m_channelMode = channelMode;
            switch (fm.dfm.m_channelMode)
            {
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                    fAnalysis = creatFormAnalysis();
                    // creatFormAnalysis can return a form it has already closed, so the dispose
                    // check and then the dcl.bFlag check both guard before the form becomes
                    // current.
                    if (fm.aFunction.checkfAnalysisIsDispose(fAnalysis))
                    {
                        return false;
                    }
                    if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.bFlag)
                    {
                        return false;
                    }
                    // Only a form that passed both checks replaces the current analysis form; on
                    // failure the current object keeps its old form.
                    fm.dfm.curObject.fAnalysis = fAnalysis;
                    break;

                case ChannelMode.S_CCD_From_NET:
                case ChannelMode.S_CCD_Form_USB:
                    fVisualImage = creatFormVisualImage();
                    if (fm.aFunction.checkfVisualImageIsDispose(fVisualImage))
                    {
                        return false;
                    }
                    if (!fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.bFlag)
                    {
                        return false;
                    }
                    fm.dfm.curObject.fVisualImage = fVisualImage;
                    break;
                // Any mode not listed falls through and returns true without creating a form.
                case ChannelMode.D_From_NET:
                    fAnalysis = creatFormAnalysis();
                    if (fm.aFunction.checkfAnalysisIsDispose(fAnalysis))
                    {
                        return false;
                    }
                    if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.bFlag)
                    {
                        return false;
                    }
                    fm.dfm.curObject.fAnalysis = fAnalysis;
                    break;
            }
            return true;
        }

        /// <summary>
        /// operate function, memory, splitchannel
        /// </summary>
        /// <param name="channelMode"></param>
        public void openOtherForm(ChannelMode channelMode)
        {
            // Unlike file opening, this path takes the caller's mode as it is, without reading
            // anything from a file.
            fm.dfm.m_channelMode = channelMode;
            // The result is not checked, so the forms below are created even if the drag-drop
            // container could not be made.
            creatParentContainer();
            switch (fm.dfm.m_channelMode)
            {
                case ChannelMode.S_AD_From_Memory:
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_AD_From_Folder:
                    fm.dfm.curObject.fAnalysis = creatFormAnalysis();
                    break;
                case ChannelMode.S_AD_From_Splicing:
                    // Only one split-channel form may be open at once; the flag is raised below
                    // after creation and blocks a second one with message M073.
                    if (fm.ShowSplitChannel)
                    {
                        MessageBox.Show(fm.languageFun.GetCodeText("M073"));
                        return;
                    }
                    fm.dfm.curObject.fAnalysis = creatFormAnalysis();
                    // creatFormAnalysis returns null only when its constructor throws; a form
                    // closed because dcl.bFlag was false is still non-null here.
                    if (fm.dfm.curObject.fAnalysis == null)
                    {
                        return;
                    }
                    fm.ShowSplitChannel = true;
                    // Called after the flag is raised, so split-channel state is updated only for
                    // a form that was actually created.
                    fm.aFunction.setSplitChannelState(false);
                    break;
                case ChannelMode.S_CCD_From_Memory:
                case ChannelMode.S_CCD_From_Merge:
                    fm.dfm.curObject.fVisualImage = creatFormVisualImage();
                    break;
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    fm.dfm.curObject.fAnalysis = creatFormAnalysis();
                    break;
            }
        }

        /// <summary>
        /// if trend==null create trend form ,if chartSn==null gets a trend channel
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="chartSn"></param>
        /// <param name="fTrend"></param>
        /// <param name="trendType"></param>
        public void openTrendForm(UserC_IR_SubWin UC_IR_subwin, string chartSn, FormTrend fTrend, TrendType trendType)
        {
            try
            {
                // Each chart type is first gated by an edition test; Distribution with "-1" also
                // returns at once, so the "-1" replacement further down applies only to other
                // types.
                switch (trendType)
                {
                    case TrendType.Distribution:
                        if (chartSn == "-1")
                        {
                            return;
                        }
                        if (fm.setEdition.IsTest("fm_Chart_Distribution", true))
                        {
                            return;
                        }
                        break;
                    case TrendType.Histogram:
                        if (fm.setEdition.IsTest("fm_Chart_Histogram", true))
                        {
                            return;
                        }
                        break;
                    case TrendType.TrendLine:
                        if (fm.setEdition.IsTest("fm_Chart_Trend", true))
                        {
                            return;
                        }
                        break;
                }
                if (fTrend == null)
                {
                    // A missing trend form is created here; with no chart serial the user picks a
                    // channel in a connect dialog, and nothing is added here.
                    fTrend = creatFormTrend(trendType);
                    if (string.IsNullOrEmpty(chartSn))
                    {
                        FormTrendConnect ftc = new FormTrendConnect(fTrend.UC_C_trend.fTrend);
                        ftc.ShowDialog();
                        return;
                    }
                    else
                    {
                        if (chartSn == "-1")
                        {
                            // "-1" means "use the given IR subwindow": it is replaced by that
                            // subwindow's form serial.
                            chartSn = UC_IR_subwin.dcl.formSn;
                        }
                    }
                }

                DataFormTrendRedoUndo datafTrendCommand = new DataFormTrendRedoUndo();
                // A copy of the chart data before the add, kept as the undo state.
                datafTrendCommand.datafTrend_old = fTrend.UC_C_trend.dataTrend.CopyData();

                switch (trendType)
                {
                    case TrendType.TrendLine:
                    case TrendType.P_TrendLine:
                        // Trend and scatter charts use a serial plus a data-type suffix; for
                        // example "abc" becomes "abc|MaxTemp", since an enum's ToString gives its
                        // member name.
                        chartSn = chartSn + "|" + ((DataType)DataType.MaxTemp).ToString();
                        fTrend.operateTrend.addDataToChart(UC_IR_subwin, chartSn, fTrend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
                        break;
                    case TrendType.Distribution3D:
                        // For machine types 29 and 33 the 3D distribution form is resized to 375
                        // by 440 before data is added.
                        if (UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType == 29 || UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType == 33)
                        {
                            fTrend.Size = new Size(375, 440);
                        }                        
                        fTrend.operateTrend.addDataToChart(UC_IR_subwin, chartSn, fTrend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
                        fTrend.Text = fm.languageFun.GetFormText("L0072");
                        break;
                    case TrendType.ScatterPlot3D:
                        chartSn = chartSn + "|" + ((DataType)DataType.MaxTemp).ToString();
                        fTrend.operateTrend.addDataToChart(UC_IR_subwin, chartSn, fTrend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
                        break;
                    case TrendType.ScatterPlot3D_S:
                        chartSn = chartSn + "|" + ((DataType)DataType.MaxTemp).ToString();
                        fTrend.operateTrend.addDataToChart(UC_IR_subwin, chartSn, fTrend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
                        break;
                    default:
                        fTrend.operateTrend.addDataToChart(UC_IR_subwin, chartSn, fTrend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
                        break;
                }

                // P_TrendLine and Distribution3D get no undo record and no default trend settings;
                // all other types record the before and after data as one undoable "add Trend
                // chart" step.
                if (trendType != TrendType.P_TrendLine && trendType != TrendType.Distribution3D)
                {
                    datafTrendCommand.datafTrend_new = fTrend.UC_C_trend.dataTrend.CopyData();
                    fm.redoUndoFun.operatefTrendChartCommand(datafTrendCommand, "add Trend chart");
                    fTrend.operateTrend.SetTrendDefault(trendType);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// when open template to view chart
        /// </summary>
        public void openTrendForm(UserC_IR_SubWin UC_IR_subwin, string[] chartSn, FormTrend fTrend, TrendType trendType)
        {
           if(fTrend == null)
            {
                fTrend = creatFormTrend(trendType);
            }
            foreach(string sn in chartSn)
            {
                fTrend.operateTrend.addDataToChart(UC_IR_subwin, sn, fTrend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
            }
        }

        /// <summary>
        /// Returns the new form even when it was closed for a failed dcl.bFlag check, so callers
        /// must test bFlag or disposal themselves.
        /// </summary>
        public FormAnalysis creatFormAnalysis()
        {
            FormAnalysis retForm = null;
            try
            {
                // A new channel id and a fresh GUID serial are set on shared state before
                // construction, so the form built next gets its own values.
                fm.dfm.m_channelID++;
                fm.dfm.formSN = Guid.NewGuid().ToString();
                retForm = new FormAnalysis(fm);


                if (!retForm.UC_C_subwin.UC_IR_subwin.dcl.bFlag)
                {
                    // A failed channel gives its id back, so the counter only counts live
                    // channels; the form is closed and message C032 shown.
                    fm.dfm.m_channelID--;
                    retForm.closeForm(CloseReason.UserClosing);
                    MessageBox.Show(fm.languageFun.GetCodeText("C032"));
                    return retForm;
                }

                if (fm.dfm.m_systemMode == SystemMode.IRTemper)
                {
                    // Live channels of type S_AD_From_IDE_S are also kept in a separate IR list.
                    if (fm.dfm.flag_ChannelState)
                    {
                        switch (retForm.channelMode)
                        {
                            case ChannelMode.S_AD_From_IDE_S:
                                fm.dfm.manageObjList.list_fAnalysis_S_AD_IR.Add(retForm);
                                break;
                        }
                    }
                    fm.dfm.manageObjList.list_fAnalysis.Add(retForm);
                    fm.opeateListView.addListViewsFormItem(retForm);
                    // In Report application mode the form becomes an MDI child of the main window,
                    // except merge forms, which are not shown here.
                    if (fm.dfm.m_appMode == ApplicationMode.Report)
                    {
                        if (retForm.channelMode != ChannelMode.S_AD_From_Merge)
                        {
                            retForm.MdiParent = fm;
                            retForm.Show();
                        }
                    }
                }
                else
                {
                    // Outside IRTemper mode the form belongs to the current report page and is
                    // added as an IR image in the report panel instead of the main lists.
                    fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis.Add(retForm);
                    fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.AddIRImage(fm.dfm.curObject.com_reportPanel, retForm);
                }

                // Splicing forms are not marked in the file list view; every other form marks its
                // file as SAT.
                if (retForm.UC_C_subwin.UC_IR_subwin.dcl.channelMode != ChannelMode.S_AD_From_Splicing)
                {
                    fm.handleSetListViewState(retForm.UC_C_subwin.UC_IR_subwin.dcl.fileFullName, true, FileType.SAT);
                }
                fm.proFunction.operateChannel(retForm); //AT
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            return retForm;
        }

        //创建可见光窗口
        public FormVisualImage creatFormVisualImage()
        {
            FormVisualImage retForm = null;
            try
            {
                // Same id and serial preparation as creatFormAnalysis, but there is no validity
                // check and no id rollback.
                fm.dfm.m_channelID++;
                fm.dfm.formSN = Guid.NewGuid().ToString();
                retForm = new FormVisualImage(fm);   
                // IRTemper mode shows the form as an MDI child; otherwise it is added to the
                // report page and panel as a visual image.
                if (fm.dfm.m_systemMode == SystemMode.IRTemper)
                {
                    fm.dfm.manageObjList.list_fVisualImage.Add(retForm);
                    retForm.MdiParent = fm;
                    retForm.Show();
                }
                else
                {
                    fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fVisualImage.Add(retForm);
                    fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.AddCCDImage(fm.dfm.curObject.com_reportPanel, retForm);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            return retForm;
        }

        public FormTrend creatFormTrend(TrendType trendType)
        {
            FormTrend retForm = null;            
            // No trend form is built when the drag-drop container cannot be created; null is
            // returned.
            if (!creatParentContainer())
            {
                return null;
            }
            try
            {
                // The trend type and a new serial are placed on shared state before construction.
                fm.dfm.m_trendType = trendType;
                fm.dfm.formSN = Guid.NewGuid().ToString();
                retForm = new FormTrend(fm);
                if (fm.dfm.m_systemMode == SystemMode.IRTemper)
                {
                    fm.dfm.manageObjList.list_fTrend.Add(retForm);
                    retForm.MdiParent = fm;
                    retForm.Show();
                }
                else
                {
                    fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fTrend.Add(retForm);
                }

                fm.proFunction.operateTrend(retForm);
            }
            catch (Exception err)
            {
                FileIOOperate.WriteLog(err.ToString(), "");
                MessageBox.Show(err.ToString());
            }
            return retForm;
        }

        #region Opening File and Creat Form
        /// <summary>
        /// open real-time channel, send and receive data
        /// </summary>
        /// <param name="channelMode"></param>
        /// <returns></returns>
        public FormMonitorConnect realTimeConnect(ChannelMode channelMode)
        {
            // The connect form is created for every mode but shown only for NET and USB modes; for
            // other modes it is returned without being shown.
            FormMonitorConnect fMConnect = new FormMonitorConnect(fm, channelMode);
            try
            {
                switch (channelMode)
                {
                    case ChannelMode.S_AD_From_NET:
                    case ChannelMode.D_From_NET:     
                        showConnectForm(fMConnect, fm.dfm.data_System_Application.flag_NETdefaultSet);
                        break;
                    case ChannelMode.S_AD_From_USB:
                        showConnectForm(fMConnect, fm.dfm.data_System_Application.flag_USBdefaultSet);
                        break;
                }
            }
            catch (Exception err)
            {
                FileIOOperate.WriteLog(err.ToString(), "");
                MessageBox.Show(err.ToString());
            }
            return fMConnect;
        }

        public void showConnectForm(FormMonitorConnect fMConnect, bool flagShow)
        {
            // Without the stored default settings the user must fill in the dialog; with them a
            // connection is tried directly, and the dialog appears only if that attempt leaves
            // flagCheckDataLoadBin false.
            if (!flagShow)
            {
                fMConnect.ShowDialog();
            }
            else
            {
                fMConnect.ConnectionMonitor();
                if (!fMConnect.flagCheckDataLoadBin)
                {
                    fMConnect.ShowDialog();
                }
            }
        }
        #endregion

        #region create control or other object in form

        public UserC_TempLate createTemplate()
        {
            UserC_TempLate UC_template = new UserC_TempLate(fm);
            bindTemplateToTabPage(UC_template);
            return UC_template;
        }

        /// <summary>
        /// Records the template path; binding to a tab page is optional, so a template can be built
        /// without being shown.
        /// </summary>
        public UserC_TempLate createTemplate(String openFilePath, bool flagBind)
        {
            UserC_TempLate UC_template = new UserC_TempLate(fm);
            UC_template.dataTemplate.templateFileName = openFilePath;
            if (flagBind)
            {
                bindTemplateToTabPage(UC_template);
            }
            return UC_template;
        }

        public bool creatParentContainer()
        {
            // In Report application mode with IRTemper system mode no container is needed, so
            // nothing is created.
            if (fm.dfm.m_appMode == ApplicationMode.Report && fm.dfm.m_systemMode == SystemMode.IRTemper)
            {
                return true;
            }
            try
            {
                // Each call replaces the current drag-drop object with a new one tied to the
                // current report panel.
                fm.dfm.curObject.UC_Drag_Drop_obj = new UserC_Drag_Drop_Object(fm, fm.dfm.curObject.com_reportPanel);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                return false;
            }
            
            return true;
        }

        public bool validatingFile(string fileFullName, ChannelMode channelMode)
        {
            if (String.IsNullOrEmpty(fileFullName))
            {
                return false;
            }
            // The mode is resolved and stored before the existence check, so a missing file still
            // changes fm.dfm.m_channelMode.
            getChannelMode(fileFullName, channelMode);
            string fileExt = Path.GetExtension(fileFullName);
            if (!File.Exists(fileFullName))
            {
                return false;//if file not exit, return
            }

            // The leading dot is dropped and the rest upper-cased to match enum names; for example
            // "scan.irtx" gives "IRTX" and so FileType.IRTX. Any other extension keeps the SAT
            // default and goes on to the filter.
            fileExt = fileExt.Substring(1, fileExt.Length - 1).ToUpper().ToString();
            FileType enumValue = FileType.SAT;
            if (fileExt == Enum.GetName(typeof(FileType), FileType.IRT))
            {
                enumValue = FileType.IRT;
            }
            else if (fileExt == Enum.GetName(typeof(FileType), FileType.IRW))
            {
                enumValue = FileType.IRW;
            }
            else if (fileExt == Enum.GetName(typeof(FileType), FileType.IRWX))
            {
                enumValue = FileType.IRWX;
            }
            else if (fileExt == Enum.GetName(typeof(FileType), FileType.IRTX))
            {
                enumValue = FileType.IRTX;
            }

            switch (enumValue)
            {
                case FileType.IRT:
                case FileType.IRW:
                case FileType.IRTX:
                case FileType.IRWX:
                    {
                        // IRT/IRTX files switch the left panel to the batch-report tab outside
                        // Report system mode; IRW/IRWX files switch it to the file explorer
                        // outside IRTemper mode; Vidzard never switches tabs.
                        if (fm.dfm.m_systemMode != SystemMode.Report)
                        {
                            if (enumValue == FileType.IRT || enumValue == FileType.IRTX)
                            {
                                if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
                                {
                                    fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_BatchReport;
                                    fm.UC_tab_left.selectIndexChanged(fm.UC_tab_left.tabControl_left);
                                }
                            }
                        }
                        if (fm.dfm.m_systemMode != SystemMode.IRTemper)
                        {
                            if (enumValue == FileType.IRW || enumValue == FileType.IRWX)
                            {
                                if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
                                {
                                    fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
                                    fm.UC_tab_left.selectIndexChanged(fm.UC_tab_left.tabControl_left);
                                }
                            }
                        }

                        // Template files are opened by file path with report data copied in
                        // memory.
                        OpenTemplateParam oTPara = new OpenTemplateParam();
                        oTPara.templatePath = fileFullName;
                        oTPara.openType = OpenTemlateType.ByFile;
                        oTPara.fileType = enumValue;
                        oTPara.appMode = fm.dfm.m_appMode;
                        oTPara.reportDataAssignStyle = ReportDataAssignStyle.CopyMemory;
                        oTPara.files = new string[] { };
                        if (enumValue == FileType.IRW || enumValue == FileType.IRWX)
                        {
                            oTPara.files = new string[] { };
                        }
                        if (oTPara.files.Length != 0)
                        {
                            oTPara.flag_bachReport = true;
                            oTPara.format = TemplateFormat.Template;
                            oTPara.reportDataAssignStyle = fm.dfm.data_System_Report.reportDataStyle;
                            oTPara.type = TemplateType.MorePage;
                        }

                        TemplateVersion templateVersion = fm.openTemplateFile.openTemplate(oTPara);
                        if (templateVersion != TemplateVersion.False)
                        {
                            // In Report system mode, after a successful template open, batch
                            // reporting is switched off on the current template.
                            if (fm.dfm.m_systemMode == SystemMode.Report)
                            {
                                fm.dfm.curObject.UC_template.dataTemplate.flag_BatchReplace = oTPara.files.Length != 0 ? true : false;
                                fm.dfm.curObject.UC_template.dataTemplate.flag_BatchReport = false;
                            }
                        }
                        // Template files are fully handled above, so false keeps the caller from
                        // building an analysis form for them.
                        return false;
                    }
            }

            try
            {
                // A file rejected by the temperature filter counts as failed, except while related
                // files are being opened, where it is dropped without being recorded.
                if (!FileTempFilter(fileFullName) && !fm.dfm.dataOpenWindow.flag_startOpenRelatingFiles)
                {
                    failedFile.Add(fileFullName);
                    return false;
                }
                // Report system mode refuses these live and video modes with the same message as
                // openRealTimeChannel.
                if (fm.dfm.m_systemMode == SystemMode.Report)
                {
                    switch (fm.dfm.m_channelMode)
                    {
                        case ChannelMode.S_AD_From_IDE_D:
                        case ChannelMode.D_From_Folder:
                        case ChannelMode.S_AD_From_IDE_H264_Video:
                        case ChannelMode.D_From_IDE_D:
                            MessageBox.Show(fm.languageFun.resourceCode.GetString("C026"), fm.languageFun.resourceCode.GetString("Info"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            return false;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                return false;
            }
                // When the fuse handler takes the file there is nothing left for the caller to
                // create.
                if (operateFuseChannel(fileFullName))
                {
                    return false;
                }               

            if (!creatParentContainer())//create container for form
            {
                return false;
            }

            return true;
        }

        public bool operateFuseChannel(String fileFullName)//AT
        {
            // Only the four static IR modes are handed to the fuse handler; all other modes give
            // false.
            switch (fm.dfm.m_channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_Splicing_From_IDE:
                    if (fm.proFunction.operateFuseChannel(fileFullName))
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// get ChannerMode in system by user or read file
        /// </summary>
        public ChannelMode getChannelMode(string fileFullName, ChannelMode channelMode)
        {
           // Writes the resolved mode into shared state as well as returning it, which is what
           // makes validatingFile change the global mode.
           return fm.dfm.m_channelMode = getChannelModeType(fileFullName, channelMode); 
        }

        //get ChannelMode from the file
        public ChannelMode getChannelModeType(string fileFullName, ChannelMode channelMode){
            // An explicit mode always wins; only From_New reads the mode from the file's contents.
            ChannelMode retChannelMode = channelMode;
            if(channelMode != ChannelMode.From_New)
            {
                return channelMode;
            }
            retChannelMode = (ChannelMode)MileRex.FrameWork.FrameWork.GetFileChannelType(fileFullName);
            switch (retChannelMode)
            {
                // Blend files are opened as visual-image files.
                case ChannelMode.S_AD_From_Blend:
                    retChannelMode = ChannelMode.S_CCD_From_IDE;
                    break;
            }
            return retChannelMode;
        }

        public void bindTemplateToTabPage(UserC_TempLate UC_template)
        {
            try
            {
                Com_TabPage tabPage = new Com_TabPage();
                // The tab page is added to the analysis tab control before its sizes and contents
                // are set.
                tabPage.Parent = fm.tabControl_Manage_Analysis;
                if (fm.tabControl_Manage_Analysis.TabPages.Count > 0 && fm.panel_Bottom.Visible == false)
                {
                    fm.panel_Bottom.Visible = true;
                    fm.panel_Bottom.BackColor = Color.White;
                }
                // The title uses the current template count; with two templates in the list it
                // reads "IRTX_2" followed by three spaces.
                tabPage.Text = "IRTX_" + fm.dfm.manageObjList.list_UC_template.Count.ToString() + "   ";
                tabPage.Tag = UC_template;
                // The bottom panel and the page share one height: client height minus the main
                // menu and shortcut strip.
                tabPage.p_height = fm.panel_Bottom.Height = fm.ClientRectangle.Height - fm.mainMenu.Height - fm.tSpContainer_shortCut.Height;
                tabPage.UC_template = UC_template;

                UC_template.TabPag = tabPage;
                UC_template.Parent = tabPage;
                UC_template.Dock = DockStyle.Fill;
                fm.tabControl_Manage_Analysis.SelectedTab = tabPage;
                // Clearing the bottom panel's current page means no earlier page is taken as
                // current after the switch.
                fm.UC_tab_bottomn.curTabPage = null;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        public void creatListViewDetails(Com_TabPage tabPage, FormAnalysis fAnalysis)
        {
            // Sets both the page and the bottom panel to a fixed height of 21; the analysis form
            // argument is not used.
            tabPage.p_height = fm.panel_Bottom.Height = 21;
        }
        #endregion

        #region Extension
        /// <summary>
        /// Returns true when a file may open; the early returns below let the file through without
        /// reading its temperatures.
        /// </summary>
        private bool FileTempFilter(string filePath)
        {      
            bool retFlag = false;
            if (fm.aFunction.checkFuctionState())
            {
                return true;
            }

            if (fm.openTemplateFile.flag_openTemplate)
            {
                return true;
            }

            if (fm.setEdition.IsTest(false))
            {
                return true;
            }

            try
            {
                switch (fm.dfm.m_channelMode)
                {
                    case ChannelMode.S_AD_From_NET:
                    case ChannelMode.S_AD_From_USB:
                    case ChannelMode.S_CCD_From_IDE:
                        return true;
                }

                // Temperature filtering is opt-in through the user settings; when it is off every
                // file passes.
                if (!MileRex.Properties.Settings.Default.open_Filter_flag)
                {
                    return true;
                }

                float[] temp = new float[4];

            
                float max = (float)MileRex.Properties.Settings.Default.open_Filter_MaxTemp;
                float min = (float)MileRex.Properties.Settings.Default.open_Filter_MinTemp;
                // The setting bounds pass through the temperature converter with false before
                // being compared with the file's values.
                max = fm.convertTemp.convertTempData(max, retFlag);
                min = fm.convertTemp.convertTempData(min, retFlag);
                // temp[1] is what the cases compare with the upper bound and temp[0] with the
                // lower; temp[2] and temp[3] are filled but not checked.
                MileRex.FrameWork.FrameWork.GetFileTempInfo(filePath, ref temp[1], ref temp[0],
                    ref temp[2], ref temp[3]);

                switch ((TempFilter)MileRex.Properties.Settings.Default.open_Filter_Select)
                {
                    // Passes only when both values lie inside the bounds: with min 0 and max 100,
                    // temp[1] 80 and temp[0] 10 pass, but temp[1] 120 fails.
                    case TempFilter.BetweenMaxAndMinTemp:
                        if (!(temp[1] > max || temp[0] < min))
                        {
                            retFlag = true;
                        }
                        break;
                    case TempFilter.LessThan_MaxTemp:
                        if (temp[1] < max)
                        {
                            retFlag = true;
                        }
                        break;
                    case TempFilter.LessThanOrEqual_MinTemp:
                        if (temp[1] <= min)
                        {
                            retFlag = true;
                        }
                        break;
                    case TempFilter.MoreThan_MinTemp:
                        if (temp[0] > min)
                        {
                            retFlag = true;
                        }
                        break;
                    case TempFilter.MoreThanOrEqual_MaxTemp:
                        if (temp[0] >= max)
                        {
                            retFlag = true;
                        }
                        break;
                    case TempFilter.None:
                        retFlag = true;
                        break;
                    case TempFilter.OutMaxAndMinTemp:
                        // Passes unless both values lie inside the range: with min 0 and max 100,
                        // temp[1] 80 and temp[0] 10 fail, while temp[0] 150 passes.
                        if (!(temp[1] > min && temp[0] < max))
                        {
                            retFlag = true;
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                MileRex.Business.FileIOOperate.WriteLog(e.ToString(), filePath);
                MessageBox.Show(e.ToString());
            }
            // An unrecognised filter setting matches no case and leaves retFlag false, so the file
            // is rejected.
            return retFlag;            
        }

        public void SetRecentlyFiles(string file)
        {
            // A path already listed is left as it is; it is neither moved nor added twice.
            if (fm.dfm.data_Recently.RecentlyFiles.Contains(file))
            {
                return;
            }
            // At ten or more entries the oldest entry, index 0, is removed from the list, but only
            // when a menu item tagged with that path is found; the menu item itself stays in the
            // drop-down.
            if (fm.dfm.data_Recently.RecentlyFiles.Count >= 10)
            {
                foreach (ToolStripMenuItem item in fm.tSpMnu_File_RecentlyFiles_L0017.DropDownItems)
                {
                    if (item.Tag.ToString() == fm.dfm.data_Recently.RecentlyFiles[0])
                    {
                        fm.dfm.data_Recently.RecentlyFiles.Remove(fm.dfm.data_Recently.RecentlyFiles[0]);
                        break;
                    }
                }
            }
            fm.dfm.data_Recently.RecentlyFiles.Add(file);

            ToolStripMenuItem item1 = new ToolStripMenuItem(file);
            item1.Tag = file;
            fm.tSpMnu_File_RecentlyFiles_L0017.DropDownItems.Add(item1);
            // The menu item's Tag holds the full path, which the click handler uses to reopen the
            // file.
            item1.Click += new EventHandler(menuItem_Click); 
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            // Reopens through the single-file path with From_New, so the mode is read again from
            // the file.
            openSystemChannelFile(((ToolStripMenuItem)sender).Tag.ToString(), ChannelMode.From_New);
        }

        /// <summary>
        /// deal open ccd file
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        public void checkOpenCCDFile(UserC_IR_SubWin UC_IR_subwin)
        {
            // Only IR file modes look for a matching visual image; every other mode returns at
            // once.
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_Splicing_From_IDE:
                    break;
                default:
                    return;
            }

            // The search is skipped when the setting is off, while a template is being opened,
            // during undo or redo in IRTemper mode, or when the subwindow reports that it should
            // not open one.
            if (!fm.dfm.data_System_Application.flag_openCCDFile)//set openCCDFile state
            {
                return;
            }
            if (fm.openTemplateFile.flag_openTemplate)
            {
                return;
            }
            if (fm.redoUndoFun.flagRedoUndo && fm.dfm.m_systemMode == SystemMode.IRTemper)
            {
                return;
            }
            if (!fm.aFunction.checkOpenCCDFileState(UC_IR_subwin))
            {
                return;
            }
        
            // Candidates are tried in order CCD, JPG, then BMP next to the IR file; the first one
            // that exists is used.
            string fileCCD = fm.aFunction.getCCDFileName(UC_IR_subwin.dcl.fileFullName, FileType.CCD);

            if (!File.Exists(fileCCD))
            {
                fileCCD = fm.aFunction.getCCDFileName(UC_IR_subwin.dcl.fileFullName, FileType.JPG);
            }

            if (!File.Exists(fileCCD))
            {
                fileCCD = fm.aFunction.getCCDFileName(UC_IR_subwin.dcl.fileFullName, FileType.BMP);
            }

            if (File.Exists(fileCCD))
            {
                // The candidate's own mode is read from its contents; only files that read as
                // S_CCD_From_IDE are opened.
                ChannelMode CCDchannelMode = getChannelModeType(fileCCD, ChannelMode.From_New);

                switch (CCDchannelMode)
                {
                    case ChannelMode.S_CCD_From_IDE:
                        // In IRTemper mode the image opens as its own visual form and is marked as
                        // a related file; in other modes it is linked into the IR view, but only
                        // when no view arrangement is set.
                        if (fm.dfm.m_systemMode == SystemMode.IRTemper)
                        {
                            //ccd as independent file
                            FormVisualImage ccd = openSystemChannelFile(fileCCD, ChannelMode.From_New) as FormVisualImage;
                            if (ccd != null)
                            {
                                ccd.UC_C_subwin.UC_CCD_subwin.dvcl.flag_RelatingFile = true;
                            }
                        }
                        else
                        {
                            if (UC_IR_subwin.dcl.viewArrange == ViewArrange.None)
                            {
                                fm.proFunction.openLinkCCDFile(UC_IR_subwin);
                            }
                        }
                        break;
                }
                return;
            }
        }

  

        #endregion

    }
}
