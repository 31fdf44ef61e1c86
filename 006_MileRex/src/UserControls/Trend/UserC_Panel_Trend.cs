using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.UserControls.Trend
{
    /// <summary>
    /// 趋势图面板: the chart of a trend window (trend line, distribution or histogram). Its
    /// settings are those of the trend data it shows, so a change through either stays with both.
    /// </summary>
    public partial class UserC_Panel_Trend : UserControl
    {
        public FormMain fm;
        public UserC_Container_Trend UC_C_trend;

        /// <summary>
        /// The chart settings of the trend: read and written through the container's trend data.
        /// </summary>
        public DataTrendSet data_TrendSet
        {
            get { return UC_C_trend.dataTrend.data_TrendSet; }
            set { UC_C_trend.dataTrend.data_TrendSet = value; }
        }

        public UserC_Panel_Trend(UserC_Container_Trend UC_C_trend)
        {
            InitializeComponent();
            this.UC_C_trend = UC_C_trend;
            this.fm = UC_C_trend.fm;
            if (data_TrendSet == null)
            {
                data_TrendSet = new DataTrendSet();
            }
        }

        /// <summary>
        /// Releases the series and the chart when the trend window closes.
        /// </summary>
        public void disposeClass()
        {
            chart_Analysis_L0475.Series.Clear();
            chart_Analysis_L0475.Dispose();
            UC_C_trend = null;
            fm = null;
        }
    }
}
