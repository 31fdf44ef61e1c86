using System;
using MileRex;
using MileRex.Data;

#region channel / mode enums
/// <summary>
/// 系统界面模式. FormMain.setMainInterface stores the number in Settings.SystemAppMode and the
/// AppMode entry of the ini file holds it too; DataFilePath builds folder names from the member
/// name. Add new modes at the end so stored numbers keep their meaning.
/// </summary>
public enum ApplicationMode
{
    Normal,
    Primary,
    Advanced,
    Vidzard,
    Analysis,
    MileRex,
    Window,
    /// <summary>
    /// 参数合成线模式: the fusion panel hides its confirm column.
    /// </summary>
    Param_HecheLine,
    /// <summary>
    /// Advanced under its other name: the layout with menus, tool bars and side panels.
    /// </summary>
    Report = Advanced,
}

/// <summary>
/// 通道播放模式 (DataChannel.playMode): 1 USB/PCIE monitor, 2 file, 3 network monitor, 4 CCD
/// monitor, 6 report file. The three monitor modes are live and are never opened again from a
/// report.
/// </summary>
public enum PlayMode
{
    RT = 1,
    TOFFILE = 3,
    TOFFILE2 = 4,
}

/// <summary>
/// 通道类型: index of DataSystemImage.dataOpenWindow (0 SAT, 1 红外, 2 CCD).
/// </summary>
public enum ChannelType
{
    SAT = 0,
    INFRARED = 1,
    CCD = 2,
}

/// <summary>
/// Older camera models read from the machineType of a file header. They are numbered after the
/// range of MachineType so the two never meet.
/// </summary>
public enum Machine_Type
{
    CR123 = 101,
    CR132,
    CR133,
    CR3012,
    CR420,
    SR160,
    E40,
    M_G97,
}

/// <summary>
/// 设备动作: iAction of MediaExecAction (the same codes the debug panel's buttons carry in Tag).
/// </summary>
public enum ChannelAction
{
    IR_Shutter_Action = 1,
    IR_AutoFocus_Action = 2,
    IR_FocusIn_Action = 3,
    IR_FocusOut_Action = 4,
}

/// <summary>
/// 图形种类 as ChartInfo.chart_id holds it: the layer types of the SDK (point, line, and the
/// polyline whose points a trend follows).
/// </summary>
public enum ChartModel
{
    STEMP = (int)LAYER_TYPE.E_POINT,
    LINETEMP = (int)LAYER_TYPE.E_LINE,
    TRENDTEMP = (int)LAYER_TYPE.E_CURVE,
}

/// <summary>
/// 网络连接参数位 (NetGetConnParam / NetSetConnParam): flags OR-ed into the connection mode.
/// </summary>
[Flags]
public enum ConnectParamsFlag
{
    external = 1,
    jpg = 2,
}

/// <summary>
/// 温度参数对象: layer id of SetTempParameter; 0 is the whole infrared image.
/// </summary>
public enum Target
{
    ir = 0,
}

/// <summary>
/// FormMain.SetControlsState: how many data sets are loaded.
/// </summary>
public enum States
{
    NoData,
    OnlyOneData,
    Normal,
}
#endregion

/// <summary>
/// 通道核心: where live data comes from and the play mode it gives (DataChannel.playMode).
/// </summary>
public static class ChannelCore
{
    /// <summary>
    /// adFrom of realTimePlay / realTimeMonitor: 1 usb, 3 net, 4 ccd; 2 a recorded file played
    /// like a live source.
    /// </summary>
    public enum AdFrom : uint
    {
        ADFROM_PCIE = 1,
        ADFROM_FILE = 2,
        ADFROM_NET = 3,
        ADFROM_CCD = 4,
    }

    public enum PlayMode : uint
    {
        PlayModeMonitorIR = 1,
        PlayModeFile = 2,
        PlayModeMonitorNet = 3,
        PlayModeMonitorCCD = 4,
    }
}

/// <summary>
/// Trend configuration: the play modes of a file source and the channel kind of a trend window
/// (FormTrend.m_ChannelFlag: 1 from an analysis window, 2 from the main form, fed row by row).
/// </summary>
public static class Config
{
    public enum EPlayMode : uint
    {
        emodeIRReviewFile = (uint)ChannelCore.PlayMode.PlayModeFile,
        emodeAviFile = 5,
        emodeIrsvrFile = 7,
    }

    public enum ChannelFlag
    {
        Replay = 1,
        Realtime = 2,
    }
}

/// <summary>
/// 常用常量.
/// </summary>
public static class GeneralConstant
{
    public const int one = 1;
    public const int minusOne = -1;
    /// <summary>
    /// "-1": the chart serial number meaning no chart.
    /// </summary>
    public const string minusOneString = "-1";
}

/// <summary>
/// 语言 as DataFormMain.systemLanguage and the CultrueInfo entry of the configuration hold it.
/// </summary>
public static class LanguageType
{
    public const string CHN = DataCommon.LANGUAGE_CHN;
    public const string ENG = DataCommon.LANGUAGE_ENG;
    public const string JPN = DataCommon.LANGUAGE_JPN;
    public const string DEU = DataCommon.LANGUAGE_DEU;
    public const string FRA = DataCommon.LANGUAGE_FRA;
    public const string TUR = DataCommon.LANGUAGE_TUR;
    public const string RUS = DataCommon.LANGUAGE_RUS;
    public const string TW = DataCommon.LANGUAGE_TW;
    public const string IT = DataCommon.LANGUAGE_IT;
}
