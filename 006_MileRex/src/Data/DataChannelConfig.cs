using System;
using System.Drawing;

namespace MileRex.Data
{
    /// <summary>
    /// Window state of an infrared channel kept beside its data. Fields marked NonSerialized are
    /// empty after DataChannel.CopyTo, so the visible-image window and the file info have to be
    /// set again by the caller.
    /// </summary>
    [Serializable]
    public class DataChannelConfig
    {
        /// <summary>
        /// The visible-image window fused with this channel; null when there is none.
        /// </summary>
        [NonSerialized]
        public FormVisualImage fVisualImage;
        /// <summary>
        /// The analysis window is maximized.
        /// </summary>
        public bool flag_max;
        /// <summary>
        /// Position of the analysis window, as a template stores it.
        /// </summary>
        public Point location;
        [NonSerialized]
        public SatFileInfo satFileInfo;
    }
}
