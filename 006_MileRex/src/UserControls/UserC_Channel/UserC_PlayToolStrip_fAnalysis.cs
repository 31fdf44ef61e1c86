/*
 * Implements the playback toolbar that sits under one channel's video window in the analysis form:
 * a frame slider, first/back/play/forward/last buttons, loop, snapshot and settings buttons, a
 * speed box and a clickable frame label. The constructor takes every collaborator (main form,
 * analysis form, IR subwindow) from the container subwindow, fits the slider to the stream's frame
 * count, then registers this control's window handle with FrameWork for the channel. From then on
 * FrameWork messages arrive in WndProc, which moves the slider, refreshes the label and the
 * details list, and stops a bounded play run. Button handlers call FrameWork media functions by
 * channel id, and they share the play flag, the play-set state, the fast-move flags and the label
 * mode.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using MileRex.FrameWork;
using MileRex.Business;
namespace MileRex.UserControls.UserC_Channel
{
    public partial class UserC_PlayToolStrip_fAnalysis : UserControl
    {

        #region global variable
        /// <summary>
        /// Main form: source of language strings, edition limits and proFunction calls. It stays
        /// null until initDataObject runs, and most property setters and handlers read it.
        /// </summary>
        FormMain fm;
        FormAnalysis fAnalysis;
        UserC_IR_SubWin UC_IR_subwin;
        UserC_Container_SubWin UC_C_subwin;
        /// <summary>
        /// Backing field for BLoop. It is sent to FrameWork on each toggle, and updateFrameIndex
        /// reads it when the slider reaches its last frame.
        /// </summary>
        bool bLoop = false;
        /// <summary>
        /// Set on MouseDown and cleared by whichever of MouseUp or timer_Fast's first tick runs
        /// first. A release before the 2000 ms interval gives a one-frame step; holding past it
        /// starts fast playback.
        /// </summary>
        private bool isFastForward;
        private bool isFastBack;
        /// <summary>
        /// Backing field for IsPaly, which holds the play/pause state as the toolbar last set it.
        /// </summary>
        private bool isPaly = false;
        /// <summary>
        /// Play-set state: -1 before any set run, 0 once proFunction.SetVideoPaly has applied it, 1
        /// after WndProc stops playback at the set's end frame. It is read only while
        /// data_PalySet.bIsPlaySetFlag is true.
        /// </summary>
        private int _iPlayState=-1;
      
        /// <summary>
        /// Label display mode, cast to ShowFrameInfo; checkShowInfo cycles it through 0, 1 and 2.
        /// </summary>
        public int showInfo = 0;
        #endregion
        /// <summary>
        /// 类内变量
        /// </summary>
        string curTime = "";//时间日期
        #region [类内属性]
        /// <summary>
        /// The setter also reloads the repeat button text from resource key L05071 or L05070, so fm
        /// must be assigned first.
        /// </summary>
        public bool BLoop
        {
            get { return bLoop; }
            set
            {
                bLoop = value;
                if (bLoop)
                {
                    this.toolStripButton_repeat_L05071.Text = fm.languageFun.resourceForm.GetString("L05071");
                }
                else
                {
                    this.toolStripButton_repeat_L05071.Text = fm.languageFun.resourceForm.GetString("L05070");
                }
            }
        }
        public int iPlayState
        {
            get
            {
                return _iPlayState;
            }
            set
            {
                _iPlayState = value;
            }
        }
        /// <summary>
        /// The setter reloads the play button text through fm but changes neither the image nor the
        /// channel; callers that start or pause the channel also swap the image themselves.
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
                if (isPaly == true)
                {
                    this.toolStripButton_paly_L05020.Text = fm.languageFun.getResourceStr(DataResouce.Form, "L05020");
                }
                else
                {
                    this.toolStripButton_paly_L05020.Text = fm.languageFun.getResourceStr(DataResouce.Form, "L05020");
                }
            }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="UC_C_subwin">视频窗口容器</param>
        public UserC_PlayToolStrip_fAnalysis(UserC_Container_SubWin UC_C_subwin)
        {
            // Runs first because every later step reads designer-created controls.
            InitializeComponent();
            this.UC_C_subwin = UC_C_subwin;
            // Must come before initFunctionObject, since initEvent reads UC_IR_subwin and fm,
            // which are assigned here.
            initDataObject();
            initFunctionObject();
        }
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            // Setting Parent to the analysis form adds this control to that form's Controls.
            fAnalysis = this.UC_C_subwin.fAnalysis;
            fm = this.UC_C_subwin.fm;
            this.Parent = fAnalysis;
            UC_IR_subwin = UC_C_subwin.UC_IR_subwin;
            // UC_IR_subwin has to be assigned before this call, because dataAssign reads its
            // channel data.
            dataAssign();
        }
        /// <summary>
        /// 数据分配
        /// </summary>
        public void dataAssign()
        {
            // With a frame count of zero or less, the slider keeps its designer range, the speed
            // box stays at 25 and no relocation happens.
            if (UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount > 0)
            {
                // A one-frame stream gets the range 0..1 instead of 1..1.
                if (UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount <= 1)
                {
                    trackBarVideo_L0499.Minimum = 0;
                }
                // Slider values are frame numbers, so a 250-frame stream gives the range 1..250.
                trackBarVideo_L0499.Maximum = UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount;
                // The speed box starts at the stream's fps. The box itself accepts 1 to 50, and its
                // limits are widened to the stream's fps when that lies outside them.
                com_UpDown_speed.Maximum = Math.Max(com_UpDown_speed.Maximum, (decimal)UC_IR_subwin.dcl.get_S_AD_From_IDE_D.fps);
                com_UpDown_speed.Minimum = Math.Min(com_UpDown_speed.Minimum, (decimal)UC_IR_subwin.dcl.get_S_AD_From_IDE_D.fps);
                com_UpDown_speed.Value = (decimal)UC_IR_subwin.dcl.get_S_AD_From_IDE_D.fps;
                resetLocation();
            }
        }
        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            // Only delegates to initEvent.
            initEvent();
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            // Sets the label and the button enable states before any channel message arrives.
            updateFrameIndex();
            // Reading Handle creates the window handle if it does not exist yet; FrameWork then
            // posts this channel's messages to it, and WndProc handles them.
            FrameWork.FrameWork.AddChannelMsgHandler(UC_IR_subwin.dcl.channel_Id, this.Handle);

            // The settings button, which opens FormVideoSet, is hidden for folder channels and
            // shown for all other modes.
            if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Folder)
            {
                toolStripButton_setting_L0109.Visible = false;
            }
            else
            {
                toolStripButton_setting_L0109.Visible = true;
            }
            // Localizes the control's texts, then reset gives the slider thumb its star shape.
            fm.languageFun.setControlLanguage(this);
            reset();
        }
        /// <summary>
        /// 设置滑块形状
        /// </summary>
        public void reset()
        {
            // Builds a five-pointed star for the thumb. The angles start at -0.5π (the top) and
            // step 0.8π, or 144°, so the points are visited in star order. With ThumbSize 10 and a
            // 15-pixel slider, the box is 10 x 13, and point 0 is (5, 0).
            Point[] pt;
            byte[] ptBt;
            Size wdSz = new Size(trackBarVideo_L0499.ThumbSize, trackBarVideo_L0499.Height * 9 / 10);
            wdSz = wdSz;
            GraphicsPath graphicsPath;
            pt = new Point[5];
            ptBt = new byte[pt.Length];
            for (int i = 0; i < pt.Length; i++)
            {
                double alf = (i * 0.8 - 0.5) * Math.PI;
                pt[i].X = (int)(wdSz.Width * (0.5 + 0.48 * Math.Cos(alf)));
                pt[i].Y = (int)(wdSz.Height * (0.5 + 0.48 * Math.Sin(alf)));
                ptBt[i] = (byte)1;
            }
            // Every point type is 1, a line segment, so the five points are joined by straight
            // edges, and CloseAllFigures closes the last edge back to the first point.
            graphicsPath = new GraphicsPath(pt, ptBt);
            graphicsPath.CloseAllFigures();
            // Winding fill also fills the inner pentagon where the star's edges cross; Alternate
            // would leave it hollow.
            graphicsPath.FillMode = FillMode.Winding;
            trackBarVideo_L0499.ThumbCustomShape = graphicsPath;
        }
        /// <summary>
        /// 字符
        /// </summary>
        public void resetStr()
        {
            // Replaces the thumb with the text "SAT" drawn as a path, style 1 (bold) and em size
            // equal to the slider height.
            GraphicsPath graph = new GraphicsPath();
            graph.AddString("SAT", FontFamily.GenericSerif, 1, trackBarVideo_L0499.Height, new Point(0, 0), StringFormat.GenericDefault);
            trackBarVideo_L0499.ThumbCustomShape = graph;
        }
        /// <summary>
        /// 重新定位条标尺
        /// </summary>
        public void resetLocation()
        {
            // Only ever shrinks the slider. If it already fits inside the IR panel, nothing moves;
            // a 320-pixel slider over a 300-pixel panel becomes 300 wide, with the label placed at
            // x = 300.
            if (trackBarVideo_L0499.Width <= UC_IR_subwin.Panel_Ir_subwin.Width)
            {
                return;
            }
            trackBarVideo_L0499.Width = UC_IR_subwin.Panel_Ir_subwin.Width;
            trackBarVideo_L0499.Location = new Point(0, 0);
            // The label width is taken from the container's UC_PS_fAnalysis control, reached
            // through fAnalysis.
            label_frameIndex.Width = fAnalysis.UC_C_subwin.UC_PS_fAnalysis.Width;
            label_frameIndex.Location = new Point(trackBarVideo_L0499.Width, 0);

        }
        #region 播放工具栏按钮响应[toolbar]
        /// <summary>
        /// 播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_paly_L05020_MouseDown(object sender, MouseEventArgs e)
        {
            // The toggled request is computed first, so StartPaly receives the opposite of the
            // current state.
            bool bPaly = !IsPaly;
            // With a play set active, a press in state -1 or 1 applies the set through
            // SetVideoPaly and moves to state 0 without toggling; only a press in state 0 toggles
            // play/pause. Without a play set, every press toggles.
            if (UC_C_subwin.UC_IR_subwin.dcl.data_PalySet.bIsPlaySetFlag == true)
            {
                switch (iPlayState)
                {
                    case -1:
                        fm.proFunction.SetVideoPaly(UC_IR_subwin);
                        iPlayState = 0;
                        break;
                    case 0:
                        StartPaly(bPaly);
                        break;
                    case 1:
                        fm.proFunction.SetVideoPaly(UC_IR_subwin);
                        iPlayState = 0;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                StartPaly(bPaly);
            }
        }
        /// <summary>
        /// false pauses the channel and shows the play icon with text L05020; true starts it and
        /// shows the pause icon with text L05021.
        /// </summary>
        public void StartPaly(bool paly)
        {
            if (paly == false)
            {
                FrameWork.FrameWork.MediaChannelPause(UC_IR_subwin.dcl.channel_Id);
                toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.paly;
                toolStripButton_paly_L05020.Text = fm.languageFun.GetFormText("L05020");

            }
            else
            {

                FrameWork.FrameWork.MediaChannelPlay(UC_IR_subwin.dcl.channel_Id);
                toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.pause;
                toolStripButton_paly_L05020.Text = fm.languageFun.GetFormText("L05021");
            }
            // The tooltip is copied here, before IsPaly is assigned, so the setter's later write
            // to Text does not reach the tooltip.
            toolStripButton_paly_L05020.ToolTipText = toolStripButton_paly_L05020.Text;

            IsPaly = paly;
        }
        /// <summary>
        /// 快退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_FastBack_L0504_MouseUp(object sender, MouseEventArgs e)
        {
            // If isFastBack is still set, the timer has not fired, so the press was short: step
            // one frame back and pause. From value 37 this goes to 36; at value 1 it goes to frame
            // 1 without pausing.
            this.toolStripButton_FastBack_L0504.Image = global::MileRex.Properties.Resources.FastBack2;
            if (isFastBack == true)
            {
                if (trackBarVideo_L0499.Value > 1)
                {
                    FrameWork.FrameWork.MediaChannelGoTo(UC_IR_subwin.dcl.channel_Id, trackBarVideo_L0499.Value - 1);                    
                    StartPaly(false);
                }
                else
                {
                    FrameWork.FrameWork.MediaChannelGoTo(UC_IR_subwin.dcl.channel_Id, 1);
                }
            }
            // Cleared and stopped in every case, so a later tick cannot start fast playback after
            // release.
            isFastBack = false;
            timer_Fast.Stop();
        }
        /// <summary>
        /// 重复播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_repeat_L05071_Click(object sender, EventArgs e)
        {
            // Toggles loop mode and sends the new value to FrameWork for this channel.
            this.BLoop = !this.BLoop;
            FrameWork.FrameWork.MediaChannelSetLoop(UC_IR_subwin.dcl.channel_Id, BLoop);
            if (this.BLoop)
            {
                
                this.toolStripButton_repeat_L05071.Text = fm.languageFun.GetFormText("L05071");
            }
            else
            {
                this.toolStripButton_repeat_L05071.Text = fm.languageFun.GetFormText("L05070");
            }
        }
        /// <summary>
        /// The pressed image shows the current loop mode: Loop when looping, Step otherwise.
        /// </summary>
        private void toolStripButton_repeat_L05071_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.BLoop)
            {
                this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Loop;
            }
            else
            {
                this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Step;
            }
        }

        /// <summary>
        /// Pauses first, then jumps the channel to its first frame.
        /// </summary>
        private void toolStripButton_start_L0503_Click(object sender, EventArgs e)
        {
            StartPaly(false);
            FrameWork.FrameWork.MediaChannelGoToBegin(UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// Each button cycles through three images: the unsuffixed one on press, suffix 2 on hover
        /// and on release, and suffix 1 at rest.
        /// </summary>
        private void toolStripButton_start_L0503_MouseDown(object sender, MouseEventArgs e)
        {
            this.toolStripButton_start_L0503.Image = global::MileRex.Properties.Resources.start;
        }

        private void toolStripButton_start_L0503_MouseEnter(object sender, EventArgs e)
        {
            this.toolStripButton_start_L0503.Image = global::MileRex.Properties.Resources.start2;
        }

        private void toolStripButton_start_L0503_MouseLeave(object sender, EventArgs e)
        {
            this.toolStripButton_start_L0503.Image = global::MileRex.Properties.Resources.start1;
        }

        private void toolStripButton_start_L0503_MouseUp(object sender, MouseEventArgs e)
        {
            this.toolStripButton_start_L0503.Image = global::MileRex.Properties.Resources.start2;
        }

        /// <summary>
        /// Arms the fast-back gesture. timer_Fast fires after 2000 ms unless MouseUp stops it
        /// first.
        /// </summary>
        private void toolStripButton_FastBack_L0504_MouseDown(object sender, MouseEventArgs e)
        {
            this.toolStripButton_FastBack_L0504.Image = global::MileRex.Properties.Resources.FastBack;
            isFastBack = true;
            timer_Fast.Start();
        }

        private void toolStripButton_FastBack_L0504_MouseEnter(object sender, EventArgs e)
        {
            this.toolStripButton_FastBack_L0504.Image = global::MileRex.Properties.Resources.FastBack2;
        }

        private void toolStripButton_FastBack_L0504_MouseLeave(object sender, EventArgs e)
        {
            this.toolStripButton_FastBack_L0504.Image = global::MileRex.Properties.Resources.FastBack1;
        }

        /// <summary>
        /// The hover image follows the play state: the play icon while paused, the pause icon while
        /// playing.
        /// </summary>
        private void toolStripButton_paly_L05020_MouseEnter(object sender, EventArgs e)
        {

            if (IsPaly == false)
            {
                this.toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.paly2;
            }
            else
            {
                this.toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.pause2;
            }
        }

        private void toolStripButton_paly_L05020_MouseLeave(object sender, EventArgs e)
        {
            if (IsPaly == false)
            {
                this.toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.paly1;
            }
            else
            {
                this.toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.pause1;
            }
        }

        /// <summary>
        /// Also refreshes the tooltip with L05020 or L05021 for the current state.
        /// </summary>
        private void toolStripButton_paly_L05020_MouseUp(object sender, MouseEventArgs e)
        {
            if (IsPaly == false)
            {
                this.toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.paly2;
                this.toolStripButton_paly_L05020.ToolTipText = fm.languageFun.GetFormText("L05020");
            }
            else
            {
                this.toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.pause2;
                this.toolStripButton_paly_L05020.ToolTipText = fm.languageFun.GetFormText("L05021");
            }
        }

        /// <summary>
        /// Arms the fast-forward gesture on the same shared timer as fast back.
        /// </summary>
        private void toolStripButton_FastForward_L0505_MouseDown(object sender, MouseEventArgs e)
        {
            this.toolStripButton_FastForward_L0505.Image = global::MileRex.Properties.Resources.FastForward;
            isFastForward = true;
            timer_Fast.Start();
        }

        private void toolStripButton_FastForward_L0505_MouseEnter(object sender, EventArgs e)
        {
            this.toolStripButton_FastForward_L0505.Image = global::MileRex.Properties.Resources.FastForward2;
        }

        private void toolStripButton_FastForward_L0505_MouseLeave(object sender, EventArgs e)
        {
            this.toolStripButton_FastForward_L0505.Image = global::MileRex.Properties.Resources.FastForward1;
        }

        /// <summary>
        /// A short press steps one frame forward and pauses. At the last frame, for example value
        /// 250 of 250, it goes to frame 250 without pausing.
        /// </summary>
        private void toolStripButton_FastForward_L0505_MouseUp(object sender, MouseEventArgs e)
        {
            this.toolStripButton_FastForward_L0505.Image = global::MileRex.Properties.Resources.FastForward1;
            if (isFastForward == true)
            {
                if (trackBarVideo_L0499.Value < trackBarVideo_L0499.Maximum)
                {
                    FrameWork.FrameWork.MediaChannelGoTo(UC_IR_subwin.dcl.channel_Id, trackBarVideo_L0499.Value + 1);
                    StartPaly(false);

                }
                else
                {
                    FrameWork.FrameWork.MediaChannelGoTo(UC_IR_subwin.dcl.channel_Id, trackBarVideo_L0499.Maximum);
                }
            }
            isFastForward = false;
            timer_Fast.Stop();
        }

        /// <summary>
        /// Clears the play flag and its text, then jumps the channel to its last frame.
        /// </summary>
        private void toolStripButton_end_L0506_Click(object sender, EventArgs e)
        {
            IsPaly = false;
            FrameWork.FrameWork.MediaChannelGoToEnd(UC_IR_subwin.dcl.channel_Id);
        }

        private void toolStripButton_end_L0506_MouseDown(object sender, MouseEventArgs e)
        {
            this.toolStripButton_end_L0506.Image = global::MileRex.Properties.Resources.end;
        }

        private void toolStripButton_end_L0506_MouseEnter(object sender, EventArgs e)
        {
            this.toolStripButton_end_L0506.Image = global::MileRex.Properties.Resources.end2;
        }

        private void toolStripButton_end_L0506_MouseLeave(object sender, EventArgs e)
        {
            this.toolStripButton_end_L0506.Image = global::MileRex.Properties.Resources.end1;
        }

        private void toolStripButton_end_L0506_MouseUp(object sender, MouseEventArgs e)
        {
            this.toolStripButton_end_L0506.Image = global::MileRex.Properties.Resources.end2;
        }

        /// <summary>
        /// Hover and release images depend on the loop mode, as in the MouseDown handler.
        /// </summary>
        private void toolStripButton_repeat_L05071_MouseEnter(object sender, EventArgs e)
        {
            if (this.BLoop == true)
            {
                this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Loop1;
            }
            else
            {
                this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Step1;
            }
        }

        private void toolStripButton_repeat_L05071_MouseLeave(object sender, EventArgs e)
        {
            if (this.BLoop == true)
            {
                this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Loop;
            }
            else
            {
                this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Step;
            }
        }

        private void toolStripButton_repeat_L05071_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.BLoop == true)
            {
                this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Loop1;
            }
            else
            {
                this.toolStripButton_repeat_L05071.Image = global::MileRex.Properties.Resources.Step1;
            }
        }

        /// <summary>
        /// The snapshot button uses the same press, hover and rest image pattern.
        /// </summary>
        private void toolStripButton_snap_L0160_MouseDown(object sender, MouseEventArgs e)
        {
            this.toolStripButton_snap_L0160.Image = global::MileRex.Properties.Resources.VideoSnape;
        }

        private void toolStripButton_snap_L0160_MouseEnter(object sender, EventArgs e)
        {
            this.toolStripButton_snap_L0160.Image = global::MileRex.Properties.Resources.VideoSnape2;
        }

        private void toolStripButton_snap_L0160_MouseLeave(object sender, EventArgs e)
        {
            this.toolStripButton_snap_L0160.Image = global::MileRex.Properties.Resources.VideoSnape1;
        }

        private void toolStripButton_snap_L0160_MouseUp(object sender, MouseEventArgs e)
        {
            this.toolStripButton_snap_L0160.Image = global::MileRex.Properties.Resources.VideoSnape2;
        }
        #endregion
        /// <summary>
        /// 处理窗口消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Channel messages are handled only while checkChannelDispose reports the channel as
            // alive. base.WndProc runs afterwards unless the limit check below returns early.
            if (fm.aFunction.checkChannelDispose(fAnalysis) == false)//判断通道是否被释放
            {
                switch (m.Msg)
                {
                    // For this message, LParam carries the frame number the channel has reached.
                    case 1185:
                        {
                            // Limit check. For IDE_D, NET and USB channels the limit is iLimit
                            // frames per unit of the speed value, so iLimit 60 at 25 F/s stops at
                            // frame 1500; folder channels compare iLimit directly. On reaching it,
                            // the form closes, a message shows and base.WndProc is skipped.
                            if (fm.setEdition.IsTest(false) == true)
                            {
                                bool isTest = false;
                                switch (UC_IR_subwin.dcl.channelMode)
                                {
                                    case ChannelMode.S_AD_From_IDE_D:
                                    case ChannelMode.S_AD_From_NET:
                                    case ChannelMode.S_AD_From_USB:
                                        if (fm.dfm.dic_versionInfo["fm_REC"].iLimit * com_UpDown_speed.Value <= (int)m.LParam)
                                        {
                                            isTest = true;
                                        }
                                        break;
                                    case ChannelMode.S_AD_From_Folder:
                                        if ((int)m.LParam >= fm.dfm.dic_versionInfo["fm_REC"].iLimit)
                                        {
                                            isTest = true;
                                        }
                                        break;
                                }
                                if (isTest == true)
                                {
                                    UC_IR_subwin.fAnalysis.closeForm(System.Windows.Forms.CloseReason.UserClosing);
                                    System.Windows.Forms.MessageBox.Show(fm.languageFun.GetCodeText("M011"));
                                    return;
                                }
                            }
                            // Out-of-range frame numbers leave the slider where it is, but the
                            // label and details are refreshed anyway.
                            if ((int)m.LParam >= trackBarVideo_L0499.Minimum && (int)m.LParam <= trackBarVideo_L0499.Maximum)
                            {
                                trackBarVideo_L0499.Value = (int)m.LParam;
                            }
                            updateFrameIndex();
                            // All three label modes share one check: in a frame-type play set,
                            // reaching endFrame pauses playback and sets state 1, so the next play
                            // press applies the set again.
                            switch ((ShowFrameInfo)showInfo)
                            {
                                case ShowFrameInfo.FrameCount:
                                    {
                                        if ((int)m.LParam >= UC_C_subwin.UC_IR_subwin.dcl.data_PalySet.endFrame && UC_C_subwin.UC_IR_subwin.dcl.data_PalySet.bIsPlaySetFlag == true && UC_C_subwin.UC_IR_subwin.dcl.data_PalySet.playType == PlayType.Frame)
                                        {
                                            StartPaly(false);
                                            iPlayState = 1;
                                        }
                                        break;
                                    }
                                case ShowFrameInfo.Time_Relative:
                                    {
                                        goto case ShowFrameInfo.FrameCount;
                                    }
                                case ShowFrameInfo.Time_Absolute:
                                    {
                                        goto case ShowFrameInfo.FrameCount;
                                    }
                                default:
                                    break;
                            }
                            //更新采集数据
                            fAnalysis.UC_listView_details.operateDetails.UpDataDetailsListView(fAnalysis);
                            // Refreshes the details list, passes it the new frame number, then
                            // updates the description for the IR subwindow.
                            fAnalysis.UC_listView_details.operateDetails.UpFrom_IDE_D((int)m.LParam);
                            fm.proFunction.upDataDescription(UC_IR_subwin);
                            break;
                        }
                    // Message 1187 sets the details recording flag to 1, and message 1184 clears
                    // it to 0.
                    case 1187:
                        {
                            fAnalysis.UC_listView_details.operateDetails.upDataRecording_Flag(1);
                            break;
                        }
                    case 1184:
                        {
                            fAnalysis.UC_listView_details.operateDetails.upDataRecording_Flag(0);
                            break;
                        }
                    case 1186:
                        {
                            break;
                        }
                    // Re-enables this control and asks FrameWork to redraw the channel.
                    case 1328:
                        {
                            this.Enabled = true;
                            MileRex.FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
                            break;
                        }
                }
            }
            // Every message, handled or not, is passed on to the base control.
            base.WndProc(ref m);
        }

        /// <summary>
        /// 更新帧索引
        /// </summary>
        public void updateFrameIndex()
        {
            // Maximum is refreshed from the stream's frame count on every call once that count
            // reaches Minimum, so the slider follows a file whose frame count grows.
            if (UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount >= trackBarVideo_L0499.Minimum)
            {
                trackBarVideo_L0499.Maximum = UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount;//通过视频流改变帧索引
            }

            // Mode FrameCount shows "value - maximum", for example "37 - 250". Time_Absolute shows
            // the current frame's file time as HH:mm:ss fff and leaves the label as it was if
            // FrameWork reports failure. Time_Relative changes the label only for the two IDE_D
            // modes.
            switch ((ShowFrameInfo)showInfo)
            {
                case ShowFrameInfo.FrameCount:
                    {
                        label_frameIndex.Text = trackBarVideo_L0499.Value + " - " + trackBarVideo_L0499.Maximum.ToString();
                        break;
                    }
                case ShowFrameInfo.Time_Absolute:
                    {
                        long time = 0;
                        bool rst = FrameWork.FrameWork.MediaChannelGetCurFrameTime(UC_IR_subwin.dcl.channel_Id, ref time);

                        if (rst == true)
                        {
                            label_frameIndex.Text = AnalysisFunction.GetFileTime(time).ToString("HH:mm:ss fff");
                        }
                        break;
                    }
                case ShowFrameInfo.Time_Relative:
                    {
                        switch (UC_IR_subwin.dcl.channelMode)
                        {
                            case ChannelMode.S_AD_From_IDE_D:
                            case ChannelMode.D_From_IDE_D:
                                {
                                    int fileTotalTime;//文件总时间
                                    int fileNowTime;//视频当前时间
                                    // With 250 frames at 25 fps and the slider at 37, the total is
                                    // 10 s and the position is 1 s, so the label reads "0:1/0:10";
                                    // seconds are not zero-padded.
                                    fileTotalTime = (int)(UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount / UC_IR_subwin.dcl.get_S_AD_From_IDE_D.fps);
                                    fileNowTime = (int)(trackBarVideo_L0499.Value / UC_IR_subwin.dcl.get_S_AD_From_IDE_D.fps);
                                    
                                    int index = fileNowTime / 60 ;
                                    string nowTime = index.ToString() + ":" + (fileNowTime % 60).ToString(); index = fileTotalTime / 60;//当前时间
                                    string TotalTime = index.ToString() + ":" + (fileTotalTime % 60).ToString();//文件总时间
                                    curTime = nowTime + "/" + TotalTime;
                                    label_frameIndex.Text = curTime;
                                    break;
                                }
                        }
                        break;
                    }
            }

            //播放完毕
            bool pre_next = true;
            // At the last frame, loop mode keeps the play state and shows the pause icon;
            // otherwise playback is marked stopped and both fast buttons are unchecked. Forward
            // and last-frame are disabled there.
            if (trackBarVideo_L0499.Maximum == trackBarVideo_L0499.Value)
            {
                if (BLoop)
                {
                    IsPaly = true;
                    toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.pause1;
                }
                else
                {
                    IsPaly = false;
                    this.toolStripButton_FastBack_L0504.CheckState = CheckState.Unchecked;
                    this.toolStripButton_FastForward_L0505.CheckState = CheckState.Unchecked;
                    toolStripButton_paly_L05020.Image = global::MileRex.Properties.Resources.paly1;
                }
                pre_next = false;
            }
            else
            {
                pre_next = true;
            }
            this.toolStripButton_FastForward_L0505.Enabled = this.toolStripButton_end_L0506.Enabled = pre_next;
            // The back and first-frame buttons are disabled only while the slider is at frame 1.
            this.toolStripButton_FastBack_L0504.Enabled = this.toolStripButton_start_L0503.Enabled = !(trackBarVideo_L0499.Value == 1);
        }

        /// <summary>
        /// Sends the new speed to FrameWork as frames per second and stores it in the play-set
        /// data. It does nothing once the channel is disposed.
        /// </summary>
        private void numericUpDown_speed_ValueChanged(object sender, EventArgs e)
        {
            if (fm.aFunction.checkChannelDispose(fAnalysis) == true)//判断通道是否被释放
            {
                return;
            }
            FrameWork.FrameWork.MediaChannelSetFPS(UC_IR_subwin.dcl.channel_Id, (double)this.com_UpDown_speed.Value);
            UC_IR_subwin.dcl.data_PalySet.frame = (double)this.com_UpDown_speed.Value;
        }

        /// <summary>
        /// When the edition check for snapshots returns true, the handler returns without taking a
        /// snapshot.
        /// </summary>
        private void toolStripButton_snap_L0160_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTest("fm_file_snape", true) == true)
                return;
            fm.proFunction.SnapeChannel(UC_IR_subwin);
        }

        /// <summary>
        /// 快进快退
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Fast_Tick(object sender, EventArgs e)
        {
            // Runs only if the button is still held 2000 ms after MouseDown. It starts the
            // channel, moves it backward with step 4, clears the flag so MouseUp skips its
            // one-frame step, and marks the state as playing.
            if (isFastBack == true)
            {
                FrameWork.FrameWork.MediaChannelPlay(UC_IR_subwin.dcl.channel_Id);
                FrameWork.FrameWork.MediaChannelBackward(UC_IR_subwin.dcl.channel_Id, 4);
                isFastBack = false;
                timer_Fast.Stop();
                IsPaly = true;
            }
            // The same steps in the forward direction for a held fast-forward button.
            if (isFastForward == true)
            {

                FrameWork.FrameWork.MediaChannelPlay(UC_IR_subwin.dcl.channel_Id);
                FrameWork.FrameWork.MediaChannelForward(UC_IR_subwin.dcl.channel_Id, 4);
                isFastForward = false;
                timer_Fast.Stop();
                IsPaly = true;
            }
        }

        /// <summary>
        /// Opens the video settings dialog for this IR subwindow modally.
        /// </summary>
        private void toolStripButton_setting_L0509_Click(object sender, EventArgs e)
        {
            FormVideoSet fvs = new FormVideoSet(UC_IR_subwin);
            fvs.ShowDialog();
        }
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void label_frameIndex_Click(object sender, EventArgs e)
        {
            // Advances the label mode, then redraws the label at once instead of waiting for the
            // next frame message.
            checkShowInfo();
            updateFrameIndex();
        }
        /// <summary>
        /// 检查显示信息
        /// </summary>
        /// <returns></returns>
        public bool checkShowInfo()
        {
            // Cycles 0, 1, 2 and back to 0. Folder channels stay in their current mode, and the
            // method returns true in every case.
            if (UC_IR_subwin.dcl.channelMode != ChannelMode.S_AD_From_Folder)
            {
                showInfo++;
                if (showInfo == 3)
                {
                    showInfo = 0;
                }
            }
            return true;
        }
        /// <summary>
        /// 视频进视停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBarVideo_L0499_Scroll(object sender, ScrollEventArgs e)
        {
            // A drag or click on the slider seeks the channel to the slider's value, refreshes the
            // label and pauses if the channel was playing.
            FrameWork.FrameWork.MediaChannelGoTo(UC_IR_subwin.dcl.channel_Id, (sender as MB.Controls.ColorSlider).Value);
            updateFrameIndex();
            if (IsPaly == true)
            {
                StartPaly(false);
            }
        }

        private void trackBarVideo_L0499_ValueChanged(object sender, EventArgs e)
        {
        }

        private void toolStripButton_FastBack_L0504_Click(object sender, EventArgs e)
        {

        }
    }
}
