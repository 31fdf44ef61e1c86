using System;

#region public enum
/// <summary>
/// 温度标准
/// </summary>
public enum TemperatureStandard
{
    /// <summary>
    /// Values are implicit: C 0, F 1, K 2, Null 3. Adding a member anywhere but the end renumbers
    /// the rest and changes any number already stored or passed on.
    /// </summary>
    C,
    F,
    K,
    /// <summary>
    /// 空值或无量纲
    /// </summary>
    Null
}

/// <summary>
/// 长度标准
/// </summary>
public enum LengthStandard
{
    Ft,
    Meter,
    /// <summary>
    /// 空值或无量纲
    /// </summary>
    Null
}
/// <summary>
/// 调色板种类
/// </summary>
public enum PaletteType
{
    /// <summary>
    /// P_IRON is 0 and P_Define is 7. Add new palettes after the existing ones so stored numbers
    /// keep their meaning.
    /// </summary>
    P_IRON,
    P_RAINBOW,
    P_FEATHER,
    P_GRAY,
    P_REDBROWN,
    P_NEWRAINBOW,
    P_ISOTHERMAL,// 等温调色板
    P_Define //用户自定义调色板
}

public enum NumberType
{
    IsNull,
    Integer,
    IsFloat,
    IsIPAddress,
    FilePath,
    File,
    FileName,
    NumberLimit,
}


public enum RegressionType
{
    Linear, //线性回归
    Polynomial, //多项式回归
    Exponential, //指数回归
    Logarithmic, //对数回归
    power  //幂指数回归
}

public enum P_Position
{
    /// <summary>
    /// Only None is explicit; the rest count on from it, New 1 to Final 6.
    /// </summary>
    None = 0,
    New,//列表中没有，在任何位置插入
    Before,//列表中没有，后面的元素插入后
    After,//列表中没有，前一个元素插入后
    Left,//列表中有，与有效边界最接近
    Right,//列表中有，与有效边界最接近
    Final,
}

/// <summary>
/// 等温色带类型
/// </summary>
public enum TempRangeType
{
    /// <summary>
    /// 手动
    /// </summary>
    Manual,
    /// <summary>
    /// 自动
    /// </summary>
    Auto,
    /// <summary>
    /// 特定值，通过下拉列表实现
    /// </summary>
    Specific
}

/// <summary>
/// 模式
/// </summary>
public enum MachineSource
{
    /// <summary>
    /// 实时
    /// </summary>
    RealTime,
    /// <summary>
    /// 文件
    /// </summary>
    IRFile,

}

/// <summary>
/// 导航栏格式
/// </summary>
public enum TabPageLocation
{
    Left,//导航栏放在左边
    Right,//导航栏放在右边
    Bottomn,//导航栏放在底部
}

/// <summary>
/// 文件操作类型
/// </summary>
public enum OpenFileFilter
{
    SAT,
    MELVIRIX,
    SAR_SAZ,
    IR_BMP_JPG,
    IRT_IRW_IRTX_IRWX,
    CCD_JPG_BMP,
    SAT_SAR_JPG_BMP,
    MELVIRIX_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX
}

/// <summary>
/// 快捷按钮集命令枚举
/// </summary>
public enum SystemSetStyle
{
    FilePath,   //重置路径
    Shortcuts,  //快捷按钮
    System,     //系统设置
    Report,     //报告设置
    Image,      //图像参数
    Temp,       //温度单位
    Graph,      //图形
    Isotherm    //等温"出色"
}

/// <summary>
/// 文本框类型
/// </summary>
public enum TextBoxType
{
    Normal, //正常文本
    Title,
    SubTitle,
    //副标题
    UserName,
    //用户名
    Address,
    //地址
    JobNo,
    //工作编号
    Summary,
    //总结
    Comment,
    //备注
    Action,
    //措施
    Introduction //简介
}

/// <summary>
/// Word保存格式 
/// </summary>
[Flags]
public enum TemplateFormat
{
    /// <summary>
    /// 保存docx格式
    /// </summary>
    Docx = 0,

