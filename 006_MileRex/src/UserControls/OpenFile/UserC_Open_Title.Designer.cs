namespace MileRex.UserControls.OpenFile
{
    partial class UserC_Open_Title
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
            this.tspMnu_SmallIcon_L0875 = new System.Windows.Forms.ToolStripMenuItem();
            this.tspMnu_LargeIcon_L0874 = new System.Windows.Forms.ToolStripMenuItem();
            this.tspBtn_find_L0130 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_view_L0874 = new System.Windows.Forms.ToolStripSplitButton();
            this.tspMnu_Table_L0877 = new System.Windows.Forms.ToolStripMenuItem();
            this.tspMnu_Details_L0876 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_tool_L0380 = new System.Windows.Forms.ToolStrip();
            this.tspBtn_up_L0848 = new System.Windows.Forms.ToolStripButton();
            this.pictureBox_Break_L0377 = new System.Windows.Forms.PictureBox();
            this.pictureBox_Forward_L0378 = new System.Windows.Forms.PictureBox();
            this.label_directory_L0379 = new System.Windows.Forms.Label();
            this.com_TextBox_Dic = new MileRex.Component.Com_TextBox();
            this.toolStrip_tool_L0380.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Break_L0377)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Forward_L0378)).BeginInit();
            this.SuspendLayout();
            // 
            // tspMnu_SmallIcon_L0875
            // 
            this.tspMnu_SmallIcon_L0875.Name = "tspMnu_SmallIcon_L0875";
            this.tspMnu_SmallIcon_L0875.Size = new System.Drawing.Size(118, 22);
            this.tspMnu_SmallIcon_L0875.Text = "小图标";
            this.tspMnu_SmallIcon_L0875.Visible = false;
            this.tspMnu_SmallIcon_L0875.Click += new System.EventHandler(this.tspMnu_SmallIcon_Click);
            // 
            // tspMnu_LargeIcon_L0874
            // 
            this.tspMnu_LargeIcon_L0874.Name = "tspMnu_LargeIcon_L0874";
            this.tspMnu_LargeIcon_L0874.Size = new System.Drawing.Size(118, 22);
            this.tspMnu_LargeIcon_L0874.Text = "缩略图";
            this.tspMnu_LargeIcon_L0874.Click += new System.EventHandler(this.tspMnu_LargeIcon_Click);
            // 
            // tspBtn_find_L0130
            // 
            this.tspBtn_find_L0130.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBtn_find_L0130.Image = global::MileRex.Properties.Resources.find;
            this.tspBtn_find_L0130.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tspBtn_find_L0130.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_find_L0130.Name = "tspBtn_find_L0130";
            this.tspBtn_find_L0130.Size = new System.Drawing.Size(36, 36);
            this.tspBtn_find_L0130.Text = "搜索";
            this.tspBtn_find_L0130.Visible = false;
            this.tspBtn_find_L0130.Click += new System.EventHandler(this.tspBtn_find_Click);
            // 
            // tspBtn_view_L0874
            // 
            this.tspBtn_view_L0874.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBtn_view_L0874.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspMnu_LargeIcon_L0874,
            this.tspMnu_Table_L0877,
            this.tspMnu_SmallIcon_L0875,
            this.tspMnu_Details_L0876});
            this.tspBtn_view_L0874.Image = global::MileRex.Properties.Resources.Thumbnail;
            this.tspBtn_view_L0874.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tspBtn_view_L0874.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_view_L0874.Name = "tspBtn_view_L0874";
            this.tspBtn_view_L0874.Size = new System.Drawing.Size(48, 36);
            this.tspBtn_view_L0874.Text = "缩略图";
            // 
            // tspMnu_Table_L0877
            // 
            this.tspMnu_Table_L0877.Name = "tspMnu_Table_L0877";
            this.tspMnu_Table_L0877.Size = new System.Drawing.Size(118, 22);
            this.tspMnu_Table_L0877.Text = "平铺";
            this.tspMnu_Table_L0877.Visible = false;
            this.tspMnu_Table_L0877.Click += new System.EventHandler(this.tspMnu_Table_Click);
            // 
            // tspMnu_Details_L0876
            // 
            this.tspMnu_Details_L0876.Name = "tspMnu_Details_L0876";
            this.tspMnu_Details_L0876.Size = new System.Drawing.Size(118, 22);
            this.tspMnu_Details_L0876.Text = "详细信息";
            this.tspMnu_Details_L0876.Click += new System.EventHandler(this.tspMnu_Details_Click);
            // 
            // toolStrip_tool_L0380
            // 
            this.toolStrip_tool_L0380.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip_tool_L0380.AutoSize = false;
            this.toolStrip_tool_L0380.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_tool_L0380.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip_tool_L0380.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_tool_L0380.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_tool_L0380.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspBtn_up_L0848,
            this.tspBtn_view_L0874,
            this.tspBtn_find_L0130});
            this.toolStrip_tool_L0380.Location = new System.Drawing.Point(569, 0);
            this.toolStrip_tool_L0380.Name = "toolStrip_tool_L0380";
            this.toolStrip_tool_L0380.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_tool_L0380.Size = new System.Drawing.Size(161, 39);
            this.toolStrip_tool_L0380.TabIndex = 13;
            this.toolStrip_tool_L0380.Text = "toolStrip_Tool";
            // 
            // tspBtn_up_L0848
            // 
            this.tspBtn_up_L0848.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBtn_up_L0848.Image = global::MileRex.Properties.Resources.up;
            this.tspBtn_up_L0848.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tspBtn_up_L0848.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_up_L0848.Name = "tspBtn_up_L0848";
            this.tspBtn_up_L0848.Size = new System.Drawing.Size(36, 36);
            this.tspBtn_up_L0848.Text = "上一层文件夹";
            this.tspBtn_up_L0848.Click += new System.EventHandler(this.tspBtn_up_Click);
            // 
            // pictureBox_Break_L0377
            // 
            this.pictureBox_Break_L0377.BackgroundImage = global::MileRex.Properties.Resources.back;
            this.pictureBox_Break_L0377.Location = new System.Drawing.Point(3, 2);
            this.pictureBox_Break_L0377.Name = "pictureBox_Break_L0377";
            this.pictureBox_Break_L0377.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_Break_L0377.TabIndex = 15;
            this.pictureBox_Break_L0377.TabStop = false;
            this.pictureBox_Break_L0377.Visible = false;
            this.pictureBox_Break_L0377.MouseLeave += new System.EventHandler(this.pictureBox_Break_L0377_MouseLeave);
            this.pictureBox_Break_L0377.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Break_L0377_MouseDown);
            this.pictureBox_Break_L0377.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Break_L0377_MouseUp);
            this.pictureBox_Break_L0377.MouseEnter += new System.EventHandler(this.pictureBox_Break_L0377_MouseEnter);
            // 
            // pictureBox_Forward_L0378
            // 
            this.pictureBox_Forward_L0378.BackgroundImage = global::MileRex.Properties.Resources.Forward;
            this.pictureBox_Forward_L0378.Location = new System.Drawing.Point(41, 2);
            this.pictureBox_Forward_L0378.Name = "pictureBox_Forward_L0378";
            this.pictureBox_Forward_L0378.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_Forward_L0378.TabIndex = 16;
            this.pictureBox_Forward_L0378.TabStop = false;
            this.pictureBox_Forward_L0378.Visible = false;
            this.pictureBox_Forward_L0378.MouseLeave += new System.EventHandler(this.pictureBox_Forward_L0378_MouseLeave);
            this.pictureBox_Forward_L0378.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Forward_L0378_MouseDown);
            this.pictureBox_Forward_L0378.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Forward_L0378_MouseUp);
            this.pictureBox_Forward_L0378.MouseEnter += new System.EventHandler(this.pictureBox_Forward_L0378_MouseEnter);
            // 
            // label_directory_L0379
            // 
            this.label_directory_L0379.Location = new System.Drawing.Point(104, 8);
            this.label_directory_L0379.Name = "label_directory_L0379";
            this.label_directory_L0379.Size = new System.Drawing.Size(91, 23);
            this.label_directory_L0379.TabIndex = 11;
            this.label_directory_L0379.Text = "目录:";
            this.label_directory_L0379.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // com_TextBox_Dic
            // 
            this.com_TextBox_Dic.Activation_max_min = false;
            this.com_TextBox_Dic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.com_TextBox_Dic.DataType = NumberType.FilePath;
            this.com_TextBox_Dic.ErrTips = null;
            this.com_TextBox_Dic.Location = new System.Drawing.Point(197, 9);
            this.com_TextBox_Dic.Max = 100F;
            this.com_TextBox_Dic.Min = 0F;
            this.com_TextBox_Dic.Name = "com_TextBox_Dic";
            this.com_TextBox_Dic.Size = new System.Drawing.Size(361, 21);
            this.com_TextBox_Dic.TabIndex = 12;
            this.com_TextBox_Dic.Validated += new System.EventHandler(this.com_TextBox_Dic_Validated);
            this.com_TextBox_Dic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.com_TextBox_Dic_KeyDown);
            // 
            // UserC_Open_Title
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pictureBox_Forward_L0378);
            this.Controls.Add(this.pictureBox_Break_L0377);
            this.Controls.Add(this.label_directory_L0379);
            this.Controls.Add(this.toolStrip_tool_L0380);
            this.Controls.Add(this.com_TextBox_Dic);
            this.Name = "UserC_Open_Title";
            this.Size = new System.Drawing.Size(730, 37);
            this.toolStrip_tool_L0380.ResumeLayout(false);
            this.toolStrip_tool_L0380.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Break_L0377)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Forward_L0378)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStripMenuItem tspMnu_SmallIcon_L0875;
        private System.Windows.Forms.ToolStripMenuItem tspMnu_LargeIcon_L0874;
        private System.Windows.Forms.ToolStripButton tspBtn_find_L0130;
        private System.Windows.Forms.ToolStripSplitButton tspBtn_view_L0874;
        private System.Windows.Forms.ToolStrip toolStrip_tool_L0380;
        private System.Windows.Forms.ToolStripButton tspBtn_up_L0848;
        public Component.Com_TextBox com_TextBox_Dic;
        private System.Windows.Forms.ToolStripMenuItem tspMnu_Details_L0876;
        private System.Windows.Forms.ToolStripMenuItem tspMnu_Table_L0877;
        private System.Windows.Forms.PictureBox pictureBox_Break_L0377;
        private System.Windows.Forms.PictureBox pictureBox_Forward_L0378;
        public System.Windows.Forms.Label label_directory_L0379;

    }
}
