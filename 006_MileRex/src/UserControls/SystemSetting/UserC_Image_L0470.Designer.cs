namespace MileRex.UserControls.SystemSetting
{
    partial class UserC_Image_L0470
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.radioButton_auto_L0254 = new System.Windows.Forms.RadioButton();
            this.button_defeult_L0219 = new System.Windows.Forms.Button();
            this.userC_LevelSpan1 = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_LevelSpan();
            this.checkGroupBox_unTemp_L0199 = new MileRex.Component.CheckGroupBox();
            this.radioButton_Area_L01991 = new System.Windows.Forms.RadioButton();
            this.label_palette_L01992 = new System.Windows.Forms.Label();
            this.radioButton_all_L01990 = new System.Windows.Forms.RadioButton();
            this.comboBox_palette = new System.Windows.Forms.ComboBox();
            this.com_Label_paletteSet_L0272 = new MileRex.Component.Com_LabelWithDivider();
            this.com_Palette = new MileRex.Component.Com_Palette();
            this.radioGroupBox_manual_L0253 = new MileRex.Component.RadioGroupBox();
            this.panel_manual = new System.Windows.Forms.Panel();
            this.checkBox_Distribution_L0150 = new System.Windows.Forms.CheckBox();
            this.label_max_L1005 = new System.Windows.Forms.Label();
            this.com_UpDown_adjustImage_max = new MileRex.Component.Com_UpDown();
            this.label_min_L10458 = new System.Windows.Forms.Label();
            this.com_UpDown_adjustImage_min = new MileRex.Component.Com_UpDown();
            this.com_Label_imageAdjus_L0174 = new MileRex.Component.Com_LabelWithDivider();
            this.radioButton_manual_L0253 = new System.Windows.Forms.RadioButton();
            this.radioButton_IR_L1063 = new System.Windows.Forms.RadioButton();
            this.checkGroupBox_unTemp_L0199.SuspendLayout();
            this.radioGroupBox_manual_L0253.SuspendLayout();
            this.panel_manual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_min)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton_auto_L0254
            // 
            this.radioButton_auto_L0254.AutoSize = true;
            this.radioButton_auto_L0254.Checked = true;
            this.radioButton_auto_L0254.Location = new System.Drawing.Point(40, 303);
            this.radioButton_auto_L0254.Name = "radioButton_auto_L0254";
            this.radioButton_auto_L0254.Size = new System.Drawing.Size(47, 16);
            this.radioButton_auto_L0254.TabIndex = 54;
            this.radioButton_auto_L0254.TabStop = true;
            this.radioButton_auto_L0254.Text = "自动";
            this.radioButton_auto_L0254.UseVisualStyleBackColor = true;
            this.radioButton_auto_L0254.CheckedChanged += new System.EventHandler(this.radioButton_aoto_CheckedChanged);
            // 
            // button_defeult_L0219
            // 
            this.button_defeult_L0219.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_defeult_L0219.AutoSize = true;
            this.button_defeult_L0219.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_defeult_L0219.Location = new System.Drawing.Point(366, 373);
            this.button_defeult_L0219.MinimumSize = new System.Drawing.Size(75, 25);
            this.button_defeult_L0219.Name = "button_defeult_L0219";
            this.button_defeult_L0219.Size = new System.Drawing.Size(75, 25);
            this.button_defeult_L0219.TabIndex = 62;
            this.button_defeult_L0219.Text = "默认(&D)...";
            this.button_defeult_L0219.UseVisualStyleBackColor = true;
            this.button_defeult_L0219.Visible = false;
            this.button_defeult_L0219.Click += new System.EventHandler(this.button_defeat_Click);
            // 
            // userC_LevelSpan1
            // 
            this.userC_LevelSpan1.fm = null;
            this.userC_LevelSpan1.Location = new System.Drawing.Point(152, 293);
            this.userC_LevelSpan1.Name = "userC_LevelSpan1";
            this.userC_LevelSpan1.Size = new System.Drawing.Size(186, 124);
            this.userC_LevelSpan1.TabIndex = 69;
            // 
            // checkGroupBox_unTemp_L0199
            // 
            this.checkGroupBox_unTemp_L0199.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGroupBox_unTemp_L0199.Checked = false;
            this.checkGroupBox_unTemp_L0199.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_unTemp_L0199.Controls.Add(this.radioButton_Area_L01991);
            this.checkGroupBox_unTemp_L0199.Controls.Add(this.label_palette_L01992);
            this.checkGroupBox_unTemp_L0199.Controls.Add(this.radioButton_all_L01990);
            this.checkGroupBox_unTemp_L0199.Controls.Add(this.comboBox_palette);
            this.checkGroupBox_unTemp_L0199.Location = new System.Drawing.Point(15, 423);
            this.checkGroupBox_unTemp_L0199.Name = "checkGroupBox_unTemp_L0199";
            this.checkGroupBox_unTemp_L0199.Size = new System.Drawing.Size(352, 97);
            this.checkGroupBox_unTemp_L0199.TabIndex = 68;
            this.checkGroupBox_unTemp_L0199.TabStop = false;
            this.checkGroupBox_unTemp_L0199.Text = "无效温度映射";
            this.checkGroupBox_unTemp_L0199.CheckedChanged += new System.EventHandler(this.checkGroupBox_unTemp_L0951_CheckedChanged);
            // 
            // radioButton_Area_L01991
            // 
            this.radioButton_Area_L01991.AutoSize = true;
            this.radioButton_Area_L01991.Location = new System.Drawing.Point(198, 20);
            this.radioButton_Area_L01991.Name = "radioButton_Area_L01991";
            this.radioButton_Area_L01991.Size = new System.Drawing.Size(71, 16);
            this.radioButton_Area_L01991.TabIndex = 4;
            this.radioButton_Area_L01991.Text = "分区映射";
            this.radioButton_Area_L01991.UseVisualStyleBackColor = true;
            this.radioButton_Area_L01991.CheckedChanged += new System.EventHandler(this.radioButton_Area_L01991_CheckedChanged);
            // 
            // label_palette_L01992
            // 
            this.label_palette_L01992.AutoSize = true;
            this.label_palette_L01992.Location = new System.Drawing.Point(26, 46);
            this.label_palette_L01992.Name = "label_palette_L01992";
            this.label_palette_L01992.Size = new System.Drawing.Size(89, 12);
            this.label_palette_L01992.TabIndex = 2;
            this.label_palette_L01992.Text = "无效温度调色板";
            // 
            // radioButton_all_L01990
            // 
            this.radioButton_all_L01990.AutoSize = true;
            this.radioButton_all_L01990.Checked = true;
            this.radioButton_all_L01990.Location = new System.Drawing.Point(28, 20);
            this.radioButton_all_L01990.Name = "radioButton_all_L01990";
            this.radioButton_all_L01990.Size = new System.Drawing.Size(59, 16);
            this.radioButton_all_L01990.TabIndex = 3;
            this.radioButton_all_L01990.TabStop = true;
            this.radioButton_all_L01990.Text = "全映射";
            this.radioButton_all_L01990.UseVisualStyleBackColor = true;
            this.radioButton_all_L01990.CheckedChanged += new System.EventHandler(this.radioButton_all_L01990_CheckedChanged);
            // 
            // comboBox_palette
            // 
            this.comboBox_palette.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_palette.Enabled = false;
            this.comboBox_palette.FormattingEnabled = true;
            this.comboBox_palette.Location = new System.Drawing.Point(28, 63);
            this.comboBox_palette.Name = "comboBox_palette";
            this.comboBox_palette.Size = new System.Drawing.Size(175, 20);
            this.comboBox_palette.TabIndex = 1;
            // 
            // com_Label_paletteSet_L0272
            // 
            this.com_Label_paletteSet_L0272.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_paletteSet_L0272.BackColor = System.Drawing.SystemColors.Control;
            this.com_Label_paletteSet_L0272.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.com_Label_paletteSet_L0272.Location = new System.Drawing.Point(3, 8);
            this.com_Label_paletteSet_L0272.Name = "com_Label_paletteSet_L0272";
            this.com_Label_paletteSet_L0272.Size = new System.Drawing.Size(364, 19);
            this.com_Label_paletteSet_L0272.TabIndex = 67;
            this.com_Label_paletteSet_L0272.Text = "调色板设置";
            // 
            // com_Palette
            // 
            this.com_Palette.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Palette.AutoScroll = true;
            this.com_Palette.Location = new System.Drawing.Point(15, 27);
            this.com_Palette.Name = "com_Palette";
            this.com_Palette.PaletteSnape = 5;
            this.com_Palette.PaletteWidth = 20;
            this.com_Palette.SelectPalette = null;
            this.com_Palette.Size = new System.Drawing.Size(345, 247);
            this.com_Palette.TabIndex = 66;
            // 
            // radioGroupBox_manual_L0253
            // 
            this.radioGroupBox_manual_L0253.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioGroupBox_manual_L0253.Controls.Add(this.panel_manual);
            this.radioGroupBox_manual_L0253.Location = new System.Drawing.Point(581, 327);
            this.radioGroupBox_manual_L0253.Name = "radioGroupBox_manual_L0253";
            this.radioGroupBox_manual_L0253.Size = new System.Drawing.Size(285, 88);
            this.radioGroupBox_manual_L0253.TabIndex = 59;
            this.radioGroupBox_manual_L0253.TabStop = false;
            this.radioGroupBox_manual_L0253.Text = "手动";
            this.radioGroupBox_manual_L0253.CheckedChanged += new System.EventHandler(this.radioGroupBox_manual_CheckedChanged);
            // 
            // panel_manual
            // 
            this.panel_manual.Controls.Add(this.checkBox_Distribution_L0150);
            this.panel_manual.Controls.Add(this.label_max_L1005);
            this.panel_manual.Controls.Add(this.com_UpDown_adjustImage_max);
            this.panel_manual.Controls.Add(this.label_min_L10458);
            this.panel_manual.Controls.Add(this.com_UpDown_adjustImage_min);
            this.panel_manual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_manual.Enabled = false;
            this.panel_manual.Location = new System.Drawing.Point(3, 17);
            this.panel_manual.Name = "panel_manual";
            this.panel_manual.Size = new System.Drawing.Size(279, 68);
            this.panel_manual.TabIndex = 1;
            // 
            // checkBox_Distribution_L0150
            // 
            this.checkBox_Distribution_L0150.AutoSize = true;
            this.checkBox_Distribution_L0150.Location = new System.Drawing.Point(25, 7);
            this.checkBox_Distribution_L0150.Name = "checkBox_Distribution_L0150";
            this.checkBox_Distribution_L0150.Size = new System.Drawing.Size(84, 16);
            this.checkBox_Distribution_L0150.TabIndex = 108;
            this.checkBox_Distribution_L0150.Text = "分布图调整";
            this.checkBox_Distribution_L0150.UseVisualStyleBackColor = true;
            this.checkBox_Distribution_L0150.CheckedChanged += new System.EventHandler(this.checkBox_Distribution_L0150_CheckedChanged);
            // 
            // label_max_L1005
            // 
            this.label_max_L1005.AutoSize = true;
            this.label_max_L1005.Location = new System.Drawing.Point(192, 29);
            this.label_max_L1005.Name = "label_max_L1005";
            this.label_max_L1005.Size = new System.Drawing.Size(53, 12);
            this.label_max_L1005.TabIndex = 107;
            this.label_max_L1005.Text = "最高温度";
            // 
            // com_UpDown_adjustImage_max
            // 
            this.com_UpDown_adjustImage_max.Amplification = 1;
            this.com_UpDown_adjustImage_max.IsTempParameter = true;
            this.com_UpDown_adjustImage_max.LengthType = LengthStandard.Null;
            this.com_UpDown_adjustImage_max.Location = new System.Drawing.Point(195, 46);
            this.com_UpDown_adjustImage_max.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.com_UpDown_adjustImage_max.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.com_UpDown_adjustImage_max.Name = "com_UpDown_adjustImage_max";
            this.com_UpDown_adjustImage_max.Size = new System.Drawing.Size(70, 21);
            this.com_UpDown_adjustImage_max.Symbol = null;
            this.com_UpDown_adjustImage_max.TabIndex = 106;
            this.com_UpDown_adjustImage_max.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.com_UpDown_adjustImage_max.ValueType = TemperatureStandard.C;
            this.com_UpDown_adjustImage_max.ValueChanged += new System.EventHandler(this.com_UpDown_adjustImage_max_ValueChanged);
            // 
            // label_min_L10458
            // 
            this.label_min_L10458.AutoSize = true;
            this.label_min_L10458.Location = new System.Drawing.Point(23, 29);
            this.label_min_L10458.Name = "label_min_L10458";
            this.label_min_L10458.Size = new System.Drawing.Size(53, 12);
            this.label_min_L10458.TabIndex = 105;
            this.label_min_L10458.Text = "最低温度";
            // 
            // com_UpDown_adjustImage_min
            // 
            this.com_UpDown_adjustImage_min.Amplification = 1;
            this.com_UpDown_adjustImage_min.IsTempParameter = true;
            this.com_UpDown_adjustImage_min.LengthType = LengthStandard.Null;
            this.com_UpDown_adjustImage_min.Location = new System.Drawing.Point(25, 46);
            this.com_UpDown_adjustImage_min.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.com_UpDown_adjustImage_min.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.com_UpDown_adjustImage_min.Name = "com_UpDown_adjustImage_min";
            this.com_UpDown_adjustImage_min.Size = new System.Drawing.Size(70, 21);
            this.com_UpDown_adjustImage_min.Symbol = null;
            this.com_UpDown_adjustImage_min.TabIndex = 103;
            this.com_UpDown_adjustImage_min.ValueType = TemperatureStandard.C;
            this.com_UpDown_adjustImage_min.ValueChanged += new System.EventHandler(this.com_UpDown_adjustImage_min_ValueChanged);
            // 
            // com_Label_imageAdjus_L0174
            // 
            this.com_Label_imageAdjus_L0174.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_imageAdjus_L0174.BackColor = System.Drawing.SystemColors.Control;
            this.com_Label_imageAdjus_L0174.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.com_Label_imageAdjus_L0174.Location = new System.Drawing.Point(3, 276);
            this.com_Label_imageAdjus_L0174.Name = "com_Label_imageAdjus_L0174";
            this.com_Label_imageAdjus_L0174.Size = new System.Drawing.Size(364, 19);
            this.com_Label_imageAdjus_L0174.TabIndex = 36;
            this.com_Label_imageAdjus_L0174.Text = "图像调整";
            // 
            // radioButton_manual_L0253
            // 
            this.radioButton_manual_L0253.AutoSize = true;
            this.radioButton_manual_L0253.Location = new System.Drawing.Point(40, 327);
            this.radioButton_manual_L0253.Name = "radioButton_manual_L0253";
            this.radioButton_manual_L0253.Size = new System.Drawing.Size(47, 16);
            this.radioButton_manual_L0253.TabIndex = 70;
            this.radioButton_manual_L0253.TabStop = true;
            this.radioButton_manual_L0253.Text = "手动";
            this.radioButton_manual_L0253.UseVisualStyleBackColor = true;
            this.radioButton_manual_L0253.CheckedChanged += new System.EventHandler(this.radioButton_manual_L0253_CheckedChanged);
            // 
            // radioButton_IR_L1063
            // 
            this.radioButton_IR_L1063.AutoSize = true;
            this.radioButton_IR_L1063.Location = new System.Drawing.Point(40, 351);
            this.radioButton_IR_L1063.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.radioButton_IR_L1063.Name = "radioButton_IR_L1063";
            this.radioButton_IR_L1063.Size = new System.Drawing.Size(59, 16);
            this.radioButton_IR_L1063.TabIndex = 71;
            this.radioButton_IR_L1063.TabStop = true;
            this.radioButton_IR_L1063.Text = "文件值";
            this.radioButton_IR_L1063.UseVisualStyleBackColor = true;
            this.radioButton_IR_L1063.CheckedChanged += new System.EventHandler(this.radioButton_IR_L1063_CheckedChanged);
            // 
            // UserC_Image_L0470
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.radioButton_IR_L1063);
            this.Controls.Add(this.radioButton_manual_L0253);
            this.Controls.Add(this.userC_LevelSpan1);
            this.Controls.Add(this.checkGroupBox_unTemp_L0199);
            this.Controls.Add(this.com_Label_paletteSet_L0272);
            this.Controls.Add(this.com_Palette);
            this.Controls.Add(this.button_defeult_L0219);
            this.Controls.Add(this.radioGroupBox_manual_L0253);
            this.Controls.Add(this.radioButton_auto_L0254);
            this.Controls.Add(this.com_Label_imageAdjus_L0174);
            this.Name = "UserC_Image_L0470";
            this.Size = new System.Drawing.Size(383, 525);
            this.checkGroupBox_unTemp_L0199.ResumeLayout(false);
            this.checkGroupBox_unTemp_L0199.PerformLayout();
            this.radioGroupBox_manual_L0253.ResumeLayout(false);
            this.radioGroupBox_manual_L0253.PerformLayout();
            this.panel_manual.ResumeLayout(false);
            this.panel_manual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_min)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MileRex.Component.Com_LabelWithDivider com_Label_imageAdjus_L0174;
        private System.Windows.Forms.RadioButton radioButton_auto_L0254;
        private MileRex.Component.RadioGroupBox radioGroupBox_manual_L0253;
        private System.Windows.Forms.Panel panel_manual;
        private System.Windows.Forms.Button button_defeult_L0219;
        private MileRex.Component.Com_Palette com_Palette;
        private MileRex.Component.Com_LabelWithDivider com_Label_paletteSet_L0272;
        private MileRex.Component.CheckGroupBox checkGroupBox_unTemp_L0199;
        private System.Windows.Forms.RadioButton radioButton_Area_L01991;
        private System.Windows.Forms.RadioButton radioButton_all_L01990;
        private System.Windows.Forms.Label label_palette_L01992;
        private System.Windows.Forms.ComboBox comboBox_palette;
        private System.Windows.Forms.Label label_min_L10458;
        private MileRex.Component.Com_UpDown com_UpDown_adjustImage_min;
        private System.Windows.Forms.Label label_max_L1005;
        private MileRex.Component.Com_UpDown com_UpDown_adjustImage_max;
        private System.Windows.Forms.CheckBox checkBox_Distribution_L0150;
        private MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_LevelSpan userC_LevelSpan1;
        private System.Windows.Forms.RadioButton radioButton_manual_L0253;
        private System.Windows.Forms.RadioButton radioButton_IR_L1063;
    }
}