    /// <summary>
    /// 保存doc格式
    /// </summary>
    Doc = 1,

    /// <summary>
    /// 保存pdf格式
    /// </summary>
    Pdf = 2,
    
    /// <summary>
    /// 保存为Template
    /// </summary>
    Template = 4,
    /// <summary>
    /// 只保存二进制 格式
    /// </summary>
    None = 8,
}

/// <summary>
/// Magnitude方向
/// </summary>
public enum Magnify
{
    /// <summary>
    /// No member is 0, so a default Magnify value is unnamed. ZoomIn is 1 here but ZoomType.ZoomIn
    /// is 2, so never cast one enum to the other.
    /// </summary>
    ZoomIn = 1,
    ZoomOut,
}

/// <summary>
/// 编号模式
/// </summary>
public enum ShowTempLabelMode
{
    /// <summary>
    /// Starts at 1, so an unset field holds 0, which names no mode.
    /// </summary>
    Cross = 1,//十字
    Rectangle,//矩形
}

/// <summary>
/// 系统模式
/// </summary>
public enum SystemMode
{
    Analysis, //分析模式
    
	Report,//报告模式

    // Modes named by the other parts of the program; each is a value of its own.
    Normal,
    Operate,
    Measure,
    MileRex,
    SingleCom,
    None,
    // Analysis under its other name: single files analysed in their own windows.
    IRTemper = Analysis,
}

/// <summary>
/// 操作锁
/// </summary>
public enum OperateLeveSpan
{
    /// <summary>
    /// The trailing numbers are the implicit values, so reordering members changes them.
    /// </summary>
    Lock, //进行绝对操作 0
    UpData, //不判断，直接更新 1
    UnLock, //解锁，可进行大多数操作 2
    None, //除保护性操作外，可进行所有操作 3
}

/// <summary>
/// 页面样式
/// </summary>
public enum PageState
{
    Horizontal, //横向 0
    Vertical, //纵向 1
    ROW = Horizontal, //横向: the page is turned to landscape
}

/// <summary>
/// 页面尺寸
/// </summary>
public enum PageType
{
    A3, //A3 0
    A4, //A4 1
    B4, //B4 2
    B5, //B5 3
}

/// <summary>
/// 模板类型
/// </summary>
public enum TemplateType
{
    MoreTemplate, //同一页面多个模板 0
    MorePage, //多个页面，同一模板 1
    New_Create_IR_Merge, //新建报表时按红外融合模板创建 2
} 

/// <summary>
/// 判断模板版本
/// </summary>
public enum TemplateVersion
{
    V1,//静态
    V2,//动态
    V3,//交互动态
    V4,//相机动态
    False,//空
} 

/// <summary>
/// 缩放方向
/// </summary>
public enum ResizeDirection
{
    NW,//西北方向
    NE,//东北方向
    SW,//西南方向
    SE,//东南方向
    Horizontal,//水平方向
    Vertical,//垂直方向
}

/// <summary>
/// 界面显示方式
/// </summary>
public enum ViewArrange
{
    Orgin, //默认
    TopBottom, //上下排版
    LeftRight, //左右排版
    RightLeft,
    BottomTop,
    // The plain view, with no arrangement: the IR image alone.
    orgin = Orgin,
    None = Orgin,
    IR = Orgin,
}   

/// <summary>
/// 系统版本类型
/// </summary>
public enum SystemEdition
{
    PRV,//请求许可
    STD,//标准版
    PRO,//专业版
    USB,//数据采集器版
    NET,//网络版
    ALL,//全功能版
    Mon,//软件测试进程
}

/// <summary>
/// 动画播放方式
/// </summary>
public enum PlayType
{
    /// <summary>
    /// Frame is fixed at 3, so 2 names no member and casting 2 gives an unnamed value.
    /// </summary>
    Temp,//基于温度（温差）
    Time,//帧数（毫秒）
    Frame = 3, //帧数（帧序号）
}

