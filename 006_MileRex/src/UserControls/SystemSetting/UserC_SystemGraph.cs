/*
 * Edits the chart-drawing settings held in fm.dfm.data_System_Chart through a private working
 * copy, so nothing reaches the shared settings until Apply runs. The constructor builds the
 * controls. dataAssign then fills the font lists (initFont) before initFormControl loads every
 * control from a fresh copy of the shared settings. Apply reads the controls back into the copy
 * via UpFormData and stores another copy in the shared settings. The title font is kept as
 * separate height, weight and flag fields, which the page maps to and from one style choice and
 * one point size.
 */
using MileRex.Business;
using MileRex.FrameWork;
using MileRex.Component;
using MileRex.Data;
using MileRex.Data.DataSystemSubItem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MileRex.UserControls.SystemSetting
{
    public class UserC_SystemGraph : UserControl
    {
        /// <summary>
        /// Main form whose dfm holds the shared chart settings and whose languageFun supplies
        /// translated texts.
        /// </summary>
        FormMain fm;
        FormSetting formSet;

        private Component.Com_LabelWithDivider com_Label_DrwingGraph_L0237;
        private Component.Com_LabelWithDivider com_Label_borderSet_L0232;
        private Com_SelectColors comColors_ColorsGraph;
        private Label label_size_L0233;
        private CheckBox checkBox_Graph_maxTemp_L0238;
        private CheckBox checkBox_Graph_minTemp_L0239;
        private CheckBox checkBox_Graph_ShowDistribution_L0240;
        private CheckBox checkBox_Graph_showTrend_L0241;
        private CheckBox checkBox_Graph_showTendency_L0242;
        private CheckBox checkBox_Graph_HidenChart_L0243;
        private Button button_defeat_L0219;
        /// <summary>
        /// Working copy that the controls load from and save into. Each run of initFormControl
        /// replaces it with a new copy of the shared settings, which drops any unapplied edits.
        /// </summary>
        private Data_System_Chart temp_System_chart;
        private Panel panel_GraphSet;
        private Component.Com_LabelWithDivider com_LabelWithDivider_L20071;
        private Label label_fontSize_L0270;
        private ComboBox comboBox_fontSize;
        private Label label_fontName_L0269;
        private ComboBox comboBox_fontName;
        private Label label_fontStyle_L0271;
        private ComboBox comboBox_fontStyle;
        private Com_SelectColors com_SelectColors_fontColor;
        private Component.Com_LabelWithDivider com_Label_titleFont_L0954;
        private Com_UpDown com_UpDown_DraphSize;
        private CheckBox checkBox_showInDefaultTrend_L1090;
        /// <summary>
        /// Font built from the name, size and style combos in UpFormData; only its Style is read
        /// back, to set the weight and flag fields.
        /// </summary>
        private Font lFont;
        private GroupBox groupBox_maximumTemp;
        private CheckBox checkBox_maxTemp_loction_L0297;
        private GroupBox groupBox_minimumTemp;
        private Com_SelectColors com_Colors_maxTemp_Color;
        private CheckBox checkBox_minTemp_loction_L0297;
        private Com_SelectColors com_Colors_minTemp_Color;
        private Button button_SettingFont_L20072;
        private Button button_NotesFont_L20076;
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// The controls must exist before initDataObject loads them, and fm is taken from formSet
        /// before any method reads fm.dfm.
        /// </summary>
        public UserC_SystemGraph(FormSetting formSet)
        {
            InitializeComponent();
            this.formSet = formSet;
            fm = formSet.fm;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// The new Data_System_Chart is replaced at once by the copy dataAssign takes. lFont starts
        /// as Arial 9 until UpFormData rebuilds it.
        /// </summary>
        public void initDataObject()
        {
            temp_System_chart = new Data_System_Chart();
            lFont = new Font("Arial", 9.0f);
            dataAssign();
        }

        public void dataAssign()
        {
            // fm is read again from formSet, so a later call uses whatever formSet.fm holds at
            // that time.
            fm = formSet.fm;
            temp_System_chart = fm.dfm.data_System_Chart.CopyTo();
            // initFont must run first, because initFormControl sets the style combo's
            // SelectedIndex up to 4, which needs the five FontStyle items initFont adds.
            initFont();
            initFormControl();
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {

        }

        public void initFormControl()
        {

            temp_System_chart = fm.dfm.data_System_Chart.CopyTo();
            //画图设置
            checkBox_Graph_HidenChart_L0243.Checked = this.temp_System_chart.flag_showHidenChart;
            this.checkBox_Graph_maxTemp_L0238.Checked = this.temp_System_chart.flag_MaxTemp;
            this.checkBox_Graph_minTemp_L0239.Checked = this.temp_System_chart.flag_MinTemp;
            checkBox_Graph_ShowDistribution_L0240.Checked = this.temp_System_chart.flag_showDistribution;
            checkBox_Graph_showTendency_L0242.Checked = this.temp_System_chart.flag_showTendency;
            checkBox_Graph_showTrend_L0241.Checked = this.temp_System_chart.flag_showTrend;
            checkBox_showInDefaultTrend_L1090.Checked = this.temp_System_chart.flag_showDefaultTrend;
            com_UpDown_DraphSize.Value = temp_System_chart.graph_Size;
            comColors_ColorsGraph.SelectColor = temp_System_chart.graph_Color;
            com_Colors_maxTemp_Color.SelectColor = temp_System_chart.maxTempColor;
            com_Colors_minTemp_Color.SelectColor = temp_System_chart.minTempColor;
            checkBox_minTemp_loction_L0297.Checked = this.temp_System_chart.flag_MinTempCoordinate;
            checkBox_maxTemp_loction_L0297.Checked = this.temp_System_chart.flag_MaxTempCoordinate;
            // The style index follows the order in which initFont adds FontStyle values: 0
            // Regular, 1 Bold, 2 Italic, 3 Underline, 4 Strikeout. Later checks overwrite earlier
            // ones, so with several flags set, bold wins, then underline, then strikeout, then
            // italic. For example, weight 700 with italic 1 shows Bold.
            comboBox_fontStyle.SelectedIndex = 0;
            if (temp_System_chart.lFont.lfItalic == 1)
            {
                comboBox_fontStyle.SelectedIndex = 2;
            }
            if (temp_System_chart.lFont.lfStrikeOut == 1)
            {
                comboBox_fontStyle.SelectedIndex = 4;
            }
            if (temp_System_chart.lFont.lfUnderline == 1)
            {
                comboBox_fontStyle.SelectedIndex = 3;
            }
            if (temp_System_chart.lFont.lfWeight == 700)
            {
                comboBox_fontStyle.SelectedIndex = 1;
            }
            // The stored height is the point size plus 5, so lfHeight 15 selects "10". A size not
            // in the list (lfHeight 18 gives "13") leaves nothing selected, and the next check
            // replaces that with "10".
            comboBox_fontSize.SelectedItem = (temp_System_chart.lFont.lfHeight - 5).ToString();

            if (comboBox_fontSize.SelectedItem == null)
            {
                comboBox_fontSize.SelectedItem = "10";
            }
            com_SelectColors_fontColor.SelectColor = FrameWork.FrameWork.int2Color(temp_System_chart.lFont.FontColor);
            

            // Setting Checked above only raises CheckedChanged when a value changes, and the
            // default-trend box is set after the three type boxes. This call re-applies the
            // enable/clear rule to the final values.
            drawTrendTypeCheckedChanged();
        }

        /// <summary>
        /// Copies each control into temp_System_chart; called only from Apply, which then publishes
        /// the copy.
        /// </summary>
        private void  UpFormData()
        {
            this.temp_System_chart.flag_showHidenChart = checkBox_Graph_HidenChart_L0243.Checked;
            this.temp_System_chart.flag_MaxTemp = this.checkBox_Graph_maxTemp_L0238.Checked;
            this.temp_System_chart.flag_MinTemp = this.checkBox_Graph_minTemp_L0239.Checked;
            temp_System_chart.flag_showDistribution = checkBox_Graph_ShowDistribution_L0240.Checked;
            temp_System_chart.flag_showTendency = checkBox_Graph_showTendency_L0242.Checked;
            temp_System_chart.flag_showTrend = checkBox_Graph_showTrend_L0241.Checked;
            this.temp_System_chart.flag_showDefaultTrend = checkBox_showInDefaultTrend_L1090.Checked;
            temp_System_chart.graph_Size = (int)com_UpDown_DraphSize.Value;
            temp_System_chart.graph_Color = comColors_ColorsGraph.SelectColor;
            temp_System_chart.maxTempColor = com_Colors_maxTemp_Color.SelectColor;
            temp_System_chart.minTempColor= com_Colors_minTemp_Color.SelectColor;
            temp_System_chart.flag_MinTempCoordinate = checkBox_minTemp_loction_L0297.Checked;
            temp_System_chart.flag_MaxTempCoordinate = checkBox_maxTemp_loction_L0297.Checked;
            // 先选择Bold才选择Italic时，字体会变化， 故要判断，重新生产字体后，赋值的时候要重新判断字体格式

            FontStyle fs = (FontStyle)((EnumItem)comboBox_fontStyle.SelectedItem).obj;
            // Size and face come from the combos as strings; the style is the FontStyle that
            // initFont stored in the selected EnumItem.
            lFont = new Font(comboBox_fontName.SelectedItem.ToString(), Convert.ToSingle(comboBox_fontSize.SelectedItem.ToString()), fs);
            // This is the inverse of the load in initFormControl, so "12" is stored as 17.
            temp_System_chart.lFont.lfHeight = Convert.ToInt32(comboBox_fontSize.SelectedItem.ToString()) + 5;
            temp_System_chart.lFont.lfFaceName = comboBox_fontName.SelectedItem.ToString();

            // Each flag is set from an exact match on Style, so one style choice sets at most one
            // of weight 700, italic, underline or strikeout and clears the others.
            if (lFont.Style == FontStyle.Bold)
            {
                temp_System_chart.lFont.lfWeight = 700;
            }
            else
            {
                temp_System_chart.lFont.lfWeight = 400;
            }
            if (lFont.Style == FontStyle.Italic)
            {
                temp_System_chart.lFont.lfItalic = (byte)1;
            }
            else
            {
                temp_System_chart.lFont.lfItalic = (byte)0;
            }
            if (lFont.Style == FontStyle.Underline)
            {
                temp_System_chart.lFont.lfUnderline = (byte)1;
            }
            else
            {
                temp_System_chart.lFont.lfUnderline = (byte)0;
            }
            if (lFont.Style == FontStyle.Strikeout)
            {
                temp_System_chart.lFont.lfStrikeOut = (byte)1;
            }
            else
            {
                temp_System_chart.lFont.lfStrikeOut = (byte)0;
            }
            if (lFont.Style == FontStyle.Regular)
            {
                temp_System_chart.lFont.lfStrikeOut = (byte)0;
                temp_System_chart.lFont.lfUnderline = (byte)0;
                temp_System_chart.lFont.lfItalic = (byte)0;
                temp_System_chart.lFont.lfWeight = 400;
            }
            temp_System_chart.lFont.lfPitchAndFamily = 32;
            temp_System_chart.lFont.FontColor = FrameWork.FrameWork.Color2Int(com_SelectColors_fontColor.SelectColor);
            FrameWork.FrameWork.SetTempDefaultFont(temp_System_chart.defaultLabelFont);

        }

        /// <summary>
        /// Publishes a copy rather than temp_System_chart itself, so further edits on this page
        /// stay out of the shared settings until the next Apply.
        /// </summary>
        public void Apply()
        {
            UpFormData();
            fm.dfm.data_System_Chart = temp_System_chart.CopyTo(); 
        }
        // 默认
        private void button_defeat_Click(object sender, EventArgs e)
        {
            // Reloads every control from the shared settings, undoing edits made since the last
            // Apply.
            initFormControl();
        }

        private void comboBox_GraphStyle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every key handled, so typing never changes the combo.
            e.Handled = true;
        }

        private void comboBox_GraphSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only the digits 1 to 5 and backspace (char 8), matching the 1 to 5 range of
            // the size up-down.
            if ((e.KeyChar >= '1' && e.KeyChar <= '5') || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Fills the face list from the installed font families and selects the stored face. Fills
        /// the style list with one EnumItem per FontStyle value, holding a translated name for
        /// display and the value itself for UpFormData.
        /// </summary>
        private void initFont()
        {
            // Clearing first removes the designer placeholder items and any list left from an
            // earlier call.
            comboBox_fontName.Items.Clear();
            System.Drawing.Text.InstalledFontCollection myFont = new System.Drawing.Text.InstalledFontCollection();
            foreach (FontFamily family in myFont.Families)
            {
                //语言文件中添加"Vivaldi", 字体名称,不用翻译
                if (family.Name.CompareTo("Vivaldi") != 0)
                {
                    comboBox_fontName.Items.Add(family.Name);
                }
            }

            // An empty stored face selects the main font's family instead.
            if (fm.dfm.data_System_Chart.lFont.lfFaceName == "")
            {
                comboBox_fontName.SelectedItem = fm.dfm.font.FontFamily.Name;
            }
            else
            {
                comboBox_fontName.SelectedItem = fm.dfm.data_System_Chart.lFont.lfFaceName;
            }
            // A face missing from the list leaves nothing selected, so the main font's family,
            // or else the first listed face, is used.
            if (comboBox_fontName.SelectedItem == null)
            {
                comboBox_fontName.SelectedItem = fm.dfm.font.FontFamily.Name;
            }
            if (comboBox_fontName.SelectedItem == null && comboBox_fontName.Items.Count > 0)
            {
                comboBox_fontName.SelectedIndex = 0;
            }
            // Style items are rebuilt on each call, so their indices always run 0 to 4 in
            // FontStyle value order.
            comboBox_fontStyle.Items.Clear();            

            EnumItem eitem;
            foreach (FontStyle fs in Enum.GetValues(typeof(FontStyle)))
            {
                eitem = new EnumItem();
                eitem.name = fm.languageFun.GetCodeText(fs.ToString());
                eitem.obj = fs;
                comboBox_fontStyle.Items.Add(eitem);
            }

        }
        
        private void com_SelectColors_fontColor_ColorChanged(object sender, Color e)
        {
            // Writes the colour into the copy as soon as it changes; UpFormData writes the same
            // value again on Apply.
            temp_System_chart.lFont.FontColor = FrameWork.FrameWork.Color2Int(com_SelectColors_fontColor.SelectColor);
        }

        /// <summary>
        /// Keeps the default-trend option usable only while at least one of the three graph-type
        /// boxes is checked. With none checked, the option is also unchecked, so
        /// flag_showDefaultTrend saves as false.
        /// </summary>
        public void drawTrendTypeCheckedChanged()
        {
            bool anyTypeChecked = checkBox_Graph_ShowDistribution_L0240.Checked || checkBox_Graph_showTendency_L0242.Checked || checkBox_Graph_showTrend_L0241.Checked;
            if (anyTypeChecked)
            {
                this.checkBox_showInDefaultTrend_L1090.Enabled = true;
            }
            else
            {
                this.checkBox_showInDefaultTrend_L1090.Enabled = false;
                this.checkBox_showInDefaultTrend_L1090.Checked = false;
            }
        }

        private void checkBox_Graph_ShowDistribution_L0240_CheckedChanged(object sender, EventArgs e)
        {
            // All three graph-type boxes are wired to this handler in InitializeComponent.
            drawTrendTypeCheckedChanged();
        }

        private void button_SettingFont_Click(object sender, EventArgs e)
        {
            // Any exception while showing the dialog or converting the font is shown in a message
            // box instead of propagating.
            try
            {
                FontDialog sf = new FontDialog();
                sf.ShowColor = false;
                sf.Font = temp_System_chart.defaultLabel_Font;
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // Both the parameter form and the Font object are updated so they describe the
                    // same font. The dialog offers no colour, and Transparent is passed in its
                    // place.
                    temp_System_chart.defaultLabelFont.Font2FONT_PARAM(sf.Font, Color.Transparent);
                    temp_System_chart.defaultLabel_Font = sf.Font; 
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }

        }

        private void button_NotesFont_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog sf = new FontDialog();
                sf.ShowColor = false;
                sf.Font = temp_System_chart.notesDefaultFont;
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // Unlike the label font, only the Font object is stored for notes.
                    temp_System_chart.notesDefaultFont = sf.Font;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }

        }

        /// <summary>
        /// When disposing, releases the designer component container, then the base control.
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
        /// Creates and lays out the controls and wires the events. The size up-down is limited to 1
        /// to 5 and starts at 1. The default-trend box starts disabled, the hide-chart box and the
        /// default button are hidden, and initFont replaces the face combo's five placeholder
        /// items.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_size_L0233 = new System.Windows.Forms.Label();
            this.checkBox_Graph_maxTemp_L0238 = new System.Windows.Forms.CheckBox();
            this.checkBox_Graph_minTemp_L0239 = new System.Windows.Forms.CheckBox();
            this.checkBox_Graph_ShowDistribution_L0240 = new System.Windows.Forms.CheckBox();
            this.checkBox_Graph_showTrend_L0241 = new System.Windows.Forms.CheckBox();
            this.checkBox_Graph_showTendency_L0242 = new System.Windows.Forms.CheckBox();
            this.checkBox_Graph_HidenChart_L0243 = new System.Windows.Forms.CheckBox();
            this.button_defeat_L0219 = new System.Windows.Forms.Button();
            this.panel_GraphSet = new System.Windows.Forms.Panel();
            this.groupBox_minimumTemp = new System.Windows.Forms.GroupBox();
            this.checkBox_minTemp_loction_L0297 = new System.Windows.Forms.CheckBox();
            this.groupBox_maximumTemp = new System.Windows.Forms.GroupBox();
            this.checkBox_maxTemp_loction_L0297 = new System.Windows.Forms.CheckBox();
            this.checkBox_showInDefaultTrend_L1090 = new System.Windows.Forms.CheckBox();
            this.label_fontSize_L0270 = new System.Windows.Forms.Label();
            this.comboBox_fontSize = new System.Windows.Forms.ComboBox();
            this.label_fontName_L0269 = new System.Windows.Forms.Label();
            this.comboBox_fontName = new System.Windows.Forms.ComboBox();
            this.label_fontStyle_L0271 = new System.Windows.Forms.Label();
            this.comboBox_fontStyle = new System.Windows.Forms.ComboBox();
            this.button_SettingFont_L20072 = new System.Windows.Forms.Button();
            this.button_NotesFont_L20076 = new System.Windows.Forms.Button();
            this.com_UpDown_DraphSize = new MileRex.Component.Com_UpDown();
            this.com_Label_titleFont_L0954 = new MileRex.Component.Com_LabelWithDivider();
            this.com_SelectColors_fontColor = new MileRex.Component.Com_SelectColors();
            this.com_Colors_minTemp_Color = new MileRex.Component.Com_SelectColors();
            this.com_Colors_maxTemp_Color = new MileRex.Component.Com_SelectColors();
            this.comColors_ColorsGraph = new MileRex.Component.Com_SelectColors();
            this.com_LabelWithDivider_L20071 = new MileRex.Component.Com_LabelWithDivider();
            this.com_Label_borderSet_L0232 = new MileRex.Component.Com_LabelWithDivider();
            this.com_Label_DrwingGraph_L0237 = new MileRex.Component.Com_LabelWithDivider();
            this.panel_GraphSet.SuspendLayout();
            this.groupBox_minimumTemp.SuspendLayout();
            this.groupBox_maximumTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_DraphSize)).BeginInit();
            this.SuspendLayout();
            // 
            // label_size_L0233
            // 
            this.label_size_L0233.AutoSize = true;
            this.label_size_L0233.Location = new System.Drawing.Point(13, 198);
            this.label_size_L0233.Name = "label_size_L0233";
            this.label_size_L0233.Size = new System.Drawing.Size(29, 12);
            this.label_size_L0233.TabIndex = 36;
            this.label_size_L0233.Text = "大小";
            // 
            // checkBox_Graph_maxTemp_L0238
            // 
            this.checkBox_Graph_maxTemp_L0238.AutoSize = true;
            this.checkBox_Graph_maxTemp_L0238.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Graph_maxTemp_L0238.Location = new System.Drawing.Point(6, 13);
            this.checkBox_Graph_maxTemp_L0238.Name = "checkBox_Graph_maxTemp_L0238";
            this.checkBox_Graph_maxTemp_L0238.Size = new System.Drawing.Size(96, 16);
            this.checkBox_Graph_maxTemp_L0238.TabIndex = 43;
            this.checkBox_Graph_maxTemp_L0238.Text = "显示最高温度";
            this.checkBox_Graph_maxTemp_L0238.UseVisualStyleBackColor = false;
            // 
            // checkBox_Graph_minTemp_L0239
            // 
            this.checkBox_Graph_minTemp_L0239.AutoSize = true;
            this.checkBox_Graph_minTemp_L0239.Location = new System.Drawing.Point(6, 13);
            this.checkBox_Graph_minTemp_L0239.Name = "checkBox_Graph_minTemp_L0239";
            this.checkBox_Graph_minTemp_L0239.Size = new System.Drawing.Size(96, 16);
            this.checkBox_Graph_minTemp_L0239.TabIndex = 44;
            this.checkBox_Graph_minTemp_L0239.Text = "显示最低温度";
            this.checkBox_Graph_minTemp_L0239.UseVisualStyleBackColor = true;
            // 
            // checkBox_Graph_ShowDistribution_L0240
            // 
            this.checkBox_Graph_ShowDistribution_L0240.AutoSize = true;
            this.checkBox_Graph_ShowDistribution_L0240.Location = new System.Drawing.Point(9, 78);
            this.checkBox_Graph_ShowDistribution_L0240.Name = "checkBox_Graph_ShowDistribution_L0240";
            this.checkBox_Graph_ShowDistribution_L0240.Size = new System.Drawing.Size(84, 16);
            this.checkBox_Graph_ShowDistribution_L0240.TabIndex = 45;
            this.checkBox_Graph_ShowDistribution_L0240.Text = "显示分布图";
            this.checkBox_Graph_ShowDistribution_L0240.UseVisualStyleBackColor = true;
            this.checkBox_Graph_ShowDistribution_L0240.CheckedChanged += new System.EventHandler(this.checkBox_Graph_ShowDistribution_L0240_CheckedChanged);
            // 
            // checkBox_Graph_showTrend_L0241
            // 
            this.checkBox_Graph_showTrend_L0241.AutoSize = true;
            this.checkBox_Graph_showTrend_L0241.Location = new System.Drawing.Point(9, 99);
            this.checkBox_Graph_showTrend_L0241.Name = "checkBox_Graph_showTrend_L0241";
            this.checkBox_Graph_showTrend_L0241.Size = new System.Drawing.Size(84, 16);
            this.checkBox_Graph_showTrend_L0241.TabIndex = 46;
            this.checkBox_Graph_showTrend_L0241.Text = "显示比例图";
            this.checkBox_Graph_showTrend_L0241.UseVisualStyleBackColor = true;
            this.checkBox_Graph_showTrend_L0241.CheckedChanged += new System.EventHandler(this.checkBox_Graph_ShowDistribution_L0240_CheckedChanged);
            // 
            // checkBox_Graph_showTendency_L0242
            // 
            this.checkBox_Graph_showTendency_L0242.AutoSize = true;
            this.checkBox_Graph_showTendency_L0242.Location = new System.Drawing.Point(9, 121);
            this.checkBox_Graph_showTendency_L0242.Name = "checkBox_Graph_showTendency_L0242";
            this.checkBox_Graph_showTendency_L0242.Size = new System.Drawing.Size(84, 16);
            this.checkBox_Graph_showTendency_L0242.TabIndex = 47;
            this.checkBox_Graph_showTendency_L0242.Text = "显示趋势图";
            this.checkBox_Graph_showTendency_L0242.UseVisualStyleBackColor = true;
            this.checkBox_Graph_showTendency_L0242.CheckedChanged += new System.EventHandler(this.checkBox_Graph_ShowDistribution_L0240_CheckedChanged);
            // 
            // checkBox_Graph_HidenChart_L0243
            // 
            this.checkBox_Graph_HidenChart_L0243.AutoSize = true;
            this.checkBox_Graph_HidenChart_L0243.Location = new System.Drawing.Point(9, 167);
            this.checkBox_Graph_HidenChart_L0243.Name = "checkBox_Graph_HidenChart_L0243";
            this.checkBox_Graph_HidenChart_L0243.Size = new System.Drawing.Size(132, 16);
            this.checkBox_Graph_HidenChart_L0243.TabIndex = 48;
            this.checkBox_Graph_HidenChart_L0243.Text = "画图时隐藏其他图形";
            this.checkBox_Graph_HidenChart_L0243.UseVisualStyleBackColor = true;
            this.checkBox_Graph_HidenChart_L0243.Visible = false;
            // 
            // button_defeat_L0219
            // 
            this.button_defeat_L0219.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.button_defeat_L0219.AutoSize = true;
            this.button_defeat_L0219.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_defeat_L0219.Location = new System.Drawing.Point(377, 506);
            this.button_defeat_L0219.MinimumSize = new System.Drawing.Size(0, 25);
            this.button_defeat_L0219.Name = "button_defeat_L0219";
            this.button_defeat_L0219.Size = new System.Drawing.Size(75, 25);
            this.button_defeat_L0219.TabIndex = 49;
            this.button_defeat_L0219.Text = "默认(&D)...";
            this.button_defeat_L0219.UseVisualStyleBackColor = true;
            this.button_defeat_L0219.Visible = false;
            this.button_defeat_L0219.Click += new System.EventHandler(this.button_defeat_Click);
            // 
            // panel_GraphSet
            // 
            this.panel_GraphSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_GraphSet.BackColor = System.Drawing.SystemColors.Window;
            this.panel_GraphSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_GraphSet.Controls.Add(this.groupBox_minimumTemp);
            this.panel_GraphSet.Controls.Add(this.groupBox_maximumTemp);
            this.panel_GraphSet.Controls.Add(this.checkBox_showInDefaultTrend_L1090);
            this.panel_GraphSet.Controls.Add(this.checkBox_Graph_HidenChart_L0243);
            this.panel_GraphSet.Controls.Add(this.checkBox_Graph_ShowDistribution_L0240);
            this.panel_GraphSet.Controls.Add(this.checkBox_Graph_showTendency_L0242);
            this.panel_GraphSet.Controls.Add(this.checkBox_Graph_showTrend_L0241);
            this.panel_GraphSet.Location = new System.Drawing.Point(15, 265);
            this.panel_GraphSet.Name = "panel_GraphSet";
            this.panel_GraphSet.Size = new System.Drawing.Size(426, 187);
            this.panel_GraphSet.TabIndex = 50;
            // 
            // groupBox_minimumTemp
            // 
            this.groupBox_minimumTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_minimumTemp.Controls.Add(this.com_Colors_minTemp_Color);
            this.groupBox_minimumTemp.Controls.Add(this.checkBox_minTemp_loction_L0297);
            this.groupBox_minimumTemp.Controls.Add(this.checkBox_Graph_minTemp_L0239);
            this.groupBox_minimumTemp.Location = new System.Drawing.Point(3, 36);
            this.groupBox_minimumTemp.Name = "groupBox_minimumTemp";
            this.groupBox_minimumTemp.Size = new System.Drawing.Size(414, 35);
            this.groupBox_minimumTemp.TabIndex = 51;
            this.groupBox_minimumTemp.TabStop = false;
            //
            // checkBox_minTemp_loction_L0297
            //
            this.checkBox_minTemp_loction_L0297.AutoSize = true;
            this.checkBox_minTemp_loction_L0297.Location = new System.Drawing.Point(190, 13);
            this.checkBox_minTemp_loction_L0297.Name = "checkBox_minTemp_loction_L0297";
            this.checkBox_minTemp_loction_L0297.Size = new System.Drawing.Size(48, 16);
            this.checkBox_minTemp_loction_L0297.TabIndex = 45;
            this.checkBox_minTemp_loction_L0297.Text = "坐标";
            this.checkBox_minTemp_loction_L0297.UseVisualStyleBackColor = true;
            // 
            // groupBox_maximumTemp
            // 
            this.groupBox_maximumTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_maximumTemp.Controls.Add(this.com_Colors_maxTemp_Color);
            this.groupBox_maximumTemp.Controls.Add(this.checkBox_maxTemp_loction_L0297);
            this.groupBox_maximumTemp.Controls.Add(this.checkBox_Graph_maxTemp_L0238);
            this.groupBox_maximumTemp.Location = new System.Drawing.Point(3, -1);
            this.groupBox_maximumTemp.Name = "groupBox_maximumTemp";
            this.groupBox_maximumTemp.Size = new System.Drawing.Size(416, 35);
            this.groupBox_maximumTemp.TabIndex = 50;
            this.groupBox_maximumTemp.TabStop = false;
            // 
            // checkBox_maxTemp_loction_L0297
            // 
            this.checkBox_maxTemp_loction_L0297.AutoSize = true;
            this.checkBox_maxTemp_loction_L0297.Location = new System.Drawing.Point(190, 12);
            this.checkBox_maxTemp_loction_L0297.Name = "checkBox_maxTemp_loction_L0297";
            this.checkBox_maxTemp_loction_L0297.Size = new System.Drawing.Size(48, 16);
            this.checkBox_maxTemp_loction_L0297.TabIndex = 44;
            this.checkBox_maxTemp_loction_L0297.Text = "坐标";
            this.checkBox_maxTemp_loction_L0297.UseVisualStyleBackColor = true;
            // 
            // checkBox_showInDefaultTrend_L1090
            // 
            this.checkBox_showInDefaultTrend_L1090.AutoSize = true;
            this.checkBox_showInDefaultTrend_L1090.Enabled = false;
            this.checkBox_showInDefaultTrend_L1090.Location = new System.Drawing.Point(9, 144);
            this.checkBox_showInDefaultTrend_L1090.Name = "checkBox_showInDefaultTrend_L1090";
            this.checkBox_showInDefaultTrend_L1090.Size = new System.Drawing.Size(156, 16);
            this.checkBox_showInDefaultTrend_L1090.TabIndex = 49;
            this.checkBox_showInDefaultTrend_L1090.Text = "加入到默认类型分析图内";
            this.checkBox_showInDefaultTrend_L1090.UseVisualStyleBackColor = true;
            // 
            // label_fontSize_L0270
            // 
            this.label_fontSize_L0270.AutoSize = true;
            this.label_fontSize_L0270.Location = new System.Drawing.Point(13, 71);
            this.label_fontSize_L0270.Name = "label_fontSize_L0270";
            this.label_fontSize_L0270.Size = new System.Drawing.Size(29, 12);
            this.label_fontSize_L0270.TabIndex = 52;
            this.label_fontSize_L0270.Text = "大小";
            // 
            // comboBox_fontSize
            // 
            this.comboBox_fontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fontSize.FormattingEnabled = true;
            this.comboBox_fontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24"});
            this.comboBox_fontSize.Location = new System.Drawing.Point(15, 86);
            this.comboBox_fontSize.Name = "comboBox_fontSize";
            this.comboBox_fontSize.Size = new System.Drawing.Size(220, 20);
            this.comboBox_fontSize.TabIndex = 53;
            // 
            // label_fontName_L0269
            // 
            this.label_fontName_L0269.AutoSize = true;
            this.label_fontName_L0269.Location = new System.Drawing.Point(13, 31);
            this.label_fontName_L0269.Name = "label_fontName_L0269";
            this.label_fontName_L0269.Size = new System.Drawing.Size(29, 12);
            this.label_fontName_L0269.TabIndex = 54;
            this.label_fontName_L0269.Text = "字体";
            // 
            // comboBox_fontName
            // 
            this.comboBox_fontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fontName.FormattingEnabled = true;
            this.comboBox_fontName.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_fontName.Location = new System.Drawing.Point(15, 46);
            this.comboBox_fontName.Name = "comboBox_fontName";
            this.comboBox_fontName.Size = new System.Drawing.Size(220, 20);
            this.comboBox_fontName.TabIndex = 55;
            // 
            // label_fontStyle_L0271
            // 
            this.label_fontStyle_L0271.AutoSize = true;
            this.label_fontStyle_L0271.Location = new System.Drawing.Point(13, 111);
            this.label_fontStyle_L0271.Name = "label_fontStyle_L0271";
            this.label_fontStyle_L0271.Size = new System.Drawing.Size(29, 12);
            this.label_fontStyle_L0271.TabIndex = 56;
            this.label_fontStyle_L0271.Text = "字形";
            // 
            // comboBox_fontStyle
            // 
            this.comboBox_fontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fontStyle.FormattingEnabled = true;
            this.comboBox_fontStyle.Location = new System.Drawing.Point(15, 126);
            this.comboBox_fontStyle.Name = "comboBox_fontStyle";
            this.comboBox_fontStyle.Size = new System.Drawing.Size(220, 20);
            this.comboBox_fontStyle.TabIndex = 57;
            // 
            // button_SettingFont_L20072
            // 
            this.button_SettingFont_L20072.Location = new System.Drawing.Point(13, 476);
            this.button_SettingFont_L20072.Name = "button_SettingFont_L20072";
            this.button_SettingFont_L20072.Size = new System.Drawing.Size(222, 23);
            this.button_SettingFont_L20072.TabIndex = 61;
            this.button_SettingFont_L20072.Text = "设置字体";
            this.button_SettingFont_L20072.UseVisualStyleBackColor = true;
            this.button_SettingFont_L20072.Click += new System.EventHandler(this.button_SettingFont_Click);
            // 
            // button_NotesFont_L20076
            // 
            this.button_NotesFont_L20076.Location = new System.Drawing.Point(316, 152);
            this.button_NotesFont_L20076.Name = "button_NotesFont_L20076";
            this.button_NotesFont_L20076.Size = new System.Drawing.Size(130, 23);
            this.button_NotesFont_L20076.TabIndex = 62;
            this.button_NotesFont_L20076.Text = "注释默认字体字体";
            this.button_NotesFont_L20076.UseVisualStyleBackColor = true;
            this.button_NotesFont_L20076.Click += new System.EventHandler(this.button_NotesFont_Click);
            // 
            // com_UpDown_DraphSize
            // 
            this.com_UpDown_DraphSize.Amplification = 1;
            this.com_UpDown_DraphSize.IsTempParameter = false;
            this.com_UpDown_DraphSize.LengthType = LengthStandard.Null;
            this.com_UpDown_DraphSize.Location = new System.Drawing.Point(15, 213);
            this.com_UpDown_DraphSize.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.com_UpDown_DraphSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_DraphSize.Name = "com_UpDown_DraphSize";
            this.com_UpDown_DraphSize.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_DraphSize.Symbol = " Pix";
            this.com_UpDown_DraphSize.TabIndex = 60;
            this.com_UpDown_DraphSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_DraphSize.ValueType = TemperatureStandard.Null;
            // 
            // com_Label_titleFont_L0954
            // 
            this.com_Label_titleFont_L0954.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_titleFont_L0954.BackColor = System.Drawing.SystemColors.Control;
            this.com_Label_titleFont_L0954.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.com_Label_titleFont_L0954.Location = new System.Drawing.Point(3, 8);
            this.com_Label_titleFont_L0954.Name = "com_Label_titleFont_L0954";
            this.com_Label_titleFont_L0954.Size = new System.Drawing.Size(444, 19);
            this.com_Label_titleFont_L0954.TabIndex = 59;
            this.com_Label_titleFont_L0954.Text = "图形字体";
            // 
            // com_SelectColors_fontColor
            // 
            this.com_SelectColors_fontColor.Location = new System.Drawing.Point(13, 152);
            this.com_SelectColors_fontColor.Name = "com_SelectColors_fontColor";
            this.com_SelectColors_fontColor.SelectColor = System.Drawing.Color.White;
            this.com_SelectColors_fontColor.Size = new System.Drawing.Size(94, 19);
            this.com_SelectColors_fontColor.TabIndex = 58;
            this.com_SelectColors_fontColor.ColorChanged += new MileRex.Component.Com_SelectColors.SelectColorChanged(this.com_SelectColors_fontColor_ColorChanged);
            // 
            // com_Colors_minTemp_Color
            // 
            this.com_Colors_minTemp_Color.Location = new System.Drawing.Point(335, 9);
            this.com_Colors_minTemp_Color.Name = "com_Colors_minTemp_Color";
            this.com_Colors_minTemp_Color.SelectColor = System.Drawing.Color.Lime;
            this.com_Colors_minTemp_Color.Size = new System.Drawing.Size(73, 20);
            this.com_Colors_minTemp_Color.TabIndex = 46;
            // 
            // com_Colors_maxTemp_Color
            // 
            this.com_Colors_maxTemp_Color.Location = new System.Drawing.Point(335, 10);
            this.com_Colors_maxTemp_Color.Name = "com_Colors_maxTemp_Color";
            this.com_Colors_maxTemp_Color.SelectColor = System.Drawing.Color.Red;
            this.com_Colors_maxTemp_Color.Size = new System.Drawing.Size(75, 19);
            this.com_Colors_maxTemp_Color.TabIndex = 45;
            // 
            // comColors_ColorsGraph
            // 
            this.comColors_ColorsGraph.Location = new System.Drawing.Point(212, 213);
            this.comColors_ColorsGraph.Name = "comColors_ColorsGraph";
            this.comColors_ColorsGraph.SelectColor = System.Drawing.Color.Black;
            this.comColors_ColorsGraph.Size = new System.Drawing.Size(65, 19);
            this.comColors_ColorsGraph.TabIndex = 35;
            // 
            // com_LabelWithDivider_L20071
            // 
            this.com_LabelWithDivider_L20071.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider_L20071.BackColor = System.Drawing.SystemColors.Control;
            this.com_LabelWithDivider_L20071.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.com_LabelWithDivider_L20071.Location = new System.Drawing.Point(4, 455);
            this.com_LabelWithDivider_L20071.Name = "com_LabelWithDivider_L20071";
            this.com_LabelWithDivider_L20071.Size = new System.Drawing.Size(444, 19);
            this.com_LabelWithDivider_L20071.TabIndex = 34;
            this.com_LabelWithDivider_L20071.Text = "温度信息默认字体";
            // 
            // com_Label_borderSet_L0232
            // 
            this.com_Label_borderSet_L0232.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_borderSet_L0232.BackColor = System.Drawing.SystemColors.Control;
            this.com_Label_borderSet_L0232.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.com_Label_borderSet_L0232.Location = new System.Drawing.Point(3, 176);
            this.com_Label_borderSet_L0232.Name = "com_Label_borderSet_L0232";
            this.com_Label_borderSet_L0232.Size = new System.Drawing.Size(444, 19);
            this.com_Label_borderSet_L0232.TabIndex = 34;
            this.com_Label_borderSet_L0232.Text = "边框设置";
            // 
            // com_Label_DrwingGraph_L0237
            // 
            this.com_Label_DrwingGraph_L0237.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_Label_DrwingGraph_L0237.BackColor = System.Drawing.SystemColors.Control;
            this.com_Label_DrwingGraph_L0237.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.com_Label_DrwingGraph_L0237.Location = new System.Drawing.Point(3, 239);
            this.com_Label_DrwingGraph_L0237.Margin = new System.Windows.Forms.Padding(3, 0, 15, 0);
            this.com_Label_DrwingGraph_L0237.Name = "com_Label_DrwingGraph_L0237";
            this.com_Label_DrwingGraph_L0237.Size = new System.Drawing.Size(443, 19);
            this.com_Label_DrwingGraph_L0237.TabIndex = 32;
            this.com_Label_DrwingGraph_L0237.Text = "画图设置";
            // 
            // UserC_SystemGraph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.button_NotesFont_L20076);
            this.Controls.Add(this.button_SettingFont_L20072);
            this.Controls.Add(this.com_UpDown_DraphSize);
            this.Controls.Add(this.com_Label_titleFont_L0954);
            this.Controls.Add(this.com_SelectColors_fontColor);
            this.Controls.Add(this.label_fontStyle_L0271);
            this.Controls.Add(this.comboBox_fontStyle);
            this.Controls.Add(this.label_fontName_L0269);
            this.Controls.Add(this.comboBox_fontName);
            this.Controls.Add(this.label_fontSize_L0270);
            this.Controls.Add(this.comboBox_fontSize);
            this.Controls.Add(this.panel_GraphSet);
            this.Controls.Add(this.button_defeat_L0219);
            this.Controls.Add(this.label_size_L0233);
            this.Controls.Add(this.comColors_ColorsGraph);
            this.Controls.Add(this.com_LabelWithDivider_L20071);
            this.Controls.Add(this.com_Label_borderSet_L0232);
            this.Controls.Add(this.com_Label_DrwingGraph_L0237);
            this.Name = "UserC_SystemGraph";
            this.Size = new System.Drawing.Size(464, 533);
            this.panel_GraphSet.ResumeLayout(false);
            this.panel_GraphSet.PerformLayout();
            this.groupBox_minimumTemp.ResumeLayout(false);
            this.groupBox_minimumTemp.PerformLayout();
            this.groupBox_maximumTemp.ResumeLayout(false);
            this.groupBox_maximumTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_DraphSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
