/*
 * Edits the timing of a real-time recording with three HH:mm:ss pickers bound to application
 * settings: total record time, recording cycle and span. A frame speed from 1 to 50 sits alongside
 * them. The pickers' ValueChanged handlers keep span no greater than cycle, and cycle no greater
 * than total time. Apply checks the pickers, then copies their values as seconds into row 0 of the
 * owning record control's temp_dataRecord table. The panel is attached hidden to that owner and
 * takes its starting speed from the owner's recording settings.
 */
namespace MileRex.UserControls.RealTimeRecord
{
    using MileRex.Component;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using MileRex.Data.DataChannelSubItem;
    using MileRex.Properties;

    public class UserC_Record_Space : UserControl
    {
        private UserC_Record UC_record;
        private IContainer components;

        private DateTimePicker dateTimePicker_frequency_L0420;
        private Label label_space_time_L0902;
        private Label label_Record_temp_L0421;
        private DateTimePicker dateTimePicker_RecordTime_L0422;
        private Label label_frame_L0436;
        private Com_UpDown numericUpDown_speed;
        private Label label_frequency_L1029;
        private DateTimePicker dateTimePicker_span;

        /// <summary>
        /// InitializeComponent must run first because initFunctionObject writes
        /// numericUpDown_speed. UC_record must be stored before initDataObject, which makes it this
        /// panel's Parent.
        /// </summary>
        public UserC_Record_Space(UserC_Record UC_record)
        {
            this.InitializeComponent();
            this.UC_record = UC_record;
            this.initDataObject();
            this.initFunctionObject();
        }

        public bool Apply()
        {
            if (!this.CheckData())
            {
                return false;
            }
            // Nothing is written when CheckData fails. TimeOfDay.TotalSeconds turns a picker into
            // seconds, so 00:02:30 gives 150. recordTime stores that as an int, while the table
            // columns receive the double.
            this.UC_record.temp_dataRecord.recordTime = Convert.ToInt32(this.dateTimePicker_RecordTime_L0422.Value.TimeOfDay.TotalSeconds);
            this.UC_record.temp_dataRecord.dataTable.Rows[0][DataRecording.LargeSpan] = this.dateTimePicker_RecordTime_L0422.Value.TimeOfDay.TotalSeconds;
            this.UC_record.temp_dataRecord.dataTable.Rows[0][DataRecording.Speed] = (int)this.numericUpDown_speed.Value;
            this.UC_record.temp_dataRecord.dataTable.Rows[0][DataRecording.Frequency] = this.dateTimePicker_frequency_L0420.Value.TimeOfDay.TotalSeconds;
            this.UC_record.temp_dataRecord.dataTable.Rows[0][DataRecording.Span] = this.dateTimePicker_span.Value.TimeOfDay.TotalSeconds;
            this.UC_record.temp_dataRecord.framSpeed = (int)this.numericUpDown_speed.Value;            
            return true;
        }

