using MileRex.Data;
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;
using MileRex.Component;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.UserControls.IrImageEdit
{
    partial class UserC_TempParameterSet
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

        private void InitializeComponent()
        {
            this.label_evn_temp_L0245 = new System.Windows.Forms.Label();
            this.label_humidity_L0263 = new System.Windows.Forms.Label();
            this.label_temp_adjust_L0264 = new System.Windows.Forms.Label();
            this.label_distance_L0247 = new System.Windows.Forms.Label();
            this.button_default = new System.Windows.Forms.Button();
            this.checkBox_applyGraph_L0938 = new System.Windows.Forms.CheckBox();
            this.label_reflectionTemp_L0246 = new System.Windows.Forms.Label();
            this.CGB_Temp_Calculation_Range_L20054 = new MileRex.Component.CheckGroupBox();
            this.trackBar_MinTemp = new System.Windows.Forms.TrackBar();
            this.trackBar_MaxTemp = new System.Windows.Forms.TrackBar();
            this.com_UpDown_MaxTemp = new MileRex.Component.Com_UpDown();
            this.com_UpDown_MinTemp = new MileRex.Component.Com_UpDown();
            this.label_MinTemp_L10458 = new System.Windows.Forms.Label();
            this.label_MaxTemp_L10457 = new System.Windows.Forms.Label();
            this.com_UpDown_reflectionTemp = new MileRex.Component.Com_UpDown();
            this.userC_GridView_emissivity = new UserC_ComboboxGridView();
            this.numericUpDown_distance = new MileRex.Component.Com_UpDown();
            this.numericUpDown_evn_temp = new MileRex.Component.Com_UpDown();
            this.com_Label_temparame_L0576 = new MileRex.Component.Com_LabelWithDivider();
            this.numericUpDown_temp_adjust = new MileRex.Component.Com_UpDown();
            this.numericUpDown_humidity = new MileRex.Component.Com_UpDown();
            this.CGB_Temp_Calculation_Range_L20054.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MinTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MaxTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_MaxTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_MinTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_evn_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_adjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).BeginInit();
            this.SuspendLayout();
            // 
            // label_evn_temp_L0245
            // 
            this.label_evn_temp_L0245.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_evn_temp_L0245.AutoSize = true;
            this.label_evn_temp_L0245.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_evn_temp_L0245.Location = new System.Drawing.Point(20, 117);
            this.label_evn_temp_L0245.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_evn_temp_L0245.Name = "label_evn_temp_L0245";
            this.label_evn_temp_L0245.Size = new System.Drawing.Size(53, 12);
            this.label_evn_temp_L0245.TabIndex = 4;
            this.label_evn_temp_L0245.Text = "环境温度";
            // 
            // label_humidity_L0263
            // 
            this.label_humidity_L0263.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_humidity_L0263.AutoSize = true;
            this.label_humidity_L0263.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_humidity_L0263.Location = new System.Drawing.Point(20, 163);
            this.label_humidity_L0263.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_humidity_L0263.Name = "label_humidity_L0263";
            this.label_humidity_L0263.Size = new System.Drawing.Size(29, 12);
            this.label_humidity_L0263.TabIndex = 6;
            this.label_humidity_L0263.Text = "湿度";
            // 
            // label_temp_adjust_L0264
            // 
            this.label_temp_adjust_L0264.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_temp_adjust_L0264.AutoSize = true;
            this.label_temp_adjust_L0264.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_temp_adjust_L0264.Location = new System.Drawing.Point(20, 209);
            this.label_temp_adjust_L0264.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_temp_adjust_L0264.Name = "label_temp_adjust_L0264";
            this.label_temp_adjust_L0264.Size = new System.Drawing.Size(53, 12);
            this.label_temp_adjust_L0264.TabIndex = 8;
            this.label_temp_adjust_L0264.Text = "温度校正";
            // 
            // label_distance_L0247
            // 
            this.label_distance_L0247.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_distance_L0247.AutoSize = true;
            this.label_distance_L0247.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_distance_L0247.Location = new System.Drawing.Point(20, 71);
            this.label_distance_L0247.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_distance_L0247.Name = "label_distance_L0247";
            this.label_distance_L0247.Size = new System.Drawing.Size(29, 12);
            this.label_distance_L0247.TabIndex = 10;
            this.label_distance_L0247.Text = "距离";
            // 
            // button_default
            // 
            this.button_default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_default.AutoSize = true;
            this.button_default.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_default.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_default.Location = new System.Drawing.Point(220, 438);
            this.button_default.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.button_default.MinimumSize = new System.Drawing.Size(75, 25);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(75, 25);
            this.button_default.TabIndex = 10;
            this.button_default.Text = "默认(&D)";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Visible = false;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // checkBox_applyGraph_L0938
            // 
            this.checkBox_applyGraph_L0938.AutoSize = true;
            this.checkBox_applyGraph_L0938.Location = new System.Drawing.Point(22, 438);
            this.checkBox_applyGraph_L0938.Name = "checkBox_applyGraph_L0938";
            this.checkBox_applyGraph_L0938.Size = new System.Drawing.Size(108, 16);
            this.checkBox_applyGraph_L0938.TabIndex = 17;
            this.checkBox_applyGraph_L0938.Text = "应用到所有图形";
            this.checkBox_applyGraph_L0938.UseVisualStyleBackColor = true;
            this.checkBox_applyGraph_L0938.Visible = false;
            this.checkBox_applyGraph_L0938.CheckedChanged += new System.EventHandler(this.checkBox_applyGraph_L0938_CheckedChanged);
            // 
            // label_reflectionTemp_L0246
            // 
            this.label_reflectionTemp_L0246.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_reflectionTemp_L0246.AutoSize = true;
            this.label_reflectionTemp_L0246.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_reflectionTemp_L0246.Location = new System.Drawing.Point(20, 256);
            this.label_reflectionTemp_L0246.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_reflectionTemp_L0246.Name = "label_reflectionTemp_L0246";
            this.label_reflectionTemp_L0246.Size = new System.Drawing.Size(53, 12);
            this.label_reflectionTemp_L0246.TabIndex = 19;
            this.label_reflectionTemp_L0246.Text = "反射温度";
            // 
            // CGB_Temp_Calculation_Range_L20054
            // 
            this.CGB_Temp_Calculation_Range_L20054.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CGB_Temp_Calculation_Range_L20054.Checked = false;
            this.CGB_Temp_Calculation_Range_L20054.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.CGB_Temp_Calculation_Range_L20054.Controls.Add(this.trackBar_MinTemp);
            this.CGB_Temp_Calculation_Range_L20054.Controls.Add(this.trackBar_MaxTemp);
            this.CGB_Temp_Calculation_Range_L20054.Controls.Add(this.com_UpDown_MaxTemp);
            this.CGB_Temp_Calculation_Range_L20054.Controls.Add(this.com_UpDown_MinTemp);
            this.CGB_Temp_Calculation_Range_L20054.Controls.Add(this.label_MinTemp_L10458);
            this.CGB_Temp_Calculation_Range_L20054.Controls.Add(this.label_MaxTemp_L10457);
            this.CGB_Temp_Calculation_Range_L20054.Location = new System.Drawing.Point(11, 323);
            this.CGB_Temp_Calculation_Range_L20054.Name = "CGB_Temp_Calculation_Range_L20054";
            this.CGB_Temp_Calculation_Range_L20054.Size = new System.Drawing.Size(270, 97);
            this.CGB_Temp_Calculation_Range_L20054.TabIndex = 7;
            this.CGB_Temp_Calculation_Range_L20054.TabStop = false;
            this.CGB_Temp_Calculation_Range_L20054.Text = "Temp Calculation Range";
            this.CGB_Temp_Calculation_Range_L20054.CheckedChanged += new System.EventHandler(this.CGB_Temp_Calculation_Range_L20054_CheckedChanged);
            // 
            // trackBar_MinTemp
            // 
            this.trackBar_MinTemp.AutoSize = false;
            this.trackBar_MinTemp.LargeChange = 1;
            this.trackBar_MinTemp.Location = new System.Drawing.Point(2, 64);
            this.trackBar_MinTemp.Maximum = 100;
            this.trackBar_MinTemp.Name = "trackBar_MinTemp";
            this.trackBar_MinTemp.Size = new System.Drawing.Size(140, 22);
            this.trackBar_MinTemp.TabIndex = 21;
            this.trackBar_MinTemp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_MinTemp.Visible = false;
            this.trackBar_MinTemp.Scroll += new System.EventHandler(this.trackBar_GetCurrentTemp_Scroll);
            // 
            // trackBar_MaxTemp
            // 
            this.trackBar_MaxTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_MaxTemp.AutoSize = false;
            this.trackBar_MaxTemp.LargeChange = 1;
            this.trackBar_MaxTemp.Location = new System.Drawing.Point(134, 64);
            this.trackBar_MaxTemp.Maximum = 100;
            this.trackBar_MaxTemp.Name = "trackBar_MaxTemp";
            this.trackBar_MaxTemp.Size = new System.Drawing.Size(140, 22);
            this.trackBar_MaxTemp.TabIndex = 21;
            this.trackBar_MaxTemp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_MaxTemp.Value = 100;
            this.trackBar_MaxTemp.Visible = false;
            this.trackBar_MaxTemp.Scroll += new System.EventHandler(this.trackBar_GetCurrentTemp_Scroll);
            // 
            // com_UpDown_MaxTemp
            // 
            this.com_UpDown_MaxTemp.Amplification = 1;
            this.com_UpDown_MaxTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.com_UpDown_MaxTemp.DecimalPlaces = 1;
            this.com_UpDown_MaxTemp.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.com_UpDown_MaxTemp.IsTempParameter = false;
            this.com_UpDown_MaxTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_MaxTemp.Location = new System.Drawing.Point(143, 37);
            this.com_UpDown_MaxTemp.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.com_UpDown_MaxTemp.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.com_UpDown_MaxTemp.Name = "com_UpDown_MaxTemp";
            this.com_UpDown_MaxTemp.Size = new System.Drawing.Size(118, 21);
            this.com_UpDown_MaxTemp.Symbol = null;
            this.com_UpDown_MaxTemp.TabIndex = 9;
            this.com_UpDown_MaxTemp.ThousandsSeparator = true;
            this.com_UpDown_MaxTemp.ValueType = TemperatureStandard.C;
            this.com_UpDown_MaxTemp.ValueChanged += new System.EventHandler(this.com_UpDown_MaxTemp_ValueChanged);
            // 
            // com_UpDown_MinTemp
            // 
            this.com_UpDown_MinTemp.Amplification = 1;
            this.com_UpDown_MinTemp.DecimalPlaces = 1;
            this.com_UpDown_MinTemp.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.com_UpDown_MinTemp.IsTempParameter = false;
            this.com_UpDown_MinTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_MinTemp.Location = new System.Drawing.Point(14, 37);
            this.com_UpDown_MinTemp.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.com_UpDown_MinTemp.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.com_UpDown_MinTemp.Name = "com_UpDown_MinTemp";
            this.com_UpDown_MinTemp.Size = new System.Drawing.Size(118, 21);
            this.com_UpDown_MinTemp.Symbol = null;
            this.com_UpDown_MinTemp.TabIndex = 8;
            this.com_UpDown_MinTemp.ThousandsSeparator = true;
            this.com_UpDown_MinTemp.ValueType = TemperatureStandard.C;
            this.com_UpDown_MinTemp.ValueChanged += new System.EventHandler(this.com_UpDown_MinTemp_ValueChanged);
            // 
            // label_MinTemp_L10458
            // 
            this.label_MinTemp_L10458.AutoSize = true;
            this.label_MinTemp_L10458.Location = new System.Drawing.Point(15, 21);
            this.label_MinTemp_L10458.Name = "label_MinTemp_L10458";
            this.label_MinTemp_L10458.Size = new System.Drawing.Size(53, 12);
            this.label_MinTemp_L10458.TabIndex = 3;
            this.label_MinTemp_L10458.Text = "Min Temp";
            // 
            // label_MaxTemp_L10457
            // 
            this.label_MaxTemp_L10457.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_MaxTemp_L10457.AutoSize = true;
            this.label_MaxTemp_L10457.Location = new System.Drawing.Point(141, 22);
            this.label_MaxTemp_L10457.Name = "label_MaxTemp_L10457";
            this.label_MaxTemp_L10457.Size = new System.Drawing.Size(53, 12);
            this.label_MaxTemp_L10457.TabIndex = 3;
            this.label_MaxTemp_L10457.Text = "Max Temp";
            // 
            // com_UpDown_reflectionTemp
            // 
            this.com_UpDown_reflectionTemp.Amplification = 1;
            this.com_UpDown_reflectionTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.com_UpDown_reflectionTemp.DecimalPlaces = 1;
            this.com_UpDown_reflectionTemp.IsTempParameter = false;
            this.com_UpDown_reflectionTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_reflectionTemp.Location = new System.Drawing.Point(22, 273);
            this.com_UpDown_reflectionTemp.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.com_UpDown_reflectionTemp.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.com_UpDown_reflectionTemp.Name = "com_UpDown_reflectionTemp";
            this.com_UpDown_reflectionTemp.Size = new System.Drawing.Size(171, 21);
            this.com_UpDown_reflectionTemp.Symbol = null;
            this.com_UpDown_reflectionTemp.TabIndex = 6;
            this.com_UpDown_reflectionTemp.ThousandsSeparator = true;
            this.com_UpDown_reflectionTemp.ValueType = TemperatureStandard.C;
            // 
            // userC_GridView_emissivity
            // 
            this.userC_GridView_emissivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.userC_GridView_emissivity.fm = null;
            this.userC_GridView_emissivity.Location = new System.Drawing.Point(20, 20);
            this.userC_GridView_emissivity.Name = "userC_GridView_emissivity";
            this.userC_GridView_emissivity.Size = new System.Drawing.Size(173, 43);
            this.userC_GridView_emissivity.TabIndex = 1;
            // 
            // numericUpDown_distance
            // 
            this.numericUpDown_distance.Amplification = 1;
            this.numericUpDown_distance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_distance.DecimalPlaces = 1;
            this.numericUpDown_distance.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_distance.IsTempParameter = false;
            this.numericUpDown_distance.LengthType = LengthStandard.Meter;
            this.numericUpDown_distance.Location = new System.Drawing.Point(22, 88);
            this.numericUpDown_distance.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_distance.Name = "numericUpDown_distance";
            this.numericUpDown_distance.Size = new System.Drawing.Size(171, 21);
            this.numericUpDown_distance.Symbol = null;
            this.numericUpDown_distance.TabIndex = 2;
            this.numericUpDown_distance.ValueType = TemperatureStandard.Null;
            // 
            // numericUpDown_evn_temp
            // 
            this.numericUpDown_evn_temp.Amplification = 1;
            this.numericUpDown_evn_temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_evn_temp.DecimalPlaces = 1;
            this.numericUpDown_evn_temp.IsTempParameter = false;
            this.numericUpDown_evn_temp.LengthType = LengthStandard.Null;
            this.numericUpDown_evn_temp.Location = new System.Drawing.Point(22, 134);
            this.numericUpDown_evn_temp.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_evn_temp.Minimum = new decimal(new int[] { 999, 0, 0, -2147483648 });
            this.numericUpDown_evn_temp.Name = "numericUpDown_evn_temp";
            this.numericUpDown_evn_temp.Size = new System.Drawing.Size(171, 21);
            this.numericUpDown_evn_temp.Symbol = null;
            this.numericUpDown_evn_temp.TabIndex = 3;
            this.numericUpDown_evn_temp.ThousandsSeparator = true;
            this.numericUpDown_evn_temp.ValueType = TemperatureStandard.C;
            // 
            // com_Label_temparame_L0576
            // 
            this.com_Label_temparame_L0576.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_temparame_L0576.ForeColor = System.Drawing.SystemColors.ControlText;
            this.com_Label_temparame_L0576.Location = new System.Drawing.Point(3, 4);
            this.com_Label_temparame_L0576.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_Label_temparame_L0576.Name = "com_Label_temparame_L0576";
            this.com_Label_temparame_L0576.Size = new System.Drawing.Size(288, 15);
            this.com_Label_temparame_L0576.TabIndex = 15;
            this.com_Label_temparame_L0576.Text = "测温参数";
            // 
            // numericUpDown_temp_adjust
            // 
            this.numericUpDown_temp_adjust.Amplification = 1;
            this.numericUpDown_temp_adjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_temp_adjust.DecimalPlaces = 1;
            this.numericUpDown_temp_adjust.IsTempParameter = false;
            this.numericUpDown_temp_adjust.LengthType = LengthStandard.Null;
            this.numericUpDown_temp_adjust.Location = new System.Drawing.Point(22, 226);
            this.numericUpDown_temp_adjust.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDown_temp_adjust.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.numericUpDown_temp_adjust.Name = "numericUpDown_temp_adjust";
            this.numericUpDown_temp_adjust.Size = new System.Drawing.Size(171, 21);
            this.numericUpDown_temp_adjust.Symbol = null;
            this.numericUpDown_temp_adjust.TabIndex = 5;
            this.numericUpDown_temp_adjust.ThousandsSeparator = true;
            this.numericUpDown_temp_adjust.ValueType = TemperatureStandard.C;
            this.numericUpDown_temp_adjust.ValueChanged += new System.EventHandler(this.numericUpDown_temp_adjust_ValueChanged);
            // 
            // numericUpDown_humidity
            // 
            this.numericUpDown_humidity.Amplification = 1;
            this.numericUpDown_humidity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_humidity.IsTempParameter = true;
            this.numericUpDown_humidity.LengthType = LengthStandard.Null;
            this.numericUpDown_humidity.Location = new System.Drawing.Point(22, 180);
            this.numericUpDown_humidity.Name = "numericUpDown_humidity";
            this.numericUpDown_humidity.Size = new System.Drawing.Size(171, 21);
            this.numericUpDown_humidity.Symbol = "%";
            this.numericUpDown_humidity.TabIndex = 4;
            this.numericUpDown_humidity.ValueType = TemperatureStandard.Null;
            // 
            // UserC_TempParameterSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CGB_Temp_Calculation_Range_L20054);
            this.Controls.Add(this.com_UpDown_reflectionTemp);
            this.Controls.Add(this.label_reflectionTemp_L0246);
            this.Controls.Add(this.checkBox_applyGraph_L0938);
            this.Controls.Add(this.userC_GridView_emissivity);
            this.Controls.Add(this.numericUpDown_distance);
            this.Controls.Add(this.label_evn_temp_L0245);
            this.Controls.Add(this.numericUpDown_evn_temp);
            this.Controls.Add(this.label_distance_L0247);
            this.Controls.Add(this.label_humidity_L0263);
            this.Controls.Add(this.com_Label_temparame_L0576);
            this.Controls.Add(this.numericUpDown_temp_adjust);
            this.Controls.Add(this.button_default);
            this.Controls.Add(this.numericUpDown_humidity);
            this.Controls.Add(this.label_temp_adjust_L0264);
            this.Name = "UserC_TempParameterSet";
            this.Size = new System.Drawing.Size(301, 464);
            this.CGB_Temp_Calculation_Range_L20054.ResumeLayout(false);
            this.CGB_Temp_Calculation_Range_L20054.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MinTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MaxTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_MaxTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_MinTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_evn_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_adjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_evn_temp_L0245;
        private System.Windows.Forms.Label label_humidity_L0263;
        private System.Windows.Forms.Label label_temp_adjust_L0264;
        private System.Windows.Forms.Label label_distance_L0247;
        private MileRex.Component.Com_UpDown numericUpDown_distance;
        private MileRex.Component.Com_UpDown numericUpDown_temp_adjust;
        private MileRex.Component.Com_UpDown numericUpDown_evn_temp;
        private MileRex.Component.Com_UpDown numericUpDown_humidity;
        private System.Windows.Forms.Button button_default;
        private MileRex.Component.Com_LabelWithDivider com_Label_temparame_L0576;
        private System.Windows.Forms.CheckBox checkBox_applyGraph_L0938;
        public UserC_ComboboxGridView userC_GridView_emissivity;
        private MileRex.Component.Com_UpDown com_UpDown_reflectionTemp;
        private System.Windows.Forms.Label label_reflectionTemp_L0246;
        private MileRex.Component.CheckGroupBox CGB_Temp_Calculation_Range_L20054;
        private System.Windows.Forms.Label label_MaxTemp_L10457;
        private System.Windows.Forms.Label label_MinTemp_L10458;
        private MileRex.Component.Com_UpDown com_UpDown_MinTemp;
        private MileRex.Component.Com_UpDown com_UpDown_MaxTemp;
        private System.Windows.Forms.TrackBar trackBar_MinTemp;
        private System.Windows.Forms.TrackBar trackBar_MaxTemp;
    }
}
