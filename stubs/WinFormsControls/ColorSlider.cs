// Stand-in for the MB.Controls ColorSlider: a slider painted with the given colours and an optional
// thumb shape; dragging, clicking, the wheel and the arrow keys move it and raise Scroll and
// ValueChanged.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MB.Controls
{
    public class ColorSlider : UserControl
    {
        private int minimum;
        private int maximum = 100;
        private int value;
        private bool dragging;

        public event EventHandler ValueChanged;

        public ColorSlider()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
        }

        public int Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                if (maximum < minimum) maximum = minimum;
                Value = this.value;
            }
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                if (minimum > maximum) minimum = maximum;
                Value = this.value;
            }
        }

        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(minimum, Math.Min(maximum, value));
                if (v == this.value) return;
                this.value = v;
                Invalidate();
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public uint SmallChange { get; set; } = 1;
        public uint LargeChange { get; set; } = 5;
        public int MouseWheelBarPartitions { get; set; } = 10;
        public int ThumbSize { get; set; } = 10;
        /// <summary>Outline of the thumb in a ThumbSize x Height box; null draws a rounded box.</summary>
        public GraphicsPath ThumbCustomShape { get; set; }
        public Size ThumbRoundRectSize { get; set; } = new Size(8, 8);
        public Size BorderRoundRectSize { get; set; } = new Size(8, 8);
        public Color ThumbInnerColor { get; set; } = Color.Gray;
        public Color ThumbOuterColor { get; set; } = Color.White;
        public Color ThumbPenColor { get; set; } = Color.Silver;
        public Color BarInnerColor { get; set; } = Color.DarkSlateBlue;
        public Color ElapsedInnerColor { get; set; } = Color.Chartreuse;
        public Color ElapsedOuterColor { get; set; } = Color.DarkGreen;

        private int ThumbLeft
        {
            get
            {
                int span = Math.Max(1, maximum - minimum);
                return (int)((long)(Width - ThumbSize) * (value - minimum) / span);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int barTop = Height / 2 - 2;
            int thumbLeft = ThumbLeft;
            using (Brush bar = new SolidBrush(BarInnerColor))
            using (Brush elapsed = new LinearGradientBrush(new Rectangle(0, barTop, 1, 5), ElapsedOuterColor, ElapsedInnerColor, 90f))
            {
                g.FillRectangle(bar, ThumbSize / 2, barTop, Math.Max(0, Width - ThumbSize), 4);
                g.FillRectangle(elapsed, ThumbSize / 2, barTop, thumbLeft, 4);
            }
            GraphicsPath shape = ThumbCustomShape != null ? (GraphicsPath)ThumbCustomShape.Clone() : RoundBox(ThumbSize - 1, Height - 1, ThumbRoundRectSize);
            using (shape)
            using (Matrix move = new Matrix())
            using (Brush fill = new LinearGradientBrush(new Rectangle(0, 0, Math.Max(1, ThumbSize), Math.Max(1, Height)), ThumbOuterColor, ThumbInnerColor, 90f))
            using (Pen pen = new Pen(ThumbPenColor))
            {
                move.Translate(thumbLeft, 0);
                shape.Transform(move);
                g.FillPath(fill, shape);
                g.DrawPath(pen, shape);
            }
        }

        private static GraphicsPath RoundBox(int w, int h, Size corner)
        {
            GraphicsPath p = new GraphicsPath();
            int cw = Math.Max(1, Math.Min(corner.Width, w)), ch = Math.Max(1, Math.Min(corner.Height, h));
            p.AddArc(0, 0, cw, ch, 180, 90);
            p.AddArc(w - cw, 0, cw, ch, 270, 90);
            p.AddArc(w - cw, h - ch, cw, ch, 0, 90);
            p.AddArc(0, h - ch, cw, ch, 90, 90);
            p.CloseFigure();
            return p;
        }

        /// <summary>Moves to v as the user's doing: sets Value and raises Scroll.</summary>
        private void Scrolled(int v, ScrollEventType type)
        {
            Value = v;
            OnScroll(new ScrollEventArgs(type, value));
        }

        private int ValueAt(int x)
        {
            int track = Math.Max(1, Width - ThumbSize);
            return minimum + (int)Math.Round((double)(x - ThumbSize / 2) * (maximum - minimum) / track);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            Focus();
            dragging = true;
            Capture = true;
            Scrolled(ValueAt(e.X), ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging) Scrolled(ValueAt(e.X), ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            Capture = false;
            Scrolled(value, ScrollEventType.EndScroll);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int step = Math.Max(1, (maximum - minimum) / Math.Max(1, MouseWheelBarPartitions));
            Scrolled(value + Math.Sign(e.Delta) * step, e.Delta > 0 ? ScrollEventType.SmallIncrement : ScrollEventType.SmallDecrement);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Left: Scrolled(value - (int)SmallChange, ScrollEventType.SmallDecrement); break;
                case Keys.Right: Scrolled(value + (int)SmallChange, ScrollEventType.SmallIncrement); break;
                case Keys.PageDown: Scrolled(value - (int)LargeChange, ScrollEventType.LargeDecrement); break;
                case Keys.PageUp: Scrolled(value + (int)LargeChange, ScrollEventType.LargeIncrement); break;
            }
        }
    }
}
