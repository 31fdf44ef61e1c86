/*
 * Holds the settings kept for one temperature image: identity and selected points, palette and
 * reset state, temperature correction inputs, alarm limits, marker switches and colours, two
 * isotherm bands, and histogram or trend layout. CopyFrom overwrites an existing record field by
 * field from another one. CreateDeepCopy builds a new record whose point array and byte data no
 * longer share storage with the source. CreateDeepCopy also carries every other field across, the
 * byte data and delta colours included.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Data
{
    public partial class ChartInfo
    {
        public string id;//图片编号
        public string chart_name;//图片命名
        public short chart_no;
        public short point_no;
        public string point_DB;
        /// <summary>
        /// Both copy methods give the copy its own array, so edits to one record's points do not
        /// show in the other.
        /// </summary>
        public Point[] point;//鼠标选取的图片坐标

        public bool selected_flag;//是类DataChannel中channels[i].charts[j].selected_flag对应的值为true时是双击图片设置的
        public bool deleted_flag;//是类DataChannel中channels[i].charts[j].deleted_flag对应的值为true时鼠标双击图片设置其为true的
        public byte deleteflag;

        //画面处理
        public bool areaSetPallete;//图片伪彩色处理后(点击菜单正确还是回退时值为true,点击重置时值为false)
        public string PalleteID = "-1";//色带号(正常情况下是伪彩色操作结束后正确还是退出后获得的值{即3或4},重置时为-1)
        public bool initAreaRevs;//图片重置颜色(就是人为在伪彩图上点击黄色色带重置图片伪彩色为红~蓝~黑时的标志)
        public bool temp_flag;

        //图片温度修正值
        public float distance;//被测物体的距离
        public float evn_temp;//环境的温度
        public float humidity;//湿度
        public float emissivity;//物体的辐射率
        public float tempAdjust;//环境温度修正值

        public bool alarm_flag;//鼠标右键菜单报警按钮值为真
        public float alarm_max_temp;//右键菜单报警时设定的温度最大值
        public float alarm_min_temp;//右键菜单报警时设定的温度最小值
        public float alarm_change;//右键菜单报警时设定的温度大小变化值

        public short red;//全帧最高温时的红光
        public short green;//全帧最高温时的绿光
        public short blue;//全帧最高温时的兰光

        public int area;//选中的区域面积

        //mark点开关设置
        public bool showMaxTempMark;//鼠标右键菜单"最大值打印mark点"
        public bool showMinTempmark;//鼠标右键菜单"最小值打印mark点"
        public bool showMaxTempPos;//鼠标右键菜单"最大值打印位置"
        public bool showMinTempPos;//鼠标右键菜单"最小值打印位置"
        public bool showMaxTempData;//鼠标右键菜单"最大值打印数据"
        public bool showMinTempData;//鼠标右键菜单"最小值打印数据"
        public bool showTempDelt;//打印正差温开关
        public bool showDeuceTempdelt;//打印负差温开关
        //温度mark颜色设置
        public Color showMaxTempMarkColor;//右键菜单"最大值mark点颜色设置"
        public Color showMinTempMarkColor;//右键菜单"最小值mark点颜色设置"
        /// <summary>
        /// A fresh record keeps these two defaults after CopyFrom, while CreateDeepCopy replaces
        /// them with the source's values.
        /// </summary>
        public Color showTempDeltColor = Color.Red;//右键菜单“正差冲”颜色设置
        public Color showDeuceTempDeltColor = Color.Green;

        //等温线设置
        public bool areaSetIsothrem;//的等温线设置按钮
        /// <summary>
        /// Fields ending in 2 repeat the first band's settings for the second isotherm band, and
        /// each is copied on its own.
        /// </summary>
        public Color lastIsothermColor;//上部等温线颜色值
        public Point lastIsothermLocation;//上部等温线位置
        public int lastIsothermHeight;//上部等温线高度
        public bool loacationUp1;//上部等温线按钮移动
        public bool locationDown1;//下部等温线按钮移动
        public Color lastIsothermColor2;//下部等温线颜色值
        public Point lastIsothermLocation2;//下部等温线位置
        public int lastIsothermHeight2;//下部等温线高度
        public bool loacationUp2;//上部等温线按钮移动
        public bool locationDown2;//下部等温线按钮移动
        public bool showIsothremRate1;//打印上部等温线标尺
        public bool showIsothremRate2;//打印下部等温线标尺
        public float IsothremRate1;//上部等温线温度
        public float IsothremRate2;//下部等温线温度
        public bool showIsothrem1;//打印上部等温线
        public bool showIsothrem2;
        public bool modifiedFlag1;//是否修改上等温线的大小值
        public bool modifiedFlag2;//是否修改下等温线的大小值
        public bool isotherm_flag;//上等温线显示模式
        public bool isotherm_flag2;//下等温线显示模式
        public float max_isotherm;//上等温线最大值
        public float min_isotherm;//上等温线最小值
        public float max_isotherm2;//下等温线大值
        public float min_isotherm2;//下等温线小值
        public bool transparentFlag1;//透明开关
        public bool transparentFlag2;
        public bool upFlag1;//带上阀
        public bool downFlag1;//带下阀
        public bool upFlag2;//带上阀
        public bool downFlag2;//带下阀
        public bool tempTransparentFlag1;//等温线温度透明度
        public bool tempTransparentFlag2;
        /// <summary>
        /// Starts as an empty string. Both copy methods share the source's string, and since .NET
        /// strings are immutable the shared reference links nothing.
        /// </summary>
        public string chartDescription = "";//图片说明
        public int imageWidth;//图片宽
        public int imageHeight;//图片高
        /// <summary>
        /// -1 is the value before either shape has been chosen.
        /// </summary>
        public short delineationType = -1;//1为十字线、2为方框线
        //直方图设置
        public bool typeTrend1;//温度统计
        public bool typeTrend2;//温度走势
        public bool histogramSetFlag;//是否设置了直方图
        public int axisCount = 256;//获取直方图长度
        public bool historShow;//是否打印（为类ChartHistory服务）
        public Point locationHistogram;//p1位置
        public Point locationDistribute;//p2位置
        public Point locationTrend;//p3位置
        public bool trendColorSetFlag1;//温度最值颜色设置标志
        public Color colorTrendMax1;//设置最大值颜色
        public Color colorTrendMin1;//设置最小值颜色
        public bool ccdDataFlag;//是否可十字线测温
        public bool chartAdjust;

        /// <summary>
        /// Copies most settings from var into this record and returns false, changing nothing, when
        /// var or its point array is null. The point array gets a fresh copy, chartByte is cleared,
        /// and selectAreas and the delta display fields are left untouched, so this is not a full
        /// clone.
        /// </summary>
        public bool CopyFrom(ChartInfo var)
        {
            if (var == null || var.point == null)
            {
                return false;
            }
            this.sn = var.sn;
            this.id = var.id;
            this.channel_id = var.channel_id;
            this.chart_id = var.chart_id;
            this.chart_name = var.chart_name;
            this.chart_no = var.chart_no;
            this.point_no = var.point_no;
            this.point_DB = var.point_DB;
            this.point = null;
            // GetLength(0) is the element count of this one-dimensional array, so the copy matches
            // var.point in size; a zero-length source gives a zero-length copy.
            this.point = new Point[var.point.GetLength(0)];
            if (this.point == null)
            {
                return false;
            }
            // Point is a struct, so the coordinates themselves are copied and the two arrays stay
            // independent.
            var.point.CopyTo(this.point, 0);
            // From here on each step is a plain assignment: numbers, flags, Points and Colors are
            // copied by value, and strings are shared.
            this.selected_flag = var.selected_flag;
            this.deleted_flag = var.deleted_flag;
            this.deleteflag = var.deleteflag;

            this.areaSetPallete = var.areaSetPallete;
            this.PalleteID = var.PalleteID;
            this.initAreaRevs = var.initAreaRevs;
            this.temp_flag = var.temp_flag;

            this.distance = var.distance;
            this.evn_temp = var.evn_temp;
            this.humidity = var.humidity;
            this.emissivity = var.emissivity;
            this.tempAdjust = var.tempAdjust;

            this.alarm_flag = var.alarm_flag;
            this.alarm_max_temp = var.alarm_max_temp;
            this.alarm_min_temp = var.alarm_min_temp;
            this.alarm_change = var.alarm_change;

            this.red = var.red;
            this.green = var.green;
            this.blue = var.blue;

            this.area = var.area;

            this.showMaxTempMark = var.showMaxTempMark;
            this.showMinTempmark = var.showMinTempmark;
            this.showMaxTempPos = var.showMaxTempPos;
            this.showMinTempPos = var.showMinTempPos;
            this.showMaxTempData = var.showMaxTempData;
            this.showMinTempData = var.showMinTempData;
            this.showMaxTempMarkColor = var.showMaxTempMarkColor;
            this.showMinTempMarkColor = var.showMinTempMarkColor;

            this.areaSetIsothrem = var.areaSetIsothrem;
            this.lastIsothermColor = var.lastIsothermColor;
            this.lastIsothermLocation = var.lastIsothermLocation;
            this.lastIsothermHeight = var.lastIsothermHeight;
            this.loacationUp1 = var.loacationUp1;
            this.locationDown1 = var.locationDown1;
            this.lastIsothermColor2 = var.lastIsothermColor2;
            this.lastIsothermLocation2 = var.lastIsothermLocation2;
            this.lastIsothermHeight2 = var.lastIsothermHeight2;
            this.loacationUp2 = var.loacationUp2;
            this.locationDown2 = var.locationDown2;
            this.showIsothremRate1 = var.showIsothremRate1;
            this.showIsothremRate2 = var.showIsothremRate2;
            this.IsothremRate1 = var.IsothremRate1;
            this.IsothremRate2 = var.IsothremRate2;
            this.showIsothrem1 = var.showIsothrem1;
            this.showIsothrem2 = var.showIsothrem2;
            this.modifiedFlag1 = var.modifiedFlag1;
            this.modifiedFlag2 = var.modifiedFlag2;
            this.isotherm_flag = var.isotherm_flag;
            this.isotherm_flag2 = var.isotherm_flag2;
            this.max_isotherm = var.max_isotherm;
            this.min_isotherm = var.min_isotherm;
            this.max_isotherm2 = var.max_isotherm2;
            this.min_isotherm2 = var.min_isotherm2;
            this.transparentFlag1 = var.transparentFlag1;
            this.transparentFlag2 = var.transparentFlag2;
            this.upFlag1 = var.upFlag1;
            this.downFlag1 = var.downFlag1;
            this.upFlag2 = var.upFlag2;
            this.downFlag2 = var.downFlag2;
            this.tempTransparentFlag1 = var.tempTransparentFlag1;
            this.tempTransparentFlag2 = var.tempTransparentFlag2;
            this.chartDescription = var.chartDescription;

            this.DesLoc = var.DesLoc;
            this.imageWidth = var.imageWidth;
            this.imageHeight = var.imageHeight;

            this.delineationType = var.delineationType;

            this.typeTrend1 = var.typeTrend1;
            this.typeTrend2 = var.typeTrend2;
            this.histogramSetFlag = var.histogramSetFlag;
            this.axisCount = var.axisCount;
            this.historShow = var.historShow;
            this.locationHistogram = var.locationHistogram;
            this.locationDistribute = var.locationDistribute;
            this.locationTrend = var.locationTrend;
            this.trendColorSetFlag1 = var.trendColorSetFlag1;
            this.colorTrendMax1 = var.colorTrendMax1;
            this.colorTrendMin1 = var.colorTrendMin1;
            // After CopyFrom this record has no byte data until some is assigned again;
            // CreateDeepCopy is the method that keeps it.
            this.chartByte = null;
            this.ccdDataFlag = var.ccdDataFlag;
            this.chartAdjust = var.chartAdjust;

            return true;
      
        }
      
        /// <summary>
        /// Returns a new record and does not use the instance it is called on; null input gives
        /// null. MemberwiseClone copies every field, and then the point array and byte dictionary
        /// are replaced with copies so writes to the copy cannot reach the source's arrays. Any
        /// other reference-typed field stays shared.
        /// </summary>
        public ChartInfo CreateDeepCopy(ChartInfo inputcls)
        {
            if (inputcls == null)
            {
                return null;
            }
            ChartInfo copy = (ChartInfo)inputcls.MemberwiseClone();
            // A null point array stays null in the copy, where CopyFrom would return false
            // instead.
            if (inputcls.point != null)
            {
                copy.point = (Point[])inputcls.point.Clone();
            }
            if (inputcls.chartByte != null)
            {
                // Each entry gets a cloned array under the same key, and a null value stays null.
                // Example: source key 3 holding a 4-byte array gives key 3 in the copy holding its
                // own 4-byte array with the same bytes.
                copy.chartByte = new Dictionary<int, byte[]>();
                foreach (KeyValuePair<int, byte[]> item in inputcls.chartByte)
                {
                    copy.chartByte.Add(item.Key, item.Value == null ? null : (byte[])item.Value.Clone());
                }
            }
            return copy;
        }
    

    }
}
