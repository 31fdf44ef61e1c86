using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MileRex.UserControls.UserC_Channel;
using MileRex.Data;
using System.Reflection;
using MileRex.Data.DataChannelSubItem;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms.VisualStyles;
using MileRex.FrameWork;

namespace MileRex.Business
{
    /// <summary>
    /// One instance serves one UserC_Container_SubWin, so every drag, selection and rubber-band
    /// flag below is tracked per sub-window and survives between mouse events only through these
    /// fields.
    /// </summary>
    public class DrawGraphs
    {
        /// <summary>
        /// Main form reached through the container; tool, edition and application mode are read
        /// through fm.dfm on every event rather than cached, so a tool change takes effect on the
        /// next mouse event.
        /// </summary>
        FormMain fm;
        /// <summary>
        /// Image sub-window whose panel, channel data (dcl) and graph data (dg) this class reads
        /// and edits.
        /// </summary>
        private UserC_IR_SubWin UC_IR_subwin;
        private UserC_Container_SubWin UC_C_subwin;

        //colback event
        public delegate void SelectChartSet(string sSn);
        /// <summary>
        /// Raised with a chart sn when a chart's creation or move finishes, and on double-click in
        /// PreSelect mode; subscribers receive "-1" when the double-click hit no chart.
        /// </summary>
        public event SelectChartSet SelectChartEvent;

        public delegate void BindChartHander(ChartInfo chartInfo, bool flagAdd);      
        /// <summary>
        /// Raised by addChartOperate with flagAdd true after a chart is set up, and through
        /// bindChartEvent with flagAdd false just before a chart is deleted.
        /// </summary>
        public event BindChartHander BindChartEvent;


        /// <summary>
        /// Assigned from UC_IR_subwin.dg in the constructor, so code here that uses m_dataGraph and
        /// code that uses UC_IR_subwin.dg work on the same graph object.
        /// </summary>
        public DataGraph m_dataGraph; 
        private Font font = new Font("Arial", 9, FontStyle.Bold);

        private DataFormMain dfm;
        /// <summary>
        /// Created in the constructor and bound to the sub-window's image panel.
        /// </summary>
        private DrawVirtualRectangle drawVirtualRectangle;

        //mouse status var
        private DrawingMode m_nDrawingMode = DrawingMode.Normal;	// 使用修饰键画图的方式
        /// <summary>
        /// Set to 1 or 2 by MouseMove while a line, circle, rectangle or temp-diff line is dragged
        /// or a PreSelect chart is moved; MouseUp treats any nonzero value as "a drag happened" and
        /// clears it back to 0.
        /// </summary>
        private int m_nMode;                                 // 0 -- none; 1 -- 左键; 2 -- 右键
        /// <summary>
        /// Running layer id counter; getLayerID increments it and, when asked, skips ids the native
        /// layer list already uses.
        /// </summary>
        public int m_nLayerID;                              // 层id
        /// <summary>
        /// True while no chart is under construction. MouseMove sets it false once creatChart runs;
        /// MouseDown uses it to choose between starting a new chart and appending a polygon or
        /// curve vertex.
        /// </summary>
        public bool m_bFinish = true;						// 结束一个过程
        /// <summary>
        /// Set by MouseDown for drag-created shapes; the first MouseMove that sees it creates the
        /// chart and clears it, so the layer only appears once the pointer moves.
        /// </summary>
        private bool m_bStart;								// 开始标记
        /// <summary>
        /// Select tool only: records that a selection exists so that a later press on empty space
        /// clears every selected chart.
        /// </summary>
        private bool m_bPreSelected = false;                // 可以选中标志  //prepare bSelected 
        /// <summary>
        /// PreSelect tool only: true while a chart is grabbed, which makes MouseMove drag it and
        /// MouseUp or MouseDoubleClick release it.
        /// </summary>
        private bool m_bSelected = false;                   // 选中标志
        /// <summary>
        /// Result of the latest hover hit test; MouseDown relies on it being refreshed by MouseMove
        /// before the press.
        /// </summary>
        private bool m_bEnterChart = false;				    // 鼠标进入图形区内
        /// <summary>
        /// Anchor in image coordinates. modifyChart and moveChart measure each drag step against it
        /// and then move it to the current point, so every step applies only the movement since the
        /// previous step.
        /// </summary>
        private Point m_oldPosition = new Point();              // 鼠标点下的位置
        /// <summary>
        /// Screen cursor position, refreshed on each handled MouseMove and every MouseUp.
        /// </summary>
        private Point sreenLastMouse = new Point();             //鼠标最后出来的位置
        /// <summary>
        /// Left button held; the Select tool starts a rubber-band frame only while this is true.
        /// </summary>
        private bool m_bMouseDown = false;                  // 鼠标左键按下标志
        /// <summary>
        /// True while a rubber-band frame is on screen; MouseUp uses it to run detectCharts and
        /// erase the frame.
        /// </summary>
        private bool m_bDrawingBorder = false;              // 绘制一个框
        /// <summary>
        /// Start of the rubber band in image coordinates, copied from m_oldPosition on each Select
        /// move.
        /// </summary>
        private Point m_BorderBeginPoint;
        /// <summary>
        /// Screen rectangle of the last reversible frame drawn; drawing it again erases it, so it
        /// must always hold exactly what is currently visible.
        /// </summary>
        private Rectangle m_lastRect;
        /// <summary>
        /// Makes an edge drag insert only one new vertex: the first step inserts and sets it, later
        /// steps move that vertex, MouseUp clears it.
        /// </summary>
        private bool m_bMoving = false;                     // 移动过图形
        /// <summary>
        /// Sns of the selected charts in selection order; Select, PreSelect, rubber band and
        /// keyboard moves all read and change this list.
        /// </summary>
        public List<string> m_SelectedCharts = new List<string>();    //select chart，to do some operate 
        /// <summary>
        /// Hit information captured when each chart was selected, keyed by sn, so a drag knows
        /// which handle of each chart was grabbed.
        /// </summary>
        private Dictionary<string, ModifyStruct> m_ModifyInfoDic = new Dictionary<string, ModifyStruct>();  //chart information of selected
        /// <summary>
        /// Latest hit test result; its sn is "-1" when nothing was hit.
        /// </summary>
        public ModifyStruct m_ModifyInfo;  //information of current chart

        int index = 0;

        /// <summary>
        /// Requires the container to already hold its UC_IR_subwin and fm and the form its dfm; any
        /// of them being null makes the constructor throw NullReferenceException.
        /// </summary>
        public DrawGraphs(UserC_Container_SubWin UC_C_subwin)
        {
            this.UC_C_subwin = UC_C_subwin;
            this.UC_IR_subwin = UC_C_subwin.UC_IR_subwin;
            this.fm = UC_C_subwin.fm;
            this.m_dataGraph = UC_IR_subwin.dg;
            this.dfm = fm.dfm;
            this.drawVirtualRectangle = new DrawVirtualRectangle(UC_IR_subwin);
            this.drawVirtualRectangle.BackGroundPanel = UC_IR_subwin.Panel_Ir_subwin;
        }

        #region mouseEvent

        public bool MouseClick(MouseEventArgs screenE)
        {
            MouseEventArgsNew e = changeMouseEventArgs(screenE);
            return true;
        }

