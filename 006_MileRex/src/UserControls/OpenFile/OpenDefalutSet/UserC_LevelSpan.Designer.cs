using MileRex.UserControls.UserC_Channel;
using MileRex.Component;
using MileRex.Data.DataChannelSubItem;
using MileRex.FrameWork;

namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    partial class UserC_LevelSpan
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label_max_L1005 = new System.Windows.Forms.Label();
            this.checkBox_Distribution_L0150 = new System.Windows.Forms.CheckBox();
            this.label_min_L10458 = new System.Windows.Forms.Label();
            this.groupBox_ImageAdjust_Brightness = new System.Windows.Forms.GroupBox();
            this.label_Contrast_L0194 = new System.Windows.Forms.Label();
            this.label_Brightness_L0193 = new System.Windows.Forms.Label();
            this.trackBar_Brightness = new System.Windows.Forms.TrackBar();
            this.numericUpDown_Contrast = new MileRex.Component.Com_UpDown();
            this.numericUpDown_Brightness = new MileRex.Component.Com_UpDown();
            this.trackBar_Contrast = new System.Windows.Forms.TrackBar();
            this.groupBox_distrubition = new System.Windows.Forms.GroupBox();
            this.com_UpDown_adjustImage_max = new MileRex.Component.Com_UpDown();
            this.com_UpDown_adjustImage_min = new MileRex.Component.Com_UpDown();
            this.flowLayoutPanel_adjust = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox_ImageAdjust_Brightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).BeginInit();
            this.groupBox_distrubition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_min)).BeginInit();
            this.flowLayoutPanel_adjust.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_max_L1005
            // 
            this.label_max_L1005.AutoSize = true;
            this.label_max_L1005.Location = new System.Drawing.Point(11, 62);
            this.label_max_L1005.Name = "label_max_L1005";
            this.label_max_L1005.Size = new System.Drawing.Size(53, 12);
            this.label_max_L1005.TabIndex = 104;
            this.label_max_L1005.Text = "最高温度";
            // 
            // checkBox_Distribution_L0150
            // 
            this.checkBox_Distribution_L0150.AutoSize = true;
            this.checkBox_Distribution_L0150.Checked = true;
            this.checkBox_Distribution_L0150.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Distribution_L0150.Location = new System.Drawing.Point(8, 0);
            this.checkBox_Distribution_L0150.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.checkBox_Distribution_L0150.Name = "checkBox_Distribution_L0150";
            this.checkBox_Distribution_L0150.Size = new System.Drawing.Size(84, 16);
            this.checkBox_Distribution_L0150.TabIndex = 1;
            this.checkBox_Distribution_L0150.Text = "分布图调整";
            this.checkBox_Distribution_L0150.UseVisualStyleBackColor = true;
            this.checkBox_Distribution_L0150.Visible = false;
            this.checkBox_Distribution_L0150.CheckedChanged += new System.EventHandler(this.checkBox_Distribution_L0150_CheckedChanged);
            // 
            // label_min_L10458
            // 
            this.label_min_L10458.AutoSize = true;
            this.label_min_L10458.Location = new System.Drawing.Point(11, 17);
            this.label_min_L10458.Name = "label_min_L10458";
            this.label_min_L10458.Size = new System.Drawing.Size(53, 12);
            this.label_min_L10458.TabIndex = 101;
            this.label_min_L10458.Text = "最低温度";
            // 
            // groupBox_ImageAdjust_Brightness
            // 
            this.groupBox_ImageAdjust_Brightness.Controls.Add(this.label_Contrast_L0194);
            this.groupBox_ImageAdjust_Brightness.Controls.Add(this.label_Brightness_L0193);
            this.groupBox_ImageAdjust_Brightness.Controls.Add(this.trackBar_Brightness);
            this.groupBox_ImageAdjust_Brightness.Controls.Add(this.numericUpDown_Contrast);
            this.groupBox_ImageAdjust_Brightness.Controls.Add(this.numericUpDown_Brightness);
            this.groupBox_ImageAdjust_Brightness.Controls.Add(this.trackBar_Contrast);
            this.groupBox_ImageAdjust_Brightness.Location = new System.Drawing.Point(0, 119);
            this.groupBox_ImageAdjust_Brightness.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_ImageAdjust_Brightness.Name = "groupBox_ImageAdjust_Brightness";
            this.groupBox_ImageAdjust_Brightness.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox_ImageAdjust_Brightness.Size = new System.Drawing.Size(183, 103);
            this.groupBox_ImageAdjust_Brightness.TabIndex = 104;
            this.groupBox_ImageAdjust_Brightness.TabStop = false;
            this.groupBox_ImageAdjust_Brightness.Visible = false;
            // 
            // label_Contrast_L0194
            // 
            this.label_Contrast_L0194.AutoSize = true;
            this.label_Contrast_L0194.Location = new System.Drawing.Point(9, 56);
            this.label_Contrast_L0194.Name = "label_Contrast_L0194";
            this.label_Contrast_L0194.Size = new System.Drawing.Size(53, 12);
            this.label_Contrast_L0194.TabIndex = 38;
            this.label_Contrast_L0194.Text = "对比度：";
            // 
            // label_Brightness_L0193
            // 
            this.label_Brightness_L0193.AutoSize = true;
            this.label_Brightness_L0193.Location = new System.Drawing.Point(9, 11);
            this.label_Brightness_L0193.Name = "label_Brightness_L0193";
            this.label_Brightness_L0193.Size = new System.Drawing.Size(35, 12);
            this.label_Brightness_L0193.TabIndex = 39;
            this.label_Brightness_L0193.Text = "亮度:";
            // 
            // trackBar_Brightness
            // 
            this.trackBar_Brightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_Brightness.AutoSize = false;
            this.trackBar_Brightness.Location = new System.Drawing.Point(3, 32);
            this.trackBar_Brightness.Maximum = 100;
            this.trackBar_Brightness.Minimum = -100;
            this.trackBar_Brightness.Name = "trackBar_Brightness";
            this.trackBar_Brightness.Size = new System.Drawing.Size(177, 18);
            this.trackBar_Brightness.TabIndex = 5;
            this.trackBar_Brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Brightness.ValueChanged += new System.EventHandler(this.trackBar_Brightness_ValueChanged);
            // 
            // numericUpDown_Contrast
            // 
            this.numericUpDown_Contrast.Amplification = 1;
            this.numericUpDown_Contrast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_Contrast.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_Contrast.IsTempParameter = false;
            this.numericUpDown_Contrast.LengthType = LengthStandard.Null;
            this.numericUpDown_Contrast.Location = new System.Drawing.Point(113, 54);
            this.numericUpDown_Contrast.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_Contrast.Name = "numericUpDown_Contrast";
            this.numericUpDown_Contrast.Size = new System.Drawing.Size(67, 21);
            this.numericUpDown_Contrast.Symbol = null;
            this.numericUpDown_Contrast.TabIndex = 6;
            this.numericUpDown_Contrast.ValueType = TemperatureStandard.Null;
            this.numericUpDown_Contrast.ValueChanged += new System.EventHandler(this.numericUpDown_Contrast_ValueChanged);
            // 
            // numericUpDown_Brightness
            // 
            this.numericUpDown_Brightness.Amplification = 1;
            this.numericUpDown_Brightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_Brightness.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_Brightness.IsTempParameter = false;
            this.numericUpDown_Brightness.LengthType = LengthStandard.Null;
            this.numericUpDown_Brightness.Location = new System.Drawing.Point(113, 9);
            this.numericUpDown_Brightness.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_Brightness.Name = "numericUpDown_Brightness";
            this.numericUpDown_Brightness.Size = new System.Drawing.Size(67, 21);
            this.numericUpDown_Brightness.Symbol = null;
            this.numericUpDown_Brightness.TabIndex = 4;
            this.numericUpDown_Brightness.ValueType = TemperatureStandard.Null;
            this.numericUpDown_Brightness.ValueChanged += new System.EventHandler(this.numericUpDown_Brightness_ValueChanged);
            // 
            // trackBar_Contrast
            // 
            this.trackBar_Contrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_Contrast.AutoSize = false;
            this.trackBar_Contrast.Location = new System.Drawing.Point(3, 79);
            this.trackBar_Contrast.Maximum = 100;
            this.trackBar_Contrast.Minimum = -100;
            this.trackBar_Contrast.Name = "trackBar_Contrast";
            this.trackBar_Contrast.Size = new System.Drawing.Size(177, 18);
            this.trackBar_Contrast.TabIndex = 7;
            this.trackBar_Contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Contrast.ValueChanged += new System.EventHandler(this.trackBar_Contrast_ValueChanged);
            // 
            // groupBox_distrubition
            // 
            this.groupBox_distrubition.Controls.Add(this.com_UpDown_adjustImage_max);
            this.groupBox_distrubition.Controls.Add(this.com_UpDown_adjustImage_min);
            this.groupBox_distrubition.Controls.Add(this.label_max_L1005);
            this.groupBox_distrubition.Controls.Add(this.label_min_L10458);
            this.groupBox_distrubition.Location = new System.Drawing.Point(0, 16);
            this.groupBox_distrubition.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_distrubition.Name = "groupBox_distrubition";
            this.groupBox_distrubition.Size = new System.Drawing.Size(183, 103);
            this.groupBox_distrubition.TabIndex = 105;
            this.groupBox_distrubition.TabStop = false;
            // 
            // com_UpDown_adjustImage_max
            // 
            this.com_UpDown_adjustImage_max.Amplification = 1;
            this.com_UpDown_adjustImage_max.IsTempParameter = true;
            this.com_UpDown_adjustImage_max.LengthType = LengthStandard.Null;
            this.com_UpDown_adjustImage_max.Location = new System.Drawing.Point(13, 78);
            this.com_UpDown_adjustImage_max.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.com_UpDown_adjustImage_max.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.com_UpDown_adjustImage_max.Name = "com_UpDown_adjustImage_max";
            this.com_UpDown_adjustImage_max.Size = new System.Drawing.Size(110, 21);
            this.com_UpDown_adjustImage_max.Symbol = null;
            this.com_UpDown_adjustImage_max.TabIndex = 3;
            this.com_UpDown_adjustImage_max.ValueType = TemperatureStandard.C;
            this.com_UpDown_adjustImage_max.ValueChanged += new System.EventHandler(this.com_UpDown_adjustImage_max_ValueChanged);
            // 
            // com_UpDown_adjustImage_min
            // 
            this.com_UpDown_adjustImage_min.Amplification = 1;
            this.com_UpDown_adjustImage_min.IsTempParameter = true;
            this.com_UpDown_adjustImage_min.LengthType = LengthStandard.Null;
            this.com_UpDown_adjustImage_min.Location = new System.Drawing.Point(13, 33);
            this.com_UpDown_adjustImage_min.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.com_UpDown_adjustImage_min.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.com_UpDown_adjustImage_min.Name = "com_UpDown_adjustImage_min";
            this.com_UpDown_adjustImage_min.Size = new System.Drawing.Size(110, 21);
            this.com_UpDown_adjustImage_min.Symbol = null;
            this.com_UpDown_adjustImage_min.TabIndex = 2;
            this.com_UpDown_adjustImage_min.ValueType = TemperatureStandard.C;
            this.com_UpDown_adjustImage_min.ValueChanged += new System.EventHandler(this.com_UpDown_adjustImage_min_ValueChanged);
            // 
            // flowLayoutPanel_adjust
            // 
            this.flowLayoutPanel_adjust.Controls.Add(this.checkBox_Distribution_L0150);
            this.flowLayoutPanel_adjust.Controls.Add(this.groupBox_distrubition);
            this.flowLayoutPanel_adjust.Controls.Add(this.groupBox_ImageAdjust_Brightness);
            this.flowLayoutPanel_adjust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_adjust.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_adjust.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_adjust.Name = "flowLayoutPanel_adjust";
            this.flowLayoutPanel_adjust.Size = new System.Drawing.Size(185, 235);
            this.flowLayoutPanel_adjust.TabIndex = 106;
            this.flowLayoutPanel_adjust.WrapContents = false;
            // 
            // UserC_LevelSpan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flowLayoutPanel_adjust);
            this.Name = "UserC_LevelSpan";
            this.Size = new System.Drawing.Size(185, 235);
            this.groupBox_ImageAdjust_Brightness.ResumeLayout(false);
            this.groupBox_ImageAdjust_Brightness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).EndInit();
            this.groupBox_distrubition.ResumeLayout(false);
            this.groupBox_distrubition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_adjustImage_min)).EndInit();
            this.flowLayoutPanel_adjust.ResumeLayout(false);
            this.flowLayoutPanel_adjust.PerformLayout();
            this.ResumeLayout(false);

        }

        public MileRex.Component.Com_UpDown com_UpDown_adjustImage_max;
        private System.Windows.Forms.Label label_max_L1005;
        public System.Windows.Forms.CheckBox checkBox_Distribution_L0150;
        private System.Windows.Forms.Label label_min_L10458;
        public MileRex.Component.Com_UpDown com_UpDown_adjustImage_min;
        private System.Windows.Forms.GroupBox groupBox_ImageAdjust_Brightness;
        private System.Windows.Forms.Label label_Contrast_L0194;
        private System.Windows.Forms.Label label_Brightness_L0193;
        public System.Windows.Forms.TrackBar trackBar_Brightness;
        public MileRex.Component.Com_UpDown numericUpDown_Contrast;
        public MileRex.Component.Com_UpDown numericUpDown_Brightness;
        public System.Windows.Forms.TrackBar trackBar_Contrast;
        private System.Windows.Forms.GroupBox groupBox_distrubition;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_adjust;
    }
}
