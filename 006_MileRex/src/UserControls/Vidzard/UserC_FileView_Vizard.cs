/*
 * File browser for Vizard mode. Assigning fm builds a view-only FormOpenFile, borrows its list
 * control and places it in the lower table row below the folder bar. The starting folder comes
 * from saved settings or from an agent and language default. A timer defers the first search,
 * which runs on a worker thread via AsyncBase.searchVizardFiles with this control as its argument.
 * Checkbox state is kept in step with fm.EventSetCheckState, and report files are gathered from
 * checked items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using MileRex.Business;
using MileRex.Data;
using MileRex.Component;
using MileRex.Language;

namespace MileRex.UserControls.Vidzard
{
	/// <summary>
	/// Vizard 界面布局文件浏览窗口
	/// </summary>
	public partial class UserC_FileView_Vizard : UserControl
	{
		/// <summary>
		/// A non-null value runs data setup and then function setup. Function setup depends on
		/// fOpenFile being created by data setup.
		/// </summary>
		public FormMain fm
		{
			get { return _fm; }
			set
			{
				_fm = value;
				if(value != null)
				{
					initDataObject();
					initFunctionObject();
				}
			}
		}
		private FormMain _fm;
		public FormOpenFile fOpenFile;
		public ListView_File listView_file
		{
			get { return _listView_file; }
			set { _listView_file = value; }
		}
		public ListView_File _listView_file;
		/// <summary>
		/// Chooses which saved folder setting the folder button reads and writes.
		/// </summary>
		public SystemMode systemMode;//当前系统模式
		public DataFileSearch dataFileSearch;

		/// <summary>
		/// Holds only the most recently started search thread.
		/// </summary>
		Thread thread;//搜索文件夹下 文件线程
		public UserC_FileView_Vizard()
		{
			InitializeComponent();
		}

		#region INIT data and function
		/// <summary>
		/// 初始化数据对象
		/// </summary>
		public void initDataObject()
		{
			dataAssign();
		}
		public void dataAssign()
		{
			// Only the list control of this form is used. listView_file points at its inner list
			// view, and initControlState moves the control into this panel.
			fOpenFile = new FormOpenFile(fm, OpenfileState.Only_View);
			//将open窗口的控件转移到此窗口
			this.listView_file = fOpenFile.UC_listView_files.listView_files;
			//转移窗口的事件也要进行注册
			registCheckStateEvent();
			fOpenFile.UC_listView_files.registChangeThumbnailEvent();
			// Double-click opening starts enabled. The next line sets thumbnails to 160×120 so one
			// fits per row.
			listView_file.flag_doubleClickOpenfile = true;
			//除去第一行按钮和左侧控件 右边：滑块 勾选框 剩上面的 一行显示一张
			this.listView_file.largeImageList_cur.ImageSize = new System.Drawing.Size(160, 120);
		}
		/// <summary>
		/// 初始化功能对象
		/// </summary>
		public void initFunctionObject()
		{
			initEvent();
		}
		/// <summary>
		/// 初始化事件控制
		/// </summary>
		public void initEvent()
		{
			// Puts the borrowed list control into row 1 of the table, under the 82-pixel folder
			// row.
			initControlState();
			/* 初始化默认切图文件 的 路径
			 * 默认环境变量配置路径 语言配置目录
			 */
			String path = Properties.Settings.Default.OpenVizardFilePath_analysis;
			// With no saved analysis folder, the SAT agent gets the IR sample folder for the UI
			// language. Other agents always get the default IR folder.
			if (String.IsNullOrEmpty(path))
			{
				if (fm.dfm.systemAgent == AGENT.SAT)
				{
					switch (fm.dfm.systempLanguage)
					{
						case DataCommon.LANGUAGE.CHT://繁体
							path = fm.dfm.filePathSystem.systemIRFileCHT;
							break;
						case DataCommon.LANGUAGE.CHN://简体
							path = fm.dfm.filePathSystem.systemIRFileCHN;
							break;
						default://英文（统一）
							path = fm.dfm.filePathSystem.systemIRFile;
							break;
					}
				}
				else
				{
					path = fm.dfm.filePathSystem.systemIRFile;
				}
			}

			// Only the text is set here. The timer below performs the first search on its first
			// tick.
			this.textBox_Folder.Text = path;

			this.timer_initBind.Enabled = true;

			//多语言
			this.fm.languageFun.LaguageChangeEvent += refreshListView;
			// refreshListView runs again on every language change.
			this.fm.languageFun.setControlLanguage(this);
		}
		#endregion

		#region CheckState 转换
		/// <summary>
		///  关于 勾选框（多选、单选） 与 选中背景 两个状态的 改变事件 
		/// </summary>
		public void registCheckStateEvent()
		{
			this.fm.EventSetCheckState += fm_EventSetCheckState;
		}
		/// <summary>
		/// Events of any other type are ignored. A null sender.obj converts to false, which
		/// unchecks the item.
		/// </summary>
		void fm_EventSetCheckState(string fileName, UserControls.OpenFile.EventObject sender)
		{
			//只接收 checkState 消息
			if (ListViewItemEventType.SwichCheckState != sender.type)
			{
				return;
			}
			//1.设置勾选框状态
			Boolean flagChecked = Convert.ToBoolean(sender.obj);
			setCheckState(fileName, flagChecked);
		}
		/// <summary>
		/// 设置勾选框状态
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="flagChecked"></param>
		private void setCheckState(String fileName, Boolean flagChecked)
		{
			// An empty name matches no item, so nothing is changed.
			if (String.IsNullOrEmpty(fileName))
			{
				return;
			}
			//查找对应的文件
			foreach (ListViewItem myItem in listView_file.Items)
			{
				// Items are matched by Tag text. Only the first match is updated: green when
				// checked, transparent when not.
				if (myItem.Tag != null && myItem.Tag.ToString() == fileName)
				{
					myItem.Checked = flagChecked;
					//选中背景颜色
					myItem.BackColor = flagChecked ? System.Drawing.Color.Green : System.Drawing.Color.Transparent;
					break;
				}
			}
		}
		#endregion
		#region 功能
		/// <summary>
		/// 初始化文件浏览路径（主要作用在于打开报表模板，报表已确定文件所在位置）
		/// </summary>
		/// <param name="filePath"></param>
		public void initFilePath(String filePath)
		{
		}
		public void refreshListView()
		{
			// Unlike initEvent, this changes only the text, and only when no analysis path is
			// saved and the agent is SAT. For example, an empty setting with CHN shows the
			// simplified-Chinese sample folder, while any saved path leaves the text unchanged. No
			// search is started.
			String path = Properties.Settings.Default.OpenVizardFilePath_analysis;
			if (String.IsNullOrEmpty(path))
			{
				if (fm.dfm.systemAgent == AGENT.SAT)
				{
					switch (fm.dfm.systempLanguage)
					{
						case DataCommon.LANGUAGE.CHT://繁体
							path = fm.dfm.filePathSystem.systemIRFileCHT;
							break;
						case DataCommon.LANGUAGE.CHN://简体
							path = fm.dfm.filePathSystem.systemIRFileCHN;
							break;
						default://英文（统一）
							path = fm.dfm.filePathSystem.systemIRFile;
							break;
					}
				}
				else
				{
					return;
				}
			}
			else
			{
				return;
			}
			this.textBox_Folder.Text = path;
		}
		/// <summary>
		/// 设置的大类其中一个（当前compose产商、IR产商）的 listView 是否出现勾选框，
		/// 在报表操作下需要开启，在Vizard状态需要关闭
		/// </summary>
		/// <param name="isChecked"></param>
		public void setListViewState(Boolean isChecked)
		{
			// Checkboxes are off in analysis and on in report mode, where getReportSelectFiles
			// reads Checked.
			listView_file.CheckBoxes = isChecked;
		}
		/// <summary>
		/// 初始化界面
		/// </summary>
		public void initControlState()
		{
			this.tableLayoutPanel_fileView.Controls.Add(this.fOpenFile.UC_listView_files, 0, 1);
		}
		#endregion

		#region 文件夹选择
		/// <summary>
		/// 选择计算机的文件夹
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_openFolder_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			String path = "";
			// A mode other than Report or Analysis leaves path empty, which falls back to Desktop,
			// and saves nothing later.
			switch (systemMode)
			{
				case SystemMode.Report:
					{
						path = Properties.Settings.Default.OpenVizardFilePath_report;
						break;
					}
				case SystemMode.Analysis:
					{
						path = Properties.Settings.Default.OpenVizardFilePath_analysis;
						break;
					}
			}
			// A missing saved folder also falls back to Desktop, so the dialog never starts at a
			// path that does not exist.
			if (String.IsNullOrEmpty(path) || !System.IO.Directory.Exists(path))
			{
				path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			}
			System.Windows.Forms.DialogResult selectResult = System.Windows.Forms.DialogResult.None;
			try
			{
				folderBrowserDialog1.SelectedPath = path;
				selectResult = folderBrowserDialog1.ShowDialog();
			}
			catch (Exception ex)
			{
				// On an exception selectResult stays None, so nothing below runs.
				MessageBox.Show(ex.ToString());
			}

			if (selectResult == System.Windows.Forms.DialogResult.OK)
			{
				this.textBox_Folder.Text = folderBrowserDialog1.SelectedPath;
				//搜索文件
				searchFile(folderBrowserDialog1.SelectedPath);
				//保存文件夹路径				
				switch (systemMode)
				{
					case SystemMode.Report:
						{
							Properties.Settings.Default.OpenVizardFilePath_report = folderBrowserDialog1.SelectedPath;
							break;
						}
					case SystemMode.Analysis:
						{
							Properties.Settings.Default.OpenVizardFilePath_analysis = folderBrowserDialog1.SelectedPath;
							break;
						}
				}
				// The setting must be saved to survive a restart. The next start reads
				// OpenVizardFilePath_analysis in initEvent.
				Properties.Settings.Default.Save();
				//【重要｜】【BUG修复】关闭 「当前 兵 Analysis V层 」下的所有打开的MDIForm，并清空状态
				closeAllChannel();
			}
		}

		/// <summary>
		/// 关闭所有已打开的子Form（若有已打开的数据文件）
		/// </summary>
		private void closeAllChannel()
		{
			// Only the first template and its first report panel are checked. Returns without
			// closing anything if either list is empty.
			if (fm.dfm.manageObjList.list_UC_template.Count < 1)
			{
				return;
			}
			Report.UserControls.UserC_TempLate m_UC_OpenFile_tempLate = fm.dfm.manageObjList.list_UC_template[0];
			if (m_UC_OpenFile_tempLate.dataTemplate.manageObjList.list_ReportPanel.Count < 1)
			{
				return;
			}
			Report.Component.Com_ReportPanel m_ReportPanel = m_UC_OpenFile_tempLate.dataTemplate.manageObjList.list_ReportPanel[0];
			List<FormAnalysis> list_fAnalysis = m_ReportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
			List<FormTrend> list_fTrend = m_ReportPanel.dataTemplatePage.manageObjList.list_fTrend;
			List<FormVisualImage> list_fVisualImage = m_ReportPanel.dataTemplatePage.manageObjList.list_fVisualImage;
			//遍历关闭 Analysis Trend VbasicImage 窗口（因为 Vizard当中的通道没有 templatePage 里的窗口 控制）
			for (int i = list_fAnalysis.Count - 1; i >= 0; i--)
			{
				list_fAnalysis[i].closeForm(CloseReason.UserClosing);
			}
			for (int i = list_fTrend.Count - 1; i >= 0; i--)
			{
				list_fTrend[i].closeForm(CloseReason.UserClosing);
			}
			for (int i = list_fVisualImage.Count - 1; i >= 0; i--)
			{
				list_fVisualImage[i].closeForm(CloseReason.UserClosing);
			}
			//释放当前页面所占用的资源（数据、温度、图片）
			fm.dfm.curObject.UC_C_View.disposeVizardResource();
			//释放温度条带所占用的资源
			fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Trend_Vizard.clearState();
			//Release Vizard UC_C_Vewi's Resource
			if (fm.UC_Vizard.fAnalysis != null)
			{
				// With no analysis form left, the right panel is disabled.
				fm.UC_Vizard.fAnalysis = null;
				fm.UC_Vizard.userC_Container_right.Enabled = false;
			}
		}
		private void timer_initBind_Tick(object sender, EventArgs e)
		{
			// The tick searches the folder in the text box once, then disables the timer, so this
			// runs a single time after initEvent.
			this.searchFile(this.textBox_Folder.Text);
			this.timer_initBind.Enabled = false;
		}
		/// <summary>
		/// 搜索指定文件夹并遍历出符合后缀的文件  
		/// </summary>
		/// <param name="selectPath">指定文件夹路径</param>
		public void searchFile(String selectPath)
		{
			// A folder that does not exist is ignored, and the current list is kept.
			if (!System.IO.Directory.Exists(selectPath))
			{
				return;
			}
			dataFileSearch = new DataFileSearch();
			dataFileSearch.flag_Vizard = true;
			dataFileSearch.file_type = FileType.SAT | FileType.JPG | FileType.BMP;
			dataFileSearch.find_path = selectPath;
			// The bind state is reset before the worker starts, so the new search binds thumbnails
			// from the beginning.
			fm.aFunction.E_BindThumbnail = Business.BindingState.None;//添加图片进列表控件（默认开始，第一次初始化也是）
			Thread.Sleep(100);
			thread = new Thread(new ParameterizedThreadStart(AsyncBase.searchVizardFiles));
			// The worker receives this control and reads dataFileSearch from it, so that field
			// must be filled first.
			thread.Start(this);
		}
		/// <summary>
		/// 返回选中文件的路径；为了生成报表
		/// 必须为 SAT图像格式 && Compose模式
		/// </summary>
		/// <returns></returns>
		public String[] getReportSelectFiles()
		{
			// Collects items that are checked and that checkFileBatchReport accepts. For example,
			// 3 checked items of which 2 pass give a 2-element array.
			int index = 0;
			List<ListViewItem> list = new List<ListViewItem>();
			foreach (ListViewItem myItem in listView_file.Items)
			{
				//必须被选中 && 矢量图格式文件
				if (myItem.Checked && myItem.Tag != null && fm.aFunction.checkFileBatchReport(myItem.Tag.ToString()))
				{
					list.Add(myItem);
				}
			}
			String[] files = new String[list.Count];
			foreach (ListViewItem myItem in list)
			{
				String path = myItem.Tag.ToString();
				files[index] = path;
				index++;
			}
			// With nothing selected and an analysis form open, the result is that form's file
			// alone. Otherwise an empty array is returned, never null.
			if (files.Length <= 0 && fm.UC_Vizard.fAnalysis != null)
			{
				files = new String[1];
				files[0] = fm.UC_Vizard.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName;
			}
			return files;
		}
		#endregion

	}
}
