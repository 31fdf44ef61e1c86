namespace MileRex.UserControls.IrImageEdit
{
    partial class UserC_tempRange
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
            this.RadioButton_auto_L0308 = new System.Windows.Forms.RadioButton();
            this.button_defult = new System.Windows.Forms.Button();
            this.RadioButton_Specific_L0309 = new System.Windows.Forms.RadioButton();
            this.label_temp_L0310 = new System.Windows.Forms.Label();
            this.label_dataloadPath_L0546 = new System.Windows.Forms.Label();
            this.button_Browse = new System.Windows.Forms.Button();
            this.flowLayoutPanel_back = new System.Windows.Forms.FlowLayoutPanel();
            this.numericUpDown_Specific = new MileRex.Component.Com_UpDown();
            this.com_Label_tempRangeSet_L0904_L0575 = new MileRex.Component.Com_LabelWithDivider();
            this.com_LabelWithDivider_tempRange_L1032 = new MileRex.Component.Com_LabelWithDivider();
            this.com_TextBox_dataloadPath_L0895 = new MileRex.Component.Com_TextBox();
            this.radio_groupBox_tempRange_L0900 = new MileRex.Component.RadioGroupBox();
            this.com_ListView_TempRange_monitor_L0531 = new MileRex.Component.Com_ListView_TempRange();
            this.columnHeader_LenID_L0890 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_rangeID_L0191 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_tempRange = new System.Windows.Forms.ColumnHeader();
            this.flowLayoutPanel_back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Specific)).BeginInit();
            this.radio_groupBox_tempRange_L0900.SuspendLayout();
            this.SuspendLayout();
            // 
            // RadioButton_auto_L0308
            // 
            this.RadioButton_auto_L0308.AutoSize = true;
            this.RadioButton_auto_L0308.Location = new System.Drawing.Point(19, 85);
            this.RadioButton_auto_L0308.Name = "RadioButton_auto_L0308";
            this.RadioButton_auto_L0308.Size = new System.Drawing.Size(71, 16);
            this.RadioButton_auto_L0308.TabIndex = 18;
            this.RadioButton_auto_L0308.Text = "自动切换";
            this.RadioButton_auto_L0308.UseVisualStyleBackColor = true;
            this.RadioButton_auto_L0308.CheckedChanged += new System.EventHandler(this.RadioButton_auto_CheckedChanged);
            // 
            // button_defult
            // 
            this.button_defult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_defult.AutoSize = true;
            this.button_defult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_defult.Location = new System.Drawing.Point(243, 358);
            this.button_defult.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.button_defult.MinimumSize = new System.Drawing.Size(75, 25);
            this.button_defult.Name = "button_defult";
            this.button_defult.Size = new System.Drawing.Size(75, 25);
            this.button_defult.TabIndex = 20;
            this.button_defult.Text = "默认(&D)...";
            this.button_defult.UseVisualStyleBackColor = true;
            this.button_defult.Click += new System.EventHandler(this.button_defult_Click);
            // 
            // RadioButton_Specific_L0309
            // 
            this.RadioButton_Specific_L0309.AutoSize = true;
            this.RadioButton_Specific_L0309.Location = new System.Drawing.Point(3, 3);
            this.RadioButton_Specific_L0309.Name = "RadioButton_Specific_L0309";
            this.RadioButton_Specific_L0309.Size = new System.Drawing.Size(47, 16);
            this.RadioButton_Specific_L0309.TabIndex = 21;
            this.RadioButton_Specific_L0309.Text = "超过";
            this.RadioButton_Specific_L0309.UseVisualStyleBackColor = true;
            this.RadioButton_Specific_L0309.CheckedChanged += new System.EventHandler(this.RadioButton_Specific_CheckedChanged);
            // 
            // label_temp_L0310
            // 
            this.label_temp_L0310.Location = new System.Drawing.Point(145, 0);
            this.label_temp_L0310.Name = "label_temp_L0310";
            this.label_temp_L0310.Size = new System.Drawing.Size(106, 26);
            this.label_temp_L0310.TabIndex = 26;
            this.label_temp_L0310.Text = "后更换测温档";
            this.label_temp_L0310.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_dataloadPath_L0546
            // 
            this.label_dataloadPath_L0546.AutoSize = true;
            this.label_dataloadPath_L0546.Location = new System.Drawing.Point(10, 24);
            this.label_dataloadPath_L0546.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.label_dataloadPath_L0546.Name = "label_dataloadPath_L0546";
            this.label_dataloadPath_L0546.Size = new System.Drawing.Size(95, 12);
            this.label_dataloadPath_L0546.TabIndex = 32;
            this.label_dataloadPath_L0546.Text = "温度标定表路径:";
            // 
            // button_Browse
            // 
            this.button_Browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Browse.AutoSize = true;
            this.button_Browse.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_Browse.Location = new System.Drawing.Point(285, 39);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(33, 22);
            this.button_Browse.TabIndex = 30;
            this.button_Browse.Text = "...";
            this.button_Browse.UseVisualStyleBackColor = true;
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // flowLayoutPanel_back
            // 
            this.flowLayoutPanel_back.Controls.Add(this.RadioButton_Specific_L0309);
            this.flowLayoutPanel_back.Controls.Add(this.numericUpDown_Specific);
            this.flowLayoutPanel_back.Controls.Add(this.label_temp_L0310);
            this.flowLayoutPanel_back.Location = new System.Drawing.Point(16, 104);
            this.flowLayoutPanel_back.Name = "flowLayoutPanel_back";
            this.flowLayoutPanel_back.Size = new System.Drawing.Size(299, 26);
            this.flowLayoutPanel_back.TabIndex = 35;
            // 
            // numericUpDown_Specific
            // 
            this.numericUpDown_Specific.Amplification = 1;
            this.numericUpDown_Specific.Enabled = false;
            this.numericUpDown_Specific.IsTempParameter = false;
            this.numericUpDown_Specific.LengthType = LengthStandard.Null;
            this.numericUpDown_Specific.Location = new System.Drawing.Point(56, 3);
            this.numericUpDown_Specific.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Specific.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_Specific.Name = "numericUpDown_Specific";
            this.numericUpDown_Specific.Size = new System.Drawing.Size(83, 21);
            this.numericUpDown_Specific.Symbol = null;
            this.numericUpDown_Specific.TabIndex = 23;
            this.numericUpDown_Specific.ValueType = TemperatureStandard.C;
            // 
            // com_Label_tempRangeSet_L0904_L0575
            // 
            this.com_Label_tempRangeSet_L0904_L0575.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_tempRangeSet_L0904_L0575.Location = new System.Drawing.Point(3, 3);
            this.com_Label_tempRangeSet_L0904_L0575.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_Label_tempRangeSet_L0904_L0575.Name = "com_Label_tempRangeSet_L0904_L0575";
            this.com_Label_tempRangeSet_L0904_L0575.Size = new System.Drawing.Size(315, 13);
            this.com_Label_tempRangeSet_L0904_L0575.TabIndex = 34;
            this.com_Label_tempRangeSet_L0904_L0575.Text = "温度段设置";
            // 
            // com_LabelWithDivider_tempRange_L1032
            // 
            this.com_LabelWithDivider_tempRange_L1032.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider_tempRange_L1032.Location = new System.Drawing.Point(3, 65);
            this.com_LabelWithDivider_tempRange_L1032.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.com_LabelWithDivider_tempRange_L1032.Name = "com_LabelWithDivider_tempRange_L1032";
            this.com_LabelWithDivider_tempRange_L1032.Size = new System.Drawing.Size(315, 17);
            this.com_LabelWithDivider_tempRange_L1032.TabIndex = 33;
            this.com_LabelWithDivider_tempRange_L1032.Text = "测温档切换方式";
            this.com_LabelWithDivider_tempRange_L1032.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // com_TextBox_dataloadPath_L0895
            // 
            this.com_TextBox_dataloadPath_L0895.Activation_max_min = false;
            this.com_TextBox_dataloadPath_L0895.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_TextBox_dataloadPath_L0895.DataType = NumberType.File;
            this.com_TextBox_dataloadPath_L0895.Enabled = false;
            this.com_TextBox_dataloadPath_L0895.ErrTips = "文件存在，请重新选择！";
            this.com_TextBox_dataloadPath_L0895.Location = new System.Drawing.Point(13, 39);
            this.com_TextBox_dataloadPath_L0895.Margin = new System.Windows.Forms.Padding(10, 3, 11, 3);
            this.com_TextBox_dataloadPath_L0895.Max = 100F;
            this.com_TextBox_dataloadPath_L0895.Min = 0F;
            this.com_TextBox_dataloadPath_L0895.Name = "com_TextBox_dataloadPath_L0895";
            this.com_TextBox_dataloadPath_L0895.Size = new System.Drawing.Size(258, 21);
            this.com_TextBox_dataloadPath_L0895.TabIndex = 31;
            this.com_TextBox_dataloadPath_L0895.TextShowed = false;
            this.com_TextBox_dataloadPath_L0895.TextChanged += new System.EventHandler(this.com_TextBox_dataloadPath_L0895_TextChanged);
            // 
            // radio_groupBox_tempRange_L0900
            // 
            this.radio_groupBox_tempRange_L0900.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radio_groupBox_tempRange_L0900.Controls.Add(this.com_ListView_TempRange_monitor_L0531);
            this.radio_groupBox_tempRange_L0900.Location = new System.Drawing.Point(10, 131);
            this.radio_groupBox_tempRange_L0900.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.radio_groupBox_tempRange_L0900.Name = "radio_groupBox_tempRange_L0900";
            this.radio_groupBox_tempRange_L0900.Size = new System.Drawing.Size(308, 221);
            this.radio_groupBox_tempRange_L0900.TabIndex = 25;
            this.radio_groupBox_tempRange_L0900.TabStop = false;
            this.radio_groupBox_tempRange_L0900.Text = "手动切换";
            this.radio_groupBox_tempRange_L0900.CheckedChanged += new System.EventHandler(this.radio_groupBox_tempRange_CheckedChanged);
            // 
            // com_ListView_TempRange_monitor_L0531
            // 
            this.com_ListView_TempRange_monitor_L0531.CheckBoxes = true;
            this.com_ListView_TempRange_monitor_L0531.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_LenID_L0890,
            this.columnHeader_rangeID_L0191,
            this.columnHeader_tempRange});
            this.com_ListView_TempRange_monitor_L0531.Dock = System.Windows.Forms.DockStyle.Fill;
            this.com_ListView_TempRange_monitor_L0531.FullRowSelect = true;
            this.com_ListView_TempRange_monitor_L0531.GridLines = true;
            this.com_ListView_TempRange_monitor_L0531.Location = new System.Drawing.Point(3, 17);
            this.com_ListView_TempRange_monitor_L0531.Name = "com_ListView_TempRange_monitor_L0531";
            this.com_ListView_TempRange_monitor_L0531.selectIndex = 0;
            this.com_ListView_TempRange_monitor_L0531.Size = new System.Drawing.Size(302, 201);
            this.com_ListView_TempRange_monitor_L0531.TabIndex = 70;
            this.com_ListView_TempRange_monitor_L0531.UseCompatibleStateImageBehavior = false;
            this.com_ListView_TempRange_monitor_L0531.View = System.Windows.Forms.View.Details;
            this.com_ListView_TempRange_monitor_L0531.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.com_ListView_TempRange_monitor_L0531_ItemChecked);
            // 
            // columnHeader_LenID_L0890
            // 
            this.columnHeader_LenID_L0890.Text = "镜头号";
            // 
            // columnHeader_rangeID_L0191
            // 
            this.columnHeader_rangeID_L0191.Text = "温度段号";
            this.columnHeader_rangeID_L0191.Width = 69;
            // 
            // columnHeader_tempRange
            // 
            this.columnHeader_tempRange.Text = "温度段";
            this.columnHeader_tempRange.Width = 145;
            // 
            // UserC_tempRange
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.com_Label_tempRangeSet_L0904_L0575);
            this.Controls.Add(this.flowLayoutPanel_back);
            this.Controls.Add(this.com_LabelWithDivider_tempRange_L1032);
            this.Controls.Add(this.label_dataloadPath_L0546);
            this.Controls.Add(this.com_TextBox_dataloadPath_L0895);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.radio_groupBox_tempRange_L0900);
            this.Controls.Add(this.button_defult);
            this.Controls.Add(this.RadioButton_auto_L0308);
            this.Name = "UserC_tempRange";
            this.Size = new System.Drawing.Size(328, 386);
            this.flowLayoutPanel_back.ResumeLayout(false);
            this.flowLayoutPanel_back.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Specific)).EndInit();
            this.radio_groupBox_tempRange_L0900.ResumeLayout(false);
            this.radio_groupBox_tempRange_L0900.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton RadioButton_auto_L0308;
        private System.Windows.Forms.Button button_defult;
        private System.Windows.Forms.RadioButton RadioButton_Specific_L0309;
        private MileRex.Component.Com_UpDown numericUpDown_Specific;
        public MileRex.Component.RadioGroupBox radio_groupBox_tempRange_L0900;
        private System.Windows.Forms.Label label_temp_L0310;
        private System.Windows.Forms.Label label_dataloadPath_L0546;
        private MileRex.Component.Com_TextBox com_TextBox_dataloadPath_L0895;
        private System.Windows.Forms.Button button_Browse;
        public MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_tempRange_L1032;
        public MileRex.Component.Com_ListView_TempRange com_ListView_TempRange_monitor_L0531;
        public System.Windows.Forms.ColumnHeader columnHeader_LenID_L0890;
        public System.Windows.Forms.ColumnHeader columnHeader_rangeID_L0191;
        public System.Windows.Forms.ColumnHeader columnHeader_tempRange;
        private MileRex.Component.Com_LabelWithDivider com_Label_tempRangeSet_L0904_L0575;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_back;
    }
}
