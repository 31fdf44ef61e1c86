/*
 * Holds the shared handlers FormMain uses for analysis, CCD and trend windows, zooming, language,
 * help, report export and file lists. Most methods work through the FormMain reference fm and its
 * data object dfm, reading and changing the window lists formsList, formTrendList and formCCDList.
 * Native image work goes through LanlaBex calls keyed by a window's formIndex. Behaviour often
 * forks on fm.IsReport: in a report the delete methods detach windows from their panels and mark
 * them with redoUndoDeleteFlag instead of closing them, and undo/redo history is committed or
 * flushed. Opening flows from openSatFiles through extension checks, FormAnalysis creation, native
 * parameter reads and template use. Report export picks a file name, prepares a progress bar and a
 * Convert2Word writer, and then calls reportView to build the document.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using MileRex.FrameWork;
using MileRex.Data;
using MileRex.Analysis;
using MileRex.Component;
using System.Drawing.Imaging;
using MileRex.ReportView;
using MileRex.DataAccess;
using MileRex.CustomerControls;
using ChannelSub;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace MileRex.Business
{
    public partial class ProfessionalFunction
    {
     
        /// <summary>
        /// DataSql copied from fm.ds in the constructor; used here for localized message and
        /// caption text through MessageLanguage and sysytemsurpluslang.
        /// </summary>
        private DataSql ds;
        /// <summary>
        /// Analysis window most recently created by openSatFiles, which also copies it to
        /// FormMain.fAnalysis; checkBMPFile reads this field.
        /// </summary>
        private FormAnalysis fAnalysis;
        /// <summary>
        /// Analysis helper copied from fm.aFunction in the constructor.
        /// </summary>
        private AnalysisFunction aFunction;
        /// <summary>
        /// Word writer kept across calls of the batch makeReport overload: created when null,
        /// reused while overflag is 0, and closed and reset to null when overflag is 1 or 2.
        /// </summary>
        private Convert2Word toWord;
        /// <summary>
        /// Names of the intermediate documents that reportView.creatReport adds to during a batch;
        /// recreated together with toWord and handed to operateDoc when the batch ends.
        /// </summary>
        private List<string> combineDocs;


        //消息
        private string warning = "warning";
        /// <summary>
        /// Further message keys for ds.MessageLanguage, kept in the same style as warning, which
        /// clearAllChart uses as its caption key.
        /// </summary>
        private string info = "info";
        private string invalidfile = "invalidfile";
        #region "form"
        /// <summary>
        /// 带参构造方法，通过将FormMain类型的对象引用传递进来，来改变FormMain对象的属性
        /// </summary>
        /// <param name="fm">FormMain类型的对象引用</param>
        public ProfessionalFunction(FormMain fm)
        {
            //创建FormMain对象的引用

            this.fm = fm;
            //添加DataSql对象的引用
            ds = fm.ds;
            //添加AnalysisFuntion的引用
            aFunction = fm.aFunction;
        }

        /// <summary>
        /// 删除参数指定的分析窗体对象的
        /// 分析窗体、数据显示、趋势
        /// </summary>
        /// <param name="fAnalysis">分析窗体对象</param>
        public void deleteFormAnalysis(FormAnalysis fAnalysis)
        {

            // In a report the window is not closed: its panel, data grid rows, trend panel and
            // whole-trend window are removed, and it is flagged deleted so undo/redo can bring it
            // back. Outside a report it is simply closed.
            if (this.fm.IsReport)
            {
                //删除分析窗体
                bool undoRedoAdd = fm.aFunction.deleteFormAnalysisPanel(fAnalysis);

                //删除数据显示
                deleteDataGrid(fAnalysis, true);

                //删除趋势分析
                fm.aFunction.deleteFormTrendPanel(fAnalysis);

                // Whole-trend windows bound to this analysis window are removed after its trend
                // panel.
                fm.aFunction.deletFormWTrend(fAnalysis);


                // The flag marks the window as deleted while it stays in memory; initZoomState
                // counts only windows without it.
                fAnalysis.redoUndoDeleteFlag = true;

                //设置分析窗体对象的状态，防止在报表中关闭窗口时，直接导致窗体"死亡"
                fAnalysis.setStateForFormClosed();

                // Runs after the flag is set so the window just removed no longer counts; when no
                // live window remains, the zoom shortcut is disabled.
                initZoomState();
                //撤销/重做 添加到集合，并且Commit
                if (undoRedoAdd && fm.reportView.m_Type != CommandDoneType.OpenCombine &&
                    fm.reportView.m_Type != CommandDoneType.AddReport)
                {

                    // 相当与 保存
                    UndoRedoManager.Commit();
                }
            }

            else
            {
                // Outside report mode no panel or undo bookkeeping runs; the form is closed at
                // once.
                fAnalysis.Close();
            }
        }


        /// <summary>
        /// Disables the zoom shortcut when every analysis window in the current report panel is
        /// flagged deleted, including when the panel has none; it never enables the shortcut again.
        /// </summary>
        public void initZoomState()
        {

            int viewMAxFormCount = 0;
            // The loop stops at the first live window, so the counter ends at 0 or 1 and works as
            // a found flag.
            foreach (FormAnalysis fanalysis in fm.fReport.reportPanel.list_FormAnalysisList)
            {

                if (!fanalysis.redoUndoDeleteFlag)
                {

                    viewMAxFormCount = viewMAxFormCount + 1;
                    break;
                }
            }



            if (viewMAxFormCount == 0)
            {
                fm.toolStrip_shortCut_zoom.Enabled = false;
            }
        }

        /// <summary>
        /// 删除参数指定的趋势窗囗
        /// </summary>
        /// <param name="fTrend">趋势窗囗</param>
        /// <param name="deleteType">true：删除趋势窗体所在的趋势面板；false：删除趋势窗体所在的面板</param>
        public void deleteFormTrend(MileRex.Component.FormTrend fTrend, bool deleteType)
        {
            // In a report the trend is detached instead of closed: deleteType true removes its
            // whole trend panel, false only the panel holding it. The flag then makes
            // upDataTrendPanel and upDataFormTrend skip it.
            if (fm.IsReport)
            {
                if (deleteType)
                {
                    // The explicit object cast routes the call to a deleteFormTrendPanel overload
                    // taking object.
                    fm.aFunction.deleteFormTrendPanel((object)fTrend);
                }
                else
                {
                    fm.aFunction.deleteFormPanel(fTrend);
                }
                fTrend.redoUndoDeleteFlag = true;
            }
            else
            {
                fTrend.Close();
            }
        }

        /// <summary>
        /// Clears this window's rows from the report panel's data grid; outside a report it does
        /// nothing. disposeUndoRedo is passed to clearData unchanged.
        /// </summary>
        public void deleteDataGrid(FormAnalysis fAnalysis, bool disposeUndoRedo)
        {
            if (fm.IsReport)
            {
                fm.fReport.reportPanel.dgvOperation.clearData(fAnalysis, disposeUndoRedo);
            }
        }

        /// <summary>
        /// 更新趋势窗体数据
        /// </summary>
        /// <param name="fAnalysis">FormAnalysis</param>
        public void upDataFormTrend(FormAnalysis fAnalysis)
        {
            //如果ADCount>1说明不是单ir图像
            if (fAnalysis.ca.m_adCount > 1)
            {
                return;
            }
            // Trends with channel flag 1 follow one analysis window and are refreshed only when
            // that window is fAnalysis; flag 2 trends follow a selection list and are refreshed
            // when fAnalysis is in it. Deleted trends and other flags are skipped.
            foreach (MileRex.Component.FormTrend formTrend in fm.dfm.formTrendList)
            {
                if (formTrend.redoUndoDeleteFlag)
                {
                    continue;
                }
                switch (formTrend.m_ChannelFlag)
                {
                    case 1:
                        // A continue inside a switch case continues the enclosing foreach, so the
                        // next trend is taken.
                        if (formTrend.fAnalysis != fAnalysis)
                        {
                            continue;
                        }
                        // SendMessage here takes the window handle as an int, so it is converted
                        // with ToInt32; message 1125 is sent with zero parameters before the axis
                        // scale is recomputed from the panel size.
                        IntPtr intPtrValue = formTrend.Handle;
                        int intNumValue = intPtrValue.ToInt32();
                        LanlaBex.SendMessage(intNumValue, 1125, 0, 0);
                        // 更改坐标刻度
                        formTrend.setFormTrendAxis(formTrend.usreContorl_panel_trend.Width, formTrend.usreContorl_panel_trend.Height);
                        break;
                    case 2:
                        if (formTrend.userControl_panel_trendHelp.list_fAnalysis_select.Contains(fAnalysis))
                        {
                            LanlaBex.SendMessage(formTrend.Handle.ToInt32(), 1125, 0, 0);
                            // 更改坐标刻度
                            formTrend.setFormTrendAxis(formTrend.usreContorl_panel_trend.Width, formTrend.usreContorl_panel_trend.Height);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 清除undoredo历史记录
        /// </summary>
        /// <param name="clearflag"></param>
        public void clearRedoUndoHistroy(bool clearflag)
        {

            // Only a true argument flushes the undo/redo history; IRToCCD passes false, so there
            // history stays intact.
            if (!clearflag)
            {
                return;
            }

            //删除撤销管理器中的历史记录
            UndoRedoManager.FlushHistory();
        }

        /// <summary>
        /// 当删除融合CCD图像，删除趋势和数据显示
        /// </summary>
        /// <param name="fCCD"></param>
        /// <returns></returns>
        public bool deleteFuseCCD(FormCCDPLAY fCCD)
        {


            // Returns true only when the CCD window is an overlay, report mode is on, and its
            // linked analysis window had a trend panel or a data grid that was removed here.
            bool deleteFlag = false;
            bool existTrend = false;
            bool existDgv = false;

            // CCD windows that are not overlays return false without touching report state.
            if (!fCCD.dcl.overLayFlag)
            {

                return deleteFlag;
            }

            if (fm.IsReport)
            {
                FormAnalysis fana = fCCD._fAnalysis;

                // Both checks run before any deletion, so removing the trend cannot change whether
                // the grid is found.
                existTrend = fm.aFunction.checkFormAnalysisExistFormTrend(fana);
                existDgv = fm.aFunction.checkFormAnalysisExistDataGrid(fana);

                if (existTrend)
                {
                    fm.aFunction.deleteFormTrendPanel(fana);
                }

                if (existDgv)
                {
                    fm.proFunction.deleteDataGrid(fana, true);
                }

                if (existTrend || existDgv)
                {

                    deleteFlag = true;
                }
            }


            return deleteFlag;

        }

        /// <summary>
        /// 显示帮助文件
        /// </summary>
        public void showSystemHelp()
        {

            // Builds one help path per language from the agent and edition letter, picks the one
            // for the current language, and opens it through the shell; a missing file leads to an
            // offer of the English file.
            string appDirPath = Path.GetDirectoryName(Application.ExecutablePath);
            string pdfPathForHelp = "";//加载那个帮助文件PDF路径
            string pdfHelpPathCHN = "";
            string pdfHelpPathENG = "";
            string pdfHelpPathJPN = "";
            string pdfHelpPathDEU = "";
            string pdfHelpPathTallafen = "";
            string pdfHelpPathFRA = "";
            string pdfHelpPathBG5 = "";

            // For the DEU agent with edition letter A, N, P, R, S, T or V, one shared PDF serves
            // the CHN, ENG, JPN and DEU entries while FRA and TW stay unset; any other letter
            // leaves every path unset.
            AGENT sysAgent = fm.aFunction.getSystemEgent();
            switch (sysAgent)
            {

                case AGENT.DEU:
                    {
                        //修改帮助文件名称
                        char systemEditionType = fm.dfm.systemEditionType;
                        switch (systemEditionType)
                        {
                            case 'A':
                            case 'N':
                            case 'P':
                            case 'R':
                            case 'S':
                            case 'T':
                            case 'V':
                                {
                                    pdfHelpPathCHN = appDirPath + "\\IR-Report Basic_Tallafen.PDF";
                                    pdfHelpPathENG = appDirPath + "\\IR-Report Basic_Tallafen.PDF";
                                    pdfHelpPathJPN = appDirPath + "\\IR-Report Basic_Tallafen.PDF";
                                    pdfHelpPathDEU = appDirPath + "\\IR-Report Basic_Tallafen.PDF";
                                }
                                break;
                        }

                    }
                    break;
                // Every other agent, SAT included, maps the listed edition letters to per-language
                // CHM files; other letters leave all paths unset.
                case AGENT.SAT:
                default:
                    {

                        char systemEditionType = fm.dfm.systemEditionType;
                        switch (systemEditionType)
                        {
                            case 'A':
                            case 'N':
                            case 'P':
                            case 'R':
                            case 'S':
                            case 'T':
                            case 'V':
                                pdfHelpPathCHN = appDirPath + "\\IrReportManualPro_CHN.CHM";
                                pdfHelpPathENG = appDirPath + "\\IrReportManualPro_ENG.CHM";
                                pdfHelpPathJPN = appDirPath + "\\IrReportManualPro_JPN.CHM";
                                pdfHelpPathFRA = appDirPath + "\\IrReportManualPro_FRA.CHM";
                                pdfHelpPathDEU = appDirPath + "\\IRReportManualPro_Tallafen.chm";
                                pdfHelpPathBG5 = appDirPath + "\\IrReportManualPro_BG5.CHM";
                                break;
                            default:
                                break;
                        }

                    }
                    break;
            }

            // Languages without a case here, such as TUR, RUS or IT, keep the path unset, so the
            // existence check below fails and the English prompt appears.
            string language = fm.dfm.systemLanguage;
            switch (language)
            {
                case LanguageType.CHN:
                    pdfPathForHelp = pdfHelpPathCHN;
                    break;
                case LanguageType.ENG:
                    pdfPathForHelp = pdfHelpPathENG;
                    break;
                case LanguageType.JPN:
                    pdfPathForHelp = pdfHelpPathJPN;
                    break;
                case LanguageType.FRA:
                    pdfPathForHelp = pdfHelpPathFRA;
                    break;
                case LanguageType.DEU:
                    pdfPathForHelp = pdfHelpPathDEU;
                    break;
                case LanguageType.TW:
                    pdfPathForHelp = pdfHelpPathBG5;
                    break;
                default:
                    break;
            }
            // A missing localized file asks whether to open the English one; No returns without
            // opening anything. Example: JPN under the DEU agent with edition T resolves to the
            // shared PDF, so no prompt appears while that file exists.
            if (!File.Exists(pdfPathForHelp))
            {
                DialogResult dr = MessageBox.Show("No help of your locale language, do you want to open help in English?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                    return;
                pdfPathForHelp = pdfHelpPathENG;
                // The English path is checked lower-cased and then started with its own casing;
                // Windows file names ignore case, so both refer to the same file.
                if (File.Exists(pdfPathForHelp.ToLower()))
                {
                    System.Diagnostics.Process.Start(pdfPathForHelp);
                }
                return;
            }
            // Process.Start opens the help file with the viewer registered for its extension.
            System.Diagnostics.Process.Start(pdfPathForHelp);
        }
        //check红外窗口状态

        public int checkIRWState()
        {
            //判断当前是否是红外窗口
            int WState = -1;


            // Returns -1 with no analysis and no CCD windows, 0 with only analysis windows, and 1
            // whenever any CCD window exists, since the CCD test runs last and overwrites 0.
            if (fm.dfm.formsList.Count != 0)
            {
                WState = 0;
            }

            if (fm.formCCDList.Count != 0)
            {
                WState = 1;
            }

            return WState;
        }

        /// <summary>
        /// 打开参数指定类型的SAT文件
        /// </summary>
        /// <param name="fileNames">打开类型</param>
        /// 此方式为打开文件最终打开方式
        public FormAnalysis openSatFiles(string[] fileNames, short fileType)
        {
            // Opens each path in turn and, when fileType is 0 and any analysis window exists,
            // returns the last one in formsList. Null input returns null, and exceptions are shown
            // in a message box instead of being thrown.
            try
            {

                bool open;
                if (fileNames == null)
                {
                    return null;
                }

                string[] names = fileNames;
                // In a report, files whose native cycle count is above 1 are collected here and
                // skipped; after the loop one localized error message is shown if any were found.
                List<string> btpfile = new List<string>();
                foreach (string fileFullName in names)
                {
                    //如果文件是复核的，那么不能打开
                    if (fm.IsReport)
                    {
                        if (LanlaBex.GetIrCycleByFilePath(fileFullName) > 1)
                        {
                            btpfile.Add(fileFullName);
                            continue;
                        }
                    }
                    //检查外触发文件

                    if (!fm.editionMan.openVideofile(fileFullName))
                    {
                        continue;
                    }

                    // The path is decompressed first; the type check and filter use the returned
                    // name, while the existence check and the window's recorded paths use the
                    // original fileFullName.
                    fm.fileFullName = fm.decompressionFile(fileFullName);

                    // checkFileInvalidByFileType returns true for .sar, for other unknown
                    // extensions, and for .jpg or .bmp when the native type is 1; .ccd files are
                    // opened there and return false, so they never reach the analysis window code.
                    if (checkFileInvalidByFileType(fm.fileFullName, fileType))
                    {
                        open = fm.fileFilter(fm.fileFullName);

                        if (open)
                        {

                            // The original path must still exist; when it does not, no analysis
                            // window is made, but openCCDFile below still runs.
                            if (File.Exists(fileFullName))
                            {
                                // Each opened file raises the channel counter, which goes into the
                                // window name. Example: with the counter at 2, opening b.sat gives
                                // the name IR3_b.sat.
                                fm.dfm.curChannelID++;
                                string Istrname = Path.GetFileNameWithoutExtension(fileFullName);

                                string Istrpath = Path.GetDirectoryName(fileFullName);

                                string Istrroot = Path.GetPathRoot(fileFullName);              

                                fm.dfm.file_chart_Name = Path.GetFileName(fileFullName);

                                //将新生成的FormAnalysis对象放入List<FormAnalysis>集合中
                                fm.dfm.formsList.Add(fAnalysis);

                                // The shared play mode is set to 2 before the new window is
                                // constructed.
                                fm.dfm.playMode = 2;
                                // The slot just appended is replaced by a newly constructed
                                // window, so formsList grows by exactly one for each file that
                                // reaches this point.
                                fm.dfm.formsList[fm.dfm.formsList.Count - 1] = new FormAnalysis(fm);
                                //获得最新加入的FormAnalysis对象的引用
                                // Instantiate the new form into an instance
                                if (fm.dfm.formsList[fm.dfm.formsList.Count - 1] == null)
                                {
                                    return null;
                                }

                                // From here the class field and FormMain.fAnalysis both point at
                                // the new window; checkChannelCreate receives it through FormMain.
                                fAnalysis = fm.dfm.formsList[fm.dfm.formsList.Count - 1];
                                fm.fAnalysis = fAnalysis;

                                // When channel creation fails the method returns null at once, and
                                // the new window stays in formsList.
                                if (!fm.checkChannelCreate(fm.fAnalysis))
                                {
                                    return null;
                                }
                                //初始化该对象的各个属性的值
                                fAnalysis.dcl.fileName = "IR" + fm.dfm.curChannelID.ToString() + "_" + fm.dfm.file_chart_Name;
                                // fileOldName starts equal to fileName, and fileFullName keeps the
                                // original path rather than the decompressed one.
                                fAnalysis.dcl.fileOldName = fAnalysis.dcl.fileName;
                                fAnalysis.dcl.fileFullName = fileFullName;
                                // A new GUID gives the window the key that getFormAnalysis(string)
                                // searches for.
                                fAnalysis.formSn = Guid.NewGuid().ToString();

                                //清除以前选中放大按钮的状态
                                aFunction.clearSelectButtonState(fAnalysis);

                                //获得通道中图表信息，添加到ChartInfo类型的HasTable集合中
                                aFunction.getChannelChartInfo(fAnalysis, fileFullName);

                                //打开分析文件，对文件分析
                                aFunction.openReportFile(fAnalysis);
                               
                                // Runs after openReportFile; the title joins fileName with the
                                // timestamp of frame 1, or with "---" when that text cannot be
                                // parsed as a date.
                                setFormAnalysisTitle(fAnalysis, fileFullName);

                                //从sat中获取参数（湿度，温度，距离，辐射率） 
                                if (!fAnalysis.dcl.tempParChangeFlag && !fm.dfm.m_Pramaterflag)
                                {
                                    // Distance, emissivity, humidity, ambient temperature and
                                    // temperature adjustment are read from the native frame and
                                    // overwrite the window's values only when neither the window's
                                    // change flag nor the global parameter flag is set.
                                    LanlaBex.GetFrameFiveTempPara(fAnalysis.formIndex,
                                        ref fAnalysis.dcl.distance,
                                        ref fAnalysis.dcl.emissivity,
                                        ref fAnalysis.dcl.humidity,
                                        ref fAnalysis.dcl.evn_temp,
                                        ref fAnalysis.dcl.temp_adjust);
                                }

                                //初始化红外分析窗口的各个属性
                                aFunction.showFanalysisData(fAnalysis);

                                //如果是第一次打开ir文件，要将"保存ir文件"菜单功能打开
                                initFormSetMenuState();

                                //初始化系统配置
                                aFunction.initSystemSetting(fAnalysis);

                                // The window is shown before templates are applied and before its
                                // timers start.
                                fAnalysis.Show();

                                if (fm.IsReport)
                                {
                                    aFunction.SetMeTop(fAnalysis);
                                }


                                // With a template loaded it is applied to the window; outside a
                                // report the window then moves to the template's last channel
                                // position, while in a report each chart is registered with
                                // undo/redo.
                                if (fm.templetFun != null)
                                {
                                    fm.templetFun.openTemplet(fAnalysis);
                                    //非报表窗口时
                                    if (!fm.IsReport)
                                    {
                                        fAnalysis.Location = fAnalysis.dcl.channelLastPoint;
                                    }
                                    else
                                    {
                                        foreach (ChartInfo chartInfo in fAnalysis.dg.chartInfoDic.Values)
                                        {
                                            fAnalysis.dwg.UndoRedoADDGraph(chartInfo.sn);
                                        }
                                    }
                                }

                                // Timers and the run flag are switched on last, after parameters
                                // and templates are in place.
                                fAnalysis.timer_getTemp.Enabled = true;
                                fAnalysis.timerDraw.Enabled = true;
                                fAnalysis.formIRRunFlag = true;

                                aFunction.InitFileFourPara(fAnalysis);
                                // May open a companion image when the file is a .bmp holding CCD
                                // data, related-file opening is on and no template is loaded.
                                checkBMPFile(fAnalysis);

                            }
                            // openCCDFile runs for every file that passed the filter, whether or
                            // not an analysis window was created.
                            aFunction.openCCDFile(fileFullName);
                        }
                    }

                }

                // After all files, the filter flag is set from tempRangeFlag and the filter value
                // from fileFilter.
                fm.dfm.filterFlag = fm.dfm.tempRangeFlag;
                fm.dfm.Filter = fm.dfm.fileFilter;

                if (fm.IsReport && btpfile.Count > 0)
                {
                    MessageBox.Show(ds.MessageLanguage("imageOnly", fm.dfm.systemLanguage), ds.MessageLanguage("err", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            catch (Exception e)
            {
                // An exception ends the loop early; files already opened stay open and the full
                // exception text is shown.
                MessageBox.Show(e.ToString());
            }
            // Only fileType 0 returns a window; copyFormCCD passes 1 and reads fm.formCCDList
            // instead. When no file opened, the returned window is whichever was last in formsList
            // before the call.
            if (fileType == 0 && fm.dfm.formsList.Count > 0)
            {

                return fm.dfm.formsList[fm.dfm.formsList.Count - 1];
            }
            return null;

        }
        //SAR or ir
        public void checkBMPFile(FormAnalysis fAanlysis)
        {
            //当 文件类型是ir的时候是否opensar文件
            if (!openRelationfile())
            {

                return;
            }

            // Nothing happens unless related-file opening is on (filterIndex 1) and no template is
            // loaded. Extension and paths are read from the class field fAnalysis, the window most
            // recently set by openSatFiles.
            if (fm.templetFun != null)
            {
                return;
            }

            string strType = Path.GetExtension(fAnalysis.dcl.fileName).ToLower();
            if (strType == ".bmp")
            {

                // Only a .bmp whose native frame reports CCD data gets its image opened, with type
                // 4, the same type openCCDJPGBMPFile receives for .ccd files.
                bool bccd = LanlaBex.IsCCDinSAT(fAnalysis.formIndex);
                //如果有ccd+bmp
                if (bccd)
                {


                    fm.aFunction.openJPGBMPile(fAnalysis.dcl.fileFullName, 4);

                }

            }

        }

        /// <summary>
        /// 当分析框数量大于1的时候不处理，否则“保存ir文件”可用
        /// </summary>
        /// 
        public void initFormSetMenuState()
        {
            // Enables the save-IR menu only while at most one analysis window exists, so the first
            // opened file enables it; this method never disables the item.
            if (fm.dfm.formsList.Count > 1)
                return;

            fm.menuItem_file_saveIR.Enabled = true;
        }

        /// <summary>
        /// Returns true when the file should continue to the analysis window path. The extension is
        /// trimmed and lower-cased, so "A.BMP " counts as .bmp. Examples: .sar gives true; .ccd is
        /// opened as image type 4 and gives false; .jpg or .bmp give true when the native type is
        /// 1, otherwise they are opened as type 6 and give false; any other extension gives true.
        /// </summary>
        public bool checkFileInvalidByFileType(string fileName, short fileType)
        {
            bool fileInvalidFlag = true;

            string fileExtNoStr;
            fileExtNoStr = Path.GetExtension(fileName).Trim().ToLower();

            switch (fileExtNoStr)
            {

                case ".sar":
                    {
                        break;
                    }

                case ".ccd":
                    {
                        openCCDJPGBMPFile(fileName, 4);
                        fileInvalidFlag = false;
                        break;

                    }

                case ".jpg":
                case ".bmp":
                    {
                        fileInvalidFlag = chekFileInvalid_DLL(fileName);
                        if (!fileInvalidFlag)
                        {
                            openCCDJPGBMPFile(fileName, 6);
                        }

                    }
                    break;
                default:
                    break;
            }

            return fileInvalidFlag;
        }

        //ccd bmp jpg

        public void openCCDJPGBMPFile(string fileName, short imageType)
        {

            // Dispatches by extension: .jpg and .bmp go to openJPGBMPile with imageType, .ccd goes
            // to openCCDFile with its flag set and ignores imageType, and other extensions do
            // nothing.
            string fileExtNoStr = Path.GetExtension(fileName).Trim().ToLower();
            switch (fileExtNoStr)
            {
                case ".jpg":
                case ".bmp":
                    {
                        aFunction.openJPGBMPile(fileName, imageType);

                    }
                    break;
                case ".ccd":
                    aFunction.openCCDFile(fileName, true);
                    break;
            }

        }


        //验证文件无效-根据DLL
        public bool chekFileInvalid_DLL(string fileName)
        {

            // True only when the native CheckFileType returns 1; every other code gives false.
            int fileType = LanlaBex.CheckFileType(fileName);
            if (fileType == 1)
            {

                return true;

            }
            else
            {

                return false;
            }

        }

        /// <summary>
        /// Applies zoom step factor.X to a window, refusing null windows, play mode 4, and steps
        /// that would push widthFactor above 3.0 or below 0.5. Example: widthFactor 2.8 with step
        /// 0.25 gives 3.05 and is ignored; 1.0 with step -0.25 gives 0.75 and goes ahead.
        /// </summary>
        public void changeFormAnalysisSize(FormAnalysis fAnalysis, DataFormMain.Factor factor)
        {
            if (fAnalysis == null)
            {

                return;
            }
            if (fAnalysis.dcl.playMode == 4)
            { return; }

            //更改放大比例
            float factorNum = fAnalysis.widthFactor + factor.X;
            if (factorNum > 3.0f || factorNum < 0.5)
            {
                return;
            }
            //设置100%显示
            if (factor.X == 0)
            {
                // A zero step means a reset to 100%: both factors become 1.0 and both step parts
                // are cleared, so the resize below uses the base size unchanged.
                fAnalysis.widthFactor = 1.0f;
                fAnalysis.heightFactor = 1.0f;
                factor.X = 0;
                factor.Y = 0;
            }
            initFormAnalysisSize(fAnalysis, factor);
        }

        /// <summary>
        /// 根据选中的百分比放大缩小分析窗口
        /// </summary>
        public void initFormAnalysisSize(FormAnalysis fAnalysis, DataFormMain.Factor factor)
        {

            // In report mode only changeMyPanelSize runs, and it updates the factors itself.
            bool resizeFlag = false;

            if (fm.IsReport)
            {
                resizeFlag = changeMyPanelSize(fAnalysis, factor);
                return;

            }

            //缩小/放大
            int surplWidth = fAnalysis.dcl.compWidth;
            int surplHeight = fAnalysis.dcl.compHeight;

            // The new size is the base component size times the new factor, capped at 1280 by 960.
            // Example: base 640x480 at factor 2.0 with step 0.5 gives 1600x1200, which is capped
            // to 1280x960.
            int surcomWidth = System.Convert.ToInt32(surplWidth * (fAnalysis.widthFactor + factor.X));
            int surcomHeight = System.Convert.ToInt32(surplHeight * (fAnalysis.heightFactor + factor.Y));

            if (surcomWidth > 1280)
            {

                surcomWidth = 1280;
            }

            if (surcomHeight > 960)
            {

                surcomHeight = 960;
            }

            Size fSize = new Size(surcomWidth, surcomHeight);
            //此方法集合变小或放大功能
          
            resertFormSize(fAnalysis, fSize);
            
            // Both factors advance by the step even when the size was capped, so they may exceed
            // the size shown.
            fAnalysis.widthFactor = fAnalysis.widthFactor + factor.X;
            fAnalysis.heightFactor = fAnalysis.heightFactor + factor.Y;

        }


        /// <summary>
        /// 重新设定分析窗口分析区域大小
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="size"></param>
        public void resertFormSize(FormAnalysis fAnalysis, Size size)
        {

            // Anchoring the sub-window on all four sides makes it follow later size changes of the
            // form.
            fAnalysis.panel_subwin.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom)
             | AnchorStyles.Left)
             | AnchorStyles.Right);

            // The requested size goes into both the form's panel size and the data object's screen
            // size before the mode-specific init call below.
            fAnalysis.m_pannelWidth = size.Width;
            fAnalysis.m_pannelHeight = size.Height;

            fAnalysis.dcl.screenWidth = size.Width;
            fAnalysis.dcl.screenheight = size.Height;
            // Each play mode rebuilds its sub-window with a 0.0 argument; modes 1 and 3 also get a
            // new DataControl, mode 6 registers the window as FormMain's merge window, and other
            // modes only get the size update.
            switch (fAnalysis.dcl.playMode)
            {
                case 1:
                    fAnalysis.initUSBSubWin(0.0f);
                    fAnalysis.dctl = new DataControl(fm);
                    break;
                case 2:
                    fAnalysis.initIDESubWin(0.0f, fAnalysis.fm.IsReport);
                    break;
                case 3:
                    fAnalysis.initNETSubWin(0.0f);
                    fAnalysis.dctl = new DataControl(fm);
                    break;
                case 4:
                    fAnalysis.initNETMonitorSubWin(0.0f);
                    break;
                case 5:
                    fAnalysis.initBufferSubWin(0.0f, true);
                    break;
                case 6:
                    fAnalysis.initMegerSubWin(0.0f);
                    fm.fAnalysisMerge = fAnalysis;
                    break;

            }
            fAnalysis.panel_imageInfo.Height = fAnalysis.m_pannelHeight;

        }

        /// <summary>
        /// Wraps resertFormSize so that in a report myPanelResizeFlag is false during the resize
        /// and true afterwards; outside a report the flag is not touched.
        /// </summary>
        public void resertFormSizes(FormAnalysis fAnalysis, Size size)
        {

            if (fm.IsReport)
            {
                fAnalysis.myPanelResizeFlag = false;
            }

            resertFormSize(fAnalysis, size);
            if (fm.IsReport)
            {
                fAnalysis.myPanelResizeFlag = true;
            }

        }

        /// <summary>
        /// 报表中按缩放比例改变分析窗体所在面板的大小
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="factor"></param>
        /// <returns></returns>
        public bool changeMyPanelSize(FormAnalysis fAnalysis, DataFormMain.Factor factor)
        {

            // Returns false outside a report, when the window has no parent, or when its parent is
            // the MDI client; any other parent is cast to MyPanel and resized.
            if (fm.IsReport)
            {
                if (fAnalysis.Parent == null)
                {

                    return false;

                }

                string parentType = fAnalysis.Parent.GetType().ToString();
                if (parentType == "System.Windows.Forms.MdiClient")
                {

                    return false;
                }

                ReportView.MyPanel parent = (ReportView.MyPanel)fAnalysis.Parent;

                if (parent == null)
                {
                    return false;
                }


                // resizeFlag stays true only while the parent panel is being resized here.
                fAnalysis.resizeFlag = true;

                int surplWidth = fAnalysis.dcl.compWidth;
                int surplHeight = fAnalysis.dcl.compHeight;
                // Width adds the palette scale when it is visible. Example: base 320, factor 1.0,
                // step 0.25 and scale 60 give 400 + 60 + 2 = 462, plus 4 makes 466; with the scale
                // hidden it is 400 + 2 + 6 = 408.
                if (fAnalysis.panel_palleteScale.Visible)
                {

                    parent.Width = System.Convert.ToInt32(surplWidth * (fAnalysis.widthFactor + factor.X) + fAnalysis.panel_palleteScale.Width + 2) + 4;

                }
                else
                {
                    parent.Width = System.Convert.ToInt32(surplWidth * (fAnalysis.widthFactor + factor.X) + 2) + 6;

                }


                // Height follows the same rule with the shortcut panel: its height plus 2 and then
                // 4 when visible, or 2 and then 6 when hidden.
                if (fAnalysis.panel_shortCut.Visible)
                {
                    parent.Height = System.Convert.ToInt32(surplHeight * (fAnalysis.heightFactor + factor.Y) + fAnalysis.panel_shortCut.Height + 2) + 4;
                }
                else
                {
                    parent.Height = System.Convert.ToInt32(surplHeight * (fAnalysis.heightFactor + factor.Y) + 2) + 6;

                }

                fAnalysis.widthFactor = fAnalysis.widthFactor + factor.X;
                fAnalysis.heightFactor = fAnalysis.heightFactor + factor.Y;
                fAnalysis.resizeFlag = false;
                return true;

            }
            else
            {

                return false;
            }
        }

        /// <summary>
        ///根据给定的缩放比例改变界面大小
        /// </summary>
        public void changeFormSize(ToolStripComboBox comboBox, DataFormMain.Factor facotr, FormAnalysis fAnalysis)
        {

            // Entry from the zoom combo box: null windows, overlay windows and play mode 4 are
            // ignored; otherwise the window is resized and the trailing custom zoom entry is added
            // or replaced.
            if (fAnalysis == null)
            {

                return;
            }

            if (fAnalysis.dcl.overLayFlag)
            {
                return;
            }
            if (fAnalysis.dcl.playMode == 4)
            { return; }

            //进行放大缩小控制
            changeFormAnalysisSize(fAnalysis, facotr);

            //给缩放比例组合框添加项
            addZoomFacotr(comboBox, facotr, fAnalysis);

        }

        /// <summary>
        /// 动态加载comboZoomFacitor中的数据
        /// </summary>
        /// <param name="maxSize">数据最大值</param>
        /// <param name="minSize">数据最小值</param>
        /// <param name="step">步长</param>
        public void dataBindComBoxZoomFactor(FormAnalysis fAnalysis, ToolStripComboBox comboBox, int maxSize, int minSize, int step)
        {
            // Fills the combo box with percentages from minSize to maxSize in steps of step, each
            // item carrying its factor as a fraction; when the sequence jumps across 100 an extra
            // 100% item is added.
            ListItem listItem;
            string zoomFacotr = "";
            //清除所有项

            comboBox.Items.Clear();
            int k = 0;
            for (int i = minSize; i <= maxSize; i = i + step)
            {

                zoomFacotr = i.ToString() + "%";

                listItem = fm.aFunction.creatItem(zoomFacotr, "");
                listItem._zoomfacotr = i * 1.0f / 100;

                comboBox.Items.Add(listItem);
                // k counts loop passes rather than items added. Example: min 50, max 200, step 50
                // gives 50%, 100%, 150%, 200%, and the 100% item at index 1 is selected and stored
                // in selectIndex.
                if (i < 100 && (i + step) > 100)// 到达某一临界点时 添加一个100%
                {
                    zoomFacotr = "100%";
                    listItem = fm.aFunction.creatItem(zoomFacotr, "");
                    listItem._zoomfacotr = 1.0f;
                    comboBox.Items.Add(listItem);
                }
                if (zoomFacotr == "100%")
                {
                    comboBox.SelectedIndex = k;
                    fAnalysis.selectIndex = k;

                }
                k++;
            }

        }

        /// <summary>
        /// 添加ui中【缩放比例】组合框的项
        /// </summary>
        public void addZoomFacotr(ToolStripComboBox comboBox, DataFormMain.Factor facotr, FormAnalysis fAnalysis)
        {


            // The label is first built from widthFactor plus the step; when the last item is an
            // earlier custom entry, that entry is removed and the label is rebuilt from
            // widthFactor alone, rounded to one decimal.
            string zoomFacotr = ((fAnalysis.widthFactor + facotr.X) * 100).ToString() + "%";
            // The combo box must already hold at least one item; an empty list throws here.
            ListItem listItem = (ListItem)comboBox.Items[comboBox.Items.Count - 1];

            float zoomPercent;
            if (listItem._sn == "new")
            {
                comboBox.Items.Remove(listItem);
                zoomPercent = fAnalysis.widthFactor * 100;

                zoomFacotr = Math.Round(zoomPercent, 1).ToString() + "%";

            }


            // The entry is tagged "new" so the next call finds and replaces it; its factor is the
            // current widthFactor.
            listItem = fm.aFunction.creatItem(zoomFacotr, "new");
            listItem._zoomfacotr = fAnalysis.widthFactor;

            comboBox.Items.Add(listItem);
            if (comboBox.SelectedIndex != comboBox.Items.Count - 1)
            {
                comboBox.SelectedIndex = comboBox.Items.Count - 1;
            }




            // selectIndex mirrors the combo selection, which is the trailing entry after this
            // call.
            fAnalysis.selectIndex = comboBox.SelectedIndex;
        }

        /// <summary>
        /// 切换系统语言
        /// </summary>
        /// <param name="language">语言</param>
        public void changeSystemLanguage(string language)
        {
            //首先给各个菜单项不选中
            fm.menuItem_option_language_CHN.Checked = false;
            // All language items are unchecked and two machine menu texts reset to their defaults
            // before the chosen language is saved and marked.
            fm.menuItem_option_language_ENG.Checked = false;
            fm.menuItem_option_language_JPN.Checked = false;
            fm.menuItem_option_language_DEU.Checked = false;
            fm.menuItem_option_language_FRA.Checked = false;
            fm.menuItem_option_language_TUR.Checked = false;
            fm.menuItem_option_language_RUS.Checked = false;
            fm.menuItem_option_language_TW.Checked = false;
            fm.menuItem_option_language_IT.Checked = false;
            fm.menuItem_monitor_machine_HM300.Text = "HotFind-V(L)";
            fm.menuItem_monitor_machine_Hm300_E8.Text = "HotFind-V(L)-(E8)";

            //设置配置文件中的语言选项
            fm.config.open();
            // The choice is saved to the configuration under CultrueInfo through open, modify and
            // save before any menu is marked.
            fm.config.configModify("CultrueInfo", language);
            fm.config.save();

            switch (language)
            {
                // Only CHN also replaces the two machine menu texts; a language with no case
                // leaves every item unchecked but is still saved and applied.
                case LanguageType.CHN:
                    fm.menuItem_option_language_CHN.Checked = true;
                    fm.menuItem_monitor_machine_HM300.Text = "HM300(200)";
                    fm.menuItem_monitor_machine_Hm300_E8.Text = "HM300-(E8)";
                    break;
                case LanguageType.ENG:
                    fm.menuItem_option_language_ENG.Checked = true;
                    break;
                case LanguageType.JPN:
                    fm.menuItem_option_language_JPN.Checked = true;
                    break;
                case LanguageType.DEU:
                    fm.menuItem_option_language_DEU.Checked = true;
                    break;
                case LanguageType.FRA:
                    fm.menuItem_option_language_FRA.Checked = true;
                    break;
                case LanguageType.TUR:
                    fm.menuItem_option_language_TUR.Checked = true;
                    break;
                case LanguageType.RUS:
                    fm.menuItem_option_language_RUS.Checked = true;
                    break;
                case LanguageType.TW:
                    fm.menuItem_option_language_TW.Checked = true;
                    break;
                case LanguageType.IT:
                    fm.menuItem_option_language_IT.Checked = true;
                    break;
            }

            // dfm.systemLanguage is set before fm.setLanguage runs.
            fm.dfm.systemLanguage = language;


            fm.setLanguage();
        }

        /// <summary>
        /// 改变系统温度单位
        /// </summary>
        /// <param name="tempFormat"></param>
        public void changeSystemTempUnit(string tempFormat)
        {
            //调色板中数据对应的温度指针
            fm.dfm.tempFormat = tempFormat;
            // For each analysis window the cached temperature state is cleared, the palette scale
            // repainted, file parameters reloaded, and the native unit switched: "c" passes true,
            // "f" passes false, other strings leave the native mode as it was. NeedPaint then asks
            // for a redraw.
            foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
            {
                fAnalysis.dcl.TempChangeFlag = false;
                fAnalysis.panel_palleteScale.Refresh();
                fm.aFunction.InitFileFourPara(fAnalysis);
                switch (tempFormat)
                {
                    case "c":
                        LanlaBex.IrFrameFCTempMode(fAnalysis.formIndex, true);
                        break;
                    case "f":
                        LanlaBex.IrFrameFCTempMode(fAnalysis.formIndex, false);
                        break;
                    default:
                        break;
                }
                LanlaBex.NeedPaint(fAnalysis.formIndex);
            }
            // Trend windows, the ambient temperature text and, in a report, the data grid are
            // refreshed only after all windows have switched.
            upDataTrendPanel();
            fm.aFunction.formatEvnTempData(fm, true);


            if (fm.IsReport)
            {

                fm.fReport.reportPanel.dgvOperation.refleshDataGridView(fm.fReport, true);
            }

        }

        /// <summary>
        /// 分析平台中所有对象的默认属性
        /// </summary>
        public void analysisInit()
        {
            // Resets the analysis area: docks the data panel and splitter to the right, resizes
            // the file list, marks the stored language, and replaces the four window lists with
            // new empty lists without closing any windows they held.
            fm.panel_analysisDataShow.Dock = DockStyle.Right;
            //设置分隔条的位置
            fm.splitter_analysis.Dock = DockStyle.Right;
            //设置小文件列表框的位置
            aFunction.changelistViewSizeFile();

            //初始化系统语言
            //首先给菜单项不选中
            fm.menuItem_option_language_CHN.Checked = false;
            fm.menuItem_option_language_ENG.Checked = false;
            fm.menuItem_option_language_JPN.Checked = false;
            fm.menuItem_option_language_DEU.Checked = false;
            fm.menuItem_option_language_FRA.Checked = false;
            fm.menuItem_option_language_TUR.Checked = false;
            fm.menuItem_option_language_FRA.Checked = false;
            fm.menuItem_option_language_RUS.Checked = false;
            fm.menuItem_option_language_TW.Checked = false;

            fm.menuItem_option_language_IT.Checked = false;

            //选中对应的菜单项

            switch (fm.dfm.systemLanguage)
            {
                // Unlike changeSystemLanguage, this only reads the stored language; it writes no
                // configuration and does not call setLanguage.
                case LanguageType.CHN:
                    fm.menuItem_option_language_CHN.Checked = true;
                    break;
                case LanguageType.ENG:
                    fm.menuItem_option_language_ENG.Checked = true;
                    break;
                case LanguageType.JPN:
                    fm.menuItem_option_language_JPN.Checked = true;
                    break;
                case LanguageType.DEU:
                    fm.menuItem_option_language_DEU.Checked = true;
                    break;
                case LanguageType.FRA:
                    fm.menuItem_option_language_FRA.Checked = true;
                    break;
                case LanguageType.TUR:
                    fm.menuItem_option_language_TUR.Checked = true;
                    break;
                case LanguageType.IT:
                    fm.menuItem_option_language_IT.Checked = true;
                    break;
                case LanguageType.RUS:
                    fm.menuItem_option_language_RUS.Checked = true;
                    break;
                case LanguageType.TW:
                    fm.menuItem_option_language_TW.Checked = true;
                    break;
            }

            //置空各FormAnalysi集合对象
            fm.dfm.formsList = new List<FormAnalysis>();

            //置空趋势窗体集合
            fm.dfm.formTrendList = new List<MileRex.Component.FormTrend>();


            //置空报表窗体集合
            fm.dfm.formReportPreviewList = new List<FormReportPreview>();

            //报表分析-整体趋势窗体
            fm.dfm.formWTrendList = new List<FormWholeTrend>();
        }


        #endregion


        /// <summary>
        /// 改变红外机型
        /// </summary>
        /// <param name="selectitem">被选中的菜单项</param>
        /// <param name="machineType">设置枪型</param>
        public void changeMachineType(MenuItem selectitem, uint machineType)
        {
            // Checks only the menu item that is selectitem, stores machineType, and makes sure the
            // calibration directory named after that item's text exists.
            uint index = 0;
            foreach (MenuItem mnMachine in fm.menuItem_monitor_machine.MenuItems)
            {

                mnMachine.Checked = false;
                if (mnMachine == selectitem)
                {

                    mnMachine.Checked = true;
                    fm.dfm.machineType = machineType;
                    // 创建存放校正文件的目录
                    this.creatDirectory(mnMachine.Text);

                }

                index++;
            }

            // The image width and height for the stored machine type are written back into dfm by
            // reference, whether or not selectitem was found among the machine items.
            aFunction.InitFormAnalysisSize(fm.dfm.machineType, ref fm.dfm.imageWidth, ref fm.dfm.imageHeight);
        }


        #region "chart"
        /// <summary>
        /// 设置调色板
        /// </summary>
        public void changePallete(FormAnalysis fAnalysis, string chartSn)
        {
            // Each dialog in this region is modal and disposed by its using block when it closes;
            // chartSn names the chart being edited.
            using (FormPallete fPallete = new FormPallete(fAnalysis, chartSn))
            {
                fPallete.ShowDialog();
            }

        }

        /// <summary>
        /// 设置图像调整界面
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void imageAdjust(FormAnalysis fAnalysis)
        {
            // Modal image adjustment dialog for the given window.
            using (FormAdjust fAdjust = new FormAdjust(fAnalysis))
            {

                fAdjust.ShowDialog();
            }
        }

        /// <summary>
        /// 设置图标的等温值
        /// </summary>
        public void isothermSet(FormAnalysis fAnalysis, string chartSn)
        {
            // Modal isotherm dialog for one chart of the window.
            using (FormIsotherm fIsotherm = new FormIsotherm(fAnalysis, chartSn))
            {

                fIsotherm.ShowDialog();
            }
        }

        /// <summary>
        /// 设置图表参数值
        /// </summary>
        public void parameterSet(FormAnalysis fAnalysis, string chartSn)
        {
            // Modal parameter dialog for one chart of the window.
            using (FormParameter fParameter = new FormParameter(fAnalysis, chartSn))
            {
                fParameter.ShowDialog();
            }
        }

        /// <summary>
        /// 清除所有图表
        /// </summary>
        public void clearAllChart(FormAnalysis fAnalysis)
        {
            // Does nothing when getChartInfoData reports fewer than one chart; otherwise asks with
            // a localized warning, clears only on Yes, and then asks the native side to repaint.
            if (fm.aFunction.getChartInfoData(fAnalysis) < 1)
            {

                return;
            }
            string strVar = "deleteall";
            DialogResult yesOrNo = MessageBox.Show(ds.MessageLanguage(strVar, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage),
                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (yesOrNo == DialogResult.Yes)
            {
                //清除所有图表
                aFunction.clearFormAanlysisChartsTest(fAnalysis);

                // 刷新图片
                LanlaBex.NeedPaint(fAnalysis.formIndex);
            }

        }
        #endregion

        /// <summary>
        /// 文件合并操作
        /// </summary>
        public void fileMerge()
        {
            //进行文件合并
            aFunction.anlaysisMerge(fm);


        }

        /// <summary>
        /// 截取红外图像
        /// </summary>
        public void IRCut()
        {

            // Modal image cut dialog bound to the main form.
            using (FormIRCut fCut = new FormIRCut(fm))
            {

                fCut.ShowDialog();
            }
        }

        /// <summary>
        /// 根据缓存的图片信息得到图片
        /// </summary>
        public Bitmap getImageByBuf(int W, int H, byte[] rgbBuf)
        {
            // Copies a packed 24-bit buffer into a new W by H bitmap. rgbBuf must hold at least
            // W*H*3 bytes in the bitmap's own memory order, blue first, with rows matching the
            // locked stride; with W 100 a row is 300 bytes, which already matches.
            Bitmap bmp = new Bitmap(W, H);
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);//确定矩形数据
            BitmapData bmpData =
                bmp.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);//图像被锁定
            IntPtr ptr = bmpData.Scan0;
            Marshal.Copy(rgbBuf, 0, ptr, bmp.Width * bmp.Height * 3);
            bmp.UnlockBits(bmpData);

            return bmp;

        }

        // 批量报表
        public void makeBatchReport()
        {
            // Opens the file window in batch report mode (operateFormFileType 1) as an MDI child
            // sized to the space left of the analysis data panel, then disables the save-report
            // and batch-report menu items.
            aFunction.drawtoolStripLocation(fm);

            // 设置批量文件类型为报表
            fm.dfm.operateFormFileType = 1;
            fm.fFileReport = new FormFile(fm);
            fm.fFileReport.setFormState();
            fm.fFileReport.MdiParent = fm;

            fm.dfm.analysisDataShow = true;
            fm.showAnalysisData(false);

            // Example: a main form 1200 wide with a 300-wide data panel gives 880; the height is
            // the data panel height minus the status bar minus 10.
            fm.fFileReport.Width = fm.Width - fm.panel_showAnalysisData.Width - 20;
            fm.fFileReport.Height = fm.panel_analysisDataShow.Height - fm.statusBar_clew.Height - 10;
            fm.fFileReport.Show();

            // The location is set after Show, putting the window at the MDI client's top-left.
            fm.fFileReport.Location = new Point(0, 0);

            // 批量处理时 “保存(报表)” 菜单禁用
            fm.menuItem_file_saveReport.Enabled = false;
            // 批量报表时 “批量报表(报表)” 菜单禁用
            fm.menuItem_file_batchReport.Enabled = false;
        }

        /// <summary>
        /// 系统通过安装offce判断能否生成报表
        /// </summary>
        public bool checkInstallOffice()
        {
            //生成word之前首先判断是否安装有word软件
            if (!fm.dfm.flag_InstallOffice)
            {
                // Relies on dfm.flag_InstallOffice, which GetOfficePath and GetOfficePath1 set;
                // when it is false the user sees a localized notice and false is returned.
                string installOffice = ds.sysytemsurpluslang("installOffice", fm.dfm.systemLanguage);
                MessageBox.Show(installOffice);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 生成报表
        /// </summary>
        public void makeReport(string pFileName)
        {
            //判断是否安装了Office
            if (!checkInstallOffice())
            {

                return;
            }
            // Without a report window there is nothing to export.
            if (fm.fReport == null)
            {
                return;

            }
            string fileName;
            Convert2Word word;

            #region "获取report.doc对象"

            // A null name opens a save dialog; the progress bar is created before the dialog, and
            // cancelling or a failed fileExsit check returns without showing it.
            if (pFileName == null)
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                //set word文档
                sfd.Filter = ds.sysytemsurpluslang("worddocument", fm.dfm.systemLanguage);

                fm.fBar = new FormprogressBar(fm);

                fm.fBar.label_clew.Text = ds.sysytemsurpluslang("generatreport", fm.dfm.systemLanguage);


                if (sfd.ShowDialog() == DialogResult.OK)
                {

                    fileName = sfd.FileName;
                    if (!aFunction.fileExsit(fileName))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

            }
            else
            {
                // A given name is used directly, and an existing progress bar is reused.
                fileName = pFileName;
                if (!aFunction.fileExsit(fileName))
                {
                    return;
                }
                if (fm.fBar == null)
                {
                    fm.fBar = new FormprogressBar(fm);

                }
                fm.fBar.label_clew.Text = ds.sysytemsurpluslang("generatreport", fm.dfm.systemLanguage);

            }
          
            #endregion

            try
            {
                fm.fBar.Show();
                fm.fBar.TopMost = true;
                fm.Cursor = Cursors.WaitCursor;
                //获取进度条最大值
                fm.fBar.progressBar.Maximum = fm.getProgressBarMaxValue(fm.fReport.reportPanel);
                fm.fBar.Refresh();
                fm.Refresh();
                word = new Convert2Word(fileName, fm);

                //用于word对象创建
                fm.reportView._toWord = word;

                // reportView._toWord is set just before so report code reaches the same writer
                // that creatReport fills.
                fm.reportView.creatReport(word);
            }
            catch (Exception e)
            {
                // Errors are shown in a message box with the full exception text; finally always
                // closes the bar and restores the cursor.
                showErrControl(e);
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // fBar is cleared so the next export builds a new bar.
                fm.fBar.Close();
                fm.fBar = null;
                fm.Cursor = Cursors.Default;
            }
        }


        #region "batchReport"

        public void makeReport()
        {


            // Exports every report panel with overflag 1, so the document is finished and the
            // report window closed in a single call.
            makeReport(null, 1, fm.fReport.list_ReportPanel.Count, fm.fReport.list_ReportPanel);



        }


        /// <summary>
        /// 生成批量报表
        /// </summary>
        public void makeReport(string pFileName, short overflag, int panelCount, List<MileRex.ReportView.ReportPanel> list_ReportPanel)
        {
            // A null toWord marks the start of a batch: the file is chosen, the progress bar
            // prepared, and a new writer and document list created. Later calls with overflag 0
            // reuse them and keep appending panels.
            string fileName = pFileName;
            //准备文件
            if (toWord == null)
            {

                fileName = checkfile(pFileName);
                //文件不存在直接返回
                if (fileName == "")
                {

                    return;
                }

                //准备进度条
                initProgressBar(list_ReportPanel);



                toWord = new Convert2Word(fileName, fm);

                //用于word对象创建
                fm.reportView._toWord = toWord;

                combineDocs = new List<string>();


            }


            //生成merge文档文件
            fm.reportView.creatReport(toWord, panelCount, ref combineDocs, list_ReportPanel);

            //提供保存word文件名
            string word_filePath = toWord.strWordFileFullPath;
            // word_filePath is read while the writer is still open and is later handed to
            // operateDoc.
            fm.fBar.Refresh();

            // overflag 0 leaves the writer open for more panels; 1 closes it, post-processes the
            // combined documents, closes the report window and the bar; 2 closes and
            // post-processes but keeps the report window and bar. Any other value acts like 0.
            switch (overflag)
            {
                case 0:

                    break;

                case 1:
                    //生成每个report.doc之后都关闭文档，释放资源
                    toWord.Close();
                    // Clearing toWord makes the next call start a new batch.
                    toWord = null;

                    //操作文档，添加目录，分页，添加页眉
                    fm.reportView.operateDoc(combineDocs, word_filePath);



                    //彻底关闭报表
                    fm.fReport.closeForm(true);

                    fm.fBar.Close();
                    fm.fBar = null;


                    break;


                case 2:
                    //关闭导出的word文件
                    toWord.Close();
                    toWord = null;

                    //操作文档，添加目录，分页，添加页眉
                    fm.reportView.operateDoc(combineDocs, word_filePath);

                    break;


                default:
                    break;
            }
        }



        /// <summary>
        ///  为批量准备进度条数据
        /// </summary>
        /// <param name="list_ReportPanel"></param>
        public void initProgressBar(List<ReportPanel> list_ReportPanel)
        {


            // An existing bar only has its maximum recomputed; otherwise a new bar is created,
            // labelled, shown and kept on top. fm.irt.m_openIrtCounts serves as the template
            // count.
            if (fm.fBar != null)
            {
                fm.fBar.progressBar.Maximum = getProgressBarMaxValue(list_ReportPanel, fm.irt.m_openIrtCounts);
                return;

            }
            fm.fBar = new FormprogressBar(fm);
            fm.fBar.label_clew.Text = ds.sysytemsurpluslang("generatreport", fm.dfm.systemLanguage);
            fm.fBar.Show();
            fm.fBar.TopMost = true;
            fm.fBar.progressBar.Maximum = getProgressBarMaxValue(list_ReportPanel, fm.irt.m_openIrtCounts);
            fm.fBar.Refresh();
            fm.Refresh();


        }

        /// <summary>
        /// 获取进度条最大值
        /// </summary>
        /// <param name="list_ReportPanel">报表面板集合</param>
        /// <param name="templateCount">模板个数</param>
        public int getProgressBarMaxValue(List<ReportPanel> list_ReportPanel, int templateCount)
        {


            // Counts analysis, CCD and trend windows, text boxes and grid rows per panel, adds 10%
            // of the running total after each panel, adds 10% once more, and multiplies by
            // templateCount. Example: one panel with 2 windows, 1 trend, 1 text box and 8 rows
            // gives 12, plus 1 makes 13; then 13 plus 1 is 14, times 2 templates is 28.
            int count = 0;
            foreach (ReportPanel report in list_ReportPanel)
            {
                count += report.list_FormAnalysisList.Count + report.list_FormCCFList.Count + report.list_FormTrendList.Count + report.list_RichTextBox.Count;
                foreach (ReportDataGridView dgv in report.list_DataGridList)
                {
                    count += dgv.Rows.Count;
                }
                // The 10% is taken from the cumulative count, so earlier panels are counted again
                // in each later panel's share.
                count = count + Convert.ToInt32(count * 0.1);
            }
            //添加10%的弹性
            return ((count + Convert.ToInt32(count * 0.1)) * templateCount);
        }




        #endregion



        public string checkfile(string pFileName)
        {
            // Returns the chosen or given name, or an empty string when the dialog is cancelled or
            // fileExsit rejects the name; the batch makeReport stops on that empty result.
            string fileName = "";

            if (pFileName == null)
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                //set word文档
                sfd.Filter = ds.sysytemsurpluslang("worddocument", fm.dfm.systemLanguage);
                if (sfd.ShowDialog() == DialogResult.OK)
                {

                    fileName = sfd.FileName;
                    if (!aFunction.fileExsit(fileName))
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }

            }
            else
            {
                fileName = pFileName;
                if (!aFunction.fileExsit(fileName))
                {

                    return "";
                }
            }

            return fileName;

        }

        /// <summary>
        /// 打开趋势图
        /// </summary>
        /// <param name="trendType">打开趋势图的类型</param>
        public void makeDTrend(short trendType)
        {
            // Passes the trend type unchanged to fm.drawTrend.
            fm.drawTrend(trendType);
        }

        /// <summary>
        /// 文件操作
        /// </summary>
        public void fileOperation()
        {
            // Same layout as makeBatchReport but with file type 0 and the window kept in fm.ff;
            // the file-operation button and menu item are then disabled, so they cannot open a
            // second one.
            aFunction.drawtoolStripLocation(fm);
            // 设置批量文件类型为打开文件
            fm.dfm.operateFormFileType = 0;
            fm.ff = new FormFile(fm);
            //FormFile对象的父窗体是FormMain对象
            fm.ff.MdiParent = fm;

            fm.dfm.analysisDataShow = true;

            fm.showAnalysisData(false);

            fm.ff.Width = fm.Width - fm.panel_showAnalysisData.Width - 20;
            fm.ff.Height = fm.panel_analysisDataShow.Height - fm.statusBar_clew.Height - 10;
            fm.ff.Show();

            fm.ff.Location = new Point(0, 0);

            fm.tSBtn_S_operater_fileOperation.Enabled = false;
            fm.menuItem_op_fileOperater.Enabled = false;
        }


        /// <summary>
        ///检查存在文件
        /// </summary>
        /// <param name="fileFullPath">文件路径</param>
        /// <param name="imageSize">图片大小</param>
        /// 文件不存在时返回默认文件
        public string checkFileExist(string fileFullPath, int[] imageSize)
        {
            // Falls back to test.sat in the startup folder, and that fallback is returned without
            // an existence check.
            if (File.Exists(fileFullPath))
            {
                return fileFullPath;

            }
            else
            {
                return Application.StartupPath + "\\test.sat";
            }
        }

        #region 趋势图功能

        /// <summary>
        ///根据通道ID返回FormAnalysis对象的引用
        /// </summary>
        /// <param name="formIndex">通道ID</param>
        /// <returns>FormAnalysis对象的引用</returns>
        public FormAnalysis getTrendData(uint formIndex, string chartSn, short dataType)
        {
            // Finds the analysis window by formIndex and returns null when none matches. When
            // dataType is not -1 and chartSn contains "IR", only the channel's max, min or average
            // is read; otherwise the chart data is computed by the FormAnalysis overload, whose
            // null result is not passed on.
            FormAnalysis fAnalysis = null;
            foreach (FormAnalysis fAna in fm.dfm.formsList)
            {

                if (fAna.formIndex == formIndex)
                {
                    fAnalysis = fAna;
                    break;
                }
            }
            if (fAnalysis == null)
            {
                return null;
            }
            // chartSn must not be null when dataType is not -1, since Contains is called on it.
            if ((dataType != -1) && chartSn.Contains("IR"))
            {
                getChannelMaxMinTemp(fAnalysis, dataType);
                return fAnalysis;
            }

            //根据参数chartSn得到需要的数据对象
            getTrendData(fAnalysis, chartSn);

            return fAnalysis;
        }

        /// <summary>
        /// 根据formIndex返回FormAnalysis对象的引用
        /// </summary>
        /// <param name="formIndex">通道ID</param>
        /// <returns>FormAnalysis对象的引用</returns>
        public FormAnalysis getFormAnalysis(uint formIndex)
        {
            // Linear search returning the first window with this formIndex, or null.
            FormAnalysis fAnalysis = null;
            foreach (FormAnalysis fAna in fm.dfm.formsList)
            {

                if (fAna.formIndex == formIndex)
                {
                    fAnalysis = fAna;
                    break;
                }
            }
            return fAnalysis;
        }

        /// <summary>
        /// 根据formSn返回FormAnalysis对象的引用
        /// </summary>
        /// <param name="formSn">窗体唯一标志</param>
        /// <returns>FormAnalysis对象的引用</returns>
        public FormAnalysis getFormAnalysis(string formSn)
        {
            // Same search keyed by the GUID string that openSatFiles assigns; null when absent.
            FormAnalysis fAnalysis = null;
            foreach (FormAnalysis fAna in fm.dfm.formsList)
            {

                if (fAna.formSn == formSn)

                {
                    fAnalysis = fAna;
                    break;
                }
            }
            return fAnalysis;
        }

        /// <summary>
        /// 根据FormAnalysis对象的引用返回FormAnalysis对象的引用
        /// </summary>
        /// <param name="fAnalysis">分析窗体对象</param>
        /// <param name="chartSn">表的唯一标志</param>
        /// <returns>FormAnalysis对象的引用</returns>
        public FormAnalysis getTrendData(FormAnalysis fAnalysis, string chartSn)
        {
            // The minus-one constant string means no chart, and a window without chart data also
            // gives null.
            if (chartSn == GeneralConstant.minusOneString)
            {

                return null;
            }

            //获得图表单元
            if (fAnalysis.dg == null)
            {
                return null;
            }
            // The indexers throw KeyNotFoundException when chartSn is missing from chartInfoDic or
            // chartByteDic.
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            int curpointNo = 0;
            // Analysis parameters are filled from the chart and its byte buffer before the native
            // calls below read them.
            ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara,
                fAnalysis.ca.chartByteDic[chartSn]);
            // Area charts (ids 1, 3, 4, 5) get min, max, average and a 10-part range ratio; id 2
            // also samples temperatures along the line; id 6 samples each segment of a polyline.
            // Other ids only refresh the analysis parameters.
            switch ((int)chartInfo.chart_id)
            {
                //区域类图表
                case 1:
                case 3:
                case 4:
                case 5:
                    // The 10-element array matches the count 10 passed to GetReportRange.
                    fAnalysis.ca.rangeRatio = new float[10];
                    // _Range ratio 曲线范围
                    LanlaBex.GetReportRange(fAnalysis.formIndex,
                        ref fAnalysis.chartPara.m_analyPara, ref fAnalysis.ca.minTemp,
                        ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp, fAnalysis.ca.chartByteDic[chartSn],
                        fAnalysis.ca.m_TempRanLow, fAnalysis.ca.m_TempRanHigh, 10, fAnalysis.ca.rangeRatio, null, null);
                    break;
                //Line 线
                case 2:
                    // One slot per image column; GetIrLineTemp returns how many were filled.
                    fAnalysis.ca.lineTemps = new float[fAnalysis.dcl.imageWidth];

                    LanlaBex.GetReportRange(fAnalysis.formIndex,
                        ref fAnalysis.chartPara.m_analyPara, ref fAnalysis.ca.minTemp,
                        ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp, fAnalysis.ca.chartByteDic[chartSn],
                        fAnalysis.ca.m_TempRanLow, fAnalysis.ca.m_TempRanHigh, 10, fAnalysis.ca.rangeRatio, null, null);

                    // Only curpointNo values are kept: the raw buffer is then replaced by a new
                    // array of exactly that length, converted to the current unit.
                    curpointNo = LanlaBex.GetIrLineTemp(fAnalysis.formIndex,
                        ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.lineTemps, fAnalysis.dcl.imageWidth);
                    //向图表类型中添加从C++获得的线条温度
                    fAnalysis.ca.lineTemps = convertLineTempData(fAnalysis.ca.lineTemps, curpointNo);

                    break;
                //Linear 线条  
                case 6:
                    fm.aFunction.GetCurveTempCoor(fAnalysis, chartInfo.sn);

                    getCurveLineData(fAnalysis, chartInfo);

                    break;


            }


            return fAnalysis;
        }


        /// <summary>
        /// 图表变化的时候 相对应更新图形 参数原始对象
        /// </summary>
        public void deleteFormAnalysisSelect(FormAnalysis fAnalysis)
        {
            // For every trend with channel flag 2 that includes fAnalysis, removes that window's
            // data for each chart serial the trend tracks, then drops the window from the
            // selection; trends with chart flag 3 are then recomputed from their fAnalysis_T.
            foreach (MileRex.Component.FormTrend fTrend in fm.dfm.formTrendList)
            {
                //查找到fAnalysis多个趋势对象
                if (fTrend.m_ChannelFlag == 2 && fTrend.userControl_panel_trendHelp.list_fAnalysis_select.Contains(fAnalysis))
                {
                  foreach (string key in fAnalysis.dg.chartInfoDic.Keys)
                    {
                        if (fTrend.userControl_panel_trendHelp.list_ChartSn.Contains(key))
                        {
                            fTrend.userControl_panel_trendHelp.deleteTrendData(fAnalysis, key);
                        }
                    }
                    //更新趋势图属性 list_fAnalysis_select

                    fTrend.userControl_panel_trendHelp.list_fAnalysis_select.Remove(fAnalysis);
                    //单独分析统计处理
                    if (fTrend.m_ChartFlag == 3)
                    {
                        fTrend.userControl_panel_trendHelp.updataTrendData(fTrend.userControl_panel_trendHelp.fAnalysis_T);

                    }
                }
            }


        }

        /// <summary>
        /// 根据FormAnalysis对象的引用返回FormAnalysis对象的引用
        /// </summary>
        /// <param name="fAnalysis_T">分析窗体对象的</param>
        /// <param name="fAnalysis_select">分析窗体对象的</param>
        /// <param name="chartSn">表的唯一标志</param>
        /// <returns>FormAnalysis对象的引用</returns>
        public FormAnalysis getTrendData(FormAnalysis fAnalysis_T, FormAnalysis fAnalysis_select, string chartSn)
        {
            // Chart geometry and parameters come from fAnalysis_T, while temperatures are read
            // from fAnalysis_select's channel and stored on fAnalysis_select, applying one
            // window's chart to another image.
            ChartInfo chartInfo = fAnalysis_T.dg.chartInfoDic[chartSn];
            ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis_T.chartPara.m_analyPara,
                fAnalysis_T.ca.chartByteDic[chartSn]);
            switch ((int)chartInfo.chart_id)
            {
                //区域类图表
                case 1:
                case 3:
                case 4:
                case 5:
                    fAnalysis_select.ca.rangeRatio = new float[10];
                    // _Range ratio 曲线范围
                    LanlaBex.GetReportRange(fAnalysis_select.formIndex,
                        ref fAnalysis_T.chartPara.m_analyPara, ref fAnalysis_select.ca.minTemp,
                        ref fAnalysis_select.ca.maxTemp, ref fAnalysis_select.ca.aveTemp, fAnalysis_T.ca.chartByteDic[chartSn],
                        fAnalysis_select.ca.m_TempRanLow, fAnalysis_select.ca.m_TempRanHigh, 10, fAnalysis_select.ca.rangeRatio, null, null);
                    // Unlike the single-window overload, id 2 samples no line here and passes
                    // whatever rangeRatio array fAnalysis_select already holds.
                    break;
                //Line 线
                case 2:

                    // _Range ratio 曲线范围
                    LanlaBex.GetReportRange(fAnalysis_select.formIndex,
                        ref fAnalysis_T.chartPara.m_analyPara, ref fAnalysis_select.ca.minTemp,
                        ref fAnalysis_select.ca.maxTemp, ref fAnalysis_select.ca.aveTemp, fAnalysis_T.ca.chartByteDic[chartSn],
                        fAnalysis_select.ca.m_TempRanLow, fAnalysis_select.ca.m_TempRanHigh, 10, fAnalysis_select.ca.rangeRatio, null, null);

                    break;

                //Linear 线条  
                case 6:
                    // Segments come from fAnalysis_T's points, samples from fAnalysis_select's
                    // channel.
                    fm.aFunction.GetCurveTempCoor(fAnalysis_T, fAnalysis_select, chartInfo.sn);
                    fAnalysis_select.ca.lineTemps = getCurveLineData(fAnalysis_T, fAnalysis_select, chartInfo);

                    break;


            }


            return fAnalysis_select;
        }

        /// <summary>
        /// 更新趋势窗体数据
        /// </summary>
        public void upDataTrendPanel()
        {
            // Refreshes every trend window not flagged deleted, whatever its channel flag, with
            // the same message and axis update as upDataFormTrend.
            foreach (MileRex.Component.FormTrend formTrend in fm.dfm.formTrendList)
            {
                if (formTrend.redoUndoDeleteFlag)
                {
                    continue;
                }

                LanlaBex.SendMessage(formTrend.Handle.ToInt32(), 1125, 0, 0);
                // 更改坐标刻度
                formTrend.setFormTrendAxis(formTrend.usreContorl_panel_trend.Width, formTrend.usreContorl_panel_trend.Height);
            }
        }

        /// <summary>
        /// 仅根据FormAnalysis对象的引用得到最大值或最小值或平均值   
        /// </summary>
        /// <param name="fAnalysis">FormAnalysis</param> 
        public void getChannelMaxMinTemp(FormAnalysis fAnalysis, short dataType)
        {

            // dataType 0 stores the channel maximum, 1 the minimum, 2 the average; other values
            // change nothing. Values are stored as returned, without unit conversion.
            switch (dataType)
            {
                case 0:
                    fAnalysis.ca.maxTemp = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, null);
                    break;
                case 1:
                    fAnalysis.ca.minTemp = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, null);
                    break;
                case 2:
                    fAnalysis.ca.aveTemp = LanlaBex.GetIrChannelAveTemp(fAnalysis.formIndex);
                    break;

            }

        }

        /// <summary>
        /// 温度数据转换成摄氏度或华氏度
        /// </summary>
        /// <param name="lineTempData">温度数据数组</param>
        /// <param name="lineLength">温度数组长度</param>
        public float[] convertLineTempData(float[] lineTempData, int lineLength)
        {
            // The output length is lineLength, not the input length; a lineLength above the input
            // length throws IndexOutOfRangeException. Each value is converted with the current
            // dfm.tempFormat.
            float[] convertLineDate = new float[lineLength];
            for (int i = 0; i < lineLength; i++)
            {
                convertLineDate[i] = fm.aFunction.convertTempData(fm.dfm.tempFormat, lineTempData[i], false);

            }
            return convertLineDate;
        }

        /// <summary>
        /// 获得需要显示的温度数据;
        /// </summary>
        /// <param name="CurveLineData">温度数据集合</param>
        /// <param name="lineTempData">温度数据数组</param>
        /// <param name="lineLength">温度数组长度</param>
        public List<float> getCurveLineData(List<float> CurveLineData, float[] lineTempData, int lineLength)
        {
            // Appends the first lineLength values to the given list and returns that same list.
            for (int i = 0; i < lineLength; i++)
            {
                CurveLineData.Add(lineTempData[i]);
            }
            
            return CurveLineData;

        }

        /// <summary>
        /// 将温度数据转换成摄氏度或华氏度
        /// </summary> 
        /// <param name="CurveLineData">温度数据集合</param>
        public float[] convertLineTempData(List<float> CurveLineData)
        {
            // Converts every value in list order into a new array of the same length.
            int lineLength = CurveLineData.Count;
            float[] convertedData = new float[lineLength];
            int i = 0;
            foreach (float data in CurveLineData)
            {
                convertedData[i] = fm.aFunction.convertTempData(fm.dfm.tempFormat, data, false);
                i++;
            }
            return convertedData;
        }

        /// <summary>
        /// 调用DLL获取图形对象的温度数据;
        /// </summary>
        /// <param name="fAnalysis">FormAnalysis对象的引用</param>
        /// <param name="chartInfo">图形对象</param>
        public float[] getCurveLineData(FormAnalysis fAnalysis, ChartInfo chartInfo)
        {
            // Walks consecutive point pairs of the polyline, samples each segment natively, joins
            // the samples and converts the unit. Example: 4 points give 3 segments; samples of 20,
            // 35 and 10 values give a 65-entry result. Coordinates are cast to short for the
            // native parameter block.
            List<float> CurveLineData = new List<float>();
            int lineLength = 0;
            // A chart with fewer than two points runs no segment and yields an empty array, which
            // is also stored in lineTemps.
            for (int i = 0; i < chartInfo.point.GetLength(0) - 1; i++)
            {

                fAnalysis.chartPara.m_analyPara.x1 = (short)chartInfo.point[i].X;
                fAnalysis.chartPara.m_analyPara.y1 = (short)chartInfo.point[i].Y;
                fAnalysis.chartPara.m_analyPara.x2 = (short)chartInfo.point[i + 1].X;
                fAnalysis.chartPara.m_analyPara.y2 = (short)chartInfo.point[i + 1].Y;

                fAnalysis.ca.lineTemps = new float[fAnalysis.dcl.imageWidth];
                lineLength = LanlaBex.GetIrLineTemp(fAnalysis.formIndex,
                        ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.lineTemps, fAnalysis.dcl.imageWidth);
                CurveLineData = getCurveLineData(CurveLineData, fAnalysis.ca.lineTemps, lineLength);

            }

            //向图表类型中添加从C++获得的线条温度
            return fAnalysis.ca.lineTemps = convertLineTempData(CurveLineData);

        }

        /// <summary>
        /// 调用DLL获取图形对象的温度数据;
        /// </summary>
        /// <param name="fAnalysis_T">对象FormAnalysis的引用</param>
        /// <param name="fAnalysis_select">对象FormAnalysis的引</param>
        /// <param name="chartInfo">图形对象</param>
        public float[] getCurveLineData(FormAnalysis fAnalysis_T, FormAnalysis fAnalysis_select, ChartInfo chartInfo)
        {
            // Same segment walk, but points and parameters come from fAnalysis_T while samples are
            // read from fAnalysis_select's channel into a buffer sized by fAnalysis_T's image
            // width.
            List<float> CurveLineData = new List<float>();
            int lineLength = 0;
            for (int i = 0; i < chartInfo.point.GetLength(0) - 1; i++)
            {

                fAnalysis_T.chartPara.m_analyPara.x1 = (short)chartInfo.point[i].X;
                fAnalysis_T.chartPara.m_analyPara.y1 = (short)chartInfo.point[i].Y;
                fAnalysis_T.chartPara.m_analyPara.x2 = (short)chartInfo.point[i + 1].X;
                fAnalysis_T.chartPara.m_analyPara.y2 = (short)chartInfo.point[i + 1].Y;

                fAnalysis_select.ca.lineTemps = new float[fAnalysis_T.dcl.imageWidth];
                lineLength = LanlaBex.GetIrLineTemp(fAnalysis_select.formIndex,
                        ref fAnalysis_T.chartPara.m_analyPara, fAnalysis_select.ca.lineTemps, fAnalysis_T.dcl.imageWidth);
                CurveLineData = getCurveLineData(CurveLineData, fAnalysis_select.ca.lineTemps, lineLength);

            }

            //向图表类型中添加从C++获得的线条温度
            return fAnalysis_select.ca.lineTemps = convertLineTempData(CurveLineData);

        }

        #endregion


        /// <summary>
        /// Returns the index just past the last backslash, where the final name starts. Example:
        /// C:\data\run1 gives 8. With no backslash, or an empty string, the result is 1.
        /// </summary>
        public int DirectoryName(string DirectoryPath)
        {
            int Indec = 0;
            char[] stringInfea = DirectoryPath.ToCharArray();
            for (int i = stringInfea.Length - 1; i >= 0; i--)
            {
                Indec = i;
                if (stringInfea[i] == '\\')
                {

                    break;
                }
            }
            return Indec + 1;
        }

        /// <summary>
        /// 拷贝文件到指定的目录底下
        /// </summary>
        /// <param name="DirectoryPath">文件的目录地址</param>
        /// <param name="DirAddress">指定目录地址</param>
        public void CopyDirectory(string DirectoryPath, string DirAddress)
        {


            // An existing destination is deleted and created again, so its earlier contents are
            // lost; CopyDirectoryFlat then copies from the source.
            if (Directory.Exists(DirAddress))
            {
                fm.aFunction.DeleteDirectory(DirAddress);
                Directory.CreateDirectory(DirAddress);
            }
            else
            {
                Directory.CreateDirectory(DirAddress);
            }
            fm.fileIoOperate.CopyDirectoryFlat(DirectoryPath, DirAddress);
        }

        #region 生成报表时的缩略图函数
        /// <summary>
        ///按给定大小生成缩略图
        ///{ HW, W, H, Cut } HW 按给定宽高；W 按宽度等比缩放；H 按高度等比缩放；Cut 居中裁剪
        /// </summary>
        /// <param name="originalImagePath">源图路径（物理路径）</param>
        /// <param name="thumbnailPath">缩略图路径（物理路径）</param>
        /// <param name="width">缩略图宽度</param>
        /// <param name="height">缩略图高度</param>
        /// <param name="mode">生成缩略图的方式</param> 
        public static void MakeThumbnail(string originalImagePath, string thumbnailPath, int width, int height, string mode)
        {
            // Static. Mode HW stretches to width by height, W keeps the width and derives the
            // height, H keeps the height and derives the width, and Cut keeps both and crops the
            // source around its centre to the target aspect; unknown modes act like HW.
            System.Drawing.Image originalImage = System.Drawing.Image.FromFile(originalImagePath);

            int towidth = width;
            int toheight = height;

            int x = 0;
            int y = 0;
            int ow = originalImage.Width;
            int oh = originalImage.Height;

            switch (mode)
            {
                case "HW":
                    break;
                case "W":
                    // Example: an 800x600 source at width 200 gives height 600*200/800 = 150.
                    toheight = originalImage.Height * width / originalImage.Width;
                    break;
                case "H":
                    //水平等比缩放
                    towidth = originalImage.Width * height / originalImage.Height;
                    break;
                case "Cut":
                    // Example: Cut to 200x200 from 800x600; the source is wider (1.33 > 1), so a
                    // 600x600 square starting at x 100 is scaled down.
                    if ((double)originalImage.Width / (double)originalImage.Height > (double)towidth / (double)toheight)
                    {
                        oh = originalImage.Height;
                        ow = originalImage.Height * towidth / toheight;
                        //水平居中截取竖条
                        y = 0;
                        x = (originalImage.Width - ow) / 2;
                    }
                    else
                    {
                        //垂直居中截取横条
                        ow = originalImage.Width;
                        // This branch uses the height argument instead of toheight; they are equal
                        // here because Cut never changes toheight.
                        oh = originalImage.Width * height / towidth;
                        x = 0;
                        y = (originalImage.Height - oh) / 2;
                    }
                    break;
                default:
                    break;
            }

            //新建一个bmp图片 
            System.Drawing.Image bitmap = new System.Drawing.Bitmap(towidth, toheight);

            //新建一个画板 
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);

            //设置高质量插值法 
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;

            //设置高质量,低速度呈现平滑程度 
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            //清空画布并以透明背景色填充 
            g.Clear(Color.Transparent);

            //在指定位置并且按指定大小绘制原图片的指定部分 
            g.DrawImage(originalImage, new System.Drawing.Rectangle(0, 0, towidth, toheight),
                new System.Drawing.Rectangle(x, y, ow, oh),
                System.Drawing.GraphicsUnit.Pixel);

            //以jpg格式保存缩略图 
            try
            {
                // Output is always JPEG, which has no alpha channel, so the transparent fill is
                // not kept.
                bitmap.Save(thumbnailPath, System.Drawing.Imaging.ImageFormat.Jpeg);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The source, bitmap and graphics are disposed whether or not saving succeeded.
                originalImage.Dispose();
                bitmap.Dispose();
                g.Dispose();
            }
        } 
        #endregion

        #region FormFile
        /// <summary>
        ///  删除一个小文件列表框里多个选中项
        /// </summary>
        public void deleteListBoxSelectedItem(ListBox parListBox)
        {
            // Removes the selected item ListBox reports first, again and again, until no selection
            // remains.
            while (parListBox.SelectedIndex != -1)
            {
                parListBox.Items.Remove(parListBox.SelectedItem);

            }
        }

        /// <summary>
        /// FormFile  活动文件：删除多个选中项
        /// </summary>
        public void deleteListViewSelectedItem(ListView pListView)
        {
            // Removes every selected item from the list view.
            foreach (ListViewItem lvi in pListView.SelectedItems)
            {

                pListView.Items.Remove(lvi);
            }
        }

        #endregion


        public void setPageCue(ReportPanel repoPanel)
        {
            // Status bar panel 4 shows the page as position / count. Example: the third of five
            // panels shows "3 / 5"; a panel missing from the list shows "0 / 5" because IndexOf
            // gives -1.
            fm.statusBar_clew.Panels[4].Alignment = HorizontalAlignment.Center;
            fm.statusBar_clew.Panels[4].Text = (repoPanel.fReport.list_ReportPanel.IndexOf(repoPanel) + 1).ToString() + " / " + repoPanel.fReport.list_ReportPanel.Count.ToString();
        }


        public void changeListViewItemLocation(ListView parlistView, int changeType, bool blankflag)
        {

            // changeType 3 moves the first selected item to the top, 4 to the bottom, 2 one place
            // down and 1 one place up; nothing happens without a list view or a selection.
            if (parlistView == null)
            { return; }

            if (0 >= parlistView.SelectedItems.Count)
            {

                return;
            }

            //选中项
            ListViewItem item = parlistView.SelectedItems[0];
            //选中项的索引
            int selectItemIndex = item.Index;
            //删除选中项，并在目标索引处插入选中项
            switch (changeType)
            {
                case 3:

                    parlistView.Items.RemoveAt(selectItemIndex);
                    parlistView.Items.Insert(0, item);

                    break;
                case 4:
                    parlistView.Items.RemoveAt(selectItemIndex);
                    parlistView.Items.Add(item);

                    break;
                case 2:

                    // An item already last is not moved down.
                    if (selectItemIndex < parlistView.Items.Count - 1)
                    {
                        parlistView.Items.RemoveAt(selectItemIndex);
                        parlistView.Items.Insert(selectItemIndex + 1, item);

                    }

                    //当导入文件列表框编辑区挪动时 添加一空行
                    if (blankflag && (selectItemIndex == parlistView.Items.Count - 1))
                    {
                        // With blankflag, moving the last item down inserts an empty row above it,
                        // pushing it one place lower.
                        parlistView.Items.Insert(selectItemIndex, "");
                    }
                    break;
                case 1:

                    if (0 < selectItemIndex)
                    {

                        parlistView.Items.RemoveAt(selectItemIndex);
                        parlistView.Items.Insert(selectItemIndex - 1, item);

                    }
                    // With blankflag, moving up removes a trailing empty row left by an earlier
                    // move down.
                    if (blankflag && (parlistView.Items[parlistView.Items.Count - 1].Text == ""))
                    {
                        parlistView.Items.RemoveAt(parlistView.Items.Count - 1);
                    }

                    break;
                default:
                    break;
            }

        }

        public void changeMatchListViewItemLocation(ListView parlistView, int changeType, bool blankflag)
        {

            // Group-aware move: the first item of its group cannot go up or to the top, the last
            // cannot go down or to the bottom, and without blankflag an item cannot go down when
            // the next item has no Tag; otherwise sortGroupItem rebuilds the order.
            if (parlistView == null)
            { return; }

            if (0 >= parlistView.SelectedItems.Count)
            {

                return;
            }

            //选中项
            ListViewItem item = parlistView.SelectedItems[0];
            //选中项的所在分组;
            ListViewGroup listViewGrou = item.Group;
            //选中项在分组的索引
            int selectItemIndex = getItemInGroupIndex(item);
            switch (changeType)
            {
                case 1:
                case 3:
                    if (selectItemIndex - 1 < 0)
                    { return; }
                    break;
                case 2:
                case 4:
                    if (selectItemIndex + 1 >= listViewGrou.Items.Count)
                    { return; }
                    if (!blankflag && (listViewGrou.Items[selectItemIndex + 1].Tag == null))
                    { return; }

                    break;
                default:
                    break;
             
            }
            sortGroupItem(parlistView, listViewGrou, selectItemIndex, changeType);

        }

        /// <summary>
        /// 获取选中项在listviewGouo中的索引
        /// </summary>
        /// <param name="selectItem">listview中的选中项</param>
        public int getItemInGroupIndex(ListViewItem selectItem)
        {

            // Returns the item's position inside its group, or 0 when it is not found, the same as
            // the first position.
            ListViewGroup listViewGrou = selectItem.Group;
            for (int i = 0; i < listViewGrou.Items.Count; i++)
            {
                if (listViewGrou.Items[i] == selectItem)
                {
                    return i;
                }

            }
            return 0;
        }

        /// <summary>
        /// 排序分组中的项  置前或置后
        /// </summary>
        /// <param name="li">listview</param>
        /// <param name="listViewGrou">所在分组</param>
        /// <param name="selectItemIndex">选项在分组中的索引</param>
        /// <param name="changeType">排序方式</param>
        public void sortGroupItem(ListView li, ListViewGroup listViewGrou, int selectItemIndex, int changeType)
        {
            // Snapshots the group's items, clears the group, and adds them back in the new order,
            // each one removed and re-added in both the group and the ListView so the view order
            // follows. Case 4 adds the others then the selected item; 3 the selected item first; 2
            // swaps it with the next; 1 with the previous.
            int groupItemCount = listViewGrou.Items.Count;
            ListViewItem[] listViewItem = new ListViewItem[groupItemCount];
            int i = 0;
            try
            {
                foreach (ListViewItem item in listViewGrou.Items)
                {

                    listViewItem[i] = item;

                    i++;
                }

                // The snapshot array keeps the old order while the group is empty.
                listViewGrou.Items.Clear();
                switch (changeType)
                {
                    case 4:
                        for (int j = 0; j < groupItemCount; j++)
                        {
                            if (j != selectItemIndex)
                            {
                                li.Items.Remove(listViewItem[j]);
                                listViewGrou.Items.Remove(listViewItem[j]);
                                listViewGrou.Items.Add(listViewItem[j]);
                                li.Items.Add(listViewItem[j]);

                            }

                        }

                        li.Items.Remove(listViewItem[selectItemIndex]);
                        listViewGrou.Items.Remove(listViewItem[selectItemIndex]);
                        listViewGrou.Items.Add(listViewItem[selectItemIndex]);
                        li.Items.Add(listViewItem[selectItemIndex]);
                        break;
                    case 3:
                        li.Items.Remove(listViewItem[selectItemIndex]);
                        listViewGrou.Items.Remove(listViewItem[selectItemIndex]);
                        listViewGrou.Items.Add(listViewItem[selectItemIndex]);
                        li.Items.Add(listViewItem[selectItemIndex]);

                        for (int j = 0; j < groupItemCount; j++)
                        {
                            if (j != selectItemIndex)
                            {
                                li.Items.Remove(listViewItem[j]);
                                listViewGrou.Items.Remove(listViewItem[j]);
                                listViewGrou.Items.Add(listViewItem[j]);
                                li.Items.Add(listViewItem[j]);

                            }

                        }
                        break;
                    case 2:
                        // Example case 2 with index 1 of A, B, C, D: j 0 adds A, j 1 adds C then
                        // B, j 2 is skipped, j 3 adds D, giving A, C, B, D.
                        for (int j = 0; j < groupItemCount; j++)
                        {
                            if (j != (selectItemIndex + 1))
                            {
                                if (j == selectItemIndex)
                                {
                                    li.Items.Remove(listViewItem[j + 1]);
                                    listViewGrou.Items.Remove(listViewItem[j + 1]);
                                    listViewGrou.Items.Add(listViewItem[j + 1]);
                                    li.Items.Add(listViewItem[j + 1]);

                                    li.Items.Remove(listViewItem[j]);
                                    listViewGrou.Items.Remove(listViewItem[j]);
                                    listViewGrou.Items.Add(listViewItem[j]);
                                    li.Items.Add(listViewItem[j]);
                                }
                                else
                                {
                                    li.Items.Remove(listViewItem[j]);
                                    listViewGrou.Items.Remove(listViewItem[j]);
                                    listViewGrou.Items.Add(listViewItem[j]);
                                    li.Items.Add(listViewItem[j]);
                                }

                            }
                        }
                        break;
                    case 1:
                        // Mirror of case 2: at the selected index the item is added before its
                        // predecessor, whose own turn is skipped. changeMatchListViewItemLocation
                        // keeps index 0 from reaching here, where index -1 would be read.
                        for (int j = 0; j < groupItemCount; j++)
                        {
                            if (j != (selectItemIndex - 1))
                            {
                                if (j == selectItemIndex)
                                {
                                    li.Items.Remove(listViewItem[j]);
                                    listViewGrou.Items.Remove(listViewItem[j]);
                                    listViewGrou.Items.Add(listViewItem[j]);
                                    li.Items.Add(listViewItem[j]);

                                    li.Items.Remove(listViewItem[j - 1]);
                                    listViewGrou.Items.Remove(listViewItem[j - 1]);
                                    listViewGrou.Items.Add(listViewItem[j - 1]);
                                    li.Items.Add(listViewItem[j - 1]);
                                }
                                else
                                {
                                    li.Items.Remove(listViewItem[j]);
                                    listViewGrou.Items.Remove(listViewItem[j]);
                                    listViewGrou.Items.Add(listViewItem[j]);
                                    li.Items.Add(listViewItem[j]);
                                }

                            }
                        }
                        break;
                    default:
                        break;
                }

            
            }
            catch (Exception err)
            {
                // Any failure while reordering is shown in full in a message box, and the group
                // may then be partly rebuilt.
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// 重新编排列表项的序号
        /// </summary>
        /// <param name="parlistView"></param>
        public void changeListViewItemIndex(ListView parlistView)
        {

            // Writes 1, 2, 3 and so on into the first column in the current view order.
            int i = 0;
            foreach (ListViewItem taskerror in parlistView.Items)
            {
                i = i + 1;
                taskerror.SubItems[0].Text = i.ToString();

            }

        }


        /// <summary>
        /// 判断系统是否为标准版
        /// </summary>
        public bool isStandardEdition()
        {
            // True only for edition letter 'S'.
            if (fm.dfm.systemEditionType != 'S')
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 判断系统是否为专业版
        /// </summary>
        public bool isProEdition()
        {
            // True only for edition letter 'P'.
            if (fm.dfm.systemEditionType != 'P')
            {
                return false;
            }
            return true;
        }

        #region fuse Ir change ccd
        /// <summary>
        /// 设置IR转CCD融合
        /// </summary>
        /// <param name="fCCDPlay">ccd窗体</param>
        /// <param name="fAnalysis">红外窗体</param>
        /// <param name="channelID_IR">红外通道ID</param>
        /// <param name="INIT_FUSE">默认透明度值</param>
        /// <param name="p">目标对象左上角坐标值</param>
        public void IRToCCD(FormCCDPLAY fCCDPlay, FormAnalysis fAnalysis, uint channelID_IR, byte INIT_FUSE, Point p)
        {
            // 融合操作
            fAnalysis.dcl.overLayFlag = true;
            // Both windows are flagged as overlay and the IR window gets overlay type 5; its panel
            // and screen sizes are reset to the base component size.
            fCCDPlay.dcl.overLayFlag = true;
            fCCDPlay.overLayFlag = true;
            fAnalysis.dcl.overLayType = 5;
            fAnalysis.m_pannelWidth = fAnalysis.dcl.screenWidth = fAnalysis.dcl.compWidth;
            fAnalysis.m_pannelHeight = fAnalysis.dcl.screenheight = fAnalysis.dcl.compHeight;

            // The merge form is updated before the fusion value and the cross references are set.
            fm.aFunction.upDateMergeForm(fAnalysis, fCCDPlay);
            //融合参数
            fAnalysis.dcl.trackBarIRValue = INIT_FUSE;
            //将FormAnalysis对象的引用添加到FormCCDPLAY的AnalysisForm属性中
            fCCDPlay._fAnalysis = fAnalysis;
            // The two windows now reference each other, and the CCD window's graph helper is bound
            // to both.
            fAnalysis.fCCDPlay = fCCDPlay;
            //克隆数据对象DataGraph的注册信息
            fCCDPlay.dwg._fAnalysis = fAnalysis;
            fCCDPlay.dwg._fCCDPlay = fCCDPlay;
            // The CCD chart selection is cleared with the minus-one marker.
            fCCDPlay.dg.selectedSn = GeneralConstant.minusOneString;

            //初始化红外窗口
            fAnalysis.initOverLaySubWin(1.0f);

            // A form that is still top-level cannot be added to another control's Controls, which
            // the code below does with this window.
            fAnalysis.TopLevel = false;//防止发送message失败
            fAnalysis.Location = p;
            //chartInfoDic集合已创建
            fCCDPlay.ccdDataExist = true;

            // Report and non-report modes place and size the windows differently; see
            // changeCCDState.
            changeCCDState(fCCDPlay, fAnalysis);

            //只有于报表中才会执行的代码
            if (fm.IsReport)
            {
                // In a report the IR window's own panel is removed and its sub-window tagged
                // "fuse".
                fm.aFunction.deleteFormPanel(fAnalysis);
                fAnalysis.panel_subwin.Tag = "fuse";
            }
            // ControlMover.Init links the IR sub-window to the CCD window's sub-window panel with
            // Direction.Any.
            CustomerControls.ControlMover.Init(fAnalysis.panel_subwin, fAnalysis, fCCDPlay.UC_subWin.panel_subwin, CustomerControls.ControlMover.Direction.Any);
            fm.proFunction.clearRedoUndoHistroy(false);

        }


        /// <summary>
        /// 其实就相当于一个拷贝
        /// </summary>
        /// <param name="fCCDPlay"></param>
        /// <param name="fAnalysis"></param>
        public void IRTCCD(FormCCDPLAY fCCDPlay, FormAnalysis fAnalysis)
        {
            // Copies the analysis window into the report, then reopens the CCD window's file as a
            // new CCD window.
            fm.aFunction.coypFormToReport(fAnalysis);

            copyFormCCD(fCCDPlay);
        }

        /// <summary>
        /// 复制当前选中的ccd窗体
        /// </summary>
        /// <param name="origin"></param>
        public FormCCDPLAY copyFormCCD(FormCCDPLAY origin)
        {

            // Copies a CCD window by reopening its file through openSatFiles with type 1 and
            // returning the last entry of fm.formCCDList; null when the file no longer exists.
            string fileFullName = origin.dcl.fileFullName;
            if (!File.Exists(fileFullName))
            {
                return null;

            }

            string[] fileNames = new string[1];

            fileNames[0] = fileFullName;
            openSatFiles(fileNames, 1);
            return fm.formCCDList[fm.formCCDList.Count - 1];
        }

        private void changeCCDState(FormCCDPLAY fCCDPlay, FormAnalysis fAnalysis)
        {
            // In a report the CCD window is resized and shown, and changeFormAnalysisSize adds the
            // IR window inside it; otherwise the IR window gets a buffer sub-window, the track bar
            // is set up, and the IR window is added directly.
            if (fm.IsReport)
            {
                changeCCDSize(fCCDPlay);
                fCCDPlay.Show();
                return;
            }

            fAnalysis.initBufferSubWin(0.0f, false);

            if (!fm.IsReport)
            {

                fCCDPlay.initTracBar();
            }

            fCCDPlay.UC_subWin.panel_subwin.Controls.Add(fAnalysis);
        }

        private void changeCCDSize(FormCCDPLAY fCCDPlay)
        {
            // The CCD sub-window takes the stored CCD panel size and sits at 1,1 before the IR
            // window is embedded.
            fCCDPlay.UC_subWin.Width = fCCDPlay.ccdPanelWidth;
            fCCDPlay.UC_subWin.Height = fCCDPlay.ccdPanelHeight;
            fCCDPlay.initTracBar();

            fCCDPlay.UC_subWin.Location = new Point(1, 1);

            changeFormAnalysisSize(fCCDPlay, fCCDPlay._fAnalysis);
        }

        /// <summary>
        /// 改变融合图片大小
        /// </summary>
        /// <param name="fCCDPlay"></param>
        /// <param name="fAnalysis"></param>
        private void changeFormAnalysisSize(FormCCDPLAY fCCDPlay, FormAnalysis fAnalysis)
        {
            // Embeds the IR window in the CCD sub-window at 1,1 with the palette scale hidden and
            // every panel set to the base component size; the form itself is 2 pixels larger in
            // each direction.
            fCCDPlay.UC_subWin.panel_subwin.Controls.Add(fAnalysis);

            fAnalysis.m_pannelWidth = fAnalysis.dcl.compWidth;
            fAnalysis.m_pannelHeight = fAnalysis.dcl.compHeight;

            fAnalysis.panel_palleteScale.Visible = false;

            fAnalysis.Width = fAnalysis.dcl.compWidth + 2;
            fAnalysis.Height = fAnalysis.dcl.compHeight + 2;

            fAnalysis.panel_imageInfo.Width = fAnalysis.dcl.compWidth;
            fAnalysis.panel_imageInfo.Height = fAnalysis.dcl.compHeight;

            fAnalysis.panel_subwin.Width = fAnalysis.dcl.compWidth;
            fAnalysis.panel_subwin.Height = fAnalysis.dcl.compHeight;

            fAnalysis.panel_subwin.Location = new Point(1, 1);


            fAnalysis.Anchor = AnchorStyles.None;
            fAnalysis.Location = new Point(1, 1);

            // The drag control reference is cleared after embedding.
            fAnalysis.drgContorl = null;
        }

        private void closeFormTrend(FormAnalysis fAnalysis)
        {
            // In a report closes every trend window of the current panel, walking from the last
            // index down, which stays correct even if Close removes entries from the list.
            if (fm.IsReport)
            {
                for (int i = fm.fReport.reportPanel.list_FormTrendList.Count - 1; i >= 0; i--)
                {
                    fm.fReport.reportPanel.list_FormTrendList[i].Close();
                }

            }
        }

        #endregion
        #region 截图函数（只适用于全功能版本)
        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="fileName"></param>
        public void interceptImage(FormAnalysis fAnalysis, string fileName, ImageFormat imageType)
        {
            // Joins the sub-window and the palette scale side by side through the native
            // CombineWindow, then reads the clipboard image and saves it in the requested format.
            DataCommon.SIZE size;
            //根据panel_subwin和palleteScale计算图片大小
            size.cx = fAnalysis.panel_subwin.Width + fAnalysis.panel_palleteScale.Width;
            // Width is both panels together; height is the palette scale height alone. Example:
            // 320 plus 60 gives 380 wide.
            size.cy = fAnalysis.panel_palleteScale.Height;//按pallet高度计算	


            IntPtr[] pIRWindows = new IntPtr[2];
            pIRWindows[0] = fAnalysis.panel_subwin.Handle;
            pIRWindows[1] = fAnalysis.panel_palleteScale.Handle;

            DataCommon.POINT[] pIRWinPos = new DataCommon.POINT[2];
            pIRWinPos[0].x = 0;
            pIRWinPos[0].y = 0;

            pIRWinPos[1].x = fAnalysis.panel_subwin.Width;
            pIRWinPos[1].y = 0;

            //切背景
            fAnalysis.SetBackground();

            // The background switch and its restore bracket only the native capture.
            LanlaBex.CombineWindow(size, pIRWindows, pIRWinPos, 2);

            //恢复背景
            fAnalysis.CancelBackGround();


            // When the clipboard holds no image, GetImage returns null and Save throws
            // NullReferenceException.
            Bitmap bmp = (Bitmap)Clipboard.GetImage();
            bmp.Save(fileName, imageType);
            bmp = null;
        }
        #endregion

        /// <summary>
        /// 捕获对话框异常
        /// </summary>
        public void showErrControl(Exception err)
        {
        }

        /// <summary>
        /// 创建存放温度标定文件的目录，并查找其中的DataLoad.bin
        /// </summary>
        /// <param name="machineType">机型名称</param>
        public bool creatDirectory(string machineType)
        {
            // Makes sure the calibration directory for the machine name exists, then looks in it
            // for DataLoad.bin ignoring case; a match sets dfm.dataLoadBinPath and returns true,
            // otherwise false with that path unchanged.
            string dirPath = getDataLoadBinDir(machineType);
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

            DirectoryInfo di = new DirectoryInfo(dirPath);
            FileInfo[] fileInfo = di.GetFiles();
            string fileName = "";
            foreach (FileInfo fi in fileInfo)
            {
                fileName = Path.GetFileName(fi.FullName);
                if (fileName.ToUpper() == "DATALOAD.BIN")
                {
                    fm.dfm.dataLoadBinPath = fi.FullName;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取机型对应的温度标定文件目录
        /// </summary>
        /// <param name="machineType">机型名称</param>
        public string getDataLoadBinDir(string machineType)
        {
            // The directory is the roaming application-data folder plus DataLoadBin and the
            // machine name, created when missing, so the check in creatDirectory then finds it
            // present.
            string dirPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            dirPath = dirPath + "\\DataLoadBin\\" + machineType;
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }
            return dirPath;
        }

        public string getSystemPath()
        {
            return Path.GetDirectoryName(Application.ExecutablePath);
        }

        public bool copyFile(string sourceFile, string destFileName)
        {
            // Overwrites an existing destination; any exception, such as a missing source or
            // denied access, becomes false.
            try
            {
                File.Copy(sourceFile, destFileName, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool existsDataLoadBin()
        {
            MenuItem machineItem = fm.menuItem_monitor_machine.MenuItems[(int)fm.dfm.machineType];
            return false;
        }

        /// <summary>
        /// 选择温度标定文件
        /// </summary>
        /// <param name="textbox">显示文件路径的文本框</param>
        public int selectDataLoadBin(TextBox textbox)
        {
            // Puts the chosen .bin path into the text box only when the dialog is confirmed and
            // the file exists; returns 1 in every case.
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = "(温度标定表)*.bin|*.bin";
            if (ofd.ShowDialog() == DialogResult.OK && File.Exists(ofd.FileName))
            {
                textbox.Text = ofd.FileName;
            }
            return 1;
        }

        /// <summary>
        /// 获取分析窗体右上角的屏幕坐标
        /// </summary>
        public Point screenPoint(FormAnalysis fAnalysis)
        {
            // The window's parent's parent must be a Form. The result adds that form's desktop
            // location, the parent's offset and the window's offset, plus the window width for the
            // right edge.
            Form parentForm = fAnalysis.Parent.Parent as Form;
            int x = parentForm.DesktopLocation.X + fAnalysis.Parent.Location.X + fAnalysis.Location.X + fAnalysis.Width;
            int y = parentForm.DesktopLocation.Y + fAnalysis.Parent.Location.Y + fAnalysis.Location.Y;
            return new Point(x, y);
        }

        /// <summary>
        /// 根据源控件的屏幕位置设置目标窗体的位置
        /// </summary>
        public Point getAbsolutenessPoint(Control controlSource, Control controlDest, Control controlRange)
        {
            // Places controlDest beside controlSource in screen terms: to the right with a 1-pixel
            // gap, to the left if that overflows controlRange's width, and below or above if x is
            // still negative. Example: source at x 500, 100 wide, dest 300 wide, range 800: 601 +
            // 300 overflows, so x becomes 199. controlDest must be a Form.
            Point sourcePoint = getAbsolutenessPoint(controlSource);
            Point point = sourcePoint;
            Form destForm = controlDest as Form;
            destForm.StartPosition = FormStartPosition.Manual;

            point.X = point.X + controlSource.Width + 1;
            if (point.X + controlDest.Width > controlRange.Width)
            {
                point.X = sourcePoint.X - controlDest.Width - 1;
            }
            if (point.X < 0)
            {
                point.X = sourcePoint.X;
                point.Y = sourcePoint.Y + controlSource.Height + 1;
                if (point.Y + controlDest.Height > controlRange.Height)
                {
                    point.Y = sourcePoint.Y - controlDest.Height - 1;
                }
            }

            // y is raised by the border height less 3 and pulled up when the bottom overflows; a
            // negative y centres the form on screen instead of using point.
            point.Y = point.Y - fm.dfm.form_border_hegiht + 3;
            if (point.Y + controlDest.Height > controlRange.Height)
            {
                point.Y = point.Y - (controlDest.Height - controlSource.Height);
            }

            if (point.Y < 0)
            {
                destForm.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                destForm.Location = point;
            }
            return point;
        }

        /// <summary>
        /// Screen position of the control's client origin.
        /// </summary>
        public Point getAbsolutenessPoint(Control controlSource)
        {
            Point point = new Point();
            point = controlSource.PointToScreen(point);
            return point;
        }

        public Point getComparaPoint(Control controlSource)
        {
            return controlSource.Location;
        }

        /// <summary>
        /// 根据源控件的相对位置设置目标窗体的位置
        /// </summary>
        public Point getComparaPoint(Control controlSource, Control controlDest, Size sizeRange)
        {
            // Same placement rules using the control's Location in its parent's coordinates and
            // the given size, without the border-height step.
            Point sourcePoint = getComparaPoint(controlSource);
            Point point = sourcePoint;
            Form destForm = controlDest as Form;
            destForm.StartPosition = FormStartPosition.Manual;

            point.X = point.X + controlSource.Width + 1;
            if (point.X + controlDest.Width > sizeRange.Width)
            {
                point.X = sourcePoint.X - controlDest.Width - 1;
            }
            if (point.X < 0)
            {
                point.X = sourcePoint.X;
                point.Y = sourcePoint.Y + controlSource.Height + 1;
                if (point.Y + controlDest.Height > sizeRange.Height)
                {
                    point.Y = sourcePoint.Y - controlDest.Height - 1;
                }
            }

            if (point.Y + controlDest.Height > sizeRange.Height)
            {
                point.Y = point.Y - (controlDest.Height - controlSource.Height);
            }

            if (point.Y < 0)
            {
                destForm.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                destForm.Location = point;
            }
            return point;
        }

        public void setFormLocation(Control controlSource, Control controlDest)
        {
            // Runs only outside a report; the range is the area left of the analysis data panel,
            // sized as in fileOperation and makeBatchReport.
            if (fm.IsReport)
            {
                return;
            }

            Size sizeRange = new Size();
            sizeRange.Width = fm.Width - fm.panel_showAnalysisData.Width - 20;
            sizeRange.Height = fm.panel_analysisDataShow.Height - fm.statusBar_clew.Height - 10;
            getComparaPoint(controlSource, controlDest, sizeRange);
        }

        /// <summary>
        /// 切换测温范围
        /// </summary>
        /// <param name="tempTyp">测温范围（1~3）</param>
        public void setTempRange(int tempTyp)
        {
            // Valid ranges are 1 to 3; other values return at once. Only machine types 0, 5 and 6
            // of the current window are switched natively, and other types return before any
            // device command.
            if (1 > tempTyp || tempTyp > 3)
            {
                return;
            }

            if (fm.dfm.curFAnalysis.dcl.machineType == 0 || fm.dfm.curFAnalysis.dcl.machineType == 5 || fm.dfm.curFAnalysis.dcl.machineType == 6)
            {
                LanlaBex.SwitchDataLoad(fm.dfm.curFAnalysis.formIndex, tempTyp);
            }
            else
            {
                return;
            }

            // In play mode 1 a command key is sent with the literal 2 and a delay of 100: range 1
            // uses keyTemp0, 2 keyTemp1 and 3 keyTemp2.
            if (fm.dfm.curFAnalysis.dcl.playMode == 1)
            {
                uint formIndex = fm.dfm.curFAnalysis.formIndex;
                DataControl fDctl = new DataControl(fm);
                uint delayTime = 100;
                switch (tempTyp)
                {
                    case 1:
                        LanlaBex.SendComCmd_delay(formIndex, fDctl.keyTemp0, 2, fDctl.receiver, delayTime);
                        break;
                    case 2:
                        LanlaBex.SendComCmd_delay(formIndex, fDctl.keyTemp1, 2, fDctl.receiver, delayTime);
                        break;
                    default:
                        LanlaBex.SendComCmd_delay(formIndex, fDctl.keyTemp2, 2, fDctl.receiver, delayTime);
                        break;
                }
            }

            //针对连接状态
            if (fm.dcn.netChannelID == 65535)
            {
                return;
            }

            // With a network channel id other than 65535 the range index is zero-based (range 1
            // maps to setRange(0)), and setRange runs only when dcn.measureRange differs, so
            // repeating a call sends nothing.
            switch (tempTyp)
            {
                case 1:
                    if (fm.dcn.measureRange != 0)
                    {
                        DataControl rangeControl = new DataControl(fm);
                        rangeControl.setRange(0);
                    }
                    break;
                case 2:
                    if (fm.dcn.measureRange != 1)
                    {
                        DataControl rangeControl = new DataControl(fm);
                        rangeControl.setRange(1);
                    }
                    break;
                case 3:
                    if (fm.dcn.measureRange != 2)
                    {
                        DataControl rangeControl = new DataControl(fm);
                        rangeControl.setRange(2);
                    }
                    break;
            }
        }

        #region 与C++交互的WIn32 API
        /// <summary>
        /// 在FormMain.cs 中用于获得由系统配置文件指定路径的Icon，此图片用于菜单项
        /// </summary>
        /// <param name="FileName">已经配置好的文件名，用于指定路径</param>
        /// <param name="iIndex">图标索引</param>
        public virtual Icon myExtractIcon(string FileName, int iIndex)
        {
            try
            {
                // Extracts icon iIndex from the file using the main form's handle; an exception
                // shows a localized error box and the method returns null.
                IntPtr hIcon = (IntPtr)IInterFace.ExtractIcon(fm.Handle, FileName, iIndex);
                if (!hIcon.Equals(null))
                {
                    return System.Drawing.Icon.FromHandle(hIcon);
                }

            }
            catch (Exception ee)
            {
                //消息
                string informa = "err";
                MessageBox.Show(ee.Message, fm.ds.MessageLanguage(informa, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        #endregion

        /// <summary>
        /// 生成文件的生成日期
        /// </summary>
        public void writeVersion()
        {
            //生成文本文件对象
            StreamWriter sw = null;

            // Recreates version.txt beside the executable with one line: "IrImgReport", padding
            // spaces, the edition string, and a trailing space for edition 'T'.
            string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\version.txt";
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            if (!File.Exists(path))
            {
                sw = File.CreateText(path);
            }

            string addStr = "IrImgReport";
            string editionNumber = fm.editionMan.setEditionConfig(fm.editionMan.fMode[0].m_faultMode).Trim();


            int len;
            byte[] byte_one = new byte[1];
            // len counts leading characters whose byte is not above 57, stopping at the first one
            // that is.
            for (len = 0; len < editionNumber.Length; len++)
            {
                byte_one = System.Text.Encoding.ASCII.GetBytes(editionNumber.Substring(len, 1));
                if (byte_one[0] > 57)
                { break; }
            }

            //添加空格


            int InvaNum = 22 - addStr.Length - len;
            // InvaNum spaces are inserted right after the prefix, so prefix, padding and the first
            // len characters total 22. Example: an 11-character prefix and len 3 give 8 spaces; a
            // negative count inserts none.
            string mystr = addStr + editionNumber;

            for (int i = 0; i < InvaNum; i++)
            {

                mystr = mystr.Insert(addStr.Length, " ");
            }
            string zkqStr;
            if (fm.dfm.systemEditionType == 'T')
            {

                zkqStr = " ";
            }
            else
            {

                zkqStr = "";
            }

            mystr += zkqStr;
            sw.WriteLine(mystr);

            sw.Dispose();
        }




        //检查获取到的数据是否合法
        public bool checkDataAvailability(float temp)
        {


            // -9999 and 9999 are the two rejected values; everything else, NaN included, counts as
            // valid.
            if (temp == -9999f || temp == 9999f)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 格式化温度数据
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public string getTempDataStr(float temp)
        {


            // Two decimals in FormMain's culture, so 36.456 prints as 36.46 or 36,46 by culture;
            // the two rejected values print "---".
            if (checkDataAvailability(temp))
            {

                return temp.ToString("f2", fm.cultureInfo);

            }
            else
            {
                //异常情况显示为---
                return "---";
            }

        }


        /// <summary>
        /// 异常情况显示为---
        /// </summary>
        /// <param name="tempFormat"></param>
        /// <param name="tempData"></param>
        /// <param name="IsDLL"></param>
        /// <returns></returns>
        public string getTempDataStr(string tempFormat, float tempData, bool IsDLL, int precision)
        {
            // Converts with tempFormat, a false flag and a fixed 2 before formatting with
            // FormMain's culture; rejected values print "---".
            if (checkDataAvailability(tempData))
            {

                return fm.aFunction.convertTempData(tempFormat, tempData, false, 2).ToString(fm.cultureInfo);
            }
            else
            {

                //异常情况显示为---
                return "---";
            }
        }

        /// <summary>
        /// 是否是mpg录像文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool IsRecordingFile(string path)
        {
            // A file is treated as a recording when its native cycle count is above
            // GeneralConstant.one.
            int curCycles = LanlaBex.GetIrCycleByFilePath(path);
            if (curCycles > GeneralConstant.one)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// 拷贝数组值
        /// </summary>
        /// <param name="chartInfoSource"></param>
        /// <param name="chartInfoDest"></param>
        public void upDataChartInfoPoint(ChartInfo chartInfoSource, ChartInfo chartInfoDest)
        {
            // Allocates a new array of point_no entries and copies each coordinate, so later edits
            // to the source do not touch the destination; the source must hold at least point_no
            // points.
            chartInfoDest.point = new System.Drawing.Point[chartInfoSource.point_no];
            for (int i = 0; i < chartInfoSource.point_no; i++)
            {
                chartInfoDest.point[i].X = chartInfoSource.point[i].X;
                chartInfoDest.point[i].Y = chartInfoSource.point[i].Y;
            }
        }


        public void setKeystrokeState(bool enableFlag)
        {
            #region"禁用的快捷键"

            // Enables or disables every item of the operate menu except the one named
            // menuItem_op_fileOperater.
            foreach (MenuItem menu in fm.menuItem_operate.MenuItems)
            {

                if (menu.Name != "menuItem_op_fileOperater")
                {
                    menu.Enabled = enableFlag;
                }


            }

            #endregion


        }

        #region "form"
        /// <summary>
        /// 改变窗体状态：强制性方法
        /// </summary>
        /// <param name="state">x</param>
        public void setFormState(FormWindowState state)
        {
            //遍历ccdForms中的所有对象；
            if (fm.IsReport)
            {
                // Report mode only, and only sizable CCD windows change state.
                foreach (FormCCDPLAY fccd in fm.formCCDList)
                {

                    if (fccd.FormBorderStyle == FormBorderStyle.Sizable)
                    {
                        fccd.WindowState = state;
                    }
                }

            }
        }


        public void initContainerState(Control control, Control contorlParent)
        {
            // Makes control the child of contorlParent and sizes the parent so its client area
            // equals the control. Example: a parent 10 wider than its client area and a 300x200
            // control becomes 310 wide.
            control.Parent = contorlParent;

            int parW = contorlParent.Width - contorlParent.ClientRectangle.Width;
            int parH = contorlParent.Height - contorlParent.ClientRectangle.Height;
            //设置Form的width和Height
            contorlParent.Width = control.Width + parW;
            contorlParent.Height = control.Height + parH;

            control.Location = new Point(0, 0);
            control.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right);

        }

        #endregion


        public int getFormCCDListCount()
        {
            // In a report CCD windows flagged deleted are not counted; otherwise the raw list
            // count is used.
            int ccdCount = 0;
            if (fm.IsReport)
            {
                foreach (FormCCDPLAY ccd in fm.formCCDList)
                {

                    if (!ccd.redoUndoDeleteFlag)
                    {
                        ccdCount += 1;
                    }

                }


            }
            else
            {

                ccdCount = fm.formCCDList.Count;
            }

            return ccdCount;

        }


        /// <summary>
        /// 复制分析窗体对象(数据值) 将一个对象的属性值整体复制给另一个对象
        /// </summary>
        /// <param name="originFAna">被复制对象</param>
        /// <param name="targetFAna">复制对象</param>
        public FormAnalysis CopyFormAnalysisValue(FormAnalysis originFAna, FormAnalysis targetFAna)
        {

            // Copies public fields of the data object by reflection, then gives the target its own
            // name from its formIndex, such as IR7_b.sat for index 7.
            CopyValue(originFAna.dcl, targetFAna.dcl);
            //允许不同
            uint curChannel_ID = (targetFAna).formIndex;
            targetFAna.dcl.fileName = "IR" + curChannel_ID.ToString() + "_" + Path.GetFileName(originFAna.dcl.fileFullName);
            targetFAna.dcl.fileOldName = targetFAna.dcl.fileName;
            // Overlay sources pass their base size into both the base and screen sizes of the
            // target.
            if (originFAna.dcl.overLayFlag)
            {
                targetFAna.dcl.screenWidth = targetFAna.dcl.compWidth = originFAna.dcl.compWidth;
                targetFAna.dcl.screenheight = targetFAna.dcl.compHeight = originFAna.dcl.compHeight;

            }

            ChartInfo targetChartInfo;
            // Each chart is duplicated with its points, bound to the target's channel and given a
            // new byte buffer before being stored under the same serial; Add throws if the target
            // already holds that serial.
            foreach (ChartInfo originChartInfo in originFAna.dg.chartInfoDic.Values)
            {
                targetChartInfo = new ChartInfo();
                //初始化数组
                targetChartInfo.point = new System.Drawing.Point[originChartInfo.point_no];
                CopyValue(originChartInfo, targetChartInfo);
                targetChartInfo.channel_id = (short)targetFAna.formIndex;
                //生成调色板、相应的图表数据空间
                creatPalleteRangeIRTest(targetFAna, targetChartInfo.sn, (short)targetChartInfo.chart_id);
                targetFAna.dg.chartInfoDic.Add(targetChartInfo.sn, targetChartInfo);
            }
            targetFAna.dcl.dp.initPalleteID = originFAna.dcl.dp.initPalleteID;
            targetFAna.dcl.dp.initRevs = originFAna.dcl.dp.initRevs;

            //克隆Chart图形：包含数据对象集合的属性
            targetFAna.dwg.getPoints(targetFAna.dg, false, false, GeneralConstant.minusOneString);

            return targetFAna;
        }

        public FormCCDPLAY CopyFormAnalysisValue(FormCCDPLAY originFAna, FormCCDPLAY targetFAna)
        {

            // CCD variant copies only the data object's fields and the image type.
            CopyValue(originFAna.dcl, targetFAna.dcl);
            targetFAna.imageType = originFAna.imageType;


            return targetFAna;

        }
        /// <summary>
        /// 给两个对象的字段赋值
        /// </summary>
        /// <param name="origin">数据源</param>
        /// <param name="target">数据目标</param>
        public object CopyValue(object origin, object target)
        {



            // Pairs fields by position in the two GetFields arrays, so both objects must share the
            // same public field layout; only public fields are seen.
            System.Reflection.FieldInfo[] origianlFields = origin.GetType().GetFields();

            System.Reflection.FieldInfo[] targetFields = target.GetType().GetFields();

            for (int i = 0; i < origianlFields.Length; i++)
            {

                switch (origianlFields[i].FieldType.ToString())
                {
                    // Color fields are never copied; the target keeps its own.
                    case "System.Drawing.Color":

                        continue;
                    case "System.Drawing.Point[]":

                        Point[] originalPoint = (origianlFields[i].GetValue(origin)) as Point[];
                        Point[] targetPoint = (targetFields[i].GetValue(target)) as Point[];

                        // Copy length follows the source array, so a null or shorter target array
                        // throws.
                        for (int j = 0; j < originalPoint.Length; j++)
                        {
                            targetPoint[j] = CopyPoint(originalPoint[j]);
                        }
                        continue;
                    case "System.Drawing.Point":

                        targetFields[i].SetValue(target, CopyPoint((Point)origianlFields[i].GetValue(origin)));



                        continue;

                    default:
                        // Other fields, arrays included, are assigned only when the names at that
                        // position match, so reference types end up shared.
                        if (origianlFields[i].Name == targetFields[i].Name)
                        {

                            targetFields[i].SetValue(target, origianlFields[i].GetValue(origin));

                        }

                        break;
                }

            }

            return target;
        }

        /// <summary>
        /// 新创建一个点对象并返回
        /// </summary>
        /// <param name="point">被复制的点的对象</param>
        public Point CopyPoint(Point point)
        {
            Point newPoint = new Point()
            {
                X = point.X,
                Y = point.Y
            };
            return newPoint;
        }


        #region 调色板 范围管理
        //添加一个channel32 所需的 色板
        public void creatPalleteRangeIRTest(FormAnalysis fAnalysis, string sn, short chartID)
        {
            //根据图形类型添加比例等数据
            byte[] initByte = null;
            // Chart ids 1, 2, 4, 6 and 9 get a one-byte buffer, id 5 one byte per image pixel
            // (76800 for 320x240), and any other id a null entry; Add throws when sn already
            // exists.
            switch (chartID)
            {

                case 1:
                case 2:
                case 4:
                case 6:
                case 9:
                    {

                        initByte = new byte[1];

                        break;
                    }
                case 5:
                    initByte = new byte[fAnalysis.dcl.imageWidth * fAnalysis.dcl.imageHeight];
                    break;
                default:
                    break;

            }
            //将比例数组添加到集合中
            fAnalysis.ca.chartByteDic.Add(sn, initByte);
        }

        #endregion
        /// <summary>
        /// 当没有选中分析页面时，切换到分析窗口操作
        /// </summary>
        public void changeToAnalysisMode()
        {

            // Minimises every report preview window without closing it and leaves report mode.
            foreach (FormReportPreview fReportPreview in fm.dfm.formReportPreviewList)
            {
                fReportPreview.WindowState = FormWindowState.Minimized;
            }
            //设置成分析窗口
            fm.IsReport = false;
        }

        /// <summary>
        /// 查看分析窗体是否在报表窗体中
        /// </summary>
        /// <param name="fAnalys"></param>
        /// <returns></returns>
        public bool FormAnalysisIsInReportForm(FormAnalysis fAnalys)
        {
            // True only when a report window exists and its current panel lists this window; other
            // report panels are not searched.
            if (fm.fReport == null)
            {
                return false;
            }

            if (fm.fReport.reportPanel != null)
            {
                if (fm.fReport.reportPanel.list_FormAnalysisList.Contains(fAnalys))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// IR COMPARE 融合
        /// </summary>
        /// <returns></returns>
        public bool addFusionIr()
        {
            return false;
        }

        /// <summary>
        /// 每次对图像操作都会重新建立undo队列，即“恢复上一步操作
        /// </summary>
        public void initUndoRedoValidate(bool IsValid)
        {
            // Sets the static isValid switch on UndoRedoManager, which applies to every window at
            // once.
            ChannelSub.UndoRedoManager.isValid = IsValid;
        }

        public string getRecordTime(FormAnalysis fAnalysis, int curFramCount)
        {
            // Reads the frame's timestamp text into a 255-character buffer and rewrites it as
            // yyyy-MM-dd HH:mm:ss; text that does not parse keeps "---".
            StringBuilder recordtime = new StringBuilder(255);

            LanlaBex.GetFrameTimeStamp(fAnalysis.formIndex, curFramCount, recordtime, false);
            string mytime = "---";
            try
            {

                // Convert.ToDateTime parses with the current thread culture.
                mytime = (System.Convert.ToDateTime(recordtime.ToString())).ToString("yyyy-MM-dd HH:mm:ss");

            }
            catch
            {

            }

            return mytime;


        }

        /// <summary>
        /// 设置分析窗体标题
        /// </summary>
        /// <param name="fAnalysis">分析窗体对象</param>
        /// <param name="path">文件路径</param>
        public void setFormAnalysisTitle(FormAnalysis fAnalysis, string path)
        {
            // The title is fileName, a space and frame 1's time, for example "IR3_b.sat ---" when
            // no time can be read.
            string str = getRecordTime(fAnalysis, GeneralConstant.one);

            fAnalysis.Text = fAnalysis.dcl.fileName + " " + str;


        }

        public bool disposedflag(FormAnalysis fAnalysis)
        {

            // A null window counts as disposed.
            if (fAnalysis == null)
            {

                return true;
            }
            if (fAnalysis.disposedflag)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断趋势图数据
        /// </summary>
        /// <param name="fTrend"></param>
        /// <returns></returns>
        public short checkTrendType(MileRex.Component.FormTrend fTrend)
        {

            // Starts from -GeneralConstant.one and returns it when the current window is null or
            // disposed. Chart flags 0, 2 and 3 pass through; for the minus-one flag, channel flag
            // 1 returns the chart flag itself, and channel flag 2 returns 0 for multi-AD images or
            // play modes other than 2, else 3.
            short curChartFlag = -GeneralConstant.one;
            if (disposedflag(fm.dfm.curFAnalysis))
            {

                return curChartFlag;

            }


            switch (fTrend.m_ChartFlag)
            {
                //切换成默认统计功能
                case GeneralConstant.minusOne:
                    switch (fTrend.m_ChannelFlag)
                    {

                        case 1:

                            curChartFlag = Convert.ToInt16(fTrend.m_ChartFlag);

                            break;
                        case 2:

                            if (fTrend.m_ChartFlag == 2)

                            {
                                curChartFlag = 2;

                            }

                            else if (fm.dfm.curFAnalysis.ca.m_adCount > 1
                                 || (fm.dfm.curFAnalysis.dcl.playMode != 2))
                            {

                                curChartFlag = 0;
                            }
                            else
                            {

                                //单图像的时候将自动进入到统计功能
                                curChartFlag = 3;
                            }

                            break;
                        default:
                            break;
                    }
                    break;

                case 0:
                    curChartFlag = 0;
                    break;
                case 2:
                    curChartFlag = 2;
                    break;
                case 3:
                    curChartFlag = 3;
                    break;
                default:
                    break;
            }

            return curChartFlag;
        }

        /// <summary>
        /// 为分析工具栏按钮值添加数据错误框提示
        /// </summary>
        /// <param name="showInfo">显示的内容</param>
        /// <param name="toolTip">提示框对象</param>
        /// <param name="panel">将要被提示的控件</param>
        public void initToolTip(string showInfo, ToolTip toolTip, Panel panel)
        {
            // Shows the text over the panel for 1500 milliseconds; the overload places it at point
            // relative to the panel.
            toolTip.Show(showInfo, panel, 1500);
        }

        public void initToolTip(string showInfo, Point point, ToolTip toolTip, Panel panel)
        {
            toolTip.Show(showInfo, panel, point, 1500);
        }

        #region "调用网络"

        /// <summary>
        /// 读取注册表中的浏览器路径
        /// </summary>
        /// <returns>返回Path</returns>
        public string ReadRegedit()
        {
            // Reads the default command of the http open verb under HKEY_CLASSES_ROOT, splits it
            // on double quotes, and returns the first lower-cased piece that, cut back to end in
            // .exe, exists on disk; without the key, its value, or a match, the literal fallback
            // executable name is returned.
            RegistryKey rkey = Registry.ClassesRoot;
            RegistryKey skey = rkey.OpenSubKey(@"http\shell\open\command");
            if (skey == null || skey.GetValue("") == null)
            {
                return "iexplore.exe";
            }
            string str = skey.GetValue("").ToString();
            foreach (string tempStr in str.Split('"'))
            {
                string tempStr1 = tempStr.ToString().ToLower();
                // Pieces that are substrings of ".exe", including the empty pieces around quotes,
                // are skipped.
                if (!".exe".Contains(tempStr1))
                {
                    //将多余无用的字符去掉，这样留下就是可执行文件
                    for (int i = tempStr1.Length; i > 0; i--)
                    {
                        // Characters are cut from the end until the text ends in .exe. Example:
                        // "c:\app\b.exe -- %1" loses " -- %1"; a piece with no .exe shrinks to
                        // nothing and is not found.
                        if (tempStr1.EndsWith(".exe"))
                        {
                            break;
                        }
                        tempStr1 = tempStr1.Substring(0, i - 1);
                    }
                    //检测是否允许
                    if (File.Exists(tempStr1))
                    {
                        return tempStr1;
                    }
                }
            }

            return "iexplore.exe";
        }
        #endregion

        /// <summary>
        /// 切换语言之后 版本号显示  英文
        /// </summary>
        public void initVersion(Label edition)
        {
            // Loads the English FormAbout strings whatever the current language and picks one
            // entry by edition letter; 'A' gets a fixed text, and 'O', 'Q', 'U' and unknown
            // letters leave the label as it was. The chosen index must exist in the loaded table.
            DataLanguage dlanguage = new DataLanguage();
            //语言正常加载
            ds.loadLanguage(dlanguage, "ENG", "FormAbout");
            switch (fm.dfm.systemEditionType)
            {
                case 'V':
                    edition.Text = dlanguage.language[15].text;

                    break;
                case 'S':
                    edition.Text = dlanguage.language[3].text;
                    break;
                case 'P':
                    edition.Text = dlanguage.language[11].text;
                    break;
                case 'R':
                    edition.Text = dlanguage.language[13].text;
                    break;
                case 'N':
                    edition.Text = dlanguage.language[12].text;
                    break;
                case 'A':

                    edition.Text = "全功能版";
                    break;

                case 'T':

                    {

                        edition.Text = dlanguage.language[14].text;

                        break;

                    }

                case 'O':
                case 'Q':
                case 'U':
                    break;
                default:
                    break;
            }
        }

        #region 监视状态时，捕捉界面
        public void copyToClipBoard(Form objForm)
        {
            // Native capture of the form's window with a 0 flag; saveClipBoard reads the clipboard
            // image afterwards.
            LanlaBex.CaptureWindow(objForm.Handle, 0);

        }

        public void copyToClipBoard(Panel objPanel)
        {
            LanlaBex.CaptureWindow(objPanel.Handle, 0);
        }

        /// <summary>
        /// 保存剪切板图片
        /// </summary>
        /// <param name="picPath"></param>
        /// <param name="imageType"></param>
        public void saveClipBoard(string picPath, ImageType imageType)
        {
            // Only JPG and BMP are saved; other ImageType values save nothing. A clipboard without
            // an image makes Save throw.
            Bitmap bmp = (Bitmap)Clipboard.GetImage();
            switch (imageType)
            {
                case ImageType.JPG:
                    bmp.Save(picPath, ImageFormat.Jpeg);
                    break;
                case ImageType.BMP:
                    bmp.Save(picPath, ImageFormat.Bmp);
                    break;
            }


            bmp = null;


        }
        #endregion


        public float[] checkTempRange(FormAnalysis fAnalysis)
        {

            //获取本底温度
            float[] oriTempRange = new float[2];
            // Native min and max are always read, but with bTempAdjust set the user's adjustMin
            // and adjustMax are returned instead.
            float[] tempRange = new float[2];

            oriTempRange[0] = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, null);
            oriTempRange[1] = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, null);

            if (!fm.dfm.bTempAdjust)
            {

                return tempRange = oriTempRange;
            }


            tempRange[0] = fm.dfm.adjustMin;
            tempRange[1] = fm.dfm.adjustMax;
            return tempRange;

        }

        /// <summary>
        /// 图片调整
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void imageTempAdjust(FormAnalysis fAnalysis)
        {

            // Only a last choice of 1 uses a range: with temperature adjust on, mode 4 gets the
            // range in hundredths, otherwise mode 5 gets zeros; any other choice sets mode 0 with
            // zeros. Example: 23.456 to 80.1 becomes 2346 and 8010.
            if (fAnalysis.dcl.lastChoiseFlag == 1)
            {
                float[] oriTempRange = checkTempRange(fAnalysis);
                int minTemp = Convert.ToInt32(Math.Round(oriTempRange[0] * 100, 0));
                int maxTemp = Convert.ToInt32(Math.Round(oriTempRange[1] * 100, 0));
                if (fm.dfm.bTempAdjust)
                {

                    //dp用户范围模式
                    LanlaBex.SetPaletteTemp(fAnalysis.formIndex, 4,
               minTemp, maxTemp);
                }
                else
                {
                    LanlaBex.SetPaletteTemp(fAnalysis.formIndex, 5,
                      0, 0);

                }

            }
            else
            {

                //dp局部调色板模式
                LanlaBex.SetPaletteTemp(fAnalysis.formIndex, 0,
                 0, 0);
            }



        }


        /// <summary>
        /// 判断打开红外文件时是否关联打开其他文件
        /// </summary>
        /// <returns></returns>
        public bool openRelationfile()
        {
            // Related-file opening is on exactly when aFunction.filterIndex is 1;
            // setOpenRelationfile writes 1 or 0.
            if (fm.aFunction.filterIndex != 1)
            {


                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置红外文件打开时关联SAR文件
        /// </summary>
        /// <param name="openflag"></param>
        public void setOpenRelationfile(bool openflag)
        {

            if (openflag)
            {
                fm.aFunction.filterIndex = 1;
            }
            else
            {
                fm.aFunction.filterIndex = 0;

            }

        }


        #region 报表打印预览

        /// <summary>
        /// 打印报表预览
        /// </summary>
        /// <param name="fReportPreview">报表对象</param>
        public void printPreviewDalroTraReport(FormReportPreview fReportPreview)
        {
            // Returns when there is no current analysis window; otherwise fills the first grid of
            // the first preview panel with image data and chart data, so both lists must be
            // non-empty.
            if (fm.dfm.curFAnalysis == null)
            {
                return;
            }

            ReportDataGridView dgv = fReportPreview.list_ReportPanel[0].list_DataGridList[0];
            fReportPreview.list_ReportPanel[0].dgvOperation.changeLanguageToDataGridView(dgv);
            fReportPreview.reportFunction.insertImageDataToTabel(dgv, fm.dfm.curFAnalysis);
            fReportPreview.reportFunction.insertChartDataToTabel(dgv, fm.dfm.curFAnalysis, 1);

        }



        public Control getTextBoxControl(FormReportPreview fReportPreview)
        {
            // Returns the parent of the first rich text box, not the box itself, or null when the
            // first panel has none.
            ReportPanel tmpReportPanel = fReportPreview.list_ReportPanel[0];
            if (tmpReportPanel.list_RichTextBox.Count > 0)
            {

                return tmpReportPanel.list_RichTextBox[0].Parent;
            }
            return null;

        }

        public Control getGridViewControl(FormReportPreview fReportPreview)
        {
            // First data grid of the first panel, or null when there is none.
            ReportPanel tmpReportPanel = fReportPreview.list_ReportPanel[0];
            if (tmpReportPanel.list_DataGridList.Count > 0)
            {

                return tmpReportPanel.list_DataGridList[0];

            }
            return null;
        }


        public Bitmap combinImage(Bitmap bmpPanel)
        {


            // Returns the panel image unchanged unless the system agent is one of the four listed
            // values, a current analysis window exists and report mode is off; fm.fReportMin's
            // first panel must then have a grid.
            if ((fm.dfm.systemAgent != AGENT.DalroTra
                 && fm.dfm.systemAgent != AGENT.DalroTra_FRV
                 && fm.dfm.systemAgent != AGENT.UIR
                 && fm.dfm.systemAgent != AGENT.Quarezo) || (fm.dfm.curFAnalysis == null)
                )
            {


                return bmpPanel;
            }

            if (fm.IsReport)
            {
                return bmpPanel;
            }

            Bitmap bmpScale = fm.aFunction.saveScaleImage(fm.dfm.curFAnalysis, "", ImageFormat.Jpeg);

            Control tmpGridView = getGridViewControl(fm.fReportMin);
            LanlaBex.CaptureWindow(tmpGridView.Handle, 0);

            Bitmap bmpGridView = (Bitmap)Clipboard.GetImage();




            Control tmpTextBox = getTextBoxControl(fm.fReportMin);
            Image image = new Bitmap(bmpPanel.Width, bmpPanel.Height);

            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.White);

            graphics.DrawImage(bmpPanel, 0, 0, bmpPanel.Width, bmpPanel.Height);

            int pointXSlae = Convert.ToInt32((bmpPanel.Width - tmpGridView.Width) / 2);
            int pointYSlae;
            if (tmpTextBox != null)
            {
                Point pointCorner = tmpTextBox.Location;
                pointYSlae = pointCorner.Y + tmpTextBox.Height + 20;
                graphics.DrawImage(bmpScale, tmpTextBox.Location.X, pointYSlae, bmpScale.Width, bmpScale.Height);

            }
            else
            {

                pointXSlae = Convert.ToInt32((bmpPanel.Width - bmpScale.Width
                - 10) / 2);
                pointYSlae = tmpGridView.Top - 30 - bmpScale.Height;
                graphics.DrawImage(bmpScale, pointXSlae, pointYSlae, bmpScale.Width, bmpScale.Height);
            }

            // The combined image goes onto the clipboard and is read back, replacing whatever the
            // clipboard held. When a text box exists the scale image sits 20 below its parent;
            // otherwise it is centred, e.g. (800 - 200 - 10) / 2 = 295 for an 800-wide panel and
            // 200-wide scale, 30 above the grid.
            Clipboard.SetImage(image);
            return (Bitmap)Clipboard.GetImage();

        }

        /// <summary>
        /// 显示帮助pdf
        /// </summary>
        public void showFraStdHelp()
        {

            try
            {
                string appDirPath = Path.GetDirectoryName(Application.ExecutablePath);
                string pdfPath = appDirPath + "\\RayCAm Preview_Help.pdf";
                // A missing file returns silently, unlike showSystemHelp, which offers English;
                // any exception from starting the viewer is shown in full.
                if (!File.Exists(pdfPath))
                {
                    return;
                }
                System.Diagnostics.Process.Start(pdfPath);
            }
            catch (Exception err)
            {

                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// 显示Victor帮助pdf
        /// </summary>
        public void showQuarezoHelp()
        {

            try
            {
                // Same pattern with one fixed file name for every language.
                string appDirPath = Path.GetDirectoryName(Application.ExecutablePath);
                string pdfPath = appDirPath + "\\Quarezo_CHN.pdf";
                if (!File.Exists(pdfPath))
                {
                    return;
                }
                System.Diagnostics.Process.Start(pdfPath);
            }
            catch (Exception err)
            {

                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// 显示MinIR帮助pdf
        /// </summary>
        public void showDalroTraHelp()
        {

            try
            {
                string appDirPath = Path.GetDirectoryName(Application.ExecutablePath);
                string pdfPath = appDirPath + "\\DalroTra_ENG.pdf";
                string systemLanguage = fm.dfm.systemLanguage;
                // Every language, CHN included, resolves to the same ENG file.
                switch (systemLanguage)
                {

                    case LanguageType.CHN:

                        pdfPath = appDirPath + "\\DalroTra_ENG.pdf";
                        break;

                    default:
                        pdfPath = appDirPath + "\\DalroTra_ENG.pdf";
                        break;

                }



                if (!File.Exists(pdfPath))
                {
                    return;
                }
                System.Diagnostics.Process.Start(pdfPath);
            }
            catch (Exception err)
            {

                MessageBox.Show(err.ToString());
            }
        }

        public void showUIRHelp()
        {

            try
            {
                string appDirPath = Path.GetDirectoryName(Application.ExecutablePath);
                string pdfPath = appDirPath + "\\UIR_ENG.pdf";

                string systemLanguage = fm.dfm.systemLanguage;
                // CHN gets the CHN file; every other language gets ENG.
                switch (systemLanguage)
                {

                    case LanguageType.CHN:

                        pdfPath = appDirPath + "\\UIR_CHN.pdf";
                        break;

                    default:
                        pdfPath = appDirPath + "\\UIR_ENG.pdf";
                        break;

                }


                if (!File.Exists(pdfPath))
                {
                    return;
                }
                System.Diagnostics.Process.Start(pdfPath);
            }
            catch (Exception err)
            {

                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// 显示MinIR_FRV帮助pdf
        /// </summary>
        public void showDalroTra_FRVHelp()
        {

            try
            {
                string appDirPath = Path.GetDirectoryName(Application.ExecutablePath);
                //DiaCam Preview
                string pdfPath = appDirPath + "\\DiaCAm Preview.pdf";

                string systemLanguage = fm.dfm.systemLanguage;
                // The initial path is replaced in every branch: CHN maps to the ES-prefixed file,
                // IT, FRA and DEU to their own, and ENG, RUS and anything else to the GB file.
                switch (systemLanguage)
                {
                    case LanguageType.CHN:

                        pdfPath = appDirPath + "\\NF_ES_LogicielPreview_CA1882_Ed3.pdf";
                        break;
                    case LanguageType.IT:

                        pdfPath = appDirPath + "\\NF_IT_LogicielPreview_CA1882_Ed3.pdf";

                        break;
                    case LanguageType.FRA:

                        pdfPath = appDirPath + "\\NF_FR_LogicielPreview_CA1882_Ed3.pdf";

                        break;
                    case LanguageType.DEU:

                        pdfPath = appDirPath + "\\NF_DE_LogicielPreview_CA1882_Ed3.pdf";

                        break;
                    case LanguageType.ENG:
                    case LanguageType.RUS:
                    default:
                        pdfPath = appDirPath + "\\NF_GB_LogicielPreview_CA1882_Ed3.pdf";

                        break;
                }

                if (!File.Exists(pdfPath))
                {
                    return;
                }
                System.Diagnostics.Process.Start(pdfPath);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// 显示MinIR_FRV帮助pdf
        /// </summary>
        public void showDalroTra_FRVHelp1()
        {

            try
            {
                string appDirPath = Path.GetDirectoryName(Application.ExecutablePath);
                //DiaCam Preview
                string pdfPath = appDirPath + "\\DiaCAm Preview.pdf";

                string systemLanguage = fm.dfm.systemLanguage;
                // Same language mapping as showDalroTra_FRVHelp.
                switch (systemLanguage)
                {
                    case LanguageType.CHN:
                        pdfPath = appDirPath + "\\NF_ES_LogicielPreview_CA1882_Ed3.pdf";
                        break;
                    case LanguageType.IT:
                        pdfPath = appDirPath + "\\NF_IT_LogicielPreview_CA1882_Ed3.pdf";
                        break;
                    case LanguageType.FRA:
                        pdfPath = appDirPath + "\\NF_FR_LogicielPreview_CA1882_Ed3.pdf";
                        break;
                    case LanguageType.DEU:
                        pdfPath = appDirPath + "\\NF_DE_LogicielPreview_CA1882_Ed3.pdf";

                        break;
                    case LanguageType.ENG:
                    case LanguageType.RUS:
                    default:
                        pdfPath = appDirPath + "\\NF_GB_LogicielPreview_CA1882_Ed3.pdf";
                        break;

                }
                if (!File.Exists(pdfPath))
                {
                    return;
                }
                System.Diagnostics.Process.Start(pdfPath);
            }
            catch (Exception err)
            {

                MessageBox.Show(err.ToString());
            }
        }

        #endregion

        //检查是否安装office
        public bool GetOfficePath1()
        {
            // Probes HKLM Office versions 10 to 14 for an InstallRoot Path whose folder holds
            // WINWORD.EXE; when the version number equals OfficeVerson v2003, v2007 or v2010,
            // flag_InstallOffice is set and true returned. Errors and other versions give false
            // without clearing the flag.
            object objPath = null;
            RegistryKey hklmkey = null;
            RegistryKey ins = null;
            try
            {
                hklmkey = Registry.LocalMachine;
                for (int i = 10; i < 15; i++)
                {
                    ins = hklmkey.OpenSubKey("SOFTWARE\\Microsoft\\Office\\" + i + ".0\\Common\\InstallRoot", false);
                    if (ins != null)
                    {
                        objPath = ins.GetValue("Path");
                        if (objPath != null)
                        {
                            // The file name is appended with no separator, so the Path value must
                            // end in a backslash.
                            if (File.Exists(objPath.ToString() + "WINWORD.EXE"))
                            {
                                switch (i)
                                {
                                    case (int)OfficeVerson.v2003:

                                        fm.dfm.flag_InstallOffice = true;
                                        return true;
                                    case (int)OfficeVerson.v2007:

                                        fm.dfm.flag_InstallOffice = true;
                                        return true;
                                    case (int)OfficeVerson.v2010:

                                        fm.dfm.flag_InstallOffice = true;
                                        return true;

                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        // 检查是否安装office，同时查找LocalMachine和CurrentUser下的注册项
        public bool GetOfficePath()
        {
            // Tries four hive and prefix pairs, each with the Common and Word subkeys, across
            // versions 10 to 15: HKLM with InstallRoot, then HKCU, HKCU under Wow6432Node and HKLM
            // under Wow6432Node with DRM. The first hit on a listed version sets
            // flag_InstallOffice and returns true; errors give false.
            object objPath = null;
            RegistryKey hklmkey = null;
            RegistryKey ins = null;
            string regOfficeDefault = "";
            string regDrm = "";
            string regRegWithNode = "";
            try
            {
                string regcommon = @".0\Common\";
                string regword = @".0\Word\";
                // LocalMachine 或 CurrentUser
                for (int m = 0; m < 4; m++)
                {
                    for (int d = 0; d < 2; d++)
                    {
                        switch (m)
                        {
                            case 0:
                                hklmkey = Registry.LocalMachine;
                                regOfficeDefault = @"SOFTWARE\Microsoft\Office\";
                                regRegWithNode = d == 0 ? regcommon : regword;
                                regDrm = @"InstallRoot";
                                break;
                            case 1:
                                hklmkey = Registry.CurrentUser;
                                regOfficeDefault = @"SOFTWARE\Microsoft\Office\";
                                regRegWithNode = d == 0 ? regcommon : regword;
                                regDrm = @"DRM";
                                break;
                            case 2:
                                hklmkey = Registry.CurrentUser;
                                regOfficeDefault = @"SOFTWARE\Wow6432Node\Microsoft\Office\";
                                regRegWithNode = d == 0 ? regcommon : regword;
                                regDrm = @"DRM";
                                break;
                            case 3:
                                hklmkey = Registry.LocalMachine;
                                regOfficeDefault = @"SOFTWARE\Wow6432Node\Microsoft\Office\";
                                regRegWithNode = d == 0 ? regcommon : regword;
                                regDrm = @"DRM";
                                break;
                        }

                        string regstring = "";
                        for (int i = 10; i < 16; i++)
                        {
                            // Example: m 0, d 1, i 14 gives
                            // SOFTWARE\Microsoft\Office\14.0\Word\InstallRoot under HKLM.
                            regstring = regOfficeDefault + i + regRegWithNode + regDrm;
                            ins = hklmkey.OpenSubKey(regstring, false);
                            if (ins != null)
                            {
                                objPath = ins.GetValue("Path");
                                if (objPath != null)
                                {
                                    if (File.Exists(objPath.ToString() + "WINWORD.EXE"))
                                    {
                                        // A folder holding WINWORD.EXE under a version outside
                                        // v2003, v2007, v2010 and v2012 does not stop the search.
                                        switch (i)
                                        {
                                            case (int)OfficeVerson.v2003:
                                                fm.dfm.flag_InstallOffice = true;
                                                return true;
                                            case (int)OfficeVerson.v2007:
                                                fm.dfm.flag_InstallOffice = true;
                                                return true;
                                            case (int)OfficeVerson.v2010:
                                                fm.dfm.flag_InstallOffice = true;
                                                return true;
                                            case (int)OfficeVerson.v2012:
                                                fm.dfm.flag_InstallOffice = true;
                                                return true;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
