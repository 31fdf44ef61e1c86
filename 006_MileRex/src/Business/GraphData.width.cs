using System.Drawing;

namespace MileRex.Business
{
    /// <summary>
    /// curve info
    /// </summary>
    public struct CurveInfo
    {
        /// <summary>
        /// curve color
        /// </summary>
        public Color color;
        /// <summary>
        /// curve width
        /// </summary>
        public int width;
        /// <summary>
        /// whether a vernier is shown
        /// </summary>
        public bool hasVernier;
        /// <summary>
        /// A CurveInfo made with new() starts with Color.Empty, zero, false and null strings.
        /// </summary>
        public Color vernierColor;
        public float vernierRatio;
        public bool m_bExportTrendData;
        public int m_currentLine;
        public string m_serial;
        public string m_tmpPath;
    }
}
