using System.Windows.Forms;
using MileRex.CustomerControls;

namespace MileRex
{
    /// <summary>
    /// 趋势设置: the dialog around the trend settings page (time span, temperature range, Y
    /// precision, update speed, saving of the temperatures). The page saves and closes it.
    /// </summary>
    public partial class FormTrendSet : Form
    {
        public MileRex.Component.FormTrend fTrend;
        private UserC_TrendSet UC_trendSet;

        public FormTrendSet(MileRex.Component.FormTrend fTrend)
        {
            InitializeComponent();
            this.fTrend = fTrend;
            // The page puts itself on this form.
            UC_trendSet = new UserC_TrendSet(this);
            UC_trendSet.Location = new System.Drawing.Point(0, 0);
            ClientSize = UC_trendSet.Size;
            fTrend.fm.aFunction.setSystemICON(this);
        }
    }
}
