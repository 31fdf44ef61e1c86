/*
 * Lays out the pages of a report template as stacked page panels, each with a black shadow panel
 * offset behind it, inside a container that the template's vertical scroll bar moves. Adding or
 * removing a page updates the page list, recomputes the container size and scroll range, renumbers
 * every page footer, picks a new current page and lays the pages out again through doScroll.
 * doScroll shows only the pages that fit the container plus one and hides the rest. addControls
 * wraps a new text box, table or arrow in a drag-and-drop object on a page, records it for undo
 * and the report explorer, then clears the chosen insert tool. The state these methods share is
 * the template's page list and current page, the main form's current object, and the scroll
 * position kept in curLocation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Report.Component;
using MileRex.Report.Data;
using MileRex.Report.UserControls;
using MileRex.UserControls;

namespace MileRex.Report.Business
{
	public class OperateTemplateFunction
	{
		/// <summary>
		/// Vertical gap above each page and between pages, in pixels; one page slot is the page
		/// height plus this gap. doScroll also uses the literals 33 and 99 (three times this
		/// value), so changing the gap means changing those as well.
		/// </summary>
		private int marginTop = 33;

		/// <summary>
		/// Horizontal gap left of the page; the container is the page width plus this gap on both
		/// sides.
		/// </summary>
		private int marginLeft = 37;

		/// <summary>
		/// Count of setStartLocation calls since the cascade last restarted; it goes back to 0
		/// whenever it is a multiple of cycle.
		/// </summary>
		private int openIndex;

		/// <summary>
		/// Next cascade position for setStartLocation; it starts at (10,10) and moves by (22,28) on
		/// each call.
		/// </summary>
		private int startX = 10;

		private int startY = 10;

		/// <summary>
		/// Number of cascade steps before setStartLocation restarts at (10,10).
		/// </summary>
		private int cycle = 9;

		/// <summary>
		/// How many page slots the container is made tall enough for; setContainerSize lowers it to
		/// the page count when there are fewer pages, and it is only ever lowered.
		/// </summary>
		private int panelCycle = 2;

		/// <summary>
		/// Scroll bar value stored by vScrollBar_Panel_Scroll; doScroll lays the pages out from
		/// this value.
		/// </summary>
		private int curLocation;

		public UserC_TempLate UC_template;

		private FormMain fm;

		public bool bHide;

		/// <summary>
		/// The template's fm must already be set, because it is cached here and used for the menus,
		/// scroll sizing and object insertion.
		/// </summary>
		public OperateTemplateFunction(UserC_TempLate UC_template)
		{
			this.UC_template = UC_template;
			fm = UC_template.fm;
		}

		/// <summary>
		/// Creates a page and its shadow, places the page in the list relative to the current page
		/// and makes it current. curIndex is read before reportPanel is replaced, because Before
		/// and After insert relative to the old current page.
		/// </summary>
		public Com_ReportPanel addPanel(Panel panelContainer, P_Position position)
		{
			Panel panel = new Panel();
			Com_ReportPanel com_ReportPanel = (fm.dfm.curObject.com_reportPanel = new Com_ReportPanel(UC_template));
			com_ReportPanel.panelBackGround = panel;
			DataTemplate dataTemplate = UC_template.dataTemplate;
			int curIndex = dataTemplate.manageObjList.list_ReportPanel.IndexOf(UC_template.dataTemplate.reportPanel);
			UC_template.dataTemplate.reportPanel = com_ReportPanel;
			fm.redoUndoFun.changeUndoRedoManager(SystemMode.Report);
			// The page is added before its shadow, so it lies above the shadow in z-order;
			// updateLocation keeps it there.
			panelContainer.Controls.Add(com_ReportPanel);
			panelContainer.Controls.Add(panel);
			panel.BackColor = Color.Black;
			int newIndex = 0;
			switch (position)
			{
			// None also places and shows the page and its marker at once, and treats the page as
			// index 0 for scrolling and selection.
			case P_Position.None:
				com_ReportPanel.Location = new Point(marginLeft, marginTop);
				dataTemplate.manageObjList.list_ReportPanel.Add(com_ReportPanel);
				updateLocation(com_ReportPanel);
				com_ReportPanel.Visible = true;
				activedCurMarkPanel(com_ReportPanel);
				newIndex = 0;
				break;
			case P_Position.Before:
				com_ReportPanel.Location = new Point(marginLeft, marginTop);
				// The new page takes the current page's index, which moves the current page one
				// slot on; -1, when the current page is not in the list, would make Insert throw.
				dataTemplate.manageObjList.list_ReportPanel.Insert(curIndex, com_ReportPanel);
				newIndex = curIndex;
				break;
			case P_Position.After:
				com_ReportPanel.Location = new Point(marginLeft, marginTop);
				// After inserts behind the current page; when the current page is not in the list,
				// curIndex is -1 and the new page goes to the front.
				dataTemplate.manageObjList.list_ReportPanel.Insert(curIndex + 1, com_ReportPanel);
				newIndex = curIndex + 1;
				break;
			case P_Position.New:
				com_ReportPanel.Location = new Point(marginLeft, marginTop);
				dataTemplate.manageObjList.list_ReportPanel.Add(com_ReportPanel);
				newIndex = dataTemplate.manageObjList.list_ReportPanel.Count - 1;
				break;
			}
			setContainerSize(com_ReportPanel);
			setScrollSize(com_ReportPanel);
			// Scrolls to the new page's slot: index 0 gives marginTop, otherwise whole slots, e.g.
			// page height 1123 and newIndex 2 give (1123 + 33) * 2 = 2312. Values outside the
			// bar's range fall back to 0, since assigning them to Value would throw.
			int scrollValue = ((newIndex == 0) ? marginTop : ((com_ReportPanel.Height + marginTop) * newIndex));
			if (scrollValue >= UC_template.vScrollBar_Panel.Minimum && scrollValue <= UC_template.vScrollBar_Panel.Maximum)
			{
				UC_template.vScrollBar_Panel.Value = scrollValue;
			}
			else
			{
				UC_template.vScrollBar_Panel.Value = 0;
			}
			// The current page becomes the one just created, which now sits at newIndex.
			UC_template.dataTemplate.reportPanel = UC_template.dataTemplate.manageObjList.list_ReportPanel[newIndex];
			UC_template.dataTemplate.reportPanel.activedObject();
			doScroll(com_ReportPanel, UC_template.vScrollBar_Panel.Value);
			// Footers are renumbered from 1 on every add, because an insert shifts the pages that
			// follow it.
			int pageNumber = 1;
			foreach (Com_ReportPanel item in dataTemplate.manageObjList.list_ReportPanel)
			{
				item.setPageFooter(pageNumber, dataTemplate.manageObjList.list_ReportPanel.Count);
				pageNumber++;
			}
			fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.addReportPage(com_ReportPanel);
			return com_ReportPanel;
		}

		/// <summary>
		/// Resizes the page from the page parameter, then sizes the container to hold panelCycle
		/// pages with their margins and centres it in the template. For example, page height 1123
		/// and panelCycle 2 give 2 * 1123 + 33 * 3 = 2345; a container wider than the template gets
		/// a negative Left.
		/// </summary>
		public void setContainerSize(Com_ReportPanel com_reportPanel)
		{
			getPanelSize(com_reportPanel, UC_template.dataTemplate.pageParameter);
			if (UC_template.dataTemplate.manageObjList.list_ReportPanel.Count < panelCycle)
			{
				panelCycle = UC_template.dataTemplate.manageObjList.list_ReportPanel.Count;
			}
			UC_template.panel_container.Height = com_reportPanel.Height * panelCycle + marginTop * (panelCycle + 1);
			UC_template.panel_container.Width = com_reportPanel.Width + marginLeft * 2;
			UC_template.panel_container.Top = UC_template.dataTemplate.marginTop;
			int spareWidth = UC_template.Width - UC_template.panel_container.Width;
			UC_template.panel_container.Left = Convert.ToInt32(spareWidth / 2);
		}

		/// <summary>
		/// Only inserts and shows the page; footers, scroll range and layout are left to the
		/// caller.
		/// </summary>
		public void setInsertPanelPara(Com_ReportPanel com_reportPanel, int pageIndex)
		{
			UC_template.dataTemplate.manageObjList.list_ReportPanel.Insert(pageIndex, com_reportPanel);
			com_reportPanel.Visible = true;
		}

		/// <summary>
		/// Sets the scroll range from the full stack height (count slots plus two margins) less the
		/// height left under the menu and shortcut strip. LargeChange is added to Maximum because a
		/// scroll bar's Value reaches at most Maximum - LargeChange + 1. For example, 3 pages of
		/// 1123 give 3534; with 800 visible, Maximum is 2734 + 120 = 2854.
		/// </summary>
		public void setScrollSize(Com_ReportPanel com_reportPanel)
		{
			DataTemplate dataTemplate = com_reportPanel.UC_template.dataTemplate;
			int count = dataTemplate.manageObjList.list_ReportPanel.Count;
			int totalHeight = count * (com_reportPanel.Height + marginTop) + marginTop + marginTop;
			int visibleHeight = fm.ClientRectangle.Height - fm.mainMenu.Height - fm.tSpContainer_shortCut.Height - 23;
			try
			{
				UC_template.vScrollBar_Panel.Minimum = 0;
				UC_template.vScrollBar_Panel.Maximum = totalHeight - visibleHeight;
				UC_template.vScrollBar_Panel.LargeChange = 120;
				UC_template.vScrollBar_Panel.SmallChange = 110;
				UC_template.vScrollBar_Panel.Maximum += UC_template.vScrollBar_Panel.LargeChange;
			}
			catch (Exception e)
			{
				// Failures are logged and shown, not rethrown, so the caller carries on with
				// whatever range was set.
				FileIOOperate.WriteLog(e.ToString(), "");
				MessageBox.Show(e.ToString());
			}
		}

		/// <summary>
		/// Alternative range setup: Maximum is the full stack height and LargeChange the visible
		/// height, so the thumb spans the visible share; Minimum and SmallChange are left
		/// unchanged.
		/// </summary>
		public void setScrollSize1(Com_ReportPanel com_reportPanel)
		{
			DataTemplate dataTemplate = com_reportPanel.UC_template.dataTemplate;
			int count = dataTemplate.manageObjList.list_ReportPanel.Count;
			try
			{
				UC_template.vScrollBar_Panel.Maximum = count * (com_reportPanel.Height + marginTop) + marginTop + marginTop;
				UC_template.vScrollBar_Panel.LargeChange = fm.ClientRectangle.Height - fm.mainMenu.Height - fm.tSpContainer_shortCut.Height - 23;
			}
			catch (Exception e)
			{
				FileIOOperate.WriteLog(e.ToString(), "");
				MessageBox.Show(e.ToString());
			}
		}

		/// <summary>
		/// Returns null with no side effects for a null page or an empty size. Otherwise the
		/// drag-and-drop wrapper is made first, the size is clamped to the page, and the control
		/// chosen by lastAddObj is built inside it; any other choice leaves the wrapper made but
		/// returns null.
		/// </summary>
		public Control addControls(Com_ReportPanel reportPanel, Point startP, Size size, bool flagUserInsert)
		{
			if (reportPanel == null)
			{
				return null;
			}
			if (size == default(Size))
			{
				return null;
			}
			initParentContainer(reportPanel, startP, size);
			Control result = null;
			size = checkSize(reportPanel, size);
			switch (fm.dfm.lastAddObj)
			{
			case AddObject.TextBox:
			{
				// The 100 x 40 minimum applies only when both sides are small: 80 x 50 stays 80 x
				// 50, while 80 x 30 becomes 100 x 40.
				if (size.Width < 100 && size.Height < 40)
				{
					size = new Size(100, 40);
				}
				ExRichTextBox exRichTextBox = new ExRichTextBox(fm.dfm.curObject.UC_Drag_Drop_obj);
				exRichTextBox.initState(size);
				exRichTextBox.BorderStyle = BorderStyle.None;
				fm.dfm.curObject.UC_Drag_Drop_obj.addControl(exRichTextBox, ChildControlType.TextBox);
				reportPanel.dataTemplatePage.manageObjList.list_TextBox.Add(exRichTextBox);
				// The config's size and location are set before the undo command is recorded.
				exRichTextBox.dataTextBoxConfig.size = size;
				exRichTextBox.dataTextBoxConfig.location = startP;
				fm.redoUndoFun.operateTextBoxCommand(exRichTextBox.dataTextBoxConfig, "add TextBox");
				result = exRichTextBox;
				fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.AddTextbox(fm.dfm.curObject.com_reportPanel, exRichTextBox);
				fm.dfm.m_GDICount += UserC_Drag_Drop_Object.ChildControls;
				break;
			}
			case AddObject.Table:
			{
				if (size.Width < 100 && size.Height < 100)
				{
					size = new Size(100, 100);
				}
				Com_ReportDataGridView com_ReportDataGridView = new Com_ReportDataGridView(fm.dfm.curObject.UC_Drag_Drop_obj);
				com_ReportDataGridView.initState(size, flagUserInsert);
				fm.dfm.curObject.UC_Drag_Drop_obj.addControl(com_ReportDataGridView, ChildControlType.GridView);
				fm.dfm.curObject.UC_Drag_Drop_obj.Location = startP;
				reportPanel.dataTemplatePage.manageObjList.list_gridView.Add(com_ReportDataGridView);
				com_ReportDataGridView.dataGridView.gridViewConfig.size = size;
				com_ReportDataGridView.dataGridView.gridViewConfig.location = startP;
				fm.redoUndoFun.operateGridViewCommand(com_ReportDataGridView.dataGridView, "add GridView");
				result = com_ReportDataGridView;
				fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.AddDataGridView(fm.dfm.curObject.com_reportPanel, com_ReportDataGridView);
				fm.dfm.m_GDICount += UserC_Drag_Drop_Object.ChildControls;
				break;
			}
			case AddObject.Arrow:
				// An arrow creates no new control; the wrapper itself is the arrow entry and hosts
				// the page's transfer panel.
				reportPanel.dataTemplatePage.manageObjList.list_arrowLine.Add(fm.dfm.curObject.UC_Drag_Drop_obj);
				fm.dfm.curObject.UC_Drag_Drop_obj.addControl(reportPanel.com_Transfer_panel, ChildControlType.ArrowLine);
				fm.dfm.m_GDICount += UserC_Drag_Drop_Object.ChildControls;
				break;
			}
			// After an insertion the tool is cleared: buttons and menu items are unchecked, the
			// cursor goes back to an arrow and lastAddObj is set to None, so each insertion needs
			// the tool picked again.
			foreach (object item in fm.toolStrip_reportControl.Items)
			{
				if (item is ToolStripButton)
				{
					((ToolStripButton)item).CheckState = CheckState.Unchecked;
				}
			}
			fm.TSpMenuItem_addReportArrowMnu_L0083.CheckState = CheckState.Unchecked;
			fm.TSpMenuItem_addTextBoxMnu_L0084.CheckState = CheckState.Unchecked;
			fm.TSpMenuItem_addTableMnu_L0085.CheckState = CheckState.Unchecked;
			if (fm.UC_tab_bottomn.tabControl_bottom.SelectedTab != null)
			{
				(fm.UC_tab_bottomn.tabControl_bottom.SelectedTab.Tag as UserC_TempLate).panel_container.Cursor = Cursors.Arrow;
			}
			fm.dfm.lastAddObj = AddObject.None;
			return result;
		}

		/// <summary>
		/// Clamps each side to the page's size separately; smaller sizes pass through unchanged.
		/// </summary>
		public Size checkSize(Com_ReportPanel com_reportPanel, Size size_real)
		{
			int width = size_real.Width;
			int height = size_real.Height;
			if (size_real.Width > com_reportPanel.Width)
			{
				width = com_reportPanel.Width;
			}
			if (size_real.Height > com_reportPanel.Height)
			{
				height = com_reportPanel.Height;
			}
			return new Size(width, height);
		}

		/// <summary>
		/// Creates the drag-and-drop wrapper for the page at startP, activates it and makes it both
		/// the current and the last object of the template; addControls then fills it.
		/// </summary>
		public void initParentContainer(Com_ReportPanel reportPanel, Point startP, Size size)
		{
			fm.dfm.curObject.UC_Drag_Drop_obj = new UserC_Drag_Drop_Object(fm, reportPanel);
			fm.dfm.curObject.UC_Drag_Drop_obj.Location = startP;
			fm.dfm.curObject.UC_Drag_Drop_obj.activedObject();
			UC_template.UC_drag_drop_obj_cur = (UC_template.UC_drag_drop_obj_last = fm.dfm.curObject.UC_Drag_Drop_obj);
		}

		/// <summary>
		/// Removes a page, renumbers the footers and makes the page before it current, or the first
		/// page when the removed one was first. At least one page must remain, since the new
		/// current page is read from the list by index.
		/// </summary>
		public void removePanel(Com_ReportPanel com_reportPanel)
		{
			// wasLast records whether the removed page was the last one, and must be read before
			// Remove changes the indexes.
			_ = com_reportPanel.Location;
			bool wasLast = false;
			int removedIndex = UC_template.dataTemplate.manageObjList.list_ReportPanel.IndexOf(com_reportPanel);
			if (UC_template.dataTemplate.manageObjList.list_ReportPanel.IndexOf(com_reportPanel) == UC_template.dataTemplate.manageObjList.list_ReportPanel.Count - 1)
			{
				wasLast = true;
			}
			UC_template.dataTemplate.manageObjList.list_ReportPanel.Remove(com_reportPanel);
			// The removed page still supplies the height and template for the new range.
			setScrollSize(com_reportPanel);
			int pageNumber = 0;
			foreach (Com_ReportPanel item in UC_template.dataTemplate.manageObjList.list_ReportPanel)
			{
				pageNumber++;
				item.setPageFooter(pageNumber, UC_template.dataTemplate.manageObjList.list_ReportPanel.Count);
			}
			UC_template.panel_container.Controls.Remove(com_reportPanel);
			UC_template.panel_container.Controls.Remove(com_reportPanel.panelBackGround);
			int scrollValue = UC_template.vScrollBar_Panel.Value;
			// After removing the last page the view jumps to the end of the new range; otherwise a
			// position now past the end moves back by one slot.
			if (wasLast)
			{
				scrollValue = UC_template.vScrollBar_Panel.Maximum - UC_template.vScrollBar_Panel.LargeChange;
				UC_template.vScrollBar_Panel.Value = scrollValue;
			}
			else if (scrollValue > UC_template.vScrollBar_Panel.Maximum - UC_template.vScrollBar_Panel.LargeChange)
			{
				scrollValue -= com_reportPanel.Height + marginTop;
				UC_template.vScrollBar_Panel.Value = scrollValue;
			}
			// doScroll only reads the page height here, so the current page may still be the
			// removed one.
			doScroll(UC_template.dataTemplate.reportPanel, scrollValue);
			int newIndex;
			// removedIndex is 0 for the first page and -1 if the page was not in the list; both
			// select page 0.
			if (removedIndex <= 0)
			{
				newIndex = 0;
				UC_template.vScrollBar_Panel.Value = marginTop;
			}
			else
			{
				newIndex = removedIndex - 1;
				UC_template.vScrollBar_Panel.Value = (com_reportPanel.Height + marginTop) * newIndex;
			}
			UC_template.dataTemplate.reportPanel = UC_template.dataTemplate.manageObjList.list_ReportPanel[newIndex];
			UC_template.dataTemplate.reportPanel.activedObject();
		}

		/// <summary>
		/// Horizontal swaps the page parameter's width and height; any other state leaves the size
		/// unchanged.
		/// </summary>
		public void getPanelSize(Panel panel, ReportPageParameter pageParameter)
		{
			switch (pageParameter.pageState)
			{
			case PageState.Horizontal:
				panel.Width = pageParameter.pageHeight;
				panel.Height = pageParameter.pageWidth;
				break;
			case PageState.Vertical:
				panel.Width = pageParameter.pageWidth;
				panel.Height = pageParameter.pageHeight;
				break;
			}
		}

		/// <summary>
		/// Places a control at the next cascade position and returns the position after it: the
		/// first call puts it at (10,10) and returns (32,38). After 9 calls the cascade restarts. A
		/// copy returns (0,0) and leaves the control and the counter untouched.
		/// </summary>
		public Point setStartLocation(UserControl UC)
		{
			Point result = default(Point);
			if (fm.dfm.m_dataAssign == DataAssign.From_Copy)
			{
				return result;
			}
			if (openIndex % cycle == 0)
			{
				startX = 10;
				startY = 10;
				openIndex = 0;
			}
			UC.Location = new Point(startX, startY);
			startX += 22;
			startY += 28;
			openIndex++;
			result.X = startX;
			result.Y = startY;
			return result;
		}

		/// <summary>
		/// Puts the shadow 3 pixels right of and below the page with the same size and visibility,
		/// moves the marker if this is the current page, and brings the page in front of its
		/// shadow.
		/// </summary>
		private void updateLocation(Com_ReportPanel com_reportPanel)
		{
			com_reportPanel.panelBackGround.Location = new Point(com_reportPanel.Location.X + 3, com_reportPanel.Location.Y + 3);
			com_reportPanel.panelBackGround.Size = com_reportPanel.Size;
			com_reportPanel.panelBackGround.Visible = com_reportPanel.Visible;
			if (com_reportPanel == UC_template.dataTemplate.reportPanel)
			{
				activedCurMarkPanel(com_reportPanel);
			}
			com_reportPanel.Parent.Controls.SetChildIndex(com_reportPanel, 0);
		}

		public void vScrollBar_Panel_Scroll(object sender, EventArgs e)
		{
			// The value is stored first because doScroll reads the position from curLocation.
			curLocation = ((ScrollBar)sender).Value;
			doScroll(UC_template.dataTemplate.reportPanel, curLocation);
		}

		/// <summary>
		/// Virtual scrolling: only slotCount + 1 pages starting at firstIndex are shown, placed one
		/// slot apart, and the rest are hidden; positions come from curLocation.
		/// </summary>
		public void doScroll(Com_ReportPanel com_reportPanel, int position)
		{
			try
			{
				int firstTop = 0;
				int firstIndex = 0;
				// Number of page slots that fit in the container; slotCount + 1 pages are laid out so a
				// partly visible page is covered.
				int slotCount = UC_template.panel_container.Height / (com_reportPanel.Height + marginTop);
				// Index of the first page to show, counted after two top margins; integer division
				// drops partial slots.
				firstIndex = (curLocation - 2 * marginTop) / (com_reportPanel.Height + marginTop);
				if (firstIndex == -1)
				{
					firstIndex = 0;
				}
				// Below two margins the container itself slides; beyond that it stays at -32 and
				// the pages move instead. Both give the same place at the boundary: at 65 the
				// container is at -32 with the first page at 33, and at 66 firstTop is 99 - 66 =
				// 33.
				if (curLocation < marginTop * 2)
				{
					UC_template.panel_container.Top = 33 - curLocation;
					firstTop = 33;
				}
				else
				{
					UC_template.panel_container.Top = -32;
					// For example, page height 1123 and curLocation 1200 give firstIndex 0 and
					// firstTop -1101, so page 1 sits at 55.
					firstTop = 99 - curLocation + firstIndex * (com_reportPanel.Height + marginTop);
				}
				// Hides the pages above the window and then those below it; the Count checks stop
				// at the end of the list.
				for (int i = 0; i < firstIndex; i++)
				{
					if (i >= UC_template.dataTemplate.manageObjList.list_ReportPanel.Count)
					{
						break;
					}
					UC_template.dataTemplate.manageObjList.list_ReportPanel[i].Visible = false;
					updateLocation(UC_template.dataTemplate.manageObjList.list_ReportPanel[i]);
				}
				for (int j = firstIndex + slotCount + 1; j < UC_template.dataTemplate.manageObjList.list_ReportPanel.Count; j++)
				{
					if (j >= UC_template.dataTemplate.manageObjList.list_ReportPanel.Count)
					{
						break;
					}
					UC_template.dataTemplate.manageObjList.list_ReportPanel[j].Visible = false;
					updateLocation(UC_template.dataTemplate.manageObjList.list_ReportPanel[j]);
				}
				for (int k = firstIndex; k < firstIndex + slotCount + 1; k++)
				{
					if (k >= UC_template.dataTemplate.manageObjList.list_ReportPanel.Count)
					{
						break;
					}
					UC_template.dataTemplate.manageObjList.list_ReportPanel[k].Visible = true;
					UC_template.dataTemplate.manageObjList.list_ReportPanel[k].Top = firstTop + (k - firstIndex) * (com_reportPanel.Height + marginTop);
					updateLocation(UC_template.dataTemplate.manageObjList.list_ReportPanel[k]);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Draws the current-page marker as a 5-pixel bar 10 pixels left of the page and as tall as
		/// the page; nothing happens without a marker panel.
		/// </summary>
		public void activedCurMarkPanel(Com_ReportPanel com_reportPanel)
		{
			if (UC_template.panelMark_cur == null)
			{
				return;
			}
			UC_template.panelMark_cur.Location = new Point(com_reportPanel.Location.X - 10, com_reportPanel.Location.Y);
			UC_template.panelMark_cur.Width = 5;
			UC_template.panelMark_cur.Height = com_reportPanel.Height;
			UC_template.panelMark_cur.BackColor = Com_ReportPanel.panel_markColor;
			UC_template.panelMark_cur.Visible = true;
		}

		public void resetPanelSize()
		{
			// setContainerSize resizes the current page first, so the container matches the new
			// page parameter before every page is resized.
			setContainerSize(UC_template.dataTemplate.reportPanel);
			foreach (Com_ReportPanel item in UC_template.dataTemplate.manageObjList.list_ReportPanel)
			{
				getPanelSize(item, UC_template.dataTemplate.pageParameter);
			}
		}
	}
}
