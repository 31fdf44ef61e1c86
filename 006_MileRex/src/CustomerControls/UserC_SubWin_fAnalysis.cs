/*
 * A WinForms user control that gives an analysis form one docked drawing panel and passes that
 * panel's mouse and paint events to the form's shared objects. The constructor copies the analysis
 * form's graph data (dg), drawing helper (dwg), main form (fm) and channel settings (dcl) once, so
 * the form must set them first. Mouse events go to dwg together with the main form's dcl and the
 * form's dg. Entering the panel turns the main form's current tool selection into dg.chartID.
 * Painting and CCD overlay changes go through LanlaBex calls keyed by the form's formIndex.
 */
using System;
using MileRex.Data;
using MileRex.Business;
using MileRex.DataAccess;
using System.Windows.Forms;
using System.Drawing;
using MileRex.FrameWork;
using System.Drawing.Drawing2D;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.CustomerControls
{
    public class UserC_SubWin_fAnalysis : UserControl
    {
        #region 类变量
        private FormMain fm;
        private FormAnalysis fAnalysis;
        public DataChannel dcl;
        public DataGraph dg;
        public DrawGraph dwg;
        public ChannelInit channelInit;
        public ChannelInit_IDE channelInit_IDE;
        public ChannelInit_USB channelInit_USB;
        public ChannelInit_NET channelInit_NET;
        public FormCCDPLAY fCCDPlay;
        public Graphics gp;    //窗体Graphics
        /// <summary>
        /// Set to the press position on every mouse down.
        /// </summary>
        int lastX = 0;    //记录最后位置
        int lastY = 0;
        private System.ComponentModel.IContainer components;
        public BackGroundPanel panel_subwin;
        public ProgressBar progressBar_record;
        #endregion
        #region 构造函数
        /// <summary>
        /// InitializeComponent must run first because it creates panel_subwin; setting _fAnalysis
        /// or calling CreateGraphics before it would find the panel null.
        /// </summary>
        public UserC_SubWin_fAnalysis(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;//引用
            this.dg = fAnalysis.dg;
            this.dwg = fAnalysis.dwg;
            this.fm = fAnalysis.fm;
            this.dcl = fAnalysis.dcl;
            this.panel_subwin._fAnalysis = fAnalysis;
            this.gp = this.panel_subwin.CreateGraphics();//获取Graphics;
            this.Parent = fAnalysis;
            panel_subwin.CreateGraphics().InterpolationMode = InterpolationMode.HighQualityBicubic;
        }

        #endregion
        #region 方法
        /// <summary>
        /// Picks a channel initializer from dcl.playMode. Modes 3 and 4 both use the NET
        /// initializer, and modes 1, 3 and 4 also load record data through DataXML. Any playMode
        /// not listed leaves channelInit as it was.
        /// </summary>
        public void creatChannel()
        {
            DataXML dx=new DataXML(fm);
            switch (dcl.playMode)
            {
                case 2:
                    channelInit = new ChannelInit_IDE();
                    break;
                case 1:
                    channelInit =new ChannelInit_USB();
                    dx.initRecordData(fAnalysis);
                    break;
                case 3:
                    channelInit = new ChannelInit_NET();
                    dx.initRecordData(fAnalysis);
                    break;
                case 4:
                    channelInit = new ChannelInit_NET();
                    dx.initRecordData(fAnalysis);
                    break;
                case 11:
                    channelInit = new ChannelInit_MELVIRIX();
                    break;
                case 5:
                    channelInit = new ChannelInit_IDE();
                    break;
                case 6:
                    channelInit = new ChannelInit_MERGE();
                    break;
            }
            // All four references are assigned before creatChannel so that the initializer works
            // on this form's channel objects.
            channelInit.dcl = this.dcl;
            channelInit.dcn = fAnalysis.dcn;
            channelInit.ca = fAnalysis.ca;//将ChannelArgs类传到channelInit类
            channelInit.fAnalysis = fAnalysis;
            channelInit.creatChannel();
        }
        #endregion
        #region 事件
        private void panel_subwin_MouseClick(object sender, MouseEventArgs e)
        {
            fAnalysis.dwg.mouseClickTest(e, fm.dcl, fAnalysis.dg);  //鼠标左键被单击时
            // Moves focus to this control after each click.
            this.Focus();//将焦点移动到用户控件
        }
        private void panel_subwin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.dwg.mouseDoubleClickTest(fm.dcl, fAnalysis.dg);  //鼠标左键被双击时
        }

        /// <summary>
        /// A right press first clears the selected tool button and merged-data mode, then runs the
        /// move handling at the press point. After that, mouseDownTest runs for every button.
        /// </summary>
        private void panel_subwin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)  //当鼠标右键被按下时，执行
            {
                fm.aFunction.clearSelectButtonState(fAnalysis);
                fm.dfm.IsMergeData = false;
                this.dwg.mouseMoveTest(fAnalysis.gp, e, fm.dcl, fAnalysis.dg);//在鼠标移动时显示坐标
                this.panel_subwin_MouseMove(sender, e);
            }
            this.dwg.mouseDownTest(e, fm.dcl, fAnalysis.dg);//鼠标左键被按下时
            this.lastX = e.X;
            this.lastY = e.Y;
            // In report mode, a press also raises this analysis form to the top and runs its
            // activation handler by hand.
            if (fm.IsReport)
            {
                fAnalysis.aFunction.SetMeTop(fAnalysis);
                fAnalysis.FormAnalysis_Activated(fAnalysis, null);
            }

        }

        /// <summary>
        /// Shows or hides point coordinates and cursor temperature according to dcl. It then copies
        /// the current tool into chartID. For example, currentSelect 3 sets chartID 3 and marks
        /// that button as selected.
        /// </summary>
        private void panel_subwin_MouseEnter(object sender, EventArgs e)
        {
            LanlaBex.IsVisibleIrPointPos(fAnalysis.formIndex, dcl.showPointCoordinate);
            LanlaBex.SetIRCrossTempFlag(fAnalysis.formIndex, dcl.showCursorTemp);
            switch (fm.dfm.currentSelect)
            {
                // Case 0 sets chartID 240 and clears pointIndex to -1 but, unlike the other cases,
                // does not mark a button. Values not listed leave chartID unchanged.
                case 0:
                    dg.chartID = (Graphic)240;//归纳背景放大
                    dg.pointIndex = -1;
                    break;
                case 2:
                    dg.chartID = (Graphic)2;//鉴标曲线缩放
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 3:
                    dg.chartID = (Graphic)3;//图像放大操作
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 4:
                    dg.chartID = (Graphic)4;//色标拉伸操作
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 5:
                    dg.chartID = (Graphic)5;//伪彩图横坐标放大操作
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 128:
                    dg.chartID = (Graphic)128;//等值图
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 129:
                    dg.chartID = (Graphic)129;//发射率图
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 1:
                    dg.chartID = (Graphic)1;//帧前后图片确认操作
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 6:
                    dg.chartID = (Graphic)6;//去除毛刺操作
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 133:
                    // Case 133 sets chartID back to 0 through fAnalysis.dg.
                    fAnalysis.dg.chartID = 0;//去除放大操作
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 241:
                    dg.chartID = (Graphic)241;//美化区域放大
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                case 240:
                    dg.chartID = (Graphic)240;//归纳背景放大
                    fm.aFunction.setSelectedButton(dg.chartID, fAnalysis);
                    break;
                default:
                    break;
            }
            dcl.getPointTempFlag = true;
        }
        /// <summary>
        /// Reverses MouseEnter: clears the point-temperature flag, resets the cursor, hides the
        /// cross and point overlays, and empties status panel 1.
        /// </summary>
        private void panel_subwin_MouseLeave(object sender, EventArgs e)
        {
            fm.dfm.getPointTempFlag=false;
            fm.Cursor = Cursors.Default;
            LanlaBex.SetIRCrossTempFlag(fAnalysis.formIndex, false);
            LanlaBex.IsVisibleIrPointPos(fAnalysis.formIndex, false);
            fm.statusBar_clew.Panels[1].Text = "";
        }

        /// <summary>
        /// Coordinate and point-data display run on every move, before any early return.
        /// </summary>
        private void panel_subwin_MouseMove(object sender, MouseEventArgs e)
        {
            fm.dfm.getPointTempFlag = true;
            fm.dfm.IsMergeData = false;
            fAnalysis.dwg.mouseMoveTest(fAnalysis.gp, e, fm.dcl, fAnalysis.dg);//在鼠标移动时显示坐标

            fAnalysis.dwg.showPointTemp(fAnalysis, e);//显示曲线上某点的数据

            // Overlay dragging is skipped while both the current and the last selection are
            // non-zero, so it only runs when one of them is 0.
            if ((fm.dfm.currentSelect != 0) && (fm.dfm.lastSelect != 0))
            {
                return;
            }
            if (this.fAnalysis.fCCDPlay != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (fAnalysis.dcl.overLayFlag == true && fAnalysis.dcl.overLayType == 5)  //叠加显示，且叠加CCD
                    {
                        // The overlay rectangle spans the form location plus the image size. For
                        // example, location (100,50) with a 320x240 image gives
                        // (100,50)-(420,290).
                        LanlaBex.OverLay_MelviRix_adjust_Rect(fAnalysis.formIndex, fCCDPlay.formIndex, 5, fAnalysis.Location.X, fAnalysis.Location.Y,
                            fAnalysis.Location.X + fAnalysis.dcl.imageWidth, fAnalysis.Location.Y + fAnalysis.dcl.imageHeight);
                        LanlaBex.NeedPaint(fAnalysis.formIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Releasing the right button resets chartOperation to 0 before mouseUpTest reads the graph
        /// state.
        /// </summary>
        private void panel_subwin_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                fAnalysis.dg.chartOperation = 0;//放大操作或缩小操作
            }
            fAnalysis.dwg.mouseUpTest(e, fm.dcl, fAnalysis.dg);//鼠标左键被抬起时
        }
        #endregion

        /// <summary>
        /// Redrawing is left to LanlaBex for this form index, and e.Graphics is not used.
        /// </summary>
        private void panel_subwin_Paint(object sender, PaintEventArgs e)
        {
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the 320x240 control and holds a hidden 10-pixel progress bar docked at
        /// its bottom. All panel mouse and paint handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_subwin = new BackGroundPanel();
            this.progressBar_record = new ProgressBar();
            this.panel_subwin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_subwin
            // 
            this.panel_subwin._fAnalysis = null;
            this.panel_subwin.BackColor = SystemColors.ControlText;
            this.panel_subwin.Controls.Add(this.progressBar_record);
            this.panel_subwin.Dock = DockStyle.Fill;
            this.panel_subwin.Location = new Point(0, 0);
            this.panel_subwin.Name = "panel_subwin";
            this.panel_subwin.Size = new Size(320, 240);
            this.panel_subwin.TabIndex = 0;
            this.panel_subwin.MouseLeave += new EventHandler(this.panel_subwin_MouseLeave);
            this.panel_subwin.Paint += new PaintEventHandler(this.panel_subwin_Paint);
            this.panel_subwin.MouseMove += new MouseEventHandler(this.panel_subwin_MouseMove);
            this.panel_subwin.MouseDoubleClick += new MouseEventHandler(this.panel_subwin_MouseDoubleClick);
            this.panel_subwin.MouseClick += new MouseEventHandler(this.panel_subwin_MouseClick);
            this.panel_subwin.MouseDown += new MouseEventHandler(this.panel_subwin_MouseDown);
            this.panel_subwin.MouseUp += new MouseEventHandler(this.panel_subwin_MouseUp);
            this.panel_subwin.MouseEnter += new EventHandler(this.panel_subwin_MouseEnter);
            // 
            // progressBar_record
            // 
            this.progressBar_record.Dock = DockStyle.Bottom;
            this.progressBar_record.Location = new Point(0, 230);
            this.progressBar_record.Name = "progressBar_record";
            this.progressBar_record.Size = new Size(320, 10);
            this.progressBar_record.TabIndex = 7;
            this.progressBar_record.Visible = false;
            // 
            // UserC_SubWin_fAnalysis
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel_subwin);
            this.Name = "PanelSubWin";
            this.Size = new Size(320, 240);
            this.panel_subwin.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
