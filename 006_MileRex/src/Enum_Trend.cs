#region trend enums
/// <summary>
/// 趋势数据勾选: whether a chart's data joins a trend (CheckedAdd) or leaves it (UnChecked).
/// </summary>
public enum CheckeTrendData
{
    UnChecked,
    CheckedAdd,
}

/// <summary>
/// 趋势数据导出状态 (DataFormTrend.exportConfig): not exporting, exporting each new value, or
/// asked to stop.
/// </summary>
public enum ExportStyle
{
    None,
    Start,
    Stop,
}

/// <summary>
/// 导出数据内容 (Export.exportStyle): every value of a frame, or the frame's extremes.
/// </summary>
public enum DataExportStyle
{
    All,
    MaxAndMinTemp,
    MaxTemp,
    MinTemp,
}

/// <summary>
/// 三维图类型 of the 3D view: a surface, a scatter of the chart's points, or the image in false
/// colour.
/// </summary>
public enum Chart3DType
{
    Surface,
    Scatter,
    PseudoColor,
}

/// <summary>
/// 三维视角 of the 3D view: fitted to the window, looking at the sheet from the front, or from the
/// side.
/// </summary>
public enum SetPosition_Enum
{
    setSatrtPos_SuiteFor,
    setSatrtPos_SheetAndVertical,
    setSatrtPos_Horizontal,
}
#endregion
