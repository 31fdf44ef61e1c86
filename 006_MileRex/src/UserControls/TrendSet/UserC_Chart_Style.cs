/*
 * Edits the display style of a trend chart inside a chart-settings panel. It reads stored values
 * from UC_ChartSet.temp_dataTrendSet.chart_set and fills the chart-type list according to the
 * trend type. While the user edits, it previews each change on the series of
 * UC_ChartSet.chart_test. SaveData writes the control values back into the same chart_set. The
 * constructor's call order matters: controls are created first, then fm and the vernier subcontrol
 * are set up, then the list is filled, values are loaded, the temperature bounds are computed, and
 * only after that are the two checkbox handlers attached.
 */
namespace MileRex.UserControls.TrendSet
{
    using MileRex.Business;
    using MileRex.Component;
    using MileRex.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Windows.Forms.DataVisualization.Charting.Utilities;

    public class UserC_Chart_Style : UserControl
    {
        private IContainer components;
        private Com_UpDown com_UpDown_borderSize;
        private CheckBox checkBox_paletteColor_L1000;
        private CheckBox checkBox_showMaxMin_L0999;
        private Label label_ChartStyle_L0998;
        private ComboBox comboBox_ChartStyle;
        private Label label_borderSize_L1001;
        private Label label_LineTension_L1002;
        private NumericUpDown numericUpDown_LineTension;
        private Label label_tempRange_L1040;
        private NumericUpDown numericUpDown_rangeCount;
        private CheckBox checkBox_vernierXflag;
        private FlowLayoutPanel flowLayoutPanel_style;
        /// <summary>
        /// Created in dataAssign rather than InitializeComponent, and added last to
        /// flowLayoutPanel_style, so it sits below the X-vernier checkbox. It is shown only for
        /// Distribution trends, and only when CheckSeriesVernier returns true.
        /// </summary>
        public UserC_Chart_VernierInfoSet userC_Chart_VernierInfoSet1;
        private FormMain fm;
        private UserC_ChartSet UC_ChartSet;
        private FormChartSet fcSet;
        private DataFormTrend dataTrend;
        /// <summary>
        /// Backing fields for ChannelMaxTemp and ChannelMinTemp. SetSpecifyTemp fills them, and
        /// they keep its 9999 and -9999 defaults when no analysis window is found for any series.
        /// </summary>
        private float _ChannelMaxTemp;
        private float _ChannelMinTemp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box, line-tension and border-size handlers are attached here, so they already
        /// fire when initControlValue loads stored values. The decimal constants use scale 1 in the
        /// flags word, which puts line tension in the range 0.1 to 1.5, in steps of 0.1, starting
        /// at 1. The range count runs from 1 to 256, starts at 56, and stays hidden unless the
        /// trend is a Histogram.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_paletteColor_L1000 = new CheckBox();
            this.checkBox_showMaxMin_L0999 = new CheckBox();
            this.label_ChartStyle_L0998 = new Label();
            this.comboBox_ChartStyle = new ComboBox();
            this.label_borderSize_L1001 = new Label();
            this.label_LineTension_L1002 = new Label();
            this.numericUpDown_LineTension = new NumericUpDown();
            this.label_tempRange_L1040 = new Label();
            this.numericUpDown_rangeCount = new NumericUpDown();
            this.checkBox_vernierXflag = new CheckBox();
            this.flowLayoutPanel_style = new FlowLayoutPanel();
            this.com_UpDown_borderSize = new Com_UpDown();
            this.numericUpDown_LineTension.BeginInit();
            this.numericUpDown_rangeCount.BeginInit();
            this.flowLayoutPanel_style.SuspendLayout();
            this.com_UpDown_borderSize.BeginInit();
            base.SuspendLayout();
            this.checkBox_paletteColor_L1000.Location = new System.Drawing.Point(3, 0x19);
            this.checkBox_paletteColor_L1000.Name = "checkBox_paletteColor_L1000";
            this.checkBox_paletteColor_L1000.Size = new System.Drawing.Size(260, 0x10);
            this.checkBox_paletteColor_L1000.TabIndex = 0x16;
            this.checkBox_paletteColor_L1000.Text = "应用调色板颜色";
            this.checkBox_paletteColor_L1000.UseVisualStyleBackColor = true;
            this.checkBox_showMaxMin_L0999.Dock = DockStyle.Right;
            this.checkBox_showMaxMin_L0999.Location = new System.Drawing.Point(3, 3);
            this.checkBox_showMaxMin_L0999.Name = "checkBox_showMaxMin_L0999";
            this.checkBox_showMaxMin_L0999.Size = new System.Drawing.Size(260, 0x10);
            this.checkBox_showMaxMin_L0999.TabIndex = 0x17;
            this.checkBox_showMaxMin_L0999.Text = "突出显示最大值和最小值";
            this.checkBox_showMaxMin_L0999.UseVisualStyleBackColor = true;
            this.label_ChartStyle_L0998.AutoSize = true;
            this.label_ChartStyle_L0998.Location = new System.Drawing.Point(6, 8);
            this.label_ChartStyle_L0998.Margin = new Padding(10, 15, 3, 0);
            this.label_ChartStyle_L0998.Name = "label_ChartStyle_L0998";
            this.label_ChartStyle_L0998.Size = new System.Drawing.Size(0x41, 12);
            this.label_ChartStyle_L0998.TabIndex = 0x15;
            this.label_ChartStyle_L0998.Text = "分析图样式";
            this.comboBox_ChartStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_ChartStyle.FormattingEnabled = true;
            this.comboBox_ChartStyle.Location = new System.Drawing.Point(8, 0x17);
            this.comboBox_ChartStyle.Name = "comboBox_ChartStyle";
            this.comboBox_ChartStyle.Size = new System.Drawing.Size(0x9c, 20);
            this.comboBox_ChartStyle.TabIndex = 20;
            this.comboBox_ChartStyle.SelectedIndexChanged += new EventHandler(this.comboBox_ChartStyle_SelectedIndexChanged);
            this.label_borderSize_L1001.AutoSize = true;
            this.label_borderSize_L1001.Location = new System.Drawing.Point(3, 0x5c);
            this.label_borderSize_L1001.Margin = new Padding(3);
            this.label_borderSize_L1001.Name = "label_borderSize_L1001";
            this.label_borderSize_L1001.Size = new System.Drawing.Size(0x35, 12);
            this.label_borderSize_L1001.TabIndex = 0x19;
            this.label_borderSize_L1001.Text = "边框大小";
            this.label_LineTension_L1002.AutoSize = true;
            this.label_LineTension_L1002.Location = new System.Drawing.Point(3, 0x2f);
            this.label_LineTension_L1002.Margin = new Padding(3);
            this.label_LineTension_L1002.Name = "label_LineTension_L1002";
            this.label_LineTension_L1002.Size = new System.Drawing.Size(0x29, 12);
            this.label_LineTension_L1002.TabIndex = 0x1b;
            this.label_LineTension_L1002.Text = "平滑度";
            this.numericUpDown_LineTension.DecimalPlaces = 1;
            this.numericUpDown_LineTension.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.numericUpDown_LineTension.Location = new System.Drawing.Point(3, 110);
            this.numericUpDown_LineTension.Maximum = new decimal(new int[] { 15, 0, 0, 0x10000 });
            this.numericUpDown_LineTension.Minimum = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.numericUpDown_LineTension.Name = "numericUpDown_LineTension";
            this.numericUpDown_LineTension.Size = new System.Drawing.Size(0x6c, 0x15);
            this.numericUpDown_LineTension.TabIndex = 0x1a;
            this.numericUpDown_LineTension.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_LineTension.ValueChanged += new EventHandler(this.numericUpDown_LineTension_ValueChanged);
            this.label_tempRange_L1040.AutoSize = true;
            this.label_tempRange_L1040.Location = new System.Drawing.Point(3, 0x89);
            this.label_tempRange_L1040.Margin = new Padding(3);
            this.label_tempRange_L1040.Name = "label_tempRange_L1040";
            this.label_tempRange_L1040.Size = new System.Drawing.Size(0x29, 12);
            this.label_tempRange_L1040.TabIndex = 0x1d;
            this.label_tempRange_L1040.Text = "温度段";
            this.label_tempRange_L1040.Visible = false;
            this.numericUpDown_rangeCount.Location = new System.Drawing.Point(3, 0x9b);
            this.numericUpDown_rangeCount.Maximum = new decimal(new int[] { 0x100, 0, 0, 0 });
            this.numericUpDown_rangeCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_rangeCount.Name = "numericUpDown_rangeCount";
            this.numericUpDown_rangeCount.Size = new System.Drawing.Size(0x6c, 0x15);
            this.numericUpDown_rangeCount.TabIndex = 0x1c;
            this.numericUpDown_rangeCount.Value = new decimal(new int[] { 0x38, 0, 0, 0 });
            this.numericUpDown_rangeCount.Visible = false;
            this.numericUpDown_rangeCount.ValueChanged += new EventHandler(this.numericUpDown_rangeCount_ValueChanged);
            this.checkBox_vernierXflag.AutoSize = true;
            this.checkBox_vernierXflag.Location = new System.Drawing.Point(3, 0xb6);
            this.checkBox_vernierXflag.Name = "checkBox_vernierXflag";
            this.checkBox_vernierXflag.Size = new System.Drawing.Size(0x72, 0x10);
            this.checkBox_vernierXflag.TabIndex = 30;
            this.checkBox_vernierXflag.Text = "启用X轴游标标记";
            this.checkBox_vernierXflag.UseVisualStyleBackColor = true;
            this.checkBox_vernierXflag.Visible = false;
            this.flowLayoutPanel_style.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Top;
            this.flowLayoutPanel_style.Controls.Add(this.checkBox_showMaxMin_L0999);
            this.flowLayoutPanel_style.Controls.Add(this.checkBox_paletteColor_L1000);
            this.flowLayoutPanel_style.Controls.Add(this.label_LineTension_L1002);
            this.flowLayoutPanel_style.Controls.Add(this.com_UpDown_borderSize);
            this.flowLayoutPanel_style.Controls.Add(this.label_borderSize_L1001);
            this.flowLayoutPanel_style.Controls.Add(this.numericUpDown_LineTension);
            this.flowLayoutPanel_style.Controls.Add(this.label_tempRange_L1040);
            this.flowLayoutPanel_style.Controls.Add(this.numericUpDown_rangeCount);
            this.flowLayoutPanel_style.Controls.Add(this.checkBox_vernierXflag);
            this.flowLayoutPanel_style.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel_style.Location = new System.Drawing.Point(5, 0x2f);
            this.flowLayoutPanel_style.Name = "flowLayoutPanel_style";
            this.flowLayoutPanel_style.Size = new System.Drawing.Size(0x10f, 0x150);
            this.flowLayoutPanel_style.TabIndex = 0x1f;
            this.com_UpDown_borderSize.Amplification = 1;
            this.com_UpDown_borderSize.IsTempParameter = false;
            this.com_UpDown_borderSize.LengthType = LengthStandard.Null;
            this.com_UpDown_borderSize.Location = new System.Drawing.Point(3, 0x41);
            this.com_UpDown_borderSize.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.com_UpDown_borderSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.com_UpDown_borderSize.Name = "com_UpDown_borderSize";
            this.com_UpDown_borderSize.Size = new System.Drawing.Size(0x6a, 0x15);
            this.com_UpDown_borderSize.Symbol = null;
            this.com_UpDown_borderSize.TabIndex = 0x18;
            this.com_UpDown_borderSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.com_UpDown_borderSize.ValueType = TemperatureStandard.Null;
            this.com_UpDown_borderSize.ValueChanged += new EventHandler(this.com_UpDown_borderSize_ValueChanged);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.flowLayoutPanel_style);
            base.Controls.Add(this.label_ChartStyle_L0998);
            base.Controls.Add(this.comboBox_ChartStyle);
            base.Name = "UserC_Chart_Style";
            base.Size = new System.Drawing.Size(0x117, 0x184);
            this.numericUpDown_LineTension.EndInit();
            this.numericUpDown_rangeCount.EndInit();
            this.flowLayoutPanel_style.ResumeLayout(false);
            this.flowLayoutPanel_style.PerformLayout();
            this.com_UpDown_borderSize.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Scans the analysis chart's series in order and stops at the first one whose Tag is null,
        /// returning false. Tagged series with no points are skipped. At the first tagged series
        /// that has points, the result is whatever CheckSeriesIsLine says for its name. For
        /// example, [A tagged with 0 points, B tagged with 10 points and a line type] returns true.
        /// [B tagged with 10 points and a bar type, C tagged and a line] returns false, because C
        /// is never checked.
        /// </summary>
        public bool CheckSeriesVernier(UserC_ChartSet UC_CSet)
        {
            bool isLine = false;
            // Reads the trend panel's analysis chart, not the chart_test preview that the handlers
            // below change.
            Chart chart_Analysis_L = UC_CSet.UC_Panel_Trend.chart_Analysis_L0475;
            foreach (Series series in chart_Analysis_L.Series)
            {
                if (series.Tag == null)
                {
                    break;
                }
                if (series.Points.Count > 0)
                {
                    if (!UC_CSet.fcSet.chartFun.CheckSeriesIsLine(series.Name))
                    {
                        break;
                    }
                    isLine = true;
                    break;
                }
            }
            return isLine;
        }

