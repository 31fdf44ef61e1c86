/*
 * Keeps the main window's chart-tool buttons and its analysis-data list views in step with the
 * charts drawn on each analysis window. The selection methods store the chosen tool code in
 * dfm.lastSelect and dfm.currentSelect and check or uncheck the matching toolbar button, so a
 * later call knows which button to clear. The list methods build one row per chart from its
 * ChartInfo and the temperature results held in fAnalysis.ca, then insert or delete it in four
 * list views: index 0 takes every chart, 3 points, 1 lines and curves, and 2 rectangles, circles
 * and polygons. Row positions come from counting entries in chartInfoDic while leaving out charts
 * whose ccdDataFlag is set. The temperature methods pass a chart's info and bytes through
 * ChartAnalysis.GetAnalysisParaTest before calling LanlaBex, which writes its results into the
 * window's ca fields.
 */
using System;
using System.Windows.Forms;
using MileRex.Analysis;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.FrameWork;


namespace MileRex.Business
{
    public partial class AnalysisFunction
    {
        /// <summary>
        /// Main form, taken from the constructor; its toolbar buttons, analysisDataShow list views
        /// and radio buttons are read and changed directly.
        /// </summary>
        private FormMain fm;
        private DataSql ds;
        /// <summary>
        /// Main-form data copied from fm.dfm in the constructor; it holds the shared lastSelect and
        /// currentSelect tool codes and the forms list.
        /// </summary>
        private DataFormMain dfm;
        /// <summary>
        /// Scratch row offset shared by addListView_Chart_ItemsTest's branches; a readDataTpe value
        /// other than 0, 1 or 2 leaves it at whatever the previous call stored.
        /// </summary>
        int chartCount = 0;
        /// <summary>
        /// Running counters for the whole list and for the point, line/curve and area lists, used
        /// by readDataTpe mode 2; showFanalysisData sets them to zero before and after it fills the
        /// lists, so they do not carry over between windows.
        /// </summary>
        public short chartCountIR = 0;
        public short chartCountP = 0;
        public short chartCountLine = 0;
        public short chartCountArea = 0;
        private string day = "day";
        private string hour = "hour";
        private string minute = "minute";
        private string second = "second";
        private string framesecond = "framesecond";
        private string onesecond = "onesecond";
        private string monitorwin = "monitorwin";
        private string display = "display";
        private string hidden = "hidden";
        private string satfile = "satfile";
        private string warning = "warning";
        private string fileopened = "fileopened";
        private string info = "info";
        private string invalidfile = "invalidfile";
        ReprotWord rpWord;
        public int filterIndex = 1;
        /// <summary>
        /// Takes dfm and ds from the form itself, so fm must already have both set when this is
        /// built.
        /// </summary>
        public AnalysisFunction(FormMain fm)
        {
            this.fm = fm;
            this.dfm = fm.dfm;
            this.ds = fm.ds;
        }

        /// <summary>
        /// Leaves the chart ID untouched while the current ID is (Graphic)5. Otherwise it clears
        /// the first stored chart point and the point index before switching, and unchecks the line
        /// button when the previous ID was (Graphic)240.
        /// </summary>
        public void setSelectedButton(Graphic chartID, FormAnalysis fAnalysis)
        {
            if (fAnalysis.dg.currentChartID == (Graphic)5)
            {
                return;
            }
            fAnalysis.dg.chartPoint[0].chart_id = 0;
            fAnalysis.dg.pointIndex = -1;
            switch (fAnalysis.dg.currentChartID)
            {
                case (Graphic)240:
                    fm.tSpBtn_S_toolChart_line.CheckState = CheckState.Unchecked;
                    break;
            }
            fAnalysis.dg.currentChartID = chartID;
        }

