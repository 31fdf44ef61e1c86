/*
 * Lays out and draws a chart with GDI+: a y axis, an x axis, tick marks and labels, with data
 * drawn as trend lines, bars or vertical colour lines. The caller sets the region with
 * initChartRegion, may set the y range and add x values, then calls calculate. calculate derives
 * the plotting origin (m_startX, m_startY), the usable width and height, the tick spacing, and the
 * tick position and label lists that every draw method reads. Most draw methods paint onto the
 * Graphics stored by SetGraphics, while show, drawTrend and DrawTaggedString take one as an
 * argument. clear empties the derived lists so calculate can run again. The last methods measure
 * and draw text whose <h>...</h> spans get a filled background.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace MileRex.Component
{
    /// <summary>
    /// Summary description for chartAxis.
    /// </summary>
    public class NGKchartAxis
    {
        /// <summary>
        /// Each x tick runs from two pixels above the x axis down to the axis row; calculate sets
        /// both ends.
        /// </summary>
        int m_xTickCoorUp;		//north coordinate of x tick
        int m_xTickCoorDown;		//south coordinate of x tick
        /// <summary>
        /// Each y tick runs from the y axis two pixels to the right; calculate sets both ends.
        /// </summary>
        int m_yTickCoorLeft;		//west coordinate of y tick
        int m_yTickCoorRight;	//east coordinate of y tick
        List<Color> m_BrushColorList = new List<Color>();
        /// <summary>
        /// One label per y tick, from the bottom tick upward. calculate builds them and
        /// UpdateYAxisTick rewrites them in place.
        /// </summary>
        List<string> m_YTickList = new List<string>();
        List<double> m_XTickList = new List<double>();
        /// <summary>
        /// Pixel distance between y ticks. initChartRegion sets it to an eighth of the region
        /// height, with a minimum of 1.
        /// </summary>
        int m_majorTickStepY = 40;		//step of major tick in y axis
        /// <summary>
        /// Public. initChartRegion sets it to 1.4 times m_yLabelW, and DrawHistroColorLine
        /// overwrites it with 42. DrawTickMarkX compares the slot width against it to decide how
        /// many labels fit.
        /// </summary>
        public int m_TickMarkXW;		//width of Micro tick mark text at x axis
        string m_xStr;
        string m_yStr;
        /// <summary>
        /// Top-left corner of the chart region. calculate offsets the plotting origin from this
        /// point.
        /// </summary>
        int m_PointX;				//x of coordinate 
        int m_PointY;				//y of coordinate
        /// <summary>
        /// Width of one x slot: m_xAvail divided by the number of x values, or the whole m_xAvail
        /// when there are none.
        /// </summary>
        int m_TickWidthX;			//gridWidth of x axis
        /// <summary>
        /// Incremented by addXAxisValueTitle, reset by clear, and recomputed from m_chartValueList
        /// at the start of calculate.
        /// </summary>
        int m_TickNumX;				//number of major tick in x axis
        int m_TickNumY;				//number of major tick in y axis
        double m_minY;                //minimum value of y axis
        /// <summary>
        /// calculate raises this so that the range splits into a whole-number step per tick.
        /// </summary>
        double m_maxY;				//maximum value of y axis
        int m_width;				//width of chart region
        int m_height;				//height of chart region
        /// <summary>
        /// Set by calculate as region width minus two label widths; SetXYPara can override it.
        /// </summary>
        int m_xAvail;				//width of available coordinate area
        /// <summary>
        /// Set by calculate as region height minus four label heights; SetXYPara can override it.
        /// </summary>
        int m_yAvail;				//height of available coordinate area
        int m_yLabelW;				//width of Y axis:label area
        /// <summary>
        /// The plotting origin is the bottom-left of the plot. Screen y grows downward, so larger
        /// values are drawn at smaller y.
        /// </summary>
        int m_startX;				//available coordinate area start position x
        int m_startY;				//available coordinate area start position y
        int m_chartWidth;			//width of histogram
        Font m_axisFont;			// font of axis
        Font m_TitleFont;			//font of axis title
        int m_yLabelH;				//height of x axis:label area
        int m_yTickStartX;			//start position x of tick mark in y axis
        /// <summary>
        /// One value per added x entry; updateChartValue overwrites entries by index.
        /// </summary>
        List<double> m_chartValueList = new List<double>();		//chart data for trend chart /count
        List<string> m_chartValueTitleList = new List<string>();//x axis title for chart dada
        List<int> m_xTickPos = new List<int>();	//x position of all ticks in x axis
        List<int> m_yTickPos = new List<int>();	//y postion of all ticks in y axis
        List<int> m_chartPosX = new List<int>();	//x position of every chart data
        /// <summary>
        /// Top y of each value (m_startY minus its height), kept in step with m_chartH by
        /// updateChartValue.
        /// </summary>
        List<int> m_chartPosY = new List<int>();	//y position of every chart date
        List<int> m_chartH = new List<int>();		//height of every chart data
        SolidBrush m_chartBrush = new SolidBrush(Color.Black);
        SolidBrush m_HistroBrush = new SolidBrush(Color.Red);
        Pen m_axisPen = new Pen(Color.Black, 1);		//pen for chart using: axis
        /// <summary>
        /// Each coloured draw method overwrites this pen's colour, and the colour persists into
        /// later calls that use the same pen.
        /// </summary>
        Pen m_chartPen = new Pen(Color.Red, 1);		//pen for chart using: trend chart
        Pen m_dotPen = new Pen(Color.Silver, 1);		//pen for chart using: dot line
        Pen m_VernierLinePen = new Pen(Color.Green, 1);	//pen for chart using: Vernier line	
        string m_ChartTitle;
        /// <summary>
        /// Target of every draw method that takes no Graphics argument. SetGraphics must be called
        /// before any of them.
        /// </summary>
        Graphics m_chartGP;

        /// <summary>
        /// Sets default titles and a 0..0 y range. With that range, calculate still produces labels
        /// 0, 1, 2, and so on, because its per-tick step becomes 1.
        /// </summary>
        public NGKchartAxis()
        {
            m_minY = 0;
            m_maxY = 0;
            m_TickNumX = 0;
            m_xStr = "Time";
            m_yStr = "Temp";
            m_yTickStartX = 0;
            m_ChartTitle = "Time Temp Chart";
            m_dotPen.DashStyle = DashStyle.DashDot;				//pen for chart using: dot line
        }

        public bool setYAxisRange(double low, double high)
        {
            // Accepts the range only when high exceeds low by more than 0.0001. Otherwise the
            // current range is kept and false is returned; for example, (20, 20.00005) is
            // rejected.
            if (low < high && high - low > 0.0001)//高低情况下
            {
                m_minY = low;
                m_maxY = high;
                return true;
            }
            return false;
        }

        public void addXAxisValueTitle(double val, string str)
        {
            // Appends a value, its title, a zero height and a y position. The y position is
            // whatever m_startY holds at that moment, so calls are expected before calculate, and
            // updateChartValue later corrects the height and position.
            m_chartValueList.Add(val);
            m_chartValueTitleList.Add(str);
            m_chartH.Add(0);
            m_chartPosY.Add(m_startY);
            m_TickNumX++;
        }

        public void SetGraphics(Graphics gp)
        {
            m_chartGP = gp;
            // Turns on anti-aliasing for all later drawing on this Graphics.
            m_chartGP.SmoothingMode = SmoothingMode.AntiAlias;
        }

        /**************************************************************************/
        /* Function: initchartRegion(int w, int h, int posX, int posY)
             * Description: set chart region
             * in :	w 	width of chart region
                        h 	height of chart region
                        posX	x coordinate
                        posY 	y coordinate
             * Return: 	none
             */
        /**************************************************************************/
        public void initChartRegion(int w, int h, int posX, int posY)
        {
            // Regions wider than 400 pixels get 9-point fonts, others 8-point. Both fonts always
            // get the same size.
            m_width = w;
            if (m_width > 400)
            {
                m_axisFont = new Font("Tahoma", 9);
                m_TitleFont = new Font("Tahoma", 9);
            }
            else
            {
                m_axisFont = new Font("Tahoma", 8);
                m_TitleFont = new Font("Tahoma", 8);
            }
            m_height = h;
            m_PointX = posX;
            m_PointY = posY;
            // Shifting right by 4 divides by 16. Example: w=500, h=320 gives 31 and 20.
            m_yLabelW = w >> 4;
            m_yLabelH = h >> 4;
            // The label width grows by 1.4, and the x tick label width is 1.4 times that again.
            // Example: 31 becomes 43, then 60.
            m_yLabelW = (int)(m_yLabelW * 1.4f);
            m_TickMarkXW = (int)(m_yLabelW * 1.4);
            // Eight y steps span the full height, but calculate uses only about three quarters of
            // it. Example: h=320 gives a step of 40.
            m_majorTickStepY = h / 8;
            if (m_majorTickStepY <= 0)
            {
                m_majorTickStepY = 1;
            }

        }

        /**************************************************************************/
        /* Function: calculate()
         * Description: x and y position calculate
         * in :		none
         */
        /**************************************************************************/
        public void calculate()
        {
            // Recounted from the list, so earlier increments and clear calls cannot leave it out
            // of step.
            m_TickNumX = m_chartValueList.Count;
            // Example with the region at (0,0), w=500, h=320: m_startX=45, m_yTickStartX=2,
            // m_startY=280, m_xAvail=414, m_yAvail=240.
            m_startX = m_PointX + m_yLabelW + 2;
            m_yTickStartX = m_startX - m_yLabelW;
            m_startY = m_PointY + m_height - m_yLabelH * 2;
            m_xAvail = m_width - m_yLabelW * 2;
            m_yAvail = m_height - m_yLabelH * 4;
            if (m_majorTickStepY < 0)
            {
                return;
            }
            if (m_TickNumX > 0)
            {
                // Integer division leaves the remainder unused at the right. Example: 414/5 gives
                // 82, so 4 pixels stay empty.
                m_TickWidthX = m_xAvail / m_TickNumX;
            }
            else
            {
                m_TickWidthX = m_xAvail;
            }
            m_chartWidth = m_TickWidthX;
            // Number of y steps that fit. Example: 240/40 gives 6 ticks above the origin.
            m_TickNumY = m_yAvail / m_majorTickStepY;
            if (m_TickNumY < 0)
            {
                return;
            }
            m_xTickCoorUp = m_startY - 2;
            m_xTickCoorDown = m_startY;
            m_yTickCoorLeft = m_startX;
            m_yTickCoorRight = m_startX + 2;

            // Each x tick sits at the right edge of its slot: 127, 209, … 455 in the example.
            // Positions are appended rather than replaced, so clear must precede a repeated
            // calculate.
            for (int i = 1; i <= m_TickNumX; i++)
            {
                m_xTickPos.Add(m_startX + i * m_TickWidthX);
            }

            double m;
            // The step per tick is truncated to a whole number after adding 1. Example: range
            // 0..100 with 6 ticks gives 100/6+1 = 17.67, so n=17, m_maxY becomes 102, and the
            // labels read 0, 17, … 102.
            int n = (int)((m_maxY - m_minY) / m_TickNumY + 1);
            m_maxY = m_minY + m_TickNumY * n;
            for (int i = 0; i <= m_TickNumY; i++)
            {
                // Index 0 is the origin row, and each later tick is one step higher.
                m_yTickPos.Add(m_startY - i * m_majorTickStepY);
                m = Math.Round(m_minY + i * n, 1);
                m_YTickList.Add(Convert.ToString(m));
            }
        }


        /**************************************************************************/
        /* Function: UpdateYAxisTick()
         * Description: y axis tick update
         * in: 	none
         * ret  none
         */
        /**************************************************************************/
        public void UpdateYAxisTick()
        {
            double gEttstar;
            // This step is a float rather than a whole number, so labels can get fractional steps.
            // Example: 0..102 over 6 ticks stays 17, while 0..100 gives 16.7.
            float temp = (float)((m_maxY - m_minY) / m_TickNumY);
            // m_maxY is recomputed before the length check, so it changes even when the labels are
            // left untouched.
            m_maxY = m_minY + m_TickNumY * temp;
            // Labels are only rewritten once calculate has filled the list.
            if (m_YTickList.Count < m_TickNumY + 1)
                return;
            for (int i = 0; i <= m_TickNumY; i++)
            {
                gEttstar = Math.Round((m_minY + i * temp), 1);
                m_YTickList[i] = Convert.ToString(gEttstar);
            }
        }


        /**************************************************************************/
        /* Function: Show() 
         * Description: show chart axis
         * in:		g:  Graphics
         */
        /**************************************************************************/
        public void show(Graphics g)
        {
            // Nothing is drawn before calculate() has set a tick width. The x-axis title sits at the
            // end of the x axis line, also when no X values were added; the Y tick list is never
            // empty after calculate().
            if (m_TickWidthX < 1)
            {
                return;
            }
            // The y axis spans all the ticks. Example: from y 280 up to 280 - 6*40 = 40.
            g.DrawLine(m_axisPen, m_startX, m_startY, m_startX, m_startY - m_TickNumY * m_majorTickStepY);	//y axis line
            g.DrawLine(m_axisPen, m_startX, m_startY, m_startX + m_TickNumX * m_TickWidthX, m_startY);	//x axis line
            foreach (int i in m_xTickPos)
            {
                g.DrawLine(m_axisPen, i, m_xTickCoorUp, i, m_xTickCoorDown);
            } //x axis ticks
            //draw x-axis title
            g.DrawString(m_xStr, m_axisFont, m_chartBrush, new RectangleF(m_startX + m_TickNumX * m_TickWidthX + 2, m_yTickPos[0] - 5, 35, 10));
            //draw y-axis title
            g.DrawString(m_yStr, m_axisFont, m_chartBrush, new RectangleF(m_startX, m_yTickPos[m_yTickPos.Count - 1] - 2, 35, 10));
            foreach (int i in m_yTickPos)
            {
                g.DrawLine(m_axisPen, m_yTickCoorLeft, i, m_yTickCoorRight, i);
            } //y axis ticks
            int j = 0;
            foreach (string str in m_YTickList)
            {
                // Each label sits in a box starting at x 0 and two label widths wide, raised 5
                // pixels to centre it on its tick.
                g.DrawString(str, m_axisFont, m_chartBrush, new RectangleF(0, m_yTickPos[j] - 5, m_yLabelW << 1, 10));
                j++;
            }	// y axis ticks string

        }


        /**************************************************************************/
        /* Function: updateChartValue(int index, float val)
         * Description: trend chart update
         * in: 	index:	the index of chart value
                    val: 	value (from receive)
         * ret  true	if success
                false	else
         */
        /**************************************************************************/
        public bool updateChartValue(int index, double val)
        {
            // An index outside the value list changes nothing and returns false.
            if (index < m_chartValueList.Count && index >= 0)
            {
                m_chartValueList[index] = val;
                // The height is measured from zero, not from m_minY.
                int height = (int)((val) * m_TickNumY * m_majorTickStepY / (m_maxY - m_minY));
                m_chartH[index] = height;
                m_chartPosY[index] = m_startY - height;
                return true;
            }
            return false;
        }


        /**************************************************************************/
        /* Function: clear()
         * Description: clear array
         * in: 	none
         * return none
         */
        /**************************************************************************/
        public void clear()
        {
            // Only lists and the x count are reset. The y range, including an m_maxY raised by
            // calculate, and the fonts and layout fields stay as they were.
            m_TickNumX = 0;
            m_YTickList.Clear();
            m_XTickList.Clear();
            m_chartValueList.Clear();
            m_chartValueTitleList.Clear();
            m_xTickPos.Clear();
            m_yTickPos.Clear();
            m_chartPosX.Clear();
            m_chartPosY.Clear();
            m_chartH.Clear();
        }

        public void drawAxis()
        {
            if (m_TickWidthX < 0)
            {
                return;
            }
            m_chartGP.DrawLine(m_axisPen, m_startX, m_startY, m_startX, m_startY - m_TickNumY * m_majorTickStepY);	//y axis line
            // The x axis covers the filled slots. With no x values it covers the whole usable
            // width instead.
            if (m_TickWidthX > 0 && m_TickNumX > 0)
            {
                m_chartGP.DrawLine(m_axisPen, m_startX, m_startY, m_startX + m_TickNumX * m_TickWidthX, m_startY);	//x axis line
            }
            else
            {
                m_chartGP.DrawLine(m_axisPen, m_startX, m_startY, m_startX + m_xAvail, m_startY);	//x axis line
            }
            SizeF sf = m_chartGP.MeasureString(m_xStr, m_axisFont);
            // The x title goes just past the usable width, centred vertically on the origin row
            // (tick 0), so calculate must have filled m_yTickPos.
            m_chartGP.DrawString(m_xStr, m_axisFont, m_chartBrush, new RectangleF(m_startX + m_xAvail + 1, m_yTickPos[0] - 5, sf.Width, sf.Height));	//x axis title
            sf = m_chartGP.MeasureString(m_yStr, m_axisFont);
            // The y title goes near the top edge of the image, 15 pixels left of the y axis.
            m_chartGP.DrawString(m_yStr, m_axisFont, m_chartBrush, new RectangleF(m_startX - 15, 2, sf.Width, sf.Height));				//y axis title
            sf = m_chartGP.MeasureString(m_ChartTitle, m_axisFont);		//title of this chart
            // Centred over the usable width. It is measured with m_axisFont, which initChartRegion
            // sizes the same as m_TitleFont. Example: a 100-pixel title over 414 pixels starts at
            // 45 + 157 = 202.
            m_chartGP.DrawString(m_ChartTitle, m_TitleFont, m_chartBrush, new RectangleF(m_startX + (m_xAvail - sf.Width) / 2, 2, sf.Width, sf.Height));		//chart title
            foreach (int i in m_yTickPos)
            {
                // The origin row is skipped because the x axis already lies there. Every other
                // tick gets a mark and a dash-dot grid line across the full width.
                if (i != m_startY)
                {
                    m_chartGP.DrawLine(m_axisPen, m_yTickCoorLeft, i, m_yTickCoorRight, i);						//y ticks
                    m_chartGP.DrawLine(m_dotPen, m_startX, i, m_startX + m_xAvail, i); 					//y dot line
                }

            }
            int j = 0;
            foreach (string str in m_YTickList)
            {
                sf = m_chartGP.MeasureString(str, m_axisFont);
                // Labels start at m_yTickStartX, left of the axis, and are raised 5 pixels to
                // centre them on their tick.
                m_chartGP.DrawString(str, m_axisFont, m_chartBrush, new RectangleF(m_yTickStartX, m_yTickPos[j] - 5, sf.Width, sf.Height));
                j++;
            }	//y ticks string

        }

        /// <summary>
        /// Spreads num samples evenly and maps m_minY..m_maxY onto the tick span, drawing on the
        /// supplied Graphics. num must not exceed chartP's length.
        /// </summary>
        public void drawTrend(double[] chartP, int num, Graphics g)
        {
            int[] chartX = new int[num];
            int[] chartY = new int[num];
            if (chartX == null || chartY == null)
                return;
            for (int i = 0; i < num; i++)
            {
                // The multiplication happens before the division. Example: num=4 and width 414
                // give x = 45, 148, 252, 355, so the last point stops short of the right end.
                chartX[i] = m_startX + i * m_xAvail / num;
                chartY[i] = m_startY - (int)(m_TickNumY * m_majorTickStepY * (chartP[i] - m_minY) / (m_maxY - m_minY));
            }

            for (int i = 0; i < num - 1; i++)
            {
                g.DrawLine(m_chartPen, chartX[i], chartY[i], chartX[i + 1], chartY[i + 1]);
            }
        }

        /// <summary>
        /// Flag 0 places samples left to right. Flag 1 mirrors them, so sample i goes to slot
        /// num-i-1 and the last sample lands at the left. Any other flag still sets the pen colour
        /// but draws nothing.
        /// </summary>
        public void drawTrendColor(int leftRightFlag, Color mycolor, float[] chartP, int num, int count)
        {
            int[] chartX = new int[num];
            int[] chartY = new int[num];
            if (chartX == null || chartY == null)
                return;
            switch (leftRightFlag)
            {
                case 0:
                    for (int i = 0; i < num; i++)
                    {
                        if (m_TickWidthX > 0)
                        {
                            // With x values present, the spread uses the filled slot width rather
                            // than the whole usable width.
                            chartX[i] = m_startX + i * m_TickNumX * m_TickWidthX / num;
                        }
                        else
                        {
                            chartX[i] = m_startX + i * m_xAvail / num;
                        }
                        chartY[i] = m_startY - (int)(m_TickNumY * m_majorTickStepY * (chartP[i] - m_minY) / (m_maxY - m_minY));
                    }
                    break;
                case 1:
                    for (int i = 0; i < num; i++)
                    {
                        if (m_TickWidthX > 0)
                        {
                            chartX[i] = m_startX + (num - i - 1) * m_TickNumX * m_TickWidthX / num;
                        }
                        else
                        {
                            chartX[i] = m_startX + (num - i - 1) * m_xAvail / num;
                        }
                        chartY[i] = m_startY - (int)(m_TickNumY * m_majorTickStepY * (chartP[i] - m_minY) / (m_maxY - m_minY));
                    }
                    break;
            }

            m_chartPen.Color = mycolor;

            switch (leftRightFlag)
            {
                case 0:
                    for (int i = 0; i < num - 1; i++)
                    {
                        m_chartGP.DrawLine(m_chartPen, chartX[i], chartY[i], chartX[i + 1], chartY[i + 1]);
                    }
                    break;
                case 1:
                    // Draws count-1 segments joining the last count samples, from the newest
                    // backward. Example: num=10, count=4 joins samples 9-8, 8-7 and 7-6.
                    for (int i = num - 1; i > num - count; i--)
                    {
                        m_chartGP.DrawLine(m_chartPen, chartX[i], chartY[i], chartX[i - 1], chartY[i - 1]);
                    }
                    break;
            }
        }

        public void setXYaxisTitle(string x, string y)
        {
            m_xStr = x;
            m_yStr = y;
        }

        /// <summary>
        /// Draws one bar per sample, equal in width, with any spare pixels split evenly on both
        /// sides.
        /// </summary>
        public void drawHistrogram(float[] chartP, int num, Color RectColor)
        {
            if (num <= 0)
            {
                return;
            }
            int[] chartX = new int[num];
            int[] chartY = new int[num];
            if (chartX == null || chartY == null)
                return;
            for (int i = 0; i < num; i++)
            {
                chartX[i] = 0;
                chartY[i] = 0;
            }
            // Example: 414/5 gives bars 82 wide, and the 4 spare pixels give an offset of 2, so
            // the bars start at 47, 129, and so on.
            m_chartWidth = m_xAvail / num;
            if (m_chartWidth <= 0)
            {
                return;
            }
            m_HistroBrush.Color = RectColor;
            for (int i = 0; i < num; i++)
            {
                chartX[i] = m_startX + (m_xAvail - m_chartWidth * num) / 2 + i * m_chartWidth;
                chartY[i] = m_startY - (int)(m_TickNumY * m_majorTickStepY * (chartP[i] - m_minY) / (m_maxY - m_minY));
            }
            for (int i = 0; i < num; i++)
            {
                // Each bar runs from its value row down to the x axis.
                m_chartGP.FillRectangle(m_HistroBrush, chartX[i], chartY[i], m_chartWidth, m_startY - chartY[i]);
            }
        }

        /// <summary>
        /// Same bar layout as drawHistrogram, but each bar takes its own colour.
        /// </summary>
        public void drawHistrogramPixel(float[] chartP, int num, Color[] RectColor, float minT, float maxT)
        {
            if (num <= 0)
            {
                return;
            }
            int[] chartX = new int[num];
            int[] chartY = new int[num];
            if (chartX == null || chartY == null)
                return;
            for (int i = 0; i < num; i++)
            {
                chartX[i] = 0;
                chartY[i] = 0;
            }
            m_chartWidth = m_xAvail / num;					//rectangle width
            if (m_chartWidth <= 0)
            {
                return;
            }
            for (int i = 0; i < num; i++)
            {
                chartX[i] = m_startX + (m_xAvail - m_chartWidth * num) / 2 + i * m_chartWidth;	//caculate the position of rectangle
                chartY[i] = m_startY - (int)(m_TickNumY * m_majorTickStepY * (chartP[i] - m_minY) / (m_maxY - m_minY));
            }
            for (int i = 0; i < num; i++)
            {
                // Bars past index 255 reuse colour 255, so RectColor needs at least min(num, 256)
                // entries.
                if (i <= 255)
                {
                    m_HistroBrush.Color = RectColor[i];
                }
                else
                {
                    m_HistroBrush.Color = RectColor[255];
                }
                m_chartGP.FillRectangle(m_HistroBrush, chartX[i], chartY[i], m_chartWidth, m_startY - chartY[i]);	//draw the histrogram
            }
        }
        public void DrawTickMarkX(float[] temp, int count)
        {
            // Two or fewer values draw nothing.
            if (count <= 2)
            {
                return;
            }
            int i = m_startX;
            // Labels sit half a label height below the x axis.
            int j = m_startY + m_yLabelH / 2;
            // When each slot is at least a label wide, every value gets a one-decimal label and a
            // tick at the slot centre. Otherwise only the first, middle and last values get
            // two-decimal labels. Example: width 414 with labels 60 wide labels all 6 values but
            // only 3 of 10.
            if (m_xAvail / count >= m_TickMarkXW)
            {
                for (int labelIndex = 0; labelIndex < count; labelIndex++)
                {
                    m_chartGP.DrawString(Math.Round(temp[labelIndex], 1).ToString(), m_axisFont, m_chartBrush, new RectangleF(i, j, m_xAvail / count, m_yLabelH));
                    m_chartGP.DrawLine(m_axisPen, i + m_xAvail / (count * 2), m_startY, i + m_xAvail / (count * 2), m_startY + 3);
                    i = i + m_xAvail / count;
                }
            }
            else
            {
                m_chartGP.DrawString(Math.Round(temp[0], 2).ToString(), m_axisFont, m_chartBrush, new RectangleF(i, j, m_TickMarkXW, m_yLabelH));
                m_chartGP.DrawLine(m_axisPen, i + m_TickMarkXW / 2, m_startY, i + m_TickMarkXW / 2, m_startY + 3);
                m_chartGP.DrawString(Math.Round(temp[count - 1], 2).ToString(), m_axisFont, m_chartBrush, new RectangleF(i + m_xAvail - m_TickMarkXW, j, m_TickMarkXW, m_yLabelH));
                m_chartGP.DrawLine(m_axisPen, i + m_xAvail - m_TickMarkXW + m_TickMarkXW / 2, m_startY, i + m_xAvail - m_TickMarkXW + m_TickMarkXW / 2, m_startY + 3);

                m_chartGP.DrawString(Math.Round(temp[count / 2], 2).ToString(), m_axisFont, m_chartBrush, new RectangleF(i + m_xAvail / 2, j, m_TickMarkXW, m_yLabelH));
                m_chartGP.DrawLine(m_axisPen, i + m_xAvail / 2 + m_TickMarkXW / 2, m_startY, i + m_xAvail / 2 + m_TickMarkXW / 2, m_startY + 3);
            }
        }
        public void setChartTitle(string str)
        {
            m_ChartTitle = str;
        }
        /// <summary>
        /// Nothing is drawn for a non-positive dataNum or count, a count above dataNum, or a null
        /// chartP.
        /// </summary>
        public void drawTrendColorRight(int leftRightFlag, Color mycolor, float[] chartP, int dataNum, int count, int[] resCoorX)
        {
            if (dataNum <= 0)
            {
                return;
            }
            if (count <= 0)
            {
                return;
            }
            if (count > dataNum)
            {
                return;
            }
            if (chartP == null)
            {
                return;
            }
            int pointCount = chartP.Length;
            if (resCoorX != null)
                pointCount = Math.Min(chartP.Length, resCoorX.Length);
            // Only as many points as chartP, resCoorX (when given) and dataNum all hold are used.
            pointCount = Math.Min(pointCount, dataNum);
            int[] chartX = new int[pointCount];
            int[] chartY = new int[pointCount];
            if (chartX == null || chartY == null)
                return;
            switch (leftRightFlag)
            {
                case 0:
                    for (int i = 0; i < pointCount; i++)
                    {
                        if (m_TickWidthX > 0 && m_TickNumX > 0)
                        {
                            // With flag 0, all points are spread over the filled slots, or over
                            // the whole width when there are no x values.
                            chartX[i] = m_startX + i * m_TickNumX * m_TickWidthX / pointCount;
                        }
                        else
                        {
                            chartX[i] = m_startX + i * m_xAvail / pointCount;
                        }
                        chartY[i] = m_startY - (int)(m_TickNumY * m_majorTickStepY * (chartP[i] - m_minY) / (m_maxY - m_minY));
                    }
                    break;
                case 1:
                    // With flag 1, only the last count samples are placed, starting at the left
                    // edge with spacing width/pointCount. Example: 100 points, count 30, width 414
                    // puts samples 70..99 between x 45 and 165.
                    for (int i = pointCount - count; i < pointCount; i++)
                    {
                        if (m_TickWidthX > 0 && m_TickNumX > 0)
                        {
                            chartX[i] = m_startX + (i - (pointCount - count)) * m_TickNumX * m_TickWidthX / pointCount;
                        }
                        else
                        {
                            chartX[i] = m_startX + (i - (pointCount - count)) * m_xAvail / pointCount;
                        }
                        chartY[i] = m_startY - (int)(m_TickNumY * m_majorTickStepY * (chartP[i] - m_minY) / (m_maxY - m_minY));
                    }
                    break;
            }

            m_chartPen.Color = mycolor;

            switch (leftRightFlag)
            {
                case 0:
                    if (resCoorX == null)
                    {
                        for (int i = 0; i < pointCount - 1; i++)
                        {
                            m_chartGP.DrawLine(m_chartPen, chartX[i], chartY[i], chartX[i + 1], chartY[i + 1]);
                        }
                    }
                    else
                    {
                        // The caller's x coordinates replace the computed ones; only the y values
                        // come from chartP.
                        for (int i = 0; i < pointCount - 1; i++)
                        {
                            m_chartGP.DrawLine(m_chartPen, resCoorX[i], chartY[i], resCoorX[i + 1], chartY[i + 1]);
                        }

                    }
                    break;
                case 1:
                    // Joins the placed samples from newest to oldest, giving count-1 segments.
                    for (int i = pointCount - 1; i > pointCount - count; i--)
                    {
                        m_chartGP.DrawLine(m_chartPen, chartX[i], chartY[i], chartX[i - 1], chartY[i - 1]);
                    }
                    break;
            }
        }
        public int GetAvailCoorX()
        {
            // Returns the width set by calculate or SetXYPara.
            return m_xAvail;
        }
        public int GetStartX()
        {
            // Returns the origin set by calculate or SetXYPara.
            return m_startX;
        }
        /// <summary>
        /// Draws one vertical colour line per sample, each one pixel apart, centred in a 256-pixel
        /// band. Then it labels the band with seven evenly spaced values from minT to maxT.
        /// colorIndex needs num entries.
        /// </summary>
        public void DrawHistroColorLine(Color[] colorIndex, byte[] YIndex, float[] chartP, int num, float minT, float maxT, int tickCount)
        {
            if (num <= 0)
            {
                return;
            }
            int[] chartX = new int[num];
            int[] chartY = new int[num];
            if (chartX == null || chartY == null)
                return;
            m_chartWidth = m_xAvail / num;					//rectangle width
            // Offset that centres the 256-pixel band. Example: width 414 gives 79, so the lines
            // start at x 124.
            int deltaX = (m_xAvail - 256) / 2;
            for (int i = 0; i < num; i++)
            {
                chartX[i] = m_startX + deltaX + i;	//caculate the position of rectangle
                chartY[i] = m_startY - (int)(m_TickNumY * m_majorTickStepY * (chartP[i] - m_minY) / (m_maxY - m_minY));
            }
            for (int i = 0; i < num; i++)
            {
                m_chartPen.Color = colorIndex[i];
                // Lines stop one axis-pen width above the axis so they leave the axis line
                // visible.
                m_chartGP.DrawLine(m_chartPen, (float)chartX[i], m_startY - m_axisPen.Width, (float)chartX[i], chartY[i] - m_axisPen.Width);
            }

            // Seven labels 42 pixels apart span 252 pixels, about the band width. The new width
            // persists and affects later DrawTickMarkX calls.
            m_TickMarkXW = 42;
            for (int i = 0; i < 7; i++)
            {

                int xx = m_startX + deltaX + i * m_TickMarkXW - m_TickMarkXW / 2;
                // Example: minT=20, maxT=50 gives labels 20, 25, … 50.
                float temp = minT + i * (maxT - minT) / (7 - 1);
                m_chartGP.DrawString(Convert.ToSingle(Math.Round(temp, 1)).ToString(), m_axisFont, m_chartBrush, new RectangleF(xx, m_startY + m_yLabelH / 2, m_TickMarkXW, m_yLabelH));
                m_chartGP.DrawLine(m_axisPen, xx + m_TickMarkXW / 2, m_startY, xx + m_TickMarkXW / 2, m_startY + 3);
            }
        }
        public void DrawVerticleLine(int CoorX, Color lineColor, int lineWidth)
        {
            // The colour and width stay on the vernier pen, so later drawVernierLine calls inherit
            // them.
            m_VernierLinePen.Color = lineColor;
            m_VernierLinePen.Width = lineWidth;
            // Runs from one pixel above the x axis to the top y tick.
            m_chartGP.DrawLine(m_VernierLinePen, CoorX, m_startY - 1, CoorX, m_startY - m_TickNumY * m_majorTickStepY);
        }
        public void DrawVerticleLine(int CoorX, Color lineColor, int lineWidth, int lineHeight)
        {
            m_VernierLinePen.Color = lineColor;
            m_VernierLinePen.Width = lineWidth;
            // Uses raw Graphics coordinates from y 0 to lineHeight, ignoring the chart origin.
            m_chartGP.DrawLine(m_VernierLinePen, CoorX, 0, CoorX, lineHeight);
        }

        /// <summary>
        /// vLoc is a fraction of the x span. Example: 0.5 over 5 slots of 82 draws at 45 + 205 =
        /// 250.
        /// </summary>
        public void drawVernierLine(double vLoc)
        {
            if (m_TickWidthX > 0 && m_TickNumX > 0)
            {
                m_chartGP.DrawLine(m_VernierLinePen, m_startX + (int)(vLoc * m_TickNumX * m_TickWidthX), m_startY, m_startX + (int)(vLoc * m_TickNumX * m_TickWidthX), m_startY - m_TickNumY * m_majorTickStepY);	//draw the line
            }
            else
            {
                m_chartGP.DrawLine(m_VernierLinePen, m_startX + (int)(vLoc * m_xAvail), m_startY, m_startX + (int)(vLoc * m_xAvail), m_startY - m_TickNumY * m_majorTickStepY);	//draw the line
            }
        }
        public void drawVernierText(string str, int posCoor, int startCoor, int endCoor)
        {
            // Equal ends would divide by zero, so nothing is drawn.
            if (endCoor == startCoor)
            {
                return;
            }
            float iSec = 0f;	//the second in a raw

            // Both branches measure posCoor from the smaller end, so the fraction is the same
            // whichever order the ends come in.
            if (startCoor < endCoor)
            {
                iSec = Math.Abs((float)(posCoor - startCoor) * 1.0f / (endCoor - startCoor));
            }
            else
            {
                iSec = Math.Abs((float)(posCoor - endCoor) * 1.0f / (endCoor - startCoor));
            }
            int xPos = 0;
            // Text width is estimated at 6 pixels per character.
            int len = str.Length * 6;//character numbers
            xPos = (int)(iSec * m_xAvail) - len / 2;
            if (xPos <= 0)
            {
                xPos = 1;
            }
            // Keeps the text inside the usable width. Example: "12.5" (24 pixels) at fraction 0.5
            // of 414 starts at 207 - 12 = 195.
            if ((m_xAvail - (int)(iSec * m_xAvail)) < len)
            {
                xPos = m_xAvail - len;
            }

            m_chartGP.DrawString(str, m_axisFont, m_chartBrush, new RectangleF(m_startX + xPos, m_startY + 5, len, 15));
        }
        /// <summary>
        /// Overrides the origin and extents; a later calculate replaces them. Tick lists and
        /// m_yTickStartX are not updated.
        /// </summary>
        public void SetXYPara(int startPosX, int xAxisLen, int startPosY, int yAxisLen)
        {
            m_startX = startPosX;
            m_xAvail = xAxisLen;

            m_startY = startPosY;
            m_yAvail = yAxisLen;
        }
        /// <summary>
        /// Draws vertical lines at even x spacing, using each data value directly as a pixel
        /// height. Colours cycle with i % colorNum, so three colours repeat as 0, 1, 2, 0, and so
        /// on.
        /// </summary>
        public void DrawChartLine(Color[] colorIndex, int colorNum, float[] data, int num)
        {
            if (data == null || colorIndex == null)
            {
                return;
            }
            if (num <= 0 || colorNum <= 0)
            {
                return;
            }
            int[] chartX = new int[num];
            int[] chartY = new int[num];

            if (chartX == null || chartY == null)
                return;
            for (int i = 0; i < num; i++)
            {
                chartX[i] = m_startX + i * m_xAvail / num;
                // Convert.ToInt32 rounds to the nearest whole pixel, with halves going to the even
                // neighbour.
                chartY[i] = m_startY - System.Convert.ToInt32(data[i]);
            }
            for (int i = 0; i < num; i++)
            {
                m_chartPen.Color = colorIndex[i % colorNum];
                m_chartGP.DrawLine(m_chartPen, chartX[i], m_startY, chartX[i], chartY[i]);
            }
        }

        /// <summary>
        /// Draws in raw pixel coordinates with m_chartPen, which keeps the colour left by the last
        /// coloured draw call.
        /// </summary>
        public void DrawChartLine(float x1, float y1, float x2, float y2)
        {
            m_axisPen.Color = System.Drawing.Color.Black;
            m_chartGP.DrawLine(m_chartPen, x1, y1, x2, y2);
        }

        /// <summary>
        /// Measures the whole text as one character range inside a 1000-by-1000 box, and returns
        /// the right edge of its bounds plus one, truncated.
        /// </summary>
        public static int MeasureDisplayStringWidth(Graphics graphics, string text, Font font)
        {
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(0, 0, 1000, 1000);
            CharacterRange[] ranges = { new CharacterRange(0, text.Length) };
            Region[] regions = new Region[1];

            format.SetMeasurableCharacterRanges(ranges);

            regions = graphics.MeasureCharacterRanges(text, font, rect, format);
            rect = regions[0].GetBounds(graphics);

            return (int)(rect.Right + 1.0f);
        }
        /// <summary>
        /// 获得“干净”的文本，不包括标记
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string GetCleanText(string text)
        {
            // Removes every start and end tag; null passes through unchanged.
            if (text == null) return null;
            string cleanText = text.Replace(startTag, "");
            cleanText = cleanText.Replace(endTag, "");
            return cleanText;
        }

        public void DrawTaggedString(Graphics g, string text, Font font
            , Brush brush, RectangleF layoutRect, StringFormat stringFormat)
        {
            // 获得需要特别显示的区域(带有colorTag标记)
            List<CharacterRange> primaryRanges = NGKchartAxis.GetCharacterRanges(text);
            // 每次只允许32个指定区域，所以要多次做
            int startIndex = 0;
            // With no tagged ranges, the loop runs once with an empty batch and simply draws the
            // text.
            int remainingCharacters = primaryRanges.Count;// 需要绘制的特殊区域数量
            do
            {
                // 设置区域查询次数，最大为32次，下一次查询特殊区域(从上次jump的位置)
                int jump = Math.Min(remainingCharacters, 32);
                // 从startIndex处向后遍历获得特殊区域
                List<CharacterRange> lstCharRanges = primaryRanges.GetRange(startIndex, jump);
                // Example: 40 ranges are handled as a batch of 32, then a batch of 8.
                int characterBandsCount = lstCharRanges.Count;

                // 获得“干净”的文本(无colorTag标记)
                string cleanStr = GetCleanText(text);
                stringFormat.SetMeasurableCharacterRanges(lstCharRanges.ToArray());
                // 测量特殊区域的区域分块个数
                Region[] regions = g.MeasureCharacterRanges(cleanStr
                    , font, layoutRect, stringFormat);
                // One region comes back per range in the batch, and each gets a blue background.
                for (int k = 0; k < characterBandsCount; k++)
                {
                    // 获得区域分块
                    RectangleF characterBounds = regions[k].GetBounds(g);
                    // 在特殊区域分块处填充蓝色
                    g.FillRectangle(Brushes.Blue, Rectangle.Round(characterBounds));
                }
                // The clean text is drawn once per batch, so more than 32 ranges draw it
                // repeatedly over the same rectangle.
                g.DrawString(cleanStr, font, brush, layoutRect, stringFormat);

                startIndex += jump;
                remainingCharacters -= jump;
            } while (remainingCharacters > 0);
        }

        /// <summary>
        /// Both helpers use the same tags, so ranges computed on tagged text line up with the
        /// cleaned text.
        /// </summary>
        static string startTag = "<h>";
        static string endTag = "</h>";
        /// <summary>
        /// Returns each tagged span as a range indexed into the text with all tags removed. A start
        /// tag with no end tag after it ends the scan.
        /// </summary>
        private static List<CharacterRange> GetCharacterRanges(string text)
        {
            int startIndex = 0;
            List<CharacterRange> lstCharRanges = new List<CharacterRange>();// 前面区域含有标记，需要减去相应的标记字符数量
            int numberOfTagCharacters = 0;

            while (startIndex < text.Length)
            {
                startIndex = text.IndexOf(startTag, startIndex);
                // 为负数表示未能查询到
                if (startIndex < 0)
                    break;
                int endIndex = text.IndexOf(endTag, startIndex);
                if (endIndex < 0)
                    break;
                // Subtracts the tag characters already passed, 7 per earlier pair. Example:
                // "a<h>bc</h>d" gives start 1 and length 6 - 0 - 3 - 1 = 2, which is "bc" in
                // "abcd".
                int characterBandStart = startIndex - numberOfTagCharacters;
                int charatersInBand = endIndex - numberOfTagCharacters - startTag.Length - characterBandStart;
                lstCharRanges.Add(new CharacterRange(characterBandStart, charatersInBand));
                startIndex = endIndex + startTag.Length;
                // 统计需要减去的标记字符数量
                numberOfTagCharacters = numberOfTagCharacters + startTag.Length
                    + endTag.Length;
            }
            return lstCharRanges;
        }
    }
}