        public void SetSpecifyTemp(UserC_ChartSet UC_CSet)
        {
            // Sentinel bounds that survive only if no series maps to an analysis window.
            float maxTemp = 9999f;
            float minTemp = -9999f;
            Chart chart_Analysis_L = UC_CSet.UC_Panel_Trend.chart_Analysis_L0475;
            foreach (Series series in chart_Analysis_L.Series)
            {
                if (series.Tag == null)
                {
                    break;
                }
                // The Tag must start with an integer ID followed by '|'. For example, "12|..."
                // gives ID 12. A Tag without '|' makes IndexOf return -1, and Substring then
                // throws.
                int id = Convert.ToInt32(series.Tag.ToString().Substring(0, series.Tag.ToString().IndexOf('|')));
                if (this.fm.aFunction.getfAnalysisByID(id, this.fm.dfm.m_systemMode) != null)
                {
                    // Takes the channel's maximum and minimum from the analysis window's IR
                    // subwindow at index 0. These replace the sentinels even when the series is
                    // later found to have no points.
                    maxTemp = this.fm.proFunction.GetChannelTemp(this.fm.aFunction.getfAnalysisByID(id, this.fm.dfm.m_systemMode).UC_C_subwin.UC_IR_subwin, 0, SpecificPointsType.MaxPoint);
                    minTemp = this.fm.proFunction.GetChannelTemp(this.fm.aFunction.getfAnalysisByID(id, this.fm.dfm.m_systemMode).UC_C_subwin.UC_IR_subwin, 0, SpecificPointsType.MinPoint);
                    // A series with no points leaves the channel temperatures in place and lets
                    // the loop go on, so a later series can overwrite them. A series with points
                    // always ends the loop.
                    if (series.Points.Count > 0)
                    {
                        // Both extremes are taken from each point's first Y value. For example,
                        // points with Y values 20.5, 27.0 and 35.1 give a max of 35.1 and a min of
                        // 20.5.
                        DataPoint maxPoint = series.Points.FindMaxByValue();
                        DataPoint minPoint = series.Points.FindMinByValue();
                        // For a non-line series the loop stops and the channel temperatures from
                        // the IR subwindow are kept.
                        if (!UC_CSet.fcSet.chartFun.CheckSeriesIsLine(series.Name))
                        {
                            break;
                        }
                        maxTemp = (float) maxPoint.YValues[0];
                        minTemp = (float) minPoint.YValues[0];
                        break;
                    }
                }
            }
            // Stores the bounds, then passes them to the vernier subcontrol with the minimum
            // first.
            this.ChannelMaxTemp = maxTemp;
            this.ChannelMinTemp = minTemp;
            this.userC_Chart_VernierInfoSet1.SetTempVernier(this.ChannelMinTemp, this.ChannelMaxTemp);
        }

