/*
 * Drives marker cursors on the owning chart settings control's chart_test. An X cursor picks a
 * data point, and a Y cursor sits at a marker temperature. A pair of min/max up-downs is handed to
 * the main form for checking against each other. Each toggle or value change moves the relevant
 * cursor and calls ShowVernierInfo, which rebuilds the first series' legend. That legend shows the
 * marker temperature, the share of data above or below it, and the Y value at the X cursor. The
 * marker stays within VernierMinTemp and VernierMaxTemp, which start at ±9999 and are replaced
 * through SetTempVernier.
 */
namespace MileRex.UserControls.TrendSet
{
    using MileRex.Component;
    using MileRex.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public class UserC_Chart_VernierInfoSet : UserControl
    {
        private IContainer components;
        public CheckBox checkBox_vernierXflag_L1051;
        public CheckGroupBox checkGroupBox_vernierYflag_L1052;
        public Com_UpDown com_UpDown1;
        public Label label_vernierTemp_L1053;
        private FormMain fm;
        private FormChartSet fcSet;
        private float _tempVernier;
        private float _VernierMaxTemp;
        private float _VernierMinTemp;
        private UserC_ChartSet UC_ChartSet;
        /// <summary>
        /// Holds the Y-marker part of the last legend built. It is refreshed only while the Y group
        /// is checked and otherwise keeps its previous text.
        /// </summary>
        public string sYVernierForChartLegendText = "";
        public CheckBox checkBox_showPersent_L1054;
        public Com_UpDown com_UpDown_minTemp;
        public Label label_minTemp_L10458;
        public Com_UpDown com_UpDown_maxTemp;
        public Label label_maxTemp_L1005;
        public CheckGroupBox checkGroupBox_maxMinScale_L1072;

        /// <summary>
        /// fm and fcSet are read from UC_ChartSet, so that control must already hold them.
        /// languageFun runs after InitializeComponent so it can relabel the created controls.
        /// </summary>
        public UserC_Chart_VernierInfoSet(UserC_ChartSet UC_ChartSet)
        {
            this.InitializeComponent();
            this.VernierMaxTemp = 9999f;
            this.VernierMinTemp = -9999f;
            this.UC_ChartSet = UC_ChartSet;
            this.fm = UC_ChartSet.fm;
            this.fcSet = UC_ChartSet.fcSet;
            this.fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// Ignored while the Y group is unchecked. A changed Value fires com_UpDown1_ValueChanged,
        /// which clamps the value and moves the cursor.
        /// </summary>
        public void SetComUpDown1Value(float fValue)
        {
            if (this.checkGroupBox_vernierYflag_L1052.Checked)
            {
                this.com_UpDown1.Value = (decimal)fValue;
            }
        }

        /// <summary>
        /// Only the bounds change here; tempVernier is clamped to them on the next com_UpDown1
        /// change.
        /// </summary>
        public void SetTempVernier(float fMinTemp, float fMaxTemp)
        {
            this.VernierMaxTemp = fMaxTemp;
            this.VernierMinTemp = fMinTemp;
            this.ShowVernierInfo(true);
        }

        public void ShowVernierInfo(bool bFlag)
        {
            if (this.UC_ChartSet != null)
            {
                string tempText;
                Chart mChart = this.UC_ChartSet.chart_test;
                float currentTempPercent = this.UC_ChartSet.fcSet.chartFun.GetseriesSpecifyTempPercent(mChart, this.tempVernier);
                string labelShow = "";
                if (bFlag && this.checkGroupBox_vernierYflag_L1052.Checked)
                {
                    // With showPersent checked, the percent is used as is with " > ". Otherwise
                    // its complement is shown with " < ", so 30 becomes 70.0.
                    currentTempPercent = this.checkBox_showPersent_L1054.Checked ? currentTempPercent : (100f - currentTempPercent);
                    string l = !this.checkBox_showPersent_L1054.Checked ? (" < " + this.tempVernier.ToString("f1") + " Ratio ") : (" > " + this.tempVernier.ToString("f1") + " Ratio ");
                    labelShow = string.Concat(new object[] { ": ", this.fm.languageFun.GetFormText("L1057"), this.fm.convertTemp.convertTempDataToStrAddUnit(this.tempVernier, false), " : ", l, currentTempPercent.ToString("f1"), "%" });
                    this.sYVernierForChartLegendText = labelShow;
                }
                // The loop ends after the first series, so only that legend is rewritten; with no
                // series nothing changes.
                foreach (Series mSeries in mChart.Series)
                {
                    int iPointIndex = (int)this.UC_ChartSet.chart_test.ChartAreas[0].CursorX.Position;
                    if (this.checkBox_vernierXflag_L1051.Checked && ((mSeries.Points.Count > 0) && (iPointIndex >= 0)))
                    {
                        // Clamps to the last point, so cursor position 120 on a 100-point series
                        // reads point 99. A position of -1 already failed the >= 0 test.
                        iPointIndex = (iPointIndex >= mSeries.Points.Count) ? (mSeries.Points.Count - 1) : iPointIndex;
                        labelShow = labelShow + ": ";
                        string sValue = labelShow;
                        labelShow = sValue + this.fm.languageFun.GetFormText("L0884") + ": " + this.fm.convertTemp.convertTempDataToStrAddUnit((float)mSeries.Points[iPointIndex].YValues[0], false);
                    }
                    // The legend prefix comes from getLegendText with the max bound, the min bound
                    // and float.MaxValue.
                    tempText = this.UC_ChartSet.fcSet.editChart.getLegendText(TrendType.Distribution,new float[3] { this.VernierMaxTemp, this.VernierMinTemp, float.MaxValue });
                    labelShow = mSeries.Name + " " + tempText + labelShow;
                    this.UC_ChartSet.fcSet.editChart.SeriesLegendTextForPercent(mSeries, labelShow);
                    break;
                }
            }
        }

        private void checkBox_showPersent_L1054_CheckedChanged(object sender, EventArgs e)
        {
            this.ShowVernierInfo(true);
        }

        private void checkBox_vernierXflag_L1051_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the box parks the cursor at -1, which ShowVernierInfo treats as no point.
            // Checking it starts at index 0.
            double dX = this.checkBox_vernierXflag_L1051.Checked ? ((double)0) : ((double)-1);
            this.UC_ChartSet.chart_test.ChartAreas[0].CursorX.IsUserEnabled = this.checkBox_vernierXflag_L1051.Checked;
            this.UC_ChartSet.chart_test.ChartAreas[0].CursorX.Position = dX;
            this.ShowVernierInfo(true);
        }

        private void checkGroupBox_maxMinScale_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkGroupBox_vernierYflag_L1052_CheckedChanged(object sender, EventArgs e)
        {
            double cursorYPosition;
            if (this.checkGroupBox_vernierYflag_L1052.Checked)
            {
                cursorYPosition = this.tempVernier;
            }
            else
            {
                // Unchecking puts the Y cursor 5 below the lower bound, which is -10004 with the
                // default -9999.
                cursorYPosition = this.VernierMinTemp - 5f;
            }
            this.UC_ChartSet.chart_test.ChartAreas[0].CursorY.IsUserEnabled = this.checkGroupBox_vernierYflag_L1052.Checked;
            this.UC_ChartSet.chart_test.ChartAreas[0].CursorY.Position = cursorYPosition;
            this.ShowVernierInfo(true);
        }

        /// <summary>
        /// Clamps to the bounds, so with -20 and 150 an entry of 200 becomes 150, then writes the
        /// result back. That write re-enters this handler only when the value changed, and the
        /// second pass is already in range. The legend is rebuilt before the Y cursor moves.
        /// </summary>
        private void com_UpDown1_ValueChanged(object sender, EventArgs e)
        {
            this.tempVernier = (float)this.com_UpDown1.Value;
            this.tempVernier = (this.tempVernier > this.VernierMaxTemp) ? this.VernierMaxTemp : this.tempVernier;
            this.tempVernier = (this.tempVernier < this.VernierMinTemp) ? this.VernierMinTemp : this.tempVernier;
            this.com_UpDown1.Value = (decimal)this.tempVernier;
            this.ShowVernierInfo(true);
            this.UC_ChartSet.chart_test.ChartAreas[0].CursorY.Position = Convert.ToDouble(this.tempVernier);
        }

        private void com_UpDown_maxTemp_ValueChanged(object sender, EventArgs e)
        {
            if (this.fm != null)
            {
                // checkNumericUpDownValue receives both up-downs plus a DataType naming the one
                // that changed.
                this.fm.aFunction.checkNumericUpDownValue(this.com_UpDown_minTemp, this.com_UpDown_maxTemp, DataType.MaxTemp);
            }
        }

        private void com_UpDown_minTemp_ValueChanged(object sender, EventArgs e)
        {
            if (this.fm != null)
            {
                this.fm.aFunction.checkNumericUpDownValue(this.com_UpDown_minTemp, this.com_UpDown_maxTemp, DataType.MinTemp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each Com_UpDown here spans -9999 to 9999, using 0x270f with the sign flag for the
        /// minimum. Steps are 0.1, from scale 1 encoded as 0x10000.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_vernierXflag_L1051 = new CheckBox();
            this.checkGroupBox_maxMinScale_L1072 = new CheckGroupBox();
            this.com_UpDown_minTemp = new Com_UpDown();
            this.com_UpDown_maxTemp = new Com_UpDown();
            this.label_maxTemp_L1005 = new Label();
            this.label_minTemp_L10458 = new Label();
            this.checkGroupBox_vernierYflag_L1052 = new CheckGroupBox();
            this.com_UpDown1 = new Com_UpDown();
            this.checkBox_showPersent_L1054 = new CheckBox();
            this.label_vernierTemp_L1053 = new Label();
            this.checkGroupBox_maxMinScale_L1072.SuspendLayout();
            ((ISupportInitialize)this.com_UpDown_minTemp).BeginInit();
            ((ISupportInitialize)this.com_UpDown_maxTemp).BeginInit();
            this.checkGroupBox_vernierYflag_L1052.SuspendLayout();
            ((ISupportInitialize)this.com_UpDown1).BeginInit();
            base.SuspendLayout();
            this.checkBox_vernierXflag_L1051.AutoSize = true;
            this.checkBox_vernierXflag_L1051.Location = new Point(11, 4);
            this.checkBox_vernierXflag_L1051.Name = "checkBox_vernierXflag_L1051";
            this.checkBox_vernierXflag_L1051.Size = new Size(0x72, 0x10);
            this.checkBox_vernierXflag_L1051.TabIndex = 0x20;
            this.checkBox_vernierXflag_L1051.Text = "启用X轴游标标记";
            this.checkBox_vernierXflag_L1051.UseVisualStyleBackColor = true;
            this.checkBox_vernierXflag_L1051.CheckedChanged += new EventHandler(this.checkBox_vernierXflag_L1051_CheckedChanged);
            this.checkGroupBox_maxMinScale_L1072.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.checkGroupBox_maxMinScale_L1072.Controls.Add(this.com_UpDown_minTemp);
            this.checkGroupBox_maxMinScale_L1072.Controls.Add(this.com_UpDown_maxTemp);
            this.checkGroupBox_maxMinScale_L1072.Controls.Add(this.label_maxTemp_L1005);
            this.checkGroupBox_maxMinScale_L1072.Controls.Add(this.label_minTemp_L10458);
            this.checkGroupBox_maxMinScale_L1072.Location = new Point(5, 0x77);
            this.checkGroupBox_maxMinScale_L1072.Name = "checkGroupBox_maxMinScale_L1072";
            this.checkGroupBox_maxMinScale_L1072.Size = new Size(0x123, 0x55);
            this.checkGroupBox_maxMinScale_L1072.TabIndex = 0x23;
            this.checkGroupBox_maxMinScale_L1072.TabStop = false;
            this.checkGroupBox_maxMinScale_L1072.Text = "Исправить масштаб оси Y";
            this.checkGroupBox_maxMinScale_L1072.CheckedChanged += new EventHandler(this.checkGroupBox_maxMinScale_CheckedChanged);

            this.com_UpDown_minTemp.Amplification = 1;
            this.com_UpDown_minTemp.DecimalPlaces = 1;
            this.com_UpDown_minTemp.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.com_UpDown_minTemp.IsTempParameter = false;
            this.com_UpDown_minTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_minTemp.Location = new Point(6, 0x3a);
            this.com_UpDown_minTemp.Maximum = new decimal(new int[] { 0x270f, 0, 0, 0 });
            this.com_UpDown_minTemp.Minimum = new decimal(new int[] { 0x270f, 0, 0, -2147483648 });
            this.com_UpDown_minTemp.Name = "com_UpDown_minTemp";
            this.com_UpDown_minTemp.Size = new Size(0x65, 0x15);
            this.com_UpDown_minTemp.Symbol = null;
            this.com_UpDown_minTemp.TabIndex = 5;
            this.com_UpDown_minTemp.ValueType = TemperatureStandard.Null;
            this.com_UpDown_minTemp.ValueChanged += new EventHandler(this.com_UpDown_minTemp_ValueChanged);

            this.com_UpDown_maxTemp.Amplification = 1;
            this.com_UpDown_maxTemp.DecimalPlaces = 1;
            this.com_UpDown_maxTemp.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.com_UpDown_maxTemp.IsTempParameter = false;
            this.com_UpDown_maxTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_maxTemp.Location = new Point(0x80, 0x3a);
            this.com_UpDown_maxTemp.Maximum = new decimal(new int[] { 0x270f, 0, 0, 0 });
            this.com_UpDown_maxTemp.Minimum = new decimal(new int[] { 0x270f, 0, 0, -2147483648 });
            this.com_UpDown_maxTemp.Name = "com_UpDown_maxTemp";
            this.com_UpDown_maxTemp.Size = new Size(0x65, 0x15);
            this.com_UpDown_maxTemp.Symbol = null;
            this.com_UpDown_maxTemp.TabIndex = 3;
            this.com_UpDown_maxTemp.ValueType = TemperatureStandard.Null;
            this.com_UpDown_maxTemp.ValueChanged += new EventHandler(this.com_UpDown_maxTemp_ValueChanged);
            this.label_maxTemp_L1005.AutoSize = true;
            this.label_maxTemp_L1005.Location = new Point(0x81, 0x2b);
            this.label_maxTemp_L1005.Name = "label_maxTemp_L1005";
            this.label_maxTemp_L1005.Size = new Size(0x29, 12);
            this.label_maxTemp_L1005.TabIndex = 4;
            this.label_maxTemp_L1005.Text = "最大值";
            this.label_minTemp_L10458.AutoSize = true;
            this.label_minTemp_L10458.Location = new Point(7, 0x2b);
            this.label_minTemp_L10458.Name = "label_minTemp_L10458";
            this.label_minTemp_L10458.Size = new Size(0x29, 12);
            this.label_minTemp_L10458.TabIndex = 6;
            this.label_minTemp_L10458.Text = "最小值";
            this.checkGroupBox_vernierYflag_L1052.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.checkGroupBox_vernierYflag_L1052.Controls.Add(this.com_UpDown1);
            this.checkGroupBox_vernierYflag_L1052.Controls.Add(this.checkBox_showPersent_L1054);
            this.checkGroupBox_vernierYflag_L1052.Controls.Add(this.label_vernierTemp_L1053);
            this.checkGroupBox_vernierYflag_L1052.Location = new Point(2, 0x1a);
            this.checkGroupBox_vernierYflag_L1052.Name = "checkGroupBox_vernierYflag_L1052";
            this.checkGroupBox_vernierYflag_L1052.Size = new Size(0x126, 0x57);
            this.checkGroupBox_vernierYflag_L1052.TabIndex = 0x22;
            this.checkGroupBox_vernierYflag_L1052.TabStop = false;
            this.checkGroupBox_vernierYflag_L1052.Text = "启用Y轴游标标记";
            this.checkGroupBox_vernierYflag_L1052.CheckedChanged += new EventHandler(this.checkGroupBox_vernierYflag_L1052_CheckedChanged);

            this.com_UpDown1.Amplification = 1;
            this.com_UpDown1.DecimalPlaces = 1;
            this.com_UpDown1.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.com_UpDown1.IsTempParameter = false;
            this.com_UpDown1.LengthType = LengthStandard.Null;
            this.com_UpDown1.Location = new Point(9, 0x23);
            this.com_UpDown1.Maximum = new decimal(new int[] { 0x270f, 0, 0, 0 });
            this.com_UpDown1.Minimum = new decimal(new int[] { 0x270f, 0, 0, -2147483648 });
            this.com_UpDown1.Name = "com_UpDown1";
            this.com_UpDown1.Size = new Size(120, 0x15);
            this.com_UpDown1.Symbol = null;
            this.com_UpDown1.TabIndex = 1;
            this.com_UpDown1.ValueType = TemperatureStandard.Null;
            this.com_UpDown1.ValueChanged += new EventHandler(this.com_UpDown1_ValueChanged);

            this.checkBox_showPersent_L1054.AutoSize = true;
            this.checkBox_showPersent_L1054.Location = new Point(9, 0x3e);
            this.checkBox_showPersent_L1054.Name = "checkBox_showPersent_L1054";
            this.checkBox_showPersent_L1054.Size = new Size(0x9c, 0x10);
            this.checkBox_showPersent_L1054.TabIndex = 0x21;
            this.checkBox_showPersent_L1054.Text = "显示大于标记温度比例值";
            this.checkBox_showPersent_L1054.UseVisualStyleBackColor = true;
            this.checkBox_showPersent_L1054.CheckedChanged += new EventHandler(this.checkBox_showPersent_L1054_CheckedChanged);
            this.label_vernierTemp_L1053.AutoSize = true;
            this.label_vernierTemp_L1053.Location = new Point(10, 20);
            this.label_vernierTemp_L1053.Name = "label_vernierTemp_L1053";
            this.label_vernierTemp_L1053.Size = new Size(0x35, 12);
            this.label_vernierTemp_L1053.TabIndex = 2;
            this.label_vernierTemp_L1053.Text = "标记温度";
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.checkGroupBox_maxMinScale_L1072);
            base.Controls.Add(this.checkGroupBox_vernierYflag_L1052);
            base.Controls.Add(this.checkBox_vernierXflag_L1051);
            base.Margin = new Padding(0);
            base.Name = "UserC_Chart_VernierInfoSet";
            base.Size = new Size(330, 220);
            this.checkGroupBox_maxMinScale_L1072.ResumeLayout(false);
            this.checkGroupBox_maxMinScale_L1072.PerformLayout();
            ((ISupportInitialize)this.com_UpDown_minTemp).EndInit();
            ((ISupportInitialize)this.com_UpDown_maxTemp).EndInit();
            this.checkGroupBox_vernierYflag_L1052.ResumeLayout(false);
            this.checkGroupBox_vernierYflag_L1052.PerformLayout();
            ((ISupportInitialize)this.com_UpDown1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// A plain store with no validation; clamping happens only in com_UpDown1_ValueChanged.
        /// </summary>
        public float tempVernier
        {
            get
            {
                return this._tempVernier;
            }
            set
            {
                this._tempVernier = value;
            }
        }

        public float VernierMaxTemp
        {
            get
            {
                return this._VernierMaxTemp;
            }
            set
            {
                this._VernierMaxTemp = value;
            }
        }

        public float VernierMinTemp
        {
            get
            {
                return this._VernierMinTemp;
            }
            set
            {
                this._VernierMinTemp = value;
            }
        }
    }
}
