namespace MileRex.UserControls.RealTimeRecord
{
    partial class UserC_Record_TempParameter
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
            this.components = new System.ComponentModel.Container();
            this.collapsiblePanel_tempParameter_L0949 = new MileRex.Component.CollapsiblePanel();
            this.label3_L0245 = new System.Windows.Forms.Label();
            this.label5_L0264 = new System.Windows.Forms.Label();
            this.numericUpDown_Temp_evn_temp = new MileRex.Component.Com_UpDown();
            this.numericUpDown_Temp_adjust = new MileRex.Component.Com_UpDown();
            this.numericUpDown_temp_humidity = new MileRex.Component.Com_UpDown();
            this.label4_L0263 = new System.Windows.Forms.Label();
            this.userC_Combobox_Emissivty = new UserC_ComboboxGridView();
            this.label6_L0247 = new System.Windows.Forms.Label();
            this.numericUpDown_temp_distance = new MileRex.Component.Com_UpDown();
            this.com_LabelWithDivider1 = new MileRex.Component.Com_LabelWithDivider();
            this.label_reflectionTemp_L0246 = new System.Windows.Forms.Label();
            this.com_UpDown_reflectionTemp = new MileRex.Component.Com_UpDown();
            this.collapsiblePanel_tempParameter_L0949.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Temp_evn_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Temp_adjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_humidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_distance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // collapsiblePanel_tempParameter_L0949
            // 
            this.collapsiblePanel_tempParameter_L0949.BackColor = System.Drawing.SystemColors.Control;
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.label_reflectionTemp_L0246);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.com_UpDown_reflectionTemp);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.label3_L0245);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.label5_L0264);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.numericUpDown_Temp_evn_temp);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.numericUpDown_Temp_adjust);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.numericUpDown_temp_humidity);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.label4_L0263);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.userC_Combobox_Emissivty);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.label6_L0247);
            this.collapsiblePanel_tempParameter_L0949.Controls.Add(this.numericUpDown_temp_distance);
            this.collapsiblePanel_tempParameter_L0949.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel_tempParameter_L0949.Image = null;
            this.collapsiblePanel_tempParameter_L0949.Location = new System.Drawing.Point(15, 3);
            this.collapsiblePanel_tempParameter_L0949.Name = "collapsiblePanel_tempParameter_L0949";
            this.collapsiblePanel_tempParameter_L0949.PanelState = MileRex.Component.PanelState.Expanded;
            this.collapsiblePanel_tempParameter_L0949.Size = new System.Drawing.Size(368, 162);
            this.collapsiblePanel_tempParameter_L0949.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel_tempParameter_L0949.TabIndex = 54;
            this.collapsiblePanel_tempParameter_L0949.TitleFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel_tempParameter_L0949.TitleFontColour = System.Drawing.Color.Black;
            this.collapsiblePanel_tempParameter_L0949.TitleText = "测温参数";
            this.collapsiblePanel_tempParameter_L0949.PanelStateChanged += new MileRex.Component.PanelStateChangedEventHandler(this.collapsiblePanel_tempParameter_PanelStateChanged);
            // 
            // label3_L0245
            // 
            this.label3_L0245.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3_L0245.AutoSize = true;
            this.label3_L0245.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3_L0245.Location = new System.Drawing.Point(11, 80);
            this.label3_L0245.Name = "label3_L0245";
            this.label3_L0245.Size = new System.Drawing.Size(53, 12);
            this.label3_L0245.TabIndex = 27;
            this.label3_L0245.Text = "环境温度";
            // 
            // label5_L0264
            // 
            this.label5_L0264.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5_L0264.AutoSize = true;
            this.label5_L0264.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5_L0264.Location = new System.Drawing.Point(11, 123);
            this.label5_L0264.Name = "label5_L0264";
            this.label5_L0264.Size = new System.Drawing.Size(53, 12);
            this.label5_L0264.TabIndex = 32;
            this.label5_L0264.Text = "温度校正";
            // 
            // numericUpDown_Temp_evn_temp
            // 
            this.numericUpDown_Temp_evn_temp.Amplification = 1;
            this.numericUpDown_Temp_evn_temp.DecimalPlaces = 1;
            this.numericUpDown_Temp_evn_temp.IsTempParameter = false;
            this.numericUpDown_Temp_evn_temp.LengthType = LengthStandard.Null;
            this.numericUpDown_Temp_evn_temp.Location = new System.Drawing.Point(14, 96);
            this.numericUpDown_Temp_evn_temp.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Temp_evn_temp.Minimum = new decimal(new int[] {
            273,
            0,
            0,
            -2147483648});
            this.numericUpDown_Temp_evn_temp.Name = "numericUpDown_Temp_evn_temp";
            this.numericUpDown_Temp_evn_temp.Size = new System.Drawing.Size(140, 21);
            this.numericUpDown_Temp_evn_temp.Symbol = null;
            this.numericUpDown_Temp_evn_temp.TabIndex = 30;
            this.numericUpDown_Temp_evn_temp.ValueType = TemperatureStandard.C;
            // 
            // numericUpDown_Temp_adjust
            // 
            this.numericUpDown_Temp_adjust.Amplification = 1;
            this.numericUpDown_Temp_adjust.DecimalPlaces = 1;
            this.numericUpDown_Temp_adjust.IsTempParameter = false;
            this.numericUpDown_Temp_adjust.LengthType = LengthStandard.Null;
            this.numericUpDown_Temp_adjust.Location = new System.Drawing.Point(14, 139);
            this.numericUpDown_Temp_adjust.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Temp_adjust.Minimum = new decimal(new int[] {
            273,
            0,
            0,
            -2147483648});
            this.numericUpDown_Temp_adjust.Name = "numericUpDown_Temp_adjust";
            this.numericUpDown_Temp_adjust.Size = new System.Drawing.Size(140, 21);
            this.numericUpDown_Temp_adjust.Symbol = null;
            this.numericUpDown_Temp_adjust.TabIndex = 26;
            this.numericUpDown_Temp_adjust.ThousandsSeparator = true;
            this.numericUpDown_Temp_adjust.ValueType = TemperatureStandard.C;
            // 
            // numericUpDown_temp_humidity
            // 
            this.numericUpDown_temp_humidity.Amplification = 1;
            this.numericUpDown_temp_humidity.IsTempParameter = false;
            this.numericUpDown_temp_humidity.LengthType = LengthStandard.Null;
            this.numericUpDown_temp_humidity.Location = new System.Drawing.Point(201, 96);
            this.numericUpDown_temp_humidity.Name = "numericUpDown_temp_humidity";
            this.numericUpDown_temp_humidity.Size = new System.Drawing.Size(140, 21);
            this.numericUpDown_temp_humidity.Symbol = " %";
            this.numericUpDown_temp_humidity.TabIndex = 28;
            this.numericUpDown_temp_humidity.ValueType = TemperatureStandard.Null;
            // 
            // label4_L0263
            // 
            this.label4_L0263.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4_L0263.AutoSize = true;
            this.label4_L0263.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4_L0263.Location = new System.Drawing.Point(199, 80);
            this.label4_L0263.Name = "label4_L0263";
            this.label4_L0263.Size = new System.Drawing.Size(29, 12);
            this.label4_L0263.TabIndex = 31;
            this.label4_L0263.Text = "湿度";
            // 
            // userC_Combobox_Emissivty
            // 
            this.userC_Combobox_Emissivty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userC_Combobox_Emissivty.fm = null;
            this.userC_Combobox_Emissivty.Location = new System.Drawing.Point(12, 29);
            this.userC_Combobox_Emissivty.Name = "userC_Combobox_Emissivty";
            this.userC_Combobox_Emissivty.Size = new System.Drawing.Size(142, 43);
            this.userC_Combobox_Emissivty.TabIndex = 35;
            // 
            // label6_L0247
            // 
            this.label6_L0247.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6_L0247.AutoSize = true;
            this.label6_L0247.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6_L0247.Location = new System.Drawing.Point(198, 33);
            this.label6_L0247.Name = "label6_L0247";
            this.label6_L0247.Size = new System.Drawing.Size(29, 12);
            this.label6_L0247.TabIndex = 33;
            this.label6_L0247.Text = "距离";
            // 
            // numericUpDown_temp_distance
            // 
            this.numericUpDown_temp_distance.Amplification = 1;
            this.numericUpDown_temp_distance.IsTempParameter = false;
            this.numericUpDown_temp_distance.LengthType = LengthStandard.Null;
            this.numericUpDown_temp_distance.Location = new System.Drawing.Point(201, 49);
            this.numericUpDown_temp_distance.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_temp_distance.Name = "numericUpDown_temp_distance";
            this.numericUpDown_temp_distance.Size = new System.Drawing.Size(140, 21);
            this.numericUpDown_temp_distance.Symbol = " m";
            this.numericUpDown_temp_distance.TabIndex = 29;
            this.numericUpDown_temp_distance.ValueType = TemperatureStandard.Null;
            // 
            // com_LabelWithDivider1
            // 
            this.com_LabelWithDivider1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.com_LabelWithDivider1.Location = new System.Drawing.Point(0, 170);
            this.com_LabelWithDivider1.Name = "com_LabelWithDivider1";
            this.com_LabelWithDivider1.Size = new System.Drawing.Size(398, 3);
            this.com_LabelWithDivider1.TabIndex = 60;
            // 
            // label_reflectionTemp_L0246
            // 
            this.label_reflectionTemp_L0246.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_reflectionTemp_L0246.AutoSize = true;
            this.label_reflectionTemp_L0246.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_reflectionTemp_L0246.Location = new System.Drawing.Point(198, 123);
            this.label_reflectionTemp_L0246.Name = "label_reflectionTemp_L0246";
            this.label_reflectionTemp_L0246.Size = new System.Drawing.Size(53, 12);
            this.label_reflectionTemp_L0246.TabIndex = 69;
            this.label_reflectionTemp_L0246.Text = "反射温度";
            this.label_reflectionTemp_L0246.Visible = false;
            // 
            // com_UpDown_reflectionTemp
            // 
            this.com_UpDown_reflectionTemp.Amplification = 1;
            this.com_UpDown_reflectionTemp.IsTempParameter = false;
            this.com_UpDown_reflectionTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_reflectionTemp.Location = new System.Drawing.Point(200, 139);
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
            this.com_UpDown_reflectionTemp.Size = new System.Drawing.Size(140, 21);
            this.com_UpDown_reflectionTemp.Symbol = "";
            this.com_UpDown_reflectionTemp.TabIndex = 68;
            this.com_UpDown_reflectionTemp.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.com_UpDown_reflectionTemp.ValueType = TemperatureStandard.C;
            this.com_UpDown_reflectionTemp.Visible = false;
            // 
            // UserC_Record_TempParameter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.collapsiblePanel_tempParameter_L0949);
            this.Controls.Add(this.com_LabelWithDivider1);
            this.Name = "UserC_Record_TempParameter";
            this.Size = new System.Drawing.Size(398, 173);
            this.collapsiblePanel_tempParameter_L0949.ResumeLayout(false);
            this.collapsiblePanel_tempParameter_L0949.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Temp_evn_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Temp_adjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_humidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).EndInit();
            this.ResumeLayout(false);

        }

        private MileRex.Component.CollapsiblePanel collapsiblePanel_tempParameter_L0949;
        private System.Windows.Forms.Label label5_L0264;
        private MileRex.Component.Com_UpDown numericUpDown_temp_humidity;
        private MileRex.Component.Com_UpDown numericUpDown_Temp_evn_temp;
        private System.Windows.Forms.Label label4_L0263;
        private System.Windows.Forms.Label label3_L0245;
        private System.Windows.Forms.Label label6_L0247;
        private MileRex.Component.Com_UpDown numericUpDown_Temp_adjust;
        private MileRex.Component.Com_UpDown numericUpDown_temp_distance;
        private UserC_ComboboxGridView userC_Combobox_Emissivty;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider1;
        private System.Windows.Forms.Label label_reflectionTemp_L0246;
        private MileRex.Component.Com_UpDown com_UpDown_reflectionTemp;
    }
}
