/*
 * Settings for one bar: colour, temperature range, bounds, index, visibility and transparency.
 * Setting Index, Bar_Color, Bar_Bounds, Visible or Flag_transparent raises BarValueCheaked with an
 * E_PanelValue that names the change, so a listener can update just that aspect. MaxTemp, MinTemp
 * and the public currentValue field change without any event. CopyTo passes the object to
 * IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Component
{
    [Serializable]
    public class Panel_Bar
    {
        private Color bar_Color = Color.Green;
        private float maxTemp = 10f;
        private float minTemp = 0f;
        /// <summary>
        /// The default bounds are 25 wide and 50 high, at the origin.
        /// </summary>
        private Rectangle bar_Bounds = new Rectangle(0, 0, 25, 50);
        private int index;
        private bool visible = false;//设置时间值是否显示
        private bool flag_transparent = true;
        public delegate void BerValueCheaked(Panel_Bar ber, E_PanelValue currentValue);
        public event BerValueCheaked BarValueCheaked;
        public E_PanelValue currentValue = E_PanelValue.Init;
        //激发事件
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                // An index change is reported as E_PanelValue.Init.
                index = value;
                // The null check skips the raise when no handler is attached.
                if (BarValueCheaked != null)

                    BarValueCheaked(this, E_PanelValue.Init);
            }
        }

        public Color Bar_Color
        {
            get
            {
                return bar_Color;
            }
            set
            {
                bar_Color = value;
                if (BarValueCheaked != null)
                    BarValueCheaked(this, E_PanelValue.Color);
            }
        }

        public float MaxTemp
        {
            set { maxTemp = value; }
            get { return maxTemp; }
        }

        public float MinTemp
        {
            set { minTemp = value; }
            get { return minTemp; }
        }

        public Rectangle Bar_Bounds
        {
            set
            {
                bar_Bounds = value;
                if (BarValueCheaked != null)
                    BarValueCheaked(this, E_PanelValue.Bound);
            }
            get { return bar_Bounds; }
        }


        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (BarValueCheaked != null)
                    BarValueCheaked(this, E_PanelValue.Visiable);
            }
        }

        public bool Flag_transparent
        {
            get { return flag_transparent; }
            set
            {
                flag_transparent = value;
                if (BarValueCheaked != null)
                    BarValueCheaked(this, E_PanelValue.Transparent);
            }
        }

        /// <summary>
        /// The bar shows in a list as its index, for example "3".
        /// </summary>
        public override string ToString()
        {
            return Index.ToString();
        }

        /// <summary>
        /// Raises BarValueCheaked for this bar with the given value. Because its signature matches
        /// the delegate, it can be attached to another bar's event, so that bar's changes are
        /// raised again as this bar's own.
        /// </summary>
        public void Connection(Panel_Bar ber, E_PanelValue currentValue)
        {
            BarValueCheaked(this, currentValue);
        }

        public Panel_Bar CopyTo()
        {
            return MileRex.DataAccess.IFormatterSet.CopyTo<Panel_Bar>(this);
        }
    }
}
