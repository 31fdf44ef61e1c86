/*
 * A WinForms panel that tunes how a channel is fused onto the IR sub-window's channel, through a
 * blend ratio, a positional offset and a zoom factor. Every handler reads the channel from
 * fAnalysis.UC_C_subwin.UC_IR_subwin.dcl, calls FrameWork to change it, then redraws that channel,
 * so InitFuseData must run before any control is used. A click on an arrow moves once, while a
 * press starts timer_move, which repeats the move until the button is released. The apply button
 * merges the channel, clears the fusing flag and disables the panel.
 */
namespace MileRex.UserControls.Vidzard
{
    using MileRex.Component;
    using MileRex.FrameWork;
    using MileRex.Properties;
    using MileRex.UserControls.UserC_Channel;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UserC_Fuse_Vizard : UserC_Base
    {
        private IContainer components;
        private GroupBox groupBox_fuseRaito_L1087;
        private TrackBar trackBar_fuseRatio;
        private GroupBox groupBox_CCDMove_L1088;
        private Button button_arrawDown;
        private Button button_arrawRight;
        private Button button_arrawUp;
        private Button button_arrawLeft;
        private Label label_fuseRatio_L0490;
        private Com_UpDown numericUpDown_fuseRatio;
        private TableLayoutPanel tableLayoutPanel_set;
        private Panel panel_ratio;
        private Panel panel_move;
        private Label label_step_L1089;
        private NumericUpDown numericUpDown_length;
        private Panel panel_zoom;
        private GroupBox groupBox_CCDZoom_L1086;
        private Com_UpDown com_UpDown_CCDZoom;
        private Label label_CCDZoom_L0490;
        private Button button_zoomRestore;
        private Button button_zoomDown;
        private Button button_ZoomUp;
        /// <summary>
        /// Starts true and is set back to true by InitFuseData; the first move after that passes
        /// the sub-window size and a reset flag to operateFuseChannel, and later moves pass an
        /// empty size and false.
        /// </summary>
        private bool flagReset = true;
        /// <summary>
        /// While true, HandleFuseRatio only updates the display and does not write the ratio back
        /// into dcl.fuseAlpha.
        /// </summary>
        public bool flagInit = true;
        private Timer timer_move;
        /// <summary>
        /// Zoom factor kept in [1, 5]; the zoom spinner shows it as a percent from 100 to 500.
        /// </summary>
        private float iZoomStep = 1f;
        private Panel panel_save;
        private FormMain fm;
        private FormAnalysis fAnalysis;
        private Button button_apply_L0405;
        private FormVisualImage _fVisualImage;
        private UserC_Container_SubWin _UC_C_Subwin;
        private FuseType _fuseType;
        /// <summary>
        /// Set by any arrow press and cleared by any arrow release; timer_move_Tick reads it to
        /// decide whether to keep stepping.
        /// </summary>
        private bool flagMoveCCD;
        private MoveDirection moveDirection;

        public UserC_Fuse_Vizard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Enables the panel only while the channel is marked as fusing; a null form returns at
        /// once and leaves Enabled as it was.
        /// </summary>
        public void dataDesign(FormAnalysis fAnalysis)
        {
            if (fAnalysis == null)
            {
                return;
            }
            if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flagFusing)
            {
                base.Enabled = true;
            }
            else
            {
                base.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FormVisualImage fVisualImage
        {
            get
            {
                return this._fVisualImage;
            }
            set
            {
                this._fVisualImage = value;
                if (value != null)
                {
                    this.initInitObjectFunction();
                }
            }
        }

        public FuseType fuseType
        {
            get
            {
                return this._fuseType;
            }
            set
            {
                this._fuseType = value;
            }
        }

        public int getLength()
        {
            // Convert.ToInt32 rounds the decimal; the spinner allows 1 to 10 and starts at 5.
            return Convert.ToInt32(this.numericUpDown_length.Value);
        }

        /// <summary>
        /// Zoom resets to 1, ZoomOut adds 0.1 and ZoomIn subtracts 0.1, then the result is clamped,
        /// e.g. 1.0 with ZoomIn gives 0.9, which is raised back to 1.
        /// </summary>
        public void HandleCCDZoom(ZoomType zoomOut)
        {
            switch (zoomOut)
            {
                case ZoomType.Zoom:
                    this.iZoomStep = 1f;
                    break;

                case ZoomType.ZoomOut:
                    this.iZoomStep += 0.1f;
                    break;

                case ZoomType.ZoomIn:
                    this.iZoomStep -= 0.1f;
                    break;
            }
            if (this.iZoomStep < 1.0)
            {
                this.iZoomStep = 1f;
            }
            if (this.iZoomStep > 5.0)
            {
                this.iZoomStep = 5f;
            }
            // The same factor is applied on both axes, so the image scales without distortion.
            FrameWork.ZoomMergeCCD(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, this.iZoomStep, this.iZoomStep);
            FrameWork.DrawChannel(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            // Writing the percent into the spinner can raise its ValueChanged, which calls the
            // float overload below with the same value.
            this.com_UpDown_CCDZoom.Value = ((decimal) this.iZoomStep) * 100M;
        }

        /// <summary>
        /// Takes a percent: 250 gives a factor of 2.5, and 50 gives 0.5, which is clamped up to 1.
        /// </summary>
        public void HandleCCDZoom(float zoomOut)
        {
            this.iZoomStep = zoomOut / 100f;
            if (this.iZoomStep < 1.0)
            {
                this.iZoomStep = 1f;
            }
            if (this.iZoomStep > 5.0)
            {
                this.iZoomStep = 5f;
            }
            FrameWork.ZoomMergeCCD(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, this.iZoomStep, this.iZoomStep);
            FrameWork.DrawChannel(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            this.com_UpDown_CCDZoom.Value = ((decimal) this.iZoomStep) * 100M;
        }

        public void HandleFuseRatio(int iAlpha)
        {
            // Maps a percent of 0 to 100 onto a 0 to 255 alpha with integer division, e.g. 50
            // gives 12750 / 100 = 127 and 100 gives 255.
            int iAlphaMask = (0xff * iAlpha) / 100;
            if (!this.flagInit)
            {
                this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fuseAlpha = iAlpha;
            }
            FrameWork.SetChannelMRGBAlpha(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, iAlphaMask);
            FrameWork.DrawChannel(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// Builds four columns: move at 30%, ratio at 40%, zoom at 30% and the apply button at a
        /// fixed 80 pixels. All four arrow buttons share one MouseUp handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox_fuseRaito_L1087 = new GroupBox();
            this.numericUpDown_fuseRatio = new Com_UpDown();
            this.label_fuseRatio_L0490 = new Label();
            this.trackBar_fuseRatio = new TrackBar();
            this.groupBox_CCDMove_L1088 = new GroupBox();
            this.label_step_L1089 = new Label();
            this.numericUpDown_length = new NumericUpDown();
            this.button_arrawDown = new Button();
            this.button_arrawRight = new Button();
            this.button_arrawUp = new Button();
            this.button_arrawLeft = new Button();
            this.tableLayoutPanel_set = new TableLayoutPanel();
            this.panel_zoom = new Panel();
            this.groupBox_CCDZoom_L1086 = new GroupBox();
            this.com_UpDown_CCDZoom = new Com_UpDown();
            this.label_CCDZoom_L0490 = new Label();
            this.button_zoomRestore = new Button();
            this.button_zoomDown = new Button();
            this.button_ZoomUp = new Button();
            this.panel_ratio = new Panel();
            this.panel_move = new Panel();
            this.panel_save = new Panel();
            this.button_apply_L0405 = new Button();
            this.timer_move = new Timer(this.components);
            this.groupBox_fuseRaito_L1087.SuspendLayout();
            this.numericUpDown_fuseRatio.BeginInit();
            this.trackBar_fuseRatio.BeginInit();
            this.groupBox_CCDMove_L1088.SuspendLayout();
            this.numericUpDown_length.BeginInit();
            this.tableLayoutPanel_set.SuspendLayout();
            this.panel_zoom.SuspendLayout();
            this.groupBox_CCDZoom_L1086.SuspendLayout();
            this.com_UpDown_CCDZoom.BeginInit();
            this.panel_ratio.SuspendLayout();
            this.panel_move.SuspendLayout();
            this.panel_save.SuspendLayout();
            base.SuspendLayout();
            this.groupBox_fuseRaito_L1087.Controls.Add(this.numericUpDown_fuseRatio);
            this.groupBox_fuseRaito_L1087.Controls.Add(this.label_fuseRatio_L0490);
            this.groupBox_fuseRaito_L1087.Controls.Add(this.trackBar_fuseRatio);
            this.groupBox_fuseRaito_L1087.Dock = DockStyle.Fill;
            this.groupBox_fuseRaito_L1087.Location = new Point(0, 0);
            this.groupBox_fuseRaito_L1087.Name = "groupBox_fuseRaito_L1087";
            this.groupBox_fuseRaito_L1087.Size = new Size(240, 0x6f);
            this.groupBox_fuseRaito_L1087.TabIndex = 0;
            this.groupBox_fuseRaito_L1087.TabStop = false;
            this.groupBox_fuseRaito_L1087.Text = "FuseRatio";
            this.numericUpDown_fuseRatio.Amplification = 1;
            this.numericUpDown_fuseRatio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.numericUpDown_fuseRatio.IsTempParameter = false;
            this.numericUpDown_fuseRatio.LengthType = LengthStandard.Null;
            this.numericUpDown_fuseRatio.Location = new Point(0xa8, 0x17);
            this.numericUpDown_fuseRatio.Name = "numericUpDown_fuseRatio";
            this.numericUpDown_fuseRatio.Size = new Size(0x39, 0x15);
            this.numericUpDown_fuseRatio.Symbol = "%";
            this.numericUpDown_fuseRatio.TabIndex = 0x66;
            this.numericUpDown_fuseRatio.ValueType = TemperatureStandard.Null;
            this.numericUpDown_fuseRatio.ValueChanged += new EventHandler(this.numericUpDown_fuseRatio_ValueChanged);
            this.label_fuseRatio_L0490.AutoSize = true;
            this.label_fuseRatio_L0490.Location = new Point(12, 0x18);
            this.label_fuseRatio_L0490.Name = "label_fuseRatio_L0490";
            this.label_fuseRatio_L0490.Size = new Size(0x23, 12);
            this.label_fuseRatio_L0490.TabIndex = 0x65;
            this.label_fuseRatio_L0490.Text = "ratio";
            this.label_fuseRatio_L0490.Visible = false;
            this.trackBar_fuseRatio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.trackBar_fuseRatio.AutoSize = false;
            this.trackBar_fuseRatio.Location = new Point(2, 0x39);
            this.trackBar_fuseRatio.Maximum = 100;
            this.trackBar_fuseRatio.Name = "trackBar_fuseRatio";
            this.trackBar_fuseRatio.Size = new Size(0xe8, 0x14);
            this.trackBar_fuseRatio.TabIndex = 100;
            this.trackBar_fuseRatio.TickStyle = TickStyle.None;
            this.trackBar_fuseRatio.ValueChanged += new EventHandler(this.trackBar_fuseRatio_ValueChanged);
            this.groupBox_CCDMove_L1088.Controls.Add(this.label_step_L1089);
            this.groupBox_CCDMove_L1088.Controls.Add(this.numericUpDown_length);
            this.groupBox_CCDMove_L1088.Controls.Add(this.button_arrawDown);
            this.groupBox_CCDMove_L1088.Controls.Add(this.button_arrawRight);
            this.groupBox_CCDMove_L1088.Controls.Add(this.button_arrawUp);
            this.groupBox_CCDMove_L1088.Controls.Add(this.button_arrawLeft);
            this.groupBox_CCDMove_L1088.Dock = DockStyle.Fill;
            this.groupBox_CCDMove_L1088.Location = new Point(0, 0);
            this.groupBox_CCDMove_L1088.Name = "groupBox_CCDMove_L1088";
            this.groupBox_CCDMove_L1088.Size = new Size(180, 0x6f);
            this.groupBox_CCDMove_L1088.TabIndex = 1;
            this.groupBox_CCDMove_L1088.TabStop = false;
            this.groupBox_CCDMove_L1088.Text = "CCD Move";
            this.label_step_L1089.AutoSize = true;
            this.label_step_L1089.Location = new Point(20, 0x2b);
            this.label_step_L1089.Name = "label_step_L1089";
            this.label_step_L1089.Size = new Size(0x1d, 12);
            this.label_step_L1089.TabIndex = 0x66;
            this.label_step_L1089.Text = "step";
            this.numericUpDown_length.Location = new Point(20, 0x3b);
            NumericUpDown n = this.numericUpDown_length;
            int[] bits = new int[4];
            bits[0] = 10;
            n.Maximum = new decimal(bits);
            NumericUpDown down2 = this.numericUpDown_length;
            int[] numArray2 = new int[4];
            numArray2[0] = 1;
            down2.Minimum = new decimal(numArray2);
            this.numericUpDown_length.Name = "numericUpDown_length";
            this.numericUpDown_length.Size = new Size(0x30, 0x15);
            this.numericUpDown_length.TabIndex = 2;
            NumericUpDown down3 = this.numericUpDown_length;
            int[] numArray3 = new int[4];
            numArray3[0] = 5;
            down3.Value = new decimal(numArray3);
            this.button_arrawDown.BackgroundImage = Properties.Resources.arraw_down;
            this.button_arrawDown.BackgroundImageLayout = ImageLayout.Stretch;
            this.button_arrawDown.Location = new Point(120, 0x4d);
            this.button_arrawDown.Name = "button_arrawDown";
            this.button_arrawDown.Size = new Size(0x19, 0x17);
            this.button_arrawDown.TabIndex = 0;
            this.button_arrawDown.UseVisualStyleBackColor = true;
            this.button_arrawDown.Click += new EventHandler(this.button_arrawDown_Click);
            this.button_arrawDown.MouseDown += new MouseEventHandler(this.button_arrawDown_MouseDown);
            this.button_arrawDown.MouseUp += new MouseEventHandler(this.button_arrawLeft_MouseUp);
            this.button_arrawRight.BackgroundImage = Properties.Resources.arraw_right;
            this.button_arrawRight.BackgroundImageLayout = ImageLayout.Stretch;
            this.button_arrawRight.Location = new Point(0x8f, 0x3a);
            this.button_arrawRight.Name = "button_arrawRight";
            this.button_arrawRight.Size = new Size(0x19, 0x17);
            this.button_arrawRight.TabIndex = 0;
            this.button_arrawRight.UseVisualStyleBackColor = true;
            this.button_arrawRight.Click += new EventHandler(this.button_arrawRight_Click);
            this.button_arrawRight.MouseDown += new MouseEventHandler(this.button_arrawRight_MouseDown);
            this.button_arrawRight.MouseUp += new MouseEventHandler(this.button_arrawLeft_MouseUp);
            this.button_arrawUp.BackgroundImage = Properties.Resources.arraw_up;
            this.button_arrawUp.BackgroundImageLayout = ImageLayout.Stretch;
            this.button_arrawUp.Location = new Point(120, 0x27);
            this.button_arrawUp.Name = "button_arrawUp";
            this.button_arrawUp.Size = new Size(0x19, 0x17);
            this.button_arrawUp.TabIndex = 0;
            this.button_arrawUp.UseVisualStyleBackColor = true;
            this.button_arrawUp.Click += new EventHandler(this.button_arrawUp_Click);
            this.button_arrawUp.MouseDown += new MouseEventHandler(this.button_arrawUp_MouseDown);
            this.button_arrawUp.MouseUp += new MouseEventHandler(this.button_arrawLeft_MouseUp);
            this.button_arrawLeft.BackgroundImage = Properties.Resources.arraw_left;
            this.button_arrawLeft.BackgroundImageLayout = ImageLayout.Stretch;
            this.button_arrawLeft.Location = new Point(0x61, 0x39);
            this.button_arrawLeft.Name = "button_arrawLeft";
            this.button_arrawLeft.Size = new Size(0x19, 0x17);
            this.button_arrawLeft.TabIndex = 0;
            this.button_arrawLeft.UseVisualStyleBackColor = true;
            this.button_arrawLeft.Click += new EventHandler(this.button_arrawLeft_Click);
            this.button_arrawLeft.MouseDown += new MouseEventHandler(this.button_arrawLeft_MouseDown);
            this.button_arrawLeft.MouseUp += new MouseEventHandler(this.button_arrawLeft_MouseUp);
            this.tableLayoutPanel_set.ColumnCount = 4;
            this.tableLayoutPanel_set.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanel_set.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            this.tableLayoutPanel_set.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            this.tableLayoutPanel_set.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this.tableLayoutPanel_set.Controls.Add(this.panel_zoom, 2, 0);
            this.tableLayoutPanel_set.Controls.Add(this.panel_ratio, 1, 0);
            this.tableLayoutPanel_set.Controls.Add(this.panel_move, 0, 0);
            this.tableLayoutPanel_set.Controls.Add(this.panel_save, 3, 0);
            this.tableLayoutPanel_set.Dock = DockStyle.Fill;
            this.tableLayoutPanel_set.Location = new Point(0, 0);
            this.tableLayoutPanel_set.Margin = new Padding(0);
            this.tableLayoutPanel_set.Name = "tableLayoutPanel_set";
            this.tableLayoutPanel_set.RowCount = 1;
            this.tableLayoutPanel_set.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel_set.Size = new Size(0x2aa, 0x6f);
            this.tableLayoutPanel_set.TabIndex = 2;
            this.panel_zoom.Controls.Add(this.groupBox_CCDZoom_L1086);
            this.panel_zoom.Dock = DockStyle.Fill;
            this.panel_zoom.Location = new Point(420, 0);
            this.panel_zoom.Margin = new Padding(0);
            this.panel_zoom.Name = "panel_zoom";
            this.panel_zoom.Size = new Size(180, 0x6f);
            this.panel_zoom.TabIndex = 5;
            this.groupBox_CCDZoom_L1086.Controls.Add(this.com_UpDown_CCDZoom);
            this.groupBox_CCDZoom_L1086.Controls.Add(this.label_CCDZoom_L0490);
            this.groupBox_CCDZoom_L1086.Controls.Add(this.button_zoomRestore);
            this.groupBox_CCDZoom_L1086.Controls.Add(this.button_zoomDown);
            this.groupBox_CCDZoom_L1086.Controls.Add(this.button_ZoomUp);
            this.groupBox_CCDZoom_L1086.Dock = DockStyle.Fill;
            this.groupBox_CCDZoom_L1086.Location = new Point(0, 0);
            this.groupBox_CCDZoom_L1086.Name = "groupBox_CCDZoom_L1086";
            this.groupBox_CCDZoom_L1086.Size = new Size(180, 0x6f);
            this.groupBox_CCDZoom_L1086.TabIndex = 1;
            this.groupBox_CCDZoom_L1086.TabStop = false;
            this.groupBox_CCDZoom_L1086.Text = "CCD Zoom";
            this.com_UpDown_CCDZoom.Amplification = 1;
            this.com_UpDown_CCDZoom.IsTempParameter = false;
            this.com_UpDown_CCDZoom.LengthType = LengthStandard.Null;
            this.com_UpDown_CCDZoom.Location = new Point(6, 0x18);
            Com_UpDown down = this.com_UpDown_CCDZoom;
            int[] numArray4 = new int[4];
            numArray4[0] = 500;
            down.Maximum = new decimal(numArray4);
            Com_UpDown down5 = this.com_UpDown_CCDZoom;
            int[] numArray5 = new int[4];
            numArray5[0] = 100;
            down5.Minimum = new decimal(numArray5);
            this.com_UpDown_CCDZoom.Name = "com_UpDown_CCDZoom";
            this.com_UpDown_CCDZoom.Size = new Size(0x39, 0x15);
            this.com_UpDown_CCDZoom.Symbol = "%";
            this.com_UpDown_CCDZoom.TabIndex = 0x67;
            Com_UpDown down6 = this.com_UpDown_CCDZoom;
            int[] numArray6 = new int[4];
            numArray6[0] = 100;
            down6.Value = new decimal(numArray6);
            this.com_UpDown_CCDZoom.ValueType = TemperatureStandard.Null;
            this.com_UpDown_CCDZoom.ValueChanged += new EventHandler(this.com_UpDown_CCDZoom_ValueChanged);
            this.com_UpDown_CCDZoom.KeyPress += new KeyPressEventHandler(this.com_UpDown_CCDZoom_KeyPress);
            this.label_CCDZoom_L0490.AutoSize = true;
            this.label_CCDZoom_L0490.Location = new Point(0x69, 13);
            this.label_CCDZoom_L0490.Name = "label_CCDZoom_L0490";
            this.label_CCDZoom_L0490.Size = new Size(0x23, 12);
            this.label_CCDZoom_L0490.TabIndex = 0x66;
            this.label_CCDZoom_L0490.Text = "ratio";
            this.label_CCDZoom_L0490.Visible = false;
            this.button_zoomRestore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_zoomRestore.BackgroundImage = Properties.Resources.zoom;
            this.button_zoomRestore.BackgroundImageLayout = ImageLayout.Stretch;
            this.button_zoomRestore.Location = new Point(0x8b, 0x1c);
            this.button_zoomRestore.Name = "button_zoomRestore";
            this.button_zoomRestore.Size = new Size(0x20, 0x20);
            this.button_zoomRestore.TabIndex = 0;
            this.button_zoomRestore.UseVisualStyleBackColor = true;
            this.button_zoomRestore.Click += new EventHandler(this.button_zoomRestore_Click);
            this.button_zoomDown.Anchor = AnchorStyles.Top;
            this.button_zoomDown.BackgroundImage = Properties.Resources.zoomIn;
            this.button_zoomDown.BackgroundImageLayout = ImageLayout.Stretch;
            this.button_zoomDown.Location = new Point(0x6f, 0x1c);
            this.button_zoomDown.Name = "button_zoomDown";
            this.button_zoomDown.Size = new Size(0x20, 0x20);
            this.button_zoomDown.TabIndex = 0;
            this.button_zoomDown.UseVisualStyleBackColor = true;
            this.button_zoomDown.Click += new EventHandler(this.button_zoomDown_Click);
            this.button_ZoomUp.BackgroundImage = Properties.Resources.zoomOut;
            this.button_ZoomUp.BackgroundImageLayout = ImageLayout.Stretch;
            this.button_ZoomUp.Location = new Point(0x53, 0x1c);
            this.button_ZoomUp.Name = "button_ZoomUp";
            this.button_ZoomUp.Size = new Size(0x20, 0x20);
            this.button_ZoomUp.TabIndex = 0;
            this.button_ZoomUp.UseVisualStyleBackColor = true;
            this.button_ZoomUp.Click += new EventHandler(this.button_ZoomUp_Click);
            this.panel_ratio.Controls.Add(this.groupBox_fuseRaito_L1087);
            this.panel_ratio.Dock = DockStyle.Fill;
            this.panel_ratio.Location = new Point(180, 0);
            this.panel_ratio.Margin = new Padding(0);
            this.panel_ratio.Name = "panel_ratio";
            this.panel_ratio.Size = new Size(240, 0x6f);
            this.panel_ratio.TabIndex = 3;
            this.panel_move.Controls.Add(this.groupBox_CCDMove_L1088);
            this.panel_move.Dock = DockStyle.Fill;
            this.panel_move.Location = new Point(0, 0);
            this.panel_move.Margin = new Padding(0);
            this.panel_move.Name = "panel_move";
            this.panel_move.Size = new Size(180, 0x6f);
            this.panel_move.TabIndex = 4;
            this.panel_save.Controls.Add(this.button_apply_L0405);
            this.panel_save.Dock = DockStyle.Fill;
            this.panel_save.Location = new Point(0x25b, 3);
            this.panel_save.Name = "panel_save";
            this.panel_save.Size = new Size(0x4c, 0x69);
            this.panel_save.TabIndex = 6;
            this.button_apply_L0405.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button_apply_L0405.Location = new Point(3, 0x22);
            this.button_apply_L0405.Name = "button_apply_L0405";
            this.button_apply_L0405.Size = new Size(70, 0x17);
            this.button_apply_L0405.TabIndex = 0;
            this.button_apply_L0405.Text = "确认";
            this.button_apply_L0405.UseVisualStyleBackColor = true;
            this.button_apply_L0405.Click += new EventHandler(this.button_apply_L0405_Click);
            this.timer_move.Tick += new EventHandler(this.timer_move_Tick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BorderStyle = BorderStyle.FixedSingle;
            base.Controls.Add(this.tableLayoutPanel_set);
            base.Name = "UserC_Fuse_Vizard";
            base.Size = new Size(0x2aa, 0x6f);
            this.groupBox_fuseRaito_L1087.ResumeLayout(false);
            this.groupBox_fuseRaito_L1087.PerformLayout();
            this.numericUpDown_fuseRatio.EndInit();
            this.trackBar_fuseRatio.EndInit();
            this.groupBox_CCDMove_L1088.ResumeLayout(false);
            this.groupBox_CCDMove_L1088.PerformLayout();
            this.numericUpDown_length.EndInit();
            this.tableLayoutPanel_set.ResumeLayout(false);
            this.panel_zoom.ResumeLayout(false);
            this.groupBox_CCDZoom_L1086.ResumeLayout(false);
            this.groupBox_CCDZoom_L1086.PerformLayout();
            this.com_UpDown_CCDZoom.EndInit();
            this.panel_ratio.ResumeLayout(false);
            this.panel_move.ResumeLayout(false);
            this.panel_save.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public void InitFuseData(FormAnalysis fAnalysis)
        {
            this.flagInit = true;
            this.fAnalysis = fAnalysis;
            this.UC_C_Subwin = fAnalysis.UC_C_subwin;
            this.fm = fAnalysis.fm;
            // The track bar is zeroed first so that the next assignment is a change, and
            // HandleFuseRatio applies the stored alpha to this channel even if the bar already
            // held that value. A stored value of 0 raises no event.
            this.trackBar_fuseRatio.Value = 0;
            this.fm.languageFun.setControlLanguage(this);
            this.flagReset = true;
            this.trackBar_fuseRatio.Value = this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fuseAlpha;
            this.iZoomStep = 1f;
            // In this mode the apply column is given zero width, which hides the apply button.
            if (this.fm.dfm.m_appMode == ApplicationMode.Param_HecheLine)
            {
                this.tableLayoutPanel_set.ColumnStyles[3].Width = 0f;
            }
            // The flag is cleared only after the stored alpha is loaded, so later track bar
            // changes are written back to dcl.fuseAlpha.
            this.flagInit = false;
            this.dataDesign(this.fAnalysis);
        }

        public void initInitObjectFunction()
        {
        }

        /// <summary>
        /// Always records the direction and starts the timer. A press passes true and leaves the
        /// stepping to timer ticks, while a click steps once at once.
        /// </summary>
        public void operateMoveFuseChannel(MoveDirection moveDirection, bool flag_continuousMove)
        {
            this.timer_move.Enabled = true;
            this.moveDirection = moveDirection;
            this.flagMoveCCD = true;
            if (flag_continuousMove)
            {
                return;
            }
            this.timerOperateMoveFuseChannel();
        }

        /// <summary>
        /// Up adds the step to y, Down subtracts it, Left adds it to x and Right subtracts it, e.g.
        /// a step of 5 with Right gives (-5, 0).
        /// </summary>
        public void timerOperateMoveFuseChannel()
        {
            int length = this.getLength();
            Size Origion_Screen_Size = new Size();
            int iMove_x = 0;
            int iMove_y = 0;
            switch (this.moveDirection)
            {
                case MoveDirection.UP:
                    iMove_x = 0;
                    iMove_y = length;
                    break;

                case MoveDirection.Down:
                    iMove_x = 0;
                    iMove_y = -1 * length;
                    break;

                case MoveDirection.Left:
                    iMove_x = length;
                    iMove_y = 0;
                    break;

                case MoveDirection.Right:
                    iMove_x = -1 * length;
                    iMove_y = 0;
                    break;
            }
            // Only the first move after a reset reads the sub-window size; later moves send a
            // default Size.
            if (this.flagReset)
            {
                Origion_Screen_Size = this.fAnalysis.UC_C_subwin.UC_IR_subwin.Size;
            }
            this.fm.proFunction.operateFuseChannel(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl, Origion_Screen_Size, iMove_x, iMove_y, this.flagReset);
            if (this.flagReset)
            {
                this.flagReset = false;
            }
        }

        public void UC_Vizard_EventOpenFileInit(UserC_IR_SubWin UC_IR_subwin, bool flag)
        {
        }

        /// <summary>
        /// After the merge the channel is no longer marked as fusing, so dataDesign will also keep
        /// the panel disabled.
        /// </summary>
        private void button_apply_L0405_Click(object sender, EventArgs e)
        {
            FrameWork.ExecChannelMerge(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flagFusing = false;
            base.Enabled = false;
        }

        private void button_arrawDown_Click(object sender, EventArgs e)
        {
            this.operateMoveFuseChannel(MoveDirection.Down, false);
        }

        private void button_arrawDown_MouseDown(object sender, MouseEventArgs e)
        {
            this.operateMoveFuseChannel(MoveDirection.Down, true);
        }

        private void button_arrawLeft_Click(object sender, EventArgs e)
        {
            this.operateMoveFuseChannel(MoveDirection.Left, false);
        }

        private void button_arrawLeft_MouseDown(object sender, MouseEventArgs e)
        {
            this.operateMoveFuseChannel(MoveDirection.Left, true);
        }

        /// <summary>
        /// Shared by all four arrow buttons; clearing the flag lets the next timer tick stop the
        /// timer.
        /// </summary>
        private void button_arrawLeft_MouseUp(object sender, MouseEventArgs e)
        {
            this.flagMoveCCD = false;
        }

        private void button_arrawRight_Click(object sender, EventArgs e)
        {
            this.operateMoveFuseChannel(MoveDirection.Right, false);
        }

        private void button_arrawRight_MouseDown(object sender, MouseEventArgs e)
        {
            this.operateMoveFuseChannel(MoveDirection.Right, true);
        }

        private void button_arrawUp_Click(object sender, EventArgs e)
        {
            this.operateMoveFuseChannel(MoveDirection.UP, false);
        }

        private void button_arrawUp_MouseDown(object sender, MouseEventArgs e)
        {
            this.operateMoveFuseChannel(MoveDirection.UP, true);
        }

        /// <summary>
        /// The ZoomUp button maps to ZoomType.ZoomOut, which raises the factor by 0.1.
        /// </summary>
        private void button_ZoomUp_Click(object sender, EventArgs e)
        {
            this.HandleCCDZoom(ZoomType.ZoomOut);
        }

        private void button_zoomDown_Click(object sender, EventArgs e)
        {
            this.HandleCCDZoom(ZoomType.ZoomIn);
        }

        private void button_zoomRestore_Click(object sender, EventArgs e)
        {
            this.HandleCCDZoom(ZoomType.Zoom);
        }

        private void com_UpDown_CCDZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void com_UpDown_CCDZoom_ValueChanged(object sender, EventArgs e)
        {
            this.HandleCCDZoom((float) this.com_UpDown_CCDZoom.Value);
        }

        /// <summary>
        /// The inequality check stops the spinner and the track bar from setting each other back
        /// and forth.
        /// </summary>
        private void numericUpDown_fuseRatio_ValueChanged(object sender, EventArgs e)
        {
            if (this.trackBar_fuseRatio.Value != ((int) this.numericUpDown_fuseRatio.Value))
            {
                this.trackBar_fuseRatio.Value = (int) this.numericUpDown_fuseRatio.Value;
            }
        }

        /// <summary>
        /// The timer turns itself off on the first tick after the flag is cleared.
        /// </summary>
        private void timer_move_Tick(object sender, EventArgs e)
        {
            if (this.flagMoveCCD)
            {
                this.timerOperateMoveFuseChannel();
            }
            else
            {
                this.timer_move.Enabled = false;
            }
        }

        /// <summary>
        /// The ratio is applied on every track bar change, including changes that come from the
        /// spinner or from InitFuseData.
        /// </summary>
        private void trackBar_fuseRatio_ValueChanged(object sender, EventArgs e)
        {
            int iAlpha = this.trackBar_fuseRatio.Value;
            if (this.trackBar_fuseRatio.Value != ((int) this.numericUpDown_fuseRatio.Value))
            {
                this.numericUpDown_fuseRatio.Value = this.trackBar_fuseRatio.Value;
            }
            this.HandleFuseRatio(iAlpha);
        }

        public UserC_Container_SubWin UC_C_Subwin
        {
            get
            {
                return this._UC_C_Subwin;
            }
            set
            {
                this._UC_C_Subwin = value;
            }
        }
    }
}
