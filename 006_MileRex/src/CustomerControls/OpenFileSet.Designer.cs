using System.Drawing;
namespace MileRex.CustomerControls
{
    public partial class OpenFileSet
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
            this.radioButton_temp = new System.Windows.Forms.RadioButton();
            this.checkBox_ISO = new System.Windows.Forms.CheckBox();
            this.groupBox_advanceSet = new System.Windows.Forms.GroupBox();
            this.checkBox_showMinTemp = new System.Windows.Forms.CheckBox();
            this.checkBox_showMaxTemp = new System.Windows.Forms.CheckBox();
            this.radioButton_imageMenAdjust = new System.Windows.Forms.RadioButton();
            this.radioButton_imageAutoAdjust = new System.Windows.Forms.RadioButton();
            this.comboBox_pallete = new System.Windows.Forms.ComboBox();
            this.label_pallete = new System.Windows.Forms.Label();
            this.checkBox_setFilterDef = new System.Windows.Forms.CheckBox();
            this.groupBox_adjust = new System.Windows.Forms.GroupBox();
            this.checkGroupBox_defineTemp = new MileRex.Component.CheckGroupBox();
            this.label_maxT = new System.Windows.Forms.Label();
            this.label_minT = new System.Windows.Forms.Label();
            this.com_TextBox_minT = new MileRex.Component.Com_TextBox();
            this.com_TextBox_maxT = new MileRex.Component.Com_TextBox();
            this.groupBox_tempLable = new System.Windows.Forms.GroupBox();
            this.radioButton_outMaxOrMin = new System.Windows.Forms.RadioButton();
            this.checkGroupBox_parameter = new MileRex.Component.CheckGroupBox();
            this.label_temp_adjust = new System.Windows.Forms.Label();
            this.T_tBoxTempAdjust = new MileRex.Component.Com_TextBox();
            this.T_tBoxEffDistance = new MileRex.Component.Com_TextBox();
            this.button_showEmissivity = new System.Windows.Forms.Button();
            this.T_tBoxEntirTemp = new MileRex.Component.Com_TextBox();
            this.T_tBoxRelHumidity = new MileRex.Component.Com_TextBox();
            this.label_EffDistance = new System.Windows.Forms.Label();
            this.T_tBoxRadiance = new MileRex.Component.Com_TextBox();
            this.label_EntirTemp = new System.Windows.Forms.Label();
            this.label_RelHumidity = new System.Windows.Forms.Label();
            this.label_Radiance = new System.Windows.Forms.Label();
            this.checkGroupBox_filter = new MileRex.Component.CheckGroupBox();
            this.groupBox_filterType = new System.Windows.Forms.GroupBox();
            this.radioButton_inMaxAndMin = new System.Windows.Forms.RadioButton();
            this.radioButton_outMin = new System.Windows.Forms.RadioButton();
            this.radioButton_outMax = new System.Windows.Forms.RadioButton();
            this.checkBox_revert = new System.Windows.Forms.CheckBox();
            this.groupBox_filterTemp = new System.Windows.Forms.GroupBox();
            this.textBox_minTemp = new MileRex.Component.Com_TextBox();
            this.textBox_maxTemp = new MileRex.Component.Com_TextBox();
            this.label_maxTem = new System.Windows.Forms.Label();
            this.label_minTem = new System.Windows.Forms.Label();
            this.groupBox_adjust.SuspendLayout();
            this.checkGroupBox_defineTemp.SuspendLayout();
            this.groupBox_tempLable.SuspendLayout();
            this.checkGroupBox_parameter.SuspendLayout();
            this.checkGroupBox_filter.SuspendLayout();
            this.groupBox_filterType.SuspendLayout();
            this.groupBox_filterTemp.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_temp
            // 
            this.radioButton_temp.AutoSize = true;
            this.radioButton_temp.Location = new System.Drawing.Point(583, 67);
            this.radioButton_temp.Name = "radioButton_temp";
            this.radioButton_temp.Size = new System.Drawing.Size(47, 16);
            this.radioButton_temp.TabIndex = 86;
            this.radioButton_temp.Text = "温度";
            this.radioButton_temp.UseVisualStyleBackColor = true;
            this.radioButton_temp.Visible = false;
            // 
            // checkBox_ISO
            // 
            this.checkBox_ISO.AutoSize = true;
            this.checkBox_ISO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_ISO.Location = new System.Drawing.Point(689, 68);
            this.checkBox_ISO.Name = "checkBox_ISO";
            this.checkBox_ISO.Size = new System.Drawing.Size(108, 16);
            this.checkBox_ISO.TabIndex = 9;
            this.checkBox_ISO.Text = "涂等温色：    ";
            this.checkBox_ISO.UseVisualStyleBackColor = true;
            this.checkBox_ISO.Visible = false;
            // 
            // groupBox_advanceSet
            // 
            this.groupBox_advanceSet.Location = new System.Drawing.Point(546, 103);
            this.groupBox_advanceSet.Name = "groupBox_advanceSet";
            this.groupBox_advanceSet.Size = new System.Drawing.Size(217, 42);
            this.groupBox_advanceSet.TabIndex = 2;
            this.groupBox_advanceSet.TabStop = false;
            this.groupBox_advanceSet.Text = "高级设置";
            // 
            // checkBox_showMinTemp
            // 
            this.checkBox_showMinTemp.AutoSize = true;
            this.checkBox_showMinTemp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_showMinTemp.Location = new System.Drawing.Point(242, 20);
            this.checkBox_showMinTemp.Name = "checkBox_showMinTemp";
            this.checkBox_showMinTemp.Size = new System.Drawing.Size(108, 16);
            this.checkBox_showMinTemp.TabIndex = 85;
            this.checkBox_showMinTemp.Text = "显示最低温度：";
            this.checkBox_showMinTemp.UseVisualStyleBackColor = true;
            // 
            // checkBox_showMaxTemp
            // 
            this.checkBox_showMaxTemp.AutoSize = true;
            this.checkBox_showMaxTemp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_showMaxTemp.Location = new System.Drawing.Point(33, 20);
            this.checkBox_showMaxTemp.Name = "checkBox_showMaxTemp";
            this.checkBox_showMaxTemp.Size = new System.Drawing.Size(108, 16);
            this.checkBox_showMaxTemp.TabIndex = 84;
            this.checkBox_showMaxTemp.Text = "显示最高温度：";
            this.checkBox_showMaxTemp.UseVisualStyleBackColor = true;
            // 
            // radioButton_imageMenAdjust
            // 
            this.radioButton_imageMenAdjust.AutoSize = true;
            this.radioButton_imageMenAdjust.Location = new System.Drawing.Point(236, 14);
            this.radioButton_imageMenAdjust.Name = "radioButton_imageMenAdjust";
            this.radioButton_imageMenAdjust.Size = new System.Drawing.Size(47, 16);
            this.radioButton_imageMenAdjust.TabIndex = 83;
            this.radioButton_imageMenAdjust.Text = "手动";
            this.radioButton_imageMenAdjust.UseVisualStyleBackColor = true;
            this.radioButton_imageMenAdjust.CheckedChanged += new System.EventHandler(this.radioButton_imageMenAdjust_CheckedChanged);
            // 
            // radioButton_imageAutoAdjust
            // 
            this.radioButton_imageAutoAdjust.AutoSize = true;
            this.radioButton_imageAutoAdjust.Checked = true;
            this.radioButton_imageAutoAdjust.Location = new System.Drawing.Point(125, 14);
            this.radioButton_imageAutoAdjust.Name = "radioButton_imageAutoAdjust";
            this.radioButton_imageAutoAdjust.Size = new System.Drawing.Size(47, 16);
            this.radioButton_imageAutoAdjust.TabIndex = 82;
            this.radioButton_imageAutoAdjust.TabStop = true;
            this.radioButton_imageAutoAdjust.Text = "自动";
            this.radioButton_imageAutoAdjust.UseVisualStyleBackColor = true;
            this.radioButton_imageAutoAdjust.CheckedChanged += new System.EventHandler(this.radioButton_imageAutoAdjust_CheckedChanged);
            // 
            // comboBox_pallete
            // 
            this.comboBox_pallete.FormattingEnabled = true;
            this.comboBox_pallete.Items.AddRange(new object[] {
            "default",
            "铁红色",
            "彩虹色",
            "羽毛色",
            "灰白色",
            "红棕色",
            "新彩虹色",
            "等温色"});
            this.comboBox_pallete.Location = new System.Drawing.Point(114, 429);
            this.comboBox_pallete.Name = "comboBox_pallete";
            this.comboBox_pallete.Size = new System.Drawing.Size(121, 20);
            this.comboBox_pallete.TabIndex = 78;
            // 
            // label_pallete
            // 
            this.label_pallete.AutoSize = true;
            this.label_pallete.Location = new System.Drawing.Point(20, 433);
            this.label_pallete.Name = "label_pallete";
            this.label_pallete.Size = new System.Drawing.Size(53, 12);
            this.label_pallete.TabIndex = 77;
            this.label_pallete.Text = "调色板：";
            // 
            // checkBox_setFilterDef
            // 
            this.checkBox_setFilterDef.AutoSize = true;
            this.checkBox_setFilterDef.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_setFilterDef.Checked = true;
            this.checkBox_setFilterDef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_setFilterDef.Location = new System.Drawing.Point(329, 451);
            this.checkBox_setFilterDef.Name = "checkBox_setFilterDef";
            this.checkBox_setFilterDef.Size = new System.Drawing.Size(108, 16);
            this.checkBox_setFilterDef.TabIndex = 10;
            this.checkBox_setFilterDef.Text = "做为默认设置：";
            this.checkBox_setFilterDef.UseVisualStyleBackColor = true;
            // 
            // groupBox_adjust
            // 
            this.groupBox_adjust.Controls.Add(this.checkGroupBox_defineTemp);
            this.groupBox_adjust.Controls.Add(this.radioButton_imageMenAdjust);
            this.groupBox_adjust.Controls.Add(this.radioButton_imageAutoAdjust);
            this.groupBox_adjust.Location = new System.Drawing.Point(15, 280);
            this.groupBox_adjust.Name = "groupBox_adjust";
            this.groupBox_adjust.Size = new System.Drawing.Size(457, 90);
            this.groupBox_adjust.TabIndex = 92;
            this.groupBox_adjust.TabStop = false;
            this.groupBox_adjust.Text = "图像调整";
            // 
            // checkGroupBox_defineTemp
            // 
            this.checkGroupBox_defineTemp.Checked = false;
            this.checkGroupBox_defineTemp.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_defineTemp.Controls.Add(this.label_maxT);
            this.checkGroupBox_defineTemp.Controls.Add(this.label_minT);
            this.checkGroupBox_defineTemp.Controls.Add(this.com_TextBox_minT);
            this.checkGroupBox_defineTemp.Controls.Add(this.com_TextBox_maxT);
            this.checkGroupBox_defineTemp.Enabled = false;
            this.checkGroupBox_defineTemp.Location = new System.Drawing.Point(16, 33);
            this.checkGroupBox_defineTemp.Name = "checkGroupBox_defineTemp";
            this.checkGroupBox_defineTemp.Size = new System.Drawing.Size(422, 50);
            this.checkGroupBox_defineTemp.TabIndex = 94;
            this.checkGroupBox_defineTemp.TabStop = false;
            this.checkGroupBox_defineTemp.Text = "自定义温度";
            this.checkGroupBox_defineTemp.CheckedChanged += new System.EventHandler(this.checkGroupBox_defineTemp_CheckedChanged);
            // 
            // label_maxT
            // 
            this.label_maxT.AutoSize = true;
            this.label_maxT.Location = new System.Drawing.Point(218, 24);
            this.label_maxT.Name = "label_maxT";
            this.label_maxT.Size = new System.Drawing.Size(53, 12);
            this.label_maxT.TabIndex = 90;
            this.label_maxT.Text = "最高温度";
            // 
            // label_minT
            // 
            this.label_minT.AutoSize = true;
            this.label_minT.Location = new System.Drawing.Point(15, 24);
            this.label_minT.Name = "label_minT";
            this.label_minT.Size = new System.Drawing.Size(53, 12);
            this.label_minT.TabIndex = 89;
            this.label_minT.Text = "最低温度";
            // 
            // com_TextBox_minT
            // 
            this.com_TextBox_minT.Activation_max_min = false;
            this.com_TextBox_minT.DataType = NumberType.IsFloat;
            this.com_TextBox_minT.Enabled = false;
            this.com_TextBox_minT.ErrTips = "err data";
            this.com_TextBox_minT.Location = new System.Drawing.Point(109, 21);
            this.com_TextBox_minT.Max = 100F;
            this.com_TextBox_minT.Min = 0F;
            this.com_TextBox_minT.Name = "com_TextBox_minT";
            this.com_TextBox_minT.Size = new System.Drawing.Size(89, 21);
            this.com_TextBox_minT.TabIndex = 87;
            // 
            // com_TextBox_maxT
            // 
            this.com_TextBox_maxT.Activation_max_min = false;
            this.com_TextBox_maxT.DataType = NumberType.IsFloat;
            this.com_TextBox_maxT.Enabled = false;
            this.com_TextBox_maxT.ErrTips = "err data";
            this.com_TextBox_maxT.Location = new System.Drawing.Point(319, 21);
            this.com_TextBox_maxT.Max = 100F;
            this.com_TextBox_maxT.Min = 0F;
            this.com_TextBox_maxT.Name = "com_TextBox_maxT";
            this.com_TextBox_maxT.Size = new System.Drawing.Size(79, 21);
            this.com_TextBox_maxT.TabIndex = 88;
            // 
            // groupBox_tempLable
            // 
            this.groupBox_tempLable.Controls.Add(this.checkBox_showMaxTemp);
            this.groupBox_tempLable.Controls.Add(this.checkBox_showMinTemp);
            this.groupBox_tempLable.Location = new System.Drawing.Point(15, 376);
            this.groupBox_tempLable.Name = "groupBox_tempLable";
            this.groupBox_tempLable.Size = new System.Drawing.Size(457, 45);
            this.groupBox_tempLable.TabIndex = 93;
            this.groupBox_tempLable.TabStop = false;
            this.groupBox_tempLable.Text = "温度标记";
            // 
            // radioButton_outMaxOrMin
            // 
            this.radioButton_outMaxOrMin.AutoSize = true;
            this.radioButton_outMaxOrMin.Location = new System.Drawing.Point(114, 510);
            this.radioButton_outMaxOrMin.Name = "radioButton_outMaxOrMin";
            this.radioButton_outMaxOrMin.Size = new System.Drawing.Size(191, 16);
            this.radioButton_outMaxOrMin.TabIndex = 3;
            this.radioButton_outMaxOrMin.TabStop = true;
            this.radioButton_outMaxOrMin.Text = "超出最高温度或最低温度的文件";
            this.radioButton_outMaxOrMin.UseVisualStyleBackColor = true;
            this.radioButton_outMaxOrMin.CheckedChanged += new System.EventHandler(this.radioButton_outMaxOrMin_CheckedChanged);
            // 
            // checkGroupBox_parameter
            // 
            this.checkGroupBox_parameter.Checked = false;
            this.checkGroupBox_parameter.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_parameter.Controls.Add(this.label_temp_adjust);
            this.checkGroupBox_parameter.Controls.Add(this.T_tBoxTempAdjust);
            this.checkGroupBox_parameter.Controls.Add(this.T_tBoxEffDistance);
            this.checkGroupBox_parameter.Controls.Add(this.button_showEmissivity);
            this.checkGroupBox_parameter.Controls.Add(this.T_tBoxEntirTemp);
            this.checkGroupBox_parameter.Controls.Add(this.T_tBoxRelHumidity);
            this.checkGroupBox_parameter.Controls.Add(this.label_EffDistance);
            this.checkGroupBox_parameter.Controls.Add(this.T_tBoxRadiance);
            this.checkGroupBox_parameter.Controls.Add(this.label_EntirTemp);
            this.checkGroupBox_parameter.Controls.Add(this.label_RelHumidity);
            this.checkGroupBox_parameter.Controls.Add(this.label_Radiance);
            this.checkGroupBox_parameter.Location = new System.Drawing.Point(15, 174);
            this.checkGroupBox_parameter.Name = "checkGroupBox_parameter";
            this.checkGroupBox_parameter.Size = new System.Drawing.Size(457, 100);
            this.checkGroupBox_parameter.TabIndex = 87;
            this.checkGroupBox_parameter.TabStop = false;
            this.checkGroupBox_parameter.Text = "测温参数";
            // 
            // label_temp_adjust
            // 
            this.label_temp_adjust.AutoSize = true;
            this.label_temp_adjust.Location = new System.Drawing.Point(15, 77);
            this.label_temp_adjust.Name = "label_temp_adjust";
            this.label_temp_adjust.Size = new System.Drawing.Size(53, 12);
            this.label_temp_adjust.TabIndex = 33;
            this.label_temp_adjust.Text = "温度校正";
            // 
            // T_tBoxTempAdjust
            // 
            this.T_tBoxTempAdjust.Activation_max_min = true;
            this.T_tBoxTempAdjust.DataType = NumberType.IsFloat;
            this.T_tBoxTempAdjust.ErrTips = "请输入数值";
            this.T_tBoxTempAdjust.Location = new System.Drawing.Point(140, 76);
            this.T_tBoxTempAdjust.Max = 999999F;
            this.T_tBoxTempAdjust.Min = -1000F;
            this.T_tBoxTempAdjust.Name = "T_tBoxTempAdjust";
            this.T_tBoxTempAdjust.Size = new System.Drawing.Size(66, 21);
            this.T_tBoxTempAdjust.TabIndex = 34;
            this.T_tBoxTempAdjust.Text = "0";
            // 
            // T_tBoxEffDistance
            // 
            this.T_tBoxEffDistance.Activation_max_min = false;
            this.T_tBoxEffDistance.DataType = NumberType.IsFloat;
            this.T_tBoxEffDistance.ErrTips = "请输出小于99999的整数";
            this.T_tBoxEffDistance.Location = new System.Drawing.Point(335, 48);
            this.T_tBoxEffDistance.Max = 99999F;
            this.T_tBoxEffDistance.Min = 0F;
            this.T_tBoxEffDistance.Name = "T_tBoxEffDistance";
            this.T_tBoxEffDistance.Size = new System.Drawing.Size(62, 21);
            this.T_tBoxEffDistance.TabIndex = 27;
            this.T_tBoxEffDistance.Text = "5";
            // 
            // button_showEmissivity
            // 
            this.button_showEmissivity.BackColor = System.Drawing.Color.LightGray;
            this.button_showEmissivity.Location = new System.Drawing.Point(184, 20);
            this.button_showEmissivity.Name = "button_showEmissivity";
            this.button_showEmissivity.Size = new System.Drawing.Size(22, 23);
            this.button_showEmissivity.TabIndex = 32;
            this.button_showEmissivity.Text = ">";
            this.button_showEmissivity.UseVisualStyleBackColor = false;
            this.button_showEmissivity.Click += new System.EventHandler(this.button_showEmissivity_Click);
            // 
            // T_tBoxEntirTemp
            // 
            this.T_tBoxEntirTemp.Activation_max_min = true;
            this.T_tBoxEntirTemp.DataType = NumberType.IsFloat;
            this.T_tBoxEntirTemp.ErrTips = "范围是-273度~999999度";
            this.T_tBoxEntirTemp.Location = new System.Drawing.Point(140, 48);
            this.T_tBoxEntirTemp.Max = 999999F;
            this.T_tBoxEntirTemp.Min = -1000F;
            this.T_tBoxEntirTemp.Name = "T_tBoxEntirTemp";
            this.T_tBoxEntirTemp.Size = new System.Drawing.Size(66, 21);
            this.T_tBoxEntirTemp.TabIndex = 25;
            this.T_tBoxEntirTemp.Text = "50";
            // 
            // T_tBoxRelHumidity
            // 
            this.T_tBoxRelHumidity.Activation_max_min = true;
            this.T_tBoxRelHumidity.DataType = NumberType.IsFloat;
            this.T_tBoxRelHumidity.ErrTips = "范围是0-100之间";
            this.T_tBoxRelHumidity.Location = new System.Drawing.Point(335, 22);
            this.T_tBoxRelHumidity.Max = 100F;
            this.T_tBoxRelHumidity.Min = 0F;
            this.T_tBoxRelHumidity.Name = "T_tBoxRelHumidity";
            this.T_tBoxRelHumidity.Size = new System.Drawing.Size(62, 21);
            this.T_tBoxRelHumidity.TabIndex = 26;
            this.T_tBoxRelHumidity.Text = "25";
            // 
            // label_EffDistance
            // 
            this.label_EffDistance.AutoSize = true;
            this.label_EffDistance.Location = new System.Drawing.Point(223, 51);
            this.label_EffDistance.Name = "label_EffDistance";
            this.label_EffDistance.Size = new System.Drawing.Size(53, 12);
            this.label_EffDistance.TabIndex = 31;
            this.label_EffDistance.Text = "有效距离";
            // 
            // T_tBoxRadiance
            // 
            this.T_tBoxRadiance.Activation_max_min = true;
            this.T_tBoxRadiance.DataType = NumberType.IsFloat;
            this.T_tBoxRadiance.ErrTips = "范围是0~1之间";
            this.T_tBoxRadiance.Location = new System.Drawing.Point(140, 21);
            this.T_tBoxRadiance.Max = 1.000001F;
            this.T_tBoxRadiance.Min = -1E-06F;
            this.T_tBoxRadiance.Name = "T_tBoxRadiance";
            this.T_tBoxRadiance.Size = new System.Drawing.Size(66, 21);
            this.T_tBoxRadiance.TabIndex = 24;
            this.T_tBoxRadiance.Text = "1";
            // 
            // label_EntirTemp
            // 
            this.label_EntirTemp.AutoSize = true;
            this.label_EntirTemp.Location = new System.Drawing.Point(15, 51);
            this.label_EntirTemp.Name = "label_EntirTemp";
            this.label_EntirTemp.Size = new System.Drawing.Size(53, 12);
            this.label_EntirTemp.TabIndex = 29;
            this.label_EntirTemp.Text = "环境温度";
            // 
            // label_RelHumidity
            // 
            this.label_RelHumidity.AutoSize = true;
            this.label_RelHumidity.Location = new System.Drawing.Point(223, 25);
            this.label_RelHumidity.Name = "label_RelHumidity";
            this.label_RelHumidity.Size = new System.Drawing.Size(53, 12);
            this.label_RelHumidity.TabIndex = 30;
            this.label_RelHumidity.Text = "相对湿度";
            // 
            // label_Radiance
            // 
            this.label_Radiance.AutoSize = true;
            this.label_Radiance.Location = new System.Drawing.Point(15, 25);
            this.label_Radiance.Name = "label_Radiance";
            this.label_Radiance.Size = new System.Drawing.Size(41, 12);
            this.label_Radiance.TabIndex = 28;
            this.label_Radiance.Text = "辐射率";
            // 
            // checkGroupBox_filter
            // 
            this.checkGroupBox_filter.Checked = false;
            this.checkGroupBox_filter.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_filter.Controls.Add(this.groupBox_filterType);
            this.checkGroupBox_filter.Controls.Add(this.checkBox_revert);
            this.checkGroupBox_filter.Controls.Add(this.groupBox_filterTemp);
            this.checkGroupBox_filter.Location = new System.Drawing.Point(15, 5);
            this.checkGroupBox_filter.Name = "checkGroupBox_filter";
            this.checkGroupBox_filter.Size = new System.Drawing.Size(457, 165);
            this.checkGroupBox_filter.TabIndex = 11;
            this.checkGroupBox_filter.TabStop = false;
            this.checkGroupBox_filter.Text = "筛选";
            this.checkGroupBox_filter.CheckedChanged += new System.EventHandler(this.checkGroupBox_filter_CheckedChanged);
            // 
            // groupBox_filterType
            // 
            this.groupBox_filterType.Controls.Add(this.radioButton_inMaxAndMin);
            this.groupBox_filterType.Controls.Add(this.radioButton_outMin);
            this.groupBox_filterType.Controls.Add(this.radioButton_outMax);
            this.groupBox_filterType.Enabled = false;
            this.groupBox_filterType.Location = new System.Drawing.Point(16, 30);
            this.groupBox_filterType.Name = "groupBox_filterType";
            this.groupBox_filterType.Size = new System.Drawing.Size(422, 75);
            this.groupBox_filterType.TabIndex = 12;
            this.groupBox_filterType.TabStop = false;
            this.groupBox_filterType.Text = "筛选方式";
            // 
            // radioButton_inMaxAndMin
            // 
            this.radioButton_inMaxAndMin.AutoSize = true;
            this.radioButton_inMaxAndMin.Location = new System.Drawing.Point(17, 47);
            this.radioButton_inMaxAndMin.Name = "radioButton_inMaxAndMin";
            this.radioButton_inMaxAndMin.Size = new System.Drawing.Size(179, 16);
            this.radioButton_inMaxAndMin.TabIndex = 2;
            this.radioButton_inMaxAndMin.TabStop = true;
            this.radioButton_inMaxAndMin.Text = "最高温度与最低温度内的文件";
            this.radioButton_inMaxAndMin.UseVisualStyleBackColor = true;
            this.radioButton_inMaxAndMin.CheckedChanged += new System.EventHandler(this.radioButton_inMaxAndMin_CheckedChanged);
            // 
            // radioButton_outMin
            // 
            this.radioButton_outMin.AutoSize = true;
            this.radioButton_outMin.Location = new System.Drawing.Point(226, 22);
            this.radioButton_outMin.Name = "radioButton_outMin";
            this.radioButton_outMin.Size = new System.Drawing.Size(119, 16);
            this.radioButton_outMin.TabIndex = 1;
            this.radioButton_outMin.TabStop = true;
            this.radioButton_outMin.Text = "低于最低温的文件";
            this.radioButton_outMin.UseVisualStyleBackColor = true;
            this.radioButton_outMin.CheckedChanged += new System.EventHandler(this.radioButton_outMin_CheckedChanged);
            // 
            // radioButton_outMax
            // 
            this.radioButton_outMax.AutoSize = true;
            this.radioButton_outMax.Location = new System.Drawing.Point(17, 22);
            this.radioButton_outMax.Name = "radioButton_outMax";
            this.radioButton_outMax.Size = new System.Drawing.Size(119, 16);
            this.radioButton_outMax.TabIndex = 0;
            this.radioButton_outMax.TabStop = true;
            this.radioButton_outMax.Text = "超出最高温的文件";
            this.radioButton_outMax.UseVisualStyleBackColor = true;
            this.radioButton_outMax.CheckedChanged += new System.EventHandler(this.radioButton_outMax_CheckedChanged);
            // 
            // checkBox_revert
            // 
            this.checkBox_revert.AutoSize = true;
            this.checkBox_revert.Location = new System.Drawing.Point(240, 16);
            this.checkBox_revert.Name = "checkBox_revert";
            this.checkBox_revert.Size = new System.Drawing.Size(96, 16);
            this.checkBox_revert.TabIndex = 3;
            this.checkBox_revert.Text = "筛选方式取反";
            this.checkBox_revert.UseVisualStyleBackColor = true;
            // 
            // groupBox_filterTemp
            // 
            this.groupBox_filterTemp.Controls.Add(this.textBox_minTemp);
            this.groupBox_filterTemp.Controls.Add(this.textBox_maxTemp);
            this.groupBox_filterTemp.Controls.Add(this.label_maxTem);
            this.groupBox_filterTemp.Controls.Add(this.label_minTem);
            this.groupBox_filterTemp.Enabled = false;
            this.groupBox_filterTemp.Location = new System.Drawing.Point(16, 108);
            this.groupBox_filterTemp.Name = "groupBox_filterTemp";
            this.groupBox_filterTemp.Size = new System.Drawing.Size(422, 50);
            this.groupBox_filterTemp.TabIndex = 11;
            this.groupBox_filterTemp.TabStop = false;
            this.groupBox_filterTemp.Text = "温度设置";
            // 
            // textBox_minTemp
            // 
            this.textBox_minTemp.Activation_max_min = true;
            this.textBox_minTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_minTemp.DataType = NumberType.IsFloat;
            this.textBox_minTemp.Enabled = false;
            this.textBox_minTemp.ErrTips = "数据有误";
            this.textBox_minTemp.Location = new System.Drawing.Point(116, 18);
            this.textBox_minTemp.Max = 999999F;
            this.textBox_minTemp.Min = -9999F;
            this.textBox_minTemp.Name = "textBox_minTemp";
            this.textBox_minTemp.Size = new System.Drawing.Size(79, 21);
            this.textBox_minTemp.TabIndex = 3;
            // 
            // textBox_maxTemp
            // 
            this.textBox_maxTemp.Activation_max_min = true;
            this.textBox_maxTemp.DataType = NumberType.IsFloat;
            this.textBox_maxTemp.Enabled = false;
            this.textBox_maxTemp.ErrTips = "数据有误";
            this.textBox_maxTemp.Location = new System.Drawing.Point(303, 18);
            this.textBox_maxTemp.Max = 999999F;
            this.textBox_maxTemp.Min = -9999F;
            this.textBox_maxTemp.Name = "textBox_maxTemp";
            this.textBox_maxTemp.Size = new System.Drawing.Size(89, 21);
            this.textBox_maxTemp.TabIndex = 1;
            // 
            // label_maxTem
            // 
            this.label_maxTem.AutoSize = true;
            this.label_maxTem.Location = new System.Drawing.Point(207, 23);
            this.label_maxTem.Name = "label_maxTem";
            this.label_maxTem.Size = new System.Drawing.Size(65, 12);
            this.label_maxTem.TabIndex = 10;
            this.label_maxTem.Text = "最高温度：";
            // 
            // label_minTem
            // 
            this.label_minTem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_minTem.AutoSize = true;
            this.label_minTem.Location = new System.Drawing.Point(15, 23);
            this.label_minTem.Name = "label_minTem";
            this.label_minTem.Size = new System.Drawing.Size(65, 12);
            this.label_minTem.TabIndex = 9;
            this.label_minTem.Text = "最低温度：";
            // 
            // OpenFileSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.radioButton_outMaxOrMin);
            this.Controls.Add(this.groupBox_tempLable);
            this.Controls.Add(this.groupBox_adjust);
            this.Controls.Add(this.comboBox_pallete);
            this.Controls.Add(this.label_pallete);
            this.Controls.Add(this.radioButton_temp);
            this.Controls.Add(this.checkBox_ISO);
            this.Controls.Add(this.checkGroupBox_parameter);
            this.Controls.Add(this.checkGroupBox_filter);
            this.Controls.Add(this.checkBox_setFilterDef);
            this.Controls.Add(this.groupBox_advanceSet);
            this.Name = "OpenFileSet";
            this.Size = new System.Drawing.Size(484, 529);
            this.groupBox_adjust.ResumeLayout(false);
            this.groupBox_adjust.PerformLayout();
            this.checkGroupBox_defineTemp.ResumeLayout(false);
            this.checkGroupBox_defineTemp.PerformLayout();
            this.groupBox_tempLable.ResumeLayout(false);
            this.groupBox_tempLable.PerformLayout();
            this.checkGroupBox_parameter.ResumeLayout(false);
            this.checkGroupBox_parameter.PerformLayout();
            this.checkGroupBox_filter.ResumeLayout(false);
            this.checkGroupBox_filter.PerformLayout();
            this.groupBox_filterType.ResumeLayout(false);
            this.groupBox_filterType.PerformLayout();
            this.groupBox_filterTemp.ResumeLayout(false);
            this.groupBox_filterTemp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FormMain fm;
        public System.Windows.Forms.CheckBox checkBox_ISO, checkBox_showMinTemp, checkBox_showMaxTemp, checkBox_setFilterDef;
        public System.Windows.Forms.GroupBox groupBox_advanceSet;

