/*
 * Wraps an NGKchartAxis to draw live temperature trend curves and histograms onto a Graphics
 * surface. init sizes the chart region, sets the axis range, titles and x ticks, and then calls
 * calculate. SetChartGP must supply the Graphics before any call that draws through m_GP.
 * DrawChart feeds a high/low pair into two LivechartAxis queues, rescales the y axis through
 * SetYMinMaxTemp and redraws both curves. A separate list of TrendIndex entries holds extra named
 * live curves, which are added, recoloured, fed, removed and redrawn by list index or by graph
 * name.
 */
using System; 
using System.Collections.Generic;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Component
{
    /// <summary>
    /// One extra live curve: the channel and chart entry it belongs to, which temperature statistic
    /// it shows, and its own value queue. The constructor creates the queue, so liveQueue is not
    /// null after construction.
    /// </summary>
    public class TrendIndex
    {
        public uint channelID;
        public int infoIndex;  //和通道绑定的图表
        public string infoSn;
        public int tempType;    //1---最高温度；2---均值；3---最低温度
        public LivechartAxis liveQueue;
        public TrendIndex()
        {
            liveQueue = new LivechartAxis();
        }
    }



    public class DrawTrendChart
    {
        /// <summary>
        /// Every drawing call goes through this chart object; init and show clear and rebuild it.
        /// </summary>
        public NGKchartAxis m_trendChart = new NGKchartAxis();
        private Graphics m_GP;
        private FormTrend  fTrend;
        private FormWholeTrend fWTrend;
        public FormTrend _fTrend
        {
            set { fTrend = value; }
            get { return fTrend; }
        }

        public FormWholeTrend _fWTrend
        {
            set { fWTrend = value; }
            get { return fWTrend; }
        }

        DataInitTrendHistroy m_data = new DataInitTrendHistroy();
        float[] data = new float[100];

        //实时监测
        LivechartAxis m_liveData = new LivechartAxis();   //温升的最低温度
        LivechartAxis m_liveDataHigh = new LivechartAxis();   //温升的最高温度
        /// <summary>
        /// These start at sentinels far outside the sample range, so the first range computed by
        /// SetYMinMaxTemp differs from them and forces a y-axis update.
        /// </summary>
        float m_curMaxTemp = -99999;
        float m_curMinTemp = 99999;
        /// <summary>
        /// Extra named curves drawn by DrawChartLiveQueue. A curve's position in this list is the
        /// index that the index-based methods below take.
        /// </summary>
        public List<TrendIndex> m_LiveList = new List<TrendIndex>();//扩展列表
        Color m_MinColor = Color.Green;
        Color m_MaxColor = Color.Red;       
        public DrawTrendChart()
        {

        }

        public void initChartRegion(DataInitTrendHistroy chartData, int width, int height)
        {
            chartData.RegionHeight = height;
            chartData.RegionWidth = width;
        }

        /// <summary>
        /// Order matters: the region, y range, titles and x tick titles are all set before
        /// calculate, which applies them. The tick loop reads xValue and xTickStr up to xTickNum,
        /// so xTickNum must not exceed xValueNumber. Both default queues are re-initialized here
        /// with the same liveDataLength.
        /// </summary>
        public void init(DataInitTrendHistroy chartData, int width, int height)
        {
            initChartRegion(chartData,width,height);
            chartData.xValue = new double[chartData.xValueNumber];
            chartData.xTickStr = new string[chartData.xValueLength];
            //坐标值初始化

            for (int i = 0; i < chartData.xValueNumber; i++)
            {
                chartData.xValue[i] = 1.0 * i;
                chartData.xTickStr[i] = "";
            }

            m_liveData.init(chartData.liveDataLength);
            m_liveDataHigh.init(chartData.liveDataLength);

            //region初始化

            m_trendChart.clear();
            m_trendChart.initChartRegion(chartData.RegionWidth, chartData.RegionHeight, 0, 0);
            m_trendChart.setYAxisRange(chartData.yValueLow, chartData.yValueHigh);

            m_trendChart.setXYaxisTitle(chartData.titleX, chartData.titleY);
            m_trendChart.setChartTitle(chartData.ChartTitle);
            for (int i = 0;i < chartData.xTickNum;i++)
            {
                m_trendChart.addXAxisValueTitle(chartData.xValue[i], chartData.xTickStr[i]);
            }
          

            //将以上数值更新到类中
            m_trendChart.calculate();     
        }

        /// <summary>
        /// 初始化的时候需要
        /// </summary>
        /// <param name="gp"></param>
        public void SetChartGP(Graphics gp)
        {
            m_GP = gp;
            m_trendChart.SetGraphics(gp);
        }
        /// <summary>
        /// Builds a y range with a 10% margin around the current samples and pushes it to the chart
        /// only when it changed, so tick labels are not recomputed on every sample. Positive values
        /// are scaled by 1.1 at the top and 0.9 at the bottom, and negative values the other way
        /// round, so the margin widens the range. For example, a high of 50 gives 55, a low of 20
        /// gives 18, and a low of -20 gives -22.
        /// </summary>
        public void SetYMinMaxTemp()
        {
            //获得当前温度最高和最低的范围
            bool bcompare = false;
            // Both queues are indexed with the low queue's size. They are initialized with the
            // same length and receive one value each per DrawChart call.
            int count = m_liveData.GetQueueSize();
            float curMinTemp = 99999;
            float curMaxTemp = -99999;
            for (int i = 0; i < count; i++)
            {
                float topTemp;
                if (m_liveDataHigh.m_data[i] >= 0)
                {
                    topTemp = (m_liveDataHigh.m_data[i] * 1.1f);
                }
                else
                {
                    topTemp = (m_liveDataHigh.m_data[i] * 0.9f);
                }

                float bottomTemp;
                if (m_liveData.m_data[i] >= 0)
                {
                    bottomTemp = (m_liveData.m_data[i] * 0.9f);
                }
                else
                {
                    bottomTemp = (m_liveData.m_data[i] * 1.1f);
                }

                if (curMaxTemp < topTemp )
                {
                    curMaxTemp = topTemp;
                }
                if (curMinTemp > bottomTemp)
                {
                    curMinTemp = bottomTemp;
                }
            }

            // A bound of exactly zero, as when every sample is zero, is replaced by -10 or 10 so
            // the axis does not collapse to a zero-width span.
            if (curMinTemp == 0.0f)
            {
                curMinTemp = -10.0f;
            }

            if (curMaxTemp == 0.0f)
            {
                curMaxTemp = 10.0f;
            }


            if (m_curMinTemp != curMinTemp)
            {
                m_curMinTemp = curMinTemp;
                bcompare = true;
            }
            if (m_curMaxTemp != curMaxTemp)
            {
                m_curMaxTemp = curMaxTemp;
                bcompare = true;
            }

            if (bcompare)
            {
                //检测到温度变化进行刷新
                m_trendChart.setYAxisRange(m_curMinTemp, m_curMaxTemp);
                m_trendChart.UpdateYAxisTick();
            }

        }

        /// <summary>
        /// Draws the axis and then one series: TrendHistorFlag 0 draws a trend line, 1 draws a
        /// histogram, and any other value draws only the axis. Calls with no points, no filled
        /// samples, or more filled samples than points return before drawing, so an empty queue
        /// leaves the cleared surface blank.
        /// </summary>
        public void DrawStaticChart(int leftRightFlag,int TrendHistorFlag,Color mycolor,float [] chartP,int num,int curCount,int[] resCoorX)
        {                   
            if(num <= 0 || curCount <= 0 || curCount > num)
            {
                return;
            }
            m_trendChart.drawAxis();
            switch (TrendHistorFlag)
            {
                case 0:
                    m_trendChart.drawTrendColorRight(leftRightFlag, mycolor, chartP, num, curCount, resCoorX);
                    break;
                case 1:
                    m_trendChart.drawHistrogram(chartP,num,mycolor);                                          
                    break;
                default:
                    break;

            }
           
        }

        public int GetAvailCoorX()
        {
            return m_trendChart.GetAvailCoorX();
        }
        public int GetStartX()
        {
            return m_trendChart.GetStartX();
        }

        /// <summary>
        /// 绘制垂直交叉线
        /// </summary>
        /// <param name="CoorX"></param>
        /// <param name="lineColor"></param>
        /// <param name="lineWidth"></param>
        public void DrawVerticleLine(int CoorX, Color lineColor,int lineWidth)
        {

             m_trendChart.DrawVerticleLine(CoorX,lineColor, lineWidth);
        }

        /// <summary>
        /// Same flow as DrawStaticChart, but the list is first copied into an array of the list's
        /// length. The trend case passes null for the x-coordinate array.
        /// </summary>
        public void DrawStaticChartCurve(int leftRightFlag, int TrendHistorFlag, Color mycolor, List<float> tempList, int num, int curCount)
        {    
            if (num <= 0 || curCount <= 0 || curCount > num)
            {
                return;
            }
            float[] chartP = new float[tempList.Count ];
            if (chartP == null)
            {
                return;
            }
            tempList.CopyTo(chartP, 0);
            
            m_trendChart.drawAxis();
            switch (TrendHistorFlag)
            {
                case 0:
                    m_trendChart.drawTrendColorRight(leftRightFlag, mycolor, chartP, num, curCount,null);
                    break;
                case 1:
                    m_trendChart.drawHistrogram(chartP, num, mycolor);
                    break;
                default:
                    break;

            }
        }
        public void DrawVernierText(string str, int posCoor, int startCoor, int endCoor)
        {
            m_trendChart.drawVernierText(str, posCoor,startCoor,endCoor);
        }
        public void DrawVernier(double vLoc)
        {
            m_trendChart.drawVernierLine(vLoc);
        }
        /// <summary>
        /// 绘制标记统计线
        /// </summary>
        /// <param name="chartP"></param>
        /// <param name="num"></param>
        /// <param name="mycolor"></param>
        public void DrawHistorTickX(float[] chartP, int num, Color mycolor,float [] temp, int count)
       {
           m_trendChart.drawAxis();//坐标轴
           m_trendChart.drawHistrogram(chartP, num, mycolor);
           m_trendChart.DrawTickMarkX(temp, count);//各个点温度
       }
        /// <summary>
        /// Colours each bar from the palette: colorIndex[i] picks the red, green and blue entries
        /// for bar i. colorIndex therefore needs at least num entries, and each value must be a
        /// valid palette index. minT and maxT are handed on to the per-pixel histogram drawing.
        /// </summary>
        public void DrawHistroPallete(DataPallete.PALLTE pal,byte []colorIndex,float[] chartP, int num,float [] temp,float minT, float maxT, int tickCount)
        {
            Color [] mycolor = new Color[num];
            if(mycolor == null)
            {
                return;
            }
            for (int i = 0; i < num; i++)
            {
                int id = colorIndex[i];
                mycolor[i] = Color.FromArgb(pal.red[id], pal.green[id], pal.blue[id]);
            }

            m_trendChart.drawAxis();
            m_trendChart.drawHistrogramPixel(chartP, num, mycolor,minT,maxT);
            m_trendChart.DrawTickMarkX(temp, tickCount);
        }

        /// <summary>
        /// Picks the first point plus the last point of each of sects equal sections. With curCount
        /// 100 and sects 4, resPoint is 25 and the picked indices are 0, 24, 49, 74 and 99. sects
        /// must be positive, and curCount must be at least sects, otherwise resPoint is 0 and index
        /// -1 is read.
        /// </summary>
        public void DrawTrendByPoints(int sects, Color mycolor,float[] chartP, int num, int curCount)
        {
            int resPoint = curCount / sects;
            float[]  sectPoints = new float[sects + 1];
          
            for (int i = 0; i < sects + 1; i++)
            {
                if (i == 0)
                {
                    sectPoints[i] = chartP[0];
                }
                else
                {
                    sectPoints[i] = chartP[i * resPoint - 1];
                }
            }


            int xCoorDist = 300/ sects;
        }

        public void getSectsMaxTemp(int sects, int points, float[] chartP)
        {
            ;
        }

        /// <summary>
        /// Expects f[0] as the highest and f[1] as the lowest temperature of one sample, and needs
        /// SetChartGP to have been called. The y range is updated before drawing, so both curves
        /// use the new scale. The high curve is drawn last, so it lies over the low one.
        /// </summary>
        public void DrawChart(float[] f)
        {
            m_liveData.AddValue(f[1]);
            m_liveDataHigh.AddValue(f[0]);
            
            SetYMinMaxTemp();//计算温度最高值和最低值 变动多少进行刷新
       
            clear(m_GP);
            m_GP.Clear(Color.White);
            DrawStaticChart(1, 0, m_MinColor, m_liveData.m_data, m_liveData.GetQueueSize(), m_liveData.GetCurSize(),null);

            DrawStaticChart(1, 0, m_MaxColor, m_liveDataHigh.m_data, m_liveData.GetQueueSize(), m_liveData.GetCurSize(), null);
        }
        /// <summary>
        /// Treats all count bars as filled; a count of 0 draws nothing because of the guard in
        /// DrawStaticChart.
        /// </summary>
        public void DrawHistro(float[] f,int count,Color RectColor)
        {
            DrawStaticChart(0, 1, RectColor, f, count, count,null);
        }
        /// <summary>
        /// 最简单的动态刷新test
        /// </summary>
        /// <param name="gp"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public void show(Graphics gp, int w, int h)
        {
            //输入为区域的尺寸

            m_trendChart.clear();
            m_trendChart.initChartRegion(w, h, 0, 0);
            m_trendChart.setYAxisRange(-100, 100);
            for (int xticki = 1; xticki <= 8; xticki++)
            {
                m_trendChart.addXAxisValueTitle(xticki * 10, "X ");
            }
            m_trendChart.calculate();

            float[] chartP = new float[100];
            for (int i = 0; i < 10; i++)
            {
                chartP[i] = i * 10;
            }
            m_trendChart.setXYaxisTitle("时间", "温度");
            m_trendChart.drawAxis();

            m_trendChart.drawTrendColorRight(0, Color.Red, chartP, 10,10,null);

            for (int i = 0; i < 8; i++)
            {
                chartP[i] = i * 20 - 70;
            }
        }


        public void clear(Graphics gp)
        {
            gp.Clear(Color.White);
        }
        /// <summary>
        /// Sets a fixed y range and recomputes the tick labels. A later DrawChart call replaces
        /// this range through SetYMinMaxTemp whenever the sample range differs.
        /// </summary>
        public void setStaticYRange(float MinTemp,float maxTemp)
        {
            m_trendChart.setYAxisRange(MinTemp, maxTemp);

            m_trendChart.UpdateYAxisTick();
        }

        //列表操作
        public void AddTrendLive(int count, string GraphName, uint IrID, int ChartInfoID,int Type)
        {
            // New curves get a queue of count slots and are appended, so their index equals the
            // list count before the call. Names are not checked for duplicates, and the name-based
            // methods act only on the first match.
            TrendIndex index = new TrendIndex();
            index.liveQueue.init(count);
            index.liveQueue.initGraphName(GraphName);
            index.channelID = IrID;
            index.infoIndex = ChartInfoID;
            index.tempType = Type;
            m_LiveList.Add(index);
        }

        /// <summary>
        /// The index-based methods return false for an index outside the list instead of throwing.
        /// </summary>
        public bool SetLiveColor(int index, byte r, byte g, byte b)
        {
            if (index < 0)
            {
                return false;
            }
            if (index >= m_LiveList.Count)
            {
                return false;
            }
            m_LiveList[index].liveQueue.SetColor(r, g, b);
            return true;
        }
        public bool SetLiveColor(string GraphName,byte r, byte g, byte b)
        {
            foreach (TrendIndex trend in m_LiveList)
            {
                if(GraphName == trend.liveQueue.m_GraphName)
                {
                    trend.liveQueue.SetColor(r, g, b);
                    return true;
                }
            }
            return false;
        }
        public bool SetLiveName(int index,string str)
        {
            if (index < 0)
            {
                return false;
            }
            if (index >= m_LiveList.Count)
            {
                return false;
            }

            m_LiveList[index].liveQueue.initGraphName(str);
            return true;
        }
        public bool AddLiveQueue(int index, float value)
        {
            if (index < 0)
            {
                return false;
            }
            if (index >= m_LiveList.Count)
            {
                return false;
            }

            m_LiveList[index].liveQueue.AddValue(value);
            return true;
        }

        public bool DelLiveQueue(int index)
        {
            if (index < 0)
            {
                return false;
            }
            if (index >= m_LiveList.Count)
            {
                return false;
            }

            m_LiveList.RemoveAt(index);
            return true;

        }
        public bool DelLiveQueue(string GraphName)
        {

            foreach (TrendIndex trend in m_LiveList)
            {
                if (GraphName == trend.liveQueue.m_GraphName)
                {
                    // Returning right after Remove ends the foreach before the modified list would
                    // be enumerated again.
                    m_LiveList.Remove(trend);
                    return true;
                }
            }

            return false;

        }
        public bool AddLiveQueue(string GraphName, float value)
        {
            foreach (TrendIndex trend in m_LiveList)
            {
                if (GraphName == trend.liveQueue.m_GraphName)
                {
                    trend.liveQueue.AddValue(value);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Draws every list curve in list order over a cleared white surface, so later entries are
        /// painted over earlier ones.
        /// </summary>
        public void DrawChartLiveQueue()
        {
            clear(m_GP);
            m_GP.Clear(Color.White);
            foreach (TrendIndex trend in m_LiveList)
            {
                DrawStaticChart(1, 0, trend.liveQueue.m_color, trend.liveQueue.m_data, trend.liveQueue.GetQueueSize(), trend.liveQueue.GetCurSize(), null);
            }

        }

        /// <summary>
        /// Scans every element of each queue's m_data array and writes the extremes to the ref
        /// arguments. With an empty list, maxValue receives -99999 and minValue receives 99999.
        /// </summary>
        public void GetLiveListMaxMin(ref float maxValue, ref float minValue)
        {
            float maxData = -99999;
            float minData = 99999;
            foreach (TrendIndex trend in m_LiveList)
            {
                foreach (float f in trend.liveQueue.m_data)
                {
                    float data = f;
                    if (maxData < data)
                    {
                        maxData = data;
                    }
                    if (minData > data)
                    {
                        minData = data;
                    }
                }
            }
            maxValue = maxData;
            minValue = minData;
        }

        /// <summary>
        /// Colour of the high curve in DrawChart; SetMinColor sets the low curve's colour.
        /// </summary>
        public void SetMaxColor(Color maxCol)
        {
            m_MaxColor = maxCol;
        }

        public void SetMinColor(Color minCol)
        {
            m_MinColor = minCol;
        }

        /// <summary>
        /// Drops all extra curves; the two default queues used by DrawChart are untouched.
        /// </summary>
        public void RemoveAll_Live()
        {
            m_LiveList.Clear();
        }


    }
}
