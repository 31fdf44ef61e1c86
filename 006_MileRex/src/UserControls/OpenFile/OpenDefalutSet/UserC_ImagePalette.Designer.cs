namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    partial class UserC_ImagePalette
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
            this.checkGroupBox_pallete_L0173 = new MileRex.Component.CheckGroupBox();
            this.pictureBox_palette = new System.Windows.Forms.PictureBox();
            this.comboBox_palette_L0400 = new System.Windows.Forms.ComboBox();
            this.checkBox_revertPalette_L0189 = new System.Windows.Forms.CheckBox();
            this.checkGroupBox_pallete_L0173.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_palette)).BeginInit();
            this.SuspendLayout();
            // 
            // checkGroupBox_pallete_L0173
            // 
            this.checkGroupBox_pallete_L0173.Checked = false;
            this.checkGroupBox_pallete_L0173.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_pallete_L0173.Controls.Add(this.pictureBox_palette);
            this.checkGroupBox_pallete_L0173.Controls.Add(this.comboBox_palette_L0400);
            this.checkGroupBox_pallete_L0173.Controls.Add(this.checkBox_revertPalette_L0189);
            this.checkGroupBox_pallete_L0173.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkGroupBox_pallete_L0173.Location = new System.Drawing.Point(0, 0);
            this.checkGroupBox_pallete_L0173.Name = "checkGroupBox_pallete_L0173";
            this.checkGroupBox_pallete_L0173.Size = new System.Drawing.Size(184, 241);
            this.checkGroupBox_pallete_L0173.TabIndex = 98;
            this.checkGroupBox_pallete_L0173.TabStop = false;
            this.checkGroupBox_pallete_L0173.Text = "调色板";
            this.checkGroupBox_pallete_L0173.CheckedChanged += new System.EventHandler(this.checkGroupBox_pallete_L0173_CheckedChanged);
            // 
            // pictureBox_palette
            // 
            this.pictureBox_palette.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox_palette.BackColor = System.Drawing.Color.Red;
            this.pictureBox_palette.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_palette.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_palette.InitialImage = null;
            this.pictureBox_palette.Location = new System.Drawing.Point(6, 21);
            this.pictureBox_palette.Name = "pictureBox_palette";
            this.pictureBox_palette.Size = new System.Drawing.Size(25, 211);
            this.pictureBox_palette.TabIndex = 64;
            this.pictureBox_palette.TabStop = false;
            // 
            // comboBox_palette_L0400
            // 
            this.comboBox_palette_L0400.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_palette_L0400.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox_palette_L0400.FormattingEnabled = true;
            this.comboBox_palette_L0400.Items.AddRange(new object[] {
            "铁红",
            "彩虹",
            "新彩虹",
            "等温",
            "自定义"});
            this.comboBox_palette_L0400.Location = new System.Drawing.Point(37, 21);
            this.comboBox_palette_L0400.Name = "comboBox_palette_L0400";
            this.comboBox_palette_L0400.Size = new System.Drawing.Size(141, 166);
            this.comboBox_palette_L0400.TabIndex = 63;
            this.comboBox_palette_L0400.SelectedIndexChanged += new System.EventHandler(this.comboBox_palette_SelectedIndexChanged);
            // 
            // checkBox_revertPalette_L0189
            // 
            this.checkBox_revertPalette_L0189.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_revertPalette_L0189.AutoSize = true;
            this.checkBox_revertPalette_L0189.Location = new System.Drawing.Point(37, 212);
            this.checkBox_revertPalette_L0189.Name = "checkBox_revertPalette_L0189";
            this.checkBox_revertPalette_L0189.Size = new System.Drawing.Size(48, 16);
            this.checkBox_revertPalette_L0189.TabIndex = 78;
            this.checkBox_revertPalette_L0189.Text = "取反";
            this.checkBox_revertPalette_L0189.UseVisualStyleBackColor = true;
            this.checkBox_revertPalette_L0189.CheckedChanged += new System.EventHandler(this.checkBox_revertPalette_CheckedChanged);
            // 
            // UserC_ImagePalette
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkGroupBox_pallete_L0173);
            this.Name = "UserC_ImagePalette";
            this.Size = new System.Drawing.Size(184, 241);
            this.checkGroupBox_pallete_L0173.ResumeLayout(false);
            this.checkGroupBox_pallete_L0173.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_palette)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_palette;
        public System.Windows.Forms.ComboBox comboBox_palette_L0400;
        private System.Windows.Forms.CheckBox checkBox_revertPalette_L0189;
        private Component.CheckGroupBox checkGroupBox_pallete_L0173;


    }
}
