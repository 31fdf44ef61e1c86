namespace MileRex.Component
{
    /// <summary>
    /// 历史趋势图初始化数据: the region, axes, titles and tick marks DrawTrendChart.init sets up a
    /// whole-image trend with. The defaults give a 100-point history with ten ticks and a 0 to 100
    /// temperature axis; init fills xValue and xTickStr.
    /// </summary>
    public class DataInitTrendHistroy
    {
        public int RegionWidth;
        public int RegionHeight;
        /// <summary>
        /// Values kept for each live curve.
        /// </summary>
        public int liveDataLength = 100;
        /// <summary>
        /// Positions on the X axis; at most xValueLength.
        /// </summary>
        public int xValueNumber = 100;
        public int xValueLength = 100;
        /// <summary>
        /// Positions labelled on the X axis; at most xValueNumber.
        /// </summary>
        public int xTickNum = 10;
        public double[] xValue;
        public string[] xTickStr;
        public double yValueLow = 0;
        public double yValueHigh = 100;
        public string ChartTitle = "";
        public string titleX = "";
        public string titleY = "";
    }
}
