/*
 * Shows a report as a vertical stack of white A4-sized page panels inside a scrolling container
 * panel, and keeps the main form's menus, status bar and report lists in step with it. The
 * constructor creates the first page through addPanel(0) and registers the window with the main
 * form. The context-menu handlers call addPanel or deleteReportPanel, which move the other pages
 * up or down by one page height plus marginTop and then resize the container. list_ReportPanel,
 * reportPanel and activePanelIndex hold the pages, the current page and its index. Closing closes
 * each page's child windows and clears undo history; when no report remains, it restores the main
 * form's non-report state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.ReportView;
using MileRex.Data;
using ChannelSub;

namespace MileRex
{
    public class FormReportPreview : Form
    {
        #region --------------成员-----------------
        /// <summary>
        /// Vertical gap in pixels above the first page and between pages; every page-shifting step
        /// adds or subtracts it together with a page height.
        /// </summary>
        int marginTop = 33;
        /// <summary>
        /// Horizontal margin left of each page and, doubled, in the container width; it matches the
        /// form's Padding of 37.
        /// </summary>
        int marginLeft = 37;
        /// <summary>
        /// Set to true here and in the constructor; while it stays true, the context menu hides the
        /// paste item and its separator.
        /// </summary>
        bool standardEdition = true;
        /// <summary>
        /// Index of the current page in list_ReportPanel, -1 until the first page is added; stored
        /// as a short, so addPanel casts it.
        /// </summary>
        public short activePanelIndex = -1;
        string closeReportWarning = "closeReportWarning";
        /// <summary>
        /// Language key looked up for the title of the save prompt on close.
        /// </summary>
        string warning = "warning";
        public FormMain fm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_pannelMenu;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_newPage;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_insertPageBefore;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_insertPageAfter;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_deletePage;
        public System.Windows.Forms.Panel panel_container;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Past;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_separator;
        public MileRex.Language.InitFormReportPreview InitFReport;
        /// <summary>
        /// Set by closeForm before closing; when true it skips the save prompt and the call that
        /// shows analysis data again.
        /// </summary>
        private bool batchReportFlag = false;
        public UserControlOperation controlOpera;  //关于画图各部件的功能封装
        public ReportPreviewFunction reportFunction; //关于界面的功能封装
        public List<MileRex.ReportView.ReportPanel> list_ReportPanel;//界面容器集合
        public MileRex.ReportView.ReportPanel reportPanel;//界面容器
        public string IRTFileFullName;
        #endregion -------------------成员-------------------------

        /// <summary>
        /// Disposes the designer's components container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the page context menu (paste and separator hidden at start), the
        /// grey container panel, and the form's activation, sizing and closing events; AutoScroll
        /// lets the container grow past the window and scroll.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportPreview));
            this.contextMenuStrip_pannelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Past = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator_separator = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_newPage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_insertPageBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_insertPageAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_deletePage = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_container = new System.Windows.Forms.Panel();
            this.contextMenuStrip_pannelMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_pannelMenu
            // 
            this.contextMenuStrip_pannelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Past,
            this.toolStripSeparator_separator,
            this.ToolStripMenuItem_newPage,
            this.ToolStripMenuItem_insertPageBefore,
            this.ToolStripMenuItem_insertPageAfter,
            this.ToolStripMenuItem_deletePage});
            this.contextMenuStrip_pannelMenu.Name = "contextMenuStrip_pannelMenu";
            this.contextMenuStrip_pannelMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_pannelMenu.Size = new System.Drawing.Size(179, 120);
            this.contextMenuStrip_pannelMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_pannelMenu_Opening);
            // 
            // toolStripMenuItem_Past
            // 
            this.toolStripMenuItem_Past.Name = "toolStripMenuItem_Past";
            this.toolStripMenuItem_Past.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuItem_Past.Text = "粘贴";
            this.toolStripMenuItem_Past.Visible = false;
            this.toolStripMenuItem_Past.Click += new System.EventHandler(this.toolStripMenuItem_Past_Click);
            // 
            // toolStripSeparator_separator
            // 
            this.toolStripSeparator_separator.Name = "toolStripSeparator_separator";
            this.toolStripSeparator_separator.Size = new System.Drawing.Size(175, 6);
            this.toolStripSeparator_separator.Visible = false;
            // 
            // ToolStripMenuItem_newPage
            // 
            this.ToolStripMenuItem_newPage.Name = "ToolStripMenuItem_newPage";
            this.ToolStripMenuItem_newPage.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItem_newPage.Text = "new page";
            this.ToolStripMenuItem_newPage.Click += new System.EventHandler(this.ToolStripMenuItem_newPage_Click);
            // 
            // ToolStripMenuItem_insertPageBefore
            // 
            this.ToolStripMenuItem_insertPageBefore.Name = "ToolStripMenuItem_insertPageBefore";
            this.ToolStripMenuItem_insertPageBefore.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItem_insertPageBefore.Text = "Insert page before";
            this.ToolStripMenuItem_insertPageBefore.Click += new System.EventHandler(this.ToolStripMenuItem_insertPageBefore_Click);
            // 
            // ToolStripMenuItem_insertPageAfter
            // 
            this.ToolStripMenuItem_insertPageAfter.Name = "ToolStripMenuItem_insertPageAfter";
            this.ToolStripMenuItem_insertPageAfter.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItem_insertPageAfter.Text = "Insert page After";
            this.ToolStripMenuItem_insertPageAfter.Click += new System.EventHandler(this.ToolStripMenuItem_insertPageAfter_Click);
            // 
            // ToolStripMenuItem_deletePage
            // 
            this.ToolStripMenuItem_deletePage.Name = "ToolStripMenuItem_deletePage";
            this.ToolStripMenuItem_deletePage.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItem_deletePage.Text = "Delete Page";
            this.ToolStripMenuItem_deletePage.Click += new System.EventHandler(this.ToolStripMenuItem_deletePage_Click);
            // 
            // panel_container
            // 
            this.panel_container.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel_container.Location = new System.Drawing.Point(0, 0);
            this.panel_container.Margin = new System.Windows.Forms.Padding(0);
            this.panel_container.Name = "panel_container";
            this.panel_container.Size = new System.Drawing.Size(569, 417);
            this.panel_container.TabIndex = 1;
            // 
            // FormReportPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(571, 465);
            this.Controls.Add(this.panel_container);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormReportPreview";
            this.Padding = new System.Windows.Forms.Padding(37);
            this.Text = "Report";
            this.Deactivate += new System.EventHandler(this.FormReportPreview_Deactivate);
            this.SizeChanged += new System.EventHandler(this.FormReportPreview_SizeChanged);
            this.Activated += new System.EventHandler(this.FormReportPreview_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormReportPreview_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportPreview_FormClosing);
            this.Resize += new System.EventHandler(this.FormReportPreview_Resize);
            this.contextMenuStrip_pannelMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region ----------------------二期------------------------
        /// <summary>
        /// 自定义构造函数,用于初始化成员
        /// </summary>
        /// <param name="fm">主窗体</param>
        public FormReportPreview(FormMain fm)
        {
            // Must run first so that panel_container and the context menu exist before addPanel
            // uses them.
            InitializeComponent();
            this.fm = fm;
            // Sets the history limit on the shared UndoRedoManager, so it applies to every report
            // window, not only this one.
            ChannelSub.UndoRedoManager.MaxHistorySize = 20;
            this.fm.IsReport = true;
            list_ReportPanel = new List<ReportPanel>();
            // Created before addPanel(0), as are the page list and reportFunction, because
            // ReportPanel is built with a reference to this form.
            controlOpera = new UserControlOperation(this);
            standardEdition = true;
            reportFunction = new ReportPreviewFunction(this);

            //第一次加载空白页
            addPanel(0);
            // The list is checked before this window is added to it at the end of the constructor;
            // for the UIR agent, saving stays disabled when this is the only report preview.
            if (fm.dfm.formReportPreviewList.Count == 0 && fm.dfm.systemAgent == AGENT.UIR)
            {
                fm.menuItem_file_saveReport.Enabled = false;
            }
            else
            {
                fm.menuItem_file_saveReport.Enabled = true;
            }
            InitFReport = new MileRex.Language.InitFormReportPreview(this);
            InitFReport.setForm();
            string strSenson = fm.ds.sysytemsurpluslang("PageOneAll", fm.dfm.systemLanguage);
            fm.statusBarPanel_reportPageIndex.ToolTipText = strSenson;
            // The Contains check keeps the window from being registered twice.
            if (!fm.dfm.formReportPreviewList.Contains(this))
                fm.dfm.formReportPreviewList.Add(this);
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// 添加一个空白界面到窗体中
        /// </summary>
        /// <param name="addType">0:第一次添加;1:插入当前界面之前;2:线面之后;3:末尾</param>
        public void addPanel(Int32 addType)
        {
            // Every page has the same fixed size (795 x 1100); the container and shifting
            // arithmetic below rely on that.
            ReportPanel panel = new ReportPanel(this);
            panel_container.Controls.Add(panel);
            panel.Name = "A4 Panle" + "+" + Guid.NewGuid().ToString();
            panel.Width = 795;
            panel.Height = 1100;
            panel.BackColor = Color.White;
            panel.BorderStyle = BorderStyle.None;
            panel.Visible = true;
            // Taken before reportPanel changes to the new page; cases 1 to 3 need reportPanel set,
            // so addPanel(0) must run first.
            Int32 index = list_ReportPanel.IndexOf(reportPanel);
            switch (addType)
            {
                //_____________首次添加(文件->创建报告)_____________初始化位置
                case 0:
                    // The first page sits at (37, 33).
                    panel.Location = new Point(marginLeft, marginTop);
                    list_ReportPanel.Add(panel);
                    break;

                //_____________插入当前界面之前_____________初始化位置
                case 1:
                    // Inserting before: the new page takes the current page's place, and the
                    // current page and every page below it move down by one page height plus 33.
                    panel.Location = reportPanel.Location;
                    foreach (ReportPanel rp in list_ReportPanel)
                    {
                        Point rpLo = rp.Location;
                        if (rpLo.Y >= reportPanel.Location.Y)
                            rp.Location = new Point(rp.Location.X, rp.Location.Y + reportPanel.Height + marginTop);
                    }
                    // Inserting at the current page's old index puts the current page at index +
                    // 1, so list order matches top-to-bottom order.
                    list_ReportPanel.Insert(index, panel);
                    break;

                //_____________插入当前界面之后_____________初始化位置
                case 2:
                    // Inserting after: the new page goes one page height plus 33 below the current
                    // page. With the current page at Y 33, the new page goes to 1166, and a page
                    // that was at 1166 (greater than 33 + 1100) moves to 2299.
                    panel.Location = new Point(reportPanel.Location.X, reportPanel.Location.Y + reportPanel.Height + marginTop);
                    foreach (ReportPanel rp in list_ReportPanel)
                    {
                        Point rpLo = rp.Location;
                        if (rpLo.Y > reportPanel.Location.Y + reportPanel.Height)
                            rp.Location = new Point(rp.Location.X, rp.Location.Y + reportPanel.Height + marginTop);
                    }
                    list_ReportPanel.Insert(index + 1, panel);
                    break;

                //_____________末尾添加_____________初始化位置
                case 3:
                    // Appending: the search starts at the current page, then moves to whichever
                    // page has the largest Y, so the new page lands below the lowest page, not
                    // below the current one.
                    Point endLo = reportPanel.Location;  //页面添加时默认基于当前选中页面建页
                    int height = reportPanel.Height;
                    //找到本窗体中最后一页的位置
                    foreach (ReportPanel rp in list_ReportPanel)
                    {
                        Point rpLo = rp.Location;
                        if (rpLo.Y > endLo.Y)
                        {
                            endLo.X = rp.Location.X;
                            endLo.Y = rp.Location.Y;
                            height = rp.Height;
                        }
                    }
                    panel.Location = new Point(endLo.X, endLo.Y + height + marginTop);
                    list_ReportPanel.Add(panel);
                    break;
            }

            // Editions S, P, R, A, N and T get the page context menu. O, Q, U, V and any other
            // code get none, so those pages cannot add or delete pages by right-click.
            switch (fm.dfm.systemEditionType)
            {
                case 'S':
                    panel.ContextMenuStrip = this.contextMenuStrip_pannelMenu;
                    break;
                case 'P':
                    panel.ContextMenuStrip = this.contextMenuStrip_pannelMenu;
                    break;
                case 'R':
                    panel.ContextMenuStrip = this.contextMenuStrip_pannelMenu;
                    break;
                case 'A':
                case 'N':
                case 'T':
                    panel.ContextMenuStrip = this.contextMenuStrip_pannelMenu;
                    break;
                case 'O':
                    break;
                case 'Q':
                    break;
                case 'U':
                    break;
                case 'V':
                    break;
            }
            //添加分页面后修改panel容器高度
            panel_container.Height = panel.Height * list_ReportPanel.Count + marginTop * (list_ReportPanel.Count + 1);
            panel_container.Width = panel.Width + marginLeft * 2;
            // The newly added page always becomes the current one, both by index and by reference.
            activePanelIndex = (Int16)list_ReportPanel.IndexOf(panel);
            reportPanel = panel;
            //显示新加入页面
            this.AutoScrollPosition = new Point(panel.Location.X, panel.Location.Y - marginTop);
            panel.Focus();

            //修改结束多余触发事件
            if (fm.fReport != null)
            {
                fm.fReport.reportPanel = panel;
                fm.proFunction.setPageCue(panel);
            }
        }

        //---------------------窗体关闭-------------------------
        private void FormReportPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (fm.dfm.formReportPreviewList.Contains(this))
                fm.dfm.formReportPreviewList.Remove(this);
            // Every page's trend, whole-trend, analysis and CCF windows are closed first. Walking
            // each list from the end keeps the indexes valid if a closed window removes itself
            // from its list.
            foreach (ReportPanel rp in list_ReportPanel)
            {
                for (int i = rp.list_FormTrendList.Count - 1; i >= 0; i--)
                {
                    rp.list_FormTrendList[i].Close();
                }
                for (int i = rp.list_FormWholeTrendList.Count - 1; i >= 0; i--)
                {
                    rp.list_FormWholeTrendList[i].Close();
                }
                for (int i = rp.list_FormAnalysisList.Count - 1; i >= 0; i--)
                {
                    // closeflag is set on each analysis window before its Close call, in the same
                    // order as disposPage.
                    rp.list_FormAnalysisList[i].closeflag = true;
                    rp.list_FormAnalysisList[i].Close();
                }
                for (int i = rp.list_FormCCFList.Count - 1; i >= 0; i--)
                {
                    rp.list_FormCCFList[i].Close();
                }
            }

            // Any FormCCDPLAY window that is disabled is enabled again. Null entries in the list
            // are skipped.
            foreach (FormCCDPLAY fccd in fm.formCCDList)
            {
                if (fccd != null)
                {
                    if (!fccd.Enabled)
                        fccd.Enabled = true;
                }
            }
            //清空撤销重做命令堆栈;关闭报告窗体时清空命令堆栈占用内存
            if (fm.reportView.m_UndoListChart != null)
            {
                fm.reportView.m_UndoListChart = null;
            }
            //清空撤销命令堆栈
            ChannelSub.UndoRedoManager.FlushHistory();
            //清空报告集合
            list_ReportPanel = null;
            fm.listFormReport.Remove(this);
            // If this was the current report, the first remaining report becomes current; with
            // none left it becomes null.
            if (this.Equals(fm.fReport))
            {
                if (fm.listFormReport.Count > 0)
                    fm.fReport = fm.listFormReport[0];
                else
                    fm.fReport = null;
            }

            // Runs only when this was the last report window. It clears reportView, sets
            // listFormReport to null and restores the main form's non-report toolbar, menu and
            // status items.
            if (0 == fm.listFormReport.Count)
            {
                fm.reportView = null;
                fm.aFunction.initReportStateItems(false);
                fm.listFormReport = null;
                fm.hideReportTools();
                fm.tSBtn_S_operater_report.Enabled = true;
                fm.tSBtn_S_operater_snap.Visible = true;
                fm.menuItem_op_snap.Visible = true;
                fm.menuItem_file_saveReport.Visible = false;
                fm.menuItem_file_openIRT.Enabled = true;
                fm.menuItem_file_openIRW.Enabled = true;
                fm.menuItem_file_saveIRW.Enabled = true;
                fm.tSpBtn_S_toolChart_redoChart.Visible = true;
                fm.menuItem_op_redoChart.Visible = true;
                fm.menuItem_file_batchReport.Enabled = true;
                formCloseSetMenuState();
                fm.label_dataShow.Visible = true;
                // A batch close leaves the analysis data display hidden.
                if (!batchReportFlag)
                {
                    fm.showAnalysisData(true);
                }
                fm.fReport = null;

                string strSenson = fm.ds.sysytemsurpluslang("SensorTemp", fm.dfm.systemLanguage);
                fm.statusBarPanel_reportPageIndex.ToolTipText = strSenson;
                fm.tSBtn_S_operater_analysis.Visible = false;
                fm.IsReport = false;
            }
            // For the UIR agent, Save Report stays hidden while fewer than two report previews
            // remain. The same check ends formCloseSetMenuState.
            if (fm.dfm.systemAgent == AGENT.UIR && fm.dfm.formReportPreviewList.Count < 2)
            {
                fm.menuItem_file_saveReport.Visible = false;
            }
        }

        /// <summary>
        /// Hides the report-only menu items (IRT save, undo, redo, print and print preview) and
        /// shows chart redo again. The blank1 separator is hidden only in edition S.
        /// </summary>
        public void formCloseSetMenuState()
        {
            fm.menuItem_file_saveReport.Visible = true;
            fm.menuItem_file_openIRT.Enabled = true;
            fm.menuItem_file_saveIRT.Visible = false;
            fm.menuItem_op_redoChart.Visible = true;
            fm.menuItem_op_undo.Visible = false;
            fm.menuItem_op_redo.Visible = false;
            fm.menuItem_file_blank3.Visible = false;
            fm.menuItem_file_print.Visible = false;
            fm.menuItem_file_PrintPreview.Visible = false;
            fm.menuItem_file_saveReport.Visible = false;
            if (fm.dfm.systemEditionType == 'S')
            {
                fm.menuItem_file_blank1.Visible = false;
            }
            if (fm.dfm.systemAgent == AGENT.UIR && fm.dfm.formReportPreviewList.Count < 2)
            {
                fm.menuItem_file_saveReport.Visible = false;
            }
        }

        private void FormReportPreview_Activated(object sender, EventArgs e)
        {
            fm.showAnalysisData(false);
            fm.label_dataShow.Visible = false;
            // The current page is restored from activePanelIndex only while a report view exists.
            // That index must then be within list_ReportPanel.
            if (fm.reportView != null)
            {
                reportPanel = list_ReportPanel[(int)activePanelIndex];
                fm.fReport = this;
                // IsReport is set true here only for a maximized window. Resize and Deactivate
                // handle the other states.
                if(this.WindowState == FormWindowState.Maximized)
                {
                    fm.IsReport = true;
                }
                fm.proFunction.setPageCue(reportPanel);
            }
        }

        //-------------------------------------工具栏显示控制------------------------------------ 
        private void FormReportPreview_Resize(object sender, EventArgs e)
        {
            // IsReport stays true while this or any other report preview is maximized. It goes
            // false only when none is maximized.
            if (this.WindowState == FormWindowState.Maximized)
            {
                fm.IsReport = true;
                return;
            }
            foreach (FormReportPreview frp in this.fm.dfm.formReportPreviewList)
            {
                //frp为多窗体中最大化的那个
                if (frp.WindowState == FormWindowState.Maximized)
                {
                    return;
                }
            }
            fm.IsReport = false;
        }

        //---------------------窗体大小改变时报告窗体重绘----------------
        private void FormReportPreview_SizeChanged(object sender, EventArgs e)
        {
            // Extra width of the form over the container. For a 1000-pixel-wide form and an
            // 869-pixel container this is 131, and the container is placed at X 65 (131 / 2).
            int i_form = this.Width - panel_container.Width;
            // The getter returns a negative offset, so it is negated. Assigning it back keeps the
            // vertical scroll and resets the horizontal scroll to 0 before the container is moved.
            int i_HorScrollPosition = -this.AutoScrollPosition.Y;
            Point p = new Point(0, i_HorScrollPosition);
            this.AutoScrollPosition = p;
            //判断是否打开填充部件
            if (i_form < 0)
            {
                // When the form is narrower than the container, the container is pinned to the
                // left edge so horizontal scrolling covers it.
                panel_container.Location = new Point(0, panel_container.Location.Y);

            }
            else
            {
                panel_container.Location = new Point((i_form) / 2, panel_container.Location.Y);
            }
        }
        #endregion ------------------------------二期---------------------------------

        #region---------------------右击菜单事件-----------------------------
        //新添建页面-->末尾
        private void ToolStripMenuItem_newPage_Click(object sender, EventArgs e)
        {
            // Appends after the lowest page, not after the current page.
            addPanel(3);
        }

        //新添建页面-->插入当前界面之前
        private void ToolStripMenuItem_insertPageBefore_Click(object sender, EventArgs e)
        {
            addPanel(1);
        }

        //新添建页面-->插入当前界面之后
        private void ToolStripMenuItem_insertPageAfter_Click(object sender, EventArgs e)
        {
            addPanel(2);
        }

        //删除页面
        private void ToolStripMenuItem_deletePage_Click(object sender, EventArgs e)
        {
            deleteReportPanel(reportPanel);
        }

        /// <summary>
        /// 删除指定界面panel
        /// </summary>
        /// <param name="reportPanel">要删除的界面</param>
        public void deleteReportPanel(ReportPanel reportPanel)
        {
            // A null page is ignored. The parameter hides the reportPanel field inside this
            // method.
            if (reportPanel == null)
            {
                return;
            }
            //销毁与reportPanel相关的fromTrend
            this.disposPage(reportPanel);
            Point reportPanelLo = reportPanel.Location;
            list_ReportPanel.Remove(reportPanel);
            foreach (ReportPanel rp in list_ReportPanel)
            {
                Point rpLo = rp.Location;
                // Every remaining page at or below the deleted page's Y moves up by one page
                // height plus 33. With pages at 33, 1166 and 2299 and the middle one deleted, the
                // last moves to 1166.
                if (rpLo.Y >= reportPanelLo.Y)
                    rp.Location = new Point(rp.Location.X, rp.Location.Y - rp.Height - marginTop);
            }
            reportPanel.Dispose();
            panel_container.Controls.Remove(reportPanel);
            //判断删除的是否是当前界面
            if (list_ReportPanel.Count - 1 < activePanelIndex)
            {
                activePanelIndex = (Int16)(list_ReportPanel.Count - 1);
            }
            if (activePanelIndex > -1)
            {
                // The height uses the first page's height, so it is recomputed only while at least
                // one page remains; with n pages it is 1100·n + 33·(n + 1).
                panel_container.Height = list_ReportPanel[0].Height * list_ReportPanel.Count + marginTop * (list_ReportPanel.Count + 1);
            }
            panel_container.Refresh();
        }   //================
        /// <summary>
        /// 销毁与pane相关的fromTrend
        /// </summary>
        /// <param name="pane"></param>
        public void disposPage(ReportPanel pane)
        {
            // Same closing order as FormClosed, for one page. Each list is walked from the end so
            // that removal during Close does not skip entries.
            for (int i = pane.list_FormTrendList.Count - 1; i >= 0; i--)
            {
                pane.list_FormTrendList[i].Close();
            }
            for (int i = pane.list_FormWholeTrendList.Count - 1; i >= 0; i--)
            {
                pane.list_FormWholeTrendList[i].Close();
            }
            for (int i = pane.list_FormAnalysisList.Count - 1; i >= 0; i--)
            {
                pane.list_FormAnalysisList[i].closeflag = true;
                pane.list_FormAnalysisList[i].Close();
            }
            for (int i = pane.list_FormCCFList.Count - 1; i >= 0; i--)
            {
                pane.list_FormCCFList[i].Close();
            }
        }
        #endregion----------------------------右击菜单---------------

        //-------------------右击菜单弹出之前该设置的操作-----------------------------
        private void contextMenuStrip_pannelMenu_Opening(object sender, CancelEventArgs e)
        {
            // Delete is disabled when one page or none remains, so the last page cannot be deleted
            // from the menu.
            if (list_ReportPanel.Count <= 1)//控制只有1页时隐藏删除
            {
                ToolStripMenuItem_deletePage.Enabled = false;
            }
            else
            {
                ToolStripMenuItem_deletePage.Enabled = true;
            }
             
            if (!standardEdition)//不是标准版
            {
                //设置粘贴是否可用
                if (controlOpera.CanPast)
                    toolStripMenuItem_Past.Enabled = true;
                else
                {
                    toolStripMenuItem_Past.Enabled = false;
                }

            }
            else//标准版
            {
                toolStripMenuItem_Past.Visible = false;
                toolStripSeparator_separator.Visible = false;
            }
        }

        #region ------8.3.11新添加函数--------
        /// <summary>
        /// 修改报告界面所有pannel的光标
        /// </summary>
        /// <param name="cursor">要改的光标</param>
        public void initPanelCursor(Cursor cursor)
        {
            // Applies the same cursor to every page in this window.
            foreach (ReportPanel pannel in this.list_ReportPanel)
            {
                pannel.Cursor = cursor;
            }
        }   //==================
        #endregion
        #region-----------右击菜单时，报告窗体失去焦点时将状态栏的图像隐藏--------------
        /// <summary>
        /// 右击菜单时，报告窗体失去焦点时将状态栏的图像隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormReportPreview_Deactivate(object sender, EventArgs e)
        {
            // Shows the main form's data label again and clears IsReport whenever this window
            // loses focus.
            fm.label_dataShow.Visible = true;
            fm.IsReport = false;
        }   //=========

        /// <summary>
        /// 添加右击菜单事件，用来对报告复制（experl）进行操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem_Past_Click(object sender, EventArgs e)
        {
            // Hands paste to controlOpera, which works on the drawing parts of the current page.
            controlOpera.Past();
        }   //=====
        #endregion
        #region 报告关闭提示保存
        /// <summary>
        /// 报告状态为文件打开状态时，当关闭窗体时提示是否保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormReportPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Batch closes and the UIR agent skip the save prompt and close at once.
            if (!batchReportFlag)
            {
                if (fm.dfm.systemAgent == AGENT.UIR)  //特殊版本不提示保存
                {
                    return;
                }
                // The prompt appears only when this window's current page has content and that
                // page has analysis views.
                if (reportPanel.list_DataGridList.Count != 0 || reportPanel.list_FormAnalysisList.Count != 0
                    || reportPanel.list_FormCCFList.Count != 0 || reportPanel.list_RichTextBox.Count != 0)
                {
                    // Yes saves the IRT file through fm.irt, created on first use. Cancel sets
                    // e.Cancel so the window stays open. No closes without saving.
                    if (reportPanel.list_FormAnalysisList.Count > 0)
                    {
                        DialogResult dgr = MessageBox.Show(fm.ds.MessageLanguage("closeSaveIRT",
                            fm.dfm.systemLanguage), fm.ds.MessageLanguage(warning, fm.dfm.systemLanguage),
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        if (dgr == System.Windows.Forms.DialogResult.Yes)
                        {
                            if(fm.irt == null){ fm.irt = new IRTOperation(fm); }
                            fm.irt.saveIRTFile(this, true);
                        }
                        else if (dgr == System.Windows.Forms.DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        #endregion 报告关闭提示保存

        #region 批量报告关闭
        /// <summary>
        /// 批量报告关闭界面
        /// </summary>
        /// <param name="batchReport"></param>
        public void closeForm(bool batchReport)
        {
            // Set before Close because FormClosing and FormClosed read it while Close runs.
            batchReportFlag = batchReport;
            this.Close();
        }
        #endregion 批量报告关闭
    }

}
