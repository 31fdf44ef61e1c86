namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    partial class UserC_FileFilter
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UserC_ShowChannelInfo userC_ShowChannelInfo1;
        private MileRex.Component.CheckGroupBox check_groupBox_fileFilter_L0381;
        private System.Windows.Forms.Panel panel_track_bottom;
        private System.Windows.Forms.Panel panel_breakLine;
        private System.Windows.Forms.Label label_max;
        private System.Windows.Forms.TrackBar trackBar_Calibration;
        private System.Windows.Forms.Panel pan_track;
        private System.Windows.Forms.ComboBox comboBox_tempFilter_L0179;
        private System.Windows.Forms.CheckBox checkBox_showISO_L10064;
        private MileRex.Component.Com_UpDown numericUpDown_Filter_maxTemp_L0382;
        private System.Windows.Forms.Label label_min;
        private MileRex.Component.Com_UpDown numericUpDown_Filter_minTemp_L0383;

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
            this.check_groupBox_fileFilter_L0381 = new MileRex.Component.CheckGroupBox();
            this.panel_track_bottom = new System.Windows.Forms.Panel();
            this.panel_breakLine = new System.Windows.Forms.Panel();
            this.label_max = new System.Windows.Forms.Label();
            this.trackBar_Calibration = new System.Windows.Forms.TrackBar();
            this.pan_track = new System.Windows.Forms.Panel();
            this.comboBox_tempFilter_L0179 = new System.Windows.Forms.ComboBox();
            this.checkBox_showISO_L10064 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Filter_maxTemp_L0382 = new MileRex.Component.Com_UpDown();
            this.label_min = new System.Windows.Forms.Label();
            this.numericUpDown_Filter_minTemp_L0383 = new MileRex.Component.Com_UpDown();
            this.userC_ShowChannelInfo1 = new MileRex.UserControls.OpenFile.OpenDefalutSet.UserC_ShowChannelInfo();
            this.check_groupBox_fileFilter_L0381.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Calibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Filter_maxTemp_L0382)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Filter_minTemp_L0383)).BeginInit();
            this.SuspendLayout();
            // 
            // check_groupBox_fileFilter_L0381
            // 
            this.check_groupBox_fileFilter_L0381.Checked = false;
            this.check_groupBox_fileFilter_L0381.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.panel_track_bottom);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.panel_breakLine);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.label_max);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.trackBar_Calibration);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.pan_track);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.comboBox_tempFilter_L0179);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.checkBox_showISO_L10064);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.numericUpDown_Filter_maxTemp_L0382);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.label_min);
            this.check_groupBox_fileFilter_L0381.Controls.Add(this.numericUpDown_Filter_minTemp_L0383);
            this.check_groupBox_fileFilter_L0381.Dock = System.Windows.Forms.DockStyle.Fill;
            this.check_groupBox_fileFilter_L0381.Location = new System.Drawing.Point(0, 0);
            this.check_groupBox_fileFilter_L0381.Name = "check_groupBox_fileFilter_L0381";
            this.check_groupBox_fileFilter_L0381.Size = new System.Drawing.Size(208, 200);
            this.check_groupBox_fileFilter_L0381.TabIndex = 98;
            this.check_groupBox_fileFilter_L0381.TabStop = false;
            this.check_groupBox_fileFilter_L0381.Text = "温度筛选";
            this.check_groupBox_fileFilter_L0381.CheckStateChanged += new System.EventHandler(this.check_groupBox_fileFilter_CheckStateChanged);
            // 
            // panel_track_bottom
            // 
            this.panel_track_bottom.BackColor = System.Drawing.Color.Lime;
            this.panel_track_bottom.Location = new System.Drawing.Point(31, 44);
            this.panel_track_bottom.Name = "panel_track_bottom";
            this.panel_track_bottom.Size = new System.Drawing.Size(4, 100);
            this.panel_track_bottom.TabIndex = 94;
            // 
            // panel_breakLine
            // 
            this.panel_breakLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_breakLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_breakLine.Location = new System.Drawing.Point(10, 29);
            this.panel_breakLine.Name = "panel_breakLine";
            this.panel_breakLine.Size = new System.Drawing.Size(1, 146);
            this.panel_breakLine.TabIndex = 91;
            // 
            // label_max
            // 
            this.label_max.AutoSize = true;
            this.label_max.Location = new System.Drawing.Point(19, 18);
            this.label_max.Name = "label_max";
            this.label_max.Size = new System.Drawing.Size(23, 12);
            this.label_max.TabIndex = 92;
            this.label_max.Text = "+∞";
            // 
            // trackBar_Calibration
            // 
            this.trackBar_Calibration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trackBar_Calibration.AutoSize = false;
            this.trackBar_Calibration.Location = new System.Drawing.Point(9, 22);
            this.trackBar_Calibration.Name = "trackBar_Calibration";
            this.trackBar_Calibration.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Calibration.Size = new System.Drawing.Size(10, 158);
            this.trackBar_Calibration.TabIndex = 86;
            this.trackBar_Calibration.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            // 
            // pan_track
            // 
            this.pan_track.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pan_track.BackColor = System.Drawing.Color.Red;
            this.pan_track.Location = new System.Drawing.Point(21, 33);
            this.pan_track.Name = "pan_track";
            this.pan_track.Size = new System.Drawing.Size(4, 138);
            this.pan_track.TabIndex = 93;
            // 
            // comboBox_tempFilter_L0179
            // 
            this.comboBox_tempFilter_L0179.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_tempFilter_L0179.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBox_tempFilter_L0179.FormattingEnabled = true;
            this.comboBox_tempFilter_L0179.Items.AddRange(new object[] {
                                                                           "最低最高温度范围内",
                                                                           "高于最高温度",
                                                                           "低于最低温度",
                                                                           "最低最高温度范围外"});
            this.comboBox_tempFilter_L0179.Location = new System.Drawing.Point(90, 20);
            this.comboBox_tempFilter_L0179.Name = "comboBox_tempFilter_L0179";
            this.comboBox_tempFilter_L0179.Size = new System.Drawing.Size(115, 126);
            this.comboBox_tempFilter_L0179.TabIndex = 77;
            this.comboBox_tempFilter_L0179.SelectedIndexChanged += new System.EventHandler(this.comboBox_tempFilter_SelectedIndexChanged);
            // 
            // checkBox_showISO_L10064
            // 
            this.checkBox_showISO_L10064.AutoSize = true;
            this.checkBox_showISO_L10064.Location = new System.Drawing.Point(59, 165);
            this.checkBox_showISO_L10064.Name = "checkBox_showISO_L10064";
            this.checkBox_showISO_L10064.Size = new System.Drawing.Size(84, 16);
            this.checkBox_showISO_L10064.TabIndex = 95;
            this.checkBox_showISO_L10064.Text = "显示等温区";
            this.checkBox_showISO_L10064.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_Filter_maxTemp_L0382
            // 
            this.numericUpDown_Filter_maxTemp_L0382.Amplification = 1;
            this.numericUpDown_Filter_maxTemp_L0382.IsTempParameter = true;
            this.numericUpDown_Filter_maxTemp_L0382.LengthType = LengthStandard.Null;
            this.numericUpDown_Filter_maxTemp_L0382.Location = new System.Drawing.Point(32, 44);
            this.numericUpDown_Filter_maxTemp_L0382.Maximum = new decimal(new int[] {
                                                                                        999999,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.numericUpDown_Filter_maxTemp_L0382.Minimum = new decimal(new int[] {
                                                                                        273,
                                                                                        0,
                                                                                        0,
                                                                                        -2147483648});
            this.numericUpDown_Filter_maxTemp_L0382.Name = "numericUpDown_Filter_maxTemp_L0382";
            this.numericUpDown_Filter_maxTemp_L0382.Size = new System.Drawing.Size(59, 21);
            this.numericUpDown_Filter_maxTemp_L0382.Symbol = null;
            this.numericUpDown_Filter_maxTemp_L0382.TabIndex = 85;
            this.numericUpDown_Filter_maxTemp_L0382.Value = new decimal(new int[] {
                                                                                      1,
                                                                                      0,
                                                                                      0,
                                                                                      0});
            this.numericUpDown_Filter_maxTemp_L0382.ValueType = TemperatureStandard.C;
            this.numericUpDown_Filter_maxTemp_L0382.ValueChanged += new System.EventHandler(this.numericUpDown_Filter_maxTemp_ValueChanged);
            // 
            // label_min
            // 
            this.label_min.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label_min.AutoSize = true;
            this.label_min.Location = new System.Drawing.Point(17, 175);
            this.label_min.Name = "label_min";
            this.label_min.Size = new System.Drawing.Size(23, 12);
            this.label_min.TabIndex = 90;
            this.label_min.Text = "-∞";
            // 
            // numericUpDown_Filter_minTemp_L0383
            // 
            this.numericUpDown_Filter_minTemp_L0383.Amplification = 1;
            this.numericUpDown_Filter_minTemp_L0383.IsTempParameter = true;
            this.numericUpDown_Filter_minTemp_L0383.LengthType = LengthStandard.Null;
            this.numericUpDown_Filter_minTemp_L0383.Location = new System.Drawing.Point(32, 97);
            this.numericUpDown_Filter_minTemp_L0383.Maximum = new decimal(new int[] {
                                                                                        999999,
                                                                                        0,
                                                                                        0,
                                                                                        0});
            this.numericUpDown_Filter_minTemp_L0383.Minimum = new decimal(new int[] {
                                                                                        273,
                                                                                        0,
                                                                                        0,
                                                                                        -2147483648});
            this.numericUpDown_Filter_minTemp_L0383.Name = "numericUpDown_Filter_minTemp_L0383";
            this.numericUpDown_Filter_minTemp_L0383.Size = new System.Drawing.Size(59, 21);
            this.numericUpDown_Filter_minTemp_L0383.Symbol = null;
            this.numericUpDown_Filter_minTemp_L0383.TabIndex = 84;
            this.numericUpDown_Filter_minTemp_L0383.ValueType = TemperatureStandard.C;
            this.numericUpDown_Filter_minTemp_L0383.ValueChanged += new System.EventHandler(this.numericUpDown_Filter_minTemp_ValueChanged);
            // 
            // userC_ShowChannelInfo1
            // 
            this.userC_ShowChannelInfo1.dataOpenWindows = null;
            this.userC_ShowChannelInfo1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userC_ShowChannelInfo1.fm = null;
            this.userC_ShowChannelInfo1.Location = new System.Drawing.Point(0, 200);
            this.userC_ShowChannelInfo1.Margin = new System.Windows.Forms.Padding(0);
            this.userC_ShowChannelInfo1.Name = "userC_ShowChannelInfo1";
            this.userC_ShowChannelInfo1.Size = new System.Drawing.Size(208, 70);
            this.userC_ShowChannelInfo1.TabIndex = 97;
            // 
            // UserC_FileFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.check_groupBox_fileFilter_L0381);
            this.Controls.Add(this.userC_ShowChannelInfo1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_FileFilter";
            this.Size = new System.Drawing.Size(208, 270);
            this.check_groupBox_fileFilter_L0381.ResumeLayout(false);
            this.check_groupBox_fileFilter_L0381.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Calibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Filter_maxTemp_L0382)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Filter_minTemp_L0383)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