        /// <summary>
        /// Works as a toggle over the tool code. Selecting the code that is already current
        /// unchecks its button and sets both lastSelect and currentSelect to 0. Selecting another
        /// code first unchecks the button of lastSelect, then checks the new one and stores the
        /// code in both fields. Example: with currentSelect 2 and selectChart 3, the line button is
        /// unchecked, the circle button checked and both fields become 3; a second call with 3 sets
        /// them back to 0.
        /// </summary>
        public void setSelectButtonState(short selectChart)
        {
            // Nothing changes while no analysis form is open or while dfm.borderOver is set.
            if (dfm.formsList.Count < 1)
            {
                return;
            }
            if (dfm.borderOver)
            {
                return;
            }
            if (selectChart == fm.dfm.currentSelect)
            {
                switch (selectChart)
                {
                    case 1:
                        fm.tSpBtn_S_toolChart_point.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;

                    case 2:
                        fm.tSpBtn_S_toolChart_line.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;

                    case 3:
                        fm.tSpBtn_S_toolChart_circly.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;

                    case 4:
                        fm.tSpBtn_S_toolChart_rectangle.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;

                    case 5:
                        fm.tSpBtn_S_toolChart_polygon.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;

                    case 128:
                        fm.tSpBtn_S_toolChart_deletchart.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;

                    case 6:
                        fm.tSpBtn_S_toolChart_curev.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;

                    // Code 240 has no toolbar button, so only the stored selection is reset.
                    case 240:
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;

                    case 241:
                        fm.tSpBtn_S_toolChart_vernier.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;
                    case 133:
                        fm.tSpBtn_S_toolChart_redoChart.CheckState = CheckState.Unchecked;
                        dfm.lastSelect = 0;
                        dfm.currentSelect = 0;
                        break;
                }
            }
            else
            {
                // Clears the previously chosen button before the new one is checked, so at most
                // one of these toolbar buttons is checked after the call.
                switch (fm.dfm.lastSelect)
                {
                    case 1:
                        fm.tSpBtn_S_toolChart_point.CheckState = CheckState.Unchecked;
                        break;

                    case 2:
                        fm.tSpBtn_S_toolChart_line.CheckState = CheckState.Unchecked;
                        break;

                    case 3:
                        fm.tSpBtn_S_toolChart_circly.CheckState = CheckState.Unchecked;
                        break;

                    case 4:
                        fm.tSpBtn_S_toolChart_rectangle.CheckState = CheckState.Unchecked;
                        break;

                    case 5:
                        fm.tSpBtn_S_toolChart_polygon.CheckState = CheckState.Unchecked;
                        break;

                    case 128:
                        fm.tSpBtn_S_toolChart_deletchart.CheckState = CheckState.Unchecked;
                        break;

                    case 6:
                        fm.tSpBtn_S_toolChart_curev.CheckState = CheckState.Unchecked;
                        break;

                    case 241:
                        fm.tSpBtn_S_toolChart_vernier.CheckState = CheckState.Unchecked;
                        break;
                    case 133:
                        fm.tSpBtn_S_toolChart_redoChart.CheckState = CheckState.Unchecked;
                        break;
                }
                switch (selectChart)
                {
                    case 1:
                        fm.tSpBtn_S_toolChart_point.CheckState = CheckState.Checked;
                        dfm.lastSelect = 1;
                        dfm.currentSelect = 1;
                        break;

                    case 2:
                        fm.tSpBtn_S_toolChart_line.CheckState = CheckState.Checked;
                        dfm.lastSelect = 2;
                        dfm.currentSelect = 2;
                        break;

                    case 3:
                        fm.tSpBtn_S_toolChart_circly.CheckState = CheckState.Checked;
                        dfm.lastSelect = 3;
                        dfm.currentSelect = 3;
                        break;

                    case 4:
                        fm.tSpBtn_S_toolChart_rectangle.CheckState = CheckState.Checked;
                        dfm.lastSelect = 4;
                        dfm.currentSelect = 4;
                        break;

                    case 5:
                        fm.tSpBtn_S_toolChart_polygon.CheckState = CheckState.Checked;
                        dfm.lastSelect = 5;
                        dfm.currentSelect = 5;
                        break;

                    case 128:
                        fm.tSpBtn_S_toolChart_deletchart.CheckState = CheckState.Checked;
                        dfm.lastSelect = 128;
                        dfm.currentSelect = 128;
                        break;

                    case 6:
                        fm.tSpBtn_S_toolChart_curev.CheckState = CheckState.Checked;
                        dfm.lastSelect = 6;
                        dfm.currentSelect = 6;
                        break;
                    // Codes 129 and 240 are stored without any button being checked. Code 129 has
                    // no case in the toggle branch, so choosing it twice leaves it selected.
                    case 129:
                        dfm.lastSelect = 129;
                        dfm.currentSelect = 129;
                        break;

                    case 240:
                        dfm.lastSelect = 240;
                        dfm.currentSelect = 240;
                        break;

                    case 241://游标尺
                        dfm.lastSelect = 241;
                        dfm.currentSelect = 241;
                        fm.tSpBtn_S_toolChart_vernier.CheckState = CheckState.Checked;
                        break;
                    case 133://图像平移缩放
                        dfm.lastSelect = 133;
                        dfm.currentSelect = 133;
                        fm.tSpBtn_S_toolChart_redoChart.CheckState = CheckState.Checked;
                        break;
                }
            }
        }

