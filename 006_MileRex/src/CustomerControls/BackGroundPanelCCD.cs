using System.Windows.Forms;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// Panel the visible-light video of a CCD sub-window is drawn into by the SDK (its Paint
    /// handler asks the SDK to repaint). The panel never erases its background itself, so the
    /// video does not flicker between frames.
    /// </summary>
    public class BackGroundPanelCCD : Panel
    {
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
    }
}
