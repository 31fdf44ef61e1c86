/*
 * Shows the application-level settings page, copying fields between the stored
 * Data_System_Application on fm.dfm and this control's check boxes, radio buttons, port box and
 * log-path box. initFormData fills the controls from the CopyTo() result of the stored settings
 * and keeps it in temp_System_App. Edits stay in the controls until Apply passes validation and
 * UpFormData writes them back to fm.dfm and to the record ports. Reset replaces every settings
 * section on fm.dfm at once and asks the sibling pages on formSet to reload.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.Component;
using MileRex.Data.DataSystemSubItem;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
namespace MileRex.UserControls.SystemSetting
{
	public class UserC_System_L0895 : UserControl
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="formSet"></param>
		public UserC_System_L0895(FormSetting formSet)
		{
			// InitializeComponent must run first because initDataObject writes to the controls it
			// creates, and fm must be set before initDataObject because initFormData reads fm.dfm;
			// language text is applied last.
			this.InitializeComponent();
			this.formSet = formSet;
			this.fm = formSet.fm;
			this.initDataObject();
			this.fm.languageFun.setControlLanguage(this);
		}

		/// <summary>
		/// 初始化数据对象
		/// </summary>
		public void initDataObject()
		{
			this.temp_System_App = new Data_System_Application();
			this.dataAssign();
		}

		/// <summary>
		/// 数据分配
		/// </summary>
		public void dataAssign()
		{
			// initFormData runs before initEvent, so the monitor group's visibility is finally
			// decided by initEvent's edition test rather than by initFormData's switch.
			this.initFormData();
			this.initFunctionObject();
		}

		/// <summary>
		/// 初始功能对象
		/// </summary>
		public void initFunctionObject()
		{
			this.initEvent();
		}

		/// <summary>
		/// 初始化一些需要响应的事件
		/// </summary>
		public void initEvent()
		{
			// The monitor group is visible only for editions that compare greater than PRO in the
			// enum's order; for STD and PRO this repeats initFormData's result.
			this.groupBox_monitorsSet_L0929.Visible = (this.fm.dfm.SystemEdition > SystemEdition.PRO);
		}

		/// <summary>
		/// 初始化其界面数据
		/// </summary>
		private void initFormData()
		{
			// Controls are loaded from the CopyTo() result of the stored settings, not from the
			// stored object itself, and this same object is later filled by UpFormData.
			this.temp_System_App = this.fm.dfm.data_System_Application.CopyTo();
			try
			{
				SystemMode systemMode = this.temp_System_App.systemMode;
				// None, and any mode other than Analysis or Report, all select the analysis radio
				// button.
				if (systemMode != SystemMode.None)
				{
					switch (systemMode)
					{
					case SystemMode.Analysis:
						this.radioButton_stateAnalysis_L0284.Checked = true;
						break;
					case SystemMode.Report:
						this.radioButton_stateReport_L0285.Checked = true;
						break;
					default:
						this.radioButton_stateAnalysis_L0284.Checked = true;
						break;
					}
				}
				else
				{
					this.radioButton_stateAnalysis_L0284.Checked = true;
				}
				this.checkBox_Open_ShowFileProperty_L0289.Checked = this.temp_System_App.flag_showFileProperty;
				this.checkBox_OpenCCDFile_L1041.Checked = this.temp_System_App.flag_openCCDFile;
				this.checkBox_showFileName_L1044.Checked = this.temp_System_App.flag_showIrFileName;
				this.com_TextBox_SystemLog_path_L0895.Text = this.temp_System_App.logPath;
				this.checkBox_defaultUSBSet_L0905.Checked = this.temp_System_App.flag_USBdefaultSet;
				this.checkBox_defaultNETSet_L0910.Checked = this.temp_System_App.flag_NETdefaultSet;
				// The decimal setter throws if the stored port is outside the designer range 0 to
				// 65536; for example 70000 jumps to the catch, and the later check boxes and radio
				// buttons keep their previous state.
				this.numericUpDown_port.Value = (decimal)this.temp_System_App.port;
				this.checkBox_fuseChannelZoom_L1068.Checked = this.temp_System_App.flag_fuseChannelZoom;
				this.checkBox_showFuseChannel_L1080.Checked = this.temp_System_App.flag_mergeChannel;
				this.checkBox_showFuseChannel_L20082.Checked = this.temp_System_App.flag_AutoMergeFile;
				this.checkBox_drawChart_L1081.Checked = this.temp_System_App.flag_continueDraw;
				this.checkBox_batchReportReplaceFile_L1112.Checked = this.temp_System_App.flag_UserTemplateFile;
				this.checkBox_StartSline.Checked = this.temp_System_App.bIsStartSline;
				this.checkBox_ShixianTuxingBiankuang_L20074.Checked = this.temp_System_App.flag_ShixianTuxingBiankuang;
				this.checkBox_LieBiaoTuxingXianshi_L20075.Checked = this.temp_System_App.flag_LieBiaoTuxingXianshi;
				ShowTempLabelMode tempLabelMode = this.temp_System_App.tempLabelMode;
				// A mode that is neither Cross nor Rectangle sets neither radio, so whichever one
				// was already checked stays selected (Cross, by designer default, on first load).
				if (tempLabelMode != ShowTempLabelMode.Cross)
				{
					if (tempLabelMode == ShowTempLabelMode.Rectangle)
					{
						this.radioButton_Rectangle_L10058.Checked = true;
					}
				}
				else
				{
					this.radioButton_Cross_L10057.Checked = true;
				}
				this.checkBox_showSwitchEdit_L10061.Checked = this.temp_System_App.showSwitchEdit;
				this.checkBox_showOpenSet_L1031.Checked = this.temp_System_App.showOpenSet;
				// Editions not listed here leave every control's visibility unchanged.
				switch (this.fm.dfm.SystemEdition)
				{
				case SystemEdition.STD:
				case SystemEdition.PRO:
					this.groupBox_monitorsSet_L0929.Visible = false;
					break;
				case SystemEdition.USB:
					this.checkBox_defaultNETSet_L0910.Visible = false;
					break;
				case SystemEdition.NET:
					this.checkBox_defaultUSBSet_L0905.Visible = false;
					break;
				}
			}
			catch (Exception ex)
			{
				// The error is written to the log and shown to the user; controls assigned before
				// the failing line keep their new values.
				FileIOOperate.WriteLog(ex.ToString(), "");
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// 将界面数据更新到temp
		/// </summary>
		private void UpFormData()
		{
			// Both radios sit in the same group box, so at most one is checked; if neither is, the
			// loaded systemMode is kept.
			if (this.radioButton_stateAnalysis_L0284.Checked)
			{
				this.temp_System_App.systemMode = SystemMode.Analysis;
			}
			if (this.radioButton_stateReport_L0285.Checked)
			{
				this.temp_System_App.systemMode = SystemMode.Report;
			}
			this.temp_System_App.flag_showFileProperty = this.checkBox_Open_ShowFileProperty_L0289.Checked;
			this.temp_System_App.logPath = this.com_TextBox_SystemLog_path_L0895.Text;
			// The designer bounds (0 to 65536) keep this decimal-to-uint cast in range.
			this.temp_System_App.port = (uint)this.numericUpDown_port.Value;
			this.temp_System_App.flag_USBdefaultSet = this.checkBox_defaultUSBSet_L0905.Checked;
			this.temp_System_App.flag_NETdefaultSet = this.checkBox_defaultNETSet_L0910.Checked;
			// Anything other than Cross is saved as Rectangle, so a loaded mode that matched
			// neither radio becomes Rectangle after Apply.
			if (this.radioButton_Cross_L10057.Checked)
			{
				this.temp_System_App.tempLabelMode = ShowTempLabelMode.Cross;
			}
			else
			{
				this.temp_System_App.tempLabelMode = ShowTempLabelMode.Rectangle;
			}
			this.temp_System_App.showSwitchEdit = this.checkBox_showSwitchEdit_L10061.Checked;
			this.temp_System_App.showOpenSet = this.checkBox_showOpenSet_L1031.Checked;
			this.temp_System_App.flag_openCCDFile = this.checkBox_OpenCCDFile_L1041.Checked;
			this.temp_System_App.flag_showIrFileName = this.checkBox_showFileName_L1044.Checked;
			this.temp_System_App.flag_fuseChannelZoom = this.checkBox_fuseChannelZoom_L1068.Checked;
			this.temp_System_App.flag_mergeChannel = this.checkBox_showFuseChannel_L1080.Checked;
			this.temp_System_App.flag_AutoMergeFile = this.checkBox_showFuseChannel_L20082.Checked;
			this.temp_System_App.flag_continueDraw = this.checkBox_drawChart_L1081.Checked;
			this.temp_System_App.bIsStartSline = this.checkBox_StartSline.Checked;
			this.temp_System_App.flag_LieBiaoTuxingXianshi = this.checkBox_LieBiaoTuxingXianshi_L20075.Checked;
			this.temp_System_App.flag_ShixianTuxingBiankuang = this.checkBox_ShixianTuxingBiankuang_L20074.Checked;
			this.temp_System_App.flag_UserTemplateFile = this.checkBox_batchReportReplaceFile_L1112.Checked;
			// Up to this point only temp_System_App has changed; this is the step that makes the
			// edits live on fm.dfm.
			this.fm.dfm.data_System_Application = this.temp_System_App.CopyTo();
			// The IR and CCD ports both take the same single port value; the uint fits in int
			// because the port box stops at 65536.
			this.fm.dRTRecord.ir_Port = (int)this.fm.dfm.data_System_Application.port;
			this.fm.dRTRecord.ccd_Port = (int)this.fm.dfm.data_System_Application.port;
			// Border style is 0 when the solid-border box is checked and 2 otherwise; automatic
			// fusion gets 1 or 0 from the auto-merge box.
			FrameWork.FrameWork.SetLayerDefaultBorderStyle(this.temp_System_App.flag_ShixianTuxingBiankuang ? 0 : 2);
			FrameWork.FrameWork.SettupAutomaticFusion(this.temp_System_App.flag_AutoMergeFile ? 1 : 0);
		}

		/// <summary>
		/// 应用
		/// </summary>
		/// <returns>0 成功  -1 失败</returns>
		public int Apply()
		{
			// A non-zero validation result from the log-path box returns -1 without writing
			// anything; only 0 leads to UpFormData.
			int validatingResult = this.com_TextBox_SystemLog_path_L0895.ValidatingResult;
			int result;
			if (validatingResult != 0)
			{
				result = -1;
			}
			else
			{
				this.UpFormData();
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// 重置设置按钮事件响应
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_Reset_Click(object sender, EventArgs e)
		{
			this.ResetSet();
		}

		/// <summary>
		/// 重置程序设置参数
		/// </summary>
		private void ResetSet()
		{
			// Reset writes fresh objects straight into fm.dfm for every settings section, without
			// waiting for Apply, so unapplied edits on every page are lost.
			this.fm.dfm.data_System_Application = new Data_System_Application();
			this.fm.dfm.data_System_Chart = new Data_System_Chart();
			this.fm.dfm.data_System_File = new Data_System_File();
			this.fm.dfm.data_System_Image = new Data_System_Image();
			// Indexing list_Palette[0] throws if the palette list is empty, and nothing here
			// catches it.
			this.fm.dfm.data_System_Image.palette.paletteType = this.fm.dfm.list_Palette[0].CopyTo();
			this.fm.dfm.data_System_Report = new Data_System_Report();
			this.fm.dfm.data_System_Report.PageTypeReport = PageType.A4;
			this.fm.dfm.data_System_Shortcuts = new Data_System_Shortcuts();
			this.fm.dfm.data_System_TempCalculate = new Data_System_TempCalculate();
			// Each sibling page reloads from the new defaults, except the report page, which is
			// only flagged through flag_Init.
			this.formSet.UC_Graph.initFormControl();
			this.formSet.UC_Image.initFormData();
			this.formSet.UC_Path.initFormControl();
			this.formSet.UC_Report.flag_Init = true;
			this.formSet.UC_Shortcuts.initFormData();
			this.formSet.UC_temp.initFormControl();
			// Reloading this page last makes it show the fresh Data_System_Application created
			// above.
			this.initFormData();
		}

		/// <summary>
		/// 默认按钮事件响应
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_default_L0219_Click(object sender, EventArgs e)
		{
			// Reloads the controls from the stored settings, discarding edits that were never
			// applied.
			this.initFormData();
		}

		/// <summary>
		/// 打开目录按钮的单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_Browse_L0220_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.ShowNewFolderButton = true;
			// The dialog starts in the typed folder only if that folder exists; otherwise it opens
			// at its own default.
			if (Directory.Exists(this.com_TextBox_SystemLog_path_L0895.Text))
			{
				folderBrowserDialog.SelectedPath = this.com_TextBox_SystemLog_path_L0895.Text;
			}
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				// Cancelling the dialog leaves the typed path unchanged.
				this.com_TextBox_SystemLog_path_L0895.Text = folderBrowserDialog.SelectedPath;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose call, not from the finalizer
			// path.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button_default_L0219 = new System.Windows.Forms.Button();
			this.radioButton_stateReport_L0285 = new System.Windows.Forms.RadioButton();
			this.radioButton_stateAnalysis_L0284 = new System.Windows.Forms.RadioButton();
			this.button_Reset_L0291 = new System.Windows.Forms.Button();
			this.button_Browse_L0220 = new System.Windows.Forms.Button();
			this.label_Path_L0286 = new System.Windows.Forms.Label();
			this.checkBox_Open_ShowFileProperty_L0289 = new System.Windows.Forms.CheckBox();
			this.checkBox_defaultUSBSet_L0905 = new System.Windows.Forms.CheckBox();
			this.label_port_L0893 = new System.Windows.Forms.Label();
			this.numericUpDown_port = new System.Windows.Forms.NumericUpDown();
			this.groupBox_startSet_L0283 = new System.Windows.Forms.GroupBox();
			this.groupBox_monitorsSet_L0929 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.checkBox_defaultNETSet_L0910 = new System.Windows.Forms.CheckBox();
			this.groupBox_tempLabelMode_L10056 = new System.Windows.Forms.GroupBox();
			this.radioButton_Rectangle_L10058 = new System.Windows.Forms.RadioButton();
			this.radioButton_Cross_L10057 = new System.Windows.Forms.RadioButton();
			this.checkBox_showSwitchEdit_L10061 = new System.Windows.Forms.CheckBox();
			this.checkBox_showOpenSet_L1031 = new System.Windows.Forms.CheckBox();
			this.checkBox_OpenCCDFile_L1041 = new System.Windows.Forms.CheckBox();
			this.checkBox_showFileName_L1044 = new System.Windows.Forms.CheckBox();
			this.checkBox_fuseChannelZoom_L1068 = new System.Windows.Forms.CheckBox();
			this.checkBox_showFuseChannel_L1080 = new System.Windows.Forms.CheckBox();
			this.checkBox_drawChart_L1081 = new System.Windows.Forms.CheckBox();
			this.checkBox_batchReportReplaceFile_L1112 = new System.Windows.Forms.CheckBox();
			this.checkBox_StartSline = new System.Windows.Forms.CheckBox();
			this.checkBox_LieBiaoTuxingXianshi_L20075 = new System.Windows.Forms.CheckBox();
			this.checkBox_ShixianTuxingBiankuang_L20074 = new System.Windows.Forms.CheckBox();
			this.com_TextBox_SystemLog_path_L0895 = new MileRex.Component.Com_TextBox();
			this.checkBox_showFuseChannel_L20082 = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_port)).BeginInit();
			this.groupBox_startSet_L0283.SuspendLayout();
			this.groupBox_monitorsSet_L0929.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.groupBox_tempLabelMode_L10056.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_default_L0219
			// 
			this.button_default_L0219.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_default_L0219.Location = new System.Drawing.Point(252, 508);
			this.button_default_L0219.MinimumSize = new System.Drawing.Size(75, 23);
			this.button_default_L0219.Name = "button_default_L0219";
			this.button_default_L0219.Size = new System.Drawing.Size(83, 25);
			this.button_default_L0219.TabIndex = 2;
			this.button_default_L0219.Text = "默认(&D)...";
			this.button_default_L0219.UseVisualStyleBackColor = true;
			this.button_default_L0219.Visible = false;
			this.button_default_L0219.Click += new System.EventHandler(this.button_default_L0219_Click);
			// 
			// radioButton_stateReport_L0285
			// 
			this.radioButton_stateReport_L0285.AutoSize = true;
			this.radioButton_stateReport_L0285.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton_stateReport_L0285.Location = new System.Drawing.Point(15, 43);
			this.radioButton_stateReport_L0285.Name = "radioButton_stateReport_L0285";
			this.radioButton_stateReport_L0285.Size = new System.Drawing.Size(161, 17);
			this.radioButton_stateReport_L0285.TabIndex = 17;
			this.radioButton_stateReport_L0285.Text = "系统启动进入到报告模式";
			this.radioButton_stateReport_L0285.UseVisualStyleBackColor = true;
			// 
			// radioButton_stateAnalysis_L0284
			// 
			this.radioButton_stateAnalysis_L0284.AutoSize = true;
			this.radioButton_stateAnalysis_L0284.Checked = true;
			this.radioButton_stateAnalysis_L0284.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton_stateAnalysis_L0284.Location = new System.Drawing.Point(15, 20);
			this.radioButton_stateAnalysis_L0284.Name = "radioButton_stateAnalysis_L0284";
			this.radioButton_stateAnalysis_L0284.Size = new System.Drawing.Size(161, 17);
			this.radioButton_stateAnalysis_L0284.TabIndex = 18;
			this.radioButton_stateAnalysis_L0284.TabStop = true;
			this.radioButton_stateAnalysis_L0284.Text = "系统启动进入到分析模式";
			this.radioButton_stateAnalysis_L0284.UseVisualStyleBackColor = true;
			// 
			// button_Reset_L0291
			// 
			this.button_Reset_L0291.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Reset_L0291.Location = new System.Drawing.Point(341, 508);
			this.button_Reset_L0291.MinimumSize = new System.Drawing.Size(75, 23);
			this.button_Reset_L0291.Name = "button_Reset_L0291";
			this.button_Reset_L0291.Size = new System.Drawing.Size(83, 25);
			this.button_Reset_L0291.TabIndex = 33;
			this.button_Reset_L0291.Text = "重置";
			this.button_Reset_L0291.UseVisualStyleBackColor = true;
			this.button_Reset_L0291.Click += new System.EventHandler(this.button_Reset_Click);
			// 
			// button_Browse_L0220
			// 
			this.button_Browse_L0220.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Browse_L0220.AutoSize = true;
			this.button_Browse_L0220.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.button_Browse_L0220.Location = new System.Drawing.Point(350, 457);
			this.button_Browse_L0220.MinimumSize = new System.Drawing.Size(0, 23);
			this.button_Browse_L0220.Name = "button_Browse_L0220";
			this.button_Browse_L0220.Size = new System.Drawing.Size(33, 23);
			this.button_Browse_L0220.TabIndex = 47;
			this.button_Browse_L0220.Text = "...";
			this.button_Browse_L0220.UseVisualStyleBackColor = true;
			this.button_Browse_L0220.Visible = false;
			this.button_Browse_L0220.Click += new System.EventHandler(this.button_Browse_L0220_Click);
			// 
			// label_Path_L0286
			// 
			this.label_Path_L0286.AutoSize = true;
			this.label_Path_L0286.Location = new System.Drawing.Point(14, 441);
			this.label_Path_L0286.Name = "label_Path_L0286";
			this.label_Path_L0286.Size = new System.Drawing.Size(101, 12);
			this.label_Path_L0286.TabIndex = 45;
			this.label_Path_L0286.Text = "系统日志保存位置";
			this.label_Path_L0286.Visible = false;
			// 
			// checkBox_Open_ShowFileProperty_L0289
			// 
			this.checkBox_Open_ShowFileProperty_L0289.AutoSize = true;
			this.checkBox_Open_ShowFileProperty_L0289.Checked = true;
			this.checkBox_Open_ShowFileProperty_L0289.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Open_ShowFileProperty_L0289.Location = new System.Drawing.Point(19, 101);
			this.checkBox_Open_ShowFileProperty_L0289.Name = "checkBox_Open_ShowFileProperty_L0289";
			this.checkBox_Open_ShowFileProperty_L0289.Size = new System.Drawing.Size(156, 16);
			this.checkBox_Open_ShowFileProperty_L0289.TabIndex = 63;
			this.checkBox_Open_ShowFileProperty_L0289.Text = "打开的文件显示文件属性";
			this.checkBox_Open_ShowFileProperty_L0289.UseVisualStyleBackColor = true;
			// 
			// checkBox_defaultUSBSet_L0905
			// 
			this.checkBox_defaultUSBSet_L0905.AutoSize = true;
			this.checkBox_defaultUSBSet_L0905.Location = new System.Drawing.Point(3, 3);
			this.checkBox_defaultUSBSet_L0905.Name = "checkBox_defaultUSBSet_L0905";
			this.checkBox_defaultUSBSet_L0905.Size = new System.Drawing.Size(114, 16);
			this.checkBox_defaultUSBSet_L0905.TabIndex = 66;
			this.checkBox_defaultUSBSet_L0905.Text = "默认USB连接设置";
			this.checkBox_defaultUSBSet_L0905.UseVisualStyleBackColor = true;
			// 
			// label_port_L0893
			// 
			this.label_port_L0893.AutoSize = true;
			this.label_port_L0893.Location = new System.Drawing.Point(13, 19);
			this.label_port_L0893.Name = "label_port_L0893";
			this.label_port_L0893.Size = new System.Drawing.Size(29, 12);
			this.label_port_L0893.TabIndex = 67;
			this.label_port_L0893.Text = "端口";
			// 
			// numericUpDown_port
			// 
			this.numericUpDown_port.Enabled = false;
			this.numericUpDown_port.Location = new System.Drawing.Point(15, 34);
			this.numericUpDown_port.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
			this.numericUpDown_port.Name = "numericUpDown_port";
			this.numericUpDown_port.ReadOnly = true;
			this.numericUpDown_port.Size = new System.Drawing.Size(114, 21);
			this.numericUpDown_port.TabIndex = 68;
			this.numericUpDown_port.Value = new decimal(new int[] {
            9905,
            0,
            0,
            0});
			// 
			// groupBox_startSet_L0283
			// 
			this.groupBox_startSet_L0283.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_startSet_L0283.Controls.Add(this.radioButton_stateAnalysis_L0284);
			this.groupBox_startSet_L0283.Controls.Add(this.radioButton_stateReport_L0285);
			this.groupBox_startSet_L0283.Location = new System.Drawing.Point(452, 8);
			this.groupBox_startSet_L0283.Margin = new System.Windows.Forms.Padding(15, 3, 15, 3);
			this.groupBox_startSet_L0283.Name = "groupBox_startSet_L0283";
			this.groupBox_startSet_L0283.Size = new System.Drawing.Size(405, 72);
			this.groupBox_startSet_L0283.TabIndex = 69;
			this.groupBox_startSet_L0283.TabStop = false;
			this.groupBox_startSet_L0283.Text = "启动设置";
			this.groupBox_startSet_L0283.Visible = false;
			// 
			// groupBox_monitorsSet_L0929
			// 
			this.groupBox_monitorsSet_L0929.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_monitorsSet_L0929.Controls.Add(this.flowLayoutPanel1);
			this.groupBox_monitorsSet_L0929.Controls.Add(this.label_port_L0893);
			this.groupBox_monitorsSet_L0929.Controls.Add(this.numericUpDown_port);
			this.groupBox_monitorsSet_L0929.Location = new System.Drawing.Point(16, 297);
			this.groupBox_monitorsSet_L0929.Name = "groupBox_monitorsSet_L0929";
			this.groupBox_monitorsSet_L0929.Size = new System.Drawing.Size(399, 112);
			this.groupBox_monitorsSet_L0929.TabIndex = 70;
			this.groupBox_monitorsSet_L0929.TabStop = false;
			this.groupBox_monitorsSet_L0929.Text = "监控设置";
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.checkBox_defaultUSBSet_L0905);
			this.flowLayoutPanel1.Controls.Add(this.checkBox_defaultNETSet_L0910);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(13, 61);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 48);
			this.flowLayoutPanel1.TabIndex = 70;
			// 
			// checkBox_defaultNETSet_L0910
			// 
			this.checkBox_defaultNETSet_L0910.AutoSize = true;
			this.checkBox_defaultNETSet_L0910.Location = new System.Drawing.Point(3, 25);
			this.checkBox_defaultNETSet_L0910.Name = "checkBox_defaultNETSet_L0910";
			this.checkBox_defaultNETSet_L0910.Size = new System.Drawing.Size(114, 16);
			this.checkBox_defaultNETSet_L0910.TabIndex = 69;
			this.checkBox_defaultNETSet_L0910.Text = "默认NET连接设置";
			this.checkBox_defaultNETSet_L0910.UseVisualStyleBackColor = true;
			// 
			// groupBox_tempLabelMode_L10056
			// 
			this.groupBox_tempLabelMode_L10056.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox_tempLabelMode_L10056.Controls.Add(this.radioButton_Rectangle_L10058);
			this.groupBox_tempLabelMode_L10056.Controls.Add(this.radioButton_Cross_L10057);
			this.groupBox_tempLabelMode_L10056.Location = new System.Drawing.Point(16, 14);
			this.groupBox_tempLabelMode_L10056.Name = "groupBox_tempLabelMode_L10056";
			this.groupBox_tempLabelMode_L10056.Size = new System.Drawing.Size(399, 54);
			this.groupBox_tempLabelMode_L10056.TabIndex = 71;
			this.groupBox_tempLabelMode_L10056.TabStop = false;
			this.groupBox_tempLabelMode_L10056.Text = "温度标记显示方式";
			// 
			// radioButton_Rectangle_L10058
			// 
			this.radioButton_Rectangle_L10058.AutoSize = true;
			this.radioButton_Rectangle_L10058.Location = new System.Drawing.Point(207, 26);
			this.radioButton_Rectangle_L10058.Name = "radioButton_Rectangle_L10058";
			this.radioButton_Rectangle_L10058.Size = new System.Drawing.Size(47, 16);
			this.radioButton_Rectangle_L10058.TabIndex = 1;
			this.radioButton_Rectangle_L10058.Text = "矩形";
			this.radioButton_Rectangle_L10058.UseVisualStyleBackColor = true;
			// 
			// radioButton_Cross_L10057
			// 
			this.radioButton_Cross_L10057.AutoSize = true;
			this.radioButton_Cross_L10057.Checked = true;
			this.radioButton_Cross_L10057.Location = new System.Drawing.Point(15, 26);
			this.radioButton_Cross_L10057.Name = "radioButton_Cross_L10057";
			this.radioButton_Cross_L10057.Size = new System.Drawing.Size(83, 16);
			this.radioButton_Cross_L10057.TabIndex = 0;
			this.radioButton_Cross_L10057.TabStop = true;
			this.radioButton_Cross_L10057.Text = "十字(默认)";
			this.radioButton_Cross_L10057.UseVisualStyleBackColor = true;
			// 
			// checkBox_showSwitchEdit_L10061
			// 
			this.checkBox_showSwitchEdit_L10061.AutoSize = true;
			this.checkBox_showSwitchEdit_L10061.Checked = true;
			this.checkBox_showSwitchEdit_L10061.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_showSwitchEdit_L10061.Location = new System.Drawing.Point(203, 94);
			this.checkBox_showSwitchEdit_L10061.Name = "checkBox_showSwitchEdit_L10061";
			this.checkBox_showSwitchEdit_L10061.Size = new System.Drawing.Size(132, 16);
			this.checkBox_showSwitchEdit_L10061.TabIndex = 72;
			this.checkBox_showSwitchEdit_L10061.Text = "弹出试用版选择窗口";
			this.checkBox_showSwitchEdit_L10061.UseVisualStyleBackColor = true;
			this.checkBox_showSwitchEdit_L10061.Visible = false;
			// 
			// checkBox_showOpenSet_L1031
			// 
			this.checkBox_showOpenSet_L1031.AutoSize = true;
			this.checkBox_showOpenSet_L1031.Checked = true;
			this.checkBox_showOpenSet_L1031.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_showOpenSet_L1031.Location = new System.Drawing.Point(19, 81);
			this.checkBox_showOpenSet_L1031.Name = "checkBox_showOpenSet_L1031";
			this.checkBox_showOpenSet_L1031.Size = new System.Drawing.Size(96, 16);
			this.checkBox_showOpenSet_L1031.TabIndex = 73;
			this.checkBox_showOpenSet_L1031.Text = "显示打开设置";
			this.checkBox_showOpenSet_L1031.UseVisualStyleBackColor = true;
			// 
			// checkBox_OpenCCDFile_L1041
			// 
			this.checkBox_OpenCCDFile_L1041.AutoSize = true;
			this.checkBox_OpenCCDFile_L1041.Checked = true;
			this.checkBox_OpenCCDFile_L1041.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_OpenCCDFile_L1041.Location = new System.Drawing.Point(19, 123);
			this.checkBox_OpenCCDFile_L1041.Name = "checkBox_OpenCCDFile_L1041";
			this.checkBox_OpenCCDFile_L1041.Size = new System.Drawing.Size(210, 16);
			this.checkBox_OpenCCDFile_L1041.TabIndex = 74;
			this.checkBox_OpenCCDFile_L1041.Text = "打开的IR文件自动打开同名CCD文件";
			this.checkBox_OpenCCDFile_L1041.UseVisualStyleBackColor = true;
			// 
			// checkBox_showFileName_L1044
			// 
			this.checkBox_showFileName_L1044.AutoSize = true;
			this.checkBox_showFileName_L1044.Checked = true;
			this.checkBox_showFileName_L1044.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_showFileName_L1044.Location = new System.Drawing.Point(19, 145);
			this.checkBox_showFileName_L1044.Name = "checkBox_showFileName_L1044";
			this.checkBox_showFileName_L1044.Size = new System.Drawing.Size(192, 16);
			this.checkBox_showFileName_L1044.TabIndex = 75;
			this.checkBox_showFileName_L1044.Text = "报告模式下，Ir图片显示文件名";
			this.checkBox_showFileName_L1044.UseVisualStyleBackColor = true;
			// 
			// checkBox_fuseChannelZoom_L1068
			// 
			this.checkBox_fuseChannelZoom_L1068.AutoSize = true;
			this.checkBox_fuseChannelZoom_L1068.Checked = true;
			this.checkBox_fuseChannelZoom_L1068.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_fuseChannelZoom_L1068.Location = new System.Drawing.Point(203, 268);
			this.checkBox_fuseChannelZoom_L1068.Name = "checkBox_fuseChannelZoom_L1068";
			this.checkBox_fuseChannelZoom_L1068.Size = new System.Drawing.Size(132, 16);
			this.checkBox_fuseChannelZoom_L1068.TabIndex = 76;
			this.checkBox_fuseChannelZoom_L1068.Text = "融合窗口按比例缩放";
			this.checkBox_fuseChannelZoom_L1068.UseVisualStyleBackColor = true;
			this.checkBox_fuseChannelZoom_L1068.Visible = false;
			// 
			// checkBox_showFuseChannel_L1080
			// 
			this.checkBox_showFuseChannel_L1080.AutoSize = true;
			this.checkBox_showFuseChannel_L1080.Location = new System.Drawing.Point(19, 189);
			this.checkBox_showFuseChannel_L1080.Name = "checkBox_showFuseChannel_L1080";
			this.checkBox_showFuseChannel_L1080.Size = new System.Drawing.Size(180, 16);
			this.checkBox_showFuseChannel_L1080.TabIndex = 77;
			this.checkBox_showFuseChannel_L1080.Text = "分析模式下，自动融合可见光";
			this.checkBox_showFuseChannel_L1080.UseVisualStyleBackColor = true;
			// 
			// checkBox_drawChart_L1081
			// 
			this.checkBox_drawChart_L1081.AutoSize = true;
			this.checkBox_drawChart_L1081.Checked = true;
			this.checkBox_drawChart_L1081.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_drawChart_L1081.Location = new System.Drawing.Point(19, 211);
			this.checkBox_drawChart_L1081.Name = "checkBox_drawChart_L1081";
			this.checkBox_drawChart_L1081.Size = new System.Drawing.Size(72, 16);
			this.checkBox_drawChart_L1081.TabIndex = 78;
			this.checkBox_drawChart_L1081.Text = "连续画图";
			this.checkBox_drawChart_L1081.UseVisualStyleBackColor = true;
			// 
			// checkBox_batchReportReplaceFile_L1112
			// 
			this.checkBox_batchReportReplaceFile_L1112.AutoSize = true;
			this.checkBox_batchReportReplaceFile_L1112.Location = new System.Drawing.Point(203, 246);
			this.checkBox_batchReportReplaceFile_L1112.Name = "checkBox_batchReportReplaceFile_L1112";
			this.checkBox_batchReportReplaceFile_L1112.Size = new System.Drawing.Size(318, 16);
			this.checkBox_batchReportReplaceFile_L1112.TabIndex = 79;
			this.checkBox_batchReportReplaceFile_L1112.Text = "报告批量替换文件时，无文件替换时就用模板文件替换.";
			this.checkBox_batchReportReplaceFile_L1112.UseVisualStyleBackColor = true;
			this.checkBox_batchReportReplaceFile_L1112.Visible = false;
			// 
			// checkBox_StartSline
			// 
			this.checkBox_StartSline.AutoSize = true;
			this.checkBox_StartSline.Location = new System.Drawing.Point(203, 290);
			this.checkBox_StartSline.Name = "checkBox_StartSline";
			this.checkBox_StartSline.Size = new System.Drawing.Size(144, 16);
			this.checkBox_StartSline.TabIndex = 80;
			this.checkBox_StartSline.Text = "启动首次描绘基准直线";
			this.checkBox_StartSline.UseVisualStyleBackColor = true;
			this.checkBox_StartSline.Visible = false;
			// 
			// checkBox_LieBiaoTuxingXianshi_L20075
			// 
			this.checkBox_LieBiaoTuxingXianshi_L20075.AutoSize = true;
			this.checkBox_LieBiaoTuxingXianshi_L20075.Location = new System.Drawing.Point(19, 255);
			this.checkBox_LieBiaoTuxingXianshi_L20075.Name = "checkBox_LieBiaoTuxingXianshi_L20075";
			this.checkBox_LieBiaoTuxingXianshi_L20075.Size = new System.Drawing.Size(144, 16);
			this.checkBox_LieBiaoTuxingXianshi_L20075.TabIndex = 80;
			this.checkBox_LieBiaoTuxingXianshi_L20075.Text = "启动温度信息列表排序";
			this.checkBox_LieBiaoTuxingXianshi_L20075.UseVisualStyleBackColor = true;
			// 
			// checkBox_ShixianTuxingBiankuang_L20074
			// 
			this.checkBox_ShixianTuxingBiankuang_L20074.AutoSize = true;
			this.checkBox_ShixianTuxingBiankuang_L20074.Location = new System.Drawing.Point(19, 233);
			this.checkBox_ShixianTuxingBiankuang_L20074.Name = "checkBox_ShixianTuxingBiankuang_L20074";
			this.checkBox_ShixianTuxingBiankuang_L20074.Size = new System.Drawing.Size(96, 16);
			this.checkBox_ShixianTuxingBiankuang_L20074.TabIndex = 80;
			this.checkBox_ShixianTuxingBiankuang_L20074.Text = "图形边框实线";
			this.checkBox_ShixianTuxingBiankuang_L20074.UseVisualStyleBackColor = true;
			// 
			// com_TextBox_SystemLog_path_L0895
			// 
			this.com_TextBox_SystemLog_path_L0895.Activation_max_min = false;
			this.com_TextBox_SystemLog_path_L0895.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.com_TextBox_SystemLog_path_L0895.DataType = NumberType.FilePath;
			this.com_TextBox_SystemLog_path_L0895.DataTypeLimit = false;
			this.com_TextBox_SystemLog_path_L0895.ErrTips = "保存路径不正确!";
			this.com_TextBox_SystemLog_path_L0895.Location = new System.Drawing.Point(16, 458);
			this.com_TextBox_SystemLog_path_L0895.Max = 100F;
			this.com_TextBox_SystemLog_path_L0895.Min = 0F;
			this.com_TextBox_SystemLog_path_L0895.Name = "com_TextBox_SystemLog_path_L0895";
			this.com_TextBox_SystemLog_path_L0895.Size = new System.Drawing.Size(325, 21);
			this.com_TextBox_SystemLog_path_L0895.TabIndex = 46;
			this.com_TextBox_SystemLog_path_L0895.TextShowed = false;
			this.com_TextBox_SystemLog_path_L0895.Visible = false;
			// 
			// checkBox_showFuseChannel_L20082
			// 
			this.checkBox_showFuseChannel_L20082.AutoSize = true;
			this.checkBox_showFuseChannel_L20082.Location = new System.Drawing.Point(19, 168);
			this.checkBox_showFuseChannel_L20082.Name = "checkBox_showFuseChannel_L20082";
			this.checkBox_showFuseChannel_L20082.Size = new System.Drawing.Size(240, 16);
			this.checkBox_showFuseChannel_L20082.TabIndex = 77;
			this.checkBox_showFuseChannel_L20082.Text = "分析模式下，自动生成勾边融合图片效果";
			this.checkBox_showFuseChannel_L20082.UseVisualStyleBackColor = true;
			// 
			// UserC_System_L0895
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.checkBox_ShixianTuxingBiankuang_L20074);
			this.Controls.Add(this.checkBox_LieBiaoTuxingXianshi_L20075);
			this.Controls.Add(this.checkBox_StartSline);
			this.Controls.Add(this.checkBox_batchReportReplaceFile_L1112);
			this.Controls.Add(this.checkBox_drawChart_L1081);
			this.Controls.Add(this.checkBox_showFuseChannel_L20082);
			this.Controls.Add(this.checkBox_showFuseChannel_L1080);
			this.Controls.Add(this.checkBox_fuseChannelZoom_L1068);
			this.Controls.Add(this.checkBox_showFileName_L1044);
			this.Controls.Add(this.checkBox_OpenCCDFile_L1041);
			this.Controls.Add(this.checkBox_showOpenSet_L1031);
			this.Controls.Add(this.checkBox_showSwitchEdit_L10061);
			this.Controls.Add(this.groupBox_tempLabelMode_L10056);
			this.Controls.Add(this.checkBox_Open_ShowFileProperty_L0289);
			this.Controls.Add(this.label_Path_L0286);
			this.Controls.Add(this.com_TextBox_SystemLog_path_L0895);
			this.Controls.Add(this.groupBox_monitorsSet_L0929);
			this.Controls.Add(this.groupBox_startSet_L0283);
			this.Controls.Add(this.button_Browse_L0220);
			this.Controls.Add(this.button_Reset_L0291);
			this.Controls.Add(this.button_default_L0219);
			this.Name = "UserC_System_L0895";
			this.Size = new System.Drawing.Size(435, 536);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_port)).EndInit();
			this.groupBox_startSet_L0283.ResumeLayout(false);
			this.groupBox_startSet_L0283.PerformLayout();
			this.groupBox_monitorsSet_L0929.ResumeLayout(false);
			this.groupBox_monitorsSet_L0929.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.groupBox_tempLabelMode_L10056.ResumeLayout(false);
			this.groupBox_tempLabelMode_L10056.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Main form; its dfm holds the live settings sections, dRTRecord holds the ports set on
		/// Apply, and languageFun translates this page.
		/// </summary>
		public FormMain fm;

		/// <summary>
		/// Parent settings form, used during Reset to reach the sibling pages.
		/// </summary>
		private FormSetting formSet;

		/// <summary>
		/// Edit buffer between the controls and fm.dfm: filled by initFormData, written by
		/// UpFormData.
		/// </summary>
		private Data_System_Application temp_System_App;

		private IContainer components;

		private Button button_default_L0219;

		private RadioButton radioButton_stateReport_L0285;

		private RadioButton radioButton_stateAnalysis_L0284;

		private Button button_Reset_L0291;

		private Button button_Browse_L0220;

		private Label label_Path_L0286;

		private Com_TextBox com_TextBox_SystemLog_path_L0895;

		private CheckBox checkBox_Open_ShowFileProperty_L0289;

		private CheckBox checkBox_defaultUSBSet_L0905;

		private Label label_port_L0893;

		private NumericUpDown numericUpDown_port;

		private GroupBox groupBox_startSet_L0283;

		private GroupBox groupBox_monitorsSet_L0929;

		private CheckBox checkBox_defaultNETSet_L0910;

		private GroupBox groupBox_tempLabelMode_L10056;

		private RadioButton radioButton_Cross_L10057;

		private RadioButton radioButton_Rectangle_L10058;

		private CheckBox checkBox_showSwitchEdit_L10061;

		private CheckBox checkBox_showOpenSet_L1031;

		private FlowLayoutPanel flowLayoutPanel1;

		private CheckBox checkBox_OpenCCDFile_L1041;

		private CheckBox checkBox_showFileName_L1044;

		private CheckBox checkBox_fuseChannelZoom_L1068;

		private CheckBox checkBox_showFuseChannel_L1080;

		private CheckBox checkBox_drawChart_L1081;

		private CheckBox checkBox_batchReportReplaceFile_L1112;

		private CheckBox checkBox_StartSline;

		private CheckBox checkBox_LieBiaoTuxingXianshi_L20075;

		private CheckBox checkBox_ShixianTuxingBiankuang_L20074;

		private CheckBox checkBox_showFuseChannel_L20082;
	}
}
