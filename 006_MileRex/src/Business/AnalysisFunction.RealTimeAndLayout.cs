/*
 * Runs the live-monitoring and layout side of the analysis windows. It opens monitoring windows
 * from the main form and keeps the status bar and the thumbnail list views in step with the charts
 * on each window. It also rescales chart points when a window is resized, closes all open windows
 * after confirmation, and saves snapshots. Shared state lives in fm, the main form (which
 * realTimePlay and realTimeMonitor assign), and in dfm, which holds formsList, playMode and the
 * snap settings. Most methods read that state instead of taking parameters. Chart temperatures go
 * from getTempDataTest through getChartLastTempData into list-view rows found by
 * findFormAnalysisNameIndex.
 */
using ChannelSub;
using MileRex.Component;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.FrameWork;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace MileRex.Business
{
    public partial class AnalysisFunction
    { 
        /// <summary>
        /// 从参数中获取文件相关数据
        /// </summary>
        /// <param name="fAnalysis">分析窗体</param>
        /// <param name="path">文件路径</param>
        public void valneFenFile(FormAnalysis fAnalysis, string path)
        {           
            // Fills the record cycle, interval, span and count fields of the window's satinfo in
            // place through ref arguments, keyed by the window's formIndex.
            LanlaBex.IrGetRecordSetting(fAnalysis.formIndex, ref fAnalysis.dcn.satinfo.record_cycle, 
                ref fAnalysis.dcn.satinfo.record_interval,
                ref fAnalysis.dcn.satinfo.record_span, ref fAnalysis.dcn.satinfo.record_invNums);
        }

        /// <summary>
        /// 检查文件大小是否超过预定值
        /// </summary>
        /// <param name="openFileLength">文件大小</param>
        /// <param name="availabilityFileLength">文件最大值</param>
        /// <returns>超出</returns>
        public bool fileSize(long openFileLength, long availabilityFileLength)
        {
            // The test is strictly greater, so a file exactly at the limit is not reported as too
            // large; 100 against 100 returns false, 101 against 100 returns true.
            if (openFileLength > availabilityFileLength)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 生成报告
        /// </summary>        
        public void makeReport(ReprotWord rw, FormAnalysis fAnalysis, string chartSn)
        {
               // Hands report building to the ReprotWord object, passing the main form's dcl
               // together with the analysis window and the chart serial.
               rw.makeReport(chartSn, fm.dcl, fAnalysis);
        }

        /// <summary>
        /// 等温图报告
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="chartSn"></param>
        /// <param name="fIsothrem"></param>
        public void makeIsothremRemport(FormAnalysis fAnalysis, string chartSn, FormIsotherm fIsothrem)
        {
        }

        /// <summary>
        /// 程序状态栏
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void FormMainStatusBar(FormAnalysis fAnalysis)
        {

            // With no analysis window open, the time, gear and state panels are blanked and the
            // method ends before any mode-specific text is set.
            if (fm.dfm.formsList.Count == 0)
            {                
                fm.statusBar_clew.Panels[3].Text = "";//清空状态标识
                fm.statusBar_clew.Panels[2].Text = "";//清空档位
                fm.statusBar_clew.Panels[0].Text = "";//清空数据更新时间显示
                return;
            }

            // Panel 3 can receive a full file path in file mode, so it is sized to its contents
            // rather than a fixed width.
            fm.statusBar_clew.Panels[3].AutoSize = StatusBarPanelAutoSize.Contents;//设置添加的面板自适应
            //头条（设置速度） 档位-是否开启色标、图谱 数据窗口... 

            string usbMonitor = "usbMonitor";
            string netMonitor = "netMonitor";

            // Modes 1 and 3 show a localized monitor label, the record speed text with a per-frame
            // unit and the fixed gear text. Mode 2 shows the file path and clears only the time
            // panel, leaving panel 2 as it was. Any other mode leaves all panels unchanged.
            switch (fAnalysis.dcl.playMode)
            {
                case 1://即时监测
                    fm.statusBar_clew.Panels[3].Text = ds.sysytemsurpluslang(usbMonitor, fm.dfm.systemLanguage);
                    // The update panel shows the speed button's current text followed by the
                    // localized text for the framesecond key.
                    fm.statusBar_clew.Panels[0].Text=fAnalysis.tSBtn_shortCut_record_setSpeed.Text+ds.sysytemsurpluslang(framesecond, fm.dfm.systemLanguage);                    
                    fm.statusBar_clew.Panels[2].Text = "1 - 1";                                      
                    break;
                case 3:
                    fm.statusBar_clew.Panels[3].Text =ds.sysytemsurpluslang(netMonitor, fm.dfm.systemLanguage);//状态标识
                    fm.statusBar_clew.Panels[0].Text = fAnalysis.tSBtn_shortCut_record_setSpeed.Text + ds.sysytemsurpluslang(framesecond, fm.dfm.systemLanguage);                    
                    fm.statusBar_clew.Panels[2].Text = "1 - 1";//档位                    
                    break;
                case 2:
                    fm.statusBar_clew.Panels[3].Text = fAnalysis.dcl.fileFullName;//文件全路径
                    fm.statusBar_clew.Panels[0].Text = "";//清空数据更新时间显示
                    break;
                default:
                    break;
            }
        }

        #region ListView气温处理

        /// <summary>
        /// 获取当前图谱TempData
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void getChartsLastTempTest(FormAnalysis fAnalysis)
        {
            // The list-view gate is checked first; after it, each null link on the way to
            // chartInfoDic ends the update silently without touching any row.
            if (!operateListViewFlag(fAnalysis))//当前缩略图对象fm.dfm.listViewFlag为1时候才执行操作
            {
                return;
            }
            if (fAnalysis == null)
            {
                return;
            }
            if (fAnalysis.dg == null)
            {
                return;
            }
            if (fAnalysis.dg.chartInfoDic == null)
            {
                return;
            }
            if (fAnalysis.dg.chartInfoDic.Keys == null)
            {
                return;
            }
            float[] chartTemp = new float[3];//图谱气温
            // chartStartIndex holds, per list view, the row offset of this window's charts, and
            // chartIndex counts charts per list view; the row written is offset plus counter. Slot
            // 0 is the all-charts list, slot 1 takes L and Cur, slot 2 takes C, R and Pol, slot 3
            // takes P.
            int[] chartStartIndex = new int[4];//当前图谱缩略图索引
            int[] chartIndex = new int[4];//每类图谱序号
            if (chartTemp == null || chartStartIndex == null || chartIndex == null)
            {
                return;
            }
            //判断图谱数目是否一致
            chartStartIndex = fm.aFunction.findFormAnalysisNameIndex(fAnalysis, fm.analysisDataShow.listView);
            // The start rows must be found and the list views updated for this window before any
            // row is written, because every write below is placed relative to chartStartIndex.
            fm.aFunction.upDateListViewFormData(fAnalysis, fm.analysisDataShow.listView, chartStartIndex);
            //图标缩略图序号初始化
            chartIndex[0] = 1;//R
            chartIndex[1] = 1;//L-Cur
            chartIndex[2] = 1;//C-Pol
            chartIndex[3] = 1;//P
            string chart_name = "";
            ChartInfo chartInfo = null;
            foreach (string key in fAnalysis.dg.chartInfoDic.Keys)
            {
                chartInfo = fAnalysis.dg.chartInfoDic[key];
                // A chart with a null point array stops the whole loop (break, not continue), so
                // every chart after it in the dictionary keeps its old row text this pass.
                if (chartInfo.point == null)
                {
                    break;
                }
                // Charts with ccdDataFlag set take no row at all: neither the per-kind counter nor
                // the all-charts counter advances for them.
                if (!chartInfo.ccdDataFlag)//不计算红外叠加图谱气温
                {                    
                    //获取当前图谱温度值
                    chartTemp = getTempDataTest(fAnalysis, key);
                    chart_name = chartInfo.chart_name + chartInfo.chart_no;
                    // Each chart is written twice, once in its kind's list view and once in list
                    // view 0. For example, P2 fills a row in listView[3] and a row in listView[0].
                    // A name outside the listed cases reaches only list view 0.
                    switch (chartInfo.chart_name)
                    {
                        case "P":
                            fm.aFunction.getChartLastTempData(fm.analysisDataShow.listView[3], chartStartIndex[3], 
                                chartIndex[3], chartTemp, chartInfo, fAnalysis);//调用当前图谱温度值替换原来图谱温度值
                            chartIndex[3]++;
                            break;
                        case "L":
                        case "Cur":
                            fm.aFunction.getChartLastTempData(fm.analysisDataShow.listView[1], chartStartIndex[1], 
                                chartIndex[1], chartTemp, chartInfo, fAnalysis);//调用当前图谱温度值替换原来图谱温度值
                            chartIndex[1]++;
                            break;
                        case "C":
                        case "R":
                        case "Pol":
                            fm.aFunction.getChartLastTempData(fm.analysisDataShow.listView[2], chartStartIndex[2], 
                                chartIndex[2], chartTemp, chartInfo, fAnalysis);//调用当前图谱温度值替换原来图谱温度值
                            chartIndex[2]++;
                            break;
                        default:
                            break;
                    }
                    fm.aFunction.getChartLastTempData(fm.analysisDataShow.listView[0], chartStartIndex[0], 
                        chartIndex[0], chartTemp, chartInfo, fAnalysis);//所有图谱
                    chartIndex[0]++;
                }
            }
        }

        /// <summary>
        /// 显示当前图谱缩略图温度值
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="formIndex"></param>
        /// <param name="chartIndex"></param>
        /// <param name="fChart"></param>
        /// <param name="chartInfo"></param>
        /// <param name="fAnalysis"></param>
        public void getChartLastTempData(DoubleBufferListView listView, int formIndex, int chartIndex, float[] fChart, ChartInfo chartInfo,FormAnalysis fAnalysis)
        {
            if (!operateListViewFlag(fAnalysis))//当前缩略图对象fm.dfm.listViewFlag为1时候才执行操作
            {
                return;
            }
            try
            {
                // The row is start offset plus counter. An index past the last item returns
                // quietly: with 4 items, start 3 and counter 2, index 5 is skipped.
                int index = formIndex + chartIndex;
                if (index >= listView.Items.Count)
                {
                    return;
                }
                // Column 0 joins name and number, so chart name "P" with number 2 shows as "P2".
                // Columns 1 to 3 take the first three values of fChart, each formatted by
                // getTempDataStr in the current tempFormat.
                string szTemp = chartInfo.chart_name + chartInfo.chart_no;            

                listView.Items[index].SubItems[0].Text = szTemp;
                listView.Items[index].SubItems[1].Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, fChart[0], false, 2);
                listView.Items[index].SubItems[2].Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, fChart[1], false, 2);
                listView.Items[index].SubItems[3].Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, fChart[2], false, 2);

                // Columns 4 to 7 hold emissivity and distance in fm.cultureInfo, the environment
                // temperature formatted like the readings, and the humidity after
                // conversionRelHumidity with false.
                float evm_temp = chartInfo.evn_temp;
                listView.Items[index].SubItems[4].Text =  chartInfo.emissivity.ToString(fm.cultureInfo);//黑体辐射序数                
                listView.Items[index].SubItems[5].Text = chartInfo.distance.ToString(fm.cultureInfo);
                listView.Items[index].SubItems[6].Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, evm_temp, false, 2);                
                listView.Items[index].SubItems[7].Text = conversionRelHumidity(chartInfo.humidity,false).ToString(fm.cultureInfo);

                // Which coordinate columns are filled depends on the list view's Name. Point lists
                // get the first point, line lists get the first two points, and area lists vary by
                // chart_id. A list view with another name gets no coordinates.
                switch (listView.Name)
                {
                    case "listView_Point"://点
                        listView.Items[index].SubItems[8].Text = chartInfo.point[0].X.ToString();
                        listView.Items[index].SubItems[9].Text = chartInfo.point[0].Y.ToString();
                        break;
                    case "listView_Line":
                        switch (chartInfo.chart_id)
                        {
                            // For chart_id 6 no coordinates are written in this row;
                            // GetCurveTempCoor is called with the chart's sn instead.
                            case (Graphic)6:
                                GetCurveTempCoor(fAnalysis, chartInfo.sn);
                                break;
                            default:
                                listView.Items[index].SubItems[8].Text = chartInfo.point[0].X.ToString();
                                listView.Items[index].SubItems[9].Text = chartInfo.point[0].Y.ToString();
                                listView.Items[index].SubItems[10].Text = chartInfo.point[1].X.ToString();
                                listView.Items[index].SubItems[11].Text = chartInfo.point[1].Y.ToString();
                                break;
                        }
                        break;
                    case "listView_Area":
                        switch (chartInfo.chart_id)
                        {
                            // chart_id 3 puts dashes in columns 8 to 11 and writes the two strings
                            // returned by getCycleData into columns 12 and 13.
                            case (Graphic)3:
                                listView.Items[index].SubItems[8].Text = "-";
                                listView.Items[index].SubItems[9].Text = "-";
                                listView.Items[index].SubItems[10].Text = "-";
                                listView.Items[index].SubItems[11].Text = "-";
                                string[] cycStr = new string[2];
                                cycStr = getCycleData(fAnalysis, chartInfo.sn); ;
                                listView.Items[index].SubItems[12].Text = cycStr[0];
                                listView.Items[index].SubItems[13].Text = cycStr[1];
                                break;
                            // chart_id 4 writes the first two points into columns 8 to 11 and
                            // leaves columns 12 and 13 as they were.
                            case (Graphic)4:
                                listView.Items[index].SubItems[8].Text = chartInfo.point[0].X.ToString();
                                listView.Items[index].SubItems[9].Text = chartInfo.point[0].Y.ToString();
                                listView.Items[index].SubItems[10].Text = chartInfo.point[1].X.ToString();
                                listView.Items[index].SubItems[11].Text = chartInfo.point[1].Y.ToString();
                                break;
                            // Any other area chart blanks columns 8 to 11 and puts dashes in
                            // columns 12 and 13.
                            default:
                                listView.Items[index].SubItems[8].Text = "";
                                listView.Items[index].SubItems[9].Text = "";
                                listView.Items[index].SubItems[10].Text = "";
                                listView.Items[index].SubItems[11].Text = "";
                                listView.Items[index].SubItems[12].Text = "-";
                                listView.Items[index].SubItems[13].Text = "-";
                                break;
                        }
                        break;
                    
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception inside the row update, such as a sub-item index past the row's
                // columns or a point array too short, is shown in a message box with its full text
                // instead of being thrown to the caller.
                MessageBox.Show(e.ToString());
            }
        }


        /// <summary>
        /// 获取区域温度数据
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="chartIndex"></param>
        public int[] getRectangleData(FormAnalysis fAnalysis, short chartIndex)
        {
            int[] retrangleArr = new int[4];

            return retrangleArr;

        }


        /// <summary>
        /// 改变图形位置
        /// 说明：在控件所在窗体之间比例缩放改变时,对应的图谱的位置也按照比例进行调整
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="curSubWinFactor">当前子窗比例</param>
        /// <param name="lastSubWinFacotr">上次子窗比例</param>
        public void changeChartLocation(FormAnalysis fAnalysis,float curSubWinFactor, float lastSubWinFacotr)
        {
            // Live charts with ccdDataFlag set keep their points. Charts held in deleteChartInfo
            // are scaled too, so their points stay in the same scale as the live ones.
            if (fAnalysis == null)
            {
                return;
            }
            if (fAnalysis.dg == null)
            {
                return;
            }
            // The factor is relative to the previous size. With current 1.5 and last 1.2 it is
            // 1.25, and a point at (100,80) moves to (125,100).
            float compSubWinFactor = getCompSubWinFactor(curSubWinFactor, lastSubWinFacotr);

            foreach (ChartInfo ci in fAnalysis.dg.chartInfoDic.Values)
            {
                if (!ci.ccdDataFlag)
                {
                    changeChartPoint(ci, compSubWinFactor);
                }
            }
            // Deleted charts are scaled without the ccdDataFlag check applied to live charts.
            foreach (ChartInfo ci in fAnalysis.dg.deleteChartInfo)
            {
                changeChartPoint(ci, compSubWinFactor);
            }
        }



        /// <summary>
        ///  改变图形位置
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="curWidthFactor"></param>
        /// <param name="curHeightFactor"></param>
        /// <param name="lastWidthFacotr"></param>
        /// <param name="lastHeightFactor"></param>
        public void changeChartLocation(FormAnalysis fAnalysis, float curWidthFactor,float curHeightFactor,float lastWidthFacotr,float lastHeightFactor)
        {
            if (fAnalysis == null)
            {
                return;
            }
            if (fAnalysis.dg == null)
            {
                return;
            }
            if (fAnalysis.dg.chartInfoDic == null)
            {
                return;
            }
            // Width and height are scaled separately. Width going from 1 to 2 and height staying
            // at 1.5 give factors 2 and 1, so (40,30) becomes (80,30).
            float compSubWinWidthFactor = getCompSubWinFactor(curWidthFactor, lastWidthFacotr);
            float compSubHeightFactor = getCompSubWinFactor(curHeightFactor, lastHeightFactor);

            foreach (ChartInfo ci in fAnalysis.dg.chartInfoDic.Values)
            {
                if (!ci.ccdDataFlag)
                {
                    changeChartPoint(ci, compSubWinWidthFactor, compSubHeightFactor);
                }
            }
            // Charts kept in deleteChartInfo are rescaled as well, with no ccdDataFlag filter.
            foreach (ChartInfo ci in fAnalysis.dg.deleteChartInfo)
            {
                changeChartPoint(ci, compSubWinWidthFactor, compSubHeightFactor);
            }
        }

        /// <summary>
        /// 改变图谱点位置
        /// </summary>
        /// <param name="chartInfo"></param>
        /// <param name="compSubWinWidthFactor"></param>
        /// <param name="compSubHeightFactor"></param>
        public void changeChartPoint(ChartInfo chartInfo, float compSubWinWidthFactor, float compSubHeightFactor)
        {
            if (chartInfo == null)
            {
                return;
            }
            // Only the first point_no entries are moved; the array elements are updated in place.
            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            for (int i = 0; i < chartInfo.point_no; i++)
            {
                chartInfo.point[i].X = Convert.ToInt32(chartInfo.point[i].X * compSubWinWidthFactor);
                chartInfo.point[i].Y = Convert.ToInt32(chartInfo.point[i].Y * compSubHeightFactor);
            }
        }


        /// <summary>
        /// 改变图谱点位置
        /// </summary>
        /// <param name="chartInfo"></param>
        /// <param name="compSubWinFactor"></param>
        public void changeChartPoint(ChartInfo chartInfo,float compSubWinFactor)
        {
            if (chartInfo == null)
            {
                return;
            }

            // Both axes share one factor here. Rounding builds up over repeated calls: scaling 3
            // by 0.5 gives 1.5, which rounds to 2, and scaling back by 2 gives 4.
            for (int i = 0; i < chartInfo.point_no; i++)
            {
                chartInfo.point[i].X = Convert.ToInt32(chartInfo.point[i].X * compSubWinFactor);
                chartInfo.point[i].Y = Convert.ToInt32(chartInfo.point[i].Y * compSubWinFactor);
            }
        }


        /// <summary>
        /// 子窗体缩放比例获取
        /// 说明：每次获取的缩放比例均是相对前面一次的比例
        /// </summary>
        /// <param name="curSubWinFactor"></param>
        /// <param name="lastSubWinFacotr"></param>
        /// <returns></returns>
        public float getCompSubWinFactor(float curSubWinFactor,float lastSubWinFacotr)
        {
            // Returns current over last, so the result is a step relative to the previous call
            // rather than to the original size; 1.2 to 1.5 gives 1.25.
            float factor = curSubWinFactor / lastSubWinFacotr;
            return factor;
        }

        /// <summary>
        /// 关闭所有窗体，红外图谱数据分析与回放窗体
        /// 说明：在关闭所有下按照窗体类型分类明细
        /// </summary>
        public void clearAllForms()
        {
            // The method returns quietly if the main form or its dcl is missing, if both window
            // lists are null, or if both are empty.
            if (fm == null)
            {
                return;
            }
            if (fm.dcl == null)
            {
                return;
            }
            if (fm.dfm.formsList == null && fm.formCCDList == null)
            {
                return;
            }
            if (fm.dfm.formsList.Count==0 && fm.formCCDList.Count == 0)
            {
                return;
            }
            //信息提示“关闭确认”
            string closeall = "closeall";
            string warning = "warning";            

            // One overall confirmation is asked first; answering No closes nothing.
            if (MessageBox.Show(ds.MessageLanguage(closeall, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage), 
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            //关闭红外图谱文件分析播放窗体
            if (dfm.formsList != null)
            {
                // Walking from the last index down keeps the indices not yet visited valid if a
                // deletion removes the window from the list.
                for (int i = dfm.formsList.Count - 1; i >= 0; i--)
                {
                    FormAnalysis form = dfm.formsList[i];                    
                    // closeflag is set on every window reached, including monitoring windows the
                    // user then chooses to keep open.
                    form.closeflag = true;
                    if (form != null && !form.redoUndoDeleteFlag)//已经是删除状态的窗体无需关闭
                    {
                        // A live monitoring window (playMode 1) asks for a second confirmation; No
                        // skips only that window and the loop moves on to the next.
                        if (form.dcl.playMode == 1)//实时监测模式 
                        {
                            //信息提示“当前模式下为播放模式，是否确定关闭”
                            string message = "closemonitor";
                            if (MessageBox.Show(ds.MessageLanguage(message, fm.dfm.systemLanguage), 
                                ds.MessageLanguage(warning, fm.dfm.systemLanguage),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                 continue;//跳出循环
                            }

                        }                                           
                        // The window's rows are taken out of the list views before its IR stream
                        // is handled.
                        deleteForm_listView(form);
                        
                        //判断窗体中是否显示红外流，报告中的窗体不必执行关闭红外流，红外叠加的窗体也不必执行
                        if (!form.fm.IsReport || form.Parent.ToString().Contains("MyPanel"))
                        {                            
                            form.deleteIR();
                        }
                    }
                }
            }

            //关闭温度对象
            if (dfm.formTrendList != null)
            {
                // Trend windows not already in the redo/undo deleted state are closed with
                // deleteFormTrend(false), with no per-window prompt.
                for (int i = dfm.formTrendList.Count - 1; i >= 0; i--)
                {
                    MileRex.Component.FormTrend form = dfm.formTrendList[i];
                    if ( !form.redoUndoDeleteFlag)
                    {
                        form.deleteFormTrend(false);
                    }
                }
            }


            //关闭可见光
            if (fm.formCCDList != null)
            {
                // Visible-light windows are closed the same way, last first, skipping those
                // already in the redo/undo deleted state.
                for (int i = fm.formCCDList.Count - 1; i >= 0; i--)
                {
                    if (!fm.formCCDList[i].redoUndoDeleteFlag)
                    {
                        fm.formCCDList[i].deleteCCD();
                    }
                }
            }

        }


        /// <summary>
        /// 获取区域内的x轴和y轴的最大值和最小值
        /// 最终范围在整个区域内
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="chartSn"></param>
        public int[] getAreaData(FormAnalysis fAnalysis,string chartSn)
        {
            // Returns [minY, maxY, minX, maxX], all seeded from the first point. For points
            // (10,5), (30,2) and (20,9) the result is [2, 9, 10, 30].
            int[] areaArr = new int[4];
            ChartInfo chart = fAnalysis.dg.chartInfoDic[chartSn];
            areaArr[0] = chart.point[0].Y;//默认都是最小的Point，添加线条不需要Point顺序保证线条的Point
            areaArr[1] = chart.point[0].Y;
            areaArr[2] = chart.point[0].X;
            areaArr[3] = chart.point[0].X;
            int len = chart.point.Length;
            // For an "R" chart the last point is left out of the bounds. A missing chart serial
            // makes the dictionary lookup above throw KeyNotFoundException.
            if (chart.chart_name == "R")
            {
                len -= 1;//windStatbab替换掉最后一位point
            }

            for (int j = 0; j < len; j++)//循环添加数据集合
            {
                if (chart.point[j].Y < areaArr[0])
                {
                    areaArr[0] = chart.point[j].Y;
                }
                if (chart.point[j].Y > areaArr[1])
                {
                    areaArr[1] = chart.point[j].Y;
                }
                if (chart.point[j].X < areaArr[2])
                {
                    areaArr[2] = chart.point[j].X;
                }
                if (chart.point[j].X > areaArr[3])
                {
                    areaArr[3] = chart.point[j].X;
                }
            }
            return areaArr;
        }

        /// <summary>
        /// 获取当前分析窗体的调色板索引
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <returns></returns>
        public int getPalleteIndex(FormAnalysis fAnalysis)
        {
            // Uses the window's initial palette name and reverse flag from dcl.dp.
            return getPalletIndex(fAnalysis.dcl.dp.initPalleteID, fAnalysis.dcl.dp.initRevs);
        }

        /// <summary>
        /// 获取调色板索引
        /// </summary>
        /// <param name="palleteName"></param>
        /// <param name="isReverse"></param>
        /// <returns></returns>
        public int getPalletIndex(string palleteName, bool isReverse)
        {
            // The seven palette names map to 0 to 6, and any unknown name falls back to 0, the
            // same as Iron. Reversing adds 7, so the range is 0 to 13; a reversed Gray gives 10.
            int index = 0;
            switch (palleteName)
            {
                case "Iron":
                    index = 0;
                    break;
                case "Rainbow":
                    index = 1;
                    break;
                case "Feather":
                    index = 2;
                    break;
                case "Gray":
                    index = 3;
                    break;
                case "RedBrown":
                    index = 4;
                    break;
                case "NewRainbow":
                    index = 5;
                    break;
                case "Isothermal":
                    index = 6;
                    break;
                default:
                    index = 0;
                    break;
            }
            if (isReverse)
            {
                index += 7;
            }
            return index;
        }
        #endregion


        #region 即时监测菜单(FormMain)
        /// <summary>
        /// 读取实时文件
        /// </summary>
        public void realTimePlay(FormMain fm, uint adFrom)
        {
            // fm is replaced before anything else, so every later member access in this class uses
            // the form passed in here.
            this.fm = fm;

            // If the data-load path is missing and the user cancels the setup dialog, the method
            // ends before the channel counter or any list changes.
            if (!setDataLoadBin())
            {
                return;
            }

            // The channel number is raised before the window is built, so setRealTimeFormName
            // names a network window with the new value.
            dfm.curChannelID++;

            switch (adFrom)
            {
                // A PCIE source gets mode 1 and disables the USB monitor button until this monitor
                // closes or fails to open. A NET source gets mode 3. File playback and any other
                // source get mode 1.
                case (uint)ChannelCore.AdFrom.ADFROM_PCIE:
                    dfm.playMode = 1;
                    fm.tSBtn_S_operater_USB.Enabled = false;//USB实时监测被打开时，设计为不可用状态，一次只能监测一个
                    break;
                case (uint)ChannelCore.AdFrom.ADFROM_NET:
                    dfm.playMode = 3;
                    if ("" != fm.dfm.ip_address)
                    {
                        // When an IP is set, it is saved under the key "IP" + ip + "IP" with the
                        // data-load path as value, and as LastIP. The save goes to the
                        // MileRex/Comm/ipInfor config node with a single open, modify and save.
                        Hashtable ht = new Hashtable();//需要插入或者更改的键值添加到Hashtable对象中，然后更改单独更配置节点
                        ht.Add("IP" + fm.dfm.ip_address + "IP", fm.dfm.dataLoadBinPath);
                        ht.Add("LastIP", fm.dfm.ip_address);
                        ConfigOperation co = fm.aFunction.getConfigOp();
                        co.open();
                        co.configModify("MileRex/Comm/ipInfor", ht, false);
                        co.save();
                    }
                    break;
                case (uint)ChannelCore.AdFrom.ADFROM_FILE:
                    //TDT文件播放时播放模式为模拟实时播放                  
                    dfm.playMode = 1;
                    break;
                default:
                    dfm.playMode = 1;
                    break;
            }

            // The list gains a slot before the new window is built, and that slot is then
            // overwritten; the FormAnalysis constructor therefore runs while formsList already
            // counts the new window.
            dfm.formsList.Add(fm.fAnalysis);

            dfm.formsList[dfm.formsList.Count - 1] = new FormAnalysis(fm);
            FormAnalysis fAnlaysis = dfm.formsList[dfm.formsList.Count - 1];

            // If recording could not be initialised, the channel is closed and the window leaves
            // formsList. recordShow is reset, and for mode 1 the USB button is re-enabled. The
            // window is never shown.
            if (!fAnlaysis.dcl.recordInit)
            {
                //关闭红外流
                LanlaBex.IrChannelClose(fAnlaysis.formIndex);//结束播放
                dfm.formsList.Remove(fAnlaysis);//无法打开实时监测，把对象从集合中移除
                fm.dfm.recordShow = false;
                if (fAnlaysis.dcl.playMode == 1)
                {
                    fm.tSBtn_S_operater_USB.Enabled = true;//当监测开启不成功时
                }
                return;
            }

            fm.fAnalysis = fAnlaysis;
            setRealTimeFormName(fAnlaysis, adFrom);//设定窗体名称


            fAnlaysis.MdiParent = fm;
            fAnlaysis.dcl.machineType = fm.dfm.machineType;//从主窗体传递仪器类型到分析窗体
            // Each new window is offset 10 right and 40 down from the previous one, so successive
            // monitors cascade.
            fm.x = fm.x + 10;
            fm.y = fm.y + 40;
            fAnlaysis.Location = new Point(fm.x, fm.y); //设置窗体的显示位置
            fAnlaysis.Show();
            // Both timers start only after Show, once the window is part of the MDI parent.
            fAnlaysis.timer_getTemp.Enabled = true;
            fAnlaysis.timerDraw.Enabled = true;

            // Applies any stored temperature range before the list view is filled for this window.
            setTempRangeFormConfig(fAnlaysis);//设置当前形体的测温范围

            // The "-1" and -1 arguments ask for the initial list-view display of the new window.
            addListView_Chart_ItemsTest(false, 0, fAnlaysis, "-1", -1);//lv初始化显示，此步骤有必要                    
        }

        /// <summary>
        /// 设置温度范围配置
        /// </summary>
        /// <param name="fAnalysis"></param>
        private void  setTempRangeFormConfig(FormAnalysis fAnalysis)
        {
            ConfigOperation coTemp = fm.aFunction.getConfigOp();
            coTemp.open();
            // The config is opened and saved around a plain read.
            string tempNumStr=coTemp.configValueGet("MileRex/Comm/TempRange");
            coTemp.save();
            // A stored count n resets measureRange to 0, passes n to setTempRange and marks ranges
            // 0 to n-1 as checked; "3" gives "0-2". A non-numeric value makes Convert.ToInt32
            // throw FormatException.
            if (tempNumStr != null && "" != tempNumStr)
            {
                fm.dcn.measureRange = 0;
                fm.proFunction.setTempRange((Convert.ToInt32(tempNumStr)));
                fAnalysis.dcl.checkedTempRange = "0-" + Convert.ToString(Convert.ToInt32(tempNumStr) - 1);                        
            }
        }

        /// <summary>
        /// 数据加载路径不存在时弹出设置窗体，取消时返回false
        /// </summary>
        /// <returns></returns>
        public bool setDataLoadBin()
		{            
			// Only an explicit Cancel from the path dialog returns false; OK or any other dialog
			// result counts as success.
			if (!fm.proFunction.existsDataLoadBin())
			{
                
				using (FormDataLoadBinPath dlbp = new FormDataLoadBinPath(fm))
				{
					dlbp.ShowDialog();
					DialogResult result = dlbp.DialogResult;
					if (result == DialogResult.Cancel)
					{
						return false;
					}
					else
					{
						return true;
					}
				}   
			}
			else
			{
                return true;
			}
		}

        /// <summary>
        /// 实时设备监控
        /// </summary>
        /// <param name="fm">主窗体</param>
        /// <param name="adFrom">1:usb，3:net，4:ccd</param>
        public void realTimeMonitor(FormMain fm, uint adFrom,FormMonitor fMonitor)
        {
            // Unlike realTimePlay, this does not check the data-load path. A source other than
            // PCIE, NET or CCD leaves dfm.playMode at its previous value.
            this.fm = fm;
            FormAnalysis fAnlaysis;            
            //递增通道号
            dfm.curChannelID++;
            switch (adFrom)
            {
                case (uint)ChannelCore.AdFrom.ADFROM_PCIE:
                    dfm.playMode = 1;
                    break;
                case (uint)ChannelCore.AdFrom.ADFROM_NET:
                    dfm.playMode = 3;
                    break;
                case (uint)ChannelCore.AdFrom.ADFROM_CCD:
                    dfm.playMode = 4;
                    break;
            }
            // The same placeholder-then-replace order as in realTimePlay, so the constructor sees
            // the list already counting the new window.
            dfm.formsList.Add(fm.fAnalysis);
            dfm.formsList[dfm.formsList.Count - 1] = new FormAnalysis(fm);
            fAnlaysis = dfm.formsList[dfm.formsList.Count - 1];
            fMonitor._fAnalysis=fAnlaysis;
            // On failure the channel is closed and the window removed, and recordShow is cleared
            // on fm.dcl.
            if (!fAnlaysis.dcl.recordInit)
            {
                //关闭红外流
                LanlaBex.IrChannelClose(fAnlaysis.formIndex);//结束播放
                dfm.formsList.Remove(fAnlaysis);//无法打开实时监测，把对象从集合中移除
                fm.dcl.recordShow = false;
                    return;
            }
            setRealTimeFormName(fAnlaysis, adFrom);//设定窗体名称
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection; WinForms rejects adding a top-level form as a child.
            fAnlaysis.TopLevel = false;

            fMonitor.Controls.Add(fAnlaysis);
            fm.fAnalysis = fAnlaysis;
            // The window is placed borderless at x 321 inside the monitor form, leaving the area
            // to its left free.
            fAnlaysis.Location = new Point(321, 0); //设置窗体的显示位置
            fAnlaysis.FormBorderStyle = FormBorderStyle.None;
            fAnlaysis.Show();
            fAnlaysis.timer_getTemp.Enabled = true;
            fAnlaysis.timerDraw.Enabled = true;
            // Starts the same initial list-view display as realTimePlay for the embedded window.
            addListView_Chart_ItemsTest(false, 0, fAnlaysis, "-1", -1);//lv初始化显示，此步骤有必要                    
        }

        public void setRealTimeFormName(FormAnalysis fAnalysis, uint adFrom)
        {
            // USB always gets the fixed name with channel 0. NET and CCD get the current channel
            // number, so channel 3 gives "IR_3 -- NET". Other sources keep their existing name and
            // caption.
            switch (adFrom)
            {
                case (uint)ChannelCore.AdFrom.ADFROM_PCIE:
                    fAnalysis.dcl.fileName = "IR_0 -- USB";
                    fAnalysis.dcl.fileOldName = fAnalysis.dcl.fileName;
                    fAnalysis.Text = fAnalysis.dcl.fileName;   
                    break;
                case (uint)ChannelCore.AdFrom.ADFROM_NET:
                case (uint)ChannelCore.AdFrom.ADFROM_CCD:
                    fAnalysis.dcl.fileName = "IR_" + dfm.curChannelID.ToString(fm.cultureInfo) + " -- NET";
                    fAnalysis.Text = fAnalysis.dcl.fileName;
                    fAnalysis.dcl.fileOldName = fAnalysis.dcl.fileName;
                    break;
            }
        }
        #endregion

        #region 分析界面优化
        /// <summary>
        /// 修改数据显示窗体的大小（实时监测）
        /// </summary>        
        public void changelistViewSizeRecord()
        {
            // monitorwin and hidden are keys into the localized text, read in the current
            // systemLanguage.
            fm.label_explain.Text = ds.sysytemsurpluslang(monitorwin, fm.dfm.systemLanguage);//获得TXT语言文件，显示到状态栏标签
            fm.label_showDataFlag.Text = ds.sysytemsurpluslang(hidden, fm.dfm.systemLanguage);//获得TXT语言文件，显示到状态栏标签
            // The list panel fills what the record-state and selector panels leave, less 20
            // pixels; 600 - 120 - 30 - 20 gives 430.
            fm.panel_fanalysis_listViewDataShow.Height = fm.panel_analysisDataShow.Height - fm.panel_recordState.Height - fm.panel_dataShow_select.Height - 20;
            fm.panel_recordState.Visible = true;
            fm.panel_fileData.Visible = true;
            fm.panel_recordDataShow.Visible = false;
            // The stakeout panel is moved into the record-state panel and fills it, in place of
            // the record data panel used for file playback.
            fm.panel_stakeout.Parent = fm.panel_recordState;
            fm.panel_stakeout.Dock = DockStyle.Fill;
            fm.panel_stakeout.Visible = true;
            fm.label_explain.Visible = true;
            fm.label_showDataFlag.Visible = true;
            // Clearing the flag marks the data window as shown, which lets changeListViewDataSize
            // relayout on later activations.
            fm.dfm.showFileDataBlag = false;//仅表示数据显示窗体是否显示
        }

        /// <summary>
        /// 修改数据显示窗体的大小（文件播放）
        /// </summary>        
        public void changelistViewSizeFile()
        {
            string playwin = "playwin";
            // Uses the same height formula as the monitor layout, so switching between the two
            // keeps the list panel's size.
            fm.label_explain.Text = ds.sysytemsurpluslang(playwin, fm.dfm.systemLanguage);
            //数据窗口自适应大小
            fm.panel_fanalysis_listViewDataShow.Height = fm.panel_analysisDataShow.Height - fm.panel_recordState.Height - fm.panel_dataShow_select.Height - 20;
            fm.panel_recordState.Visible = true;
            fm.panel_fileData.Visible = true;
            // The record data panel is moved into the record-state panel and fills it, and the
            // stakeout panel is hidden.
            fm.panel_recordDataShow.Parent = fm.panel_recordState;
            fm.panel_recordDataShow.Dock = DockStyle.Fill;
            fm.panel_recordDataShow.Visible = true;
            fm.panel_stakeout.Visible = false;
        }

        /// <summary>
        /// 监测窗体实时连续监测时隐藏监测数据
        /// </summary>
        public void hidenFileData(bool showTitel)
        {
            // With the record-state panel hidden, only the selector and the 20-pixel margin are
            // taken from the container height, so the list grows by the record-state panel's
            // height.
            fm.dfm.showFileDataBlag = showTitel;
            fm.label_showDataFlag.Text = ds.sysytemsurpluslang(display, fm.dfm.systemLanguage);
            fm.panel_fanalysis_listViewDataShow.Height = fm.panel_analysisDataShow.Height  - fm.panel_dataShow_select.Height - 20;
            fm.panel_recordState.Visible = false;
            fm.panel_fileData.Visible = true;
            //隐藏
            fm.panel_fileData.Dock = DockStyle.Bottom;
            // The two labels are hidden only when showTitel is false; otherwise they stay visible
            // with the "display" text.
            if (!showTitel)
            {
                fm.label_explain.Visible = false;
                fm.label_showDataFlag.Visible = false;
            }
        }

        /// <summary>
        /// 显示图谱数据
        /// </summary>
        public void showFileData(FormAnalysis fAnalysis)
        {
            // Resets the hidden flag and label, then lets changeListViewDataSize pick the monitor
            // or file layout for the given window.
            fm.dfm.showFileDataBlag = false;
            fm.label_showDataFlag.Text = ds.sysytemsurpluslang(hidden, fm.dfm.systemLanguage);
            fm.label_explain.Visible = true;
            fm.label_showDataFlag.Visible = true;
            changeListViewDataSize(fAnalysis);
        }

        /// <summary>
        /// 隐藏或者显示提示标签
        /// </summary>
        public void showClew()
        {

            // The current label text is compared with the localized "hidden" text, so the toggle
            // only works while the language in use matches the one that set the label.
            if (fm.label_showDataFlag.Text == ds.sysytemsurpluslang(hidden, fm.dfm.systemLanguage))//数据窗口重新开启
            {
                fm.label_showDataFlag.Text = ds.sysytemsurpluslang(display, fm.dfm.systemLanguage);
            }
            else
            {//隐藏数据窗口 
                fm.label_showDataFlag.Text = ds.sysytemsurpluslang(hidden, fm.dfm.systemLanguage);
            }
        }

        /// <summary>
        /// 优化窗体放大至堆栈时图谱数据显示方式
        /// </summary>
        public void singleImageFile()
        {
            //数据窗口自适应大小
            fm.panel_fanalysis_listViewDataShow.Height = fm.panel_analysisDataShow.Height - fm.panel_dataShow_select.Height;
            fm.panel_recordState.Visible = false;
            fm.panel_fileData.Visible = false;
            fm.panel_analysisDataShow.Visible = true;
            fm.panel_analysisDataShow.Dock = DockStyle.Right;
            fm.splitter_analysis.Dock = DockStyle.Right;
        }

        /// <summary>
        /// 在一个窗体激活时，自动改变listView窗体的显示方式
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void changeListViewDataSize(FormAnalysis fAnalysis)
        {
            // With no active window the file layout is used.
            if (fAnalysis == null)
            {
                changelistViewSizeFile();
                return;
            }
            // When the mode differs from lastPlayMode, the layout follows the window's own mode;
            // lastPlayMode itself is not updated in this method.
            if (fAnalysis.dcl.playMode != fm.dfm.lastPlayMode)//上次为播放模式，这次为监测模式
            {
                switch (fAnalysis.dcl.playMode)//改变数据窗体的大小
                {
                    case (uint)(ChannelCore.PlayMode.PlayModeMonitorIR)://红外监测
                    case (uint)(ChannelCore.PlayMode.PlayModeMonitorCCD)://CCD监测
                    case (uint)(ChannelCore.PlayMode.PlayModeMonitorNet):
                        changelistViewSizeRecord();//改变菜单可用性
                        break;
                    case (uint)(ChannelCore.PlayMode.PlayModeFile):
                    default:
                        changelistViewSizeFile();//改变菜单可用性
                        break;
                }
            }
            else
            {
                // With an unchanged mode, the layout is redone only while the data window is
                // shown, and it follows dfm.curPlayMode rather than the window's mode.
                if (!fm.dfm.showFileDataBlag)
                {
                    if (fm.dfm.curPlayMode == (uint)(ChannelCore.PlayMode.PlayModeFile))//切换枕式播放时
                    {
                        changelistViewSizeFile();//修改菜单的可用性
                    }
                    else//切换 播放时
                    {
                        changelistViewSizeRecord();
                    }
                }
            }
        }
        #endregion

        #region  图谱对比窗体

        /// <summary>
        /// 图形合并对话框
        /// </summary>
        /// <param name="fm">主窗体</param>
        public void anlaysisMerge(FormMain fm)
        {           
            // The merge dialog is modal and is disposed as soon as it closes.
            using (MileRex.FormMerge fAnalysisMerge = new MileRex.FormMerge(fm))
            {                
                fAnalysisMerge.ShowDialog();
            }         
        }
        #endregion


        /// <summary>
        /// 图谱回放时图谱保存
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="fileName"></param>
        public void playFileSnap(FormAnalysis fAnalysis, string fileName)
        {
            string saveas = "saveas";
            // A window in CCD monitor mode captures its IR frame and the monitor's CCD frame
            // first, whatever else happens below.
            if (fAnalysis.dcl.playMode == (uint)(ChannelCore.PlayMode.PlayModeMonitorCCD))
            {
                LanlaBex.Snap(fAnalysis.formIndex, true);
                LanlaBex.CCDSnapCurrentFrame(fAnalysis.fm.fMonitor._formIndexCCD, false, 3);
            }            
            // With a file name given, the frame is saved using the saveAs type, temperature and
            // scale settings, and the dialog and snap-count branch below is skipped.
            if (fileName != null)
            {
                LanlaBex.Snap(fAnalysis.formIndex, true);
                saveSnapToFile(fAnalysis, fileName, fm.dfm.saveAsType, fm.dfm.saveAsTempData, fm.dfm.saveAsScaleSave);
            }
            if (fileName == null)
            {
                // The dialog appears only when snapShowForm is set; otherwise fileName stays null
                // and names are built from the timestamp below.
                if (fm.dfm.snapShowForm == true)
                {
                    SaveFileDialog saveFileDialog;
                    int index;
                    int i;
                    int fileIndex;
                    saveFileDialog = new SaveFileDialog();
                    switch (fm.dfm.systemAgent)
                    {
                        case AGENT.DalroTra:
                            // Each filter has three entries: jpg, bmp and a format chosen by
                            // systemAgent.
                            saveFileDialog.Filter = "*.jpg|*.jpg|*.bmp|*.bmp|*.mir|*.mir";
                            break;
                        case AGENT.UIR:	//uir
                            saveFileDialog.Filter = "*.jpg|*.jpg|*.bmp|*.bmp|*.UIR|*.UIR";
                            break;
                        default:
                            saveFileDialog.Filter = "*.jpg|*.jpg|*.bmp|*.bmp|*.sat|*.sat";
                            break;					
                    }                   
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.DefaultExt = ".jpg";
                    saveFileDialog.InitialDirectory = fm.dfm.snapFolder;
                    // FilterIndex is 1-based, so .jpg selects 1, .bmp selects 2, and any other
                    // stored type selects 3, the agent-specific format.
                    switch (fm.dfm.snapSaveType.ToLower())
                    {
                        case ".jpg":
                            index = 1;
                            break;
                        case ".bmp":
                            index = 2;
                            break;
                        default:
                            index = 3;
                            break;
                    }
                    saveFileDialog.FilterIndex = index;
                    saveFileDialog.Title = fAnalysis.Text + ds.sysytemsurpluslang(saveas, fm.dfm.systemLanguage) + " ";
                    // The suggested name is the current time in yyyyMMddHHmmss form, with no
                    // extension.
                    saveFileDialog.FileName = System.DateTime.Now.ToString("yyyyMMddHHmmss");//默认用时间来命名
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // A false result from fileExsit ends the save without writing anything.
                    if (!fileExsit(saveFileDialog.FileName))
                    {
                        return;
                    }
                    fileName = saveFileDialog.FileName;
                    // The chosen folder and the lower-cased extension are remembered and drive the
                    // type of this save and of later ones.
                    fm.dfm.snapFolder = System.IO.Path.GetDirectoryName(fileName);
                    fm.dfm.snapSaveType = System.IO.Path.GetExtension(fileName);
                    fm.dfm.snapSaveType = fm.dfm.snapSaveType.Trim().ToLower();                    
                }
                // Monitoring windows, and windows with more than one entry in m_adCount, save
                // snapCount frames in a row, taking a new capture before each frame after the
                // first.
                if (fAnalysis.dcl.playMode == (uint)(ChannelCore.PlayMode.PlayModeMonitorIR) || 
                    fAnalysis.dcl.playMode == (uint)(ChannelCore.PlayMode.PlayModeMonitorNet) || 
                    fAnalysis.dcl.playMode == (uint)(ChannelCore.PlayMode.PlayModeMonitorCCD) || fAnalysis.ca.m_adCount > 1)
                {
                    LanlaBex.Snap(fAnalysis.formIndex, true);
                    
                    //保存循环次数
                    for (int i = 1; i <= fm.dfm.snapCount; i++)
                    {
                        if (i > 1)
                        {
                            LanlaBex.Snap(fAnalysis.formIndex, true);
                        }
                        string snapFileName = fileName;
                        if (snapFileName == null)
                        {
                            snapFileName = fm.dfm.snapFolder + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + i.ToString("00") + fm.dfm.snapSaveType;
                        }
                        saveSnapToFile(fAnalysis, snapFileName, fm.dfm.snapSaveType, fm.dfm.snapTempData, fm.dfm.snapScaleSave);
                    }
                }                
                else
                {
                    //图像
                    if (fileName == null)
                    {
                        // The extension is stripped or left off here because snapSaveType is
                        // appended when each file is written.
                        fileName = fm.dfm.snapFolder + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    else
                    {
                        fileName = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName));
                    }
                    // When saveAsCount is 1, every window in formsList is captured and saved with
                    // a 1-based suffix, giving names like name1.jpg and name2.jpg; otherwise only
                    // the given window is saved.
                    if (dfm.saveAsCount == 1)//表示保存当前的图谱
                    {
                        int fileIndex = 1;
                        foreach (FormAnalysis fa in dfm.formsList)
                        {
                            //用于区分多分析窗体的保存
                            LanlaBex.Snap(fa.formIndex, true);
                            saveSnapToFile(fa, fileName + fileIndex.ToString() + fm.dfm.snapSaveType,
                                fm.dfm.snapSaveType, fm.dfm.snapTempData, fm.dfm.snapScaleSave);//保存图像文件
                            fileIndex++;
                        }
                    }
                    else
                    {
                        // A single capture of the given window is saved as the base name plus the
                        // remembered extension.
                        LanlaBex.Snap(fAnalysis.formIndex, true);
                        saveSnapToFile(fAnalysis, fileName + fm.dfm.snapSaveType,
                            fm.dfm.snapSaveType, fm.dfm.snapTempData, fm.dfm.snapScaleSave);//保存图像文件
                    }
                }
            }
        }
    }
}
