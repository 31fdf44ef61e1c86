/*
 * Drives a horizontal temperature range slider made of three handle panels on the adjust form: a
 * low handle, a high handle and a middle handle that drags both with it. The constructor reads the
 * starting temperature range and the panels' sizes and positions into the tempTraceBar struct,
 * works out pixels per degree, then places the low and high handles through initTempTraceBar. On
 * each mouse move, moveTempTraceBar shifts the chosen handle by its distance from a stored
 * reference point. It clamps the handle against its neighbours and the track ends, then reads all
 * positions back as temperatures through getIndicatorValue. The panels' own locations are the
 * state carried from one call to the next.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;


namespace MileRex.Component
{
    public class TempTraceBar
    {
        /// <summary>
        /// Mutable value type holding the bar's scale and geometry. Because it is a struct, copying
        /// tempTraceBar into a local and editing the copy leaves the bar unchanged, so edits must
        /// go through the field itself.
        /// </summary>
        public struct TEMP_TRACEBAR
        {
            public int maximum;
            public int minimum;
            /// <summary>
            /// Raw reading span that getIndicatorValue maps with the same fraction as the
            /// temperatures; while both are 0, result slots 3 and 4 come out 0.
            /// </summary>
            public int maxADNum;
            public int minADNum;
            public int smallChange;
            public float highIndicatorValue;
            public float lowIndicatorValue;
            public int actionMode;
            /// <summary>
            /// Pixels per degree: the track width minus one high-handle width, divided by the
            /// temperature span.
            /// </summary>
            public float stepValue;
            public float intervalValue;
            public int highIndicatorY;
            public int lowIndicatorY;
            public int highIndicatorW;
            public int lowIndicatorW;
            public int midIndicatorY;
            public int midIndicatorW;
            public int traceBarWidth;
            /// <summary>
            /// Reference points that moveTempTraceBar subtracts from the mouse X to get each drag
            /// distance. The constructor puts high at the right end of the usable track, low at 0
            /// and mid halfway between.
            /// </summary>
            public Point lastHighPoint;
            public Point lastLowPoint;
            public Point lastMidPoint;
            public bool midIndicatorLocationChange;
        };

        public TEMP_TRACEBAR tempTraceBar = new TEMP_TRACEBAR();
        private FormAdjust fAdjust;
        private DataChannel dcl;

        /// <summary>
        /// The first three pick which handle moveTempTraceBar moves (mid -1, low 0, high 1). H and
        /// V pick the drag axis, and only H moves anything.
        /// </summary>
        public const Int16 TEMP_TRACEBAR_MOVE_MID = -1, TEMP_TRACEBAR_MOVE_LOW = 0, TEMP_TRACEBAR_MOVE_HIGH = 1, TEMP_TRACEBAR_H = 2, TEMP_TRACEBAR_V = 3, TEMP_TRACEBAR_MAX = 99;

        public TempTraceBar(FormAdjust fAdjust)
        {
            this.fAdjust = fAdjust;
            this.dcl = fAdjust.fAnalysis.dcl;
            this.tempTraceBar.lastHighPoint = new Point(fAdjust.panel_trace.Width - fAdjust.panel_indicatorHigh.Width, 0);
            this.tempTraceBar.lastLowPoint = new Point(0, 0);
            this.tempTraceBar.lastMidPoint = new Point((fAdjust.panel_trace.Width - fAdjust.panel_indicatorHigh.Width) / 2, 0);
            // Rounded to whole degrees, so a range of -19.6..120.4 becomes -20..120.
            this.tempTraceBar.minimum = Convert.ToInt32(Math.Round(fAdjust.initTempRange[0]));
            this.tempTraceBar.maximum = Convert.ToInt32(Math.Round(fAdjust.initTempRange[1]));
            tempTraceBar.midIndicatorLocationChange = true;
            this.tempTraceBar.highIndicatorY = fAdjust.panel_indicatorHigh.Location.Y;
            this.tempTraceBar.lowIndicatorY = fAdjust.panel_indicatorLow.Location.Y;
            this.tempTraceBar.midIndicatorY = fAdjust.panel_indicatorMid.Location.Y;
            this.tempTraceBar.highIndicatorW = fAdjust.panel_indicatorHigh.Width;
            this.tempTraceBar.lowIndicatorW = fAdjust.panel_indicatorLow.Width;
            this.tempTraceBar.midIndicatorW = fAdjust.panel_indicatorMid.Width;
            this.tempTraceBar.traceBarWidth = fAdjust.panel_temp_tracebar.Width;
            this.tempTraceBar.smallChange = 1;
            // Must be set before initTempTraceBar runs, because that method uses it. A 300 px
            // track, 20 px handles and a range of -20..120 give 280 / 140 = 2 px per degree.
            this.tempTraceBar.stepValue = ((float)(fAdjust.panel_temp_tracebar.Width - fAdjust.panel_indicatorHigh.Width)) / ((float)(tempTraceBar.maximum - tempTraceBar.minimum));
            this.tempTraceBar.highIndicatorValue = 100;
            this.tempTraceBar.lowIndicatorValue = -100;
            // A false return is not checked here, so the panels then stay at their designed
            // positions.
            initTempTraceBar();
        }

        public bool initTempTraceBar()
        {
            // Refuses, without moving any panel, an empty or inverted range, an inverted pair of
            // handle values, or handle values outside the range. With the constructor's defaults
            // of -100 and 100, a range of -20..120 fails because -100 < -20.
            if (tempTraceBar.maximum <= tempTraceBar.minimum ||
                tempTraceBar.highIndicatorValue <= tempTraceBar.lowIndicatorValue ||
                tempTraceBar.highIndicatorValue > tempTraceBar.maximum ||
                tempTraceBar.lowIndicatorValue < tempTraceBar.minimum)
            {
                return false;
            }
            int tmpX = 0;
            // The value is offset by minimum and scaled by stepValue. With minimum -20 and
            // stepValue 2 a value of 100 lands at X=240.
            tmpX = (int)((tempTraceBar.highIndicatorValue - tempTraceBar.minimum) * tempTraceBar.stepValue);
            int lowX = (int)((tempTraceBar.lowIndicatorValue - tempTraceBar.minimum) * tempTraceBar.stepValue);

            // Keeps at least one handle width between the two handles by pushing the low one left.
            // Example: high at X=240, low at X=230 and 20 px handles give low X=220.
            if (tmpX - lowX < tempTraceBar.highIndicatorW)
            {
                lowX = tmpX - tempTraceBar.highIndicatorW;
            }
            this.fAdjust.panel_indicatorHigh.Location = new Point(tmpX, tempTraceBar.highIndicatorY);
            this.fAdjust.panel_indicatorLow.Location = new Point(lowX, tempTraceBar.lowIndicatorY);
            
            return true;
        }

        public void setTempTraceBar()
        {

        }

        /// <summary>
        /// Moves one handle on a drag and returns the new readings in getIndicatorValue's layout: 0
        /// high, 1 low and 2 mid temperature, 3 low and 4 high raw reading. All five slots stay
        /// -10000 when nothing moved: vertical mode, a button other than left, a zero distance or
        /// an unknown indMode.
        /// </summary>
        public float[] moveTempTraceBar(MouseEventArgs e, int indMode, short moveMode)
        {
            int tmpX;
            int moveX;
            bool lowLimit = false;
            bool highLimit = false;
            //返回实际温度值
            float[] backRange = new float[5];
            backRange[0] = -10000;
            backRange[1] = -10000;
            backRange[2] = -10000;
            backRange[3] = -10000;
            backRange[4] = -10000;

            switch (moveMode)
            {
                case TEMP_TRACEBAR_H:
                    if (indMode == TEMP_TRACEBAR_MOVE_LOW)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            moveX = e.X - tempTraceBar.lastLowPoint.X;
                            // This break leaves the switch, so a zero move returns the all -10000
                            // array.
                            if (moveX == 0)
                                break;
                            
                            tmpX = fAdjust.panel_indicatorLow.Location.X + moveX;
                            // Each clamp applies only in the direction of travel. Moving right,
                            // low stops one high-handle width left of the mid handle; moving left,
                            // it stops at 0.
                            if (moveX > 0 && tmpX >= (fAdjust.panel_indicatorMid.Location.X - tempTraceBar.highIndicatorW))
                                tmpX = fAdjust.panel_indicatorMid.Location.X - tempTraceBar.highIndicatorW;
                            if (moveX < 0 && tmpX <= 0)
                                tmpX = 0;
                            fAdjust.panel_indicatorLow.Location = new Point(tmpX, tempTraceBar.lowIndicatorY);
                            backRange = getIndicatorValue();
                        }
                    }
                    else if (indMode == TEMP_TRACEBAR_MOVE_HIGH)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            moveX = e.X - tempTraceBar.lastHighPoint.X;
                            if (moveX == 0)
                                break;
                            tmpX = fAdjust.panel_indicatorHigh.Location.X + moveX;
                            // Moving right, high stops with its right edge on the track end;
                            // moving left, it stops one low-handle width right of the mid handle.
                            if (moveX > 0 && tmpX >= tempTraceBar.traceBarWidth - tempTraceBar.highIndicatorW)
                                tmpX = tempTraceBar.traceBarWidth - tempTraceBar.highIndicatorW;
                            if (moveX < 0 && tmpX <= (fAdjust.panel_indicatorMid.Location.X + tempTraceBar.lowIndicatorW))
                                tmpX = fAdjust.panel_indicatorMid.Location.X + tempTraceBar.lowIndicatorW;
                            fAdjust.panel_indicatorHigh.Location = new Point(tmpX, tempTraceBar.highIndicatorY);
                            backRange = getIndicatorValue();

                        }
                    }
                    else if(indMode == TEMP_TRACEBAR_MOVE_MID)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            
                            moveX = e.X - tempTraceBar.lastMidPoint.X;
                            if (moveX != 0)
                            {
                                // The mid handle moves first, so the low and high clamps below
                                // measure against its new position. Example: mid 100, low 50, high
                                // 200, 20 px handles, a 300 px track and moveX=10 put them at 110,
                                // 60 and 210.
                                tmpX = fAdjust.panel_indicatorMid.Location.X + moveX;
                                // Once mid comes within one high-handle width of the high handle,
                                // it is set one mid-handle width left of it and highLimit is
                                // raised.
                                if (moveX > 0 && tmpX >= (fAdjust.panel_indicatorHigh.Location.X - tempTraceBar.highIndicatorW))
                                {
                                    tmpX = fAdjust.panel_indicatorHigh.Location.X - tempTraceBar.midIndicatorW;
                                    highLimit = true;
                                }
                                // Moving left, mid stops one low-handle width from the track start
                                // and raises lowLimit.
                                if (moveX < 0 && tmpX <= (tempTraceBar.lowIndicatorW))
                                {
                                    tmpX = tempTraceBar.lowIndicatorW;
                                    lowLimit = true;
                                }
                                fAdjust.panel_indicatorMid.Location = new Point(tmpX, tempTraceBar.midIndicatorY);

                                //low indicator
                                tmpX = fAdjust.panel_indicatorLow.Location.X + moveX;
                                if (moveX > 0 && tmpX >= (fAdjust.panel_indicatorMid.Location.X - tempTraceBar.midIndicatorW))
                                    tmpX = fAdjust.panel_indicatorMid.Location.X - tempTraceBar.midIndicatorW;
                                if (moveX < 0 && tmpX <= 0)
                                    tmpX = 0;
                                // When mid was pinned on the right, low is left where it is.
                                if (!highLimit)
                                {
                                    fAdjust.panel_indicatorLow.Location = new Point(tmpX, tempTraceBar.lowIndicatorY);
                                }

                                //high indicator
                                tmpX = fAdjust.panel_indicatorHigh.Location.X + moveX;
                                if (moveX > 0 && tmpX >= tempTraceBar.traceBarWidth - tempTraceBar.highIndicatorW)
                                    tmpX = tempTraceBar.traceBarWidth - tempTraceBar.highIndicatorW;
                                if (moveX < 0 && tmpX <= (fAdjust.panel_indicatorMid.Location.X+tempTraceBar.midIndicatorW))
                                    tmpX = fAdjust.panel_indicatorMid.Location.X+tempTraceBar.midIndicatorW;
                                // When mid was pinned at the left end, high is left where it is.
                                if (!lowLimit)
                                {
                                    fAdjust.panel_indicatorHigh.Location = new Point(tmpX, tempTraceBar.highIndicatorY);
                                }
                                backRange = getIndicatorValue();
                            }
                            
                        }
                    }
                    break;
                case TEMP_TRACEBAR_V:
                    break;
            }
            return backRange;
        }

        /// <summary>
        /// Maps each panel X to a fraction of the track width minus one handle width. Example:
        /// X=140 on a 300 px track with 20 px handles over -20..120 gives -20+140*0.5 = 50. A
        /// handle at either end snaps exactly to the bound.
        /// </summary>
        private float[] getIndicatorValue()
        {
            float[] tmpRange = new float[5];
            float intervalADNum, intervalTmp;
            // Both spans use the same position fraction p, so p=0.5 over raw readings 0..4000
            // gives 2000.
            intervalADNum = tempTraceBar.maxADNum - tempTraceBar.minADNum;
            intervalTmp = tempTraceBar.maximum - tempTraceBar.minimum;

            tmpRange[0] = 0;
            tmpRange[1] = 0;
            tmpRange[2] = 0;
            tmpRange[3] = 0;
            tmpRange[4] = 0;
            float p;
            if (fAdjust.panel_indicatorLow.Location.X == 0)
            {
                tmpRange[1] = tempTraceBar.minimum;
                tmpRange[3] = tempTraceBar.minADNum;
            }
            else
            {
                p = (float)((float)fAdjust.panel_indicatorLow.Location.X / (float)(tempTraceBar.traceBarWidth - tempTraceBar.highIndicatorW));
                tmpRange[1] = tempTraceBar.minimum + intervalTmp * p;
                tmpRange[3] = tempTraceBar.minADNum + intervalADNum * p;
            }
            if (fAdjust.panel_indicatorHigh.Location.X == (tempTraceBar.traceBarWidth - tempTraceBar.highIndicatorW))
            {
                tmpRange[0] = tempTraceBar.maximum;
                tmpRange[4] = tempTraceBar.maxADNum;
            }
            else
            {
                p = (float)((float)fAdjust.panel_indicatorHigh.Location.X / (float)(tempTraceBar.traceBarWidth - tempTraceBar.highIndicatorW));
                tmpRange[0] = tempTraceBar.minimum + intervalTmp * p;
                tmpRange[4] = tempTraceBar.minADNum + intervalADNum * p;

            }
            // The mid handle yields a temperature only, in slot 2. It snaps to maximum when it
            // sits one mid width from the track end, but its fraction divides by the same width as
            // the other two handles.
            if (fAdjust.panel_indicatorMid.Location.X == (tempTraceBar.traceBarWidth - tempTraceBar.midIndicatorW))
            {
                tmpRange[2] = tempTraceBar.maximum;
            }
            else
            {
                p = (float)((float)fAdjust.panel_indicatorMid.Location.X / (float)(tempTraceBar.traceBarWidth - tempTraceBar.highIndicatorW));
                tmpRange[2] = tempTraceBar.minimum + intervalTmp * p;
            }
            return tmpRange;
        }

        

        
    }
}
