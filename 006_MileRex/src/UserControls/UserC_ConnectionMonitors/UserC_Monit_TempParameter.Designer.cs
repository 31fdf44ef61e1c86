namespace MileRex.UserControls.UserC_ConnectionMonitors
{
    partial class UserC_Monit_TempParameter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_browse_L0220 = new System.Windows.Forms.Button();
            this.label_dataload_L0546 = new System.Windows.Forms.Label();
            this.comboBox_dataloadPath = new System.Windows.Forms.ComboBox();
            this.panel_dataLoadSelect = new System.Windows.Forms.Panel();
            this.com_ListView_TempRange_monitor_L0531 = new MileRex.Component.Com_ListView_TempRange();
            this.columnHeader_LenID_L0890 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_rangeID_L0191 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_tempRange = new System.Windows.Forms.ColumnHeader();
            this.com_Label_TempRange_L0311 = new MileRex.Component.Com_LabelWithDivider();
            this.textBox_dataloadPath_L0895 = new MileRex.Component.Com_TextBox();
            this.flowLayoutPanel_container = new System.Windows.Forms.FlowLayoutPanel();
            this.collapsiblePanel__tempParameter_L0244 = new MileRex.Component.CollapsiblePanel();
            this.label_reflectionTemp_L0246 = new System.Windows.Forms.Label();
            this.com_UpDown_reflectionTemp = new MileRex.Component.Com_UpDown();
            this.userC_ComboboxGridView_emissivity = new UserC_ComboboxGridView();
            this.numericUpDown_distance = new MileRex.Component.Com_UpDown();
            this.numericUpDown_adjust = new MileRex.Component.Com_UpDown();
            this.label_distance_L0247 = new System.Windows.Forms.Label();
            this.label_adjustTemp_L0245 = new System.Windows.Forms.Label();
            this.label_humidity_L0263 = new System.Windows.Forms.Label();
            this.numericUpDown_evn_temp = new MileRex.Component.Com_UpDown();
            this.numericUpDown_humidity = new MileRex.Component.Com_UpDown();
            this.label_evn_temp_L0264 = new System.Windows.Forms.Label();
            this.userC_USB_Connection = new UserC_USB_Connection();
            this.panel_dataLoadSelect.SuspendLayout();
            this.flowLayoutPanel_container.SuspendLayout();
            this.collapsiblePanel__tempParameter_L0244.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_adjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_evn_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).BeginInit();
            this.SuspendLayout();
            // 
            // button_browse_L0220
            // 
            this.button_browse_L0220.Location = new System.Drawing.Point(342, 22);
            this.button_browse_L0220.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.button_browse_L0220.MinimumSize = new System.Drawing.Size(0, 23);
            this.button_browse_L0220.Name = "button_browse_L0220";
            this.button_browse_L0220.Size = new System.Drawing.Size(32, 23);
            this.button_browse_L0220.TabIndex = 68;
            this.button_browse_L0220.Text = "...";
            this.button_browse_L0220.UseVisualStyleBackColor = true;
            this.button_browse_L0220.Click += new System.EventHandler(this.button_L0220_Click);
            // 
            // label_dataload_L0546
            // 
            this.label_dataload_L0546.AutoSize = true;
            this.label_dataload_L0546.Location = new System.Drawing.Point(10, 7);
            this.label_dataload_L0546.Name = "label_dataload_L0546";
            this.label_dataload_L0546.Size = new System.Drawing.Size(65, 12);
            this.label_dataload_L0546.TabIndex = 66;
            this.label_dataload_L0546.Text = "温度标定表";
            // 
            // comboBox_dataloadPath
            // 
            this.comboBox_dataloadPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dataloadPath.FormattingEnabled = true;
            this.comboBox_dataloadPath.Location = new System.Drawing.Point(12, 23);
            this.comboBox_dataloadPath.Name = "comboBox_dataloadPath";
            this.comboBox_dataloadPath.Size = new System.Drawing.Size(318, 20);
            this.comboBox_dataloadPath.TabIndex = 70;
            this.comboBox_dataloadPath.SelectedIndexChanged += new System.EventHandler(this.comboBox_dataload_SelectedIndexChanged);
            // 
            // panel_dataLoadSelect
            // 
            this.panel_dataLoadSelect.Controls.Add(this.com_ListView_TempRange_monitor_L0531);
            this.panel_dataLoadSelect.Controls.Add(this.com_Label_TempRange_L0311);
            this.panel_dataLoadSelect.Controls.Add(this.comboBox_dataloadPath);
            this.panel_dataLoadSelect.Controls.Add(this.label_dataload_L0546);
            this.panel_dataLoadSelect.Controls.Add(this.textBox_dataloadPath_L0895);
            this.panel_dataLoadSelect.Controls.Add(this.button_browse_L0220);
            this.panel_dataLoadSelect.Location = new System.Drawing.Point(3, 3);
            this.panel_dataLoadSelect.Name = "panel_dataLoadSelect";
            this.panel_dataLoadSelect.Size = new System.Drawing.Size(384, 181);
            this.panel_dataLoadSelect.TabIndex = 72;
            // 
            // com_ListView_TempRange_monitor_L0531
            // 
            this.com_ListView_TempRange_monitor_L0531.CheckBoxes = true;
            this.com_ListView_TempRange_monitor_L0531.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_LenID_L0890,
            this.columnHeader_rangeID_L0191,
            this.columnHeader_tempRange});
            this.com_ListView_TempRange_monitor_L0531.FullRowSelect = true;
            this.com_ListView_TempRange_monitor_L0531.GridLines = true;
            this.com_ListView_TempRange_monitor_L0531.Location = new System.Drawing.Point(14, 74);
            this.com_ListView_TempRange_monitor_L0531.Name = "com_ListView_TempRange_monitor_L0531";
            this.com_ListView_TempRange_monitor_L0531.selectIndex = 0;
            this.com_ListView_TempRange_monitor_L0531.Size = new System.Drawing.Size(360, 98);
            this.com_ListView_TempRange_monitor_L0531.TabIndex = 69;
            this.com_ListView_TempRange_monitor_L0531.UseCompatibleStateImageBehavior = false;
            this.com_ListView_TempRange_monitor_L0531.View = System.Windows.Forms.View.Details;
            this.com_ListView_TempRange_monitor_L0531.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.com_ListView_TempRange_monitor_L0531_ItemChecked);
            // 
            // columnHeader_LenID_L0890
            // 
            this.columnHeader_LenID_L0890.Text = "镜头号";
            this.columnHeader_LenID_L0890.Width = 80;
            // 
            // columnHeader_rangeID_L0191
            // 
            this.columnHeader_rangeID_L0191.Text = "温度段号";
            this.columnHeader_rangeID_L0191.Width = 80;
            // 
            // columnHeader_tempRange
            // 
            this.columnHeader_tempRange.Text = "温度段";
            this.columnHeader_tempRange.Width = 160;
            // 
            // com_Label_TempRange_L0311
            // 
            this.com_Label_TempRange_L0311.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_TempRange_L0311.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Label_TempRange_L0311.ForeColor = System.Drawing.Color.Red;
            this.com_Label_TempRange_L0311.Location = new System.Drawing.Point(8, 53);
            this.com_Label_TempRange_L0311.Margin = new System.Windows.Forms.Padding(3, 0, 15, 0);
            this.com_Label_TempRange_L0311.Name = "com_Label_TempRange_L0311";
            this.com_Label_TempRange_L0311.Size = new System.Drawing.Size(360, 16);
            this.com_Label_TempRange_L0311.TabIndex = 63;
            this.com_Label_TempRange_L0311.Text = "温度档";
            // 
            // textBox_dataloadPath_L0895
            // 
            this.textBox_dataloadPath_L0895.Activation_max_min = false;
            this.textBox_dataloadPath_L0895.DataType = NumberType.File;
            this.textBox_dataloadPath_L0895.DataTypeLimit = false;
            this.textBox_dataloadPath_L0895.ErrTips = "文件不存在";
            this.textBox_dataloadPath_L0895.Location = new System.Drawing.Point(14, 23);
            this.textBox_dataloadPath_L0895.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.textBox_dataloadPath_L0895.Max = 100F;
            this.textBox_dataloadPath_L0895.Min = 0F;
            this.textBox_dataloadPath_L0895.Name = "textBox_dataloadPath_L0895";
            this.textBox_dataloadPath_L0895.Size = new System.Drawing.Size(314, 21);
            this.textBox_dataloadPath_L0895.TabIndex = 67;
            this.textBox_dataloadPath_L0895.TextShowed = false;
            this.textBox_dataloadPath_L0895.Validated += new System.EventHandler(this.textBox_dataloadPath_Validated);
            this.textBox_dataloadPath_L0895.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_dataloadPath_KeyDown);
            // 
            // flowLayoutPanel_container
            // 
            this.flowLayoutPanel_container.Controls.Add(this.panel_dataLoadSelect);
            this.flowLayoutPanel_container.Controls.Add(this.collapsiblePanel__tempParameter_L0244);
            this.flowLayoutPanel_container.Controls.Add(this.userC_USB_Connection);
            this.flowLayoutPanel_container.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel_container.Name = "flowLayoutPanel_container";
            this.flowLayoutPanel_container.Size = new System.Drawing.Size(392, 355);
            this.flowLayoutPanel_container.TabIndex = 74;
            // 
            // collapsiblePanel__tempParameter_L0244
            // 
            this.collapsiblePanel__tempParameter_L0244.BackColor = System.Drawing.SystemColors.Control;
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.label_reflectionTemp_L0246);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.com_UpDown_reflectionTemp);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.userC_ComboboxGridView_emissivity);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.numericUpDown_distance);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.numericUpDown_adjust);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.label_distance_L0247);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.label_adjustTemp_L0245);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.label_humidity_L0263);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.numericUpDown_evn_temp);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.numericUpDown_humidity);
            this.collapsiblePanel__tempParameter_L0244.Controls.Add(this.label_evn_temp_L0264);
            this.collapsiblePanel__tempParameter_L0244.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel__tempParameter_L0244.Image = null;
            this.collapsiblePanel__tempParameter_L0244.Location = new System.Drawing.Point(3, 190);
            this.collapsiblePanel__tempParameter_L0244.Name = "collapsiblePanel__tempParameter_L0244";
            this.collapsiblePanel__tempParameter_L0244.PanelState = MileRex.Component.PanelState.Expanded;
            this.collapsiblePanel__tempParameter_L0244.Size = new System.Drawing.Size(374, 160);
            this.collapsiblePanel__tempParameter_L0244.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel__tempParameter_L0244.TabIndex = 71;
            this.collapsiblePanel__tempParameter_L0244.TitleFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel__tempParameter_L0244.TitleFontColour = System.Drawing.SystemColors.ControlText;
            this.collapsiblePanel__tempParameter_L0244.TitleText = "测温参数";
            this.collapsiblePanel__tempParameter_L0244.Paint += new System.Windows.Forms.PaintEventHandler(this.collapsiblePanel__tempParameter_L0244_Paint);
            this.collapsiblePanel__tempParameter_L0244.PanelStateChanged += new MileRex.Component.PanelStateChangedEventHandler(this.collapsiblePanel__tempParameter_L0244_PanelStateChanged);
            // 
            // label_reflectionTemp_L0246
            // 
            this.label_reflectionTemp_L0246.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_reflectionTemp_L0246.AutoSize = true;
            this.label_reflectionTemp_L0246.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_reflectionTemp_L0246.Location = new System.Drawing.Point(197, 118);
            this.label_reflectionTemp_L0246.Name = "label_reflectionTemp_L0246";
            this.label_reflectionTemp_L0246.Size = new System.Drawing.Size(53, 12);
            this.label_reflectionTemp_L0246.TabIndex = 67;
            this.label_reflectionTemp_L0246.Text = "反射温度";
            this.label_reflectionTemp_L0246.Visible = false;
            // 
            // com_UpDown_reflectionTemp
            // 
            this.com_UpDown_reflectionTemp.Amplification = 1;
            this.com_UpDown_reflectionTemp.DecimalPlaces = 1;
            this.com_UpDown_reflectionTemp.IsTempParameter = false;
            this.com_UpDown_reflectionTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_reflectionTemp.Location = new System.Drawing.Point(199, 134);
            this.com_UpDown_reflectionTemp.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.com_UpDown_reflectionTemp.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.com_UpDown_reflectionTemp.Name = "com_UpDown_reflectionTemp";
            this.com_UpDown_reflectionTemp.Size = new System.Drawing.Size(150, 21);
            this.com_UpDown_reflectionTemp.Symbol = null;
            this.com_UpDown_reflectionTemp.TabIndex = 66;
            this.com_UpDown_reflectionTemp.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.com_UpDown_reflectionTemp.ValueType = TemperatureStandard.C;
            this.com_UpDown_reflectionTemp.Visible = false;
            // 
            // userC_ComboboxGridView_emissivity
            // 
            this.userC_ComboboxGridView_emissivity.fm = null;
            this.userC_ComboboxGridView_emissivity.Location = new System.Drawing.Point(3, 25);
            this.userC_ComboboxGridView_emissivity.Name = "userC_ComboboxGridView_emissivity";
            this.userC_ComboboxGridView_emissivity.Size = new System.Drawing.Size(152, 43);
            this.userC_ComboboxGridView_emissivity.TabIndex = 65;
            // 
            // numericUpDown_distance
            // 
            this.numericUpDown_distance.Amplification = 1;
            this.numericUpDown_distance.DecimalPlaces = 1;
            this.numericUpDown_distance.IsTempParameter = false;
            this.numericUpDown_distance.LengthType = LengthStandard.Meter;
            this.numericUpDown_distance.Location = new System.Drawing.Point(199, 46);
            this.numericUpDown_distance.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_distance.Name = "numericUpDown_distance";
            this.numericUpDown_distance.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown_distance.Symbol = " ";
            this.numericUpDown_distance.TabIndex = 56;
            this.numericUpDown_distance.Value = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDown_distance.ValueType = TemperatureStandard.Null;
            // 
            // numericUpDown_adjust
            // 
            this.numericUpDown_adjust.Amplification = 1;
            this.numericUpDown_adjust.DecimalPlaces = 1;
            this.numericUpDown_adjust.IsTempParameter = false;
            this.numericUpDown_adjust.LengthType = LengthStandard.Null;
            this.numericUpDown_adjust.Location = new System.Drawing.Point(5, 135);
            this.numericUpDown_adjust.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_adjust.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_adjust.Name = "numericUpDown_adjust";
            this.numericUpDown_adjust.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown_adjust.Symbol = null;
            this.numericUpDown_adjust.TabIndex = 53;
            this.numericUpDown_adjust.ThousandsSeparator = true;
            this.numericUpDown_adjust.Value = new decimal(new int[] {
            323,
            0,
            0,
            65536});
            this.numericUpDown_adjust.ValueType = TemperatureStandard.C;
            // 
            // label_distance_L0247
            // 
            this.label_distance_L0247.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_distance_L0247.AutoSize = true;
            this.label_distance_L0247.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_distance_L0247.Location = new System.Drawing.Point(198, 30);
            this.label_distance_L0247.Name = "label_distance_L0247";
            this.label_distance_L0247.Size = new System.Drawing.Size(29, 12);
            this.label_distance_L0247.TabIndex = 60;
            this.label_distance_L0247.Text = "距离";
            // 
            // label_adjustTemp_L0245
            // 
            this.label_adjustTemp_L0245.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_adjustTemp_L0245.AutoSize = true;
            this.label_adjustTemp_L0245.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_adjustTemp_L0245.Location = new System.Drawing.Point(3, 76);
            this.label_adjustTemp_L0245.Name = "label_adjustTemp_L0245";
            this.label_adjustTemp_L0245.Size = new System.Drawing.Size(53, 12);
            this.label_adjustTemp_L0245.TabIndex = 54;
            this.label_adjustTemp_L0245.Text = "环境温度";
            // 
            // label_humidity_L0263
            // 
            this.label_humidity_L0263.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_humidity_L0263.AutoSize = true;
            this.label_humidity_L0263.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_humidity_L0263.Location = new System.Drawing.Point(197, 76);
            this.label_humidity_L0263.Name = "label_humidity_L0263";
            this.label_humidity_L0263.Size = new System.Drawing.Size(29, 12);
            this.label_humidity_L0263.TabIndex = 58;
            this.label_humidity_L0263.Text = "湿度";
            // 
            // numericUpDown_evn_temp
            // 
            this.numericUpDown_evn_temp.Amplification = 1;
            this.numericUpDown_evn_temp.DecimalPlaces = 1;
            this.numericUpDown_evn_temp.IsTempParameter = false;
            this.numericUpDown_evn_temp.LengthType = LengthStandard.Null;
            this.numericUpDown_evn_temp.Location = new System.Drawing.Point(5, 92);
            this.numericUpDown_evn_temp.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_evn_temp.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.numericUpDown_evn_temp.Name = "numericUpDown_evn_temp";
            this.numericUpDown_evn_temp.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown_evn_temp.Symbol = null;
            this.numericUpDown_evn_temp.TabIndex = 57;
            this.numericUpDown_evn_temp.Value = new decimal(new int[] {
            331,
            0,
            0,
            65536});
            this.numericUpDown_evn_temp.ValueType = TemperatureStandard.C;
            // 
            // numericUpDown_humidity
            // 
            this.numericUpDown_humidity.Amplification = 1;
            this.numericUpDown_humidity.IsTempParameter = false;
            this.numericUpDown_humidity.LengthType = LengthStandard.Null;
            this.numericUpDown_humidity.Location = new System.Drawing.Point(199, 92);
            this.numericUpDown_humidity.Name = "numericUpDown_humidity";
            this.numericUpDown_humidity.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown_humidity.Symbol = " % ";
            this.numericUpDown_humidity.TabIndex = 55;
            this.numericUpDown_humidity.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numericUpDown_humidity.ValueType = TemperatureStandard.Null;
            // 
            // label_evn_temp_L0264
            // 
            this.label_evn_temp_L0264.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_evn_temp_L0264.AutoSize = true;
            this.label_evn_temp_L0264.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_evn_temp_L0264.Location = new System.Drawing.Point(3, 119);
            this.label_evn_temp_L0264.Name = "label_evn_temp_L0264";
            this.label_evn_temp_L0264.Size = new System.Drawing.Size(53, 12);
            this.label_evn_temp_L0264.TabIndex = 59;
            this.label_evn_temp_L0264.Text = "温度校正";
            // 
            // userC_USB_Connection
            // 
            this.userC_USB_Connection.fMConnect = null;
            this.userC_USB_Connection.Location = new System.Drawing.Point(3, 356);
            this.userC_USB_Connection.Name = "userC_USB_Connection";
            this.userC_USB_Connection.Size = new System.Drawing.Size(384, 10);
            this.userC_USB_Connection.TabIndex = 73;
            this.userC_USB_Connection.Visible = false;
            // 
            // UserC_Monit_TempParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flowLayoutPanel_container);
            this.Name = "UserC_Monit_TempParameter";
            this.Size = new System.Drawing.Size(408, 359);
            this.panel_dataLoadSelect.ResumeLayout(false);
            this.panel_dataLoadSelect.PerformLayout();
            this.flowLayoutPanel_container.ResumeLayout(false);
            this.collapsiblePanel__tempParameter_L0244.ResumeLayout(false);
            this.collapsiblePanel__tempParameter_L0244.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_adjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_evn_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).EndInit();
            this.ResumeLayout(false);

        }

        private MileRex.Component.Com_LabelWithDivider com_Label_TempRange_L0311;
        private System.Windows.Forms.Label label_evn_temp_L0264;
        private MileRex.Component.Com_UpDown numericUpDown_humidity;
        private MileRex.Component.Com_UpDown numericUpDown_evn_temp;
        private System.Windows.Forms.Label label_humidity_L0263;
        private System.Windows.Forms.Label label_adjustTemp_L0245;
        private System.Windows.Forms.Label label_distance_L0247;
        private MileRex.Component.Com_UpDown numericUpDown_adjust;
        private MileRex.Component.Com_UpDown numericUpDown_distance;
        private UserC_ComboboxGridView userC_ComboboxGridView_emissivity;
        private System.Windows.Forms.Button button_browse_L0220;
        private System.Windows.Forms.Label label_dataload_L0546;
        public MileRex.Component.Com_TextBox textBox_dataloadPath_L0895;
        public System.Windows.Forms.ColumnHeader columnHeader_LenID_L0890;
        public System.Windows.Forms.ColumnHeader columnHeader_rangeID_L0191;
        public System.Windows.Forms.ColumnHeader columnHeader_tempRange;
        public MileRex.Component.Com_ListView_TempRange com_ListView_TempRange_monitor_L0531;
        private System.Windows.Forms.ComboBox comboBox_dataloadPath;
        private MileRex.Component.CollapsiblePanel collapsiblePanel__tempParameter_L0244;
        private System.Windows.Forms.Label label_reflectionTemp_L0246;
        private MileRex.Component.Com_UpDown com_UpDown_reflectionTemp;
        private System.Windows.Forms.Panel panel_dataLoadSelect;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_container;
        public UserC_USB_Connection userC_USB_Connection;
    }
}
