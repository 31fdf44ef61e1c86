namespace MileRex.UserControls.Vidzard.Panel_Right
{
    partial class UserC_IrImageInfo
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
            this.com_LabelWithDivider_BaseInfo_L0805 = new MileRex.Component.Com_LabelWithDivider();
            this.com_LabelWithDivider_GraphInfo_L0042 = new MileRex.Component.Com_LabelWithDivider();
            this.button_apply_L0630 = new System.Windows.Forms.Button();
            this.label_resolution_wizard_L0815 = new System.Windows.Forms.Label();
            this.label_filePath_wizard_L0287 = new System.Windows.Forms.Label();
            this.label_snapdate_wizard_L0363 = new System.Windows.Forms.Label();
            this.textBox_ResolutionContent = new System.Windows.Forms.TextBox();
            this.comboBox_charts_Wizard = new System.Windows.Forms.ComboBox();
            this.label_SN_L0816 = new System.Windows.Forms.Label();
            this.textBox_SNContent = new System.Windows.Forms.TextBox();
            this.textBox_SnapDateContent = new System.Windows.Forms.TextBox();
            this.groupBox_tempParameter_L0949 = new System.Windows.Forms.GroupBox();
            this.label_reflectionTemp_L0246 = new System.Windows.Forms.Label();
            this.com_UpDown_reflectionTemp = new MileRex.Component.Com_UpDown();
            this.label_humidity_L0263 = new System.Windows.Forms.Label();
            this.label_evn_temp_L0245 = new System.Windows.Forms.Label();
            this.label_distance1_L0247 = new System.Windows.Forms.Label();
            this.label_temp_adjust_L0264 = new System.Windows.Forms.Label();
            this.numericUpDown_evn_temp = new MileRex.Component.Com_UpDown();
            this.numericUpDown_distance = new MileRex.Component.Com_UpDown();
            this.numericUpDown_humidity = new MileRex.Component.Com_UpDown();
            this.numericUpDown_temp_adjust = new MileRex.Component.Com_UpDown();
            this.groupBox_temp_L0296 = new System.Windows.Forms.GroupBox();
            this.textBox_maxTemp = new System.Windows.Forms.TextBox();
            this.textBox_minTemp = new System.Windows.Forms.TextBox();
            this.textBox_avgTemp = new System.Windows.Forms.TextBox();
            this.label_avgTemp_L08303 = new System.Windows.Forms.Label();
            this.label_minTemp_L08302 = new System.Windows.Forms.Label();
            this.label_maxTemp_L08301 = new System.Windows.Forms.Label();
            this.textBox_description = new System.Windows.Forms.TextBox();
            this.label_description_L01361 = new System.Windows.Forms.Label();
            this.textBox_FilePathContent = new MileRex.Component.Com_textBox_scriptDisplay();
            this.tabControl_wizardFileInfo_L20012 = new System.Windows.Forms.TabControl();
            this.tabPage_FileInfo_L20031 = new System.Windows.Forms.TabPage();
            this.textBox_MedelContent = new System.Windows.Forms.TextBox();
            this.label_Model_L0545 = new System.Windows.Forms.Label();
            this.tabPage_desc_L20030 = new System.Windows.Forms.TabPage();
            this.userC_FileDescription = new UserC_FileDescription();
            this.textBox_Emissivity = new System.Windows.Forms.TextBox();
            this.textBox_AmbientTemp = new System.Windows.Forms.TextBox();
            this.textBox_RelativeHumidity = new System.Windows.Forms.TextBox();
            this.textBox_TempCorrection = new System.Windows.Forms.TextBox();
            this.textBox_Distance = new System.Windows.Forms.TextBox();
            this.label_TempCorrection_L0264 = new System.Windows.Forms.Label();
            this.label_Distance_L0247 = new System.Windows.Forms.Label();
            this.label_RelativeHumidity_L0263 = new System.Windows.Forms.Label();
            this.label_AmbientTemp_L0245 = new System.Windows.Forms.Label();
            this.label_Emissivity_L0260 = new System.Windows.Forms.Label();
            this.groupBox_imageInfo_L20012 = new System.Windows.Forms.GroupBox();
            this.userC_GridView_emissivity = new UserC_ComboboxGridView();
            this.groupBox_tempParameter_L0949.SuspendLayout();
            this.groupBox_temp_L0296.SuspendLayout();
            this.tabControl_wizardFileInfo_L20012.SuspendLayout();
            this.tabPage_FileInfo_L20031.SuspendLayout();
            this.tabPage_desc_L20030.SuspendLayout();
            this.groupBox_imageInfo_L20012.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_evn_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_adjust)).BeginInit();
            this.SuspendLayout();
            // 
            // com_LabelWithDivider_BaseInfo_L0805
            // 
            this.com_LabelWithDivider_BaseInfo_L0805.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider_BaseInfo_L0805.ForeColor = System.Drawing.SystemColors.Highlight;
            this.com_LabelWithDivider_BaseInfo_L0805.Location = new System.Drawing.Point(6, 5);
            this.com_LabelWithDivider_BaseInfo_L0805.Name = "com_LabelWithDivider_BaseInfo_L0805";
            this.com_LabelWithDivider_BaseInfo_L0805.Size = new System.Drawing.Size(300, 18);
            this.com_LabelWithDivider_BaseInfo_L0805.TabIndex = 0;
            this.com_LabelWithDivider_BaseInfo_L0805.Text = "Base Info";
            // 
            // com_LabelWithDivider_GraphInfo_L0042
            // 
            this.com_LabelWithDivider_GraphInfo_L0042.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider_GraphInfo_L0042.BackColor = System.Drawing.SystemColors.Control;
            this.com_LabelWithDivider_GraphInfo_L0042.ForeColor = System.Drawing.SystemColors.Highlight;
            this.com_LabelWithDivider_GraphInfo_L0042.Location = new System.Drawing.Point(5, 141);
            this.com_LabelWithDivider_GraphInfo_L0042.Name = "com_LabelWithDivider_GraphInfo_L0042";
            this.com_LabelWithDivider_GraphInfo_L0042.Size = new System.Drawing.Size(301, 18);
            this.com_LabelWithDivider_GraphInfo_L0042.TabIndex = 0;
            this.com_LabelWithDivider_GraphInfo_L0042.Text = "Tools";
            // 
            // button_apply_L0630
            // 
            this.button_apply_L0630.Location = new System.Drawing.Point(225, 342);
            this.button_apply_L0630.Name = "button_apply_L0630";
            this.button_apply_L0630.Size = new System.Drawing.Size(75, 23);
            this.button_apply_L0630.TabIndex = 21;
            this.button_apply_L0630.Text = "应用";
            this.button_apply_L0630.UseVisualStyleBackColor = true;
            this.button_apply_L0630.Click += new System.EventHandler(this.button_apply_L0630_Click);
            // 
            // label_resolution_wizard_L0815
            // 
            this.label_resolution_wizard_L0815.AutoEllipsis = true;
            this.label_resolution_wizard_L0815.Location = new System.Drawing.Point(10, 67);
            this.label_resolution_wizard_L0815.Name = "label_resolution_wizard_L0815";
            this.label_resolution_wizard_L0815.Size = new System.Drawing.Size(110, 24);
            this.label_resolution_wizard_L0815.TabIndex = 1;
            this.label_resolution_wizard_L0815.Text = "Resolution";
            // 
            // label_filePath_wizard_L0287
            // 
            this.label_filePath_wizard_L0287.AutoEllipsis = true;
            this.label_filePath_wizard_L0287.Location = new System.Drawing.Point(11, 21);
            this.label_filePath_wizard_L0287.Name = "label_filePath_wizard_L0287";
            this.label_filePath_wizard_L0287.Size = new System.Drawing.Size(112, 15);
            this.label_filePath_wizard_L0287.TabIndex = 1;
            this.label_filePath_wizard_L0287.Text = "File Path";
            // 
            // label_snapdate_wizard_L0363
            // 
            this.label_snapdate_wizard_L0363.AutoEllipsis = true;
            this.label_snapdate_wizard_L0363.CausesValidation = false;
            this.label_snapdate_wizard_L0363.Location = new System.Drawing.Point(11, 44);
            this.label_snapdate_wizard_L0363.Name = "label_snapdate_wizard_L0363";
            this.label_snapdate_wizard_L0363.Size = new System.Drawing.Size(110, 24);
            this.label_snapdate_wizard_L0363.TabIndex = 1;
            this.label_snapdate_wizard_L0363.Text = "Snap Date";
            // 
            // textBox_ResolutionContent
            // 
            this.textBox_ResolutionContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ResolutionContent.Location = new System.Drawing.Point(129, 67);
            this.textBox_ResolutionContent.Name = "textBox_ResolutionContent";
            this.textBox_ResolutionContent.ReadOnly = true;
            this.textBox_ResolutionContent.Size = new System.Drawing.Size(180, 21);
            this.textBox_ResolutionContent.TabIndex = 14;
            // 
            // comboBox_charts_Wizard
            // 
            this.comboBox_charts_Wizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_charts_Wizard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_charts_Wizard.FormattingEnabled = true;
            this.comboBox_charts_Wizard.Location = new System.Drawing.Point(17, 162);
            this.comboBox_charts_Wizard.Name = "comboBox_charts_Wizard";
            this.comboBox_charts_Wizard.Size = new System.Drawing.Size(292, 20);
            this.comboBox_charts_Wizard.TabIndex = 2;
            this.comboBox_charts_Wizard.SelectedIndexChanged += new System.EventHandler(this.comboBox_charts_SelectedIndexChanged);
            this.comboBox_charts_Wizard.DropDown += new System.EventHandler(this.comboBox_charts_Wizard_DropDown);
            // 
            // label_SN_L0816
            // 
            this.label_SN_L0816.AutoEllipsis = true;
            this.label_SN_L0816.Location = new System.Drawing.Point(11, 93);
            this.label_SN_L0816.Name = "label_SN_L0816";
            this.label_SN_L0816.Size = new System.Drawing.Size(110, 24);
            this.label_SN_L0816.TabIndex = 1;
            this.label_SN_L0816.Text = "SN";
            // 
            // textBox_SNContent
            // 
            this.textBox_SNContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SNContent.Location = new System.Drawing.Point(129, 93);
            this.textBox_SNContent.Name = "textBox_SNContent";
            this.textBox_SNContent.ReadOnly = true;
            this.textBox_SNContent.Size = new System.Drawing.Size(180, 21);
            this.textBox_SNContent.TabIndex = 12;
            // 
            // textBox_SnapDateContent
            // 
            this.textBox_SnapDateContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SnapDateContent.Location = new System.Drawing.Point(129, 44);
            this.textBox_SnapDateContent.Name = "textBox_SnapDateContent";
            this.textBox_SnapDateContent.ReadOnly = true;
            this.textBox_SnapDateContent.Size = new System.Drawing.Size(180, 21);
            this.textBox_SnapDateContent.TabIndex = 9;
            // 
            // groupBox_tempParameter_L0949
            // 
            this.groupBox_tempParameter_L0949.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_tempParameter_L0949.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_tempParameter_L0949.Controls.Add(this.label_reflectionTemp_L0246);
            this.groupBox_tempParameter_L0949.Controls.Add(this.com_UpDown_reflectionTemp);
            this.groupBox_tempParameter_L0949.Controls.Add(this.label_humidity_L0263);
            this.groupBox_tempParameter_L0949.Controls.Add(this.label_evn_temp_L0245);
            this.groupBox_tempParameter_L0949.Controls.Add(this.label_distance1_L0247);
            this.groupBox_tempParameter_L0949.Controls.Add(this.label_temp_adjust_L0264);
            this.groupBox_tempParameter_L0949.Controls.Add(this.numericUpDown_evn_temp);
            this.groupBox_tempParameter_L0949.Controls.Add(this.userC_GridView_emissivity);
            this.groupBox_tempParameter_L0949.Controls.Add(this.numericUpDown_humidity);
            this.groupBox_tempParameter_L0949.Controls.Add(this.numericUpDown_distance);
            this.groupBox_tempParameter_L0949.Controls.Add(this.numericUpDown_temp_adjust);
            this.groupBox_tempParameter_L0949.Location = new System.Drawing.Point(8, 347);
            this.groupBox_tempParameter_L0949.Name = "groupBox_tempParameter_L0949";
            this.groupBox_tempParameter_L0949.Size = new System.Drawing.Size(302, 184);
            this.groupBox_tempParameter_L0949.TabIndex = 4;
            this.groupBox_tempParameter_L0949.TabStop = false;
            this.groupBox_tempParameter_L0949.Text = "Temp Parameter";
            // 
            // label_reflectionTemp_L0246
            // 
            this.label_reflectionTemp_L0246.AutoEllipsis = true;
            this.label_reflectionTemp_L0246.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_reflectionTemp_L0246.Location = new System.Drawing.Point(5, 161);
            this.label_reflectionTemp_L0246.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_reflectionTemp_L0246.Name = "label_reflectionTemp_L0246";
            this.label_reflectionTemp_L0246.Size = new System.Drawing.Size(127, 23);
            this.label_reflectionTemp_L0246.TabIndex = 32;
            this.label_reflectionTemp_L0246.Text = "反射温度";
            this.label_reflectionTemp_L0246.Visible = false;
            // 
            // com_UpDown_reflectionTemp
            // 
            this.com_UpDown_reflectionTemp.Amplification = 1;
            this.com_UpDown_reflectionTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_UpDown_reflectionTemp.DecimalPlaces = 1;
            this.com_UpDown_reflectionTemp.IsTempParameter = false;
            this.com_UpDown_reflectionTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_reflectionTemp.Location = new System.Drawing.Point(152, 161);
            this.com_UpDown_reflectionTemp.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.com_UpDown_reflectionTemp.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.com_UpDown_reflectionTemp.Name = "com_UpDown_reflectionTemp";
            this.com_UpDown_reflectionTemp.Size = new System.Drawing.Size(141, 21);
            this.com_UpDown_reflectionTemp.Symbol = null;
            this.com_UpDown_reflectionTemp.TabIndex = 31;
            this.com_UpDown_reflectionTemp.ThousandsSeparator = true;
            this.com_UpDown_reflectionTemp.ValueType = TemperatureStandard.C;
            this.com_UpDown_reflectionTemp.Visible = false;
            // 
            // label_humidity_L0263
            // 
            this.label_humidity_L0263.AutoEllipsis = true;
            this.label_humidity_L0263.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_humidity_L0263.Location = new System.Drawing.Point(5, 112);
            this.label_humidity_L0263.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_humidity_L0263.Name = "label_humidity_L0263";
            this.label_humidity_L0263.Size = new System.Drawing.Size(127, 23);
            this.label_humidity_L0263.TabIndex = 26;
            this.label_humidity_L0263.Text = "湿度";
            // 
            // label_evn_temp_L0245
            // 
            this.label_evn_temp_L0245.AutoEllipsis = true;
            this.label_evn_temp_L0245.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_evn_temp_L0245.Location = new System.Drawing.Point(5, 88);
            this.label_evn_temp_L0245.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_evn_temp_L0245.Name = "label_evn_temp_L0245";
            this.label_evn_temp_L0245.Size = new System.Drawing.Size(145, 23);
            this.label_evn_temp_L0245.TabIndex = 24;
            this.label_evn_temp_L0245.Text = "环境温度";
            // 
            // label_distance1_L0247
            // 
            this.label_distance1_L0247.AutoEllipsis = true;
            this.label_distance1_L0247.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_distance1_L0247.Location = new System.Drawing.Point(5, 64);
            this.label_distance1_L0247.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_distance1_L0247.Name = "label_distance1_L0247";
            this.label_distance1_L0247.Size = new System.Drawing.Size(127, 23);
            this.label_distance1_L0247.TabIndex = 29;
            this.label_distance1_L0247.Text = "距离";
            // 
            // label_temp_adjust_L0264
            // 
            this.label_temp_adjust_L0264.AutoEllipsis = true;
            this.label_temp_adjust_L0264.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_temp_adjust_L0264.Location = new System.Drawing.Point(4, 136);
            this.label_temp_adjust_L0264.Margin = new System.Windows.Forms.Padding(3, 5, 3, 2);
            this.label_temp_adjust_L0264.Name = "label_temp_adjust_L0264";
            this.label_temp_adjust_L0264.Size = new System.Drawing.Size(127, 23);
            this.label_temp_adjust_L0264.TabIndex = 28;
            this.label_temp_adjust_L0264.Text = "温度校正";
            // 
            // numericUpDown_evn_temp
            // 
            this.numericUpDown_evn_temp.Amplification = 1;
            this.numericUpDown_evn_temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_evn_temp.DecimalPlaces = 1;
            this.numericUpDown_evn_temp.IsTempParameter = false;
            this.numericUpDown_evn_temp.LengthType = LengthStandard.Null;
            this.numericUpDown_evn_temp.Location = new System.Drawing.Point(152, 88);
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
            this.numericUpDown_evn_temp.Size = new System.Drawing.Size(141, 21);
            this.numericUpDown_evn_temp.Symbol = null;
            this.numericUpDown_evn_temp.TabIndex = 22;
            this.numericUpDown_evn_temp.ThousandsSeparator = true;
            this.numericUpDown_evn_temp.ValueType = TemperatureStandard.C;
            // 
            // numericUpDown_distance
            // 
            this.numericUpDown_distance.Amplification = 1;
            this.numericUpDown_distance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_distance.DecimalPlaces = 1;
            this.numericUpDown_distance.IsTempParameter = false;
            this.numericUpDown_distance.LengthType = LengthStandard.Meter;
            this.numericUpDown_distance.Location = new System.Drawing.Point(152, 64);
            this.numericUpDown_distance.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_distance.Name = "numericUpDown_distance";
            this.numericUpDown_distance.Size = new System.Drawing.Size(141, 21);
            this.numericUpDown_distance.Symbol = null;
            this.numericUpDown_distance.TabIndex = 25;
            this.numericUpDown_distance.ValueType = TemperatureStandard.Null;
            // 
            // numericUpDown_humidity
            // 
            this.numericUpDown_humidity.Amplification = 1;
            this.numericUpDown_humidity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_humidity.IsTempParameter = true;
            this.numericUpDown_humidity.LengthType = LengthStandard.Null;
            this.numericUpDown_humidity.Location = new System.Drawing.Point(152, 112);
            this.numericUpDown_humidity.Name = "numericUpDown_humidity";
            this.numericUpDown_humidity.Size = new System.Drawing.Size(141, 21);
            this.numericUpDown_humidity.Symbol = "%";
            this.numericUpDown_humidity.TabIndex = 23;
            this.numericUpDown_humidity.ValueType = TemperatureStandard.Null;
            // 
            // numericUpDown_temp_adjust
            // 
            this.numericUpDown_temp_adjust.Amplification = 1;
            this.numericUpDown_temp_adjust.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_temp_adjust.DecimalPlaces = 1;
            this.numericUpDown_temp_adjust.IsTempParameter = false;
            this.numericUpDown_temp_adjust.LengthType = LengthStandard.Null;
            this.numericUpDown_temp_adjust.Location = new System.Drawing.Point(152, 136);
            this.numericUpDown_temp_adjust.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_temp_adjust.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.numericUpDown_temp_adjust.Name = "numericUpDown_temp_adjust";
            this.numericUpDown_temp_adjust.Size = new System.Drawing.Size(141, 21);
            this.numericUpDown_temp_adjust.Symbol = null;
            this.numericUpDown_temp_adjust.TabIndex = 27;
            this.numericUpDown_temp_adjust.ThousandsSeparator = true;
            this.numericUpDown_temp_adjust.ValueType = TemperatureStandard.C;
            // 
            // groupBox_temp_L0296
            // 
            this.groupBox_temp_L0296.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_temp_L0296.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_temp_L0296.Controls.Add(this.textBox_maxTemp);
            this.groupBox_temp_L0296.Controls.Add(this.textBox_minTemp);
            this.groupBox_temp_L0296.Controls.Add(this.textBox_avgTemp);
            this.groupBox_temp_L0296.Controls.Add(this.label_avgTemp_L08303);
            this.groupBox_temp_L0296.Controls.Add(this.label_minTemp_L08302);
            this.groupBox_temp_L0296.Controls.Add(this.label_maxTemp_L08301);
            this.groupBox_temp_L0296.Location = new System.Drawing.Point(6, 249);
            this.groupBox_temp_L0296.Name = "groupBox_temp_L0296";
            this.groupBox_temp_L0296.Size = new System.Drawing.Size(304, 86);
            this.groupBox_temp_L0296.TabIndex = 3;
            this.groupBox_temp_L0296.TabStop = false;
            this.groupBox_temp_L0296.Text = "Temp";
            // 
            // textBox_maxTemp
            // 
            this.textBox_maxTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_maxTemp.Location = new System.Drawing.Point(139, 14);
            this.textBox_maxTemp.Name = "textBox_maxTemp";
            this.textBox_maxTemp.ReadOnly = true;
            this.textBox_maxTemp.Size = new System.Drawing.Size(156, 21);
            this.textBox_maxTemp.TabIndex = 23;
            // 
            // textBox_minTemp
            // 
            this.textBox_minTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_minTemp.Location = new System.Drawing.Point(139, 60);
            this.textBox_minTemp.Name = "textBox_minTemp";
            this.textBox_minTemp.ReadOnly = true;
            this.textBox_minTemp.Size = new System.Drawing.Size(156, 21);
            this.textBox_minTemp.TabIndex = 22;
            // 
            // textBox_avgTemp
            // 
            this.textBox_avgTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_avgTemp.Location = new System.Drawing.Point(139, 37);
            this.textBox_avgTemp.Name = "textBox_avgTemp";
            this.textBox_avgTemp.ReadOnly = true;
            this.textBox_avgTemp.Size = new System.Drawing.Size(156, 21);
            this.textBox_avgTemp.TabIndex = 21;
            // 
            // label_avgTemp_L08303
            // 
            this.label_avgTemp_L08303.AutoEllipsis = true;
            this.label_avgTemp_L08303.Location = new System.Drawing.Point(10, 43);
            this.label_avgTemp_L08303.Name = "label_avgTemp_L08303";
            this.label_avgTemp_L08303.Size = new System.Drawing.Size(123, 15);
            this.label_avgTemp_L08303.TabIndex = 0;
            this.label_avgTemp_L08303.Text = "Avg.Temp";
            // 
            // label_minTemp_L08302
            // 
            this.label_minTemp_L08302.AutoEllipsis = true;
            this.label_minTemp_L08302.Location = new System.Drawing.Point(11, 65);
            this.label_minTemp_L08302.Name = "label_minTemp_L08302";
            this.label_minTemp_L08302.Size = new System.Drawing.Size(123, 15);
            this.label_minTemp_L08302.TabIndex = 0;
            this.label_minTemp_L08302.Text = "Min Temp";
            // 
            // label_maxTemp_L08301
            // 
            this.label_maxTemp_L08301.AutoEllipsis = true;
            this.label_maxTemp_L08301.Location = new System.Drawing.Point(10, 22);
            this.label_maxTemp_L08301.Name = "label_maxTemp_L08301";
            this.label_maxTemp_L08301.Size = new System.Drawing.Size(123, 15);
            this.label_maxTemp_L08301.TabIndex = 0;
            this.label_maxTemp_L08301.Text = "Max Temp";
            // 
            // textBox_description
            // 
            this.textBox_description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_description.Location = new System.Drawing.Point(19, 206);
            this.textBox_description.Multiline = true;
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.Size = new System.Drawing.Size(292, 36);
            this.textBox_description.TabIndex = 5;
            this.textBox_description.TextChanged += new System.EventHandler(this.textBox_description_TextChanged);
            // 
            // label_description_L01361
            // 
            this.label_description_L01361.AutoSize = true;
            this.label_description_L01361.Location = new System.Drawing.Point(18, 191);
            this.label_description_L01361.Name = "label_description_L01361";
            this.label_description_L01361.Size = new System.Drawing.Size(71, 12);
            this.label_description_L01361.TabIndex = 6;
            this.label_description_L01361.Text = "Descritpion";
            // 
            // textBox_FilePathContent
            // 
            this.textBox_FilePathContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FilePathContent.Location = new System.Drawing.Point(129, 21);
            this.textBox_FilePathContent.Name = "textBox_FilePathContent";
            this.textBox_FilePathContent.ReadOnly = true;
            this.textBox_FilePathContent.Size = new System.Drawing.Size(180, 21);
            this.textBox_FilePathContent.TabIndex = 15;
            this.textBox_FilePathContent.TextShowed = true;
            // 
            // tabControl_wizardFileInfo_L20012
            // 
            this.tabControl_wizardFileInfo_L20012.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_wizardFileInfo_L20012.Controls.Add(this.tabPage_FileInfo_L20031);
            this.tabControl_wizardFileInfo_L20012.Controls.Add(this.tabPage_desc_L20030);
            this.tabControl_wizardFileInfo_L20012.Location = new System.Drawing.Point(0, 0);
            this.tabControl_wizardFileInfo_L20012.Name = "tabControl_wizardFileInfo_L20012";
            this.tabControl_wizardFileInfo_L20012.SelectedIndex = 0;
            this.tabControl_wizardFileInfo_L20012.Size = new System.Drawing.Size(322, 563);
            this.tabControl_wizardFileInfo_L20012.TabIndex = 1;
            // 
            // tabPage_FileInfo_L20031
            // 
            this.tabPage_FileInfo_L20031.AutoScroll = true;
            this.tabPage_FileInfo_L20031.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_FileInfo_L20031.Controls.Add(this.label_filePath_wizard_L0287);
            this.tabPage_FileInfo_L20031.Controls.Add(this.textBox_MedelContent);
            this.tabPage_FileInfo_L20031.Controls.Add(this.button_apply_L0630);
            this.tabPage_FileInfo_L20031.Controls.Add(this.groupBox_temp_L0296);
            this.tabPage_FileInfo_L20031.Controls.Add(this.com_LabelWithDivider_GraphInfo_L0042);
            this.tabPage_FileInfo_L20031.Controls.Add(this.label_resolution_wizard_L0815);
            this.tabPage_FileInfo_L20031.Controls.Add(this.label_SN_L0816);
            this.tabPage_FileInfo_L20031.Controls.Add(this.comboBox_charts_Wizard);
            this.tabPage_FileInfo_L20031.Controls.Add(this.groupBox_tempParameter_L0949);
            this.tabPage_FileInfo_L20031.Controls.Add(this.textBox_description);
            this.tabPage_FileInfo_L20031.Controls.Add(this.textBox_FilePathContent);
            this.tabPage_FileInfo_L20031.Controls.Add(this.label_description_L01361);
            this.tabPage_FileInfo_L20031.Controls.Add(this.textBox_ResolutionContent);
            this.tabPage_FileInfo_L20031.Controls.Add(this.textBox_SnapDateContent);
            this.tabPage_FileInfo_L20031.Controls.Add(this.textBox_SNContent);
            this.tabPage_FileInfo_L20031.Controls.Add(this.com_LabelWithDivider_BaseInfo_L0805);
            this.tabPage_FileInfo_L20031.Controls.Add(this.label_Model_L0545);
            this.tabPage_FileInfo_L20031.Controls.Add(this.label_snapdate_wizard_L0363);
            this.tabPage_FileInfo_L20031.Location = new System.Drawing.Point(4, 22);
            this.tabPage_FileInfo_L20031.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_FileInfo_L20031.Name = "tabPage_FileInfo_L20031";
            this.tabPage_FileInfo_L20031.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_FileInfo_L20031.Size = new System.Drawing.Size(314, 537);
            this.tabPage_FileInfo_L20031.TabIndex = 0;
            this.tabPage_FileInfo_L20031.Text = "File Info";
            // 
            // textBox_MedelContent
            // 
            this.textBox_MedelContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_MedelContent.Location = new System.Drawing.Point(129, 119);
            this.textBox_MedelContent.Name = "textBox_MedelContent";
            this.textBox_MedelContent.ReadOnly = true;
            this.textBox_MedelContent.Size = new System.Drawing.Size(180, 21);
            this.textBox_MedelContent.TabIndex = 23;
            // 
            // label_Model_L0545
            // 
            this.label_Model_L0545.AutoEllipsis = true;
            this.label_Model_L0545.Location = new System.Drawing.Point(11, 119);
            this.label_Model_L0545.Name = "label_Model_L0545";
            this.label_Model_L0545.Size = new System.Drawing.Size(110, 15);
            this.label_Model_L0545.TabIndex = 22;
            this.label_Model_L0545.Text = "Model";
            // 
            // tabPage_desc_L20030
            // 
            this.tabPage_desc_L20030.AutoScroll = true;
            this.tabPage_desc_L20030.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_desc_L20030.Controls.Add(this.userC_FileDescription);
            this.tabPage_desc_L20030.Location = new System.Drawing.Point(4, 22);
            this.tabPage_desc_L20030.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_desc_L20030.Name = "tabPage_desc_L20030";
            this.tabPage_desc_L20030.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_desc_L20030.Size = new System.Drawing.Size(314, 537);
            this.tabPage_desc_L20030.TabIndex = 1;
            this.tabPage_desc_L20030.Text = "Description";
            this.tabPage_desc_L20030.UseVisualStyleBackColor = true;
            // 
            // userC_FileDescription
            // 
            this.userC_FileDescription.AutoScroll = true;
            this.userC_FileDescription.BackColor = System.Drawing.SystemColors.Control;
            this.userC_FileDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userC_FileDescription.fm = null;
            this.userC_FileDescription.Location = new System.Drawing.Point(3, 3);
            this.userC_FileDescription.Name = "userC_FileDescription";
            this.userC_FileDescription.Size = new System.Drawing.Size(308, 531);
            this.userC_FileDescription.TabIndex = 1;
            this.userC_FileDescription.UC_IR_subwin = null;
            // 
            // textBox_Emissivity
            // 
            this.textBox_Emissivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Emissivity.Location = new System.Drawing.Point(831, 312);
            this.textBox_Emissivity.Name = "textBox_Emissivity";
            this.textBox_Emissivity.ReadOnly = true;
            this.textBox_Emissivity.Size = new System.Drawing.Size(0, 21);
            this.textBox_Emissivity.TabIndex = 20;
            // 
            // textBox_AmbientTemp
            // 
            this.textBox_AmbientTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_AmbientTemp.Location = new System.Drawing.Point(831, 358);
            this.textBox_AmbientTemp.Name = "textBox_AmbientTemp";
            this.textBox_AmbientTemp.ReadOnly = true;
            this.textBox_AmbientTemp.Size = new System.Drawing.Size(0, 21);
            this.textBox_AmbientTemp.TabIndex = 19;
            // 
            // textBox_RelativeHumidity
            // 
            this.textBox_RelativeHumidity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_RelativeHumidity.Location = new System.Drawing.Point(831, 381);
            this.textBox_RelativeHumidity.Name = "textBox_RelativeHumidity";
            this.textBox_RelativeHumidity.ReadOnly = true;
            this.textBox_RelativeHumidity.Size = new System.Drawing.Size(0, 21);
            this.textBox_RelativeHumidity.TabIndex = 18;
            // 
            // textBox_TempCorrection
            // 
            this.textBox_TempCorrection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TempCorrection.Location = new System.Drawing.Point(831, 404);
            this.textBox_TempCorrection.Name = "textBox_TempCorrection";
            this.textBox_TempCorrection.ReadOnly = true;
            this.textBox_TempCorrection.Size = new System.Drawing.Size(0, 21);
            this.textBox_TempCorrection.TabIndex = 17;
            // 
            // textBox_Distance
            // 
            this.textBox_Distance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Distance.Location = new System.Drawing.Point(831, 335);
            this.textBox_Distance.Name = "textBox_Distance";
            this.textBox_Distance.ReadOnly = true;
            this.textBox_Distance.Size = new System.Drawing.Size(0, 21);
            this.textBox_Distance.TabIndex = 16;
            // 
            // label_TempCorrection_L0264
            // 
            this.label_TempCorrection_L0264.AutoSize = true;
            this.label_TempCorrection_L0264.Location = new System.Drawing.Point(702, 407);
            this.label_TempCorrection_L0264.Name = "label_TempCorrection_L0264";
            this.label_TempCorrection_L0264.Size = new System.Drawing.Size(95, 12);
            this.label_TempCorrection_L0264.TabIndex = 0;
            this.label_TempCorrection_L0264.Text = "Temp Correction";
            // 
            // label_Distance_L0247
            // 
            this.label_Distance_L0247.AutoSize = true;
            this.label_Distance_L0247.Location = new System.Drawing.Point(702, 341);
            this.label_Distance_L0247.Name = "label_Distance_L0247";
            this.label_Distance_L0247.Size = new System.Drawing.Size(53, 12);
            this.label_Distance_L0247.TabIndex = 0;
            this.label_Distance_L0247.Text = "Distance";
            // 
            // label_RelativeHumidity_L0263
            // 
            this.label_RelativeHumidity_L0263.AutoSize = true;
            this.label_RelativeHumidity_L0263.Location = new System.Drawing.Point(702, 385);
            this.label_RelativeHumidity_L0263.Name = "label_RelativeHumidity_L0263";
            this.label_RelativeHumidity_L0263.Size = new System.Drawing.Size(107, 12);
            this.label_RelativeHumidity_L0263.TabIndex = 0;
            this.label_RelativeHumidity_L0263.Text = "Relative Humidity";
            this.label_RelativeHumidity_L0263.Click += new System.EventHandler(this.label_RelativeHumidity_Click);
            // 
            // label_AmbientTemp_L0245
            // 
            this.label_AmbientTemp_L0245.AutoSize = true;
            this.label_AmbientTemp_L0245.Location = new System.Drawing.Point(702, 363);
            this.label_AmbientTemp_L0245.Name = "label_AmbientTemp_L0245";
            this.label_AmbientTemp_L0245.Size = new System.Drawing.Size(77, 12);
            this.label_AmbientTemp_L0245.TabIndex = 0;
            this.label_AmbientTemp_L0245.Text = "Ambient Temp";
            // 
            // label_Emissivity_L0260
            // 
            this.label_Emissivity_L0260.AutoSize = true;
            this.label_Emissivity_L0260.Location = new System.Drawing.Point(702, 319);
            this.label_Emissivity_L0260.Name = "label_Emissivity_L0260";
            this.label_Emissivity_L0260.Size = new System.Drawing.Size(65, 12);
            this.label_Emissivity_L0260.TabIndex = 0;
            this.label_Emissivity_L0260.Text = "Emissivity";
            // 
            // groupBox_imageInfo_L20012
            // 
            this.groupBox_imageInfo_L20012.Controls.Add(this.textBox_Emissivity);
            this.groupBox_imageInfo_L20012.Controls.Add(this.textBox_AmbientTemp);
            this.groupBox_imageInfo_L20012.Controls.Add(this.textBox_RelativeHumidity);
            this.groupBox_imageInfo_L20012.Controls.Add(this.textBox_TempCorrection);
            this.groupBox_imageInfo_L20012.Controls.Add(this.textBox_Distance);
            this.groupBox_imageInfo_L20012.Controls.Add(this.label_TempCorrection_L0264);
            this.groupBox_imageInfo_L20012.Controls.Add(this.label_Distance_L0247);
            this.groupBox_imageInfo_L20012.Controls.Add(this.label_RelativeHumidity_L0263);
            this.groupBox_imageInfo_L20012.Controls.Add(this.label_AmbientTemp_L0245);
            this.groupBox_imageInfo_L20012.Controls.Add(this.label_Emissivity_L0260);
            this.groupBox_imageInfo_L20012.Location = new System.Drawing.Point(926, 187);
            this.groupBox_imageInfo_L20012.Name = "groupBox_imageInfo_L20012";
            this.groupBox_imageInfo_L20012.Size = new System.Drawing.Size(82, 67);
            this.groupBox_imageInfo_L20012.TabIndex = 0;
            this.groupBox_imageInfo_L20012.TabStop = false;
            this.groupBox_imageInfo_L20012.Text = "Image Info";
            // 
            // userC_GridView_emissivity
            // 
            this.userC_GridView_emissivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userC_GridView_emissivity.fm = null;
            this.userC_GridView_emissivity.Location = new System.Drawing.Point(5, 18);
            this.userC_GridView_emissivity.Name = "userC_GridView_emissivity";
            this.userC_GridView_emissivity.Size = new System.Drawing.Size(288, 43);
            this.userC_GridView_emissivity.TabIndex = 30;
            // 
            // UserC_IrImageInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl_wizardFileInfo_L20012);
            this.Controls.Add(this.groupBox_imageInfo_L20012);
            this.Name = "UserC_IrImageInfo";
            this.Size = new System.Drawing.Size(322, 563);
            this.groupBox_tempParameter_L0949.ResumeLayout(false);
            this.groupBox_temp_L0296.ResumeLayout(false);
            this.groupBox_temp_L0296.PerformLayout();
            this.tabControl_wizardFileInfo_L20012.ResumeLayout(false);
            this.tabPage_FileInfo_L20031.ResumeLayout(false);
            this.tabPage_FileInfo_L20031.PerformLayout();
            this.tabPage_desc_L20030.ResumeLayout(false);
            this.groupBox_imageInfo_L20012.ResumeLayout(false);
            this.groupBox_imageInfo_L20012.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_reflectionTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_evn_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_distance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_humidity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp_adjust)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_BaseInfo_L0805;
        private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_GraphInfo_L0042;
        private System.Windows.Forms.Label label_resolution_wizard_L0815;
        private System.Windows.Forms.Label label_filePath_wizard_L0287;
        private System.Windows.Forms.Label label_snapdate_wizard_L0363;
        private System.Windows.Forms.ComboBox comboBox_charts_Wizard;
        private System.Windows.Forms.Label label_SN_L0816;
        private System.Windows.Forms.GroupBox groupBox_tempParameter_L0949;
        private System.Windows.Forms.GroupBox groupBox_temp_L0296;
        private System.Windows.Forms.Label label_avgTemp_L08303;
        private System.Windows.Forms.Label label_minTemp_L08302;
        private System.Windows.Forms.Label label_maxTemp_L08301;
        private System.Windows.Forms.TextBox textBox_description;
        private System.Windows.Forms.Label label_description_L01361;
        private MileRex.Component.Com_textBox_scriptDisplay textBox_FilePathContent;
        private System.Windows.Forms.TextBox textBox_ResolutionContent;
        private System.Windows.Forms.TextBox textBox_SNContent;
        private System.Windows.Forms.TextBox textBox_SnapDateContent;
        private System.Windows.Forms.TextBox textBox_maxTemp;
        private System.Windows.Forms.TextBox textBox_minTemp;
        private System.Windows.Forms.TextBox textBox_avgTemp;
        private System.Windows.Forms.Button button_apply_L0630;
        public UserC_ComboboxGridView userC_GridView_emissivity;
        private MileRex.Component.Com_UpDown numericUpDown_distance;
        private System.Windows.Forms.Label label_evn_temp_L0245;
        private MileRex.Component.Com_UpDown numericUpDown_evn_temp;
        private System.Windows.Forms.Label label_distance1_L0247;
        private System.Windows.Forms.Label label_humidity_L0263;
        private MileRex.Component.Com_UpDown numericUpDown_temp_adjust;
        private MileRex.Component.Com_UpDown numericUpDown_humidity;
        private System.Windows.Forms.Label label_temp_adjust_L0264;
        private System.Windows.Forms.TabControl tabControl_wizardFileInfo_L20012;
        private System.Windows.Forms.TabPage tabPage_FileInfo_L20031;
        private System.Windows.Forms.TabPage tabPage_desc_L20030;
        public UserC_FileDescription userC_FileDescription;
        private System.Windows.Forms.Label label_Emissivity_L0260;
        private System.Windows.Forms.Label label_AmbientTemp_L0245;
        private System.Windows.Forms.Label label_RelativeHumidity_L0263;
        private System.Windows.Forms.Label label_Distance_L0247;
        private System.Windows.Forms.Label label_TempCorrection_L0264;
        private System.Windows.Forms.TextBox textBox_Distance;
        private System.Windows.Forms.TextBox textBox_TempCorrection;
        private System.Windows.Forms.TextBox textBox_RelativeHumidity;
        private System.Windows.Forms.TextBox textBox_AmbientTemp;
        private System.Windows.Forms.TextBox textBox_Emissivity;
        private System.Windows.Forms.GroupBox groupBox_imageInfo_L20012;
        private System.Windows.Forms.Label label_Model_L0545;
        private System.Windows.Forms.TextBox textBox_MedelContent;
        private System.Windows.Forms.Label label_reflectionTemp_L0246;
        private MileRex.Component.Com_UpDown com_UpDown_reflectionTemp;

    }
}
