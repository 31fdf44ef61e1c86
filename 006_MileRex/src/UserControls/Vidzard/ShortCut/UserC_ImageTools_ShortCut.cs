/*
 * A vertical toolbar of picture-box buttons that selects measurement shapes and runs one-shot
 * actions on the infrared sub-window of the current analysis object. Assigning fm drives setup: it
 * builds the tooltip and its localized text, subscribes to channel initialization and to language
 * changes, and rotates the hide image. Every tool handler first checks that the analysis window is
 * not disposed and that the channel is not fusing, then calls into fm's aFunction or proFunction.
 * MouseDown sinks a button's border and MouseUp raises it again, while shape buttons keep their
 * look through setSelectGraphicButtonState.
 */
namespace MileRex.UserControls.Vidzard.ShortCut
{
  using MileRex;
  using MileRex.FrameWork;
  using MileRex.Business;
  using MileRex.Data;
  using MileRex.Language;
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;

  public class UserC_ImageTools_ShortCut : UserControl
  {
      /// <summary>
      /// Backing field for fm; null until assigned, and the handlers below read fm without a null
      /// test, so it must be set before any button is used.
      /// </summary>
      private FormMain _fm;
      /// <summary>
      /// Multicast delegate behind EventImageTollsWChanged; only pictureBox_Hide_Click invokes it.
      /// </summary>
      private DelegateImageToolsWChanged cf;
      /// <summary>
      /// Value sent to subscribers on the next hide click; it starts false and flips after each
      /// raise, so clicks send false, true, false, and so on.
      /// </summary>
      private bool flag;
      private IContainer components;
      private Label label_spot_L20011;
      private Label label_crsourTemp_L20010;
      private Label label_minPoint_L0397;
      private Label label_maxTemp_L08301;
      private Label label_erase_L0059;
      private Label label6_L0135;
      private Label label_tempDiff_L20009;
      private Label label_rectangle_L20008;
      private Label label_circle_L0140;
      private Label label_line_L0138;
      private Label label_point_L0137;
      private PictureBox pictureBox_cursorPoint_L0163;
      private PictureBox pictureBox_Erase_L20019;
      private PictureBox pictureBox_Rectangle_L0139;
      private PictureBox pictureBox_Circle_L0140;
      private PictureBox pictureBox_spot_L20011;
      private PictureBox pictureBox_minPoint_L10458;
      private PictureBox pictureBox5;
      private PictureBox pictureBox_maxPoint_L10457;
      private PictureBox pictureBox_Line_L0138;
      private PictureBox pictureBox_tempDIff_L20009;
      private PictureBox pictureBox_point_L0137;
      private PictureBox pictureBox_separator;
      public PictureBox pictureBox_Hide;
      private ToolTip toolTip_tools;
      private PictureBox pictureBox_vedio_L0159;
      private PictureBox pictureBox_copyto_L00771;
      private PictureBox pictureBox3;
      /// <summary>
      /// Static, so it is shared by every instance; the constructor reads it, so a change only
      /// affects controls built afterwards.
      /// </summary>
      public static int W_Control = 70;
      public static int W_Lable = 42;

      public UserC_ImageTools_ShortCut()
      {
          this.InitializeComponent();
          // Runs after InitializeComponent so this width replaces the designer size.
          this.Width = W_Control;
      }

      public event DelegateImageToolsWChanged EventImageTollsWChanged
      {
          // Synchronized locks the instance, so concurrent subscribe and unsubscribe calls cannot
          // lose a handler from cf.
          [MethodImpl(MethodImplOptions.Synchronized)]
          add
          {
              this.cf += value;
          }
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove
          {
              this.cf -= value;
          }
      }

      /// <summary>
      /// Returns true and shows message M071 only when the sub-window's channel is in one of the
      /// two merge modes with flagFusing set. A disposed analysis window or any other mode gives
      /// false, and callers run a tool only on false.
      /// </summary>
      public bool checkFuseState()
      {
          if (this.fm.aFunction.checkfAnalysisIsDispose(this.fm.dfm.curObject.fAnalysis))
          {
              return false;
          }
          DataChannel dcl = this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;
          bool isFusing = false;
          switch (dcl.channelMode)
          {
              case ChannelMode.S_AD_MergeIR_From_IDE_S:
              case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                  if (dcl.flagFusing)
                  {
                      isFusing = true;
                      MessageBox.Show(this.fm.languageFun.GetCodeText("M071"));
                  }
                  break;
          }
          return isFusing;
      }