        /// <summary>
        /// initDataObject must run before initFunctionObject and before the language call, because
        /// both of those use fm, which is assigned there.
        /// </summary>
        public UserC_Chart_Style(UserC_ChartSet UC_ChartSet)
        {
            this.UC_ChartSet = UC_ChartSet;
            this.InitializeComponent();
            this.initDataObject();
            this.initFunctionObject();
            this.fm.languageFun.setControlLanguage(this);
        }

        public void initDataObject()
        {
            this.fcSet = this.UC_ChartSet.fcSet;
            // Cached here, but initControlData reads trendType through the full fcSet chain rather
            // than through this field.
            this.dataTrend = this.fcSet.UC_Panel_Trend.UC_C_trend.fTrend.operateTrend.dataTrend;
            this.fm = this.UC_ChartSet.fm;
            this.dataAssign();
        }

        public void dataAssign()
        {
            // Must exist before initControlData, which sets its Visible flag, and before
            // initControlValue and SetSpecifyTemp, which read from it and write to it.
            this.userC_Chart_VernierInfoSet1 = new UserC_Chart_VernierInfoSet(this.UC_ChartSet);
            this.flowLayoutPanel_style.Controls.Add(this.userC_Chart_VernierInfoSet1);
        }

        public void initFunctionObject()
        {
            this.initEvent();
        }

