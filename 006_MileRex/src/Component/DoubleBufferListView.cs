/*
 * Subclasses the WinForms ListView and turns on double-buffered painting in its constructor, to
 * cut flicker when items update often.
 */
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// 双缓冲的ListView，解决了高频率更新时，闪屏的问题
    /// </summary>
    public class DoubleBufferListView: System.Windows.Forms.ListView
    {
        /// <summary>
        /// 构造
        /// </summary>
        public DoubleBufferListView()
        {
            // AllPaintingInWmPaint skips the separate background-erase message, which is itself a
            // source of flicker.
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            // Makes the control apply the styles just set.
            this.UpdateStyles();

        }
    }
}
