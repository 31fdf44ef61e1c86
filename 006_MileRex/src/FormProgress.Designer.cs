namespace MileRex
{
    partial class FormProgress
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
            this.label_clew = new System.Windows.Forms.Label();
            this.label_reportting_L1113 = new System.Windows.Forms.Label();
            this.xpProgressBar_report = new MileRex.Component.XpProgressBar();
            this.SuspendLayout();
            // 
            // label_clew
            // 
            this.label_clew.BackColor = System.Drawing.SystemColors.Control;
            this.label_clew.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_clew.Location = new System.Drawing.Point(0, 57);
            this.label_clew.Name = "label_clew";
            this.label_clew.Size = new System.Drawing.Size(495, 31);
            this.label_clew.TabIndex = 1;
            this.label_clew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_clew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_clew_MouseDown);
            // 
            // label_reportting_L1113
            // 
            this.label_reportting_L1113.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.label_reportting_L1113.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_reportting_L1113.Location = new System.Drawing.Point(0, 0);
            this.label_reportting_L1113.Name = "label_reportting_L1113";
            this.label_reportting_L1113.Size = new System.Drawing.Size(495, 41);
            this.label_reportting_L1113.TabIndex = 2;
            this.label_reportting_L1113.Text = "正在生成报告，结束前，请不要打开word文档.";
            this.label_reportting_L1113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_reportting_L1113.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_reportting_L1113_MouseDown);
            // 
            // xpProgressBar_report
            // 
            this.xpProgressBar_report.ColorBackGround = System.Drawing.Color.White;
            this.xpProgressBar_report.ColorBarBorder = System.Drawing.Color.FromArgb(170, 240, 170);
            this.xpProgressBar_report.ColorBarCenter = System.Drawing.Color.FromArgb(10, 150, 10);
            this.xpProgressBar_report.ColorText = System.Drawing.Color.Black;
            this.xpProgressBar_report.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xpProgressBar_report.Location = new System.Drawing.Point(0, 88);
            this.xpProgressBar_report.Name = "xpProgressBar_report";
            this.xpProgressBar_report.Position = 0;
            this.xpProgressBar_report.PositionMax = 100000;
            this.xpProgressBar_report.PositionMin = 0;
            this.xpProgressBar_report.Size = new System.Drawing.Size(495, 29);
            this.xpProgressBar_report.TabIndex = 0;
            // 
            // FormProgress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(495, 117);
            this.Controls.Add(this.label_reportting_L1113);
            this.Controls.Add(this.label_clew);
            this.Controls.Add(this.xpProgressBar_report);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormProgress";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormProgress";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label label_clew;
        public MileRex.Component.XpProgressBar xpProgressBar_report;
        public System.Windows.Forms.Label label_reportting_L1113;
    }
}