      /// <summary>
      /// Replaces the ToolTip made in InitializeComponent with one outside the components
      /// container; 0x61a8 is 25000 ms of display time. setToolStriptext reads fm.languageFun, so
      /// fm must already be set.
      /// </summary>
      public void dataAssign()
      {
          this.toolTip_tools = new ToolTip();
          this.toolTip_tools.AutoPopDelay = 0x61a8;
          this.toolTip_tools.AutomaticDelay = 500;
          this.toolTip_tools.InitialDelay = 500;
          this.toolTip_tools.ReshowDelay = 100;
          this.setToolStriptext();
      }

      protected override void Dispose(bool disposing)
      {
          if (disposing && (this.components != null))
          {
              this.components.Dispose();
          }
          base.Dispose(disposing);
      }

      public void initDataObject()
      {
          this.dataAssign();
      }

      /// <summary>
      /// Runs on every non-null assignment of fm, and each run adds another handler and rotates the
      /// hide image again.
      /// </summary>
      public void initEvent()
      {
          this.fm.operateVizardFun.EventChannelInit += new OperateVizardFunction.DelegateChannelInit(this.operateVizardFun_EventChannelInit);
          Image backgroundImage = this.pictureBox_Hide.BackgroundImage;
          // RotateFlip changes the Image object in place; assigning it back makes the box repaint
          // with the rotated image.
          backgroundImage.RotateFlip(RotateFlipType.Rotate90FlipX);
          this.pictureBox_Hide.BackgroundImage = backgroundImage;
      }

      public void initFunctionObject()
      {
          this.initEvent();
      }