        /// <summary>
        /// Puts the window's chartID at (Graphic)240 and drops the selected point, then unchecks
        /// whichever button lastSelect names and sets both selection codes to 0. When lastSelect is
        /// 0 or 129 no case matches and the stored codes stay as they were.
        /// </summary>
        public void clearSelectButtonState(FormAnalysis fAnalysis)
        {
            fAnalysis.dg.chartID = (Graphic)240;
            fAnalysis.dg.pointIndex = -1;
            switch (fm.dfm.lastSelect)
            {
                case 1:
                    fm.tSpBtn_S_toolChart_point.CheckState = CheckState.Unchecked;
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;

                case 2:
                    fm.tSpBtn_S_toolChart_line.CheckState = CheckState.Unchecked;
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;

                case 3:
                    fm.tSpBtn_S_toolChart_circly.CheckState = CheckState.Unchecked;
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;

                case 4:
                    fm.tSpBtn_S_toolChart_rectangle.CheckState = CheckState.Unchecked;
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;

                case 5:
                    fm.tSpBtn_S_toolChart_polygon.CheckState = CheckState.Unchecked;
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;

                case 128:
                    fm.tSpBtn_S_toolChart_deletchart.CheckState = CheckState.Unchecked;
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;

                case 6:
                    fm.tSpBtn_S_toolChart_curev.CheckState = CheckState.Unchecked;
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;
                case 240:
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;
                case 241:
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    fm.tSpBtn_S_toolChart_vernier.CheckState = CheckState.Unchecked;
                    break;
                case 133:
                    fm.tSpBtn_S_toolChart_redoChart.CheckState = CheckState.Unchecked;
                    dfm.lastSelect = 0;
                    dfm.currentSelect = 0;
                    break;
            }
        }

