/*
 * Edits the trend-line settings (frame count, refresh frequency and active flag) held in the
 * parent chart-settings control's temporary trend settings. The constructor builds the controls,
 * takes the settings form and main form from the parent, and loads the stored values into the
 * controls only when the current trend type is TrendLine. saveControlState writes the control
 * values back under the same condition and passes the group box state to the show-mode control
 * when one exists. The hidden cache checkbox and the checkable group box switch each other off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using MileRex;
using MileRex.Component;

namespace MileRex.UserControls.TrendSet
{
    /// <summary>
    /// 趋势图显示方式设置
    /// </summary>
    public class UserC_Chart_TrendSet : System.Windows.Forms.UserControl
    {
        #region 变量声明
        /// <summary>
        /// These three fields are copied from the parent in initDataObject and must be set before
        /// initEvent, which reads fcSet.
        /// </summary>
        FormMain fm;
        UserC_ChartSet UC_ChartSet;
        FormChartSet fcSet;
        #endregion

        private System.Windows.Forms.CheckBox checkBox_userCache_L1108;
        private System.Windows.Forms.Label label_FrameFrequency_L1106;
        private System.Windows.Forms.Label label_frameCount_L1107;
        private System.ComponentModel.Container components = null;

        #region 构造函数
        public UserC_Chart_TrendSet(UserC_ChartSet UC_ChartSet)
        {
            InitializeComponent();

            this.UC_ChartSet = UC_ChartSet;

            initDataObject();
            initFunctionObject();

            // fm is only assigned inside initDataObject, so the language setup has to run after
            // it.
            fm.languageFun.setControlLanguage(this);
        }

        public void initDataObject()
        {
            fcSet = UC_ChartSet.fcSet;
            fm = UC_ChartSet.fm;
            dataAssign();
        }

        public void dataAssign()
        {

        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            // For any other trend type the controls keep their designer defaults: frequency 1,
            // frame count 100, group box unchecked.
            if (fcSet.UC_Panel_Trend.UC_C_trend.dataTrend.trendType != TrendType.TrendLine)
                return;

            initControlState();
        }

        public void initControlState()
        {
            // NumericUpDown rejects values outside Minimum..Maximum, which is 1..3000 for frame
            // count and 1..25 for frequency.
            com_UpDown_FrameCount.Value = UC_ChartSet.temp_dataTrendSet.trendLineSet.iFrameCount;
            numUpDown_FrameFrequency.Value = UC_ChartSet.temp_dataTrendSet.trendLineSet.iFrameFrequency;

            groupBox_set_L1105.Checked = UC_ChartSet.temp_dataTrendSet.trendLineSet.bActived;
            checkBox_userCache_L1108.Visible = false;
        }

        public void saveControlState()
        {
            if (fcSet.UC_Panel_Trend.UC_C_trend.dataTrend.trendType != TrendType.TrendLine)
                return;

            // The decimal values are cast to int; the designer gives both controls whole-number
            // ranges starting at 1.
            UC_ChartSet.temp_dataTrendSet.trendLineSet.iFrameCount = (int)com_UpDown_FrameCount.Value;
            UC_ChartSet.temp_dataTrendSet.trendLineSet.iFrameFrequency = (int)numUpDown_FrameFrequency.Value;

            // While the cache checkbox is checked the group box is disabled, and the trend line is
            // then stored as inactive.
            if (this.groupBox_set_L1105.Enabled)
                UC_ChartSet.temp_dataTrendSet.trendLineSet.bActived = this.groupBox_set_L1105.Checked;
            else
                UC_ChartSet.temp_dataTrendSet.trendLineSet.bActived = false;

            // The show-mode control is notified only when it is not null.
            if (UC_ChartSet.fcSet.UC_Panel_Trend.UC_C_trend.UC_ShowMode != null)
                UC_ChartSet.fcSet.UC_Panel_Trend.UC_C_trend.UC_ShowMode.setTrendState(this.groupBox_set_L1105.Checked);

        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 事件函数
        #region other
        private void checkBox_userCache_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking the cache option disables the trend settings group.
            this.groupBox_set_L1105.Enabled = !this.checkBox_userCache_L1108.Checked;
        }

        private void groupBox_set_L1105_CheckedChanged(object sender, System.EventArgs e)
        {
            // Clearing the cache box here fires its handler, which re-enables the group box.
            if (this.groupBox_set_L1105.Checked)
                this.checkBox_userCache_L1108.Checked = false;
        }

        #endregion

        #endregion

        #region 自动生成代码
        private MileRex.Component.CheckGroupBox groupBox_set_L1105;
        private System.Windows.Forms.NumericUpDown com_UpDown_FrameCount;
		private System.Windows.Forms.NumericUpDown numUpDown_FrameFrequency;
		private void InitializeComponent()
		{
            this.checkBox_userCache_L1108 = new System.Windows.Forms.CheckBox();
            this.groupBox_set_L1105 = new CheckGroupBox();
            this.numUpDown_FrameFrequency = new System.Windows.Forms.NumericUpDown();
            this.com_UpDown_FrameCount = new System.Windows.Forms.NumericUpDown();
            this.label_FrameFrequency_L1106 = new System.Windows.Forms.Label();
            this.label_frameCount_L1107 = new System.Windows.Forms.Label();
            this.groupBox_set_L1105.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_FrameFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_FrameCount)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_userCache_L1108
            // 
            this.checkBox_userCache_L1108.AutoSize = true;
            this.checkBox_userCache_L1108.Location = new System.Drawing.Point(3, 168);
            this.checkBox_userCache_L1108.Name = "checkBox_userCache_L1108";
            this.checkBox_userCache_L1108.Size = new System.Drawing.Size(120, 16);
            this.checkBox_userCache_L1108.TabIndex = 0;
            this.checkBox_userCache_L1108.Text = "使用缓存模式显示";
            this.checkBox_userCache_L1108.UseVisualStyleBackColor = true;
            this.checkBox_userCache_L1108.Visible = false;
            this.checkBox_userCache_L1108.CheckedChanged += new System.EventHandler(this.checkBox_userCache_CheckedChanged);
            // 
            // groupBox_set_L1105
            // 
            this.groupBox_set_L1105.Checked = false;
            this.groupBox_set_L1105.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.groupBox_set_L1105.Controls.Add(this.numUpDown_FrameFrequency);
            this.groupBox_set_L1105.Controls.Add(this.com_UpDown_FrameCount);
            this.groupBox_set_L1105.Controls.Add(this.label_FrameFrequency_L1106);
            this.groupBox_set_L1105.Controls.Add(this.label_frameCount_L1107);
            this.groupBox_set_L1105.Location = new System.Drawing.Point(3, 3);
            this.groupBox_set_L1105.Name = "groupBox_set_L1105";
            this.groupBox_set_L1105.Size = new System.Drawing.Size(271, 159);
            this.groupBox_set_L1105.TabIndex = 2;
            this.groupBox_set_L1105.TabStop = false;
            this.groupBox_set_L1105.Text = "趋势图设置";
            this.groupBox_set_L1105.CheckedChanged += new System.EventHandler(this.groupBox_set_L1105_CheckedChanged);
            // 
            // numUpDown_FrameFrequency
            // 
            this.numUpDown_FrameFrequency.Location = new System.Drawing.Point(23, 48);
            this.numUpDown_FrameFrequency.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numUpDown_FrameFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_FrameFrequency.Name = "numUpDown_FrameFrequency";
            this.numUpDown_FrameFrequency.Size = new System.Drawing.Size(120, 21);
            this.numUpDown_FrameFrequency.TabIndex = 9;
            this.numUpDown_FrameFrequency.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // com_UpDown_FrameCount
            // 
            this.com_UpDown_FrameCount.Location = new System.Drawing.Point(23, 127);
            this.com_UpDown_FrameCount.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.com_UpDown_FrameCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_FrameCount.Name = "com_UpDown_FrameCount";
            this.com_UpDown_FrameCount.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_FrameCount.TabIndex = 10;
            this.com_UpDown_FrameCount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label_FrameFrequency_L1106
            // 
            this.label_FrameFrequency_L1106.Location = new System.Drawing.Point(21, 22);
            this.label_FrameFrequency_L1106.Name = "label_FrameFrequency_L1106";
            this.label_FrameFrequency_L1106.Size = new System.Drawing.Size(244, 23);
            this.label_FrameFrequency_L1106.TabIndex = 0;
            this.label_FrameFrequency_L1106.Text = "刷新频率";
            // 
            // label_frameCount_L1107
            // 
            this.label_frameCount_L1107.Location = new System.Drawing.Point(21, 97);
            this.label_frameCount_L1107.Name = "label_frameCount_L1107";
            this.label_frameCount_L1107.Size = new System.Drawing.Size(244, 27);
            this.label_frameCount_L1107.TabIndex = 8;
            this.label_frameCount_L1107.Text = "显示数据(帧)";
            // 
            // UserC_Chart_TrendSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBox_set_L1105);
            this.Controls.Add(this.checkBox_userCache_L1108);
            this.Name = "UserC_Chart_TrendSet";
            this.Size = new System.Drawing.Size(277, 386);
            this.groupBox_set_L1105.ResumeLayout(false);
            this.groupBox_set_L1105.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_FrameFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_FrameCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
