/*
 * A single report page that tracks the controls placed on it and undo/redo collections for grids
 * and control containers. Its mouse handlers make this panel the current report panel on both the
 * main form and the preview form. They also drive creating a control by dragging. Mouse down
 * records the start point and calls reportView.addControls. Mouse move updates the end point while
 * the cursor stays inside the page and resizes the control. Mouse up enforces a minimum size,
 * clears the checked toolbar tool and moves a hidden text box to the release point. startPoint and
 * endPoint are shared by these handlers, so a drag relies on mouse down having set them first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ChannelSub;
using MileRex.Component;
using MileRex.Language;
using MileRex.CustomerControls;
using MileRex.Data;
using ChannelSub.Collections.Generic;

namespace MileRex.ReportView
{
	/// <summary>
	/// DSC_950模式下的报表面板
	/// </summary>
	public class ReportPanel : Panel
	{
		/// <summary>
		/// Built with this panel, so its grid operations act on this page.
		/// </summary>
		public DataGridViewOperation dgvOperation;

		#region 控件列表
		public List<ReportDataGridView> list_DataGridList;                  //报表上的数据表格控件列表
		public List<FormAnalysis> list_FormAnalysisList;                    //报表上的分析表格
		public List<FormCCDPLAY> list_FormCCFList;                          //报表上的直方图
		public List<MileRex.Component.FormTrend> list_FormTrendList;                          //趋势图类
		public List<FormWholeTrend> list_FormWholeTrendList;                //整个场景趋势图类
		public List<ExRichTextBox> list_RichTextBox;                        //报表上可编辑文本框
		public List<MyPanel> list_MyPanel;                                  //管理绘制到报表页面的控件的容器
		#endregion

		public FormReportPreview fReport;                                   //DSC_950报表展示界面

		public FormMain fm;


		#region  新建报表控件参数
		/// <summary>
		/// The corners of the current drag in panel coordinates; both are set on left mouse down.
		/// </summary>
		Point startPoint;
		Point endPoint;
		#endregion

		#region 可以做Undo Or Redo的集合
		/// <summary>
		/// 表格集合
		/// </summary>
		public UndoRedoList<ReportDataGridView> listUnDoReDo_Grids;
		/// <summary>
		/// 报表控件管理集合
		/// </summary>
		public UndoRedoList<MyPanel> listUnDoRedo_MyPanel;

		#region 默认选择趋势图，暂不删除集合，Redo
		/// <summary>
		/// 增删趋势图DataGridView索引，Undo,Redo
		/// </summary>
		public UndoRedo<Int32> deleteFormTrendPanel;
		#endregion

		#endregion 

		/// <summary>
		/// 用于显示被复制的控件坐标
		/// </summary>
		TextBox tb = new TextBox();

		public ReportPanel(FormReportPreview fReport)
		{
			this.fReport = fReport;
			fm = fReport.fm;

			#region 初始化控件集合
			list_DataGridList = new List<ReportDataGridView>();
			list_FormAnalysisList = new List<FormAnalysis>();
			list_FormCCFList = new List<FormCCDPLAY>();
			list_FormTrendList = new List<MileRex.Component.FormTrend>();
			list_FormWholeTrendList = new List<FormWholeTrend>();
			list_RichTextBox = new List<ExRichTextBox>();
			list_MyPanel = new List<MyPanel>();
			#endregion

			dgvOperation = new DataGridViewOperation(this);

			// Sized to zero and added as a child, so that mouse up can move it to the click point
			// and give it focus.
			tb.Width = 0;
			tb.Height = 0;
			this.Controls.Add(tb);

			initPanelEvent();
		}

		/// <summary>
		/// 初始化panel鼠标事件，用于添加报表控件
		/// </summary>
		private void initPanelEvent()
		{
			MouseDown += new MouseEventHandler(ReportPanel_MouseDown);
			MouseEnter += new EventHandler(ReportPanel_MouseEnter);
			MouseMove += new MouseEventHandler(ReportPanel_MouseMove);
			MouseUp += new MouseEventHandler(ReportPanel_MouseUp);
		}

		/// <summary>
		///加载DSC_950报表时，有时不会执行mouseEnter事件，
		///为避免该情况导致不能在报表上放控件，在鼠标点击时，添加相应的响应代码
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ReportPanel_MouseDown(object sender, MouseEventArgs e)
		{
			if (fm.reportView != null)
			{
				fm.fReport.reportPanel = this;
				fReport.reportPanel = this;
				fm.proFunction.setPageCue(this);
			}
			if (e.Button == MouseButtons.Left)
			{
				// Both points start at the click, so a click with no drag gives a zero-size area,
				// which mouse up then enlarges.
				endPoint = startPoint = e.Location;//鼠标单击位置
				fm.reportView.addControls(this, startPoint);
			}
		}

		void ReportPanel_MouseEnter(object sender, EventArgs e)
		{
			if (fm.reportView != null)
			{
				fm.fReport.reportPanel = this;
				fReport.reportPanel = this;
				fm.proFunction.setPageCue(this);
			}
		}

		void ReportPanel_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{

				#region 不能跨报表控件放控件
				// The bounds come from the first panel in fReport.list_ReportPanel. Outside them,
				// endPoint keeps its last in-bounds value, but reSize still runs with it.
				if (0 < e.Location.X)
				{
					Point p = e.Location;
					if (p.X < fReport.list_ReportPanel[0].Width)
					{
						if (0 < e.Location.Y)
						{
							if (e.Location.Y < fReport.list_ReportPanel[0].Height)
							{
								endPoint = e.Location;
							}
						}
					}
				}
				#endregion
				fm.reportView.reSize(this, startPoint, endPoint);
			}
		}

		void ReportPanel_MouseUp(object sender, MouseEventArgs e)
		{
			// The minimum width is enforced by adding 30, not by setting it. For example, a click
			// at (100,50) with no drag gives endPoint (130,63) after both checks.
			if (Math.Abs(endPoint.X - startPoint.X) < 30)
			{
				endPoint.X += 30;
				fm.reportView.reSize(this, startPoint, endPoint);
			}
			if (Math.Abs(endPoint.Y - startPoint.Y) < 13)
			{
				endPoint.Y += 13;
				fm.reportView.reSize(this, startPoint, endPoint);
			}

			// Every checked tool button is unchecked, and initAddState is called with its new
			// Checked value (false) and its index, so add mode ends after one placement.
			for (int i = 0; i < fm.toolStrip_reportControls.Items.Count; i++)
			{
				if (fm.toolStrip_reportControls.Items[i] is ToolStripButton)
				{
					if ((fm.toolStrip_reportControls.Items[i] as ToolStripButton).Checked)
					{
						(fm.toolStrip_reportControls.Items[i] as ToolStripButton).CheckState = CheckState.Unchecked;
						fm.reportView.initAddState(this, (fm.toolStrip_reportControls.Items[i] as ToolStripButton).Checked, i);
					}
				}
			}
			#region 显示当前复制控件的坐标/或Mouse点击的位置
			if (e.Button == MouseButtons.Left)
			{
				// The hidden text box is moved to the release point and focused there.
				tb.Location = e.Location;
				tb.Focus();
			}
			#endregion
		}
	}
}