      private void InitializeComponent()
      {
          this.components = new Container();
          this.label_spot_L20011 = new Label();
          this.label_crsourTemp_L20010 = new Label();
          this.label_minPoint_L0397 = new Label();
          this.label_maxTemp_L08301 = new Label();
          this.label_erase_L0059 = new Label();
          this.label6_L0135 = new Label();
          this.label_tempDiff_L20009 = new Label();
          this.label_rectangle_L20008 = new Label();
          this.label_circle_L0140 = new Label();
          this.label_line_L0138 = new Label();
          this.label_point_L0137 = new Label();
          this.pictureBox_cursorPoint_L0163 = new PictureBox();
          this.pictureBox_Erase_L20019 = new PictureBox();
          this.pictureBox_Rectangle_L0139 = new PictureBox();
          this.pictureBox_Circle_L0140 = new PictureBox();
          this.pictureBox_spot_L20011 = new PictureBox();
          this.pictureBox_minPoint_L10458 = new PictureBox();
          this.pictureBox5 = new PictureBox();
          this.pictureBox_maxPoint_L10457 = new PictureBox();
          this.pictureBox_Line_L0138 = new PictureBox();
          this.pictureBox_tempDIff_L20009 = new PictureBox();
          this.pictureBox_point_L0137 = new PictureBox();
          this.pictureBox_separator = new PictureBox();
          this.pictureBox_Hide = new PictureBox();
          this.toolTip_tools = new ToolTip(this.components);
          this.pictureBox_vedio_L0159 = new PictureBox();
          this.pictureBox_copyto_L00771 = new PictureBox();
          this.pictureBox3 = new PictureBox();
          ((ISupportInitialize)this.pictureBox_cursorPoint_L0163).BeginInit();
          ((ISupportInitialize)this.pictureBox_Erase_L20019).BeginInit();
          ((ISupportInitialize)this.pictureBox_Rectangle_L0139).BeginInit();
          ((ISupportInitialize)this.pictureBox_Circle_L0140).BeginInit();
          ((ISupportInitialize)this.pictureBox_spot_L20011).BeginInit();
          ((ISupportInitialize)this.pictureBox_minPoint_L10458).BeginInit();
          ((ISupportInitialize)this.pictureBox5).BeginInit();
          ((ISupportInitialize)this.pictureBox_maxPoint_L10457).BeginInit();
          ((ISupportInitialize)this.pictureBox_Line_L0138).BeginInit();
          ((ISupportInitialize)this.pictureBox_tempDIff_L20009).BeginInit();
          ((ISupportInitialize)this.pictureBox_point_L0137).BeginInit();
          ((ISupportInitialize)this.pictureBox_separator).BeginInit();
          ((ISupportInitialize)this.pictureBox_Hide).BeginInit();
          ((ISupportInitialize)this.pictureBox_vedio_L0159).BeginInit();
          ((ISupportInitialize)this.pictureBox_copyto_L00771).BeginInit();
          ((ISupportInitialize)this.pictureBox3).BeginInit();
          base.SuspendLayout();
          this.label_spot_L20011.AutoSize = true;
          this.label_spot_L20011.Location = new Point(3, 0x325);
          this.label_spot_L20011.Name = "label_spot_L20011";
          this.label_spot_L20011.Size = new Size(0x1d, 12);
          this.label_spot_L20011.TabIndex = 0x16;
          this.label_spot_L20011.Text = "Spot";
          this.label_spot_L20011.Visible = false;
          this.label_crsourTemp_L20010.AutoSize = true;
          this.label_crsourTemp_L20010.Location = new Point(3, 0x2fe);
          this.label_crsourTemp_L20010.Name = "label_crsourTemp_L20010";
          this.label_crsourTemp_L20010.Size = new Size(0x17, 12);
          this.label_crsourTemp_L20010.TabIndex = 0x17;
          this.label_crsourTemp_L20010.Text = "Cur";
          this.label_crsourTemp_L20010.Visible = false;
          this.label_minPoint_L0397.AutoSize = true;
          this.label_minPoint_L0397.Location = new Point(3, 0x2d7);
          this.label_minPoint_L0397.Name = "label_minPoint_L0397";
          this.label_minPoint_L0397.Size = new Size(0x17, 12);
          this.label_minPoint_L0397.TabIndex = 0x15;
          this.label_minPoint_L0397.Text = "Min";
          this.label_minPoint_L0397.Visible = false;
          this.label_maxTemp_L08301.AutoSize = true;
          this.label_maxTemp_L08301.Location = new Point(3, 0x2b0);
          this.label_maxTemp_L08301.Name = "label_maxTemp_L08301";
          this.label_maxTemp_L08301.Size = new Size(0x17, 12);
          this.label_maxTemp_L08301.TabIndex = 0x13;
          this.label_maxTemp_L08301.Text = "Max";
          this.label_maxTemp_L08301.Visible = false;
          this.label_erase_L0059.AutoSize = true;
          this.label_erase_L0059.Location = new Point(0x2f, 0x367);
          this.label_erase_L0059.Name = "label_erase_L0059";
          this.label_erase_L0059.Size = new Size(0x23, 12);
          this.label_erase_L0059.TabIndex = 20;
          this.label_erase_L0059.Text = "Erase";
          this.label_erase_L0059.Visible = false;
          this.label6_L0135.AutoSize = true;
          this.label6_L0135.Location = new Point(0x2f, 0x357);
          this.label6_L0135.Name = "label6_L0135";
          this.label6_L0135.Size = new Size(0x29, 12);
          this.label6_L0135.TabIndex = 0x18;
          this.label6_L0135.Text = "Select";
          this.label6_L0135.Visible = false;
          this.label_tempDiff_L20009.AutoSize = true;
          this.label_tempDiff_L20009.Location = new Point(0x2f, 0x340);
          this.label_tempDiff_L20009.Name = "label_tempDiff_L20009";
          this.label_tempDiff_L20009.Size = new Size(0x23, 12);
          this.label_tempDiff_L20009.TabIndex = 0x1c;
          this.label_tempDiff_L20009.Text = "TDiff";
          this.label_tempDiff_L20009.Visible = false;
          this.label_rectangle_L20008.AutoSize = true;
          this.label_rectangle_L20008.Location = new Point(0x2f, 0x318);
          this.label_rectangle_L20008.Name = "label_rectangle_L20008";
          this.label_rectangle_L20008.Size = new Size(0x1d, 12);
          this.label_rectangle_L20008.TabIndex = 0x1d;
          this.label_rectangle_L20008.Text = "Rect";
          this.label_rectangle_L20008.Visible = false;
          this.label_circle_L0140.AutoSize = true;
          this.label_circle_L0140.Location = new Point(0x2f, 0x2f1);
          this.label_circle_L0140.Name = "label_circle_L0140";
          this.label_circle_L0140.Size = new Size(0x29, 12);
          this.label_circle_L0140.TabIndex = 0x1b;
          this.label_circle_L0140.Text = "Circle";
          this.label_circle_L0140.Visible = false;
          this.label_line_L0138.AutoSize = true;
          this.label_line_L0138.Location = new Point(0x2f, 0x2ca);
          this.label_line_L0138.Name = "label_line_L0138";
          this.label_line_L0138.Size = new Size(0x1d, 12);
          this.label_line_L0138.TabIndex = 0x19;
          this.label_line_L0138.Text = "Line";
          this.label_line_L0138.Visible = false;
          this.label_point_L0137.AutoSize = true;
          this.label_point_L0137.Location = new Point(0x2f, 0x2a4);
          this.label_point_L0137.Name = "label_point_L0137";
          this.label_point_L0137.Size = new Size(0x23, 12);
          this.label_point_L0137.TabIndex = 0x1a;
          this.label_point_L0137.Text = "Point";
          this.label_point_L0137.Visible = false;
          this.pictureBox_cursorPoint_L0163.BackgroundImage = Properties.Resources.mouseTemp;
          this.pictureBox_cursorPoint_L0163.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_cursorPoint_L0163.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_cursorPoint_L0163.Location = new Point(0x11, 0x124);
          this.pictureBox_cursorPoint_L0163.Name = "pictureBox_cursorPoint_L0163";
          this.pictureBox_cursorPoint_L0163.Size = new Size(0x20, 0x20);
          this.pictureBox_cursorPoint_L0163.TabIndex = 18;
          this.pictureBox_cursorPoint_L0163.TabStop = false;
          this.pictureBox_cursorPoint_L0163.MouseDown += new MouseEventHandler(this.pictureBox_ImageTool_MouseDown);
          this.pictureBox_cursorPoint_L0163.MouseUp += new MouseEventHandler(this.pictureBox_ImageTool_MouseUp);
          this.pictureBox_Erase_L20019.BackgroundImage = Properties.Resources.deleteGrah;
          this.pictureBox_Erase_L20019.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_Erase_L20019.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_Erase_L20019.Location = new Point(0x11, 0xb7);
          this.pictureBox_Erase_L20019.Name = "pictureBox_Erase_L20019";
          this.pictureBox_Erase_L20019.Size = new Size(0x20, 0x20);
          this.pictureBox_Erase_L20019.TabIndex = 11;
          this.pictureBox_Erase_L20019.TabStop = false;
          this.pictureBox_Erase_L20019.Click += new EventHandler(this.pictureBox_ImageTool_Click);
          this.pictureBox_Rectangle_L0139.BackgroundImage = Properties.Resources.Rectangle;
          this.pictureBox_Rectangle_L0139.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_Rectangle_L0139.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_Rectangle_L0139.Location = new Point(0x11, 0x6f);
          this.pictureBox_Rectangle_L0139.Name = "pictureBox_Rectangle_L0139";
          this.pictureBox_Rectangle_L0139.Size = new Size(0x20, 0x20);
          this.pictureBox_Rectangle_L0139.TabIndex = 12;
          this.pictureBox_Rectangle_L0139.TabStop = false;
          this.pictureBox_Rectangle_L0139.Click += new EventHandler(this.pictureBox_ImageTool_Click);
          this.pictureBox_Circle_L0140.BackgroundImage = Properties.Resources.Round;
          this.pictureBox_Circle_L0140.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_Circle_L0140.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_Circle_L0140.Location = new Point(0x11, 0x4b);
          this.pictureBox_Circle_L0140.Name = "pictureBox_Circle_L0140";
          this.pictureBox_Circle_L0140.Size = new Size(0x20, 0x20);
          this.pictureBox_Circle_L0140.TabIndex = 10;
          this.pictureBox_Circle_L0140.TabStop = false;
          this.pictureBox_Circle_L0140.Click += new EventHandler(this.pictureBox_ImageTool_Click);
          this.pictureBox_spot_L20011.BackgroundImage = Properties.Resources.spot;
          this.pictureBox_spot_L20011.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_spot_L20011.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_spot_L20011.Location = new Point(0x11, 0x219);
          this.pictureBox_spot_L20011.Name = "pictureBox_spot_L20011";
          this.pictureBox_spot_L20011.Size = new Size(0x24, 0x24);
          this.pictureBox_spot_L20011.TabIndex = 8;
          this.pictureBox_spot_L20011.TabStop = false;
          this.pictureBox_spot_L20011.Visible = false;
          this.pictureBox_spot_L20011.MouseDown += new MouseEventHandler(this.pictureBox_ImageTool_MouseDown);
          this.pictureBox_spot_L20011.MouseUp += new MouseEventHandler(this.pictureBox_ImageTool_MouseUp);
          this.pictureBox_minPoint_L10458.BackgroundImage = Properties.Resources.minTemp;
          this.pictureBox_minPoint_L10458.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_minPoint_L10458.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_minPoint_L10458.Location = new Point(0x11, 0x101);
          this.pictureBox_minPoint_L10458.Name = "pictureBox_minPoint_L10458";
          this.pictureBox_minPoint_L10458.Size = new Size(0x20, 0x20);
          this.pictureBox_minPoint_L10458.TabIndex = 9;
          this.pictureBox_minPoint_L10458.TabStop = false;
          this.pictureBox_minPoint_L10458.MouseDown += new MouseEventHandler(this.pictureBox_ImageTool_MouseDown);
          this.pictureBox_minPoint_L10458.MouseUp += new MouseEventHandler(this.pictureBox_ImageTool_MouseUp);
          this.pictureBox5.BackgroundImage = Properties.Resources.select;
          this.pictureBox5.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox5.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox5.Location = new Point(5, 0x349);
          this.pictureBox5.Name = "pictureBox5";
          this.pictureBox5.Size = new Size(0x24, 0x24);
          this.pictureBox5.TabIndex = 16;
          this.pictureBox5.TabStop = false;
          this.pictureBox5.Visible = false;
          this.pictureBox_maxPoint_L10457.BackgroundImage = Properties.Resources.maxTemp;
          this.pictureBox_maxPoint_L10457.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_maxPoint_L10457.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_maxPoint_L10457.Location = new Point(0x11, 0xde);
          this.pictureBox_maxPoint_L10457.Name = "pictureBox_maxPoint_L10457";
          this.pictureBox_maxPoint_L10457.Size = new Size(0x20, 0x20);
          this.pictureBox_maxPoint_L10457.TabIndex = 17;
          this.pictureBox_maxPoint_L10457.TabStop = false;
          this.pictureBox_maxPoint_L10457.MouseDown += new MouseEventHandler(this.pictureBox_ImageTool_MouseDown);
          this.pictureBox_maxPoint_L10457.MouseUp += new MouseEventHandler(this.pictureBox_ImageTool_MouseUp);
          this.pictureBox_Line_L0138.AccessibleRole = AccessibleRole.None;
          this.pictureBox_Line_L0138.BackgroundImage = Properties.Resources.line;
          this.pictureBox_Line_L0138.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_Line_L0138.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_Line_L0138.Location = new Point(0x11, 0x27);
          this.pictureBox_Line_L0138.Name = "pictureBox_Line_L0138";
          this.pictureBox_Line_L0138.Size = new Size(0x20, 0x20);
          this.pictureBox_Line_L0138.TabIndex = 15;
          this.pictureBox_Line_L0138.TabStop = false;
          this.pictureBox_Line_L0138.Click += new EventHandler(this.pictureBox_ImageTool_Click);
          this.pictureBox_tempDIff_L20009.BackgroundImage = Properties.Resources.tempDiff;
          this.pictureBox_tempDIff_L20009.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_tempDIff_L20009.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_tempDIff_L20009.Location = new Point(0x11, 0x93);
          this.pictureBox_tempDIff_L20009.Name = "pictureBox_tempDIff_L20009";
          this.pictureBox_tempDIff_L20009.Size = new Size(0x20, 0x20);
          this.pictureBox_tempDIff_L20009.TabIndex = 13;
          this.pictureBox_tempDIff_L20009.TabStop = false;
          this.pictureBox_tempDIff_L20009.Click += new EventHandler(this.pictureBox_ImageTool_Click);
          this.pictureBox_point_L0137.BackgroundImage = Properties.Resources.point;
          this.pictureBox_point_L0137.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_point_L0137.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_point_L0137.Location = new Point(0x11, 4);
          this.pictureBox_point_L0137.Name = "pictureBox_point_L0137";
          this.pictureBox_point_L0137.Size = new Size(0x20, 0x20);
          this.pictureBox_point_L0137.TabIndex = 14;
          this.pictureBox_point_L0137.TabStop = false;
          this.pictureBox_point_L0137.Click += new EventHandler(this.pictureBox_ImageTool_Click);
          this.pictureBox_separator.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          this.pictureBox_separator.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_separator.Location = new Point(6, 0xda);
          this.pictureBox_separator.Name = "pictureBox_separator";
          this.pictureBox_separator.Size = new Size(0x38, 1);
          this.pictureBox_separator.TabIndex = 0x1e;
          this.pictureBox_separator.TabStop = false;
          this.pictureBox_Hide.Anchor = AnchorStyles.Top | AnchorStyles.Right;
          this.pictureBox_Hide.BackColor = Color.Transparent;
          this.pictureBox_Hide.BackgroundImage = Properties.Resources.HideBottom;
          this.pictureBox_Hide.BackgroundImageLayout = ImageLayout.Center;
          this.pictureBox_Hide.ErrorImage = null;
          this.pictureBox_Hide.InitialImage = null;
          this.pictureBox_Hide.Location = new Point(0x39, 0x2a4);
          this.pictureBox_Hide.Name = "pictureBox_Hide";
          this.pictureBox_Hide.Size = new Size(10, 0x1b3);
          this.pictureBox_Hide.TabIndex = 0x1f;
          this.pictureBox_Hide.TabStop = false;
          this.pictureBox_Hide.Visible = false;
          this.pictureBox_Hide.Click += new EventHandler(this.pictureBox_Hide_Click);
          this.pictureBox_vedio_L0159.BackgroundImage = Properties.Resources.PlayVoice;
          this.pictureBox_vedio_L0159.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_vedio_L0159.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_vedio_L0159.Location = new Point(0x11, 0x14d);
          this.pictureBox_vedio_L0159.Name = "pictureBox_vedio_L0159";
          this.pictureBox_vedio_L0159.Size = new Size(0x20, 0x20);
          this.pictureBox_vedio_L0159.TabIndex = 0x20;
          this.pictureBox_vedio_L0159.TabStop = false;
          this.pictureBox_vedio_L0159.MouseDown += new MouseEventHandler(this.pictureBox_ImageTool_MouseDown);
          this.pictureBox_vedio_L0159.MouseUp += new MouseEventHandler(this.pictureBox_ImageTool_MouseUp);
          this.pictureBox_copyto_L00771.BackgroundImage = Properties.Resources.copy;
          this.pictureBox_copyto_L00771.BackgroundImageLayout = ImageLayout.Stretch;
          this.pictureBox_copyto_L00771.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox_copyto_L00771.Location = new Point(0x11, 0x171);
          this.pictureBox_copyto_L00771.Name = "pictureBox_copyto_L00771";
          this.pictureBox_copyto_L00771.Size = new Size(0x20, 0x20);
          this.pictureBox_copyto_L00771.TabIndex = 0x21;
          this.pictureBox_copyto_L00771.TabStop = false;
          this.pictureBox_copyto_L00771.MouseDown += new MouseEventHandler(this.pictureBox_ImageTool_MouseDown);
          this.pictureBox_copyto_L00771.MouseUp += new MouseEventHandler(this.pictureBox_ImageTool_MouseUp);
          this.pictureBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          this.pictureBox3.BorderStyle = BorderStyle.FixedSingle;
          this.pictureBox3.Location = new Point(7, 0x148);
          this.pictureBox3.Name = "pictureBox3";
          this.pictureBox3.Size = new Size(0x38, 1);
          this.pictureBox3.TabIndex = 0x22;
          this.pictureBox3.TabStop = false;
          this.AutoScaleMode = AutoScaleMode.None;
          this.BorderStyle = BorderStyle.FixedSingle;
          base.Controls.Add(this.pictureBox3);
          base.Controls.Add(this.pictureBox_copyto_L00771);
          base.Controls.Add(this.pictureBox_vedio_L0159);
          base.Controls.Add(this.pictureBox_Hide);
          base.Controls.Add(this.pictureBox_separator);
          base.Controls.Add(this.label_spot_L20011);
          base.Controls.Add(this.label_crsourTemp_L20010);
          base.Controls.Add(this.label_minPoint_L0397);
          base.Controls.Add(this.label_maxTemp_L08301);
          base.Controls.Add(this.label_erase_L0059);
          base.Controls.Add(this.label6_L0135);
          base.Controls.Add(this.label_tempDiff_L20009);
          base.Controls.Add(this.label_rectangle_L20008);
          base.Controls.Add(this.label_circle_L0140);
          base.Controls.Add(this.label_line_L0138);
          base.Controls.Add(this.label_point_L0137);
          base.Controls.Add(this.pictureBox_cursorPoint_L0163);
          base.Controls.Add(this.pictureBox_Erase_L20019);
          base.Controls.Add(this.pictureBox_Rectangle_L0139);
          base.Controls.Add(this.pictureBox_Circle_L0140);
          base.Controls.Add(this.pictureBox_spot_L20011);
          base.Controls.Add(this.pictureBox_minPoint_L10458);
          base.Controls.Add(this.pictureBox5);
          base.Controls.Add(this.pictureBox_maxPoint_L10457);
          base.Controls.Add(this.pictureBox_Line_L0138);
          base.Controls.Add(this.pictureBox_tempDIff_L20009);
          base.Controls.Add(this.pictureBox_point_L0137);
          base.Name = "UserC_ImageTools_ShortCut";
          base.Size = new Size(70, 0x279);
          ((ISupportInitialize)this.pictureBox_cursorPoint_L0163).EndInit();
          ((ISupportInitialize)this.pictureBox_Erase_L20019).EndInit();
          ((ISupportInitialize)this.pictureBox_Rectangle_L0139).EndInit();
          ((ISupportInitialize)this.pictureBox_Circle_L0140).EndInit();
          ((ISupportInitialize)this.pictureBox_spot_L20011).EndInit();
          ((ISupportInitialize)this.pictureBox_minPoint_L10458).EndInit();
          ((ISupportInitialize)this.pictureBox5).EndInit();
          ((ISupportInitialize)this.pictureBox_maxPoint_L10457).EndInit();
          ((ISupportInitialize)this.pictureBox_Line_L0138).EndInit();
          ((ISupportInitialize)this.pictureBox_tempDIff_L20009).EndInit();
          ((ISupportInitialize)this.pictureBox_point_L0137).EndInit();
          ((ISupportInitialize)this.pictureBox_separator).EndInit();
          ((ISupportInitialize)this.pictureBox_Hide).EndInit();
          ((ISupportInitialize)this.pictureBox_vedio_L0159).EndInit();
          ((ISupportInitialize)this.pictureBox_copyto_L00771).EndInit();
          ((ISupportInitialize)this.pictureBox3).EndInit();
          base.ResumeLayout(false);
          base.PerformLayout();
      }

