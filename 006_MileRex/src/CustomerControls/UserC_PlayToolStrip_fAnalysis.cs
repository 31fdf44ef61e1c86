/*
 * Playback toolbar for an analysis form, built as a user control. Each button handler acts on the
 * owning FormAnalysis, and calls LanlaBex with that form's formIndex so the command reaches that
 * form's playback. The stepping handlers (first, previous, next, last) stop the form's
 * timer_getCount and clear dcl.isPlaying. They then move playback, refresh scale and form data
 * through AnalysisFunction, store the track-bar frame in curFramCount and request a repaint. Play
 * and pause switch the form's stepping buttons off and on, so stepping is only offered while
 * playback is halted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.DataAccess;
using MileRex.FrameWork;

namespace MileRex.CustomerControls
{
    public class UserC_PlayToolStrip_fAnalysis : UserControl
    {
        /// <summary>
        /// References to the owning form, the main form and its AnalysisFunction, all set once by
        /// the constructor and shared by every handler.
        /// </summary>
        private FormMain fm;
        private FormAnalysis fAnalysis;
        AnalysisFunction aFunction;

        public DataSql ds;

        private IContainer components = null;
        public ToolStrip toolStrip_shortCut_analysis_play;
        private ToolStripSeparator toolSS1_shortCut_analysis_play;
        public ToolStripButton tSBtn_shortCut_analysis_start;
        public ToolStripButton tSBtn_shortCut_analysis_rw;
        public ToolStripButton tSBtn_shortCut_analysis_play;
        public ToolStripButton tSBtn_shortCut_analysis_pause;
        public ToolStripButton tSBtn_shortCut_analysis_stop;
        public ToolStripButton tSBtn_shortCut_analysis_off;
        public ToolStripButton tSBtn_shortCut_analysis_end;
        private ToolStripSeparator toolSS1_shortCut_analysis_playSpeed;
        public ToolStripTextBox tSTBox_shortCut_analysis_speed;
        public ToolStripButton tSTBox_shortCut_analysis_speedOk;
        private ToolStripSeparator toolStripSeparator2;
        public ToolStripButton tSBtn_shortCut_analysis_snop;
        public ToolStripButton tSBtn_shortCut_analysis_repeat;
        public ToolStripButton tSBtn_shortCut_analysis_avi;
        private Panel panel_playToolStrip;
        public TrackBar trackBar_playState;

        /// <summary>
        /// Starts true and is flipped by the repeat handler, which passes the new value to
        /// LanlaBex.IsIrPlayRepeat.
        /// </summary>
        public bool repeatFlag = true;

        /// <summary>
        /// Lookup keys passed to ds.sysytemsurpluslang together with fm.dfm.systemLanguage to fetch
        /// localized status and tooltip text.
        /// </summary>
        private String framesecond = "framesecond";
        private String  repeatoff="repeatoff";
        private String repeapon = "repeapon";
        /// <summary>
        /// Reads fm from fAnalysis, so fAnalysis.fm must already be set when this control is
        /// constructed; aFunction and ds are then taken from fm.
        /// </summary>
        public UserC_PlayToolStrip_fAnalysis(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            this.fm = fAnalysis.fm;
            this.aFunction = fm.aFunction;
            this.ds = fm.ds;
        }

        /// <summary>
        /// The timer and isPlaying flag are cleared before moving, then scale, data and track bar
        /// are refreshed, and NeedPaint comes last. The previous, next and last handlers follow the
        /// same sequence and differ only in the LanlaBex call.
        /// </summary>
        private void tSBtn_shortCut_analysis_start_Click(object sender, EventArgs e)
        {
            fAnalysis.timer_getCount.Enabled = false;
            fAnalysis.dcl.isPlaying = false;

            LanlaBex.IrPlayFirstAd(fAnalysis.formIndex);
            fm.aFunction.upDateScale(fAnalysis);
            aFunction.FormDataRefrush(fAnalysis);
            fAnalysis.curFramCount = aFunction.setTrackBarValue(fAnalysis,true);
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        private void tSBtn_shortCut_analysis_rw_Click(object sender, System.EventArgs e)
        {
            fAnalysis.timer_getCount.Enabled = false;
            fAnalysis.dcl.isPlaying = false;

            LanlaBex.IrPlayPrevAd(fAnalysis.formIndex);
            fm.aFunction.upDateScale(fAnalysis);
            aFunction.FormDataRefrush(fAnalysis);
            fAnalysis.curFramCount = aFunction.setTrackBarValue(fAnalysis,true);
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// Turns on timer_getCount at 100 ms and disables the form's four stepping buttons while
        /// playing. The status bar then shows the speed box text plus a localized suffix, for
        /// example "25" followed by the framesecond text.
        /// </summary>
        private void tSBtn_shortCut_analysis_play_Click(object sender, EventArgs e)
        {
            fAnalysis.timer_getCount.Enabled = true;
            fAnalysis.timer_getCount.Interval = 100;

            fAnalysis.dcl.isPlaying = true;

            fAnalysis.tSBtn_shortCut_analysis_end.Enabled = false;
            fAnalysis.tSBtn_shortCut_analysis_off.Enabled = false;
            fAnalysis.tSBtn_shortCut_analysis_rw.Enabled = false;
            fAnalysis.tSBtn_shortCut_analysis_start.Enabled = false;

            LanlaBex.IrRun(fAnalysis.formIndex);
            fm.statusBar_clew.Panels[0].Text = fAnalysis.tSTBox_shortCut_analysis_speed.Text + ds.sysytemsurpluslang(framesecond, fm.dfm.systemLanguage);
        }

        /// <summary>
        /// Sets timerDraw to 500 ms, re-enables the stepping buttons and resyncs curFramCount from
        /// the track bar.
        /// </summary>
        private void tSBtn_shortCut_analysis_pause_Click(object sender, EventArgs e)
        {
            fAnalysis.timer_getCount.Enabled = false;
            fAnalysis.timerDraw.Interval = 500;
            fAnalysis.dcl.isPlaying = false;
            LanlaBex.IrStop(fAnalysis.formIndex);

            fAnalysis.tSBtn_shortCut_analysis_end.Enabled = true;
            fAnalysis.tSBtn_shortCut_analysis_off.Enabled = true;
            fAnalysis.tSBtn_shortCut_analysis_rw.Enabled = true;
            fAnalysis.tSBtn_shortCut_analysis_start.Enabled = true;

            fAnalysis.curFramCount = aFunction.setTrackBarValue(fAnalysis ,true);
        }

        /// <summary>
        /// Leaves timer_getCount as it is and writes "count - current" to status panel 2, for
        /// example "120 - 37" from ca.m_adCount and GetIrNowPlayAdNo.
        /// </summary>
        private void tSBtn_shortCut_analysis_stop_Click(object sender, EventArgs e)
        {
            fAnalysis.dcl.isPlaying = false;
            LanlaBex.IrStop(fAnalysis.formIndex);

            fAnalysis.tSBtn_shortCut_analysis_end.Enabled = true;
            fAnalysis.tSBtn_shortCut_analysis_off.Enabled = true;
            fAnalysis.tSBtn_shortCut_analysis_rw.Enabled = true;
            fAnalysis.tSBtn_shortCut_analysis_start.Enabled = true;

            fm.statusBar_clew.Panels[2].Text = fAnalysis.ca.m_adCount.ToString() + " - " + LanlaBex.GetIrNowPlayAdNo(fAnalysis.formIndex).ToString();
        }

        private void tSBtn_shortCut_analysis_off_Click(object sender, EventArgs e)
        {
            fAnalysis.timer_getCount.Enabled = false;
            fAnalysis.dcl.isPlaying = false;

            LanlaBex.IrPlayNextAd(fAnalysis.formIndex);
            fm.aFunction.upDateScale(fAnalysis);
            aFunction.FormDataRefrush(fAnalysis);
            fAnalysis.curFramCount = aFunction.setTrackBarValue(fAnalysis, true);
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        private void tSBtn_shortCut_analysis_end_Click(object sender, EventArgs e)
        {
            fAnalysis.timer_getCount.Enabled = false;
            fAnalysis.dcl.isPlaying = false;

            LanlaBex.IrPlayLastAd(fAnalysis.formIndex);
            fm.aFunction.upDateScale(fAnalysis);
            aFunction.FormDataRefrush(fAnalysis);
            fAnalysis.curFramCount = aFunction.setTrackBarValue(fAnalysis,true);
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// Each click flips repeatFlag and sets the form's repeat tooltip to the localized
        /// repeatoff or repeapon text for the new state.
        /// </summary>
        private void tSBtn_shortCut_analysis_repeat_Click(object sender, EventArgs e)
        {
            if (repeatFlag == true)
            {
                repeatFlag = false;
                this.fAnalysis.tSBtn_shortCut_analysis_repeat.ToolTipText = ds.sysytemsurpluslang(repeatoff, fm.dfm.systemLanguage);
            }
            else
            {
                repeatFlag = true;
                this.fAnalysis.tSBtn_shortCut_analysis_repeat.ToolTipText = ds.sysytemsurpluslang(repeapon, fm.dfm.systemLanguage);
            }
            LanlaBex.IsIrPlayRepeat(fAnalysis.formIndex, repeatFlag);
        }

        /// <summary>
        /// Delegates the snapshot to playFileSnap, passing null as its second argument.
        /// </summary>
        private void tSBtn_shortCut_analysis_snop_Click(object sender, EventArgs e)
        {
            fm.aFunction.playFileSnap(fAnalysis,null);
        }

        /// <summary>
        /// Releases designer-created components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The start, previous, next and last buttons begin disabled; the stop button and
        /// trackBar_playState begin hidden. The track bar has minimum 1 and value 1, and the tool
        /// strip cannot overflow at 310 pixels wide.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserC_PlayToolStrip_fAnalysis));
            this.toolStrip_shortCut_analysis_play = new ToolStrip();
            this.toolSS1_shortCut_analysis_play = new ToolStripSeparator();
            this.tSBtn_shortCut_analysis_start = new ToolStripButton();
            this.tSBtn_shortCut_analysis_rw = new ToolStripButton();
            this.tSBtn_shortCut_analysis_play = new ToolStripButton();
            this.tSBtn_shortCut_analysis_pause = new ToolStripButton();
            this.tSBtn_shortCut_analysis_stop = new ToolStripButton();
            this.tSBtn_shortCut_analysis_off = new ToolStripButton();
            this.tSBtn_shortCut_analysis_end = new ToolStripButton();
            this.toolSS1_shortCut_analysis_playSpeed = new ToolStripSeparator();
            this.tSTBox_shortCut_analysis_speed = new ToolStripTextBox();
            this.tSTBox_shortCut_analysis_speedOk = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tSBtn_shortCut_analysis_snop = new ToolStripButton();
            this.tSBtn_shortCut_analysis_repeat = new ToolStripButton();
            this.tSBtn_shortCut_analysis_avi = new ToolStripButton();
            this.panel_playToolStrip = new Panel();
            this.trackBar_playState = new TrackBar();
            this.toolStrip_shortCut_analysis_play.SuspendLayout();
            ((ISupportInitialize)(this.trackBar_playState)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip_shortCut_analysis_play
            // 
            this.toolStrip_shortCut_analysis_play.BackColor = SystemColors.InactiveCaption;
            this.toolStrip_shortCut_analysis_play.CanOverflow = false;
            this.toolStrip_shortCut_analysis_play.Dock = DockStyle.None;
            this.toolStrip_shortCut_analysis_play.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip_shortCut_analysis_play.Items.AddRange(new ToolStripItem[] {
                this.toolSS1_shortCut_analysis_play,
                this.tSBtn_shortCut_analysis_start,
                this.tSBtn_shortCut_analysis_rw,
                this.tSBtn_shortCut_analysis_play,
                this.tSBtn_shortCut_analysis_pause,
                this.tSBtn_shortCut_analysis_stop,
                this.tSBtn_shortCut_analysis_off,
                this.tSBtn_shortCut_analysis_end,
                this.toolSS1_shortCut_analysis_playSpeed,
                this.tSTBox_shortCut_analysis_speed,
                this.tSTBox_shortCut_analysis_speedOk,
                this.toolStripSeparator2,
                this.tSBtn_shortCut_analysis_snop,
                this.tSBtn_shortCut_analysis_repeat,
                this.tSBtn_shortCut_analysis_avi});
            this.toolStrip_shortCut_analysis_play.Location = new Point(0, 35);
            this.toolStrip_shortCut_analysis_play.Name = "toolStrip_shortCut_analysis_play";
            this.toolStrip_shortCut_analysis_play.RightToLeft = RightToLeft.No;
            this.toolStrip_shortCut_analysis_play.Size = new Size(310, 27);
            this.toolStrip_shortCut_analysis_play.TabIndex = 4;
            this.toolStrip_shortCut_analysis_play.Text = "toolStrip1";
            // 
            // toolSS1_shortCut_analysis_play
            // 
            this.toolSS1_shortCut_analysis_play.Name = "toolSS1_shortCut_analysis_play";
            this.toolSS1_shortCut_analysis_play.Size = new Size(6, 27);
            // 
            // tSBtn_shortCut_analysis_start
            // 
            this.tSBtn_shortCut_analysis_start.AutoSize = false;
            this.tSBtn_shortCut_analysis_start.BackgroundImageLayout = ImageLayout.Stretch;
            this.tSBtn_shortCut_analysis_start.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_start.Enabled = false;
            this.tSBtn_shortCut_analysis_start.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_start.Image")));
            this.tSBtn_shortCut_analysis_start.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_start.Name = "tSBtn_shortCut_analysis_start";
            this.tSBtn_shortCut_analysis_start.Size = new Size(24, 24);
            this.tSBtn_shortCut_analysis_start.Text = "录像头";
            this.tSBtn_shortCut_analysis_start.Click += new EventHandler(this.tSBtn_shortCut_analysis_start_Click);
            // 
            // tSBtn_shortCut_analysis_rw
            // 
            this.tSBtn_shortCut_analysis_rw.AutoSize = false;
            this.tSBtn_shortCut_analysis_rw.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_rw.Enabled = false;
            this.tSBtn_shortCut_analysis_rw.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_rw.Image")));
            this.tSBtn_shortCut_analysis_rw.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_rw.Name = "tSBtn_shortCut_analysis_rw";
            this.tSBtn_shortCut_analysis_rw.Size = new Size(24, 24);
            this.tSBtn_shortCut_analysis_rw.Text = "单步退";
            this.tSBtn_shortCut_analysis_rw.Click += new EventHandler(this.tSBtn_shortCut_analysis_rw_Click);
            // 
            // tSBtn_shortCut_analysis_play
            // 
            this.tSBtn_shortCut_analysis_play.AutoSize = false;
            this.tSBtn_shortCut_analysis_play.BackgroundImageLayout = ImageLayout.Stretch;
            this.tSBtn_shortCut_analysis_play.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_play.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_play.Image")));
            this.tSBtn_shortCut_analysis_play.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_play.Name = "tSBtn_shortCut_analysis_play";
            this.tSBtn_shortCut_analysis_play.Size = new Size(24, 24);
            this.tSBtn_shortCut_analysis_play.Text = "播放";
            this.tSBtn_shortCut_analysis_play.Click += new EventHandler(this.tSBtn_shortCut_analysis_play_Click);
            // 
            // tSBtn_shortCut_analysis_pause
            // 
            this.tSBtn_shortCut_analysis_pause.AutoSize = false;
            this.tSBtn_shortCut_analysis_pause.BackgroundImageLayout = ImageLayout.Stretch;
            this.tSBtn_shortCut_analysis_pause.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_pause.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_pause.Image")));
            this.tSBtn_shortCut_analysis_pause.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_pause.Name = "tSBtn_shortCut_analysis_pause";
            this.tSBtn_shortCut_analysis_pause.Size = new Size(24, 24);
            this.tSBtn_shortCut_analysis_pause.Text = "暂停";
            this.tSBtn_shortCut_analysis_pause.Click += new EventHandler(this.tSBtn_shortCut_analysis_pause_Click);
            // 
            // tSBtn_shortCut_analysis_stop
            // 
            this.tSBtn_shortCut_analysis_stop.AutoSize = false;
            this.tSBtn_shortCut_analysis_stop.BackgroundImageLayout = ImageLayout.Stretch;
            this.tSBtn_shortCut_analysis_stop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_stop.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_stop.Image")));
            this.tSBtn_shortCut_analysis_stop.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_stop.Name = "tSBtn_shortCut_analysis_stop";
            this.tSBtn_shortCut_analysis_stop.Size = new Size(24, 24);
            this.tSBtn_shortCut_analysis_stop.Text = "停止";
            this.tSBtn_shortCut_analysis_stop.Visible = false;
            this.tSBtn_shortCut_analysis_stop.Click += new EventHandler(this.tSBtn_shortCut_analysis_stop_Click);
            // 
            // tSBtn_shortCut_analysis_off
            // 
            this.tSBtn_shortCut_analysis_off.AutoSize = false;
            this.tSBtn_shortCut_analysis_off.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_off.Enabled = false;
            this.tSBtn_shortCut_analysis_off.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_off.Image")));
            this.tSBtn_shortCut_analysis_off.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_off.Name = "tSBtn_shortCut_analysis_off";
            this.tSBtn_shortCut_analysis_off.Size = new Size(24, 24);
            this.tSBtn_shortCut_analysis_off.Text = "单步进";
            this.tSBtn_shortCut_analysis_off.Click += new EventHandler(this.tSBtn_shortCut_analysis_off_Click);
            // 
            // tSBtn_shortCut_analysis_end
            // 
            this.tSBtn_shortCut_analysis_end.AutoSize = false;
            this.tSBtn_shortCut_analysis_end.BackgroundImageLayout = ImageLayout.Stretch;
            this.tSBtn_shortCut_analysis_end.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_end.Enabled = false;
            this.tSBtn_shortCut_analysis_end.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_end.Image")));
            this.tSBtn_shortCut_analysis_end.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_end.Name = "tSBtn_shortCut_analysis_end";
            this.tSBtn_shortCut_analysis_end.Size = new Size(24, 24);
            this.tSBtn_shortCut_analysis_end.Text = "录像尾";
            this.tSBtn_shortCut_analysis_end.Click += new EventHandler(this.tSBtn_shortCut_analysis_end_Click);
            // 
            // toolSS1_shortCut_analysis_playSpeed
            // 
            this.toolSS1_shortCut_analysis_playSpeed.Name = "toolSS1_shortCut_analysis_playSpeed";
            this.toolSS1_shortCut_analysis_playSpeed.Size = new Size(6, 27);
            // 
            // tSTBox_shortCut_analysis_speed
            // 
            this.tSTBox_shortCut_analysis_speed.Name = "tSTBox_shortCut_analysis_speed";
            this.tSTBox_shortCut_analysis_speed.Size = new Size(50, 27);
            this.tSTBox_shortCut_analysis_speed.TextBoxTextAlign = HorizontalAlignment.Center;
            this.tSTBox_shortCut_analysis_speed.ToolTipText = "播放速率";
            // 
            // tSTBox_shortCut_analysis_speedOk
            // 
            this.tSTBox_shortCut_analysis_speedOk.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSTBox_shortCut_analysis_speedOk.Image = ((Image)(resources.GetObject("tSTBox_shortCut_analysis_speedOk.Image")));
            this.tSTBox_shortCut_analysis_speedOk.ImageTransparentColor = Color.Magenta;
            this.tSTBox_shortCut_analysis_speedOk.Name = "tSTBox_shortCut_analysis_speedOk";
            this.tSTBox_shortCut_analysis_speedOk.Size = new Size(23, 24);
            this.tSTBox_shortCut_analysis_speedOk.Text = "确定";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 27);
            // 
            // tSBtn_shortCut_analysis_snop
            // 
            this.tSBtn_shortCut_analysis_snop.AutoSize = false;
            this.tSBtn_shortCut_analysis_snop.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_snop.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_snop.Image")));
            this.tSBtn_shortCut_analysis_snop.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_snop.Name = "tSBtn_shortCut_analysis_snop";
            this.tSBtn_shortCut_analysis_snop.Size = new Size(24, 24);
            this.tSBtn_shortCut_analysis_snop.Text = "抓拍";
            this.tSBtn_shortCut_analysis_snop.Click += new EventHandler(this.tSBtn_shortCut_analysis_snop_Click);
            // 
            // tSBtn_shortCut_analysis_repeat
            // 
            this.tSBtn_shortCut_analysis_repeat.BackgroundImageLayout = ImageLayout.Stretch;
            this.tSBtn_shortCut_analysis_repeat.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_repeat.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_repeat.Image")));
            this.tSBtn_shortCut_analysis_repeat.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_repeat.Name = "tSBtn_shortCut_analysis_repeat";
            this.tSBtn_shortCut_analysis_repeat.Size = new Size(23, 24);
            this.tSBtn_shortCut_analysis_repeat.Text = "循环播放";
            this.tSBtn_shortCut_analysis_repeat.Click += new EventHandler(this.tSBtn_shortCut_analysis_repeat_Click);
            // 
            // tSBtn_shortCut_analysis_avi
            // 
            this.tSBtn_shortCut_analysis_avi.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_analysis_avi.Image = ((Image)(resources.GetObject("tSBtn_shortCut_analysis_avi.Image")));
            this.tSBtn_shortCut_analysis_avi.ImageTransparentColor = Color.Magenta;
            this.tSBtn_shortCut_analysis_avi.Name = "tSBtn_shortCut_analysis_avi";
            this.tSBtn_shortCut_analysis_avi.Size = new Size(23, 24);
            this.tSBtn_shortCut_analysis_avi.Text = "AVI格式输出";
            this.tSBtn_shortCut_analysis_avi.ToolTipText = "AVI格式输出";
            // 
            // panel_playToolStrip
            // 
            this.panel_playToolStrip.Location = new Point(594, 76);
            this.panel_playToolStrip.Name = "panel_playToolStrip";
            this.panel_playToolStrip.Size = new Size(46, 42);
            this.panel_playToolStrip.TabIndex = 5;
            // 
            // trackBar_playState
            // 
            this.trackBar_playState.AutoSize = false;
            this.trackBar_playState.LargeChange = 1;
            this.trackBar_playState.Location = new Point(3, 4);
            this.trackBar_playState.Minimum = 1;
            this.trackBar_playState.Name = "trackBar_playState";
            this.trackBar_playState.Size = new Size(307, 28);
            this.trackBar_playState.TabIndex = 9;
            this.trackBar_playState.TickStyle = TickStyle.None;
            this.trackBar_playState.Value = 1;
            this.trackBar_playState.Visible = false;
            // 
            // UserC_PlayToolStrip_fAnalysis
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.trackBar_playState);
            this.Controls.Add(this.panel_playToolStrip);
            this.Controls.Add(this.toolStrip_shortCut_analysis_play);
            this.Name = "UserC_PlayToolStrip_fAnalysis";
            this.Size = new Size(315, 66);
            this.toolStrip_shortCut_analysis_play.ResumeLayout(false);
            this.toolStrip_shortCut_analysis_play.PerformLayout();
            ((ISupportInitialize)(this.trackBar_playState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
