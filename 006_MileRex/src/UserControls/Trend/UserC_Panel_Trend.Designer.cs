namespace MileRex.UserControls.Trend
{
    partial class UserC_Panel_Trend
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.chart_Analysis_L0475 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Analysis_L0475)).BeginInit();
            this.SuspendLayout();
            // 
            // chart_Analysis_L0475
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_Analysis_L0475.ChartAreas.Add(chartArea1);
            this.chart_Analysis_L0475.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Defualt";
            this.chart_Analysis_L0475.Legends.Add(legend1);
            this.chart_Analysis_L0475.Location = new System.Drawing.Point(0, 0);
            this.chart_Analysis_L0475.Name = "chart_Analysis_L0475";
            this.chart_Analysis_L0475.Size = new System.Drawing.Size(480, 320);
            this.chart_Analysis_L0475.TabIndex = 0;
            // 
            // UserC_Panel_Trend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chart_Analysis_L0475);
            this.Name = "UserC_Panel_Trend";
            this.Size = new System.Drawing.Size(480, 320);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Analysis_L0475)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.DataVisualization.Charting.Chart chart_Analysis_L0475;
    }
}
