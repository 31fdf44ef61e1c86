/*
 * Keeps the rows of four list views on the main form in step with the analysis windows and the
 * charts drawn on them. Each window owns a group in every list. The group is a header row tagged
 * with the window object, then chart rows tagged with a "chart| sn|channel" string and inserted
 * just below the header, then a spacer row tagged "null" that ends the group. getItemsInfo finds a
 * group's start index and its header-plus-chart count by scanning those tags, and the delete,
 * refresh, rename and chart-add methods recompute these before touching rows by index. Cell text
 * comes from temperature statistics and per-window or per-chart parameters, and edits typed into
 * cells flow back into those parameter structs, while a shared set of highlighted rows is whitened
 * and rebuilt when a window's rows are added or re-highlighted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;

namespace MileRex.Business
{
    /// <summary>
    /// Holds no row data of its own: the list views on fm are the store. Row positions are found
    /// again by scanning tags on each call, so any code that inserts rows into these lists has to
    /// keep the order of header, chart rows, then spacer that getItemsInfo relies on.
    /// </summary>
    public class OperateListView  //操作ListView数据的类
    {
        /// <summary>
        /// One list per list view (0 layers, 1 points, 2 lines and curves, 3 circles, rectangles
        /// and polygons), holding the rows currently painted LemonChiffon so changeState can paint
        /// them white again. It is null until initManageList first runs, and
        /// manageListViewItemColor does nothing while it is null.
        /// </summary>
        public List<ListViewItem>[] curlist_ListViewItem;//用当前列表对象来做标示
        public List<ListViewItem>[] lastlist_ListViewItem;//用之前的列表对象来做标示
        /// <summary>
        /// Main form supplying the four list views (com_listView), the temperature and length
        /// converters, the culture used for number text and the data-show control.
        /// </summary>
        public FormMain fm;

        //构造
        public OperateListView(FormMain fm)
        {
            this.fm = fm;   
        }

        /// <summary>
        /// 在ListView控件中添加当前窗口项
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        public void addListViewsFormItem(FormAnalysis fAnalysis)
        {
            // Windows rejected by operateListViewflag get no rows: null windows, windows under the
            // drag-drop control, and splicing or merge channel modes.
            if (!operateListViewflag(fAnalysis))
            {
                return;
            }
            //设置层状态
            initShowState();

            //背景色处理
            initManageList();

            // The two calls above run first for a reason: initShowState may clear all lists, and
            // initManageList whitens the previous window's highlighted rows and starts a fresh
            // set, so only this window's new rows end up highlighted.
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;

            string title = fm.aFunction.initTitle(UC_IR_subwin);
            // "-1" selects window-wide values rather than a chart's: getBasicTempData then asks
            // for layer 0, and getParameterStr reads the channel's own parameter struct.
            string[] basicTempStr_Form = getBasicTempStr(fAnalysis, "-1");
            string[] parameterStr_Form = getParameterStr(fAnalysis, "-1");

            String[] strForm = null;

            // Header row of ten cells: the title, three temperature cells, then six parameter
            // cells (emissivity, distance, ambient temperature, humidity, adjusted temperature,
            // reflection temperature). upDataBasicInfo later rewrites cells 1 to 9 in this same
            // layout.
            strForm = new String[] { title, 
                                              basicTempStr_Form[0],basicTempStr_Form[1],basicTempStr_Form[2],
                                              parameterStr_Form[0],parameterStr_Form[1],parameterStr_Form[2],parameterStr_Form[3],parameterStr_Form[4],parameterStr_Form[5]};

            String[] strChart = new String[] { title,  
                                                           basicTempStr_Form[0],basicTempStr_Form[1],basicTempStr_Form[2],
                                                           parameterStr_Form[0],parameterStr_Form[1],parameterStr_Form[2],parameterStr_Form[3],parameterStr_Form[4],parameterStr_Form[5]};

            // Spacer row of nine null cells. Its "null" string tag is what getItemsInfo stops at
            // when counting a group.
            String[] strSpace = new String[9];

            try
            {
                ListViewItem li;
                // Header and spacer are appended at the end of each list, so a new window's group
                // follows all existing groups. The reference comparison below gives strForm to the
                // first list view and strChart to the rest.
                foreach (Com_ListViewEdit listView in fm.com_listView)
                {
                    if (listView == fm.com_listView[0])
                    {
                        li = new ListViewItem(strForm);
                    }
                    else
                    { 
                        li = new ListViewItem(strChart);
                    }
                    // The header's tag is the window object itself. getListViewItemTag returns it
                    // for FormStartIndex lookups, and getItemsInfo compares it by reference to
                    // locate the group.
                    li.Tag = fAnalysis;
                    ListViewItem liSpace = new ListViewItem(strSpace);
                    liSpace.Tag = "null";
                    listView.Items.Add(li);
                    listView.Items.Add(liSpace);
                    // Array.IndexOf gives this list's slot (0 to 3) in curlist_ListViewItem, so
                    // the header is highlighted and remembered for the next changeState.
                    manageListViewItemColor(li, Array.IndexOf(fm.com_listView, listView));
                }
            }
            catch (Exception e)
            {
                // The exception is logged and then shown to the user; rows already added to
                // earlier lists stay in place.
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 在ListView控件中添加图形项
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>

        public void addListViewsChartItem(FormAnalysis fAnalysis, string chartSn)
        {
            // Adds one chart as two rows, each placed directly under the window's header: a layer
            // row in list 0, and a shape row in the list for the chart's type.
            if (!operateListViewflag(fAnalysis))
            {
                return;
            }

            // "-1" is the window-level key used throughout this class, so there is no chart to
            // insert.
            if (chartSn == "-1")//不是图形项-返回
            {
                return;
            }

            try
            {
                UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
                // The dictionary indexer throws for an unknown sn; that exception lands in the
                // catch below, which logs and shows it.
                ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[chartSn];
                // Only chart kinds that checkGraphicIsLayer accepts get rows; any other kind
                // leaves the lists untouched.
                if (!fm.aFunction.checkGraphicIsLayer(chartInfo.chart_id))
                {
                    return;
                }
               
                //LayerItem
               int[] currentItemsCount = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.FormStartIndex);

                ListViewItem li = creatChartItems(fAnalysis, chartSn);
                // The layer row is a copy of the shape row with some coordinate cells blanked. It
                // keeps the same "chart| sn|channel" tag, so delete, refresh and rename find it by
                // sn just like the shape row.
                ListViewItem liLayer = cloneListViewItem(fAnalysis, chartSn, li);

                fm.UC_dataShow.upDataShowData_chartSN(chartSn);
                // Both data-show updates run before either insert, so if one of them throws, no
                // rows are added.
                fm.UC_dataShow.userC_TempParameter.addLayerItem(fAnalysis.UC_C_subwin.UC_IR_subwin, chartSn, chartInfo.chartParam.LayerName);

                fm.com_listView[0].Items.Insert(currentItemsCount[0] + 1, liLayer);
                // Both inserted rows join the current highlight set, matching the header that
                // addListViewsFormItem highlighted.
                manageListViewItemColor(liLayer, 0);

                // Chart kinds not named in this switch get only the layer row.
                switch (chartInfo.chart_id)
                {
                    case Graphic.Point:
                        fm.com_listView[1].Items.Insert(currentItemsCount[1] + 1, li);
                        manageListViewItemColor(li, 1);
                        break;
                    case Graphic.Line:
                    case Graphic.Curve:
                        fm.com_listView[2].Items.Insert(currentItemsCount[2] + 1, li);
                        manageListViewItemColor(li, 2);
                        break;
                    case Graphic.Circle:
                    case Graphic.Rectangle:
                    case Graphic.Polygon:
                        fm.com_listView[3].Items.Insert(currentItemsCount[3] + 1, li);
                        manageListViewItemColor(li, 3);
                        break;
                }
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 在ListView控件中添加图形项
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        public void addListViewsChartItem(FormAnalysis fAnalysis)
        {
            if (!operateListViewflag(fAnalysis))
            {
                return;
            }

            try
            {
                // Adds all charts of the window. Each insert goes directly below the header, so
                // the rows end up in reverse of the dictionary's key enumeration order. Charts
                // rejected by checkGraphicIsLayer are skipped inside the single-chart overload.
                foreach (string sn in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Keys)
                {
                    addListViewsChartItem(fAnalysis, sn);
                }
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 删除窗口时，删除在ListView控件中窗口对应的项
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        public void deleteListViewsFormItem(FormAnalysis fAnalysis)
        {
            if (!operateListViewflag(fAnalysis))
            {
                return;
            }

            // ChartCounts gives the header plus chart rows in each list, without the spacer, and
            // FormStartIndex gives the header index. Example: a group starting at 5 with two
            // charts has a count of 3, so the loop below removes indices 8 down to 5: the spacer,
            // the two charts, then the header.
            int[] chartItemsCount = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.ChartCounts);
            int[] mygroupstartIndex = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.FormStartIndex); 
            try
            {
                foreach (Com_ListViewEdit listView in fm.com_listView)
                {
                    int listViewIndex = Array.IndexOf(fm.com_listView, listView);

                    // Walks backwards so that each removal does not shift the indices still to be
                    // visited. The upper bound, start + count, is the spacer row, one past the
                    // counted rows.
                    for (int i = mygroupstartIndex[listViewIndex] + chartItemsCount[listViewIndex]; i >= mygroupstartIndex[listViewIndex]; i--)
                    {
                        // Skips indices at or past the end of the list. For example, when the
                        // window has no group and every row is tagged, the start equals the item
                        // count.
                        if (listView.Items.Count > i)
                        {
                            listView.Items.Remove(listView.Items[i]);   
                        }
                    }
                }
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 删除图形时，在ListView控件中删除相应图形项
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        public void deleteListViewsChartItem(FormAnalysis fAnalysis, string chartSn)
        {
            // Removes the chart's rows by comparing the trimmed sn from each row's tag within the
            // window's group, taking the first match in each list.
            if (!operateListViewflag(fAnalysis))
            {
                return;
            }

            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            // An sn missing from the window's dictionary returns without touching the lists.
            if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn))
            {
                return;
            }
            ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[chartSn];
            // TempDiff charts are left alone by this method.
            if (chartInfo.chart_id == Graphic.TempDiff)
            {
                return;
            }

            int[] chartItemsCount = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.ChartCounts);
            int[] mygroupstartIndex = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.FormStartIndex); 
            try
            {
                foreach (Com_ListViewEdit listView in fm.com_listView)
                {
                    int listViewIndex = Array.IndexOf(fm.com_listView, listView);
                    // Scans only the header and chart rows. A tag without "chart" yields null in
                    // ChartCounts mode, so only chart rows can match.
                    for (int j = mygroupstartIndex[listViewIndex]; j < mygroupstartIndex[listViewIndex] + chartItemsCount[listViewIndex]; j++)
                    {
                        // Stops if the computed range runs past the list's end.
                        if (listView.Items.Count <= j)
                        {
                            break;
                        }

                        ListViewItem li = listView.Items[j];         
                        object tagO = getListViewItemTag(li, ItemDataType.ChartCounts);
                        // Example: the tag "chart| 7|3" gives " 7" from getItemInfo, and Trim
                        // makes it "7" so it can equal chartSn. After one removal the break moves
                        // on to the next list.
                        if (tagO != null && chartSn.Equals(tagO.ToString().Trim()))
                        {
                            listView.Items.Remove(li);
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 删除临时线、区域图形
        /// </summary>
        /// <param name="UC_IR_subwin">子窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        public void deleteTempGraphs(UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
        }

        /// <summary>
        /// 更新View中相应通道的层数据
        /// </summary>
        /// <param name="channelID">窗口唯一序列号</param>
        /// <param name="layerID">层唯一序列号</param>
        public void upDataRightItem(int channelID, int layerID)
        {
        }

        /// <summary>
        /// 更新View中所有项的列数据
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        public void upDataListViewsItem(FormAnalysis fAnalysis)
        {
            // Refreshes each chart's rows first, then the header rows through the "-1" key.
            foreach (string chartSn in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Keys)
            {
                    upDataListViewsItem(fAnalysis, chartSn, false);
            }
            //窗口数据
            upDataListViewsItem(fAnalysis, "-1", false);
        }

        /// <summary>
        /// 更新ListView控件中项数据
        /// 数据修改时也在此方法体现，如温度显示单位
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        public void upDataListViewsItem(FormAnalysis fAnalysis, string chartSn, bool flag_modifiedSingle)
        {
            // Recomputes the text of the header rows (chartSn "-1") or of the rows whose tag holds
            // chartSn, across all four lists.
            if (!operateListViewflag(fAnalysis))
            {
                return;
            }

            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;

            bool flagUpdateAdjustTemp = true;

            // For these channel modes the header's adjusted-temperature cell (column 8) keeps its
            // current text. Chart rows always have that cell rewritten.
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_AD_From_Folder:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    flagUpdateAdjustTemp = false;
                    break;
            }

            int[] chartItemsCount = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.ChartCounts);
            int[] mygroupstartIndex = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.FormStartIndex); 

            try
            {
                Com_ListViewEdit listView;
                for (int listViewIndex = 0; listViewIndex < fm.com_listView.Length; listViewIndex++)
                {
                    listView = fm.com_listView[listViewIndex];
                    // Header path: the window's header sits at the group's start index, and its
                    // title cell is also refreshed from initTitle.
                    if (chartSn == "-1")
                    {
                        string[] basicTempStr = getBasicTempStr(fAnalysis, chartSn);
                        string[] parameterStr = getParameterStr(fAnalysis, chartSn);

                        // A list no longer than the start index has no header for this window, so
                        // that list is skipped.
                        if (listView.Items.Count <= mygroupstartIndex[listViewIndex])
                        {
                            continue;
                        }
                        upDataBasicInfo(listView.Items[mygroupstartIndex[listViewIndex]], basicTempStr, parameterStr, flagUpdateAdjustTemp);
                        listView.Items[mygroupstartIndex[listViewIndex]].SubItems[0].Text = fm.aFunction.initTitle(UC_IR_subwin); 

                        // When flag_modifiedSingle is true the refresh stops after the header.
                        // When it is false the chart scan follows, which for "-1" matches only a
                        // chart whose sn is "-1".
                        if (flag_modifiedSingle)
                        {
                            continue;
                        }
                    }

                    //更新图形项
                    for (int index = mygroupstartIndex[listViewIndex]; index < mygroupstartIndex[listViewIndex] + chartItemsCount[listViewIndex]; index++)
                    {
                        // There is no bounds check on this index: an index past the end throws,
                        // and the catch at the end only logs it, which also ends the refresh for
                        // the remaining lists.
                        ListViewItem li = listView.Items[index];
                        // A row with no tag ends the scan for this list.
                        if (li.Tag == null)
                        {
                            break;
                        }
                        object tagO = getListViewItemTag(li, ItemDataType.ChartCounts);
                        if (tagO != null)
                        {
                            string isgraphic = tagO.ToString().Trim();
                            // Rows whose sn is no longer in the window's dictionary are left
                            // unchanged.
                            if (isgraphic.Equals(chartSn) && UC_IR_subwin.dg.chartInfoDic.Keys.Contains(chartSn))
                            {
                                string[] basicTempStr = getBasicTempStr(fAnalysis, chartSn);
                                string[] parameterStr = getParameterStr(fAnalysis, chartSn);
                                upDataBasicInfo(li, basicTempStr, parameterStr, true);
                                ChartInfo ci = UC_IR_subwin.dg.chartInfoDic[chartSn];
                                // Which coordinate cells are written depends on the list. The
                                // layer list (0) keeps its blanked cells, and the point list
                                // writes the first point to columns 10 and 11. The line list
                                // writes both points to columns 10 to 13, except for curves, which
                                // keep their "-" cells.
                                switch (listViewIndex)
                                {
                                    case 0://LayerItems
                                        break;
                                    case 1://PointItems
                                        li.SubItems[10].Text = ci.chartParam.pPoint[0].X.ToString();
                                        li.SubItems[11].Text = ci.chartParam.pPoint[0].Y.ToString();
                                        break;
                                    case 2://LineItems,Char-Line And Curve
                                        if (ci.chart_id == Graphic.Curve)
                                        {
                                            break;
                                        }
                                        li.SubItems[10].Text = ci.chartParam.pPoint[0].X.ToString();
                                        li.SubItems[11].Text = ci.chartParam.pPoint[0].Y.ToString();
                                        li.SubItems[12].Text = ci.chartParam.pPoint[1].X.ToString();
                                        li.SubItems[13].Text = ci.chartParam.pPoint[1].Y.ToString();
                                        break;
                                    case 3://Char-Circle and Rectangle and Polygon
                                        switch (ci.chart_id)
                                        {
                                            // Circle rows show "-" in columns 10 to 13 and the
                                            // centre text from getCycleData in column 14, for
                                            // example "{X=12,Y=30}".
                                            case Graphic.Circle:
                                                li.SubItems[10].Text = "-";
                                                li.SubItems[11].Text = "-";
                                                li.SubItems[12].Text = "-";
                                                li.SubItems[13].Text = "-";
                                                string[] cycleData = new string[2];
                                                cycleData = getCycleData(fAnalysis, ci.sn);
                                                li.SubItems[14].Text = cycleData[0];
                                                break;
                                            case Graphic.Rectangle:
                                                li.SubItems[10].Text = ci.chartParam.pPoint[0].X.ToString();
                                                li.SubItems[11].Text = ci.chartParam.pPoint[0].Y.ToString();
                                                li.SubItems[12].Text = ci.chartParam.pPoint[1].X.ToString();
                                                li.SubItems[13].Text = ci.chartParam.pPoint[1].Y.ToString();
                                                break;
                                            // Any other kind in list 3 is treated as a polygon:
                                            // the first two coordinate cells are emptied and the
                                            // next three set to "-".
                                            default://Polygon
                                                li.SubItems[10].Text = "";
                                                li.SubItems[11].Text = "";
                                                li.SubItems[12].Text = "-";
                                                li.SubItems[13].Text = "-";
                                                li.SubItems[14].Text = "-";
                                                break;
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception e) 
            {
                // Failures in this method are logged only, with no message box, unlike the add and
                // delete methods.
                FileIOOperate.WriteLog(e.ToString(), "");
            }
        }

        /// <summary>
        /// 更新ListView控件中项数据
        /// </summary>
        /// <param name="channelID">窗口唯一序列号</param>
        /// <param name="layerID">层唯一序列号</param>    
        public void upDataListViewsItem(int channelID, int layerID)
        {
            // Maps a channel id and a layer id back to rows. The window is looked up in analysis
            // mode, and nothing happens unless that window's Flag_UpDating is true.
            FormAnalysis fAnalysis = null;
            fAnalysis = fm.aFunction.getfAnalysisByID(channelID,SystemMode.Analysis);
            if (fAnalysis == null)
            {
                return;
            }
            //当前窗口处于更新状态
            if (!fAnalysis.UC_C_subwin.UC_IR_subwin.Flag_UpDating)
            {
                return;
            }
            // Layer 0 stands for the whole window, matching getBasicTempData, which also passes
            // layer 0 for "-1".
            if (layerID == 0)
            {
                upDataListViewsItem(fAnalysis, "-1", false);
                return;
            }
            //如果层或所在窗口被修改，显示同时修改
            foreach (ChartInfo chartInfo in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
            {
                // Only the first layer-kind chart whose LayerId matches is refreshed; the return
                // stops the search.
                if (fm.aFunction.checkGraphicIsLayer(chartInfo.chart_id))
                {
                    if (chartInfo.chartParam.LayerId == layerID)
                    {
                        upDataListViewsItem(fAnalysis, chartInfo.sn, false);
                        return;
                    }
                }
            }
        }

        //更新标题中层基本信息数据
        public void upDataBasicInfo(ListViewItem li, string[] basicTempStr, string[] parameterStr, bool flagUpdateAdjustTemp)
        {
            // Writes columns 1 to 9 of a header or chart row. The three temperature strings go
            // into 1 to 3 and parameters 0 to 3 into 4 to 7. Parameter 4 goes into 8 only when
            // flagUpdateAdjustTemp is set, and parameter 5 into 9 when present. A row with too few
            // cells throws, which is logged, and the cells written so far keep their new text.
            try
            {
                li.SubItems[1].Text = basicTempStr[0];
                li.SubItems[2].Text = basicTempStr[1];
                li.SubItems[3].Text = basicTempStr[2];

                li.SubItems[4].Text = parameterStr[0];
                li.SubItems[5].Text = parameterStr[1];
                li.SubItems[6].Text = parameterStr[2];
                li.SubItems[7].Text = parameterStr[3];
                
                if (flagUpdateAdjustTemp)
                {
                    li.SubItems[8].Text = parameterStr[4];
                }

                if (parameterStr.Length > 5)
                {
                    li.SubItems[9].Text = parameterStr[5];
                }
                
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
            }
        }

        /// <summary>
        /// 获取ListViewItem控件中Tag中数据
        /// </summary>
        /// <param name="li">列改变事件对应的项对象</param>
        /// <param name="itemDataType">Tag对应数据的类型</param>
        /// <returns>返回Tag中指定的数据  注：使用此方法必须先判断返回值是不是空，为空证明获取数据失败。
        ///                                                在进行下步操作，否则会出错</returns>
        public object getListViewItemTag(ListViewItem li, ItemDataType itemDataType)
        {
            // Tags come in three shapes: the string "null" on spacer rows, "chart| sn|channel" on
            // chart rows, and the window object on header rows. ChartCounts on a chart row returns
            // the untrimmed sn part, and FormStartIndex on a non-spacer row without "chart"
            // returns the tag object. Any other pairing returns null, and a null li.Tag throws
            // here.
            String tag = li.Tag.ToString();
            if (tag == "null")
            {
                return null;
            }

            if (tag.Contains("chart"))
            {
                switch (itemDataType)
                {
                    case ItemDataType.ChartCounts:

                        return getItemInfo(tag, ItemDataType.ChartCounts);
                }
            }
            else
            {
                if (itemDataType == ItemDataType.FormStartIndex)
                {
                    return li.Tag;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取相关标示符值
        /// </summary>
        /// <param name="tagStr">列表对象标示符</param>
        /// <param name="itemDataType">标示符类型</param>
        /// <returns>相关标示符值</returns>
        public String getItemInfo(String tagStr, ItemDataType itemDataType)
        {
            // Example: "chart| 7|3" splits into "chart", " 7" and "3". ChartCounts returns " 7",
            // which callers trim, and FormStartIndex returns "3", the channel id that
            // upDataParameter converts to an int to find the window. A tag that does not split
            // into exactly three parts returns null.
            string[] splitStr = tagStr.Split('|');
            if (splitStr.Length != 3)
            {
                return null;
            }

            switch (itemDataType)
            {
                case ItemDataType.ChartCounts:
                    return splitStr[1].ToString();
                case ItemDataType.FormStartIndex:
                    return splitStr[2].ToString();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 获取当前Form在每个listView上存储的Item个数
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="listView">列表对象数据</param>
        /// <returns></returns>
        public int[] getItemsInfo(FormAnalysis fAnalysis, Com_ListViewEdit[] listView, ItemDataType itemDataType)
        {
            // One slot per list view, so at most four lists are handled. With a null window or a
            // null list array, the result is four zeros in either mode.
            int[] currentItemsCount = new int[4];//图形总数
            int[] currentGroupstartIndex = new int[4];//图形组开始索引
            bool flagNext = false;
            if (fAnalysis == null)
            {
                return currentItemsCount;
            }
            if (listView == null)
            {
                return currentItemsCount;
            }

            try
            {
                FormAnalysis tempTag;
                bool flagBreak;
                for (int listViewIndex = 0; listViewIndex < listView.Length; listViewIndex++)
                {
                    flagNext = false;
                    // FormStartIndex mode: each tagged row before the window's header adds one, so
                    // the result is the header's index when no untagged rows come before it.
                    // Example: rows [header A, chart, spacer, header B] give 3 for B. If the
                    // header is absent, the result is the number of tagged rows in the list.
                    for (int i = 0; i < listView[listViewIndex].Items.Count; i++)
                    {
                        flagBreak = false;
                        ListViewItem li = listView[listViewIndex].Items[i];
                        // Rows without a tag are not counted and cannot start or end a group.
                        if (li.Tag == null)
                        {
                            continue;
                        }
                        switch (itemDataType)
                        {
                            case ItemDataType.FormStartIndex://判定FormStartIndex
                                tempTag = (FormAnalysis)getListViewItemTag(li, itemDataType);
                                if (tempTag == fAnalysis)
                                {
                                    flagBreak = true;
                                }
                                else
                                {
                                    currentGroupstartIndex[listViewIndex]++;
                                }
                                break;
                            // ChartCounts mode: counting starts at the window's header, which sets
                            // flagNext and is itself counted, and continues through each following
                            // row until a tag containing "null" ends the group. The result is
                            // therefore 1 plus the number of chart rows. Example: [header A,
                            // chart, chart, spacer] gives 3 for A, and a window with no header
                            // gives 0.
                            case ItemDataType.ChartCounts:
                                string tagText = li.Tag.ToString();
                                if (flagNext && tagText.Contains("null"))
                                {
                                    flagBreak = true;
                                }
                                else
                                {
                                    if (!flagNext)
                                    {
                                        tempTag = (FormAnalysis)getListViewItemTag(li, ItemDataType.FormStartIndex);
                                        if (tempTag == fAnalysis)
                                        {
                                            flagNext = true;
                                        }
                                    }
                                    if (flagNext)
                                    {
                                        currentItemsCount[listViewIndex]++;
                                    }
                                }
                                break;
                        }
                        if (flagBreak)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
            }
            // The mode picks which array is returned. Any other enum value gets the start-index
            // array, which is all zeros then because neither case in the scan ran.
            switch (itemDataType)
            {
                case ItemDataType.FormStartIndex:
                    return currentGroupstartIndex;
                case ItemDataType.ChartCounts:
                    return currentItemsCount;
                default:
                    return currentGroupstartIndex;
            }
        }

        /// <summary>
        /// 获取基本温度信息
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        /// <returns>层的基本温度信息字符串列表</returns>
        public string[] getBasicTempStr(FormAnalysis fAnalysis, string chartSn)
        {
            String[] basicTempStrList = new String[3];
            float[] basicTempDataList = new float[3];

            //获取温度整个窗口
            basicTempDataList = getBasicTempData(fAnalysis.UC_C_subwin.UC_IR_subwin, chartSn);
            // Each of the three values is formatted by getTempShowStr, so the two special values
            // become ">>>" or "<<<" instead of converted numbers.
            basicTempStrList[0] = getTempShowStr(basicTempDataList[0]);
            basicTempStrList[1] = getTempShowStr(basicTempDataList[1]);
            basicTempStrList[2] = getTempShowStr(basicTempDataList[2]);

            return basicTempStrList;
        }

        /// <summary>
        /// 获取温度数据，并转换为相应显示单位成字符串
        /// </summary>
        /// <param name="fTemp">转换前温度数据</param>
        /// <returns>转温度名字符串</returns>
        public string getTempShowStr(float fTemp)
        {
            String tempStr = null;
            // The comparison with 9999f and -9999f is exact: only those exact values get the arrow
            // strings. Any other value is converted to the display unit and suffixed with its
            // symbol.
            if (fTemp == 9999f)
            {
                tempStr = ">>>";
            }
            else if (fTemp == -9999f)
            {
                tempStr = "<<<";
            }
            else
            {
                tempStr = fm.convertTemp.convertTempDataToStr(fTemp) + fm.convertTemp.showUnit();
            }
            return tempStr;
        }

        /// <summary>
        /// 获取基本温度类型的数据
        /// </summary>
        /// <param name="UC_IR_subwin">分析窗口用户控件对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        /// <returns>返回基本温度的数据列表</returns>
        public float[] getBasicTempData(UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
            float[] basicTempDataList = new float[3];

            // Layer 0 requests the whole window's statistics, while a chart uses its own layer's
            // id. The indexer throws if chartSn is neither "-1" nor a known sn.
            int layerID = 0;
            if (chartSn != "-1")
            {
                ChartInfo ci = UC_IR_subwin.dg.chartInfoDic[chartSn];
                layerID = ci.chartParam.LayerId;
            }

            // The three ref arguments fill slots 1, 0 and 2 in that order. The slot order decides
            // which value lands in list columns 1 to 3.
            FrameWork.FrameWork.GetTempStatistics(UC_IR_subwin.dcl.channel_Id, layerID, ref basicTempDataList[1], ref basicTempDataList[0], ref basicTempDataList[2]);

            return basicTempDataList;
        }

        /// <summary>
        /// 获取温度参数信息
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        /// <returns>返回相关参数字符数组</returns>
        public string[] getParameterStr(FormAnalysis fAnalysis, string chartSn)
        {
            // Returns six strings for columns 4 to 9: emissivity, distance with its length unit,
            // ambient temperature, humidity as a percentage, adjusted temperature and reflection
            // temperature. "-1" reads the channel's parameters, and any other sn reads that
            // chart's own parameter copy.
            string[] paramStrList = new String[6];
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            TempParameter tempParameter;

            if (chartSn == "-1")
            {
                tempParameter = UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct;
                paramStrList = new String[6];
                paramStrList[0] = tempParameter.emissivity.ToString(fm.cultureInfo);
                paramStrList[1] = fm.convertTemp.convertLengthDataToStrAddUnit(tempParameter.distance, fm.dfm.lengthStandard);
                paramStrList[2] = fm.convertTemp.convertParameterTempDataToStr(tempParameter.evn_temp, tempParameter.tempStander) + fm.convertTemp.showUnit();
                // Humidity is stored as a fraction, so 0.65 is shown as "65%". upDataParameter
                // divides by 100 on the way back.
                paramStrList[3] = (tempParameter.humidity * 100).ToString(fm.cultureInfo) + "%";
                paramStrList[4] = fm.convertTemp.convertParameterTempDataToStr(tempParameter.temp_adjust, tempParameter.tempStander) + fm.convertTemp.showUnit();

                // Reflection temperature is shown only when the channel's flag_reflexTemp is set;
                // otherwise the cell reads " - ".
                if (UC_IR_subwin.dcl.flag_reflexTemp)
                {
                    paramStrList[5] = fm.convertTemp.convertParameterTempDataToStr(tempParameter.reflectionTemp, tempParameter.tempStander) + fm.convertTemp.showUnit();//反射温度
                }
                else
                {
                    paramStrList[5] = " - ";
                }
            }
            else
            {
                // An unknown sn returns six null strings.
                if (!UC_IR_subwin.dg.chartInfoDic.Keys.Contains(chartSn))
                {
                    return paramStrList;
                }
                ChartInfo ci = UC_IR_subwin.dg.chartInfoDic[chartSn];
                tempParameter = ci.dataTempParameter.tempParameterStruct;
                paramStrList[0] = tempParameter.emissivity.ToString(fm.cultureInfo);
                paramStrList[1] = fm.convertTemp.convertLengthDataToStrAddUnit(tempParameter.distance, fm.dfm.lengthStandard);
                paramStrList[2] = fm.convertTemp.convertParameterTempDataToStr(tempParameter.evn_temp, tempParameter.tempStander) + fm.convertTemp.showUnit();
                paramStrList[3] = (tempParameter.humidity * 100).ToString(fm.cultureInfo) + "%";
                paramStrList[4] = fm.convertTemp.convertParameterTempDataToStr(tempParameter.temp_adjust, tempParameter.tempStander) + fm.convertTemp.showUnit();

                if (UC_IR_subwin.dcl.flag_reflexTemp)
                {
                    paramStrList[5] = fm.convertTemp.convertParameterTempDataToStr(tempParameter.reflectionTemp, tempParameter.tempStander) + fm.convertTemp.showUnit();//反射温度
                }
                else
                {
                    paramStrList[5] = " - ";
                }
            }
            return paramStrList;
        }

        /// <summary>
        /// 获取圆图形信息
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        /// <returns>返回相关圆数据字符数组</returns>
        public string[] getCycleData(FormAnalysis fAnalysis, string chartSn)
        {
            // An unknown sn returns two null strings.
            string[] cycleData = new string[2];
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            if (!UC_IR_subwin.dg.chartInfoDic.Keys.Contains(chartSn))
            {
                return cycleData;
            }
            ChartInfo ci = UC_IR_subwin.dg.chartInfoDic[chartSn];
            double R;
            Point P0;
            P0 = new Point();

            // The centre is the midpoint of the two stored points, and the radius is half their X
            // distance, both with integer division since the results are stored in Point fields
            // without a cast. Example: (10,20) and (15,40) give the centre (12,30) and a radius of
            // 5 / 2 = 2.
            P0.X = (ci.chartParam.pPoint[0].X + ci.chartParam.pPoint[1].X) / 2;
            P0.Y = (ci.chartParam.pPoint[0].Y + ci.chartParam.pPoint[1].Y) / 2;
            R = Math.Abs(ci.chartParam.pPoint[0].X - ci.chartParam.pPoint[1].X) / 2;
            cycleData[1] = Math.Round(R).ToString(fm.cultureInfo);
            cycleData[0] = P0.ToString();
            return cycleData;
        }

        /// <summary>
        /// ListView控件项创建
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        /// <returns>ListViewItem对象</returns>
        public ListViewItem creatChartItems(FormAnalysis fAnalysis, string chartSn)
        {
            // Builds a chart's shape row. Columns 0 to 9 follow the header layout with the layer
            // name in column 0, and coordinate cells follow from column 10. With six parameter
            // strings, a point row gets the first point's X and Y (12 cells) and a line both
            // points (14). A curve gets four "-", a rectangle both points plus two "-", a circle
            // four "-" plus the centre text, and a polygon six "-".
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[chartSn];

            string layerName = chartInfo.chartParam.LayerName;

            string[] basicTempStr = getBasicTempStr(fAnalysis, chartSn);
            string[] parameterStr = getParameterStr(fAnalysis, chartSn);

            string sn = chartInfo.sn;

            string[] chart = new string[1];
            if (chart == null)
            {
                return null;
            }
            switch (chartInfo.chart_id)
            {
                case Graphic.Point:
                    if (parameterStr.Length == 6)
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4], parameterStr[5],
                                        chartInfo.chartParam.pPoint[0].X.ToString(), chartInfo.chartParam.pPoint[0].Y.ToString()};
                    }
                    else if (parameterStr.Length == 6)
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4], parameterStr[5],
                                        chartInfo.chartParam.pPoint[0].X.ToString(), chartInfo.chartParam.pPoint[0].Y.ToString()};
                    }
                    else
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4],
                                        chartInfo.chartParam.pPoint[0].X.ToString(), chartInfo.chartParam.pPoint[0].Y.ToString()};
                    }
                    break;
                case Graphic.Line:
                    if (parameterStr.Length == 6)
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4], parameterStr[5],
                                        chartInfo.chartParam.pPoint[0].X.ToString(), chartInfo.chartParam.pPoint[0].Y.ToString(),
                                        chartInfo.chartParam.pPoint[1].X.ToString(), chartInfo.chartParam.pPoint[1].Y.ToString()};
                    }
                    else
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4],
                                        chartInfo.chartParam.pPoint[0].X.ToString(), chartInfo.chartParam.pPoint[0].Y.ToString(),
                                        chartInfo.chartParam.pPoint[1].X.ToString(), chartInfo.chartParam.pPoint[1].Y.ToString()};
                    }
                    break;
                case Graphic.Curve:
                    if (parameterStr.Length == 6)
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4], parameterStr[5],
                                        "-", "-",
                                        "-", "-"};
                    }
                    else
                    {
                       
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4],
                                        "-", "-",
                                        "-", "-"};
                    }
                    break;
                case Graphic.Rectangle:
                    if (parameterStr.Length == 6)
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4], parameterStr[5],
                                        chartInfo.chartParam.pPoint[0].X.ToString(), chartInfo.chartParam.pPoint[0].Y.ToString(),
                                        chartInfo.chartParam.pPoint[1].X.ToString(), chartInfo.chartParam.pPoint[1].Y.ToString(),
                                        "-", "-"};
                    }
                    else
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4],
                                        chartInfo.chartParam.pPoint[0].X.ToString(), chartInfo.chartParam.pPoint[0].Y.ToString(),
                                        chartInfo.chartParam.pPoint[1].X.ToString(), chartInfo.chartParam.pPoint[1].Y.ToString(),
                                        "-", "-"};
                    }
                    break;
                case Graphic.Circle:
                    string[] cycleData = new string[2];
                    cycleData = getCycleData(fAnalysis, chartSn);
                    if (parameterStr.Length == 6)
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4], parameterStr[5],
                                        "-", "-",
                                        "-", "-",cycleData[0]};
                    }
                    else
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4],
                                        "-", "-",
                                        "-", "-",cycleData[0]};
                    }
                    break;
                case Graphic.Polygon:
                    if (parameterStr.Length == 6)
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4], parameterStr[5],
                                        "-", "-",
                                        "-", "-",
                                        "-", "-"};
                    }
                    else
                    {
                        chart = new string[] { layerName, 
                                        basicTempStr[0], basicTempStr[1], basicTempStr[2],
                                        parameterStr[0], parameterStr[1], parameterStr[2],parameterStr[3],parameterStr[4],
                                        "-", "-",
                                        "-", "-",
                                        "-", "-"};
                    }
                    break;
            }

            ListViewItem li = new ListViewItem(chart);
            // The tag is "chart| " + sn + "|" + channel id. The space after the first bar is why
            // callers trim the sn, and the channel id is what upDataParameter uses to find the
            // window again.
            li.Tag = "chart| " + chartInfo.sn + "|" + fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id;

            if (li == null)
            {
                return null;
            }

            // When the radio button is unchecked the row starts out LemonChiffon.
            // addListViewsChartItem then passes it to manageListViewItemColor, which sets the same
            // colour and adds the row to the highlight set.
            if (!fm.UC_dataShow.radioBtn_curIR_L0572.Checked)
            {
                li.BackColor = Color.LemonChiffon;
            }
            return li;
        }

        /// <summary>
        /// ListView控件项的克隆
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        /// <returns>ListViewItem对象</returns>
        public ListViewItem cloneListViewItem(FormAnalysis fAnalysis, string chartSn, ListViewItem li)
        {
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            // The indexer throws for an unknown sn. addListViewsChartItem calls this only after
            // creatChartItems has looked up the same sn.
            ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[chartSn];

            // A new row of li's cells, not li.Clone(): under Mono a clone's cells still belong to li,
            // so the layer list would paint them where li stands in its own list.
            ListViewItem liLayer = new ListViewItem(li.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()) { Tag = li.Tag, BackColor = li.BackColor };

            // Blanks coordinate cells in the layer-list copy. Line, curve and circle rows lose
            // columns 10 and 11, rectangle and polygon rows lose columns 10 to 13, and point rows
            // keep their coordinates.
            switch (chartInfo.chart_id)
            {
                case Graphic.Line:
                    liLayer.SubItems[10].Text = "-";
                    liLayer.SubItems[11].Text = "-";
                    break;
                case Graphic.Curve:
                    liLayer.SubItems[10].Text = "-";
                    liLayer.SubItems[11].Text = "-";
                    break;
                case Graphic.Rectangle:
                    liLayer.SubItems[10].Text = "-";
                    liLayer.SubItems[11].Text = "-";
                    liLayer.SubItems[12].Text = "-";
                    liLayer.SubItems[13].Text = "-";
                    break;
                case Graphic.Circle:
                    liLayer.SubItems[10].Text = "-";
                    liLayer.SubItems[11].Text = "-";
                    break;
                case Graphic.Polygon:
                    liLayer.SubItems[10].Text = "-";
                    liLayer.SubItems[11].Text = "-";
                    liLayer.SubItems[12].Text = "-";
                    liLayer.SubItems[13].Text = "-";
                    break;
                case Graphic.Point:
                    break;
            }
            return liLayer;
        }

        /// <summary>
        /// ListView控件中项数据改变  影响对应窗口属性中定义的温度数据
        /// </summary>
        /// <param name="li">行对象</param>
        /// <param name="colunmIndex">当前修改列对象的索引</param>
        /// <param name="text">当前修改列对象中的内容</param>
        public void upDataParameter(ListViewItem  li, int colunmIndex, String text)
        {
            try
            {
                // Applies a cell edit back to a parameter struct: columns 4 to 7 for chart rows
                // and 4 to 8 for header rows. Other columns are ignored, and empty text changes
                // nothing.
                if (String.IsNullOrEmpty(text))
                {
                    return;
                }
                String tag = li.Tag.ToString();
                String mygroupstartIndex = "";//分组起始号
                String chartCounts = "";//层或图形序号
                String tempUnitStr = fm.convertTemp.showUnit();//单位字符串
                String lengthUnitStr = fm.convertTemp.showLengthUnit();//单位字符串
                String[] unitStrList = new string[] { tempUnitStr, lengthUnitStr, "%"};
                // Strips the first unit symbol found, checking the temperature unit, then the
                // length unit, then "%". It cuts by length from the end, so the symbol is taken to
                // be a suffix. Example: "65%" becomes "65".
                foreach (String unit in unitStrList)
                {
                    if (text.Contains(unit))
                    {
                        text = text.Substring(0, text.Length - unit.Length);
                        break;
                    }
                }

                if (text == "-")
                {
                    return;
                }
                // Convert.ToSingle uses the current culture. Text that does not parse throws and
                // is reported by the catch.
                float data = Convert.ToSingle(text);
                FormAnalysis fAnalysis = null;

                if (tag.Contains("chart"))
                {
                    // For a chart row the third tag part is the channel id and the second,
                    // trimmed, is the sn. Example: "chart| 7|3" finds the window of channel 3 and
                    // its chart "7".
                    mygroupstartIndex = getItemInfo(tag, ItemDataType.FormStartIndex);
                    chartCounts = getItemInfo(tag, ItemDataType.ChartCounts).Trim();
                    fAnalysis = fm.aFunction.getfAnalysisByID(Convert.ToInt32(mygroupstartIndex),SystemMode.Analysis);
                    if (fAnalysis == null)
                    {
                        return;
                    }
                    if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Keys.Contains(chartCounts))
                    {
                        return;
                    }
                    ChartInfo ci = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartCounts];
                    switch (colunmIndex)
                    {
                        case 4://发射率
                            ci.dataTempParameter.tempParameterStruct.emissivity = data;
                            break;
                        case 5://距离
                            ci.dataTempParameter.tempParameterStruct.distance = data;
                            break;
                        case 6://环境温度
                            ci.dataTempParameter.tempParameterStruct.evn_temp = data;
                            break;
                        case 7://相对湿度
                            // Stored as a fraction, so an edit of 65 becomes 0.65, the inverse of
                            // the display in getParameterStr.
                            ci.dataTempParameter.tempParameterStruct.humidity = data / 100;
                            break;
                        default:
                            break;
                    }
                    // Chart edits return here, so updataChannelDetailsInfo runs only after header
                    // edits, and a chart row's column 8 is never written back.
                    return;
                }
                else
                {
                    // Header rows carry the window object itself as their tag.
                    fAnalysis = li.Tag as FormAnalysis;//层节点
                    switch (colunmIndex)
                    {
                        case 4://发射率
                            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.emissivity = data;
                            break;
                        case 5://距离
                            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.distance = data;
                            break;
                        case 6://环境温度
                            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.evn_temp = data;
                            break;
                        case 7://相对湿度
                            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.humidity = data / 100;
                            break;
                        case 8://校正温度
                            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.temp_adjust = data;
                            break;
                        default:
                            break;
                    }
                }
                // Passes the changed channel parameters on through the main form's function
                // object.
                fm.aFunction.updataChannelDetailsInfo(fAnalysis);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 初始化当前管理列表对象
        /// </summary>
        public void initManageList()
        {
            // Paints the previous highlight set white before replacing it with four empty lists.
            // From then on, only rows added through manageListViewItemColor are highlighted.
            if (curlist_ListViewItem != null)
            {
                changeState();
            }
            curlist_ListViewItem = new List<ListViewItem>[4];
            initList(curlist_ListViewItem);
        }

        /// <summary>
        /// 初始化列表对象
        /// </summary>
        /// <param name="lists">列表对象数组</param>
        public void initList(List<ListViewItem>[] lists)
        {
            // Fills each slot with a new list; manageListViewItemColor skips slots left null.
            for (int i = 0; i < lists.Length; i++)
            {
                lists[i] = new List<ListViewItem>();
            }
        }

        /// <summary>
        /// 管理ListView控件的ListItem的选择状态
        /// </summary>
        /// <param name="li">列表对象</param>
        /// <param name="index">列表对象数组索引</param>
        public void manageListViewItemColor(ListViewItem li, int index)
        {
            // index must be 0 to 3 to match the four tracking lists; a larger value throws.
            if (curlist_ListViewItem == null)
            {
                return;
            }
            if (curlist_ListViewItem[index] == null)
            {
                return;
            }
            curlist_ListViewItem[index].Add(li);
            li.BackColor = Color.LemonChiffon;
        }

        /// <summary>
        /// 改变ListItem的选择状态
        /// </summary>
        public void changeState()
        {
            // Only changes colours: the tracking lists are kept, and initManageList replaces them
            // right after. Rows already removed from a list view stay in these lists until then.
            for (int i = 0; i < curlist_ListViewItem.Length; i++)
            {
                foreach (ListViewItem li in curlist_ListViewItem[i])
                {
                    li.BackColor = Color.White;
                }
            }
        }

        //当前窗口状态设置
        public void initShowState()
        {
            // When this radio button is checked, all rows of all lists are cleared before a
            // window's rows are added, so the lists start from empty.
            if (fm.UC_dataShow.radioBtn_curIR_L0572.Checked )
            {
             fm.UC_dataShow.clearListViewAllItems();
            }
        }

        /// <summary>
        /// 设置当前选择Items证明信息状态背景颜色
        /// </summary>
        /// <param name="fAnalysis">分析窗口用户控件</param>
        public void changeGroupItemColor(FormAnalysis fAnalysis)
        {
            try
            {
                // Whitens the old highlight set, then highlights the window's header and chart
                // rows in each list. The spacer lies outside the counted range and is not
                // highlighted.
                initManageList();
                int[] currentItemsCount = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.ChartCounts);
                int[] mygroupstartIndex = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.FormStartIndex); 
               
                for (int listViewIndex = 0; listViewIndex < fm.com_listView.Length; listViewIndex++)
                {
                    for (int i = mygroupstartIndex[listViewIndex]; i < mygroupstartIndex[listViewIndex] + currentItemsCount[listViewIndex]; i++)
                    {
                        manageListViewItemColor(fm.com_listView[listViewIndex].Items[i], listViewIndex);
                    }
                }
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// 设置当前窗口Item的背景颜色
        /// </summary>
        public void setCurrentListViewState(FormAnalysis fAnalysis)
        {
            bool flagSetState = false;
            // The data-show control decides first. Only when it returns false are this window's
            // rows re-highlighted here.
            flagSetState = fm.UC_dataShow.setCurrentListViewState(fAnalysis);

            if (!flagSetState)
            {
                changeGroupItemColor(fAnalysis);
                initTemparamer(fAnalysis);
            }               
        }

        /// <summary>
        /// 初始化温度信息界面
        /// </summary>
        public void initTemparamer(FormAnalysis fAnalysis)
        {
        }

        /// <summary>
        /// 判断该窗口是否属于列表操作
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <returns>-true：该窗口为子窗口，可以进行ListView列表操作  -false：该窗口不属于子窗口，不能进行ListView列表操作</returns>
        public bool operateListViewflag(FormAnalysis fAnalysis)
        {
            //拼接的G窗口不操作listview的数据
            //在拖拽的树控件中的子窗口不操作listview数据
            if (fAnalysis == null)
            {
                return false;
            }
            // Compares the full type name of the sub-window's parent as a string, so a window
            // hosted in the drag-drop control is excluded.
            if (fAnalysis.UC_C_subwin.controlParent.GetType().ToString() == "MileRex.UserControls.UserC_Drag_Drop_Object")
            {
                return false;
            }
            // Spliced and merged channel modes are excluded as well.
            switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_Splicing:
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 重设图形层的名字
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        public void resetLayerName(FormAnalysis fAnalysis, string chartSn)
        {
            // Renames only windows still held in the main form's managed list; other windows are
            // ignored.
            if (!fm.dfm.manageObjList.list_fAnalysis.Contains(fAnalysis))
            {
                return;
            }

            upDataListViewsLayerName(fAnalysis, chartSn);
        }

        /// <summary>
        /// 更新ListView中层的名字
        /// </summary>
        /// <param name="fAnalysis">分析窗口对象</param>
        /// <param name="chartSn">图形唯一序列号</param>
        public void upDataListViewsLayerName(FormAnalysis fAnalysis, string chartSn)
        {
            if (!operateListViewflag(fAnalysis))
            {
                return;
            }

            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;

            // Sets column 0 to the chart's layer name on each of its rows within the window's
            // group, so both the layer-list copy and the shape row are renamed.
            int[] chartItemsCount = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.ChartCounts);
            int[] mygroupstartIndex = getItemsInfo(fAnalysis, fm.com_listView, ItemDataType.FormStartIndex); 
            try
            {
            string tagText;
            object tagO;
            Com_ListViewEdit listView;

            for (int listViewIndex = 0; listViewIndex < fm.com_listView.Length; listViewIndex++)
            {
                listView = fm.com_listView[listViewIndex];
                for (int index = mygroupstartIndex[listViewIndex]; index < mygroupstartIndex[listViewIndex] + chartItemsCount[listViewIndex]; index++)
                {
                    ListViewItem li = listView.Items[index];
                    // Uses the same scan rules as the refresh loop: an untagged row ends the scan
                    // for this list. A row index past the end throws into the catch, which only
                    // logs it.
                    if (li.Tag == null)
                    {
                        break;
                    }
                    tagO = getListViewItemTag(li, ItemDataType.ChartCounts);
                    if (tagO != null)
                    {
                        tagText = tagO.ToString().Trim();
                        if (tagText.Equals(chartSn) && UC_IR_subwin.dg.chartInfoDic.Keys.Contains(chartSn))
                        {
                            ChartInfo ci = UC_IR_subwin.dg.chartInfoDic[chartSn];
                            li.SubItems[0].Text = ci.chartParam.LayerName;
                        }
                    }
                }
            }
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
            }
        }
    }

}
