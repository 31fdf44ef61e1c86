/*
 * Plays a recorded file back through two display channels of the InterFaceChannals layer: a CCD
 * channel (CCD4) drawn in panel_subwin and an infrared channel (IrBackup3) drawn in
 * panel_irsubwin. The constructor starts the channel layer and, given a path as the first
 * argument, channelInit creates, configures, syncs and starts both channels for that file. The
 * open button closes any existing channels and reruns channelInit on a newly chosen file.
 * Transport buttons send the same command to both channels, then playShow or pauseShow swaps the
 * play and pause icons. playFlag and timerGetPlayEnd together poll for the last infrared frame
 * during playback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MediaPlayer.FrameWork;
using MediaPlayer.Data;

namespace MediaPlayer
{
    public class FormMain : Form
    {
        public DataCommon dcn;
        /// <summary>
        /// Created in the constructor; its date value is the only argument given to ChannelsInit.
        /// </summary>
        public Business.EditionManagement editionMan;

        private System.ComponentModel.IContainer components;
        private Panel panel_analysis;
        public Panel panel_irsubwin;
        private Panel panel_shortCut;
        private PictureBox pictureBox_repeatPlay;
        public PictureBox pictureBox_shortCut_open;
        private PictureBox pictureBox_shortCut_end;
        private PictureBox pictureBox_shortCut_ff;
        private PictureBox pictureBox_shortCut_play;
        private PictureBox pictureBox_shortCut_pause;
        private PictureBox pictureBox_shortCut_rw;
        public PictureBox pictureBox_shortCut_start;
        public Panel panel_subwin;
        /// <summary>
        /// Enabled only by the Play click and disabled by pause, navigation, playShow or reaching
        /// the last frame; ticks every 300 ms.
        /// </summary>
        private Timer timerGetPlayEnd;
        private Button button_save;
        private TextBox textBox_playSpeed;

        /// <summary>
        /// Built with this form as its argument; used only by button_save_Click to apply the text
        /// of textBox_playSpeed.
        /// </summary>
        public Bussiness.ProfessionalFunction proFun;
        /// <summary>
        /// Path passed to both channels' ReadFromIDEInit calls; set from args[0] in the constructor
        /// or from openFile.
        /// </summary>
        private string fileFullName;
        /// <summary>
        /// Holds the result of the most recent setup call; only the two ChannelSetup results decide
        /// whether channelInit goes on.
        /// </summary>
        private bool bFlag = false;
        /// <summary>
        /// Record whether each channel was created, so the open handler closes only channels that
        /// exist.
        /// </summary>
        private bool ccdCreateFlag = false;
        private bool irCreateFlag = false;
        /// <summary>
        /// True from a Play click until pause or any navigation button; the timer queries the
        /// last-frame state only while it is true.
        /// </summary>
        private bool playFlag = false;
        private bool playEnd = false;

        private ToolTip scToolTip = new ToolTip();

        /// <summary>
        /// Starts true and is flipped on each repeat click before being sent to both channels.
        /// </summary>
        private bool repeatFlag = true;

        /// <summary>
        /// Result of ChannelsInit; public so the creator of the form can see whether the channel
        /// layer started.
        /// </summary>
        public bool runflag = false;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel_analysis holds two 478x353 black video panels side by side and a 49-pixel control
        /// strip docked at the bottom; play and pause sit at the same point (458, 3), so their
        /// Visible flags alone decide which one the user sees.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panel_analysis = new System.Windows.Forms.Panel();
            this.panel_irsubwin = new System.Windows.Forms.Panel();
            this.panel_shortCut = new System.Windows.Forms.Panel();
            this.button_save = new System.Windows.Forms.Button();
            this.textBox_playSpeed = new System.Windows.Forms.TextBox();
            this.pictureBox_repeatPlay = new System.Windows.Forms.PictureBox();
            this.pictureBox_shortCut_open = new System.Windows.Forms.PictureBox();
            this.pictureBox_shortCut_end = new System.Windows.Forms.PictureBox();
            this.pictureBox_shortCut_ff = new System.Windows.Forms.PictureBox();
            this.pictureBox_shortCut_play = new System.Windows.Forms.PictureBox();
            this.pictureBox_shortCut_pause = new System.Windows.Forms.PictureBox();
            this.pictureBox_shortCut_rw = new System.Windows.Forms.PictureBox();
            this.pictureBox_shortCut_start = new System.Windows.Forms.PictureBox();
            this.panel_subwin = new System.Windows.Forms.Panel();
            this.timerGetPlayEnd = new System.Windows.Forms.Timer(this.components);
            this.panel_analysis.SuspendLayout();
            this.panel_shortCut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_repeatPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_end)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_ff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_pause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_rw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_start)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_analysis
            // 
            this.panel_analysis.Controls.Add(this.panel_irsubwin);
            this.panel_analysis.Controls.Add(this.panel_shortCut);
            this.panel_analysis.Controls.Add(this.panel_subwin);
            this.panel_analysis.Location = new System.Drawing.Point(1, 1);
            this.panel_analysis.Name = "panel_analysis";
            this.panel_analysis.Size = new System.Drawing.Size(952, 403);
            this.panel_analysis.TabIndex = 1;
            // 
            // panel_irsubwin
            // 
            this.panel_irsubwin.BackColor = System.Drawing.Color.Black;
            this.panel_irsubwin.Location = new System.Drawing.Point(476, 0);
            this.panel_irsubwin.Name = "panel_irsubwin";
            this.panel_irsubwin.Size = new System.Drawing.Size(478, 353);
            this.panel_irsubwin.TabIndex = 2;
            this.panel_irsubwin.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_irsubwin_Paint);
            // 
            // panel_shortCut
            // 
            this.panel_shortCut.Controls.Add(this.button_save);
            this.panel_shortCut.Controls.Add(this.textBox_playSpeed);
            this.panel_shortCut.Controls.Add(this.pictureBox_repeatPlay);
            this.panel_shortCut.Controls.Add(this.pictureBox_shortCut_open);
            this.panel_shortCut.Controls.Add(this.pictureBox_shortCut_end);
            this.panel_shortCut.Controls.Add(this.pictureBox_shortCut_ff);
            this.panel_shortCut.Controls.Add(this.pictureBox_shortCut_play);
            this.panel_shortCut.Controls.Add(this.pictureBox_shortCut_pause);
            this.panel_shortCut.Controls.Add(this.pictureBox_shortCut_rw);
            this.panel_shortCut.Controls.Add(this.pictureBox_shortCut_start);
            this.panel_shortCut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_shortCut.Location = new System.Drawing.Point(0, 354);
            this.panel_shortCut.Name = "panel_shortCut";
            this.panel_shortCut.Size = new System.Drawing.Size(952, 49);
            this.panel_shortCut.TabIndex = 1;
            // 
            // button_save
            // 
            this.button_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_save.Location = new System.Drawing.Point(686, 14);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(28, 23);
            this.button_save.TabIndex = 10;
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Visible = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // textBox_playSpeed
            // 
            this.textBox_playSpeed.Location = new System.Drawing.Point(604, 15);
            this.textBox_playSpeed.Name = "textBox_playSpeed";
            this.textBox_playSpeed.Size = new System.Drawing.Size(73, 21);
            this.textBox_playSpeed.TabIndex = 9;
            this.textBox_playSpeed.Visible = false;
            // 
            // pictureBox_repeatPlay
            // 
            this.pictureBox_repeatPlay.BackgroundImage = global::MediaPlayer.Properties.Resources.repeat;
            this.pictureBox_repeatPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_repeatPlay.Location = new System.Drawing.Point(798, 15);
            this.pictureBox_repeatPlay.Name = "pictureBox_repeatPlay";
            this.pictureBox_repeatPlay.Size = new System.Drawing.Size(23, 23);
            this.pictureBox_repeatPlay.TabIndex = 8;
            this.pictureBox_repeatPlay.TabStop = false;
            this.pictureBox_repeatPlay.Click += new System.EventHandler(this.pictureBox_repeatPlay_Click);
            // 
            // pictureBox_shortCut_open
            // 
            this.pictureBox_shortCut_open.BackgroundImage = global::MediaPlayer.Properties.Resources.a1_open_01;
            this.pictureBox_shortCut_open.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_shortCut_open.Location = new System.Drawing.Point(12, 2);
            this.pictureBox_shortCut_open.Name = "pictureBox_shortCut_open";
            this.pictureBox_shortCut_open.Size = new System.Drawing.Size(35, 35);
            this.pictureBox_shortCut_open.TabIndex = 7;
            this.pictureBox_shortCut_open.TabStop = false;
            this.pictureBox_shortCut_open.MouseLeave += new System.EventHandler(this.pictureBox_shortCut_open_MouseLeave);
            this.pictureBox_shortCut_open.Click += new System.EventHandler(this.pictureBox_shortCut_open_Click);
            this.pictureBox_shortCut_open.MouseEnter += new System.EventHandler(this.pictureBox_shortCut_open_MouseEnter);
            // 
            // pictureBox_shortCut_end
            // 
            this.pictureBox_shortCut_end.BackgroundImage = global::MediaPlayer.Properties.Resources.a_end_01;
            this.pictureBox_shortCut_end.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_shortCut_end.Location = new System.Drawing.Point(541, 3);
            this.pictureBox_shortCut_end.Name = "pictureBox_shortCut_end";
            this.pictureBox_shortCut_end.Size = new System.Drawing.Size(35, 35);
            this.pictureBox_shortCut_end.TabIndex = 6;
            this.pictureBox_shortCut_end.TabStop = false;
            this.pictureBox_shortCut_end.MouseLeave += new System.EventHandler(this.pictureBox_shortCut_end_MouseLeave);
            this.pictureBox_shortCut_end.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_end_MouseMove);
            this.pictureBox_shortCut_end.Click += new System.EventHandler(this.pictureBox_shortCut_end_Click);
            this.pictureBox_shortCut_end.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_end_MouseDown);
            // 
            // pictureBox_shortCut_ff
            // 
            this.pictureBox_shortCut_ff.BackgroundImage = global::MediaPlayer.Properties.Resources.a_ff_01;
            this.pictureBox_shortCut_ff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_shortCut_ff.Location = new System.Drawing.Point(499, 3);
            this.pictureBox_shortCut_ff.Name = "pictureBox_shortCut_ff";
            this.pictureBox_shortCut_ff.Size = new System.Drawing.Size(35, 35);
            this.pictureBox_shortCut_ff.TabIndex = 5;
            this.pictureBox_shortCut_ff.TabStop = false;
            this.pictureBox_shortCut_ff.MouseLeave += new System.EventHandler(this.pictureBox_shortCut_ff_MouseLeave);
            this.pictureBox_shortCut_ff.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_ff_MouseMove);
            this.pictureBox_shortCut_ff.Click += new System.EventHandler(this.pictureBox_shortCut_ff_Click);
            this.pictureBox_shortCut_ff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_ff_MouseDown);
            // 
            // pictureBox_shortCut_play
            // 
            this.pictureBox_shortCut_play.BackgroundImage = global::MediaPlayer.Properties.Resources.a_play_01;
            this.pictureBox_shortCut_play.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_shortCut_play.Location = new System.Drawing.Point(458, 3);
            this.pictureBox_shortCut_play.Name = "pictureBox_shortCut_play";
            this.pictureBox_shortCut_play.Size = new System.Drawing.Size(35, 35);
            this.pictureBox_shortCut_play.TabIndex = 4;
            this.pictureBox_shortCut_play.TabStop = false;
            this.pictureBox_shortCut_play.MouseLeave += new System.EventHandler(this.pictureBox_shortCut_play_MouseLeave);
            this.pictureBox_shortCut_play.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_play_MouseMove);
            this.pictureBox_shortCut_play.Click += new System.EventHandler(this.pictureBox_shortCut_play_Click);
            this.pictureBox_shortCut_play.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_play_MouseDown);
            // 
            // pictureBox_shortCut_pause
            // 
            this.pictureBox_shortCut_pause.BackgroundImage = global::MediaPlayer.Properties.Resources.a_pause_01;
            this.pictureBox_shortCut_pause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_shortCut_pause.Location = new System.Drawing.Point(458, 3);
            this.pictureBox_shortCut_pause.Name = "pictureBox_shortCut_pause";
            this.pictureBox_shortCut_pause.Size = new System.Drawing.Size(35, 35);
            this.pictureBox_shortCut_pause.TabIndex = 3;
            this.pictureBox_shortCut_pause.TabStop = false;
            this.pictureBox_shortCut_pause.MouseLeave += new System.EventHandler(this.pictureBox_shortCut_pause_MouseLeave);
            this.pictureBox_shortCut_pause.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_pause_MouseMove);
            this.pictureBox_shortCut_pause.Click += new System.EventHandler(this.pictureBox_shortCut_pause_Click);
            this.pictureBox_shortCut_pause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_pause_MouseDown);
            // 
            // pictureBox_shortCut_rw
            // 
            this.pictureBox_shortCut_rw.BackgroundImage = global::MediaPlayer.Properties.Resources.a_rw_01;
            this.pictureBox_shortCut_rw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_shortCut_rw.Location = new System.Drawing.Point(417, 3);
            this.pictureBox_shortCut_rw.Name = "pictureBox_shortCut_rw";
            this.pictureBox_shortCut_rw.Size = new System.Drawing.Size(35, 35);
            this.pictureBox_shortCut_rw.TabIndex = 2;
            this.pictureBox_shortCut_rw.TabStop = false;
            this.pictureBox_shortCut_rw.MouseLeave += new System.EventHandler(this.pictureBox_shortCut_rw_MouseLeave);
            this.pictureBox_shortCut_rw.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_rw_MouseMove);
            this.pictureBox_shortCut_rw.Click += new System.EventHandler(this.pictureBox_shortCut_rw_Click);
            this.pictureBox_shortCut_rw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_rw_MouseDown);
            // 
            // pictureBox_shortCut_start
            // 
            this.pictureBox_shortCut_start.BackgroundImage = global::MediaPlayer.Properties.Resources.a_start_01;
            this.pictureBox_shortCut_start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_shortCut_start.Location = new System.Drawing.Point(376, 3);
            this.pictureBox_shortCut_start.Name = "pictureBox_shortCut_start";
            this.pictureBox_shortCut_start.Size = new System.Drawing.Size(35, 35);
            this.pictureBox_shortCut_start.TabIndex = 0;
            this.pictureBox_shortCut_start.TabStop = false;
            this.pictureBox_shortCut_start.MouseLeave += new System.EventHandler(this.pictureBox_shortCut_start_MouseLeave);
            this.pictureBox_shortCut_start.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_start_MouseMove);
            this.pictureBox_shortCut_start.Click += new System.EventHandler(this.pictureBox_shortCut_start_Click);
            this.pictureBox_shortCut_start.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_shortCut_start_MouseDown);
            // 
            // panel_subwin
            // 
            this.panel_subwin.BackColor = System.Drawing.Color.Black;
            this.panel_subwin.Location = new System.Drawing.Point(-3, 0);
            this.panel_subwin.Name = "panel_subwin";
            this.panel_subwin.Size = new System.Drawing.Size(478, 353);
            this.panel_subwin.TabIndex = 0;
            this.panel_subwin.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_subwin_Paint);
            // 
            // timerGetPlayEnd
            // 
            this.timerGetPlayEnd.Interval = 300;
            this.timerGetPlayEnd.Tick += new System.EventHandler(this.timerGetPlayEnd_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 395);
            this.Controls.Add(this.panel_analysis);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPlay_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPlay_FormClosing);
            this.panel_analysis.ResumeLayout(false);
            this.panel_shortCut.ResumeLayout(false);
            this.panel_shortCut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_repeatPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_end)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_ff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_pause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_rw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_shortCut_start)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Order matters: controls and tooltips exist before the business objects, and channels are
        /// built only when ChannelsInit succeeds and at least one argument is given; otherwise the
        /// form opens with no channels until a file is opened.
        /// </summary>
        public FormMain(string[] args)
        {
            InitializeComponent();
            toolTipInit();
            proFun = new Bussiness.ProfessionalFunction(this);
            editionMan = new Business.EditionManagement();
            runflag = InterFaceChannals.ChannelsInit(editionMan.date);
            if (runflag == false)
            {
                return;
            }
            if (args.Length == 0)
            {
                return;
            }
            // Only the first argument is used; any further arguments are ignored.
            fileFullName = args[0];

            channelInit();
            this.Text = args[0];
        }

        /// <summary>
        /// Sets up CCD4 fully, then IrBackup3, then syncs them and starts playback. A failed Create
        /// or ChannelSetup shows a message and returns at once, so for example a CCD failure leaves
        /// the infrared channel uncreated. The mode, read, speed and border calls store their
        /// results in bFlag and the sequence continues regardless.
        /// </summary>
        public void channelInit()
        {
            ccdCreateFlag = InterFaceChannals.CreateCCDChannel((uint)EnumData.CCDChannel.CCD4);
            if (!ccdCreateFlag)
            {
                MessageBox.Show("CCD4 Create failed");
                return;
            }

            // The panel handle makes the channel draw into panel_subwin, sized from
            // DataCommon.IMAGE_WIDTH and IMAGE_HEIGHT scaled by PLAYWINFACTOR.
            bFlag = InterFaceChannals.CCDChannelSetup((uint)EnumData.CCDChannel.CCD4,
                panel_subwin.Handle,
                (uint)DataCommon.IMAGE_WIDTH,      // Display window width
                (uint)DataCommon.IMAGE_HEIGHT,      // Display window height
                false,
                DataCommon.PLAYWINFACTOR);
            if (!bFlag)
            {
                MessageBox.Show("CCD4 CCDChannelSetup failed");
                return;
            }

            // The source mode is set before ReadFromIDEInit attaches the file to the channel.
            bFlag = InterFaceChannals.SetCCDChannelMode((uint)EnumData.CCDChannel.CCD4, DataCommon.AD_FROM_IDE);

            bFlag = InterFaceChannals.CCDReadFromIDEInit((uint)EnumData.CCDChannel.CCD4, fileFullName);

            bFlag = InterFaceChannals.SetCCDSpeed((uint)EnumData.CCDChannel.CCD4, DataCommon.PLAY_SPEED);

            // Face detection is switched on and the image type set to YUV before any frame is run.
            InterFaceChannals.IsCCDChannalFaceDetect((uint)EnumData.CCDChannel.CCD4, true);
            InterFaceChannals.SetCCDType((uint)EnumData.CCDChannel.CCD4, DataCommon.CCD_TYPE_YUV);

            // Reached only after the CCD channel was created and set up.
            irCreateFlag = InterFaceChannals.CreateIrChannel((uint)EnumData.IrChannel.IrBackup3);
            if (!irCreateFlag)
            {
                MessageBox.Show("Ir3 Create failed");
                return;
            }

            bFlag = InterFaceChannals.IrChannelSetup((uint)EnumData.IrChannel.IrBackup3,
                panel_irsubwin.Handle,
                (uint)DataCommon.IMAGE_WIDTH,      // Display window width
                (uint)DataCommon.IMAGE_HEIGHT,      // Display window height
                DataCommon.PLAYWINFACTOR
                );
            if (!bFlag)
            {
                MessageBox.Show("Ir3 IrChannelSetup failed");
                return;
            }

            // Same source mode as the CCD channel, with an extra argument of 1.
            bFlag = InterFaceChannals.SetIrChannelMode((uint)EnumData.IrChannel.IrBackup3,
                DataCommon.AD_FROM_IDE, (uint)1);

            bFlag = InterFaceChannals.IrReadFromIDEInit((uint)EnumData.IrChannel.IrBackup3, fileFullName);

            // Border offsets from DataCommon are passed together with the full image width and
            // height.
            bFlag = InterFaceChannals.SetBlackBorders((uint)EnumData.IrChannel.IrBackup3, DataCommon.BlACKBORDERS_OFFSET_UPLINE, DataCommon.BlACKBORDERS_OFFSET_DOWNLINE, DataCommon.BlACKBORDERS_OFFSET_LEFTLINE, DataCommon.BlACKBORDERS_OFFSET_RIGHTLINE, DataCommon.IMAGE_WIDTH, DataCommon.IMAGE_HEIGHT);

            bFlag = InterFaceChannals.SetGetAdSpeed((uint)EnumData.IrChannel.IrBackup3, DataCommon.PLAY_SPEED);

            InterFaceChannals.TemperatureInit((uint)EnumData.IrChannel.IrBackup3, 41.5f, 22.0f, 5.0f, 1.0f, 20.0f, 5.0f);

            // A relative file name, so it is resolved against the process's current directory.
            InterFaceChannals.InitIrChannalCCDImage((uint)EnumData.IrChannel.IrBackup3, "ccdImageSnap.bmp");

            // Done last, after both channels have their file and settings, so the infrared channel
            // follows CCD4.
            InterFaceChannals.Sync_Ir_CCD_Channel((uint)EnumData.IrChannel.IrBackup3, (uint)EnumData.CCDChannel.CCD4);

            // Starts playback right after setup by reusing the Play handler, which ignores its
            // null sender and arguments.
            pictureBox_shortCut_play_Click(null, null);
        }

        /// <summary>
        /// Tooltips appear after 300 ms, stay up to 25 s, switch instantly between boxes, and show
        /// even when the form is inactive.
        /// </summary>
        public void toolTipInit()
        {

            this.scToolTip.AutoPopDelay = 25000;
            this.scToolTip.InitialDelay = 300;
            this.scToolTip.ReshowDelay = 0;
            this.scToolTip.ShowAlways = true;

            this.scToolTip.SetToolTip(this.pictureBox_shortCut_open, "Open File");
            this.scToolTip.SetToolTip(this.pictureBox_shortCut_rw, "Previous");
            this.scToolTip.SetToolTip(this.pictureBox_shortCut_play, "Play");
            this.scToolTip.SetToolTip(this.pictureBox_shortCut_pause, "Pause");
            this.scToolTip.SetToolTip(this.pictureBox_shortCut_ff, "Next");
            this.scToolTip.SetToolTip(this.pictureBox_shortCut_start, "First");
            this.scToolTip.SetToolTip(this.pictureBox_shortCut_end, "Last");

            this.scToolTip.SetToolTip(this.pictureBox_repeatPlay, "Turn repeat on");
        }

        /// <summary>
        /// Steps both channels to the next item; playShow then clears playFlag, stops the timer and
        /// shows the play icon.
        /// </summary>
        private void pictureBox_shortCut_ff_Click(object sender, EventArgs e)
        {
            InterFaceChannals.IrPlayNextAd((uint)EnumData.IrChannel.IrBackup3);
            InterFaceChannals.CCDPlayNextAd((uint)EnumData.CCDChannel.CCD4);

            playShow();
        }

        /// <summary>
        /// Each button uses its _01 image on leave, _02 on move and _03 on press.
        /// </summary>
        private void pictureBox_shortCut_ff_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_ff.BackgroundImage = MediaPlayer.Properties.Resources.a_ff_03;
        }

        private void pictureBox_shortCut_ff_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_shortCut_ff.BackgroundImage = MediaPlayer.Properties.Resources.a_ff_01;
        }

        private void pictureBox_shortCut_ff_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_ff.BackgroundImage = MediaPlayer.Properties.Resources.a_ff_02;
        }

        /// <summary>
        /// Jumps both channels to the last item; NeedPaint is requested again after playShow has
        /// already requested it.
        /// </summary>
        private void pictureBox_shortCut_end_Click(object sender, EventArgs e)
        {
            InterFaceChannals.IrPlayLastAd((uint)EnumData.IrChannel.IrBackup3);
            InterFaceChannals.CCDPlayLastAd((uint)EnumData.CCDChannel.CCD4);

            playShow();

            InterFaceChannals.NeedPaint((uint)EnumData.IrChannel.IrBackup3);
        }

        private void pictureBox_shortCut_end_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_end.BackgroundImage = MediaPlayer.Properties.Resources.a_end_03;
        }

        private void pictureBox_shortCut_end_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_shortCut_end.BackgroundImage = MediaPlayer.Properties.Resources.a_end_01;
        }

        private void pictureBox_shortCut_end_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_end.BackgroundImage = MediaPlayer.Properties.Resources.a_end_02;
        }

        /// <summary>
        /// Stops both channels and clears playFlag and the timer; playShow repeats those two steps
        /// and shows the play icon.
        /// </summary>
        private void pictureBox_shortCut_pause_Click(object sender, EventArgs e)
        {
            InterFaceChannals.IrStop((uint)EnumData.IrChannel.IrBackup3);
            InterFaceChannals.CCDStop((uint)EnumData.CCDChannel.CCD4);
            playFlag = false;
            timerGetPlayEnd.Enabled = false;

            playShow();

            InterFaceChannals.NeedPaint((uint)EnumData.IrChannel.IrBackup3);
        }

        private void pictureBox_shortCut_pause_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_pause.BackgroundImage = MediaPlayer.Properties.Resources.a_pause_02;
        }

        private void pictureBox_shortCut_pause_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_shortCut_pause.BackgroundImage = MediaPlayer.Properties.Resources.a_pause_01;
        }

        private void pictureBox_shortCut_pause_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_pause.BackgroundImage = MediaPlayer.Properties.Resources.a_pause_02;
        }

        /// <summary>
        /// Steps both channels back one item and shows the play icon.
        /// </summary>
        private void pictureBox_shortCut_rw_Click(object sender, EventArgs e)
        {
            InterFaceChannals.IrPlayPrevAd((uint)EnumData.IrChannel.IrBackup3);
            InterFaceChannals.CCDPlayPrevAd((uint)EnumData.CCDChannel.CCD4);

            playShow();

            InterFaceChannals.NeedPaint((uint)EnumData.IrChannel.IrBackup3);
        }

        private void pictureBox_shortCut_rw_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_rw.BackgroundImage = MediaPlayer.Properties.Resources.a_rw_03;
        }

        private void pictureBox_shortCut_rw_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_shortCut_rw.BackgroundImage = MediaPlayer.Properties.Resources.a_rw_01;
        }

        private void pictureBox_shortCut_rw_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_rw.BackgroundImage = MediaPlayer.Properties.Resources.a_rw_02;
        }

        /// <summary>
        /// Jumps both channels to the first item and shows the play icon.
        /// </summary>
        private void pictureBox_shortCut_start_Click(object sender, EventArgs e)
        {
            InterFaceChannals.IrPlayFirstAd((uint)EnumData.IrChannel.IrBackup3);
            InterFaceChannals.CCDPlayFirstAd((uint)EnumData.CCDChannel.CCD4);

            playShow();
        }

        private void pictureBox_shortCut_start_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_start.BackgroundImage = MediaPlayer.Properties.Resources.a_start_03;
        }

        private void pictureBox_shortCut_start_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_shortCut_start.BackgroundImage = MediaPlayer.Properties.Resources.a_start_01;
        }

        private void pictureBox_shortCut_start_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_start.BackgroundImage = MediaPlayer.Properties.Resources.a_start_03;
        }

        /// <summary>
        /// Runs CCD4 before IrBackup3, then arms the end-of-play poll and shows the pause icon in
        /// place of play.
        /// </summary>
        private void pictureBox_shortCut_play_Click(object sender, EventArgs e)
        {
            InterFaceChannals.CCDRun((uint)EnumData.CCDChannel.CCD4);
            InterFaceChannals.IrRun((uint)EnumData.IrChannel.IrBackup3);

            playFlag = true;
            timerGetPlayEnd.Enabled = true;

            pauseShow();
        }

        private void pictureBox_shortCut_play_MouseDown(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_play.BackgroundImage = MediaPlayer.Properties.Resources.a_play_03;
        }

        private void pictureBox_shortCut_play_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_shortCut_play.BackgroundImage = MediaPlayer.Properties.Resources.a_play_01;
        }

        private void pictureBox_shortCut_play_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox_shortCut_play.BackgroundImage = MediaPlayer.Properties.Resources.a_play_02;
        }

        /// <summary>
        /// Closes the channel layer only after the form has closed.
        /// </summary>
        private void FormPlay_FormClosed(object sender, FormClosedEventArgs e)
        {
            InterFaceChannals.ChannelsClose();
        }

        /// <summary>
        /// A cancelled dialog returns before anything is closed, so current playback continues.
        /// Otherwise both channels are set to close, the created ones are closed, and channelInit
        /// rebuilds them for the new fileFullName.
        /// </summary>
        private void pictureBox_shortCut_open_Click(object sender, EventArgs e)
        {
            if (!openFile())
            {
                return;
            }
            InterFaceChannals.CCDSetClose((uint)EnumData.CCDChannel.CCD4);
            InterFaceChannals.IrSetCLose((uint)EnumData.IrChannel.IrBackup3);
            if (ccdCreateFlag)
            {
                InterFaceChannals.CCDChannelClose((uint)EnumData.CCDChannel.CCD4);
            }
            if (irCreateFlag)
            {
                InterFaceChannals.IrChannelClose((uint)EnumData.IrChannel.IrBackup3);
            }
            channelInit();
        }

        private void panel_shortCut_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Flips repeatFlag, applies it to the infrared channel and, only if that is accepted, to
        /// CCD4. If CCD4 refuses, the infrared channel is set back to the previous value
        /// (!repeatFlag) so both stay alike. Example: repeatFlag true becomes false; if both
        /// accept, the tooltip reads "Turn repeat off". The tooltip changes only when both accept.
        /// </summary>
        private void pictureBox_repeatPlay_Click(object sender, EventArgs e)
        {
            bool accepted = false;
            if (repeatFlag)
            {
                repeatFlag = false;
                accepted = InterFaceChannals.IsIrPlayRepeat((uint)EnumData.IrChannel.IrBackup3, repeatFlag);

                if (accepted)
                {
                    accepted = InterFaceChannals.IsCCDPlayRepeat((uint)EnumData.CCDChannel.CCD4, repeatFlag);

                    if (accepted == true)
                    {
                        this.scToolTip.SetToolTip(this.pictureBox_repeatPlay, "Turn repeat off");
                    }
                    else
                    {
                        InterFaceChannals.IsIrPlayRepeat((uint)EnumData.IrChannel.IrBackup3, !repeatFlag);
                    }
                }
            }
            else
            {
                repeatFlag = true;
                accepted = InterFaceChannals.IsIrPlayRepeat((uint)EnumData.IrChannel.IrBackup3, repeatFlag);

                if (accepted)
                {
                    accepted = InterFaceChannals.IsCCDPlayRepeat((uint)EnumData.CCDChannel.CCD4, repeatFlag);

                    if (accepted == true)
                    {
                        this.scToolTip.SetToolTip(this.pictureBox_repeatPlay, "Turn repeat on");
                    }
                    else
                    {
                        InterFaceChannals.IsIrPlayRepeat((uint)EnumData.IrChannel.IrBackup3, !repeatFlag);
                    }
                }
            }
        }

        private void FormPlay_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Once IrFrameIsLast reports true, shows the play icon and stops polling; the channels are
        /// not stopped here.
        /// </summary>
        private void timerGetPlayEnd_Tick(object sender, EventArgs e)
        {
            if (playFlag)
            {
                playEnd = InterFaceChannals.IrFrameIsLast((uint)EnumData.IrChannel.IrBackup3);
            }
            if (playEnd)
            {
                pictureBox_shortCut_play.Visible = true;
                pictureBox_shortCut_pause.Visible = false;
                timerGetPlayEnd.Enabled = false;
            }
        }

        /// <summary>
        /// 显示播放通道播放状态对应的图标
        /// </summary>
        private void playShow()
        {
            playFlag = false;
            timerGetPlayEnd.Enabled = false;

            pictureBox_shortCut_play.Visible = true;
            pictureBox_shortCut_pause.Visible = false;

            InterFaceChannals.NeedPaint((uint)EnumData.IrChannel.IrBackup3);
        }

        private void pauseShow()
        {
            pictureBox_shortCut_play.Visible = false;
            pictureBox_shortCut_pause.Visible = true;

            InterFaceChannals.NeedPaint((uint)EnumData.IrChannel.IrBackup3);
        }
        /// <summary>
        /// Cancel returns false and leaves fileFullName and the title unchanged. The first filter
        /// entry (*.sar) is preselected; with Multiselect on, FileName gives the first selected
        /// file.
        /// </summary>
        private bool openFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.InitialDirectory = "";
            openFileDialog.Filter = ".sar|*.sar|All File*.*|*.*";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FilterIndex = 1;
            openFileDialog.Multiselect = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileFullName = openFileDialog.FileName;
                this.Text = fileFullName;
                return true;
            }
            return false;
        }

        private void pictureBox_shortCut_open_MouseLeave(object sender, EventArgs e)
        {
            pictureBox_shortCut_open.BackgroundImage = MediaPlayer.Properties.Resources.a1_open_01;
        }

        private void pictureBox_shortCut_open_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_shortCut_open.BackgroundImage = MediaPlayer.Properties.Resources.a1_open_031;
        }

        /// <summary>
        /// Each repaint of a video panel asks its channel to redraw into it.
        /// </summary>
        private void panel_irsubwin_Paint(object sender, PaintEventArgs e)
        {
            InterFaceChannals.NeedPaint((uint)EnumData.IrChannel.IrBackup3);
        }

        private void panel_subwin_Paint(object sender, PaintEventArgs e)
        {
            InterFaceChannals.NeedPaint((uint)EnumData.CCDChannel.CCD4);
        }

        /// <summary>
        /// button_save and textBox_playSpeed are created hidden, so this runs only if they are made
        /// visible.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            proFun.setPlaySpeed(textBox_playSpeed);
        }
    }
}
