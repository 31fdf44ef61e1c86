namespace MileRex.Component
{
    partial class Com_Palette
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
            this.panel_palette_brock = new System.Windows.Forms.Panel();
            this.flowLayoutPanel_Palette = new System.Windows.Forms.FlowLayoutPanel();
            this.comboBox_palette = new System.Windows.Forms.ComboBox();
            this.label_paletteName_L08300 = new System.Windows.Forms.Label();
            this.checkBox_paletteReverse_L0189 = new System.Windows.Forms.CheckBox();
            this.checkBox_fileDefault_L1084 = new System.Windows.Forms.CheckBox();
            this.panel_palette_brock.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_palette_brock
            // 
            this.panel_palette_brock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_palette_brock.AutoScroll = true;
            this.panel_palette_brock.Controls.Add(this.flowLayoutPanel_Palette);
            this.panel_palette_brock.Location = new System.Drawing.Point(3, 41);
            this.panel_palette_brock.Name = "panel_palette_brock";
            this.panel_palette_brock.Size = new System.Drawing.Size(336, 284);
            this.panel_palette_brock.TabIndex = 12;
            // 
            // flowLayoutPanel_Palette
            // 
            this.flowLayoutPanel_Palette.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_Palette.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel_Palette.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_Palette.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel_Palette.Name = "flowLayoutPanel_Palette";
            this.flowLayoutPanel_Palette.Size = new System.Drawing.Size(330, 278);
            this.flowLayoutPanel_Palette.TabIndex = 0;
            // 
            // comboBox_palette
            // 
            this.comboBox_palette.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_palette.FormattingEnabled = true;
            this.comboBox_palette.Location = new System.Drawing.Point(6, 19);
            this.comboBox_palette.Name = "comboBox_palette";
            this.comboBox_palette.Size = new System.Drawing.Size(206, 20);
            this.comboBox_palette.TabIndex = 13;
            this.comboBox_palette.SelectedIndexChanged += new System.EventHandler(this.comboBox_palette_SelectedIndexChanged);
            // 
            // label_paletteName_L08300
            // 
            this.label_paletteName_L08300.AutoSize = true;
            this.label_paletteName_L08300.Location = new System.Drawing.Point(4, 3);
            this.label_paletteName_L08300.Name = "label_paletteName_L08300";
            this.label_paletteName_L08300.Size = new System.Drawing.Size(71, 12);
            this.label_paletteName_L08300.TabIndex = 14;
            this.label_paletteName_L08300.Text = "调色板名称:";
            // 
            // checkBox_paletteReverse_L0189
            // 
            this.checkBox_paletteReverse_L0189.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_paletteReverse_L0189.AutoSize = true;
            this.checkBox_paletteReverse_L0189.Location = new System.Drawing.Point(6, 331);
            this.checkBox_paletteReverse_L0189.Name = "checkBox_paletteReverse_L0189";
            this.checkBox_paletteReverse_L0189.Size = new System.Drawing.Size(84, 16);
            this.checkBox_paletteReverse_L0189.TabIndex = 62;
            this.checkBox_paletteReverse_L0189.Text = "调色板取反";
            this.checkBox_paletteReverse_L0189.UseVisualStyleBackColor = true;
            this.checkBox_paletteReverse_L0189.CheckedChanged += new System.EventHandler(this.checkBox_paletteReverse_CheckedChanged);
            // 
            // checkBox_fileDefault_L1084
            // 
            this.checkBox_fileDefault_L1084.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_fileDefault_L1084.AutoSize = true;
            this.checkBox_fileDefault_L1084.Checked = true;
            this.checkBox_fileDefault_L1084.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_fileDefault_L1084.Location = new System.Drawing.Point(179, 331);
            this.checkBox_fileDefault_L1084.Name = "checkBox_fileDefault_L1084";
            this.checkBox_fileDefault_L1084.Size = new System.Drawing.Size(48, 16);
            this.checkBox_fileDefault_L1084.TabIndex = 63;
            this.checkBox_fileDefault_L1084.Text = "启用";
            this.checkBox_fileDefault_L1084.UseVisualStyleBackColor = true;
            this.checkBox_fileDefault_L1084.Visible = false;
            // 
            // Com_Palette
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.checkBox_fileDefault_L1084);
            this.Controls.Add(this.checkBox_paletteReverse_L0189);
            this.Controls.Add(this.label_paletteName_L08300);
            this.Controls.Add(this.comboBox_palette);
            this.Controls.Add(this.panel_palette_brock);
            this.Name = "Com_Palette";
            this.Size = new System.Drawing.Size(342, 350);
            this.Resize += new System.EventHandler(this.Com_Palette_Resize);
            this.panel_palette_brock.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_palette_brock;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Palette;
        private System.Windows.Forms.Label label_paletteName_L08300;
        private System.Windows.Forms.CheckBox checkBox_paletteReverse_L0189;
        public System.Windows.Forms.ComboBox comboBox_palette;
        private System.Windows.Forms.CheckBox checkBox_fileDefault_L1084;
    }
}
