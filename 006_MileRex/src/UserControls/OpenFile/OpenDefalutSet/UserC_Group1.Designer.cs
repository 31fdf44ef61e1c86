namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    partial class UserC_Group1
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel_group1 = new System.Windows.Forms.FlowLayoutPanel();
            this.userC_OpenRelatingFile = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_OpenRelatingFile();
            this.userC_ImageLable1 = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_ImageLable();
            this.userC_ShowChannelInfo1 = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_ShowChannelInfo();
            this.flowLayoutPanel_group1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_group1
            // 
            this.flowLayoutPanel_group1.Controls.Add(this.userC_OpenRelatingFile);
            this.flowLayoutPanel_group1.Controls.Add(this.userC_ImageLable1);
            this.flowLayoutPanel_group1.Controls.Add(this.userC_ShowChannelInfo1);
            this.flowLayoutPanel_group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_group1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_group1.Name = "flowLayoutPanel_group1";
            this.flowLayoutPanel_group1.Size = new System.Drawing.Size(246, 270);
            this.flowLayoutPanel_group1.TabIndex = 0;
            // 
            // userC_OpenRelatingFile
            // 
            this.userC_OpenRelatingFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userC_OpenRelatingFile.dataOpenWindows = null;
            this.userC_OpenRelatingFile.fm = null;
            this.userC_OpenRelatingFile.Location = new System.Drawing.Point(0, 3);
            this.userC_OpenRelatingFile.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.userC_OpenRelatingFile.Name = "userC_OpenRelatingFile";
            this.userC_OpenRelatingFile.Size = new System.Drawing.Size(239, 92);
            this.userC_OpenRelatingFile.TabIndex = 2;
            // 
            // userC_ImageLable1
            // 
            this.userC_ImageLable1.dataOpenWindows = null;
            this.userC_ImageLable1.fm = null;
            this.userC_ImageLable1.Location = new System.Drawing.Point(0, 101);
            this.userC_ImageLable1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.userC_ImageLable1.Name = "userC_ImageLable1";
            this.userC_ImageLable1.Size = new System.Drawing.Size(239, 135);
            this.userC_ImageLable1.TabIndex = 1;
            // 
            // userC_ShowChannelInfo1
            // 
            this.userC_ShowChannelInfo1.dataOpenWindows = null;
            this.userC_ShowChannelInfo1.fm = null;
            this.userC_ShowChannelInfo1.Location = new System.Drawing.Point(0, 236);
            this.userC_ShowChannelInfo1.Margin = new System.Windows.Forms.Padding(0);
            this.userC_ShowChannelInfo1.Name = "userC_ShowChannelInfo1";
            this.userC_ShowChannelInfo1.Size = new System.Drawing.Size(198, 79);
            this.userC_ShowChannelInfo1.TabIndex = 93;
            this.userC_ShowChannelInfo1.Visible = false;
            // 
            // UserC_Group1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flowLayoutPanel_group1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_Group1";
            this.Size = new System.Drawing.Size(246, 270);
            this.flowLayoutPanel_group1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_group1;
        private UserC_ImageLable userC_ImageLable1;//打开的图像
        private UserC_ShowChannelInfo userC_ShowChannelInfo1;//通道信息显示
        public UserC_OpenRelatingFile userC_OpenRelatingFile;

    }
}
