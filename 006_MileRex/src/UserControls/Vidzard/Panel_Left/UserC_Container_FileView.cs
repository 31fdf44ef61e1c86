/*
 * Hosts one file-browser control in the left panel and switches it between analysis and report
 * behaviour. Assigning a non-null fm builds the browser for analysis mode and then calls
 * initState(Analysis), which docks the browser and hides checkboxes. initState(Report) shows
 * checkboxes, turns off double-click opening and asks fm.asyncBase to refetch thumbnails. Report
 * file lists are read from the checked items of that same browser.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MileRex.UserControls.Vidzard.Panel_Left
{
	/// <summary>
	/// Vizard 界面布局 FileView User
	/// </summary>
	public partial class UserC_Container_FileView : UserControl
	{
		public FormMain fm
		{
			get { return _fm; }
			// A non-null value runs data setup and then initState, so the browser exists before
			// initState touches it.
			set
			{
				_fm = value;
				if (value != null)
				{
					initDataObject();
					initFunctionObject();
				}
			}
		}
		private FormMain _fm;
		public UserC_FileView_Vizard UC_FileView_Analysis;
		public UserC_FileView_Vizard UC_FIleView_Report;

		public UserC_Container_FileView()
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
			// A new browser is created on each call, and it is not added to Controls until
			// initState(Analysis) runs.
			UC_FileView_Analysis = new UserC_FileView_Vizard();
			// The browser runs its own initialisation at this assignment, before systemMode and
			// the path below are set.
			UC_FileView_Analysis.fm = fm;
			UC_FileView_Analysis.systemMode = SystemMode.Analysis;//记录当前模式
			UC_FileView_Analysis.initFilePath(Properties.Settings.Default.OpenVizardFilePath_analysis);//初始化路径
			UC_FileView_Analysis.setListViewState(false);//设置不出现勾选框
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
			initState(SystemMode.Analysis);
		}
		
		/// <summary>
		/// 初始化状态
		/// </summary>
		public void initState(SystemMode systemMode)
		{
			switch (systemMode)
			{
				case SystemMode.Analysis:
					{
						// Switching back to Analysis more than once must not add the same control
						// twice.
						if (!this.Controls.Contains(UC_FileView_Analysis))
						{
							this.Controls.Add(UC_FileView_Analysis);
						}
						this.UC_FileView_Analysis.Dock = DockStyle.Fill;
						UC_FileView_Analysis.setListViewState(false);//设置不出现勾选框
						UC_FileView_Analysis.listView_file.flag_doubleClickOpenfile = true;//能双击进入分析模式
						break;
					}
				case SystemMode.Report:
					{
						UC_FileView_Analysis.setListViewState(true);//设置出现勾选框
						UC_FileView_Analysis.listView_file.flag_doubleClickOpenfile = false;
						// This needs fm to be set, which the setter guarantees before initState is
						// first called.
						fm.asyncBase.updataThumbnail();//改变状态 大图获取图片线程   重新获取大图图片
						break;
					}
			}
		}
		#endregion

		/// <summary>
		/// 返回报表选中的文件数组
		/// </summary>
		/// <returns></returns>
		public String[] getReportFiles1()
		{
			return UC_FIleView_Report.getReportSelectFiles();
		}

		/// <summary>
		/// 返回报表选中的文件数组
		/// </summary>
		/// <returns></returns>
		public String[] getReportFiles()
		{
			// This returns the checked, report-eligible files of the analysis browser. With none
			// checked, it falls back to the file open in analysis.
			return UC_FileView_Analysis.getReportSelectFiles();
		}
	}
}
