/*
 * Builds and updates the analysis trend chart on a trend panel using the Windows Forms chart
 * control. addSeries creates a uniquely named series tagged with its channel and chart id,
 * setChartType and setChartUinit pick the drawing style and axis titles for each trend type, and
 * drawTrend fills in the points. Legend text comes from getLegendText, reached through addLegend
 * when a series is created and through upDataLegendText afterwards. Both work on the legend named
 * "Defualt", so addLegend must run before upDataLegendText looks it up. The drawRealTimeTrend
 * overloads append live samples, and one of them trims old points using the shared flagRemove
 * field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using System.Runtime.InteropServices; 
namespace MileRex.Business
{
    public  class EditChart
    {
        /// <summary>
        /// Main form that supplies language text, temperature unit conversion, the system mode and
        /// helper functions to the methods here.
        /// </summary>
        FormMain fm;
        Random rand;
        public EditChart(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// 添加数列，如果存在，就获取
        /// </summary>
        /// <param name="UC_Panel_trend"></param>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="chartSn"></param>
        public Series addSeries(UserControls.Trend.UserC_Panel_Trend UC_Panel_trend, UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
            // The chart id has the form "source|item": str[0] names the source form or layer, and
            // str[1], when present, names the measured item used in the series name.
            string nameSeries = "";
            string[] str = chartSn.Split('|');
            string seriesTitle = "";
            seriesTitle = fm.aFunction.setText(UC_IR_subwin.UC_C_subwin);
            // When the source is the subwindow's own form, the name is the subwindow title plus
            // the item. For example, title "IR1" and chartSn "F1|Max" with a matching formSn give
            // "IR1 - Max". Trend types not listed here leave the name empty.
            if (str[0] == UC_IR_subwin.dcl.formSn)
            {
                switch (UC_Panel_trend.UC_C_trend.dataTrend.trendType)
                {
                    case TrendType.TrendLine:
                    case TrendType.P_TrendLine:
                    case TrendType.ScatterPlot3D:
                    case TrendType.ScatterPlot3D_S:
                            // Line and scatter series need an item part, so an id without '|'
                            // produces no series.
                            if (str.Length == 1) return null;
                            nameSeries = seriesTitle+" - " + str[1];
                        break;
                    case TrendType.Histogram:
                            nameSeries = seriesTitle;
                        break;
                }

            }else
            {
                // A different source is looked up in the subwindow's chart info table and its
                // layer name goes into the series name. Line and scatter types give names like
                // "IR1_Layer2 - Max", and other types give "IR1 - Layer2".
                Data.ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[str[0]];
                if (UC_Panel_trend.UC_C_trend.dataTrend.trendType == TrendType.TrendLine|| UC_Panel_trend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D)
                {
                    if (str.Length == 1) return null;
                    nameSeries = seriesTitle + "_" + chartInfo.chartParam.LayerName+" - " + str[1];
                }
                else
                {
                    nameSeries = seriesTitle + " - " + chartInfo.chartParam.LayerName;
                }
            }
             ///当最开始打开趋势图的时候 的时候会有一个数列      /// 
            if (UC_Panel_trend.chart_Analysis_L0475.Series.Count > 0 && 
                UC_Panel_trend.chart_Analysis_L0475.Series[0].Name == "Series1")
            {
                // A freshly opened chart carries a default series named "Series1". It is dropped
                // so that only data series remain.
                UC_Panel_trend.chart_Analysis_L0475.Series.Remove(UC_Panel_trend.chart_Analysis_L0475.Series[0]);
            }

            Series series = new System.Windows.Forms.DataVisualization.Charting.Series(nameSeries);
            // Series names must be unique in the chart. If the name already exists, the method
            // returns null and the new series is discarded without being added.
            foreach (Series series1 in UC_Panel_trend.chart_Analysis_L0475.Series)
            {
                if (series1.Name == nameSeries)
                {
                    return null;
                }
            }
            UC_Panel_trend.chart_Analysis_L0475.Series.Add(series);
            // The tag records "channelId|chartSn", for example "3|F1|Max", so later code can trace
            // the series back to its channel and source.
            series.Tag = UC_IR_subwin.dcl.channel_Id.ToString() + "|" + chartSn;
            return series;
        }

        /// <summary>
        /// 添加图例
        /// </summary>
        /// <param name="UC_Panel_trend"></param>
        public Legend addLegend(UserControls.Trend.UserC_Panel_Trend UC_Panel_trend, Series series)
        {
            Legend legend = null;
            string legendName = "Defualt";
            // Only one legend is used: it is created on the first call and reused by name
            // afterwards, and the later legend lookups in this class depend on that name.
            if(UC_Panel_trend.chart_Analysis_L0475.Legends.Count== 0)
            {
                legend = new Legend(legendName);
                UC_Panel_trend.chart_Analysis_L0475.Legends.Add(legend);
            }else
            {
                legend = UC_Panel_trend.chart_Analysis_L0475.Legends[legendName];
            }

            legend.Alignment = StringAlignment.Center;
            legend.LegendStyle = LegendStyle.Row;
            legend.BackColor = Color.Transparent;
            // The legend text is built from a new three-element array, so it shows zero values
            // until upDataLegendText supplies real statistics.
            string legendText = getLegendText(UC_Panel_trend.UC_C_trend.dataTrend.trendType, new float[3]);
            series.LegendText = series.Name + " " + legendText;
            return null;
        }


        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        public void bindData(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, string chartSn, Series series)
        {
            // Adds 100 points with X from 0 to 99. The Y values come from a newly allocated float
            // array, so every point starts at 0.
            float[] valueTempes = new float[100];
            for (int i = 0; i < valueTempes.Length; i++)
            {
                series.Points.AddXY(i, valueTempes[i]);
            }            
        }

        /// <summary>
        /// 设置数列Series为不同图形类型
        /// </summary>
        /// <param name="trendType"></param>
        /// <param name="series"></param>
        public void setChartType(TrendType trendType, Series series)
        {          
            // Scatter plot types and any other type fall to default and keep the series' current
            // chart type.
            switch (trendType)
            {
                case TrendType.P_TrendLine:
                case TrendType.Distribution:
                    series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
                    break;
                case TrendType.Histogram:
                    series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
                    break;
                case TrendType.TrendLine:
                    series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置图形  
        /// </summary>
        /// <param name="UC_Panel_trend"></param>
        public void setChartUinit(UserControls.Trend.UserC_Panel_Trend UC_Panel_trend,TrendType trendType)
        {
            switch (trendType)
            {
                case TrendType.P_TrendLine:
                case TrendType.Distribution:
                    // Axes[1] is the Y axis in the chart area's axis array, so line and
                    // distribution charts label Y with the current temperature unit.
                    UC_Panel_trend.chart_Analysis_L0475.ChartAreas[0].Axes[1].Title = fm.convertTemp.getUnit(fm.dfm.tempStandard);
                    break;
                case TrendType.Histogram:
                    UC_Panel_trend.chart_Analysis_L0475.ChartAreas[0].Axes[1].Title = "%";
                    UC_Panel_trend.chart_Analysis_L0475.ChartAreas[0].Axes[0].Title = fm.convertTemp.getUnit(fm.dfm.tempStandard);
                    // A histogram plots percentages on Y and temperatures on X. Pinning the Y
                    // minimum at 0 keeps the columns rising from the baseline.
                    UC_Panel_trend.chart_Analysis_L0475.ChartAreas[0].AxisY.Minimum = 0;
                    break;
                case TrendType.TrendLine:           
                    UC_Panel_trend.chart_Analysis_L0475.ChartAreas[0].Axes[1].Title = fm.convertTemp.getUnit(fm.dfm.tempStandard);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 实时温度趋势图
        /// </summary>
        /// <param name="tempData"></param>
        public void realTimeTrend(Chart trendChart, float tempData)
        {
            //参数位置为width实际长度，移动的时间，刷新时间毫秒
            int speed = (int)(trendChart.ChartAreas[0].Position.Width);
            // Position.Width is the chart area's width as a percentage of the chart, so speed is
            // at most about 100 points and width is one less.
            int width = (int)(trendChart.ChartAreas[0].Position.Width - 1);
            // A zero width leaves nothing to scroll, so no point is added.
            if (speed == 0)
            {
                return;
            }
            Random rd = new Random();
            DateTime dateTime = DateTime.Now;
            // Writes into the second title, so the chart must already hold at least two titles;
            // setChartTitle leaves only one.
            trendChart.Titles[1].Text = fm.languageFun.GetFormText("L0950") + speed.ToString();
            trendChart.Series[0].Points.AddXY(dateTime.ToString("mm:ss:ff") + " t", rd.Next(1000, 5000));      
            trendChart.Series[0].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            trendChart.ResetAutoValues();
            // The inner loop trims the oldest points down to width, which is one less than speed,
            // so the outer loop body runs at most once per call. For example, an area width of 80
            // gives speed 80 and width 79, and the 81st point cuts the series back to 79.
            while (trendChart.Series[0].Points.Count > speed)
            {
                while (trendChart.Series[0].Points.Count > width)
                {
                    trendChart.Series[0].Points.RemoveAt(0);
                }
                trendChart.ChartAreas[0].AxisX.Minimum = 0;
                trendChart.ChartAreas[0].AxisX.Maximum = trendChart.ChartAreas[0].AxisX.Minimum + speed;
            }
            trendChart.Invalidate();
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        /// <param name="trendChart"></param>
        /// <param name="tilte"></param>
        public void setChartTitle(Chart trendChart, string tilte)
        {
            // Removes every existing title before adding the new one, so the chart ends with
            // exactly one title.
            trendChart.Titles.Clear();
            Title title = new Title(tilte);
            trendChart.Titles.Add(title);
        }

        /// <summary>
        /// 设置X和Y坐标轴的信息
        /// </summary>
        /// <param name="trendChart"></param>
        public void setAxisUnit(Chart trendChart, string strAxisX, string straxisY)
        {
        }

       /// <summary>
       /// 绘制趋势图
       /// </summary>
       /// <param name="series"></param>
       /// <param name="valueY"></param>
       /// <param name="valueX"></param>
       /// <param name="decimals"></param>
       /// <param name="trendType"></param>
        public void drawTrend(Series series, float[] valueY, float[] valueX, int decimals, TrendType trendType)
        {
            // Null input or an empty Y array draws nothing.
            if (valueY == null || valueX == null)
            {
                return;
            }

            if (valueY.Length == 0)
            {
                return;
            }
            double temp = 0;
            switch (trendType)
            {
                case TrendType.P_TrendLine:
                case TrendType.Distribution:
                    // Values rejected by checkDataAvailability are skipped, but X still comes from
                    // the index plus one. The remaining points therefore keep their positions:
                    // skipping the second value leaves X = 1, 3, 4.
                    for (int i = 0;i< valueY.Length;i++)
                    {
                        if (fm.convertTemp.checkDataAvailability(valueY[i]))
                        {
                            series.Points.AddXY(i + 1, valueY[i]);     
                        }
                    }
                break;
                case TrendType.Histogram://直方图
                    // Bin width is valueX[0] minus valueX[1], divided by the bin count and rounded
                    // to decimals. For example, valueX = {50, 10}, four bins and 1 decimal give a
                    // width of 10. The bins are then plotted at X = 10, 20, 30, 40, counting up
                    // from valueX[1].
                    temp = Math.Round(((valueX[0] - valueX[1]) / valueY.Length), decimals);
                    for (int i = 0; i < valueY.Length;i++)
                    {
                        series.Points.AddXY(Math.Round(valueX[1] + temp * i, decimals),valueY[i]);
                    }
                break;
            }
           
        }
        /// <summary>
        /// 时域曲线
        /// 绘制实时趋势图
        /// </summary>
        /// <param name="trendChart"></param>
        /// <param name="series"></param>
        /// <param name="valueY"></param>
        /// <param name="valueX"></param>
        public void drawRealTimeTrend(Chart trendChart, Series series, float valueY, string valueX)
        {

        }
        /// <summary>
        /// Shared across calls of the trimming overload below. It holds the latest decision on
        /// whether old points may be removed.
        /// </summary>
        bool flagRemove = true;
        /// <summary>
        /// 绘制实时趋势
        /// </summary>
        /// <param name="sDataInfos"></param>
        /// <param name="numberOfPointsAfterRemoval"></param>
        public void drawRealTimeTrend(SeriseDataInfo[] sDataInfos,int numberOfPointsAfterRemoval)
        {
            Chart trendChart = null;
            Series series;
            float valueY;
            string valueX;
            foreach (SeriseDataInfo sDataInfo in sDataInfos)
            {
                trendChart = sDataInfo.trendChart;
                series = sDataInfo.series;
                valueY = sDataInfo.valueY;
                valueX = sDataInfo.valueX;
                // A chart area width of 1 leaves the loop entirely, so the remaining entries in
                // the array get no point on this call.
                int speed = (int)(trendChart.ChartAreas[0].Position.Width);
                if (speed == 1)
                {
                    break;
                }
                series.Points.AddXY(valueX, valueY.ToString("f1"));
                series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                trendChart.ResetAutoValues();
                // A removal count of 1 switches trimming off. Any other count keeps the series at
                // that many points by dropping the oldest first; for example, a count of 60 with
                // 61 points removes one.
                flagRemove = numberOfPointsAfterRemoval == 1 ? false : true;
                while (series.Points.Count > numberOfPointsAfterRemoval && flagRemove)
                {
                    series.Points.RemoveAt(0);
                }
                trendChart.Invalidate();
                }
            
        }

        public void drawRealTimeTrend(SeriseDataInfo[] sDataInfo)
        {
            // Appends one point per entry. Unlike the overload above, it neither trims old points
            // nor invalidates the chart.
            for (int i = 0; i < sDataInfo.Length; i++)
            {
                sDataInfo[i].series.Points.AddXY(sDataInfo[i].valueX, sDataInfo[i].valueY.ToString("f1"));
            }
        }

        public void upDataLegendText(UserControls.Trend.UserC_Container_Trend UC_C_trend, Data.ChartInfo chartInfo,float[] valueTemp,Series series)
        {
            // Only the distribution type replaces valueTemp with fresh statistics; for other types
            // the caller's array is passed on unchanged.
            switch (UC_C_trend.dataTrend.trendType)
            {
                case TrendType.Distribution:
                     valueTemp = new float[3];
                    // The statistics call fills the slots in the order valueTemp[1], valueTemp[0],
                    // valueTemp[2]. getLegendText reads slots 0 and 1 under the L08301 and L08302
                    // labels.
                    FrameWork.FrameWork.GetTempStatistics(chartInfo.channel_id, chartInfo.chartParam.LayerId, ref valueTemp[1], ref valueTemp[0], ref valueTemp[2]);
                    // float.MaxValue marks that there is no third value, so getLegendText leaves
                    // that part out unless a vernier supplies one below.
                    valueTemp[2] = float.MaxValue;
                    if (chartInfo.vernierInfo.flag_Exsit || UC_C_trend.UC_Panel_trend.data_TrendSet.chart_set.flag_vernierX)
                    {
                        valueTemp[2] = fm.proFunction.getVernierInfo(chartInfo);                       
                    }
                break;
                case TrendType.TrendLine:
                
                break;
                case TrendType.Histogram:
                
                break;
            
            }
            // Hands the prepared values to the overload that writes the legend title and text.
            upDataLegendText(UC_C_trend.UC_Panel_trend,valueTemp,series);
       }
        /// <summary>
        /// 更新数列的描述
        /// </summary>
        /// <param name="valueTemp"></param>
        /// <param name="series"></param>
        public void upDataLegendText(UserControls.Trend.UserC_Panel_Trend UC_Panel_trend, float[] valueTemp, Series series)
        {   
            string legendText = "";
            // Every trend type except TrendLine sets the legend title to its own localized text.
            // This lookup requires the legend created by addLegend.
            switch (UC_Panel_trend.UC_C_trend.dataTrend.trendType)
            {
                case TrendType.Histogram:
                    UC_Panel_trend.chart_Analysis_L0475.Legends["Defualt"].Title = fm.languageFun.GetFormText("L0149");
                break;
                case TrendType.Distribution:
                    UC_Panel_trend.chart_Analysis_L0475.Legends["Defualt"].Title = fm.languageFun.GetFormText("L0276");
                break;
                case TrendType.P_TrendLine:
                    UC_Panel_trend.chart_Analysis_L0475.Legends["Defualt"].Title = fm.languageFun.GetFormText("L1006");
                break;
                case TrendType.TrendLine:
                break;
            }
              legendText = getLegendText(UC_Panel_trend.UC_C_trend.dataTrend.trendType,valueTemp);
                // In IRTemper mode, when the trend container is not hosted in a drag-and-drop
                // object, the window caption follows the legend title.
                if(fm.dfm.m_systemMode == SystemMode.IRTemper)
                {
                    UserControls.UserC_Drag_Drop_Object UC_object = UC_Panel_trend.UC_C_trend.controlParent as UserControls.UserC_Drag_Drop_Object;
                    if (UC_object ==null)
                    UC_Panel_trend.FindForm().Text = UC_Panel_trend.chart_Analysis_L0475.Legends["Defualt"].Title;
                }

            // The text is the series name followed by the values, replacing any earlier legend
            // text.
            series.LegendText = series.Name + " " + legendText;
            //防止画不出图,数据不匹配，数据只有两列
            if (UC_Panel_trend.UC_C_trend.dataTrend.trendType == TrendType.Distribution
                && UC_Panel_trend.data_TrendSet.chart_set.flag_vernierY)//判断是否打开温差线       
            {
                // For a distribution chart with the Y vernier on, the percentage text is appended
                // to the legend text set just above.
                string stringYAX = series.LegendText + GetYPercentString(UC_Panel_trend);
                SeriesLegendTextForPercent(series, stringYAX);    
            }                        
        }

        public string getLegendText(TrendType trendType, float[] valueTemp)
        {
            // Histogram, P_TrendLine and Distribution read valueTemp[0] and [1]. Distribution also
            // reads [2] unless it holds float.MaxValue, and TrendLine reads only [0]. Any other
            // type returns an empty string, and the array must be long enough for the slots its
            // type reads.
            string legendText = "";
            switch (trendType)
            {
                case TrendType.Histogram:
                    legendText = fm.languageFun.GetFormText("L08301") + ": " +
                    fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[0], false) + "," + fm.languageFun.GetFormText("L08302") + ": " +
                    fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[1], false);
                    break;
                case TrendType.P_TrendLine:
                    legendText = fm.languageFun.GetFormText("L08301") + ": " +
                   fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[0], false) + "," + fm.languageFun.GetFormText("L08302") + ": " +
                   fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[1], false);
                    break;
                case TrendType.Distribution:
                    legendText = fm.languageFun.GetFormText("L08301") + ": " +
                    fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[0], false) + "," + fm.languageFun.GetFormText("L08302") + ": " +
                    fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[1], false);
                    if (valueTemp[2] != float.MaxValue)
                    {
                        legendText += "," + fm.languageFun.GetFormText("L0884") + ": " +
                                    fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[2], false);
                    }
                break;
                case TrendType.TrendLine:
                    legendText = ": " + fm.convertTemp.convertTempDataToStrAddUnit(valueTemp[0], false);
                break;
            }
            return legendText;
        }

        /// <summary>
        /// 百分比显示
        /// </summary>
        /// <param name="series"></param>
        /// <param name="sShowStr"></param>
        public void SeriesLegendTextForPercent(Series series, string sShowStr)
        {
            series.LegendText = sShowStr;
        }

         /// <summary>
        /// 设置Y轴上最大 最小 均值 百分比
        /// </summary>
        /// <param name="UC_Panel_trend"></param>
        /// <returns></returns>
        public string GetYPercentString(UserControls.Trend.UserC_Panel_Trend UC_Panel_trend)
        {
            string sShowStr = "";
            Chart trendChart = UC_Panel_trend.chart_Analysis_L0475;
            UserControls.TrendSet.ChartFunction F_Char = new UserControls.TrendSet.ChartFunction(UC_Panel_trend.fm);
            float specifyTemp = UC_Panel_trend.data_TrendSet.chart_set.tempVernier;
            bool IsShowMore = UC_Panel_trend.data_TrendSet.chart_set.flag_showMoreThanRate;     
            // Percentage of the series measured against the set vernier temperature, as computed
            // by ChartFunction.
            float yRate = F_Char.GetseriesSpecifyTempPercent(trendChart,specifyTemp);

            if (UC_Panel_trend.data_TrendSet.chart_set.flag_vernierY)
            {
                // The flag chooses which side to report. A rate of 30 stays 30 when showing the
                // more-than side; otherwise it becomes 70.
                yRate = (IsShowMore) ? (yRate) : (100-yRate); 
                string lessMoreTextYRate = (IsShowMore) ? fm.languageFun.GetFormText("L1058") : fm.languageFun.GetFormText("L1059"); 
                sShowStr = ": " + fm.languageFun.GetFormText("L1057") + fm.convertTemp.convertTempDataToStrAddUnit(specifyTemp, false) + 
                    " : " + lessMoreTextYRate + yRate.ToString("f1") + "%";
            }
            // Empty when the Y vernier is off.
            return sShowStr;
        }

        /// <summary>
        /// 标注
        /// </summary>
        public void addAnnotations()
        {
        }
    }   
}