        public System.Windows.Forms.RadioButton radioButton_imageMenAdjust, radioButton_imageAutoAdjust;
        public System.Windows.Forms.Label label_pallete, label_maxTem, label_minTem;
        public System.Windows.Forms.RadioButton radioButton_outMin, radioButton_outMax, radioButton_inMaxAndMin;
        public System.Windows.Forms.GroupBox groupBox_filterType, groupBox_filterTemp;
        public System.Windows.Forms.ComboBox comboBox_pallete;
        public System.Windows.Forms.RadioButton radioButton_temp;
        public MileRex.Component.CheckGroupBox checkGroupBox_filter;
        private FileFilter initFileFilter = FileFilter.None;
        private bool tempRangeFlag = false;
        private MileRex.Language.InitOpenFileSet IOFSet = null;
        public System.Windows.Forms.Label label_maxT, label_minT;
        public MileRex.Component.Com_TextBox com_TextBox_maxT, com_TextBox_minT;
        public MileRex.Component.CheckGroupBox checkGroupBox_parameter;
        public MileRex.Component.Com_TextBox T_tBoxTempAdjust;
        public System.Windows.Forms.Label label_temp_adjust;
        private System.Windows.Forms.Button button_showEmissivity;
        public MileRex.Component.Com_TextBox T_tBoxEffDistance, T_tBoxRelHumidity, T_tBoxEntirTemp, T_tBoxRadiance;
        public System.Windows.Forms.Label label_EffDistance, label_RelHumidity, label_EntirTemp, label_Radiance;
        public MileRex.Component.Com_TextBox textBox_minTemp, textBox_maxTemp;
        public MileRex.Component.CheckGroupBox checkGroupBox_defineTemp;
        public System.Windows.Forms.GroupBox groupBox_adjust;
        public System.Windows.Forms.GroupBox groupBox_tempLable;
        public System.Windows.Forms.CheckBox checkBox_revert;
        public System.Windows.Forms.RadioButton radioButton_outMaxOrMin;
    }
}
