/*
 * Builds the MDI main window's menus, toolbars, side panels and their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class FormMain : Form
    {
        #region 窗体布局
        /// <summary>
        /// Layout stays suspended while every control is configured, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.tSpMnu_File__L0001 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_open_L0002 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_SaveIRW_L0003 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_SaveIRTMnu_L0004 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_saveAll_L0128 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_SaveAs_L0005 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_SaveAs_SAT_L0008 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_SaveAs_CCD_L0009 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_SaveAs_SAR_L00010 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_SaveAs_IRW_L0006 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_SaveAs_IRT_L0007 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_File_FindFile_L0011 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_OpenDataloadBinMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tspMnu_file_playFolder_L0012 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_file = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_File_CloseIR_L0013 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_CloseAllIR_L0014 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_ClosePag_L0015 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_File_CloseAllPag_L0016 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_File_RecentlyFiles_L0017 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_reporting_L0132 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_PrintPreview_L0086 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Print_L0087 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_File_CloseFormMain_L0018 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_L0019 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_ImageProcessing_L0020 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Img_palette_L0021 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Img_Adjusting_L0022 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Img_Isothem_L0023 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Img_TempSetting_L0024 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Img_tempLabel_L0025 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Img_label_L0026 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Img_tempRanger_L0027 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Img_description_L20030 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_Filter_L0029 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Filter1_L0648 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Filter2_L0649 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Filter3_L0650 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Filter4_L0651 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_realTimeRecord_USB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Image_ImageMerging_L0030 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_Fusin_L0031 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_ImgSubtraction_L0032 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_3DImage_L0033 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Image_ZoomOut_L0034 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_ZoomIn_L0035 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_ZoomMenu_L0036 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_IRSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Image_spotlight_L0037 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_Magnifier_L0038 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_Whirl_L0039 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_ClockwiseRotation_L0040 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Image_CounterclockwiseRotation_L0041 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_L0042 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_L0043 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Lock_L0044 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Hide_L0045 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Arrow_L0047 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Tool_Paint_Select_L0048 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Select_Point_L0051 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Vernier_L0046 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_line_L0052 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Polyline_L0053 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Circle_L0057 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Rectangle_L0056 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_Polygon_L0058 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_tempDiff_L1066 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Tool_Paint_Delete_L0059 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Paint_DeleteAll_L0060 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Tool_Paint_Setting_L0061 = new System.Windows.Forms.ToolStripMenuItem();
            this.mun_Tool_TempLabelMenu_L0062 = new System.Windows.Forms.ToolStripMenuItem();
            this.mun_Tool_TempLabel_MaxTempMenu_L0063 = new System.Windows.Forms.ToolStripMenuItem();
            this.mun_Tool_TempLabel_MinTempMenu_L0064 = new System.Windows.Forms.ToolStripMenuItem();
            this.mun_Tool_TempLabel_MouseTempMenu_L0065 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_TempLabel_CenterPoint_L0066 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Templabel_Spot_L10421 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Tool_TempLabel_Setting_L0067 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_chart_L0068 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Chart_Distribution_L0069 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_chart_Ratio_L0071 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Chart_TrendMenu_L0070 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Tool_Chart_3DDistribution_L0072 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_Chart_3DTrend_L0073 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Tool_DataExport_L0075 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_CopyClipboard_L0077 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Tool_IRSwitch_L0076 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_PlayVoice_L0078 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_ReportMenu_L0080 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Report_NewReportMenu_L0079 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Report_SaveReportMnu_L0081 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Report_BatchReportsMnu_L0082 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_report = new System.Windows.Forms.ToolStripSeparator();
            this.TSpMenuItem_addReportArrowMnu_L0083 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_addTextBoxMnu_L0084 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_addTableMnu_L0085 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Report_PrintPreview_L0086 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Report_Print_L0087 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_EditMenu_L0088 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Edit_Undo_L0089 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Edit_Redo_L0090 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_edit = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Edit_Cut_L0091 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Edit_Copy_L0092 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Edit_Paste_L0093 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_View_L0094 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_View_tileHorizontal_L0095 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_fileName_H_L08300 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_fileSize = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_writeTime_H_L1011 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_fileType = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_default_H_L0219 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_View_tileVertical_L0096 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_fileName_V_L08300 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_writeTime_V_L1011 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_default_V_L0219 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_View_cascade_L0097 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_fileName_C_L08300 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_writeTime_C_L1011 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_default_C_L0219 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_file = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_tool = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_zoom = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_font = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_trend = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_tempLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_irEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_Monitors = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Shortcuts_irSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_fileExplorer_L0098 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMnu_View_BatchReport_L0102 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_View_edit_L0100 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMnu_View_FileConvert_L0101 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_View_DataInfo_L0710 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMnu_View_ReportInfo_L0103 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMnu_View_SystemInfo_L0104 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Monitor_L0105 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Monitor_USB_L0106 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Monitor_NET_L0107 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_Monitor_Setting_L0108 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Record_L0109 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_L0110 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_L0111 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_CHN = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_TW = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_JPN = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_ENG = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_DEU = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_FRA = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_TUS = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_RUS = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_IT = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_POR = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_language_HUN = new System.Windows.Forms.ToolStripMenuItem();
            this.italyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EyuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_TempStandard_L0112 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_TempStandard_C_L011 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_TempStandard_F_L0114 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_TempStandard_K_L0115 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_lengthStander_L1069 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_meter_L1070 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ft_L1071 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_Unit_L1073 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_System_TempFormula_L0116 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_CustomPalette_L0117 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_System_Emissivty_L0118 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpMnu_System_Setting_L0119 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Help_L0120 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Help_Content_L0121 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Help_About_L0122 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Switch_L0204 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Switch_std_L0972 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Switch_pro_L0973 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Switch_usb_L0974 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Switch_net_L0975 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_all_L0976 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Help_UpData_L0123 = new System.Windows.Forms.ToolStripMenuItem();
            this.tSpMnu_Help_Activation_L0124 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_creatPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.splitter_Right = new System.Windows.Forms.Splitter();
            this.toolStrip_ImageEdit = new System.Windows.Forms.ToolStrip();
            this.tSpBtn_ImageEdit_palette_L0173 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_ImageEdit_ImageSet_L0174 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_ImageEdit_Isothem_L0640 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_ImageEdit_TempSet_L0244 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_ImageEdit_TempLabel_L0385 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_ImageEdit_IRlabel_L0136 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Description_L20030 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_ImageEdit_tempRanger_L0179 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Graph = new System.Windows.Forms.ToolStrip();
            this.toolStripBtn_drawing_Selsct_L0135 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_point_L0137 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_Vernier_L0884 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_line_L0138 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_Polyline_L0141 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_circle_L0140 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_Rectangle_L0139 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_Polygon_L0142 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_TempDiff_L1066 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtn_drawing_delete_L0059 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_Miscellaneous = new System.Windows.Forms.ToolStrip();
            this.tSpBtn_Miscellaneous_Export_L0155 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_Miscellaneous_Splice_L0157 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_Miscellaneous_Fuse_L0156 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ImgSubtraction_L0913 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_TempAddition_L20080 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_Miscellaneous_PlayVoice_L0159 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_Miscellaneous_Snape_L0160 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_sharpen_L1092 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_smoothness_L1093 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_TempLabel = new System.Windows.Forms.ToolStrip();
            this.tSpBtn_TempLabel_maxTemp_L08301 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_TempLabel_minTemp_L08302 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_TempLabel_mouseTemp_L0163 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_TempLabel_SpotTemp_L1042 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_chart = new System.Windows.Forms.ToolStrip();
            this.tootSpBtn_chart_Distribution_L0150 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_chart_Ratio_L0149 = new System.Windows.Forms.ToolStripButton();
            this.tootSpBtn_chart_Trend_L0151 = new System.Windows.Forms.ToolStripButton();
            this.tootSpBtn_chart_3DDistribution_L0072 = new System.Windows.Forms.ToolStripButton();
            this.tootSpBtn_chart_3DPoint_L0073 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_monitors = new System.Windows.Forms.ToolStrip();
            this.toolStripBun_monitors_USB_L0164 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBun_monitors_NET_L0165 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBun_monitors_set_L0166 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_edit = new System.Windows.Forms.ToolStrip();
            this.tSpBtn_edit_Undo_L0144 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_edit_Redo_L0145 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpBtn_edit_Cut_L0146 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_edit_copy_L0092 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_edit_Paste_L0148 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_zoom = new System.Windows.Forms.ToolStrip();
            this.tSpBtn_zoomOut_L0183 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_zoomIn_L0184 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_zoom_L0185 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_zoomSize_L0186 = new System.Windows.Forms.ToolStripComboBox();
            this.tSpBtn_zoom_spotlight_L0187 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_zoom_Magnifier_L0188 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_ClockWise_L20077 = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_Anticlockwise_L20078 = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_reduction_L20079 = new System.Windows.Forms.ToolStripButton();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.toolStrip_file = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Vizard = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_file_open_L0125 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_file_sava_L0126 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_file_savaAs_L0127 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_savaAll_L0128 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_file_playFolder_L0882 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_file_new_L0131 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_file_closeIR_L0133 = new System.Windows.Forms.ToolStripButton();
            this.tspBtn_file_closeAll_L0134 = new System.Windows.Forms.ToolStripButton();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.tSpContainer_shortCut = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip_font = new System.Windows.Forms.ToolStrip();
            this.tSpComBox_fontSlype = new System.Windows.Forms.ToolStripComboBox();
            this.tSpComBox_fontSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSpBtn_font_bold_L02721 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_font_italic_L0168 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_font_underline_L0169 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_Font_Color_L0190 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_font_line = new System.Windows.Forms.ToolStripSeparator();
            this.tSpBtn_font_lift_L0170 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_font_center_L0171 = new System.Windows.Forms.ToolStripButton();
            this.tSpBtn_font_right_L0172 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_reportControl = new System.Windows.Forms.ToolStrip();
            this.toolStripBtn_ReportArrow_L0180 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBun_reportText_table_L0181 = new System.Windows.Forms.ToolStripButton();
            this.toolStripBun_reportText_textBox_L0182 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_reporting_L0132 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_preview_L0086 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Print_L0087 = new System.Windows.Forms.ToolStripButton();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.colorDialog_FontColor = new System.Windows.Forms.ColorDialog();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.splitter_Left = new System.Windows.Forms.Splitter();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.mainMenu.SuspendLayout();
            this.toolStrip_ImageEdit.SuspendLayout();
            this.toolStrip_Graph.SuspendLayout();
            this.toolStrip_Miscellaneous.SuspendLayout();
            this.toolStrip_TempLabel.SuspendLayout();
            this.toolStrip_chart.SuspendLayout();
            this.toolStrip_monitors.SuspendLayout();
            this.toolStrip_edit.SuspendLayout();
            this.toolStrip_zoom.SuspendLayout();
            this.toolStrip_file.SuspendLayout();
            this.tSpContainer_shortCut.SuspendLayout();
            this.toolStrip_font.SuspendLayout();
            this.toolStrip_reportControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.BackColor = System.Drawing.SystemColors.Control;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_File__L0001,
            this.tSpMnu_Image_L0019,
            this.tSpMnu_Tool_L0042,
            this.tSpMnu_ReportMenu_L0080,
            this.tSpMnu_EditMenu_L0088,
            this.tSpMnu_View_L0094,
            this.tSpMnu_Monitor_L0105,
            this.tSpMnu_System_L0110,
            this.tSpMnu_Help_L0120});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mainMenu.ShowItemToolTips = true;
            this.mainMenu.Size = new System.Drawing.Size(1345, 25);
            this.mainMenu.TabIndex = 11;
            this.mainMenu.Text = "菜单";
            // 
            // tSpMnu_File__L0001
            // 
            this.tSpMnu_File__L0001.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_File_open_L0002,
            this.tSpMnu_File_SaveIRW_L0003,
            this.tSpMnu_File_SaveIRTMnu_L0004,
            this.ToolStripMenuItem_saveAll_L0128,
            this.tSpMnu_File_SaveAs_L0005,
            this.toolStripMenuItem2,
            this.tSpMnu_File_FindFile_L0011,
            this.toolStripMenuItem_OpenDataloadBinMode,
            this.tspMnu_file_playFolder_L0012,
            this.toolStripMenuItem_file,
            this.tSpMnu_File_CloseIR_L0013,
            this.tSpMnu_File_CloseAllIR_L0014,
            this.tSpMnu_File_ClosePag_L0015,
            this.tSpMnu_File_CloseAllPag_L0016,
            this.toolStripMenuItem19,
            this.tSpMnu_File_RecentlyFiles_L0017,
            this.toolStripMenuItem20,
            this.ToolStripMenuItem_reporting_L0132,
            this.ToolStripMenuItem_PrintPreview_L0086,
            this.ToolStripMenuItem_Print_L0087,
            this.toolStripSeparator4,
            this.tSpMnu_File_CloseFormMain_L0018});
            this.tSpMnu_File__L0001.Name = "tSpMnu_File__L0001";
            this.tSpMnu_File__L0001.Size = new System.Drawing.Size(58, 21);
            this.tSpMnu_File__L0001.Text = "文件(&F)";
            // 
            // tSpMnu_File_open_L0002
            // 
            this.tSpMnu_File_open_L0002.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_File_open_L0002.Name = "tSpMnu_File_open_L0002";
            this.tSpMnu_File_open_L0002.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.tSpMnu_File_open_L0002.ShowShortcutKeys = false;
            this.tSpMnu_File_open_L0002.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_open_L0002.Text = "打开(&O)";
            this.tSpMnu_File_open_L0002.Click += new System.EventHandler(this.menuItem_open_Click);
            // 
            // tSpMnu_File_SaveIRW_L0003
            // 
            this.tSpMnu_File_SaveIRW_L0003.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_File_SaveIRW_L0003.Name = "tSpMnu_File_SaveIRW_L0003";
            this.tSpMnu_File_SaveIRW_L0003.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_SaveIRW_L0003.Text = "保存工作面(&S)";
            this.tSpMnu_File_SaveIRW_L0003.Click += new System.EventHandler(this.tSpMnu_File_SaveIRW_Click);
            // 
            // tSpMnu_File_SaveIRTMnu_L0004
            // 
            this.tSpMnu_File_SaveIRTMnu_L0004.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_File_SaveIRTMnu_L0004.Name = "tSpMnu_File_SaveIRTMnu_L0004";
            this.tSpMnu_File_SaveIRTMnu_L0004.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.tSpMnu_File_SaveIRTMnu_L0004.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_SaveIRTMnu_L0004.Text = "保存工作模板(&S)";
            this.tSpMnu_File_SaveIRTMnu_L0004.Click += new System.EventHandler(this.tSpMnu_File_SaveIRTMnu_Click);
            // 
            // ToolStripMenuItem_saveAll_L0128
            // 
            this.ToolStripMenuItem_saveAll_L0128.Name = "ToolStripMenuItem_saveAll_L0128";
            this.ToolStripMenuItem_saveAll_L0128.Size = new System.Drawing.Size(324, 22);
            this.ToolStripMenuItem_saveAll_L0128.Text = "保存全部(&l)";
            this.ToolStripMenuItem_saveAll_L0128.Click += new System.EventHandler(this.tSpBtn_file_savaAll_Click);
            // 
            // tSpMnu_File_SaveAs_L0005
            // 
            this.tSpMnu_File_SaveAs_L0005.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_File_SaveAs_SAT_L0008,
            this.tSpMnu_File_SaveAs_CCD_L0009,
            this.tSpMnu_File_SaveAs_SAR_L00010,
            this.tSpMnu_File_SaveAs_IRW_L0006,
            this.tSpMnu_File_SaveAs_IRT_L0007});
            this.tSpMnu_File_SaveAs_L0005.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_File_SaveAs_L0005.Name = "tSpMnu_File_SaveAs_L0005";
            this.tSpMnu_File_SaveAs_L0005.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_SaveAs_L0005.Text = "另存为(&A)";
            // 
            // tSpMnu_File_SaveAs_SAT_L0008
            // 
            this.tSpMnu_File_SaveAs_SAT_L0008.Name = "tSpMnu_File_SaveAs_SAT_L0008";
            this.tSpMnu_File_SaveAs_SAT_L0008.Size = new System.Drawing.Size(156, 22);
            this.tSpMnu_File_SaveAs_SAT_L0008.Text = "SAT另存为(&S)";
            this.tSpMnu_File_SaveAs_SAT_L0008.Click += new System.EventHandler(this.tSpMnu_File_SaveAs_SAT_Click);
            // 
            // tSpMnu_File_SaveAs_CCD_L0009
            // 
            this.tSpMnu_File_SaveAs_CCD_L0009.Name = "tSpMnu_File_SaveAs_CCD_L0009";
            this.tSpMnu_File_SaveAs_CCD_L0009.Size = new System.Drawing.Size(156, 22);
            this.tSpMnu_File_SaveAs_CCD_L0009.Text = "CCD另存为(&C)";
            this.tSpMnu_File_SaveAs_CCD_L0009.Click += new System.EventHandler(this.tSpMnu_File_SaveAs_CCD_Click);
            // 
            // tSpMnu_File_SaveAs_SAR_L00010
            // 
            this.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            this.tSpMnu_File_SaveAs_SAR_L00010.Name = "tSpMnu_File_SaveAs_SAR_L00010";
            this.tSpMnu_File_SaveAs_SAR_L00010.Size = new System.Drawing.Size(156, 22);
            this.tSpMnu_File_SaveAs_SAR_L00010.Text = "SAR另存为(&R)";
            this.tSpMnu_File_SaveAs_SAR_L00010.Click += new System.EventHandler(this.tSpMnu_File_SaveAs_SAR_Click);
            // 
            // tSpMnu_File_SaveAs_IRW_L0006
            // 
            this.tSpMnu_File_SaveAs_IRW_L0006.Name = "tSpMnu_File_SaveAs_IRW_L0006";
            this.tSpMnu_File_SaveAs_IRW_L0006.Size = new System.Drawing.Size(156, 22);
            this.tSpMnu_File_SaveAs_IRW_L0006.Text = "IRW另存为(&W)";
            this.tSpMnu_File_SaveAs_IRW_L0006.Click += new System.EventHandler(this.tSpMnu_File_SaveAs_IRW_Click);
            // 
            // tSpMnu_File_SaveAs_IRT_L0007
            // 
            this.tSpMnu_File_SaveAs_IRT_L0007.Name = "tSpMnu_File_SaveAs_IRT_L0007";
            this.tSpMnu_File_SaveAs_IRT_L0007.Size = new System.Drawing.Size(156, 22);
            this.tSpMnu_File_SaveAs_IRT_L0007.Text = "IRT另存为(&T)";
            this.tSpMnu_File_SaveAs_IRT_L0007.Click += new System.EventHandler(this.tSpMnu_File_SaveAs_IRT_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(321, 6);
            // 
            // tSpMnu_File_FindFile_L0011
            // 
            this.tSpMnu_File_FindFile_L0011.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_File_FindFile_L0011.Name = "tSpMnu_File_FindFile_L0011";
            this.tSpMnu_File_FindFile_L0011.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            this.tSpMnu_File_FindFile_L0011.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_FindFile_L0011.Text = "搜索(&F)";
            this.tSpMnu_File_FindFile_L0011.Visible = false;
            // 
            // toolStripMenuItem_OpenDataloadBinMode
            // 
            this.toolStripMenuItem_OpenDataloadBinMode.Name = "toolStripMenuItem_OpenDataloadBinMode";
            this.toolStripMenuItem_OpenDataloadBinMode.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.P;
            this.toolStripMenuItem_OpenDataloadBinMode.Size = new System.Drawing.Size(324, 22);
            this.toolStripMenuItem_OpenDataloadBinMode.Text = "Open DataloadBin Mode";
            this.toolStripMenuItem_OpenDataloadBinMode.Visible = false;
            this.toolStripMenuItem_OpenDataloadBinMode.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // tspMnu_file_playFolder_L0012
            // 
            this.tspMnu_file_playFolder_L0012.Name = "tspMnu_file_playFolder_L0012";
            this.tspMnu_file_playFolder_L0012.Size = new System.Drawing.Size(324, 22);
            this.tspMnu_file_playFolder_L0012.Text = "播放文件夹(&P)";
            this.tspMnu_file_playFolder_L0012.Click += new System.EventHandler(this.tSpBtn_file_playFolder_L0882_Click);
            // 
            // toolStripMenuItem_file
            // 
            this.toolStripMenuItem_file.Name = "toolStripMenuItem_file";
            this.toolStripMenuItem_file.Size = new System.Drawing.Size(321, 6);
            // 
            // tSpMnu_File_CloseIR_L0013
            // 
            this.tSpMnu_File_CloseIR_L0013.Name = "tSpMnu_File_CloseIR_L0013";
            this.tSpMnu_File_CloseIR_L0013.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C;
            this.tSpMnu_File_CloseIR_L0013.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_CloseIR_L0013.Text = "关闭当前窗口(&C)";
            this.tSpMnu_File_CloseIR_L0013.Click += new System.EventHandler(this.tspBtn_file_closeIR_Click);
            // 
            // tSpMnu_File_CloseAllIR_L0014
            // 
            this.tSpMnu_File_CloseAllIR_L0014.Name = "tSpMnu_File_CloseAllIR_L0014";
            this.tSpMnu_File_CloseAllIR_L0014.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_CloseAllIR_L0014.Text = "关闭所有窗口(&W)";
            this.tSpMnu_File_CloseAllIR_L0014.Click += new System.EventHandler(this.tspBtn_file_closeAll_Click);
            // 
            // tSpMnu_File_ClosePag_L0015
            // 
            this.tSpMnu_File_ClosePag_L0015.Enabled = false;
            this.tSpMnu_File_ClosePag_L0015.Name = "tSpMnu_File_ClosePag_L0015";
            this.tSpMnu_File_ClosePag_L0015.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
            this.tSpMnu_File_ClosePag_L0015.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_ClosePag_L0015.Text = "关闭当前操作面(&X)";
            this.tSpMnu_File_ClosePag_L0015.Click += new System.EventHandler(this.tSpMnu_File_ClosePag_L0015_Click);
            // 
            // tSpMnu_File_CloseAllPag_L0016
            // 
            this.tSpMnu_File_CloseAllPag_L0016.Enabled = false;
            this.tSpMnu_File_CloseAllPag_L0016.Name = "tSpMnu_File_CloseAllPag_L0016";
            this.tSpMnu_File_CloseAllPag_L0016.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_CloseAllPag_L0016.Text = "关闭所有操作面(&D)";
            this.tSpMnu_File_CloseAllPag_L0016.Click += new System.EventHandler(this.tSpMnu_File_CloseAllPag_L0016_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(321, 6);
            // 
            // tSpMnu_File_RecentlyFiles_L0017
            // 
            this.tSpMnu_File_RecentlyFiles_L0017.Name = "tSpMnu_File_RecentlyFiles_L0017";
            this.tSpMnu_File_RecentlyFiles_L0017.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_RecentlyFiles_L0017.Text = "最近打开的文件(&R)";
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(321, 6);
            // 
            // ToolStripMenuItem_reporting_L0132
            // 
            this.ToolStripMenuItem_reporting_L0132.Name = "ToolStripMenuItem_reporting_L0132";
            this.ToolStripMenuItem_reporting_L0132.Size = new System.Drawing.Size(324, 22);
            this.ToolStripMenuItem_reporting_L0132.Text = "生成报告";
            this.ToolStripMenuItem_reporting_L0132.Click += new System.EventHandler(this.toolStripButton_reporting_L1094_Click);
            // 
            // ToolStripMenuItem_PrintPreview_L0086
            // 
            this.ToolStripMenuItem_PrintPreview_L0086.Name = "ToolStripMenuItem_PrintPreview_L0086";
            this.ToolStripMenuItem_PrintPreview_L0086.Size = new System.Drawing.Size(324, 22);
            this.ToolStripMenuItem_PrintPreview_L0086.Text = "打印预览";
            this.ToolStripMenuItem_PrintPreview_L0086.ToolTipText = "打印预览";
            this.ToolStripMenuItem_PrintPreview_L0086.Click += new System.EventHandler(this.tSpMnu_Report_PrintPreview_L0086_Click);
            // 
            // ToolStripMenuItem_Print_L0087
            // 
            this.ToolStripMenuItem_Print_L0087.Name = "ToolStripMenuItem_Print_L0087";
            this.ToolStripMenuItem_Print_L0087.Size = new System.Drawing.Size(324, 22);
            this.ToolStripMenuItem_Print_L0087.Text = "打印";
            this.ToolStripMenuItem_Print_L0087.ToolTipText = "打印";
            this.ToolStripMenuItem_Print_L0087.Click += new System.EventHandler(this.tSpMnu_Report_Print_L0087_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(321, 6);
            // 
            // tSpMnu_File_CloseFormMain_L0018
            // 
            this.tSpMnu_File_CloseFormMain_L0018.Name = "tSpMnu_File_CloseFormMain_L0018";
            this.tSpMnu_File_CloseFormMain_L0018.Size = new System.Drawing.Size(324, 22);
            this.tSpMnu_File_CloseFormMain_L0018.Text = "退出(&E)";
            this.tSpMnu_File_CloseFormMain_L0018.Click += new System.EventHandler(this.tSpMnu_File_CloseFormMain_Click);
            // 
            // tSpMnu_Image_L0019
            // 
            this.tSpMnu_Image_L0019.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Image_ImageProcessing_L0020,
            this.tSpMnu_Image_Filter_L0029,
            this.toolStripMenuItem6,
            this.tSpMnu_Image_ImageMerging_L0030,
            this.tSpMnu_Image_Fusin_L0031,
            this.tSpMnu_Image_ImgSubtraction_L0032,
            this.tSpMnu_Image_3DImage_L0033,
            this.toolStripMenuItem27,
            this.tSpMnu_Image_ZoomOut_L0034,
            this.tSpMnu_Image_ZoomIn_L0035,
            this.tSpMnu_Image_ZoomMenu_L0036,
            this.tSpMnu_Image_IRSize,
            this.toolStripMenuItem26,
            this.tSpMnu_Image_spotlight_L0037,
            this.tSpMnu_Image_Magnifier_L0038,
            this.tSpMnu_Image_Whirl_L0039});
            this.tSpMnu_Image_L0019.Name = "tSpMnu_Image_L0019";
            this.tSpMnu_Image_L0019.Size = new System.Drawing.Size(56, 21);
            this.tSpMnu_Image_L0019.Text = "图像(&I)";
            // 
            // tSpMnu_Image_ImageProcessing_L0020
            // 
            this.tSpMnu_Image_ImageProcessing_L0020.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Img_palette_L0021,
            this.tSpMnu_Img_Adjusting_L0022,
            this.tSpMnu_Img_Isothem_L0023,
            this.tSpMnu_Img_TempSetting_L0024,
            this.tSpMnu_Img_tempLabel_L0025,
            this.tSpMnu_Img_label_L0026,
            this.tSpMnu_Img_tempRanger_L0027,
            this.tSpMnu_Img_description_L20030});
            this.tSpMnu_Image_ImageProcessing_L0020.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Image_ImageProcessing_L0020.Name = "tSpMnu_Image_ImageProcessing_L0020";
            this.tSpMnu_Image_ImageProcessing_L0020.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_ImageProcessing_L0020.Text = "图像编辑(&D)";
            // 
            // tSpMnu_Img_palette_L0021
            // 
            this.tSpMnu_Img_palette_L0021.Name = "tSpMnu_Img_palette_L0021";
            this.tSpMnu_Img_palette_L0021.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_Img_palette_L0021.Text = "调色板(&P)";
            this.tSpMnu_Img_palette_L0021.Click += new System.EventHandler(this.tSpMnu_Img_ImageProcessing_palette_Click);
            // 
            // tSpMnu_Img_Adjusting_L0022
            // 
            this.tSpMnu_Img_Adjusting_L0022.Name = "tSpMnu_Img_Adjusting_L0022";
            this.tSpMnu_Img_Adjusting_L0022.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_Img_Adjusting_L0022.Text = "图像调整(&A)";
            this.tSpMnu_Img_Adjusting_L0022.Click += new System.EventHandler(this.tSpMnu_Img_ImageProcessing_Adjusting_Click);
            // 
            // tSpMnu_Img_Isothem_L0023
            // 
            this.tSpMnu_Img_Isothem_L0023.Name = "tSpMnu_Img_Isothem_L0023";
            this.tSpMnu_Img_Isothem_L0023.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_Img_Isothem_L0023.Text = "等温区(&I)";
            this.tSpMnu_Img_Isothem_L0023.Click += new System.EventHandler(this.tSpMnu_Img_ImageProcessing_Isothem_Click);
            // 
            // tSpMnu_Img_TempSetting_L0024
            // 
            this.tSpMnu_Img_TempSetting_L0024.Name = "tSpMnu_Img_TempSetting_L0024";
            this.tSpMnu_Img_TempSetting_L0024.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T;
            this.tSpMnu_Img_TempSetting_L0024.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_Img_TempSetting_L0024.Text = "测温参数(&T)";
            this.tSpMnu_Img_TempSetting_L0024.Click += new System.EventHandler(this.tSpMnu_Tool_TempSetting_Click);
            // 
            // tSpMnu_Img_tempLabel_L0025
            // 
            this.tSpMnu_Img_tempLabel_L0025.Name = "tSpMnu_Img_tempLabel_L0025";
            this.tSpMnu_Img_tempLabel_L0025.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_Img_tempLabel_L0025.Text = "温度标记(&Y)";
            this.tSpMnu_Img_tempLabel_L0025.Click += new System.EventHandler(this.tSpBtn_ImageEdit_TempLabel_Click);
            // 
            // tSpMnu_Img_label_L0026
            // 
            this.tSpMnu_Img_label_L0026.Name = "tSpMnu_Img_label_L0026";
            this.tSpMnu_Img_label_L0026.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_Img_label_L0026.Text = "注释(&L)";
            this.tSpMnu_Img_label_L0026.Click += new System.EventHandler(this.tSpBtn_ImageEdit_IRlabel_Click);
            // 
            // tSpMnu_Img_tempRanger_L0027
            // 
            this.tSpMnu_Img_tempRanger_L0027.Name = "tSpMnu_Img_tempRanger_L0027";
            this.tSpMnu_Img_tempRanger_L0027.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_Img_tempRanger_L0027.Text = "温度段(&R)";
            this.tSpMnu_Img_tempRanger_L0027.Click += new System.EventHandler(this.tSpBtn_ImageEdit_tempRanger_Click);
            // 
            // tSpMnu_Img_description_L20030
            // 
            this.tSpMnu_Img_description_L20030.Name = "tSpMnu_Img_description_L20030";
            this.tSpMnu_Img_description_L20030.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_Img_description_L20030.Text = "图像描述";
            this.tSpMnu_Img_description_L20030.Click += new System.EventHandler(this.tSpMnu_Img_description_L20030_Click);
            // 
            // tSpMnu_Image_Filter_L0029
            // 
            this.tSpMnu_Image_Filter_L0029.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Filter1_L0648,
            this.ToolStripMenuItem_Filter2_L0649,
            this.ToolStripMenuItem_Filter3_L0650,
            this.toolStripMenuItem_Filter4_L0651,
            this.toolStripMenuItem_realTimeRecord_USB});
            this.tSpMnu_Image_Filter_L0029.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Image_Filter_L0029.Name = "tSpMnu_Image_Filter_L0029";
            this.tSpMnu_Image_Filter_L0029.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_Filter_L0029.Text = "滤镜(&T)";
            this.tSpMnu_Image_Filter_L0029.Visible = false;
            // 
            // ToolStripMenuItem_Filter1_L0648
            // 
            this.ToolStripMenuItem_Filter1_L0648.Name = "ToolStripMenuItem_Filter1_L0648";
            this.ToolStripMenuItem_Filter1_L0648.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Filter1_L0648.Text = "浮雕";
            // 
            // ToolStripMenuItem_Filter2_L0649
            // 
            this.ToolStripMenuItem_Filter2_L0649.Name = "ToolStripMenuItem_Filter2_L0649";
            this.ToolStripMenuItem_Filter2_L0649.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Filter2_L0649.Text = "锐化";
            // 
            // ToolStripMenuItem_Filter3_L0650
            // 
            this.ToolStripMenuItem_Filter3_L0650.Name = "ToolStripMenuItem_Filter3_L0650";
            this.ToolStripMenuItem_Filter3_L0650.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Filter3_L0650.Text = "模糊";
            // 
            // toolStripMenuItem_Filter4_L0651
            // 
            this.toolStripMenuItem_Filter4_L0651.Name = "toolStripMenuItem_Filter4_L0651";
            this.toolStripMenuItem_Filter4_L0651.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem_Filter4_L0651.Text = "高斯模糊";
            // 
            // toolStripMenuItem_realTimeRecord_USB
            // 
            this.toolStripMenuItem_realTimeRecord_USB.Name = "toolStripMenuItem_realTimeRecord_USB";
            this.toolStripMenuItem_realTimeRecord_USB.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem_realTimeRecord_USB.Text = "...";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(181, 6);
            // 
            // tSpMnu_Image_ImageMerging_L0030
            // 
            this.tSpMnu_Image_ImageMerging_L0030.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Image_ImageMerging_L0030.Name = "tSpMnu_Image_ImageMerging_L0030";
            this.tSpMnu_Image_ImageMerging_L0030.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_ImageMerging_L0030.Text = "拼接(&M)";
            this.tSpMnu_Image_ImageMerging_L0030.Click += new System.EventHandler(this.tSpMnu_Image_ImageMerging_L0030_Click);
            // 
            // tSpMnu_Image_Fusin_L0031
            // 
            this.tSpMnu_Image_Fusin_L0031.Enabled = false;
            this.tSpMnu_Image_Fusin_L0031.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Image_Fusin_L0031.Name = "tSpMnu_Image_Fusin_L0031";
            this.tSpMnu_Image_Fusin_L0031.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F;
            this.tSpMnu_Image_Fusin_L0031.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_Fusin_L0031.Text = "融和(&F)";
            this.tSpMnu_Image_Fusin_L0031.Click += new System.EventHandler(this.tSpMnu_Image_Fusin_Click);
            // 
            // tSpMnu_Image_ImgSubtraction_L0032
            // 
            this.tSpMnu_Image_ImgSubtraction_L0032.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Image_ImgSubtraction_L0032.Name = "tSpMnu_Image_ImgSubtraction_L0032";
            this.tSpMnu_Image_ImgSubtraction_L0032.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_ImgSubtraction_L0032.Text = "图像相减(&S)";
            this.tSpMnu_Image_ImgSubtraction_L0032.Click += new System.EventHandler(this.tSpMnu_Image_ImgSubtraction_Click);
            // 
            // tSpMnu_Image_3DImage_L0033
            // 
            this.tSpMnu_Image_3DImage_L0033.Name = "tSpMnu_Image_3DImage_L0033";
            this.tSpMnu_Image_3DImage_L0033.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_3DImage_L0033.Text = "三维图(&3)";
            this.tSpMnu_Image_3DImage_L0033.Click += new System.EventHandler(this.tSpMnu_Image_3DImage_L0033_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(181, 6);
            // 
            // tSpMnu_Image_ZoomOut_L0034
            // 
            this.tSpMnu_Image_ZoomOut_L0034.Name = "tSpMnu_Image_ZoomOut_L0034";
            this.tSpMnu_Image_ZoomOut_L0034.ShowShortcutKeys = false;
            this.tSpMnu_Image_ZoomOut_L0034.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_ZoomOut_L0034.Text = "放大(&I)";
            this.tSpMnu_Image_ZoomOut_L0034.Click += new System.EventHandler(this.tSpMnu_Image_ZoomOut_Click);
            // 
            // tSpMnu_Image_ZoomIn_L0035
            // 
            this.tSpMnu_Image_ZoomIn_L0035.Name = "tSpMnu_Image_ZoomIn_L0035";
            this.tSpMnu_Image_ZoomIn_L0035.ShowShortcutKeys = false;
            this.tSpMnu_Image_ZoomIn_L0035.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_ZoomIn_L0035.Text = "缩小(&O)";
            this.tSpMnu_Image_ZoomIn_L0035.Click += new System.EventHandler(this.tSpMnu_Image_ZoomIn_Click);
            // 
            // tSpMnu_Image_ZoomMenu_L0036
            // 
            this.tSpMnu_Image_ZoomMenu_L0036.Name = "tSpMnu_Image_ZoomMenu_L0036";
            this.tSpMnu_Image_ZoomMenu_L0036.ShortcutKeyDisplayString = "Ctrl+0";
            this.tSpMnu_Image_ZoomMenu_L0036.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D0;
            this.tSpMnu_Image_ZoomMenu_L0036.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_ZoomMenu_L0036.Text = "原始大小(&V)";
            this.tSpMnu_Image_ZoomMenu_L0036.Click += new System.EventHandler(this.tSpMnu_Image_Zoom_Click);
            // 
            // tSpMnu_Image_IRSize
            // 
            this.tSpMnu_Image_IRSize.AutoToolTip = true;
            this.tSpMnu_Image_IRSize.BackColor = System.Drawing.SystemColors.Window;
            this.tSpMnu_Image_IRSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tSpMnu_Image_IRSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "63",
            "7"});
            this.tSpMnu_Image_IRSize.Name = "tSpMnu_Image_IRSize";
            this.tSpMnu_Image_IRSize.Size = new System.Drawing.Size(121, 25);
            this.tSpMnu_Image_IRSize.Sorted = true;
            this.tSpMnu_Image_IRSize.ToolTipText = "图像大小";
            this.tSpMnu_Image_IRSize.Visible = false;
            this.tSpMnu_Image_IRSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tSpMnu_Image_IRSize_KeyPress);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(181, 6);
            // 
            // tSpMnu_Image_spotlight_L0037
            // 
            this.tSpMnu_Image_spotlight_L0037.Name = "tSpMnu_Image_spotlight_L0037";
            this.tSpMnu_Image_spotlight_L0037.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_spotlight_L0037.Text = "聚光灯(&S)";
            this.tSpMnu_Image_spotlight_L0037.Click += new System.EventHandler(this.tSpBtn_zoom_spotlight_Click);
            // 
            // tSpMnu_Image_Magnifier_L0038
            // 
            this.tSpMnu_Image_Magnifier_L0038.Name = "tSpMnu_Image_Magnifier_L0038";
            this.tSpMnu_Image_Magnifier_L0038.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M;
            this.tSpMnu_Image_Magnifier_L0038.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_Magnifier_L0038.Text = "放大镜(&M)";
            this.tSpMnu_Image_Magnifier_L0038.Click += new System.EventHandler(this.tSpBtn_zoom_Magnifier_Click);
            // 
            // tSpMnu_Image_Whirl_L0039
            // 
            this.tSpMnu_Image_Whirl_L0039.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Image_ClockwiseRotation_L0040,
            this.tSpMnu_Image_CounterclockwiseRotation_L0041});
            this.tSpMnu_Image_Whirl_L0039.Name = "tSpMnu_Image_Whirl_L0039";
            this.tSpMnu_Image_Whirl_L0039.Size = new System.Drawing.Size(184, 22);
            this.tSpMnu_Image_Whirl_L0039.Text = "图像旋转(&R)";
            // 
            // tSpMnu_Image_ClockwiseRotation_L0040
            // 
            this.tSpMnu_Image_ClockwiseRotation_L0040.Name = "tSpMnu_Image_ClockwiseRotation_L0040";
            this.tSpMnu_Image_ClockwiseRotation_L0040.ShortcutKeyDisplayString = "Ctrl+→";
            this.tSpMnu_Image_ClockwiseRotation_L0040.Size = new System.Drawing.Size(201, 22);
            this.tSpMnu_Image_ClockwiseRotation_L0040.Text = "顺时针旋转(&C)";
            // 
            // tSpMnu_Image_CounterclockwiseRotation_L0041
            // 
            this.tSpMnu_Image_CounterclockwiseRotation_L0041.Name = "tSpMnu_Image_CounterclockwiseRotation_L0041";
            this.tSpMnu_Image_CounterclockwiseRotation_L0041.ShortcutKeyDisplayString = "Ctrl+←";
            this.tSpMnu_Image_CounterclockwiseRotation_L0041.Size = new System.Drawing.Size(201, 22);
            this.tSpMnu_Image_CounterclockwiseRotation_L0041.Text = "逆时针旋转(&A)";
            // 
            // tSpMnu_Tool_L0042
            // 
            this.tSpMnu_Tool_L0042.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Tool_Paint_L0043,
            this.mun_Tool_TempLabelMenu_L0062,
            this.tSpMnu_Tool_chart_L0068,
            this.toolStripMenuItem8,
            this.tSpMnu_Tool_DataExport_L0075,
            this.tSpMnu_Tool_CopyClipboard_L0077,
            this.tSpMnu_Tool_IRSwitch_L0076,
            this.toolStripMenuItem5,
            this.tSpMnu_PlayVoice_L0078});
            this.tSpMnu_Tool_L0042.Name = "tSpMnu_Tool_L0042";
            this.tSpMnu_Tool_L0042.Size = new System.Drawing.Size(59, 21);
            this.tSpMnu_Tool_L0042.Text = "工具(&T)";
            // 
            // tSpMnu_Tool_Paint_L0043
            // 
            this.tSpMnu_Tool_Paint_L0043.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Tool_Paint_Lock_L0044,
            this.tSpMnu_Tool_Paint_Hide_L0045,
            this.tSpMnu_Tool_Paint_Arrow_L0047,
            this.toolStripMenuItem17,
            this.tSpMnu_Tool_Paint_Select_L0048,
            this.tSpMnu_Tool_Paint_Select_Point_L0051,
            this.tSpMnu_Tool_Paint_Vernier_L0046,
            this.tSpMnu_Tool_Paint_line_L0052,
            this.tSpMnu_Tool_Paint_Polyline_L0053,
            this.tSpMnu_Tool_Paint_Circle_L0057,
            this.tSpMnu_Tool_Paint_Rectangle_L0056,
            this.tSpMnu_Tool_Paint_Polygon_L0058,
            this.tSpMnu_Tool_Paint_tempDiff_L1066,
            this.toolStripMenuItem31,
            this.tSpMnu_Tool_Paint_Delete_L0059,
            this.tSpMnu_Tool_Paint_DeleteAll_L0060,
            this.toolStripMenuItem32,
            this.tSpMnu_Tool_Paint_Setting_L0061});
            this.tSpMnu_Tool_Paint_L0043.Name = "tSpMnu_Tool_Paint_L0043";
            this.tSpMnu_Tool_Paint_L0043.ShowShortcutKeys = false;
            this.tSpMnu_Tool_Paint_L0043.Size = new System.Drawing.Size(210, 22);
            this.tSpMnu_Tool_Paint_L0043.Text = "画图(&D)";
            // 
            // tSpMnu_Tool_Paint_Lock_L0044
            // 
            this.tSpMnu_Tool_Paint_Lock_L0044.Name = "tSpMnu_Tool_Paint_Lock_L0044";
            this.tSpMnu_Tool_Paint_Lock_L0044.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Lock_L0044.Text = "锁定";
            this.tSpMnu_Tool_Paint_Lock_L0044.Visible = false;
            this.tSpMnu_Tool_Paint_Lock_L0044.Click += new System.EventHandler(this.tSpMnu_Tool_Paint_Lock_L0044_Click);
            // 
            // tSpMnu_Tool_Paint_Hide_L0045
            // 
            this.tSpMnu_Tool_Paint_Hide_L0045.Name = "tSpMnu_Tool_Paint_Hide_L0045";
            this.tSpMnu_Tool_Paint_Hide_L0045.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Hide_L0045.Text = "隐藏";
            this.tSpMnu_Tool_Paint_Hide_L0045.Click += new System.EventHandler(this.tSpMnu_Tool_Paint_Hide_L0045_Click);
            // 
            // tSpMnu_Tool_Paint_Arrow_L0047
            // 
            this.tSpMnu_Tool_Paint_Arrow_L0047.Name = "tSpMnu_Tool_Paint_Arrow_L0047";
            this.tSpMnu_Tool_Paint_Arrow_L0047.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Arrow_L0047.Text = "图形注释(&M)";
            this.tSpMnu_Tool_Paint_Arrow_L0047.Visible = false;
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(161, 6);
            // 
            // tSpMnu_Tool_Paint_Select_L0048
            // 
            this.tSpMnu_Tool_Paint_Select_L0048.Name = "tSpMnu_Tool_Paint_Select_L0048";
            this.tSpMnu_Tool_Paint_Select_L0048.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Select_L0048.Text = "选择(&S)";
            this.tSpMnu_Tool_Paint_Select_L0048.Click += new System.EventHandler(this.toolStripBtn_drawing_Selsct_L0135_Click);
            // 
            // tSpMnu_Tool_Paint_Select_Point_L0051
            // 
            this.tSpMnu_Tool_Paint_Select_Point_L0051.Name = "tSpMnu_Tool_Paint_Select_Point_L0051";
            this.tSpMnu_Tool_Paint_Select_Point_L0051.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Select_Point_L0051.Text = "点(&P)";
            this.tSpMnu_Tool_Paint_Select_Point_L0051.Click += new System.EventHandler(this.toolStripBtn_drawing_point_L0137_Click);
            // 
            // tSpMnu_Tool_Paint_Vernier_L0046
            // 
            this.tSpMnu_Tool_Paint_Vernier_L0046.Name = "tSpMnu_Tool_Paint_Vernier_L0046";
            this.tSpMnu_Tool_Paint_Vernier_L0046.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Vernier_L0046.Text = "游标(&V)";
            this.tSpMnu_Tool_Paint_Vernier_L0046.Click += new System.EventHandler(this.toolStripBtn_drawing_Vernier_L0884_Click);
            // 
            // tSpMnu_Tool_Paint_line_L0052
            // 
            this.tSpMnu_Tool_Paint_line_L0052.Name = "tSpMnu_Tool_Paint_line_L0052";
            this.tSpMnu_Tool_Paint_line_L0052.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_line_L0052.Text = "线(&L)";
            this.tSpMnu_Tool_Paint_line_L0052.Click += new System.EventHandler(this.toolStripBtn_drawing_line_L0138_Click);
            // 
            // tSpMnu_Tool_Paint_Polyline_L0053
            // 
            this.tSpMnu_Tool_Paint_Polyline_L0053.Name = "tSpMnu_Tool_Paint_Polyline_L0053";
            this.tSpMnu_Tool_Paint_Polyline_L0053.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Polyline_L0053.Text = "折线(&B)";
            this.tSpMnu_Tool_Paint_Polyline_L0053.Click += new System.EventHandler(this.toolStripBtn_drawing_Polyline_L0141_Click);
            // 
            // tSpMnu_Tool_Paint_Circle_L0057
            // 
            this.tSpMnu_Tool_Paint_Circle_L0057.Name = "tSpMnu_Tool_Paint_Circle_L0057";
            this.tSpMnu_Tool_Paint_Circle_L0057.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Circle_L0057.Text = "圆形(&R)";
            this.tSpMnu_Tool_Paint_Circle_L0057.Click += new System.EventHandler(this.toolStripBtn_drawing_circle_L0140_Click);
            // 
            // tSpMnu_Tool_Paint_Rectangle_L0056
            // 
            this.tSpMnu_Tool_Paint_Rectangle_L0056.Name = "tSpMnu_Tool_Paint_Rectangle_L0056";
            this.tSpMnu_Tool_Paint_Rectangle_L0056.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Rectangle_L0056.Text = "矩形(&T)";
            this.tSpMnu_Tool_Paint_Rectangle_L0056.Click += new System.EventHandler(this.toolStripBtn_drawing_Rectangle_L0139_Click);
            // 
            // tSpMnu_Tool_Paint_Polygon_L0058
            // 
            this.tSpMnu_Tool_Paint_Polygon_L0058.Name = "tSpMnu_Tool_Paint_Polygon_L0058";
            this.tSpMnu_Tool_Paint_Polygon_L0058.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Polygon_L0058.Text = "多边形(&Y)";
            this.tSpMnu_Tool_Paint_Polygon_L0058.Click += new System.EventHandler(this.toolStripBtn_drawing_Polygon_L0142_Click);
            // 
            // tSpMnu_Tool_Paint_tempDiff_L1066
            // 
            this.tSpMnu_Tool_Paint_tempDiff_L1066.Name = "tSpMnu_Tool_Paint_tempDiff_L1066";
            this.tSpMnu_Tool_Paint_tempDiff_L1066.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_tempDiff_L1066.Text = "温差线";
            this.tSpMnu_Tool_Paint_tempDiff_L1066.Click += new System.EventHandler(this.tSpMnu_Tool_Paint_tempDiff_L1066_Click);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Size = new System.Drawing.Size(161, 6);
            // 
            // tSpMnu_Tool_Paint_Delete_L0059
            // 
            this.tSpMnu_Tool_Paint_Delete_L0059.Name = "tSpMnu_Tool_Paint_Delete_L0059";
            this.tSpMnu_Tool_Paint_Delete_L0059.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Delete_L0059.Text = "删除图形(&D)";
            this.tSpMnu_Tool_Paint_Delete_L0059.Click += new System.EventHandler(this.toolStripBtn_drawing_delete_L0143_Click);
            // 
            // tSpMnu_Tool_Paint_DeleteAll_L0060
            // 
            this.tSpMnu_Tool_Paint_DeleteAll_L0060.Name = "tSpMnu_Tool_Paint_DeleteAll_L0060";
            this.tSpMnu_Tool_Paint_DeleteAll_L0060.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_DeleteAll_L0060.Text = "删除所有图形(A)";
            this.tSpMnu_Tool_Paint_DeleteAll_L0060.Click += new System.EventHandler(this.tSpMnu_Tool_Paint_DeleteAll_L0060_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Size = new System.Drawing.Size(161, 6);
            // 
            // tSpMnu_Tool_Paint_Setting_L0061
            // 
            this.tSpMnu_Tool_Paint_Setting_L0061.Name = "tSpMnu_Tool_Paint_Setting_L0061";
            this.tSpMnu_Tool_Paint_Setting_L0061.Size = new System.Drawing.Size(164, 22);
            this.tSpMnu_Tool_Paint_Setting_L0061.Text = "图形设置(Z)";
            this.tSpMnu_Tool_Paint_Setting_L0061.Click += new System.EventHandler(this.tSpMnu_Tool_Paint_Setting_L0061_Click);
            // 
            // mun_Tool_TempLabelMenu_L0062
            // 
            this.mun_Tool_TempLabelMenu_L0062.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mun_Tool_TempLabel_MaxTempMenu_L0063,
            this.mun_Tool_TempLabel_MinTempMenu_L0064,
            this.mun_Tool_TempLabel_MouseTempMenu_L0065,
            this.tSpMnu_Tool_TempLabel_CenterPoint_L0066,
            this.tSpMnu_Templabel_Spot_L10421,
            this.toolStripMenuItem3,
            this.tSpMnu_Tool_TempLabel_Setting_L0067});
            this.mun_Tool_TempLabelMenu_L0062.Name = "mun_Tool_TempLabelMenu_L0062";
            this.mun_Tool_TempLabelMenu_L0062.Size = new System.Drawing.Size(210, 22);
            this.mun_Tool_TempLabelMenu_L0062.Text = "温度标记(&M)";
            // 
            // mun_Tool_TempLabel_MaxTempMenu_L0063
            // 
            this.mun_Tool_TempLabel_MaxTempMenu_L0063.Name = "mun_Tool_TempLabel_MaxTempMenu_L0063";
            this.mun_Tool_TempLabel_MaxTempMenu_L0063.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X;
            this.mun_Tool_TempLabel_MaxTempMenu_L0063.Size = new System.Drawing.Size(200, 22);
            this.mun_Tool_TempLabel_MaxTempMenu_L0063.Text = "最高温度(&X)";
            this.mun_Tool_TempLabel_MaxTempMenu_L0063.Click += new System.EventHandler(this.tSpBtn_TempLabel_maxTemp_Click);
            // 
            // mun_Tool_TempLabel_MinTempMenu_L0064
            // 
            this.mun_Tool_TempLabel_MinTempMenu_L0064.Name = "mun_Tool_TempLabel_MinTempMenu_L0064";
            this.mun_Tool_TempLabel_MinTempMenu_L0064.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N;
            this.mun_Tool_TempLabel_MinTempMenu_L0064.Size = new System.Drawing.Size(200, 22);
            this.mun_Tool_TempLabel_MinTempMenu_L0064.Text = "最低温度(&N)";
            this.mun_Tool_TempLabel_MinTempMenu_L0064.Click += new System.EventHandler(this.tSpBtn_TempLabel_minTemp_Click);
            // 
            // mun_Tool_TempLabel_MouseTempMenu_L0065
            // 
            this.mun_Tool_TempLabel_MouseTempMenu_L0065.Name = "mun_Tool_TempLabel_MouseTempMenu_L0065";
            this.mun_Tool_TempLabel_MouseTempMenu_L0065.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M;
            this.mun_Tool_TempLabel_MouseTempMenu_L0065.Size = new System.Drawing.Size(200, 22);
            this.mun_Tool_TempLabel_MouseTempMenu_L0065.Text = "光标处温度(&M)";
            this.mun_Tool_TempLabel_MouseTempMenu_L0065.Click += new System.EventHandler(this.tSpBtn_TempLabel_mouseTemp_Click);
            // 
            // tSpMnu_Tool_TempLabel_CenterPoint_L0066
            // 
            this.tSpMnu_Tool_TempLabel_CenterPoint_L0066.Name = "tSpMnu_Tool_TempLabel_CenterPoint_L0066";
            this.tSpMnu_Tool_TempLabel_CenterPoint_L0066.Size = new System.Drawing.Size(200, 22);
            this.tSpMnu_Tool_TempLabel_CenterPoint_L0066.Text = "中心点(&C)";
            this.tSpMnu_Tool_TempLabel_CenterPoint_L0066.Visible = false;
            // 
            // tSpMnu_Templabel_Spot_L10421
            // 
            this.tSpMnu_Templabel_Spot_L10421.Name = "tSpMnu_Templabel_Spot_L10421";
            this.tSpMnu_Templabel_Spot_L10421.Size = new System.Drawing.Size(200, 22);
            this.tSpMnu_Templabel_Spot_L10421.Text = "Spot 信息(&S)";
            this.tSpMnu_Templabel_Spot_L10421.Click += new System.EventHandler(this.tSpMnu_Templabel_Spot_L1042_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(197, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // tSpMnu_Tool_TempLabel_Setting_L0067
            // 
            this.tSpMnu_Tool_TempLabel_Setting_L0067.Name = "tSpMnu_Tool_TempLabel_Setting_L0067";
            this.tSpMnu_Tool_TempLabel_Setting_L0067.Size = new System.Drawing.Size(200, 22);
            this.tSpMnu_Tool_TempLabel_Setting_L0067.Text = "温度标记设置(&S)";
            this.tSpMnu_Tool_TempLabel_Setting_L0067.Visible = false;
            this.tSpMnu_Tool_TempLabel_Setting_L0067.Click += new System.EventHandler(this.tSpBtn_TempLabel_SpotTemp_Click);
            // 
            // tSpMnu_Tool_chart_L0068
            // 
            this.tSpMnu_Tool_chart_L0068.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Tool_Chart_Distribution_L0069,
            this.tSpMnu_Tool_chart_Ratio_L0071,
            this.tSpMnu_Tool_Chart_TrendMenu_L0070,
            this.toolStripMenuItem23,
            this.tSpMnu_Tool_Chart_3DDistribution_L0072,
            this.tSpMnu_Tool_Chart_3DTrend_L0073});
            this.tSpMnu_Tool_chart_L0068.Name = "tSpMnu_Tool_chart_L0068";
            this.tSpMnu_Tool_chart_L0068.Size = new System.Drawing.Size(210, 22);
            this.tSpMnu_Tool_chart_L0068.Text = "分析图(&A)";
            // 
            // tSpMnu_Tool_Chart_Distribution_L0069
            // 
            this.tSpMnu_Tool_Chart_Distribution_L0069.Enabled = false;
            this.tSpMnu_Tool_Chart_Distribution_L0069.Name = "tSpMnu_Tool_Chart_Distribution_L0069";
            this.tSpMnu_Tool_Chart_Distribution_L0069.Size = new System.Drawing.Size(136, 22);
            this.tSpMnu_Tool_Chart_Distribution_L0069.Text = "分布图(&D)";
            this.tSpMnu_Tool_Chart_Distribution_L0069.Click += new System.EventHandler(this.tootSpBtn_chart_Distribution_Click);
            // 
            // tSpMnu_Tool_chart_Ratio_L0071
            // 
            this.tSpMnu_Tool_chart_Ratio_L0071.Enabled = false;
            this.tSpMnu_Tool_chart_Ratio_L0071.Name = "tSpMnu_Tool_chart_Ratio_L0071";
            this.tSpMnu_Tool_chart_Ratio_L0071.Size = new System.Drawing.Size(136, 22);
            this.tSpMnu_Tool_chart_Ratio_L0071.Text = "比例图(&R)";
            this.tSpMnu_Tool_chart_Ratio_L0071.Click += new System.EventHandler(this.tSpBtn_chart_Ratio_Click);
            // 
            // tSpMnu_Tool_Chart_TrendMenu_L0070
            // 
            this.tSpMnu_Tool_Chart_TrendMenu_L0070.Enabled = false;
            this.tSpMnu_Tool_Chart_TrendMenu_L0070.Name = "tSpMnu_Tool_Chart_TrendMenu_L0070";
            this.tSpMnu_Tool_Chart_TrendMenu_L0070.Size = new System.Drawing.Size(136, 22);
            this.tSpMnu_Tool_Chart_TrendMenu_L0070.Text = "趋势图(&T)";
            this.tSpMnu_Tool_Chart_TrendMenu_L0070.Click += new System.EventHandler(this.tootSpBtn_chart_Trend_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(133, 6);
            // 
            // tSpMnu_Tool_Chart_3DDistribution_L0072
            // 
            this.tSpMnu_Tool_Chart_3DDistribution_L0072.Name = "tSpMnu_Tool_Chart_3DDistribution_L0072";
            this.tSpMnu_Tool_Chart_3DDistribution_L0072.Size = new System.Drawing.Size(136, 22);
            this.tSpMnu_Tool_Chart_3DDistribution_L0072.Text = "三维分布图";
            this.tSpMnu_Tool_Chart_3DDistribution_L0072.Click += new System.EventHandler(this.tootSpBtn_chart_3DDistribution_Click);
            // 
            // tSpMnu_Tool_Chart_3DTrend_L0073
            // 
            this.tSpMnu_Tool_Chart_3DTrend_L0073.Name = "tSpMnu_Tool_Chart_3DTrend_L0073";
            this.tSpMnu_Tool_Chart_3DTrend_L0073.Size = new System.Drawing.Size(136, 22);
            this.tSpMnu_Tool_Chart_3DTrend_L0073.Text = "三维频率图";
            this.tSpMnu_Tool_Chart_3DTrend_L0073.Visible = false;
            this.tSpMnu_Tool_Chart_3DTrend_L0073.Click += new System.EventHandler(this.tootSpBtn_chart_3DPoint_L0073_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(207, 6);
            // 
            // tSpMnu_Tool_DataExport_L0075
            // 
            this.tSpMnu_Tool_DataExport_L0075.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Tool_DataExport_L0075.Name = "tSpMnu_Tool_DataExport_L0075";
            this.tSpMnu_Tool_DataExport_L0075.Size = new System.Drawing.Size(210, 22);
            this.tSpMnu_Tool_DataExport_L0075.Text = "数据输出(&E)";
            this.tSpMnu_Tool_DataExport_L0075.Click += new System.EventHandler(this.tSpMnu_Tool_DataExport_Click);
            // 
            // tSpMnu_Tool_CopyClipboard_L0077
            // 
            this.tSpMnu_Tool_CopyClipboard_L0077.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Tool_CopyClipboard_L0077.Name = "tSpMnu_Tool_CopyClipboard_L0077";
            this.tSpMnu_Tool_CopyClipboard_L0077.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.tSpMnu_Tool_CopyClipboard_L0077.Size = new System.Drawing.Size(210, 22);
            this.tSpMnu_Tool_CopyClipboard_L0077.Text = "复制到剪贴板(&C)";
            this.tSpMnu_Tool_CopyClipboard_L0077.Click += new System.EventHandler(this.tSpMnu_Tool_CopyClipboard_L0077_Click);
            // 
            // tSpMnu_Tool_IRSwitch_L0076
            // 
            this.tSpMnu_Tool_IRSwitch_L0076.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Tool_IRSwitch_L0076.Name = "tSpMnu_Tool_IRSwitch_L0076";
            this.tSpMnu_Tool_IRSwitch_L0076.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q;
            this.tSpMnu_Tool_IRSwitch_L0076.Size = new System.Drawing.Size(210, 22);
            this.tSpMnu_Tool_IRSwitch_L0076.Text = "热图切换(&S)";
            this.tSpMnu_Tool_IRSwitch_L0076.Click += new System.EventHandler(this.tSpMnu_Tool_IRSwitch_L0076_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(207, 6);
            // 
            // tSpMnu_PlayVoice_L0078
            // 
            this.tSpMnu_PlayVoice_L0078.Name = "tSpMnu_PlayVoice_L0078";
            this.tSpMnu_PlayVoice_L0078.Size = new System.Drawing.Size(210, 22);
            this.tSpMnu_PlayVoice_L0078.Text = "播放语音(&P)";
            this.tSpMnu_PlayVoice_L0078.Click += new System.EventHandler(this.tSpBtn_Miscellaneous_PlayVoice_Click);
            // 
            // tSpMnu_ReportMenu_L0080
            // 
            this.tSpMnu_ReportMenu_L0080.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Report_NewReportMenu_L0079,
            this.tSpMnu_Report_SaveReportMnu_L0081,
            this.toolStripMenuItem12,
            this.tSpMnu_Report_BatchReportsMnu_L0082,
            this.toolStripMenuItem_report,
            this.TSpMenuItem_addReportArrowMnu_L0083,
            this.TSpMenuItem_addTextBoxMnu_L0084,
            this.TSpMenuItem_addTableMnu_L0085,
            this.toolStripMenuItem24,
            this.tSpMnu_Report_PrintPreview_L0086,
            this.tSpMnu_Report_Print_L0087});
            this.tSpMnu_ReportMenu_L0080.Name = "tSpMnu_ReportMenu_L0080";
            this.tSpMnu_ReportMenu_L0080.Size = new System.Drawing.Size(60, 21);
            this.tSpMnu_ReportMenu_L0080.Text = "报告(&R)";
            // 
            // tSpMnu_Report_NewReportMenu_L0079
            // 
            this.tSpMnu_Report_NewReportMenu_L0079.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Report_NewReportMenu_L0079.Name = "tSpMnu_Report_NewReportMenu_L0079";
            this.tSpMnu_Report_NewReportMenu_L0079.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
            this.tSpMnu_Report_NewReportMenu_L0079.Size = new System.Drawing.Size(185, 22);
            this.tSpMnu_Report_NewReportMenu_L0079.Text = "新建(&N)";
            this.tSpMnu_Report_NewReportMenu_L0079.Click += new System.EventHandler(this.tSpMnu_Report_New_Click);
            // 
            // tSpMnu_Report_SaveReportMnu_L0081
            // 
            this.tSpMnu_Report_SaveReportMnu_L0081.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpMnu_Report_SaveReportMnu_L0081.Name = "tSpMnu_Report_SaveReportMnu_L0081";
            this.tSpMnu_Report_SaveReportMnu_L0081.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B;
            this.tSpMnu_Report_SaveReportMnu_L0081.Size = new System.Drawing.Size(185, 22);
            this.tSpMnu_Report_SaveReportMnu_L0081.Text = "生成报告(&B)";
            this.tSpMnu_Report_SaveReportMnu_L0081.Visible = false;
            this.tSpMnu_Report_SaveReportMnu_L0081.Click += new System.EventHandler(this.tSpMnu_Report_SaveReportMnu_L0081_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(182, 6);
            this.toolStripMenuItem12.Visible = false;
            // 
            // tSpMnu_Report_BatchReportsMnu_L0082
            // 
            this.tSpMnu_Report_BatchReportsMnu_L0082.Name = "tSpMnu_Report_BatchReportsMnu_L0082";
            this.tSpMnu_Report_BatchReportsMnu_L0082.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L;
            this.tSpMnu_Report_BatchReportsMnu_L0082.Size = new System.Drawing.Size(185, 22);
            this.tSpMnu_Report_BatchReportsMnu_L0082.Text = "批量报告(&L)";
            this.tSpMnu_Report_BatchReportsMnu_L0082.Visible = false;
            // 
            // toolStripMenuItem_report
            // 
            this.toolStripMenuItem_report.Name = "toolStripMenuItem_report";
            this.toolStripMenuItem_report.Size = new System.Drawing.Size(182, 6);
            // 
            // TSpMenuItem_addReportArrowMnu_L0083
            // 
            this.TSpMenuItem_addReportArrowMnu_L0083.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSpMenuItem_addReportArrowMnu_L0083.Name = "TSpMenuItem_addReportArrowMnu_L0083";
            this.TSpMenuItem_addReportArrowMnu_L0083.Size = new System.Drawing.Size(185, 22);
            this.TSpMenuItem_addReportArrowMnu_L0083.Text = "箭头线(&M)";
            this.TSpMenuItem_addReportArrowMnu_L0083.Click += new System.EventHandler(this.toolStripBtn_ReportArrow_L0180_Click);
            // 
            // TSpMenuItem_addTextBoxMnu_L0084
            // 
            this.TSpMenuItem_addTextBoxMnu_L0084.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSpMenuItem_addTextBoxMnu_L0084.Name = "TSpMenuItem_addTextBoxMnu_L0084";
            this.TSpMenuItem_addTextBoxMnu_L0084.Size = new System.Drawing.Size(185, 22);
            this.TSpMenuItem_addTextBoxMnu_L0084.Text = "添加文本";
            this.TSpMenuItem_addTextBoxMnu_L0084.Click += new System.EventHandler(this.toolStripBun_reportText_textBox_L0182_Click);
            // 
            // TSpMenuItem_addTableMnu_L0085
            // 
            this.TSpMenuItem_addTableMnu_L0085.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TSpMenuItem_addTableMnu_L0085.Name = "TSpMenuItem_addTableMnu_L0085";
            this.TSpMenuItem_addTableMnu_L0085.Size = new System.Drawing.Size(185, 22);
            this.TSpMenuItem_addTableMnu_L0085.Text = "添加表格";
            this.TSpMenuItem_addTableMnu_L0085.Click += new System.EventHandler(this.toolStripBun_reportText_table_L0181_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(182, 6);
            this.toolStripMenuItem24.Visible = false;
            // 
            // tSpMnu_Report_PrintPreview_L0086
            // 
            this.tSpMnu_Report_PrintPreview_L0086.Name = "tSpMnu_Report_PrintPreview_L0086";
            this.tSpMnu_Report_PrintPreview_L0086.Size = new System.Drawing.Size(185, 22);
            this.tSpMnu_Report_PrintPreview_L0086.Text = "打印预览(&V)";
            this.tSpMnu_Report_PrintPreview_L0086.Visible = false;
            this.tSpMnu_Report_PrintPreview_L0086.Click += new System.EventHandler(this.tSpMnu_Report_PrintPreview_L0086_Click);
            // 
            // tSpMnu_Report_Print_L0087
            // 
            this.tSpMnu_Report_Print_L0087.Name = "tSpMnu_Report_Print_L0087";
            this.tSpMnu_Report_Print_L0087.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.tSpMnu_Report_Print_L0087.Size = new System.Drawing.Size(185, 22);
            this.tSpMnu_Report_Print_L0087.Text = "打印(&P)";
            this.tSpMnu_Report_Print_L0087.Visible = false;
            this.tSpMnu_Report_Print_L0087.Click += new System.EventHandler(this.tSpMnu_Report_Print_L0087_Click);
            // 
            // tSpMnu_EditMenu_L0088
            // 
            this.tSpMnu_EditMenu_L0088.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Edit_Undo_L0089,
            this.tSpMnu_Edit_Redo_L0090,
            this.toolStripMenuItem_edit,
            this.tSpMnu_Edit_Cut_L0091,
            this.tSpMnu_Edit_Copy_L0092,
            this.tSpMnu_Edit_Paste_L0093});
            this.tSpMnu_EditMenu_L0088.Name = "tSpMnu_EditMenu_L0088";
            this.tSpMnu_EditMenu_L0088.Size = new System.Drawing.Size(59, 21);
            this.tSpMnu_EditMenu_L0088.Text = "编辑(&E)";
            // 
            // tSpMnu_Edit_Undo_L0089
            // 
            this.tSpMnu_Edit_Undo_L0089.Name = "tSpMnu_Edit_Undo_L0089";
            this.tSpMnu_Edit_Undo_L0089.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z;
            this.tSpMnu_Edit_Undo_L0089.Size = new System.Drawing.Size(161, 22);
            this.tSpMnu_Edit_Undo_L0089.Text = "撤消(&U)";
            this.tSpMnu_Edit_Undo_L0089.Click += new System.EventHandler(this.tSpMnu_Edit_Undo_L0089_Click);
            // 
            // tSpMnu_Edit_Redo_L0090
            // 
            this.tSpMnu_Edit_Redo_L0090.Name = "tSpMnu_Edit_Redo_L0090";
            this.tSpMnu_Edit_Redo_L0090.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y;
            this.tSpMnu_Edit_Redo_L0090.Size = new System.Drawing.Size(161, 22);
            this.tSpMnu_Edit_Redo_L0090.Text = "恢复(R)";
            this.tSpMnu_Edit_Redo_L0090.Click += new System.EventHandler(this.tSpMnu_Edit_Redo_L0090_Click);
            // 
            // toolStripMenuItem_edit
            // 
            this.toolStripMenuItem_edit.Name = "toolStripMenuItem_edit";
            this.toolStripMenuItem_edit.Size = new System.Drawing.Size(158, 6);
            this.toolStripMenuItem_edit.Visible = false;
            // 
            // tSpMnu_Edit_Cut_L0091
            // 
            this.tSpMnu_Edit_Cut_L0091.Name = "tSpMnu_Edit_Cut_L0091";
            this.tSpMnu_Edit_Cut_L0091.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X;
            this.tSpMnu_Edit_Cut_L0091.Size = new System.Drawing.Size(161, 22);
            this.tSpMnu_Edit_Cut_L0091.Text = "剪切(&T)";
            this.tSpMnu_Edit_Cut_L0091.Visible = false;
            this.tSpMnu_Edit_Cut_L0091.Click += new System.EventHandler(this.tSpMnu_Edit_Cut_L0091_Click);
            // 
            // tSpMnu_Edit_Copy_L0092
            // 
            this.tSpMnu_Edit_Copy_L0092.Name = "tSpMnu_Edit_Copy_L0092";
            this.tSpMnu_Edit_Copy_L0092.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.tSpMnu_Edit_Copy_L0092.Size = new System.Drawing.Size(161, 22);
            this.tSpMnu_Edit_Copy_L0092.Text = "复制(&C)";
            this.tSpMnu_Edit_Copy_L0092.Visible = false;
            this.tSpMnu_Edit_Copy_L0092.Click += new System.EventHandler(this.tSpMnu_Edit_Copy_L0092_Click);
            // 
            // tSpMnu_Edit_Paste_L0093
            // 
            this.tSpMnu_Edit_Paste_L0093.Name = "tSpMnu_Edit_Paste_L0093";
            this.tSpMnu_Edit_Paste_L0093.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V;
            this.tSpMnu_Edit_Paste_L0093.Size = new System.Drawing.Size(161, 22);
            this.tSpMnu_Edit_Paste_L0093.Text = "粘贴(&P)";
            this.tSpMnu_Edit_Paste_L0093.Visible = false;
            this.tSpMnu_Edit_Paste_L0093.Click += new System.EventHandler(this.tSpMnu_Edit_Paste_L0093_Click);
            // 
            // tSpMnu_View_L0094
            // 
            this.tSpMnu_View_L0094.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_View_tileHorizontal_L0095,
            this.tSpMnu_View_tileVertical_L0096,
            this.tSpMnu_View_cascade_L0097,
            this.ToolStripMenuItem_Shortcuts,
            this.toolStripMenuItem13,
            this.tSpMnu_fileExplorer_L0098,
            this.tSMnu_View_BatchReport_L0102,
            this.tSpMnu_View_edit_L0100,
            this.tSMnu_View_FileConvert_L0101,
            this.toolStripMenuItem1,
            this.tSpMnu_View_DataInfo_L0710,
            this.tSMnu_View_ReportInfo_L0103,
            this.tSMnu_View_SystemInfo_L0104});
            this.tSpMnu_View_L0094.Name = "tSpMnu_View_L0094";
            this.tSpMnu_View_L0094.Size = new System.Drawing.Size(60, 21);
            this.tSpMnu_View_L0094.Text = "视图(&V)";
            // 
            // tSpMnu_View_tileHorizontal_L0095
            // 
            this.tSpMnu_View_tileHorizontal_L0095.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_fileName_H_L08300,
            this.ToolStripMenuItem_fileSize,
            this.ToolStripMenuItem_writeTime_H_L1011,
            this.ToolStripMenuItem_fileType,
            this.ToolStripMenuItem_default_H_L0219});
            this.tSpMnu_View_tileHorizontal_L0095.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_View_tileHorizontal_L0095.Name = "tSpMnu_View_tileHorizontal_L0095";
            this.tSpMnu_View_tileHorizontal_L0095.Size = new System.Drawing.Size(148, 22);
            this.tSpMnu_View_tileHorizontal_L0095.Text = "水平平铺(&V)";
            this.tSpMnu_View_tileHorizontal_L0095.Click += new System.EventHandler(this.tSpMnu_View_tileHorizontal_L0095_Click);
            // 
            // ToolStripMenuItem_fileName_H_L08300
            // 
            this.ToolStripMenuItem_fileName_H_L08300.Name = "ToolStripMenuItem_fileName_H_L08300";
            this.ToolStripMenuItem_fileName_H_L08300.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_fileName_H_L08300.Text = "名称";
            this.ToolStripMenuItem_fileName_H_L08300.Click += new System.EventHandler(this.ToolStripMenuItem_fileName_H_Click);
            // 
            // ToolStripMenuItem_fileSize
            // 
            this.ToolStripMenuItem_fileSize.Name = "ToolStripMenuItem_fileSize";
            this.ToolStripMenuItem_fileSize.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_fileSize.Text = "大小";
            this.ToolStripMenuItem_fileSize.Visible = false;
            // 
            // ToolStripMenuItem_writeTime_H_L1011
            // 
            this.ToolStripMenuItem_writeTime_H_L1011.Name = "ToolStripMenuItem_writeTime_H_L1011";
            this.ToolStripMenuItem_writeTime_H_L1011.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_writeTime_H_L1011.Text = "时间";
            this.ToolStripMenuItem_writeTime_H_L1011.Click += new System.EventHandler(this.ToolStripMenuItem_writeTime_H_Click);
            // 
            // ToolStripMenuItem_fileType
            // 
            this.ToolStripMenuItem_fileType.Name = "ToolStripMenuItem_fileType";
            this.ToolStripMenuItem_fileType.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_fileType.Text = "类型";
            this.ToolStripMenuItem_fileType.Visible = false;
            // 
            // ToolStripMenuItem_default_H_L0219
            // 
            this.ToolStripMenuItem_default_H_L0219.Name = "ToolStripMenuItem_default_H_L0219";
            this.ToolStripMenuItem_default_H_L0219.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_default_H_L0219.Text = "默认";
            this.ToolStripMenuItem_default_H_L0219.Click += new System.EventHandler(this.ToolStripMenuItem_default_H_Click);
            // 
            // tSpMnu_View_tileVertical_L0096
            // 
            this.tSpMnu_View_tileVertical_L0096.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_fileName_V_L08300,
            this.ToolStripMenuItem_writeTime_V_L1011,
            this.ToolStripMenuItem_default_V_L0219});
            this.tSpMnu_View_tileVertical_L0096.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_View_tileVertical_L0096.Name = "tSpMnu_View_tileVertical_L0096";
            this.tSpMnu_View_tileVertical_L0096.Size = new System.Drawing.Size(148, 22);
            this.tSpMnu_View_tileVertical_L0096.Text = "垂直平铺(&H)";
            // 
            // ToolStripMenuItem_fileName_V_L08300
            // 
            this.ToolStripMenuItem_fileName_V_L08300.Name = "ToolStripMenuItem_fileName_V_L08300";
            this.ToolStripMenuItem_fileName_V_L08300.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_fileName_V_L08300.Text = "名称";
            this.ToolStripMenuItem_fileName_V_L08300.Click += new System.EventHandler(this.ToolStripMenuItem_fileName_V_Click);
            // 
            // ToolStripMenuItem_writeTime_V_L1011
            // 
            this.ToolStripMenuItem_writeTime_V_L1011.Name = "ToolStripMenuItem_writeTime_V_L1011";
            this.ToolStripMenuItem_writeTime_V_L1011.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_writeTime_V_L1011.Text = "时间";
            this.ToolStripMenuItem_writeTime_V_L1011.Click += new System.EventHandler(this.ToolStripMenuItem_writeTime_V_Click);
            // 
            // ToolStripMenuItem_default_V_L0219
            // 
            this.ToolStripMenuItem_default_V_L0219.Name = "ToolStripMenuItem_default_V_L0219";
            this.ToolStripMenuItem_default_V_L0219.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_default_V_L0219.Text = "默认";
            this.ToolStripMenuItem_default_V_L0219.Click += new System.EventHandler(this.ToolStripMenuItem_default_V_Click);
            // 
            // tSpMnu_View_cascade_L0097
            // 
            this.tSpMnu_View_cascade_L0097.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_fileName_C_L08300,
            this.ToolStripMenuItem_writeTime_C_L1011,
            this.ToolStripMenuItem_default_C_L0219});
            this.tSpMnu_View_cascade_L0097.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_View_cascade_L0097.Name = "tSpMnu_View_cascade_L0097";
            this.tSpMnu_View_cascade_L0097.Size = new System.Drawing.Size(148, 22);
            this.tSpMnu_View_cascade_L0097.Text = "层叠(&F)";
            // 
            // ToolStripMenuItem_fileName_C_L08300
            // 
            this.ToolStripMenuItem_fileName_C_L08300.Name = "ToolStripMenuItem_fileName_C_L08300";
            this.ToolStripMenuItem_fileName_C_L08300.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_fileName_C_L08300.Text = "名称";
            this.ToolStripMenuItem_fileName_C_L08300.Click += new System.EventHandler(this.ToolStripMenuItem_fileName_C_Click);
            // 
            // ToolStripMenuItem_writeTime_C_L1011
            // 
            this.ToolStripMenuItem_writeTime_C_L1011.Name = "ToolStripMenuItem_writeTime_C_L1011";
            this.ToolStripMenuItem_writeTime_C_L1011.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_writeTime_C_L1011.Text = "修改时间";
            this.ToolStripMenuItem_writeTime_C_L1011.Click += new System.EventHandler(this.ToolStripMenuItem_writeTime_C_Click);
            // 
            // ToolStripMenuItem_default_C_L0219
            // 
            this.ToolStripMenuItem_default_C_L0219.Name = "ToolStripMenuItem_default_C_L0219";
            this.ToolStripMenuItem_default_C_L0219.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_default_C_L0219.Text = "默认";
            this.ToolStripMenuItem_default_C_L0219.Click += new System.EventHandler(this.ToolStripMenuItem_default_C_Click);
            // 
            // ToolStripMenuItem_Shortcuts
            // 
            this.ToolStripMenuItem_Shortcuts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Shortcuts_file,
            this.ToolStripMenuItem_Shortcuts_tool,
            this.ToolStripMenuItem_Shortcuts_zoom,
            this.ToolStripMenuItem_Shortcuts_font,
            this.ToolStripMenuItem_Shortcuts_trend,
            this.ToolStripMenuItem_Shortcuts_tempLabel,
            this.ToolStripMenuItem_Shortcuts_irEdit,
            this.ToolStripMenuItem_Shortcuts_Monitors,
            this.ToolStripMenuItem_Shortcuts_irSet});
            this.ToolStripMenuItem_Shortcuts.Name = "ToolStripMenuItem_Shortcuts";
            this.ToolStripMenuItem_Shortcuts.Size = new System.Drawing.Size(148, 22);
            this.ToolStripMenuItem_Shortcuts.Text = "快捷键";
            this.ToolStripMenuItem_Shortcuts.Visible = false;
            // 
            // ToolStripMenuItem_Shortcuts_file
            // 
            this.ToolStripMenuItem_Shortcuts_file.Name = "ToolStripMenuItem_Shortcuts_file";
            this.ToolStripMenuItem_Shortcuts_file.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_file.Text = "文件";
            this.ToolStripMenuItem_Shortcuts_file.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_file_Click);
            // 
            // ToolStripMenuItem_Shortcuts_tool
            // 
            this.ToolStripMenuItem_Shortcuts_tool.Name = "ToolStripMenuItem_Shortcuts_tool";
            this.ToolStripMenuItem_Shortcuts_tool.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_tool.Text = "工具";
            this.ToolStripMenuItem_Shortcuts_tool.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_tool_Click);
            // 
            // ToolStripMenuItem_Shortcuts_zoom
            // 
            this.ToolStripMenuItem_Shortcuts_zoom.Name = "ToolStripMenuItem_Shortcuts_zoom";
            this.ToolStripMenuItem_Shortcuts_zoom.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_zoom.Text = "缩放";
            this.ToolStripMenuItem_Shortcuts_zoom.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_zoom_Click);
            // 
            // ToolStripMenuItem_Shortcuts_font
            // 
            this.ToolStripMenuItem_Shortcuts_font.Name = "ToolStripMenuItem_Shortcuts_font";
            this.ToolStripMenuItem_Shortcuts_font.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_font.Text = "字体";
            this.ToolStripMenuItem_Shortcuts_font.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_font_Click);
            // 
            // ToolStripMenuItem_Shortcuts_trend
            // 
            this.ToolStripMenuItem_Shortcuts_trend.Name = "ToolStripMenuItem_Shortcuts_trend";
            this.ToolStripMenuItem_Shortcuts_trend.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_trend.Text = "分析图";
            this.ToolStripMenuItem_Shortcuts_trend.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_trend_Click);
            // 
            // ToolStripMenuItem_Shortcuts_tempLabel
            // 
            this.ToolStripMenuItem_Shortcuts_tempLabel.Name = "ToolStripMenuItem_Shortcuts_tempLabel";
            this.ToolStripMenuItem_Shortcuts_tempLabel.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_tempLabel.Text = "温度标记";
            this.ToolStripMenuItem_Shortcuts_tempLabel.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_tempLabel_Click);
            // 
            // ToolStripMenuItem_Shortcuts_irEdit
            // 
            this.ToolStripMenuItem_Shortcuts_irEdit.Name = "ToolStripMenuItem_Shortcuts_irEdit";
            this.ToolStripMenuItem_Shortcuts_irEdit.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_irEdit.Text = "图像编辑";
            this.ToolStripMenuItem_Shortcuts_irEdit.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_irEdit_Click);
            // 
            // ToolStripMenuItem_Shortcuts_Monitors
            // 
            this.ToolStripMenuItem_Shortcuts_Monitors.Name = "ToolStripMenuItem_Shortcuts_Monitors";
            this.ToolStripMenuItem_Shortcuts_Monitors.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_Monitors.Text = "实时连接";
            this.ToolStripMenuItem_Shortcuts_Monitors.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_Monitors_Click);
            // 
            // ToolStripMenuItem_Shortcuts_irSet
            // 
            this.ToolStripMenuItem_Shortcuts_irSet.Name = "ToolStripMenuItem_Shortcuts_irSet";
            this.ToolStripMenuItem_Shortcuts_irSet.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Shortcuts_irSet.Text = "红外设置";
            this.ToolStripMenuItem_Shortcuts_irSet.Click += new System.EventHandler(this.ToolStripMenuItem_Shortcuts_irSet_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(145, 6);
            // 
            // tSpMnu_fileExplorer_L0098
            // 
            this.tSpMnu_fileExplorer_L0098.Checked = true;
            this.tSpMnu_fileExplorer_L0098.CheckState = global::MileRex.Properties.Settings.Default.show_FileExplorer;
            this.tSpMnu_fileExplorer_L0098.Name = "tSpMnu_fileExplorer_L0098";
            this.tSpMnu_fileExplorer_L0098.Size = new System.Drawing.Size(148, 22);
            this.tSpMnu_fileExplorer_L0098.Text = "文件浏览";
            this.tSpMnu_fileExplorer_L0098.Click += new System.EventHandler(this.tSpMnu_fileExplorer_L0098_Click);
            // 
            // tSMnu_View_BatchReport_L0102
            // 
            this.tSMnu_View_BatchReport_L0102.Checked = true;
            this.tSMnu_View_BatchReport_L0102.CheckState = global::MileRex.Properties.Settings.Default.show_BatchReport;
            this.tSMnu_View_BatchReport_L0102.Name = "tSMnu_View_BatchReport_L0102";
            this.tSMnu_View_BatchReport_L0102.Size = new System.Drawing.Size(148, 22);
            this.tSMnu_View_BatchReport_L0102.Text = "批量报告";
            this.tSMnu_View_BatchReport_L0102.Click += new System.EventHandler(this.tSMnu_View_BatchReport_L0102_Click);
            // 
            // tSpMnu_View_edit_L0100
            // 
            this.tSpMnu_View_edit_L0100.Checked = true;
            this.tSpMnu_View_edit_L0100.CheckState = global::MileRex.Properties.Settings.Default.show_editExplorer;
            this.tSpMnu_View_edit_L0100.Name = "tSpMnu_View_edit_L0100";
            this.tSpMnu_View_edit_L0100.Size = new System.Drawing.Size(148, 22);
            this.tSpMnu_View_edit_L0100.Text = "文件编辑";
            this.tSpMnu_View_edit_L0100.Click += new System.EventHandler(this.tSpMnu_View_edit_L0100_Click);
            // 
            // tSMnu_View_FileConvert_L0101
            // 
            this.tSMnu_View_FileConvert_L0101.Checked = true;
            this.tSMnu_View_FileConvert_L0101.CheckState = global::MileRex.Properties.Settings.Default.show_ConvertExplorer;
            this.tSMnu_View_FileConvert_L0101.Name = "tSMnu_View_FileConvert_L0101";
            this.tSMnu_View_FileConvert_L0101.Size = new System.Drawing.Size(148, 22);
            this.tSMnu_View_FileConvert_L0101.Text = "文件转换";
            this.tSMnu_View_FileConvert_L0101.Click += new System.EventHandler(this.tSMnu_View_FileConvert_L0101_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // tSpMnu_View_DataInfo_L0710
            // 
            this.tSpMnu_View_DataInfo_L0710.Checked = true;
            this.tSpMnu_View_DataInfo_L0710.CheckState = global::MileRex.Properties.Settings.Default.show_DataInfo;
            this.tSpMnu_View_DataInfo_L0710.Name = "tSpMnu_View_DataInfo_L0710";
            this.tSpMnu_View_DataInfo_L0710.Size = new System.Drawing.Size(148, 22);
            this.tSpMnu_View_DataInfo_L0710.Text = "分析图信息栏";
            this.tSpMnu_View_DataInfo_L0710.Click += new System.EventHandler(this.tSpMnu_View_DataInfo_L0099_Click);
            // 
            // tSMnu_View_ReportInfo_L0103
            // 
            this.tSMnu_View_ReportInfo_L0103.Checked = true;
            this.tSMnu_View_ReportInfo_L0103.CheckState = global::MileRex.Properties.Settings.Default.show_RepotInfo;
            this.tSMnu_View_ReportInfo_L0103.Name = "tSMnu_View_ReportInfo_L0103";
            this.tSMnu_View_ReportInfo_L0103.Size = new System.Drawing.Size(148, 22);
            this.tSMnu_View_ReportInfo_L0103.Text = "报告信息";
            this.tSMnu_View_ReportInfo_L0103.Click += new System.EventHandler(this.tSMnu_View_ReportInfo_L0103_Click);
            // 
            // tSMnu_View_SystemInfo_L0104
            // 
            this.tSMnu_View_SystemInfo_L0104.Checked = true;
            this.tSMnu_View_SystemInfo_L0104.CheckState = global::MileRex.Properties.Settings.Default.show_SystemSetting;
            this.tSMnu_View_SystemInfo_L0104.Name = "tSMnu_View_SystemInfo_L0104";
            this.tSMnu_View_SystemInfo_L0104.Size = new System.Drawing.Size(148, 22);
            this.tSMnu_View_SystemInfo_L0104.Text = "系统信息";
            this.tSMnu_View_SystemInfo_L0104.Click += new System.EventHandler(this.tSMnu_View_SystemInfo_L0104_Click);
            // 
            // tSpMnu_Monitor_L0105
            // 
            this.tSpMnu_Monitor_L0105.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Monitor_USB_L0106,
            this.tSpMnu_Monitor_NET_L0107,
            this.toolStripMenuItem15,
            this.tSpMnu_Monitor_Setting_L0108,
            this.ToolStripMenuItem_Record_L0109});
            this.tSpMnu_Monitor_L0105.Name = "tSpMnu_Monitor_L0105";
            this.tSpMnu_Monitor_L0105.Size = new System.Drawing.Size(64, 21);
            this.tSpMnu_Monitor_L0105.Text = "监控(&M)";
            // 
            // tSpMnu_Monitor_USB_L0106
            // 
            this.tSpMnu_Monitor_USB_L0106.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_Monitor_USB_L0106.Name = "tSpMnu_Monitor_USB_L0106";
            this.tSpMnu_Monitor_USB_L0106.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U;
            this.tSpMnu_Monitor_USB_L0106.Size = new System.Drawing.Size(167, 22);
            this.tSpMnu_Monitor_USB_L0106.Text = "USB(&U)";
            this.tSpMnu_Monitor_USB_L0106.Click += new System.EventHandler(this.tSpMnu_Monitor_USB_Click);
            // 
            // tSpMnu_Monitor_NET_L0107
            // 
            this.tSpMnu_Monitor_NET_L0107.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_Monitor_NET_L0107.Name = "tSpMnu_Monitor_NET_L0107";
            this.tSpMnu_Monitor_NET_L0107.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            this.tSpMnu_Monitor_NET_L0107.Size = new System.Drawing.Size(167, 22);
            this.tSpMnu_Monitor_NET_L0107.Text = "NET(&N)";
            this.tSpMnu_Monitor_NET_L0107.Click += new System.EventHandler(this.tSpMnu_Monitor_NET_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(164, 6);
            this.toolStripMenuItem15.Visible = false;
            // 
            // tSpMnu_Monitor_Setting_L0108
            // 
            this.tSpMnu_Monitor_Setting_L0108.Enabled = false;
            this.tSpMnu_Monitor_Setting_L0108.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.tSpMnu_Monitor_Setting_L0108.Name = "tSpMnu_Monitor_Setting_L0108";
            this.tSpMnu_Monitor_Setting_L0108.Size = new System.Drawing.Size(167, 22);
            this.tSpMnu_Monitor_Setting_L0108.Text = "监控设置(&S)";
            this.tSpMnu_Monitor_Setting_L0108.Visible = false;
            this.tSpMnu_Monitor_Setting_L0108.Click += new System.EventHandler(this.tSpMnu_Monitor_Setting_Click);
            // 
            // ToolStripMenuItem_Record_L0109
            // 
            this.ToolStripMenuItem_Record_L0109.Enabled = false;
            this.ToolStripMenuItem_Record_L0109.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.ToolStripMenuItem_Record_L0109.Name = "ToolStripMenuItem_Record_L0109";
            this.ToolStripMenuItem_Record_L0109.Size = new System.Drawing.Size(167, 22);
            this.ToolStripMenuItem_Record_L0109.Text = "录像设置";
            this.ToolStripMenuItem_Record_L0109.Visible = false;
            this.ToolStripMenuItem_Record_L0109.Click += new System.EventHandler(this.ToolStripMenuItem_Record_Click);
            // 
            // tSpMnu_System_L0110
            // 
            this.tSpMnu_System_L0110.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_System_language_L0111,
            this.tSpMnu_System_TempStandard_L0112,
            this.ToolStripMenuItem_lengthStander_L1069,
            this.tSpMnu_System_Unit_L1073,
            this.toolStripMenuItem29,
            this.tSpMnu_System_TempFormula_L0116,
            this.tSpMnu_System_CustomPalette_L0117,
            this.tSpMnu_System_Emissivty_L0118,
            this.toolStripMenuItem30,
            this.tSpMnu_System_Setting_L0119});
            this.tSpMnu_System_L0110.Name = "tSpMnu_System_L0110";
            this.tSpMnu_System_L0110.Size = new System.Drawing.Size(59, 21);
            this.tSpMnu_System_L0110.Text = "系统(&S)";
            // 
            // tSpMnu_System_language_L0111
            // 
            this.tSpMnu_System_language_L0111.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_System_language_CHN,
            this.tSpMnu_System_language_TW,
            this.tSpMnu_System_language_JPN,
            this.tSpMnu_System_language_ENG,
            this.tSpMnu_System_language_DEU,
            this.tSpMnu_System_language_FRA,
            this.tSpMnu_System_language_TUS,
            this.tSpMnu_System_language_RUS,
            this.tSpMnu_System_language_IT,
            this.tSpMnu_System_language_POR,
            this.tSpMnu_System_language_HUN,
            this.italyToolStripMenuItem,
            this.SpainToolStripMenuItem,
            this.EyuToolStripMenuItem});
            this.tSpMnu_System_language_L0111.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_System_language_L0111.Name = "tSpMnu_System_language_L0111";
            this.tSpMnu_System_language_L0111.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_System_language_L0111.Text = "语言(&L)";
            // 
            // tSpMnu_System_language_CHN
            // 
            this.tSpMnu_System_language_CHN.Name = "tSpMnu_System_language_CHN";
            this.tSpMnu_System_language_CHN.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_CHN.Tag = "zh-CN";
            this.tSpMnu_System_language_CHN.Text = "中文(&C)";
            this.tSpMnu_System_language_CHN.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_TW
            // 
            this.tSpMnu_System_language_TW.Name = "tSpMnu_System_language_TW";
            this.tSpMnu_System_language_TW.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_TW.Tag = "zh-TW";
            this.tSpMnu_System_language_TW.Text = "中文繁体(&W)";
            this.tSpMnu_System_language_TW.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_JPN
            // 
            this.tSpMnu_System_language_JPN.Name = "tSpMnu_System_language_JPN";
            this.tSpMnu_System_language_JPN.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_JPN.Tag = "ja-JP";
            this.tSpMnu_System_language_JPN.Text = "日本语(&J)";
            this.tSpMnu_System_language_JPN.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_ENG
            // 
            this.tSpMnu_System_language_ENG.Name = "tSpMnu_System_language_ENG";
            this.tSpMnu_System_language_ENG.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_ENG.Tag = "en-US";
            this.tSpMnu_System_language_ENG.Text = "&English";
            this.tSpMnu_System_language_ENG.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_DEU
            // 
            this.tSpMnu_System_language_DEU.Name = "tSpMnu_System_language_DEU";
            this.tSpMnu_System_language_DEU.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_DEU.Tag = "de-DE";
            this.tSpMnu_System_language_DEU.Text = "&Deutsch";
            this.tSpMnu_System_language_DEU.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_FRA
            // 
            this.tSpMnu_System_language_FRA.Name = "tSpMnu_System_language_FRA";
            this.tSpMnu_System_language_FRA.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_FRA.Tag = "fr-FR";
            this.tSpMnu_System_language_FRA.Text = "&Française";
            this.tSpMnu_System_language_FRA.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_TUS
            // 
            this.tSpMnu_System_language_TUS.Name = "tSpMnu_System_language_TUS";
            this.tSpMnu_System_language_TUS.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_TUS.Tag = "tr-TR";
            this.tSpMnu_System_language_TUS.Text = "&Türk";
            this.tSpMnu_System_language_TUS.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_RUS
            // 
            this.tSpMnu_System_language_RUS.Name = "tSpMnu_System_language_RUS";
            this.tSpMnu_System_language_RUS.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_RUS.Tag = "ru-RU";
            this.tSpMnu_System_language_RUS.Text = "&Россию";
            this.tSpMnu_System_language_RUS.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_IT
            // 
            this.tSpMnu_System_language_IT.Name = "tSpMnu_System_language_IT";
            this.tSpMnu_System_language_IT.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_IT.Tag = "it-IT";
            this.tSpMnu_System_language_IT.Text = "&Italian";
            this.tSpMnu_System_language_IT.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_POR
            // 
            this.tSpMnu_System_language_POR.Name = "tSpMnu_System_language_POR";
            this.tSpMnu_System_language_POR.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_POR.Tag = "pt-PT";
            this.tSpMnu_System_language_POR.Text = "Portuguese";
            this.tSpMnu_System_language_POR.Visible = false;
            this.tSpMnu_System_language_POR.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_language_HUN
            // 
            this.tSpMnu_System_language_HUN.Name = "tSpMnu_System_language_HUN";
            this.tSpMnu_System_language_HUN.Size = new System.Drawing.Size(144, 22);
            this.tSpMnu_System_language_HUN.Tag = "hu-HU";
            this.tSpMnu_System_language_HUN.Text = "Magyar";
            this.tSpMnu_System_language_HUN.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // italyToolStripMenuItem
            // 
            this.italyToolStripMenuItem.Name = "italyToolStripMenuItem";
            this.italyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.italyToolStripMenuItem.Tag = "it-IT";
            this.italyToolStripMenuItem.Text = "Italy";
            this.italyToolStripMenuItem.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // SpainToolStripMenuItem
            // 
            this.SpainToolStripMenuItem.Name = "SpainToolStripMenuItem";
            this.SpainToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.SpainToolStripMenuItem.Tag = "es-ES";
            this.SpainToolStripMenuItem.Text = "Español";
            this.SpainToolStripMenuItem.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // EyuToolStripMenuItem
            // 
            this.EyuToolStripMenuItem.Name = "EyuToolStripMenuItem";
            this.EyuToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.EyuToolStripMenuItem.Tag = "ru-RU";
            this.EyuToolStripMenuItem.Text = "русский";
            this.EyuToolStripMenuItem.Click += new System.EventHandler(this.tSpMnu_System_language_Click);
            // 
            // tSpMnu_System_TempStandard_L0112
            // 
            this.tSpMnu_System_TempStandard_L0112.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_System_TempStandard_C_L011,
            this.tSpMnu_System_TempStandard_F_L0114,
            this.tSpMnu_System_TempStandard_K_L0115});
            this.tSpMnu_System_TempStandard_L0112.Name = "tSpMnu_System_TempStandard_L0112";
            this.tSpMnu_System_TempStandard_L0112.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_System_TempStandard_L0112.Text = "温度制式(&T)";
            this.tSpMnu_System_TempStandard_L0112.Visible = false;
            // 
            // tSpMnu_System_TempStandard_C_L011
            // 
            this.tSpMnu_System_TempStandard_C_L011.Checked = true;
            this.tSpMnu_System_TempStandard_C_L011.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tSpMnu_System_TempStandard_C_L011.Name = "tSpMnu_System_TempStandard_C_L011";
            this.tSpMnu_System_TempStandard_C_L011.Size = new System.Drawing.Size(128, 22);
            this.tSpMnu_System_TempStandard_C_L011.Text = "摄氏(&C)";
            this.tSpMnu_System_TempStandard_C_L011.Click += new System.EventHandler(this.tSpMnu_System_TempStandard_C_L011_Click);
            // 
            // tSpMnu_System_TempStandard_F_L0114
            // 
            this.tSpMnu_System_TempStandard_F_L0114.Name = "tSpMnu_System_TempStandard_F_L0114";
            this.tSpMnu_System_TempStandard_F_L0114.Size = new System.Drawing.Size(128, 22);
            this.tSpMnu_System_TempStandard_F_L0114.Text = "华摄(&F)";
            this.tSpMnu_System_TempStandard_F_L0114.Click += new System.EventHandler(this.tSpMnu_System_TempStandard_F_L0114_Click);
            // 
            // tSpMnu_System_TempStandard_K_L0115
            // 
            this.tSpMnu_System_TempStandard_K_L0115.Name = "tSpMnu_System_TempStandard_K_L0115";
            this.tSpMnu_System_TempStandard_K_L0115.Size = new System.Drawing.Size(128, 22);
            this.tSpMnu_System_TempStandard_K_L0115.Text = "开尔文(&K)";
            this.tSpMnu_System_TempStandard_K_L0115.Click += new System.EventHandler(this.tSpMnu_System_TempStandard_K_L0115_Click);
            // 
            // ToolStripMenuItem_lengthStander_L1069
            // 
            this.ToolStripMenuItem_lengthStander_L1069.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_meter_L1070,
            this.ToolStripMenuItem_ft_L1071});
            this.ToolStripMenuItem_lengthStander_L1069.Name = "ToolStripMenuItem_lengthStander_L1069";
            this.ToolStripMenuItem_lengthStander_L1069.Size = new System.Drawing.Size(183, 22);
            this.ToolStripMenuItem_lengthStander_L1069.Text = "长度制式";
            this.ToolStripMenuItem_lengthStander_L1069.Visible = false;
            // 
            // ToolStripMenuItem_meter_L1070
            // 
            this.ToolStripMenuItem_meter_L1070.Checked = true;
            this.ToolStripMenuItem_meter_L1070.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_meter_L1070.Name = "ToolStripMenuItem_meter_L1070";
            this.ToolStripMenuItem_meter_L1070.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_meter_L1070.Text = "公尺";
            this.ToolStripMenuItem_meter_L1070.Click += new System.EventHandler(this.ToolStripMenuItem_meter_Click);
            // 
            // ToolStripMenuItem_ft_L1071
            // 
            this.ToolStripMenuItem_ft_L1071.Name = "ToolStripMenuItem_ft_L1071";
            this.ToolStripMenuItem_ft_L1071.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_ft_L1071.Text = "英尺";
            this.ToolStripMenuItem_ft_L1071.Click += new System.EventHandler(this.ToolStripMenuItem_ft_Click);
            // 
            // tSpMnu_System_Unit_L1073
            // 
            this.tSpMnu_System_Unit_L1073.Name = "tSpMnu_System_Unit_L1073";
            this.tSpMnu_System_Unit_L1073.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_System_Unit_L1073.Text = "单位制式设置";
            this.tSpMnu_System_Unit_L1073.Click += new System.EventHandler(this.tSpMnu_System_Unit_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(180, 6);
            // 
            // tSpMnu_System_TempFormula_L0116
            // 
            this.tSpMnu_System_TempFormula_L0116.Name = "tSpMnu_System_TempFormula_L0116";
            this.tSpMnu_System_TempFormula_L0116.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_System_TempFormula_L0116.Text = "测温公式(&F)";
            this.tSpMnu_System_TempFormula_L0116.Visible = false;
            // 
            // tSpMnu_System_CustomPalette_L0117
            // 
            this.tSpMnu_System_CustomPalette_L0117.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_System_CustomPalette_L0117.Name = "tSpMnu_System_CustomPalette_L0117";
            this.tSpMnu_System_CustomPalette_L0117.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_System_CustomPalette_L0117.Text = "自定义调色板(&C)";
            this.tSpMnu_System_CustomPalette_L0117.Click += new System.EventHandler(this.tSpMnu_System_CustomPalette_Click);
            // 
            // tSpMnu_System_Emissivty_L0118
            // 
            this.tSpMnu_System_Emissivty_L0118.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_System_Emissivty_L0118.Name = "tSpMnu_System_Emissivty_L0118";
            this.tSpMnu_System_Emissivty_L0118.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.tSpMnu_System_Emissivty_L0118.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_System_Emissivty_L0118.Text = "辐射率表(&E)";
            this.tSpMnu_System_Emissivty_L0118.Click += new System.EventHandler(this.tSpMnu_System_Emissivty_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(180, 6);
            // 
            // tSpMnu_System_Setting_L0119
            // 
            this.tSpMnu_System_Setting_L0119.ForeColor = System.Drawing.Color.Black;
            this.tSpMnu_System_Setting_L0119.Name = "tSpMnu_System_Setting_L0119";
            this.tSpMnu_System_Setting_L0119.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S;
            this.tSpMnu_System_Setting_L0119.Size = new System.Drawing.Size(183, 22);
            this.tSpMnu_System_Setting_L0119.Text = "设置(&S)";
            this.tSpMnu_System_Setting_L0119.Click += new System.EventHandler(this.tSpMnu_System_Setting_Click);
            // 
            // tSpMnu_Help_L0120
            // 
            this.tSpMnu_Help_L0120.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMnu_Help_Content_L0121,
            this.tSpMnu_Help_About_L0122,
            this.toolStripMenuItem4,
            this.ToolStripMenuItem_Switch_L0204,
            this.tSpMnu_Help_UpData_L0123,
            this.tSpMnu_Help_Activation_L0124,
            this.ToolStripMenuItem_creatPDF});
            this.tSpMnu_Help_L0120.Name = "tSpMnu_Help_L0120";
            this.tSpMnu_Help_L0120.Size = new System.Drawing.Size(61, 21);
            this.tSpMnu_Help_L0120.Text = "帮助(&H)";
            // 
            // tSpMnu_Help_Content_L0121
            // 
            this.tSpMnu_Help_Content_L0121.Name = "tSpMnu_Help_Content_L0121";
            this.tSpMnu_Help_Content_L0121.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tSpMnu_Help_Content_L0121.Size = new System.Drawing.Size(139, 22);
            this.tSpMnu_Help_Content_L0121.Text = "内容(&C)";
            this.tSpMnu_Help_Content_L0121.Click += new System.EventHandler(this.tSpMnu_Help_Content_L0121_Click);
            // 
            // tSpMnu_Help_About_L0122
            // 
            this.tSpMnu_Help_About_L0122.Name = "tSpMnu_Help_About_L0122";
            this.tSpMnu_Help_About_L0122.Size = new System.Drawing.Size(139, 22);
            this.tSpMnu_Help_About_L0122.Text = "关于(&A)";
            this.tSpMnu_Help_About_L0122.Click += new System.EventHandler(this.tSpMnu_Help_About_L0122_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(136, 6);
            this.toolStripMenuItem4.Visible = false;
            // 
            // ToolStripMenuItem_Switch_L0204
            // 
            this.ToolStripMenuItem_Switch_L0204.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Switch_std_L0972,
            this.ToolStripMenuItem_Switch_pro_L0973,
            this.ToolStripMenuItem_Switch_usb_L0974,
            this.ToolStripMenuItem_Switch_net_L0975,
            this.ToolStripMenuItem_all_L0976});
            this.ToolStripMenuItem_Switch_L0204.Name = "ToolStripMenuItem_Switch_L0204";
            this.ToolStripMenuItem_Switch_L0204.Size = new System.Drawing.Size(139, 22);
            this.ToolStripMenuItem_Switch_L0204.Text = "版本切换(&S)";
            // 
            // ToolStripMenuItem_Switch_std_L0972
            // 
            this.ToolStripMenuItem_Switch_std_L0972.Name = "ToolStripMenuItem_Switch_std_L0972";
            this.ToolStripMenuItem_Switch_std_L0972.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Switch_std_L0972.Text = "标准版";
            this.ToolStripMenuItem_Switch_std_L0972.Click += new System.EventHandler(this.ToolStripMenuItem_Switch_std_Click);
            // 
            // ToolStripMenuItem_Switch_pro_L0973
            // 
            this.ToolStripMenuItem_Switch_pro_L0973.Name = "ToolStripMenuItem_Switch_pro_L0973";
            this.ToolStripMenuItem_Switch_pro_L0973.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Switch_pro_L0973.Text = "专业版";
            this.ToolStripMenuItem_Switch_pro_L0973.Visible = false;
            this.ToolStripMenuItem_Switch_pro_L0973.Click += new System.EventHandler(this.ToolStripMenuItem_Switch_pro_Click);
            // 
            // ToolStripMenuItem_Switch_usb_L0974
            // 
            this.ToolStripMenuItem_Switch_usb_L0974.Name = "ToolStripMenuItem_Switch_usb_L0974";
            this.ToolStripMenuItem_Switch_usb_L0974.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Switch_usb_L0974.Text = "USB版";
            this.ToolStripMenuItem_Switch_usb_L0974.Visible = false;
            this.ToolStripMenuItem_Switch_usb_L0974.Click += new System.EventHandler(this.ToolStripMenuItem_Switch_usb_Click);
            // 
            // ToolStripMenuItem_Switch_net_L0975
            // 
            this.ToolStripMenuItem_Switch_net_L0975.Name = "ToolStripMenuItem_Switch_net_L0975";
            this.ToolStripMenuItem_Switch_net_L0975.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_Switch_net_L0975.Text = "网络版";
            this.ToolStripMenuItem_Switch_net_L0975.Visible = false;
            this.ToolStripMenuItem_Switch_net_L0975.Click += new System.EventHandler(this.ToolStripMenuItem_Switch_net_Click);
            // 
            // ToolStripMenuItem_all_L0976
            // 
            this.ToolStripMenuItem_all_L0976.Name = "ToolStripMenuItem_all_L0976";
            this.ToolStripMenuItem_all_L0976.Size = new System.Drawing.Size(124, 22);
            this.ToolStripMenuItem_all_L0976.Text = "全功能版";
            this.ToolStripMenuItem_all_L0976.Click += new System.EventHandler(this.ToolStripMenuItem_Switch_all_Click);
            // 
            // tSpMnu_Help_UpData_L0123
            // 
            this.tSpMnu_Help_UpData_L0123.Name = "tSpMnu_Help_UpData_L0123";
            this.tSpMnu_Help_UpData_L0123.Size = new System.Drawing.Size(139, 22);
            this.tSpMnu_Help_UpData_L0123.Text = "更新(&U)";
            this.tSpMnu_Help_UpData_L0123.Visible = false;
            // 
            // tSpMnu_Help_Activation_L0124
            // 
            this.tSpMnu_Help_Activation_L0124.Name = "tSpMnu_Help_Activation_L0124";
            this.tSpMnu_Help_Activation_L0124.Size = new System.Drawing.Size(139, 22);
            this.tSpMnu_Help_Activation_L0124.Text = "激活(&T)";
            this.tSpMnu_Help_Activation_L0124.Click += new System.EventHandler(this.tSpMnu_Help_Activation_L0124_Click);
            // 
            // ToolStripMenuItem_creatPDF
            // 
            this.ToolStripMenuItem_creatPDF.Name = "ToolStripMenuItem_creatPDF";
            this.ToolStripMenuItem_creatPDF.Size = new System.Drawing.Size(139, 22);
            this.ToolStripMenuItem_creatPDF.Text = "创建PDF";
            this.ToolStripMenuItem_creatPDF.Visible = false;
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(1145, 106);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(200, 499);
            this.panel_Right.TabIndex = 29;
            // 
            // splitter_Right
            // 
            this.splitter_Right.BackColor = System.Drawing.SystemColors.Control;
            this.splitter_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter_Right.Location = new System.Drawing.Point(1142, 106);
            this.splitter_Right.Name = "splitter_Right";
            this.splitter_Right.Size = new System.Drawing.Size(3, 499);
            this.splitter_Right.TabIndex = 32;
            this.splitter_Right.TabStop = false;
            this.splitter_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitter_Right_MouseDown);
            this.splitter_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitter_Right_MouseUp);
            // 
            // toolStrip_ImageEdit
            // 
            this.toolStrip_ImageEdit.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_ImageEdit.CanOverflow = false;
            this.toolStrip_ImageEdit.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_ImageEdit.Enabled = false;
            this.toolStrip_ImageEdit.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_ImageEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpBtn_ImageEdit_palette_L0173,
            this.tSpBtn_ImageEdit_ImageSet_L0174,
            this.tSpBtn_ImageEdit_Isothem_L0640,
            this.tSpBtn_ImageEdit_TempSet_L0244,
            this.tSpBtn_ImageEdit_TempLabel_L0385,
            this.tSpBtn_ImageEdit_IRlabel_L0136,
            this.toolStripButton_Description_L20030,
            this.tSpBtn_ImageEdit_tempRanger_L0179});
            this.toolStrip_ImageEdit.Location = new System.Drawing.Point(138, 314);
            this.toolStrip_ImageEdit.Name = "toolStrip_ImageEdit";
            this.toolStrip_ImageEdit.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_ImageEdit.Size = new System.Drawing.Size(264, 39);
            this.toolStrip_ImageEdit.TabIndex = 54;
            this.toolStrip_ImageEdit.Text = "图像编辑";
            // 
            // tSpBtn_ImageEdit_palette_L0173
            // 
            this.tSpBtn_ImageEdit_palette_L0173.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_ImageEdit_palette_L0173.Image = global::MileRex.Properties.Resources.palette;
            this.tSpBtn_ImageEdit_palette_L0173.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_palette_L0173.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_ImageEdit_palette_L0173.Name = "tSpBtn_ImageEdit_palette_L0173";
            this.tSpBtn_ImageEdit_palette_L0173.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_ImageEdit_palette_L0173.Text = "调色板";
            this.tSpBtn_ImageEdit_palette_L0173.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_palette_L0173.Click += new System.EventHandler(this.tSpBtn_ImageEdit_palette_Click);
            // 
            // tSpBtn_ImageEdit_ImageSet_L0174
            // 
            this.tSpBtn_ImageEdit_ImageSet_L0174.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_ImageEdit_ImageSet_L0174.Image = global::MileRex.Properties.Resources.ImageAdjust;
            this.tSpBtn_ImageEdit_ImageSet_L0174.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_ImageSet_L0174.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_ImageEdit_ImageSet_L0174.Name = "tSpBtn_ImageEdit_ImageSet_L0174";
            this.tSpBtn_ImageEdit_ImageSet_L0174.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_ImageEdit_ImageSet_L0174.Text = "图像调整";
            this.tSpBtn_ImageEdit_ImageSet_L0174.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_ImageSet_L0174.Click += new System.EventHandler(this.tSpBtn_ImageEdit_ImageSet_Click);
            // 
            // tSpBtn_ImageEdit_Isothem_L0640
            // 
            this.tSpBtn_ImageEdit_Isothem_L0640.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_ImageEdit_Isothem_L0640.Image = global::MileRex.Properties.Resources.Isothermal;
            this.tSpBtn_ImageEdit_Isothem_L0640.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_Isothem_L0640.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_ImageEdit_Isothem_L0640.Name = "tSpBtn_ImageEdit_Isothem_L0640";
            this.tSpBtn_ImageEdit_Isothem_L0640.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_ImageEdit_Isothem_L0640.Text = "等温区";
            this.tSpBtn_ImageEdit_Isothem_L0640.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_Isothem_L0640.Click += new System.EventHandler(this.tSpBtn_ImageEdit_Isothem_Click);
            // 
            // tSpBtn_ImageEdit_TempSet_L0244
            // 
            this.tSpBtn_ImageEdit_TempSet_L0244.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_ImageEdit_TempSet_L0244.Image = global::MileRex.Properties.Resources.tempSet;
            this.tSpBtn_ImageEdit_TempSet_L0244.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_TempSet_L0244.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_ImageEdit_TempSet_L0244.Name = "tSpBtn_ImageEdit_TempSet_L0244";
            this.tSpBtn_ImageEdit_TempSet_L0244.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_ImageEdit_TempSet_L0244.Text = "测温参数";
            this.tSpBtn_ImageEdit_TempSet_L0244.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_TempSet_L0244.Click += new System.EventHandler(this.tSpBtn_ImageEdit_TempSet_Click);
            // 
            // tSpBtn_ImageEdit_TempLabel_L0385
            // 
            this.tSpBtn_ImageEdit_TempLabel_L0385.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_ImageEdit_TempLabel_L0385.Image = global::MileRex.Properties.Resources.tempLabel;
            this.tSpBtn_ImageEdit_TempLabel_L0385.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_TempLabel_L0385.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_ImageEdit_TempLabel_L0385.Name = "tSpBtn_ImageEdit_TempLabel_L0385";
            this.tSpBtn_ImageEdit_TempLabel_L0385.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_ImageEdit_TempLabel_L0385.Text = "温度标记";
            this.tSpBtn_ImageEdit_TempLabel_L0385.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_TempLabel_L0385.Click += new System.EventHandler(this.tSpBtn_ImageEdit_TempLabel_Click);
            // 
            // tSpBtn_ImageEdit_IRlabel_L0136
            // 
            this.tSpBtn_ImageEdit_IRlabel_L0136.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_ImageEdit_IRlabel_L0136.Image = global::MileRex.Properties.Resources.Imagelabel;
            this.tSpBtn_ImageEdit_IRlabel_L0136.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_IRlabel_L0136.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_ImageEdit_IRlabel_L0136.Name = "tSpBtn_ImageEdit_IRlabel_L0136";
            this.tSpBtn_ImageEdit_IRlabel_L0136.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_ImageEdit_IRlabel_L0136.Text = "注释";
            this.tSpBtn_ImageEdit_IRlabel_L0136.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_IRlabel_L0136.Visible = false;
            this.tSpBtn_ImageEdit_IRlabel_L0136.Click += new System.EventHandler(this.tSpBtn_ImageEdit_IRlabel_Click);
            // 
            // toolStripButton_Description_L20030
            // 
            this.toolStripButton_Description_L20030.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Description_L20030.Image = global::MileRex.Properties.Resources.ImageDescription;
            this.toolStripButton_Description_L20030.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Description_L20030.Name = "toolStripButton_Description_L20030";
            this.toolStripButton_Description_L20030.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_Description_L20030.Text = "图像描述";
            this.toolStripButton_Description_L20030.Click += new System.EventHandler(this.toolStripButton_Description_L20030_Click);
            // 
            // tSpBtn_ImageEdit_tempRanger_L0179
            // 
            this.tSpBtn_ImageEdit_tempRanger_L0179.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_ImageEdit_tempRanger_L0179.Image = global::MileRex.Properties.Resources.tempRange;
            this.tSpBtn_ImageEdit_tempRanger_L0179.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_tempRanger_L0179.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_ImageEdit_tempRanger_L0179.Name = "tSpBtn_ImageEdit_tempRanger_L0179";
            this.tSpBtn_ImageEdit_tempRanger_L0179.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_ImageEdit_tempRanger_L0179.Text = "温度段";
            this.tSpBtn_ImageEdit_tempRanger_L0179.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_ImageEdit_tempRanger_L0179.Click += new System.EventHandler(this.tSpBtn_ImageEdit_tempRanger_Click);
            // 
            // toolStrip_Graph
            // 
            this.toolStrip_Graph.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_Graph.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Graph.Enabled = false;
            this.toolStrip_Graph.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_Graph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_drawing_Selsct_L0135,
            this.toolStripBtn_drawing_point_L0137,
            this.toolStripBtn_drawing_Vernier_L0884,
            this.toolStripBtn_drawing_line_L0138,
            this.toolStripBtn_drawing_Polyline_L0141,
            this.toolStripBtn_drawing_circle_L0140,
            this.toolStripBtn_drawing_Rectangle_L0139,
            this.toolStripBtn_drawing_Polygon_L0142,
            this.toolStripBtn_drawing_TempDiff_L1066,
            this.toolStripBtn_drawing_delete_L0059});
            this.toolStrip_Graph.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_Graph.Location = new System.Drawing.Point(568, 157);
            this.toolStrip_Graph.Name = "toolStrip_Graph";
            this.toolStrip_Graph.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_Graph.Size = new System.Drawing.Size(372, 39);
            this.toolStrip_Graph.TabIndex = 51;
            this.toolStrip_Graph.Text = "图形";
            // 
            // toolStripBtn_drawing_Selsct_L0135
            // 
            this.toolStripBtn_drawing_Selsct_L0135.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_Selsct_L0135.Image = global::MileRex.Properties.Resources.select;
            this.toolStripBtn_drawing_Selsct_L0135.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_Selsct_L0135.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_Selsct_L0135.Name = "toolStripBtn_drawing_Selsct_L0135";
            this.toolStripBtn_drawing_Selsct_L0135.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_Selsct_L0135.Text = "选择";
            this.toolStripBtn_drawing_Selsct_L0135.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_Selsct_L0135.Click += new System.EventHandler(this.toolStripBtn_drawing_Selsct_L0135_Click);
            // 
            // toolStripBtn_drawing_point_L0137
            // 
            this.toolStripBtn_drawing_point_L0137.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_point_L0137.Image = global::MileRex.Properties.Resources.point;
            this.toolStripBtn_drawing_point_L0137.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_point_L0137.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_point_L0137.Name = "toolStripBtn_drawing_point_L0137";
            this.toolStripBtn_drawing_point_L0137.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_point_L0137.Text = "点";
            this.toolStripBtn_drawing_point_L0137.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_point_L0137.Click += new System.EventHandler(this.toolStripBtn_drawing_point_L0137_Click);
            // 
            // toolStripBtn_drawing_Vernier_L0884
            // 
            this.toolStripBtn_drawing_Vernier_L0884.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_Vernier_L0884.Image = global::MileRex.Properties.Resources.Vernier;
            this.toolStripBtn_drawing_Vernier_L0884.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_Vernier_L0884.Name = "toolStripBtn_drawing_Vernier_L0884";
            this.toolStripBtn_drawing_Vernier_L0884.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_Vernier_L0884.Text = "游标";
            this.toolStripBtn_drawing_Vernier_L0884.Click += new System.EventHandler(this.toolStripBtn_drawing_Vernier_L0884_Click);
            // 
            // toolStripBtn_drawing_line_L0138
            // 
            this.toolStripBtn_drawing_line_L0138.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_line_L0138.Image = global::MileRex.Properties.Resources.line;
            this.toolStripBtn_drawing_line_L0138.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_line_L0138.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_line_L0138.Name = "toolStripBtn_drawing_line_L0138";
            this.toolStripBtn_drawing_line_L0138.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_line_L0138.Text = "线";
            this.toolStripBtn_drawing_line_L0138.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_line_L0138.Click += new System.EventHandler(this.toolStripBtn_drawing_line_L0138_Click);
            // 
            // toolStripBtn_drawing_Polyline_L0141
            // 
            this.toolStripBtn_drawing_Polyline_L0141.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_Polyline_L0141.Image = global::MileRex.Properties.Resources.Brokenline;
            this.toolStripBtn_drawing_Polyline_L0141.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_Polyline_L0141.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_Polyline_L0141.Name = "toolStripBtn_drawing_Polyline_L0141";
            this.toolStripBtn_drawing_Polyline_L0141.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_Polyline_L0141.Text = "折线";
            this.toolStripBtn_drawing_Polyline_L0141.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_Polyline_L0141.Click += new System.EventHandler(this.toolStripBtn_drawing_Polyline_L0141_Click);
            // 
            // toolStripBtn_drawing_circle_L0140
            // 
            this.toolStripBtn_drawing_circle_L0140.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_circle_L0140.Image = global::MileRex.Properties.Resources.Round;
            this.toolStripBtn_drawing_circle_L0140.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_circle_L0140.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_circle_L0140.Name = "toolStripBtn_drawing_circle_L0140";
            this.toolStripBtn_drawing_circle_L0140.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_circle_L0140.Text = "圆";
            this.toolStripBtn_drawing_circle_L0140.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_circle_L0140.Click += new System.EventHandler(this.toolStripBtn_drawing_circle_L0140_Click);
            // 
            // toolStripBtn_drawing_Rectangle_L0139
            // 
            this.toolStripBtn_drawing_Rectangle_L0139.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_Rectangle_L0139.Image = global::MileRex.Properties.Resources.Rectangle;
            this.toolStripBtn_drawing_Rectangle_L0139.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_Rectangle_L0139.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_Rectangle_L0139.Name = "toolStripBtn_drawing_Rectangle_L0139";
            this.toolStripBtn_drawing_Rectangle_L0139.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_Rectangle_L0139.Text = "矩形";
            this.toolStripBtn_drawing_Rectangle_L0139.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_Rectangle_L0139.Click += new System.EventHandler(this.toolStripBtn_drawing_Rectangle_L0139_Click);
            // 
            // toolStripBtn_drawing_Polygon_L0142
            // 
            this.toolStripBtn_drawing_Polygon_L0142.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_Polygon_L0142.Image = global::MileRex.Properties.Resources.Polygon;
            this.toolStripBtn_drawing_Polygon_L0142.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_Polygon_L0142.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_Polygon_L0142.Name = "toolStripBtn_drawing_Polygon_L0142";
            this.toolStripBtn_drawing_Polygon_L0142.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_Polygon_L0142.Text = "多边形";
            this.toolStripBtn_drawing_Polygon_L0142.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_Polygon_L0142.Click += new System.EventHandler(this.toolStripBtn_drawing_Polygon_L0142_Click);
            // 
            // toolStripBtn_drawing_TempDiff_L1066
            // 
            this.toolStripBtn_drawing_TempDiff_L1066.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_TempDiff_L1066.Image = global::MileRex.Properties.Resources.tempDiff;
            this.toolStripBtn_drawing_TempDiff_L1066.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_TempDiff_L1066.Name = "toolStripBtn_drawing_TempDiff_L1066";
            this.toolStripBtn_drawing_TempDiff_L1066.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_TempDiff_L1066.Text = "温差值";
            this.toolStripBtn_drawing_TempDiff_L1066.Click += new System.EventHandler(this.toolStripBtn_drawing_TempDiff_Click);
            // 
            // toolStripBtn_drawing_delete_L0059
            // 
            this.toolStripBtn_drawing_delete_L0059.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_drawing_delete_L0059.Image = global::MileRex.Properties.Resources.deleteGrah;
            this.toolStripBtn_drawing_delete_L0059.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_delete_L0059.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_drawing_delete_L0059.Name = "toolStripBtn_drawing_delete_L0059";
            this.toolStripBtn_drawing_delete_L0059.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_drawing_delete_L0059.Text = "删除";
            this.toolStripBtn_drawing_delete_L0059.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_drawing_delete_L0059.Click += new System.EventHandler(this.toolStripBtn_drawing_delete_L0143_Click);
            // 
            // toolStrip_Miscellaneous
            // 
            this.toolStrip_Miscellaneous.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_Miscellaneous.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_Miscellaneous.Enabled = false;
            this.toolStrip_Miscellaneous.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_Miscellaneous.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpBtn_Miscellaneous_Export_L0155,
            this.tSpBtn_Miscellaneous_Splice_L0157,
            this.tSpBtn_Miscellaneous_Fuse_L0156,
            this.toolStripButton_ImgSubtraction_L0913,
            this.toolStripButton_TempAddition_L20080,
            this.tSpBtn_Miscellaneous_PlayVoice_L0159,
            this.tSpBtn_Miscellaneous_Snape_L0160,
            this.tSpBtn_sharpen_L1092,
            this.tSpBtn_smoothness_L1093});
            this.toolStrip_Miscellaneous.Location = new System.Drawing.Point(138, 235);
            this.toolStrip_Miscellaneous.Name = "toolStrip_Miscellaneous";
            this.toolStrip_Miscellaneous.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_Miscellaneous.Size = new System.Drawing.Size(367, 39);
            this.toolStrip_Miscellaneous.TabIndex = 61;
            this.toolStrip_Miscellaneous.Text = "工具";
            // 
            // tSpBtn_Miscellaneous_Export_L0155
            // 
            this.tSpBtn_Miscellaneous_Export_L0155.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_Miscellaneous_Export_L0155.Image = global::MileRex.Properties.Resources.dataExport;
            this.tSpBtn_Miscellaneous_Export_L0155.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_Export_L0155.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_Miscellaneous_Export_L0155.Name = "tSpBtn_Miscellaneous_Export_L0155";
            this.tSpBtn_Miscellaneous_Export_L0155.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_Miscellaneous_Export_L0155.Text = "数据输出";
            this.tSpBtn_Miscellaneous_Export_L0155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_Export_L0155.Click += new System.EventHandler(this.tSpBtn_Miscellaneous_Export_Click);
            // 
            // tSpBtn_Miscellaneous_Splice_L0157
            // 
            this.tSpBtn_Miscellaneous_Splice_L0157.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_Miscellaneous_Splice_L0157.Image = global::MileRex.Properties.Resources.Splice;
            this.tSpBtn_Miscellaneous_Splice_L0157.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_Splice_L0157.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_Miscellaneous_Splice_L0157.Name = "tSpBtn_Miscellaneous_Splice_L0157";
            this.tSpBtn_Miscellaneous_Splice_L0157.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_Miscellaneous_Splice_L0157.Text = "拼接";
            this.tSpBtn_Miscellaneous_Splice_L0157.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_Splice_L0157.Click += new System.EventHandler(this.tSpBtn_Miscellaneous_Splice_Click);
            // 
            // tSpBtn_Miscellaneous_Fuse_L0156
            // 
            this.tSpBtn_Miscellaneous_Fuse_L0156.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_Miscellaneous_Fuse_L0156.Image = global::MileRex.Properties.Resources.fuse;
            this.tSpBtn_Miscellaneous_Fuse_L0156.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_Fuse_L0156.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_Miscellaneous_Fuse_L0156.Name = "tSpBtn_Miscellaneous_Fuse_L0156";
            this.tSpBtn_Miscellaneous_Fuse_L0156.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_Miscellaneous_Fuse_L0156.Text = "融和";
            this.tSpBtn_Miscellaneous_Fuse_L0156.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_Fuse_L0156.Click += new System.EventHandler(this.tSpBtn_Miscellaneous_Fuse_Click);
            // 
            // toolStripButton_ImgSubtraction_L0913
            // 
            this.toolStripButton_ImgSubtraction_L0913.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_ImgSubtraction_L0913.Image = global::MileRex.Properties.Resources.ImgSubtraction;
            this.toolStripButton_ImgSubtraction_L0913.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ImgSubtraction_L0913.Name = "toolStripButton_ImgSubtraction_L0913";
            this.toolStripButton_ImgSubtraction_L0913.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_ImgSubtraction_L0913.Text = "温度相减";
            this.toolStripButton_ImgSubtraction_L0913.Click += new System.EventHandler(this.tSpMnu_Image_ImgSubtraction_Click);
            // 
            // toolStripButton_TempAddition_L20080
            // 
            this.toolStripButton_TempAddition_L20080.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_TempAddition_L20080.Image = global::MileRex.Properties.Resources.tempAdd;
            this.toolStripButton_TempAddition_L20080.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_TempAddition_L20080.Name = "toolStripButton_TempAddition_L20080";
            this.toolStripButton_TempAddition_L20080.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_TempAddition_L20080.Text = "toolStripButton1";
            this.toolStripButton_TempAddition_L20080.Visible = false;
            this.toolStripButton_TempAddition_L20080.Click += new System.EventHandler(this.toolStripButton_TempAddition_L20080_Click);
            // 
            // tSpBtn_Miscellaneous_PlayVoice_L0159
            // 
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.Image = global::MileRex.Properties.Resources.PlayVoice;
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.Name = "tSpBtn_Miscellaneous_PlayVoice_L0159";
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.Text = "播放语音";
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_PlayVoice_L0159.Click += new System.EventHandler(this.tSpBtn_Miscellaneous_PlayVoice_Click);
            // 
            // tSpBtn_Miscellaneous_Snape_L0160
            // 
            this.tSpBtn_Miscellaneous_Snape_L0160.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_Miscellaneous_Snape_L0160.Image = global::MileRex.Properties.Resources.snape;
            this.tSpBtn_Miscellaneous_Snape_L0160.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_Snape_L0160.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_Miscellaneous_Snape_L0160.Name = "tSpBtn_Miscellaneous_Snape_L0160";
            this.tSpBtn_Miscellaneous_Snape_L0160.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_Miscellaneous_Snape_L0160.Text = "抓拍";
            this.tSpBtn_Miscellaneous_Snape_L0160.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_Miscellaneous_Snape_L0160.Click += new System.EventHandler(this.tSpBtn_Miscellaneous_Snape_L0160_Click);
            // 
            // tSpBtn_sharpen_L1092
            // 
            this.tSpBtn_sharpen_L1092.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_sharpen_L1092.Image = global::MileRex.Properties.Resources.sharpening;
            this.tSpBtn_sharpen_L1092.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_sharpen_L1092.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_sharpen_L1092.Name = "tSpBtn_sharpen_L1092";
            this.tSpBtn_sharpen_L1092.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_sharpen_L1092.Text = "锐化";
            this.tSpBtn_sharpen_L1092.Click += new System.EventHandler(this.tSpBtn_sharpen_Click);
            // 
            // tSpBtn_smoothness_L1093
            // 
            this.tSpBtn_smoothness_L1093.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_smoothness_L1093.Image = global::MileRex.Properties.Resources.smooth;
            this.tSpBtn_smoothness_L1093.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_smoothness_L1093.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_smoothness_L1093.Name = "tSpBtn_smoothness_L1093";
            this.tSpBtn_smoothness_L1093.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_smoothness_L1093.Text = "平滑";
            this.tSpBtn_smoothness_L1093.Click += new System.EventHandler(this.tSpBtn_smoothness_Click);
            // 
            // toolStrip_TempLabel
            // 
            this.toolStrip_TempLabel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_TempLabel.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_TempLabel.Enabled = false;
            this.toolStrip_TempLabel.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_TempLabel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpBtn_TempLabel_maxTemp_L08301,
            this.tSpBtn_TempLabel_minTemp_L08302,
            this.tSpBtn_TempLabel_mouseTemp_L0163,
            this.tSpBtn_TempLabel_SpotTemp_L1042});
            this.toolStrip_TempLabel.Location = new System.Drawing.Point(568, 236);
            this.toolStrip_TempLabel.Name = "toolStrip_TempLabel";
            this.toolStrip_TempLabel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_TempLabel.Size = new System.Drawing.Size(120, 39);
            this.toolStrip_TempLabel.TabIndex = 56;
            this.toolStrip_TempLabel.Text = "温度标记";
            // 
            // tSpBtn_TempLabel_maxTemp_L08301
            // 
            this.tSpBtn_TempLabel_maxTemp_L08301.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_TempLabel_maxTemp_L08301.Image = global::MileRex.Properties.Resources.maxTemp;
            this.tSpBtn_TempLabel_maxTemp_L08301.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_TempLabel_maxTemp_L08301.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_TempLabel_maxTemp_L08301.Name = "tSpBtn_TempLabel_maxTemp_L08301";
            this.tSpBtn_TempLabel_maxTemp_L08301.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_TempLabel_maxTemp_L08301.Text = "最高温度";
            this.tSpBtn_TempLabel_maxTemp_L08301.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_TempLabel_maxTemp_L08301.Click += new System.EventHandler(this.tSpBtn_TempLabel_maxTemp_Click);
            // 
            // tSpBtn_TempLabel_minTemp_L08302
            // 
            this.tSpBtn_TempLabel_minTemp_L08302.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_TempLabel_minTemp_L08302.Image = global::MileRex.Properties.Resources.minTemp;
            this.tSpBtn_TempLabel_minTemp_L08302.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_TempLabel_minTemp_L08302.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_TempLabel_minTemp_L08302.Name = "tSpBtn_TempLabel_minTemp_L08302";
            this.tSpBtn_TempLabel_minTemp_L08302.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_TempLabel_minTemp_L08302.Text = "最低温度";
            this.tSpBtn_TempLabel_minTemp_L08302.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_TempLabel_minTemp_L08302.Click += new System.EventHandler(this.tSpBtn_TempLabel_minTemp_Click);
            // 
            // tSpBtn_TempLabel_mouseTemp_L0163
            // 
            this.tSpBtn_TempLabel_mouseTemp_L0163.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_TempLabel_mouseTemp_L0163.Image = global::MileRex.Properties.Resources.mouseTemp;
            this.tSpBtn_TempLabel_mouseTemp_L0163.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_TempLabel_mouseTemp_L0163.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_TempLabel_mouseTemp_L0163.Name = "tSpBtn_TempLabel_mouseTemp_L0163";
            this.tSpBtn_TempLabel_mouseTemp_L0163.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_TempLabel_mouseTemp_L0163.Text = "光标温度";
            this.tSpBtn_TempLabel_mouseTemp_L0163.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_TempLabel_mouseTemp_L0163.Click += new System.EventHandler(this.tSpBtn_TempLabel_mouseTemp_Click);
            // 
            // tSpBtn_TempLabel_SpotTemp_L1042
            // 
            this.tSpBtn_TempLabel_SpotTemp_L1042.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_TempLabel_SpotTemp_L1042.Image = global::MileRex.Properties.Resources.spot;
            this.tSpBtn_TempLabel_SpotTemp_L1042.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_TempLabel_SpotTemp_L1042.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_TempLabel_SpotTemp_L1042.Name = "tSpBtn_TempLabel_SpotTemp_L1042";
            this.tSpBtn_TempLabel_SpotTemp_L1042.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_TempLabel_SpotTemp_L1042.Text = "Spot信息";
            this.tSpBtn_TempLabel_SpotTemp_L1042.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_TempLabel_SpotTemp_L1042.Visible = false;
            this.tSpBtn_TempLabel_SpotTemp_L1042.Click += new System.EventHandler(this.tSpBtn_TempLabel_SpotTemp_Click);
            // 
            // toolStrip_chart
            // 
            this.toolStrip_chart.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_chart.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_chart.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_chart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tootSpBtn_chart_Distribution_L0150,
            this.tSpBtn_chart_Ratio_L0149,
            this.tootSpBtn_chart_Trend_L0151,
            this.tootSpBtn_chart_3DDistribution_L0072,
            this.tootSpBtn_chart_3DPoint_L0073});
            this.toolStrip_chart.Location = new System.Drawing.Point(568, 197);
            this.toolStrip_chart.Name = "toolStrip_chart";
            this.toolStrip_chart.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_chart.Size = new System.Drawing.Size(156, 39);
            this.toolStrip_chart.TabIndex = 52;
            this.toolStrip_chart.Text = "分析图";
            // 
            // tootSpBtn_chart_Distribution_L0150
            // 
            this.tootSpBtn_chart_Distribution_L0150.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tootSpBtn_chart_Distribution_L0150.Enabled = false;
            this.tootSpBtn_chart_Distribution_L0150.Image = global::MileRex.Properties.Resources.Distribution;
            this.tootSpBtn_chart_Distribution_L0150.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tootSpBtn_chart_Distribution_L0150.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tootSpBtn_chart_Distribution_L0150.Name = "tootSpBtn_chart_Distribution_L0150";
            this.tootSpBtn_chart_Distribution_L0150.Size = new System.Drawing.Size(36, 36);
            this.tootSpBtn_chart_Distribution_L0150.Text = "分布图";
            this.tootSpBtn_chart_Distribution_L0150.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tootSpBtn_chart_Distribution_L0150.Click += new System.EventHandler(this.tootSpBtn_chart_Distribution_Click);
            // 
            // tSpBtn_chart_Ratio_L0149
            // 
            this.tSpBtn_chart_Ratio_L0149.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_chart_Ratio_L0149.Enabled = false;
            this.tSpBtn_chart_Ratio_L0149.Image = global::MileRex.Properties.Resources.Ratio;
            this.tSpBtn_chart_Ratio_L0149.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_chart_Ratio_L0149.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_chart_Ratio_L0149.Name = "tSpBtn_chart_Ratio_L0149";
            this.tSpBtn_chart_Ratio_L0149.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_chart_Ratio_L0149.Text = "比例图";
            this.tSpBtn_chart_Ratio_L0149.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_chart_Ratio_L0149.Click += new System.EventHandler(this.tSpBtn_chart_Ratio_Click);
            // 
            // tootSpBtn_chart_Trend_L0151
            // 
            this.tootSpBtn_chart_Trend_L0151.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tootSpBtn_chart_Trend_L0151.Enabled = false;
            this.tootSpBtn_chart_Trend_L0151.Image = global::MileRex.Properties.Resources.Trend;
            this.tootSpBtn_chart_Trend_L0151.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tootSpBtn_chart_Trend_L0151.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tootSpBtn_chart_Trend_L0151.Name = "tootSpBtn_chart_Trend_L0151";
            this.tootSpBtn_chart_Trend_L0151.Size = new System.Drawing.Size(36, 36);
            this.tootSpBtn_chart_Trend_L0151.Text = "趋势图";
            this.tootSpBtn_chart_Trend_L0151.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tootSpBtn_chart_Trend_L0151.Click += new System.EventHandler(this.tootSpBtn_chart_Trend_Click);
            // 
            // tootSpBtn_chart_3DDistribution_L0072
            // 
            this.tootSpBtn_chart_3DDistribution_L0072.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tootSpBtn_chart_3DDistribution_L0072.Enabled = false;
            this.tootSpBtn_chart_3DDistribution_L0072.Image = global::MileRex.Properties.Resources._3DDistribution;
            this.tootSpBtn_chart_3DDistribution_L0072.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tootSpBtn_chart_3DDistribution_L0072.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tootSpBtn_chart_3DDistribution_L0072.Name = "tootSpBtn_chart_3DDistribution_L0072";
            this.tootSpBtn_chart_3DDistribution_L0072.Size = new System.Drawing.Size(36, 36);
            this.tootSpBtn_chart_3DDistribution_L0072.Text = "三维分布图";
            this.tootSpBtn_chart_3DDistribution_L0072.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tootSpBtn_chart_3DDistribution_L0072.Click += new System.EventHandler(this.tootSpBtn_chart_3DDistribution_Click);
            // 
            // tootSpBtn_chart_3DPoint_L0073
            // 
            this.tootSpBtn_chart_3DPoint_L0073.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tootSpBtn_chart_3DPoint_L0073.Enabled = false;
            this.tootSpBtn_chart_3DPoint_L0073.Image = global::MileRex.Properties.Resources._3DTrenda;
            this.tootSpBtn_chart_3DPoint_L0073.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tootSpBtn_chart_3DPoint_L0073.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tootSpBtn_chart_3DPoint_L0073.Name = "tootSpBtn_chart_3DPoint_L0073";
            this.tootSpBtn_chart_3DPoint_L0073.Size = new System.Drawing.Size(36, 36);
            this.tootSpBtn_chart_3DPoint_L0073.Text = "三维频率图";
            this.tootSpBtn_chart_3DPoint_L0073.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tootSpBtn_chart_3DPoint_L0073.Visible = false;
            this.tootSpBtn_chart_3DPoint_L0073.Click += new System.EventHandler(this.tootSpBtn_chart_3DPoint_L0073_Click);
            // 
            // toolStrip_monitors
            // 
            this.toolStrip_monitors.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_monitors.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_monitors.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_monitors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBun_monitors_USB_L0164,
            this.toolStripBun_monitors_NET_L0165,
            this.toolStripBun_monitors_set_L0166});
            this.toolStrip_monitors.Location = new System.Drawing.Point(138, 275);
            this.toolStrip_monitors.Name = "toolStrip_monitors";
            this.toolStrip_monitors.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_monitors.Size = new System.Drawing.Size(84, 39);
            this.toolStrip_monitors.TabIndex = 60;
            this.toolStrip_monitors.Text = "实时监控";
            // 
            // toolStripBun_monitors_USB_L0164
            // 
            this.toolStripBun_monitors_USB_L0164.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBun_monitors_USB_L0164.Image = global::MileRex.Properties.Resources.USB;
            this.toolStripBun_monitors_USB_L0164.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_monitors_USB_L0164.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBun_monitors_USB_L0164.Name = "toolStripBun_monitors_USB_L0164";
            this.toolStripBun_monitors_USB_L0164.Size = new System.Drawing.Size(36, 36);
            this.toolStripBun_monitors_USB_L0164.Text = "USB连接";
            this.toolStripBun_monitors_USB_L0164.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_monitors_USB_L0164.Click += new System.EventHandler(this.toolStripBun_monitors_USB_Click);
            // 
            // toolStripBun_monitors_NET_L0165
            // 
            this.toolStripBun_monitors_NET_L0165.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBun_monitors_NET_L0165.Image = global::MileRex.Properties.Resources.NET;
            this.toolStripBun_monitors_NET_L0165.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_monitors_NET_L0165.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBun_monitors_NET_L0165.Name = "toolStripBun_monitors_NET_L0165";
            this.toolStripBun_monitors_NET_L0165.Size = new System.Drawing.Size(36, 36);
            this.toolStripBun_monitors_NET_L0165.Text = "NET连接";
            this.toolStripBun_monitors_NET_L0165.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_monitors_NET_L0165.Click += new System.EventHandler(this.toolStripBun_monitors_NET_Click);
            // 
            // toolStripBun_monitors_set_L0166
            // 
            this.toolStripBun_monitors_set_L0166.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBun_monitors_set_L0166.Enabled = false;
            this.toolStripBun_monitors_set_L0166.Image = global::MileRex.Properties.Resources.Setting;
            this.toolStripBun_monitors_set_L0166.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_monitors_set_L0166.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBun_monitors_set_L0166.Name = "toolStripBun_monitors_set_L0166";
            this.toolStripBun_monitors_set_L0166.Size = new System.Drawing.Size(36, 36);
            this.toolStripBun_monitors_set_L0166.Text = "监控设置";
            this.toolStripBun_monitors_set_L0166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_monitors_set_L0166.Visible = false;
            this.toolStripBun_monitors_set_L0166.Click += new System.EventHandler(this.toolStripBun_monitors_set_Click);
            // 
            // toolStrip_edit
            // 
            this.toolStrip_edit.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_edit.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_edit.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_edit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpBtn_edit_Undo_L0144,
            this.tSpBtn_edit_Redo_L0145,
            this.toolStripSeparator1,
            this.tSpBtn_edit_Cut_L0146,
            this.tSpBtn_edit_copy_L0092,
            this.tSpBtn_edit_Paste_L0148});
            this.toolStrip_edit.Location = new System.Drawing.Point(138, 196);
            this.toolStrip_edit.Name = "toolStrip_edit";
            this.toolStrip_edit.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_edit.Size = new System.Drawing.Size(198, 39);
            this.toolStrip_edit.TabIndex = 57;
            this.toolStrip_edit.Text = "编辑";
            // 
            // tSpBtn_edit_Undo_L0144
            // 
            this.tSpBtn_edit_Undo_L0144.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_edit_Undo_L0144.Enabled = false;
            this.tSpBtn_edit_Undo_L0144.Image = global::MileRex.Properties.Resources.Reset;
            this.tSpBtn_edit_Undo_L0144.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_Undo_L0144.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_edit_Undo_L0144.Name = "tSpBtn_edit_Undo_L0144";
            this.tSpBtn_edit_Undo_L0144.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_edit_Undo_L0144.Text = "撤销";
            this.tSpBtn_edit_Undo_L0144.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_Undo_L0144.Click += new System.EventHandler(this.tSpBtn_edit_Undo_Click);
            // 
            // tSpBtn_edit_Redo_L0145
            // 
            this.tSpBtn_edit_Redo_L0145.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_edit_Redo_L0145.Enabled = false;
            this.tSpBtn_edit_Redo_L0145.Image = global::MileRex.Properties.Resources.Recovery;
            this.tSpBtn_edit_Redo_L0145.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_Redo_L0145.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_edit_Redo_L0145.Name = "tSpBtn_edit_Redo_L0145";
            this.tSpBtn_edit_Redo_L0145.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_edit_Redo_L0145.Text = "恢复";
            this.tSpBtn_edit_Redo_L0145.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_Redo_L0145.Click += new System.EventHandler(this.tSpBtn_edit_Redo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tSpBtn_edit_Cut_L0146
            // 
            this.tSpBtn_edit_Cut_L0146.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_edit_Cut_L0146.Image = global::MileRex.Properties.Resources.cut;
            this.tSpBtn_edit_Cut_L0146.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_Cut_L0146.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_edit_Cut_L0146.Name = "tSpBtn_edit_Cut_L0146";
            this.tSpBtn_edit_Cut_L0146.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_edit_Cut_L0146.Text = "剪切";
            this.tSpBtn_edit_Cut_L0146.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_Cut_L0146.Click += new System.EventHandler(this.tSpBtn_edit_Cut_Click);
            // 
            // tSpBtn_edit_copy_L0092
            // 
            this.tSpBtn_edit_copy_L0092.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_edit_copy_L0092.Image = global::MileRex.Properties.Resources.copy;
            this.tSpBtn_edit_copy_L0092.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_copy_L0092.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_edit_copy_L0092.Name = "tSpBtn_edit_copy_L0092";
            this.tSpBtn_edit_copy_L0092.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_edit_copy_L0092.Text = "复制";
            this.tSpBtn_edit_copy_L0092.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_copy_L0092.Click += new System.EventHandler(this.tSpBtn_edit_copy_Click);
            // 
            // tSpBtn_edit_Paste_L0148
            // 
            this.tSpBtn_edit_Paste_L0148.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_edit_Paste_L0148.Image = global::MileRex.Properties.Resources.paste;
            this.tSpBtn_edit_Paste_L0148.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_Paste_L0148.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_edit_Paste_L0148.Name = "tSpBtn_edit_Paste_L0148";
            this.tSpBtn_edit_Paste_L0148.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_edit_Paste_L0148.Text = "粘贴";
            this.tSpBtn_edit_Paste_L0148.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_edit_Paste_L0148.Click += new System.EventHandler(this.tSpBtn_edit_Paste_Click);
            // 
            // toolStrip_zoom
            // 
            this.toolStrip_zoom.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_zoom.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_zoom.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_zoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpBtn_zoomOut_L0183,
            this.tSpBtn_zoomIn_L0184,
            this.tSpBtn_zoom_L0185,
            this.tSpBtn_zoomSize_L0186,
            this.tSpBtn_zoom_spotlight_L0187,
            this.tSpBtn_zoom_Magnifier_L0188,
            this.toolStripSeparator5,
            this.tSBtn_ClockWise_L20077,
            this.tSBtn_Anticlockwise_L20078,
            this.tSBtn_reduction_L20079});
            this.toolStrip_zoom.Location = new System.Drawing.Point(138, 352);
            this.toolStrip_zoom.Name = "toolStrip_zoom";
            this.toolStrip_zoom.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_zoom.Size = new System.Drawing.Size(347, 39);
            this.toolStrip_zoom.TabIndex = 55;
            this.toolStrip_zoom.Text = "缩放";
            // 
            // tSpBtn_zoomOut_L0183
            // 
            this.tSpBtn_zoomOut_L0183.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_zoomOut_L0183.Image = global::MileRex.Properties.Resources.zoomOut;
            this.tSpBtn_zoomOut_L0183.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_zoomOut_L0183.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_zoomOut_L0183.Name = "tSpBtn_zoomOut_L0183";
            this.tSpBtn_zoomOut_L0183.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_zoomOut_L0183.Text = "放大";
            this.tSpBtn_zoomOut_L0183.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_zoomOut_L0183.Click += new System.EventHandler(this.tSpBtn_zoomOut_Click);
            // 
            // tSpBtn_zoomIn_L0184
            // 
            this.tSpBtn_zoomIn_L0184.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_zoomIn_L0184.Image = global::MileRex.Properties.Resources.zoomIn;
            this.tSpBtn_zoomIn_L0184.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_zoomIn_L0184.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_zoomIn_L0184.Name = "tSpBtn_zoomIn_L0184";
            this.tSpBtn_zoomIn_L0184.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_zoomIn_L0184.Text = "缩小";
            this.tSpBtn_zoomIn_L0184.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_zoomIn_L0184.Click += new System.EventHandler(this.tSpBtn_zoomIn_Click);
            // 
            // tSpBtn_zoom_L0185
            // 
            this.tSpBtn_zoom_L0185.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_zoom_L0185.Image = global::MileRex.Properties.Resources.zoom;
            this.tSpBtn_zoom_L0185.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_zoom_L0185.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_zoom_L0185.Name = "tSpBtn_zoom_L0185";
            this.tSpBtn_zoom_L0185.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_zoom_L0185.Text = "实际大小";
            this.tSpBtn_zoom_L0185.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_zoom_L0185.Click += new System.EventHandler(this.tSpBtn_zoom_Click);
            // 
            // tSpBtn_zoomSize_L0186
            // 
            this.tSpBtn_zoomSize_L0186.Name = "tSpBtn_zoomSize_L0186";
            this.tSpBtn_zoomSize_L0186.Size = new System.Drawing.Size(75, 39);
            this.tSpBtn_zoomSize_L0186.SelectedIndexChanged += new System.EventHandler(this.tSpBtn_zoomSize_SelectedIndexChanged);
            this.tSpBtn_zoomSize_L0186.Leave += new System.EventHandler(this.tSpBtn_zoomSize_L0186_Leave);
            this.tSpBtn_zoomSize_L0186.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tSpBtn_zoomSize_L0186_KeyPress);
            // 
            // tSpBtn_zoom_spotlight_L0187
            // 
            this.tSpBtn_zoom_spotlight_L0187.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_zoom_spotlight_L0187.Image = global::MileRex.Properties.Resources.Spotlight;
            this.tSpBtn_zoom_spotlight_L0187.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_zoom_spotlight_L0187.Name = "tSpBtn_zoom_spotlight_L0187";
            this.tSpBtn_zoom_spotlight_L0187.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_zoom_spotlight_L0187.Text = "聚光灯";
            this.tSpBtn_zoom_spotlight_L0187.Click += new System.EventHandler(this.tSpBtn_zoom_spotlight_Click);
            // 
            // tSpBtn_zoom_Magnifier_L0188
            // 
            this.tSpBtn_zoom_Magnifier_L0188.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_zoom_Magnifier_L0188.Image = global::MileRex.Properties.Resources.Magnifier;
            this.tSpBtn_zoom_Magnifier_L0188.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_zoom_Magnifier_L0188.Name = "tSpBtn_zoom_Magnifier_L0188";
            this.tSpBtn_zoom_Magnifier_L0188.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_zoom_Magnifier_L0188.Text = "放大镜";
            this.tSpBtn_zoom_Magnifier_L0188.Click += new System.EventHandler(this.tSpBtn_zoom_Magnifier_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tSBtn_ClockWise_L20077
            // 
            this.tSBtn_ClockWise_L20077.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_ClockWise_L20077.Image = global::MileRex.Properties.Resources.clockwise;
            this.tSBtn_ClockWise_L20077.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_ClockWise_L20077.Name = "tSBtn_ClockWise_L20077";
            this.tSBtn_ClockWise_L20077.Size = new System.Drawing.Size(36, 36);
            this.tSBtn_ClockWise_L20077.Text = "toolStripButton1";
            this.tSBtn_ClockWise_L20077.Click += new System.EventHandler(this.tSBtn_ClockWise_L20077_Click);
            // 
            // tSBtn_Anticlockwise_L20078
            // 
            this.tSBtn_Anticlockwise_L20078.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_Anticlockwise_L20078.Image = global::MileRex.Properties.Resources.anticlockwise;
            this.tSBtn_Anticlockwise_L20078.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_Anticlockwise_L20078.Name = "tSBtn_Anticlockwise_L20078";
            this.tSBtn_Anticlockwise_L20078.Size = new System.Drawing.Size(36, 36);
            this.tSBtn_Anticlockwise_L20078.Text = "toolStripButton2";
            this.tSBtn_Anticlockwise_L20078.Click += new System.EventHandler(this.tSBtn_Anticlockwise_L20078_Click);
            // 
            // tSBtn_reduction_L20079
            // 
            this.tSBtn_reduction_L20079.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_reduction_L20079.Image = global::MileRex.Properties.Resources.reduction;
            this.tSBtn_reduction_L20079.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_reduction_L20079.Name = "tSBtn_reduction_L20079";
            this.tSBtn_reduction_L20079.Size = new System.Drawing.Size(36, 36);
            this.tSBtn_reduction_L20079.Text = "toolStripButton3";
            this.tSBtn_reduction_L20079.Visible = false;
            this.tSBtn_reduction_L20079.Click += new System.EventHandler(this.tSBtn_reduction_L20079_Click);
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.BottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // toolStrip_file
            // 
            this.toolStrip_file.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_file.CanOverflow = false;
            this.toolStrip_file.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_file.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_file.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Vizard,
            this.tspBtn_file_open_L0125,
            this.tSpBtn_file_sava_L0126,
            this.tSpBtn_file_savaAs_L0127,
            this.tSpBtn_savaAll_L0128,
            this.tSpBtn_file_playFolder_L0882,
            this.tspBtn_file_new_L0131,
            this.tspBtn_file_closeIR_L0133,
            this.tspBtn_file_closeAll_L0134});
            this.toolStrip_file.Location = new System.Drawing.Point(138, 157);
            this.toolStrip_file.Name = "toolStrip_file";
            this.toolStrip_file.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_file.Size = new System.Drawing.Size(336, 39);
            this.toolStrip_file.TabIndex = 53;
            this.toolStrip_file.Text = "文件";
            // 
            // toolStripButton_Vizard
            // 
            this.toolStripButton_Vizard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Vizard.Image = global::MileRex.Properties.Resources.btn_wizard;
            this.toolStripButton_Vizard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Vizard.Name = "toolStripButton_Vizard";
            this.toolStripButton_Vizard.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_Vizard.Text = "Wizard";
            this.toolStripButton_Vizard.Click += new System.EventHandler(this.toolStripButton_Vizard_Click);
            // 
            // tspBtn_file_open_L0125
            // 
            this.tspBtn_file_open_L0125.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBtn_file_open_L0125.Image = global::MileRex.Properties.Resources.open;
            this.tspBtn_file_open_L0125.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_file_open_L0125.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_file_open_L0125.Name = "tspBtn_file_open_L0125";
            this.tspBtn_file_open_L0125.Size = new System.Drawing.Size(36, 36);
            this.tspBtn_file_open_L0125.Text = "打开";
            this.tspBtn_file_open_L0125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_file_open_L0125.Click += new System.EventHandler(this.tspBtn_file_open_Click);
            // 
            // tSpBtn_file_sava_L0126
            // 
            this.tSpBtn_file_sava_L0126.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_file_sava_L0126.Image = global::MileRex.Properties.Resources.save;
            this.tSpBtn_file_sava_L0126.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_file_sava_L0126.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_file_sava_L0126.Name = "tSpBtn_file_sava_L0126";
            this.tSpBtn_file_sava_L0126.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_file_sava_L0126.Text = "保存";
            this.tSpBtn_file_sava_L0126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_file_sava_L0126.Click += new System.EventHandler(this.tSpBtn_file_sava_Click);
            // 
            // tSpBtn_file_savaAs_L0127
            // 
            this.tSpBtn_file_savaAs_L0127.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_file_savaAs_L0127.Image = global::MileRex.Properties.Resources.saveAs;
            this.tSpBtn_file_savaAs_L0127.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_file_savaAs_L0127.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_file_savaAs_L0127.Name = "tSpBtn_file_savaAs_L0127";
            this.tSpBtn_file_savaAs_L0127.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_file_savaAs_L0127.Text = "另存为";
            this.tSpBtn_file_savaAs_L0127.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_file_savaAs_L0127.Click += new System.EventHandler(this.tSpBtn_file_savaAs_Click);
            // 
            // tSpBtn_savaAll_L0128
            // 
            this.tSpBtn_savaAll_L0128.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_savaAll_L0128.Image = global::MileRex.Properties.Resources.saveAll;
            this.tSpBtn_savaAll_L0128.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_savaAll_L0128.Name = "tSpBtn_savaAll_L0128";
            this.tSpBtn_savaAll_L0128.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_savaAll_L0128.Text = "0";
            this.tSpBtn_savaAll_L0128.Click += new System.EventHandler(this.tSpBtn_file_savaAll_Click);
            // 
            // tSpBtn_file_playFolder_L0882
            // 
            this.tSpBtn_file_playFolder_L0882.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_file_playFolder_L0882.Image = global::MileRex.Properties.Resources.palyFolder;
            this.tSpBtn_file_playFolder_L0882.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_file_playFolder_L0882.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_file_playFolder_L0882.Name = "tSpBtn_file_playFolder_L0882";
            this.tSpBtn_file_playFolder_L0882.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_file_playFolder_L0882.Text = "播放文件夹";
            this.tSpBtn_file_playFolder_L0882.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_file_playFolder_L0882.Click += new System.EventHandler(this.tSpBtn_file_playFolder_L0882_Click);
            // 
            // tspBtn_file_new_L0131
            // 
            this.tspBtn_file_new_L0131.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBtn_file_new_L0131.Image = global::MileRex.Properties.Resources.newFile;
            this.tspBtn_file_new_L0131.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_file_new_L0131.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_file_new_L0131.Name = "tspBtn_file_new_L0131";
            this.tspBtn_file_new_L0131.Size = new System.Drawing.Size(36, 36);
            this.tspBtn_file_new_L0131.Text = "新建";
            this.tspBtn_file_new_L0131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tspBtn_file_new_L0131.Click += new System.EventHandler(this.tspBtn_file_new_Click);
            // 
            // tspBtn_file_closeIR_L0133
            // 
            this.tspBtn_file_closeIR_L0133.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBtn_file_closeIR_L0133.Image = global::MileRex.Properties.Resources.closeIR;
            this.tspBtn_file_closeIR_L0133.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tspBtn_file_closeIR_L0133.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_file_closeIR_L0133.Name = "tspBtn_file_closeIR_L0133";
            this.tspBtn_file_closeIR_L0133.Size = new System.Drawing.Size(36, 36);
            this.tspBtn_file_closeIR_L0133.Text = "关闭当前图像";
            this.tspBtn_file_closeIR_L0133.Click += new System.EventHandler(this.tspBtn_file_closeIR_Click);
            // 
            // tspBtn_file_closeAll_L0134
            // 
            this.tspBtn_file_closeAll_L0134.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tspBtn_file_closeAll_L0134.Image = global::MileRex.Properties.Resources.cloceAllIR;
            this.tspBtn_file_closeAll_L0134.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tspBtn_file_closeAll_L0134.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspBtn_file_closeAll_L0134.Name = "tspBtn_file_closeAll_L0134";
            this.tspBtn_file_closeAll_L0134.Size = new System.Drawing.Size(36, 36);
            this.tspBtn_file_closeAll_L0134.Text = "关闭所有图像";
            this.tspBtn_file_closeAll_L0134.Click += new System.EventHandler(this.tspBtn_file_closeAll_Click);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.RightToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // ContentPanel
            // 
            this.ContentPanel.Size = new System.Drawing.Size(1345, 33);
            // 
            // tSpContainer_shortCut
            // 
            this.tSpContainer_shortCut.AllowDrop = true;
            this.tSpContainer_shortCut.BottomToolStripPanelVisible = false;
            this.tSpContainer_shortCut.ContentPanel.Size = new System.Drawing.Size(1345, 56);
            this.tSpContainer_shortCut.Dock = System.Windows.Forms.DockStyle.Top;
            this.tSpContainer_shortCut.LeftToolStripPanelVisible = false;
            this.tSpContainer_shortCut.Location = new System.Drawing.Point(0, 25);
            this.tSpContainer_shortCut.MaximumSize = new System.Drawing.Size(0, 81);
            this.tSpContainer_shortCut.Name = "tSpContainer_shortCut";
            this.tSpContainer_shortCut.RightToolStripPanelVisible = false;
            this.tSpContainer_shortCut.Size = new System.Drawing.Size(1345, 81);
            this.tSpContainer_shortCut.TabIndex = 0;
            this.tSpContainer_shortCut.Text = "tSpContainer_shortCut";
            this.tSpContainer_shortCut.TopToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tSpContainer_shortCut.TopToolStripPanel.MaximumSize = new System.Drawing.Size(0, 80);
            this.tSpContainer_shortCut.TopToolStripPanel.Resize += new System.EventHandler(this.tSpContainer_shortCut_TopToolStripPanel_Resize);
            this.tSpContainer_shortCut.SizeChanged += new System.EventHandler(this.tSpContainer_shortCut_SizeChanged);
            // 
            // toolStrip_font
            // 
            this.toolStrip_font.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_font.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.toolStrip_font.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_font.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpComBox_fontSlype,
            this.tSpComBox_fontSize,
            this.toolStripSeparator2,
            this.tSpBtn_font_bold_L02721,
            this.tSpBtn_font_italic_L0168,
            this.tSpBtn_font_underline_L0169,
            this.tSpBtn_Font_Color_L0190,
            this.tSpBtn_font_line,
            this.tSpBtn_font_lift_L0170,
            this.tSpBtn_font_center_L0171,
            this.tSpBtn_font_right_L0172});
            this.toolStrip_font.Location = new System.Drawing.Point(568, 313);
            this.toolStrip_font.Name = "toolStrip_font";
            this.toolStrip_font.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_font.Size = new System.Drawing.Size(440, 39);
            this.toolStrip_font.TabIndex = 59;
            this.toolStrip_font.Text = "字体";
            // 
            // tSpComBox_fontSlype
            // 
            this.tSpComBox_fontSlype.DropDownHeight = 300;
            this.tSpComBox_fontSlype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tSpComBox_fontSlype.DropDownWidth = 250;
            this.tSpComBox_fontSlype.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tSpComBox_fontSlype.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tSpComBox_fontSlype.IntegralHeight = false;
            this.tSpComBox_fontSlype.Name = "tSpComBox_fontSlype";
            this.tSpComBox_fontSlype.Size = new System.Drawing.Size(121, 39);
            // 
            // tSpComBox_fontSize
            // 
            this.tSpComBox_fontSize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tSpComBox_fontSize.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tSpComBox_fontSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tSpComBox_fontSize.Items.AddRange(new object[] {
            "6",
            "8",
            "9",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24"});
            this.tSpComBox_fontSize.MaxDropDownItems = 12;
            this.tSpComBox_fontSize.Name = "tSpComBox_fontSize";
            this.tSpComBox_fontSize.Size = new System.Drawing.Size(75, 39);
            this.tSpComBox_fontSize.Text = "9";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tSpBtn_font_bold_L02721
            // 
            this.tSpBtn_font_bold_L02721.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_font_bold_L02721.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tSpBtn_font_bold_L02721.Image = global::MileRex.Properties.Resources.font_bold;
            this.tSpBtn_font_bold_L02721.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_font_bold_L02721.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_font_bold_L02721.Name = "tSpBtn_font_bold_L02721";
            this.tSpBtn_font_bold_L02721.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_font_bold_L02721.Text = "加粗";
            this.tSpBtn_font_bold_L02721.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tSpBtn_font_italic_L0168
            // 
            this.tSpBtn_font_italic_L0168.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_font_italic_L0168.Image = global::MileRex.Properties.Resources.font_italic;
            this.tSpBtn_font_italic_L0168.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_font_italic_L0168.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_font_italic_L0168.Name = "tSpBtn_font_italic_L0168";
            this.tSpBtn_font_italic_L0168.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_font_italic_L0168.Text = "斜体";
            this.tSpBtn_font_italic_L0168.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tSpBtn_font_underline_L0169
            // 
            this.tSpBtn_font_underline_L0169.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_font_underline_L0169.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tSpBtn_font_underline_L0169.Image = global::MileRex.Properties.Resources.font_underline;
            this.tSpBtn_font_underline_L0169.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_font_underline_L0169.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_font_underline_L0169.Name = "tSpBtn_font_underline_L0169";
            this.tSpBtn_font_underline_L0169.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_font_underline_L0169.Text = "下划线";
            this.tSpBtn_font_underline_L0169.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tSpBtn_Font_Color_L0190
            // 
            this.tSpBtn_Font_Color_L0190.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_Font_Color_L0190.Image = global::MileRex.Properties.Resources.fontColor;
            this.tSpBtn_Font_Color_L0190.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_Font_Color_L0190.Name = "tSpBtn_Font_Color_L0190";
            this.tSpBtn_Font_Color_L0190.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_Font_Color_L0190.Text = "颜色";
            this.tSpBtn_Font_Color_L0190.Visible = false;
            // 
            // tSpBtn_font_line
            // 
            this.tSpBtn_font_line.Name = "tSpBtn_font_line";
            this.tSpBtn_font_line.Size = new System.Drawing.Size(6, 39);
            // 
            // tSpBtn_font_lift_L0170
            // 
            this.tSpBtn_font_lift_L0170.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_font_lift_L0170.Image = global::MileRex.Properties.Resources.font_left;
            this.tSpBtn_font_lift_L0170.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_font_lift_L0170.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_font_lift_L0170.Name = "tSpBtn_font_lift_L0170";
            this.tSpBtn_font_lift_L0170.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_font_lift_L0170.Text = "左对齐";
            this.tSpBtn_font_lift_L0170.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tSpBtn_font_center_L0171
            // 
            this.tSpBtn_font_center_L0171.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_font_center_L0171.Image = global::MileRex.Properties.Resources.font_center;
            this.tSpBtn_font_center_L0171.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_font_center_L0171.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_font_center_L0171.Name = "tSpBtn_font_center_L0171";
            this.tSpBtn_font_center_L0171.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_font_center_L0171.Text = "居中对齐";
            this.tSpBtn_font_center_L0171.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tSpBtn_font_right_L0172
            // 
            this.tSpBtn_font_right_L0172.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSpBtn_font_right_L0172.Image = global::MileRex.Properties.Resources.font_right;
            this.tSpBtn_font_right_L0172.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSpBtn_font_right_L0172.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSpBtn_font_right_L0172.Name = "tSpBtn_font_right_L0172";
            this.tSpBtn_font_right_L0172.Size = new System.Drawing.Size(36, 36);
            this.tSpBtn_font_right_L0172.Text = "右对齐";
            this.tSpBtn_font_right_L0172.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip_reportControl
            // 
            this.toolStrip_reportControl.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_reportControl.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_reportControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripBtn_ReportArrow_L0180,
            this.toolStripBun_reportText_table_L0181,
            this.toolStripBun_reportText_textBox_L0182,
            this.toolStripSeparator3,
            this.toolStripButton_reporting_L0132,
            this.toolStripButton_preview_L0086,
            this.toolStripButton_Print_L0087});
            this.toolStrip_reportControl.Location = new System.Drawing.Point(568, 275);
            this.toolStrip_reportControl.Name = "toolStrip_reportControl";
            this.toolStrip_reportControl.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_reportControl.Size = new System.Drawing.Size(234, 39);
            this.toolStrip_reportControl.TabIndex = 58;
            this.toolStrip_reportControl.Text = "报告";
            // 
            // toolStripBtn_ReportArrow_L0180
            // 
            this.toolStripBtn_ReportArrow_L0180.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBtn_ReportArrow_L0180.Image = global::MileRex.Properties.Resources.arrow;
            this.toolStripBtn_ReportArrow_L0180.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_ReportArrow_L0180.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtn_ReportArrow_L0180.Name = "toolStripBtn_ReportArrow_L0180";
            this.toolStripBtn_ReportArrow_L0180.Size = new System.Drawing.Size(36, 36);
            this.toolStripBtn_ReportArrow_L0180.Text = "报告箭头线";
            this.toolStripBtn_ReportArrow_L0180.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBtn_ReportArrow_L0180.Click += new System.EventHandler(this.toolStripBtn_ReportArrow_L0180_Click);
            // 
            // toolStripBun_reportText_table_L0181
            // 
            this.toolStripBun_reportText_table_L0181.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBun_reportText_table_L0181.Image = global::MileRex.Properties.Resources.table;
            this.toolStripBun_reportText_table_L0181.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_reportText_table_L0181.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBun_reportText_table_L0181.Name = "toolStripBun_reportText_table_L0181";
            this.toolStripBun_reportText_table_L0181.Size = new System.Drawing.Size(36, 36);
            this.toolStripBun_reportText_table_L0181.Text = "表格";
            this.toolStripBun_reportText_table_L0181.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_reportText_table_L0181.Click += new System.EventHandler(this.toolStripBun_reportText_table_L0181_Click);
            // 
            // toolStripBun_reportText_textBox_L0182
            // 
            this.toolStripBun_reportText_textBox_L0182.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripBun_reportText_textBox_L0182.Image = global::MileRex.Properties.Resources.textBox;
            this.toolStripBun_reportText_textBox_L0182.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_reportText_textBox_L0182.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBun_reportText_textBox_L0182.Name = "toolStripBun_reportText_textBox_L0182";
            this.toolStripBun_reportText_textBox_L0182.Size = new System.Drawing.Size(36, 36);
            this.toolStripBun_reportText_textBox_L0182.Text = "文本框";
            this.toolStripBun_reportText_textBox_L0182.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripBun_reportText_textBox_L0182.Click += new System.EventHandler(this.toolStripBun_reportText_textBox_L0182_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_reporting_L0132
            // 
            this.toolStripButton_reporting_L0132.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_reporting_L0132.Image = global::MileRex.Properties.Resources.icon_report;
            this.toolStripButton_reporting_L0132.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_reporting_L0132.Name = "toolStripButton_reporting_L0132";
            this.toolStripButton_reporting_L0132.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_reporting_L0132.Text = "生成报告";
            this.toolStripButton_reporting_L0132.Click += new System.EventHandler(this.toolStripButton_reporting_L1094_Click);
            // 
            // toolStripButton_preview_L0086
            // 
            this.toolStripButton_preview_L0086.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_preview_L0086.Image = global::MileRex.Properties.Resources.icon_preview;
            this.toolStripButton_preview_L0086.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_preview_L0086.Name = "toolStripButton_preview_L0086";
            this.toolStripButton_preview_L0086.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_preview_L0086.Text = "toolStripButton1";
            this.toolStripButton_preview_L0086.Click += new System.EventHandler(this.tSpMnu_Report_PrintPreview_L0086_Click);
            // 
            // toolStripButton_Print_L0087
            // 
            this.toolStripButton_Print_L0087.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Print_L0087.Image = global::MileRex.Properties.Resources.icon_printer1;
            this.toolStripButton_Print_L0087.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Print_L0087.Name = "toolStripButton_Print_L0087";
            this.toolStripButton_Print_L0087.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_Print_L0087.Text = "toolStripButton2";
            this.toolStripButton_Print_L0087.Click += new System.EventHandler(this.tSpMnu_Report_Print_L0087_Click);
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_BeginPrint);
            // 
            // panel_Left
            // 
            this.panel_Left.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Left.Location = new System.Drawing.Point(0, 106);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(108, 499);
            this.panel_Left.TabIndex = 63;
            // 
            // splitter_Left
            // 
            this.splitter_Left.BackColor = System.Drawing.SystemColors.Control;
            this.splitter_Left.Location = new System.Drawing.Point(108, 106);
            this.splitter_Left.Name = "splitter_Left";
            this.splitter_Left.Size = new System.Drawing.Size(3, 499);
            this.splitter_Left.TabIndex = 64;
            this.splitter_Left.TabStop = false;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Bottom.Location = new System.Drawing.Point(111, 106);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(1031, 25);
            this.panel_Bottom.TabIndex = 65;
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1345, 605);
            this.Controls.Add(this.panel_Bottom);
            this.Controls.Add(this.splitter_Left);
            this.Controls.Add(this.panel_Left);
            this.Controls.Add(this.toolStrip_font);
            this.Controls.Add(this.toolStrip_zoom);
            this.Controls.Add(this.toolStrip_ImageEdit);
            this.Controls.Add(this.toolStrip_reportControl);
            this.Controls.Add(this.toolStrip_Graph);
            this.Controls.Add(this.toolStrip_Miscellaneous);
            this.Controls.Add(this.toolStrip_TempLabel);
            this.Controls.Add(this.toolStrip_chart);
            this.Controls.Add(this.toolStrip_monitors);
            this.Controls.Add(this.toolStrip_edit);
            this.Controls.Add(this.toolStrip_file);
            this.Controls.Add(this.splitter_Right);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.tSpContainer_shortCut);
            this.Controls.Add(this.mainMenu);
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1024, 500);
            this.Name = "FormMain";
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.toolStrip_ImageEdit.ResumeLayout(false);
            this.toolStrip_ImageEdit.PerformLayout();
            this.toolStrip_Graph.ResumeLayout(false);
            this.toolStrip_Graph.PerformLayout();
            this.toolStrip_Miscellaneous.ResumeLayout(false);
            this.toolStrip_Miscellaneous.PerformLayout();
            this.toolStrip_TempLabel.ResumeLayout(false);
            this.toolStrip_TempLabel.PerformLayout();
            this.toolStrip_chart.ResumeLayout(false);
            this.toolStrip_chart.PerformLayout();
            this.toolStrip_monitors.ResumeLayout(false);
            this.toolStrip_monitors.PerformLayout();
            this.toolStrip_edit.ResumeLayout(false);
            this.toolStrip_edit.PerformLayout();
            this.toolStrip_zoom.ResumeLayout(false);
            this.toolStrip_zoom.PerformLayout();
            this.toolStrip_file.ResumeLayout(false);
            this.toolStrip_file.PerformLayout();
            this.tSpContainer_shortCut.ResumeLayout(false);
            this.tSpContainer_shortCut.PerformLayout();
            this.toolStrip_font.ResumeLayout(false);
            this.toolStrip_font.PerformLayout();
            this.toolStrip_reportControl.ResumeLayout(false);
            this.toolStrip_reportControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
