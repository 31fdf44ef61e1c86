/*
 * Owner-drawn list box whose items show a colored line sample followed by their text. Fixed owner
 * drawing makes the control call OnDrawItem for each visible item. A GListBoxItem gets a line in
 * its own color and length before its text, and any other item falls back to plain text from
 * ToString.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex.Component
{
    public class GraphListBox : ListBox
    {
        public GraphListBox()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            GListBoxItem item;
            Rectangle rect = e.Bounds;
            try
            {
                if (e.Index != -1)
                {
                    // Casting an item that is not a GListBoxItem throws here, and the catch below
                    // then draws plain text.
                    item = (GListBoxItem)Items[e.Index];
                    Pen p = new Pen((Color)item.m_Color, 2);

                    // The line is drawn at the vertical middle of the item's bounds, taking the
                    // top of the item as the start.
                    e.Graphics.DrawLine(p, (int)0, (int)(rect.Top + rect.Height/2), (int)item.m_LineWidth, (int)(rect.Top + rect.Height/2));
                    // Text starts 10 pixels past the end of the line. With rect.Left 0 and a line
                    // width of 30, the line covers x 0 to 30 and the text begins at x 40.
                    e.Graphics.DrawString(item.Text, e.Font, new SolidBrush(e.ForeColor), rect.Left + 10 + item.m_LineWidth, rect.Top);

                }
                
            }
            catch
            {
                if (e.Index != -1)
                    e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), rect.Left, rect.Top);
                else
                    e.Graphics.DrawString("", e.Font, new SolidBrush(e.ForeColor), rect.Left, rect.Top);
                    
                
            }
            base.OnDrawItem(e);
        }

    }

    public class GListBoxItem
    {
        private string m_Text;
        public Color m_Color = new Color();

        public int m_x1;
        public int m_y1;
        public int m_x2;
        public int m_y2;
        public int m_LineWidth;

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        public Color LineColor
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        public GListBoxItem(string text, int width, Color myColor)
        {
            m_Text = text;
            m_LineWidth = width;
            // Rebuilding the color from R, G and B drops the alpha, so an item color is fully
            // opaque whatever was passed in.
            m_Color = Color.FromArgb(myColor.R, myColor.G, myColor.B);
        }

        public GListBoxItem(string text)
            : this(text, 1, Color.Black)
        {
        }

        public GListBoxItem()
            : this("")
        {
        }

        public override string ToString()
        {
            return m_Text;
        }

    }
}
