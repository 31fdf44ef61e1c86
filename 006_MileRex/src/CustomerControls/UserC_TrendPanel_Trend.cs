/*
 * Hosts the drawing surface of one trend window and its context menu, working on the FormTrend
 * passed in and on that form's drawing tools, help panel and split container. The constructor
 * copies the window's main form, analysis form, chart serial and channel and chart flags, so every
 * later call depends on that form being fully set up first. Images come from fTrend.drawTools and
 * are cloned into trendPanel.BackgroundImage after each init, update, vernier, histogram-colour or
 * resize step. Recording is a small state machine on dataTrendSet.saveDataflag: at 0, a click or
 * menu item starts recording and sets it to 1; at 1, exportDatas stops it, writes CSV files and
 * sets it back to 0. The menu Opening handler decides which items show, based on channel flag,
 * chart type, play mode and the addNewFunction switch.
 */
using System;
using System.Windows.Forms;
using MileRex.Component;
using System.IO;
using System.Text;
using MileRex.FrameWork;
using System.Runtime.InteropServices;
using MileRex.Data;
using System.Drawing;
using MileRex.Report;

namespace MileRex.CustomerControls
{
    public partial class UserC_TrendPanel_Trend : UserControl
    {
        /// <summary>
        /// Owning trend window; most methods reach the drawing tools, the help panel (list view,
        /// record times) and the split container through it.
        /// </summary>
        public MileRex.Component.FormTrend fTrend;
        public FormAnalysis fAnalysis;
        /// <summary>
        /// Copied once from fTrend in the constructor, so it keeps its value if fTrend's flag later
        /// changes; checkFlag and exportDatas read fTrend.m_ChannelFlag, the menu and record
        /// dispatch read this copy.
        /// </summary>
        public int m_ChannelFlag = -1;//界面类型0-Panel_Analysis 1-回放 2-实时
        /// <summary>
        /// Also copied once; the realtime menu branch writes a fresh chart type to
        /// fTrend.m_ChartFlag, not here, while endRecordData and the replay menu branch read this
        /// field.
        /// </summary>
        public int m_ChartFlag = -1;
        public UserC_TrendHelp_Trend trendHelp;

        /// <summary>
        /// Holds saveDataflag (-1 not ready, 0 ready to start, 1 recording) and filePath, the
        /// folder getSaveDataDic uses without asking when it is not blank.
        /// </summary>
        public DataTrendSet dataTrendSet;
        public string chartSn;
        public FormMain fm;
        public UserC_TrendPanel_Trend(MileRex.Component.FormTrend fTrend)
        {
            InitializeComponent();
            this.fTrend = fTrend;
            this.fm = fTrend.fm;
            this.fAnalysis = fTrend.fAnalysis;
            this.chartSn = fTrend.chartSn;
            this.m_ChartFlag = fTrend.m_ChartFlag;
            this.m_ChannelFlag = fTrend.m_ChannelFlag;
            // A new settings object per panel, so recording state is not shared between trend
            // windows.
            this.dataTrendSet = new DataTrendSet();
             // With addNewFunction off the folder is blanked, so getSaveDataDic will always show
             // the folder dialog.
             if (!fm.dfm.addNewFunction)
             {
                 this.dataTrendSet.filePath = "";
             }
        }

        /// <summary>
        /// Returns the object the panel is displaying, cast to Bitmap, not a copy.
        /// </summary>
        public System.Drawing.Bitmap GetBackBmp()
        {
            return (System.Drawing.Bitmap)trendPanel.BackgroundImage;
        }

        /// <summary>
        /// Picks the connect dialog by fTrend.m_fileFlag: 0 gives FormConnect, 1 gives
        /// FormConnectStatic, any other value decides from the current analysis form. The same
        /// logic lives in connect(), so a change here must be repeated there.
        /// </summary>
        private void ToolStripMenuItem_connect_Click(object sender, EventArgs e)
        {
            switch (fTrend.m_fileFlag)
            {
                case 0:
                using (FormConnect fConnect = new FormConnect(fm, fTrend))
                {
                    // Hands the trend window and the dialog to getAbsolutenessPoint before
                    // ShowDialog, because the modal call does not return until the dialog closes.
                    fm.proFunction.getAbsolutenessPoint(fTrend, fConnect, fm);
                    fConnect.ShowDialog();
                }
                break;
                case 1:
                using (FormConnectStatic fConnBiz = new FormConnectStatic(fTrend))
                {
                    fm.proFunction.getAbsolutenessPoint(fTrend, fConnBiz, fm);
                    fConnBiz.ShowDialog();
                }
                break;
                default:
                // With no current analysis form no dialog opens.
                if (fm.dfm.curFAnalysis != null)
                {
                    // A disposed analysis form ends the handler without opening anything.
                    if (fm.proFunction.disposedflag(fm.dfm.curFAnalysis))
                    {
                        return;
                    }
                    // More than one AD count, or any of the three file play modes, leads to
                    // FormConnect; e.g. one AD count in another mode opens FormConnectStatic.
                    if ((fm.dfm.curFAnalysis.ca.m_adCount > 1)
                        || fm.dfm.curFAnalysis.dcl.playMode == (uint)Config.EPlayMode.emodeIRReviewFile
                        || fm.dfm.curFAnalysis.dcl.playMode == (uint)Config.EPlayMode.emodeAviFile
                        || fm.dfm.curFAnalysis.dcl.playMode == (uint)Config.EPlayMode.emodeIrsvrFile)
                    {
                        using (FormConnect fConnect = new FormConnect(fm, fTrend))
                        {
                            fm.proFunction.getAbsolutenessPoint(fTrend, fConnect, fm);
                            fConnect.ShowDialog();
                        }
                    }
                    else
                    {
                        using (FormConnectStatic fConnBiz = new FormConnectStatic(fTrend))
                        {
                            fm.proFunction.getAbsolutenessPoint(fTrend, fConnBiz, fm);
                            fConnBiz.ShowDialog();
                        }
                    }
                }
                break;
            }
        }

