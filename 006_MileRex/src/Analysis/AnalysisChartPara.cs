using System.Runtime.InteropServices;

namespace MileRex.Analysis
{
    /// <summary>
    /// 图表分析参数 of an analysis window: the region parameters handed to the older channel
    /// library (Channels.dll) for one chart at a time. A value type, so a window's chartPara is
    /// usable without being created.
    /// </summary>
    public struct AnalysisChartPara
    {
        /// <summary>
        /// 区域参数: shape (chart_id, bounding points or one polyline), area ratio and the
        /// measurement parameters of the region, laid out as Channels.dll reads them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AnalysisPara
        {
            /// <summary>
            /// Chart serial number; -1 is the whole image.
            /// </summary>
            public int sn;
            /// <summary>
            /// Shape: 1 point, 2 line, 3 circle, 4 rectangle, 5 polygon, 6 polyline.
            /// </summary>
            public int chart_id;
            public short x1;
            public short y1;
            public short x2;
            public short y2;
            /// <summary>
            /// Pixels of the region (a line: its longest side in pixels).
            /// </summary>
            public int areaRatio;
            public float distance;
            public float entirTemp;
            public float radiance;
            public float humidity;
            /// <summary>
            /// Points of a polyline.
            /// </summary>
            public int curLen;
            public int[] curx1;
            public int[] cury1;
        }

        public AnalysisPara m_analyPara;
    }
}
