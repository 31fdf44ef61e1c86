namespace MileRex.UserControls.RealTimeRecord
{
    partial class UserC_Record_FixTime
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

        private void InitializeComponent()
        {
            this.label_Frame_L0436 = new System.Windows.Forms.Label();
            this.label_Recordtime_L0409 = new System.Windows.Forms.Label();
            this.numUpDown_fixTemp_Frame = new MileRex.Component.Com_UpDown();
            this.dateTimePicker_Fix_time_L0410 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_fixTemp_Frame)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Frame_L0436
            // 
            this.label_Frame_L0436.AutoSize = true;
            this.label_Frame_L0436.Location = new System.Drawing.Point(210, 6);
            this.label_Frame_L0436.Name = "label_Frame_L0436";
            this.label_Frame_L0436.Size = new System.Drawing.Size(29, 12);
            this.label_Frame_L0436.TabIndex = 7;
            this.label_Frame_L0436.Text = "速率";
            // 
            // label_Recordtime_L0409
            // 
            this.label_Recordtime_L0409.AutoSize = true;
            this.label_Recordtime_L0409.Location = new System.Drawing.Point(20, 6);
            this.label_Recordtime_L0409.Name = "label_Recordtime_L0409";
            this.label_Recordtime_L0409.Size = new System.Drawing.Size(53, 12);
            this.label_Recordtime_L0409.TabIndex = 5;
            this.label_Recordtime_L0409.Text = "录像时间";
            // 
            // numUpDown_fixTemp_Frame
            // 
            this.numUpDown_fixTemp_Frame.Amplification = 1;
            this.numUpDown_fixTemp_Frame.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::MileRex.Properties.Settings.Default, "fixTime_Frame", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numUpDown_fixTemp_Frame.IsTempParameter = false;
            this.numUpDown_fixTemp_Frame.Location = new System.Drawing.Point(212, 22);
            this.numUpDown_fixTemp_Frame.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numUpDown_fixTemp_Frame.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_fixTemp_Frame.Name = "numUpDown_fixTemp_Frame";
            this.numUpDown_fixTemp_Frame.Size = new System.Drawing.Size(120, 21);
            this.numUpDown_fixTemp_Frame.Symbol = null;
            this.numUpDown_fixTemp_Frame.TabIndex = 6;
            this.numUpDown_fixTemp_Frame.Value = global::MileRex.Properties.Settings.Default.fixTime_Frame;
            this.numUpDown_fixTemp_Frame.ValueType = TemperatureStandard.Null;
            // 
            // dateTimePicker_Fix_time_L0410
            // 
            this.dateTimePicker_Fix_time_L0410.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_Fix_time_L0410.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::MileRex.Properties.Settings.Default, "recordFixTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dateTimePicker_Fix_time_L0410.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Fix_time_L0410.Location = new System.Drawing.Point(22, 22);
            this.dateTimePicker_Fix_time_L0410.Name = "dateTimePicker_Fix_time_L0410";
            this.dateTimePicker_Fix_time_L0410.ShowUpDown = true;
            this.dateTimePicker_Fix_time_L0410.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker_Fix_time_L0410.TabIndex = 8;
            this.dateTimePicker_Fix_time_L0410.Value = global::MileRex.Properties.Settings.Default.recordFixTime;
            // 
            // UserC_Record_FixTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dateTimePicker_Fix_time_L0410);
            this.Controls.Add(this.label_Frame_L0436);
            this.Controls.Add(this.numUpDown_fixTemp_Frame);
            this.Controls.Add(this.label_Recordtime_L0409);
            this.Name = "UserC_Record_FixTime";
            this.Size = new System.Drawing.Size(400, 49);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_fixTemp_Frame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Frame_L0436;
        private MileRex.Component.Com_UpDown numUpDown_fixTemp_Frame;
        private System.Windows.Forms.Label label_Recordtime_L0409;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Fix_time_L0410;
    }
}