        private void tSpMenuItem_connectStatic_Click(object sender, EventArgs e)
        {
            connectStatic();
        }

        /// <summary>
        /// 分布图连接
        /// </summary>
        public void connectStatic()
        {
            // Opens the distribution chart settings dialog modally; the using block disposes it
            // once it closes.
            using (FormDistributingSet fcs = new FormDistributingSet(fTrend))
            {
                fm.proFunction.getAbsolutenessPoint(fTrend, fcs, fm);
                fcs.ShowDialog();
            }
        }

        private void tSpMenuItem_close_Click(object sender, EventArgs e)
        {
            // Removes this trend window through its own delete routine, passing false.
            fTrend.deleteFormTrend(false);
        }

        private void tSpMenuItem_op_Click(object sender, EventArgs e)
        {
            // Replay channel (1) opens the simple video dialog, realtime channel (2) the connect
            // dialog; other channel values do nothing.
            switch (m_ChannelFlag)
            {
                case 1:
                    using (FormSimpleVideo fSimpleVideo = new FormSimpleVideo(fTrend))
                    {
                        fm.proFunction.getAbsolutenessPoint(fTrend, fSimpleVideo, fm);
                        fSimpleVideo.ShowDialog();
                    }
                    break;
                case 2:
                    using (FormConnect fConnect = new FormConnect(fm, fTrend))
                    {
                        fm.proFunction.getAbsolutenessPoint(fTrend, fConnect, fm);
                        fConnect.ShowDialog();
                    }
                    break;
            }
        }

        /// <summary>
        /// 实时连接
        /// </summary>
        public void connect()
        {
            // Same dialog choice as the connect menu handler, callable from other code: live (0)
            // and file (1) map directly, other values fall back to the current analysis form's AD
            // count and play mode.
            switch (fTrend.m_fileFlag)
            {
                case 0://实时
                    using (FormConnect fConnect = new FormConnect(fm, fTrend))
                    {
                        fm.proFunction.getAbsolutenessPoint(fTrend, fConnect, fm);
                        fConnect.ShowDialog();
                    }
                    break;
                case 1://文件
                    using (FormConnectStatic fConnBiz = new FormConnectStatic(fTrend))
                    {
                        fm.proFunction.getAbsolutenessPoint(fTrend, fConnBiz, fm);
                        fConnBiz.ShowDialog();
                    }
                    break;
                default:
                    if (fm.dfm.curFAnalysis != null)
                    {
                        if (fm.proFunction.disposedflag(fm.dfm.curFAnalysis))
                        {
                            return;
                        }
                        if ((fm.dfm.curFAnalysis.ca.m_adCount > 1)
                            || fm.dfm.curFAnalysis.dcl.playMode == (uint)Config.EPlayMode.emodeIRReviewFile
                            || fm.dfm.curFAnalysis.dcl.playMode == (uint)Config.EPlayMode.emodeAviFile
                            || fm.dfm.curFAnalysis.dcl.playMode == (uint)Config.EPlayMode.emodeIrsvrFile)
                        {
                            using (FormConnect fConnect = new FormConnect(fm, fTrend))
                            {
                                fm.proFunction.getAbsolutenessPoint(fTrend, fConnect, fm);
                                fConnect.ShowDialog();
                            }
                        }
                        else
                        {
                            using (FormConnectStatic fConnBiz = new FormConnectStatic(fTrend))
                            {
                                fm.proFunction.getAbsolutenessPoint(fTrend, fConnBiz, fm);
                                fConnBiz.ShowDialog();
                            }
                        }
                    }
                    break;
            }
        }

