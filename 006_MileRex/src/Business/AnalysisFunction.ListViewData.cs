/*
 * Fills and maintains four list views that show, for each open analysis window, a file row with
 * overall temperatures and measurement parameters, followed by rows for its analysis items, and
 * removes those rows and related trend windows when a window goes away. Temperatures come from
 * LanlaBex calls keyed by the window's formIndex. Before each such call, chart geometry is written
 * into the shared fAnalysis.chartPara.m_analyPara, so one call's setup must not be interleaved
 * with another's. A window's rows are found by matching column 0 against dcl.fileOldName. An
 * item's row is that position plus the item's rank among charts of the same kind, from
 * getItemIndex or getChartIndex. Row colours mark the active window, and unit conversion rewrites
 * the environment-temperature columns in place.
 */
using ChannelSub;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Component;
using MileRex.FrameWork;
using MileRex.Analysis;


namespace MileRex.Business
{
    public partial class AnalysisFunction
    {
        #region 2D analysis graph temperature data processing

        //use GetIrLineTemp() obtain temperature data processing
        public void getCurLineTempDataTest(FormAnalysis fAnalysis, string chartSn)
        {
            // totalCount sizes the combined curve array. index is the running write position into
            // it across all segments.
            int totalCount = 0;
            int index = 0;
            int widthIndex = 0;
            ChartAnalysis curAnalysis = fAnalysis.ca;

            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];

            // Fills the shared analysis parameters from the chart and its byte data first. The
            // loops below then overwrite only the x1..y2 endpoints for each segment.
            ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);

            // First pass: a polyline of N points has N-1 segments, and each segment's point count
            // is summed so that curLineTemps is allocated once. For example, points
            // (0,0),(10,0),(10,5) give two segments.
            for (int i = 0; i < chartInfo.point.GetLength(0) - 1; i++)
            {
                int iCount = 0;
                fAnalysis.chartPara.m_analyPara.x1 = (short)(chartInfo.point[i].X);
                fAnalysis.chartPara.m_analyPara.y1 = (short)(chartInfo.point[i].Y);
                fAnalysis.chartPara.m_analyPara.x2 = (short)(chartInfo.point[i + 1].X);
                fAnalysis.chartPara.m_analyPara.y2 = (short)(chartInfo.point[i + 1].Y);

                // The buffers are null and the length is 0, so only the returned count is used
                // here.
                iCount = LanlaBex.GetPointCount(fAnalysis.chartPara.m_analyPara.x1, fAnalysis.chartPara.m_analyPara.y1,
                    fAnalysis.chartPara.m_analyPara.x2, fAnalysis.chartPara.m_analyPara.y2, null, null, 0);
                totalCount += iCount;
            }
            // The second pass copies widthIndex values per segment into this array. It relies on
            // GetIrLineTemp returning no more values for a segment than GetPointCount counted for
            // it; otherwise the copy runs past the end.
            curAnalysis.curLineTemps = new float[totalCount];

