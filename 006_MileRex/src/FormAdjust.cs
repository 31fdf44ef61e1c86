/*
 * Sets the temperature window that colors the image of the owning FormAnalysis. It works either
 * automatically, from the image's own minimum and maximum, or by hand with three draggable markers
 * for min, mid and max over panel_scale. Marker positions are pixel offsets inside panel_scale.
 * getTemp maps them linearly onto channelMinTemp..channelMaxTemp, and getLocation maps
 * temperatures back to pixels. Numeric boxes, track bars and markers all funnel through moveLine,
 * which updates the pixel positions, refreshes initTempRange, passes min and max scaled by 100 to
 * LanlaBex.SetPaletteTemp and requests a repaint. panel_tempTrend shows a 256-bin histogram in the
 * current palette colors. Saving copies positions and ranges into fAnalysis.dcl, while closing
 * without saving re-applies the earlier palette settings in saveState.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.CustomerControls;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Properties;

namespace MileRex
{
    /// <summary>
    /// Holds both the designer controls and the adjustment state; most bool fields below are
    /// re-entrancy guards, because handlers assign control values that raise further change events.
    /// </summary>
    public class FormAdjust : Form
    {
        public Button button_cancel;
        public RadioButton radioButton_Auto;
        public Panel panel_trace;
        public PictureBox panel_indicatorHigh;
        public PictureBox panel_indicatorLow;
        public Panel panel_temp_tracebar;
        public PictureBox panel_indicatorMid;
        private IContainer components;
        /// <summary>
        /// Same object as fAnalysis.dcl, assigned in the constructor; both paths are used
        /// interchangeably below.
        /// </summary>
        public DataChannel dcl;
        private Panel panel_tempTrend;
        public TextBox textBox_tempMax;
        public TextBox textBox_tempMid;
        public TextBox textBox_tempMin;
        public Label label_tempMinMark;
        public Label label_tempMaxMark;
        public Label label_unit;
        public RadioButton radioButton_manual;
        public Label label_showHelp;
        public Panel panel_explain;
        public Button button_save;
        public Label label_tempMax;
        public Label label_tempMid;
        public Label label_tempMin;
        public PictureBox pictureBox_minBar;
        public PictureBox pictureBox_maxBar;
        public BackGroundPanelAdjust panel_scale;
        public PictureBox pictureBox_midBar;
        public NumericUpDown numericUpDown_tempMax;
        public NumericUpDown numericUpDown_tempMid;
        public NumericUpDown numericUpDown_tempMin;
        private TrackBar trackBar_brightness;
        private TrackBar trackBar_contrast;
        public Label label_brightness;
        private Panel panel_brightness;
        private Panel panel_contrast;
        private Panel panel_shading;
        public Label label_contrast;
        /// <summary>
        /// Assigned from fAnalysis.fm in the constructor.
        /// </summary>
        public FormMain fm;
        public NGKchartAxis m_trendChart;
        /// <summary>
        /// Created once in the constructor by panel_tempTrend.CreateGraphics and reused by every
        /// DrawTrend call, including those from the Paint event.
        /// </summary>
        private Graphics gp;
        public byte[] indexColor;
        /// <summary>
        /// Rebuilt on each DrawTrend with one color per histogram bin, 256 in all.
        /// </summary>
        public Color[] colorIndex;
        /// <summary>
        /// Receives the total that GetFrameAD256Count returns alongside countBuf.
        /// </summary>
        private float totalAD;
        public FormAnalysis fAnalysis;
        public DataCommon dcn;
        public Point initMaxTempLoc;
        public Point initMinTempLoc;
        public Point initMidTempLoc;
        /// <summary>
        /// Mode chosen in this dialog, 0 after Auto and 1 after Manual; copied to
        /// dcl.lastChoiseFlag only in Button_Save.
        /// </summary>
        public short initChoiseFlag;
        /// <summary>
        /// Only elements 0 and 1 (channel lower and upper bound) are written in this class; element
        /// 2 keeps its initial 0.
        /// </summary>
        public float[] initF;
        /// <summary>
        /// Working window as [min, max, mid] temperatures, kept in step with the marker pixels by
        /// moveLine and the move_*Line methods.
        /// </summary>
        public float[] initTempRange;
        public bool showflag;
        public bool showAllflag;
        public ushort level;
        public ushort span;
        /// <summary>
        /// Image minimum in [0] and maximum in [1], read in Auto mode.
        /// </summary>
        public float[] f;
        /// <summary>
        /// Set by Save (true) and Cancel (false); saveState, run on FormClosed, re-applies the
        /// earlier palette only when it is false.
        /// </summary>
        public bool IsSave;
        /// <summary>
        /// While set, drawLine leaves the marker PictureBoxes in place and ValChangeValid rejects
        /// numeric changes.
        /// </summary>
        public bool picMoveFlag;
        /// <summary>
        /// True while a mode radio handler is running, so the ValueChanged handlers its assignments
        /// trigger return early.
        /// </summary>
        public bool SwitchFlag;
        /// <summary>
        /// The three ValueChanged flags are raised around a box-driven move so the move code does
        /// not write a value back into the box being edited.
        /// </summary>
        public bool maxValueChangeFlag;
        public bool minValueChangeFlag;
        public bool midValueChangeFlag;
        /// <summary>
        /// True between MouseDown and MouseUp on the brightness bar; only then does its
        /// ValueChanged move the window, and drawLine leaves the dragged value alone.
        /// </summary>
        public bool tBar_brightnessFlag;
        /// <summary>
        /// True for the whole constructor, so ValChangeValid ignores events fired by the initial
        /// setup.
        /// </summary>
        public bool initFormFlag;
        public DrawTrendChart adjustChart;
        private Graphics adjustObjGraphics;
        private Bitmap adjustIrBitMap;
        /// <summary>
        /// Pixel offsets of the max, min and mid markers inside panel_scale, from 0 to
        /// panel_scale.Width; moving the mid one shifts the whole window.
        /// </summary>
        public int tempMax_Lx;
        public int tempMin_Lx;
        public int tempAVG_Lx;
        public bool drawLineing;
        /// <summary>
        /// Marker position as a fraction of the scale width, e.g. 128 of 255 gives about 0.502.
        /// </summary>
        private float maxADScale;
        private float minADScale;
        /// <summary>
        /// Images whose shapes become the clip regions of the min, max and mid marker PictureBoxes
        /// in initBarState.
        /// </summary>
        private Bitmap bmpXMin = Properties.Resources.LeftAdj;
        private Bitmap bmpXMax = Properties.Resources.RightAdj;
        private Bitmap bmpXAve = Properties.Resources.CenterAdj;
        /// <summary>
        /// Histogram counts, one per AD bin; 256 bins are refilled on every DrawTrend.
        /// </summary>
        private float[] countBuf = new float[0x100];
        /// <summary>
        /// Temperatures at pixel 0 and at pixel panel_scale.Width of the scale; every
        /// pixel/temperature conversion is linear between them.
        /// </summary>
        public float channelMaxTemp;
        public float channelMinTemp;
        /// <summary>
        /// Selects what moveLine moves: 0 max, 1 min, 2 the whole window via the mid marker; at -1
        /// moveLine moves no marker but still reapplies the palette.
        /// </summary>
        public short moveLineType = -1;
        public RadioButton radioButton_showFlag;
        public RadioButton radioButton_onePallete;
        public RadioButton radioButton_Normal;
        private Panel panel_tempShow;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; besides positions it wires every handler below, and it leaves
        /// radioButton_Auto and radioButton_Normal checked, which initRadiobutton and
        /// initshowUnTemp depend on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormAdjust));
            this.button_cancel = new Button();
            this.radioButton_Auto = new RadioButton();
            this.button_save = new Button();
            this.panel_trace = new Panel();
            this.panel_temp_tracebar = new Panel();
            this.panel_indicatorHigh = new PictureBox();
            this.panel_indicatorMid = new PictureBox();
            this.panel_indicatorLow = new PictureBox();
            this.radioButton_manual = new RadioButton();
            this.panel_tempTrend = new Panel();
            this.panel_explain = new Panel();
            this.label_showHelp = new Label();
            this.label_tempMinMark = new Label();
            this.label_tempMaxMark = new Label();
            this.textBox_tempMax = new TextBox();
            this.label_tempMax = new Label();
            this.label_tempMid = new Label();
            this.textBox_tempMid = new TextBox();
            this.label_tempMin = new Label();
            this.textBox_tempMin = new TextBox();
            this.label_unit = new Label();
            this.pictureBox_minBar = new PictureBox();
            this.pictureBox_maxBar = new PictureBox();
            this.pictureBox_midBar = new PictureBox();
            this.numericUpDown_tempMax = new NumericUpDown();
            this.numericUpDown_tempMid = new NumericUpDown();
            this.numericUpDown_tempMin = new NumericUpDown();
            this.trackBar_brightness = new TrackBar();
            this.trackBar_contrast = new TrackBar();
            this.label_brightness = new Label();
            this.panel_brightness = new Panel();
            this.panel_contrast = new Panel();
            this.panel_shading = new Panel();
            this.label_contrast = new Label();
            this.radioButton_showFlag = new RadioButton();
            this.radioButton_onePallete = new RadioButton();
            this.radioButton_Normal = new RadioButton();
            this.panel_tempShow = new Panel();
            this.panel_scale = new BackGroundPanelAdjust();
            this.panel_temp_tracebar.SuspendLayout();
            ((ISupportInitialize) this.panel_indicatorHigh).BeginInit();
            ((ISupportInitialize) this.panel_indicatorMid).BeginInit();
            ((ISupportInitialize) this.panel_indicatorLow).BeginInit();
            this.panel_explain.SuspendLayout();
            ((ISupportInitialize) this.pictureBox_minBar).BeginInit();
            ((ISupportInitialize) this.pictureBox_maxBar).BeginInit();
            ((ISupportInitialize) this.pictureBox_midBar).BeginInit();
            this.numericUpDown_tempMax.BeginInit();
            this.numericUpDown_tempMid.BeginInit();
            this.numericUpDown_tempMin.BeginInit();
            this.trackBar_brightness.BeginInit();
            this.trackBar_contrast.BeginInit();
            this.panel_brightness.SuspendLayout();
            this.panel_contrast.SuspendLayout();
            this.panel_tempShow.SuspendLayout();
            base.SuspendLayout();
            this.button_cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_cancel.BackgroundImageLayout = ImageLayout.None;
            this.button_cancel.DialogResult = DialogResult.Cancel;
            this.button_cancel.Font = new Font("宋体", 9f);
            this.button_cancel.ForeColor = Color.Black;
            this.button_cancel.Location = new Point(0x14e, 0xfd);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new Size(0x4b, 0x17);
            this.button_cancel.TabIndex = 0x3b;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new EventHandler(this.button_cancel_Click);
            this.radioButton_Auto.AutoSize = true;
            this.radioButton_Auto.Checked = true;
            this.radioButton_Auto.Font = new Font("宋体", 9f);
            this.radioButton_Auto.ForeColor = Color.Black;
            this.radioButton_Auto.Location = new Point(0xa6, 12);
            this.radioButton_Auto.Name = "radioButton_Auto";
            this.radioButton_Auto.Size = new Size(0x2f, 0x10);
            this.radioButton_Auto.TabIndex = 1;
            this.radioButton_Auto.TabStop = true;
            this.radioButton_Auto.Text = "自动";
            this.radioButton_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Auto.CheckedChanged += new EventHandler(this.radioButton_Auto_CheckedChanged);
            this.button_save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_save.Location = new Point(0xfd, 0xfd);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(0x4b, 0x17);
            this.button_save.TabIndex = 60;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new EventHandler(this.button_save_Click);
            this.panel_trace.BorderStyle = BorderStyle.Fixed3D;
            this.panel_trace.Location = new Point(11, 0x17f);
            this.panel_trace.Name = "panel_trace";
            this.panel_trace.Size = new Size(0x100, 10);
            this.panel_trace.TabIndex = 0x3d;
            this.panel_trace.Visible = false;
            this.panel_temp_tracebar.Controls.Add(this.panel_indicatorHigh);
            this.panel_temp_tracebar.Controls.Add(this.panel_indicatorMid);
            this.panel_temp_tracebar.Controls.Add(this.panel_indicatorLow);
            this.panel_temp_tracebar.Enabled = false;
            this.panel_temp_tracebar.Location = new Point(12, 0x174);
            this.panel_temp_tracebar.Name = "panel_temp_tracebar";
            this.panel_temp_tracebar.Size = new Size(0x100, 6);
            this.panel_temp_tracebar.TabIndex = 0x41;
            this.panel_temp_tracebar.Visible = false;
            this.panel_indicatorHigh.BackColor = Color.LawnGreen;
            this.panel_indicatorHigh.Cursor = Cursors.Hand;
            this.panel_indicatorHigh.Enabled = false;
            this.panel_indicatorHigh.Location = new Point(0xf4, 0);
            this.panel_indicatorHigh.Name = "panel_indicatorHigh";
            this.panel_indicatorHigh.Size = new Size(10, 5);
            this.panel_indicatorHigh.TabIndex = 0x42;
            this.panel_indicatorHigh.TabStop = false;
            this.panel_indicatorHigh.Visible = false;
            this.panel_indicatorMid.BackColor = SystemColors.ActiveCaption;
            this.panel_indicatorMid.Cursor = Cursors.Hand;
            this.panel_indicatorMid.Enabled = false;
            this.panel_indicatorMid.Location = new Point(0x7b, 0);
            this.panel_indicatorMid.Name = "panel_indicatorMid";
            this.panel_indicatorMid.Size = new Size(10, 5);
            this.panel_indicatorMid.TabIndex = 0x41;
            this.panel_indicatorMid.TabStop = false;
            this.panel_indicatorMid.Visible = false;
            this.panel_indicatorLow.BackColor = Color.LawnGreen;
            this.panel_indicatorLow.Cursor = Cursors.Hand;
            this.panel_indicatorLow.Enabled = false;
            this.panel_indicatorLow.Location = new Point(3, 0);
            this.panel_indicatorLow.Name = "panel_indicatorLow";
            this.panel_indicatorLow.Size = new Size(10, 5);
            this.panel_indicatorLow.TabIndex = 0x40;
            this.panel_indicatorLow.TabStop = false;
            this.panel_indicatorLow.Visible = false;
            this.radioButton_manual.AutoSize = true;
            this.radioButton_manual.Location = new Point(0x23, 12);
            this.radioButton_manual.Name = "radioButton_manual";
            this.radioButton_manual.Size = new Size(0x2f, 0x10);
            this.radioButton_manual.TabIndex = 0x42;
            this.radioButton_manual.Text = "手动";
            this.radioButton_manual.UseVisualStyleBackColor = true;
            this.radioButton_manual.CheckedChanged += new EventHandler(this.radioButton_manual_CheckedChanged);
            this.panel_tempTrend.BackColor = Color.White;
            this.panel_tempTrend.BorderStyle = BorderStyle.Fixed3D;
            this.panel_tempTrend.Dock = DockStyle.Bottom;
            this.panel_tempTrend.Location = new Point(0, 0x18);
            this.panel_tempTrend.Name = "panel_tempTrend";
            this.panel_tempTrend.Size = new Size(0x100, 0x7c);
            this.panel_tempTrend.TabIndex = 0x43;
            this.panel_tempTrend.Paint += new PaintEventHandler(this.panel_tempTrend_Paint);
            this.panel_explain.BackColor = Color.Gainsboro;
            this.panel_explain.Controls.Add(this.label_showHelp);
            this.panel_explain.Controls.Add(this.panel_tempTrend);
            this.panel_explain.Location = new Point(0x2b, 0x22);
            this.panel_explain.Name = "panel_explain";
            this.panel_explain.Size = new Size(0x100, 0x94);
            this.panel_explain.TabIndex = 1;
            this.label_showHelp.Dock = DockStyle.Top;
            this.label_showHelp.Font = new Font("宋体", 8f);
            this.label_showHelp.Location = new Point(0, 0);
            this.label_showHelp.Name = "label_showHelp";
            this.label_showHelp.Size = new Size(0x100, 0x10);
            this.label_showHelp.TabIndex = 0;
            this.label_showHelp.Text = "温度分布图";
            this.label_showHelp.TextAlign = ContentAlignment.MiddleCenter;
            this.label_tempMinMark.BackColor = Color.Gainsboro;
            this.label_tempMinMark.Location = new Point(8, 0xb6);
            this.label_tempMinMark.Name = "label_tempMinMark";
            this.label_tempMinMark.Size = new Size(0x1d, 15);
            this.label_tempMinMark.TabIndex = 0x44;
            this.label_tempMinMark.Text = "       ";
            this.label_tempMinMark.TextAlign = ContentAlignment.TopRight;
            this.label_tempMaxMark.BackColor = Color.Gainsboro;
            this.label_tempMaxMark.Location = new Point(0x135, 0xbc);
            this.label_tempMaxMark.Name = "label_tempMaxMark";
            this.label_tempMaxMark.Size = new Size(40, 15);
            this.label_tempMaxMark.TabIndex = 0x45;
            this.label_tempMaxMark.Text = "       ";
            this.label_tempMaxMark.TextAlign = ContentAlignment.MiddleLeft;
            this.textBox_tempMax.AcceptsReturn = true;
            this.textBox_tempMax.Location = new Point(0x1f9, 0x4b);
            this.textBox_tempMax.Name = "textBox_tempMax";
            this.textBox_tempMax.ReadOnly = true;
            this.textBox_tempMax.Size = new Size(0x43, 0x15);
            this.textBox_tempMax.TabIndex = 70;
            this.label_tempMax.Font = new Font("宋体", 9f);
            this.label_tempMax.ForeColor = Color.Black;
            this.label_tempMax.Location = new Point(0x13d, 50);
            this.label_tempMax.Name = "label_tempMax";
            this.label_tempMax.Size = new Size(90, 15);
            this.label_tempMax.TabIndex = 0x47;
            this.label_tempMax.Text = "温度上限";
            this.label_tempMax.TextAlign = ContentAlignment.MiddleLeft;
            this.label_tempMid.Font = new Font("宋体", 9f);
            this.label_tempMid.ForeColor = Color.Black;
            this.label_tempMid.Location = new Point(0x13d, 0x5f);
            this.label_tempMid.Name = "label_tempMid";
            this.label_tempMid.Size = new Size(90, 15);
            this.label_tempMid.TabIndex = 0x49;
            this.label_tempMid.Text = "中间温度";
            this.label_tempMid.TextAlign = ContentAlignment.MiddleLeft;
            this.textBox_tempMid.Location = new Point(0x1f9, 120);
            this.textBox_tempMid.Name = "textBox_tempMid";
            this.textBox_tempMid.ReadOnly = true;
            this.textBox_tempMid.Size = new Size(0x43, 0x15);
            this.textBox_tempMid.TabIndex = 0x48;
            this.label_tempMin.Font = new Font("宋体", 9f);
            this.label_tempMin.ForeColor = Color.Black;
            this.label_tempMin.Location = new Point(0x13d, 140);
            this.label_tempMin.Name = "label_tempMin";
            this.label_tempMin.Size = new Size(90, 15);
            this.label_tempMin.TabIndex = 0x4b;
            this.label_tempMin.Text = "温度下限";
            this.label_tempMin.TextAlign = ContentAlignment.MiddleLeft;
            this.textBox_tempMin.AcceptsReturn = true;
            this.textBox_tempMin.Location = new Point(0x1f9, 0xa6);
            this.textBox_tempMin.Name = "textBox_tempMin";
            this.textBox_tempMin.ReadOnly = true;
            this.textBox_tempMin.Size = new Size(0x43, 0x15);
            this.textBox_tempMin.TabIndex = 0x4a;
            this.label_unit.Font = new Font("宋体", 9f);
            this.label_unit.ForeColor = Color.Black;
            this.label_unit.Location = new Point(330, 20);
            this.label_unit.Name = "label_unit";
            this.label_unit.Size = new Size(0x43, 15);
            this.label_unit.TabIndex = 0x4c;
            this.label_unit.Text = "单位：";
            this.label_unit.TextAlign = ContentAlignment.MiddleLeft;
            this.pictureBox_minBar.Location = new Point(0x2a, 200);
            this.pictureBox_minBar.Name = "pictureBox_minBar";
            this.pictureBox_minBar.Size = new Size(0x15, 10);
            this.pictureBox_minBar.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox_minBar.TabIndex = 0x4f;
            this.pictureBox_minBar.TabStop = false;
            this.pictureBox_maxBar.Location = new Point(0x113, 0xc9);
            this.pictureBox_maxBar.Name = "pictureBox_maxBar";
            this.pictureBox_maxBar.Size = new Size(0x17, 10);
            this.pictureBox_maxBar.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox_maxBar.TabIndex = 80;
            this.pictureBox_maxBar.TabStop = false;
            this.pictureBox_midBar.Location = new Point(0x98, 180);
            this.pictureBox_midBar.Name = "pictureBox_midBar";
            this.pictureBox_midBar.Size = new Size(0x12, 11);
            this.pictureBox_midBar.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox_midBar.TabIndex = 0x51;
            this.pictureBox_midBar.TabStop = false;
            this.numericUpDown_tempMax.DecimalPlaces = 1;
            this.numericUpDown_tempMax.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.numericUpDown_tempMax.Location = new Point(0x141, 0x44);
            int[] bits = new int[4];
            bits[0] = 0x186a0;
            this.numericUpDown_tempMax.Maximum = new decimal(bits);
            int[] numArray2 = new int[4];
            numArray2[0] = 0xf423f;
            numArray2[3] = -2147483648;
            this.numericUpDown_tempMax.Minimum = new decimal(numArray2);
            this.numericUpDown_tempMax.Name = "numericUpDown_tempMax";
            this.numericUpDown_tempMax.Size = new Size(0x4c, 0x15);
            this.numericUpDown_tempMax.TabIndex = 0x52;
            this.numericUpDown_tempMax.ValueChanged += new EventHandler(this.numericUpDown_tempMax_ValueChanged);
            this.numericUpDown_tempMid.DecimalPlaces = 1;
            this.numericUpDown_tempMid.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.numericUpDown_tempMid.Location = new Point(0x141, 0x71);
            int[] numArray3 = new int[4];
            numArray3[0] = 0x186a0;
            this.numericUpDown_tempMid.Maximum = new decimal(numArray3);
            int[] numArray4 = new int[4];
            numArray4[0] = 0xf423f;
            numArray4[3] = -2147483648;
            this.numericUpDown_tempMid.Minimum = new decimal(numArray4);
            this.numericUpDown_tempMid.Name = "numericUpDown_tempMid";
            this.numericUpDown_tempMid.Size = new Size(0x4c, 0x15);
            this.numericUpDown_tempMid.TabIndex = 0x53;
            this.numericUpDown_tempMid.ValueChanged += new EventHandler(this.numericUpDown_tempMid_ValueChanged);
            this.numericUpDown_tempMin.DecimalPlaces = 1;
            this.numericUpDown_tempMin.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.numericUpDown_tempMin.Location = new Point(0x141, 0x9e);
            int[] numArray5 = new int[4];
            numArray5[0] = 0x186a0;
            this.numericUpDown_tempMin.Maximum = new decimal(numArray5);
            int[] numArray6 = new int[4];
            numArray6[0] = 0xf423f;
            numArray6[3] = -2147483648;
            this.numericUpDown_tempMin.Minimum = new decimal(numArray6);
            this.numericUpDown_tempMin.Name = "numericUpDown_tempMin";
            this.numericUpDown_tempMin.Size = new Size(0x4c, 0x15);
            this.numericUpDown_tempMin.TabIndex = 0x54;
            this.numericUpDown_tempMin.ValueChanged += new EventHandler(this.numericUpDown_tempMin_ValueChanged);
            this.trackBar_brightness.Cursor = Cursors.Default;
            this.trackBar_brightness.Dock = DockStyle.Fill;
            this.trackBar_brightness.Location = new Point(0, 0);
            this.trackBar_brightness.Maximum = 0x2710;
            this.trackBar_brightness.Minimum = -999;
            this.trackBar_brightness.Name = "trackBar_brightness";
            this.trackBar_brightness.Size = new Size(0x10c, 0x12);
            this.trackBar_brightness.TabIndex = 0x55;
            this.trackBar_brightness.TickStyle = TickStyle.None;
            this.trackBar_brightness.ValueChanged += new EventHandler(this.trackBar_brightness_ValueChanged);
            this.trackBar_brightness.MouseDown += new MouseEventHandler(this.trackBar_brightness_MouseDown);
            this.trackBar_brightness.MouseUp += new MouseEventHandler(this.trackBar_brightness_MouseUp);
            this.trackBar_contrast.Cursor = Cursors.Default;
            this.trackBar_contrast.Dock = DockStyle.Fill;
            this.trackBar_contrast.Location = new Point(0, 0);
            this.trackBar_contrast.Maximum = 0x2710;
            this.trackBar_contrast.Minimum = -999;
            this.trackBar_contrast.Name = "trackBar_contrast";
            this.trackBar_contrast.RightToLeft = RightToLeft.No;
            this.trackBar_contrast.Size = new Size(0x10c, 0x12);
            this.trackBar_contrast.TabIndex = 0x56;
            this.trackBar_contrast.TickStyle = TickStyle.None;
            this.trackBar_contrast.Scroll += new EventHandler(this.trackBar_contrast_Scroll);
            this.label_brightness.AutoSize = true;
            this.label_brightness.BackColor = Color.Gainsboro;
            this.label_brightness.ImageAlign = ContentAlignment.MiddleLeft;
            this.label_brightness.Location = new Point(0x13d, 0xd4);
            this.label_brightness.Name = "label_brightness";
            this.label_brightness.Size = new Size(0x1d, 12);
            this.label_brightness.TabIndex = 0x57;
            this.label_brightness.Text = "亮度";
            this.panel_brightness.Controls.Add(this.trackBar_brightness);
            this.panel_brightness.Location = new Point(0x23, 0xd3);
            this.panel_brightness.Name = "panel_brightness";
            this.panel_brightness.Size = new Size(0x10c, 0x12);
            this.panel_brightness.TabIndex = 0x58;
            this.panel_contrast.Controls.Add(this.trackBar_contrast);
            this.panel_contrast.Location = new Point(0x23, 0xe7);
            this.panel_contrast.Name = "panel_contrast";
            this.panel_contrast.Size = new Size(0x10c, 0x12);
            this.panel_contrast.TabIndex = 0x59;
            this.panel_shading.Location = new Point(11, 0x19d);
            this.panel_shading.Name = "panel_shading";
            this.panel_shading.Size = new Size(0x12d, 0x1d);
            this.panel_shading.TabIndex = 0x5b;
            this.panel_shading.Visible = false;
            this.label_contrast.AutoSize = true;
            this.label_contrast.BackColor = Color.Gainsboro;
            this.label_contrast.ImageAlign = ContentAlignment.MiddleLeft;
            this.label_contrast.Location = new Point(0x13d, 0xe7);
            this.label_contrast.Name = "label_contrast";
            this.label_contrast.Size = new Size(0x29, 12);
            this.label_contrast.TabIndex = 0x5c;
            this.label_contrast.Text = "对比度";
            this.radioButton_showFlag.AutoSize = true;
            this.radioButton_showFlag.Location = new Point(0, 40);
            this.radioButton_showFlag.Name = "radioButton_showFlag";
            this.radioButton_showFlag.Size = new Size(0x83, 0x10);
            this.radioButton_showFlag.TabIndex = 0x60;
            this.radioButton_showFlag.Text = "多色板显示无效温度";
            this.radioButton_showFlag.UseVisualStyleBackColor = true;
            this.radioButton_showFlag.CheckedChanged += new EventHandler(this.radioButton_showFlag_CheckedChanged);
            this.radioButton_onePallete.AutoSize = true;
            this.radioButton_onePallete.Location = new Point(0, 0x16);
            this.radioButton_onePallete.Name = "radioButton_onePallete";
            this.radioButton_onePallete.Size = new Size(0x83, 0x10);
            this.radioButton_onePallete.TabIndex = 0x61;
            this.radioButton_onePallete.Text = "单色板显示无效温度";
            this.radioButton_onePallete.UseVisualStyleBackColor = true;
            this.radioButton_onePallete.CheckedChanged += new EventHandler(this.radioButton_onePallete_CheckedChanged);
            this.radioButton_Normal.AutoSize = true;
            this.radioButton_Normal.Checked = true;
            this.radioButton_Normal.Location = new Point(0, 3);
            this.radioButton_Normal.Name = "radioButton_Normal";
            this.radioButton_Normal.Size = new Size(0x6b, 0x10);
            this.radioButton_Normal.TabIndex = 0x62;
            this.radioButton_Normal.TabStop = true;
            this.radioButton_Normal.Text = "只显示有效温度";
            this.radioButton_Normal.UseVisualStyleBackColor = true;
            this.radioButton_Normal.CheckedChanged += new EventHandler(this.radioButton_Normal_CheckedChanged);
            this.panel_tempShow.Controls.Add(this.radioButton_Normal);
            this.panel_tempShow.Controls.Add(this.radioButton_onePallete);
            this.panel_tempShow.Controls.Add(this.radioButton_showFlag);
            this.panel_tempShow.Location = new Point(0x23, 0xfc);
            this.panel_tempShow.Name = "panel_tempShow";
            this.panel_tempShow.Size = new Size(0xda, 0x3e);
            this.panel_tempShow.TabIndex = 0;
            this.panel_scale.BorderStyle = BorderStyle.Fixed3D;
            this.panel_scale.Location = new Point(0x2a, 190);
            this.panel_scale.Name = "panel_scale";
            this.panel_scale.Size = new Size(0xff, 5);
            this.panel_scale.TabIndex = 0x4d;
            this.panel_scale.MouseUp += new MouseEventHandler(this.panel_scale_MouseUp);
            this.AcceptButton = this.button_save;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Gainsboro;
            this.CancelButton = this.button_cancel;
            base.ClientSize = new Size(0x1a5, 0x117);
            base.Controls.Add(this.panel_tempShow);
            base.Controls.Add(this.label_brightness);
            base.Controls.Add(this.panel_shading);
            base.Controls.Add(this.button_save);
            base.Controls.Add(this.panel_contrast);
            base.Controls.Add(this.panel_brightness);
            base.Controls.Add(this.panel_trace);
            base.Controls.Add(this.numericUpDown_tempMin);
            base.Controls.Add(this.numericUpDown_tempMid);
            base.Controls.Add(this.numericUpDown_tempMax);
            base.Controls.Add(this.pictureBox_maxBar);
            base.Controls.Add(this.pictureBox_minBar);
            base.Controls.Add(this.pictureBox_midBar);
            base.Controls.Add(this.panel_explain);
            base.Controls.Add(this.panel_scale);
            base.Controls.Add(this.label_unit);
            base.Controls.Add(this.label_tempMin);
            base.Controls.Add(this.textBox_tempMin);
            base.Controls.Add(this.label_tempMid);
            base.Controls.Add(this.textBox_tempMid);
            base.Controls.Add(this.label_tempMax);
            base.Controls.Add(this.textBox_tempMax);
            base.Controls.Add(this.label_tempMaxMark);
            base.Controls.Add(this.label_tempMinMark);
            base.Controls.Add(this.radioButton_manual);
            base.Controls.Add(this.panel_temp_tracebar);
            base.Controls.Add(this.button_cancel);
            base.Controls.Add(this.radioButton_Auto);
            base.Controls.Add(this.label_contrast);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FormAdjust";
            base.StartPosition = FormStartPosition.CenterParent;
            base.FormClosed += new FormClosedEventHandler(this.FormAdjust_FormClosed);
            this.panel_temp_tracebar.ResumeLayout(false);
            ((ISupportInitialize) this.panel_indicatorHigh).EndInit();
            ((ISupportInitialize) this.panel_indicatorMid).EndInit();
            ((ISupportInitialize) this.panel_indicatorLow).EndInit();
            this.panel_explain.ResumeLayout(false);
            ((ISupportInitialize) this.pictureBox_minBar).EndInit();
            ((ISupportInitialize) this.pictureBox_maxBar).EndInit();
            ((ISupportInitialize) this.pictureBox_midBar).EndInit();
            this.numericUpDown_tempMax.EndInit();
            this.numericUpDown_tempMid.EndInit();
            this.numericUpDown_tempMin.EndInit();
            this.trackBar_brightness.EndInit();
            this.trackBar_contrast.EndInit();
            this.panel_brightness.ResumeLayout(false);
            this.panel_brightness.PerformLayout();
            this.panel_contrast.ResumeLayout(false);
            this.panel_contrast.PerformLayout();
            this.panel_tempShow.ResumeLayout(false);
            this.panel_tempShow.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Maps the stored flag to a radio button: 0 Normal, 1 onePallete, 2 showFlag, anything
        /// else Normal. A change of Checked fires that button's handler, which re-applies the
        /// LanlaBex flags; choosing Normal while it is still checked from the designer raises no
        /// event.
        /// </summary>
        private void initshowUnTemp()
        {
            switch (this.fAnalysis.dcl.dp.unTempFleg)
            {
                case 0:
                    this.radioButton_Normal.Checked = true;
                    break;

                case 1:
                    this.radioButton_onePallete.Checked = true;
                    break;

                case 2:
                    this.radioButton_showFlag.Checked = true;
                    break;

                default:
                    this.radioButton_Normal.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Restores the last mode. Case 0 calls the Auto handler directly because radioButton_Auto
        /// is already checked from the designer, so setting Checked again raises no CheckedChanged.
        /// Case 1 does raise it. Any other value leaves Auto checked without running its handler.
        /// </summary>
        public void initRadiobutton()
        {
            switch (this.fAnalysis.dcl.lastChoiseFlag)
            {
                case 0:
                    this.radioButton_Auto.Checked = true;
                    this.radioButton_Auto_CheckedChanged(null, null);
                    break;

                case 1:
                    this.radioButton_manual.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Construction order matters; the comments below explain each dependency.
        /// </summary>
        public FormAdjust(FormAnalysis fAnalysis)
        {
            this.InitializeComponent();
            // Suppresses numeric and mode side effects until setup is done, via ValChangeValid.
            this.initFormFlag = true;
            this.fAnalysis = fAnalysis;
            this.dcl = fAnalysis.dcl;
            this.fm = fAnalysis.fm;
            // The Graphics is tied to panel_tempTrend's handle and reused by DrawTrend.
            this.gp = this.panel_tempTrend.CreateGraphics();
            this.initBarState();
            // Created before the arrays are allocated, but setForm is only called after the mode
            // is restored.
            InitFormAdjust initForm = new InitFormAdjust(this);
            this.indexColor = new byte[0x100];
            this.colorIndex = new Color[0x100];
            this.initF = new float[3];
            this.initTempRange = new float[3];
            this.m_trendChart = new NGKchartAxis();
            this.panel_scale.Visible = true;
            // Runs before initADTempRange, so the contrast value it computes uses the default zero
            // positions; drawLine, called from the move_* calls below, replaces it.
            this.initTrackBar(fAnalysis);
            this.initADTempRange();
            // Places the marker bars and fills the min and max boxes from the loaded pixel
            // positions and channel range.
            this.move_maxLine(this.tempMax_Lx, this.tempMin_Lx, this.tempAVG_Lx);
            this.move_minLine(this.tempMax_Lx, this.tempMin_Lx, this.tempAVG_Lx);
            // Aligns the end-of-scale labels with panel_scale and the track-bar labels with their
            // panels.
            this.label_tempMaxMark.Size = this.label_tempMinMark.Size;
            this.label_tempMinMark.Top = this.panel_scale.Top - 3;
            this.label_tempMaxMark.Top = this.label_tempMinMark.Top;
            this.label_brightness.Top = this.panel_brightness.Top - 3;
            this.label_contrast.Top = this.panel_contrast.Top;
            this.initRadiobutton();
            initForm.setForm();
            this.showflag = fAnalysis.dcl.showflag;
            this.showAllflag = fAnalysis.dcl.showAllflag;
            this.panel_shading.Visible = false;
            // From here on, handler events act on the form.
            this.initFormFlag = false;
            this.fm.aFunction.setSystemICON(this);
            this.panel_tempShow.Visible = this.fm.dfm.showflag;
            // The invalid-temperature options panel is shown only when the flag allows it, and the
            // dialog grows by 40 px to fit it.
            if (this.fm.dfm.showflag)
            {
                base.Height += 40;
            }
            this.initshowUnTemp();
        }

        /// <summary>
        /// MouseDown and MouseUp bracket a user drag so that only the drag itself moves the window.
        /// </summary>
        private void trackBar_brightness_MouseDown(object sender, MouseEventArgs e)
        {
            this.tBar_brightnessFlag = true;
        }

        private void trackBar_brightness_MouseUp(object sender, MouseEventArgs e)
        {
            this.tBar_brightnessFlag = false;
        }

        /// <summary>
        /// Writes flag 2 whether this button was checked or unchecked, turns divided display on or
        /// off with the checked state and always clears the single-palette flag.
        /// </summary>
        private void radioButton_showFlag_CheckedChanged(object sender, EventArgs e)
        {
            this.fAnalysis.dcl.dp.unTempFleg = 2;
            LanlaBex.Ir_SetDivideConquer_Three(this.fAnalysis.formIndex, this.radioButton_showFlag.Checked);
            LanlaBex.SetFlagMaxADRangeLevelSpan(this.fAnalysis.formIndex, false);
        }

        /// <summary>
        /// Writes flag 1 on every change, sets the single-palette flag from the checked state and
        /// always clears divided display.
        /// </summary>
        private void radioButton_onePallete_CheckedChanged(object sender, EventArgs e)
        {
            this.fAnalysis.dcl.dp.unTempFleg = 1;
            LanlaBex.SetFlagMaxADRangeLevelSpan(this.fAnalysis.formIndex, this.radioButton_onePallete.Checked);
            LanlaBex.Ir_SetDivideConquer_Three(this.fAnalysis.formIndex, false);
        }

        /// <summary>
        /// Writes flag 0 on every change, but clears both LanlaBex flags only when this button
        /// became checked.
        /// </summary>
        private void radioButton_Normal_CheckedChanged(object sender, EventArgs e)
        {
            this.fAnalysis.dcl.dp.unTempFleg = 0;
            if (this.radioButton_Normal.Checked)
            {
                LanlaBex.Ir_SetDivideConquer_Three(this.fAnalysis.formIndex, false);
                LanlaBex.SetFlagMaxADRangeLevelSpan(this.fAnalysis.formIndex, false);
            }
        }

        private void panel_scale_MouseUp(object sender, MouseEventArgs e)
        {
            this.adjustMouseUp();
        }

        /// <summary>
        /// Enables or disables all three numeric boxes together, e.g. off in Auto and on in Manual.
        /// </summary>
        private void numericUpDownState(bool B)
        {
            this.numericUpDown_tempMax.Enabled = B;
            this.numericUpDown_tempMid.Enabled = B;
            this.numericUpDown_tempMin.Enabled = B;
        }

        /// <summary>
        /// Builds the 256 colors for the histogram from the palette's red, green and blue arrays at
        /// the same index.
        /// </summary>
        public Color[] DrawHistroPallete(DataPallete.PALLTE pal, byte[] colorIndex, int typeIndex)
        {
            Color[] colorArray = new Color[0x100];
            for (int i = 0; i < 0x100; i++)
            {
                colorArray[i] = Color.FromArgb(pal.red[i], pal.green[i], pal.blue[i]);
            }
            return colorArray;
        }

        /// <summary>
        /// Both bars run from 0 to panel_scale.Width. A stored mid position beyond that is reset to
        /// 127 and written back into dcl. The contrast value is Maximum*span/Width, which equals
        /// the span because Maximum equals Width; it is capped at Maximum, e.g. 150 stays 150.
        /// </summary>
        private void initTrackBar(FormAnalysis fAnalysis)
        {
            try
            {
                this.trackBar_brightness.Minimum = 0;
                this.trackBar_brightness.Maximum = this.panel_scale.Width;
                if (fAnalysis.dcl.AVG_Lx > this.trackBar_brightness.Maximum)
                {
                    fAnalysis.dcl.AVG_Lx = 0x7f;
                }
                this.trackBar_brightness.Value = fAnalysis.dcl.AVG_Lx;
                this.trackBar_contrast.Minimum = 0;
                this.trackBar_contrast.Maximum = this.panel_scale.Width;
                int contrastValue = (this.trackBar_contrast.Maximum * (this.tempMax_Lx - this.tempMin_Lx)) / this.panel_scale.Width;
                if (contrastValue > this.trackBar_contrast.Maximum)
                {
                    contrastValue = this.trackBar_contrast.Maximum;
                }
                this.trackBar_contrast.Value = contrastValue;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Turns the marker PictureBoxes into bitmap-shaped, horizontally draggable controls and
        /// lays them out around panel_scale.
        /// </summary>
        public void initBarState()
        {
            try
            {
                BitmapRegion.CreateControlRegion(this.pictureBox_minBar, this.bmpXMin);
                BitmapRegion.CreateControlRegion(this.pictureBox_maxBar, this.bmpXMax);
                BitmapRegion.CreateControlRegion(this.pictureBox_midBar, this.bmpXAve);
                ControlMover.InitBar(this.pictureBox_minBar, this.pictureBox_minBar, ControlMover.Direction.Horizontal);
                ControlMover.InitBar(this.pictureBox_maxBar, this.pictureBox_maxBar, ControlMover.Direction.Horizontal);
                ControlMover.InitBar(this.pictureBox_midBar, this.pictureBox_midBar, ControlMover.Direction.Horizontal);
                // The mid bar sits above the scale with a 3 px gap; the min and max bars sit just
                // under it, overlapping by 1 px.
                this.pictureBox_midBar.Top = (this.panel_scale.Top - this.panel_scale.Height) - 3;
                this.pictureBox_maxBar.Top = (this.panel_scale.Top + this.panel_scale.Height) - 1;
                this.pictureBox_minBar.Top = this.pictureBox_maxBar.Top;
                // The shading panel starts at the min label's X just below panel_explain and spans
                // to the right edge of the max label.
                Point point = new Point(this.label_tempMinMark.Location.X, (this.panel_explain.Location.Y + this.panel_explain.Height) - 3);
                this.panel_shading.Location = point;
                int shadingWidth = (this.label_tempMaxMark.Location.X - this.label_tempMinMark.Location.X) + this.label_tempMaxMark.Width;
                this.panel_shading.Width = shadingWidth;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Creates an off-screen bitmap the size of panel_scale and hands its Graphics to a new
        /// DrawTrendChart.
        /// </summary>
        public void initImageObject()
        {
            this.adjustChart = new DrawTrendChart();
            this.adjustIrBitMap = new Bitmap(this.panel_scale.Width, this.panel_scale.Height);
            this.adjustObjGraphics = Graphics.FromImage(this.adjustIrBitMap);
            this.adjustChart.SetChartGP(this.adjustObjGraphics);
        }

        /// <summary>
        /// Picks the starting window from one of three sources: the range saved in dcl; otherwise
        /// the fixed adjustMin/adjustMax when bTempAdjust is on; otherwise the channel limits from
        /// LanlaBex. channelMinTemp and channelMaxTemp must be set here before any getTemp or
        /// getLocation call.
        /// </summary>
        public void initADTempRange()
        {
            try
            {
                if (this.fAnalysis.dcl.TempRange == null)
                {
                    if (this.fm.dfm.bTempAdjust)
                    {
                        this.initTempRange[0] = this.fm.dfm.adjustMin;
                        this.initTempRange[1] = this.fm.dfm.adjustMax;
                        // Midpoint, e.g. 20 and 120 give 70; it is replaced below by the
                        // temperature at the mid marker.
                        this.initTempRange[2] = (this.fm.dfm.adjustMax + this.fm.dfm.adjustMin) / 2f;
                        this.initF[0] = this.initTempRange[0];
                        this.initF[1] = this.initTempRange[1];
                        this.channelMinTemp = this.fm.dfm.adjustMin;
                        this.channelMaxTemp = this.fm.dfm.adjustMax;
                    }
                    else
                    {
                        this.initTempRange[0] = LanlaBex.GetIrChannelMinTemp(this.fAnalysis.formIndex, this.fAnalysis.ca.max_PosXY);
                        this.initTempRange[1] = LanlaBex.GetIrChannelMaxTemp(this.fAnalysis.formIndex, this.fAnalysis.ca.min_PosXY);
                        this.initTempRange[2] = (this.initTempRange[0] + this.initTempRange[1]) / 2f;
                        this.channelMinTemp = LanlaBex.GetIrChannelMinTemp(this.fAnalysis.formIndex, this.fAnalysis.ca.max_PosXY);
                        this.channelMaxTemp = LanlaBex.GetIrChannelMaxTemp(this.fAnalysis.formIndex, this.fAnalysis.ca.min_PosXY);
                        this.initF[0] = this.channelMinTemp;
                        this.initF[1] = this.channelMaxTemp;
                    }
                }
                else
                {
                    this.initTempRange[0] = this.fAnalysis.dcl.TempRange[0];
                    this.initTempRange[1] = this.fAnalysis.dcl.TempRange[1];
                    this.initTempRange[2] = this.fAnalysis.dcl.TempRange[2];
                    this.initF[0] = this.fAnalysis.dcl.lastF[0];
                    this.initF[1] = this.fAnalysis.dcl.lastF[1];
                    this.channelMinTemp = this.fAnalysis.dcl.lastF[0];
                    this.channelMaxTemp = this.fAnalysis.dcl.lastF[1];
                }
                // Pixel positions always come from dcl, whatever the temperature source.
                this.tempMax_Lx = this.fAnalysis.dcl.Max_Lx;
                this.tempMin_Lx = this.fAnalysis.dcl.Min_Lx;
                this.tempAVG_Lx = this.fAnalysis.dcl.AVG_Lx;
                this.initChoiseFlag = this.fAnalysis.dcl.lastChoiseFlag;
                // Recomputes the mid from the stored mid pixel, e.g. channel 20..120, width 255,
                // AVG_Lx 127 gives 100/255*127+20 = 69.80.
                this.initTempRange[2] = this.getTemp(this.tempAVG_Lx);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Linear pixel-to-temperature mapping rounded to two decimals; X=0 gives channelMinTemp
        /// and X=Width gives channelMaxTemp. E.g. 20..120 over 255 px at X=64 gives 0.39216*64+20 =
        /// 45.10.
        /// </summary>
        public float getTemp(int X)
        {
            try
            {
                float tempPerPixel = ((float) (this.channelMaxTemp - this.channelMinTemp)) / ((float) this.panel_scale.Width);
                return (float) Math.Round(Convert.ToDouble((float) ((tempPerPixel * X) + this.channelMinTemp)), 2);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
                return 0f;
            }
        }

        /// <summary>
        /// Syncs the three marker bars and both track bars to the given pixel positions without
        /// changing any temperatures.
        /// </summary>
        public void drawLine(int maxLineX, int minLineX, int avgLineX)
        {
            try
            {
                int maxBarLeft;
                int midBarLeft;
                int minBarLeft;
                if (!this.picMoveFlag)
                {
                    maxBarLeft = (maxLineX + this.panel_scale.Location.X) - (this.pictureBox_maxBar.Width / 2);
                    midBarLeft = (avgLineX + this.panel_scale.Location.X) - (this.pictureBox_midBar.Width / 2);
                    minBarLeft = (minLineX + this.panel_scale.Location.X) - (this.pictureBox_minBar.Width / 2);
                    this.pictureBox_maxBar.Left = maxBarLeft;
                    this.pictureBox_midBar.Left = midBarLeft;
                    this.pictureBox_minBar.Left = minBarLeft;
                }
                // Skipped during a brightness drag so the bar the user holds is not moved;
                // otherwise the value is clamped into range, because an out-of-range Value throws.
                if (!this.tBar_brightnessFlag)
                {
                    if (avgLineX > this.trackBar_brightness.Maximum)
                    {
                        avgLineX = this.trackBar_brightness.Maximum;
                    }
                    if (avgLineX < this.trackBar_brightness.Minimum)
                    {
                        avgLineX = this.trackBar_brightness.Minimum;
                    }
                    this.trackBar_brightness.Value = avgLineX;
                }
                // Contrast runs opposite to span: Maximum minus span, e.g. 255-150 = 105, so a
                // wider window shows lower contrast; clamped to the bar's range.
                int lineSpan = maxLineX - minLineX;
                int contrastValue = this.trackBar_contrast.Maximum - lineSpan;
                if (contrastValue > this.trackBar_contrast.Maximum)
                {
                    contrastValue = this.trackBar_contrast.Maximum;
                }
                if (contrastValue < this.trackBar_contrast.Minimum)
                {
                    contrastValue = this.trackBar_contrast.Minimum;
                }
                this.trackBar_contrast.Value = contrastValue;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// SwitchFlag keeps the numeric ValueChanged handlers from reacting to the values written
        /// here. When Auto is checked, the palette is set to mode 0 and the image's own min and max
        /// are read back.
        /// </summary>
        private void radioButton_Auto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.SwitchFlag = true;
                if (this.radioButton_Auto.Checked)
                {
                    this.f = new float[2];
                    // Requests a repaint and blocks the UI thread for 100 ms before reading the
                    // image min and max.
                    LanlaBex.SetPaletteTemp(this.fAnalysis.formIndex, 0, 0, 0);
                    LanlaBex.NeedPaint(this.fAnalysis.formIndex);
                    Thread.Sleep(100);
                    this.f[0] = LanlaBex.GetImageMinTemp(this.fAnalysis.formIndex);
                    this.f[1] = LanlaBex.GetImageMaxTemp(this.fAnalysis.formIndex);
                    // Markers go to full width with the mid at 127; locking the scale, bars and
                    // boxes leaves Auto with no way to edit.
                    this.drawLine(this.panel_scale.Width, 0, 0x7f);
                    this.panel_scale.Enabled = false;
                    this.trackBarEnable(false);
                    this.numericUpDownState(false);
                    this.initChoiseFlag = 0;
                    this.fAnalysis.dcl.dp.initPalleteFlag = true;
                    // Only the min and max text boxes and end labels are filled here;
                    // textBox_tempMid keeps its previous text.
                    this.textBox_tempMin.Text = this.fm.aFunction.convertTempDataToStr(this.fm.dfm.tempFormat, this.f[0], false);
                    this.textBox_tempMax.Text = this.fm.aFunction.convertTempDataToStr(this.fm.dfm.tempFormat, this.f[1], false);
                    this.numericUpDown_tempMax.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.f[1], false, 2);
                    this.numericUpDown_tempMin.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.f[0], false, 2);
                    this.numericUpDown_tempMid.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, (this.f[0] + this.f[1]) / 2f, false, 2);
                    this.label_tempMinMark.Text = this.textBox_tempMin.Text;
                    this.label_tempMaxMark.Text = this.textBox_tempMax.Text;
                    this.panel_shading.Visible = false;
                }
                // Runs also when Auto became unchecked, so the histogram is redrawn on both
                // changes.
                this.panel_tempTrend.Refresh();
                this.SwitchFlag = false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void trackBarEnable(bool TF)
        {
            this.trackBar_brightness.Enabled = TF;
            this.trackBar_contrast.Enabled = TF;
        }

        /// <summary>
        /// When Manual is checked, applies the working range as mode 4, re-enables editing and
        /// refills all displays from initTempRange and initF.
        /// </summary>
        private void radioButton_manual_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.SwitchFlag = true;
                if (this.radioButton_manual.Checked)
                {
                    this.trackBarEnable(true);
                    this.numericUpDownState(true);
                    // Temperatures go to LanlaBex as hundredths rounded to the nearest integer,
                    // e.g. 23.456 becomes 2346.
                    int tempMinValue = Convert.ToInt32(Math.Round((double) (this.initTempRange[0] * 100f), 0));
                    int tempMaxValue = Convert.ToInt32(Math.Round((double) (this.initTempRange[1] * 100f), 0));
                    LanlaBex.SetPaletteTemp(this.fAnalysis.formIndex, 4, tempMinValue, tempMaxValue);
                    this.initChoiseFlag = 1;
                    this.fAnalysis.dcl.dp.initPalleteFlag = false;
                    this.drawLine(this.tempMax_Lx, this.tempMin_Lx, this.tempAVG_Lx);
                    this.textBox_tempMin.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, this.initTempRange[0], false, 1);
                    this.textBox_tempMax.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, this.initTempRange[1], false, 1);
                    this.textBox_tempMid.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, (this.initTempRange[1] + this.initTempRange[0]) / 2f, false, 1);
                    this.numericUpDown_tempMax.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.initTempRange[1], false, 2);
                    this.numericUpDown_tempMin.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.initTempRange[0], false, 2);
                    // The end labels show the channel limits; the max and min box handlers clamp
                    // against these label texts.
                    this.label_tempMinMark.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, this.initF[0], false, 1);
                    this.label_tempMaxMark.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, this.initF[1], false, 1);
                }
                // The repaint and 100 ms wait run whether Manual became checked or unchecked.
                LanlaBex.NeedPaint(this.fAnalysis.formIndex);
                Thread.Sleep(100);
                this.panel_tempTrend.Refresh();
                this.SwitchFlag = false;
                // SwitchFlag is already false, so once the constructor has finished this
                // assignment reaches numericUpDown_tempMid_ValueChanged. An adjustMdi of exactly 0
                // falls back to initTempRange[2].
                if (this.fm.dfm.adjustMdi == 0f)
                {
                    this.numericUpDown_tempMid.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.initTempRange[2], false, 2);
                }
                else
                {
                    this.numericUpDown_tempMid.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.fm.dfm.adjustMdi, false, 2);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        /// <summary>
        /// Every repaint re-reads the histogram from LanlaBex through DrawTrend.
        /// </summary>
        private void panel_tempTrend_Paint(object sender, PaintEventArgs e)
        {
            this.DrawTrend();
        }

        /// <summary>
        /// Returns [max, min] of countBuf (index 0 is the maximum), seeded from bin 0.
        /// </summary>
        public float[] getRange()
        {
            float[] maxMin = new float[2];
            for (int i = 0; i < 0x100; i++)
            {
                if (i == 0)
                {
                    maxMin[0] = this.countBuf[0];
                    maxMin[1] = this.countBuf[0];
                }
                if (this.countBuf[i] > maxMin[0])
                {
                    maxMin[0] = this.countBuf[i];
                }
                if (this.countBuf[i] < maxMin[1])
                {
                    maxMin[1] = this.countBuf[i];
                }
            }
            return maxMin;
        }

        /// <summary>
        /// Scales each bin to a bar height of 0..140 px between range[1] (min) and range[0] (max),
        /// e.g. min 0, max 500, count 250 gives 70. When max minus min is below float.Epsilon,
        /// including 0, every height is 0. On an exception the range array itself is returned.
        /// </summary>
        public float[] getMaxMinRate(float[] range)
        {
            try
            {
                float[] barHeights = new float[0x100];
                for (int i = 0; i < 0x100; i++)
                {
                    barHeights[i] = this.countBuf[i];
                    if ((range[0] - range[1]) == 0f)
                    {
                        barHeights[i] = 0f;
                    }
                    if ((range[0] - range[1]) >= float.Epsilon)
                    {
                        barHeights[i] = ((barHeights[i] - range[1]) / (range[0] - range[1])) * 140f;
                    }
                    else
                    {
                        barHeights[i] = 0f;
                    }
                }
                return barHeights;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
                return range;
            }
        }

        /// <summary>
        /// Returns [min, max] over 256 entries, the opposite order to getRange; the parameter hides
        /// the countBuf field.
        /// </summary>
        public int[] getMaxMinADCount(int[] countBuf)
        {
            int[] minMax = new int[2];
            for (int i = 0; i < 0x100; i++)
            {
                if (i == 0)
                {
                    minMax[0] = countBuf[0];
                    minMax[1] = countBuf[1];
                }
                if (minMax[0] > countBuf[i])
                {
                    minMax[0] = countBuf[i];
                }
                if (minMax[1] < countBuf[i])
                {
                    minMax[1] = countBuf[i];
                }
            }
            return minMax;
        }

        /// <summary>
        /// Accepts the new max only while it stays below the max end label and above the mid box.
        /// Otherwise it clamps the box, which re-enters this handler with the clamped value, and
        /// returns.
        /// </summary>
        private void numericUpDown_tempMax_ValueChanged(object sender, EventArgs e)
        {
            if (this.ValChangeValid())
            {
                try
                {
                    // The label holds formatted text; if it does not parse as a decimal, Convert
                    // throws and the change is dropped.
                    if (this.numericUpDown_tempMax.Value >= Convert.ToDecimal(this.label_tempMaxMark.Text))
                    {
                        this.numericUpDown_tempMax.Value = Convert.ToDecimal(this.label_tempMaxMark.Text);
                        return;
                    }
                    if (this.numericUpDown_tempMax.Value <= this.numericUpDown_tempMid.Value)
                    {
                        this.numericUpDown_tempMax.Value = this.numericUpDown_tempMid.Value;
                        return;
                    }
                }
                catch (Exception)
                {
                    return;
                }
                // The flag stops move_maxLine from writing the rounded pixel temperature back over
                // the typed value.
                this.maxValueChangeFlag = true;
                float shownTemp = (float) this.numericUpDown_tempMax.Value;
                // The box shows the display unit; this converts it back to the temperature used by
                // getLocation, and the max marker is moved to that pixel.
                float temp = this.fm.aFunction.convertTempData(this.fm.dfm.tempFormat, shownTemp, true);
                this.moveLineType = 0;
                int lineX = this.getLocation(temp);
                this.moveLine(lineX);
                this.maxValueChangeFlag = false;
            }
        }

        /// <summary>
        /// Keeps the mid strictly between the min and max boxes by clamping; an accepted value
        /// shifts the whole window so its centre lands on that temperature.
        /// </summary>
        private void numericUpDown_tempMid_ValueChanged(object sender, EventArgs e)
        {
            if (this.ValChangeValid())
            {
                if (this.numericUpDown_tempMid.Value >= this.numericUpDown_tempMax.Value)
                {
                    this.numericUpDown_tempMid.Value = this.numericUpDown_tempMax.Value;
                }
                else if (this.numericUpDown_tempMid.Value <= this.numericUpDown_tempMin.Value)
                {
                    this.numericUpDown_tempMid.Value = this.numericUpDown_tempMin.Value;
                }
                else
                {
                    this.midValueChangeFlag = true;
                    float shownTemp = (float) this.numericUpDown_tempMid.Value;
                    float temp = this.fm.aFunction.convertTempData(this.fm.dfm.tempFormat, shownTemp, true);
                    this.moveLineType = 2;
                    int lineX = this.getLocation(temp);
                    this.moveLine(lineX);
                    // Overrides the pixel-rounded mid that moveLine computed with the exact typed
                    // temperature and keeps it in adjustMdi, which
                    // radioButton_manual_CheckedChanged reads.
                    this.initTempRange[2] = temp;
                    this.midValueChangeFlag = false;
                    this.fm.dfm.adjustMdi = this.initTempRange[2];
                    this.midValueChangeFlag = false;
                }
            }
        }

        /// <summary>
        /// Mirror of the max handler: the value must stay below the mid box and above the min end
        /// label, or it is clamped and the handler returns.
        /// </summary>
        private void numericUpDown_tempMin_ValueChanged(object sender, EventArgs e)
        {
            if (this.ValChangeValid())
            {
                try
                {
                    if (this.numericUpDown_tempMin.Value >= this.numericUpDown_tempMid.Value)
                    {
                        this.numericUpDown_tempMin.Value = this.numericUpDown_tempMid.Value;
                        return;
                    }
                    if (this.numericUpDown_tempMin.Value <= Convert.ToDecimal(this.label_tempMinMark.Text))
                    {
                        this.numericUpDown_tempMin.Value = Convert.ToDecimal(this.label_tempMinMark.Text);
                        return;
                    }
                }
                catch (Exception)
                {
                    return;
                }
                this.minValueChangeFlag = true;
                float shownTemp = (float) this.numericUpDown_tempMin.Value;
                float temp = this.fm.aFunction.convertTempData(this.fm.dfm.tempFormat, shownTemp, true);
                this.moveLineType = 1;
                int lineX = this.getLocation(temp);
                this.moveLine(lineX);
                this.minValueChangeFlag = false;
            }
        }

        /// <summary>
        /// Only a user drag in Manual mode moves the window; values drawLine sets in code are
        /// ignored because tBar_brightnessFlag is false then. The bar value is used directly as the
        /// new mid pixel.
        /// </summary>
        private void trackBar_brightness_ValueChanged(object sender, EventArgs e)
        {
            if (!this.radioButton_Auto.Checked && this.tBar_brightnessFlag)
            {
                int brightness = this.trackBar_brightness.Value;
                this.moveLineType = 2;
                int x = brightness;
                this.moveLine(x);
            }
        }

        /// <summary>
        /// Turns the contrast value into a target span (Maximum minus value) and spreads the change
        /// around the window. E.g. Maximum 255, value 100, min 50, max 200: target 155, change 5,
        /// so min moves to 50-2 = 48 and max to 48+155 = 203.
        /// </summary>
        private void trackBar_contrast_Scroll(object sender, EventArgs e)
        {
            int contrastValue = this.trackBar_contrast.Value;
            int currentSpan = this.tempMax_Lx - this.tempMin_Lx;
            int targetSpan = this.trackBar_contrast.Maximum - contrastValue;
            int spanChange = targetSpan - currentSpan;
            if ((targetSpan - currentSpan) > 0)
            {
                this.moveLineType = 1;
                this.moveLine(this.tempMin_Lx - (spanChange / 2));
                this.moveLineType = 0;
                // Uses tempMin_Lx after the first move; if moveW_minLine rejected its position,
                // the span is measured from the old min.
                this.moveLine(this.tempMin_Lx + targetSpan);
            }
            else
            {
                // When narrowing, min moves right by half the change, e.g. change 10 moves it 5,
                // and max is again placed at min plus the target span.
                spanChange = Math.Abs(spanChange);
                this.moveLineType = 1;
                this.moveLine(this.tempMin_Lx + (spanChange / 2));
                this.moveLineType = 0;
                this.moveLine(this.tempMin_Lx + targetSpan);
            }
        }

        /// <summary>
        /// Reads the 256 bin counts, sets the Y axis from their min and max, builds the palette
        /// colors for the current palette index and draws one colored bar per bin scaled by
        /// getMaxMinRate.
        /// </summary>
        public void DrawTrend()
        {
            float[] range = new float[2];
            float[] binRates = new float[0x100];
            LanlaBex.GetFrameAD256Count(this.fAnalysis.formIndex, this.countBuf, ref this.totalAD);
            range = this.getRange();
            this.m_trendChart.setYAxisRange(range[1], range[0]);
            this.m_trendChart.SetGraphics(this.gp);
            this.m_trendChart.SetXYPara(0, this.panel_tempTrend.Width, this.panel_tempTrend.Height, this.panel_tempTrend.Height);
            int palleteIndex = this.fAnalysis.fm.aFunction.getPalleteIndex(this.fAnalysis);
            this.colorIndex = this.DrawHistroPallete(this.fAnalysis.dcl.dp.pallete[palleteIndex], this.indexColor, palleteIndex);
            binRates = this.getMaxMinRate(range);
            this.m_trendChart.DrawChartLine(this.colorIndex, 0x100, binRates, 0x100);
        }

        /// <summary>
        /// Copies the pixel positions, flags, mode and ranges into dcl. IsSave is set before Close,
        /// so saveState, run from FormClosed, skips the restore branch.
        /// </summary>
        public void Button_Save()
        {
            try
            {
                this.fAnalysis.dcl.Max_Lx = this.tempMax_Lx;
                this.fAnalysis.dcl.Min_Lx = this.tempMin_Lx;
                this.fAnalysis.dcl.AVG_Lx = this.tempAVG_Lx;
                this.fAnalysis.dcl.initManualFlag = false;
                this.fAnalysis.dcl.showflag = this.showflag;
                this.fAnalysis.dcl.showAllflag = this.showAllflag;
                // Checks the stored mode before it is overwritten, so the level shape is deleted
                // only when the earlier mode was 1.
                if (1 == this.dcl.lastChoiseFlag)
                {
                    LanlaBex.DelIrChannalLevelShape(this.fAnalysis.formIndex);
                }
                this.dcl.lastChoiseFlag = this.initChoiseFlag;
                this.IsSave = true;
                base.Close();
                this.dcl.TempRange = this.initTempRange;
                // initF[2] is never written in this class, so this tests whether initF[0] and
                // initF[1] both round to 0 (e.g. 0.4 does). If so, the range from initTempRange is
                // stored instead.
                if ((Convert.ToInt32(this.initF[0]) == 0) && (Convert.ToInt32(this.initF[1]) == 0) && (Convert.ToInt32(this.initF[2]) == 0))
                {
                    this.dcl.lastF[0] = this.initTempRange[0];
                    this.dcl.lastF[1] = this.initTempRange[1];
                    this.dcl.lastF[2] = (this.initTempRange[0] + this.initTempRange[1]) / 2f;
                }
                else
                {
                    this.dcl.lastF[0] = this.initF[0];
                    this.dcl.lastF[1] = this.initF[1];
                    this.dcl.lastF[2] = this.initF[2];
                }
                this.fAnalysis.panel_scale.Refresh();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            this.Button_Save();
        }

        /// <summary>
        /// Leaves IsSave false so saveState re-applies the earlier palette when the form closes.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.IsSave = false;
            base.Close();
        }

        /// <summary>
        /// Runs on every close path, Save, Cancel or the window's close box.
        /// </summary>
        private void FormAdjust_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.saveState();
        }

        /// <summary>
        /// Without a save, re-applies what was active before the dialog opened: the auto-style
        /// palette for initManualFlag or modes 0 and 3, otherwise the stored manual window. In
        /// every case it refreshes the analysis scale and repaints.
        /// </summary>
        public void saveState()
        {
            if (!this.IsSave)
            {
                if (this.dcl.initManualFlag || (this.dcl.lastChoiseFlag == 0) || (3 == this.dcl.lastChoiseFlag))
                {
                    // The fixed-range case applies the checked range from checkTempRange as mode 4
                    // hundredths; all other cases go back to mode 0.
                    if (this.fm.dfm.bTempAdjust && this.dcl.initManualFlag && (this.dcl.lastChoiseFlag == 1))
                    {
                        float[] srcTempRange = this.fm.proFunction.checkTempRange(this.fAnalysis);
                        int tempMaxValue = Convert.ToInt32(Math.Round((double) (srcTempRange[0] * 100f), 0));
                        int tempMinValue = Convert.ToInt32(Math.Round((double) (srcTempRange[1] * 100f), 0));
                        LanlaBex.SetPaletteTemp(this.fAnalysis.formIndex, 4, tempMaxValue, tempMinValue);
                    }
                    else
                    {
                        LanlaBex.SetPaletteTemp(this.fAnalysis.formIndex, 0, 0, 0);
                    }
                }
                else
                {
                    // Redraws the markers at the positions stored in dcl, which also refreshes the
                    // min and max boxes and initTempRange.
                    this.move_minLine(this.fAnalysis.dcl.Max_Lx, this.fAnalysis.dcl.Min_Lx, this.fAnalysis.dcl.AVG_Lx);
                    this.move_maxLine(this.fAnalysis.dcl.Max_Lx, this.fAnalysis.dcl.Min_Lx, this.fAnalysis.dcl.AVG_Lx);
                    // The stored range wins; the working range is used only if none was ever
                    // saved.
                    if (this.dcl.TempRange != null)
                    {
                        LanlaBex.SetPaletteTemp(this.fAnalysis.formIndex, 4, Convert.ToInt32((float) (this.dcl.TempRange[0] * 100f)), Convert.ToInt32((float) (this.dcl.TempRange[1] * 100f)));
                    }
                    else
                    {
                        LanlaBex.SetPaletteTemp(this.fAnalysis.formIndex, 4, Convert.ToInt32((float) (this.initTempRange[0] * 100f)), Convert.ToInt32((float) (this.initTempRange[1] * 100f)));
                    }
                    this.textBox_tempMid.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, (this.initTempRange[0] + this.initTempRange[1]) / 2f, false, 1);
                    LanlaBex.NeedPaint(this.fAnalysis.formIndex);
                }
                // Restores divided display from the saved flag, undoing radio changes made in this
                // dialog.
                LanlaBex.Ir_SetDivideConquer_Three(this.fAnalysis.formIndex, this.fAnalysis.dcl.showflag);
            }
            this.fAnalysis.panel_scale.Refresh();
            LanlaBex.NeedPaint(this.fAnalysis.formIndex);
        }

        /// <summary>
        /// With bTempAdjust on, re-applies the fixed adjustment through imageTempAdjust; otherwise
        /// calls SetPaletteTemp in mode 5 with zero temperatures.
        /// </summary>
        public void cancleSetPalleteTemp()
        {
            if (this.fm.dfm.bTempAdjust)
            {
                this.fm.proFunction.imageTempAdjust(this.fAnalysis);
            }
            else
            {
                LanlaBex.SetPaletteTemp(this.fAnalysis.formIndex, 5, 0, 0);
            }
        }

        /// <summary>
        /// Single entry point for every manual change. It moves the marker chosen by moveLineType,
        /// pushes the new min and max to LanlaBex, then recomputes the mid from tempAVG_Lx and
        /// shows it.
        /// </summary>
        public void moveLine(int X)
        {
            switch (this.moveLineType)
            {
                case 0:
                    this.moveW_maxLine(X);
                    break;

                case 1:
                    this.moveW_minLine(X);
                    break;

                case 2:
                    this.moveW_avgLine(X);
                    break;
            }
            // Passes hundredths rounded to nearest, e.g. 25.37 becomes 2537.
            LanlaBex.SetPaletteTemp(this.fAnalysis.formIndex, 4, Convert.ToInt32((float) (this.initTempRange[0] * 100f)), Convert.ToInt32((float) (this.initTempRange[1] * 100f)));
            this.initTempRange[2] = this.getTemp(this.tempAVG_Lx);
            this.textBox_tempMid.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, this.initTempRange[2], false, 1);
            // Skipped while the mid box itself is the source, so the typed value is not replaced.
            if (!this.midValueChangeFlag)
            {
                this.numericUpDown_tempMid.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.initTempRange[2], false, 2);
            }
            LanlaBex.NeedPaint(this.fAnalysis.formIndex);
        }

        /// <summary>
        /// Clears drawLineing; it runs on MouseUp over panel_scale.
        /// </summary>
        public void adjustMouseUp()
        {
            this.drawLineing = false;
        }

        public void moveW_maxLine(MouseEventArgs e)
        {
            this.moveW_maxLine(e.X);
        }

        /// <summary>
        /// Accepts X only from tempAVG_Lx up to Width-1; anything below the mid or at or past the
        /// right edge is ignored.
        /// </summary>
        public void moveW_maxLine(int X)
        {
            if (X >= this.tempAVG_Lx)
            {
                if (X < this.panel_scale.Width)
                {
                    this.tempMax_Lx = X;
                    this.move_maxLine(this.tempMax_Lx, this.tempMin_Lx, this.tempAVG_Lx);
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Updates the bars, the fraction and initTempRange[1] from the given pixels, then shows
        /// the new max.
        /// </summary>
        public void move_maxLine(int Max_Lx, int Min_Lx, int AVG_Lx)
        {
            this.drawLine(Max_Lx, Min_Lx, AVG_Lx);
            this.maxADScale = ((float) Max_Lx) / ((float) this.panel_scale.Width);
            this.initTempRange[1] = this.getTemp(Max_Lx);
            this.textBox_tempMax.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, this.initTempRange[1], false, 1);
            try
            {
                // Setting a Value outside the box's Minimum/Maximum throws; the empty catch leaves
                // the box showing its old value.
                if (!this.maxValueChangeFlag)
                {
                    this.numericUpDown_tempMax.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.initTempRange[1], false, 2);
                }
            }
            catch
            {
            }
        }

        public void moveW_minLine(MouseEventArgs e)
        {
            this.moveW_minLine(e.X);
        }

        /// <summary>
        /// Accepts X only from 0 up to tempAVG_Lx-1, so min always stays left of the mid.
        /// </summary>
        public void moveW_minLine(int X)
        {
            if ((X < this.tempAVG_Lx) && (X >= 0))
            {
                this.tempMin_Lx = X;
                this.move_minLine(this.tempMax_Lx, this.tempMin_Lx, this.tempAVG_Lx);
            }
        }

        /// <summary>
        /// Same as move_maxLine for the lower end, filling initTempRange[0] and the min box.
        /// </summary>
        public void move_minLine(int Max_Lx, int Min_Lx, int AVG_Lx)
        {
            this.drawLine(Max_Lx, Min_Lx, AVG_Lx);
            this.minADScale = ((float) Min_Lx) / ((float) this.panel_scale.Width);
            this.initTempRange[0] = this.getTemp(Min_Lx);
            this.textBox_tempMin.Text = this.fm.proFunction.getTempDataStr(this.fm.dfm.tempFormat, this.initTempRange[0], false, 1);
            try
            {
                if (!this.minValueChangeFlag)
                {
                    this.numericUpDown_tempMin.Value = this.fm.aFunction.convertTempDataToDecimal(this.fm.dfm.tempFormat, this.initTempRange[0], false, 2);
                }
            }
            catch
            {
            }
        }

        public void moveW_avgLine(MouseEventArgs e)
        {
            this.moveW_avgLine(e.X);
        }

        /// <summary>
        /// Shifts min and max by the mid's movement and clamps them to 0..Width, which narrows the
        /// window at the edges. E.g. width 255, min 50, max 200, mid 125 moved to 200: max becomes
        /// 275 and is clamped to 255, min becomes 125.
        /// </summary>
        public void moveW_avgLine(int X)
        {
            int shift = X - this.tempAVG_Lx;
            this.tempMax_Lx += shift;
            this.tempMin_Lx += shift;
            this.tempAVG_Lx = X;
            if (this.tempMax_Lx > this.panel_scale.Width)
            {
                this.tempMax_Lx = this.panel_scale.Width;
            }
            if (this.tempMin_Lx <= 0)
            {
                this.tempMin_Lx = 0;
            }
            this.move_maxLine(this.tempMax_Lx, this.tempMin_Lx, this.tempAVG_Lx);
            this.move_minLine(this.tempMax_Lx, this.tempMin_Lx, this.tempAVG_Lx);
        }

        /// <summary>
        /// Chooses max on an exact pixel hit, else min on an exact hit; a miss leaves moveLineType
        /// unchanged.
        /// </summary>
        public void setSelectLineType(MouseEventArgs e)
        {
            if (e.X == this.tempMax_Lx)
            {
                this.moveLineType = 0;
            }
            else if (e.X == this.tempMin_Lx)
            {
                this.moveLineType = 1;
            }
        }

        /// <summary>
        /// Inverse of getTemp, rounded to the nearest pixel with ties to even. E.g. 20..120 over
        /// 255 px: 70 gives 50*2.55 = 127.5, rounded to 128.
        /// </summary>
        private int getLocation(float temp)
        {
            float factor = this.getFactor();
            float tempAboveMin = temp - this.channelMinTemp;
            float pixel = tempAboveMin * factor;
            return Convert.ToInt32(Math.Round((double) pixel));
        }

        /// <summary>
        /// Pixels per degree; a span below 0.1, including equal limits, is treated as 0.1, giving
        /// e.g. 2550 px per degree at width 255 instead of dividing by zero.
        /// </summary>
        private float getFactor()
        {
            float tempSpan = this.channelMaxTemp - this.channelMinTemp;
            if (tempSpan < 0.1)
            {
                tempSpan = 0.1f;
            }
            return (((float) this.panel_scale.Width) / tempSpan);
        }

        /// <summary>
        /// A numeric box change acts only in Manual mode and outside mode switches, marker drags
        /// and construction.
        /// </summary>
        private bool ValChangeValid()
        {
            bool valid = true;
            if (this.radioButton_Auto.Checked || this.SwitchFlag)
            {
                valid = false;
            }
            if (this.picMoveFlag)
            {
                valid = false;
            }
            if (this.initFormFlag)
            {
                valid = false;
            }
            return valid;
        }
    }
}
