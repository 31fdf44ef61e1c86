/*
 * Marks out a rectangle on a report page by mouse and hands it to templateFun.addControls to
 * create the object chosen on the toolbar. Pressing the mouse makes the page current, moving it
 * updates a clamped end point and repaints a dashed preview, and releasing it computes the
 * rectangle; for arrows it also fills a fresh Com_Transfer_Panel with the line geometry first. The
 * page also positions its footer and tears itself down: it releases every object it holds, removes
 * itself from the template's page list and report info, and disposes its shadow panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ChannelSub;
using MileRex.Data;
using MileRex.Report.Data;
using MileRex.Report.UserControls;
using MileRex.UserControls;

namespace MileRex.Report.Component
{
    /// <summary>
    /// 报表的一页。页上的对象（图像、趋势图、文本框、表格、箭头）各放在一个 UserC_Drag_Drop_Object 中，
    /// 由 dataTemplatePage 管理；拖动鼠标画出区域即按工具栏所选 (dfm.lastAddObj) 添加对象。
    /// Each page keeps its own undo/redo manager, a black shadow panel behind it and a footer
    /// with its page number.
    /// </summary>
    public class Com_ReportPanel : Panel
    {
        /// <summary>
        /// 当前页左侧标记条的颜色
        /// </summary>
        public static Color panel_markColor = Color.Orange;

        public FormMain fm;
        public UserC_TempLate UC_template;
        public DataTemplatePage dataTemplatePage;          //页上的对象
        public Panel panelBackGround;                      //页后的阴影
        /// <summary>
        /// Replaced by a new instance at the end of every arrow drag, so it carries only the
        /// geometry of the most recent arrow.
        /// </summary>
        public Com_Transfer_Panel com_Transfer_panel;      //待加入的箭头
        /// <summary>
        /// Stays null until the page is first activated; activedObject then creates it once and
        /// reuses it afterwards.
        /// </summary>
        public UndoRedoManager undoRedoManager_R;          //本页的撤销/重做

        #region 网格
        public bool bIsShowGrid;
        public Color gridColor = Color.LightGray;
        public int iGridWidth = 20;     //网格宽
        public int iGridHeight = 20;    //网格高
        public int iGridWeight = 1;     //线宽
        #endregion

        private Label label_pageFooter;
        private Point startPoint;
        private Point endPoint;
        /// <summary>
        /// True only between a left-button press made while a toolbar object is selected and the
        /// next mouse release; move and paint handlers do nothing otherwise.
        /// </summary>
        private bool flag_drawing;

        public Com_ReportPanel(UserC_TempLate UC_template)
        {
            this.UC_template = UC_template;
            this.fm = UC_template.fm;
            // The GUID suffix gives each page a distinct control name.
            this.Name = "ReportPanel" + Guid.NewGuid().ToString();
            this.BackColor = Color.White;
            this.dataTemplatePage = new DataTemplatePage();
            this.com_Transfer_panel = new Com_Transfer_Panel(fm);
            // Read once here: the grid is shown only if a template exists and its flagShowGrid is
            // set at construction time.
            this.bIsShowGrid = UC_template.dataTemplate != null && UC_template.dataTemplate.flagShowGrid;

            label_pageFooter = new Label();
            label_pageFooter.AutoSize = true;
            label_pageFooter.BackColor = Color.Transparent;
            // Anchored to the bottom only, the label keeps its distance from the bottom edge and,
            // with no side anchored, shifts by half of any width change, so a centred footer stays
            // centred.
            label_pageFooter.Anchor = AnchorStyles.Bottom;
            this.Controls.Add(label_pageFooter);

            this.MouseDown += Com_ReportPanel_MouseDown;
            this.MouseMove += Com_ReportPanel_MouseMove;
            this.MouseUp += Com_ReportPanel_MouseUp;
            this.Paint += Com_ReportPanel_Paint;
        }

        /// <summary>
        /// 使本页成为当前页：当前对象、撤销/重做管理器和左侧标记都指向本页
        /// </summary>
        public void activedObject()
        {
            fm.dfm.curObject.UC_template = this.UC_template;
            fm.dfm.curObject.com_reportPanel = this;
            if (UC_template.dataTemplate != null)
            {
                UC_template.dataTemplate.reportPanel = this;
            }
            if (undoRedoManager_R == null)
            {
                undoRedoManager_R = fm.redoUndoFun.initRedoUndoManager(undoRedoManager_R);
            }
            // Runs after the manager is guaranteed to exist, so switching to Report mode always
            // has this page's manager available.
            fm.redoUndoFun.changeUndoRedoManager(SystemMode.Report);
            UC_template.templateFun.activedCurMarkPanel(this);
        }

        /// <summary>
        /// 页脚：页脚文字（页面设置中）加 "第 pageIndex 页/共 pageCount 页"，居中于页底
        /// </summary>
        public void setPageFooter(int pageIndex, int pageCount)
        {
            string footer = "";
            if (UC_template.dataTemplate != null && !string.IsNullOrEmpty(UC_template.dataTemplate.pageParameter.strPageFooter))
            {
                footer = UC_template.dataTemplate.pageParameter.strPageFooter + "  ";
            }
            // For example, footer text "Summary" on page 2 of 5 gives "Summary  2/5"; with no
            // footer text it is just "2/5".
            label_pageFooter.Text = footer + pageIndex + "/" + pageCount;
            // Centres horizontally, e.g. width 800 and label width 60 give x = 370; vertically it
            // sits above the bottom edge by the label height plus half the top margin.
            label_pageFooter.Location = new Point((this.Width - label_pageFooter.PreferredWidth) / 2,
                this.Height - label_pageFooter.PreferredHeight - UC_template.dataTemplate.marginTop / 2);
        }

        /// <summary>
        /// 本页的页码（从 1 起）
        /// </summary>
        public string getLabIndex()
        {
            // IndexOf gives -1 for a page no longer in the list, which shows here as "0".
            return (UC_template.dataTemplate.manageObjList.list_ReportPanel.IndexOf(this) + 1).ToString();
        }

        /// <summary>
        /// 取消本页所有对象的选中：清空选中列表，对象恢复原背景色
        /// </summary>
        public void clearSelectObj()
        {
            // Only the selection lists are emptied; the objects themselves stay in manageObjList
            // and on the page.
            DataTemplatePage.ManageObjectList sel = dataTemplatePage.manageSelectObjList;
            sel.list_fAnalysis.Clear();
            sel.list_fVisualImage.Clear();
            sel.list_fTrend.Clear();
            sel.list_TextBox.Clear();
            sel.list_gridView.Clear();
            sel.list_arrowLine.Clear();
            foreach (Control c in this.Controls)
            {
                if (c is UserC_Drag_Drop_Object)
                {
                    c.BackColor = UserC_Drag_Drop_Object.BackColor_Origin;
                }
            }
        }

        /// <summary>
        /// 释放本页：关闭页上的窗口，删除文本框、表格和箭头，从页列表和报表信息中移除
        /// </summary>
        public void disposeResources()
        {
            DataTemplatePage.ManageObjectList objs = dataTemplatePage.manageObjList;
            foreach (FormAnalysis fAnalysis in new List<FormAnalysis>(objs.list_fAnalysis))
            {
                fAnalysis.closeForm(CloseReason.UserClosing);
            }
            foreach (FormVisualImage fVisualImage in new List<FormVisualImage>(objs.list_fVisualImage))
            {
                fVisualImage.closeForm(CloseReason.UserClosing);
            }
            foreach (FormTrend fTrend in new List<FormTrend>(objs.list_fTrend))
            {
                fTrend.closeForm(CloseReason.UserClosing);
            }
            // A snapshot is needed here: ExRichTextBox.disposeResource removes the box from
            // list_TextBox, so looping over the live list would fail after the first removal.
            foreach (ExRichTextBox textBox in new List<ExRichTextBox>(objs.list_TextBox))
            {
                textBox.disposeResource();
            }
            foreach (Com_ReportDataGridView gridView in new List<Com_ReportDataGridView>(objs.list_gridView))
            {
                gridView.disposeResource();
            }
            // Iterated directly because nothing in this loop changes the list; it is cleared in
            // one step afterwards.
            foreach (UserC_Drag_Drop_Object arrow in objs.list_arrowLine)
            {
                this.Controls.Remove(arrow);
                arrow.Dispose();
            }
            objs.list_arrowLine.Clear();

            if (UC_template.dataTemplate != null)
            {
                UC_template.dataTemplate.manageObjList.list_ReportPanel.Remove(this);
            }
            fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.DeletePage(this);
            if (fm.dfm.curObject.com_reportPanel == this)
            {
                fm.dfm.curObject.com_reportPanel = null;
            }
            if (this.Parent != null)
            {
                // The shadow panel is a sibling of the page in the same parent, so it is removed
                // from there together with the page.
                this.Parent.Controls.Remove(panelBackGround);
                this.Parent.Controls.Remove(this);
            }
            if (panelBackGround != null)
            {
                panelBackGround.Dispose();
            }
            this.Dispose();
        }

        #region 鼠标画出区域以添加对象
        void Com_ReportPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Activation happens for every button press, even when no area is going to be drawn.
            activedObject();
            if (e.Button != MouseButtons.Left || fm.dfm.lastAddObj == AddObject.None)
            {
                return;
            }
            // Start and end begin equal, so a click without movement yields a zero-sized
            // rectangle.
            startPoint = endPoint = e.Location;
            flag_drawing = true;
        }

        void Com_ReportPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (!flag_drawing)
            {
                return;
            }
            // The area stays inside the page.
            endPoint = new Point(Math.Max(0, Math.Min(e.X, this.Width)), Math.Max(0, Math.Min(e.Y, this.Height)));
            // Repaints so the dashed preview follows the clamped end point.
            this.Invalidate();
        }

        void Com_ReportPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (!flag_drawing)
            {
                return;
            }
            // Cleared before Invalidate so the following paint returns early and the preview
            // disappears.
            flag_drawing = false;
            this.Invalidate();
            // For example, a press at (100,50) and a release at (40,80) give the rectangle (40,50)
            // with size 60×30.
            Rectangle rect = getDrawRectangle();
            if (fm.dfm.lastAddObj == AddObject.Arrow)
            {
                com_Transfer_panel = new Com_Transfer_Panel(fm);
                com_Transfer_panel.Size = rect.Size;
                DataArrowLine line = com_Transfer_panel.dataArrowLine;
                line.location = rect.Location;
                line.size = rect.Size;
                line.startPoint = startPoint;
                line.endPoint = endPoint;
                // Line ends are made relative to the rectangle: with the example above, start
                // becomes (60,0) and end (0,30), so the arrow keeps its direction inside its own
                // area.
                line.lineStartP = new Point(startPoint.X - rect.X, startPoint.Y - rect.Y);
                line.lineEndP = new Point(endPoint.X - rect.X, endPoint.Y - rect.Y);
                // Zero-based, unlike the one-based number from getLabIndex.
                line.pageIndex = UC_template.dataTemplate.manageObjList.list_ReportPanel.IndexOf(this);
            }
            // Called for every tool, arrows included, and also for a zero-sized rectangle from a
            // plain click.
            UC_template.templateFun.addControls(this, rect.Location, rect.Size, true);
        }

        Rectangle getDrawRectangle()
        {
            return new Rectangle(Math.Min(startPoint.X, endPoint.X), Math.Min(startPoint.Y, endPoint.Y),
                Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
        }

        void Com_ReportPanel_Paint(object sender, PaintEventArgs e)
        {
            if (!flag_drawing)
            {
                return;
            }
            using (Pen pen = new Pen(Color.Gray))
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // Arrows preview as a line from the press point to the current point; every other
                // tool previews as the rectangle that will be used.
                if (fm.dfm.lastAddObj == AddObject.Arrow)
                {
                    e.Graphics.DrawLine(pen, startPoint, endPoint);
                }
                else
                {
                    e.Graphics.DrawRectangle(pen, getDrawRectangle());
                }
            }
        }
        #endregion
    }
}
