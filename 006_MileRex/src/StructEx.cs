using System;
using System.Runtime.InteropServices;

#region 区域层

/// <summary>
/// 层信息
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct LAYER_INFO
{
    /// <summary>
    /// Sequential, Unicode layout; field order and sizes must match the native layer record. With
    /// default packing the four ints take 16 bytes and the byte takes 1, then 3 bytes of padding
    /// put ZIndex at offset 20.
    /// </summary>
    public int ChannelId;
    public int LayerId;
    public int LayerStatus;
    public int PaletteId;
    public byte bReversePalette;
    public int ZIndex;
    public int LayerTypeId;
    public int VerNum;
    public int Alpha;
    public int BorderWidth;
    public int BorderColor;
    public int SubType;
    public float Brightness;
    public float Contrast;
    public float MaxTemp;
    public float MinTemp;
    public float AverTemp;
    /// <summary>
    /// Each System.Drawing.Point marshals as two 4-byte ints, X then Y, so 8 bytes per point.
    /// </summary>
    public System.Drawing.Point MaxTempPoint;
    public System.Drawing.Point MinTempPoint;

    /// <summary>
    /// Inline buffer of 40 UTF-16 chars (80 bytes). With the terminating null, at most 39
    /// characters of a name are kept.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
    public string LayerName;
}

/// <summary>
///层列表
/// </summary>
[Serializable]
public struct LAYER_PARAM
{
    /// <summary>
    /// LayerTypeId and VertexNum are 16-bit here, while LAYER_INFO holds LayerTypeId and VerNum as
    /// int. Copying those values here narrows them to 16 bits.
    /// </summary>
    public int LayerId;
    public short LayerTypeId;
    public short VertexNum;
    public string LayerName;
    public System.Drawing.Point[] pPoint;
}

#region 行列层
/// <summary>
/// 一组行参数和一组列参数
/// </summary>
[Serializable]
public struct RowCellGroup
{
    /// <summary>
    /// 单元格索引
    /// </summary>
    public int columnGroupIndex;

    /// <summary>
    /// 一组行参数
    /// </summary>
    public int rowCount;
    public RowParameter[] rowPara;
}
/// <summary>
/// 一个行参数
/// </summary>
[Serializable]
public struct RowParameter
{
    public int rowIndex;
    public int rowHeight;
    public object tag;
    public CellParameter cellName;
    public CellParameter cellValue;
}
#endregion

/// <summary>
/// 一个温度点
/// </summary>
[Serializable]
public struct TempLable
{
    //是否显示
    public bool flag;
    //是否显示温度
    public bool flag_Temp;
    //温度
    public float temp;
    //是否显示AD
    public bool flag_AD;
    //是否显示位置
    public bool flag_location;
    //位置
    public System.Drawing.Point location;
    //色彩
    public System.Drawing.Color color;
    //图层ID
    public int[] iLayerId;
}

#endregion

/// <summary>
/// 记录条件设置
/// </summary>
public struct RECORD_CONDITION_SETTING
{
    /// <summary>
    /// C# structs are sequential by default, so field order here still defines the layout if the
    /// struct is passed to native code.
    /// </summary>
    public bool bEnable;
    public int iLoopTimes;
    public uint uPointType;
    public uint uFilterOperator;
    public float fBeginTemp;
    public float fEndTemp;
    public float fOverTemp;
    public long lFrames;
}

#region 等温有关
/// <summary>
/// 等温，层结构
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct TEMP_REGION_ISOTHERM
{
    /// <summary>
    /// 色块标识
    /// </summary>
    public int iRegionId;
    /// <summary>
    /// 色块所在图层
    /// </summary>
    public int iOwnerId;
    /// <summary>
    /// 色块最低温度
    /// </summary>
    public float fMinTemp;
    /// <summary>
    /// 色块最高温度
    /// </summary>
    public float fMaxTemp;
    /// <summary>
    /// 色块颜色
    /// C# color 结构是4个字节 不能用float变量替代
    /// </summary>
    [MarshalAs(UnmanagedType.I4)]
    public int crColor;
    /// <summary>
    /// 色块透明度
    /// </summary>
    [MarshalAs(UnmanagedType.U1)]
    public byte Alpha;
    /// <summary>
    /// 色块类型
    /// </summary>
    [MarshalAs(UnmanagedType.U1)]
    public byte byType;
}