      /// <summary>
      /// On a fused channel init, resets lastGraphic to PreSelect and raises every sunken picture
      /// box back to FixedSingle, which clears the visible tool selection. A non-fused init, or
      /// lastGraphic already PreSelect, changes nothing.
      /// </summary>
      private void operateVizardFun_EventChannelInit(UserC_Channel.UserC_IR_SubWin UC_IR_subwin, bool flagFuse)
      {
          if (flagFuse && (this.fm.dfm.lastGraphic != Graphic.PreSelect))
          {
              this.fm.dfm.lastGraphic = Graphic.PreSelect;
              foreach (Control control in this.Controls)
              {
                  PictureBox box = control as PictureBox;
                  if ((box != null) && (box.BorderStyle != BorderStyle.FixedSingle))
                  {
                      box.BorderStyle = BorderStyle.FixedSingle;
                  }
              }
          }
      }

      /// <summary>
      /// With no subscribers, flag is left unchanged, so the first click after subscribing still
      /// sends false.
      /// </summary>
      private void pictureBox_Hide_Click(object sender, EventArgs e)
      {
          if (this.cf != null)
          {
              this.cf(this.flag);
              this.flag = !this.flag;
          }
      }

      /// <summary>
      /// Shape tools act on Click rather than MouseDown; setSelectGraphicButtonState receives the
      /// box so it can mark it as the chosen tool.
      /// </summary>
      private void pictureBox_ImageTool_Click(object sender, EventArgs e)
      {
          PictureBox box = sender as PictureBox;
          if (box != null)
          {
              if (!this.fm.aFunction.checkfAnalysisIsDispose(this.fm.dfm.curObject.fAnalysis))
              {
                  // The disposed check comes first here; MouseDown tests fAnalysis for null before
                  // it.
                  if (this.fm.dfm.curObject.fAnalysis != null)
                  {
                      if (!this.checkFuseState())
                      {
                          // Cases match the controls' Name strings, so renaming a control leaves
                          // its click unhandled with no error.
                          switch (box.Name)
                          {
                              // The point, line, circle, rectangle and temperature-difference
                              // shapes all pass the same arguments (0, 2, false) to
                              // setLableImageData; only the Graphic value differs.
                              case "pictureBox_point_L0137":
                                  this.fm.aFunction.setSelectGraphicButtonState(Graphic.Point, box);
                                  this.fm.proFunction.setLableImageData(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 2, false);
                                  break;

                              case "pictureBox_Line_L0138":
                                  this.fm.aFunction.setSelectGraphicButtonState(Graphic.Line, box);
                                  this.fm.proFunction.setLableImageData(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 2, false);
                                  break;

                              case "pictureBox_Circle_L0140":
                                  this.fm.aFunction.setSelectGraphicButtonState(Graphic.Circle, box);
                                  this.fm.proFunction.setLableImageData(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 2, false);
                                  break;

                              case "pictureBox_Rectangle_L0139":
                                  this.fm.aFunction.setSelectGraphicButtonState(Graphic.Rectangle, box);
                                  this.fm.proFunction.setLableImageData(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 2, false);
                                  break;

                              case "pictureBox_tempDIff_L20009":
                                  this.fm.aFunction.setSelectGraphicButtonState(Graphic.TempDiff, box);
                                  this.fm.proFunction.setLableImageData(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 2, false);
                                  break;

                              // Erase selects the Delete graphic and does not call
                              // setLableImageData.
                              case "pictureBox_Erase_L20019":
                                  this.fm.aFunction.setSelectGraphicButtonState(Graphic.Delete, box);
                                  break;
                          }
                      }
                  }
              }
          }
      }

