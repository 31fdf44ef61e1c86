/*
 * Provides the toolbar of an analysis channel window: recording start/stop/pause, snapshot,
 * frame-rate entry, calibration and NUC file loading, and IR/CCD focus and shutter commands. The
 * constructor resolves the owning FormAnalysis and FormMain through the sub-window, then registers
 * this control's window handle with FrameWork for the channel, so channel messages arrive in
 * WndProc. WndProc turns those messages into list updates, data export, trial-limit checks and
 * closing the form. Most buttons pass the channel id to a FrameWork call or to
 * fAnalysis.realTimeRecord, and the frame-rate box writes the shared IrSet_DataRecording.framSpeed
 * that the limit checks then read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.Business;
using MileRex.Component;

namespace MileRex.UserControls.UserC_Channel
{
    public class UserC_RecordToolStrip_fAnalysis : UserControl
    {
        #region 数据变量定义

        private IContainer components;
        public Timer timer_startRecord;
        private ToolStripButton toolStripButton_snape_L0160;
        private ToolStripButton toolStripButton_dataLoad_L0546;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton_IRFocusAuto_L0515;
        private ToolStripButton toolStripButton_IRFocusIn_L0513;
        private ToolStripButton toolStripButton_IRFocusOut_L0514;
        private ToolStripButton toolStripButton_IRShutter_L0516;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton_CCDFocusIn_L0510;
        private ToolStripButton toolStripButton_CCDFocusOut_L0511;
        private ToolStripButton toolStripButton_CCDFocus_L0512;
        public ToolStripButton toolStripButton_Video_L1026;
        public ToolStripButton toolStripButton_stop_L1025;
        public ToolStripButton toolStripButton_pause_L05021;
        public ToolStrip toolStrip_conformity;

        /// <summary>
        /// Main form, reached through fAnalysis in initDataObject; its language, edition and
        /// function helpers are used by almost every handler, so it must be set before the
        /// constructor calls setControlLanguage.
        /// </summary>
        private FormMain fm;
        private FormAnalysis fAnalysis;
        /// <summary>
        /// Owning sub-window passed to the constructor; its UC_IR_subwin.dcl supplies the channel
        /// id, channel mode and recording settings for every command.
        /// </summary>
        private UserC_Container_SubWin UC_C_subwin;

        #endregion

        #region  释放资源

        /// <summary>
        /// Disposes the designer component container, which owns timer_startRecord, before the base
        /// control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds the toolbar; the stop button starts disabled so recording can only be ended after
        /// StartRecord succeeds, the export button is hidden, and the frame box starts at "25"
        /// while the hidden up-down control is limited to 1–25.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MileRex.UserControls.UserC_Channel.UserC_RecordToolStrip_fAnalysis));
            this.timer_startRecord = new System.Windows.Forms.Timer(this.components);
            this.toolStrip_conformity = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_CCDFocusIn_L0510 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CCDFocusOut_L0511 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CCDFocus_L0512 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_pause_L05021 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Video_L1026 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_stop_L1025 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox_frame = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton_snape_L0160 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_dataLoad_L0546 = new System.Windows.Forms.ToolStripButton();
            this.tSpButton_lockLeveSpan_L1055 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_setting_L0109 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_export_L1061 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CreateNUC_L1023 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_SelectNUC_L1024 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_IRFocusAuto_L0515 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_IRFocusIn_L0513 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_IRFocusOut_L0514 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_IRShutter_L0516 = new System.Windows.Forms.ToolStripButton();
            this.com_UpDown_frame = new MileRex.Component.Com_UpDown();
            this.toolStrip_conformity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_frame)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_startRecord
            // 
            this.timer_startRecord.Interval = 500;
            this.timer_startRecord.Tick += new System.EventHandler(this.timer_startRecord_Tick);
            // 
            // toolStrip_conformity
            // 
            this.toolStrip_conformity.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_conformity.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_conformity.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip_conformity.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_CCDFocusIn_L0510,
            this.toolStripButton_CCDFocusOut_L0511,
            this.toolStripButton_CCDFocus_L0512,
            this.toolStripSeparator2,
            this.toolStripButton_pause_L05021,
            this.toolStripButton_Video_L1026,
            this.toolStripButton_stop_L1025,
            this.toolStripTextBox_frame,
            this.toolStripButton_snape_L0160,
            this.toolStripButton_dataLoad_L0546,
            this.tSpButton_lockLeveSpan_L1055,
            this.toolStripButton_setting_L0109,
            this.toolStripButton_export_L1061,
            this.toolStripButton_CreateNUC_L1023,
            this.toolStripButton_SelectNUC_L1024,
            this.toolStripSeparator1,
            this.toolStripButton_IRFocusAuto_L0515,
            this.toolStripButton_IRFocusIn_L0513,
            this.toolStripButton_IRFocusOut_L0514,
            this.toolStripButton_IRShutter_L0516});
            this.toolStrip_conformity.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_conformity.Name = "toolStrip_conformity";
            this.toolStrip_conformity.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_conformity.Size = new System.Drawing.Size(538, 31);
            this.toolStrip_conformity.TabIndex = 18;
            this.toolStrip_conformity.Text = "toolStrip_Tool";
            // 
            // toolStripButton_CCDFocusIn_L0510
            // 
            this.toolStripButton_CCDFocusIn_L0510.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CCDFocusIn_L0510.Image = global::MileRex.Properties.Resources.CCDFocusIn1;
            this.toolStripButton_CCDFocusIn_L0510.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CCDFocusIn_L0510.Name = "toolStripButton_CCDFocusIn_L0510";
            this.toolStripButton_CCDFocusIn_L0510.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_CCDFocusIn_L0510.Text = "CCD聚焦近";
            // 
            // toolStripButton_CCDFocusOut_L0511
            // 
            this.toolStripButton_CCDFocusOut_L0511.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CCDFocusOut_L0511.Image = global::MileRex.Properties.Resources.CCDFocusOut1;
            this.toolStripButton_CCDFocusOut_L0511.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CCDFocusOut_L0511.Name = "toolStripButton_CCDFocusOut_L0511";
            this.toolStripButton_CCDFocusOut_L0511.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_CCDFocusOut_L0511.Text = "CCD聚焦远";
            // 
            // toolStripButton_CCDFocus_L0512
            // 
            this.toolStripButton_CCDFocus_L0512.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CCDFocus_L0512.Image = global::MileRex.Properties.Resources.CCDReset1;
            this.toolStripButton_CCDFocus_L0512.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CCDFocus_L0512.Name = "toolStripButton_CCDFocus_L0512";
            this.toolStripButton_CCDFocus_L0512.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_CCDFocus_L0512.Text = "CCD自动聚焦";
            this.toolStripButton_CCDFocus_L0512.Click += new System.EventHandler(this.toolStripButton_CCDFocus_L0512_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton_pause_L05021
            // 
            this.toolStripButton_pause_L05021.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_pause_L05021.Image = global::MileRex.Properties.Resources.pause1;
            this.toolStripButton_pause_L05021.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_pause_L05021.Name = "toolStripButton_pause_L05021";
            this.toolStripButton_pause_L05021.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_pause_L05021.Text = "暂停录像";
            this.toolStripButton_pause_L05021.Click += new System.EventHandler(this.toolStripButton_pause_L05021_Click);
            // 
            // toolStripButton_Video_L1026
            // 
            this.toolStripButton_Video_L1026.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Video_L1026.Image = global::MileRex.Properties.Resources.Video1;
            this.toolStripButton_Video_L1026.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Video_L1026.Name = "toolStripButton_Video_L1026";
            this.toolStripButton_Video_L1026.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_Video_L1026.Text = "开始录像";
            this.toolStripButton_Video_L1026.Click += new System.EventHandler(this.toolStripButton_Video_L0517_Click);
            // 
            // toolStripButton_stop_L1025
            // 
            this.toolStripButton_stop_L1025.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_stop_L1025.Enabled = false;
            this.toolStripButton_stop_L1025.Image = global::MileRex.Properties.Resources.stop1;
            this.toolStripButton_stop_L1025.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_stop_L1025.Name = "toolStripButton_stop_L1025";
            this.toolStripButton_stop_L1025.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_stop_L1025.Text = "结束录像";
            this.toolStripButton_stop_L1025.Click += new System.EventHandler(this.toolStripButton_stop_L0518_Click);
            // 
            // toolStripTextBox_frame
            // 
            this.toolStripTextBox_frame.Name = "toolStripTextBox_frame";
            this.toolStripTextBox_frame.Size = new System.Drawing.Size(50, 31);
            this.toolStripTextBox_frame.Text = "25";
            this.toolStripTextBox_frame.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_frame_KeyDown);
            this.toolStripTextBox_frame.TextChanged += new System.EventHandler(this.toolStripTextBox_frame_TextChanged);
            // 
            // toolStripButton_snape_L0160
            // 
            this.toolStripButton_snape_L0160.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_snape_L0160.Image = global::MileRex.Properties.Resources.VideoSnape1;
            this.toolStripButton_snape_L0160.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_snape_L0160.Name = "toolStripButton_snape_L0160";
            this.toolStripButton_snape_L0160.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_snape_L0160.Text = "抓拍";
            this.toolStripButton_snape_L0160.Click += new System.EventHandler(this.toolStripButton_snape_L0520_Click);
            // 
            // toolStripButton_dataLoad_L0546
            // 
            this.toolStripButton_dataLoad_L0546.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_dataLoad_L0546.Image = global::MileRex.Properties.Resources.dataLoad;
            this.toolStripButton_dataLoad_L0546.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_dataLoad_L0546.Name = "toolStripButton_dataLoad_L0546";
            this.toolStripButton_dataLoad_L0546.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_dataLoad_L0546.Text = "温度标定表";
            this.toolStripButton_dataLoad_L0546.Click += new System.EventHandler(this.toolStripButton_dataLoad_Click);
            // 
            // tSpButton_lockLeveSpan_L1055
            // 
            this.tSpButton_lockLeveSpan_L1055.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpButton_lockLeveSpan_L1055.Image = global::MileRex.Properties.Resources._lock;
            this.tSpButton_lockLeveSpan_L1055.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpButton_lockLeveSpan_L1055.Name = "tSpButton_lockLeveSpan_L1055";
            this.tSpButton_lockLeveSpan_L1055.Size = new System.Drawing.Size(28, 28);
            this.tSpButton_lockLeveSpan_L1055.Text = "锁定亮度对比度";
            this.tSpButton_lockLeveSpan_L1055.Click += new System.EventHandler(this.tSpButton_lockLeveSpan_Click);
            // 
            // toolStripButton_setting_L0109
            // 
            this.toolStripButton_setting_L0109.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_setting_L0109.Image = global::MileRex.Properties.Resources.VideoSet1;
            this.toolStripButton_setting_L0109.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_setting_L0109.Name = "toolStripButton_setting_L0109";
            this.toolStripButton_setting_L0109.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_setting_L0109.Text = "录像设置";
            this.toolStripButton_setting_L0109.Click += new System.EventHandler(this.toolStripButton_setting_L0521_Click);
            // 
            // toolStripButton_export_L1061
            // 
            this.toolStripButton_export_L1061.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_export_L1061.Image = global::MileRex.Properties.Resources.stopWarning;
            this.toolStripButton_export_L1061.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_export_L1061.Name = "toolStripButton_export_L1061";
            this.toolStripButton_export_L1061.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_export_L1061.Text = "数据输出";
            this.toolStripButton_export_L1061.Visible = false;
            this.toolStripButton_export_L1061.Click += new System.EventHandler(this.toolStripButton_export_Click);
            // 
            // toolStripButton_CreateNUC_L1023
            // 
            this.toolStripButton_CreateNUC_L1023.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CreateNUC_L1023.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_CreateNUC_L1023.Image")));
            this.toolStripButton_CreateNUC_L1023.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_CreateNUC_L1023.Name = "toolStripButton_CreateNUC_L1023";
            this.toolStripButton_CreateNUC_L1023.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_CreateNUC_L1023.Text = "NUC";
            this.toolStripButton_CreateNUC_L1023.Click += new System.EventHandler(this.toolStripButton_CreateNUC_Click);
            // 
            // toolStripButton_SelectNUC_L1024
            // 
            this.toolStripButton_SelectNUC_L1024.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_SelectNUC_L1024.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_SelectNUC_L1024.Image")));
            this.toolStripButton_SelectNUC_L1024.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SelectNUC_L1024.Name = "toolStripButton_SelectNUC_L1024";
            this.toolStripButton_SelectNUC_L1024.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_SelectNUC_L1024.Text = "toolStripButton2";
            this.toolStripButton_SelectNUC_L1024.Click += new System.EventHandler(this.toolStripButton_SelectNUC_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton_IRFocusAuto_L0515
            // 
            this.toolStripButton_IRFocusAuto_L0515.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_IRFocusAuto_L0515.Image = global::MileRex.Properties.Resources.IRFocusAuto1;
            this.toolStripButton_IRFocusAuto_L0515.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_IRFocusAuto_L0515.Name = "toolStripButton_IRFocusAuto_L0515";
            this.toolStripButton_IRFocusAuto_L0515.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_IRFocusAuto_L0515.Text = "IR自动聚焦";
            this.toolStripButton_IRFocusAuto_L0515.Click += new System.EventHandler(this.toolStripButton_IRFocusAuto_L0515_Click);
            // 
            // toolStripButton_IRFocusIn_L0513
            // 
            this.toolStripButton_IRFocusIn_L0513.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_IRFocusIn_L0513.Image = global::MileRex.Properties.Resources.IRFocusIn1;
            this.toolStripButton_IRFocusIn_L0513.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_IRFocusIn_L0513.Name = "toolStripButton_IRFocusIn_L0513";
            this.toolStripButton_IRFocusIn_L0513.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_IRFocusIn_L0513.Text = "IR聚焦近";
            this.toolStripButton_IRFocusIn_L0513.Click += new System.EventHandler(this.toolStripButton_IRFocusIn_L0513_Click);
            // 
            // toolStripButton_IRFocusOut_L0514
            // 
            this.toolStripButton_IRFocusOut_L0514.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_IRFocusOut_L0514.Image = global::MileRex.Properties.Resources.IRFocusOut1;
            this.toolStripButton_IRFocusOut_L0514.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_IRFocusOut_L0514.Name = "toolStripButton_IRFocusOut_L0514";
            this.toolStripButton_IRFocusOut_L0514.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_IRFocusOut_L0514.Text = "IR聚焦远";
            this.toolStripButton_IRFocusOut_L0514.Click += new System.EventHandler(this.toolStripButton_IRFocusOut_L0514_Click);
            // 
            // toolStripButton_IRShutter_L0516
            // 
            this.toolStripButton_IRShutter_L0516.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_IRShutter_L0516.Image = global::MileRex.Properties.Resources.IRShutter1;
            this.toolStripButton_IRShutter_L0516.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_IRShutter_L0516.Name = "toolStripButton_IRShutter_L0516";
            this.toolStripButton_IRShutter_L0516.Size = new System.Drawing.Size(28, 28);
            this.toolStripButton_IRShutter_L0516.Text = "打挡板";
            this.toolStripButton_IRShutter_L0516.Click += new System.EventHandler(this.toolStripButton_IRShutter_L0516_Click);
            // 
            // com_UpDown_frame
            // 
            this.com_UpDown_frame.Amplification = 1;
            this.com_UpDown_frame.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.com_UpDown_frame.IsTempParameter = false;
            this.com_UpDown_frame.LengthType = LengthStandard.Null;
            this.com_UpDown_frame.Location = new System.Drawing.Point(501, 10);
            this.com_UpDown_frame.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.com_UpDown_frame.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_frame.Name = "com_UpDown_frame";
            this.com_UpDown_frame.Size = new System.Drawing.Size(52, 21);
            this.com_UpDown_frame.Symbol = null;
            this.com_UpDown_frame.TabIndex = 19;
            this.com_UpDown_frame.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_frame.ValueType = TemperatureStandard.Null;
            this.com_UpDown_frame.Visible = false;
            // 
            // UserC_RecordToolStrip_fAnalysis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.com_UpDown_frame);
            this.Controls.Add(this.toolStrip_conformity);
            this.Name = "UserC_RecordToolStrip_fAnalysis";
            this.Size = new System.Drawing.Size(538, 31);
            this.toolStrip_conformity.ResumeLayout(false);
            this.toolStrip_conformity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_frame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 自定义事件

        /// <summary>
        /// Holds the play state and keeps the pause button's text in step with it: L05021 when
        /// true, L05020 when false.
        /// </summary>
        public bool IsPaly
        {
            get
            {
                return isPaly;
            }
            set
            {
                isPaly = value;
                if (value)
                {
                    toolStripButton_pause_L05021.Text = fm.languageFun.getResourceStr(DataResouce.Form, "L05021");
                }
                else
                {
                    toolStripButton_pause_L05021.Text = fm.languageFun.getResourceStr(DataResouce.Form, "L05020");
                }
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Order matters: the designer controls must exist before initEvent changes their
        /// visibility, and UC_C_subwin must be stored before initDataObject reads fAnalysis from
        /// it.
        /// </summary>
        public UserC_RecordToolStrip_fAnalysis(UserC_Container_SubWin UC_C_subwin)
        {
            InitializeComponent();
            this.UC_C_subwin = UC_C_subwin;
            initDataObject();
            // initFunctionObject has already run once through initDataObject and dataAssign, so
            // this second call registers the same channel and handle again and re-applies the
            // button visibility.
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        #endregion

        #region 类方法
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            // fm is derived from fAnalysis, so this assignment has to come first.
            fAnalysis = UC_C_subwin.fAnalysis;
            fm = fAnalysis.fm;
            dataAssign();
        }

        /// <summary>
        /// 数据赋值
        /// </summary>
        public void dataAssign()
        {
            initFunctionObject();
        }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            // Reading this.Handle forces the window handle to be created, and FrameWork then
            // associates it with the channel id so channel messages reach WndProc.
            FrameWork.FrameWork.AddChannelMsgHandler(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, this.Handle);
            initEvent();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            // The three CCD focus buttons are shown only for the S_CCD_Form_USB and D_From_NET
            // modes and hidden for every other mode.
            ChannelMode channelMode = UC_C_subwin.UC_IR_subwin.dcl.channelMode;
            if (channelMode == ChannelMode.S_CCD_Form_USB || channelMode == ChannelMode.D_From_NET)
            {
                this.toolStripButton_CCDFocusIn_L0510.Visible = true;
                this.toolStripButton_CCDFocusOut_L0511.Visible = true;
                this.toolStripButton_CCDFocus_L0512.Visible = true;
            }
            else
            {
                this.toolStripButton_CCDFocusIn_L0510.Visible = false;
                this.toolStripButton_CCDFocusOut_L0511.Visible = false;
                this.toolStripButton_CCDFocus_L0512.Visible = false;
            }

        }

        /// <summary>
        /// 事件处理函数
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // When checkChannelDispose reports true, no channel message is handled here and
            // everything goes straight to base.WndProc.
            if (!fm.aFunction.checkChannelDispose(fAnalysis))
            {
                switch ((uint)m.Msg)
                {
                    case 1185://通道更新显示
                        // For each listed mode, IsTest on the NET or USB monitor key decides
                        // whether this update counts toward the monitor limit; other modes are
                        // never counted.
                        switch (UC_C_subwin.channelMode)
                        {
                            case ChannelMode.S_AD_From_NET:
                                if (fm.setEdition.IsTest("fm_Monitor_NET", false))
                                {
                                    IsMonitorTry();
                                }
                                break;
                            case ChannelMode.S_AD_From_USB:
                                if (fm.setEdition.IsTest("fm_Monitor_USB", false))
                                {
                                    IsMonitorTry();
                                }
                                break;
                            case ChannelMode.S_CCD_From_NET:
                                if (fm.setEdition.IsTest("fm_Monitor_NET", false))
                                {
                                    IsMonitorTry();
                                }
                                break;
                            case ChannelMode.S_CCD_Form_USB:
                                if (fm.setEdition.IsTest("fm_Monitor_USB", false))
                                {
                                    IsMonitorTry();
                                }
                                break;
                            case ChannelMode.D_From_NET:
                                if (fm.setEdition.IsTest("fm_Monitor_NET", false))
                                {
                                    IsMonitorTry();
                                }
                                break;
                            default:
                                break;
                        }
                        // Runs for every update message whatever the mode, after the monitor
                        // count.
                        fAnalysis.UC_listView_details.operateDetails.UpDataDetailsListView(fAnalysis); //更新报警信息到列表
                        fAnalysis.UC_C_subwin.UC_IR_subwin.dataExport.exportRealTimeData(fAnalysis);// 数据导出
                        // Returning here skips base.WndProc for handled update messages.
                        return;
                    case 1186:
                        // LParam is checked against iLimit multiplied by the current framSpeed;
                        // for example, with iLimit 60 and framSpeed 25 the form closes once LParam
                        // reaches 1500, after an active recording is ended.
                        if (fm.setEdition.IsTest(false) && (int)m.LParam >= fm.dfm.dic_versionInfo["fm_REC"].iLimit * (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed))
                        {
                            if (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataRecording.flag_recording)
                            {
                                fAnalysis.realTimeRecord.endRecord();
                            }
                            fAnalysis.closeForm(CloseReason.UserClosing);
                            MessageBox.Show(fm.languageFun.GetCodeText("M025"));
                            return;
                        }
                        // Below the limit, LParam is converted by getRecordRate into the text
                        // shown on the recording entry in the details list.
                        string time = fAnalysis.realTimeRecord.getRecordRate((int)m.LParam);
                        fAnalysis.UC_listView_details.operateDetails.upDataRecording(time);
                        return;
                    case 1187:
                        break;
                    case 1204:
                        // The form is closed before the warning box is shown, and unlike the
                        // update and recording cases the message then continues to base.WndProc.
                        fAnalysis.closeForm(CloseReason.UserClosing);
                        MessageBox.Show(fm.languageFun.getResourceStr(DataResouce.Code, "USBOpenFail"), fm.languageFun.getResourceStr(DataResouce.Code, "Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case 1188:
                        // Only an active recording is ended, so this message is harmless when
                        // nothing is being recorded.
                        if (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataRecording.flag_recording)
                        {
                            fAnalysis.realTimeRecord.endRecord();
                        }
                        break;
                    default:
                        break;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 监测模式次数累加判断
        /// </summary>
        private void IsMonitorTry()
        {
            // The counter is shared by all modes and is only incremented here, once per counted
            // update message.
            contNum += 1;
            // Integer division turns the message count into whole units of framSpeed, and the
            // limit is always read from the fm_Monitor_USB entry. For example, with framSpeed 25
            // and iLimit 10 the test is equality with 9, which holds for every count from 225 to
            // 249.
            if (((long)(contNum / (ulong)UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed)) == fm.dfm.dic_versionInfo["fm_Monitor_USB"].iLimit - 1L)
            {
                fAnalysis.closeForm(CloseReason.UserClosing);
                MessageBox.Show(fm.languageFun.GetCodeText("M011"));
            }
        }

        #endregion

        #region 事件

        private void toolStripButton_Video_L0517_Click(object sender, EventArgs e)
        {
            StartRecord();
        }

        /// <summary>
        /// 录像处理方法
        /// </summary>
        public void StartRecord()
        {
            // The button states change only when initRecord returns true; on failure the toolbar
            // stays as it was.
            if (fAnalysis.realTimeRecord.initRecord())
            {
                fAnalysis.UC_listView_details.operateDetails.creatDataRecording();
                // Start and settings are disabled while recording so the recording options cannot
                // change mid-recording; stop becomes the only way out.
                toolStripButton_Video_L1026.Enabled = false;
                toolStripButton_stop_L1025.Enabled = true;
                toolStripButton_setting_L0109.Enabled = false;
            }
        }

        private void toolStripButton_stop_L0518_Click(object sender, EventArgs e)
        {
            // Ends the recording and removes the "recording" entry before restoring the buttons,
            // then opens the configured recording folder with the M014 text.
            fAnalysis.realTimeRecord.endRecord();
            fAnalysis.UC_listView_details.operateDetails.deleteDataRecording(); //删除报警列表"录像中"
            toolStripButton_Video_L1026.Enabled = true;
            toolStripButton_stop_L1025.Enabled = false;
            toolStripButton_setting_L0109.Enabled = true;
            FileIOOperate.openDirectory(UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataRecording.filePath, fm.languageFun.GetCodeText("M014"));
        }

        private void pictureBox_pause_L0519_Click(object sender, EventArgs e)
        {
            MessageBox.Show(toolStripButton_Video_L1026.Bounds.Location.ToString());
        }

        private void toolStripButton_setting_L0521_Click(object sender, EventArgs e)
        {
            // Options are edited in a modal dialog bound to this analysis form.
            FormRecordOption set = new FormRecordOption(fAnalysis);
            set.ShowDialog();
        }

        private void toolStripButton_snape_L0520_Click(object sender, EventArgs e)
        {
            // When this edition test on fm_file_snape returns true the snapshot is skipped
            // entirely.
            if (fm.setEdition.IsTest("fm_file_snape", true))
            {
                return;
            }
            fm.proFunction.SnapeChannel(UC_C_subwin.UC_IR_subwin);
        }

        private void toolStripButton_dataLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();
            OpenFileDialog.Title = "";
            OpenFileDialog.Filter = "*.bin|*.bin";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen .bin file path is handed to FrameWork for this channel; cancelling
                // the dialog sends nothing.
                FrameWork.FrameWork.SetChannelDataBin(this.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, OpenFileDialog.FileName);
            }
        }

        private void toolStripButton_IRFocusAuto_L0515_Click(object sender, EventArgs e)
        {
            // S_AD_From_NET channels use the dedicated network focus call; every other mode sends
            // the matching ChannelAction value through MediaExecAction, and the three handlers
            // below follow the same split.
            if (UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_NET)
            {
                FrameWork.FrameWork.NetIrAutoFocus(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            }
            else
            {
                FrameWork.FrameWork.MediaExecAction(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)ChannelAction.IR_AutoFocus_Action);
            }
        }

        private void toolStripButton_IRFocusIn_L0513_Click(object sender, EventArgs e)
        {
            if (UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_NET)
            {
                FrameWork.FrameWork.NetIrFocusNear(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            }
            else
            {
                FrameWork.FrameWork.MediaExecAction(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)ChannelAction.IR_FocusIn_Action);
            }
        }

        private void toolStripButton_IRFocusOut_L0514_Click(object sender, EventArgs e)
        {
            if (UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_NET)
            {
                FrameWork.FrameWork.NetIrFocusFar(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            }
            else
            {
                FrameWork.FrameWork.MediaExecAction(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)ChannelAction.IR_FocusOut_Action);
            }
        }

        private void toolStripButton_IRShutter_L0516_Click(object sender, EventArgs e)
        {
            if (UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_NET)
            {
                FrameWork.FrameWork.NetIrShutter(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            }
            else
            {
                FrameWork.FrameWork.MediaExecAction(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)ChannelAction.IR_Shutter_Action);
            }
        }

        private void toolStripButton_SelectNUC_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.Filter = "*.NUC|*.NUC";
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Any exception from the dialog or SetNUC is shown in full in a message box
                    // and not logged, unlike CreateNUC.
                    FrameWork.FrameWork.SetNUC(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, OpenFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripButton_CreateNUC_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog SaveFileDialog = new SaveFileDialog();
                SaveFileDialog.Filter = "*.NUC|*.NUC";
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The value 50 is passed unchanged to MakeNUC together with the chosen save
                    // path.
                    FrameWork.FrameWork.MakeNUC(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 50, SaveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the log before being shown to the user.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        private void toolStripTextBox_frame_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier bits, so a digit typed with Shift or Ctrl falls outside
            // the D0–D9 range and takes the else branch.
            if (e.KeyData >= Keys.D0 && e.KeyData <= Keys.D9)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void toolStripTextBox_frame_TextChanged(object sender, EventArgs e)
        {
            // Non-integer text is ignored, leaving framSpeed and the channel FPS at their previous
            // values.
            if (RegularFun.IsInteger(toolStripTextBox_frame.Text))
            {
                if (Convert.ToInt32(toolStripTextBox_frame.Text) > 50)
                {
                    // Setting Text here raises TextChanged again, so the nested call applies the
                    // clamped value; typing 75 becomes "50", and 50 is then written to framSpeed
                    // and sent to the channel by both the nested and the outer call.
                    toolStripTextBox_frame.Text = "50".ToString();
                }
                if (Convert.ToInt32(toolStripTextBox_frame.Text) < 1)
                {
                    toolStripTextBox_frame.Text = "1".ToString();
                }
                // framSpeed is also the divisor in IsMonitorTry and the multiplier in the
                // recording limit check, so it changes how soon those limits are reached.
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed = (int)Convert.ToInt32(toolStripTextBox_frame.Text);
                FrameWork.FrameWork.MediaChannelSetFPS(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, Convert.ToInt32(toolStripTextBox_frame.Text));
            }
        }

        private void timer_startRecord_Tick(object sender, EventArgs e)
        {
            // Called every 500 ms while the timer is enabled; this control never starts the timer,
            // so whatever enables timer_startRecord controls how often startRecord runs.
            fAnalysis.realTimeRecord.startRecord();
        }

        private void toolStripButton_export_Click(object sender, EventArgs e)
        {
            // Hands the export action to dataExport on this form's sub-window.
            fAnalysis.UC_C_subwin.UC_IR_subwin.dataExport.disposeRealTimeDataExport();
        }

        //flagLock
        public bool flagLock
        {
            get
            {
                return _flagLock;
            }
            set
            {
                // The lock state is copied to fAnalysis.bFlagLock, and the button then shows L1056
                // with the unlock image when locked and L1055 with the lock image when unlocked.
                _flagLock = value;
                fAnalysis.bFlagLock = _flagLock;
                tSpButton_lockLeveSpan_L1055.Text = value ? fm.languageFun.resourceForm.GetString("L1056") : fm.languageFun.resourceForm.GetString("L1055");
                tSpButton_lockLeveSpan_L1055.Image = value ? Properties.Resources.unlock : Properties.Resources._lock; ;

            }
        }
        private void tSpButton_lockLeveSpan_Click(object sender, EventArgs e)
        {
            // The new state is set first, so SetImageAdjustLockLeveSpan always receives the
            // toggled value.
            flagLock = !flagLock;
            fm.proFunction.SetImageAdjustLockLeveSpan(UC_C_subwin.UC_IR_subwin, flagLock);
        }
        /// <summary>
        /// Backing field of IsPaly, written by StartPaly.
        /// </summary>
        private bool isPaly = false;
        public ToolStripButton toolStripButton_setting_L0109;
        public ToolStripTextBox toolStripTextBox_frame;
        public ToolStripButton toolStripButton_export_L1061;

        private void toolStripButton_pause_L05021_Click(object sender, EventArgs e)
        {
            // flag starts false, so the first click pauses the channel and sets flag to true, the
            // second click plays it, and so on alternately.
            StartPaly(flag);
            flag = !flag;
        }

        /// <summary>
        /// 开始播放
        /// </summary>
        /// <param name="paly"></param>
        public void StartPaly(bool paly)
        {
            // false pauses the channel and shows the play image; true plays it and shows the pause
            // image, and IsPaly is updated last.
            if (!paly)
            {
                FrameWork.FrameWork.MediaChannelPause(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
                toolStripButton_pause_L05021.Image = Properties.Resources.paly; //修改为播放按钮
                toolStripButton_pause_L05021.Text = fm.languageFun.GetFormText("L05020");
            }
            else
            {
                FrameWork.FrameWork.MediaChannelPlay(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
                toolStripButton_pause_L05021.Image = Properties.Resources.pause; //修改为暂停按钮
                toolStripButton_pause_L05021.Text = fm.languageFun.GetFormText("L05021");
            }
            toolStripButton_pause_L05021.ToolTipText = toolStripButton_pause_L05021.Text;
            IsPaly = paly;
        }
        private ToolStripButton toolStripButton_CreateNUC_L1023;
        private ToolStripButton toolStripButton_SelectNUC_L1024;
        private ToolStripButton tSpButton_lockLeveSpan_L1055;
        /// <summary>
        /// Backing field of flagLock; false, unlocked, until the first click.
        /// </summary>
        private bool _flagLock;
        /// <summary>
        /// Argument for the next StartPaly call from the pause button, flipped after each click.
        /// </summary>
        private bool flag;
        private Com_UpDown com_UpDown_frame;
        /// <summary>
        /// Count of update messages counted by IsMonitorTry; it is never reset in this class.
        /// </summary>
        private ulong contNum = 0;

        private void toolStripButton_CCDFocus_L0512_Click(object sender, EventArgs e)
        {

        }

        
    }
}