/// <summary>
/// 保存文件夹所在区
/// </summary>
public enum SaveFileDirType
{
    /// <summary>
    /// Every value is explicit, so members can be reordered without renumbering.
    /// </summary>
    NONE=0,
    SAVEAS=1,
    DataExport = 2,
    ImageSwicth = 3,
    TrendDataExport = 4,
    SaveReport = 5,
    fileEdit=6,
    fileConvert=7,
}

/// <summary>
/// 表单的样式
/// </summary>
public enum RecordStyle
{
    FixTime,//定时
    UnFixTime,//不定时
    FixTemperature,//定温
    Toil,//人工
    Space,//区间
    UnSpace,//非区间
}

/// <summary>
/// 根据查询获取当前帧的当前图层的(最大，最小，平均)温度值的标识符
/// </summary>
public enum SpecificPointsType
{
    MaxPoint, //最大值点
    MinPoint, //最小值点
    AverPoint, //平均值所在点
    CenterPoint,//中心点
    VerPoint,//垂直点
}

/// <summary>
/// 温控
/// </summary>
public enum TempFilter
{
    /// <summary>
    /// 在设定范围内
    /// </summary>
    BetweenMaxAndMinTemp = 0,

    /// <summary>
    /// 大于等于最高
    /// </summary>
    MoreThanOrEqual_MaxTemp = 1,

    /// <summary>
    /// 小于等于最低值
    /// </summary>
    LessThanOrEqual_MinTemp = 2,

    /// <summary>
    /// 不设限制
    /// </summary>
    OutMaxAndMinTemp = 3,

    /// <summary>
    /// 大于最高值
    /// </summary>
    LessThan_MaxTemp = 4,

    /// <summary>
    /// 低于最低值
    /// </summary>
    MoreThan_MinTemp = 5,

    /// <summary>
    /// 没选
    /// </summary>
    None,

    /// <summary>
    /// 没选: no filter, the same value as None
    /// </summary>
    Closed = None,
}

/// <summary>
/// 操作
/// </summary>
public enum UnDoRedoState
{
    UnDo,
    Redo,
}

/// <summary>
/// 系统操作状态
/// </summary>
public enum SystemOperatingState
{
    None= 0,
    Split,
    Fuse
}

/// <summary>
/// 分析缩放类型
/// </summary>
public enum ZoomType
{
    /// <summary>
    /// Zoom 0, ZoomOut 1, ZoomIn 2. This is the reverse of Magnify, where ZoomIn is 1 and ZoomOut
    /// is 2.
    /// </summary>
    Zoom,   //实时缩放
    ZoomOut, //缩小
    ZoomIn, //放大
}

/// <summary>
/// 层类型
/// </summary>
public enum LAYER_TYPE
{
    /// <summary>
    /// Numbering starts at 1 with E_POINT and ends at 7 with E_VERNIER; 0 names no layer type.
    /// </summary>
    E_POINT = 1,
    E_LINE,
    E_CIRCLE,
    E_RECT,
    E_POLYGON,
    E_CURVE,
    E_VERNIER,
}

/// <summary>
/// 层状态
/// </summary>
public enum LAYER_STATUS
{
    /// <summary>
    /// 初始状态
    /// </summary>
    E_LAYER_INIT = 0,
    /// <summary>
    /// 正常图层
    /// </summary>
    E_LAYER_NORMAL,
    /// <summary>
    /// 选中状态
    /// </summary>
    E_LAYER_SELECTED,
    /// <summary>
    /// 编辑状态
    /// </summary>
    E_LAYER_EDIT,
};

