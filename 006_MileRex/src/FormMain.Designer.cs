using System;
using System.Text;
using System.Media;
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;
using System.Collections.Generic;
using CSOpenGL;
using ChannelSub;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

namespace MileRex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolStripContainer_shortCut = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip_shortCut_operater = new System.Windows.Forms.ToolStrip();
            this.tSBtn_S_operater_report = new System.Windows.Forms.ToolStripButton();
            this.tSSep_operater_1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_S_operater_D_trend = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_S_operater_D_distributing = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_S_operater_fusion = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_S_operater_merge = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_S_operater_snap = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_S_operater_fileOperation = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_S_operater_analysis = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_S_operater_USB = new System.Windows.Forms.ToolStripButton();
            this.tSSep_operater_2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_S_operater_NET = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_S_operater_mediaPlayer = new System.Windows.Forms.ToolStripButton();
            this.tSSep_operater_3 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_S_operater_closeAllForms = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_shortCut_analysisOp = new System.Windows.Forms.ToolStrip();
            this.tSpBtn_S_analysisOp_MaxTempPoint = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_analysisOp_minTempPoint = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_analysisOp_cursorPoint = new System.Windows.Forms.ToolStripButton();
            this.tSSep_analysisOp_1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpBtn_S_analysisOp_ISO = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_analysisOp_pallete = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_analysisOp_parmeter = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_analysisOp_adjust = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_analysisOp_playSound = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_shortCut_toolChart = new System.Windows.Forms.ToolStrip();
            this.tSpBtn_S_toolChart_point = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_toolChart_line = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_toolChart_vernier = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_toolChart_circly = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_toolChart_rectangle = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_toolChart_polygon = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_toolChart_curev = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpBtn_S_toolChart_deletchart = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_toolChart_redoChart = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_shortCut_file = new System.Windows.Forms.ToolStrip();
            this.tSpBtn_S_file_openIR = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_S_file_openImage = new System.Windows.Forms.ToolStripButton();
            this.tlSBtn_S_file_exit = new System.Windows.Forms.ToolStripButton();
            this.TSMenuItem_shortCut_file_largeIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMenuItem_shortCut_file_smallIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMenuItem_shortCut_file_title = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMenuItem_shortCut_file_list = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMenuItem_shortCut_file_detail = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDraw = new System.Windows.Forms.Timer(this.components);
            this.panel_shortCut = new System.Windows.Forms.Panel();
            this.panel_shortCut_analysis = new System.Windows.Forms.Panel();
            this.toolStrip_shortCut_zoom = new System.Windows.Forms.ToolStrip();
            this.tSBn_analysis_zoomOut = new System.Windows.Forms.ToolStripButton();
            this.tSBn_analysis_zoomIn = new System.Windows.Forms.ToolStripButton();
            this.tSBn_analysis_zoom = new System.Windows.Forms.ToolStripButton();
            this.tSComboBox_changeSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip_txtEditeTool = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_insertImage = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_txtCut = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_txtCopy = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton_txtPast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_txtUnDo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_txtReDo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_fontTool = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBox_fontType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox_fontSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton_txtBold = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_txtItalic = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_txtUnderLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Strikeout = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_fontLeft = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_fontCenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_fontRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_DecreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_IncreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_bulletStyle = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolStripMenuItem_rightBrackets = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_doubleBrackets = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_period = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_plain = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_noNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_bulletType = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_normal = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_number123 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_lowerAlphabets = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_upperAlphabets = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_lowerRomans = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_upperRomans = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_reportControls = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_addText = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_addTabel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_blank1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_preview = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_print = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mainMenus = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem_file = new System.Windows.Forms.MenuItem();
            this.menuItem_file_filefilter = new System.Windows.Forms.MenuItem();
            this.menuItem_file_openIR = new System.Windows.Forms.MenuItem();
            this.menuItem_file_openImage = new System.Windows.Forms.MenuItem();
            this.menuItem_file_blank1 = new System.Windows.Forms.MenuItem();
            this.menuItem_file_saveReport = new System.Windows.Forms.MenuItem();
            this.menuItem_file_batchConvertFiles = new System.Windows.Forms.MenuItem();
            this.menuItem_file_batchReport = new System.Windows.Forms.MenuItem();
            this.menuItem_file_blank2 = new System.Windows.Forms.MenuItem();
            this.menuItem_file_openIRW = new System.Windows.Forms.MenuItem();
            this.menuItem_file_saveIRW = new System.Windows.Forms.MenuItem();
            this.menuItem_file_openIRT = new System.Windows.Forms.MenuItem();
            this.menuItem_file_saveIRT = new System.Windows.Forms.MenuItem();
            this.menuItem_file_saveIR = new System.Windows.Forms.MenuItem();
            this.menuItem_CCDSaveAs = new System.Windows.Forms.MenuItem();
            this.menuItem_file_blank3 = new System.Windows.Forms.MenuItem();
            this.menuItem_file_PrintPreview = new System.Windows.Forms.MenuItem();
            this.menuItem_file_print = new System.Windows.Forms.MenuItem();
            this.menuItem_file_blank4 = new System.Windows.Forms.MenuItem();
            this.menuItem_file_exit = new System.Windows.Forms.MenuItem();
            this.menuItem_operate = new System.Windows.Forms.MenuItem();
            this.menuItem_op_undo = new System.Windows.Forms.MenuItem();
            this.menuItem_op_redo = new System.Windows.Forms.MenuItem();
            this.menuItem_op_redoChart = new System.Windows.Forms.MenuItem();
            this.menuItem_op_blank1 = new System.Windows.Forms.MenuItem();
            this.menuItem_op_zoomIn = new System.Windows.Forms.MenuItem();
            this.menuItem_op_zoomOut = new System.Windows.Forms.MenuItem();
            this.menuItem_op_zoom = new System.Windows.Forms.MenuItem();
            this.menuItem_op_blank3 = new System.Windows.Forms.MenuItem();
            this.menuItem_op_dataOutPut = new System.Windows.Forms.MenuItem();
            this.menuItem_op_snap = new System.Windows.Forms.MenuItem();
            this.menuItem_op_fileOperater = new System.Windows.Forms.MenuItem();
            this.menuItem_op_blank4 = new System.Windows.Forms.MenuItem();
            this.menuItem_op_broadcast = new System.Windows.Forms.MenuItem();
            this.menuItem_op_fusion = new System.Windows.Forms.MenuItem();
            this.menuItem_op_IRcut = new System.Windows.Forms.MenuItem();
            this.menuItem_op_merge = new System.Windows.Forms.MenuItem();
            this.menuItem_op_D_trend = new System.Windows.Forms.MenuItem();
            this.menuItem_op_D_distibuting = new System.Windows.Forms.MenuItem();
            this.menuItem_op_blank6 = new System.Windows.Forms.MenuItem();
            this.menuItem_op_closeCurForm = new System.Windows.Forms.MenuItem();
            this.menuItem_op_closeAllForms = new System.Windows.Forms.MenuItem();
            this.menuItem_tool = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_point = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_maxTempPoint = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_minTempPoint = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_cursoPoint = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_Line = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_vernier = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_curve = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_cycle = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_rectenge = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_polygon = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_iso = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_blank1 = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_clearChart = new System.Windows.Forms.MenuItem();
            this.menuItem_tool_clearAllCharts = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor = new System.Windows.Forms.MenuItem();
            this.menuItem_moniotr_NET = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_USB = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_blank1 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_tempRange = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_G90 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_HM300 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_S280 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_S380 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_HY6850 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_MC602D = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_JX640 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_S180 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_CK350 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_CK351_N = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_E8 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_Hm300_E8 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_G95 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_CK350M_E8 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_machine_G96 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_blank2 = new System.Windows.Forms.MenuItem();
            this.menuItem_monitor_mediaPlayer = new System.Windows.Forms.MenuItem();
            this.menuItem_measure_range = new System.Windows.Forms.MenuItem();
            this.menuItem_range1 = new System.Windows.Forms.MenuItem();
            this.menuItem_range2 = new System.Windows.Forms.MenuItem();
            this.menuItem_range3 = new System.Windows.Forms.MenuItem();
            this.menuItem_option = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_CHN = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_TW = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_ENG = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_JPN = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_DEU = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_FRA = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_TUR = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_RUS = new System.Windows.Forms.MenuItem();
            this.menuItem_option_language_IT = new System.Windows.Forms.MenuItem();
            this.menuItem_option_tempFormat = new System.Windows.Forms.MenuItem();
            this.menuItem_option_tempFormat_C = new System.Windows.Forms.MenuItem();
            this.menuItem_option_tempFormat_F = new System.Windows.Forms.MenuItem();
            this.menuItem_option_blank1 = new System.Windows.Forms.MenuItem();
            this.menuItem_option_pramater = new System.Windows.Forms.MenuItem();
            this.menuItem_option_pallete = new System.Windows.Forms.MenuItem();
            this.menuItem_option_adjust = new System.Windows.Forms.MenuItem();
            this.menuItem_option_historOp = new System.Windows.Forms.MenuItem();
            this.menuItem_option_blank2 = new System.Windows.Forms.MenuItem();
            this.menuItem_option_systemOp = new System.Windows.Forms.MenuItem();
            this.menuItem_option_Radiance = new System.Windows.Forms.MenuItem();
            this.menuItem_S_help = new System.Windows.Forms.MenuItem();
            this.menuItem_S_help_help = new System.Windows.Forms.MenuItem();
            this.menuItem_S_help_about = new System.Windows.Forms.MenuItem();
            this.menuItem_recoding = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.panel_fanalysis_listViewDataShow = new System.Windows.Forms.Panel();
            this.tabControl_dataShow = new System.Windows.Forms.TabControl();
            this.tabPage_listView_IR = new System.Windows.Forms.TabPage();
            this.tabPage_listView_point = new System.Windows.Forms.TabPage();
            this.tabPage_listView_Line = new System.Windows.Forms.TabPage();
            this.tabPage_listView_Area = new System.Windows.Forms.TabPage();
            this.panel_dataShow_select = new System.Windows.Forms.Panel();
            this.radioBtn_curIR = new System.Windows.Forms.RadioButton();
            this.radioBtn_AllIR = new System.Windows.Forms.RadioButton();
            this.panel_recordState = new System.Windows.Forms.Panel();
            this.panel_analysisDataShow = new System.Windows.Forms.Panel();
            this.panel_fileData = new System.Windows.Forms.Panel();
            this.label_showDataFlag = new System.Windows.Forms.Label();
            this.label_explain = new System.Windows.Forms.Label();
            this.splitter_analysis = new System.Windows.Forms.Splitter();
            this.imageList_analysis = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_work_record_state = new System.Windows.Forms.GroupBox();
            this.tableLPanel_work_record_sate = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_work_record_tempData = new System.Windows.Forms.GroupBox();
            this.tableLPanel_work_record_temp = new System.Windows.Forms.TableLayoutPanel();
            this.statusBar_clew = new System.Windows.Forms.StatusBar();
            this.statusBarPanel_speed = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel_cursorTemp = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel_currentFram = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel_filePath = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel_reportPageIndex = new System.Windows.Forms.StatusBarPanel();
            this.panel_showAnalysisData = new System.Windows.Forms.Panel();
            this.label_dataShow = new System.Windows.Forms.Label();
            this.panel_recordDataShow = new System.Windows.Forms.Panel();
            this.groupBox_recordDataShow = new System.Windows.Forms.GroupBox();
            this.textBox_temp_adjust = new System.Windows.Forms.TextBox();
            this.label_temp_adjust = new System.Windows.Forms.Label();
            this.textBox_descrition = new System.Windows.Forms.TextBox();
            this.textBox_distance = new System.Windows.Forms.TextBox();
            this.label_descritpion = new System.Windows.Forms.Label();
            this.textBox_humidity = new System.Windows.Forms.TextBox();
            this.textBox_evn_temp = new System.Windows.Forms.TextBox();
            this.textBox_emissivity = new System.Windows.Forms.TextBox();
            this.label_distance = new System.Windows.Forms.Label();
            this.label_humidity = new System.Windows.Forms.Label();
            this.label_emissivity = new System.Windows.Forms.Label();
            this.label_evn_temp = new System.Windows.Forms.Label();
            this.panel_stakeout = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_cursorTemp = new System.Windows.Forms.TextBox();
            this.textBox_averTemp = new System.Windows.Forms.TextBox();
            this.textBox_minTemp = new System.Windows.Forms.TextBox();
            this.textBox_maxTemp = new System.Windows.Forms.TextBox();
            this.label_cursorTemp = new System.Windows.Forms.Label();
            this.label_averTemp = new System.Windows.Forms.Label();
            this.label_maxTemp = new System.Windows.Forms.Label();
            this.label_minTemp = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_complete = new System.Windows.Forms.TextBox();
            this.textBox_endTime = new System.Windows.Forms.TextBox();
            this.textBox_startTime = new System.Windows.Forms.TextBox();
            this.textBox_record_state = new System.Windows.Forms.TextBox();
            this.label_complete = new System.Windows.Forms.Label();
            this.label_endTime = new System.Windows.Forms.Label();
            this.label_record_state = new System.Windows.Forms.Label();
            this.label_startTime = new System.Windows.Forms.Label();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.toolStripContainer_shortCut.ContentPanel.SuspendLayout();
            this.toolStripContainer_shortCut.SuspendLayout();
            this.toolStrip_shortCut_operater.SuspendLayout();
            this.toolStrip_shortCut_analysisOp.SuspendLayout();
            this.toolStrip_shortCut_toolChart.SuspendLayout();
            this.toolStrip_shortCut_file.SuspendLayout();
            this.panel_shortCut.SuspendLayout();
            this.panel_shortCut_analysis.SuspendLayout();
            this.toolStrip_shortCut_zoom.SuspendLayout();
            this.toolStrip_txtEditeTool.SuspendLayout();
            this.toolStrip_fontTool.SuspendLayout();
            this.toolStrip_reportControls.SuspendLayout();
            this.panel_fanalysis_listViewDataShow.SuspendLayout();
            this.tabControl_dataShow.SuspendLayout();
            this.panel_dataShow_select.SuspendLayout();
            this.panel_analysisDataShow.SuspendLayout();
            this.panel_fileData.SuspendLayout();
            this.groupBox_work_record_state.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_cursorTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_currentFram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_filePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_reportPageIndex)).BeginInit();
            this.panel_showAnalysisData.SuspendLayout();
            this.panel_recordDataShow.SuspendLayout();
            this.groupBox_recordDataShow.SuspendLayout();
            this.panel_stakeout.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer_shortCut
            // 
            resources.ApplyResources(this.toolStripContainer_shortCut, "toolStripContainer_shortCut");
            // 
            // toolStripContainer_shortCut.BottomToolStripPanel
            // 
            resources.ApplyResources(this.toolStripContainer_shortCut.BottomToolStripPanel, "toolStripContainer_shortCut.BottomToolStripPanel");
            this.toolStripContainer_shortCut.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer_shortCut.ContentPanel
            // 
            resources.ApplyResources(this.toolStripContainer_shortCut.ContentPanel, "toolStripContainer_shortCut.ContentPanel");
            this.toolStripContainer_shortCut.ContentPanel.Controls.Add(this.toolStrip_shortCut_operater);
            this.toolStripContainer_shortCut.ContentPanel.Controls.Add(this.toolStrip_shortCut_analysisOp);
            this.toolStripContainer_shortCut.ContentPanel.Controls.Add(this.toolStrip_shortCut_toolChart);
            this.toolStripContainer_shortCut.ContentPanel.Controls.Add(this.toolStrip_shortCut_file);
            // 
            // toolStripContainer_shortCut.LeftToolStripPanel
            // 
            resources.ApplyResources(this.toolStripContainer_shortCut.LeftToolStripPanel, "toolStripContainer_shortCut.LeftToolStripPanel");
            this.toolStripContainer_shortCut.LeftToolStripPanelVisible = false;
            this.toolStripContainer_shortCut.Name = "toolStripContainer_shortCut";
            resources.ApplyResources(this.toolStripContainer_shortCut.RightToolStripPanel, "toolStripContainer_shortCut.RightToolStripPanel");
            this.toolStripContainer_shortCut.RightToolStripPanelVisible = false;
            this.toolStripContainer_shortCut.TopToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStripContainer_shortCut.TopToolStripPanel, "toolStripContainer_shortCut.TopToolStripPanel");
            this.toolStripContainer_shortCut.TopToolStripPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripContainer_shortCut.TopToolStripPanel.Resize += new System.EventHandler(this.toolStripContainer1_TopToolStripPanel_Resize);
            // 
            // toolStrip_shortCut_operater
            // 
            resources.ApplyResources(this.toolStrip_shortCut_operater, "toolStrip_shortCut_operater");
            this.toolStrip_shortCut_operater.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_shortCut_operater.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBtn_S_operater_report,
            this.tSSep_operater_1,
            this.tSBtn_S_operater_D_trend,
            this.tSBtn_S_operater_D_distributing,
            this.tSBtn_S_operater_fusion,
            this.tSBtn_S_operater_merge,
            this.tSBtn_S_operater_snap,
            this.tSBtn_S_operater_fileOperation,
            this.tSBtn_S_operater_analysis,
            this.tSBtn_S_operater_USB,
            this.tSSep_operater_2,
            this.tSBtn_S_operater_NET,
            this.tSBtn_S_operater_mediaPlayer,
            this.tSSep_operater_3,
            this.tSBtn_S_operater_closeAllForms});
            this.toolStrip_shortCut_operater.Name = "toolStrip_shortCut_operater";
            // 
            // tSBtn_S_operater_report
            // 
            resources.ApplyResources(this.tSBtn_S_operater_report, "tSBtn_S_operater_report");
            this.tSBtn_S_operater_report.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_report.Image = global::MileRex.Properties.Resources.report_1;
            this.tSBtn_S_operater_report.Name = "tSBtn_S_operater_report";
            this.tSBtn_S_operater_report.Click += new System.EventHandler(this.tSBtn_S_operater_report_Click);
            // 
            // tSSep_operater_1
            // 
            resources.ApplyResources(this.tSSep_operater_1, "tSSep_operater_1");
            this.tSSep_operater_1.Name = "tSSep_operater_1";
            // 
            // tSBtn_S_operater_D_trend
            // 
            resources.ApplyResources(this.tSBtn_S_operater_D_trend, "tSBtn_S_operater_D_trend");
            this.tSBtn_S_operater_D_trend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_D_trend.Image = global::MileRex.Properties.Resources.trend_1;
            this.tSBtn_S_operater_D_trend.Name = "tSBtn_S_operater_D_trend";
            this.tSBtn_S_operater_D_trend.Click += new System.EventHandler(this.tSBtn_S_operater_D_trend_Click);
            // 
            // tSBtn_S_operater_D_distributing
            // 
            resources.ApplyResources(this.tSBtn_S_operater_D_distributing, "tSBtn_S_operater_D_distributing");
            this.tSBtn_S_operater_D_distributing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_D_distributing.Name = "tSBtn_S_operater_D_distributing";
            this.tSBtn_S_operater_D_distributing.Click += new System.EventHandler(this.tSBtn_S_operater_D_distributing_Click);
            // 
            // tSBtn_S_operater_fusion
            // 
            resources.ApplyResources(this.tSBtn_S_operater_fusion, "tSBtn_S_operater_fusion");
            this.tSBtn_S_operater_fusion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_fusion.Image = global::MileRex.Properties.Resources.shortcut_merge_on_02;
            this.tSBtn_S_operater_fusion.Name = "tSBtn_S_operater_fusion";
            this.tSBtn_S_operater_fusion.Click += new System.EventHandler(this.tSBtn_S_operater_fusion_Click);
            // 
            // tSBtn_S_operater_merge
            // 
            resources.ApplyResources(this.tSBtn_S_operater_merge, "tSBtn_S_operater_merge");
            this.tSBtn_S_operater_merge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_merge.Image = global::MileRex.Properties.Resources.file_merge_1;
            this.tSBtn_S_operater_merge.Name = "tSBtn_S_operater_merge";
            this.tSBtn_S_operater_merge.Click += new System.EventHandler(this.tSBtn_S_operater_merge_Click);
            // 
            // tSBtn_S_operater_snap
            // 
            resources.ApplyResources(this.tSBtn_S_operater_snap, "tSBtn_S_operater_snap");
            this.tSBtn_S_operater_snap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_snap.Image = global::MileRex.Properties.Resources.shortcut_snapshot_01;
            this.tSBtn_S_operater_snap.Name = "tSBtn_S_operater_snap";
            this.tSBtn_S_operater_snap.Click += new System.EventHandler(this.tSBtn_S_operater_snap_Click);
            // 
            // tSBtn_S_operater_fileOperation
            // 
            resources.ApplyResources(this.tSBtn_S_operater_fileOperation, "tSBtn_S_operater_fileOperation");
            this.tSBtn_S_operater_fileOperation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_fileOperation.Image = global::MileRex.Properties.Resources.file_operation_1;
            this.tSBtn_S_operater_fileOperation.Name = "tSBtn_S_operater_fileOperation";
            this.tSBtn_S_operater_fileOperation.Click += new System.EventHandler(this.tSBtn_S_operater_fileOperation_Click);
            // 
            // tSBtn_S_operater_analysis
            // 
            resources.ApplyResources(this.tSBtn_S_operater_analysis, "tSBtn_S_operater_analysis");
            this.tSBtn_S_operater_analysis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_analysis.Image = global::MileRex.Properties.Resources.analysis_1;
            this.tSBtn_S_operater_analysis.Name = "tSBtn_S_operater_analysis";
            this.tSBtn_S_operater_analysis.Click += new System.EventHandler(this.tSBtn_S_operater_analysis_Click);
            // 
            // tSBtn_S_operater_USB
            // 
            resources.ApplyResources(this.tSBtn_S_operater_USB, "tSBtn_S_operater_USB");
            this.tSBtn_S_operater_USB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_USB.Image = global::MileRex.Properties.Resources.USB;
            this.tSBtn_S_operater_USB.Name = "tSBtn_S_operater_USB";
            this.tSBtn_S_operater_USB.Click += new System.EventHandler(this.tSBtn_S_operater_USB_Click);
            // 
            // tSSep_operater_2
            // 
            resources.ApplyResources(this.tSSep_operater_2, "tSSep_operater_2");
            this.tSSep_operater_2.Name = "tSSep_operater_2";
            // 
            // tSBtn_S_operater_NET
            // 
            resources.ApplyResources(this.tSBtn_S_operater_NET, "tSBtn_S_operater_NET");
            this.tSBtn_S_operater_NET.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_NET.Image = global::MileRex.Properties.Resources.Net;
            this.tSBtn_S_operater_NET.Name = "tSBtn_S_operater_NET";
            this.tSBtn_S_operater_NET.Click += new System.EventHandler(this.tSBtn_S_operater_NET_Click);
            // 
            // tSBtn_S_operater_mediaPlayer
            // 
            resources.ApplyResources(this.tSBtn_S_operater_mediaPlayer, "tSBtn_S_operater_mediaPlayer");
            this.tSBtn_S_operater_mediaPlayer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_mediaPlayer.Image = global::MileRex.Properties.Resources.dualView;
            this.tSBtn_S_operater_mediaPlayer.Name = "tSBtn_S_operater_mediaPlayer";
            this.tSBtn_S_operater_mediaPlayer.Click += new System.EventHandler(this.tSBtn_S_operater_mediaPlayer_Click);
            // 
            // tSSep_operater_3
            // 
            resources.ApplyResources(this.tSSep_operater_3, "tSSep_operater_3");
            this.tSSep_operater_3.Name = "tSSep_operater_3";
            // 
            // tSBtn_S_operater_closeAllForms
            // 
            resources.ApplyResources(this.tSBtn_S_operater_closeAllForms, "tSBtn_S_operater_closeAllForms");
            this.tSBtn_S_operater_closeAllForms.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_S_operater_closeAllForms.Image = global::MileRex.Properties.Resources.delete_1;
            this.tSBtn_S_operater_closeAllForms.Name = "tSBtn_S_operater_closeAllForms";
            this.tSBtn_S_operater_closeAllForms.Click += new System.EventHandler(this.tSBtn_S_operater_closeAllForms_Click);
            // 
            // toolStrip_shortCut_analysisOp
            // 
            resources.ApplyResources(this.toolStrip_shortCut_analysisOp, "toolStrip_shortCut_analysisOp");
            this.toolStrip_shortCut_analysisOp.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_shortCut_analysisOp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpBtn_S_analysisOp_MaxTempPoint,
            this.tSpBtn_S_analysisOp_minTempPoint,
            this.tSpBtn_S_analysisOp_cursorPoint,
            this.tSSep_analysisOp_1,
            this.tSpBtn_S_analysisOp_ISO,
            this.tSpBtn_S_analysisOp_pallete,
            this.tSpBtn_S_analysisOp_parmeter,
            this.tSpBtn_S_analysisOp_adjust,
            this.tSpBtn_S_analysisOp_playSound});
            this.toolStrip_shortCut_analysisOp.Name = "toolStrip_shortCut_analysisOp";
            // 
            // tSpBtn_S_analysisOp_MaxTempPoint
            // 
            resources.ApplyResources(this.tSpBtn_S_analysisOp_MaxTempPoint, "tSpBtn_S_analysisOp_MaxTempPoint");
            this.tSpBtn_S_analysisOp_MaxTempPoint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_analysisOp_MaxTempPoint.Image = global::MileRex.Properties.Resources.Max_SP;
            this.tSpBtn_S_analysisOp_MaxTempPoint.Name = "tSpBtn_S_analysisOp_MaxTempPoint";
            this.tSpBtn_S_analysisOp_MaxTempPoint.Click += new System.EventHandler(this.tSpBtn_S_analysisOp_MaxTempPoint_Click);
            // 
            // tSpBtn_S_analysisOp_minTempPoint
            // 
            resources.ApplyResources(this.tSpBtn_S_analysisOp_minTempPoint, "tSpBtn_S_analysisOp_minTempPoint");
            this.tSpBtn_S_analysisOp_minTempPoint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_analysisOp_minTempPoint.Image = global::MileRex.Properties.Resources.Min_SP;
            this.tSpBtn_S_analysisOp_minTempPoint.Name = "tSpBtn_S_analysisOp_minTempPoint";
            this.tSpBtn_S_analysisOp_minTempPoint.Click += new System.EventHandler(this.tSpBtn_S_analysisOp_minTempPoint_Click);
            // 
            // tSpBtn_S_analysisOp_cursorPoint
            // 
            resources.ApplyResources(this.tSpBtn_S_analysisOp_cursorPoint, "tSpBtn_S_analysisOp_cursorPoint");
            this.tSpBtn_S_analysisOp_cursorPoint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_analysisOp_cursorPoint.Image = global::MileRex.Properties.Resources.Spot;
            this.tSpBtn_S_analysisOp_cursorPoint.Name = "tSpBtn_S_analysisOp_cursorPoint";
            this.tSpBtn_S_analysisOp_cursorPoint.Click += new System.EventHandler(this.tSpBtn_S_analysisOp_cursorPoint_Click);
            // 
            // tSSep_analysisOp_1
            // 
            resources.ApplyResources(this.tSSep_analysisOp_1, "tSSep_analysisOp_1");
            this.tSSep_analysisOp_1.Name = "tSSep_analysisOp_1";
            // 
            // tSpBtn_S_analysisOp_ISO
            // 
            resources.ApplyResources(this.tSpBtn_S_analysisOp_ISO, "tSpBtn_S_analysisOp_ISO");
            this.tSpBtn_S_analysisOp_ISO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_analysisOp_ISO.Image = global::MileRex.Properties.Resources.Iso;
            this.tSpBtn_S_analysisOp_ISO.Name = "tSpBtn_S_analysisOp_ISO";
            this.tSpBtn_S_analysisOp_ISO.Click += new System.EventHandler(this.tSpBtn_S_analysisOp_ISO_Click);
            // 
            // tSpBtn_S_analysisOp_pallete
            // 
            resources.ApplyResources(this.tSpBtn_S_analysisOp_pallete, "tSpBtn_S_analysisOp_pallete");
            this.tSpBtn_S_analysisOp_pallete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_analysisOp_pallete.Image = global::MileRex.Properties.Resources.pallet;
            this.tSpBtn_S_analysisOp_pallete.Name = "tSpBtn_S_analysisOp_pallete";
            this.tSpBtn_S_analysisOp_pallete.Click += new System.EventHandler(this.tSpBtn_S_analysisOp_pallete_Click);
            // 
            // tSpBtn_S_analysisOp_parmeter
            // 
            resources.ApplyResources(this.tSpBtn_S_analysisOp_parmeter, "tSpBtn_S_analysisOp_parmeter");
            this.tSpBtn_S_analysisOp_parmeter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_analysisOp_parmeter.Image = global::MileRex.Properties.Resources.parameter;
            this.tSpBtn_S_analysisOp_parmeter.Name = "tSpBtn_S_analysisOp_parmeter";
            this.tSpBtn_S_analysisOp_parmeter.Click += new System.EventHandler(this.tSpBtn_S_analysisOp_parmeter_Click);
            // 
            // tSpBtn_S_analysisOp_adjust
            // 
            resources.ApplyResources(this.tSpBtn_S_analysisOp_adjust, "tSpBtn_S_analysisOp_adjust");
            this.tSpBtn_S_analysisOp_adjust.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_analysisOp_adjust.Image = global::MileRex.Properties.Resources.adjust;
            this.tSpBtn_S_analysisOp_adjust.Name = "tSpBtn_S_analysisOp_adjust";
            this.tSpBtn_S_analysisOp_adjust.Click += new System.EventHandler(this.tSpBtn_S_analysisOp_adjust_Click);
            // 
            // tSpBtn_S_analysisOp_playSound
            // 
            resources.ApplyResources(this.tSpBtn_S_analysisOp_playSound, "tSpBtn_S_analysisOp_playSound");
            this.tSpBtn_S_analysisOp_playSound.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_analysisOp_playSound.Image = global::MileRex.Properties.Resources.speaker;
            this.tSpBtn_S_analysisOp_playSound.Name = "tSpBtn_S_analysisOp_playSound";
            this.tSpBtn_S_analysisOp_playSound.Click += new System.EventHandler(this.tSpBtn_S_analysisOp_playSound_Click);
            // 
            // toolStrip_shortCut_toolChart
            // 
            resources.ApplyResources(this.toolStrip_shortCut_toolChart, "toolStrip_shortCut_toolChart");
            this.toolStrip_shortCut_toolChart.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_shortCut_toolChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpBtn_S_toolChart_point,
            this.tSpBtn_S_toolChart_line,
            this.tSpBtn_S_toolChart_vernier,
            this.tSpBtn_S_toolChart_circly,
            this.tSpBtn_S_toolChart_rectangle,
            this.tSpBtn_S_toolChart_polygon,
            this.tSpBtn_S_toolChart_curev,
            this.toolStripSeparator7,
            this.tSpBtn_S_toolChart_deletchart,
            this.tSpBtn_S_toolChart_redoChart});
            this.toolStrip_shortCut_toolChart.Name = "toolStrip_shortCut_toolChart";
            // 
            // tSpBtn_S_toolChart_point
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_point, "tSpBtn_S_toolChart_point");
            this.tSpBtn_S_toolChart_point.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_point.Image = global::MileRex.Properties.Resources.point_1;
            this.tSpBtn_S_toolChart_point.Name = "tSpBtn_S_toolChart_point";
            this.tSpBtn_S_toolChart_point.Click += new System.EventHandler(this.tSpBtn_S_toolChart_point_Click);
            // 
            // tSpBtn_S_toolChart_line
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_line, "tSpBtn_S_toolChart_line");
            this.tSpBtn_S_toolChart_line.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_line.Image = global::MileRex.Properties.Resources.line_1;
            this.tSpBtn_S_toolChart_line.Name = "tSpBtn_S_toolChart_line";
            this.tSpBtn_S_toolChart_line.Click += new System.EventHandler(this.tSpBtn_S_toolChart_line_Click);
            // 
            // tSpBtn_S_toolChart_vernier
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_vernier, "tSpBtn_S_toolChart_vernier");
            this.tSpBtn_S_toolChart_vernier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_vernier.Image = global::MileRex.Properties.Resources.vernier_1;
            this.tSpBtn_S_toolChart_vernier.Name = "tSpBtn_S_toolChart_vernier";
            this.tSpBtn_S_toolChart_vernier.Click += new System.EventHandler(this.tSpBtn_S_toolChart_vernier_Click);
            // 
            // tSpBtn_S_toolChart_circly
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_circly, "tSpBtn_S_toolChart_circly");
            this.tSpBtn_S_toolChart_circly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_circly.Image = global::MileRex.Properties.Resources.circle_1;
            this.tSpBtn_S_toolChart_circly.Name = "tSpBtn_S_toolChart_circly";
            this.tSpBtn_S_toolChart_circly.Click += new System.EventHandler(this.tSpBtn_S_toolChart_circly_Click);
            // 
            // tSpBtn_S_toolChart_rectangle
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_rectangle, "tSpBtn_S_toolChart_rectangle");
            this.tSpBtn_S_toolChart_rectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_rectangle.Image = global::MileRex.Properties.Resources.rectangle_1;
            this.tSpBtn_S_toolChart_rectangle.Name = "tSpBtn_S_toolChart_rectangle";
            this.tSpBtn_S_toolChart_rectangle.Click += new System.EventHandler(this.tSpBtn_S_toolChart_rectangle_Click);
            // 
            // tSpBtn_S_toolChart_polygon
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_polygon, "tSpBtn_S_toolChart_polygon");
            this.tSpBtn_S_toolChart_polygon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_polygon.Image = global::MileRex.Properties.Resources.polygon_1;
            this.tSpBtn_S_toolChart_polygon.Name = "tSpBtn_S_toolChart_polygon";
            this.tSpBtn_S_toolChart_polygon.Click += new System.EventHandler(this.tSpBtn_S_toolChart_polygon_Click);
            // 
            // tSpBtn_S_toolChart_curev
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_curev, "tSpBtn_S_toolChart_curev");
            this.tSpBtn_S_toolChart_curev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_curev.Image = global::MileRex.Properties.Resources.curve_1;
            this.tSpBtn_S_toolChart_curev.Name = "tSpBtn_S_toolChart_curev";
            this.tSpBtn_S_toolChart_curev.Click += new System.EventHandler(this.tSpBtn_S_toolChart_curev_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // tSpBtn_S_toolChart_deletchart
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_deletchart, "tSpBtn_S_toolChart_deletchart");
            this.tSpBtn_S_toolChart_deletchart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_deletchart.Image = global::MileRex.Properties.Resources.delete_chart_1;
            this.tSpBtn_S_toolChart_deletchart.Name = "tSpBtn_S_toolChart_deletchart";
            this.tSpBtn_S_toolChart_deletchart.Click += new System.EventHandler(this.tSpBtn_S_toolChart_deletchart_Click);
            // 
            // tSpBtn_S_toolChart_redoChart
            // 
            resources.ApplyResources(this.tSpBtn_S_toolChart_redoChart, "tSpBtn_S_toolChart_redoChart");
            this.tSpBtn_S_toolChart_redoChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_toolChart_redoChart.Image = global::MileRex.Properties.Resources.cancel_1;
            this.tSpBtn_S_toolChart_redoChart.Name = "tSpBtn_S_toolChart_redoChart";
            this.tSpBtn_S_toolChart_redoChart.Click += new System.EventHandler(this.tSpBtn_S_toolChart_redoChart_Click);
            // 
            // toolStrip_shortCut_file
            // 
            resources.ApplyResources(this.toolStrip_shortCut_file, "toolStrip_shortCut_file");
            this.toolStrip_shortCut_file.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_shortCut_file.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpBtn_S_file_openIR,
            this.tSpBtn_S_file_openImage,
            this.tlSBtn_S_file_exit});
            this.toolStrip_shortCut_file.Name = "toolStrip_shortCut_file";
            // 
            // tSpBtn_S_file_openIR
            // 
            resources.ApplyResources(this.tSpBtn_S_file_openIR, "tSpBtn_S_file_openIR");
            this.tSpBtn_S_file_openIR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_file_openIR.Image = global::MileRex.Properties.Resources.open_1;
            this.tSpBtn_S_file_openIR.Name = "tSpBtn_S_file_openIR";
            this.tSpBtn_S_file_openIR.Click += new System.EventHandler(this.tlSBtn_S_file_openIR_Click);
            // 
            // tSpBtn_S_file_openImage
            // 
            resources.ApplyResources(this.tSpBtn_S_file_openImage, "tSpBtn_S_file_openImage");
            this.tSpBtn_S_file_openImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_S_file_openImage.Image = global::MileRex.Properties.Resources.image;
            this.tSpBtn_S_file_openImage.Name = "tSpBtn_S_file_openImage";
            this.tSpBtn_S_file_openImage.Click += new System.EventHandler(this.tlSBtn_S_file_openImage_Click);
            // 
            // tlSBtn_S_file_exit
            // 
            resources.ApplyResources(this.tlSBtn_S_file_exit, "tlSBtn_S_file_exit");
            this.tlSBtn_S_file_exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlSBtn_S_file_exit.Image = global::MileRex.Properties.Resources.exit_1;
            this.tlSBtn_S_file_exit.Name = "tlSBtn_S_file_exit";
            // 
            // TSMenuItem_shortCut_file_largeIcon
            // 
            resources.ApplyResources(this.TSMenuItem_shortCut_file_largeIcon, "TSMenuItem_shortCut_file_largeIcon");
            this.TSMenuItem_shortCut_file_largeIcon.Name = "TSMenuItem_shortCut_file_largeIcon";
            this.TSMenuItem_shortCut_file_largeIcon.ShortcutKeyDisplayString = null;
            // 
            // TSMenuItem_shortCut_file_smallIcon
            // 
            resources.ApplyResources(this.TSMenuItem_shortCut_file_smallIcon, "TSMenuItem_shortCut_file_smallIcon");
            this.TSMenuItem_shortCut_file_smallIcon.Name = "TSMenuItem_shortCut_file_smallIcon";
            this.TSMenuItem_shortCut_file_smallIcon.ShortcutKeyDisplayString = null;
            // 
            // TSMenuItem_shortCut_file_title
            // 
            resources.ApplyResources(this.TSMenuItem_shortCut_file_title, "TSMenuItem_shortCut_file_title");
            this.TSMenuItem_shortCut_file_title.Name = "TSMenuItem_shortCut_file_title";
            this.TSMenuItem_shortCut_file_title.ShortcutKeyDisplayString = null;
            // 
            // TSMenuItem_shortCut_file_list
            // 
            resources.ApplyResources(this.TSMenuItem_shortCut_file_list, "TSMenuItem_shortCut_file_list");
            this.TSMenuItem_shortCut_file_list.Name = "TSMenuItem_shortCut_file_list";
            this.TSMenuItem_shortCut_file_list.ShortcutKeyDisplayString = null;
            // 
            // TSMenuItem_shortCut_file_detail
            // 
            resources.ApplyResources(this.TSMenuItem_shortCut_file_detail, "TSMenuItem_shortCut_file_detail");
            this.TSMenuItem_shortCut_file_detail.Name = "TSMenuItem_shortCut_file_detail";
            this.TSMenuItem_shortCut_file_detail.ShortcutKeyDisplayString = null;
            // 
            // panel_shortCut
            // 
            resources.ApplyResources(this.panel_shortCut, "panel_shortCut");
            this.panel_shortCut.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel_shortCut.Controls.Add(this.panel_shortCut_analysis);
            this.panel_shortCut.Name = "panel_shortCut";
            // 
            // panel_shortCut_analysis
            // 
            resources.ApplyResources(this.panel_shortCut_analysis, "panel_shortCut_analysis");
            this.panel_shortCut_analysis.BackColor = System.Drawing.SystemColors.Control;
            this.panel_shortCut_analysis.Controls.Add(this.toolStripContainer_shortCut);
            this.panel_shortCut_analysis.Name = "panel_shortCut_analysis";
            // 
            // toolStrip_shortCut_zoom
            // 
            resources.ApplyResources(this.toolStrip_shortCut_zoom, "toolStrip_shortCut_zoom");
            this.toolStrip_shortCut_zoom.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_shortCut_zoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBn_analysis_zoomOut,
            this.tSBn_analysis_zoomIn,
            this.tSBn_analysis_zoom,
            this.tSComboBox_changeSize});
            this.toolStrip_shortCut_zoom.Name = "toolStrip_shortCut_zoom";
            // 
            // tSBn_analysis_zoomOut
            // 
            resources.ApplyResources(this.tSBn_analysis_zoomOut, "tSBn_analysis_zoomOut");
            this.tSBn_analysis_zoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBn_analysis_zoomOut.Image = global::MileRex.Properties.Resources.zoomOut;
            this.tSBn_analysis_zoomOut.Name = "tSBn_analysis_zoomOut";
            this.tSBn_analysis_zoomOut.Click += new System.EventHandler(this.tSBn_analysis_zoomOut_Click);
            // 
            // tSBn_analysis_zoomIn
            // 
            resources.ApplyResources(this.tSBn_analysis_zoomIn, "tSBn_analysis_zoomIn");
            this.tSBn_analysis_zoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBn_analysis_zoomIn.Image = global::MileRex.Properties.Resources.zoomIn;
            this.tSBn_analysis_zoomIn.Name = "tSBn_analysis_zoomIn";
            this.tSBn_analysis_zoomIn.Click += new System.EventHandler(this.tSBn_analysis_zoomIn_Click);
            // 
            // tSBn_analysis_zoom
            // 
            resources.ApplyResources(this.tSBn_analysis_zoom, "tSBn_analysis_zoom");
            this.tSBn_analysis_zoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBn_analysis_zoom.Image = global::MileRex.Properties.Resources.zoom;
            this.tSBn_analysis_zoom.Name = "tSBn_analysis_zoom";
            this.tSBn_analysis_zoom.Click += new System.EventHandler(this.tSBn_analysis_zoom_Click);
            // 
            // tSComboBox_changeSize
            // 
            resources.ApplyResources(this.tSComboBox_changeSize, "tSComboBox_changeSize");
            this.tSComboBox_changeSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tSComboBox_changeSize.Name = "tSComboBox_changeSize";
            this.tSComboBox_changeSize.SelectedIndexChanged += new System.EventHandler(this.tSComboBox_changeSize_SelectedIndexChanged);
            this.tSComboBox_changeSize.DropDownClosed += new System.EventHandler(this.tSComboBox_changeSize_DropDownClosed);
            // 
            // toolStrip_txtEditeTool
            // 
            resources.ApplyResources(this.toolStrip_txtEditeTool, "toolStrip_txtEditeTool");
            this.toolStrip_txtEditeTool.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_txtEditeTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_insertImage,
            this.ToolStripButton_txtCut,
            this.ToolStripButton_txtCopy,
            this.ToolStripButton_txtPast,
            this.toolStripSeparator3,
            this.toolStripButton_txtUnDo,
            this.toolStripButton_txtReDo,
            this.toolStripSeparator4});
            this.toolStrip_txtEditeTool.Name = "toolStrip_txtEditeTool";
            // 
            // toolStripButton_insertImage
            // 
            resources.ApplyResources(this.toolStripButton_insertImage, "toolStripButton_insertImage");
            this.toolStripButton_insertImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_insertImage.Name = "toolStripButton_insertImage";
            this.toolStripButton_insertImage.Click += new System.EventHandler(this.toolStripButton_insertImage_Click);
            // 
            // ToolStripButton_txtCut
            // 
            resources.ApplyResources(this.ToolStripButton_txtCut, "ToolStripButton_txtCut");
            this.ToolStripButton_txtCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_txtCut.Name = "ToolStripButton_txtCut";
            this.ToolStripButton_txtCut.Click += new System.EventHandler(this.ToolStripButton_txtCut_Click);
            // 
            // ToolStripButton_txtCopy
            // 
            resources.ApplyResources(this.ToolStripButton_txtCopy, "ToolStripButton_txtCopy");
            this.ToolStripButton_txtCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_txtCopy.Name = "ToolStripButton_txtCopy";
            this.ToolStripButton_txtCopy.Click += new System.EventHandler(this.ToolStripButton_txtCopy_Click);
            // 
            // ToolStripButton_txtPast
            // 
            resources.ApplyResources(this.ToolStripButton_txtPast, "ToolStripButton_txtPast");
            this.ToolStripButton_txtPast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolStripButton_txtPast.Name = "ToolStripButton_txtPast";
            this.ToolStripButton_txtPast.Click += new System.EventHandler(this.ToolStripButton_txtPast_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripButton_txtUnDo
            // 
            resources.ApplyResources(this.toolStripButton_txtUnDo, "toolStripButton_txtUnDo");
            this.toolStripButton_txtUnDo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_txtUnDo.Image = global::MileRex.Properties.Resources.Undo;
            this.toolStripButton_txtUnDo.Name = "toolStripButton_txtUnDo";
            this.toolStripButton_txtUnDo.Click += new System.EventHandler(this.toolStripButton_txtUnDo_Click);
            // 
            // toolStripButton_txtReDo
            // 
            resources.ApplyResources(this.toolStripButton_txtReDo, "toolStripButton_txtReDo");
            this.toolStripButton_txtReDo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_txtReDo.Image = global::MileRex.Properties.Resources.Redo;
            this.toolStripButton_txtReDo.Name = "toolStripButton_txtReDo";
            this.toolStripButton_txtReDo.Click += new System.EventHandler(this.toolStripButton_txtReDo_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStrip_fontTool
            // 
            resources.ApplyResources(this.toolStrip_fontTool, "toolStrip_fontTool");
            this.toolStrip_fontTool.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_fontTool.CanOverflow = false;
            this.toolStrip_fontTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox_fontType,
            this.toolStripComboBox_fontSize,
            this.toolStripButton_txtBold,
            this.toolStripButton_txtItalic,
            this.toolStripButton_txtUnderLine,
            this.toolStripButton_Strikeout,
            this.toolStripSeparator6,
            this.toolStripButton_fontLeft,
            this.toolStripButton_fontCenter,
            this.toolStripButton_fontRight,
            this.toolStripButton_DecreaseIndent,
            this.toolStripButton_IncreaseIndent,
            this.toolStripSeparator5,
            this.toolStripButton_bulletStyle,
            this.toolStripButton_bulletType});
            this.toolStrip_fontTool.Name = "toolStrip_fontTool";
            // 
            // toolStripComboBox_fontType
            // 
            resources.ApplyResources(this.toolStripComboBox_fontType, "toolStripComboBox_fontType");
            this.toolStripComboBox_fontType.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox_fontType.Items"),
            resources.GetString("toolStripComboBox_fontType.Items1"),
            resources.GetString("toolStripComboBox_fontType.Items2"),
            resources.GetString("toolStripComboBox_fontType.Items3"),
            resources.GetString("toolStripComboBox_fontType.Items4"),
            resources.GetString("toolStripComboBox_fontType.Items5"),
            resources.GetString("toolStripComboBox_fontType.Items6"),
            resources.GetString("toolStripComboBox_fontType.Items7")});
            this.toolStripComboBox_fontType.Name = "toolStripComboBox_fontType";
            // 
            // toolStripComboBox_fontSize
            // 
            resources.ApplyResources(this.toolStripComboBox_fontSize, "toolStripComboBox_fontSize");
            this.toolStripComboBox_fontSize.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox_fontSize.Items"),
            resources.GetString("toolStripComboBox_fontSize.Items1"),
            resources.GetString("toolStripComboBox_fontSize.Items2"),
            resources.GetString("toolStripComboBox_fontSize.Items3"),
            resources.GetString("toolStripComboBox_fontSize.Items4"),
            resources.GetString("toolStripComboBox_fontSize.Items5"),
            resources.GetString("toolStripComboBox_fontSize.Items6"),
            resources.GetString("toolStripComboBox_fontSize.Items7"),
            resources.GetString("toolStripComboBox_fontSize.Items8"),
            resources.GetString("toolStripComboBox_fontSize.Items9"),
            resources.GetString("toolStripComboBox_fontSize.Items10"),
            resources.GetString("toolStripComboBox_fontSize.Items11"),
            resources.GetString("toolStripComboBox_fontSize.Items12"),
            resources.GetString("toolStripComboBox_fontSize.Items13"),
            resources.GetString("toolStripComboBox_fontSize.Items14"),
            resources.GetString("toolStripComboBox_fontSize.Items15")});
            this.toolStripComboBox_fontSize.Name = "toolStripComboBox_fontSize";
            // 
            // toolStripButton_txtBold
            // 
            resources.ApplyResources(this.toolStripButton_txtBold, "toolStripButton_txtBold");
            this.toolStripButton_txtBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_txtBold.Image = global::MileRex.Properties.Resources.bold;
            this.toolStripButton_txtBold.Name = "toolStripButton_txtBold";
            this.toolStripButton_txtBold.Click += new System.EventHandler(this.toolStripButton_txtBold_Click);
            // 
            // toolStripButton_txtItalic
            // 
            resources.ApplyResources(this.toolStripButton_txtItalic, "toolStripButton_txtItalic");
            this.toolStripButton_txtItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_txtItalic.Image = global::MileRex.Properties.Resources.italic;
            this.toolStripButton_txtItalic.Name = "toolStripButton_txtItalic";
            this.toolStripButton_txtItalic.Click += new System.EventHandler(this.toolStripButton_txtItalic_Click);
            // 
            // toolStripButton_txtUnderLine
            // 
            resources.ApplyResources(this.toolStripButton_txtUnderLine, "toolStripButton_txtUnderLine");
            this.toolStripButton_txtUnderLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_txtUnderLine.Image = global::MileRex.Properties.Resources.underlne;
            this.toolStripButton_txtUnderLine.Name = "toolStripButton_txtUnderLine";
            this.toolStripButton_txtUnderLine.Click += new System.EventHandler(this.toolStripButton_txtUnderLine_Click);
            // 
            // toolStripButton_Strikeout
            // 
            resources.ApplyResources(this.toolStripButton_Strikeout, "toolStripButton_Strikeout");
            this.toolStripButton_Strikeout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Strikeout.Image = global::MileRex.Properties.Resources.strikeout;
            this.toolStripButton_Strikeout.Name = "toolStripButton_Strikeout";
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripButton_fontLeft
            // 
            resources.ApplyResources(this.toolStripButton_fontLeft, "toolStripButton_fontLeft");
            this.toolStripButton_fontLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_fontLeft.Image = global::MileRex.Properties.Resources.left;
            this.toolStripButton_fontLeft.Name = "toolStripButton_fontLeft";
            // 
            // toolStripButton_fontCenter
            // 
            resources.ApplyResources(this.toolStripButton_fontCenter, "toolStripButton_fontCenter");
            this.toolStripButton_fontCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_fontCenter.Image = global::MileRex.Properties.Resources.center;
            this.toolStripButton_fontCenter.Name = "toolStripButton_fontCenter";
            // 
            // toolStripButton_fontRight
            // 
            resources.ApplyResources(this.toolStripButton_fontRight, "toolStripButton_fontRight");
            this.toolStripButton_fontRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_fontRight.Image = global::MileRex.Properties.Resources.right;
            this.toolStripButton_fontRight.Name = "toolStripButton_fontRight";
            // 
            // toolStripButton_DecreaseIndent
            // 
            resources.ApplyResources(this.toolStripButton_DecreaseIndent, "toolStripButton_DecreaseIndent");
            this.toolStripButton_DecreaseIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_DecreaseIndent.Image = global::MileRex.Properties.Resources.OutdentHS;
            this.toolStripButton_DecreaseIndent.Name = "toolStripButton_DecreaseIndent";
            // 
            // toolStripButton_IncreaseIndent
            // 
            resources.ApplyResources(this.toolStripButton_IncreaseIndent, "toolStripButton_IncreaseIndent");
            this.toolStripButton_IncreaseIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_IncreaseIndent.Image = global::MileRex.Properties.Resources.IndentHS;
            this.toolStripButton_IncreaseIndent.Name = "toolStripButton_IncreaseIndent";
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripButton_bulletStyle
            // 
            resources.ApplyResources(this.toolStripButton_bulletStyle, "toolStripButton_bulletStyle");
            this.toolStripButton_bulletStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_bulletStyle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_rightBrackets,
            this.ToolStripMenuItem_doubleBrackets,
            this.ToolStripMenuItem_period,
            this.ToolStripMenuItem_plain,
            this.ToolStripMenuItem_noNumber});
            this.toolStripButton_bulletStyle.Name = "toolStripButton_bulletStyle";
            // 
            // ToolStripMenuItem_rightBrackets
            // 
            resources.ApplyResources(this.ToolStripMenuItem_rightBrackets, "ToolStripMenuItem_rightBrackets");
            this.ToolStripMenuItem_rightBrackets.Name = "ToolStripMenuItem_rightBrackets";
            this.ToolStripMenuItem_rightBrackets.ShortcutKeyDisplayString = null;
            // 
            // ToolStripMenuItem_doubleBrackets
            // 
            resources.ApplyResources(this.ToolStripMenuItem_doubleBrackets, "ToolStripMenuItem_doubleBrackets");
            this.ToolStripMenuItem_doubleBrackets.Name = "ToolStripMenuItem_doubleBrackets";
            this.ToolStripMenuItem_doubleBrackets.ShortcutKeyDisplayString = null;
            // 
            // ToolStripMenuItem_period
            // 
            resources.ApplyResources(this.ToolStripMenuItem_period, "ToolStripMenuItem_period");
            this.ToolStripMenuItem_period.Name = "ToolStripMenuItem_period";
            this.ToolStripMenuItem_period.ShortcutKeyDisplayString = null;
            // 
            // ToolStripMenuItem_plain
            // 
            resources.ApplyResources(this.ToolStripMenuItem_plain, "ToolStripMenuItem_plain");
            this.ToolStripMenuItem_plain.Name = "ToolStripMenuItem_plain";
            this.ToolStripMenuItem_plain.ShortcutKeyDisplayString = null;
            // 
            // ToolStripMenuItem_noNumber
            // 
            resources.ApplyResources(this.ToolStripMenuItem_noNumber, "ToolStripMenuItem_noNumber");
            this.ToolStripMenuItem_noNumber.Name = "ToolStripMenuItem_noNumber";
            this.ToolStripMenuItem_noNumber.ShortcutKeyDisplayString = null;
            // 
            // toolStripButton_bulletType
            // 
            resources.ApplyResources(this.toolStripButton_bulletType, "toolStripButton_bulletType");
            this.toolStripButton_bulletType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_bulletType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_normal,
            this.ToolStripMenuItem_number123,
            this.ToolStripMenuItem_lowerAlphabets,
            this.ToolStripMenuItem_upperAlphabets,
            this.ToolStripMenuItem_lowerRomans,
            this.ToolStripMenuItem_upperRomans});
            this.toolStripButton_bulletType.Name = "toolStripButton_bulletType";
            // 
            // toolStripMenuItem_normal
            // 
            resources.ApplyResources(this.toolStripMenuItem_normal, "toolStripMenuItem_normal");
            this.toolStripMenuItem_normal.Image = global::MileRex.Properties.Resources.List_BulletsHS;
            this.toolStripMenuItem_normal.Name = "toolStripMenuItem_normal";
            this.toolStripMenuItem_normal.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem_normal.Tag = "Normal";
            // 
            // ToolStripMenuItem_number123
            // 
            resources.ApplyResources(this.ToolStripMenuItem_number123, "ToolStripMenuItem_number123");
            this.ToolStripMenuItem_number123.Image = global::MileRex.Properties.Resources.List_NumberedHS;
            this.ToolStripMenuItem_number123.Name = "ToolStripMenuItem_number123";
            this.ToolStripMenuItem_number123.ShortcutKeyDisplayString = null;
            // 
            // ToolStripMenuItem_lowerAlphabets
            // 
            resources.ApplyResources(this.ToolStripMenuItem_lowerAlphabets, "ToolStripMenuItem_lowerAlphabets");
            this.ToolStripMenuItem_lowerAlphabets.Name = "ToolStripMenuItem_lowerAlphabets";
            this.ToolStripMenuItem_lowerAlphabets.ShortcutKeyDisplayString = null;
            // 
            // ToolStripMenuItem_upperAlphabets
            // 
            resources.ApplyResources(this.ToolStripMenuItem_upperAlphabets, "ToolStripMenuItem_upperAlphabets");
            this.ToolStripMenuItem_upperAlphabets.Name = "ToolStripMenuItem_upperAlphabets";
            this.ToolStripMenuItem_upperAlphabets.ShortcutKeyDisplayString = null;
            // 
            // ToolStripMenuItem_lowerRomans
            // 
            resources.ApplyResources(this.ToolStripMenuItem_lowerRomans, "ToolStripMenuItem_lowerRomans");
            this.ToolStripMenuItem_lowerRomans.Name = "ToolStripMenuItem_lowerRomans";
            this.ToolStripMenuItem_lowerRomans.ShortcutKeyDisplayString = null;
            // 
            // ToolStripMenuItem_upperRomans
            // 
            resources.ApplyResources(this.ToolStripMenuItem_upperRomans, "ToolStripMenuItem_upperRomans");
            this.ToolStripMenuItem_upperRomans.Name = "ToolStripMenuItem_upperRomans";
            this.ToolStripMenuItem_upperRomans.ShortcutKeyDisplayString = null;
            // 
            // toolStrip_reportControls
            // 
            resources.ApplyResources(this.toolStrip_reportControls, "toolStrip_reportControls");
            this.toolStrip_reportControls.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_reportControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_addText,
            this.toolStripButton_addTabel,
            this.toolStripSeparator_blank1,
            this.toolStripButton_preview,
            this.toolStripButton_print,
            this.toolStripButton1});
            this.toolStrip_reportControls.Name = "toolStrip_reportControls";
            this.toolStrip_reportControls.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip_report_ItemClicked);
            // 
            // toolStripButton_addText
            // 
            resources.ApplyResources(this.toolStripButton_addText, "toolStripButton_addText");
            this.toolStripButton_addText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_addText.Image = global::MileRex.Properties.Resources.textbox;
            this.toolStripButton_addText.Name = "toolStripButton_addText";
            // 
            // toolStripButton_addTabel
            // 
            resources.ApplyResources(this.toolStripButton_addTabel, "toolStripButton_addTabel");
            this.toolStripButton_addTabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_addTabel.Image = global::MileRex.Properties.Resources.table;
            this.toolStripButton_addTabel.Name = "toolStripButton_addTabel";
            // 
            // toolStripSeparator_blank1
            // 
            resources.ApplyResources(this.toolStripSeparator_blank1, "toolStripSeparator_blank1");
            this.toolStripSeparator_blank1.Name = "toolStripSeparator_blank1";
            // 
            // toolStripButton_preview
            // 
            resources.ApplyResources(this.toolStripButton_preview, "toolStripButton_preview");
            this.toolStripButton_preview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_preview.Image = global::MileRex.Properties.Resources.preview;
            this.toolStripButton_preview.Name = "toolStripButton_preview";
            this.toolStripButton_preview.Click += new System.EventHandler(this.toolStripButton_preview_Click);
            // 
            // toolStripButton_print
            // 
            resources.ApplyResources(this.toolStripButton_print, "toolStripButton_print");
            this.toolStripButton_print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_print.Image = global::MileRex.Properties.Resources.print;
            this.toolStripButton_print.Name = "toolStripButton_print";
            this.toolStripButton_print.Click += new System.EventHandler(this.toolStripButton_print_Click);
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // mainMenus
            // 
            this.mainMenus.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_file,
            this.menuItem_operate,
            this.menuItem_tool,
            this.menuItem_monitor,
            this.menuItem_measure_range,
            this.menuItem_option,
            this.menuItem_S_help});
            resources.ApplyResources(this.mainMenus, "mainMenus");
            // 
            // menuItem_file
            // 
            resources.ApplyResources(this.menuItem_file, "menuItem_file");
            this.menuItem_file.Index = 0;
            this.menuItem_file.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_file_filefilter,
            this.menuItem_file_openIR,
            this.menuItem_file_openImage,
            this.menuItem_file_blank1,
            this.menuItem_file_saveReport,
            this.menuItem_file_batchConvertFiles,
            this.menuItem_file_batchReport,
            this.menuItem_file_blank2,
            this.menuItem_file_openIRW,
            this.menuItem_file_saveIRW,
            this.menuItem_file_openIRT,
            this.menuItem_file_saveIRT,
            this.menuItem_file_saveIR,
            this.menuItem_CCDSaveAs,
            this.menuItem_file_blank3,
            this.menuItem_file_PrintPreview,
            this.menuItem_file_print,
            this.menuItem_file_blank4,
            this.menuItem_file_exit});
            this.menuItem_file.Popup += new System.EventHandler(this.menuItem_file_Popup);
            // 
            // menuItem_file_filefilter
            // 
            resources.ApplyResources(this.menuItem_file_filefilter, "menuItem_file_filefilter");
            this.menuItem_file_filefilter.Index = 0;
            this.menuItem_file_filefilter.Click += new System.EventHandler(this.menuItem_file_filefilter_Click);
            // 
            // menuItem_file_openIR
            // 
            resources.ApplyResources(this.menuItem_file_openIR, "menuItem_file_openIR");
            this.menuItem_file_openIR.Index = 1;
            this.menuItem_file_openIR.Click += new System.EventHandler(this.menuItem_file_openIR_Click);
            // 
            // menuItem_file_openImage
            // 
            resources.ApplyResources(this.menuItem_file_openImage, "menuItem_file_openImage");
            this.menuItem_file_openImage.Index = 2;
            this.menuItem_file_openImage.Click += new System.EventHandler(this.menuItem_file_openImage_Click);
            // 
            // menuItem_file_blank1
            // 
            resources.ApplyResources(this.menuItem_file_blank1, "menuItem_file_blank1");
            this.menuItem_file_blank1.Index = 3;
            // 
            // menuItem_file_saveReport
            // 
            resources.ApplyResources(this.menuItem_file_saveReport, "menuItem_file_saveReport");
            this.menuItem_file_saveReport.Index = 4;
            this.menuItem_file_saveReport.Click += new System.EventHandler(this.menuItem_file_saveReport_Click);
            // 
            // menuItem_file_batchConvertFiles
            // 
            resources.ApplyResources(this.menuItem_file_batchConvertFiles, "menuItem_file_batchConvertFiles");
            this.menuItem_file_batchConvertFiles.Index = 5;
            this.menuItem_file_batchConvertFiles.Click += new System.EventHandler(this.menuItem_convertFiles_Click);
            // 
            // menuItem_file_batchReport
            // 
            resources.ApplyResources(this.menuItem_file_batchReport, "menuItem_file_batchReport");
            this.menuItem_file_batchReport.Index = 6;
            this.menuItem_file_batchReport.Click += new System.EventHandler(this.menuItem_file_batchReport_Click);
            // 
            // menuItem_file_blank2
            // 
            resources.ApplyResources(this.menuItem_file_blank2, "menuItem_file_blank2");
            this.menuItem_file_blank2.Index = 7;
            // 
            // menuItem_file_openIRW
            // 
            resources.ApplyResources(this.menuItem_file_openIRW, "menuItem_file_openIRW");
            this.menuItem_file_openIRW.Index = 8;
            this.menuItem_file_openIRW.Click += new System.EventHandler(this.menuItem_file_openIRW_Click);
            // 
            // menuItem_file_saveIRW
            // 
            resources.ApplyResources(this.menuItem_file_saveIRW, "menuItem_file_saveIRW");
            this.menuItem_file_saveIRW.Index = 9;
            this.menuItem_file_saveIRW.Click += new System.EventHandler(this.menuItem_file_saveIRW_Click);
            // 
            // menuItem_file_openIRT
            // 
            resources.ApplyResources(this.menuItem_file_openIRT, "menuItem_file_openIRT");
            this.menuItem_file_openIRT.Index = 10;
            this.menuItem_file_openIRT.Click += new System.EventHandler(this.menuItem_file_openIRT_Click);
            // 
            // menuItem_file_saveIRT
            // 
            resources.ApplyResources(this.menuItem_file_saveIRT, "menuItem_file_saveIRT");
            this.menuItem_file_saveIRT.Index = 11;
            this.menuItem_file_saveIRT.Click += new System.EventHandler(this.menuItem_file_saveIRT_Click);
            // 
            // menuItem_file_saveIR
            // 
            resources.ApplyResources(this.menuItem_file_saveIR, "menuItem_file_saveIR");
            this.menuItem_file_saveIR.Index = 12;
            this.menuItem_file_saveIR.Click += new System.EventHandler(this.menuItem_file_saveIR_Click);
            // 
            // menuItem_CCDSaveAs
            // 
            resources.ApplyResources(this.menuItem_CCDSaveAs, "menuItem_CCDSaveAs");
            this.menuItem_CCDSaveAs.Index = 13;
            this.menuItem_CCDSaveAs.Click += new System.EventHandler(this.menuItem_CCDSaveAs_Click);
            // 
            // menuItem_file_blank3
            // 
            resources.ApplyResources(this.menuItem_file_blank3, "menuItem_file_blank3");
            this.menuItem_file_blank3.Index = 14;
            // 
            // menuItem_file_PrintPreview
            // 
            resources.ApplyResources(this.menuItem_file_PrintPreview, "menuItem_file_PrintPreview");
            this.menuItem_file_PrintPreview.Index = 15;
            this.menuItem_file_PrintPreview.Click += new System.EventHandler(this.menuItem_file_PrintPreview_Click);
            // 
            // menuItem_file_print
            // 
            resources.ApplyResources(this.menuItem_file_print, "menuItem_file_print");
            this.menuItem_file_print.Index = 16;
            this.menuItem_file_print.Click += new System.EventHandler(this.menuItem_file_print_Click);
            // 
            // menuItem_file_blank4
            // 
            resources.ApplyResources(this.menuItem_file_blank4, "menuItem_file_blank4");
            this.menuItem_file_blank4.Index = 17;
            // 
            // menuItem_file_exit
            // 
            resources.ApplyResources(this.menuItem_file_exit, "menuItem_file_exit");
            this.menuItem_file_exit.Index = 18;
            this.menuItem_file_exit.Click += new System.EventHandler(this.menuItem_file_exit_Click);
            // 
            // menuItem_operate
            // 
            resources.ApplyResources(this.menuItem_operate, "menuItem_operate");
            this.menuItem_operate.Index = 1;
            this.menuItem_operate.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_op_undo,
            this.menuItem_op_redo,
            this.menuItem_op_redoChart,
            this.menuItem_op_blank1,
            this.menuItem_op_zoomIn,
            this.menuItem_op_zoomOut,
            this.menuItem_op_zoom,
            this.menuItem_op_blank3,
            this.menuItem_op_dataOutPut,
            this.menuItem_op_snap,
            this.menuItem_op_fileOperater,
            this.menuItem_op_blank4,
            this.menuItem_op_broadcast,
            this.menuItem_op_fusion,
            this.menuItem_op_IRcut,
            this.menuItem_op_merge,
            this.menuItem_op_D_trend,
            this.menuItem_op_D_distibuting,
            this.menuItem_op_blank6,
            this.menuItem_op_closeCurForm,
            this.menuItem_op_closeAllForms});
            // 
            // menuItem_op_undo
            // 
            resources.ApplyResources(this.menuItem_op_undo, "menuItem_op_undo");
            this.menuItem_op_undo.Index = 0;
            this.menuItem_op_undo.Click += new System.EventHandler(this.menuItem_op_undo_Click);
            // 
            // menuItem_op_redo
            // 
            resources.ApplyResources(this.menuItem_op_redo, "menuItem_op_redo");
            this.menuItem_op_redo.Index = 1;
            this.menuItem_op_redo.Click += new System.EventHandler(this.menuItem_op_redo_Click);
            // 
            // menuItem_op_redoChart
            // 
            resources.ApplyResources(this.menuItem_op_redoChart, "menuItem_op_redoChart");
            this.menuItem_op_redoChart.Index = 2;
            this.menuItem_op_redoChart.Click += new System.EventHandler(this.menuItem_op_redoChart_Click);
            // 
            // menuItem_op_blank1
            // 
            resources.ApplyResources(this.menuItem_op_blank1, "menuItem_op_blank1");
            this.menuItem_op_blank1.Index = 3;
            // 
            // menuItem_op_zoomIn
            // 
            resources.ApplyResources(this.menuItem_op_zoomIn, "menuItem_op_zoomIn");
            this.menuItem_op_zoomIn.Index = 4;
            this.menuItem_op_zoomIn.Click += new System.EventHandler(this.menuItem_op_zoomIn_Click);
            // 
            // menuItem_op_zoomOut
            // 
            resources.ApplyResources(this.menuItem_op_zoomOut, "menuItem_op_zoomOut");
            this.menuItem_op_zoomOut.Index = 5;
            this.menuItem_op_zoomOut.Click += new System.EventHandler(this.menuItem_op_zoomOut_Click);
            // 
            // menuItem_op_zoom
            // 
            resources.ApplyResources(this.menuItem_op_zoom, "menuItem_op_zoom");
            this.menuItem_op_zoom.Index = 6;
            this.menuItem_op_zoom.Click += new System.EventHandler(this.menuItem_op_zoom_Click);
            // 
            // menuItem_op_blank3
            // 
            resources.ApplyResources(this.menuItem_op_blank3, "menuItem_op_blank3");
            this.menuItem_op_blank3.Index = 7;
            // 
            // menuItem_op_dataOutPut
            // 
            resources.ApplyResources(this.menuItem_op_dataOutPut, "menuItem_op_dataOutPut");
            this.menuItem_op_dataOutPut.Index = 8;
            this.menuItem_op_dataOutPut.Click += new System.EventHandler(this.menuItem_op_dataOutPut_Click);
            // 
            // menuItem_op_snap
            // 
            resources.ApplyResources(this.menuItem_op_snap, "menuItem_op_snap");
            this.menuItem_op_snap.Index = 9;
            this.menuItem_op_snap.Click += new System.EventHandler(this.menuItem_op_snap_Click);
            // 
            // menuItem_op_fileOperater
            // 
            resources.ApplyResources(this.menuItem_op_fileOperater, "menuItem_op_fileOperater");
            this.menuItem_op_fileOperater.Index = 10;
            this.menuItem_op_fileOperater.Click += new System.EventHandler(this.menuItem_op_fileOperater_Click);
            // 
            // menuItem_op_blank4
            // 
            resources.ApplyResources(this.menuItem_op_blank4, "menuItem_op_blank4");
            this.menuItem_op_blank4.Index = 11;
            // 
            // menuItem_op_broadcast
            // 
            resources.ApplyResources(this.menuItem_op_broadcast, "menuItem_op_broadcast");
            this.menuItem_op_broadcast.Index = 12;
            this.menuItem_op_broadcast.Click += new System.EventHandler(this.menuItem_op_broadcast_Click);
            // 
            // menuItem_op_fusion
            // 
            resources.ApplyResources(this.menuItem_op_fusion, "menuItem_op_fusion");
            this.menuItem_op_fusion.Index = 13;
            this.menuItem_op_fusion.Click += new System.EventHandler(this.menuItem_op_fusion_Click);
            // 
            // menuItem_op_IRcut
            // 
            resources.ApplyResources(this.menuItem_op_IRcut, "menuItem_op_IRcut");
            this.menuItem_op_IRcut.Index = 14;
            this.menuItem_op_IRcut.Click += new System.EventHandler(this.menuItem_op_cut_Click);
            // 
            // menuItem_op_merge
            // 
            resources.ApplyResources(this.menuItem_op_merge, "menuItem_op_merge");
            this.menuItem_op_merge.Index = 15;
            this.menuItem_op_merge.Click += new System.EventHandler(this.menuItem_op_merge_Click);
            // 
            // menuItem_op_D_trend
            // 
            resources.ApplyResources(this.menuItem_op_D_trend, "menuItem_op_D_trend");
            this.menuItem_op_D_trend.Index = 16;
            this.menuItem_op_D_trend.Click += new System.EventHandler(this.menuItem_op_D_trend_Click);
            // 
            // menuItem_op_D_distibuting
            // 
            resources.ApplyResources(this.menuItem_op_D_distibuting, "menuItem_op_D_distibuting");
            this.menuItem_op_D_distibuting.Index = 17;
            this.menuItem_op_D_distibuting.Click += new System.EventHandler(this.menuItem_op_D_distibuting_Click);
            // 
            // menuItem_op_blank6
            // 
            resources.ApplyResources(this.menuItem_op_blank6, "menuItem_op_blank6");
            this.menuItem_op_blank6.Index = 18;
            // 
            // menuItem_op_closeCurForm
            // 
            resources.ApplyResources(this.menuItem_op_closeCurForm, "menuItem_op_closeCurForm");
            this.menuItem_op_closeCurForm.Index = 19;
            this.menuItem_op_closeCurForm.Click += new System.EventHandler(this.menuItem_op_closeCurForm_Click);
            // 
            // menuItem_op_closeAllForms
            // 
            resources.ApplyResources(this.menuItem_op_closeAllForms, "menuItem_op_closeAllForms");
            this.menuItem_op_closeAllForms.Index = 20;
            this.menuItem_op_closeAllForms.Click += new System.EventHandler(this.menuItem_op_closeAllForms_Click);
            // 
            // menuItem_tool
            // 
            resources.ApplyResources(this.menuItem_tool, "menuItem_tool");
            this.menuItem_tool.Index = 2;
            this.menuItem_tool.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_tool_point,
            this.menuItem_tool_maxTempPoint,
            this.menuItem_tool_minTempPoint,
            this.menuItem_tool_cursoPoint,
            this.menuItem_tool_Line,
            this.menuItem_tool_vernier,
            this.menuItem_tool_curve,
            this.menuItem_tool_cycle,
            this.menuItem_tool_rectenge,
            this.menuItem_tool_polygon,
            this.menuItem_tool_iso,
            this.menuItem_tool_blank1,
            this.menuItem_tool_clearChart,
            this.menuItem_tool_clearAllCharts});
            // 
            // menuItem_tool_point
            // 
            resources.ApplyResources(this.menuItem_tool_point, "menuItem_tool_point");
            this.menuItem_tool_point.Index = 0;
            this.menuItem_tool_point.Click += new System.EventHandler(this.menuItem_tool_point_Click);
            // 
            // menuItem_tool_maxTempPoint
            // 
            resources.ApplyResources(this.menuItem_tool_maxTempPoint, "menuItem_tool_maxTempPoint");
            this.menuItem_tool_maxTempPoint.Index = 1;
            this.menuItem_tool_maxTempPoint.Click += new System.EventHandler(this.menuItem_tool_maxTempPoint_Click);
            // 
            // menuItem_tool_minTempPoint
            // 
            resources.ApplyResources(this.menuItem_tool_minTempPoint, "menuItem_tool_minTempPoint");
            this.menuItem_tool_minTempPoint.Index = 2;
            this.menuItem_tool_minTempPoint.Click += new System.EventHandler(this.menuItem_tool_minTempPoint_Click);
            // 
            // menuItem_tool_cursoPoint
            // 
            resources.ApplyResources(this.menuItem_tool_cursoPoint, "menuItem_tool_cursoPoint");
            this.menuItem_tool_cursoPoint.Index = 3;
            this.menuItem_tool_cursoPoint.Click += new System.EventHandler(this.menuItem_tool_cursoPoint_Click);
            // 
            // menuItem_tool_Line
            // 
            resources.ApplyResources(this.menuItem_tool_Line, "menuItem_tool_Line");
            this.menuItem_tool_Line.Index = 4;
            this.menuItem_tool_Line.Click += new System.EventHandler(this.menuItem_tool_Line_Click);
            // 
            // menuItem_tool_vernier
            // 
            resources.ApplyResources(this.menuItem_tool_vernier, "menuItem_tool_vernier");
            this.menuItem_tool_vernier.Index = 5;
            this.menuItem_tool_vernier.Click += new System.EventHandler(this.menuItem_tool_vernier_Click);
            // 
            // menuItem_tool_curve
            // 
            resources.ApplyResources(this.menuItem_tool_curve, "menuItem_tool_curve");
            this.menuItem_tool_curve.Index = 6;
            this.menuItem_tool_curve.Click += new System.EventHandler(this.menuItem_tool_curve_Click);
            // 
            // menuItem_tool_cycle
            // 
            resources.ApplyResources(this.menuItem_tool_cycle, "menuItem_tool_cycle");
            this.menuItem_tool_cycle.Index = 7;
            this.menuItem_tool_cycle.Click += new System.EventHandler(this.menuItem_tool_cycle_Click);
            // 
            // menuItem_tool_rectenge
            // 
            resources.ApplyResources(this.menuItem_tool_rectenge, "menuItem_tool_rectenge");
            this.menuItem_tool_rectenge.Index = 8;
            this.menuItem_tool_rectenge.Click += new System.EventHandler(this.menuItem_tool_rectenge_Click);
            // 
            // menuItem_tool_polygon
            // 
            resources.ApplyResources(this.menuItem_tool_polygon, "menuItem_tool_polygon");
            this.menuItem_tool_polygon.Index = 9;
            this.menuItem_tool_polygon.Click += new System.EventHandler(this.menuItem_tool_polygon_Click);
            // 
            // menuItem_tool_iso
            // 
            resources.ApplyResources(this.menuItem_tool_iso, "menuItem_tool_iso");
            this.menuItem_tool_iso.Index = 10;
            this.menuItem_tool_iso.Click += new System.EventHandler(this.menuItem_tool_iso_Click);
            // 
            // menuItem_tool_blank1
            // 
            resources.ApplyResources(this.menuItem_tool_blank1, "menuItem_tool_blank1");
            this.menuItem_tool_blank1.Index = 11;
            // 
            // menuItem_tool_clearChart
            // 
            resources.ApplyResources(this.menuItem_tool_clearChart, "menuItem_tool_clearChart");
            this.menuItem_tool_clearChart.Index = 12;
            this.menuItem_tool_clearChart.Click += new System.EventHandler(this.menuItem_tool_clearChart_Click);
            // 
            // menuItem_tool_clearAllCharts
            // 
            resources.ApplyResources(this.menuItem_tool_clearAllCharts, "menuItem_tool_clearAllCharts");
            this.menuItem_tool_clearAllCharts.Index = 13;
            this.menuItem_tool_clearAllCharts.Click += new System.EventHandler(this.menuItem_tool_clearAllTools_Click);
            // 
            // menuItem_monitor
            // 
            resources.ApplyResources(this.menuItem_monitor, "menuItem_monitor");
            this.menuItem_monitor.Index = 3;
            this.menuItem_monitor.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_moniotr_NET,
            this.menuItem_monitor_USB,
            this.menuItem_monitor_blank1,
            this.menuItem_monitor_tempRange,
            this.menuItem_monitor_machine,
            this.menuItem_monitor_blank2,
            this.menuItem_monitor_mediaPlayer});
            // 
            // menuItem_moniotr_NET
            // 
            resources.ApplyResources(this.menuItem_moniotr_NET, "menuItem_moniotr_NET");
            this.menuItem_moniotr_NET.Index = 0;
            this.menuItem_moniotr_NET.Click += new System.EventHandler(this.menuItem_moniotr_NET_Click);
            // 
            // menuItem_monitor_USB
            // 
            this.menuItem_monitor_USB.Checked = true;
            resources.ApplyResources(this.menuItem_monitor_USB, "menuItem_monitor_USB");
            this.menuItem_monitor_USB.Index = 1;
            this.menuItem_monitor_USB.Click += new System.EventHandler(this.menuItem_monitor_USB_Click_1);
            // 
            // menuItem_monitor_blank1
            // 
            resources.ApplyResources(this.menuItem_monitor_blank1, "menuItem_monitor_blank1");
            this.menuItem_monitor_blank1.Index = 2;
            // 
            // menuItem_monitor_tempRange
            // 
            resources.ApplyResources(this.menuItem_monitor_tempRange, "menuItem_monitor_tempRange");
            this.menuItem_monitor_tempRange.Index = 3;
            this.menuItem_monitor_tempRange.Click += new System.EventHandler(this.menuItem_monitor_tempRange_Click);
            // 
            // menuItem_monitor_machine
            // 
            resources.ApplyResources(this.menuItem_monitor_machine, "menuItem_monitor_machine");
            this.menuItem_monitor_machine.Index = 4;
            this.menuItem_monitor_machine.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_monitor_machine_G90,
            this.menuItem_monitor_machine_HM300,
            this.menuItem_monitor_machine_S280,
            this.menuItem_monitor_machine_S380,
            this.menuItem_monitor_machine_HY6850,
            this.menuItem_monitor_machine_MC602D,
            this.menuItem_monitor_machine_JX640,
            this.menuItem_monitor_machine_S180,
            this.menuItem_monitor_machine_CK350,
            this.menuItem_monitor_machine_CK351_N,
            this.menuItem_monitor_machine_E8,
            this.menuItem_monitor_machine_Hm300_E8,
            this.menuItem_monitor_machine_G95,
            this.menuItem_monitor_machine_CK350M_E8,
            this.menuItem_monitor_machine_G96});
            // 
            // menuItem_monitor_machine_G90
            // 
            this.menuItem_monitor_machine_G90.Checked = true;
            resources.ApplyResources(this.menuItem_monitor_machine_G90, "menuItem_monitor_machine_G90");
            this.menuItem_monitor_machine_G90.Index = 0;
            this.menuItem_monitor_machine_G90.Click += new System.EventHandler(this.menuItem_monitor_machine_G90_Click);
            // 
            // menuItem_monitor_machine_HM300
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_HM300, "menuItem_monitor_machine_HM300");
            this.menuItem_monitor_machine_HM300.Index = 1;
            this.menuItem_monitor_machine_HM300.Click += new System.EventHandler(this.menuItem_monitor_machine_HM300_Click);
            // 
            // menuItem_monitor_machine_S280
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_S280, "menuItem_monitor_machine_S280");
            this.menuItem_monitor_machine_S280.Index = 2;
            this.menuItem_monitor_machine_S280.Click += new System.EventHandler(this.menuItem_monitor_machine_S280_Click);
            // 
            // menuItem_monitor_machine_S380
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_S380, "menuItem_monitor_machine_S380");
            this.menuItem_monitor_machine_S380.Index = 3;
            this.menuItem_monitor_machine_S380.Click += new System.EventHandler(this.menuItem_monitor_machine_S380_Click);
            // 
            // menuItem_monitor_machine_HY6850
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_HY6850, "menuItem_monitor_machine_HY6850");
            this.menuItem_monitor_machine_HY6850.Index = 4;
            this.menuItem_monitor_machine_HY6850.Click += new System.EventHandler(this.menuItem_monitor_machine_HY6850_Click);
            // 
            // menuItem_monitor_machine_MC602D
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_MC602D, "menuItem_monitor_machine_MC602D");
            this.menuItem_monitor_machine_MC602D.Index = 5;
            this.menuItem_monitor_machine_MC602D.Click += new System.EventHandler(this.menuItem_monitor_machine_MC602D_Click);
            // 
            // menuItem_monitor_machine_JX640
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_JX640, "menuItem_monitor_machine_JX640");
            this.menuItem_monitor_machine_JX640.Index = 6;
            this.menuItem_monitor_machine_JX640.Click += new System.EventHandler(this.menuItem_monitor_machine_JX640_Click);
            // 
            // menuItem_monitor_machine_S180
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_S180, "menuItem_monitor_machine_S180");
            this.menuItem_monitor_machine_S180.Index = 7;
            this.menuItem_monitor_machine_S180.Click += new System.EventHandler(this.menuItem_monitor_machine_S180_Click);
            // 
            // menuItem_monitor_machine_CK350
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_CK350, "menuItem_monitor_machine_CK350");
            this.menuItem_monitor_machine_CK350.Index = 8;
            this.menuItem_monitor_machine_CK350.Click += new System.EventHandler(this.menuItem_monitor_machine_CK350_Click);
            // 
            // menuItem_monitor_machine_CK351_N
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_CK351_N, "menuItem_monitor_machine_CK351_N");
            this.menuItem_monitor_machine_CK351_N.Index = 9;
            this.menuItem_monitor_machine_CK351_N.Click += new System.EventHandler(this.menuItem_monitor_machine_CK351_N_Click);
            // 
            // menuItem_monitor_machine_E8
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_E8, "menuItem_monitor_machine_E8");
            this.menuItem_monitor_machine_E8.Index = 10;
            this.menuItem_monitor_machine_E8.Click += new System.EventHandler(this.menuItem_monitor_machine_E8_Click);
            // 
            // menuItem_monitor_machine_Hm300_E8
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_Hm300_E8, "menuItem_monitor_machine_Hm300_E8");
            this.menuItem_monitor_machine_Hm300_E8.Index = 11;
            this.menuItem_monitor_machine_Hm300_E8.Click += new System.EventHandler(this.menuItem_monitor_machine_Hm300_E8_Click);
            // 
            // menuItem_monitor_machine_G95
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_G95, "menuItem_monitor_machine_G95");
            this.menuItem_monitor_machine_G95.Index = 12;
            this.menuItem_monitor_machine_G95.Click += new System.EventHandler(this.menuItem_monitor_machine_G95_Click);
            // 
            // menuItem_monitor_machine_CK350M_E8
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_CK350M_E8, "menuItem_monitor_machine_CK350M_E8");
            this.menuItem_monitor_machine_CK350M_E8.Index = 13;
            this.menuItem_monitor_machine_CK350M_E8.Click += new System.EventHandler(this.menuItem_monitor_machine_CK350M_E8_Click);
            // 
            // menuItem_monitor_machine_G96
            // 
            resources.ApplyResources(this.menuItem_monitor_machine_G96, "menuItem_monitor_machine_G96");
            this.menuItem_monitor_machine_G96.Index = 14;
            this.menuItem_monitor_machine_G96.Click += new System.EventHandler(this.menuItem_monitor_machine_G96_Click);
            // 
            // menuItem_monitor_blank2
            // 
            resources.ApplyResources(this.menuItem_monitor_blank2, "menuItem_monitor_blank2");
            this.menuItem_monitor_blank2.Index = 5;
            // 
            // menuItem_monitor_mediaPlayer
            // 
            resources.ApplyResources(this.menuItem_monitor_mediaPlayer, "menuItem_monitor_mediaPlayer");
            this.menuItem_monitor_mediaPlayer.Index = 6;
            this.menuItem_monitor_mediaPlayer.Click += new System.EventHandler(this.menuItem_monitor_mediaPlayer_Click_1);
            // 
            // menuItem_measure_range
            // 
            resources.ApplyResources(this.menuItem_measure_range, "menuItem_measure_range");
            this.menuItem_measure_range.Index = 4;
            this.menuItem_measure_range.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_range1,
            this.menuItem_range2,
            this.menuItem_range3});
            // 
            // menuItem_range1
            // 
            this.menuItem_range1.Checked = true;
            resources.ApplyResources(this.menuItem_range1, "menuItem_range1");
            this.menuItem_range1.Index = 0;
            this.menuItem_range1.Click += new System.EventHandler(this.menuItem_range1_Click);
            // 
            // menuItem_range2
            // 
            resources.ApplyResources(this.menuItem_range2, "menuItem_range2");
            this.menuItem_range2.Index = 1;
            this.menuItem_range2.Click += new System.EventHandler(this.menuItem_range2_Click);
            // 
            // menuItem_range3
            // 
            resources.ApplyResources(this.menuItem_range3, "menuItem_range3");
            this.menuItem_range3.Index = 2;
            this.menuItem_range3.Click += new System.EventHandler(this.menuItem_range3_Click);
            // 
            // menuItem_option
            // 
            resources.ApplyResources(this.menuItem_option, "menuItem_option");
            this.menuItem_option.Index = 5;
            this.menuItem_option.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_option_language,
            this.menuItem_option_tempFormat,
            this.menuItem_option_blank1,
            this.menuItem_option_pramater,
            this.menuItem_option_pallete,
            this.menuItem_option_adjust,
            this.menuItem_option_historOp,
            this.menuItem_option_blank2,
            this.menuItem_option_systemOp,
            this.menuItem_option_Radiance});
            // 
            // menuItem_option_language
            // 
            resources.ApplyResources(this.menuItem_option_language, "menuItem_option_language");
            this.menuItem_option_language.Index = 0;
            this.menuItem_option_language.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_option_language_CHN,
            this.menuItem_option_language_TW,
            this.menuItem_option_language_ENG,
            this.menuItem_option_language_JPN,
            this.menuItem_option_language_DEU,
            this.menuItem_option_language_FRA,
            this.menuItem_option_language_TUR,
            this.menuItem_option_language_RUS,
            this.menuItem_option_language_IT});
            // 
            // menuItem_option_language_CHN
            // 
            this.menuItem_option_language_CHN.Checked = true;
            resources.ApplyResources(this.menuItem_option_language_CHN, "menuItem_option_language_CHN");
            this.menuItem_option_language_CHN.Index = 0;
            this.menuItem_option_language_CHN.Click += new System.EventHandler(this.menuItem_option_language_CHN_Click);
            // 
            // menuItem_option_language_TW
            // 
            resources.ApplyResources(this.menuItem_option_language_TW, "menuItem_option_language_TW");
            this.menuItem_option_language_TW.Index = 1;
            this.menuItem_option_language_TW.Click += new System.EventHandler(this.menuItem_option_language_TW_Click);
            // 
            // menuItem_option_language_ENG
            // 
            resources.ApplyResources(this.menuItem_option_language_ENG, "menuItem_option_language_ENG");
            this.menuItem_option_language_ENG.Index = 2;
            this.menuItem_option_language_ENG.Click += new System.EventHandler(this.menuItem_option_language_ENG_Click);
            // 
            // menuItem_option_language_JPN
            // 
            resources.ApplyResources(this.menuItem_option_language_JPN, "menuItem_option_language_JPN");
            this.menuItem_option_language_JPN.Index = 3;
            this.menuItem_option_language_JPN.Click += new System.EventHandler(this.menuItem_option_language_JPN_Click);
            // 
            // menuItem_option_language_DEU
            // 
            resources.ApplyResources(this.menuItem_option_language_DEU, "menuItem_option_language_DEU");
            this.menuItem_option_language_DEU.Index = 4;
            this.menuItem_option_language_DEU.Click += new System.EventHandler(this.menuItem_option_language_DEU_Click);
            // 
            // menuItem_option_language_FRA
            // 
            this.menuItem_option_language_FRA.Checked = true;
            resources.ApplyResources(this.menuItem_option_language_FRA, "menuItem_option_language_FRA");
            this.menuItem_option_language_FRA.Index = 5;
            this.menuItem_option_language_FRA.Click += new System.EventHandler(this.menuItem_option_language_FRA_Click);
            // 
            // menuItem_option_language_TUR
            // 
            resources.ApplyResources(this.menuItem_option_language_TUR, "menuItem_option_language_TUR");
            this.menuItem_option_language_TUR.Index = 6;
            this.menuItem_option_language_TUR.Click += new System.EventHandler(this.menuItem_option_language_TUR_Click);
            // 
            // menuItem_option_language_RUS
            // 
            resources.ApplyResources(this.menuItem_option_language_RUS, "menuItem_option_language_RUS");
            this.menuItem_option_language_RUS.Index = 7;
            this.menuItem_option_language_RUS.Click += new System.EventHandler(this.menuItem_option_language_RUS_Click);
            // 
            // menuItem_option_language_IT
            // 
            resources.ApplyResources(this.menuItem_option_language_IT, "menuItem_option_language_IT");
            this.menuItem_option_language_IT.Index = 8;
            this.menuItem_option_language_IT.Click += new System.EventHandler(this.menuItem_option_language_IT_Click);
            // 
            // menuItem_option_tempFormat
            // 
            resources.ApplyResources(this.menuItem_option_tempFormat, "menuItem_option_tempFormat");
            this.menuItem_option_tempFormat.Index = 1;
            this.menuItem_option_tempFormat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_option_tempFormat_C,
            this.menuItem_option_tempFormat_F});
            // 
            // menuItem_option_tempFormat_C
            // 
            this.menuItem_option_tempFormat_C.Checked = true;
            resources.ApplyResources(this.menuItem_option_tempFormat_C, "menuItem_option_tempFormat_C");
            this.menuItem_option_tempFormat_C.Index = 0;
            this.menuItem_option_tempFormat_C.Click += new System.EventHandler(this.menuItem_option_tempFormat_C_Click);
            // 
            // menuItem_option_tempFormat_F
            // 
            resources.ApplyResources(this.menuItem_option_tempFormat_F, "menuItem_option_tempFormat_F");
            this.menuItem_option_tempFormat_F.Index = 1;
            this.menuItem_option_tempFormat_F.Click += new System.EventHandler(this.menuItem_option_tempFormat_F_Click);
            // 
            // menuItem_option_blank1
            // 
            resources.ApplyResources(this.menuItem_option_blank1, "menuItem_option_blank1");
            this.menuItem_option_blank1.Index = 2;
            // 
            // menuItem_option_pramater
            // 
            resources.ApplyResources(this.menuItem_option_pramater, "menuItem_option_pramater");
            this.menuItem_option_pramater.Index = 3;
            this.menuItem_option_pramater.Click += new System.EventHandler(this.menuItem_option_pramater_Click);
            // 
            // menuItem_option_pallete
            // 
            resources.ApplyResources(this.menuItem_option_pallete, "menuItem_option_pallete");
            this.menuItem_option_pallete.Index = 4;
            this.menuItem_option_pallete.Click += new System.EventHandler(this.menuItem_option_pallete_Click);
            // 
            // menuItem_option_adjust
            // 
            resources.ApplyResources(this.menuItem_option_adjust, "menuItem_option_adjust");
            this.menuItem_option_adjust.Index = 5;
            this.menuItem_option_adjust.Click += new System.EventHandler(this.menuItem_option_adjust_Click);
            // 
            // menuItem_option_historOp
            // 
            resources.ApplyResources(this.menuItem_option_historOp, "menuItem_option_historOp");
            this.menuItem_option_historOp.Index = 6;
            // 
            // menuItem_option_blank2
            // 
            resources.ApplyResources(this.menuItem_option_blank2, "menuItem_option_blank2");
            this.menuItem_option_blank2.Index = 7;
            // 
            // menuItem_option_systemOp
            // 
            resources.ApplyResources(this.menuItem_option_systemOp, "menuItem_option_systemOp");
            this.menuItem_option_systemOp.Index = 8;
            this.menuItem_option_systemOp.Click += new System.EventHandler(this.menuItem_option_systemOp_Click);
            // 
            // menuItem_option_Radiance
            // 
            resources.ApplyResources(this.menuItem_option_Radiance, "menuItem_option_Radiance");
            this.menuItem_option_Radiance.Index = 9;
            this.menuItem_option_Radiance.Click += new System.EventHandler(this.menuItem_option_Radiance_Click);
            // 
            // menuItem_S_help
            // 
            resources.ApplyResources(this.menuItem_S_help, "menuItem_S_help");
            this.menuItem_S_help.Index = 6;
            this.menuItem_S_help.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_S_help_help,
            this.menuItem_S_help_about});
            // 
            // menuItem_S_help_help
            // 
            resources.ApplyResources(this.menuItem_S_help_help, "menuItem_S_help_help");
            this.menuItem_S_help_help.Index = 0;
            this.menuItem_S_help_help.Click += new System.EventHandler(this.menuItem_S_help_help_Click);
            // 
            // menuItem_S_help_about
            // 
            resources.ApplyResources(this.menuItem_S_help_about, "menuItem_S_help_about");
            this.menuItem_S_help_about.Index = 1;
            this.menuItem_S_help_about.Click += new System.EventHandler(this.menuItem_S_help_about_Click);
            // 
            // menuItem_recoding
            // 
            resources.ApplyResources(this.menuItem_recoding, "menuItem_recoding");
            this.menuItem_recoding.Index = -1;
            // 
            // menuItem7
            // 
            resources.ApplyResources(this.menuItem7, "menuItem7");
            this.menuItem7.Index = -1;
            // 
            // panel_fanalysis_listViewDataShow
            // 
            resources.ApplyResources(this.panel_fanalysis_listViewDataShow, "panel_fanalysis_listViewDataShow");
            this.panel_fanalysis_listViewDataShow.BackColor = System.Drawing.SystemColors.Control;
            this.panel_fanalysis_listViewDataShow.Controls.Add(this.tabControl_dataShow);
            this.panel_fanalysis_listViewDataShow.Name = "panel_fanalysis_listViewDataShow";
            // 
            // tabControl_dataShow
            // 
            resources.ApplyResources(this.tabControl_dataShow, "tabControl_dataShow");
            this.tabControl_dataShow.Controls.Add(this.tabPage_listView_IR);
            this.tabControl_dataShow.Controls.Add(this.tabPage_listView_point);
            this.tabControl_dataShow.Controls.Add(this.tabPage_listView_Line);
            this.tabControl_dataShow.Controls.Add(this.tabPage_listView_Area);
            this.tabControl_dataShow.Name = "tabControl_dataShow";
            this.tabControl_dataShow.SelectedIndex = 0;
            // 
            // tabPage_listView_IR
            // 
            resources.ApplyResources(this.tabPage_listView_IR, "tabPage_listView_IR");
            this.tabPage_listView_IR.Name = "tabPage_listView_IR";
            this.tabPage_listView_IR.UseVisualStyleBackColor = true;
            this.tabPage_listView_IR.DoubleClick += new System.EventHandler(this.tabPage_listView_IR_DoubleClick);
            this.tabPage_listView_IR.Click += new System.EventHandler(this.tabPage_listView_IR_Click);
            // 
            // tabPage_listView_point
            // 
            resources.ApplyResources(this.tabPage_listView_point, "tabPage_listView_point");
            this.tabPage_listView_point.Name = "tabPage_listView_point";
            this.tabPage_listView_point.UseVisualStyleBackColor = true;
            // 
            // tabPage_listView_Line
            // 
            resources.ApplyResources(this.tabPage_listView_Line, "tabPage_listView_Line");
            this.tabPage_listView_Line.Name = "tabPage_listView_Line";
            this.tabPage_listView_Line.UseVisualStyleBackColor = true;
            // 
            // tabPage_listView_Area
            // 
            resources.ApplyResources(this.tabPage_listView_Area, "tabPage_listView_Area");
            this.tabPage_listView_Area.Name = "tabPage_listView_Area";
            this.tabPage_listView_Area.UseVisualStyleBackColor = true;
            // 
            // panel_dataShow_select
            // 
            resources.ApplyResources(this.panel_dataShow_select, "panel_dataShow_select");
            this.panel_dataShow_select.BackColor = System.Drawing.SystemColors.Control;
            this.panel_dataShow_select.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_dataShow_select.Controls.Add(this.radioBtn_curIR);
            this.panel_dataShow_select.Controls.Add(this.radioBtn_AllIR);
            this.panel_dataShow_select.Name = "panel_dataShow_select";
            // 
            // radioBtn_curIR
            // 
            resources.ApplyResources(this.radioBtn_curIR, "radioBtn_curIR");
            this.radioBtn_curIR.Name = "radioBtn_curIR";
            this.radioBtn_curIR.UseVisualStyleBackColor = true;
            this.radioBtn_curIR.CheckedChanged += new System.EventHandler(this.radioBtn_curIR_CheckedChanged);
            // 
            // radioBtn_AllIR
            // 
            resources.ApplyResources(this.radioBtn_AllIR, "radioBtn_AllIR");
            this.radioBtn_AllIR.Checked = true;
            this.radioBtn_AllIR.Name = "radioBtn_AllIR";
            this.radioBtn_AllIR.TabStop = true;
            this.radioBtn_AllIR.UseVisualStyleBackColor = true;
            this.radioBtn_AllIR.CheckedChanged += new System.EventHandler(this.radioBtn_AllIR_CheckedChanged);
            // 
            // panel_recordState
            // 
            resources.ApplyResources(this.panel_recordState, "panel_recordState");
            this.panel_recordState.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_recordState.Name = "panel_recordState";
            // 
            // panel_analysisDataShow
            // 
            resources.ApplyResources(this.panel_analysisDataShow, "panel_analysisDataShow");
            this.panel_analysisDataShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_analysisDataShow.Controls.Add(this.panel_fileData);
            this.panel_analysisDataShow.Controls.Add(this.panel_recordState);
            this.panel_analysisDataShow.Controls.Add(this.panel_dataShow_select);
            this.panel_analysisDataShow.Controls.Add(this.panel_fanalysis_listViewDataShow);
            this.panel_analysisDataShow.Name = "panel_analysisDataShow";
            // 
            // panel_fileData
            // 
            resources.ApplyResources(this.panel_fileData, "panel_fileData");
            this.panel_fileData.BackColor = System.Drawing.SystemColors.Control;
            this.panel_fileData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_fileData.Controls.Add(this.label_showDataFlag);
            this.panel_fileData.Controls.Add(this.label_explain);
            this.panel_fileData.Name = "panel_fileData";
            // 
            // label_showDataFlag
            // 
            resources.ApplyResources(this.label_showDataFlag, "label_showDataFlag");
            this.label_showDataFlag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_showDataFlag.Name = "label_showDataFlag";
            this.label_showDataFlag.Click += new System.EventHandler(this.label_showDataFlag_Click);
            // 
            // label_explain
            // 
            resources.ApplyResources(this.label_explain, "label_explain");
            this.label_explain.Name = "label_explain";
            // 
            // splitter_analysis
            // 
            resources.ApplyResources(this.splitter_analysis, "splitter_analysis");
            this.splitter_analysis.Name = "splitter_analysis";
            this.splitter_analysis.TabStop = false;
            // 
            // imageList_analysis
            // 
            this.imageList_analysis.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList_analysis, "imageList_analysis");
            this.imageList_analysis.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox_work_record_state
            // 
            resources.ApplyResources(this.groupBox_work_record_state, "groupBox_work_record_state");
            this.groupBox_work_record_state.Controls.Add(this.tableLPanel_work_record_sate);
            this.groupBox_work_record_state.Name = "groupBox_work_record_state";
            this.groupBox_work_record_state.TabStop = false;
            // 
            // tableLPanel_work_record_sate
            // 
            resources.ApplyResources(this.tableLPanel_work_record_sate, "tableLPanel_work_record_sate");
            this.tableLPanel_work_record_sate.Name = "tableLPanel_work_record_sate";
            // 
            // groupBox_work_record_tempData
            // 
            resources.ApplyResources(this.groupBox_work_record_tempData, "groupBox_work_record_tempData");
            this.groupBox_work_record_tempData.Name = "groupBox_work_record_tempData";
            this.groupBox_work_record_tempData.TabStop = false;
            // 
            // tableLPanel_work_record_temp
            // 
            resources.ApplyResources(this.tableLPanel_work_record_temp, "tableLPanel_work_record_temp");
            this.tableLPanel_work_record_temp.Name = "tableLPanel_work_record_temp";
            // 
            // statusBar_clew
            // 
            resources.ApplyResources(this.statusBar_clew, "statusBar_clew");
            this.statusBar_clew.Name = "statusBar_clew";
            this.statusBar_clew.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel_speed,
            this.statusBarPanel_cursorTemp,
            this.statusBarPanel_currentFram,
            this.statusBarPanel_filePath,
            this.statusBarPanel_reportPageIndex});
            this.statusBar_clew.ShowPanels = true;
            // 
            // statusBarPanel_speed
            // 
            resources.ApplyResources(this.statusBarPanel_speed, "statusBarPanel_speed");
            // 
            // statusBarPanel_cursorTemp
            // 
            resources.ApplyResources(this.statusBarPanel_cursorTemp, "statusBarPanel_cursorTemp");
            // 
            // statusBarPanel_currentFram
            // 
            resources.ApplyResources(this.statusBarPanel_currentFram, "statusBarPanel_currentFram");
            // 
            // statusBarPanel_filePath
            // 
            resources.ApplyResources(this.statusBarPanel_filePath, "statusBarPanel_filePath");
            // 
            // statusBarPanel_reportPageIndex
            // 
            resources.ApplyResources(this.statusBarPanel_reportPageIndex, "statusBarPanel_reportPageIndex");
            // 
            // panel_showAnalysisData
            // 
            resources.ApplyResources(this.panel_showAnalysisData, "panel_showAnalysisData");
            this.panel_showAnalysisData.Controls.Add(this.label_dataShow);
            this.panel_showAnalysisData.Name = "panel_showAnalysisData";
            // 
            // label_dataShow
            // 
            resources.ApplyResources(this.label_dataShow, "label_dataShow");
            this.label_dataShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_dataShow.Name = "label_dataShow";
            this.label_dataShow.Tag = "";
            this.label_dataShow.Click += new System.EventHandler(this.label_dataShow_Click);
            this.label_dataShow.MouseEnter += new System.EventHandler(this.label_dataShow_MouseEnter);
            // 
            // panel_recordDataShow
            // 
            resources.ApplyResources(this.panel_recordDataShow, "panel_recordDataShow");
            this.panel_recordDataShow.Controls.Add(this.groupBox_recordDataShow);
            this.panel_recordDataShow.Name = "panel_recordDataShow";
            // 
            // groupBox_recordDataShow
            // 
            resources.ApplyResources(this.groupBox_recordDataShow, "groupBox_recordDataShow");
            this.groupBox_recordDataShow.Controls.Add(this.textBox_temp_adjust);
            this.groupBox_recordDataShow.Controls.Add(this.label_temp_adjust);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_descrition);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_distance);
            this.groupBox_recordDataShow.Controls.Add(this.label_descritpion);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_humidity);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_evn_temp);
            this.groupBox_recordDataShow.Controls.Add(this.textBox_emissivity);
            this.groupBox_recordDataShow.Controls.Add(this.label_distance);
            this.groupBox_recordDataShow.Controls.Add(this.label_humidity);
            this.groupBox_recordDataShow.Controls.Add(this.label_emissivity);
            this.groupBox_recordDataShow.Controls.Add(this.label_evn_temp);
            this.groupBox_recordDataShow.Name = "groupBox_recordDataShow";
            this.groupBox_recordDataShow.TabStop = false;
            // 
            // textBox_temp_adjust
            // 
            resources.ApplyResources(this.textBox_temp_adjust, "textBox_temp_adjust");
            this.textBox_temp_adjust.Name = "textBox_temp_adjust";
            this.textBox_temp_adjust.ReadOnly = true;
            // 
            // label_temp_adjust
            // 
            resources.ApplyResources(this.label_temp_adjust, "label_temp_adjust");
            this.label_temp_adjust.Name = "label_temp_adjust";
            // 
            // textBox_descrition
            // 
            this.textBox_descrition.AcceptsReturn = true;
            resources.ApplyResources(this.textBox_descrition, "textBox_descrition");
            this.textBox_descrition.Name = "textBox_descrition";
            this.textBox_descrition.ReadOnly = true;
            // 
            // textBox_distance
            // 
            resources.ApplyResources(this.textBox_distance, "textBox_distance");
            this.textBox_distance.Name = "textBox_distance";
            this.textBox_distance.ReadOnly = true;
            // 
            // label_descritpion
            // 
            resources.ApplyResources(this.label_descritpion, "label_descritpion");
            this.label_descritpion.Name = "label_descritpion";
            // 
            // textBox_humidity
            // 
            resources.ApplyResources(this.textBox_humidity, "textBox_humidity");
            this.textBox_humidity.Name = "textBox_humidity";
            this.textBox_humidity.ReadOnly = true;
            // 
            // textBox_evn_temp
            // 
            this.textBox_evn_temp.AcceptsReturn = true;
            resources.ApplyResources(this.textBox_evn_temp, "textBox_evn_temp");
            this.textBox_evn_temp.Name = "textBox_evn_temp";
            this.textBox_evn_temp.ReadOnly = true;
            // 
            // textBox_emissivity
            // 
            this.textBox_emissivity.AcceptsReturn = true;
            resources.ApplyResources(this.textBox_emissivity, "textBox_emissivity");
            this.textBox_emissivity.Name = "textBox_emissivity";
            this.textBox_emissivity.ReadOnly = true;
            // 
            // label_distance
            // 
            resources.ApplyResources(this.label_distance, "label_distance");
            this.label_distance.Name = "label_distance";
            // 
            // label_humidity
            // 
            resources.ApplyResources(this.label_humidity, "label_humidity");
            this.label_humidity.Name = "label_humidity";
            // 
            // label_emissivity
            // 
            resources.ApplyResources(this.label_emissivity, "label_emissivity");
            this.label_emissivity.Name = "label_emissivity";
            // 
            // label_evn_temp
            // 
            resources.ApplyResources(this.label_evn_temp, "label_evn_temp");
            this.label_evn_temp.Name = "label_evn_temp";
            // 
            // panel_stakeout
            // 
            resources.ApplyResources(this.panel_stakeout, "panel_stakeout");
            this.panel_stakeout.Controls.Add(this.groupBox2);
            this.panel_stakeout.Controls.Add(this.groupBox1);
            this.panel_stakeout.Name = "panel_stakeout";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.textBox_cursorTemp);
            this.groupBox2.Controls.Add(this.textBox_averTemp);
            this.groupBox2.Controls.Add(this.textBox_minTemp);
            this.groupBox2.Controls.Add(this.textBox_maxTemp);
            this.groupBox2.Controls.Add(this.label_cursorTemp);
            this.groupBox2.Controls.Add(this.label_averTemp);
            this.groupBox2.Controls.Add(this.label_maxTemp);
            this.groupBox2.Controls.Add(this.label_minTemp);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBox_cursorTemp
            // 
            resources.ApplyResources(this.textBox_cursorTemp, "textBox_cursorTemp");
            this.textBox_cursorTemp.Name = "textBox_cursorTemp";
            this.textBox_cursorTemp.ReadOnly = true;
            // 
            // textBox_averTemp
            // 
            resources.ApplyResources(this.textBox_averTemp, "textBox_averTemp");
            this.textBox_averTemp.Name = "textBox_averTemp";
            this.textBox_averTemp.ReadOnly = true;
            // 
            // textBox_minTemp
            // 
            this.textBox_minTemp.AcceptsReturn = true;
            resources.ApplyResources(this.textBox_minTemp, "textBox_minTemp");
            this.textBox_minTemp.Name = "textBox_minTemp";
            this.textBox_minTemp.ReadOnly = true;
            // 
            // textBox_maxTemp
            // 
            this.textBox_maxTemp.AcceptsReturn = true;
            resources.ApplyResources(this.textBox_maxTemp, "textBox_maxTemp");
            this.textBox_maxTemp.Name = "textBox_maxTemp";
            this.textBox_maxTemp.ReadOnly = true;
            // 
            // label_cursorTemp
            // 
            resources.ApplyResources(this.label_cursorTemp, "label_cursorTemp");
            this.label_cursorTemp.Name = "label_cursorTemp";
            // 
            // label_averTemp
            // 
            resources.ApplyResources(this.label_averTemp, "label_averTemp");
            this.label_averTemp.Name = "label_averTemp";
            // 
            // label_maxTemp
            // 
            resources.ApplyResources(this.label_maxTemp, "label_maxTemp");
            this.label_maxTemp.Name = "label_maxTemp";
            // 
            // label_minTemp
            // 
            resources.ApplyResources(this.label_minTemp, "label_minTemp");
            this.label_minTemp.Name = "label_minTemp";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.textBox_complete);
            this.groupBox1.Controls.Add(this.textBox_endTime);
            this.groupBox1.Controls.Add(this.textBox_startTime);
            this.groupBox1.Controls.Add(this.textBox_record_state);
            this.groupBox1.Controls.Add(this.label_complete);
            this.groupBox1.Controls.Add(this.label_endTime);
            this.groupBox1.Controls.Add(this.label_record_state);
            this.groupBox1.Controls.Add(this.label_startTime);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBox_complete
            // 
            resources.ApplyResources(this.textBox_complete, "textBox_complete");
            this.textBox_complete.Name = "textBox_complete";
            this.textBox_complete.ReadOnly = true;
            // 
            // textBox_endTime
            // 
            resources.ApplyResources(this.textBox_endTime, "textBox_endTime");
            this.textBox_endTime.Name = "textBox_endTime";
            this.textBox_endTime.ReadOnly = true;
            // 
            // textBox_startTime
            // 
            this.textBox_startTime.AcceptsReturn = true;
            resources.ApplyResources(this.textBox_startTime, "textBox_startTime");
            this.textBox_startTime.Name = "textBox_startTime";
            this.textBox_startTime.ReadOnly = true;
            // 
            // textBox_record_state
            // 
            this.textBox_record_state.AcceptsReturn = true;
            resources.ApplyResources(this.textBox_record_state, "textBox_record_state");
            this.textBox_record_state.Name = "textBox_record_state";
            this.textBox_record_state.ReadOnly = true;
            // 
            // label_complete
            // 
            resources.ApplyResources(this.label_complete, "label_complete");
            this.label_complete.Name = "label_complete";
            // 
            // label_endTime
            // 
            resources.ApplyResources(this.label_endTime, "label_endTime");
            this.label_endTime.Name = "label_endTime";
            // 
            // label_record_state
            // 
            resources.ApplyResources(this.label_record_state, "label_record_state");
            this.label_record_state.Name = "label_record_state";
            // 
            // label_startTime
            // 
            resources.ApplyResources(this.label_startTime, "label_startTime");
            this.label_startTime.Name = "label_startTime";
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_BeginPrint);
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel_stakeout);
            this.Controls.Add(this.toolStrip_shortCut_zoom);
            this.Controls.Add(this.panel_recordDataShow);
            this.Controls.Add(this.panel_showAnalysisData);
            this.Controls.Add(this.toolStrip_txtEditeTool);
            this.Controls.Add(this.toolStrip_fontTool);
            this.Controls.Add(this.statusBar_clew);
            this.Controls.Add(this.splitter_analysis);
            this.Controls.Add(this.panel_analysisDataShow);
            this.Controls.Add(this.toolStrip_reportControls);
            this.Controls.Add(this.panel_shortCut);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.Menu = this.mainMenus;
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormMain_HelpRequested);
            this.toolStripContainer_shortCut.ContentPanel.ResumeLayout(false);
            this.toolStripContainer_shortCut.ContentPanel.PerformLayout();
            this.toolStripContainer_shortCut.ResumeLayout(false);
            this.toolStripContainer_shortCut.PerformLayout();
            this.toolStrip_shortCut_operater.ResumeLayout(false);
            this.toolStrip_shortCut_operater.PerformLayout();
            this.toolStrip_shortCut_analysisOp.ResumeLayout(false);
            this.toolStrip_shortCut_analysisOp.PerformLayout();
            this.toolStrip_shortCut_toolChart.ResumeLayout(false);
            this.toolStrip_shortCut_toolChart.PerformLayout();
            this.toolStrip_shortCut_file.ResumeLayout(false);
            this.toolStrip_shortCut_file.PerformLayout();
            this.panel_shortCut.ResumeLayout(false);
            this.panel_shortCut_analysis.ResumeLayout(false);
            this.toolStrip_shortCut_zoom.ResumeLayout(false);
            this.toolStrip_shortCut_zoom.PerformLayout();
            this.toolStrip_txtEditeTool.ResumeLayout(false);
            this.toolStrip_txtEditeTool.PerformLayout();
            this.toolStrip_fontTool.ResumeLayout(false);
            this.toolStrip_fontTool.PerformLayout();
            this.toolStrip_reportControls.ResumeLayout(false);
            this.toolStrip_reportControls.PerformLayout();
            this.panel_fanalysis_listViewDataShow.ResumeLayout(false);
            this.tabControl_dataShow.ResumeLayout(false);
            this.panel_dataShow_select.ResumeLayout(false);
            this.panel_dataShow_select.PerformLayout();
            this.panel_analysisDataShow.ResumeLayout(false);
            this.panel_fileData.ResumeLayout(false);
            this.panel_fileData.PerformLayout();
            this.groupBox_work_record_state.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_cursorTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_currentFram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_filePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_reportPageIndex)).EndInit();
            this.panel_showAnalysisData.ResumeLayout(false);
            this.panel_recordDataShow.ResumeLayout(false);
            this.groupBox_recordDataShow.ResumeLayout(false);
            this.groupBox_recordDataShow.PerformLayout();
            this.panel_stakeout.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
