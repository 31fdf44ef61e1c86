using System;
using System.Drawing;

namespace MileRex.Data.DataChannelSubItem
{
    /// <summary>
    /// 背景: the background of a description box: its colour, or none when transparent.
    /// </summary>
    [Serializable]
    public class Background
    {
        public Color color;
        public bool flag_Transparent;
    }
}