        private void contextMenuStrip_menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both items start hidden on every opening, and only the branches below turn them back
            // on.
            tSpMenuItem_trendSet.Visible = false;
            TSpMenuItem_dataExport.Visible = false;
            switch (m_ChannelFlag)
            {
                case 1://回放
                    tSpMenuItem_trendDiff.Visible = false;
                    switch (m_ChartFlag)
                    {
                        case 2:
                            // A replay histogram-type chart (flag 2) with more than one AD count
                            // gets no menu at all.
                            if (fAnalysis.ca.m_adCount > 1)
                            {
                                e.Cancel = true;
                            }
                            tSpMenuItem_op.Visible = false;
                            toolStripSeparator_blank1.Visible = false;
                            TSpMenuItem_endRecord.Visible = false;
                            TSpMenuItem_startRecord.Visible = false;
                            // Replay chart flag 2 is the only place data export is shown; the
                            // play-mode check at the end can still hide it.
                            TSpMenuItem_dataExport.Visible = true;
                            break;
                        case 0:
                            tSpMenuItem_op.Visible = false;
                            toolStripSeparator_blank1.Visible = false;
                            tSpMenuItem_trendSet.Visible = true;
                            // Sets the record items' enabled state from saveDataflag before the
                            // visibility checks below.
                            setMenuState();
                            if (getListViewDataInitState())
                            {
                                tSpMenuItem_trendSet.Visible = true;
                            }
                            // The temperature-difference item appears only for chart_id 1, only
                            // when the chart serial is in the dictionary, and only with
                            // addNewFunction on.
                            if (fm.dfm.addNewFunction && fAnalysis.dg.chartInfoDic.ContainsKey(chartSn) && (int)fAnalysis.dg.chartInfoDic[chartSn].chart_id == 1) 
                            {
                                tSpMenuItem_trendDiff.Visible = true;
                            }
                            break;
                        case 1:
                            TSpMenuItem_endRecord.Visible = false;
                            TSpMenuItem_startRecord.Visible = false;
                            TSpMenuItem_dataExport.Visible = false;
                            break;
                    }
                    // Connect items are never offered for replay.
                    tSpMenuItem_connect.Visible = false;
                    tSpMenuItem_connectStatic.Visible = false;
                    break;
                case 2://实时
                    // In realtime a disposed analysis form cancels the menu before any item is
                    // touched.
                    if (fm.proFunction.disposedflag(fm.dfm.curFAnalysis))
                    {
                        e.Cancel = true;
                        return;
                    }
                    tSpMenuItem_op.Visible = false;
                    toolStripSeparator_blank1.Visible = false;
                    // Only one of show/hide info is visible, chosen by the current state of the
                    // lower split panel.
                    if (fTrend.splitContainer_Trend.Panel2Collapsed)
                    {
                        tSpMenuItem__outspread.Visible = true;
                        tSpMenuItem_collapse.Visible = false;
                    }
                    else
                    {
                        tSpMenuItem__outspread.Visible = false;
                        tSpMenuItem_collapse.Visible = true;
                    }
                    // The chart type is recomputed on every opening and stored on the trend
                    // window, so later checks (checkFlag, MouseMove) see the newest value.
                    short chartType = fm.proFunction.checkTrendType(fTrend);
                    fTrend.m_ChartFlag = chartType;
                    switch (fTrend.m_ChartFlag)
                    {
                        case 3:
                            tSpMenuItem_connectStatic.Visible = false;
                            TSpMenuItem_dataExport.Visible = false;
                            TSpMenuItem_startRecord.Visible = false;
                            TSpMenuItem_endRecord.Visible = false;
                            break;
                        case 0:
                            tSpMenuItem_connectStatic.Visible = false;
                            setMenuState();
                            if (getListViewDataInitState())
                            {
                                tSpMenuItem_trendSet.Visible = true;
                            }
                            // Start and end record are hidden while the help panel's subtraction
                            // flag is set, matching mouseClick ignoring clicks then.
                            TSpMenuItem_startRecord.Visible = (!fTrend.userControl_panel_trendHelp.flag_subtraction);
                            TSpMenuItem_endRecord.Visible = (!fTrend.userControl_panel_trendHelp.flag_subtraction);
                            break;
                        case 2:
                            tSpMenuItem_connect.Visible = false;
                            TSpMenuItem_dataExport.Visible = false;
                            TSpMenuItem_startRecord.Visible = false;
                            TSpMenuItem_endRecord.Visible = false;
                            break;
                        default:
                            // An unknown chart type cancels the menu and returns before the report
                            // and play-mode rules run.
                            e.Cancel = true;
                            return;
                    }
                    break;
            }
            // The delete item and its separator show only when the main form is in report mode.
            if (!fm.IsReport)
            {
                tSpMenuItem_close.Visible = false;
                toolStripSeparator_blank1.Visible = false;
            }
            else
            {
                tSpMenuItem_close.Visible = true;
            }
            // Runs after the branches, so addNewFunction off hides trend settings even where a
            // branch showed it.
            if (!fm.dfm.addNewFunction)
            {
                tSpMenuItem_trendSet.Visible = false;
            }
            // Stops here with no analysis form, since the play-mode check below reads
            // fAnalysis.dcl.
            if (fAnalysis == null)
            {
                return;
            }
            // Review-file and irsvr-file play modes never offer data export.
            if (fAnalysis.dcl.playMode == (uint)Config.EPlayMode.emodeIRReviewFile || fAnalysis.dcl.playMode == (uint)Config.EPlayMode.emodeIrsvrFile)
            {
                TSpMenuItem_dataExport.Visible = false;
            }
        }

