/*
 * Right-hand report panel that wraps one designer-created report-template control. A non-null fm
 * is handed to that control, which triggers the template's own initialisation. The remaining init
 * steps are empty.
 */
using System.Windows.Forms;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
	public partial class UserC_Container_Report_Right : UserControl
	{
		public FormMain fm
		{
			get { return _fm; }
			set
			{
				_fm = value;
				if(_fm != null)
				{
					initDataObject();
					initFunctionObject();
				}
			}
		}
		private FormMain _fm;

		public UserC_Container_Report_Right()
		{
			InitializeComponent();
		}

		#region INIT data and function
		/// <summary>
		/// 初始化数据对象
		/// </summary>
		public void initDataObject()
		{
			// Passing fm here starts the template control's own setup.
			userC_ReportTemplate.fm = fm;
			dataAssign();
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
			
		}
		#endregion
	}
}