/// <summary>
/// 设备机型
/// </summary>
public enum MachineType
{
    /// <summary>
    /// Members up to DEVICETYPE_UPC384 count up from 0, so UPC384 is 31 and 32 is unassigned before
    /// UPC160 = 33. Add a model only at the end with an explicit value; inserting one mid-list
    /// renumbers every later model.
    /// </summary>
    DEVICETYPE_HY6800 = 0
    , DEVICETYPE_G90                // 紧凑型
    , DEVICETYPE_S180               // 双光一体
    , DEVICETYPE_S280               // 双光一体
    , DEVICETYPE_HM300
    , DEVICETYPE_E8
    , DEVICETYPE_G90_V2
    , DEVICETYPE_HM300_V2
    , DEVICETYPE_G96                // 紧凑型，连页拼图测温红外热像仪
    , DEVICETYPE_G95                // 紧凑型，测温仪
    , DEVICETYPE_S380
    , DEVICETYPE_HY6850             // 原装整机
    , DEVICETYPE_CK350_VN           // 原装整机
    , DEVICETYPE_JX640              // 原装整机
    , DEVICETYPE_CK350_M            // 原装整机
    , DEVICETYPE_CK351_N            // 原装整机
    , DEVICETYPE_HM200_E8           // 原装整机
    , DEVICETYPE_HM200              // 原装整机
    , DEVICETYPE_CK350_ME8           // 原装整机
    , DEVICETYPE_HOTFIND_L          // 原装整机
    , DEVICETYPE_HOTFIND_L_E8       // 原装整机
    , DEVICETYPE_G96P               // 紧凑型，连页拼图测温红外热像仪
    , DEVICETYPE_VS640              // 原装整机
    , DEVICETYPE_MIR
    , DEVICETYPE_E8J
    , DEVICETYPE_HM460              // 测温EX
    , DEVICETYPE_PK160              // 点温
    , DEVICETYPE_UPC     //新增UPC系列
    , DEVICETYPE_MINI100 //新增MINI100系列
    , DEVICETYPE_HM460P //新增HM460P系列测温
    , DEVICETYPE_D300 //新增D300系列测温
    , DEVICETYPE_UPC384

    , DEVICETYPE_UPC160 = 33
    , DEVICETYPE_D600 = 34
    , DEVICETYPE_UPC384V2 = 35 //16bit数据

    , DEVICETYPE_HM120 = 36         // 120×160
    , DEVICETYPE_HM400 = 37         // 80×80

    , DEVICETYPE_UNKNOWN = 250      // 未知型号         

}

/// <summary>
/// Wizard快捷菜单选择枚举类
/// </summary>
public enum WizardShortCutSelect_Enum
{
    Report=0,
    Analysis= 1,
    SaveAs=2,
    Advanced=3,
    Preview=4,
    Print=5,
    Exit=6
}

/// <summary>
/// 内存数据处理方式
/// </summary>
public enum MemoryDataDone
{
    AutoOpen,
    AutoSave,
    ManualDone,
}

/// <summary>
/// 另存为样式
/// </summary>
public enum SaveAsStyle
{
    /// <summary>
    /// Starts at 1; the default 0 names no style.
    /// </summary>
    E_UNTEMP_UNGRAPH = 1,
    E_UNTEMP_GRAPH,
    E_TEMP_UNGRAPH,
    E_TEMP_GRAPH,
    E_TEMP_UNGRAPH_THUMB,
    E_TEMP_GRAPH_THUMB,

    // The same styles by what the saved file holds: a colour picture, the temperatures, or
    // the temperatures with the colour picture as thumbnail; each with or without the graphs.
    ColorImage = E_UNTEMP_UNGRAPH,
    ColorImageWithRuleGraph = E_UNTEMP_GRAPH,
    TempImage = E_TEMP_UNGRAPH,
    TempImageWithRuleGraph = E_TEMP_GRAPH,
    ColorTempImage = E_TEMP_UNGRAPH_THUMB,
    ColorTempImageWithRuleGraph = E_TEMP_GRAPH_THUMB,
}

/// <summary>
/// 趋势类型
/// </summary>
public enum TrendType
{
    /// <summary>
    /// None is 0, the value of an unset TrendType.
    /// </summary>
    None,
    TrendLine,
    Histogram,
    Distribution,
    P_TrendLine,
    Distribution3D,
    ScatterPlot3D,
    ScatterPlot3D_S,
}
#endregion