/// <summary>
/// Four I1 bools after one Int32 make 8 bytes with no padding. Left as default 4-byte BOOLs they
/// would take 20.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct TEMP_SHOW_OPTION
{
    /// <summary>
    /// 颜色
    /// </summary>
    public Int32 crColor;
    /// <summary>
    /// 是否显示
    /// </summary>
    [MarshalAs(UnmanagedType.I1)]
    public bool bShow;

    /// <summary>
    /// 是否显示坐标
    /// </summary>
    [MarshalAs(UnmanagedType.I1)]
    public bool bShowCoordinate;

    /// <summary>
    /// 是否显示温度
    /// </summary>
    [MarshalAs(UnmanagedType.I1)]
    public bool bShowTemp;

    /// <summary>
    /// 是否显示AD
    /// </summary>
    [MarshalAs(UnmanagedType.I1)]
    public bool bShowAD;
}
#endregion 等温有关

/// <summary>
/// 概要版本信息
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct VersionInfo
{
    /// <summary>
    /// Seven 4-byte fields, 28 bytes in all with no padding. The explicit MarshalAs types fix each
    /// size.
    /// </summary>
    [MarshalAs(UnmanagedType.R4)]
    public float Y_standerTemp;  //标称温度
    [MarshalAs(UnmanagedType.R4)]
    public float Y_diagnoseTemp; //诊断温度
    [MarshalAs(UnmanagedType.U4)]
    public uint uLowDateTime; 
    [MarshalAs(UnmanagedType.U4)]
    public uint uHighDateTime; //记录时间
    [MarshalAs(UnmanagedType.U4)]
    public uint X_timeTick;    //时间tick
    [MarshalAs(UnmanagedType.I4)]
    public int flag_alarm;  //报警结果 0表示非预报警 1表示预报警 2表示报警
    [MarshalAs(UnmanagedType.I4)]
    public int layerID;          //当flag_alarm=1时，区域层如果没有关联ID，则layerID存储临时诊断层
}

namespace MileRex
{
    #region public 结构体

    /// <summary>
    /// IR 当前图象的循环接收参数
    /// </summary>
    public struct CHANN_COPY_PARAM
    {

        public short LayerTypeId;                 //层类型
        public System.Drawing.Point[] pPoint;     //传递图形顶点
        public short VerNum;                      //顶点个数
        public short VertexMode;                  //顶点类型
        public uint eCopyOption;                  //传递数据类型
        public int NewChannelWidth;
        public int NewChannelHeight;
    }

    /// <summary>
    /// 温度信息
    /// </summary>
    public struct CHANN_TEMPERATURE_INFO
    {
        [MarshalAs(UnmanagedType.R4)]
        public float FrameMaxTemp;
        [MarshalAs(UnmanagedType.R4)]
        public float FrameMinTemp;
        [MarshalAs(UnmanagedType.R4)]
        public float FrameAverTemp;
    }

    /// <summary>
    /// 文件连接结构
    /// </summary>
    public struct ConnectParameter
    {
        public string deviceIP;

        public int deviceID;

        public int devicePort;

        public string stationIP;

        public int stationPort;
        /// <summary>
        /// IntPtr is pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit one.
        /// </summary>
        public System.IntPtr handle_IR;
        public System.IntPtr handle_CCD;
    }

    #endregion

    #region UIData Struct
    /// <summary>
    /// 区域定量传递的数据结构
    /// </summary>
    public struct UIDataToDLLStruct
    {
        public uint channelID;
        public short chart_ID;
        public string chartSN;
        public System.Drawing.Point[] extremePoint;
    }
    #endregion

    #region 等温相关
    /// <summary>
    /// 动态增加色条个数的传递结构体
    /// </summary>
    public struct IsothermWizardInfo
    {
        //索引
        public int index;
        //是否选中
        public bool flag_checkd;
        //颜色
        public System.Drawing.Color color;
    }
    #endregion 等温相关

    #region S_AD文件相关(已封装)
    /// <summary>
    /// 用于回放S,AD文件的header
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct Get_S_AD_From_Folder
    {
        /// <summary>
        /// Field order and marshalling match Get_S_AD_From_IDE_D exactly. A change made to one and
        /// not the other makes the two layouts differ.
        /// </summary>
        public int imageWith;
        public int imageHeight;
        public int machineType;
        /// <summary>
        /// The one-byte bool after three ints lands at offset 12, and padding then aligns shootTime
        /// to 16.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool soundflag;
        public long shootTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialNo;
        public int dataCompositeTeyp;
        public int frameCount;
        public float fCompRatio;
        public long recordStartTime;
        public long recordEndTime;
        public double fps;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string description;
        public MileRex.Data.SpecificPoints specificPoints;
        public TempParameter tempParameter;
    }

