/// <summary>
/// 调色方式: how the image's colour range is set (automatic, manual level/span, from the IR
/// file, by a chosen area, or by an isothermal colour).
/// </summary>
public enum ImageAdjustMode
{
    Auto,
    Manual,
    IR,
    Area,
    IsothermalColor,
    // No adjustment chosen (ADJUST_MODE.None of the temperature parameter page).
    None,
}

/// <summary>
/// Page of the manual adjustment: brightness/contrast or temperature distribution.
/// </summary>
public enum ImageAdjustShowStyle
{
    Brightness,
    Distribution,
}

/// <summary>
/// What the user is changing on the image adjustment panel: a temperature box, level or span,
/// one of the scroll bars, or a reset.
/// </summary>
public enum OperateStyle
{
    None,
    MaxTemp,
    MinTemp,
    AvgTemp,
    Level,
    Span,
    ScrolMax,
    ScrolMin,
    ScrolAvg,
    Reset,
}

/// <summary>
/// Page the IR settings window opens on.
/// </summary>
public enum IRSettingStyle
{
    Palette,
    Adjustment,
    Isothermal,
    TempParameter,
    TempLabel,
    IrLabel,
    TempRanges,
    IrDescription,
    TempTrend,
}

/// <summary>
/// Last kind of step done on the report view, so steps replayed by undo/redo or done while
/// opening are not recorded again.
/// </summary>
public enum CommandDoneType
{
    None,
    Undo,
    Redo,
    AddReport,
    OpenCombine,
    InserNewChart,
    DeteleChart,
}
