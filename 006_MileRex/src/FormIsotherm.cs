/*
 * Edits up to two isotherm bands, for either the whole image (chartSn "-1") or one chart region
 * looked up in fAnalysis.dg.chartInfoDic; each band is a temperature range drawn as a colored box
 * over a vertical palette strip. The init methods copy stored state from dcl or the region's
 * ChartInfo into the controls and the init* working fields. After that, dragging a box, typing a
 * value and pressing Enter, or toggling a checkbox changes those fields, mirrors the boxes onto
 * the analysis form's panels through copyToAnalysis, and sends the preview to LanlaBex: global
 * calls for the whole image, region calls through drawAreaIsothrem1/2 otherwise. A box's position
 * and height are tied to temperature through the scale range in f and the palette's pixel height.
 * saveState writes the working fields back and sets isSave; closing, or switching the combo box
 * selection, without saving re-runs the init methods, which restores the stored settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.Business;
using MileRex.FrameWork;
using MileRex.Component;
using MileRex.Analysis;

namespace MileRex
{
    /// <summary>
    /// 等温区面板
    /// </summary>
    public class FormIsotherm : System.Windows.Forms.Form
    {
        #region 表单、变量、枚举
        /// <summary>
        /// Filled by getScaleTemp: index 0 takes the value from LanlaBex.GetIrChannelMaxTemp and
        /// index 1 the value from GetIrChannelMinTemp. setPictureBox_isotherm_Location,
        /// setTextBoxLoc and checkImportTempData all divide by or clamp to this pair, so it must be
        /// refreshed before they run.
        /// </summary>
        private float[] f = new float[2];               //底板最大温度、最小温度
        /// <summary>
        /// Whole-image isotherm state shared with the analysis form. It is read by the init methods
        /// when chartSn is "-1" and written back by saveState.
        /// </summary>
        private DataChannel dcl;            //数据存储
        /// <summary>
        /// Tells which band the two temperature text boxes edit: 1 for pictureBox_isotherm, 2 for
        /// pictureBox_isotherm2. It is set by clicks, mouse-down, the preview and group handlers,
        /// and the KeyPress handlers switch on it.
        /// </summary>
        private short activePicBox = 1;                 //活动量图板的pictureBox控件
        private DataSql ds;
        private DrawGraph dwg;
        public float[] f2 = new float[2];               //更高等温区顶端和低端的范围(0到1之间)
        private DataPallete dp;
        private System.ComponentModel.IContainer components;            //容器
        /// <summary>
        /// Drag anchors in picture-box coordinates: lastX/lastY for band 1, last2X/last2Y for band
        /// 2. They are captured on mouse-down and passed to dwg.moveIsotherm as the drag origin.
        /// checkMoveFlag compares them with the current Y to tell an upward move from a downward
        /// one.
        /// </summary>
        private int lastX, lastY, last2X, last2Y;
        public System.Windows.Forms.GroupBox groupBox_isother1;
        public System.Windows.Forms.Button Pal_apply;                   //Pal_apply
        public System.Windows.Forms.Button Pal_bCancel;
        public System.Windows.Forms.PictureBox pictureBox_isotherm;     
        public System.Windows.Forms.Label label_max_temp;                 // 最大值
        public System.Windows.Forms.Label label_min_temp;                 // 最小值
        public System.Windows.Forms.Panel panel_scale;
        public System.Windows.Forms.Label label_MinIsoDrag;
        public System.Windows.Forms.Label label_MaxIsoDrag;
        public System.Windows.Forms.Label label_unit;
        public System.Windows.Forms.Panel panel_isotherm;                 //面板
        public System.Windows.Forms.CheckBox checkBox_up1;           //置顶
        public System.Windows.Forms.GroupBox groupBox_isother2;
        public System.Windows.Forms.CheckBox checkBox_up2;
        public System.Windows.Forms.GroupBox groupBox_isothermOp;
        public System.Windows.Forms.PictureBox pictureBox_isotherm2;
        public FormAnalysis fAnalysis;
        public FormMain fm;
        private System.Windows.Forms.Timer timerTemp;
        public System.Windows.Forms.Panel panel_pallete;
        public System.Windows.Forms.PictureBox pictureBox_color1;        //pictureBox_color 上
        public System.Windows.Forms.CheckBox checkBox_preview1;      //预览 上
        public System.Windows.Forms.CheckBox checkBox_transparent1;  //半透明 上
        public System.Windows.Forms.CheckBox checkBox_down1;         //置底 上
        public System.Windows.Forms.CheckBox checkBox_down2;
        public System.Windows.Forms.CheckBox checkBox_transparent2;
        public System.Windows.Forms.PictureBox pictureBox_color2;          //pictureBox_color 下
        public System.Windows.Forms.CheckBox checkBox_preview2;      //预览 下
        public System.Windows.Forms.TextBox textBox_MinIsoDrag;
        public System.Windows.Forms.TextBox textBox_MaxIsoDrag;
        public System.Windows.Forms.CheckBox checkBox_showRate1;     //显示温度比率 上
        public System.Windows.Forms.CheckBox checkBox_showRate2;     //显示温度比率 下
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Button button_report;
        public System.Windows.Forms.Label label_color1;
        public System.Windows.Forms.Label label_color2;
        public System.Windows.Forms.Label label_areaName;
        public System.Windows.Forms.TextBox textBox_areaName;
        public System.Windows.Forms.GroupBox groupBox_isoObject;
        private System.Windows.Forms.ComboBox comboBox_IsothermName;
        public CheckGroupBox checkGroupBox_isother2;
        public CheckGroupBox checkGroupBox_isother1;

        //保存区域
        public bool isSave = false;
        /// <summary>
        /// Settings of the selected chart region. It is only assigned when chartSn is not "-1", so
        /// the chart-specific init methods depend on it having been set first.
        /// </summary>
        private MileRex.Data.ChartInfo chartInfo;
        //区域名
        private string chartSn;
        //区域温度集合
        private float[] isotherm_temp;
        //输入校验结果
        private int returnMaxTemp;
        /// <summary>
        /// The verdicts of fm.epv.validatingRadiance for the max and min text boxes. Each is stored
        /// when its Validating event fires and is checked later through DataSaveViliating, on Enter
        /// and on Save; a nonzero result blocks the change.
        /// </summary>
        private int returnMinTemp;

        //图形锁定状态
        public bool initModifiedFlag1 = false;
        /// <summary>
        /// Per-band modified flags. Any drag or typed change sets them, and saveState stores them
        /// as modifiedFlag1/2. In the init methods, a stored location of (0,0) together with a
        /// false stored flag means the band is left at its designer position instead of being
        /// restored.
        /// </summary>
        public bool initModifiedFlag2 = false;
        //用来记录工作区显示图表初始透明状态
        public bool initTransparentFlag1 = false;
        /// <summary>
        /// Transparency of each band as shown on the analysis form. The transparency checkboxes
        /// update these flags, and the LanlaBex setters receive them.
        /// </summary>
        public bool initTransparentFlag2 = false;

        /// <summary>
        /// 等温区范围
        /// </summary>
        public float initMax_isotherm1 = 0;
        /// <summary>
        /// Working temperature range of each band. Drags, typed values and setTextBoxLoc edit it,
        /// and LanlaBex receives it for the preview. Only saveState copies it into dcl or
        /// ChartInfo, so a closed-without-save form leaves the stored range untouched.
        /// </summary>
        public float initMin_isotherm1 = 0;
        public float initMax_isotherm2 = 0;
        public float initMin_isotherm2 = 0;

        /// <summary>
        /// 默认等温区状态
        /// </summary>
        public bool initIsotherm_flag1 = false;
        /// <summary>
        /// Working enabled state of each band. The preview methods set it true, the disabling
        /// branches set it false, and saveState stores it as isotherm_flag / isotherm_flag2.
        /// </summary>
        public bool initIsotherm_flag2 = false;

        /// <summary>
        /// 等温区 - 颜色
        /// </summary>
        public Color initPictureBox_isotherm1;
        /// <summary>
        /// Working band colors. The color dialogs change them, and the group and preview handlers
        /// use them to restore band 2's color.
        /// </summary>
        public Color initPictureBox_isotherm2;

        /// <summary>
        /// 等温区 - 位置
        /// </summary>
        public Point initLoactionPictureBox_isotherm1;
        /// <summary>
        /// Working box positions. For the whole image, saveState stores these fields rather than
        /// the boxes' current Location. The mouse-move handlers update them on every move.
        /// </summary>
        public Point initLocationPictureBox_isotherm2;
        /// <summary>
        /// 等温区 - 高度
        /// </summary>
        public int initHeightPictureBox_isotherm1 = 0;
        /// <summary>
        /// Box heights recorded by the init methods from the stored or designer height.
        /// </summary>
        public int initHeightPictureBox_isotherm2 = 0;

        /// <summary>
        /// 等温区 -复选按钮  - 状态
        /// </summary>
        public bool initLocationUp1;
        /// <summary>
        /// Mirrors of the top/bottom docking checkboxes. Checking one side clears the other side's
        /// checkbox and flag, so after a user change at most one of each pair is true.
        /// </summary>
        public bool initLocationDown1;
        public bool initLocationUp2;
        public bool initLocationDown2;

        /// <summary>
        /// 等温区 - 显示百分比
        /// </summary>
        public bool initshowIsothremRate1;
        /// <summary>
        /// Whether the temperature ratio is displayed for each band, mirrored from the show-ratio
        /// checkboxes.
        /// </summary>
        public bool initshowIsothremRate2;

        /// <summary>
        /// Ratio values read back from LanlaBex after a change, through IrGetGlobalISOTherm_Ratio
        /// for the whole image or IrGetGraphISOTherm_Ratio for a region. saveState stores them as
        /// IsothremRate1/2.
        /// </summary>
        public float initIsothremRate1;
        public float initIsothremRate2;

        /// <summary>
        /// Per-band show flag. drawAreaIsothrem1/2 pass it to IrGraphISOTherm_IsShow, and it
        /// follows the group and preview checkboxes.
        /// </summary>
        public bool initshowIsothrem1;
        public bool initshowIsothrem2;

        public bool InitIsothrm1Flag;
        public bool InitIsothrm2Flag;

        /// <summary>
        /// Shared tool tip configured in initToolTip for the two bands and the two color swatches.
        /// </summary>
        private ToolTip scToolTip = new ToolTip();           //鼠标提示
        /// <summary>
        /// Lookup keys passed with the current system language to sysytemsurpluslang or
        /// MessageLanguage to fetch the texts for tool tips, message captions and messages.
        /// </summary>
        private string info = "info";
        private string incorrectset = "incorrectset";
        private string selectcolor = "selectcolor";
        private string dclickcolor = "dclickcolor";
        private string wholeimg = "wholeimg";
        /// <summary>
        /// Stays true while the constructor runs and is set true again before the rollback in
        /// FormIsotherm_FormClosed. While it is true, previewISO1 takes band 1's range from the
        /// stored max/min instead of recomputing it from the box position.
        /// </summary>
        private bool initFlag = true;
        #endregion
        #region 构造函数
        /// <summary>
        /// Order matters here. The shared references fm, ds, dwg, dp and dcl must be assigned
        /// before initToolTip and initFormIsothreState read them. initFlag stays true until
        /// dataBindComBox has finished, because selecting a combo item re-runs
        /// initFormIsothreState.
        /// </summary>
        public FormIsotherm(FormAnalysis fAnalysis, string chartSn)
        {
            // 初始化设计器
            InitializeComponent();
            // 获取选择的值
            this.chartSn = chartSn;
            // 分析界面
            this.fAnalysis = fAnalysis;
            // 主界面
            fm = fAnalysis.fm;
            // 数据库
            ds = fm.ds;
            // 图形实现类
            dwg = fAnalysis.dwg;
            // 伪彩色值
            dp = fAnalysis.dcl.dp;
            // 存储类
            dcl = fAnalysis.dcl;
            // 等温区-区域温度
            isotherm_temp = new float[2];
            // 初始化工具提示
            initToolTip();
            // 初始化等温区
            initFormIsothreState();
            // 设置窗体
            InitFormIsotherm SF = new InitFormIsotherm(this);
            SF.setForm();
            // 绑定控件
            dataBindComBox();
            // 无出报告入口
            if (!fm.editionMan.EditionIcon(1))
            {
                button_report.Visible = false;
            }
            // From here on, previewISO1 derives band 1's range from where the box sits, via
            // dwg.moveIsotherm.
            initFlag = false;
            // 设置窗体图标
            fm.aFunction.setSystemICON(this);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIsotherm));
            this.groupBox_isother1 = new System.Windows.Forms.GroupBox();
            this.label_unit = new System.Windows.Forms.Label();
            this.label_MinIsoDrag = new System.Windows.Forms.Label();
            this.label_MaxIsoDrag = new System.Windows.Forms.Label();
            this.panel_scale = new System.Windows.Forms.Panel();
            this.label_min_temp = new System.Windows.Forms.Label();
            this.label_max_temp = new System.Windows.Forms.Label();
            this.Pal_apply = new System.Windows.Forms.Button();
            this.Pal_bCancel = new System.Windows.Forms.Button();
            this.panel_pallete = new System.Windows.Forms.Panel();
            this.pictureBox_isotherm2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_isotherm = new System.Windows.Forms.PictureBox();
            this.panel_isotherm = new System.Windows.Forms.Panel();
            this.groupBox_isoObject = new System.Windows.Forms.GroupBox();
            this.comboBox_IsothermName = new System.Windows.Forms.ComboBox();
            this.label_areaName = new System.Windows.Forms.Label();
            this.textBox_areaName = new System.Windows.Forms.TextBox();
            this.button_save = new System.Windows.Forms.Button();
            this.groupBox_isother2 = new System.Windows.Forms.GroupBox();
            this.groupBox_isothermOp = new System.Windows.Forms.GroupBox();
            this.textBox_MinIsoDrag = new System.Windows.Forms.TextBox();
            this.button_report = new System.Windows.Forms.Button();
            this.textBox_MaxIsoDrag = new System.Windows.Forms.TextBox();
            this.timerTemp = new System.Windows.Forms.Timer(this.components);
            this.checkGroupBox_isother2 = new MileRex.Component.CheckGroupBox();
            this.checkBox_down2 = new System.Windows.Forms.CheckBox();
            this.checkBox_transparent2 = new System.Windows.Forms.CheckBox();
            this.checkBox_showRate2 = new System.Windows.Forms.CheckBox();
            this.checkBox_up2 = new System.Windows.Forms.CheckBox();
            this.pictureBox_color2 = new System.Windows.Forms.PictureBox();
            this.checkBox_preview2 = new System.Windows.Forms.CheckBox();
            this.label_color2 = new System.Windows.Forms.Label();
            this.checkGroupBox_isother1 = new MileRex.Component.CheckGroupBox();
            this.checkBox_down1 = new System.Windows.Forms.CheckBox();
            this.checkBox_showRate1 = new System.Windows.Forms.CheckBox();
            this.checkBox_transparent1 = new System.Windows.Forms.CheckBox();
            this.checkBox_up1 = new System.Windows.Forms.CheckBox();
            this.pictureBox_color1 = new System.Windows.Forms.PictureBox();
            this.label_color1 = new System.Windows.Forms.Label();
            this.checkBox_preview1 = new System.Windows.Forms.CheckBox();
            this.panel_pallete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_isotherm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_isotherm)).BeginInit();
            this.panel_isotherm.SuspendLayout();
            this.groupBox_isoObject.SuspendLayout();
            this.groupBox_isothermOp.SuspendLayout();
            this.checkGroupBox_isother2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color2)).BeginInit();
            this.checkGroupBox_isother1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_isother1
            // 
            this.groupBox_isother1.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox_isother1.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox_isother1.Location = new System.Drawing.Point(341, 9);
            this.groupBox_isother1.Name = "groupBox_isother1";
            this.groupBox_isother1.Size = new System.Drawing.Size(142, 85);
            this.groupBox_isother1.TabIndex = 57;
            this.groupBox_isother1.TabStop = false;
            this.groupBox_isother1.Text = "等温区1";
            // 
            // label_unit
            // 
            this.label_unit.AutoSize = true;
            this.label_unit.Font = new System.Drawing.Font("宋体", 9F);
            this.label_unit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_unit.Location = new System.Drawing.Point(155, 26);
            this.label_unit.Name = "label_unit";
            this.label_unit.Size = new System.Drawing.Size(53, 12);
            this.label_unit.TabIndex = 70;
            this.label_unit.Text = "单  位：";
            // 
            // label_MinIsoDrag
            // 
            this.label_MinIsoDrag.Font = new System.Drawing.Font("宋体", 9F);
            this.label_MinIsoDrag.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_MinIsoDrag.Location = new System.Drawing.Point(17, 207);
            this.label_MinIsoDrag.Name = "label_MinIsoDrag";
            this.label_MinIsoDrag.Size = new System.Drawing.Size(29, 12);
            this.label_MinIsoDrag.TabIndex = 65;
            this.label_MinIsoDrag.Text = "    ";
            // 
            // label_MaxIsoDrag
            // 
            this.label_MaxIsoDrag.Font = new System.Drawing.Font("宋体", 9F);
            this.label_MaxIsoDrag.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_MaxIsoDrag.Location = new System.Drawing.Point(17, 169);
            this.label_MaxIsoDrag.Name = "label_MaxIsoDrag";
            this.label_MaxIsoDrag.Size = new System.Drawing.Size(29, 12);
            this.label_MaxIsoDrag.TabIndex = 64;
            this.label_MaxIsoDrag.Tag = "                    this.label_MaxIsoDrag.Text = Math.Round(this.dcl.max_isotherm,1).ToString();\r\n                    this.label_MinIsoDrag.Text = Math.Round(this.dcl.min_isotherm,1).ToString();";
            this.label_MaxIsoDrag.Text = "    ";
            // 
            // panel_scale
            // 
            this.panel_scale.BackColor = System.Drawing.Color.Transparent;
            this.panel_scale.Location = new System.Drawing.Point(82, 57);
            this.panel_scale.Name = "panel_scale";
            this.panel_scale.Size = new System.Drawing.Size(38, 256);
            this.panel_scale.TabIndex = 63;
            this.panel_scale.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_scale_Paint);
            // 
            // label_min_temp
            // 
            this.label_min_temp.AutoSize = true;
            this.label_min_temp.Font = new System.Drawing.Font("宋体", 9F);
            this.label_min_temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_min_temp.Location = new System.Drawing.Point(68, 332);
            this.label_min_temp.Name = "label_min_temp";
            this.label_min_temp.Size = new System.Drawing.Size(29, 12);
            this.label_min_temp.TabIndex = 61;
            this.label_min_temp.Text = "23.2";
            // 
            // label_max_temp
            // 
            this.label_max_temp.AutoSize = true;
            this.label_max_temp.Font = new System.Drawing.Font("宋体", 9F);
            this.label_max_temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_max_temp.Location = new System.Drawing.Point(68, 28);
            this.label_max_temp.Name = "label_max_temp";
            this.label_max_temp.Size = new System.Drawing.Size(29, 12);
            this.label_max_temp.TabIndex = 62;
            this.label_max_temp.Text = "55.6";
            // 
            // Pal_apply
            // 
            this.Pal_apply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pal_apply.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pal_apply.ForeColor = System.Drawing.Color.Black;
            this.Pal_apply.Location = new System.Drawing.Point(36, 445);
            this.Pal_apply.Name = "Pal_apply";
            this.Pal_apply.Size = new System.Drawing.Size(75, 23);
            this.Pal_apply.TabIndex = 59;
            this.Pal_apply.Text = "应用";
            this.Pal_apply.UseVisualStyleBackColor = true;
            this.Pal_apply.Visible = false;
            this.Pal_apply.Click += new System.EventHandler(this.Pal_apply_Click);
            // 
            // Pal_bCancel
            // 
            this.Pal_bCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Pal_bCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pal_bCancel.ForeColor = System.Drawing.Color.Black;
            this.Pal_bCancel.Location = new System.Drawing.Point(210, 445);
            this.Pal_bCancel.Name = "Pal_bCancel";
            this.Pal_bCancel.Size = new System.Drawing.Size(75, 23);
            this.Pal_bCancel.TabIndex = 58;
            this.Pal_bCancel.Text = "取消";
            this.Pal_bCancel.UseVisualStyleBackColor = true;
            this.Pal_bCancel.Click += new System.EventHandler(this.Pal_bCancel_Click);
            // 
            // panel_pallete
            // 
            this.panel_pallete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_pallete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_pallete.Controls.Add(this.pictureBox_isotherm2);
            this.panel_pallete.Controls.Add(this.pictureBox_isotherm);
            this.panel_pallete.Location = new System.Drawing.Point(51, 57);
            this.panel_pallete.Name = "panel_pallete";
            this.panel_pallete.Size = new System.Drawing.Size(25, 256);
            this.panel_pallete.TabIndex = 32;
            this.panel_pallete.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_pallete_Paint);
            // 
            // pictureBox_isotherm2
            // 
            this.pictureBox_isotherm2.BackColor = System.Drawing.Color.Blue;
            this.pictureBox_isotherm2.Location = new System.Drawing.Point(0, 204);
            this.pictureBox_isotherm2.Name = "pictureBox_isotherm2";
            this.pictureBox_isotherm2.Size = new System.Drawing.Size(25, 50);
            this.pictureBox_isotherm2.TabIndex = 61;
            this.pictureBox_isotherm2.TabStop = false;
            this.pictureBox_isotherm2.Visible = false;
            this.pictureBox_isotherm2.DoubleClick += new System.EventHandler(this.pictureBox_isotherm2_DoubleClick);
            this.pictureBox_isotherm2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_isotherm2_MouseMove);
            this.pictureBox_isotherm2.Click += new System.EventHandler(this.pictureBox_isotherm2_Click);
            this.pictureBox_isotherm2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_isotherm2_MouseDown);
            this.pictureBox_isotherm2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_isotherm2_MouseUp);
            // 
            // pictureBox_isotherm
            // 
            this.pictureBox_isotherm.BackColor = System.Drawing.Color.DarkGreen;
            this.pictureBox_isotherm.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_isotherm.Name = "pictureBox_isotherm";
            this.pictureBox_isotherm.Size = new System.Drawing.Size(25, 50);
            this.pictureBox_isotherm.TabIndex = 60;
            this.pictureBox_isotherm.TabStop = false;
            this.pictureBox_isotherm.Visible = false;
            this.pictureBox_isotherm.DoubleClick += new System.EventHandler(this.pictureBox_isotherm_DoubleClick);
            this.pictureBox_isotherm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_isotherm_MouseMove);
            this.pictureBox_isotherm.Click += new System.EventHandler(this.pictureBox_isotherm_Click);
            this.pictureBox_isotherm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_isotherm_MouseDown);
            this.pictureBox_isotherm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_isotherm_MouseUp);
            // 
            // panel_isotherm
            // 
            this.panel_isotherm.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_isotherm.Controls.Add(this.groupBox_isoObject);
            this.panel_isotherm.Controls.Add(this.button_save);
            this.panel_isotherm.Controls.Add(this.groupBox_isother2);
            this.panel_isotherm.Controls.Add(this.groupBox_isothermOp);
            this.panel_isotherm.Controls.Add(this.Pal_apply);
            this.panel_isotherm.Controls.Add(this.Pal_bCancel);
            this.panel_isotherm.Controls.Add(this.groupBox_isother1);
            this.panel_isotherm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_isotherm.Location = new System.Drawing.Point(0, 0);
            this.panel_isotherm.Name = "panel_isotherm";
            this.panel_isotherm.Size = new System.Drawing.Size(297, 480);
            this.panel_isotherm.TabIndex = 58;
            // 
            // groupBox_isoObject
            // 
            this.groupBox_isoObject.Controls.Add(this.comboBox_IsothermName);
            this.groupBox_isoObject.Controls.Add(this.label_areaName);
            this.groupBox_isoObject.Controls.Add(this.textBox_areaName);
            this.groupBox_isoObject.Location = new System.Drawing.Point(12, 7);
            this.groupBox_isoObject.Name = "groupBox_isoObject";
            this.groupBox_isoObject.Size = new System.Drawing.Size(273, 55);
            this.groupBox_isoObject.TabIndex = 82;
            this.groupBox_isoObject.TabStop = false;
            this.groupBox_isoObject.Text = "涂色对象";
            // 
            // comboBox_IsothermName
            // 
            this.comboBox_IsothermName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IsothermName.FormattingEnabled = true;
            this.comboBox_IsothermName.Location = new System.Drawing.Point(71, 21);
            this.comboBox_IsothermName.Name = "comboBox_IsothermName";
            this.comboBox_IsothermName.Size = new System.Drawing.Size(142, 20);
            this.comboBox_IsothermName.TabIndex = 78;
            this.comboBox_IsothermName.SelectedValueChanged += new System.EventHandler(this.comboBox_IsothermName_SelectedValueChanged);
            // 
            // label_areaName
            // 
            this.label_areaName.AutoSize = true;
            this.label_areaName.Font = new System.Drawing.Font("宋体", 9F);
            this.label_areaName.Location = new System.Drawing.Point(23, 24);
            this.label_areaName.Name = "label_areaName";
            this.label_areaName.Size = new System.Drawing.Size(29, 12);
            this.label_areaName.TabIndex = 76;
            this.label_areaName.Tag = "1";
            this.label_areaName.Text = "名称";
            // 
            // textBox_areaName
            // 
            this.textBox_areaName.Location = new System.Drawing.Point(241, 20);
            this.textBox_areaName.Name = "textBox_areaName";
            this.textBox_areaName.ReadOnly = true;
            this.textBox_areaName.Size = new System.Drawing.Size(21, 21);
            this.textBox_areaName.TabIndex = 77;
            this.textBox_areaName.Tag = "1";
            this.textBox_areaName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_areaName.Visible = false;
            // 
            // button_save
            // 
            this.button_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_save.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_save.ForeColor = System.Drawing.Color.Black;
            this.button_save.Location = new System.Drawing.Point(129, 445);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 80;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // groupBox_isother2
            // 
            this.groupBox_isother2.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox_isother2.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox_isother2.Location = new System.Drawing.Point(529, 402);
            this.groupBox_isother2.Name = "groupBox_isother2";
            this.groupBox_isother2.Size = new System.Drawing.Size(98, 66);
            this.groupBox_isother2.TabIndex = 74;
            this.groupBox_isother2.TabStop = false;
            this.groupBox_isother2.Text = "等温区2";
            // 
            // groupBox_isothermOp
            // 
            this.groupBox_isothermOp.Controls.Add(this.checkGroupBox_isother2);
            this.groupBox_isothermOp.Controls.Add(this.textBox_MinIsoDrag);
            this.groupBox_isothermOp.Controls.Add(this.checkGroupBox_isother1);
            this.groupBox_isothermOp.Controls.Add(this.button_report);
            this.groupBox_isothermOp.Controls.Add(this.textBox_MaxIsoDrag);
            this.groupBox_isothermOp.Controls.Add(this.panel_scale);
            this.groupBox_isothermOp.Controls.Add(this.label_min_temp);
            this.groupBox_isothermOp.Controls.Add(this.label_MaxIsoDrag);
            this.groupBox_isothermOp.Controls.Add(this.label_max_temp);
            this.groupBox_isothermOp.Controls.Add(this.label_MinIsoDrag);
            this.groupBox_isothermOp.Controls.Add(this.label_unit);
            this.groupBox_isothermOp.Controls.Add(this.panel_pallete);
            this.groupBox_isothermOp.Location = new System.Drawing.Point(10, 73);
            this.groupBox_isothermOp.Name = "groupBox_isothermOp";
            this.groupBox_isothermOp.Size = new System.Drawing.Size(275, 358);
            this.groupBox_isothermOp.TabIndex = 75;
            this.groupBox_isothermOp.TabStop = false;
            this.groupBox_isothermOp.Text = "等温设置";
            // 
            // textBox_MinIsoDrag
            // 
            this.textBox_MinIsoDrag.Location = new System.Drawing.Point(3, 236);
            this.textBox_MinIsoDrag.Name = "textBox_MinIsoDrag";
            this.textBox_MinIsoDrag.Size = new System.Drawing.Size(45, 21);
            this.textBox_MinIsoDrag.TabIndex = 76;
            this.textBox_MinIsoDrag.Visible = false;
            this.textBox_MinIsoDrag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MinIsoDrag_KeyPress);
            this.textBox_MinIsoDrag.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_MinIsoDrag_Validating);
            // 
            // button_report
            // 
            this.button_report.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_report.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_report.ForeColor = System.Drawing.Color.Black;
            this.button_report.Location = new System.Drawing.Point(133, 327);
            this.button_report.Name = "button_report";
            this.button_report.Size = new System.Drawing.Size(75, 23);
            this.button_report.TabIndex = 81;
            this.button_report.Text = "报告";
            this.button_report.UseVisualStyleBackColor = true;
            this.button_report.Visible = false;
            this.button_report.Click += new System.EventHandler(this.button_report_Click);
            // 
            // textBox_MaxIsoDrag
            // 
            this.textBox_MaxIsoDrag.Location = new System.Drawing.Point(4, 119);
            this.textBox_MaxIsoDrag.Name = "textBox_MaxIsoDrag";
            this.textBox_MaxIsoDrag.Size = new System.Drawing.Size(45, 21);
            this.textBox_MaxIsoDrag.TabIndex = 75;
            this.textBox_MaxIsoDrag.Visible = false;
            this.textBox_MaxIsoDrag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MaxIsoDrag_KeyPress);
            this.textBox_MaxIsoDrag.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_MaxIsoDrag_Validating);
            // 
            // timerTemp
            // 
            this.timerTemp.Interval = 200;
            // 
            // checkGroupBox_isother2
            // 
            this.checkGroupBox_isother2.Checked = false;
            this.checkGroupBox_isother2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_isother2.Controls.Add(this.checkBox_down2);
            this.checkGroupBox_isother2.Controls.Add(this.checkBox_transparent2);
            this.checkGroupBox_isother2.Controls.Add(this.checkBox_showRate2);
            this.checkGroupBox_isother2.Controls.Add(this.checkBox_up2);
            this.checkGroupBox_isother2.Controls.Add(this.pictureBox_color2);
            this.checkGroupBox_isother2.Controls.Add(this.checkBox_preview2);
            this.checkGroupBox_isother2.Controls.Add(this.label_color2);
            this.checkGroupBox_isother2.Location = new System.Drawing.Point(128, 185);
            this.checkGroupBox_isother2.Name = "checkGroupBox_isother2";
            this.checkGroupBox_isother2.Size = new System.Drawing.Size(141, 130);
            this.checkGroupBox_isother2.TabIndex = 84;
            this.checkGroupBox_isother2.TabStop = false;
            this.checkGroupBox_isother2.Text = "等温区2";
            this.checkGroupBox_isother2.CheckedChanged += new System.EventHandler(this.checkGroupBox_isother2_CheckedChanged);
            // 
            // checkBox_down2
            // 
            this.checkBox_down2.AutoSize = true;
            this.checkBox_down2.Enabled = false;
            this.checkBox_down2.Location = new System.Drawing.Point(13, 44);
            this.checkBox_down2.Name = "checkBox_down2";
            this.checkBox_down2.Size = new System.Drawing.Size(48, 16);
            this.checkBox_down2.TabIndex = 77;
            this.checkBox_down2.Text = "置底";
            this.checkBox_down2.UseVisualStyleBackColor = true;
            this.checkBox_down2.CheckedChanged += new System.EventHandler(this.checkBox_down2_CheckedChanged);
            // 
            // checkBox_transparent2
            // 
            this.checkBox_transparent2.AutoSize = true;
            this.checkBox_transparent2.Enabled = false;
            this.checkBox_transparent2.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox_transparent2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_transparent2.Location = new System.Drawing.Point(13, 86);
            this.checkBox_transparent2.Name = "checkBox_transparent2";
            this.checkBox_transparent2.Size = new System.Drawing.Size(60, 16);
            this.checkBox_transparent2.TabIndex = 74;
            this.checkBox_transparent2.TabStop = false;
            this.checkBox_transparent2.Text = "半透明";
            this.checkBox_transparent2.UseVisualStyleBackColor = true;
            this.checkBox_transparent2.CheckedChanged += new System.EventHandler(this.checkBox_transparent2_CheckedChanged);
            // 
            // checkBox_showRate2
            // 
            this.checkBox_showRate2.AutoSize = true;
            this.checkBox_showRate2.Enabled = false;
            this.checkBox_showRate2.Location = new System.Drawing.Point(13, 65);
            this.checkBox_showRate2.Name = "checkBox_showRate2";
            this.checkBox_showRate2.Size = new System.Drawing.Size(72, 16);
            this.checkBox_showRate2.TabIndex = 79;
            this.checkBox_showRate2.Text = "显示比率";
            this.checkBox_showRate2.UseVisualStyleBackColor = true;
            this.checkBox_showRate2.CheckedChanged += new System.EventHandler(this.checkBox_showRate2_CheckedChanged);
            // 
            // checkBox_up2
            // 
            this.checkBox_up2.AutoSize = true;
            this.checkBox_up2.Enabled = false;
            this.checkBox_up2.Location = new System.Drawing.Point(13, 23);
            this.checkBox_up2.Name = "checkBox_up2";
            this.checkBox_up2.Size = new System.Drawing.Size(48, 16);
            this.checkBox_up2.TabIndex = 76;
            this.checkBox_up2.Text = "置顶";
            this.checkBox_up2.UseVisualStyleBackColor = true;
            this.checkBox_up2.CheckedChanged += new System.EventHandler(this.checkBox_up2_CheckedChanged);
            // 
            // pictureBox_color2
            // 
            this.pictureBox_color2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pictureBox_color2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_color2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_color2.Enabled = false;
            this.pictureBox_color2.Location = new System.Drawing.Point(13, 107);
            this.pictureBox_color2.Name = "pictureBox_color2";
            this.pictureBox_color2.Size = new System.Drawing.Size(13, 13);
            this.pictureBox_color2.TabIndex = 71;
            this.pictureBox_color2.TabStop = false;
            this.pictureBox_color2.Click += new System.EventHandler(this.pictureBox_color2_Click);
            // 
            // checkBox_preview2
            // 
            this.checkBox_preview2.AutoSize = true;
            this.checkBox_preview2.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox_preview2.ForeColor = System.Drawing.Color.Black;
            this.checkBox_preview2.Location = new System.Drawing.Point(111, 104);
            this.checkBox_preview2.Name = "checkBox_preview2";
            this.checkBox_preview2.Size = new System.Drawing.Size(48, 16);
            this.checkBox_preview2.TabIndex = 70;
            this.checkBox_preview2.TabStop = false;
            this.checkBox_preview2.Text = "预览";
            this.checkBox_preview2.UseVisualStyleBackColor = true;
            this.checkBox_preview2.Visible = false;
            this.checkBox_preview2.CheckedChanged += new System.EventHandler(this.checkBox_preview2_CheckedChanged);
            // 
            // label_color2
            // 
            this.label_color2.AutoEllipsis = true;
            this.label_color2.AutoSize = true;
            this.label_color2.Font = new System.Drawing.Font("宋体", 9F);
            this.label_color2.Location = new System.Drawing.Point(32, 107);
            this.label_color2.Name = "label_color2";
            this.label_color2.Size = new System.Drawing.Size(29, 12);
            this.label_color2.TabIndex = 72;
            this.label_color2.Text = "颜色";
            // 
            // checkGroupBox_isother1
            // 
            this.checkGroupBox_isother1.Checked = false;
            this.checkGroupBox_isother1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_isother1.Controls.Add(this.checkBox_down1);
            this.checkGroupBox_isother1.Controls.Add(this.checkBox_showRate1);
            this.checkGroupBox_isother1.Controls.Add(this.checkBox_transparent1);
            this.checkGroupBox_isother1.Controls.Add(this.checkBox_up1);
            this.checkGroupBox_isother1.Controls.Add(this.pictureBox_color1);
            this.checkGroupBox_isother1.Controls.Add(this.label_color1);
            this.checkGroupBox_isother1.Controls.Add(this.checkBox_preview1);
            this.checkGroupBox_isother1.Location = new System.Drawing.Point(127, 49);
            this.checkGroupBox_isother1.Name = "checkGroupBox_isother1";
            this.checkGroupBox_isother1.Size = new System.Drawing.Size(142, 130);
            this.checkGroupBox_isother1.TabIndex = 83;
            this.checkGroupBox_isother1.TabStop = false;
            this.checkGroupBox_isother1.Text = "等温区1";
            this.checkGroupBox_isother1.CheckedChanged += new System.EventHandler(this.checkGroupBox_isother1_CheckedChanged);
            // 
            // checkBox_down1
            // 
            this.checkBox_down1.AutoSize = true;
            this.checkBox_down1.Enabled = false;
            this.checkBox_down1.Location = new System.Drawing.Point(13, 44);
            this.checkBox_down1.Name = "checkBox_down1";
            this.checkBox_down1.Size = new System.Drawing.Size(48, 16);
            this.checkBox_down1.TabIndex = 77;
            this.checkBox_down1.Text = "置底";
            this.checkBox_down1.UseVisualStyleBackColor = true;
            this.checkBox_down1.CheckedChanged += new System.EventHandler(this.checkBox_down1_CheckedChanged);
            // 
            // checkBox_showRate1
            // 
            this.checkBox_showRate1.AutoSize = true;
            this.checkBox_showRate1.Enabled = false;
            this.checkBox_showRate1.Location = new System.Drawing.Point(13, 65);
            this.checkBox_showRate1.Name = "checkBox_showRate1";
            this.checkBox_showRate1.Size = new System.Drawing.Size(72, 16);
            this.checkBox_showRate1.TabIndex = 78;
            this.checkBox_showRate1.Text = "显示比率";
            this.checkBox_showRate1.UseVisualStyleBackColor = true;
            this.checkBox_showRate1.CheckedChanged += new System.EventHandler(this.checkBox_showRate1_CheckedChanged);
            // 
            // checkBox_transparent1
            // 
            this.checkBox_transparent1.AutoSize = true;
            this.checkBox_transparent1.Enabled = false;
            this.checkBox_transparent1.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox_transparent1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_transparent1.Location = new System.Drawing.Point(13, 86);
            this.checkBox_transparent1.Name = "checkBox_transparent1";
            this.checkBox_transparent1.Size = new System.Drawing.Size(60, 16);
            this.checkBox_transparent1.TabIndex = 74;
            this.checkBox_transparent1.TabStop = false;
            this.checkBox_transparent1.Text = "半透明";
            this.checkBox_transparent1.UseVisualStyleBackColor = true;
            this.checkBox_transparent1.CheckedChanged += new System.EventHandler(this.checkBox_transparent1_CheckedChanged);
            // 
            // checkBox_up1
            // 
            this.checkBox_up1.AutoSize = true;
            this.checkBox_up1.Enabled = false;
            this.checkBox_up1.Location = new System.Drawing.Point(13, 23);
            this.checkBox_up1.Name = "checkBox_up1";
            this.checkBox_up1.Size = new System.Drawing.Size(48, 16);
            this.checkBox_up1.TabIndex = 76;
            this.checkBox_up1.Text = "置顶";
            this.checkBox_up1.UseVisualStyleBackColor = true;
            this.checkBox_up1.CheckedChanged += new System.EventHandler(this.checkBox_up1_CheckedChanged);
            // 
            // pictureBox_color1
            // 
            this.pictureBox_color1.BackColor = System.Drawing.Color.White;
            this.pictureBox_color1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_color1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_color1.Enabled = false;
            this.pictureBox_color1.Location = new System.Drawing.Point(13, 107);
            this.pictureBox_color1.Name = "pictureBox_color1";
            this.pictureBox_color1.Size = new System.Drawing.Size(13, 13);
            this.pictureBox_color1.TabIndex = 71;
            this.pictureBox_color1.TabStop = false;
            this.pictureBox_color1.Click += new System.EventHandler(this.pictureBox_color1_Click);
            // 
            // label_color1
            // 
            this.label_color1.AutoEllipsis = true;
            this.label_color1.AutoSize = true;
            this.label_color1.Font = new System.Drawing.Font("宋体", 9F);
            this.label_color1.Location = new System.Drawing.Point(33, 107);
            this.label_color1.Name = "label_color1";
            this.label_color1.Size = new System.Drawing.Size(29, 12);
            this.label_color1.TabIndex = 72;
            this.label_color1.Text = "颜色";
            // 
            // checkBox_preview1
            // 
            this.checkBox_preview1.AutoSize = true;
            this.checkBox_preview1.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBox_preview1.ForeColor = System.Drawing.Color.Black;
            this.checkBox_preview1.Location = new System.Drawing.Point(78, 107);
            this.checkBox_preview1.Name = "checkBox_preview1";
            this.checkBox_preview1.Size = new System.Drawing.Size(48, 16);
            this.checkBox_preview1.TabIndex = 70;
            this.checkBox_preview1.TabStop = false;
            this.checkBox_preview1.Text = "预览";
            this.checkBox_preview1.UseVisualStyleBackColor = true;
            this.checkBox_preview1.Visible = false;
            this.checkBox_preview1.CheckedChanged += new System.EventHandler(this.checkBox_preview1_CheckedChanged);
            // 
            // FormIsotherm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.ClientSize = new System.Drawing.Size(297, 480);
            this.Controls.Add(this.panel_isotherm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormIsotherm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "等温区 - 测试版";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormIsotherm_FormClosed);
            this.panel_pallete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_isotherm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_isotherm)).EndInit();
            this.panel_isotherm.ResumeLayout(false);
            this.groupBox_isoObject.ResumeLayout(false);
            this.groupBox_isoObject.PerformLayout();
            this.groupBox_isothermOp.ResumeLayout(false);
            this.groupBox_isothermOp.PerformLayout();
            this.checkGroupBox_isother2.ResumeLayout(false);
            this.checkGroupBox_isother2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color2)).EndInit();
            this.checkGroupBox_isother1.ResumeLayout(false);
            this.checkGroupBox_isother1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_color1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 变量初始化
        /// <summary>
        /// 初始化工具提示
        /// </summary>
        /// <returns></returns>
        private int initToolTip()
        {
            // Tool tips appear after 200 ms and vanish after 2 s, and ShowAlways lets them show
            // even when the form is not active. The method returns 0 in every case.
            scToolTip.AutoPopDelay = 2000;
            scToolTip.InitialDelay = 200;
            scToolTip.ReshowDelay = 0;
            scToolTip.ShowAlways = true;
            // Both bands get the double-click hint, because double-clicking a band opens the same
            // color dialog that the small swatches open on a single click; the swatches get the
            // select-color hint.
            scToolTip.SetToolTip(pictureBox_isotherm, ds.sysytemsurpluslang(dclickcolor, fm.dfm.systemLanguage));
            scToolTip.SetToolTip(pictureBox_isotherm2, ds.sysytemsurpluslang(dclickcolor, fm.dfm.systemLanguage));
            scToolTip.SetToolTip(pictureBox_color1, ds.sysytemsurpluslang(selectcolor, fm.dfm.systemLanguage));
            scToolTip.SetToolTip(pictureBox_color2, ds.sysytemsurpluslang(selectcolor, fm.dfm.systemLanguage));
            return 0;
        }

        /// <summary>
        /// 初始化等温区
        /// </summary>
        public void initFormIsothreState()
        {
            // 初始化等温区位置信息
            if (chartSn == "-1")
            {
                // 全窗体
                initPictureBox_isothermLocation();
                initPictureBox_isotherm2Location();
            }
            else
            {
                // 选择的表窗体
                chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
                // For a chart region, chartInfo is fetched before either chart init method runs,
                // because both read from it and write defaults into it.
                initChartPictureBox_isothermLocation();
                initChartPictureBox_isotherm2Location();
            }
        }

        /// <summary>
        /// 初始化选择的表名
        /// </summary>
        public void InitSelectChartName()
        {
            // 全窗体
            if (chartSn == "-1")
            {
                // The whole image shows the localized whole-image text. A region shows its
                // chart_name followed directly by its chart_no, with no separator.
                textBox_areaName.Text = ds.sysytemsurpluslang(wholeimg, fm.dfm.systemLanguage);
            }
            else
            {
                // 选择的表窗体
                textBox_areaName.Text = fAnalysis.dg.chartInfoDic[chartSn].chart_name + fAnalysis.dg.chartInfoDic[chartSn].chart_no;
            }
        }

        /// <summary>
        /// 初始化等温区1 - 全窗体
        /// </summary>
        public void initPictureBox_isothermLocation()
        {
            // 1 设置pictureBox高度和坐标信息
            if (dcl.lastIsothermLocation == new Point(0, 0) && dcl.modifiedFlag1 == false)
            {
                // First use for the whole image: there is no saved location and no modification,
                // so the box keeps its designer position and only its current height is recorded
                // into dcl.
                dcl.lastIsothermHeight = pictureBox_isotherm.Height;//记录更改后的高度
                initLoactionPictureBox_isotherm1 = pictureBox_isotherm.Location;//记录pictureBox位置和上一次相同，用于回滚
            }
            else
            {
                // Saved state exists. The height is restored first, then
                // setPictureBox_isotherm_Location recomputes Top from the saved range against the
                // current scale. When the range lies inside the scale, that call also recomputes
                // Height, so the restored height only survives when the range lies wholly above or
                // below the scale.
                pictureBox_isotherm.Height = dcl.lastIsothermHeight;
                setPictureBox_isotherm_Location(dcl.max_isotherm, dcl.min_isotherm, pictureBox_isotherm);
                initLoactionPictureBox_isotherm1 = pictureBox_isotherm.Location;//记录pictureBox位置和上一次相同，用于回滚
                initHeightPictureBox_isotherm1 = dcl.lastIsothermHeight;
            }
            //设置颜色条的坐标
            if (dcl.isotherm_flag)
            {
                // The text boxes live in groupBox_isothermOp while the box lives in panel_pallete,
                // so the palette's Y is added. Example: palette Y 57, box Y 84 and height 79 put
                // the max box at 141 and the min box at 220.
                textBox_MaxIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm.Location.Y;
                textBox_MinIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm.Location.Y + pictureBox_isotherm.Height;
                // Both text boxes are hidden when the max box's top lies below the palette height
                // or the min box's top is at or above zero.
                if (textBox_MaxIsoDrag.Top > panel_pallete.Height)
                {
                    textBox_MaxIsoDrag.Visible = false;
                    textBox_MinIsoDrag.Visible = false;
                }
                else if (textBox_MinIsoDrag.Top <= 0)
                {
                    textBox_MaxIsoDrag.Visible = false;
                    textBox_MinIsoDrag.Visible = false;
                }
            }
            // Every stored setting is copied into both the controls and the init* fields. The
            // fields must start equal to the stored state, because saveState writes them back
            // verbatim.
            initModifiedFlag1 = dcl.modifiedFlag1;
            pictureBox_isotherm.BackColor = dcl.lastIsothermColor;
            pictureBox_color1.BackColor = dcl.lastIsothermColor;
            initPictureBox_isotherm1 = dcl.lastIsothermColor;
            initIsotherm_flag1 = dcl.isotherm_flag; //2  显示温区图形状态
            //等温区-半透明
            checkBox_transparent1.Checked = dcl.transparentFlag1;
            initTransparentFlag1 = dcl.transparentFlag1;
            //等温区-置顶状态
            checkBox_up1.Checked = dcl.loacationUp1;
            initLocationUp1 = dcl.loacationUp1;
            //等温区-置底
            checkBox_down1.Checked = dcl.locationDown1;
            initLocationDown1 = dcl.locationDown1;
            //等温区-比率显示状态
            initshowIsothremRate1 = dcl.showIsothremRate1;
            initIsothremRate1 = dcl.IsothremRate1;
            checkBox_showRate1.Checked = dcl.showIsothremRate1;
            //启用等温区
            checkGroupBox_isother1.Checked = dcl.isotherm_flag;
            //场景发生改变
            if (dcl.isotherm_flag)
            {
                // Called explicitly so that previewISO1 sends the stored range to LanlaBex even
                // when assigning Checked above did not change the value. Here the whole-image path
                // only does this for an enabled band.
                this.checkGroupBox_isother1_CheckedChanged(null, null);
            }
            // Re-applies docking. A checked box snaps band 1 to the palette edge and previews it;
            // an unchecked one only clears its flag and requests a repaint.
            checkBox_down1_CheckedChanged(null, null);
            checkBox_up1_CheckedChanged(null, null);
        }

        /// <summary>
        /// 初始化等温区1 - 选择的表窗体
        /// </summary>
        public void initChartPictureBox_isothermLocation()
        {
            // 1 设置pictureBox高度和坐标信息
            if (chartInfo.lastIsothermLocation == new Point(0, 0) && chartInfo.modifiedFlag1 == false)
            {
                // Unlike the whole-image path, first use writes the designer location and height
                // into chartInfo. Later uses put the box back at the saved Location directly
                // instead of recomputing it from temperatures.
                chartInfo.lastIsothermLocation = pictureBox_isotherm.Location;
                chartInfo.lastIsothermHeight = pictureBox_isotherm.Height;//记录更改后的高度
                initLoactionPictureBox_isotherm1 = pictureBox_isotherm.Location;//记录pictureBox位置和上一次相同，用于回滚
                initHeightPictureBox_isotherm1 = pictureBox_isotherm.Height;
            }
            else
            {
                pictureBox_isotherm.Location = chartInfo.lastIsothermLocation;
                pictureBox_isotherm.Height = chartInfo.lastIsothermHeight;
                initLoactionPictureBox_isotherm1 = pictureBox_isotherm.Location;//记录pictureBox位置和上一次相同，用于回滚
                initHeightPictureBox_isotherm1 = pictureBox_isotherm.Height;
            }
            //设置颜色条的坐标
            if (chartInfo.isotherm_flag)
            {
                textBox_MaxIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm.Location.Y;
                textBox_MinIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm.Location.Y + pictureBox_isotherm.Height;
            }
            // An all-zero RGB is treated as no color; an unset Color also reports all zeros. It is
            // replaced by red, and that default is written into chartInfo itself.
            if (chartInfo.lastIsothermColor.R == 0 && chartInfo.lastIsothermColor.G == 0 && chartInfo.lastIsothermColor.B == 0)
            {
                chartInfo.lastIsothermColor = Color.Red;
            }
            initModifiedFlag1 = chartInfo.modifiedFlag1;
            pictureBox_isotherm.BackColor = chartInfo.lastIsothermColor;
            pictureBox_color1.BackColor = chartInfo.lastIsothermColor;
            initPictureBox_isotherm1 = pictureBox_isotherm.BackColor;

            //等温区启用状态
            checkGroupBox_isother1.Checked = chartInfo.isotherm_flag;
            initIsotherm_flag1 = checkGroupBox_isother1.Checked;
            //等温区-半透明
            checkBox_transparent1.Checked = chartInfo.transparentFlag1;
            initTransparentFlag1 = checkBox_transparent1.Checked;
            //等温区-置顶
            checkBox_up1.Checked = chartInfo.loacationUp1;
            initLocationUp1 = checkBox_up1.Checked;
            //等温区-置底
            checkBox_down1.Checked = chartInfo.locationDown1;
            initLocationDown1 = checkBox_down1.Checked;
            //等温区-显示比率
            initIsothremRate1 = chartInfo.IsothremRate1;
            checkBox_showRate1.Checked = chartInfo.showIsothremRate1;
            initshowIsothremRate1 = checkBox_showRate1.Checked;
            //场景发生改变
            this.checkGroupBox_isother1_CheckedChanged(null, null);
            checkBox_down1_CheckedChanged(null, null);
            checkBox_up1_CheckedChanged(null, null);
        }

        /// <summary>
        /// 初始化等温区2 - 全窗体
        /// </summary>
        public void initPictureBox_isotherm2Location()
        {
            // 1 设置pictureBox高度和坐标信息
            if (dcl.lastIsothermLocation2 == new Point(0, 0) && dcl.modifiedFlag2 == false)
            {
                // First use for the whole image: only the height is recorded, and
                // initLocationPictureBox_isotherm2 keeps its current value until a drag updates
                // it.
                dcl.lastIsothermHeight2 = pictureBox_isotherm2.Height;
                initHeightPictureBox_isotherm2 = pictureBox_isotherm2.Height; //记录pictureBox位置和上一次相同，用于回滚
            }
            else
            {
                pictureBox_isotherm2.Height = dcl.lastIsothermHeight2;
                setPictureBox_isotherm_Location(dcl.max_isotherm2, dcl.min_isotherm2, pictureBox_isotherm2);
                // The rollback location comes from the saved dcl value, while Top itself is
                // recomputed by setPictureBox_isotherm_Location from the saved range.
                initLocationPictureBox_isotherm2 = dcl.lastIsothermLocation2;
                initHeightPictureBox_isotherm2 = dcl.lastIsothermHeight2;
            }
            //设置颜色条的坐标
            if (dcl.isotherm_flag2)
            {
                textBox_MaxIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm2.Location.Y;
                textBox_MinIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm2.Location.Y + pictureBox_isotherm2.Height;
            }
            //set area isothrem
            pictureBox_isotherm2.BackColor = dcl.lastIsothermColor2;
            pictureBox_color2.BackColor = dcl.lastIsothermColor2;
            pictureBox_color2.BackColor = dcl.lastIsothermColor2;
            // The working color field starts from the stored color, so the band 2 group and
            // preview handlers restore this color whenever they enable the band.
            initPictureBox_isotherm2 = dcl.lastIsothermColor2;
            //初始的标志位
            initIsotherm_flag2 = dcl.isotherm_flag2; //2  显示温区图形状态
            // Band 2's modified flag starts from the stored one, so a reopen without dragging
            // keeps the saved position logic.
            initModifiedFlag2 = dcl.modifiedFlag2;
            //等温区半透明复选按钮
            checkBox_transparent2.Checked = dcl.transparentFlag2;
            initTransparentFlag2 = dcl.transparentFlag2;
            //等温区-置底
            checkBox_down2.Checked = dcl.locationDown2;
            initLocationDown2 = dcl.locationDown2;
            //等温区-置顶
            checkBox_up2.Checked = dcl.loacationUp2;
            initLocationUp2 = dcl.loacationUp2;
            //显示温区比率
            initshowIsothremRate2 = dcl.showIsothremRate2;
            initIsothremRate2 = dcl.IsothremRate2;
            checkBox_showRate2.Checked = dcl.showIsothremRate2;
            //启用等温区
            checkGroupBox_isother2.Checked = dcl.isotherm_flag2;
            //场景发生改变
            if (dcl.isotherm_flag2)
            {
                // As for band 1 on the whole image, the enabled branch is forced so the stored
                // range reaches LanlaBex even if Checked did not change.
                this.checkGroupBox_isother2_CheckedChanged(null, null);
            }
            // Re-applies docking for band 2. Only a checked box moves the band; an unchecked one
            // just clears its flag.
            checkBox_down2_CheckedChanged(null, null);
            checkBox_up2_CheckedChanged(null, null);
        }

        /// <summary>
        /// 初始化等温区2 - 选择的表窗体
        /// </summary>
        public void initChartPictureBox_isotherm2Location()
        {
            // 1 设置pictureBox高度和坐标信息
            if (chartInfo.lastIsothermLocation2 == new Point(0, 0) && chartInfo.modifiedFlag2 == false)
            {
                // First use for a region: the designer location and height of band 2 are stored
                // into chartInfo and kept as the rollback values.
                chartInfo.lastIsothermLocation2.X = pictureBox_isotherm2.Location.X;
                chartInfo.lastIsothermLocation2.Y = pictureBox_isotherm2.Location.Y;
                chartInfo.lastIsothermHeight2 = pictureBox_isotherm2.Height;
                initHeightPictureBox_isotherm2 = pictureBox_isotherm2.Height; //记录pictureBox位置和上一次相同，用于回滚
                initLocationPictureBox_isotherm2 = pictureBox_isotherm2.Location;
            }
            else
            {
                pictureBox_isotherm2.Location = chartInfo.lastIsothermLocation2;
                pictureBox_isotherm2.Height = chartInfo.lastIsothermHeight2;
                initLocationPictureBox_isotherm2 = pictureBox_isotherm2.Location;//记录pictureBox位置和上一次相同，用于回滚
                initHeightPictureBox_isotherm2 = pictureBox_isotherm2.Height;
            }
            //设置颜色条的坐标
            if (chartInfo.isotherm_flag2)
            {
                textBox_MaxIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm2.Location.Y;
                textBox_MinIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm2.Location.Y + pictureBox_isotherm2.Height;
            }
            // Same no-color rule as band 1, with green as band 2's default, also written back into
            // chartInfo.
            if (chartInfo.lastIsothermColor2.R == 0 && chartInfo.lastIsothermColor2.G == 0 && chartInfo.lastIsothermColor2.B == 0)
            {
                chartInfo.lastIsothermColor2 = Color.Green;
            }
            // The rest mirrors the band 1 chart path: each control and working field takes
            // chartInfo's value, and the handlers below push them out.
            initModifiedFlag2 = chartInfo.modifiedFlag2;

            pictureBox_isotherm2.BackColor = chartInfo.lastIsothermColor2;
            pictureBox_color2.BackColor = chartInfo.lastIsothermColor2;
            pictureBox_color2.BackColor = chartInfo.lastIsothermColor2;
            initPictureBox_isotherm2 = chartInfo.lastIsothermColor2;
            //等温区启用状态
            checkGroupBox_isother2.Checked = chartInfo.isotherm_flag2;
            initIsotherm_flag2 = checkGroupBox_isother2.Checked;
            //等温区-半透明
            checkBox_transparent2.Checked = chartInfo.transparentFlag2;
            initTransparentFlag2 = checkBox_transparent2.Checked;
            //等温区-置底
            checkBox_down2.Checked = chartInfo.locationDown2;
            initLocationDown2 = checkBox_down2.Checked;
            //等温区-置顶
            checkBox_up2.Checked = chartInfo.loacationUp2;
            initLocationUp2 = checkBox_up2.Checked;
            //等温区-显示比率
            initIsothremRate2 = chartInfo.IsothremRate2;
            checkBox_showRate2.Checked = chartInfo.showIsothremRate2;
            initshowIsothremRate2 = checkBox_showRate2.Checked;
            //场景发生改变
            this.checkGroupBox_isother2_CheckedChanged(null, null);
            // Docking is applied after the group handler, so a docked band ends up at the edge
            // after being previewed.
            checkBox_down2_CheckedChanged(null, null);
            checkBox_up2_CheckedChanged(null, null);
        }
        #endregion
        #region 伪彩色最值部分
        //画伪彩色色板
        private void panel_pallete_Paint(object sender, PaintEventArgs e)
        {
            // Draws with a Graphics from CreateGraphics, disposed by the using block. The whole
            // image uses dp's initPalleteID and initRevs; a region uses the PalleteID and
            // initAreaRevs stored in its ChartInfo.
            using (Graphics g = this.panel_pallete.CreateGraphics())
            {
                if (chartSn == "-1")
                {
                    dwg.drawPallete(false, dp, g, dp.initPalleteID, panel_pallete.Width, dp.initRevs, this.chartSn);
                }
                else
                {
                    dwg.drawPallete(false, dp, g, fAnalysis.dg.chartInfoDic[chartSn].PalleteID, panel_pallete.Width, fAnalysis.dg.chartInfoDic[chartSn].initAreaRevs, this.chartSn);
                }
            }
        }
        //设置伪彩色最大最小值
        private void panel_DrawScaleInit()
        {
            // Runs on every paint of panel_scale. It refreshes the scale range, relabels both ends
            // with one decimal in the main culture, redraws the scale, and then mirrors the boxes
            // with copyToAnalysis, so each repaint also re-syncs the analysis form.
            getScaleTemp();
            this.label_max_temp.Text = Math.Round(f[0], 1).ToString(fm.cultureInfo);
            this.label_min_temp.Text = Math.Round(f[1], 1).ToString(fm.cultureInfo);
            panel_scale.Visible = true;
            
            // When dp.initPalleteFlag is false, the fresh range is also stored in dcl as the
            // palette range and the scale is drawn from those stored values.
            if (dp.initPalleteFlag)
            {
                dwg.drawIsoThermScale(f[0], f[1], panel_pallete, panel_scale, label_max_temp, label_min_temp, label_unit, false);
            }
            else
            {
                dcl.max_temp_palette = f[0];
                dcl.min_temp_palette = f[1];
                dwg.drawIsoThermScale(dcl.max_temp_palette, dcl.min_temp_palette, panel_pallete, panel_scale, label_max_temp, label_min_temp, label_unit, false);
            }
            copyToAnalysis();
        }
        //得到伪彩色最大最小温度
        public void getScaleTemp()
        {
            // f[1] gets the channel minimum and f[0] the maximum. The labels are rewritten rounded
            // to one decimal, e.g. 55.63 is shown as 55.6.
            f[1] = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, this.fAnalysis.ca.max_PosXY);
            f[0] = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, this.fAnalysis.ca.min_PosXY);
            this.label_max_temp.Text = Math.Round(f[0], 1).ToString(fm.cultureInfo);
            this.label_min_temp.Text = Math.Round(f[1], 1).ToString(fm.cultureInfo);
        }
        #endregion
        #region 按钮
        //关闭窗体
        private void pictureBox_quit02_Click(object sender, EventArgs e)
        {
            Close();
        }
        //复制工作拉窗体图形
        private float copyToAnalysis()
        {
            //获取放大倍数
            float sc = (float)fAnalysis.panel_pallete.Height / (float)panel_pallete.Height;
            //复制大图
            fAnalysis.panel_isotherm1.Location = new Point((int)((float)pictureBox_isotherm.Location.X * sc), (int)((float)pictureBox_isotherm.Location.Y * sc));
            // Scales position and height by sc, the analysis palette height over this palette's
            // height. Example: 512 / 256 gives sc = 2, so a box at Y 84 that is 79 pixels tall
            // appears at Y 168, 158 pixels tall; the int casts truncate fractions.
            fAnalysis.panel_isotherm1.Height = (int)((float)pictureBox_isotherm.Height * sc);
            fAnalysis.panel_isotherm1.BackColor = pictureBox_isotherm.BackColor;
            //copy第二个图
            fAnalysis.panel_isotherm2.Location = new Point((int)((float)pictureBox_isotherm2.Location.X * sc), (int)((float)pictureBox_isotherm2.Location.Y * sc));
            fAnalysis.panel_isotherm2.Height = (int)((float)pictureBox_isotherm2.Height * sc);
            fAnalysis.panel_isotherm2.BackColor = pictureBox_isotherm2.BackColor;
            //等温区-半透明
            if (checkGroupBox_isother1.Checked)
            {
                // Visibility on the analysis form follows the group checkboxes. Transparency is
                // drawn only for a visible band, with that band's color, through
                // drawTrasnparentPanle.
                fAnalysis.panel_isotherm1.Visible = true;
                if (checkBox_transparent1.Checked)
                {
                    fAnalysis.fm.aFunction.drawTrasnparentPanle(fAnalysis.panel_isotherm1, pictureBox_isotherm.BackColor);
                }
            }
            else
            {
                fAnalysis.panel_isotherm1.Visible = false;
            }
            //如果打开第二个pictureBox
            if (checkGroupBox_isother2.Checked)
            {
                // Band 2 follows the same rule with its own group box, transparency checkbox and
                // color.
                fAnalysis.panel_isotherm2.Visible = true;
                if (checkBox_transparent2.Checked)
                {
                    fAnalysis.fm.aFunction.drawTrasnparentPanle(fAnalysis.panel_isotherm2, pictureBox_isotherm2.BackColor);
                }
            }
            else
            {
                fAnalysis.panel_isotherm2.Visible = false;
            }
            return sc;
        }

        
        private void panel_scale_Paint(object sender, PaintEventArgs e)
        {
            // Every repaint of the scale panel runs panel_DrawScaleInit. A Refresh of panel_scale
            // elsewhere therefore recomputes the scale and re-syncs the analysis panels.
            panel_DrawScaleInit();
        }

        /// <summary>
        /// 取消 - 不进行数据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pal_bCancel_Click(object sender, EventArgs e)
        {
            // Clearing isSave before Close makes FormIsotherm_FormClosed roll back to the stored
            // state.
            isSave = false;
            this.Close();
        }
        #endregion
        #region 关闭窗口进行回滚
        /// <summary>
        /// 关闭窗口进行回滚
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormIsotherm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //如果状态为保存，则不进行回滚
            if (isSave == false)
            {
                // initFlag goes back to true, so the init methods run below make previewISO1 use
                // band 1's stored range rather than the box position.
                initFlag = true;
                if (chartSn != "-1")
                {
                    // Chart case: both bands are reloaded from the stored ChartInfo through the
                    // chart init methods, which also re-send range, color and flags to LanlaBex.
                    MileRex.Data.ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
                    isothermChartRollBack1(chartInfo);
                    isothermChartRollBack2(chartInfo);
                }
                else
                {
                    // Whole image: the analysis panels of bands stored as disabled are hidden
                    // first. The init methods then restore the controls and LanlaBex settings from
                    // dcl.
                    if (!fAnalysis.dcl.isotherm_flag)
                        fAnalysis.panel_isotherm1.Visible = false;

                    if (!fAnalysis.dcl.isotherm_flag2)
                        fAnalysis.panel_isotherm2.Visible = false;

                    isothermFormRollBack1();
                    isothermFormRollBack2();
                }
            }
        }
        /// <summary>
        /// 表回滚
        /// </summary>
        /// <param name="chartInfo"></param>
        public void isothermChartRollBack1(MileRex.Data.ChartInfo chartInfo)
        {
            // Reloads band 1 from the form's chartInfo field by re-running its chart init method.
            initChartPictureBox_isothermLocation();
        }
        /// <summary>
        /// 表回滚
        /// </summary>
        /// <param name="chartInfo"></param>
        public void isothermChartRollBack2(MileRex.Data.ChartInfo chartInfo)
        {
            //图形2 上/下
            initChartPictureBox_isotherm2Location();
        }

        /// <summary>
        /// 等温区1 - 全图回滚
        /// </summary>
        public void isothermFormRollBack1()
        {
            // Reloads band 1's whole-image settings from dcl.
            initPictureBox_isothermLocation();
        }

        /// <summary>
        /// 等温区2 - 全图回滚
        /// </summary>
        public void isothermFormRollBack2()
        {
            // Reloads band 2's whole-image settings from dcl.
            initPictureBox_isotherm2Location();
        }
        #endregion
        #region 置顶、置底  - 类拖图方法
        /// <summary>
        /// 置顶复选钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_up1_CheckedChanged(object sender, EventArgs e)
        {
            // Moves band 1 to the top of both this palette and the analysis palette, then unchecks
            // bottom. The nested bottom handler sees Checked false, so it only clears its flag and
            // requests a repaint.
            if (checkBox_up1.Checked == true)
            {
                initLocationUp1 = true;
                pictureBox_isotherm.Location = new Point(0, 0);
                this.fAnalysis.panel_isotherm1.Location = new Point(0, 0);
                if (checkBox_down1.Checked == true)
                {
                    checkBox_down1.Checked = false;
                    initLocationDown1 = false;
                }
                // Previews with the current initFlag. During construction the stored temperatures
                // are kept; afterwards the range is recomputed from the new top position.
                previewISO1(this.initFlag);
            }
            else
            {
                initLocationUp1 = false;
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// 置底复选钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_down1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_down1.Checked == true)
            {
                initLocationDown1 = true;
                // Each palette uses its own heights for the bottom position. Here 256 - 79 puts
                // the box at Y 177, and the analysis palette computes its own Y the same way.
                pictureBox_isotherm.Location = new Point(0, panel_pallete.Height - pictureBox_isotherm.Height);
                this.fAnalysis.panel_isotherm1.Location = new Point(0, fAnalysis.panel_pallete.Height - fAnalysis.panel_isotherm1.Height);
                if (checkBox_up1.Checked == true)
                {
                    checkBox_up1.Checked = false;
                    initLocationUp1 = false;
                }
                // Re-previews so LanlaBex receives the range that matches the box now at the
                // bottom.
                previewISO1(this.initFlag);
            }
            else
            {
                initLocationDown1 = false;
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// 置顶复选钮 - 下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_up2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_up2.Checked == true)
            {
                initLocationUp2 = true;
                // Same as band 1's top docking, applied to band 2 and the analysis form's second
                // panel.
                pictureBox_isotherm2.Location = new Point(0, 0);
                fAnalysis.panel_isotherm2.Location = new Point(0, 0);
                if (checkBox_down2.Checked == true)
                {
                    checkBox_down2.Checked = false;
                    initLocationDown2 = false;
                }
                // previewISO2 has no initFlag branch, so band 2's range is always recomputed from
                // the docked position.
                previewISO2();
            }
            else
            {
                initLocationUp2 = false;
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// 置底复选钮 -下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_down2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_down2.Checked == true)
            {
                initLocationDown2 = true;
                // Band 2's bottom position is computed the same way from each palette's own
                // heights.
                pictureBox_isotherm2.Location = new Point(0, panel_pallete.Height - pictureBox_isotherm2.Height);
                fAnalysis.panel_isotherm2.Location = new Point(0, fAnalysis.panel_pallete.Height - fAnalysis.panel_isotherm2.Height);
                if (checkBox_up2.Checked == true)
                {
                    checkBox_up2.Checked = false;
                    initLocationUp2 = false;
                }
                previewISO2();
            }
            else
            {
                initLocationDown2 = false;
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        #endregion
        #region 预览 - 类拖图方法
        /// <summary>
        /// 预览复选钮 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_preview1_CheckedChanged(object sender, EventArgs e)
        {
            //如果预览按钮按下去
            if (checkBox_preview1.Checked == true)
            {
                // Turning the preview on makes band 1 the text boxes' target and enables its
                // docking, transparency, color and ratio controls.
                activePicBox = 1;
                checkBox_down1.Enabled = true;
                checkBox_up1.Enabled = true;
                checkBox_transparent1.Enabled = true;
                pictureBox_color1.Enabled = true;
                checkBox_showRate1.Enabled = true;
                initshowIsothrem1 = true;
            }
            //预览按钮关闭情况
            else
            {
                checkBox_down1.Enabled = false;
                checkBox_up1.Enabled = false;
                checkBox_transparent1.Enabled = false;
                pictureBox_color1.Enabled = false;
                checkBox_showRate1.Enabled = false;
                initshowIsothrem1 = false;
                // With band 1's preview off, the text boxes hide only if band 2 is not enabled.
                // Otherwise band 2's group handler runs, which re-previews band 2 and shows its
                // values.
                if (!checkGroupBox_isother2.Checked)
                {
                    textBox_MaxIsoDrag.Visible = false;
                    textBox_MinIsoDrag.Visible = false;
                }
                else
                {
                    checkGroupBox_isother2_CheckedChanged(sender, e);
                }
            }
            // 开启等温区
            if (checkBox_preview1.Checked)
            {
                // Previews band 1 and repaints the scale, which also re-syncs the analysis panels.
                previewISO1(this.initFlag);
                panel_scale.Refresh();
            }
            else
            {
                // 关闭等温区
                if (chartSn == "-1")
                {
                    // For the whole image, the global isotherm is switched off with
                    // IsDrawIsoTherm(…, 0). For a region, drawAreaIsothrem1 runs with
                    // initshowIsothrem1 just cleared, so IsShow false is sent.
                    LanlaBex.IsDrawIsoTherm(fAnalysis.formIndex, 0);
                }
                fAnalysis.panel_isotherm1.Visible = false;
                drawAreaIsothrem1(initshowIsothrem1);
                pictureBox_isotherm.Visible = false;
                initIsotherm_flag1 = false;
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// 预览1
        /// </summary>
        /// <param name="initFlag"></param>
        public void previewISO1(bool initFlag)
        {
            // Shows band 1 and sends its range to LanlaBex. The range comes from stored values
            // while initFlag is true and from the box position otherwise.
            float[] returnVg = new float[2];
            //初始化状态下
            if (initFlag == true)
            {
                if (chartSn == "-1")
                {
                    //图形初始位置
                    returnVg[0] = dcl.max_isotherm;
                    returnVg[1] = dcl.min_isotherm;
                }
                else
                {
                    returnVg[0] = chartInfo.max_isotherm;
                    returnVg[1] = chartInfo.min_isotherm;
                }
            }
            else
            {
                // After construction, the range is whatever dwg.moveIsotherm returns for this box
                // when given no mouse event and zero offsets.
                returnVg = dwg.moveIsotherm(fAnalysis, this, panel_pallete, pictureBox_isotherm, null, 0, 0);
            }
            initMax_isotherm1 = returnVg[0];
            initMin_isotherm1 = returnVg[1];

            #region textBox_MaxIsoDrag、textBox_MinIsoDrag面板控件
            // The text boxes show the range converted to the display temperature format, rounded
            // to one decimal.
            timerTemp.Enabled = true;
            textBox_MaxIsoDrag.Visible = true;
            textBox_MinIsoDrag.Visible = true;
            textBox_MaxIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(returnVg[0], 1)), false).ToString(fm.cultureInfo);
            textBox_MinIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(returnVg[1], 1)), false).ToString(fm.cultureInfo);
            #endregion
            #region 初始等温区面板
            pictureBox_isotherm.Visible = true;
            initIsotherm_flag1 = true;
            #endregion
            //添加温区代码 显示
            if (chartSn == "-1")
            {
                // Whole image: enables the global isotherm and sends range, color components, box
                // height and transparency. A region goes through drawAreaIsothrem1 instead.
                LanlaBex.IsDrawIsoTherm(fAnalysis.formIndex, 1);
                LanlaBex.SetIsoThermModePara(fAnalysis.formIndex, initMax_isotherm1, initMin_isotherm1, pictureBox_isotherm.BackColor.R, pictureBox_isotherm.BackColor.G, pictureBox_isotherm.BackColor.B, pictureBox_isotherm.Height, initTransparentFlag1);
            }
            else
            {
                // 画出区域温区
                drawAreaIsothrem1(initshowIsothrem1);
            }
            // Mirrors the boxes onto the analysis form and asks for a repaint.
            copyToAnalysis();
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// 预览复选钮 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_preview2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_preview2.Checked == true)
            {
                // Turning on band 2's preview enables its controls and puts the working color back
                // on both the swatch and the box.
                activePicBox = 2;
                checkBox_down2.Enabled = true;
                checkBox_up2.Enabled = true;
                checkBox_transparent2.Enabled = true;
                pictureBox_color2.Enabled = true;
                checkBox_showRate2.Enabled = true;
                initshowIsothrem2 = true;
                pictureBox_color2.BackColor = initPictureBox_isotherm2;
                pictureBox_isotherm2.BackColor = initPictureBox_isotherm2;
            }
            //预览按钮关闭情况
            else
            {
                checkBox_down2.Enabled = false;
                checkBox_up2.Enabled = false;
                checkBox_transparent2.Enabled = false;
                pictureBox_color2.Enabled = false;
                checkBox_showRate2.Enabled = false;
                initshowIsothrem2 = false;
                if (!checkBox_preview1.Checked)
                {
                    textBox_MaxIsoDrag.Visible = false;
                    textBox_MinIsoDrag.Visible = false;
                }
                else
                {
                    // Mirror of the preview-1 case: with band 1 previewing, its handler is re-run
                    // so the text boxes return to band 1.
                    checkBox_preview1_CheckedChanged(sender, e);
                }
            }
            //如果预览按钮按下去
            if (checkBox_preview2.Checked == true)
            {
                previewISO2();
            }
            //预览按钮关闭情况
            else
            {
                if (chartSn == "-1")
                {
                    // For the whole image the second isotherm is switched off through
                    // IsDrawIsoThermDouble(…, 0); a region sends IsShow false through
                    // drawAreaIsothrem2.
                    LanlaBex.IsDrawIsoThermDouble(fAnalysis.formIndex, 0);
                }
                fAnalysis.panel_isotherm2.Visible = false;
                drawAreaIsothrem2(initshowIsothrem2);
                pictureBox_isotherm2.Visible = false;
                initIsotherm_flag2 = false;
            }
            // The scale is repainted in both cases, which re-runs copyToAnalysis.
            panel_scale.Refresh();
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// 预览2
        /// </summary>
        public void previewISO2()
        {
            // Band 2's range always comes from dwg.moveIsotherm for the box's current place,
            // including during construction.
            float[] returnVg2 = new float[2];
            returnVg2 = dwg.moveIsotherm(fAnalysis, this, panel_pallete, pictureBox_isotherm2, null, 0, 0);
            initMax_isotherm2 = returnVg2[0];
            initMin_isotherm2 = returnVg2[1];

            #region textBox_MaxIsoDrag、textBox_MinIsoDrag面板控件
            timerTemp.Enabled = true;
            textBox_MaxIsoDrag.Visible = true;
            textBox_MinIsoDrag.Visible = true;
            textBox_MaxIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(returnVg2[0], 1)), false).ToString(fm.cultureInfo);
            textBox_MinIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(returnVg2[1], 1)), false).ToString(fm.cultureInfo);
            #endregion
            #region 初始等温区面板
            pictureBox_isotherm2.Visible = true;
            initIsotherm_flag2 = true;
            #endregion
            //显示
            if (chartSn == "-1")
            {
                // Whole image: enables the second global isotherm and sends its range, color
                // components, height and transparency.
                LanlaBex.IsDrawIsoThermDouble(fAnalysis.formIndex, 1);
                LanlaBex.SetIsoThermModeDoublePara(fAnalysis.formIndex, initMax_isotherm2, initMin_isotherm2, pictureBox_isotherm2.BackColor.R, pictureBox_isotherm2.BackColor.G, pictureBox_isotherm2.BackColor.B, pictureBox_isotherm2.Height, initTransparentFlag2);
            }
            else
            {
                drawAreaIsothrem2(initshowIsothrem2);
            }
            copyToAnalysis();
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        /// <summary>
        /// pictureBox_color1  - pictureBox颜色1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_color1_Click(object sender, EventArgs e)
        {
            // On OK, the new color goes to the band, the swatch, the working field and
            // dcl.isotherm1_color, for a region as well. On Cancel, the unchanged color is simply
            // re-applied below.
            ColorDialog currentColor = new ColorDialog();
            currentColor.AnyColor = false;//颜色选择
            if (currentColor.ShowDialog() == DialogResult.OK)
            {
                pictureBox_isotherm.BackColor = currentColor.Color;
                pictureBox_color1.BackColor = currentColor.Color;
                initPictureBox_isotherm1 = currentColor.Color;
                fAnalysis.dcl.isotherm1_color = currentColor.Color;
            }
            fAnalysis.panel_isotherm1.BackColor = pictureBox_isotherm.BackColor;

            //温区修改代码
            if (checkGroupBox_isother1.Checked == true)
            {
                //只改颜色
                if (chartSn == "-1")
                {
                    // Only the color changed, but the whole-image setter takes the full parameter
                    // set, so the working range, height and transparency are sent again. A region
                    // uses IrGraphISOTherm_COLOR with band index 1 and its sn.
                    LanlaBex.SetIsoThermModePara(fAnalysis.formIndex, initMax_isotherm1, initMin_isotherm1, pictureBox_isotherm.BackColor.R, pictureBox_isotherm.BackColor.G, pictureBox_isotherm.BackColor.B, pictureBox_isotherm.Height, initTransparentFlag1);
                }
                else
                {
                    LanlaBex.IrGraphISOTherm_COLOR(fAnalysis.formIndex, 1, fAnalysis.dg.chartInfoDic[chartSn].sn, initTransparentFlag1, pictureBox_isotherm.Height, pictureBox_isotherm.BackColor.R, pictureBox_isotherm.BackColor.G, pictureBox_isotherm.BackColor.B);
                }
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        /// <summary>
        /// pictureBox_color2  - pictureBox颜色 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_color2_Click(object sender, EventArgs e)
        {
            // Same flow as band 1: on OK, the color is stored in the box, swatch, working field
            // and dcl.isotherm2_color, then re-sent if band 2 is enabled.
            ColorDialog currentColor = new ColorDialog();
            currentColor.AnyColor = false;//颜色选择
            if (currentColor.ShowDialog() == DialogResult.OK)
            {
                pictureBox_isotherm2.BackColor = currentColor.Color;
                pictureBox_color2.BackColor = currentColor.Color;
                initPictureBox_isotherm2 = currentColor.Color;
                fAnalysis.dcl.isotherm2_color = currentColor.Color;
            }
            fAnalysis.panel_isotherm2.BackColor = pictureBox_isotherm2.BackColor;
            //温区修改代码 
            if (checkGroupBox_isother2.Checked == true)
            {
                if (chartSn == "-1")
                {
                    LanlaBex.SetIsoThermModeDoublePara(fAnalysis.formIndex, initMax_isotherm2, initMin_isotherm2, pictureBox_isotherm2.BackColor.R, pictureBox_isotherm2.BackColor.G, pictureBox_isotherm2.BackColor.B, pictureBox_isotherm2.Height, initTransparentFlag2);
                }
                else
                {
                    LanlaBex.IrGraphISOTherm_COLOR(fAnalysis.formIndex, 2, fAnalysis.dg.chartInfoDic[chartSn].sn, initTransparentFlag2, pictureBox_isotherm2.Height, pictureBox_isotherm2.BackColor.R, pictureBox_isotherm2.BackColor.G, pictureBox_isotherm2.BackColor.B);
                }
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        /// <summary>
        /// 双击颜色条1显示颜色选择 - pictureBox_color  - pictureBox颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking forwards null sender and args to pictureBox_color1_Click.
            pictureBox_color1_Click(null, null);
        }
        /// <summary>
        /// 双击颜色条2显示颜色选择 - pictureBox_color  - pictureBox颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm2_DoubleClick(object sender, EventArgs e)
        {
            pictureBox_color2_Click(null, null);
        }
        /// <summary>
        /// 实现鼠标拖动色板功能 - 方法第一次进入条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the drag anchor before anything moves; MouseMove measures from it.
            lastX = e.X;
            lastY = e.Y;
            pictureBoxIsothermMouseDown1();
        }
        /// <summary>
        /// 方法第一次进入条件2
        /// </summary>
        public void pictureBoxIsothermMouseDown1()
        {
            // Makes band 1 the text boxes' target and shows its range. The rounding rounds half to
            // even, e.g. 36.25 becomes 36.2.
            activePicBox = 1;
            float max_T = (float)Math.Round((float)(Math.Round(initMax_isotherm1, 1)), 1);
            float min_T = (float)Math.Round((float)(Math.Round(initMin_isotherm1, 1)), 1);
            textBox_MaxIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, max_T, false).ToString(fm.cultureInfo);
            textBox_MinIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, min_T, false).ToString(fm.cultureInfo);
            textBox_MaxIsoDrag.Visible = true;
            textBox_MinIsoDrag.Visible = true;
        }

        /// <summary>
        /// 实现鼠标拖动色板功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm_MouseMove(object sender, MouseEventArgs e)
        {
            // returnVg1 starts as the current range. setIsothermMouse runs on every move, with or
            // without a pressed button, and the rollback location is refreshed each time.
            float[] returnVg1 = new float[2];
            returnVg1[0] = initMax_isotherm1;
            returnVg1[1] = initMin_isotherm1;
            dwg.setIsothermMouse(sender, e, pictureBox_isotherm.Height, this, true);
            initLoactionPictureBox_isotherm1 = pictureBox_isotherm.Location;
            if (e.Button == MouseButtons.Left)
            {
                // With both bands enabled and overlapping, checkMoveFlag blocks moving band 1
                // downward; the handler then returns before requesting a repaint.
                if (!checkMoveFlag(1, e, lastY))
                    return;
                activePicBox = 1;
                textBox_MaxIsoDrag.Visible = true;
                textBox_MinIsoDrag.Visible = true;
                returnVg1 = dwg.moveIsotherm(fAnalysis, this, panel_pallete, pictureBox_isotherm, e, lastX, lastY);
                initModifiedFlag1 = true;
                // Work is done only when the range actually changed. The new range is clamped to
                // the channel limits from LanlaBex, e.g. a drag that yields 60.1 with a channel
                // maximum of 55.6 stores 55.6.
                if (returnVg1[0] != initMax_isotherm1 || returnVg1[1] != initMin_isotherm1)
                {
                    initMax_isotherm1 = returnVg1[0];
                    initMin_isotherm1 = returnVg1[1];
                    float max = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, null);
                    float min = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, null);
                    //判断不能大于等温区间
                    if (initMax_isotherm1 > max)
                        initMax_isotherm1 = max;
                    if (initMin_isotherm1 < min)
                        initMin_isotherm1 = min;
                    textBox_MaxIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(initMax_isotherm1, 1)), false).ToString(fm.cultureInfo);
                    textBox_MinIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(initMin_isotherm1, 1)), false).ToString(fm.cultureInfo);

                    // A manual drag cancels docking. The nested checkbox handlers then only clear
                    // their flags.
                    checkBox_up1.Checked = false;
                    checkBox_down1.Checked = false;

                    if (checkGroupBox_isother1.Checked)
                    {
                        if (chartSn == "-1")
                        {
                            LanlaBex.SetIsoThermModePara(fAnalysis.formIndex, initMax_isotherm1, initMin_isotherm1, pictureBox_isotherm.BackColor.R, pictureBox_isotherm.BackColor.G, pictureBox_isotherm.BackColor.B, pictureBox_isotherm.Height, initTransparentFlag1);
                            // For the whole image, the ratio is read back right after the new
                            // range is sent, so initIsothremRate1 follows the band.
                            initIsothremRate1 = LanlaBex.IrGetGlobalISOTherm_Ratio(fAnalysis.formIndex, 1);
                        }
                        else
                        {
                            drawAreaIsothrem1(initshowIsothrem1);
                        }
                        copyToAnalysis();
                    }
                    // Only when dwg.isothermAction is 3 does the anchor move to the current point;
                    // otherwise offsets keep being measured from the mouse-down point.
                    if (dwg.isothermAction == 3)
                    {
                        lastX = e.X;
                        lastY = e.Y;
                    }
                }
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        /// <summary>
        /// 判断拖动色条1，2时不能越界
        /// </summary>
        public bool checkMoveFlag(int pictureBoxIndex, MouseEventArgs e, int lastY)
        {
            // Restricts moves only when both bands are enabled. canMove becomes false when they
            // overlap (band 1's min below band 2's max); band 1 may then still move up or stay
            // (e.Y <= lastY), and band 2 may move down or stay. Example: band 1 min 30, band 2 max
            // 32, band 1 dragged from Y 10 to 14 is blocked, while Y 6 passes.
            bool canMove = true;
            if (checkGroupBox_isother1.Checked == true && checkGroupBox_isother2.Checked == true)
            {
                if (initMin_isotherm1 < initMax_isotherm2)
                {
                    canMove = false;
                }
                switch (pictureBoxIndex)
                {
                    case 1:
                        if (e.Y > lastY && !canMove)
                        {
                            canMove = false;
                        }
                        else
                        {
                            canMove = true;
                        }
                        break;
                    case 2:
                        if (e.Y < lastY && !canMove)
                        {
                            canMove = false;
                        }
                        else
                        {
                            canMove = true;
                        }
                        break;

                }
            }
            return canMove;
        }
        /// <summary>
        /// 鼠标松开放下所有图块
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm_MouseUp(object sender, MouseEventArgs e)
        {
            dwg.setIsothermMouse(sender, e, 0, this, false);
        }
        /// <summary>
        /// 实现鼠标拖动色板功能 - 方法第一次进入条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm2_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores band 2's drag anchor, separate from band 1's.
            last2X = e.X;
            last2Y = e.Y;
            pictureBoxisothermMouseDown2();
        }
        /// <summary>
        /// 方法第一次进入条件2
        /// </summary>
        public void pictureBoxisothermMouseDown2()
        {
            // Makes band 2 the target and fills the text boxes with its rounded range. Unlike band
            // 1, this does not change the boxes' visibility.
            activePicBox = 2;
            float max_T = (float)Math.Round((float)(Math.Round(initMax_isotherm2, 1)), 1);
            float min_T = (float)Math.Round((float)(Math.Round(initMin_isotherm2, 1)), 1);
            textBox_MaxIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, max_T, false).ToString(fm.cultureInfo);
            textBox_MinIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, min_T, false).ToString(fm.cultureInfo);
        }
        /// <summary>
        /// 鼠标松开放下所有图块 - 下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm2_MouseUp(object sender, MouseEventArgs e)
        {
            dwg.setIsothermMouse(sender, e, 0, this, false);
        }

        /// <summary>
        /// 实现鼠标拖动色板功能 - 下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm2_MouseMove(object sender, MouseEventArgs e)
        {
            float[] returnVg2 = new float[2];
            returnVg2[0] = initMax_isotherm2;
            returnVg2[1] = initMin_isotherm2;
            dwg.setIsothermMouse(sender, e, pictureBox_isotherm2.Height, this, true);
            initLocationPictureBox_isotherm2 = pictureBox_isotherm2.Location;
            if (e.Button == MouseButtons.Left)
            {
                if (!checkMoveFlag(2, e, last2Y))
                    return;
                // Same drag flow as band 1, using band 2's anchor. activePicBox and text box
                // visibility are left to the mouse-down handler.
                returnVg2 = dwg.moveIsotherm(fAnalysis, this, panel_pallete, pictureBox_isotherm2, e, last2X, last2Y);

                initModifiedFlag2 = true;
                #region   panel窗口显示文本框
                if (returnVg2[0] != initMax_isotherm2 || returnVg2[1] != initMin_isotherm2)
                {
                    initMax_isotherm2 = returnVg2[0];
                    initMin_isotherm2 = returnVg2[1];
                    // The dragged range is clamped to the channel limits reported by LanlaBex
                    // before it is shown.
                    float max = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, null);
                    float min = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, null);
                    //判断不能大于等温区间
                    if (initMax_isotherm2 > max)
                        initMax_isotherm2 = max;
                    if (initMin_isotherm2 < min)
                        initMin_isotherm2 = min;
                    textBox_MaxIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(initMax_isotherm2, 1)), false).ToString(fm.cultureInfo);
                    textBox_MinIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(initMin_isotherm2, 1)), false).ToString(fm.cultureInfo);

                    checkBox_up2.Checked = false;
                    checkBox_down2.Checked = false;

                    if (checkGroupBox_isother2.Checked)
                    {
                        if (chartSn == "-1")
                        {
                            LanlaBex.SetIsoThermModeDoublePara(fAnalysis.formIndex, initMax_isotherm2, initMin_isotherm2, pictureBox_isotherm2.BackColor.R, pictureBox_isotherm2.BackColor.G, pictureBox_isotherm2.BackColor.B, pictureBox_isotherm2.Height, initTransparentFlag2);
                            // For the whole image, band 2's ratio is read back right after its
                            // range is sent.
                            initIsothremRate2 = LanlaBex.IrGetGlobalISOTherm_Ratio(fAnalysis.formIndex, 2);
                        }
                        else
                        {
                            drawAreaIsothrem2(initshowIsothrem2);
                        }
                        copyToAnalysis();
                    }
                    // As for band 1, the anchor only follows the mouse when dwg.isothermAction is
                    // 3.
                    if (dwg.isothermAction == 3)
                    {
                        last2X = e.X;
                        last2Y = e.Y;
                    }

                }
                #endregion
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        #endregion
        #region 半透明 - 类拖图方法
        //半透明勾选钮
        private void checkBox_transparent1_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored both in the working field and as tempTransparentFlag1 on dcl or
            // the region's ChartInfo right away, before any save.
            if (checkBox_transparent1.Checked == true)
            {
                initTransparentFlag1 = true;
                if (chartSn == "-1")
                {
                    fAnalysis.dcl.tempTransparentFlag1 = true;
                }
                else
                {
                    fAnalysis.dg.chartInfoDic[chartSn].tempTransparentFlag1 = true;
                }
            }
            else
            {
                initTransparentFlag1 = false;
                if (chartSn == "-1")
                {
                    fAnalysis.dcl.tempTransparentFlag1 = false;
                }
                else
                {
                    fAnalysis.dg.chartInfoDic[chartSn].tempTransparentFlag1 = false;
                }
            }
            // Whole image: the global transparency is set. A region re-sends color and height
            // together with the new transparency for band index 1.
            if (chartSn == "-1")
            {
                LanlaBex.SetIsoThermTransparent(fAnalysis.formIndex, initTransparentFlag1);
            }
            else
            {
                LanlaBex.IrGraphISOTherm_COLOR(fAnalysis.formIndex, 1, chartSn, initTransparentFlag1, pictureBox_isotherm.Height, pictureBox_isotherm.BackColor.R, pictureBox_isotherm.BackColor.G, pictureBox_isotherm.BackColor.B);
            }
            copyToAnalysis();
            // copyToAnalysis redraws transparency on the analysis panel, and Refresh forces that
            // panel to repaint.
            fAnalysis.panel_isotherm1.Refresh();
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// 半透明勾选钮 - 下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_transparent2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_transparent2.Checked == true)
            {
                // Band 2 keeps the same two copies of the flag: the working field and
                // tempTransparentFlag2 on dcl or the region.
                initTransparentFlag2 = true;
                if (chartSn == "-1")
                {
                    fAnalysis.dcl.tempTransparentFlag2 = true;
                }
                else
                {
                    fAnalysis.dg.chartInfoDic[chartSn].tempTransparentFlag2 = true;
                }
            }
            else
            {
                initTransparentFlag2 = false;
                if (chartSn == "-1")
                {
                    fAnalysis.dcl.tempTransparentFlag2 = false;
                }
                else
                {
                    fAnalysis.dg.chartInfoDic[chartSn].tempTransparentFlag2 = false;
                }
            }
            // Band 2 mirrors to the analysis form before sending the transparency to LanlaBex, the
            // opposite order from band 1.
            copyToAnalysis();
            if (chartSn == "-1")
            {
                LanlaBex.SetIsoThermTransparentDouble(fAnalysis.formIndex, initTransparentFlag2);
            }
            else
            {
                LanlaBex.IrGraphISOTherm_COLOR(fAnalysis.formIndex, 2, chartSn, initTransparentFlag2, pictureBox_isotherm2.Height, pictureBox_isotherm2.BackColor.R, pictureBox_isotherm2.BackColor.G, pictureBox_isotherm2.BackColor.B);
            }
            fAnalysis.panel_isotherm2.Refresh();
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        #endregion
        #region 数据搜集 - 上方时间控件方法
        /// <summary>
        /// textBox_IsothremMax控件中输入确定键(最大值)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_MaxIsoDrag_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter (character 13) commits; any other key just falls through to the
                // repaint at the end.
                if (e.KeyChar == (char)13)
                {
                    // A nonzero result for the last Validating outcome, or an empty min box,
                    // aborts without a message.
                    if (fm.epv.DataSaveViliating(returnMaxTemp) != 0 || textBox_MinIsoDrag.Text == "") return;
                    string textBoxTemp = textBox_MaxIsoDrag.Text;
                    // Both boxes are converted with convertTempData(…, true), the opposite flag to
                    // the one used when writing them, so the comparison runs in the unit the
                    // ranges are stored in.
                    float text_Max_ToCelsius = fm.aFunction.convertTempData(fm.dfm.tempFormat, Convert.ToSingle(textBoxTemp, fm.cultureInfo), true);
                    if (text_Max_ToCelsius < fm.aFunction.convertTempData(fm.dfm.tempFormat, Convert.ToSingle(textBox_MinIsoDrag.Text, fm.cultureInfo), true))
                    {
                        MessageBox.Show(ds.MessageLanguage(incorrectset, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // A max above the scale's top label is clamped to that label, and the box text
                    // is replaced by the label text, e.g. typing 70 with a label of 55.6 leaves
                    // 55.6.
                    float max_TLabel = fm.aFunction.convertTempData(fm.dfm.tempFormat, Convert.ToSingle(label_max_temp.Text, fm.cultureInfo), true);
                    if (text_Max_ToCelsius > max_TLabel)
                    {
                        text_Max_ToCelsius = max_TLabel;
                        textBox_MaxIsoDrag.Text = label_max_temp.Text;
                    }
                    switch (activePicBox)
                    {
                        case 1:
                            // The box is resized only when the value moved by at least 0.1;
                            // initMax_isotherm1 takes the typed value either way.
                            if (Math.Abs(text_Max_ToCelsius - initMax_isotherm1) >= 0.1)
                                setTextBoxLoc(true, pictureBox_isotherm, text_Max_ToCelsius, 1);
                            initMax_isotherm1 = text_Max_ToCelsius;
                            initModifiedFlag1 = true;
                            break;
                        case 2:
                            // Band 2 is kept below band 1. With band 1 enabled, a max above band
                            // 1's min is pulled down to it, e.g. band 1 min 40 and typed 42 gives
                            // 40.
                            if (checkGroupBox_isother1.Checked)
                            {
                                if (text_Max_ToCelsius > initMin_isotherm1)
                                {
                                    text_Max_ToCelsius = initMin_isotherm1;
                                    textBox_MaxIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(text_Max_ToCelsius, 1)), false).ToString(fm.cultureInfo);
                                }
                            }
                            if (Math.Abs(text_Max_ToCelsius - initMax_isotherm2) >= 0.1)
                                setTextBoxLoc(true, pictureBox_isotherm2, text_Max_ToCelsius, 2);
                            initMax_isotherm2 = text_Max_ToCelsius;
                            initModifiedFlag2 = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors such as a FormatException from Convert.ToSingle on unparsable text are
                // shown with the full exception text.
                MessageBox.Show(ex.ToString());
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        /// <summary>
        /// textBox_IsothermMin控件中输入确定键（最小值）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_MinIsoDrag_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    // Checks the min validation result and the min box's own text before parsing.
                    if (fm.epv.DataSaveViliating(returnMinTemp) != 0 || textBox_MinIsoDrag.Text == "") return;
                    string textBoxTemp = textBox_MinIsoDrag.Text;
                    float text_Min_ToCelsius = fm.aFunction.convertTempData(fm.dfm.tempFormat, Convert.ToSingle(textBoxTemp, fm.cultureInfo), true);
                    if (text_Min_ToCelsius > fm.aFunction.convertTempData(fm.dfm.tempFormat, Convert.ToSingle(textBox_MaxIsoDrag.Text, fm.cultureInfo), true))
                    {
                        MessageBox.Show(ds.MessageLanguage(incorrectset, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // A min below the scale's bottom label is clamped to it and the text replaced
                    // by the label.
                    float min_TLabel = fm.aFunction.convertTempData(fm.dfm.tempFormat, Convert.ToSingle(label_min_temp.Text, fm.cultureInfo), true);
                    if (text_Min_ToCelsius < min_TLabel)
                    {
                        text_Min_ToCelsius = min_TLabel;
                        textBox_MinIsoDrag.Text = label_min_temp.Text;
                    }
                    switch (activePicBox)
                    {
                        case 1:
                            // Band 1 is kept above band 2. With band 2 enabled, a min below band
                            // 2's max is raised to it, e.g. band 2 max 32 and typed 30 gives 32.
                            if (checkGroupBox_isother2.Checked == true && text_Min_ToCelsius < initMax_isotherm2)
                            {
                                text_Min_ToCelsius = initMax_isotherm2;
                                textBox_MinIsoDrag.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, (float)(Math.Round(text_Min_ToCelsius, 1)), false).ToString(fm.cultureInfo);
                            }
                            if (Math.Abs(text_Min_ToCelsius - initMin_isotherm1) >= 0.1)
                                setTextBoxLoc(false, pictureBox_isotherm, text_Min_ToCelsius, 1);
                            initMin_isotherm1 = text_Min_ToCelsius;
                            // After a min change, the max box is placed one box height above the
                            // band's top and the min box at its bottom edge, both in group box
                            // coordinates.
                            textBox_MaxIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm.Location.Y - textBox_MaxIsoDrag.Height;
                            textBox_MinIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm.Location.Y + pictureBox_isotherm.Height;
                            initModifiedFlag1 = true;
                            break;
                        case 2:
                            if (Math.Abs(text_Min_ToCelsius - initMin_isotherm2) >= 0.1)
                                setTextBoxLoc(false, pictureBox_isotherm2, text_Min_ToCelsius, 2);
                            initMin_isotherm2 = text_Min_ToCelsius;
                            // Band 2's text boxes are repositioned in the same way around
                            // pictureBox_isotherm2.
                            textBox_MaxIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm2.Location.Y - textBox_MaxIsoDrag.Height;
                            textBox_MinIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm2.Location.Y + pictureBox_isotherm2.Height;
                            initModifiedFlag2 = true;
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        /// <summary>
        /// 根据输入的温度值调整pictureBox面板上下长度、位置，以符合输入的温度值的初始位置
        /// </summary>
        /// <param name="IsMaxFlag"></param>
        /// <param name="pictureBox_templet"></param>
        /// <param name="importTempTemplet"></param>
        public void setTextBoxLoc(bool IsMaxFlag, PictureBox pictureBox_templet, float importTempTemplet, short pictureBoxFlag)
        {
            int changeValue;
            float changedTemp = 0;
            int lastX1 = 0;
            int lastY1 = 0;
            int lastHeight = 50;
            lastX1 = pictureBox_templet.Location.X;
            lastY1 = pictureBox_templet.Location.Y;
            lastHeight = pictureBox_templet.Height;
            // coefficient is degrees per pixel. With f at 55.6 and 23.2 and a 256-pixel palette,
            // it is 32.4 / 256, about 0.127.
            float coefficient = (f[0] - f[1]) / panel_pallete.Height;
            float changed_temp;
            int max_Edge, min_Bottm;
            // The requested value is clamped to the scale range before the offset is computed.
            changed_temp = checkImportTempData(importTempTemplet);
            if (IsMaxFlag == true)
            {
                changedTemp = getChangedTemp(pictureBoxFlag, changed_temp, 1);
                // Raising the max grows the box upward: the temperature change becomes pixels plus
                // a fixed 3. Example: max 45 to 47 gives 2 / 0.127, about 15.8, rounded to 16,
                // plus 3 = 19, so Height grows by 19 and Y moves up 19.
                changeValue = Convert.ToInt32(changedTemp / coefficient) + 3;
                pictureBox_templet.Height = lastHeight + changeValue;
                pictureBox_templet.Location = new Point(lastX1, lastY1 - changeValue);
                // The clamped value becomes the band's new max before the text box is placed.
                setInit_isothermData(pictureBoxFlag, 1, changed_temp);
                max_Edge = (panel_pallete.Location.Y + pictureBox_templet.Location.Y);
                // If the band's top is above the palette, the max box is pinned just above the
                // palette's top edge.
                if (max_Edge < panel_pallete.Location.Y)
                    textBox_MaxIsoDrag.Top = panel_pallete.Location.Y - textBox_MaxIsoDrag.Height;
                else
                    textBox_MaxIsoDrag.Top = max_Edge - textBox_MaxIsoDrag.Height;
            }
            else
            {
                changedTemp = getChangedTemp(pictureBoxFlag, changed_temp, 2);
                // For the min, Height shrinks by the pixel change while Y stays. Example: min 35
                // to 33 gives -2 / 0.127, about -15.8, rounded to -16, plus 3 = -13, so Height
                // grows by 13.
                changeValue = Convert.ToInt32(changedTemp / coefficient) + 3;
                lastHeight = pictureBox_templet.Height;
                pictureBox_templet.Height = lastHeight - changeValue;
                // If the bottom would pass 256 pixels, the designer palette height, Height itself
                // is set to 256.
                if ((pictureBox_templet.Height + pictureBox_templet.Location.Y) > 256)
                {
                    pictureBox_templet.Height = 256;
                }
                setInit_isothermData(pictureBoxFlag, 2, changed_temp);
                min_Bottm = (panel_pallete.Location.Y + pictureBox_templet.Location.Y + pictureBox_templet.Height);
                // The min box is pinned to the palette's bottom edge when the band extends past
                // it.
                if (min_Bottm > (panel_pallete.Location.Y + panel_pallete.Height))
                    textBox_MinIsoDrag.Top = (panel_pallete.Location.Y + panel_pallete.Height);
                else
                    textBox_MinIsoDrag.Top = min_Bottm;
            }
            // Finally the range, color, height and transparency go to the band's whole-image
            // LanlaBex setter, and the boxes are mirrored to the analysis form.
            SetIsoThermModePara(pictureBoxFlag);
            copyToAnalysis();
        }
        /// <summary>
        /// 检查温度最大值、最小值范围
        /// </summary>
        /// <param name="importTemp"></param>
        /// <returns></returns>
        public float checkImportTempData(float importTemp)
        {
            // Clamps into [f[1], f[0]]. With 23.2 to 55.6, 60 becomes 55.6 and 10 becomes 23.2.
            if (importTemp > f[0])
                importTemp = f[0];
            if (importTemp < f[1])
                importTemp = f[1];
            return importTemp;
        }
        /// <summary>
        /// 获取文本框设定的温度与原色板的温度差值
        /// </summary>
        /// <param name="importTempTemplet"></param>
        /// <param name="pictureBoxFlag"></param>
        /// <returns></returns>
        public float getChangedTemp(short pictureBoxFlag, float importTempTemplet, short getChangedTempType)
        {
            // Returns the new value minus the current value of the chosen edge (type 1 = max, 2 =
            // min) for band 1 or 2. Any other combination returns 0, which setTextBoxLoc turns
            // into a 3-pixel change.
            float changedTemp = 0;
            switch (getChangedTempType)
            {
                case 1://更改最大值
                    switch (pictureBoxFlag)
                    {
                        case 1:
                            changedTemp = importTempTemplet - initMax_isotherm1;
                            break;
                        case 2:
                            changedTemp = importTempTemplet - initMax_isotherm2;
                            break;
                    }
                    break;
                case 2://更改最小值
                    switch (pictureBoxFlag)
                    {
                        case 1:
                            changedTemp = importTempTemplet - initMin_isotherm1;
                            break;
                        case 2:
                            changedTemp = importTempTemplet - initMin_isotherm2;
                            break;
                    }
                    break;
            }
            return changedTemp;
        }
        /// <summary>
        /// 设置color按钮的温度值
        /// </summary>
        /// <param name="importTemp"></param>
        public void setInit_isothermData(short pictureBoxFlag, short getChangedTempType, float importTemp)
        {
            // Stores a value into the band's max (type 1) or min (type 2); other combinations
            // change nothing.
            switch (getChangedTempType)
            {
                case 1:
                    switch (pictureBoxFlag)
                    {
                        case 1:
                            initMax_isotherm1 = importTemp;
                            break;
                        case 2:
                            initMax_isotherm2 = importTemp;
                            break;
                    }
                    break;
                case 2:
                    switch (pictureBoxFlag)
                    {
                        case 1:
                            initMin_isotherm1 = importTemp;
                            break;
                        case 2:
                            initMin_isotherm2 = importTemp;
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// 设置温区温度和显示效果
        /// </summary>
        /// <param name="pictureBoxFlag"></param>
        public void SetIsoThermModePara(short pictureBoxFlag)
        {
            // Band 1 uses SetIsoThermModePara and band 2 SetIsoThermModeDoublePara, each with the
            // band's range, color components, box height and transparency. Other flags do nothing.
            switch (pictureBoxFlag)
            {
                case 1:
                    LanlaBex.SetIsoThermModePara(fAnalysis.formIndex, initMax_isotherm1, initMin_isotherm1, pictureBox_isotherm.BackColor.R, pictureBox_isotherm.BackColor.G, pictureBox_isotherm.BackColor.B, pictureBox_isotherm.Height, initTransparentFlag1);
                    break;
                case 2:
                    LanlaBex.SetIsoThermModeDoublePara(fAnalysis.formIndex, initMax_isotherm2, initMin_isotherm2, pictureBox_isotherm2.BackColor.R, pictureBox_isotherm2.BackColor.G, pictureBox_isotherm2.BackColor.B, pictureBox_isotherm2.Height, initTransparentFlag2);
                    break;
            }
        }
        #endregion
        #region 类拖图方法
        /// <summary>
        /// 获取选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_isotherm_Click(object sender, EventArgs e)
        {
            // A single click on a box makes it the text boxes' target without moving it.
            activePicBox = 1;
        }
        private void pictureBox_isotherm2_Click(object sender, EventArgs e)
        {
            activePicBox = 2;
        }
        #endregion
        #region 控件数据校验
        /// <summary>
        /// 上面的波段校验函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_MaxIsoDrag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stores the validator's verdict instead of cancelling the focus change. The code is
            // checked later on Enter and on Save.
            returnMaxTemp = fm.epv.validatingRadiance(textBox_MaxIsoDrag,5);
        }
        private void textBox_MinIsoDrag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            returnMinTemp = fm.epv.validatingRadiance(textBox_MinIsoDrag,5);
        }
        /// <summary>
        /// 点击确定后输入值错误提示框
        /// </summary>
        /// <param name="e"></param>
        private void getDataErroShow(System.ComponentModel.CancelEventArgs e)
        {
            // Shows the localized incorrect-format message and cancels the validating event.
            string str = "incorrectformat";
            MessageBox.Show(ds.MessageLanguage(str, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            e.Cancel = true;
        }
        #endregion
        #region 数据保存
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_save_Click(object sender, EventArgs e)
        {
            // Validation matters only while both text boxes are visible. The two results are
            // added, so any nonzero code shows the error and keeps the form open.
            if (textBox_MaxIsoDrag.Visible == true && textBox_MinIsoDrag.Visible == true && (fm.epv.DataSaveViliating(returnMaxTemp) + fm.epv.DataSaveViliating(returnMinTemp) != 0))
            {
                fm.epv.getDataErroShow(e);
                return;
            }
            // saveState sets isSave, so the FormClosed handler skips the rollback.
            saveState();
            Close();
        }

        private void Pal_apply_Click(object sender, EventArgs e)
        {
            // Saves without closing; the designer creates this button hidden.
            saveState();
        }
        /// <summary>
        /// 保存按钮状态
        /// </summary>
        private void saveState()
        {
            //本图坐标位置0-1
            //打开标志位置1
            if (chartSn != "-1")
            {
                // The chart branch also sets areaSetIsothrem and stores the boxes' current
                // Location. It writes the top-docking flags but not the bottom ones.
                fAnalysis.dg.chartInfoDic[chartSn].areaSetIsothrem = true;
                fAnalysis.dg.chartInfoDic[chartSn].isotherm_flag = initIsotherm_flag1;
                fAnalysis.dg.chartInfoDic[chartSn].max_isotherm = this.initMax_isotherm1;
                fAnalysis.dg.chartInfoDic[chartSn].min_isotherm = this.initMin_isotherm1;
                fAnalysis.dg.chartInfoDic[chartSn].transparentFlag1 = this.initTransparentFlag1;
                fAnalysis.dg.chartInfoDic[chartSn].lastIsothermColor = initPictureBox_isotherm1;
                fAnalysis.dg.chartInfoDic[chartSn].lastIsothermLocation = this.pictureBox_isotherm.Location;
                fAnalysis.dg.chartInfoDic[chartSn].lastIsothermHeight = pictureBox_isotherm.Height;
                fAnalysis.dg.chartInfoDic[chartSn].isotherm_flag2 = initIsotherm_flag2;
                fAnalysis.dg.chartInfoDic[chartSn].max_isotherm2 = initMax_isotherm2;
                fAnalysis.dg.chartInfoDic[chartSn].min_isotherm2 = initMin_isotherm2;
                fAnalysis.dg.chartInfoDic[chartSn].transparentFlag2 = initTransparentFlag2;
                fAnalysis.dg.chartInfoDic[chartSn].lastIsothermColor2 = initPictureBox_isotherm2;
                fAnalysis.dg.chartInfoDic[chartSn].lastIsothermLocation2 = this.pictureBox_isotherm2.Location;
                fAnalysis.dg.chartInfoDic[chartSn].lastIsothermHeight2 = pictureBox_isotherm2.Height;
                fAnalysis.dg.chartInfoDic[chartSn].loacationUp1 = initLocationUp1;
                fAnalysis.dg.chartInfoDic[chartSn].loacationUp2 = initLocationUp2;
                fAnalysis.dg.chartInfoDic[chartSn].showIsothremRate1 = initshowIsothremRate1;
                fAnalysis.dg.chartInfoDic[chartSn].showIsothremRate2 = initshowIsothremRate2;
                fAnalysis.dg.chartInfoDic[chartSn].IsothremRate1 = initIsothremRate1;
                fAnalysis.dg.chartInfoDic[chartSn].IsothremRate2 = initIsothremRate2;
                fAnalysis.dg.chartInfoDic[chartSn].showIsothrem1 = initshowIsothrem1;
                fAnalysis.dg.chartInfoDic[chartSn].showIsothrem2 = initshowIsothrem2;
                fAnalysis.dg.chartInfoDic[chartSn].modifiedFlag1 = initModifiedFlag1;
                fAnalysis.dg.chartInfoDic[chartSn].modifiedFlag2 = initModifiedFlag2;
            }
            else
            {
                // The whole-image branch stores the location fields that drags update, both
                // docking pairs, and sets isothremOpFlag.
                dcl.isotherm_flag = initIsotherm_flag1;
                dcl.max_isotherm = this.initMax_isotherm1;
                dcl.min_isotherm = this.initMin_isotherm1;
                dcl.transparentFlag1 = initTransparentFlag1;
                dcl.lastIsothermColor = initPictureBox_isotherm1;
                dcl.lastIsothermLocation = initLoactionPictureBox_isotherm1;
                dcl.lastIsothermHeight = pictureBox_isotherm.Height;
                dcl.isotherm_flag2 = initIsotherm_flag2;
                dcl.max_isotherm2 = initMax_isotherm2;
                dcl.min_isotherm2 = initMin_isotherm2;
                dcl.transparentFlag2 = initTransparentFlag2;
                dcl.lastIsothermColor2 = initPictureBox_isotherm2;
                dcl.lastIsothermLocation2 = this.initLocationPictureBox_isotherm2;
                dcl.lastIsothermHeight2 = pictureBox_isotherm2.Height;
                dcl.loacationUp1 = initLocationUp1;
                dcl.loacationUp2 = initLocationUp2;
                dcl.locationDown1 = initLocationDown1;
                dcl.locationDown2 = initLocationDown2;
                dcl.showIsothremRate1 = initshowIsothremRate1;
                dcl.showIsothremRate2 = initshowIsothremRate2;
                dcl.IsothremRate1 = initIsothremRate1;
                dcl.IsothremRate2 = initIsothremRate2;
                dcl.showIsothrem1 = initshowIsothrem1;
                dcl.showIsothrem2 = initshowIsothrem2;
                dcl.isothremOpFlag = true;
                dcl.modifiedFlag1 = initModifiedFlag1;
                dcl.modifiedFlag2 = initModifiedFlag2;
            }
            // Marks the state as saved, so closing or switching the combo box selection no longer
            // restores the stored values.
            isSave = true;
        }

        /// <summary>
        /// 画出区域温区
        /// </summary>
        private void drawAreaIsothrem1(bool bFlag_isothrem)
        {  
            // Whole-image bands are handled by the global LanlaBex calls, so this returns at once
            // for "-1".
            if (chartSn == "-1")
                return;

            MileRex.Data.ChartInfo regionInfo = fAnalysis.dg.chartInfoDic[chartSn];
            // The region's analysis parameters are rebuilt from its ChartInfo and byte data,
            // because IrGraphISOTherm_IsShow takes them by ref. Range (min before max), color and
            // height follow, and both bands' ratios are then read back by ref, so
            // initIsothremRate2 is also overwritten.
            ChartAnalysis.GetAnalysisParaTest(ref regionInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
            LanlaBex.IrGraphISOTherm_IsShow(fAnalysis.formIndex, 1, bFlag_isothrem, ref fAnalysis.chartPara.m_analyPara, regionInfo.sn, fAnalysis.ca.chartByteDic[chartSn]);
            LanlaBex.IrGraphISOTherm_Range(fAnalysis.formIndex, 1, regionInfo.sn, initMin_isotherm1, initMax_isotherm1);
            LanlaBex.IrGraphISOTherm_COLOR(fAnalysis.formIndex, 1, regionInfo.sn, initTransparentFlag1, pictureBox_isotherm.Height, pictureBox_isotherm.BackColor.R, pictureBox_isotherm.BackColor.G, pictureBox_isotherm.BackColor.B);
            LanlaBex.IrGetGraphISOTherm_Ratio(fAnalysis.formIndex, regionInfo.sn, ref initIsothremRate1, ref initIsothremRate2);
        }
        private void drawAreaIsothrem2(bool bFlag_isothrem)
        {
            if (chartSn == "-1")
                return;
            MileRex.Data.ChartInfo regionInfo = fAnalysis.dg.chartInfoDic[chartSn];
            // Same sequence for band index 2; it also refreshes both ratio fields.
            ChartAnalysis.GetAnalysisParaTest(ref regionInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
            LanlaBex.IrGraphISOTherm_IsShow(fAnalysis.formIndex, 2, bFlag_isothrem, ref fAnalysis.chartPara.m_analyPara, regionInfo.sn, fAnalysis.ca.chartByteDic[chartSn]);
            LanlaBex.IrGraphISOTherm_Range(fAnalysis.formIndex, 2, regionInfo.sn, initMin_isotherm2, initMax_isotherm2);
            LanlaBex.IrGraphISOTherm_COLOR(fAnalysis.formIndex, 2, regionInfo.sn, initTransparentFlag2, pictureBox_isotherm2.Height, pictureBox_isotherm2.BackColor.R, pictureBox_isotherm2.BackColor.G, pictureBox_isotherm2.BackColor.B);
            LanlaBex.IrGetGraphISOTherm_Ratio(fAnalysis.formIndex, regionInfo.sn, ref initIsothremRate1, ref initIsothremRate2);
        }

        /// <summary>
        /// 显示比率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_showRate1_CheckedChanged(object sender, EventArgs e)
        {
            // The working flag follows the checkbox.
            if (checkBox_showRate1.Checked)
            {
                initshowIsothremRate1 = true;
            }
            else
            {
                initshowIsothremRate1 = false;
            }
            // Whole image: the ratio display is toggled globally. For band 1 the ratio value is
            // not read back here.
            if (chartSn == "-1")
            {
                LanlaBex.IsShowGlobalISO_Rate(fAnalysis.formIndex, 1, initshowIsothremRate1); 
            }
            else
            {
                // A region first re-sets its geometry through setRegion, then toggles the ratio
                // and reads both ratios back by ref.
                setRegion(chartSn);
                LanlaBex.IrGraphISOTherm_IsShowRatio(fAnalysis.formIndex, 1, fAnalysis.dg.chartInfoDic[chartSn].sn, initshowIsothremRate1);
                LanlaBex.IrGetGraphISOTherm_Ratio(fAnalysis.formIndex, fAnalysis.dg.chartInfoDic[chartSn].sn, ref initIsothremRate1, ref initIsothremRate2);
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        public void setRegion(string chartSn)
        {
            // Rebuilds the region's analysis parameters from its ChartInfo and byte data and
            // passes them to IrGraphMapStrSetRegion under the region's sn.
            MileRex.Data.ChartInfo regionInfo = fAnalysis.dg.chartInfoDic[chartSn];
            ChartAnalysis.GetAnalysisParaTest(ref regionInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
            LanlaBex.IrGraphMapStrSetRegion(fAnalysis.formIndex, regionInfo.sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
        }
        /// <summary>
        /// 显示比率 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_showRate2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_showRate2.Checked)
            {
                initshowIsothremRate2 = true;
            }
            else
            {
                initshowIsothremRate2 = false;
            }
            if (chartSn == "-1")
            {
                LanlaBex.IsShowGlobalISO_Rate(fAnalysis.formIndex, 2, initshowIsothremRate2);
                // For band 2 the global ratio is read back immediately after toggling.
                initIsothremRate2 = LanlaBex.IrGetGlobalISOTherm_Ratio(fAnalysis.formIndex, 2);
            }
            else
            {
                setRegion(chartSn);
                LanlaBex.IrGraphISOTherm_IsShowRatio(fAnalysis.formIndex, 2, fAnalysis.dg.chartInfoDic[chartSn].sn, initshowIsothremRate2);
                LanlaBex.IrGetGraphISOTherm_Ratio(fAnalysis.formIndex, fAnalysis.dg.chartInfoDic[chartSn].sn, ref initIsothremRate1, ref initIsothremRate2);
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
        #endregion
        #region 分析报告

        private void button_report_Click(object sender, EventArgs e)
        {
            // Hands the analysis form, the current chartSn and this form to makeIsothremRemport.
            fAnalysis.fm.aFunction.makeIsothremRemport(fAnalysis, chartSn, this); 
        }
        #endregion
        /// <summary>
        /// 数据绑定comBox控件
        /// </summary>
        private void dataBindComBox()
        {
            try
            {
                // Selects the item whose _sn equals chartSn, or index 0 when none matches.
                // Changing SelectedIndex raises SelectedValueChanged, which runs
                // initFormIsothreState again for that item. An empty list makes index 0 throw,
                // which the catch below shows.
                fm.aFunction.dataBindComBox(fAnalysis, this.comboBox_IsothermName, true);
                for (int i = 0; i < this.comboBox_IsothermName.Items.Count; i++)
                {
                    ListItem listItem = (ListItem)comboBox_IsothermName.Items[i];
                    if (chartSn == listItem._sn)
                    {
                        comboBox_IsothermName.SelectedIndex = i;
                        return;
                    }
                }
                comboBox_IsothermName.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 数据绑定comBox控件 - 初始化构造comBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_IsothermName_SelectedValueChanged(object sender, EventArgs e)
        {
            // While unsaved, the current (old) selection is re-initialised first, which restores
            // its stored state and drops unsaved edits. Then chartSn switches to the new item and
            // its state is loaded.
            try
            {
                //当窗体状态被保存了 不再进行回滚操作 返回
                if (isSave == false)
                {
                    this.initFormIsothreState();
                }
                ListItem colorItem = (ListItem)((ComboBox)sender).SelectedItem;
                chartSn = colorItem._sn;
                if (chartSn != "-1")
                {
                    // For the whole image, chartInfo keeps its previous value; the whole-image
                    // methods do not read it.
                    this.chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
                }
                this.initFormIsothreState();
                // The palette is repainted because a region can use a different palette ID and
                // reverse setting.
                this.panel_pallete.Refresh();
                // Clearing isSave means later closes and switches roll back again.
                isSave = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void setPictureBox_isotherm_Location(float maxTemp, float minTemp, PictureBox pictureBox_isotherm)
        {
            //获取伪彩色板最大最小温度
            this.getScaleTemp();
            // A scale maximum of exactly 0 is treated as no scale and leaves the box untouched.
            if (this.f[0] == 0) return;
            // A range wholly below the scale pushes the box to the palette's bottom edge, out of
            // view. A range wholly above puts it one box height above the top. Both text boxes
            // hide in either case.
            if (f[1] > maxTemp)
            {
                pictureBox_isotherm.Top = panel_pallete.Height;
                this.textBox_MaxIsoDrag.Visible = false;
                this.textBox_MinIsoDrag.Visible = false;
            }
            else if (f[0] < minTemp)
            {
                pictureBox_isotherm.Top = -pictureBox_isotherm.Height;
                this.textBox_MaxIsoDrag.Visible = false;
                this.textBox_MinIsoDrag.Visible = false;
            }
            else
            {
                // Top and Height are the range's share of the scale in pixels. Example: scale 23.2
                // to 55.6 (span 32.4), range 35 to 45, 256 pixels: Top = 256 - round(256 * 21.8 /
                // 32.4) = 256 - 172 = 84, Height = round(256 * 10 / 32.4) = 79.
                pictureBox_isotherm.Top = panel_pallete.Height -
                    Convert.ToInt32(panel_pallete.Height * ((maxTemp - f[1]) / (f[0] - f[1])));
                pictureBox_isotherm.Height = Convert.ToInt32(panel_pallete.Height * ((maxTemp - minTemp) / (f[0] - f[1])));

                // A range that sticks out below the scale shows only the max box; one that sticks
                // out above shows only the min box.
                if (f[1] > minTemp)
                {
                    this.textBox_MaxIsoDrag.Visible = true;
                    this.textBox_MinIsoDrag.Visible = false;
                }
                else if (f[0] < maxTemp)
                {
                    this.textBox_MaxIsoDrag.Visible = false;
                    this.textBox_MinIsoDrag.Visible = true;
                }
                else
                {
                    this.textBox_MaxIsoDrag.Visible = true;
                    this.textBox_MinIsoDrag.Visible = true;
                }
            }
        }

        private void checkGroupBox_isother1_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling makes band 1 the target and sets its show flag.
            if (checkGroupBox_isother1.Checked == true)
            {
                activePicBox = 1;
                initshowIsothrem1 = true;
            }
            else
            {
                initshowIsothrem1 = false;
                if (!checkGroupBox_isother2.Checked)
                {
                    textBox_MaxIsoDrag.Visible = false;
                    textBox_MinIsoDrag.Visible = false;
                }
                else
                {
                    // Calling band 2's handler cannot recurse back here. Band 2's handler only
                    // calls this one while band 1 is checked, and band 1 is unchecked in this
                    // branch.
                    checkGroupBox_isother2_CheckedChanged(sender, e);
                }
            }
            // 开启等温区
            if (checkGroupBox_isother1.Checked)
            {
                // Previews band 1, honouring initFlag, and repaints the scale.
                previewISO1(this.initFlag);
                panel_scale.Refresh();
            }
            // 关闭等温区
            else
            {
                if (this.chartSn == "-1")
                {
                    // Turning band 1 off: the global isotherm is disabled for the whole image, the
                    // analysis panel is hidden, and a region gets IsShow false through
                    // drawAreaIsothrem1.
                    LanlaBex.IsDrawIsoTherm(fAnalysis.formIndex, 0);
                }
                fAnalysis.panel_isotherm1.Visible = false;
                drawAreaIsothrem1(initshowIsothrem1);
                pictureBox_isotherm.Visible = false;
                initIsotherm_flag1 = false;
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        private void checkGroupBox_isother2_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling band 2 makes it the target and restores its working color, so a color
            // applied before disabling reappears.
            if (checkGroupBox_isother2.Checked == true)
            {
                activePicBox = 2;
                initshowIsothrem2 = true;
                //还原颜色
                pictureBox_color2.BackColor = initPictureBox_isotherm2;
                pictureBox_isotherm2.BackColor = initPictureBox_isotherm2;
            }
            else
            {
                initshowIsothrem2 = false;
                if (!checkGroupBox_isother1.Checked)
                {
                    textBox_MaxIsoDrag.Visible = false;
                    textBox_MinIsoDrag.Visible = false;
                }
                else
                {
                    // Falls back to band 1; no recursion occurs, because band 1's handler only
                    // calls back while band 2 is checked.
                    checkGroupBox_isother1_CheckedChanged(sender, e);
                }
            }
            //如果预览按钮按下去
            if (checkGroupBox_isother2.Checked == true)
            {
                // Previews band 2 from its current box position.
                previewISO2();
            }
            //预览按钮关闭情况
            else
            {
                if (chartSn == "-1")
                {
                    // Turning band 2 off mirrors band 1, using the second global isotherm switch
                    // and drawAreaIsothrem2.
                    LanlaBex.IsDrawIsoThermDouble(fAnalysis.formIndex, 0);
                }
                fAnalysis.panel_isotherm2.Visible = false;
                drawAreaIsothrem2(initshowIsothrem2);
                pictureBox_isotherm2.Visible = false;
                initIsotherm_flag2 = false;
            }
            // Repainting the scale also re-syncs the analysis panels through copyToAnalysis.
            panel_scale.Refresh();
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }
    }
}
