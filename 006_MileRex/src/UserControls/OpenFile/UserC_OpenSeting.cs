/*
 * Builds the options panel that decides how a file is opened: temperature filter, temperature
 * markers, chart template, image adjustment, invalid-temperature mapping and palette. The
 * constructor runs in a fixed order: InitializeComponent, then initDataObject (sets fm, which
 * every later step reads), then the language setup, then initFunctionObject. initFunctionObject
 * places the group boxes in a one-column table for Only_View mode or a 4x2 grid otherwise, then
 * loads values from fm.dfm and Properties.Settings.Default. Event handlers keep dependent controls
 * consistent, and several write settings as soon as a control changes. Apply copies the controls
 * into temp_openWindows, stores its CopyTo result in fm.dfm.dataOpenWindow, and saves the
 * remaining flags to settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;

namespace MileRex.UserControls.OpenFile
{
    public class UserC_OpenSeting : UserControl
    {
        /// <summary>
        /// Host form taken from fOpenFile.fm in initDataObject; initPalette, initFormData, the
        /// filter ValueChanged handlers and SaveFormData all read fm.dfm or fm.convertTemp through
        /// it.
        /// </summary>
        private FormMain fm;
        private FormOpenFile fOpenFile;
        /// <summary>
        /// Working DataOpenWindow filled by initFormData, the palette handler and SaveFormData;
        /// only its CopyTo result is handed to fm.dfm.
        /// </summary>
        private DataOpenWindow temp_openWindows;
        /// <summary>
        /// Created in initDataObject rather than in InitializeComponent; the group boxes are moved
        /// into it by initState or AddFileExplorer.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelContainer;
        /// <summary>
        /// Uniform Padding, in pixels, given to every group box placed in a table cell.
        /// </summary>
        private int margin = 3;

        private System.ComponentModel.IContainer components;

        private MileRex.Component.CheckGroupBox groupBox_TempLable_L0385;
        private System.Windows.Forms.CheckBox checkBox_maxTemp_L08301;
        private System.Windows.Forms.CheckBox checkBox_minTemp_L0397;
        private System.Windows.Forms.CheckBox checkBox_revertPalette_L0189;
        private MileRex.Component.CheckGroupBox check_groupBox_fileFilter_L0381;
        private System.Windows.Forms.CheckBox checkBox_mouseTemp_L0163;
        private MileRex.Component.CheckGroupBox checkGroupBox_chartTemplate_L0389;
        private System.Windows.Forms.ComboBox comboBox_tempFilter_L0179;
        private System.Windows.Forms.GroupBox groupBox_pallete_L0173;
        private System.Windows.Forms.PictureBox pictureBox_palette;
        private System.Windows.Forms.GroupBox groupBox_adjustImage_L0174;
        private MileRex.Component.Com_UpDown numericUpDown_Filter_maxTemp_L0382;
        private MileRex.Component.Com_UpDown numericUpDown_Filter_minTemp_L0383;
        private System.Windows.Forms.TrackBar trackBar_Calibration;
        private System.Windows.Forms.Label label_min;
        private System.Windows.Forms.Panel panel_breakLine;
        private System.Windows.Forms.Label label_max;
        private System.Windows.Forms.Panel pan_track;
        private System.Windows.Forms.RadioButton radioButton_manual_L0253;
        private System.Windows.Forms.RadioButton radioButton_auto_L0254;
        private System.Windows.Forms.CheckBox checkBox_Distribution_L0150;
        private System.Windows.Forms.Panel panel_back;
        private System.Windows.Forms.Label label_max_L1005;
        private System.Windows.Forms.Label label_min_L10051;
        private MileRex.Component.Com_UpDown com_UpDown_adjustImage_max;
        private MileRex.Component.Com_UpDown com_UpDown_adjustImage_min;
        private MileRex.Component.Com_TextBox com_TextBox_Template_path_L0895;
        private System.Windows.Forms.Button button_path_L0220;
        private System.Windows.Forms.Panel panel_track_bottom;
        public System.Windows.Forms.ComboBox comboBox_palette_L0400;
        private System.Windows.Forms.Panel panel_chartTemplate_back;
        private MileRex.Component.CheckGroupBox checkGroupBox_unTemp_L0199;
        private System.Windows.Forms.RadioButton radioButton_Area_L01991;
        private System.Windows.Forms.RadioButton radioButton_all_L01990;
        private System.Windows.Forms.Label label_palette_L01992;
        private System.Windows.Forms.ComboBox comboBox_adjustPalette_L0400;
        private System.Windows.Forms.CheckBox checkBox_centerTemp_L0300;
        private System.Windows.Forms.CheckBox checkBox_showISO_L10064;
        private System.Windows.Forms.CheckBox checkBox_showLayer_L1037;
        private MileRex.Component.CheckGroupBox checkGroupBox_openRelationshipIr;
        private MileRex.Component.Com_TextBox com_TextBox2;
        private MileRex.Component.Com_TextBox com_TextBox1;
        private System.Windows.Forms.Button button1;
        private MileRex.Component.Com_UpDown com_UpDown_outoOpenCount;
        private System.Windows.Forms.Label label_outoOpenCount;
        private System.Windows.Forms.Label label_fileter;

        /// <summary>
        /// fOpenFile must be assigned before initDataObject runs, because initDataObject reads fm
        /// from it and the next two lines depend on fm.
        /// </summary>
        public UserC_OpenSeting(FormOpenFile fOpenFile)
        {
            InitializeComponent();
            this.fOpenFile = fOpenFile;
            initDataObject();
            fm.languageFun.setControlLanguage(this);
            initFunctionObject();
        }
        //实例化对象
        public void initDataObject()
        {
            this.fm = fOpenFile.fm;

            // Starts from a new DataOpenWindow, so any field that SaveFormData does not set keeps
            // DataOpenWindow's own default.
            temp_openWindows = new DataOpenWindow();

            // The table only exists here and has no parent until one of the layout methods assigns
            // it.
            tableLayoutPanelContainer = new TableLayoutPanel();
            dataAssign();
        }

        //数据传递
        public void dataAssign()
        {

        }

        public void initFormState()
        {

        }

        /// <summary>
        /// The open mode picks the layout before initFormData runs, so the values are loaded into
        /// controls that are already placed.
        /// </summary>
        public void initFunctionObject()
        {
            if (this.fOpenFile.openfileState == OpenfileState.Only_View)
            {
                AddFileExplorer();
            }
            else
            {
                initTableLayoutPanel();
            }
            initFormData();
            initEvent();
        }
        /// <summary>
        /// Runs after initFormData, so the filter fields end up disabled whenever the loaded filter
        /// flag is off. If IsTest(false) returns true, the whole control is disabled.
        /// </summary>
        public void initEvent()
        {
            if (!check_groupBox_fileFilter_L0381.Checked)
            {
                numericUpDown_Filter_maxTemp_L0382.Enabled = false;
                numericUpDown_Filter_minTemp_L0383.Enabled = false;
            }
            if (fm.setEdition.IsTest(false))
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// Fills the control: four columns at 30/25/25/25 percent and two rows at 50 percent each.
        /// </summary>
        public void initTableLayoutPanel()
        {
            this.tableLayoutPanelContainer.Parent = this;
            this.tableLayoutPanelContainer.Dock = DockStyle.Fill;

            this.tableLayoutPanelContainer.ColumnCount = 4;
            this.tableLayoutPanelContainer.RowCount = 2;

            //设置列
            tableLayoutPanelContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30));
            tableLayoutPanelContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            tableLayoutPanelContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            tableLayoutPanelContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));

            //设置行
            tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 50));


            initState();
        }

        /// <summary>
        /// Adding a group box to the table moves it out of the UserControl's own Controls. The
        /// filter box, image adjust box and palette box each span both rows of their column, while
        /// column 1 holds the marker box on top and the chart template panel below.
        /// </summary>
        public void initState()
        {
            tableLayoutPanelContainer.Controls.Add(check_groupBox_fileFilter_L0381, 0, 0);
            check_groupBox_fileFilter_L0381.Dock = DockStyle.Fill;
            check_groupBox_fileFilter_L0381.Margin = new Padding(margin);
            tableLayoutPanelContainer.SetRowSpan(check_groupBox_fileFilter_L0381, 2);

            tableLayoutPanelContainer.Controls.Add(groupBox_TempLable_L0385, 1, 0);
            groupBox_TempLable_L0385.Dock = DockStyle.Fill;
            groupBox_TempLable_L0385.Margin = new Padding(margin);

            tableLayoutPanelContainer.Controls.Add(panel_chartTemplate_back, 1, 1);
            panel_chartTemplate_back.Dock = DockStyle.Fill;
            panel_chartTemplate_back.Margin = new Padding(margin);

            tableLayoutPanelContainer.Controls.Add(groupBox_adjustImage_L0174, 2, 0);
            groupBox_adjustImage_L0174.Dock = DockStyle.Fill;
            groupBox_adjustImage_L0174.Margin = new Padding(margin);
            tableLayoutPanelContainer.SetRowSpan(groupBox_adjustImage_L0174, 2);

            tableLayoutPanelContainer.Controls.Add(groupBox_pallete_L0173, 3, 0);
            groupBox_pallete_L0173.Dock = DockStyle.Fill;
            groupBox_pallete_L0173.Margin = new Padding(margin);
            tableLayoutPanelContainer.SetRowSpan(groupBox_pallete_L0173, 2);
        }

        /// <summary>
        /// initPalette has to run first, because the palette and invalid-palette selections below
        /// need the combo items it adds.
        /// </summary>
        public void initFormData()
        {
            initPalette();
            // The chart template group is enabled only when IsTest("fm_file_saveIRD", false)
            // returns false.
            checkGroupBox_chartTemplate_L0389.Enabled = !fm.setEdition.IsTest("fm_file_saveIRD", false);

            // Any mode other than Auto or Manual falls back to Auto.
            switch (fm.dfm.data_System_Image.imageAdjust.adjustMode)
            {
                case ImageAdjustMode.Auto:
                    // Radio buttons that share groupBox_adjustImage_L0174 uncheck each other.
                    // Checking manual therefore unchecks auto, and auto's handler then enables
                    // panel_back.
                    radioButton_auto_L0254.Checked = true;
                    break;

                case ImageAdjustMode.Manual:
                    radioButton_manual_L0253.Checked = true;
                    // Under Manual, only the Distribution style loads temp_Lx into the up-downs.
                    // Brightness leaves them as they were.
                    switch (fm.dfm.data_System_Image.imageAdjust.adjustShowStyle)
                    {
                        case ImageAdjustShowStyle.Brightness:
                            checkBox_Distribution_L0150.Checked = false;
                            break;

                        case ImageAdjustShowStyle.Distribution:
                            checkBox_Distribution_L0150.Checked = true;
                            com_UpDown_adjustImage_max.Enabled = checkBox_Distribution_L0150.Checked;
                            com_UpDown_adjustImage_min.Enabled = checkBox_Distribution_L0150.Checked;
                            // Each ValueChanged handler keeps max >= min against the other's
                            // current value. For example, if min still holds 50 and temp_Lx[0] is
                            // 30, max is raised to 50 before min is loaded.
                            com_UpDown_adjustImage_max.Value = (decimal)fm.dfm.data_System_Image.imageAdjust.temp_Lx[0];
                            com_UpDown_adjustImage_min.Value = (decimal)fm.dfm.data_System_Image.imageAdjust.temp_Lx[1];
                            break;
                    }
                    break;

                default:
                    radioButton_auto_L0254.Checked = true;
                    break;
            }

            // Values outside these three cases leave the designer defaults in place: group
            // unchecked, all-mapping radio checked.
            switch (fm.dfm.data_System_Image.imageAdjust.unTemp_mode)
            {
                case GRAY_GENERATION_MODE.E_GRAY_GEN_FROM_TEMP:
                    checkGroupBox_unTemp_L0199.Checked = false;
                    break;

                case GRAY_GENERATION_MODE.E_GRAY_GEN_OUT_RANGE:
                    checkGroupBox_unTemp_L0199.Checked = true;
                    radioButton_Area_L01991.Checked = true;
                    break;

                case GRAY_GENERATION_MODE.E_GRAY_GEN_WHOLE:
                    radioButton_all_L01990.Checked = true;
                    checkGroupBox_unTemp_L0199.Checked = true;
                    break;
            }
            // The saved invalid-temperature palette is selected only when the combo has items and
            // the index is below the item count.
            if (comboBox_adjustPalette_L0400.Items.Count > 0 && fm.dfm.data_System_Image.imageAdjust.unTempPalette < comboBox_adjustPalette_L0400.Items.Count)
            {
                comboBox_adjustPalette_L0400.SelectedIndex = fm.dfm.data_System_Image.imageAdjust.unTempPalette;
            }

            checkBox_revertPalette_L0189.Checked = fm.dfm.data_System_Image.palette.flag_Reverse;
            // A saved palette index past the item list falls back to the first palette.
            if (comboBox_palette_L0400.Items.Count <= fm.dfm.data_System_Image.palette.paletteType.index)
            {
                comboBox_palette_L0400.SelectedIndex = 0;
            }
            else
            {
                comboBox_palette_L0400.SelectedIndex = fm.dfm.data_System_Image.palette.paletteType.index;
            }

            // The temperature parameters are copied into the working object, so later changes to
            // it do not go through fm.dfm's tempParameter.
            temp_openWindows.dataTempParameter = fm.dfm.data_System_TempCalculate.tempParameter.CopyTo();

            // Setting SelectedIndex fires comboBox_tempFilter_SelectedIndexChanged, which writes
            // the index back to settings and repositions the track bar highlight.
            comboBox_tempFilter_L0179.SelectedIndex = Properties.Settings.Default.open_Filter_Select;
            check_groupBox_fileFilter_L0381.Checked = Properties.Settings.Default.open_Filter_flag;

            // The settings hold the filter limits in the unit that convertTempData(..., false)
            // converts from, and the up-downs show the converted value. The ValueChanged handlers
            // convert back with true.
            decimal maxTemp = (decimal)fm.convertTemp.convertTempData((float)Properties.Settings.Default.open_Filter_MaxTemp, false);
            decimal minTemp = (decimal)fm.convertTemp.convertTempData((float)Properties.Settings.Default.open_Filter_MinTemp, false);
            // The cross limits are set before the values. Each value assignment then fires a
            // handler that tightens the other box's limit and rewrites the setting.
            numericUpDown_Filter_maxTemp_L0382.Minimum = minTemp;
            numericUpDown_Filter_minTemp_L0383.Maximum = maxTemp;
            numericUpDown_Filter_maxTemp_L0382.Value = maxTemp;
            numericUpDown_Filter_minTemp_L0383.Value = minTemp;

            checkBox_showISO_L10064.Checked = Properties.Settings.Default.open_Show;

            groupBox_TempLable_L0385.Checked = Properties.Settings.Default.open_Temp_flag;
            checkBox_maxTemp_L08301.Checked = Properties.Settings.Default.open_MaxTemp;
            checkBox_minTemp_L0397.Checked = Properties.Settings.Default.open_MinTemp;
            checkBox_mouseTemp_L0163.Checked = Properties.Settings.Default.open_MouseTemp;
            checkBox_centerTemp_L0300.Checked = Properties.Settings.Default.open_CenterTemp;

            checkGroupBox_chartTemplate_L0389.Checked = Properties.Settings.Default.open_Template_flag;
            com_TextBox_Template_path_L0895.Text = Properties.Settings.Default.open_Template_path;

            // This flag comes from the freshly created DataOpenWindow, not from settings or
            // fm.dfm.
            checkBox_showLayer_L1037.Checked = temp_openWindows.flag_showChannelLayer;
        }

        /// <summary>
        /// Copies every control into temp_openWindows. It must run before saveFormflag, which only
        /// persists a subset of these values.
        /// </summary>
        private void SaveFormData()
        {
            temp_openWindows.flag_ImageLable = groupBox_TempLable_L0385.Checked;
            // tempLable slots are fixed: 0 max, 1 min, 2 cursor, 3 center. Their order differs
            // from the order of these assignments.
            temp_openWindows.open_ImageLable.tempLable[2].flag = checkBox_mouseTemp_L0163.Checked;
            temp_openWindows.open_ImageLable.tempLable[0].flag = checkBox_maxTemp_L08301.Checked;
            temp_openWindows.open_ImageLable.tempLable[1].flag = checkBox_minTemp_L0397.Checked;
            temp_openWindows.open_ImageLable.tempLable[3].flag = checkBox_centerTemp_L0300.Checked;

            temp_openWindows.flag_Filter = check_groupBox_fileFilter_L0381.Checked;
            // The cast assumes the combo's item order matches TempFilter's order. With no
            // selection, SelectedIndex is -1.
            temp_openWindows.filter_Mode = (TempFilter)comboBox_tempFilter_L0179.SelectedIndex;
            // The limits are stored as shown in the controls, without the convertTempData round
            // trip that the settings use.
            temp_openWindows.filter_Temp[0] = (float)numericUpDown_Filter_maxTemp_L0382.Value;
            temp_openWindows.filter_Temp[1] = (float)numericUpDown_Filter_minTemp_L0383.Value;
            temp_openWindows.flag_ISO = checkBox_showISO_L10064.Checked;

            if (radioButton_auto_L0254.Checked)
            {
                temp_openWindows.open_ImageAdjust.adjustMode = ImageAdjustMode.Auto;
                // Auto replaces temp_Lx with a new two-element array {9999, -9999}. Manual with
                // Brightness leaves temp_Lx unchanged.
                temp_openWindows.open_ImageAdjust.temp_Lx = new float[] { 9999f, -9999f };
            }
            if (radioButton_manual_L0253.Checked)
            {
                temp_openWindows.open_ImageAdjust.adjustMode = ImageAdjustMode.Manual;
                if (checkBox_Distribution_L0150.Checked)
                {
                    temp_openWindows.open_ImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
                    // Manual with Distribution writes into the existing temp_Lx array instead of
                    // replacing it.
                    temp_openWindows.open_ImageAdjust.temp_Lx[0] = (float)com_UpDown_adjustImage_max.Value;
                    temp_openWindows.open_ImageAdjust.temp_Lx[1] = (float)com_UpDown_adjustImage_min.Value;
                }
                else
                {
                    temp_openWindows.open_ImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Brightness;
                }
            }

            // When the group is checked and neither radio is checked, unTemp_mode keeps its
            // earlier value while the palette index is still copied.
            if (checkGroupBox_unTemp_L0199.Checked)
            {
                if (radioButton_all_L01990.Checked)
                {
                    temp_openWindows.open_ImageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_WHOLE;
                }
                if (radioButton_Area_L01991.Checked)
                {
                    temp_openWindows.open_ImageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_OUT_RANGE;
                }
                temp_openWindows.open_ImageAdjust.unTempPalette = comboBox_adjustPalette_L0400.SelectedIndex;
            }
            else
            {
                temp_openWindows.open_ImageAdjust.unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_FROM_TEMP;
            }

            temp_openWindows.flag_Template = checkGroupBox_chartTemplate_L0389.Checked;
            temp_openWindows.template_Path = com_TextBox_Template_path_L0895.Text;
            temp_openWindows.flag_showChannelLayer = checkBox_showLayer_L1037.Checked;

            // The guard keeps the index inside list_Palette and skips the case where nothing is
            // selected. The palette chosen earlier by the SelectedIndexChanged handler then stays.
            if (comboBox_palette_L0400.SelectedIndex < fm.dfm.list_Palette.Count && comboBox_palette_L0400.SelectedIndex != -1)
            {
                temp_openWindows.open_Palette.paletteType = fm.dfm.list_Palette[comboBox_palette_L0400.SelectedIndex];
            }
            temp_openWindows.open_Palette.flag_Reverse = checkBox_revertPalette_L0189.Checked;

            // fm.dfm receives the CopyTo result, not the working object itself.
            fm.dfm.dataOpenWindow = temp_openWindows.CopyTo();
        }

        /// <summary>
        /// Designer setup: creates and nests the controls and wires the handlers. The three path
        /// text boxes bind Text to open_Template_path with OnPropertyChanged, so typing updates
        /// that setting directly. The palette items listed here are cleared and rebuilt by
        /// initPalette.
        /// </summary>
        private void InitializeComponent()
        {
            checkBox_revertPalette_L0189 = new System.Windows.Forms.CheckBox();
            comboBox_palette_L0400 = new System.Windows.Forms.ComboBox();
            groupBox_pallete_L0173 = new System.Windows.Forms.GroupBox();
            pictureBox_palette = new System.Windows.Forms.PictureBox();
            groupBox_adjustImage_L0174 = new System.Windows.Forms.GroupBox();
            panel_back = new System.Windows.Forms.Panel();
            label_min_L10051 = new System.Windows.Forms.Label();
            checkBox_Distribution_L0150 = new System.Windows.Forms.CheckBox();
            label_max_L1005 = new System.Windows.Forms.Label();
            radioButton_manual_L0253 = new RadioButton();
            radioButton_auto_L0254 = new RadioButton();
            checkBox_showLayer_L1037 = new System.Windows.Forms.CheckBox();
            panel_chartTemplate_back = new System.Windows.Forms.Panel();
            checkGroupBox_openRelationshipIr = new MileRex.Component.CheckGroupBox();
            label_fileter = new System.Windows.Forms.Label();
            label_outoOpenCount = new System.Windows.Forms.Label();
            com_UpDown_outoOpenCount = new MileRex.Component.Com_UpDown();
            com_TextBox2 = new MileRex.Component.Com_TextBox();
            com_TextBox1 = new MileRex.Component.Com_TextBox();
            button1 = new System.Windows.Forms.Button();
            checkGroupBox_chartTemplate_L0389 = new MileRex.Component.CheckGroupBox();
            com_TextBox_Template_path_L0895 = new MileRex.Component.Com_TextBox();
            button_path_L0220 = new System.Windows.Forms.Button();
            com_UpDown_adjustImage_min = new Component.Com_UpDown();
            com_UpDown_adjustImage_max = new Component.Com_UpDown();
            checkGroupBox_unTemp_L0199 = new MileRex.Component.CheckGroupBox();
            label_palette_L01992 = new System.Windows.Forms.Label();
            radioButton_all_L01990 = new RadioButton();
            comboBox_adjustPalette_L0400 = new System.Windows.Forms.ComboBox();
            radioButton_Area_L01991 = new RadioButton();
            groupBox_TempLable_L0385 = new MileRex.Component.CheckGroupBox();
            checkBox_maxTemp_L08301 = new System.Windows.Forms.CheckBox();
            checkBox_minTemp_L0397 = new System.Windows.Forms.CheckBox();
            checkBox_mouseTemp_L0163 = new System.Windows.Forms.CheckBox();
            checkBox_centerTemp_L0300 = new System.Windows.Forms.CheckBox();
            check_groupBox_fileFilter_L0381 = new MileRex.Component.CheckGroupBox();
            checkBox_showISO_L10064 = new System.Windows.Forms.CheckBox();
            panel_track_bottom = new System.Windows.Forms.Panel();
            panel_breakLine = new System.Windows.Forms.Panel();
            label_max = new System.Windows.Forms.Label();
            trackBar_Calibration = new System.Windows.Forms.TrackBar();
            pan_track = new System.Windows.Forms.Panel();
            comboBox_tempFilter_L0179 = new System.Windows.Forms.ComboBox();
            numericUpDown_Filter_maxTemp_L0382 = new MileRex.Component.Com_UpDown();
            label_min = new System.Windows.Forms.Label();
            numericUpDown_Filter_minTemp_L0383 = new MileRex.Component.Com_UpDown();
            groupBox_pallete_L0173.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_palette).BeginInit();
            groupBox_adjustImage_L0174.SuspendLayout();
            panel_back.SuspendLayout();
            panel_chartTemplate_back.SuspendLayout();
            checkGroupBox_openRelationshipIr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(com_UpDown_outoOpenCount)).BeginInit();
            this.checkGroupBox_chartTemplate_L0389.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(com_UpDown_adjustImage_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(com_UpDown_adjustImage_max)).BeginInit();
            checkGroupBox_unTemp_L0199.SuspendLayout();
            groupBox_TempLable_L0385.SuspendLayout();
            check_groupBox_fileFilter_L0381.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar_Calibration).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Filter_maxTemp_L0382)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Filter_minTemp_L0383)).BeginInit();
            SuspendLayout();
            // 
            // checkBox_revertPalette_L0189
            // 
            checkBox_revertPalette_L0189.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            checkBox_revertPalette_L0189.AutoSize = true;
            checkBox_revertPalette_L0189.Location = new System.Drawing.Point(37, 179);
            checkBox_revertPalette_L0189.Name = "checkBox_revertPalette_L0189";
            checkBox_revertPalette_L0189.Size = new System.Drawing.Size(48, 16);
            checkBox_revertPalette_L0189.TabIndex = 78;
            checkBox_revertPalette_L0189.Text = "取反";
            checkBox_revertPalette_L0189.UseVisualStyleBackColor = true;
            checkBox_revertPalette_L0189.CheckedChanged += new System.EventHandler(checkBox_revertPalette_CheckedChanged);
            // 
            // comboBox_palette_L0400
            // 
            comboBox_palette_L0400.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            comboBox_palette_L0400.DropDownStyle = ComboBoxStyle.Simple;
            comboBox_palette_L0400.FormattingEnabled = true;
            comboBox_palette_L0400.Items.AddRange(new object[] {"铁红",
            "彩虹",
            "新彩虹",
            "等温",
            "自定义"});
            comboBox_palette_L0400.Location = new System.Drawing.Point(37, 20);
            comboBox_palette_L0400.Name = "comboBox_palette_L0400";
            comboBox_palette_L0400.Size = new System.Drawing.Size(132, 156);
            comboBox_palette_L0400.TabIndex = 63;
            comboBox_palette_L0400.SelectedIndexChanged += new System.EventHandler(comboBox_palette_SelectedIndexChanged);
            // 
            // groupBox_pallete_L0173
            // 
            groupBox_pallete_L0173.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            groupBox_pallete_L0173.Controls.Add(pictureBox_palette);
            groupBox_pallete_L0173.Controls.Add(comboBox_palette_L0400);
            groupBox_pallete_L0173.Controls.Add(checkBox_revertPalette_L0189);
            groupBox_pallete_L0173.Location = new System.Drawing.Point(618, 11);
            groupBox_pallete_L0173.Name = "groupBox_pallete_L0173";
            groupBox_pallete_L0173.Size = new System.Drawing.Size(175, 210);
            groupBox_pallete_L0173.TabIndex = 96;
            groupBox_pallete_L0173.TabStop = false;
            groupBox_pallete_L0173.Text = "调色板";
            // 
            // pictureBox_palette
            // 
            pictureBox_palette.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            pictureBox_palette.BackColor = System.Drawing.Color.Red;
            pictureBox_palette.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox_palette.BorderStyle = BorderStyle.FixedSingle;
            pictureBox_palette.InitialImage = null;
            pictureBox_palette.Location = new System.Drawing.Point(6, 20);
            pictureBox_palette.Name = "pictureBox_palette";
            pictureBox_palette.Size = new System.Drawing.Size(25, 178);
            pictureBox_palette.TabIndex = 64;
            pictureBox_palette.TabStop = false;
            // 
            // groupBox_adjustImage_L0174
            // 
            groupBox_adjustImage_L0174.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            groupBox_adjustImage_L0174.Controls.Add(panel_back);
            groupBox_adjustImage_L0174.Controls.Add(checkGroupBox_unTemp_L0199);
            groupBox_adjustImage_L0174.Controls.Add(radioButton_manual_L0253);
            groupBox_adjustImage_L0174.Controls.Add(radioButton_auto_L0254);
            groupBox_adjustImage_L0174.Location = new System.Drawing.Point(417, 11);
            groupBox_adjustImage_L0174.Name = "groupBox_adjustImage_L0174";
            groupBox_adjustImage_L0174.Size = new System.Drawing.Size(195, 210);
            groupBox_adjustImage_L0174.TabIndex = 97;
            groupBox_adjustImage_L0174.TabStop = false;
            groupBox_adjustImage_L0174.Text = "图像调整";
            // 
            // panel_back
            // 
            panel_back.Controls.Add(label_min_L10051);
            panel_back.Controls.Add(com_UpDown_adjustImage_min);
            panel_back.Controls.Add(checkBox_Distribution_L0150);
            panel_back.Controls.Add(com_UpDown_adjustImage_max);
            panel_back.Controls.Add(label_max_L1005);
            panel_back.Enabled = false;
            panel_back.Location = new System.Drawing.Point(10, 42);
            panel_back.Name = "panel_back";
            panel_back.Size = new System.Drawing.Size(175, 70);
            panel_back.TabIndex = 102;
            // 
            // label_min_L10051
            // 
            label_min_L10051.AutoSize = true;
            label_min_L10051.Location = new System.Drawing.Point(7, 26);
            label_min_L10051.Name = "label_min_L10051";
            label_min_L10051.Size = new System.Drawing.Size(53, 12);
            label_min_L10051.TabIndex = 104;
            label_min_L10051.Text = "最低温度";
            // 
            // checkBox_Distribution_L0150
            // 
            checkBox_Distribution_L0150.AutoSize = true;
            checkBox_Distribution_L0150.Location = new System.Drawing.Point(9, 3);
            checkBox_Distribution_L0150.Name = "checkBox_Distribution_L0150";
            checkBox_Distribution_L0150.Size = new System.Drawing.Size(84, 16);
            checkBox_Distribution_L0150.TabIndex = 102;
            checkBox_Distribution_L0150.Text = "分布图调整";
            checkBox_Distribution_L0150.UseVisualStyleBackColor = true;
            checkBox_Distribution_L0150.CheckedChanged += new System.EventHandler(checkBox_Distribution_L0150_CheckedChanged);
            // 
            // label_max_L1005
            // 
            label_max_L1005.AutoSize = true;
            label_max_L1005.Location = new System.Drawing.Point(98, 26);
            label_max_L1005.Name = "label_max_L1005";
            label_max_L1005.Size = new System.Drawing.Size(53, 12);
            label_max_L1005.TabIndex = 100;
            label_max_L1005.Text = "最高温度";
            // 
            // radioButton_manual_L0253
            //
            radioButton_manual_L0253.AutoSize = true;
            radioButton_manual_L0253.Location = new System.Drawing.Point(18, 21);
            radioButton_manual_L0253.Name = "radioButton_manual_L0253";
            radioButton_manual_L0253.Size = new System.Drawing.Size(47, 16);
            radioButton_manual_L0253.TabIndex = 96;
            radioButton_manual_L0253.Text = "手动";
            radioButton_manual_L0253.UseVisualStyleBackColor = true;
            radioButton_manual_L0253.CheckedChanged += new System.EventHandler(radioButton_manual_L0253_CheckedChanged);
            // 
            // radioButton_auto_L0254
            // 
            radioButton_auto_L0254.AutoSize = true;
            radioButton_auto_L0254.Checked = true;
            radioButton_auto_L0254.Location = new System.Drawing.Point(108, 21);
            radioButton_auto_L0254.Name = "radioButton_auto_L0254";
            radioButton_auto_L0254.Size = new System.Drawing.Size(47, 16);
            radioButton_auto_L0254.TabIndex = 95;
            radioButton_auto_L0254.TabStop = true;
            radioButton_auto_L0254.Text = "自动";
            radioButton_auto_L0254.UseVisualStyleBackColor = true;
            radioButton_auto_L0254.CheckedChanged += new System.EventHandler(radioButton_auto_L0254_CheckedChanged);
            // 
            // checkBox_showLayer_L1037
            // 
            checkBox_showLayer_L1037.AutoSize = true;
            checkBox_showLayer_L1037.Location = new System.Drawing.Point(9, 6);
            checkBox_showLayer_L1037.Name = "checkBox_showLayer_L1037";
            checkBox_showLayer_L1037.Size = new System.Drawing.Size(96, 16);
            checkBox_showLayer_L1037.TabIndex = 66;
            checkBox_showLayer_L1037.Text = "显示图形信息";
            checkBox_showLayer_L1037.UseVisualStyleBackColor = true;
            checkBox_showLayer_L1037.CheckedChanged += new System.EventHandler(checkBox_showFileLayer_CheckedChanged);
            // 
            // panel_chartTemplate_back
            // 
            panel_chartTemplate_back.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            panel_chartTemplate_back.Controls.Add(this.checkGroupBox_chartTemplate_L0389);
            panel_chartTemplate_back.Controls.Add(checkBox_showLayer_L1037);
            panel_chartTemplate_back.Location = new System.Drawing.Point(224, 170);
            panel_chartTemplate_back.Margin = new Padding(0);
            panel_chartTemplate_back.Name = "panel_chartTemplate_back";
            panel_chartTemplate_back.Size = new System.Drawing.Size(190, 75);
            panel_chartTemplate_back.TabIndex = 98;
            // 
            // checkGroupBox_openRelationshipIr
            // 
            checkGroupBox_openRelationshipIr.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)|AnchorStyles.Right));
            checkGroupBox_openRelationshipIr.Checked = false;
            checkGroupBox_openRelationshipIr.CheckState = CheckState.Unchecked;
            checkGroupBox_openRelationshipIr.Controls.Add(this.label_fileter);
            checkGroupBox_openRelationshipIr.Controls.Add(this.label_outoOpenCount);
            checkGroupBox_openRelationshipIr.Controls.Add(this.com_UpDown_outoOpenCount);
            checkGroupBox_openRelationshipIr.Controls.Add(this.com_TextBox2);
            checkGroupBox_openRelationshipIr.Controls.Add(this.com_TextBox1);
            checkGroupBox_openRelationshipIr.Controls.Add(this.button1);
            checkGroupBox_openRelationshipIr.Location = new System.Drawing.Point(226, 11);
            checkGroupBox_openRelationshipIr.Name = "checkGroupBox_openRelationshipIr";
            checkGroupBox_openRelationshipIr.Padding = new Padding(0);
            checkGroupBox_openRelationshipIr.Size = new System.Drawing.Size(185, 90);
            checkGroupBox_openRelationshipIr.TabIndex = 99;
            checkGroupBox_openRelationshipIr.TabStop = false;
            checkGroupBox_openRelationshipIr.Text = "关联文件";
            // 
            // label_fileter
            // 
            label_fileter.AutoSize = true;
            label_fileter.Location = new System.Drawing.Point(12, 48);
            label_fileter.Name = "label_fileter";
            label_fileter.Size = new System.Drawing.Size(41, 12);
            label_fileter.TabIndex = 6;
            label_fileter.Text = "匹配符";
            // 
            // label_outoOpenCount
            // 
            label_outoOpenCount.AutoSize = true;
            label_outoOpenCount.Location = new System.Drawing.Point(105, 48);
            label_outoOpenCount.Name = "label_outoOpenCount";
            label_outoOpenCount.Size = new System.Drawing.Size(53, 12);
            label_outoOpenCount.TabIndex = 8;
            label_outoOpenCount.Text = "打开个数";
            // 
            // com_UpDown_outoOpenCount
            // 
            com_UpDown_outoOpenCount.Amplification = 1;
            com_UpDown_outoOpenCount.Enabled = false;
            com_UpDown_outoOpenCount.IsTempParameter = true;
            com_UpDown_outoOpenCount.LengthType = LengthStandard.Null;
            com_UpDown_outoOpenCount.Location = new System.Drawing.Point(107, 63);
            com_UpDown_outoOpenCount.Name = "com_UpDown_outoOpenCount";
            com_UpDown_outoOpenCount.Size = new System.Drawing.Size(70, 21);
            com_UpDown_outoOpenCount.Symbol = null;
            com_UpDown_outoOpenCount.TabIndex = 104;
            com_UpDown_outoOpenCount.ValueType = TemperatureStandard.Null;
            // 
            // com_TextBox2
            // 
            com_TextBox2.Activation_max_min = false;
            com_TextBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            com_TextBox2.DataBindings.Add(new Binding("Text", global::MileRex.Properties.Settings.Default, "open_Template_path", true, DataSourceUpdateMode.OnPropertyChanged));
            com_TextBox2.DataType = NumberType.File;
            com_TextBox2.DataTypeLimit = false;
            com_TextBox2.ErrTips = "文件路径不正确";
            com_TextBox2.Location = new System.Drawing.Point(12, 63);
            com_TextBox2.Margin = new Padding(3, 3, 11, 3);
            com_TextBox2.Max = 100F;
            com_TextBox2.Min = 0F;
            com_TextBox2.Name = "com_TextBox2";
            com_TextBox2.Size = new System.Drawing.Size(78, 21);
            com_TextBox2.TabIndex = 5;
            com_TextBox2.Text = global::MileRex.Properties.Settings.Default.open_Template_path;
            com_TextBox2.TextShowed = false;
            // 
            // com_TextBox1
            // 
            com_TextBox1.Activation_max_min = false;
            com_TextBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            com_TextBox1.DataBindings.Add(new Binding("Text", global::MileRex.Properties.Settings.Default, "open_Template_path", true, DataSourceUpdateMode.OnPropertyChanged));
            com_TextBox1.DataType = NumberType.File;
            com_TextBox1.DataTypeLimit = false;
            com_TextBox1.ErrTips = "文件路径不正确";
            com_TextBox1.Location = new System.Drawing.Point(9, 21);
            com_TextBox1.Margin = new Padding(3, 3, 11, 3);
            com_TextBox1.Max = 100F;
            com_TextBox1.Min = 0F;
            com_TextBox1.Name = "com_TextBox1";
            com_TextBox1.Size = new System.Drawing.Size(131, 21);
            com_TextBox1.TabIndex = 3;
            com_TextBox1.Text = global::MileRex.Properties.Settings.Default.open_Template_path;
            com_TextBox1.TextShowed = false;
            // 
            // button1
            // 
            button1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button1.Location = new System.Drawing.Point(144, 20);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(33, 22);
            button1.TabIndex = 4;
            button1.Text = "...";
            button1.UseVisualStyleBackColor = true;
            // 
            // checkGroupBox_chartTemplate_L0389
            // 
            this.checkGroupBox_chartTemplate_L0389.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.checkGroupBox_chartTemplate_L0389.Checked = false;
            this.checkGroupBox_chartTemplate_L0389.CheckState = CheckState.Unchecked;
            this.checkGroupBox_chartTemplate_L0389.Controls.Add(com_TextBox_Template_path_L0895);
            this.checkGroupBox_chartTemplate_L0389.Controls.Add(button_path_L0220);
            this.checkGroupBox_chartTemplate_L0389.Location = new System.Drawing.Point(2, 24);
            this.checkGroupBox_chartTemplate_L0389.Margin = new Padding(0, 0, 0, 0);
            this.checkGroupBox_chartTemplate_L0389.Name = "checkGroupBox_chartTemplate_L0389";
            this.checkGroupBox_chartTemplate_L0389.Size = new System.Drawing.Size(185, 48);
            this.checkGroupBox_chartTemplate_L0389.TabIndex = 92;
            this.checkGroupBox_chartTemplate_L0389.TabStop = false;
            this.checkGroupBox_chartTemplate_L0389.Text = "图形模板";
            this.checkGroupBox_chartTemplate_L0389.CheckedChanged += new System.EventHandler(this.checkGroupBox_chartTemplate_L0389_CheckedChanged);
            // 
            // com_TextBox_Template_path_L0895
            // 
            com_TextBox_Template_path_L0895.Activation_max_min = false;
            com_TextBox_Template_path_L0895.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            com_TextBox_Template_path_L0895.DataBindings.Add(new Binding("Text", global::MileRex.Properties.Settings.Default, "open_Template_path", true, DataSourceUpdateMode.OnPropertyChanged));
            com_TextBox_Template_path_L0895.DataType = NumberType.File;
            com_TextBox_Template_path_L0895.DataTypeLimit = false;
            com_TextBox_Template_path_L0895.ErrTips = "文件路径不正确";
            com_TextBox_Template_path_L0895.Location = new System.Drawing.Point(12, 20);
            com_TextBox_Template_path_L0895.Margin = new Padding(3, 3, 11, 3);
            com_TextBox_Template_path_L0895.Max = 100F;
            com_TextBox_Template_path_L0895.Min = 0F;
            com_TextBox_Template_path_L0895.Name = "com_TextBox_Template_path_L0895";
            com_TextBox_Template_path_L0895.Size = new System.Drawing.Size(125, 21);
            com_TextBox_Template_path_L0895.TabIndex = 1;
            com_TextBox_Template_path_L0895.Text = global::MileRex.Properties.Settings.Default.open_Template_path;
            com_TextBox_Template_path_L0895.TextShowed = false;
            // 
            // button_path_L0220
            // 
            button_path_L0220.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_path_L0220.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button_path_L0220.Location = new System.Drawing.Point(142, 19);
            button_path_L0220.Name = "button_path_L0220";
            button_path_L0220.Size = new System.Drawing.Size(33, 22);
            button_path_L0220.TabIndex = 2;
            button_path_L0220.Text = "...";
            button_path_L0220.UseVisualStyleBackColor = true;
            button_path_L0220.Click += new System.EventHandler(this.button_path_L0220_Click);
            // 
            // com_UpDown_adjustImage_min
            // 
            com_UpDown_adjustImage_min.Amplification = 1;
            com_UpDown_adjustImage_min.Enabled = false;
            com_UpDown_adjustImage_min.IsTempParameter = true;
            com_UpDown_adjustImage_min.LengthType = LengthStandard.Null;
            com_UpDown_adjustImage_min.Location = new System.Drawing.Point(9, 42);
            com_UpDown_adjustImage_min.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            com_UpDown_adjustImage_min.Minimum = new decimal(new int[] {999, 0, 0, -2147483648});
            com_UpDown_adjustImage_min.Name = "com_UpDown_adjustImage_min";
            com_UpDown_adjustImage_min.Size = new System.Drawing.Size(70, 21);
            com_UpDown_adjustImage_min.Symbol = null;
            com_UpDown_adjustImage_min.TabIndex = 103;
            com_UpDown_adjustImage_min.ValueType = TemperatureStandard.C;
            com_UpDown_adjustImage_min.ValueChanged += new System.EventHandler(com_UpDown_adjustImage_min_ValueChanged);
            // 
            // com_UpDown_adjustImage_max
            // 
            com_UpDown_adjustImage_max.Amplification = 1;
            com_UpDown_adjustImage_max.Enabled = false;
            com_UpDown_adjustImage_max.IsTempParameter = true;
            com_UpDown_adjustImage_max.LengthType = LengthStandard.Null;
            com_UpDown_adjustImage_max.Location = new System.Drawing.Point(99, 42);
            com_UpDown_adjustImage_max.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            com_UpDown_adjustImage_max.Minimum = new decimal(new int[] {999, 0, 0, -2147483648});
            com_UpDown_adjustImage_max.Name = "com_UpDown_adjustImage_max";
            com_UpDown_adjustImage_max.Size = new System.Drawing.Size(70, 21);
            com_UpDown_adjustImage_max.Symbol = null;
            com_UpDown_adjustImage_max.TabIndex = 98;
            com_UpDown_adjustImage_max.ValueType = TemperatureStandard.C;
            com_UpDown_adjustImage_max.ValueChanged += new System.EventHandler(com_UpDown_adjustImage_max_ValueChanged);
            // 
            // checkGroupBox_unTemp_L0199
            // 
            checkGroupBox_unTemp_L0199.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            checkGroupBox_unTemp_L0199.Checked = false;
            checkGroupBox_unTemp_L0199.CheckState = CheckState.Unchecked;
            checkGroupBox_unTemp_L0199.Controls.Add(label_palette_L01992);
            checkGroupBox_unTemp_L0199.Controls.Add(radioButton_all_L01990);
            checkGroupBox_unTemp_L0199.Controls.Add(comboBox_adjustPalette_L0400);
            checkGroupBox_unTemp_L0199.Controls.Add(radioButton_Area_L01991);
            checkGroupBox_unTemp_L0199.Location = new System.Drawing.Point(8, 115);
            checkGroupBox_unTemp_L0199.Name = "checkGroupBox_unTemp_L0199";
            checkGroupBox_unTemp_L0199.Size = new System.Drawing.Size(181, 88);
            checkGroupBox_unTemp_L0199.TabIndex = 97;
            checkGroupBox_unTemp_L0199.TabStop = false;
            checkGroupBox_unTemp_L0199.Text = "无效温度映射";
            checkGroupBox_unTemp_L0199.CheckStateChanged += new System.EventHandler(checkGroupBox_unTemp_L0199_CheckStateChanged);
            // 
            // label_palette_L01992
            // 
            label_palette_L01992.AutoSize = true;
            label_palette_L01992.Location = new System.Drawing.Point(15, 41);
            label_palette_L01992.Name = "label_palette_L01992";
            label_palette_L01992.Size = new System.Drawing.Size(89, 12);
            label_palette_L01992.TabIndex = 2;
            label_palette_L01992.Text = "无效温度调色板";
            // 
            // radioButton_all_L01990
            // 
            radioButton_all_L01990.AutoSize = true;
            radioButton_all_L01990.Checked = true;
            radioButton_all_L01990.Location = new System.Drawing.Point(9, 20);
            radioButton_all_L01990.Name = "radioButton_all_L01990";
            radioButton_all_L01990.Size = new System.Drawing.Size(59, 16);
            radioButton_all_L01990.TabIndex = 3;
            radioButton_all_L01990.TabStop = true;
            radioButton_all_L01990.Text = "全映射";
            radioButton_all_L01990.UseVisualStyleBackColor = true;
            radioButton_all_L01990.CheckedChanged += new System.EventHandler(radioButton_all_L01990_CheckedChanged);
            // 
            // comboBox_adjustPalette_L0400
            // 
            comboBox_adjustPalette_L0400.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_adjustPalette_L0400.FormattingEnabled = true;
            comboBox_adjustPalette_L0400.Location = new System.Drawing.Point(17, 57);
            comboBox_adjustPalette_L0400.Name = "comboBox_adjustPalette_L0400";
            comboBox_adjustPalette_L0400.Size = new System.Drawing.Size(135, 20);
            comboBox_adjustPalette_L0400.TabIndex = 1;
            // 
            // radioButton_Area_L01991
            // 
            radioButton_Area_L01991.AutoSize = true;
            radioButton_Area_L01991.Location = new System.Drawing.Point(100, 20);
            radioButton_Area_L01991.Name = "radioButton_Area_L01991";
            radioButton_Area_L01991.Size = new System.Drawing.Size(71, 16);
            radioButton_Area_L01991.TabIndex = 4;
            radioButton_Area_L01991.Text = "分区映射";
            radioButton_Area_L01991.UseVisualStyleBackColor = true;
            radioButton_Area_L01991.CheckedChanged += new System.EventHandler(radioButton_Area_L01991_CheckedChanged);
            // 
            // groupBox_TempLable_L0385
            // 
            groupBox_TempLable_L0385.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            groupBox_TempLable_L0385.Checked = false;
            groupBox_TempLable_L0385.CheckState = CheckState.Unchecked;
            groupBox_TempLable_L0385.Controls.Add(checkBox_maxTemp_L08301);
            groupBox_TempLable_L0385.Controls.Add(checkBox_minTemp_L0397);
            groupBox_TempLable_L0385.Controls.Add(checkBox_mouseTemp_L0163);
            groupBox_TempLable_L0385.Controls.Add(checkBox_centerTemp_L0300);
            groupBox_TempLable_L0385.Location = new System.Drawing.Point(226, 107);
            groupBox_TempLable_L0385.Name = "groupBox_TempLable_L0385";
            groupBox_TempLable_L0385.Size = new System.Drawing.Size(185, 60);
            groupBox_TempLable_L0385.TabIndex = 90;
            groupBox_TempLable_L0385.TabStop = false;
            groupBox_TempLable_L0385.Text = "温度标记";
            // 
            // checkBox_maxTemp_L08301
            // 
            checkBox_maxTemp_L08301.AutoSize = true;
            checkBox_maxTemp_L08301.Location = new System.Drawing.Point(13, 20);
            checkBox_maxTemp_L08301.Name = "checkBox_maxTemp_L08301";
            checkBox_maxTemp_L08301.Size = new System.Drawing.Size(72, 16);
            checkBox_maxTemp_L08301.TabIndex = 65;
            checkBox_maxTemp_L08301.Text = "最高温度";
            checkBox_maxTemp_L08301.UseVisualStyleBackColor = true;
            // 
            // checkBox_minTemp_L0397
            // 
            checkBox_minTemp_L0397.AutoSize = true;
            checkBox_minTemp_L0397.Location = new System.Drawing.Point(101, 20);
            checkBox_minTemp_L0397.Name = "checkBox_minTemp_L0397";
            checkBox_minTemp_L0397.Size = new System.Drawing.Size(72, 16);
            checkBox_minTemp_L0397.TabIndex = 66;
            checkBox_minTemp_L0397.Text = "最低温度";
            checkBox_minTemp_L0397.UseVisualStyleBackColor = true;
            // 
            // checkBox_mouseTemp_L0163
            // 
            checkBox_mouseTemp_L0163.AutoSize = true;
            checkBox_mouseTemp_L0163.Location = new System.Drawing.Point(13, 41);
            checkBox_mouseTemp_L0163.Name = "checkBox_mouseTemp_L0163";
            checkBox_mouseTemp_L0163.Size = new System.Drawing.Size(84, 16);
            checkBox_mouseTemp_L0163.TabIndex = 69;
            checkBox_mouseTemp_L0163.Text = "光标处温度";
            checkBox_mouseTemp_L0163.UseVisualStyleBackColor = true;
            // 
            // checkBox_centerTemp_L0300
            // 
            checkBox_centerTemp_L0300.AutoSize = true;
            checkBox_centerTemp_L0300.Location = new System.Drawing.Point(101, 41);
            checkBox_centerTemp_L0300.Name = "checkBox_centerTemp_L0300";
            checkBox_centerTemp_L0300.Size = new System.Drawing.Size(60, 16);
            checkBox_centerTemp_L0300.TabIndex = 70;
            checkBox_centerTemp_L0300.Text = "中心点";
            checkBox_centerTemp_L0300.UseVisualStyleBackColor = true;
            // 
            // check_groupBox_fileFilter_L0381
            // 
            check_groupBox_fileFilter_L0381.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            check_groupBox_fileFilter_L0381.Checked = false;
            check_groupBox_fileFilter_L0381.CheckState = CheckState.Unchecked;
            check_groupBox_fileFilter_L0381.Controls.Add(checkBox_showISO_L10064);
            check_groupBox_fileFilter_L0381.Controls.Add(panel_track_bottom);
            check_groupBox_fileFilter_L0381.Controls.Add(panel_breakLine);
            check_groupBox_fileFilter_L0381.Controls.Add(label_max);
            check_groupBox_fileFilter_L0381.Controls.Add(trackBar_Calibration);
            check_groupBox_fileFilter_L0381.Controls.Add(pan_track);
            check_groupBox_fileFilter_L0381.Controls.Add(comboBox_tempFilter_L0179);
            check_groupBox_fileFilter_L0381.Controls.Add(numericUpDown_Filter_maxTemp_L0382);
            check_groupBox_fileFilter_L0381.Controls.Add(label_min);
            check_groupBox_fileFilter_L0381.Controls.Add(numericUpDown_Filter_minTemp_L0383);
            check_groupBox_fileFilter_L0381.Location = new System.Drawing.Point(12, 11);
            check_groupBox_fileFilter_L0381.Name = "check_groupBox_fileFilter_L0381";
            check_groupBox_fileFilter_L0381.Size = new System.Drawing.Size(203, 145);
            check_groupBox_fileFilter_L0381.TabIndex = 88;
            check_groupBox_fileFilter_L0381.TabStop = false;
            check_groupBox_fileFilter_L0381.Text = "温度筛选";
            check_groupBox_fileFilter_L0381.CheckStateChanged += new System.EventHandler(check_groupBox_fileFilter_CheckStateChanged);
            // 
            // checkBox_showISO_L10064
            // 
            checkBox_showISO_L10064.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            checkBox_showISO_L10064.AutoSize = true;
            checkBox_showISO_L10064.Location = new System.Drawing.Point(84, 120);
            checkBox_showISO_L10064.Name = "checkBox_showISO_L10064";
            checkBox_showISO_L10064.Size = new System.Drawing.Size(84, 16);
            checkBox_showISO_L10064.TabIndex = 95;
            checkBox_showISO_L10064.Text = "显示等温区";
            checkBox_showISO_L10064.UseVisualStyleBackColor = true;
            // 
            // panel_track_bottom
            // 
            panel_track_bottom.BackColor = System.Drawing.Color.Red;
            panel_track_bottom.Location = new System.Drawing.Point(31, 40);
            panel_track_bottom.Name = "panel_track_bottom";
            panel_track_bottom.Size = new System.Drawing.Size(4, 100);
            panel_track_bottom.TabIndex = 94;
            // 
            // panel_breakLine
            // 
            panel_breakLine.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            panel_breakLine.BorderStyle = BorderStyle.FixedSingle;
            panel_breakLine.Location = new System.Drawing.Point(10, 29);
            panel_breakLine.Name = "panel_breakLine";
            panel_breakLine.Size = new System.Drawing.Size(1, 106);
            panel_breakLine.TabIndex = 91;
            // 
            // label_max
            // 
            label_max.AutoSize = true;
            label_max.Location = new System.Drawing.Point(19, 18);
            label_max.Name = "label_max";
            label_max.Size = new System.Drawing.Size(23, 12);
            label_max.TabIndex = 92;
            label_max.Text = "+∞";
            // 
            // trackBar_Calibration
            // 
            trackBar_Calibration.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            trackBar_Calibration.AutoSize = false;
            trackBar_Calibration.Location = new System.Drawing.Point(9, 22);
            trackBar_Calibration.Name = "trackBar_Calibration";
            trackBar_Calibration.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBar_Calibration.Size = new System.Drawing.Size(10, 115);
            trackBar_Calibration.TabIndex = 86;
            trackBar_Calibration.TickStyle = TickStyle.TopLeft;
            // 
            // pan_track
            // 
            pan_track.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left)));
            pan_track.BackColor = System.Drawing.Color.Red;
            pan_track.Location = new System.Drawing.Point(21, 33);
            pan_track.Name = "pan_track";
            pan_track.Size = new System.Drawing.Size(4, 92);
            pan_track.TabIndex = 93;
            // 
            // comboBox_tempFilter_L0179
            // 
            comboBox_tempFilter_L0179.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            comboBox_tempFilter_L0179.DropDownStyle = ComboBoxStyle.Simple;
            comboBox_tempFilter_L0179.FormattingEnabled = true;
            comboBox_tempFilter_L0179.Items.AddRange(new object[] {"低于最高温度",
            "高于最高温度",
            "低于最低温度",
            "高于最低温度",
            "最低最高温度范围内",
            "最低最高温度范围外"});
            comboBox_tempFilter_L0179.Location = new System.Drawing.Point(84, 16);
            comboBox_tempFilter_L0179.Name = "comboBox_tempFilter_L0179";
            comboBox_tempFilter_L0179.Size = new System.Drawing.Size(113, 104);
            comboBox_tempFilter_L0179.TabIndex = 77;
            comboBox_tempFilter_L0179.SelectedIndexChanged += new System.EventHandler(comboBox_tempFilter_SelectedIndexChanged);
            // 
            // numericUpDown_Filter_maxTemp_L0382
            // 
            numericUpDown_Filter_maxTemp_L0382.Amplification = 1;
            numericUpDown_Filter_maxTemp_L0382.Enabled = false;
            numericUpDown_Filter_maxTemp_L0382.IsTempParameter = true;
            numericUpDown_Filter_maxTemp_L0382.LengthType = LengthStandard.Null;
            numericUpDown_Filter_maxTemp_L0382.Location = new System.Drawing.Point(30, 70);
            numericUpDown_Filter_maxTemp_L0382.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            numericUpDown_Filter_maxTemp_L0382.Minimum = new decimal(new int[] {273, 0, 0, -2147483648});
            numericUpDown_Filter_maxTemp_L0382.Name = "numericUpDown_Filter_maxTemp_L0382";
            numericUpDown_Filter_maxTemp_L0382.Size = new System.Drawing.Size(52, 21);
            numericUpDown_Filter_maxTemp_L0382.Symbol = null;
            numericUpDown_Filter_maxTemp_L0382.TabIndex = 85;
            numericUpDown_Filter_maxTemp_L0382.Value = new decimal(new int[] {1, 0, 0, 0});
            numericUpDown_Filter_maxTemp_L0382.ValueType = TemperatureStandard.C;
            numericUpDown_Filter_maxTemp_L0382.ValueChanged += new System.EventHandler(this.numericUpDown_Filter_maxTemp_ValueChanged);
            // 
            // label_min
            // 
            label_min.Anchor = ((System.Windows.Forms.AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            label_min.AutoSize = true;
            label_min.Location = new System.Drawing.Point(17, 129);
            label_min.Name = "label_min";
            label_min.Size = new System.Drawing.Size(23, 12);
            label_min.TabIndex = 90;
            label_min.Text = "-∞";
            // 
            // numericUpDown_Filter_minTemp_L0383
            // 
            numericUpDown_Filter_minTemp_L0383.Amplification = 1;
            numericUpDown_Filter_minTemp_L0383.Enabled = false;
            numericUpDown_Filter_minTemp_L0383.IsTempParameter = true;
            numericUpDown_Filter_minTemp_L0383.LengthType = LengthStandard.Null;
            numericUpDown_Filter_minTemp_L0383.Location = new System.Drawing.Point(30, 116);
            numericUpDown_Filter_minTemp_L0383.Maximum = new decimal(new int[] {999999, 0, 0, 0});
            numericUpDown_Filter_minTemp_L0383.Minimum = new decimal(new int[] {273, 0, 0, -2147483648});
            numericUpDown_Filter_minTemp_L0383.Name = "numericUpDown_Filter_minTemp_L0383";
            numericUpDown_Filter_minTemp_L0383.Size = new System.Drawing.Size(52, 21);
            numericUpDown_Filter_minTemp_L0383.Symbol = null;
            numericUpDown_Filter_minTemp_L0383.TabIndex = 84;
            numericUpDown_Filter_minTemp_L0383.ValueType = TemperatureStandard.C;
            numericUpDown_Filter_minTemp_L0383.ValueChanged += new System.EventHandler(this.numericUpDown_Filter_minTemp_ValueChanged);
            // 
            // UserC_OpenSeting
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(checkGroupBox_openRelationshipIr);
            Controls.Add(panel_chartTemplate_back);
            Controls.Add(groupBox_adjustImage_L0174);
            Controls.Add(groupBox_pallete_L0173);
            Controls.Add(groupBox_TempLable_L0385);
            Controls.Add(check_groupBox_fileFilter_L0381);
            Name = "UserC_OpenSeting";
            Size = new System.Drawing.Size(796, 263);
            groupBox_pallete_L0173.ResumeLayout(false);
            groupBox_pallete_L0173.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox_palette).EndInit();
            groupBox_adjustImage_L0174.ResumeLayout(false);
            groupBox_adjustImage_L0174.PerformLayout();
            panel_back.ResumeLayout(false);
            panel_back.PerformLayout();
            panel_chartTemplate_back.ResumeLayout(false);
            panel_chartTemplate_back.PerformLayout();
            checkGroupBox_openRelationshipIr.ResumeLayout(false);
            checkGroupBox_openRelationshipIr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(com_UpDown_outoOpenCount)).EndInit();
            this.checkGroupBox_chartTemplate_L0389.ResumeLayout(false);
            this.checkGroupBox_chartTemplate_L0389.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(com_UpDown_adjustImage_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(com_UpDown_adjustImage_max)).EndInit();
            checkGroupBox_unTemp_L0199.ResumeLayout(false);
            checkGroupBox_unTemp_L0199.PerformLayout();
            groupBox_TempLable_L0385.ResumeLayout(false);
            groupBox_TempLable_L0385.PerformLayout();
            check_groupBox_fileFilter_L0381.ResumeLayout(false);
            check_groupBox_fileFilter_L0381.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar_Calibration).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Filter_maxTemp_L0382)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Filter_minTemp_L0383)).EndInit();
            ResumeLayout(false);
        }


        /// <summary>
        /// The selected index goes to settings immediately, not only on Apply.
        /// </summary>
        private void comboBox_tempFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.open_Filter_Select = comboBox_tempFilter_L0179.SelectedIndex;
            // Both limit boxes are disabled first, and each case enables only the limits its rule
            // uses.
            numericUpDown_Filter_minTemp_L0383.Enabled = false;
            numericUpDown_Filter_maxTemp_L0382.Enabled = false;
            // One third of the track bar minus 5 pixels. With the designed height of 115, this is
            // 115/3 = 38, minus 5 = 33. LessThan_MaxTemp then starts the red bar at y 66 with
            // height 66, covering the lower two bands.
            int height = trackBar_Calibration.Height / 3 - 5;
            switch ((TempFilter)comboBox_tempFilter_L0179.SelectedIndex)
            {
                // The bar starts at y 33 plus a band offset: top band for "more than" rules, lower
                // bands for "less than" rules.
                case TempFilter.LessThan_MaxTemp:    //低于最高温度
                    pan_track.Location = new System.Drawing.Point(21, height + 33);
                    pan_track.Height = height * 2;
                    numericUpDown_Filter_maxTemp_L0382.Enabled = true;
                    break;

                case TempFilter.MoreThanOrEqual_MaxTemp: //高于最高温度
                    pan_track.Location = new System.Drawing.Point(21, 33);
                    pan_track.Height = height;
                    numericUpDown_Filter_maxTemp_L0382.Enabled = true;
                    break;

                case TempFilter.LessThanOrEqual_MinTemp: //低于最低温度
                    pan_track.Location = new System.Drawing.Point(21, height * 2 + 33);
                    pan_track.Height = height;
                    numericUpDown_Filter_minTemp_L0383.Enabled = true;
                    break;

                case TempFilter.MoreThan_MinTemp: //高于最低温度
                    pan_track.Location = new System.Drawing.Point(21, 33);
                    pan_track.Height = height * 2;
                    numericUpDown_Filter_minTemp_L0383.Enabled = true;
                    break;

                case TempFilter.BetweenMaxAndMinTemp: //最低最高温度范围内
                    pan_track.Location = new System.Drawing.Point(21, height + 33);
                    pan_track.Height = height;
                    numericUpDown_Filter_minTemp_L0383.Enabled = true;
                    numericUpDown_Filter_maxTemp_L0382.Enabled = true;
                    break;

                // Out of range uses two bars: pan_track on the top band, and panel_track_bottom
                // given the same size on the bottom band.
                case TempFilter.OutMaxAndMinTemp: //最低最高温度范围外
                    pan_track.Location = new System.Drawing.Point(21, 33);
                    pan_track.Height = height;
                    numericUpDown_Filter_minTemp_L0383.Enabled = true;
                    numericUpDown_Filter_maxTemp_L0382.Enabled = true;

                    panel_track_bottom.Location = new System.Drawing.Point(21, height * 2 + 33);
                    panel_track_bottom.BackColor = System.Drawing.Color.Red;
                    panel_track_bottom.Size = pan_track.Size;
                    check_groupBox_fileFilter_L0381.Controls.Add(panel_track_bottom);
                    break;
            }
            // An unchecked filter group overrides the enabling done by the switch.
            if (!check_groupBox_fileFilter_L0381.Checked)
            {
                numericUpDown_Filter_minTemp_L0383.Enabled = false;
                numericUpDown_Filter_maxTemp_L0382.Enabled = false;
            }
            // panel_track_bottom is shown only when SelectedIndex is 3 and is hidden for every
            // other index, whichever case positioned it.
            if (comboBox_tempFilter_L0179.SelectedIndex == 3)
            {
                panel_track_bottom.Visible = true;
            }
            else
            {
                panel_track_bottom.Visible = false;
            }
        }
        //复选框点击事件
        private void check_groupBox_fileFilter_CheckStateChanged(object sender, EventArgs e)
        {
            // The flag goes to settings immediately. The filter handler is rerun with null
            // arguments to recompute the enabled boxes and the track bars, since neither argument
            // is read.
            Properties.Settings.Default.open_Filter_flag = check_groupBox_fileFilter_L0381.Checked;

            comboBox_tempFilter_SelectedIndexChanged(null, null);
            if (!check_groupBox_fileFilter_L0381.Checked)
            {
                numericUpDown_Filter_maxTemp_L0382.Enabled = false;
                numericUpDown_Filter_minTemp_L0383.Enabled = false;
            }
        }

        private void numericUpDown_Filter_maxTemp_ValueChanged(object sender, EventArgs e)
        {
            // The displayed value is converted back with convertTempData(..., true) before it is
            // stored. Capping min's Maximum at this value stops the minimum from exceeding the
            // maximum.
            Properties.Settings.Default.open_Filter_MaxTemp = (decimal)fm.convertTemp.convertTempData((float)numericUpDown_Filter_maxTemp_L0382.Value, true);
            numericUpDown_Filter_minTemp_L0383.Maximum = numericUpDown_Filter_maxTemp_L0382.Value;
        }

        private void numericUpDown_Filter_minTemp_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the max handler: stores the converted minimum and makes it the floor of the
            // max box.
            Properties.Settings.Default.open_Filter_MinTemp = (decimal)fm.convertTemp.convertTempData((float)numericUpDown_Filter_minTemp_L0383.Value, true);
            numericUpDown_Filter_maxTemp_L0382.Minimum = numericUpDown_Filter_minTemp_L0383.Value;
        }

        /// <summary>
        /// Returns true on every path. It does nothing when sysEdition is 1 or less, or when
        /// IsTest(false) is true.
        /// </summary>
        public bool Apply()
        {
            if ((int)fm.setEdition.sysEdition <= 1 || fm.setEdition.IsTest(false))
            {
                return true;
            }
            // Focus moves across two controls before values are read, so whichever control was
            // being edited loses focus first.
            checkBox_maxTemp_L08301.Focus();
            com_TextBox_Template_path_L0895.Focus();

            // SaveFormData publishes to fm.dfm and saveFormflag then persists settings. The filter
            // limits are not written here, because their ValueChanged handlers already did that.
            SaveFormData();

            saveFormflag();
            return true;
        }

        /// <summary>
        /// 模板路径
        /// </summary>
        private void button_path_L0220_Click(object sender, EventArgs e)
        {
            // Only .ird files are offered, and the dialog starts from the current path. Cancelling
            // leaves the text unchanged; a chosen file also reaches the setting through the text
            // box binding.
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = "*IRD|*.ird";
            openFile.FileName = com_TextBox_Template_path_L0895.Text;
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                com_TextBox_Template_path_L0895.Text = openFile.FileName;
            }
        }

        /// <summary>
        /// Both palette combos are rebuilt in list_Palette order, so combo index i always means
        /// list_Palette[i]. SaveFormData and the palette handler index the list with it. An
        /// exception is logged and shown rather than rethrown.
        /// </summary>
        public void initPalette()
        {
            try
            {
                this.comboBox_palette_L0400.Items.Clear();
                this.comboBox_adjustPalette_L0400.Items.Clear();
                for (int i = 0; i < this.fm.dfm.list_Palette.Count; i++)
                {
                    // The display name is the resource string keyed by the palette's fileName, or
                    // the fileName itself when no resource exists.
                    if (this.fm.languageFun.resourceCode.GetString(this.fm.dfm.list_Palette[i].fileName) != null)
                    {
                        this.comboBox_palette_L0400.Items.Add(this.fm.languageFun.resourceCode.GetString(this.fm.dfm.list_Palette[i].fileName));
                        this.comboBox_adjustPalette_L0400.Items.Add(this.fm.languageFun.resourceCode.GetString(this.fm.dfm.list_Palette[i].fileName));
                    }
                    else
                    {
                        this.comboBox_palette_L0400.Items.Add(this.fm.dfm.list_Palette[i].fileName);
                        this.comboBox_adjustPalette_L0400.Items.Add(this.fm.dfm.list_Palette[i].fileName);
                    }
                }
                // With an empty palette list, no selection is made in either combo.
                if (this.comboBox_palette_L0400.Items.Count > 0)
                {
                    if (fm.dfm.data_System_Image.palette.paletteType.index >= comboBox_palette_L0400.Items.Count)
                    {
                        this.comboBox_palette_L0400.SelectedIndex = 0;
                    }
                    else
                    {
                        // Setting SelectedIndex fires comboBox_palette_SelectedIndexChanged, which
                        // draws the preview. initFormData repeats this selection afterwards.
                        this.comboBox_palette_L0400.SelectedIndex = fm.dfm.data_System_Image.palette.paletteType.index;
                    }
                    this.comboBox_adjustPalette_L0400.SelectedIndex = this.fm.dfm.data_System_Image.imageAdjust.unTempPalette;
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 更换调色板
        /// </summary>
        private void comboBox_palette_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The preview is a new Bitmap scaled to the picture box size. The working object
                // records the chosen palette at once, before Apply.
                pictureBox_palette.BackgroundImage = new Bitmap(fm.dfm.list_Palette[comboBox_palette_L0400.SelectedIndex].image, pictureBox_palette.Size);
                temp_openWindows.open_Palette.paletteType = fm.dfm.list_Palette[comboBox_palette_L0400.SelectedIndex];

                // A new bitmap is always unflipped, so an active reversal has to be reapplied
                // after each palette change.
                if (checkBox_revertPalette_L0189.Checked)
                {
                    Image img = pictureBox_palette.BackgroundImage;
                    if (img == null)
                    {
                        return;
                    }
                    // Rotate180FlipX equals a vertical flip, so the gradient is shown upside down.
                    img.RotateFlip(RotateFlipType.Rotate180FlipX);
                    this.pictureBox_palette.BackgroundImage = img;
                    this.pictureBox_palette.Refresh();
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// 取反调色板
        /// </summary>
        private void checkBox_revertPalette_CheckedChanged(object sender, EventArgs e)
        {
            //取反调色板
            Image img = this.pictureBox_palette.BackgroundImage;
            // The flip is done in place on the current bitmap. Each toggle flips it again, so two
            // toggles restore the original, and with no image there is nothing to flip.
            if (img == null)
            {
                return;
            }
            img.RotateFlip(RotateFlipType.Rotate180FlipX);
            this.pictureBox_palette.BackgroundImage = img;
            this.pictureBox_palette.Refresh();
        }

        private void saveFormflag()
        {
            // Settings.Save at the end writes these values together with those already changed by
            // the immediate handlers and the path binding.
            Properties.Settings.Default.open_Filter_Select = comboBox_tempFilter_L0179.SelectedIndex;
            Properties.Settings.Default.open_Filter_flag = check_groupBox_fileFilter_L0381.Checked;

            Properties.Settings.Default.open_Temp_flag = groupBox_TempLable_L0385.Checked;
            Properties.Settings.Default.open_MaxTemp = checkBox_maxTemp_L08301.Checked;
            Properties.Settings.Default.open_MinTemp = checkBox_minTemp_L0397.Checked;
            Properties.Settings.Default.open_MouseTemp = checkBox_mouseTemp_L0163.Checked;
            Properties.Settings.Default.open_CenterTemp = checkBox_centerTemp_L0300.Checked;


            Properties.Settings.Default.open_Template_flag = this.checkGroupBox_chartTemplate_L0389.Checked;
            Properties.Settings.Default.open_Template_path = this.com_TextBox_Template_path_L0895.Text;

            Properties.Settings.Default.open_Show = checkBox_showISO_L10064.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 只有浏览模式打开文件
        /// </summary>
        public void AddFileExplorer()
        {
            // Browse-only layout: one column and six auto-sized rows, holding the same boxes that
            // initState places in the grid.
            this.tableLayoutPanelContainer.Parent = this;
            this.tableLayoutPanelContainer.Dock = DockStyle.Fill;

            this.tableLayoutPanelContainer.ColumnCount = 1;
            this.tableLayoutPanelContainer.RowCount = 6;

            //设置列
            tableLayoutPanelContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize, 50));

            //设置行
            tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            // The filter box spans rows 0–1, the adjust box rows 3–4 and the palette box rows 4–5.
            // The marker box and template panel take rows 1 and 2.
            tableLayoutPanelContainer.Controls.Add(check_groupBox_fileFilter_L0381, 0, 0);
            check_groupBox_fileFilter_L0381.Dock = DockStyle.Fill;
            check_groupBox_fileFilter_L0381.Margin = new Padding(margin);
            tableLayoutPanelContainer.SetRowSpan(check_groupBox_fileFilter_L0381, 2);

            tableLayoutPanelContainer.Controls.Add(groupBox_TempLable_L0385, 0, 1);
            groupBox_TempLable_L0385.Dock = DockStyle.Fill;
            groupBox_TempLable_L0385.Margin = new Padding(margin);

            tableLayoutPanelContainer.Controls.Add(panel_chartTemplate_back, 0, 2);
            panel_chartTemplate_back.Dock = DockStyle.Fill;
            panel_chartTemplate_back.Margin = new Padding(margin);

            tableLayoutPanelContainer.Controls.Add(groupBox_adjustImage_L0174, 0, 3);
            groupBox_adjustImage_L0174.Dock = DockStyle.Fill;
            groupBox_adjustImage_L0174.Margin = new Padding(margin);
            tableLayoutPanelContainer.SetRowSpan(groupBox_adjustImage_L0174, 2);

            tableLayoutPanelContainer.Controls.Add(groupBox_pallete_L0173, 0, 4);
            groupBox_pallete_L0173.Dock = DockStyle.Fill;
            groupBox_pallete_L0173.Margin = new Padding(margin);
            tableLayoutPanelContainer.SetRowSpan(groupBox_pallete_L0173, 2);
        }

        private void checkGroupBox_unTemp_L0199_CheckStateChanged(object sender, System.EventArgs e)
        {
            // The final enabled state depends only on whether the Area radio is checked, because
            // the next line overwrites this branch.
            if (!checkGroupBox_unTemp_L0199.Checked)
            {

                comboBox_adjustPalette_L0400.Enabled = false;
            }
            comboBox_adjustPalette_L0400.Enabled = radioButton_Area_L01991.Checked;
        }

        private void radioButton_Area_L01991_CheckedChanged(object sender, System.EventArgs e)
        {
            // This copies the Area radio's Enabled property, not its Checked state, into the
            // palette combo.
            comboBox_adjustPalette_L0400.Enabled = radioButton_Area_L01991.Enabled;
        }

        private void radioButton_all_L01990_CheckedChanged(object sender, System.EventArgs e)
        {
            // This copies the inverse of the all-mapping radio's Enabled property into the palette
            // combo.
            comboBox_adjustPalette_L0400.Enabled = !radioButton_all_L01990.Enabled;
        }

        private void checkBox_showFileLayer_CheckedChanged(object sender, System.EventArgs e)
        {
            // Channel layer display and chart template exclude each other: checking one unchecks
            // the other, while unchecking changes nothing.
            if (checkBox_showLayer_L1037.Checked)
            {
                checkGroupBox_chartTemplate_L0389.Checked = false;
            }
        }

        private void checkGroupBox_chartTemplate_L0389_CheckedChanged(object sender, System.EventArgs e)
        {
            // The counterpart of checkBox_showFileLayer_CheckedChanged; each handler only acts on
            // becoming checked.
            if (checkGroupBox_chartTemplate_L0389.Checked)
            {
                checkBox_showLayer_L1037.Checked = false;
            }
        }

        private void radioButton_auto_L0254_CheckedChanged(object sender, EventArgs e)
        {
            // The distribution panel is usable only in manual mode. Switching to auto also
            // unchecks distribution, whose handler then disables both up-downs.
            panel_back.Enabled = !radioButton_auto_L0254.Checked;
            if (radioButton_auto_L0254.Checked)
            {
                checkBox_Distribution_L0150.Checked = false;
            }
        }

        private void checkBox_Distribution_L0150_CheckedChanged(object sender, EventArgs e)
        {
            // The two range boxes are enabled only while distribution adjustment is checked.
            com_UpDown_adjustImage_max.Enabled = checkBox_Distribution_L0150.Checked;
            com_UpDown_adjustImage_min.Enabled = checkBox_Distribution_L0150.Checked;
        }

        private void radioButton_manual_L0253_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void com_UpDown_adjustImage_max_ValueChanged(object sender, EventArgs e)
        {
            // Keeps max >= min. For example, with min at 40, entering 30 for max sets it to 40.
            // The resulting second ValueChanged finds them equal and stops.
            if (com_UpDown_adjustImage_max.Value < com_UpDown_adjustImage_min.Value)
            {
                com_UpDown_adjustImage_max.Value = com_UpDown_adjustImage_min.Value;
            }
        }

        private void com_UpDown_adjustImage_min_ValueChanged(object sender, EventArgs e)
        {
            // The opposite clamp: a min raised above max is pulled down to max.
            if (com_UpDown_adjustImage_max.Value < com_UpDown_adjustImage_min.Value)
            {
                com_UpDown_adjustImage_min.Value = com_UpDown_adjustImage_max.Value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is declared but never assigned here, so this branch runs only if
            // something else sets it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
