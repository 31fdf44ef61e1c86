using System;
using System.Drawing;
using System.Collections.Generic;

namespace MileRex.Data.DataChannelSubItem
{
    /// <summary>
    /// 图形管理
    /// </summary>
    [Serializable]
    public class DataGraph
    {
        /********* 绘制方式 * ********/

        public const string Point = "P";//点
        /// <summary>
        /// Shape kinds are told apart by these short strings, so each value must stay distinct from
        /// the others.
        /// </summary>
        public const string Line = "L";//线
        public const string Circle = "C";//圆
        public const string Rectangle = "R";//矩形
        public const string Polygon = "Pol";//多边形
        public const string Curve = "Cur";//曲线
        public const string Description = "Des";//文字
        public const string TempDifference = "TempDiff";//温差标记

        /// <summary>
        /// Sizes countChart, one count per drawable shape kind, so it must keep up with the number
        /// of kinds in use.
        /// </summary>
        public const short CHART_MAX = 9;//所有可绘制图形总数

        /// <summary>
        /// 光标
        /// </summary>
        public const byte CURSOR_DEFAULT = 0x00;//无

        //点
        public const byte CURSOR_POINT_DEL = 0x01;//删除
        public const byte CURSOR_POINT_MOV = 0x02;//移动

        //线
        public const byte CURSOR_LINE_DEL = 0x03;//删除
        public const byte CURSOR_LINE_MOV = 0x04;//移动
        public const byte CURSOR_LINE_MOD = 0x05;//修改

        //圆
        public const byte CURSOR_CIRCLE_DEL = 0x06;//删除
        public const byte CURSOR_CIRCLE_MOV = 0x07;//移动

        //矩形
        public const byte CURSOR_RECTANGLE_DEL = 0x08;//删除
        public const byte CURSOR_RECTANGLE_MOV = 0x09;//移动

        //多边形
        public const byte CURSOR_POLYGON_DEL = 0x0a;   //删除
        public const byte CURSOR_POLYGON_MOV = 0x0b;   //移动
        public const byte CURSOR_POLYGON_L_MOD = 0x0c;//修改线
        public const byte CURSOR_POLYGON_P_MOD = 0x0d;//修改点

        //矩形
        public const byte CURSOR_RECTANGLE_0_MOD = 0x0e;//修改左右
        public const byte CURSOR_RECTANGLE_45_MOD = 0x0f;	//修改
        public const byte CURSOR_RECTANGLE_90_MOD = 0x10;  //修改上下
        public const byte CURSOR_RECTANGLE_135_MOD = 0x11;  //修改

        //圆
        public const byte CURSOR_CIRCLE_0_MOD = 0x12;     //修改左右
        public const byte CURSOR_CIRCLE_90_MOD = 0x13;      //修改上下

        //曲线
        public const byte CURSOR_CURVE_DEL = 0x14;   //删除
        public const byte CURSOR_CURVE_MOV = 0x15;   //移动
        public const byte CURSOR_CURVE_L_MOD = 0x16;//修改线
        public const byte CURSOR_CURVE_P_MOD = 0x17;//修改点

        //游标线
        public const byte CURSOR_VERNIR_MOV = 0x18; //移动

        //描述
        public const byte CURSOR_DESCRIPTION_MOV = 0x19;//移动
        public const byte CURSOR_DESCRIPTION_DEL = 0x1a;//删除

        public const int VERNIER_P0 = 0; //游标线中点
        public const int VERNIER_P1 = 100; //游标线端点