    /// <summary>
    /// 获得S,AD数据
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct Get_S_AD_From_IDE_D
    {
        /// <summary>
        /// 红外图像宽度
        /// </summary>
        public int imageWith;
        /// <summary>
        /// 红外图像高度
        /// </summary>
        public int imageHeight;
        /// <summary>
        /// 机型
        /// </summary>
        public int machineType;
        /// <summary>
        /// 声音文件指针
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool soundflag;
        /// <summary>
        /// 拍摄时间 S
        /// </summary>
        public long shootTime;
        /// <summary>
        /// 产品序列号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialNo;
        /// <summary>
        /// 数据压缩格式
        /// </summary>
        public int dataCompositeTeyp;
        /// <summary>
        /// 图片帧数量
        /// </summary>
        public int frameCount;
        /// <summary>
        /// 图片压缩比
        /// </summary>
        public float fCompRatio;
        /// <summary>
        /// 记录数据起始时间
        /// </summary>
        public long recordStartTime;
        /// <summary>
        /// 记录数据结束时间
        /// </summary>
        public long recordEndTime;
        /// <summary>
        /// 记录数据动画播放帧率
        /// </summary>
        public double fps;
        /// <summary>
        /// 备注信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string description;
        /// <summary>
        /// 温度
        /// </summary>
        public MileRex.Data.SpecificPoints specificPoints;
        /// <summary>
        /// 温度参数
        /// </summary>
        public TempParameter tempParameter;
    }

    /// <summary>
    /// 获得S,AD数据
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct Get_S_AD_From_IDE_S
    {
        /// <summary>
        /// 红外图像宽度
        /// </summary>
        public int imageWith;
        /// <summary>
        /// 红外图像高度
        /// </summary>
        public int imageHeight;
        /// <summary>
        /// 机型
        /// </summary>
        public int machineType;
        /// <summary>
        /// 声音文件指针
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool soundflag;
        /// <summary>
        /// 拍摄时间 S
        /// </summary>
        public long shootTime;
        /// <summary>
        /// 产品序列号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialNo;

        /// <summary>
        /// 温度
        /// </summary>
        public MileRex.Data.SpecificPoints specificPoints;
        /// <summary>
        /// 温度
        /// </summary>
        public TempParameter tempParameter;
        /// <summary>
        /// 纬度
        /// </summary>
        public float fGPSLatitude;
        /// <summary>
        /// 经度
        /// </summary>
        public float fGPSLongtitude;
    }

    /// <summary>
    /// 获得S,AD数据
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct Get_S_AD_From_Memory
    {
        /// <summary>
        /// 图像的个数
        /// </summary>
        public int channelCount;
        /// <summary>
        /// 机型
        /// </summary>
        public int machineType;
        /// <summary>
        /// 声音文件指针
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool soundflag;
        /// <summary>
        /// 产品
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialNo;
        //数图像创建的时间
        public long creatChannelTime;
    }
    #endregion

    #region 激活模块信息定义

    /// <summary>
    /// 版本信息
    /// 注 由于是PRV版本之前没有版本信息因此PRV版本为002版本，之后PRV版本为003.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode), Serializable]
    public struct VersionInfo
    {
        /// <summary>
        /// Inside namespace MileRex this struct hides the global VersionInfo, so code there
        /// reaches the other one only as global::VersionInfo. Five bytes plus 3 of padding put
        /// iLimit at 8; key adds 60 bytes and explain 100, for 172 in all.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        public byte std;
        [MarshalAs(UnmanagedType.U1)]
        public byte pro;
        [MarshalAs(UnmanagedType.U1)]
        public byte usb;
        [MarshalAs(UnmanagedType.U1)]
        public byte net;
        [MarshalAs(UnmanagedType.U1)]
        public byte all;
        [MarshalAs(UnmanagedType.I4)]
        public int iLimit;
        /// <summary>
        /// 30 UTF-16 chars inline, so at most 29 characters are kept. explain likewise keeps at
        /// most 49.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string key;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string explain;   
    }
    #endregion
}
