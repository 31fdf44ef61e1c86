/*
 * Holds mouse event data in a settable form with a parameterless constructor: coordinates, button,
 * click count, wheel delta and location. Each value is a plain field behind a get/set property,
 * with no checks.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Business
{
    public class MouseEventArgsNew
    {
        private int _X;
        private int _Y;
        private MouseButtons _Button;
        private int _Clicks;
        private int _Delta;
        /// <summary>
        /// Stored apart from _X and _Y, so setting Location leaves X and Y unchanged and the
        /// reverse holds too; callers that read both must set both.
        /// </summary>
        private Point _Location;

        /// <summary>
        /// Leaves every field at its default: zero coordinates, clicks and delta, MouseButtons.None
        /// and a (0, 0) Point.
        /// </summary>
        public MouseEventArgsNew()
        { }

        public int X
        {
            get
            {
                return _X;
            }
            set
            {
                this._X = value;
            }
        }

        public int Y
        {
            get
            {
                return _Y;
            }
            set
            {
                this._Y = value;
            }
        }

        public MouseButtons Button
        {
            get
            {
                return _Button;
            }
            set
            {
                this._Button = value;
            }
        }

        public int Clicks
        {
            get
            {
                return _Clicks;
            }
            set
            {
                this._Clicks = value;
            }
        }

        public int Delta
        {
            get
            {
                return _Delta;
            }
            set
            {
                this._Delta = value;
            }
        }

        public Point Location
        {
            get
            {
                return _Location;
            }
            set
            {
                this._Location = value;
            }
        }
    }
}
