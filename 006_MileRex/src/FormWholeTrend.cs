/*
 * Shows two temperature trend charts for one recording: a whole chart of each frame's maximum and
 * minimum temperature with two draggable vertical cursors, and a part chart holding only the
 * frames between those cursors, with one cursor that seeks the analysis view to its frame. Data
 * comes from getFormWholeFrameTemp (read from LanlaBex and unit-converted) or is copied from
 * another instance, then initImageData draws the whole chart, places its cursors, slices the part
 * data and draws the part chart. The mouse handlers share buttonLeftFlag, w_LXSelectFlag,
 * p_LppSelectFlag and moveLineType, and releasing a whole-chart cursor rebuilds the part chart.
 * drawTools and drawToolsP must exist and w_maxTemp/w_minTemp must be filled before initImageData
 * runs.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using ChannelSub;
using MileRex.Business;
using MileRex.Component;
using MileRex.FrameWork;
using MileRex.Language;
using MileRex.ReportView;

#endregion

/// <summary>
///   For Trend Graph,and one for manage.
/// </summary>
namespace MileRex
{
    public partial class FormWholeTrend : Form
    {
        /// <summary>
        /// Owning analysis form; supplies the recording index, frame count and playback track bar.
        /// </summary>
        public FormAnalysis fAnalysis;
        public FormMain fm;
        private InitFormWholeTrend InitFwTrend;
        public bool PanelClick;

        /// <summary>
        /// Per-frame temperatures of the whole recording in the display unit; index i holds frame i
        /// + 1 as passed to LanlaBex.
        /// </summary>
        public float[] w_minTemp;

        public float[] w_maxTemp;
        public float[] w_aveTemp;
        /// <summary>
        /// Slice of the whole arrays between the two whole-chart cursors, rebuilt by
        /// getDataDrawPTrend.
        /// </summary>
        public float[] p_minTemp;
        public float[] p_maxTemp;
        public float[] p_aveTemp;
        public short moveLineType = -1; //0==w_LmaxX;1==w_LminX;2=p_Lpp

        /// <summary>
        /// Pixel x where each chart's axis begins and the axis width, copied from DrawTools by
        /// initWData and initPData.
        /// </summary>
        private int w_startX;
        private int p_startX;
        private int w_availCoorX;
        private int p_availCoorX;
        /// <summary>
        /// Pixel x of the two whole-chart cursors; the move methods keep w_LminX left of w_LmaxX
        /// and both strictly inside the axis.
        /// </summary>
        public int w_LminX;
        public int w_LmaxX;
        /// <summary>
        /// Pixel x of the single part-chart cursor.
        /// </summary>
        public int p_Lpp;
        /// <summary>
        /// Set only while the left button is held after pressing on a cursor; dragging needs it
        /// together with the matching select flag.
        /// </summary>
        private bool buttonLeftFlag;
        private bool w_LXSelectFlag;
        private bool p_LppSelectFlag;
        public bool drawLineing;
        public bool redoUndoDeleteFlag;
        /// <summary>
        /// Toggled by each click inside the part chart's axis.
        /// </summary>
        public bool m_Flag_moveP_LppLine;

        /// <summary>
        /// Chart renderers: drawTools for the whole panel, drawToolsP for the part panel; each
        /// keeps its own bitmap and vertical lines.
        /// </summary>
        public DrawTools drawTools;
        public DrawTools drawToolsP;

        private Label label_p_maxTemp;
        private Label label_p_minTemp;
        private Label label_Nop;
        private IContainer components;
        public Label label_maxTemp;
        public Label label_minTemp;
        public Label label_FrameNoCount;
        public Label label_recordTimeString;
        public Label label_pRecordTimeString;

        public Label label_min;
        public Label label_max;
        public Label label_p_min;
        public Label label_p_max;
        public Label label_frameNop;
        public Label label_startFrameNo;

        public Panel panel_FormTrend;
        public BackGroundPanelTrend panel_wholeFrameTrend;
        public BackGroundPanelPTrend panel_partFrameTrend;
        public Panel panel_partFrameInfo;
        public Panel panel_wholeFramInfo;
        public ContextMenu contextMenu;
        public MenuItem menuItem_exportData;
        public MenuItem menuItem_delete;
        public Label label_interver;
        private Label label_interverCount;
        private Label label_pInterverCount;
        public Label label_pInterver;
        public Label label_recordTime;
        public Label label_pRecordTime;


        public FormWholeTrend(FormAnalysis fAnalysis)
        {
            // Controls must exist before the renderers and panels below are touched.
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            fm = fAnalysis.fm;
            drawTools = initToolsObject();
            drawToolsP = initToolsObject();
            InitFwTrend = new InitFormWholeTrend(this);
            InitFwTrend.setForm();
            // Gives each custom panel a reference back to this form; both panels share one context
            // menu.
            panel_wholeFrameTrend._fTrend = this;
            panel_partFrameTrend._fTrend = this;
            panel_wholeFrameTrend.ContextMenu = contextMenu;
            panel_partFrameTrend.ContextMenu = contextMenu;
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        ///   Init Data Method.
        /// </summary>
        public void initWholeImageData(FormWholeTrend fWTrend)
        {
            // With no source form the temperatures are read from the recording; otherwise the
            // arrays are shared with the given form rather than reloaded.
            if (fWTrend == null)
            {
                getFormWholeFrameTemp();
            }
            else
            {
                w_maxTemp = fWTrend.w_maxTemp;
                w_minTemp = fWTrend.w_minTemp;
            }
            initImageData();
        }

        public void initImageData()
        {
            // Bitmaps are sized to the current panels before any drawing, so geometry read
            // afterwards matches what is shown.
            drawTools.SetBitmap(panel_wholeFrameTrend.Size);
            drawToolsP.SetBitmap(panel_partFrameTrend.Size);
            // Whole chart first, because the part chart is sliced from the whole-chart cursor
            // positions set by initWTrendData.
            getDataDrawHTrend();
            initWTrendData();
            getDataDrawPTrend();
            initPTrendData();
        }

        /// <summary>
        ///   Init ColorPalette 
        /// </summary>
        public DrawTools initToolsObject()
        {
            DrawTools tools = new DrawTools();
            tools.SetGraphType(3);
            tools.SetTemperatureUnit(fm.dfm.tempFormat);
            tools.AddLine(Color.Red);
            tools.AddLine(Color.Green);
            return tools;
        }

        public void initWTrendData()
        {
            initWData();
            // The min cursor starts 20 px past the axis start and the max cursor at half the axis
            // width.
            w_LminX = w_startX + 20;
            w_LmaxX = w_availCoorX/2;
            //两条竖线。
            drawTools.AddVerticalLine(Color.Blue);
            moveVerticalLine(0, Color.Blue, w_LmaxX);
            drawTools.AddVerticalLine(Color.BlueViolet);
            moveVerticalLine(1, Color.BlueViolet, w_LminX);
        }

        /// <summary>
        /// Adds a new vertical line and places it; index must be the position of that newly added
        /// line in drawTools.
        /// </summary>
        public void drawVerticalLine(int index, Color color, int X)
        {
            drawTools.AddVerticalLine(color);
            moveVerticalLine(index, color, X);
        }

        public void initWData()
        {
            w_availCoorX = drawTools.GetXAxisWidth();
            w_startX = drawTools.GetXBeginCoordinate();
        }

        public void initPData()
        {
            p_availCoorX = drawToolsP.GetXAxisWidth();
            p_startX = drawToolsP.GetXBeginCoordinate();
        }

        public void initPTrendData()
        {
            initPData();
            // Part cursor starts 10 px past the axis start, which also seeks the analysis view
            // through moveVerticalLine_P.
            p_Lpp = p_startX + 10;
            drawToolsP.AddVerticalLine(Color.Black);
            moveVerticalLine_P(0, Color.Black, p_Lpp);
        }

        /// <summary>
        ///   updateBitmap
        /// </summary>
        public void getDataDrawHTrend()
        {
            // Both series are drawn into the same renderer bitmap, so the bitmap returned by the
            // second call holds both lines; a clone is shown on the panel.
            getImage(0, w_maxTemp, drawTools);
            Bitmap mapMax = getImage(1, w_minTemp, drawTools);
            panel_wholeFrameTrend.BackgroundImage = (Bitmap) mapMax.Clone();
            mapMax = null;
        }

        /// <summary>
        ///   根据整体画面上竖线进行偏移(和竖线对应的帧数 )
        /// </summary>
        public void getDataDrawPTrend()
        {
            // Geometry is refreshed first because the panels may have been resized since the
            // cursors were placed.
            initWData();
            initPData();
            // Cursor pixels become frame indexes; the max cursor gives the upper end of the slice
            // and the min cursor the lower end.
            int maxTempIndex = getFrameIndex(w_LmaxX, 0);
            int minTempIndex = getFrameIndex(w_LminX, 0);

            p_maxTemp = getPPanelData(maxTempIndex, minTempIndex, w_maxTemp);
            if (p_maxTemp == null)
            {
                // When no slice can be built the part chart keeps its previous image.
                return;
            }
            p_minTemp = getPPanelData(maxTempIndex, minTempIndex, w_minTemp);
            if (p_minTemp == null)
            {
                return;
            }
            getImage(0, p_maxTemp, drawToolsP);
            Bitmap mapMax = getImage(1, p_minTemp, drawToolsP);
            panel_partFrameTrend.BackgroundImage = (Bitmap) mapMax.Clone();
            mapMax = null;
        }

        /// <summary>
        ///   Init FormTrend Size and Interval Count.
        /// </summary>
        /// <param name="m_chart"> </param>
        /// <param name="width"> </param>
        /// <param name="height"> </param>
        /// <param name="m_data"></param>
        public void setFormTrendAxis(DrawTrendChart m_chart, DataInitTrendHistroy m_data, int width, int height)
        {
            // Axis titles come from language entries 7 and 8 of the form's language table.
            m_data.titleX = InitFwTrend.dl.language[7].text;
            m_data.titleY = InitFwTrend.dl.language[8].text;
            m_chart.init(m_data, width, height);
        }

        /// <summary>
        ///   Get the MaxFrame and MinFrame of WholeScene.
        /// </summary>
        public void getFormWholeFrameTemp()
        {
            // One slot per recorded frame; the arrays are zeroed and then filled frame by frame.
            w_maxTemp = new float[fAnalysis.ca.m_adCount];
            w_minTemp = new float[fAnalysis.ca.m_adCount];
            w_aveTemp = new float[fAnalysis.ca.m_adCount];
            if (w_maxTemp == null || w_minTemp == null || w_aveTemp == null)
            {
                return;
            }
            for (int j = 0; j < fAnalysis.ca.m_adCount; j++)
            {
                w_maxTemp[j] = 0;
                w_minTemp[j] = 0;
                w_aveTemp[j] = 0;
            }

            //索引每帧数据在参数区的位置
            for (int i = 0; i < fAnalysis.ca.m_adCount; i++)
            {
                // LanlaBex frame numbers start at 1, so array slot i holds frame i + 1.
                LanlaBex.GetTempsByAdNo(fAnalysis.formIndex, i + 1, ref w_minTemp[i], ref w_maxTemp[i], ref w_aveTemp[i]);
                // Values are converted to the unit chosen in the main form before being stored, so
                // the charts and labels show that unit.
                w_maxTemp[i] = fm.aFunction.convertTempData(fm.dfm.tempFormat, w_maxTemp[i], false);
                w_minTemp[i] = fm.aFunction.convertTempData(fm.dfm.tempFormat, w_minTemp[i], false);
                w_aveTemp[i] = fm.aFunction.convertTempData(fm.dfm.tempFormat, w_aveTemp[i], false);
            }
        }

        public Bitmap getImage(int index, float[] trendData, DrawTools objectTools)
        {
            // The whole array is passed as the point count; index selects which of the two
            // renderer lines is replaced.
            Bitmap bitmap = objectTools.UpdateData(index, trendData, trendData.Length);
            return bitmap;
        }

        /// <summary>
        /// Returns [highest, lowest] over both arrays: slot 0 is the larger of the two maxima, slot
        /// 1 the smaller of the two minima; with tempMin null only tempMax's limits are returned.
        /// </summary>
        public float[] getMaxMinTemp(float[] tempMax, float[] tempMin, int pointsCount)
        {
            float[] maxTemp = new float[2];
            float[] minTemp = new float[2];
            float[] maxMinTemp = new float[2];
            maxTemp = getTempLimit(tempMax);
            if (tempMin == null)
            {
                return maxTemp;
            }
            minTemp = getTempLimit(tempMin);
            if (maxTemp == null)
            {
                return minTemp;
            }
            if (maxTemp[0] > minTemp[0])
            {
                maxMinTemp[0] = maxTemp[0];
            }
            else
            {
                maxMinTemp[0] = minTemp[0];
            }

            if (minTemp[1] < maxTemp[1])
            {
                maxMinTemp[1] = minTemp[1];
            }
            else
            {
                maxMinTemp[1] = maxTemp[1];
            }

            return maxMinTemp;
        }

        /// <summary>
        /// Returns [maximum, minimum] of the array by a single scan seeded with the first element;
        /// a null array gives a zero pair.
        /// </summary>
        public float[] getTempLimit(float[] temp)
        {
            float[] temperatureInterval = new float[2];
            if (temp == null)
            {
                return temperatureInterval;
            }
            temperatureInterval[0] = temp[0];
            temperatureInterval[1] = temp[0];
            for (int i = 1; i < temp.Length; i++)
            {
                if (temperatureInterval[0] < temp[i])
                {
                    temperatureInterval[0] = temp[i];
                }
                if (temperatureInterval[1] > temp[i])
                {
                    temperatureInterval[1] = temp[i];
                }
            }
            return temperatureInterval;
        }

        private void panel_wholeFrameTrend_MouseMove(object sender, MouseEventArgs e)
        {
            // While one cursor is being dragged, reaching the other cursor's pixel does not change
            // the pointer.
            if (moveLineType == 0 && e.X == w_LminX)
            {
                return;
            }
            if (moveLineType == 1 && e.X == w_LmaxX)
            {
                return;
            }
            // A cursor is hit only at its exact pixel; the pointer shows a resize shape there.
            if (e.X == w_LminX || e.X == w_LmaxX)
            {
                fm.Cursor = Cursors.SizeWE;
            }
            else
            {
                fm.Cursor = Cursors.Default;
            }
            if (!(buttonLeftFlag))
            {
                return;
            }

            if (!(w_LXSelectFlag))
            {
                return;
            }
            // Re-reads which cursor lies under the pointer, then moves that one.
            setSelectLineType(e, 0); //DataTypeParent= 0==world
            moveLine(e, moveLineType);
        }

        public void moveLine(MouseEventArgs e, short moveLineType)
        {
            switch (moveLineType)
            {   
                case 0:
                    moveW_maxLine(e);
                    break;
                case 1:
                    moveW_minLine(e);
                    break;
                // The part cursor is moved by its own panel handler, so type 2 does nothing here.
                case 2:
                    break;
            }
        }

        public void moveW_maxLine(MouseEventArgs e)
        {
            // Outside the axis range the drag is ignored and the pointer reset.
            if (e.X >= w_startX + w_availCoorX)
            {
                fm.Cursor = Cursors.Default;
                return;
            }
            if (e.X <= w_startX)
            {
                fm.Cursor = Cursors.Default;
                return;
            }
            // Keeps the max cursor at least two pixels right of the min cursor; e.g. with w_LminX
            // = 40 a drag to x = 41 is ignored and x = 42 is accepted.
            if (e.X <= w_LminX + 1)
            {
                return;
            }
            fm.Cursor = Cursors.SizeWE;
            w_LmaxX = e.X;
            if (buttonLeftFlag && w_LXSelectFlag)
            {
                if (w_LmaxX <= w_LminX)
                {
                    return;
                }
                w_LmaxX = e.X;
                // Redraws cursor 0 and refreshes the whole-chart labels for its frame.
                moveVerticalLine(0, Color.Blue, w_LmaxX);
            }
        }

        public void moveW_minLine(MouseEventArgs e)
        {
            if (e.X >= w_startX + w_availCoorX)
            {
                fm.Cursor = Cursors.Default;
                return;
            }

            if (e.X <= w_startX)
            {
                fm.Cursor = Cursors.Default;
                return;
            }
            // Mirror of the max-line rule: the min cursor must stay at least two pixels left of
            // the max cursor.
            if (e.X >= w_LmaxX - 1)
            {
                return;
            }
            fm.Cursor = Cursors.SizeWE;
            w_LminX = e.X;
            if (buttonLeftFlag && w_LXSelectFlag)
            {
                if (w_LminX >= w_LmaxX)
                {
                    return;
                }
                w_LminX = e.X;
                moveVerticalLine(1, Color.BlueViolet, w_LminX);
            }
        }

        private void panel_wholeFrameTrend_MouseDown(object sender, MouseEventArgs e)
        {
            // Records which panel was pressed last: true for the whole chart, false for the part
            // chart.
            PanelClick = true;
            if (e.Button == MouseButtons.Left)
            {
                buttonLeftFlag = true;
                drawLineing = true;
                // Pressing exactly on either cursor starts a drag; a press elsewhere only sets the
                // button flags.
                if (e.X == w_LmaxX)
                {
                    fm.Cursor = Cursors.SizeWE;
                    setSelectLineType(e, 0);
                    w_LXSelectFlag = true;
                    return;
                }
                if (e.X == w_LminX)
                {
                    fm.Cursor = Cursors.SizeWE;
                    setSelectLineType(e, 0);
                    w_LXSelectFlag = true;
                    return;
                }
            }
            else
            {
                // Any non-left button cancels dragging.
                buttonLeftFlag = false;
                drawLineing = false;
                w_LXSelectFlag = false;
            }
        }

        /// <summary>
        /// Sets moveLineType to 0 for the max cursor, 1 for the min cursor or 2 for the part cursor
        /// when e.X hits that cursor's pixel; otherwise the previous value stays.
        /// </summary>
        public void setSelectLineType(MouseEventArgs e, short DataTypeParent)
        {
            //DataTypeParent= 0==world
            switch (DataTypeParent)
            {
                case 0:
                    if (e.X == w_LmaxX)
                    {
                        moveLineType = 0;
                        return;
                    }
                    if (e.X == w_LminX)
                    {
                        moveLineType = 1;
                        return;
                    }
                    break;
                case 1:
                    if (e.X == p_Lpp)
                    {
                        moveLineType = 2;
                    }
                    break;
            }
        }

        private void panel_wholeFrameTrend_MouseUp(object sender, MouseEventArgs e)
        {
            // The part chart is rebuilt only when a cursor was actually dragged, then all drag
            // state is reset so the next move starts idle.
            if (w_LXSelectFlag)
            {
                getDataDrawPTrend();
            }
            buttonLeftFlag = false;
            drawLineing = false;
            w_LXSelectFlag = false;
            moveLineType = -1;
        }

        private void panel_partFrameTrend_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves outside the part chart's axis range are ignored entirely.
            if (e.X <= p_startX || e.X >= p_startX + p_availCoorX)
            {
                return;
            }
            if (e.X == p_Lpp)
            {
                fm.Cursor = Cursors.SizeWE;
            }
            if (!(buttonLeftFlag))
            {
                return;
            }
            if (!(p_LppSelectFlag))
            {
                return;
            }
            // While dragging, the part cursor follows the pointer and seeks the analysis view on
            // every move.
            moveVerticalLine_P(0, Color.Black, e.X);
        }

        private void panel_partFrameTrend_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on the part chart marks it as the last panel pressed.
            PanelClick = false;
            if (e.Button == MouseButtons.Left)
            {
                if (e.X == p_Lpp)
                {
                    fm.Cursor = Cursors.SizeWE;
                    setSelectLineType(e, 1); //DataTypeParent==parent
                    p_LppSelectFlag = true;
                    buttonLeftFlag = true;
                    return;
                }
            }
            else
            {
                p_LppSelectFlag = false;
            }
        }

        private void panel_partFrameTrend_MouseLeave(object sender, EventArgs e)
        {
            fm.Cursor = Cursors.Default;
        }

        private void panel_wholeFrameTrend_MouseLeave(object sender, EventArgs e)
        {
            drawLineing = false;
        }

        private void FormWholeTrend_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unregisters this form from the main form's list and clears the analysis form's flag
            // so another whole trend can be opened.
            if (fm.dfm.formWTrendList.Contains(this))
            {
                fm.dfm.formWTrendList.Remove(this);
                fAnalysis.dcl.wholeTrendFlag = false;
            }
        }

        private void panel_partFrameTrend_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.X <= p_startX || e.X >= p_startX + p_availCoorX)
            {
                return;
            }
            // Each click inside the axis flips the flag; on the turn that sets it the cursor jumps
            // to the click, on the next it only resets the pointer.
            m_Flag_moveP_LppLine = !m_Flag_moveP_LppLine;
            if (m_Flag_moveP_LppLine)
            {
                moveVerticalLine_P(0, Color.Black, e.X);
            }
            else
            {
                panel_partFrameTrend.Cursor = Cursors.Default;
            }
        }

        private void panel_partFrameTrend_MouseUp(object sender, MouseEventArgs e)
        {
            p_LppSelectFlag = false;
            buttonLeftFlag = false;
            panel_partFrameTrend.Cursor = Cursors.Default;
        }

        public string getFrameRecordTime(int X, short panelType)
        {
            int frameIndex = getFrameIndex(X, panelType);
            return getFrameRecordTime(frameIndex);
        }

        public string getFrameRecordTime(int frameIndex)
        {
            return recordTime(frameIndex);
        }

        /// <summary>
        /// Maps a pixel to a frame index as (X - startX) * count / axisWidth; e.g. 1000 frames on a
        /// 250 px axis, X = startX + 50 gives 200. The part chart uses its slice length as count
        /// and yields an index within the slice.
        /// </summary>
        public int getFrameIndex(int X, short panelType)
        {
            //panelType=0==world panel
            //panelType=1==part panel
            switch (panelType)
            {
                case 0:
                    return Convert.ToInt32((X - w_startX)*getRate(fAnalysis.ca.m_adCount, w_availCoorX));
                case 1:
                    if (p_maxTemp == null)
                    {
                        // With no part data yet the index defaults to 1.
                        return 1;
                    }
                    int p_tempOnePixelCount = p_maxTemp.Length;
                    return Convert.ToInt32((X - p_startX)*getRate(p_tempOnePixelCount, p_availCoorX));
            }
            return 1;
        }

        public float getFrameTemp(int X, float[] tempData, short panelType)
        {
            int frameIndex = getFrameIndex(X, panelType);
            // Indexes past the end are clamped to the last element before the value is converted.
            if (frameIndex > tempData.Length - 1)
            {
                frameIndex = tempData.Length - 1;
            }
            return fm.aFunction.convertTempData(fm.dfm.tempFormat, tempData[frameIndex], false);
        }

        public float getRate(int adCount, int availCoorX)
        {
            // A zero axis width is treated as 1 to avoid dividing by zero.
            if (availCoorX == 0)
            {
                availCoorX = 1;
            }
            return (float) (adCount*1.0/availCoorX);
        }

        public string recordTime(int curFramCount)
        {
            // LanlaBex writes the timestamp text for the given frame into this 255-character
            // buffer.
            StringBuilder recordTimeSb = new StringBuilder(255);
            LanlaBex.GetFrameTimeStamp(fAnalysis.formIndex, curFramCount, recordTimeSb, false);
            return recordTimeSb.ToString();
        }

        /// <summary>
        /// Copies WData[minTempIndex - 1 .. maxTempIndex - 1] into a new array, one slot per frame,
        /// clamping each source index into the array; e.g. indexes 50 and 200 give 151 values from
        /// WData[49] to WData[199]. The length is capped at WData.Length and a negative count
        /// yields null.
        /// </summary>
        public float[] getPPanelData(int maxTempIndex, int minTempIndex, float[] WData)
        {
            int pPanelDataCount = maxTempIndex - minTempIndex + 1;
            if (WData.Length < pPanelDataCount)
            {
                pPanelDataCount = WData.Length;
            }
            if(pPanelDataCount <0){
                return null;
            }
            float[] pData = new float[pPanelDataCount];
            for (int i = 0; i < pPanelDataCount; i++)
            {
                int tempIndex = (i + minTempIndex - 1);
                if (tempIndex > WData.Length - 1)
                {
                    tempIndex = WData.Length - 1;
                }
                if (tempIndex < 0)
                {
                    tempIndex = 0;
                }
                pData[i] = WData[tempIndex];
            }
            return pData;
        }


        public void moveVerticalLine(int index, Color color, int X)
        {
            // The renderer returns its bitmap with the line moved; a clone is shown on the panel.
            panel_wholeFrameTrend.BackgroundImage = (Bitmap) drawTools.SetVerticalLine(index, color, X).Clone();
            int curFrame = getFrameIndex(X, 0);
            // The labels are refreshed only when the frame lies before the last element.
            if (curFrame >= w_maxTemp.Length - 1)
            {
                return;
            }
            string strMaxTemp = w_maxTemp[curFrame].ToString(fm.cultureInfo);
            string strMinTemp = w_minTemp[curFrame].ToString(fm.cultureInfo);
            label_FrameNoCount.Text = curFrame.ToString();
            label_maxTemp.Text = strMaxTemp;
            label_minTemp.Text = strMinTemp;
            label_recordTimeString.Text = getFrameRecordTime(curFrame);
        }

        public void moveVerticalLine_P(int index, Color color, int X)
        {
            panel_partFrameTrend.BackgroundImage = (Bitmap) drawToolsP.SetVerticalLine(index, color, X).Clone();
            p_Lpp = X;
            // The frame number shown and sought is the part-chart index plus the whole-chart min
            // cursor's index; e.g. min cursor at frame 50 and part index 10 give 60.
            int curIndex = getFrameIndex(X, 1);
            int temIndex = getFrameIndex(w_LminX, 0);
            int nop = curIndex + temIndex;
            // Beyond the slice only the line moves; labels and the analysis view stay as they
            // were.
            if(curIndex >= p_maxTemp.Length){
            return ;
            }
            string strMinTemp = p_minTemp[curIndex].ToString(fm.cultureInfo);
            string strMaxTemp = p_maxTemp[curIndex].ToString(fm.cultureInfo);
            label_Nop.Text = nop.ToString();
            label_p_maxTemp.Text = strMaxTemp;
            label_p_minTemp.Text = strMinTemp;
            label_pRecordTimeString.Text = getFrameRecordTime(nop);
            setFormAnalysisState(nop);
        }

        public void setFormAnalysisState(int framIndex)
        {
            // Seeks the recording to the frame, then moves the track bar only when the frame is
            // within its range, since TrackBar.Value rejects values outside Minimum..Maximum.
            LanlaBex.IrGotoAdNo(fAnalysis.formIndex, framIndex);
            if (framIndex >= fAnalysis.trackBar_playState.Minimum && framIndex <= fAnalysis.trackBar_playState.Maximum)
            {
                fAnalysis.trackBar_playState.Value = framIndex;
            }
            // Status bar panel 2 shows the frame count and the current frame.
            fm.statusBar_clew.Panels[2].Text = fAnalysis.ca.m_adCount + " - " + framIndex;
        }

        private void panel_partFrameTrend_Resize(object sender, EventArgs e)
        {
            // The part chart's axis width and bitmap are refreshed after a resize so later
            // pixel-to-frame mapping uses the new width.
            p_availCoorX = drawToolsP.GetXAxisWidth();
            panel_partFrameTrend.BackgroundImage = (Bitmap) drawToolsP.ResizeBitmap(panel_partFrameTrend.Size).Clone();
        }

        private void menuItem_exportData_Click(object sender, EventArgs e)
        {
            FormWholeTrendExport f = new FormWholeTrendExport(this);
            f.ShowDialog();
        }

        private void contextMenu_Popup(object sender, EventArgs e)
        {
            // Delete is offered only when the main form is in report mode.
            menuItem_delete.Visible = fm.IsReport;
        }

        private void menuItem_delete_Click(object sender, EventArgs e)
        {
            deleteFormTrend();
        }

        /// <summary>
        /// In report mode this form sits in a MyPanel inside a ReportPanel; removing it takes the
        /// panel out of the report's list and controls, records the removal as one undo step, and
        /// marks the form as deleted.
        /// </summary>
        public void deleteFormTrend()
        {
            if (!fm.IsReport)
            {
                return;
            }   
            ReportPanel rTrend = (ReportPanel) (Parent.Parent);
            if (rTrend == null)
            {
                return;
            }

            rTrend.list_MyPanel.Remove((MyPanel)Parent);
            rTrend.Controls.Remove(Parent);

            // The removal from the trend list and undo list happens between Start and Commit so it
            // is grouped as one undoable action.
            UndoRedoManager.Start("remove FormWholeTrend");
            if (rTrend.list_FormWholeTrendList.Contains(this))
            {
                rTrend.list_FormWholeTrendList.Remove(this);
            }

            fm.fReport.reportPanel.listUnDoRedo_MyPanel.Remove((MyPanel)Parent);
            UndoRedoManager.Commit();
            redoUndoDeleteFlag = true;
        }
    }
}
