namespace MileRex.UserControls.Vidzard
{
    partial class UserC_Report_ShortCut_Wizard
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
            this.pictureBox_arrowSwitch = new System.Windows.Forms.PictureBox();
            this.com_PictureBox_help_L0120 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.com_PictureBox_report_L0102 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_L0679 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.com_PictureBox_FormSetting_L20042 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Exit_L0018 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Advance_L20007 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Analysis_L0679 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Print_L0087 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_Preview_L20037 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            this.userC_ShortCutNode_SaveAs_L0127 = new MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_arrowSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_help_L0120)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_report_L0102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_L0679)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_FormSetting_L20042)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Exit_L0018)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Advance_L20007)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Analysis_L0679)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Print_L0087)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Preview_L20037)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_SaveAs_L0127)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_arrowSwitch
            // 
            this.pictureBox_arrowSwitch.BackgroundImage = global::MileRex.Properties.Resources.arrowSwitch;
            this.pictureBox_arrowSwitch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_arrowSwitch.Location = new System.Drawing.Point(860, 35);
            this.pictureBox_arrowSwitch.Name = "pictureBox_arrowSwitch";
            this.pictureBox_arrowSwitch.Size = new System.Drawing.Size(134, 12);
            this.pictureBox_arrowSwitch.TabIndex = 21;
            this.pictureBox_arrowSwitch.TabStop = false;
            this.pictureBox_arrowSwitch.Visible = false;
            // 
            // com_PictureBox_help_L0120
            // 
            this.com_PictureBox_help_L0120.BackgroundImage = global::MileRex.Properties.Resources.help;
            this.com_PictureBox_help_L0120.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.com_PictureBox_help_L0120.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.com_PictureBox_help_L0120.Image_Leave = null;
            this.com_PictureBox_help_L0120.Image_Size = new System.Drawing.Size(48, 48);
            this.com_PictureBox_help_L0120.Location = new System.Drawing.Point(276, 3);
            this.com_PictureBox_help_L0120.Name = "com_PictureBox_help_L0120";
            this.com_PictureBox_help_L0120.Size = new System.Drawing.Size(78, 70);
            this.com_PictureBox_help_L0120.TabIndex = 24;
            this.com_PictureBox_help_L0120.TabStop = false;
            this.com_PictureBox_help_L0120.TextLabel = "Help";
            this.com_PictureBox_help_L0120.Click += new System.EventHandler(this.com_PictureBox_help_L0120_Click);
            // 
            // com_PictureBox_report_L0102
            // 
            this.com_PictureBox_report_L0102.BackgroundImage = global::MileRex.Properties.Resources.SwitchLowReport;
            this.com_PictureBox_report_L0102.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.com_PictureBox_report_L0102.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.com_PictureBox_report_L0102.Image_Leave = null;
            this.com_PictureBox_report_L0102.Image_Size = new System.Drawing.Size(48, 48);
            this.com_PictureBox_report_L0102.Location = new System.Drawing.Point(997, 3);
            this.com_PictureBox_report_L0102.Name = "com_PictureBox_report_L0102";
            this.com_PictureBox_report_L0102.Size = new System.Drawing.Size(80, 75);
            this.com_PictureBox_report_L0102.TabIndex = 23;
            this.com_PictureBox_report_L0102.TabStop = false;
            this.com_PictureBox_report_L0102.TextLabel = "Report";
            this.com_PictureBox_report_L0102.Visible = false;
            // 
            // userC_ShortCutNode_L0679
            // 
            this.userC_ShortCutNode_L0679.BackgroundImage = global::MileRex.Properties.Resources.SwichHighAnalysis;
            this.userC_ShortCutNode_L0679.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_L0679.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_L0679.Image_Leave = null;
            this.userC_ShortCutNode_L0679.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_L0679.Location = new System.Drawing.Point(787, 3);
            this.userC_ShortCutNode_L0679.Name = "userC_ShortCutNode_L0679";
            this.userC_ShortCutNode_L0679.Size = new System.Drawing.Size(80, 75);
            this.userC_ShortCutNode_L0679.TabIndex = 22;
            this.userC_ShortCutNode_L0679.TabStop = false;
            this.userC_ShortCutNode_L0679.TextLabel = "Analysis";
            this.userC_ShortCutNode_L0679.Visible = false;
            this.userC_ShortCutNode_L0679.Click += new System.EventHandler(this.userC_ShortCutNode_Exit_L0098_Click);
            // 
            // com_PictureBox_FormSetting_L20042
            // 
            this.com_PictureBox_FormSetting_L20042.BackgroundImage = global::MileRex.Properties.Resources.icon_setting;
            this.com_PictureBox_FormSetting_L20042.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.com_PictureBox_FormSetting_L20042.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.com_PictureBox_FormSetting_L20042.Image_Leave = null;
            this.com_PictureBox_FormSetting_L20042.Image_Size = new System.Drawing.Size(48, 48);
            this.com_PictureBox_FormSetting_L20042.Location = new System.Drawing.Point(189, 3);
            this.com_PictureBox_FormSetting_L20042.Name = "com_PictureBox_FormSetting_L20042";
            this.com_PictureBox_FormSetting_L20042.Size = new System.Drawing.Size(78, 70);
            this.com_PictureBox_FormSetting_L20042.TabIndex = 15;
            this.com_PictureBox_FormSetting_L20042.TabStop = false;
            this.com_PictureBox_FormSetting_L20042.TextLabel = "Settings";
            this.com_PictureBox_FormSetting_L20042.Click += new System.EventHandler(this.com_PictureBox_FormSetting_Click);
            // 
            // userC_ShortCutNode_Exit_L0018
            // 
            this.userC_ShortCutNode_Exit_L0018.BackgroundImage = global::MileRex.Properties.Resources.icon_exit;
            this.userC_ShortCutNode_Exit_L0018.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Exit_L0018.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_Exit_L0018.Image_Leave = null;
            this.userC_ShortCutNode_Exit_L0018.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Exit_L0018.Location = new System.Drawing.Point(363, 3);
            this.userC_ShortCutNode_Exit_L0018.Name = "userC_ShortCutNode_Exit_L0018";
            this.userC_ShortCutNode_Exit_L0018.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_Exit_L0018.TabIndex = 15;
            this.userC_ShortCutNode_Exit_L0018.TabStop = false;
            this.userC_ShortCutNode_Exit_L0018.TextLabel = "Exit";
            this.userC_ShortCutNode_Exit_L0018.Click += new System.EventHandler(this.userC_ShortCutNode_Exit_Click);
            // 
            // userC_ShortCutNode_Advance_L20007
            // 
            this.userC_ShortCutNode_Advance_L20007.BackgroundImage = global::MileRex.Properties.Resources.icon_switch;
            this.userC_ShortCutNode_Advance_L20007.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Advance_L20007.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_Advance_L20007.Image_Leave = null;
            this.userC_ShortCutNode_Advance_L20007.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Advance_L20007.Location = new System.Drawing.Point(535, 1);
            this.userC_ShortCutNode_Advance_L20007.Name = "userC_ShortCutNode_Advance_L20007";
            this.userC_ShortCutNode_Advance_L20007.Size = new System.Drawing.Size(80, 75);
            this.userC_ShortCutNode_Advance_L20007.TabIndex = 14;
            this.userC_ShortCutNode_Advance_L20007.TabStop = false;
            this.userC_ShortCutNode_Advance_L20007.TextLabel = "Advanced";
            this.userC_ShortCutNode_Advance_L20007.Visible = false;
            this.userC_ShortCutNode_Advance_L20007.Click += new System.EventHandler(this.userC_ShortCutNode_Advance_Click);
            // 
            // userC_ShortCutNode_Analysis_L0679
            // 
            this.userC_ShortCutNode_Analysis_L0679.BackgroundImage = global::MileRex.Properties.Resources.icon_analyse;
            this.userC_ShortCutNode_Analysis_L0679.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Analysis_L0679.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_Analysis_L0679.Image_Leave = null;
            this.userC_ShortCutNode_Analysis_L0679.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Analysis_L0679.Location = new System.Drawing.Point(15, 3);
            this.userC_ShortCutNode_Analysis_L0679.Name = "userC_ShortCutNode_Analysis_L0679";
            this.userC_ShortCutNode_Analysis_L0679.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_Analysis_L0679.TabIndex = 13;
            this.userC_ShortCutNode_Analysis_L0679.TabStop = false;
            this.userC_ShortCutNode_Analysis_L0679.TextLabel = "Analysis";
            this.userC_ShortCutNode_Analysis_L0679.Click += new System.EventHandler(this.userC_ShortCutNode_Analysis_Click);
            // 
            // userC_ShortCutNode_Print_L0087
            // 
            this.userC_ShortCutNode_Print_L0087.BackgroundImage = global::MileRex.Properties.Resources.icon_printer;
            this.userC_ShortCutNode_Print_L0087.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Print_L0087.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_Print_L0087.Image_Leave = null;
            this.userC_ShortCutNode_Print_L0087.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Print_L0087.Location = new System.Drawing.Point(621, 0);
            this.userC_ShortCutNode_Print_L0087.Name = "userC_ShortCutNode_Print_L0087";
            this.userC_ShortCutNode_Print_L0087.Size = new System.Drawing.Size(80, 75);
            this.userC_ShortCutNode_Print_L0087.TabIndex = 12;
            this.userC_ShortCutNode_Print_L0087.TabStop = false;
            this.userC_ShortCutNode_Print_L0087.TextLabel = "Print";
            this.userC_ShortCutNode_Print_L0087.Visible = false;
            this.userC_ShortCutNode_Print_L0087.Click += new System.EventHandler(this.userC_ShortCutNode_Print_Click);
            // 
            // userC_ShortCutNode_Preview_L20037
            // 
            this.userC_ShortCutNode_Preview_L20037.BackgroundImage = global::MileRex.Properties.Resources.icon_preview;
            this.userC_ShortCutNode_Preview_L20037.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_Preview_L20037.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_Preview_L20037.Image_Leave = null;
            this.userC_ShortCutNode_Preview_L20037.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_Preview_L20037.Location = new System.Drawing.Point(102, 3);
            this.userC_ShortCutNode_Preview_L20037.Name = "userC_ShortCutNode_Preview_L20037";
            this.userC_ShortCutNode_Preview_L20037.Size = new System.Drawing.Size(78, 70);
            this.userC_ShortCutNode_Preview_L20037.TabIndex = 11;
            this.userC_ShortCutNode_Preview_L20037.TabStop = false;
            this.userC_ShortCutNode_Preview_L20037.TextLabel = "Preview";
            this.userC_ShortCutNode_Preview_L20037.Click += new System.EventHandler(this.userC_ShortCutNode_Preview_Click);
            // 
            // userC_ShortCutNode_SaveAs_L0127
            // 
            this.userC_ShortCutNode_SaveAs_L0127.BackgroundImage = global::MileRex.Properties.Resources.icon_saveAs;
            this.userC_ShortCutNode_SaveAs_L0127.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCutNode_SaveAs_L0127.Image_Enter = global::MileRex.Properties.Resources.select_barscale50;
            this.userC_ShortCutNode_SaveAs_L0127.Image_Leave = null;
            this.userC_ShortCutNode_SaveAs_L0127.Image_Size = new System.Drawing.Size(48, 48);
            this.userC_ShortCutNode_SaveAs_L0127.Location = new System.Drawing.Point(690, 0);
            this.userC_ShortCutNode_SaveAs_L0127.Name = "userC_ShortCutNode_SaveAs_L0127";
            this.userC_ShortCutNode_SaveAs_L0127.Size = new System.Drawing.Size(80, 75);
            this.userC_ShortCutNode_SaveAs_L0127.TabIndex = 10;
            this.userC_ShortCutNode_SaveAs_L0127.TabStop = false;
            this.userC_ShortCutNode_SaveAs_L0127.TextLabel = "Save As";
            this.userC_ShortCutNode_SaveAs_L0127.Visible = false;
            this.userC_ShortCutNode_SaveAs_L0127.Click += new System.EventHandler(this.userC_ShortCutNode_SaveAs_Click);
            // 
            // UserC_Report_ShortCut_Wizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.com_PictureBox_help_L0120);
            this.Controls.Add(this.com_PictureBox_report_L0102);
            this.Controls.Add(this.userC_ShortCutNode_L0679);
            this.Controls.Add(this.pictureBox_arrowSwitch);
            this.Controls.Add(this.com_PictureBox_FormSetting_L20042);
            this.Controls.Add(this.userC_ShortCutNode_Exit_L0018);
            this.Controls.Add(this.userC_ShortCutNode_Advance_L20007);
            this.Controls.Add(this.userC_ShortCutNode_Analysis_L0679);
            this.Controls.Add(this.userC_ShortCutNode_Print_L0087);
            this.Controls.Add(this.userC_ShortCutNode_Preview_L20037);
            this.Controls.Add(this.userC_ShortCutNode_SaveAs_L0127);
            this.Name = "UserC_Report_ShortCut_Wizard";
            this.Size = new System.Drawing.Size(1156, 80);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_arrowSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_help_L0120)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_report_L0102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_L0679)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_PictureBox_FormSetting_L20042)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Exit_L0018)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Advance_L20007)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Analysis_L0679)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Print_L0087)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_Preview_L20037)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userC_ShortCutNode_SaveAs_L0127)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Print_L0087;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Preview_L20037;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_SaveAs_L0127;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Exit_L0018;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Advance_L20007;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox com_PictureBox_report_L0102;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_L0679;
        private System.Windows.Forms.PictureBox pictureBox_arrowSwitch;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox com_PictureBox_help_L0120;
        public MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox userC_ShortCutNode_Analysis_L0679;
        private MileRex.UserControls.Vidzard.ShortCut.Com_PictureBox com_PictureBox_FormSetting_L20042;
    }
}
