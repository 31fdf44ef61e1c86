namespace MileRex
{
    partial class FormSchedule
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar_schedule = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar_schedule
            // 
            this.progressBar_schedule.Location = new System.Drawing.Point(12, 12);
            this.progressBar_schedule.MarqueeAnimationSpeed = 50;
            this.progressBar_schedule.Name = "progressBar_schedule";
            this.progressBar_schedule.Size = new System.Drawing.Size(360, 23);
            this.progressBar_schedule.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar_schedule.TabIndex = 0;
            // 
            // FormSchedule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(384, 47);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar_schedule);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSchedule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.FormSchedule_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar_schedule;
    }
}
