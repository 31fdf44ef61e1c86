namespace MileRex.UserControls.Vidzard
{
    partial class UserC_Analysis_ShortCut_Wizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_Analysis_ShortCut_Wizard));
            this.pictureBox_arrowSwitch = new System.Windows.Forms.PictureBox();
            this.userC_ShortCutNode_Batch_L20039 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Print_L20038 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_PrintPreview_L20037 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.com_PictureBox_help_L0120 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.com_PictureBox_report_L0102 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Exit_L0098 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNodeReport_L0132 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Exit_L0018 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.com_PictureBox_Setting_FormSetting_L20042 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Advance_L20007 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_SaveAS_L0127 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_arrowSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Batch_L20039)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Print_L20038)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_PrintPreview_L20037)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_help_L0120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_report_L0102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Exit_L0098)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNodeReport_L0132)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Exit_L0018)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_Setting_FormSetting_L20042)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Advance_L20007)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_SaveAS_L0127)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_arrowSwitch
            // 
            this.pictureBox_arrowSwitch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_arrowSwitch.BackgroundImage")));
            this.pictureBox_arrowSwitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_arrowSwitch.Location = new System.Drawing.Point(801, 32);
            this.pictureBox_arrowSwitch.Name = "pictureBox_arrowSwitch";
            this.pictureBox_arrowSwitch.Size = new System.Drawing.Size(134, 12);
            this.pictureBox_arrowSwitch.TabIndex = 18;
            this.pictureBox_arrowSwitch.TabStop = false;
            this.pictureBox_arrowSwitch.Visible = false;
            // 
            // userC_ShortCutNode_Batch_L20039
            // 
            this.userC_ShortCutNode_Batch_L20039.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_Batch_L20039.BackgroundImage")));
            this.userC_ShortCutNode_Batch_L20039.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Batch_L20039.Image_Enter = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_Batch_L20039.Image_Enter")));
            this.userC_ShortCutNode_Batch_L20039.Image_Leave = null;
            this.userC_ShortCutNode_Batch_L20039.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Batch_L20039.Location = new System.Drawing.Point(270, 3);
            this.userC_ShortCutNode_Batch_L20039.Name = "userC_ShortCutNode_Batch_L20039";
            this.userC_ShortCutNode_Batch_L20039.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_Batch_L20039.TabIndex = 24;
            this.userC_ShortCutNode_Batch_L20039.TabStop = false;
            this.userC_ShortCutNode_Batch_L20039.TextLabel = "Batch";
            this.userC_ShortCutNode_Batch_L20039.Click += new System.EventHandler(this.userC_ShortCutNode_Batch_Click);
            // 
            // userC_ShortCutNode_Print_L20038
            // 
            this.userC_ShortCutNode_Print_L20038.BackgroundImage = global::MileRex.Properties.Resources.icon_printer1;
            this.userC_ShortCutNode_Print_L20038.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Print_L20038.Image_Enter = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_Print_L20038.Image_Enter")));
            this.userC_ShortCutNode_Print_L20038.Image_Leave = null;
            this.userC_ShortCutNode_Print_L20038.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Print_L20038.Location = new System.Drawing.Point(185, 3);
            this.userC_ShortCutNode_Print_L20038.Name = "userC_ShortCutNode_Print_L20038";
            this.userC_ShortCutNode_Print_L20038.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_Print_L20038.TabIndex = 23;
            this.userC_ShortCutNode_Print_L20038.TabStop = false;
            this.userC_ShortCutNode_Print_L20038.TextLabel = "Print";
            this.userC_ShortCutNode_Print_L20038.Click += new System.EventHandler(this.userC_ShortCutNode_Print_Click);
            // 
            // userC_ShortCutNode_PrintPreview_L20037
            // 
            this.userC_ShortCutNode_PrintPreview_L20037.BackgroundImage = global::MileRex.Properties.Resources.icon_preview;
            this.userC_ShortCutNode_PrintPreview_L20037.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_PrintPreview_L20037.Image_Enter = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_PrintPreview_L20037.Image_Enter")));
            this.userC_ShortCutNode_PrintPreview_L20037.Image_Leave = null;
            this.userC_ShortCutNode_PrintPreview_L20037.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_PrintPreview_L20037.Location = new System.Drawing.Point(100, 3);
            this.userC_ShortCutNode_PrintPreview_L20037.Name = "userC_ShortCutNode_PrintPreview_L20037";
            this.userC_ShortCutNode_PrintPreview_L20037.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_PrintPreview_L20037.TabIndex = 22;
            this.userC_ShortCutNode_PrintPreview_L20037.TabStop = false;
            this.userC_ShortCutNode_PrintPreview_L20037.TextLabel = "Print Preview";
            this.userC_ShortCutNode_PrintPreview_L20037.Click += new System.EventHandler(this.userC_ShortCutNode_PrintPreview_Click);
            // 
            // com_PictureBox_help_L0120
            // 
            this.com_PictureBox_help_L0120.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("com_PictureBox_help_L0120.BackgroundImage")));
            this.com_PictureBox_help_L0120.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.com_PictureBox_help_L0120.Image_Enter = ((System.Drawing.Image)(resources.GetObject("com_PictureBox_help_L0120.Image_Enter")));
            this.com_PictureBox_help_L0120.Image_Leave = null;
            this.com_PictureBox_help_L0120.Image_Size = new System.Drawing.Size(48, 48);
            this.com_PictureBox_help_L0120.Location = new System.Drawing.Point(525, 3);
            this.com_PictureBox_help_L0120.Name = "com_PictureBox_help_L0120";
            this.com_PictureBox_help_L0120.Size = new System.Drawing.Size(78, 70);
            this.com_PictureBox_help_L0120.TabIndex = 21;
            this.com_PictureBox_help_L0120.TabStop = false;
            this.com_PictureBox_help_L0120.TextLabel = "Help";
            this.com_PictureBox_help_L0120.Click += new System.EventHandler(this.com_PictureBox_help_L0120_Click);
            // 
            // com_PictureBox_report_L0102
            // 
            this.com_PictureBox_report_L0102.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("com_PictureBox_report_L0102.BackgroundImage")));
            this.com_PictureBox_report_L0102.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.com_PictureBox_report_L0102.Image_Enter = ((System.Drawing.Image)(resources.GetObject("com_PictureBox_report_L0102.Image_Enter")));
            this.com_PictureBox_report_L0102.Image_Leave = null;
            this.com_PictureBox_report_L0102.Image_Size = new System.Drawing.Size(48, 48);
            this.com_PictureBox_report_L0102.Location = new System.Drawing.Point(937, 3);
            this.com_PictureBox_report_L0102.Name = "com_PictureBox_report_L0102";
            this.com_PictureBox_report_L0102.Size = new System.Drawing.Size(80, 75);
            this.com_PictureBox_report_L0102.TabIndex = 20;
            this.com_PictureBox_report_L0102.TabStop = false;
            this.com_PictureBox_report_L0102.TextLabel = "Report";
            this.com_PictureBox_report_L0102.Visible = false;
            this.com_PictureBox_report_L0102.Click += new System.EventHandler(this.com_PictureBox_report_L0102_Click);
            // 
            // userC_ShortCutNode_Exit_L0098
            // 
            this.userC_ShortCutNode_Exit_L0098.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_Exit_L0098.BackgroundImage")));
            this.userC_ShortCutNode_Exit_L0098.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Exit_L0098.Image_Enter = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_Exit_L0098.Image_Enter")));
            this.userC_ShortCutNode_Exit_L0098.Image_Leave = null;
            this.userC_ShortCutNode_Exit_L0098.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Exit_L0098.Location = new System.Drawing.Point(728, 3);
            this.userC_ShortCutNode_Exit_L0098.Name = "userC_ShortCutNode_Exit_L0098";
            this.userC_ShortCutNode_Exit_L0098.Size = new System.Drawing.Size(80, 75);
            this.userC_ShortCutNode_Exit_L0098.TabIndex = 19;
            this.userC_ShortCutNode_Exit_L0098.TabStop = false;
            this.userC_ShortCutNode_Exit_L0098.TextLabel = "Analysis";
            this.userC_ShortCutNode_Exit_L0098.Visible = false;
            this.userC_ShortCutNode_Exit_L0098.Click += new System.EventHandler(this.userC_ShortCutNode_Exit_L0098_Click);
            // 
            // userC_ShortCutNodeReport_L0132
            // 
            this.userC_ShortCutNodeReport_L0132.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNodeReport_L0132.BackgroundImage")));
            this.userC_ShortCutNodeReport_L0132.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNodeReport_L0132.Image_Enter = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNodeReport_L0132.Image_Enter")));
            this.userC_ShortCutNodeReport_L0132.Image_Leave = null;
            this.userC_ShortCutNodeReport_L0132.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNodeReport_L0132.Location = new System.Drawing.Point(15, 3);
            this.userC_ShortCutNodeReport_L0132.Name = "userC_ShortCutNodeReport_L0132";
            this.userC_ShortCutNodeReport_L0132.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNodeReport_L0132.TabIndex = 13;
            this.userC_ShortCutNodeReport_L0132.TabStop = false;
            this.userC_ShortCutNodeReport_L0132.TextLabel = "Report";
            this.userC_ShortCutNodeReport_L0132.Click += new System.EventHandler(this.userC_ShortCutNodeReport_Click);
            // 
            // userC_ShortCutNode_Exit_L0018
            // 
            this.userC_ShortCutNode_Exit_L0018.BackgroundImage = global::MileRex.Properties.Resources.icon_exit;
            this.userC_ShortCutNode_Exit_L0018.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Exit_L0018.Image_Enter = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_Exit_L0018.Image_Enter")));
            this.userC_ShortCutNode_Exit_L0018.Image_Leave = null;
            this.userC_ShortCutNode_Exit_L0018.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Exit_L0018.Location = new System.Drawing.Point(610, 3);
            this.userC_ShortCutNode_Exit_L0018.Name = "userC_ShortCutNode_Exit_L0018";
            this.userC_ShortCutNode_Exit_L0018.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_Exit_L0018.TabIndex = 12;
            this.userC_ShortCutNode_Exit_L0018.TabStop = false;
            this.userC_ShortCutNode_Exit_L0018.TextLabel = "Exit";
            this.userC_ShortCutNode_Exit_L0018.Click += new System.EventHandler(this.userC_ShortCutNode_Exit_Click);
            // 
            // com_PictureBox_Setting_FormSetting_L20042
            // 
            this.com_PictureBox_Setting_FormSetting_L20042.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("com_PictureBox_Setting_FormSetting_L20042.BackgroundImage")));
            this.com_PictureBox_Setting_FormSetting_L20042.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.com_PictureBox_Setting_FormSetting_L20042.Image_Enter = ((System.Drawing.Image)(resources.GetObject("com_PictureBox_Setting_FormSetting_L20042.Image_Enter")));
            this.com_PictureBox_Setting_FormSetting_L20042.Image_Leave = null;
            this.com_PictureBox_Setting_FormSetting_L20042.Image_Size = new System.Drawing.Size(48, 48);
            this.com_PictureBox_Setting_FormSetting_L20042.Location = new System.Drawing.Point(440, 3);
            this.com_PictureBox_Setting_FormSetting_L20042.Name = "com_PictureBox_Setting_FormSetting_L20042";
            this.com_PictureBox_Setting_FormSetting_L20042.Size = new System.Drawing.Size(78, 70);
            this.com_PictureBox_Setting_FormSetting_L20042.TabIndex = 11;
            this.com_PictureBox_Setting_FormSetting_L20042.TabStop = false;
            this.com_PictureBox_Setting_FormSetting_L20042.TextLabel = "Settings";
            this.com_PictureBox_Setting_FormSetting_L20042.Click += new System.EventHandler(this.com_PictureBox_Setting_FormSetting_Click);
            // 
            // userC_ShortCutNode_Advance_L20007
            // 
            this.userC_ShortCutNode_Advance_L20007.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_Advance_L20007.BackgroundImage")));
            this.userC_ShortCutNode_Advance_L20007.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Advance_L20007.Image_Enter = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_Advance_L20007.Image_Enter")));
            this.userC_ShortCutNode_Advance_L20007.Image_Leave = null;
            this.userC_ShortCutNode_Advance_L20007.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Advance_L20007.Location = new System.Drawing.Point(835, 3);
            this.userC_ShortCutNode_Advance_L20007.Name = "userC_ShortCutNode_Advance_L20007";
            this.userC_ShortCutNode_Advance_L20007.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_Advance_L20007.TabIndex = 11;
            this.userC_ShortCutNode_Advance_L20007.TabStop = false;
            this.userC_ShortCutNode_Advance_L20007.TextLabel = "Advanced";
            this.userC_ShortCutNode_Advance_L20007.Visible = false;
            this.userC_ShortCutNode_Advance_L20007.Click += new System.EventHandler(this.userC_ShortCutNode_Advance_Click);
            // 
            // userC_ShortCutNode_SaveAS_L0127
            // 
            this.userC_ShortCutNode_SaveAS_L0127.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_SaveAS_L0127.BackgroundImage")));
            this.userC_ShortCutNode_SaveAS_L0127.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_SaveAS_L0127.Image_Enter = ((System.Drawing.Image)(resources.GetObject("userC_ShortCutNode_SaveAS_L0127.Image_Enter")));
            this.userC_ShortCutNode_SaveAS_L0127.Image_Leave = null;
            this.userC_ShortCutNode_SaveAS_L0127.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_SaveAS_L0127.Location = new System.Drawing.Point(355, 3);
            this.userC_ShortCutNode_SaveAS_L0127.Name = "userC_ShortCutNode_SaveAS_L0127";
            this.userC_ShortCutNode_SaveAS_L0127.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_SaveAS_L0127.TabIndex = 10;
            this.userC_ShortCutNode_SaveAS_L0127.TabStop = false;
            this.userC_ShortCutNode_SaveAS_L0127.TextLabel = "Save As";
            this.userC_ShortCutNode_SaveAS_L0127.Click += new System.EventHandler(this.userC_ShortCutNode_SaveAS_Click);
            // 
            // UserC_Analysis_ShortCut_Wizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.userC_ShortCutNode_Batch_L20039);
            this.Controls.Add(this.userC_ShortCutNode_Print_L20038);
            this.Controls.Add(this.userC_ShortCutNode_PrintPreview_L20037);
            this.Controls.Add(this.com_PictureBox_help_L0120);
            this.Controls.Add(this.com_PictureBox_report_L0102);
            this.Controls.Add(this.userC_ShortCutNode_Exit_L0098);
            this.Controls.Add(this.pictureBox_arrowSwitch);
            this.Controls.Add(this.userC_ShortCutNodeReport_L0132);
            this.Controls.Add(this.userC_ShortCutNode_Exit_L0018);
            this.Controls.Add(this.com_PictureBox_Setting_FormSetting_L20042);
            this.Controls.Add(this.userC_ShortCutNode_Advance_L20007);
            this.Controls.Add(this.userC_ShortCutNode_SaveAS_L0127);
            this.Name = "UserC_Analysis_ShortCut_Wizard";
            this.Size = new System.Drawing.Size(1022, 80);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_arrowSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Batch_L20039)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Print_L20038)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_PrintPreview_L20037)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_help_L0120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_report_L0102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Exit_L0098)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNodeReport_L0132)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Exit_L0018)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_Setting_FormSetting_L20042)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Advance_L20007)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_SaveAS_L0127)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_arrowSwitch;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNodeReport_L0132;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Exit_L0018;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Advance_L20007;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_SaveAS_L0127;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox com_PictureBox_report_L0102;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Exit_L0098;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox com_PictureBox_help_L0120;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox com_PictureBox_Setting_FormSetting_L20042;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_PrintPreview_L20037;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Print_L20038;
        public MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Batch_L20039;
    }
}
