using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.UserC_Channel
{
    /// <summary>
    /// Area beside (or above/below) the IR image of an analysis window, as large as the image,
    /// that holds the matched visible image (fVisualImage, docked in it by setMatchObjectState).
    /// changePanleLocation sizes it to the IR image and keeps it against the image side for the
    /// chosen arrangement; getBitmap gives the visible image shown in it, or null while there is
    /// none.
    /// </summary>
    public class UserC_Blank : UserControl
    {
        public UserC_IR_SubWin UC_IR_subwin;
        public FormVisualImage fVisualImage;

        public UserC_Blank(UserC_IR_SubWin UC_IR_subwin)
        {
            this.UC_IR_subwin = UC_IR_subwin;
            this.Name = "UserC_Blank";
            this.BackColor = Color.WhiteSmoke;
            this.Margin = new Padding(0);
            this.Size = UC_IR_subwin.Size;
        }

        /// <summary>
        /// Takes the IR image's size and anchors to the side that faces the image: right when
        /// the area is left of it, left when right of it, top when below it, bottom when above it.
        /// </summary>
        public void changePanleLocation(ViewArrange viewArrange)
        {
            this.Dock = DockStyle.None;
            this.Size = this.UC_IR_subwin.Size;
            switch (viewArrange)
            {
                case ViewArrange.LeftRight:
                    this.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    break;
                case ViewArrange.RightLeft:
                    this.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    break;
                case ViewArrange.TopBottom:
                    this.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    break;
                case ViewArrange.BottomTop:
                    this.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                    break;
                default:
                    this.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    break;
            }
        }

        /// <summary>
        /// The visible image of the matched window, as the SDK renders it; null without one.
        /// </summary>
        public Bitmap getBitmap()
        {
            FormMain fm = this.UC_IR_subwin.fm;
            if (this.fVisualImage == null || fm.aFunction.checkfVisualImageIsDispose(this.fVisualImage))
            {
                return null;
            }
            return fm.proFunction.getVisualImageBitmap(this.fVisualImage.UC_C_subwin, "", false);
        }
    }
}
