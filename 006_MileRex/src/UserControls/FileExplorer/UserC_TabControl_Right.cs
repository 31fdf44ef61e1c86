using System;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Report.UserControls;

namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// The tabs of the main window's right panel: analysis data, report information, batch report
    /// and system settings. The panel takes the width of the selected page (p_width); when the
    /// page's strip is set to hide, the panel shrinks to the strip while the mouse is away and
    /// opens again when the mouse comes back.
    /// </summary>
    public partial class UserC_TabControl_Right : UserControl
    {
        #region 属性
        private FormMain fm;

        public MileRex.UserControls.UserC_DataShow UC_dataShow;
        public UserC_ReportInfo_Explorer UC_reportInfo_explorer;
        public UserC_Batch_Report UC_batchReport;
        public UserC_SystemExpolrer UC_SystemExpolrer;

        /// <summary>
        /// The selected page, null before the first selection.
        /// </summary>
        public Com_TabPage curTabPage;

        /// <summary>
        /// True while the panel is shrunk to the strip.
        /// </summary>
        public bool hidenflag = false;

        private bool flagHidePending = false;
        #endregion

        public UserC_TabControl_Right(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;

            initDataObject();
            initFunctionObject();
        }

        #region 初始化
        public void initDataObject()
        {
            fm.UC_dataShow = UC_dataShow = new MileRex.UserControls.UserC_DataShow(fm);
            UC_reportInfo_explorer = new UserC_ReportInfo_Explorer(fm);
            UC_batchReport = new UserC_Batch_Report(fm);
            UC_SystemExpolrer = new UserC_SystemExpolrer(fm);

            addPage(tp_analysisSet, UC_dataShow, UC_dataShow.UC_tabPageClose);
            addPage(tp_reportInfor, UC_reportInfo_explorer, UC_reportInfo_explorer.UC_TabPageHiden);
            addPage(tp_batchReport, UC_batchReport, UC_batchReport.UC_tabPageClose);
            addPage(tp_systemSet, UC_SystemExpolrer, UC_SystemExpolrer.UC_TabPageHiden);

            // Pages the user closed last time stay closed.
            showPage(tp_analysisSet, Properties.Settings.Default.show_DataInfo);
            showPage(tp_reportInfor, Properties.Settings.Default.show_RepotInfo);
            showPage(tp_systemSet, Properties.Settings.Default.show_SystemSetting);
        }

        public void initFunctionObject()
        {
            this.Dock = DockStyle.Fill;
            this.Parent = fm.panel_Right;
            fm.languageFun.setControlLanguage(this);
            initEvent();
        }

        public void initEvent()
        {
            tabControl_right.SelectedIndexChanged += new EventHandler(tabControl_right_SelectedIndexChanged);
            tabControl_right.MouseEnter += new EventHandler(panel_MouseEnter);
            fm.panel_Right.MouseEnter += new EventHandler(panel_MouseEnter);
            timer_AutoHidenTab.Tick += new EventHandler(timer_AutoHidenTab_Tick);
            timer_AutoHidenTab.Enabled = true;
        }

        private void addPage(Com_TabPage page, Control content, UserC_TabPageHiden strip)
        {
            strip.UC_tab_right = this;
            page.p_width = content.Width;
            content.Dock = DockStyle.Fill;
            content.Parent = page;
        }

        private void showPage(Com_TabPage page, CheckState show)
        {
            if (show == CheckState.Unchecked)
            {
                tabControl_right.TabPages.Remove(page);
            }
        }
        #endregion

        #region 功能方法
        /// <summary>
        /// Takes the selected page as the current one; the panel gets its width.
        /// </summary>
        public void selectIndexChanged(TabControl tabControl)
        {
            curTabPage = tabControl.SelectedTab as Com_TabPage;
            if (curTabPage != null && !hidenflag)
            {
                fm.panel_Right.Width = curTabPage.p_width;
            }
        }

        private UserC_TabPageHiden curStrip()
        {
            if (curTabPage == tp_analysisSet) return UC_dataShow.UC_tabPageClose;
            if (curTabPage == tp_reportInfor) return UC_reportInfo_explorer.UC_TabPageHiden;
            if (curTabPage == tp_batchReport) return UC_batchReport.UC_tabPageClose;
            if (curTabPage == tp_systemSet) return UC_SystemExpolrer.UC_TabPageHiden;
            return null;
        }
        #endregion

        #region 事件监听
        private void tabControl_right_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectIndexChanged(tabControl_right);
        }

        private void panel_MouseEnter(object sender, EventArgs e)
        {
            if (!hidenflag || curTabPage == null)
            {
                return;
            }
            hidenflag = false;
            flagHidePending = false;
            fm.panel_Right.Width = curTabPage.p_width;
            timer_AutoHidenTab.Enabled = true;
        }

        /// <summary>
        /// Starts the strip's delayed hide once the mouse has left a panel set to hide.
        /// </summary>
        private void timer_AutoHidenTab_Tick(object sender, EventArgs e)
        {
            UserC_TabPageHiden strip = curStrip();
            if (hidenflag || strip == null || !strip.flag_fixed || !fm.panel_Right.Visible)
            {
                flagHidePending = false;
                return;
            }
            bool mouseOver = fm.panel_Right.RectangleToScreen(fm.panel_Right.ClientRectangle).Contains(Control.MousePosition);
            if (mouseOver)
            {
                flagHidePending = false;
            }
            else if (!flagHidePending)
            {
                flagHidePending = true;
                strip.hidenUserControl();
            }
        }
        #endregion
    }
}