        /// <summary>
        /// 向内部分析数据里面插入新数据
        /// </summary>
        public void addListView_Chart_ItemsTest(bool drawChartFlag, short readDataTpe, FormAnalysis fAnalysis, string chartSn, short chartCoutIndex)
        {
            // Returns without touching any list when operateListViewFlag refuses this window.
            if(!operateListViewFlag(fAnalysis))
            {
                return;
            }
            try
            {
                ListViewItem listViewItem;
                float[] chartTempData = new float[3] { 0.0f, 0.0f, 0.0f };
                if (chartTempData == null)
                {
                    return;
                }
                int[] chartIDCount = new int[4];
                if (chartIDCount == null)
                {
                    return;
                }
                if (drawChartFlag == false)
                {
                    // With drawChartFlag false, only a row for the window is added, filled from
                    // three zero temperatures; chartSn and the counts are not used.
                    addFormAnalysisRow(fAnalysis, fm.analysisDataShow.listView, chartTempData);
                }
                else
                {
                    // Looks the chart up before the empty-name check below, so chartSn must
                    // already be a key of chartInfoDic.
                    ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
                    CCDDataExist(fAnalysis);
                    // Gives the starting offset of this window's block in each of the four list
                    // views; a row is inserted at that offset plus the chart count.
                    chartIDCount = findFormAnalysisNameIndex(fAnalysis, fm.analysisDataShow.listView);
                    // Mode 0 recounts the window's charts, mode 1 uses the index the caller
                    // passes, and mode 2 uses the running counters kept by showFanalysisData.
                    switch (readDataTpe)
                    {
                        case 0:
                            chartCount = getChartInfoData(fAnalysis);
                            break;
                        case 1:
                            chartCount = chartCoutIndex;
                            break;
                        case 2:
                            chartCount = chartCountIR;
                            break;
                    }
                    //数据为空时的处理
                    if (chartSn == "" || chartCount < 0)
                    {
                        return;
                    }
                    listViewItem = creatListViewItemsTest(fAnalysis, chartSn);
                    // Only the copy in the all-charts list has column 8 replaced with "-"; the
                    // rows made below for the per-type lists keep the value creatChartItem put
                    // there.
                    listViewItem.SubItems[8].Text = "-";
                    fm.analysisDataShow.listView[0].Items.Insert(chartIDCount[0] + chartCount, listViewItem);
                    // Each chart gets a second, freshly built row in the list for its kind, so the
                    // same chart appears twice: once in listView[0] and once in its own type list.
                    switch (chartInfo.chart_name)
                    {
                        case "P":
                            switch (readDataTpe)
                            {
                                case 0:
                                    chartCount = getChartCountTest(fAnalysis, "P");
                                    break;

                                case 1:
                                    chartCount = chartCoutIndex;
                                    break;

                                case 2:
                                    chartCount = chartCountP;
                                    break;
                            }
                            //数据为空时的处理
                            if (chartSn == "" || chartCount < 0)
                            {
                                return;
                            }
                            listViewItem = creatListViewItemsTest(fAnalysis, chartSn);
                            fm.analysisDataShow.listView[3].Items.Insert(chartIDCount[3] + chartCount, listViewItem);
                            break;

                        case "L":
                        case "Cur":
                            switch (readDataTpe)
                            {
                                case 0:
                                    // Lines and curves share listView[1], so their counts are
                                    // added together.
                                    chartCount = getChartCountTest(fAnalysis, "L") + getChartCountTest(fAnalysis, "Cur");
                                    break;

                                case 1:
                                    chartCount = chartCoutIndex;
                                    break;

                                case 2:
                                    chartCount = chartCountLine;
                                    break;
                            }
                            //数据为空时的处理
                            if (chartSn == "" || chartCount < 0)
                            {
                                return;
                            }
                            listViewItem = creatListViewItemsTest(fAnalysis, chartSn);
                            fm.analysisDataShow.listView[1].Items.Insert(chartIDCount[1] + chartCount, listViewItem);
                            break;

                        case "R":
                        case "C":
                        case "Pol":
                            switch (readDataTpe)
                            {
                                case 0:
                                    // Area shapes are counted as every non-CCD chart minus points,
                                    // lines and curves. Example: 2 points, 1 line and 3 rectangles
                                    // give 6 - 1 - 2 - 0 = 3.
                                    chartCount = getChartInfoData(fAnalysis) - getChartCountTest(fAnalysis, "L") - getChartCountTest(fAnalysis, "P") - getChartCountTest(fAnalysis, "Cur");
                                    break;

                                case 1:
                                    chartCount = chartCoutIndex;
                                    break;

                                case 2:
                                    chartCount = chartCountArea;
                                    break;
                            }
                            //数据为空时的处理
                            if (chartSn == "" || chartCount < 0)
                            {
                                return;
                            }
                            listViewItem = creatListViewItemsTest(fAnalysis, chartSn);
                            fm.analysisDataShow.listView[2].Items.Insert(chartIDCount[2] + chartCount, listViewItem);
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception from a lookup or an insert is shown to the user in a message box
                // and the method returns normally, so rows already inserted stay in place.
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// 显示某一图像内部分析数据
        /// </summary>
        public void showFanalysisData(FormAnalysis fAnalysis)
        {
            // When a chart has been drawn and the current-IR radio button is off, the lists are
            // rebuilt chart by chart; with the radio button on, the current analysis window is
            // shown instead of the passed one.
            if (fm.dcn.drawChartTest)//在绘制图形之后
            {
                if (fm.radioBtn_curIR.Checked)
                {
                    showCurFormAnalysisDataTest(fm, fm.dfm.curFAnalysis);
                }
                else
                {
                    // Adds the window's own row first, so the chart rows that follow are placed
                    // after it.
                    addListView_Chart_ItemsTest(false, 0, fAnalysis, "", -1);
                    chartCountIR = 0;
                    chartCountLine = 0;
                    chartCountP = 0;
                    chartCountArea = 0;
                    // The counters are raised before each insert, so they act as 1-based
                    // positions. Example: for charts P, R, P the point rows go to the point offset
                    // + 1 and + 2, while the R row goes to the area offset + 1.
                    foreach(ChartInfo itmeChart in fAnalysis.dg.chartInfoDic.Values)
                    {
                        // Counts every chart, including those with ccdDataFlag set, unlike
                        // getChartInfoData used by mode 0.
                        chartCountIR += 1;
                        switch (itmeChart.chart_name)
                        {
                            case "P":
                                chartCountP += 1;
                                break;
                            case "L":
                            case "Cur":
                                chartCountLine += 1;
                                break;
                            case "R":
                            case "C":
                            case "Pol":
                                chartCountArea += 1;
                                break;
                        }
                        // Increments the window's tally for this chart ID, so repeated calls keep
                        // adding to it.
                        fAnalysis.dg.countChart[(int)itmeChart.chart_id] += 1;
                        addListView_Chart_ItemsTest(true, 2, fAnalysis, itmeChart.sn, -1);
                    }
                    chartCountIR = 0;
                    chartCountLine = 0;
                    chartCountP = 0;
                    chartCountArea = 0;
                }
            }
            else
            {
                if (fm.radioBtn_curIR.Checked)
                {
                    showCurFormAnalysisDataTest(fm, fm.dfm.curFAnalysis);
                }
                else
                {
                    // With no drawn chart only the window row is added; chartSn is ignored when
                    // drawChartFlag is false.
                    addListView_Chart_ItemsTest(false, 0, fAnalysis, "-1", -1);
                }
            }
        }

        /// <summary>
        /// CCD数据是否存在的标识
        /// </summary>
        public bool CCDDataExist(FormAnalysis fAnalysis)
        {
            // Stops at the first chart with ccdDataFlag set; an empty dictionary gives false.
            bool CCDDataExist = false;
            foreach(ChartInfo itemChart in fAnalysis.dg.chartInfoDic.Values)
            {
                if(itemChart.ccdDataFlag)
                {
                    CCDDataExist = true;
                    break;
                }
            }
            return CCDDataExist;
        }

        /// <summary>
        /// 新建一个内部分析数据
        /// </summary>
        /// <returns>返回列表项</returns>
        public ListViewItem creatListViewItemsTest(FormAnalysis fAnalysis, string chartSn)
        {
            // Builds one row from the chart's name plus number, three formatted temperatures, its
            // emissivity, distance, ambient temperature and humidity, followed by columns that
            // depend on the chart kind.
            float[] cTempData = new float[3];
            if (cTempData == null)
            {
                return null;
            }
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            string cName = chartInfo.chart_name + chartInfo.chart_no;
            // The three values are formatted with fm.dfm.tempFormat to two decimals; they are read
            // before the curve case below refreshes the window's temperature data.
            cTempData = getTempDataTest(fAnalysis, chartSn);
            string tempItem0 = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, cTempData[0], false, 2);
            string tempItem1 = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, cTempData[1], false, 2);
            string tempItem2 = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, cTempData[2], false, 2);
            float emissivity = chartInfo.emissivity;
            float distance = chartInfo.distance;
            string environment = convertTempDataToStr(fm.dfm.tempFormat, chartInfo.evn_temp, false);
            float humidity = conversionRelHumidity(chartInfo.humidity, false);
            string pointSn = chartInfo.sn;
            string[] listViewItemsTest = new string[1];
            if (listViewItemsTest == null)
            {
                return null;
            }
            switch (chartInfo.chart_name)
            {
                case "P":
                    // The position columns are read from fAnalysis.ca.max_PosXY and min_PosXY as
                    // they stand at this moment, so they belong to whatever the last analysis call
                    // left in ca.
                    listViewItemsTest = new string[10] { cName, tempItem0, tempItem1, tempItem2, emissivity.ToString(fm.cultureInfo), distance.ToString(fm.cultureInfo), environment.ToString(fm.cultureInfo), humidity.ToString(fm.cultureInfo), fAnalysis.ca.max_PosXY[0].ToString(fm.cultureInfo), fAnalysis.ca.min_PosXY[1].ToString(fm.cultureInfo) };
                    break;
                case "L":
                    listViewItemsTest = new string[12] { cName, tempItem0, tempItem1, tempItem2, emissivity.ToString(fm.cultureInfo), distance.ToString(fm.cultureInfo), environment.ToString(fm.cultureInfo), humidity.ToString(fm.cultureInfo), fAnalysis.ca.max_PosXY[0].ToString(fm.cultureInfo), fAnalysis.ca.max_PosXY[1].ToString(fm.cultureInfo), fAnalysis.ca.min_PosXY[0].ToString(fm.cultureInfo), fAnalysis.ca.min_PosXY[1].ToString(fm.cultureInfo) };
                    break;
                case "Cur":
                    //获取标志点的温度坐标值
                    GetCurveTempCoor(fAnalysis, chartSn);
                    // The analysis call above writes max and min positions into ca, but this row
                    // still shows "-" for all four position columns.
                    listViewItemsTest = new string[12] { cName, tempItem0, tempItem1, tempItem2, emissivity.ToString(fm.cultureInfo), distance.ToString(fm.cultureInfo), environment.ToString(fm.cultureInfo), humidity.ToString(fm.cultureInfo), "-", "-", "-", "-" };
                    break;
                case "R":
                    listViewItemsTest = new string[14] { cName, tempItem0, tempItem1, tempItem2, emissivity.ToString(fm.cultureInfo), distance.ToString(fm.cultureInfo), environment.ToString(fm.cultureInfo), humidity.ToString(fm.cultureInfo), fAnalysis.ca.max_PosXY[0].ToString(fm.cultureInfo), fAnalysis.ca.max_PosXY[1].ToString(fm.cultureInfo), fAnalysis.ca.min_PosXY[0].ToString(fm.cultureInfo), fAnalysis.ca.min_PosXY[1].ToString(fm.cultureInfo), "-", "-" };
                    break;
                case "C":
                    string[] circleData = new string[2];
                    // Only circles fill the last two columns, with the two strings returned by
                    // getCycleData; rectangles and polygons show "-" there.
                    circleData = getCycleData(fAnalysis);
                    listViewItemsTest = new string[14] { cName, tempItem0, tempItem1, tempItem2, emissivity.ToString(fm.cultureInfo), distance.ToString(fm.cultureInfo), environment.ToString(fm.cultureInfo), humidity.ToString(fm.cultureInfo), "-", "-", "-", "-", circleData[0], circleData[1] };
                    break;
                case "Pol":
                    listViewItemsTest = new string[14] { cName, tempItem0, tempItem1, tempItem2, emissivity.ToString(fm.cultureInfo), distance.ToString(fm.cultureInfo), environment.ToString(fm.cultureInfo), humidity.ToString(fm.cultureInfo), "-", "-", "-", "-", "-", "-" };
                    break;
            }
            ListViewItem listViewItem = new ListViewItem(listViewItemsTest);
            if (listViewItem == null)
            {
                return null;
            }
            // Rows get a light yellow background only when the current-IR radio button is off.
            if (!fm.radioBtn_curIR.Checked)
                listViewItem.BackColor = System.Drawing.Color.LemonChiffon;
            return listViewItem;
        }

        /// <summary>
        /// 获取坐标信息温度值标志点温度坐标值
        /// </summary>
        public void GetCurveTempCoor(FormAnalysis fAnalysis, string chartSn)
        {
            // Updates the window's analysis parameters for this chart, then fills ca.maxTemp,
            // ca.minTemp and their positions, and last of all min, max and average temperature.
            // The two LanlaBex calls both write minTemp and maxTemp, so the values from
            // IrGetGraphTemp are the ones that remain.
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);

            LanlaBex.GetCurveTempCoor(fAnalysis.formIndex, chartSn, ref fAnalysis.ca.maxTemp, fAnalysis.ca.max_PosXY, ref fAnalysis.ca.minTemp, fAnalysis.ca.min_PosXY);

            LanlaBex.IrGetGraphTemp(fAnalysis.formIndex, chartSn, ref fAnalysis.ca.minTemp, ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp);
        }

