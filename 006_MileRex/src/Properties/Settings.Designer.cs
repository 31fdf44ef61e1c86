namespace MileRex.Properties {
    /// <summary>
    /// The user's settings: language, units, window layout, last folders, open, record and report
    /// choices. Save() keeps them in the user's configuration file.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("zh-CN")]
        public string Language {
            get { return ((string)(this["Language"])); }
            set { this["Language"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C")]
        public string tempStandard {
            get { return ((string)(this["tempStandard"])); }
            set { this["tempStandard"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Meter")]
        public string lengthStandard {
            get { return ((string)(this["lengthStandard"])); }
            set { this["lengthStandard"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SAR")]
        public string Record_SaveFileType {
            get { return ((string)(this["Record_SaveFileType"])); }
            set { this["Record_SaveFileType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UnFixTime")]
        public string Record_recordStyle {
            get { return ((string)(this["Record_recordStyle"])); }
            set { this["Record_recordStyle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OpenVizardFilePath_analysis {
            get { return ((string)(this["OpenVizardFilePath_analysis"])); }
            set { this["OpenVizardFilePath_analysis"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OpenVizardFilePath_report {
            get { return ((string)(this["OpenVizardFilePath_report"])); }
            set { this["OpenVizardFilePath_report"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Path_OpenFilesSearchSelect {
            get { return ((string)(this["Path_OpenFilesSearchSelect"])); }
            set { this["Path_OpenFilesSearchSelect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Path_BatchReportSelect {
            get { return ((string)(this["Path_BatchReportSelect"])); }
            set { this["Path_BatchReportSelect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Path_FileConvertSelect {
            get { return ((string)(this["Path_FileConvertSelect"])); }
            set { this["Path_FileConvertSelect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Path_FileEditSelect {
            get { return ((string)(this["Path_FileEditSelect"])); }
            set { this["Path_FileEditSelect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RealTimeRecordPath {
            get { return ((string)(this["RealTimeRecordPath"])); }
            set { this["RealTimeRecordPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string filePath_FileConvert {
            get { return ((string)(this["filePath_FileConvert"])); }
            set { this["filePath_FileConvert"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string filePath_FileEdit {
            get { return ((string)(this["filePath_FileEdit"])); }
            set { this["filePath_FileEdit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string filePath_ImageChange {
            get { return ((string)(this["filePath_ImageChange"])); }
            set { this["filePath_ImageChange"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string filePath_Report {
            get { return ((string)(this["filePath_Report"])); }
            set { this["filePath_Report"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string filePath_SaveAs {
            get { return ((string)(this["filePath_SaveAs"])); }
            set { this["filePath_SaveAs"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string filePath_TrendData {
            get { return ((string)(this["filePath_TrendData"])); }
            set { this["filePath_TrendData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string open_BatchReport_path {
            get { return ((string)(this["open_BatchReport_path"])); }
            set { this["open_BatchReport_path"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string open_Template_path {
            get { return ((string)(this["open_Template_path"])); }
            set { this["open_Template_path"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string open_fullPath {
            get { return ((string)(this["open_fullPath"])); }
            set { this["open_fullPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strReportFooter {
            get { return ((string)(this["strReportFooter"])); }
            set { this["strReportFooter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strReportHeaderTxt {
            get { return ((string)(this["strReportHeaderTxt"])); }
            set { this["strReportHeaderTxt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strReportLogoPath {
            get { return ((string)(this["strReportLogoPath"])); }
            set { this["strReportLogoPath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strReportTemplatePath {
            get { return ((string)(this["strReportTemplatePath"])); }
            set { this["strReportTemplatePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strReportTitle {
            get { return ((string)(this["strReportTitle"])); }
            set { this["strReportTitle"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strWizardSystemTemplatePath {
            get { return ((string)(this["strWizardSystemTemplatePath"])); }
            set { this["strWizardSystemTemplatePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Record_flag_fixEndTemp {
            get { return ((bool)(this["Record_flag_fixEndTemp"])); }
            set { this["Record_flag_fixEndTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Record_flag_fixEndTime {
            get { return ((bool)(this["Record_flag_fixEndTime"])); }
            set { this["Record_flag_fixEndTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Record_saveGraph {
            get { return ((bool)(this["Record_saveGraph"])); }
            set { this["Record_saveGraph"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool flag_Restart {
            get { return ((bool)(this["flag_Restart"])); }
            set { this["flag_Restart"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool flag_VidzardOpenCCDfile {
            get { return ((bool)(this["flag_VidzardOpenCCDfile"])); }
            set { this["flag_VidzardOpenCCDfile"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool flag_activePalette {
            get { return ((bool)(this["flag_activePalette"])); }
            set { this["flag_activePalette"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool flag_activeRightTempSet {
            get { return ((bool)(this["flag_activeRightTempSet"])); }
            set { this["flag_activeRightTempSet"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool flag_left_hiden {
            get { return ((bool)(this["flag_left_hiden"])); }
            set { this["flag_left_hiden"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool open_CenterTemp {
            get { return ((bool)(this["open_CenterTemp"])); }
            set { this["open_CenterTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool open_Filter_flag {
            get { return ((bool)(this["open_Filter_flag"])); }
            set { this["open_Filter_flag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool open_MaxTemp {
            get { return ((bool)(this["open_MaxTemp"])); }
            set { this["open_MaxTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool open_MinTemp {
            get { return ((bool)(this["open_MinTemp"])); }
            set { this["open_MinTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool open_MouseTemp {
            get { return ((bool)(this["open_MouseTemp"])); }
            set { this["open_MouseTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool open_Show {
            get { return ((bool)(this["open_Show"])); }
            set { this["open_Show"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool open_Temp_flag {
            get { return ((bool)(this["open_Temp_flag"])); }
            set { this["open_Temp_flag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool open_Template_flag {
            get { return ((bool)(this["open_Template_flag"])); }
            set { this["open_Template_flag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BatchReportFilePage {
            get { return ((int)(this["BatchReportFilePage"])); }
            set { this["BatchReportFilePage"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FileExplorerFilter {
            get { return ((int)(this["FileExplorerFilter"])); }
            set { this["FileExplorerFilter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SystemAppMode {
            get { return ((int)(this["SystemAppMode"])); }
            set { this["SystemAppMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int USBMachineTypeSelect {
            get { return ((int)(this["USBMachineTypeSelect"])); }
            set { this["USBMachineTypeSelect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int batchReportExplorerFilter {
            get { return ((int)(this["batchReportExplorerFilter"])); }
            set { this["batchReportExplorerFilter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int convertFileExplorerFilter {
            get { return ((int)(this["convertFileExplorerFilter"])); }
            set { this["convertFileExplorerFilter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int editFileExplorerFilter {
            get { return ((int)(this["editFileExplorerFilter"])); }
            set { this["editFileExplorerFilter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int flag_showDataType {
            get { return ((int)(this["flag_showDataType"])); }
            set { this["flag_showDataType"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int openFileFilter {
            get { return ((int)(this["openFileFilter"])); }
            set { this["openFileFilter"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int open_FileExplorerWidth {
            get { return ((int)(this["open_FileExplorerWidth"])); }
            set { this["open_FileExplorerWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int open_Filter_Select {
            get { return ((int)(this["open_Filter_Select"])); }
            set { this["open_Filter_Select"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int recordFilterIndex {
            get { return ((int)(this["recordFilterIndex"])); }
            set { this["recordFilterIndex"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Record_FixTemp {
            get { return ((decimal)(this["Record_FixTemp"])); }
            set { this["Record_FixTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Record_end_FixTemp {
            get { return ((decimal)(this["Record_end_FixTemp"])); }
            set { this["Record_end_FixTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public decimal fixTime_Frame {
            get { return ((decimal)(this["fixTime_Frame"])); }
            set { this["fixTime_Frame"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public decimal open_Filter_MaxTemp {
            get { return ((decimal)(this["open_Filter_MaxTemp"])); }
            set { this["open_Filter_MaxTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal open_Filter_MinTemp {
            get { return ((decimal)(this["open_Filter_MinTemp"])); }
            set { this["open_Filter_MinTemp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2010-09-25 01:00:00")]
        public global::System.DateTime Record_RecordTime {
            get { return ((global::System.DateTime)(this["Record_RecordTime"])); }
            set { this["Record_RecordTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2010-09-25 00:00:00")]
        public global::System.DateTime Record_end_FixTime {
            get { return ((global::System.DateTime)(this["Record_end_FixTime"])); }
            set { this["Record_end_FixTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2010-09-25 00:01:00")]
        public global::System.DateTime Record_frequency {
            get { return ((global::System.DateTime)(this["Record_frequency"])); }
            set { this["Record_frequency"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2010-09-25 00:00:02")]
        public global::System.DateTime Record_span {
            get { return ((global::System.DateTime)(this["Record_span"])); }
            set { this["Record_span"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2010-09-25 00:10:00")]
        public global::System.DateTime recordFixTime {
            get { return ((global::System.DateTime)(this["recordFixTime"])); }
            set { this["recordFixTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Details")]
        public global::System.Windows.Forms.View OpenFileView {
            get { return ((global::System.Windows.Forms.View)(this["OpenFileView"])); }
            set { this["OpenFileView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Details")]
        public global::System.Windows.Forms.View brachReprotExplor_View {
            get { return ((global::System.Windows.Forms.View)(this["brachReprotExplor_View"])); }
            set { this["brachReprotExplor_View"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Details")]
        public global::System.Windows.Forms.View convertFileExplorer_View {
            get { return ((global::System.Windows.Forms.View)(this["convertFileExplorer_View"])); }
            set { this["convertFileExplorer_View"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Details")]
        public global::System.Windows.Forms.View editFileExploer_View {
            get { return ((global::System.Windows.Forms.View)(this["editFileExploer_View"])); }
            set { this["editFileExploer_View"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Details")]
        public global::System.Windows.Forms.View fileExplorer_View {
            get { return ((global::System.Windows.Forms.View)(this["fileExplorer_View"])); }
            set { this["fileExplorer_View"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Checked")]
        public global::System.Windows.Forms.CheckState show_BatchReport {
            get { return ((global::System.Windows.Forms.CheckState)(this["show_BatchReport"])); }
            set { this["show_BatchReport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Checked")]
        public global::System.Windows.Forms.CheckState show_ConvertExplorer {
            get { return ((global::System.Windows.Forms.CheckState)(this["show_ConvertExplorer"])); }
            set { this["show_ConvertExplorer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Checked")]
        public global::System.Windows.Forms.CheckState show_DataInfo {
            get { return ((global::System.Windows.Forms.CheckState)(this["show_DataInfo"])); }
            set { this["show_DataInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Checked")]
        public global::System.Windows.Forms.CheckState show_FileExplorer {
            get { return ((global::System.Windows.Forms.CheckState)(this["show_FileExplorer"])); }
            set { this["show_FileExplorer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Checked")]
        public global::System.Windows.Forms.CheckState show_RepotInfo {
            get { return ((global::System.Windows.Forms.CheckState)(this["show_RepotInfo"])); }
            set { this["show_RepotInfo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Checked")]
        public global::System.Windows.Forms.CheckState show_SystemSetting {
            get { return ((global::System.Windows.Forms.CheckState)(this["show_SystemSetting"])); }
            set { this["show_SystemSetting"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Checked")]
        public global::System.Windows.Forms.CheckState show_editExplorer {
            get { return ((global::System.Windows.Forms.CheckState)(this["show_editExplorer"])); }
            set { this["show_editExplorer"] = value; }
        }
    }
}
