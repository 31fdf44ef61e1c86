using System;

#region public enum
/// <summary>
/// 界面获取类型
/// </summary>
public enum RecordType
{
    /// <summary>
    /// The trailing numbers are the implicit values, so the order of members decides them.
    /// </summary>
    Single, //单张 0
    Plural, //多张 1
    RealTime, //实时 2
}

/// <summary>
/// 图像类型
/// </summary>
public enum VisualImageType
{
    Normal,
    Logo
}
#endregion