        /// <summary>
        /// 获取坐标信息温度值标志点温度坐标值---换一个指针
        /// </summary>
        public void GetCurveTempCoor(FormAnalysis fAnalysis_T, FormAnalysis fAnalysis_select, string chartSn)
        {
            // Builds the parameters from the chart in fAnalysis_T, registers them as a region
            // under fAnalysis_select's form index, then reads the results back into
            // fAnalysis_select.ca. The chart key must exist in both the info and byte dictionaries
            // of fAnalysis_T.
            ChartInfo chartInfo = fAnalysis_T.dg.chartInfoDic[chartSn];
            ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis_T.chartPara.m_analyPara, fAnalysis_T.ca.chartByteDic[chartSn]);

            LanlaBex.ADDIrRegionInfo(fAnalysis_select.formIndex, ref fAnalysis_T.chartPara.m_analyPara, fAnalysis_T.ca.chartByteDic[chartSn], chartSn);

            LanlaBex.GetCurveTempCoor(fAnalysis_select.formIndex, chartSn, ref fAnalysis_select.ca.maxTemp, fAnalysis_select.ca.max_PosXY, ref fAnalysis_select.ca.minTemp, fAnalysis_select.ca.min_PosXY);

            LanlaBex.IrGetGraphTemp(fAnalysis_select.formIndex, chartSn, ref fAnalysis_select.ca.minTemp, ref fAnalysis_select.ca.maxTemp, ref fAnalysis_select.ca.aveTemp);
        }

