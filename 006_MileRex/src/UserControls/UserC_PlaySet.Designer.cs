namespace MileRex.UserControls
{
    partial class UserC_PlaySet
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
            this.label_palySeep_L0436 = new System.Windows.Forms.Label();
            this.radioButton_frame_L10062 = new System.Windows.Forms.RadioButton();
            this.radioButton_temp_L0296 = new System.Windows.Forms.RadioButton();
            this.radioButton_time_L0554 = new System.Windows.Forms.RadioButton();
            this.radioGroupBox_frame = new MileRex.Component.RadioGroupBox();
            this.label_startFrame_L0628 = new System.Windows.Forms.Label();
            this.label_startFrame_L0629 = new System.Windows.Forms.Label();
            this.com_UpDown_EndFrame = new MileRex.Component.Com_UpDown();
            this.com_UpDown_startFrame = new MileRex.Component.Com_UpDown();
            this.com_UpDown_palySeep = new MileRex.Component.Com_UpDown();
            this.radioGroupBox_temp = new MileRex.Component.RadioGroupBox();
            this.label_palyTemp_L10063 = new System.Windows.Forms.Label();
            this.com_UpDown_temp = new MileRex.Component.Com_UpDown();
            this.radioGroupBox_time = new MileRex.Component.RadioGroupBox();
            this.label_startTime_L0625 = new System.Windows.Forms.Label();
            this.label_endTime = new System.Windows.Forms.Label();
            this.dateTimePicker_endTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_startTime = new System.Windows.Forms.DateTimePicker();
            this.radioGroupBox_frame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_EndFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_startFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_palySeep)).BeginInit();
            this.radioGroupBox_temp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_temp)).BeginInit();
            this.radioGroupBox_time.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_palySeep_L0436
            // 
            this.label_palySeep_L0436.AutoSize = true;
            this.label_palySeep_L0436.Location = new System.Drawing.Point(17, 259);
            this.label_palySeep_L0436.Name = "label_palySeep_L0436";
            this.label_palySeep_L0436.Size = new System.Drawing.Size(53, 12);
            this.label_palySeep_L0436.TabIndex = 7;
            this.label_palySeep_L0436.Text = "播放速率";
            this.label_palySeep_L0436.Visible = false;
            // 
            // radioButton_frame_L10062
            // 
            this.radioButton_frame_L10062.AutoSize = true;
            this.radioButton_frame_L10062.Checked = true;
            this.radioButton_frame_L10062.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButton_frame_L10062.Location = new System.Drawing.Point(25, 14);
            this.radioButton_frame_L10062.Name = "radioButton_frame_L10062";
            this.radioButton_frame_L10062.Size = new System.Drawing.Size(35, 16);
            this.radioButton_frame_L10062.TabIndex = 9;
            this.radioButton_frame_L10062.TabStop = true;
            this.radioButton_frame_L10062.Text = "帧";
            this.radioButton_frame_L10062.UseVisualStyleBackColor = true;
            this.radioButton_frame_L10062.CheckedChanged += new System.EventHandler(this.radioButton_frame_L10062_CheckedChanged);
            // 
            // radioButton_temp_L0296
            // 
            this.radioButton_temp_L0296.AutoSize = true;
            this.radioButton_temp_L0296.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_temp_L0296.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButton_temp_L0296.Location = new System.Drawing.Point(27, 98);
            this.radioButton_temp_L0296.Name = "radioButton_temp_L0296";
            this.radioButton_temp_L0296.Size = new System.Drawing.Size(47, 16);
            this.radioButton_temp_L0296.TabIndex = 10;
            this.radioButton_temp_L0296.Text = "温度";
            this.radioButton_temp_L0296.UseVisualStyleBackColor = false;
            this.radioButton_temp_L0296.Click += new System.EventHandler(this.radioButton_temp_L0296_Click);
            // 
            // radioButton_time_L0554
            // 
            this.radioButton_time_L0554.AutoSize = true;
            this.radioButton_time_L0554.BackColor = System.Drawing.SystemColors.Control;
            this.radioButton_time_L0554.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.radioButton_time_L0554.Location = new System.Drawing.Point(27, 181);
            this.radioButton_time_L0554.Name = "radioButton_time_L0554";
            this.radioButton_time_L0554.Size = new System.Drawing.Size(47, 16);
            this.radioButton_time_L0554.TabIndex = 11;
            this.radioButton_time_L0554.Text = "时间";
            this.radioButton_time_L0554.UseVisualStyleBackColor = false;
            this.radioButton_time_L0554.Click += new System.EventHandler(this.radioButton_time_L0554_Click);
            // 
            // radioGroupBox_frame
            // 
            this.radioGroupBox_frame.Checked = true;
            this.radioGroupBox_frame.Controls.Add(this.label_startFrame_L0628);
            this.radioGroupBox_frame.Controls.Add(this.com_UpDown_EndFrame);
            this.radioGroupBox_frame.Controls.Add(this.label_startFrame_L0629);
            this.radioGroupBox_frame.Controls.Add(this.com_UpDown_startFrame);
            this.radioGroupBox_frame.Location = new System.Drawing.Point(19, 16);
            this.radioGroupBox_frame.Name = "radioGroupBox_frame";
            this.radioGroupBox_frame.Size = new System.Drawing.Size(269, 70);
            this.radioGroupBox_frame.TabIndex = 6;
            this.radioGroupBox_frame.TabStop = false;
            this.radioGroupBox_frame.Text = "1";
            // 
            // label_startFrame_L0628
            // 
            this.label_startFrame_L0628.AutoSize = true;
            this.label_startFrame_L0628.Location = new System.Drawing.Point(25, 21);
            this.label_startFrame_L0628.Name = "label_startFrame_L0628";
            this.label_startFrame_L0628.Size = new System.Drawing.Size(41, 12);
            this.label_startFrame_L0628.TabIndex = 1;
            this.label_startFrame_L0628.Text = "起始帧";
            // 
            // label_startFrame_L0629
            // 
            this.label_startFrame_L0629.AutoSize = true;
            this.label_startFrame_L0629.Location = new System.Drawing.Point(173, 21);
            this.label_startFrame_L0629.Name = "label_startFrame_L0629";
            this.label_startFrame_L0629.Size = new System.Drawing.Size(41, 12);
            this.label_startFrame_L0629.TabIndex = 1;
            this.label_startFrame_L0629.Text = "结束帧";
            // 
            // com_UpDown_EndFrame
            // 
            this.com_UpDown_EndFrame.Amplification = 1;
            this.com_UpDown_EndFrame.IsTempParameter = true;
            this.com_UpDown_EndFrame.LengthType = LengthStandard.Null;
            this.com_UpDown_EndFrame.Location = new System.Drawing.Point(175, 39);
            this.com_UpDown_EndFrame.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.com_UpDown_EndFrame.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_EndFrame.Name = "com_UpDown_EndFrame";
            this.com_UpDown_EndFrame.Size = new System.Drawing.Size(80, 21);
            this.com_UpDown_EndFrame.Symbol = null;
            this.com_UpDown_EndFrame.TabIndex = 2;
            this.com_UpDown_EndFrame.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_EndFrame.ValueType = TemperatureStandard.Null;
            // 
            // com_UpDown_startFrame
            // 
            this.com_UpDown_startFrame.Amplification = 1;
            this.com_UpDown_startFrame.IsTempParameter = true;
            this.com_UpDown_startFrame.LengthType = LengthStandard.Null;
            this.com_UpDown_startFrame.Location = new System.Drawing.Point(26, 39);
            this.com_UpDown_startFrame.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.com_UpDown_startFrame.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_startFrame.Name = "com_UpDown_startFrame";
            this.com_UpDown_startFrame.Size = new System.Drawing.Size(80, 21);
            this.com_UpDown_startFrame.Symbol = null;
            this.com_UpDown_startFrame.TabIndex = 2;
            this.com_UpDown_startFrame.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_startFrame.ValueType = TemperatureStandard.Null;
            // 
            // com_UpDown_palySeep
            // 
            this.com_UpDown_palySeep.Amplification = 1;
            this.com_UpDown_palySeep.IsTempParameter = true;
            this.com_UpDown_palySeep.LengthType = LengthStandard.Null;
            this.com_UpDown_palySeep.Location = new System.Drawing.Point(19, 278);
            this.com_UpDown_palySeep.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.com_UpDown_palySeep.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_palySeep.Name = "com_UpDown_palySeep";
            this.com_UpDown_palySeep.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_palySeep.Symbol = " F/S";
            this.com_UpDown_palySeep.TabIndex = 8;
            this.com_UpDown_palySeep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_palySeep.ValueType = TemperatureStandard.Null;
            this.com_UpDown_palySeep.Visible = false;
            // 
            // radioGroupBox_temp
            // 
            this.radioGroupBox_temp.Controls.Add(this.label_palyTemp_L10063);
            this.radioGroupBox_temp.Controls.Add(this.com_UpDown_temp);
            this.radioGroupBox_temp.Location = new System.Drawing.Point(19, 100);
            this.radioGroupBox_temp.Name = "radioGroupBox_temp";
            this.radioGroupBox_temp.Size = new System.Drawing.Size(269, 70);
            this.radioGroupBox_temp.TabIndex = 5;
            this.radioGroupBox_temp.TabStop = false;
            this.radioGroupBox_temp.Text = "1";
            // 
            // label_palyTemp_L10063
            // 
            this.label_palyTemp_L10063.AutoSize = true;
            this.label_palyTemp_L10063.Location = new System.Drawing.Point(25, 20);
            this.label_palyTemp_L10063.Name = "label_palyTemp_L10063";
            this.label_palyTemp_L10063.Size = new System.Drawing.Size(53, 12);
            this.label_palyTemp_L10063.TabIndex = 1;
            this.label_palyTemp_L10063.Text = "触发温度";
            // 
            // com_UpDown_temp
            // 
            this.com_UpDown_temp.Amplification = 1;
            this.com_UpDown_temp.IsTempParameter = true;
            this.com_UpDown_temp.LengthType = LengthStandard.Null;
            this.com_UpDown_temp.Location = new System.Drawing.Point(27, 39);
            this.com_UpDown_temp.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.com_UpDown_temp.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.com_UpDown_temp.Name = "com_UpDown_temp";
            this.com_UpDown_temp.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_temp.Symbol = null;
            this.com_UpDown_temp.TabIndex = 2;
            this.com_UpDown_temp.ValueType = TemperatureStandard.C;
            // 
            // radioGroupBox_time
            // 
            this.radioGroupBox_time.Controls.Add(this.label_startTime_L0625);
            this.radioGroupBox_time.Controls.Add(this.label_endTime);
            this.radioGroupBox_time.Controls.Add(this.dateTimePicker_endTime);
            this.radioGroupBox_time.Controls.Add(this.dateTimePicker_startTime);
            this.radioGroupBox_time.Location = new System.Drawing.Point(19, 184);
            this.radioGroupBox_time.Name = "radioGroupBox_time";
            this.radioGroupBox_time.Size = new System.Drawing.Size(269, 70);
            this.radioGroupBox_time.TabIndex = 4;
            this.radioGroupBox_time.TabStop = false;
            this.radioGroupBox_time.Text = "1";
            // 
            // label_startTime_L0625
            // 
            this.label_startTime_L0625.AutoSize = true;
            this.label_startTime_L0625.Location = new System.Drawing.Point(25, 21);
            this.label_startTime_L0625.Name = "label_startTime_L0625";
            this.label_startTime_L0625.Size = new System.Drawing.Size(53, 12);
            this.label_startTime_L0625.TabIndex = 2;
            this.label_startTime_L0625.Text = "起始时间";
            // 
            // label_endTime
            // 
            this.label_endTime.AutoSize = true;
            this.label_endTime.Location = new System.Drawing.Point(25, 75);
            this.label_endTime.Name = "label_endTime";
            this.label_endTime.Size = new System.Drawing.Size(53, 12);
            this.label_endTime.TabIndex = 3;
            this.label_endTime.Text = "结束时间";
            this.label_endTime.Visible = false;
            // 
            // dateTimePicker_endTime
            // 
            this.dateTimePicker_endTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker_endTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_endTime.Location = new System.Drawing.Point(27, 90);
            this.dateTimePicker_endTime.Name = "dateTimePicker_endTime";
            this.dateTimePicker_endTime.Size = new System.Drawing.Size(158, 21);
            this.dateTimePicker_endTime.TabIndex = 1;
            this.dateTimePicker_endTime.Visible = false;
            // 
            // dateTimePicker_startTime
            // 
            this.dateTimePicker_startTime.CustomFormat = "HH:mm:ss";
            this.dateTimePicker_startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_startTime.Location = new System.Drawing.Point(27, 40);
            this.dateTimePicker_startTime.Name = "dateTimePicker_startTime";
            this.dateTimePicker_startTime.ShowUpDown = true;
            this.dateTimePicker_startTime.Size = new System.Drawing.Size(158, 21);
            this.dateTimePicker_startTime.TabIndex = 0;
            // 
            // UserC_PlaySet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.radioButton_time_L0554);
            this.Controls.Add(this.radioButton_temp_L0296);
            this.Controls.Add(this.radioButton_frame_L10062);
            this.Controls.Add(this.radioGroupBox_frame);
            this.Controls.Add(this.label_palySeep_L0436);
            this.Controls.Add(this.com_UpDown_palySeep);
            this.Controls.Add(this.radioGroupBox_temp);
            this.Controls.Add(this.radioGroupBox_time);
            this.Name = "UserC_PlaySet";
            this.Size = new System.Drawing.Size(308, 275);
            this.radioGroupBox_frame.ResumeLayout(false);
            this.radioGroupBox_frame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_EndFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_startFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_palySeep)).EndInit();
            this.radioGroupBox_temp.ResumeLayout(false);
            this.radioGroupBox_temp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_temp)).EndInit();
            this.radioGroupBox_time.ResumeLayout(false);
            this.radioGroupBox_time.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.DateTimePicker dateTimePicker_startTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_endTime;
        private System.Windows.Forms.Label label_startTime_L0625;
        private System.Windows.Forms.Label label_endTime;
        private Component.RadioGroupBox radioGroupBox_time;
        private System.Windows.Forms.Label label_palyTemp_L10063;
        private Component.Com_UpDown com_UpDown_temp;
        private Component.RadioGroupBox radioGroupBox_frame;
        private System.Windows.Forms.Label label_startFrame_L0628;
        private Component.Com_UpDown com_UpDown_startFrame;
        private System.Windows.Forms.Label label_palySeep_L0436;
        private Component.Com_UpDown com_UpDown_palySeep;
        private Component.RadioGroupBox radioGroupBox_temp;
        private System.Windows.Forms.RadioButton radioButton_frame_L10062;
        private System.Windows.Forms.RadioButton radioButton_temp_L0296;
        private System.Windows.Forms.RadioButton radioButton_time_L0554;
        private Component.Com_UpDown com_UpDown_EndFrame;
        private System.Windows.Forms.Label label_startFrame_L0629;
    }
}
