/*
 * Panel that stretches its BackgroundImage over its whole area when painting, and falls back to
 * normal panel painting when there is no image. Background painting is skipped unless the linked
 * analysis form is set and its data source is in replay mode.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MileRex
{
    public class BackGroundPanel:Panel
    {
        private FormAnalysis fAnalysis = null;

        public FormAnalysis _fAnalysis
        {
            get { return fAnalysis; }
            set { fAnalysis = value; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Skipping the base call leaves the background unpainted. Outside replay mode, or with
            // no form linked, only OnPaint draws.
            if (this.fAnalysis != null && this.fAnalysis.dcl.playMode == CommonStyleLib.DataSourceControl.PlayMode.Replay)
            {
                base.OnPaintBackground(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (BackgroundImage != null)
            {
                this.DoubleBuffered = true;
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                e.Graphics.DrawImage(BackgroundImage, new Rectangle(0, 0, this.Width, this.Height), 0, 0,
                    BackgroundImage.Width, BackgroundImage.Height, GraphicsUnit.Pixel);
            }
            else
            {
                base.OnPaint(e);
            }
        }
    }
}