        /// <summary>
        /// 统计图像的个数
        /// </summary>
        public int getChartCountTest(FormAnalysis fAnalysis, string chartName)
        {
            // Counts charts of one name that have no CCD data, returning 0 when the window has no
            // drawing data.
            if (fAnalysis.dg == null)
            {
                return 0;
            }
            if (fAnalysis.dg.chartInfoDic.Keys == null)
            {
                return 0;
            }
            int countChart = 0;
            foreach(string keyValueItem in fAnalysis.dg.chartInfoDic.Keys)
            {
                if(fAnalysis.dg.chartInfoDic[keyValueItem].point == null)
                {
                    // Counting stops at the first chart whose point data is null, so charts that
                    // come after it in key order are not counted.
                    break;
                }
                if (!fAnalysis.dg.chartInfoDic[keyValueItem].ccdDataFlag && fAnalysis.dg.chartInfoDic[keyValueItem].chart_name == chartName)
                {
                    countChart++;
                }
            }
            return countChart;
        }

        /// <summary>
        /// 删除一条内部分析数据
        /// </summary>
        public void delete_listView_ChartTest(FormAnalysis fAnalysis, string chartSn)
        {
            // Removes the chart's row from its type list first and then from the all-charts list,
            // using the current count plus one as the position passed to the delete helper.
            // Example: with 3 point charts, deleting a point passes 4 for listView[3].
            if(!operateListViewFlag(fAnalysis))
            {
                return;
            }
            int deleteLocation = 0;

            // chartSn must still be in chartInfoDic when this runs, because the count and the
            // chart kind are read from it.
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            switch (chartInfo.chart_name)
            {
                case "P":
                    deleteLocation = getChartCountTest(fAnalysis, "P") + 1;
                    deletListViewChartDataTest(fAnalysis, chartSn, fm.analysisDataShow.listView[3], deleteLocation);
                    break;
                case "L":
                case "Cur":
                    deleteLocation = getChartCountTest(fAnalysis, "L") + getChartCountTest(fAnalysis, "Cur") + 1;
                    deletListViewChartDataTest(fAnalysis, chartSn, fm.analysisDataShow.listView[1], deleteLocation);
                    break;
                case "R":
                case "C":
                case "Pol":
                    deleteLocation = getChartInfoData(fAnalysis) - getChartCountTest(fAnalysis, "L") - getChartCountTest(fAnalysis, "P") - getChartCountTest(fAnalysis, "Cur") + 1;
                    deletListViewChartDataTest(fAnalysis, chartSn, fm.analysisDataShow.listView[2], deleteLocation);
                    break;
            }
            deleteLocation = getChartInfoData(fAnalysis) + 1;
            deletListViewChartDataTest(fAnalysis, chartSn, fm.analysisDataShow.listView[0], deleteLocation);
            return;
        }

