/*
 * Drives part of a settings window: toolbar clicks pick which settings panel is shown, and
 * radio-button handlers on the save-as, snapshot and real-time recording pages enable the path box
 * and browse button of the chosen format and force or lock combo values that a format fixes. The
 * apply methods copy the controls into fields of fm.dfm, turn combo indexes into flags and pick
 * the active folder from the checked format. When the page's set-as-default box is ticked, they
 * also write the values as strings to a configuration section through config. The init methods do
 * the reverse: they load the stored section when one exists and otherwise the current fm.dfm
 * values. Setting a radio button's Checked fires its handler, so loading the format after the
 * combos lets those handlers overwrite combo values that were just loaded. The save-as and
 * snapshot pages both write fm.dfm.saveAsCount.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.Language;

namespace MileRex
{
    public partial class FormSetting : System.Windows.Forms.Form
    {

        /// <summary>
        /// Open-file settings control that the open-file toolbar handler moves into panel_null and
        /// docks to fill it, each time, before that panel is shown.
        /// </summary>
        private CustomerControls.OpenFileSet openSet;
        /// <summary>
        /// Configuration access for the apply and init methods. configValueGet returns a Hashtable
        /// for a section key, and configModify writes such a table back. The init methods treat a
        /// null table as no stored section. The section keys used here are "MileRex/Comm/saveAs"
        /// and "MileRex/Comm/snap".
        /// </summary>
        private ConfigOperation config;
        private Language.InitFormSetting initFSet;

        private bool flagSave;

        #region Panel

        private System.Windows.Forms.Panel panel_backGroud;
        private System.Windows.Forms.Panel panel_menu;
        private System.Windows.Forms.ToolStrip toolStrip_menu;
        private System.Windows.Forms.ToolStripButton toolStripButton_saveAs;
        private System.Windows.Forms.Panel panel_contain;
        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.ToolStripButton toolStripButton_snap;
        private System.Windows.Forms.ToolStripButton toolStripButton_record;
        private System.Windows.Forms.ToolStripButton toolStripButton_openFile;
        private System.Windows.Forms.ToolStripButton toolStripButton_system;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public System.Windows.Forms.Button button_formSettingOK;
        public System.Windows.Forms.Button button_formApply;
        public System.Windows.Forms.Button button_formCancle;
        public System.Windows.Forms.TabControl tabControl_formSetting;
        public System.Windows.Forms.TabPage tabPage_saveAs;
        private System.Windows.Forms.Panel panel_saveAs;
        public CheckBox checkBox_saveAsSetDef;
        public GroupBox groupBox_saveAsType;
        public RadioButton radioButton_saveAsBMP;
        public RadioButton radioButton_saveAsSAT;
        public RadioButton radioButton_saveAsJPG;
        public Button button_saveAsPathBMP;
        private TextBox textBox_saveAsPathBMP;
        public Button button_saveAsPathSAT;
        /// <summary>
        /// SAT folder box for save-as. saveAsApply copies its text into saveAsSatFolder on every
        /// apply, and into saveAsFolder as well when SAT is the chosen format. Its Enabled state
        /// follows the SAT radio button.
        /// </summary>
        private TextBox textBox_saveAsPathSTA;
        public Button button_saveAsPathJPG;
        private TextBox textBox_saveAsPathJPG;
        public GroupBox groupBox_saveAsBase;
        public Label label_saveAsScale;
        /// <summary>
        /// Save-as scale combo. Index 0 becomes false and any other index becomes true in
        /// saveAsScaleSave. The SAT handler resets it to 0 and disables it, and the JPG and BMP
        /// handlers enable it again.
        /// </summary>
        public ComboBox comboBox_saveAsScale;
        public Label label_saveGraphicsFlag;
        /// <summary>
        /// Save-as graphics flag, read as SelectedIndex and turned into a bool by saveAsApply.
        /// Checking SAT forces it to index 0, and the temperature-data combo to index 1.
        /// </summary>
        public ComboBox comboBox_saveAsGrapFlag;
        public Label label_objectFileFlag;
        /// <summary>
        /// Save-as object choice. Its SelectedIndex is stored unconverted as fm.dfm.saveAsCount, a
        /// field that snapApply also overwrites from the snapshot object combo.
        /// </summary>
        public ComboBox comboBox_saveAsObj;
        public CheckBox checkBox_saveAsShow;
        public Label label_saveTempDataFlag;
        public ComboBox comboBox_saveAsTempData;
        public Label label4;
        public System.Windows.Forms.TabPage tabPage_snap;
        private System.Windows.Forms.Panel panel_snap;
        public CheckBox checkBox_snapSetDef;
        public GroupBox groupBox_snapFileSavePath;
        public RadioButton radioButton_snapBMP;
        public RadioButton radioButton_snapSAT;
        public RadioButton radioButton_snapJPG;
        public Button button_snapBMP;
        private TextBox textBox_snapBMP;
        public Button button_snapSAT;
        private TextBox textBox_snapSAT;
        public Button button_snapJPG;
        private TextBox textBox_snapJPG;
        public GroupBox groupBox_snapBase;
        public Label label_snapScale;
        public ComboBox comboBox_snapScale;
        public Label label_snap_Object;
        public CheckBox checkBox_showSnapDig;
        /// <summary>
        /// Snapshot object combo. snapApply writes its index to both snapObj and saveAsCount.
        /// initSnap reloads it from the snap section's "saveAsCount" key or, with no section, from
        /// snapObj.
        /// </summary>
        public ComboBox comboBox_snap_Object;
        public Label label_snap_saveTempDataFlag;
        public ComboBox comboBox_snap_saveTempDataFlag;
        /// <summary>
        /// Snapshot count. snapApply rounds its decimal Value to an int for fm.dfm, but stores the
        /// decimal's own string form in the configuration.
        /// </summary>
        public NumericUpDown numericUpDown_snapCount;
        public Label label_snapCount;
        /// <summary>
        /// Snapshot graphics flag, forced to index 0 and disabled while the SAT snapshot format is
        /// checked.
        /// </summary>
        public ComboBox comboBox_snap_saveGrapFlag;
        public Label label_snapDataSave;
        public Label label2;
        public System.Windows.Forms.TabPage tabPage_record;
        private System.Windows.Forms.Panel panel_record;
        public TabControl tabControl_radioButton_realTime_aviFormat;
        public System.Windows.Forms.TabPage tabPage_firstRecord;
        public CheckBox checkBox_record_realTimeSetDef;
        public GroupBox groupBox_satFileRecordSet;
        private System.Windows.Forms.Panel panel_record_realTimeSAT;
        private System.Windows.Forms.Button button_showEmissivity;
        public Label label_firstRecordSATSavePath;
        private TextBox textBox_record_realTimeSATPath;
        public Button button_record_realTimeSATPath;
        public Label label_op_record_relHumidity;
        public Label label_op_record_entirTemp;
        public Component.Com_TextBox textBox_tempAdjust;
        public Label label_tempAdjust;
        public Component.Com_TextBox textBox_op_record_emissivity;
        public Component.Com_TextBox textBox_op_record_relHumidity;
        public Component.Com_TextBox textBox_op_record_entirTemp;
        public Component.Com_TextBox textBox_op_record_effDistance;
        public Label label_op_record_effDistance;
        public Label label_op_record_radiance;
        public CheckBox checkBox_record_realTimeSATFileCompress;
        /// <summary>
        /// Real-time SAT option. The AVI handler unchecks it whenever AVI becomes checked, because
        /// the two are not treated as siblings of one group.
        /// </summary>
        public RadioButton radioButton_record_realTimeSAT;
        private NumericUpDown numericUpDown_record_realTimePlay;
        public GroupBox groupBox_recordDataSet;
        private NumericUpDown numUpDown_op_record_frameCount;
        public Label label_op_record_cyc;
        private NumericUpDown numUpDown_op_record_cycHour;
        public Label label_op_record_frameCount;
        private NumericUpDown numUpDown_op_record_cycMint;
        public Label label_op_record_cycDay;
        private NumericUpDown numUpDown_op_record_cycSec;
        public Label label_op_record_cycSec;
        public Label label_op_record_cycMint;
        private NumericUpDown numUpDown_op_record_cycDay;
        public Label label_op_record_cycHour;
        public Label label_op_record_frameCountUnit;
        public Label label_playSpeed;
        public Label label_playSpeedUnit;

        public GroupBox groupBox_aviSavePath;

        /// <summary>
        /// Holds the real-time AVI settings. It is enabled only while
        /// radioButton_record_realTimeAVI is checked, and the AVI CheckedChanged handler switches
        /// it on both transitions.
        /// </summary>
        private System.Windows.Forms.Panel panel_record_realTimeAVI;
        public Label label_firstRecorAVISavePath;

        private TextBox textBox_record_realTimeAVIPath;

        public CheckBox checkBox_record_realTime_AVIWirteGraph;

        public Button button_record_realTimeAVIPath;

        public RadioButton radioButton_record_realTimeAVI;

        #endregion

        public System.Windows.Forms.TabPage tabPage_secRecord;

        public CheckBox checkBox_recordSetDef;

        public GroupBox groupBox_secRecordSatFilePath;

        private System.Windows.Forms.Panel panel_record_SAT;

        public Label label_secSATSavePath;

        private TextBox textBox_record_SATpath;

        public Button button_record_SATpath;

        public CheckBox checkBox_record_SATIsCompress;

        public RadioButton radioButton_record_SAT;

        public GroupBox groupBox_secRecordAVIFilePath;

        private System.Windows.Forms.Panel panel_record_AVI;

        public CheckBox checkBox_record_AVIIsCompress;

        public Label label_secAVISavePath;

        private TextBox textBox_record_AVIpath;

        public CheckBox checkBox_record_AVIIsWriteGrap;

        public Button button_record_AVIpath;

        public RadioButton radioButton_record_AVI;

        public System.Windows.Forms.TabPage tabPage_dataExport;

        private System.Windows.Forms.Panel panel_dataExport;

        public CheckBox checkBox_dataExportSetDef;

        public GroupBox groupBox_dataOutPutPath;

        public RadioButton radioButton_dataExportXLS;

        public CheckBox checkBox_showDataExportDig;

        public RadioButton radioButton_dataExportCSV;

        public RadioButton radioButton_dataExportTXT;

        public Button button_dataExportXLS;

        private TextBox textBox_dataExportXLS;

        public Button button_dataExportCSV;

        private TextBox textBox_dataExportCSV;

        public Button button_dataExportTXT;

        private TextBox textBox_dataExportTXT;

        public Label label24;

        public System.Windows.Forms.TabPage tabPage_openFile;

        /// <summary>
        /// Container for the open-file page. openSet is moved into it and docked to fill it when
        /// that page is chosen from the toolbar.
        /// </summary>
        private System.Windows.Forms.Panel panel_null;

        public System.Windows.Forms.TabPage tabPage_system;

        private System.Windows.Forms.Panel panel_system;

        public GroupBox groupBox_hardwareSet;

        public CheckBox checkBox_usePort;

        private System.Windows.Forms.Panel panel_portSet;

        public Label label_usbPort;

        public Label label_comPort;

        public Component.Com_TextBox textBox_usbPort;

        public Component.Com_TextBox textBox_comPort;

        public GroupBox groupBox_dataLoadBinSet;

        private System.Windows.Forms.Panel panel_upDataDataLoadBine;

        public TextBox textBox1;

        private Label label_delay;

        public ComboBox comboBox_machineType;

        public Label label_machineType;

        public TextBox textBox_upDataDataLoadBinPath;

        public Button button_upDataDataLoadBin;

        public Button button_updataBroser;

        public Label label_upDataDataloadBinPath;

        public CheckBox checkBox_upDataDataLoadbin;

        public CheckBox checkBox_system_printCCD;

        public CheckBox checkBox_SystemSetDef;

        public ComboBox comboBox_defReportType;

        public GroupBox groupBox_system;

        public Label label_minTempColor;

        public Label label_system_ISOColor2;

        public Label label_system_ISOColor1;

        public Label label_system_minTempColor;

        public Label label_system_maxTempColor;

        public Label label_ISOColor;

        public Label label_maxTempColor;

        public Button button_system_defaultPath;

        public Label label_workFileDefPath;

        private TextBox textBox_system_defaultPath;

        public Label label_reportDefalutFormat;

        private PictureBox pictureBox_system_ISOColor1CSZ;

        private PictureBox pictureBox_system_ISOColor2CSZ;

        private PictureBox pictureBox_system_maxTempColorCSZ;

        private PictureBox pictureBox_system_minTempColorCSZ;

        public GroupBox groupBox1;

        private Label label_maxDataSplitTime_value;

        public CheckBox demo_check;

        private Label label_saveAsTempAndEm;

        private PictureBox pictureBox1;

        public CheckBox checkBox_aviIncludeImageParam;

        public PictureBox pictureBox_record_realTimeSATPath;

        public PictureBox pictureBox_record_realTimeAVIPath;

        public PictureBox pictureBox_record_SATpath;

        public PictureBox pictureBox_record_AVIpath;
        public NumericUpDown numericUpDown_showEmissivity;
        private PictureBox pictureBox_fontSize;
        private CheckBox checkBox_autoSearchNewFolder;
        public GroupBox groupBox_playAvi;
        public CheckBox checkBox_playAVI_start;
        public CheckBox checkBox_playAVI_end;
        public CheckBox checkBox_playAVI_maxHeat;
        public CheckBox checkBox_playAVI_miniHeat;
        public CheckBox checkBox_playAVI_currentTime;
        public GroupBox groupBox_createCol2;
        public RadioButton radioButton_col1_2;
        public RadioButton radioButton_col1N_2;
        public RadioButton radioButton_colrangeN_2;
        public RadioButton radioButton_colrange1_2;
        public GroupBox groupBox__col3;
        public RadioButton radioButton_col1_3;
        public RadioButton radioButton_col1N_3;
        public RadioButton radioButton_colrangeN_3;
        public RadioButton radioButton_colrange1_3;
        public GroupBox groupBox_createCol4;
        public RadioButton radioButton_col1_4;
        public RadioButton radioButton_col1N_4;
        public RadioButton radioButton_colrangeN_4;
        public RadioButton radioButton_colrange1_4;
        public GroupBox groupBox__col5;
        public RadioButton radioButton_col1_5;
        public RadioButton radioButton_col1N_5;
        public RadioButton radioButton_colrangeN_5;
        public RadioButton radioButton_colrange1_5;
        public GroupBox groupBox__col6;
        public RadioButton radioButton_col1_6;
        public RadioButton radioButton_col1N_6;
        public RadioButton radioButton_colrangeN_6;
        public RadioButton radioButton_colrange1_6;
        public GroupBox groupBox__col7;
        public RadioButton radioButton_col1_7;
        public RadioButton radioButton_col1N_7;
        public RadioButton radioButton_colrangeN_7;
        public RadioButton radioButton_colrange1_7;
        public GroupBox groupBox__col8;
        public RadioButton radioButton_col1_8;
        public RadioButton radioButton_col1N_8;
        public RadioButton radioButton_colrangeN_8;
        public RadioButton radioButton_colrange1_8;
        public CheckBox checkBox_createCol2;
        public CheckBox checkBox_createCol3;
        public CheckBox checkBox_createCol4;
        public CheckBox checkBox_createCol5;
        public CheckBox checkBox_createCol6;
        public CheckBox checkBox_createCol7;
        public CheckBox checkBox_createCol8;
        public CheckBox checkBox_createCol1;
        public GroupBox groupBox_createCol1;
        public RadioButton radioButton_col1_1;
        public RadioButton radioButton_col1N_1;
        public RadioButton radioButton_colrangeN_1;
        public RadioButton radioButton_colrange1_1;
        public GroupBox groupBox_createCol3;
        public CheckBox checkBox_pdfIncludeParam;
        public GroupBox groupBox_pdf;
        public GroupBox groupBox_createCol5;
        public GroupBox groupBox_createCol6;
        public GroupBox groupBox_createCol7;
        public GroupBox groupBox_createCol8;
        public TabPage tabPage_analysis;
        private Panel panel_analysis;
        public Button button_DataFitChoiceFile;
        public ComboBox comboBox_DataFit;
        public CheckBox checkBox_DataFit;


        /// <summary>
        /// Each toolbar Click handler passes one settings panel to panelChange. The record and
        /// open-file handlers first prepare what the panel holds, so their extra lines must stay
        /// before that call.
        /// </summary>
        private void toolStripButton_saveAs_Click(object sender, EventArgs e)
        {
            panelChange(panel_saveAs);
        }

        private void toolStripButton_record_Click(object sender, EventArgs e)
        {
            // The nested tab control is made to fill its parent before the record page is shown.
            this.tabControl_radioButton_realTime_aviFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            panelChange(panel_record);
        }

        /// <summary>
        /// The check mark is set on each toolbar button by comparing its Selected state with that
        /// of the clicked item. The cast assumes every toolbar item is a ToolStripButton.
        /// </summary>
        private void toolStrip_menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The loop visits every toolbar item, whatever its index. For example, with five
            // buttons where only the clicked one has Selected true, the clicked one gets Checked
            // and the other four get Unchecked. Items whose Selected flag happens to equal the
            // clicked one's would be checked too.
            for (int i = 0; i < toolStrip_menu.Items.Count; ++i)
            {
                if (toolStrip_menu.Items[i].Selected == e.ClickedItem.Selected)
                    (toolStrip_menu.Items[i] as ToolStripButton).CheckState = CheckState.Checked;
                else
                    (toolStrip_menu.Items[i] as ToolStripButton).CheckState = CheckState.Unchecked;
            }
        }

        private void toolStripButton_snap_Click(object sender, EventArgs e)
        {
            panelChange(panel_snap);
        }

        private void toolStripButton_openFile_Click(object sender, EventArgs e)
        {
            // The open-file control is reparented and docked again before the page is shown, so it
            // fills panel_null.
            openSet.Parent = this.panel_null;
            openSet.Dock = System.Windows.Forms.DockStyle.Fill;
            panelChange(panel_null);
        }

        /// <summary>
        /// toolStripButton1 is the toolbar entry that brings up the data-export panel.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            panelChange(panel_dataExport);
        }

        private void toolStripButton_system_Click(object sender, EventArgs e)
        {
            panelChange(panel_system);
        }

        #region saveat Buttion
        /// <summary>
        /// The scale combo is enabled on both check and uncheck. Temperature data is only
        /// re-enabled when JPG becomes checked.
        /// </summary>
        private void radioButton_saveAsJPG_CheckedChanged(object sender, EventArgs e)
        {
            // The JPG path box and browse button are usable only while JPG is checked. When JPG is
            // unchecked they are disabled but keep their text, and saveAsApply still stores that
            // text as saveAsJpgFolder.
            textBox_saveAsPathJPG.Enabled = radioButton_saveAsJPG.Checked;
            button_saveAsPathJPG.Enabled = radioButton_saveAsJPG.Checked;
            this.comboBox_saveAsScale.Enabled = true;
            if (this.radioButton_saveAsJPG.Checked == true)
            {
                // Only the combo's Enabled state is set here. Its index is left alone, so after
                // leaving SAT for JPG the index 1 forced by SAT stays until the user changes it.
                this.comboBox_saveAsTempData.Enabled = true;
            }
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck. This body therefore also runs when SAT
        /// is being left: the scale is reset to index 0 and disabled. The newly checked JPG or BMP
        /// handler then enables the scale again.
        /// </summary>
        private void radioButton_saveAsSAT_CheckedChanged(object sender, EventArgs e)
        {
            textBox_saveAsPathSTA.Enabled = radioButton_saveAsSAT.Checked;
            button_saveAsPathSAT.Enabled = radioButton_saveAsSAT.Checked;
            this.comboBox_saveAsScale.SelectedIndex = 0;
            this.comboBox_saveAsScale.Enabled = false;
            // SAT files are saved with temperature data on (index 1), graphics off (index 0) and
            // scale off (index 0). These forced values hold only while SAT stays selected.
            if (this.radioButton_saveAsSAT.Checked == true)
            {
                this.comboBox_saveAsTempData.SelectedIndex = 1;
                this.comboBox_saveAsGrapFlag.SelectedIndex = 0;
                this.comboBox_saveAsScale.SelectedIndex = 0;
            }
        }

        private void radioButton_saveAsBMP_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the JPG handler, this one leaves the temperature-data combo untouched. Moving
            // from SAT to BMP therefore keeps the index 1 the SAT handler forced.
            textBox_saveAsPathBMP.Enabled = radioButton_saveAsBMP.Checked;
            button_saveAsPathBMP.Enabled = radioButton_saveAsBMP.Checked;
            this.comboBox_saveAsScale.Enabled = true;
        }

        /// <summary>
        /// The path buttons only fill their own text box. Which folder is used is decided when the
        /// settings are applied.
        /// </summary>
        private void button_saveAsPathJPG_Click(object sender, EventArgs e)
        {
            selectPath(this.textBox_saveAsPathJPG);
        }

        private void button_saveAsPathSAT_Click(object sender, EventArgs e)
        {
            selectPath(this.textBox_saveAsPathSTA);
        }

        private void button_saveAsPathBMP_Click(object sender, EventArgs e)
        {
            selectPath(this.textBox_saveAsPathBMP);
        }

        /// <summary>
        /// Returns 0 on success and 1 after showing the exception text. The values already written
        /// to fm.dfm before the failure stay written.
        /// </summary>
        private int saveAsApply()
        {
            try
            {
                // The object index is stored first and without conversion. A combo with nothing
                // selected gives -1, which is stored as it is.
                fm.dfm.saveAsCount = this.comboBox_saveAsObj.SelectedIndex;
                // The format is tested as JPG, then BMP. When neither is checked the type is SAT,
                // whether or not the SAT button itself is checked. Example: JPG checked with
                // folder text "out" gives saveAsType ".JPG" and saveAsFolder "out", while the SAT
                // and BMP texts still go to their own fields below.
                if (this.radioButton_saveAsJPG.Checked == true)
                {

                    fm.dfm.saveAsType = ".JPG";
                    fm.dfm.saveAsFolder = this.textBox_saveAsPathJPG.Text;
                }
                else if (this.radioButton_saveAsBMP.Checked == true)
                {
                    fm.dfm.saveAsType = ".BMP";
                    fm.dfm.saveAsFolder = this.textBox_saveAsPathBMP.Text;
                }
                else
                {
                    fm.dfm.saveAsType = ".SAT";
                    fm.dfm.saveAsFolder = this.textBox_saveAsPathSTA.Text;
                }
                // All three folders are kept whichever format is selected, so a path is not lost
                // when the user switches format. saveAsFolder above holds only the folder of the
                // active format.
                fm.dfm.saveAsSatFolder = this.textBox_saveAsPathSTA.Text;
                fm.dfm.saveAsJpgFolder = this.textBox_saveAsPathJPG.Text;
                fm.dfm.saveAsBmpFolder = this.textBox_saveAsPathBMP.Text;
                // Combo indexes become flags through Convert.ToBoolean(int). Index 0 gives false
                // and any other index gives true. So index 1 gives true, and -1 (nothing selected)
                // also gives true.
                fm.dfm.saveAsTempData = Convert.ToBoolean(this.comboBox_saveAsTempData.SelectedIndex);
                fm.dfm.saveAsGrapFlag = Convert.ToBoolean(this.comboBox_saveAsGrapFlag.SelectedIndex);
                fm.dfm.saveAsScaleSave = Convert.ToBoolean(this.comboBox_saveAsScale.SelectedIndex);
                fm.dfm.saveAsShowForm = this.checkBox_saveAsShow.Checked;

                // Defaults are written to the configuration only when "set as default" is ticked.
                // Otherwise the choices last only in fm.dfm for this session.
                if (this.checkBox_saveAsSetDef.Checked == true)
                {
                    // A new table holds every value as a string. Ints go through
                    // ToString(fm.cultureInfo), bools become "True" or "False", and the three
                    // folder texts are stored as typed. Hashtable.Add throws on a repeated key, so
                    // each key may appear only once.
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    ht.Add("saveAsCount", fm.dfm.saveAsCount.ToString(fm.cultureInfo));
                    ht.Add("saveAsType", fm.dfm.saveAsType.ToString(fm.cultureInfo));
                    ht.Add("saveAsTempData", fm.dfm.saveAsTempData.ToString(fm.cultureInfo));
                    ht.Add("saveAsScaleSave", fm.dfm.saveAsScaleSave.ToString(fm.cultureInfo));
                    ht.Add("saveAsGrapFlag", fm.dfm.saveAsGrapFlag.ToString());
                    ht.Add("saveAsShowForm", fm.dfm.saveAsShowForm.ToString(fm.cultureInfo));
                    ht.Add("saveAsJPGFolder", this.textBox_saveAsPathJPG.Text.ToString(fm.cultureInfo));
                    ht.Add("saveAsBMPFolder", this.textBox_saveAsPathBMP.Text.ToString(fm.cultureInfo));
                    ht.Add("saveAsSATFolder", this.textBox_saveAsPathSTA.Text.ToString(fm.cultureInfo));
                    // This key must match the one read in initSaveAs, or stored defaults will
                    // never be loaded back.
                    config.configModify("MileRex/Comm/saveAs", ht, false);
                    ht = null;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                // An exception thrown before configModify means nothing was written to the
                // configuration this time, although the fm.dfm fields set before it keep their new
                // values.
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Stored configuration values take precedence. fm.dfm is used only when no saveAs section
        /// exists.
        /// </summary>
        private int initSaveAs()
        {
            // There is no try block in this method. A conversion or range error in the stored
            // branch therefore reaches the caller and leaves the controls after the failing line
            // unchanged.
            System.Collections.Hashtable ht = config.configValueGet("MileRex/Comm/saveAs", null);
            if (ht != null)
            {
                // Convert.ToInt32 parses the stored string into the object index, and a missing
                // key gives 0. An index beyond the combo's items throws
                // ArgumentOutOfRangeException.
                comboBox_saveAsObj.SelectedIndex = Convert.ToInt32(ht["saveAsCount"]);
                // Flags are stored as "True" or "False" and mapped back to combo indexes 1 or 0. A
                // missing key gives null, which Convert.ToBoolean turns into false and so index 0.
                comboBox_saveAsTempData.SelectedIndex = Convert.ToInt32(Convert.ToBoolean(ht["saveAsTempData"]));
                comboBox_saveAsGrapFlag.SelectedIndex = Convert.ToInt32(Convert.ToBoolean(ht["saveAsGrapFlag"]));
                checkBox_saveAsShow.Checked = Convert.ToBoolean(ht["saveAsShowForm"]);
                comboBox_saveAsScale.SelectedIndex = Convert.ToInt32(Convert.ToBoolean(ht["saveAsScaleSave"]));
                // When no type is stored, the radio buttons keep their current state. Any stored
                // type other than .JPG or .BMP selects SAT.
                if (ht["saveAsType"] != null)
                {
                    // The combos are loaded before the format, and setting Checked to a new value
                    // fires the handlers. If SAT becomes checked here, its handler forces
                    // temperature data to 1 and graphics and scale to 0. If SAT was checked and a
                    // stored .JPG or .BMP replaces it, SAT's uncheck path resets the scale to 0
                    // over the value just loaded.
                    switch (ht["saveAsType"].ToString().ToUpper())
                    {
                        case ".JPG":
                            radioButton_saveAsJPG.Checked = true;
                            break;
                        case ".BMP":
                            radioButton_saveAsBMP.Checked = true;
                            break;
                        default:
                            radioButton_saveAsSAT.Checked = true;
                            break;
                    }
                }
                // The folder keys are read without a null check. A missing key makes ToString on
                // null throw, which, with no catch here, goes to the caller and leaves these boxes
                // as they were.
                textBox_saveAsPathJPG.Text = ht["saveAsJPGFolder"].ToString();
                textBox_saveAsPathBMP.Text = ht["saveAsBMPFolder"].ToString();
                textBox_saveAsPathSTA.Text = ht["saveAsSATFolder"].ToString();
                ht = null;

            }
            else
            {
                // The fallback shows whatever fm.dfm holds now. That includes values from an
                // earlier apply made without set-as-default, and a saveAsCount last written by
                // snapApply. Bools become index 1 for true and 0 for false.
                this.comboBox_saveAsObj.SelectedIndex = fm.dfm.saveAsCount;
                this.comboBox_saveAsTempData.SelectedIndex = Convert.ToInt32(fm.dfm.saveAsTempData);
                this.comboBox_saveAsGrapFlag.SelectedIndex = Convert.ToInt32(fm.dfm.saveAsGrapFlag);
                this.comboBox_saveAsScale.SelectedIndex = Convert.ToInt32(fm.dfm.saveAsScaleSave);
                this.checkBox_saveAsShow.Checked = fm.dfm.saveAsShowForm;
                // Upper-casing lets ".jpg" and ".JPG" both match. Any other value falls back to
                // SAT.
                switch (fm.dfm.saveAsType.ToUpper())
                {
                    case ".JPG":
                        radioButton_saveAsJPG.Checked = true;
                        break;
                    case ".BMP":
                        radioButton_saveAsBMP.Checked = true;
                        break;
                    default:
                        radioButton_saveAsSAT.Checked = true;
                        break;
                }
                this.textBox_saveAsPathJPG.Text = fm.dfm.saveAsJpgFolder;
                this.textBox_saveAsPathBMP.Text = fm.dfm.saveAsBmpFolder;
                this.textBox_saveAsPathSTA.Text = fm.dfm.saveAsSatFolder;
            }
            // The method always returns 0. Failures here surface as exceptions to the caller, not
            // as a return code.
            return 0;
        }
        #endregion

        #region snap Button
        
        private void radioButton_snapJPG_CheckedChanged(object sender, EventArgs e)
        {
            // The JPG and BMP snapshot handlers only toggle their own path box and button. Unlike
            // the save-as handlers, they never change a combo.
            textBox_snapJPG.Enabled = radioButton_snapJPG.Checked;
            button_snapJPG.Enabled = radioButton_snapJPG.Checked;
        }

        /// <summary>
        /// For a SAT snapshot the graphics flag is forced off and locked. Leaving SAT unlocks it,
        /// but the forced 0 stays until the user changes it.
        /// </summary>
        private void radioButton_snapSAT_CheckedChanged(object sender, EventArgs e)
        {
            textBox_snapSAT.Enabled = radioButton_snapSAT.Checked;
            button_snapSAT.Enabled = radioButton_snapSAT.Checked;
            if (this.radioButton_snapSAT.Checked == true)
            {
                // snapApply turns index 0 into false, so a SAT snapshot stores snapGrapFlag false
                // for as long as this lock holds.
                this.comboBox_snap_saveGrapFlag.SelectedIndex = 0;
                this.comboBox_snap_saveGrapFlag.Enabled = false;
            }
            else
            {
                this.comboBox_snap_saveGrapFlag.Enabled = true;
            }
        }

        private void radioButton_snapBMP_CheckedChanged(object sender, EventArgs e)
        {
            textBox_snapBMP.Enabled = radioButton_snapBMP.Checked;
            button_snapBMP.Enabled = radioButton_snapBMP.Checked;
        }



        private void button_snapJPG_Click(object sender, EventArgs e)
        {
            selectPath(this.textBox_snapJPG);
        }

        private void button_snapSAT_Click(object sender, EventArgs e)
        {
            selectPath(this.textBox_snapSAT);
        }

        private void button_snapBMP_Click(object sender, EventArgs e)
        {
            selectPath(this.textBox_snapBMP);
        }

        /// <summary>
        /// Returns 0 on success and 1 after showing the error. Fields set before the failure remain
        /// in fm.dfm.
        /// </summary>
        private int snapApply()
        {
            try
            {
                // The format is tested as SAT, then BMP, and defaults to JPG. This is the reverse
                // of saveAsApply, which defaults to SAT, so with no snapshot button checked the
                // type here is ".JPG".
                if (radioButton_snapSAT.Checked == true)
                {
                    fm.dfm.snapSaveType = ".SAT";

                }
                else if (radioButton_snapBMP.Checked == true)
                {
                    fm.dfm.snapSaveType = ".BMP";
                }
                else
                {
                    fm.dfm.snapSaveType = ".JPG";
                }
                // The decimal value is converted with rounding to the nearest integer, with ties
                // going to the even number. For example 2.5 gives 2 and 3.5 gives 4.
                fm.dfm.snapCount = Convert.ToInt32(numericUpDown_snapCount.Value);
                // The same index-to-flag rule as in saveAsApply applies: 0 gives false, and any
                // other index, including -1, gives true. Example: the scale combo at index 1 gives
                // snapScaleSave true and the stored string "True".
                fm.dfm.snapTempData = Convert.ToBoolean(this.comboBox_snap_saveTempDataFlag.SelectedIndex);
                fm.dfm.snapScaleSave = Convert.ToBoolean(this.comboBox_snapScale.SelectedIndex);
                fm.dfm.snapShowForm = this.checkBox_showSnapDig.Checked;
                // These snapshot controls write into the snapshot-specific fields of fm.dfm; the
                // snapshot routine reads the object choice from saveAsCount.
                fm.dfm.snapObj = this.comboBox_snap_Object.SelectedIndex;
                fm.dfm.saveAsCount = this.comboBox_snap_Object.SelectedIndex;
                fm.dfm.snapGrapFlag = Convert.ToBoolean(this.comboBox_snap_saveGrapFlag.SelectedIndex);
                // All three snapshot folders are kept whichever type is chosen, and the switch
                // below copies one of them into snapFolder.
                fm.dfm.snapSatFolder = this.textBox_snapSAT.Text;
                fm.dfm.snapJpgFolder = this.textBox_snapJPG.Text;
                fm.dfm.snapBmpFolder = this.textBox_snapBMP.Text;
                // snapSaveType was set just above to one of the three types. The active folder
                // therefore always follows the checked radio button.
                switch (fm.dfm.snapSaveType.ToUpper())
                {
                    case ".JPG":
                        fm.dfm.snapFolder = this.textBox_snapJPG.Text;
                        break;
                    case ".SAT":
                        fm.dfm.snapFolder = this.textBox_snapSAT.Text;
                        break;
                    case ".BMP":
                        fm.dfm.snapFolder = this.textBox_snapBMP.Text;
                        break;
                    default:
                        fm.dfm.snapFolder = this.textBox_snapJPG.Text;
                        break;
                }
                // The stored keys must match the names that initSnap reads, such as "snapGrapData"
                // and "snapShowDig".
                if (this.checkBox_snapSetDef.Checked == true)
                {
                    System.Collections.Hashtable ht = new System.Collections.Hashtable();
                    // The values are read from the controls again rather than from fm.dfm. For the
                    // flags this gives the same strings, because both use Convert.ToBoolean on the
                    // same index.
                    ht.Add("snapGrapData", Convert.ToBoolean(this.comboBox_snap_saveGrapFlag.SelectedIndex).ToString(fm.cultureInfo));
                    // The count is stored as the decimal's string, for example "5", not as the
                    // rounded int in snapCount. initSnap parses it back with Convert.ToInt32.
                    ht.Add("snapCount", this.numericUpDown_snapCount.Value.ToString());
                    ht.Add("snapTempData", Convert.ToBoolean(this.comboBox_snap_saveTempDataFlag.SelectedIndex).ToString(fm.cultureInfo));
                    ht.Add("snapScaleSave", Convert.ToBoolean(this.comboBox_snapScale.SelectedIndex).ToString(fm.cultureInfo));
                    ht.Add("snapShowDig", this.checkBox_showSnapDig.Checked.ToString(fm.cultureInfo));
                    // Inside the snap section the object index is kept under "saveAsCount", the
                    // key initSnap reads for comboBox_snap_Object.
                    ht.Add("saveAsCount", this.comboBox_snap_Object.SelectedIndex.ToString(fm.cultureInfo));
                    ht.Add("snapSaveType", fm.dfm.snapSaveType.ToString(fm.cultureInfo));
                    ht.Add("snapJPGPath", this.textBox_snapJPG.Text);
                    ht.Add("snapBMPPath", this.textBox_snapBMP.Text);
                    ht.Add("snapSATPath", this.textBox_snapSAT.Text);
                    // The section is written only after all ten values are in the table. An
                    // exception while building it leaves the stored snap section unchanged.
                    config.configModify("MileRex/Comm/snap", ht, false);
                    ht = null;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns 0, or -1 after showing the error. Controls set before the failing line keep
        /// their new values, and the rest keep their old ones.
        /// </summary>
        private int initSnap()
        {
            // The table is read outside the try, so an exception from configValueGet is not caught
            // here and goes to the caller.
            System.Collections.Hashtable ht = config.configValueGet("MileRex/Comm/snap", null);
            try
            {
                if (ht != null)
                {
                    // Setting Value outside the Minimum to Maximum range of the NumericUpDown
                    // throws. The catch below reports it and skips the remaining fields.
                    numericUpDown_snapCount.Value = Convert.ToInt32(ht["snapCount"]);
                    checkBox_showSnapDig.Checked = Convert.ToBoolean(ht["snapShowDig"]);
                    // A stored index outside the combo's item range throws, and the catch below
                    // reports it.
                    comboBox_snap_Object.SelectedIndex = Convert.ToInt32(ht["saveAsCount"]);
                    comboBox_snap_saveTempDataFlag.SelectedIndex = Convert.ToInt32(Convert.ToBoolean(ht["snapTempData"]));
                    // The graphics flag loaded here can be overridden by the format switch below.
                    // When SAT becomes checked, its handler sets the index back to 0 and disables
                    // the combo.
                    comboBox_snap_saveGrapFlag.SelectedIndex = Convert.ToInt32(Convert.ToBoolean(ht["snapGrapData"]));
                    comboBox_snapScale.SelectedIndex = Convert.ToInt32(Convert.ToBoolean(ht["snapScaleSave"]));
                    // When no type is stored, ToString on null throws and ends the load through
                    // the catch. Any unknown type selects SAT.
                    switch (ht["snapSaveType"].ToString().ToUpper())
                    {
                        case ".JPG":
                            radioButton_snapJPG.Checked = true;
                            break;
                        case ".SAT":
                            radioButton_snapSAT.Checked = true;
                            break;
                        case ".BMP":
                            radioButton_snapBMP.Checked = true;
                            break;
                        default:
                            radioButton_snapSAT.Checked = true;
                            break;
                    }
                    // Only the JPG path is checked for null. A missing BMP or SAT key throws and
                    // ends the load.
                    if (ht["snapJPGPath"] != null)
                        textBox_snapJPG.Text = ht["snapJPGPath"].ToString();
                    textBox_snapBMP.Text = ht["snapBMPPath"].ToString();
                    textBox_snapSAT.Text = ht["snapSATPath"].ToString();
                }
                else
                {
                    // A count outside the NumericUpDown's range throws here as well, and the same
                    // catch reports it and returns -1.
                    numericUpDown_snapCount.Value = fm.dfm.snapCount;
                    checkBox_showSnapDig.Checked = fm.dfm.snapShowForm;
                    // The fallback reads snapObj, which snapApply writes from this combo's value.
                    comboBox_snap_Object.SelectedIndex = fm.dfm.snapObj;
                    comboBox_snap_saveTempDataFlag.SelectedIndex = Convert.ToInt32(fm.dfm.snapTempData);
                    comboBox_snap_saveGrapFlag.SelectedIndex = Convert.ToInt32(fm.dfm.snapGrapFlag);
                    comboBox_snapScale.SelectedIndex = Convert.ToInt32(fm.dfm.snapScaleSave);
                    // Unlike the stored branch, this comparison is case-sensitive. A lower-case
                    // type falls to the default, which is SAT.
                    switch (fm.dfm.snapSaveType)
                    {

                        case ".SAT":
                            radioButton_snapSAT.Checked = true;
                            break;
                        case ".JPG":
                            radioButton_snapJPG.Checked = true;
                            break;
                        case ".BMP":
                            radioButton_snapBMP.Checked = true;
                            break;
                        default:
                            radioButton_snapSAT.Checked = true;
                            break;
                    }
                    textBox_snapJPG.Text = fm.dfm.snapJpgFolder;
                    textBox_snapBMP.Text = fm.dfm.snapBmpFolder;
                    textBox_snapSAT.Text = fm.dfm.snapSatFolder;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
                // Failure is -1 here, while snapApply and saveAsApply return 1. In all three
                // methods only 0 means success.
                return -1;
            }
            finally
            {
                // The table reference is released whether loading succeeded or failed.
                ht = null;
            }
            return 0;
        }

        #endregion

        #region Record Button
        /// <summary>
        /// RadioButtons clear each other only among siblings in the same container. SAT is
        /// therefore cleared explicitly so the two real-time formats stay exclusive. The AVI
        /// settings panel is usable only while AVI is checked.
        /// </summary>
        private void radioButton_record_realTimeAVI_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_record_realTimeAVI.Checked == true)
            {
                this.radioButton_record_realTimeSAT.Checked = false;
                this.panel_record_realTimeAVI.Enabled = true;
            }
            else
            {
                // Unchecking AVI only disables its panel. Nothing here checks SAT in its place, so
                // both real-time options can end up unchecked.
                this.panel_record_realTimeAVI.Enabled = false;

            }

        }
        #endregion

    }
}
