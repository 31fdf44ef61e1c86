/*
 * Puts a trend's temperature difference page in a fixed dialog sized to that page, with the main
 * window's icon.
 */
using System.Windows.Forms;
using MileRex.CustomerControls;
using MileRex.Language;

namespace MileRex
{
    /// <summary>
    /// 温差设置: the dialog around the temperature difference page of a trend.
    /// </summary>
    public partial class FormTempDiff : Form
    {
        public FormMain fm;
        public MileRex.Component.FormTrend fTrend;
        private UserC_Trend_TempDiff UC_trend_tempDiff;

        public FormTempDiff(MileRex.Component.FormTrend fTrend)
        {
            InitializeComponent();
            this.fTrend = fTrend;
            this.fm = fTrend.fm;
            // The page is built with this form and placed at the origin, so it must exist before
            // the client area takes its size.
            UC_trend_tempDiff = new UserC_Trend_TempDiff(this);
            UC_trend_tempDiff.Location = new System.Drawing.Point(0, 0);
            ClientSize = UC_trend_tempDiff.Size;
            fm.aFunction.setSystemICON(this);
            // Further setup runs last, once fTrend, fm and the page are set.
            new InitFormTempDiff(this).setForm();
        }
    }
}
