/*
 * A Panel that draws its BackgroundImage stretched over the whole panel with high-quality
 * smoothing, and falls back to normal Panel painting when no image is set. Background erasing is
 * overridden with an empty body, so nothing is cleared before OnPaint draws.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Component
{
    public class BackGroundPanel : Panel
    {
        public UserC_Container_SubWin UC_C_subwin
        {
            get
            {
                return _UC_C_subwin;
            }
            set
            {
                _UC_C_subwin = value;
            }
        }

        public Image Image_backGround
        {
            get
            {
                return _image_backGround;
            }
            set
            {
                _image_backGround = value;
                setPanelImage(value);
            }
        }

        private void setPanelImage(Image image)
        {
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {           
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.BackgroundImage != null)
            {
                this.DoubleBuffered = true;
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // The source rectangle is the whole image in pixels and the target is the panel's
                // full size, so the image is scaled without keeping its aspect ratio; for example,
                // a 200 by 100 image on a 400 by 400 panel is stretched two times wide and four
                // times tall.
                e.Graphics.DrawImage(this.BackgroundImage,
                    new Rectangle(0, 0, this.Width, this.Height),
                    0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height,
                    GraphicsUnit.Pixel);

            }
            else
            {
                base.OnPaint(e);
            }
        }
        private UserC_Container_SubWin _UC_C_subwin;
        private Image _image_backGround;
        private System.Windows.Forms.Panel panel;
    }
}
