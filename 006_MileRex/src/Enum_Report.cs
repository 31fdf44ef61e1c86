using System;

/// <summary>
/// 数据来源：新建、文件、复制、手动、内存复制、实时设置、配置
/// </summary>
public enum DataAssign
{
    New,
    From_File,
    From_Copy,
    From_Manual,
    From_MemoryCopy,
    From_MemoryCopyTemplate,
    From_RealTimeSet,
    From_Config
}

/// <summary>
/// 编辑操作（撤销/重做与复制粘贴）
/// </summary>
public enum Edit
{
    None,
    Add,
    Delete,
    Modified,
    Copy,
    Cut
}

/// <summary>
/// 报表页中拖放容器所承载的子控件种类
/// </summary>
public enum ChildControlType
{
    FormAnalysis,
    FormVisualImage,
    FormTrend,
    TextBox,
    GridView,
    ArrowLine
}

/// <summary>
/// 报表表格的种类：初始、固定数据、自由数据
/// </summary>
public enum GridViewType
{
    Init,
    Fixed,
    Free
}

/// <summary>
/// 定制报表中文本框和表格的用途标记。None (0) is what an untagged object holds.
/// </summary>
public enum CustomizationType
{
    None,
    Title,
    Logo,
    IR,
    CCD,
    Description,
    Emission,
    Judgement,
    Result,
    MaintainLevel
}

/// <summary>
/// 报表工具栏当前要添加的对象
/// </summary>
public enum AddObject
{
    None,
    TextBox,
    Table,
    Arrow
}

/// <summary>
/// 定制模板
/// </summary>
public enum CustomizationTemplate
{
    None,
    TW
}

/// <summary>
/// 已安装的 Office 版本
/// </summary>
public enum E_OFFICEVERSION
{
    NONE,
    OFFICE03,
    OFFICE07,
    OFFICE10,
    OFFICE13,
    OFFICE16
}

/// <summary>
/// Office 版本，与注册表中读到的版本序号比较（case (int)OfficeVerson.x）
/// </summary>
public enum OfficeVerson
{
    v2003 = 11,
    v2007 = 12,
    v2010 = 14,
    v2012 = 15
}

/// <summary>
/// 表格列组的版本；V2 起每个列组带有行参数
/// </summary>
public enum E_GridViewVersion
{
    V1,
    V2
}

/// <summary>
/// 面板条改变的属性
/// </summary>
public enum E_PanelValue
{
    Init,
    Color,
    Bound,
    Visiable,
    Transparent
}

/// <summary>
/// 向导报表的打印模式
/// </summary>
public enum TemplateMode
{
    Mode1,
    Mode2,
    Mode3
}

/// <summary>
/// 自由数据添加到表格时显示的内容；存为 int 于 Settings.flag_showDataType
/// </summary>
public enum AddFreeData
{
    All,
    Name,
    Value
}

/// <summary>
/// 报表中换图的方式：高级模式或向导模式
/// </summary>
public enum EnumChnageImage
{
    Adwanced,
    Wizard
}

/// <summary>
/// 文本框输入检查结果，与 Com_TextBox.ValidatingResult (0 = 通过) 比较
/// </summary>
public static class EditTextBoxState
{
    public const int StateOk = 0;
}
