namespace MileRex
{
    partial class FormRadiance_L0654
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
            this.panel_save = new System.Windows.Forms.Panel();
            this.button_apply_L0405 = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save_L0655 = new System.Windows.Forms.Button();
            this.panel_save.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_save
            // 
            this.panel_save.Controls.Add(this.button_apply_L0405);
            this.panel_save.Controls.Add(this.button_cancel);
            this.panel_save.Controls.Add(this.button_save_L0655);
            this.panel_save.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_save.Location = new System.Drawing.Point(0, 285);
            this.panel_save.Name = "panel_save";
            this.panel_save.Size = new System.Drawing.Size(537, 36);
            this.panel_save.TabIndex = 0;
            // 
            // button_apply_L0405
            // 
            this.button_apply_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_apply_L0405.Location = new System.Drawing.Point(450, 7);
            this.button_apply_L0405.Name = "button_apply_L0405";
            this.button_apply_L0405.Size = new System.Drawing.Size(75, 23);
            this.button_apply_L0405.TabIndex = 33;
            this.button_apply_L0405.Text = "确定";
            this.button_apply_L0405.UseVisualStyleBackColor = true;
            this.button_apply_L0405.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel.Location = new System.Drawing.Point(207, 7);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 32;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Visible = false;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save_L0655
            // 
            this.button_save_L0655.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_save_L0655.Location = new System.Drawing.Point(288, 7);
            this.button_save_L0655.Name = "button_save_L0655";
            this.button_save_L0655.Size = new System.Drawing.Size(75, 23);
            this.button_save_L0655.TabIndex = 31;
            this.button_save_L0655.Text = "增加";
            this.button_save_L0655.UseVisualStyleBackColor = true;
            this.button_save_L0655.Visible = false;
            this.button_save_L0655.Click += new System.EventHandler(this.button_save_Click);
            // 
            // FormRadiance_L0654
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(537, 321);
            this.Controls.Add(this.panel_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormRadiance_L0654";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辐射率表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormRadiance_FormClosed);
            this.panel_save.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Panel panel_save;
        private System.Windows.Forms.Button button_apply_L0405;
        public System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_save_L0655;
    }
}