      /// <summary>
      /// Runs the non-shape tools at press time; the border sinks to Fixed3D only after every check
      /// passes.
      /// </summary>
      private void pictureBox_ImageTool_MouseDown(object sender, MouseEventArgs e)
      {
          PictureBox box = sender as PictureBox;
          if ((box != null) && (this.fm.dfm.curObject.fAnalysis != null))
          {
              if (!this.fm.aFunction.checkfAnalysisIsDispose(this.fm.dfm.curObject.fAnalysis))
              {
                  if (this.fm.dfm.curObject.fAnalysis != null)
                  {
                      if (!this.checkFuseState())
                      {
                          box.BorderStyle = BorderStyle.Fixed3D;
                          switch (box.Name)
                          {
                              // Maximum and minimum differ only in the last argument: 0 for
                              // maximum, 1 for minimum.
                              case "pictureBox_maxPoint_L10457":
                                  this.fm.proFunction.setLableImageData(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 0);
                                  break;

                              case "pictureBox_minPoint_L10458":
                                  this.fm.proFunction.setLableImageData(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 1);
                                  break;

                              case "pictureBox_cursorPoint_L0163":
                                  // Re-applies whatever shape and button were last selected before
                                  // switching the label mode to 2, so the cursor tool keeps the
                                  // active drawing tool.
                                  this.fm.aFunction.setSelectGraphicButtonState(this.fm.dfm.lastGraphic, this.fm.aFunction.lastPictureBox_Graphic);
                                  this.fm.proFunction.setLableImageData(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 2);
                                  break;

                              case "pictureBox_spot_L20011":
                                  // Flips tempLable[4].flag and then redraws the spot from
                                  // spotPointInfo, so two presses bring the spot display back to
                                  // its first state.
                                  this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].flag = !this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].flag;
                                  this.fm.proFunction.lableSpot(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.spotPointInfo);
                                  break;

                              case "pictureBox_copyto_L00771":
                                  this.fm.proFunction.copyImageToClipBoard(this.fm.dfm.curObject.fAnalysis);
                                  break;

                              case "pictureBox_vedio_L0159":
                                  MileRex.FrameWork.FrameWork.MediaChannelPlaySound(this.fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
                                  break;
                          }
                      }
                  }
              }
          }
      }

