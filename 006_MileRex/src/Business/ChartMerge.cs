/*
 * Creates and registers chart records for an analysis form. Each new record gets a GUID key, is
 * added to the form's chart dictionary and layer list, and gets a byte buffer in the form's chart
 * byte dictionary. copyIRChartInfoToMergeChartInfo duplicates an existing record by reflection,
 * then gives the copy its own point array, number and image size. addWholeImage instead builds a
 * new five-point rectangle record covering the whole screen. The _fAnalysis property must be set
 * before any method that reaches the form's data, since each of those methods dereferences it.
 */
using System;
using MileRex.Data;
using System.Drawing;

namespace MileRex.Business
{
    public class ChartMerge
    {
        FormMain fm;
        FormAnalysis fAnalysis;

        public FormAnalysis _fAnalysis
        {
            get { return fAnalysis; }
            set { fAnalysis = value; }
        }


        public ChartMerge(FormMain fm)
        {
            this.fm = fm;
        }

        private String getAddChartSn()
        {
            return System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Adds an empty record under sn. Dictionary.Add throws if sn is already a key, while the
        /// layer list is checked first so it holds sn at most once.
        /// </summary>
        public ChartInfo creatChartInfo(string sn)
        {
            ChartInfo chartInfo = new ChartInfo();
            fAnalysis.dg.chartInfoDic.Add(sn, chartInfo);

            if (!fAnalysis.dcl.layerChartSn.Contains(sn))
                fAnalysis.dcl.layerChartSn.Add(sn);

            return chartInfo;
        }

        ///<!--数据显示-->主动数据的处理
        public String copyIRChartInfoToMergeChartInfo(ChartInfo chartInfo)
        {
            // A new GUID string keeps the copy's key apart from the source's key.
            String sn = getAddChartSn();
            ChartInfo chartInfoNew = creatChartInfo(sn);
            // Copies the source's public fields except Point[] arrays, so the copy does not share
            // the source's point array.
            CopyValue(chartInfo, fAnalysis.dg.chartInfoDic[sn]);            //主动数据中的图标还是单前最高等级窗口中还原
            // The reflected copy brought over the source's sn, so it is reset to the new key.
            fAnalysis.dg.chartInfoDic[sn].sn = sn;
            // Numbers the copy per chart type: with the counter for its chart_id at 2, the copy
            // gets chart_no 3 and the counter stays at 3.
            fAnalysis.dg.chartInfoDic[sn].chart_no = ++fAnalysis.dg.countChart[(int)fAnalysis.dg.chartInfoDic[sn].chart_id];  //保存例号
            fAnalysis.dg.chartInfoDic[sn].point = new Point[fAnalysis.dg.chartInfoDic[sn].point_no];                     //保留点数据
            // Copies point_no points from the source, so the source's point array must hold at
            // least point_no entries.
            for (int i = 0; i < fAnalysis.dg.chartInfoDic[sn].point_no; i++)
            {
                fAnalysis.dg.chartInfoDic[sn].point[i].X = chartInfo.point[i].X;
                fAnalysis.dg.chartInfoDic[sn].point[i].Y = chartInfo.point[i].Y;
            }

            fAnalysis.dg.chartInfoDic[sn].imageWidth = fAnalysis.dcl.imageWidth;        //保存最高等级窗口图片的宽度和高度
            fAnalysis.dg.chartInfoDic[sn].imageHeight = fAnalysis.dcl.imageHeight;      //ShowChart()中，创建位图用到

            setNewValue(chartInfo, fAnalysis.dg.chartInfoDic[sn]);

            // Registers the byte buffer under the same key as the new record.
            creatPalleteRangeIRTest(sn, (short)chartInfo.chart_id);

            return sn;
        }


        public void setNewValue(ChartInfo chartInfo, ChartInfo chartInfoMerge)
        {
            chartInfoMerge.lastIsothermLocation = CopyPoint(chartInfo.lastIsothermLocation);
            chartInfoMerge.DesLoc = CopyPoint(chartInfo.DesLoc);
            chartInfoMerge.locationHistogram = CopyPoint(chartInfo.locationHistogram);
            chartInfoMerge.locationDistribute = CopyPoint(chartInfo.locationDistribute);
            chartInfoMerge.locationTrend = CopyPoint(chartInfo.locationTrend);

        }


        public System.Drawing.Point CopyPoint(System.Drawing.Point point)
        {
            Point location = new Point();
            location.X = point.X;
            location.Y = point.Y;
            return location;
        }

        /// <summary>
        /// Pairs fields by position, not by name: a field is copied only when the target field at
        /// the same index has the same name, and origin must not have more fields than target.
        /// Point[] fields are skipped, because copying them would share one array object between
        /// both records.
        /// </summary>
        public object CopyValue(object origin, object target)
        {
            System.Reflection.FieldInfo[] originFieldInfo = origin.GetType().GetFields();
            System.Reflection.FieldInfo[] targetFieldInfo = target.GetType().GetFields();

            for (int i = 0; i < originFieldInfo.Length; i++)
            {
                ///<!--数据显示-->复制除了PointF,Point之外的领域
                if ((originFieldInfo[i].FieldType.ToString() != "System.Drawing.Point[]") && (originFieldInfo[i].FieldType.ToString() != "  System.Drawing.Point") && originFieldInfo[i].Name == targetFieldInfo[i].Name)
                {
                    targetFieldInfo[i].SetValue(target, originFieldInfo[i].GetValue(origin));
                }
            }
            return target;
        }


        /// <summary>
        /// Counts the records whose chart_id matches, including a record of that type that was just
        /// added. For example, three type-4 records give 3.
        /// </summary>
        public short getLastChartNo(short chartID)
        {
            short chartNo = 0;
            foreach (ChartInfo ch in fAnalysis.dg.chartInfoDic.Values)
            {
                if ((short)ch.chart_id == chartID)
                    chartNo++;
            }

            return chartNo;
        }


        /// <summary>
        /// Picks a buffer size by chart type. Ids 1, 2, 4, 6 and 9 get a single byte, and id 5 gets
        /// one byte per image pixel, so a 320 by 240 image gives 76800. Any other id stores null.
        /// Add throws if sn already has a buffer.
        /// </summary>
        public void creatPalleteRangeIRTest(string sn, short chartID)
        {
            byte[] b = null;
            switch (chartID)
            {
                case 1:
                case 2:
                case 4:
                case 6:
                case 9:
                    b = new byte[1];
                    break;
                case 5:
                    {
                        b = new byte[fAnalysis.dcl.imageWidth * fAnalysis.dcl.imageHeight];
                        break;
                    }

            }

            ///<!--数据显示-->添加温度矩阵
            fAnalysis.ca.chartByteDic.Add(sn, b);
        }

        /// <summary>
        /// The parameter hides the field: the record is stored in the field's form, while the
        /// parameter's form supplies the capture settings. The record is created first so that
        /// initChartInfoData can find it by sn.
        /// </summary>
        public string addWholeImage(FormAnalysis fAnalysis)
        {
            string sn= getAddChartSn();
            ChartInfo chartInfo = creatChartInfo(sn);

            // Chart type 4 with five points, which matches the closed rectangle built at the end
            // of initChartInfoData.
            initChartInfoData(sn, 4, 5, fAnalysis);
            return sn;
        }

        ///<!--数据显示-->定义图表数据
        public void initChartInfoData(string sn, short chartID, short pointNo, FormAnalysis fAnalysis_source)
        {
            ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[sn];
            chartInfo.sn = sn;
            chartInfo.id = fAnalysis.dcl.fileName;
            chartInfo.chart_id = (Graphic)chartID;
            chartInfo.chart_name = fAnalysis.dg.chartName[(int)chartInfo.chart_id];
            // When the new record is the only one, the per-type counter is advanced. Otherwise the
            // number is the count of records of this type, which includes the new one.
            if (fAnalysis.dg.chartInfoDic.Count == 1)
                chartInfo.chart_no = ++fAnalysis.dg.countChart[chartID];
            else
                chartInfo.chart_no = getLastChartNo((short)chartInfo.chart_id);

            chartInfo.point_no = pointNo;
            chartInfo.red = 9999;     //置默认值
            chartInfo.green = 9999;   //置默认值
            chartInfo.blue = 9999;    //置默认值
            chartInfo.channel_id = (short)fAnalysis.formIndex;
            chartInfo.deleted_flag = false;
            chartInfo.selected_flag = false;
            chartInfo.distance = fAnalysis_source.dcl.distance;
            chartInfo.evn_temp = fAnalysis_source.dcl.evn_temp;
            chartInfo.humidity = fAnalysis_source.dcl.humidity;
            chartInfo.emissivity = fAnalysis_source.dcl.emissivity;     //记录调节后的比辐射率给chartInfo.emissivity
            chartInfo.tempAdjust = fAnalysis_source.dcl.temp_adjust;
            chartInfo.ccdDataFlag = false;
            chartInfo.imageWidth = fAnalysis_source.dcl.imageWidth;
            chartInfo.imageHeight = fAnalysis_source.dcl.imageHeight;

            creatPalleteRangeIRTest(sn, chartID);

            // The five points trace the screen border clockwise and come back to the origin to
            // close it. A 640 by 480 screen gives (0,0), (639,0), (639,479), (0,479), (0,0).
            chartInfo.point = new Point[5];
            chartInfo.point[0].X = 0;
            chartInfo.point[0].Y = 0;
            chartInfo.point[1].X = fAnalysis_source.dcl.screenWidth - 1;
            chartInfo.point[1].Y = 0;
            chartInfo.point[3].X = 0;
            chartInfo.point[3].Y = fAnalysis_source.dcl.screenheight - 1;
            chartInfo.point[2].X = fAnalysis_source.dcl.screenWidth - 1;
            chartInfo.point[2].Y = fAnalysis_source.dcl.screenheight - 1;
            chartInfo.point[4].X = 0;
            chartInfo.point[4].Y = 0;
        }
    }
}
