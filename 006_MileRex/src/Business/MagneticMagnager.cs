/*
 * Keeps a child form docked against one side of a main form: the child follows when the main form
 * moves or resizes, and snaps to an edge when dragged within m_space pixels of it. The constructor
 * records the main form's position and hooks move, size and load events on both forms. Every
 * hooked event except the child's move calls GetLocation, which shifts the child by the main
 * form's displacement since OldLocation. The first child move places it at the configured side.
 * Later child moves queue OnMove, which picks the side again from the current geometry.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex.Business
{
    //构造窗体磁场对象（吸附效果的实现） 
    public class MagneticMagnager
    {
        private delegate void LocationDelegate();
        private MagneticPosition Pos;
        private Form MainForm, ChildForm;

        /// <summary>
        /// False until the child's first LocationChanged; that first event places the child at Pos
        /// instead of running OnMove.
        /// </summary>
        private bool IsFirstPos = false;

        public int m_space;

        public Point OldLocation;
        public Point LocationPt;

        public MagneticMagnager(Form _MainForm, Form _ChildForm, MagneticPosition _pos, int space)
        {
            MainForm = _MainForm;
            ChildForm = _ChildForm;
            Pos = _pos;
            m_space = space;         
            // Baseline for the displacement GetLocation applies: the main form's top-left corner
            // at construction.
            OldLocation.X = MainForm.Left;
            OldLocation.Y = MainForm.Top;
            MainForm.LocationChanged += MainForm_LocationChanged;
            MainForm.SizeChanged += MainForm_SizeChanged;
            ChildForm.LocationChanged += ChildForm_LocationChanged;
            ChildForm.SizeChanged += ChildForm_SizeChanged;
            ChildForm.Load += ChildForm_Load;
        }
      
        void ChildForm_Load(object sender, EventArgs e)
        {           
            GetLocation();
        }
    

        void MainForm_LocationChanged(object sender, EventArgs e)
        {
            GetLocation();            
        }

        void MainForm_SizeChanged(object sender, EventArgs e)
        {
            GetLocation();            
        }

        void ChildForm_SizeChanged(object sender, EventArgs e)
        {
            GetLocation();            
        }

        void ChildForm_LocationChanged(object sender, EventArgs e)
        {                        
            if (IsFirstPos == false)
            {                
                IsFirstPos = true;              
                switch (Pos)
                {                    
                    case MagneticPosition.Bottom:
                        LocationPt = new Point(MainForm.Left, MainForm.Bottom);
                        break;
                    case MagneticPosition.Top:
                        LocationPt = new Point(MainForm.Left, MainForm.Top - ChildForm.Height);
                        break;
                    case MagneticPosition.Left:
                        LocationPt = new Point(MainForm.Left - ChildForm.Width, MainForm.Top);
                        break;
                    case MagneticPosition.Right:
                        LocationPt = new Point(MainForm.Right, MainForm.Top);
                        break;
                }
                // Assigning a different Location raises LocationChanged again, which now takes the
                // else branch and queues OnMove.
                ChildForm.Location = LocationPt;
            }
            else
            {
                LocationDelegate Log = new LocationDelegate(OnMove);
                // BeginInvoke posts OnMove to the main form's message loop, so it runs after this
                // move event returns rather than inside it.
                MainForm.BeginInvoke(Log);
            }
        }

        /// <summary>
        /// Tells whether two values differ by at most i3, in either order; e.g. 108 and 100 with i3
        /// = 10 give 8 &lt;= 10, so true.
        /// </summary>
        private bool DistanceIn(int i1, int i2, int i3)
        {
            if (i1 > i2)
            {
                int t = i1;
                i1 = i2;
                i2 = t;
            }
            return (i2 - i1) <= i3;
        }

        /// <summary>
        /// Half-open test i1 &lt;= i2 &lt; i3; e.g. Mid(0, 50, 50) is false, so an edge touching
        /// only the far end does not count as overlap.
        /// </summary>
        private bool Mid(int i1, int i2, int i3)
        {
            return i1 <= i2 && i2 < i3;
        }

        private void GetLocation()
        {
            if (ChildForm == null || Pos == MagneticPosition.None)
            {
                return;
            }            
            if (Pos == MagneticPosition.Left)            
            {   
                // The horizontal position is pinned to the main form's left edge, while the
                // vertical one moves by the main form's vertical shift; e.g. main top 100 to 130
                // moves a child at top 200 to 230.
                LocationPt = new Point(MainForm.Left - ChildForm.Width,ChildForm.Top+ (MainForm.Top - OldLocation.Y)); 
            }
            else if (Pos == MagneticPosition.Right)
            {   
                LocationPt = new Point(MainForm.Right, ChildForm.Top+ (MainForm.Top - OldLocation.Y));
            }
            else if (Pos == MagneticPosition.Top)
            {   
                LocationPt = new Point(ChildForm.Left+ (MainForm.Left - OldLocation.X), MainForm.Top - ChildForm.Height);
            }
            else if (Pos == MagneticPosition.Bottom)
            {   
                LocationPt = new Point(ChildForm.Left+(MainForm.Left - OldLocation.X), MainForm.Bottom);
            }
            ChildForm.Location = LocationPt;          
            // Must come after the placement, so the next call measures displacement from the main
            // form's current position.
            OldLocation = MainForm.Location;
        }

        private void OnMove()
        {
            if (ChildForm == null)
            {
                return;
            }           
            // Cleared first so that, if no edge is within range, the child stays detached and
            // GetLocation returns early from then on.
            Pos = MagneticPosition.None;
            // Top and bottom snapping need horizontal overlap, meaning either form's left edge
            // lies within the other's horizontal span.
            if (Mid(MainForm.Left, ChildForm.Left, MainForm.Right) || Mid(ChildForm.Left, MainForm.Left, ChildForm.Right))
            {
                // E.g. main bottom 500, child top 506, m_space 10: the difference 6 is within
                // range, so the child's top is set to 500.
                if (DistanceIn(ChildForm.Top, MainForm.Bottom,m_space))
                {
                    Pos = MagneticPosition.Bottom;
                    LocationPt = new Point(ChildForm.Left, MainForm.Bottom);
                    ChildForm.Location = LocationPt;
                }
                else if (DistanceIn(ChildForm.Bottom, MainForm.Top,m_space))
                {
                    Pos = MagneticPosition.Top;
                    LocationPt = new Point(ChildForm.Left, MainForm.Top - ChildForm.Height);
                    ChildForm.Location = LocationPt;
                }
            }
            // Side snapping is tested independently of the block above, so a child near a corner
            // can be moved twice, and Pos ends as Left or Right.
            if (Mid(MainForm.Top, ChildForm.Top, MainForm.Bottom) || Mid(ChildForm.Top, MainForm.Top, ChildForm.Bottom))
            {
                if (DistanceIn(ChildForm.Right, MainForm.Left, m_space))
                {
                    Pos = MagneticPosition.Left;
                    LocationPt = new Point(MainForm.Left - ChildForm.Width, ChildForm.Top);
                    ChildForm.Location = LocationPt;
                }
                else if (DistanceIn(ChildForm.Left, MainForm.Right, m_space))
                {
                    Pos = MagneticPosition.Right;
                    LocationPt = new Point(MainForm.Right, ChildForm.Top);
                    ChildForm.Location = LocationPt;
                }
            }
        }       
      
    }
}
