/*
 * Shows curve data as a two-column grid (item name and temperature) filling its parent; the
 * constructor stores the parent trend container and applies that container's form language
 * settings.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Language;

namespace MileRex.UserControls.Trend
{
    public partial class UserC_GridView_Trend : UserControl
    {
        #region 全局变量

        public UserC_Container_Trend UC_C_trend;//上级容器

        #endregion
        #region 构造函数

        public UserC_GridView_Trend(UserC_Container_Trend UC_C_trend)
        {
            InitializeComponent();
            this.UC_C_trend = UC_C_trend;
            this.Dock = DockStyle.Fill;
            // Runs after InitializeComponent, so the designer's controls exist when the language
            // setting is applied.
            this.UC_C_trend.fm.languageFun.setControlLanguage(this);
        }

        #endregion
    }
}
