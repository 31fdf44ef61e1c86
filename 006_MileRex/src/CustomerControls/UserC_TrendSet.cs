/*
 * A settings panel for a trend chart, hosted inside a FormTrendSet. The constructor gets the trend
 * form, the main form and the shared DataTrendSet through the host form, then initControlData
 * copies the stored settings into the controls. On OK, validateData checks the inputs, saveState
 * writes them back, redraws the trend panel background through drawTools, and setUpDataCyc turns
 * the refresh rate into a timer interval. The X precision radio buttons share timeScale with
 * setDataTimePickerText, which cuts the picker's time down to the chosen unit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MileRex;
using MileRex.Component;
using MileRex.Data;
using MileRex.Language;
using MileRex.FrameWork;


namespace MileRex.CustomerControls
{
    public class UserC_TrendSet : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        public MileRex.Component.Com_TextBox textBox_tempMin;
        public MileRex.Component.Com_TextBox textBox_tempMax;
        public MileRex.Component.Com_TextBox textBox_Y_Precision;
        public System.Windows.Forms.Label label_Y_Precision;
        public System.Windows.Forms.Label label_timeStart;
        public System.Windows.Forms.Label label_timeEnd;
        public System.Windows.Forms.Label label_minTemp;
        public System.Windows.Forms.Label label_maxTemp;
        public System.Windows.Forms.GroupBox groupBox_TrendSet;
        public System.Windows.Forms.Label label_X_Precision;
        public System.Windows.Forms.CheckBox checkBox_saveTempDate;
        public MileRex.Component.CheckGroupBox checkGroupBox_tempRange;
        public MileRex.Component.CheckGroupBox checkGroupBox_X_Precision;
        public MileRex.Component.CheckGroupBox checkGroupBox_timeSpan;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Button button_cancle;
        public System.Windows.Forms.ComboBox comboBox_object;
        public System.Windows.Forms.Label label_object;
        public System.Windows.Forms.Label label_updataSpeed;
        public System.Windows.Forms.Label label_speedUnit;
        public System.Windows.Forms.NumericUpDown numericUpDown_updataSpeed;
        public System.Windows.Forms.DateTimePicker dateTimePicker_timeStart;
        public System.Windows.Forms.DateTimePicker dateTimePicker_timeEnd;
        public MileRex.Component.CheckGroupBox checkGroupBox_Y_Precision;
        public System.Windows.Forms.Label label_tempUnit;
        public System.Windows.Forms.Label label_timeUnit;
        public System.Windows.Forms.Label label_Precision_Second;
        public System.Windows.Forms.DateTimePicker dateTimePicker_Precision;
        private System.Windows.Forms.NumericUpDown numericUpDown_Precision;
        public System.Windows.Forms.RadioButton radioButton_Precision_hour;
        public System.Windows.Forms.RadioButton radioButton_Precision_Second;
        public System.Windows.Forms.RadioButton radioButton_Precision_Minute;
        public System.Windows.Forms.RadioButton radioButton_Precision_MSEL;
        public System.Windows.Forms.Label label_Y_Precision_lesser;
        public System.Windows.Forms.Label label_tempUnit2;
        public MileRex.Component.Com_TextBox com_TextBox_Y_Precision_lesser;
        public System.Windows.Forms.Button button_browse;
        public System.Windows.Forms.Label label_filePath;
        public MileRex.Component.Com_TextBox com_TextBox_filePath;
        public System.Windows.Forms.GroupBox checkGroupBox_saveTempData;
        //----------------------------------------------------------------------------------------------------------
        MileRex.Component.FormTrend fTrend;
        public FormMain fm;
        FormTrendSet fTrendSet;
        /// <summary>
        /// Unit chosen by the X precision radio buttons: 0 for MSEL, 1 for seconds, 2 for minutes,
        /// 3 for hours. Only 2 and 3 change the picker text in setDataTimePickerText.
        /// </summary>
        int timeScale = 0;
        /// <summary>
        /// Settings object taken from the trend panel in the constructor. initControlData reads
        /// from it, and saveState writes the user's choices into it.
        /// </summary>
        DataTrendSet dataTrendSet;


        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not during finalization.
        /// The base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //---------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.groupBox_TrendSet = new System.Windows.Forms.GroupBox();
            this.checkGroupBox_saveTempData = new System.Windows.Forms.GroupBox();
            this.label_filePath = new System.Windows.Forms.Label();
            this.button_browse = new System.Windows.Forms.Button();
            this.label_speedUnit = new System.Windows.Forms.Label();
            this.label_updataSpeed = new System.Windows.Forms.Label();
            this.numericUpDown_updataSpeed = new System.Windows.Forms.NumericUpDown();
            this.checkBox_saveTempDate = new System.Windows.Forms.CheckBox();
            this.button_save = new System.Windows.Forms.Button();
            this.button_cancle = new System.Windows.Forms.Button();
            this.comboBox_object = new System.Windows.Forms.ComboBox();
            this.label_object = new System.Windows.Forms.Label();
            this.checkGroupBox_X_Precision = new MileRex.Component.CheckGroupBox();
            this.label_Precision_Second = new System.Windows.Forms.Label();
            this.dateTimePicker_Precision = new System.Windows.Forms.DateTimePicker();
            this.numericUpDown_Precision = new System.Windows.Forms.NumericUpDown();
            this.radioButton_Precision_hour = new System.Windows.Forms.RadioButton();
            this.radioButton_Precision_Second = new System.Windows.Forms.RadioButton();
            this.radioButton_Precision_Minute = new System.Windows.Forms.RadioButton();
            this.radioButton_Precision_MSEL = new System.Windows.Forms.RadioButton();
            this.label_timeUnit = new System.Windows.Forms.Label();
            this.label_X_Precision = new System.Windows.Forms.Label();

            this.com_TextBox_filePath = new MileRex.Component.Com_TextBox();

            this.checkGroupBox_Y_Precision = new MileRex.Component.CheckGroupBox();
            this.label_tempUnit = new System.Windows.Forms.Label();
            this.label_tempUnit2 = new System.Windows.Forms.Label();
            this.label_Y_Precision = new System.Windows.Forms.Label();
            this.label_Y_Precision_lesser = new System.Windows.Forms.Label();
            this.textBox_Y_Precision = new MileRex.Component.Com_TextBox();
            this.com_TextBox_Y_Precision_lesser = new MileRex.Component.Com_TextBox();
            this.checkGroupBox_timeSpan = new MileRex.Component.CheckGroupBox();
            this.dateTimePicker_timeEnd = new System.Windows.Forms.DateTimePicker();
            this.label_timeEnd = new System.Windows.Forms.Label();
            this.label_timeStart = new System.Windows.Forms.Label();
            this.dateTimePicker_timeStart = new System.Windows.Forms.DateTimePicker();
            this.checkGroupBox_tempRange = new MileRex.Component.CheckGroupBox();
            this.label_minTemp = new System.Windows.Forms.Label();
            this.label_maxTemp = new System.Windows.Forms.Label();
            this.textBox_tempMin = new MileRex.Component.Com_TextBox();
            this.textBox_tempMax = new MileRex.Component.Com_TextBox();


            this.groupBox_TrendSet.SuspendLayout();
            this.checkGroupBox_saveTempData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_updataSpeed)).BeginInit();
            this.checkGroupBox_X_Precision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Precision)).BeginInit();
            this.checkGroupBox_Y_Precision.SuspendLayout();
            this.checkGroupBox_timeSpan.SuspendLayout();
            this.checkGroupBox_tempRange.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox_TrendSet
            //
            this.groupBox_TrendSet.Controls.Add(this.checkGroupBox_saveTempData);
            this.groupBox_TrendSet.Controls.Add(this.checkGroupBox_Y_Precision);
            this.groupBox_TrendSet.Controls.Add(this.label_speedUnit);
            this.groupBox_TrendSet.Controls.Add(this.label_updataSpeed);
            this.groupBox_TrendSet.Controls.Add(this.numericUpDown_updataSpeed);
            this.groupBox_TrendSet.Controls.Add(this.checkGroupBox_timeSpan);
            this.groupBox_TrendSet.Controls.Add(this.checkGroupBox_tempRange);
            this.groupBox_TrendSet.Controls.Add(this.checkBox_saveTempDate);
            this.groupBox_TrendSet.Location = new System.Drawing.Point(10, 6);
            this.groupBox_TrendSet.Name = "groupBox_TrendSet";
            this.groupBox_TrendSet.Size = new System.Drawing.Size(767, 252);
            this.groupBox_TrendSet.TabIndex = 14;
            this.groupBox_TrendSet.TabStop = false;
            this.groupBox_TrendSet.Text = "设置";
            //
            // checkGroupBox_saveTempData
            //
            this.checkGroupBox_saveTempData.Controls.Add(this.label_filePath);
            this.checkGroupBox_saveTempData.Controls.Add(this.button_browse);
            this.checkGroupBox_saveTempData.Controls.Add(this.com_TextBox_filePath);
            this.checkGroupBox_saveTempData.Location = new System.Drawing.Point(13, 150);
            this.checkGroupBox_saveTempData.Name = "checkGroupBox_saveTempData";
            this.checkGroupBox_saveTempData.Size = new System.Drawing.Size(461, 85);
            this.checkGroupBox_saveTempData.TabIndex = 25;
            this.checkGroupBox_saveTempData.TabStop = false;
            this.checkGroupBox_saveTempData.Text = "数据输出";
            //
            // label_filePath
            //
            this.label_filePath.AutoEllipsis = true;
            this.label_filePath.AutoSize = true;
            this.label_filePath.Location = new System.Drawing.Point(11, 22);
            this.label_filePath.Name = "label_filePath";
            this.label_filePath.Size = new System.Drawing.Size(53, 12);
            this.label_filePath.TabIndex = 31;
            this.label_filePath.Text = "保存路径";
            //
            // button_browse
            //
            this.button_browse.Location = new System.Drawing.Point(381, 44);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(46, 23);
            this.button_browse.TabIndex = 32;
            this.button_browse.Text = "...";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            //
            // label_speedUnit
            //
            this.label_speedUnit.AutoSize = true;
            this.label_speedUnit.Location = new System.Drawing.Point(570, 189);
            this.label_speedUnit.Name = "label_speedUnit";
            this.label_speedUnit.Size = new System.Drawing.Size(35, 12);
            this.label_speedUnit.TabIndex = 28;
            this.label_speedUnit.Text = "帧/秒";
            //
            // label_updataSpeed
            //
            this.label_updataSpeed.AutoEllipsis = true;
            this.label_updataSpeed.AutoSize = true;
            this.label_updataSpeed.Location = new System.Drawing.Point(492, 159);
            this.label_updataSpeed.Name = "label_updataSpeed";
            this.label_updataSpeed.Size = new System.Drawing.Size(53, 12);
            this.label_updataSpeed.TabIndex = 27;
            this.label_updataSpeed.Text = "刷新周期";
            //
            // numericUpDown_updataSpeed
            //
            this.numericUpDown_updataSpeed.Location = new System.Drawing.Point(509, 187);
            this.numericUpDown_updataSpeed.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDown_updataSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_updataSpeed.Name = "numericUpDown_updataSpeed";
            this.numericUpDown_updataSpeed.Size = new System.Drawing.Size(55, 21);
            this.numericUpDown_updataSpeed.TabIndex = 26;
            this.numericUpDown_updataSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // checkBox_saveTempDate
            //
            this.checkBox_saveTempDate.AutoSize = true;
            this.checkBox_saveTempDate.Location = new System.Drawing.Point(24, 393);
            this.checkBox_saveTempDate.Name = "checkBox_saveTempDate";
            this.checkBox_saveTempDate.Size = new System.Drawing.Size(96, 16);
            this.checkBox_saveTempDate.TabIndex = 21;
            this.checkBox_saveTempDate.Text = "保存温度数据";
            this.checkBox_saveTempDate.UseVisualStyleBackColor = true;
            //
            // button_save
            //
            this.button_save.Location = new System.Drawing.Point(551, 273);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 15;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            //
            // button_cancle
            //
            this.button_cancle.Location = new System.Drawing.Point(667, 273);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(75, 23);
            this.button_cancle.TabIndex = 16;
            this.button_cancle.Text = "取消";
            this.button_cancle.UseVisualStyleBackColor = true;
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            //
            // comboBox_object
            //
            this.comboBox_object.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_object.FormattingEnabled = true;
            this.comboBox_object.Location = new System.Drawing.Point(74, 592);
            this.comboBox_object.Name = "comboBox_object";
            this.comboBox_object.Size = new System.Drawing.Size(121, 20);
            this.comboBox_object.TabIndex = 17;
            this.comboBox_object.Visible = false;
            //
            // label_object
            //
            this.label_object.AutoSize = true;
            this.label_object.Location = new System.Drawing.Point(22, 592);
            this.label_object.Name = "label_object";
            this.label_object.Size = new System.Drawing.Size(29, 12);
            this.label_object.TabIndex = 18;
            this.label_object.Text = "对象";
            this.label_object.Visible = false;
            //
            // checkGroupBox_X_Precision
            //
            this.checkGroupBox_X_Precision.Checked = false;
            this.checkGroupBox_X_Precision.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_X_Precision.Controls.Add(this.label_Precision_Second);
            this.checkGroupBox_X_Precision.Controls.Add(this.dateTimePicker_Precision);
            this.checkGroupBox_X_Precision.Controls.Add(this.numericUpDown_Precision);
            this.checkGroupBox_X_Precision.Controls.Add(this.radioButton_Precision_hour);
            this.checkGroupBox_X_Precision.Controls.Add(this.radioButton_Precision_Second);
            this.checkGroupBox_X_Precision.Controls.Add(this.radioButton_Precision_Minute);
            this.checkGroupBox_X_Precision.Controls.Add(this.radioButton_Precision_MSEL);
            this.checkGroupBox_X_Precision.Controls.Add(this.label_timeUnit);
            this.checkGroupBox_X_Precision.Controls.Add(this.label_X_Precision);
            this.checkGroupBox_X_Precision.Location = new System.Drawing.Point(44, 637);
            this.checkGroupBox_X_Precision.Name = "checkGroupBox_X_Precision";
            this.checkGroupBox_X_Precision.Size = new System.Drawing.Size(380, 90);
            this.checkGroupBox_X_Precision.TabIndex = 24;
            this.checkGroupBox_X_Precision.TabStop = false;
            this.checkGroupBox_X_Precision.Text = " X轴精度";
            this.checkGroupBox_X_Precision.Visible = false;
            //
            // label_Precision_Second
            //
            this.label_Precision_Second.AutoSize = true;
            this.label_Precision_Second.Location = new System.Drawing.Point(172, 59);
            this.label_Precision_Second.Name = "label_Precision_Second";
            this.label_Precision_Second.Size = new System.Drawing.Size(17, 12);
            this.label_Precision_Second.TabIndex = 30;
            this.label_Precision_Second.Text = "秒";
            //
            // dateTimePicker_Precision
            //
            this.dateTimePicker_Precision.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_Precision.Location = new System.Drawing.Point(81, 54);
            this.dateTimePicker_Precision.Name = "dateTimePicker_Precision";
            this.dateTimePicker_Precision.ShowUpDown = true;
            this.dateTimePicker_Precision.Size = new System.Drawing.Size(82, 21);
            this.dateTimePicker_Precision.TabIndex = 34;
            this.dateTimePicker_Precision.Value = new System.DateTime(2009, 12, 14, 0, 0, 0, 0);
            this.dateTimePicker_Precision.ValueChanged += new System.EventHandler(this.dateTimePicker_Precision_ValueChanged);
            //
            // numericUpDown_Precision
            //
            this.numericUpDown_Precision.Location = new System.Drawing.Point(196, 54);
            this.numericUpDown_Precision.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_Precision.Name = "numericUpDown_Precision";
            this.numericUpDown_Precision.Size = new System.Drawing.Size(47, 21);
            this.numericUpDown_Precision.TabIndex = 29;
            //
            // radioButton_Precision_hour
            //
            this.radioButton_Precision_hour.AutoSize = true;
            this.radioButton_Precision_hour.Location = new System.Drawing.Point(30, 26);
            this.radioButton_Precision_hour.Name = "radioButton_Precision_hour";
            this.radioButton_Precision_hour.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Precision_hour.TabIndex = 33;
            this.radioButton_Precision_hour.Text = "Hour";
            this.radioButton_Precision_hour.UseVisualStyleBackColor = true;
            this.radioButton_Precision_hour.CheckedChanged += new System.EventHandler(this.radioButton_Precision_hour_CheckedChanged);
            //
            // radioButton_Precision_Second
            //
            this.radioButton_Precision_Second.AutoSize = true;
            this.radioButton_Precision_Second.Location = new System.Drawing.Point(170, 26);
            this.radioButton_Precision_Second.Name = "radioButton_Precision_Second";
            this.radioButton_Precision_Second.Size = new System.Drawing.Size(59, 16);
            this.radioButton_Precision_Second.TabIndex = 32;
            this.radioButton_Precision_Second.Text = "Second";
            this.radioButton_Precision_Second.UseVisualStyleBackColor = true;
            this.radioButton_Precision_Second.CheckedChanged += new System.EventHandler(this.radioButton_Precision_Second_CheckedChanged);
            //
            // radioButton_Precision_Minute
            //
            this.radioButton_Precision_Minute.AutoSize = true;
            this.radioButton_Precision_Minute.Location = new System.Drawing.Point(89, 26);
            this.radioButton_Precision_Minute.Name = "radioButton_Precision_Minute";
            this.radioButton_Precision_Minute.Size = new System.Drawing.Size(59, 16);
            this.radioButton_Precision_Minute.TabIndex = 31;
            this.radioButton_Precision_Minute.Text = "Minute";
            this.radioButton_Precision_Minute.UseVisualStyleBackColor = true;
            this.radioButton_Precision_Minute.CheckedChanged += new System.EventHandler(this.radioButton_Precision_Minute_CheckedChanged);
            //
            // radioButton_Precision_MSEL
            //
            this.radioButton_Precision_MSEL.AutoSize = true;
            this.radioButton_Precision_MSEL.Checked = true;
            this.radioButton_Precision_MSEL.Location = new System.Drawing.Point(249, 26);
            this.radioButton_Precision_MSEL.Name = "radioButton_Precision_MSEL";
            this.radioButton_Precision_MSEL.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Precision_MSEL.TabIndex = 30;
            this.radioButton_Precision_MSEL.TabStop = true;
            this.radioButton_Precision_MSEL.Text = "MSEL";
            this.radioButton_Precision_MSEL.UseVisualStyleBackColor = true;
            this.radioButton_Precision_MSEL.CheckedChanged += new System.EventHandler(this.radioButton_Precision_MSEL_CheckedChanged);
            //
            // label_timeUnit
            //
            this.label_timeUnit.AutoSize = true;
            this.label_timeUnit.Location = new System.Drawing.Point(256, 58);
            this.label_timeUnit.Name = "label_timeUnit";
            this.label_timeUnit.Size = new System.Drawing.Size(59, 12);
            this.label_timeUnit.TabIndex = 29;
            this.label_timeUnit.Text = "毫秒/刻度";
            //
            // label_X_Precision
            //
            this.label_X_Precision.AutoSize = true;
            this.label_X_Precision.Location = new System.Drawing.Point(21, 59);
            this.label_X_Precision.Name = "label_X_Precision";
            this.label_X_Precision.Size = new System.Drawing.Size(47, 12);
            this.label_X_Precision.TabIndex = 16;
            this.label_X_Precision.Text = "X轴精度";
            //
            // com_TextBox_filePath
            //
            this.com_TextBox_filePath.Activation_max_min = false;
            this.com_TextBox_filePath.DataType = NumberType.FilePath;
            this.com_TextBox_filePath.ErrTips = "路径错误！";
            this.com_TextBox_filePath.Location = new System.Drawing.Point(32, 46);
            this.com_TextBox_filePath.Max = 100F;
            this.com_TextBox_filePath.Min = 0F;
            this.com_TextBox_filePath.Name = "com_TextBox_filePath";
            this.com_TextBox_filePath.Size = new System.Drawing.Size(329, 21);
            this.com_TextBox_filePath.TabIndex = 1;
            //
            // checkGroupBox_Y_Precision
            //
            this.checkGroupBox_Y_Precision.Checked = false;
            this.checkGroupBox_Y_Precision.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_Y_Precision.Controls.Add(this.label_tempUnit);
            this.checkGroupBox_Y_Precision.Controls.Add(this.label_tempUnit2);
            this.checkGroupBox_Y_Precision.Controls.Add(this.label_Y_Precision);
            this.checkGroupBox_Y_Precision.Controls.Add(this.label_Y_Precision_lesser);
            this.checkGroupBox_Y_Precision.Controls.Add(this.textBox_Y_Precision);
            this.checkGroupBox_Y_Precision.Controls.Add(this.com_TextBox_Y_Precision_lesser);
            this.checkGroupBox_Y_Precision.Location = new System.Drawing.Point(482, 24);
            this.checkGroupBox_Y_Precision.Name = "checkGroupBox_Y_Precision";
            this.checkGroupBox_Y_Precision.Size = new System.Drawing.Size(275, 116);
            this.checkGroupBox_Y_Precision.TabIndex = 29;
            this.checkGroupBox_Y_Precision.TabStop = false;
            this.checkGroupBox_Y_Precision.Text = " Y轴精度";
            //
            // label_tempUnit
            //
            this.label_tempUnit.AutoSize = true;
            this.label_tempUnit.Location = new System.Drawing.Point(87, 42);
            this.label_tempUnit.Name = "label_tempUnit";
            this.label_tempUnit.Size = new System.Drawing.Size(47, 12);
            this.label_tempUnit.TabIndex = 28;
            this.label_tempUnit.Text = "度/刻度";
            //
            // label_tempUnit2
            //
            this.label_tempUnit2.AutoSize = true;
            this.label_tempUnit2.Location = new System.Drawing.Point(88, 88);
            this.label_tempUnit2.Name = "label_tempUnit2";
            this.label_tempUnit2.Size = new System.Drawing.Size(47, 12);
            this.label_tempUnit2.TabIndex = 31;
            this.label_tempUnit2.Text = "度/刻度";
            //
            // label_Y_Precision
            //
            this.label_Y_Precision.AutoEllipsis = true;
            this.label_Y_Precision.AutoSize = true;
            this.label_Y_Precision.Location = new System.Drawing.Point(10, 21);
            this.label_Y_Precision.Name = "label_Y_Precision";
            this.label_Y_Precision.Size = new System.Drawing.Size(59, 12);
            this.label_Y_Precision.TabIndex = 8;
            this.label_Y_Precision.Text = "Y轴主精度";
            //
            // label_Y_Precision_lesser
            //
            this.label_Y_Precision_lesser.AutoEllipsis = true;
            this.label_Y_Precision_lesser.AutoSize = true;
            this.label_Y_Precision_lesser.Location = new System.Drawing.Point(10, 65);
            this.label_Y_Precision_lesser.Name = "label_Y_Precision_lesser";
            this.label_Y_Precision_lesser.Size = new System.Drawing.Size(59, 12);
            this.label_Y_Precision_lesser.TabIndex = 30;
            this.label_Y_Precision_lesser.Text = "Y轴次精度";
            //
            // textBox_Y_Precision
            //
            this.textBox_Y_Precision.Activation_max_min = false;
            this.textBox_Y_Precision.DataType = NumberType.IsFloat;
            this.textBox_Y_Precision.ErrTips = "数据格式输入有误，请重新输入！";
            this.textBox_Y_Precision.Location = new System.Drawing.Point(27, 39);
            this.textBox_Y_Precision.Max = 100F;
            this.textBox_Y_Precision.Min = 0F;
            this.textBox_Y_Precision.Name = "textBox_Y_Precision";
            this.textBox_Y_Precision.Size = new System.Drawing.Size(55, 21);
            this.textBox_Y_Precision.TabIndex = 7;
            this.textBox_Y_Precision.Text = "10";
            //
            // com_TextBox_Y_Precision_lesser
            //
            this.com_TextBox_Y_Precision_lesser.Activation_max_min = false;
            this.com_TextBox_Y_Precision_lesser.DataType = NumberType.IsFloat;
            this.com_TextBox_Y_Precision_lesser.ErrTips = "数据格式输入有误，请重新输入！";
            this.com_TextBox_Y_Precision_lesser.Location = new System.Drawing.Point(27, 84);
            this.com_TextBox_Y_Precision_lesser.Max = 100F;
            this.com_TextBox_Y_Precision_lesser.Min = 0F;
            this.com_TextBox_Y_Precision_lesser.Name = "com_TextBox_Y_Precision_lesser";
            this.com_TextBox_Y_Precision_lesser.Size = new System.Drawing.Size(55, 21);
            this.com_TextBox_Y_Precision_lesser.TabIndex = 29;
            this.com_TextBox_Y_Precision_lesser.Text = "2";
            //
            // checkGroupBox_timeSpan
            //
            this.checkGroupBox_timeSpan.Checked = false;
            this.checkGroupBox_timeSpan.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_timeSpan.Controls.Add(this.dateTimePicker_timeEnd);
            this.checkGroupBox_timeSpan.Controls.Add(this.label_timeEnd);
            this.checkGroupBox_timeSpan.Controls.Add(this.label_timeStart);
            this.checkGroupBox_timeSpan.Controls.Add(this.dateTimePicker_timeStart);
            this.checkGroupBox_timeSpan.Location = new System.Drawing.Point(248, 24);
            this.checkGroupBox_timeSpan.Name = "checkGroupBox_timeSpan";
            this.checkGroupBox_timeSpan.Size = new System.Drawing.Size(226, 116);
            this.checkGroupBox_timeSpan.TabIndex = 23;
            this.checkGroupBox_timeSpan.TabStop = false;
            this.checkGroupBox_timeSpan.Text = " 时间段";
            //
            // dateTimePicker_timeEnd
            //
            this.dateTimePicker_timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_timeEnd.Location = new System.Drawing.Point(39, 82);
            this.dateTimePicker_timeEnd.Name = "dateTimePicker_timeEnd";
            this.dateTimePicker_timeEnd.ShowUpDown = true;
            this.dateTimePicker_timeEnd.Size = new System.Drawing.Size(76, 21);
            this.dateTimePicker_timeEnd.TabIndex = 5;
            //
            // label_timeEnd
            //
            this.label_timeEnd.AutoEllipsis = true;
            this.label_timeEnd.AutoSize = true;
            this.label_timeEnd.Location = new System.Drawing.Point(11, 65);
            this.label_timeEnd.Name = "label_timeEnd";
            this.label_timeEnd.Size = new System.Drawing.Size(53, 12);
            this.label_timeEnd.TabIndex = 10;
            this.label_timeEnd.Text = "结束时间";
            //
            // label_timeStart
            //
            this.label_timeStart.AutoEllipsis = true;
            this.label_timeStart.AutoSize = true;
            this.label_timeStart.Location = new System.Drawing.Point(11, 20);
            this.label_timeStart.Name = "label_timeStart";
            this.label_timeStart.Size = new System.Drawing.Size(53, 12);
            this.label_timeStart.TabIndex = 9;
            this.label_timeStart.Text = "开始时间";
            //
            // dateTimePicker_timeStart
            //
            this.dateTimePicker_timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_timeStart.Location = new System.Drawing.Point(39, 37);
            this.dateTimePicker_timeStart.Name = "dateTimePicker_timeStart";
            this.dateTimePicker_timeStart.ShowUpDown = true;
            this.dateTimePicker_timeStart.Size = new System.Drawing.Size(75, 21);
            this.dateTimePicker_timeStart.TabIndex = 4;
            //
            // checkGroupBox_tempRange
            //
            this.checkGroupBox_tempRange.Checked = false;
            this.checkGroupBox_tempRange.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_tempRange.Controls.Add(this.label_minTemp);
            this.checkGroupBox_tempRange.Controls.Add(this.label_maxTemp);
            this.checkGroupBox_tempRange.Controls.Add(this.textBox_tempMin);
            this.checkGroupBox_tempRange.Controls.Add(this.textBox_tempMax);
            this.checkGroupBox_tempRange.Location = new System.Drawing.Point(13, 24);
            this.checkGroupBox_tempRange.Name = "checkGroupBox_tempRange";
            this.checkGroupBox_tempRange.Size = new System.Drawing.Size(226, 116);
            this.checkGroupBox_tempRange.TabIndex = 22;
            this.checkGroupBox_tempRange.TabStop = false;
            this.checkGroupBox_tempRange.Text = "温度段";
            //
            // label_minTemp
            //
            this.label_minTemp.AutoEllipsis = true;
            this.label_minTemp.AutoSize = true;
            this.label_minTemp.Location = new System.Drawing.Point(11, 23);
            this.label_minTemp.Name = "label_minTemp";
            this.label_minTemp.Size = new System.Drawing.Size(53, 12);
            this.label_minTemp.TabIndex = 11;
            this.label_minTemp.Text = "最低温度";
            //
            // label_maxTemp
            //
            this.label_maxTemp.AutoEllipsis = true;
            this.label_maxTemp.AutoSize = true;
            this.label_maxTemp.Location = new System.Drawing.Point(11, 66);
            this.label_maxTemp.Name = "label_maxTemp";
            this.label_maxTemp.Size = new System.Drawing.Size(53, 12);
            this.label_maxTemp.TabIndex = 12;
            this.label_maxTemp.Text = "最高温度";
            //
            // textBox_tempMin
            //
            this.textBox_tempMin.Activation_max_min = false;
            this.textBox_tempMin.DataType = NumberType.IsFloat;
            this.textBox_tempMin.ErrTips = "数据格式输入有误，请重新输入！";
            this.textBox_tempMin.Location = new System.Drawing.Point(27, 39);
            this.textBox_tempMin.Max = 9999F;
            this.textBox_tempMin.Min = -9999F;
            this.textBox_tempMin.Name = "textBox_tempMin";
            this.textBox_tempMin.Size = new System.Drawing.Size(75, 21);
            this.textBox_tempMin.TabIndex = 3;
            this.textBox_tempMin.Text = "-10";
            //
            // textBox_tempMax
            //
            this.textBox_tempMax.Activation_max_min = false;
            this.textBox_tempMax.DataType = NumberType.IsFloat;
            this.textBox_tempMax.ErrTips = "数据格式输入有误，请重新输入！";
            this.textBox_tempMax.Location = new System.Drawing.Point(26, 84);
            this.textBox_tempMax.Max = 100F;
            this.textBox_tempMax.Min = 0F;
            this.textBox_tempMax.Name = "textBox_tempMax";
            this.textBox_tempMax.Size = new System.Drawing.Size(76, 21);
            this.textBox_tempMax.TabIndex = 6;
            this.textBox_tempMax.Text = "34";
            //
            // UserC_TrendSet
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_object);
            this.Controls.Add(this.comboBox_object);
            this.Controls.Add(this.button_cancle);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.checkGroupBox_X_Precision);
            this.Controls.Add(this.groupBox_TrendSet);
            this.Name = "UserC_TrendSet";
            this.Size = new System.Drawing.Size(789, 307);

            this.groupBox_TrendSet.ResumeLayout(false);
            this.groupBox_TrendSet.PerformLayout();
            this.checkGroupBox_saveTempData.ResumeLayout(false);
            this.checkGroupBox_saveTempData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_updataSpeed)).EndInit();
            this.checkGroupBox_X_Precision.ResumeLayout(false);
            this.checkGroupBox_X_Precision.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Precision)).EndInit();
            this.checkGroupBox_Y_Precision.ResumeLayout(false);
            this.checkGroupBox_Y_Precision.PerformLayout();
            this.checkGroupBox_timeSpan.ResumeLayout(false);
            this.checkGroupBox_timeSpan.PerformLayout();
            this.checkGroupBox_tempRange.ResumeLayout(false);
            this.checkGroupBox_tempRange.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //-------------------------------------------------------------------------
        public UserC_TrendSet(FormTrendSet fTrendSet)
        {
            InitializeComponent();
            // This lookup chain needs the host form to have fTrend, and fTrend to have fm and its
            // panel, already set. A missing link throws NullReferenceException here.
            this.fTrendSet = fTrendSet;
            this.fTrend = fTrendSet.fTrend;
            this.fm = fTrend.fm;
            this.dataTrendSet = fTrend.usreContorl_panel_trend.dataTrendSet;
            //---------------------------------


            this.Parent = this.fTrendSet;
            // Setting Text raises ValueChanged. Because timeScale is still 0,
            // setDataTimePickerText leaves the value as it is.
            this.dateTimePicker_Precision.Text = "11:22:33";
            // Runs after dataTrendSet is assigned above, because it reads every control's starting
            // value from that object.
            initControlData();//初始化控制成员数据

            InitUserC_TrendSet _initMain = new InitUserC_TrendSet(this);
            _initMain.setForm();      //初始化窗体标题和内部控件
        }
        //------------------------------------------------------------------------
        /// <summary>
        /// 初始化控制成员数据
        /// </summary>
        public void initControlData()
        {
            this.checkGroupBox_timeSpan.Checked = dataTrendSet.timeSpanflag;
            // DateTimePicker parses these stored strings as times when Text is set.
            this.dateTimePicker_timeStart.Text = dataTrendSet.timeStart;
            this.dateTimePicker_timeEnd.Text = dataTrendSet.timeEnd;

            this.checkGroupBox_tempRange.Checked = dataTrendSet.tempSpanflag;
            this.textBox_tempMin.Text = dataTrendSet.tempMin.ToString();
            this.textBox_tempMax.Text = dataTrendSet.tempMax.ToString();

            this.checkGroupBox_Y_Precision.Checked = dataTrendSet.precision_Y_falg;
            this.textBox_Y_Precision.Text = dataTrendSet.Precision_Y.ToString();
            // Only this value is formatted with fm.cultureInfo. The other values use the thread's
            // current culture, and saveState parses them back with Convert.ToSingle under that
            // same current culture.
            this.com_TextBox_Y_Precision_lesser.Text = dataTrendSet.Precision_y.ToString(this.fm.cultureInfo);

            // The control's range is 1 to 25, so a stored value outside it makes this setter throw
            // ArgumentOutOfRangeException.
            this.numericUpDown_updataSpeed.Value = dataTrendSet.updataSpeed;

            // A null or empty stored path falls back to the user's desktop folder, so the path box
            // never starts empty.
            if (dataTrendSet.filePath != null && "" != dataTrendSet.filePath)
            {
                this.com_TextBox_filePath.Text = dataTrendSet.filePath;
            }
            else
            {
                this.com_TextBox_filePath.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
            }
            return;
        }
        //-----------------------------------------------------------------------------------
        private void button_save_Click(object sender, EventArgs e)
        {
            // Any nonzero result keeps the dialog open. validateData has already shown the
            // matching message.
            if (validateData() != 0)
            {
                return;
            }
            this.saveState();
            // The host form closes only after saveState has pushed the settings to the trend form.
            this.fTrendSet.Close();
        }
        //-----------------------------------------------------------------------------------------
        private void button_cancle_Click(object sender, EventArgs e)
        {
            this.fTrendSet.Close();
        }
        //-------------------------------------------------------------------------------
        /// <summary>
        /// 验证所有数据的
        /// </summary>
        /// <returns>正确为 0, 否则为非 0</returns>
        int validateData()
        {
            // The start/end order is checked only while the time-span group is ticked. The
            // comparison uses the full DateTime values, including their date parts.
            if (this.checkGroupBox_timeSpan.Checked)
            {
                DateTime s = this.dateTimePicker_timeStart.Value;
                DateTime e = this.dateTimePicker_timeEnd.Value;
                if (s > e)
                {
                    MessageBox.Show(fm.ds.MessageLanguage("timeCompare", fm.dfm.systemLanguage));//开始时间比结束时间迟，请重设
                    return -1;
                }
            }

            // All five boxes are checked whether or not their group is ticked. So, for example, an
            // invalid maximum temperature blocks saving even with the temperature range turned
            // off.
            int isFactTempMax = this.textBox_tempMax.CheckData(this.textBox_tempMax);
            int isFactTempMin = this.textBox_tempMin.CheckData(this.textBox_tempMin);
            int isFactPrecisionYMain = this.textBox_Y_Precision.CheckData(this.textBox_Y_Precision);
            int isFactPrecisionYLesser = this.com_TextBox_Y_Precision_lesser.CheckData(this.com_TextBox_Y_Precision_lesser);
            // This fifth check validates the file path box, with the FilePath data type set in the
            // designer.
            int isFactPrecisionXMain = this.com_TextBox_filePath.CheckData(this.com_TextBox_filePath);
            // A sum of zero is taken to mean every field passed. Otherwise the sum itself is
            // returned as the error result.
            int allDataRight = isFactTempMax + isFactTempMin + isFactPrecisionYMain + isFactPrecisionYLesser + isFactPrecisionXMain;
            if (allDataRight != 0)//输入数据有误，请重试！
            {
                MessageBox.Show(fm.ds.MessageLanguage("inputError", fm.dfm.systemLanguage));
                return allDataRight;
            }
            if (this.checkGroupBox_tempRange.Checked)
            {
                // Equal bounds are rejected as well: min 20 with max 20 fails because the test is
                // <=.
                if (Convert.ToSingle(this.textBox_tempMax.Text) <= Convert.ToSingle(this.textBox_tempMin.Text))
                {
                    MessageBox.Show(fm.ds.MessageLanguage("MinimumTemperature", fm.dfm.systemLanguage));//最低温度大于最高温度，请重设！
                    return -1;
                }
            }
            return allDataRight;
        }
        //-----------------------------------------------------------------------
        private void radioButton_Precision_MSEL_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking MSEL resets the count to 0 and disables it, so the millisecond count can
            // be edited only in MSEL mode.
            if (this.radioButton_Precision_MSEL.Checked)
            {
                this.label_timeUnit.Text = "毫秒/刻度";
                this.numericUpDown_Precision.Enabled = true;
                // timeScale 0 falls into the default case of setDataTimePickerText, so the
                // picker's time is not changed.
                timeScale = 0;
                this.setDataTimePickerText(timeScale);
            }
            else
            {
                this.numericUpDown_Precision.Value = 0;
                this.numericUpDown_Precision.Enabled = false;
            }
        }
        //---------------------------------------------------------------------
        /// <summary>
        /// Second单选按钮
        /// </summary>
        private void radioButton_Precision_Second_CheckedChanged(object sender, EventArgs e)
        {
            // Seconds mode sets timeScale 1, which setDataTimePickerText also leaves untouched.
            // Only the unit label changes.
            if (this.radioButton_Precision_Second.Checked)
            {
                this.label_Precision_Second.Text = "秒";
                timeScale = 1;
                this.setDataTimePickerText(timeScale);
            }
        }
        /// <summary>
        /// Minute单选按钮
        /// </summary>
        private void radioButton_Precision_Minute_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_Precision_Minute.Checked)
            {
                this.label_Precision_Second.Text = "分";
                timeScale = 2;
                this.setDataTimePickerText(timeScale);
            }
        }
        /// <summary>
        /// Hour单选按钮
        /// </summary>
        private void radioButton_Precision_hour_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_Precision_hour.Checked)
            {
                this.label_Precision_Second.Text = "时";
                timeScale = 3;
                this.setDataTimePickerText(timeScale);
            }
        }
        //-----------------------------------------------------------------------
        private void dateTimePicker_Precision_ValueChanged(object sender, EventArgs e)
        {
            // Re-applies the chosen unit after each edit. Setting Text inside
            // setDataTimePickerText raises this event again, but the nested call produces the same
            // text, so the value stops changing and the chain ends.
            this.setDataTimePickerText(timeScale);
        }
        //***************************************************************
        /// <summary>
        /// 设置精度中时间的显示 2（分钟）---秒清零; 3（小时）---分和秒清零;
        /// </summary>
        public String setDataTimePickerText(int timeScale)
        {
            // Example: with the picker at 14:35:20, case 2 sets "14:35:00" and case 3 sets
            // "14:00:00". The text is then parsed back into the picker's Value.
            switch (timeScale)
            {
                case 2:
                    this.dateTimePicker_Precision.Text = this.dateTimePicker_Precision.Value.Hour.ToString() + ":" + this.dateTimePicker_Precision.Value.Minute.ToString() + ":00";
                    break;
                case 3:
                    this.dateTimePicker_Precision.Text = this.dateTimePicker_Precision.Value.Hour.ToString() + ":00:00";
                    break;
                default:
                    break;
            }
            // Returns the picker's text after any truncation, or the unchanged text for timeScale
            // 0 or 1.
            return this.dateTimePicker_Precision.Text;
        }
        /// <summary>
        /// 保存设置到趋势设置数据并刷新趋势图
        /// </summary>
        public void saveState()
        {
            // Each group's flag is always stored, but its values only when the group is ticked.
            // Unticked groups therefore keep their earlier values in dataTrendSet.
            dataTrendSet.timeSpanflag = this.checkGroupBox_timeSpan.Checked;
            if (this.checkGroupBox_timeSpan.Checked)
            {
                dataTrendSet.timeStart = this.dateTimePicker_timeStart.Text;
                dataTrendSet.timeEnd = this.dateTimePicker_timeEnd.Text;
                // timerStateSet is called with true only when a time span is set; unticking the
                // group makes no call here.
                fTrend.timerStateSet(true);
            }
            dataTrendSet.tempSpanflag = this.checkGroupBox_tempRange.Checked;
            if (this.checkGroupBox_tempRange.Checked)
            {
                dataTrendSet.tempMax = Convert.ToSingle(this.textBox_tempMax.Text);
                dataTrendSet.tempMin = Convert.ToSingle(this.textBox_tempMin.Text);
                // Each image from drawTools is cloned before it becomes the background. The
                // graduation step below also assigns BackgroundImage, so the panel ends up showing
                // the image from that later step.
                this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Image)this.fTrend.drawTools.SetScaleRange(dataTrendSet.tempMax, dataTrendSet.tempMin).Clone();
            }
            else
            {
                this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Image)this.fTrend.drawTools.RestoreScaleRange().Clone();
            }

            dataTrendSet.precision_Y_falg = checkGroupBox_Y_Precision.Checked;
            if (checkGroupBox_Y_Precision.Checked)
            {
                dataTrendSet.Precision_Y = Convert.ToSingle(this.textBox_Y_Precision.Text);
                dataTrendSet.Precision_y = Convert.ToSingle(this.com_TextBox_Y_Precision_lesser.Text);
                this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Image)this.fTrend.drawTools.SetScaleGraduation(dataTrendSet.Precision_Y, dataTrendSet.Precision_y).Clone();
            }
            else
            {
                this.fTrend.usreContorl_panel_trend.trendPanel.BackgroundImage = (Image)this.fTrend.drawTools.RestoreScaleGraduation().Clone();
            }
            // Converts the control's decimal value, 1 to 25, into the integer rate used by
            // setUpDataCyc.
            dataTrendSet.updataSpeed = Convert.ToInt32(this.numericUpDown_updataSpeed.Value);
            dataTrendSet.filePath = this.com_TextBox_filePath.Text.Trim();

            // Must run after updataSpeed is stored above, because setUpDataCyc reads it from
            // dataTrendSet.
            this.setUpDataCyc();    //设定数据更新频率
            return;
        }
        //-------------------------------------------------------------------------------
        /// <summary>
        /// 设置数据更新频率(线程间隔)
        /// </summary>
        public void setUpDataCyc()
        {
            // Integer division: 1 gives 1000 ms, 3 gives 333 ms, and 25 gives 40 ms. The control's
            // minimum of 1 keeps the divisor above zero for values saved through saveState.
            int spanTime = 1000 / this.dataTrendSet.updataSpeed;    // 数值大，系统运行慢；数值小，系统运行快；

            int _currentChannel = fTrend.m_ChannelFlag;             // 当前通道
            // Real-time mode sends the interval only when fTrend.fAnalysis exists. Playback sends
            // it only when the help panel's list has items. Any other channel value returns
            // without a change.
            switch (_currentChannel)
            {
                case (int)MileRex.Data.Channel.RtCh:            // 实时采集
                    if (fTrend.fAnalysis != null)
                    {
                        LanlaBex.SetMessageSpeed(fTrend.fAnalysis.formIndex, this.fTrend.Handle, (uint)spanTime);
                    }
                    break;
                case (int)MileRex .Data.Channel.DbCh:            //  数据回放
                    if (fTrend.userControl_panel_trendHelp.listView_data.Items.Count != 0)
                    {
                       MileRex.FormAnalysis analysis =  fTrend.userControl_panel_trendHelp.getFormAnalysis();
                       LanlaBex.SetMessageSpeed(analysis.formIndex, this.fTrend.Handle, (uint)spanTime);
                    }
                    break;
                default:
                    return;
            }
        }
        //------------------------------------------------------------------------------------
        public int selectPath(object obj)
        {
            // obj is cast to TextBox, so the caller must pass a TextBox-derived control.
            // Cancelling the dialog leaves its text unchanged, and the method returns 0 either
            // way.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = fm.ds.sysytemsurpluslang("selectpath", fm.dfm.systemLanguage);
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                ((TextBox)obj).Text = folderBrowserDialog.SelectedPath;
            }
            return 0;
        }

        private void button_browse_Click(object sender, EventArgs e)
        {
            // A folder chosen here overwrites the path box. validateData checks it on OK, and
            // saveState stores it trimmed.
            this.selectPath(this.com_TextBox_filePath);
        }

 
        
    }
}
