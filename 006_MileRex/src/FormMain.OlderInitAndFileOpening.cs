/*
 * Creates and wires the main window's helper objects, lays out its tool strips and menus, and
 * opens saved thermal image files, including compressed ones. objectInit runs first, because every
 * other method relies on the dfm, aFunction, editionMan and ds instances it creates. Then
 * analysisInit resets the per-window lists that the file opener appends to. openSatFiles1 takes
 * each path through edition check, decompressionFile, validity check and fileFilter before it
 * builds a FormAnalysis channel, checks it with checkChannelCreate and attaches any overlay window
 * through openOverLayFile. Shared state such as the channel counter, the current analysis form and
 * the filter settings lives on dfm.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.FrameWork;
using MileRex.Language;
using MileRex.ReportView;
using System.Security.AccessControl;
using System.Threading;
namespace MileRex
{
    public partial class FormMain : Form
    {
        public ToolTip scToolTip = new ToolTip();


        /// <summary>
        /// Public display-mode setting with a starting value of 1.
        /// </summary>
        public int fileShowModel = 1;

        private string info = "info";

        /// <summary>
        /// Message keys: this one and warning are passed with dfm.systemLanguage to
        /// ds.MessageLanguage for the localized box shown when a channel fails to open.
        /// </summary>
        private string abnormalfile = "abnormalfile";

        private string warning = "warning";

        private string hidden = "datahidden";

        private string more = "more";

        private string trend = "trend";

        private string snapshot = "snapshot";

        /// <summary>
        /// When true, openSatFiles1 moves the overlay window to its saved position and points the
        /// library's message target at its handle after a template is applied.
        /// </summary>
        public bool formMainShowFlag = true;

        public bool showAnalysisDataFlag = true;

        public float zoomFactor = 0.1f;

        /// <summary>
        /// Uses only args[0] and returns a one-element array with the result
        /// LanlaBex.GetLongPathName writes into a 256-character buffer; an empty args throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string[] combinePath(string[] args)
        {
            StringBuilder buffer = new StringBuilder(256);
            int length1 = buffer.Capacity;
            LanlaBex.GetLongPathName(args[0], buffer, length1);
            return new string[] { buffer.ToString() };
        }
        #region 对象初始化
        /// <summary>
        /// Builds every helper object in dependency order, because several constructors take this
        /// form and later steps read objects made earlier.
        /// </summary>
        public void objectInit()
        {
            #region DataAccess Objects
            dcl = new DataChannel();
            dfm = new DataFormMain();
            dcn = new DataCommon();
            dp = new DataPallete();
            cultureInfo = Thread.CurrentThread.CurrentUICulture;
            epv = new ErrorProviderValidating(this);
            dataComponent = new DataComponent();
            ds = new DataSql();
            #endregion
            fio = new FileIO(this);
            aFunction = new AnalysisFunction(this);
            proFunction = new ProfessionalFunction(this);
            dataImport = new TempDataImport(this);
            editionMan = new EditionManagement();
            setEdition = new SetEdition(this);
            myMessage = new InitMessageBox(this);
            TFun = new TempletFunction(this);
            languageFun = new MileRex.Language.LanguageFunction(this);
            formCCDList = new List<FormCCDPLAY>();
            initFormMain = new InitFormMain(this);
            // The config is opened before the stored UI culture code is read into
            // dfm.systemLanguage; analysisInit and ds.MessageLanguage depend on that value.
            config = aFunction.getConfigOp();
            config.open();
            dfm.systemLanguage = config.configValueGet("CultrueInfo");
            config.save();
            analysisDataShow = new AnalysisDataShowInit(this);
            initFormMain.setForm();
            editionMan.getInfoFromEditionTable();
            ecf = new EditionConfig();
            // When the edition config fails its check, the edition is forced to 'V' whatever
            // getInfoFromEditionTable loaded.
            if (!ecf.checkEditionConfig())
                editionMan.chartEdition = 'V';
            dfm.systemEditionType = editionMan.chartEdition;
            // Only edition 'T' gets a limit time, taken from the second fault-mode entry; every
            // other edition stores an empty string.
            if (dfm.systemEditionType == 'T')
            {
                dfm.systemLimitTime = editionMan.setEditionConfig(editionMan.fMode[1].m_faultMode);
            }
            else
            {
                dfm.systemLimitTime = "";
            }

            proFunction.writeVersion();
            setEdition.setItemState(ecf);
            aFunction.drawtoolStripLocation(this);
            currentDomain = AppDomain.CurrentDomain;
            // Registers a handler that receives exceptions no other code catches, on any thread of
            // the AppDomain.
            currentDomain.UnhandledException += UnhandledExceptions;
            initTempRange();
            proFunction.GetOfficePath();
        }
        #endregion

        #region ToolStripInit菜单项显示初始化
        /// <summary>
        /// All shortcut strips share row 0 of the top panel; the zoom strip sits on the second row
        /// at y = 34.
        /// </summary>
        public void toolStripInit()
        {
            int locationX = 0;
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Add(toolStrip_shortCut_operater);
            toolStrip_shortCut_operater.Location = new Point(locationX, 0);
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Add(toolStrip_shortCut_analysisOp);
            toolStrip_shortCut_analysisOp.Location = new Point(locationX, 0);
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Add(toolStrip_shortCut_toolChart);
            toolStrip_shortCut_toolChart.Location = new Point(locationX, 0);
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Add(toolStrip_shortCut_file);
            toolStrip_shortCut_file.Location = new Point(0, 0);
            // A panel height of 33 shows only the first toolbar row, leaving the y = 34 row out of
            // view.
            panel_shortCut.Height = 33;
            //开始编写报告的时候
            showReportTools();
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Add(toolStrip_shortCut_zoom);
            toolStrip_shortCut_zoom.Location = new Point(0, 34);
            hideReportTools();
        }
        /// <summary>
        /// Puts the three report-editing strips on the second row (32 + 2 = 34); hideReportTools
        /// removes the same three controls.
        /// </summary>
        public void showReportTools()
        {
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Add(toolStrip_fontTool);
            toolStrip_fontTool.Location = new Point(0, 32 + 2);
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Add(toolStrip_txtEditeTool);
            toolStrip_txtEditeTool.Location = new Point(0, 32 + 2);
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Add(toolStrip_reportControls);
            toolStrip_reportControls.Location = new Point(0, 32 + 2);
        }
        public void hideReportTools()
        {
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Remove(toolStrip_fontTool);
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Remove(toolStrip_txtEditeTool);
            toolStripContainer_shortCut.TopToolStripPanel.Controls.Remove(toolStrip_reportControls);
        }
        #endregion

        #region analysisInit 右侧用于显示温度数据initial
        /// <summary>
        /// Docks the data panel and its splitter on the right, then marks the menu item for the
        /// current language.
        /// </summary>
        public void analysisInit()
        {
            panel_analysisDataShow.Dock = DockStyle.Right;
            splitter_analysis.Dock = DockStyle.Right;
            aFunction.changelistViewSizeFile();
            // Every language item is cleared first, so at most one ends up checked; a language
            // code the switch does not match leaves none checked.
            menuItem_option_language_CHN.Checked = false;
            menuItem_option_language_JPN.Checked = false;
            menuItem_option_language_ENG.Checked = false;
            menuItem_option_language_DEU.Checked = false;
            menuItem_option_language_FRA.Checked = false;
            menuItem_option_language_RUS.Checked = false;
            // Default monitor label; only the CHN case replaces it with a different text.
            menuItem_monitor_machine_HM300.Text = "Hotfind-V(L)";
            switch (dfm.systemLanguage)
            {
                case "CHN":
                    menuItem_option_language_CHN.Checked = true;
                    menuItem_monitor_machine_HM300.Text = "HM300(200)";
                    break;
                case "ENG":
                    menuItem_option_language_ENG.Checked = true;
                    break;
                case "JPN":
                    menuItem_option_language_JPN.Checked = true;
                    break;
                case "DEU":
                    menuItem_option_language_DEU.Checked = true;
                    break;
                case "FRA":
                    menuItem_option_language_FRA.Checked = true;
                    break;
                case "RUS":
                    menuItem_option_language_RUS.Checked = true;
                    break;
            }
            if (dfm.systemAgent == AGENT.FRA)
            {
                menuItem_option_language_CHN.Visible = false;
                menuItem_option_language_JPN.Visible = false;
                menuItem_option_language_TUR.Visible = false;
                menuItem_option_language_TW.Visible = false;
            }
            // These collections are created anew, so any entries they held before are dropped;
            // openSatFiles1 appends to formsList.
            dfm.formsList = new List<FormAnalysis>();
            dfm.formTrendList = new List<MileRex.Component.FormTrend>();
            dfm.formReportPreviewList = new List<FormReportPreview>();
            dfm.formWTrendList = new List<FormWholeTrend>();
            dfm.formList_formList = new Dictionary<string, string>();
        }
        #endregion
        #region 测温范围选择菜单栏初始化
        /// <summary>
        /// Sets the captions of the first three range submenu items, so the menu needs at least
        /// three children or indexing throws.
        /// </summary>
        public void initTempRange()
        {
            menuItem_measure_range.MenuItems[0].Text = "-30 ~ 300 滤镜";
            menuItem_measure_range.MenuItems[1].Text = "200 ~ 950 滤镜";
            menuItem_measure_range.MenuItems[2].Text = "800 ~ 2300 滤镜";
        }
        #endregion
        #region 异常处理
        #endregion
        /// <summary>
        /// Opens each path in turn; a path that fails the edition, validity or temperature filter
        /// is skipped, while a failed channel creation returns and leaves the rest unopened.
        /// </summary>
        public void openSatFiles1(string[] fileNames)
        {
            try
            {
                bool filterFileFlag = false;
                // A null array does nothing; any exception later in the loop is shown in a message
                // box with its full text, and no further files are opened.
                if (fileNames == null)
                {
                    return;
                }
                foreach (string fileName in fileNames)
                {
                    if (editionMan.openVideofile(fileName))
                    {
                        // Validity and filtering run on the possibly decompressed .sat path, but
                        // the existence check and channel set-up below use the original path.
                        fileFullName = decompressionFile(fileName);
                        if (!aFunction.chekFileInvalid(fileFullName, 0))
                        {
                            continue;
                        }
                        //文件测温范围的过滤
                        filterFileFlag = fileFilter(fileFullName);
                        if (!filterFileFlag)
                        {
                            continue;
                        }
                        if (File.Exists(fileName))
                        {
                            // Each opened file takes the next channel number, and the same counter
                            // also advances for overlay windows.
                            dfm.curChannelID++;
                            dfm.file_chart_Name = Path.GetFileName(fileName);
                            // The current fAnalysis reference only reserves a slot at the end of
                            // formsList; the next statement replaces it with the new window.
                            dfm.formsList.Add(fAnalysis);
                            dfm.playMode = 2u;
                            dfm.formsList[dfm.formsList.Count - 1] = new FormAnalysis(this);
                            if (dfm.formsList[dfm.formsList.Count - 1] == null)
                            {
                                return;
                            }
                            fAnalysis = dfm.formsList[dfm.formsList.Count - 1];
                            if (!checkChannelCreate(fAnalysis))
                            {
                                return;
                            }
                            // Display name is "IR", the channel number, an underscore and the file
                            // name, e.g. channel 3 and "a.sat" give "IR3_a.sat".
                            fAnalysis.dcl.fileName = "IR" + dfm.curChannelID.ToString() + "_" + dfm.file_chart_Name;
                            fAnalysis.dcl.fileOldName = fAnalysis.dcl.fileName;
                            fAnalysis.dcl.fileFullName = fileName;
                            fAnalysis.formSn = Guid.NewGuid().ToString();
                            aFunction.clearSelectButtonState(fAnalysis);
                            aFunction.getChannelChartInfo(fAnalysis, fileName);
                            aFunction.openReportFile(fAnalysis);
                            openOverLayFile(fAnalysis);
                            // When the temperature parameters have not been changed, the library
                            // fills in distance, emissivity, humidity, ambient temperature and the
                            // adjustment value for this channel.
                            if (!fAnalysis.dcl.tempParChangeFlag)
                            {
                                LanlaBex.GetFrameFiveTempPara(fAnalysis.formIndex, ref fAnalysis.dcl.distance, ref fAnalysis.dcl.emissivity, ref fAnalysis.dcl.humidity, ref fAnalysis.dcl.evn_temp, ref fAnalysis.dcl.temp_adjust);
                            }
                            aFunction.showFanalysisData(fAnalysis);
                            //播放事件
                            fAnalysis.tSBtn_shortCut_analysis_start_Click(null, null);
                            LanlaBex.IsIrPlayRepeat(fAnalysis.formIndex, true);
                            fAnalysis.Show();
                            if (IsReport)
                            {
                                aFunction.SetMeTop(fAnalysis);
                            }
                            // When a template is active, the window is moved to its saved channel
                            // position and so is any overlay window, after the template is
                            // applied.
                            if (templetFun != null)
                            {
                                templetFun.openTemplet(fAnalysis);
                                //模板设置父窗口坐标点
                                fAnalysis.Location = fAnalysis.dcl.channelLastPoint;
                                if (formMainShowFlag && fAnalysis.fCCDPlay != null)
                                {
                                    LanlaBex.IrSetMsgHWND(fAnalysis.fCCDPlay.formIndex, fAnalysis.fCCDPlay.Handle);
                                    fAnalysis.fCCDPlay.Location = fAnalysis.fCCDPlay.dcl.channelLastPoint;
                                }
                            }
                            // The temperature-reading and drawing timers start only after the
                            // window is shown and placed.
                            fAnalysis.timer_getTemp.Enabled = true;
                            fAnalysis.timerDraw.Enabled = true;
                            fAnalysis.formIRRunFlag = true;
                            aFunction.InitFileFourPara(fAnalysis);
                        }
                        // Runs for every file that passed the filter, even when its original path
                        // no longer exists, and then uses the current fAnalysis.
                        aFunction.initSystemSetting(fAnalysis);
                    }
                }
                // Restores the filter settings after the loop, because fileFilter may replace
                // dfm.Filter while it works.
                dfm.filterFlag = dfm.tempRangeFlag;
                dfm.Filter = (FileFilter)dfm.fileFilter;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

        }
        #region 打开文件方法
        /// <summary>
        /// Does nothing unless the library reports the channel as an IR plus visible overlay of
        /// mode 5; in that case it builds a FormCCDPLAY that hosts the IR window.
        /// </summary>
        public void openOverLayFile(FormAnalysis fAnalysis)
        {
            bool isOverLay = LanlaBex.IsSATplusCCDOverLay(fAnalysis.formIndex);
            if (!isOverLay)
            {
                return;
            }
            LanlaBex.GetSATplusCCDOverLayInfo(fAnalysis.formIndex, ref fAnalysis.dg.ccdType);
            if (fAnalysis.dg.ccdType.mode == 5)
            {
                // ccdOpenModel stays 5 and initOpenOverLayFile stays true only while the overlay
                // is built; both are reset at the end of the method.
                dfm.curChannelID++;
                dfm.ccdOpenModel = 5;
                dfm.curFAnalysis = fAnalysis;
                formCCDList.Add(fCCD);
                formCCDList[formCCDList.Count - 1] = new FormCCDPLAY(this);
                fCCD = formCCDList[formCCDList.Count - 1];
                fCCD._fAnalysis = fAnalysis;
                fCCD.initFormAnalysisData();
                fCCD.initOpenOverLayFile = true;
                fCCD.MdiParent = this;
                fCCD._fAnalysis = fAnalysis;
                fCCD.openMode = 5;
                fAnalysis.dcl.overLayFlag = true;
                fAnalysis.dcl.overLayType = 5;
                // The stored alpha sets the IR track bar value here and the visible layer's blend
                // later (cast to byte).
                fAnalysis.dcl.trackBarIRValue = (int)fAnalysis.dg.ccdType.Alpha;
                fCCD._fAnalysis = fAnalysis;
                fAnalysis.fCCDPlay = fCCD;
                fCCD.dwg._fAnalysis = fAnalysis;
                fCCD.dwg._fCCDPlay = fCCD;
                fCCD.dg.selectedSn = "-1";
                fAnalysis.initBufferSubWin(1f, false);
                // TopLevel must be false before the form is added to another control's Controls;
                // WinForms throws for a top-level form.
                fAnalysis.TopLevel = false;

                fCCD.UC_subWin.panel_subwin.Controls.Add(fAnalysis);
                fAnalysis.Location = new Point((int)fAnalysis.dg.ccdType.overLayCol, (int)fAnalysis.dg.ccdType.overLayRow);
                fCCD.getPanelBackGroudImage(fAnalysis);
                
                // The rectangle runs from the overlay column and row to that point plus the IR
                // image size, e.g. column 40, row 30 and a 320×240 image give (40, 30, 360, 270).
                LanlaBex.OverLay_MelviRix_adjust_Rect(fAnalysis.formIndex, fCCD.formIndex, 5, (int)fAnalysis.dg.ccdType.overLayCol, (int)fAnalysis.dg.ccdType.overLayRow, ((int)fAnalysis.dg.ccdType.overLayCol + fAnalysis.dcl.imageWidth), ((int)fAnalysis.dg.ccdType.overLayRow + fAnalysis.dcl.imageHeight));
                LanlaBex.OverLay_Ir_Position(fAnalysis.formIndex, 0, 0);
                LanlaBex.SetCCDAlpha(fCCD.formIndex, (byte)fAnalysis.dg.ccdType.Alpha);
                fCCD.ccdDataExist = true;
                fCCD.initTracBar();
                dfm.curFAnalysis = fAnalysis;
                fCCD.Show();
                fCCD.initOpenOverLayFile = false;
                dfm.ccdOpenModel = 2;
            }
        }
        #endregion
        #region 每个文件的测温范围筛选
        /// <summary>
        /// Returns true to keep the file; when neither filter flag is set, every file is kept
        /// without reading it.
        /// </summary>
        public bool fileFilter(string fileName)
        {
            bool isTerminate = false;
            if (dfm.filterFlag || dfm.tempRangeFlag)
            {
                float maxTemp = 0f;
                float minTemp = 0f;
                float totalTemp = 0f;
                // A missing file leaves the result false, so it is skipped.
                if (File.Exists(fileName))
                {
                    LanlaBex.GetTempsByFileName(fileName, ref minTemp, ref maxTemp, ref totalTemp);
                    // A None filter is replaced by the stored fileFilter value; if that is also
                    // None the file is kept.
                    if (dfm.Filter == FileFilter.None)
                    {
                        dfm.Filter = (FileFilter)dfm.fileFilter;
                    }
                    switch (dfm.Filter)
                    {
                        // This mode keeps the file when its maximum is below fileMaxTemp and its
                        // minimum is above fileMinTemp.
                        case FileFilter.BetweenMaxAndMinTemp:
                            // With fileMinTemp 20 and fileMaxTemp 100, a file spanning 25 to 90
                            // passes this case; the same file fails OutMaxAndMinTemp.
                            if (maxTemp < dfm.fileMaxTemp && minTemp > dfm.fileMinTemp)
                            {
                                isTerminate = true;
                            }
                            break;
                        case FileFilter.LessThan_MaxTemp:
                            if (maxTemp < dfm.fileMaxTemp)
                            {
                                isTerminate = true;
                            }
                            break;
                        case FileFilter.LessThanOrEqual_MinTemp:
                            if (minTemp <= dfm.fileMinTemp)
                            {
                                isTerminate = true;
                            }
                            break;
                        case FileFilter.MoreThan_MinTemp:
                            if (minTemp > dfm.fileMinTemp)
                            {
                                isTerminate = true;
                            }
                            break;
                        case FileFilter.MoreThanOrEqual_MaxTemp:
                            // Written as a negated comparison, so a maximum of exactly
                            // fileMaxTemp, or one that compares false such as NaN, passes.
                            if (!(maxTemp < dfm.fileMaxTemp))
                            {
                                isTerminate = true;
                            }
                            break;
                        case FileFilter.OutMaxAndMinTemp:
                            // Keeps the file when any part of its range lies outside the limits,
                            // e.g. a minimum of 15 against fileMinTemp 20.
                            if ((minTemp < dfm.fileMinTemp) || (maxTemp > dfm.fileMaxTemp))
                            {
                                isTerminate = true;
                            }
                            break;
                        // A filter value not named in this switch leaves the result false.
                        case FileFilter.None:
                            return true;
                    }
                }
            }
            else
            {
                isTerminate = true;
            }
            return isTerminate;
        }
        #endregion
        #region 打开压缩文件的还原方法
        /// <summary>
        /// The extension test ignores case and surrounding spaces; for "x.SAZ" the archive is
        /// unzipped in its own folder and the path "x.sat" in that folder is returned, while other
        /// paths come back unchanged.
        /// </summary>
        public string decompressionFile(string filePath)
        {
            string sourceFilePath = filePath;
            string extension = Path.GetExtension(filePath).Trim().ToLower();
            if (extension == ".saz")
            {
                MileRex.FrameWork.LanlaBex.Ex_Unzip(System.IO.Path.GetDirectoryName(filePath), System.IO.Path.GetFileName(filePath));
                sourceFilePath = Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath) + ".sat");
            }
            return sourceFilePath;
        }
        #endregion
        #region 检查通道是否创建成功
        /// <summary>
        /// A channel whose bFlag is false is taken out of formsList and closed in the library
        /// before the localized warning is shown; the caller then stops opening files.
        /// </summary>
        public bool checkChannelCreate(FormAnalysis fAnalysis)
        {
            if (!fAnalysis.dcl.bFlag)
            {
                dfm.formsList.Remove(fAnalysis);
                LanlaBex.IrChannelClose(fAnalysis.formIndex);
                MessageBox.Show(ds.MessageLanguage(abnormalfile, dfm.systemLanguage), ds.MessageLanguage(warning, dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
        #endregion
        public void getChannelFramesTemp(string chartSn, ReprotWord rw, FormAnalysis fAnalysis)
        {

        }
        #region test demo
        /// <summary>
        /// Whether drawChartTest is set or not, checking this button shows the current analysis
        /// form's data, but only while at least one analysis form exists.
        /// </summary>
        private void radioBtn_curIR_CheckedChanged(object sender, EventArgs e)
        {
            if (dcn.drawChartTest)
            {
                if (radioBtn_curIR.Checked)
                {
                    if (dfm.formsList.Count != 0)
                    {
                        aFunction.showCurFormAnalysisDataTest(this, dfm.curFAnalysis);
                    }
                }
            }
            else if (radioBtn_curIR.Checked)
            {
                if (dfm.formsList.Count != 0)
                {
                    aFunction.showCurFormAnalysisDataTest(this, dfm.curFAnalysis);
                }
            }
        }
        #endregion
    }
}