        /// <summary>
        /// listView是否初始化了数据
        /// </summary>
        /// <returns></returns>
        public bool getListViewDataInitState()
        {
            // Replay counts as ready; other channels are ready only once the help panel's
            // listView_data has at least one row.
            if (fTrend.m_ChannelFlag == (int)Config.ChannelFlag.Replay)
            {
                return true;
            }
            else
            {
                if (fTrend.userControl_panel_trendHelp.listView_data.Items.Count != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 初始化菜单数据
        /// </summary>
        public void setMenuState()
        {
            // Maps saveDataflag to the two record items: -1 disables both, 0 enables start only, 1
            // enables end only; any other value leaves them unchanged.
            switch (this.dataTrendSet.saveDataflag)
            {
                case -1://初始化
                    TSpMenuItem_startRecord.Enabled = false;
                    TSpMenuItem_endRecord.Enabled = false;
                    break;
                case 0://开始记录
                    TSpMenuItem_startRecord.Enabled = true;
                    TSpMenuItem_endRecord.Enabled = false;
                    break;
                case 1://停止记录
                    TSpMenuItem_startRecord.Enabled = false;
                    TSpMenuItem_endRecord.Enabled = true;
                    break;
            }
            // An empty list view disables both items whatever the flag says.
            if (!getListViewDataInitState())
            {
                TSpMenuItem_startRecord.Enabled = false;
                TSpMenuItem_endRecord.Enabled = false;
            }
        }

        /// <summary>
        /// 设置toolTip的tips状态
        /// </summary>
        public string setToolTipState()
        {
            // Builds the localized prompt for what the next click will do; it stays empty for -1,
            // any other value, or an unready list, and the MouseMove handler shows no tooltip when
            // it is empty.
            string promptStr = "";
            switch (this.dataTrendSet.saveDataflag)
            {
                case 0://开始记录
                    promptStr = fm.ds.sysytemsurpluslang("clikStarExport", fm.dfm.systemLanguage);
                    break;
                case 1://停止记录
                    promptStr = fm.ds.sysytemsurpluslang("clikEndExport", fm.dfm.systemLanguage);
                    break;
                case -1://初始化
                    break;
            }
            if (!getListViewDataInitState())
            {
                promptStr = "";
            }

            return promptStr;
        }

        /// <summary>
        /// 鼠标点击
        /// </summary>
        public void mouseClick()
        {
            // Clicks are ignored while the subtraction flag is set.
            if (fTrend.userControl_panel_trendHelp.flag_subtraction)
            {
                return;
            }
            // Click toggles recording: 0 starts and sets the flag to 1, 1 exports (which resets it
            // to 0) only if the list is ready, -1 does nothing.
            switch (this.dataTrendSet.saveDataflag)
            {
                case 0://开始记录
                    startRecordsData();
                    break;
                case 1://停止记录
                    if (getListViewDataInitState())
                    {
                        exportDatas();
                    }
                    break;
                case -1://初始化
                    break;
            }
        }

        private void trendPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a borderless trend window is raised on mouse down.
            if(fTrend.FormBorderStyle==FormBorderStyle.None)
                fm.aFunction.SetMeTop(fTrend);
        }

        private void UserC_TrendPanel_Trend_SizeChanged(object sender, EventArgs e)
        {
            // Redraws at the new panel size and shows a clone, so the panel keeps its own bitmap,
            // not the object returned by drawTools.
            trendPanel.BackgroundImage = (Image)(Bitmap)fTrend.drawTools.ResizeBitmap(trendPanel.Size).Clone();
           
        }

        /// <summary>
        /// 初始图像
        /// </summary>
        /// <param name="trendData"></param>
        /// <param name="color"></param>
        /// <param name="index"></param>
        public void initImage(float[] trendData, Color color, int index)
        {
            // Adds a line in the given colour and sizes the drawing bitmap to the panel before
            // drawing the first data for that line index.
            fTrend.drawTools.AddLine(color);
            fTrend.drawTools.SetBitmap(trendPanel.Size);
            Bitmap bBitmap;
            // Draws the whole array, its length being passed as the point count.
            bBitmap = fTrend.drawTools.UpdateData(index, trendData, trendData.Length);
            trendPanel.BackgroundImage = (Image)(Bitmap)bBitmap.Clone();
            bBitmap = null;
        }

        /// <summary>
        /// 更新曲线图像
        /// </summary>
        /// <param name="trendData">要更新的数据</param>
        public void upDataImage(float[] trendData, int index)
        {
                // Unlike initImage this adds no line and does not resize, it only redraws line
                // index with the new data.
                Bitmap bBitmap = fTrend.drawTools.UpdateData(index, trendData, trendData.Length);
                trendPanel.BackgroundImage = (Image)(Bitmap)bBitmap.Clone();
                bBitmap = null;
        }

        public void upDataVernierImage(FormAnalysis fAnalysis, string chartSn, int index)
        {
            // Reads the chart straight from the dictionary, so chartSn must already be a key
            // there.
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            // Only chart_id 2 with a third point whose X is not 9999 gets a vernier; otherwise
            // nothing changes.
            if ((int)chartInfo.chart_id == 2 && chartInfo.point[2].X != 9999)
            {
                float percentLoc = 0.0f;
                // The vernier position is the share of the distance from point 0 to point 2 over
                // point 0 to point 1, along X, or along Y when both end points share an X; e.g. X
                // values 10, 110, 35 give 25 / 100 = 0.25.
                if (chartInfo.point[0].X != chartInfo.point[1].X)
                {
                    percentLoc = (float)Math.Abs(chartInfo.point[0].X - chartInfo.point[2].X) / (float)Math.Abs(chartInfo.point[0].X - chartInfo.point[1].X);
                }
                else
                {
                    percentLoc = (float)Math.Abs(chartInfo.point[0].Y - chartInfo.point[2].Y) / (float)Math.Abs(chartInfo.point[0].Y - chartInfo.point[1].Y);
                }
                Bitmap bBitmap = fTrend.drawTools.SetVernier(index, Color.Green, percentLoc);
                trendPanel.BackgroundImage = (Image)(Bitmap)bBitmap.Clone();
                bBitmap = null;
                // After the green vernier is drawn, the help panel adds a row for this chart.
                fTrend.userControl_panel_trendHelp.insertListViewItem(fAnalysis, chartSn);
            }
        }
        /// <summary>
        /// 选颜色
        /// </summary>
        public void updateHistogramColor()
        {
            // Histogram colours change only while the histogram is shown and not in realtime.
            if (!fTrend.historShow)
            {
                return;
            }
            if (fTrend.m_ChannelFlag == (int)Config.ChannelFlag.Realtime)
            {
                return;
            }
            int dpIndex = 0;
            dpIndex = fTrend.getPalletIndex(fTrend.chartInfo.PalleteID, false);
            // Fills fAnalysis.ca.indexColor with one palette index per axis for this form's
            // region, so the loop below must run after this call.
            LanlaBex.GetIrRegionColorIndex(fTrend.fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.m_pRegion, fAnalysis.ca.indexColor, fTrend.axisCount);
            Color[] colorArr = new Color[fTrend.axisCount];
            for (int i = 0; i < fTrend.axisCount; i++)
            {
                int indexColor = fAnalysis.ca.indexColor[i];
                // Each axis colour is the red, green and blue entries of the chosen palette at
                // that axis's index; e.g. index 0 for axis 0 uses entry 0 of all three arrays.
                colorArr[i] = System.Drawing.Color.FromArgb((int)(fTrend.fAnalysis.dcl.dp.pallete[dpIndex].red[indexColor]), (int)(fTrend.fAnalysis.dcl.dp.pallete[dpIndex].green[indexColor]), (int)(fTrend.fAnalysis.dcl.dp.pallete[dpIndex].blue[indexColor]));
            }
            trendPanel.BackgroundImage = (Image)(Bitmap)fTrend.drawTools.SetHistogramColor(colorArr).Clone();
        }

        /// <summary>
        /// 设置直方图的温度
        /// </summary>
        public void SetHistogramTemps(float maxTemp, float minTemp)
        {
            // Both values are converted to the user's temperature format before the drawing tools
            // get them, max first, then min.
            float displayMax = fm.aFunction.convertTempData(fm.dfm.tempFormat, maxTemp, false);
            float displayMin = fm.aFunction.convertTempData(fm.dfm.tempFormat, minTemp, false);
            fTrend.drawTools.SetHistogramTemps(displayMax, displayMin);
        }

        private void tSpMenuItem_collapse_Click(object sender, EventArgs e)
        {
            // Collapsing the lower split panel hides the info area; the Opening handler then
            // offers the show item instead.
            fTrend.splitContainer_Trend.Panel2Collapsed = true;
        }

        private void tSpMenuItem__outspread_Click(object sender, EventArgs e)
        {
            fTrend.splitContainer_Trend.Panel2Collapsed = false;
        }

        private void TSpMenuItem_startRecord_Click(object sender, EventArgs e)
        {
            // Same dispatch as a click at flag 0, including setting the flag to 1.
            startRecordsData();
        }
        /// <summary>
        /// 视频开始录制数据
        /// </summary>
        public void startRecordData()
        {
            // Replay recording covers two fixed lines, 0 and 1, both writing into the temp
            // directory; the trailing backslash is part of the path handed to StartExportData.
            string blankTemFileName = fm.aFunction.checkTempDir() + "\\";

            // Swaps the record items at once and marks the trend window as writing.
            TSpMenuItem_startRecord.Enabled = false;
            TSpMenuItem_endRecord.Enabled = true;
            fTrend.writeDataFlag = true;

            // The serial number is written into a 100-character buffer by LanlaBex.GetSerialNumber
            // and the same value is tagged on both lines.
            StringBuilder serialNumber = new StringBuilder(100);
            LanlaBex.GetSerialNumber(fAnalysis.formIndex, serialNumber);
            string strSerialNumber = serialNumber.ToString();
            fTrend.drawTools.SetSerialID(0, strSerialNumber);
            fTrend.drawTools.SetSerialID(1, strSerialNumber);

            // Each line's start time comes from the help panel for its own line index.
            fTrend.drawTools.StartExportData(0, fTrend.userControl_panel_trendHelp.GetRecordTime(fAnalysis, 0), blankTemFileName);
            fTrend.drawTools.StartExportData(1, fTrend.userControl_panel_trendHelp.GetRecordTime(fAnalysis, 1), blankTemFileName);
        }

        /// <summary>
        /// 分布图启动录制数据
        /// </summary>
        public void setStartExports()
        {
            // Realtime recording starts one line per row of the help panel's list, with line IDs
            // 0, 1, 2 in list order; getTempDataObject later stops them in the same order.
            int indexChart = 0;
            string blankTemFileName = fm.aFunction.checkTempDir() + "\\";

            TSpMenuItem_startRecord.Enabled = false;
            TSpMenuItem_endRecord.Enabled = true;

            foreach (ListViewItem item in fTrend.userControl_panel_trendHelp.list_listView_data)
            {
                // The analysis form name is the trimmed text after the first '|' in the row tag;
                // e.g. "3|IR1" gives "IR1", and a tag with no '|' is used whole because IndexOf
                // returns -1.
                int pos = item.Tag.ToString().IndexOf('|');
                string formAnalysisName = item.Tag.ToString().Substring(pos + 1, item.Tag.ToString().Length - pos - 1).Trim().ToString();
                FormAnalysis checkFAnalysis = fm.proFunction.getFormAnalysis(formAnalysisName);
                setStartExport(checkFAnalysis, indexChart++, blankTemFileName);
            }
        }

        /// <summary>
        /// 设置一条线开始录制
        /// </summary>
        public void setStartExport(FormAnalysis fAnalysis, int lineID, string filePath)
        {
            StringBuilder serialNumber = new StringBuilder(100);
            // Each line is tagged with the serial number of its own analysis form, then starts
            // exporting with that form's record time into filePath.
            LanlaBex.GetSerialNumber(fAnalysis.formIndex, serialNumber);
            string strSerialNumber = serialNumber.ToString();
            fTrend.drawTools.SetSerialID(lineID, strSerialNumber);
            fTrend.drawTools.StartExportData(lineID, fTrend.userControl_panel_trendHelp.GetRecordTime(fAnalysis, lineID), filePath);
        }

        /// <summary>
        /// 开始录制数据
        /// </summary>
        public void startRecordsData()
        {
            // Replay (1) records the two fixed lines, realtime (2) one line per list row; other
            // channels start nothing but still change the flag below.
            switch (m_ChannelFlag)
            {
                case 1:
                    startRecordData();//开始行视频数据
                    break;
                case 2:
                    setStartExports();//开始行实时数据
                    break;
            }
            // The flag becomes 1 so the next click, tooltip and menu state all point to ending the
            // recording.
            this.dataTrendSet.saveDataflag = 1;
            // Refreshes the panel with a clone of the tools' current bitmap.
            trendPanel.BackgroundImage = (Image)(Bitmap)fTrend.drawTools.GetBitmap().Clone();
        }
        /// <summary>
        /// 结束录制数据
        /// </summary>
        public void endRecordsData()
        {
            // Replay saves via endRecordData; realtime stops every line and saves one CSV per row
            // if a folder was given.
            switch (m_ChannelFlag)
            {
                case 1://视频
                    endRecordData();
                    break;
                case 2://实时
                    string[] strRecordFileArr = getTempDataObject();
                    if (strRecordFileArr != null)
                    {
                        saveExportData(strRecordFileArr);
                    }
                    break;
            }
            // Reset to 0 in every branch, so the next click starts a new recording even if no file
            // was saved.
            this.dataTrendSet.saveDataflag = 0;
        }

        /// <summary>
        /// 获取临时数据对象
        /// </summary>
        /// <returns></returns>
        public string[] getTempDataObject()
        {
            // Asks for the folder first and returns null if none is chosen, before any line is
            // stopped.
            int count = fTrend.userControl_panel_trendHelp.list_listView_data.Count;
            string[] strRecordFile = new string[count];
            int index = 0;
            string formAnalysisName = "";
            string temparyFileName = "";
            string tempDataDir = getSaveDataDic();
            if (string.IsNullOrEmpty(tempDataDir))
            {
                return null;
            }
            foreach (ListViewItem item in fTrend.userControl_panel_trendHelp.list_listView_data)
            {
                formAnalysisName = item.Text.Trim().ToString();
                // Each file is the folder, the row text and a 12-digit timestamp plus ".csv", e.g.
                // "IR1" followed by the stamp.
                temparyFileName = tempDataDir + "\\" + formAnalysisName + DateTime.Now.ToString("yyMMddHHmmss") + ".csv";
                strRecordFile[index] = fm.aFunction.FormatPath(temparyFileName, true);
                // Line index follows list order, matching the IDs setStartExports gave out, so
                // file i belongs to line i.
                fTrend.drawTools.StopExportData(index);
                index++;
            }
            return strRecordFile;
        }

        /// <summary>
        /// 选择文件夹
        /// </summary>
        /// <returns></returns>
        public string selectPath()
        {
            // Returns the chosen folder, or "" on cancel.
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.Description = fm.ds.sysytemsurpluslang("selectpath", fm.dfm.systemLanguage);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.SelectedPath;
            }
            else
            {
                return "";
            }
        }

        private void TSpMenuItem_endRecord_Click(object sender, EventArgs e)
        {
            // Ending a recording from the menu goes through the same export path as the data
            // export item.
            exportDatas();//输出数据
        }
        public void endRecordData()
        {
            // Both lines stop before any dialog, so they are stopped even if the user then
            // cancels.
            fTrend.drawTools.StopExportData(0);
            fTrend.drawTools.StopExportData(1);

            string tempFile0 = "";
            string tempFile1 = "";

            string tempDataDir = getSaveDataDic();
            // A cancelled folder dialog returns here, leaving the record items as startRecordData
            // left them.
            if (tempDataDir == null)
            {
                return;
            }

            if (m_ChartFlag == 2)
            {
                string saveFilePath = getSaveDataPath();
                if (saveFilePath.Trim() == "")
                {
                    return;
                }
                fTrend.drawTools.SaveExportData(0, saveFilePath);
                fTrend.writeDataFlag = false;
            }
            else
            {
                uint formId = this.fAnalysis.formIndex;
                string chartName = "";
                string newFormAnalysisName = "";

                ChartInfo chartInfo = null;
                // "-1" is the serial meaning no chart, so chartInfo stays null then.
                if (chartSn != "-1" && fAnalysis.dg.chartInfoDic.ContainsKey(chartSn))
                {
                    chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
                }
                // Suffix of "_" and 14 digits, added only to the two-file names below.
                string now = "_" + System.DateTime.Now.ToString("yyyyMMddhhmmss");
                if (fAnalysis != null && fAnalysis.dg.chartInfoDic.ContainsKey(chartSn) && (int)chartInfo.chart_id == 1)
                {
                    chartName = "IR" + formId + "_" + chartInfo.chart_name + chartInfo.chart_no;
                    newFormAnalysisName = tempDataDir + "\\" + chartName + ".csv";
                    fTrend.drawTools.SaveExportData(0, newFormAnalysisName);
                    fTrend.writeDataFlag = false;
                }
                else
                {
                    // With no chart info (chartSn "-1" or not found) the name holds only the form
                    // index and the timestamp.
                    if (chartInfo == null)
                    {
                        chartName = "IR" + formId + now;
                    }
                    else
                    {
                        chartName = "IR" + formId + "_" + chartInfo.chart_name + chartInfo.chart_no + now;
                    }
                    newFormAnalysisName = tempDataDir + "\\" + chartName + ".csv";
                    tempFile0 = newFormAnalysisName.Insert(newFormAnalysisName.Length - 4, "_max");
                    tempFile1 = newFormAnalysisName.Insert(newFormAnalysisName.Length - 4, "_min");
                    fTrend.drawTools.SaveExportData(0, tempFile0);
                    fTrend.drawTools.SaveExportData(1, tempFile1);
                    fTrend.writeDataFlag = false;
                }
            }
            
            // Start is enabled again only on a completed save; the early returns above skip this.
            TSpMenuItem_startRecord.Enabled = true;
            TSpMenuItem_endRecord.Enabled = false;
        }

        /// <summary>
        /// 保存已录制数据
        /// </summary>
        /// <param name="fileName"></param>
        public void saveExportData(string[] fileName)
        {
            // Line index and array index must match: fileName[i] receives line i.
            for (int index = 0; index < fileName.Length; index++)
            {
                fTrend.drawTools.SaveExportData(index, fileName[index]);
            }
        }

        /// <summary>
        /// 获取保存数据的文件路径
        /// </summary>
        public string getSaveDataPath()
        {
            // Offers CSV files only; an existing file at the chosen path is deleted before the
            // path is returned, and cancel returns "".
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "*.csv|*.csv";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (File.Exists(sfd.FileName))
                {
                    File.Delete(sfd.FileName);
                }
                return sfd.FileName;
            }
            return "";
        }

