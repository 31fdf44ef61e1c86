/*
 * Applies display settings from a trend-set configuration to Windows Forms charts, and adds
 * regression forecasts with error bands to their data series. SetChartSet is the entry point: it
 * applies the 3D, legend, marker and style settings and then forecasting, and it logs and shows
 * any exception. Forecast output goes into extra series that are bound to the legend named by
 * legendForecastName. Every method that walks the series uses that legend to tell data series from
 * forecast series. Palette colouring relies on two things: a series name whose dash is followed by
 * 'L' marks a line series, and a Tag starting with an integer ID before '|' is resolved through
 * the main form to an analysis window's palette and temperature range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;

namespace MileRex.UserControls.TrendSet
{
    /// <summary>
    /// Keeps no chart state of its own, because every method works on the Chart passed in. One
    /// instance can therefore serve several charts of the same main form.
    /// </summary>
    public class ChartFunction
    {
        // 系列名称
        public string legendForecastName = "Forecasting";

        // 全局变量
        private FormMain fm;
        
        /// <summary>
        /// The main form gives access to three things used when colouring points by palette: the
        /// analysis lookup (aFunction), the system mode (dfm) and the channel temperature query
        /// (proFunction).
        /// </summary>
        public ChartFunction(FormMain fm)
        {
            this.fm = fm;
        }

        #region 图表样式功能

        /// <summary>
        /// A name counts as a line series when it has a dash after its first character and an 'L'
        /// anywhere from that dash on. Example: "T1-L" gives dashIndex 2 and tail "-L", so it is
        /// true. "T1-P" has no 'L' in its tail and "-L" has its dash at index 0, so both are false.
        /// Null or empty names are false.
        /// </summary>
        public bool CheckSeriesIsLine(string name)
        {
            if (name == null || name.Length <= 0)
            {
                return false;        
            }

            int dashIndex = name.IndexOf('-');
            // A dash at index 0, or no dash at all (-1), is rejected, so at least one character
            // must come before the dash.
            if (dashIndex <= 0)
            {
                return false;
            }

            // The substring starts at the dash and keeps it, so an 'L' before the dash is ignored.
            string strChar = name.Substring(dashIndex);
            if (strChar == null || strChar.Length <= 0)
            {
                return false;
            }

            if (strChar.IndexOf('L') == -1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///  根据调色板显示各点颜色
        /// </summary>
        public void SetPointColor(Chart chartSet, bool flag_palette)
        {
            // Series[0] serves as an emptiness check for the whole chart: if the first series has
            // no points, nothing is coloured.
            if (chartSet.Series[0].Points.Count <= 0)
                return;

            foreach (Series series in chartSet.Series)
            {
                if (series.Legend == legendForecastName)
                    continue;

                // A data series without a Tag ends the whole method, and the series after it stay
                // uncoloured. Forecast series were already skipped above; they are created without
                // a Tag.
                if (series.Tag == null)
                    return;
                // The Tag must begin with an integer ID followed by '|'. For a Tag of "12|abc",
                // the text before the first '|' is "12", which gives ID 12.
                int ID = Convert.ToInt32(series.Tag.ToString().Substring(0, series.Tag.ToString().IndexOf('|')));

                // A series whose ID resolves to no analysis in the current system mode keeps its
                // colours.
                if (fm.aFunction.getfAnalysisByID(ID, fm.dfm.m_systemMode) == null)
                    continue;
                else
                {
                    // 获取调色板设置
                    UserControls.UserC_Channel.UserC_IR_SubWin c_subWin;
                    c_subWin = fm.aFunction.getfAnalysisByID(ID, fm.dfm.m_systemMode).UC_C_subwin.UC_IR_subwin;
                    
                    int countPoint = 1;

                    foreach (DataPoint point in series.Points)
                    {
                        if (flag_palette)   
                        {
                            // The channel's current maximum and minimum temperatures bound the
                            // palette scale, and they are read again for every point.
                            float maxTemper = fm.proFunction.GetChannelTemp(c_subWin, 0, SpecificPointsType.MaxPoint); 
                            float minTemper = fm.proFunction.GetChannelTemp(c_subWin, 0, SpecificPointsType.MinPoint);

                            Color color = new Color();
                            // Line series take the palette input from the point's Y value, and all
                            // other chart types take it from the X value.
                            if (CheckSeriesIsLine(series.Name))
                            {
                                float colortemp = (float)point.YValues[0];
                                color = OperatePalette.GetColorByTempFromPalette(
                                  c_subWin.dcl.IrSet_DataPalette.paletteType.image,
                                  maxTemper, minTemper, colortemp);
                            }
                            else
                            {
                                float colortemp = (float)point.XValue;
                                color = OperatePalette.GetColorByTempFromPalette(
                                  c_subWin.dcl.IrSet_DataPalette.paletteType.image,
                                  maxTemper, minTemper, colortemp);
                            }

                            // Only the RGB part of the palette colour is kept. Alpha is fixed at
                            // 200, so points are slightly translucent.
                            point.Color = Color.FromArgb(200, color.R, color.G, color.B);
                        }
                        else    // 如果不根据调色板显示，则按照data中颜色位置显示
                        {
                            // Without the palette, every point takes the custom palette colour at
                            // its series' index in the chart; for example, the third series uses
                            // PaletteCustomColors[2]. An index past the end of the array stops the
                            // whole method.
                            int colorIndex = chartSet.Series.IndexOf(series);
                           
                            if (colorIndex >= chartSet.PaletteCustomColors.Length)
                                return;

                            point.Color = chartSet.PaletteCustomColors[colorIndex];                           
                        }

                        countPoint++;
                    }
                }
            }


        }

        /// <summary>
        ///  获取检测大于等于某个温度点的百分比
        /// </summary>
        /// <param name="chartSet">检查的chart</param>
        /// <param name="fCheckTemp">检测的特征值，温度值或者朗伯比值</param>
        /// <returns></returns>
        public float GetseriesSpecifyTempPercent(Chart chartSet, float fCheckTemp)
        {
            // Only the first data series is measured, because the break after its point loop ends
            // the scan. A point counts when its value is strictly greater than fCheckTemp.
            // Example: Y values 10, 20, 30, 40 with fCheckTemp 25 give aboveCount 2 and total 4,
            // so 50 is returned. A null Tag returns 0.
            float percent = 0;

            int aboveCount = 0;
            int total = 0;
            if (chartSet.Series[0].Points.Count <= 0)
            {
                return percent;
            }

            foreach (Series series in chartSet.Series)
            {
                if (series.Legend == legendForecastName)
                    continue;
                if (series.Tag == null)
                    return percent;

                total = series.Points.Count;
                foreach (DataPoint point in series.Points)
                {
                    if (CheckSeriesIsLine(series.Name))
                    {
                        float temp = (float)point.YValues[0];                        
                        if (fCheckTemp<temp)
                        {
                            aboveCount++;
                        }
                    }
                    else
                    {
                        // A series whose name does not mark it as a line series returns 0 on its
                        // first point instead of a percentage.
                        return percent;
                    }
                }
                break;
            }
            // The cast makes the division floating-point; integer division would give 0 for any
            // partial count.
            percent = (float)aboveCount / total * 100;
            return percent;
        }

        /// <summary>
        ///  显示最大值与最小值
        /// </summary>
        public void showMaxMin(Chart chart_test, bool flag)
        {
            // Marks or unmarks the highest and lowest Y point of each data series. With a single
            // point, max and min are the same object, so with flag set the blue minimum styling,
            // applied second, replaces the red.
            foreach (Series series in chart_test.Series)
            {
                // 不对预测曲线（置信区间）上色
                if (series.Legend == legendForecastName)
                    continue;

                // An empty series stops the method, so the series after it are left as they were.
                if (series.Points.Count <= 0)
                {
                    return;
                }

                DataPoint point_max = series.Points.FindMaxByValue();
                DataPoint point_min = series.Points.FindMinByValue();

                if (flag)
                {
                    point_max.Color = Color.Red;
                    // Labels show the Y value to one decimal place; for example, 36.47 is shown as
                    // 36.5.
                    point_max.Label = series.Points.FindMaxByValue().YValues[0].ToString("f1");
                    point_max.LabelForeColor = Color.Red;
                    point_max.MarkerStyle = MarkerStyle.Cross;

                    point_min.Color = Color.Blue;
                    point_min.Label = series.Points.FindMinByValue().YValues[0].ToString("f1");
                    point_min.LabelForeColor = Color.Blue;
                    point_min.MarkerStyle = MarkerStyle.Cross;
                }
                else
                {
                    point_max.Label = "";
                    point_min.Label = "";
                    // Turning this off resets both points to the series colour, which replaces any
                    // palette colour set on them earlier.
                    point_max.Color = series.Color;
                    point_min.Color = series.Color;
                    point_max.MarkerStyle = MarkerStyle.None;
                    point_min.MarkerStyle = MarkerStyle.None;
                }
            }
        }

        /// <summary>
        /// 显示Label
        /// </summary>
        public void SetLabelStyle(Chart chartSet, bool flag)
        {
            Chart chart_Analysis = chartSet;
            foreach (Series series in chart_Analysis.Series)
            {
                if (series.Legend == legendForecastName)
                    continue;
                // "#VAL" is the chart keyword for the point's Y value. Smart labels move
                // overlapping labels and draw a red callout line. When flag is false, the label
                // text is cleared right after being set.
                series.SmartLabelStyle.Enabled = flag;
                series.SmartLabelStyle.CalloutLineColor = Color.Red;
                series.Label = "#VAL";
                if (!flag)
                    series.Label = "";
            }
        }

        /// <summary>
        /// 图表停靠
        /// </summary>
        public void SetDockedToChartArea(Chart chartSet, bool flag)
        {
            if (flag)
            {
                // Docks the first legend inside the first chart area. "NotSet" below is the
                // default value and leaves the legend undocked from any area.
                chartSet.Legends[0].DockedToChartArea = chartSet.ChartAreas[0].Name;
            }
            else
            {
                chartSet.Legends[0].DockedToChartArea = "NotSet";
            }
        }

        /// <summary>
        /// 曲线样式（Style）
        /// </summary>
        public void SetChartMarker(Chart chart_Analysis, MarkerSet marker_Set)
        {
            foreach (Series series in chart_Analysis.Series)
            {
                if (series.Legend == legendForecastName)
                    continue;

                // When markers are disabled, only the style is reset; colour and size stay as last
                // set.
                if (marker_Set.enabled)
                {
                    series.MarkerColor = marker_Set.color;
                    series.MarkerStyle = marker_Set.Style;
                    series.MarkerSize = marker_Set.size;
                }
                else
                {
                    series.MarkerStyle = MarkerStyle.None;
                }
            }
        }

        /// <summary>
        /// 显示曲线特殊点
        /// </summary>
        public void showMarker(Chart chart_test, DataTrendSet trendSet)
        {
            // Delegates to SetChartMarker with the marker part of the trend set.
            SetChartMarker(chart_test, trendSet.marker_Set);
        }

        /// <summary>
        /// 设置label的角度
        /// </summary>
        public void LabelAngle(Chart chartSet, int labelAngle)
        {
            foreach (Series series in chartSet.Series)
            {
                if (series.Legend == legendForecastName)
                    continue;

                series.LabelAngle = labelAngle;

            }
        }   

        /// <summary>
        ///  设置Chart的Legend
        /// </summary>
        /// <param name="chart_Analysis"></param>
        /// <param name="legendSet"></param>
        public void SetChartLegend(Chart chart_Analysis, LegendSet legendSet)
        {
            foreach (Legend legend in chart_Analysis.Legends)
            {
                if (legend.Name == legendForecastName)
                    continue;

                legend.Enabled = legendSet.enabled;
                // The docking choice always targets Legends[0], whichever legend this iteration
                // handles, and it is repeated once for each non-forecast legend.
                this.SetDockedToChartArea(chart_Analysis, legendSet.inside);
                legend.Docking = legendSet.legendsDocking;
                legend.Alignment = legendSet.stringAlignment;

                legend.LegendStyle = legendSet.legendStyle;
                legend.Title = legendSet.titleName;
                legend.TitleFont = legendSet.title_font;
            }
        }

        /// <summary>
        /// 设置Chart的数据集合的样式
        /// </summary>
        /// <param name="chart_Analysis"></param>
        /// <param name="chart_set"></param>
        public void SetChartStyle(Chart chart_Analysis, ChartSet chart_set)
        {
            foreach (Series series in chart_Analysis.Series)
            {
                if (series.Legend == legendForecastName)
                    continue;

                series.ChartType = chart_set.chartType;
                series.BorderWidth = chart_set.borderSize;
                // SetPointColor and showMaxMin each walk all series themselves, so they run again
                // for every data series. showMaxMin runs after the colouring, so its red and blue
                // marks, or its reset to the series colour, win on the extreme points.
                this.SetPointColor(chart_Analysis, chart_set.flag_paletteColor);     
                showMaxMin(chart_Analysis, chart_set.flag_showMaxMin);
                // LineTension is a custom property read by spline-type charts and is stored as
                // text.
                series["LineTension"] = chart_set.LineTension.ToString();
            }

            //设置XY纵横十字线
            if (chart_Analysis.ChartAreas.Count > 0)
            {
                // Lets the user place a cursor along X by clicking in the first chart area.
                chart_Analysis.ChartAreas[0].CursorX.IsUserEnabled = chart_set.flag_vernierX;
                // Fixed Y bounds are set only when requested. When the flag is off, bounds set
                // earlier stay in place and are not reset to automatic.
                if (chart_set.flag_useMaxMinValue)
                {
                    chart_Analysis.ChartAreas[0].AxisY.Maximum = chart_set.maxValue;
                    chart_Analysis.ChartAreas[0].AxisY.Minimum = chart_set.minValue;
                }
            }   
        }

        /// <summary>
        /// 设置图表上的Label
        /// </summary>
        /// <param name="chart_Analysis"></param>
        /// <param name="chart_label"></param>
        public void SetChartLabel(Chart chart_Analysis, ChartLabel chart_label)
        {
            // A disabled setting returns before touching any series, so labels switched on earlier
            // remain visible.
            if (chart_label.enabledLabel == false)
            {
                return;
            }
            foreach (Series series in chart_Analysis.Series)
            {
                // Series attached to the forecast legend do not receive these label settings.
                if (series.Legend == legendForecastName)
                    continue;

                series.IsValueShownAsLabel = chart_label.enabledLabel;
                series.Label = "#VAL";
                series.LabelToolTip = "#VAL";
                series.ToolTip = "#VAL";
                series.LabelAngle = chart_label.LabelAngle;
                // PyramidLabelStyle is a custom property that only pyramid charts read.
                series["PyramidLabelStyle"] = chart_label.PyramidLabelStyle;
            }
        }

        /// <summary>
        /// 设置Chart图表3D样式
        /// </summary>
        /// <param name="chart_Analysis"></param>
        /// <param name="dimensional_Set"></param>
        public void SetChart3D(Chart chart_Analysis, DimensionalSet dimensional_Set)
        {
            foreach (ChartArea chartArea in chart_Analysis.ChartAreas)
            {
                // Every chart area gets the same 3D settings. Right-angle axes are always off, so
                // the view is drawn with perspective.
                chartArea.Area3DStyle.Enable3D = dimensional_Set.isEnable;
                chartArea.Area3DStyle.IsRightAngleAxes = false;
                chartArea.Area3DStyle.LightStyle = LightStyle.Simplistic;
                chartArea.Area3DStyle.PointDepth = dimensional_Set.pointFapDeth;
            }
        }

        /// <summary>
        /// 设置整体的图表样式
        /// </summary>
        public void SetChartSet(Chart chart_Analysis, DataTrendSet data_TrendSet)
        {
            try
            {
                // The steps run in this order, with forecasting last, after the data series are
                // styled. An exception skips the remaining steps after being logged and shown in a
                // message box.
                this.SetChart3D(chart_Analysis, data_TrendSet.dimensional_Set);
                this.SetChartLegend(chart_Analysis, data_TrendSet.legendSet);
                this.SetChartMarker(chart_Analysis, data_TrendSet.marker_Set);
                this.SetChartStyle(chart_Analysis, data_TrendSet.chart_set);
                this.SetChartAllForecasting(chart_Analysis, data_TrendSet.forecastingData);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region Forecasting

        /// <summary>
        /// 生成预测效果
        /// </summary>
        public void SetChartAllForecasting(Chart chart_Analysis, Forecasting forecasting)
        {
            // Disabling forecasting removes the existing forecast series. The loop below then adds
            // nothing, because SetChartForecasting returns at once when forecasting is disabled.
            if (!forecasting.enable)   // 如果不显示，则删除所有
            {
                DeleteForecastSeries(chart_Analysis);
            }

            // 显示预测线
            foreach (Series series in chart_Analysis.Series.ToList())
            {
                if (series.Legend != legendForecastName)
                {
                    SetChartForecasting(chart_Analysis, series, forecasting);
                }
            }
        }

        /// <summary>
        /// 删除series中原有的forecastseries
        /// </summary>
        private void DeleteForecastSeries(Chart chart_Analysis)
        {
            for (int i = 0; i < chart_Analysis.Series.Count; i++)
            {
                if (chart_Analysis.Series[i].Legend == legendForecastName)
                {
                    chart_Analysis.Series.Remove(chart_Analysis.Series[i]);
                    // Steps back after a removal, because the next series has shifted into index
                    // i.
                    i--;
                }
            }
        }

        /// <summary>
        /// 设置series的预测
        /// </summary>
        private void SetChartForecasting(Chart chartSet, Series seriesData, Forecasting forecastingSet)
        {
            // 如果不显示预测，跳出
            if (!forecastingSet.enable)
                return;

            Series seriesForecasting = new Series();
            Series seriesRange = new Series();
            // Series with two or fewer points get no forecast, so three points is the minimum.
            if (seriesData.Points.Count <= 2)
            {
                return;
            }
            try
            {
                // After this call, seriesForecasting refers to the Range series named with
                // "_Range" and seriesRange to the FastLine series named with "_Forecasting". Each
                // is either newly created or found in the chart.
                AddForecastingSeries(chartSet, seriesData, ref seriesForecasting, ref seriesRange);

                // 设置回归模型
                string strRegression = (forecastingSet.regressionType == RegressionType.Polynomial) ?
                                                        forecastingSet.polynomialOrder.ToString() :
                                                        forecastingSet.regressionType.ToString();
                // Polynomial regression is passed as its order, other types by their enum name.
                // With order 3, 5 forecast points and both error flags on, param is
                // "3,5,True,True". The formula reads the data series' Y values and writes its
                // forecast into the FastLine series' Y, and its upper and lower error bounds into
                // the Range series' Y and Y2. The Range band is enabled only if an error display
                // is requested.
                string param = strRegression + "," + forecastingSet.forecastingNum + "," +
                                              forecastingSet.showError + "," + forecastingSet.showForecastingError;

                // 添加预测值
                chartSet.DataManipulator.FinancialFormula(FinancialFormula.Forecasting,
                                                param,
                                                seriesData.Name + ":Y",
                                                seriesRange.Name + ":Y," + seriesForecasting.Name + ":Y," +
                                                    seriesForecasting.Name + ":Y2");

                // 设置误差范围显示
                seriesForecasting.Enabled = ((forecastingSet.showError) || (forecastingSet.showForecastingError));
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            // Sits outside the try block, so the chart is redrawn whether or not the forecast
            // succeeded.
            chartSet.Invalidate();
        }

        /// <summary>
        /// 添加与预测相关的两个Series
        /// </summary>
        private void AddForecastingSeries(Chart chartSet, 
                                Series seriesData, 
                                ref Series series1, 
                                ref Series series2)
        {
            // Gives the data series a "_Range" and a "_Forecasting" companion under the forecast
            // legend, reusing any that already exist by name. The ref parameters return pointing
            // at the series actually in use.
            try
            {
                // 是否存在对应的预测series
                bool notAdd = true;

                // 寻找现有的Series中是否存在
                foreach (Series series in chartSet.Series)
                {
                    if (series.Name == seriesData.Name + "_Range")   // 如果有此属性的Series，则添加为指定的series
                    {
                        notAdd = false;
                        series1 = series;
                        continue;
                    }
                    else if (series.Name == seriesData.Name + "_Forecasting")
                    {
                        notAdd = false;
                        series2 = series;
                        continue;
                    }
                }

                // 如果Series已存在，则返回
                if ((chartSet.Series.Contains(series1)) || (chartSet.Series.Contains(series2)))
                {
                    // If either companion already exists, the method returns without creating the
                    // other one or changing the series order.
                    return;
                }

                // 新建一个图例
                Legend legendForecast = new Legend(@legendForecastName);

                // 设置默认属性
                series1.BorderColor = Color.FromArgb(180, 26, 59, 105);
                // The Range type holds two Y values per point (Y and Y2) to draw the error band,
                // which is filled with a half-transparent colour.
                series1.ChartType = SeriesChartType.Range;
                series1.Color = Color.FromArgb(128, 255, 255, 204);
                series1.Legend = legendForecastName;
                series1.Name = seriesData.Name + "_Range";
                series1.XValueType = seriesData.XValueType;
                series1.YValuesPerPoint = 2;

                series2.BorderWidth = 2;
                series2.ChartType = SeriesChartType.FastLine;
                series2.Color = Color.FromArgb(156, 50, 180, 85);
                series2.Legend = legendForecastName;
                series2.Name = seriesData.Name + "_Forecasting";
                series2.ShadowColor = Color.FromArgb(100, 0, 0, 0);
                series2.ShadowOffset = 1;

                if (chartSet.Series.Count > 0)
                {
                    series2.XValueType = seriesData.XValueType;
                }

                // 如果LegendForecasting不存在，则添加该Legend
                foreach (Legend leg in chartSet.Legends)
                {
                    // Any series match above has already returned, so notAdd here only records
                    // whether the forecast legend exists.
                    if (leg.Name == legendForecastName)
                    {
                        notAdd = false;
                    }
                }

                if (notAdd)
                {
                    chartSet.Legends.Add(legendForecast);
                }

                // 将原有Series(曲线)置于预测曲线上
                Series seriesChange = seriesData;
                // The data series is removed and appended after the two forecast series, so it is
                // drawn last, on top of the band and the forecast line.
                chartSet.Series.Remove(seriesData);

                chartSet.Series.Add(series1);
                chartSet.Series.Add(series2);

                chartSet.Series.Add(seriesChange);

                // Only the legend object created in this call is disabled; a forecast legend that
                // already existed keeps its state.
                legendForecast.Enabled = false;

            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        #endregion
    }
}
