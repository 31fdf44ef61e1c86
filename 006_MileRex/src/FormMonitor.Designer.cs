namespace MileRex
{
    partial class FormMonitor
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public uint _formIndexCCD
        {
            set
            {
                this.formIndexCCD = value;
            }
            get
            {
                return this.formIndexCCD;
            }
        }
        public FormAnalysis _fAnalysis
        {
            set
            {
                this.fAnalysis = value;
            }
            get
            {
                return this.fAnalysis;
            }
        }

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonitor));
            this.panel_subwinCCD = new System.Windows.Forms.Panel();
            this.panel_shortCurt_record = new System.Windows.Forms.Panel();
            this.toolStrip_shortCut_record = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel_headSpace = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_setFocus = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_setFocusNear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_setFocusFar = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel_intervalSpace = new System.Windows.Forms.ToolStripLabel();
            this.tSBtn_shortCut_record_recording = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_stop = new System.Windows.Forms.ToolStripButton();
            this.toolSS1_shortCut_record = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_shortCut_record_changeDataLoadBin = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_snap = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_op = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setSpeed = new System.Windows.Forms.ToolStripTextBox();
            this.tSBtn_shortCut_record_speedOk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_shortCut_record_IP = new System.Windows.Forms.ToolStripComboBox();
            this.tSBtn_shortCut_record_connect = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel_space = new System.Windows.Forms.ToolStripLabel();
            this.tSBtn_shortCut_record_setAutoFocus = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setFocusNear = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setFocusFar = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setAuto = new System.Windows.Forms.ToolStripButton();
            this.panel_subwinCCD.SuspendLayout();
            this.toolStrip_shortCut_record.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_subwinCCD
            // 
            this.panel_subwinCCD.BackColor = System.Drawing.Color.Black;
            this.panel_subwinCCD.Controls.Add(this.panel_shortCurt_record);
            this.panel_subwinCCD.Location = new System.Drawing.Point(1, 1);
            this.panel_subwinCCD.Name = "panel_subwinCCD";
            this.panel_subwinCCD.Size = new System.Drawing.Size(320, 240);
            this.panel_subwinCCD.TabIndex = 0;
            // 
            // panel_shortCurt_record
            // 
            this.panel_shortCurt_record.Location = new System.Drawing.Point(3, 237);
            this.panel_shortCurt_record.Name = "panel_shortCurt_record";
            this.panel_shortCurt_record.Size = new System.Drawing.Size(710, 37);
            this.panel_shortCurt_record.TabIndex = 2;
            // 
            // toolStrip_shortCut_record
            // 
            this.toolStrip_shortCut_record.CanOverflow = false;
            this.toolStrip_shortCut_record.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip_shortCut_record.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_shortCut_record.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel_headSpace,
            this.toolStripButton_setFocus,
            this.toolStripButton_setFocusNear,
            this.toolStripButton_setFocusFar,
            this.toolStripLabel_intervalSpace,
            this.tSBtn_shortCut_record_recording,
            this.tSBtn_shortCut_record_stop,
            this.toolSS1_shortCut_record,
            this.tSBtn_shortCut_record_changeDataLoadBin,
            this.tSBtn_shortCut_record_snap,
            this.tSBtn_shortCut_op,
            this.tSBtn_shortCut_record_setSpeed,
            this.tSBtn_shortCut_record_speedOk,
            this.toolStripSeparator1,
            this.tSBtn_shortCut_record_IP,
            this.tSBtn_shortCut_record_connect,
            this.toolStripLabel_space,
            this.tSBtn_shortCut_record_setAutoFocus,
            this.tSBtn_shortCut_record_setFocusNear,
            this.tSBtn_shortCut_record_setFocusFar,
            this.tSBtn_shortCut_record_setAuto});
            this.toolStrip_shortCut_record.Location = new System.Drawing.Point(0, 241);
            this.toolStrip_shortCut_record.Name = "toolStrip_shortCut_record";
            this.toolStrip_shortCut_record.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip_shortCut_record.Size = new System.Drawing.Size(716, 27);
            this.toolStrip_shortCut_record.TabIndex = 6;
            this.toolStrip_shortCut_record.Text = "播放";
            // 
            // toolStripLabel_headSpace
            // 
            this.toolStripLabel_headSpace.AutoSize = false;
            this.toolStripLabel_headSpace.Name = "toolStripLabel_headSpace";
            this.toolStripLabel_headSpace.Size = new System.Drawing.Size(88, 24);
            // 
            // toolStripButton_setFocus
            // 
            this.toolStripButton_setFocus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_setFocus.Image = global::MileRex.Properties.Resources.ir_auto_1;
            this.toolStripButton_setFocus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_setFocus.Name = "toolStripButton_setFocus";
            this.toolStripButton_setFocus.Size = new System.Drawing.Size(23, 24);
            this.toolStripButton_setFocus.Text = "自动调焦";
            this.toolStripButton_setFocus.Click += new System.EventHandler(this.toolStripButton_setFocus_Click);
            // 
            // toolStripButton_setFocusNear
            // 
            this.toolStripButton_setFocusNear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_setFocusNear.Image = global::MileRex.Properties.Resources.ir_fnear_1;
            this.toolStripButton_setFocusNear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_setFocusNear.Name = "toolStripButton_setFocusNear";
            this.toolStripButton_setFocusNear.Size = new System.Drawing.Size(23, 24);
            this.toolStripButton_setFocusNear.Text = "焦距调近";
            this.toolStripButton_setFocusNear.Click += new System.EventHandler(this.toolStripButton_setFocusNear_Click);
            // 
            // toolStripButton_setFocusFar
            // 
            this.toolStripButton_setFocusFar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_setFocusFar.Image = global::MileRex.Properties.Resources.ir_ffar_1;
            this.toolStripButton_setFocusFar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_setFocusFar.Name = "toolStripButton_setFocusFar";
            this.toolStripButton_setFocusFar.Size = new System.Drawing.Size(23, 24);
            this.toolStripButton_setFocusFar.Text = "焦距调远";
            this.toolStripButton_setFocusFar.Click += new System.EventHandler(this.toolStripButton_setFocusFar_Click);
            // 
            // toolStripLabel_intervalSpace
            // 
            this.toolStripLabel_intervalSpace.AutoSize = false;
            this.toolStripLabel_intervalSpace.Name = "toolStripLabel_intervalSpace";
            this.toolStripLabel_intervalSpace.Size = new System.Drawing.Size(83, 24);
            // 
            // tSBtn_shortCut_record_recording
            // 
            this.tSBtn_shortCut_record_recording.AutoSize = false;
            this.tSBtn_shortCut_record_recording.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_recording.Image = global::MileRex.Properties.Resources.record_1;
            this.tSBtn_shortCut_record_recording.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_recording.Name = "tSBtn_shortCut_record_recording";
            this.tSBtn_shortCut_record_recording.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_recording.Text = "开始录象";
            this.tSBtn_shortCut_record_recording.Click += new System.EventHandler(this.tSBtn_shortCut_record_recording_Click);
            // 
            // tSBtn_shortCut_record_stop
            // 
            this.tSBtn_shortCut_record_stop.AutoSize = false;
            this.tSBtn_shortCut_record_stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tSBtn_shortCut_record_stop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_stop.Image = global::MileRex.Properties.Resources.stop_1;
            this.tSBtn_shortCut_record_stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_stop.Name = "tSBtn_shortCut_record_stop";
            this.tSBtn_shortCut_record_stop.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_stop.Text = "终止";
            this.tSBtn_shortCut_record_stop.Click += new System.EventHandler(this.tSBtn_shortCut_record_stop_Click);
            // 
            // toolSS1_shortCut_record
            // 
            this.toolSS1_shortCut_record.Name = "toolSS1_shortCut_record";
            this.toolSS1_shortCut_record.Size = new System.Drawing.Size(6, 27);
            // 
            // tSBtn_shortCut_record_changeDataLoadBin
            // 
            this.tSBtn_shortCut_record_changeDataLoadBin.AutoSize = false;
            this.tSBtn_shortCut_record_changeDataLoadBin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_changeDataLoadBin.Image = global::MileRex.Properties.Resources.dataload;
            this.tSBtn_shortCut_record_changeDataLoadBin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_changeDataLoadBin.Name = "tSBtn_shortCut_record_changeDataLoadBin";
            this.tSBtn_shortCut_record_changeDataLoadBin.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_changeDataLoadBin.Text = "切换温度标定表";
            this.tSBtn_shortCut_record_changeDataLoadBin.Click += new System.EventHandler(this.tSBtn_shortCut_record_changeDataLoadBin_Click);
            // 
            // tSBtn_shortCut_record_snap
            // 
            this.tSBtn_shortCut_record_snap.AutoSize = false;
            this.tSBtn_shortCut_record_snap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tSBtn_shortCut_record_snap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_snap.Image = global::MileRex.Properties.Resources.ccd_1;
            this.tSBtn_shortCut_record_snap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_snap.Name = "tSBtn_shortCut_record_snap";
            this.tSBtn_shortCut_record_snap.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_snap.Text = "截屏";
            this.tSBtn_shortCut_record_snap.Click += new System.EventHandler(this.tSBtn_shortCut_record_snap_Click);
            // 
            // tSBtn_shortCut_op
            // 
            this.tSBtn_shortCut_op.AutoSize = false;
            this.tSBtn_shortCut_op.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_op.Image = global::MileRex.Properties.Resources.option_1;
            this.tSBtn_shortCut_op.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_op.Name = "tSBtn_shortCut_op";
            this.tSBtn_shortCut_op.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_op.Text = "设置";
            this.tSBtn_shortCut_op.Click += new System.EventHandler(this.tSBtn_shortCut_op_Click);
            // 
            // tSBtn_shortCut_record_setSpeed
            // 
            this.tSBtn_shortCut_record_setSpeed.Name = "tSBtn_shortCut_record_setSpeed";
            this.tSBtn_shortCut_record_setSpeed.Size = new System.Drawing.Size(50, 27);
            this.tSBtn_shortCut_record_setSpeed.Text = "25";
            this.tSBtn_shortCut_record_setSpeed.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tSBtn_shortCut_record_setSpeed.ToolTipText = "播放速率";
            // 
            // tSBtn_shortCut_record_speedOk
            // 
            this.tSBtn_shortCut_record_speedOk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_speedOk.Image = global::MileRex.Properties.Resources.apply_1;
            this.tSBtn_shortCut_record_speedOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_speedOk.Name = "tSBtn_shortCut_record_speedOk";
            this.tSBtn_shortCut_record_speedOk.Size = new System.Drawing.Size(23, 24);
            this.tSBtn_shortCut_record_speedOk.Text = "确定";
            this.tSBtn_shortCut_record_speedOk.Click += new System.EventHandler(this.tSBtn_shortCut_record_speedOk_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tSBtn_shortCut_record_IP
            // 
            this.tSBtn_shortCut_record_IP.Name = "tSBtn_shortCut_record_IP";
            this.tSBtn_shortCut_record_IP.Size = new System.Drawing.Size(75, 27);
            this.tSBtn_shortCut_record_IP.ToolTipText = "IP设置";
            this.tSBtn_shortCut_record_IP.Visible = false;
            // 
            // tSBtn_shortCut_record_connect
            // 
            this.tSBtn_shortCut_record_connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_connect.Image = global::MileRex.Properties.Resources.apply_1;
            this.tSBtn_shortCut_record_connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_connect.Name = "tSBtn_shortCut_record_connect";
            this.tSBtn_shortCut_record_connect.Size = new System.Drawing.Size(23, 24);
            this.tSBtn_shortCut_record_connect.Text = "连接";
            this.tSBtn_shortCut_record_connect.ToolTipText = "连接";
            this.tSBtn_shortCut_record_connect.Visible = false;
            // 
            // toolStripLabel_space
            // 
            this.toolStripLabel_space.AutoSize = false;
            this.toolStripLabel_space.Name = "toolStripLabel_space";
            this.toolStripLabel_space.Size = new System.Drawing.Size(83, 24);
            // 
            // tSBtn_shortCut_record_setAutoFocus
            // 
            this.tSBtn_shortCut_record_setAutoFocus.AutoSize = false;
            this.tSBtn_shortCut_record_setAutoFocus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_setAutoFocus.Image = global::MileRex.Properties.Resources.ir_auto_1;
            this.tSBtn_shortCut_record_setAutoFocus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_setAutoFocus.Name = "tSBtn_shortCut_record_setAutoFocus";
            this.tSBtn_shortCut_record_setAutoFocus.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_setAutoFocus.Text = "自动调焦";
            this.tSBtn_shortCut_record_setAutoFocus.Click += new System.EventHandler(this.tSBtn_shortCut_record_setAutoFocus_Click);
            // 
            // tSBtn_shortCut_record_setFocusNear
            // 
            this.tSBtn_shortCut_record_setFocusNear.AutoSize = false;
            this.tSBtn_shortCut_record_setFocusNear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_setFocusNear.Image = global::MileRex.Properties.Resources.ir_fnear_1;
            this.tSBtn_shortCut_record_setFocusNear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_setFocusNear.Name = "tSBtn_shortCut_record_setFocusNear";
            this.tSBtn_shortCut_record_setFocusNear.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_setFocusNear.Text = "焦距调近";
            this.tSBtn_shortCut_record_setFocusNear.Click += new System.EventHandler(this.tSBtn_shortCut_record_setFocusNear_Click);
            // 
            // tSBtn_shortCut_record_setFocusFar
            // 
            this.tSBtn_shortCut_record_setFocusFar.AutoSize = false;
            this.tSBtn_shortCut_record_setFocusFar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_setFocusFar.Image = global::MileRex.Properties.Resources.ir_ffar_1;
            this.tSBtn_shortCut_record_setFocusFar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_setFocusFar.Name = "tSBtn_shortCut_record_setFocusFar";
            this.tSBtn_shortCut_record_setFocusFar.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_setFocusFar.Text = "焦距调远";
            this.tSBtn_shortCut_record_setFocusFar.Click += new System.EventHandler(this.tSBtn_shortCut_record_setFocusFar_Click);
            // 
            // tSBtn_shortCut_record_setAuto
            // 
            this.tSBtn_shortCut_record_setAuto.AutoSize = false;
            this.tSBtn_shortCut_record_setAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_setAuto.Image = global::MileRex.Properties.Resources.ir_baffle_1;
            this.tSBtn_shortCut_record_setAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_setAuto.Name = "tSBtn_shortCut_record_setAuto";
            this.tSBtn_shortCut_record_setAuto.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_setAuto.Text = "打挡板";
            this.tSBtn_shortCut_record_setAuto.Click += new System.EventHandler(this.tSBtn_shortCut_record_setAuto_Click);
            // 
            // FormMonitor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(716, 268);
            this.Controls.Add(this.toolStrip_shortCut_record);
            this.Controls.Add(this.panel_subwinCCD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMonitor";
            this.Text = "FormMonitor";
            this.Deactivate += new System.EventHandler(this.FormMonitor_Deactivate);
            this.Activated += new System.EventHandler(this.FormMonitor_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMonitor_FormClosed);
            this.panel_subwinCCD.ResumeLayout(false);
            this.toolStrip_shortCut_record.ResumeLayout(false);
            this.toolStrip_shortCut_record.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FormMain fm;
        private MileRex.Business.ChannelInit_CCD channCCD;
        private uint formIndexCCD;
        private FormAnalysis fAnalysis;

        #region 为“网络监看应用”构建的第一套界面元素

        private System.Windows.Forms.Panel panel_shortCurt_record;
        public System.Windows.Forms.ToolStrip toolStrip_shortCut_record;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_recording;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_stop;
        public System.Windows.Forms.ToolStripSeparator toolSS1_shortCut_record;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_snap;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_op;
        public System.Windows.Forms.ToolStripTextBox tSBtn_shortCut_record_setSpeed;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_speedOk;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripComboBox tSBtn_shortCut_record_IP;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_connect;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_setAutoFocus;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_setFocusNear;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_setFocusFar;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_setAuto;

        #endregion

        public System.Windows.Forms.Panel panel_subwinCCD;
        public System.Windows.Forms.ToolStripButton toolStripButton_setFocus;
        public System.Windows.Forms.ToolStripButton toolStripButton_setFocusNear;
        public System.Windows.Forms.ToolStripButton toolStripButton_setFocusFar;
        public System.Windows.Forms.ToolStripLabel toolStripLabel_intervalSpace;
        public System.Windows.Forms.ToolStripLabel toolStripLabel_headSpace;
        public System.Windows.Forms.ToolStripLabel toolStripLabel_space;
        public System.Windows.Forms.ToolStripButton tSBtn_shortCut_record_changeDataLoadBin;
    }
}
