namespace MileRex.UserControls.Vidzard
{
    partial class FormPrintPreview_L0102
    {
        private System.ComponentModel.IContainer components = null;

        public MileRex.UserControls.Vidzard.Panel_Middle.UserC_PrintPreview userC_PrintPreview;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintPreview_L0102));
            this.userC_PrintPreview = new MileRex.UserControls.Vidzard.Panel_Middle.UserC_PrintPreview();
            this.SuspendLayout();
            // 
            // userC_PrintPreview
            // 
            this.userC_PrintPreview.BackColor = System.Drawing.SystemColors.Control;
            this.userC_PrintPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userC_PrintPreview.fm = null;
            this.userC_PrintPreview.Location = new System.Drawing.Point(0, 0);
            this.userC_PrintPreview.Name = "userC_PrintPreview";
            this.userC_PrintPreview.Size = new System.Drawing.Size(865, 532);
            this.userC_PrintPreview.TabIndex = 0;
            // 
            // FormPrintPreview_L0102
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(865, 532);
            this.Controls.Add(this.userC_PrintPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPrintPreview_L0102";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormPrintPreview";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPrintPreview_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
