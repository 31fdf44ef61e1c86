namespace MileRex
{
    partial class FormSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.panel_backGroud = new System.Windows.Forms.Panel();
            this.tabControl_formSetting = new System.Windows.Forms.TabControl();
            this.tabPage_saveAs = new System.Windows.Forms.TabPage();
            this.panel_saveAs = new System.Windows.Forms.Panel();
            this.checkBox_saveAsSetDef = new System.Windows.Forms.CheckBox();
            this.groupBox_saveAsType = new System.Windows.Forms.GroupBox();
            this.radioButton_saveAsBMP = new System.Windows.Forms.RadioButton();
            this.radioButton_saveAsSAT = new System.Windows.Forms.RadioButton();
            this.radioButton_saveAsJPG = new System.Windows.Forms.RadioButton();
            this.button_saveAsPathBMP = new System.Windows.Forms.Button();
            this.textBox_saveAsPathBMP = new System.Windows.Forms.TextBox();
            this.button_saveAsPathSAT = new System.Windows.Forms.Button();
            this.textBox_saveAsPathSTA = new System.Windows.Forms.TextBox();
            this.button_saveAsPathJPG = new System.Windows.Forms.Button();
            this.textBox_saveAsPathJPG = new System.Windows.Forms.TextBox();
            this.groupBox_saveAsBase = new System.Windows.Forms.GroupBox();
            this.label_saveAsScale = new System.Windows.Forms.Label();
            this.comboBox_saveAsScale = new System.Windows.Forms.ComboBox();
            this.label_saveGraphicsFlag = new System.Windows.Forms.Label();
            this.comboBox_saveAsGrapFlag = new System.Windows.Forms.ComboBox();
            this.label_objectFileFlag = new System.Windows.Forms.Label();
            this.comboBox_saveAsObj = new System.Windows.Forms.ComboBox();
            this.checkBox_saveAsShow = new System.Windows.Forms.CheckBox();
            this.label_saveTempDataFlag = new System.Windows.Forms.Label();
            this.comboBox_saveAsTempData = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage_snap = new System.Windows.Forms.TabPage();
            this.panel_snap = new System.Windows.Forms.Panel();
            this.checkBox_snapSetDef = new System.Windows.Forms.CheckBox();
            this.groupBox_snapFileSavePath = new System.Windows.Forms.GroupBox();
            this.radioButton_snapBMP = new System.Windows.Forms.RadioButton();
            this.radioButton_snapSAT = new System.Windows.Forms.RadioButton();
            this.radioButton_snapJPG = new System.Windows.Forms.RadioButton();
            this.button_snapBMP = new System.Windows.Forms.Button();
            this.textBox_snapBMP = new System.Windows.Forms.TextBox();
            this.button_snapSAT = new System.Windows.Forms.Button();
            this.textBox_snapSAT = new System.Windows.Forms.TextBox();
            this.button_snapJPG = new System.Windows.Forms.Button();
            this.textBox_snapJPG = new System.Windows.Forms.TextBox();
            this.groupBox_snapBase = new System.Windows.Forms.GroupBox();
            this.label_snapScale = new System.Windows.Forms.Label();
            this.comboBox_snapScale = new System.Windows.Forms.ComboBox();
            this.label_snap_Object = new System.Windows.Forms.Label();
            this.checkBox_showSnapDig = new System.Windows.Forms.CheckBox();
            this.comboBox_snap_Object = new System.Windows.Forms.ComboBox();
            this.label_snap_saveTempDataFlag = new System.Windows.Forms.Label();
            this.comboBox_snap_saveTempDataFlag = new System.Windows.Forms.ComboBox();
            this.numericUpDown_snapCount = new System.Windows.Forms.NumericUpDown();
            this.label_snapCount = new System.Windows.Forms.Label();
            this.comboBox_snap_saveGrapFlag = new System.Windows.Forms.ComboBox();
            this.label_snapDataSave = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage_record = new System.Windows.Forms.TabPage();
            this.panel_record = new System.Windows.Forms.Panel();
            this.tabControl_radioButton_realTime_aviFormat = new System.Windows.Forms.TabControl();
            this.tabPage_firstRecord = new System.Windows.Forms.TabPage();
            this.checkBox_record_realTimeSetDef = new System.Windows.Forms.CheckBox();
            this.groupBox_satFileRecordSet = new System.Windows.Forms.GroupBox();
            this.panel_record_realTimeSAT = new System.Windows.Forms.Panel();
            this.button_showEmissivity = new System.Windows.Forms.Button();
            this.label_firstRecordSATSavePath = new System.Windows.Forms.Label();
            this.textBox_record_realTimeSATPath = new System.Windows.Forms.TextBox();
            this.button_record_realTimeSATPath = new System.Windows.Forms.Button();
            this.label_op_record_relHumidity = new System.Windows.Forms.Label();
            this.label_op_record_entirTemp = new System.Windows.Forms.Label();
            this.textBox_tempAdjust = new MileRex.Component.Com_TextBox();
            this.label_tempAdjust = new System.Windows.Forms.Label();
            this.textBox_op_record_emissivity = new MileRex.Component.Com_TextBox();
            this.textBox_op_record_relHumidity = new MileRex.Component.Com_TextBox();
            this.textBox_op_record_entirTemp = new MileRex.Component.Com_TextBox();
            this.textBox_op_record_effDistance = new MileRex.Component.Com_TextBox();
            this.label_op_record_effDistance = new System.Windows.Forms.Label();
            this.label_op_record_radiance = new System.Windows.Forms.Label();
            this.checkBox_record_realTimeSATFileCompress = new System.Windows.Forms.CheckBox();
            this.radioButton_record_realTimeSAT = new System.Windows.Forms.RadioButton();
            this.numericUpDown_record_realTimePlay = new System.Windows.Forms.NumericUpDown();
            this.groupBox_recordDataSet = new System.Windows.Forms.GroupBox();
            this.numUpDown_op_record_frameCount = new System.Windows.Forms.NumericUpDown();
            this.label_op_record_cyc = new System.Windows.Forms.Label();
            this.numUpDown_op_record_cycHour = new System.Windows.Forms.NumericUpDown();
            this.label_op_record_frameCount = new System.Windows.Forms.Label();
            this.numUpDown_op_record_cycMint = new System.Windows.Forms.NumericUpDown();
            this.label_op_record_cycDay = new System.Windows.Forms.Label();
            this.numUpDown_op_record_cycSec = new System.Windows.Forms.NumericUpDown();
            this.label_op_record_cycSec = new System.Windows.Forms.Label();
            this.label_op_record_cycMint = new System.Windows.Forms.Label();
            this.numUpDown_op_record_cycDay = new System.Windows.Forms.NumericUpDown();
            this.label_op_record_cycHour = new System.Windows.Forms.Label();
            this.label_op_record_frameCountUnit = new System.Windows.Forms.Label();
            this.label_playSpeed = new System.Windows.Forms.Label();
            this.label_playSpeedUnit = new System.Windows.Forms.Label();
            this.groupBox_aviSavePath = new System.Windows.Forms.GroupBox();
            this.panel_record_realTimeAVI = new System.Windows.Forms.Panel();
            this.label_firstRecorAVISavePath = new System.Windows.Forms.Label();
            this.textBox_record_realTimeAVIPath = new System.Windows.Forms.TextBox();
            this.checkBox_record_realTime_AVIWirteGraph = new System.Windows.Forms.CheckBox();
            this.button_record_realTimeAVIPath = new System.Windows.Forms.Button();
            this.radioButton_record_realTimeAVI = new System.Windows.Forms.RadioButton();
            this.tabPage_secRecord = new System.Windows.Forms.TabPage();
            this.checkBox_recordSetDef = new System.Windows.Forms.CheckBox();
            this.groupBox_secRecordSatFilePath = new System.Windows.Forms.GroupBox();
            this.panel_record_SAT = new System.Windows.Forms.Panel();
            this.label_secSATSavePath = new System.Windows.Forms.Label();
            this.textBox_record_SATpath = new System.Windows.Forms.TextBox();
            this.button_record_SATpath = new System.Windows.Forms.Button();
            this.checkBox_record_SATIsCompress = new System.Windows.Forms.CheckBox();
            this.radioButton_record_SAT = new System.Windows.Forms.RadioButton();
            this.groupBox_secRecordAVIFilePath = new System.Windows.Forms.GroupBox();
            this.panel_record_AVI = new System.Windows.Forms.Panel();
            this.checkBox_record_AVIIsCompress = new System.Windows.Forms.CheckBox();
            this.label_secAVISavePath = new System.Windows.Forms.Label();
            this.textBox_record_AVIpath = new System.Windows.Forms.TextBox();
            this.checkBox_record_AVIIsWriteGrap = new System.Windows.Forms.CheckBox();
            this.button_record_AVIpath = new System.Windows.Forms.Button();
            this.radioButton_record_AVI = new System.Windows.Forms.RadioButton();
            this.tabPage_dataExport = new System.Windows.Forms.TabPage();
            this.panel_dataExport = new System.Windows.Forms.Panel();
            this.checkBox_dataExportSetDef = new System.Windows.Forms.CheckBox();
            this.groupBox_dataOutPutPath = new System.Windows.Forms.GroupBox();
            this.radioButton_dataExportXLS = new System.Windows.Forms.RadioButton();
            this.checkBox_showDataExportDig = new System.Windows.Forms.CheckBox();
            this.radioButton_dataExportCSV = new System.Windows.Forms.RadioButton();
            this.radioButton_dataExportTXT = new System.Windows.Forms.RadioButton();
            this.button_dataExportXLS = new System.Windows.Forms.Button();
            this.textBox_dataExportXLS = new System.Windows.Forms.TextBox();
            this.button_dataExportCSV = new System.Windows.Forms.Button();
            this.textBox_dataExportCSV = new System.Windows.Forms.TextBox();
            this.button_dataExportTXT = new System.Windows.Forms.Button();
            this.textBox_dataExportTXT = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPage_openFile = new System.Windows.Forms.TabPage();
            this.panel_null = new System.Windows.Forms.Panel();
            this.tabPage_system = new System.Windows.Forms.TabPage();
            this.panel_system = new System.Windows.Forms.Panel();
            this.groupBox_hardwareSet = new System.Windows.Forms.GroupBox();
            this.checkBox_usePort = new System.Windows.Forms.CheckBox();
            this.panel_portSet = new System.Windows.Forms.Panel();
            this.label_usbPort = new System.Windows.Forms.Label();
            this.label_comPort = new System.Windows.Forms.Label();
            this.textBox_usbPort = new MileRex.Component.Com_TextBox();
            this.textBox_comPort = new MileRex.Component.Com_TextBox();
            this.groupBox_dataLoadBinSet = new System.Windows.Forms.GroupBox();
            this.panel_upDataDataLoadBine = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_delay = new System.Windows.Forms.Label();
            this.comboBox_machineType = new System.Windows.Forms.ComboBox();
            this.label_machineType = new System.Windows.Forms.Label();
            this.textBox_upDataDataLoadBinPath = new System.Windows.Forms.TextBox();
            this.button_upDataDataLoadBin = new System.Windows.Forms.Button();
            this.button_updataBroser = new System.Windows.Forms.Button();
            this.label_upDataDataloadBinPath = new System.Windows.Forms.Label();
            this.checkBox_upDataDataLoadbin = new System.Windows.Forms.CheckBox();
            this.checkBox_system_printCCD = new System.Windows.Forms.CheckBox();
            this.checkBox_SystemSetDef = new System.Windows.Forms.CheckBox();
            this.comboBox_defReportType = new System.Windows.Forms.ComboBox();
            this.groupBox_system = new System.Windows.Forms.GroupBox();
            this.label_minTempColor = new System.Windows.Forms.Label();
            this.label_system_ISOColor2 = new System.Windows.Forms.Label();
            this.label_system_ISOColor1 = new System.Windows.Forms.Label();
            this.label_system_minTempColor = new System.Windows.Forms.Label();
            this.label_system_maxTempColor = new System.Windows.Forms.Label();
            this.label_ISOColor = new System.Windows.Forms.Label();
            this.label_maxTempColor = new System.Windows.Forms.Label();
            this.button_system_defaultPath = new System.Windows.Forms.Button();
            this.label_workFileDefPath = new System.Windows.Forms.Label();
            this.textBox_system_defaultPath = new System.Windows.Forms.TextBox();
            this.label_reportDefalutFormat = new System.Windows.Forms.Label();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.button_formApply = new System.Windows.Forms.Button();
            this.button_formCancle = new System.Windows.Forms.Button();
            this.button_formSettingOK = new System.Windows.Forms.Button();
            this.panel_contain = new System.Windows.Forms.Panel();
            this.panel_menu = new System.Windows.Forms.Panel();
            this.toolStrip_menu = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_saveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_snap = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_record = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_openFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_system = new System.Windows.Forms.ToolStripButton();
            this.panel_backGroud.SuspendLayout();
            this.tabControl_formSetting.SuspendLayout();
            this.tabPage_saveAs.SuspendLayout();
            this.panel_saveAs.SuspendLayout();
            this.groupBox_saveAsType.SuspendLayout();
            this.groupBox_saveAsBase.SuspendLayout();
            this.tabPage_snap.SuspendLayout();
            this.panel_snap.SuspendLayout();
            this.groupBox_snapFileSavePath.SuspendLayout();
            this.groupBox_snapBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_snapCount)).BeginInit();
            this.tabPage_record.SuspendLayout();
            this.panel_record.SuspendLayout();
            this.tabControl_radioButton_realTime_aviFormat.SuspendLayout();
            this.tabPage_firstRecord.SuspendLayout();
            this.groupBox_satFileRecordSet.SuspendLayout();
            this.panel_record_realTimeSAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_record_realTimePlay)).BeginInit();
            this.groupBox_recordDataSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_frameCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycMint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycDay)).BeginInit();
            this.groupBox_aviSavePath.SuspendLayout();
            this.panel_record_realTimeAVI.SuspendLayout();
            this.tabPage_secRecord.SuspendLayout();
            this.groupBox_secRecordSatFilePath.SuspendLayout();
            this.panel_record_SAT.SuspendLayout();
            this.groupBox_secRecordAVIFilePath.SuspendLayout();
            this.panel_record_AVI.SuspendLayout();
            this.tabPage_dataExport.SuspendLayout();
            this.panel_dataExport.SuspendLayout();
            this.groupBox_dataOutPutPath.SuspendLayout();
            this.tabPage_openFile.SuspendLayout();
            this.tabPage_system.SuspendLayout();
            this.panel_system.SuspendLayout();
            this.groupBox_hardwareSet.SuspendLayout();
            this.panel_portSet.SuspendLayout();
            this.groupBox_dataLoadBinSet.SuspendLayout();
            this.panel_upDataDataLoadBine.SuspendLayout();
            this.groupBox_system.SuspendLayout();
            this.panel_bottom.SuspendLayout();
            this.panel_menu.SuspendLayout();
            this.toolStrip_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_backGroud
            // 
            this.panel_backGroud.BackColor = System.Drawing.Color.Transparent;
            this.panel_backGroud.Controls.Add(this.tabControl_formSetting);
            this.panel_backGroud.Controls.Add(this.panel_bottom);
            this.panel_backGroud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_backGroud.Location = new System.Drawing.Point(0, 0);
            this.panel_backGroud.Name = "panel_backGroud";
            this.panel_backGroud.Padding = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.panel_backGroud.Size = new System.Drawing.Size(488, 550);
            this.panel_backGroud.TabIndex = 0;
            // 
            // tabControl_formSetting
            // 
            this.tabControl_formSetting.Controls.Add(this.tabPage_saveAs);
            this.tabControl_formSetting.Controls.Add(this.tabPage_snap);
            this.tabControl_formSetting.Controls.Add(this.tabPage_record);
            this.tabControl_formSetting.Controls.Add(this.tabPage_dataExport);
            this.tabControl_formSetting.Controls.Add(this.tabPage_openFile);
            this.tabControl_formSetting.Controls.Add(this.tabPage_system);
            this.tabControl_formSetting.Location = new System.Drawing.Point(3, 8);
            this.tabControl_formSetting.Name = "tabControl_formSetting";
            this.tabControl_formSetting.SelectedIndex = 0;
            this.tabControl_formSetting.Size = new System.Drawing.Size(483, 494);
            this.tabControl_formSetting.TabIndex = 8;
            // 
            // tabPage_saveAs
            // 
            this.tabPage_saveAs.Controls.Add(this.panel_saveAs);
            this.tabPage_saveAs.Location = new System.Drawing.Point(4, 21);
            this.tabPage_saveAs.Name = "tabPage_saveAs";
            this.tabPage_saveAs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_saveAs.Size = new System.Drawing.Size(475, 469);
            this.tabPage_saveAs.TabIndex = 2;
            this.tabPage_saveAs.Text = "保存文件";
            this.tabPage_saveAs.UseVisualStyleBackColor = true;
            // 
            // panel_saveAs
            // 
            this.panel_saveAs.BackColor = System.Drawing.SystemColors.Control;
            this.panel_saveAs.Controls.Add(this.checkBox_saveAsSetDef);
            this.panel_saveAs.Controls.Add(this.groupBox_saveAsType);
            this.panel_saveAs.Controls.Add(this.groupBox_saveAsBase);
            this.panel_saveAs.Controls.Add(this.label4);
            this.panel_saveAs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_saveAs.Location = new System.Drawing.Point(3, 3);
            this.panel_saveAs.Name = "panel_saveAs";
            this.panel_saveAs.Size = new System.Drawing.Size(469, 463);
            this.panel_saveAs.TabIndex = 1;
            // 
            // checkBox_saveAsSetDef
            // 
            this.checkBox_saveAsSetDef.AutoSize = true;
            this.checkBox_saveAsSetDef.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_saveAsSetDef.Checked = true;
            this.checkBox_saveAsSetDef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_saveAsSetDef.Location = new System.Drawing.Point(12, 400);
            this.checkBox_saveAsSetDef.Name = "checkBox_saveAsSetDef";
            this.checkBox_saveAsSetDef.Size = new System.Drawing.Size(108, 16);
            this.checkBox_saveAsSetDef.TabIndex = 18;
            this.checkBox_saveAsSetDef.Text = "设置为默认值：";
            this.checkBox_saveAsSetDef.UseVisualStyleBackColor = false;
            // 
            // groupBox_saveAsType
            // 
            this.groupBox_saveAsType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_saveAsType.Controls.Add(this.radioButton_saveAsBMP);
            this.groupBox_saveAsType.Controls.Add(this.radioButton_saveAsSAT);
            this.groupBox_saveAsType.Controls.Add(this.radioButton_saveAsJPG);
            this.groupBox_saveAsType.Controls.Add(this.button_saveAsPathBMP);
            this.groupBox_saveAsType.Controls.Add(this.textBox_saveAsPathBMP);
            this.groupBox_saveAsType.Controls.Add(this.button_saveAsPathSAT);
            this.groupBox_saveAsType.Controls.Add(this.textBox_saveAsPathSTA);
            this.groupBox_saveAsType.Controls.Add(this.button_saveAsPathJPG);
            this.groupBox_saveAsType.Controls.Add(this.textBox_saveAsPathJPG);
            this.groupBox_saveAsType.Location = new System.Drawing.Point(12, 196);
            this.groupBox_saveAsType.Name = "groupBox_saveAsType";
            this.groupBox_saveAsType.Size = new System.Drawing.Size(447, 189);
            this.groupBox_saveAsType.TabIndex = 17;
            this.groupBox_saveAsType.TabStop = false;
            this.groupBox_saveAsType.Text = "保存设置";
            // 
            // radioButton_saveAsBMP
            // 
            this.radioButton_saveAsBMP.AutoSize = true;
            this.radioButton_saveAsBMP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_saveAsBMP.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_saveAsBMP.Location = new System.Drawing.Point(17, 122);
            this.radioButton_saveAsBMP.Name = "radioButton_saveAsBMP";
            this.radioButton_saveAsBMP.Size = new System.Drawing.Size(47, 16);
            this.radioButton_saveAsBMP.TabIndex = 27;
            this.radioButton_saveAsBMP.Text = "BMP:";
            this.radioButton_saveAsBMP.UseVisualStyleBackColor = true;
            this.radioButton_saveAsBMP.CheckedChanged += new System.EventHandler(this.radioButton_saveAsBMP_CheckedChanged);
            // 
            // radioButton_saveAsSAT
            // 
            this.radioButton_saveAsSAT.AutoSize = true;
            this.radioButton_saveAsSAT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_saveAsSAT.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_saveAsSAT.Location = new System.Drawing.Point(17, 68);
            this.radioButton_saveAsSAT.Name = "radioButton_saveAsSAT";
            this.radioButton_saveAsSAT.Size = new System.Drawing.Size(47, 16);
            this.radioButton_saveAsSAT.TabIndex = 26;
            this.radioButton_saveAsSAT.Text = "SAT:";
            this.radioButton_saveAsSAT.UseVisualStyleBackColor = true;
            this.radioButton_saveAsSAT.CheckedChanged += new System.EventHandler(this.radioButton_saveAsSAT_CheckedChanged);
            // 
            // radioButton_saveAsJPG
            // 
            this.radioButton_saveAsJPG.AutoSize = true;
            this.radioButton_saveAsJPG.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_saveAsJPG.Checked = true;
            this.radioButton_saveAsJPG.Font = new System.Drawing.Font("宋体", 9F);
            this.radioButton_saveAsJPG.Location = new System.Drawing.Point(17, 18);
            this.radioButton_saveAsJPG.Name = "radioButton_saveAsJPG";
            this.radioButton_saveAsJPG.Size = new System.Drawing.Size(47, 16);
            this.radioButton_saveAsJPG.TabIndex = 25;
            this.radioButton_saveAsJPG.TabStop = true;
            this.radioButton_saveAsJPG.Text = "JPG:";
            this.radioButton_saveAsJPG.UseVisualStyleBackColor = true;
            this.radioButton_saveAsJPG.CheckedChanged += new System.EventHandler(this.radioButton_saveAsJPG_CheckedChanged);
            // 
            // button_saveAsPathBMP
            // 
            this.button_saveAsPathBMP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_saveAsPathBMP.Enabled = false;
            this.button_saveAsPathBMP.Location = new System.Drawing.Point(350, 143);
            this.button_saveAsPathBMP.Name = "button_saveAsPathBMP";
            this.button_saveAsPathBMP.Size = new System.Drawing.Size(71, 23);
            this.button_saveAsPathBMP.TabIndex = 24;
            this.button_saveAsPathBMP.Text = "更改目录";
            this.button_saveAsPathBMP.UseVisualStyleBackColor = true;
            this.button_saveAsPathBMP.Click += new System.EventHandler(this.button_saveAsPathBMP_Click);
            // 
            // textBox_saveAsPathBMP
            // 
            this.textBox_saveAsPathBMP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_saveAsPathBMP.Enabled = false;
            this.textBox_saveAsPathBMP.Location = new System.Drawing.Point(21, 146);
            this.textBox_saveAsPathBMP.Name = "textBox_saveAsPathBMP";
            this.textBox_saveAsPathBMP.ReadOnly = true;
            this.textBox_saveAsPathBMP.Size = new System.Drawing.Size(310, 21);
            this.textBox_saveAsPathBMP.TabIndex = 23;
            // 
            // button_saveAsPathSAT
            // 
            this.button_saveAsPathSAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_saveAsPathSAT.Enabled = false;
            this.button_saveAsPathSAT.Location = new System.Drawing.Point(350, 89);
            this.button_saveAsPathSAT.Name = "button_saveAsPathSAT";
            this.button_saveAsPathSAT.Size = new System.Drawing.Size(71, 23);
            this.button_saveAsPathSAT.TabIndex = 21;
            this.button_saveAsPathSAT.Text = "更改目录";
            this.button_saveAsPathSAT.UseVisualStyleBackColor = true;
            this.button_saveAsPathSAT.Click += new System.EventHandler(this.button_saveAsPathSAT_Click);
            // 
            // textBox_saveAsPathSTA
            // 
            this.textBox_saveAsPathSTA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_saveAsPathSTA.Enabled = false;
            this.textBox_saveAsPathSTA.Location = new System.Drawing.Point(21, 92);
            this.textBox_saveAsPathSTA.Name = "textBox_saveAsPathSTA";
            this.textBox_saveAsPathSTA.ReadOnly = true;
            this.textBox_saveAsPathSTA.Size = new System.Drawing.Size(310, 21);
            this.textBox_saveAsPathSTA.TabIndex = 20;
            // 
            // button_saveAsPathJPG
            // 
            this.button_saveAsPathJPG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_saveAsPathJPG.Location = new System.Drawing.Point(350, 37);
            this.button_saveAsPathJPG.Name = "button_saveAsPathJPG";
            this.button_saveAsPathJPG.Size = new System.Drawing.Size(71, 23);
            this.button_saveAsPathJPG.TabIndex = 17;
            this.button_saveAsPathJPG.Text = "更改目录";
            this.button_saveAsPathJPG.UseVisualStyleBackColor = true;
            this.button_saveAsPathJPG.Click += new System.EventHandler(this.button_saveAsPathJPG_Click);
            // 
            // textBox_saveAsPathJPG
            // 
            this.textBox_saveAsPathJPG.AcceptsReturn = true;
            this.textBox_saveAsPathJPG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_saveAsPathJPG.Location = new System.Drawing.Point(21, 40);
            this.textBox_saveAsPathJPG.Name = "textBox_saveAsPathJPG";
            this.textBox_saveAsPathJPG.ReadOnly = true;
            this.textBox_saveAsPathJPG.Size = new System.Drawing.Size(310, 21);
            this.textBox_saveAsPathJPG.TabIndex = 16;
            // 
            // groupBox_saveAsBase
            // 
            this.groupBox_saveAsBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_saveAsBase.Controls.Add(this.label_saveAsScale);
            this.groupBox_saveAsBase.Controls.Add(this.comboBox_saveAsScale);
            this.groupBox_saveAsBase.Controls.Add(this.label_saveGraphicsFlag);
            this.groupBox_saveAsBase.Controls.Add(this.comboBox_saveAsGrapFlag);
            this.groupBox_saveAsBase.Controls.Add(this.label_objectFileFlag);
            this.groupBox_saveAsBase.Controls.Add(this.comboBox_saveAsObj);
            this.groupBox_saveAsBase.Controls.Add(this.checkBox_saveAsShow);
            this.groupBox_saveAsBase.Controls.Add(this.label_saveTempDataFlag);
            this.groupBox_saveAsBase.Controls.Add(this.comboBox_saveAsTempData);
            this.groupBox_saveAsBase.Location = new System.Drawing.Point(12, 15);
            this.groupBox_saveAsBase.Name = "groupBox_saveAsBase";
            this.groupBox_saveAsBase.Size = new System.Drawing.Size(447, 166);
            this.groupBox_saveAsBase.TabIndex = 16;
            this.groupBox_saveAsBase.TabStop = false;
            this.groupBox_saveAsBase.Text = "基本信息";
            // 
            // label_saveAsScale
            // 
            this.label_saveAsScale.AutoSize = true;
            this.label_saveAsScale.Location = new System.Drawing.Point(17, 108);
            this.label_saveAsScale.Name = "label_saveAsScale";
            this.label_saveAsScale.Size = new System.Drawing.Size(65, 12);
            this.label_saveAsScale.TabIndex = 10;
            this.label_saveAsScale.Text = "保存刻度：";
            // 
            // comboBox_saveAsScale
            // 
            this.comboBox_saveAsScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_saveAsScale.FormattingEnabled = true;
            this.comboBox_saveAsScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBox_saveAsScale.Items.AddRange(new object[] {
            "否",
            "是"});
            this.comboBox_saveAsScale.Location = new System.Drawing.Point(161, 105);
            this.comboBox_saveAsScale.MaxDropDownItems = 2;
            this.comboBox_saveAsScale.Name = "comboBox_saveAsScale";
            this.comboBox_saveAsScale.Size = new System.Drawing.Size(134, 20);
            this.comboBox_saveAsScale.TabIndex = 9;
            this.comboBox_saveAsScale.SelectedIndexChanged += new System.EventHandler(this.comboBox_saveAsScale_SelectedIndexChanged);
            // 
            // label_saveGraphicsFlag
            // 
            this.label_saveGraphicsFlag.AutoSize = true;
            this.label_saveGraphicsFlag.Location = new System.Drawing.Point(17, 80);
            this.label_saveGraphicsFlag.Name = "label_saveGraphicsFlag";
            this.label_saveGraphicsFlag.Size = new System.Drawing.Size(89, 12);
            this.label_saveGraphicsFlag.TabIndex = 8;
            this.label_saveGraphicsFlag.Text = "保存分析图形：";
            // 
            // comboBox_saveAsGrapFlag
            // 
            this.comboBox_saveAsGrapFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_saveAsGrapFlag.FormattingEnabled = true;
            this.comboBox_saveAsGrapFlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBox_saveAsGrapFlag.Items.AddRange(new object[] {
            "否",
            "是"});
            this.comboBox_saveAsGrapFlag.Location = new System.Drawing.Point(161, 79);
            this.comboBox_saveAsGrapFlag.MaxDropDownItems = 2;
            this.comboBox_saveAsGrapFlag.Name = "comboBox_saveAsGrapFlag";
            this.comboBox_saveAsGrapFlag.Size = new System.Drawing.Size(134, 20);
            this.comboBox_saveAsGrapFlag.TabIndex = 7;
            // 
            // label_objectFileFlag
            // 
            this.label_objectFileFlag.AutoSize = true;
            this.label_objectFileFlag.Location = new System.Drawing.Point(17, 24);
            this.label_objectFileFlag.Name = "label_objectFileFlag";
            this.label_objectFileFlag.Size = new System.Drawing.Size(65, 12);
            this.label_objectFileFlag.TabIndex = 2;
            this.label_objectFileFlag.Text = "保存对象：";
            // 
            // comboBox_saveAsObj
            // 
            this.comboBox_saveAsObj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_saveAsObj.FormattingEnabled = true;
            this.comboBox_saveAsObj.Items.AddRange(new object[] {
            "当前图像",
            "全部图像"});
            this.comboBox_saveAsObj.Location = new System.Drawing.Point(161, 19);
            this.comboBox_saveAsObj.Name = "comboBox_saveAsObj";
            this.comboBox_saveAsObj.Size = new System.Drawing.Size(134, 20);
            this.comboBox_saveAsObj.TabIndex = 0;
            // 
            // checkBox_saveAsShow
            // 
            this.checkBox_saveAsShow.AutoSize = true;
            this.checkBox_saveAsShow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_saveAsShow.Checked = true;
            this.checkBox_saveAsShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_saveAsShow.Location = new System.Drawing.Point(14, 134);
            this.checkBox_saveAsShow.Name = "checkBox_saveAsShow";
            this.checkBox_saveAsShow.Size = new System.Drawing.Size(120, 16);
            this.checkBox_saveAsShow.TabIndex = 5;
            this.checkBox_saveAsShow.Text = "显示保存对话框：";
            this.checkBox_saveAsShow.UseVisualStyleBackColor = true;
            // 
            // label_saveTempDataFlag
            // 
            this.label_saveTempDataFlag.AutoSize = true;
            this.label_saveTempDataFlag.Location = new System.Drawing.Point(17, 52);
            this.label_saveTempDataFlag.Name = "label_saveTempDataFlag";
            this.label_saveTempDataFlag.Size = new System.Drawing.Size(89, 12);
            this.label_saveTempDataFlag.TabIndex = 6;
            this.label_saveTempDataFlag.Text = "保存温度数据：";
            // 
            // comboBox_saveAsTempData
            // 
            this.comboBox_saveAsTempData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_saveAsTempData.FormattingEnabled = true;
            this.comboBox_saveAsTempData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBox_saveAsTempData.Items.AddRange(new object[] {
            "否",
            "是"});
            this.comboBox_saveAsTempData.Location = new System.Drawing.Point(161, 49);
            this.comboBox_saveAsTempData.MaxDropDownItems = 2;
            this.comboBox_saveAsTempData.Name = "comboBox_saveAsTempData";
            this.comboBox_saveAsTempData.Size = new System.Drawing.Size(134, 20);
            this.comboBox_saveAsTempData.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(182, 435);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "默认保存路径：";
            this.label4.Visible = false;
            // 
            // tabPage_snap
            // 
            this.tabPage_snap.Controls.Add(this.panel_snap);
            this.tabPage_snap.Location = new System.Drawing.Point(4, 21);
            this.tabPage_snap.Name = "tabPage_snap";
            this.tabPage_snap.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_snap.Size = new System.Drawing.Size(475, 469);
            this.tabPage_snap.TabIndex = 1;
            this.tabPage_snap.Text = "抓拍";
            this.tabPage_snap.UseVisualStyleBackColor = true;
            // 
            // panel_snap
            // 
            this.panel_snap.BackColor = System.Drawing.SystemColors.Control;
            this.panel_snap.Controls.Add(this.checkBox_snapSetDef);
            this.panel_snap.Controls.Add(this.groupBox_snapFileSavePath);
            this.panel_snap.Controls.Add(this.groupBox_snapBase);
            this.panel_snap.Controls.Add(this.label2);
            this.panel_snap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_snap.Location = new System.Drawing.Point(3, 3);
            this.panel_snap.Name = "panel_snap";
            this.panel_snap.Size = new System.Drawing.Size(469, 463);
            this.panel_snap.TabIndex = 3;
            // 
            // checkBox_snapSetDef
            // 
            this.checkBox_snapSetDef.AutoSize = true;
            this.checkBox_snapSetDef.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_snapSetDef.Checked = true;
            this.checkBox_snapSetDef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_snapSetDef.Location = new System.Drawing.Point(12, 419);
            this.checkBox_snapSetDef.Name = "checkBox_snapSetDef";
            this.checkBox_snapSetDef.Size = new System.Drawing.Size(108, 16);
            this.checkBox_snapSetDef.TabIndex = 19;
            this.checkBox_snapSetDef.Text = "设置为默认值：";
            this.checkBox_snapSetDef.UseVisualStyleBackColor = false;
            // 
            // groupBox_snapFileSavePath
            // 
            this.groupBox_snapFileSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_snapFileSavePath.Controls.Add(this.radioButton_snapBMP);
            this.groupBox_snapFileSavePath.Controls.Add(this.radioButton_snapSAT);
            this.groupBox_snapFileSavePath.Controls.Add(this.radioButton_snapJPG);
            this.groupBox_snapFileSavePath.Controls.Add(this.button_snapBMP);
            this.groupBox_snapFileSavePath.Controls.Add(this.textBox_snapBMP);
            this.groupBox_snapFileSavePath.Controls.Add(this.button_snapSAT);
            this.groupBox_snapFileSavePath.Controls.Add(this.textBox_snapSAT);
            this.groupBox_snapFileSavePath.Controls.Add(this.button_snapJPG);
            this.groupBox_snapFileSavePath.Controls.Add(this.textBox_snapJPG);
            this.groupBox_snapFileSavePath.Location = new System.Drawing.Point(12, 220);
            this.groupBox_snapFileSavePath.Name = "groupBox_snapFileSavePath";
            this.groupBox_snapFileSavePath.Size = new System.Drawing.Size(447, 182);
            this.groupBox_snapFileSavePath.TabIndex = 18;
            this.groupBox_snapFileSavePath.TabStop = false;
            this.groupBox_snapFileSavePath.Text = "保存设置";
            // 
            // radioButton_snapBMP
            // 
            this.radioButton_snapBMP.AutoSize = true;
            this.radioButton_snapBMP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_snapBMP.Location = new System.Drawing.Point(17, 124);
            this.radioButton_snapBMP.Name = "radioButton_snapBMP";
            this.radioButton_snapBMP.Size = new System.Drawing.Size(47, 16);
            this.radioButton_snapBMP.TabIndex = 27;
            this.radioButton_snapBMP.Text = "BMP:";
            this.radioButton_snapBMP.UseVisualStyleBackColor = true;
            this.radioButton_snapBMP.CheckedChanged += new System.EventHandler(this.radioButton_snapBMP_CheckedChanged);
            // 
            // radioButton_snapSAT
            // 
            this.radioButton_snapSAT.AutoSize = true;
            this.radioButton_snapSAT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_snapSAT.Location = new System.Drawing.Point(17, 70);
            this.radioButton_snapSAT.Name = "radioButton_snapSAT";
            this.radioButton_snapSAT.Size = new System.Drawing.Size(47, 16);
            this.radioButton_snapSAT.TabIndex = 26;
            this.radioButton_snapSAT.Text = "SAT:";
            this.radioButton_snapSAT.UseVisualStyleBackColor = true;
            this.radioButton_snapSAT.CheckedChanged += new System.EventHandler(this.radioButton_snapSAT_CheckedChanged);
            // 
            // radioButton_snapJPG
            // 
            this.radioButton_snapJPG.AutoSize = true;
            this.radioButton_snapJPG.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_snapJPG.Checked = true;
            this.radioButton_snapJPG.Location = new System.Drawing.Point(17, 18);
            this.radioButton_snapJPG.Name = "radioButton_snapJPG";
            this.radioButton_snapJPG.Size = new System.Drawing.Size(47, 16);
            this.radioButton_snapJPG.TabIndex = 25;
            this.radioButton_snapJPG.TabStop = true;
            this.radioButton_snapJPG.Text = "JPG:";
            this.radioButton_snapJPG.UseVisualStyleBackColor = true;
            this.radioButton_snapJPG.CheckedChanged += new System.EventHandler(this.radioButton_snapJPG_CheckedChanged);
            // 
            // button_snapBMP
            // 
            this.button_snapBMP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_snapBMP.Enabled = false;
            this.button_snapBMP.Location = new System.Drawing.Point(359, 144);
            this.button_snapBMP.Name = "button_snapBMP";
            this.button_snapBMP.Size = new System.Drawing.Size(71, 23);
            this.button_snapBMP.TabIndex = 24;
            this.button_snapBMP.Text = "更改目录";
            this.button_snapBMP.UseVisualStyleBackColor = true;
            this.button_snapBMP.Click += new System.EventHandler(this.button_snapBMP_Click);
            // 
            // textBox_snapBMP
            // 
            this.textBox_snapBMP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_snapBMP.Enabled = false;
            this.textBox_snapBMP.Location = new System.Drawing.Point(17, 146);
            this.textBox_snapBMP.Name = "textBox_snapBMP";
            this.textBox_snapBMP.ReadOnly = true;
            this.textBox_snapBMP.Size = new System.Drawing.Size(324, 21);
            this.textBox_snapBMP.TabIndex = 23;
            // 
            // button_snapSAT
            // 
            this.button_snapSAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_snapSAT.Enabled = false;
            this.button_snapSAT.Location = new System.Drawing.Point(359, 89);
            this.button_snapSAT.Name = "button_snapSAT";
            this.button_snapSAT.Size = new System.Drawing.Size(71, 23);
            this.button_snapSAT.TabIndex = 21;
            this.button_snapSAT.Text = "更改目录";
            this.button_snapSAT.UseVisualStyleBackColor = true;
            this.button_snapSAT.Click += new System.EventHandler(this.button_snapSAT_Click);
            // 
            // textBox_snapSAT
            // 
            this.textBox_snapSAT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_snapSAT.Enabled = false;
            this.textBox_snapSAT.Location = new System.Drawing.Point(17, 92);
            this.textBox_snapSAT.Name = "textBox_snapSAT";
            this.textBox_snapSAT.ReadOnly = true;
            this.textBox_snapSAT.Size = new System.Drawing.Size(324, 21);
            this.textBox_snapSAT.TabIndex = 20;
            // 
            // button_snapJPG
            // 
            this.button_snapJPG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_snapJPG.Location = new System.Drawing.Point(359, 38);
            this.button_snapJPG.Name = "button_snapJPG";
            this.button_snapJPG.Size = new System.Drawing.Size(71, 23);
            this.button_snapJPG.TabIndex = 17;
            this.button_snapJPG.Text = "更改目录";
            this.button_snapJPG.UseVisualStyleBackColor = true;
            this.button_snapJPG.Click += new System.EventHandler(this.button_snapJPG_Click);
            // 
            // textBox_snapJPG
            // 
            this.textBox_snapJPG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_snapJPG.Location = new System.Drawing.Point(17, 40);
            this.textBox_snapJPG.Name = "textBox_snapJPG";
            this.textBox_snapJPG.ReadOnly = true;
            this.textBox_snapJPG.Size = new System.Drawing.Size(324, 21);
            this.textBox_snapJPG.TabIndex = 16;
            // 
            // groupBox_snapBase
            // 
            this.groupBox_snapBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_snapBase.Controls.Add(this.label_snapScale);
            this.groupBox_snapBase.Controls.Add(this.comboBox_snapScale);
            this.groupBox_snapBase.Controls.Add(this.label_snap_Object);
            this.groupBox_snapBase.Controls.Add(this.checkBox_showSnapDig);
            this.groupBox_snapBase.Controls.Add(this.comboBox_snap_Object);
            this.groupBox_snapBase.Controls.Add(this.label_snap_saveTempDataFlag);
            this.groupBox_snapBase.Controls.Add(this.comboBox_snap_saveTempDataFlag);
            this.groupBox_snapBase.Controls.Add(this.numericUpDown_snapCount);
            this.groupBox_snapBase.Controls.Add(this.label_snapCount);
            this.groupBox_snapBase.Controls.Add(this.comboBox_snap_saveGrapFlag);
            this.groupBox_snapBase.Controls.Add(this.label_snapDataSave);
            this.groupBox_snapBase.Location = new System.Drawing.Point(12, 15);
            this.groupBox_snapBase.Name = "groupBox_snapBase";
            this.groupBox_snapBase.Size = new System.Drawing.Size(447, 199);
            this.groupBox_snapBase.TabIndex = 16;
            this.groupBox_snapBase.TabStop = false;
            this.groupBox_snapBase.Text = "基本信息";
            // 
            // label_snapScale
            // 
            this.label_snapScale.AutoSize = true;
            this.label_snapScale.Location = new System.Drawing.Point(17, 140);
            this.label_snapScale.Name = "label_snapScale";
            this.label_snapScale.Size = new System.Drawing.Size(65, 12);
            this.label_snapScale.TabIndex = 18;
            this.label_snapScale.Text = "保存刻度：";
            // 
            // comboBox_snapScale
            // 
            this.comboBox_snapScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snapScale.FormattingEnabled = true;
            this.comboBox_snapScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBox_snapScale.Items.AddRange(new object[] {
            "否",
            "是"});
            this.comboBox_snapScale.Location = new System.Drawing.Point(165, 137);
            this.comboBox_snapScale.MaxDropDownItems = 2;
            this.comboBox_snapScale.Name = "comboBox_snapScale";
            this.comboBox_snapScale.Size = new System.Drawing.Size(134, 20);
            this.comboBox_snapScale.TabIndex = 17;
            this.comboBox_snapScale.SelectedIndexChanged += new System.EventHandler(this.comboBox_snapScale_SelectedIndexChanged);
            // 
            // label_snap_Object
            // 
            this.label_snap_Object.AutoSize = true;
            this.label_snap_Object.Location = new System.Drawing.Point(17, 24);
            this.label_snap_Object.Name = "label_snap_Object";
            this.label_snap_Object.Size = new System.Drawing.Size(65, 12);
            this.label_snap_Object.TabIndex = 15;
            this.label_snap_Object.Text = "抓拍对象：";
            // 
            // checkBox_showSnapDig
            // 
            this.checkBox_showSnapDig.AutoSize = true;
            this.checkBox_showSnapDig.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_showSnapDig.Checked = true;
            this.checkBox_showSnapDig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_showSnapDig.Location = new System.Drawing.Point(19, 167);
            this.checkBox_showSnapDig.Name = "checkBox_showSnapDig";
            this.checkBox_showSnapDig.Size = new System.Drawing.Size(120, 16);
            this.checkBox_showSnapDig.TabIndex = 11;
            this.checkBox_showSnapDig.Text = "显示保存对话框：";
            this.checkBox_showSnapDig.UseVisualStyleBackColor = true;
            // 
            // comboBox_snap_Object
            // 
            this.comboBox_snap_Object.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snap_Object.FormattingEnabled = true;
            this.comboBox_snap_Object.Items.AddRange(new object[] {
            "当前图像",
            "全部图像"});
            this.comboBox_snap_Object.Location = new System.Drawing.Point(165, 20);
            this.comboBox_snap_Object.Name = "comboBox_snap_Object";
            this.comboBox_snap_Object.Size = new System.Drawing.Size(134, 20);
            this.comboBox_snap_Object.TabIndex = 13;
            // 
            // label_snap_saveTempDataFlag
            // 
            this.label_snap_saveTempDataFlag.AutoSize = true;
            this.label_snap_saveTempDataFlag.Location = new System.Drawing.Point(17, 84);
            this.label_snap_saveTempDataFlag.Name = "label_snap_saveTempDataFlag";
            this.label_snap_saveTempDataFlag.Size = new System.Drawing.Size(89, 12);
            this.label_snap_saveTempDataFlag.TabIndex = 16;
            this.label_snap_saveTempDataFlag.Text = "保存温度数据：";
            // 
            // comboBox_snap_saveTempDataFlag
            // 
            this.comboBox_snap_saveTempDataFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snap_saveTempDataFlag.FormattingEnabled = true;
            this.comboBox_snap_saveTempDataFlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBox_snap_saveTempDataFlag.Items.AddRange(new object[] {
            "否",
            "是"});
            this.comboBox_snap_saveTempDataFlag.Location = new System.Drawing.Point(165, 80);
            this.comboBox_snap_saveTempDataFlag.MaxDropDownItems = 2;
            this.comboBox_snap_saveTempDataFlag.Name = "comboBox_snap_saveTempDataFlag";
            this.comboBox_snap_saveTempDataFlag.Size = new System.Drawing.Size(134, 20);
            this.comboBox_snap_saveTempDataFlag.TabIndex = 14;
            // 
            // numericUpDown_snapCount
            // 
            this.numericUpDown_snapCount.Location = new System.Drawing.Point(165, 50);
            this.numericUpDown_snapCount.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericUpDown_snapCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_snapCount.Name = "numericUpDown_snapCount";
            this.numericUpDown_snapCount.Size = new System.Drawing.Size(134, 21);
            this.numericUpDown_snapCount.TabIndex = 12;
            this.numericUpDown_snapCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_snapCount
            // 
            this.label_snapCount.AutoSize = true;
            this.label_snapCount.Location = new System.Drawing.Point(17, 54);
            this.label_snapCount.Name = "label_snapCount";
            this.label_snapCount.Size = new System.Drawing.Size(89, 12);
            this.label_snapCount.TabIndex = 9;
            this.label_snapCount.Text = "每次抓拍数量：";
            // 
            // comboBox_snap_saveGrapFlag
            // 
            this.comboBox_snap_saveGrapFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_snap_saveGrapFlag.FormattingEnabled = true;
            this.comboBox_snap_saveGrapFlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBox_snap_saveGrapFlag.Items.AddRange(new object[] {
            "否",
            "是"});
            this.comboBox_snap_saveGrapFlag.Location = new System.Drawing.Point(165, 110);
            this.comboBox_snap_saveGrapFlag.MaxDropDownItems = 2;
            this.comboBox_snap_saveGrapFlag.Name = "comboBox_snap_saveGrapFlag";
            this.comboBox_snap_saveGrapFlag.Size = new System.Drawing.Size(134, 20);
            this.comboBox_snap_saveGrapFlag.TabIndex = 2;
            // 
            // label_snapDataSave
            // 
            this.label_snapDataSave.AutoSize = true;
            this.label_snapDataSave.Location = new System.Drawing.Point(17, 114);
            this.label_snapDataSave.Name = "label_snapDataSave";
            this.label_snapDataSave.Size = new System.Drawing.Size(89, 12);
            this.label_snapDataSave.TabIndex = 6;
            this.label_snapDataSave.Text = "保存分析图形：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 426);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "默认保存路径：";
            this.label2.Visible = false;
            // 
            // tabPage_record
            // 
            this.tabPage_record.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_record.Controls.Add(this.panel_record);
            this.tabPage_record.Location = new System.Drawing.Point(4, 21);
            this.tabPage_record.Name = "tabPage_record";
            this.tabPage_record.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_record.Size = new System.Drawing.Size(475, 469);
            this.tabPage_record.TabIndex = 0;
            this.tabPage_record.Text = "录像";
            // 
            // panel_record
            // 
            this.panel_record.BackColor = System.Drawing.SystemColors.Control;
            this.panel_record.Controls.Add(this.tabControl_radioButton_realTime_aviFormat);
            this.panel_record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_record.Location = new System.Drawing.Point(3, 3);
            this.panel_record.Name = "panel_record";
            this.panel_record.Size = new System.Drawing.Size(469, 463);
            this.panel_record.TabIndex = 2;
            // 
            // tabControl_radioButton_realTime_aviFormat
            // 
            this.tabControl_radioButton_realTime_aviFormat.Controls.Add(this.tabPage_firstRecord);
            this.tabControl_radioButton_realTime_aviFormat.Controls.Add(this.tabPage_secRecord);
            this.tabControl_radioButton_realTime_aviFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_radioButton_realTime_aviFormat.Location = new System.Drawing.Point(0, 0);
            this.tabControl_radioButton_realTime_aviFormat.Name = "tabControl_radioButton_realTime_aviFormat";
            this.tabControl_radioButton_realTime_aviFormat.SelectedIndex = 0;
            this.tabControl_radioButton_realTime_aviFormat.Size = new System.Drawing.Size(469, 463);
            this.tabControl_radioButton_realTime_aviFormat.TabIndex = 15;
            // 
            // tabPage_firstRecord
            // 
            this.tabPage_firstRecord.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_firstRecord.Controls.Add(this.checkBox_record_realTimeSetDef);
            this.tabPage_firstRecord.Controls.Add(this.groupBox_satFileRecordSet);
            this.tabPage_firstRecord.Controls.Add(this.numericUpDown_record_realTimePlay);
            this.tabPage_firstRecord.Controls.Add(this.groupBox_recordDataSet);
            this.tabPage_firstRecord.Controls.Add(this.label_playSpeed);
            this.tabPage_firstRecord.Controls.Add(this.label_playSpeedUnit);
            this.tabPage_firstRecord.Controls.Add(this.groupBox_aviSavePath);
            this.tabPage_firstRecord.Location = new System.Drawing.Point(4, 21);
            this.tabPage_firstRecord.Name = "tabPage_firstRecord";
            this.tabPage_firstRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_firstRecord.Size = new System.Drawing.Size(461, 438);
            this.tabPage_firstRecord.TabIndex = 0;
            this.tabPage_firstRecord.Text = "实时录像";
            // 
            // checkBox_record_realTimeSetDef
            // 
            this.checkBox_record_realTimeSetDef.AutoSize = true;
            this.checkBox_record_realTimeSetDef.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_record_realTimeSetDef.Checked = true;
            this.checkBox_record_realTimeSetDef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_record_realTimeSetDef.Location = new System.Drawing.Point(12, 402);
            this.checkBox_record_realTimeSetDef.Name = "checkBox_record_realTimeSetDef";
            this.checkBox_record_realTimeSetDef.Size = new System.Drawing.Size(108, 16);
            this.checkBox_record_realTimeSetDef.TabIndex = 54;
            this.checkBox_record_realTimeSetDef.Text = "设置为默认值：";
            this.checkBox_record_realTimeSetDef.UseVisualStyleBackColor = false;
            // 
            // groupBox_satFileRecordSet
            // 
            this.groupBox_satFileRecordSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_satFileRecordSet.Controls.Add(this.panel_record_realTimeSAT);
            this.groupBox_satFileRecordSet.Controls.Add(this.radioButton_record_realTimeSAT);
            this.groupBox_satFileRecordSet.Location = new System.Drawing.Point(12, 211);
            this.groupBox_satFileRecordSet.Name = "groupBox_satFileRecordSet";
            this.groupBox_satFileRecordSet.Size = new System.Drawing.Size(435, 176);
            this.groupBox_satFileRecordSet.TabIndex = 53;
            this.groupBox_satFileRecordSet.TabStop = false;
            this.groupBox_satFileRecordSet.Text = "SAT设置";
            // 
            // panel_record_realTimeSAT
            // 
            this.panel_record_realTimeSAT.Controls.Add(this.button_showEmissivity);
            this.panel_record_realTimeSAT.Controls.Add(this.label_firstRecordSATSavePath);
            this.panel_record_realTimeSAT.Controls.Add(this.textBox_record_realTimeSATPath);
            this.panel_record_realTimeSAT.Controls.Add(this.button_record_realTimeSATPath);
            this.panel_record_realTimeSAT.Controls.Add(this.label_op_record_relHumidity);
            this.panel_record_realTimeSAT.Controls.Add(this.label_op_record_entirTemp);
            this.panel_record_realTimeSAT.Controls.Add(this.textBox_tempAdjust);
            this.panel_record_realTimeSAT.Controls.Add(this.label_tempAdjust);
            this.panel_record_realTimeSAT.Controls.Add(this.textBox_op_record_emissivity);
            this.panel_record_realTimeSAT.Controls.Add(this.textBox_op_record_relHumidity);
            this.panel_record_realTimeSAT.Controls.Add(this.textBox_op_record_entirTemp);
            this.panel_record_realTimeSAT.Controls.Add(this.textBox_op_record_effDistance);
            this.panel_record_realTimeSAT.Controls.Add(this.label_op_record_effDistance);
            this.panel_record_realTimeSAT.Controls.Add(this.label_op_record_radiance);
            this.panel_record_realTimeSAT.Controls.Add(this.checkBox_record_realTimeSATFileCompress);
            this.panel_record_realTimeSAT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_record_realTimeSAT.Location = new System.Drawing.Point(3, 36);
            this.panel_record_realTimeSAT.Name = "panel_record_realTimeSAT";
            this.panel_record_realTimeSAT.Size = new System.Drawing.Size(429, 137);
            this.panel_record_realTimeSAT.TabIndex = 14;
            // 
            // button_showEmissivity
            // 
            this.button_showEmissivity.BackColor = System.Drawing.Color.LightGray;
            this.button_showEmissivity.Location = new System.Drawing.Point(178, 12);
            this.button_showEmissivity.Name = "button_showEmissivity";
            this.button_showEmissivity.Size = new System.Drawing.Size(22, 23);
            this.button_showEmissivity.TabIndex = 65;
            this.button_showEmissivity.Text = ">";
            this.button_showEmissivity.UseVisualStyleBackColor = false;
            this.button_showEmissivity.Click += new System.EventHandler(this.button_showEmissivity_Click);
            // 
            // label_firstRecordSATSavePath
            // 
            this.label_firstRecordSATSavePath.AutoSize = true;
            this.label_firstRecordSATSavePath.Location = new System.Drawing.Point(10, 103);
            this.label_firstRecordSATSavePath.Name = "label_firstRecordSATSavePath";
            this.label_firstRecordSATSavePath.Size = new System.Drawing.Size(89, 12);
            this.label_firstRecordSATSavePath.TabIndex = 64;
            this.label_firstRecordSATSavePath.Text = "默认存储路径：";
            // 
            // textBox_record_realTimeSATPath
            // 
            this.textBox_record_realTimeSATPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_record_realTimeSATPath.Location = new System.Drawing.Point(152, 99);
            this.textBox_record_realTimeSATPath.Name = "textBox_record_realTimeSATPath";
            this.textBox_record_realTimeSATPath.ReadOnly = true;
            this.textBox_record_realTimeSATPath.Size = new System.Drawing.Size(189, 21);
            this.textBox_record_realTimeSATPath.TabIndex = 62;
            // 
            // button_record_realTimeSATPath
            // 
            this.button_record_realTimeSATPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_record_realTimeSATPath.Location = new System.Drawing.Point(354, 98);
            this.button_record_realTimeSATPath.Name = "button_record_realTimeSATPath";
            this.button_record_realTimeSATPath.Size = new System.Drawing.Size(66, 23);
            this.button_record_realTimeSATPath.TabIndex = 63;
            this.button_record_realTimeSATPath.Text = "更改目录";
            this.button_record_realTimeSATPath.UseVisualStyleBackColor = true;
            this.button_record_realTimeSATPath.Click += new System.EventHandler(this.button_record_realTimeSATPath_Click);
            // 
            // label_op_record_relHumidity
            // 
            this.label_op_record_relHumidity.AutoSize = true;
            this.label_op_record_relHumidity.Location = new System.Drawing.Point(210, 44);
            this.label_op_record_relHumidity.Name = "label_op_record_relHumidity";
            this.label_op_record_relHumidity.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_relHumidity.TabIndex = 59;
            this.label_op_record_relHumidity.Text = "相对湿度";
            // 
            // label_op_record_entirTemp
            // 
            this.label_op_record_entirTemp.AutoSize = true;
            this.label_op_record_entirTemp.Location = new System.Drawing.Point(211, 16);
            this.label_op_record_entirTemp.Name = "label_op_record_entirTemp";
            this.label_op_record_entirTemp.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_entirTemp.TabIndex = 58;
            this.label_op_record_entirTemp.Text = "环境温度";
            // 
            // textBox_tempAdjust
            // 
            this.textBox_tempAdjust.Activation_max_min = false;
            this.textBox_tempAdjust.DataType = MileRex.Component.Com_TextBox.NumberType.Integer;
            this.textBox_tempAdjust.ErrTips = null;
            this.textBox_tempAdjust.Location = new System.Drawing.Point(120, 67);
            this.textBox_tempAdjust.Max = 99999F;
            this.textBox_tempAdjust.Min = -9999F;
            this.textBox_tempAdjust.Name = "textBox_tempAdjust";
            this.textBox_tempAdjust.Size = new System.Drawing.Size(70, 21);
            this.textBox_tempAdjust.TabIndex = 54;
            this.textBox_tempAdjust.Text = "0";
            // 
            // label_tempAdjust
            // 
            this.label_tempAdjust.AutoSize = true;
            this.label_tempAdjust.Location = new System.Drawing.Point(10, 70);
            this.label_tempAdjust.Name = "label_tempAdjust";
            this.label_tempAdjust.Size = new System.Drawing.Size(53, 12);
            this.label_tempAdjust.TabIndex = 57;
            this.label_tempAdjust.Text = "温度校正";
            // 
            // textBox_op_record_emissivity
            // 
            this.textBox_op_record_emissivity.Activation_max_min = true;
            this.textBox_op_record_emissivity.DataType = MileRex.Component.Com_TextBox.NumberType.IsFloat;
            this.textBox_op_record_emissivity.ErrTips = null;
            this.textBox_op_record_emissivity.Location = new System.Drawing.Point(120, 13);
            this.textBox_op_record_emissivity.Max = 1.00001F;
            this.textBox_op_record_emissivity.Min = 0.0001F;
            this.textBox_op_record_emissivity.Name = "textBox_op_record_emissivity";
            this.textBox_op_record_emissivity.Size = new System.Drawing.Size(58, 21);
            this.textBox_op_record_emissivity.TabIndex = 50;
            this.textBox_op_record_emissivity.Text = "0,9";
            // 
            // textBox_op_record_relHumidity
            // 
            this.textBox_op_record_relHumidity.Activation_max_min = true;
            this.textBox_op_record_relHumidity.DataType = MileRex.Component.Com_TextBox.NumberType.IsFloat;
            this.textBox_op_record_relHumidity.ErrTips = null;
            this.textBox_op_record_relHumidity.Location = new System.Drawing.Point(341, 40);
            this.textBox_op_record_relHumidity.Max = 100F;
            this.textBox_op_record_relHumidity.Min = 0F;
            this.textBox_op_record_relHumidity.Name = "textBox_op_record_relHumidity";
            this.textBox_op_record_relHumidity.Size = new System.Drawing.Size(60, 21);
            this.textBox_op_record_relHumidity.TabIndex = 53;
            this.textBox_op_record_relHumidity.Text = "50";
            // 
            // textBox_op_record_entirTemp
            // 
            this.textBox_op_record_entirTemp.Activation_max_min = true;
            this.textBox_op_record_entirTemp.DataType = MileRex.Component.Com_TextBox.NumberType.IsFloat;
            this.textBox_op_record_entirTemp.ErrTips = null;
            this.textBox_op_record_entirTemp.Location = new System.Drawing.Point(341, 13);
            this.textBox_op_record_entirTemp.Max = 999999F;
            this.textBox_op_record_entirTemp.Min = -274F;
            this.textBox_op_record_entirTemp.Name = "textBox_op_record_entirTemp";
            this.textBox_op_record_entirTemp.Size = new System.Drawing.Size(60, 21);
            this.textBox_op_record_entirTemp.TabIndex = 51;
            this.textBox_op_record_entirTemp.Text = "20";
            // 
            // textBox_op_record_effDistance
            // 
            this.textBox_op_record_effDistance.Activation_max_min = true;
            this.textBox_op_record_effDistance.DataType = MileRex.Component.Com_TextBox.NumberType.IsFloat;
            this.textBox_op_record_effDistance.ErrTips = null;
            this.textBox_op_record_effDistance.Location = new System.Drawing.Point(120, 40);
            this.textBox_op_record_effDistance.Max = 999999F;
            this.textBox_op_record_effDistance.Min = 0F;
            this.textBox_op_record_effDistance.Name = "textBox_op_record_effDistance";
            this.textBox_op_record_effDistance.Size = new System.Drawing.Size(70, 21);
            this.textBox_op_record_effDistance.TabIndex = 52;
            this.textBox_op_record_effDistance.Text = "25";
            // 
            // label_op_record_effDistance
            // 
            this.label_op_record_effDistance.AutoSize = true;
            this.label_op_record_effDistance.Location = new System.Drawing.Point(12, 45);
            this.label_op_record_effDistance.Name = "label_op_record_effDistance";
            this.label_op_record_effDistance.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_effDistance.TabIndex = 56;
            this.label_op_record_effDistance.Text = "距    离";
            // 
            // label_op_record_radiance
            // 
            this.label_op_record_radiance.AutoSize = true;
            this.label_op_record_radiance.Location = new System.Drawing.Point(14, 16);
            this.label_op_record_radiance.Name = "label_op_record_radiance";
            this.label_op_record_radiance.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_radiance.TabIndex = 55;
            this.label_op_record_radiance.Text = "辐 射 率";
            // 
            // checkBox_record_realTimeSATFileCompress
            // 
            this.checkBox_record_realTimeSATFileCompress.AutoSize = true;
            this.checkBox_record_realTimeSATFileCompress.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_record_realTimeSATFileCompress.Location = new System.Drawing.Point(208, 70);
            this.checkBox_record_realTimeSATFileCompress.Name = "checkBox_record_realTimeSATFileCompress";
            this.checkBox_record_realTimeSATFileCompress.Size = new System.Drawing.Size(102, 16);
            this.checkBox_record_realTimeSATFileCompress.TabIndex = 13;
            this.checkBox_record_realTimeSATFileCompress.Text = "文件压缩     ";
            this.checkBox_record_realTimeSATFileCompress.UseVisualStyleBackColor = false;
            this.checkBox_record_realTimeSATFileCompress.Visible = false;
            // 
            // radioButton_record_realTimeSAT
            // 
            this.radioButton_record_realTimeSAT.AutoSize = true;
            this.radioButton_record_realTimeSAT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_record_realTimeSAT.Checked = true;
            this.radioButton_record_realTimeSAT.Location = new System.Drawing.Point(17, 20);
            this.radioButton_record_realTimeSAT.Name = "radioButton_record_realTimeSAT";
            this.radioButton_record_realTimeSAT.Size = new System.Drawing.Size(65, 16);
            this.radioButton_record_realTimeSAT.TabIndex = 10;
            this.radioButton_record_realTimeSAT.TabStop = true;
            this.radioButton_record_realTimeSAT.Text = "SAT格式";
            this.radioButton_record_realTimeSAT.UseVisualStyleBackColor = true;
            this.radioButton_record_realTimeSAT.CheckedChanged += new System.EventHandler(this.radioButton_record_realTimeSAT_CheckedChanged);
            // 
            // numericUpDown_record_realTimePlay
            // 
            this.numericUpDown_record_realTimePlay.Location = new System.Drawing.Point(277, 396);
            this.numericUpDown_record_realTimePlay.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDown_record_realTimePlay.Name = "numericUpDown_record_realTimePlay";
            this.numericUpDown_record_realTimePlay.Size = new System.Drawing.Size(40, 21);
            this.numericUpDown_record_realTimePlay.TabIndex = 66;
            this.numericUpDown_record_realTimePlay.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numericUpDown_record_realTimePlay.Visible = false;
            // 
            // groupBox_recordDataSet
            // 
            this.groupBox_recordDataSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_recordDataSet.Controls.Add(this.numUpDown_op_record_frameCount);
            this.groupBox_recordDataSet.Controls.Add(this.label_op_record_cyc);
            this.groupBox_recordDataSet.Controls.Add(this.numUpDown_op_record_cycHour);
            this.groupBox_recordDataSet.Controls.Add(this.label_op_record_frameCount);
            this.groupBox_recordDataSet.Controls.Add(this.numUpDown_op_record_cycMint);
            this.groupBox_recordDataSet.Controls.Add(this.label_op_record_cycDay);
            this.groupBox_recordDataSet.Controls.Add(this.numUpDown_op_record_cycSec);
            this.groupBox_recordDataSet.Controls.Add(this.label_op_record_cycSec);
            this.groupBox_recordDataSet.Controls.Add(this.label_op_record_cycMint);
            this.groupBox_recordDataSet.Controls.Add(this.numUpDown_op_record_cycDay);
            this.groupBox_recordDataSet.Controls.Add(this.label_op_record_cycHour);
            this.groupBox_recordDataSet.Controls.Add(this.label_op_record_frameCountUnit);
            this.groupBox_recordDataSet.Location = new System.Drawing.Point(12, 15);
            this.groupBox_recordDataSet.Name = "groupBox_recordDataSet";
            this.groupBox_recordDataSet.Size = new System.Drawing.Size(435, 85);
            this.groupBox_recordDataSet.TabIndex = 52;
            this.groupBox_recordDataSet.TabStop = false;
            this.groupBox_recordDataSet.Text = "基本信息";
            // 
            // numUpDown_op_record_frameCount
            // 
            this.numUpDown_op_record_frameCount.Location = new System.Drawing.Point(148, 51);
            this.numUpDown_op_record_frameCount.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numUpDown_op_record_frameCount.Name = "numUpDown_op_record_frameCount";
            this.numUpDown_op_record_frameCount.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_frameCount.TabIndex = 58;
            this.numUpDown_op_record_frameCount.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // label_op_record_cyc
            // 
            this.label_op_record_cyc.AutoSize = true;
            this.label_op_record_cyc.Location = new System.Drawing.Point(14, 26);
            this.label_op_record_cyc.Name = "label_op_record_cyc";
            this.label_op_record_cyc.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_cyc.TabIndex = 59;
            this.label_op_record_cyc.Text = "录制时间";
            // 
            // numUpDown_op_record_cycHour
            // 
            this.numUpDown_op_record_cycHour.Location = new System.Drawing.Point(216, 21);
            this.numUpDown_op_record_cycHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numUpDown_op_record_cycHour.Name = "numUpDown_op_record_cycHour";
            this.numUpDown_op_record_cycHour.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_cycHour.TabIndex = 55;
            // 
            // label_op_record_frameCount
            // 
            this.label_op_record_frameCount.AutoSize = true;
            this.label_op_record_frameCount.Location = new System.Drawing.Point(14, 56);
            this.label_op_record_frameCount.Name = "label_op_record_frameCount";
            this.label_op_record_frameCount.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_frameCount.TabIndex = 60;
            this.label_op_record_frameCount.Text = "录制速率";
            // 
            // numUpDown_op_record_cycMint
            // 
            this.numUpDown_op_record_cycMint.Location = new System.Drawing.Point(292, 21);
            this.numUpDown_op_record_cycMint.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numUpDown_op_record_cycMint.Name = "numUpDown_op_record_cycMint";
            this.numUpDown_op_record_cycMint.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_cycMint.TabIndex = 56;
            // 
            // label_op_record_cycDay
            // 
            this.label_op_record_cycDay.AutoSize = true;
            this.label_op_record_cycDay.Location = new System.Drawing.Point(193, 26);
            this.label_op_record_cycDay.Name = "label_op_record_cycDay";
            this.label_op_record_cycDay.Size = new System.Drawing.Size(17, 12);
            this.label_op_record_cycDay.TabIndex = 61;
            this.label_op_record_cycDay.Text = "天";
            // 
            // numUpDown_op_record_cycSec
            // 
            this.numUpDown_op_record_cycSec.Location = new System.Drawing.Point(364, 21);
            this.numUpDown_op_record_cycSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numUpDown_op_record_cycSec.Name = "numUpDown_op_record_cycSec";
            this.numUpDown_op_record_cycSec.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_cycSec.TabIndex = 57;
            this.numUpDown_op_record_cycSec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_op_record_cycSec
            // 
            this.label_op_record_cycSec.AutoSize = true;
            this.label_op_record_cycSec.Location = new System.Drawing.Point(412, 26);
            this.label_op_record_cycSec.Name = "label_op_record_cycSec";
            this.label_op_record_cycSec.Size = new System.Drawing.Size(17, 12);
            this.label_op_record_cycSec.TabIndex = 62;
            this.label_op_record_cycSec.Text = "秒";
            // 
            // label_op_record_cycMint
            // 
            this.label_op_record_cycMint.AutoSize = true;
            this.label_op_record_cycMint.Location = new System.Drawing.Point(340, 26);
            this.label_op_record_cycMint.Name = "label_op_record_cycMint";
            this.label_op_record_cycMint.Size = new System.Drawing.Size(17, 12);
            this.label_op_record_cycMint.TabIndex = 63;
            this.label_op_record_cycMint.Text = "分";
            // 
            // numUpDown_op_record_cycDay
            // 
            this.numUpDown_op_record_cycDay.Location = new System.Drawing.Point(147, 21);
            this.numUpDown_op_record_cycDay.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDown_op_record_cycDay.Name = "numUpDown_op_record_cycDay";
            this.numUpDown_op_record_cycDay.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_cycDay.TabIndex = 54;
            // 
            // label_op_record_cycHour
            // 
            this.label_op_record_cycHour.AutoSize = true;
            this.label_op_record_cycHour.Location = new System.Drawing.Point(267, 26);
            this.label_op_record_cycHour.Name = "label_op_record_cycHour";
            this.label_op_record_cycHour.Size = new System.Drawing.Size(17, 12);
            this.label_op_record_cycHour.TabIndex = 64;
            this.label_op_record_cycHour.Text = "时";
            // 
            // label_op_record_frameCountUnit
            // 
            this.label_op_record_frameCountUnit.AutoSize = true;
            this.label_op_record_frameCountUnit.Location = new System.Drawing.Point(205, 55);
            this.label_op_record_frameCountUnit.Name = "label_op_record_frameCountUnit";
            this.label_op_record_frameCountUnit.Size = new System.Drawing.Size(227, 12);
            this.label_op_record_frameCountUnit.TabIndex = 65;
            this.label_op_record_frameCountUnit.Text = "帧/秒（录像速率越高，对播放影响越大）";
            this.label_op_record_frameCountUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_playSpeed
            // 
            this.label_playSpeed.AutoSize = true;
            this.label_playSpeed.Location = new System.Drawing.Point(218, 402);
            this.label_playSpeed.Name = "label_playSpeed";
            this.label_playSpeed.Size = new System.Drawing.Size(53, 12);
            this.label_playSpeed.TabIndex = 67;
            this.label_playSpeed.Text = "播放速率";
            this.label_playSpeed.Visible = false;
            // 
            // label_playSpeedUnit
            // 
            this.label_playSpeedUnit.AutoSize = true;
            this.label_playSpeedUnit.Location = new System.Drawing.Point(324, 398);
            this.label_playSpeedUnit.Name = "label_playSpeedUnit";
            this.label_playSpeedUnit.Size = new System.Drawing.Size(35, 12);
            this.label_playSpeedUnit.TabIndex = 68;
            this.label_playSpeedUnit.Text = "帧/秒";
            this.label_playSpeedUnit.Visible = false;
            // 
            // groupBox_aviSavePath
            // 
            this.groupBox_aviSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_aviSavePath.Controls.Add(this.panel_record_realTimeAVI);
            this.groupBox_aviSavePath.Controls.Add(this.radioButton_record_realTimeAVI);
            this.groupBox_aviSavePath.Location = new System.Drawing.Point(12, 106);
            this.groupBox_aviSavePath.Name = "groupBox_aviSavePath";
            this.groupBox_aviSavePath.Size = new System.Drawing.Size(435, 99);
            this.groupBox_aviSavePath.TabIndex = 48;
            this.groupBox_aviSavePath.TabStop = false;
            this.groupBox_aviSavePath.Text = "AVI设置";
            // 
            // panel_record_realTimeAVI
            // 
            this.panel_record_realTimeAVI.Controls.Add(this.label_firstRecorAVISavePath);
            this.panel_record_realTimeAVI.Controls.Add(this.textBox_record_realTimeAVIPath);
            this.panel_record_realTimeAVI.Controls.Add(this.checkBox_record_realTime_AVIWirteGraph);
            this.panel_record_realTimeAVI.Controls.Add(this.button_record_realTimeAVIPath);
            this.panel_record_realTimeAVI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_record_realTimeAVI.Enabled = false;
            this.panel_record_realTimeAVI.Location = new System.Drawing.Point(3, 41);
            this.panel_record_realTimeAVI.Name = "panel_record_realTimeAVI";
            this.panel_record_realTimeAVI.Size = new System.Drawing.Size(429, 55);
            this.panel_record_realTimeAVI.TabIndex = 54;
            // 
            // label_firstRecorAVISavePath
            // 
            this.label_firstRecorAVISavePath.AutoSize = true;
            this.label_firstRecorAVISavePath.Location = new System.Drawing.Point(6, 30);
            this.label_firstRecorAVISavePath.Name = "label_firstRecorAVISavePath";
            this.label_firstRecorAVISavePath.Size = new System.Drawing.Size(89, 12);
            this.label_firstRecorAVISavePath.TabIndex = 61;
            this.label_firstRecorAVISavePath.Text = "默认存储路径：";
            // 
            // textBox_record_realTimeAVIPath
            // 
            this.textBox_record_realTimeAVIPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_record_realTimeAVIPath.Location = new System.Drawing.Point(152, 25);
            this.textBox_record_realTimeAVIPath.Name = "textBox_record_realTimeAVIPath";
            this.textBox_record_realTimeAVIPath.ReadOnly = true;
            this.textBox_record_realTimeAVIPath.Size = new System.Drawing.Size(185, 21);
            this.textBox_record_realTimeAVIPath.TabIndex = 52;
            // 
            // checkBox_record_realTime_AVIWirteGraph
            // 
            this.checkBox_record_realTime_AVIWirteGraph.AutoSize = true;
            this.checkBox_record_realTime_AVIWirteGraph.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_record_realTime_AVIWirteGraph.Location = new System.Drawing.Point(6, 5);
            this.checkBox_record_realTime_AVIWirteGraph.Name = "checkBox_record_realTime_AVIWirteGraph";
            this.checkBox_record_realTime_AVIWirteGraph.Size = new System.Drawing.Size(108, 16);
            this.checkBox_record_realTime_AVIWirteGraph.TabIndex = 14;
            this.checkBox_record_realTime_AVIWirteGraph.Text = "写入分析工具：";
            this.checkBox_record_realTime_AVIWirteGraph.UseVisualStyleBackColor = false;
            // 
            // button_record_realTimeAVIPath
            // 
            this.button_record_realTimeAVIPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_record_realTimeAVIPath.Location = new System.Drawing.Point(353, 24);
            this.button_record_realTimeAVIPath.Name = "button_record_realTimeAVIPath";
            this.button_record_realTimeAVIPath.Size = new System.Drawing.Size(66, 23);
            this.button_record_realTimeAVIPath.TabIndex = 53;
            this.button_record_realTimeAVIPath.Text = "更改目录";
            this.button_record_realTimeAVIPath.UseVisualStyleBackColor = true;
            this.button_record_realTimeAVIPath.Click += new System.EventHandler(this.button_record_realTimeAVIPath_Click);
            // 
            // radioButton_record_realTimeAVI
            // 
            this.radioButton_record_realTimeAVI.AutoSize = true;
            this.radioButton_record_realTimeAVI.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_record_realTimeAVI.Location = new System.Drawing.Point(17, 20);
            this.radioButton_record_realTimeAVI.Name = "radioButton_record_realTimeAVI";
            this.radioButton_record_realTimeAVI.Size = new System.Drawing.Size(65, 16);
            this.radioButton_record_realTimeAVI.TabIndex = 11;
            this.radioButton_record_realTimeAVI.Text = "AVI格式";
            this.radioButton_record_realTimeAVI.UseVisualStyleBackColor = true;
            this.radioButton_record_realTimeAVI.CheckedChanged += new System.EventHandler(this.radioButton_record_realTimeAVI_CheckedChanged);
            // 
            // tabPage_secRecord
            // 
            this.tabPage_secRecord.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_secRecord.Controls.Add(this.checkBox_recordSetDef);
            this.tabPage_secRecord.Controls.Add(this.groupBox_secRecordSatFilePath);
            this.tabPage_secRecord.Controls.Add(this.groupBox_secRecordAVIFilePath);
            this.tabPage_secRecord.Location = new System.Drawing.Point(4, 21);
            this.tabPage_secRecord.Name = "tabPage_secRecord";
            this.tabPage_secRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_secRecord.Size = new System.Drawing.Size(461, 437);
            this.tabPage_secRecord.TabIndex = 1;
            this.tabPage_secRecord.Text = "二次录像";
            // 
            // checkBox_recordSetDef
            // 
            this.checkBox_recordSetDef.AutoSize = true;
            this.checkBox_recordSetDef.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_recordSetDef.Checked = true;
            this.checkBox_recordSetDef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_recordSetDef.Location = new System.Drawing.Point(12, 332);
            this.checkBox_recordSetDef.Name = "checkBox_recordSetDef";
            this.checkBox_recordSetDef.Size = new System.Drawing.Size(108, 16);
            this.checkBox_recordSetDef.TabIndex = 56;
            this.checkBox_recordSetDef.Text = "设置为默认值：";
            this.checkBox_recordSetDef.UseVisualStyleBackColor = false;
            // 
            // groupBox_secRecordSatFilePath
            // 
            this.groupBox_secRecordSatFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_secRecordSatFilePath.Controls.Add(this.panel_record_SAT);
            this.groupBox_secRecordSatFilePath.Controls.Add(this.radioButton_record_SAT);
            this.groupBox_secRecordSatFilePath.Location = new System.Drawing.Point(12, 182);
            this.groupBox_secRecordSatFilePath.Name = "groupBox_secRecordSatFilePath";
            this.groupBox_secRecordSatFilePath.Size = new System.Drawing.Size(435, 135);
            this.groupBox_secRecordSatFilePath.TabIndex = 55;
            this.groupBox_secRecordSatFilePath.TabStop = false;
            this.groupBox_secRecordSatFilePath.Text = "SAT设置";
            // 
            // panel_record_SAT
            // 
            this.panel_record_SAT.Controls.Add(this.label_secSATSavePath);
            this.panel_record_SAT.Controls.Add(this.textBox_record_SATpath);
            this.panel_record_SAT.Controls.Add(this.button_record_SATpath);
            this.panel_record_SAT.Controls.Add(this.checkBox_record_SATIsCompress);
            this.panel_record_SAT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_record_SAT.Location = new System.Drawing.Point(3, 45);
            this.panel_record_SAT.Name = "panel_record_SAT";
            this.panel_record_SAT.Size = new System.Drawing.Size(429, 87);
            this.panel_record_SAT.TabIndex = 14;
            // 
            // label_secSATSavePath
            // 
            this.label_secSATSavePath.AutoSize = true;
            this.label_secSATSavePath.Location = new System.Drawing.Point(6, 48);
            this.label_secSATSavePath.Name = "label_secSATSavePath";
            this.label_secSATSavePath.Size = new System.Drawing.Size(89, 12);
            this.label_secSATSavePath.TabIndex = 64;
            this.label_secSATSavePath.Text = "默认存储路径：";
            // 
            // textBox_record_SATpath
            // 
            this.textBox_record_SATpath.Location = new System.Drawing.Point(159, 44);
            this.textBox_record_SATpath.Name = "textBox_record_SATpath";
            this.textBox_record_SATpath.ReadOnly = true;
            this.textBox_record_SATpath.Size = new System.Drawing.Size(186, 21);
            this.textBox_record_SATpath.TabIndex = 62;
            this.textBox_record_SATpath.Tag = "11";
            // 
            // button_record_SATpath
            // 
            this.button_record_SATpath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_record_SATpath.Location = new System.Drawing.Point(356, 43);
            this.button_record_SATpath.Name = "button_record_SATpath";
            this.button_record_SATpath.Size = new System.Drawing.Size(66, 23);
            this.button_record_SATpath.TabIndex = 63;
            this.button_record_SATpath.Text = "更改目录";
            this.button_record_SATpath.UseVisualStyleBackColor = true;
            this.button_record_SATpath.Click += new System.EventHandler(this.button_record_SATpath_Click);
            // 
            // checkBox_record_SATIsCompress
            // 
            this.checkBox_record_SATIsCompress.AutoSize = true;
            this.checkBox_record_SATIsCompress.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_record_SATIsCompress.Location = new System.Drawing.Point(6, 13);
            this.checkBox_record_SATIsCompress.Name = "checkBox_record_SATIsCompress";
            this.checkBox_record_SATIsCompress.Size = new System.Drawing.Size(84, 16);
            this.checkBox_record_SATIsCompress.TabIndex = 13;
            this.checkBox_record_SATIsCompress.Text = "文件压缩：";
            this.checkBox_record_SATIsCompress.UseVisualStyleBackColor = false;
            // 
            // radioButton_record_SAT
            // 
            this.radioButton_record_SAT.AutoSize = true;
            this.radioButton_record_SAT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_record_SAT.Checked = true;
            this.radioButton_record_SAT.Location = new System.Drawing.Point(17, 20);
            this.radioButton_record_SAT.Name = "radioButton_record_SAT";
            this.radioButton_record_SAT.Size = new System.Drawing.Size(65, 16);
            this.radioButton_record_SAT.TabIndex = 10;
            this.radioButton_record_SAT.TabStop = true;
            this.radioButton_record_SAT.Text = "SAT格式";
            this.radioButton_record_SAT.UseVisualStyleBackColor = true;
            this.radioButton_record_SAT.CheckedChanged += new System.EventHandler(this.radioButton_record_SAT_CheckedChanged);
            // 
            // groupBox_secRecordAVIFilePath
            // 
            this.groupBox_secRecordAVIFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_secRecordAVIFilePath.Controls.Add(this.panel_record_AVI);
            this.groupBox_secRecordAVIFilePath.Controls.Add(this.radioButton_record_AVI);
            this.groupBox_secRecordAVIFilePath.Location = new System.Drawing.Point(12, 25);
            this.groupBox_secRecordAVIFilePath.Name = "groupBox_secRecordAVIFilePath";
            this.groupBox_secRecordAVIFilePath.Size = new System.Drawing.Size(435, 128);
            this.groupBox_secRecordAVIFilePath.TabIndex = 54;
            this.groupBox_secRecordAVIFilePath.TabStop = false;
            this.groupBox_secRecordAVIFilePath.Text = "AVI设置";
            // 
            // panel_record_AVI
            // 
            this.panel_record_AVI.Controls.Add(this.checkBox_record_AVIIsCompress);
            this.panel_record_AVI.Controls.Add(this.label_secAVISavePath);
            this.panel_record_AVI.Controls.Add(this.textBox_record_AVIpath);
            this.panel_record_AVI.Controls.Add(this.checkBox_record_AVIIsWriteGrap);
            this.panel_record_AVI.Controls.Add(this.button_record_AVIpath);
            this.panel_record_AVI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_record_AVI.Enabled = false;
            this.panel_record_AVI.Location = new System.Drawing.Point(3, 44);
            this.panel_record_AVI.Name = "panel_record_AVI";
            this.panel_record_AVI.Size = new System.Drawing.Size(429, 81);
            this.panel_record_AVI.TabIndex = 54;
            // 
            // checkBox_record_AVIIsCompress
            // 
            this.checkBox_record_AVIIsCompress.AutoSize = true;
            this.checkBox_record_AVIIsCompress.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_record_AVIIsCompress.Location = new System.Drawing.Point(122, 6);
            this.checkBox_record_AVIIsCompress.Name = "checkBox_record_AVIIsCompress";
            this.checkBox_record_AVIIsCompress.Size = new System.Drawing.Size(84, 16);
            this.checkBox_record_AVIIsCompress.TabIndex = 62;
            this.checkBox_record_AVIIsCompress.Text = "文件压缩：";
            this.checkBox_record_AVIIsCompress.UseVisualStyleBackColor = false;
            // 
            // label_secAVISavePath
            // 
            this.label_secAVISavePath.AutoSize = true;
            this.label_secAVISavePath.Location = new System.Drawing.Point(9, 40);
            this.label_secAVISavePath.Name = "label_secAVISavePath";
            this.label_secAVISavePath.Size = new System.Drawing.Size(89, 12);
            this.label_secAVISavePath.TabIndex = 61;
            this.label_secAVISavePath.Text = "默认存储路径：";
            // 
            // textBox_record_AVIpath
            // 
            this.textBox_record_AVIpath.Location = new System.Drawing.Point(159, 37);
            this.textBox_record_AVIpath.Name = "textBox_record_AVIpath";
            this.textBox_record_AVIpath.ReadOnly = true;
            this.textBox_record_AVIpath.Size = new System.Drawing.Size(186, 21);
            this.textBox_record_AVIpath.TabIndex = 52;
            // 
            // checkBox_record_AVIIsWriteGrap
            // 
            this.checkBox_record_AVIIsWriteGrap.AutoSize = true;
            this.checkBox_record_AVIIsWriteGrap.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_record_AVIIsWriteGrap.Location = new System.Drawing.Point(6, 6);
            this.checkBox_record_AVIIsWriteGrap.Name = "checkBox_record_AVIIsWriteGrap";
            this.checkBox_record_AVIIsWriteGrap.Size = new System.Drawing.Size(84, 16);
            this.checkBox_record_AVIIsWriteGrap.TabIndex = 14;
            this.checkBox_record_AVIIsWriteGrap.Text = "图形写入：";
            this.checkBox_record_AVIIsWriteGrap.UseVisualStyleBackColor = false;
            // 
            // button_record_AVIpath
            // 
            this.button_record_AVIpath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_record_AVIpath.Location = new System.Drawing.Point(353, 35);
            this.button_record_AVIpath.Name = "button_record_AVIpath";
            this.button_record_AVIpath.Size = new System.Drawing.Size(66, 23);
            this.button_record_AVIpath.TabIndex = 53;
            this.button_record_AVIpath.Text = "更改目录";
            this.button_record_AVIpath.UseVisualStyleBackColor = true;
            this.button_record_AVIpath.Click += new System.EventHandler(this.button_record_AVIpath_Click);
            // 
            // radioButton_record_AVI
            // 
            this.radioButton_record_AVI.AutoSize = true;
            this.radioButton_record_AVI.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_record_AVI.Location = new System.Drawing.Point(17, 20);
            this.radioButton_record_AVI.Name = "radioButton_record_AVI";
            this.radioButton_record_AVI.Size = new System.Drawing.Size(65, 16);
            this.radioButton_record_AVI.TabIndex = 11;
            this.radioButton_record_AVI.Text = "AVI格式";
            this.radioButton_record_AVI.UseVisualStyleBackColor = true;
            this.radioButton_record_AVI.CheckedChanged += new System.EventHandler(this.radioButton_record_AVI_CheckedChanged);
            // 
            // tabPage_dataExport
            // 
            this.tabPage_dataExport.Controls.Add(this.panel_dataExport);
            this.tabPage_dataExport.Location = new System.Drawing.Point(4, 21);
            this.tabPage_dataExport.Name = "tabPage_dataExport";
            this.tabPage_dataExport.Size = new System.Drawing.Size(475, 469);
            this.tabPage_dataExport.TabIndex = 3;
            this.tabPage_dataExport.Text = "数据输出";
            this.tabPage_dataExport.UseVisualStyleBackColor = true;
            // 
            // panel_dataExport
            // 
            this.panel_dataExport.BackColor = System.Drawing.SystemColors.Control;
            this.panel_dataExport.Controls.Add(this.checkBox_dataExportSetDef);
            this.panel_dataExport.Controls.Add(this.groupBox_dataOutPutPath);
            this.panel_dataExport.Controls.Add(this.label24);
            this.panel_dataExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_dataExport.Location = new System.Drawing.Point(0, 0);
            this.panel_dataExport.Name = "panel_dataExport";
            this.panel_dataExport.Size = new System.Drawing.Size(475, 469);
            this.panel_dataExport.TabIndex = 6;
            // 
            // checkBox_dataExportSetDef
            // 
            this.checkBox_dataExportSetDef.AutoSize = true;
            this.checkBox_dataExportSetDef.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_dataExportSetDef.Checked = true;
            this.checkBox_dataExportSetDef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_dataExportSetDef.Location = new System.Drawing.Point(12, 251);
            this.checkBox_dataExportSetDef.Name = "checkBox_dataExportSetDef";
            this.checkBox_dataExportSetDef.Size = new System.Drawing.Size(108, 16);
            this.checkBox_dataExportSetDef.TabIndex = 19;
            this.checkBox_dataExportSetDef.Text = "设置为默认值：";
            this.checkBox_dataExportSetDef.UseVisualStyleBackColor = false;
            // 
            // groupBox_dataOutPutPath
            // 
            this.groupBox_dataOutPutPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_dataOutPutPath.Controls.Add(this.radioButton_dataExportXLS);
            this.groupBox_dataOutPutPath.Controls.Add(this.checkBox_showDataExportDig);
            this.groupBox_dataOutPutPath.Controls.Add(this.radioButton_dataExportCSV);
            this.groupBox_dataOutPutPath.Controls.Add(this.radioButton_dataExportTXT);
            this.groupBox_dataOutPutPath.Controls.Add(this.button_dataExportXLS);
            this.groupBox_dataOutPutPath.Controls.Add(this.textBox_dataExportXLS);
            this.groupBox_dataOutPutPath.Controls.Add(this.button_dataExportCSV);
            this.groupBox_dataOutPutPath.Controls.Add(this.textBox_dataExportCSV);
            this.groupBox_dataOutPutPath.Controls.Add(this.button_dataExportTXT);
            this.groupBox_dataOutPutPath.Controls.Add(this.textBox_dataExportTXT);
            this.groupBox_dataOutPutPath.Location = new System.Drawing.Point(12, 15);
            this.groupBox_dataOutPutPath.Name = "groupBox_dataOutPutPath";
            this.groupBox_dataOutPutPath.Size = new System.Drawing.Size(447, 210);
            this.groupBox_dataOutPutPath.TabIndex = 18;
            this.groupBox_dataOutPutPath.TabStop = false;
            this.groupBox_dataOutPutPath.Text = "输出设置";
            // 
            // radioButton_dataExportXLS
            // 
            this.radioButton_dataExportXLS.AutoSize = true;
            this.radioButton_dataExportXLS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_dataExportXLS.Location = new System.Drawing.Point(17, 124);
            this.radioButton_dataExportXLS.Name = "radioButton_dataExportXLS";
            this.radioButton_dataExportXLS.Size = new System.Drawing.Size(47, 16);
            this.radioButton_dataExportXLS.TabIndex = 27;
            this.radioButton_dataExportXLS.Text = "XLS:";
            this.radioButton_dataExportXLS.UseVisualStyleBackColor = true;
            this.radioButton_dataExportXLS.CheckedChanged += new System.EventHandler(this.radioButton_dataExportXLS_CheckedChanged);
            // 
            // checkBox_showDataExportDig
            // 
            this.checkBox_showDataExportDig.AutoSize = true;
            this.checkBox_showDataExportDig.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_showDataExportDig.Checked = true;
            this.checkBox_showDataExportDig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_showDataExportDig.Location = new System.Drawing.Point(23, 183);
            this.checkBox_showDataExportDig.Name = "checkBox_showDataExportDig";
            this.checkBox_showDataExportDig.Size = new System.Drawing.Size(120, 16);
            this.checkBox_showDataExportDig.TabIndex = 6;
            this.checkBox_showDataExportDig.Text = "显示保存对话框：";
            this.checkBox_showDataExportDig.UseVisualStyleBackColor = true;
            // 
            // radioButton_dataExportCSV
            // 
            this.radioButton_dataExportCSV.AutoSize = true;
            this.radioButton_dataExportCSV.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_dataExportCSV.Location = new System.Drawing.Point(17, 74);
            this.radioButton_dataExportCSV.Name = "radioButton_dataExportCSV";
            this.radioButton_dataExportCSV.Size = new System.Drawing.Size(47, 16);
            this.radioButton_dataExportCSV.TabIndex = 26;
            this.radioButton_dataExportCSV.Text = "CSV:";
            this.radioButton_dataExportCSV.UseVisualStyleBackColor = true;
            this.radioButton_dataExportCSV.CheckedChanged += new System.EventHandler(this.radioButton_dataExportCSV_CheckedChanged);
            // 
            // radioButton_dataExportTXT
            // 
            this.radioButton_dataExportTXT.AutoSize = true;
            this.radioButton_dataExportTXT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_dataExportTXT.Checked = true;
            this.radioButton_dataExportTXT.Location = new System.Drawing.Point(17, 24);
            this.radioButton_dataExportTXT.Name = "radioButton_dataExportTXT";
            this.radioButton_dataExportTXT.Size = new System.Drawing.Size(47, 16);
            this.radioButton_dataExportTXT.TabIndex = 25;
            this.radioButton_dataExportTXT.TabStop = true;
            this.radioButton_dataExportTXT.Text = "TXT:";
            this.radioButton_dataExportTXT.UseVisualStyleBackColor = true;
            this.radioButton_dataExportTXT.CheckedChanged += new System.EventHandler(this.radioButton_dataExportTXT_CheckedChanged);
            // 
            // button_dataExportXLS
            // 
            this.button_dataExportXLS.Enabled = false;
            this.button_dataExportXLS.Location = new System.Drawing.Point(304, 145);
            this.button_dataExportXLS.Name = "button_dataExportXLS";
            this.button_dataExportXLS.Size = new System.Drawing.Size(71, 23);
            this.button_dataExportXLS.TabIndex = 24;
            this.button_dataExportXLS.Text = "更改目录";
            this.button_dataExportXLS.UseVisualStyleBackColor = true;
            this.button_dataExportXLS.Click += new System.EventHandler(this.button_dataExportXLS_Click);
            // 
            // textBox_dataExportXLS
            // 
            this.textBox_dataExportXLS.Enabled = false;
            this.textBox_dataExportXLS.Location = new System.Drawing.Point(23, 146);
            this.textBox_dataExportXLS.Name = "textBox_dataExportXLS";
            this.textBox_dataExportXLS.ReadOnly = true;
            this.textBox_dataExportXLS.Size = new System.Drawing.Size(250, 21);
            this.textBox_dataExportXLS.TabIndex = 23;
            // 
            // button_dataExportCSV
            // 
            this.button_dataExportCSV.Enabled = false;
            this.button_dataExportCSV.Location = new System.Drawing.Point(304, 95);
            this.button_dataExportCSV.Name = "button_dataExportCSV";
            this.button_dataExportCSV.Size = new System.Drawing.Size(71, 23);
            this.button_dataExportCSV.TabIndex = 21;
            this.button_dataExportCSV.Text = "更改目录";
            this.button_dataExportCSV.UseVisualStyleBackColor = true;
            this.button_dataExportCSV.Click += new System.EventHandler(this.button_dataExportCSV_Click);
            // 
            // textBox_dataExportCSV
            // 
            this.textBox_dataExportCSV.Enabled = false;
            this.textBox_dataExportCSV.Location = new System.Drawing.Point(23, 96);
            this.textBox_dataExportCSV.Name = "textBox_dataExportCSV";
            this.textBox_dataExportCSV.ReadOnly = true;
            this.textBox_dataExportCSV.Size = new System.Drawing.Size(250, 21);
            this.textBox_dataExportCSV.TabIndex = 20;
            // 
            // button_dataExportTXT
            // 
            this.button_dataExportTXT.Location = new System.Drawing.Point(303, 45);
            this.button_dataExportTXT.Name = "button_dataExportTXT";
            this.button_dataExportTXT.Size = new System.Drawing.Size(71, 23);
            this.button_dataExportTXT.TabIndex = 17;
            this.button_dataExportTXT.Text = "更改目录";
            this.button_dataExportTXT.UseVisualStyleBackColor = true;
            this.button_dataExportTXT.Click += new System.EventHandler(this.button_dataExportTXT_Click);
            // 
            // textBox_dataExportTXT
            // 
            this.textBox_dataExportTXT.Location = new System.Drawing.Point(23, 46);
            this.textBox_dataExportTXT.Name = "textBox_dataExportTXT";
            this.textBox_dataExportTXT.ReadOnly = true;
            this.textBox_dataExportTXT.Size = new System.Drawing.Size(250, 21);
            this.textBox_dataExportTXT.TabIndex = 16;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(242, 376);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 18;
            this.label24.Text = "默认保存路径：";
            this.label24.Visible = false;
            // 
            // tabPage_openFile
            // 
            this.tabPage_openFile.Controls.Add(this.panel_null);
            this.tabPage_openFile.Location = new System.Drawing.Point(4, 21);
            this.tabPage_openFile.Name = "tabPage_openFile";
            this.tabPage_openFile.Size = new System.Drawing.Size(475, 469);
            this.tabPage_openFile.TabIndex = 4;
            this.tabPage_openFile.Text = "打开文件";
            this.tabPage_openFile.UseVisualStyleBackColor = true;
            // 
            // panel_null
            // 
            this.panel_null.BackColor = System.Drawing.Color.Transparent;
            this.panel_null.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_null.Location = new System.Drawing.Point(0, 0);
            this.panel_null.Name = "panel_null";
            this.panel_null.Size = new System.Drawing.Size(475, 469);
            this.panel_null.TabIndex = 7;
            // 
            // tabPage_system
            // 
            this.tabPage_system.Controls.Add(this.panel_system);
            this.tabPage_system.Location = new System.Drawing.Point(4, 21);
            this.tabPage_system.Name = "tabPage_system";
            this.tabPage_system.Size = new System.Drawing.Size(475, 469);
            this.tabPage_system.TabIndex = 5;
            this.tabPage_system.Text = "系统";
            this.tabPage_system.UseVisualStyleBackColor = true;
            // 
            // panel_system
            // 
            this.panel_system.BackColor = System.Drawing.SystemColors.Control;
            this.panel_system.Controls.Add(this.groupBox_hardwareSet);
            this.panel_system.Controls.Add(this.groupBox_dataLoadBinSet);
            this.panel_system.Controls.Add(this.checkBox_system_printCCD);
            this.panel_system.Controls.Add(this.checkBox_SystemSetDef);
            this.panel_system.Controls.Add(this.comboBox_defReportType);
            this.panel_system.Controls.Add(this.groupBox_system);
            this.panel_system.Controls.Add(this.label_reportDefalutFormat);
            this.panel_system.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_system.Location = new System.Drawing.Point(0, 0);
            this.panel_system.Name = "panel_system";
            this.panel_system.Size = new System.Drawing.Size(475, 469);
            this.panel_system.TabIndex = 5;
            // 
            // groupBox_hardwareSet
            // 
            this.groupBox_hardwareSet.Controls.Add(this.checkBox_usePort);
            this.groupBox_hardwareSet.Controls.Add(this.panel_portSet);
            this.groupBox_hardwareSet.Location = new System.Drawing.Point(12, 170);
            this.groupBox_hardwareSet.Name = "groupBox_hardwareSet";
            this.groupBox_hardwareSet.Size = new System.Drawing.Size(447, 88);
            this.groupBox_hardwareSet.TabIndex = 94;
            this.groupBox_hardwareSet.TabStop = false;
            this.groupBox_hardwareSet.Text = "端口号设置";
            // 
            // checkBox_usePort
            // 
            this.checkBox_usePort.AutoSize = true;
            this.checkBox_usePort.Location = new System.Drawing.Point(17, 28);
            this.checkBox_usePort.Name = "checkBox_usePort";
            this.checkBox_usePort.Size = new System.Drawing.Size(96, 16);
            this.checkBox_usePort.TabIndex = 80;
            this.checkBox_usePort.Text = "启用端口设置";
            this.checkBox_usePort.UseVisualStyleBackColor = true;
            this.checkBox_usePort.CheckedChanged += new System.EventHandler(this.checkBox_usePort_CheckedChanged);
            // 
            // panel_portSet
            // 
            this.panel_portSet.Controls.Add(this.label_usbPort);
            this.panel_portSet.Controls.Add(this.label_comPort);
            this.panel_portSet.Controls.Add(this.textBox_usbPort);
            this.panel_portSet.Controls.Add(this.textBox_comPort);
            this.panel_portSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_portSet.Enabled = false;
            this.panel_portSet.Location = new System.Drawing.Point(3, 50);
            this.panel_portSet.Name = "panel_portSet";
            this.panel_portSet.Size = new System.Drawing.Size(441, 35);
            this.panel_portSet.TabIndex = 79;
            // 
            // label_usbPort
            // 
            this.label_usbPort.AutoSize = true;
            this.label_usbPort.Location = new System.Drawing.Point(211, 11);
            this.label_usbPort.Name = "label_usbPort";
            this.label_usbPort.Size = new System.Drawing.Size(59, 12);
            this.label_usbPort.TabIndex = 76;
            this.label_usbPort.Text = "USB端口号";
            // 
            // label_comPort
            // 
            this.label_comPort.AutoSize = true;
            this.label_comPort.Location = new System.Drawing.Point(17, 12);
            this.label_comPort.Name = "label_comPort";
            this.label_comPort.Size = new System.Drawing.Size(65, 12);
            this.label_comPort.TabIndex = 74;
            this.label_comPort.Text = "通讯端口号";
            // 
            // textBox_usbPort
            // 
            this.textBox_usbPort.Activation_max_min = false;
            this.textBox_usbPort.DataType = MileRex.Component.Com_TextBox.NumberType.IsFloat;
            this.textBox_usbPort.ErrTips = "";
            this.textBox_usbPort.Location = new System.Drawing.Point(300, 6);
            this.textBox_usbPort.Max = 100000000F;
            this.textBox_usbPort.Min = 0F;
            this.textBox_usbPort.Name = "textBox_usbPort";
            this.textBox_usbPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_usbPort.TabIndex = 75;
            this.textBox_usbPort.Text = "0";
            // 
            // textBox_comPort
            // 
            this.textBox_comPort.Activation_max_min = true;
            this.textBox_comPort.DataType = MileRex.Component.Com_TextBox.NumberType.IsFloat;
            this.textBox_comPort.ErrTips = "";
            this.textBox_comPort.Location = new System.Drawing.Point(111, 7);
            this.textBox_comPort.Max = 10000000000F;
            this.textBox_comPort.Min = 0F;
            this.textBox_comPort.Name = "textBox_comPort";
            this.textBox_comPort.Size = new System.Drawing.Size(70, 21);
            this.textBox_comPort.TabIndex = 73;
            this.textBox_comPort.Text = "0";
            // 
            // groupBox_dataLoadBinSet
            // 
            this.groupBox_dataLoadBinSet.Controls.Add(this.panel_upDataDataLoadBine);
            this.groupBox_dataLoadBinSet.Controls.Add(this.checkBox_upDataDataLoadbin);
            this.groupBox_dataLoadBinSet.Location = new System.Drawing.Point(12, 269);
            this.groupBox_dataLoadBinSet.Name = "groupBox_dataLoadBinSet";
            this.groupBox_dataLoadBinSet.Size = new System.Drawing.Size(447, 152);
            this.groupBox_dataLoadBinSet.TabIndex = 93;
            this.groupBox_dataLoadBinSet.TabStop = false;
            this.groupBox_dataLoadBinSet.Text = "温度标定表";
            // 
            // panel_upDataDataLoadBine
            // 
            this.panel_upDataDataLoadBine.Controls.Add(this.textBox1);
            this.panel_upDataDataLoadBine.Controls.Add(this.label_delay);
            this.panel_upDataDataLoadBine.Controls.Add(this.comboBox_machineType);
            this.panel_upDataDataLoadBine.Controls.Add(this.label_machineType);
            this.panel_upDataDataLoadBine.Controls.Add(this.textBox_upDataDataLoadBinPath);
            this.panel_upDataDataLoadBine.Controls.Add(this.button_upDataDataLoadBin);
            this.panel_upDataDataLoadBine.Controls.Add(this.button_updataBroser);
            this.panel_upDataDataLoadBine.Controls.Add(this.label_upDataDataloadBinPath);
            this.panel_upDataDataLoadBine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_upDataDataLoadBine.Enabled = false;
            this.panel_upDataDataLoadBine.Location = new System.Drawing.Point(3, 48);
            this.panel_upDataDataLoadBine.Name = "panel_upDataDataLoadBine";
            this.panel_upDataDataLoadBine.Size = new System.Drawing.Size(441, 101);
            this.panel_upDataDataLoadBine.TabIndex = 83;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(312, 9);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(57, 21);
            this.textBox1.TabIndex = 90;
            this.textBox1.Text = "0";
            this.textBox1.Visible = false;
            // 
            // label_delay
            // 
            this.label_delay.AutoSize = true;
            this.label_delay.Location = new System.Drawing.Point(226, 12);
            this.label_delay.Name = "label_delay";
            this.label_delay.Size = new System.Drawing.Size(53, 12);
            this.label_delay.TabIndex = 89;
            this.label_delay.Text = "挡板延时";
            this.label_delay.Visible = false;
            // 
            // comboBox_machineType
            // 
            this.comboBox_machineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_machineType.FormattingEnabled = true;
            this.comboBox_machineType.Location = new System.Drawing.Point(127, 9);
            this.comboBox_machineType.Name = "comboBox_machineType";
            this.comboBox_machineType.Size = new System.Drawing.Size(89, 20);
            this.comboBox_machineType.TabIndex = 88;
            // 
            // label_machineType
            // 
            this.label_machineType.AutoSize = true;
            this.label_machineType.Location = new System.Drawing.Point(6, 12);
            this.label_machineType.Name = "label_machineType";
            this.label_machineType.Size = new System.Drawing.Size(53, 12);
            this.label_machineType.TabIndex = 87;
            this.label_machineType.Text = "机器型号";
            // 
            // textBox_upDataDataLoadBinPath
            // 
            this.textBox_upDataDataLoadBinPath.Location = new System.Drawing.Point(130, 42);
            this.textBox_upDataDataLoadBinPath.Name = "textBox_upDataDataLoadBinPath";
            this.textBox_upDataDataLoadBinPath.ReadOnly = true;
            this.textBox_upDataDataLoadBinPath.Size = new System.Drawing.Size(215, 21);
            this.textBox_upDataDataLoadBinPath.TabIndex = 83;
            // 
            // button_upDataDataLoadBin
            // 
            this.button_upDataDataLoadBin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_upDataDataLoadBin.Location = new System.Drawing.Point(366, 70);
            this.button_upDataDataLoadBin.Name = "button_upDataDataLoadBin";
            this.button_upDataDataLoadBin.Size = new System.Drawing.Size(66, 23);
            this.button_upDataDataLoadBin.TabIndex = 86;
            this.button_upDataDataLoadBin.Text = "应用";
            this.button_upDataDataLoadBin.UseVisualStyleBackColor = true;
            this.button_upDataDataLoadBin.Click += new System.EventHandler(this.button_upDataDataLoadBin_Click);
            // 
            // button_updataBroser
            // 
            this.button_updataBroser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_updataBroser.Location = new System.Drawing.Point(366, 41);
            this.button_updataBroser.Name = "button_updataBroser";
            this.button_updataBroser.Size = new System.Drawing.Size(66, 23);
            this.button_updataBroser.TabIndex = 85;
            this.button_updataBroser.Text = "浏览";
            this.button_updataBroser.UseVisualStyleBackColor = true;
            this.button_updataBroser.Click += new System.EventHandler(this.button_updataBroser_Click);
            // 
            // label_upDataDataloadBinPath
            // 
            this.label_upDataDataloadBinPath.AutoSize = true;
            this.label_upDataDataloadBinPath.Location = new System.Drawing.Point(6, 47);
            this.label_upDataDataloadBinPath.Name = "label_upDataDataloadBinPath";
            this.label_upDataDataloadBinPath.Size = new System.Drawing.Size(89, 12);
            this.label_upDataDataloadBinPath.TabIndex = 84;
            this.label_upDataDataloadBinPath.Text = "温度标定表路径";
            // 
            // checkBox_upDataDataLoadbin
            // 
            this.checkBox_upDataDataLoadbin.AutoSize = true;
            this.checkBox_upDataDataLoadbin.Location = new System.Drawing.Point(16, 26);
            this.checkBox_upDataDataLoadbin.Name = "checkBox_upDataDataLoadbin";
            this.checkBox_upDataDataLoadbin.Size = new System.Drawing.Size(108, 16);
            this.checkBox_upDataDataLoadbin.TabIndex = 82;
            this.checkBox_upDataDataLoadbin.Text = "更新温度标定表";
            this.checkBox_upDataDataLoadbin.UseVisualStyleBackColor = true;
            this.checkBox_upDataDataLoadbin.CheckedChanged += new System.EventHandler(this.checkBox_upDataDataLoadbin_CheckedChanged);
            // 
            // checkBox_system_printCCD
            // 
            this.checkBox_system_printCCD.AutoSize = true;
            this.checkBox_system_printCCD.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_system_printCCD.Location = new System.Drawing.Point(207, 443);
            this.checkBox_system_printCCD.Name = "checkBox_system_printCCD";
            this.checkBox_system_printCCD.Size = new System.Drawing.Size(138, 16);
            this.checkBox_system_printCCD.TabIndex = 92;
            this.checkBox_system_printCCD.Text = "报告中输出CCD：    ";
            this.checkBox_system_printCCD.UseVisualStyleBackColor = false;
            this.checkBox_system_printCCD.Visible = false;
            // 
            // checkBox_SystemSetDef
            // 
            this.checkBox_SystemSetDef.AutoSize = true;
            this.checkBox_SystemSetDef.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_SystemSetDef.Checked = true;
            this.checkBox_SystemSetDef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_SystemSetDef.Location = new System.Drawing.Point(15, 437);
            this.checkBox_SystemSetDef.Name = "checkBox_SystemSetDef";
            this.checkBox_SystemSetDef.Size = new System.Drawing.Size(108, 16);
            this.checkBox_SystemSetDef.TabIndex = 19;
            this.checkBox_SystemSetDef.Text = "设置为默认值：";
            this.checkBox_SystemSetDef.UseVisualStyleBackColor = false;
            // 
            // comboBox_defReportType
            // 
            this.comboBox_defReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_defReportType.FormattingEnabled = true;
            this.comboBox_defReportType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.comboBox_defReportType.Items.AddRange(new object[] {
            "DOC",
            "PDF",
            "HTML"});
            this.comboBox_defReportType.Location = new System.Drawing.Point(325, 428);
            this.comboBox_defReportType.MaxDropDownItems = 3;
            this.comboBox_defReportType.Name = "comboBox_defReportType";
            this.comboBox_defReportType.Size = new System.Drawing.Size(134, 20);
            this.comboBox_defReportType.TabIndex = 91;
            this.comboBox_defReportType.Visible = false;
            // 
            // groupBox_system
            // 
            this.groupBox_system.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_system.Controls.Add(this.label_minTempColor);
            this.groupBox_system.Controls.Add(this.label_system_ISOColor2);
            this.groupBox_system.Controls.Add(this.label_system_ISOColor1);
            this.groupBox_system.Controls.Add(this.label_system_minTempColor);
            this.groupBox_system.Controls.Add(this.label_system_maxTempColor);
            this.groupBox_system.Controls.Add(this.label_ISOColor);
            this.groupBox_system.Controls.Add(this.label_maxTempColor);
            this.groupBox_system.Controls.Add(this.button_system_defaultPath);
            this.groupBox_system.Controls.Add(this.label_workFileDefPath);
            this.groupBox_system.Controls.Add(this.textBox_system_defaultPath);
            this.groupBox_system.Location = new System.Drawing.Point(12, 15);
            this.groupBox_system.Name = "groupBox_system";
            this.groupBox_system.Size = new System.Drawing.Size(447, 145);
            this.groupBox_system.TabIndex = 16;
            this.groupBox_system.TabStop = false;
            this.groupBox_system.Text = "系统设置";
            // 
            // label_minTempColor
            // 
            this.label_minTempColor.AutoSize = true;
            this.label_minTempColor.Location = new System.Drawing.Point(14, 88);
            this.label_minTempColor.Name = "label_minTempColor";
            this.label_minTempColor.Size = new System.Drawing.Size(149, 12);
            this.label_minTempColor.TabIndex = 91;
            this.label_minTempColor.Text = "温度标识最低温度的颜色：";
            // 
            // label_system_ISOColor2
            // 
            this.label_system_ISOColor2.AutoSize = true;
            this.label_system_ISOColor2.BackColor = System.Drawing.Color.Blue;
            this.label_system_ISOColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_system_ISOColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_system_ISOColor2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_system_ISOColor2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_system_ISOColor2.Location = new System.Drawing.Point(279, 115);
            this.label_system_ISOColor2.Name = "label_system_ISOColor2";
            this.label_system_ISOColor2.Size = new System.Drawing.Size(37, 14);
            this.label_system_ISOColor2.TabIndex = 90;
            this.label_system_ISOColor2.Text = "颜色2";
            this.label_system_ISOColor2.Click += new System.EventHandler(this.label_system_ISOColor2_Click);
            // 
            // label_system_ISOColor1
            // 
            this.label_system_ISOColor1.AutoSize = true;
            this.label_system_ISOColor1.BackColor = System.Drawing.Color.Green;
            this.label_system_ISOColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_system_ISOColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_system_ISOColor1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_system_ISOColor1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_system_ISOColor1.Location = new System.Drawing.Point(187, 115);
            this.label_system_ISOColor1.Name = "label_system_ISOColor1";
            this.label_system_ISOColor1.Size = new System.Drawing.Size(37, 14);
            this.label_system_ISOColor1.TabIndex = 89;
            this.label_system_ISOColor1.Text = "颜色1";
            this.label_system_ISOColor1.Click += new System.EventHandler(this.label_system_ISOColor1_Click);
            // 
            // label_system_minTempColor
            // 
            this.label_system_minTempColor.AutoSize = true;
            this.label_system_minTempColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label_system_minTempColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_system_minTempColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_system_minTempColor.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_system_minTempColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_system_minTempColor.Location = new System.Drawing.Point(187, 86);
            this.label_system_minTempColor.Name = "label_system_minTempColor";
            this.label_system_minTempColor.Size = new System.Drawing.Size(55, 14);
            this.label_system_minTempColor.TabIndex = 88;
            this.label_system_minTempColor.Text = "最低温度";
            this.label_system_minTempColor.Click += new System.EventHandler(this.label_system_minTempColor_Click);
            // 
            // label_system_maxTempColor
            // 
            this.label_system_maxTempColor.AutoSize = true;
            this.label_system_maxTempColor.BackColor = System.Drawing.Color.Red;
            this.label_system_maxTempColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_system_maxTempColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_system_maxTempColor.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_system_maxTempColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_system_maxTempColor.Location = new System.Drawing.Point(187, 60);
            this.label_system_maxTempColor.Name = "label_system_maxTempColor";
            this.label_system_maxTempColor.Size = new System.Drawing.Size(55, 14);
            this.label_system_maxTempColor.TabIndex = 87;
            this.label_system_maxTempColor.Text = "最高温度";
            this.label_system_maxTempColor.Click += new System.EventHandler(this.label_system_maxTempColor_Click);
            // 
            // label_ISOColor
            // 
            this.label_ISOColor.AutoSize = true;
            this.label_ISOColor.Location = new System.Drawing.Point(14, 115);
            this.label_ISOColor.Name = "label_ISOColor";
            this.label_ISOColor.Size = new System.Drawing.Size(113, 12);
            this.label_ISOColor.TabIndex = 86;
            this.label_ISOColor.Text = "等温色使用的颜色：";
            // 
            // label_maxTempColor
            // 
            this.label_maxTempColor.AutoSize = true;
            this.label_maxTempColor.Location = new System.Drawing.Point(14, 62);
            this.label_maxTempColor.Name = "label_maxTempColor";
            this.label_maxTempColor.Size = new System.Drawing.Size(149, 12);
            this.label_maxTempColor.TabIndex = 83;
            this.label_maxTempColor.Text = "温度标识最高温度的颜色：";
            // 
            // button_system_defaultPath
            // 
            this.button_system_defaultPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_system_defaultPath.Location = new System.Drawing.Point(364, 25);
            this.button_system_defaultPath.Name = "button_system_defaultPath";
            this.button_system_defaultPath.Size = new System.Drawing.Size(66, 23);
            this.button_system_defaultPath.TabIndex = 63;
            this.button_system_defaultPath.Text = "更改目录";
            this.button_system_defaultPath.UseVisualStyleBackColor = true;
            this.button_system_defaultPath.Click += new System.EventHandler(this.button_system_defaultPath_Click);
            // 
            // label_workFileDefPath
            // 
            this.label_workFileDefPath.AutoSize = true;
            this.label_workFileDefPath.Location = new System.Drawing.Point(14, 31);
            this.label_workFileDefPath.Name = "label_workFileDefPath";
            this.label_workFileDefPath.Size = new System.Drawing.Size(113, 12);
            this.label_workFileDefPath.TabIndex = 64;
            this.label_workFileDefPath.Text = "工作文件默认路径：";
            // 
            // textBox_system_defaultPath
            // 
            this.textBox_system_defaultPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_system_defaultPath.Location = new System.Drawing.Point(187, 27);
            this.textBox_system_defaultPath.Name = "textBox_system_defaultPath";
            this.textBox_system_defaultPath.ReadOnly = true;
            this.textBox_system_defaultPath.Size = new System.Drawing.Size(167, 21);
            this.textBox_system_defaultPath.TabIndex = 62;
            // 
            // label_reportDefalutFormat
            // 
            this.label_reportDefalutFormat.AutoSize = true;
            this.label_reportDefalutFormat.Location = new System.Drawing.Point(205, 428);
            this.label_reportDefalutFormat.Name = "label_reportDefalutFormat";
            this.label_reportDefalutFormat.Size = new System.Drawing.Size(89, 12);
            this.label_reportDefalutFormat.TabIndex = 67;
            this.label_reportDefalutFormat.Text = "默认报告格式：";
            this.label_reportDefalutFormat.Visible = false;
            // 
            // panel_bottom
            // 
            this.panel_bottom.AutoSize = true;
            this.panel_bottom.Controls.Add(this.button_formApply);
            this.panel_bottom.Controls.Add(this.button_formCancle);
            this.panel_bottom.Controls.Add(this.button_formSettingOK);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(3, 503);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(482, 44);
            this.panel_bottom.TabIndex = 2;
            // 
            // button_formApply
            // 
            this.button_formApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_formApply.Location = new System.Drawing.Point(367, 14);
            this.button_formApply.Name = "button_formApply";
            this.button_formApply.Size = new System.Drawing.Size(75, 23);
            this.button_formApply.TabIndex = 2;
            this.button_formApply.Text = "应用";
            this.button_formApply.UseVisualStyleBackColor = true;
            this.button_formApply.Click += new System.EventHandler(this.button_formApply_Click);
            // 
            // button_formCancle
            // 
            this.button_formCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_formCancle.Location = new System.Drawing.Point(278, 14);
            this.button_formCancle.Name = "button_formCancle";
            this.button_formCancle.Size = new System.Drawing.Size(75, 23);
            this.button_formCancle.TabIndex = 1;
            this.button_formCancle.Text = "取消";
            this.button_formCancle.UseVisualStyleBackColor = true;
            this.button_formCancle.Click += new System.EventHandler(this.button_formCancle_Click);
            // 
            // button_formSettingOK
            // 
            this.button_formSettingOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_formSettingOK.Location = new System.Drawing.Point(191, 14);
            this.button_formSettingOK.Name = "button_formSettingOK";
            this.button_formSettingOK.Size = new System.Drawing.Size(75, 23);
            this.button_formSettingOK.TabIndex = 0;
            this.button_formSettingOK.Text = "确定";
            this.button_formSettingOK.UseVisualStyleBackColor = true;
            this.button_formSettingOK.Click += new System.EventHandler(this.button_formSettingOK_Click);
            // 
            // panel_contain
            // 
            this.panel_contain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_contain.AutoScroll = true;
            this.panel_contain.AutoSize = true;
            this.panel_contain.BackColor = System.Drawing.Color.Transparent;
            this.panel_contain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_contain.Location = new System.Drawing.Point(726, 560);
            this.panel_contain.Margin = new System.Windows.Forms.Padding(0);
            this.panel_contain.Name = "panel_contain";
            this.panel_contain.Size = new System.Drawing.Size(4, 4);
            this.panel_contain.TabIndex = 1;
            this.panel_contain.Visible = false;
            // 
            // panel_menu
            // 
            this.panel_menu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_menu.AutoSize = true;
            this.panel_menu.BackColor = System.Drawing.Color.Transparent;
            this.panel_menu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_menu.Controls.Add(this.toolStrip_menu);
            this.panel_menu.Location = new System.Drawing.Point(598, 555);
            this.panel_menu.Name = "panel_menu";
            this.panel_menu.Size = new System.Drawing.Size(113, 150);
            this.panel_menu.TabIndex = 0;
            this.panel_menu.Visible = false;
            // 
            // toolStrip_menu
            // 
            this.toolStrip_menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_saveAs,
            this.toolStripButton_snap,
            this.toolStripButton_record,
            this.toolStripButton_openFile,
            this.toolStripButton1,
            this.toolStripButton_system});
            this.toolStrip_menu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip_menu.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_menu.Name = "toolStrip_menu";
            this.toolStrip_menu.Size = new System.Drawing.Size(109, 134);
            this.toolStrip_menu.TabIndex = 2;
            this.toolStrip_menu.Text = "menu";
            this.toolStrip_menu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip_menu_ItemClicked);
            // 
            // toolStripButton_saveAs
            // 
            this.toolStripButton_saveAs.Checked = true;
            this.toolStripButton_saveAs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton_saveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_saveAs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_saveAs.Image")));
            this.toolStripButton_saveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_saveAs.Name = "toolStripButton_saveAs";
            this.toolStripButton_saveAs.Size = new System.Drawing.Size(107, 19);
            this.toolStripButton_saveAs.Text = "另 存 为";
            this.toolStripButton_saveAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_saveAs.Click += new System.EventHandler(this.toolStripButton_saveAs_Click);
            // 
            // toolStripButton_snap
            // 
            this.toolStripButton_snap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_snap.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_snap.Image")));
            this.toolStripButton_snap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_snap.Name = "toolStripButton_snap";
            this.toolStripButton_snap.Size = new System.Drawing.Size(107, 19);
            this.toolStripButton_snap.Text = "抓    拍";
            this.toolStripButton_snap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_snap.Click += new System.EventHandler(this.toolStripButton_snap_Click);
            // 
            // toolStripButton_record
            // 
            this.toolStripButton_record.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_record.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_record.Image")));
            this.toolStripButton_record.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_record.Name = "toolStripButton_record";
            this.toolStripButton_record.Size = new System.Drawing.Size(107, 19);
            this.toolStripButton_record.Text = "录    像";
            this.toolStripButton_record.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_record.Click += new System.EventHandler(this.toolStripButton_record_Click);
            // 
            // toolStripButton_openFile
            // 
            this.toolStripButton_openFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_openFile.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_openFile.Image")));
            this.toolStripButton_openFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_openFile.Name = "toolStripButton_openFile";
            this.toolStripButton_openFile.Size = new System.Drawing.Size(107, 19);
            this.toolStripButton_openFile.Text = "打开文件";
            this.toolStripButton_openFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_openFile.Click += new System.EventHandler(this.toolStripButton_openFile_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(107, 19);
            this.toolStripButton1.Text = "数据输出";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton_system
            // 
            this.toolStripButton_system.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_system.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_system.Image")));
            this.toolStripButton_system.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_system.Name = "toolStripButton_system";
            this.toolStripButton_system.Size = new System.Drawing.Size(107, 19);
            this.toolStripButton_system.Text = "系    统";
            this.toolStripButton_system.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_system.Click += new System.EventHandler(this.toolStripButton_system_Click);
            // 
            // FormSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(488, 550);
            this.Controls.Add(this.panel_menu);
            this.Controls.Add(this.panel_backGroud);
            this.Controls.Add(this.panel_contain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormSetting";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetting_FormClosed);
            this.panel_backGroud.ResumeLayout(false);
            this.panel_backGroud.PerformLayout();
            this.tabControl_formSetting.ResumeLayout(false);
            this.tabPage_saveAs.ResumeLayout(false);
            this.panel_saveAs.ResumeLayout(false);
            this.panel_saveAs.PerformLayout();
            this.groupBox_saveAsType.ResumeLayout(false);
            this.groupBox_saveAsType.PerformLayout();
            this.groupBox_saveAsBase.ResumeLayout(false);
            this.groupBox_saveAsBase.PerformLayout();
            this.tabPage_snap.ResumeLayout(false);
            this.panel_snap.ResumeLayout(false);
            this.panel_snap.PerformLayout();
            this.groupBox_snapFileSavePath.ResumeLayout(false);
            this.groupBox_snapFileSavePath.PerformLayout();
            this.groupBox_snapBase.ResumeLayout(false);
            this.groupBox_snapBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_snapCount)).EndInit();
            this.tabPage_record.ResumeLayout(false);
            this.panel_record.ResumeLayout(false);
            this.tabControl_radioButton_realTime_aviFormat.ResumeLayout(false);
            this.tabPage_firstRecord.ResumeLayout(false);
            this.tabPage_firstRecord.PerformLayout();
            this.groupBox_satFileRecordSet.ResumeLayout(false);
            this.groupBox_satFileRecordSet.PerformLayout();
            this.panel_record_realTimeSAT.ResumeLayout(false);
            this.panel_record_realTimeSAT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_record_realTimePlay)).EndInit();
            this.groupBox_recordDataSet.ResumeLayout(false);
            this.groupBox_recordDataSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_frameCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycMint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycDay)).EndInit();
            this.groupBox_aviSavePath.ResumeLayout(false);
            this.groupBox_aviSavePath.PerformLayout();
            this.panel_record_realTimeAVI.ResumeLayout(false);
            this.panel_record_realTimeAVI.PerformLayout();
            this.tabPage_secRecord.ResumeLayout(false);
            this.tabPage_secRecord.PerformLayout();
            this.groupBox_secRecordSatFilePath.ResumeLayout(false);
            this.groupBox_secRecordSatFilePath.PerformLayout();
            this.panel_record_SAT.ResumeLayout(false);
            this.panel_record_SAT.PerformLayout();
            this.groupBox_secRecordAVIFilePath.ResumeLayout(false);
            this.groupBox_secRecordAVIFilePath.PerformLayout();
            this.panel_record_AVI.ResumeLayout(false);
            this.panel_record_AVI.PerformLayout();
            this.tabPage_dataExport.ResumeLayout(false);
            this.panel_dataExport.ResumeLayout(false);
            this.panel_dataExport.PerformLayout();
            this.groupBox_dataOutPutPath.ResumeLayout(false);
            this.groupBox_dataOutPutPath.PerformLayout();
            this.tabPage_openFile.ResumeLayout(false);
            this.tabPage_system.ResumeLayout(false);
            this.panel_system.ResumeLayout(false);
            this.panel_system.PerformLayout();
            this.groupBox_hardwareSet.ResumeLayout(false);
            this.groupBox_hardwareSet.PerformLayout();
            this.panel_portSet.ResumeLayout(false);
            this.panel_portSet.PerformLayout();
            this.groupBox_dataLoadBinSet.ResumeLayout(false);
            this.groupBox_dataLoadBinSet.PerformLayout();
            this.panel_upDataDataLoadBine.ResumeLayout(false);
            this.panel_upDataDataLoadBine.PerformLayout();
            this.groupBox_system.ResumeLayout(false);
            this.groupBox_system.PerformLayout();
            this.panel_bottom.ResumeLayout(false);
            this.panel_menu.ResumeLayout(false);
            this.panel_menu.PerformLayout();
            this.toolStrip_menu.ResumeLayout(false);
            this.toolStrip_menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
