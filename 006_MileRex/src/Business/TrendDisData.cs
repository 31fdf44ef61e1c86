/*
 * Orders trend points by position so a list of them can be sorted: by X ascending and, for equal
 * X, by Y descending.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Business
{
    public class TrendDisData : IComparable
    {
        public Point p;
        public float fT;
        /// <summary>
        /// Returns 1 for a null argument, so null entries sort first. Example: (3,5) against (3,8)
        /// gives 1, and (2,9) against (3,0) gives -1. An argument of another type makes the cast
        /// give null; the resulting exception is shown in a message box and the pair counts as
        /// equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            int b = 1;
            if (obj != null)
            {
                TrendDisData myobj = obj as TrendDisData;
                try
                {
                    if (p.X > myobj.p.X)
                    {
                        return 1;
                    }
                    else if (p.X < myobj.p.X)
                    {
                        return -1;
                    }
                    else //p.X == myobj.p.X
                    {
                        if (p.Y < myobj.p.Y)
                        {
                            return 1;
                        }
                        else if (p.Y > myobj.p.Y)
                        {
                            return -1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    return 0;
                }
            }
            else
            {
                return b;
            }
        }
    }
}
