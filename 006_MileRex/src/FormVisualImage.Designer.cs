namespace MileRex
{
    partial class FormVisualImage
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormVisualImage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(413, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "FormVisualImage";
            this.ShowInTaskbar = false;
            this.Text = "FormVisualImage";
            this.ResizeBegin += new System.EventHandler(this.FormVisualImage_ResizeBegin);
            this.Activated += new System.EventHandler(this.FormVisualImage_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormVisualImage_FormClosed);
            this.ResizeEnd += new System.EventHandler(this.FormVisualImage_ResizeEnd);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
