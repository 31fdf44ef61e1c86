using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Component;

namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// The tabs of the main window's left panel: file browser, batch report browser, file editing,
    /// file conversion and file search. The panel takes the width of the selected page (p_width). Choosing
    /// the batch report page puts the program into report mode, choosing the file browser into
    /// analysis mode. When the page's strip is set to hide, the panel shrinks to the strip while
    /// the mouse is away and opens again when the mouse comes back.
    /// </summary>
    public partial class UserC_TabControl_Left : UserControl
    {
        #region 属性
        private FormMain fm;

        public UserC_File_Explorer UC_file_explorer;
        public UserC_BatchReport_Explorer UC_batchReport_explorer;
        public UserC_File_EditExplorer UC_file_editExplorer;
        public UserC_File_ConvertExplorer UC_file_convertExplorer;
        /// <summary>
        /// The search browser, on the search page.
        /// </summary>
        public UserC_File_Search_Exporer UC_FileSearch;

        /// <summary>
        /// The selected page, null before the first selection.
        /// </summary>
        public Com_TabPage curTabPage;

        /// <summary>
        /// True while the panel is shrunk to the strip.
        /// </summary>
        public bool hidenflag = false;

        /// <summary>
        /// True while the mouse is away from a panel that is set to hide; the strip's delayed
        /// hide shrinks the panel only then.
        /// </summary>
        public bool m_hidenflag = false;

        /// <summary>
        /// Set when the panel was shrunk; the page is laid out again when it opens.
        /// </summary>
        public bool m_flagInitResize = false;
        #endregion

        public UserC_TabControl_Left(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;

            initDataObject();
            initFunctionObject();
        }

        #region 初始化
        public void initDataObject()
        {
            UC_file_explorer = new UserC_File_Explorer(fm);
            UC_batchReport_explorer = new UserC_BatchReport_Explorer(fm);
            UC_file_editExplorer = new UserC_File_EditExplorer(fm);
            UC_file_convertExplorer = new UserC_File_ConvertExplorer(fm);
            UC_FileSearch = new UserC_File_Search_Exporer(fm);

            // Taken before the pages lay their content out. The two browsers share one width: the
            // tree, the list and a margin, and the settings panel's width while it is shown, as it
            // is at start. The search page has its search panel in the tree's place. The editing and
            // conversion pages are as wide as their panels.
            tp_FileExplorer.p_width = tp_BatchReport.p_width = UC_file_explorer.fOpenFile.splitContainer_openFile.SplitterDistance
                + FormOpenFile.SplitContainerListViewInitWidth + FormOpenFile.SplitContainerMargin
                + (UC_file_explorer.fOpenFile.dfe.flag_showSet ? FormOpenFile.SplitContainerSetWidth : 0);
            tp_FileSearch.p_width = UC_FileSearch.fOpenFile.splitContainer_openFile.SplitterDistance
                + FormOpenFile.SplitContainerListViewInitWidth + FormOpenFile.SplitContainerMargin;
            tp_FileEdit.p_width = UC_file_editExplorer.Width;
            tp_FileConvert.p_width = UC_file_convertExplorer.Width;

            addPage(tp_FileExplorer, UC_file_explorer, UC_file_explorer.UC_TabPageHiden);
            addPage(tp_BatchReport, UC_batchReport_explorer, UC_batchReport_explorer.UC_TabPageHiden);
            addPage(tp_FileEdit, UC_file_editExplorer, UC_file_editExplorer.UC_TabPageHiden);
            addPage(tp_FileConvert, UC_file_convertExplorer, UC_file_convertExplorer.UC_TabPageHiden);
            addPage(tp_FileSearch, UC_FileSearch, UC_FileSearch.UC_TabPageHiden);

            tp_FileExplorer.fOpenFile = UC_file_explorer.fOpenFile;
            tp_BatchReport.fOpenFile = UC_batchReport_explorer.fOpen;
            tp_FileEdit.fOpenFile = UC_file_editExplorer.fOpenFile;
            tp_FileConvert.fOpenFile = UC_file_convertExplorer.fOpenFile;
            tp_FileSearch.fOpenFile = UC_FileSearch.fOpenFile;

            fm.UC_file_explorer = UC_file_explorer;
            fm.UC_file_convertExplorer = UC_file_convertExplorer;

            // Pages the user closed last time stay closed.
            showPage(tp_FileExplorer, Properties.Settings.Default.show_FileExplorer);
            showPage(tp_FileEdit, Properties.Settings.Default.show_editExplorer);
            showPage(tp_FileConvert, Properties.Settings.Default.show_ConvertExplorer);

            // The hide setting of the left panel, on each page's strip.
            bool flagHiden = Properties.Settings.Default.flag_left_hiden;
            UC_file_explorer.UC_TabPageHiden.setFixImageState(flagHiden);
            UC_batchReport_explorer.UC_TabPageHiden.setFixImageState(flagHiden);
            UC_file_editExplorer.UC_TabPageHiden.setFixImageState(flagHiden);
            UC_file_convertExplorer.UC_TabPageHiden.setFixImageState(flagHiden);
            UC_FileSearch.UC_TabPageHiden.setFixImageState(flagHiden);
        }

        public void initFunctionObject()
        {
            this.Dock = DockStyle.Fill;
            this.Parent = fm.panel_Left;
            fm.languageFun.setControlLanguage(this);
            initEvent();
        }

        public void initEvent()
        {
            tabControl_left.SelectedIndexChanged += new EventHandler(tabControl_left_SelectedIndexChanged);
            tabControl_left.MouseEnter += new EventHandler(panel_MouseEnter);
            fm.panel_Left.MouseEnter += new EventHandler(panel_MouseEnter);
            timer_AutoHidenTab.Tick += new EventHandler(timer_AutoHidenTab_Tick);
            timer_AutoHidenTab.Enabled = true;
        }

        private void addPage(Com_TabPage page, Control content, UserC_TabPageHiden strip)
        {
            strip.UC_tab_left = this;
            content.Dock = DockStyle.Fill;
            content.Parent = page;
        }

        private void showPage(Com_TabPage page, CheckState show)
        {
            if (show == CheckState.Unchecked)
            {
                tabControl_left.TabPages.Remove(page);
            }
        }
        #endregion

        #region 功能方法
        /// <summary>
        /// Takes the selected page as the current one: the panel gets its width, and the batch
        /// report page switches to report mode, the file browser to analysis mode.
        /// </summary>
        public void selectIndexChanged(TabControl tabControl)
        {
            curTabPage = tabControl.SelectedTab as Com_TabPage;
            if (curTabPage == null)
            {
                return;
            }
            if (!hidenflag)
            {
                fm.panel_Left.Width = curTabPage.p_width;
            }
            if (curTabPage == tp_BatchReport)
            {
                setSystemMode(SystemMode.Report);
            }
            else if (curTabPage == tp_FileExplorer)
            {
                setSystemMode(SystemMode.Analysis);
            }
        }

        private void setSystemMode(SystemMode systemMode)
        {
            if (fm.dfm.m_systemMode == systemMode)
            {
                return;
            }
            fm.dfm.m_systemMode = systemMode;
            // Report mode works on a current report page: without a template one is opened.
            if (systemMode == SystemMode.Report && fm.dfm.manageObjList.list_UC_template.Count == 0)
            {
                fm.openInterfaceFun.createTemplate();
            }
            // The analysis windows show under the bottom panel: analysis mode shrinks it to its
            // strip, report mode opens it on the report page.
            if (systemMode == SystemMode.Analysis)
            {
                fm.UC_tab_bottomn.UC_TabPageHiden.hidenUserControl();
            }
            else
            {
                fm.UC_tab_bottomn.showPanel();
            }
            fm.redoUndoFun.changeUndoRedoManager(systemMode);
            fm.toolStrip_reportControl.Visible = systemMode == SystemMode.Report;
            fm.toolStrip_font.Visible = systemMode == SystemMode.Report;
            // The menus and toolbars follow the mode (report mode turns off what it can't do).
            fm.aFunction.SetFormToolStipButton_FocusIR();
        }

        /// <summary>
        /// The strip of the selected page; it holds the page's hide setting.
        /// </summary>
        private UserC_TabPageHiden curStrip()
        {
            if (curTabPage == tp_FileExplorer) return UC_file_explorer.UC_TabPageHiden;
            if (curTabPage == tp_BatchReport) return UC_batchReport_explorer.UC_TabPageHiden;
            if (curTabPage == tp_FileEdit) return UC_file_editExplorer.UC_TabPageHiden;
            if (curTabPage == tp_FileConvert) return UC_file_convertExplorer.UC_TabPageHiden;
            if (curTabPage == tp_FileSearch) return UC_FileSearch.UC_TabPageHiden;
            return null;
        }

        private void showPanel()
        {
            if (!hidenflag || curTabPage == null)
            {
                return;
            }
            hidenflag = false;
            m_hidenflag = false;
            fm.panel_Left.Width = curTabPage.p_width;
            if (m_flagInitResize)
            {
                m_flagInitResize = false;
                curTabPage.PerformLayout();
            }
            timer_AutoHidenTab.Enabled = true;
        }
        #endregion

        #region 事件监听
        private void tabControl_left_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectIndexChanged(tabControl_left);
        }

        private void panel_MouseEnter(object sender, EventArgs e)
        {
            showPanel();
        }

        /// <summary>
        /// Watches the mouse: away from a panel set to hide, the strip's delayed hide starts;
        /// back over it before the delay ends, the hide is called off.
        /// </summary>
        private void timer_AutoHidenTab_Tick(object sender, EventArgs e)
        {
            UserC_TabPageHiden strip = curStrip();
            if (hidenflag || strip == null || !strip.flag_fixed || !fm.panel_Left.Visible)
            {
                m_hidenflag = false;
                return;
            }
            bool mouseOver = fm.panel_Left.RectangleToScreen(fm.panel_Left.ClientRectangle).Contains(Control.MousePosition);
            if (mouseOver)
            {
                m_hidenflag = false;
            }
            else if (!m_hidenflag)
            {
                m_hidenflag = true;
                strip.hidenUserControl();
            }
        }
        #endregion
    }
}
