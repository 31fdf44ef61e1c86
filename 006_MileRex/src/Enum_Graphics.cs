#region analysis / graphics enums
/// <summary>
/// 温度标签: slots of DataImageLable.tempLable.
/// </summary>
public enum LableID
{
    Max = 0,
    Min = 1,
    Mouse = 2,
    Center = 3,
}

/// <summary>
/// 温度标签类型: the spot-point slot of DataImageLable.tempLable, after the four of LableID.
/// </summary>
public enum TempLabelType
{
    Spot = 4,
}

/// <summary>
/// 趋势图绘制类型 (DrawTools.SetGraphType, FormTrend.m_ChartFlag): 0 trend, 1 histogram,
/// 2 distribution bars, 3 trend of several lines.
/// </summary>
public enum DrawType
{
    TREND = 0,
    HISTORGRAM = 1,
    BARGRAPH = 2,
    TRENDMULTILINE = 3,
}

/// <summary>
/// Columns of the emissivity grid, in the order the emissivity table gives them; E is the link
/// column added after the table's own.
/// </summary>
public enum EnumRadianceDataGrid
{
    Name = 0,
    Type = 1,
    Temperature1 = 2,
    Temperature2 = 3,
    Ems1 = 4,
    Ems2 = 5,
    DefaultEms = 6,
    EmissionCode = 7,
    E = 9,
}

/// <summary>
/// 等温带拖动: which edge of an isotherm band the mouse moves, or the whole band (node).
/// </summary>
public enum DrawIso
{
    node,
    Up,
    Down,
}

/// <summary>
/// 图层移动: where the selected layer moves in the layer list.
/// </summary>
public enum GraphMove
{
    Top,
    UP,
    Down,
    Bottom,
}

/// <summary>
/// 列表编辑控件: the control a cell of an editable list is edited with.
/// </summary>
public enum ControlType
{
    Com_TextBox,
    NumericUpDown,
    Button,
    DateTimePicker,
    ComBox,
}

/// <summary>
/// Palette names of the histogram settings; colorFlag numbers are those of PaletteType.
/// </summary>
public static class ColorMap
{
    public enum colorFlag
    {
        enumIron = (int)PaletteType.P_IRON,
        enumRainbow = (int)PaletteType.P_RAINBOW,
        enumFeather = (int)PaletteType.P_FEATHER,
        enumGray = (int)PaletteType.P_GRAY,
        enumRedbrown = (int)PaletteType.P_REDBROWN,
        enumNewRainbow = (int)PaletteType.P_NEWRAINBOW,
        enumIsothermal = (int)PaletteType.P_ISOTHERMAL,
    }
}

/// <summary>
/// 播放信息显示: what the play bar shows for the frame played (showInfo cycles 0, 1, 2).
/// </summary>
public enum ShowFrameInfo
{
    FrameCount = 0,
    Time_Relative = 1,
    Time_Absolute = 2,
}

/// <summary>
/// Z axis of the 3D trend: temperature, time between frames, or another value (the image's
/// own temperatures).
/// </summary>
public enum ZAxesDataType
{
    temp,
    time_incident,
    other,
    Others = other,
}

/// <summary>
/// 校验类型: the value a measurement-parameter box holds, each with its own range.
/// </summary>
public enum ValidedType
{
    EMISSIVITY,
    ATEMPTARGET,
    DISTANCE,
    EREHUMIDITY,
    TEMP,
}

/// <summary>
/// Virtual-key codes passed to GetKeyState.
/// </summary>
public enum VKKeys
{
    SHIFT = 0x10,
    LCONTROL = 0xA2,
    RCONTROL = 0xA3,
}

/// <summary>
/// 画图方式 with modifier keys.
/// </summary>
public enum DrawingMode
{
    Normal,
}

/// <summary>
/// Layer kinds that are no measuring shape (LayerTypeId): the text label and the detail box,
/// numbered after the shapes as Graphic numbers them.
/// </summary>
public enum LayerType
{
    Label = (int)Graphic.Description,
    Detail = (int)Graphic.TempDiff,
}

/// <summary>
/// Trend from the main form (FormTrend.m_ChannelFlag 2), fed from several sources.
/// </summary>
public enum TemperatureInfoView
{
    GoalMode = 2,
}

/// <summary>
/// Trend chart of several images (FormTrend.m_ChartFlag: the trend line chart).
/// </summary>
public enum ChartShowMode
{
    MultiImage = 0,
}
#endregion

namespace MileRex.FrameWork
{
    /// <summary>
    /// iPointType of GetSpecificPointTemp: highest, lowest, average and centre point.
    /// </summary>
    public static class ANALYSISPOINTTYPE
    {
        public const int ANALYSIS_MAX_POINT = 0;
        public const int ANALYSIS_MIX_POINT = 1;
        public const int ANALYSIS_AVERAGE = 2;
        public const int ANALYSIS_CENTRAL_POINT = 3;
    }

    /// <summary>
    /// uLoadOptions of LoadChannelObject: which objects of the file the channel loads (layers 1,
    /// comments 2, isotherm regions 4, temperature difference lines 8).
    /// </summary>
    public static class TempPlugin
    {
        public const uint Text_Comment = 2;
        public const uint Isothermal_Region = 4;
        public const uint Temperature_DifferenceGroup = 8;
    }

    /// <summary>
    /// Definitions of the older playback library.
    /// </summary>
    public static class data
    {
        public static class define
        {
            /// <summary>
            /// DataChannel.overLayType: how a visible image is combined with the infrared one;
            /// 5 is the infrared image laid over the visible one (IRToCCD).
            /// </summary>
            public static class PlaybackImageType
            {
                public const int MIX_CCD = 4;
                public const int OVER_LAY_IR = 5;
            }
        }
    }
}
