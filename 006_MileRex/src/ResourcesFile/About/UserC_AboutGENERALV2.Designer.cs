namespace MileRex.ResourcesFile.About
{
    partial class UserC_AboutGENERALV2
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
            this.panel_details = new System.Windows.Forms.Panel();
            this.label_edition = new System.Windows.Forms.Label();
            this.button_save_L0405 = new System.Windows.Forms.Button();
            this.panel_details.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_details
            // 
            this.panel_details.BackgroundImage = global::MileRex.Properties.Resources.background_GTIV21;
            this.panel_details.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_details.Controls.Add(this.label_edition);
            this.panel_details.Controls.Add(this.button_save_L0405);
            this.panel_details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_details.Location = new System.Drawing.Point(0, 0);
            this.panel_details.Name = "panel_details";
            this.panel_details.Size = new System.Drawing.Size(410, 342);
            this.panel_details.TabIndex = 0;
            // 
            // label_edition
            // 
            this.label_edition.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label_edition.BackColor = System.Drawing.Color.Transparent;
            this.label_edition.Location = new System.Drawing.Point(0, 260);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(410, 24);
            this.label_edition.TabIndex = 0;
            this.label_edition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_save_L0405
            // 
            this.button_save_L0405.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_save_L0405.Location = new System.Drawing.Point(167, 301);
            this.button_save_L0405.Name = "button_save_L0405";
            this.button_save_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_save_L0405.TabIndex = 1;
            this.button_save_L0405.Text = "确定";
            this.button_save_L0405.UseVisualStyleBackColor = true;
            this.button_save_L0405.Click += new System.EventHandler(this.button_save_Click);
            // 
            // UserC_AboutGENERALV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_details);
            this.Name = "UserC_AboutGENERALV2";
            this.Size = new System.Drawing.Size(410, 342);
            this.panel_details.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_details;
        private System.Windows.Forms.Label label_edition;
        private System.Windows.Forms.Button button_save_L0405;
    }
}