        private bool CheckData()
        {
            // These checks compare the formatted Text, so they depend on each picker's HH:mm:ss
            // CustomFormat.
            if (dateTimePicker_span.Text == "00:00:00")
            {
                return false;
            }
            if (dateTimePicker_frequency_L0420.Text == "00:00:00")
            {
                return false;
            }
            if (dateTimePicker_RecordTime_L0422.Text == "00:00:00")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cycle is clamped to total time first, then span to the new cycle, so span ≤ cycle ≤
        /// total time holds after one pass. Assigning Value re-raises that picker's own handler,
        /// which then finds nothing to change.
        /// </summary>
        private void dateTimePicker_frequency_L0420_ValueChanged(object sender, EventArgs e)
        {
            if (this.dateTimePicker_frequency_L0420.Value.TimeOfDay > this.dateTimePicker_RecordTime_L0422.Value.TimeOfDay)
            {
                this.dateTimePicker_frequency_L0420.Value = this.dateTimePicker_RecordTime_L0422.Value;
            }
            if (this.dateTimePicker_span.Value.TimeOfDay > this.dateTimePicker_frequency_L0420.Value.TimeOfDay)
            {
                this.dateTimePicker_span.Value = this.dateTimePicker_frequency_L0420.Value;
            }
        }

        private void dateTimePicker_span_ValueChanged(object sender, EventArgs e)
        {
            if (this.dateTimePicker_span.Value.TimeOfDay > this.dateTimePicker_frequency_L0420.Value.TimeOfDay)
            {
                this.dateTimePicker_span.Value = this.dateTimePicker_frequency_L0420.Value;
            }
        }

        private void dateTimePicker_RecordTime_L0422_ValueChanged(object sender, EventArgs e)
        {
            // Lowering total time can cascade. With cycle 00:05:00 and span 00:04:30, setting
            // total time to 00:04:00 makes cycle 00:04:00 and then span 00:04:00.
            if (this.dateTimePicker_frequency_L0420.Value.TimeOfDay > this.dateTimePicker_RecordTime_L0422.Value.TimeOfDay)
            {
                this.dateTimePicker_frequency_L0420.Value = this.dateTimePicker_RecordTime_L0422.Value;
            }
            if (this.dateTimePicker_span.Value.TimeOfDay > this.dateTimePicker_frequency_L0420.Value.TimeOfDay)
            {
                this.dateTimePicker_span.Value = this.dateTimePicker_frequency_L0420.Value;
            }
        }

        public void dataAssign()
        {
            this.Parent = this.UC_record;
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void initDataObject()
        {
            this.dataAssign();
        }

        public void initEvent()
        {
            // The designer value of 25 is replaced here by framSpeed from the owner's UC_IR_subwin
            // recording settings.
            this.numericUpDown_speed.Value = (decimal)this.UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed;
        }

        public void initFunctionObject()
        {
            this.initEvent();
        }

        /// <summary>
        /// The pickers are two-way bound to Settings.Default with OnPropertyChanged, so every edit
        /// updates the settings object at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_space_time_L0902 = new Label();
            this.label_Record_temp_L0421 = new Label();
            this.label_frame_L0436 = new Label();
            this.label_frequency_L1029 = new Label();
            this.dateTimePicker_span = new DateTimePicker();
            this.dateTimePicker_RecordTime_L0422 = new DateTimePicker();
            this.dateTimePicker_frequency_L0420 = new DateTimePicker();
            this.numericUpDown_speed = new Com_UpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_speed)).BeginInit();
            this.SuspendLayout();
            // 
            // label_space_time_L0902
            // 
            this.label_space_time_L0902.AutoSize = true;
            this.label_space_time_L0902.Location = new System.Drawing.Point(20, 51);
            this.label_space_time_L0902.Name = "label_space_time_L0902";
            this.label_space_time_L0902.Size = new System.Drawing.Size(53, 12);
            this.label_space_time_L0902.TabIndex = 1;
            this.label_space_time_L0902.Text = "录制时间";
            // 
            // label_Record_temp_L0421
            // 
            this.label_Record_temp_L0421.AutoSize = true;
            this.label_Record_temp_L0421.Location = new System.Drawing.Point(20, 6);
            this.label_Record_temp_L0421.Name = "label_Record_temp_L0421";
            this.label_Record_temp_L0421.Size = new System.Drawing.Size(65, 12);
            this.label_Record_temp_L0421.TabIndex = 3;
            this.label_Record_temp_L0421.Text = "录制总时间";
            // 
            // label_frame_L0436
            // 
            this.label_frame_L0436.AutoSize = true;
            this.label_frame_L0436.Location = new System.Drawing.Point(206, 51);
            this.label_frame_L0436.Name = "label_frame_L0436";
            this.label_frame_L0436.Size = new System.Drawing.Size(29, 12);
            this.label_frame_L0436.TabIndex = 4;
            this.label_frame_L0436.Text = "速率";
            // 
            // label_frequency_L1029
            // 
            this.label_frequency_L1029.AutoSize = true;
            this.label_frequency_L1029.Location = new System.Drawing.Point(206, 6);
            this.label_frequency_L1029.Name = "label_frequency_L1029";
            this.label_frequency_L1029.Size = new System.Drawing.Size(53, 12);
            this.label_frequency_L1029.TabIndex = 7;
            this.label_frequency_L1029.Text = "录制周期";
            // 
            // dateTimePicker_span
            // 
            this.dateTimePicker_span.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_span.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::MileRex.Properties.Settings.Default, "Record_span", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateTimePicker_span.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker_span.Location = new System.Drawing.Point(22, 67);
            this.dateTimePicker_span.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 2, 0);
            this.dateTimePicker_span.Name = "dateTimePicker_span";
            this.dateTimePicker_span.ShowUpDown = true;
            this.dateTimePicker_span.Size = new System.Drawing.Size(140, 21);
            this.dateTimePicker_span.TabIndex = 6;
            this.dateTimePicker_span.Value = global::MileRex.Properties.Settings.Default.Record_span;
            this.dateTimePicker_span.ValueChanged += new System.EventHandler(this.dateTimePicker_span_ValueChanged);
            // 
            // dateTimePicker_RecordTime_L0422
            // 
            this.dateTimePicker_RecordTime_L0422.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::MileRex.Properties.Settings.Default, "Record_RecordTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateTimePicker_RecordTime_L0422.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_RecordTime_L0422.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker_RecordTime_L0422.Location = new System.Drawing.Point(22, 22);
            this.dateTimePicker_RecordTime_L0422.MinDate = new System.DateTime(1753, 1, 1, 0, 1, 0, 0);
            this.dateTimePicker_RecordTime_L0422.Name = "dateTimePicker_RecordTime_L0422";
            this.dateTimePicker_RecordTime_L0422.ShowUpDown = true;
            this.dateTimePicker_RecordTime_L0422.Size = new System.Drawing.Size(140, 21);
            this.dateTimePicker_RecordTime_L0422.TabIndex = 2;
            this.dateTimePicker_RecordTime_L0422.Value = global::MileRex.Properties.Settings.Default.Record_RecordTime;
            this.dateTimePicker_RecordTime_L0422.ValueChanged += new System.EventHandler(this.dateTimePicker_RecordTime_L0422_ValueChanged);
            // 
            // dateTimePicker_frequency_L0420
            // 
            this.dateTimePicker_frequency_L0420.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::MileRex.Properties.Settings.Default, "Record_frequency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateTimePicker_frequency_L0420.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_frequency_L0420.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker_frequency_L0420.Location = new System.Drawing.Point(208, 22);
            this.dateTimePicker_frequency_L0420.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 10, 0);
            this.dateTimePicker_frequency_L0420.Name = "dateTimePicker_frequency_L0420";
            this.dateTimePicker_frequency_L0420.ShowUpDown = true;
            this.dateTimePicker_frequency_L0420.Size = new System.Drawing.Size(140, 21);
            this.dateTimePicker_frequency_L0420.TabIndex = 0;
            this.dateTimePicker_frequency_L0420.Value = global::MileRex.Properties.Settings.Default.Record_frequency;
            this.dateTimePicker_frequency_L0420.ValueChanged += new System.EventHandler(this.dateTimePicker_frequency_L0420_ValueChanged);
            // 
            // numericUpDown_speed
            // 
            this.numericUpDown_speed.Amplification = 1;
            this.numericUpDown_speed.IsTempParameter = false;
            this.numericUpDown_speed.Location = new System.Drawing.Point(208, 67);
            this.numericUpDown_speed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_speed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_speed.Name = "numericUpDown_speed";
            this.numericUpDown_speed.Size = new System.Drawing.Size(140, 21);
            this.numericUpDown_speed.Symbol = null;
            this.numericUpDown_speed.TabIndex = 5;
            this.numericUpDown_speed.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDown_speed.ValueType = TemperatureStandard.Null;
            // 
            // UserC_Record_Space
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.label_frequency_L1029);
            this.Controls.Add(this.dateTimePicker_span);
            this.Controls.Add(this.numericUpDown_speed);
            this.Controls.Add(this.label_frame_L0436);
            this.Controls.Add(this.label_Record_temp_L0421);
            this.Controls.Add(this.dateTimePicker_RecordTime_L0422);
            this.Controls.Add(this.label_space_time_L0902);
            this.Controls.Add(this.dateTimePicker_frequency_L0420);
            this.Name = "UserC_Record_Space";
            this.Size = new System.Drawing.Size(400, 98);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_speed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
