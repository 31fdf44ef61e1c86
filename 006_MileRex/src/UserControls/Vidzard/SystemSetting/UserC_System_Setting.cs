/*
 * A settings page for the wizard that edits language, temperature and length units, two drawing
 * flags, and the report title, header, footer, logo and template. Assigning a non-null fm loads
 * current values from fm.dfm and Settings.Default into the controls and into tempSettingStruct,
 * which holds pending edits. The logo and template pickers, the template list and the text boxes
 * update tempSettingStruct, dataWizardReport and the previews while the user works. ApplyData then
 * reads the controls, saves everything to Settings.Default, copies flags into fm.dfm, and runs the
 * unit conversions or the language reset only for values that changed. fm must be set before
 * ApplyData or any picker runs, since each of them reads through fm.
 */
using MileRex.Data;
using MileRex.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MileRex.UserControls.Vidzard.SystemSetting
{
	public class UserC_System_Setting : UserControl
	{
		private IContainer components;
		private GroupBox groupBox_tempStandard_L0296;
		private RadioButton radioButton_tempStandard_K_L0115;
		private RadioButton radioButton_tempStandard_F_L0114;
		private RadioButton radioButton_tempStandard__L011;
		private GroupBox groupBox_Laguage_L0111;
		private RadioButton radioButton_ENG_L20044;
		private RadioButton radioButton_CHN_L20035;
		private GroupBox groupBox_lengthStandard_L1074;
		private RadioButton radioButton_lengthStandard_F__L1071;
		private RadioButton radioButton_lengthStandard_M_L1070;
		private CheckBox checkBox_drawChart_L1081;
		private RadioButton radioButton_TW_L20036;
		private GroupBox grpReport_L0102;
		private TextBox textBox_ReportTitle;
		private Label label_ReportTitle_Wizard_L20001;
		private Label label_ReportHeader_wizard_L20002;
		private TextBox textBox_ReportHeaderTxt;
		private TextBox textBox_Footer;
		private Label label_ReportFooter_wizard_L20006;
		private PictureBox pictureBox_Logo_Wizard;
		private Button button_SelectLogo_Wizard_L20005;
		private Button button_OpenTemplate_wizard;
		private Panel panel_templateImage;
		private GroupBox grpDraw_FormChartSet;
		private GroupBox grpReportTemplate_L20040;
		private PictureBox pic1;
		private TextBox textBox_TamplateUrl;
		private Panel panel1;
		private ListView listView_ImageTemplateList;
		private Label label_FilePath;
		private FlowLayoutPanel flowLayoutPanel1;
		private RadioButton radioButton_frc_L20045;
		private RadioButton radioButton_TRU_L20047;
		private RadioButton radioButton_Deu_L20046;
		private RadioButton radioButton_HUN_L20048;
		private CheckBox checkBox_OpenCCDFile_L1041;
		private RadioButton radioButton_Italy_L20069;
		private RadioButton radioButton_SPA_L20083;
		private RadioButton radioButton_RUS_L20084;

		/// <summary>
		/// Parent wizard form, told the full path of the chosen template; it stays null when the
		/// parameterless constructor is used.
		/// </summary>
		private FormWizardSystemSetting_FormSetting UC_Parent;
		/// <summary>
		/// Receives the report title, header, footer and logo as they are edited; InitObjectData
		/// replaces it with a new instance on each load.
		/// </summary>
		private DataWizardReport dataWizardReport;
		private FormMain _fm;

		/// <summary>
		/// Pending values, filled from fm.dfm and Settings.Default by InitObjectData and committed
		/// by ApplyData; the logo and template paths live only here until ApplyData saves them.
		/// </summary>
		public SystemSetting_Struct tempSettingStruct;

		/// <summary>
		/// The template item currently painted red, kept so the next selection can reset its
		/// BackColor to Transparent.
		/// </summary>
		private ListViewItem oldSelectedTemplateItem;

		/// <summary>
		/// Setting a non-null value reloads the whole page through InitObjectData, discarding any
		/// unapplied edits; setting null only clears the field.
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
					this.InitObjectData();
				}
			}
		}

		public UserC_System_Setting(FormWizardSystemSetting_FormSetting fParent)
		{
			this.InitializeComponent();
			this.UC_Parent = fParent;
		}

		public UserC_System_Setting()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout; each language radio button carries a culture name in its Tag, which
		/// ApplyData copies into langIndex.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox_tempStandard_L0296 = new GroupBox();
			this.radioButton_tempStandard_K_L0115 = new RadioButton();
			this.radioButton_tempStandard_F_L0114 = new RadioButton();
			this.radioButton_tempStandard__L011 = new RadioButton();
			this.groupBox_Laguage_L0111 = new GroupBox();
			this.radioButton_RUS_L20084 = new RadioButton();
			this.radioButton_SPA_L20083 = new RadioButton();
			this.radioButton_Italy_L20069 = new RadioButton();
			this.radioButton_HUN_L20048 = new RadioButton();
			this.radioButton_TRU_L20047 = new RadioButton();
			this.radioButton_Deu_L20046 = new RadioButton();
			this.radioButton_frc_L20045 = new RadioButton();
			this.radioButton_TW_L20036 = new RadioButton();
			this.radioButton_ENG_L20044 = new RadioButton();
			this.radioButton_CHN_L20035 = new RadioButton();
			this.groupBox_lengthStandard_L1074 = new GroupBox();
			this.radioButton_lengthStandard_F__L1071 = new RadioButton();
			this.radioButton_lengthStandard_M_L1070 = new RadioButton();
			this.checkBox_drawChart_L1081 = new CheckBox();
			this.grpReport_L0102 = new GroupBox();
			this.button_SelectLogo_Wizard_L20005 = new Button();
			this.pictureBox_Logo_Wizard = new PictureBox();
			this.textBox_Footer = new TextBox();
			this.label_ReportFooter_wizard_L20006 = new Label();
			this.label_ReportHeader_wizard_L20002 = new Label();
			this.label_ReportTitle_Wizard_L20001 = new Label();
			this.textBox_ReportTitle = new TextBox();
			this.textBox_ReportHeaderTxt = new TextBox();
			this.button_OpenTemplate_wizard = new Button();
			this.panel_templateImage = new Panel();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.label_FilePath = new Label();
			this.pic1 = new PictureBox();
			this.grpDraw_FormChartSet = new GroupBox();
			this.checkBox_OpenCCDFile_L1041 = new CheckBox();
			this.grpReportTemplate_L20040 = new GroupBox();
			this.panel1 = new Panel();
			this.listView_ImageTemplateList = new ListView();
			this.textBox_TamplateUrl = new TextBox();
			this.groupBox_tempStandard_L0296.SuspendLayout();
			this.groupBox_Laguage_L0111.SuspendLayout();
			this.groupBox_lengthStandard_L1074.SuspendLayout();
			this.grpReport_L0102.SuspendLayout();
			((ISupportInitialize)this.pictureBox_Logo_Wizard).BeginInit();
			this.panel_templateImage.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((ISupportInitialize)this.pic1).BeginInit();
			this.grpDraw_FormChartSet.SuspendLayout();
			this.grpReportTemplate_L20040.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.groupBox_tempStandard_L0296.Controls.Add(this.radioButton_tempStandard_K_L0115);
			this.groupBox_tempStandard_L0296.Controls.Add(this.radioButton_tempStandard_F_L0114);
			this.groupBox_tempStandard_L0296.Controls.Add(this.radioButton_tempStandard__L011);
			this.groupBox_tempStandard_L0296.Location = new Point(10, 130);
			this.groupBox_tempStandard_L0296.Name = "groupBox_tempStandard_L0296";
			this.groupBox_tempStandard_L0296.Size = new Size(382, 40);
			this.groupBox_tempStandard_L0296.TabIndex = 1;
			this.groupBox_tempStandard_L0296.TabStop = false;
			this.groupBox_tempStandard_L0296.Text = "温度";
			this.radioButton_tempStandard_K_L0115.AutoSize = true;
			this.radioButton_tempStandard_K_L0115.Location = new Point(267, 16);
			this.radioButton_tempStandard_K_L0115.Name = "radioButton_tempStandard_K_L0115";
			this.radioButton_tempStandard_K_L0115.Size = new Size(59, 16);
			this.radioButton_tempStandard_K_L0115.TabIndex = 2;
			this.radioButton_tempStandard_K_L0115.TabStop = true;
			this.radioButton_tempStandard_K_L0115.Text = "开尔文";
			this.radioButton_tempStandard_K_L0115.UseVisualStyleBackColor = true;
			this.radioButton_tempStandard_F_L0114.AutoSize = true;
			this.radioButton_tempStandard_F_L0114.Location = new Point(133, 17);
			this.radioButton_tempStandard_F_L0114.Name = "radioButton_tempStandard_F_L0114";
			this.radioButton_tempStandard_F_L0114.Size = new Size(59, 16);
			this.radioButton_tempStandard_F_L0114.TabIndex = 1;
			this.radioButton_tempStandard_F_L0114.TabStop = true;
			this.radioButton_tempStandard_F_L0114.Text = "华氏度";
			this.radioButton_tempStandard_F_L0114.UseVisualStyleBackColor = true;
			this.radioButton_tempStandard__L011.AutoSize = true;
			this.radioButton_tempStandard__L011.Location = new Point(20, 17);
			this.radioButton_tempStandard__L011.Name = "radioButton_tempStandard__L011";
			this.radioButton_tempStandard__L011.Size = new Size(59, 16);
			this.radioButton_tempStandard__L011.TabIndex = 0;
			this.radioButton_tempStandard__L011.Text = "摄氏度";
			this.radioButton_tempStandard__L011.UseVisualStyleBackColor = true;
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_RUS_L20084);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_SPA_L20083);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_Italy_L20069);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_HUN_L20048);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_TRU_L20047);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_Deu_L20046);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_frc_L20045);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_TW_L20036);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_ENG_L20044);
			this.groupBox_Laguage_L0111.Controls.Add(this.radioButton_CHN_L20035);
			this.groupBox_Laguage_L0111.Location = new Point(10, 3);
			this.groupBox_Laguage_L0111.Name = "groupBox_Laguage_L0111";
			this.groupBox_Laguage_L0111.Size = new Size(382, 125);
			this.groupBox_Laguage_L0111.TabIndex = 2;
			this.groupBox_Laguage_L0111.TabStop = false;
			this.groupBox_Laguage_L0111.Text = "语言";
			this.radioButton_RUS_L20084.AutoSize = true;
			this.radioButton_RUS_L20084.Location = new Point(212, 103);
			this.radioButton_RUS_L20084.Name = "radioButton_RUS_L20084";
			this.radioButton_RUS_L20084.Size = new Size(65, 16);
			this.radioButton_RUS_L20084.TabIndex = 9;
			this.radioButton_RUS_L20084.TabStop = true;
			this.radioButton_RUS_L20084.Tag = "ru-RU";
			this.radioButton_RUS_L20084.Text = "Russian";
			this.radioButton_RUS_L20084.UseVisualStyleBackColor = true;
			this.radioButton_SPA_L20083.AutoSize = true;
			this.radioButton_SPA_L20083.Location = new Point(20, 103);
			this.radioButton_SPA_L20083.Name = "radioButton_SPA_L20083";
			this.radioButton_SPA_L20083.Size = new Size(65, 16);
			this.radioButton_SPA_L20083.TabIndex = 8;
			this.radioButton_SPA_L20083.TabStop = true;
			this.radioButton_SPA_L20083.Tag = "es-ES";
			this.radioButton_SPA_L20083.Text = "Spainsh";
			this.radioButton_SPA_L20083.UseVisualStyleBackColor = true;
			this.radioButton_Italy_L20069.AutoSize = true;
			this.radioButton_Italy_L20069.Location = new Point(212, 84);
			this.radioButton_Italy_L20069.Name = "radioButton_Italy_L20069";
			this.radioButton_Italy_L20069.Size = new Size(53, 16);
			this.radioButton_Italy_L20069.TabIndex = 7;
			this.radioButton_Italy_L20069.TabStop = true;
			this.radioButton_Italy_L20069.Tag = "it-IT";
			this.radioButton_Italy_L20069.Text = "Italy";
			this.radioButton_Italy_L20069.UseVisualStyleBackColor = true;
			this.radioButton_HUN_L20048.AutoSize = true;
			this.radioButton_HUN_L20048.Location = new Point(212, 64);
			this.radioButton_HUN_L20048.Name = "radioButton_HUN_L20048";
			this.radioButton_HUN_L20048.Size = new Size(59, 16);
			this.radioButton_HUN_L20048.TabIndex = 7;
			this.radioButton_HUN_L20048.TabStop = true;
			this.radioButton_HUN_L20048.Tag = "hu-HU";
			this.radioButton_HUN_L20048.Text = "Magyar";
			this.radioButton_HUN_L20048.UseVisualStyleBackColor = true;
			this.radioButton_TRU_L20047.AutoSize = true;
			this.radioButton_TRU_L20047.Location = new Point(212, 34);
			this.radioButton_TRU_L20047.Name = "radioButton_TRU_L20047";
			this.radioButton_TRU_L20047.Size = new Size(47, 16);
			this.radioButton_TRU_L20047.TabIndex = 6;
			this.radioButton_TRU_L20047.TabStop = true;
			this.radioButton_TRU_L20047.Tag = "tr-TR";
			this.radioButton_TRU_L20047.Text = "Türk";
			this.radioButton_TRU_L20047.UseVisualStyleBackColor = true;
			this.radioButton_Deu_L20046.AutoSize = true;
			this.radioButton_Deu_L20046.Location = new Point(212, 17);
			this.radioButton_Deu_L20046.Name = "radioButton_Deu_L20046";
			this.radioButton_Deu_L20046.Size = new Size(65, 16);
			this.radioButton_Deu_L20046.TabIndex = 5;
			this.radioButton_Deu_L20046.TabStop = true;
			this.radioButton_Deu_L20046.Tag = "de-DE";
			this.radioButton_Deu_L20046.Text = "Deutsch";
			this.radioButton_Deu_L20046.UseVisualStyleBackColor = true;
			this.radioButton_frc_L20045.AutoSize = true;
			this.radioButton_frc_L20045.Location = new Point(20, 84);
			this.radioButton_frc_L20045.Name = "radioButton_frc_L20045";
			this.radioButton_frc_L20045.Size = new Size(77, 16);
			this.radioButton_frc_L20045.TabIndex = 4;
			this.radioButton_frc_L20045.TabStop = true;
			this.radioButton_frc_L20045.Tag = "fr-FR";
			this.radioButton_frc_L20045.Text = "Française";
			this.radioButton_frc_L20045.UseVisualStyleBackColor = true;
			this.radioButton_TW_L20036.CheckAlign = ContentAlignment.TopLeft;
			this.radioButton_TW_L20036.Location = new Point(20, 34);
			this.radioButton_TW_L20036.Name = "radioButton_TW_L20036";
			this.radioButton_TW_L20036.Size = new Size(186, 30);
			this.radioButton_TW_L20036.TabIndex = 2;
			this.radioButton_TW_L20036.TabStop = true;
			this.radioButton_TW_L20036.Tag = "zh-TW";
			this.radioButton_TW_L20036.Text = "繁体";
			this.radioButton_TW_L20036.TextAlign = ContentAlignment.TopLeft;
			this.radioButton_TW_L20036.UseVisualStyleBackColor = true;
			this.radioButton_ENG_L20044.AutoSize = true;
			this.radioButton_ENG_L20044.Location = new Point(20, 64);
			this.radioButton_ENG_L20044.Name = "radioButton_ENG_L20044";
			this.radioButton_ENG_L20044.Size = new Size(65, 16);
			this.radioButton_ENG_L20044.TabIndex = 3;
			this.radioButton_ENG_L20044.TabStop = true;
			this.radioButton_ENG_L20044.Tag = "en-US";
			this.radioButton_ENG_L20044.Text = "English";
			this.radioButton_ENG_L20044.UseVisualStyleBackColor = true;
			this.radioButton_CHN_L20035.AutoSize = true;
			this.radioButton_CHN_L20035.Location = new Point(20, 17);
			this.radioButton_CHN_L20035.Name = "radioButton_CHN_L20035";
			this.radioButton_CHN_L20035.Size = new Size(47, 16);
			this.radioButton_CHN_L20035.TabIndex = 1;
			this.radioButton_CHN_L20035.TabStop = true;
			this.radioButton_CHN_L20035.Tag = "zh-CN";
			this.radioButton_CHN_L20035.Text = "中文";
			this.radioButton_CHN_L20035.UseVisualStyleBackColor = true;
			this.groupBox_lengthStandard_L1074.Controls.Add(this.radioButton_lengthStandard_F__L1071);
			this.groupBox_lengthStandard_L1074.Controls.Add(this.radioButton_lengthStandard_M_L1070);
			this.groupBox_lengthStandard_L1074.Location = new Point(10, 174);
			this.groupBox_lengthStandard_L1074.Name = "groupBox_lengthStandard_L1074";
			this.groupBox_lengthStandard_L1074.Size = new Size(382, 39);
			this.groupBox_lengthStandard_L1074.TabIndex = 3;
			this.groupBox_lengthStandard_L1074.TabStop = false;
			this.groupBox_lengthStandard_L1074.Text = "长度";
			this.radioButton_lengthStandard_F__L1071.AutoSize = true;
			this.radioButton_lengthStandard_F__L1071.Location = new Point(133, 17);
			this.radioButton_lengthStandard_F__L1071.Name = "radioButton_lengthStandard_F__L1071";
			this.radioButton_lengthStandard_F__L1071.Size = new Size(47, 16);
			this.radioButton_lengthStandard_F__L1071.TabIndex = 3;
			this.radioButton_lengthStandard_F__L1071.TabStop = true;
			this.radioButton_lengthStandard_F__L1071.Text = "英尺";
			this.radioButton_lengthStandard_F__L1071.UseVisualStyleBackColor = true;
			this.radioButton_lengthStandard_M_L1070.AutoSize = true;
			this.radioButton_lengthStandard_M_L1070.Location = new Point(20, 17);
			this.radioButton_lengthStandard_M_L1070.Name = "radioButton_lengthStandard_M_L1070";
			this.radioButton_lengthStandard_M_L1070.Size = new Size(47, 16);
			this.radioButton_lengthStandard_M_L1070.TabIndex = 2;
			this.radioButton_lengthStandard_M_L1070.TabStop = true;
			this.radioButton_lengthStandard_M_L1070.Text = "公尺";
			this.radioButton_lengthStandard_M_L1070.UseVisualStyleBackColor = true;
			this.checkBox_drawChart_L1081.AutoSize = true;
			this.checkBox_drawChart_L1081.Checked = true;
			this.checkBox_drawChart_L1081.CheckState = CheckState.Checked;
			this.checkBox_drawChart_L1081.Location = new Point(20, 21);
			this.checkBox_drawChart_L1081.Name = "checkBox_drawChart_L1081";
			this.checkBox_drawChart_L1081.Size = new Size(72, 16);
			this.checkBox_drawChart_L1081.TabIndex = 79;
			this.checkBox_drawChart_L1081.Text = "连续画图";
			this.checkBox_drawChart_L1081.UseVisualStyleBackColor = true;
			this.grpReport_L0102.Controls.Add(this.button_SelectLogo_Wizard_L20005);
			this.grpReport_L0102.Controls.Add(this.pictureBox_Logo_Wizard);
			this.grpReport_L0102.Controls.Add(this.textBox_Footer);
			this.grpReport_L0102.Controls.Add(this.label_ReportFooter_wizard_L20006);
			this.grpReport_L0102.Controls.Add(this.label_ReportHeader_wizard_L20002);
			this.grpReport_L0102.Controls.Add(this.label_ReportTitle_Wizard_L20001);
			this.grpReport_L0102.Controls.Add(this.textBox_ReportTitle);
			this.grpReport_L0102.Controls.Add(this.textBox_ReportHeaderTxt);
			this.grpReport_L0102.Location = new Point(398, 2);
			this.grpReport_L0102.Name = "grpReport_L0102";
			this.grpReport_L0102.Size = new Size(426, 294);
			this.grpReport_L0102.TabIndex = 80;
			this.grpReport_L0102.TabStop = false;
			this.grpReport_L0102.Text = "报告";
			this.button_SelectLogo_Wizard_L20005.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button_SelectLogo_Wizard_L20005.Location = new Point(113, 254);
			this.button_SelectLogo_Wizard_L20005.Name = "button_SelectLogo_Wizard_L20005";
			this.button_SelectLogo_Wizard_L20005.Size = new Size(120, 23);
			this.button_SelectLogo_Wizard_L20005.TabIndex = 81;
			this.button_SelectLogo_Wizard_L20005.Text = "徽标 ...";
			this.button_SelectLogo_Wizard_L20005.UseVisualStyleBackColor = true;
			this.button_SelectLogo_Wizard_L20005.Click += new EventHandler(this.button_SelectLogo_Wizard_L20005_Click);
			this.pictureBox_Logo_Wizard.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.pictureBox_Logo_Wizard.BackColor = Color.White;
			this.pictureBox_Logo_Wizard.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox_Logo_Wizard.BorderStyle = BorderStyle.Fixed3D;
			this.pictureBox_Logo_Wizard.Location = new Point(13, 198);
			this.pictureBox_Logo_Wizard.Name = "pictureBox_Logo_Wizard";
			this.pictureBox_Logo_Wizard.Size = new Size(80, 76);
			this.pictureBox_Logo_Wizard.TabIndex = 82;
			this.pictureBox_Logo_Wizard.TabStop = false;
			this.textBox_Footer.Location = new Point(13, 142);
			this.textBox_Footer.Name = "textBox_Footer";
			this.textBox_Footer.Size = new Size(411, 21);
			this.textBox_Footer.TabIndex = 82;
			this.textBox_Footer.TextChanged += new EventHandler(this.textBox_Footer_Wizard_TextChanged);
			this.label_ReportFooter_wizard_L20006.AutoSize = true;
			this.label_ReportFooter_wizard_L20006.Location = new Point(11, 123);
			this.label_ReportFooter_wizard_L20006.Name = "label_ReportFooter_wizard_L20006";
			this.label_ReportFooter_wizard_L20006.Size = new Size(29, 12);
			this.label_ReportFooter_wizard_L20006.TabIndex = 81;
			this.label_ReportFooter_wizard_L20006.Text = "页脚";
			this.label_ReportHeader_wizard_L20002.AutoSize = true;
			this.label_ReportHeader_wizard_L20002.Location = new Point(11, 70);
			this.label_ReportHeader_wizard_L20002.Name = "label_ReportHeader_wizard_L20002";
			this.label_ReportHeader_wizard_L20002.Size = new Size(29, 12);
			this.label_ReportHeader_wizard_L20002.TabIndex = 82;
			this.label_ReportHeader_wizard_L20002.Text = "页眉";
			this.label_ReportTitle_Wizard_L20001.AutoSize = true;
			this.label_ReportTitle_Wizard_L20001.Location = new Point(11, 17);
			this.label_ReportTitle_Wizard_L20001.Name = "label_ReportTitle_Wizard_L20001";
			this.label_ReportTitle_Wizard_L20001.Size = new Size(29, 12);
			this.label_ReportTitle_Wizard_L20001.TabIndex = 82;
			this.label_ReportTitle_Wizard_L20001.Text = "标题";
			this.textBox_ReportTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.textBox_ReportTitle.Location = new Point(13, 36);
			this.textBox_ReportTitle.Name = "textBox_ReportTitle";
			this.textBox_ReportTitle.Size = new Size(399, 21);
			this.textBox_ReportTitle.TabIndex = 81;
			this.textBox_ReportTitle.TextChanged += new EventHandler(this.textBox_ReportTitle_wizard_TextChanged);
			this.textBox_ReportHeaderTxt.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.textBox_ReportHeaderTxt.Location = new Point(13, 89);
			this.textBox_ReportHeaderTxt.Name = "textBox_ReportHeaderTxt";
			this.textBox_ReportHeaderTxt.Size = new Size(399, 21);
			this.textBox_ReportHeaderTxt.TabIndex = 81;
			this.textBox_ReportHeaderTxt.TextChanged += new EventHandler(this.textBox_ReportHeaderTxt_Wizard_TextChanged);
			this.button_OpenTemplate_wizard.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.button_OpenTemplate_wizard.Location = new Point(417, 6);
			this.button_OpenTemplate_wizard.Name = "button_OpenTemplate_wizard";
			this.button_OpenTemplate_wizard.Size = new Size(47, 23);
			this.button_OpenTemplate_wizard.TabIndex = 81;
			this.button_OpenTemplate_wizard.Text = "...";
			this.button_OpenTemplate_wizard.UseVisualStyleBackColor = true;
			this.button_OpenTemplate_wizard.Click += new EventHandler(this.button_OpenTemplate_wizard_Click);
			this.panel_templateImage.AutoScroll = true;
			this.panel_templateImage.BackColor = Color.White;
			this.panel_templateImage.BorderStyle = BorderStyle.Fixed3D;
			this.panel_templateImage.Controls.Add(this.flowLayoutPanel1);
			this.panel_templateImage.Controls.Add(this.pic1);
			this.panel_templateImage.Location = new Point(20, 138);
			this.panel_templateImage.Name = "panel_templateImage";
			this.panel_templateImage.Size = new Size(780, 281);
			this.panel_templateImage.TabIndex = 82;
			this.flowLayoutPanel1.Controls.Add(this.label_FilePath);
			this.flowLayoutPanel1.Location = new Point(4, 4);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new Size(193, 100);
			this.flowLayoutPanel1.TabIndex = 2;
			this.label_FilePath.AutoSize = true;
			this.label_FilePath.Location = new Point(3, 0);
			this.label_FilePath.Name = "label_FilePath";
			this.label_FilePath.Size = new Size(0, 12);
			this.label_FilePath.TabIndex = 1;
			this.pic1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			this.pic1.BorderStyle = BorderStyle.FixedSingle;
			this.pic1.Location = new Point(202, 0);
			this.pic1.Name = "pic1";
			this.pic1.Size = new Size(397, 277);
			this.pic1.TabIndex = 0;
			this.pic1.TabStop = false;
			this.grpDraw_FormChartSet.Controls.Add(this.checkBox_OpenCCDFile_L1041);
			this.grpDraw_FormChartSet.Controls.Add(this.checkBox_drawChart_L1081);
			this.grpDraw_FormChartSet.Location = new Point(10, 216);
			this.grpDraw_FormChartSet.Name = "grpDraw_FormChartSet";
			this.grpDraw_FormChartSet.Size = new Size(382, 81);
			this.grpDraw_FormChartSet.TabIndex = 81;
			this.grpDraw_FormChartSet.TabStop = false;
			this.grpDraw_FormChartSet.Text = "常规设置";
			this.checkBox_OpenCCDFile_L1041.AutoEllipsis = true;
			this.checkBox_OpenCCDFile_L1041.CheckAlign = ContentAlignment.TopLeft;
			this.checkBox_OpenCCDFile_L1041.Checked = true;
			this.checkBox_OpenCCDFile_L1041.CheckState = CheckState.Checked;
			this.checkBox_OpenCCDFile_L1041.Location = new Point(20, 43);
			this.checkBox_OpenCCDFile_L1041.Name = "checkBox_OpenCCDFile_L1041";
			this.checkBox_OpenCCDFile_L1041.Size = new Size(344, 32);
			this.checkBox_OpenCCDFile_L1041.TabIndex = 80;
			this.checkBox_OpenCCDFile_L1041.Text = "是否显示匹配的CCD文件并融合";
			this.checkBox_OpenCCDFile_L1041.TextAlign = ContentAlignment.TopLeft;
			this.checkBox_OpenCCDFile_L1041.UseVisualStyleBackColor = true;
			this.grpReportTemplate_L20040.Controls.Add(this.panel1);
			this.grpReportTemplate_L20040.Controls.Add(this.panel_templateImage);
			this.grpReportTemplate_L20040.Location = new Point(10, 303);
			this.grpReportTemplate_L20040.Name = "grpReportTemplate_L20040";
			this.grpReportTemplate_L20040.Size = new Size(814, 425);
			this.grpReportTemplate_L20040.TabIndex = 83;
			this.grpReportTemplate_L20040.TabStop = false;
			this.grpReportTemplate_L20040.Text = "报告模板";
			this.panel1.Controls.Add(this.listView_ImageTemplateList);
			this.panel1.Controls.Add(this.textBox_TamplateUrl);
			this.panel1.Controls.Add(this.button_OpenTemplate_wizard);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(3, 17);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(808, 115);
			this.panel1.TabIndex = 84;
			this.listView_ImageTemplateList.Dock = DockStyle.Bottom;
			this.listView_ImageTemplateList.Location = new Point(0, 34);
			this.listView_ImageTemplateList.Name = "listView_ImageTemplateList";
			this.listView_ImageTemplateList.Size = new Size(808, 81);
			this.listView_ImageTemplateList.TabIndex = 84;
			this.listView_ImageTemplateList.UseCompatibleStateImageBehavior = false;
			this.listView_ImageTemplateList.MouseDoubleClick += new MouseEventHandler(this.templateImage_MouseDoubleClick);
			this.textBox_TamplateUrl.Location = new Point(3, 7);
			this.textBox_TamplateUrl.Name = "textBox_TamplateUrl";
			this.textBox_TamplateUrl.ReadOnly = true;
			this.textBox_TamplateUrl.Size = new Size(403, 21);
			this.textBox_TamplateUrl.TabIndex = 83;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.grpReportTemplate_L20040);
			base.Controls.Add(this.grpDraw_FormChartSet);
			base.Controls.Add(this.grpReport_L0102);
			base.Controls.Add(this.groupBox_lengthStandard_L1074);
			base.Controls.Add(this.groupBox_Laguage_L0111);
			base.Controls.Add(this.groupBox_tempStandard_L0296);
			base.Name = "UserC_System_Setting";
			base.Size = new Size(834, 738);
			this.groupBox_tempStandard_L0296.ResumeLayout(false);
			this.groupBox_tempStandard_L0296.PerformLayout();
			this.groupBox_Laguage_L0111.ResumeLayout(false);
			this.groupBox_Laguage_L0111.PerformLayout();
			this.groupBox_lengthStandard_L1074.ResumeLayout(false);
			this.groupBox_lengthStandard_L1074.PerformLayout();
			this.grpReport_L0102.ResumeLayout(false);
			this.grpReport_L0102.PerformLayout();
			((ISupportInitialize)this.pictureBox_Logo_Wizard).EndInit();
			this.panel_templateImage.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((ISupportInitialize)this.pic1).EndInit();
			this.grpDraw_FormChartSet.ResumeLayout(false);
			this.grpDraw_FormChartSet.PerformLayout();
			this.grpReportTemplate_L20040.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Order matters: dataWizardReport is created before the text boxes are filled, because
		/// each assignment raises TextChanged and the handlers write into it. The logo and template
		/// paths are stored before SelectReportLogo(false) and SelectReportTemplate(false), which
		/// load from those stored paths without showing dialogs.
		/// </summary>
		public void InitObjectData()
		{
			this.dataWizardReport = new DataWizardReport();
			this.tempSettingStruct = default(SystemSetting_Struct);
			this.tempSettingStruct.lang = this.fm.dfm.systempLanguage;
			this.tempSettingStruct.standard = this.fm.dfm.tempStandard;
			this.tempSettingStruct.lengthStandard = this.fm.dfm.lengthStandard;
			this.tempSettingStruct.flag_continueDraw = this.fm.dfm.data_System_Application.flag_continueDraw;
			this.tempSettingStruct.flag_OpenCCDfile = this.fm.dfm.flag_VidzardOpenCCDfile;
			// Reads from fm.dfm for the radio buttons but from tempSettingStruct for the two check
			// boxes, so the struct must be filled first.
			this.InitModuleState();
			this.textBox_ReportTitle.Text = Settings.Default.strReportTitle;
			this.textBox_ReportHeaderTxt.Text = Settings.Default.strReportHeaderTxt;
			this.textBox_Footer.Text = Settings.Default.strReportFooter;
			this.tempSettingStruct.strLogoPath = Settings.Default.strReportLogoPath;
			this.tempSettingStruct.strOpenTemplatePath = Settings.Default.strReportTemplatePath;
			// Uses the saved template folder, or the default folder when none is saved, and
			// highlights the saved template file if it is in that folder.
			this.InitReportTemplateView(Settings.Default.strWizardSystemTemplatePath, Settings.Default.strReportTemplatePath);
			this.SelectReportLogo(false);
			this.SelectReportTemplate(false);
		}

		/// <summary>
		/// A language value not listed falls back to English, so exactly one language button is
		/// always checked afterwards. The temperature and length switches have no default, so an
		/// unlisted value leaves their groups with nothing checked, and ApplyData then keeps the
		/// unit copied from fm.dfm.
		/// </summary>
		public void InitModuleState()
		{
			switch (this.fm.dfm.systempLanguage)
			{
			case DataCommon.LANGUAGE.CHN:
				this.radioButton_CHN_L20035.Checked = true;
				break;
			case DataCommon.LANGUAGE.CHT:
				this.radioButton_TW_L20036.Checked = true;
				break;
			case DataCommon.LANGUAGE.DEU:
				this.radioButton_Deu_L20046.Checked = true;
				break;
			case DataCommon.LANGUAGE.ENG:
				this.radioButton_ENG_L20044.Checked = true;
				break;
			case DataCommon.LANGUAGE.FRA:
				this.radioButton_frc_L20045.Checked = true;
				break;
			case DataCommon.LANGUAGE.HUN:
				this.radioButton_HUN_L20048.Checked = true;
				break;
			case DataCommon.LANGUAGE.IT:
				this.radioButton_Italy_L20069.Checked = true;
				break;
			case DataCommon.LANGUAGE.TRU:
				this.radioButton_TRU_L20047.Checked = true;
				break;
			case DataCommon.LANGUAGE.SPA:
				this.radioButton_SPA_L20083.Checked = true;
				break;
			case DataCommon.LANGUAGE.RUS:
				this.radioButton_RUS_L20084.Checked = true;
				break;
			default:
				this.radioButton_ENG_L20044.Checked = true;
				break;
			}
			switch (this.fm.dfm.tempStandard)
			{
			case TemperatureStandard.C:
				this.radioButton_tempStandard__L011.Checked = true;
				break;
			case TemperatureStandard.K:
				this.radioButton_tempStandard_K_L0115.Checked = true;
				break;
			case TemperatureStandard.F:
				this.radioButton_tempStandard_F_L0114.Checked = true;
				break;
			}
			this.checkBox_drawChart_L1081.Checked = this.tempSettingStruct.flag_continueDraw;
			this.checkBox_OpenCCDFile_L1041.Checked = this.tempSettingStruct.flag_OpenCCDfile;
			switch (this.fm.dfm.lengthStandard)
			{
			case LengthStandard.Meter:
				this.radioButton_lengthStandard_M_L1070.Checked = true;
				break;
			case LengthStandard.Ft:
				this.radioButton_lengthStandard_F__L1071.Checked = true;
				break;
			}
		}

		/// <summary>
		/// Each radio chain assigns only when a button is checked; when none in a group is checked,
		/// the struct keeps the value InitObjectData copied from fm.dfm. Settings are saved before
		/// fm.dfm is updated, and the expensive steps inside the change check run only when the
		/// temperature, length or language actually differs from fm.dfm.
		/// </summary>
		public void ApplyData()
		{
			this.tempSettingStruct.flag_continueDraw = this.checkBox_drawChart_L1081.Checked;
			this.tempSettingStruct.flag_OpenCCDfile = this.checkBox_OpenCCDFile_L1041.Checked;
			if (this.radioButton_tempStandard__L011.Checked)
			{
				this.tempSettingStruct.standard = TemperatureStandard.C;
			}
			else
			{
				if (this.radioButton_tempStandard_F_L0114.Checked)
				{
					this.tempSettingStruct.standard = TemperatureStandard.F;
				}
				else
				{
					if (this.radioButton_tempStandard_K_L0115.Checked)
					{
						this.tempSettingStruct.standard = TemperatureStandard.K;
					}
				}
			}
			// One language button is always checked after InitModuleState, so langIndex is
			// assigned here from that button's culture Tag before it is written to
			// Settings.Default.Language.
			if (this.radioButton_CHN_L20035.Checked)
			{
				this.tempSettingStruct.lang = DataCommon.LANGUAGE.CHN;
				this.tempSettingStruct.langIndex = this.radioButton_CHN_L20035.Tag.ToString();
			}
			else
			{
				if (this.radioButton_ENG_L20044.Checked)
				{
					this.tempSettingStruct.lang = DataCommon.LANGUAGE.ENG;
					this.tempSettingStruct.langIndex = this.radioButton_ENG_L20044.Tag.ToString();
				}
				else
				{
					if (this.radioButton_TW_L20036.Checked)
					{
						this.tempSettingStruct.lang = DataCommon.LANGUAGE.CHT;
						this.tempSettingStruct.langIndex = this.radioButton_TW_L20036.Tag.ToString();
					}
					else
					{
						if (this.radioButton_frc_L20045.Checked)
						{
							this.tempSettingStruct.lang = DataCommon.LANGUAGE.FRA;
							this.tempSettingStruct.langIndex = this.radioButton_frc_L20045.Tag.ToString();
						}
						else
						{
							if (this.radioButton_Deu_L20046.Checked)
							{
								this.tempSettingStruct.lang = DataCommon.LANGUAGE.DEU;
								this.tempSettingStruct.langIndex = this.radioButton_Deu_L20046.Tag.ToString();
							}
							else
							{
								if (this.radioButton_TRU_L20047.Checked)
								{
									this.tempSettingStruct.lang = DataCommon.LANGUAGE.TRU;
									this.tempSettingStruct.langIndex = this.radioButton_TRU_L20047.Tag.ToString();
								}
								else
								{
									if (this.radioButton_HUN_L20048.Checked)
									{
										this.tempSettingStruct.lang = DataCommon.LANGUAGE.HUN;
										this.tempSettingStruct.langIndex = this.radioButton_HUN_L20048.Tag.ToString();
									}
									else
									{
										if (this.radioButton_Italy_L20069.Checked)
										{
											this.tempSettingStruct.lang = DataCommon.LANGUAGE.IT;
											this.tempSettingStruct.langIndex = this.radioButton_Italy_L20069.Tag.ToString();
										}
										else
										{
											if (this.radioButton_SPA_L20083.Checked)
											{
												this.tempSettingStruct.lang = DataCommon.LANGUAGE.SPA;
												this.tempSettingStruct.langIndex = this.radioButton_SPA_L20083.Tag.ToString();
											}
											else
											{
												if (this.radioButton_RUS_L20084.Checked)
												{
													this.tempSettingStruct.lang = DataCommon.LANGUAGE.RUS;
													this.tempSettingStruct.langIndex = this.radioButton_RUS_L20084.Tag.ToString();
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			if (this.radioButton_lengthStandard_F__L1071.Checked)
			{
				this.tempSettingStruct.lengthStandard = LengthStandard.Ft;
			}
			else
			{
				if (this.radioButton_lengthStandard_M_L1070.Checked)
				{
					this.tempSettingStruct.lengthStandard = LengthStandard.Meter;
				}
			}
			Settings.Default.flag_VidzardOpenCCDfile = this.tempSettingStruct.flag_OpenCCDfile;
			Settings.Default.strReportTitle = this.textBox_ReportTitle.Text;
			Settings.Default.strReportHeaderTxt = this.textBox_ReportHeaderTxt.Text;
			Settings.Default.strReportFooter = this.textBox_Footer.Text;
			Settings.Default.strReportLogoPath = this.tempSettingStruct.strLogoPath;
			Settings.Default.strReportTemplatePath = this.tempSettingStruct.strOpenTemplatePath;
			// The folder shown in the read-only box is saved as well, so the next load lists the
			// same folder.
			Settings.Default.strWizardSystemTemplatePath = this.textBox_TamplateUrl.Text;
			Settings.Default.Save();
			this.fm.dfm.data_System_Application.flag_continueDraw = this.tempSettingStruct.flag_continueDraw;
			this.fm.dfm.flag_VidzardOpenCCDfile = this.tempSettingStruct.flag_OpenCCDfile;
			// Taken before any state setter runs, and passed to resetLanguage below.
			bool lengthUnchanged = this.tempSettingStruct.lengthStandard == this.fm.dfm.lengthStandard;
			if (this.tempSettingStruct.standard != this.fm.dfm.tempStandard || this.tempSettingStruct.lengthStandard != this.fm.dfm.lengthStandard || this.tempSettingStruct.lang != this.fm.dfm.systempLanguage)
			{
				// The previous units are captured here so the conversion events get the from-unit,
				// for example F to C, even if the state setters update fm.dfm.
				TemperatureStandard tempStandard = this.fm.dfm.tempStandard;
				LengthStandard lengthStandard = this.fm.dfm.lengthStandard;
				Settings.Default.Language = this.tempSettingStruct.langIndex;
				if (this.tempSettingStruct.standard != this.fm.dfm.tempStandard)
				{
					this.fm.aFunction.SetTempStanderState(this.tempSettingStruct.standard);
					// The first argument is -1 and the conversion runs from the old unit to the
					// new one.
					this.fm.convertTemp.convertSystemTempdataEvent(-1, tempStandard, this.tempSettingStruct.standard);
				}
				if (this.tempSettingStruct.lengthStandard != this.fm.dfm.lengthStandard)
				{
					this.fm.aFunction.setLengthStanderState(this.tempSettingStruct.lengthStandard);
					this.fm.convertTemp.convertSystemLengthdataEvent(lengthStandard, this.tempSettingStruct.lengthStandard);
				}
				if (this.tempSettingStruct.lang != this.fm.dfm.systempLanguage)
				{
					// langIndex is the culture name from the checked button's Tag, for example
					// de-DE for the Deutsch button.
					this.fm.languageFun.resetLanguage(this.tempSettingStruct.langIndex, lengthUnchanged);
					Settings.Default.Language = this.tempSettingStruct.langIndex;
					this.fm.languageFun.SetLaguageChange();
					this.fm.aFunction.setVizardFormMainText();
				}
			}
		}

		/// <summary>
		/// The three TextChanged handlers mirror the boxes into dataWizardReport as the user types;
		/// the text boxes themselves are saved only by ApplyData.
		/// </summary>
		private void textBox_ReportTitle_wizard_TextChanged(object sender, EventArgs e)
		{
			this.dataWizardReport.strTitle = this.textBox_ReportTitle.Text;
		}

		private void textBox_ReportHeaderTxt_Wizard_TextChanged(object sender, EventArgs e)
		{
			this.dataWizardReport.strHeader = this.textBox_ReportHeaderTxt.Text;
		}

		private void textBox_Footer_Wizard_TextChanged(object sender, EventArgs e)
		{
			this.dataWizardReport.strFooter = this.textBox_Footer.Text;
		}

		/// <summary>
		/// With dialogShow true the user picks a file; with false the stored strLogoPath is
		/// reloaded silently. In both modes the file is loaded only when GetFileChannelType reports
		/// S_CCD_From_IDE; any other type returns at once, and in dialog mode the stored path is
		/// then left unchanged.
		/// </summary>
		private void SelectReportLogo(bool dialogShow)
		{
			if (dialogShow)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "Logo|*.png;*.jpg;*.bmp;*.jpeg|*.*|*.*";
				DialogResult dialogResult = openFileDialog.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					string fileName = openFileDialog.FileName;
					ChannelMode fileChannelType = (ChannelMode)FrameWork.FrameWork.GetFileChannelType(fileName);
					if (fileChannelType != ChannelMode.S_CCD_From_IDE)
					{
						return;
					}
					// The path is stored before decoding, so a file that later fails to load as a
					// bitmap is still saved by ApplyData.
					this.tempSettingStruct.strLogoPath = fileName;
					if (!string.IsNullOrEmpty(fileName))
					{
						try
						{
							// The whole file is read into memory and the file stream released, so
							// the Bitmap depends on the MemoryStream and not on the file on disk.
							FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
							byte[] logoBytes = new byte[fileStream.Length];
							fileStream.Read(logoBytes, 0, (int)fileStream.Length);
							fileStream.Dispose();
							fileStream.Close();
							MemoryStream stream = new MemoryStream(logoBytes);
							Bitmap logoBitmap = new Bitmap(stream);
							this.pictureBox_Logo_Wizard.BackgroundImage = logoBitmap;
							this.dataWizardReport.bmp_logo = logoBitmap;
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message);
						}
					}
				}
			}
			else
			{
				// Silent mode swallows read or decode errors, so a broken saved logo leaves the
				// picture box empty without a message.
				if (!string.IsNullOrEmpty(this.tempSettingStruct.strLogoPath))
				{
					ChannelMode fileChannelType = (ChannelMode)FrameWork.FrameWork.GetFileChannelType(this.tempSettingStruct.strLogoPath);
					if (fileChannelType != ChannelMode.S_CCD_From_IDE)
					{
						return;
					}
					try
					{
						FileStream fileStream = new FileStream(this.tempSettingStruct.strLogoPath, FileMode.Open, FileAccess.Read);
						byte[] logoBytes = new byte[fileStream.Length];
						fileStream.Read(logoBytes, 0, (int)fileStream.Length);
						fileStream.Dispose();
						fileStream.Close();
						MemoryStream stream = new MemoryStream(logoBytes);
						Bitmap logoBitmap = new Bitmap(stream);
						this.pictureBox_Logo_Wizard.BackgroundImage = logoBitmap;
						this.dataWizardReport.bmp_logo = logoBitmap;
					}
					catch
					{
					}
				}
			}
		}

		private void button_SelectLogo_Wizard_L20005_Click(object sender, EventArgs e)
		{
			this.SelectReportLogo(true);
		}

		/// <summary>
		/// Dialog mode stores the chosen .irtx path before previewing it and shows any error;
		/// silent mode previews the stored path only if the file exists, tells the parent form its
		/// full path, and ignores errors.
		/// </summary>
		private void SelectReportTemplate(bool dialogShow)
		{
			if (dialogShow)
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = ".irtx|*.irtx";
				DialogResult dialogResult = openFileDialog.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					string fileName = openFileDialog.FileName;
					this.tempSettingStruct.strOpenTemplatePath = fileName;
					if (!string.IsNullOrEmpty(fileName))
					{
						try
						{
							this.operateVizardFun_ChangeTemplate(fileName);
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.Message);
						}
					}
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(this.tempSettingStruct.strOpenTemplatePath))
				{
					try
					{
						if (File.Exists(this.tempSettingStruct.strOpenTemplatePath))
						{
							this.operateVizardFun_ChangeTemplate(this.tempSettingStruct.strOpenTemplatePath);
							this.UC_Parent.ShowSelectFullPathName(this.tempSettingStruct.strOpenTemplatePath);
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Static so it can be called with any FormMain; the folder chosen depends only on
		/// fm.dfm.systemAgent and, for SAT, on the language.
		/// </summary>
		public static string getDefaultFolder(FormMain fm)
		{
			string folder = null;
			// folder starts as null, so the folder depends only on the agent mode and the language.
			// Only the SAT agent with CHN or CHT gets a language-specific folder.
			if (string.IsNullOrEmpty(folder) && fm.dfm.systemAgent == AGENT.SAT)
			{
				switch (fm.dfm.systempLanguage)
				{
				case DataCommon.LANGUAGE.CHN:
					folder = fm.dfm.filePathSystem.systemIRFileCHN;
					break;
				case DataCommon.LANGUAGE.CHT:
					folder = fm.dfm.filePathSystem.systemIRFileCHT;
					break;
				default:
					folder = fm.dfm.filePathSystem.systemIRFile;
					break;
				}
			}
			else
			{
				if (string.IsNullOrEmpty(folder) && fm.dfm.systemAgent != AGENT.SAT)
				{
					folder = fm.dfm.filePathSystem.systemIRFile;
				}
			}
			return folder;
		}

		/// <summary>
		/// Returns early, leaving the list and folder box untouched, when neither the given nor the
		/// default folder is usable. Only files whose extension contains .irtx, that isV3Template
		/// accepts and that yield a preview image become items; each Tag holds the full file path.
		/// </summary>
		private void InitReportTemplateView(string sSelectedPath, string sSelectFile)
		{
			if (string.IsNullOrEmpty(sSelectedPath))
			{
				sSelectedPath = getDefaultFolder(this.fm);
			}
			if (string.IsNullOrEmpty(sSelectedPath))
			{
				return;
			}
			if (!Directory.Exists(sSelectedPath))
			{
				return;
			}
			string[] files = Directory.GetFiles(sSelectedPath);
			ImageList imageList = new ImageList();
			// Clear also drops the previous ImageList binding's items, so stale entries from an
			// earlier folder do not survive.
			this.listView_ImageTemplateList.Clear();
			imageList.ImageSize = new Size(48, 48);
			this.listView_ImageTemplateList.LargeImageList = imageList;
			// imageIndex only advances when an image is added, so each item's image index matches its
			// position in imageList. For example, if a.irtx has no image, b.irtx gets index 0.
			int imageIndex = 0;
			for (int i = 0; i < files.Length; i++)
			{
				string filePath = files[i];
				if (Path.GetExtension(filePath).IndexOf(".irtx") != -1 && this.fm.operateXml.isV3Template(filePath))
				{
					Bitmap templateV3Image = this.fm.operateXml.getTemplateV3Image(filePath);
					if (templateV3Image != null)
					{
						imageList.Images.Add(templateV3Image);
						ListViewItem listViewItem = new ListViewItem(Path.GetFileName(filePath), imageIndex);
						listViewItem.Tag = filePath;
						this.listView_ImageTemplateList.Items.Add(listViewItem);
						imageIndex++;
					}
				}
			}
			this.textBox_TamplateUrl.Text = sSelectedPath;
			// The match is an exact, case-sensitive comparison against the full path in Tag, so a
			// path saved with different casing is not highlighted.
			if (!string.IsNullOrEmpty(sSelectFile))
			{
				if (this.oldSelectedTemplateItem != null)
				{
					this.oldSelectedTemplateItem.BackColor = Color.Transparent;
				}
				foreach (ListViewItem templateItem in this.listView_ImageTemplateList.Items)
				{
					if (string.Compare(templateItem.Tag.ToString(), sSelectFile) == 0)
					{
						templateItem.Selected = true;
						templateItem.Focused = true;
						templateItem.BackColor = Color.Red;
						this.oldSelectedTemplateItem = templateItem;
					}
				}
			}
		}

		/// <summary>
		/// The current template path is passed on so it stays highlighted if it lies in the newly
		/// chosen folder; cancelling the dialog leaves the list as it was.
		/// </summary>
		private void button_OpenTemplate_wizard_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			DialogResult dialogResult = folderBrowserDialog.ShowDialog();
			if (dialogResult != DialogResult.OK)
			{
				return;
			}
			this.InitReportTemplateView(folderBrowserDialog.SelectedPath, this.tempSettingStruct.strOpenTemplatePath);
		}

		/// <summary>
		/// A path with no extension returns before the try, leaving pic1 unchanged. Every other
		/// exit, including the returns in the inner block, runs the outer finally, so pic1 then
		/// shows the V3 image, the loaded image, a blank 120 by 90 bitmap after a load error, or
		/// nothing when the file is neither a V3 nor a recognised template.
		/// </summary>
		private void operateVizardFun_ChangeTemplate(string templatePath)
		{
			Bitmap backgroundImage = null;
			if (Path.GetExtension(templatePath).Length == 0)
			{
				return;
			}
			try
			{
				if (this.fm.operateXml.isV3Template(templatePath))
				{
					backgroundImage = this.fm.operateXml.getTemplateV3Image(templatePath);
				}
				else
				{
					FileStream oldFileStream = null;
					int length = Path.GetExtension(templatePath).Length;
					if (length == 0)
					{
						return;
					}
					bool isTemplateFile = this.fm.operateTree.checkTemplateFile(templatePath);
					if (isTemplateFile)
					{
						try
						{
							oldFileStream = new FileStream(templatePath, FileMode.Open, FileAccess.ReadWrite);
							backgroundImage = (Bitmap)Image.FromStream(oldFileStream);
							return;
						}
						catch (Exception ex)
						{
							MessageBox.Show(ex.ToString());
							backgroundImage = new Bitmap(120, 90);
							return;
						}
						finally
						{
							if (oldFileStream != null)
							{
								oldFileStream.Close();
								oldFileStream.Dispose();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				this.pic1.BackgroundImageLayout = ImageLayout.Stretch;
				this.pic1.BackgroundImage = backgroundImage;
			}
		}

		/// <summary>
		/// Uses the first selected item; the click position is not checked.
		/// </summary>
		private void templateImage_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (this.listView_ImageTemplateList.SelectedItems.Count <= 0)
			{
				return;
			}
			ListViewItem listViewItem = this.listView_ImageTemplateList.SelectedItems[0];
			if (listViewItem != null)
			{
				if (this.oldSelectedTemplateItem != null)
				{
					this.oldSelectedTemplateItem.BackColor = Color.Transparent;
				}
				// The full path is rebuilt from the folder box and the item text; for a file
				// a.irtx in folder D:\T it becomes D:\T\a.irtx, and Tag is updated to match so
				// later highlight comparisons use the same string.
				string path = this.textBox_TamplateUrl.Text + "\\" + listViewItem.Text;
				this.operateVizardFun_ChangeTemplate(path);
				this.tempSettingStruct.strOpenTemplatePath = path;
				listViewItem.Tag = path;
				this.UC_Parent.ShowSelectFullPathName(this.tempSettingStruct.strOpenTemplatePath);
				listViewItem.BackColor = Color.Red;
				this.oldSelectedTemplateItem = listViewItem;
			}
		}
	}
}
