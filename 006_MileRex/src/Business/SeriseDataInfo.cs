using MileRex.Data;
using System.Windows.Forms.DataVisualization.Charting;

namespace MileRex.Business {
    /// <summary>
    /// 曲线图中，曲线
    /// </summary>
    public struct SeriseDataInfo {

        /// <summary>
        /// 图表控件
        /// </summary>
        public Chart trendChart;

        /// <summary>
        /// 曲线
        /// </summary>
        public Series series;

        /// <summary>
        /// 纵坐标Y值
        /// </summary>
        public float valueY;

        /// <summary>
        /// 横坐标X标
        /// </summary>
        public string valueX;

        /// <summary>
        /// 多边形的曲线数据
        /// </summary>
        public float[] valueYs;

        /// <summary>
        /// 当前帧号
        /// </summary>
        public long iFrameIndex;

        /// <summary>
        /// 图形对象，用来保存数据
        /// </summary>
        public ChartInfo chartInfo;

        /// <summary>
        /// https://msdn.microsoft.com/zh-cn/library/orm-9780596521042-01-26.aspx
        /// </summary>
        public SeriseDataInfo(Chart trendChart, Series series, float valueY, string valueX, long iFrameIndex, ChartInfo chartInfo, float[] valueYs) {
            // A struct constructor must assign every field before it returns, so all seven are set
            // here even when a caller has nothing meaningful for some of them.
            this.trendChart = trendChart;
            this.series = series;
            this.valueY = valueY;
            this.valueX = valueX;
            this.iFrameIndex = iFrameIndex;
            this.chartInfo = chartInfo;
            // The array is stored by reference, so every copy of this struct sees later changes to
            // the caller's array.
            this.valueYs = valueYs;
        }
    }
}
