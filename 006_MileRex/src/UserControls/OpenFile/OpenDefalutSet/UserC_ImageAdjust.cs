/*
 * Edits the image adjustment part of the default settings for opening files, held in
 * dataOpenWindows.open_ImageAdjust. The owner assigns dataOpenWindows first and then fm. The fm
 * setter runs initFormData, which copies the stored mode, unmapped temperature mode and palette
 * index into the radio buttons, check group and combo box, and hands the level span values to the
 * embedded UserC_LevelSpan. saveFormData works the other way, turning the checked controls back
 * into enum values and marking the settings as user set. CheckedChanged handlers keep the enabled
 * state of the level span inputs and the palette combo in step with the chosen options.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MileRex.Component;
using MileRex.Data;

namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
	#region public class UserC_ImageAdjust : UserControl

	/// <summary>
	/// 图像参数设置
	/// </summary>
	public class UserC_ImageAdjust : UserControl
	{
		/// <summary>
		/// Form that supplies the palette list, language resources and helper functions; it is
		/// assigned only through the fm setter.
		/// </summary>
		private FormMain _fm;
		/// <summary>
		/// Settings object that initFormData reads and saveFormData writes. It must be non-null
		/// before fm is assigned, because the fm setter dereferences it at once.
		/// </summary>
		private DataOpenWindow _dataOpenWindows;
		private bool flagRegister;

		private System.ComponentModel.IContainer components;
		private GroupBox groupBox_adjustImage_L0174;
		private Panel panel_back;
		private CheckBox checkBox_Distribution_L0150;
		private Label label_min_L10458;
		private Com_UpDown com_UpDown_adjustImage_min;
		private CheckGroupBox checkGroupBox_unTemp_L0199;
		private Label label_palette_L01992;
		private RadioButton radioButton_all_L01990;
		private RadioButton radioButton_Area_L01991;
		private RadioButton radioButton_manual_L0253;
		private RadioButton radioButton_auto_L0254;
		public ComboBox comboBox_adjustPalette_L0400;
		private Com_UpDown com_UpDown_adjustImage_max;
		private Label label_max_L1005;
		public UserC_LevelSpan userC_LevelSpan1;
		private RadioButton radioButton_IR_L1063;

        /// <summary>
        /// 加载窗体
        /// <param name="fm">界面控件</param>
        /// </summary>
        public FormMain fm
        {
            set
            {
                // A null value is ignored: the previous form is kept and no reload happens. A
                // non-null value is stored first so that initFormData and initPalette can reach it
                // through the property. Assigning fm again re-reads every control from
                // dataOpenWindows.
                if (value == null)
                {
                    return;
                }
                this._fm = value;
                initForm(value);
            }
            get
            {
                return _fm;
            }
        }

        /// <summary>
        /// 打开窗口数据
        /// </summary>
        public DataOpenWindow dataOpenWindows
        {
            set
            {
                // This only stores the value. The controls are not refreshed until initFormData
                // runs again, for example through the fm setter.
                this._dataOpenWindows = value;
            }
            get
            {
                return _dataOpenWindows;
            }
        }

		/// <summary>
		/// 构造函数
		/// </summary>
		public UserC_ImageAdjust()
		{
			InitializeComponent();
		}

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="fm">源窗口</param>
        public void initForm(FormMain fm)
        {
            // The fm argument is not read here; initFormData works from the fm property, which the
            // setter has already assigned.
            initFormData();
        }

        /// <summary>
        /// 温度标准转换
        /// </summary>
        /// <param name="old_tempStander">旧的温度标准</param>
        /// <param name="new_tempStander">新的温度标准</param>
        public void aFunction_convertTempEvent(TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            // The conversion is delegated to the level span control; this control holds no
            // temperature values of its own.
            this.userC_LevelSpan1.aFunction_convertTempEvent(old_tempStander, new_tempStander);
        }

        /// <summary>
        /// 初始化窗口控件数据
        /// </summary>
        public void initFormData()
        {
            //亮度版相关设置
            userC_LevelSpan1.checkBox_Distribution_L0150.Enabled = false;
            // All level span inputs start disabled, so Auto, IR and unknown modes leave them
            // locked; only the Manual branch below turns them back on.
            userC_LevelSpan1.com_UpDown_adjustImage_max.Enabled = false;
            userC_LevelSpan1.com_UpDown_adjustImage_min.Enabled = false;
            userC_LevelSpan1.numericUpDown_Contrast.Enabled = false;
            userC_LevelSpan1.numericUpDown_Brightness.Enabled = false;
            userC_LevelSpan1.trackBar_Contrast.Enabled = false;
            userC_LevelSpan1.trackBar_Brightness.Enabled = false;

            //从当前图像获取亮度版数据，进行初始化
            userC_LevelSpan1.fm = fm;
            // fm is handed over on the previous line so the level span control has its form before
            // it is filled from the same ImageAdjust object; InitializeComponent leaves it null.
            userC_LevelSpan1.InitLevelSpanData(dataOpenWindows.open_ImageAdjust);

            // Unrecognized modes fall to the default case and check Auto. Checking a radio fires
            // its CheckedChanged handler, so Manual also runs
            // radioButton_manual_L0253_CheckedChanged.
            switch (dataOpenWindows.open_ImageAdjust.adjustMode)
            {
                case ImageAdjustMode.Auto:
                    this.radioButton_auto_L0254.Checked = true;
                    break;

                case ImageAdjustMode.Manual:
                    this.radioButton_manual_L0253.Checked = true;

                    //相关设置
                    userC_LevelSpan1.checkBox_Distribution_L0150.Enabled = true;
                    userC_LevelSpan1.com_UpDown_adjustImage_max.Enabled = true;
                    userC_LevelSpan1.com_UpDown_adjustImage_min.Enabled = true;
                    userC_LevelSpan1.numericUpDown_Contrast.Enabled = true;
                    userC_LevelSpan1.numericUpDown_Brightness.Enabled = true;
                    userC_LevelSpan1.trackBar_Contrast.Enabled = true;
                    userC_LevelSpan1.trackBar_Brightness.Enabled = true;

                    // The show style is overwritten with Distribution before the switch, so the
                    // Distribution case is the one that runs and the checkbox ends up checked.
                    // saveFormData later writes the style back from that checkbox.
                    dataOpenWindows.open_ImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
                    switch (dataOpenWindows.open_ImageAdjust.adjustShowStyle)
                    {
                        case ImageAdjustShowStyle.Brightness:
                            this.userC_LevelSpan1.checkBox_Distribution_L0150.Checked = false;
                            this.userC_LevelSpan1.trackBar_Brightness.Value = dataOpenWindows.open_ImageAdjust.trackRatio[0];
                            this.userC_LevelSpan1.trackBar_Contrast.Value = dataOpenWindows.open_ImageAdjust.trackRatio[1];
                            break;

                        case ImageAdjustShowStyle.Distribution:
                            this.userC_LevelSpan1.checkBox_Distribution_L0150.Checked = true;
                            break;
                    }
                    break;
                case ImageAdjustMode.IR:
                    this.radioButton_IR_L1063.Checked = true;
                    break;
                default:
                    this.radioButton_auto_L0254.Checked = true;
                    break;
            }

            // There is no default case, so any other value leaves the check group and its radios
            // as they were.
            switch (dataOpenWindows.open_ImageAdjust.unTemp_mode)
            {
                case GRAY_GENERATION_MODE.E_GRAY_GEN_FROM_TEMP:
                    checkGroupBox_unTemp_L0199.Checked = false;
                    break;

                case GRAY_GENERATION_MODE.E_GRAY_GEN_OUT_RANGE:
                    // The group is checked before the Area radio. Each step fires a handler, and
                    // the Area handler runs last, which leaves the palette combo enabled.
                    this.checkGroupBox_unTemp_L0199.Checked = true;
                    this.radioButton_Area_L01991.Checked = true;
                    break;

                case GRAY_GENERATION_MODE.E_GRAY_GEN_WHOLE:
                    // The All radio is checked first, so the group's CheckStateChanged handler
                    // runs last and, with Area unchecked, leaves the palette combo disabled.
                    this.radioButton_all_L01990.Checked = true;
                    this.checkGroupBox_unTemp_L0199.Checked = true;
                    break;
            }

            //伪彩列表
            initPalette();

            // initPalette has already selected this index or fallen back to 0. This block only
            // reapplies a stored index that is in range, so an out-of-range one keeps index 0.
            if (this.comboBox_adjustPalette_L0400.Items.Count > 0
                && dataOpenWindows.open_ImageAdjust.unTempPalette < comboBox_adjustPalette_L0400.Items.Count)
            {
                this.comboBox_adjustPalette_L0400.SelectedIndex = dataOpenWindows.open_ImageAdjust.unTempPalette;
            }
        }

        /// <summary>
        /// 提交窗口控件数据
        /// </summary>
        public void saveFormData()
        {
            // Auto, Manual and IR sit directly in the same group box, so at most one branch below
            // runs. If none is checked, adjustMode keeps its previous value.
            if (this.radioButton_auto_L0254.Checked == true)
            {
                dataOpenWindows.open_ImageAdjust.adjustMode = ImageAdjustMode.Auto;

                // Auto resets temp_Lx to fixed values and trackRatio to two zeros, discarding any
                // manual level span values.
                dataOpenWindows.open_ImageAdjust.temp_Lx = new float[3] { 9999, -9999, -9999 };
                dataOpenWindows.open_ImageAdjust.trackRatio = new int[2];
            }

            if (this.radioButton_manual_L0253.Checked == true)
            {
                dataOpenWindows.open_ImageAdjust.adjustMode = ImageAdjustMode.Manual;

                // The show style comes from the checkbox. SaveLevelSpanData then copies the level
                // span control's own values into the same object.
                if (this.userC_LevelSpan1.checkBox_Distribution_L0150.Checked)
                {
                    dataOpenWindows.open_ImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
                }
                else
                {
                    dataOpenWindows.open_ImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Brightness;
                }

                userC_LevelSpan1.SaveLevelSpanData(dataOpenWindows.open_ImageAdjust);
            }
            if (this.radioButton_IR_L1063.Checked == true)
            {
                // IR changes only the mode; temp_Lx and trackRatio are left as stored.
                dataOpenWindows.open_ImageAdjust.adjustMode = ImageAdjustMode.IR;
            }

            // The All and Area radios share the check group, so at most one of them sets
            // unTemp_mode. With neither checked, the old mode stays.
            if (this.checkGroupBox_unTemp_L0199.Checked == true)
            {
                if (this.radioButton_all_L01990.Checked)
                {
                    dataOpenWindows.open_ImageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_WHOLE;
                }
                if (this.radioButton_Area_L01991.Checked)
                {
                    dataOpenWindows.open_ImageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_OUT_RANGE;
                }
                // The palette index is stored only while the group is checked. SelectedIndex is -1
                // when nothing is selected.
                dataOpenWindows.open_ImageAdjust.unTempPalette = this.comboBox_adjustPalette_L0400.SelectedIndex;
            }
            else
            {
                dataOpenWindows.open_ImageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_FROM_TEMP;
            }

            // The flag is set on every save, whichever branches ran.
            dataOpenWindows.open_ImageAdjust.bIsUserSetFlag = true;
        }

        /// <summary>
        /// 对调色板进行初始化
        /// </summary>
        public void initPalette()
        {
            try
            {
                // The list is rebuilt from scratch on each call, so repeated initialization does
                // not duplicate entries.
                comboBox_adjustPalette_L0400.Items.Clear();
                for (int i = 0; i < fm.dfm.list_Palette.Count; i++)
                {
                    // Each palette shows its localized name when the resource lookup for its file
                    // name returns text, and the file name otherwise. Combo positions therefore
                    // match list_Palette positions.
                    if (fm.languageFun.resourceCode.GetString(fm.dfm.list_Palette[i].fileName) != null)
                    {
                        this.comboBox_adjustPalette_L0400.Items.Add(fm.languageFun.resourceCode.GetString(fm.dfm.list_Palette[i].fileName));
                    }
                    else
                    {
                        this.comboBox_adjustPalette_L0400.Items.Add(fm.dfm.list_Palette[i].fileName);
                    }
                }

                if (this.comboBox_adjustPalette_L0400.Items.Count > 0)
                {
                    // Example: with 5 palettes, a stored index of 7 selects 0, and a stored index
                    // of 2 selects 2.
                    if (dataOpenWindows.open_ImageAdjust.unTempPalette >= comboBox_adjustPalette_L0400.Items.Count)
                    {
                        this.comboBox_adjustPalette_L0400.SelectedIndex = 0;
                    }
                    else
                    {
                        this.comboBox_adjustPalette_L0400.SelectedIndex = dataOpenWindows.open_ImageAdjust.unTempPalette;
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception, such as a stored index below -1 that SelectedIndex rejects, is
                // logged and shown in a message box. Items added before the failure stay in the
                // combo.
                Business.FileIOOperate.WriteLog (ex.ToString (), "");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 亮度版参数设置
        /// </summary>
        private void radioButton_auto_L0254_CheckedChanged(object sender, EventArgs e)
        {
            // panel_back is enabled only while Auto is not checked. The designer starts it
            // disabled to match the default Auto selection.
            panel_back.Enabled = !this.radioButton_auto_L0254.Checked;
        }

        /// <summary>
        /// 亮度版显示方式切换
        /// </summary>
        private void checkBox_Distribution_L0150_CheckedChanged(object sender, EventArgs e)
        {
            this.com_UpDown_adjustImage_max.Enabled = this.checkBox_Distribution_L0150.Checked;
            this.com_UpDown_adjustImage_min.Enabled = this.checkBox_Distribution_L0150.Checked;
        }

        /// <summary>
        /// 亮度版最高温
        /// </summary>
        private void com_UpDown_adjustImage_max_ValueChanged(object sender, EventArgs e)
        {
            this.fm.aFunction.checkNumericUpDownValue(com_UpDown_adjustImage_min, com_UpDown_adjustImage_max, DataType.MaxTemp);
        }

        /// <summary>
        /// 亮度版最低温
        /// </summary>
        private void com_UpDown_adjustImage_min_ValueChanged(object sender, EventArgs e)
        {
            this.fm.aFunction.checkNumericUpDownValue(com_UpDown_adjustImage_min, com_UpDown_adjustImage_max, DataType.MinTemp);

        }

        /// <summary>
        /// 区域映射
        /// </summary>
        private void radioButton_Area_L01991_CheckedChanged(object sender, EventArgs e)
        {
            // The palette combo is usable only while the Area mapping is chosen.
            comboBox_adjustPalette_L0400.Enabled = radioButton_Area_L01991.Checked;
        }

        /// <summary>
        /// 全映射
        /// </summary>
        private void radioButton_all_L01990_CheckedChanged(object sender, EventArgs e)
        {
            // With only two radios, unchecking All means Area is checked, so this agrees with the
            // Area handler.
            comboBox_adjustPalette_L0400.Enabled = !radioButton_all_L01990.Checked;
        }

        /// <summary>
        /// 无效温度映射范围
        /// </summary>
        private void checkGroupBox_unTemp_L0199_CheckStateChanged(object sender, EventArgs e)
        {
            // The combo ends up enabled only when the group is checked and Area is chosen.
            comboBox_adjustPalette_L0400.Enabled = radioButton_Area_L01991.Checked;
            if (!checkGroupBox_unTemp_L0199.Checked)
            {
                comboBox_adjustPalette_L0400.Enabled = false;
            }
        }

        /// <summary>
        /// 手动调整方式
        /// </summary>
        private void radioButton_manual_L0253_CheckedChanged(object sender, EventArgs e)
        {
            //图像亮度板参数关联
            userC_LevelSpan1.checkBox_Distribution_L0150.Enabled = radioButton_manual_L0253.Checked;
            // Enabling follows the radio state both ways: leaving Manual disables these inputs
            // again, which is what locks them when Auto or IR is picked.
            userC_LevelSpan1.com_UpDown_adjustImage_max.Enabled = radioButton_manual_L0253.Checked;
            userC_LevelSpan1.com_UpDown_adjustImage_min.Enabled = radioButton_manual_L0253.Checked;
            userC_LevelSpan1.numericUpDown_Contrast.Enabled = radioButton_manual_L0253.Checked;
            userC_LevelSpan1.numericUpDown_Brightness.Enabled = radioButton_manual_L0253.Checked;
            userC_LevelSpan1.trackBar_Contrast.Enabled = radioButton_manual_L0253.Checked;
            userC_LevelSpan1.trackBar_Brightness.Enabled = radioButton_manual_L0253.Checked;

        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Its defaults are Auto checked, All checked and the check group
        /// unchecked, so before any settings are loaded the control reads as Auto with no unmapped
        /// temperature mapping.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_adjustImage_L0174 = new GroupBox();
            this.radioButton_IR_L1063 = new RadioButton();
            this.userC_LevelSpan1 = new UserC_LevelSpan();
            this.radioButton_manual_L0253 = new RadioButton();
            this.radioButton_auto_L0254 = new RadioButton();
            this.panel_back = new Panel();
            this.label_max_L1005 = new Label();
            this.checkBox_Distribution_L0150 = new CheckBox();
            this.label_min_L10458 = new Label();
            this.checkGroupBox_unTemp_L0199 = new CheckGroupBox();
            this.label_palette_L01992 = new Label();
            this.comboBox_adjustPalette_L0400 = new ComboBox();
            this.radioButton_all_L01990 = new RadioButton();
            this.radioButton_Area_L01991 = new RadioButton();
            this.groupBox_adjustImage_L0174.SuspendLayout();
            this.panel_back.SuspendLayout();
            this.checkGroupBox_unTemp_L0199.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_adjustImage_L0174
            // 
            this.groupBox_adjustImage_L0174.Controls.Add(this.radioButton_IR_L1063);
            this.groupBox_adjustImage_L0174.Controls.Add(this.userC_LevelSpan1);
            this.groupBox_adjustImage_L0174.Controls.Add(this.radioButton_manual_L0253);
            this.groupBox_adjustImage_L0174.Controls.Add(this.radioButton_auto_L0254);
            this.groupBox_adjustImage_L0174.Controls.Add(this.panel_back);
            this.groupBox_adjustImage_L0174.Controls.Add(this.checkGroupBox_unTemp_L0199);
            this.groupBox_adjustImage_L0174.Dock = DockStyle.Fill;
            this.groupBox_adjustImage_L0174.Location = new Point(0, 0);
            this.groupBox_adjustImage_L0174.Name = "groupBox_adjustImage_L0174";
            this.groupBox_adjustImage_L0174.Size = new Size(238, 270);
            this.groupBox_adjustImage_L0174.TabIndex = 98;
            this.groupBox_adjustImage_L0174.TabStop = false;
            this.groupBox_adjustImage_L0174.Text = "图像调整";
            // 
            // radioButton_IR_L1063
            // 
            this.radioButton_IR_L1063.AutoSize = true;
            this.radioButton_IR_L1063.Location = new Point(18, 37);
            this.radioButton_IR_L1063.Margin = new Padding(10, 3, 3, 3);
            this.radioButton_IR_L1063.Name = "radioButton_IR_L1063";
            this.radioButton_IR_L1063.Size = new Size(59, 16);
            this.radioButton_IR_L1063.TabIndex = 104;
            this.radioButton_IR_L1063.TabStop = true;
            this.radioButton_IR_L1063.Text = "文件值";
            this.radioButton_IR_L1063.UseVisualStyleBackColor = true;
            // 
            // userC_LevelSpan1
            // 
            this.userC_LevelSpan1.fm = null;
            this.userC_LevelSpan1.Location = new Point(11, 59);
            this.userC_LevelSpan1.Name = "userC_LevelSpan1";
            this.userC_LevelSpan1.Size = new Size(221, 124);
            this.userC_LevelSpan1.TabIndex = 103;
            // 
            // radioButton_manual_L0253
            // 
            this.radioButton_manual_L0253.AutoSize = true;
            this.radioButton_manual_L0253.Location = new Point(18, 17);
            this.radioButton_manual_L0253.Name = "radioButton_manual_L0253";
            this.radioButton_manual_L0253.Size = new Size(47, 16);
            this.radioButton_manual_L0253.TabIndex = 96;
            this.radioButton_manual_L0253.Text = "手动";
            this.radioButton_manual_L0253.UseVisualStyleBackColor = true;
            this.radioButton_manual_L0253.CheckedChanged += new EventHandler(this.radioButton_manual_L0253_CheckedChanged);
            // 
            // radioButton_auto_L0254
            // 
            this.radioButton_auto_L0254.AutoSize = true;
            this.radioButton_auto_L0254.Checked = true;
            this.radioButton_auto_L0254.Location = new Point(123, 17);
            this.radioButton_auto_L0254.Name = "radioButton_auto_L0254";
            this.radioButton_auto_L0254.Size = new Size(47, 16);
            this.radioButton_auto_L0254.TabIndex = 95;
            this.radioButton_auto_L0254.TabStop = true;
            this.radioButton_auto_L0254.Text = "自动";
            this.radioButton_auto_L0254.UseVisualStyleBackColor = true;
            this.radioButton_auto_L0254.CheckedChanged += new EventHandler(this.radioButton_auto_L0254_CheckedChanged);
            // 
            // panel_back
            // 
            this.panel_back.Controls.Add(this.label_max_L1005);
            this.panel_back.Controls.Add(this.checkBox_Distribution_L0150);
            this.panel_back.Controls.Add(this.label_min_L10458);
            this.panel_back.Enabled = false;
            this.panel_back.Location = new Point(277, 137);
            this.panel_back.Margin = new Padding(0);
            this.panel_back.Name = "panel_back";
            this.panel_back.Size = new Size(132, 22);
            this.panel_back.TabIndex = 102;
            // 
            // label_max_L1005
            // 
            this.label_max_L1005.AutoSize = true;
            this.label_max_L1005.Location = new Point(98, 28);
            this.label_max_L1005.Name = "label_max_L1005";
            this.label_max_L1005.Size = new Size(53, 12);
            this.label_max_L1005.TabIndex = 104;
            this.label_max_L1005.Text = "最高温度";
            // 
            // checkBox_Distribution_L0150
            // 
            this.checkBox_Distribution_L0150.AutoSize = true;
            this.checkBox_Distribution_L0150.Location = new Point(10, 3);
            this.checkBox_Distribution_L0150.Name = "checkBox_Distribution_L0150";
            this.checkBox_Distribution_L0150.Size = new Size(84, 16);
            this.checkBox_Distribution_L0150.TabIndex = 102;
            this.checkBox_Distribution_L0150.Text = "分布图调整";
            this.checkBox_Distribution_L0150.UseVisualStyleBackColor = true;
            this.checkBox_Distribution_L0150.CheckedChanged += new EventHandler(this.checkBox_Distribution_L0150_CheckedChanged);
            // 
            // label_min_L10458
            // 
            this.label_min_L10458.AutoSize = true;
            this.label_min_L10458.Location = new Point(11, 28);
            this.label_min_L10458.Name = "label_min_L10458";
            this.label_min_L10458.Size = new Size(53, 12);
            this.label_min_L10458.TabIndex = 101;
            this.label_min_L10458.Text = "最低温度";
            // 
            // checkGroupBox_unTemp_L0199
            // 
            this.checkGroupBox_unTemp_L0199.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.checkGroupBox_unTemp_L0199.Checked = false;
            this.checkGroupBox_unTemp_L0199.CheckState = CheckState.Unchecked;
            this.checkGroupBox_unTemp_L0199.Controls.Add(this.label_palette_L01992);
            this.checkGroupBox_unTemp_L0199.Controls.Add(this.comboBox_adjustPalette_L0400);
            this.checkGroupBox_unTemp_L0199.Controls.Add(this.radioButton_all_L01990);
            this.checkGroupBox_unTemp_L0199.Controls.Add(this.radioButton_Area_L01991);
            this.checkGroupBox_unTemp_L0199.Location = new Point(8, 184);
            this.checkGroupBox_unTemp_L0199.Name = "checkGroupBox_unTemp_L0199";
            this.checkGroupBox_unTemp_L0199.Size = new Size(224, 83);
            this.checkGroupBox_unTemp_L0199.TabIndex = 97;
            this.checkGroupBox_unTemp_L0199.TabStop = false;
            this.checkGroupBox_unTemp_L0199.Text = "无效温度映射";
            this.checkGroupBox_unTemp_L0199.CheckStateChanged += new EventHandler(this.checkGroupBox_unTemp_L0199_CheckStateChanged);
            // 
            // label_palette_L01992
            // 
            this.label_palette_L01992.AutoSize = true;
            this.label_palette_L01992.Location = new Point(15, 42);
            this.label_palette_L01992.Name = "label_palette_L01992";
            this.label_palette_L01992.Size = new Size(89, 12);
            this.label_palette_L01992.TabIndex = 2;
            this.label_palette_L01992.Text = "无效温度调色板";
            // 
            // comboBox_adjustPalette_L0400
            // 
            this.comboBox_adjustPalette_L0400.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_adjustPalette_L0400.FormattingEnabled = true;
            this.comboBox_adjustPalette_L0400.Location = new Point(17, 58);
            this.comboBox_adjustPalette_L0400.Name = "comboBox_adjustPalette_L0400";
            this.comboBox_adjustPalette_L0400.Size = new Size(163, 20);
            this.comboBox_adjustPalette_L0400.TabIndex = 1;
            // 
            // radioButton_all_L01990
            // 
            this.radioButton_all_L01990.AutoSize = true;
            this.radioButton_all_L01990.Checked = true;
            this.radioButton_all_L01990.Location = new Point(17, 19);
            this.radioButton_all_L01990.Name = "radioButton_all_L01990";
            this.radioButton_all_L01990.Size = new Size(59, 16);
            this.radioButton_all_L01990.TabIndex = 3;
            this.radioButton_all_L01990.TabStop = true;
            this.radioButton_all_L01990.Text = "全映射";
            this.radioButton_all_L01990.UseVisualStyleBackColor = true;
            this.radioButton_all_L01990.CheckedChanged += new EventHandler(this.radioButton_all_L01990_CheckedChanged);
            // 
            // radioButton_Area_L01991
            // 
            this.radioButton_Area_L01991.AutoSize = true;
            this.radioButton_Area_L01991.Location = new Point(109, 19);
            this.radioButton_Area_L01991.Name = "radioButton_Area_L01991";
            this.radioButton_Area_L01991.Size = new Size(71, 16);
            this.radioButton_Area_L01991.TabIndex = 4;
            this.radioButton_Area_L01991.Text = "分区映射";
            this.radioButton_Area_L01991.UseVisualStyleBackColor = true;
            this.radioButton_Area_L01991.CheckedChanged += new EventHandler(this.radioButton_Area_L01991_CheckedChanged);
            // 
            // UserC_ImageAdjust
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.groupBox_adjustImage_L0174);
            this.Margin = new Padding(0);
            this.Name = "UserC_ImageAdjust";
            this.Size = new Size(238, 270);
            this.groupBox_adjustImage_L0174.ResumeLayout(false);
            this.groupBox_adjustImage_L0174.PerformLayout();
            this.panel_back.ResumeLayout(false);
            this.panel_back.PerformLayout();
            this.checkGroupBox_unTemp_L0199.ResumeLayout(false);
            this.checkGroupBox_unTemp_L0199.PerformLayout();
            this.ResumeLayout(false);
        }
	}
	
	#endregion
}
