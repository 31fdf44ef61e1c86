using System.Windows.Forms;

namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// Right tab page of the system settings: the list of the current settings under the
    /// page's strip.
    /// </summary>
    public partial class UserC_SystemExpolrer : UserControl
    {
        #region 窗体可视变量定义
        public FormMain fm;

        public UserC_Info_SystemSet UC_info_SystemSet;
        public UserC_TabPageHiden UC_TabPageHiden;
        #endregion

        public UserC_SystemExpolrer(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;

            initDataObject();
            initFunctionObject();
        }

        #region 功能实现
        public void initDataObject()
        {
            // Takes fm from this page, so fm is set first.
            UC_info_SystemSet = new UserC_Info_SystemSet(this);
            UC_info_SystemSet.Dock = DockStyle.Fill;

            UC_TabPageHiden = new UserC_TabPageHiden(fm);
            UC_TabPageHiden.Dock = DockStyle.Top;
        }

        public void initFunctionObject()
        {
            fm.languageFun.setControlLanguage(this);

            // The Fill list is parented first so the Top strip added after it is docked first.
            UC_info_SystemSet.Parent = this;
            UC_TabPageHiden.Parent = this;
        }
        #endregion
    }
}
