/*
 * A ListView that handles the left-button double-click message itself. It selects the row under
 * the cursor, if there is one, raises OnDoubleClick even over empty space, and never passes the
 * message to the base ListView.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex.Component
{
    public class MyListView : ListView
    {
        private const int WM_LBUTTONDBLCLK = 0x203;

        public MyListView()
        {
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDBLCLK)
            {
                Point p = this.PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
                ListViewItem hitItem = this.GetItemAt(p.X, p.Y);
                if (hitItem != null)
                {
                    hitItem.Selected = true;
                }
                this.OnDoubleClick(new EventArgs());
                return;
            }
            base.WndProc(ref m);
        }
    }
}
