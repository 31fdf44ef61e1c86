/// <summary>
/// 动态数组拖动事件类型
/// </summary>
public enum ListViewItemEventType
{
    /// <summary>
    /// NONE is 0, so a default-initialised value means no event.
    /// </summary>
    NONE,
    SwichCheckState,
    SwitchImage,
    SwitchFileName
}
