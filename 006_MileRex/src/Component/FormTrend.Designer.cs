namespace MileRex.Component
{
    partial class FormTrend
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTrend));
            this.panel_showHelp = new System.Windows.Forms.Panel();
            this.panel_showData = new System.Windows.Forms.Panel();
            this.splitContainer_Trend = new System.Windows.Forms.SplitContainer();
            this.panel_charTrend = new System.Windows.Forms.Panel();
            this.panel_trendInfo = new System.Windows.Forms.Panel();
            this.label_Name = new System.Windows.Forms.Label();
            this.label_AvgTemp = new System.Windows.Forms.Label();
            this.label_Avg = new System.Windows.Forms.Label();
            this.label_MinTemp = new System.Windows.Forms.Label();
            this.label_Min = new System.Windows.Forms.Label();
            this.label_MaxTemp = new System.Windows.Forms.Label();
            this.label_max = new System.Windows.Forms.Label();
            this.splitter_spliteHelp = new System.Windows.Forms.Splitter();
            this.timer_timeTrend = new System.Windows.Forms.Timer(this.components);
            this.panel_showData.SuspendLayout();
            this.splitContainer_Trend.Panel1.SuspendLayout();
            this.splitContainer_Trend.Panel2.SuspendLayout();
            this.splitContainer_Trend.SuspendLayout();
            this.panel_trendInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_showHelp
            // 
            this.panel_showHelp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_showHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_showHelp.Location = new System.Drawing.Point(0, 0);
            this.panel_showHelp.Name = "panel_showHelp";
            this.panel_showHelp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel_showHelp.Size = new System.Drawing.Size(120, 237);
            this.panel_showHelp.TabIndex = 2;
            // 
            // panel_showData
            // 
            this.panel_showData.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_showData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_showData.Controls.Add(this.splitContainer_Trend);
            this.panel_showData.Controls.Add(this.splitter_spliteHelp);
            this.panel_showData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_showData.Location = new System.Drawing.Point(0, 0);
            this.panel_showData.Name = "panel_showData";
            this.panel_showData.Size = new System.Drawing.Size(475, 239);
            this.panel_showData.TabIndex = 3;
            // 
            // splitContainer_Trend
            // 
            this.splitContainer_Trend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Trend.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Trend.Name = "splitContainer_Trend";
            // 
            // splitContainer_Trend.Panel1
            // 
            this.splitContainer_Trend.Panel1.Controls.Add(this.panel_charTrend);
            this.splitContainer_Trend.Panel1.Controls.Add(this.panel_trendInfo);
            // 
            // splitContainer_Trend.Panel2
            // 
            this.splitContainer_Trend.Panel2.Controls.Add(this.panel_showHelp);
            this.splitContainer_Trend.Size = new System.Drawing.Size(470, 237);
            this.splitContainer_Trend.SplitterDistance = 346;
            this.splitContainer_Trend.TabIndex = 6;
            // 
            // panel_charTrend
            // 
            this.panel_charTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_charTrend.Location = new System.Drawing.Point(0, 0);
            this.panel_charTrend.Name = "panel_charTrend";
            this.panel_charTrend.Size = new System.Drawing.Size(346, 212);
            this.panel_charTrend.TabIndex = 5;
            // 
            // panel_trendInfo
            // 
            this.panel_trendInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_trendInfo.Controls.Add(this.label_Name);
            this.panel_trendInfo.Controls.Add(this.label_AvgTemp);
            this.panel_trendInfo.Controls.Add(this.label_Avg);
            this.panel_trendInfo.Controls.Add(this.label_MinTemp);
            this.panel_trendInfo.Controls.Add(this.label_Min);
            this.panel_trendInfo.Controls.Add(this.label_MaxTemp);
            this.panel_trendInfo.Controls.Add(this.label_max);
            this.panel_trendInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_trendInfo.Location = new System.Drawing.Point(0, 212);
            this.panel_trendInfo.Name = "panel_trendInfo";
            this.panel_trendInfo.Size = new System.Drawing.Size(346, 25);
            this.panel_trendInfo.TabIndex = 3;
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.BackColor = System.Drawing.Color.Transparent;
            this.label_Name.Location = new System.Drawing.Point(214, 6);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(29, 12);
            this.label_Name.TabIndex = 10;
            this.label_Name.Text = "Name";
            // 
            // label_AvgTemp
            // 
            this.label_AvgTemp.AutoSize = true;
            this.label_AvgTemp.Location = new System.Drawing.Point(201, 7);
            this.label_AvgTemp.Name = "label_AvgTemp";
            this.label_AvgTemp.Size = new System.Drawing.Size(11, 12);
            this.label_AvgTemp.TabIndex = 9;
            this.label_AvgTemp.Text = "0";
            this.label_AvgTemp.Visible = false;
            // 
            // label_Avg
            // 
            this.label_Avg.AutoSize = true;
            this.label_Avg.Location = new System.Drawing.Point(174, 6);
            this.label_Avg.Name = "label_Avg";
            this.label_Avg.Size = new System.Drawing.Size(29, 12);
            this.label_Avg.TabIndex = 8;
            this.label_Avg.Text = "Avg:";
            this.label_Avg.Visible = false;
            // 
            // label_MinTemp
            // 
            this.label_MinTemp.AutoSize = true;
            this.label_MinTemp.Location = new System.Drawing.Point(129, 7);
            this.label_MinTemp.Name = "label_MinTemp";
            this.label_MinTemp.Size = new System.Drawing.Size(11, 12);
            this.label_MinTemp.TabIndex = 7;
            this.label_MinTemp.Text = "0";
            // 
            // label_Min
            // 
            this.label_Min.AutoSize = true;
            this.label_Min.Location = new System.Drawing.Point(102, 6);
            this.label_Min.Name = "label_Min";
            this.label_Min.Size = new System.Drawing.Size(29, 12);
            this.label_Min.TabIndex = 6;
            this.label_Min.Text = "Min:";
            // 
            // label_MaxTemp
            // 
            this.label_MaxTemp.AutoSize = true;
            this.label_MaxTemp.Location = new System.Drawing.Point(29, 6);
            this.label_MaxTemp.Name = "label_MaxTemp";
            this.label_MaxTemp.Size = new System.Drawing.Size(11, 12);
            this.label_MaxTemp.TabIndex = 5;
            this.label_MaxTemp.Text = "0";
            // 
            // label_max
            // 
            this.label_max.AutoSize = true;
            this.label_max.Location = new System.Drawing.Point(2, 6);
            this.label_max.Name = "label_max";
            this.label_max.Size = new System.Drawing.Size(29, 12);
            this.label_max.TabIndex = 4;
            this.label_max.Text = "Max:";
            // 
            // splitter_spliteHelp
            // 
            this.splitter_spliteHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter_spliteHelp.Location = new System.Drawing.Point(470, 0);
            this.splitter_spliteHelp.Name = "splitter_spliteHelp";
            this.splitter_spliteHelp.Size = new System.Drawing.Size(3, 237);
            this.splitter_spliteHelp.TabIndex = 4;
            this.splitter_spliteHelp.TabStop = false;
            // 
            // timer_timeTrend
            // 
            this.timer_timeTrend.Interval = 1000;
            this.timer_timeTrend.Tick += new System.EventHandler(this.timer_timeTrend_Tick);
            // 
            // FormTrend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(475, 239);
            this.Controls.Add(this.panel_showData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "FormTrend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormTrend";
            this.Shown += new System.EventHandler(this.FormTrend_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTrend_FormClosed);
            this.LocationChanged += new System.EventHandler(this.FormTrend_LocationChanged);
            this.panel_showData.ResumeLayout(false);
            this.splitContainer_Trend.Panel1.ResumeLayout(false);
            this.splitContainer_Trend.Panel2.ResumeLayout(false);
            this.splitContainer_Trend.ResumeLayout(false);
            this.panel_trendInfo.ResumeLayout(false);
            this.panel_trendInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Panel panel_showHelp;
        public System.Windows.Forms.Panel panel_showData;
        public System.Windows.Forms.Panel panel_trendInfo;
        private System.Windows.Forms.Label label_MinTemp;
        private System.Windows.Forms.Label label_Min;
        private System.Windows.Forms.Label label_MaxTemp;
        private System.Windows.Forms.Label label_max;
        private System.Windows.Forms.Label label_AvgTemp;
        private System.Windows.Forms.Label label_Avg;
        private System.Windows.Forms.Label label_Name;
        public System.Windows.Forms.Splitter splitter_spliteHelp;
        public System.Windows.Forms.Panel panel_charTrend;
        public System.Windows.Forms.SplitContainer splitContainer_Trend;
        private System.Windows.Forms.Timer timer_timeTrend;
    }
}
