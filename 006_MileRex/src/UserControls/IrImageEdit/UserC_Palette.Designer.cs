namespace MileRex.UserControls.IrImageEdit
{
    partial class UserC_Palette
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_userPalette_L0293 = new System.Windows.Forms.Button();
            this.button_default = new System.Windows.Forms.Button();
            this.com_Palette = new MileRex.Component.Com_Palette();
            this.com_Label_palette_L0272 = new MileRex.Component.Com_LabelWithDivider();
            this.SuspendLayout();
            // 
            // button_userPalette_L0293
            // 
            this.button_userPalette_L0293.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_userPalette_L0293.Location = new System.Drawing.Point(169, 346);
            this.button_userPalette_L0293.Name = "button_userPalette_L0293";
            this.button_userPalette_L0293.Size = new System.Drawing.Size(75, 25);
            this.button_userPalette_L0293.TabIndex = 8;
            this.button_userPalette_L0293.Text = "自定义";
            this.button_userPalette_L0293.UseVisualStyleBackColor = true;
            this.button_userPalette_L0293.Visible = false;
            // 
            // button_default
            // 
            this.button_default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_default.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_default.Location = new System.Drawing.Point(250, 346);
            this.button_default.MinimumSize = new System.Drawing.Size(75, 23);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(75, 25);
            this.button_default.TabIndex = 9;
            this.button_default.Text = "默认(&D)";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Visible = false;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // com_Palette
            // 
            this.com_Palette.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Palette.AutoScroll = true;
            this.com_Palette.Location = new System.Drawing.Point(5, 22);
            this.com_Palette.Name = "com_Palette";
            this.com_Palette.PaletteSnape = 6;
            this.com_Palette.PaletteWidth = 25;
            this.com_Palette.SelectPalette = null;
            this.com_Palette.Size = new System.Drawing.Size(317, 323);
            this.com_Palette.TabIndex = 14;
            this.com_Palette.BarValueCheaked += new MileRex.Component.Com_Palette.ValueCheaked(this.com_Palette_BarValueCheaked);
            // 
            // com_Label_palette_L0272
            // 
            this.com_Label_palette_L0272.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_palette_L0272.ForeColor = System.Drawing.SystemColors.ControlText;
            this.com_Label_palette_L0272.Location = new System.Drawing.Point(3, 3);
            this.com_Label_palette_L0272.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_Label_palette_L0272.Name = "com_Label_palette_L0272";
            this.com_Label_palette_L0272.Size = new System.Drawing.Size(322, 15);
            this.com_Label_palette_L0272.TabIndex = 2;
            this.com_Label_palette_L0272.Text = "调色板";
            // 
            // UserC_Palette
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.com_Palette);
            this.Controls.Add(this.button_default);
            this.Controls.Add(this.button_userPalette_L0293);
            this.Controls.Add(this.com_Label_palette_L0272);
            this.Name = "UserC_Palette";
            this.Size = new System.Drawing.Size(335, 375);
            this.ResumeLayout(false);

        }

        #endregion

        private Component.Com_LabelWithDivider com_Label_palette_L0272;
        private System.Windows.Forms.Button button_userPalette_L0293;
        private System.Windows.Forms.Button button_default;
        MileRex.Component.Com_Palette com_Palette;
    }
}
