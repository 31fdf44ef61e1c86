/*
 * A ListView whose constructor turns on double buffering and whole-painting in WM_PAINT, then
 * applies those styles, to reduce redraw flicker.
 */
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// 控制双缓冲显示
    /// </summary>
    public class Com_ListView : ListView
    {
        public Com_ListView()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }
    }
}
