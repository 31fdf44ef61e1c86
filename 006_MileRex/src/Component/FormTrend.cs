/*
 * Hosts one temperature chart window, showing a line trend (m_ChartFlag 0), a histogram (1) or a
 * distribution (2), and keeps its drawing, labels and saved settings in step with an analysis form
 * or the main form. The constructor used sets m_ChannelFlag (1 when built from a FormAnalysis, 2
 * when built from FormMain), and together with m_ChartFlag that value chooses the branch of every
 * later redraw. Redraws arrive through WndProc on message 1125, pass through getDataDrawImage into
 * upDataImage, and update the chart panel, the help panel and the max/min/avg labels. Per-chart
 * settings such as colors, window locations and chart type are written into
 * fAnalysis.dg.chartInfoDic[chartSn], or into fAnalysis.dcl when chartSn is "-1". Closing the form
 * reverses that bookkeeping and removes the form from the report and main lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MileRex.DataAccess;
using MileRex.FrameWork;
using MileRex.Data;
using MileRex.Business;
using MileRex.CustomerControls;

namespace MileRex.Component
{
    public partial class FormTrend : Form
    {
        public bool writeDataFlag = false;
        public bool historShow = true;
        /// <summary>
        /// Histogram axis count. The analysis constructor overwrites it from the chart entry when
        /// that chart's histogramSetFlag is set.
        /// </summary>
        public int axisCount = 56;
        /// <summary>
        /// Only SetHistorNum writes this value, and it clamps it to the range 0 to 256.
        /// </summary>
        private int m_IhistorNum;
        /// <summary>
        /// Chart kind that selects the drawing branch: 0 line trend, 1 histogram, 2 distribution.
        /// upDataImage also handles 3. It is copied from delineationType of the analysis or main
        /// form.
        /// </summary>
        public int m_ChartFlag = -1;
        /// <summary>
        /// These three strings are lookup keys passed to sysytemsurpluslang in SetFormTrendText,
        /// one for each chart kind 0, 1 and 2.
        /// </summary>
        private string trend = "trend";
        private string histogram = "histogram";
        private string dsitrbut = "dsitrbut";
        /// <summary>
        /// 1 means the form was built by the FormAnalysis constructor and 2 means it was built by
        /// the FormMain constructor. WndProc, FormTrend_Shown and upDataImage branch on it.
        /// </summary>
        public int m_ChannelFlag = -1;
        public short m_fileFlag = -1;
        public short m_file_dataFlag = -1;
        public bool m_pixelFlag = true;
        public bool debug = true;
        public FormMain fm;
        public FormAnalysis fAnalysis;
        private DataSql ds;
        /// <summary>
        /// Copied from the owning analysis form. It is used in window titles ("IR" plus the index)
        /// and when registering the window handle.
        /// </summary>
        public uint formIndex = 0;
        public bool playFlag;
        /// <summary>
        /// "-1" means no particular chart entry is attached. In that case chartInfo stays null and
        /// settings go to fAnalysis.dcl instead of chartInfoDic.
        /// </summary>
        public string chartSn;
        public ChartInfo chartInfo;
        public short m_delineationType;//0代表线形图,1代表柱形图,2代表分布图
        /// <summary>
        /// While this is true, message 1125 in WndProc stops data export instead of redrawing.
        /// </summary>
        public bool redoUndoDeleteFlag = false;
        public UserC_TrendPanel_Trend usreContorl_panel_trend;
        public UserC_TrendHelp_Trend userControl_panel_trendHelp;
        /// <summary>
        /// Drawing helper shared by all redraw paths. Graph type and temperature unit are set on it
        /// before each draw, and StopExportDatas is called on it when the form closes or is
        /// deleted.
        /// </summary>
        public DrawTools drawTools;
        /// <summary>
        /// Builds a chart window attached to one analysis form. chartSn "-1" leaves chartInfo null;
        /// any other value must already be a key in chartInfoDic, or the indexer throws.
        /// </summary>
        public FormTrend(FormAnalysis fAnalysis, string chartSn)
        {
            // InitializeComponent has to run first because initControl, listViewDataInit and
            // initLanguage all use the designer panels and labels.
            InitializeComponent();
            fm = fAnalysis.fm;
            ds = fAnalysis.fm.ds;
            this.chartSn = chartSn;
            drawTools = new DrawTools();
            m_ChannelFlag = 1;
            this.fm = fAnalysis.fm;
            this.fAnalysis = fAnalysis;
            formIndex = fAnalysis.formIndex;
            m_ChartFlag = fAnalysis.dcl.delineationType;
            this.chartSn = chartSn;
            if (chartSn != "-1")
            {
                chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            }
            // initControl must come before listViewDataInit, which sizes and docks the user
            // controls that initControl creates.
            initControl();
            listViewDataInit(m_ChartFlag);
            // Saved histogram settings are applied only after the layout is built. m_pixelFlag and
            // historShow both take the stored historShow value.
            if (chartInfo != null && chartInfo.histogramSetFlag)
            {
                axisCount = fAnalysis.dg.chartInfoDic[chartSn].axisCount;
                m_pixelFlag = historShow = fAnalysis.dg.chartInfoDic[chartSn].historShow;
            }
            // Draws once at construction so the window does not open empty.
            updataTrend();
            initLanguage();
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// Draws straight away only for a real chart that is not a line trend. A line trend
        /// (m_ChartFlag 0) gets its data later through upDataImage.
        /// </summary>
        public void updataTrend()
        {
            if (chartSn != "-1")
            {
                if (m_ChartFlag != 0)
                {
                    getDataDrawTrend(fAnalysis, chartSn, -1);
                }
            }
        }

        private void initLanguage()
        {
            // Applies localized text to the form and to the help panel.
            InitFormTrend initFormTrend = new InitFormTrend(this);
            initFormTrend.setForm();
            initFormTrend.setUserC_TrendHelp_Trend();
        }
        /// <summary>
        /// Builds a chart window for the main form. It has no analysis form and no chart entry, so
        /// fAnalysis stays null and chartSn is "-1".
        /// </summary>
        public FormTrend(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            ds = fm.ds;
            drawTools = new DrawTools();
            m_ChannelFlag = 2;
            m_ChartFlag = fm.dfm.delineationType;
            chartSn = "-1";
            initControl();
            // Uses the two-pane layout with the help panel shown. The interval box is filled from
            // the main form's trendInterv, and the max/min info strip is hidden.
            initDTrendSize();
            userControl_panel_trendHelp.textBox_showDataInv.Text = fm.dfm.trendInterv.ToString();
            panel_trendInfo.Visible = false;
            initLanguage();
            fm.aFunction.setSystemICON(this);
        }
        /// <summary>
        /// Creates the chart and help user controls and links the inner trend panel back to its
        /// owning control. Every path through the form uses these two controls, so this has to run
        /// before any sizing or drawing.
        /// </summary>
        public void initControl()
        {
            usreContorl_panel_trend = new UserC_TrendPanel_Trend(this);
            userControl_panel_trendHelp = new UserC_TrendHelp_Trend(this);
            usreContorl_panel_trend.trendPanel._trend = usreContorl_panel_trend;
        }
        /// <summary>
        /// Refreshes chartInfo from the dictionary. chartSn "-1" leaves the current value
        /// unchanged.
        /// </summary>
        public void initchartInfo(FormAnalysis fAnalysis, string chartSn)
        {
            if (chartSn != "-1" )
            {
                chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            }
        }
        /// <summary>
        /// Two-pane layout. The form width is the chart width plus the help width plus the border
        /// width plus 2 pixels, and the splitter is placed at the chart's width so the chart pane
        /// matches the chart control.
        /// </summary>
        public void initDTrendSize()
        {
            this.Width = usreContorl_panel_trend.Width + userControl_panel_trendHelp.Width + fm.dfm.form_border_width+2;
            this.Height = usreContorl_panel_trend.Height + panel_trendInfo.Height + fm.dfm.form_border_hegiht;
            this.splitContainer_Trend.SplitterDistance = usreContorl_panel_trend.Width;
            this.splitContainer_Trend.Height =this.Height;
            panel_charTrend.Controls.Add(usreContorl_panel_trend);
            usreContorl_panel_trend.Dock = DockStyle.Fill;
            panel_showHelp.Controls.Add(userControl_panel_trendHelp);
            userControl_panel_trendHelp.Dock = DockStyle.Fill;
            panel_showHelp.Visible = true;
        }
        /// <summary>
        /// Single-pane layout. The help pane is collapsed and the chart control is moved straight
        /// into panel_showData, filling the form.
        /// </summary>
        public void initSTrendSize()
        {
            this.Width = usreContorl_panel_trend.Width +fm.dfm.form_border_width;
            this.Height = usreContorl_panel_trend.Height + panel_trendInfo.Height + fm.dfm.form_border_hegiht;
            this.splitContainer_Trend.Panel2Collapsed = true;
            panel_showData.Controls.Add(usreContorl_panel_trend);
            usreContorl_panel_trend.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// First draw after construction. It sets graph type and unit on drawTools, then
        /// initializes the image from the analysis form's computed data (ca.rangeRatio for kinds 0
        /// and 1, ca.lineTemps for kind 2), then refreshes the help panel and the temperature
        /// labels. fAnalysis must not be null.
        /// </summary>
        public void getDataDrawTrend(FormAnalysis fAnalysis, string chartSn, short index)
        {
            drawTools.SetGraphType((short)m_ChartFlag);
            drawTools.SetTemperatureUnit(fm.dfm.tempFormat);
            switch (m_ChartFlag)
            {
                case 1:
                    // Histogram temperature bounds are set before initImage, and the bar colors
                    // are refreshed afterwards.
                    this.usreContorl_panel_trend.SetHistogramTemps(fAnalysis.ca.maxTemp, fAnalysis.ca.minTemp);
                    this.usreContorl_panel_trend.initImage(fAnalysis.ca.rangeRatio, System.Drawing.Color.Red, 0);
                    usreContorl_panel_trend.updateHistogramColor();
                    break;
                case 2:
                    this.usreContorl_panel_trend.initImage(fAnalysis.ca.lineTemps, System.Drawing.Color.Red, 0);
                    this.usreContorl_panel_trend.upDataVernierImage(fAnalysis, chartSn, 0);
                    break;
                case 0:
                    this.usreContorl_panel_trend.initImage(fAnalysis.ca.rangeRatio, System.Drawing.Color.Red, 0);
                    break;
            }
            userControl_panel_trendHelp.upDataImage_modified(chartSn, fAnalysis);
            showTempInfo(fAnalysis.ca.maxTemp, fAnalysis.ca.minTemp, fAnalysis.ca.aveTemp);
        }

        /// <summary>
        /// Returns a new array of the same length, with each value converted to the main form's
        /// temperature format. An empty input gives an empty array.
        /// </summary>
        public float[] convertLineTempData(float[] lineTempData)
        {
            int pointCount = lineTempData.Length;
            float[] pointData = new float[pointCount];
            for (int i = 0; i < pointCount; i++)
            {
                pointData[i] = fm.aFunction.convertTempData(fm.dfm.tempFormat, lineTempData[i], false);
            }
            return pointData;
        }

        /// <summary>
        /// Each value is converted to the current temperature unit and then formatted for display.
        /// The average label is hidden in the designer, so only max and min show unless that label
        /// is made visible.
        /// </summary>
        public void showTempInfo(float maxTemp, float minTemp, float avgTemp)
        {
            float maxTempF = fm.aFunction.convertTempData(fm.dfm.tempFormat, maxTemp, false);
            float minTempF = fm.aFunction.convertTempData(fm.dfm.tempFormat, minTemp, false);
            float avgTempF = fm.aFunction.convertTempData(fm.dfm.tempFormat, avgTemp, false);
            label_MaxTemp.Text = fm.proFunction.getTempDataStr(maxTempF);
            label_MinTemp.Text = fm.proFunction.getTempDataStr(minTempF);
            label_AvgTemp.Text = fm.proFunction.getTempDataStr(avgTempF);
        }

        /// <summary>
        /// Maps a palette name to an index, with 0 for unknown names. "-1" falls back to the
        /// analysis form's initial palette name through a recursive call with secondFlag set; that
        /// call returns the bare index, so the reverse offset of 7 is added only once, in the outer
        /// call.
        /// </summary>
        public int getPalletIndex(string palleteID, bool secondFlag)
        {
            int palleteIndex = 0;
            switch (palleteID)
            {
                case "Iron":
                    palleteIndex = 0;
                    break;
                case "Rainbow":
                    palleteIndex = 5;
                    break;
                case "Feather":
                    palleteIndex = 2;
                    break;
                case "Gray":
                    palleteIndex = 3;
                    break;
                case "RedBrown":
                    palleteIndex = 4;
                    break;
                case "NewRainbow":
                    palleteIndex = 1;
                    break;
                case "Isothermal":
                    palleteIndex = 6;
                    break;
                case "-1":
                    if (fAnalysis.dcl.dp.initPalleteID == "-1")
                    {
                        palleteIndex = 0;
                    }
                    else
                    {
                        palleteIndex = getPalletIndex(fAnalysis.dcl.dp.initPalleteID, true);
                    }
                    break;
                default:
                    palleteIndex = 0;
                    break;
            }
            // Past this point the code reads this.chartInfo, so a call with secondFlag false needs
            // a form that has a real chart entry.
            if (secondFlag) return palleteIndex;
            // For a chart that follows the default palette, the default reverse flag (dp.initRevs)
            // decides the offset; otherwise the chart's own initAreaRevs decides it. Example:
            // "Gray" with initAreaRevs true gives 3 + 7 = 10.
            if (this.chartInfo.PalleteID == "-1")
            {
                if (fAnalysis.dcl.dp.initRevs)
                {
                    palleteIndex = palleteIndex + 7;
                }
            }
            else
            {
                if (this.chartInfo.initAreaRevs)
                {
                    palleteIndex = palleteIndex + 7;
                }
            }
            
            return palleteIndex;
        }
        
        /// <summary>
        /// Clamps the count into 0..256. For example, -5 is stored as 0 and 300 as 256.
        /// </summary>
        public void SetHistorNum(int count)
        {
            m_IhistorNum = count;
            if (m_IhistorNum <= 0)
            {
                m_IhistorNum = 0;
            }
            if (m_IhistorNum >= 256)
            {
                m_IhistorNum = 256;
            }
        }

        /// <summary>
        /// Builds and shows a title of the form "IR{formIndex}_{chart name} {localized kind}". For
        /// example, formIndex 3 and chart "L2" with type 1 gives "IR3_L2 " followed by the
        /// localized histogram word. A type other than 0, 1 or 2 sets an empty label.
        /// </summary>
        public string SetFormTrendText(int type)
        {
            string strText = "";
            string chartName = getChartName();
            uint index = fAnalysis.formIndex;
            if (type == 0)
            {
                strText = "IR" + index.ToString() + "_" + chartName + " " + fm.ds.sysytemsurpluslang(trend, fm.dfm.systemLanguage);
            }
            if (type == 1)
            {
                strText = "IR" + index.ToString() + "_" + chartName + " " + fm.ds.sysytemsurpluslang(histogram, fm.dfm.systemLanguage);
            }
            if (type == 2)
            {
                strText = "IR" + index.ToString() + "_" + chartName + " " + fm.ds.sysytemsurpluslang(dsitrbut, fm.dfm.systemLanguage);
            }
            label_Name.Text = strText;
            return strText;
        }


        /// <summary>
        /// Returns an empty name for a missing analysis form or for channel 1. Otherwise it returns
        /// "IR{index}", or "IR{index}_{chart_name}{chart_no}" for a real chart; index 3, name "L"
        /// and number 2 gives "IR3_L2". The result is also written to label_Name.
        /// </summary>
        public string showLineName(FormAnalysis fAnalysis, string chartSn, int channelFlag)
        {
            if (fAnalysis == null)
            {
                return "";
            }
            if (channelFlag == 1)
            {
                return "";
            }
            uint index = fAnalysis.formIndex;
            string chartName;
            if (chartSn == "-1")
            {
                chartName = "IR" + index.ToString();
            }
            else
            {
                ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
                chartName = "IR" + index.ToString() + "_" + chartInfo.chart_name + chartInfo.chart_no.ToString();
            }
            label_Name.Text = chartName;
            return chartName;
        }
        
        /// <summary>
        /// Chart name plus chart number, or an empty string when no chart entry is attached.
        /// </summary>
        public string getChartName()
        {
            string chartName = "";
            if (chartSn == "-1")
            {
                return chartName;
            }
            chartName = chartInfo.chart_name + chartInfo.chart_no.ToString();
            return chartName;
        }
        
        /// <summary>
        /// Returns {max, min} over the first pointsCount values. The array must hold at least one
        /// element and at least pointsCount elements; a pointsCount of 1 returns the first value
        /// twice.
        /// </summary>
        public float[] getLinePointsMaxMinTemp(float[] LinePoints, int pointsCount)
        {
            float[] MaxMinTemp = new float[2];
            MaxMinTemp[0] = LinePoints[0];
            MaxMinTemp[1] = LinePoints[0];
            for (int i = 1; i < pointsCount; i++)
            {
                if (MaxMinTemp[0] < LinePoints[i]) MaxMinTemp[0] = LinePoints[i];
                if (MaxMinTemp[1] > LinePoints[i]) MaxMinTemp[1]=LinePoints[i];
            }
            return MaxMinTemp;
        }

        /// <summary>
        /// Returns {max, min} over the first rangeLen values, and never returns a zero span. When
        /// every value is equal, the range is widened by 10 away from the 50 mark: all values 60
        /// give {60, 50}, and all values 20 give {30, 20}.
        /// </summary>
        public float[] getAreaMaxMinRatio(float[] rangeRatio, int rangeLen)
        {
            float[] MaxMinTemp = new float[2];
            MaxMinTemp[0] = rangeRatio[0];
            MaxMinTemp[1] = rangeRatio[0];
            for (int i = 1; i < rangeLen; i++)
            {
                if (MaxMinTemp[0] < rangeRatio[i]) MaxMinTemp[0] = rangeRatio[i];
                if (MaxMinTemp[1] > rangeRatio[i]) MaxMinTemp[1] = rangeRatio[i];
            }
            if (MaxMinTemp[0] == MaxMinTemp[1])
            {
                if (MaxMinTemp[1] >= 50)
                {
                    MaxMinTemp[1] = MaxMinTemp[0] - 10;
                }
                else
                {
                    MaxMinTemp[0] = MaxMinTemp[1] + 10;
                }
            }
            return MaxMinTemp;
        }
        
        /// <summary>
        /// Always reads exactly 300 elements and returns a 300-element array in the current unit,
        /// so the input needs at least 300 values.
        /// </summary>
        public float[] convrtTempData(float[] tempData) //摄氏和华氏的数据转换
        {
            float[] convertData = new float[300];
            for (int i = 0; i < 300; i++)
            {
                convertData[i] = fm.aFunction.convertTempData(fm.dfm.tempFormat, tempData[i], false);
            }
            return convertData;
        }
        
        /// <summary>
        /// Returns the chartInfoIndex-th entry that is not marked deleted, counting in dictionary
        /// enumeration order. Deleted entries are skipped without advancing the count. The scan
        /// stops at the first entry whose point is null, and null is returned when no match is
        /// found.
        /// </summary>
        public ChartInfo getChartInfo(FormAnalysis fAnalysis, int chartInfoIndex)
        {
            int i = 0;
            ChartInfo cInfo = null;
            foreach (ChartInfo chartInfo in fAnalysis.dg.chartInfoDic.Values)
            {
                if (chartInfo.point == null)
                {
                    break;
                }
                if (!chartInfo.deleted_flag)
                {
                    if (chartInfoIndex == i)
                    {
                        cInfo = chartInfo;
                        return cInfo;
                    } 
                    i++;   
                }
            }
            return cInfo;
        }
        
        public void showHelp(string chartName, byte R, byte G, byte B)
        {
            Color helpColor = Color.FromArgb(R, G, B);
            Label nameHelp = new Label();
            nameHelp.Text = chartName;
            nameHelp.ForeColor = helpColor;
            nameHelp.AutoSize = true;
        }

        /// <summary>
        /// Stores a max or min line color either on the attached chart entry or, for chartSn "-1",
        /// on fAnalysis.dcl. The "color set" flag is raised even when dataType matches neither
        /// case. The return value is always 0.
        /// </summary>
        public int saveColorForS(string dataType, Color setColor)
        {
            switch (dataType)
            {
                case "maxTemp":
                    if ("-1" != chartSn)
                        fAnalysis.dg.chartInfoDic[chartSn].colorTrendMax1= setColor;
                    else
                        fAnalysis.dcl.colorTrendMax1 = setColor;
                    break;
                case "minTemp":
                    if ("-1" != chartSn)
                        fAnalysis.dg.chartInfoDic[chartSn].colorTrendMin1 = setColor;
                    else
                        fAnalysis.dcl.colorTrendMin1 = setColor;
                    break;
            }
            if ("-1" != chartSn)
                fAnalysis.dg.chartInfoDic[chartSn].trendColorSetFlag1 = true;
            else
                fAnalysis.dcl.trendSetFlag = true;
            return 0;
        }
        
        /// <summary>
        /// The item's Tag must have the form "number|…". This returns the text before the first
        /// '|'; a Tag with no '|' makes Substring throw.
        /// </summary>
        public string getChartInforNo(ListViewItem li)
        {
            string chartInfoNo;
            int subStrIndex = li.Tag.ToString().IndexOf('|');
            chartInfoNo = li.Tag.ToString().Substring(0, subStrIndex);
            return chartInfoNo;
        }

        /// <summary>
        /// Reads the color name between the '|' and the last two characters of the Tag, and
        /// rewrites those final two characters to "01". For example, "5|Red00" gives "Red" and
        /// becomes "5|Red01". ConvertFromString throws if the middle part is not a color name it
        /// recognizes.
        /// </summary>
        public void changeLineColor(ListViewItem li,int itemIndex)
        {
            string SColor;
            ColorConverter colconv = new ColorConverter();
            string str_text = li.Text;
            int subStrIndex = li.Tag.ToString().IndexOf('|');
            SColor = li.Tag.ToString().Substring(subStrIndex + 1, li.Tag.ToString().Length - subStrIndex - 1 - 2);
            Color listViewColor = (Color)colconv.ConvertFromString(SColor);
            li.Tag = li.Tag.ToString().Substring(0, li.Tag.ToString().Length - 2) + "01";
        }
        /// <summary>
        /// Sets the initial size and panes for the chart kind. Kind 0 reads fAnalysis.dcl, so it
        /// needs the analysis constructor.
        /// </summary>
        public void listViewDataInit(int m_ChartFlag)
        {
            switch (m_ChartFlag)
            {
                case 0: //线形图
                    // With the designer's 25-pixel info strip, the chart area is 380 by 215 and
                    // the form is that size plus the strip and the borders.
                    int formWidth = 380;
                    int formHight = 240 - panel_trendInfo.Height;
                    this.Width = formWidth + fm.dfm.form_border_width;
                    this.Height = formHight + panel_trendInfo.Height + fm.dfm.form_border_hegiht;
                    usreContorl_panel_trend.Width = formWidth;
                    usreContorl_panel_trend.Height = formHight;
                    splitContainer_Trend.Panel2Collapsed = true;
                    splitContainer_Trend.SplitterDistance = formWidth;
                    panel_charTrend.Controls.Add(usreContorl_panel_trend);
                    userControl_panel_trendHelp.textBox_showDataInv.Text = fAnalysis.dcl.trendInterv.ToString();
                    // Red is always added as the first line. A green second line is added unless
                    // the chart's chart_id is 1; with no chart entry, green is always added.
                    drawTools.AddLine(Color.Red);
                    if (chartSn != "-1")
                    {
                        string chartStr = "IR" + this.formIndex.ToString() + "_" + this.chartInfo.chart_name.ToString() + this.chartInfo.chart_no.ToString();
                        short chartType = (short)this.chartInfo.chart_id;
                        if (1 != chartType)
                        {
                            drawTools.AddLine(Color.Green);
                        }
                    }
                    else
                    {
                        string chartStr = "IR_" + this.formIndex.ToString();
                        drawTools.AddLine(Color.Green);
                    }
                    break;
                case 1: //直方图
                case 2: //分布图
                    int formWidth1 = 380;
                    int formHight1 = 240 - panel_trendInfo.Height;
                    int bw = fm.dfm.form_border_width;
                    int th = panel_trendInfo.Height;
                    int b = fm.dfm.form_border_hegiht;
                    this.Width = formWidth1 + fm.dfm.form_border_width;
                    this.Height = formHight1 + panel_trendInfo.Height + fm.dfm.form_border_hegiht;
                    panel_charTrend.Controls.Add(usreContorl_panel_trend);
                    splitContainer_Trend.Panel2Collapsed = true;
                    // The help pane is collapsed, so the splitter distance given here only matters
                    // if the pane is shown again later.
                    splitContainer_Trend.SplitterDistance = formHight1;
                    break;
            }
            usreContorl_panel_trend.Dock = DockStyle.Fill;
            // Docking is applied after the switch so that both layouts fill their panel.
            splitContainer_Trend.SplitterWidth = 1;
        }
        /// <summary>
        /// Returns the min-line color. When none has been set yet, Green is written into the same
        /// storage as a default. LightGray comes back when there is no analysis form, for example
        /// on the main-form constructor path.
        /// </summary>
        private Color getColorMinTemp()
        {
            if (this.fAnalysis == null)
            {
                return Color.LightGray;
            }
            Color colT;
            if ("-1" != chartSn)
            {
                if (fAnalysis.dg.chartInfoDic[chartSn].trendColorSetFlag1)
                {
                    colT = fAnalysis.dg.chartInfoDic[chartSn].colorTrendMin1;
                }
                else
                {
                    colT = Color.Green;
                    fAnalysis.dg.chartInfoDic[chartSn].colorTrendMin1 = colT;
                }
            }
            else
            {
                if (fAnalysis.dcl.trendSetFlag)
                {
                    colT = fAnalysis.dcl.colorTrendMin1;
                }
                else
                {
                    colT = Color.Green;
                    fAnalysis.dcl.colorTrendMin1 = colT;
                }
            }
            return colT;
        }

        /// <summary>
        /// Same as getColorMinTemp, but for the max line, with Red as the default.
        /// </summary>
        private Color getColorMaxTemp()
        {
            if (this.fAnalysis == null)
            {
                return Color.LightGray;
            }
            Color colT;
            if ("-1" != chartSn)
            {
                if (fAnalysis.dg.chartInfoDic[chartSn].trendColorSetFlag1)
                {
                    colT = fAnalysis.dg.chartInfoDic[chartSn].colorTrendMax1;
                }
                else
                {
                    colT = Color.Red;
                    fAnalysis.dg.chartInfoDic[chartSn].colorTrendMax1 = colT;
                }

            }
            else
            {
                if (fAnalysis.dcl.trendSetFlag)
                {
                    colT = fAnalysis.dcl.colorTrendMax1;
                }
                else
                {
                    colT = Color.Red;
                    fAnalysis.dcl.colorTrendMax1 = colT;
                }
            }
            return colT;
        }

        /// <summary>
        /// Undoes this window's registration when it closes. If disposedflag reports the analysis
        /// form as disposed, the handler returns at once, so export stopping and list removal below
        /// are skipped as well.
        /// </summary>
        private void FormTrend_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.fAnalysis != null)
            {
                if (fm.proFunction.disposedflag(fAnalysis)) return;
                if ("-1" != chartSn)
                {
                    if (fAnalysis.dg.chartInfoDic.ContainsKey(chartSn))
                    {
                        // typeTrend1 links a line trend and a histogram on one chart. Closing one
                        // clears the flag and leaves delineationType at the other's kind: closing
                        // kind 0 leaves 1, and closing kind 1 leaves 0.
                        if (fAnalysis.dg.chartInfoDic[chartSn].typeTrend1)
                        {
                            fAnalysis.dg.chartInfoDic[chartSn].typeTrend1 = false;
                            if (m_ChartFlag == 0)
                            {
                                fAnalysis.dg.chartInfoDic[chartSn].delineationType = 1;
                            }
                            else if (1 == m_ChartFlag)
                            {
                                fAnalysis.dg.chartInfoDic[chartSn].delineationType = 0;
                            }
                        }
                        else if (fAnalysis.dg.chartInfoDic[chartSn].typeTrend2)
                        {
                            fAnalysis.dg.chartInfoDic[chartSn].typeTrend2 = false;
                            if (m_ChartFlag == 0)
                            {
                                fAnalysis.dg.chartInfoDic[chartSn].delineationType = 2;
                            }
                            else if (2 == m_ChartFlag)
                            {
                                fAnalysis.dg.chartInfoDic[chartSn].delineationType = 0;
                            }
                        }
                        else
                        {
                            // With no paired chart open, the type is set to -1, which
                            // FormTrend_LocationChanged ignores.
                            fAnalysis.dg.chartInfoDic[chartSn].delineationType = -1;
                        }
                        // Stored histogram settings are dropped, so a reopened histogram does not
                        // restore axisCount and historShow from this entry.
                        fAnalysis.dg.chartInfoDic[chartSn].histogramSetFlag = false;
                    }
                }
                else
                {
                    fAnalysis.dcl.trendFlag = false;
                }
            }

            // Export is stopped before the form is removed from the lists below.
            disposedExportFile();

            if (fm.reportView != null && fm.fReport.reportPanel.list_FormTrendList.Contains(this))
            {
                fm.aFunction.deleteFormPanel(this);
                fm.fReport.reportPanel.list_FormTrendList.Remove(this);
            }
            if (fm.dfm.formTrendList.Contains(this))
            {
                fm.dfm.formTrendList.Remove(this);
            }
        }
        public void setFormTrendAxis(int width, int height)
        {
        }
        
        /// <summary>
        /// Saves the window position into the slot for the chart's current delineationType. A type
        /// outside 0..2 saves nothing. With no chart entry, the position goes to dcl.locationTrend.
        /// </summary>
        private void FormTrend_LocationChanged(object sender, EventArgs e)
        {
            if ("-1" != chartSn && this.fAnalysis != null)
            {
                switch (fAnalysis.dg.chartInfoDic[chartSn].delineationType)
                {
                    case 0:
                        fAnalysis.dg.chartInfoDic[chartSn].locationTrend = new Point(this.Location.X, this.Location.Y);
                        break;
                    case 1:
                        fAnalysis.dg.chartInfoDic[chartSn].locationHistogram = new Point(this.Location.X, this.Location.Y);
                        break;
                    case 2:
                        fAnalysis.dg.chartInfoDic[chartSn].locationDistribute = new Point(this.Location.X, this.Location.Y);
                        break;
                }
            }
            else
            {
                if (this.fAnalysis != null)
                {
                    fAnalysis.dcl.locationTrend = new Point(this.Location.X, this.Location.Y);
                }
            }
            return;
        }
        
        private void showTemp(float[] MaxMinTempPoint, int count)
        {
        }

        /// <summary>
        /// Stops data export first, then passes removal to the shared routine, with deleteByChart
        /// telling it who started the deletion.
        /// </summary>
        public void deleteFormTrend(bool deleteByChart)
        {
            this.disposedExportFile();
            fm.proFunction.deleteFormTrend(this, deleteByChart);
        }
        
        /// <summary>
        /// Only a form built from an analysis form (channel 1) registers its handle. A histogram
        /// additionally gets a message speed value of 150 from SetMessageSpeed.
        /// </summary>
        private void FormTrend_Shown(object sender, EventArgs e)
        {
            int m = m_ChannelFlag;
            if (m == 1)
            {
                MileRex.FrameWork.LanlaBex.SetFormHandle(this.formIndex, this.Handle);
            }
            if (this.fAnalysis == null)
            {
                return;
            }
            if (m_ChartFlag == 1)
            {
                MileRex.FrameWork.LanlaBex.SetMessageSpeed(fAnalysis.formIndex, this.Handle, 150);
            }
            return;
        }

        /// <summary>
        /// Runs for every window message. For a line trend opened from the main form, the help
        /// panel re-reads its analysis forms whenever its list has items.
        /// </summary>
        protected override void WndProc(ref Message Msg)
        {
            if (this.m_ChartFlag == 0)
            {
                switch (this.m_ChannelFlag)
                {
                    case 1:
                        break;
                    case 2:
                        if (this.userControl_panel_trendHelp.listView_data.Items.Count != 0)
                        {
                            userControl_panel_trendHelp.getFormAnalysis();
                        }
                        break;
                }
            }
            // Message 1125 is handled here and is not passed on to base.WndProc. It either redraws
            // and clears writeDataFlag, or, while redoUndoDeleteFlag is set, only stops export.
            if (Msg.Msg == 1125) //0x0465
            {
                if (!this.redoUndoDeleteFlag)
                {
                    this.getDataDrawImage();
                    this.writeDataFlag = false;
                }
                else
                {
                    this.disposedExportFile();
                }
            }
            else
            {
                base.WndProc(ref Msg);
            }
            return;
        }

        /// <summary>
        /// Keeps the handle registered only inside the configured time window, parsing timeStart
        /// and timeEnd again on each tick. For example, with 10:00–11:00, a tick at 10:30
        /// registers, and a tick at 11:05 removes the handle and stops the timer. A tick at exactly
        /// 11:00 does neither.
        /// </summary>
        private void TimeTrendFun(FormAnalysis fAnalysis)
        {
            if (this.usreContorl_panel_trend.dataTrendSet.timeSpanflag)
            {
                DateTime timestart = Convert.ToDateTime(usreContorl_panel_trend.dataTrendSet.timeStart);
                DateTime timeend = Convert.ToDateTime(usreContorl_panel_trend.dataTrendSet.timeEnd);
                if (fAnalysis == null)
                {
                    return;
                }
                if (System.DateTime.Now > timeend || System.DateTime.Now < timestart)
                {
                    MileRex.FrameWork.LanlaBex.RemoveFormHandle(fAnalysis.formIndex, this.Handle);
                    if (System.DateTime.Now > timeend)
                    {
                        this.timerStateSet(false);
                    }
                }
                if (System.DateTime.Now >= timestart && System.DateTime.Now < timeend)
                {
                    MileRex.FrameWork.LanlaBex.SetFormHandle(fAnalysis.formIndex, this.Handle);
                }
            }
        }

        public void disposedExportFile()
        {
            drawTools.StopExportDatas();
        }

        /// <summary>
        /// Redraw entry used by WndProc. The unit is refreshed first so that a change of
        /// temperature format shows on the next frame.
        /// </summary>
        public void getDataDrawImage()
        {
            drawTools.SetTemperatureUnit(fm.dfm.tempFormat);
            this.upDataImage(fAnalysis);
        }
        
        /// <summary>
        /// Redraws according to m_ChartFlag and m_ChannelFlag. Kinds 1, 2 (channel 1) and 0
        /// (channel 1) read fAnalysis.ca, so they need a non-null fAnalysis. Kind 3 takes its data
        /// from the help panel's fAnalysis_T instead.
        /// </summary>
        public void upDataImage(FormAnalysis fAnalysis)
        {
            drawTools.SetGraphType((short)m_ChartFlag);
            drawTools.SetTemperatureUnit(fm.dfm.tempFormat);
            if (fAnalysis != null)
            {
                // Does nothing more once the analysis form is disposed.
                if (fm.proFunction.disposedflag(fAnalysis)) return;
                bool b = MileRex.FrameWork.LanlaBex.IrFrameIsStopped(fAnalysis.formIndex);
                if (b)
                {
                    // When the frame source is stopped, the last rendered bitmap is cloned into
                    // the panel background, so the panel holds its own copy rather than the object
                    // drawTools returned.
                    Image img = drawTools.GetBitmap();
                    usreContorl_panel_trend.trendPanel.BackgroundImage = (Image)((Bitmap)img.Clone());
                }
            }
            switch (this.m_ChartFlag)
            {
                case 1:
                    userControl_panel_trendHelp.upDataImage_modified(chartSn, fAnalysis);
                    usreContorl_panel_trend.SetHistogramTemps(fAnalysis.ca.maxTemp, fAnalysis.ca.minTemp);
                    usreContorl_panel_trend.upDataImage(fAnalysis.ca.rangeRatio, 0);
                    usreContorl_panel_trend.updateHistogramColor();
                    break;
                case 2:
                    switch (this.m_ChannelFlag)
                    {
                        case 1:
                            fm.proFunction.getTrendData(fAnalysis, chartSn);
                            usreContorl_panel_trend.upDataImage(fAnalysis.ca.lineTemps, 0);
                            break;
                        case 2:
                            userControl_panel_trendHelp.upDataDisTibutingImage();
                            break;
                    }
                    break;
                case 0:
                    switch (m_ChannelFlag)
                    {
                        case 1:
                            userControl_panel_trendHelp.getSTrendPointData(usreContorl_panel_trend.dataTrendSet);
                            showTempInfo(fAnalysis.ca.maxTemp, fAnalysis.ca.minTemp, fAnalysis.ca.aveTemp);
                            break;
                        case 2:
                            // A main-form line trend refreshes its points only when m_fileFlag is
                            // 0.
                            switch (m_fileFlag)
                            {
                                case 0:
                                    userControl_panel_trendHelp.getTrendPointData();
                                    break;
                            }
                            break;
                    }
                    break;
                case 3:
                    userControl_panel_trendHelp.updataTrendData(userControl_panel_trendHelp.fAnalysis_T);
                    showTempInfo(userControl_panel_trendHelp.fAnalysis_T.ca.maxTemp, userControl_panel_trendHelp.fAnalysis_T.ca.minTemp, userControl_panel_trendHelp.fAnalysis_T.ca.aveTemp);
                    break;
            }
            // The labels are refreshed again after the switch, so every branch ends with current
            // max/min/avg values when an analysis form exists.
            if (fAnalysis != null)
            {
                showTempInfo(fAnalysis.ca.maxTemp, fAnalysis.ca.minTemp, fAnalysis.ca.aveTemp);
            }
        }
        
        /// <summary>
        /// Once per second, per the designer interval, applies the time-window check to every
        /// analysis form selected in the help panel.
        /// </summary>
        private void timer_timeTrend_Tick(object sender, EventArgs e)
        {
            foreach (FormAnalysis fAnalysis in userControl_panel_trendHelp.list_fAnalysis_select)
            {
                TimeTrendFun(fAnalysis);
            }
        }

        /// <summary>
        /// Stop is called explicitly before Enabled is set, so disabling always halts the timer
        /// before Enabled is assigned.
        /// </summary>
        public void timerStateSet(bool enableFlag)
        {
            if (!enableFlag)
            {
                timer_timeTrend.Stop();
            }
            timer_timeTrend.Enabled = enableFlag;
        }
    }
}
