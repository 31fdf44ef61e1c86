using System;
using System.Windows.Forms;
using MileRex.Component;

namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// The tabs of the main window's bottom panel, one page per open report template (the main
    /// window's tabControl_Manage_Analysis). The panel takes the height of the selected page
    /// (p_height); a template page fills the window under the menu and the tool bars, so its
    /// height follows the window's size. The selected page's template is the current one. In
    /// analysis mode the panel's strip shrinks it to its tabs, and the analysis windows show under it.
    /// </summary>
    public partial class UserC_TabControl_Bottomn : UserControl
    {
        #region 属性
        private FormMain fm;

        /// <summary>
        /// The page last taken as current; null when a new page still has to be taken.
        /// </summary>
        public Com_TabPage curTabPage;

        /// <summary>
        /// True while the panel is shrunk to the strip.
        /// </summary>
        public bool hidenflag = false;

        /// <summary>
        /// The panel's strip; its delayed hide shrinks the panel to the tabs.
        /// </summary>
        public UserC_TabPageHiden UC_TabPageHiden;
        #endregion

        public UserC_TabControl_Bottomn(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;

            // New template pages are put on this tab control.
            fm.tabControl_Manage_Analysis = tabControl_bottom;
            this.Dock = DockStyle.Fill;
            this.Parent = fm.panel_Bottom;
            tabControl_bottom.SelectedIndexChanged += new EventHandler(tabControl_bottom_SelectedIndexChanged);
            UC_TabPageHiden = new UserC_TabPageHiden(fm);
            UC_TabPageHiden.UC_tab_bottom = this;
        }

        #region 功能方法
        /// <summary>
        /// Fits the panel to the page: a template page first takes the height the window now
        /// leaves under the menu and the tool bars.
        /// </summary>
        public void resizeUserControlSize(Com_TabPage comTabPage)
        {
            if (comTabPage == null)
            {
                return;
            }
            if (comTabPage.UC_template != null)
            {
                comTabPage.p_height = fm.ClientRectangle.Height - fm.mainMenu.Height - fm.tSpContainer_shortCut.Height;
            }
            if (!hidenflag)
            {
                fm.panel_Bottom.Height = comTabPage.p_height;
            }
        }

        /// <summary>
        /// Opens the panel again on the selected page.
        /// </summary>
        public void showPanel()
        {
            hidenflag = false;
            resizeUserControlSize(tabControl_bottom.SelectedTab as Com_TabPage);
        }

        /// <summary>
        /// Takes the page as the current one: its template becomes the current template, with its
        /// first report page.
        /// </summary>
        public void setCurrentObj(Com_TabPage comTabPage)
        {
            curTabPage = comTabPage;
            if (comTabPage == null || comTabPage.UC_template == null)
            {
                return;
            }
            fm.dfm.curObject.UC_template = comTabPage.UC_template;
            if (comTabPage.UC_template.dataTemplate != null
                && comTabPage.UC_template.dataTemplate.manageObjList.list_ReportPanel.Count > 0)
            {
                fm.dfm.curObject.com_reportPanel = comTabPage.UC_template.dataTemplate.manageObjList.list_ReportPanel[0];
            }
        }
        #endregion

        #region 事件监听
        private void tabControl_bottom_SelectedIndexChanged(object sender, EventArgs e)
        {
            Com_TabPage page = tabControl_bottom.SelectedTab as Com_TabPage;
            setCurrentObj(page);
            resizeUserControlSize(page);
        }
        #endregion
    }
}
