using System;
using System.Drawing;

namespace MileRex.Data
{
    /// <summary>
    /// 游标: the temperature cursor on a line chart: whether it exists, its layer in the SDK, its
    /// point on the line and the trend position it follows. A value on every chart, so shapes
    /// without a cursor read flag_Exsit false.
    /// </summary>
    [Serializable]
    public struct VernierInfo
    {
        public bool flag_Exsit;
        /// <summary>
        /// Layer id of the cursor in the channel.
        /// </summary>
        public int LayerID;
        public Point[] point;
        /// <summary>
        /// X-axis index of the trend the cursor marks.
        /// </summary>
        public int index;
    }
}
