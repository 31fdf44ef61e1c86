/*
 * Draws line, Bézier, trend and bar charts into an off-screen Bitmap, and can stream curve data to
 * CSV files. Up to MAXLINECOUNT curves share one flat array, m_PrimalDatas, where each curve holds
 * a contiguous block whose length is kept in m_Lines. getIndex turns a curve number into that
 * block's offset, and the update, append and delete methods rebuild the array and then run
 * MakeAccordData to replace sentinel values and set m_IsValid. Callers set the graph type, size
 * the bitmap with SetBitmap and register curves with AddLine before feeding data; many setters
 * then call paint, which recomputes the layout from the bitmap size and current data, rebuilds
 * ticks and y labels, and redraws everything on white. Each curve has its own export writer in
 * m_sw, filled by AppendData for trend graphs or all at once by StartExportData for curve graphs,
 * and the export state also picks the x-axis title.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;



namespace MileRex.Business
{
    public class DrawTools
    {
        /// <summary>
        /// Maximum number of curves, vertical markers and export writers, since every per-curve
        /// array is sized by it; the same value also serves as a 20-pixel distance: the x tick
        /// spacing in makeXGraduation, the divisor for localStep in drawXAxisInfo and the width of
        /// the lone bar in drawBar.
        /// </summary>
        private const int MAXLINECOUNT = 20;
        /// <summary>
        /// Indexes into the two-element array returned by getMaxMinTemp: element 0 holds the
        /// maximum and element 1 the minimum.
        /// </summary>
        private const int MAXPOINT = 0;
        private const int MINPOINT = 1;


        /// <summary>
        /// Target of all drawing; SetBitmap replaces it, while paint clears and redraws it in
        /// place, so callers get the same instance back until the next resize.
        /// </summary>
        private Bitmap m_Bitmap;
        /// <summary>
        /// Requested bitmap size, read by setSizeInfo to place margins, axes and the y label
        /// column.
        /// </summary>
        private Size m_BitmapSize;
        /// <summary>
        /// Pixel layout (origin, axis ends and lengths, margins) rebuilt by every setSizeInfo call;
        /// all draw methods take their coordinates from it.
        /// </summary>
        private elementInfo m_elementInfo;
        /// <summary>
        /// Shared text anchor reused by each label-drawing method; each one overwrites it before
        /// drawing, so its value between calls means nothing.
        /// </summary>
        private PointF m_InfoPoint;

        /// <summary>
        /// Number of registered curves; AddLine and DeleteLine change it, and every loop over
        /// curves stops here rather than at MAXLINECOUNT.
        /// </summary>
        private int m_LineCount;
        /// <summary>
        /// Point count per curve; the counts give each curve's block offset in m_PrimalDatas
        /// through getIndex, and their sum is m_PrimalTotal.
        /// </summary>
        private int[] m_Lines;

        /// <summary>
        /// Per-curve colour, vernier settings and export state, indexed by the same curve number as
        /// m_Lines.
        /// </summary>
        public CurveInfo[] m_CurveInfos;  

        /// <summary>
        /// The values actually drawn; MakeAccordData assigns it the same array object as
        /// m_PrimalDatas.
        /// </summary>
        private float[] m_Datas;
        /// <summary>
        /// All curves' values back to back, curve 0 first, each block m_Lines[i] long.
        /// </summary>
        private float[] m_PrimalDatas;
        /// <summary>
        /// Length of m_PrimalDatas; getIndex rewrites it as a side effect, and the data methods
        /// rely on that before sizing their new arrays.
        /// </summary>
        private int m_PrimalTotal;

        /// <summary>
        /// Colour and absolute pixel X of each vertical marker; only the first m_VerticalLineCount
        /// entries are drawn.
        /// </summary>
        private VerticalLineInfo[] m_VLineInfos;

        private int m_VerticalLineCount;

        /// <summary>
        /// Set by MakeAccordData: false when some curve holds nothing but sentinel values, and
        /// paint then draws the frame and placeholder labels but no data.
        /// </summary>
        private bool m_IsValid;
        /// <summary>
        /// A DrawType value stored as short; it selects the units, label style, export behaviour
        /// and drawing routine.
        /// </summary>
        private short m_GraphType;

        /// <summary>
        /// Filled by parse: m_list gets how many values reached each power of ten, and m_list2 the
        /// matching power; both lists must be created by the caller before parse runs.
        /// </summary>
        public List<int> m_list;
        public List<double> m_list2;

        /// <summary>
        /// Per-bar fill colours for the bar graph, used while m_showWithPixels is set.
        /// </summary>
        private Color[] m_Colors;
        /// <summary>
        /// drawBar clears m_showWithPixels after one coloured draw and notes it in
        /// m_showWithPixels_Last, which ResizeBitmap uses to switch the colours back on; any other
        /// later paint draws plain red bars.
        /// </summary>
        private bool m_showWithPixels = false;
        private bool m_showWithPixels_Last = false;

        /// <summary>
        /// Bar graph x value range, [0] maximum and [1] minimum; allocated only when SetGraphType
        /// selects BARGRAPH, so SetHistogramTemps does nothing for other types.
        /// </summary>
        private float[] m_Temperatures;


        /// <summary>
        /// Text drawn right-aligned at the end of the x axis on trend graphs, instead of numeric x
        /// labels.
        /// </summary>
        private string m_TrendInfo;



        /// <summary>
        /// No code in this class sets these back to false. m_stretched makes drawCurve,
        /// drawTrendline and drawVernier scale each curve over the full width by its own point
        /// count; m_smooth makes paint call drawBezier instead of drawCurve.
        /// </summary>
        private bool m_stretched = false;
        private bool m_smooth = false;


        /// <summary>
        /// Unit strings drawn at the x axis end and beside the top of the y axis; SetGraphType,
        /// SetTemperatureUnit and SetAxisLabel all write them.
        /// </summary>
        private string m_xUnit;
        private string m_yUnit;

        /// <summary>
        /// Export status text centred under the x axis; paint rebuilds it on every call.
        /// </summary>
        private string m_XTitle;


        /// <summary>
        /// Tick segments rebuilt on every paint: x ticks by makeXGraduation, long and short y ticks
        /// by makeYGraduation; each is null when no tick fits.
        /// </summary>
        private SegmentInfo[] m_Xsegments;
        private SegmentInfo[] m_yLongSegments;
        private SegmentInfo[] m_yShortSegments;


        /// <summary>
        /// Bit flags: 2 marks a fixed value range from SetScaleRange, 4 marks fixed tick steps from
        /// SetScaleGraduation; 0 means both are derived from the data.
        /// </summary>
        private int m_axisMode = 0;
        /// <summary>
        /// Values mapped to the top and bottom of the y range; in mode 0, or with bit 4 alone,
        /// makeYGraduation and makeYInfo overwrite them with the data max and min on every paint.
        /// </summary>
        private float m_Up;
        private float m_Down;

        /// <summary>
        /// Short y tick spacing in pixels, set to 5 by setSizeInfo; in the modes without bit 4,
        /// long ticks are five of these, 25 pixels apart.
        /// </summary>
        private int m_ScalePixels;
        /// <summary>
        /// Value steps between y ticks; SetScaleGraduation sets them, and in modes without bit 4
        /// makeYInfo recomputes m_LongGraduation so the labels match the 25-pixel ticks.
        /// </summary>
        private float m_ShortGraduation;
        private float m_LongGraduation;
        /// <summary>
        /// Y label strings, one per long tick, built by makeYInfo; drawYAxisInfo draws entry i
        /// beside m_yLongSegments[i].
        /// </summary>
        private functionInfo[] m_funcInfo;


        /// <summary>
        /// Counts appends across all curves, so the two logging AppendData overloads repaint only
        /// on every tenth call.
        /// </summary>
        private int m_PaintCount = 0;
        /// <summary>
        /// One open CSV writer per curve slot, null while that curve is not exporting.
        /// </summary>
        private System.IO.StreamWriter[] m_sw;

        public DrawTools()
        {
            m_Lines = new int[MAXLINECOUNT];
            m_CurveInfos = new CurveInfo[MAXLINECOUNT];
            m_VLineInfos = new VerticalLineInfo[MAXLINECOUNT];
            m_sw = new System.IO.StreamWriter[MAXLINECOUNT];            
            // A 1x1 placeholder keeps m_Bitmap usable before SetBitmap runs, because setSizeInfo
            // measures label text through a Graphics made from it.
            m_Bitmap = new Bitmap(1, 1);
        }

        /// <summary>
        /// Pixel X of the chart origin from the last setSizeInfo layout, so it follows the most
        /// recent SetBitmap or paint.
        /// </summary>
        public int GetXBeginCoordinate()
        { 
            return m_elementInfo.originPoint.X;
        }

        /// <summary>
        /// Length of the x axis in pixels from the last layout; AppendGraphData also uses it as the
        /// most points a curve keeps.
        /// </summary>
        public int GetXAxisWidth()
        {
            return m_elementInfo.xAxis.size;
        }


        /// <summary>
        /// Stores the type and sets its default units; call it before SetTemperatureUnit, which
        /// branches on the type, and before SetHistogramTemps, which needs the array allocated here
        /// for bar graphs.
        /// </summary>
        public void SetGraphType(short type)
        {
            m_GraphType = type;

            if (m_GraphType == (short)DrawType.HISTORGRAM)
            {
                m_xUnit = "Pt";
            }

            if (m_GraphType == (short)DrawType.BARGRAPH)
            {
                m_yUnit = "%";
                m_Temperatures = new float[2];
            }

            if ((m_GraphType == (short)DrawType.TREND) || (m_GraphType == (short)DrawType.TRENDMULTILINE))
            {
                m_xUnit = "t";
            }
        }

        /// <summary>
        /// Resizes the drawing surface without painting. setSizeInfo runs first and measures labels
        /// on the previous bitmap; a zero width or height keeps the old bitmap, although the layout
        /// already uses the new size.
        /// </summary>
        public void SetBitmap(int width, int height)
        {
            m_BitmapSize.Width = width;
            m_BitmapSize.Height = height;

            setSizeInfo();

            if (m_BitmapSize.Width != 0 && m_BitmapSize.Height != 0)
            {

                Bitmap bitmap = new Bitmap(m_BitmapSize.Width, m_BitmapSize.Height);

                // m_Bitmap becomes a clone, so the temporary bitmap can be disposed afterwards;
                // the clone is cleared to white.
                m_Bitmap = (Bitmap)bitmap.Clone();

                Graphics g = Graphics.FromImage(m_Bitmap);
                g.Clear(Color.White);
                g.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);
                g.Dispose();

                bitmap.Dispose();
            }
        }

        public void SetBitmap(Size size)
        {
            SetBitmap(size.Width, size.Height);
        }


        /// <summary>
        /// Registers the next curve with its colour and returns its number, which the data, colour,
        /// vernier and export methods take as lineID; the number is used directly on the fixed
        /// arrays, so callers must stay within MAXLINECOUNT curves.
        /// </summary>
        public int AddLine(Color color)
        {
            m_CurveInfos[m_LineCount].color = color;
            m_LineCount++;

            return (m_LineCount - 1);
        }

        /// <summary>
        /// Registers a vertical marker in the next slot and returns its number for SetVerticalLine.
        /// </summary>
        public int AddVerticalLine(Color color)
        {
            m_VLineInfos[m_VerticalLineCount].color = color;

            m_VerticalLineCount++;

            return (m_VerticalLineCount - 1);
        }

        /// <summary>
        /// Forgets all curve data by zeroing the counts and the total; m_PrimalDatas, colours,
        /// vertical markers and export writers stay as they are, and nothing is repainted.
        /// </summary>
        public void ClearElements()
        {
            m_LineCount = 0;
            m_PrimalTotal = 0;
            for (int i = 0; i < MAXLINECOUNT; i++)
            {
                m_Lines[i] = 0;
            }
        }

        /// <summary>
        /// Turns the bar colours back on if the last bar draw used them, since drawBar clears
        /// m_showWithPixels after each coloured draw, then repaints at the new size.
        /// </summary>
        public Bitmap ResizeBitmap(int width, int height)     
        {                   
            SetBitmap(width, height);
            if (m_showWithPixels_Last == true)
            {
                m_showWithPixels = true;
            }
            paint();
            return m_Bitmap;	
        }
        
        public Bitmap ResizeBitmap(Size size)
        {
            return ResizeBitmap(size.Width, size.Height);
        }

        /// <summary>
        /// Replaces one curve's whole data block and repaints; for TREND graphs it returns the
        /// current bitmap without storing anything, so those are fed through AppendData.
        /// </summary>
        public Bitmap UpdateData(int lineID, float[] datas, int size)
        {

            if (m_GraphType == (short)DrawType.TREND) return m_Bitmap; 
            UpdateLineData(lineID, datas, size);

            paint();

            return m_Bitmap;
        }

        /// <summary>
        /// DeleteLineData runs while m_LineCount still counts the removed curve, so its index
        /// arithmetic sees the old layout; the count drops only afterwards.
        /// </summary>
        public Bitmap DeleteLine(int lineID)
        {
            DeleteLineData(lineID);

            m_LineCount--;

            paint();

            return m_Bitmap;
        }

        /// <summary>
        /// Adds one point for trend logging: the point is stored, dropping the oldest once the
        /// curve is as wide as the x axis, and the chart repaints on every tenth call counted over
        /// all curves, e.g. five appends to each of two curves give one repaint.
        /// </summary>
        public Bitmap AppendData(int ID, float data)
        {
            AppendGraphData(ID, data);

            // The flag is set only by StartExportData on TREND graphs, so other types write no
            // rows here.
            if (m_CurveInfos[ID].m_bExportTrendData)
            {
                // Values go out with two decimals in the application's culture; WriteWords
                // prepends the running row number.
                WriteWords(ID, data.ToString("f2", FormMain.fmSta.cultureInfo));
            }
            m_PaintCount++;
            if (m_PaintCount % 10 == 0)
            {
                m_PaintCount = 0;
                paint();
            }
            return m_Bitmap;
        }

        /// <summary>
        /// Same as the previous overload, but each exported row carries startTime between the row
        /// number and the value.
        /// </summary>
        public Bitmap AppendData(int ID, string startTime, float data)
        {
            AppendGraphData(ID, data);
            if (m_CurveInfos[ID].m_bExportTrendData)
            {
                WriteWords(ID, startTime, data.ToString("f2", FormMain.fmSta.cultureInfo));
            }
            m_PaintCount++;
            if (m_PaintCount % 10 == 0)
            {
                m_PaintCount = 0;
                paint();
            }
           
            return m_Bitmap;
        }

        /// <summary>
        /// Stores the point and repaints at once, without writing to an export file or touching
        /// m_PaintCount.
        /// </summary>
        public Bitmap AppendData(int ID, float data, bool paintFlag)
        {
            AppendGraphData(ID, data);

            paint();

            return m_Bitmap;
        }

        /// <summary>
        /// Repaints before returning, so the result reflects setters that do not paint themselves,
        /// such as SetGraphType or SetTrendInfo.
        /// </summary>
        public Bitmap GetBitmap()
        {
            paint();
            return m_Bitmap;
        }


        /// <summary>
        /// Returns the current bitmap without changing or repainting anything.
        /// </summary>
        public Bitmap SetLineInfo(int lineID)
        {

            return m_Bitmap;
        }

        public Bitmap SetColor(int lineID, Color color)
        {


            m_CurveInfos[lineID].color = color;

            paint();
            return m_Bitmap;
        }

        /// <summary>
        /// Enables a vertical cursor at ratio of the curve's drawn width; paint draws it only on
        /// HISTORGRAM and TRENDMULTILINE graphs.
        /// </summary>
        public Bitmap SetVernier(int ID, Color color, float ratio)
        {
            m_CurveInfos[ID].hasVernier = true;
            m_CurveInfos[ID].vernierRatio = ratio;
            m_CurveInfos[ID].vernierColor = color;

            paint();
            return m_Bitmap;
        }


        /// <summary>
        /// X is an absolute bitmap pixel column, not a data index; paint draws only the first
        /// m_VerticalLineCount markers, so ID should come from AddVerticalLine.
        /// </summary>
        public Bitmap SetVerticalLine(int ID, Color color, int X)
        {

            m_VLineInfos[ID].color = color;
            m_VLineInfos[ID].X = X;

            paint();
            return m_Bitmap;
        }

        /// <summary>
        /// Takes effect at the next paint; the text appears only on TREND and TRENDMULTILINE
        /// graphs.
        /// </summary>
        public void SetTrendInfo(string info)
        {
            m_TrendInfo = info;
        }

        /// <summary>
        /// Sets the value range printed under the bar graph's x axis, maximum first.
        /// </summary>
        public void SetHistogramTemps(float maxTemp, float minTemp)
        {
            if (m_Temperatures == null) return;
            m_Temperatures[0] = maxTemp;
            m_Temperatures[1] = minTemp;
        }

        /// <summary>
        /// Colours are indexed by bar; drawBar draws nothing while colours are set but fewer than
        /// the curve's values.
        /// </summary>
        public Bitmap SetHistogramColor(Color[] colors)
        {
            m_Colors = colors;
            m_showWithPixels = true;

            paint();

            return m_Bitmap;
        }

        /// <summary>
        /// Switches every later paint to per-curve horizontal scaling.
        /// </summary>
        public void SetStretched()
        {
            m_stretched = true;
        }

        /// <summary>
        /// Makes every later paint draw curve graphs as Bézier segments through groups of four
        /// points.
        /// </summary>
        public void SetSmooth()
        {
            m_smooth = true;
        }


        /// <summary>
        /// Overrides the units chosen by SetGraphType or SetTemperatureUnit; the x unit is drawn at
        /// the x axis end, the y unit near the top of the y axis.
        /// </summary>
        public void SetAxisLabel(string xInfo, string yInfo)
        {
            m_xUnit = xInfo;
            m_yUnit = yInfo;
        }


        /// <summary>
        /// Accepts c or f in either case and ignores anything else; the unit goes on the y axis of
        /// histogram and trend graphs and on the x axis of bar graphs, so the graph type must
        /// already be set.
        /// </summary>
        public void SetTemperatureUnit(string str)
        {
            string unit;

            if (str.ToLower() == "c")
            {
                // The degree sign passes through ConvertUnicodString, so the result keeps only
                // what Encoding.Default can represent.
                unit = ConvertUnicodString("°C");
            }
            else if(str.ToLower() == "f")
            {
                unit = ConvertUnicodString("°F");
            }
            else
            {
                return;
            }

            if (m_GraphType == (short)DrawType.HISTORGRAM)
            {
                m_yUnit = unit;
            }

            if (m_GraphType == (short)DrawType.BARGRAPH)
            {
                m_xUnit = unit;
            }

            if ((m_GraphType == (short)DrawType.TREND) || (m_GraphType == (short)DrawType.TRENDMULTILINE))
            {
                m_yUnit = unit;
            }
        }


        /// <summary>
        /// Pins the y axis to [down, up] by setting bit 2; drawCurve and drawTrendline then skip
        /// segments with either end outside that range, and the ticks keep 25-pixel spacing unless
        /// bit 4 is also set.
        /// </summary>
        public Bitmap SetScaleRange(float up, float down)
        {
            m_Up = up;
            m_Down = down;

            m_axisMode |= 2;

            paint();

            return m_Bitmap;
        }

        /// <summary>
        /// Clears bit 2 and repaints only when it was set; from that repaint on, m_Up and m_Down
        /// are taken from the data again.
        /// </summary>
        public Bitmap RestoreScaleRange()
        {
            if ((m_axisMode & 2) == 2)
            {
                m_axisMode -= 2;
                paint();
            }

            return m_Bitmap;
        }

        /// <summary>
        /// Fixes the y tick steps in data units by setting bit 4: longScale between labelled ticks,
        /// shortScale between minor ones; both divide the value span in makeYGraduation and
        /// makeYInfo, so they must be non-zero.
        /// </summary>
        public Bitmap SetScaleGraduation(float longScale, float shortScale)
        {
            m_LongGraduation = longScale;
            m_ShortGraduation = shortScale;

            m_axisMode |= 4;

            paint();

            return m_Bitmap;
        }

        /// <summary>
        /// Clears bit 4 and repaints only when it was set; tick steps then follow the 25-pixel
        /// spacing again.
        /// </summary>
        public Bitmap RestoreScaleGraduation()
        {
            if ((m_axisMode & 4) == 4)
            {
                m_axisMode -= 4;
                paint();
            }

            return m_Bitmap;
        }


        /// <summary>
        /// WriteTitle puts the serial into the CSV header, so set it before StartExportData.
        /// </summary>
        public void SetSerialID(int lineID, string serial)
        {
            m_CurveInfos[lineID].m_serial = serial;
        }
        /// <summary>
        /// Opens a temporary CSV for a curve once and starts exporting. Histogram and multi-line
        /// graphs dump their current points at once, each row tagged with startTime; TREND graphs
        /// only set a flag so that later AppendData calls add rows; bar graphs get just the header.
        /// </summary>
        public void StartExportData(int lineID, string startTime, string filePath)
        {

            int count = 0;
            float[] datas = null;
            // Slots beyond the writer array are ignored.
            if (lineID >= m_sw.Length)
                return;
            try
            {
                // An open writer is reused, so a repeated call appends to the same temp file
                // instead of creating another.
                if (m_sw[lineID] == null)
                {
                    // filePath is joined to the GUID as plain text, so a folder path needs its
                    // trailing separator; the GUID gives each curve its own file.
                    m_CurveInfos[lineID].m_tmpPath = filePath + Guid.NewGuid().ToString() + ".csv";
                    m_sw[lineID] = new System.IO.StreamWriter(m_CurveInfos[lineID].m_tmpPath, true, Encoding.Default);
                      
                    WriteTitle(lineID);	
                }
            }
            catch
            {
                // A failure while opening the file or writing the header closes what was opened,
                // resets the curve's export state and repaints.
                StopExportData(lineID);
                return;
            }

            if (m_GraphType == (short)DrawType.HISTORGRAM || m_GraphType == (short)DrawType.TRENDMULTILINE)
            {
                // The rows come from m_Datas, so sentinel values appear already replaced; an empty
                // curve leaves just the header.
                datas = getDatas(lineID, ref count);
                if (datas == null || datas.Length == 0)
                    return;

                for (int i = 0; i < datas.Length; i++)
                    WriteWords(lineID, startTime, datas[i].ToString("f2", FormMain.fmSta.cultureInfo));
            }
            else if (m_GraphType == (short)DrawType.TREND)
            {
                m_CurveInfos[lineID].m_bExportTrendData = true;
            }
        }

        /// <summary>
        /// Ends exporting for one curve: closes its writer and resets its row counter but keeps
        /// m_tmpPath, so SaveExportData can still move the file; the repaint refreshes the export
        /// title.
        /// </summary>
        public Bitmap StopExportData(int lineID)
        {
            m_CurveInfos[lineID].m_bExportTrendData = false;
            m_CurveInfos[lineID].m_currentLine = 0;
            if (m_sw[lineID] != null)
            {
                m_sw[lineID].Close();
                m_sw[lineID].Dispose();
                m_sw[lineID] = null;
            }
            paint();

            return m_Bitmap;
        }

        /// <summary>
        /// Stops all MAXLINECOUNT slots, not only registered curves, and so repaints once per slot.
        /// </summary>
        public void StopExportDatas()
        {
            if (m_sw == null)
                return;
            for (int i = 0; i < m_sw.Length; i++)
            {
                StopExportData(i);
            }
        }

        /// <summary>
        /// Moves the temp file to path, replacing any existing file. Errors are ignored, and the
        /// temp path is cleared only after a successful move, so a failed save can be repeated.
        /// </summary>
        public void SaveExportData(int lineID, string path)
        {
            try
            {

                if (System.IO.File.Exists(path))
                {
                    // File.Move does not overwrite, so the target is deleted first; if the move
                    // then fails, the old file at path is already gone and the temp file stays
                    // where it was.
                    System.IO.File.Delete(path);
                }
                System.IO.File.Move(m_CurveInfos[lineID].m_tmpPath, path);
                m_CurveInfos[lineID].m_tmpPath = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns 0 when no curve has a temp file, 1 when some curve has an unsaved temp file but
        /// none has written rows, and 2 as soon as any curve has written a row; only curves below
        /// m_LineCount are checked. Example: curve 0 saved, curve 1 with m_currentLine 4 gives 2;
        /// after StopExportData on curve 1 it gives 1 until SaveExportData clears the path.
        /// </summary>
        public int GetExportStatus()
        {
            int status = 0;
            for (int i = 0; i < m_LineCount; i++)
            {
                if (!string.IsNullOrEmpty(m_CurveInfos[i].m_tmpPath))
                    status = 1;

                if (m_CurveInfos[i].m_currentLine > 0)
                {
                    status = 2;
                    break;
                }
            }
            return status;
        }

        /// <summary>
        /// Redraws the whole chart in a fixed order: layout first, since every position comes from
        /// it; then the y graduation and labels, which may reload m_Up and m_Down used by the curve
        /// drawers; then background, axes, ticks, grid, labels and title; data last, and only while
        /// m_IsValid holds.
        /// </summary>
        private void paint()
        {

            int count = 0;
            int max = 0;



            // The layout depends on the widest y label, which depends on the data, so it is
            // rebuilt on every paint.
            setSizeInfo();

            makeXGraduation();
            makeYGraduation();
            makeYInfo();

            Graphics g = Graphics.FromImage(m_Bitmap);
            g.Clear(Color.White);
            g.Dispose();

            drawAxis();                             //draw axis

            drawScale();                            //draw scale

            drawDashed();

            drawXAxisInfo();
            drawYAxisInfo();
                // The title follows the export state: a localised exporting text once rows are
                // written, a localised ready text while only a temp file exists, and nothing
                // otherwise; sysytemsurpluslang looks the texts up by key in the current language.
                if (GetExportStatus() == 2)
                {
                    m_XTitle = FormMain.fmSta.ds.sysytemsurpluslang("Exportiing", FormMain.fmSta.dfm.systemLanguage);
                }
                else if (GetExportStatus() == 1)
                {
                    m_XTitle = FormMain.fmSta.ds.sysytemsurpluslang("readyExport", FormMain.fmSta.dfm.systemLanguage);
                }
                else
                {
                    m_XTitle = "";
                }

            drawXAxisTitle();
            // With invalid data the frame and placeholder labels stay, but no curves, bars or
            // vertical markers are drawn.
            if (!m_IsValid) //invalid
            {
                return;
            }



            if (m_GraphType == (short)DrawType.HISTORGRAM || m_GraphType == (short)DrawType.TRENDMULTILINE)                     //curve
            {
                for (int i = 0; i < m_LineCount; i++)
                {
                    // Each curve uses its own colour; with m_smooth set, drawBezier replaces
                    // drawCurve.
                    if (!m_smooth)
                    {
                        drawCurve(i, getDatas(i, ref count), count, m_CurveInfos[i].color);    //because data is not ready at first time
                    }
                    else
                    {
                        drawBezier(i, getDatas(i, ref count), count, m_CurveInfos[i].color);
                    }

                    if (m_CurveInfos[i].hasVernier == true)
                    {
                        drawVernier(i, m_CurveInfos[i].vernierRatio, m_CurveInfos[i].color);
                    }
                }

                // For a single curve the vernier is drawn again in its own vernierColor, over the
                // one drawn in the curve colour.
                if (m_LineCount == 1)
                {
                    if (m_CurveInfos[0].hasVernier == true)
                    {
                        drawVernier(0, (m_CurveInfos[0].vernierRatio), m_CurveInfos[0].vernierColor);
                    }
                }

            }
            else 
            {
                // The bar graph uses only curve 0.
                if (m_GraphType == (short)DrawType.BARGRAPH)        //histogram
                {
                    drawBar(getDatas(0, ref count), count);
                }
                else if (m_GraphType == (short)DrawType.TREND) //trend
                    for (int i = 0; i < m_LineCount; i++)
                    {
                        drawTrendline(i, getDatas(i, ref count), count, m_CurveInfos[i].color);//m--number of the points
                    }
            }


            // Vertical markers are drawn last, over the data.
            for (int i = 0; i < m_VerticalLineCount; i++)
            {
                drawVerticalLine(i, m_VLineInfos[i].X, m_VLineInfos[i].color);
            }
        }



        /// <summary>
        /// Draws the y axis from the origin up to yAxis.end, then the x axis to xAxis.end, each
        /// ending in a small arrowhead.
        /// </summary>
        private void drawAxis()
        {
            Graphics g = Graphics.FromImage(m_Bitmap);

            //draw axis
            Pen axisPen = new Pen(Color.Black, 1.3f);

            // The cap path forms an arrowhead: a 3-unit stem with two strokes from 2 units either
            // side meeting at its tip; CustomLineCap scales it by the 1.3 pen width.
            GraphicsPath capPathY = new GraphicsPath();
            capPathY.AddLine(new Point(0, 0), new Point(0, 3));
            capPathY.AddLine(new Point(-2, 0), new Point(0, 3));
            capPathY.AddLine(new Point(2, 0), new Point(0, 3));
            CustomLineCap capY = new CustomLineCap(null, capPathY);
            axisPen.CustomEndCap = capY;

            g.DrawLine(axisPen, m_elementInfo.originPoint, m_elementInfo.yAxis.end);

            GraphicsPath capPathX = new GraphicsPath();
            capPathX.AddLine(new Point(0, 0), new Point(0, 3));
            capPathX.AddLine(new Point(-2, 0), new Point(0, 3));
            capPathX.AddLine(new Point(2, 0), new Point(0, 3));
            CustomLineCap capX = new CustomLineCap(null, capPathX);
            // The same pen gets a new cap object for the x axis.
            axisPen.CustomEndCap = capX;

            g.DrawLine(axisPen, m_elementInfo.originPoint, m_elementInfo.xAxis.end);

            axisPen.Dispose();
        }

        /// <summary>
        /// Draws a dash-dot grid line across the full x axis at the height of every long y tick.
        /// </summary>
        private void drawDashed()
        {
            Graphics g = Graphics.FromImage(m_Bitmap);

            Pen axisPen = new Pen(Color.Gray, 1f);
            axisPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;

            Point beginPoint = m_elementInfo.xAxis.begin;
            Point endPoint = m_elementInfo.xAxis.end;

            //long scale
            if (m_yLongSegments != null)
            {
                for (int i = 0; i < m_yLongSegments.Length; i++)
                {
                    beginPoint.Y = m_yLongSegments[i].p1.Y;
                    endPoint.Y = beginPoint.Y;
                    g.DrawLine(axisPen, beginPoint, endPoint);
                }
            }

            axisPen.Dispose();
        }

        /// <summary>
        /// Draws all tick marks; long y ticks come after short ones, so a long tick covers the
        /// short one at the same height every 25 pixels.
        /// </summary>
        private void drawScale()
        {
            Graphics g = Graphics.FromImage(m_Bitmap);
            Pen segPen = new Pen(Color.Black, 1f);

            //x axis
            if (m_Xsegments != null)
            {
                for (int i = 0; i < m_Xsegments.Length; i++)
                {
                    g.DrawLine(segPen, m_Xsegments[i].p1, m_Xsegments[i].p2);
                }
            }

            //y axis
            if (m_yShortSegments != null)
            {
                for (int i = 0; i < m_yShortSegments.Length; i++)
                {
                    g.DrawLine(segPen, m_yShortSegments[i].p1, m_yShortSegments[i].p2);
                }
            }
            //long scale
            if (m_yLongSegments != null)
            {
                for (int i = 0; i < m_yLongSegments.Length; i++)
                {
                    g.DrawLine(segPen, m_yLongSegments[i].p1, m_yLongSegments[i].p2);
                }
            }

            segPen.Dispose();
        }

        /// <summary>
        /// Draws the x labels and the x unit. Trend graphs get only m_TrendInfo; the others step 20
        /// pixels at a time from the origin and label every second step from the second on, which
        /// is every 40 pixels, on the longer even ticks of makeXGraduation.
        /// </summary>
        private void drawXAxisInfo()
        {
            Font infoFont = new Font("Tahoma", 8);
            float strHeight = infoFont.GetHeight();

            SolidBrush infoBrush = new SolidBrush(Color.Black);

            Graphics g = Graphics.FromImage(m_Bitmap);

            m_InfoPoint.X = m_elementInfo.originPoint.X;
            m_InfoPoint.Y = m_elementInfo.originPoint.Y + 5;

            float tempPointX = m_InfoPoint.X;

            int count = 0;

            // Number of 20-pixel steps along the x axis; the bar labels divide the value span by
            // it, e.g. a 400-pixel axis gives 20 steps.
            int localStep = (m_elementInfo.xAxis.size / MAXLINECOUNT);
            if ((m_GraphType == (short)DrawType.TREND) || (m_GraphType == (short)DrawType.TRENDMULTILINE))
            {
                // Right-aligns the trend text so it ends at the x axis end.
                m_InfoPoint.X = m_elementInfo.xAxis.end.X - g.MeasureString(m_TrendInfo, infoFont).Width;
                if (!string.IsNullOrEmpty(m_TrendInfo))
                    g.DrawString(m_TrendInfo, infoFont, infoBrush, m_InfoPoint);
            }
            else
            {
                while (tempPointX < m_elementInfo.xAxis.end.X)
                {
                    int value = MAXLINECOUNT;

                    if (m_GraphType == (short)DrawType.HISTORGRAM)
                    {
                        // Maps the pixel offset to a point index of the longest curve, e.g. 300
                        // points on a 600-pixel axis label the 40-pixel step as 20.
                        value = (int)(getMaxCount() * (tempPointX - m_elementInfo.originPoint.X) / m_elementInfo.xAxis.size);
                    }
                    else if (m_GraphType == (short)DrawType.BARGRAPH) //histogram
                    {
                        // Interpolates between the configured min and max: min 20, max 80 and 20
                        // steps give step 2 the label 20 + 2*60/20 = 26, truncated to an integer.
                        value = (int)(m_Temperatures[1] + (float)count * (m_Temperatures[0] - m_Temperatures[1]) / localStep);
                    }
                    if ((count > 0) && (count % 2 == 0))
                    {
                        // Centres the label on its tick; labels are drawn only while the data are
                        // valid.
                        m_InfoPoint.X = tempPointX - g.MeasureString(value.ToString(), infoFont).Width / 2;
                        if (m_IsValid == true)
                        {
                            g.DrawString(value.ToString(), infoFont, infoBrush, m_InfoPoint);
                        }

                    }

                    count++;
                    tempPointX += 20;
                }
            }
            // The unit goes at the x axis end, on the label row.
            m_InfoPoint.X = m_elementInfo.xAxis.end.X;
            g.DrawString(m_xUnit, infoFont, infoBrush, m_InfoPoint);
        }


        /// <summary>
        /// Draws y labels beside the long ticks and the y unit; with invalid data every long tick
        /// gets a placeholder instead.
        /// </summary>
        private void drawYAxisInfo()
        {
            Font infoFont = new Font("Tahoma", 8);
            float strHeight = infoFont.GetHeight();
            SolidBrush infoBrush = new SolidBrush(Color.Black);
            Graphics g = Graphics.FromImage(m_Bitmap);
            m_InfoPoint.X = 10;
            m_InfoPoint.Y = m_elementInfo.originPoint.Y - strHeight;

            float[] temp = getMaxMinTemp();

            float topTemp = temp[1];

            // Bar graphs expect values in 0..100: if all values are 100 or all are 0, only that
            // value is printed at the top; if any value is outside the range, nothing is printed,
            // not even the unit.
            if ((m_GraphType == (short)DrawType.BARGRAPH))
            {
                if (temp[0] == temp[1])
                {
                    if ((temp[1] == 100) || (temp[1] == 0))
                    {
                        m_InfoPoint.Y = m_elementInfo.yAxis.end.Y;
                        g.DrawString(topTemp.ToString("f1"), infoFont, infoBrush, m_InfoPoint);
                        return;
                    }
                }

                if (temp[0] > 100 || temp[1] < 0)
                {
                    return;
                }
            }

            if (m_yLongSegments != null)
            {
                for (int i = 0; i < m_yLongSegments.Length; i++)
                {

                    // Centres the label on its tick; label i reads m_Down + (i+1) long steps, as
                    // built by makeYInfo.
                    m_InfoPoint.Y = m_yLongSegments[i].p1.Y -strHeight / 2;
                    if (m_IsValid == true)
                    {
                        // The length check leaves extra ticks unlabelled if the two arrays differ
                        // in length.
                        if ((m_funcInfo != null) && (i < m_funcInfo.Length))
                        {
                            g.DrawString(m_funcInfo[i].value, infoFont, infoBrush, m_InfoPoint);
                        }
                    }
                    else
                    {
                        g.DrawString("---", infoFont, infoBrush, m_InfoPoint);
                    }
                }
            }
            // The unit sits just left of the y axis, 2 pixels clear, near the top.
            m_InfoPoint.X = m_elementInfo.originPoint.X-g.MeasureString(m_yUnit, infoFont).Width-2;
            m_InfoPoint.Y = m_elementInfo.yAxisCap.end.Y + m_elementInfo.yAxisCap.size/2;
            g.DrawString(m_yUnit, infoFont, infoBrush, m_InfoPoint);
        }

        /// <summary>
        /// Centres m_XTitle under the x axis, with its bottom on the bitmap's bottom edge; an empty
        /// title draws nothing.
        /// </summary>
        private void drawXAxisTitle()
        {
            if (string.IsNullOrEmpty(m_XTitle)) return;
            Font infoFont = new Font("Tahoma", 9);
            float strHeight = infoFont.GetHeight();

            SolidBrush infoBrush = new SolidBrush(Color.Black);

            Graphics g = Graphics.FromImage(m_Bitmap);

            m_InfoPoint.X = (m_elementInfo.xAxis.begin.X + m_elementInfo.xAxis.end.X - g.MeasureString(m_XTitle, infoFont).Width) / 2;

            m_InfoPoint.Y = m_elementInfo.downBlank.end.Y - g.MeasureString(m_XTitle, infoFont).Height;

            g.DrawString(m_XTitle, infoFont, infoBrush, m_InfoPoint);
        }

        /// <summary>
        /// Smooth variant of drawCurve: it scales by the data min and max rather than m_Up and
        /// m_Down, ignores m_axisMode and m_stretched, and draws cubic Bézier segments through
        /// points i..i+3 in steps of 3, so adjacent segments share an end point.
        /// </summary>
        private void drawBezier(int lineID, float[] datas, int count, Color color)
        {
            Graphics g = Graphics.FromImage(m_Bitmap);
            g.SmoothingMode = SmoothingMode.HighSpeed;
            Pen pen = new Pen(color, 1f);

            Point p1 = new Point(0, 0);
            Point p2 = new Point(0, 0);
            Point p3 = new Point(0, 0);
            Point p4 = new Point(0, 0);

            float[] temp = getMaxMinTemp();

            float tempchg = temp[0] - temp[1];//变化幅值

            // One pixel inside the axes so the curve does not overwrite them.
            int xx = m_elementInfo.originPoint.X + 1;
            int yy = m_elementInfo.originPoint.Y - 1;

            // Flat data become one horizontal line at half the range height, used as an absolute
            // bitmap Y.
            if (tempchg == 0)
            {
                p1.X = m_elementInfo.xAxisDomain.begin.X;
                p1.Y = m_elementInfo.yAxisRange.size / 2;

                p2.X = m_elementInfo.xAxisDomain.end.X;
                p2.Y = m_elementInfo.yAxisRange.size / 2;

                g.DrawLine(pen, p1, p2);
            }
            else
            {
                // Trailing points that do not complete a group of four stay undrawn: with 8 points
                // the segments cover 0-3 and 3-6, leaving point 7 out.
                for (int i = 0; i < count - 3; i += 3)
                {
                    // Integer division spreads the points over the x domain, e.g. 100 points on
                    // 500 pixels put point 3 at 15 pixels right of xx.
                    p1.X = xx + i * m_elementInfo.xAxisDomain.size / count;
                    p1.Y = yy - (int)((datas[i] - temp[1]) * (m_elementInfo.yAxisRange.size / tempchg));

                    p2.X = xx + (i + 1) * m_elementInfo.xAxisDomain.size / count;
                    p2.Y = yy - (int)((datas[i + 1] - temp[1]) * (m_elementInfo.yAxisRange.size / tempchg));

                    p3.X = xx + (i + 2) * m_elementInfo.xAxisDomain.size / count;
                    p3.Y = yy - (int)((datas[i + 2] - temp[1]) * (m_elementInfo.yAxisRange.size / tempchg));

                    p4.X = xx + (i + 3) * m_elementInfo.xAxisDomain.size / count;
                    p4.Y = yy - (int)((datas[i + 3] - temp[1]) * (m_elementInfo.yAxisRange.size / tempchg));

                    g.DrawBezier(pen, p1, p2, p3, p4);
                }
            }

            pen.Dispose();
        }

        /// <summary>
        /// Draws straight segments between neighbouring points, with the scaling chosen by the span
        /// m_Up - m_Down and by m_stretched.
        /// </summary>
        private void drawCurve(int lineID, float[] datas, int count, Color color)
        {
            Graphics g = Graphics.FromImage(m_Bitmap);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            Pen pen = new Pen(color, 1f);

            Point p1 = new Point(0, 0);
            Point p2 = new Point(0, 0);

            float[] temp = getMaxMinTemp();

            // The span sets the vertical scale; it is zero when all data are equal in automatic
            // mode, or when a fixed range has equal ends, which selects the flat line.
            float tempchg = System.Math.Abs(m_Up - m_Down);

            int xx = m_elementInfo.originPoint.X + 1;
            int yy = m_elementInfo.originPoint.Y - 1;

            if (tempchg == 0)
            {
                p1.X = m_elementInfo.xAxisDomain.begin.X;
                p1.Y = m_elementInfo.yAxisRange.size / 2;

                p2.X = m_elementInfo.xAxisDomain.end.X;
                p2.Y = m_elementInfo.yAxisRange.size / 2;

                g.DrawLine(pen, p1, p2);
            }
            else if (m_stretched == true)
            {
                // Stretched: x is spread by this curve's own count over the domain and y is
                // measured from the data minimum.
                for (int i = 0; i < count - 1; i++)
                {
                    p1.X = xx + i * m_elementInfo.xAxisDomain.size / count;
                    p1.Y = yy - (int)((datas[i] - temp[1]) * (m_elementInfo.yAxisRange.size / tempchg)) + 1;

                    p2.X = xx + (i + 1) * m_elementInfo.xAxisDomain.size / count;
                    p2.Y = yy - (int)((datas[i + 1] - temp[1]) * (m_elementInfo.yAxisRange.size / tempchg)) + 1;

                    g.DrawLine(pen, p1, p2);
                }
            }
            else
            {
                // Normal: x is spread by the longest curve's count, so shorter curves end before
                // the right edge, and y is measured from m_Down.
                for (int i = 0; i < count - 1; i++)
                {
                    // With any fixed mode a segment is drawn only when both ends lie within
                    // [m_Down, m_Up].
                    if (m_axisMode == 0 || (m_axisMode != 0 && datas[i] <= m_Up && datas[i] >= m_Down && datas[i + 1] <= m_Up && datas[i + 1] >= m_Down))
                    {
                        p1.X = xx + i * m_elementInfo.xAxisDomain.size / getMaxCount();
                        // Example: origin Y 170 (yy 169), 155-pixel range, m_Down 20, m_Up 80: the
                        // value 50 lands at 169 - (int)(30*155/60) + 1 = 169 - 77 + 1 = 93.
                        p1.Y = yy - (int)((datas[i] - m_Down) * (m_elementInfo.yAxisRange.size / tempchg)) + 1;

                        p2.X = xx + (i + 1) * m_elementInfo.xAxisDomain.size / getMaxCount();
                        p2.Y = yy - (int)((datas[i + 1] - m_Down) * (m_elementInfo.yAxisRange.size / tempchg)) + 1;

                        g.DrawLine(pen, p1, p2);
                    }
                }
            }

            pen.Dispose();
        }

        /// <summary>
        /// Draws a full-height vertical line at ratio of a curve's width: of the whole x axis when
        /// stretched, otherwise of the part the curve fills relative to the longest curve.
        /// </summary>
        private void drawVernier(int ID, float ratio, Color color)
        {
            Point p1, p2;

            // Avoids dividing by zero when no curve has points.
            if (m_stretched != true && getMaxCount() == 0) return;

            if (m_stretched == true)
            {
                p1 = new Point(m_elementInfo.originPoint.X + (int)(m_elementInfo.xAxis.size * ratio), m_elementInfo.originPoint.Y);
                p2 = new Point(m_elementInfo.originPoint.X + (int)(m_elementInfo.xAxis.size * ratio), m_elementInfo.originPoint.Y - m_elementInfo.yAxis.size);
            }
            else
            {
                // The integer product and division happen before ratio applies: a 600-pixel axis,
                // 150 of 300 points and ratio 0.5 give 600*150/300 = 300, then 150 pixels.
                p1 = new Point(m_elementInfo.originPoint.X + (int)(m_elementInfo.xAxis.size * m_Lines[ID] / (getMaxCount()) * ratio), m_elementInfo.originPoint.Y);
                p2 = new Point(m_elementInfo.originPoint.X + (int)(m_elementInfo.xAxis.size * m_Lines[ID] / (getMaxCount()) * ratio), m_elementInfo.originPoint.Y - m_elementInfo.yAxis.size);
            }

            Graphics g = Graphics.FromImage(m_Bitmap);
            Pen pen = new Pen(color, 1f);
            g.DrawLine(pen, p1, p2);

            pen.Dispose();
        }

        /// <summary>
        /// Draws a full-height vertical line at the absolute pixel column X.
        /// </summary>
        private void drawVerticalLine(int ID, int X, Color color)
        {
            Point p1, p2;


            p1 = new Point(X, m_elementInfo.originPoint.Y);
            p2 = new Point(X, m_elementInfo.originPoint.Y - m_elementInfo.yAxis.size);


            Graphics g = Graphics.FromImage(m_Bitmap);
            Pen pen = new Pen(color, 1f);
            g.DrawLine(pen, p1, p2);

            pen.Dispose();
        }




        /// <summary>
        /// Trend counterpart of drawCurve; its stretched and flat cases size by the full axes
        /// rather than the domain and range, and no pixel is added back to y.
        /// </summary>
        private void drawTrendline(int lineID, float[] datas, int count, Color color)
        {
            // An empty curve draws nothing.
            if (count <= 0) return;
            Graphics g = Graphics.FromImage(m_Bitmap);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            Pen pen = new Pen(color, 1f);

            Point p1 = new Point(0, 0);
            Point p2 = new Point(0, 0);

            float[] temp = getMaxMinTemp();

            float tempchg = System.Math.Abs(m_Up - m_Down);

            int xx = m_elementInfo.originPoint.X + 1;
            int yy = m_elementInfo.originPoint.Y - 1;

            if (tempchg == 0)
            {
                p1.X = m_elementInfo.xAxis.begin.X;
                p1.Y = m_elementInfo.yAxis.size / 2;

                p2.X = m_elementInfo.xAxis.end.X;
                p2.Y = m_elementInfo.yAxis.size / 2;

                g.DrawLine(pen, p1, p2);
            }
            else if (m_stretched == true)
            {
                for (int i = 0; i < count - 1; i++)
                {
                    p1.X = xx + i * m_elementInfo.xAxis.size / count;
                    p1.Y = yy - (int)((datas[i] - temp[1]) * (m_elementInfo.yAxis.size / tempchg));

                    p2.X = xx + (i + 1) * m_elementInfo.xAxis.size / count;
                    p2.Y = yy - (int)((datas[i + 1] - temp[1]) * (m_elementInfo.yAxis.size / tempchg));

                    g.DrawLine(pen, p1, p2);
                }
            }
            else
            {
                for (int i = 0; i < count - 1; i++)
                {
                    if (m_axisMode == 0 || (m_axisMode != 0 && datas[i] <= m_Up && datas[i] >= m_Down && datas[i + 1] <= m_Up && datas[i + 1] >= m_Down))
                    {
                        p1.X = xx + i * m_elementInfo.xAxisDomain.size / getMaxCount();
                        p1.Y = yy - (int)((datas[i] - m_Down) * (m_elementInfo.yAxisRange.size / tempchg));

                        p2.X = xx + (i + 1) * m_elementInfo.xAxisDomain.size / getMaxCount();
                        p2.Y = yy - (int)((datas[i + 1] - m_Down) * (m_elementInfo.yAxisRange.size / tempchg));

                        g.DrawLine(pen, p1, p2);
                    }
                }
            }

            pen.Dispose();
        }

        /// <summary>
        /// Draws count - 1 equal-width bars, each rising from the axis by its value above the data
        /// minimum, so the smallest value gives a zero-height bar.
        /// </summary>
        private void drawBar(float[] datas, int count)
        {
            if (count == 0) return;
            // Nothing is drawn when colour mode has no colours or there are more values than
            // colours.
            if ((m_showWithPixels == true && m_Colors == null) || (m_Colors != null && count > m_Colors.Length)) return;

            Graphics g = Graphics.FromImage(m_Bitmap);

            SolidBrush brush = new SolidBrush(Color.Red);

            // Each bar is a count-th of the axis wide; its height is set per bar.
            Rectangle rect = new Rectangle(0, 0, m_elementInfo.xAxis.size / count, 1);

            float[] temp = getMaxMinTemp();

            // All values equal at 100 or at 0: one full-height, 20-pixel-wide bar is drawn from
            // the middle of the x axis, in the first colour when colours are on.
            if (temp[0] == temp[1])
            {
                if ((temp[1] == 100) || (temp[1] == 0))
                {
                    if (m_showWithPixels == true)
                    {
                        brush.Color = m_Colors[0];
                    }

                    rect.X = m_elementInfo.xAxis.begin.X+m_elementInfo.xAxis.size/2;
                    rect.Y = m_elementInfo.yAxis.end.Y;
                    rect.Width = MAXLINECOUNT;
                    rect.Height = m_elementInfo.yAxis.size;
                    g.FillRectangle(brush, rect);
                    return;
                }
            }

            // Values outside 0..100 draw no bars.
            if (temp[0] > 100 || temp[1] < 0)
            {
                return;
            }
            float tempDiff = temp[0] - temp[1];

            if(tempDiff == 0) return;
            int xx = m_elementInfo.originPoint.X + 2;
            int yy = m_elementInfo.originPoint.Y - 1;

            int localSize = m_elementInfo.xAxis.size / count;



            if (m_showWithPixels == true)
            {
                for (int i = 0; i < count - 1; i++)                       //count--boundaries, count-1--bars
                {
                    brush.Color = m_Colors[i];

                    rect.X = xx + i * localSize;
                    // Example: min 20, max 80 and a 160-pixel axis give the value 50 a bar
                    // (int)(30*160/60) = 80 pixels tall.
                    rect.Y = yy - (int)((datas[i] - temp[1]) * (m_elementInfo.yAxis.size / tempDiff));
                    rect.Height = yy - rect.Y;

                    g.FillRectangle(brush, rect);

                    // This draw uses up colour mode; the _Last flag lets ResizeBitmap restore it.
                    m_showWithPixels = false;
                    m_showWithPixels_Last = true;
                }
            }
            else
            {
                for (int i = 0; i < count - 1; i++)                       //count--boundaries, count-1--bars
                {
                    rect.X = xx + i * localSize;
                    rect.Y = yy - (int)((datas[i] - temp[1]) * (m_elementInfo.yAxis.size / tempDiff));
                    rect.Height = yy - rect.Y;

                    g.FillRectangle(brush, rect);

                    // Recording a plain draw keeps a later ResizeBitmap from turning colours back
                    // on.
                    m_showWithPixels_Last = false;
                }
            }
        }

        /// <summary>
        /// Returns the text after converting its UTF-16 bytes to Encoding.Default and decoding them
        /// again, so characters that encoding lacks come back replaced.
        /// </summary>
        public string ConvertUnicodString(string UnicodString)
        {
            string retValue = UnicodString;

            System.Text.Encoding ascii = System.Text.Encoding.Default;
            System.Text.Encoding unicode = System.Text.Encoding.Unicode;

            // Convert the string into a byte[].
            byte[] unicodeBytes = unicode.GetBytes(UnicodString);

            // Perform the conversion from one encoding to the other.
            byte[] asciiBytes = Encoding.Convert(unicode, ascii, unicodeBytes);

            // Convert the new byte[] into a char[] and then into a string.
            char[] asciiChars = new char[ascii.GetCharCount(asciiBytes, 0, asciiBytes.Length)];
            ascii.GetChars(asciiBytes, 0, asciiBytes.Length, asciiChars, 0);
            string asciiString = new string(asciiChars);

            return asciiString;
        }


        /// <summary>
        /// Returns the absolute differences between neighbouring values, one fewer than size: [3,
        /// 7, 4] gives [4, 3].
        /// </summary>
        private float[] coterminous(float[] Datas, int size)
        {
            float[] tempchg = new float[size - 1];

            for (int i = 0; i < size - 1; i++)
            {
                tempchg[i] = Datas[i + 1] > Datas[i] ? Datas[i + 1] - Datas[i] : Datas[i] - Datas[i + 1];
            }
            return tempchg;
        }




        /// <summary>
        /// Recursively splits values by powers of ten from 10^n down to 10^-1, adding to m_list how
        /// many values reach each power and to m_list2 that power. In mode 1 the values that reach
        /// the power continue as remainders in a new array and the smaller ones as a separate
        /// group; in mode 0 the remainders overwrite the passed array, which recurses whole.
        /// </summary>
        private void parse(int n, float[] temperatures, int size, int mode)//contain datas[i]/pow(10,n);datas[i]>pow(10,n)
        {
            // Stops on empty input or once n is below -1, so the smallest power tested is 0.1.
            if (size == 0 || n < -1)//datas[i]=0
            {
                return;
            }

            double powerNum = Math.Pow(10, n);
            int largerCount = 0;
            int smallerCount = size;

            for (int i = 0; i < size; i++)
            {
                if (Math.Abs(temperatures[i]) >= powerNum)
                {
                    largerCount++;
                    smallerCount--;
                }
            }

            if (largerCount > 0)//>0 means there are temperature bigger than 10
            {
                m_list.Add(largerCount);//largerCount is the number of the temperatures bigger than 10
                m_list2.Add(powerNum);
                float[] tempMore;
                if (mode == 1)
                {
                    tempMore = new float[largerCount];
                }
                else
                {
                    // Mode 0 reuses the caller's array, so the remainders overwrite the caller's
                    // values.
                    tempMore = temperatures;
                }

                largerCount = 0;
                for (int i = 0; i < size; i++)
                {
                    if (Math.Abs(temperatures[i]) >= powerNum)
                    {
                        if (mode == 1)
                        {
                            // Keeps only the part below the current power: 25 at power 10
                            // continues as 5.
                            tempMore[largerCount++] = temperatures[i] % ((float)powerNum);
                        }
                        else
                        {
                            tempMore[i] = temperatures[i] % ((float)powerNum);
                        }
                    }
                }
                if (mode == 1)
                {
                    parse(n - 1, tempMore, largerCount, 0);
                }
                else
                {
                    parse(n - 1, tempMore, size, 0);
                }
            }

            // In mode 1 the values below the power form their own group, e.g. n = 1 with [25, 3]
            // records count 1 at power 10, then recurses with [5] and, separately, with [3].
            if (smallerCount > 0 && mode == 1)//smallerCount>0 means there are temperatures smaller than 10
            {
                float[] tempLess = new float[smallerCount];

                smallerCount = 0;
                for (int i = 0; i < size; i++)
                {
                    if (Math.Abs(temperatures[i]) < powerNum)
                    {
                        tempLess[smallerCount++] = temperatures[i];
                    }
                }

                parse(n - 1, tempLess, smallerCount, 1);
            }
        }

        /// <summary>
        /// Width in pixels of the wider of the data max and min printed with two decimals, plus
        /// half a pixel and truncated; setSizeInfo uses it as the width of the y label column.
        /// </summary>
        private int GetYAxisMaxStrLength()
        {

            Font infoFont = new Font("Tahoma", 8);
            Graphics g = Graphics.FromImage(m_Bitmap);
            float upValueMax = 0f;
            float downValueMax = 0f;
            float[] temp = getMaxMinTemp();
            if (temp != null)
            {
                SizeF upSize = g.MeasureString(Convert.ToString(temp[0].ToString("f2")), infoFont);
                upValueMax = upSize.Width + 0.5f;

                SizeF downSize = g.MeasureString(Convert.ToString(temp[1].ToString("f2")), infoFont);
                downValueMax = downSize.Width + 0.5f;

                upValueMax = Math.Max(upValueMax, downValueMax);
               
            }
            else
            {
                upValueMax = g.MeasureString(Convert.ToString(0), infoFont).Width + 0.5f;
            }
            return (int)upValueMax;
        }

        /// <summary>
        /// Lays out the chart from m_BitmapSize: left margin 10, then the y label column, a 6-pixel
        /// long-tick strip and the origin; bottom margin 30, top 10, right 15. Example: 400x200
        /// with a 30-pixel label column puts the origin at (46, 170), makes the x axis 339 pixels
        /// with a 334-pixel domain, and the y axis 160 pixels with a 155-pixel range.
        /// </summary>
        private void setSizeInfo()
        {
            m_elementInfo.leftBlank.size = 10;
            m_elementInfo.leftBlank.begin.X = 0;
            m_elementInfo.leftBlank.end.X = m_elementInfo.leftBlank.begin.X + m_elementInfo.leftBlank.size;

            m_elementInfo.upBlank.size = 10;
            m_elementInfo.upBlank.begin.Y = 0;

            m_elementInfo.downBlank.size = 30;
            m_elementInfo.downBlank.end.Y = m_BitmapSize.Height;
                        //scale info size
            m_elementInfo.scaleInfo.size = GetYAxisMaxStrLength();
            m_elementInfo.scaleInfo.begin.X = m_elementInfo.leftBlank.end.X;
            m_elementInfo.scaleInfo.end.X = m_elementInfo.scaleInfo.begin.X + m_elementInfo.scaleInfo.size;
            //long scale
            m_elementInfo.longScale.size = 6;
            m_elementInfo.longScale.begin.X = m_elementInfo.scaleInfo.end.X;
            m_elementInfo.longScale.end.X = m_elementInfo.longScale.begin.X + m_elementInfo.longScale.size;

            m_elementInfo.originPoint.X = m_elementInfo.longScale.end.X;
            m_elementInfo.originPoint.Y = m_BitmapSize.Height - m_elementInfo.downBlank.size;
            //short scale
            m_elementInfo.shortScale.size = 2;
            m_elementInfo.shortScale.end.X = m_elementInfo.originPoint.X;
            m_elementInfo.shortScale.begin.X = m_elementInfo.shortScale.end.X - m_elementInfo.shortScale.size;
            //x axis
            m_elementInfo.rightBlank.size = 15;
            m_elementInfo.xAxis.end.X = m_BitmapSize.Width - m_elementInfo.rightBlank.size;
            m_elementInfo.xAxis.begin = m_elementInfo.originPoint;//begin=origin
            // The x domain and the y range are each 5 pixels shorter than their axis, leaving room
            // near the arrowheads.
            m_elementInfo.xAxis.size = Math.Abs(m_elementInfo.xAxis.end.X - m_elementInfo.xAxis.begin.X);
            m_elementInfo.xAxis.end.Y = m_elementInfo.originPoint.Y;                        //y of x axis = y of origin
            //x axis cap
            m_elementInfo.xAxisCap.size = 5;
            //x axis domain
            m_elementInfo.xAxisDomain.size = m_elementInfo.xAxis.size - m_elementInfo.xAxisCap.size;
            //right blank
            m_elementInfo.rightBlank.begin.X = m_elementInfo.xAxis.end.X;
            
            //y axis
            m_elementInfo.yAxis.begin = m_elementInfo.originPoint;
            m_elementInfo.yAxis.end.X = m_elementInfo.yAxis.begin.X;
            m_elementInfo.yAxis.end.Y = m_elementInfo.upBlank.size;
            m_elementInfo.yAxis.size = m_BitmapSize.Height - m_elementInfo.downBlank.size - m_elementInfo.upBlank.size;
            //y axis cap
            m_elementInfo.yAxisCap.size = 5;
            //y axis range
            m_elementInfo.yAxisRange.size = m_elementInfo.yAxis.size - m_elementInfo.yAxisCap.size;

            // Five-pixel short ticks, which puts long ticks 25 pixels apart in the modes without
            // bit 4.
            m_ScalePixels = 5;
        }

        private SegmentInfo[] makeXLongSegment(int value)
        {
            Point segp1 = new Point(m_elementInfo.originPoint.X, m_elementInfo.originPoint.Y);
            Point segp2 = new Point(m_elementInfo.originPoint.X, m_elementInfo.originPoint.Y + 3);
            int endXX = ((m_elementInfo.originPoint.X + m_elementInfo.xAxis.size) / 5) * 5;
            int size = m_elementInfo.xAxis.size;
            int longScaleVale;
            int shortScaleVale;
            int n;
            longScaleVale = value / 5;
            n = value / 5;

            if ((size / n == 0) || (size / n >= 10))
            {
                while (segp2.X < endXX)
                {
                    segp1.X += 50;
                    segp2.X += 50;
                }
                return null;
            }
            else
            {
                while (segp2.X < endXX)
                {
                    segp1.X += 50;
                    segp2.X += 50;
                }
                return null;
            }
        }

        private SegmentInfo[] makeXShortSegment(int value)
        {
            Point segp1 = new Point(m_elementInfo.originPoint.X, m_elementInfo.originPoint.Y);
            Point segp2 = new Point(m_elementInfo.originPoint.X, m_elementInfo.originPoint.Y + 3);
            while (segp2.X < (m_elementInfo.originPoint.X + m_elementInfo.xAxis.size))
            {
                segp1.X += 50;
                segp2.X += 50;
            }
            return null;
        }

        /// <summary>
        /// Builds one x tick per 20 pixels of domain at origin + i*20, alternating 3-pixel and
        /// 5-pixel depths below the axis, the longer on even i; a 334-pixel domain gives 16 ticks,
        /// the last 320 pixels right of the origin.
        /// </summary>
        private SegmentInfo [] makeXGraduation()
        {
            int size = 0;
            SegmentInfo[] segments = null;
            size = m_elementInfo.xAxisDomain.size / MAXLINECOUNT;
            // Under 20 pixels of domain no ticks are kept.
            if (size <= 0)
            {
                m_Xsegments = null;
                return null;
            }
            segments = new SegmentInfo[size];

            for (int i = 1; i <= size; i++)
            {
                if (i % 2 == 0)
                {
                    segments[i - 1].p1.Y = m_elementInfo.originPoint.Y + 5;
                }
                else
                {
                    segments[i - 1].p1.Y = m_elementInfo.originPoint.Y + 3;
                }
                segments[i - 1].p1.X = m_elementInfo.originPoint.X + i * MAXLINECOUNT;
                segments[i - 1].p2.Y = m_elementInfo.originPoint.Y;
                segments[i - 1].p2.X = segments[i - 1].p1.X;

            }

            m_Xsegments = segments;

            return segments;

        }

        /// <summary>
        /// Builds long and short y ticks for the current m_axisMode. Without bit 4 they are 25 and
        /// 5 pixels apart, as many as fit in the range; with bit 4 their count is the value span
        /// over the step and their spacing is the step in pixels. Without bit 2 the span is first
        /// taken from the data.
        /// </summary>
        private void makeYGraduation()
        {
            SegmentInfo[] longSegments = null;
            SegmentInfo[] shortSegments = null;
            int longScale = 0;
            int shortScale = 0;
            int longSize = 0;
            int shortSize = 0;
            if (m_axisMode == 0)
            {
                shortScale = m_ScalePixels;
                longScale = m_ScalePixels * 5;

                shortSize = m_elementInfo.yAxisRange.size / m_ScalePixels;
                longSize = m_elementInfo.yAxisRange.size / longScale;

                float[] temp = getMaxMinTemp();
                // Automatic mode reloads m_Up and m_Down from the data; the curve drawers use them
                // later in the same paint.
                m_Up = temp[MAXPOINT];
                m_Down = temp[MINPOINT];
            }
            else if ((m_axisMode & 2) == 2 && (m_axisMode & 4) != 4)
            {
                shortScale = m_ScalePixels;
                longScale = m_ScalePixels * 5;

                shortSize = m_elementInfo.yAxisRange.size / shortScale;
                longSize = m_elementInfo.yAxisRange.size / longScale;
            }
            else if ((m_axisMode & 4) == 4 && (m_axisMode & 2) != 2)
            {
                float[] temp = getMaxMinTemp();
                m_Up = temp[MAXPOINT];
                m_Down = temp[MINPOINT];


                longSize = (int)((m_Up - m_Down) / m_LongGraduation);
                shortSize = (int)((m_Up - m_Down) / m_ShortGraduation);


                if (m_Up != m_Down)
                {
                    // Example: span 20..80, long step 10 and a 155-pixel range give 6 long ticks,
                    // nominally 1550/60 truncated to 25 pixels apart.
                    longScale = (int)((m_LongGraduation * m_elementInfo.yAxisRange.size) / (m_Up - m_Down));
                    shortScale = (int)((m_ShortGraduation * m_elementInfo.yAxisRange.size) / (m_Up - m_Down));
                }
            }
            else if ((m_axisMode & 2) == 2 && (m_axisMode & 4) == 4)
            {
                longSize = (int)((m_Up - m_Down) / m_LongGraduation);
                shortSize = (int)((m_Up - m_Down) / m_ShortGraduation);


                if (m_Up != m_Down)
                {
                    longScale = (int)((m_LongGraduation * m_elementInfo.yAxisRange.size) / (m_Up - m_Down));
                    shortScale = (int)((m_ShortGraduation * m_elementInfo.yAxisRange.size) / (m_Up - m_Down));
                }
            }
            if (longSize > 0)
            {
                longSegments = new SegmentInfo[longSize];
                for (int i = 1; i <= longSize; i++)
                {
                    longSegments[i - 1].p1.X = m_elementInfo.longScale.begin.X;
                    // Fixed steps without a fixed range place each tick with the unrounded pixel
                    // step, so rounding does not add up; the other modes multiply the truncated
                    // spacing.
                    if ((m_axisMode == 0) || ((m_axisMode & 2) == 2))
                    {
                        longSegments[i - 1].p1.Y = m_elementInfo.originPoint.Y - i * longScale;
                    }
                    else if (m_Up != m_Down)
                    {
                        // With the numbers above and origin Y 170, tick 1 sits at (int)(170 -
                        // 25.83) = 144.
                        longSegments[i - 1].p1.Y = (int)(m_elementInfo.originPoint.Y - i * (m_LongGraduation * m_elementInfo.yAxisRange.size) / (m_Up - m_Down));
                    }
                    longSegments[i - 1].p2.X = m_elementInfo.originPoint.X;
                    longSegments[i - 1].p2.Y = longSegments[i - 1].p1.Y;
                }
            }

            if (shortSize > 0)
            {
                shortSegments = new SegmentInfo[shortSize];
                for (int i = 1; i <= shortSize; i++)
                {
                    shortSegments[i - 1].p1.X = m_elementInfo.shortScale.begin.X;
                    if ((m_axisMode == 0) || ((m_axisMode & 2) == 2))
                    {
                        shortSegments[i - 1].p1.Y = m_elementInfo.originPoint.Y - i * shortScale;
                    }
                    else if (m_Up != m_Down)
                    {
                        shortSegments[i - 1].p1.Y = (int)(m_elementInfo.originPoint.Y - i * (m_ShortGraduation * m_elementInfo.yAxisRange.size) / (m_Up - m_Down));
                    }
                    shortSegments[i - 1].p2.X = m_elementInfo.originPoint.X;
                    shortSegments[i - 1].p2.Y = shortSegments[i - 1].p1.Y;
                }
            }
            // Both arrays are null when no tick of that kind fits.
            m_yLongSegments = longSegments;
            m_yShortSegments = shortSegments;
        }

        /// <summary>
        /// Builds the y label strings for the major ticks; the label for tick i is m_Down +
        /// i*m_LongGraduation. In the automatic modes the graduation is derived from the 25px
        /// spacing. For example, range 20..80 on a 155px axis gives 60*25/155 ≈ 9.68 per tick.
        /// </summary>
        private void makeYInfo()
        {
            int longSize = 0;
            int longScale = 0;

            if (m_axisMode == 0)
            {
                longScale = m_ScalePixels * 5;
                longSize = m_elementInfo.yAxisRange.size / longScale;

                float[] temp = getMaxMinTemp();
                m_Up = temp[MAXPOINT];
                m_Down = temp[MINPOINT];

                // Ticks are 25 pixels apart, so the value step is the span times 25 over the range
                // height.
                m_LongGraduation = (m_Up - m_Down) * longScale / (m_elementInfo.yAxisRange.size);
            }
            else if ((m_axisMode & 2) == 2 && (m_axisMode & 4) != 4)
            {
                longScale = m_ScalePixels * 5;
                longSize = m_elementInfo.yAxisRange.size / longScale;

                m_LongGraduation = (m_Up - m_Down) * longScale / (m_elementInfo.yAxisRange.size);
            }
            else if ((m_axisMode & 4) == 4 && (m_axisMode & 2) != 2)
            {
                float[] temp = getMaxMinTemp();
                m_Up = temp[MAXPOINT];
                m_Down = temp[MINPOINT];

                // With a fixed step the label count is the span over that step; drawYAxisInfo
                // pairs label i with long tick i.
                longSize = (int)(Math.Abs(m_Up - m_Down) / m_LongGraduation);
            }
            else if ((m_axisMode & 4) == 4 && (m_axisMode & 2) == 2)
            {
                longSize = (int)(Math.Abs(m_Up - m_Down) / m_LongGraduation);
            }

            // No long ticks means no labels; drawYAxisInfo then draws none.
            if (longSize <= 0)
            {
                m_funcInfo = null;
                return;
            }


            functionInfo[] _funcInfo = new functionInfo[longSize];
            for (int i = 1; i <= longSize; i++)
            {
                // Formatted with two decimals in the current culture.
                _funcInfo[i - 1].value = (m_Down + m_LongGraduation * i).ToString("f2");
            }
            m_funcInfo = _funcInfo;
        }

        /// <summary>
        /// Returns the offset of a curve's block, the sum of the counts before it, and stores the
        /// total of all counts in m_PrimalTotal. With counts [3, 5, 2], curve 2 starts at 8 and the
        /// total becomes 10.
        /// </summary>
        private int getIndex(int lineID)
        {
            int index = 0;
            int count = 0;
            for (int i = 0; i < m_LineCount; i++)
            {
                if (i < lineID)
                {
                    index += m_Lines[i];
                }
                count += m_Lines[i];
            }
            m_PrimalTotal = count;
            return index;
        }

        /// <summary>
        /// Copies a curve's values out of m_Datas and reports their number through count; an empty
        /// curve yields an empty array.
        /// </summary>
        private float[] getDatas(int lineID, ref int count)
        {
            int index = 0;

            index = getIndex(lineID);
            count = m_Lines[lineID];

            float[] tempDatas = new float[count];






            for (int i = 0; i < count; i++)
            {
                tempDatas[i] = m_Datas[index + i];
            }

            return tempDatas;
        }

        /// <summary>
        /// Max and min over all curves together, [0] max and [1] min, because all curves share one
        /// y scale.
        /// </summary>
        private float[] getMaxMinTemp()
        {
            int size = 0;
            for (int i = 0; i < m_LineCount; i++)
            {
                size += m_Lines[i];
            }
            return getMaxMinTemp(m_Datas, size);
        }

        /// <summary>
        /// Max and min of a single curve, in the same [max, min] order.
        /// </summary>
        private float[] getMaxMinTemp(int lineID)
        {
            int count = 0;
            float[] tmpDatas = getDatas(lineID, ref count);
            return getMaxMinTemp(tmpDatas, count);
        }

        /// <summary>
        /// Scans the first size values; null or empty input yields [0, 0].
        /// </summary>
        private float[] getMaxMinTemp(float[] Datas, int size)
        {
            float[] temp = new float[2];
            if (Datas == null || Datas.Length == 0) return temp;
            temp[0] = Datas[0];
            temp[1] = Datas[0];

            for (int i = 1; i < size && i < Datas.Length; i++)
            {
                if (temp[0] < Datas[i])
                {
                    temp[0] = Datas[i];
                }

                if (temp[1] > Datas[i])
                {
                    temp[1] = Datas[i];
                }
            }
            return temp;
        }

        /// <summary>
        /// Point count of the longest curve; 0 without curves.
        /// </summary>
        private int getMaxCount()
        {
            int count = 0;
            for (int i = 0; i < m_LineCount; i++)
            {
                if (count < m_Lines[i])
                {
                    count = m_Lines[i];
                }
            }
            return count;
        }

        /// <summary>
        /// Replaces a curve's block with size new values and shifts later blocks; curve numbers at
        /// or beyond m_LineCount are ignored. Example: counts [3, 4, 2] and 6 values for curve 1
        /// raise the total from 9 to 11; positions 0-2 keep old values, 3-8 take the new ones, 9-10
        /// take old positions 7-8.
        /// </summary>
        private void UpdateLineData(int lineID, float[] datas, int size)
        {
            int index = 0;
            int oldsize = 0;

            if (lineID > m_LineCount - 1)
            {
                return;
            }

            index = getIndex(lineID);
            oldsize = m_Lines[lineID];

            // m_PrimalTotal is current here because getIndex has just refreshed it.
            m_PrimalTotal = m_PrimalTotal - oldsize + size;

            m_Lines[lineID] = size;


            float[] temp = new float[m_PrimalTotal];
            for (int i = 0; i < m_PrimalTotal; i++)
            {
                // First curve: its new values lead, followed by everything after its old block.
                if (lineID == 0)
                {
                    if (i < size)
                    {
                        temp[i] = datas[i];
                    }
                    else
                    {
                        temp[i] = m_PrimalDatas[i - size + oldsize];
                    }
                }
                else if (lineID == m_LineCount - 1)
                {
                    // Last curve: the prefix is kept and every position from index on comes from
                    // datas.
                    if (i < index)
                    {
                        temp[i] = m_PrimalDatas[i];
                    }
                    else
                    {
                        temp[i] = datas[i - index];
                    }
                }
                else
                {
                    if (i < index)
                    {
                        temp[i] = m_PrimalDatas[i];
                    }
                    else if (i >= index && i < (index + size))
                    {
                        temp[i] = datas[i - index];
                    }
                    else
                    {
                        temp[i] = m_PrimalDatas[i - size + oldsize];
                    }

                }

            }

            m_PrimalDatas = temp;

            // Rebuilds the drawn data and the validity flag from the new raw array.
            MakeAccordData();
        }

        /// <summary>
        /// Removes a curve's block and moves later curves' counts and settings down one slot.
        /// </summary>
        private void DeleteLineData(int lineID)
        {
            int index = 0;
            int DeleteSize = m_Lines[lineID];


            //最后一个曲线被删除时
            if (m_LineCount == 0)
            {
                // With no curves registered only the counters are reset.
                m_PrimalTotal = 0;
                m_Lines[0] = 0;
                return;
            }

            // The offset is taken before the counts move, so it points at the deleted block.
            index = getIndex(lineID);

            m_PrimalTotal -= DeleteSize;


            // The old top slot's count is cleared, but the last CurveInfo remains duplicated in
            // that slot.
            for (int i = lineID; i < m_LineCount - 1; i++)
            {
                m_Lines[i] = m_Lines[i + 1];
                m_CurveInfos[i] = m_CurveInfos[i + 1];
            }
            m_Lines[m_LineCount - 1] = 0;
            float[] temp = new float[m_PrimalTotal];

            // lineID 0 drops the first DeleteSize values; otherwise values before index are kept
            // and the rest are read DeleteSize further on. m_LineCount still counts the removed
            // curve, so a valid lineID never equals it and the last curve takes the general
            // branch, where every kept position lies before index.
            for (int i = 0; i < m_PrimalTotal; i++)
            {
                if (lineID == 0)       //第一条曲线
                {
                    temp[i] = m_PrimalDatas[i + DeleteSize];
                }
                else if (lineID == m_LineCount)//最后一条曲线
                {
                    temp[i] = m_PrimalDatas[i];
                }
                else//中间的曲线
                {
                    if (i < index)
                    {
                        temp[i] = m_PrimalDatas[i];
                    }
                    else
                    {
                        temp[i] = m_PrimalDatas[i + DeleteSize];
                    }

                }

            }
            m_PrimalDatas = temp;

            MakeAccordData();
        }
        /// <summary>
        /// Appends one value to a curve. While the curve has fewer points than the x axis has
        /// pixels, it grows by one and later blocks shift right; once full, its block scrolls left,
        /// dropping the oldest point, and the total stays the same.
        /// </summary>
        private void AppendGraphData(int ID, float data)
        {

            int index = 0;
            bool notFull = false;

            if (m_Lines[ID] < m_elementInfo.xAxis.size)//没有充满
            {
                notFull = true;
                m_Lines[ID]++;
            }

            // getIndex runs after the increment, so m_PrimalTotal already includes the new point.
            index = getIndex(ID);


            float[] temp = new float[m_PrimalTotal];

            for (int i = 0; i < m_PrimalTotal; i++)
            {
                if (i < index)
                {
                    temp[i] = m_PrimalDatas[i];
                }

                if (notFull == true)
                {
                    // Example, not full: counts [2, 3] with data [a, b, c, d, e] and x appended to
                    // curve 0 give counts [3, 3] and [a, b, x, c, d, e].
                    if (i >= index && i < (index + m_Lines[ID] - 1))//new data
                    {
                        temp[i] = m_PrimalDatas[i];
                    }
                    else if (i == index + m_Lines[ID] - 1)
                    {
                        temp[i] = data;
                    }

                    if (i > index + m_Lines[ID] - 1)//other data
                    {
                        temp[i] = m_PrimalDatas[i - 1];
                    }
                }
                else if (notFull == false)//buff is full
                {
                    // Full: each of the curve's positions takes its right-hand neighbour and the
                    // last one takes the new value, e.g. [a, b, c] becomes [b, c, x].
                    if (i >= index && i < (index + m_Lines[ID] - 1))
                    {
                        if (i < m_PrimalDatas.Length - 1)
                        {
                            temp[i] = m_PrimalDatas[i + 1];
                        }
                    }
                    else if (i == (index + m_Lines[ID] - 1))//new data
                    {
                        temp[i] = data;
                    }

                    if ((i > index + m_Lines[ID] - 1) && i < m_PrimalDatas.Length)//other data
                    {
                        temp[i] = m_PrimalDatas[i];
                    }
                }
            }
            m_PrimalDatas = temp;
            MakeAccordData();
        }
        


       

        /// <summary>
        /// Replaces each -9999 or 9999 in a curve with that curve's first value that is neither,
        /// e.g. [-9999, 5, 7] becomes [5, 5, 7]. A curve made only of such values sets m_IsValid
        /// false and ends the scan, leaving later curves unprocessed; otherwise m_IsValid becomes
        /// true.
        /// </summary>
        private void MakeAccordData()
        {
            // The same array object, not a copy, so the replacements are written into
            // m_PrimalDatas too.
            m_Datas = m_PrimalDatas;
            int index;
            for (int i = 0; i < m_LineCount; i++)
            {
                index = getIndex(i);

                for (int j = 0; j < m_Lines[i]; j++)
                {
                    // Stops at the end of the raw array if the counts claim more values than it
                    // holds.
                    if (index + j >= m_PrimalDatas.Length) break;
                    if ((-9999 == m_PrimalDatas[index + j]) || (9999 == m_PrimalDatas[index + j]))
                    {
                        for (int k = 0; k < m_Lines[i]; k++)
                        {
                            if ((-9999 != m_PrimalDatas[index + k]) && (9999 != m_PrimalDatas[index + k]))
                            {
                                m_Datas[index + j] = m_PrimalDatas[index + k];

                                break;
                            }
                        }

                        if ((-9999 == m_Datas[index + j]) || (9999 == m_Datas[index + j]))
                        {
                            m_IsValid = false;            //valid flag

                            return;
                        }
                    }
                    else
                    {
                        m_Datas[index + j] = m_PrimalDatas[index + j];
                    }
                }
            }
            m_IsValid = true;
        }



        /// <summary>
        /// Writes two header lines: the localised machine-number label, serial, localised
        /// export-time label and current timestamp, then comma-separated column names with the
        /// temperature unit; nothing is written while FormMain.fmSta.fAnalysis is null.
        /// </summary>
        private void WriteTitle(int ID)
        {
            if (m_sw[ID] != null)
            {
                if (FormMain.fmSta.fAnalysis == null) return;
                String title = FormMain.fmSta.ds.sysytemsurpluslang("machineNum", FormMain.fmSta.dfm.systemLanguage);

                String bliank = "  ";
                string tips;
                tips = bliank + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");



                m_sw[ID].WriteLine(title + m_CurveInfos[ID].m_serial + FormMain.fmSta.ds.sysytemsurpluslang("exportTime", FormMain.fmSta.dfm.systemLanguage) + tips);
                string frame = FormMain.fmSta.ds.sysytemsurpluslang("frame", FormMain.fmSta.dfm.systemLanguage);
                title = FormMain.fmSta.ds.sysytemsurpluslang("time/s", FormMain.fmSta.dfm.systemLanguage);

                string temp = FormMain.fmSta.ds.sysytemsurpluslang("temp/u", FormMain.fmSta.dfm.systemLanguage);

                // The header is always comma-separated, while data rows use the separator chosen
                // in WriteWords.
                m_sw[ID].WriteLine(frame + "," + title + "," + temp + "/" + FormMain.fmSta.aFunction.showUnit(FormMain.fmSta.dfm.tempFormat));

                m_sw[ID].Flush();
            }
        }


        /// <summary>
        /// Writes a data row prefixed by the curve's running row number, which starts at 1 and
        /// drives GetExportStatus; the separator is a semicolon when checkAsComma() returns true,
        /// otherwise a comma.
        /// </summary>
        private void WriteWords(int ID, string words)
        {
            if (m_sw[ID] != null)
            {
                if (FormMain.fmSta.fAnalysis == null) return;

                string separator;
                if (FormMain.fmSta.fAnalysis.aFunction.checkAsComma())
                    separator = ";";
                else
                    separator = ",";

                m_sw[ID].WriteLine((++m_CurveInfos[ID].m_currentLine).ToString() + separator + words);
                // Flushing every row keeps the file on disk current while the export runs.
                m_sw[ID].Flush();
            }
        }

        /// <summary>
        /// Like the two-column overload, with the time between row number and value.
        /// </summary>
        private void WriteWords(int ID, string time, string words)
        {
            if (m_sw[ID] != null)
            {
                if (FormMain.fmSta.fAnalysis == null) return;

                string separator;
                if (FormMain.fmSta.fAnalysis.aFunction.checkAsComma())
                    separator = ";";
                else
                    separator = ",";
                m_sw[ID].WriteLine((++m_CurveInfos[ID].m_currentLine).ToString() + separator + time + separator + words);

            
                m_sw[ID].Flush();
            }
        }
    }
}
