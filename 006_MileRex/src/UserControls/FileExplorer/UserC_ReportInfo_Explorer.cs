/*
 * Builds the report explorer panel from two child controls. The constructor stores the main form,
 * then creates a report-data child docked to fill the control and a tab-page child docked to the
 * top. It applies the main form's language setting to this control and only then attaches both
 * children by setting their Parent.
 */
using System.Windows.Forms;

namespace MileRex.UserControls.FileExplorer
{
    public partial class UserC_ReportInfo_Explorer : UserControl
    {
        #region 窗体可视变量定义
        public FormMain fm;

        public UserC_ReportDataInfo UC_reportData_Info;
        public UserC_TabPageHiden UC_TabPageHiden;
        #endregion

        public UserC_ReportInfo_Explorer(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;

            initDataObject();
            initFunctionObject();
        }

        #region 功能实现
        public void initDataObject()
        {
            UC_reportData_Info = new UserC_ReportDataInfo(this);
            UC_reportData_Info.Dock = DockStyle.Fill;

            UC_TabPageHiden = new UserC_TabPageHiden(fm);
            UC_TabPageHiden.Dock = DockStyle.Top;

            dataAssign();
        }

        public void dataAssign()
        {
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            fm.languageFun.setControlLanguage(this);

            initState();
        }

        public void initState()
        {
            // Setting Parent adds each child to Controls. The top-docked strip, added second, is
            // laid out first, and the fill-docked report view takes the remaining space.
            UC_reportData_Info.Parent = this;
            UC_TabPageHiden.Parent = this;
        }
        #endregion

    }
}
