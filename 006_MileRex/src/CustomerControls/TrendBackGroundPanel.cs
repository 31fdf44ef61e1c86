/*
 * Paints the background bitmap of the attached trend control at the top-left corner at its own
 * size. When no trend control is attached, nothing is drawn. When the trend control has no bitmap,
 * the panel paints normally.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MileRex.CustomerControls
{
    public class TrendBackGroundPanel : Panel
    {
        private UserC_TrendPanel_Trend trend;

        public UserC_TrendPanel_Trend _trend
        {
            get { return trend; }
            set { trend = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (trend == null)
            {
                return;
            }

            // GetBackBmp is called once per use, so the test, the draw and both size reads each
            // fetch it again.
            if (trend.GetBackBmp() != null)
            {
                this.DoubleBuffered = true;
                e.Graphics.DrawImage(trend.GetBackBmp(),
                                             0, 0,
                                            trend.GetBackBmp().Width,
                                            trend.GetBackBmp().Height);
            }
            else
            {
                base.OnPaint(e);
            }
        }
    }
}
