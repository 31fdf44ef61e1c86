namespace MileRex
{
    partial class FormOpenFile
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
            this.splitContainer_openFile = new System.Windows.Forms.SplitContainer();
            this.timer_defautSelect = new System.Windows.Forms.Timer(this.components);
            this.splitContainer_openFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_openFile
            // 
            this.splitContainer_openFile.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_openFile.Location = new System.Drawing.Point(0, 64);
            this.splitContainer_openFile.Name = "splitContainer_openFile";
            this.splitContainer_openFile.Panel1MinSize = 100;
            this.splitContainer_openFile.Panel2.AutoScroll = true;
            this.splitContainer_openFile.Size = new System.Drawing.Size(792, 350);
            this.splitContainer_openFile.SplitterDistance = 200;
            this.splitContainer_openFile.TabIndex = 0;
            // 
            // timer_defautSelect
            // 
            this.timer_defautSelect.Interval = 500;
            this.timer_defautSelect.Tick += new System.EventHandler(this.timer_defautSelect_Tick);
            // 
            // FormOpenFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(855, 665);
            this.Controls.Add(this.splitContainer_openFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(827, 693);
            this.Name = "FormOpenFile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormOpenFile";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOpenFile_FormClosed);
            this.splitContainer_openFile.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
