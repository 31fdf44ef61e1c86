namespace MileRex.UserControls.RealTimeRecord
{
    partial class UserC_Record
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserC_Record
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UserC_Record";
            this.Size = new System.Drawing.Size(400, 309);
            this.ResumeLayout(false);
        }
    }
}
