using System;
using System.Windows.Forms;
using MileRex.Data;

/// <summary>
/// 通过什么打开模板
/// </summary>
public enum OpenTemlateType
{
    /// <summary>
    /// ByFile is 0, the openType of a default OpenTemplateParam.
    /// </summary>
    ByFile, //根据文件
    ByTemplate, //根据二进制模板
}

/// <summary>
/// ImageState
/// </summary>
public enum OpenfileState
{
    /// <summary>
    /// Values are explicit, so reordering is safe. All is 0 and is what an unset field holds.
    /// </summary>
    All = 0,
    OnlyExist_Title = 1,
    OnlyExist_Open = 2,
    Only_View = 3,
    FileSearch = 4
}

/// <summary>
/// 模板载入数据页面的样式
/// </summary>
public enum ReportDataAssignStyle
{
    /// <summary>
    /// CopyMemory is 0, so an unset reportDataAssignStyle in OpenTemplateParam selects it.
    /// </summary>
    CopyMemory,
    FileData,
    TempData
}

/// <summary>
/// 打开模板的参数
/// </summary>
[Serializable]
public struct OpenTemplateParam
{
    /// <summary>
    /// 模板路径
    /// </summary>
    public string templatePath;

    /// <summary>
    /// 带存储文件名列表
    /// </summary>
    public string[] files;

    /// <summary>
    /// 保存文件的路径
    /// </summary>
    public string savePath;

    /// <summary>
    /// 保存的格式
    /// </summary>
    public TemplateFormat format;

    /// <summary>
    /// 模板类型
    /// </summary>
    public TemplateType type;

    /// <summary>
    /// 批量报告
    /// </summary>
    public bool flag_bachReport;

    /// <summary>
    /// 通过什么打开模板
    /// </summary>
    public OpenTemlateType openType;

    /// <summary>
    /// 文件类型
    /// </summary>
    public FileType fileType;

    /// <summary>
    /// 模板版本号
    /// </summary>
    public TemplateVersion templateVersion;

    /// <summary>
    /// App模式
    /// </summary>
    public ApplicationMode appMode;

    /// <summary>
    /// 数据向导类型
    /// </summary>
    public DataWizardReport dataWizardReport;

    /// <summary>
    /// 模板载入数据页面的样式
    /// </summary>
    public ReportDataAssignStyle reportDataAssignStyle;

}
