/*
 * Edits the settings for a recording that starts at a fixed temperature: the object to watch, the
 * start temperature, the frame rate, and an optional stop condition by end temperature or end
 * time. The constructor builds the controls, attaches this control hidden to the parent record
 * control, and fills the inputs from application settings and the sub-window's recording data. The
 * two stop check boxes exclude each other, and each enables only its own input. Apply copies the
 * inputs into the first row of the parent's temporary recording table and its fields, and stores
 * the choices back in the application settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Business;


namespace MileRex.UserControls.RealTimeRecord
{
    public class UserC_Record_FixTemp : System.Windows.Forms.UserControl
    {
        #region 控件定义(Defination control)

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_temp_L1047;//label_temp_L1047:温度
        private System.Windows.Forms.Label label_Frame_L0436;//label_Frame_L0436:速率
        /// <summary>
        /// Frame rate, held to 1 to 50 by the spin box; Apply truncates it to int for both the
        /// table and framSpeed.
        /// </summary>
        private MileRex.Component.Com_UpDown numericUpDown_FixTemp_Frame;
        private System.Windows.Forms.CheckBox checkBox_stopTemp_L104562;//checkBox_stopTemp_L104562:结束温度
        private System.Windows.Forms.CheckBox checkBox_stopTime_L104563;//checkBox_stopTime_L104563:结束时间
        private System.Windows.Forms.DateTimePicker dateTimePicker_stopTime_L0410;
        private MileRex.Component.Com_UpDown com_UpDown_endTemp;
        private MileRex.Component.Com_UpDown com_UpDown_startTemp;

        private System.Windows.Forms.ComboBox comboBox_obj;
        private System.Windows.Forms.Label label_obj;
        #endregion

        public UserC_Record UC_record;
        public FormMain fm;

        #region 构造函数(Structure function)
        /// <summary>
        /// The parent must already hold fm and UC_IR_subwin, because initForm reads both during
        /// construction.
        /// </summary>
        public UserC_Record_FixTemp(UserC_Record UC_record)
        {
            InitializeComponent();
            this.UC_record = UC_record;
            this.initDataObject();
            this.initFunctionObject();
        }
        #endregion

        #region 方法(Method)
        public void initDataObject()
        {
            fm = UC_record.fm;
            this.dataAssign();
        }
        public void dataAssign()
        {
            this.Parent = UC_record;
            this.Visible = false;
        }
        public void initFunctionObject()
        {
            this.initEvent();
        }
        public void initEvent()
        {
            initForm();
        }
        private void initForm()
        {

            com_UpDown_startTemp.Value = Properties.Settings.Default.Record_FixTemp;
            // The check boxes are set while their CheckedChanged handlers are attached, so the
            // inputs' Enabled states follow them. When both saved flags are true, stop time is
            // checked first and is then unchecked by stop temperature, so the temperature
            // condition wins and the picker ends disabled.
            checkBox_stopTime_L104563.Checked = Properties.Settings.Default.Record_flag_fixEndTime;
            checkBox_stopTemp_L104562.Checked = Properties.Settings.Default.Record_flag_fixEndTemp;
            if (checkBox_stopTemp_L104562.Checked)
            {
                com_UpDown_endTemp.Value = Properties.Settings.Default.Record_end_FixTemp;
            }
            else
            {
                com_UpDown_endTemp.Value = 0;
            }
            // The picker shows only HH:mm:ss but keeps the full date, so at 23:50 it holds 00:20
            // of the next day, and Apply stores that full DateTime.
            dateTimePicker_stopTime_L0410.Value = System.DateTime.Now.AddMinutes(30);
            // The frame rate comes from the sub-window's recording data, not from the settings.
            numericUpDown_FixTemp_Frame.Value = UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed;
            fm.aFunction.dataBindComboBox(UC_record.UC_IR_subwin, comboBox_obj);
        }
        public void Apply()
        {
            // Only row 0 is written, so the temporary table must already hold at least one row.
            // The (int) cast truncates toward zero, so 36.8 becomes 36.
            UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.Temprature] = (int)com_UpDown_startTemp.Value;

            UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.Speed] = (int)numericUpDown_FixTemp_Frame.Value;
            // Span is always set to the fixed RECORDINGTIME value, whatever stop condition is
            // chosen.
            UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.Span] = MileRex.Data.DataChannelSubItem.DataRecording.RECORDINGTIME;
            // End temperature is stored as the control's decimal value without a cast. An
            // unchecked condition stores DBNull in place of a value, and the same holds for the
            // end time below.
            if (checkBox_stopTemp_L104562.Checked)
            {
                UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.EndTemprature] = com_UpDown_endTemp.Value;
            }
            else
            {
                UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.EndTemprature] = System.DBNull.Value;
            }
            if (checkBox_stopTime_L104563.Checked)
            {
                UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.EndTime] = dateTimePicker_stopTime_L0410.Value;
            }
            else
            {
                UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.EndTime] = System.DBNull.Value;
            }

            // These assignments change only the in-memory Settings.Default; they outlast the
            // session only if Save is called, and this method does not call it.
            Properties.Settings.Default.Record_FixTemp = com_UpDown_startTemp.Value;
            Properties.Settings.Default.Record_flag_fixEndTemp = checkBox_stopTemp_L104562.Checked;
            Properties.Settings.Default.Record_flag_fixEndTime = checkBox_stopTime_L104563.Checked;

            // The saved end temperature and end time are overwritten only when their condition is
            // checked, so the earlier values survive an Apply with that condition unchecked.
            if (checkBox_stopTemp_L104562.Checked)
            {
                Properties.Settings.Default.Record_end_FixTemp = com_UpDown_endTemp.Value;
            }
            if (checkBox_stopTime_L104563.Checked)
            {
                Properties.Settings.Default.Record_end_FixTime = dateTimePicker_stopTime_L0410.Value;
            }
            UC_record.temp_dataRecord.framSpeed = (int)numericUpDown_FixTemp_Frame.Value;
            UC_record.temp_dataRecord.chartSn = getChartSn();
        }

        /// <summary>
        /// Returns the _sn of the selected ListItem. With no selection, or an item of another type,
        /// the as-cast gives null and "-1" is returned.
        /// </summary>
        public string getChartSn()
        {
            Business.ListItem comboboxitem = comboBox_obj.SelectedItem as Business.ListItem;
            if (comboboxitem != null)
            {
                return comboboxitem._sn;
            }
            else
            {
                return "-1";
            }
        }
        #endregion

        #region 事件(Event)

        /// <summary>
        /// Checking one stop condition unchecks the other, which raises that box's own handler and
        /// disables its input, so at most one condition is active. Unchecking leaves the other box
        /// unchanged.
        /// </summary>
        private void checkBox_stopTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_stopTemp_L104562.Checked)
            {
                checkBox_stopTime_L104563.Checked = false;
            }
            com_UpDown_endTemp.Enabled = checkBox_stopTemp_L104562.Checked;
        }
        private void checkBox_stopTime_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_stopTime_L104563.Checked)
            {
                checkBox_stopTemp_L104562.Checked = false;
            }
            dateTimePicker_stopTime_L0410.Enabled = checkBox_stopTime_L104563.Checked;
        }
        #endregion

        #region 内部方法(Inner function)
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
            this.label_temp_L1047 = new System.Windows.Forms.Label();
            this.label_Frame_L0436 = new System.Windows.Forms.Label();
            this.checkBox_stopTemp_L104562 = new System.Windows.Forms.CheckBox();
            this.checkBox_stopTime_L104563 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_stopTime_L0410 = new System.Windows.Forms.DateTimePicker();
            this.comboBox_obj = new System.Windows.Forms.ComboBox();
            this.label_obj = new System.Windows.Forms.Label();
            this.com_UpDown_startTemp = new MileRex.Component.Com_UpDown();
            this.com_UpDown_endTemp = new MileRex.Component.Com_UpDown();
            this.numericUpDown_FixTemp_Frame = new MileRex.Component.Com_UpDown();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_startTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_endTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FixTemp_Frame)).BeginInit();
            this.SuspendLayout();
            // 
            // label_temp_L1047
            // 
            this.label_temp_L1047.AutoSize = true;
            this.label_temp_L1047.Location = new System.Drawing.Point(20, 47);
            this.label_temp_L1047.Name = "label_temp_L1047";
            this.label_temp_L1047.Size = new System.Drawing.Size(29, 12);
            this.label_temp_L1047.TabIndex = 1;
            this.label_temp_L1047.Text = "温度";
            // 
            // label_Frame_L0436
            // 
            this.label_Frame_L0436.AutoSize = true;
            this.label_Frame_L0436.Location = new System.Drawing.Point(210, 47);
            this.label_Frame_L0436.Name = "label_Frame_L0436";
            this.label_Frame_L0436.Size = new System.Drawing.Size(29, 12);
            this.label_Frame_L0436.TabIndex = 3;
            this.label_Frame_L0436.Text = "速率";
            // 
            // checkBox_stopTemp_L104562
            // 
            this.checkBox_stopTemp_L104562.AutoSize = true;
            this.checkBox_stopTemp_L104562.Location = new System.Drawing.Point(22, 90);
            this.checkBox_stopTemp_L104562.Name = "checkBox_stopTemp_L104562";
            this.checkBox_stopTemp_L104562.Size = new System.Drawing.Size(72, 16);
            this.checkBox_stopTemp_L104562.TabIndex = 7;
            this.checkBox_stopTemp_L104562.Text = "结束温度";
            this.checkBox_stopTemp_L104562.UseVisualStyleBackColor = true;
            this.checkBox_stopTemp_L104562.CheckedChanged += new System.EventHandler(this.checkBox_stopTemp_CheckedChanged);
            // 
            // checkBox_stopTime_L104563
            // 
            this.checkBox_stopTime_L104563.AutoSize = true;
            this.checkBox_stopTime_L104563.Location = new System.Drawing.Point(212, 90);
            this.checkBox_stopTime_L104563.Name = "checkBox_stopTime_L104563";
            this.checkBox_stopTime_L104563.Size = new System.Drawing.Size(72, 16);
            this.checkBox_stopTime_L104563.TabIndex = 9;
            this.checkBox_stopTime_L104563.Text = "结束时间";
            this.checkBox_stopTime_L104563.UseVisualStyleBackColor = true;
            this.checkBox_stopTime_L104563.CheckedChanged += new System.EventHandler(this.checkBox_stopTime_CheckedChanged);
            // 
            // dateTimePicker_stopTime_L0410
            // 
            this.dateTimePicker_stopTime_L0410.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_stopTime_L0410.Enabled = false;
            this.dateTimePicker_stopTime_L0410.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_stopTime_L0410.Location = new System.Drawing.Point(212, 108);
            this.dateTimePicker_stopTime_L0410.Name = "dateTimePicker_stopTime_L0410";
            this.dateTimePicker_stopTime_L0410.ShowUpDown = true;
            this.dateTimePicker_stopTime_L0410.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker_stopTime_L0410.TabIndex = 10;
            this.dateTimePicker_stopTime_L0410.Value = new System.DateTime(2010, 9, 25, 0, 0, 0, 0);
            // 
            // comboBox_obj
            // 
            this.comboBox_obj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_obj.FormattingEnabled = true;
            this.comboBox_obj.Location = new System.Drawing.Point(21, 20);
            this.comboBox_obj.Name = "comboBox_obj";
            this.comboBox_obj.Size = new System.Drawing.Size(121, 20);
            this.comboBox_obj.TabIndex = 13;
            // 
            // label_obj
            // 
            this.label_obj.AutoSize = true;
            this.label_obj.Location = new System.Drawing.Point(20, 5);
            this.label_obj.Name = "label_obj";
            this.label_obj.Size = new System.Drawing.Size(29, 12);
            this.label_obj.TabIndex = 14;
            this.label_obj.Text = "对象";
            // 
            // com_UpDown_startTemp
            // 
            this.com_UpDown_startTemp.Amplification = 1;
            this.com_UpDown_startTemp.IsTempParameter = false;
            this.com_UpDown_startTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_startTemp.Location = new System.Drawing.Point(22, 63);
            this.com_UpDown_startTemp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.com_UpDown_startTemp.Minimum = new decimal(new int[] {
            273,
            0,
            0,
            -2147483648});
            this.com_UpDown_startTemp.Name = "com_UpDown_startTemp";
            this.com_UpDown_startTemp.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_startTemp.Symbol = null;
            this.com_UpDown_startTemp.TabIndex = 12;
            this.com_UpDown_startTemp.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.com_UpDown_startTemp.ValueType = TemperatureStandard.C;
            // 
            // com_UpDown_endTemp
            // 
            this.com_UpDown_endTemp.Amplification = 1;
            this.com_UpDown_endTemp.Enabled = false;
            this.com_UpDown_endTemp.IsTempParameter = false;
            this.com_UpDown_endTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_endTemp.Location = new System.Drawing.Point(22, 107);
            this.com_UpDown_endTemp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.com_UpDown_endTemp.Minimum = new decimal(new int[] {
            273,
            0,
            0,
            -2147483648});
            this.com_UpDown_endTemp.Name = "com_UpDown_endTemp";
            this.com_UpDown_endTemp.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_endTemp.Symbol = null;
            this.com_UpDown_endTemp.TabIndex = 11;
            this.com_UpDown_endTemp.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.com_UpDown_endTemp.ValueType = TemperatureStandard.C;
            // 
            // numericUpDown_FixTemp_Frame
            // 
            this.numericUpDown_FixTemp_Frame.Amplification = 1;
            this.numericUpDown_FixTemp_Frame.IsTempParameter = false;
            this.numericUpDown_FixTemp_Frame.LengthType = LengthStandard.Null;
            this.numericUpDown_FixTemp_Frame.Location = new System.Drawing.Point(212, 63);
            this.numericUpDown_FixTemp_Frame.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_FixTemp_Frame.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_FixTemp_Frame.Name = "numericUpDown_FixTemp_Frame";
            this.numericUpDown_FixTemp_Frame.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown_FixTemp_Frame.Symbol = null;
            this.numericUpDown_FixTemp_Frame.TabIndex = 2;
            this.numericUpDown_FixTemp_Frame.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDown_FixTemp_Frame.ValueType = TemperatureStandard.Null;
            // 
            // UserC_Record_FixTemp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_obj);
            this.Controls.Add(this.comboBox_obj);
            this.Controls.Add(this.com_UpDown_startTemp);
            this.Controls.Add(this.com_UpDown_endTemp);
            this.Controls.Add(this.dateTimePicker_stopTime_L0410);
            this.Controls.Add(this.checkBox_stopTime_L104563);
            this.Controls.Add(this.checkBox_stopTemp_L104562);
            this.Controls.Add(this.label_Frame_L0436);
            this.Controls.Add(this.numericUpDown_FixTemp_Frame);
            this.Controls.Add(this.label_temp_L1047);
            this.Name = "UserC_Record_FixTemp";
            this.Size = new System.Drawing.Size(400, 130);
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_startTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_endTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FixTemp_Frame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