        /// <summary>
        /// Filling the list comes before loading values so that initControlValue can find and
        /// select the stored chart type. The two checkbox handlers are attached last, so loading
        /// the stored flags does not call SetPointColor or showMaxMin on chart_test.
        /// </summary>
        public void initEvent()
        {
            this.initControlData();
            this.initControlValue(this.UC_ChartSet.temp_dataTrendSet);
            this.SetSpecifyTemp(this.UC_ChartSet);
            this.checkBox_showMaxMin_L0999.CheckedChanged += new EventHandler(this.checkBox_showMaxMin_CheckedChanged);
            this.checkBox_paletteColor_L1000.CheckedChanged += new EventHandler(this.checkBox_paletteColor_CheckedChanged);
        }

        private void initControlData()
        {
            // Hidden by default; only the Distribution case can show it again.
            this.userC_Chart_VernierInfoSet1.Visible = false;
            // Only these three trend types fill the list. Any other value leaves it empty, with
            // nothing selected.
            switch (this.fcSet.UC_Panel_Trend.UC_C_trend.fTrend.operateTrend.dataTrend.trendType)
            {
                case TrendType.TrendLine:
                    // Each item carries the enum name as its text.
                    // comboBox_ChartStyle_SelectedIndexChanged parses the item's ToString() back
                    // into a SeriesChartType, while initControlValue and SaveData read the enum
                    // from obj instead.
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Line.ToString(), SeriesChartType.Line));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.FastLine.ToString(), SeriesChartType.FastLine));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Spline.ToString(), SeriesChartType.Spline));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.SplineRange.ToString(), SeriesChartType.SplineRange));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.StepLine.ToString(), SeriesChartType.StepLine));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Point.ToString(), SeriesChartType.Point));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Bubble.ToString(), SeriesChartType.Bubble));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.FastPoint.ToString(), SeriesChartType.FastPoint));
                    break;

                case TrendType.Distribution:
                    if (this.CheckSeriesVernier(this.UC_ChartSet))
                    {
                        this.userC_Chart_VernierInfoSet1.Visible = true;
                    }
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.FastLine.ToString(), SeriesChartType.FastLine));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Spline.ToString(), SeriesChartType.Spline));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Line.ToString(), SeriesChartType.Line));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.SplineRange.ToString(), SeriesChartType.SplineRange));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.StepLine.ToString(), SeriesChartType.StepLine));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Point.ToString(), SeriesChartType.Point));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Bubble.ToString(), SeriesChartType.Bubble));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.FastPoint.ToString(), SeriesChartType.FastPoint));
                    break;

                case TrendType.Histogram:
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Column.ToString(), SeriesChartType.Column));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Bar.ToString(), SeriesChartType.Bar));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.Point.ToString(), SeriesChartType.Point));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.RangeColumn.ToString(), SeriesChartType.RangeColumn));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.RangeBar.ToString(), SeriesChartType.RangeBar));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.FastPoint.ToString(), SeriesChartType.FastPoint));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.SplineArea.ToString(), SeriesChartType.SplineArea));
                    this.comboBox_ChartStyle.Items.Add(new EnumItem(SeriesChartType.FastLine.ToString(), SeriesChartType.FastLine));
                    // Only Histogram trends show the temperature-range count controls. Their value
                    // reaches the chart settings only through SaveData.
                    this.label_tempRange_L1040.Visible = true;
                    this.numericUpDown_rangeCount.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Setting a NumericUpDown Value outside its Minimum or Maximum throws
        /// ArgumentOutOfRangeException. For example, a stored line tension of 2.0 is above 1.5, and
        /// a column count of 300 is above 256.
        /// </summary>
        private void initControlValue(DataTrendSet dataTrendSet)
        {
            this.checkBox_paletteColor_L1000.Checked = dataTrendSet.chart_set.flag_paletteColor;
            this.checkBox_showMaxMin_L0999.Checked = dataTrendSet.chart_set.flag_showMaxMin;
            this.com_UpDown_borderSize.Value = dataTrendSet.chart_set.borderSize;
            this.numericUpDown_LineTension.Value = (decimal) dataTrendSet.chart_set.LineTension;
            this.numericUpDown_rangeCount.Value = dataTrendSet.chart_set.columnCount;
            // Vernier settings are loaded only when the subcontrol was made visible, that is, for
            // a Distribution trend whose first data series is a line.
            if (this.userC_Chart_VernierInfoSet1.Visible)
            {
                this.userC_Chart_VernierInfoSet1.checkBox_vernierXflag_L1051.Checked = this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_vernierX;
                this.userC_Chart_VernierInfoSet1.checkGroupBox_vernierYflag_L1052.Checked = this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_vernierY;
                this.userC_Chart_VernierInfoSet1.com_UpDown1.Value = (decimal) this.UC_ChartSet.temp_dataTrendSet.chart_set.tempVernier;
                this.userC_Chart_VernierInfoSet1.checkBox_showPersent_L1054.Checked = this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_showMoreThanRate;
                this.userC_Chart_VernierInfoSet1.checkGroupBox_maxMinScale_L1072.Checked = this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_useMaxMinValue;
                this.userC_Chart_VernierInfoSet1.com_UpDown_maxTemp.Value = (decimal) this.UC_ChartSet.temp_dataTrendSet.chart_set.maxValue;
                this.userC_Chart_VernierInfoSet1.com_UpDown_minTemp.Value = (decimal) this.UC_ChartSet.temp_dataTrendSet.chart_set.minValue;
            }
            // Each type appears once in the list, so at most one item matches. Selecting it fires
            // SelectedIndexChanged, which applies the type to chart_test. If nothing matches,
            // nothing is selected.
            foreach (object item in this.comboBox_ChartStyle.Items)
            {
                SeriesChartType chartType = (SeriesChartType) ((EnumItem) item).obj;
                if (chartType == this.UC_ChartSet.temp_dataTrendSet.chart_set.chartType)
                {
                    this.comboBox_ChartStyle.SelectedItem = item;
                }
            }
        }

        /// <summary>
        /// The combo box must have a selected item. A null SelectedItem makes the cast and the
        /// access to obj throw.
        /// </summary>
        public void SaveData()
        {
            this.UC_ChartSet.temp_dataTrendSet.chart_set.chartType = (SeriesChartType) ((EnumItem) this.comboBox_ChartStyle.SelectedItem).obj;
            this.UC_ChartSet.temp_dataTrendSet.chart_set.LineTension = (float) this.numericUpDown_LineTension.Value;
            this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_paletteColor = this.checkBox_paletteColor_L1000.Checked;
            this.UC_ChartSet.temp_dataTrendSet.chart_set.borderSize = (int) this.com_UpDown_borderSize.Value;
            this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_showMaxMin = this.checkBox_showMaxMin_L0999.Checked;
            this.UC_ChartSet.temp_dataTrendSet.chart_set.columnCount = (int) this.numericUpDown_rangeCount.Value;
            // While the subcontrol is hidden, the stored vernier values are left as they were.
            if (this.userC_Chart_VernierInfoSet1.Visible)
            {
                this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_vernierX = this.userC_Chart_VernierInfoSet1.checkBox_vernierXflag_L1051.Checked;
                this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_vernierY = this.userC_Chart_VernierInfoSet1.checkGroupBox_vernierYflag_L1052.Checked;
                this.UC_ChartSet.temp_dataTrendSet.chart_set.tempVernier = (float) this.userC_Chart_VernierInfoSet1.com_UpDown1.Value;
                this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_showMoreThanRate = this.userC_Chart_VernierInfoSet1.checkBox_showPersent_L1054.Checked;
                this.UC_ChartSet.temp_dataTrendSet.chart_set.sYVernierForChartLegendText = this.userC_Chart_VernierInfoSet1.sYVernierForChartLegendText;
                this.UC_ChartSet.temp_dataTrendSet.chart_set.flag_useMaxMinValue = this.userC_Chart_VernierInfoSet1.checkGroupBox_maxMinScale_L1072.Checked;
                this.UC_ChartSet.temp_dataTrendSet.chart_set.maxValue = (float) this.userC_Chart_VernierInfoSet1.com_UpDown_maxTemp.Value;
                this.UC_ChartSet.temp_dataTrendSet.chart_set.minValue = (float) this.userC_Chart_VernierInfoSet1.com_UpDown_minTemp.Value;
                // Lowers the minimum by 1 when it is not below the maximum. For example, a max of
                // 30 and a min of 30 become a max of 30 and a min of 29.
                if (this.UC_ChartSet.temp_dataTrendSet.chart_set.maxValue <= this.UC_ChartSet.temp_dataTrendSet.chart_set.minValue)
                {
                    this.UC_ChartSet.temp_dataTrendSet.chart_set.minValue -= 1f;
                }
            }
        }

        /// <summary>
        /// Applies the chosen type to every preview series except those on the forecast legend.
        /// Every such series gets the same type, so the enable states below end up matching that
        /// type. With no non-forecast series, the enable states stay unchanged. Any exception,
        /// including one from Enum.Parse, is logged and shown in a message box.
        /// </summary>
        private void comboBox_ChartStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SeriesChartType chartType = (SeriesChartType) Enum.Parse(typeof(SeriesChartType), this.comboBox_ChartStyle.SelectedItem.ToString());
                foreach (Series series in this.UC_ChartSet.chart_test.Series)
                {
                    if (series.Legend != this.fcSet.chartFun.legendForecastName)
                    {
                        series.ChartType = chartType;
                        switch (series.ChartType)
                        {
                            // Border width is disabled for these marker, bar and area types.
                            case SeriesChartType.Point:
                            case SeriesChartType.FastPoint:
                            case SeriesChartType.Bubble:
                            case SeriesChartType.Column:
                            case SeriesChartType.Bar:
                            case SeriesChartType.SplineArea:
                            case SeriesChartType.RangeBar:
                            case SeriesChartType.RangeColumn:
                                this.com_UpDown_borderSize.Enabled = false;
                                break;
                            default:
                                this.com_UpDown_borderSize.Enabled = true;
                                break;
                        }
                        switch (series.ChartType)
                        {
                            // Line tension is enabled only for these types. SplineArea appears in
                            // both lists, so it disables border size but enables tension.
                            case SeriesChartType.Line:
                            case SeriesChartType.Spline:
                            case SeriesChartType.StepLine:
                            case SeriesChartType.FastLine:
                            case SeriesChartType.SplineArea:
                            case SeriesChartType.SplineRange:
                            case SeriesChartType.Polar:
                            case SeriesChartType.ErrorBar:
                            case SeriesChartType.BoxPlot:
                            case SeriesChartType.Kagi:
                            case SeriesChartType.PointAndFigure:
                            case SeriesChartType.ThreeLineBreak:
                                this.numericUpDown_LineTension.Enabled = true;
                                break;

                            default:
                                this.numericUpDown_LineTension.Enabled = false;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        private void numericUpDown_LineTension_ValueChanged(object sender, EventArgs e)
        {
            foreach (Series series in this.UC_ChartSet.chart_test.Series)
            {
                if (series.Legend != this.fcSet.chartFun.legendForecastName)
                {
                    // Written as a custom string attribute. For example, a value of 0.5 becomes
                    // "0.5".
                    series["LineTension"] = this.numericUpDown_LineTension.Value.ToString();
                }
            }
        }

        private void checkBox_paletteColor_CheckedChanged(object sender, EventArgs e)
        {
            // Recolours the points of the preview chart through the shared chart helper.
            this.fcSet.chartFun.SetPointColor(this.UC_ChartSet.chart_test, this.checkBox_paletteColor_L1000.Checked);
        }

        private void checkBox_showMaxMin_CheckedChanged(object sender, EventArgs e)
        {
            // Delegates highlighting of the maximum and minimum on the preview chart to the shared
            // chart helper.
            this.fcSet.chartFun.showMaxMin(this.UC_ChartSet.chart_test, this.checkBox_showMaxMin_L0999.Checked);
        }

        private void com_UpDown_borderSize_ValueChanged(object sender, EventArgs e)
        {
            foreach (Series series in this.UC_ChartSet.chart_test.Series)
            {
                if (series.Legend != this.fcSet.chartFun.legendForecastName)
                {
                    // The cast truncates, but the control's 1 to 10 range keeps whole widths.
                    series.BorderWidth = (int) this.com_UpDown_borderSize.Value;
                }
            }
        }

        /// <summary>
        /// Has no live effect; the count is applied only when SaveData copies it into columnCount.
        /// </summary>
        private void numericUpDown_rangeCount_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set by SetSpecifyTemp and passed as the upper bound to the vernier subcontrol.
        /// </summary>
        public float ChannelMaxTemp
        {
            get
            {
                return this._ChannelMaxTemp;
            }
            set
            {
                this._ChannelMaxTemp = value;
            }
        }

        /// <summary>
        /// Set by SetSpecifyTemp and passed as the lower bound to the vernier subcontrol.
        /// </summary>
        public float ChannelMinTemp
        {
            get
            {
                return this._ChannelMinTemp;
            }
            set
            {
                this._ChannelMinTemp = value;
            }
        }
    }
}
