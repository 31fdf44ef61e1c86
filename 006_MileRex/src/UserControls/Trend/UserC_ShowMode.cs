using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.Trend
{
    /// <summary>
    /// Strip above a trend-line chart of a recording: switches the rolling trend on or off
    /// (trendLineSet.bActived: only the last iFrameCount points stay in the chart) and sets that
    /// point count. Changes apply to the trend at once; setTrendState mirrors a state chosen in
    /// the chart settings. Realtime channels force the rolling trend, so the trend disables the
    /// strip for them.
    /// </summary>
    public class UserC_ShowMode : UserControl
    {
        public UserC_Container_Trend UC_C_trend;
        private CheckBox checkBox_trend_L1105;
        private Label label_frameCount_L1107;
        private NumericUpDown numericUpDown_frameCount;
        private bool flag_init;

        public UserC_ShowMode(UserC_Container_Trend UC_C_trend)
        {
            this.UC_C_trend = UC_C_trend;
            this.InitializeComponent();
            this.initControlState();
            UC_C_trend.fm.languageFun.setControlLanguage(this);
        }

        private void InitializeComponent()
        {
            this.checkBox_trend_L1105 = new CheckBox();
            this.label_frameCount_L1107 = new Label();
            this.numericUpDown_frameCount = new NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_frameCount)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_trend_L1105
            // 
            this.checkBox_trend_L1105.AutoSize = true;
            this.checkBox_trend_L1105.Location = new Point(6, 6);
            this.checkBox_trend_L1105.Name = "checkBox_trend_L1105";
            this.checkBox_trend_L1105.Text = "趋势图设置";
            this.checkBox_trend_L1105.CheckedChanged += new EventHandler(this.control_ValueChanged);
            // 
            // label_frameCount_L1107
            // 
            this.label_frameCount_L1107.AutoSize = true;
            this.label_frameCount_L1107.Location = new Point(130, 8);
            this.label_frameCount_L1107.Name = "label_frameCount_L1107";
            this.label_frameCount_L1107.Text = "显示数据(帧)";
            // 
            // numericUpDown_frameCount
            // 
            this.numericUpDown_frameCount.Location = new Point(230, 4);
            this.numericUpDown_frameCount.Minimum = 1;
            this.numericUpDown_frameCount.Maximum = 3000;
            this.numericUpDown_frameCount.Name = "numericUpDown_frameCount";
            this.numericUpDown_frameCount.Size = new Size(70, 21);
            this.numericUpDown_frameCount.ValueChanged += new EventHandler(this.control_ValueChanged);
            // 
            // UserC_ShowMode
            // 
            this.Controls.Add(this.checkBox_trend_L1105);
            this.Controls.Add(this.label_frameCount_L1107);
            this.Controls.Add(this.numericUpDown_frameCount);
            this.Name = "UserC_ShowMode";
            this.Size = new Size(320, 30);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_frameCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MileRex.Data.TrendLine trendLineSet
        {
            get { return this.UC_C_trend.dataTrend.data_TrendSet.trendLineSet; }
        }

        /// <summary>
        /// Shows the trend's current settings without writing them back.
        /// </summary>
        public void initControlState()
        {
            this.flag_init = true;
            this.checkBox_trend_L1105.Checked = this.trendLineSet.bActived;
            this.numericUpDown_frameCount.Value = Math.Max(this.numericUpDown_frameCount.Minimum,
                Math.Min(this.numericUpDown_frameCount.Maximum, this.trendLineSet.iFrameCount));
            this.numericUpDown_frameCount.Enabled = this.trendLineSet.bActived;
            this.flag_init = false;
        }

        /// <summary>
        /// Mirrors the rolling-trend state chosen elsewhere (the chart settings).
        /// </summary>
        public void setTrendState(bool bActived)
        {
            this.flag_init = true;
            this.checkBox_trend_L1105.Checked = bActived;
            this.numericUpDown_frameCount.Enabled = bActived;
            this.flag_init = false;
        }

        private void control_ValueChanged(object sender, EventArgs e)
        {
            this.numericUpDown_frameCount.Enabled = this.checkBox_trend_L1105.Checked;
            if (this.flag_init)
            {
                return;
            }
            this.trendLineSet.bActived = this.checkBox_trend_L1105.Checked;
            this.trendLineSet.iFrameCount = (int)this.numericUpDown_frameCount.Value;
            // The rolling trend and cache mode exclude each other, as in the chart settings.
            if (this.trendLineSet.bActived)
            {
                this.trendLineSet.bUserCacheMode = false;
            }
            this.UC_C_trend.fTrend.operateTrend.setStartDrawTrend(true);
        }
    }
}
