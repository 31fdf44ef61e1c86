namespace MileRex.UserControls.IrImageEdit.ImageAdjust {
    partial class UserC_ImageAdjust_Distribution {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.panel_track_Distribution = new System.Windows.Forms.Panel();
            this.panel_Distribution = new System.Windows.Forms.Panel();
            this.groupBox_ImageAdjust_Distribution = new System.Windows.Forms.GroupBox();
            this.panel_scrollbarParent = new System.Windows.Forms.Panel();
            this.label_maxTemp = new System.Windows.Forms.Label();
            this.label_minTemp = new System.Windows.Forms.Label();
            this.pictureBox_midBar = new System.Windows.Forms.PictureBox();
            this.pictureBox_maxBar = new System.Windows.Forms.PictureBox();
            this.pictureBox_minBar = new System.Windows.Forms.PictureBox();
            this.label_avgTemp_L1091 = new System.Windows.Forms.Label();
            this.label_minTemp_L08302 = new System.Windows.Forms.Label();
            this.label_maxTemp_L08301 = new System.Windows.Forms.Label();
            this.com_UpDown_avgTemp = new MileRex.Component.Com_UpDown();
            this.com_UpDown_max = new MileRex.Component.Com_UpDown();
            this.com_UpDown_min = new MileRex.Component.Com_UpDown();
            this.groupBox_levalSpan = new System.Windows.Forms.GroupBox();
            this.button_auto_L0291 = new System.Windows.Forms.Button();
            this.label_Contrast_L0194 = new System.Windows.Forms.Label();
            this.trackBar_constrast = new System.Windows.Forms.TrackBar();
            this.label_Brightness_L0193 = new System.Windows.Forms.Label();
            this.trackBar_brightness = new System.Windows.Forms.TrackBar();
            this.pictureBox_separator = new System.Windows.Forms.PictureBox();
            this.groupBox_ImageAdjust_Distribution.SuspendLayout();
            this.panel_scrollbarParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_midBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_maxBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_minBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_avgTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_min)).BeginInit();
            this.groupBox_levalSpan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_constrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_separator)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_track_Distribution
            // 
            this.panel_track_Distribution.BackColor = System.Drawing.Color.LightGray;
            this.panel_track_Distribution.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_track_Distribution.Location = new System.Drawing.Point(11, 11);
            this.panel_track_Distribution.Margin = new System.Windows.Forms.Padding(0);
            this.panel_track_Distribution.Name = "panel_track_Distribution";
            this.panel_track_Distribution.Size = new System.Drawing.Size(300, 6);
            this.panel_track_Distribution.TabIndex = 40;
            // 
            // panel_Distribution
            // 
            this.panel_Distribution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Distribution.BackColor = System.Drawing.SystemColors.Window;
            this.panel_Distribution.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Distribution.Location = new System.Drawing.Point(14, 12);
            this.panel_Distribution.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Distribution.Name = "panel_Distribution";
            this.panel_Distribution.Size = new System.Drawing.Size(300, 125);
            this.panel_Distribution.TabIndex = 39;
            // 
            // groupBox_ImageAdjust_Distribution
            // 
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.panel_scrollbarParent);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.label_avgTemp_L1091);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.label_minTemp_L08302);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.label_maxTemp_L08301);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.com_UpDown_avgTemp);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.com_UpDown_max);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.com_UpDown_min);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.panel_Distribution);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.groupBox_levalSpan);
            this.groupBox_ImageAdjust_Distribution.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox_ImageAdjust_Distribution.Location = new System.Drawing.Point(12, -6);
            this.groupBox_ImageAdjust_Distribution.Name = "groupBox_ImageAdjust_Distribution";
            this.groupBox_ImageAdjust_Distribution.Size = new System.Drawing.Size(326, 280);
            this.groupBox_ImageAdjust_Distribution.TabIndex = 83;
            this.groupBox_ImageAdjust_Distribution.TabStop = false;
            // 
            // panel_scrollbarParent
            // 
            this.panel_scrollbarParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_scrollbarParent.BackColor = System.Drawing.SystemColors.Control;
            this.panel_scrollbarParent.Controls.Add(this.label_maxTemp);
            this.panel_scrollbarParent.Controls.Add(this.label_minTemp);
            this.panel_scrollbarParent.Controls.Add(this.pictureBox_midBar);
            this.panel_scrollbarParent.Controls.Add(this.pictureBox_maxBar);
            this.panel_scrollbarParent.Controls.Add(this.pictureBox_minBar);
            this.panel_scrollbarParent.Controls.Add(this.panel_track_Distribution);
            this.panel_scrollbarParent.Location = new System.Drawing.Point(1, 137);
            this.panel_scrollbarParent.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel_scrollbarParent.Name = "panel_scrollbarParent";
            this.panel_scrollbarParent.Size = new System.Drawing.Size(324, 42);
            this.panel_scrollbarParent.TabIndex = 92;
            // 
            // label_maxTemp
            // 
            this.label_maxTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_maxTemp.AutoSize = true;
            this.label_maxTemp.Location = new System.Drawing.Point(257, 25);
            this.label_maxTemp.Name = "label_maxTemp";
            this.label_maxTemp.Size = new System.Drawing.Size(0, 12);
            this.label_maxTemp.TabIndex = 89;
            this.label_maxTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_minTemp
            // 
            this.label_minTemp.AutoSize = true;
            this.label_minTemp.Location = new System.Drawing.Point(5, 25);
            this.label_minTemp.Name = "label_minTemp";
            this.label_minTemp.Size = new System.Drawing.Size(0, 12);
            this.label_minTemp.TabIndex = 88;
            this.label_minTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_midBar
            // 
            this.pictureBox_midBar.BackColor = System.Drawing.Color.Red;
            this.pictureBox_midBar.Location = new System.Drawing.Point(151, 0);
            this.pictureBox_midBar.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_midBar.Name = "pictureBox_midBar";
            this.pictureBox_midBar.Size = new System.Drawing.Size(21, 10);
            this.pictureBox_midBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_midBar.TabIndex = 87;
            this.pictureBox_midBar.TabStop = false;
            // 
            // pictureBox_maxBar
            // 
            this.pictureBox_maxBar.BackColor = System.Drawing.Color.Blue;
            this.pictureBox_maxBar.Location = new System.Drawing.Point(288, 4);
            this.pictureBox_maxBar.Name = "pictureBox_maxBar";
            this.pictureBox_maxBar.Size = new System.Drawing.Size(24, 10);
            this.pictureBox_maxBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_maxBar.TabIndex = 82;
            this.pictureBox_maxBar.TabStop = false;
            // 
            // pictureBox_minBar
            // 
            this.pictureBox_minBar.BackColor = System.Drawing.Color.Red;
            this.pictureBox_minBar.Location = new System.Drawing.Point(9, 4);
            this.pictureBox_minBar.Name = "pictureBox_minBar";
            this.pictureBox_minBar.Size = new System.Drawing.Size(21, 10);
            this.pictureBox_minBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_minBar.TabIndex = 81;
            this.pictureBox_minBar.TabStop = false;
            // 
            // label_avgTemp_L1091
            // 
            this.label_avgTemp_L1091.AutoSize = true;
            this.label_avgTemp_L1091.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_avgTemp_L1091.Location = new System.Drawing.Point(119, 237);
            this.label_avgTemp_L1091.Name = "label_avgTemp_L1091";
            this.label_avgTemp_L1091.Size = new System.Drawing.Size(53, 12);
            this.label_avgTemp_L1091.TabIndex = 91;
            this.label_avgTemp_L1091.Text = "Mid.Temp";
            // 
            // label_minTemp_L08302
            // 
            this.label_minTemp_L08302.AutoSize = true;
            this.label_minTemp_L08302.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_minTemp_L08302.Location = new System.Drawing.Point(11, 237);
            this.label_minTemp_L08302.Name = "label_minTemp_L08302";
            this.label_minTemp_L08302.Size = new System.Drawing.Size(53, 12);
            this.label_minTemp_L08302.TabIndex = 90;
            this.label_minTemp_L08302.Text = "Min Temp";
            // 
            // label_maxTemp_L08301
            // 
            this.label_maxTemp_L08301.AutoSize = true;
            this.label_maxTemp_L08301.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_maxTemp_L08301.Location = new System.Drawing.Point(226, 237);
            this.label_maxTemp_L08301.Name = "label_maxTemp_L08301";
            this.label_maxTemp_L08301.Size = new System.Drawing.Size(53, 12);
            this.label_maxTemp_L08301.TabIndex = 89;
            this.label_maxTemp_L08301.Text = "Max Temp";
            // 
            // com_UpDown_avgTemp
            // 
            this.com_UpDown_avgTemp.Amplification = 1;
            this.com_UpDown_avgTemp.DecimalPlaces = 2;
            this.com_UpDown_avgTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.com_UpDown_avgTemp.IsTempParameter = false;
            this.com_UpDown_avgTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_avgTemp.Location = new System.Drawing.Point(120, 252);
            this.com_UpDown_avgTemp.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.com_UpDown_avgTemp.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.com_UpDown_avgTemp.Name = "com_UpDown_avgTemp";
            this.com_UpDown_avgTemp.Size = new System.Drawing.Size(90, 21);
            this.com_UpDown_avgTemp.Symbol = null;
            this.com_UpDown_avgTemp.TabIndex = 88;
            this.com_UpDown_avgTemp.ValueType = TemperatureStandard.C;
            this.com_UpDown_avgTemp.ValueChanged += new System.EventHandler(this.com_UpDown_avgTemp_ValueChanged);
            // 
            // com_UpDown_max
            // 
            this.com_UpDown_max.Amplification = 1;
            this.com_UpDown_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.com_UpDown_max.DecimalPlaces = 2;
            this.com_UpDown_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.com_UpDown_max.IsTempParameter = false;
            this.com_UpDown_max.LengthType = LengthStandard.Null;
            this.com_UpDown_max.Location = new System.Drawing.Point(225, 252);
            this.com_UpDown_max.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.com_UpDown_max.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.com_UpDown_max.Name = "com_UpDown_max";
            this.com_UpDown_max.Size = new System.Drawing.Size(90, 21);
            this.com_UpDown_max.Symbol = null;
            this.com_UpDown_max.TabIndex = 86;
            this.com_UpDown_max.ValueType = TemperatureStandard.C;
            this.com_UpDown_max.ValueChanged += new System.EventHandler(this.com_UpDown_max_ValueChanged);
            this.com_UpDown_max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_UpDown_max_KeyPress);
            // 
            // com_UpDown_min
            // 
            this.com_UpDown_min.Amplification = 1;
            this.com_UpDown_min.DecimalPlaces = 2;
            this.com_UpDown_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.com_UpDown_min.IsTempParameter = true;
            this.com_UpDown_min.LengthType = LengthStandard.Null;
            this.com_UpDown_min.Location = new System.Drawing.Point(12, 252);
            this.com_UpDown_min.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.com_UpDown_min.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.com_UpDown_min.Name = "com_UpDown_min";
            this.com_UpDown_min.Size = new System.Drawing.Size(90, 21);
            this.com_UpDown_min.Symbol = null;
            this.com_UpDown_min.TabIndex = 85;
            this.com_UpDown_min.ValueType = TemperatureStandard.C;
            this.com_UpDown_min.ValueChanged += new System.EventHandler(this.com_UpDown_min_ValueChanged);
            this.com_UpDown_min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.com_UpDown_min_KeyPress);
            // 
            // groupBox_levalSpan
            // 
            this.groupBox_levalSpan.Controls.Add(this.button_auto_L0291);
            this.groupBox_levalSpan.Controls.Add(this.label_Contrast_L0194);
            this.groupBox_levalSpan.Controls.Add(this.trackBar_constrast);
            this.groupBox_levalSpan.Controls.Add(this.label_Brightness_L0193);
            this.groupBox_levalSpan.Controls.Add(this.trackBar_brightness);
            this.groupBox_levalSpan.Controls.Add(this.pictureBox_separator);
            this.groupBox_levalSpan.Location = new System.Drawing.Point(6, 175);
            this.groupBox_levalSpan.Name = "groupBox_levalSpan";
            this.groupBox_levalSpan.Size = new System.Drawing.Size(317, 58);
            this.groupBox_levalSpan.TabIndex = 1;
            this.groupBox_levalSpan.TabStop = false;
            // 
            // button_auto_L0291
            // 
            this.button_auto_L0291.AutoSize = true;
            this.button_auto_L0291.BackColor = System.Drawing.SystemColors.Control;
            this.button_auto_L0291.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_auto_L0291.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_auto_L0291.Location = new System.Drawing.Point(130, 8);
            this.button_auto_L0291.Name = "button_auto_L0291";
            this.button_auto_L0291.Size = new System.Drawing.Size(57, 22);
            this.button_auto_L0291.TabIndex = 84;
            this.button_auto_L0291.Text = "Reset";
            this.button_auto_L0291.UseVisualStyleBackColor = false;
            this.button_auto_L0291.Click += new System.EventHandler(this.button_auto_Click);
            this.button_auto_L0291.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_auto_MouseMove);
            this.button_auto_L0291.MouseLeave += new System.EventHandler(this.button_auto_MouseLeave);
            // 
            // label_Contrast_L0194
            // 
            this.label_Contrast_L0194.AutoSize = true;
            this.label_Contrast_L0194.Location = new System.Drawing.Point(256, 12);
            this.label_Contrast_L0194.Name = "label_Contrast_L0194";
            this.label_Contrast_L0194.Size = new System.Drawing.Size(53, 12);
            this.label_Contrast_L0194.TabIndex = 105;
            this.label_Contrast_L0194.Text = "对比度：";
            this.label_Contrast_L0194.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // trackBar_constrast
            // 
            this.trackBar_constrast.AutoSize = false;
            this.trackBar_constrast.Location = new System.Drawing.Point(162, 32);
            this.trackBar_constrast.Maximum = 100;
            this.trackBar_constrast.Name = "trackBar_constrast";
            this.trackBar_constrast.Size = new System.Drawing.Size(150, 20);
            this.trackBar_constrast.TabIndex = 2;
            this.trackBar_constrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_constrast.Value = 100;
            this.trackBar_constrast.ValueChanged += new System.EventHandler(this.trackBar_constrast_ValueChanged);
            // 
            // label_Brightness_L0193
            // 
            this.label_Brightness_L0193.AutoSize = true;
            this.label_Brightness_L0193.Location = new System.Drawing.Point(6, 12);
            this.label_Brightness_L0193.Name = "label_Brightness_L0193";
            this.label_Brightness_L0193.Size = new System.Drawing.Size(35, 12);
            this.label_Brightness_L0193.TabIndex = 102;
            this.label_Brightness_L0193.Text = "亮度:";
            // 
            // trackBar_brightness
            // 
            this.trackBar_brightness.AutoSize = false;
            this.trackBar_brightness.Location = new System.Drawing.Point(1, 32);
            this.trackBar_brightness.Maximum = 100;
            this.trackBar_brightness.Name = "trackBar_brightness";
            this.trackBar_brightness.Size = new System.Drawing.Size(150, 20);
            this.trackBar_brightness.TabIndex = 2;
            this.trackBar_brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_brightness.ValueChanged += new System.EventHandler(this.trackBar_brightness_ValueChanged);
            // 
            // pictureBox_separator
            // 
            this.pictureBox_separator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_separator.Location = new System.Drawing.Point(156, 8);
            this.pictureBox_separator.Name = "pictureBox_separator";
            this.pictureBox_separator.Size = new System.Drawing.Size(1, 48);
            this.pictureBox_separator.TabIndex = 1;
            this.pictureBox_separator.TabStop = false;
            // 
            // UserC_ImageAdjust_Distribution
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_ImageAdjust_Distribution);
            this.Name = "UserC_ImageAdjust_Distribution";
            this.Size = new System.Drawing.Size(347, 275);
            this.groupBox_ImageAdjust_Distribution.ResumeLayout(false);
            this.groupBox_ImageAdjust_Distribution.PerformLayout();
            this.panel_scrollbarParent.ResumeLayout(false);
            this.panel_scrollbarParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_midBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_maxBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_minBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_avgTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_min)).EndInit();
            this.groupBox_levalSpan.ResumeLayout(false);
            this.groupBox_levalSpan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_constrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_separator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PictureBox pictureBox_maxBar;
        public System.Windows.Forms.PictureBox pictureBox_minBar;
        public System.Windows.Forms.Panel panel_track_Distribution;
        public System.Windows.Forms.Panel panel_Distribution;
        private System.Windows.Forms.GroupBox groupBox_ImageAdjust_Distribution;
        public MileRex.Component.Com_UpDown com_UpDown_min;
        public MileRex.Component.Com_UpDown com_UpDown_max;
        private System.Windows.Forms.Button button_auto_L0291;
        public System.Windows.Forms.PictureBox pictureBox_midBar;
        private System.Windows.Forms.GroupBox groupBox_levalSpan;
        private System.Windows.Forms.TrackBar trackBar_constrast;
        private System.Windows.Forms.TrackBar trackBar_brightness;
        private System.Windows.Forms.PictureBox pictureBox_separator;
        private System.Windows.Forms.Label label_Contrast_L0194;
        private System.Windows.Forms.Label label_Brightness_L0193;
        public MileRex.Component.Com_UpDown com_UpDown_avgTemp;
        private System.Windows.Forms.Label label_maxTemp_L08301;
        private System.Windows.Forms.Label label_minTemp_L08302;
        private System.Windows.Forms.Label label_avgTemp_L1091;
        private System.Windows.Forms.Panel panel_scrollbarParent;
        private System.Windows.Forms.Label label_maxTemp;
        private System.Windows.Forms.Label label_minTemp;
    }
}
