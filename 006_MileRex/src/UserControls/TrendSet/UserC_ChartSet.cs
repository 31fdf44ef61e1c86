/*
 * Lets the user edit a trend chart's display settings on a working copy and see them on a preview
 * chart before applying them to the live analysis chart. The constructor copies the trend panel's
 * settings and builds one editor control per category. A vertical toolbar swaps that category's
 * editor into the middle column. On load, the preview chart is cloned from the analysis chart
 * through the chart serializer. Apply has every editor save into the working copy, pushes a copy
 * back to the panel, reapplies the chart settings and restarts drawing.
 */
namespace MileRex.UserControls.TrendSet
{
    using global::MileRex.Data;
    using global::MileRex.UserControls.Trend;
    using MSContainer = System.ComponentModel.IContainer;
    using MSSerializationContents = System.Windows.Forms.DataVisualization.Charting.SerializationContents;

    /// <summary>
    /// 趋势图设置
    /// </summary>
    public class UserC_ChartSet : System.Windows.Forms.UserControl
    {
        private MSContainer components;
        private System.Windows.Forms.Panel panel_button;
        private System.Windows.Forms.ToolStrip toolStrip_button;
        private System.Windows.Forms.ToolStripButton toolStripButton_chart_L0235;
        private System.Windows.Forms.ToolStripButton toolStripButton_3d;
        private System.Windows.Forms.ToolStripButton toolStripButton_Legend_L0985;
        private System.Windows.Forms.ToolStripButton toolStripButton_chartLabel_L0992;
        private System.Windows.Forms.ToolStripButton toolStripButton_marker_L1003;
        private System.Windows.Forms.Panel panel_back;
        /// <summary>
        /// Three columns: the toolbar takes 162 px, the active editor 348 px, and the preview chart
        /// fills the remaining width.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel_back;
        private System.Windows.Forms.ToolStripButton toolStripButton_Forecasting_L10065;
        private System.Windows.Forms.ToolStripButton tSpButton_trendSet_L1105;
        /// <summary>
        /// Preview chart; on load it receives the serialized state of the panel's analysis chart,
        /// so the designer setup below is only its starting shape.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Chart chart_test;
        public FormMain fm;
        public UserC_Panel_Trend UC_Panel_Trend;
        /// <summary>
        /// Working copy of the panel's settings that the editors write into; within this control
        /// the panel's own settings are replaced only in Apply.
        /// </summary>
        public DataTrendSet temp_dataTrendSet;
        #region UserC
        /// <summary>
        /// Each editor is created once with this control as owner and kept, so switching between
        /// buttons shows the same instance with its unsaved edits intact.
        /// </summary>
        private UserC_Chaet_Legend UC_Chaet_Legend;
        private UserC_Chart_3D UC_Chart_3D;
        private UserC_Chart_Label UC_Chart_Label;
        private UserC_Chart_Marker UC_Chart_Marker;
        private UserC_Chart_Style UC_Chart_Style;
        private UserC_Forecasting UC_Forecasting;
        private UserC_Chart_TrendSet UC_Chart_trendSet;
        #endregion UserC
        /// <summary>
        /// Owning form; it supplies UC_Panel_Trend plus the chartFun and editChart helpers used in
        /// Apply.
        /// </summary>
        public FormChartSet fcSet;
        #region 释放资源 —
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, as the standard dispose
            // pattern requires.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion 释放资源 —
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_ChartSet));
            this.chart_test = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tableLayoutPanel_back = new System.Windows.Forms.TableLayoutPanel();
            this.panel_button = new System.Windows.Forms.Panel();
            this.toolStrip_button = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_chart_L0235 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_3d = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Legend_L0985 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_chartLabel_L0992 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_marker_L1003 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Forecasting_L10065 = new System.Windows.Forms.ToolStripButton();
            this.tSpButton_trendSet_L1105 = new System.Windows.Forms.ToolStripButton();
            this.panel_back = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.chart_test)).BeginInit();
            this.tableLayoutPanel_back.SuspendLayout();
            this.panel_button.SuspendLayout();
            this.toolStrip_button.SuspendLayout();
            this.SuspendLayout();

            // 
            // chart_test
            // 
            this.chart_test.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_test.BackColor = System.Drawing.Color.Transparent;
            this.chart_test.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.DiagonalRight;
            this.chart_test.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chart_test.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 86.36968F;
            chartArea1.InnerPlotPosition.Width = 81.36362F;
            chartArea1.InnerPlotPosition.X = 15.53817F;
            chartArea1.InnerPlotPosition.Y = 3.35106F;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 67.78101F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 3F;
            this.chart_test.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 8.135593F;
            legend1.Position.Width = 23.219F;
            legend1.Position.X = 73.78101F;
            legend1.Position.Y = 3F;
            this.chart_test.Legends.Add(legend1);
            this.chart_test.Location = new System.Drawing.Point(519, 93);
            this.chart_test.Name = "chart_test";
            series1.ChartArea = "ChartArea1";
            series1.Label = "#VAL";
            series1.LabelAngle = 90;
            series1.LabelBorderWidth = 2;
            series1.LabelToolTip = "#TOTAL";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series1.ToolTip = "#VAL";
            this.chart_test.Series.Add(series1);
            this.chart_test.Size = new System.Drawing.Size(320, 296);
            this.chart_test.TabIndex = 18;

            this.chart_test.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_test_MouseDown);

            // 
            // tableLayoutPanel_back
            // 
            this.tableLayoutPanel_back.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel_back.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel_back.ColumnCount = 3;
            this.tableLayoutPanel_back.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tableLayoutPanel_back.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 348F));
            this.tableLayoutPanel_back.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_back.Controls.Add(this.panel_button, 0, 0);
            this.tableLayoutPanel_back.Controls.Add(this.chart_test, 2, 0);
            this.tableLayoutPanel_back.Controls.Add(this.panel_back, 1, 0);
            this.tableLayoutPanel_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_back.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_back.Name = "tableLayoutPanel_back";
            this.tableLayoutPanel_back.RowCount = 1;
            this.tableLayoutPanel_back.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_back.Size = new System.Drawing.Size(844, 482);
            this.tableLayoutPanel_back.TabIndex = 20;

            // 
            // panel_button
            // 
            this.panel_button.Controls.Add(this.toolStrip_button);
            this.panel_button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_button.Location = new System.Drawing.Point(5, 5);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new System.Drawing.Size(156, 472);
            this.panel_button.TabIndex = 0;

            // 
            // toolStrip_button
            // 
            this.toolStrip_button.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_button.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip_button.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_button.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip_button.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_chart_L0235,
            this.toolStripButton_3d,
            this.toolStripButton_Legend_L0985,
            this.toolStripButton_chartLabel_L0992,
            this.toolStripButton_marker_L1003,
            this.toolStripButton_Forecasting_L10065,
            this.tSpButton_trendSet_L1105});
            this.toolStrip_button.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip_button.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_button.Name = "toolStrip_button";
            this.toolStrip_button.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_button.Size = new System.Drawing.Size(156, 117);
            this.toolStrip_button.TabIndex = 0;

            // 
            // toolStripButton_chart
            // 
            this.toolStripButton_chart_L0235.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_chart_L0235.Font = new System.Drawing.Font("宋体", 12F);
            this.toolStripButton_chart_L0235.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_chart_L0235.Image")));
            this.toolStripButton_chart_L0235.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolStripButton_chart_L0235.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_chart_L0235.Name = "toolStripButton_chart_L0235";
            this.toolStripButton_chart_L0235.Size = new System.Drawing.Size(154, 20);
            this.toolStripButton_chart_L0235.Text = "样式";
            this.toolStripButton_chart_L0235.Click += new System.EventHandler(this.toolStripButton_chart_Click);

            // 
            // toolStripButton_3d
            // 
            this.toolStripButton_3d.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton_3d.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_3d.Font = new System.Drawing.Font("宋体", 12F);
            this.toolStripButton_3d.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_3d.Image")));
            this.toolStripButton_3d.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_3d.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_3d.Name = "toolStripButton_3d";
            this.toolStripButton_3d.Size = new System.Drawing.Size(154, 20);
            this.toolStripButton_3d.Text = "3D";
            this.toolStripButton_3d.Click += new System.EventHandler(this.toolStripButton_3d_Click);

            // 
            // toolStripButton_Legend
            // 
            this.toolStripButton_Legend_L0985.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Legend_L0985.Font = new System.Drawing.Font("宋体", 12F);
            this.toolStripButton_Legend_L0985.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Legend_L0985.Image")));
            this.toolStripButton_Legend_L0985.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_Legend_L0985.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Legend_L0985.Name = "toolStripButton_Legend_L0985";
            this.toolStripButton_Legend_L0985.Size = new System.Drawing.Size(154, 20);
            this.toolStripButton_Legend_L0985.Text = "图例";
            this.toolStripButton_Legend_L0985.Click += new System.EventHandler(this.toolStripButton_Legend_Click);

            // 
            // toolStripButton_chartLabel
            // 
            this.toolStripButton_chartLabel_L0992.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_chartLabel_L0992.Font = new System.Drawing.Font("宋体", 12F);
            this.toolStripButton_chartLabel_L0992.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_chartLabel_L0992.Image")));
            this.toolStripButton_chartLabel_L0992.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_chartLabel_L0992.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_chartLabel_L0992.Name = "toolStripButton_chartLabel_L0992";
            this.toolStripButton_chartLabel_L0992.Size = new System.Drawing.Size(154, 20);
            this.toolStripButton_chartLabel_L0992.Text = "标签";
            this.toolStripButton_chartLabel_L0992.Visible = false;
            this.toolStripButton_chartLabel_L0992.Click += new System.EventHandler(this.toolStripButton_chartLabel_Click);

            // 
            // toolStripButton_marker
            // 
            this.toolStripButton_marker_L1003.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_marker_L1003.Font = new System.Drawing.Font("宋体", 12F);
            this.toolStripButton_marker_L1003.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_marker_L1003.Image")));
            this.toolStripButton_marker_L1003.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_marker_L1003.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_marker_L1003.Name = "toolStripButton_marker_L1003";
            this.toolStripButton_marker_L1003.Size = new System.Drawing.Size(154, 20);
            this.toolStripButton_marker_L1003.Text = "标记";
            this.toolStripButton_marker_L1003.Click += new System.EventHandler(this.toolStripButton_marker_Click);

            // 
            // toolStripButton_Forecasting
            // 
            this.toolStripButton_Forecasting_L10065.AutoSize = false;
            this.toolStripButton_Forecasting_L10065.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Forecasting_L10065.Font = new System.Drawing.Font("宋体", 12F);
            this.toolStripButton_Forecasting_L10065.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Forecasting_L10065.Image")));
            this.toolStripButton_Forecasting_L10065.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_Forecasting_L10065.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Forecasting_L10065.Name = "toolStripButton_Forecasting_L10065";
            this.toolStripButton_Forecasting_L10065.Size = new System.Drawing.Size(154, 20);
            this.toolStripButton_Forecasting_L10065.Text = "预测";
            this.toolStripButton_Forecasting_L10065.Click += new System.EventHandler(this.toolStripButton_Forecasting_Click);

            // 
            // tSpButton_trendSet
            // 
            this.tSpButton_trendSet_L1105.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSpButton_trendSet_L1105.Font = new System.Drawing.Font("宋体", 12F);
            this.tSpButton_trendSet_L1105.Image = ((System.Drawing.Image)(resources.GetObject("tSpButton_trendSet_L1105.Image")));
            this.tSpButton_trendSet_L1105.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpButton_trendSet_L1105.Name = "tSpButton_trendSet_L1105";
            this.tSpButton_trendSet_L1105.Size = new System.Drawing.Size(154, 20);
            this.tSpButton_trendSet_L1105.Text = "设置";
            this.tSpButton_trendSet_L1105.Visible = false;
            this.tSpButton_trendSet_L1105.Click += new System.EventHandler(this.tSpButton_trendSet_Click);

            // 
            // panel_back
            // 
            this.panel_back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_back.Location = new System.Drawing.Point(169, 5);
            this.panel_back.Name = "panel_back";
            this.panel_back.Size = new System.Drawing.Size(342, 472);
            this.panel_back.TabIndex = 19;

            // 
            // UserC_ChartSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tableLayoutPanel_back);
            this.Name = "UserC_ChartSet";
            this.Size = new System.Drawing.Size(844, 482);
            this.Load += new System.EventHandler(this.UserC_ChartSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart_test)).EndInit();
            this.tableLayoutPanel_back.ResumeLayout(false);
            this.panel_button.ResumeLayout(false);
            this.panel_button.PerformLayout();
            this.toolStrip_button.ResumeLayout(false);
            this.toolStrip_button.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion 组件设计器生成的代码
        #region UserC_ChartSet — 自建函数

        /// <summary>
        /// Order matters: UC_Panel_Trend must be set before initDataObject, which reads fm from it,
        /// and fm must exist before the language and font calls that follow.
        /// </summary>
        public UserC_ChartSet(FormChartSet fChartSet)
        {
            this.InitializeComponent();

            this.fcSet = fChartSet;
            this.UC_Panel_Trend = fChartSet.UC_Panel_Trend;
            this.initDataObject();
            this.initFunctionObject();
            this.fm.languageFun.setControlLanguage(this);
            this.toolStrip_button.Font = new System.Drawing.Font(this.fm.dfm.font.FontFamily,12F);
        }

        /// <summary>
        /// 初始化数据对象
        /// 为全局数据存储对象赋初始值
        /// </summary>
        public void initDataObject()
        {
            this.fm = this.UC_Panel_Trend.fm;
            // A copy, so editing never touches the live settings until Apply.
            this.temp_dataTrendSet = this.UC_Panel_Trend.data_TrendSet.CopyTo();
            // Editors are built after the working copy exists, so it is already in place when they
            // receive this control.
            this.UC_Chart_3D = new UserC_Chart_3D(this);
            this.UC_Chart_Label = new UserC_Chart_Label(this);
            this.UC_Chart_Marker = new UserC_Chart_Marker(this);
            this.UC_Chart_Style = new UserC_Chart_Style(this);
            this.UC_Chaet_Legend = new UserC_Chaet_Legend(this);
            this.UC_Forecasting = new UserC_Forecasting(this);
            this.UC_Chart_trendSet = new UserC_Chart_TrendSet(this);
            this.dataAssign();
        }

        /// <summary>
        /// 数据赋值
        /// </summary>
        public void dataAssign()
        {

        }

        /// <summary>
        /// 功能对象初始化
        /// </summary>
        public void initFunctionObject()
        {
            this.initEvent();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            this.initForm();
        }

        private void initForm()
        {
            // The forecasting and settings buttons share one comparison, so both are visible only
            // for trend line charts and hidden for every other type.
            this.tSpButton_trendSet_L1105.Visible = this.toolStripButton_Forecasting_L10065.Visible = this.UC_Panel_Trend.UC_C_trend.dataTrend.trendType == TrendType.TrendLine;
        }

        private void UserC_ChartSet_Load(object sender, System.EventArgs e)
        {
            // The live chart is saved to memory and loaded into the preview so both start out
            // identical; the Seek back to 0 is needed because Save leaves the stream at its end,
            // and Load would otherwise read nothing.
            this.UC_Panel_Trend.chart_Analysis_L0475.Serializer.Content = MSSerializationContents.Default;
            System.IO.MemoryStream xmlMS = new System.IO.MemoryStream();
            this.UC_Panel_Trend.chart_Analysis_L0475.Serializer.Save(xmlMS);
            xmlMS.Seek(0, System.IO.SeekOrigin.Begin);
            this.chart_test.Serializer.Load(xmlMS);
            xmlMS.Close();

            // Tags are copied by index, bounded by the analysis chart's series count, so the
            // preview must hold at least that many series, which the load above provides.
            for (int i = 0; i < this.UC_Panel_Trend.chart_Analysis_L0475.Series.Count; i++)
            {
                this.chart_test.Series[i].Tag = this.UC_Panel_Trend.chart_Analysis_L0475.Series[i].Tag;
            }

            // Whether the user can move the X and Y cursors on the preview follows the vernier
            // flags in the working copy.
            this.chart_test.ChartAreas[0].CursorX.IsUserEnabled = this.temp_dataTrendSet.chart_set.flag_vernierX;
            this.chart_test.ChartAreas[0].CursorY.IsUserEnabled = this.temp_dataTrendSet.chart_set.flag_vernierY;

            // The style editor opens first, with its button passed as sender so that button is the
            // one highlighted.
            this.AddControl(this.UC_Chart_Style, this.toolStripButton_chart_L0235);
        }

        private void toolStripButton_chart_Click(object sender, System.EventArgs e)
        {
            this.AddControl(this.UC_Chart_Style, sender);
        }

        private void toolStripButton_3d_Click(object sender, System.EventArgs e)
        {
            this.AddControl(this.UC_Chart_3D, sender);
        }

        private void toolStripButton_Legend_Click(object sender, System.EventArgs e)
        {
            this.AddControl(this.UC_Chaet_Legend, sender);
        }

        private void toolStripButton_chartLabel_Click(object sender, System.EventArgs e)
        {
            this.AddControl(this.UC_Chart_Label, sender);
        }

        private void toolStripButton_marker_Click(object sender, System.EventArgs e)
        {
            this.AddControl(this.UC_Chart_Marker, sender);
        }

        private void toolStripButton_Forecasting_Click(object sender, System.EventArgs e)
        {
            this.AddControl(this.UC_Forecasting, sender);
        }

        private void tSpButton_trendSet_Click(object sender, System.EventArgs e)
        {
            this.AddControl(this.UC_Chart_trendSet, sender);
        }

        /// <summary>
        /// 添加自定义控件
        /// </summary>
        private void AddControl(System.Windows.Forms.Control col, object sender)
        {
            // Every button is reset first, so only the clicked one stays highlighted; sender must
            // be a ToolStripItem or the cast below throws.
            foreach (System.Windows.Forms.ToolStripItem item in this.toolStrip_button.Items)
            {
                item.BackColor = System.Drawing.Color.Transparent;
            }
            System.Windows.Forms.ToolStripItem toolstripButton = (System.Windows.Forms.ToolStripItem)sender;
            toolstripButton.BackColor = System.Drawing.Color.FromArgb(200, 125, 200, 255);
            // Clear removes the previous editor without disposing it, so it can be added again on
            // a later click.
            this.panel_back.Controls.Clear();
            this.panel_back.Controls.Add(col);
            col.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        //-----------------------------应用及相关操作----------------------------

        /// <summary>
        /// 数据应用
        /// </summary>
        public void Apply()
        {
            if (this.fm.setEdition.IsTest("fm_Chart_Set", true)) return;

            this.UC_Chaet_Legend.SaveData();
            this.UC_Chart_3D.SaveData();
            this.UC_Chart_Label.SaveData();
            this.UC_Chart_Marker.SaveData();
            this.UC_Chart_Style.SaveData();
            this.UC_Forecasting.SaveData();
            this.UC_Chart_trendSet.saveControlState();

            this.temp_dataTrendSet.bIsApplyDataTrendFlag = true;
            // Column counts are compared before the panel's settings are replaced, because after
            // that both values would be equal.
            bool flag_columnCount = false;
            if (this.temp_dataTrendSet.chart_set.columnCount != this.UC_Panel_Trend.data_TrendSet.chart_set.columnCount)
            {
                flag_columnCount = true;
            }
            // Another copy keeps the panel and this working copy as separate objects, while the
            // trend data is pointed at the very same instance the panel now holds.
            this.UC_Panel_Trend.data_TrendSet = this.temp_dataTrendSet.CopyTo();
            this.UC_Panel_Trend.UC_C_trend.dataTrend.data_TrendSet = this.UC_Panel_Trend.data_TrendSet;
            // The working copy is passed here; at this point its values match the panel's new
            // settings.
            this.fcSet.chartFun.SetChartSet(this.UC_Panel_Trend.chart_Analysis_L0475, this.temp_dataTrendSet);
            this.UC_Panel_Trend.UC_C_trend.fTrend.operateTrend.setStartDrawTrend(true);

            // For histograms, language texts are refreshed only when the column count changed,
            // e.g. from 5 to 8 columns; an unchanged count skips the refresh.
            if (this.UC_Panel_Trend.UC_C_trend.dataTrend.trendType == TrendType.Histogram)
            {
                if (flag_columnCount)
                {
                    this.fm.languageFun.upDataTrendLanguage(this.UC_Panel_Trend.UC_C_trend.fTrend);
                }
            }
            else if (this.UC_Panel_Trend.UC_C_trend.dataTrend.trendType == TrendType.Distribution && this.temp_dataTrendSet.chart_set.flag_showMoreThanRate && this.temp_dataTrendSet.chart_set.flag_vernierY)
            {
                // The legend text is built from the vernier maximum and minimum, with
                // float.MaxValue as the third value.
                float[] vernierTemp = new float[3];
                vernierTemp[0] = UC_Chart_Style.userC_Chart_VernierInfoSet1.VernierMaxTemp;
                vernierTemp[1] = UC_Chart_Style.userC_Chart_VernierInfoSet1.VernierMinTemp;
                vernierTemp[2] = float.MaxValue;
                string str = this.fcSet.editChart.getLegendText(TrendType.Distribution, vernierTemp);
                // The loop breaks after its first pass, so only the first series gets the legend
                // text; the Y cursor is then locked and placed at tempVernier.
                foreach (var series in this.UC_Panel_Trend.chart_Analysis_L0475.Series)
                {
                    string strLegendText = str + this.temp_dataTrendSet.chart_set.sYVernierForChartLegendText;
                    this.fcSet.editChart.SeriesLegendTextForPercent(series, strLegendText);
                    this.UC_Panel_Trend.chart_Analysis_L0475.ChartAreas[0].CursorY.IsUserEnabled = false;
                    this.UC_Panel_Trend.chart_Analysis_L0475.ChartAreas[0].CursorY.Position = this.temp_dataTrendSet.chart_set.tempVernier;
                    break;
                }
            }
        }

        #endregion UserC_ChartSet — 自建函数

        private void chart_test_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a positive cursor position is passed to the style editor's vernier value; zero,
            // negative and NaN all fail this test.
            if (this.chart_test.ChartAreas[0].CursorY.Position > 0)
            {
                UC_Chart_Style.userC_Chart_VernierInfoSet1.SetComUpDown1Value((float)this.chart_test.ChartAreas[0].CursorY.Position);
            }
            // Vernier info is shown only for distribution charts whose series pass the style
            // editor's vernier check.
            if (this.UC_Panel_Trend.UC_C_trend.fTrend.operateTrend.dataTrend.trendType == TrendType.Distribution && UC_Chart_Style.CheckSeriesVernier(this))
            {
                UC_Chart_Style.userC_Chart_VernierInfoSet1.ShowVernierInfo(true);
            }
        }
    }
}