        /// <summary>
        /// 获取保存数据文件夹路径
        /// </summary>
        /// <returns></returns>
        public string getSaveDataDic()
        {
            // A non-blank filePath is used without asking; otherwise the folder dialog decides,
            // and cancel returns null.
            if (dataTrendSet.filePath.Trim().ToString() != "")
            {
                return dataTrendSet.filePath;
            }
                System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
                dialog.Description = fm.ds.sysytemsurpluslang("selectpath", fm.dfm.systemLanguage);
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return dialog.SelectedPath;
                }
            return null;
        }

        private void TSpMenuItem_dataExport_Click(object sender, EventArgs e)
        {
            exportDatas();
        }
        public void exportDatas()
        {
            string saveFilePath;
            switch (fTrend.m_ChannelFlag)
            {
                case 1://文件
                    switch (fTrend.m_ChartFlag)
                    {
                        case 2:
                            string blankTemFileName = fm.aFunction.checkTempDir() + "\\";

                            fTrend.drawTools.StartExportData(0, fTrend.userControl_panel_trendHelp.GetRecordTime(fAnalysis, 0), blankTemFileName);
                            fTrend.drawTools.StopExportData(0);

                            saveFilePath = getSaveDataPath();
                            if (saveFilePath.Trim() == "")
                            {
                                // Cancelling the save dialog returns before the panel image
                                // refresh at the end.
                                return;
                            }
                            fTrend.drawTools.SaveExportData(0, saveFilePath);
                            break;
                        case 0:
                            endRecordsData();//结束
                            break;
                    }
                    break;
                case 2://实时
                    endRecordsData();  //结束
                    break;
            }
            // Shows a clone of the tools' bitmap once recording has ended or been exported.
            trendPanel.BackgroundImage = (Image)(Bitmap)fTrend.drawTools.GetBitmap().Clone();
        }

        private void tSpMenuItem_trendSet_Click(object sender, EventArgs e)
        {
            // Opens the trend settings dialog modally.
            FormTrendSet fTrendSet = new FormTrendSet(fTrend);
            fTrendSet.ShowDialog();
        }

        private void tSpMenuItem_trendDiff_Click(object sender, EventArgs e)
        {
            using (FormTempDiff fTempDiff = new FormTempDiff(fTrend))
            {
                fTempDiff.ShowDialog();
            }
        }

        private void trendPanel_MouseMove(object sender, MouseEventArgs e)
        {

            // Tooltips appear only in the bottom 15 pixels and only with addNewFunction on; e.g. a
            // 214-pixel panel reacts from Y 199 down.
            if (e.Y < trendPanel.Height - 15 || !fm.dfm.addNewFunction)
            {
                return;
            }
            // Chart flags -1, 1, 2 and 3 get no tooltip, so in practice only chart type 0 does.
            if (fTrend.fAnalysis != null && -1 != fTrend.m_ChartFlag && 3 != fTrend.m_ChartFlag && 2 != fTrend.m_ChartFlag && 1 != fTrend.m_ChartFlag)
            {
                // Allowed play modes are the three file modes, mode 0, or mode 2 with more than
                // one AD count.
                if ((uint)Config.EPlayMode.emodeIrsvrFile == fTrend.fAnalysis.dcl.playMode
                    || (uint)Config.EPlayMode.emodeAviFile == fTrend.fAnalysis.dcl.playMode
                    || (uint)Config.EPlayMode.emodeIRReviewFile == fTrend.fAnalysis.dcl.playMode
                    || fTrend.fAnalysis.dcl.playMode == 0u
                    || (2u == fTrend.fAnalysis.dcl.playMode && 1 < fTrend.fAnalysis.ca.m_adCount))
                {
                    string promptStr = setToolTipState();
                    if (promptStr.Trim().ToString() == "")
                    {
                        return;
                    }
                    // The tip is placed 13 pixels right of the cursor at the same height.
                    Point tempPoint = new Point(e.X + 13, e.Y);
                    fm.proFunction.initToolTip(promptStr, tempPoint, toolTip_dataExport, trendPanel);
                }
            }
        }

        private void trendPanel_MouseClick(object sender, MouseEventArgs e)
        {

            // A click toggles recording only where checkFlag allows it.
            if (!checkFlag())
            {
                return;
            }
            mouseClick();
        }

        /// <summary>
        /// 判断文件类型，校验是否点击触发停止录制，开始录制
        /// </summary>
        /// <returns></returns>
        public bool checkFlag()
        {
            // Replay allows clicks only for chart flag 0, realtime for any chart flag except -1,
            // 1, 2 and 3, other channels never, and addNewFunction off blocks all of them.
            bool isNeedset = false;
            if (fTrend.m_ChannelFlag == (int)Config.ChannelFlag.Replay)
            {
                isNeedset = false;
            }
            switch (fTrend.m_ChannelFlag)
            {
                case (int)Config.ChannelFlag.Replay://表示文件
                    switch (fTrend.m_ChartFlag)
                    {
                        case 0:
                            isNeedset = true;
                            break;
                        default:
                            isNeedset = false;
                            break;
                    }
                    break;
                case (int)Config.ChannelFlag.Realtime://表示实时
                    switch (fTrend.m_ChartFlag)
                    {
                        case -1:
                        case 1:
                        case 2:
                        case 3:
                            isNeedset = false;
                            break;
                        default:
                            isNeedset = true;
                            break;
                    }
                    break;
            }
            if (!fm.dfm.addNewFunction)
            {
                isNeedset = false;
            }
            return isNeedset;
        }
        private void TSpMenuItem_copyToClipBoard_Click(object sender, EventArgs e)
        {
            // Copies this trend window through the main form's copy routine.
            fm.proFunction.copyToClipBoard(fTrend);
        }
    }
}
