/*
 * Turns mouse events on an analysis image into measurement shapes (single points, lines with a
 * vernier mark, circles, rectangles, polygons and curves), lets the user select, drag, reshape and
 * delete them, and repacks every live shape into flat short arrays for LanlaBex to paint. Each
 * handler first maps panel pixels to image pixels with changeMouseEventArgs. It then branches on
 * dg.chartID and dg.chartOperation, building a shape in dg.chartPoint and committing it to
 * dg.chartInfoDic. getPoints or getPointsCCD repaints, and formMarkChange pushes region, palette,
 * trend and report updates. _dg and _fAnalysis must be set before the first event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

using MileRex.Data;
using MileRex.Component;
using MileRex.Analysis;
using MileRex.FrameWork;
using MileRex.DataAccess;
using MileRex.Properties;
using ChannelSub;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.Business
{
    /// <summary>
    /// Each instance keeps per-form drag state in its own fields. mouseX and mouseY hold the last
    /// mapped cursor position, selectedPointIndex holds the vertex or edge under the cursor,
    /// sreenLastMouse holds the last screen position inside the image, and isothermAction holds the
    /// part of the isotherm band being dragged. The chart data itself lives in the dg, fAnalysis
    /// and fCCDPlay objects that callers supply.
    /// </summary>
    public class DrawGraph
    {
        #region Args
        /// <summary>
        /// Values for isothermAction. setIsothermMouse picks TOP or BOT when the press is within 10
        /// pixels of the band's upper or lower edge, and MID otherwise. moveIsotherm then resizes
        /// from that edge or moves the whole band. With NA, the starting value, moveIsotherm only
        /// recomputes the temperatures.
        /// </summary>
        public const short ISOTHERM_NA = 0;
        public const short ISOTHERM_TOP = 1;
        public const short ISOTHERM_MID = 2;
        public const short ISOTHERM_BOT = 3;
        #endregion
        /// <summary>
        /// Assigned by the constructor, which copies dfm and dcn from it, so it must already carry
        /// both.
        /// </summary>
        public FormMain fm = null;
        private FormAnalysis fAnalysis = null;
        private FormCCDPLAY fCCDPlay = null;
        /// <summary>
        /// Set through _dg. Methods that take no DataGraph parameter read this field, among them
        /// endModifyTest, resetCursor, setCursorTest, initChartInfoData and deleteAChartTest.
        /// creatChartInfo, however, writes into fAnalysis.dg, so both must name the graph the mouse
        /// handlers are given.
        /// </summary>
        private DataGraph dg = null;
        private DataFormMain dfm = null;
        private DataCommon dcn = null;
        private DataSql ds = new DataSql();

        /// <summary>
        /// Both hold image coordinates after changeMouseEventArgs. mouseMoveTest copies the
        /// previous pair into dg.lastPoint1 before storing the new one, so mouseX - dg.lastPoint1.X
        /// is the drag step of one move event. mouseMovesubWinCCD stores raw panel coordinates here
        /// instead.
        /// </summary>
        private int mouseX; // Current mouse location X
        private int mouseY; // Current mouse location Y

        /// <summary>
        /// Set when mouseMoveTest sees the right button. The next attempt to reshape a polygon or
        /// curve consumes it: the flag is cleared, dg.pointIndex is reset and reshape mode is not
        /// entered.
        /// </summary>
        private bool buttonRight = false;
        Font font = new Font("Arial", 9, FontStyle.Bold);
        /// <summary>
        /// Screen position from GetCursorPos, refreshed whenever the mapped cursor is inside the
        /// image. When the cursor leaves, the handlers call SetCursorPos with this value, pulling
        /// the pointer back to the last inside position.
        /// </summary>
        Point sreenLastMouse = new Point();

        /// <summary>
        /// Index [0] is the start vertex and [1] the end vertex of the part under the cursor, and
        /// -1 means none. Both set means an edge and one set means a vertex; for circles [0] holds
        /// the side number 0 to 3. setCursorTest copies both into dg.modifyIndex.
        /// </summary>
        private int[] selectedPointIndex = new int[2];
        public short isothermAction = ISOTHERM_NA;

        /// <summary>
        /// Win32 call that moves the system pointer to screen coordinates x, y.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetCursorPos")]
        public static extern int SetCursorPos(int x, int y);

        /// <summary>
        /// Win32 call that writes the current pointer position, in screen coordinates, into pt.
        /// </summary>
        [DllImport("user32", EntryPoint = "GetCursorPos")]
        public static extern bool GetCursorPos(ref Point pt);

        #region Property
        /// <summary>
        /// Most handlers and getPoints dereference this form without a null check, so it must be
        /// set before the first mouse event.
        /// </summary>
        public FormAnalysis _fAnalysis
        {
            get
            {
                return fAnalysis;
            }
            set
            {
                fAnalysis = value;
            }
        }
        /// <summary>
        /// Needed whenever dfm.IsMergeData is true. The outside test, getPointsCCD,
        /// endModifyTestCCD and changeRectangeSize read this form's panel size and chart
        /// dictionary.
        /// </summary>
        public FormCCDPLAY _fCCDPlay
        {
            get
            {
                return fCCDPlay;
            }
            set
            {
                fCCDPlay = value;
            }
        }
        public DataGraph _dg
        {
            get
            {
                return dg;
            }
            set
            {
                dg = value;
            }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// dg, fAnalysis and fCCDPlay stay null here and must be supplied through the properties.
        /// Clearing dfm.borderOver resets the flag that makeACircleTest later sets whenever a
        /// circle is clamped at the image border.
        /// </summary>
        public DrawGraph(FormMain fm)
        {
            this.fm = fm;
            this.dfm = this.fm.dfm;
            this.dcn = this.fm.dcn;
            isothermAction = ISOTHERM_NA;
            dfm.borderOver = false;
        } 
        #endregion

        /// <summary>
        /// Handles a single click for the tools that act on click: placing a point chart (1),
        /// adding polygon (5) or curve (6) vertices, deleting the selected chart (128) and placing
        /// the vernier mark on a selected line (241). Returns false when the click maps outside the
        /// image, or when a polygon or curve reaches its vertex cap and is saved. Otherwise it
        /// returns true, including for the line tool (2), whose charts are made by press and
        /// release instead.
        /// </summary>
        public bool mouseClickTest(MouseEventArgs e1, DataChannel dcl, DataGraph dg)
        {
            MouseEventArgsNew e = this.changeMouseEventArgs(e1);
            // Outside means beyond the analysis image, or beyond the CCD panel when
            // dfm.IsMergeData is set; nothing is changed in either case.
            if (checkMouseIsOver(e, dfm.IsMergeData))
            {
                return false;
            }
            if ((int)dg.chartID == 2)
            {
                return true;
            }
            // A click handled after mouseDoubleClickTest is ignored here, so it cannot add a
            // vertex to the shape the double click just finished. Clicks stay ignored until a move
            // or a release records another event.
            if (dg.lastMouseEnvent.Equals("MouseDoubleClick"))
            {
                return true;
            }
            dg.lastMouseEnvent = "MouseClick";
            bool onTheLinePoint_flag = false;
            int x, y, x1, y1, x2, y2;
            float k1, k2;
            switch ((int)dg.chartID)
            {
                case 1:
                    // The click limit is 201 charts here and for polygons and curves, while
                    // mouseUpTest refuses new lines at 200.
                    if (dg.chartCount >= 201)
                    {
                        MessageBox.Show("Reach max number of drawings");
                        break;
                    }
                    // getAddChartSn returns a new GUID string, so each new chart gets a fresh
                    // dictionary key.
                    dg.addSn = getAddChartSn(dg);
                    // creatChartInfo adds the empty entry to fAnalysis.dg.chartInfoDic, and
                    // initChartInfoData then fills it through dg.chartInfoDic, so both must be the
                    // same graph. initChartInfoData also sets point_no to 1 and allocates the
                    // chart's byte mask.
                    ChartInfo chartInfo = creatChartInfo(dg.addSn);

                    initChartInfoData(dg.addSn, 1, 1, false);
                    chartInfo.point = new Point[1];
                    // Casting through short keeps the value in the 16-bit range that getPoints
                    // later packs into short arrays.
                    chartInfo.point[0].X = (int)((short)e.X);
                    chartInfo.point[0].Y = (int)((short)e.Y);

                    // The list view and the report grid are updated before the write. If
                    // ds.addChartInfo fails, or the channel's file name is "NA", the entry stays
                    // in the dictionary but chartCount is not raised and no repaint is made here.
                    fm.aFunction.addListView_Chart_ItemsTest(true, 0, fAnalysis, dg.addSn, -1);
                    updateReportViewDGV(fAnalysis, dg);
                    if (!ds.addChartInfo(dg, dg.addIndex) || fAnalysis.dcl.fileName.Equals("NA"))//write in database
                    {
                        dg.pointIndex = -1;
                        break;
                    }
                    // Repaints all charts and recomputes the region of dg.selectedSn; no region is
                    // recomputed when it is "-1".
                    getPoints(dg, false, false, dg.selectedSn);

                    dg.chartFinish = true;
                    dg.pointIndex = -1;
                    dg.chartCount += 1;
                    break;
                // Each click appends one polygon vertex to dg.chartPoint. If the previous chart is
                // finished, the sequence restarts at index -1 so the first click lands at index 0.
                case 5:
                    if (dg.chartFinish)
                    {
                        dg.chartFinish = false;
                        dg.pointIndex = -1;
                    }
                    if (dg.chartCount >= 201)
                    {
                        MessageBox.Show("Reach max number of drawings");
                        break;
                    }
                    // With vertices 0 to 98 already placed, the click saves the polygon instead of
                    // adding a vertex, and false is returned. savePolygonTest appends a copy of
                    // vertex 0 at index 99, so the stored polygon has 100 points.
                    if (dg.pointIndex >= 98)
                    {
                        savePolygonTest(dcl, dg);
                        dg.pointIndex = -1;
                        return false;
                    }
                    dg.pointIndex += 1;
                    if (dg.pointIndex >= 100)
                    {
                        MessageBox.Show("Reach max number of drawings");
                        break;
                    }
                    // Only element 0 carries the chart type, and its point_no tracks the last
                    // vertex index. getPoints reads both to draw the preview with one extra
                    // segment to the cursor.
                    if (dg.pointIndex == 0)
                    {
                        dg.chartPoint[0].chart_id = 5;
                    }
                    dg.chartPoint[0].point_no = dg.pointIndex;
                    dg.chartPoint[(int)dg.pointIndex].X = (short)e.X;
                    dg.chartPoint[(int)dg.pointIndex].Y = (short)e.Y;
                    break;
                // Same as the polygon case, but saveCurveTest adds no closing vertex, so a curve
                // saved at the cap keeps the 99 points 0 to 98.
                case 6:
                    if (dg.chartFinish)
                    {
                        dg.chartFinish = false;
                        dg.pointIndex = -1;
                    }
                    if (dg.chartCount >= 201)
                    {
                        MessageBox.Show("Reach max number of drawings");
                        break;
                    }
                    if (dg.pointIndex >= 98)
                    {
                        saveCurveTest(dcl, dg);
                        dg.pointIndex = -1;
                        return false;
                    }
                    dg.pointIndex += 1;
                    if (dg.pointIndex == 0)
                    {
                        dg.chartPoint[0].chart_id = 6;
                    }
                    dg.chartPoint[0].point_no = dg.pointIndex;
                    dg.chartPoint[(int)dg.pointIndex].X = (short)e.X;
                    dg.chartPoint[(int)dg.pointIndex].Y = (short)e.Y;
                    break;
                // Delete tool. Charts flagged ccdDataFlag are skipped. Otherwise the selected
                // chart first loses its report grid row, then deleteAChartTest removes it with
                // undoflag false, which also records an undo step, and the selection is cleared.
                case 128:
                    if (!(dg.selectedSn != "-1") || dg.chartInfoDic[dg.selectedSn].ccdDataFlag)
                    {
                        break;
                    }
                    if (dg.chartInfoDic[dg.selectedSn].selected_flag)
                    {
                        if (fm.IsReport)
                        {
                            fm.fReport.reportPanel.dgvOperation.DelChart(fAnalysis, dg.selectedSn);
                        }
                        deleteAChartTest(dg.selectedSn, false);
                        dg.selectedSn = "-1";
                    }
                    break;
                case 241:
                    // place the vernier mark on the selected line
                    if (dg.selectedSn == "-1" || !dg.chartInfoDic[dg.selectedSn].selected_flag || (int)dg.chartInfoDic[dg.selectedSn].chart_id != 2)
                    {
                        break;
                    }
                    // Runs only for a selected line (chart type 2). k1 is the slope of the line
                    // and k2 the slope from end point 1 to the click; the click counts as on the
                    // line when the two agree.
                    ChartInfo lineChart = dg.chartInfoDic[dg.selectedSn];
                    x1 = lineChart.point[0].X;
                    x2 = lineChart.point[1].X;
                    y1 = lineChart.point[0].Y;
                    y2 = lineChart.point[1].Y;
                    x = e.X;
                    y = e.Y;
                    // A line less than 2 pixels wide in x is treated as vertical with slope 1e6,
                    // so there is no division by zero or a near-zero value. For k2, only an exact
                    // zero width gets that value.
                    if (1 >= System.Math.Abs(x1 - x2))
                    {
                        k1 = 1e+06f;
                    }
                    else
                    {
                        k1 = (float)((y1 - y2) * 1f / (x1 - x2));
                    }
                    if (0 >= System.Math.Abs(x - x2))
                    {
                        k2 = 1e+06f;
                    }
                    else
                    {
                        k2 = (float)((y - y2) * 1f / (x - x2));
                    }
                    onTheLinePoint_flag = false;
                    // Shallow lines (|k1| ≤ 1) compare slopes with a tolerance of 0.2. Steep lines
                    // compare inverse slopes, so the tolerance applies to dx/dy instead. Example:
                    // line (0,0)-(100,50) has k1 0.5; a click at (40,22) gives k2 = -28/-60 ≈
                    // 0.467, within 0.2, so the mark is placed.
                    if (System.Math.Abs(k1) <= 1f)
                    {
                        if (System.Math.Abs(k1 - k2) <= 0.2f)
                        {
                            onTheLinePoint_flag = true;
                        }
                    }
                    else if (System.Math.Abs(k2) > 1e-06 && System.Math.Abs(1f / k1 - 1f / k2) <= 0.2f)
                    {
                        onTheLinePoint_flag = true;
                    }
                    if (!onTheLinePoint_flag)
                    {
                        break;
                    }
                    // point[2] keeps the mark's pixel position, and point[3].X keeps its place
                    // along the line as a whole percentage measured from point[0]. mouseMoveTest
                    // uses that percentage to redraw the mark when an end point is dragged.
                    lineChart.point[2].X = x;
                    lineChart.point[2].Y = y;
                    double lineLength = System.Math.Sqrt((double)((lineChart.point[0].X - lineChart.point[1].X) * (lineChart.point[0].X - lineChart.point[1].X) + (lineChart.point[0].Y - lineChart.point[1].Y) * (lineChart.point[0].Y - lineChart.point[1].Y)));
                    double markLength = System.Math.Sqrt((double)((lineChart.point[0].X - lineChart.point[2].X) * (lineChart.point[0].X - lineChart.point[2].X) + (lineChart.point[0].Y - lineChart.point[2].Y) * (lineChart.point[0].Y - lineChart.point[2].Y)));
                    int rate = 0;
                    if (markLength == 0d)
                    {
                        lineChart.point[3].X = 0;
                    }
                    else if (markLength == lineLength)
                    {
                        lineChart.point[3].X = 100;
                    }
                    else if (lineLength > 0d)
                    {
                        rate = (int)(System.Math.Round(markLength / lineLength, 2) * 100d);
                        lineChart.point[3].X = rate;
                    }
                    // Afterwards the line is repainted with its new mark and its region is
                    // recomputed.
                    upDateVernierLine(dg.selectedSn);
                    getPoints(dg, false, false, dg.selectedSn);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Adds dg.addSn to the report grid, in report mode only; the chart must already be in the
        /// dictionary.
        /// </summary>
        public void updateReportViewDGV(FormAnalysis fAnalysis, DataGraph dg)
        {
            if (fm.IsReport)
            {
                fm.fReport.reportPanel.dgvOperation.addChart(fAnalysis, dg.addSn);
            }
        }

        /// <summary>
        /// Records the addition of chartSn as one undo transaction when a report view exists. On
        /// first use the undo list is seeded with every other chart of this.dg, so the state before
        /// the addition is the baseline; the new chart is then added. Later calls only add. It
        /// reads this.dg and this.fAnalysis, not parameters.
        /// </summary>
        public void UndoRedoADDGraph(string chartSn)
        {
            if (fm.reportView != null)
            {
                if (dg.chartInfoDic[chartSn] == null)
                {
                    return;
                }
                UndoRedoManager.Start("Add chart : channelId " + Convert.ToString(fAnalysis.formIndex));
                if (fm.reportView.m_UndoListChart == null)
                {
                    fm.reportView.m_UndoListChart = new ChannelSub.Collections.Generic.UndoRedoList<ChartInfo>();
                    List<ChartInfo> list = new List<ChartInfo>();
                    foreach (string sn in dg.chartInfoDic.Keys)
                    {
                        if (sn != chartSn)
                        {
                            list.Add(dg.chartInfoDic[sn]);
                        }
                    }
                    fm.reportView.m_UndoListChart.InitializeList(list);
                    fm.reportView.m_UndoListChart.Add(dg.chartInfoDic[chartSn]);
                }
                else
                {
                    fm.reportView.m_UndoListChart.Add(dg.chartInfoDic[chartSn]);
                }
                UndoRedoManager.Commit();
            }
        }

        /// <summary>
        /// Runs on every move. It keeps the mapped cursor inside the image, records the drag step
        /// for this event, then branches on the active tool. For 128, 240 and 241 it hit-tests
        /// charts to choose the selection and cursor, drags a whole chart, or switches into reshape
        /// mode (chartOperation 132) by taking over dg.chartID. For tools 2 to 6 it updates either
        /// the rubber-band preview of the shape being drawn or the chart being reshaped.
        /// </summary>
        public void mouseMoveTest(Graphics gp, MouseEventArgs e1, DataChannel dcla1, DataGraph dg)
        {
            string selectedSn = "-1";
            int i, j, l;
            int x, y;
            Point[] points = new Point[6];
            MouseEventArgsNew e = this.changeMouseEventArgs(e1);
            // A right button cancels a shape in progress. The preview state in chartPoint[0] and
            // pointIndex is cleared, and the charts are repainted without a preview.
            if (e.Button == MouseButtons.Right)
            {
                dg.chartPoint[0].chart_id = 0;
                dg.chartPoint[0].point_no = 0;
                dg.pointIndex = -1;
                getPoints(dg, false, false, "-1");
                buttonRight = true;
            }
            // Outside the image, the pointer is pushed back to the last inside screen position and
            // mouseX/mouseY are set equal to dg.lastPoint1, so this event's drag step is zero.
            // Inside, dg.lastPoint1 takes the previous position before the new one is stored.
            if (checkMouseIsOver(e, dfm.IsMergeData))
            {
                SetCursorPos(sreenLastMouse.X, sreenLastMouse.Y);
                mouseX = dg.lastPoint1.X;
                mouseY = dg.lastPoint1.Y;
            }
            else
            {
                dg.lastPoint1.X = mouseX;
                dg.lastPoint1.Y = mouseY;
                GetCursorPos(ref sreenLastMouse);
                mouseX = e.X;
                mouseY = e.Y;
            }
            dg.lastMouseEnvent = "MouseMove";
            // Once a shape is finished, only the delete, move and vernier tools keep reacting to
            // movement; the drawing tools wait for the next press.
            if (dg.chartFinish)
            {
                if ((int)dg.chartID != 128 && (int)dg.chartID != 240 && (int)dg.chartID != 241)
                {
                    return;
                }
            }
            switch ((int)dg.chartID)
            {
                case 128:
                case 240:
                case 241:
                    // The hit test runs unless a left-button drag of the selected chart is under
                    // way with the move tool, so the selection cannot jump to another chart
                    // mid-drag.
                    if (!(dg.selectedSn != "-1") || (int)dg.chartID != 240 || !dg.chartInfoDic[dg.selectedSn].selected_flag || e.Button != MouseButtons.Left)
                    {
                        selectedSn = "-1";
                        this.selectedPointIndex[0] = -1;
                        this.selectedPointIndex[1] = -1;
                        // l starts at the image area. Interior hits report the covered area, and
                        // only a smaller area replaces the current choice, so among nested shapes
                        // the innermost one under the cursor wins.
                        l = fAnalysis.dcl.imageWidth * fAnalysis.dcl.imageHeight;
                        i = -1;
                        dg.chartOperation = 0;

                        ChartInfo info = null;
                        foreach (string sn in dg.chartInfoDic.Keys)
                        {
                            info = dg.chartInfoDic[sn];
                            // Every flag is cleared while scanning; only the winner is flagged
                            // again after the loop.
                            info.selected_flag = false;
                            if (info.chart_id != 0 && !info.deleted_flag)
                            {
                                switch ((int)info.chart_id)
                                {
                                    case 1:
                                        // A point chart is hit when the cursor is within 3 pixels
                                        // of it on both axes.
                                        if (System.Math.Abs((short)e.X - info.point[0].X) < 4 && System.Math.Abs((short)e.Y - info.point[0].Y) < 4)
                                        {
                                            selectedSn = sn;
                                        }
                                        else
                                        {
                                            info.selected_flag = false;
                                            this.resetCursor();
                                        }
                                        break;
                                    case 2:
                                        // Only the segment point[0]-point[1] is tested; point[2]
                                        // and point[3] hold the vernier mark, not a segment.
                                        short numberOfLines = 1;
                                        for (short k = 0; k < numberOfLines; k++)
                                        {
                                            // isPointingALine returns 999999 for the body within 2
                                            // pixels, k or k+1 for an end point within 2 pixels,
                                            // and -1 otherwise. A body hit sets operation 131,
                                            // which drags the whole line. An end-point hit sets
                                            // 130, which enters reshape mode when the move tool's
                                            // left-button drag begins.
                                            i = this.isPointingALine(new Point(e.X, e.Y), info.point, k);
                                            if (i == 999999)
                                            {
                                                dg.chartOperation = 131;
                                                selectedSn = sn;
                                                this.selectedPointIndex[0] = -1;
                                                this.selectedPointIndex[1] = -1;
                                                break;
                                            }
                                            if (i == k)
                                            {
                                                dg.chartOperation = 130;
                                                selectedSn = sn;
                                                this.selectedPointIndex[0] = k;
                                                this.selectedPointIndex[1] = -1;
                                                break;
                                            }
                                            if (i == k + 1)
                                            {
                                                dg.chartOperation = 130;
                                                selectedSn = sn;
                                                this.selectedPointIndex[0] = -1;
                                                this.selectedPointIndex[1] = k + 1;
                                                break;
                                            }
                                            info.selected_flag = false;
                                            resetCursor();
                                        }
                                        break;
                                    case 4:
                                    case 5:
                                    case 6:
                                        i = -1;
                                        // Rectangles, polygons and curves are tested edge by edge
                                        // over their point_no - 1 segments. A rectangle's five
                                        // points give four edges, because the last point repeats
                                        // the first.
                                        numberOfLines = (short)(info.point_no - 1);
                                        bool showNumFlag = false;
                                        for (short k = 0; k < numberOfLines; k++)
                                        {
                                            // With no CCD form attached, showNumFlag is true and
                                            // checkIsPointingALine returns -1 for charts flagged
                                            // ccdDataFlag, so their edges and vertices cannot be
                                            // grabbed here.
                                            if (fCCDPlay == null)
                                            {
                                                showNumFlag = true;
                                            }
                                            i = this.checkIsPointingALine(new Point(e.X, e.Y), info.point, k, info.ccdDataFlag, showNumFlag);
                                            // An edge hit stores both vertex indices, which
                                            // setCursorTest reads as an edge; a vertex hit stores
                                            // only one.
                                            if (i == 999999)
                                            {
                                                dg.chartOperation = 130;
                                                selectedSn = sn;
                                                this.selectedPointIndex[0] = k;
                                                this.selectedPointIndex[1] = k + 1;
                                                break;
                                            }
                                            if (i == k)
                                            {
                                                dg.chartOperation = 130;
                                                selectedSn = sn;
                                                this.selectedPointIndex[0] = k;
                                                this.selectedPointIndex[1] = -1;
                                                break;
                                            }
                                            if (i == k + 1)
                                            {
                                                dg.chartOperation = 130;
                                                selectedSn = sn;
                                                this.selectedPointIndex[0] = -1;
                                                this.selectedPointIndex[1] = k + 1;
                                                break;
                                            }
                                            info.selected_flag = false;
                                            this.resetCursor();
                                        }
                                        
                                        // Without an edge or vertex hit, an inside test returns
                                        // the covered area or -1. The chart is taken only if that
                                        // area is smaller than the best so far.
                                        if (dg.chartOperation != 130)
                                        {
                                            j = this.isInAPolygonTest(info, new Point(e.X, e.Y));
                                            if (j > 0)
                                            {
                                                if (j < l)
                                                {
                                                    l = j;
                                                    selectedSn = sn;
                                                }
                                            }
                                            else
                                            {
                                                info.selected_flag = false;
                                                this.resetCursor();
                                            }
                                        }
                                        break;
                                    case 3:
                                        i = -1;
                                        // isPointingACircleTest returns the side, 0 to 3, of the
                                        // circle's bounding square whose line lies within 2
                                        // pixels, and that side number is kept as
                                        // selectedPointIndex[0].
                                        i = this.isPointingACircleTest(info, new Point(e.X, e.Y));
                                        if (i != -1)
                                        {
                                            dg.chartOperation = 130;
                                            selectedSn = sn;
                                            this.selectedPointIndex[0] = i;
                                            this.selectedPointIndex[1] = -1;
                                        }
                                        else if (dg.chartOperation != 130)
                                        {
                                            j = this.isInACircleTest(info, new Point(e.X, e.Y));
                                            if (j > 0)
                                            {
                                                if (j < l)
                                                {
                                                    l = j;
                                                    selectedSn = sn;
                                                }
                                            }
                                            else
                                            {
                                                resetCursor();
                                                info.selected_flag = false;

                                            }
                                        }
                                        break;
                                }
                                // Scanning stops at the first edge, vertex or body hit, and at any
                                // point or line chart. Interior hits let the scan continue, so a
                                // smaller enclosing shape can still win.
                                if (selectedSn != "-1" && (dg.chartOperation == 130 || (int)dg.chartInfoDic[selectedSn].chart_id == 1 || (int)dg.chartInfoDic[selectedSn].chart_id == 2))
                                {
                                    break;
                                }
                            }
                        }
                        // Only the winner is flagged and recorded in dg.selectedSn, and
                        // setCursorTest picks its cursor and copies selectedPointIndex into
                        // dg.modifyIndex. An interior or body hit becomes operation 128 under the
                        // delete tool and 131 otherwise.
                        if (selectedSn != "-1")
                        {
                            clearSelectState(fAnalysis);
                            dg.chartInfoDic[selectedSn].selected_flag = true;
                            dg.selectedSn = selectedSn;
                            this.setCursorTest(dg.chartInfoDic[selectedSn], this.selectedPointIndex);
                            if (dg.chartOperation != 130)
                            {
                                if ((int)dg.chartID == 128)
                                {
                                    dg.chartOperation = 128;
                                }
                                else
                                {
                                    dg.chartOperation = 131;
                                }
                            }
                        }
                    }
                    // Whole-chart drag. The first pass checks that every real point would stay
                    // inside after the step. The 9999,9999 placeholders and a line's point[3],
                    // which holds a percentage, are skipped. Any point that would leave sets i to
                    // 101, and the move is dropped for this event.
                    if (dg.selectedSn != "-1" && dg.chartOperation == 131 && (int)dg.chartID == 240 && e.Button == MouseButtons.Left)
                    {
                        clearSelectState(fAnalysis);
                        dg.chartInfoDic[dg.selectedSn].selected_flag = true;
                        selectedSn = dg.selectedSn;
                        for (i = 0; i < dg.chartInfoDic[selectedSn].point_no; i++)
                        {
                            if (dg.chartInfoDic[selectedSn].point[i].X != 9999 || dg.chartInfoDic[selectedSn].point[i].Y != 9999)
                            {
                                if (i != 3 || (int)dg.chartInfoDic[selectedSn].chart_id != 2)
                                {
                                    x = dg.chartInfoDic[selectedSn].point[i].X + (mouseX - dg.lastPoint1.X);
                                    y = dg.chartInfoDic[selectedSn].point[i].Y + (mouseY - dg.lastPoint1.Y);
                                    if (checkIsAOverPoint(x, y, dfm.IsMergeData))
                                    {
                                        i = 101;
                                        break;
                                    }
                                }
                            }
                        }
                        if (i > 100)
                        {
                            break;
                        }
                        // The second pass applies the step; its bounds check repeats the first
                        // pass on the moved values.
                        for (i = 0; i < dg.chartInfoDic[selectedSn].point_no; i++)
                        {
                            if (dg.chartInfoDic[selectedSn].point[i].X != 9999 || dg.chartInfoDic[selectedSn].point[i].Y != 9999)
                            {
                                if (i != 3 || (int)dg.chartInfoDic[selectedSn].chart_id != 2)
                                {
                                    dg.chartInfoDic[selectedSn].point[i].X = dg.chartInfoDic[selectedSn].point[i].X + (mouseX - dg.lastPoint1.X);
                                    dg.chartInfoDic[selectedSn].point[i].Y = dg.chartInfoDic[selectedSn].point[i].Y + (mouseY - dg.lastPoint1.Y);
                                    if (checkIsAOverPoint(dg.chartInfoDic[selectedSn].point[i].X, dg.chartInfoDic[selectedSn].point[i].Y, dfm.IsMergeData))
                                    {
                                        i = 101;
                                        break;
                                    }
                                }
                            }
                        }
                        // pointSn names the chart being dragged, so that the release in
                        // mouseUpTest can store its new points.
                        dg.pointSn = selectedSn;
                        dg.selectedSn = selectedSn;
                        // With moveFlag true, the paint routine copies the selected chart into
                        // dg.dllMoveChart with its label hidden while it moves.
                        if (dfm.IsMergeData)
                        {
                            getPointsCCD(dg, true, false, dg.selectedSn);
                        }
                        else
                        {
                            getPoints(dg, true, false, dg.selectedSn);
                        }
                        // When the channel's lastChoiseFlag is 3 and the dragged chart has
                        // chartAdjust set, its analysis parameters are recomputed and passed to
                        // LanlaBex.SetIrChannalLevelShape. After NeedPaint, the thread waits 100
                        // ms before message 1124 is sent to the analysis form's handle.
                        if (3 == _fAnalysis.dcl.lastChoiseFlag && selectedSn != "-1" && dg.chartInfoDic[selectedSn].chartAdjust)
                        {
                            ChartInfo tmpChart = dg.chartInfoDic[selectedSn];
                            ChartAnalysis.GetAnalysisParaTest(ref tmpChart, ref _fAnalysis.chartPara.m_analyPara, _fAnalysis.ca.chartByteDic[selectedSn]);
                            LanlaBex.SetIrChannalLevelShape((uint)_fAnalysis.formIndex, ref _fAnalysis.chartPara.m_analyPara, _fAnalysis.ca.m_pRegion);
                            _fAnalysis.dcl.lastChoiseFlag = 3;
                            LanlaBex.NeedPaint(_fAnalysis.formIndex);
                            Thread.Sleep(100);
                            LanlaBex.SendMessage(_fAnalysis.Handle.ToInt32(), 1124, 0, 0);
                        }
                    }
                    // Reshape mode starts only with the move tool, a vertex or edge hit (operation
                    // 130) and the left button held.
                    if (!(dg.selectedSn != "-1") || dg.chartOperation != 130 || (int)dg.chartID != 240 || e.Button != MouseButtons.Left)
                    {
                        break;
                    }
                    // checkFormAnalysisMergeFlag is true when the channel's playMode is 6; such
                    // forms are not reshaped.
                    if (checkFormAnalysisMergeFlag(fAnalysis))
                    {
                        return;
                    }
                    clearSelectState(fAnalysis);
                    dg.chartInfoDic[dg.selectedSn].selected_flag = true;
                    // In reshape mode, dg.chartID temporarily becomes the chart's own tool so the
                    // following moves run that tool's case, and lastChartID keeps the move tool
                    // for endModifyTest. The operation becomes 132 and chartFinish false, so the
                    // early return above no longer applies.
                    dg.chartPoint[0].chart_id = (short)dg.chartInfoDic[dg.selectedSn].chart_id;
                    switch (dg.chartPoint[0].chart_id)
                    {
                        case 2:
                            dg.pointIndex = 1;
                            dg.lastChartID = dg.chartID;
                            dg.chartOperation = 132;
                            dg.chartID = (Graphic)2;
                            dg.chartFinish = false;
                            break;
                        case 3:
                            dg.chartOperation = 132;
                            dg.pointIndex = 1;
                            dg.lastChartID = dg.chartID;
                            dg.chartID = (Graphic)3;
                            dg.chartFinish = false;
                            break;
                        case 4:
                            // For a grabbed rectangle corner (modifyAction[1] set), the five
                            // points are rotated so the grabbed corner lands at index 2, opposite
                            // point[0]. The rectangle case below then rebuilds the rectangle from
                            // point[0] to the cursor. Example: grabbing corner 1 gives the order
                            // 3,0,1,2,3, so the old point[1] becomes point[2]. Corner 2 needs no
                            // rotation.
                            if (dg.modifyAction[1] >= 0)
                            {
                                if (dg.modifyIndex[0] >= 0)
                                {
                                    x = (short)dg.modifyIndex[0];
                                }
                                else
                                {
                                    x = (short)dg.modifyIndex[1];
                                }
                                switch (x)
                                {
                                    case 0:
                                        points[0] = dg.chartInfoDic[dg.selectedSn].point[2];
                                        points[1] = dg.chartInfoDic[dg.selectedSn].point[3];
                                        points[2] = dg.chartInfoDic[dg.selectedSn].point[0];
                                        points[3] = dg.chartInfoDic[dg.selectedSn].point[1];
                                        points[4] = dg.chartInfoDic[dg.selectedSn].point[2];
                                        break;
                                    case 1:
                                        points[0] = dg.chartInfoDic[dg.selectedSn].point[3];
                                        points[1] = dg.chartInfoDic[dg.selectedSn].point[0];
                                        points[2] = dg.chartInfoDic[dg.selectedSn].point[1];
                                        points[3] = dg.chartInfoDic[dg.selectedSn].point[2];
                                        points[4] = dg.chartInfoDic[dg.selectedSn].point[3];
                                        break;
                                    case 3:
                                        points[0] = dg.chartInfoDic[dg.selectedSn].point[1];
                                        points[1] = dg.chartInfoDic[dg.selectedSn].point[2];
                                        points[2] = dg.chartInfoDic[dg.selectedSn].point[3];
                                        points[3] = dg.chartInfoDic[dg.selectedSn].point[0];
                                        points[4] = dg.chartInfoDic[dg.selectedSn].point[1];
                                        break;
                                }
                                if (x != 2)
                                {
                                    dg.chartInfoDic[dg.selectedSn].point[0] = points[0];
                                    dg.chartInfoDic[dg.selectedSn].point[1] = points[1];
                                    dg.chartInfoDic[dg.selectedSn].point[2] = points[2];
                                    dg.chartInfoDic[dg.selectedSn].point[3] = points[3];
                                    dg.chartInfoDic[dg.selectedSn].point[4] = points[4];
                                }
                            }
                            dg.chartOperation = 132;
                            dg.lastChartID = dg.chartID;
                            dg.chartID = (Graphic)4;
                            dg.chartFinish = false;
                            // pointIndex 4 matches a complete five-point rectangle; the rectangle
                            // case only needs it to be non-negative.
                            dg.pointIndex = 4;
                            break;
                        case 5:
                        case 6:
                            // A pending right-button cancel ends here instead of entering reshape
                            // mode.
                            if (buttonRight)
                            {
                                buttonRight = false;
                                dg.pointIndex = -1;
                                break;
                            }
                            // For a polygon or curve, pointIndex is set to the last point index.
                            // When an edge was grabbed (modifyAction[0] set), a vertex is inserted
                            // after modifyIndex[0]. The points are copied to dg.chartPoint, the
                            // array grows by one, points up to modifyIndex[0] are copied back, the
                            // new slot is zeroed and the rest move up one index. Example: five
                            // points with edge 1-2 grabbed become six, with the old points 2 to 4
                            // now at 3 to 5 and slot 2 free for the cursor.
                            dg.pointIndex = (short)(dg.chartInfoDic[dg.selectedSn].point_no - 1);
                            l = 0;
                            if (dg.modifyAction[0] >= 0)
                            {
                                l = dg.chartInfoDic[dg.selectedSn].point_no;
                                for (i = 0; i < l; i++)
                                {
                                    dg.chartPoint[i].X = (short)dg.chartInfoDic[dg.selectedSn].point[i].X;
                                    dg.chartPoint[i].Y = (short)dg.chartInfoDic[dg.selectedSn].point[i].Y;
                                }
                                dg.chartInfoDic[dg.selectedSn].point = new Point[l + 1];

                                for (i = 0; i < dg.modifyIndex[0] + 1; i++)
                                {
                                    dg.chartInfoDic[dg.selectedSn].point[i].X = (int)dg.chartPoint[i].X;
                                    dg.chartInfoDic[dg.selectedSn].point[i].Y = (int)dg.chartPoint[i].Y;
                                }
                                dg.chartInfoDic[dg.selectedSn].point[dg.modifyIndex[1]].X = 0;
                                dg.chartInfoDic[dg.selectedSn].point[dg.modifyIndex[1]].Y = 0;

                                for (i = dg.modifyIndex[1]; i < l; i++)
                                {
                                    dg.chartInfoDic[dg.selectedSn].point[i + 1].X = (int)dg.chartPoint[i].X;
                                    dg.chartInfoDic[dg.selectedSn].point[i + 1].Y = (int)dg.chartPoint[i].Y;
                                }
                                // point_no grows with the array, and pointIndex becomes the old
                                // last index.
                                dg.chartInfoDic[dg.selectedSn].point_no += 1;
                                dg.pointIndex = (short)(l - 1);
                            }
                            dg.chartOperation = 132;
                            dg.lastChartID = dg.chartID;
                            if (dg.chartPoint[0].chart_id == 5)
                            {
                                dg.chartID = (Graphic)5;
                            }
                            else
                            {
                                dg.chartID = (Graphic)6;

                            }
                            dg.chartFinish = false;
                            break;

                    }
                    break;
                // Line tool. While drawing, end point 1 follows the cursor for the preview. In
                // reshape mode the grabbed end point moves (point[0] when modifyIndex[0] is set,
                // otherwise point[1]), and the vernier mark is rebuilt from its stored percentage.
                case 2:  
                    if (dg.chartPoint[0].chart_id != 2)
                    {
                        break;
                    }
                    if (e.Button != MouseButtons.Left)
                    {
                        break;
                    }
                    dg.pointIndex = 1;
                    if (dg.chartOperation != 132)
                    {
                        dg.chartPoint[1].X = (short)e.X;
                        dg.chartPoint[1].Y = (short)e.Y;
                        getPoints(dg, false, true, "-1");
                        break;
                    }
                    if (dg.modifyIndex[0] >= 0)
                    {
                        dg.chartInfoDic[dg.selectedSn].point[0].X = (int)((short)e.X);
                        dg.chartInfoDic[dg.selectedSn].point[0].Y = (int)((short)e.Y);
                    }
                    else
                    {
                        dg.chartInfoDic[dg.selectedSn].point[1].X = (int)((short)e.X);
                        dg.chartInfoDic[dg.selectedSn].point[1].Y = (int)((short)e.Y);
                    }
                    // The mark goes to point[0] at 0% and to point[1] at 100%. It is not placed
                    // when point[3].X holds the 9999 placeholder, and otherwise it is placed by
                    // linear interpolation. Example: (0,0)-(200,100) at 25% puts it at (50,25).
                    if (dg.chartInfoDic[dg.selectedSn].point[3].X == 0)
                    {
                        dg.chartInfoDic[dg.selectedSn].point[2].X = dg.chartInfoDic[dg.selectedSn].point[0].X;
                        dg.chartInfoDic[dg.selectedSn].point[2].Y = dg.chartInfoDic[dg.selectedSn].point[0].Y;
                    }
                    else if (dg.chartInfoDic[dg.selectedSn].point[3].X == 100)
                    {
                        dg.chartInfoDic[dg.selectedSn].point[2].X = dg.chartInfoDic[dg.selectedSn].point[1].X;
                        dg.chartInfoDic[dg.selectedSn].point[2].Y = dg.chartInfoDic[dg.selectedSn].point[1].Y;
                    }
                    else if (dg.chartInfoDic[dg.selectedSn].point[3].X != 9999)
                    {
                        double xp = 0;
                        double yp = 0;
                        double kp = 0;

                        double x1_p = dg.chartInfoDic[dg.selectedSn].point[0].X;
                        double x2_p = dg.chartInfoDic[dg.selectedSn].point[1].X;
                        double y1_p = dg.chartInfoDic[dg.selectedSn].point[0].Y;
                        double y2_p = dg.chartInfoDic[dg.selectedSn].point[1].Y;

                        kp = dg.chartInfoDic[dg.selectedSn].point[3].X / 100d;
                        xp = x1_p + (x2_p - x1_p) * kp;
                        yp = kp * (y2_p - y1_p) + y1_p;

                        dg.chartInfoDic[dg.selectedSn].point[2].X = (int)xp;
                        dg.chartInfoDic[dg.selectedSn].point[2].Y = (int)yp;
                    }
                    clearSelectState(fAnalysis);
                    dg.chartInfoDic[dg.selectedSn].selected_flag = true;
                    getPoints(dg, true, false, dg.selectedSn);
                    break;
                // Circle tool. mouseDownTest stored the press in chartPoint[2]. While drawing,
                // makeACircleTest rebuilds the bounding square from that press and the cursor, and
                // dfm.borderOver records whether the square was clamped at the border.
                case 3:
                    if (e.Button != MouseButtons.Left)
                    {
                        break;
                    }
                    if (dg.pointIndex == 0 || dg.pointIndex == 1)
                    {
                        points[0].X = e.X;
                        points[0].Y = e.Y;
                        if (dg.chartOperation != 132)
                        {
                            dfm.borderOver = this.makeACircleTest(points[0], true);
                            getPoints(dg, false, true, "-1");
                        }
                        else
                        {
                            // In reshape mode, adjustCircleCoordinatesTest first swaps reversed
                            // corners. The grabbed side then moves one corner by the drag step on
                            // both axes, so the box stays square. Side 0 moves point[0] by the
                            // vertical step, side 1 moves point[1] by the horizontal step, side 2
                            // moves point[1] by the vertical step and side 3 moves point[0] by the
                            // horizontal step.
                            this.adjustCircleCoordinatesTest();
                            switch (this.selectedPointIndex[0])
                            {
                                case 0:
                                    // -1 * (lastPoint1.Y - mouseY) is this move event's vertical
                                    // step, mouseY - lastPoint1.Y.
                                    dg.chartInfoDic[dg.selectedSn].point[0].X += (short)(-1 * (dg.lastPoint1.Y - mouseY));
                                    dg.chartInfoDic[dg.selectedSn].point[0].Y += (short)(-1 * (dg.lastPoint1.Y - mouseY));
                                    break;
                                case 1:
                                    dg.chartInfoDic[dg.selectedSn].point[1].X += (short)(-1 * (dg.lastPoint1.X - mouseX));
                                    dg.chartInfoDic[dg.selectedSn].point[1].Y += (short)(-1 * (dg.lastPoint1.X - mouseX));
                                    break;
                                case 2:
                                    dg.chartInfoDic[dg.selectedSn].point[1].X += (short)(-1 * (dg.lastPoint1.Y - mouseY));
                                    dg.chartInfoDic[dg.selectedSn].point[1].Y += (short)(-1 * (dg.lastPoint1.Y - mouseY));
                                    break;
                                case 3:
                                    dg.chartInfoDic[dg.selectedSn].point[0].X += (short)(-1 * (dg.lastPoint1.X - mouseX));
                                    dg.chartInfoDic[dg.selectedSn].point[0].Y += (short)(-1 * (dg.lastPoint1.X - mouseX));
                                    break;
                            }
                            // makeACircleTest with false nudges the edited corners back inside the
                            // image and squares them again.
                            dfm.borderOver = this.makeACircleTest(points[0], false);
                            getPoints(dg, true, false, dg.selectedSn);
                        }
                    }
                    // After the first move pointIndex becomes 1, which keeps this case reacting on
                    // later moves.
                    if (dg.pointIndex == 0)
                    {
                        dg.pointIndex = 1;
                    }
                    break;
                // Rectangle tool; nothing happens until a press has set pointIndex. In reshape
                // mode, modifyAction[0] 0 drags a vertical edge: all points sharing its X take the
                // cursor's X. A value of 1 drags a horizontal edge: its two end points take the
                // cursor's Y, and so does point[4] when the edge is 0-1, since point[4] repeats
                // point[0]. With no edge grabbed, the rectangle is rebuilt from point[0] to the
                // cursor.
                case 4:
                    if (e.Button != MouseButtons.Left || dg.pointIndex < 0)
                    {
                        break;
                    }
                    if (dg.chartOperation == 132)
                    {
                        if (dg.modifyAction[0] >= 0)
                        {
                            switch (dg.modifyAction[0])
                            {
                                case 0:
                                    x = dg.chartInfoDic[dg.selectedSn].point[dg.modifyIndex[0]].X;
                                    for (j = 0; j < 5; j++)
                                    {
                                        if (x == dg.chartInfoDic[dg.selectedSn].point[j].X)
                                        {
                                            dg.chartInfoDic[dg.selectedSn].point[j].X = (int)((short)e.X);
                                        }
                                    }
                                    break;
                                case 1:
                                    dg.chartInfoDic[dg.selectedSn].point[dg.modifyIndex[0]].Y = (int)((short)e.Y);
                                    dg.chartInfoDic[dg.selectedSn].point[dg.modifyIndex[1]].Y = (int)((short)e.Y);
                                    if (dg.modifyIndex[0] == 0 && dg.modifyIndex[1] == 1)
                                    {
                                        dg.chartInfoDic[dg.selectedSn].point[4].Y = (int)((short)e.Y);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            dg.chartInfoDic[dg.selectedSn].point[1].X = (int)((short)e.X);
                            dg.chartInfoDic[dg.selectedSn].point[1].Y = dg.chartInfoDic[dg.selectedSn].point[0].Y;
                            dg.chartInfoDic[dg.selectedSn].point[2].X = (int)((short)e.X);
                            dg.chartInfoDic[dg.selectedSn].point[2].Y = (int)((short)e.Y);
                            dg.chartInfoDic[dg.selectedSn].point[3].X = dg.chartInfoDic[dg.selectedSn].point[0].X;
                            dg.chartInfoDic[dg.selectedSn].point[3].Y = (int)((short)e.Y);
                            dg.chartInfoDic[dg.selectedSn].point[4].X = dg.chartInfoDic[dg.selectedSn].point[0].X;
                            dg.chartInfoDic[dg.selectedSn].point[4].Y = dg.chartInfoDic[dg.selectedSn].point[0].Y;
                        }
                        if (fm.dfm.IsMergeData)
                        {
                            getPointsCCD(dg, true, false, dg.selectedSn);
                        }
                        else
                        {
                            getPoints(dg, true, false, dg.selectedSn);
                        }
                    }
                    else
                    {
                        // The preview while drawing runs from the press point to (cursor X, press
                        // Y), the cursor, (press X, cursor Y) and back to the press point, so the
                        // five points trace the rectangle.
                        dg.chartPoint[1].X = (short)e.X;
                        dg.chartPoint[1].Y = dg.chartPoint[0].Y;
                        dg.chartPoint[2].X = (short)e.X;
                        dg.chartPoint[2].Y = (short)e.Y;
                        dg.chartPoint[3].X = dg.chartPoint[0].X;
                        dg.chartPoint[3].Y = (short)e.Y;
                        dg.chartPoint[4].X = dg.chartPoint[0].X;
                        dg.chartPoint[4].Y = dg.chartPoint[0].Y;
                        getPoints(dg, false, true, "-1");
                    }
                    // Setting pointIndex to 4 after the first move records a complete five-point
                    // rectangle.
                    if (dg.pointIndex == 0)
                    {
                        dg.pointIndex = 4;
                    }
                    break;
                // Polygon tool. Nothing is done at the vertex cap or before the first click. In
                // reshape mode a grabbed vertex follows the cursor; when it is the first or the
                // last point, the last point follows too, keeping the closing copy. An inserted
                // vertex (modifyAction[0]) follows the cursor at modifyIndex[1].
                case 5:
                    if (dg.pointIndex >= 98)
                    {
                        break;
                    }
                    if (dg.pointIndex < 0)
                    {
                        break;
                    }
                    if (dg.chartOperation == 132)
                    {
                        if (dg.modifyAction[1] >= 0)
                        {
                            if (dg.modifyIndex[0] >= 0)
                            {
                                x = (short)dg.modifyIndex[0];
                            }
                            else
                            {
                                x = (short)dg.modifyIndex[1];
                            }
                            dg.chartInfoDic[dg.selectedSn].point[(int)x].X = (int)((short)e.X);
                            dg.chartInfoDic[dg.selectedSn].point[(int)x].Y = (int)((short)e.Y);
                            i = dg.chartInfoDic[dg.selectedSn].point_no - 1;
                            if (x == 0 || x == i)
                            {
                                dg.chartInfoDic[dg.selectedSn].point[i].X = (int)((short)e.X);
                                dg.chartInfoDic[dg.selectedSn].point[i].Y = (int)((short)e.Y);
                            }
                        }
                        else
                        {
                            if (dg.modifyAction[0] < 0)
                            {
                                break;
                            }
                            x = (short)dg.modifyIndex[1];
                            dg.chartInfoDic[dg.selectedSn].point[(int)x].X = (int)((short)e.X);
                            dg.chartInfoDic[dg.selectedSn].point[(int)x].Y = (int)((short)e.Y);
                        }
                        getPoints(dg, true, false, dg.selectedSn);
                        break;
                    }
                    // While drawing, the slot after the last placed vertex follows the cursor, and
                    // getPoints draws pointIndex + 1 segments. Example: with vertices 0 to 2
                    // placed, the preview has the segments 0-1, 1-2 and 2-cursor.
                    dg.chartPoint[(int)dg.pointIndex + 1].X = (short)e.X;
                    dg.chartPoint[(int)dg.pointIndex + 1].Y = (short)e.Y;
                    getPoints(dg, false, true, "-1");
                    break;

                // Curve tool. It works like the polygon case, except that an end point is moved
                // alone, because a curve has no closing copy.
                case 6:
                    if (dg.pointIndex >= 98)
                    {
                        break;
                    }
                    if (dg.pointIndex < 0)
                    {
                        break;
                    }
                    if (dg.chartOperation == 132)
                    {
                        if (dg.modifyAction[1] >= 0)
                        {
                            if (dg.modifyIndex[0] >= 0)
                            {
                                x = (short)dg.modifyIndex[0];
                            }
                            else
                            {
                                x = (short)dg.modifyIndex[1];
                            }
                            dg.chartInfoDic[dg.selectedSn].point[(int)x].X = (int)((short)e.X);
                            dg.chartInfoDic[dg.selectedSn].point[(int)x].Y = (int)((short)e.Y);
                        }
                        else
                        {
                            if (dg.modifyAction[0] < 0)
                            {
                                break;
                            }
                            x = (short)dg.modifyIndex[1];
                            dg.chartInfoDic[dg.selectedSn].point[(int)x].X = (int)((short)e.X);
                            dg.chartInfoDic[dg.selectedSn].point[(int)x].Y = (int)((short)e.Y);
                        }
                        getPoints(dg, true, false, dg.selectedSn);
                        break;
                    }
                    dg.chartPoint[(int)dg.pointIndex + 1].X = (short)e.X;
                    dg.chartPoint[(int)dg.pointIndex + 1].Y = (short)e.Y;
                    getPoints(dg, false, true, "-1");
                    break;
            }
        }

        /// <summary>
        /// True when the mapped point is outside: outside the analysis image normally, or outside
        /// the CCD panel when IsMerge is true.
        /// </summary>
        public bool checkMouseIsOver(MouseEventArgsNew e, bool IsMerge)
        {
            bool fAnalysisDataFlag = true;
            bool mouseOverFlag = false;
            bool IsMergeData = IsMerge;
            if (!IsMergeData)
                mouseOverFlag = this.mouseIsOver(e);
            else if (IsMergeData == fAnalysisDataFlag)
                mouseOverFlag = this.mouseIsOver(e,fCCDPlay);
            return mouseOverFlag;
        }

        // Double click finishes a polygon or curve
        public void mouseDoubleClickTest(DataChannel dcl, DataGraph dg)
        {
            // Recording the double click makes the next mouseClickTest ignore its click until a
            // move or a release records another event.
            dg.lastMouseEnvent = "MouseDoubleClick";
            if (dg.chartFinish)
            {
                return;
            }
            switch ((int)dg.chartID)
            {
                case 5:
                    // A double click ends a polygon only once at least three vertices have been
                    // clicked (pointIndex 2). In reshape mode it ends the edit; otherwise
                    // savePolygonTest closes and stores the polygon.
                    if (dg.pointIndex >= 2)
                    {
                        if (dg.chartOperation == 132)
                        {
                            endModifyTest();
                        }
                        else
                        {
                            savePolygonTest(dcl, dg);
                            dg.pointIndex = -1;
                        }
                    }
                    break;
                case 6:
                    // Curves follow the same rule with saveCurveTest, which stores the clicked
                    // points without closing them.
                    if (dg.pointIndex >= 2)
                    {
                        if (dg.chartOperation == 132)
                        {
                            endModifyTest();
                        }
                        else
                        {
                            saveCurveTest(dcl, dg);
                            dg.pointIndex = -1;
                        }
                    }
                    break;
                case 3:
                    // For the circle tool a double click only resets pointIndex.
                    dg.pointIndex = -1;
                    break;
            }
        }

        /// <summary>
        /// Starts line, circle and rectangle drawing on press, keeping the pointer inside the image
        /// as mouseMoveTest does. A new shape starts only when pointIndex is -1, so a press while a
        /// shape is in progress leaves it alone.
        /// </summary>
        public void mouseDownTest(MouseEventArgs e1, DataChannel dcl, DataGraph dg)
        {
            MouseEventArgsNew e = this.changeMouseEventArgs(e1);
            if (checkMouseIsOver(e, dfm.IsMergeData))
            {
                SetCursorPos(sreenLastMouse.X, sreenLastMouse.Y);
            }
            else
            {
                GetCursorPos(ref sreenLastMouse);
            }
            switch ((int)dg.chartID)
            {
                case 2:
                    if (dg.pointIndex < 0)
                    {
                        dg.pointIndex += 1;
                        // The line's start goes into chartPoint[0]; mouseUpTest uses it for the
                        // too-short test and as point 0.
                        dg.chartPoint[(int)dg.pointIndex].chart_id = 2;
                        dg.chartPoint[(int)dg.pointIndex].X = (short)e.X;
                        dg.chartPoint[(int)dg.pointIndex].Y = (short)e.Y;
                        dg.chartFinish = false;
                    }
                    break;
                case 3:
                    if (dg.pointIndex < 0)
                    {
                        dg.pointIndex += 1;
                        dg.chartPoint[(int)dg.pointIndex].chart_id = 3;
                        // With pointIndex now 0, the circle's press point goes into chartPoint[2],
                        // the fixed point from which makeACircleTest measures the radius.
                        dg.chartPoint[dg.pointIndex + 2].X = (short)e.X;
                        dg.chartPoint[dg.pointIndex + 2].Y = (short)e.Y;
                    }
                    dg.chartFinish = false;
                    break;
                case 4:
                    if (dg.pointIndex < 0)
                    {
                        dg.pointIndex += 1;
                        dg.chartPoint[(int)dg.pointIndex].chart_id = 4;
                        dg.chartPoint[(int)dg.pointIndex].X = (short)e.X;
                        dg.chartPoint[(int)dg.pointIndex].Y = (short)e.Y;
                        // Points 1 to 3 are zeroed, so mouseUpTest can recognise a press without a
                        // drag, whose points stay zero.
                        dg.chartPoint[1].X = 0;
                        dg.chartPoint[1].Y = 0;
                        dg.chartPoint[2].X = 0;
                        dg.chartPoint[2].Y = 0;
                        dg.chartPoint[3].X = 0;
                        dg.chartPoint[3].Y = 0;
                    }
                    dg.chartFinish = false;
                    break;
            }
        }

        /// <summary>
        /// Finishes press-and-drag shapes on release. Lines, circles and rectangles are created or
        /// their reshape is ended, a dragged chart's new points are stored, and polygon or curve
        /// reshaping ends. A release outside the image does nothing unless a reshape is under way.
        /// </summary>
        public void mouseUpTest(MouseEventArgs e1, DataChannel dcl1, DataGraph dg)
        {
            MouseEventArgsNew e = this.changeMouseEventArgs(e1);
            if (checkMouseIsOver(e, dfm.IsMergeData))
            {
                SetCursorPos(sreenLastMouse.X, sreenLastMouse.Y);
                if (dg.chartOperation != 132)
                {
                    return;
                }
            }
            else
            {
                GetCursorPos(ref sreenLastMouse);
            }
            dg.lastMouseEnvent = "MouseUp";
            switch ((int)dg.chartID)
            {
                case 2:
                    // Lines are capped at 200 charts here, one below the click limit in
                    // mouseClickTest.
                    if (dg.chartCount >= 200)
                    {
                        MessageBox.Show("Reach max number of drawings");
                        break;
                    }
                    // A release within 6 pixels of the press discards the line. Example: press
                    // (10,10) and release (14,13) are 5 pixels apart, so nothing is made.
                    if (System.Math.Sqrt((double)((dg.chartPoint[0].X - e.X) * (dg.chartPoint[0].X - e.X) + (dg.chartPoint[0].Y - e.Y) * (dg.chartPoint[0].Y - e.Y))) < 6.0)
                    {
                        dg.pointIndex = -1;
                        return;
                    }
                    // A reshaped line already has its points; the release only ends reshape mode.
                    if (dg.chartOperation == 132)
                    {
                        endModifyTest();
                        break;
                    }
                    dg.pointIndex = 1;
                    dg.chartPoint[(int)dg.pointIndex].X = (short)e.X;
                    dg.chartPoint[(int)dg.pointIndex].Y = (short)e.Y;
                    dg.addSn = getAddChartSn(dg);
                    ChartInfo chartInfo = creatChartInfo(dg.addSn);
                    initChartInfoData(dg.addSn, 2, 4, false);
                    // Lines keep four points: the two end points, then 9999,9999 placeholders for
                    // the vernier mark's position and its percentage. The bounds checks and the
                    // mark code treat these as unset.
                    chartInfo.point = new Point[4];
                    chartInfo.point[0].X = (int)dg.chartPoint[0].X;
                    chartInfo.point[0].Y = (int)dg.chartPoint[0].Y;
                    chartInfo.point[1].X = (int)dg.chartPoint[1].X;
                    chartInfo.point[1].Y = (int)dg.chartPoint[1].Y;
                    chartInfo.point[2].X = 9999;
                    chartInfo.point[2].Y = 9999;
                    chartInfo.point[3].X = 9999;
                    chartInfo.point[3].Y = 9999;
                    fm.aFunction.addListView_Chart_ItemsTest(true, 0, fAnalysis, dg.addSn, -1);
                    // The list view, the undo list and the report grid all receive the chart
                    // before ds.addChartInfo is called. Only on success is the chart repainted,
                    // counted and marked finished; the drawing state is reset either way.
                    UndoRedoADDGraph(dg.addSn);
                    updateReportViewDGV(fAnalysis, dg);
                    if (ds.addChartInfo(dg, dg.addIndex))
                    {
                        getPoints(dg, false, false, dg.addSn);
                        dg.chartCount += 1;
                        dg.chartFinish = true;
                    }
                    dg.pointIndex = -1;
                    dg.selectedIndex = -1;
                    dg.selectedSn = "-1";
                    break;
                case 3:
                    // For a reshaped circle, the edited corners are copied into chartPoint, so the
                    // same size test applies to new and edited circles.
                    if (dg.chartOperation == 132)
                    {
                        dg.chartPoint[0].X = (short)dg.chartInfoDic[dg.selectedSn].point[0].X;
                        dg.chartPoint[0].Y = (short)dg.chartInfoDic[dg.selectedSn].point[0].Y;
                        dg.chartPoint[1].X = (short)dg.chartInfoDic[dg.selectedSn].point[1].X;
                        dg.chartPoint[1].Y = (short)dg.chartInfoDic[dg.selectedSn].point[1].Y;
                    }
                    // A bounding box of 2 pixels or less on either axis is discarded.
                    if (System.Math.Abs(dg.chartPoint[0].X - dg.chartPoint[1].X) <= 2 || System.Math.Abs(dg.chartPoint[0].Y - dg.chartPoint[1].Y) <= 2)
                    {
                        dg.pointIndex = -1;
                        break;
                    }
                    if (dg.chartOperation == 132)
                    {
                        endModifyTest();
                        break;
                    }
                    dg.addSn = getAddChartSn(dg);
                    ChartInfo chartInfo2 = creatChartInfo(dg.addSn);
                    initChartInfoData(dg.addSn, 3, 2, false);
                    // A circle is stored as two opposite corners of its bounding square; getPoints
                    // derives the center and radius from them.
                    chartInfo2.point = new Point[2];
                    chartInfo2.point[0].X = (int)dg.chartPoint[0].X;
                    chartInfo2.point[0].Y = (int)dg.chartPoint[0].Y;
                    chartInfo2.point[1].X = (int)dg.chartPoint[1].X;
                    chartInfo2.point[1].Y = (int)dg.chartPoint[1].Y;
                    fm.aFunction.addListView_Chart_ItemsTest(true, 0, fAnalysis, dg.addSn, -1);
                    UndoRedoADDGraph(dg.addSn);
                    updateReportViewDGV(fAnalysis, dg);
                    if (ds.addChartInfo(dg, dg.addIndex))
                    {
                        getPoints(dg, false, false, dg.addSn);
                        dg.chartCount += 1;
                        dg.chartFinish = true;
                        // The preview corners are zeroed only after a successful write.
                        dg.chartPoint[0].X = 0;
                        dg.chartPoint[0].Y = 0;
                        dg.chartPoint[1].X = 0;
                        dg.chartPoint[1].Y = 0;
                    }
                    dg.pointIndex = -1;
                    dg.selectedIndex = -1;
                    dg.selectedSn = "-1";
                    // borderOver, set by makeACircleTest during the drag, is cleared once the
                    // circle is done.
                    dfm.borderOver = false;
                    break;
                case 4:
                    if (dg.chartOperation == 132)
                    {
                        // Merged data ends the edit through endModifyTestCCD, which also copies
                        // the CCD rectangles onto the analysis graph.
                        if (dfm.IsMergeData)
                        {
                            this.endModifyTestCCD();
                            break;
                        }
                        endModifyTest();
                        break;
                    }
                    // A rectangle 4 pixels or less wide or tall is discarded.
                    if (System.Math.Abs(dg.chartPoint[0].Y - dg.chartPoint[2].Y) <= 4 || System.Math.Abs(dg.chartPoint[0].X - dg.chartPoint[2].X) <= 4)
                    {
                        dg.pointIndex = -1;
                        break;
                    }
                    // Points that mouseDownTest left at zero mean the mouse never moved, so no
                    // rectangle is made.
                    if (dg.chartPoint[1].X == 0 && dg.chartPoint[1].Y == 0 && dg.chartPoint[2].X == 0 && dg.chartPoint[2].Y == 0 && dg.chartPoint[2].X == 0 && dg.chartPoint[2].Y == 0)
                    {
                        dg.pointIndex = -1;
                        break;
                    }
                    dg.addSn = getAddChartSn(dg);
                    ChartInfo chartInfo3 = creatChartInfo(dg.addSn);
                    initChartInfoData(dg.addSn, 4, 5, false);
                    chartInfo3.point = new Point[5];
                    // The five preview points, the last repeating the first, become the chart's
                    // points.
                    for (short i = 0; i < 5; i++)
                    {
                        chartInfo3.point[(int)i].X = (int)dg.chartPoint[(int)i].X;
                        chartInfo3.point[(int)i].Y = (int)dg.chartPoint[(int)i].Y;
                    }
                    if(!chartInfo3.ccdDataFlag)
                    {
                        fm.aFunction.addListView_Chart_ItemsTest(true, 0, fAnalysis, dg.addSn, -1);
                        UndoRedoADDGraph(dg.addSn);
                        updateReportViewDGV(fAnalysis, dg);
                    }
                    if (ds.addChartInfo(dg, dg.addIndex))
                    {
                        getPoints(dg, false, false, dg.addSn);
                        dg.chartCount += 1;
                        dg.chartFinish = true;
                    }
                    dg.pointIndex = -1;
                    dg.selectedSn = "-1";
                    break;
                // End of a whole-chart drag: the chart is deselected and its new points are passed
                // to ds.moveChartInfo. On success it is repainted and its region recomputed. The
                // drag state is cleared in every case.
                case 240:
                    if (dg.pointSn != "-1")
                    {
                        dg.chartOperation = 0;
                        dg.chartInfoDic[dg.pointSn].selected_flag = false;
                        if (ds.moveChartInfo(dg.chartInfoDic[dg.pointSn].sn, "", dg.chartInfoDic[dg.pointSn].point, dg.chartInfoDic[dg.pointSn].point_no))
                        {
                            if (dfm.IsMergeData)
                            {
                                this.getPointsCCD(dg, false, false, dg.pointSn);
                            }
                            else
                            {
                                this.getPoints(dg, false, false, dg.pointSn);
                            }
                        }
                        dg.chartFinish = true;
                        dg.pointIndex = -1;
                        dg.pointSn = "-1";
                        dg.selectedIndex = -1;
                    }
                    break;
                case 5:
                case 6:
                    // A reshaped polygon or curve ends its edit on release; new ones end only by a
                    // double click or at the vertex cap.
                    if (dg.chartOperation == 132)
                    {
                        endModifyTest();
                        dg.selectedIndex = -1;
                        dg.selectedSn = "-1";
                        break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Ends reshape mode only when the tool chosen in dfm.currentSelect differs from
        /// dg.lastChartID. dg.chartID then returns to that tool, or to the move tool 240 when
        /// currentSelect is 0. The charts are repainted without a region update and the cursor is
        /// reset.
        /// </summary>
        private void endModifyTest()
        {
            if ((short)dg.lastChartID != dfm.currentSelect)
            {
                getPoints(dg, false, false, "-1");
                if (dfm.currentSelect == 0)
                {
                    dg.chartID = (Graphic)240;
                }
                else
                {
                    dg.chartID = (Graphic)dfm.currentSelect;
                }
                dg.chartFinish = true;
                dg.pointIndex = -1;
                dg.chartOperation = 0;
                resetCursor();
            }
        }
        /// <summary>
        /// Variant of endModifyTest for merged data. Before reshape mode ends, every chart of the
        /// CCD graph is copied onto the analysis graph by changeRectangeSize and both views are
        /// repainted. Every CCD key must therefore also exist in fAnalysis.dg.
        /// </summary>
        private void endModifyTestCCD()
        {
            if ((short)dg.lastChartID != dfm.currentSelect)
            {
                string chartSnInfoCCD = "-1";
                foreach (string sn in fCCDPlay.dg.chartInfoDic.Keys)
                {
                    chartSnInfoCCD = sn;
                    changeRectangeSize(chartSnInfoCCD);
                    this.getPointsCCD(fCCDPlay.dg, false, false, sn);
                    this.getPoints(fAnalysis.dg, false, false, sn);
                }

                if (dfm.currentSelect == 0)
                {
                    dg.chartID = (Graphic)240;
                }
                else
                {
                    dg.chartID = (Graphic)dfm.currentSelect;
                }
                dg.chartFinish = true;
                dg.pointIndex = -1;
                dg.chartOperation = 0;
                resetCursor();
            }
        }

        /// <summary>
        /// Rebuilds the analysis rectangle chartSn from the CCD rectangle's corners point[0] and
        /// point[2], clamped to 0..317 on X and 0..237 on Y. A width or height over the limit
        /// becomes the full range. A box running past the limit is shifted back to end at it,
        /// keeping its size; otherwise the coordinates are copied. Example: CCD X 300..340 has
        /// width 40 and ends past 317, so it becomes 277..317.
        /// </summary>
        public void changeRectangeSize(string chartSn)
        {
            ChartInfo chartInfoCCD = fCCDPlay.dg.chartInfoDic[chartSn];
            ChartInfo chartInfofAnalysis = fAnalysis.dg.chartInfoDic[chartSn];
            int wC = System.Math.Abs(chartInfoCCD.point[2].X - chartInfoCCD.point[0].X);
            int hC = System.Math.Abs(chartInfoCCD.point[2].Y - chartInfoCCD.point[0].Y);
            int wF = System.Math.Abs(chartInfofAnalysis.point[2].X - chartInfofAnalysis.point[0].X);
            int hF = System.Math.Abs(chartInfofAnalysis.point[2].Y - chartInfofAnalysis.point[0].Y);
            int x1f = fAnalysis.dg.chartInfoDic[chartSn].point[0].X;
            int y2f = fAnalysis.dg.chartInfoDic[chartSn].point[2].Y;
            // The analysis chart gets a fresh five-point array, with point[4] repeating point[0]
            // as in other rectangles.
            fAnalysis.dg.chartInfoDic[chartSn].point = new Point[5];
            if (wC > 317)
            {
                fAnalysis.dg.chartInfoDic[chartSn].point[0].X = 0;
                fAnalysis.dg.chartInfoDic[chartSn].point[1].X = 317;
                fAnalysis.dg.chartInfoDic[chartSn].point[2].X = 317;
                fAnalysis.dg.chartInfoDic[chartSn].point[3].X = 0;
                fAnalysis.dg.chartInfoDic[chartSn].point[4].X = 0;
            }
            else if (chartInfoCCD.point[2].X > 317)
            {
                fAnalysis.dg.chartInfoDic[chartSn].point[1].X = 317;
                fAnalysis.dg.chartInfoDic[chartSn].point[2].X = 317;
                fAnalysis.dg.chartInfoDic[chartSn].point[0].X = 317 - wC;
                fAnalysis.dg.chartInfoDic[chartSn].point[3].X = 317 - wC;
                fAnalysis.dg.chartInfoDic[chartSn].point[4].X = 317 - wC;
            }
            else
            {
                fAnalysis.dg.chartInfoDic[chartSn].point[0].X = chartInfoCCD.point[0].X;
                fAnalysis.dg.chartInfoDic[chartSn].point[1].X = chartInfoCCD.point[2].X;
                fAnalysis.dg.chartInfoDic[chartSn].point[2].X = chartInfoCCD.point[2].X;
                fAnalysis.dg.chartInfoDic[chartSn].point[3].X = chartInfoCCD.point[0].X;
                fAnalysis.dg.chartInfoDic[chartSn].point[4].X = chartInfoCCD.point[0].X;
            }
            if (hC > 237)
            {
                fAnalysis.dg.chartInfoDic[chartSn].point[0].Y = 0;
                fAnalysis.dg.chartInfoDic[chartSn].point[1].Y = 0;
                fAnalysis.dg.chartInfoDic[chartSn].point[2].Y = 237;
                fAnalysis.dg.chartInfoDic[chartSn].point[3].Y = 237;
                fAnalysis.dg.chartInfoDic[chartSn].point[4].Y = 0;
            }
            else if (chartInfoCCD.point[2].Y > 237)
            {
                fAnalysis.dg.chartInfoDic[chartSn].point[2].Y = 237;
                fAnalysis.dg.chartInfoDic[chartSn].point[3].Y = 237;
                fAnalysis.dg.chartInfoDic[chartSn].point[0].Y = 237 - hC;
                fAnalysis.dg.chartInfoDic[chartSn].point[1].Y = 237 - hC;
                fAnalysis.dg.chartInfoDic[chartSn].point[4].Y = 237 - hC;
            }
            else
            {
                fAnalysis.dg.chartInfoDic[chartSn].point[0].Y = chartInfoCCD.point[0].Y;
                fAnalysis.dg.chartInfoDic[chartSn].point[1].Y = chartInfoCCD.point[0].Y;
                fAnalysis.dg.chartInfoDic[chartSn].point[2].Y = chartInfoCCD.point[2].Y;
                fAnalysis.dg.chartInfoDic[chartSn].point[3].Y = chartInfoCCD.point[2].Y;
                fAnalysis.dg.chartInfoDic[chartSn].point[4].Y = chartInfoCCD.point[0].Y;
            }
        }



        /// <summary>
        /// Returns the first key, in the dictionary's enumeration order, whose chart has channel_id
        /// 0 or is flagged deleted; returns "-1" when none does.
        /// </summary>
        private string getChartSn(DataGraph dg)
        {
            string chartSn = "-1";
            foreach (string sn in dg.chartInfoDic.Keys)
            {
                if (dg.chartInfoDic[sn].channel_id == 0)
                {
                    return sn;
                }
                if (dg.chartInfoDic[sn].deleted_flag)
                {
                    return sn;
                }
            }
            return chartSn;
        }

        public void DrawChart(Graphics gp, DataGraph dg)
        {
        }
        /// <summary>
        /// Stores the clicked polygon. Outside reshape mode, a copy of vertex 0 is appended and
        /// pointIndex becomes a point count: with vertices 0 to 3 clicked, point[4] repeats
        /// point[0] and point_no is 5. On success the drawing state is reset and the new chart is
        /// repainted with its region computed. On failure only pointIndex is reset, and the entry
        /// stays in the dictionary.
        /// </summary>
        private void savePolygonTest(DataChannel dcl, DataGraph dg)
        {
            if (dg.chartOperation != 132)
            {
                dg.pointIndex += 1;
                dg.chartPoint[(int)dg.pointIndex].X = dg.chartPoint[0].X;
                dg.chartPoint[(int)dg.pointIndex].Y = dg.chartPoint[0].Y;
                dg.pointIndex += 1;
            }
            dg.addSn = getAddChartSn(dg);
            ChartInfo chartInfo = creatChartInfo(dg.addSn);
            initChartInfoData(dg.addSn, 5, dg.pointIndex, false);
            chartInfo.point = new Point[dg.pointIndex];
            for (short i = 0; i < dg.pointIndex; i++)
            {
                chartInfo.point[(int)i].X = (int)dg.chartPoint[(int)i].X;
                chartInfo.point[(int)i].Y = (int)dg.chartPoint[(int)i].Y;
            }
            fm.aFunction.addListView_Chart_ItemsTest(true, 0, fAnalysis, dg.addSn, -1);
            UndoRedoADDGraph(dg.addSn);
            updateReportViewDGV(fAnalysis, dg);
            if (ds.addChartInfo(dg, dg.addIndex))
            {
                dg.chartCount += 1;
                dg.chartFinish = true;
                dg.pointIndex = -1;
                dg.chartOperation = 0;
                dg.lastPoint1 = new Point(0, 0);
                dg.lastPoint2 = new Point(0, 0);
                getPoints(dg, false, false, dg.addSn);
                return;
            }
            dg.pointIndex = -1;
        }

        /// <summary>
        /// Stores the clicked curve. Unlike a polygon, no closing copy is added, so vertices 0 to 3
        /// give point_no 4. setRegion_Curve computes the region right after the points are copied,
        /// before the list, undo and report updates.
        /// </summary>
        private void saveCurveTest(DataChannel dcl, DataGraph dg)
        {
            if (dg.chartOperation != 132)
            {
                dg.pointIndex += 1;
            }
            dg.addSn = getAddChartSn(dg);
            ChartInfo chartInfo = creatChartInfo(dg.addSn);
            initChartInfoData(dg.addSn, 6, dg.pointIndex, false);
            chartInfo.point = new Point[dg.pointIndex];
            for (short i = 0; i < dg.pointIndex; i++)
            {
                chartInfo.point[(int)i].X = (int)dg.chartPoint[(int)i].X;
                chartInfo.point[(int)i].Y = (int)dg.chartPoint[(int)i].Y;
            }
            setRegion_Curve(dg.addSn);
            fm.aFunction.addListView_Chart_ItemsTest(true, 0, fAnalysis, dg.addSn, -1);
            UndoRedoADDGraph(dg.addSn);
            updateReportViewDGV(fAnalysis, dg);
            if (ds.addChartInfo(dg, dg.addIndex))
            {
                dg.chartCount += 1;
                dg.chartFinish = true;
                dg.pointIndex = -1;
                dg.chartOperation = 0;
                dg.lastPoint1 = new Point(0, 0);
                dg.lastPoint2 = new Point(0, 0);
                getPoints(dg, false, false, dg.addSn);
                return;
            }
            dg.pointIndex = -1;
        }

        /// <summary>
        /// Hit-tests the segment p[i]-p[i+1]. It returns i or i+1 when m is within 2 pixels of that
        /// end point, and 999999 when m's perpendicular distance is 2 pixels or less with its foot
        /// on the segment; otherwise -1. Example: for segment (0,0)-(10,0) and m = (5,1), both dot
        /// products are 50, cosStart ≈ 0.981 and the distance ≈ 1.0, so the result is 999999.
        /// </summary>
        public int isPointingALine(Point m, Point[] p, int i)
        {
            int dotStart;
            int dotEnd;
            double cosStart;
            double distStart = System.Math.Sqrt((double)((m.X - p[i].X) * (m.X - p[i].X) + (m.Y - p[i].Y) * (m.Y - p[i].Y)));
            double distEnd = System.Math.Sqrt((double)((m.X - p[i + 1].X) * (m.X - p[i + 1].X) + (m.Y - p[i + 1].Y) * (m.Y - p[i + 1].Y)));
            if (distStart <= 2.0)
            {
                return i;
            }
            if (distEnd <= 2.0)
            {
                return i + 1;
            }
            // A negative dot product at either end means the foot of the perpendicular falls
            // outside the segment.
            dotStart = (m.X - p[i].X) * (p[i + 1].X - p[i].X) + (m.Y - p[i].Y) * (p[i + 1].Y - p[i].Y);
            dotEnd = (m.X - p[i + 1].X) * (p[i].X - p[i + 1].X) + (m.Y - p[i + 1].Y) * (p[i].Y - p[i + 1].Y);
            if (dotStart < 0 || dotEnd < 0)
            {
                return -1;
            }
            double lineLength = System.Math.Sqrt((double)((p[i + 1].X - p[i].X) * (p[i + 1].X - p[i].X) + (p[i + 1].Y - p[i].Y) * (p[i + 1].Y - p[i].Y)));
            cosStart = (double)dotStart / (distStart * lineLength);
            double cosEnd = (double)dotEnd / (distEnd * lineLength);
            // sqrt(1 - cos²) times the distance from the start gives the perpendicular distance. A
            // zero-length segment yields NaN here, which fails the test and returns -1.
            double distToLine = System.Math.Sqrt(1.0 - cosStart * cosStart) * distStart;
            if (distToLine <= 2.0)
            {
                return 999999;
            }
            return -1;
        }

        /// <summary>
        /// Returns -1 without testing when the chart is flagged ccdDataFlag and fAnalysisDataFlag
        /// is true; otherwise it delegates to isPointingALine. mouseMoveTest passes true only when
        /// no CCD form is attached.
        /// </summary>
        public int checkIsPointingALine(Point m, Point[] p, int i, bool IsMergeData, bool fAnalysisDataFlag)
        {
            if (IsMergeData)
            {
                if (fAnalysisDataFlag)
                {
                    return -1;
                }
            }
            return this.isPointingALine(m, p, i);
        }
        /// <summary>
        /// Returns -1 when mousePoint lies outside the shape; otherwise it returns the area used to
        /// rank overlapping hits. That area is width times height for a rectangle, and for polygons
        /// and curves the count that Polygon.GetAreaRate writes into countNoZero. Example:
        /// rectangle corners (10,10) and (30,20) give 200.
        /// </summary>
        private int isInAPolygonTest(ChartInfo chart, Point mousePoint)
        {
            int countNoZero = 0;
            int pointNum;
            GraphicsPath path = new GraphicsPath();
            Polygon polygon;
            Region region = new Region();
            int[] rect = new int[4];
            byte[] areaRate = new byte[chart.imageWidth * chart.imageHeight];
            path.Reset();
            // The closing copy is dropped for rectangles and polygons. A curve keeps all its
            // points, and GraphicsPath.AddPolygon closes it from the last point back to the first.
            pointNum = chart.point_no;
            if ((int)chart.chart_id != 6)
            {
                pointNum--;
            }
            Point[] points = new Point[pointNum];
            for (int n = 0; n < pointNum; n++)
            {
                points[n] = chart.point[n];
            }
            path.AddPolygon(points);
            region.MakeEmpty();
            region.Union(path);
            if (region.IsVisible(mousePoint))
            {
                switch ((int)chart.chart_id)
                {
                    case 4:
                        countNoZero = System.Math.Abs(chart.point[0].X - chart.point[2].X) * System.Math.Abs(chart.point[0].Y - chart.point[2].Y);
                        break;
                    case 5:
                    case 6:
                        polygon = new Polygon(chart.imageWidth, chart.imageHeight);
                        rect = new int[4];
                        areaRate = new byte[chart.imageWidth * chart.imageHeight];
                        polygon.Init();
                        polygon.GetAreaRate(5, chart.point, pointNum, areaRate, rect, ref countNoZero);
                        break;
                }
            }
            else
            {
                countNoZero = -1;
            }
            return countNoZero;
        }

        /// <summary>
        /// True when the bounding box of the first point_no - 1 points is under 5 pixels on either
        /// axis. Example: points spanning 0..40 in X and 10..13 in Y give a height of 3, so the
        /// result is true.
        /// </summary>
        private bool isAMinPolygonTest(ChartInfo chart)
        {
            int countNoZero = chart.point_no - 1;
            int maxX = -999999;
            int minX = 999999;
            int maxY = -999999;
            int minY = 999999;
            for (int i = 0; i < countNoZero; i++)
            {
                if (maxX < chart.point[i].X)
                {
                    maxX = chart.point[i].X;
                }
                if (minX > chart.point[i].X)
                {
                    minX = chart.point[i].X;
                }
                if (maxY < chart.point[i].Y)
                {
                    maxY = chart.point[i].Y;
                }
                if (minY > chart.point[i].Y)
                {
                    minY = chart.point[i].Y;
                }
            }
            if (maxX - minX >= 5 && maxY - minY >= 5)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns -1 outside the ellipse; inside, it returns the pixel count Polygon.GetAreaRate
        /// gives when called with 3 and the chart's points. The ellipse box starts at the corner
        /// with the smaller Y and is as wide and as tall as the corners are apart.
        /// </summary>
        private int isInACircleTest(ChartInfo chart, Point mousePoint)
        {
            int countNoZero = 0;
            int minIndex = 0;
            float width, height;
            int pointNum = chart.point_no;
            GraphicsPath path = new GraphicsPath();
            Region region = new Region();
            path.Reset();
            if (chart.point[0].Y > chart.point[1].Y)
            {
                minIndex = 1;
            }
            else
            {
                minIndex = 0;
            }
            width = System.Math.Abs(chart.point[1].X - chart.point[0].X);
            height = System.Math.Abs(chart.point[1].Y - chart.point[0].Y);
            path.AddEllipse((float)chart.point[minIndex].X, (float)chart.point[minIndex].Y, width, height);
            region.MakeEmpty();
            region.Union(path);
            if (region.IsVisible(mousePoint))
            {
                Polygon polygon = new Polygon(chart.imageWidth, chart.imageHeight);
                int[] rect = new int[4];
                byte[] areaRate = new byte[chart.imageWidth * chart.imageHeight];
                polygon.Init();
                polygon.GetAreaRate(3, chart.point, pointNum, areaRate, rect, ref countNoZero);
            }
            else
            {
                countNoZero = -1;
            }
            return countNoZero;
        }

        /// <summary>
        /// Builds the bounding box outline from the two corners, starting at the corner with the
        /// smaller Y. Returns the index 0 to 3 of the first side whose body lies within 2 pixels of
        /// m, or -1. End-point hits do not count, because only 999999 stops the loop.
        /// </summary>
        private int isPointingACircleTest(ChartInfo chart, Point m)
        {
            int mIndex, MIndex;
            int cIndex = -1;
            int count = 0;
            Point[] p = new Point[5];
            if (chart.point[0].Y > chart.point[1].Y)
            {
                mIndex = 1; MIndex = 0;
            }
            else
            {
                mIndex = 0; MIndex = 1;
            }
            p[0] = new Point(chart.point[mIndex].X, chart.point[mIndex].Y);
            p[1] = new Point(chart.point[MIndex].X, chart.point[mIndex].Y);
            p[2] = new Point(chart.point[MIndex].X, chart.point[MIndex].Y);
            p[3] = new Point(chart.point[mIndex].X, chart.point[MIndex].Y);
            p[4] = new Point(chart.point[mIndex].X, chart.point[mIndex].Y);
            for (count = 0; count < 4; count++)
            {
                cIndex = this.isPointingALine(m, p, count);
                if (cIndex == 999999)
                {
                    break;
                }
            }
            if (cIndex == 999999)
            {
                return count;
            }
            return -1;
        }

        /// <summary>
        /// Returns the midpoint of the box spanned by p[index] and p[index+1], measured from the
        /// corner with the smaller Y. Example: (10,20) and (30,40) give (20,30).
        /// </summary>
        private Point getCirCleCenter(Point[] p, int index)
        {
            int mIndex, MIndex;
            if (p[index].Y > p[index + 1].Y)
            {
                mIndex = index + 1; MIndex = index;
            }
            else
            {
                mIndex = index; MIndex = index + 1;
            }
            return new Point(p[mIndex].X + System.Math.Abs(p[mIndex].X - p[MIndex].X) / 2, p[mIndex].Y + System.Math.Abs(p[mIndex].Y - p[MIndex].Y) / 2);
        }
        /// <summary>
        /// Paints the 256 colors of the named palette as one-pixel rows, with entry i on row 255 -
        /// i so that entry 0 is at the bottom. With upDate set, the index is applied to the whole
        /// channel when chartSn is "-1", and otherwise to that chart's area palette.
        /// </summary>
        public void drawPallete(bool upDate, DataPallete dp, Graphics gp, string palleteName, int Width, bool isReverse, string chartSn)
        {
            int palletIndex = this.getPalletIndex(palleteName, isReverse);//选择对应的调色板
            for (short i = 0; i < 256; i++)
            {
                Color color = Color.FromArgb(dp.pallete[palletIndex].red[i], dp.pallete[palletIndex].green[i], dp.pallete[palletIndex].blue[i]);
                Pen p = new Pen(color, 1);
                gp.DrawLine(p, new Point(0, 255 - i), new Point(Width, 255 - i));
            }
            if (upDate)
            {
                if (chartSn == "-1")
                {
                    LanlaBex.SetChannelPaletteIndex((uint)fAnalysis.formIndex, palletIndex);
                }
                else
                {
                    areaChangePallete(true, palleteName, true, isReverse, chartSn);
                }
            }
        }

        /// <summary>
        /// Shows the prepared bitmap for the palette index; indexes 7 to 13 are the reversed
        /// versions of 0 to 6, matching getPalletIndex. With upDate set, the channel palette index
        /// is also applied.
        /// </summary>
        public void setPalleteImage(bool upDate, DataPallete dp, Panel pnl, string palleteName, int Width, bool isReverse)
        {
            int palletIndex = this.getPalletIndex(palleteName, isReverse);
            switch (palletIndex)
            {
                case 0://iron
                    pnl.BackgroundImage = Properties.Resources.iron;
                    break;
                case 5://rainbow
                    pnl.BackgroundImage = Properties.Resources.rainbow;
                    break;
                case 2://feather
                    pnl.BackgroundImage = Properties.Resources.feather;
                    break;
                case 3://gray
                    pnl.BackgroundImage = Properties.Resources.gray;
                    break;
                case 4://red brown
                    pnl.BackgroundImage = Properties.Resources.redbrown;
                    break;
                case 1://new rainbow
                    pnl.BackgroundImage = Properties.Resources.newrainbow;
                    break;
                case 6:
                    pnl.BackgroundImage = Properties.Resources.isothermal;
                    break;
                case 7://iron
                    pnl.BackgroundImage = Properties.Resources.iron_inv;
                    break;
                case 12://rainbow
                    pnl.BackgroundImage = Properties.Resources.rainbow1_inv;
                    break;
                case 9://feather
                    pnl.BackgroundImage = Properties.Resources.feather_inv;
                    break;
                case 10://gray
                    pnl.BackgroundImage = Properties.Resources.gray_inv;
                    break;
                case 11://red brown
                    pnl.BackgroundImage = Properties.Resources.redbrown_inv;
                    break;
                case 8://new rainbow
                    pnl.BackgroundImage = Properties.Resources.newrainbow_inv;
                    break;
                case 13:
                    pnl.BackgroundImage = Properties.Resources.isothermal_inv;
                    break;
            }
            if (upDate)
            {
                LanlaBex.SetChannelPaletteIndex((uint)fAnalysis.formIndex, palletIndex);
            }
        }

        //moveFlag: the selected chart is being moved; gumFlag: the chart being drawn is added; sn: chart whose region is refreshed
        public void getPoints(DataGraph dg, bool moveFlag, bool gumFlag, string sn)
        {
            // Packs every visible chart into dllChart entries, then flattens them into four short
            // arrays (x1, y1, x2, y2), one item per row, for LanlaBex.GetPaintImgData. Each entry
            // starts with item 0 = (-type, chart number, label X, label Y) and item 1 = (red,
            // green, blue, 9999). Geometry items follow: segments as (x1,y1)-(x2,y2), or the
            // center and half sizes for circles. gumFlag appends the shape being drawn, and
            // moveFlag appends a copy of the selected chart.
            short m, n;
            short DrawIndex = 0;
            short pointNum;
            short limit = 0;
            // At most 201 entries are filled. The loop stops once they are full, and the preview
            // is added only when a slot is left.
            DataGraph.DLL_CHART[] dllChart = new DataGraph.DLL_CHART[201];
            if (!moveFlag)
            {
                // Outside a move, the copy kept in dllMoveChart is dropped, so it is not sent
                // again.
                dg.dllMovefilled = false;
            }
            limit = 0;
            short[] _x1;
            short[] _y1;
            short[] _x2;
            short[] _y2;
            int totalItemNo = 0;
            ChartInfo chartInfoEach;
            
            foreach (string sn2 in dg.chartInfoDic.Keys)
            {
                if (limit >= dllChart.Length)
                {
                    break;
                }
                chartInfoEach = dg.chartInfoDic[sn2];
                // Deleted charts, CCD charts (drawn by getPointsCCD) and empty type-0 entries are
                // skipped.
                if (chartInfoEach.deleted_flag || chartInfoEach.ccdDataFlag || chartInfoEach.chart_id == 0)
                {
                    continue;
                }
                dllChart[limit].chart_id = (short)chartInfoEach.chart_id;
                switch ((int)chartInfoEach.chart_id)
                {
                    case 1:
                        // A point chart is drawn as a 2-pixel segment running right from the
                        // point.
                        dllChart[limit].item_no = 3;

                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];

                        dllChart[limit].x1[0] = -1;
                        dllChart[limit].y1[0] = chartInfoEach.chart_no;
                        dllChart[limit].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[limit].y2[0] = (short)(chartInfoEach.point[0].Y - 10);
                        dllChart[limit].x1[1] = chartInfoEach.red;
                        dllChart[limit].y1[1] = chartInfoEach.green;
                        dllChart[limit].x2[1] = chartInfoEach.blue;
                        dllChart[limit].y2[1] = 9999;
                        dllChart[limit].x1[2] = (short)chartInfoEach.point[0].X;
                        dllChart[limit].y1[2] = (short)chartInfoEach.point[0].Y;
                        dllChart[limit].x2[2] = (short)(chartInfoEach.point[0].X + 2);
                        dllChart[limit].y2[2] = (short)chartInfoEach.point[0].Y;

                        limit += 1;

                        break;
                    case 2:
                        // A line has its segment in item 2 and the vernier data in item 3: the
                        // mark's position, then point[3] as stored, whose X is the percentage, not
                        // a coordinate.
                        dllChart[limit].item_no = 4;
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = -2;
                        dllChart[limit].y1[0] = chartInfoEach.chart_no;
                        dllChart[limit].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[limit].y2[0] = (short)(chartInfoEach.point[0].Y - 10);
                        dllChart[limit].x1[1] = chartInfoEach.red;
                        dllChart[limit].y1[1] = chartInfoEach.green;
                        dllChart[limit].x2[1] = chartInfoEach.blue;
                        dllChart[limit].y2[1] = 9999;
                        dllChart[limit].x1[2] = (short)chartInfoEach.point[0].X;
                        dllChart[limit].y1[2] = (short)chartInfoEach.point[0].Y;
                        dllChart[limit].x2[2] = (short)chartInfoEach.point[1].X;
                        dllChart[limit].y2[2] = (short)chartInfoEach.point[1].Y;
                        dllChart[limit].x1[3] = (short)chartInfoEach.point[2].X;//vernier mark
                        dllChart[limit].y1[3] = (short)chartInfoEach.point[2].Y;
                        dllChart[limit].x2[3] = (short)chartInfoEach.point[3].X;
                        dllChart[limit].y2[3] = (short)chartInfoEach.point[3].Y;

                        limit += 1;

                        break;
                    case 3:
                        dllChart[limit].item_no = 3;
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = -3;
                        dllChart[limit].y1[0] = chartInfoEach.chart_no;
                        // The circle's label goes left of and above the box: center minus radius
                        // minus 10 on X, and minus 5 on Y. Example: corners (100,100) and
                        // (140,140) give center (120,120), radius 20 and label (90,95).
                        short cRadius = (short)(System.Math.Abs(chartInfoEach.point[1].X - chartInfoEach.point[0].X) / 2);
                        short x = (short)((chartInfoEach.point[1].X + chartInfoEach.point[0].X) / 2);
                        short y = (short)((chartInfoEach.point[1].Y + chartInfoEach.point[0].Y) / 2);
                        short cX = (short)(x - cRadius - 10);
                        short cY = (short)(y - cRadius - 5);
                        dllChart[limit].x2[0] = cX;
                        dllChart[limit].y2[0] = cY;
                        dllChart[limit].x1[1] = chartInfoEach.red;
                        dllChart[limit].y1[1] = chartInfoEach.green;
                        dllChart[limit].x2[1] = chartInfoEach.blue;
                        dllChart[limit].y2[1] = 9999;
                        dllChart[limit].x1[2] = (short)((chartInfoEach.point[1].X + chartInfoEach.point[0].X) / 2);//center
                        dllChart[limit].y1[2] = (short)((chartInfoEach.point[1].Y + chartInfoEach.point[0].Y) / 2);
                        dllChart[limit].x2[2] = (short)(System.Math.Abs(chartInfoEach.point[1].X - chartInfoEach.point[0].X) / 2);//radius
                        dllChart[limit].y2[2] = (short)(System.Math.Abs(chartInfoEach.point[1].Y - chartInfoEach.point[0].Y) / 2);
                        limit += 1;
                        break;
                    case 4:
                        // A rectangle sends its four edges 0-1, 1-2, 2-3 and 3-0 as items 2 to 5.
                        dllChart[limit].item_no = 6;
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = -4;
                        dllChart[limit].y1[0] = chartInfoEach.chart_no;
                        dllChart[limit].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[limit].y2[0] = (short)(chartInfoEach.point[0].Y - 15);
                        dllChart[limit].x1[1] = chartInfoEach.red;
                        dllChart[limit].y1[1] = chartInfoEach.green;
                        dllChart[limit].x2[1] = chartInfoEach.blue;
                        dllChart[limit].y2[1] = 9999;
                        dllChart[limit].x1[2] = (short)chartInfoEach.point[0].X;
                        dllChart[limit].y1[2] = (short)chartInfoEach.point[0].Y;
                        dllChart[limit].x2[2] = (short)chartInfoEach.point[1].X;
                        dllChart[limit].y2[2] = (short)chartInfoEach.point[1].Y;
                        dllChart[limit].x1[3] = (short)chartInfoEach.point[1].X;
                        dllChart[limit].y1[3] = (short)chartInfoEach.point[1].Y;
                        dllChart[limit].x2[3] = (short)chartInfoEach.point[2].X;
                        dllChart[limit].y2[3] = (short)chartInfoEach.point[2].Y;
                        dllChart[limit].x1[4] = (short)chartInfoEach.point[2].X;
                        dllChart[limit].y1[4] = (short)chartInfoEach.point[2].Y;
                        dllChart[limit].x2[4] = (short)chartInfoEach.point[3].X;
                        dllChart[limit].y2[4] = (short)chartInfoEach.point[3].Y;
                        dllChart[limit].x1[5] = (short)chartInfoEach.point[3].X;
                        dllChart[limit].y1[5] = (short)chartInfoEach.point[3].Y;
                        dllChart[limit].x2[5] = (short)chartInfoEach.point[0].X;
                        dllChart[limit].y2[5] = (short)chartInfoEach.point[0].Y;

                        limit += 1;

                        break;
                    case 5:
                        // A polygon's last point repeats the first, so point_no - 1 segments close
                        // it. Example: point_no 5 gives 4 segments and 6 items.
                        pointNum = (short)(chartInfoEach.point_no - 1);
                        dllChart[limit].item_no = (short)(pointNum + 2);
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = -5;
                        dllChart[limit].y1[0] = chartInfoEach.chart_no;
                        dllChart[limit].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[limit].y2[0] = (short)(chartInfoEach.point[0].Y - 10);
                        dllChart[limit].x1[1] = chartInfoEach.red;
                        dllChart[limit].y1[1] = chartInfoEach.green;
                        dllChart[limit].x2[1] = chartInfoEach.blue;
                        dllChart[limit].y2[1] = 9999;
                        for (n = 0; n < pointNum; n++)
                        {
                            dllChart[limit].x1[n + 2] = (short)chartInfoEach.point[(int)n].X;
                            dllChart[limit].y1[n + 2] = (short)chartInfoEach.point[(int)n].Y;
                            dllChart[limit].x2[n + 2] = (short)chartInfoEach.point[n + 1].X;
                            dllChart[limit].y2[n + 2] = (short)chartInfoEach.point[n + 1].Y;
                        }
                        limit += 1;
                        break;
                    case 6:
                        // A curve sends point_no - 1 segments joining consecutive points, left
                        // open.
                        pointNum = (short)(chartInfoEach.point_no - 1);
                        dllChart[limit].item_no = (short)(pointNum + 2);
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = -6;
                        dllChart[limit].y1[0] = chartInfoEach.chart_no;
                        dllChart[limit].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[limit].y2[0] = (short)(chartInfoEach.point[0].Y - 10);
                        dllChart[limit].x1[1] = chartInfoEach.red;
                        dllChart[limit].y1[1] = chartInfoEach.green;
                        dllChart[limit].x2[1] = chartInfoEach.blue;
                        dllChart[limit].y2[1] = 9999;
                        for (n = 0; n < pointNum; n++)
                        {
                            dllChart[limit].x1[n + 2] = (short)chartInfoEach.point[(int)n].X;
                            dllChart[limit].y1[n + 2] = (short)chartInfoEach.point[(int)n].Y;
                            dllChart[limit].x2[n + 2] = (short)chartInfoEach.point[n + 1].X;
                            dllChart[limit].y2[n + 2] = (short)chartInfoEach.point[n + 1].Y;
                        }
                        limit += 1;
                        break;
                    default:
                        break;
                }
                // Keeps the label inside the image: negative coordinates become 0, and a position
                // past the width or height is set 20 or 15 pixels inside it.
                if (dllChart[limit - 1].x2[0] < 0)
                {
                    dllChart[limit - 1].x2[0] = 0;
                }
                if (dllChart[limit - 1].y2[0] < 0)
                {
                    dllChart[limit - 1].y2[0] = 0;
                }
                if (dllChart[limit - 1].x2[0] > fAnalysis.dcl.imageWidth)
                {
                    dllChart[limit - 1].x2[0] = (short)(fAnalysis.dcl.imageWidth - 20);
                }
                if (dllChart[limit - 1].y2[0] > fAnalysis.dcl.imageHeight)
                {
                    dllChart[limit - 1].y2[0] = (short)(fAnalysis.dcl.imageHeight - 15);
                }
                // The first selected chart is copied into dg.dllMoveChart once per move, with
                // y2[1] set to 0; dllMovefilled prevents a second copy.
                if (chartInfoEach.selected_flag)
                {
                    if (moveFlag && !dg.dllMovefilled)
                    {//hide the label of the chart while it is being moved
                        dg.dllMoveChart[0] = dllChart[limit - 1];
                        dg.dllMoveChart[0].y2[1] = 0;
                        dg.dllMovefilled = true;
                    }
                }
                // DrawIndex counts the filled entries, and the flattening loop below walks that
                // many.
                DrawIndex++;
            }
            // The preview carries chart number -1, colors 9999 and y2[1] 0 in item 1, and it takes
            // its points from dg.chartPoint.
            if (gumFlag && limit < dllChart.Length)
            {
                switch (dg.chartPoint[0].chart_id)
                {
                    case 2:
                        dllChart[limit].item_no = 3;
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = -2;
                        dllChart[limit].y1[0] = -1;
                        dllChart[limit].x2[0] = -20;
                        dllChart[limit].y2[0] = -10;
                        dllChart[limit].x1[1] = 9999;
                        dllChart[limit].y1[1] = 9999;
                        dllChart[limit].x2[1] = 9999;
                        dllChart[limit].y2[1] = 0;
                        dllChart[limit].x1[2] = dg.chartPoint[0].X;
                        dllChart[limit].y1[2] = dg.chartPoint[0].Y;
                        dllChart[limit].x2[2] = dg.chartPoint[1].X;
                        dllChart[limit].y2[2] = dg.chartPoint[1].Y;

                        limit += 1;
                        DrawIndex = (short)(DrawIndex + 1);

                        break;
                    case 3:
                        dllChart[limit].item_no = 3;
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = -3;
                        dllChart[limit].y1[0] = -1;
                        dllChart[limit].x2[0] = -20;
                        dllChart[limit].y2[0] = -10;
                        dllChart[limit].x1[1] = 9999;
                        dllChart[limit].y1[1] = 9999;
                        dllChart[limit].x2[1] = 9999;
                        dllChart[limit].y2[1] = 0;
                        // The circle preview sends the center and half sizes of the box spanned by
                        // chartPoint[0] and chartPoint[1].
                        dllChart[limit].x1[2] = (short)((dg.chartPoint[1].X + dg.chartPoint[0].X) / 2);
                        dllChart[limit].y1[2] = (short)((dg.chartPoint[1].Y + dg.chartPoint[0].Y) / 2);
                        dllChart[limit].x2[2] = (short)(System.Math.Abs(dg.chartPoint[1].X - dg.chartPoint[0].X) / 2);
                        dllChart[limit].y2[2] = (short)(System.Math.Abs(dg.chartPoint[1].Y - dg.chartPoint[0].Y) / 2);
                        limit += 1;
                        DrawIndex = (short)(DrawIndex + 1);
                        break;
                    case 4:
                        dllChart[limit].item_no = 6;
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = -4;
                        dllChart[limit].y1[0] = -1;
                        dllChart[limit].x2[0] = -20;
                        dllChart[limit].y2[0] = -10;
                        dllChart[limit].x1[1] = 9999;
                        dllChart[limit].y1[1] = 9999;
                        dllChart[limit].x2[1] = 9999;
                        dllChart[limit].y2[1] = 0;
                        dllChart[limit].x1[2] = dg.chartPoint[0].X;
                        dllChart[limit].y1[2] = dg.chartPoint[0].Y;
                        dllChart[limit].x2[2] = dg.chartPoint[1].X;
                        dllChart[limit].y2[2] = dg.chartPoint[1].Y;
                        dllChart[limit].x1[3] = dg.chartPoint[1].X;
                        dllChart[limit].y1[3] = dg.chartPoint[1].Y;
                        dllChart[limit].x2[3] = dg.chartPoint[2].X;
                        dllChart[limit].y2[3] = dg.chartPoint[2].Y;
                        dllChart[limit].x1[4] = dg.chartPoint[2].X;
                        dllChart[limit].y1[4] = dg.chartPoint[2].Y;
                        dllChart[limit].x2[4] = dg.chartPoint[3].X;
                        dllChart[limit].y2[4] = dg.chartPoint[3].Y;
                        dllChart[limit].x1[5] = dg.chartPoint[3].X;
                        dllChart[limit].y1[5] = dg.chartPoint[3].Y;
                        dllChart[limit].x2[5] = dg.chartPoint[0].X;
                        dllChart[limit].y2[5] = dg.chartPoint[0].Y;
                        limit += 1;
                        DrawIndex = (short)(DrawIndex + 1);

                        break;
                    case 5:
                    case 6:
                        // While reshaping, the preview covers point_no - 1 segments. While drawing
                        // it covers point_no + 1, one segment per placed vertex, the last ending
                        // at the cursor.
                        if (dg.chartOperation == 132)
                        {
                            pointNum = (short)(dg.chartPoint[0].point_no - 1);
                        }
                        else
                        {
                            pointNum = (short)(dg.chartPoint[0].point_no + 1);
                        }
                        dllChart[limit].item_no = (short)(pointNum + 2);
                        totalItemNo += dllChart[limit].item_no;
                        dllChart[limit].x1 = new short[dllChart[limit].item_no];
                        dllChart[limit].y1 = new short[dllChart[limit].item_no];
                        dllChart[limit].x2 = new short[dllChart[limit].item_no];
                        dllChart[limit].y2 = new short[dllChart[limit].item_no];
                        dllChart[limit].x1[0] = (short)(-dg.chartPoint[0].chart_id);
                        dllChart[limit].y1[0] = -1;
                        dllChart[limit].x2[0] = -20;
                        dllChart[limit].y2[0] = -10;
                        dllChart[limit].x1[1] = 9999;
                        dllChart[limit].y1[1] = 9999;
                        dllChart[limit].x2[1] = 9999;
                        dllChart[limit].y2[1] = 0;
                        for (n = 0; n < pointNum; n++)
                        {
                            dllChart[limit].x1[n + 2] = dg.chartPoint[(int)n].X;
                            dllChart[limit].y1[n + 2] = dg.chartPoint[(int)n].Y;
                            dllChart[limit].x2[n + 2] = dg.chartPoint[n + 1].X;
                            dllChart[limit].y2[n + 2] = dg.chartPoint[n + 1].Y;
                        }
                        limit += 1;
                        DrawIndex = (short)(DrawIndex + 1);
                        break;
                    default:
                        break;
                }
            }
            // The moving copy is sent in addition to the chart's own entry, so its items are
            // counted again.
            if (moveFlag && dg.dllMovefilled)
            {
                totalItemNo += dg.dllMoveChart[0].item_no;
            }


            // Entries are flattened in order, with the moving copy last.
            _x1 = new short[totalItemNo];
            _y1 = new short[totalItemNo];
            _x2 = new short[totalItemNo];
            _y2 = new short[totalItemNo];
            limit = 0;
            if (DrawIndex > 0)
            {
                for (m = 0; m < DrawIndex; m++)
                {
                    for (n = 0; n < dllChart[(int)m].item_no; n++)
                    {
                        _x1[(int)limit] = dllChart[(int)m].x1[(int)n];
                        _y1[(int)limit] = dllChart[(int)m].y1[(int)n];
                        _x2[(int)limit] = dllChart[(int)m].x2[(int)n];
                        _y2[(int)limit] = dllChart[(int)m].y2[(int)n];
                        limit += 1;
                    }
                }
            }

            if (moveFlag && dg.dllMovefilled)
            {
                for (n = 0; n < dg.dllMoveChart[0].item_no; n++)
                {
                    _x1[(int)limit] = dg.dllMoveChart[0].x1[(int)n];
                    _y1[(int)limit] = dg.dllMoveChart[0].y1[(int)n];
                    _x2[(int)limit] = dg.dllMoveChart[0].x2[(int)n];
                    _y2[(int)limit] = dg.dllMoveChart[0].y2[(int)n];
                    limit += 1;
                }
            }

            // After the arrays are sent, a named chart has its analysis parameters recomputed and
            // its region set. The form is then refreshed, formMarkChange propagates the change
            // (doing nothing for "-1") and a repaint is requested. The named chart is looked up in
            // fAnalysis.dg, so it must exist there and in fAnalysis.ca.chartByteDic.
            if (totalItemNo >= 0)
            {
                LanlaBex.GetPaintImgData((uint)fAnalysis.formIndex, _x1, _y1, _x2, _y2, totalItemNo);
                if (sn != "-1")
                {
                    ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[sn];
                    ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[sn]);

                    LanlaBex.IrGraphMapStrSetRegion((uint)fAnalysis.formIndex, sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[sn]);
                }
                fm.aFunction.FormRefrush(fAnalysis);
            }
            this.formMarkChange(sn, false);
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        
        /// <summary>
        /// For circle charts only, marks every pixel inside the ellipse with 1 in the chart's byte
        /// mask, row by row, so index y * imageWidth + x matches pixel (x, y). It makes one
        /// isInACircleTest call per pixel, which is 76,800 calls for a 320 x 240 image.
        /// </summary>
        public void getRate(ChartInfo chartInfo1)
        {
            if ((int)chartInfo1.chart_id != 3)
            {
                return;
            }
            Point p = new Point();
            int count = 0;
            int countlp = 0;
            for (int y = 0; y < chartInfo1.imageHeight; y++)
            {
                for (int x = 0; x < chartInfo1.imageWidth; x++)
                {
                    p = new Point(x, y);
                    count = this.isInACircleTest(chartInfo1, p);
                    if (count > 0)
                    {
                        fAnalysis.ca.chartByteDic[chartInfo1.sn][countlp] = 1;
                    }
                    countlp += 1;
                }
            }
        }

        /// <summary>
        /// Returns the smallest X and the smallest Y over all points, taken separately, so the
        /// result need not be a vertex. Example: (5,9) and (8,2) give (5,2).
        /// </summary>
        public int[] getMinPoint(ChartInfo chartInfo)
        {
            int[] minPoint = new int[2];
            minPoint[0] = chartInfo.point[0].X;
            minPoint[1] = chartInfo.point[0].Y;
            for (int i = 0; i < chartInfo.point.Length; i++)
            {
                if (chartInfo.point[i].X < minPoint[0])
                {
                    minPoint[0] = chartInfo.point[i].X;
                }
                if (chartInfo.point[i].Y < minPoint[1])
                {
                    minPoint[1] = chartInfo.point[i].Y;
                }
            }
            return minPoint;
        }

        /// <summary>
        /// CCD counterpart of getPoints. It packs only charts flagged ccdDataFlag, in the same item
        /// layout, into entries indexed by DrawIndex. The arrays reach LanlaBex.GetPaintGraphData
        /// only when sn names a chart, and the overlay rectangle is then aligned to that chart's
        /// corners. With sn "-1", only the analysis form is refreshed.
        /// </summary>
        public void getPointsCCD(DataGraph dg, bool moveFlag, bool gumFlag, string sn)
        {
            short n, m;
            short DrawIndex = 0;
            short pointNum;
            short limit = 0;
            DataGraph.DLL_CHART[] dllChart = new DataGraph.DLL_CHART[201];
            if (!moveFlag)
            {
                dg.dllMovefilled = false;
            }
            DrawIndex = 0;
            short[] _x1;
            short[] _y1;
            short[] _x2;
            short[] _y2;
            int totalItemNo = 0;
            ChartInfo chartInfoEach;
            foreach (string sn2 in dg.chartInfoDic.Keys)
            {
                chartInfoEach = dg.chartInfoDic[sn2];
                if (!chartInfoEach.ccdDataFlag)
                {
                    continue;
                }
                dllChart[DrawIndex].chart_id = (short)chartInfoEach.chart_id;
                switch ((int)chartInfoEach.chart_id)
                {
                    case 1:
                        dllChart[DrawIndex].item_no = 3;
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -1;
                        dllChart[DrawIndex].y1[0] = chartInfoEach.chart_no;
                        dllChart[DrawIndex].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[DrawIndex].y2[0] = (short)(chartInfoEach.point[0].Y - 10);
                        dllChart[DrawIndex].x1[1] = chartInfoEach.red;
                        dllChart[DrawIndex].y1[1] = chartInfoEach.green;
                        dllChart[DrawIndex].x2[1] = chartInfoEach.blue;
                        dllChart[DrawIndex].y2[1] = 9999;
                        dllChart[DrawIndex].x1[2] = (short)chartInfoEach.point[0].X;
                        dllChart[DrawIndex].y1[2] = (short)chartInfoEach.point[0].Y;
                        dllChart[DrawIndex].x2[2] = (short)(chartInfoEach.point[0].X + 2);
                        dllChart[DrawIndex].y2[2] = (short)chartInfoEach.point[0].Y;
                        DrawIndex += 1;
                        break;
                    case 2:
                        dllChart[DrawIndex].item_no = 4;
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -2;
                        dllChart[DrawIndex].y1[0] = chartInfoEach.chart_no;
                        dllChart[DrawIndex].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[DrawIndex].y2[0] = (short)(chartInfoEach.point[0].Y - 10);
                        dllChart[DrawIndex].x1[1] = chartInfoEach.red;
                        dllChart[DrawIndex].y1[1] = chartInfoEach.green;
                        dllChart[DrawIndex].x2[1] = chartInfoEach.blue;
                        dllChart[DrawIndex].y2[1] = 9999;
                        dllChart[DrawIndex].x1[2] = (short)chartInfoEach.point[0].X;
                        dllChart[DrawIndex].y1[2] = (short)chartInfoEach.point[0].Y;
                        dllChart[DrawIndex].x2[2] = (short)chartInfoEach.point[1].X;
                        dllChart[DrawIndex].y2[2] = (short)chartInfoEach.point[1].Y;
                        dllChart[DrawIndex].x1[3] = (short)chartInfoEach.point[2].X;
                        dllChart[DrawIndex].y1[3] = (short)chartInfoEach.point[2].Y;
                        dllChart[DrawIndex].x2[3] = (short)chartInfoEach.point[3].X;
                        dllChart[DrawIndex].y2[3] = (short)chartInfoEach.point[3].Y;
                        DrawIndex += 1;
                        break;
                    case 3:
                        dllChart[DrawIndex].item_no = 3;
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -3;
                        dllChart[DrawIndex].y1[0] = chartInfoEach.chart_no;
                        // A CCD circle's label is placed at 110% of point[0]'s coordinates; for
                        // example, (100,50) gives (110,55).
                        dllChart[DrawIndex].x2[0] = (short)(chartInfoEach.point[0].X * 1.1);
                        dllChart[DrawIndex].y2[0] = (short)(chartInfoEach.point[0].Y * 1.1);
                        dllChart[DrawIndex].x1[1] = chartInfoEach.red;
                        dllChart[DrawIndex].y1[1] = chartInfoEach.green;
                        dllChart[DrawIndex].x2[1] = chartInfoEach.blue;
                        dllChart[DrawIndex].y2[1] = 9999;
                        dllChart[DrawIndex].x1[2] = (short)((chartInfoEach.point[1].X + chartInfoEach.point[0].X) / 2);
                        dllChart[DrawIndex].y1[2] = (short)((chartInfoEach.point[1].Y + chartInfoEach.point[0].Y) / 2);
                        dllChart[DrawIndex].x2[2] = (short)(System.Math.Abs(chartInfoEach.point[1].X - chartInfoEach.point[0].X) / 2);
                        dllChart[DrawIndex].y2[2] = (short)(System.Math.Abs(chartInfoEach.point[1].Y - chartInfoEach.point[0].Y) / 2);
                        DrawIndex += 1;
                        break;
                    case 4:
                        dllChart[DrawIndex].item_no = 6;
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -4;
                        dllChart[DrawIndex].y1[0] = chartInfoEach.chart_no;
                        dllChart[DrawIndex].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[DrawIndex].y2[0] = (short)(chartInfoEach.point[0].Y - 15);
                        dllChart[DrawIndex].x1[1] = chartInfoEach.red;
                        dllChart[DrawIndex].y1[1] = chartInfoEach.green;
                        dllChart[DrawIndex].x2[1] = chartInfoEach.blue;
                        dllChart[DrawIndex].y2[1] = 9999;
                        dllChart[DrawIndex].x1[2] = (short)chartInfoEach.point[0].X;
                        dllChart[DrawIndex].y1[2] = (short)chartInfoEach.point[0].Y;
                        dllChart[DrawIndex].x2[2] = (short)chartInfoEach.point[1].X;
                        dllChart[DrawIndex].y2[2] = (short)chartInfoEach.point[1].Y;
                        dllChart[DrawIndex].x1[3] = (short)chartInfoEach.point[1].X;
                        dllChart[DrawIndex].y1[3] = (short)chartInfoEach.point[1].Y;
                        dllChart[DrawIndex].x2[3] = (short)chartInfoEach.point[2].X;
                        dllChart[DrawIndex].y2[3] = (short)chartInfoEach.point[2].Y;
                        dllChart[DrawIndex].x1[4] = (short)chartInfoEach.point[2].X;
                        dllChart[DrawIndex].y1[4] = (short)chartInfoEach.point[2].Y;
                        dllChart[DrawIndex].x2[4] = (short)chartInfoEach.point[3].X;
                        dllChart[DrawIndex].y2[4] = (short)chartInfoEach.point[3].Y;
                        dllChart[DrawIndex].x1[5] = (short)chartInfoEach.point[3].X;
                        dllChart[DrawIndex].y1[5] = (short)chartInfoEach.point[3].Y;
                        dllChart[DrawIndex].x2[5] = (short)chartInfoEach.point[0].X;
                        dllChart[DrawIndex].y2[5] = (short)chartInfoEach.point[0].Y;
                        DrawIndex += 1;
                        break;
                    case 5:
                        pointNum = (short)(chartInfoEach.point_no - 1);
                        dllChart[(int)DrawIndex].item_no = (short)(pointNum + 2);
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -5;
                        dllChart[DrawIndex].y1[0] = chartInfoEach.chart_no;
                        dllChart[DrawIndex].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[DrawIndex].y2[0] = (short)(chartInfoEach.point[0].Y - 10);
                        dllChart[DrawIndex].x1[1] = chartInfoEach.red;
                        dllChart[DrawIndex].y1[1] = chartInfoEach.green;
                        dllChart[DrawIndex].x2[1] = chartInfoEach.blue;
                        dllChart[DrawIndex].y2[1] = 9999;
                        for (n = 0; n < pointNum; n++)
                        {
                            dllChart[DrawIndex].x1[n + 2] = (short)chartInfoEach.point[(int)n].X;
                            dllChart[DrawIndex].y1[n + 2] = (short)chartInfoEach.point[(int)n].Y;
                            dllChart[DrawIndex].x2[n + 2] = (short)chartInfoEach.point[n + 1].X;
                            dllChart[DrawIndex].y2[n + 2] = (short)chartInfoEach.point[n + 1].Y;
                        }
                        DrawIndex += 1;
                        break;
                    case 6:
                        pointNum = (short)(chartInfoEach.point_no - 1);
                        dllChart[(int)DrawIndex].item_no = (short)(pointNum + 2);
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -6;
                        dllChart[DrawIndex].y1[0] = chartInfoEach.chart_no;
                        dllChart[DrawIndex].x2[0] = (short)(chartInfoEach.point[0].X - 20);
                        dllChart[DrawIndex].y2[0] = (short)(chartInfoEach.point[0].Y - 10);
                        dllChart[DrawIndex].x1[1] = chartInfoEach.red;
                        dllChart[DrawIndex].y1[1] = chartInfoEach.green;
                        dllChart[DrawIndex].x2[1] = chartInfoEach.blue;
                        dllChart[DrawIndex].y2[1] = 9999;
                        for (n = 0; n < pointNum; n++)
                        {
                            dllChart[DrawIndex].x1[n + 2] = (short)chartInfoEach.point[(int)n].X;
                            dllChart[DrawIndex].y1[n + 2] = (short)chartInfoEach.point[(int)n].Y;
                            dllChart[DrawIndex].x2[n + 2] = (short)chartInfoEach.point[n + 1].X;
                            dllChart[DrawIndex].y2[n + 2] = (short)chartInfoEach.point[n + 1].Y;
                        }
                        DrawIndex += 1;
                        break;
                    default:
                        break;
                }
                if (dllChart[DrawIndex - 1].x2[0] < 0)
                {
                    dllChart[DrawIndex - 1].x2[0] = 0;
                }
                if (dllChart[DrawIndex - 1].y2[0] < 0)
                {
                    dllChart[DrawIndex - 1].y2[0] = 0;
                }
                if (dllChart[DrawIndex - 1].x2[0] > fAnalysis.dcl.imageWidth)
                {
                    dllChart[DrawIndex - 1].x2[0] = (short)(fAnalysis.dcl.imageWidth - 20);
                }
                if (dllChart[DrawIndex - 1].y2[0] > fAnalysis.dcl.imageHeight)
                {
                    dllChart[DrawIndex - 1].y2[0] = (short)(fAnalysis.dcl.imageHeight - 15);
                }
                if (chartInfoEach.selected_flag)
                {
                    if (moveFlag && !dg.dllMovefilled)
                    {//hide the label of the chart while it is being moved
                        dg.dllMoveChart[0] = dllChart[DrawIndex - 1];
                        dg.dllMoveChart[0].y2[1] = 0;
                        dg.dllMovefilled = true;
                    }
                }
            }
            if (gumFlag)
            {
                switch (dg.chartPoint[0].chart_id)
                {
                    case 2:
                        dllChart[DrawIndex].item_no = 3;
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -2;
                        dllChart[DrawIndex].y1[0] = -1;
                        dllChart[DrawIndex].x2[0] = -20;
                        dllChart[DrawIndex].y2[0] = -10;
                        dllChart[DrawIndex].x1[1] = 9999;
                        dllChart[DrawIndex].y1[1] = 9999;
                        dllChart[DrawIndex].x2[1] = 9999;
                        dllChart[DrawIndex].y2[1] = 0;
                        dllChart[DrawIndex].x1[2] = dg.chartPoint[0].X;
                        dllChart[DrawIndex].y1[2] = dg.chartPoint[0].Y;
                        dllChart[DrawIndex].x2[2] = dg.chartPoint[1].X;
                        dllChart[DrawIndex].y2[2] = dg.chartPoint[1].Y;
                        DrawIndex += 1;
                        break;
                    case 3:
                        dllChart[DrawIndex].item_no = 3;
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -3;
                        dllChart[DrawIndex].y1[0] = -1;
                        dllChart[DrawIndex].x2[0] = -20;
                        dllChart[DrawIndex].y2[0] = -10;
                        dllChart[DrawIndex].x1[1] = 9999;
                        dllChart[DrawIndex].y1[1] = 9999;
                        dllChart[DrawIndex].x2[1] = 9999;
                        dllChart[DrawIndex].y2[1] = 0;
                        dllChart[DrawIndex].x1[2] = (short)((dg.chartPoint[1].X + dg.chartPoint[0].X) / 2);
                        dllChart[DrawIndex].y1[2] = (short)((dg.chartPoint[1].Y + dg.chartPoint[0].Y) / 2);
                        dllChart[DrawIndex].x2[2] = (short)(System.Math.Abs(dg.chartPoint[1].X - dg.chartPoint[0].X) / 2);
                        dllChart[DrawIndex].y2[2] = (short)(System.Math.Abs(dg.chartPoint[1].Y - dg.chartPoint[0].Y) / 2);
                        DrawIndex += 1;
                        break;
                    case 4:
                        dllChart[DrawIndex].item_no = 6;
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = -4;
                        dllChart[DrawIndex].y1[0] = -1;
                        dllChart[DrawIndex].x2[0] = -20;
                        dllChart[DrawIndex].y2[0] = -10;
                        dllChart[DrawIndex].x1[1] = 9999;
                        dllChart[DrawIndex].y1[1] = 9999;
                        dllChart[DrawIndex].x2[1] = 9999;
                        dllChart[DrawIndex].y2[1] = 0;
                        dllChart[DrawIndex].x1[2] = dg.chartPoint[0].X;
                        dllChart[DrawIndex].y1[2] = dg.chartPoint[0].Y;
                        dllChart[DrawIndex].x2[2] = dg.chartPoint[1].X;
                        dllChart[DrawIndex].y2[2] = dg.chartPoint[1].Y;
                        dllChart[DrawIndex].x1[3] = dg.chartPoint[1].X;
                        dllChart[DrawIndex].y1[3] = dg.chartPoint[1].Y;
                        dllChart[DrawIndex].x2[3] = dg.chartPoint[2].X;
                        dllChart[DrawIndex].y2[3] = dg.chartPoint[2].Y;
                        dllChart[DrawIndex].x1[4] = dg.chartPoint[2].X;
                        dllChart[DrawIndex].y1[4] = dg.chartPoint[2].Y;
                        dllChart[DrawIndex].x2[4] = dg.chartPoint[3].X;
                        dllChart[DrawIndex].y2[4] = dg.chartPoint[3].Y;
                        dllChart[DrawIndex].x1[5] = dg.chartPoint[3].X;
                        dllChart[DrawIndex].y1[5] = dg.chartPoint[3].Y;
                        dllChart[DrawIndex].x2[5] = dg.chartPoint[0].X;
                        dllChart[DrawIndex].y2[5] = dg.chartPoint[0].Y;
                        DrawIndex += 1;
                        break;
                    case 5:
                    case 6:
                        if (dg.chartOperation == 132)
                        {
                            pointNum = (short)(dg.chartPoint[0].point_no - 1);
                        }
                        else
                        {
                            pointNum = (short)(dg.chartPoint[0].point_no + 1);
                        }
                        dllChart[(int)DrawIndex].item_no = (short)(pointNum + 2);
                        totalItemNo += dllChart[(int)DrawIndex].item_no;
                        dllChart[(int)DrawIndex].x1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y1 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].y2 = new short[(int)dllChart[(int)DrawIndex].item_no];
                        dllChart[(int)DrawIndex].x1[0] = (short)(-dg.chartPoint[0].chart_id);
                        dllChart[DrawIndex].y1[0] = -1;
                        dllChart[DrawIndex].x2[0] = -20;
                        dllChart[DrawIndex].y2[0] = -10;
                        dllChart[DrawIndex].x1[1] = 9999;
                        dllChart[DrawIndex].y1[1] = 9999;
                        dllChart[DrawIndex].x2[1] = 9999;
                        dllChart[DrawIndex].y2[1] = 0;
                        for (n = 0; n < pointNum; n++)
                        {
                            dllChart[DrawIndex].x1[n + 2] = dg.chartPoint[(int)n].X;
                            dllChart[DrawIndex].y1[n + 2] = dg.chartPoint[(int)n].Y;
                            dllChart[DrawIndex].x2[n + 2] = dg.chartPoint[n + 1].X;
                            dllChart[DrawIndex].y2[n + 2] = dg.chartPoint[n + 1].Y;
                        }
                        DrawIndex += 1;
                        break;
                    default:
                        break;
                }
            }
            if (moveFlag && dg.dllMovefilled)
            {
                totalItemNo += dg.dllMoveChart[0].item_no;
            }

            
            _x1 = new short[totalItemNo];
            _y1 = new short[totalItemNo];
            _x2 = new short[totalItemNo];
            _y2 = new short[totalItemNo];
            limit = 0;
            if (DrawIndex > 0)
            {
                for (m = 0; m < DrawIndex; m++)
                {
                    for (n = 0; n < dllChart[(int)m].item_no; n++)
                    {
                        _x1[(int)limit] = dllChart[(int)m].x1[(int)n];
                        _y1[(int)limit] = dllChart[(int)m].y1[(int)n];
                        _x2[(int)limit] = dllChart[(int)m].x2[(int)n];
                        _y2[(int)limit] = dllChart[(int)m].y2[(int)n];
                        limit += 1;
                    }
                }
            }
            if (moveFlag && dg.dllMovefilled)
            {
                for (n = 0; n < dg.dllMoveChart[0].item_no; n++)
                {
                    _x1[(int)limit] = dg.dllMoveChart[0].x1[(int)n];
                    _y1[(int)limit] = dg.dllMoveChart[0].y1[(int)n];
                    _x2[(int)limit] = dg.dllMoveChart[0].x2[(int)n];
                    _y2[(int)limit] = dg.dllMoveChart[0].y2[(int)n];
                    limit += 1;
                }
            }
            if (totalItemNo >= 0)
            {
                if (sn != "-1")
                {
                    // The CCD panel is refreshed around an overlay adjustment that uses chart sn's
                    // corners point[0] and point[2], each moved 1 pixel inward.
                    LanlaBex.GetPaintGraphData(3, (uint)fCCDPlay.formIndex, _x1, _y1, _x2, _y2, totalItemNo);
                    if (fCCDPlay.dg.chartInfoDic.Count != 0)
                    {
                        fCCDPlay.UC_subWin.panel_subwin.Refresh();
                        LanlaBex.OverLay_MelviRix_adjust_Rect((uint)fAnalysis.formIndex, (uint)fCCDPlay.formIndex, 4, fCCDPlay.dg.chartInfoDic[sn].point[0].X + 1, fCCDPlay.dg.chartInfoDic[sn].point[0].Y + 1, fCCDPlay.dg.chartInfoDic[sn].point[2].X - 1, fCCDPlay.dg.chartInfoDic[sn].point[2].Y - 1);
                        fCCDPlay.UC_subWin.panel_subwin.Refresh();
                        LanlaBex.NeedPaint((uint)fAnalysis.formIndex);
                    }
                }
                fm.aFunction.FormRefrush(fAnalysis);
            }
        }

        /// <summary>
        /// True when e lies outside the image, whose valid pixels are 0..imageWidth-1 by
        /// 0..imageHeight-1.
        /// </summary>
        public bool mouseIsOver(MouseEventArgsNew e)
        {
            if (e.X < 0 || e.X > fAnalysis.dcl.imageWidth - 1 || e.Y < 0 || e.Y > fAnalysis.dcl.imageHeight - 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same test against the CCD panel's size, used for merged data.
        /// </summary>
        public bool mouseIsOver(MouseEventArgsNew e, FormCCDPLAY fCCDPlay)
        {
            if (e.X < 0 || e.X > fCCDPlay.UC_subWin.panel_subwin.Width - 1 || e.Y < 0 || e.Y > fCCDPlay.UC_subWin.panel_subwin.Height - 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The 9999,9999 pair marks an unset point and never counts as outside; otherwise the image
        /// bounds apply.
        /// </summary>
        public bool isAOverPoint(int x, int y)
        {
            if (x == 9999 && y == 9999)
            {
                return false;
            }
            if (x < 0 || x > fAnalysis.dcl.imageWidth - 1 || y < 0 || y > fAnalysis.dcl.imageHeight - 1)
            {
                return true;
            }
            return false;
        }

        public bool isAOverPointCCD(int x, int y)
        {
            if (x == 9999 && y == 9999)
            {
                return false;
            }
            if (x < 0 || x > fCCDPlay.UC_subWin.panel_subwin.Width - 1 || y < 0 || y > fCCDPlay.UC_subWin.panel_subwin.Height - 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the CCD panel bounds for merged data and the image bounds otherwise.
        /// </summary>
        public bool checkIsAOverPoint(int x, int y, bool IsMergeData)
        {
            if (IsMergeData)
            {
                return this.isAOverPointCCD(x, y);
            }
            return this.isAOverPoint(x, y);
        }

        /// <summary>
        /// True when the circle through circumference around center reaches the right or bottom
        /// edge; the left and top edges are not tested. Example: center (300,100) with radius 20 on
        /// a 320-wide image gives 320 ≥ 320, so true.
        /// </summary>
        public bool isAOverCircle(Point center, Point circumference)
        {
            double rlength = System.Math.Sqrt((double)((center.X - circumference.X) * (center.X - circumference.X) + (center.Y - circumference.Y) * (center.Y - circumference.Y)));
            if (center.X + rlength >= (double)fAnalysis.dcl.imageWidth || center.Y + rlength >= (double)fAnalysis.dcl.imageHeight)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the temperature under the cursor when the channel's getPointTempFlag is set.
        /// LanlaBex.ShowPointTemp takes the row first, then the column. The coordinate text reads
        /// "[ x,y ]" and the status bar value is rounded to 2 decimals. In playMode 1, 3 or 4, the
        /// unrounded value also goes to the cursor temperature box.
        /// </summary>
        public void showPointTemp(FormAnalysis fAnalysis, MouseEventArgs e1)
        {
            float temp = 0;
            int x, y;
            string tem1 = "";
            string tem2 = "";
            MouseEventArgsNew e = changeMouseEventArgs(e1);
            if (!fAnalysis.dcl.getPointTempFlag)
            {
                return;
            }
            x = e.X;
            y = e.Y;
            if (fAnalysis.dcl.showPointCoordinate)
            {
                tem1 = "[ " + x.ToString() + "," + y.ToString() + " ]";

                temp = LanlaBex.ShowPointTemp((uint)fAnalysis.formIndex, y, x);
                LanlaBex.NeedPaint((uint)fAnalysis.formIndex);
            }
            if (fAnalysis.dcl.showCursorTemp)
            {
                temp = LanlaBex.ShowPointTemp((uint)fAnalysis.formIndex, y, x);
                LanlaBex.NeedPaint((uint)fAnalysis.formIndex);
                tem2 = System.Math.Round(fAnalysis.fm.aFunction.convertTempData(dfm.tempFormat, temp, false), 2).ToString() + fm.aFunction.showUnit(fm.dfm.tempFormat);
            }
            if (fAnalysis.dcl.playMode == 1 || fAnalysis.dcl.playMode == 4 || fAnalysis.dcl.playMode == 3)
            {
                temp = LanlaBex.ShowPointTemp((uint)fAnalysis.formIndex, y, x);
                tem2 = fAnalysis.fm.aFunction.convertTempData(dfm.tempFormat, temp, false).ToString() + fm.aFunction.showUnit(fm.dfm.tempFormat);
                fm.textBox_cursorTemp.Text = tem2.ToString();
            }
            // Status panel 1 shows both texts or one of them; it is left unchanged when neither
            // option is on.
            if (fAnalysis.dcl.showCursorTemp && fAnalysis.dcl.showPointCoordinate)
            {
                fm.statusBar_clew.Panels[1].Text = tem1 + "  " + tem2;
            }
            else if (fAnalysis.dcl.showCursorTemp)
            {
                fm.statusBar_clew.Panels[1].Text = tem2;
            }
            else if (fAnalysis.dcl.showPointCoordinate)
            {
                fm.statusBar_clew.Panels[1].Text = tem1;
            }
        }


        /// <summary>
        /// Writes the maximum and minimum labels, converted to the chosen temperature unit. They
        /// are prefixed with "&gt;&gt; " or "&lt;&lt; " when adjustFlag is set and LanlaBex reports
        /// the high or low end adjusted. The Graphics object is created here and disposed in
        /// finally.
        /// </summary>
        public void drawScale(float maxT, float minT, Panel panel_pallete, Panel panel_scale, Label label_max_temp, Label label_min_temp, Label lable_unit, bool adjustFlag)
        {
            Graphics gp = panel_scale.CreateGraphics();
            try
            {
                float max_tempnew, min_tempnew;
                bool isHighAdjust = false;
                bool isLowAdjust = false;
                if (adjustFlag)
                {
                    isHighAdjust = LanlaBex.Ir_IsHighAdjust((uint)fAnalysis.formIndex);
                    isLowAdjust = LanlaBex.Ir_IsLowAdjust((uint)fAnalysis.formIndex);
                }
                max_tempnew = fm.aFunction.convertTempData(fAnalysis.fm.dfm.tempFormat, maxT, false);
                min_tempnew = fm.aFunction.convertTempData(fAnalysis.fm.dfm.tempFormat, minT, false);
                if (isHighAdjust)
                {
                    label_max_temp.Text = ">> "
        + fm.proFunction.getTempDataStr(max_tempnew) + fm.aFunction.showUnit(fm.dfm.tempFormat);
                }
                else
                {

                    label_max_temp.Text =
         fm.proFunction.getTempDataStr(max_tempnew) + fm.aFunction.showUnit(fm.dfm.tempFormat);
                }
                if (isLowAdjust)
                {
                    label_min_temp.Text = "<< "
        + fm.proFunction.getTempDataStr(min_tempnew) + fm.aFunction.showUnit(fm.dfm.tempFormat);
                }
                else
                {
                    label_min_temp.Text =
        fm.proFunction.getTempDataStr(min_tempnew) + fm.aFunction.showUnit(fm.dfm.tempFormat);
                }

                int panel_height = fAnalysis.panel_scale.Width;
                int i = fAnalysis.panel_scale.Width % 4;

            }
            finally
            {
                if (gp != null)
                    gp.Dispose();
            }
        }

        /// <summary>
        /// Draws the isotherm scale: a left border line, then ticks every setScale pixels upward
        /// from the bottom, offset by half the leftover height. Every fifth tick, starting from the
        /// second, is longer and gets a rounded label. The max and min labels get one decimal, or
        /// none above 1000.
        /// </summary>
        public void drawIsoThermScale(float maxT, float minT, Panel panel_pallete, Panel panel_scale, Label label_max_temp, Label label_min_temp, Label lable_unit, bool adjustFlag)
        {
            Graphics gp = panel_scale.CreateGraphics();
            try
            {
                gp.DrawLine(new Pen(Color.Black, 1), new Point(0, 0), new Point(0, panel_scale.Height));

                float max_tempnew, min_tempnew;
                int maxTempDataNotScientificFlag = 1;
                int minTempDataNotScientificFlag = 1;


                bool isHighAdjust = false;
                bool isLowAdjust = false;
                if (adjustFlag)
                {
                    isHighAdjust = LanlaBex.Ir_IsHighAdjust((uint)fAnalysis.formIndex);
                    isLowAdjust = LanlaBex.Ir_IsLowAdjust((uint)fAnalysis.formIndex);
                }
                max_tempnew = fm.aFunction.convertTempData(fAnalysis.fm.dfm.tempFormat, maxT, false);
                min_tempnew = fm.aFunction.convertTempData(fAnalysis.fm.dfm.tempFormat, minT, false);

                // Values above 1000 are rounded to whole numbers, the rest to one decimal.
                if (max_tempnew > 1000)
                {
                    maxTempDataNotScientificFlag = 0;
                }
                if (min_tempnew > 1000)
                {
                    minTempDataNotScientificFlag = 0;
                }

                if (isHighAdjust)
                {
                    label_max_temp.Text = ">> " + System.Math.Round(max_tempnew, maxTempDataNotScientificFlag).ToString(fm.cultureInfo);
                }
                else
                {

                    label_max_temp.Text = System.Math.Round(max_tempnew, maxTempDataNotScientificFlag).ToString(fm.cultureInfo);
                }
                if (isLowAdjust)
                {
                    label_min_temp.Text = "<< " + System.Math.Round(min_tempnew, minTempDataNotScientificFlag).ToString(fm.cultureInfo);
                }
                else
                {
                    label_min_temp.Text = System.Math.Round(min_tempnew, minTempDataNotScientificFlag).ToString(fm.cultureInfo);
                }

                float maxTemp = (short)System.Math.Round(max_tempnew);
                short minTemp = (short)System.Math.Round(min_tempnew);
                int scale = this.setScale(panel_scale);
                // mod centers the tick grid. A height of 255 with ticks every 10 pixels leaves 5,
                // so mod is 2 and the ticks sit 2, 12, 22 and so on pixels from the bottom.
                int mod = System.Convert.ToInt32(panel_scale.Height % scale) / 2;
                int j = 0;
                float tempScale = this.getTempScale(scale, panel_scale, max_tempnew, min_tempnew);
                float tempScaleY = tempScale;
                using (Pen pen = new Pen(Color.Black, 1))
                {
                    for (int i = 0; i < panel_scale.Height; i += scale)
                    {
                        j++;
                        if ((j - 2) % 5 == 0)
                        {   //every fifth tick is long and labeled
                            // The label value is minTemp plus the degrees per pixel times (j *
                            // scale - mod).
                            float tempScaleTemp = tempScaleY * (j * scale - mod) + minTemp;
                            gp.DrawLine(pen, new Point(0, panel_scale.Height - (i + mod)), new Point(6, panel_scale.Height - (i + mod)));
                            using (Font font = new Font("宋体", 9))
                            {
                                gp.DrawString(((System.Math.Round(tempScaleTemp))).ToString(), font, new SolidBrush(Color.Black), new Point(9, panel_scale.Height - (i + mod) - 5));
                            }
                        }
                        else
                        {
                            gp.DrawLine(pen, new Point(0, panel_scale.Height - (i + mod)), new Point(2, panel_scale.Height - (i + mod)));
                        }
                    }
                }
            }
            finally
            {
                if (gp != null)
                    gp.Dispose();
            }

        }

        /// <summary>
        /// Converts a pixel offset into a temperature difference: pt divided by the panel height,
        /// times the range. Example: pt 64 on a 256-pixel panel over 20 degrees gives 5; minTemp is
        /// not added.
        /// </summary>
        public float conversionPtToTemp(int pt, Panel panel_scale, float maxTemp, float minTemp)
        {
            float temper = 0;
            temper = ((float)pt / panel_scale.Height) * (maxTemp - minTemp);
            return temper;
        }

        /// <summary>
        /// Returns the degrees per pixel of the scale panel; for example, 0 to 100 over 250 pixels
        /// gives 0.4.
        /// </summary>
        public float getTempScale(int pt, Panel panel_scale, float maxTemp, float minTemp)
        {
            float tempScale = 0;
            tempScale = (maxTemp - minTemp) / panel_scale.Height;
            return tempScale;
        }

        //pallete height
        public int setScale(Panel panel_scale)
        {
            // Sets the tick spacing by panel height: 10 pixels up to 256, 15 up to 512 and 20
            // above. Heights of 10 or less keep 10.
            int scale = 10;
            if (panel_scale.Height > 10 && panel_scale.Height <= 256)
            {
                scale = 10;
            }
            if (panel_scale.Height > 256 && panel_scale.Height <= 512)
            {
                scale = 15;
            }
            if (panel_scale.Height > 512)
            {
                scale = 20;
            }
            return scale;
        }
        /// <summary>
        /// Draws the numeric scale beside the palette. scale is pixels per degree, rounded and at
        /// least 1, and Y is the offset of the first whole degree above min. Ranges of 10 degrees
        /// or less get five ticks per degree, with a label every degree. Wider ranges get one tick
        /// per degree and labels at each multiple of 10.
        /// </summary>
        public void drawScale(float maxT, float minT, Panel panel_pallete, Panel panel_scale, float max_temp, float min_temp)
        {
            Graphics gp = panel_scale.CreateGraphics();
            gp.Clear(Color.FromArgb(170, 170, 170));
            gp.DrawLine(new Pen(Color.Black, 1), new Point(0, 0), new Point(0, panel_scale.Height));
            float max, min;
            if (!fAnalysis.dcl.fileName.Equals("NA"))
            {
                max = maxT;
                min = minT;
            }
            max = max_temp;
            min = min_temp;
            short i;
            short maxTemp = (short)System.Math.Round(max);
            short minTemp = (short)System.Math.Round(min);
            short Y;
            short Y1 = (short)min;
            float diffTemp = max - min;
            // A near-zero range is treated as 1 degree, so the division below stays finite.
            if (diffTemp < 0.001)
            {
                diffTemp = 1;
            }
            // Example: a height of 256 and a 10-degree range give 25.6 + 0.5, converted to 26
            // pixels per degree.
            short scale = System.Convert.ToInt16(panel_scale.Height / diffTemp + 0.5);
            if (scale == 0)
            {
                scale = 1;
            }
            short m, num;
            // m and num bound the multiples of 10 to label. Example: minimum 23 and maximum 57
            // give m = 3 and num = 6, so 30, 40 and 50 are labeled. For a negative minimum, m is
            // minTemp / 10 truncated toward zero.
            if (minTemp < 0)
            {
                m = System.Convert.ToInt16(minTemp / 10);
                num = System.Convert.ToInt16(maxTemp / 10 + 1);
            }
            else
            {
                m = System.Convert.ToInt16(minTemp / 10 + 1);
                num = System.Convert.ToInt16(maxTemp / 10 + 1);
            }
            if (minTemp <= min)
            {
                Y = (short)(scale * (float)(minTemp + 1 - min));
            }
            else
            {
                Y = (short)(scale * (float)(minTemp - min));
            }
            if (diffTemp <= 10)
            {
                // Each degree of scale pixels is split into 5 ticks of scale / 5 pixels, and the
                // remainder rest is spread by adding one pixel to Y on rest ticks of each group of
                // five. Example: 26 pixels give step 5 and rest 1.
                short step = (short)(scale / 5);
                short rest = (short)(scale % 5);
                short restLeft = rest;
                for (i = 0; i < panel_scale.Height * 5 / scale; i++)
                {
                    if (restLeft > 0)
                    {
                        restLeft--;
                        Y++;
                    }
                    if (i % 5 == 0)
                    {
                        restLeft = rest;
                        gp.DrawLine(new Pen(Color.Black, 1), new Point(0, panel_scale.Height - (i * step + Y)),
                            new Point(6, panel_scale.Height - (i * step + Y)));
                        // Labels whose position would fall above the panel are drawn as empty
                        // text.
                        if (panel_scale.Height - (i * step + Y) < 0)
                        {
                            gp.DrawString("", new Font("宋体", 9), new SolidBrush(Color.Black),
                                new Point(9, panel_scale.Height - (i * step + Y) - 3));
                        }
                        else
                        {
                            gp.DrawString(Y1.ToString(fm.cultureInfo), new Font("宋体", 9), new SolidBrush(Color.Black),
                                new Point(9, panel_scale.Height - (i * step + Y) - 7));
                        }
                        Y1++;
                    }
                    else
                    {
                        gp.DrawLine(new Pen(Color.Black, 1), new Point(0, panel_scale.Height - (i * step + Y)),
                            new Point(2, panel_scale.Height - (i * step + Y)));
                    }
                }
                return;
            }
            for (i = 0; i < diffTemp; i++)
            {
                if (i == 0)
                {
                    gp.DrawLine(new Pen(Color.Black, 1), new Point(0, panel_scale.Height - Y),
                        new Point(2, panel_scale.Height - Y));
                }
                else
                {
                    gp.DrawLine(new Pen(Color.Black, 1), new Point(0, panel_scale.Height - (i * scale + Y)),
                       new Point(2, panel_scale.Height - (i * scale + Y)));
                }
                if (m < num)
                {
                    if (panel_pallete.Height - (m * 10 - minTemp) * scale - Y < 5)
                    {
                        if (panel_pallete.Height - (m * 10 - minTemp) * scale - Y < 0)
                        {
                            gp.DrawString("", new Font("宋体", 9), new SolidBrush(Color.Black),
                            new Point(12, panel_pallete.Height - (m * 10 - minTemp) * scale - Y));
                        }
                        else
                        {
                            gp.DrawString((m * 10).ToString(), new Font("宋体", 9), new SolidBrush(Color.Black),
                            new Point(12, panel_pallete.Height - (m * 10 - minTemp) * scale - Y));
                        }
                    }
                    else
                    {
                        gp.DrawString((m * 10).ToString(), new Font("宋体", 9), new SolidBrush(Color.Black),
                        new Point(12, panel_pallete.Height - (m * 10 - minTemp) * scale - Y - 8));
                    }
                    gp.DrawLine(new Pen(Color.Black, 1), new Point(0, panel_pallete.Height - (m * 10 - minTemp) * scale - Y),
                        new Point(8, panel_pallete.Height - (m * 10 - minTemp) * scale - Y));
                }
                m++;

            }
        }

        /// <summary>
        /// Moves the form by the mouse step along one axis per call. A horizontal change is applied
        /// first, and a vertical change only when X did not change.
        /// </summary>
        public void moveForm(Form fm, MouseEventArgs e, int lastX, int lastY)
        {
            if (e.X > lastX)
            {
                fm.Location = new Point(fm.Location.X + (e.X - lastX), fm.Location.Y);
            }
            else if (e.X < lastX)
            {
                fm.Location = new Point(fm.Location.X - (lastX - e.X), fm.Location.Y);
            }
            else if (e.Y > lastY)
            {
                fm.Location = new Point(fm.Location.X, fm.Location.Y + (e.Y - lastY));
            }
            else if (e.Y < lastY)
            {
                fm.Location = new Point(fm.Location.X, fm.Location.Y - (lastY - e.Y));
            }
        }

        // Set the isotherm cursor and the action it starts
        public void setIsothermMouse(object sender, MouseEventArgs e, int pHeight, FormIsotherm fIsotherm, bool set)
        {
            // When set is false, the arrow cursor is restored first. During a left-button drag the
            // current action is kept. Otherwise a press within 10 pixels of the top chooses
            // ISOTHERM_TOP, within 10 pixels of pHeight ISOTHERM_BOT, and anything else
            // ISOTHERM_MID, each with its cursor.
            if (!set)
            {
                (sender as Control).Cursor = Cursors.Arrow;
            }
            if (set && (sender as Control).Cursor != Cursors.Arrow && e.Button == MouseButtons.Left)
            {
                return;
            }
            if (e.Y <= 10)
            {
                (sender as Control).Cursor = Cursors.SizeNS;
                this.isothermAction = ISOTHERM_TOP;
            }
            else if (e.Y >= pHeight - 10)
            {
                (sender as Control).Cursor = Cursors.SizeNS;
                this.isothermAction = ISOTHERM_BOT;
            }
            else
            {
                (sender as Control).Cursor = Cursors.SizeAll;
                this.isothermAction = ISOTHERM_MID;
            }
        }

        // Move isotherm cursor setting
        public float[] moveIsotherm(FormAnalysis fAnalysis, FormIsotherm fIsotherm, Panel panel_pallete, PictureBox pictureBox_isotherm,
            MouseEventArgs e, int lastX, int lastY)
        {
            // Moves or resizes the isotherm band picture box from isothermAction and the vertical
            // mouse step, then converts its edges into a temperature pair [upper, lower]. With e
            // null, only the conversion runs.
            float[] temp = new float[2];
            int fIso_panel_pallete_Height = fIsotherm.panel_pallete.Height;
            int pic_Height = pictureBox_isotherm.Height;

            int locX = pictureBox_isotherm.Location.X;
            int locY = pictureBox_isotherm.Location.Y;
            int dis;
            int distance = 18;
            if (e != null)
            {
                dis = e.Y - lastY;
                switch (isothermAction)
                {
                    case ISOTHERM_TOP:
                        // Top-edge drags count only within 18 pixels of the box's top. Shrinking
                        // keeps the box taller than 18 pixels and its top above 0, and growing
                        // stops before the top would reach 0.
                        if (e.Y >= -distance && e.Y <= distance)
                        {
                            if (e.Y > lastY)
                            {
                                if (pic_Height - dis > distance && locY + dis > 0)
                                {
                                    pictureBox_isotherm.Height = pic_Height - dis;
                                    pictureBox_isotherm.Location = new Point(locX, locY + dis);
                                }
                            }
                            else if (e.Y < lastY)
                            {
                                if (!(locY + dis <= -distance || locY + dis <= 0))
                                {
                                    pictureBox_isotherm.Height = pic_Height - dis;
                                    pictureBox_isotherm.Location = new Point(locX, locY + dis);
                                }
                            }
                        }
                        break;
                    case ISOTHERM_BOT:
                        // Bottom-edge drags count only within 18 pixels of the box's bottom. A
                        // resize that would put the bottom past 256 pixels is undone.
                        int hei = pictureBox_isotherm.Height;
                        {
                            if (e.Y >= pic_Height - distance && e.Y <= pic_Height + distance)
                            {
                                if (e.Y > lastY)
                                {
                                    pictureBox_isotherm.Height = pic_Height + dis;
                                }
                                else if (e.Y < lastY && pic_Height >= distance)
                                {
                                    pictureBox_isotherm.Height = pic_Height + dis;
                                }
                                if (pictureBox_isotherm.Height + pictureBox_isotherm.Location.Y > 256)
                                {
                                    pictureBox_isotherm.Height = hei;
                                }
                            }
                        }
                        break;
                    case ISOTHERM_MID:
                        break;
                }
                // A middle drag moves the box, clamped between the top and the bottom of the
                // palette panel.
                if (isothermAction == ISOTHERM_MID)
                {
                    if (e.Y > lastY)//moving down
                    {
                        if (locY + pic_Height + dis <= fIso_panel_pallete_Height)
                        {
                            pictureBox_isotherm.Location = new Point(locX, locY + dis);
                        }
                        else
                        {
                            pictureBox_isotherm.Location = new Point(locX, fIso_panel_pallete_Height - pic_Height);
                        }
                    }
                    else if (e.Y < lastY)//moving up
                    {
                        if (locY + dis >= 0)
                        {
                            pictureBox_isotherm.Location = new Point(locX, locY + dis);
                        }
                        else
                        {
                            pictureBox_isotherm.Location = new Point(locX, 0);
                        }
                    }
                }
            }

            // maxC and minC are the distances from the panel bottom to the box's top and bottom
            // edges, and each maps to minTemp + (distance + mod) * degrees per pixel. Example:
            // panel 256, range 20..40, box top 56 and height 100 give mod 3, so 20 + 203 *
            // 0.078125 ≈ 35.86 and 20 + 103 * 0.078125 ≈ 28.05.
            float maxTemp = LanlaBex.GetIrChannelMaxTemp((uint)fAnalysis.formIndex, null);
            float minTemp = LanlaBex.GetIrChannelMinTemp((uint)fAnalysis.formIndex, null);
            float tempScale = (maxTemp - minTemp) / panel_pallete.Height;
            int scale = setScale(panel_pallete);
            int mod = panel_pallete.Height % scale / 2;
            float maxC = panel_pallete.Height - pictureBox_isotherm.Location.Y;
            float minC = panel_pallete.Height - pictureBox_isotherm.Location.Y - pictureBox_isotherm.Height;
            temp[0] = minTemp + (maxC + mod) * tempScale;
            temp[1] = minTemp + (minC + mod) * tempScale;
            // The drag text boxes are placed just above and just below the band.
            fIsotherm.textBox_MaxIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm.Location.Y - fIsotherm.textBox_MaxIsoDrag.Height;
            fIsotherm.textBox_MinIsoDrag.Top = panel_pallete.Location.Y + pictureBox_isotherm.Location.Y + pictureBox_isotherm.Height;
            // A band flush with the bottom or the top reports the exact minimum or maximum; these
            // checks use locY from before this call's move. The results are then clamped into the
            // channel's range.
            if (pictureBox_isotherm.Height + locY == panel_pallete.Height)
            {
                temp[1] = minTemp;
            }
            if (locY == 0)
            {
                temp[0] = maxTemp;
            }
            if (temp[0] < minTemp)
            {
                temp[0] = minTemp;
            }
            if (temp[1] > maxTemp)
            {
                temp[1] = maxTemp;
            }
            return temp;
        }
        /// <summary>
        /// Stores raw panel coordinates, not mapped ones; showPointTemp(int) reads them later.
        /// </summary>
        public void mouseMovesubWinCCD(MouseEventArgs e)
        {
            mouseX = e.X;
            mouseY = e.Y;
        }

        /// <summary>
        /// Returns the first selected chart of fAnalysis.dg that is not flagged ccdDataFlag.
        /// Enumeration stops at the first chart with a null point array and returns "-1", even if a
        /// selected chart follows.
        /// </summary>
        public string getSelectedChartSn()
        {
            foreach (string sn in fAnalysis.dg.chartInfoDic.Keys)
            {
                if (fAnalysis.dg.chartInfoDic[sn].point == null)
                {
                    break;
                }
                {
                    if (!fAnalysis.dg.chartInfoDic[sn].ccdDataFlag)
                    {
                        if (fAnalysis.dg.chartInfoDic[sn].selected_flag)
                        {
                            return sn;
                        }
                    }
                }
            }
            return "-1";
        }

        /// <summary>
        /// Returns the temperature of channelID at the last stored mouseX/mouseY, passing the row
        /// first.
        /// </summary>
        public float showPointTemp(int channelID)
        {
            float temp;
            int x = mouseX;
            int y = mouseY;
            temp = LanlaBex.ShowPointTemp((uint)channelID, y, x);
            return temp;
        }

        /// <summary>
        /// Returns a new GUID string on each call.
        /// </summary>
        private string getAddChartSn(DataGraph dg)
        {
            string chartSn = System.Guid.NewGuid().ToString();
            return chartSn;
        }

        /// <summary>
        /// Closes the stream of the last custom cursor and restores the default cursor unless in
        /// report mode. It sets the cursor Tag to 0, so the next setCursorTest reloads its cursor,
        /// and dg.currentCursorType mirrors that Tag.
        /// </summary>
        private void resetCursor()
        {
            if (dg.streamCursor != null)
            {
                dg.streamCursor.Close();
            }
            if (!fm.IsReport)
            {
                fm.Cursor = Cursors.Default;
            }
            fm.Cursor.Tag = (byte)0;
            dg.currentCursorType = (byte)fm.Cursor.Tag;

        }
        
        /// <summary>
        /// Chooses the cursor from the chart type, the active tool (240 drags, 128 deletes) and the
        /// part under the cursor, and copies pointIndex into dg.modifyIndex for the reshape code.
        /// Each cursor is loaded from an embedded resource only when fm.Cursor.Tag differs, so
        /// moving within the same part does not reload it. For rectangles, polygons and curves
        /// under the move tool, it also sets dg.modifyAction: [0] for an edge, [1] for a vertex, -1
        /// otherwise.
        /// </summary>
        private void setCursorTest(ChartInfo chartInfo, int[] pointIndex)
        {//set the cursor by chart type and the part the mouse is over
            short m0 = -1;
            short m1 = -1;
            dg.modifyIndex[0] = pointIndex[0];
            dg.modifyIndex[1] = pointIndex[1];
            switch ((int)chartInfo.chart_id)
            {
                case 1:
                    switch ((int)dg.chartID)
                    {
                        case 240:
                            if (!object.Equals(fm.Cursor.Tag, (byte)2))
                            {
                                dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.PointMove.cur");
                                if (dg.streamCursor != null)
                                {
                                    fm.Cursor = new Cursor(dg.streamCursor);
                                }
                                fm.Cursor.Tag = (byte)2;
                            }
                            break;
                        case 128:
                            if (!object.Equals(fm.Cursor.Tag, (byte)1))
                            {
                                dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.PointDelete.cur");
                                if (dg.streamCursor != null)
                                {
                                    fm.Cursor = new Cursor(dg.streamCursor);
                                }
                                fm.Cursor.Tag = (byte)1;
                            }
                            break;

                    } break;
                case 2:
                    switch ((int)dg.chartID)
                    {
                        case 240:
                            if (pointIndex[0] >= 0 || pointIndex[1] >= 0)
                            {//an end point is selected
                                if (!object.Equals(fm.Cursor.Tag, (byte)5))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.LineChange.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)5;
                                }
                            }
                            else
                            {
                                if (!object.Equals(fm.Cursor.Tag, (byte)4))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.LineMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)4;
                                }
                            }
                            break;
                        case 128:
                            if (!object.Equals(fm.Cursor.Tag, (byte)3))
                            {
                                dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.LineDelete.cur");
                                if (dg.streamCursor != null)
                                {
                                    fm.Cursor = new Cursor(dg.streamCursor);
                                }
                                fm.Cursor.Tag = (byte)3;
                            }
                            break;
                    } break;
                case 3:
                    switch ((int)dg.chartID)
                    {
                        case 240:
                            if (pointIndex[0] >= 0 && pointIndex[1] == -1)
                            {
                                // With playMode 6 the cursor is left as it was.
                                if (checkFormAnalysisMergeFlag(fAnalysis))
                                {
                                    break;
                                }
                                switch (pointIndex[0])
                                {
                                    case 0:
                                    case 2:
                                        if (!object.Equals(fm.Cursor.Tag, (byte)19))
                                        {
                                            dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.CircleChange90.cur");
                                            if (dg.streamCursor != null)
                                            {
                                                fm.Cursor = new Cursor(dg.streamCursor);
                                            }
                                            fm.Cursor.Tag = (byte)19;
                                        }
                                        break;
                                    case 1:
                                    case 3:
                                        if (!object.Equals(fm.Cursor.Tag, (byte)18))
                                        {
                                            dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.CircleChange0.cur");
                                            if (dg.streamCursor != null)
                                            {
                                                fm.Cursor = new Cursor(dg.streamCursor);
                                            }
                                            fm.Cursor.Tag = (byte)18;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                if (!object.Equals(fm.Cursor.Tag, (byte)7))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.CircleMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)7;
                                }
                            }
                            break;
                        case 128:
                            if (!object.Equals(fm.Cursor.Tag, (byte)6))
                            {
                                dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.CircleDelete.cur");
                                if (dg.streamCursor != null)
                                {
                                    fm.Cursor = new Cursor(dg.streamCursor);
                                }
                                fm.Cursor.Tag = (byte)6;
                            }
                            break;
                    } break;
                case 4:
                    switch ((int)dg.chartID)
                    {
                        case 240:
                            if (pointIndex[0] >= 0 && pointIndex[1] >= 0)
                            {
                                if (checkFormAnalysisMergeFlag(fAnalysis))
                                {
                                    break;
                                }
                                // Two edge end points with equal X mean a vertical edge, giving
                                // modifyAction[0] 0; otherwise the edge is horizontal and gets 1.
                                // The rectangle case in mouseMoveTest moves X or Y accordingly.
                                if (chartInfo.point[pointIndex[0]].X == chartInfo.point[pointIndex[1]].X)
                                {
                                    if (!object.Equals(fm.Cursor.Tag, (byte)14))
                                    {
                                        dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.RecChange0.cur");
                                        if (dg.streamCursor != null)
                                        {
                                            fm.Cursor = new Cursor(dg.streamCursor);
                                        }
                                        fm.Cursor.Tag = (byte)14;
                                    }
                                    m0 = 0;
                                }
                                else
                                {
                                    if (checkFormAnalysisMergeFlag(fAnalysis))
                                    {
                                        break;
                                    }
                                    if (!object.Equals(fm.Cursor.Tag, (byte)16))
                                    {
                                        dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.RecChange90.cur");
                                        if (dg.streamCursor != null)
                                        {
                                            fm.Cursor = new Cursor(dg.streamCursor);
                                        }
                                        fm.Cursor.Tag = (byte)16;
                                    }
                                    m0 = 1;
                                }
                            }
                            else if (pointIndex[0] >= 0 || pointIndex[1] >= 0)
                            {
                                if (checkFormAnalysisMergeFlag(fAnalysis))
                                {
                                    break;
                                }
                                // For a grabbed corner, getLocInRectangleTest ranks it along X +
                                // Y; ranks 1 and 2 get one diagonal cursor and ranks 0 and 3 the
                                // other. The rank goes to modifyAction[1].
                                if (pointIndex[0] >= 0)
                                {
                                    m1 = this.getLocInRectangleTest(chartInfo, pointIndex[0]);
                                }
                                else
                                {
                                    m1 = this.getLocInRectangleTest(chartInfo, pointIndex[1]);
                                }
                                if (m1 == 1 || m1 == 2)
                                {
                                    if (!object.Equals(fm.Cursor.Tag, (byte)15))
                                    {
                                        dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.RecChange45.cur");
                                        if (dg.streamCursor != null)
                                        {
                                            fm.Cursor = new Cursor(dg.streamCursor);
                                        }
                                        fm.Cursor.Tag = (byte)15;
                                    }
                                }
                                else
                                {
                                    if (!object.Equals(fm.Cursor.Tag, (byte)17))
                                    {
                                        dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.RecChange135.cur");
                                        if (dg.streamCursor != null)
                                        {
                                            fm.Cursor = new Cursor(dg.streamCursor);
                                        }
                                        fm.Cursor.Tag = (byte)17;
                                    }
                                }
                            }
                            else
                            {
                                if (!object.Equals(fm.Cursor.Tag, (byte)9))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.RecMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)9;
                                }
                            }
                            dg.modifyAction[0] = m0;
                            dg.modifyAction[1] = m1;

                            break;
                        case 128:
                            if (!object.Equals(fm.Cursor.Tag, (byte)8))
                            {
                                dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.RecDelete.cur");
                                if (dg.streamCursor != null)
                                {
                                    fm.Cursor = new Cursor(dg.streamCursor);
                                }
                                fm.Cursor.Tag = (byte)8;
                            }
                            break;
                    } break;
                case 5:
                    switch ((int)dg.chartID)
                    {
                        case 240:
                            // For polygons, an edge sets modifyAction[0] to 0, which makes the
                            // next reshape insert a vertex. A vertex sets modifyAction[1] to 0,
                            // which makes the reshape move that vertex.
                            if (pointIndex[0] >= 0 && pointIndex[1] >= 0)
                            {
                                if (checkFormAnalysisMergeFlag(fAnalysis))
                                {
                                    break;
                                }
                                if (!object.Equals(fm.Cursor.Tag, (byte)12))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.PolyLMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)12;
                                }
                                m0 = 0;
                            }
                            else if (pointIndex[0] >= 0 || pointIndex[1] >= 0)
                            {
                                if (checkFormAnalysisMergeFlag(fAnalysis))
                                {
                                    break;
                                }
                                if (!object.Equals(fm.Cursor.Tag, (byte)13))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.PolyPMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)13;
                                }
                                m1 = 0;
                            }
                            else
                            {
                                if (!object.Equals(fm.Cursor.Tag, (byte)11))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.PolyMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)11;
                                }
                            }
                            dg.modifyAction[0] = m0;
                            dg.modifyAction[1] = m1;
                            break;
                        case 128:
                            if (!object.Equals(fm.Cursor.Tag, (byte)10))
                            {
                                dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.PolyDelete.cur");
                                if (dg.streamCursor != null)
                                {
                                    fm.Cursor = new Cursor(dg.streamCursor);
                                }
                                fm.Cursor.Tag = (byte)10;
                            }
                            break;
                    } break;

                case 6:
                    switch ((int)dg.chartID)
                    {
                        case 240:
                            // Curves use the same modifyAction rules as polygons, without the
                            // playMode 6 check.
                            if (pointIndex[0] >= 0 && pointIndex[1] >= 0)
                            {
                                if (!object.Equals(fm.Cursor.Tag, (byte)22))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.CurLMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)22;
                                }
                                m0 = 0;
                            }
                            else if (pointIndex[0] >= 0 || pointIndex[1] >= 0)
                            {
                                if (!object.Equals(fm.Cursor.Tag, (byte)23))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.CurPMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)23;
                                }
                                m1 = 0;
                            }
                            else
                            {
                                if (!object.Equals(fm.Cursor.Tag, (byte)21))
                                {
                                    dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.CurMove.cur");
                                    if (dg.streamCursor != null)
                                    {
                                        fm.Cursor = new Cursor(dg.streamCursor);
                                    }
                                    fm.Cursor.Tag = (byte)21;
                                }
                            }
                            dg.modifyAction[0] = m0;
                            dg.modifyAction[1] = m1;
                            break;
                        case 128:
                            if (!object.Equals(fm.Cursor.Tag, (byte)20))
                            {
                                dg.streamCursor = GetType().Assembly.GetManifestResourceStream("MileRex.ResourcesFile.Cursor.CurDelete.cur");
                                if (dg.streamCursor != null)
                                {
                                    fm.Cursor = new Cursor(dg.streamCursor);
                                }
                                fm.Cursor.Tag = (byte)20;
                            }
                            break;
                    } break;
            }
            // dg.currentCursorType mirrors the Tag of whichever cursor is now set.
            dg.currentCursorType = (byte)fm.Cursor.Tag;
        }

        /// <summary>
        /// True only when the channel's playMode is 6; callers then skip reshaping and its cursors.
        /// </summary>
        public bool checkFormAnalysisMergeFlag(FormAnalysis fAnalysis)
        {
            if (fAnalysis.dcl.playMode == 6)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ranks corner index by X + Y among the four corners, counting the corners whose sum is
        /// not larger, minus one. Example: corners (0,0), (10,0), (10,5) and (0,5) have sums 0, 10,
        /// 15 and 5, so corner 1 ranks 2, corner 3 ranks 1, and corners 0 and 2 rank 0 and 3. Equal
        /// sums share the higher rank.
        /// </summary>
        private short getLocInRectangleTest(ChartInfo chartInfo, int index)
        {
            short m = -1;
            int h;
            int all = chartInfo.point[index].X + chartInfo.point[index].Y;
            for (int i = 0; i < 4; i++)
            {
                h = chartInfo.point[i].X + chartInfo.point[i].Y;
                if (all >= h)
                {
                    m++;
                }
            }
            return m;
        }

        /// <summary>
        /// Clears selected_flag on every chart of the given form; a null form is ignored.
        /// </summary>
        public void clearSelectState(FormAnalysis fAnalysis)
        {
            if (fAnalysis == null)
            {
                return;
            }
            foreach (ChartInfo chartInfo in fAnalysis.dg.chartInfoDic.Values)
            {
                chartInfo.selected_flag = false;
            }
        }

        /// <summary>
        /// Deletes chart sn, in this order. An undo step is recorded (unless undoflag is set) and
        /// the list view row removed, and only then is sn checked. The chart is flagged deleted,
        /// removed from the layer lists, its area palette reset and dependent trend windows closed.
        /// A still-open undo transaction is committed, the stored copy deleted and the view
        /// repainted. All of this happens while the entry still exists; deleteChartInfo then
        /// removes it and the trends are notified.
        /// </summary>
        public void deleteAChartTest(string sn, bool undoflag)
        {
            bool undoRedoflag = false;
            if (!undoflag)
            {
                undoRedoflag = undoredoDeleteChart(sn);
            }
            fm.aFunction.delete_listView_ChartTest(fAnalysis, sn);
            if (!dg.chartInfoDic.ContainsKey(sn))
            {
                return;
            }
            dg.chartInfoDic[sn].deleted_flag = true;
            // In playMode 6 the sn leaves layerChartSn here; the general check below covers the
            // other modes.
            if (fAnalysis.dcl.playMode == 6 && fAnalysis.dcl.layerChartSn != null && fAnalysis.dcl.layerChartSn.Contains(sn))
            {
                fAnalysis.dcl.layerChartSn.Remove(sn);
            }
            //删除图像的时候将关联的调色板同时取消。
            if (sn == fAnalysis.dcl.dp.chartSn && dg.chartInfoDic[sn].areaSetPallete == true)
            {
                // A chart that owns the area palette gives it up, and the rectangle shape is
                // cleared with zeros and -1.
                dg.chartInfoDic[sn].areaSetPallete = false;
                dg.chartInfoDic[sn].initAreaRevs = false;
                dg.chartInfoDic[sn].PalleteID = "";
                LanlaBex.SetRectShape((uint)fAnalysis.formIndex, 0, 0, 0, 0, -1, null);
            }
            if (fAnalysis.dcl.layerChartSn != null && fAnalysis.dcl.layerChartSn.Contains(sn))
            {
                fAnalysis.dcl.layerChartSn.Remove(sn);
            }
            if (this.dfm.formTrendList != null && this.dfm.formTrendList.Count > 0)
            {
                // Walking from the end keeps the remaining indices valid if closing a trend
                // removes it from formTrendList.
                for (int i = this.dfm.formTrendList.Count - 1; i >= 0; i--)
                {
                    if (!this.dfm.formTrendList[i].redoUndoDeleteFlag && this.dfm.formTrendList[i].fAnalysis == fAnalysis && this.dfm.formTrendList[i].chartSn == dg.chartInfoDic[sn].sn)
                    {
                        if (fm.IsReport)
                        {
                            this.dfm.formTrendList[i].deleteFormTrend(true);
                        }
                        else
                        {
                            this.dfm.formTrendList[i].Close();
                        }
                    }
                }
                // undoredoDeleteChart leaves its transaction open only when a trend uses the
                // chart, which needs a non-empty formTrendList, so the commit belongs inside this
                // block.
                if (this.fm.IsReport)
                {
                    if (undoRedoflag)
                    {
                        UndoRedoManager.Commit();
                    }
                }
            }
            this.ds.deleteChartInfo(dg, -1);
            // deleted_flag is already set, so the chart is left out of the repaint, while its sn
            // still reaches the region and formMarkChange code.
            this.getPoints(dg, false, false, sn);
            // Reads fAnalysis.dg.chartInfoDic[sn], so it must run before deleteChartInfo removes
            // the entry.
            LanlaBex.DelGraphMapCross((uint)fAnalysis.formIndex, fAnalysis.dg.chartInfoDic[sn].sn);
            this.deleteChartInfo(sn);
            fAnalysis.dg.selectedSn = "-1";
            this.upDataTrend(sn, true);
        }

        public void setCloseState(string chartSn)
        {
            if (this.fm.fAnalysisMerge == null)
            {
                return;
            }
            uint opID = 1;
            bool fAnalysisIsFind = false;
            if (!fAnalysisIsFind)
            {
                return;
            }
            foreach (FormAnalysis fA in this.fm.dfm.formsList)
            {
                if (fA.formIndex == opID)
                {
                    fA.closeflag = true;
                    break;
                }
            }
        }

        /// <summary>
        /// True when any trend not flagged redoUndoDeleteFlag watches chart sn.
        /// </summary>
        public bool chartExistTrend(string sn)
        {
            bool chartExistTrend = false;
            if (this.dfm.formTrendList != null && this.dfm.formTrendList.Count > 0)
            {
                for (int i = this.dfm.formTrendList.Count - 1; i >= 0; i--)
                {
                    if (!this.dfm.formTrendList[i].redoUndoDeleteFlag && this.dfm.formTrendList[i].chartSn == sn)
                    {
                        chartExistTrend = true;
                    }
                }
            }
            return chartExistTrend;
        }

        /// <summary>
        /// In report mode with a report view, removes chart sn from the undo list inside a new
        /// transaction. On first use the list is seeded with every chart, this one included, so the
        /// removal can be undone. The transaction is committed here unless a trend uses the chart,
        /// in which case deleteAChartTest commits after closing the trends. Returns whether a trend
        /// uses the chart, in every mode.
        /// </summary>
        public bool undoredoDeleteChart(string sn)
        {
            bool usedByTrend = this.chartExistTrend(sn);
            if (this.fm.IsReport && this.fm.reportView != null)
            {
                UndoRedoManager.Start("delete chart : channelId " + Convert.ToString(fAnalysis.formIndex));
                if (fm.reportView.m_UndoListChart == null)
                {
                    fm.reportView.m_UndoListChart = new ChannelSub.Collections.Generic.UndoRedoList<ChartInfo>();
                    List<ChartInfo> list = new List<ChartInfo>();
                    foreach (string snLp in dg.chartInfoDic.Keys)
                    {
                        list.Add(dg.chartInfoDic[snLp]);
                    }
                    fm.reportView.m_UndoListChart.InitializeList(list);
                    fm.reportView.m_UndoListChart.Remove(dg.chartInfoDic[sn]);
                }
                else if (fm.reportView.m_UndoListChart != null && fm.reportView.m_UndoListChart.Count > 0)
                {
                    // The match is removed and the loop is left at once, before the enumeration
                    // continues.
                    foreach (ChartInfo stu in fm.reportView.m_UndoListChart)
                    {
                        if (stu.sn == sn)
                        {
                            fm.reportView.m_UndoListChart.Remove(stu);
                            break;
                        }
                    }
                }
                if (!usedByTrend)
                {
                    UndoRedoManager.Commit();
                }
            }
            return usedByTrend;
        }

        /// <summary>
        /// Adds every chart of the given form to the undo list. UndoRedoADDGraph looks the keys up
        /// in this instance's dg, so the form must own that graph.
        /// </summary>
        public void addChartInfoToUndoRedoChartList(FormAnalysis fAnalysis)
        {
            foreach (string sn in fAnalysis.dg.chartInfoDic.Keys)
            {
                this.UndoRedoADDGraph(sn);
            }
        }

        //build the bounding square of the circle and keep it inside the image
        private bool makeACircleTest(Point m, bool flag)
        {
            // With flag true (drawing), the cursor goes into chartPoint[3], and the bounding
            // square is centered on it with a half side equal to the distance c from the press
            // point in chartPoint[2]. Example: press (100,100) and cursor (103,104) give c = 5, so
            // the corners are (98,99) and (108,109). Corners past the image border are pulled back
            // inside, shifting the other coordinate too. Returns true when any corner was clamped.
            double c;
            Point p0 = new Point();
            Point p1 = new Point();
            bool b = false;
            if (flag)
            {
                dg.chartPoint[3].X = (short)m.X;//second point from mouse point
                dg.chartPoint[3].Y = (short)m.Y;
                p0.X = dg.chartPoint[2].X;
                p0.Y = dg.chartPoint[2].Y;
                p1.X = dg.chartPoint[3].X;
                p1.Y = dg.chartPoint[3].Y;
                c = System.Math.Sqrt((double)((p0.X - p1.X) * (p0.X - p1.X) + (p0.Y - p1.Y) * (p0.Y - p1.Y)));
                dg.chartPoint[0].X = (short)(dg.chartPoint[3].X - (short)(c + 0.5));//first point for assist rect
                dg.chartPoint[0].Y = (short)(dg.chartPoint[3].Y - (short)(c + 0.5));
                dg.chartPoint[1].X = (short)(dg.chartPoint[3].X + (short)(c + 0.5));
                dg.chartPoint[1].Y = (short)(dg.chartPoint[3].Y + (short)(c + 0.5));
                if (dg.chartPoint[1].X >= fAnalysis.dcl.imageWidth - 1)
                {
                    dg.chartPoint[1].Y -= (short)(dg.chartPoint[1].X - fAnalysis.dcl.imageWidth - 1);
                    dg.chartPoint[1].X = (short)(fAnalysis.dcl.imageWidth - 1);
                    b = true;
                }
                if (dg.chartPoint[1].Y >= fAnalysis.dcl.imageHeight - 1)
                {
                    dg.chartPoint[1].X -= (short)(dg.chartPoint[1].Y - fAnalysis.dcl.imageHeight - 1);
                    dg.chartPoint[1].Y = (short)(fAnalysis.dcl.imageHeight - 1);
                    b = true;
                }
                // A negative left corner is moved right to 0 and down by the same amount, staying
                // on the square's diagonal: (-3,10) becomes (0,13).
                if (dg.chartPoint[0].X <= 0)
                {
                    dg.chartPoint[0].Y -= dg.chartPoint[0].X;
                    dg.chartPoint[0].X = 0;
                    b = true;
                }
                if (dg.chartPoint[0].Y <= 0)
                {
                    dg.chartPoint[0].X -= dg.chartPoint[0].Y;
                    dg.chartPoint[0].Y = 0;
                    b = true;
                }

            }
            else
            {//post treatment
                // With flag false (reshaping), corners touching the border move one pixel inward
                // on both axes. getOverMaxLength and checkOverMinLength then square the box inside
                // the image.
                if (dg.chartInfoDic[dg.selectedSn].point[1].X >= fAnalysis.dcl.imageWidth - 1
                    || dg.chartInfoDic[dg.selectedSn].point[1].Y >= fAnalysis.dcl.imageHeight - 1)
                {
                    dg.chartInfoDic[dg.selectedSn].point[1].X -= 1;
                    dg.chartInfoDic[dg.selectedSn].point[1].Y -= 1;
                    b = true;
                }
                if (dg.chartInfoDic[dg.selectedSn].point[0].X <= 0
                    || dg.chartInfoDic[dg.selectedSn].point[0].Y <= 0)
                {
                    dg.chartInfoDic[dg.selectedSn].point[0].X += 1;
                    dg.chartInfoDic[dg.selectedSn].point[0].Y += 1;
                    b = true;
                }
                if (b)
                {
                    this.getOverMaxLength(dg.chartInfoDic[dg.selectedSn]);
                    this.checkOverMinLength(dg.chartInfoDic[dg.selectedSn]);
                }
            }
            return b;
        }

        //keep the circle inside the right and bottom borders
        public void getOverMaxLength(ChartInfo chartInfo)
        {
            // Pulls point[1] inside the right and bottom edges and shortens the other side, so the
            // box stays square. Example on a 320 x 240 image: (200,200)-(260,260) hits the bottom,
            // so Y becomes 239 and X shrinks by 21 to 239, giving a 39-pixel square.
            int lvarInt = 0;
            int lvarLong = 0;
            if (chartInfo.point[1].X >= fAnalysis.dcl.imageWidth - 1)
            {
                chartInfo.point[1].X = fAnalysis.dcl.imageWidth - 1;
            }
            lvarInt = System.Math.Abs(chartInfo.point[1].X - chartInfo.point[0].X);
            if (chartInfo.point[0].Y + lvarInt >= fAnalysis.dcl.imageHeight - 1)
            {
                chartInfo.point[1].Y = fAnalysis.dcl.imageHeight - 1;
                lvarLong = System.Math.Abs(chartInfo.point[0].Y + lvarInt - fAnalysis.dcl.imageHeight + 1);
                chartInfo.point[1].X -= lvarLong;
            }
            if (chartInfo.point[1].Y >= fAnalysis.dcl.imageHeight - 1)
            {
                chartInfo.point[1].Y = fAnalysis.dcl.imageHeight - 1;
            }
            lvarLong = System.Math.Abs(chartInfo.point[1].Y - chartInfo.point[0].Y);
            if (chartInfo.point[0].X + lvarLong >= fAnalysis.dcl.imageWidth - 1)
            {
                chartInfo.point[1].X = fAnalysis.dcl.imageWidth - 1;
                lvarInt = System.Math.Abs(chartInfo.point[0].X + lvarLong - fAnalysis.dcl.imageWidth + 1);
                chartInfo.point[1].Y -= lvarInt;
            }
        }

        //keep the circle inside the left and top borders
        public void checkOverMinLength(ChartInfo chartInfo)
        {
            // Does the same for the left and top edges, moving point[0]. Example: for
            // (-5,20)-(45,70), X becomes 0; then 45 - 50 ≤ 0 moves Y down by 5 to 25, giving a
            // 45-pixel square.
            int lint = 0;
            int llong = 0;
            if (chartInfo.point[0].X <= 0)
            {
                chartInfo.point[0].X = 0;
            }
            lint = System.Math.Abs(chartInfo.point[1].X - chartInfo.point[0].X);
            if (chartInfo.point[1].Y - lint <= 0)
            {
                chartInfo.point[0].Y = 0;
                llong = System.Math.Abs(chartInfo.point[1].Y - lint);
                chartInfo.point[0].X += llong;
            }
            if (chartInfo.point[0].Y <= 0)
            {
                chartInfo.point[0].Y = 0;
            }
            llong = System.Math.Abs(chartInfo.point[1].Y - chartInfo.point[0].Y);
            if (chartInfo.point[1].X - llong <= 0)
            {
                chartInfo.point[0].X = 0;
                lint = System.Math.Abs(chartInfo.point[1].X - llong);
                chartInfo.point[0].Y += lint;
            }
        }

        //adjust Circle Y coordinates Index;
        private void adjustCircleCoordinatesTest()
        {
            // When point[1] lies both left of and above point[0], the corners are swapped so that
            // point[0] is the upper left. The grabbed side index is remapped 0↔2 and 1↔3 to match
            // the swapped corners.
            Point p = new Point();
            if ((dg.chartInfoDic[dg.selectedSn].point[1].X < dg.chartInfoDic[dg.selectedSn].point[0].X) && (
                dg.chartInfoDic[dg.selectedSn].point[1].Y < dg.chartInfoDic[dg.selectedSn].point[0].Y))
            {
                p = dg.chartInfoDic[dg.selectedSn].point[1];
                dg.chartInfoDic[dg.selectedSn].point[1] = dg.chartInfoDic[dg.selectedSn].point[0];
                dg.chartInfoDic[dg.selectedSn].point[0] = p;
                switch (this.selectedPointIndex[0])
                {
                    case 0: this.selectedPointIndex[0] = 2; break;
                    case 1: this.selectedPointIndex[0] = 3; break;
                    case 2: this.selectedPointIndex[0] = 0; break;
                    case 3: this.selectedPointIndex[0] = 1; break;
                }
            }
        }

        public void formMarkChange(string chartSn, bool deleteFlag)
        {
            // Nothing is propagated for "-1".
            if (chartSn == "-1")
            {
                return;
            }
            // When the merge form has charts, LanlaBex.IrMergeGPSearch finds this chart's
            // counterpart. Its points are updated from this chart, and it is repainted with its
            // region recomputed.
            if (fm.fAnalysisMerge != null && fm.fAnalysisMerge.dg.chartInfoDic.Count != 0)
            {
                string legendMergeSn = "-1";
                ChartInfo chartInfoMainChannel = fAnalysis.dg.chartInfoDic[chartSn];
                legendMergeSn = LanlaBex.IrMergeGPSearch((uint)fm.fAnalysisMerge.formIndex,
                    (uint)fAnalysis.formIndex, chartSn);
                if (legendMergeSn != "-1")
                {
                    ChartInfo chartInfoDual = fm.fAnalysisMerge.dg.chartInfoDic[legendMergeSn];
                    fm.proFunction.upDataChartInfoPoint(chartInfoMainChannel, chartInfoDual);
                    fm.fAnalysisMerge.dwg.setRegion_Curve(legendMergeSn);
                    fm.fAnalysisMerge.dwg.getPoints(fm.fAnalysisMerge.dg, false, false, legendMergeSn);

                    LanlaBex.IrRefreshMergeGP((uint)fm.fAnalysisMerge.formIndex);
                }
            }
            // Only a selected chart carries its area palette, isotherm, temperature marks, merged
            // location, trends and report row along with the change.
            if (dg.chartInfoDic[chartSn].selected_flag)
            {

                areaChangePallete(false, chartSn);
                areaChangeIsothrem(chartSn);
                areaTempDataMark(chartSn);
                mergerAreaChangeLocation(chartSn);
                upDataTrend(chartSn, deleteFlag);
                if (this.fm.IsReport)
                {
                    this.fm.fReport.reportPanel.dgvOperation.UpDataChartData(fAnalysis, chartSn);
                }
            }
        }

        //同步更新趋势跟面积统计
        public void upDataTrend(string chartSn, bool deleteFlag)
        {
            // Report mode updates the report's trends. Otherwise every trend in dfm.formTrendList
            // that is not already in the report's list is updated.
            if (this.fm.IsReport)
            {
                foreach (MileRex.Component.FormTrend fTrend in this.fm.fReport.reportPanel.list_FormTrendList)
                {
                    this.upDataTrend(fTrend, chartSn, deleteFlag);
                }
            }
            else
            {
                foreach (MileRex.Component.FormTrend fTrend in this.fm.dfm.formTrendList)
                {
                    if (this.fm.fReport == null || this.fm.fReport.reportPanel == null || !this.fm.fReport.reportPanel.list_FormTrendList.Contains(fTrend))
                    {
                        this.upDataTrend(fTrend, chartSn, deleteFlag);
                    }
                }
            }
        }

        //对应相关趋势更新
        public void upDataTrend(MileRex.Component.FormTrend fTrend, string chartSn, bool deleteFlag)
        {
            // Trends with m_ChannelFlag 2 follow a list of charts. A deletion removes the chart's
            // data; otherwise m_ChartFlag selects an image refresh (2), a point reload (0), a data
            // update (3) or nothing (1). Other trends follow one chart of one form and are
            // refreshed only when that pair matches.
            if (fTrend.m_ChannelFlag == 2)
            {
                if (!fTrend.userControl_panel_trendHelp.list_ChartSn.Contains(chartSn))
                {
                    return;
                }
                else
                {
                    if (deleteFlag)
                    {
                        fTrend.userControl_panel_trendHelp.deleteTrendData(fAnalysis, chartSn);
                    }
                    else
                    {
                        switch (fTrend.m_ChartFlag)
                        {
                            case 1:
                                break;
                            case 2:
                                fTrend.userControl_panel_trendHelp.upDataImage(deleteFlag, fAnalysis, chartSn);
                                break;
                            case 0:
                                fTrend.userControl_panel_trendHelp.getTrendPointData();
                                break;
                            case 3:
                                fTrend.userControl_panel_trendHelp.updataTrendData(fAnalysis);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            else
            {
                if (fAnalysis == fTrend.fAnalysis && fTrend.chartSn== chartSn)
                {
                    fTrend.userControl_panel_trendHelp.upDataImage_modified(chartSn, this.fAnalysis);
                    return;
                }
            }
        }
        #region 圆形等值面积
        /// <summary>
        /// For a chart with its own area palette, stores the area data and recomputes its analysis
        /// parameters. It sets the region unless IsSetPal is true, then applies the palette index
        /// derived from the chart's PalleteID and initAreaRevs. Other charts are left alone.
        /// </summary>
        public void areaChangePallete(bool IsSetPal, string chartSn)
        {
            ChartInfo chartInfo = dg.chartInfoDic[chartSn];
            if (chartInfo.areaSetPallete)
            {
                this.fAnalysis.dcl.dp.areaData = this.fm.aFunction.getAreaData(this.fAnalysis, chartSn);
                int palletIndex = this.getPalletIndex(chartInfo.PalleteID, chartInfo.initAreaRevs);
                ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref this.fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
                if (!IsSetPal)
                {
                    LanlaBex.IrGraphMapStrSetRegion((uint)fAnalysis.formIndex, chartInfo.sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
                }
                LanlaBex.SetIrRegionPaletteIndex((uint)this.fAnalysis.formIndex, ref this.fAnalysis.chartPara.m_analyPara, this.fAnalysis.ca.chartByteDic[chartSn],
                     chartInfo.sn, palletIndex, chartInfo.areaSetPallete);
            }
        }

        /// <summary>
        /// Works like the overload above, but the palette comes from palleteID and isRev instead of
        /// the chart's own settings; drawPallete uses this to apply a newly chosen palette.
        /// </summary>
        public void areaChangePallete(bool IsSetPal, string palleteID, bool areaSetPallete, bool isRev, string chartSn)
        {
            ChartInfo chartInfo = dg.chartInfoDic[chartSn];
            if (chartInfo.areaSetPallete)
            {
                this.fAnalysis.dcl.dp.areaData = this.fm.aFunction.getAreaData(this.fAnalysis, chartSn);
                int palletIndex = this.getPalletIndex(palleteID, isRev);
                ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref this.fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
                if (!IsSetPal)
                {
                    LanlaBex.IrGraphMapStrSetRegion((uint)fAnalysis.formIndex, chartInfo.sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
                }
                LanlaBex.SetIrRegionPaletteIndex((uint)this.fAnalysis.formIndex, ref this.fAnalysis.chartPara.m_analyPara, this.fAnalysis.ca.chartByteDic[chartSn],
                    chartInfo.sn, palletIndex, chartInfo.areaSetPallete);

            }
        }
        /// <summary>
        /// Only charts with areaSetIsothrem get their region recomputed and set.
        /// </summary>
        public void areaChangeIsothrem(string sn)
        {
            ChartInfo ci = fAnalysis.dg.chartInfoDic[sn];
            if (ci.areaSetIsothrem)
            {
                ChartAnalysis.GetAnalysisParaTest(ref ci, ref this.fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[sn]);
                LanlaBex.IrGraphMapStrSetRegion((uint)fAnalysis.formIndex, ci.sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[sn]);
            }
        }
        /// <summary>
        /// Always recomputes and sets the region. When a max or min mark is on, charts named "Cur"
        /// also send their full vertex arrays before the marks are shown. A non-null description is
        /// shown as its text, a line break and selectAreas, placed by setDesPoint from that text's
        /// length.
        /// </summary>
        public void areaTempDataMark(string sn)
        {
            ChartInfo ci = fAnalysis.dg.chartInfoDic[sn];
            ChartAnalysis.GetAnalysisParaTest(ref ci, ref this.fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[sn]);
            LanlaBex.IrGraphMapStrSetRegion((uint)fAnalysis.formIndex, ci.sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[sn]);
            int curLen;
            int i;
            if (ci.showMaxTempMark || ci.showMinTempmark)
            {
                if (ci.chart_name == "Cur")
                {
                    curLen = ci.point.Length;
                    fAnalysis.chartPara.m_analyPara.curLen = curLen;
                    fAnalysis.chartPara.m_analyPara.cury1 = new int[curLen];
                    fAnalysis.chartPara.m_analyPara.curx1 = new int[curLen];
                    for (i = 0; i < curLen; i++)
                    {
                        fAnalysis.chartPara.m_analyPara.curx1[i] = (ci.point[i].X);
                        fAnalysis.chartPara.m_analyPara.cury1[i] = (ci.point[i].Y);
                    }

                    LanlaBex.IrGraphMapStrSetRegion_Curve((uint)fAnalysis.formIndex, sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.chartPara.m_analyPara.curx1,
                        fAnalysis.chartPara.m_analyPara.cury1, ci.point.Length);
                }
                LanlaBex.IsShowIrGraphTempCross((uint)fAnalysis.formIndex, ci.showMaxTempMark, ci.showMinTempmark, ref fAnalysis.chartPara.m_analyPara, ci.sn, fAnalysis.ca.chartByteDic[sn]);
            }
            if (ci.chartDescription != null)
            {
                string x = ci.chartDescription + "\r\n" + ci.selectAreas;
                setDesPoint(ci, x.Length);
                LanlaBex.SetGraphMapStrInfo((uint)fAnalysis.formIndex, ci.sn, x, ci.DesLoc.X,
                    ci.DesLoc.Y);
            }
        }

        /// <summary>
        /// 设置折线的区域
        /// </summary>
        /// <param name="sn"></param>
        public void setRegion_Curve(string sn)
        {
            // For polygons and curves, sets the region, then sends every vertex, ci.point.Length
            // of them, so a polygon's closing copy is included. Other types are left alone.
            ChartInfo ci = fAnalysis.dg.chartInfoDic[sn];
            switch ((int)ci.chart_id)
            {
                case 5:
                case 6:
                    ChartAnalysis.GetAnalysisParaTest(ref ci, ref this.fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[sn]);
                    LanlaBex.IrGraphMapStrSetRegion((uint)fAnalysis.formIndex, ci.sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[sn]);
                    int curLen = ci.point.Length;
                    this.fAnalysis.chartPara.m_analyPara.curLen = curLen;
                    this.fAnalysis.chartPara.m_analyPara.cury1 = new int[curLen];
                    this.fAnalysis.chartPara.m_analyPara.curx1 = new int[curLen];
                    for (int i = 0; i < curLen; i++)
                    {
                        fAnalysis.chartPara.m_analyPara.curx1[i] = (ci.point[i].X);
                        fAnalysis.chartPara.m_analyPara.cury1[i] = (ci.point[i].Y);
                    }

                    LanlaBex.IrGraphMapStrSetRegion_Curve((uint)fAnalysis.formIndex, sn, ref fAnalysis.chartPara.m_analyPara, fAnalysis.chartPara.m_analyPara.curx1,
                        fAnalysis.chartPara.m_analyPara.cury1, ci.point.Length);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Applies this form's current m_analyPara to the same sn on the merge form, using the
        /// merge form's mask; charts the merge form lacks are skipped. Callers compute m_analyPara
        /// just before.
        /// </summary>
        public void mergerAreaChangeLocation(string sn)
        {
            if (fm.fAnalysisMerge != null)
            {
                if (!fm.fAnalysisMerge.dg.chartInfoDic.ContainsKey(sn))
                {
                    return;
                }
                LanlaBex.IrGraphMapStrSetRegion((uint)fm.fAnalysisMerge.formIndex, sn,
                    ref fAnalysis.chartPara.m_analyPara, fm.fAnalysisMerge.ca.chartByteDic[sn]);
            }
        }
        /// <summary>
        /// Places a chart's description at a per-type offset from point[0], nudges it right near
        /// the left edge and keeps it at or below the top. If its estimated width, 6 pixels per
        /// character, overruns the right edge, it shifts left and moves 17 pixels vertically; the
        /// bottom is then clamped. Example: 20 characters (120 px) on a rectangle at (250,50) in a
        /// 320-wide image move from (250,35) to (200,18). Always returns 0.
        /// </summary>
        public int setDesPoint(ChartInfo chartInfo, int strLength)
        {
            if (chartInfo == null)
            {
                return 0;
            }
            Point p = new Point(chartInfo.point[0].X, chartInfo.point[0].Y);
            int length = strLength;
            int width = length * 6;
            int height = 17;
            switch ((int)chartInfo.chart_id)
            {
                case 1:
                    chartInfo.DesLoc.X = p.X + 9;
                    chartInfo.DesLoc.Y = p.Y;
                    Font f = new Font("Arial", 16);
                    break;
                case 2:
                    chartInfo.DesLoc.X = p.X;
                    chartInfo.DesLoc.Y = p.Y - 10;
                    break;
                case 3:
                    chartInfo.DesLoc.X = p.X + 30;
                    chartInfo.DesLoc.Y = p.Y + 2;
                    break;
                case 4:
                    chartInfo.DesLoc.X = p.X;
                    chartInfo.DesLoc.Y = p.Y - 15;
                    break;
                case 5:
                    chartInfo.DesLoc.X = p.X + 9;
                    chartInfo.DesLoc.Y = p.Y - 11;
                    break;
                case 6:
                    chartInfo.DesLoc.X = p.X + 9;
                    chartInfo.DesLoc.Y = p.Y - 11;
                    break;
                default:
                    chartInfo.DesLoc.X = p.X;
                    chartInfo.DesLoc.Y = p.Y;
                    break;
            }
            switch ((int)chartInfo.chart_id)
            {
                case 1:
                    if (chartInfo.DesLoc.X - 10 < 0)
                    {
                        chartInfo.DesLoc.X = 0;
                    }
                    break;
                case 2:
                    if (chartInfo.DesLoc.X - 10 < 0)
                    {
                        chartInfo.DesLoc.X += 14;
                    }
                    break;
                case 3:
                    if (chartInfo.DesLoc.X - 10 < 0)
                    {
                        chartInfo.DesLoc.X += 13;
                    }
                    break;
                case 4:
                    if (chartInfo.DesLoc.X - 10 < 0)
                    {
                        chartInfo.DesLoc.X += 15;
                    }
                    break;
                case 5:
                    if (chartInfo.DesLoc.X - 20 < 0)
                    {
                        chartInfo.DesLoc.X += 18;
                    }
                    break;
                case 6:
                    if (chartInfo.DesLoc.X - 22 < 0)
                    {
                        chartInfo.DesLoc.X += 19;
                    }
                    break;
            }
            if (chartInfo.DesLoc.Y < 0)
            {
                chartInfo.DesLoc.Y = 0;
            }
            if (chartInfo.DesLoc.X + width > fAnalysis.dcl.imageWidth)
            {
                chartInfo.DesLoc.X = fAnalysis.dcl.imageWidth - width;
                if (chartInfo.DesLoc.Y - height < 0)
                {
                    chartInfo.DesLoc.Y += height;
                }
                else
                {
                    chartInfo.DesLoc.Y -= height;
                }
            }
            if (chartInfo.DesLoc.Y + height > fAnalysis.dcl.imageHeight)
            {
                chartInfo.DesLoc.Y = fAnalysis.dcl.imageHeight - height + 1;
            }
            return 0;
        }

        #endregion
        /// <summary>
        /// Maps palette names to indexes 0 to 6 and unknown names to 0, adding 7 for the reversed
        /// variant.
        /// </summary>
        public int getPalletIndex(string palleteName, bool isReverse)
        {
            int palletIndex = 0;
            switch (palleteName)
            {
                case "Iron":
                    palletIndex = 0;
                    break;
                case "Rainbow":
                    palletIndex = 5;
                    break;
                case "Feather":
                    palletIndex = 2;
                    break;
                case "Gray":
                    palletIndex = 3;
                    break;
                case "RedBrown":
                    palletIndex = 4;
                    break;
                case "NewRainbow":
                    palletIndex = 1;
                    break;
                case "Isothermal":
                    palletIndex = 6;
                    break;
                default:
                    palletIndex = 0;
                    break;
            }
            if (isReverse)
            {
                palletIndex += 7;
            }
            return palletIndex;
        }

        /// <summary>
        /// Allocates the chart's byte mask in fAnalysis.ca.chartByteDic. Circles (3) and polygons
        /// (5) get an image-size array, types 1, 2, 4, 6 and 9 get one byte, and any other type
        /// gets null.
        /// </summary>
        public void creatPalleteRangeIRTest(string sn, short chartID)
        {
            byte[] AreaRate = null;
            switch (chartID)
            {
                case 1:
                case 2:
                case 4:
                case 6:
                case 9:
                    AreaRate = new byte[1];
                    break;
                case 3:
                case 5:
                    AreaRate = new byte[fAnalysis.dcl.imageWidth * fAnalysis.dcl.imageHeight];
                    break;
            }
            fAnalysis.ca.chartByteDic.Add(sn, AreaRate);
        }

        /// <summary>
        /// CCD version: polygons get a 320 x 240 array, types 1, 2, 4, 6 and 9 get one byte, and
        /// other types, circles included, get null.
        /// </summary>
        public void creatPalleteRangeCCDTest(string sn, short chartID)
        {

            byte[] AreaRate = null;
            switch (chartID)
            {
                case 1:
                case 2:
                case 4:
                case 6:
                case 9:
                    AreaRate = new byte[1];
                    break;
                case 5:
                    AreaRate = new byte[320 * 240];
                    break;
            }
            fCCDPlay.ca.chartByteDic.Add(sn, AreaRate);
        }

        /// <summary>
        /// Adds an empty ChartInfo under sn to fAnalysis.dg and returns it, for the caller to fill
        /// after initChartInfoData.
        /// </summary>
        public ChartInfo creatChartInfo(string sn)
        {
            ChartInfo chartInfo = new ChartInfo();
            fAnalysis.dg.chartInfoDic.Add(sn, chartInfo);
            return chartInfo;
        }

        /// <summary>
        /// Does the same for the CCD graph.
        /// </summary>
        public ChartInfo creatChartInfoCCD(string sn)
        {
            ChartInfo chartInfo = new ChartInfo();
            fCCDPlay.dg.chartInfoDic.Add(sn, chartInfo);
            return chartInfo;
        }

        /// <summary>
        /// Queues the chart in fAnalysis.dg.deleteChartInfo unless playMode is 6, and clears the
        /// CCD form's ccdDataExist for a CCD chart. It then removes the entry and enables the redo
        /// button and menu item if they are off.
        /// </summary>
        public void deleteChartInfo(string sn)
        {
            ChartInfo chartInfocache = fAnalysis.dg.chartInfoDic[sn];
            if (fAnalysis.dcl.playMode != 6)
            {
                fAnalysis.dg.deleteChartInfo.Add(chartInfocache); //to database
            }
            if (chartInfocache.ccdDataFlag)
            {
                fAnalysis.fCCDPlay.ccdDataExist = false;
            }
            fAnalysis.dg.chartInfoDic.Remove(sn);
            if (!fAnalysis.fm.tSpBtn_S_toolChart_redoChart.Enabled && fAnalysis.dcl.playMode != 6)
            {
                fm.tSpBtn_S_toolChart_redoChart.Enabled = true;
                fm.menuItem_op_redoChart.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the entry creatChartInfo added with the type, the name from dg.chartName, a
        /// per-type number pre-incremented from dg.countChart (so the first line is 1), the point
        /// count, colors 9999 and the channel. It also copies the channel's distance, evn_temp,
        /// humidity, emissivity, temp_adjust and image size, then allocates the byte mask. It reads
        /// dg, so dg must be fAnalysis.dg.
        /// </summary>
        public void initChartInfoData(string sn, short chartID, short pointNo, bool ccdFlag)
        {
            ChartInfo chartInfo = dg.chartInfoDic[sn];
            chartInfo.sn = sn;
            chartInfo.id = fAnalysis.dcl.fileName;
            chartInfo.chart_id = (Graphic)chartID;
            chartInfo.chart_name = dg.chartName[chartID];
            chartInfo.chart_no = ++(dg.countChart[chartID]);
            chartInfo.point_no = pointNo;
            chartInfo.red = 9999;
            chartInfo.green = 9999;
            chartInfo.blue = 9999;
            chartInfo.channel_id = (short)fAnalysis.formIndex;
            chartInfo.deleted_flag = false;
            chartInfo.selected_flag = false;
            chartInfo.distance = fAnalysis.dcl.distance;
            chartInfo.evn_temp = fAnalysis.dcl.evn_temp;
            chartInfo.humidity = fAnalysis.dcl.humidity;
            chartInfo.emissivity = fAnalysis.dcl.emissivity;
            chartInfo.tempAdjust = fAnalysis.dcl.temp_adjust;
            chartInfo.ccdDataFlag = ccdFlag;
            chartInfo.imageWidth = fAnalysis.dcl.imageWidth;
            chartInfo.imageHeight = fAnalysis.dcl.imageHeight;
            creatPalleteRangeIRTest(sn, chartID);
        }

        /// <summary>
        /// CCD version. It numbers charts from the same dg.countChart counters as the analysis
        /// graph and sets ccdDataFlag.
        /// </summary>
        public void initChartInfoDataCCD(string sn, short chartID, short pointNo)
        {
            ChartInfo chartInfo = fCCDPlay.dg.chartInfoDic[sn];
            chartInfo.sn = sn;
            chartInfo.id = fCCDPlay.dcl.fileName;
            chartInfo.chart_id = (Graphic)chartID;
            chartInfo.chart_name = dg.chartName[chartID];
            chartInfo.chart_no = ++(dg.countChart[chartID]);
            chartInfo.point_no = pointNo;
            chartInfo.red = 9999;
            chartInfo.green = 9999;
            chartInfo.blue = 9999;
            chartInfo.channel_id = (short)fCCDPlay.formIndex;
            chartInfo.deleted_flag = false;
            chartInfo.selected_flag = false;
            chartInfo.distance = fCCDPlay.dcl.distance;
            chartInfo.evn_temp = fCCDPlay.dcl.evn_temp;
            chartInfo.humidity = fCCDPlay.dcl.humidity;
            chartInfo.emissivity = fCCDPlay.dcl.emissivity;
            chartInfo.tempAdjust = fCCDPlay.dcl.temp_adjust;
            chartInfo.ccdDataFlag = true;
            creatPalleteRangeCCDTest(sn, chartID);
        }

        public void upDateVernierLine(string chartSn)
        {
            foreach (MileRex.Component.FormTrend fTrend in this.fm.dfm.formTrendList)
            {
                if (fTrend.chartSn == chartSn)
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Scales a panel coordinate to image pixels by the image-to-panel ratio: changeType 0 for
        /// X, 1 for Y, and 0 for any other value. Example: e.X 300 on a 640-pixel panel over a
        /// 320-pixel image gives 150. A missing analysis form gives 0.
        /// </summary>
        public int changeLocation(MouseEventArgs e, short changeType)
        {
            int changeResult = 0;
            if (this.fAnalysis == null)
            {
                return changeResult;
            }
            switch (changeType)
            {
                case 0:
                    changeResult = (int)(((float)e.X / (float)fAnalysis.panel_subwin.Width) * (float)fAnalysis.dcl.imageWidth);
                    break;
                case 1:
                    changeResult = (int)(((float)e.Y / (float)fAnalysis.panel_subwin.Height) * (float)fAnalysis.dcl.imageHeight);
                    break;
                default:
                    break;
            }
            return changeResult;
        }

        /// <summary>
        /// Builds the image-space copy of e that every handler uses. X and Y come from
        /// changeLocation; values above the image size are set to the last pixel and negatives to
        /// 0. Button, Clicks, Delta and the raw panel Location are copied as they are.
        /// </summary>
        public MouseEventArgsNew changeMouseEventArgs(MouseEventArgs e)
        {
            MouseEventArgsNew newE = new MouseEventArgsNew();
            newE.X = changeLocation(e, 0);
            if (newE.X > fAnalysis.dcl.imageWidth)
            {
                newE.X = fAnalysis.dcl.imageWidth - 1;
            }
            if (newE.X < 0)
            {
                newE.X = 0;
            }
            newE.Y = changeLocation(e, 1);
            if (newE.Y > fAnalysis.dcl.imageHeight)
            {
                newE.Y = fAnalysis.dcl.imageHeight - 1;
            }
            if (newE.Y < 0)
            {
                newE.Y = 0;
            }
            newE.Button = e.Button;
            newE.Clicks = e.Clicks;
            newE.Location = e.Location;
            newE.Delta = e.Delta;
            return newE;
        }
        /// <summary>
        /// Settable counterpart of MouseEventArgs, whose X and Y are read-only, so mapped
        /// coordinates can travel with the button and click data.
        /// </summary>
        public class MouseEventArgsNew
        {
            private int _X;
            private int _Y;
            private MouseButtons _Button;
            private int _Clicks;
            private int _Delta;
            private Point _Location;
            public MouseEventArgsNew()
            {
            }
            public int X
            {
                get
                {
                    return _X;
                }
                set
                {
                    _X = value;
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
                    _Y = value;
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
                    _Button = value;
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
                    _Clicks = value;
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
                    _Delta = value;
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
                    _Location = value;
                }
            }
        }
    }
}
