/*
 * UserC_Container_Analysis_Vizard stacks the image container above a 200-pixel trend strip and
 * passes fm down to both. UserC_Container_Middel owns one analysis container and one report
 * container. It shows one of them, filling the panel, according to the mode raised by
 * fm.UC_Vizard.EventModeChanged, and it starts in Analysis. In both classes a non-null fm runs
 * data setup and then function setup.
 */
using System;
using System.Windows.Forms;

namespace MileRex.UserControls.Vidzard.Panel_Middle
{  
	/// <summary>
	/// 处理的是Vizard方式打开的文件 Container （上 温度条带 左滑动条 右图片区域 下 数据表格【空】）
	/// </summary>
	public partial class UserC_Container_Analysis_Vizard : UserC_Base
	{
		public FormMain fm
		{
			get { return _fm; }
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

		public UserC_Container_Vidzard userC_Container_Vidzard;
		public UserC_Trend_Vizard userC_Trend_Vizard;
		public UserC_Container_Vidzard UC_Container_vizard;
		
		public UserC_Container_Analysis_Vizard()
		{
			InitializeComponent();
		}

		#region INIT data and function
		/// <summary>
		/// 初始化数据对象
		/// </summary>
		public void initDataObject()
		{
			//创建对象
			dataAssign();
			
		}
		public void dataAssign()
		{
			this.Parent = this.UC_Container_vizard;
			// Each child runs its own initialisation when it receives a non-null fm.
			userC_Container_Vidzard.fm = fm;
			userC_Trend_Vizard.fm = fm;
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
		}
		#endregion


		/// <summary>
		/// 获得Lable句柄
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public IntPtr getLableHandle(int type) 
		{
			// Stays IntPtr.Zero for any type other than 0 or 1.
			IntPtr handle = IntPtr.Zero;
			switch (type)
			{
				case 0://返回 最大温度的lable句柄
					// Reading Handle creates the label's window handle if it does not exist yet.
					handle = this.userC_Container_Vidzard.UC_Palette_vizard.com_MovePanle_vizard.label_maxTemp.Handle;
					break;
				case 1://返回 最小温度的lable句柄
					handle =  this.userC_Container_Vidzard.UC_Palette_vizard.com_MovePanle_vizard.label_minTemp.Handle;
					break;
			}
			return handle;
		}
	}
	/// <summary>
	/// 用于显示 VisualImage 控件 UC_C_View的容器
	/// </summary>
	public class UserC_Container_Middel : UserC_Base
	{
		private System.ComponentModel.IContainer components = null;

		public UserC_Container_Analysis_Vizard UC_C_analysis;

		public UserC_Container_Report_Vizard UC_C_report;

		public FormMain fm
		{
			get { return _fm; }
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
		
		public UserC_Container_Middel()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "UserC_Container_Middel";
			this.Size = new System.Drawing.Size(784, 590);
			this.ResumeLayout(false);
		}

		#region INIT data and function
		/// <summary>
		/// 初始化数据对象
		/// </summary>
		public void initDataObject()
		{
			// Both children get fm before they are added, so their own setup runs first. The event
			// subscription below needs fm.UC_Vizard to exist.
			UC_C_analysis = new UserC_Container_Analysis_Vizard();
			UC_C_analysis.fm = this.fm;
			UC_C_report = new UserC_Container_Report_Vizard();
			UC_C_report.fm = this.fm;
			this.Controls.Add(UC_C_analysis);
			this.Controls.Add(UC_C_report);
			// Each non-null fm assignment adds another subscription. Mode changes arrive here and
			// are passed to initControlState.
			fm.UC_Vizard.EventModeChanged += UC_Vizard_EventModeChanged;
			dataAssign();
		}

		private void UC_Vizard_EventModeChanged(SystemMode m_VizardMode)
		{
			initControlState(m_VizardMode);
		}
		public void dataAssign()
		{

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
			// The starting layout is Analysis, so the report container stays hidden until a Report
			// mode event arrives.
			initControlState(SystemMode.Analysis);
		}
		/// <summary>
		/// 通过改变模式 切换 对应控件
		/// </summary>
		public void initControlState(SystemMode m_VizardMode)
		{
			//如果是分析模式
			switch (m_VizardMode)
			{
				case SystemMode.Analysis:
					{
						// Both containers stay in Controls, and only Visible decides which one is
						// seen. For example, a Report event hides analysis and shows report,
						// docked to fill.
						this.UC_C_analysis.Parent = this;
						this.UC_C_analysis.Dock = DockStyle.Fill;
						this.UC_C_report.Visible = false;
						this.UC_C_analysis.Visible = true;
						break;
					}
				case SystemMode.Report:
					{
						//报表模式
						this.UC_C_report.Parent = this;
						this.UC_C_report.Dock = DockStyle.Fill;
						this.UC_C_report.Visible = true;
						this.UC_C_analysis.Visible = false;
						break;
					}
			}
		} 
		#endregion


		/// <summary>
		/// 返回报表部分路径
		/// </summary>
		/// <returns></returns>
		public String getReportTemplate()
		{
			// The template path is read from the report view inside the report container, so
			// initDataObject must have run first.
			return this.UC_C_report.userC_Report_View.getReportTemplate();
		}
	}
}
