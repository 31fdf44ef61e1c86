using MileRex.FrameWork;
using MileRex.Business;
namespace MileRex.UserControls.UserC_Channel
{
    partial class UserC_PlayToolStrip_fAnalysis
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_PlayToolStrip_fAnalysis));
            this.panel_playToolStrip = new System.Windows.Forms.Panel();
            this.label_frameIndex = new System.Windows.Forms.Label();
            this.toolStrip_recordBun = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_start_L0503 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FastBack_L0504 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_paly_L05020 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FastForward_L0505 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_end_L0506 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_repeat_L05071 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_snap_L0160 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_setting_L0109 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_export = new System.Windows.Forms.ToolStripButton();
            this.timer_Fast = new System.Windows.Forms.Timer(this.components);
            this.trackBarVideo_L0499 = new MB.Controls.ColorSlider();
            this.com_UpDown_speed = new MileRex.Component.Com_UpDown();
            this.toolStrip_recordBun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_speed)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_playToolStrip
            // 
            this.panel_playToolStrip.Location = new System.Drawing.Point(594, 76);
            this.panel_playToolStrip.Name = "panel_playToolStrip";
            this.panel_playToolStrip.Size = new System.Drawing.Size(46, 42);
            this.panel_playToolStrip.TabIndex = 5;
            // 
            // label_frameIndex
            // 
            this.label_frameIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_frameIndex.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_frameIndex.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_frameIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_frameIndex.Location = new System.Drawing.Point(320, 0);
            this.label_frameIndex.Name = "label_frameIndex";
            this.label_frameIndex.Size = new System.Drawing.Size(85, 20);
            this.label_frameIndex.TabIndex = 30;
            this.label_frameIndex.Text = " ---";
            this.label_frameIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_frameIndex.Click += new System.EventHandler(this.label_frameIndex_Click);
            // 
            // toolStrip_recordBun
            // 
            this.toolStrip_recordBun.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_recordBun.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_recordBun.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_recordBun.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip_recordBun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_start_L0503,
            this.toolStripButton_FastBack_L0504,
            this.toolStripButton_paly_L05020,
            this.toolStripButton_FastForward_L0505,
            this.toolStripButton_end_L0506,
            this.toolStripButton_repeat_L05071,
            this.toolStripButton_snap_L0160,
            this.toolStripButton_setting_L0109,
            this.toolStripButton_export});
            this.toolStrip_recordBun.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_recordBun.Location = new System.Drawing.Point(0, 17);
            this.toolStrip_recordBun.Name = "toolStrip_recordBun";
            this.toolStrip_recordBun.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_recordBun.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip_recordBun.Size = new System.Drawing.Size(286, 31);
            this.toolStrip_recordBun.TabIndex = 31;
            // 
            // toolStripButton_start_L0503
            // 
            this.toolStripButton_start_L0503.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_start_L0503.Enabled = false;
            this.toolStripButton_start_L0503.Image = global::MileRex.Properties.Resources.start1;
            this.toolStripButton_start_L0503.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_start_L0503.Name = "toolStripButton_start_L0503";
            this.toolStripButton_start_L0503.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_start_L0503.Text = "第一帧";
            this.toolStripButton_start_L0503.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_start_L0503_MouseUp);
            this.toolStripButton_start_L0503.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_start_L0503_MouseDown);
            this.toolStripButton_start_L0503.MouseLeave += new System.EventHandler(this.toolStripButton_start_L0503_MouseLeave);
            this.toolStripButton_start_L0503.MouseEnter += new System.EventHandler(this.toolStripButton_start_L0503_MouseEnter);
            this.toolStripButton_start_L0503.Click += new System.EventHandler(this.toolStripButton_start_L0503_Click);
            // 
            // toolStripButton_FastBack_L0504
            // 
            this.toolStripButton_FastBack_L0504.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FastBack_L0504.Enabled = false;
            this.toolStripButton_FastBack_L0504.Image = global::MileRex.Properties.Resources.FastBack1;
            this.toolStripButton_FastBack_L0504.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FastBack_L0504.Name = "toolStripButton_FastBack_L0504";
            this.toolStripButton_FastBack_L0504.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_FastBack_L0504.Text = "快退";
            this.toolStripButton_FastBack_L0504.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_FastBack_L0504_MouseUp);
            this.toolStripButton_FastBack_L0504.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_FastBack_L0504_MouseDown);
            this.toolStripButton_FastBack_L0504.MouseLeave += new System.EventHandler(this.toolStripButton_FastBack_L0504_MouseLeave);
            this.toolStripButton_FastBack_L0504.MouseEnter += new System.EventHandler(this.toolStripButton_FastBack_L0504_MouseEnter);
            this.toolStripButton_FastBack_L0504.Click += new System.EventHandler(this.toolStripButton_FastBack_L0504_Click);
            // 
            // toolStripButton_paly_L05020
            // 
            this.toolStripButton_paly_L05020.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.paly1;
            this.toolStripButton_paly_L05020.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_paly_L05020.Name = "toolStripButton_paly_L05020";
            this.toolStripButton_paly_L05020.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_paly_L05020.Text = "播放";
            this.toolStripButton_paly_L05020.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_paly_L05020_MouseUp);
            this.toolStripButton_paly_L05020.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_paly_L05020_MouseDown);
            this.toolStripButton_paly_L05020.MouseLeave += new System.EventHandler(this.toolStripButton_paly_L05020_MouseLeave);
            this.toolStripButton_paly_L05020.MouseEnter += new System.EventHandler(this.toolStripButton_paly_L05020_MouseEnter);
            // 
            // toolStripButton_FastForward_L0505
            // 
            this.toolStripButton_FastForward_L0505.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_FastForward_L0505.Image = global::MileRex.Properties.Resources.FastForward1;
            this.toolStripButton_FastForward_L0505.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_FastForward_L0505.Name = "toolStripButton_FastForward_L0505";
            this.toolStripButton_FastForward_L0505.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_FastForward_L0505.Text = "快进";
            this.toolStripButton_FastForward_L0505.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_FastForward_L0505_MouseUp);
            this.toolStripButton_FastForward_L0505.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_FastForward_L0505_MouseDown);
            this.toolStripButton_FastForward_L0505.MouseLeave += new System.EventHandler(this.toolStripButton_FastForward_L0505_MouseLeave);
            this.toolStripButton_FastForward_L0505.MouseEnter += new System.EventHandler(this.toolStripButton_FastForward_L0505_MouseEnter);
            // 
            // toolStripButton_end_L0506
            // 
            this.toolStripButton_end_L0506.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_end_L0506.Image = global::MileRex.Properties.Resources.end1;
            this.toolStripButton_end_L0506.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_end_L0506.Name = "toolStripButton_end_L0506";
            this.toolStripButton_end_L0506.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_end_L0506.Text = "最后一帧";
            this.toolStripButton_end_L0506.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_end_L0506_MouseUp);
            this.toolStripButton_end_L0506.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_end_L0506_MouseDown);
            this.toolStripButton_end_L0506.MouseLeave += new System.EventHandler(this.toolStripButton_end_L0506_MouseLeave);
            this.toolStripButton_end_L0506.MouseEnter += new System.EventHandler(this.toolStripButton_end_L0506_MouseEnter);
            this.toolStripButton_end_L0506.Click += new System.EventHandler(this.toolStripButton_end_L0506_Click);
            // 
            // toolStripButton_repeat_L05071
            // 
            this.toolStripButton_repeat_L05071.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Step1;
            this.toolStripButton_repeat_L05071.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_repeat_L05071.Name = "toolStripButton_repeat_L05071";
            this.toolStripButton_repeat_L05071.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_repeat_L05071.Text = "单次播放";
            this.toolStripButton_repeat_L05071.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_repeat_L05071_MouseUp);
            this.toolStripButton_repeat_L05071.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_repeat_L05071_MouseDown);
            this.toolStripButton_repeat_L05071.MouseLeave += new System.EventHandler(this.toolStripButton_repeat_L05071_MouseLeave);
            this.toolStripButton_repeat_L05071.MouseEnter += new System.EventHandler(this.toolStripButton_repeat_L05071_MouseEnter);
            this.toolStripButton_repeat_L05071.Click += new System.EventHandler(this.toolStripButton_repeat_L05071_Click);
            // 
            // toolStripButton_snap_L0160
            // 
            this.toolStripButton_snap_L0160.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_snap_L0160.Image = global::MileRex.Properties.Resources.VideoSnape1;
            this.toolStripButton_snap_L0160.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_snap_L0160.Name = "toolStripButton_snap_L0160";
            this.toolStripButton_snap_L0160.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_snap_L0160.Text = "抓拍";
            this.toolStripButton_snap_L0160.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_snap_L0160_MouseUp);
            this.toolStripButton_snap_L0160.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripButton_snap_L0160_MouseDown);
            this.toolStripButton_snap_L0160.MouseLeave += new System.EventHandler(this.toolStripButton_snap_L0160_MouseLeave);
            this.toolStripButton_snap_L0160.MouseEnter += new System.EventHandler(this.toolStripButton_snap_L0160_MouseEnter);
            this.toolStripButton_snap_L0160.Click += new System.EventHandler(this.toolStripButton_snap_L0160_Click);
            // 
            // toolStripButton_setting_L0109
            // 
            this.toolStripButton_setting_L0109.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_setting_L0109.Image = global::MileRex.Properties.Resources.VideoSet1;
            this.toolStripButton_setting_L0109.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_setting_L0109.Name = "toolStripButton_setting_L0109";
            this.toolStripButton_setting_L0109.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_setting_L0109.Text = "设置";
            this.toolStripButton_setting_L0109.Click += new System.EventHandler(this.toolStripButton_setting_L0509_Click);
            // 
            // toolStripButton_export
            // 
            this.toolStripButton_export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_export.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_export.Image")));
            this.toolStripButton_export.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_export.Name = "toolStripButton_export";
            this.toolStripButton_export.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_export.Text = "数据输出";
            this.toolStripButton_export.ToolTipText = "数据输出";
            this.toolStripButton_export.Visible = false;
            // 
            // timer_Fast
            // 
            this.timer_Fast.Interval = 2000;
            this.timer_Fast.Tick += new System.EventHandler(this.timer_Fast_Tick);
            // 
            // trackBarVideo_L0499
            // 
            this.trackBarVideo_L0499.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBarVideo_L0499.BackColor = System.Drawing.Color.Transparent;
            this.trackBarVideo_L0499.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.trackBarVideo_L0499.BarInnerColor = System.Drawing.Color.LightSkyBlue;
            this.trackBarVideo_L0499.BorderRoundRectSize = new System.Drawing.Size(4, 4);
            this.trackBarVideo_L0499.ElapsedInnerColor = System.Drawing.Color.IndianRed;
            this.trackBarVideo_L0499.ElapsedOuterColor = System.Drawing.Color.LightSkyBlue;
            this.trackBarVideo_L0499.LargeChange = ((uint)(1u));
            this.trackBarVideo_L0499.Location = new System.Drawing.Point(0, 2);
            this.trackBarVideo_L0499.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarVideo_L0499.Minimum = 1;
            this.trackBarVideo_L0499.MouseWheelBarPartitions = 5;
            this.trackBarVideo_L0499.Name = "trackBarVideo_L0499";
            this.trackBarVideo_L0499.Size = new System.Drawing.Size(320, 15);
            this.trackBarVideo_L0499.SmallChange = ((uint)(1u));
            this.trackBarVideo_L0499.TabIndex = 34;
            this.trackBarVideo_L0499.ThumbInnerColor = System.Drawing.Color.Red;
            this.trackBarVideo_L0499.ThumbOuterColor = System.Drawing.Color.Red;
            this.trackBarVideo_L0499.ThumbPenColor = System.Drawing.Color.Red;
            this.trackBarVideo_L0499.ThumbRoundRectSize = new System.Drawing.Size(4, 4);
            this.trackBarVideo_L0499.ThumbSize = 10;
            this.trackBarVideo_L0499.Value = 1;
            this.trackBarVideo_L0499.ValueChanged += new System.EventHandler(this.trackBarVideo_L0499_ValueChanged);
            this.trackBarVideo_L0499.Scroll += new System.Windows.Forms.ScrollEventHandler(this.trackBarVideo_L0499_Scroll);
            // 
            // com_UpDown_speed
            // 
            this.com_UpDown_speed.Amplification = 1;
            this.com_UpDown_speed.IsTempParameter = false;
            this.com_UpDown_speed.LengthType = LengthStandard.Null;
            this.com_UpDown_speed.Location = new System.Drawing.Point(252, 23);
            this.com_UpDown_speed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.com_UpDown_speed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_speed.Name = "com_UpDown_speed";
            this.com_UpDown_speed.Size = new System.Drawing.Size(68, 21);
            this.com_UpDown_speed.Symbol = " F/s";
            this.com_UpDown_speed.TabIndex = 32;
            this.com_UpDown_speed.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.com_UpDown_speed.ValueType = TemperatureStandard.Null;
            this.com_UpDown_speed.ValueChanged += new System.EventHandler(this.numericUpDown_speed_ValueChanged);
            // 
            // UserC_PlayToolStrip_fAnalysis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.trackBarVideo_L0499);
            this.Controls.Add(this.com_UpDown_speed);
            this.Controls.Add(this.toolStrip_recordBun);
            this.Controls.Add(this.label_frameIndex);
            this.Controls.Add(this.panel_playToolStrip);
            this.Name = "UserC_PlayToolStrip_fAnalysis";
            this.Size = new System.Drawing.Size(409, 47);
            this.toolStrip_recordBun.ResumeLayout(false);
            this.toolStrip_recordBun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_speed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel_playToolStrip;
        private System.Windows.Forms.Label label_frameIndex;
        private System.Windows.Forms.ToolStrip toolStrip_recordBun;
        private System.Windows.Forms.ToolStripButton toolStripButton_start_L0503;
        private System.Windows.Forms.ToolStripButton toolStripButton_FastBack_L0504;
        private System.Windows.Forms.ToolStripButton toolStripButton_paly_L05020;
        private System.Windows.Forms.ToolStripButton toolStripButton_FastForward_L0505;
        private System.Windows.Forms.ToolStripButton toolStripButton_end_L0506;
        private System.Windows.Forms.ToolStripButton toolStripButton_repeat_L05071;
        private System.Windows.Forms.ToolStripButton toolStripButton_setting_L0109;
        private System.Windows.Forms.Timer timer_Fast;
        public MileRex.Component.Com_UpDown com_UpDown_speed;
        public System.Windows.Forms.ToolStripButton toolStripButton_snap_L0160;
        private MB.Controls.ColorSlider trackBarVideo_L0499;
        public System.Windows.Forms.ToolStripButton toolStripButton_export;
    }
}