            for (int i = 0; i < chartInfo.point.GetLength(0) - 1; i++)
            {
                widthIndex = 0;
                fAnalysis.chartPara.m_analyPara.x1 = (short)(chartInfo.point[i].X);
                fAnalysis.chartPara.m_analyPara.y1 = (short)(chartInfo.point[i].Y);
                fAnalysis.chartPara.m_analyPara.x2 = (short)(chartInfo.point[i + 1].X);
                fAnalysis.chartPara.m_analyPara.y2 = (short)(chartInfo.point[i + 1].Y);

                // A fresh buffer of image width is made for each segment, and the same width is
                // passed as its capacity.
                curAnalysis.lineTemps = new float[fAnalysis.dcl.imageWidth];

                // The return value is the number of temperatures actually written. Only that many
                // are copied out below.
                widthIndex = LanlaBex.GetIrLineTemp(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara,
                            curAnalysis.lineTemps, fAnalysis.dcl.imageWidth);
                curAnalysis.lineTemps = convertLineTempData(curAnalysis.lineTemps, widthIndex);

                // Segments are appended end to end in point order, so curLineTemps reads as one
                // continuous profile along the curve.
                for (int j = 0; j < widthIndex; j++)
                {

                    curAnalysis.curLineTemps[index] = curAnalysis.lineTemps[j];
                    index++;
                }
            }
        }
        /// <summary>
        /// Returns a new array of the same length as the input, with every element converted
        /// through convertTempData using fm.dfm.tempFormat. The input array is left unchanged.
        /// </summary>
        public float[] convertLineTempData(float[] lineTempData, int lineLength)
        {
            int tempCount = lineTempData.Length;
            float[] newLineTempDat = new float[tempCount];
            for (int i = 0; i < tempCount; i++)
            {
                newLineTempDat[i] = convertTempData(fm.dfm.tempFormat, lineTempData[i], false);
            }
            return newLineTempDat;
        }
        #endregion

        #region delete FormAnalysis ListView data
        //delete selected formAnalsis all analysis classify item
        public void deleteFormAnalysis(uint formIndex)
        {

            // The search runs backwards over the window list and stops at the first entry whose
            // formIndex matches.
            if (fm.dfm.formsList.Count > 0)
            {
                for (int i = fm.dfm.formsList.Count - 1; i >= 0; i--)
                {
                    if (fm.dfm.formsList[i] != null)
                    {
                        if (fm.dfm.formsList[i].formIndex == formIndex)
                        {
                            // Closing the only remaining window empties the parameter text boxes,
                            // since no window is left to show values for.
                            if (fm.dfm.formsList.Count == 1)
                            {
                                fm.textBox_emissivity.Text = "";
                                fm.textBox_evn_temp.Text = "";
                                fm.textBox_humidity.Text = "";
                                fm.textBox_distance.Text = "";
                                fm.textBox_descrition.Text = "";
                                fm.textBox_temp_adjust.Text = "";
                            }
                            // The slot is nulled before the channel is closed. Remove is then
                            // given that null slot, so it deletes the first null entry in the
                            // list, which is this one unless an earlier entry is also null.
                            fm.dfm.formsList[i] = null;
                            LanlaBex.IrChannelClose(formIndex);
                            fm.dfm.formsList.Remove(fm.dfm.formsList[i]);
                            break;
                        }
                    }
                }
            }

            // Runs whether or not a match was found, so an empty list always leaves the play-sound
            // button disabled.
            if (fm.dfm.formsList.Count == 0)
            {
                fm.tSpBtn_S_analysisOp_playSound.Enabled = false;
            }
        }


        /// <summary>
        /// Clears the window's selection through proFunction first. It then walks the trend list
        /// backwards, so Remove does not shift entries that are still to be visited.
        /// </summary>
        public void deleteFormTrend(FormAnalysis fAnalysis)
        {

            fm.proFunction.deleteFormAnalysisSelect(fAnalysis);
            for (int i = fm.dfm.formTrendList.Count - 1; i >= 0; i--)
            {
                MileRex.Component.FormTrend ft = fm.dfm.formTrendList[i];

                // Trends owned by this window are removed. In report mode their panel is also
                // dropped from the report, and the form is kept open; outside report mode the form
                // is closed.
                if (ft.fAnalysis == fAnalysis)
                {
                    if (fm.IsReport && fm.fReport.reportPanel.list_FormTrendList.Contains(ft))
                    {
                        fm.aFunction.deleteFormPanel(ft);
                        fm.fReport.reportPanel.list_FormTrendList.Remove(ft);
                    }
                    fm.dfm.formTrendList.Remove(ft);
                    if (!fm.IsReport)
                    {
                        ft.Close();
                    }
                }
                // Trends whose help panel refers to this window are removed as well. If both
                // conditions hold, the second Remove finds nothing and returns false.
                if (ft.userControl_panel_trendHelp.fAnalysis_T == fAnalysis)
                {
                    fm.dfm.formTrendList.Remove(ft);
                    if (!fm.IsReport)
                    {
                        ft.Close();
                    }
                }
            }
        }



        /// <summary>
        /// Works like deleteFormTrend but leaves trends flagged redoUndoDeleteFlag untouched. In
        /// report mode it hands deletion to FormTrend.deleteFormTrend instead of removing list
        /// entries here.
        /// </summary>
        public void deleteFormTrendPanel(FormAnalysis fAnalysis)
        {
            fm.proFunction.deleteFormAnalysisSelect(fAnalysis);
            MileRex.Component.FormTrend ft = null;
            for (int i = fm.dfm.formTrendList.Count - 1; i >= 0; i--)
            {
                ft = fm.dfm.formTrendList[i];
                if (!ft.redoUndoDeleteFlag)
                {
                    if (ft.fAnalysis == fAnalysis)
                    {
                        if (fm.IsReport)
                        {
                            // The counter is created lazily on first use in report mode.
                            if (fm.fReport.reportPanel.deleteFormTrendPanel == null)
                            {
                                fm.fReport.reportPanel.deleteFormTrendPanel = new ChannelSub.UndoRedo<int>();
                            }
                            // The counter is bumped only for a fresh command, not while an undo or
                            // redo is being replayed, so replaying does not count a deletion
                            // twice.
                            if (fm.reportView.m_Type != CommandDoneType.Undo && fm.reportView.m_Type != CommandDoneType.Redo)
                            {
                                fm.fReport.reportPanel.deleteFormTrendPanel.Value += 1;
                            }
                            ft.deleteFormTrend(true);
                        }
                        else
                        {
                            ft.Close();
                        }
                    }
                    // Trends that only reference this window through their help panel get
                    // deleteFormTrend(false). This happens in both modes and can follow the owner
                    // branch for the same trend.
                    if (ft.userControl_panel_trendHelp.fAnalysis_T == fAnalysis)
                    {
                        ft.deleteFormTrend(false);
                    }
                }
            }
        }
        /// <summary>
        /// Same backward removal pattern for whole-trend windows. It makes no help-panel check and
        /// does not clear the selection first.
        /// </summary>
        public void deletFormWTrend(FormAnalysis fAnalysis)
        {
            for (int i = fm.dfm.formWTrendList.Count - 1; i >= 0; i--)
            {
                FormWholeTrend fwt = fm.dfm.formWTrendList[i];
                if (fwt.fAnalysis == fAnalysis)
                {
                    if (fm.IsReport && fm.fReport.reportPanel.list_FormWholeTrendList.Contains(fwt))
                    {
                        fm.aFunction.deleteFormPanel(fwt);
                        fm.fReport.reportPanel.list_FormWholeTrendList.Remove(fwt);
                    }
                    fm.dfm.formWTrendList.Remove(fwt);
                    if (!fm.IsReport)
                    {
                        fwt.Close();
                    }
                }
            }
        }
        #endregion

        #region ListView update temperature data
        //find fAnalysis item index in ListView;
        public int findFormAnalysisNameIndex(FormAnalysis fAnalysis, ListView listView)
        {
            // Returns the position of the first row whose column 0 equals the window's old file
            // name, or -1 when no row matches.
            foreach (ListViewItem li in listView.Items)
            {
                if (li.SubItems[0].Text == fAnalysis.dcl.fileOldName)
                {

                    return listView.Items.IndexOf(li);
                }
            }
            return -1;
        }
        /// <summary>
        /// The result always has four slots, so more than four lists would overflow it. A slot
        /// keeps the last matching row, because the loop does not stop, and stays 0 when nothing
        /// matches, unlike the -1 of the single-list overload.
        /// </summary>
        public int[] findFormAnalysisNameIndex(FormAnalysis fAnalysis, DoubleBufferListView[] listView)
        {
            int[] analysisIndex = new int[4];
            for (int i = 0; i < listView.Length; i++)
            {
                foreach (ListViewItem li in listView[i].Items)
                {
                    if (li.SubItems[0].Text == fAnalysis.dcl.fileOldName)
                    {
                        analysisIndex[i] = listView[i].Items.IndexOf(li);
                    }
                }
            }
            return analysisIndex;
        }
       
        //obtain temperature
        public float[] getTempDataTest(FormAnalysis fAnalysis, string chartSn)
        {
            float[] tempData = new float[3];
            if (tempData == null)
            {
                return null;
            }
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            if (chartInfo.chart_name == "Cur")
            {
                tempData = getCurLineTempTest(fAnalysis, chartSn);
            }
            else
            {

                ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);

                // GetReport writes its results into fAnalysis.ca.minTemp, maxTemp and aveTemp.
                // These fields are shared and overwritten by each call, so they are copied out
                // immediately.
                LanlaBex.GetReport(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara,
                    ref fAnalysis.ca.minTemp, ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp, fAnalysis.ca.chartByteDic[chartSn], null, null, 0, null, fAnalysis.ca.max_PosXY, fAnalysis.ca.min_PosXY);
                tempData[0] = fAnalysis.ca.maxTemp;
                tempData[1] = fAnalysis.ca.minTemp;
                tempData[2] = fAnalysis.ca.aveTemp;
            }
            return tempData;

        }

        public float[] getCurLineTempTest(FormAnalysis fAnalysis, string chartSn)
        {
            float[] tempData = new float[3];
            if (tempData == null)
            {
                return null;
            }
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];

            // A curve of N points has N-1 segments. With fewer than two points, count is 0 and
            // getCurLineTempData's first read of element 0 fails.
            int count = fAnalysis.dg.chartInfoDic[chartSn].point.Length - 1;

            float[] segmentMaxTemps = new float[count]; float[] segmentMinTemps = new float[count];
            if (segmentMaxTemps == null || segmentMinTemps == null)
            {
                return null;
            }
            for (int i = 0; i < count; i++)
            {

                // Loads segment i's geometry into the shared parameters and m_pRegion before the
                // report on that region.
                ChartAnalysis.GetAnalysisCurParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.m_pRegion, i);
                LanlaBex.GetReport(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, ref fAnalysis.ca.minTemp, ref fAnalysis.ca.maxTemp,
                    ref fAnalysis.ca.aveTemp, fAnalysis.ca.m_pRegion, null, null, 0, null, fAnalysis.ca.max_PosXY, fAnalysis.ca.min_PosXY);
                segmentMaxTemps[i] = fAnalysis.ca.maxTemp;
                segmentMinTemps[i] = fAnalysis.ca.minTemp;

            }
            tempData = getCurLineTempData(fAnalysis, segmentMaxTemps, segmentMinTemps);
            return tempData;
        }
        /// <summary>
        /// Takes the highest segment maximum and lowest segment minimum. The third value is their
        /// midpoint, not a pixel mean: maxima {30, 35} and minima {20, 18} give {35, 18, 26.5}.
        /// minTemp is assumed to be at least as long as maxTemp.
        /// </summary>
        public float[] getCurLineTempData(FormAnalysis fAnalysis, float[] maxTemp, float[] minTemp)
        {
            float[] tempData = new float[3];
            if (tempData == null)
            {
                return null;
            }
            float max = maxTemp[0];
            float min = minTemp[0];
            for (int i = 0; i < maxTemp.Length; i++)
            {
                if (max < maxTemp[i])
                {
                    max = maxTemp[i];
                }
                if (min > minTemp[i])
                {
                    min = minTemp[i];
                }
            }
            tempData[0] = max; tempData[1] = min; tempData[2] = (max + min) / 2;
            return tempData;
        }

        /// <summary>
        /// Whole-image max, min and average for the window's channel, in the form the library
        /// returns them. Callers format them with fm.dfm.tempFormat.
        /// </summary>
        public float[] getFormData(FormAnalysis fAnalysis)
        {
            float[] tempData = new float[3];
            if (tempData == null)
            {
                return null;
            }
            tempData[0] = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, null);
            tempData[1] = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, null);
            tempData[2] = LanlaBex.GetIrChannelAveTemp(fAnalysis.formIndex);
            return tempData;
        }

        //according to ListView index, lock cell , refresh temperature data.
        public void upDateListViewFormData(FormAnalysis fAnalysis, DoubleBufferListView[] listView, int[] analysisIndex)
        {
            if (!operateListViewFlag(fAnalysis))
            {
                return;
            }
            int index;
            float[] tem = getFormData(fAnalysis);
            for (int i = 0; i < listView.Length; i++)
            {
                index = analysisIndex[i];
                if (listView[i].Items.Count > index)
                {
                    listView[i].Items[index].SubItems[1].Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, tem[0], false, 2);
                    listView[i].Items[index].SubItems[2].Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, tem[1], false, 2);
                    listView[i].Items[index].SubItems[3].Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, tem[2], false, 2);
                }
            }
        }
        #endregion

        #region ListView insert data
        /// <summary>
        /// Appends the window's file row plus one blank row to every list. List 0's row has nine
        /// columns, ending with the temperature adjustment; the others have eight.
        /// </summary>
        public void addFormAnalysisRow(FormAnalysis fAnalysis, DoubleBufferListView[] listView, float[] f)
        {
            if (!operateListViewFlag(fAnalysis))
            {
                return;
            }
            if (fAnalysis == null)
            {
                return;
            }
            string fileName, temp_max, temp_min, temp_ave;
            float emiss, dist, eTemp, humi, temp_adj;

            string evnTemp, tempAdj; //temperature unit

               fileName = fAnalysis.dcl.fileName;
                // The f argument is replaced here by fresh whole-image values, so the caller's
                // array contents do not reach the rows.
                f = getFormData(fAnalysis);
                temp_max = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, f[0], false, 2);
                temp_min = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, f[1], false, 2);
                temp_ave = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, f[2], false, 2);
                emiss = fAnalysis.dcl.emissivity;
                dist = fAnalysis.dcl.distance;
                eTemp = convertTempData(fAnalysis.dcl.evn_temp, 2);
                humi = conversionRelHumidity(fAnalysis.dcl.humidity, false);
                temp_adj = convertTempData(fAnalysis.dcl.temp_adjust, 2);
                evnTemp = convertTempDataToStr(fm.dfm.tempFormat, eTemp, false);
                tempAdj = convertTempDataToStr(fm.dfm.tempFormat, temp_adj, false);

                string[] firstViewRow = new string[] {fileName, 
                                                  temp_max,
                                                  temp_min,
                                                  temp_ave,
                                                  emiss.ToString(fm.cultureInfo),
                                                  dist.ToString(fm.cultureInfo),
                                                   evnTemp, 
                                                  humi.ToString(fm.cultureInfo),
                                                  tempAdj
                                                 };
                string[] otherViewRow = new string[]{ fileName, 
                                                  temp_max,
                                                  temp_min,
                                                  temp_ave,
                                                  emiss.ToString(fm.cultureInfo),
                                                  dist.ToString(fm.cultureInfo),
                                                   evnTemp, 
                                                  humi.ToString(fm.cultureInfo) 
                                                 };

                string[] emptyRow = new string[8];

                // The loop bound comes from fm.analysisDataShow.listView, but rows go into the
                // listView argument, so the argument needs at least as many entries.
                for (int i = 0; i < fm.analysisDataShow.listView.Length; i++)
                {
                    ListViewItem li;
                    if (i == 0)
                    {
                        li = new ListViewItem(firstViewRow);
                    }
                    else
                    {
                        li = new ListViewItem(otherViewRow);
                    }
                    ListViewItem emptyItem = new ListViewItem(emptyRow);

                    listView[i].Items.Add(li);
                    listView[i].Items.Add(emptyItem);
                    // Outside current-IR mode, the new window becomes the highlighted one. With
                    // other windows open, row 0 of every list goes back to WhiteSmoke and the new
                    // row is set to LemonChiffon.
                    if (!fm.radioBtn_curIR.Checked)
                    {
                        if (fm.dfm.formsList.Count > 1)
                        {
                            foreach (ListView lv in listView)
                            {
                                if (lv.Items.Count > 0)
                                {
                                    lv.Items[0].BackColor = System.Drawing.Color.WhiteSmoke;
                                }
                            }
                        }
                        li.BackColor = System.Drawing.Color.LemonChiffon;
                    }
                }

        }

        #region delete ListView item
        //delete analysis clssify 
        public void deletListViewChartDataTest(FormAnalysis fAnalysis, string chartSn, DoubleBufferListView listView, int deletCount)
        {
            // Searches from the window's row for at most deletCount rows for one labelled with the
            // chart's name plus number, such as "P" and 2 giving "P2". Only the first match is
            // removed.
            if (!operateListViewFlag(fAnalysis))
            {
                return;
            }
            int index = findFormAnalysisNameIndex(fAnalysis, listView);
            if (index < 0)
            {
                return;
            }
            int classifyNum = deletCount;
            string inputStr = fAnalysis.dg.chartInfoDic[chartSn].chart_name + fAnalysis.dg.chartInfoDic[chartSn].chart_no;
            for (int i = index; i < index + classifyNum; i++)
            {
                if (listView.Items.Count > i)
                {
                    ListViewItem li = listView.Items[i];
                    if (li.SubItems[0].Text == inputStr)
                    {
                        listView.Items.Remove(li);
                        break;
                    }
                }
            }
        }
        #endregion

        //delete fAnalysis  temperature
        //The listView Index of the given form entry to be deleted.
        public void deletListViewFormAnalysisData(FormAnalysis fAnalysis, System.Windows.Forms.ListView listView, int deletCount)
        {
            // Removes rows index through index+deletCount inclusive, which is deletCount+1 rows.
            // It goes backwards so that removing a row does not shift those still to be removed:
            // index 4 and deletCount 3 remove rows 7, 6, 5, 4.
            if (!operateListViewFlag(fAnalysis))
            {
                return;
            }
            int index = findFormAnalysisNameIndex(fAnalysis, listView);
            if (index == -1)
            {
                return;
            }
            int length = deletCount;
            int end = index + length;
            for (int i = end; i >= index; i--)
            {
                // Positions past the current end are skipped, so a count reaching beyond the list
                // removes only the rows that exist.
                if (listView.Items.Count > i)
                {
                    ListViewItem li = listView.Items[i];
                    listView.Items.Remove(li);
                }
            }
        }
        public void deletListViewFormAnalysisDataTest(FormAnalysis fAnalysis, System.Windows.Forms.ListView listView, int deletCount)
        {
            if (!operateListViewFlag(fAnalysis))
            {
                return;
            }
            // If the image is not found, nothing is removed.
            int index = findFormAnalysisNameIndex(fAnalysis, listView);
            if (index == -1)
            {
                return;
            }
            // Same inclusive backward removal as deletListViewFormAnalysisData. Row 'index' itself
            // is removed too.
            int length = deletCount;
            int end = index + length;
            for (int i = end; i >= index; i--)
            {
                if (listView.Items.Count > i)
                {
                    ListViewItem li = listView.Items[i];
                    listView.Items.Remove(li);
                }
            }
        }
        #endregion

        #region update the temperature scale

        /// <summary>
        /// Sets the window's max and min labels. NeedPaint runs before the adjust flags are read.
        /// </summary>
        public void upDateScale(FormAnalysis fAnalysis)
        {
            float[] t = new float[2];
            if (t == null)
            {
                return;
            }
            LanlaBex.NeedPaint(fAnalysis.formIndex);
            bool highFlag = LanlaBex.Ir_IsHighAdjust(fAnalysis.formIndex);
            bool lowFlag = LanlaBex.Ir_IsLowAdjust(fAnalysis.formIndex);
            // With the high-adjust flag set, the image maximum is used. Otherwise the channel
            // maximum is used, which also fills max_PosXY; the low side works the same way with
            // min_PosXY.
            if (highFlag)
            {
                t[0] = LanlaBex.GetImageMaxTemp(fAnalysis.formIndex);
            }
            else
            {
                t[0] = LanlaBex.GetIrChannelMaxTemp(fAnalysis.formIndex, fAnalysis.ca.max_PosXY);
            }
            if (lowFlag)
            {
                t[1] = LanlaBex.GetImageMinTemp(fAnalysis.formIndex);
            }
            else
            {
                t[1] = LanlaBex.GetIrChannelMinTemp(fAnalysis.formIndex, fAnalysis.ca.min_PosXY);
            }

            //set by user
            switch (fAnalysis.dcl.lastChoiseFlag)
            {
                case 1:
                    if (fAnalysis.dcl.TempRange == null)
                    {
                        if (fm.dfm.bTempAdjust)
                        {
                            t[1] = fm.dfm.adjustMin;
                            t[0] = fm.dfm.adjustMax;
                        }
                    }
                    else
                    {
                        t[1] = fAnalysis.dcl.TempRange[0];
                        t[0] = fAnalysis.dcl.TempRange[1];
                    }
                    break;
                case 3:
                    t[0] = LanlaBex.GetImageMaxTemp(fAnalysis.formIndex);
                    t[1] = LanlaBex.GetImageMinTemp(fAnalysis.formIndex);
                    break;
                case 0:
                default:
                    break;
            }
            float maxTemp = fm.aFunction.convertTempData(fAnalysis.fm.dfm.tempFormat, t[0], false);
            float minTemp = fm.aFunction.convertTempData(fAnalysis.fm.dfm.tempFormat, t[1], false);

            // The ">> " and "<< " prefixes follow the adjust flags only, even when the switch
            // replaced the values.
            if (highFlag)
            {
                fAnalysis.label_max_temp.Text = ">> " + fm.proFunction.getTempDataStr(maxTemp) + fm.aFunction.showUnit(fm.dfm.tempFormat);
            }
            else
            {
                fAnalysis.label_max_temp.Text = fm.proFunction.getTempDataStr(maxTemp) + fm.aFunction.showUnit(fm.dfm.tempFormat);
            }
            if (lowFlag)
            {
                fAnalysis.label_min_temp.Text = "<< " + fm.proFunction.getTempDataStr(minTemp) + fm.aFunction.showUnit(fm.dfm.tempFormat);
            }
            else
            {
                fAnalysis.label_min_temp.Text = fm.proFunction.getTempDataStr(minTemp) + fm.aFunction.showUnit(fm.dfm.tempFormat);
            }
        }
        #endregion

        #region update ListView  parameter and title
        //according to analysis classify chartInfo  index update all fAnalysis ListView analysised paremeters .
        public void upDateParam(FormAnalysis fAnalysis, string chartSn)
        {
            int[] index = new int[4];
            if (index == null)
            {
                return;
            }
            index = findFormAnalysisNameIndex(fAnalysis, fm.analysisDataShow.listView);
            int itemIndex, curLineIndex;
            switch (fAnalysis.dg.chartInfoDic[chartSn].chart_name)
            {
                // Line and curve charts live in list 1, point charts in list 3, and rectangle,
                // polygon and circle charts in list 2. Other names update only list 0.
                case "L":
                case "Cur":
                    itemIndex = index[1] + getItemIndex(fAnalysis, chartSn);
                    upDataListViewParamItem(fAnalysis, fm.analysisDataShow.listView[1], itemIndex, chartSn);
                    break;
                case "P":
                    itemIndex = index[3] + getItemIndex(fAnalysis, chartSn);
                    upDataListViewParamItem(fAnalysis, fm.analysisDataShow.listView[3], itemIndex, chartSn);
                    break;
                case "R":
                case "Pol":
                case "C":
                    itemIndex = index[2] + getItemIndex(fAnalysis, chartSn);
                    upDataListViewParamItem(fAnalysis, fm.analysisDataShow.listView[2], itemIndex, chartSn);
                    break;
                default:
                    break;
            }
            curLineIndex = getChartIndex(fAnalysis, chartSn);
            // In list 0 every non-ccd chart follows the file row, hence the +1. A window row at 10
            // and a chart ranked 2 give row 13.
            itemIndex = index[0] + 1 + curLineIndex;
            upDataListViewParamItem(fAnalysis, fm.analysisDataShow.listView[0], itemIndex, chartSn);
        }
        //Analysis item index.
        public int getChartIndex(FormAnalysis fAnalysis, string chartSn)
        {
            int itemIndex = 0;
            foreach (string sn in fAnalysis.dg.chartInfoDic.Keys)
            {
                if (fAnalysis.dg.chartInfoDic[sn].point == null)
                {
                    break;
                }
                if (!fAnalysis.dg.chartInfoDic[sn].ccdDataFlag)
                {
                    if (chartSn == fAnalysis.dg.chartInfoDic[sn].sn)
                    {
                        return itemIndex;
                    }
                    itemIndex++;
                }
            }
            return itemIndex;
        }
        //FormAnalysis pramer
        public void upDataParamFormAnalysis(FormAnalysis fAnalysis, bool flag)
        {
            upDataAllChartParam(fAnalysis, flag);
            if (!operateListViewFlag(fAnalysis))
            {
                return;
            }
            int[] index = new int[4];
            index = findFormAnalysisNameIndex(fAnalysis, fm.analysisDataShow.listView);
            for (int i = 0; i < 4; i++)
            {
                // The first list whose row index is out of range ends the whole update, so later
                // lists keep their old text.
                if (index[i] >= fm.analysisDataShow.listView[i].Items.Count)
                {
                    return;
                }

                fm.analysisDataShow.listView[i].Items[index[i]].SubItems[4].Text = fAnalysis.dcl.emissivity.ToString(fm.cultureInfo);
                fm.analysisDataShow.listView[i].Items[index[i]].SubItems[5].Text = fAnalysis.dcl.distance.ToString(fm.cultureInfo);
                fm.analysisDataShow.listView[i].Items[index[i]].SubItems[6].Text = convertTempDataToStr(fm.dfm.tempFormat, fAnalysis.dcl.evn_temp, false);
                fm.analysisDataShow.listView[i].Items[index[i]].SubItems[7].Text = conversionRelHumidity(fAnalysis.dcl.humidity, false).ToString(fm.cultureInfo); ;

                if (i == 0)
                {
                    fm.analysisDataShow.listView[i].Items[index[i]].SubItems[8].Text = convertTempDataToStr(fm.dfm.tempFormat, fAnalysis.dcl.temp_adjust, false);
                }
            }
        }

        //updata all chart data parameter
        public void upDataAllChartParam(FormAnalysis fAnalysis, bool flag)
        {
            if (!flag)
            {
                return;
            }
            foreach (ChartInfo chartInfo in fAnalysis.dg.chartInfoDic.Values)
            {
                chartInfo.distance = fAnalysis.dcl.distance;
                chartInfo.emissivity = fAnalysis.dcl.emissivity;
                chartInfo.evn_temp = fAnalysis.dcl.evn_temp;
                chartInfo.humidity = fAnalysis.dcl.humidity;

                upDateParam(fAnalysis, chartInfo.sn);

                fAnalysis.dwg.getPoints(fAnalysis.dg, false, false, chartInfo.sn);
            }
            fAnalysis.dwg.getPoints(fAnalysis.dg, false, false, "-1");
        }
        //update FormAnalysis title.
        public void upDataListFormAnalysisTitle(FormAnalysis fAnalysis, bool flag)
        {
            if (!operateListViewFlag(fAnalysis))
            {
                return;
            }
            int[] index = new int[4];
            index = findFormAnalysisNameIndex(fAnalysis, fm.analysisDataShow.listView);
            for (int i = 0; i < 4; i++)
            {
                if (index[i] >= fm.analysisDataShow.listView[i].Items.Count)
                {
                    return;
                }
                // The lookup above matches on fileOldName, while this writes fileName into column
                // 0.
                fm.analysisDataShow.listView[i].Items[index[i]].SubItems[0].Text = fAnalysis.dcl.fileName;
                upDataParamFormAnalysis(fAnalysis, flag);
            }
            upDataChartPara(fAnalysis);
        }

        /// <summary>
        /// Writes one chart's own emissivity, distance, environment temperature and humidity into
        /// columns 4-7 of the given row. It does nothing when the row does not exist.
        /// </summary>
        public void upDataListViewParamItem(FormAnalysis fAnalysis, DoubleBufferListView listView, int itemIndex, string chartSn)
        {
            if (!operateListViewFlag(fAnalysis))
            {
                return;
            }
            if (itemIndex >= listView.Items.Count)
            {
                return;
            }
            float evn_temp;
            evn_temp = fAnalysis.dg.chartInfoDic[chartSn].evn_temp;
            listView.Items[itemIndex].SubItems[4].Text = fAnalysis.dg.chartInfoDic[chartSn].emissivity.ToString(fm.cultureInfo);
            listView.Items[itemIndex].SubItems[5].Text = fAnalysis.dg.chartInfoDic[chartSn].distance.ToString(fm.cultureInfo);
            listView.Items[itemIndex].SubItems[6].Text = convertTempDataToStr(fm.dfm.tempFormat, evn_temp, false);
            listView.Items[itemIndex].SubItems[7].Text = conversionRelHumidity(fAnalysis.dg.chartInfoDic[chartSn].humidity, false).ToString(fm.cultureInfo);
        }
        #endregion

        #region Update international temperature unit data
        /// <summary>
        /// Converts every non-blank row's environment temperature (column 6), and list 0's
        /// adjustment (column 8) unless it shows "-", to the other unit. Results are rounded to two
        /// decimals. Columns must hold numbers parseable with fm.cultureInfo.
        /// </summary>
        public void formatEvnTempData(FormMain fm, bool FToCFlag)
        {
            float new_evn_temp, new_temp_adj;
            for (int i = 0; i < 4; i++)
            {
                foreach (ListViewItem li in fm.analysisDataShow.listView[i].Items)
                {
                    // Rows with an empty first column, such as the blank row added after each file
                    // row, are skipped.
                    if (li.SubItems[0].Text != "")
                    {
                        new_evn_temp = Convert.ToSingle(li.SubItems[6].Text, fm.cultureInfo);
                        if (i == 0)
                        {
                            if (li.SubItems[8].Text != "-")
                            {
                                new_temp_adj = Convert.ToSingle(li.SubItems[8].Text, fm.cultureInfo);
                                new_temp_adj = (float)Math.Round(interfaceConvertTempData(fm.dfm.tempFormat, new_temp_adj, FToCFlag), 2);
                                li.SubItems[8].Text = new_temp_adj.ToString(fm.cultureInfo);
                            }
                        }
                        new_evn_temp = (float)Math.Round(interfaceConvertTempData(fm.dfm.tempFormat, new_evn_temp, FToCFlag), 2);
                        li.SubItems[6].Text = new_evn_temp.ToString(fm.cultureInfo);
                    }
                }
            }

        }
        #endregion
        /// <summary>
        /// Returns the 1-based rank of a chart among the charts that share its list. Rank 1 sits
        /// directly below the window's row. Charts L1, R1, L2 in that order give L2 rank 2, because
        /// R1 is filtered out of the line group.
        /// </summary>
        public int getItemIndex(FormAnalysis fAnalysis, string chartSn)
        {
            int i = 1;
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            switch (chartInfo.chart_name)
            {
                case "L":
                case "Cur":
                    foreach (string sn in fAnalysis.dg.chartInfoDic.Keys)
                    {
                        // The line group counts non-ccd charts that are not R, C, Pol or P, so it
                        // includes L, Cur and any other name.
                        if (!fAnalysis.dg.chartInfoDic[sn].ccdDataFlag &&
                            fAnalysis.dg.chartInfoDic[sn].chart_name != "R" &&
                            fAnalysis.dg.chartInfoDic[sn].chart_name != "C" &&
                            fAnalysis.dg.chartInfoDic[sn].chart_name != "Pol" &&
                            fAnalysis.dg.chartInfoDic[sn].chart_name != "P")
                        {
                            if (fAnalysis.dg.chartInfoDic[sn].sn == chartInfo.sn)
                            {
                                break;
                            }
                            i = i + 1;
                        }
                    }
                    break;
                case "P":
                    // The point group counts every P chart, including those with ccdDataFlag set.
                    foreach (ChartInfo info in fAnalysis.dg.chartInfoDic.Values)
                    {
                        if (info.chart_name == "P")
                        {
                            if (info.sn == chartSn)
                            {
                                break;
                            }
                            i = i + 1;
                        }
                    }
                    break;
                case "R":
                case "Pol":
                case "C":
                    foreach (string sn in fAnalysis.dg.chartInfoDic.Keys)
                    {
                        if (!fAnalysis.dg.chartInfoDic[sn].ccdDataFlag &&
                            fAnalysis.dg.chartInfoDic[sn].chart_name != "L" &&
                            fAnalysis.dg.chartInfoDic[sn].chart_name != "P" &&
                            fAnalysis.dg.chartInfoDic[sn].chart_name != "Cur")
                        {
                            if (fAnalysis.dg.chartInfoDic[sn].sn == chartInfo.sn)
                            {
                                break;
                            }
                            i = i + 1;
                        }
                    }
                    // Chart names outside the three groups return 1.
                    break;
            }
            return i;
        }

        //background color
        public void changeListViewItemColor(FormAnalysis fAnalysis)
        {
            changeItemColorTest(fAnalysis, false);
        }
        public void changeListViewItemColorTest(FormAnalysis fAnalysis)
        {
            changeItemColorTest(fAnalysis, false);
        }

        /// <summary>
        /// Clears the highlight only for the window whose formIndex equals lastActivChannelID.
        /// </summary>
        public void clearListViewItemColorTest()
        {
            if (fm == null)
            {
                return;
            }
            if (fm.dcl == null)
            {
                return;
            }
            if (fm.dfm.formsList == null)
            {
                return;
            }
            foreach (FormAnalysis fa in fm.dfm.formsList)
            {
                if (fa != null)
                {
                    if (fa.formIndex == fm.dfm.lastActivChannelID)
                    {
                        changeItemColorTest(fa, true);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the highlight on the first i windows in list order. Because counter is
        /// incremented before the test, i of 0 or less never matches and every window is cleared.
        /// </summary>
        public void clearAllListViewItemColorTest(int i)
        {
            if (fm == null)
            {
                return;
            }
            if (fm.dcl == null)
            {
                return;
            }
            if (fm.dfm.formsList == null)
            {
                return;
            }
            int counter = 0;
            foreach (FormAnalysis fa in fm.dfm.formsList)
            {
                changeItemColorTest(fa, true);
                counter++;
                if (counter == i)
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Paints the window's file row and the rows of its items in each list, either WhiteSmoke
        /// (clear) or LemonChiffon. Nothing is painted in current-IR mode.
        /// </summary>
        public void changeItemColorTest(FormAnalysis fAnalysis, bool isClear)
        {
            if (fm.radioBtn_curIR.Checked)
            {
                return;
            }
            if (fAnalysis == null)
            {
                return;
            }
            int[] analysisIndex = new int[4];
            int[] maxIndex = new int[4];
            if (analysisIndex == null || maxIndex == null)
            {
                return;
            }
            // Item counts per list: list 0 holds all charts, list 1 L plus Cur, list 2 the total
            // minus L, P and Cur, list 3 P.
            maxIndex[0] = getChartInfoData(fAnalysis);
            maxIndex[1] = getChartCountTest(fAnalysis, "L") + getChartCountTest(fAnalysis, "Cur");
            maxIndex[2] = getChartInfoData(fAnalysis) - getChartCountTest(fAnalysis, "L") - getChartCountTest(fAnalysis, "P") - getChartCountTest(fAnalysis, "Cur");
            maxIndex[3] = getChartCountTest(fAnalysis, "P");
            analysisIndex = findFormAnalysisNameIndex(fAnalysis, fm.analysisDataShow.listView);

            for (int count = 0; count < 4; count++)
            {
                // The range is inclusive, covering the file row plus maxIndex rows below it. Row 5
                // with two line charts paints rows 5-7 of list 1.
                for (int i = analysisIndex[count]; i <= analysisIndex[count] + maxIndex[count]; i++)
                {
                    if (fm.analysisDataShow.listView[count].Items.Count < 1)
                    {
                        break;
                    }
                    if (fm.analysisDataShow.listView[count].Items.Count <= i)
                    {

                        // The first row past the end stops all painting, so later lists keep their
                        // colours. An empty list is only skipped.
                        return;
                    }
                    ListViewItem li = fm.analysisDataShow.listView[count].Items[i];
                    if (li != null)
                    {
                        if (isClear)
                        {
                            li.BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                        else
                        {
                            li.BackColor = System.Drawing.Color.LemonChiffon;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resets the colour of the file row and the chart rows below it. There is no bounds check,
        /// so the window's row and all its item rows must exist; an index of -1 fails.
        /// </summary>
        public void clearListViewItemColor(FormAnalysis fAnalysis, ListView listView)
        {
            int i;           
            int index = findFormAnalysisNameIndex(fAnalysis, listView);
            int itemCount = getChartInfoData(fAnalysis);
            for (i = index; i < index + itemCount + 1; i++)
            {

                ListViewItem li = listView.Items[i];
                if (li != null)
                {
                    li.BackColor = System.Drawing.Color.Empty;
                }
            }
        }
        public void FormRefrush(FormAnalysis fAnalysis)
        {
        }
        /// <summary>
        /// Refreshes the latest temperatures, except in report mode, when the data display is off,
        /// or when the window sits inside a control whose type name is MileRex.ReportView.MyPanel.
        /// </summary>
        public void FormDataRefrush(FormAnalysis fAnalysis)
        {
            if (fm.IsReport)
            {
                return;
            }
            if (!fm.dfm.analysisDataShow)
            {
                return;
            }
            if (fAnalysis.Parent != null && fAnalysis.Parent.GetType().ToString() == "MileRex.ReportView.MyPanel")
            {
                return;
            }
            getChartsLastTempTest(fAnalysis);
        }
    }
}
