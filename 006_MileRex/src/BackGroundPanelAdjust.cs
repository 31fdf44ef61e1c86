/*
 * Panel whose painting scales its whole BackgroundImage to fill the panel with high-quality
 * smoothing, then runs the normal Panel paint.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MileRex
{
    public class BackGroundPanelAdjust : Panel
    {
        override protected void OnPaint(PaintEventArgs e)
        {
            DoubleBuffered = true;
            if (BackgroundImage != null)
            {
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // The source rectangle is the full image and the destination is the full panel, so
                // a 160x120 image on a 320x240 panel is drawn at twice its size.
                e.Graphics.DrawImage(BackgroundImage, new Rectangle(0, 0, this.Width, this.Height), 0, 0, BackgroundImage.Width, BackgroundImage.Height, GraphicsUnit.Pixel);
            }
            base.OnPaint(e);
        }
    }
}