        /// <summary>
        /// 清空指定窗口的内部分析数据
        /// </summary>
        public void deleteForm_listView(FormAnalysis fAnalysis)
        {
            // Clears every one of the four lists for the window, passing each list's count plus
            // one the same way delete_listView_ChartTest does; unlike deleteForm_listViewTest it
            // runs without the operateListViewFlag check.
            int[] count = new int[4];
            if (count == null)
            {
                return;
            }
            int chartCOunt = getChartInfoData(fAnalysis);
            count[0] = chartCOunt + 1;
            count[1] = getChartCountTest(fAnalysis, "L") + getChartCountTest(fAnalysis, "Cur") + 1;
            count[2] = chartCOunt - getChartCountTest(fAnalysis, "L") - getChartCountTest(fAnalysis, "P") - getChartCountTest(fAnalysis, "Cur") + 1;
            count[3] = getChartCountTest(fAnalysis, "P") + 1;
            for (int i = 0; i < 4; i++)
            {
                deletListViewFormAnalysisData(fAnalysis, fm.analysisDataShow.listView[i], count[i]);
            }
        }

        /// <summary>
        /// Returns the number of charts without CCD data, or 0 when the window or its drawing data
        /// is null. Example: 5 charts of which 2 are flagged give 3.
        /// </summary>
        public int getChartInfoData(FormAnalysis fAnalysis)
        {
            if (fAnalysis == null)
            {
                return 0;
            }
            if (fAnalysis.dg == null)
            {
                return 0;
            }
            int chartCount = fAnalysis.dg.chartInfoDic.Count;
            foreach (ChartInfo itemChart in fAnalysis.dg.chartInfoDic.Values)
            {
                if (itemChart.ccdDataFlag)
                {
                    chartCount--;
                }
            }
            return chartCount;
        }
        /// <summary>
        /// 清空指定窗口的内部分析数据
        /// </summary>
        public void deleteForm_listViewTest(FormAnalysis fAnalysis)
        {
            // Same four counts as deleteForm_listView, but it is skipped when operateListViewFlag
            // refuses the window, and it removes rows through a different delete helper.
            if(!operateListViewFlag(fAnalysis))
            {
                return;
            }
            int[] count = new int[4];
            if (count == null)
            {
                return;
            }
            count[0] = getChartInfoData(fAnalysis) + 1;
            count[1] = getChartCountTest(fAnalysis, "L") + getChartCountTest(fAnalysis, "Cur") + 1;
            count[2] = getChartInfoData(fAnalysis) - getChartCountTest(fAnalysis, "L") - getChartCountTest(fAnalysis, "P") - getChartCountTest(fAnalysis, "Cur") + 1;
            count[3] = getChartCountTest(fAnalysis, "P") + 1;
            for (int i = 0; i < 4; i++)
            {
                deletListViewFormAnalysisDataTest(fAnalysis, fm.analysisDataShow.listView[i], count[i]);
            }
        }