        public const short MIN_DISTANCE = 2;          //最小位移
        public const int CHART_POINT_LEN = 100;   //图形, 中存储数据的点数
        /// <summary>
        /// Holds one of the CURSOR_ codes below, which run 0x00 to 0x1a without gaps; a new code
        /// must not reuse a value already taken.
        /// </summary>
        public byte currentCursorType;//光标类型
        public short chartOperation; //图形操作
        public Graphic chartID;    //图形操作
        public Graphic lastChartID;                       //最后图形操作类型
        public Graphic currentChartID;//按图形类型 
        public Point lastPoint1 = new Point();
        public Point lastPoint2;
        public bool chartFinish;             //新的图形创建完成,开始存储最后鼠标消息
        public string lastMouseEnvent;     //最后鼠标信息
        /// <summary>
        /// -1 means no point is picked; a short field, so it tops out at 32767.
        /// </summary>
        public short pointIndex = -1;//第几个点
        public string pointSn = "-1";//点SN号
        /// <summary>
        /// 65535 lies outside any normal image coordinate, so it marks the mouse position as not
        /// yet set.
        /// </summary>
        public int mouseX = 65535;         //坐标,由前台赋值
        public int mouseY = 65535;
        public short chartCount;			//当前可编辑窗口图形总数
        /// <summary>
        /// -1 together with selectedSn "-1" means no shape is selected.
        /// </summary>
        public short selectedIndex = -1;   //图形的型号
        public string selectedSn = "-1";//图形SN号
        public struct CHARTARRAY
        {
            public short chart_id;
            public string chart_name;
            public string chart_no;
            public short point_no;
            public short X;
            public short Y;
        }
        /// <summary>
        /// Fixed at CHART_POINT_LEN entries, so a shape can store at most 100 data points.
        /// </summary>
        public CHARTARRAY[] chartPoint = new CHARTARRAY[CHART_POINT_LEN];//图形数据点	
        public string addSn;		//下标为 addIndex 的sn
        public int addIndex;		//下标为 addIndex 的点
        /// <summary>
        /// The two-element arrays here and in modifyAction go together, one entry per point being
        /// modified.
        /// </summary>
        public int[] modifyIndex = new int[2];		//要修改的点对应的修改点
        public short chartIndex;
        public short[] modifyAction = new short[2];		//修改点, 做什么操作
        public short[] countChart = new short[CHART_MAX];	//保存各种图像的数目
        public Dictionary<string, ChartInfo> chartInfoDic = new Dictionary<string, ChartInfo>();
        public List<ChartInfo> deleteChartInfo = new List<ChartInfo>();
        public string sn = "-1";
        public struct DLL_CHART
        {
            public short sn;
            public short[] x1;
            public short[] y1;
            public short[] x2;
            public short[] y2;
            public short item_no;
            public short chart_id;
        }
        /// <summary>
        /// Sized to one so a single chart is handed over per move or draw call.
        /// </summary>
        public DLL_CHART[] dllMoveChart = new DLL_CHART[1];//DLL画移动图象
        public DLL_CHART[] dllDrawChart = new DLL_CHART[1];//DLL画绘制图象
        /// <summary>
        /// Serialization reaches every field, so the stream here must be null or serializable for
        /// CopyTo to succeed.
        /// </summary>
        public System.IO.Stream streamCursor = null;
        public bool dllMovefilled;//图形是否填充
        public bool flag_alternationWithDLL = true;//是否颠覆与DLL图像采用绘制方式，ture：采用Native，false:采用DLL
        public LAYER_PARAM chartParam;

        /// <summary>
        /// Where the IR image of a combined IR/CCD file lies on its CCD picture, filled by
        /// GetSATplusCCDOverLayInfo.
        /// </summary>
        [Serializable]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public struct CCDType
        {
            public uint mode;           //5: 一体机全景图
            public uint ImgW;
            public uint ImgH;
            public uint length;         //图像数据的字节数
            public uint Alpha;          //融合透明度
            public uint overLayCol;     //红外图像在CCD图像上的位置
            public uint overLayRow;
        }
        public CCDType ccdType;
        /// <summary>
        /// Indexed by chart kind; slot 0 is left null by the constructor.
        /// </summary>
        public string[] chartName = new string[7];

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataGraph()
        {
            chartName[1] = "P";
            chartName[2] = "L";
            chartName[3] = "C";
            chartName[4] = "R";
            chartName[5] = "Pol";
            chartName[6] = "Cur";
            this.lastMouseEnvent = "NA";
        }

        /// <summary>
        /// Returns a deep copy made through serialization rather than sharing this object, so edits
        /// to the copy leave the original alone.
        /// </summary>
        public DataGraph CopyTo()
        {
            return MileRex.DataAccess.IFormatterSet.CopyTo<DataGraph>(this);
        }
    }
}
