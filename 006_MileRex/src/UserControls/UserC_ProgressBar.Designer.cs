namespace MileRex.UserControls
{
    partial class UserC_ProgressBar
    {
        private System.ComponentModel.IContainer components = null;

        private MileRex.Component.XpProgressBar xpProgressBar_bar_L0585;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.xpProgressBar_bar_L0585 = new MileRex.Component.XpProgressBar();
            this.SuspendLayout();
            // 
            // xpProgressBar_bar_L0585
            // 
            this.xpProgressBar_bar_L0585.ColorBackGround = System.Drawing.Color.White;
            this.xpProgressBar_bar_L0585.ColorBarBorder = System.Drawing.Color.FromArgb(170, 240, 170);
            this.xpProgressBar_bar_L0585.ColorBarCenter = System.Drawing.Color.Lime;
            this.xpProgressBar_bar_L0585.ColorText = System.Drawing.Color.Black;
            this.xpProgressBar_bar_L0585.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpProgressBar_bar_L0585.Location = new System.Drawing.Point(0, 0);
            this.xpProgressBar_bar_L0585.Name = "xpProgressBar_bar_L0585";
            this.xpProgressBar_bar_L0585.Position = 50;
            this.xpProgressBar_bar_L0585.PositionMax = 100;
            this.xpProgressBar_bar_L0585.PositionMin = 0;
            this.xpProgressBar_bar_L0585.Size = new System.Drawing.Size(638, 14);
            this.xpProgressBar_bar_L0585.TabIndex = 0;
            this.xpProgressBar_bar_L0585.Text = "完成：10%";
            // 
            // UserC_ProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpProgressBar_bar_L0585);
            this.Name = "UserC_ProgressBar";
            this.Size = new System.Drawing.Size(638, 14);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
