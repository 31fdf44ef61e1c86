using System;
using System.Drawing;
using System.Windows.Forms;
using ChannelSub;
using MileRex.UserControls.UserC_Channel;
using CSOpenGL;
namespace MileRex.UserControls
{
    partial class UserC_AlarmSet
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
            this.label_AlarmTemp_L0552 = new System.Windows.Forms.Label();
            this.label_path_L0656 = new System.Windows.Forms.Label();
            this.button_browse_L0220 = new System.Windows.Forms.Button();
            this.checkBox_AlarmLocation_L0567 = new System.Windows.Forms.CheckBox();
            this.checkBox_opemAlarmInfo_L0566 = new System.Windows.Forms.CheckBox();
            this.comboBox_graph = new System.Windows.Forms.ComboBox();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.panel_alarmTypeBack = new System.Windows.Forms.Panel();
            this.radioButton_trapAlarm_L0548 = new System.Windows.Forms.RadioButton();
            this.radioButton_imageAlarm_L0549 = new System.Windows.Forms.RadioButton();
            this.radioButton_GraphAlarm_L0550 = new System.Windows.Forms.RadioButton();
            this.radioGroupBox_snape_L0160 = new MileRex.Component.RadioGroupBox();
            this.panel_snapeBack = new System.Windows.Forms.Panel();
            this.radioButton_JPGFormat_L0563 = new System.Windows.Forms.RadioButton();
            this.radioButton_BMPFormat_L0564 = new System.Windows.Forms.RadioButton();
            this.checkBox_saveTemp_L0211 = new System.Windows.Forms.CheckBox();
            this.radioGroupBox_Record_L0553 = new MileRex.Component.RadioGroupBox();
            this.panel_back = new System.Windows.Forms.Panel();
            this.label_saveType_L0209 = new System.Windows.Forms.Label();
            this.radioButto_MPGFormat_L0559 = new System.Windows.Forms.RadioButton();
            this.radioButton_AVIFormat_L0558 = new System.Windows.Forms.RadioButton();
            this.radioButton_SARFormat_L0557 = new System.Windows.Forms.RadioButton();
            this.dateTimePicker_RecordTimeAlarm = new System.Windows.Forms.DateTimePicker();
            this.label_time_L0554 = new System.Windows.Forms.Label();
            this.label_Frames_L0555 = new System.Windows.Forms.Label();
            this.numericUpDown_Frames = new MileRex.Component.Com_UpDown();
            this.com_LabelWithDivider_line2 = new MileRex.Component.Com_LabelWithDivider();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.com_Label_alamType_L0547 = new MileRex.Component.Com_LabelWithDivider();
            this.com_TextBox_filePath = new MileRex.Component.Com_TextBox();
            this.numericUpDown_temp = new MileRex.Component.Com_UpDown();
            this.panel_alarmTypeBack.SuspendLayout();
            this.radioGroupBox_snape_L0160.SuspendLayout();
            this.panel_snapeBack.SuspendLayout();
            this.radioGroupBox_Record_L0553.SuspendLayout();
            this.panel_back.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Frames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp)).BeginInit();
            this.SuspendLayout();
            // 
            // label_AlarmTemp_L0552
            // 
            this.label_AlarmTemp_L0552.AutoSize = true;
            this.label_AlarmTemp_L0552.Location = new System.Drawing.Point(14, 112);
            this.label_AlarmTemp_L0552.Name = "label_AlarmTemp_L0552";
            this.label_AlarmTemp_L0552.Size = new System.Drawing.Size(53, 12);
            this.label_AlarmTemp_L0552.TabIndex = 4;
            this.label_AlarmTemp_L0552.Text = "报警温度";
            // 
            // label_path_L0656
            // 
            this.label_path_L0656.AutoSize = true;
            this.label_path_L0656.Location = new System.Drawing.Point(3, 406);
            this.label_path_L0656.Name = "label_path_L0656";
            this.label_path_L0656.Size = new System.Drawing.Size(59, 12);
            this.label_path_L0656.TabIndex = 8;
            this.label_path_L0656.Text = "保存路径:";
            // 
            // button_browse_L0220
            // 
            this.button_browse_L0220.Location = new System.Drawing.Point(298, 422);
            this.button_browse_L0220.Name = "button_browse_L0220";
            this.button_browse_L0220.Size = new System.Drawing.Size(33, 23);
            this.button_browse_L0220.TabIndex = 10;
            this.button_browse_L0220.Text = "...";
            this.button_browse_L0220.UseVisualStyleBackColor = true;
            // 
            // checkBox_AlarmLocation_L0567
            // 
            this.checkBox_AlarmLocation_L0567.AutoSize = true;
            this.checkBox_AlarmLocation_L0567.Location = new System.Drawing.Point(14, 360);
            this.checkBox_AlarmLocation_L0567.Name = "checkBox_AlarmLocation_L0567";
            this.checkBox_AlarmLocation_L0567.Size = new System.Drawing.Size(96, 16);
            this.checkBox_AlarmLocation_L0567.TabIndex = 38;
            this.checkBox_AlarmLocation_L0567.Text = "标记报警位置";
            this.checkBox_AlarmLocation_L0567.UseVisualStyleBackColor = true;
            // 
            // checkBox_opemAlarmInfo_L0566
            // 
            this.checkBox_opemAlarmInfo_L0566.AutoSize = true;
            this.checkBox_opemAlarmInfo_L0566.Location = new System.Drawing.Point(14, 382);
            this.checkBox_opemAlarmInfo_L0566.Name = "checkBox_opemAlarmInfo_L0566";
            this.checkBox_opemAlarmInfo_L0566.Size = new System.Drawing.Size(108, 16);
            this.checkBox_opemAlarmInfo_L0566.TabIndex = 37;
            this.checkBox_opemAlarmInfo_L0566.Text = "打开报警提示音";
            this.checkBox_opemAlarmInfo_L0566.UseVisualStyleBackColor = true;
            // 
            // comboBox_graph
            // 
            this.comboBox_graph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_graph.FormattingEnabled = true;
            this.comboBox_graph.Location = new System.Drawing.Point(16, 86);
            this.comboBox_graph.Name = "comboBox_graph";
            this.comboBox_graph.Size = new System.Drawing.Size(162, 20);
            this.comboBox_graph.TabIndex = 43;
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok_L0405.Location = new System.Drawing.Point(175, 457);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 47;
            this.button_ok_L0405.Text = "确认";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.Location = new System.Drawing.Point(256, 457);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 48;
            this.button_cancel_L0406.Text = "取消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            // 
            // panel_alarmTypeBack
            // 
            this.panel_alarmTypeBack.Controls.Add(this.radioButton_trapAlarm_L0548);
            this.panel_alarmTypeBack.Controls.Add(this.radioButton_imageAlarm_L0549);
            this.panel_alarmTypeBack.Controls.Add(this.radioButton_GraphAlarm_L0550);
            this.panel_alarmTypeBack.Location = new System.Drawing.Point(14, 21);
            this.panel_alarmTypeBack.Name = "panel_alarmTypeBack";
            this.panel_alarmTypeBack.Size = new System.Drawing.Size(200, 59);
            this.panel_alarmTypeBack.TabIndex = 49;
            // 
            // radioButton_trapAlarm_L0548
            // 
            this.radioButton_trapAlarm_L0548.AutoSize = true;
            this.radioButton_trapAlarm_L0548.Location = new System.Drawing.Point(0, 0);
            this.radioButton_trapAlarm_L0548.Name = "radioButton_trapAlarm_L0548";
            this.radioButton_trapAlarm_L0548.Size = new System.Drawing.Size(71, 16);
            this.radioButton_trapAlarm_L0548.TabIndex = 16;
            this.radioButton_trapAlarm_L0548.Text = "陷阱报警";
            this.radioButton_trapAlarm_L0548.UseVisualStyleBackColor = true;
            // 
            // radioButton_imageAlarm_L0549
            // 
            this.radioButton_imageAlarm_L0549.AutoSize = true;
            this.radioButton_imageAlarm_L0549.Checked = true;
            this.radioButton_imageAlarm_L0549.Location = new System.Drawing.Point(0, 21);
            this.radioButton_imageAlarm_L0549.Name = "radioButton_imageAlarm_L0549";
            this.radioButton_imageAlarm_L0549.Size = new System.Drawing.Size(95, 16);
            this.radioButton_imageAlarm_L0549.TabIndex = 2;
            this.radioButton_imageAlarm_L0549.TabStop = true;
            this.radioButton_imageAlarm_L0549.Text = "全图温度检测";
            this.radioButton_imageAlarm_L0549.UseVisualStyleBackColor = true;
            // 
            // radioButton_GraphAlarm_L0550
            // 
            this.radioButton_GraphAlarm_L0550.AutoSize = true;
            this.radioButton_GraphAlarm_L0550.Location = new System.Drawing.Point(0, 43);
            this.radioButton_GraphAlarm_L0550.Name = "radioButton_GraphAlarm_L0550";
            this.radioButton_GraphAlarm_L0550.Size = new System.Drawing.Size(95, 16);
            this.radioButton_GraphAlarm_L0550.TabIndex = 45;
            this.radioButton_GraphAlarm_L0550.Text = "区域温度检测";
            this.radioButton_GraphAlarm_L0550.UseVisualStyleBackColor = true;
            // 
            // radioGroupBox_snape_L0160
            // 
            this.radioGroupBox_snape_L0160.Controls.Add(this.panel_snapeBack);
            this.radioGroupBox_snape_L0160.Location = new System.Drawing.Point(11, 272);
            this.radioGroupBox_snape_L0160.Name = "radioGroupBox_snape_L0160";
            this.radioGroupBox_snape_L0160.Size = new System.Drawing.Size(310, 68);
            this.radioGroupBox_snape_L0160.TabIndex = 7;
            this.radioGroupBox_snape_L0160.TabStop = false;
            this.radioGroupBox_snape_L0160.Text = "抓拍设置";
            this.radioGroupBox_snape_L0160.CheckedChanged += new System.EventHandler(this.radioGroupBox_snape_L0160_CheckedChanged);
            // 
            // panel_snapeBack
            // 
            this.panel_snapeBack.Controls.Add(this.radioButton_JPGFormat_L0563);
            this.panel_snapeBack.Controls.Add(this.radioButton_BMPFormat_L0564);
            this.panel_snapeBack.Controls.Add(this.checkBox_saveTemp_L0211);
            this.panel_snapeBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_snapeBack.Location = new System.Drawing.Point(3, 17);
            this.panel_snapeBack.Name = "panel_snapeBack";
            this.panel_snapeBack.Size = new System.Drawing.Size(304, 48);
            this.panel_snapeBack.TabIndex = 40;
            // 
            // radioButton_JPGFormat_L0563
            // 
            this.radioButton_JPGFormat_L0563.AutoSize = true;
            this.radioButton_JPGFormat_L0563.Location = new System.Drawing.Point(10, 3);
            this.radioButton_JPGFormat_L0563.Name = "radioButton_JPGFormat_L0563";
            this.radioButton_JPGFormat_L0563.Size = new System.Drawing.Size(53, 16);
            this.radioButton_JPGFormat_L0563.TabIndex = 4;
            this.radioButton_JPGFormat_L0563.TabStop = true;
            this.radioButton_JPGFormat_L0563.Text = "*.JPG";
            this.radioButton_JPGFormat_L0563.UseVisualStyleBackColor = true;
            // 
            // radioButton_BMPFormat_L0564
            // 
            this.radioButton_BMPFormat_L0564.AutoSize = true;
            this.radioButton_BMPFormat_L0564.Location = new System.Drawing.Point(173, 3);
            this.radioButton_BMPFormat_L0564.Name = "radioButton_BMPFormat_L0564";
            this.radioButton_BMPFormat_L0564.Size = new System.Drawing.Size(53, 16);
            this.radioButton_BMPFormat_L0564.TabIndex = 5;
            this.radioButton_BMPFormat_L0564.TabStop = true;
            this.radioButton_BMPFormat_L0564.Text = "*.BMP";
            this.radioButton_BMPFormat_L0564.UseVisualStyleBackColor = true;
            // 
            // checkBox_saveTemp_L0211
            // 
            this.checkBox_saveTemp_L0211.AutoSize = true;
            this.checkBox_saveTemp_L0211.Location = new System.Drawing.Point(10, 25);
            this.checkBox_saveTemp_L0211.Name = "checkBox_saveTemp_L0211";
            this.checkBox_saveTemp_L0211.Size = new System.Drawing.Size(96, 16);
            this.checkBox_saveTemp_L0211.TabIndex = 39;
            this.checkBox_saveTemp_L0211.Text = "保存温度数据";
            this.checkBox_saveTemp_L0211.UseVisualStyleBackColor = true;
            // 
            // radioGroupBox_Record_L0553
            // 
            this.radioGroupBox_Record_L0553.Checked = true;
            this.radioGroupBox_Record_L0553.Controls.Add(this.panel_back);
            this.radioGroupBox_Record_L0553.Controls.Add(this.dateTimePicker_RecordTimeAlarm);
            this.radioGroupBox_Record_L0553.Controls.Add(this.label_time_L0554);
            this.radioGroupBox_Record_L0553.Controls.Add(this.label_Frames_L0555);
            this.radioGroupBox_Record_L0553.Controls.Add(this.numericUpDown_Frames);
            this.radioGroupBox_Record_L0553.Location = new System.Drawing.Point(11, 159);
            this.radioGroupBox_Record_L0553.Name = "radioGroupBox_Record_L0553";
            this.radioGroupBox_Record_L0553.Size = new System.Drawing.Size(316, 102);
            this.radioGroupBox_Record_L0553.TabIndex = 6;
            this.radioGroupBox_Record_L0553.TabStop = false;
            this.radioGroupBox_Record_L0553.Text = "录像";
            // 
            // panel_back
            // 
            this.panel_back.Controls.Add(this.label_saveType_L0209);
            this.panel_back.Controls.Add(this.radioButto_MPGFormat_L0559);
            this.panel_back.Controls.Add(this.radioButton_AVIFormat_L0558);
            this.panel_back.Controls.Add(this.radioButton_SARFormat_L0557);
            this.panel_back.Location = new System.Drawing.Point(6, 64);
            this.panel_back.Name = "panel_back";
            this.panel_back.Size = new System.Drawing.Size(304, 35);
            this.panel_back.TabIndex = 50;
            // 
            // label_saveType_L0209
            // 
            this.label_saveType_L0209.AutoSize = true;
            this.label_saveType_L0209.Location = new System.Drawing.Point(14, 0);
            this.label_saveType_L0209.Name = "label_saveType_L0209";
            this.label_saveType_L0209.Size = new System.Drawing.Size(65, 12);
            this.label_saveType_L0209.TabIndex = 14;
            this.label_saveType_L0209.Text = "保存格式：";
            // 
            // radioButto_MPGFormat_L0559
            // 
            this.radioButto_MPGFormat_L0559.AutoSize = true;
            this.radioButto_MPGFormat_L0559.Location = new System.Drawing.Point(217, 15);
            this.radioButto_MPGFormat_L0559.Name = "radioButto_MPGFormat_L0559";
            this.radioButto_MPGFormat_L0559.Size = new System.Drawing.Size(53, 16);
            this.radioButto_MPGFormat_L0559.TabIndex = 17;
            this.radioButto_MPGFormat_L0559.Text = "*.MPG";
            this.radioButto_MPGFormat_L0559.UseVisualStyleBackColor = true;
            // 
            // radioButton_AVIFormat_L0558
            // 
            this.radioButton_AVIFormat_L0558.AutoSize = true;
            this.radioButton_AVIFormat_L0558.Location = new System.Drawing.Point(119, 15);
            this.radioButton_AVIFormat_L0558.Name = "radioButton_AVIFormat_L0558";
            this.radioButton_AVIFormat_L0558.Size = new System.Drawing.Size(53, 16);
            this.radioButton_AVIFormat_L0558.TabIndex = 16;
            this.radioButton_AVIFormat_L0558.Text = "*.AVI";
            this.radioButton_AVIFormat_L0558.UseVisualStyleBackColor = true;
            // 
            // radioButton_SARFormat_L0557
            // 
            this.radioButton_SARFormat_L0557.AutoSize = true;
            this.radioButton_SARFormat_L0557.Checked = true;
            this.radioButton_SARFormat_L0557.Location = new System.Drawing.Point(16, 14);
            this.radioButton_SARFormat_L0557.Name = "radioButton_SARFormat_L0557";
            this.radioButton_SARFormat_L0557.Size = new System.Drawing.Size(53, 16);
            this.radioButton_SARFormat_L0557.TabIndex = 15;
            this.radioButton_SARFormat_L0557.TabStop = true;
            this.radioButton_SARFormat_L0557.Text = "*.SAR";
            this.radioButton_SARFormat_L0557.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_RecordTimeAlarm
            // 
            this.dateTimePicker_RecordTimeAlarm.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_RecordTimeAlarm.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_RecordTimeAlarm.Location = new System.Drawing.Point(22, 36);
            this.dateTimePicker_RecordTimeAlarm.Name = "dateTimePicker_RecordTimeAlarm";
            this.dateTimePicker_RecordTimeAlarm.ShowUpDown = true;
            this.dateTimePicker_RecordTimeAlarm.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker_RecordTimeAlarm.TabIndex = 47;
            // 
            // label_time_L0554
            // 
            this.label_time_L0554.AutoSize = true;
            this.label_time_L0554.Location = new System.Drawing.Point(20, 20);
            this.label_time_L0554.Name = "label_time_L0554";
            this.label_time_L0554.Size = new System.Drawing.Size(41, 12);
            this.label_time_L0554.TabIndex = 8;
            this.label_time_L0554.Text = "时间：";
            // 
            // label_Frames_L0555
            // 
            this.label_Frames_L0555.AutoSize = true;
            this.label_Frames_L0555.Location = new System.Drawing.Point(177, 20);
            this.label_Frames_L0555.Name = "label_Frames_L0555";
            this.label_Frames_L0555.Size = new System.Drawing.Size(29, 12);
            this.label_Frames_L0555.TabIndex = 6;
            this.label_Frames_L0555.Text = "帧数";
            // 
            // numericUpDown_Frames
            // 
            this.numericUpDown_Frames.Amplification = 1;
            this.numericUpDown_Frames.IsTempParameter = false;
            this.numericUpDown_Frames.Location = new System.Drawing.Point(179, 36);
            this.numericUpDown_Frames.Name = "numericUpDown_Frames";
            this.numericUpDown_Frames.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_Frames.Symbol = null;
            this.numericUpDown_Frames.TabIndex = 7;
            this.numericUpDown_Frames.ValueType = TemperatureStandard.Null;
            // 
            // com_LabelWithDivider_line2
            // 
            this.com_LabelWithDivider_line2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.com_LabelWithDivider_line2.Location = new System.Drawing.Point(5, 451);
            this.com_LabelWithDivider_line2.Name = "com_LabelWithDivider_line2";
            this.com_LabelWithDivider_line2.Size = new System.Drawing.Size(326, 3);
            this.com_LabelWithDivider_line2.TabIndex = 44;
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.ForeColor = System.Drawing.SystemColors.Highlight;
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(3, 352);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(318, 5);
            this.com_LabelWithDivider_line.TabIndex = 39;
            // 
            // com_Label_alamType_L0547
            // 
            this.com_Label_alamType_L0547.ForeColor = System.Drawing.SystemColors.ControlText;
            this.com_Label_alamType_L0547.Location = new System.Drawing.Point(3, 5);
            this.com_Label_alamType_L0547.Name = "com_Label_alamType_L0547";
            this.com_Label_alamType_L0547.Size = new System.Drawing.Size(318, 18);
            this.com_Label_alamType_L0547.TabIndex = 14;
            this.com_Label_alamType_L0547.Text = "报警类型";
            // 
            // com_TextBox_filePath
            // 
            this.com_TextBox_filePath.Activation_max_min = false;
            this.com_TextBox_filePath.DataType = NumberType.FilePath;
            this.com_TextBox_filePath.ErrTips = "文件路径不合法!";
            this.com_TextBox_filePath.Location = new System.Drawing.Point(6, 424);
            this.com_TextBox_filePath.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.com_TextBox_filePath.Max = 100F;
            this.com_TextBox_filePath.Min = 0F;
            this.com_TextBox_filePath.Name = "com_TextBox_filePath";
            this.com_TextBox_filePath.Size = new System.Drawing.Size(278, 21);
            this.com_TextBox_filePath.TabIndex = 9;
            // 
            // numericUpDown_temp
            // 
            this.numericUpDown_temp.Amplification = 1;
            this.numericUpDown_temp.IsTempParameter = false;
            this.numericUpDown_temp.Location = new System.Drawing.Point(27, 128);
            this.numericUpDown_temp.Name = "numericUpDown_temp";
            this.numericUpDown_temp.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_temp.Symbol = null;
            this.numericUpDown_temp.TabIndex = 5;
            this.numericUpDown_temp.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_temp.ValueType = TemperatureStandard.C;
            // 
            // UserC_AlarmSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.radioGroupBox_snape_L0160);
            this.Controls.Add(this.radioGroupBox_Record_L0553);
            this.Controls.Add(this.panel_alarmTypeBack);
            this.Controls.Add(this.button_cancel_L0406);
            this.Controls.Add(this.button_ok_L0405);
            this.Controls.Add(this.com_LabelWithDivider_line2);
            this.Controls.Add(this.comboBox_graph);
            this.Controls.Add(this.com_LabelWithDivider_line);
            this.Controls.Add(this.checkBox_AlarmLocation_L0567);
            this.Controls.Add(this.checkBox_opemAlarmInfo_L0566);
            this.Controls.Add(this.com_Label_alamType_L0547);
            this.Controls.Add(this.button_browse_L0220);
            this.Controls.Add(this.com_TextBox_filePath);
            this.Controls.Add(this.label_path_L0656);
            this.Controls.Add(this.numericUpDown_temp);
            this.Controls.Add(this.label_AlarmTemp_L0552);
            this.Name = "UserC_AlarmSet";
            this.Size = new System.Drawing.Size(341, 487);
            this.panel_alarmTypeBack.ResumeLayout(false);
            this.panel_alarmTypeBack.PerformLayout();
            this.radioGroupBox_snape_L0160.ResumeLayout(false);
            this.radioGroupBox_snape_L0160.PerformLayout();
            this.panel_snapeBack.ResumeLayout(false);
            this.panel_snapeBack.PerformLayout();
            this.radioGroupBox_Record_L0553.ResumeLayout(false);
            this.radioGroupBox_Record_L0553.PerformLayout();
            this.panel_back.ResumeLayout(false);
            this.panel_back.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Frames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_temp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label_AlarmTemp_L0552;
        private Component.Com_UpDown numericUpDown_temp;
        private Label label_path_L0656;
        private Component.Com_TextBox com_TextBox_filePath;
        private Button button_browse_L0220;
        private Component.RadioGroupBox radioGroupBox_Record_L0553;
        private RadioButton radioButto_MPGFormat_L0559;
        private RadioButton radioButton_AVIFormat_L0558;
        private RadioButton radioButton_SARFormat_L0557;
        private Label label_saveType_L0209;
        private Component.RadioGroupBox radioGroupBox_snape_L0160;
        private Panel panel_snapeBack;
        private RadioButton radioButton_JPGFormat_L0563;
        private RadioButton radioButton_BMPFormat_L0564;
        private CheckBox checkBox_saveTemp_L0211;
        private Label label_time_L0554;
        private Component.Com_UpDown numericUpDown_Frames;
        private Label label_Frames_L0555;
        private Component.Com_LabelWithDivider com_Label_alamType_L0547;
        private RadioButton radioButton_imageAlarm_L0549;
        private RadioButton radioButton_trapAlarm_L0548;
        private CheckBox checkBox_AlarmLocation_L0567;
        private CheckBox checkBox_opemAlarmInfo_L0566;
        private DateTimePicker dateTimePicker_RecordTimeAlarm;
        private Component.Com_LabelWithDivider com_LabelWithDivider_line;
        private ComboBox comboBox_graph;
        private Component.Com_LabelWithDivider com_LabelWithDivider_line2;
        private RadioButton radioButton_GraphAlarm_L0550;
        public Button button_ok_L0405;
        public Button button_cancel_L0406;
        private Panel panel_alarmTypeBack;
        private Panel panel_back;
        private UserC_Channel.UserC_Container_SubWin UC_C_subwin;
    }
}