        /// <summary>
        /// 更新列表中的名称
        /// </summary>
        public void upDateListView_ChartName(FormAnalysis fAnalysis)
        {

        }

        /// <summary>
        /// 图像数据齐全的标识
        /// </summary>
        public bool checkChartFlagTest(FormAnalysis fAnalysis, string chartSn)
        {
            // Returns the chart's ccdDataFlag; the other methods here leave out charts that have
            // this flag set when they count list positions.
            return fAnalysis.dg.chartInfoDic[chartSn].ccdDataFlag;
        }
        /// <summary>
        /// 图像的点数据为空时返回true，否则返回false
        /// </summary>
        public bool checkChartPointTest(FormAnalysis fAnalysis, string chartSn)
        {
            // True only when the chart's point data is null.
            if (fAnalysis.dg.chartInfoDic[chartSn].point == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the caller's rangeRatio with this chart's range shares and adds them into
        /// fAnalysis.ca.rangeRatio, so calling it for several charts sums their shares.
        /// ca.rangeRatio must be at least as long as the passed array.
        /// </summary>
        public void getChartDataTest(FormAnalysis fAnalysis, string chartSn, float[] rangeRatio)
        {
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
            LanlaBex.GetReportRange(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, ref fAnalysis.ca.minTemp, ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp, fAnalysis.ca.chartByteDic[chartSn], fAnalysis.ca.m_TempRanLow, fAnalysis.ca.m_TempRanHigh, 10, rangeRatio, fAnalysis.ca.max_PosXY, null);
            for (int i = 0; i < rangeRatio.Length; i++)
            {
                fAnalysis.ca.rangeRatio[i] += rangeRatio[i];
            }
        }

        /// <summary>
        /// 统计图像区域温度分布占比
        /// </summary>
        public float[] getChartDataTest(FormAnalysis fAnalysis, string chartSn)
        {
            // Allocates a 300-entry array for each call and returns it with the range shares for
            // one chart; unlike the overload above, it does not add anything to ca.rangeRatio.
            float[] rangeRatio = new float[300];
            if (rangeRatio == null)
            {
                return null;
            }
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
            LanlaBex.GetReportRange(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, ref fAnalysis.ca.minTemp, ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp, fAnalysis.ca.chartByteDic[chartSn], fAnalysis.ca.m_TempRanLow, fAnalysis.ca.m_TempRanHigh, 10, rangeRatio, fAnalysis.ca.max_PosXY, null);
            return rangeRatio;
        }

        /// <summary>
        /// 统计温度
        /// </summary>
        public void getLineTempDataTest(FormAnalysis fAnalysis, string chartSn)
        {
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            // The buffer is given the window's image width before the call, and that same width is
            // passed as its length, so the two always match; the count the call returns is stored
            // in ca.temp_ADCount.
            fAnalysis.ca.lineTemps = new float[fAnalysis.dcl.imageWidth];
            ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
            fAnalysis.ca.temp_ADCount = LanlaBex.GetIrLineTemp(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.lineTemps, fAnalysis.dcl.imageWidth);
            return;
        }
    }
}