        /// <summary>
        /// Left presses run several blocks in sequence, not exclusively: Select handling, PreSelect
        /// grab, vernier move, creation or vertex append (skipped in S_AD_From_Splicing mode), then
        /// delete. Each block compares lastGraphic, so only the ones for the current tool act, and
        /// an early return in one block skips all later blocks including bIsNeedToSave.
        /// </summary>
        public void MouseDown(MouseEventArgs screenE)
        {
            MouseEventArgsNew e = changeMouseEventArgs(screenE);
            // checkPointInEffectiveArea also shifts e so that X and Y are measured from the image
            // start; all code below uses those shifted coordinates.
            if (!checkPointInEffectiveArea(e))	// 如果不是在当前图像区域，就不使用
            {
                return;
            }
            // Right and middle presses only refresh the hit information, so other handlers can see
            // which chart was under the pointer, and clear m_bEnterChart.
            if (e.Button != MouseButtons.Left)
            {
                m_bEnterChart = false;
                this.m_ModifyInfo = detectPoisition(e.X, e.Y);
                return;
            }

            m_bMouseDown = true;
            // detectPoisition also resets flag_selected on every chart it visits, so the Select
            // code below has to set the flag again for the charts that stay selected.
            this.m_ModifyInfo = detectPoisition(e.X, e.Y);        
            // The list is copied first because the loops below remove entries from
            // m_SelectedCharts, and removing from a List while enumerating it would throw
            // InvalidOperationException.
            if (fm.dfm.lastGraphic == Graphic.Select)    // 执行选择功能
            {
                //obtain previous select charts
                List<string> alreadSelected = new List<string>(m_SelectedCharts);
              
                if (m_bEnterChart)
                {
                    // GetKeyState returns a negative value while a key is held, so both values
                    // being non-negative means neither Ctrl key is down and the press replaces the
                    // selection with this one chart.
                    if (SystemAPI.GetKeyState((int)VKKeys.LCONTROL) >= 0 && SystemAPI.GetKeyState((int)VKKeys.RCONTROL) >= 0)   //no control key pressed, select only this chart
                    {
                        // Example: selection {A, B}, plain press on B. B is already in the list,
                        // so nothing is added; the loop redraws A as normal, clears its flag and
                        // removes it from both collections, leaving {B}.
                        if (!alreadSelected.Contains(m_ModifyInfo.sn))
                        {
                            m_SelectedCharts.Add(m_ModifyInfo.sn);
                        }
                        foreach (string chartSn in alreadSelected)
                        {
                            if (chartSn != m_ModifyInfo.sn)
                            {
                                if (m_dataGraph.chartInfoDic.ContainsKey(chartSn))
                                {
                                    this.drawChart(this.m_dataGraph.chartInfoDic[chartSn].chartParam, LAYER_STATUS.E_LAYER_NORMAL);
                                    m_dataGraph.chartInfoDic[chartSn].flag_selected = false;
                                }
                                this.m_ModifyInfoDic.Remove(chartSn);
                                this.m_SelectedCharts.Remove(chartSn);
                            }
                        }
                        // Stores the handle grabbed on this chart so a following drag reshapes the
                        // right part.
                        this.m_ModifyInfoDic[m_ModifyInfo.sn] = this.m_ModifyInfo;
                        m_dataGraph.chartInfoDic[m_ModifyInfo.sn].flag_selected = true;
                        this.drawChart(this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].chartParam, LAYER_STATUS.E_LAYER_SELECTED);
                    }
                    else                     //control key pressed, toggle the selection of this chart
                    {
                        // Ctrl toggling works only outside the STD edition; in STD a Ctrl press on
                        // a chart changes no selection but still sets m_bPreSelected below.
                        if (fm.dfm.SystemEdition != SystemEdition.STD)
                        {
                            // Ctrl press on a chart that is already selected: redraw it normal and
                            // remove it from both collections.
                            if (m_SelectedCharts.Contains(m_ModifyInfo.sn))
                            {
                                foreach (string chartSn in alreadSelected)
                                {
                                    if (chartSn == m_ModifyInfo.sn)
                                    {
                                        this.drawChart(this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].chartParam, LAYER_STATUS.E_LAYER_NORMAL);
                                        m_dataGraph.chartInfoDic[m_ModifyInfo.sn].flag_selected = false;
                                        this.m_ModifyInfoDic.Remove(m_ModifyInfo.sn);
                                        this.m_SelectedCharts.Remove(chartSn);
                                    }
                                }
                            }
                            else
                            {
                                // Ctrl press on an unselected chart: add it to the selection and
                                // draw it as selected, leaving other selected charts in place.
                                this.m_SelectedCharts.Add(m_ModifyInfo.sn);
                                this.m_ModifyInfoDic[m_ModifyInfo.sn] = this.m_ModifyInfo;
                                m_dataGraph.chartInfoDic[m_ModifyInfo.sn].flag_selected = true;
                                this.drawChart(this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].chartParam, LAYER_STATUS.E_LAYER_SELECTED);
                            }
                        }
                    }
                    m_bPreSelected = true;
                }
                //select other chart，notice some operate            
                m_oldPosition = new Point(e.X, e.Y);
                // Press on empty space while a selection exists: every previously selected chart
                // is redrawn normal and both collections are emptied.
                if (!m_bEnterChart && m_bPreSelected)
                {

                    m_bPreSelected = false;
                    foreach (string chartSn in alreadSelected)
                    {
                        if (m_dataGraph.chartInfoDic.ContainsKey(chartSn))
                        {
                            this.drawChart(this.m_dataGraph.chartInfoDic[chartSn].chartParam, LAYER_STATUS.E_LAYER_NORMAL);
                        }
                    }
                    this.m_ModifyInfoDic.Clear();
                    this.m_SelectedCharts.Clear();
                }
            }

            // PreSelect grab: the selection becomes exactly this chart, m_bSelected starts the
            // drag and m_oldPosition becomes the anchor for the deltas MouseMove applies.
            if (fm.dfm.lastGraphic == Graphic.PreSelect)    // 执行选择功能
            {
                if (m_bEnterChart && !m_bSelected)
                {
                    // A missing sn, including "-1", ends the whole handler here, so neither the
                    // later blocks nor bIsNeedToSave run for this press.
                    if (!this.m_dataGraph.chartInfoDic.ContainsKey(m_ModifyInfo.sn))
                    {
                        return;
                    }
                    this.m_SelectedCharts.Clear();
                    this.m_SelectedCharts.Add(m_ModifyInfo.sn);
                    this.m_ModifyInfoDic.Clear();
                    this.m_ModifyInfoDic[m_ModifyInfo.sn] = this.m_ModifyInfo;
                    m_bSelected = true;
                    m_dataGraph.chartInfoDic[m_ModifyInfo.sn].flag_selected = true;
                    m_oldPosition = new Point(e.X, e.Y);
                }
                // A press away from any chart while one is grabbed releases it and redraws it in
                // normal state.
                if (!m_bEnterChart && m_bSelected)
                {
                    m_bSelected = false;
                    this.drawChart(this.m_dataGraph.chartInfoDic[this.m_ModifyInfo.sn].chartParam, LAYER_STATUS.E_LAYER_NORMAL);
                }
            }

            if (fm.dfm.lastGraphic == Graphic.Vernier)    // 执行测温光标编辑功能
            {
                // A press on a line that already carries a vernier moves the vernier straight to
                // the press point.
                if (m_ModifyInfo.m_position == GraphicPoisition.OnLine &&
                    this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].vernierInfo.flag_Exsit)// 在测温光标中
                {
                    this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].vernierInfo.point[0] = new Point(e.X, e.Y);
                    this.m_bFinish = true;
                    this.drawVernier(this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn]);
                }
            }

            // Charts in S_AD_From_Splicing channels are never created or extended here, and only
            // this branch marks the channel as needing a save.
            if (UC_IR_subwin.dcl.channelMode != ChannelMode.S_AD_From_Splicing)    // AD来自拼接模式不能更改图层
            {
                if (m_bFinish)    // 创建新图形
                {
                    // With no chart in progress, the tool decides what the press starts.
                    switch (fm.dfm.lastGraphic)
                    {
                        case Graphic.Vernier:
                            this.m_ModifyInfo = this.detectPoisition(e.X, e.Y);        // is point in previous graphic
                            // A vernier is added only to a Line chart hit on its body that has no
                            // vernier yet; the vernier gets its own layer id from getLayerID.
                            if (this.m_ModifyInfo.m_position == GraphicPoisition.OnLine && !this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].vernierInfo.flag_Exsit
                                && this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].chart_id == Graphic.Line)
                            {
                                this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].vernierInfo.point[0] = new Point(e.X, e.Y);
                                this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].vernierInfo.flag_Exsit = true;
                                this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].vernierInfo.LayerID = this.getLayerID(true);
                                this.m_bFinish = true;
                                this.drawVernier(this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn]);
                                this.clearDrawChartState();
                            }
                            break;

                        // Points finish in a single press: create the native layer, build the
                        // ChartInfo, register it, apply default settings and notify listeners.
                        case Graphic.Point:
                            ChartInfo chartInfo = new ChartInfo();
                            creatChart(fm.dfm.lastGraphic, new Point(e.X, e.Y), true);
                            // Must follow creatChart, because it copies addSn, chartID and
                            // chartParam that creatChart has just set on m_dataGraph.
                            initChartInfoData(chartInfo, m_dataGraph);

                            // addSn is a new Guid from creatChart, so this Add does not collide
                            // with an existing key.
                            this.m_dataGraph.chartInfoDic.Add(m_dataGraph.addSn, chartInfo);
                            this.addChartOperate(m_dataGraph.addSn);
                            // 触发创建Chart结束
                            if (SelectChartEvent != null)
                            {
                                SelectChartEvent(m_dataGraph.addSn);
                            }
                            m_bFinish = true;
                            this.clearDrawChartState();
                            break;

                        case Graphic.Line:
                        case Graphic.Circle:
                        case Graphic.Rectangle:
                        case Graphic.Polygon:
                        case Graphic.Curve:
                        case Graphic.TempDiff:
                            // Drag shapes only store the anchor here; the chart itself is created
                            // by the first MouseMove that finds m_bStart set.
                            m_oldPosition = new Point(e.X, e.Y);
                            m_bStart = true;
                            break;
                    }
                }
                else       // 修改
                {
                    // A press while a polygon or curve is in progress fixes the vertex that was
                    // following the pointer and adds a new one.
                    switch (fm.dfm.lastGraphic)
                    {
                        case Graphic.Polygon:
                        case Graphic.Curve:
                            // Pushes the current working shape to the native layer before the
                            // vertex array is replaced by appendPoint.
                            this.drawChart(m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_EDIT);
                            // Right after creation the chart has two points and the last one
                            // follows the pointer. Inserting at index 1 turns [A, M] into [A, P,
                            // M], where M keeps following the pointer.
                            if (m_dataGraph.chartParam.VertexNum == 2)   // 添加第三点
                            {
                                this.appendPoint(ref m_dataGraph.chartParam, 1, new Point(e.X, e.Y));
                            }
                            else if (m_dataGraph.chartParam.VertexNum > 2) // 添加第n点
                            {
                                // Example: [A, P, M] with VertexNum 3 and a press at Q different
                                // from pPoint[1]; Q is appended at index 3, giving [A, P, M, Q], M
                                // stays fixed and Q now follows the pointer. A press exactly on
                                // pPoint[VertexNum - 2] adds nothing.
                                if (e.X != this.m_dataGraph.chartParam.pPoint[this.m_dataGraph.chartParam.VertexNum - 2].X ||
                                    e.Y != this.m_dataGraph.chartParam.pPoint[this.m_dataGraph.chartParam.VertexNum - 2].Y)
                                {
                                    this.appendPoint(ref m_dataGraph.chartParam, m_dataGraph.chartParam.VertexNum, new Point(e.X, e.Y));
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }

                UC_IR_subwin.dcl.bIsNeedToSave = true;
            }

            // m_bEnterChart comes from the Delete branch of MouseMove, so a delete press only acts
            // when the pointer was last seen over a chart.
            if (fm.dfm.lastGraphic == Graphic.Delete && m_bEnterChart)
            {
                //在这个区域操作删除
                if (!m_dataGraph.chartInfoDic.ContainsKey(m_ModifyInfo.sn))
                {
                    return;
                }

                // CopyTo snapshot taken before anything is removed; the undo record and
                // BindChartEvent below use it after the live entry is gone.
                ChartInfo preInfo = this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].CopyTo();
                // Charts carrying fused data and locked charts cannot be deleted here.
                if (this.getChartIsFuseData(preInfo) || preInfo.flag_lock)
                {
                    return;
                }

                // A press on a vernier removes only the vernier cursor from its line; the line
                // stays, and the grid row is marked Modified.
                if (m_ModifyInfo.m_position == GraphicPoisition.OnVernier)
                {

                    this.m_dataGraph.chartInfoDic[m_ModifyInfo.sn].vernierInfo.flag_Exsit = false;
                    FrameWork.FrameWork.DeleteLayerCursor(preInfo.channel_id, preInfo.chartParam.LayerId, preInfo.vernierInfo.LayerID);

                    fm.operateGridView.operateGridViewCellValue(UC_IR_subwin.fAnalysis, preInfo.sn, Edit.Modified);
                    return;
                }

                if (preInfo.chart_id != Graphic.Description || preInfo.chart_id != Graphic.TempDiff)
                {
                    // The undo record is built from the graph before deleteChart removes the
                    // entry.
                    List<ChartInfo> commandVar = fm.redoUndoFun.initChartInfo(m_dataGraph, m_ModifyInfo.sn);
                    fm.redoUndoFun.addCommand(commandVar, "delete chart");
                }

                // Listeners are told to unbind the chart before it disappears from chartInfoDic.
                bindChartEvent(preInfo, false);
                this.deleteChart(preInfo.sn);

                this.clearDrawChartState();
            }
        }

        public bool getChartIsFuseData(ChartInfo chartInfo)
        {
            return chartInfo.flag_fuseData;
        }

        /// <summary>
        /// The null check lets the call run when nobody subscribed; invoking a null delegate would
        /// throw.
        /// </summary>
        public void bindChartEvent(ChartInfo chartInfo, bool flagAdd)
        {
            if (BindChartEvent != null)
            {
                BindChartEvent(chartInfo, flagAdd);
            }
        }

        /// <summary>
        /// Order matters: type-specific native cleanup, renaming of sibling charts (resortChartName
        /// still needs the entry), removal, re-sorting, redraw. Unknown sns return without any
        /// change.
        /// </summary>
        public void deleteChart(string chartSn)
        {
            if (!m_dataGraph.chartInfoDic.ContainsKey(chartSn))
            {
                return;
            }

            int channelID = getChannelID();
            Graphic chartId = m_dataGraph.chartInfoDic[chartSn].chart_id;
            switch (chartId)
            {
                // A Description only detaches itself from the first non-description chart on the
                // same layer; sn "-1" is the channel-wide description that creatDescription makes
                // for layer 0, so the channel's own description data is reset too.
                case Graphic.Description:
                    foreach (var info in m_dataGraph.chartInfoDic.Values)
                    {
                        if (info.chartParam.LayerId == m_dataGraph.chartInfoDic[chartSn].chartParam.LayerId && 
                            info.chart_id != Graphic.Description)
                        {
                            info.dataDescription = new DataDescription();
                            break;
                        }
                    }
                    if (chartSn == "-1")
                    {
                        UC_IR_subwin.dcl.IrSet_DataDescription = new DataDescription();
                    }
                    FrameWork.FrameWork.DeleteComment(channelID, m_dataGraph.chartInfoDic[chartSn].chartParam.LayerId);
                    break;
                case Graphic.TempDiff:
                    FrameWork.FrameWork.RemoveTempDiffLine(channelID, m_dataGraph.chartInfoDic[chartSn].chartParam.LayerId);
                    break;
                // Ordinary charts are removed from list views, trend graphs, the grid and the
                // native layer list, and an attached Description chart on the same layer is
                // dropped.
                default:
                    fm.opeateListView.deleteListViewsChartItem(UC_IR_subwin.fAnalysis, chartSn);
                    fm.opeateListView.deleteTempGraphs(UC_IR_subwin, chartSn);
                    fm.aFunction.deletFormTrendChart(UC_IR_subwin, chartSn);
                    fm.operateGridView.operateGridViewCellValue(UC_IR_subwin.fAnalysis, chartSn, Edit.Delete);
                    FrameWork.FrameWork.DeleteLayer(channelID, m_dataGraph.chartInfoDic[chartSn].chartParam.LayerId);

                    foreach (var info in m_dataGraph.chartInfoDic.Values)
                    {
                        if (info.chartParam.LayerId == m_dataGraph.chartInfoDic[chartSn].chartParam.LayerId && info.chart_id == Graphic.Description)
                        {
                            // The break leaves the loop straight after Remove, so the enumeration
                            // does not continue over the changed dictionary.
                            m_dataGraph.chartInfoDic.Remove(info.sn);
                            break;
                        }
                    }
                    //updata tempDiff Point 
                    updataTempDiffPoint(m_dataGraph.chartInfoDic[chartSn].chartParam.LayerId);
                    break;
            }
            // Runs before the removal because it looks the chart up by chartSn and renumbers the
            // charts of the same type that follow it.
            resortChartName(m_dataGraph, chartSn, true);
            //then delete chart which selected by user
            m_dataGraph.chartInfoDic.Remove(chartSn);
            // The dictionary is replaced by a new one filled in ascending LayerId order, and later
            // loops such as detectPoisition and detectCharts walk charts in that order.
            m_dataGraph.chartInfoDic = m_dataGraph.chartInfoDic.OrderBy(p => p.Value.chartParam.LayerId).ToDictionary(p => p.Key, p => p.Value);
            FrameWork.FrameWork.DrawChannel(channelID);
        }

        /// <summary>
        /// Ends a drag-created chart, ends a PreSelect move, finishes a rubber band, then refreshes
        /// the hit information and the focus-chart toolbar state.
        /// </summary>
        public void MouseUp(MouseEventArgs screenE)
        {
            MouseEventArgsNew e = changeMouseEventArgs(screenE);
            if (!checkPointInEffectiveArea(e))	// 如果不是在当前图像区域，就不使用
            {
                return;
            }
            // 结束Chart编辑，继续操作图像
            if (m_bFinish == false && m_nMode != 0)            
            {                
                m_bFinish = true;
                m_nMode = 0;

                this.drawChart(m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_NORMAL);

                resetCursor();
                // Applies default labels, trends, bindings and undo recording to the new chart;
                // when the entry is missing the handler returns before the toolbar update at the
                // end.
                this.addChartOperate(m_dataGraph.addSn);
                if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(m_dataGraph.addSn))
                {
                    return;
                }
                ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[m_dataGraph.addSn].CopyTo();
                // Temperature-difference lines raise no SelectChartEvent; their endpoints are read
                // back from the native layer instead.
                if (chartInfo.chart_id != Graphic.TempDiff)
                {
                    // 触发创建Chart结束
                    if (SelectChartEvent != null)
                    {
                        SelectChartEvent(chartInfo.sn);
                    }
                }
                if (chartInfo.chart_id == Graphic.TempDiff)
                {
                    FrameWork.FrameWork.GetTempDiffLine(getChannelID(), m_dataGraph.chartInfoDic[m_dataGraph.addSn].chartParam.LayerId, ref m_dataGraph.chartInfoDic[m_dataGraph.addSn].chartParam.pPoint[0],
                        ref m_dataGraph.chartInfoDic[m_dataGraph.addSn].chartParam.pPoint[1]);
                }
                this.clearDrawChartState();
            }
            
            // End of a PreSelect move: release the grab, redraw, and notify once with the moved
            // chart's sn.
            if (m_bSelected && m_nMode != 0)            // 平移结束
            {
                m_nMode = 0;
                m_bSelected = false;

                // For a chart with an empty name and LayerTypeId 4, a drag box that is too small
                // is reset to a default box at the origin.
                if (m_dataGraph.chartParam.LayerName == "" && m_dataGraph.chartParam.LayerTypeId == 4)
                {
                    //获取大致的偏移量
                    int offsetX = Math.Abs(m_dataGraph.chartParam.pPoint[0].X - m_dataGraph.chartParam.pPoint[1].X);
                    int offsetY = Math.Abs(m_dataGraph.chartParam.pPoint[0].Y - m_dataGraph.chartParam.pPoint[1].Y);
                    Size originalSize = UC_IR_subwin.dcl.imageSize.size_original_1;
                    //矩形的大小
                    if (originalSize.Width > originalSize.Height)
                    {
                        // Landscape example: original 640x480. If the span is under 64 wide or
                        // under 48 high (640 * 3 / 4 = 480, tenth is 48), the box becomes
                        // (0,0)-(64,48).
                        if (offsetX * 10 < originalSize.Width || offsetY * 10 < originalSize.Width * 3 / 4)
                        {
                            int recW = originalSize.Width / 10;
                            int recH = originalSize.Width * 3 / 4 / 10;

                            m_dataGraph.chartParam.pPoint[0] = new Point(0, 0);
                            m_dataGraph.chartParam.pPoint[1] = new Point(recW, recH);
                        }
                    }
                    else
                    {
                        // Portrait example: original 480x640 gives recW 64 and recH 48, and the
                        // box becomes (0,0)-(48,64), so the axes are swapped compared with
                        // landscape.
                        if (offsetY * 10 < originalSize.Height || offsetX * 10 < originalSize.Height * 3 / 4)
                        {
                            int recW = originalSize.Height / 10;
                            int recH = originalSize.Height * 3 / 4 / 10;

                            m_dataGraph.chartParam.pPoint[0] = new Point(0, 0);
                            m_dataGraph.chartParam.pPoint[1] = new Point(recH, recW);
                        }
                    }

                    int id = getChannelID();
                    FrameWork.FrameWork.UpdateLayer(id, ref m_dataGraph.chartParam);
                }

                this.drawChart(m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_NORMAL);
                // Also redraws the analysis form's channel when it differs from this sub-window's.
                this.drawChannel();

                resetCursor();
                // 触发一次创建Chart结束
                if (SelectChartEvent != null)
                {
                    SelectChartEvent(m_ModifyInfo.sn);
                }
            }
            
            m_bMouseDown = false;
            m_bMoving = false;
            // The frame is erased by drawing the last rectangle again, and every chart collected
            // by detectCharts that still exists is flagged and drawn as selected.
            if (m_bDrawingBorder)
            {
                detectCharts(m_BorderBeginPoint, new Point(screenE.X, screenE.Y));
                ControlPaint.DrawReversibleFrame(m_lastRect, Color.White, FrameStyle.Dashed);
                // m_bPreSelected follows whether the band caught anything, so the next press on
                // empty space clears the band's selection.
                m_bPreSelected = m_SelectedCharts.Count > 0;
                foreach (string s in this.m_SelectedCharts)
                {
                    if (m_dataGraph.chartInfoDic.Keys.Contains(s))
                    {
                        m_dataGraph.chartInfoDic[s].flag_selected = true;
                        drawChart(m_dataGraph.chartInfoDic[s].chartParam, LAYER_STATUS.E_LAYER_SELECTED);
                    }
                }
                m_bDrawingBorder = false;
                m_bMoving = false;
            }
            FrameWork.SystemAPI.GetCursorPos(ref sreenLastMouse);
            //update m_ModifyInfo
            m_ModifyInfo = detectPoisition(e.X, e.Y);
            fm.aFunction.SetFormToolStipButton_FocusChart(UC_C_subwin.fAnalysis);
        }

        /// <summary>
        /// Unless continuous drawing is enabled, the drawing tool button is switched back after one
        /// chart, so each chart tool draws a single shape per activation.
        /// </summary>
        public void clearDrawChartState()
        {
            //clear graphDraw button function status
            bool flag_continueDraw = false;
            // STD edition reads the flag from its own settings, others from application settings,
            // and Vidzard mode always uses the application settings whatever the edition.
            switch (fm.dfm.SystemEdition)
            {
                case SystemEdition.STD:
                    flag_continueDraw = fm.dfm.data_System_std.flag_continueDraw;
                    break;
                default:
                    flag_continueDraw = fm.dfm.data_System_Application.flag_continueDraw;
                    break;
            }

            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                flag_continueDraw = fm.dfm.data_System_Application.flag_continueDraw;
            }

            if (!flag_continueDraw)
            {
                switch (fm.dfm.m_appMode)
                {
                    case ApplicationMode.Advanced:
                        fm.aFunction.setSelectGraphicButtonState(fm.dfm.lastGraphic,
                           fm.aFunction.lastStripButton_Graphic, fm.aFunction.lastStripMenuItem_Graphic);
                        break;
                    case ApplicationMode.Vidzard:
                        fm.aFunction.setSelectGraphicButtonState(fm.dfm.lastGraphic,
                                fm.aFunction.lastPictureBox_Graphic);
                        break;
                }
            }
        }


        /// <summary>
        /// Returns 0 when the pointer is outside the image or the tool has no move handling here, 1
        /// otherwise; outside the image the image label is sent (-1, -1).
        /// </summary>
        public int MouseMove(MouseEventArgs screenE)
        {
            MouseEventArgsNew e = changeMouseEventArgs(screenE);
            if (!checkPointInEffectiveArea(e))	// 如果不是在当前图像区域，就不使用
            {
                fm.proFunction.lableImage(UC_IR_subwin, new Point(-1, -1));
                return 0;
            }

            fm.aFunction.clearDebugInfo();
            fm.aFunction.showDebugInfo(e.Location.ToString());

            FrameWork.SystemAPI.GetCursorPos(ref sreenLastMouse);

            switch (fm.dfm.lastGraphic)
            {
                case Graphic.Line:
                case Graphic.Circle:
                case Graphic.Rectangle:
                case Graphic.TempDiff:
                    // Without a pending press and with nothing under construction, moves with
                    // these tools change nothing.
                    if (m_bStart == false && m_bFinish == true)	// 移动图形
                    {
                        return 1;
                    }

                    // Moves that end at the anchor are ignored, so the chart is only created once
                    // the pointer actually leaves the press point.
                    if (m_oldPosition.X == e.X && m_oldPosition.Y == e.Y)
                    {
                        return 1;
                    }

                    if (m_bStart == true)                       // 左键按下了，创建新图形
                    {
                        // Creates the layer with both points at the press point; the loop below
                        // then drags pPoint[1].
                        this.creatChart(fm.dfm.lastGraphic, m_oldPosition, true);

                        ChartInfo chartInfo = new ChartInfo();
                        initChartInfoData(chartInfo, m_dataGraph);
                        m_dataGraph.chartInfoDic.Add(m_dataGraph.addSn, chartInfo);

                        m_bStart = false;
                        m_bFinish = false;
                    }
                    switch (m_nDrawingMode)     // 根据左键或右键来实现功能
                    {
                        case DrawingMode.Normal: //"Normal":
                            // Any button state other than Left, including no button, gives mode 2,
                            // which MouseUp still treats as a finished drag.
                            m_nMode = e.Button == MouseButtons.Left ? 1 : 2;

                            // Shift held snaps the dragged point through convertPoint; otherwise
                            // it follows the pointer directly.
                            if (FrameWork.SystemAPI.GetKeyState((int)VKKeys.SHIFT) >= 0)   // 未按下SHIFT
                            {
                                // The short cast keeps only 16 bits, which holds here because
                                // changeMouseEventArgs has already clamped the coordinates to the
                                // image.
                                m_dataGraph.chartParam.pPoint[1].X = (short)e.X; //不需要下面函数计算
                                m_dataGraph.chartParam.pPoint[1].Y = (short)e.Y;
                            }
                            else
                            {
                                m_dataGraph.chartParam.pPoint[1] = convertPoint(fm.dfm.lastGraphic, m_dataGraph.chartParam.pPoint[0],
                                    e.X, e.Y);
                            }
                            this.drawChart(m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_EDIT);
                            break;
                    }

                    // Keeps the registered chart's points in step with the working shape during
                    // the drag.
                    if (m_dataGraph.chartInfoDic.ContainsKey(m_dataGraph.addSn))
                    {
                        this.m_dataGraph.chartInfoDic[m_dataGraph.addSn].chartParam.pPoint = m_dataGraph.chartParam.pPoint;
                    }
                    break;

                case Graphic.Polygon:
                case Graphic.Curve:
                    if (this.m_bStart == true)
                    {
                        this.creatChart(fm.dfm.lastGraphic, m_oldPosition, true);

                        ChartInfo chartInfo = new ChartInfo();
                        initChartInfoData(chartInfo, m_dataGraph);
                        m_dataGraph.chartInfoDic.Add(m_dataGraph.addSn, chartInfo);

                        m_bStart = false;
                        m_bFinish = false;
                    }
                    // For polygons and curves the last vertex follows the pointer until the next
                    // press fixes it or a double-click drops it.
                    if (!m_bFinish && m_dataGraph.chartParam.VertexNum > 0)
                    {
                        this.m_dataGraph.chartParam.pPoint[this.m_dataGraph.chartParam.VertexNum - 1].X = (short)e.X;
                        this.m_dataGraph.chartParam.pPoint[this.m_dataGraph.chartParam.VertexNum - 1].Y = (short)e.Y;

                        this.drawChart(m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_EDIT);
                    }
                    break;

                // Hovering with the Delete tool sets m_bEnterChart, which the delete branch of
                // MouseDown needs, and shows a delete cursor for the hit part.
                case Graphic.Delete:
                    this.m_ModifyInfo = this.detectPoisition(e.X, e.Y);
                    if (this.m_ModifyInfo.m_position != GraphicPoisition.Null)
                    {
                        m_bEnterChart = true;
                        this.setCursor(this.m_ModifyInfo.m_position, 2);
                    }
                    else
                    {
                        m_bEnterChart = false;
                        this.resetCursor();
                    }
                    break;

                case Graphic.Vernier:
                    this.m_ModifyInfo = this.detectPoisition(e.X, e.Y);
                    // Only a vernier hit counts as entering a chart with this tool; a grabbed
                    // chart drags its vernier along the line.
                    if (this.m_ModifyInfo.m_position == GraphicPoisition.OnVernier)
                    {
                        m_bEnterChart = true;
                        if (m_bSelected)     //modify chart position
                        {
                            this.modifyChart(e.X, e.Y, this.m_ModifyInfoDic[m_ModifyInfo.sn], m_ModifyInfo.sn);
                        }
                    }
                    else
                    {
                        m_bEnterChart = false;
                    }
                    break;

                // The hover label is updated first; while nothing is grabbed the cursor shows the
                // handle under the pointer.
                case Graphic.PreSelect:
                    fm.proFunction.lableImage(UC_IR_subwin, new Point(e.X, e.Y));

                    this.m_ModifyInfo = this.detectPoisition(e.X, e.Y);
                    if (m_bSelected == false && m_ModifyInfo.m_position != GraphicPoisition.Null) // 可以选择
                    {
                        m_bEnterChart = true;
                        this.setCursor(m_ModifyInfo.m_position, 1);
                    }
                    else if (m_bSelected == false && m_ModifyInfo.m_position == GraphicPoisition.Null)
                    {
                        m_bEnterChart = false;
                        this.resetCursor();
                    }
                    // While grabbed, every selected chart is reshaped or moved with the hit
                    // information stored for it when it was selected.
                    if (m_bSelected)    // 移动图形
                    {
                        this.m_nMode = e.Button == MouseButtons.Left ? 1 : 2;
                        for (int i = 0; i < this.m_SelectedCharts.Count; i++)
                        {
                            this.modifyChart(e.X, e.Y, this.m_ModifyInfoDic[m_SelectedCharts[i]], m_SelectedCharts[i]);
                        }
                        foreach (string sn in m_SelectedCharts)
                        {
                            // Charts flagged for area adjustment are passed to AreaAdjusted after
                            // each move step.
                            if (m_dataGraph.chartInfoDic[sn].flag_areaAdjust)
                            {
                                fm.proFunction.AreaAdjusted(UC_IR_subwin, m_dataGraph.chartInfoDic[sn]);
                            }
                        }
                    }
                    break;

                // Selection tool: pressing on empty space and dragging draws a rubber-band frame;
                // a press on a chart does not start one.
                case Graphic.Select:
                    this.m_ModifyInfo = this.detectPoisition(e.X, e.Y);
                    m_bEnterChart = this.m_ModifyInfo.m_position != GraphicPoisition.Null;
                    m_BorderBeginPoint = m_oldPosition;
                    if (this.m_bMouseDown && !this.m_bEnterChart && !this.m_bDrawingBorder)  // 绘制框
                    {
                        m_bDrawingBorder = true;
                        // The frame starts empty at the screen position of the anchor.
                        m_lastRect = new Rectangle(UC_IR_subwin.Panel_Ir_subwin.PointToScreen(m_BorderBeginPoint), new Size());
                    }
                    if (this.m_bDrawingBorder)
                    {
                        Size size = new Size();
                        // The anchor is in image coordinates but screenE is in panel coordinates,
                        // so it is scaled back first; with a panel 800 wide and an image 400 wide,
                        // X 100 becomes 200.
                        Point p = reversePoint(m_BorderBeginPoint);

                        size.Width = screenE.X - p.X;
                        size.Height = screenE.Y - p.Y;

                        // Reversible frames draw by inverting pixels, so drawing the old rectangle
                        // again erases it before the new one is drawn and remembered.
                        ControlPaint.DrawReversibleFrame(m_lastRect, Color.White, FrameStyle.Dashed);
                        Rectangle rect = new Rectangle(UC_IR_subwin.Panel_Ir_subwin.PointToScreen(p), size);
                        ControlPaint.DrawReversibleFrame(rect, Color.White, FrameStyle.Dashed);

                        m_lastRect = rect;
                    }
                    break;

                default:
                    return 0;
            }

            return 1;
        }

        /// <summary>
        /// Double-click finishes a polygon or curve, or in PreSelect mode releases a grabbed chart
        /// and reports the chart under the pointer.
        /// </summary>
        public void MouseDoubleClick(MouseEventArgs screenE)
        {
            MouseEventArgsNew e = changeMouseEventArgs(screenE);
            if (!checkPointInEffectiveArea(e))	// 如果不是在当前图像区域，就不使用
            {
                return;
            }

            switch (fm.dfm.lastGraphic)
            {
                case Graphic.Polygon:
                case Graphic.Curve:
                    if (e.Button == MouseButtons.Right)
                    {
                        return;
                    }

                    if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing)
                    {
                        return;
                    }
                    // No chart under selectedSn means no shape was started; the flag is reset so
                    // the next press starts a fresh chart.
                    if (!this.m_dataGraph.chartInfoDic.ContainsKey(m_dataGraph.selectedSn))
                    {
                        m_bFinish = true;
                        return;
                    }
                    this.drawChart(m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_NORMAL);
                    // Dropping the count removes the trailing vertex that was following the
                    // pointer; the pPoint array keeps its length, so only the first VertexNum
                    // points form the shape.
                    m_dataGraph.chartParam.VertexNum--;
                    this.m_dataGraph.chartInfoDic[m_dataGraph.selectedSn].chartParam = m_dataGraph.chartParam;
                    m_bFinish = true;

                    this.addChartOperate(m_dataGraph.addSn);
                    // Marks the shape as complete; initChartInfoData set this flag when the
                    // polygon or curve was started.
                    UC_IR_subwin.dg.chartInfoDic[m_dataGraph.selectedSn].flag_noComplate = false;
                    // Pairs with the setDeleteShortCutState(false, false) call made in
                    // initChartInfoData when the polygon or curve was started.
                    fm.aFunction.setDeleteShortCutState(false, true);
                    ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[m_dataGraph.selectedSn].CopyTo();

                    // 触发创建Chart结束
                    if (SelectChartEvent != null)
                    {
                        SelectChartEvent(chartInfo.sn);
                    }

                    this.clearDrawChartState();
                    break;

                case Graphic.PreSelect:
                    // A grabbed chart is released and reported first; then the chart now under the
                    // pointer is reported, or "-1" if none.
                    if (m_bSelected)
                    {
                        m_nMode = 0;
                        m_bSelected = false;

                        this.drawChart(m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_NORMAL);

                        // 触发一次创建Chart结束
                        if (SelectChartEvent != null)
                        {
                            SelectChartEvent(m_dataGraph.sn);
                        }

                        this.drawChannel();
                        resetCursor();
                    }
                    this.m_ModifyInfo = this.detectPoisition(e.X, e.Y);
                    // 触发一次创建Chart结束
                    if (SelectChartEvent != null)
                    {
                        SelectChartEvent(this.m_ModifyInfo.sn);
                    }
                    m_bMouseDown = false;
                    break;
            }
        }

        #endregion

        #region 图形编辑函数

        /// <summary>
        /// Charts are tested in dictionary order. A handle, edge or vertex hit returns at once,
        /// while an interior hit is only recorded, so a later chart can still replace it. Side
        /// effects: flag_selected is reset on each chart visited, and deleted charts are hidden and
        /// the channel redrawn on every call.
        /// </summary>
        public ModifyStruct detectPoisition(int x, int y)
        {
            ChartInfo chartInfo = null;
            LAYER_PARAM layInfo;
            ModifyStruct ret;
            ret = new ModifyStruct();
            // "-1" marks no hit; with nothing hit, m_position keeps the value a new ModifyStruct
            // starts with.
            ret.sn = "-1";

            bool bFoundCurrentWithArea = false; //is current graphic on layer whose visible（can interact）
            foreach (string snString in m_dataGraph.chartInfoDic.Keys)
            {
                chartInfo = m_dataGraph.chartInfoDic[snString];
                chartInfo.flag_selected = false;
                layInfo = chartInfo.chartParam; 
                bool isDetectedCurrent = false;     // 判定当前区域已检测到，不可再检测其他区域
                // Deleted charts stay in the dictionary, so each hit test hides their layer again
                // and skips them.
                if (chartInfo.flag_deleted)
                {
                    FrameWork.FrameWork.SetLayerVisible(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, false);
                    FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
                    continue;
                }
                // Charts with fused data cannot be hovered while the Delete tool is active,
                // matching the refusal in MouseDown.
                if (this.getChartIsFuseData(chartInfo) && this.fm.dfm.lastGraphic == Graphic.Delete)
                {
                    continue;
                }

                // Once an area shape has claimed the point, other area shapes are skipped, but
                // points, lines and temp-diff lines are still tested.
                switch (chartInfo.chart_id)     // 在点处不判断图形区域内
                {
                    case Graphic.Circle:
                    case Graphic.Rectangle:
                    case Graphic.Polygon:
                    case Graphic.Curve:
                    case Graphic.Description:
                        if (bFoundCurrentWithArea)
                        {
                            continue;
                        }
                        break;
                }

                switch (chartInfo.chart_id)
                {
                    case Graphic.Point:
                        if (this.isThePoint(x, y, layInfo.pPoint[0]))
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.Point;
                            return ret;
                        }
                        break;

                    // The tests run in order and each match overwrites ret, so the last matching
                    // test decides: vernier beats on-line, which beats an endpoint.
                    case Graphic.Line:
                    case Graphic.TempDiff:
                        if (this.isThePoint(x, y, layInfo.pPoint[0]))     // 判断点是否在起点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.LineBegin;
                            isDetectedCurrent = true;
                        }
                        else if (this.isThePoint(x, y, layInfo.pPoint[1]))     // 判断点是否在终点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.LineEnd;
                            isDetectedCurrent = true;
                        }

                        if (this.isTheLine(x, y, layInfo.pPoint[0], layInfo.pPoint[1]))     // 判断点是否在三点之间
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.OnLine;
                            isDetectedCurrent = true;
                        }
                        if (chartInfo.vernierInfo.flag_Exsit &&
                            this.isThePoint(x, y, chartInfo.vernierInfo.point[0]))// 在测温光标中
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.OnVernier;
                            isDetectedCurrent = true;
                        }
                        if (ret.sn != "-1")
                        {
                            if (isDetectedCurrent)
                            {
                                return ret;
                            }
                        }
                        break;

                    // The four sides are tested first and then the corners, so a corner match
                    // replaces a side match; any edge or corner hit returns immediately.
                    case Graphic.Rectangle:
                        if (this.isTheLine(x, y, layInfo.pPoint[0], // 判断点是否在三点之间
                            new Point(layInfo.pPoint[0].X, layInfo.pPoint[1].Y)))
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.RectangleLeftSide;
                            isDetectedCurrent = true;
                        }
                        if (this.isTheLine(x, y,
                            new Point(layInfo.pPoint[1].X, layInfo.pPoint[0].Y), layInfo.pPoint[1]))     // 判断点是否在三点之间
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.RectangleRightSide;
                            isDetectedCurrent = true;
                        }
                        if (this.isTheLine(x, y,
                            layInfo.pPoint[0], new Point(layInfo.pPoint[1].X, layInfo.pPoint[0].Y)))     // 判断点是否在三点之间
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.RectangleUpSide;
                            isDetectedCurrent = true;
                        }
                        if (this.isTheLine(x, y,
                            new Point(layInfo.pPoint[0].X, layInfo.pPoint[1].Y), layInfo.pPoint[1]))     // 判断点是否在三点之间
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.RectangleDownSide;
                            isDetectedCurrent = true;
                        }

                        if (this.isThePoint(x, y, layInfo.pPoint[0]))     // 判断点是否在框的1点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.RectangleUpLeftPoint;
                            isDetectedCurrent = true;
                        }
                        else if (this.isThePoint(x, y, layInfo.pPoint[1]))     // 判断点是否在框的2点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.RectangleDownRightPoint;
                            isDetectedCurrent = true;
                        }
                        else if (this.isThePoint(x, y, new Point(layInfo.pPoint[1].X, layInfo.pPoint[0].Y)))    // 判断点是否在框的3点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.RectangleUpRightPoint;
                            isDetectedCurrent = true;
                        }
                        else if (this.isThePoint(x, y, new Point(layInfo.pPoint[0].X, layInfo.pPoint[1].Y)))     // 判断点是否在框的4点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.RectangleDownLeftPoint;
                            isDetectedCurrent = true;
                        }

                        if (ret.sn != "-1")
                        {
                            if (isDetectedCurrent)
                            {
                                return ret;
                            }
                        }

                        // Strictly inside the box counts as interior; the hit is recorded but the
                        // loop goes on to later charts.
                        if (x > Math.Min(layInfo.pPoint[0].X, layInfo.pPoint[1].X) && x < Math.Max(layInfo.pPoint[0].X, layInfo.pPoint[1].X)
                            && y > Math.Min(layInfo.pPoint[0].Y, layInfo.pPoint[1].Y) && y < Math.Max(layInfo.pPoint[0].Y, layInfo.pPoint[1].Y))     // 判断点是否在四点之间
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.InRectangle;
                        }
                        break;

                    case Graphic.Description:
                        // Description bounds are compared after mapping the point back to panel
                        // scale with reversePoint, so description points are stored at that scale.
                        Point newPoint = reversePoint( new Point(x, y));
                        if (newPoint.X > layInfo.pPoint[0].X && newPoint.Y > layInfo.pPoint[0].Y &&
                            newPoint.X < layInfo.pPoint[1].X && newPoint.Y < layInfo.pPoint[1].Y)     // 判断点是否在四点之间
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.InDescription;
                        }
                        break;

                    // Handles sit at the middles of the bounding box edges; for pPoint
                    // (10,20)-(50,60) they are left (10,40), up (30,20), right (50,40) and down
                    // (30,60).
                    case Graphic.Circle:
                        if (this.isThePoint(x, y, new Point(layInfo.pPoint[0].X, (layInfo.pPoint[0].Y + layInfo.pPoint[1].Y) / 2))) // 判断点是否在中左点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.CircleLeft;
                            isDetectedCurrent = true;
                        }
                        else if (this.isThePoint(x, y, new Point((layInfo.pPoint[0].X + layInfo.pPoint[1].X) / 2, layInfo.pPoint[0].Y)))     // 判断点是否在中上点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.CircleUp;
                            isDetectedCurrent = true;
                        }
                        else if (this.isThePoint(x, y, new Point(layInfo.pPoint[1].X, (layInfo.pPoint[0].Y + layInfo.pPoint[1].Y) / 2)))     // 判断点是否在中右点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.CircleRight;
                            isDetectedCurrent = true;
                        }
                        else if (this.isThePoint(x, y, new Point((layInfo.pPoint[0].X + layInfo.pPoint[1].X) / 2, layInfo.pPoint[1].Y)))     // 判断点是否在中下点
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.CircleDown;
                            isDetectedCurrent = true;
                        }

                        if (ret.sn != "-1")
                        {
                            if (isDetectedCurrent)
                            {
                                return ret;
                            }
                        }

                        if (this.isTheEllipse(x, y, layInfo.pPoint[0], layInfo.pPoint[1]))     // 判断点是否在四点之间
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.InCircle;
                        }

                        break;

                    // Vertex hits are tested after segment hits and replace them. The interior
                    // test treats the curve as closed because PointInFences always joins the last
                    // point to the first.
                    case Graphic.Curve:
                        for (int i = 0; i < layInfo.pPoint.Length - 1; i++)
                        {
                            if (isTheLine(x, y, layInfo.pPoint[i],
                                layInfo.pPoint[i + 1]))     // 判断点是否在两点之间
                            {
                                ret.sn = snString;
                                ret.m_position = GraphicPoisition.PolylineSide;
                                ret.m_sideIndex = i;
                                isDetectedCurrent = true;
                                break;
                            }
                        }
                        for (int i = 0; i < layInfo.pPoint.Length; i++)//cur point
                        {
                            if (isThePoint(x, y, layInfo.pPoint[i]))     // 判断点是否在点上
                            {
                                ret.sn = snString;
                                ret.m_position = GraphicPoisition.PolylinePoint;
                                ret.m_pointIndex = i;
                                isDetectedCurrent = true;
                                break;
                            }
                        }
                        if (ret.sn != "-1")
                        {
                            if (isDetectedCurrent)
                            {
                                return ret;
                            }
                        }
                        if (PointInFences(new Point(x, y), layInfo.pPoint))    // 判断点是否在一个多边形中
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.InPolyline;
                        }
                        break;

                    // Unlike a curve, the closing edge from the last point back to pPoint[0] is
                    // also tested and reported with side index Length - 1.
                    case Graphic.Polygon:
                        for (int i = 0; i < layInfo.pPoint.Length - 1; i++)
                        {
                            if (isTheLine(x, y, layInfo.pPoint[i],
                                layInfo.pPoint[i + 1]))     // 判断点是否在两点之间
                           {
                                ret.sn = snString;
                                ret.m_position = GraphicPoisition.PolygonSide;
                                ret.m_sideIndex = i;
                                isDetectedCurrent = true;
                                break;
                            }
                        }
                        if (isTheLine(x, y, layInfo.pPoint[0],
                            layInfo.pPoint[layInfo.pPoint.Length - 1]))     // 判断点是否在两点之间
                        {
                                ret.sn = snString;
                                ret.m_position = GraphicPoisition.PolygonSide;
                                ret.m_sideIndex = layInfo.pPoint.Length - 1;
                                isDetectedCurrent = true;
                        }
                        for (int i = 0; i < layInfo.pPoint.Length; i++)//cur point
                        {
                            if (isThePoint(x, y, layInfo.pPoint[i]))     // 判断点是否在点上
                            {
                                ret.sn = snString;
                                ret.m_position = GraphicPoisition.PolygonPoint;
                                ret.m_pointIndex = i;
                                isDetectedCurrent = true;
                                break;
                            }
                        }
                        if (ret.sn != "-1")
                        {
                            if (isDetectedCurrent)
                            {
                                return ret;
                            }
                        }
                        if (PointInFences(new Point(x, y), layInfo.pPoint))    // 判断点是否在一个多边形中
                        {
                            ret.sn = snString;
                            ret.m_position = GraphicPoisition.InPolygon;
                        }
                        break;

                    default:
                        break;
                }
                switch (chartInfo.chart_id)
                {
                    case Graphic.Circle:
                    case Graphic.Rectangle:
                    case Graphic.Polygon:
                    case Graphic.Curve:
                    case Graphic.Description:
                        // For area shapes with a recorded hit, the native layer under the point
                        // decides whether this chart keeps the point; when it does, later area
                        // shapes are skipped.
                        if (ret.sn != "-1")  //forbid select chart out of image.Only one graphic on the same region
                        {
                            bFoundCurrentWithArea = getSmallestAreaSizeChart(chartInfo, new Point(x, y));
                        }
                        break;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Asks the native side which layer lies at p and returns true only when that layer id
        /// matches this chart's LayerId; when no layer is reported, selectedLayerId stays 0 and the
        /// result is false.
        /// </summary>
        public bool getSmallestAreaSizeChart(ChartInfo curChartInfo, Point p)
        {
            int selectedLayerId = 0;
            int curLayerId = FrameWork.FrameWork.GetObjectAtPoint(UC_IR_subwin.dcl.channel_Id, p.X, p.Y, ref selectedLayerId);
            if (selectedLayerId != 0)     //selected layer not empty
            {
                foreach (ChartInfo chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
                {
                    if (curLayerId == 2 && chartInfo.chart_id != Graphic.Description)
                    {
                        continue;        //temperature difference line
                    } 
                    if (chartInfo.chartParam.LayerId == selectedLayerId && curChartInfo.sn == chartInfo.sn)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The band corners are sorted first, so a drag from (50,80) to (10,20) gives start (10,20)
        /// and end (50,80). A chart is added only when its bounding box lies strictly inside; the
        /// list is neither cleared nor checked for duplicates.
        /// </summary>
        public void detectCharts(Point paraBegin, Point paraEnd)
        {
            ChartInfo chartInfo = null;
            Point min;
            Point max;

            Point tmpBorderPointStart = new Point(0, 0);
            Point tmpBorderPointEnd = new Point(0, 0);
            tmpBorderPointStart.X = (paraBegin.X < paraEnd.X) ? paraBegin.X : paraEnd.X;
            tmpBorderPointStart.Y = (paraBegin.Y < paraEnd.Y) ? paraBegin.Y : paraEnd.Y;
            tmpBorderPointEnd.X = (paraBegin.X > paraEnd.X) ? paraBegin.X : paraEnd.X;
            tmpBorderPointEnd.Y = (paraBegin.Y > paraEnd.Y) ? paraBegin.Y : paraEnd.Y;


            foreach (string snString in m_dataGraph.chartInfoDic.Keys)
            {
                chartInfo = m_dataGraph.chartInfoDic[snString];

                // Deleted, locked and hidden charts are never band-selected.
                if (chartInfo.flag_deleted || chartInfo.flag_lock || chartInfo.flag_hiden)
                {
                    continue;
                }
                min = chartInfo.chartParam.pPoint[0];
                max = chartInfo.chartParam.pPoint[0];
                // 求最大包围矩形
                for (int i = 0; i < chartInfo.chartParam.VertexNum; i++)
                {
                    if (chartInfo.chartParam.pPoint[i].X < min.X)
                    {
                        min.X = chartInfo.chartParam.pPoint[i].X;
                    }
                    if (chartInfo.chartParam.pPoint[i].Y < min.Y)
                    {
                        min.Y = chartInfo.chartParam.pPoint[i].Y;
                    }
                    if (chartInfo.chartParam.pPoint[i].X > max.X)
                    {
                        max.X = chartInfo.chartParam.pPoint[i].X;
                    }
                    if (chartInfo.chartParam.pPoint[i].Y > max.Y)
                    {
                        max.Y = chartInfo.chartParam.pPoint[i].Y;
                    }
                }
                if (min.X > tmpBorderPointStart.X &&
                    min.Y > tmpBorderPointStart.Y &&
                    max.X < tmpBorderPointEnd.X &&
                    max.Y < tmpBorderPointEnd.Y)
                {
                    this.m_SelectedCharts.Add(chartInfo.sn);

                }




            }
        }

        /// <summary>
        /// In S_AD_From_Splicing channels any handle hit is turned into the whole-shape position,
        /// so such charts can only be moved; points and descriptions keep their position.
        /// </summary>
        public void resertPosition(Graphic graphic, ref ModifyStruct ret)
        {
            if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                switch (graphic)
                {
                    case Graphic.Point:
                    case Graphic.Description:
                        break;

                    case Graphic.Line:
                    case Graphic.TempDiff:
                        ret.m_position = GraphicPoisition.OnLine;
                        break;

                    case Graphic.Curve:
                        ret.m_position = GraphicPoisition.InPolyline;
                        break;

                    case Graphic.Circle:
                        ret.m_position = GraphicPoisition.InCircle;
                        break;

                    case Graphic.Rectangle:
                        ret.m_position = GraphicPoisition.InRectangle;
                        break;

                    case Graphic.Polygon:
                        ret.m_position = GraphicPoisition.InPolygon;
                        break;
                }
            }
        }

        public GraphicPoisition detectArea(int x, int y)
        {
            GraphicPoisition ret = GraphicPoisition.Null;
            ChartInfo chartInfo = null;

            for (int i = 0; i < m_SelectedCharts.Count; i++)
            {
                chartInfo = m_dataGraph.chartInfoDic[m_SelectedCharts[i]];
                LAYER_PARAM chartParam = chartInfo.chartParam;
            }
            return ret;
        }

        /// <summary>
        /// The chart is loaded into the working chartParam, locked or hidden charts are left
        /// unchanged, the change for the grabbed handle is applied, and the result is pushed to the
        /// native side.
        /// </summary>
        public void modifyChart(int x, int y, ModifyStruct info, string sn)
        {
            m_dataGraph.chartParam = m_dataGraph.chartInfoDic[info.sn].chartParam;
            ChartInfo oldInfo = m_dataGraph.chartInfoDic[info.sn].CopyTo();
            if (oldInfo.flag_lock || oldInfo.flag_hiden)
            {
                return;
            }
            switch (info.m_position)
            {
                case GraphicPoisition.Point:             // 修改点
                    // Points, line endpoints and polygon or curve vertices follow the pointer to
                    // absolute coordinates; the rectangle and circle handles below add relative
                    // deltas instead.
                    m_dataGraph.chartParam.pPoint[0].X = x;
                    m_dataGraph.chartParam.pPoint[0].Y = y;
                    break;

                case GraphicPoisition.OnVernier:             // 修改测温光标
                    Point newPoint = this.calVernierPoint(m_dataGraph.chartInfoDic[info.sn], new Point(x, y));
                    this.m_dataGraph.chartInfoDic[info.sn].vernierInfo.point[0] = newPoint;
                    this.drawVernier(m_dataGraph.chartInfoDic[info.sn]);
                    break;

                case GraphicPoisition.LineBegin:             // 修改线起点
                    m_dataGraph.chartParam.pPoint[0].X = x;
                    m_dataGraph.chartParam.pPoint[0].Y = y;
                    // With Shift held the moved endpoint snaps to one of eight directions around
                    // the other endpoint.
                    if (FrameWork.SystemAPI.GetKeyState((int)VKKeys.SHIFT) < 0)
                    {
                        m_dataGraph.chartParam.pPoint[0] = this.convertPoint(Graphic.Line,
                            m_dataGraph.chartParam.pPoint[1], m_dataGraph.chartParam.pPoint[0]);
                    }
                    // An attached vernier keeps its fractional position along the line; see
                    // calcVenierPosition.
                    if (oldInfo.vernierInfo.flag_Exsit)     // 判断测温点是否存在。存在，更变测温点位置
                    {
                        Point venierPoint
                            = this.calcVenierPosition(oldInfo, m_dataGraph.chartParam);
                        m_dataGraph.chartInfoDic[info.sn].vernierInfo.point[0] = venierPoint;
                        this.drawVernier(m_dataGraph.chartInfoDic[info.sn]);
                    }
                    break;

                case GraphicPoisition.LineEnd:             // 修改线终点
                    m_dataGraph.chartParam.pPoint[1].X = x;
                    m_dataGraph.chartParam.pPoint[1].Y = y;
                    if (FrameWork.SystemAPI.GetKeyState((int)VKKeys.SHIFT) < 0)
                    {
                        m_dataGraph.chartParam.pPoint[1] = this.convertPoint(Graphic.Line,
                            m_dataGraph.chartParam.pPoint[0], m_dataGraph.chartParam.pPoint[1]);
                    }
                    if (oldInfo.vernierInfo.flag_Exsit)     // 判断测温点是否存在。存在，更变测温点位置
                    {
                        Point venierPoint
                            = this.calcVenierPosition(oldInfo, m_dataGraph.chartParam);
                        m_dataGraph.chartInfoDic[info.sn].vernierInfo.point[0] = venierPoint;
                        this.drawVernier(m_dataGraph.chartInfoDic[info.sn]);
                    }
                    break;

                // Side and corner handles add the movement since the last step and then advance
                // m_oldPosition, so each step applies only its own delta.
                case GraphicPoisition.RectangleUpSide:             // 修改矩形一边
                    m_dataGraph.chartParam.pPoint[0].Y
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0].Y + (y - this.m_oldPosition.Y);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.RectangleDownSide:             // 修改矩形一边
                    m_dataGraph.chartParam.pPoint[1].Y
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1].Y + (y - this.m_oldPosition.Y);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.RectangleLeftSide:             // 修改矩形一边
                    m_dataGraph.chartParam.pPoint[0].X
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0].X + (x - this.m_oldPosition.X);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.RectangleRightSide:             // 修改矩形一边
                    m_dataGraph.chartParam.pPoint[1].X
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1].X + (x - this.m_oldPosition.X);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;

                case GraphicPoisition.RectangleUpLeftPoint:             // 修改矩形点
                    m_dataGraph.chartParam.pPoint[0].X
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0].X + (x - this.m_oldPosition.X);
                    m_dataGraph.chartParam.pPoint[0].Y
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0].Y + (y - this.m_oldPosition.Y);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.RectangleUpRightPoint:              // 修改矩形点
                    m_dataGraph.chartParam.pPoint[1].X
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1].X + (x - this.m_oldPosition.X);
                    m_dataGraph.chartParam.pPoint[0].Y
                        = this.m_dataGraph.chartInfoDic[m_SelectedCharts[0]].chartParam.pPoint[0].Y + (y - this.m_oldPosition.Y);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.RectangleDownLeftPoint:             // 修改矩形点
                    m_dataGraph.chartParam.pPoint[0].X
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0].X + (x - this.m_oldPosition.X);
                    m_dataGraph.chartParam.pPoint[1].Y
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1].Y + (y - this.m_oldPosition.Y);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.RectangleDownRightPoint:             // 修改矩形点
                    m_dataGraph.chartParam.pPoint[1].X
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1].X + (x - this.m_oldPosition.X);
                    m_dataGraph.chartParam.pPoint[1].Y
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1].Y + (y - this.m_oldPosition.Y);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;

                // Circle handles move one edge of the bounding box, which stretches the ellipse
                // along one axis.
                case GraphicPoisition.CircleUp:             // 修改圆上边
                    m_dataGraph.chartParam.pPoint[0].Y
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0].Y + (y - this.m_oldPosition.Y);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.CircleDown:             // 修改圆下边
                    m_dataGraph.chartParam.pPoint[1].Y
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1].Y + (y - this.m_oldPosition.Y);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.CircleLeft:             // 修改圆左边
                    m_dataGraph.chartParam.pPoint[0].X
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0].X + (x - this.m_oldPosition.X);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;
                case GraphicPoisition.CircleRight:             // 修改圆右边
                    m_dataGraph.chartParam.pPoint[1].X
                        = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1].X + (x - this.m_oldPosition.X);
                    this.m_oldPosition.X = x;
                    this.m_oldPosition.Y = y;
                    break;

                case GraphicPoisition.PolylinePoint:             // 修改折线某点
                case GraphicPoisition.PolygonPoint:             // 修改多边形某点
                    m_dataGraph.chartParam.pPoint[info.m_pointIndex].X = x;
                    m_dataGraph.chartParam.pPoint[info.m_pointIndex].Y = y;
                    break;

                case GraphicPoisition.PolylineSide:             // 修改折线线段点
                case GraphicPoisition.PolygonSide:             // 修改多边形线段点
                    // The first drag step on an edge inserts a new vertex after the hit side.
                    // m_bMoving makes later steps move that vertex instead of inserting again.
                    // m_bMoving is cleared again in MouseUp.
                    if (!m_bMoving)
                    {
                        this.appendPoint(ref m_dataGraph.chartParam,
                            info.m_sideIndex + 1, new Point(x, y));
                        this.m_dataGraph.chartInfoDic[info.sn].chartParam = m_dataGraph.chartParam;
                        m_bMoving = true;

                    }
                    else
                    {
                        // The vertex inserted on the first step sits at m_sideIndex + 1. Example:
                        // a drag on side 2 (between pPoint[2] and pPoint[3]) inserted at index 3;
                        // for a polygon's closing side the index is Length, so the new vertex is
                        // appended at the end.
                        m_dataGraph.chartParam.pPoint[info.m_sideIndex + 1].X = x;
                        m_dataGraph.chartParam.pPoint[info.m_sideIndex + 1].Y = y;
                    }
                    break;

                case GraphicPoisition.OnLine:             // 修改线段
                case GraphicPoisition.InRectangle:        // 修改矩形
                case GraphicPoisition.InDescription:
                case GraphicPoisition.InCircle:           // 修改；圆
                case GraphicPoisition.InPolyline:         // 修改折线
                case GraphicPoisition.InPolygon:          // 修改多边形
                    // Body and interior hits move the whole shape through moveChart.
                    this.moveChart(x, y, sn, oldInfo, info);
                    break;

                    default:
                    break;
            }

            // Descriptions are pushed with MoveComment and the method returns; drawChart would
            // ignore them anyway because their layer name is "DES".
            if (info.m_position != GraphicPoisition.Null)
            {
                if (info.m_position == GraphicPoisition.InDescription)
                {
                    FrameWork.FrameWork.MoveComment(m_dataGraph.chartInfoDic[info.sn].channel_id,
                        m_dataGraph.chartInfoDic[info.sn].chartParam.LayerId, 
                        m_dataGraph.chartInfoDic[info.sn].chartParam.pPoint,
                        m_dataGraph.chartInfoDic[info.sn].chartParam.VertexNum);
                    FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
                    return;
                }
                this.drawChart(m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_EDIT);
            }
        }

        /// <summary>
        /// Moves every vertex by the pointer delta, clamped so the shape's bounding box stays
        /// inside the effective image, or inside the panel for descriptions and spliced channels.
        /// Layer id 20000000 skips the clamping.
        /// </summary>
        public void moveChart(int x, int y, string sn, ChartInfo oldInfo, ModifyStruct info)
        {
            int ciWidth = UC_IR_subwin.dcl.imageSize.size_effective.Width;
            int ciHeight = UC_IR_subwin.dcl.imageSize.size_effective.Height;
            bool bDesLayer = m_dataGraph.chartInfoDic[info.sn].chartParam.LayerId == 20000000;
            if (oldInfo.chart_id == Graphic.Description || UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                ciWidth = UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Width;
                ciHeight = UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Height;
            }
            #region 获取包含图形所有点的最大矩形
            int mostRigntPoint = m_dataGraph.chartParam.pPoint[0].X;
            int mostDownPoint = m_dataGraph.chartParam.pPoint[0].Y;
            int mostLeftPoint = m_dataGraph.chartParam.pPoint[0].X;
            int mostUpPoint = m_dataGraph.chartParam.pPoint[0].Y;
            for (int i = 0; i < m_dataGraph.chartParam.VertexNum; i++)
            {
                if (mostRigntPoint < m_dataGraph.chartParam.pPoint[i].X)
                {
                    mostRigntPoint = m_dataGraph.chartParam.pPoint[i].X;
                }
                if (mostDownPoint < m_dataGraph.chartParam.pPoint[i].Y)
                {
                    mostDownPoint = m_dataGraph.chartParam.pPoint[i].Y;
                }
                if (mostLeftPoint > m_dataGraph.chartParam.pPoint[i].X)
                {
                    mostLeftPoint = m_dataGraph.chartParam.pPoint[i].X;
                }
                if (mostUpPoint > m_dataGraph.chartParam.pPoint[i].Y)
                {
                    mostUpPoint = m_dataGraph.chartParam.pPoint[i].Y;
                }

            }
            #endregion

            if (!bDesLayer)
            {
                // Example: ciWidth 320, rightmost 300, anchor X 100, pointer 130. 300 + 30 >= 320,
                // so x becomes 320 + 100 - 300 = 120, the offset is 20 and the right edge lands at
                // 320.
                if (mostRigntPoint + x - this.m_oldPosition.X >= ciWidth)
                {
                    x = ciWidth + this.m_oldPosition.X - mostRigntPoint;
                }
                // If the move would put the left edge at 0 or less, x is set so the offset equals
                // -mostLeftPoint and the left edge lands exactly on 0; the top edge is handled the
                // same way.
                if (mostLeftPoint + x - this.m_oldPosition.X <= 0)
                {
                    x = m_oldPosition.X - mostLeftPoint;
                }
                if (mostDownPoint + y - this.m_oldPosition.Y >= ciHeight)
                {
                    y = ciHeight + m_oldPosition.Y - mostDownPoint;
                }
                if (mostUpPoint + y - this.m_oldPosition.Y <= 0)
                {
                    y = this.m_oldPosition.Y - mostUpPoint;
                }
            }

            int offsetX = x - this.m_oldPosition.X;
            int offsetY = y - this.m_oldPosition.Y;

            // Each vertex is set from the registered chart's point plus the offset.
            for (int i = 0; i < m_dataGraph.chartParam.VertexNum; i++)   // 对线段上的多个点进行平移
            {
                m_dataGraph.chartParam.pPoint[i].X
                    = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[i].X + offsetX;
                m_dataGraph.chartParam.pPoint[i].Y
                    = this.m_dataGraph.chartInfoDic[sn].chartParam.pPoint[i].Y + offsetY;
            }

            // An attached vernier moves by the same offset so it stays on the line.
            if (oldInfo.vernierInfo.flag_Exsit)     // 判断测温点是否存在，存在，更变测温点位置
            {
                this.m_dataGraph.chartInfoDic[info.sn].vernierInfo.point[0].X
                    = this.m_dataGraph.chartInfoDic[sn].vernierInfo.point[0].X + offsetX;
                this.m_dataGraph.chartInfoDic[info.sn].vernierInfo.point[0].Y
                    = this.m_dataGraph.chartInfoDic[sn].vernierInfo.point[0].Y + offsetY;
                this.drawVernier(m_dataGraph.chartInfoDic[info.sn]);
            }

            this.m_oldPosition.X = x; //is illogical，but the sentence can't delete,else chart can't edit fluency(eg:to shake ) when image on the limit region
            this.m_oldPosition.Y = y;
            index++;
        }

        /// <summary>
        /// Prefix used in layer names; types not listed give an empty string.
        /// </summary>
        public string getChartDisplay(Graphic type)
        {
            switch (type)
            {
                case Graphic.Point:
                    return "P";

                case Graphic.Line:
                    return "L";

                case Graphic.Rectangle:
                    return "R";

                case Graphic.Circle:
                    return "C";

                case Graphic.Curve:
                    return "Cur";

                case Graphic.Polygon:
                    return "Pol";

                case Graphic.Description:
                    return "Des";

                case Graphic.TempDiff:
                    return "TempDiff";

                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Grows the array by one, increments VertexNum and inserts p at index, shifting later
        /// points: [A, B, C] with index 1 becomes [A, p, B, C]. An index larger than the old length
        /// leaves the new array holding only default points.
        /// </summary>
        public void appendPoint(ref LAYER_PARAM layerInfo, int index, Point p)
        {
            Point[] oldArray = layerInfo.pPoint;
            layerInfo.pPoint = new Point[oldArray.Length + 1];
            layerInfo.VertexNum++;

            if (index <= oldArray.Length)
            {
                for (int i = 0; i < index; i++)
                {
                    layerInfo.pPoint[i] = oldArray[i];
                }
                layerInfo.pPoint[index] = p;

                for (int i = index + 1; i < layerInfo.pPoint.Length; i++)
                {
                    layerInfo.pPoint[i] = oldArray[i - 1];
                }
            }
        }

        public Point convertPoint(Graphic type, Point origin, Point movingPoint)
        {
            return convertPoint(type, origin, movingPoint.X, movingPoint.Y);
        }

        /// <summary>
        /// For Line the point snaps to the nearest of eight directions, keeping its distance from
        /// origin; for Circle and Rectangle the box is forced to a square; other types return the
        /// point unchanged.
        /// </summary>
        public Point convertPoint(Graphic type, Point origin, int x, int y)
        {
            Point ret = new Point(x, y);
            double angle = 0;
            double len = 0;

            switch (type)
            {
                case Graphic.Line:

                    // Atan2(dx, -dy) measures the angle clockwise from straight up, because screen
                    // Y grows downward.
                    angle = Math.Atan2(x - origin.X, origin.Y - y);
                    len = Math.Sqrt(Math.Pow(x - origin.X, 2) + Math.Pow(y - origin.Y, 2));

                    if (angle > 0 && angle <= (Math.PI / 8))  // 0-22.5
                    {
                        ret.X = origin.X;
                        ret.Y = origin.Y - (int)len;
                    }
                    else if (angle > (Math.PI / 8) && angle <= (3 * Math.PI / 8)) // 22.5-67.5
                    {
                        // Example: origin (0,0), point (10,-9). The angle is about 0.84 rad, about
                        // 48 degrees, and the length is about 13.45; times sqrt(2)/2 this gives
                        // about 9.51, so the result is (9,-9).
                        ret.X = origin.X + (int)(len * Math.Pow(2, 0.5) / 2);
                        ret.Y = origin.Y - (int)(len * Math.Pow(2, 0.5) / 2);
                    }
                    else if (angle > (3 * Math.PI / 8) && angle <= (5 * Math.PI / 8)) // 67.5-112.5
                    {
                        ret.X = origin.X + (int)len;
                        ret.Y = origin.Y;
                    }
                    else if (angle > (5 * Math.PI / 8) && angle <= (7 * Math.PI / 8)) // 112.5-157.5
                    {
                        ret.X = origin.X + (int)(len * Math.Pow(2, 0.5) / 2);
                        ret.Y = origin.Y + (int)(len * Math.Pow(2, 0.5) / 2);
                    }
                    else if (angle > (7 * Math.PI / 8) && angle <= (Math.PI)) // 157.5-180
                    {
                        ret.X = origin.X;
                        ret.Y = origin.Y + (int)len;
                    }
                    else if (angle > (-Math.PI) && angle <= (-7 * Math.PI / 8)) // 157.5-180
                    {
                        ret.X = origin.X;
                        ret.Y = origin.Y + (int)len;
                    }
                    else if (angle > (-7 * Math.PI / 8) && angle <= (-5 * Math.PI / 8)) // 112.5-157.5
                    {
                        ret.X = origin.X - (int)(len * Math.Pow(2, 0.5) / 2);
                        ret.Y = origin.Y + (int)(len * Math.Pow(2, 0.5) / 2);
                    }
                    else if (angle > (-5 * Math.PI / 8) && angle <= (-3 * Math.PI / 8)) // 67.5-112.5
                    {
                        ret.X = origin.X - (int)len;
                        ret.Y = origin.Y;
                    }
                    else if (angle > (-3 * Math.PI / 8) && angle <= (-Math.PI / 8)) // 22.5-67.5
                    {
                        ret.X = origin.X - (int)(len * Math.Pow(2, 0.5) / 2);
                        ret.Y = origin.Y - (int)(len * Math.Pow(2, 0.5) / 2);
                    }
                    else if (angle > (-Math.PI / 8) && angle <= (0)) // 0-22.5
                    {
                        ret.X = origin.X;
                        ret.Y = origin.Y - (int)len;
                    }
                    break;

                case Graphic.Circle:
                case Graphic.Rectangle:
                    // The longer axis is cut to the shorter one's length: origin (0,0), point
                    // (30,10) gives (10,10), a square of side 10.
                    if (Math.Abs(x - origin.X) >= Math.Abs(y - origin.Y))
                    {
                        if (x <= origin.X)
                        {
                            ret.X = origin.X - Math.Abs(y - origin.Y);
                        }
                        else
                        {
                            ret.X = origin.X + Math.Abs(y - origin.Y);
                        }
                    }
                    else
                    {
                        if (y <= origin.Y)
                        {
                            ret.Y = origin.Y - Math.Abs(x - origin.X);
                        }
                        else
                        {
                            ret.Y = origin.Y + Math.Abs(x - origin.X);
                        }
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Keeps the vernier at the same fraction of the line length. Example: old line
        /// (0,0)-(100,0) with vernier (25,0) gives fraction 0.25, so on a new line (10,10)-(10,50)
        /// it lands at (10,20). Returns (0,0) when the chart has no vernier.
        /// </summary>
        public Point calcVenierPosition(ChartInfo oldInfo, LAYER_PARAM chartParam)
        {
            Point newPoint;
            newPoint = new Point();
            if (oldInfo.vernierInfo.flag_Exsit)     // 判断测温点是否存在，存在，更变测温点位置
            {
                double a, b;
                a = this.getDeuceDistance(oldInfo.chartParam.pPoint[0],
                            oldInfo.chartParam.pPoint[1]);
                b = this.getDeuceDistance(oldInfo.chartParam.pPoint[0],
                    oldInfo.vernierInfo.point[0]);

                float percent = Convert.ToSingle(b / a);

                // Fractions 0 and 1 snap exactly to the new endpoints, avoiding rounding there.
                if (b == 0)
                {
                    //The distance of vernier to line start pont is 0
                    newPoint.X = chartParam.pPoint[0].X;
                    newPoint.Y = chartParam.pPoint[0].Y;
                }
                else if (b == a)
                {
                    //The distance of vernier to line start pont is equal to line distance
                    newPoint.X = chartParam.pPoint[1].X;
                    newPoint.Y = chartParam.pPoint[1].Y;
                }
                else
                {
                    double x1, x2, y1, y2;
                    double newX = 00d, newY = 00d;
                    x1 = chartParam.pPoint[0].X;
                    x2 = chartParam.pPoint[1].X;
                    y1 = chartParam.pPoint[0].Y;
                    y2 = chartParam.pPoint[1].Y;

                    // The results go through Math.Abs and int truncation before being stored.
                    newX = Math.Abs(x1 + (x2 - x1) * percent);
                    newY = Math.Abs(y1 + (y2 - y1) * percent);

                    newPoint.X = (int)newX;
                    newPoint.Y = (int)newY;
                }
            }
            return newPoint;
        }

        /// <summary>
        /// Returns i within 2 px of p[i], i + 1 within 2 px of p[i + 1], 999999 when the
        /// perpendicular distance is at most 2 and the projection falls inside the segment,
        /// otherwise -1.
        /// </summary>
        public int isPointingALine(Point m, Point[] p, int i)
        {
            int ret = -1;
            double r1 = Math.Sqrt((double)((m.X - p[i].X) * (m.X - p[i].X) + (m.Y - p[i].Y) * (m.Y - p[i].Y)));
            double r2 = Math.Sqrt((double)((m.X - p[i + 1].X) * (m.X - p[i + 1].X) + (m.Y - p[i + 1].Y) * (m.Y - p[i + 1].Y)));
            if (r1 <= 2.0)
            {
                return i;
            }
            else if (r2 <= 2.0)
            {
                return i + 1;
            }
            else
            {
                int r;
                r = (m.X - p[i].X) * (p[i + 1].X - p[i].X) + (m.Y - p[i].Y) * (p[i + 1].Y - p[i].Y);
                int a;
                a = (m.X - p[i + 1].X) * (p[i].X - p[i + 1].X) + (m.Y - p[i + 1].Y) * (p[i].Y - p[i + 1].Y);
                // A negative dot product at either end means the point projects outside the
                // segment.
                if (r < 0 || a < 0)
                {
                    ret = -1;
                }
                else
                {
                    double r3;
                    double r3_p = Math.Sqrt((double)((p[i + 1].X - p[i].X) * (p[i + 1].X - p[i].X) +
                                (p[i + 1].Y - p[i].Y) * (p[i + 1].Y - p[i].Y)));
                    // r3 is the cosine of the angle at p[i], so sqrt(1 - r3 * r3) * r1 is the
                    // perpendicular distance. Example: segment (0,0)-(10,0) and m (5,1) give r1
                    // about 5.10, cosine about 0.98 and a distance of about 1.0, which counts as a
                    // hit.
                    r3 = r / (r1 * r3_p);
                    r3_p = Math.Sqrt(1 - r3 * r3) * r1;
                    if (r3_p <= 2.0)
                    {
                        ret = 999999;
                    }
                    else
                    {
                        ret = -1;
                    }


                }
            }
            return ret;
        }

        /// <summary>
        /// The tolerance is a box: both |dx| and |dy| must be under 4, a 7x7 pixel area. A match
        /// passes through resertPositionState, so it never counts in spliced channels.
        /// </summary>
        public bool isThePoint(int x, int y, Point thePoint)
        {
            bool ret = false;
            if (Math.Abs(x - thePoint.X) < 4 && Math.Abs(y - thePoint.Y) < 4)     // 判断点是否在校正范围内
            {
                ret = true;
                return resertPositionState(ret);
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Any result other than -1 counts, so being near an endpoint also counts as being on the
        /// line.
        /// </summary>
        public bool isTheLine(int x, int y, Point begin, Point end)
        {
            Point p = new Point(x, y);
            Point[] points = new Point[2];
            points[0] = begin;
            points[1] = end;

            bool ret = !(isPointingALine(p, points, 0) == -1);

            return resertPositionState(ret);
        }

        /// <summary>
        /// In S_AD_From_Splicing channels every handle or edge hit is turned into a miss, so only
        /// interior tests can still select there.
        /// </summary>
        public bool resertPositionState(bool flag)
        {
            if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing) // AD来自拼接模式的不能更改图形
            {
                if (flag)
                {
                    return false;
                }
            }
            return flag;
        }

        /// <summary>
        /// Scaling y by a / b turns the ellipse into a circle of radius a around the box centre.
        /// Example: box (0,0)-(20,10) gives a 10, b 5 and centre (10,5); point (10,9) gives 0 + 16
        /// * 4 = 64, which is at most 100, so it is inside.
        /// </summary>
        public bool isTheEllipse(int x, int y, Point begin, Point end)
        {
            float a = Math.Abs(begin.X - end.X) / 2.0f;       // 长半轴
            float b = Math.Abs(begin.Y - end.Y) / 2.0f;       // 短半轴
            float o1 = Math.Abs(begin.X + end.X) / 2.0f;        // 圆心
            float o2 = Math.Abs(begin.Y + end.Y) / 2.0f;        // 圆心

            if ((Math.Pow(x - o1, 2) + Math.Pow(y - o2, 2) * (a / b) * (a / b)) <= a * a)          // 面积相同,判断点是否在椭圆上
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same 7x7 box as isThePoint but without the spliced-channel check; the cursor coordinates
        /// are cast to short first.
        /// </summary>
        public bool isPointingVernier(Point cursorP, Point vernierP)
        {
            bool ret = false;
            //鼠标位置
            if (Math.Abs((short)cursorP.X - vernierP.X) < 4 && Math.Abs((short)cursorP.Y - vernierP.Y) < 4)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        public float getDeuceDistance(Point p1, Point p2)
        {
            return (float)Math.Sqrt(Math.Pow(p1.X - p2.X, 2) + Math.Pow(p1.Y - p2.Y, 2));
        }


        /// <summary>
        /// Ray-crossing test: counts edges crossed to the right of the point, and an odd count
        /// means inside. acur is the next index and wraps to 0 for the last point, so the shape is
        /// always closed.
        /// </summary>
        private bool PointInFences(Point pnt1, Point[] fencePnts)
        {
            int acur = 0;
            int ai = 0;

            for (int i = 0; i < fencePnts.Length; i++)
            {
                acur = (i == fencePnts.Length - 1) ? 0 : acur + 1;
                //Check if the line segment is horizontal
                if (fencePnts[i].Y != fencePnts[acur].Y)
                {
                    // The half-open interval (>= lower end, < upper end) stops a vertex shared by
                    // two edges from being counted twice; horizontal edges are skipped before
                    // this.
                    if ((pnt1.Y >= fencePnts[i].Y && pnt1.Y < fencePnts[acur].Y) ||
                        (pnt1.Y >= fencePnts[acur].Y && pnt1.Y < fencePnts[i].Y))
                    {
                        // Example: square (0,0),(10,0),(10,10),(0,10) and point (5,5). Only the
                        // edge at x 10 crosses to the right, giving a count of 1, so the point is
                        // inside. The crossing X uses integer division.
                        if ((pnt1.X) < (fencePnts[acur].X - fencePnts[i].X) * (pnt1.Y - fencePnts[i].Y) / (fencePnts[acur].Y - fencePnts[i].Y) + fencePnts[i].X)
                        {
                            ai++;
                        }
                    }
                }
            }

            if ((ai % 2) <= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Descriptions (layer name "DES") are skipped and temp-diff layers are routed to
        /// drawTempDiffChart. INIT creates the native layer, EDIT updates its points, NORMAL and
        /// SELECTED only change its status, and NORMAL also refreshes linked temp-diff lines.
        /// </summary>
        public void drawChart(LAYER_PARAM layerInfo, LAYER_STATUS layer_state)
        {
            if (layerInfo.LayerName == "DES")
            {
                return;
            }
            if (layerInfo.LayerTypeId == (short)Graphic.TempDiff)
            {
                drawTempDiffChart(layerInfo, layer_state);
                return;
            }

            Int32 channelID = getChannelID();
            try
            {
                switch (layer_state)
                {
                    case LAYER_STATUS.E_LAYER_INIT:
                        FrameWork.FrameWork.CreateLayer(channelID, ref layerInfo);
                        break;
                    case LAYER_STATUS.E_LAYER_EDIT:
                        FrameWork.FrameWork.UpdateLayer(channelID, ref layerInfo);
                        break;
                    case LAYER_STATUS.E_LAYER_NORMAL:
                        FrameWork.FrameWork.SetLayerStatus(channelID, layerInfo.LayerId, (int)layer_state);
                        updataTempDiffPoint(layerInfo.LayerId);
                        break;
                    case LAYER_STATUS.E_LAYER_SELECTED:
                        FrameWork.FrameWork.SetLayerStatus(channelID, layerInfo.LayerId, (int)layer_state);
                        break;
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
            FrameWork.FrameWork.DrawChannel(channelID);
        }

        /// <summary>
        /// INIT adds the line with the point types and colours from the channel's image label
        /// settings; SELECTED and NORMAL read the current endpoints back into each selected
        /// temp-diff chart with this layer id.
        /// </summary>
        public void drawTempDiffChart(LAYER_PARAM layerInfo, LAYER_STATUS layer_state)
        {
            Int32 channelID = getChannelID();
            switch (layer_state)
            {
                case LAYER_STATUS.E_LAYER_INIT:
                    FrameWork.FrameWork.AddTempDiffLine(channelID, layerInfo.LayerId, ref layerInfo.pPoint[0], ref layerInfo.pPoint[1],
                        this.UC_IR_subwin.dcl.IrSet_DataImageLable.pointsTypeDiff);
                    FrameWork.FrameWork.SetTempDiffLineColor(channelID, UC_IR_subwin.dcl.IrSet_DataImageLable.colorDiff, UC_IR_subwin.dcl.IrSet_DataImageLable.colorDiff);
                    break;
                case LAYER_STATUS.E_LAYER_EDIT:
                    FrameWork.FrameWork.UpdateTempDiffLine(channelID, layerInfo.LayerId, ref layerInfo.pPoint[0], ref layerInfo.pPoint[1]);
                    break;
                case LAYER_STATUS.E_LAYER_SELECTED://立即刷新，效率较差
                    foreach (string sn in this.m_SelectedCharts)
                    {
                        if (this.m_dataGraph.chartInfoDic.Keys.Contains(sn))
                        {
                            if (this.m_dataGraph.chartInfoDic[sn].chart_id == Graphic.TempDiff)
                            {
                                if (this.m_dataGraph.chartInfoDic[sn].chartParam.LayerId == layerInfo.LayerId)
                                {
                                    FrameWork.FrameWork.GetTempDiffLine(channelID, m_dataGraph.chartInfoDic[sn].chartParam.LayerId, ref m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0],
                                        ref m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1]);
                                }
                            }
                        }

                    }
                    break;
                case LAYER_STATUS.E_LAYER_NORMAL:
                    foreach (string sn in this.m_SelectedCharts)
                    {
                        if (this.m_dataGraph.chartInfoDic.Keys.Contains(sn))
                        {
                            if (this.m_dataGraph.chartInfoDic[sn].chart_id == Graphic.TempDiff)
                            {
                                if (this.m_dataGraph.chartInfoDic[sn].chartParam.LayerId == layerInfo.LayerId)
                                {
                                    FrameWork.FrameWork.GetTempDiffLine(channelID, m_dataGraph.chartInfoDic[sn].chartParam.LayerId, ref m_dataGraph.chartInfoDic[sn].chartParam.pPoint[0],
                                        ref m_dataGraph.chartInfoDic[sn].chartParam.pPoint[1]);
                                }
                            }
                        }

                    }
                    break;
            }
            FrameWork.FrameWork.DrawChannel(channelID);
        }

        /// <summary>
        /// Two-call pattern: the first call with capacity 0 returns how many temp-diff lines refer
        /// to the layer, then the id array is allocated and filled. Each matching TempDiff chart
        /// then reloads its endpoints from the native side.
        /// </summary>
        public void updataTempDiffPoint(int LayerID)
        {
            int[] lines = new int[1];
            int channelId = getChannelID();
            int lineCount = FrameWork.FrameWork.GetLayerRefTempDiffLines(channelId, LayerID, ref lines, 0);
            if (lineCount <= 0)
            {
                return;
            }
            lines = new int[lineCount];
            FrameWork.FrameWork.GetLayerRefTempDiffLines(channelId, LayerID, ref lines, lineCount);
            for (int i = 0; i < lineCount; i++)//update all refrence tempdiff
            {
                foreach (ChartInfo chartInfo in m_dataGraph.chartInfoDic.Values)
                {
                    if (chartInfo.chart_id == Graphic.TempDiff && chartInfo.chartParam.LayerId == lines[i])
                    {
                        FrameWork.FrameWork.GetTempDiffLine(channelId, chartInfo.chartParam.LayerId, ref chartInfo.chartParam.pPoint[0],
                     ref chartInfo.chartParam.pPoint[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Merged channels keep their layers on the parent channel, so layer calls made through
        /// this id go there.
        /// </summary>
        public int getChannelID()
        {
            if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Merge)
            {
                return UC_IR_subwin.dcl.channel_Parent_Id;
            }
            return UC_IR_subwin.dcl.channel_Id;
        }

        /// <summary>
        /// Places the vernier cursor of the chart's line at vernierInfo.point[0]; failures are
        /// logged and shown.
        /// </summary>
        public void drawVernier(ChartInfo chartInfo)
        {
            try
            {
                FrameWork.FrameWork.SetLayerCursor(chartInfo.channel_id, chartInfo.chartParam.LayerId,
                    chartInfo.vernierInfo.LayerID, chartInfo.vernierInfo.point[0]);

                FrameWork.FrameWork.DrawChannel(chartInfo.channel_id);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Redraws the analysis form's channel only when it is a different channel from this
        /// sub-window's; with no such form nothing happens.
        /// </summary>
        public void drawChannel()
        {
            FormAnalysis frm = fm.aFunction.getfAnalysis(fm.dfm.m_systemMode);
            if (frm != null)
            {
                if (frm.UC_C_subwin.UC_IR_subwin.dcl.channel_Id != UC_IR_subwin.dcl.channel_Id)
                {
                    FrameWork.FrameWork.DrawChannel(frm.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
                }

            }
        }

        /// <summary>
        /// Chart sns are new Guid strings, so keys never repeat except for the fixed "-1" of the
        /// channel-wide description.
        /// </summary>
        private string getAddChartSn()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Copies the working state (chartParam, addSn, chartID) and channel settings into a new
        /// ChartInfo; polygons and curves start marked incomplete until MouseDoubleClick finishes
        /// them. Palette and temperature parameters are taken through their CopyTo methods.
        /// </summary>
        public void initChartInfoData(ChartInfo chartInfo, DataGraph graphData)
        {
            chartInfo.chartParam = graphData.chartParam;
            chartInfo.sn = graphData.addSn;
            chartInfo.chart_id = graphData.chartID;
            chartInfo.formSn = this.UC_IR_subwin.dcl.formSn;
            chartInfo.channel_id = this.UC_IR_subwin.dcl.channel_Id;
            chartInfo.imageSize = this.UC_IR_subwin.dcl.imageSize;
            chartInfo.flag_deleted = false;
            chartInfo.flag_selected = false;
            chartInfo.flag_reflectTemp = UC_IR_subwin.dcl.flag_reflexTemp;

            chartInfo.flag_fromFile = false;
            if (chartInfo.chart_id == Graphic.Polygon || chartInfo.chart_id == Graphic.Curve)
            {
                fm.aFunction.setDeleteShortCutState(false, false);
                chartInfo.flag_noComplate = true;
            }
            chartInfo.dataPalette = UC_IR_subwin.dcl.IrSet_DataPalette.CopyTo();
            chartInfo.dataTempParameter = UC_IR_subwin.dcl.IrSet_DataTempParameter.CopyTo();
        }

        /// <summary>
        /// countChart has one slot per Graphic up to TempDiff. flagClear reallocates it with all
        /// zeros; otherwise the slot for graphic goes down by 1 on delete or up by 1 on add.
        /// </summary>
        public void resetChartIndex(DataGraph dg, Graphic graphic, bool flagClear, bool flagDelete)
        {
            if (flagClear)
            {
                dg.countChart = new short[(int)Graphic.TempDiff + 1];
            }
            else
            {
                int delta = flagDelete ? -1 : 1;
                dg.countChart[(int)graphic] += (short)delta;
            }
        }

        /// <summary>
        /// Parses the number after the type prefix: "R12" for a rectangle gives 12, while "Rx"
        /// gives -1. A name without the prefix gives -1, and a bare prefix leaves an empty string
        /// that Convert.ToInt32 rejects, so the catch also returns -1.
        /// </summary>
        public int flag_ChartName(ChartInfo chartInfo)
        {
            string layerName = chartInfo.chartParam.LayerName;
            string type = getChartDisplay(chartInfo.chart_id);
            if (layerName.Contains(type) == false) return -1;
            else
            {
                try
                {
                    string secondStr = layerName.Replace(type, "").Trim();
                    int index = m_dataGraph.countChart[(int)chartInfo.chart_id];
                    if (!String.IsNullOrEmpty(secondStr))
                    {
                        if (!Regex.IsMatch(secondStr, "^[0-9]*$")) return -1;
                    }
                    index = Convert.ToInt32(secondStr);
                    return index;
                }
                catch (Exception)
                {
                    return -1;
                }

            }

        }

        /// <summary>
        /// Throws KeyNotFoundException when the sn is not in dg.chartInfoDic.
        /// </summary>
        public int getChartIndex(DataGraph dg, string chartSn)
        {
            ChartInfo chartInfo = dg.chartInfoDic[chartSn];
            int index = flag_ChartName(chartInfo);
            return index;
        }

        public void initCountChart()
        {
            m_dataGraph.countChart = new short[(int)Graphic.TempDiff + 1];
        }

        //重辨DataGraph.countChart值
        public void reCalculateCountChart(DataGraph dg)
        {
            // Counts into m_dataGraph.countChart whatever dg is passed, indexed by LayerTypeId,
            // and adds to the existing values, so initCountChart must run first for a fresh count.
            foreach (ChartInfo chartInfo in dg.chartInfoDic.Values)
            {
                string layerName = chartInfo.chartParam.LayerName;
                string type = getChartDisplay(chartInfo.chart_id);

                if (layerName.Contains(type))
                {
                    
                    m_dataGraph.countChart[(int)chartInfo.chartParam.LayerTypeId]++;
                    
                }
            }
        }

        /// <summary>
        /// Example for a delete: rectangles R1, R2, R3 and R2 removed; R3 becomes R2 and the
        /// rectangle counter drops from 3 to 2. For an add, charts numbered at or above the new one
        /// are moved up by one. A chart whose name has no number returns early and leaves the
        /// counter unchanged.
        /// </summary>
        public void resortChartName(DataGraph dg, string chartSn, bool flagDelete)
        {
            int currentIndex = getChartIndex(dg, chartSn);
            if (currentIndex == -1)
            {
                return;
            }

            ChartInfo currentChartInfo = dg.chartInfoDic[chartSn];
            int index = 0;
            foreach (ChartInfo chartInfo in dg.chartInfoDic.Values)
            {
                if (currentChartInfo.chartParam.LayerTypeId == chartInfo.chartParam.LayerTypeId)
                {
                    index = getChartIndex(dg, chartInfo.sn);
                    if (flagDelete)
                    {
                        if (index == -1 || index <= currentIndex)
                        {
                            continue;
                        }
                        index--;
                    }
                    else
                    {
                        if (chartInfo.sn == chartSn || index == -1 || index < currentIndex)
                        {
                            continue;
                        }
                        index++;
                    }
                    // Each renamed chart is pushed to the native layer, the channel is redrawn,
                    // and the grid, trend and list views are told about the new name.
                    chartInfo.chartParam.LayerName = getChartDisplay(chartInfo.chart_id) + index.ToString();
                    FrameWork.FrameWork.SetLayerName(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, chartInfo.chartParam.LayerName);
                    FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
                    operateBindingData(chartInfo.sn);
                }
            }

            resetChartIndex(dg, dg.chartInfoDic[chartSn].chart_id, false, flagDelete);
        }

        /// <summary>
        /// The list view is only renamed in Advanced mode; the grid and trend names are renamed in
        /// every mode.
        /// </summary>
        public void operateBindingData(string chartSn)
        {
            
            fm.operateGridView.resetLayerName(UC_C_subwin.fAnalysis, chartSn);
            fm.aFunction.resetTrendLayerName(UC_C_subwin.fAnalysis, chartSn);
            //analyze image ,don't need listview
            if (fm.dfm.m_appMode != ApplicationMode.Advanced)
            {
                return;
            }

            fm.opeateListView.resetLayerName(UC_C_subwin.fAnalysis, chartSn);
        }

        /// <summary>
        /// Name for the highest number given out so far, for example "L" + 3 gives "L3".
        /// </summary>
        public string GetCurrentGraphicLayerName(Graphic graphic)
        {
            return getChartDisplay(graphic) + m_dataGraph.countChart[(int)graphic].ToString();
        }
        /// <summary>
        /// A new Guid becomes sn, addSn and selectedSn. Except for descriptions, a layer id is
        /// taken and the counter is pre-incremented for the name: countChart[Line] 2 gives "L3".
        /// Points get one vertex, other shapes two, all at firstP, and the native layer is created
        /// at once except for descriptions.
        /// </summary>
        public string creatChart(Graphic graphic, Point firstP, bool flag_checkID)
        {
            string snString = getAddChartSn();
            m_dataGraph.sn = snString;
            m_dataGraph.addSn = snString;
            m_dataGraph.selectedSn = m_dataGraph.addSn;
            m_dataGraph.chartID = graphic;

            switch (graphic)
            {
                // For descriptions LayerId and LayerName are not set here and keep their previous
                // values in chartParam; the caller sets them.
                case Graphic.Description:
                    break;

                default:
                    this.m_dataGraph.chartParam.LayerId = this.getLayerID(flag_checkID);


                    m_dataGraph.chartParam.LayerName = getChartDisplay(graphic) + ++m_dataGraph.countChart[(int)graphic];
                    break;
            }
 
            this.m_dataGraph.chartParam.LayerTypeId = (short)graphic; //Graphic Type shoud get form dll 条形图中使用了左键，右键
            if (graphic == Graphic.Point)
            {
                m_dataGraph.chartParam.VertexNum = 1;
                m_dataGraph.chartParam.pPoint = new Point[m_dataGraph.chartParam.VertexNum];
                m_dataGraph.chartParam.pPoint[0] = firstP;
            }
            else
            {
                m_dataGraph.chartParam.VertexNum = 2;
                m_dataGraph.chartParam.pPoint = new Point[m_dataGraph.chartParam.VertexNum];
                m_dataGraph.chartParam.pPoint[0] = firstP;
                m_dataGraph.chartParam.pPoint[1] = firstP;
            }

            switch (graphic)
            {
                case Graphic.Description:
                    break;

                default:
                    this.drawChart(this.m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_INIT);
                    break;
            }
            return snString;
        }

        /// <summary>
        /// The counter is zeroed only when no chart of that type is left, so numbering restarts at
        /// 1 for the next one.
        /// </summary>
        public void resetChartNo(Graphic graphic)
        {
            foreach (ChartInfo chartInfo in m_dataGraph.chartInfoDic.Values)
            {
                if (chartInfo.chart_id == graphic)
                {
                    return;
                }
            }
            m_dataGraph.countChart[(int)graphic] = 0;
        }

        /// <summary>
        /// Same as creatChart, but the caller supplies the layer id instead of taking one from
        /// getLayerID.
        /// </summary>
        public string creatMergeChannelChart(Graphic graphic, Point firstP, bool flag_checkID, int layerID)
        {
            string snString = getAddChartSn();
            m_dataGraph.sn = snString;
            m_dataGraph.addSn = snString;
            m_dataGraph.selectedSn = m_dataGraph.addSn;
            m_dataGraph.chartID = graphic;

            switch (graphic)
            {
                case Graphic.Description:
                    break;

                default:
                    this.m_dataGraph.chartParam.LayerId = layerID;
                    m_dataGraph.chartParam.LayerName = getChartDisplay(graphic) + ++m_dataGraph.countChart[(int)graphic];
                    break;
            }

            this.m_dataGraph.chartParam.LayerTypeId = (short)graphic; //Graphic Type shoud get form dll 条形图中使用了左键，右键

            if (graphic == Graphic.Point)
            {
                m_dataGraph.chartParam.VertexNum = 1;
                m_dataGraph.chartParam.pPoint = new Point[m_dataGraph.chartParam.VertexNum];
                m_dataGraph.chartParam.pPoint[0] = firstP;
            }
            else
            {
                m_dataGraph.chartParam.VertexNum = 2;
                m_dataGraph.chartParam.pPoint = new Point[m_dataGraph.chartParam.VertexNum];
                m_dataGraph.chartParam.pPoint[0] = firstP;
                m_dataGraph.chartParam.pPoint[1] = firstP;
            }

            switch (graphic)
            {
                case Graphic.Description:
                    break;

                default:
                    this.drawChart(this.m_dataGraph.chartParam, LAYER_STATUS.E_LAYER_INIT);
                    break;
            }
            return snString;
        }

        /// <summary>
        /// Increments m_nLayerID; when flag_addID is true it keeps incrementing recursively until
        /// FindLayer reports -1 (not in use). Example: counter 4 with native layers 5 and 6 yields
        /// 7. The recursive call's return value is ignored because the field already holds the
        /// result.
        /// </summary>
        public int getLayerID(bool flag_addID)
        {
            m_nLayerID++;
            if (false == flag_addID)
                return m_nLayerID;
            int idp = FrameWork.FrameWork.FindLayer(UC_IR_subwin.dcl.channel_Id, m_nLayerID);
            if (idp != -1)
            {
                getLayerID(true);
            }
            return m_nLayerID;
        }

        /// <summary>
        /// Returns the Description chart sharing this chart's LayerId, or null when none exists or
        /// when the chart is itself a Description or a TempDiff line.
        /// </summary>
        public ChartInfo checkLayerExistDes(ChartInfo chartInfo)
        {
            if (chartInfo.chart_id != Graphic.Description && chartInfo.chart_id != Graphic.TempDiff)
            {
                foreach (ChartInfo tChartInfo in m_dataGraph.chartInfoDic.Values)
                {
                    if (tChartInfo.chartParam.LayerId == chartInfo.chartParam.LayerId && tChartInfo.chart_id == Graphic.Description)
                    {
                        return tChartInfo;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// An existing description on the parent layer is reused; otherwise one is created. Layer 0
        /// gives the channel-wide description with sn "-1". The name "DES" makes drawChart skip it,
        /// and updataDescriptionSize then pushes text and style and reads back its bounds.
        /// </summary>
        public ChartInfo creatDescription(int layerIDParent, DataDescription dataDescripiton, bool flagRedoUndo)
        {
            ChartInfo chartInfo = null;

            foreach (ChartInfo tChartInfo in m_dataGraph.chartInfoDic.Values)
            {
                if (tChartInfo.chartParam.LayerId == layerIDParent && tChartInfo.chart_id == Graphic.Description)
                {
                    chartInfo = tChartInfo;
                    chartInfo.dataDescription = dataDescripiton.CopyTo();
                    break;
                }
            }

            if (chartInfo == null)//创建
            {
                chartInfo = new ChartInfo();
                this.creatChart(Graphic.Description, new Point(0, 0), true);
                this.initChartInfoData(chartInfo, this.m_dataGraph);

                chartInfo.chartParam.LayerId = layerIDParent;
                if (layerIDParent == 0)
                {
                    chartInfo.chartParam.LayerId = 0;
                    chartInfo.sn = "-1"; //COMMON SN
                    m_dataGraph.addSn = "-1";
                }

                this.m_dataGraph.chartInfoDic.Add(m_dataGraph.addSn, chartInfo);
                chartInfo.chartParam.LayerName = "DES";
            }
            chartInfo.dataDescription = dataDescripiton.CopyTo();
            //lable recompute imageSize
            updataDescriptionSize(chartInfo);

            return chartInfo;
        }

        public void updataDescriptionSize(ChartInfo chartInfo)
        {
            // The "-1" description takes its style from the channel's IrSet_DataDescription, other
            // descriptions from their own data; the text always comes from the chart's own
            // dataDescription.
            DataDescription dataDescripiton = (chartInfo.sn == "-1") ? this.UC_IR_subwin.dcl.IrSet_DataDescription :
                chartInfo.dataDescription;
            int layerID = chartInfo.chartParam.LayerId;
            FrameWork.FrameWork.SetComment(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, chartInfo.dataDescription.descripton);
            FrameWork.FrameWork.SetCommentFontColor(UC_IR_subwin.dcl.channel_Id, layerID, dataDescripiton.description_ForeColor);
            FrameWork.FrameWork.SetCommentBKColor(UC_IR_subwin.dcl.channel_Id, layerID,
                dataDescripiton.backgroundSet.color, dataDescripiton.backgroundSet.flag_Transparent);//some bug,always transparent
            FONT_PARAM f;
            f = new FONT_PARAM();
            f.Font2FONT_PARAM(dataDescripiton.description_Font, dataDescripiton.description_ForeColor);
            FrameWork.FrameWork.SetChannelCommentArrowStyle(UC_IR_subwin.dcl.channel_Id, dataDescripiton.line_W, dataDescripiton.line_Color);
            FrameWork.FrameWork.SetCommentFontParam(UC_IR_subwin.dcl.channel_Id, layerID, f);

            RectangleDll rect;
            rect = new RectangleDll();
            // The native comment rectangle becomes the chart's two points; these bounds are what
            // detectPoisition tests for InDescription.
            FrameWork.FrameWork.GetCommentRect(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, ref rect);

            Point p1 = new Point(rect.left, rect.top);
            Point p2 = new Point(rect.right, rect.bottomn);

            chartInfo.chartParam.pPoint[0] = p1;
            chartInfo.chartParam.pPoint[1] = p2;
            // An empty or null text deletes the native comment after its rectangle has been read.
            if (dataDescripiton.descripton == "" || dataDescripiton.descripton == null)
            {
                FrameWork.FrameWork.DeleteComment(chartInfo.channel_id, chartInfo.chartParam.LayerId);
            }
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// Scales a panel coordinate to original image pixels: changeType 0 for X, 1 for Y,
        /// anything else returns 0. Example: panel 800 wide and image 400 wide map X 300 to 150.
        /// Returns 0 when UC_IR_subwin is null.
        /// </summary>
        public int changeLocation(MouseEventArgs e, short changeType)
        {
            int retInt = 0;
            if (UC_IR_subwin == null)
            {
                return retInt;
            }
            switch (changeType)
            {
                case 0:
                    retInt = (int)((float)e.X / (float)UC_IR_subwin.Panel_Ir_subwin.Width * UC_IR_subwin.dcl.imageSize.size_original.Width);
                    break;
                case 1:
                    retInt = (int)((float)e.Y / (float)UC_IR_subwin.Panel_Ir_subwin.Height * UC_IR_subwin.dcl.imageSize.size_original.Height);
                    break;
                case 2:
                    break;
            }
            return retInt;
        }

        /// <summary>
        /// Inverse of changeLocation: image 400 wide on a panel 800 wide maps X 100 to 200.
        /// </summary>
        public Point reversePoint(Point pointE)
        {
            Point pointR = new Point();
            pointR.X = (int)(UC_IR_subwin.Panel_Ir_subwin.Width * 1.0f / UC_IR_subwin.dcl.imageSize.size_original.Width * pointE.X);
            pointR.Y = (int)(UC_IR_subwin.Panel_Ir_subwin.Height * 1.0f / UC_IR_subwin.dcl.imageSize.size_original.Height * pointE.Y);
            return pointR;
        }
        public Point changeLocation(Point pPoint)
        {
            Point pointR = new Point();
            pointR = pPoint;
            pointR.X = (int)((float)pPoint.X / (float)UC_IR_subwin.Panel_Ir_subwin.Width * UC_IR_subwin.dcl.imageSize.size_original.Width);
            pointR.Y = (int)((float)pPoint.Y / (float)UC_IR_subwin.Panel_Ir_subwin.Height * UC_IR_subwin.dcl.imageSize.size_original.Height);
            return pointR;
        }

        /// <summary>
        /// Only the flag on each chart changes; m_SelectedCharts and m_ModifyInfoDic keep their
        /// entries.
        /// </summary>
        public void clearSelectState(UserC_IR_SubWin UC_IR_subwin)
        {
            if (UC_IR_subwin == null)
            {
                return;
            }
            foreach (ChartInfo chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                chartInfo.flag_selected = false;
            }
        }

        // 坐标的转换(屏幕坐标 -> 处理图坐标)
        public MouseEventArgsNew changeMouseEventArgs(MouseEventArgs e) //e is screen position . get PictureBox position and panel position
        {
            // Button, clicks, delta and Location are copied unchanged, so Location stays the raw
            // panel point while X and Y are converted.
            MouseEventArgsNew eNew = new MouseEventArgsNew();
            eNew.Button = e.Button;
            eNew.Clicks = e.Clicks;
            eNew.Location = e.Location;
            eNew.Delta = e.Delta;
            // Spliced channels use panel coordinates directly with no scaling or clamping.
            if (UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                eNew.X = e.X;
                eNew.Y = e.Y;
                return eNew;
            }
            eNew.X = changeLocation(e, 0);
            // Values above the width are clamped to width - 1 and negatives to 0; a value exactly
            // equal to the width is kept. Y is handled the same way.
            if (eNew.X > UC_IR_subwin.dcl.imageSize.size_original.Width)           // 越界范围取极值
            {
                eNew.X = UC_IR_subwin.dcl.imageSize.size_original.Width - 1;
            }
            if (eNew.X < 0)
            {
                eNew.X = 0;
            }

            eNew.Y = changeLocation(e, 1);
            if (eNew.Y > UC_IR_subwin.dcl.imageSize.size_original.Height)
            {
                eNew.Y = UC_IR_subwin.dcl.imageSize.size_original.Height - 1;
            }
            if (eNew.Y < 0)
            {
                eNew.Y = 0;
            }
            return eNew;
        }

        /// <summary>
        /// Divides by the image size factors and adds 0.5 before Convert.ToInt32. Zero factors are
        /// first replaced by 1 in the shared imageSize, which avoids a division by zero and also
        /// changes the stored size data.
        /// </summary>
        public MouseEventArgsNew changeMouseLocation(MouseEventArgsNew e)
        {
            if (UC_IR_subwin.dcl.imageSize.factorX == 0)
            {
                UC_IR_subwin.dcl.imageSize.factorX = 1;
            }

            if (UC_IR_subwin.dcl.imageSize.factorY == 0)
            {
                UC_IR_subwin.dcl.imageSize.factorY = 1;
            }

            e.X = Convert.ToInt32(e.X / UC_IR_subwin.dcl.imageSize.factorX + 0.5f);
            e.Y = Convert.ToInt32(e.Y / UC_IR_subwin.dcl.imageSize.factorY + 0.5f);

            return e;
        }

        #endregion

        #region MouseUpDowmMove Event

        /// <summary>
        /// Closes the stream of the last loaded custom cursor. In Report mode with the PreSelect
        /// tool the panel shows SizeAll (Default in Vidzard mode); otherwise both form and panel
        /// show Default. Tag 0 is mirrored into currentCursorType.
        /// </summary>
        private void resetCursor()
        {
            if (m_dataGraph.streamCursor != null)
            {
                m_dataGraph.streamCursor.Close();
            }
            bool flag_cursorSet = fm.dfm.m_systemMode == SystemMode.Report && fm.dfm.lastGraphic == Graphic.PreSelect;
            if (flag_cursorSet)
            {
                if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
                {
                    fm.Cursor = Cursors.SizeAll;
                    UC_IR_subwin.Panel_Ir_subwin.Cursor = Cursors.SizeAll;
                }
                else
                {
                    UC_IR_subwin.Panel_Ir_subwin.Cursor = Cursors.Default;
                }
                UC_IR_subwin.Panel_Ir_subwin.Cursor.Tag = (byte)0;
                m_dataGraph.currentCursorType = (byte)UC_IR_subwin.Panel_Ir_subwin.Cursor.Tag;
            }
            else
            {
                fm.Cursor = Cursors.Default;
                UC_IR_subwin.Panel_Ir_subwin.Cursor = Cursors.Default;
                UC_IR_subwin.Panel_Ir_subwin.Cursor.Tag = (byte)0;
                m_dataGraph.currentCursorType = (byte)UC_IR_subwin.Panel_Ir_subwin.Cursor.Tag;
            }
        }

        /// <summary>
        /// flag 1 picks move or reshape cursors, flag 2 delete cursors. Each is an embedded .cur
        /// resource named from the assembly name plus a resource path and tagged with a byte id;
        /// positions not listed leave the cursor unchanged.
        /// </summary>
        private void setCursor(GraphicPoisition position, int flag)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string cursorPath = asm.GetName().Name + ".";

            if (flag == 1)          // 选择光标
            {
                switch (position)
                {
                    case GraphicPoisition.Point:         // 点
                        setCursorData(asm, (byte)2, cursorPath, "ResourcesFile.Cursor.PointMove.cur");
                        break;
                    case GraphicPoisition.LineBegin:     // 直线
                    case GraphicPoisition.LineEnd:
                        setCursorData(asm, (byte)5, cursorPath, "ResourcesFile.Cursor.LineChange.cur");
                        break;
                    case GraphicPoisition.OnLine:
                        setCursorData(asm, (byte)4, cursorPath, "ResourcesFile.Cursor.LineMove.cur");
                        break;
                    case GraphicPoisition.OnVernier:     // 测温条和点
                        setCursorData(asm, (byte)24, cursorPath, "ResourcesFile.Cursor.LineCursorMove.cur");
                        break;
                    case GraphicPoisition.CircleUp:      // 圆
                    case GraphicPoisition.CircleDown:
                        setCursorData(asm, (byte)19, cursorPath, "ResourcesFile.Cursor.CircleChange90.cur");
                        break;
                    case GraphicPoisition.CircleLeft:
                    case GraphicPoisition.CircleRight:
                        setCursorData(asm, (byte)18, cursorPath, "ResourcesFile.Cursor.CircleChange0.cur");
                        break;
                    case GraphicPoisition.InCircle:        // 圆内
                        setCursorData(asm, (byte)21, cursorPath, "ResourcesFile.Cursor.CircleMove.cur");
                        break;
                    case GraphicPoisition.RectangleUpLeftPoint:  // 矩形
                    case GraphicPoisition.RectangleDownRightPoint:
                        setCursorData(asm, (byte)17, cursorPath, "ResourcesFile.Cursor.RecChange135.cur");
                        break;
                    case GraphicPoisition.RectangleUpRightPoint:
                    case GraphicPoisition.RectangleDownLeftPoint:
                        setCursorData(asm, (byte)15, cursorPath, "ResourcesFile.Cursor.RecChange45.cur");
                        break;
                    case GraphicPoisition.RectangleLeftSide:
                    case GraphicPoisition.RectangleRightSide:
                        setCursorData(asm, (byte)14, cursorPath, "ResourcesFile.Cursor.RecChange0.cur");
                        break;
                    case GraphicPoisition.RectangleUpSide:
                    case GraphicPoisition.RectangleDownSide:
                        setCursorData(asm, (byte)16, cursorPath, "ResourcesFile.Cursor.RecChange90.cur");
                        break;
                    case GraphicPoisition.InRectangle:     // 矩形内
                        setCursorData(asm, (byte)9, cursorPath, "ResourcesFile.Cursor.RecMove.cur");
                        break;
                    case GraphicPoisition.InDescription:     //Description内
                        setCursorData(asm, (byte)25, cursorPath, "ResourcesFile.Cursor.Description.cur");
                        break;
                    case GraphicPoisition.PolylinePoint:     // 折线，多边形
                        setCursorData(asm, (byte)23, cursorPath, "ResourcesFile.Cursor.CurPMove.cur");
                        break;
                    case GraphicPoisition.PolylineSide:      // 折线，多边形
                        setCursorData(asm, (byte)22, cursorPath, "ResourcesFile.Cursor.CurLMove.cur");
                        break;
                    case GraphicPoisition.InPolyline:        // 折线
                        setCursorData(asm, (byte)21, cursorPath, "ResourcesFile.Cursor.CurMove.cur");
                        break;
                    case GraphicPoisition.PolygonPoint:      // 折线内部的边，多边形
                        setCursorData(asm, (byte)23, cursorPath, "ResourcesFile.Cursor.PolyPMove.cur");
                        break;
                    case GraphicPoisition.PolygonSide:
                        setCursorData(asm, (byte)12, cursorPath, "ResourcesFile.Cursor.PolyLMove.cur");
                        break;
                    case GraphicPoisition.InPolygon:         // 多边形
                        setCursorData(asm, (byte)12, cursorPath, "ResourcesFile.Cursor.PolyMove.cur");
                        break;
                    default:
                        break;
                }
            }
            else if (flag == 2)     // 删除光标
            {
                switch (position)
                {
                    case GraphicPoisition.Point:             // 点
                        setCursorData(asm, (byte)1, cursorPath, "ResourcesFile.Cursor.PointDelete.cur");
                        break;
                    case GraphicPoisition.LineBegin:         // 直线
                    case GraphicPoisition.LineEnd:
                    case GraphicPoisition.OnLine:
                        setCursorData(asm, (byte)3, cursorPath, "ResourcesFile.Cursor.LineDelete.cur");
                        break;
                    case GraphicPoisition.OnVernier:
                        setCursorData(asm, (byte)24, cursorPath, "ResourcesFile.Cursor.LineCursorDelete.cur");
                        break;
                    case GraphicPoisition.CircleLeft:        // 圆
                    case GraphicPoisition.CircleRight:
                    case GraphicPoisition.CircleUp:
                    case GraphicPoisition.CircleDown:
                    case GraphicPoisition.InCircle:
                        setCursorData(asm, (byte)6, cursorPath, "ResourcesFile.Cursor.CircleDelete.cur");
                        break;
                    case GraphicPoisition.RectangleUpLeftPoint:  // 矩形
                    case GraphicPoisition.RectangleUpRightPoint:
                    case GraphicPoisition.RectangleDownLeftPoint:
                    case GraphicPoisition.RectangleDownRightPoint:
                    case GraphicPoisition.RectangleUpSide:
                    case GraphicPoisition.RectangleDownSide:
                    case GraphicPoisition.RectangleLeftSide:
                    case GraphicPoisition.RectangleRightSide:
                    case GraphicPoisition.InRectangle:
                        setCursorData(asm, (byte)8, cursorPath, "ResourcesFile.Cursor.RecDelete.cur");
                        break;
                    case GraphicPoisition.InDescription:         // Description
                        setCursorData(asm, (byte)26, cursorPath, "ResourcesFile.Cursor.DescDelete.cur");
                        break;
                    case GraphicPoisition.PolylinePoint:         // 折线，多边形
                    case GraphicPoisition.PolylineSide:
                    case GraphicPoisition.InPolyline:
                        setCursorData(asm, (byte)20, cursorPath, "ResourcesFile.Cursor.CurDelete.cur");
                        break;
                    case GraphicPoisition.PolygonPoint:          // 折线内部的边，多边形
                    case GraphicPoisition.PolygonSide:
                    case GraphicPoisition.InPolygon:
                        setCursorData(asm, (byte)10, cursorPath, "ResourcesFile.Cursor.PolyDelete.cur");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The stream is kept in m_dataGraph.streamCursor until resetCursor closes it. When the
        /// resource is missing the current cursor stays in place, but its Tag is still overwritten.
        /// </summary>
        private void setCursorData(Assembly asm, object cursorType, string cursorPaht, string cursorName)
        {
            m_dataGraph.streamCursor = asm.GetManifestResourceStream(cursorPaht + cursorName);
            if (m_dataGraph.streamCursor != null)
            {
                UC_IR_subwin.Panel_Ir_subwin.Cursor = new Cursor(m_dataGraph.streamCursor);
            }
            UC_IR_subwin.Panel_Ir_subwin.Cursor.Tag = cursorType;
        }

        /// <summary>
        /// Applies the default settings to a new chart in order: temperature labels, trend windows,
        /// title font and border, then palette.
        /// </summary>
        private void initGraphSystemSet(ref ChartInfo chartInfo)
        {
            setGraphLabel(chartInfo);
            showTrendSet(chartInfo);
            greaphSet(ref chartInfo);

            initGraphPalette(chartInfo);
        }

        /// <summary>
        /// Merged channels and the two merged IDE_S modes are skipped, and palettes are only set in
        /// Advanced mode.
        /// </summary>
        private void initGraphPalette(ChartInfo chartInfo)
        {
            if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Merge) return;
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:            // 过滤融合
                    return;
            }
            if (fm.dfm.m_appMode == ApplicationMode.Advanced)       // 不是软件分析通道
            {
                fm.proFunction.SetPalette(UC_IR_subwin, chartInfo.chartParam.LayerId, chartInfo.dataPalette);
            }
        }

        /// <summary>
        /// Copies the system chart font, border colour and border size into the chart and applies
        /// them to its native layer.
        /// </summary>
        private void greaphSet(ref ChartInfo chartInfo)
        {
            chartInfo.dataGraphSet.graphTitleFont = fm.dfm.data_System_Chart.lFont.CopyTo();
            chartInfo.dataGraphSet.frameColor = fm.dfm.data_System_Chart.graph_Color;
            chartInfo.dataGraphSet.frameSize = fm.dfm.data_System_Chart.graph_Size;

            FrameWork.FrameWork.SetLayerFontParam(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, chartInfo.dataGraphSet.graphTitleFont);
            FrameWork.FrameWork.SetLayerBorderWidth(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, chartInfo.dataGraphSet.frameSize);
            FrameWork.FrameWork.SetLayerBorderColor(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, chartInfo.dataGraphSet.frameColor);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// Nothing opens when a visual image form exists, in Vidzard mode, or for charts loaded
        /// from file. Lines and curves may open a distribution window, closed shapes a histogram,
        /// and live channel modes also a trend-line window, each controlled by its own settings
        /// flag.
        /// </summary>
        private void showTrendSet(ChartInfo chartInfo)
        {
            if (UC_IR_subwin.dcl.dclConfig.fVisualImage != null) return;
            if (showVizardTrend(chartInfo)) return;
            if (chartInfo.flag_fromFile) return;
            FormTrend f = null;//must reset
            switch (chartInfo.chart_id)
            {
                case Graphic.Line:
                case Graphic.Curve:
                    bool flag_showDistribution = (fm.dfm.SystemEdition == SystemEdition.STD) ?
                        fm.dfm.data_System_std.flag_showDistribution : fm.dfm.data_System_Chart.flag_showDistribution;

                    if (flag_showDistribution)
                    {
                        f = getDefaultTrend(TrendType.Distribution);
                        fm.openInterfaceFun.openTrendForm(UC_IR_subwin, chartInfo.sn, f, TrendType.Distribution);
                    }
                    break;
                case Graphic.Circle:
                case Graphic.Rectangle:
                case Graphic.Polygon:
                    bool flag_showTrend = (fm.dfm.SystemEdition == SystemEdition.STD) ?
                        fm.dfm.data_System_std.flag_showTrend : fm.dfm.data_System_Chart.flag_showTrend;
                    if (flag_showTrend)
                    {
                        f = getDefaultTrend(TrendType.Histogram);
                        fm.openInterfaceFun.openTrendForm(UC_IR_subwin, chartInfo.sn, f, TrendType.Histogram);
                    }
                    break;

                default:
                    break;
            }
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_IDE_D:
                case ChannelMode.D_From_NET:
                    switch (chartInfo.chart_id)
                    {
                        case Graphic.Point:
                        case Graphic.Line:
                        case Graphic.Circle:
                        case Graphic.Rectangle:
                        case Graphic.Polygon:
                        case Graphic.Curve:
                            if (!fm.dfm.data_System_Chart.flag_showTendency)
                            {
                                break;
                            }
                            f = getDefaultTrend(TrendType.TrendLine);
                            fm.openInterfaceFun.openTrendForm(UC_IR_subwin, chartInfo.sn, f, TrendType.TrendLine);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns null when the default-trend option is off or no open trend form has this type;
        /// otherwise the first open form of that type, which openTrendForm receives instead of
        /// null.
        /// </summary>
        public FormTrend getDefaultTrend(TrendType trendType)
        {
            bool flag_showDefaultTrend = false;
            switch (fm.dfm.SystemEdition)
            {
                case SystemEdition.STD:
                    flag_showDefaultTrend = (fm.dfm.data_System_std.flag_showDefaultTrend);
                    break;
                default:
                    flag_showDefaultTrend = (fm.dfm.data_System_Chart.flag_showDefaultTrend);
                    break;
            }

            if (!flag_showDefaultTrend) return null;

            List<FormTrend> formTrendList = fm.aFunction.getfTrendList();
            foreach (FormTrend ftemp in formTrendList)
            {
                if (ftemp.UC_C_trend.dataTrend.trendType == trendType)
                {
                    return ftemp;
                }
            }
            return null;
        }

        /// <summary>
        /// True exactly in Vidzard mode, which stops showTrendSet from opening any trend window
        /// there.
        /// </summary>
        private bool showVizardTrend(ChartInfo chartInfo)
        {
            if (fm.dfm.m_appMode != ApplicationMode.Vidzard) return false;
            
            return true;
        }

        /// <summary>
        /// Vidzard mode is skipped. The maximum label is shown when enabled and
        /// flag_LieBiaoTuxingXianshi is off; the minimum label also requires LayerTypeId not to be
        /// 1. Each enabled label is written both to the native show options and to the chart's
        /// tempLable entries 0 and 1.
        /// </summary>
        public void setGraphLabel(ChartInfo chartInfo)
        {
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                return;
            }
            SHOW_OPTION opt;
            opt = new SHOW_OPTION();
            opt.Init();  //set show_option default instanceValue
            
                           //显示最高温度

            if (fm.dfm.data_System_Chart.flag_MaxTemp && (!fm.dfm.data_System_Application.flag_LieBiaoTuxingXianshi))
            {
                opt.sMaxTempOption.bShow = true;
                opt.sMaxTempOption.bShowTemp = true;
                opt.sMaxTempOption.bShowCoordinate = fm.dfm.data_System_Chart.flag_MaxTempCoordinate;
                opt.sMaxTempOption.crColor = FrameWork.FrameWork.Color2Int(fm.dfm.data_System_Chart.maxTempColor);

                chartInfo.dataImageLable.tempLable[0].flag = true;
                chartInfo.dataImageLable.tempLable[0].flag_location = fm.dfm.data_System_Chart.flag_MaxTempCoordinate;
                chartInfo.dataImageLable.tempLable[0].flag_Temp = true;
            }

            //显示最低温度
            if (fm.dfm.data_System_Chart.flag_MinTemp && chartInfo.chartParam.LayerTypeId != 1
                && (!fm.dfm.data_System_Application.flag_LieBiaoTuxingXianshi))
            {
                opt.sMinTempOption.bShow = true;
                opt.sMinTempOption.bShowTemp = true;
                opt.sMinTempOption.bShowCoordinate = fm.dfm.data_System_Chart.flag_MinTempCoordinate;
                opt.sMinTempOption.crColor = FrameWork.FrameWork.Color2Int(fm.dfm.data_System_Chart.minTempColor);

                chartInfo.dataImageLable.tempLable[1].flag = true;
                chartInfo.dataImageLable.tempLable[1].flag_location = fm.dfm.data_System_Chart.flag_MinTempCoordinate;
                chartInfo.dataImageLable.tempLable[1].flag_Temp = true;
            }
            FrameWork.FrameWork.SetShowOption(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, opt);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// Temp-diff lines get no setup. Other charts get default settings, a list-view row and a
        /// BindChartEvent, and in the four listed channel modes also an undo command and a refresh
        /// of all layer labels.
        /// </summary>
        public void addChartOperate(string chartSn)
        {
            if (!UC_IR_subwin.dg.chartInfoDic.Keys.Contains(chartSn))
            {
                return;
            }

            ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[chartSn];

            if (chartInfo.chart_id == Graphic.TempDiff)//Temperature difference line doesn't need set
            {
                return;
            }
            initGraphSystemSet(ref chartInfo);
            fm.opeateListView.addListViewsChartItem(UC_C_subwin.fAnalysis, chartInfo.sn);

            if (chartInfo.chart_id != Graphic.TempDiff || chartInfo.chart_id != Graphic.Description)
            {
                // 触发Chart绑定GridView或ListView十二段
                if (BindChartEvent != null)
                {
                    BindChartEvent(chartInfo, true);
                }
            }


            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_Blend:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    //add UNDO REDO command 
                    List<ChartInfo> commandVar = fm.redoUndoFun.initChartInfo(UC_IR_subwin.dg, chartSn);
                    fm.redoUndoFun.addCommand(commandVar, "add chart");
                    HandleLieBiaoTuxingXianshi(UC_IR_subwin);
                    break;
            }
        }

        //For 07-2012 需要的最重开发
        public void HandleLieBiaoTuxingXianshi(UserC_IR_SubWin UC_IR_subwin)
        {
            //处理 “列表形显示”和“图形显示”的状态
            List<int> laders = new List<int>();
            // Collects the layer id of every chart except the channel-wide description "-1" and
            // reapplies its labels through the given sub-window's own dwg; the collected ids then
            // have their temperature display shown or hidden according to
            // flag_LieBiaoTuxingXianshi.
            foreach (ChartInfo item in UC_IR_subwin.dwg.m_dataGraph.chartInfoDic.Values)
            {
                if (item.sn == "-1")
                {
                    continue;
                }
                laders.Add(item.chartParam.LayerId);
                //比对当前层的Visual状态
                UC_IR_subwin.dwg.setGraphLabel(item);
            }

            if (fm.dfm.data_System_Application.flag_LieBiaoTuxingXianshi == true)
            {
                FrameWork.FrameWork.SetShowLayerTemp(UC_IR_subwin.dcl.channel_Id, laders.ToArray(), laders.Count, 1, 0);
            }
            else
            {
                FrameWork.FrameWork.SetHideLayerTemp(UC_IR_subwin.dcl.channel_Id, laders.ToArray(), laders.Count);
            }

            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }
        #endregion

        #region "Keydown and key up events of drawgraphs"

        /// <summary>
        /// Moves each unlocked selected chart by (X, Y). A chart is left alone when any of its
        /// points would leave the effective image, so a selection at the edge moves only the charts
        /// that fit. A line's vernier moves along with it.
        /// </summary>
        public void moveGraphsByKeyBoard(int X, int Y)
        {
            if (m_SelectedCharts == null) return;
            bool flag_changeState = true;
            foreach (string sn in m_SelectedCharts)
            {
                if (m_dataGraph.chartInfoDic.Keys.Contains(sn))
                {
                    if (m_dataGraph.chartInfoDic[sn].flag_lock) continue;

                    flag_changeState = true;
                    // The border check runs per chart, so one blocked chart does not stop the
                    // others from moving.
                    if (getOverBorderState(m_dataGraph.chartInfoDic[sn].chartParam.pPoint, X, Y))
                    {
                        flag_changeState = false;
                    }
                    for (int i = 0; flag_changeState && i < m_dataGraph.chartInfoDic[sn].chartParam.pPoint.Length; i++)
                    {
                        m_dataGraph.chartInfoDic[sn].chartParam.pPoint[i].X += X;
                        m_dataGraph.chartInfoDic[sn].chartParam.pPoint[i].Y += Y;

                        if (m_dataGraph.chartInfoDic[sn].chart_id == Graphic.Line && m_dataGraph.chartInfoDic[sn].vernierInfo.flag_Exsit)
                        {
                            m_dataGraph.chartInfoDic[sn].vernierInfo.point[i].X += X;
                            m_dataGraph.chartInfoDic[sn].vernierInfo.point[i].Y += Y;
                        }
                    }

                    if (flag_changeState)
                    {
                        FrameWork.FrameWork.UpdateLayer(getChannelID(), ref m_dataGraph.chartInfoDic[sn].chartParam);
                        drawChart(m_dataGraph.chartInfoDic[sn].chartParam, LAYER_STATUS.E_LAYER_SELECTED);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Scans every pixel of the line's bounding box and keeps the nearest one that isTheLine
        /// accepts, starting from pPoint[0]; a line (0,0)-(200,100) means 201 * 101 = 20301 tests.
        /// In spliced channels isTheLine never matches, so the start point is returned.
        /// </summary>
        private Point calVernierPoint(ChartInfo chartInfo, Point p)
        {
            float minDistant, distan;
            Point nearestPoint = chartInfo.chartParam.pPoint[0];
            int x1 = Math.Min(chartInfo.chartParam.pPoint[0].X, chartInfo.chartParam.pPoint[1].X);
            int x2 = Math.Max(chartInfo.chartParam.pPoint[0].X, chartInfo.chartParam.pPoint[1].X);
            int y1 = Math.Min(chartInfo.chartParam.pPoint[0].Y, chartInfo.chartParam.pPoint[1].Y);
            int y2 = Math.Max(chartInfo.chartParam.pPoint[0].Y, chartInfo.chartParam.pPoint[1].Y);
            minDistant = getDeuceDistance(chartInfo.chartParam.pPoint[0], p);

            for (int x = x1; x <= x2; x++)
            {
                for (int y = y1; y <= y2; y++)
                {
                    if (isTheLine(x, y, chartInfo.chartParam.pPoint[0], chartInfo.chartParam.pPoint[1]))     // 判断点是否在两点之间
                    {
                        distan = getDeuceDistance(new Point(x, y), p);
                        if (distan < minDistant)
                        {
                            nearestPoint.X = x;
                            nearestPoint.Y = y;
                            minDistant = distan;
                        }
                    }
                }
            }
            return nearestPoint;
        }
        
        /// <summary>
        /// True when any point moved by (X, Y) would leave 0 to width - 1 or 0 to height - 1 of
        /// size_effective: with width 320, X 319 moved by 1 gives 320, which is beyond 319.
        /// </summary>
        public bool getOverBorderState(Point[] p, int X, int Y)
        {
            bool flagState = false;
            for (int i = 0; i < p.Length; i++)
            {
                Point tmpPoint = p[i];
                if (tmpPoint.X + X < 0 || tmpPoint.Y + Y < 0)
                {
                    flagState = true;
                    break;
                }
                if (tmpPoint.X + X > UC_IR_subwin.dcl.imageSize.size_effective.Width - 1 //Image maybe rotation,so used size_effective
                    || tmpPoint.Y + Y > UC_IR_subwin.dcl.imageSize.size_effective.Height - 1)
                {
                    flagState = true;
                    break;
                }
            }
            return flagState;
        }

        /// <summary>
        /// Points outside pointStart to pointStart plus the effective size (edges included) return
        /// false. Otherwise pointStart is subtracted from X and Y of the passed object and Location
        /// is rewritten to match.
        /// </summary>
        public bool checkPointInEffectiveArea(MouseEventArgsNew screenE)// point is IR_subwin 's position 
        {
            ImageSize imageSize = this.UC_IR_subwin.dcl.imageSize;
            if (screenE.X < imageSize.pointStart.X || screenE.X > imageSize.pointStart.X + imageSize.size_effective.Width || screenE.Y < imageSize.pointStart.Y
                || screenE.Y > imageSize.pointStart.Y + imageSize.size_effective.Height)
            {
                return false;
            }
            screenE.X -= imageSize.pointStart.X;
            screenE.Y -= imageSize.pointStart.Y;
            screenE.Location = new Point(screenE.X, screenE.Y);
            return true;
        }

        /// <summary>
        /// Returns null for unknown sns and for "-1", so the channel-wide description is never
        /// returned here.
        /// </summary>
        public ChartInfo GetChartInfoUseSn(string sSN)
        {
            ChartInfo chartInfo = null;
            if (m_dataGraph.chartInfoDic.ContainsKey(sSN) && sSN.CompareTo("-1") != 0)
            {
                // 通过画图获取到的sSN,也就是DrawGraph.m_dataGraph.sn;
                chartInfo = m_dataGraph.chartInfoDic[sSN];
            }

            return chartInfo;
        }
    }
}
