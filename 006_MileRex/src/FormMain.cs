/*
 * Declares the state of the main window's partial class: the docked user controls, one helper
 * object per feature area, a few flags and counters, and the menu items, tool strips and buttons
 * that make up its menus and toolbars. No logic runs here. Only the field initializers execute,
 * when a FormMain is constructed and before any constructor body. Most fields are public, so any
 * class holding a FormMain reference can read, call into or replace them directly. Fields without
 * an initializer start as null, false or zero and must be assigned before first use.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.Language;
using MileRex.Report.ReportFunction;
using MileRex.UserControls;
using MileRex.UserControls.FileExplorer;
using MileRex.UserControls.TrendSet;
using MileRex.UserControls.Vidzard;
using System.Globalization;


namespace MileRex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Has no initializer, so it stays null until assigned; any caller reaching through it must
        /// check for null first.
        /// </summary>
        public FormDebug_L0634 fd;
        
        /// <summary>
        /// The explicit null equals the default value. Since the field is public, other code can
        /// test it against null to learn whether a FormOpenFile instance is currently held.
        /// </summary>
        public FormOpenFile fOpenFile = null;
        #region 关键组件

        /// <summary>
        /// An array reference that is null until allocated. Once created its length is fixed, so
        /// every index used on it must stay below that length or an IndexOutOfRangeException
        /// follows.
        /// </summary>
        public Com_ListViewEdit[] com_listView;
        
        /// <summary>
        /// The user controls in this region are only declared, not created. Touching any of them
        /// before assignment throws NullReferenceException.
        /// </summary>
        public UserC_DataShow UC_dataShow;
        /// <summary>
        /// The bottom, right and left tab controls are three independent references. Assigning one
        /// does not populate the others.
        /// </summary>
        public UserC_TabControl_Bottomn UC_tab_bottomn;
        public UserC_TabControl_Right UC_tab_right;
        public UserC_TabControl_Left UC_tab_left;
        /// <summary>
        /// The two explorer controls have separate types and separate fields, so each needs its own
        /// assignment.
        /// </summary>
        public UserC_File_Explorer UC_file_explorer;
        public UserC_File_ConvertExplorer UC_file_convertExplorer;
        public UserC_Vizard UC_Vizard;
        
        #endregion
  
        #region 控件工具类
        /// <summary>
        /// Created inline, so it exists from the moment the form is constructed. Because it is
        /// public, replacing the instance changes what every other holder of the form sees.
        /// </summary>
        public DataFormMain dfm = new DataFormMain();//初始化参数值
        /// <summary>
        /// Also created with the form. Like dfm, it is never null at startup unless reassigned.
        /// </summary>
        public DataFormMainConfig dfmConfig = new DataFormMainConfig();
        /// <summary>
        /// Constructed with a null argument during form construction, so the field itself is
        /// non-null from the start.
        /// </summary>
        public DataItem itemSystem = new DataItem(null);
        /// <summary>
        /// Created eagerly with the form, like the three fields above it.
        /// </summary>
        public DataMonitorsConnectSet dRTRecord = new DataMonitorsConnectSet();
       
        /// <summary>
        /// None of the helpers from here to the end of the region is created in these declarations.
        /// Each holds null until assigned, so a helper must be set before any handler calls through
        /// it.
        /// </summary>
        public AnalysisFunction aFunction;
        public ConvertTemperature convertTemp;
        public InitFormFunction initFormFun;
        public OpenInterfaceFunction openInterfaceFun;
        public OperateTreeView operateTree;
        public OperateListView opeateListView;
        public FileIOOperate fileIoOperate;
        public DataConvertToDLL dataConvertToDll;
        public OperateDataGridView operateGridView;
        public EditRadianceTable editRadiance;
        public XMLOperation operateXml;
        public OpenTemplateFile openTemplateFile;
        public ProfessionalFunction proFunction;
        public CreatPDF creatPDF;
        public ExportReport exportReport;
        public RedoUndoFunction redoUndoFun;
        public XmlOperateV1 xmlOperateV1;
        public ReportAnalysis reportAnalysis;
        public DelegateBase delegateBase;
        public AsyncBase asyncBase;
        /// <summary>
        /// The chart helpers sit alongside the charting namespace imported at the top. The field
        /// itself carries no chart state until an instance is assigned.
        /// </summary>
        public ChartFunction chartFun;
        public InitVizardFunction initVizardFun;
        public OperateVizardFunction operateVizardFun;
        public WizardPrintPreview wizardPrintPreview;
        /// <summary>
        /// A user control type placed among the helper fields. Like them, it is null until created.
        /// </summary>
        public UserC_WizardSwitch UC_wizardswtich;
        public EditionManagement editionMan;
        public OperationIniFile operateIniFile;
        public SetEdition setEdition;
        public TemplatePrintPreview templatePrintPreview;
        public OperateThumbnailImage operateThumImage;
        public OperateAngentMachineType operateAngentMachine;
        public OpreateUserPallete opreateUserPallete;
        public OperateChannelSetting opreateChannelSet;
        public ExportCustomizationReport customReport;
        /// <summary>
        /// The type is written with its full namespace. Since MileRex.Language is also imported,
        /// the short name would bind to the same type unless another imported namespace declared a
        /// LanguageFunction.
        /// </summary>
        public MileRex.Language.LanguageFunction languageFun;

        /// <summary>
        /// Private, so only FormMain's own members can reach this toolbar manager. It is null until
        /// assigned.
        /// </summary>
        private FloatToolBar.ToolBarManager toolBarManager;
        /// <summary>
        /// A public flag that starts false. Other classes may read or set it directly, with no
        /// change notification.
        /// </summary>
        public bool ShowSplitChannel = false;
        /// <summary>
        /// Null until assigned. Its type comes from the System.Globalization import, and any
        /// formatting call that receives it while still null falls back to the current culture only
        /// if that call accepts null.
        /// </summary>
        public CultureInfo cultureInfo;
        #endregion

        #region 控件委托
        /// <summary>
        /// Private and null until assigned. Because it is a delegate-typed field, invoking it while
        /// null throws, so any invocation needs a prior assignment or a null check.
        /// </summary>
        private DelegateSetCheckState bi;
        #endregion
     
        /// <summary>
        /// Private state that starts false. The explicit initializer matches the default.
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Private integer that starts at zero. Its meaning comes from whatever members update it.
        /// </summary>
        private int countID = 0;
        /// <summary>
        /// Private and null by default. Unlike the public tab-control fields above, it is hidden
        /// from other classes.
        /// </summary>
        private TabControl _tabControl_Manage_Analysis;
        /// <summary>
        /// Created with the form instead of being left null, so it is usable before any layout code
        /// runs. As a public field, other classes can write text into it directly.
        /// </summary>
        public RichTextBox printPreviewRichTextBox = new RichTextBox();

        /// <summary>
        /// The standard container Windows Forms uses to track components that need disposal with
        /// the form. It is null unless assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// From here on the fields hold menu items, separators, tool strips and buttons. Private
        /// ones are reachable only inside FormMain, while public ones can be toggled, hidden or
        /// relabeled from other classes.
        /// </summary>
        private ToolStripMenuItem tSpMnu_File_open_L0002;
        private ToolStripMenuItem tSpMnu_File_SaveAs_L0005;
        /// <summary>
        /// Separators carry no command. They only divide groups of items in a menu or tool strip.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem_file;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripMenuItem tSpMnu_File_CloseFormMain_L0018;
        private ToolStripMenuItem ToolStripMenuItem_Filter1_L0648;
        private ToolStripMenuItem ToolStripMenuItem_Filter2_L0649;
        private ToolStripMenuItem ToolStripMenuItem_Filter3_L0650;
        private ToolStripMenuItem toolStripMenuItem_Filter4_L0651;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem tSpMnu_Image_ClockwiseRotation_L0040;
        private ToolStripMenuItem tSpMnu_Image_CounterclockwiseRotation_L0041;
        private ToolStripMenuItem tSpMnu_Tool_TempLabel_CenterPoint_L0066;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tSpMnu_Tool_TempLabel_Setting_L0067;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripSeparator toolStripMenuItem_report;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem tSpMnu_Help_Content_L0121;
        private ToolStripMenuItem tSpMnu_Help_About_L0122;
        private ToolStripMenuItem tSpMnu_Help_UpData_L0123;
        private ToolStripMenuItem tSpMnu_Help_Activation_L0124;
        private ToolStripSeparator toolStripMenuItem27;
        private ToolStripSeparator toolStripMenuItem5;
        /// <summary>
        /// Public, so the language menu can be changed from outside the form. The individual
        /// language items are declared further down in several scattered places rather than next to
        /// this one.
        /// </summary>
        public ToolStripMenuItem tSpMnu_System_language_L0111;
        private ToolStripMenuItem toolStripMenuItem_realTimeRecord_USB;
        private ToolStripSeparator toolStripMenuItem29;
        private ToolStripSeparator toolStripMenuItem31;
        /// <summary>
        /// The main menu bar is public, so other classes can add or hide top-level menus through
        /// it.
        /// </summary>
        public MenuStrip mainMenu;
        /// <summary>
        /// A panel paired with a Splitter. In Windows Forms, a docked Splitter lets the user drag
        /// to resize the control docked beside it.
        /// </summary>
        public Panel panel_Right;
        public Splitter splitter_Right;
        private ToolStripSeparator toolStripMenuItem32;
        private ToolStripButton toolStripBun_reportText_textBox_L0182;
        private ToolStripButton toolStripBun_reportText_table_L0181;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator tSpBtn_font_line;
        private ToolStripSeparator toolStripSeparator1;
        public ToolStripButton tSpBtn_zoomOut_L0183;
        public ToolStripButton tSpBtn_zoomIn_L0184;
        public ToolStripButton tSpBtn_zoom_L0185;
        private ToolStripSeparator toolStripMenuItem24;
        /// <summary>
        /// These four edge panels and the content panel match the parts a ToolStripContainer
        /// exposes. Here they are plain fields and are null until assigned.
        /// </summary>
        private ToolStripPanel BottomToolStripPanel;
        private ToolStripPanel TopToolStripPanel;
        private ToolStripButton tspBtn_file_open_L0125;
        private ToolStripPanel RightToolStripPanel;
        private ToolStripPanel LeftToolStripPanel;
        private ToolStripContentPanel ContentPanel;
        /// <summary>
        /// Public, so other classes can reach the container that hosts the toolbars.
        /// </summary>
        public ToolStripContainer tSpContainer_shortCut;
        /// <summary>
        /// Each public ToolStrip from here to toolStrip_file is a separate toolbar. Showing or
        /// hiding one does not affect the others.
        /// </summary>
        public ToolStrip toolStrip_ImageEdit;
        public ToolStrip toolStrip_reportControl;
        public ToolStrip toolStrip_Graph;
        public ToolStrip toolStrip_Miscellaneous;
        public ToolStrip toolStrip_TempLabel;
        public ToolStrip toolStrip_chart;
        public ToolStrip toolStrip_monitors;
        public ToolStrip toolStrip_font;
        public ToolStrip toolStrip_edit;
        public ToolStrip toolStrip_zoom;
        public ToolStrip toolStrip_file;
        /// <summary>
        /// The drawing buttons are public, which lets other classes set their checked or enabled
        /// state.
        /// </summary>
        public ToolStripButton toolStripBtn_drawing_point_L0137;
        public ToolStripButton toolStripBtn_drawing_line_L0138;
        public ToolStripButton toolStripBtn_drawing_Rectangle_L0139;
        public ToolStripButton toolStripBtn_drawing_circle_L0140;
        public ToolStripButton toolStripBtn_drawing_Polyline_L0141;
        public ToolStripButton toolStripBtn_drawing_Polygon_L0142;
        public ToolStripButton toolStripBtn_drawing_delete_L0059;
        public ToolStripButton toolStripBtn_drawing_Selsct_L0135;
        public ToolStripMenuItem tSpMnu_File__L0001;
        public ToolStripMenuItem tSpMnu_Image_L0019;
        public ToolStripMenuItem tSpMnu_Tool_L0042;
        public ToolStripMenuItem tSpMnu_ReportMenu_L0080;
        public ToolStripMenuItem tSpMnu_EditMenu_L0088;
        public ToolStripMenuItem tSpMnu_View_L0094;
        public ToolStripMenuItem tSpMnu_Monitor_L0105;
        public ToolStripMenuItem tSpMnu_System_L0110;
        public ToolStripMenuItem tSpMnu_Help_L0120;
        public ToolStripButton toolStripBtn_ReportArrow_L0180;
        /// <summary>
        /// The two font combo boxes expose Items and SelectedIndex. Code reading the selection must
        /// handle index -1, meaning nothing is selected.
        /// </summary>
        public ToolStripComboBox tSpComBox_fontSlype;
        public ToolStripComboBox tSpComBox_fontSize;
        public ToolStripButton tSpBtn_font_bold_L02721;
        public ToolStripButton tSpBtn_font_italic_L0168;
        public ToolStripButton tSpBtn_font_underline_L0169;
        public ToolStripButton tSpBtn_font_lift_L0170;
        public ToolStripButton tSpBtn_font_center_L0171;
        public ToolStripButton tSpBtn_font_right_L0172;
        /// <summary>
        /// The report menu items are public, like the report toolbar buttons, so the report feature
        /// can enable or disable them from outside.
        /// </summary>
        public ToolStripMenuItem tSpMnu_Report_SaveReportMnu_L0081;
        public ToolStripMenuItem tSpMnu_Report_BatchReportsMnu_L0082;
        public ToolStripMenuItem tSpMnu_Report_PrintPreview_L0086;
        public ToolStripMenuItem tSpMnu_Report_Print_L0087;
        public ToolStripMenuItem TSpMenuItem_addTextBoxMnu_L0084;
        public ToolStripMenuItem TSpMenuItem_addTableMnu_L0085;
        public ToolStripMenuItem TSpMenuItem_addReportArrowMnu_L0083;
        /// <summary>
        /// The save and save-as items are spread across the declarations rather than grouped, so
        /// finding every save command means searching the whole list.
        /// </summary>
        public ToolStripMenuItem tSpMnu_File_SaveIRW_L0003;
        public ToolStripMenuItem tSpMnu_File_SaveIRTMnu_L0004;
        public ToolStripButton tSpBtn_Miscellaneous_Splice_L0157;
        public ToolStripButton tSpBtn_Miscellaneous_Export_L0155;
        public ToolStripButton tSpBtn_Miscellaneous_Fuse_L0156;
        /// <summary>
        /// The close buttons here and the close menu items further down are separate objects.
        /// Enabling one does not enable the other.
        /// </summary>
        public ToolStripButton tspBtn_file_closeIR_L0133;
        public ToolStripButton tspBtn_file_closeAll_L0134;
        /// <summary>
        /// A combo box placed on the zoom toolbar. Its selected text or index must be validated
        /// before it is used as a zoom value.
        /// </summary>
        public ToolStripComboBox tSpBtn_zoomSize_L0186;
        public ToolStripButton toolStripBun_monitors_set_L0166;
        public ToolStripMenuItem tSpMnu_Tool_Paint_L0043;
        public ToolStripMenuItem mun_Tool_TempLabelMenu_L0062;
        public ToolStripMenuItem tSpMnu_Tool_chart_L0068;
        public ToolStripMenuItem tSpMnu_Tool_DataExport_L0075;
        public ToolStripMenuItem tSpMnu_File_CloseIR_L0013;
        public ToolStripMenuItem tSpMnu_File_CloseAllIR_L0014;
        public ToolStripMenuItem tSpMnu_Image_ImgSubtraction_L0032;
        public ToolStripButton toolStripButton_ImgSubtraction_L0913;
        public ToolStripMenuItem tSpMnu_Image_ZoomIn_L0035;
        public ToolStripMenuItem tSpMnu_Image_ZoomMenu_L0036;
        public ToolStripMenuItem tSpMnu_Image_ZoomOut_L0034;
        /// <summary>
        /// The three temperature-standard items are independent menu items. Their checked states
        /// are not linked automatically, so keeping only one checked takes explicit code.
        /// </summary>
        public ToolStripMenuItem tSpMnu_System_TempStandard_C_L011;
        public ToolStripMenuItem tSpMnu_System_TempStandard_F_L0114;
        public ToolStripMenuItem tSpMnu_System_TempStandard_K_L0115;
        public ToolStripMenuItem tSpMnu_Monitor_Setting_L0108;
        public ToolStripMenuItem ToolStripMenuItem_Record_L0109;
        public ToolStripButton toolStripBun_monitors_USB_L0164;
        public ToolStripMenuItem tSpMnu_Monitor_USB_L0106;
        public ToolStripButton tSpBtn_Miscellaneous_Snape_L0160;
        public ToolStripButton tootSpBtn_chart_3DPoint_L0073;
        public ToolStripButton tootSpBtn_chart_Trend_L0151;
        public ToolStripMenuItem tSpMnu_Img_tempRanger_L0027;
        public ToolStripMenuItem tSpMnu_System_TempStandard_L0112;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Select_L0048;
        public ToolStripButton tSpBtn_chart_Ratio_L0149;
        public ToolStripButton tootSpBtn_chart_Distribution_L0150;
        public ToolStripButton tootSpBtn_chart_3DDistribution_L0072;
        /// <summary>
        /// The chart menu items and the chart toolbar buttons above are distinct objects, so both
        /// sets need updating to stay in step.
        /// </summary>
        public ToolStripMenuItem tSpMnu_Tool_Chart_Distribution_L0069;
        public ToolStripMenuItem tSpMnu_Tool_Chart_TrendMenu_L0070;
        public ToolStripMenuItem tSpMnu_Tool_Chart_3DDistribution_L0072;
        public ToolStripMenuItem tSpMnu_Tool_chart_Ratio_L0071;
        public ToolStripMenuItem tSpMnu_Tool_Chart_3DTrend_L0073;
        public ToolStripButton tSpBtn_file_sava_L0126;
        public ToolStripMenuItem tSpMnu_Image_ImageMerging_L0030;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Delete_L0059;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Setting_L0061;
        public ToolStripMenuItem tSpMnu_Tool_Paint_DeleteAll_L0060;
        public ToolStripMenuItem tSpMnu_File_ClosePag_L0015;
        public ToolStripMenuItem tSpMnu_File_CloseAllPag_L0016;
        public ToolStripButton tSpBtn_zoom_spotlight_L0187;
        public ToolStripMenuItem tSpMnu_Image_spotlight_L0037;
        public ToolStripMenuItem tSpMnu_fileExplorer_L0098;
        public ToolStripMenuItem tSpMnu_View_edit_L0100;
        public ToolStripMenuItem tSMnu_View_FileConvert_L0101;
        public ToolStripMenuItem tSMnu_View_BatchReport_L0102;
        private ToolStripSeparator toolStripMenuItem1;
        public ToolStripMenuItem tSpMnu_View_DataInfo_L0710;
        public ToolStripMenuItem tSMnu_View_ReportInfo_L0103;
        public ToolStripMenuItem tSMnu_View_SystemInfo_L0104;
        /// <summary>
        /// The temperature-label buttons and the matching menu items further down are separate
        /// controls with their own Checked and Enabled state.
        /// </summary>
        public ToolStripButton tSpBtn_TempLabel_minTemp_L08302;
        public ToolStripButton tSpBtn_TempLabel_mouseTemp_L0163;
        public ToolStripButton tSpBtn_TempLabel_maxTemp_L08301;
        public ToolStripButton tSpBtn_ImageEdit_palette_L0173;
        public ToolStripButton tSpBtn_ImageEdit_ImageSet_L0174;
        public ToolStripButton tSpBtn_ImageEdit_Isothem_L0640;
        public ToolStripButton tSpBtn_ImageEdit_IRlabel_L0136;
        public ToolStripButton tSpBtn_ImageEdit_TempSet_L0244;
        public ToolStripButton tSpBtn_ImageEdit_TempLabel_L0385;
        public ToolStripMenuItem mun_Tool_TempLabel_MaxTempMenu_L0063;
        public ToolStripMenuItem mun_Tool_TempLabel_MinTempMenu_L0064;
        public ToolStripMenuItem mun_Tool_TempLabel_MouseTempMenu_L0065;
        public ToolStripButton tSpBtn_Miscellaneous_PlayVoice_L0159;
        /// <summary>
        /// Private, unlike most report-related items, so only FormMain's own members can change it.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_creatPDF;
        public ToolStripMenuItem tSpMnu_File_FindFile_L0011;
        public ToolStripMenuItem tSpMnu_Img_palette_L0021;
        public ToolStripMenuItem tSpMnu_Img_Adjusting_L0022;
        public ToolStripMenuItem tSpMnu_Img_Isothem_L0023;
        public ToolStripMenuItem tSpMnu_Image_Filter_L0029;
        public ToolStripMenuItem tSpMnu_Image_3DImage_L0033;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Arrow_L0047;
        public ToolStripMenuItem tSpMnu_Tool_CopyClipboard_L0077;
        public ToolStripMenuItem tSpMnu_Tool_IRSwitch_L0076;
        public ToolStripMenuItem tSpMnu_File_SaveAs_IRW_L0006;
        public ToolStripMenuItem tSpMnu_File_SaveAs_SAR_L00010;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Hide_L0045;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Lock_L0044;
        public ToolStripMenuItem tSpMnu_Img_TempSetting_L0024;
        public ToolStripMenuItem tSpMnu_Img_tempLabel_L0025;
        public ToolStripMenuItem tSpMnu_Img_label_L0026;
        public ToolStripMenuItem tSpMnu_PlayVoice_L0078;
        public ToolStripMenuItem tSpMnu_Report_NewReportMenu_L0079;
        public ToolStripMenuItem tSpMnu_Monitor_NET_L0107;
        public ToolStripMenuItem tSpMnu_System_TempFormula_L0116;
        public ToolStripMenuItem tSpMnu_System_CustomPalette_L0117;
        public ToolStripMenuItem tSpMnu_System_Emissivty_L0118;
        public ToolStripMenuItem tSpMnu_System_Setting_L0119;
        /// <summary>
        /// The play-folder button and menu item are a button-and-menu pair kept as two fields.
        /// </summary>
        public ToolStripButton tSpBtn_file_playFolder_L0882;
        public ToolStripButton tSpBtn_zoom_Magnifier_L0188;
        public ToolStripMenuItem tspMnu_file_playFolder_L0012;
        public ToolStripMenuItem tSpMnu_Image_Magnifier_L0038;
        public ToolStripMenuItem tSpMnu_Image_Whirl_L0039;
        /// <summary>
        /// Language menu items. More of them appear later in the file, declared apart from this
        /// run.
        /// </summary>
        public ToolStripMenuItem tSpMnu_System_language_CHN;
        public ToolStripMenuItem tSpMnu_System_language_JPN;
        public ToolStripMenuItem tSpMnu_System_language_ENG;
        public ToolStripMenuItem tSpMnu_System_language_DEU;
        public ToolStripMenuItem tSpMnu_System_language_FRA;
        public ToolStripMenuItem tSpMnu_System_language_TUS;
        public ToolStripMenuItem tSpMnu_System_language_RUS;
        public ToolStripMenuItem tSpMnu_System_language_TW;
        /// <summary>
        /// The undo and redo buttons are public, so other classes can enable them as history
        /// changes. The matching menu items are declared separately.
        /// </summary>
        public ToolStripButton tSpBtn_edit_Undo_L0144;
        public ToolStripButton tSpBtn_edit_Redo_L0145;
        public ToolStripMenuItem tSpMnu_File_RecentlyFiles_L0017;
        /// <summary>
        /// Written with its full namespace because System.Drawing.Printing is not among the
        /// imports. It is public and null until assigned.
        /// </summary>
        public System.Drawing.Printing.PrintDocument printDoc;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Select_Point_L0051;
        public ToolStripMenuItem tSpMnu_Tool_Paint_line_L0052;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Polyline_L0053;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Vernier_L0046;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Rectangle_L0056;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Circle_L0057;
        public ToolStripMenuItem tSpMnu_Tool_Paint_Polygon_L0058;
        /// <summary>
        /// Together with the USB monitor button declared earlier, this forms the set of
        /// monitor-connection buttons.
        /// </summary>
        public ToolStripButton toolStripBun_monitors_NET_L0165;
        public ToolStripButton toolStripBtn_drawing_Vernier_L0884;
        public ToolStripButton tspBtn_file_new_L0131;
        public ToolStripMenuItem tSpMnu_Image_Fusin_L0031;
        public ToolStripButton tSpBtn_ImageEdit_tempRanger_L0179;
        public ToolStripMenuItem tSpMnu_File_SaveAs_IRT_L0007;
        /// <summary>
        /// The three window-layout menu items are public, so other classes can toggle or rename
        /// them.
        /// </summary>
        public ToolStripMenuItem tSpMnu_View_tileHorizontal_L0095;
        public ToolStripMenuItem tSpMnu_View_cascade_L0097;
        public ToolStripMenuItem tSpMnu_View_tileVertical_L0096;
        /// <summary>
        /// The switch menu and its entries are public, so other classes can show or hide them as a
        /// group.
        /// </summary>
        public ToolStripMenuItem ToolStripMenuItem_Switch_L0204;
        public ToolStripMenuItem ToolStripMenuItem_Switch_std_L0972;
        public ToolStripMenuItem ToolStripMenuItem_Switch_pro_L0973;
        public ToolStripMenuItem ToolStripMenuItem_Switch_usb_L0974;
        public ToolStripMenuItem ToolStripMenuItem_Switch_net_L0975;
        public ToolStripMenuItem ToolStripMenuItem_all_L0976;
        public ToolStripSeparator toolStripMenuItem30;
        public ToolStripSeparator toolStripMenuItem2;
        public ToolStripSeparator toolStripMenuItem26;
        private ToolStripSeparator toolStripMenuItem4;
        public ToolStripSeparator toolStripMenuItem17;
        public ToolStripSeparator toolStripMenuItem23;
        /// <summary>
        /// These file-sorting items come in sets suffixed H, V and C. Each set is a separate group
        /// of private items.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_fileName_H_L08300;
        private ToolStripMenuItem ToolStripMenuItem_fileSize;
        private ToolStripMenuItem ToolStripMenuItem_writeTime_H_L1011;
        private ToolStripMenuItem ToolStripMenuItem_fileType;
        private ToolStripMenuItem ToolStripMenuItem_fileName_V_L08300;
        private ToolStripMenuItem ToolStripMenuItem_writeTime_V_L1011;
        private ToolStripMenuItem ToolStripMenuItem_default_H_L0219;
        private ToolStripMenuItem ToolStripMenuItem_default_V_L0219;
        private ToolStripMenuItem ToolStripMenuItem_fileName_C_L08300;
        private ToolStripMenuItem ToolStripMenuItem_writeTime_C_L1011;
        private ToolStripMenuItem ToolStripMenuItem_default_C_L0219;
        /// <summary>
        /// Save-all exists both as a button and as a menu item further down. The two are unrelated
        /// objects.
        /// </summary>
        public ToolStripButton tSpBtn_savaAll_L0128;
        public ToolStripMenuItem tSpMnu_File_SaveAs_SAT_L0008;
        public ToolStripMenuItem tSpMnu_File_SaveAs_CCD_L0009;
        public ToolStripButton tSpBtn_file_savaAs_L0127;
        public ToolStripButton tSpBtn_edit_copy_L0092;
        public ToolStripButton tSpBtn_edit_Cut_L0146;
        public ToolStripButton tSpBtn_edit_Paste_L0148;
        public ToolStripMenuItem ToolStripMenuItem_saveAll_L0128;
        public ToolStripSeparator toolStripMenuItem15;
        public ToolStripSeparator toolStripMenuItem_edit;
        public ToolStripMenuItem tSpMnu_Edit_Cut_L0091;
        public ToolStripMenuItem tSpMnu_Edit_Copy_L0092;
        public ToolStripMenuItem tSpMnu_Edit_Paste_L0093;
        /// <summary>
        /// The shortcuts menu and its entries are private, so their visibility is controlled only
        /// from inside FormMain.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_file;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_tool;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_trend;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_tempLabel;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_irEdit;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_Monitors;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_irSet;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_zoom;
        private ToolStripMenuItem ToolStripMenuItem_Shortcuts_font;
        /// <summary>
        /// Undo and redo menu items, separate from the toolbar buttons of the same purpose.
        /// </summary>
        public ToolStripMenuItem tSpMnu_Edit_Undo_L0089;
        public ToolStripMenuItem tSpMnu_Edit_Redo_L0090;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Private print and preview buttons. The public print and preview menu items are declared
        /// further down.
        /// </summary>
        private ToolStripButton toolStripButton_preview_L0086;
        private ToolStripButton toolStripButton_Print_L0087;
        public ToolStripMenuItem tSpMnu_Image_ImageProcessing_L0020;
        /// <summary>
        /// Another language item, declared apart from the earlier language run.
        /// </summary>
        public ToolStripMenuItem tSpMnu_System_language_IT;
        public ToolStripButton tSpBtn_TempLabel_SpotTemp_L1042;
        public ToolStripButton toolStripBtn_drawing_TempDiff_L1066;
        public ToolStripButton tSpBtn_Font_Color_L0190;
        /// <summary>
        /// Public, so other classes can show this dialog and read its Color property after it
        /// returns.
        /// </summary>
        public ColorDialog colorDialog_FontColor;
        /// <summary>
        /// The left panel and splitter mirror the right pair. The bottom panel has no splitter
        /// field of its own.
        /// </summary>
        public Panel panel_Left;
        public Splitter splitter_Left;
        public Panel panel_Bottom;
        public ToolStripMenuItem tSpMnu_Tool_Paint_tempDiff_L1066;
        public ToolStripMenuItem tSpMnu_System_language_POR;
        /// <summary>
        /// The length-standard menu and its two unit items are public, while the parent unit menu
        /// below is private.
        /// </summary>
        public ToolStripMenuItem ToolStripMenuItem_lengthStander_L1069;
        public ToolStripMenuItem ToolStripMenuItem_meter_L1070;
        public ToolStripMenuItem ToolStripMenuItem_ft_L1071;
        private ToolStripMenuItem tSpMnu_System_Unit_L1073;
        /// <summary>
        /// The sharpen and smoothness buttons are separate fields. Any mutual exclusion between
        /// them must be coded explicitly.
        /// </summary>
        public ToolStripButton tSpBtn_sharpen_L1092;
        public ToolStripButton tSpBtn_smoothness_L1093;
        public ToolStripMenuItem tSpMnu_Templabel_Spot_L10421;
        public ToolStripButton toolStripButton_Vizard;
        public ToolStripButton toolStripButton_Description_L20030;
        public ToolStripButton toolStripButton_reporting_L0132;
        public ToolStripMenuItem tSpMnu_Img_description_L20030;
        public ToolStripMenuItem tSpMnu_System_language_HUN;
        /// <summary>
        /// Despite the tSpMnu_ prefix, this is a ToolStripComboBox, so it is driven through its
        /// selection rather than a menu Click.
        /// </summary>
        public ToolStripComboBox tSpMnu_Image_IRSize;
        public ToolStripMenuItem ToolStripMenuItem_reporting_L0132;
        public ToolStripMenuItem ToolStripMenuItem_Print_L0087;
        public ToolStripSeparator toolStripSeparator4;
        public ToolStripMenuItem ToolStripMenuItem_PrintPreview_L0086;
        /// <summary>
        /// Private menu items. Only FormMain's own members can enable or rename them.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem_OpenDataloadBinMode;
        private ToolStripMenuItem italyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// The clockwise and anticlockwise buttons are public, but the button declared between them
        /// and the addition button is private.
        /// </summary>
        public ToolStripButton tSBtn_ClockWise_L20077;
        public ToolStripButton tSBtn_Anticlockwise_L20078;
        private ToolStripButton tSBtn_reduction_L20079;
        public ToolStripButton toolStripButton_TempAddition_L20080;
        /// <summary>
        /// The last two language-like entries are private, unlike the public language items
        /// declared earlier.
        /// </summary>
        private ToolStripMenuItem SpainToolStripMenuItem;
        private ToolStripMenuItem EyuToolStripMenuItem;
    }
}
