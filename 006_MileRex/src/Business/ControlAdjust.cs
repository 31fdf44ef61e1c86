using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Business
{
    /// <summary>
    /// Original font sizes of the controls of a window, kept so that the window can be scaled
    /// again from its designed sizes.
    /// </summary>
    public class FontSize
    {
        public Dictionary<Control, float> sizes = new Dictionary<Control, float>();
    }

    /// <summary>
    /// Scales a window's controls (bounds and fonts) by a width and a height factor.
    /// setControlVal records the designed bounds and font sizes of every control;
    /// Contraller then applies the factors to them, so applying twice does not compound.
    /// The static pair repeats both steps with the factors last used.
    /// </summary>
    public class ControlAdjust
    {
        private static ControlAdjust lastAdjust;

        private float scaleWidth;
        private float scaleHeight;
        private Dictionary<Control, Rectangle> bounds = new Dictionary<Control, Rectangle>();
        private FontSize fontSize = new FontSize();

        public ControlAdjust(float scaleWidth, float scaleHeight)
        {
            this.scaleWidth = scaleWidth;
            this.scaleHeight = scaleHeight;
            lastAdjust = this;
        }

        public void setControlVal(Form form, FontSize fontSize)
        {
            this.fontSize = fontSize;
            record(form.Controls);
        }

        public void Contraller(Form form)
        {
            apply(form.Controls);
        }

        public static void setControlVal(FormFile form)
        {
            if (lastAdjust != null && form != null)
            {
                lastAdjust.setControlVal(form, new FontSize());
            }
        }

        public static void Contraller(FormFile form)
        {
            if (lastAdjust != null && form != null)
            {
                lastAdjust.Contraller(form);
            }
        }

        private void record(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (!bounds.ContainsKey(c))
                {
                    bounds[c] = c.Bounds;
                    fontSize.sizes[c] = c.Font.Size;
                }
                record(c.Controls);
            }
        }

        private void apply(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                Rectangle r;
                if (bounds.TryGetValue(c, out r))
                {
                    c.Bounds = new Rectangle((int)(r.X * scaleWidth), (int)(r.Y * scaleHeight),
                        (int)(r.Width * scaleWidth), (int)(r.Height * scaleHeight));
                }
                float size;
                if (fontSize.sizes.TryGetValue(c, out size))
                {
                    float scaled = size * System.Math.Min(scaleWidth, scaleHeight);
                    if (scaled > 0)
                    {
                        c.Font = new Font(c.Font.FontFamily, scaled, c.Font.Style);
                    }
                }
                apply(c.Controls);
            }
        }
    }
}
