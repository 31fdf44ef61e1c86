using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// Label that draws an etched horizontal divider through its middle, after its text when it
    /// has one (a section heading), or across the whole width when it has none (a separator line).
    /// </summary>
    public class Com_LabelWithDivider : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 0;
            if (!string.IsNullOrEmpty(this.Text))
            {
                x = TextRenderer.MeasureText(e.Graphics, this.Text, this.Font).Width + 2;
            }
            if (x >= this.ClientSize.Width)
            {
                return;
            }
            // The line runs through the middle of the text: its first line for top-aligned text,
            // the label's middle otherwise (and always when there is no text).
            int y = this.ClientSize.Height / 2;
            if (x > 0 && (this.TextAlign == ContentAlignment.TopLeft || this.TextAlign == ContentAlignment.TopCenter || this.TextAlign == ContentAlignment.TopRight))
            {
                y = System.Math.Min(y, this.Padding.Top + this.Font.Height / 2);
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, x, y, this.ClientSize.Width, y);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, x, y + 1, this.ClientSize.Width, y + 1);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }
    }
}
