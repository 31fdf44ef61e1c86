/*
 * Builds the label panel of the chart settings: label angle, pyramid label style, value labels,
 * label font and free-hand annotations, all acting directly on UC_ChartSet.chart_test. The
 * constructor takes fm and fcSet from UC_ChartSet, fills the style list, wires the chart events
 * and then localises the controls through fm. For that reason the owner's fm and fcSet must
 * already be set. The handlers change the chart at once, skipping any series whose Legend equals
 * the forecast legend name. SaveData later copies the panel's values into
 * UC_ChartSet.temp_dataTrendSet.chart_label. Annotation drawing chains, with each placed polyline
 * starting the next while its box stays checked.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MileRex.Business;
using MileRex.Component;

namespace MileRex.UserControls.TrendSet
{
    /// <summary>
    ///     图表：趋势分析标签控件
    /// </summary>
    public class UserC_Chart_Label : UserControl
    {
        #region     变量

        /// <summary>
        /// The main form, taken from UC_ChartSet; it supplies the language functions used for the
        /// item captions and for localising the controls.
        /// </summary>
        private FormMain fm;
        private readonly UserC_ChartSet UC_ChartSet;

        /// <summary>
        /// The chart settings form, taken from UC_ChartSet; its chartFun provides the forecast
        /// legend name and the label angle routine.
        /// </summary>
        private FormChartSet fcSet;

        private System.ComponentModel.IContainer components = null;

        #endregion

        public UserC_Chart_Label(UserC_ChartSet UC_ChartSet)
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            this.UC_ChartSet = UC_ChartSet;

            initDataObject();
            initFunctionObject();

            // This runs last because fm is only assigned inside initDataObject.
            fm.languageFun.setControlLanguage(this);
        }

        #region     数据对象

        /// <summary>
        ///     初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            // Both must be set before initFunctionObject, because selecting the first style there
            // fires a handler that reads fcSet.
            fcSet = UC_ChartSet.fcSet;
            fm = UC_ChartSet.fm;

            dataAssign();
        }

        /// <summary>
        ///     数据组装
        /// </summary>
        public void dataAssign()
        {
        }

        #endregion

        #region     方法对象

        /// <summary>
        ///     初始化方法对象
        /// </summary>
        public void initFunctionObject()
        {
            // 初始化事件
            initEvent();
        }

        /// <summary>
        ///     初始化事件
        /// </summary>
        public void initEvent()
        {
            // 初始化控件的数据
            initControlData();
        }

        /// <summary>
        ///     初始化控件的数据
        /// </summary>
        private void initControlData()
        {
            // Each item pairs a localised caption with the text of the chart custom property value
            // it stands for.
            comboBox_PyramidLabelStyle.Items.Add(
                new EnumItem(fm.languageFun.GetFormText("L0959"), "OutsideInColumn"));
            comboBox_PyramidLabelStyle.Items.Add(
                new EnumItem(fm.languageFun.GetFormText("L0960"), "Outside"));
            comboBox_PyramidLabelStyle.Items.Add(
                new EnumItem(fm.languageFun.GetFormText("L0961"), "Inside"));
            comboBox_PyramidLabelStyle.Items.Add(
                new EnumItem(fm.languageFun.GetFormText("L0962"), "Disabled"));
            // Selecting index 0 fires comboBox_PyramidLabelStyle_SelectedIndexChanged, which is
            // wired in InitializeComponent, so OutsideInColumn is applied to the series right
            // away.
            comboBox_PyramidLabelStyle.SelectedIndex = 0;

            // When the saved value is true, the change from the default false fires the annotation
            // handler, which starts a free-draw annotation immediately; false changes nothing.
            checkBox_drawingAnnotation_L0995.Checked = UC_ChartSet.temp_dataTrendSet.chart_label.enabledAnnotation;
            UC_ChartSet.chart_test.AnnotationPlaced += chart_test_AnnotationPlaced;
            // Until this line runs, toggling the group box's check state has no effect on the
            // series.
            checkBox_chartLabel_L0992.CheckedChanged += checkBox_chartLabel_CheckedChanged;
        }

        /// <summary>
        ///     初始化控件的数据
        /// </summary>
        private void initControlValue()
        {
            checkBox_drawingAnnotation_L0995.Checked = UC_ChartSet.chart_test.Series[0].IsValueShownAsLabel;
            numericUpDown_LabelAngle.Value = UC_ChartSet.chart_test.Series[0].LabelAngle;
            // Selects the item whose value text equals the first series' PyramidLabelStyle
            // property; with no match the current selection stays. Series[0] must exist.
            foreach (object item in comboBox_PyramidLabelStyle.Items)
            {
                bool flagbool = ((EnumItem)item).obj.ToString() == UC_ChartSet.chart_test.Series[0]["PyramidLabelStyle"];
                if (flagbool)
                {
                    comboBox_PyramidLabelStyle.SelectedItem = item;
                }
            }
        }

        /// <summary>
        ///     保存参数
        /// </summary>
        public void SaveData()
        {
            // Only the temporary settings are written here, since the handlers have already
            // changed the chart. The cast below relies on an item being selected.
            UC_ChartSet.temp_dataTrendSet.chart_label.enabledAnnotation = checkBox_drawingAnnotation_L0995.Checked;
            UC_ChartSet.temp_dataTrendSet.chart_label.enabledLabel = checkBox_chartLabel_L0992.Checked;
            UC_ChartSet.temp_dataTrendSet.chart_label.LabelAngle = (int)numericUpDown_LabelAngle.Value;
            UC_ChartSet.temp_dataTrendSet.chart_label.PyramidLabelStyle =
                ((EnumItem)comboBox_PyramidLabelStyle.SelectedItem).obj.ToString();
        }

        #region     标签

        /// <summary>
        ///     绘制批注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_drawingAnnotation_CheckedChanged(object sender, EventArgs e)
        {
            //绘制批注
            if (checkBox_drawingAnnotation_L0995.Checked)
            {
                DrawAnnotation();
            }
            else
            {
                // Count - 1 >= 0 means at least one annotation exists. EndPlacement is called on
                // the most recently added one, which is where DrawAnnotation puts each new
                // polyline.
                if (UC_ChartSet.chart_test.Annotations.Count - 1 >= 0)
                {
                    UC_ChartSet.chart_test.Annotations[UC_ChartSet.chart_test.Annotations.Count - 1].EndPlacement();
                }
            }
        }

        /// <summary>
        ///     清除批注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_ClearAnn_Click(object sender, EventArgs e)
        {
            // Removes every annotation from the chart; the drawing checkbox keeps its state.
            UC_ChartSet.chart_test.Annotations.Clear();
        }

        /// <summary>
        ///     绘制批注
        /// </summary>
        private void DrawAnnotation()
        {
            var plAnnotation = new PolylineAnnotation {LineColor = System.Drawing.Color.Red, LineWidth = 2, ShadowOffset = 2};

            // The annotation is added to the chart before BeginPlacement so that it belongs to the
            // chart the user draws on.
            UC_ChartSet.chart_test.Annotations.Add(plAnnotation);

            // Free-draw placement lets the user sketch the polyline with the mouse. When placement
            // finishes, the chart raises AnnotationPlaced.
            plAnnotation.IsFreeDrawPlacement = true;
            plAnnotation.BeginPlacement();
        }

        /// <summary>
        ///     结束编辑批注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart_test_AnnotationPlaced(object sender, EventArgs e)
        {
            // While the box stays checked, each finished annotation starts a new one, so several
            // can be drawn in a row; unchecking the box ends the chain.
            if (checkBox_drawingAnnotation_L0995.Checked)
            {
                DrawAnnotation();
            }
        }

        #endregion

        #region     标记

        /// <summary>
        ///     显示标记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_chartLabel_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Series item in UC_ChartSet.chart_test.Series)
            {
                // Series on the forecast legend are left alone here, and in the font and style
                // handlers as well.
                if (item.Legend != fcSet.chartFun.legendForecastName)
                {
                    // #VAL is the chart keyword for a point's Y value, so each label shows the
                    // plain value.
                    item.Label = "#VAL";
                    item.IsValueShownAsLabel = checkBox_chartLabel_L0992.Checked;
                }
            }
        }

        /// <summary>
        ///     字体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Labelfont_Click(object sender, EventArgs e)
        {
            SetLabelFont(UC_ChartSet.chart_test);
        }

        /// <summary>
        ///     标记的字体
        /// </summary>
        /// <param name="chart_test"></param>
        private void SetLabelFont(Chart chart_test)
        {
            foreach (Series item in chart_test.Series)
            {
                if (item.Legend != fcSet.chartFun.legendForecastName)
                {
                    // One dialog opens for each qualifying series in turn, seeded with that
                    // series' font and label colour. Cancelling leaves only that series unchanged
                    // before the next dialog opens.
                    var fontDialog = new FontDialog {Font = item.Font, Color = item.LabelForeColor};

                    if (fontDialog.ShowDialog() == DialogResult.OK)
                    {
                        item.Font = fontDialog.Font;
                        item.LabelForeColor = fontDialog.Color;
                    }
                }
            }
        }

        /// <summary>
        ///     标记角度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDown_LabelAngle_ValueChanged(object sender, EventArgs e)
        {
            // The value ranges from −90 to 90, because the designer's Minimum has the sign bit
            // set; the chart work itself is done by fcSet.chartFun.LabelAngle.
            fcSet.chartFun.LabelAngle(UC_ChartSet.chart_test, (int)numericUpDown_LabelAngle.Value);
        }

        /// <summary>
        ///     标记显示样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_PyramidLabelStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is cast straight to EnumItem, and its obj holds the property text,
            // such as Outside.
            var enumItem = (EnumItem)comboBox_PyramidLabelStyle.SelectedItem;
            SetPyramidLabelStyle(UC_ChartSet.chart_test, enumItem.obj.ToString());
        }

        /// <summary>
        ///     标记显示样式
        /// </summary>
        /// <param name="chart_test"></param>
        /// <param name="style"></param>
        private void SetPyramidLabelStyle(Chart chart_test, string style)
        {
            foreach (Series item in chart_test.Series)
            {
                if (item.Legend != fcSet.chartFun.legendForecastName)
                {
                    // The style is written as a custom property by name, so it must be one of the
                    // listed texts: OutsideInColumn, Outside, Inside or Disabled.
                    item["PyramidLabelStyle"] = style;
                }
            }
        }

        #endregion

        #endregion

        #region     代码

        /// <summary>
        ///     清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(
            bool disposing)
        {
            // Only the designer container is disposed here; the child controls are released by
            // base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region     Windows 窗体设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要使用代码编辑器修改
        ///     此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_chartLabel_L0992 = new MileRex.Component.CheckGroupBox();
            this.label_LabelAngle_L0993 = new System.Windows.Forms.Label();
            this.button_ClearAnn_L0996 = new System.Windows.Forms.Button();
            this.comboBox_PyramidLabelStyle = new System.Windows.Forms.ComboBox();
            this.numericUpDown_LabelAngle = new System.Windows.Forms.NumericUpDown();
            this.Label_PyramidLabelStyle_L0994 = new System.Windows.Forms.Label();
            this.checkBox_drawingAnnotation_L0995 = new System.Windows.Forms.CheckBox();
            this.button_Labelfont_L0269 = new System.Windows.Forms.Button();
            this.checkBox_chartLabel_L0992.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LabelAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_chartLabel_L0992
            // 
            this.checkBox_chartLabel_L0992.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox_chartLabel_L0992.Controls.Add(this.label_LabelAngle_L0993);
            this.checkBox_chartLabel_L0992.Controls.Add(this.button_ClearAnn_L0996);
            this.checkBox_chartLabel_L0992.Controls.Add(this.comboBox_PyramidLabelStyle);
            this.checkBox_chartLabel_L0992.Controls.Add(this.numericUpDown_LabelAngle);
            this.checkBox_chartLabel_L0992.Controls.Add(this.Label_PyramidLabelStyle_L0994);
            this.checkBox_chartLabel_L0992.Controls.Add(this.checkBox_drawingAnnotation_L0995);
            this.checkBox_chartLabel_L0992.Controls.Add(this.button_Labelfont_L0269);
            this.checkBox_chartLabel_L0992.Location = new System.Drawing.Point(15, 10);
            this.checkBox_chartLabel_L0992.Margin = new Padding(15, 10, 15, 20);
            this.checkBox_chartLabel_L0992.Name = "checkBox_chartLabel_L0992";
            this.checkBox_chartLabel_L0992.Size = new System.Drawing.Size(245, 235);
            this.checkBox_chartLabel_L0992.TabIndex = 17;
            this.checkBox_chartLabel_L0992.TabStop = false;
            this.checkBox_chartLabel_L0992.Text = "标签";
            // 
            // label_LabelAngle_L0993
            // 
            this.label_LabelAngle_L0993.AutoSize = true;
            this.label_LabelAngle_L0993.Location = new System.Drawing.Point(28, 21);
            this.label_LabelAngle_L0993.Name = "label_LabelAngle_L0993";
            this.label_LabelAngle_L0993.Size = new System.Drawing.Size(53, 12);
            this.label_LabelAngle_L0993.TabIndex = 15;
            this.label_LabelAngle_L0993.Text = "倾斜角度";
            // 
            // button_ClearAnn_L0996
            // 
            this.button_ClearAnn_L0996.Location = new System.Drawing.Point(30, 142);
            this.button_ClearAnn_L0996.Name = "button_ClearAnn_L0996";
            this.button_ClearAnn_L0996.Size = new System.Drawing.Size(125, 25);
            this.button_ClearAnn_L0996.TabIndex = 1;
            this.button_ClearAnn_L0996.Text = "清除批注";
            this.button_ClearAnn_L0996.UseVisualStyleBackColor = true;
            this.button_ClearAnn_L0996.Click += new System.EventHandler(this.button_ClearAnn_Click);
            // 
            // comboBox_PyramidLabelStyle
            // 
            this.comboBox_PyramidLabelStyle.FormattingEnabled = true;
            this.comboBox_PyramidLabelStyle.Location = new System.Drawing.Point(30, 86);
            this.comboBox_PyramidLabelStyle.Name = "comboBox_PyramidLabelStyle";
            this.comboBox_PyramidLabelStyle.Size = new System.Drawing.Size(125, 20);
            this.comboBox_PyramidLabelStyle.TabIndex = 10;
            this.comboBox_PyramidLabelStyle.SelectedIndexChanged += new System.EventHandler(this.comboBox_PyramidLabelStyle_SelectedIndexChanged);
            // 
            // numericUpDown_LabelAngle
            // 
            this.numericUpDown_LabelAngle.Location = new System.Drawing.Point(30, 36);
            this.numericUpDown_LabelAngle.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown_LabelAngle.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.numericUpDown_LabelAngle.Name = "numericUpDown_LabelAngle";
            this.numericUpDown_LabelAngle.Size = new System.Drawing.Size(125, 21);
            this.numericUpDown_LabelAngle.TabIndex = 14;
            this.numericUpDown_LabelAngle.ValueChanged += new System.EventHandler(this.numericUpDown_LabelAngle_ValueChanged);
            // 
            // Label_PyramidLabelStyle_L0994
            // 
            this.Label_PyramidLabelStyle_L0994.AutoSize = true;
            this.Label_PyramidLabelStyle_L0994.Location = new System.Drawing.Point(28, 69);
            this.Label_PyramidLabelStyle_L0994.Name = "Label_PyramidLabelStyle_L0994";
            this.Label_PyramidLabelStyle_L0994.Size = new System.Drawing.Size(77, 12);
            this.Label_PyramidLabelStyle_L0994.TabIndex = 11;
            this.Label_PyramidLabelStyle_L0994.Text = "标记显示样式";
            // 
            // checkBox_drawingAnnotation_L0995
            // 
            this.checkBox_drawingAnnotation_L0995.AutoSize = true;
            this.checkBox_drawingAnnotation_L0995.Location = new System.Drawing.Point(30, 117);
            this.checkBox_drawingAnnotation_L0995.Margin = new Padding(10, 15, 3, 3);
            this.checkBox_drawingAnnotation_L0995.Name = "checkBox_drawingAnnotation_L0995";
            this.checkBox_drawingAnnotation_L0995.Size = new System.Drawing.Size(72, 16);
            this.checkBox_drawingAnnotation_L0995.TabIndex = 0;
            this.checkBox_drawingAnnotation_L0995.Text = "绘制批注";
            this.checkBox_drawingAnnotation_L0995.UseVisualStyleBackColor = true;
            this.checkBox_drawingAnnotation_L0995.CheckedChanged += new System.EventHandler(this.checkBox_drawingAnnotation_CheckedChanged);
            // 
            // button_Labelfont_L0269
            // 
            this.button_Labelfont_L0269.Location = new System.Drawing.Point(30, 173);
            this.button_Labelfont_L0269.Name = "button_Labelfont_L0269";
            this.button_Labelfont_L0269.Size = new System.Drawing.Size(125, 25);
            this.button_Labelfont_L0269.TabIndex = 13;
            this.button_Labelfont_L0269.Text = "字体";
            this.button_Labelfont_L0269.UseVisualStyleBackColor = true;
            this.button_Labelfont_L0269.Click += new System.EventHandler(this.button_Labelfont_Click);
            // 
            // UserC_Chart_Label
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_chartLabel_L0992);
            this.Name = "UserC_Chart_Label";
            this.Size = new System.Drawing.Size(275, 265);
            this.checkBox_chartLabel_L0992.ResumeLayout(false);
            this.checkBox_chartLabel_L0992.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LabelAngle)).EndInit();
            this.ResumeLayout(false);

        }

        private Button button_ClearAnn_L0996;
        /// <summary>
        /// Its Checked value starts or ends free-hand drawing and is saved as enabledAnnotation.
        /// </summary>
        private CheckBox checkBox_drawingAnnotation_L0995;

        #endregion

        #endregion

        #region     Windows 窗体设计器生成的代码

        #region UI

        private Label label_LabelAngle_L0993;
        /// <summary>
        /// Bounded −90 to 90 in InitializeComponent; every change is pushed to the chart
        /// immediately.
        /// </summary>
        private NumericUpDown numericUpDown_LabelAngle;
        private Button button_Labelfont_L0269;
        private Label Label_PyramidLabelStyle_L0994;
        private ComboBox comboBox_PyramidLabelStyle;
        /// <summary>
        /// Its Checked state is what checkBox_chartLabel_CheckedChanged applies to the series and
        /// what SaveData stores as enabledLabel.
        /// </summary>
        private CheckGroupBox checkBox_chartLabel_L0992;

        #endregion

        #endregion
    }
}
