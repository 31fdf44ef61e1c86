namespace MileRex.UserControls.Vidzard
{
    partial class UserC_ShortCut_Vizard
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.panel_logo = new System.Windows.Forms.Panel();
            this.label_edition = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.userC_Analysis_ShortCut_Wizard1 = new MileRex.UserControls.Vidzard.UserC_Analysis_ShortCut_Wizard();
            this.userC_Report_ShortCut_Wizard = new MileRex.UserControls.Vidzard.UserC_Report_ShortCut_Wizard();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            this.panel_logo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Logo.Location = new System.Drawing.Point(38, 15);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new System.Drawing.Size(171, 50);
            this.pictureBox_Logo.TabIndex = 2;
            this.pictureBox_Logo.TabStop = false;
            // 
            // panel_logo
            // 
            this.panel_logo.Controls.Add(this.pictureBox_Logo);
            this.panel_logo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_logo.Location = new System.Drawing.Point(930, 0);
            this.panel_logo.Name = "panel_logo";
            this.panel_logo.Size = new System.Drawing.Size(221, 80);
            this.panel_logo.TabIndex = 5;
            // 
            // label_edition
            // 
            this.label_edition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_edition.AutoSize = true;
            this.label_edition.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_edition.Location = new System.Drawing.Point(869, 49);
            this.label_edition.Name = "label_edition";
            this.label_edition.Size = new System.Drawing.Size(56, 16);
            this.label_edition.TabIndex = 6;
            this.label_edition.Text = "wizard";
            this.label_edition.Visible = false;
            // 
            // label_version
            // 
            this.label_version.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_version.AutoSize = true;
            this.label_version.Location = new System.Drawing.Point(883, 28);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(41, 12);
            this.label_version.TabIndex = 7;
            this.label_version.Text = "版本号";
            this.label_version.Visible = false;
            // 
            // userC_Analysis_ShortCut_Wizard1
            // 
            this.userC_Analysis_ShortCut_Wizard1.fm = null;
            this.userC_Analysis_ShortCut_Wizard1.Location = new System.Drawing.Point(22, -1);
            this.userC_Analysis_ShortCut_Wizard1.Name = "userC_Analysis_ShortCut_Wizard1";
            this.userC_Analysis_ShortCut_Wizard1.Size = new System.Drawing.Size(377, 80);
            this.userC_Analysis_ShortCut_Wizard1.TabIndex = 4;
            // 
            // userC_Report_ShortCut_Wizard
            // 
            this.userC_Report_ShortCut_Wizard.fm = null;
            this.userC_Report_ShortCut_Wizard.Location = new System.Drawing.Point(302, 0);
            this.userC_Report_ShortCut_Wizard.Name = "userC_Report_ShortCut_Wizard";
            this.userC_Report_ShortCut_Wizard.Size = new System.Drawing.Size(561, 80);
            this.userC_Report_ShortCut_Wizard.TabIndex = 3;
            // 
            // UserC_ShortCut_Vizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.label_edition);
            this.Controls.Add(this.panel_logo);
            this.Controls.Add(this.userC_Analysis_ShortCut_Wizard1);
            this.Controls.Add(this.userC_Report_ShortCut_Wizard);
            this.Name = "UserC_ShortCut_Vizard";
            this.Size = new System.Drawing.Size(1151, 80);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            this.panel_logo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Logo;
        private UserC_Analysis_ShortCut_Wizard userC_Analysis_ShortCut_Wizard1;
        private System.Windows.Forms.Panel panel_logo;
        public UserC_Report_ShortCut_Wizard userC_Report_ShortCut_Wizard;
        private System.Windows.Forms.Label label_edition;
        private System.Windows.Forms.Label label_version;
    }
}