      /// <summary>
      /// Restores the border for every sender, even when MouseDown returned early, so a button
      /// cannot stay sunk after release.
      /// </summary>
      private void pictureBox_ImageTool_MouseUp(object sender, MouseEventArgs e)
      {
          PictureBox box = sender as PictureBox;
          if (box != null)
          {
              box.BorderStyle = BorderStyle.FixedSingle;
          }
      }

      /// <summary>
      /// Tooltip texts come from the hidden labels' Name strings used as language keys; the labels'
      /// own Text values are not used. Erase uses a form text, and copy and video use their own
      /// picture box names. The method runs once from dataAssign and again on every language
      /// change.
      /// </summary>
      public void setToolStriptext()
      {
          string str = this.fm.languageFun.getControlText(this.label_point_L0137.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_point_L0137, str);
          str = this.fm.languageFun.getControlText(this.label_line_L0138.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_Line_L0138, str);
          str = this.fm.languageFun.getControlText(this.label_circle_L0140.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_Circle_L0140, str);
          str = this.fm.languageFun.getControlText(this.label_rectangle_L20008.Name);
          // The rectangle button takes its text from label_rectangle_L20008, whose name carries a
          // different code from the button.
          this.toolTip_tools.SetToolTip(this.pictureBox_Rectangle_L0139, str);
          str = this.fm.languageFun.getControlText(this.label_tempDiff_L20009.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_tempDIff_L20009, str);
          this.toolTip_tools.SetToolTip(this.pictureBox_Erase_L20019, this.fm.languageFun.GetFormText("L20019"));
          str = this.fm.languageFun.getControlText(this.label_maxTemp_L08301.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_maxPoint_L10457, str);
          str = this.fm.languageFun.getControlText(this.label_minPoint_L0397.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_minPoint_L10458, str);
          str = this.fm.languageFun.getControlText(this.label_crsourTemp_L20010.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_cursorPoint_L0163, str);
          str = this.fm.languageFun.getControlText(this.label_spot_L20011.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_spot_L20011, str);
          str = this.fm.languageFun.getControlText(this.pictureBox_copyto_L00771.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_copyto_L00771, str);
          str = this.fm.languageFun.getControlText(this.pictureBox_vedio_L0159.Name);
          this.toolTip_tools.SetToolTip(this.pictureBox_vedio_L0159, str);
      }

      /// <summary>
      /// A non-null value runs initDataObject, then initFunctionObject, then the language
      /// subscription; assigning null only stores null and leaves earlier subscriptions in place.
      /// </summary>
      public FormMain fm
      {
          get
          {
              return this._fm;
          }
          set
          {
              this._fm = value;
              if (value != null)
              {
                  this.initDataObject();
                  this.initFunctionObject();
                  // Each non-null assignment adds this handler again, so a repeated assignment
                  // refreshes the tooltips once more on each language change.
                  this._fm.languageFun.LaguageChangeEvent += new MileRex.Language.LanguageFunction.LaguageChange(this.setToolStriptext);
              }
          }
      }

      /// <summary>
      /// The argument is the flag value held before the click that raised the event.
      /// </summary>
      public delegate void DelegateImageToolsWChanged(bool flag_showLable);
  }
}
