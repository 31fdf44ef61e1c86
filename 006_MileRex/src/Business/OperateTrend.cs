/*
 * Keeps a trend window's chart in step with live or recorded thermal channels. It records which
 * channel forms and chart layers are selected, builds a Chart series for each of them, and
 * refreshes those series with temperature data fetched per channel and layer through FrameWork
 * calls. Data goes from getChartData/getAxisData into updateChart, which branches on the trend
 * type: it redraws histogram, distribution and P_TrendLine series directly, hands 3D types to the
 * 3D view, or returns a SeriseDataInfo for the trend line. updataChannelCharts queues those
 * trend-line results in List_serisesDataInfo under a mutex. A background thread started by the
 * constructor for trend-line windows posts each queued batch to the chart's UI thread. Shared
 * state is dataTrend's list_fAnalysis and dic_channelChart (form sn to chart sns), the histogram
 * frame counters and the export buffer, and disposeThread must run when the window closes to stop
 * the loop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

using MileRex.FrameWork;
using MileRex.UserControls.Trend;
using MileRex.UserControls.TrendSet;
using MileRex.Data;
using MileRex.Component;
namespace MileRex.Business
{
    /// <summary>
    /// One instance serves one trend form. The constructor reads the form's container, panel and
    /// data objects, so they must exist before it is built.
    /// </summary>
    public class OperateTrend
    {
        #region 参数
        /// <summary>
        /// Length of the per-update arrays built in getAxisData and of the zero array in
        /// updateChart's placeholder. For a trend line only index 0 is filled, so with 3 the arrays
        /// read as { value, 0, 0 }.
        /// </summary>
        const int frameCount = 3;
        /// <summary>
        /// Text collected while export is started. updateChart appends one value plus a separator
        /// per trend-line series and ends the row after the last series; trendDataExport writes it
        /// on Stop and empties it.
        /// </summary>
        private string strData = "";
        public FormTrend fTrend;
        public FormMain fm;
        public DataFormTrend dataTrend;
        public UserControls.Trend.UserC_Container_Trend UC_C_trend;
        public UserControls.Trend.UserC_Panel_Trend UC_Panel_trend;
        public EditChart editChart;
        /// <summary>
        /// Counter per chart sn used by checkUpdateChart to let only one histogram refresh in three
        /// through for the listed channel modes. TimerFrameCount is a class, so the counter changes
        /// in place through the dictionary indexer.
        /// </summary>
        private Dictionary<String, TimerFrameCount> dic_layerUpdateCount;
        /// <summary>
        /// The consumer thread that drains List_serisesDataInfo. It exists only when the trend type
        /// was TrendLine at construction.
        /// </summary>
        private System.Threading.Thread ThreadUpdata;
        /// <summary>
        /// Queue of channel/layer update requests read by ThreadUpdataInfo1, which runs addDataDel
        /// for the first entry and then removes it.
        /// </summary>
        private List<UpdataInfo> _list_UpdataInfo;
        public List<UpdataInfo> list_UpdataInfo { get { return _list_UpdataInfo; } set { _list_UpdataInfo = value; } }

        private List<SeriseDataInfo> _list_SeriseDataInfo;
        public List<SeriseDataInfo> list_SeriseDataInfo { get { return _list_SeriseDataInfo; } set { _list_SeriseDataInfo = value; } }

        /// <summary>
        /// FIFO of batches, each array holding the series values of one channel for one refresh.
        /// AddUpdataInfoToList appends on the producer side and ThreadUpdataInfo reads and removes
        /// index 0, both under upDataInfoMutex.
        /// </summary>
        private List<SeriseDataInfo[]> _list_serisesDataInfo;
        private List<SeriseDataInfo[]> List_serisesDataInfo { get { return _list_serisesDataInfo; } set { _list_serisesDataInfo = value; } }

        /// <summary>
        /// Loop condition of both consumer thread bodies; disposeThread clears it to end the loop.
        /// </summary>
        private bool _m_bUpdate = true;
        public bool m_bUpdate { get { return _m_bUpdate; } set { _m_bUpdate = value; } }

        /// <summary>
        /// Gate that lets ThreadUpdataInfo take batches from the queue. setStartDrawTrend sets it,
        /// and it is forced true when a live network or USB channel is shown.
        /// </summary>
        private bool _m_bStart = true;
        public bool m_bStart { get { return _m_bStart; } set { _m_bStart = value; } }

        private UpdataInfo _m_Info;
        public UpdataInfo m_Info { get { return _m_Info;} set { _m_Info = value; } }
        /// <summary>
        /// Guards List_serisesDataInfo between the thread that appends and the consumer thread. It
        /// is created only in CreateUpdataInfoManagerThread, together with the list.
        /// </summary>
        private System.Threading.Mutex upDataInfoMutex;
        /// <summary>
        /// Matches updateChart(int, int, bool), which CreateUpdataInfoManagerThread adds to
        /// addDataDel for ThreadUpdataInfo1.
        /// </summary>
        public delegate void AddDataDelegate(int iChannelID, int iLayerID, bool flagCheck);
        public AddDataDelegate addDataDel;
        /// <summary>
        /// Matches updataSeriseTrend, which CreateUpdataInfoManagerThread adds to addSeriseDataDel.
        /// </summary>
        public delegate void AddSeriseDataDelegate(SeriseDataInfo[] sDataInfo);
        public AddSeriseDataDelegate addSeriseDataDel;
        /// <summary>
        /// True when a trend-line selection includes a network or USB channel. ThreadUpdataInfo
        /// then forces a 500-point rolling window without cache mode.
        /// </summary>
        private bool flagRealTimeChannel;
        /// <summary>
        /// Counts consumed batches. It is used only in the debug text.
        /// </summary>
        public int indexFrame = 0;
        public OperateTrend(FormTrend fTrend)
        {
            // The form's objects are copied first because CreateUpdataInfoManagerThread reads
            // dataTrend and UC_C_trend and may start the thread at once.
            this.fTrend = fTrend;
            this.fm = fTrend.fm;
            editChart = new EditChart(fm);
            this.UC_C_trend = fTrend.UC_C_trend;
            this.dataTrend = fTrend.UC_C_trend.dataTrend;
            this.UC_Panel_trend = fTrend.UC_C_trend.UC_Panel_trend;
            this.dic_layerUpdateCount = new Dictionary<string, TimerFrameCount>();
            // For a trend-line window the consumer thread runs from here until disposeThread
            // clears m_bUpdate.
            CreateUpdataInfoManagerThread();
        }
        #endregion
        #region 添加温度数据到Chart
        /// <summary>
        /// 添加温度数据到Chart;
        /// </summary>
        /// <param name="UC_IR_subwin">温度控件窗口</param>
        /// <param name="chartSn">图区sn</param>
        /// <param name="datafTrend">全局数据f</param>
        public bool addTrendData(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, string chartSn, DataFormTrend datafTrend, CheckeTrendData checkData)
        {
            // Records a chart sn in dataTrend's bookkeeping and reports whether a new series
            // should be built. It returns false for an empty sn, for one whose first part is
            // neither a known layer sn nor the window's form sn, or for a duplicate. An UnChecked
            // item still gets the message handler but returns true without being recorded.
            if (string.IsNullOrEmpty(chartSn))
            {
                return false;
            }
            // vs[0] is the layer sn before any "|MaxTemp" or "|MinTemp" suffix. A sn equal to the
            // form sn stands for the whole channel rather than one layer.
            string[] vs = chartSn.Split('|');
            if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(vs[0]) && vs[0] != UC_IR_subwin.dcl.formSn)
            {
                return false;
            }

            // The trend container's window handle is registered for this channel's messages before
            // the check-state test, so unchecked items get the handler too.
            FrameWork.FrameWork.AddChannelMsgHandler(UC_IR_subwin.dcl.channel_Id, fTrend.UC_C_trend.Handle);
            if (checkData == CheckeTrendData.UnChecked)
            {
                return true;
            }
            // The first chart of a form adds the form sn and a new one-item list, then returns
            // true. ContainsValue compares list references, so it is false for the list just built
            // and the entry is added whenever the key is absent.
            if (!datafTrend.list_fAnalysis.Contains(UC_IR_subwin.dcl.formSn))
            {
                datafTrend.list_fAnalysis.Add(UC_IR_subwin.dcl.formSn);
                if (!datafTrend.dic_channelChart.ContainsKey(UC_IR_subwin.dcl.formSn))
                {
                    List<string> chartSns = new List<string>();
                    chartSns.Add(chartSn);
                    if (!datafTrend.dic_channelChart.ContainsValue(chartSns))
                    {
                        datafTrend.dic_channelChart.Add(UC_IR_subwin.dcl.formSn, chartSns);
                    }
                }
                else if (!datafTrend.dic_channelChart[UC_IR_subwin.dcl.formSn].Contains(chartSn))
                {
                    datafTrend.dic_channelChart[UC_IR_subwin.dcl.formSn].Add(chartSn);
                }
                return true;
            }
            // A form already listed gains only a chart sn it does not yet hold; that returns true.
            // A repeated sn, or a form with no dic_channelChart entry, falls through to false, so
            // no second series is built.
            if (datafTrend.dic_channelChart.ContainsKey(UC_IR_subwin.dcl.formSn))
            {
                if (!datafTrend.dic_channelChart[UC_IR_subwin.dcl.formSn].Contains(chartSn))
                {
                    datafTrend.dic_channelChart[UC_IR_subwin.dcl.formSn].Add(chartSn);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Builds and draws the series for a newly recorded chart. It stops when addTrendData
        /// reports nothing new; otherwise it re-checks for live channels, creates the series and
        /// draws it once through updateChart.
        /// </summary>
        public void addDataToChart(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin,
            string chartSn, DataFormTrend datafTrend, CheckeTrendData checkData)
        {
            if (!addTrendData(UC_IR_subwin, chartSn, datafTrend, checkData))
            {
                return;
            }
            // Done again here because the form just recorded may be a live channel, which
            // collapses the show-mode row and changes how the consumer thread behaves.
            flagRealTimeChannel = checkContainsRealTimeChannel();
            addDataToChart(UC_Panel_trend, UC_IR_subwin, chartSn);
            updateChart(UC_IR_subwin, chartSn);
        }
        /// <summary>
        /// 添加温度数据到Chart;
        /// </summary>
        /// <param name="UC_IR_subwin">温度控件窗口</param>
        /// <param name="chartSn">图区sn</param>
        public void addDataToChart(UserControls.Trend.UserC_Panel_Trend UC_Panel_trend, UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin,
            string chartSn)
        {
            // A null series means editChart built none, so chart type, units and styling are left
            // unchanged.
            Series series = editChart.addSeries(UC_Panel_trend, UC_IR_subwin, chartSn);
            if (series == null)
            {
                return;
            }
            editChart.setChartType(fTrend.UC_C_trend.dataTrend.trendType, series);
            editChart.setChartUinit(UC_Panel_trend, fTrend.UC_C_trend.dataTrend.trendType);
            // X-axis margins are on, the point tooltip shows each point's Y value through the
            // Chart keyword "#VAL", and series get a 2-pixel shadow.
            UC_Panel_trend.chart_Analysis_L0475.ChartAreas[0].AxisX.IsMarginVisible = true;
            series.LabelToolTip = "#VAL";
            series.ShadowOffset = 2;
        }
        #endregion
        #region 删除chart图
        /// <summary>
        /// Removes the series tagged "channelId|chartSn" and takes the chart sn out of the
        /// bookkeeping. When a form's last chart goes, the form is dropped from dic_channelChart
        /// and list_fAnalysis, so a later addTrendData treats it as new.
        /// </summary>
        public bool deleteChart(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin,
            String chartSn, DataFormTrend datafTrend)
        {
            // A null Series collection ends the method before the sn is split or checked.
            if (UC_Panel_trend.chart_Analysis_L0475.Series == null)
            {
                return false;
            }
            string[] vs = chartSn.Split('|');
            if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(vs[0]) && vs[0] != UC_IR_subwin.dcl.formSn)
            {
                return false;
            }
            // Same tag format as the series built for this channel. Channel 2 with sn "A1|MaxTemp"
            // gives "2|A1|MaxTemp".
            string derive_tag = UC_IR_subwin.dcl.channel_Id.ToString() + "|" + chartSn;
            int index = 0;
            Series chartSeries = null;
            Legend chartLegend = null;
            bool flagDelChart = false;
            // The loop walks from the end so that removing a series does not shift the ones still
            // to be visited. index counts the non-matching series passed before the match and
            // selects which legend custom item is removed.
            for (int i = UC_Panel_trend.chart_Analysis_L0475.Series.Count - 1; i >= 0; i--)
            {
                chartSeries = UC_Panel_trend.chart_Analysis_L0475.Series[i];
                if (chartSeries.Tag == null)
                {
                    continue;
                }
                if (chartSeries.Tag.ToString() == derive_tag)
                {
                    UC_Panel_trend.chart_Analysis_L0475.Series.Remove(chartSeries);
                    chartLegend = UC_Panel_trend.chart_Analysis_L0475.Legends["Defualt"];
                    // The form sn key is read directly. A tagged series for it exists only after
                    // addTrendData has recorded the form.
                    datafTrend.dic_channelChart[UC_IR_subwin.dcl.formSn].Remove(chartSn);
                    if (datafTrend.dic_channelChart[UC_IR_subwin.dcl.formSn].Count == 0)
                    {
                        datafTrend.dic_channelChart.Remove(UC_IR_subwin.dcl.formSn);
                        datafTrend.list_fAnalysis.Remove(UC_IR_subwin.dcl.formSn);
                    }

                    // A custom legend item is removed only when the legend has any, and the method
                    // then stops. Otherwise the loop goes on looking for more series with the same
                    // tag.
                    if (chartLegend.CustomItems.Count != 0)
                    {
                        chartLegend.CustomItems.Remove(chartLegend.CustomItems[index]);
                        return flagDelChart;
                    }
                }
                else
                {
                    index++;
                }
            }
            return flagDelChart;
        }
        #endregion
        #region 数据更新图表曲线
        /// <summary>
        /// 数据更新图表曲线，包括折线、线形、绘制对应的对应数据
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="chartSn"></param>
        public SeriseDataInfo updateChart(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, String chartSn)
        {
            // Refreshes each series whose tag matches this channel and sn, choosing the data and
            // the drawing by trend type. Only an available trend-line value produces a filled
            // SeriseDataInfo. Every other outcome returns the placeholder, whose null chartInfo
            // tells updataChannelCharts to skip it.
            string[] vs = chartSn.Split('|');
            // The placeholder holds null chart, series and chartInfo, -1 values and a zero array
            // of frameCount entries.
            SeriseDataInfo sInfo = new SeriseDataInfo(null, null, -1, "", -1, null, new float[frameCount]);
            //系统实时温度参数 MaxTemp，MinTemp
            if (!UC_IR_subwin.dg.chartInfoDic.Keys.Contains(vs[0]) && vs[0] != UC_IR_subwin.dcl.formSn)
            {
                return sInfo;
            }
            ChartInfo chartInfo = null;
            // For a whole-channel sn a ChartInfo with sn "-1" stands in for a layer. update3DChart
            // passes that sn on to the 3D view.
            if (vs[0] == UC_IR_subwin.dcl.formSn)
            {
                chartInfo = new ChartInfo();
                chartInfo.sn = "-1";
            }
            else
            {
                chartInfo = UC_IR_subwin.dg.chartInfoDic[vs[0]];
            }
            string derive_tag = UC_IR_subwin.dcl.channel_Id.ToString() + "|" + chartSn;
            for (int i = 0; i < UC_Panel_trend.chart_Analysis_L0475.Series.Count; i++)
            {
                Series chart_Series = UC_Panel_trend.chart_Analysis_L0475.Series[i];
                // Series under the "Forecasting" legend are skipped. Any other untagged series
                // ends the whole update and returns the placeholder.
                if (chart_Series.Legend == "Forecasting") continue;
                if (chart_Series.Tag == null)
                {
                    return sInfo;
                }

                if (chart_Series.Tag.ToString() == derive_tag)
                {
                    // Data is fetched only for a matching series. getChartData picks its source by
                    // trend type and checks the sn again.
                    Axis_Data axis_data = getChartData(UC_IR_subwin, chartSn);
                    switch (dataTrend.trendType)
                    {
                        case TrendType.TrendLine://趋势线
                            // When checkDataAvailability rejects the first value, sInfo stays the
                            // placeholder and nothing is queued for this series.
                            if (fm.convertTemp.checkDataAvailability(axis_data.Y_AxisData[0]))
                            {
                                // No point is added here. The returned info is queued, and
                                // updataSeriseTrend appends it later on the UI thread.
                                sInfo = new SeriseDataInfo(fTrend.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475, chart_Series, axis_data.Y_AxisData[0], axis_data.X_strAxisData[0].ToString(), axis_data.iFrameIndex, chartInfo, axis_data.Y_AxisData);
                                SetTrendDefault(TrendType.TrendLine);
                                // While exporting, each value is written with one decimal followed
                                // by ';' or ',' as checkAsComma decides, and a line break follows
                                // the chart's last series. Two series at 36.4 and 21.0 with commas
                                // add "36.4,21.0,\r\n".
                                if (UC_C_trend.dataTrend.exportConfig == ExportStyle.Start)
                                {
                                    strData += axis_data.Y_AxisData[0].ToString("F1");
                                    strData += fm.aFunction.checkAsComma() ? ";" : ",";
                                    if (chart_Series == UC_Panel_trend.chart_Analysis_L0475.Series.Last())
                                    {
                                        strData += "\r\n";
                                    }
                                }
                                UC_Panel_trend.chart_Analysis_L0475.Legends["Defualt"].Title = fm.languageFun.GetFormText("L0151");
                            }
                            break;
                        case TrendType.Histogram://直方图
                        case TrendType.Distribution://分布图
                            // Histogram and distribution series are redrawn whole on each refresh
                            // from the fetched X and Y arrays, and the legend text is built from
                            // the X array.
                            chart_Series.Points.Clear();
                            editChart.drawTrend(chart_Series, axis_data.Y_AxisData, axis_data.X_AxisData,
                                                             1, dataTrend.trendType);
                            editChart.upDataLegendText(fTrend.UC_C_trend, chartInfo, axis_data.X_AxisData, chart_Series);
                            SetTrendDefault(dataTrend.trendType);
                            break;
                        case TrendType.P_TrendLine://温度变化
                            // Temperature-change series are redrawn whole as well, and the legend
                            // gets the series' minimum and maximum from getMaxMinTemp.
                            chart_Series.Points.Clear();
                            editChart.drawTrend(chart_Series, axis_data.Y_AxisData, axis_data.X_AxisData,
                                                             1, dataTrend.trendType);
                            float[] percentTurnegData = getMaxMinTemp(axis_data.Y_AxisData);
                            editChart.upDataLegendText(fTrend.UC_C_trend, chartInfo, percentTurnegData, chart_Series);
                            break;
                        case TrendType.ScatterPlot3D://三维散点图
                        case TrendType.Distribution3D:
                            // Any failure of the 3D path shows a localized message and exits the
                            // application.
                            try
                            {
                                update3DChart(UC_IR_subwin, chartInfo, axis_data);
                            }
                            catch (Exception)
                            {
                                string content = fm.languageFun.GetCodeText("M065");
                                MessageBox.Show(content);
                                Application.Exit();
                            }
                            break;
                        default:
                            break;

                    }
                    // Units are applied again after each matched series, because the trend-type
                    // cases above may change the chart settings.
                    editChart.setChartUinit(UC_Panel_trend,fTrend.UC_C_trend.dataTrend.trendType);
                }
            }
            return sInfo;
        }

        /// <summary>
        /// The 3D cases of updateChart, kept apart because the 3D view needs WPF: under Mono a method
        /// that touches it fails as a whole when it is compiled, so updateChart, which serves every
        /// trend, calls it inside the 3D view's own failure handling.
        /// </summary>
        private void update3DChart(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, ChartInfo chartInfo, Axis_Data axis_data)
        {
            switch (dataTrend.trendType)
            {
                case TrendType.ScatterPlot3D://三维散点图
                    // The 3D view is created on first use, and initObject sets it to scatter mode
                    // with the configured Z data type.
                    if (fTrend.UC_C_trend.com_3DIrImage == null)
                    {
                        fm.proFunction.show3DImage(fTrend.UC_C_trend, UC_IR_subwin);
                        fTrend.UC_C_trend.com_3DIrImage.UC_3DInterface.initObject(this.dataTrend.zAxesDataType, Chart3DType.Scatter);
                    }
                    bool addFlag = false;
                    // When setScatterPlot returns false, the point is added here as a new dot:
                    // green for a minimum point, red for a maximum or any other type.
                    addFlag = fTrend.UC_C_trend.com_3DIrImage.setScatterPlot(UC_IR_subwin, chartInfo.sn, axis_data);
                    if (!addFlag)
                    {
                        // setDotNo returns a count, and the pre-decrement passes count − 1 as the
                        // dot index, so 5 becomes 4.
                        int count = fTrend.UC_C_trend.com_3DIrImage.UC_3DInterface.setDotNo();
                        Color ptColor = Color.Red;
                        switch (axis_data.pointType)
                        {
                            case SpecificPointsType.MinPoint:
                                ptColor = Color.Green;
                                break;
                            case SpecificPointsType.MaxPoint:
                            default:
                                ptColor = Color.Red;
                                break;
                        }
                        fTrend.UC_C_trend.com_3DIrImage.UC_3DInterface.realTimeScatterPolt(axis_data.XY_Pt, axis_data.Z_AxisData, --count, ptColor);
                    }
                    break;
                case TrendType.Distribution3D:
                    // The surface view is created on first use in the same way as the scatter
                    // view, but in Surface mode.
                    if (fTrend.UC_C_trend.com_3DIrImage == null)
                    {
                        fm.proFunction.show3DImage(fTrend.UC_C_trend, UC_IR_subwin);
                        fTrend.UC_C_trend.com_3DIrImage.UC_3DInterface.initObject(this.dataTrend.zAxesDataType, Chart3DType.Surface);
                    }
                    // The window title is set to localized text, and the surface data and source
                    // window are kept on the form.
                    fTrend.Text = fm.languageFun.GetFormText("L0072");
                    fTrend.Data3D = fTrend.UC_C_trend.com_3DIrImage.setSurfacePlot(UC_IR_subwin, chartInfo.sn, axis_data);
                    fTrend.UC_IR_subwin = UC_IR_subwin;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="chartSn"></param>
        public void updateCharts1(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
            // Same refresh as updateCharts, without collecting the results.
            string childchartSn = chartSn;
            switch (dataTrend.trendType)
            {
                case TrendType.TrendLine:
                case TrendType.ScatterPlot3D:
                    // For trend-line and 3D scatter types, a sn without "Temp" stands for both
                    // extremes. "A1" refreshes "A1|MaxTemp" and then "A1|MinTemp", while
                    // "A1|MaxTemp" is refreshed once as given.
                    if (!chartSn.Contains("Temp"))
                    {
                        childchartSn = chartSn + "|" + DataType.MaxTemp;
                        updateChart(UC_IR_subwin, childchartSn);
                        chartSn = chartSn + "|" + DataType.MinTemp;
                    }
                    break;
                default:
                    break;
            }
            updateChart(UC_IR_subwin, chartSn);
        }

        /// <summary>
        /// Returns one SeriseDataInfo per refresh: two when a bare sn is split into MaxTemp and
        /// MinTemp, one otherwise, placeholders included.
        /// </summary>
        public List<SeriseDataInfo> updateCharts(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
            string childchartSn = chartSn;
            List<SeriseDataInfo> list_sInfo = new List<SeriseDataInfo>();
            SeriseDataInfo sInfo;
            switch (dataTrend.trendType)
            {
                case TrendType.TrendLine:
                case TrendType.ScatterPlot3D:
                    if (!chartSn.Contains("Temp"))
                    {
                        childchartSn = chartSn + "|" + DataType.MaxTemp;
                        sInfo = updateChart(UC_IR_subwin, childchartSn);
                        list_sInfo.Add(sInfo);
                        chartSn = chartSn + "|" + DataType.MinTemp;
                    }
                    break;
                default:
                    break;
            }
            sInfo = updateChart(UC_IR_subwin, chartSn);
            list_sInfo.Add(sInfo);
            return list_sInfo;
        }
        #region 更新温度显示数据
        /// <summary>
        /// Entry point by channel and layer ID, with the signature of AddDataDelegate. In Vidzard
        /// mode the analysis form is looked up under the Report mode, otherwise under the
        /// container's controlParent.
        /// </summary>
        public void updateChart(int channelID, int layerID, bool flagCheck)
        {
            FormAnalysis fAnalysis = null;
            ApplicationMode imageMode = fm.dfm.m_appMode;
            if (imageMode == ApplicationMode.Vidzard)
            {
                fAnalysis = fm.aFunction.getfAnalysisByID(channelID, SystemMode.Report);
            }
            else
            {
                fAnalysis = fm.aFunction.getfAnalysisByID(channelID, fTrend.UC_C_trend.controlParent);
            }

            if (fAnalysis == null)
            {
                return;
            }
            // A sn of "-1" from getChartSnByID means the layer is the channel itself, so the form
            // sn is used in its place below.
            string chartSn = fm.aFunction.getChartSnByID(fAnalysis, layerID);
            // The histogram throttle runs before any data is fetched, so refused frames cost no
            // FrameWork calls.
            if (!checkUpdateChart(fAnalysis.UC_C_subwin.UC_IR_subwin, chartSn, flagCheck))
            {
                return;
            }
            if (chartSn != "-1")
            {
                // The returned infos are not queued here, so this path puts nothing on the
                // trend-line thread's queue.
                updateCharts(fAnalysis.UC_C_subwin.UC_IR_subwin, chartSn);
            }
            else
            {
                updateCharts(fAnalysis.UC_C_subwin.UC_IR_subwin, fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn);
            }
        }

        /// <summary>
        /// 更新所有曲线，用来定时刷新曲线
        /// </summary>
        public void updataChannelCharts(int channelID, int layerID, bool flagChcek)
        {
            // Periodic refresh. Types other than the trend line go through the per-layer
            // updateChart. Trend lines refresh only on layer 0 calls, and then update every chart
            // sn recorded for the channel's form and queue their values as one batch, so all of
            // the channel's series advance together.
            if (dataTrend.trendType != TrendType.TrendLine)
            {
                updateChart(channelID, layerID, flagChcek);
                return;
            }
            if (layerID != 0) //只更新通道信息
            {
                return;
            }
            FormAnalysis fAnalysis = null;
            ApplicationMode imageMode = fm.dfm.m_appMode;
            if (imageMode == ApplicationMode.Vidzard)
            {
                fAnalysis = fm.aFunction.getfAnalysisByID(channelID, SystemMode.Report);
            }
            else
            {
                fAnalysis = fm.aFunction.getfAnalysisByID(channelID, fTrend.UC_C_trend.controlParent);
            }
            if (fAnalysis == null)
            {
                return;

            }
            // A channel whose form has no recorded charts is ignored.
            if (!dataTrend.dic_channelChart.ContainsKey(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn))
            {
                return;
            }
            List<string> lists = dataTrend.dic_channelChart[fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn];
            List<SeriseDataInfo> list_sInfo = new List<SeriseDataInfo>();
            foreach (string chartSn in lists)
            {
                // checkUpdateChart throttles only histograms, so in this trend-line branch it lets
                // every chart sn through.
                if (!checkUpdateChart(fAnalysis.UC_C_subwin.UC_IR_subwin, chartSn, flagChcek))
                {
                    return;
                }
                SeriseDataInfo sInfo = updateChart(fAnalysis.UC_C_subwin.UC_IR_subwin, chartSn);
                // Placeholders are left out, and AddUpdataInfoToList ignores an empty list.
                if (sInfo.chartInfo != null)
                {
                    list_sInfo.Add(sInfo);
                }
            }
            AddUpdataInfoToList(list_sInfo);
        }

        /// <summary>
        /// Throttles histogram refreshes for four channel modes. Any other case, or flagCheck
        /// false, passes.
        /// </summary>
        public bool checkUpdateChart(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, String chartSn,
            bool flagCheck)
        {
            if (!flagCheck)
            {
                return true;
            }
            switch (UC_IR_subwin.dcl.channelMode)
            {

                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    int m_Count = 3;
                    if (UC_C_trend.dataTrend.trendType != TrendType.Histogram)
                    {
                        return true;
                    }
                    // On the first call for a sn a counter starting at 0 is stored and the call
                    // passes. Later calls raise the counter: 1 and 2 are refused, and 3 resets it
                    // to 0 and passes, so after the first call one call in three gets through.
                    if (dic_layerUpdateCount.ContainsKey(chartSn))
                    {
                        dic_layerUpdateCount[chartSn].index++;
                        if (dic_layerUpdateCount[chartSn].index < m_Count)
                        {
                            return false;
                        }
                        if (dic_layerUpdateCount[chartSn].index == m_Count)
                        {
                            dic_layerUpdateCount[chartSn].index = 0;
                        }
                    }
                    else
                    {
                        TimerFrameCount timerCount = new TimerFrameCount();
                        timerCount.index = 0;
                        dic_layerUpdateCount.Add(chartSn, timerCount);
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// A class rather than a struct, so incrementing index through
        /// dic_layerUpdateCount[chartSn] changes the stored counter instead of a copy.
        /// </summary>
        public class TimerFrameCount
        {
            public int index;
        }
        #endregion

        #region 更新Chart数据
        /// <summary>
        /// 温度竖线数据
        /// </summary>
        public struct Axis_Data
        {
            /// <summary>
            /// Axis_Data is a value type. A copy passed to a method shares these arrays but not the
            /// scalar fields, which is how SortTrendDataByPosX fills the caller's arrays.
            /// X_AxisData holds positions, labels or statistics depending on the trend type.
            /// </summary>
            public float[] X_AxisData;
            public float[] Y_AxisData;
            public string[] X_strAxisData;
            public string[] Y_strAxisData;
            /// <summary>
            /// Single point for a 3D scatter sample. XY_Pts, with Z_AxisDatas, holds whole-layer
            /// points.
            /// </summary>
            public Point XY_Pt;
            public Point[] XY_Pts;
            public float Z_AxisData;
            public float[] Z_AxisDatas;
            public SpecificPointsType pointType;
            /// <summary>
            /// Play frame index for the trend-line sample. updataSeriseTrend clears a series when
            /// it sees 0 or 1.
            /// </summary>
            public long iFrameIndex;
        }

        /// <summary>
        /// Orders by X ascending; on equal X the larger Y comes first. Identical points compare as
        /// -1, and an exception shows a message box and returns 0.
        /// </summary>
        public int CompareTempData(TrendDisData t1, TrendDisData t2)
        {
            try
            {
                if (t1.p.X > t2.p.X)
                    return 1;
                else if (t1.p.X < t2.p.X)
                    return -1;
                else if (t1.p.Y < t2.p.Y)
                    return 1;
                else
                    return -1;
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Sorts the point/temperature pairs and writes the temperatures back into
        /// axis_data.Y_AxisData. It writes the matching X coordinates, from getPtData, into
        /// axis_data.X_AxisData.
        /// </summary>
        public void SortTrendDataByPosX(Axis_Data axis_data, ChartInfo chartInfo, Point[] points, float[] temps)
        {
            List<TrendDisData> TDList = new List<TrendDisData>();
            int index = 0;
            TrendDisData tData;
            // The caller passes axis_data.Y_AxisData as temps. All pairs are copied into the list
            // before that same array is overwritten with sorted values.
            for (index = 0; index < points.Length; index++)
            {
                tData = new TrendDisData();
                tData.fT = temps[index];
                tData.p = points[index];
                TDList.Add(tData);
            }
            // List.Sort without a comparer uses TrendDisData's own default ordering. Without one
            // it throws InvalidOperationException.
            TDList.Sort();
            for (index = 0; index < points.Length; index++)
            {
                axis_data.Y_AxisData[index] = TDList[index].fT;
            }
            Point[] pts = new Point[points.Length];
            for (index = 0; index < points.Length; index++)
            {
                pts[index] = TDList[index].p;
            }
            // The X values are the sorted points' X coordinates. getPtData may also move the chart
            // cursor to the point nearest the vernier.
            float[] X_AxisData = getPtData(chartInfo, pts);
            for (int i = 0; i < X_AxisData.Length; i++)
            {
                axis_data.X_AxisData[i] = X_AxisData[i];
            }

        }


        /// <summary>
        /// Fetches the data updateChart draws, according to the trend type. Distribution and 3D
        /// distribution read every point of the layer, and the other types delegate to getAxisData.
        /// An unknown sn, or a failed point count, returns the default struct with null arrays.
        /// </summary>
        public Axis_Data getChartData(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, String chartSn)
        {
            string[] vs = chartSn.Split('|');
            Axis_Data axis_data = new Axis_Data();
            if (!UC_IR_subwin.dg.chartInfoDic.Keys.Contains(vs[0]) && vs[0] != UC_IR_subwin.dcl.formSn)
            {
                return axis_data;
            }
            ChartInfo chartInfo = null;
            if (vs[0] == UC_IR_subwin.dcl.formSn)
            {
                chartInfo = new ChartInfo();
                chartInfo.sn = "-1";
                chartInfo.channel_id = UC_IR_subwin.dcl.channel_Id;
            }
            else
            {
                chartInfo = UC_IR_subwin.dg.chartInfoDic[vs[0]];
            }

            int nPointNo = 0;
            switch (dataTrend.trendType) //分布图为每个点的温度值，直方图算出统计温度以及个范围内百分比
            {
                case TrendType.Distribution:
                    // The first call, with null buffers, only returns the point count. A negative
                    // count ends the method, and otherwise a second call fills buffers of that
                    // size.
                    nPointNo = FrameWork.FrameWork.GetPointTempData(chartInfo.channel_id, chartInfo.chartParam.LayerId, null, null);
                    if (nPointNo < 0) return axis_data;
                    axis_data.Y_AxisData = new float[nPointNo];
                    axis_data.X_AxisData = new float[nPointNo];
                    Point[] pts = new Point[nPointNo];
                    FrameWork.FrameWork.GetPointTempData(chartInfo.channel_id, chartInfo.chartParam.LayerId, pts, axis_data.Y_AxisData);
                    // Distribution data is sorted so that the line runs in X order across the
                    // layer.
                    this.SortTrendDataByPosX(axis_data, chartInfo, pts, axis_data.Y_AxisData);
                    break;
                case TrendType.TrendLine:
                case TrendType.Histogram:
                case TrendType.P_TrendLine:
                case TrendType.ScatterPlot3D:

                    // axis_data is replaced whole; getAxisData checks the sn again and builds its
                    // own ChartInfo.
                    axis_data = getAxisData(UC_IR_subwin, chartSn);
                    break;
                case TrendType.Distribution3D:
                    nPointNo = FrameWork.FrameWork.GetPointTempData(chartInfo.channel_id, chartInfo.chartParam.LayerId, null, null);
                    if (nPointNo < 0) return axis_data;
                    axis_data.XY_Pts = new Point[nPointNo];
                    axis_data.Z_AxisDatas = new float[nPointNo];
                    FrameWork.FrameWork.GetPointTempData(chartInfo.channel_id, chartInfo.chartParam.LayerId, axis_data.XY_Pts, axis_data.Z_AxisDatas);
                    break;
                default:
                    break;
            }

            return axis_data;
        }

        /// <summary>
        /// Builds one sample per call for histogram, trend line, P_TrendLine and 3D scatter. A
        /// whole-channel sn reads layer 0 of the channel.
        /// </summary>
        public Axis_Data getAxisData(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, String chartSn)
        {
            string[] vs = chartSn.Split('|');
            Axis_Data axis_data = new Axis_Data();
            if (!UC_IR_subwin.dg.chartInfoDic.Keys.Contains(vs[0]) && vs[0] != UC_IR_subwin.dcl.formSn)
            {
                return axis_data;
            }
            ChartInfo chartInfo = null;
            if (vs[0] == UC_IR_subwin.dcl.formSn)
            {
                chartInfo = new ChartInfo();
                chartInfo.channel_id = UC_IR_subwin.dcl.channel_Id;
                chartInfo.chartParam = new LAYER_PARAM();
                chartInfo.chartParam.LayerId = 0;
            }
            else
            {
                chartInfo = UC_IR_subwin.dg.chartInfoDic[vs[0]];
            }

            // Sizes the histogram X array. In the 3D scatter case it receives the point count
            // instead.
            long nFrameCount = 3;

            axis_data.X_AxisData = new float[frameCount];
            axis_data.Y_AxisData = new float[frameCount];
            axis_data.X_strAxisData = new string[frameCount];
            switch (dataTrend.trendType)
            {
                case TrendType.Histogram:
                    axis_data.X_AxisData = new float[nFrameCount];
                    axis_data.Y_AxisData = new float[fTrend.UC_C_trend.UC_Panel_trend.data_TrendSet.chart_set.columnCount];
                    // GetTempStatistics fills X[1], X[0] and X[2] in that argument order.
                    // GetTempSplitPercent fills one fraction per chart column over the range −9999
                    // to 9999.
                    FrameWork.FrameWork.GetTempStatistics(chartInfo.channel_id, chartInfo.chartParam.LayerId, ref axis_data.X_AxisData[1], ref axis_data.X_AxisData[0], ref axis_data.X_AxisData[2]);
                    FrameWork.FrameWork.GetTempSplitPercent(chartInfo.channel_id, chartInfo.chartParam.LayerId, axis_data.Y_AxisData.Length, -9999f, 9999f, axis_data.Y_AxisData);
                    for (int i = 0; i < axis_data.Y_AxisData.Length; i++)
                    {
                        // Each fraction is rounded to two decimals and then scaled to a
                        // percentage, so 0.4567 gives 0.46 and then 46.
                        axis_data.Y_AxisData[i] = (float)Math.Round((float)axis_data.Y_AxisData[i], 2) * 100;
                    }
                    break;
                case TrendType.TrendLine:
                    SpecificPoint maxTemp = new SpecificPoint();
                    SpecificPoint minTemp = new SpecificPoint();
                    long playIndex = 0;
                    int playTime = 0;
                    // Reads the channel's play time in milliseconds and its frame index.
                    FrameWork.FrameWork.MediaChannelGetCurRelativeTime(chartInfo.channel_id, ref playTime, ref playIndex);
                    DateTime relativeTime = DateTime.Now;
                    // The X label is the file shoot time plus play time for IDE_D recordings, now
                    // plus play time for network, USB and folder sources, and the current clock
                    // for other modes, formatted HH:mm:ss.
                    switch (UC_IR_subwin.dcl.channelMode)
                    {
                        case ChannelMode.S_AD_From_IDE_D:
                            relativeTime = AnalysisFunction.GetFileTime(UC_IR_subwin.dcl.get_S_AD_From_IDE_D.shootTime).AddMilliseconds(playTime);
                            break;
                        case ChannelMode.S_AD_From_NET:
                        case ChannelMode.S_AD_From_USB:
                        case ChannelMode.S_AD_From_Folder:
                            relativeTime = relativeTime.AddMilliseconds(playTime);
                            break;
                    }
                    axis_data.X_strAxisData[0] = relativeTime.ToString("HH:mm:ss");
                    axis_data.iFrameIndex = playIndex;
                    // The sn suffix picks the maximum or minimum special point. Without a suffix,
                    // Y stays 0.
                    if (vs.Length >= 2)
                    {
                        switch (vs[1].ToString())
                        {
                            case "MaxTemp":
                                fm.convertTemp.GetSpecificPointTemp(chartInfo.channel_id, chartInfo.chartParam.LayerId, (int)SpecificPointsType.MaxPoint, ref maxTemp);
                                axis_data.Y_AxisData[0] = maxTemp.temp;
                                break;
                            case "MinTemp":
                                {
                                    fm.convertTemp.GetSpecificPointTemp(chartInfo.channel_id, chartInfo.chartParam.LayerId, (int)SpecificPointsType.MinPoint, ref minTemp);
                                    axis_data.Y_AxisData[0] = minTemp.temp;
                                    break;
                                }
                        }
                    }
                    break;
                case TrendType.P_TrendLine://温度变化
                    int channelTempCount = 0;
                    // The first call uses a zero-length array to learn the number of temperature
                    // entries. With a suffix, a second call fills an array of that size and the
                    // chosen field is copied per entry.
                    CHANN_TEMPERATURE_INFO[] channelTemps = new CHANN_TEMPERATURE_INFO[channelTempCount];
                    channelTempCount = FrameWork.FrameWork.GetTempInforByChannelId(UC_IR_subwin.dcl.channel_Id, ref channelTemps, channelTempCount);
                    if (vs.Length >= 2)
                    {
                        channelTemps = new CHANN_TEMPERATURE_INFO[channelTempCount];
                        FrameWork.FrameWork.GetTempInforByChannelId(UC_IR_subwin.dcl.channel_Id, ref channelTemps, channelTempCount);
                        switch (vs[1].ToString())
                        {
                            case "MaxTemp":
                                axis_data.Y_AxisData = convertStructData(channelTemps, DataType.MaxTemp);
                                break;
                            case "MinTemp":
                                axis_data.Y_AxisData = convertStructData(channelTemps, DataType.MinTemp);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case TrendType.ScatterPlot3D:
                    bool tempFlag = false;
                    // For the two single-image modes, every point of the layer is read and
                    // tempFlag skips the extreme-point path.
                    switch (UC_IR_subwin.dcl.channelMode)  //如果没有用特征点时判断是存图还是Start后存储图
                    {
                        case ChannelMode.S_AD_From_IDE_S:
                        case ChannelMode.D_From_IDE_S:
                            nFrameCount = FrameWork.FrameWork.GetPointTempData(chartInfo.channel_id, chartInfo.chartParam.LayerId, null, null);
                            if (nFrameCount < 0) return axis_data;
                            axis_data.Z_AxisDatas = new float[nFrameCount];
                            axis_data.XY_Pts = new Point[nFrameCount];
                            FrameWork.FrameWork.GetPointTempData(chartInfo.channel_id, chartInfo.chartParam.LayerId, axis_data.XY_Pts, axis_data.Z_AxisDatas);
                            tempFlag = true;
                            break;
                    }
                    if (!tempFlag)
                    {
                        SpecificPoint temp = new SpecificPoint();
                        // vs[1] requires a "|MaxTemp" or "|MinTemp" suffix here. updateCharts and
                        // updateCharts1 add it to sns without "Temp".
                        switch (vs[1].ToString())
                        {
                            case "MaxTemp":
                                fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, (int)SpecificPointsType.MaxPoint, ref temp);
                                axis_data.pointType = SpecificPointsType.MaxPoint;
                                break;
                            case "MinTemp":
                                fm.convertTemp.GetSpecificPointTemp(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, (int)SpecificPointsType.MinPoint, ref temp);
                                axis_data.pointType = SpecificPointsType.MinPoint;
                                break;
                            default:
                                break;
                        }
                        axis_data.XY_Pt = temp.point;
                        axis_data.Z_AxisData = temp.temp;
                    }
                    break;
                default:
                    break;
            }
            return axis_data;
        }

        /// <summary>
        /// 温度结构数据转化
        /// </summary>
        /// <param name="channelTemps"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        public float[] convertStructData(CHANN_TEMPERATURE_INFO[] channelTemps, DataType dataType)
        {
            // Copies one field per entry, in order. Any DataType other than MaxTemp or MinTemp
            // leaves zeros.
            float[] data = new float[channelTemps.Length];
            int i = 0;
            foreach (CHANN_TEMPERATURE_INFO temp in channelTemps)
            {
                switch (dataType)
                {
                    case DataType.MaxTemp:
                        data[i] = temp.FrameMaxTemp;
                        break;
                    case DataType.MinTemp:
                        data[i] = temp.FrameMinTemp;
                        break;
                    default:
                        break;
                }
                ++i;
            }
            return data;
        }
        #endregion
        /// <summary>
        /// 获取单位温度点X轴坐标
        /// </summary>
        /// <param name="chartInfo"></param>
        public float[] getPtData(ChartInfo chartInfo, Point[] points)
        {
            // Returns the points' X coordinates. When drawVernierLineState holds, it also finds
            // the point nearest the vernier and sets the chart cursor and vernierInfo.index to its
            // 1-based position.
            float deuceDistance = 0.1f;
            float minDeuceDistance = 0.1f; //参考坐标
            int XAxisIndex = 1;
            Point vernierPoint = new Point();
            float[] XAxisData = new float[points.Length];
            if (points.Length < 1)
            {
                return XAxisData;
            }
            bool isVernierLineState = drawVernierLineState(chartInfo);
            if (isVernierLineState)
            {
                vernierPoint = chartInfo.vernierInfo.point[0];
                // The search starts from the distance to point 0, whose 1-based index is the
                // default XAxisIndex of 1.
                deuceDistance = getDeuceDistance(points[0], vernierPoint);
            }
            for (int i = 0; i < points.Length; i++)
            {
                XAxisData[i] = points[i].X;
                //温度游标
                minDeuceDistance = getDeuceDistance(points[i], vernierPoint);
                // A strictly smaller distance moves the index. With points (10,5), (20,5), (30,5)
                // and a vernier at (21,6), point 0 is 11.05 away, point 1 is 1.41 away and point 2
                // is 9.06 away, so the cursor goes to 2.
                if (isVernierLineState && deuceDistance > minDeuceDistance)
                {
                    XAxisIndex = i + 1;
                    deuceDistance = minDeuceDistance;
                }

            }
            if (isVernierLineState)
            {
                fTrend.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.ChartAreas["ChartArea1"].CursorX.Position = XAxisIndex;
                chartInfo.vernierInfo.index = XAxisIndex;
            }
            return XAxisData;

        }

        /// <summary>
        /// The vernier is used only when the chart info has one and the chart holds exactly one
        /// series.
        /// </summary>
        public bool drawVernierLineState(ChartInfo chartInfo)
        {
            if (chartInfo.vernierInfo.flag_Exsit && fTrend.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.Series.Count == 1) //只有一条数据时分布图画线
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region 画游标线
        /// <summary>
        /// For distribution trends with the X vernier on, moves the vernier of every recorded chart
        /// to the point at axisIndex. It then redraws the vernier on the image and refreshes that
        /// chart.
        /// </summary>
        public void drawVernierLine(int axisIndex)
        {
            if (dataTrend.trendType != TrendType.Distribution)
            {
                return;
            }
            if (!UC_Panel_trend.data_TrendSet.chart_set.flag_vernierX)
            {
                return;
            }
            FormAnalysis fAnalysis;
            UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin;
            ChartInfo chartInfo;
            List<string> li;
            Point cursorCoordinate;
            foreach (string formSn in dataTrend.list_fAnalysis)
            {
                // Each form sn in list_fAnalysis is looked up in dic_channelChart. addTrendData
                // and deleteChart add and remove the two together.
                li = dataTrend.dic_channelChart[formSn];
                fAnalysis = fm.aFunction.getfAnalysisBySn(formSn);
                if (fAnalysis == null)
                {
                    continue;
                }
                UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
                foreach (string chartSn in li)
                {
                    // Whole-channel sns have no chartInfoDic entry, so they get no vernier.
                    if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn))
                    {
                        continue;
                    }
                    chartInfo = UC_IR_subwin.dg.chartInfoDic[chartSn];
                    if (chartInfo.vernierInfo.flag_Exsit || UC_Panel_trend.data_TrendSet.chart_set.flag_vernierX)
                    {
                        cursorCoordinate = GetCursorCoordinate(chartInfo, axisIndex);
                        chartInfo.vernierInfo.point[0] = cursorCoordinate;
                        UC_IR_subwin.dwg.drawVernier(chartInfo);
                        updateChart(UC_IR_subwin, chartSn);
                    }
                }

            }
        }

        /// <summary>
        /// 通过数组下标，获取当前游标横坐标位置
        /// </summary>
        /// <param name="chartInfo"></param>
        /// <param name="axisIndex"></param>
        /// <returns></returns>
        private Point GetCursorCoordinate(ChartInfo chartInfo, int axisIndex)
        {
            // The count call comes first. With no points the layer's first point is returned, and
            // an index outside the range becomes the last point, so 80 with 50 points gives index
            // 49.
            int nPtNo = FrameWork.FrameWork.GetPointTempData(chartInfo.channel_id, chartInfo.chartParam.LayerId, null, null);
            if (nPtNo <= 0) return chartInfo.chartParam.pPoint[0];
            Point[] temPts = new Point[nPtNo];
            float[] temArry = new float[nPtNo];
            FrameWork.FrameWork.GetPointTempData(chartInfo.channel_id, chartInfo.chartParam.LayerId, temPts, temArry);
            if (axisIndex >= nPtNo || axisIndex < 0) axisIndex = nPtNo - 1;
            return temPts[axisIndex];
        }


        #endregion
        /// <summary>
        /// 计算两点直线距离
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        public float getDeuceDistance(Point p1, Point p2)
        {
            // Euclidean distance in pixels; (0,0) to (3,4) gives 5.
            float dataDeuceDistance;
            dataDeuceDistance = (float)(Math.Sqrt(Math.Pow((p1.X - p2.X), 2.0) + Math.Pow((p1.Y - p2.Y), 2.0)));
            return dataDeuceDistance;
        }

        /// <summary>
        /// 获取帧数坐标
        /// </summary>
        /// <param name="frameCount"></param>
        /// <returns></returns>
        public float[] getFrameIndexData(int frameCount)
        {
            // Returns 0 to n − 1 as floats, so 4 gives {0,1,2,3} and 0 gives an empty array. A
            // negative count throws OverflowException when the array is created.
            float[] frameTimeValue = new float[frameCount];
            for (int i = 0; i < frameCount; i++)
            {
                frameTimeValue[i] = i;
            }
            return frameTimeValue;
        }




        /// <summary>
        /// 创建chartList
        /// </summary>
        /// <param name="datafTrend"></param>
        /// <param name="formSn"></param>
        /// <returns></returns>
        public List<string> addChartlist(DataFormTrend datafTrend, string formSn)
        {
            // Adds an empty list for a form sn not yet in dic_channelChart and returns it. For a
            // sn already present, it returns a new empty list that is not stored, so items added
            // to it do not reach the dictionary.
            List<string> li = new List<string>();
            if (datafTrend.dic_channelChart.Keys.Contains(formSn))
            {
                return li;
            }
            datafTrend.dic_channelChart.Add(formSn, li);
            return li;

        }

        #region listView列表管理
        /// <summary>
        /// CheckedAdd adds the sn and the form, skipping duplicates. UnChecked removes the sn but
        /// leaves the form in list_fAnalysis even when its list becomes empty. Both index
        /// dic_channelChart[formSn] directly, so the form needs an entry first, for example from
        /// addChartlist.
        /// </summary>
        public void editListChart(DataFormTrend datafTrend, FormAnalysis fAnalysis, string chartSn, CheckeTrendData checkData)
        {
            switch (checkData)
            {
                case CheckeTrendData.CheckedAdd:
                    if (!datafTrend.dic_channelChart[fAnalysis.formSn].Contains(chartSn))
                    {
                        datafTrend.dic_channelChart[fAnalysis.formSn].Add(chartSn);
                    }
                    if (!datafTrend.list_fAnalysis.Contains(fAnalysis.formSn))
                    {
                        datafTrend.list_fAnalysis.Add(fAnalysis.formSn);
                    }
                    break;
                case CheckeTrendData.UnChecked:
                    if (datafTrend.dic_channelChart[fAnalysis.formSn].Contains(chartSn))
                    {
                        datafTrend.dic_channelChart[fAnalysis.formSn].Remove(chartSn);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds a list-view item named by the chart sn, with text built per trend type. Layers read
        /// "IR3 - name". Histogram channel sns read "IR3". Trend-line items without a graphic read
        /// "IR3 - MaxTemp", and with a graphic "IR3_name - MaxTemp". P_TrendLine adds nothing.
        /// </summary>
        public void addItemToListView(ListView li, FormAnalysis fAnalysis, TriStateTreeNode node)
        {
            ChartInfo chartInfo = null;
            string itemText = "";
            string chartSn = node.chartSn;
            switch (fTrend.UC_C_trend.dataTrend.trendType)
            {
                case TrendType.Distribution:
                    if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn))
                    {
                        return;
                    }
                    chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartSn];
                    itemText = "IR" + chartInfo.channel_id + " - " + chartInfo.chartParam.LayerName;
                    addListViewItem(li, itemText, chartSn, fAnalysis);
                    break;
                case TrendType.Histogram:

                    if (chartSn == fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn)
                    {
                        itemText = "IR" + fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id;
                    }
                    else
                    {
                        chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartSn];
                        itemText = "IR" + chartInfo.channel_id + " - " + chartInfo.chartParam.LayerName;
                    }
                    addListViewItem(li, itemText, chartSn, fAnalysis);
                    break;
                case TrendType.Distribution3D:
                    if (chartSn == fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn)
                    {
                        itemText = "IR" + fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id + " - "
                            + fm.languageFun.GetCodeText("IRimange");
                    }
                    else
                    {
                        if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn))
                        {
                            return;
                        }
                        chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartSn];
                        itemText = "IR" + chartInfo.channel_id + " - " + chartInfo.chartParam.LayerName;
                    }
                    addListViewItem(li, itemText, chartSn, fAnalysis);
                    break;
                case TrendType.TrendLine:
                case TrendType.ScatterPlot3D:
                    // chartTag is the enum name of the node's data type, such as "MaxTemp".
                    string chartTag = System.Enum.GetName(typeof(DataType), node.dataType);
                    string[] strTag = chartSn.Split('|');
                    if (node.chartGp == Graphic.Null)
                    {
                        DataType dataType;
                        // The switch on node.formSn has only a default case, so every node without
                        // a graphic reaches the data-type switch.
                        switch (node.formSn)
                        {
                            default:
                                dataType = node.dataType;
                                switch (dataType)
                                {
                                    case DataType.MaxTemp:
                                        itemText = "IR" + fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id + " - " + chartTag;
                                        addListViewItem(li, itemText, node.chartSn, fAnalysis);
                                        break;
                                    case DataType.MinTemp:
                                        {
                                            itemText = "IR" + fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id + " - " + chartTag;
                                            addListViewItem(li, itemText, node.chartSn, fAnalysis);
                                            break;
                                        }
                                }
                                break;
                        }
                        return;
                    }
                    // The layer sn is the part before the first '|'. The item name keeps the full
                    // node.chartSn with its suffix.
                    chartSn = strTag[0];
                    if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn))
                    {
                        return;
                    }
                    chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartSn];
                    DataType type = node.dataType;
                    switch (type)
                    {
                        case DataType.MaxTemp:
                            itemText = "IR" + chartInfo.channel_id + "_" + chartInfo.chartParam.LayerName + " - " + chartTag;
                            addListViewItem(li, itemText, node.chartSn, fAnalysis);
                            break;
                        case DataType.MinTemp:
                            itemText = "IR" + chartInfo.channel_id + "_" + chartInfo.chartParam.LayerName + " - " + chartTag;
                            addListViewItem(li, itemText, node.chartSn, fAnalysis);
                            break;
                        default:
                            break;

                    }
                    break;
                case TrendType.P_TrendLine:
                    break;

            }

        }

        /// <summary>
        /// Removes the first item whose Tag is this window's analysis form and whose name is the
        /// chart sn, and takes the sn out of the tree view's temporary data. It returns right after
        /// the removal, so the foreach does not continue over the changed collection.
        /// </summary>
        public void deleteItemFromListView(UserC_Container_Connect UC_C_connect, UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin,
            string chartSn)
        {
            foreach (ListViewItem item in UC_C_connect.UC_Select_obj.listView_resultDisplay.Items)
            {
                if ((FormAnalysis)item.Tag == UC_IR_subwin.fAnalysis && item.SubItems[0].Name == chartSn)
                {
                    UC_C_connect.UC_Select_obj.listView_resultDisplay.Items.Remove(item);
                    UC_C_connect.UC_TreeView_dataSource.temp_datafTrend.dic_channelChart[UC_IR_subwin.dcl.formSn].Remove(chartSn);
                    return;
                }
            }

        }

        public void deleteItemFromListView(ListView li, ListViewItem listViewItem)
        {
            li.Items.Remove(listViewItem);
        }

        /// <summary>
        /// 向数据显示lv添加ListViewItem
        /// </summary>
        /// <param name="text"></param>
        /// <param name="chartSn"></param>
        public void addListViewItem(ListView li, string text, String chartSn, FormAnalysis fAnalysis)
        {
            // Duplicates are found by display text, not by chart sn, so two sns with the same text
            // give one item.
            if (checkItemExist(li, text))
            {
                return;
            }
            ListViewItem item = createListViewItem(text, chartSn, fAnalysis);
            li.Items.Add(item);
        }
        /// <summary>
        /// Name and Tag are the two keys that deleteItemFromListView matches on. Text and tooltip
        /// show the same string.
        /// </summary>
        private ListViewItem createListViewItem(string text, string chartSn, FormAnalysis fAnalysis)
        {
            ListViewItem item = new ListViewItem();
            item.SubItems[0].Text = text;
            item.SubItems[0].Name = chartSn;
            item.ToolTipText = text;
            item.Tag = fAnalysis;
            return item;
        }
        #endregion
        /// <summary>
        /// 清理记录数据
        /// </summary>
        public void clearTrendData()
        {
            //清理数据
            fTrend.UC_C_trend.dataTrend.clearData();
            //清图
            fTrend.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.Series.Clear();
            // The check avoids indexing an empty Legends collection. Only the first legend's
            // custom items are cleared.
            if (fTrend.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.Legends.Count > 0)
            {
                fTrend.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.Legends[0].CustomItems.Clear();
            }

        }

        /// <summary>
        /// 查看数据是否存在；
        /// </summary>
        /// <param name="li"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool checkItemExist(ListView li, string text)
        {
            // Compares only the first subitem's text, exactly and case-sensitively.
            foreach (ListViewItem item in li.Items)
            {
                if (item.SubItems[0].Text == text)
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// 趋势曲线导出数据
        /// </summary>
        public void trendDataExport(ExportStyle expStyle)
        {
            // Start empties the buffer and sets exportConfig so updateChart begins appending. Stop
            // asks for a file and, on OK, stores its folder in settings and writes the text. The
            // buffer is emptied and export switched off on OK or cancel alike, so a cancel drops
            // the collected data.
            try
            {
                switch (expStyle)
                {
                    case ExportStyle.Start:
                        strData = "";
                        UC_C_trend.dataTrend.exportConfig = ExportStyle.Start;
                        break;
                    case ExportStyle.Stop:
                        {
                            SaveFileDialog sfd = new SaveFileDialog();
                            sfd.InitialDirectory = fm.aFunction.getSaveDir(SaveFileDirType.TrendDataExport);
                            sfd.Filter = "*.txt|*.txt|*.csv|*.csv";
                            sfd.Title = fm.languageFun.GetFormText("L10060");
                            if (sfd.ShowDialog() == DialogResult.OK)
                            {
                                Properties.Settings.Default.filePath_TrendData = Path.GetDirectoryName(sfd.FileName);
                                Properties.Settings.Default.Save();
                                // The file starts with the save time as yyyy-MM-dd HH:mm:ss and a
                                // line break, followed by the buffered rows.
                                string fileText = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n";
                                fileText += strData;
                                StreamWriter sw = sw = new StreamWriter(sfd.FileName);
                                // The whole text is set as the NewLine string, and WriteLine()
                                // with no argument writes just that string, so the file receives
                                // the text once. StreamWriter(string) writes UTF-8 without a
                                // byte-order mark.
                                sw.NewLine = fileText;
                                sw.WriteLine();
                                sw.Flush();
                                sw.Dispose();
                                sw.Close();
                            }
                            strData = "";
                            UC_C_trend.dataTrend.exportConfig = ExportStyle.None;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any failure, including a file-write error, is logged and shown in a message box
                // rather than passed to the caller.
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Unless the user has applied their own settings, sets a default series type: Line for
        /// trend lines, and FastLine or Column with forecasting off for distribution or histogram.
        /// The settings are then applied to the chart in either case.
        /// </summary>
        public void SetTrendDefault(TrendType trendType)
        {
            if (!UC_Panel_trend.data_TrendSet.bIsApplyDataTrendFlag)
            {
                switch (trendType)
                {
                    case TrendType.TrendLine:
                        UC_Panel_trend.data_TrendSet.chart_set.chartType = SeriesChartType.Line;
                        break;
                    case TrendType.Distribution:
                        UC_Panel_trend.data_TrendSet.forecastingData.enable = false;
                        UC_Panel_trend.data_TrendSet.chart_set.chartType = SeriesChartType.FastLine;
                        break;
                    case TrendType.Histogram:
                        UC_Panel_trend.data_TrendSet.forecastingData.enable = false;
                        UC_Panel_trend.data_TrendSet.chart_set.chartType = SeriesChartType.Column;
                        break;
                    default:
                        break;
                }
            }

            fm.chartFun.SetChartSet(UC_Panel_trend.chart_Analysis_L0475, UC_Panel_trend.data_TrendSet);
        }

        /// <summary>
        /// Returns [minimum, maximum]. {3, 1, 4} gives {1, 4}, and an empty array gives {0, 0}.
        /// </summary>
        public float[] getMaxMinTemp(float[] temps)
        {
            float[] maxMinTemps = new float[2];
            if (temps.Length < 1)
            {
                return maxMinTemps;
            }
            maxMinTemps[0] = temps[0];
            maxMinTemps[1] = temps[0];
            for (int i = 0; i < temps.Length; i++)
            {
                if (maxMinTemps[0] > temps[i])
                {
                    maxMinTemps[0] = temps[i];
                }
                if (maxMinTemps[1] < temps[i])
                {
                    maxMinTemps[1] = temps[i];
                }

            }
            return maxMinTemps;
        }


        /// <summary>
        /// After a layer rename, rewrites the names of the matching series. Histogram and
        /// distribution need the exact sn in the form's list, trend lines accept any stored sn
        /// containing it ("A1|MaxTemp" contains "A1"), other types skip the check, and the 3D types
        /// rename nothing.
        /// </summary>
        public void resetLayerName(FormAnalysis fAnalysis, string chartSn)
        {
            string formSn = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn;
            if (!dataTrend.list_fAnalysis.Contains(formSn))
            {
                return;
            }
            List<string> li;
            switch (dataTrend.trendType)
            {
                case TrendType.Histogram:
                case TrendType.Distribution:
                    if (!dataTrend.dic_channelChart[formSn].Contains(chartSn))
                    {
                        return;
                    }
                    break;
                case TrendType.TrendLine:
                    li = dataTrend.dic_channelChart[formSn];
                    bool found = false;
                    foreach (string storedSn in li)
                    {
                        if (storedSn.Contains(chartSn))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        return;
                    }
                    break;
                default:
                    break;
            }
            string tag = "";
            string seriesName = "";
            string[] tags;
            int index;
            ChartInfo chartInfo = null;
            foreach (Series Series in fTrend.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.Series)
            {
                if (dataTrend.trendType == TrendType.ScatterPlot3D || dataTrend.trendType == TrendType.Distribution3D)
                {
                    continue;
                }
                if (Series.Tag == null)
                {
                    continue;
                }
                tag = Series.Tag.ToString();
                tags = tag.Split('|');
                index = 0;
                // The tag must split as channel|sn, and both parts must match this layer and
                // channel.
                if (tags.Length <= 1)
                {
                    continue;
                }
                if (tags[1].Trim() != chartSn)
                {
                    continue;
                }
                if (tags[0].Trim() != fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id.ToString())//处理是否为当前通道曲线
                {
                    continue;
                }
                chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartSn];
                seriesName = Series.Name;
                switch (dataTrend.trendType)
                {
                    case TrendType.Histogram:
                    case TrendType.Distribution:
                        index = seriesName.LastIndexOf('-');
                        if (index >= 0)
                        {
                            // Keeps the part before the last '-' and adds the new layer name, so a
                            // name such as "IR3 - Old" becomes "IR3 - New".
                            seriesName = seriesName.Substring(0, index).Trim() + " - " + chartInfo.chartParam.LayerName;
                        }
                        break;
                    case TrendType.TrendLine:
                        index = seriesName.LastIndexOf('_');
                        if (index >= 0 && tags.Length >= 3)
                        {
                            // Keeps the part before the last '_' and rebuilds the rest from tag
                            // part three. A name such as "IR3_Old - MaxTemp" becomes "IR3 _ New -
                            // MaxTemp", and a layer name containing '_' shifts the cut.
                            seriesName = seriesName.Substring(0, index).Trim() + " _ " + chartInfo.chartParam.LayerName + " - " + tags[2];
                        }
                        break;
                }
                // The old name inside the legend text is replaced before the series is renamed, so
                // the value suffix already in the legend is kept.
                Series.LegendText = Series.LegendText.Replace(Series.Name, seriesName);
                Series.Name = seriesName;
            }
        }

        /// <summary>
        /// Refreshes the legend of each series in the batch from its valueYs.
        /// </summary>
        public void upDataLegendText(SeriseDataInfo[] infos)
        {
            foreach (SeriseDataInfo info in infos)
            {
                upDataLegendText(info.valueYs, info.series);
            }
        }
        /// <summary>
        /// Legend text becomes the series name, a space and the formatted values. When the system
        /// mode's numeric value is 0, the form title is copied from the "Defualt" legend's title.
        /// </summary>
        public void upDataLegendText(float[] valueTemp, Series series)
        {
            string strText = "";
            {
                strText = getLegendText(dataTrend.trendType, valueTemp);
                if ((int)fm.dfm.m_systemMode == 0)
                {
                    UC_Panel_trend.FindForm().Text = UC_Panel_trend.chart_Analysis_L0475.Legends["Defualt"].Title;
                }

                series.LegendText = series.Name + " " + strText;
            }
        }

        /// <summary>
        /// Histogram and P_TrendLine need at least two values, and Distribution needs three, adding
        /// the third unless it equals float.MaxValue. Trend lines show ": value" from index 0, and
        /// other types give an empty string.
        /// </summary>
        public string getLegendText(TrendType trendType, float[] valueTemp)
        {
            string strText = "";
            TrendType type = trendType;
            switch (type)
            {
                case TrendType.Histogram:
                case TrendType.P_TrendLine:
                    strText = fm.languageFun.GetFormText("L08301") + ": " + fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[0], false)
                        + "," + fm.languageFun.GetFormText("L08302") + ": " + fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[1], false);
                    break;
                case TrendType.Distribution:
                    strText = fm.languageFun.GetFormText("L08301") + ": " + fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[0], false)
                        + "," + fm.languageFun.GetFormText("L08302") + ": " + fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[1], false);
                    if (valueTemp[2] != float.MaxValue)
                    {
                        strText += "," + fm.languageFun.GetFormText("L0884") + ": " + fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[2], false);
                    }
                    break;
                case TrendType.TrendLine:
                    strText = ": " + fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[0], false);
                    break;
            }
            return strText;
        }

        public void SeriesLegendTextForPercent(Series series, string sShowStr)
        {
            series.LegendText = sShowStr;
        }

        /// <summary>
        /// Empty unless the Y vernier is shown. The percentage from GetseriesSpecifyTempPercent is
        /// kept or replaced by its complement according to flag_showMoreThanRate, so 30 gives 30 or
        /// 70, printed with one decimal and "%".
        /// </summary>
        public string GetYPercentString()
        {
            string strY = "";
            Chart chart = UC_Panel_trend.chart_Analysis_L0475;
            ChartFunction chartFun = new ChartFunction(UC_Panel_trend.fm);
            float tempVernier = UC_Panel_trend.data_TrendSet.chart_set.tempVernier;
            bool flag_showRate = UC_Panel_trend.data_TrendSet.chart_set.flag_showMoreThanRate;
            float persentTurneg = chartFun.GetseriesSpecifyTempPercent(chart, tempVernier);
            if (UC_Panel_trend.data_TrendSet.chart_set.flag_vernierY)
            {
                persentTurneg = flag_showRate ? persentTurneg : 100 - persentTurneg;
                string stateStr = flag_showRate ? fm.languageFun.GetFormText("L1058") : fm.languageFun.GetFormText("L1059");
                strY = ": " + fm.languageFun.GetFormText("L1057")
                    + fm.convertTemp.convertTempDataToStrAddUnit(tempVernier, false);
                strY += " : " + stateStr + persentTurneg.ToString("f1") + "%";
            }
            return strY;
        }

        /// <summary>
        /// 检查实时通道
        /// </summary>
        /// <returns></returns>
        public bool checkContainsRealTimeChannel()
        {
            // For trend lines, the first recorded network or USB form disables the show-mode
            // control, collapses its row and returns true. When no such form is found the control
            // is enabled again, but the row height is left as it is.
            if (dataTrend.trendType != TrendType.TrendLine)
            {
                return false;
            }
            FormAnalysis fAnalysis = null;
            List<string> li = dataTrend.list_fAnalysis;
            foreach (string formSn in li)
            {
                fAnalysis = fm.aFunction.getfAnalysisBySn(formSn, SystemMode.Analysis);
                if (fAnalysis == null)
                {
                    continue;
                }
                switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode)
                {
                    case ChannelMode.S_AD_From_NET:
                    case ChannelMode.S_AD_From_USB:
                        UC_C_trend.UC_ShowMode.Enabled = false;
                        // The panel row is collapsed and the form shrinks by the panel height.
                        // The form shrinks only when the row was not already collapsed.
                        if (UC_C_trend.tableLayoutPanel.RowStyles[0].Height != 0)
                        {
                            fTrend.Height -= UC_C_trend.UC_ShowMode.Height;
                        }
                        UC_C_trend.tableLayoutPanel.RowStyles[0].Height = 0;
                        return true;
                }
            }
            UC_C_trend.UC_ShowMode.Enabled = true;
            return false;
        }

        #region 通过线程更新温度趋势图
        #region 主版本采用真实时间刷新温度趋势图
        /// <summary>
        /// 将数据加入曲线并刷新图例
        /// </summary>
        /// <param name="infos"></param>
        public void updataSeriseTrend(SeriseDataInfo[] infos)
        {
            // Runs on the chart's UI thread. It appends each info's point, trims the series to the
            // rolling window and then refreshes every legend in the batch.
            if (infos == null)
            {
                return;
            }
            bool flagOverCount;
            foreach (SeriseDataInfo info in infos)
            {
                // A frame index of 0 or 1 on a series that already has more than two points clears
                // it, so a new run starts from an empty line.
                if (info.iFrameIndex <= 1 && info.series.Points.Count > 2)
                {
                    info.series.Points.Clear();
                }
                // The X value is the HH:mm:ss label string, and the Y value is the temperature.
                info.series.Points.AddXY(info.valueX, info.valueY);
                UC_Panel_trend.chart_Analysis_L0475.ResetAutoValues();
                flagOverCount = info.series.Points.Count > dataTrend.data_TrendSet.trendLineSet.iFrameCount;
                // With the rolling window on, the oldest points are removed until the count is no
                // more than iFrameCount. At 500 a series holding 501 points loses one. Without the
                // window, the line grows without limit.
                while (flagOverCount && dataTrend.data_TrendSet.trendLineSet.bActived)
                {
                    flagOverCount = info.series.Points.Count > dataTrend.data_TrendSet.trendLineSet.iFrameCount;
                    if (flagOverCount)
                    {
                        info.series.Points.RemoveAt(0);
                    }
                }
                UC_Panel_trend.chart_Analysis_L0475.Invalidate();
            }
            upDataLegendText(infos);
        }

        /// <summary>
        /// 创建线程更新信息升序列表
        /// </summary>
        public void CreateUpdataInfoManagerThread()
        {
            // Only trend-line windows get the mutex, the queues, the delegates and the consumer
            // thread. Marking it background keeps it from holding the process open, and the
            // instance itself is passed as the thread's argument.
            if (dataTrend.trendType != TrendType.TrendLine)
            {
                return;
            }
            upDataInfoMutex = new System.Threading.Mutex();
            list_UpdataInfo = new List<UpdataInfo>();
            list_SeriseDataInfo = new List<SeriseDataInfo>();
            List_serisesDataInfo = new List<SeriseDataInfo[]>();
            flagRealTimeChannel = checkContainsRealTimeChannel();
            addDataDel += new AddDataDelegate(updateChart);
            addSeriseDataDel += new AddSeriseDataDelegate(updataSeriseTrend);
            ThreadUpdata = new Thread(new ParameterizedThreadStart(ThreadUpdataInfo));
            ThreadUpdata.IsBackground = true;
            ThreadUpdata.Start(this);

        }

        /// <summary>
        /// Copies the list into an array and appends it as one batch under the mutex. An empty list
        /// is ignored, and any exception is dropped silently.
        /// </summary>
        public void AddUpdataInfoToList(List<SeriseDataInfo> sDataInfo)
        {
            if (sDataInfo.Count == 0)
            {
                return;
            }
            try
            {
                upDataInfoMutex.WaitOne();
                SeriseDataInfo[] infos = new SeriseDataInfo[sDataInfo.Count];
                int index = 0;
                foreach (SeriseDataInfo info in sDataInfo)
                {
                    infos[index] = info;
                    index++;
                }
                List_serisesDataInfo.Add(infos);
                upDataInfoMutex.ReleaseMutex();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 线程更新列表
        /// </summary>
        /// <param name="obj"></param>
        private void ThreadUpdataInfo(object obj)
        {
            // Consumer loop. It forces the rolling window for live channels, peeks at the first
            // batch under the mutex and posts it to the chart's UI thread, then removes it after a
            // short pause. When the queue runs empty after any batch has been posted,
            // setStartDrawTrend(true) is called.
            OperateTrend operateTrend = obj as OperateTrend;
            bool flagHadInvoke = false;
            while (m_bUpdate)
            {
                // With a live channel and the window off, it is switched on with 500 points,
                // frequency 1 and no cache mode, and drawing starts.
                if (flagRealTimeChannel && !dataTrend.data_TrendSet.trendLineSet.bActived)
                {
                    dataTrend.data_TrendSet.trendLineSet.bActived = true;
                    dataTrend.data_TrendSet.trendLineSet.iFrameCount = 500;
                    dataTrend.data_TrendSet.trendLineSet.iFrameFrequency = 1;
                    dataTrend.data_TrendSet.trendLineSet.bUserCacheMode = false;
                    m_bStart = true;
                }
                if (m_bStart && operateTrend.List_serisesDataInfo.Count > 0)
                {
                    DateTime d1 = System.DateTime.Now;
                    upDataInfoMutex.WaitOne();
                    SeriseDataInfo[] infos = operateTrend.List_serisesDataInfo[0];
                    upDataInfoMutex.ReleaseMutex();
                    if (operateTrend.UC_Panel_trend.chart_Analysis_L0475.InvokeRequired)
                    {
                        // BeginInvoke does not wait for the drawing. The array is captured by the
                        // delegate, so removing it from the queue afterwards does not affect the
                        // posted update.
                        operateTrend.UC_Panel_trend.chart_Analysis_L0475.BeginInvoke(new MethodInvoker(delegate()
                        {
                            updataSeriseTrend(infos);
                        }));
                    }
                    else
                    {
                        updataSeriseTrend(infos);
                    }
                    // Stays true once set, so every later empty queue calls
                    // setStartDrawTrend(true) again.
                    flagHadInvoke = true;
                    if (fm.dfm.flag_debug)
                    {
                        DateTime d2 = System.DateTime.Now;
                        TimeSpan t = d2 - d1;
                        string strDebugInfo = "FramIndex: " + infos[0].iFrameIndex.ToString() + "Frame: " + indexFrame.ToString() + " count :" + List_serisesDataInfo.Count.ToString() + " span : " + t.TotalMilliseconds.ToString();
                        if (operateTrend.fm.fd.label_debug_info.InvokeRequired)
                        {
                            operateTrend.fm.fd.label_debug_info.BeginInvoke(new MethodInvoker(delegate()
                            {
                                operateTrend.fm.aFunction.showDebugInfo(strDebugInfo, true);
                            }));
                        }
                        else
                        {
                            operateTrend.fm.aFunction.showDebugInfo(strDebugInfo, true);
                        }
                        indexFrame++;
                    }
                    // The 10 ms pause between batches limits posting to about 100 batches a
                    // second, less the time each takes.
                    Thread.Sleep(10);
                    // Removal takes the same mutex that AddUpdataInfoToList takes when it
                    // appends, so both threads change this list in turn.
                    upDataInfoMutex.WaitOne();
                    operateTrend.List_serisesDataInfo.RemoveAt(0);
                    upDataInfoMutex.ReleaseMutex();
                }
                if (flagHadInvoke)
                {
                    if (operateTrend.List_serisesDataInfo.Count == 0)
                    {
                        setStartDrawTrend(true);
                    }
                }
            }
        }
        /// <summary>
        /// 设置启动画图，初始化设置
        /// </summary>
        /// <param name="flagInitSet"></param>
        public void setStartDrawTrend(bool flagInitSet)
        {
            // Only trend lines are affected. Without cache mode drawing is on. With cache mode,
            // setStartDrawTrend(true) sets m_bStart to false, pausing after the queue drains, and
            // setStartDrawTrend(false) sets it to true.
            if (dataTrend.trendType == TrendType.TrendLine)
            {
                if (!dataTrend.data_TrendSet.trendLineSet.bUserCacheMode)
                {
                    m_bStart = true;
                    return;
                }
                if (flagInitSet)
                {
                    m_bStart = !dataTrend.data_TrendSet.trendLineSet.bUserCacheMode;
                    return;
                }
                m_bStart = dataTrend.data_TrendSet.trendLineSet.bUserCacheMode;

            }
        }
        #endregion

        #region 已经通过更新的定时器来控制，弃用之前用线程控制温度趋势图显示的方法
        /// <summary>
        /// 线程更新列表
        /// </summary>
        /// <param name="obj"></param>
        private void ThreadUpdataInfo1(object obj)
        {
            // Consumer for list_UpdataInfo. CreateUpdataInfoManagerThread starts ThreadUpdataInfo,
            // not this method. For the first request it runs addDataDel on the UI thread, shows
            // timing text, removes the request and sleeps 100 ms.
            OperateTrend operateTrend = obj as OperateTrend;
            while (m_bUpdate)
            {
                if (operateTrend.list_UpdataInfo.Count > 0)
                {
                    DateTime d1 = System.DateTime.Now;
                    UpdataInfo info = operateTrend.list_UpdataInfo[0];
                    object[] param = new object[]
                        {
                            info.iChannelID,
                            info.iLayerID,
                            info.flagCheck
                        };
                    // Invoke blocks this thread until the UI thread has finished updateChart for
                    // the request.
                    operateTrend.UC_Panel_trend.chart_Analysis_L0475.Invoke(addDataDel, param);
                    DateTime d2 = System.DateTime.Now;
                    TimeSpan t = d2 - d1;
                    string strDebugInfo = "Frame: " + indexFrame.ToString() + " count :" + list_UpdataInfo.Count.ToString() + " span : " + t.TotalMilliseconds.ToString();

                    if (operateTrend.fm.fd.label_debug_info.InvokeRequired)
                    {
                        operateTrend.fm.fd.label_debug_info.BeginInvoke(new MethodInvoker(delegate()
                        {
                            operateTrend.fm.aFunction.showDebugInfo(strDebugInfo);
                        }));
                    }
                    else
                    {
                        operateTrend.fm.aFunction.showDebugInfo(strDebugInfo);
                    }
                    indexFrame++;
                    operateTrend.list_UpdataInfo.Remove(info);
                    Thread.Sleep(100);
                }
            }
        }
        #endregion
        /// <summary>
        /// 显示关闭时，释放线程
        /// </summary>
        public void disposeThread()
        {
            try
            {
                // The flag ends the loop, which is given a second to end. Abort is also called in
                // case the thread is still asleep or blocked, and any exception from the abort is
                // ignored.
                m_bUpdate = false;
                if (ThreadUpdata != null)
                {
                    ThreadUpdata.Join(1000);
                    ThreadUpdata.Abort();
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
