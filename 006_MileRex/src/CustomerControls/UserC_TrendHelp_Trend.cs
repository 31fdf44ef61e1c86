/*
 * Shows the temperature rows of the curves on a trend chart and feeds fresh readings into that
 * chart's drawing tools. Each tracked item's Tag holds "chartSn|formSn". The methods split it to
 * find the chart and the analysis form, then read temperatures through fm.proFunction or LanlaBex.
 * They convert the readings with fm.aFunction.convertTempData, append or draw them through
 * fTrend.drawTools or usreContorl_panel_trend, and write them back into the list rows that carry
 * the same Tag. A curve's position in list_listView_data is its line index in the drawing tools,
 * so adding and deleting must keep the two in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MileRex.FrameWork;
using System.Runtime.InteropServices;
using MileRex.Data;
using MileRex.Analysis;
using MileRex.Component;
namespace MileRex.CustomerControls
{
    public partial class UserC_TrendHelp_Trend : UserControl
    {
        public short m_fileFlag = -1;//文件处理标志，0加载文件，1保存图像，2保存备份文件，3导出Excel，4导出Txt
        /// <summary>
        /// Copied once from the FormTrend in the constructor, so later changes there are not seen
        /// here. The double-click handler acts only on values 1 and 2, while insertListViewItem
        /// reads fTrend.m_ChannelFlag directly.
        /// </summary>
        public int m_ChannelFlag = -1;//温度查看方式标志，0图像模式，1点模式，2线模式
        /// <summary>
        /// Copied from the FormTrend at construction. button_save_Click applies the new interval to
        /// the own analysis form for 1 and to every form in fm.dfm.formsList for 2.
        /// </summary>
        public int m_ChartFlag = -1;//图表标志，1,单个图表，  2,多个图表
        /// <summary>
        /// Palette of line colours, filled with five entries by initLineDefaultColor.
        /// deleteTrendData appends the colour of each removed row back, so entries can repeat.
        /// </summary>
        public List<Color> LineDefaultColor;
        /// <summary>
        /// Analysis form taken from the FormTrend. The single-chart paths (getSTrendPointData,
        /// getTrendData, getMinuendData) read its ca temperatures, and some of them overwrite those
        /// temperatures.
        /// </summary>
        private FormAnalysis fAnalysis;
        public FormAnalysis fAnalysis_T;
        private FormMain fm;
        MileRex.Component.FormTrend fTrend;
        /// <summary>
        /// Forms compared side by side in getStaticImageData, which collects one value per form in
        /// this order and sizes its value array by Count.
        /// </summary>
        public List<FormAnalysis> list_fAnalysis_select = new List<FormAnalysis>();
        /// <summary>
        /// Chart serials currently shown. deleteTrendData removes a serial, and insertListViewItem
        /// does nothing for a serial that is not listed.
        /// </summary>
        public List<String> list_ChartSn = new List<String>();
        /// <summary>
        /// One cloned item per drawn curve, with a Tag of the form "chartSn|formSn". Its position
        /// in this list is the curve's index in fTrend.drawTools. That is why modifiedChart,
        /// updataTrendData and deleteTrendData count positions here, not in listView_data.
        /// </summary>
        public List<ListViewItem> list_listView_data = new List<ListViewItem>();
        /// <summary>
        /// When true, getTrendPointData stores readings instead of appending them, and
        /// updataListViewSubtractionItemData plots the difference of the first two and writes it
        /// into the fifth list row.
        /// </summary>
        public bool flag_subtraction;//采集相减

        /// <summary>
        /// Result of the last validation of the rate box. It is set by
        /// textBox_showDataInv_Validating and checked by button_save_Click, so the box must have
        /// been validated before saving.
        /// </summary>
        private int returnshowDataInv=0;
        /// <summary>
        /// InitializeComponent runs first so the list view exists before anything else touches it.
        /// The FormTrend passed in must already have fm and fAnalysis set, because both are copied
        /// here and never re-read.
        /// </summary>
        public UserC_TrendHelp_Trend(MileRex.Component.FormTrend fTrend)
        {
            InitializeComponent();
            this.fTrend = fTrend;
            this.fm = fTrend.fm;
            this.fAnalysis = fTrend.fAnalysis;
            m_ChannelFlag = fTrend.m_ChannelFlag;
            m_ChartFlag = fTrend.m_ChartFlag;
            initLineDefaultColor();
        }
        /// <summary>
        /// Replaces the palette with a fresh list of red, blue, green, purple and black, in that
        /// order. Calling it again drops any colours that deleteTrendData had returned.
        /// </summary>
        public void initLineDefaultColor()
        {
            this.LineDefaultColor = new List<Color>();
            Color co1 = Color.FromArgb(255, 0, 0);
            addColorItem(co1);
            Color co2 = Color.FromArgb(0, 0, 255);
            addColorItem(co2);
            Color co3 = Color.FromArgb(0, 255, 0);
            addColorItem(co3);
            Color co4 = Color.FromArgb(128, 0, 255);
            addColorItem(co4);
            Color co5 = Color.FromArgb(0, 0, 0);
            addColorItem(co5);
        }
        /// <summary>
        /// Appends without a duplicate check, so a colour returned twice appears twice.
        /// </summary>
        public void addColorItem(Color colorAdd)
        {
            this.LineDefaultColor.Add(colorAdd);
        }
        /// <summary>
        /// List.Remove drops only the first equal entry and leaves the list unchanged when none
        /// matches.
        /// </summary>
        public void deleteColorItem(Color colorDel)
        {
            this.LineDefaultColor.Remove(colorDel);
        }
        /// <summary>
        /// Double-clicking a row opens a colour picker. In point mode only that row is recoloured
        /// and the colour is stored through the FormTrend. In line mode every row of the curve is
        /// recoloured together and the drawn curve is repainted.
        /// </summary>
        private void listView_data_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = 0;
            int focusedIndex = ((ListView)sender).FocusedItem.Index;
            ListView objListView = (ListView)sender;
            string chartSn = "";
            // A double-click on empty space below the rows hits no item and changes nothing.
            if (objListView.GetItemAt(e.X, e.Y) == null)
            {
                return;
            }
            index = objListView.GetItemAt(e.X, e.Y).Index;
            listView_data.Items[index].Focused = false;
            ColorDialog colorDialog = new ColorDialog();
            // With AnyColor false the dialog offers only its basic colour set.
            colorDialog.AnyColor = false;
            switch (m_ChannelFlag)
            {
                // Point mode recolours just the clicked row, then passes the row's trimmed Tag
                // text to saveColorForS as the serial. The inner switch on the Tag takes no action
                // for any value.
                case 1:
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        listView_data.Items[index].ForeColor = colorDialog.Color;
                        chartSn = listView_data.Items[index].Tag.ToString().Trim();
                        switch (listView_data.Items[index].Tag.ToString().Trim())
                        {
                            case "maxTemp":
                                break;
                            case "minTemp":
                                break;
                            default:
                                break;
                        }
                        fTrend.saveColorForS(chartSn, colorDialog.Color);
                        
                    }
                    break;
                // Line mode treats all rows sharing the clicked row's colour as one curve, since
                // the rows of a curve share a ForeColor.
                case 2:
                    if (colorDialog.ShowDialog() == DialogResult.OK)
                    {
                        Color listViewItemColor = listView_data.Items[index].ForeColor;
                        // The curve index is looked up before the rows are recoloured. After the
                        // loop below, the old colour would no longer be found in the list.
                        int listViewItemIndex = this.getItemIndex(listViewItemColor);
                        foreach (ListViewItem li in listView_data.Items)
                        {
                            if (li.ForeColor == listViewItemColor)
                            {
                                li.ForeColor = colorDialog.Color;
                            }
                        }
                        // With subtraction on, the fifth row (index 4) is the difference row, and
                        // its colour goes to drawn curve 0 rather than to the colour's position.
                        if (index == 4 && flag_subtraction == true)
                        {
                            // The bitmap returned by drawTools is cloned, so the panel holds its
                            // own copy of the image.
                            fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Bitmap)fTrend.drawTools.SetColor(0, colorDialog.Color).Clone();
                        }
                        else
                        {
                            fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Bitmap)fTrend.drawTools.SetColor(listViewItemIndex, colorDialog.Color).Clone();
                        }                        
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Counts distinct row colours in their order of first appearance and returns the position
        /// of the given colour. For example, rows red, red, blue, blue and green give 1 for blue. A
        /// colour not present returns the number of distinct colours, here 3 for yellow, and an
        /// empty list returns 0.
        /// </summary>
        public int getItemIndex(Color color)
        {
            if (this.listView_data.Items.Count == 0)
            {
                return 0;
            }
            List<Color> colorList = new List<Color>();
            int colorCount = 0;
            foreach (ListViewItem li in this.listView_data.Items)
            {
                if (!colorList.Contains(li.ForeColor))
                {
                    colorList.Add(li.ForeColor);
                    if (color == li.ForeColor)
                    {
                        return colorCount;
                    }
                    colorCount++;
                }
            }
            colorList = null;
            return colorCount;
        }

        /// <summary>
        /// Saves the display rate as an interval for the analysis forms. It first asks fm.epv
        /// whether the stored validation result allows saving, and a non-zero answer shows the
        /// error and stops.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            int iF = fm.epv.DataSaveViliating(returnshowDataInv);
            if (iF != 0)
            {
                fm.epv.getDataErroShow(e);
                return;
            }
            int showDataInv = Convert.ToInt32(this.textBox_showDataInv.Text);
            // Integer division turns the rate into an interval: 4 gives 250 and 3 gives 333, with
            // the remainder dropped.
            int trendInterv = Convert.ToInt32(1000 / showDataInv);
            // Chart mode 1 updates only this trend's analysis form. Mode 2 updates every form in
            // fm.dfm.formsList. Any other value saves nothing.
            switch (this.m_ChartFlag)
            {
                case 1:
                    fAnalysis.dcl.trendInterv = trendInterv;
                    break;
                case 2:
                    foreach (FormAnalysis fAnalysis_select in fm.dfm.formsList)
                    {
                        fAnalysis_select.dcl.trendInterv = trendInterv;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the empty-input and bad-format messages in the current system language; the
        /// bad-format message is passed for both of the last two arguments. The integer result is
        /// kept for button_save_Click.
        /// </summary>
        private void textBox_showDataInv_Validating(object sender, CancelEventArgs e)
        {
            string nullMessage = fm.ds.sysytemsurpluslang("enterData", fm.dfm.systemLanguage);
            string formatMessage = fm.ds.sysytemsurpluslang("incorrectformat", fm.dfm.systemLanguage);
            this.returnshowDataInv = fm.epv.validatingInt(textBox_showDataInv, nullMessage, formatMessage, formatMessage);
        }
        /// <summary>
        /// deleteFlag chooses between the delete path and the refresh path for the given chart
        /// serial.
        /// </summary>
        public void upDataImage(Boolean deleteFlag, FormAnalysis fAnalysis, string chartSn)
        {
            if (deleteFlag == true)
            {
                this.updataImage_delete(chartSn, fAnalysis);
            }
            else
            {
                this.upDataImage_modified(chartSn, fAnalysis);
            }
        }
        /// <summary>
        /// 删除一个插件，数据清零
        /// </summary>
        public int updataImage_delete(string chartSn, FormAnalysis fAnalysis)
        {
            // chartSn must be a key of chartInfoDic, because the indexer throws otherwise, unlike
            // upDataImage_modified, which returns early. For a point chart the max temperatures of
            // all listed curves are re-read through getPointData. The method then returns
            // deletChart's value, which is 0.
            switch ((int)fAnalysis.dg.chartInfoDic[chartSn].chart_id)
            {
                case (int)ChartModel.STEMP:
                    getPointData();
                    break;
                case (int)ChartModel.LINETEMP://线
                    break;
                case (int)ChartModel.TRENDTEMP://趋势点
                    break;
                default:
                    break;
            }
            return this.deletChart(chartSn);
        }
        public void upDataImage_modified(string chartSn, FormAnalysis fAnalysis)
        {
            // An unknown serial leaves the chart and the list untouched.
            if (!fAnalysis.dg.chartInfoDic.ContainsKey(chartSn))
            {
                return;
            }
            float[] lineTemp;
            ChartInfo m_chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            // The chart info and the form's analysis parameters are passed by reference before any
            // temperature is read for the switch below.
            ChartAnalysis.GetAnalysisParaTest(ref m_chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.m_pRegion);
            switch ((int)fAnalysis.dg.chartInfoDic[chartSn].chart_id)
            {
                // Point chart: the max temperature of every listed curve is drawn as curve 0.
                case (int)ChartModel.STEMP:
                    lineTemp = this.getPointData();
                    fTrend.usreContorl_panel_trend.upDataImage(lineTemp, 0);
                    break;
                // Line chart: the curve index is the serial's position in list_listView_data. The
                // line values, the vernier and the list rows are then refreshed in that order.
                case (int)ChartModel.LINETEMP:
                    int currentLine = modifiedChart(chartSn);
                    lineTemp = getLineData(fAnalysis, chartSn);
                    this.fTrend.usreContorl_panel_trend.upDataImage(lineTemp, currentLine);
                    this.fTrend.usreContorl_panel_trend.upDataVernierImage(fAnalysis, chartSn, currentLine);
                    this.upDataListViewItemData(fAnalysis, chartSn);
                    break;
                case (int)ChartModel.TRENDTEMP:
                    currentLine = modifiedChart(chartSn);
                    lineTemp = getLineData(fAnalysis, chartSn);
                    this.fTrend.usreContorl_panel_trend.upDataImage(lineTemp, currentLine);
                    this.fTrend.usreContorl_panel_trend.upDataVernierImage(fAnalysis, chartSn, currentLine);
                    this.upDataListViewItemData(fAnalysis, chartSn);
                    break;
                // For the literal chart ids 3 to 5, rangeRatio is resized to fTrend.axisCount
                // entries. GetReportRange then fills the min, max and average together with the
                // ratios, and the panel draws them as a histogram.
                case 3:
                case 4:
                case 5:
                    fAnalysis.ca.rangeRatio = new float[fTrend.axisCount];
                    LanlaBex.GetReportRange(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara,
                        ref fAnalysis.ca.minTemp, ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp, fAnalysis.ca.m_pRegion,
                        fAnalysis.ca.m_TempRanLow, fAnalysis.ca.m_TempRanHigh, fTrend.axisCount, fAnalysis.ca.rangeRatio, null, null);
                    fTrend.usreContorl_panel_trend.SetHistogramTemps(fAnalysis.ca.maxTemp, fAnalysis.ca.minTemp);
                    fTrend.usreContorl_panel_trend.upDataImage(fAnalysis.ca.rangeRatio, 0);
                    fTrend.usreContorl_panel_trend.updateHistogramColor();
                    break;
                default:
                    break;
            }
            // Runs for every chart type, including unmatched ones, and shows whatever max, min and
            // average the form's ca holds at this point.
            fTrend.showTempInfo(fAnalysis.ca.maxTemp, fAnalysis.ca.minTemp, fAnalysis.ca.aveTemp);
        }
        /// <summary>
        /// Returns the position of the first tracked item with this serial. When no item matches it
        /// returns Count, so with three items a missing serial gives 3, one past the last curve.
        /// </summary>
        public int modifiedChart(string chartSn)
        {
            int i = 0;
            foreach (ListViewItem li in this.list_listView_data)
            {
                if (chartSn == this.getListViewItemSn(li))
                {
                    break;
                }
                i++;
            }
            return i;
        }
        public int deletChart(string chartSn)
        {
            int i = 0;
            return i;
        }
        /// <summary>
        /// Calls getTrendData for the chart with flag -1, then returns the form's ca.lineTemps
        /// array as it stands afterwards, without copying it.
        /// </summary>
        public float[] getLineData(FormAnalysis fAnalysis, string chartSn)
        {
            this.fm.proFunction.getTrendData(fAnalysis.formIndex, chartSn, (short)-1);
            return fAnalysis.ca.lineTemps;
        }

        /// <summary>
        /// Walks the tracked items and collects the max temperature of each, but only when
        /// fTrend.m_file_dataFlag is 0; otherwise the list passed to convertLineTempData stays
        /// empty. Each item's Tag must contain '|'.
        /// </summary>
        public float[] getPointData()
        {
            string IRChannel;
            string tempChartSn = "-1";
            string fAnalysis_formSn = "fAnalysis_formSn";
            Color initColor = Color.Red;
            ColorConverter colorConvertor = new ColorConverter();
            List<float> maxTempList = new List<float>();
            FormAnalysis tempfAnalysis;
            foreach (ListViewItem li in list_listView_data)
            {
                IRChannel = li.Text;
                int p = IRChannel.IndexOf('_');
                if (p < 0)
                {
                    p = IRChannel.IndexOf(' ');
                }
                p = li.Tag.ToString().IndexOf('|');
                tempChartSn = li.Tag.ToString().Substring(0, p).Trim();
                fAnalysis_formSn = li.Tag.ToString().Substring(p + 1, li.Tag.ToString().Length - p - 1).Trim().ToString();
                // The value kind comes from the item text. For a text without '_', getDataType
                // also replaces the serial with the whole text.
                short analysisFlag = getDataType(IRChannel, ref tempChartSn);
                tempfAnalysis = this.fm.proFunction.getFormAnalysis(fAnalysis_formSn);
                // The max is read from the form that getTrendData returns, not from the one looked
                // up by serial.
                tempfAnalysis = this.fm.proFunction.getTrendData(tempfAnalysis.formIndex, tempChartSn, analysisFlag);
                if (fTrend.m_file_dataFlag == 0)
                {
                    maxTempList.Add(tempfAnalysis.ca.maxTemp);
                }
            }
            return this.fm.proFunction.convertLineTempData(maxTempList);
        }

        /// <summary>
        /// Appends the newest reading of each tracked curve to the trend image. Items whose form
        /// serial is not found are skipped and do not count as curves, so dataCount is the curve
        /// index among found forms only. The trend time label is set from the first found curve.
        /// </summary>
        public void getTrendPointData() {
            string IRChannel;
            string tempChartSn = "-1";
            string fAnalysis_formSn = "fAnalysis_formSn";
            Color initColor = Color.Red;
            ColorConverter colorConvertor = new ColorConverter();
            List<float> maxTempList = new List<float>();
            FormAnalysis tempfAnalysis;
            int dataCount = 0;
            float[] lineTemp;
            Bitmap data = null;
            float[] tempData = new float[3];
            float[] dataSubtraction = new float[2];
            foreach (ListViewItem li in list_listView_data)
            {
                IRChannel = li.Text;
                int p = IRChannel.IndexOf('_');
                if (p < 0)
                {
                    p = IRChannel.IndexOf(' ');
                }
                p = li.Tag.ToString().IndexOf('|');
                tempChartSn = li.Tag.ToString().Substring(0, p).Trim();
                fAnalysis_formSn = li.Tag.ToString().Substring(p + 1, li.Tag.ToString().Length - p - 1).Trim().ToString();
                short analysisFlag = getDataType(IRChannel, ref tempChartSn);
                tempfAnalysis = this.fm.proFunction.getFormAnalysis(fAnalysis_formSn);
                if (tempfAnalysis != null)
                {
                    tempfAnalysis = this.fm.proFunction.getTrendData(tempfAnalysis.formIndex, tempChartSn, analysisFlag);
                    // Without any AD count, and with playMode other than 2, the label shows the
                    // system time. Otherwise the first curve's play frame number, divided by
                    // speedNums, is shown as hours, minutes and seconds.
                    if ((tempfAnalysis.ca.m_adCount < 1) && (tempfAnalysis.dcl.playMode != 2))
                    {
                        this.fTrend.drawTools.SetTrendInfo(DateTime.Now.ToLongTimeString());
                    }
                    else
                    {
                        if (dataCount == 0)
                        {
                            int nNowAdNo = 0;
                            if (tempfAnalysis.dcl.speedNums != 0)
                                nNowAdNo = (LanlaBex.GetIrNowPlayAdNo(tempfAnalysis.formIndex)) / Convert.ToInt32(tempfAnalysis.dcl.speedNums);
                            // Example: 3725 seconds gives 3725 / 3600 = 1 hour, (3725 / 60) % 60 =
                            // 2 minutes and 3725 % 60 = 5 seconds, shown as "1:02:05". Hours wrap
                            // at 24, and a speedNums of 0 leaves the value at 0, shown as
                            // "0:00:00".
                            int nowHour = (nNowAdNo / 3600) % 24;
                            int nowMin = (nNowAdNo / 60) % 60;
                            int nowSecond = (nNowAdNo) % 60;
                            this.fTrend.drawTools.SetTrendInfo(nowHour.ToString() + ":" + nowMin.ToString("d2") + ":" + nowSecond.ToString("d2"));
                        }
                    }
                    // The converted triple is in the order max, min, average, matching
                    // analysisFlag 0, 1 and 2.
                    lineTemp = ConvertTrendData(tempfAnalysis.ca.maxTemp, tempfAnalysis.ca.minTemp, tempfAnalysis.ca.aveTemp);
                    string recordTime = fTrend.userControl_panel_trendHelp.GetRecordTime(tempfAnalysis, dataCount);
                    // analysisFlag picks the value appended to curve dataCount. In subtraction
                    // mode the value is stored instead, and dataSubtraction has two slots, so only
                    // the first two curves fit.
                    switch (analysisFlag)
                    {
                        case 0:
                            if (flag_subtraction == false)
                            {
                                data = fTrend.drawTools.AppendData(dataCount, recordTime, lineTemp[0]);
                            }
                            else
                            {
                                dataSubtraction[dataCount] = lineTemp[0];
                            }
                            // tempData is shared across all items and never reset, so each slot
                            // keeps the value of the last item with that kind.
                            // upDataListViewItemData then writes every slot into the rows of this
                            // serial.
                            tempData[0] = fm.aFunction.convertTempData(fm.dfm.tempFormat, tempfAnalysis.ca.maxTemp, false);
                            break;
                        case 1:
                            if (flag_subtraction == false)
                            {
                                data = fTrend.drawTools.AppendData(dataCount, GetRecordTime(tempfAnalysis, dataCount), lineTemp[1]);
                            }
                            else
                            {
                                dataSubtraction[dataCount] = lineTemp[1];
                            }
                            tempData[1] = fm.aFunction.convertTempData(fm.dfm.tempFormat, tempfAnalysis.ca.minTemp, false);
                            break;
                        case 2:
                            if (flag_subtraction == false)
                            {
                                data = fTrend.drawTools.AppendData(dataCount, GetRecordTime(tempfAnalysis, dataCount), lineTemp[2]);
                            }
                            else
                            {
                                dataSubtraction[dataCount] = lineTemp[2];
                            }
                            tempData[2] = fm.aFunction.convertTempData(fm.dfm.tempFormat, tempfAnalysis.ca.aveTemp, false);
                            break;
                        default:
                            break;
                    }
                    upDataListViewItemData(tempData, tempChartSn);
                    dataCount++;
                }
            }
            // The difference update runs after the loop, when both stored readings are present,
            // and it sets its own image.
            updataListViewSubtractionItemData(dataSubtraction);
            // data stays null when nothing was appended, for example in subtraction mode or with
            // no found forms. The panel then keeps its current image.
            if (data == null) {
                return;
            }
            this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Bitmap)data.Clone();
        }
        /// <summary>
        /// Single-chart trend update. It reads the whole channel when fTrend.chartSn is "-1" and
        /// the chart's data otherwise. When fm.dfm.addNewFunction is set, the values go through the
        /// subtraction of getTrendData.
        /// </summary>
        public void getSTrendPointData(DataTrendSet dataTrendSet)
        {
            //获取最大最小值
            if (this.fTrend.chartSn == "-1")
            {
                fAnalysis.ca.maxTemp = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, null);
                fAnalysis.ca.minTemp = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, null);
                fAnalysis.ca.aveTemp = LanlaBex.GetIrChannelAveTemp(fAnalysis.formIndex);
            }
            else
            {
                fm.proFunction.getTrendData(fTrend.fAnalysis, fTrend.chartSn);
            }
            float[] lineTemp;
            if (fm.dfm.addNewFunction == true)
            {
                lineTemp = getTrendData(dataTrendSet);
            }
            else
            {
                lineTemp = ConvertTrendData(fAnalysis.ca.maxTemp, fAnalysis.ca.minTemp, fAnalysis.ca.aveTemp);
            }
            int dataCount = 0;
            // Same time-label rule as in getTrendPointData, but dataCount holds the play position
            // in seconds here, not a curve count.
            if ((fAnalysis.ca.m_adCount < 1) && (fAnalysis.dcl.playMode != 2))
            {
                this.fTrend.drawTools.SetTrendInfo(DateTime.Now.ToLongTimeString());
            }
            else
            {
                if (fAnalysis.dcl.speedNums != 0)
                    dataCount = (LanlaBex.GetIrNowPlayAdNo(fAnalysis.formIndex))/Convert.ToInt32(fAnalysis.dcl.speedNums);
                int nowHour = (dataCount / 3600) % 24;
                int nowMin = (dataCount / 60) % 60;
                int nowSecond = (dataCount) % 60;
                this.fTrend.drawTools.SetTrendInfo(nowHour.ToString() + ":" + nowMin.ToString("d2") + ":" + nowSecond.ToString("d2"));
            }

            // Curve 0 receives the max and curve 1 the min, each stamped with its curve's current
            // line. Both appends update drawTools, and the image shown is the one from the second
            // append; the average is not drawn.
            this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Bitmap)fTrend.drawTools.AppendData(0, GetRecordTime(fAnalysis, fTrend.drawTools.m_CurveInfos[0].m_currentLine), lineTemp[0]).Clone();
            this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Bitmap)fTrend.drawTools.AppendData(1, GetRecordTime(fAnalysis, fTrend.drawTools.m_CurveInfos[1].m_currentLine), lineTemp[1]).Clone();
        }
        /// <summary>
        /// Returns own and reference values combined by minuendflag. -1 returns the own values, 0
        /// subtracts the reference from them and 1 subtracts them from the reference. Any other
        /// flag leaves three zeros. For example, with flag 0, an own max of 40 and a reference of
        /// 35, maxTemp becomes 5 before conversion.
        /// </summary>
        public float[] getTrendData(DataTrendSet dataTrendSet)
        {
            float[] originalityData = new float[3];
            float[] minuendData = new float[3];
            // The own values are copied before getMinuendData runs, because that call can refresh
            // the form's ca with the reference chart's values.
            originalityData = getOriginalityData(fAnalysis);
            minuendData = getMinuendData(dataTrendSet);
            float[] temp = new float[3];
            switch (dataTrendSet.minuendflag)
            {
                case -1:
                    temp = originalityData;
                    break;
                case 0:
                    // For flags 0 and 1 the difference is also written back into the form's ca, so
                    // later readers of maxTemp, minTemp and aveTemp see the difference.
                    fAnalysis.ca.maxTemp = temp[0] = originalityData[0] - minuendData[0];
                    fAnalysis.ca.minTemp = temp[1] = originalityData[1] - minuendData[1];
                    fAnalysis.ca.aveTemp = temp[2] = originalityData[2] - minuendData[2];
                    break;
                case 1:
                    fAnalysis.ca.maxTemp = temp[0] = minuendData[0] - originalityData[0];
                    fAnalysis.ca.minTemp = temp[1] = minuendData[1] - originalityData[1];
                    fAnalysis.ca.aveTemp = temp[2] = minuendData[2] - originalityData[2];
                    break;
                default:
                    break;

            }
            temp = ConvertTrendData(temp[0], temp[1], temp[2]);
            return temp;
        }
        /// <summary>
        /// Gives the values to subtract. A null set or a null form gives three zeros. Compare flag
        /// 0 repeats tempDiff three times. Flag 1 reads the reference chart, but only if it exists
        /// and is a point chart, and otherwise keeps the zeros.
        /// </summary>
        public float[] getMinuendData(DataTrendSet dataTrendSet)
        {
            float[] data = new float[3];
            if (dataTrendSet == null || fAnalysis == null)
            {
                return data;
            }
            switch (dataTrendSet.compareflag)
            {
                case 0:
                    data = new float[3] { dataTrendSet.tempDiff, dataTrendSet.tempDiff, dataTrendSet.tempDiff };
                    break;
                case 1:
                    if (!fAnalysis.dg.chartInfoDic.ContainsKey(dataTrendSet.chartSn))
                    {
                        break;
                    }
                    if ((int)fAnalysis.dg.chartInfoDic[dataTrendSet.chartSn].chart_id != (int)ChartModel.STEMP)
                    {
                        break;
                    }
                    // Refreshes fTrend.fAnalysis with the reference chart, then reads fAnalysis.
                    // The constructor copied both references from the same FormTrend.
                    fm.proFunction.getTrendData(fTrend.fAnalysis, dataTrendSet.chartSn);
                    data = getOriginalityData(fAnalysis);
                    break;
                default:
                    break;

            }
            return data;
        }
        /// <summary>
        /// Copies max, min and average into a new array in that order, unconverted, so later
        /// changes to ca do not alter it.
        /// </summary>
        public float[] getOriginalityData(FormAnalysis fAnalysis)
        {
            float[] data = new float[3];
            data[0] = fAnalysis.ca.maxTemp;
            data[1] = fAnalysis.ca.minTemp;
            data[2] = fAnalysis.ca.aveTemp;
            return data;
        }
        /// <summary>
        /// Converts max, min and average into the display temperature format set in
        /// fm.dfm.tempFormat, keeping indexes 0, 1 and 2.
        /// </summary>
        public float[] ConvertTrendData(float maxTemp, float minTemp, float avgTemp)
        {
            float[] buf = new float[3];
            buf[0] = fm.aFunction.convertTempData(fm.dfm.tempFormat, maxTemp, false);
            buf[1] = fm.aFunction.convertTempData(fm.dfm.tempFormat, minTemp, false);
            buf[2] = fm.aFunction.convertTempData(fm.dfm.tempFormat, avgTemp, false);
            return buf;
        }
        /// <summary>
        /// Matches case-insensitively, and later checks win, so a text containing both "maxtemp"
        /// and "avertemp" gives 2. A text with none of the three gives -1.
        /// </summary>
        public short getDataType(string IRChannel, ref string chartSn)
        {
            short analysisFlag = -1;
            if (IRChannel.ToLower().Contains("maxtemp"))
            {
                analysisFlag = 0;
            }
            if (IRChannel.ToLower().Contains("mintemp"))
            {
                analysisFlag = 1;
            }
            if (IRChannel.ToLower().Contains("avertemp"))
            {
                analysisFlag = 2;
            }
            // A text without '_' is treated as a whole-channel entry, and its text replaces the
            // serial.
            if (!IRChannel.ToLower().Contains("_"))
            {
                chartSn = IRChannel;
            }
            return analysisFlag;
        }
        /// <summary>
        /// Refreshes every tracked curve in place, using its list position as the curve index and
        /// passing true so the rows are updated rather than created.
        /// </summary>
        public void updataTrendData(FormAnalysis fAnalysis_T)
        {
            int index = 0;
            foreach (ListViewItem li in list_listView_data)
            {
                this.getStaticImageData(fAnalysis_T, li, index, true);
                index++;
            }
        }
        public void upDataDisTibutingImage()
        {
            foreach (ListViewItem li in list_listView_data)
            {
                this.upDataDistributingData(li);
            }
        }
        /// <summary>
        /// Finds the curve's form by the serial in its Tag, fetches it again by that form's
        /// formIndex, and redraws the chart through upDataImage_modified.
        /// </summary>
        public void upDataDistributingData(ListViewItem li)
        {
            string IRChannel;
            string tempChartSn = "-1";
            string fAnalysis_formSn = "fAnalysis_formSn";
            IRChannel = li.Text;

            FormAnalysis tempfAnalysis;
            int p = IRChannel.IndexOf('_');

            p = li.Tag.ToString().IndexOf('|');
            tempChartSn = li.Tag.ToString().Substring(0, p).Trim();
            fAnalysis_formSn = li.Tag.ToString().Substring(p + 1, li.Tag.ToString().Length - p - 1).Trim();
            tempfAnalysis = this.fm.proFunction.getFormAnalysis(fAnalysis_formSn);
            tempfAnalysis = this.fm.proFunction.getFormAnalysis(tempfAnalysis.formIndex);
            this.upDataImage_modified(tempChartSn, tempfAnalysis);
        }
        /// <summary>
        /// Removes every curve and row of a chart serial. Each matching item's colour goes back to
        /// the palette, once per item, so a colour can be added more than once.
        /// </summary>
        public void deleteTrendData(FormAnalysis fAnalysis_T, string chartSn)
        {
            List<int> index = new List<int>();
            List<string> objTempList = new List<string>();
            int indexCount = 0;
            if (list_ChartSn.Contains(chartSn))
            {
                list_ChartSn.Remove(chartSn);
            }
            foreach (ListViewItem li in list_listView_data)
            {
                if (chartSn == this.getListViewItemSn(li))  
                {
                    if (!objTempList.Contains(chartSn))
                    {
                        objTempList.Add(chartSn);
                    }
                    // The curve index is the item's position among the curves still drawn.
                    this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Bitmap)fTrend.drawTools.DeleteLine(indexCount).Clone();
                    Color color = li.ForeColor;
                    this.addColorItem(color);
                    continue;
                }
                // Only non-matching items advance indexCount, because each DeleteLine shifts later
                // curves down. With items A, B, A, deleting A calls DeleteLine(0) and then
                // DeleteLine(1).
                indexCount++;
            }
            foreach (string objChartSn in objTempList)
            {
                // Both removal loops run backwards, so removing an entry does not shift the ones
                // not yet checked.
                for (int i = listView_data.Items.Count - 1; i >= 0; i--)
                {
                    ListViewItem li = listView_data.Items[i];
                    if (objChartSn == this.getListViewItemSn(li))
                    {
                        this.listView_data.Items.Remove(li);
                    }
                }
                for (int n = list_listView_data.Count - 1; n >= 0; n--)
                {
                    ListViewItem li = list_listView_data[n];
                    if (objChartSn == this.getListViewItemSn(li))
                    {
                        this.list_listView_data.Remove(li);
                    }
                }
            }
            this.listView_data.Refresh();
        }
        /// <summary>
        /// Builds one curve from a listed item across all forms in list_fAnalysis_select, one value
        /// per form, and draws it at the given index. It then either updates the item's rows or
        /// creates them with the summary value. It returns the serial, or "-1" for a whole-channel
        /// item.
        /// </summary>
        public string getStaticImageData(FormAnalysis fAnalysis_T, ListViewItem li, int index, bool modifiedFlag)
        {
            string IRChannel;
            string tempChartSn = "-1";
            int dataCount = 0;
            ColorConverter colorConvertor = new ColorConverter();
            bool chartFlag = true;
            float[] maxValue = new float[3] { 0, 0, 0 };
            int sum = list_fAnalysis_select.Count;
            int currentcol = 0;

            float[] temp = new float[sum];
            IRChannel = li.Text;
            int p = IRChannel.IndexOf('_');

            p = li.Tag.ToString().IndexOf('|');
            tempChartSn = li.Tag.ToString().Substring(0, p).Trim();
            string fAnalysis_formSn = li.Tag.ToString().Substring(p + 1, li.Tag.ToString().Length - p - 1).Trim().ToString();
            short analysisFlag = fTrend.userControl_panel_trendHelp.getDataType(IRChannel, ref tempChartSn);
            if (!IRChannel.ToLower().Contains("_"))
            {
                chartFlag = false;
            }
            foreach (FormAnalysis fAnalysis_select in list_fAnalysis_select)
            {
                if (!chartFlag)
                {
                    // A whole-channel item reads the form's channel temperatures. A chart item
                    // instead needs the chart to exist on fAnalysis_T.
                    this.fm.proFunction.getChannelMaxMinTemp(fAnalysis_select, analysisFlag);
                }
                else
                {
                    if (!fAnalysis_T.dg.chartInfoDic.ContainsKey(tempChartSn))
                    {
                        // A skipped form does not advance currentcol, so the trailing slots of
                        // temp stay 0. With three forms and the second skipped, temp is [a, c, 0],
                        // and the zero is drawn and summarised with the rest.
                        continue;
                    }
                    if (fAnalysis_select != null)
                    {
                        this.fm.proFunction.getTrendData(fAnalysis_T, fAnalysis_select, tempChartSn);
                    }
                }
                maxValue = ConvertTrendData(fAnalysis_select.ca.maxTemp, fAnalysis_select.ca.minTemp, fAnalysis_select.ca.aveTemp);
                switch (analysisFlag)
                {
                    case 0:
                        maxValue[0] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis_select.ca.maxTemp, false);
                        temp[currentcol] = maxValue[0];
                        break;
                    case 1:
                        maxValue[1] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis_select.ca.minTemp, false);
                        temp[currentcol] = maxValue[1];
                        break;
                    case 2:
                        maxValue[2] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis_select.ca.aveTemp, false);
                        temp[currentcol] = maxValue[2];
                        break;
                    default:
                        break;
                }
                
                currentcol++;
            }
            this.fTrend.usreContorl_panel_trend.upDataImage(temp, index);
            // Summarises the per-form values into max, min and average. With modifiedFlag false,
            // only the one matching the item's value kind is used for the new rows.
            float[] temp2 = getDataItem(temp);
            if (modifiedFlag)
            {
                upDataListViewItemData(temp2, tempChartSn);
            }
            else
            {
                float[] temp1 = new float[1];
                switch (analysisFlag)
                {
                    case 0:
                        temp1[0] = temp2[0];
                        break;
                    case 1:
                        temp1[0] = temp2[1];
                        break;
                    case 2:
                        temp1[0] = temp2[2];
                        break;
                    default:
                        break;
                }
                this.fTrend.userControl_panel_trendHelp.creatListViewItems(temp1, li, analysisFlag);
            }
            dataCount++;
            if (!chartFlag)
            {
                tempChartSn = "-1";
            }
            return tempChartSn;
        }

        /// <summary>
        /// Adds the clone to the helper panel's curve list and the line to drawTools in one step,
        /// keeping list positions equal to curve indexes.
        /// </summary>
        public void saveListViewItem(ListViewItem li)
        {
            this.fTrend.userControl_panel_trendHelp.list_listView_data.Add((ListViewItem)li.Clone());
            this.fTrend.drawTools.AddLine(li.ForeColor);
        }
        /// <summary>
        /// Rows without a Tag return an empty serial and so match no chart. Otherwise the serial is
        /// the trimmed text before '|'.
        /// </summary>
        public string getListViewItemSn(ListViewItem li)
        {
            string IRChannel;
            string tempChartSn = "-1";
            IRChannel = li.Text;
            int p = IRChannel.IndexOf('_');
            if (p < 0)
            {
                p = IRChannel.IndexOf(' ');
            }
            if (li.Tag == null)
            {
                return "";
            }
            p = li.Tag.ToString().IndexOf('|');
            tempChartSn = li.Tag.ToString().Substring(0, p).Trim();
            return tempChartSn;
        }
        /// <summary>
        /// Adds a name row and one row per value for a curve. It does nothing when the array is
        /// null or when a row with the same Tag object is already listed, which keeps a curve from
        /// being listed twice.
        /// </summary>
        public void creatListViewItems(float[] lineTemp, ListViewItem listViewItem, short dataType)
        {
            string region = listViewItem.Text;
            Color lineColor = listViewItem.ForeColor;
            if (lineTemp == null)
            {
                return;
            }
            foreach (ListViewItem li in listView_data.Items)
            {
                if (li.Tag == listViewItem.Tag)
                {
                    return;
                }
            }
            string[] data = new string[1];
            string[] dataName = new string[1];
            string[] dataTag = new string[1];
            // One value gives a single temperature row whose tag follows dataType. Three values
            // give max, min and average rows, and four add a vernier row.
            switch (lineTemp.Length)
            {
                case 1:
                    dataName = new string[2];
                    dataTag = new string[2];
                    dataName[0] = region;
                    dataName[1] = "温度";
                    dataTag[0] = "all";
                    switch (dataType)
                    {
                        case 0:
                            dataTag[1] = "maxTemp";
                            break;
                        case 1:
                            dataTag[1] = "minTemp";
                            break;
                        case 2:
                            dataTag[1] = "avgTemp";
                            break;
                        case 3:
                            dataTag[1] = "subTemp";
                            break;
                        default:
                            break;
                    }
                    break;
                case 3:
                    dataName = new string[4];
                    dataTag = new string[4];
                    dataName[0] = region;
                    dataName[1] = "最高温度";
                    dataName[2] = "最低温度";
                    dataName[3] = "平均温度";
                    dataTag[0] = "all";
                    dataTag[1] = "maxTemp";
                    dataTag[2] = "minTemp";
                    dataTag[3] = "avgTemp";
                    break;
                case 4:
                    dataName = new string[5];
                    dataTag = new string[5];
                    dataName[0] = region;
                    dataName[1] = "最高温度";
                    dataName[2] = "最低温度";
                    dataName[3] = "平均温度";
                    dataName[4] = "游标温度";
                    dataTag[0] = "all";
                    dataTag[1] = "maxTemp";
                    dataTag[2] = "minTemp";
                    dataTag[3] = "avgTemp";
                    dataTag[4] = "verTemp";
                    break;
                default:
                    break;
            }
            string tempDataStr = "-";
            ListViewItem li1 = null;
            // The loop runs Length + 1 times: pass 0 adds the name row with "-", and pass i adds
            // the row for lineTemp[i - 1]. Every row shares the curve's Tag and colour, and
            // SubItems[0].Tag holds the value kind that upDataListViewItemData switches on.
            for (int i = 0; i <= lineTemp.Length; i++)
            {
                if (i != 0)
                {
                    tempDataStr = fm.proFunction.getTempDataStr(lineTemp[i - 1]);
                }
                data = new string[2] { dataName[i], tempDataStr };
                li1 = new ListViewItem(data);
                li1.SubItems[0].Tag = dataTag[i];
                li1.ForeColor = lineColor;
                listView_data.Items.Add(li1);
                li1.Tag = listViewItem.Tag;//tag为SN的标志属性
                InitFormTrend initFormTrend = new InitFormTrend(fTrend);
                initFormTrend.initListView(this, null);
                // In subtraction mode a "subTemp" entry gets only its name row, since this check
                // fires at the end of the first pass.
                if(flag_subtraction==true&&dataTag[1]=="subTemp")
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Splits the item text at its first '-'. "Area-3" gives "Area-" and "3", a text without
        /// '-' gives the text and "", and an empty text gives two nulls.
        /// </summary>
        public string[] getRowItem(ListViewItem listViewItem)
        {
            string region = listViewItem.Text;
            string[] data = new string[2];
            if (region == "")
            {
                return data;
            }
            int p = region.IndexOf('-');
            string regionName;
            string regionRow;
            if (p < 0)
            {
                regionName = region;
                regionRow = "";
            }
            else
            {
                regionName = region.Substring(0, p) + "-";
                regionRow = region.Substring(p + 1, region.Length - p - 1);
            }
            data = new string[2] { regionName, regionRow };
            return data;
        }
        /// <summary>
        /// Converts the form's max, min and average, plus the max again in a fourth slot. The
        /// overload below reads only slots 0 to 2.
        /// </summary>
        public void upDataListViewItemData(FormAnalysis fAnalysis, string chartSn)
        {
            float[] tempData = new float[4];
            tempData[0] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.maxTemp, false);
            tempData[1] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.minTemp, false);
            tempData[2] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.aveTemp, false);
            tempData[3] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.maxTemp, false);
            this.upDataListViewItemData(tempData, chartSn);
        }
        /// <summary>
        /// Writes each slot into the rows whose serial matches chartSn or is "-1", choosing the
        /// slot by the row's value-kind tag. Name rows ("all") are left alone, and the length
        /// checks skip slots a short array lacks.
        /// </summary>
        public void upDataListViewItemData(float[] tempData, string chartSn)
        {
            if (tempData == null)
            {
                return;
            }
            foreach (ListViewItem li in listView_data.Items)
            {
                if (chartSn == this.getListViewItemSn(li) || "-1" == this.getListViewItemSn(li))
                {
                    // A matching row without a value-kind tag ends the whole update, so rows
                    // listed after it are not refreshed.
                    if (li.SubItems[0].Tag == null)
                    {
                        return;
                    }
                    switch (li.SubItems[0].Tag.ToString())
                    {
                        case "all":
                            break;
                        case "maxTemp":
                            if (tempData.Length > 0)
                            {
                                li.SubItems[1].Text = fm.proFunction.getTempDataStr(tempData[0]);
                            }
                            break;
                        case "minTemp":
                            if (tempData.Length > 1)
                            {
                                li.SubItems[1].Text = fm.proFunction.getTempDataStr(tempData[1]);
                            }
                            break;
                        case "avgTemp":
                            if (tempData.Length > 2)
                            {
                                li.SubItems[1].Text = fm.proFunction.getTempDataStr(tempData[2]);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        //相减温度
        public void updataListViewSubtractionItemData(float[] tempData)
        {
            // Needs at least five rows and subtraction mode, because the result goes into the
            // fifth row.
            if (listView_data.Items.Count < 5)
            {
                return;
            }
            if (flag_subtraction == false)
            {
                return;
            }
            // Difference of the first two entries, for example 36.5 and 30.2 give 6.3. It is drawn
            // and shown in the list in the unit it arrives in.
            float verticalplot = tempData[0] - tempData[1];
            // The result is appended to curve 0 without a time stamp. A null image keeps the
            // panel's current one.
            Bitmap data = fTrend.drawTools.AppendData(0, verticalplot);
            if (data != null)
            {
                this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Bitmap)data.Clone();
            }
            // The difference is written with float.ToString, not with getTempDataStr like the
            // other rows.
            listView_data.Items[4].SubItems[1].Text = verticalplot.ToString();
        }
        /// <summary>
        /// Returns null for the whole-channel serial "-1"; any other serial must exist in
        /// chartInfoDic. A line chart whose third point X differs from 9999 gets a fourth value,
        /// which repeats the max.
        /// </summary>
        public float[] getDataItem(FormAnalysis fAnalysis, string chartSn)
        {
            if (chartSn == "-1")
            {
                return null;
            }
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            float[] lineTemps;
            if ((int)chartInfo.chart_id == (int)ChartModel.LINETEMP && chartInfo.point[2].X != 9999)
            {
                lineTemps = new float[4];
                lineTemps[0] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.maxTemp, false);
                lineTemps[1] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.minTemp, false);
                lineTemps[2] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.aveTemp, false);
                lineTemps[3] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.maxTemp, false);
            }
            else
            {
                lineTemps = new float[3];
                lineTemps[0] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.maxTemp, false);
                lineTemps[1] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.minTemp, false);
                lineTemps[2] = fm.aFunction.convertTempData(fm.dfm.tempFormat, fAnalysis.ca.aveTemp, false);
            }
            return lineTemps;
        }
        /// <summary>
        /// Returns max, min and the mean rounded to two decimals, or null for a null or empty
        /// array. For example, [30, 32.5, 31] gives 32.5, 30 and 31.17, since 93.5 / 3 = 31.166.
        /// </summary>
        public float[] getDataItem(float[] pointTempData)
        {
            if (pointTempData == null || pointTempData.Length == 0)
            {
                return null;
            }
            float sum = 0;
            float[] lineTemps = new float[3];
            float maxValue = pointTempData[0];
            float minValue = pointTempData[0];
            float ave;
            for (int i = 0; i < pointTempData.Length; i++)
            {
                sum = sum + pointTempData[i];
                if (maxValue < pointTempData[i])
                {
                    maxValue = pointTempData[i];
                }
                if (minValue > pointTempData[i])
                {
                    minValue = pointTempData[i];
                }
            }
            ave = (float)System.Math.Round(sum / pointTempData.Length, 2);
            lineTemps[0] = maxValue;
            lineTemps[1] = minValue;
            lineTemps[2] = ave;
            return lineTemps;
        }
        public void insertListViewItem(FormAnalysis fAnalysis, string chartSn)
        {
            // Acts only in goal view, multi-image mode, with fTrend.m_file_dataFlag equal to 1,
            // and for a serial already in list_ChartSn.
            if (fTrend.m_ChannelFlag != (int)TemperatureInfoView.GoalMode)
            {
                return;
            }
            if (fTrend.m_ChartFlag != (int)ChartShowMode.MultiImage)
            {
                return;
            }
            if (fTrend.m_file_dataFlag != 1)
            {
                return;
            }
            if (!fTrend.userControl_panel_trendHelp.list_ChartSn.Contains(chartSn))
            {
                return;
            }

            int index = 0;
            int currentChannel = 0;
            bool verFlag = false;
            ListViewItem objListViewItem = null;
            // Updates the chart's existing vernier row in place. It also remembers the last row of
            // the chart so that a new vernier row goes right after it. For example, rows 0 to 3
            // belonging to chart A and row 4 to chart B give insert index 4 for A.
            foreach (ListViewItem li in fTrend.userControl_panel_trendHelp.listView_data.Items)
            {
                if (chartSn == fTrend.userControl_panel_trendHelp.getListViewItemSn(li))
                {
                    if (li.SubItems[0].Tag.ToString() == "verTemp")
                    {
                        verFlag = true;
                        float verTemp = getVerTemp(fAnalysis, chartSn);
                        li.SubItems[1].Text = fm.proFunction.getTempDataStr(verTemp);
                    }
                    objListViewItem = li;
                    currentChannel = index + 1;
                }
                index++;
            }
            if (objListViewItem == null)
            {
                return;
            }
            if (!verFlag)
            {
                this.creatVerListViewItem(objListViewItem, fAnalysis, chartSn, currentChannel);
            }
        }
        /// <summary>
        /// The new row shares the Tag and colour of the given row, so serial lookups and line-mode
        /// recolouring treat it as part of the same curve.
        /// </summary>
        public void creatVerListViewItem(ListViewItem verListViewItem, FormAnalysis fAnalysis, string chartSn, int itemIndex)
        {
            string dataName = "游标温度";
            float temp = getVerTemp(fAnalysis, chartSn);
            string tempDataStr = fm.proFunction.getTempDataStr(temp);
            string[] data = new string[2] { dataName, tempDataStr };
            ListViewItem li1 = new ListViewItem(data);
            li1.SubItems[0].Tag = "verTemp";
            li1.Tag = verListViewItem.Tag;//tag为SN的标志属性
            li1.ForeColor = verListViewItem.ForeColor;
            listView_data.Items.Insert(itemIndex, li1);
        }
        /// <summary>
        /// Reads the temperature at the chart's third point through the vernier call. The column
        /// and row start at 1 and the temperature at 0, and the result is converted to the display
        /// format.
        /// </summary>
        public float getVerTemp(FormAnalysis fAnalysis, string chartSn)
        {
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            int col = 1;
            int row = 1;
            float temp = 0;
            LanlaBex.GetVERNIERCoorTemp(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, chartInfo.point[2].X, chartInfo.point[2].Y, ref col, ref row, ref temp);
            return fm.aFunction.convertTempData(fm.dfm.tempFormat, temp, false);
        }
        /// <summary>
        /// Returns the form of the first row that has a Tag; rows without a Tag are skipped. It
        /// returns null when no row has one.
        /// </summary>
        public FormAnalysis getFormAnalysis()
        {
            string IRChannel;
            string fAnalysis_formSn = "fAnalysis_formSn";
            FormAnalysis tempfAnalysis_T = null;
            foreach (ListViewItem li in listView_data.Items)
            {
                IRChannel = li.Text;
                int p = IRChannel.IndexOf('_');
                if (li.Tag != null)
                {
                    p = li.Tag.ToString().IndexOf('|');
                    string tempChartSn = li.Tag.ToString().Substring(0, p).Trim();
                    fAnalysis_formSn = li.Tag.ToString().Substring(p + 1, li.Tag.ToString().Length - p - 1).Trim().ToString();
                    tempfAnalysis_T = this.fm.proFunction.getFormAnalysis(fAnalysis_formSn);
                    break;
                }
            }
            return tempfAnalysis_T;
        }
        public string GetRecordTime(FormAnalysis fAnalysis, int chartIndex)//获得图表中曲线最新的温度时间
        {
            // A null form or playMode 1 gives the system time to the millisecond, with two spaces
            // between date and time.
            if ((fAnalysis == null) || (fAnalysis.dcl.playMode == 1))
            {
                string strPresent = DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss.fff");//time of system
                return strPresent;
            }
            // The native call fills a buffer of capacity 255 with the frame time stamp for the
            // given curve index, and the result is also written to the console.
            StringBuilder strRecord = new StringBuilder(255);
            LanlaBex.GetFrameTimeStamp(fAnalysis.formIndex, chartIndex, strRecord, true);
            Console.WriteLine(chartIndex.ToString() + strRecord.ToString());
            return strRecord.ToString();
        }
    }
}
