using System;

namespace MileRex.Business
{
    /// <summary>
    /// XY轴位置
    /// </summary>
    public enum AxisData
    {
        X,
        Y
    }
    /// <summary>
    /// 曲线创建的方式  binding：已绑定，需要执行游标线，但是不需要创建游标线。

    /// </summary>
    public enum BindThumbnailStyle
    {
        /// <summary>
        /// 未绑定
        /// </summary>
        None,
        /// <summary>
        /// 绑定，他有主框体
        /// </summary>
       Binding,
        /// <summary>
        /// 已绑定
        /// </summary>
        Stop
    }
    /// <summary>
    /// 绑定状态
    /// </summary>
    public enum BindingState
    {
        /// <summary>
        /// Members and values, None 0 to Stop 2, match BindThumbnailStyle, so a numeric cast
        /// between the two maps like to like.
        /// </summary>
        None,
        Binding,
        Stop
    }
    /// <summary>
    /// 字符串类型
    /// </summary>
    public enum CharType
    {
        /// <summary>
        /// 数字
        /// </summary>
        Number,
        /// <summary>
        /// 文字
        /// </summary>
        Normal
    }
    /// <summary>
    /// 方向
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// Any is 0, the value of an unset Direction.
        /// </summary>
        Any,
        Horizontal,
        Vertical
    }
    /// <summary>
    /// 枚举数据
    /// </summary>
    public struct EnumData
    {
        public string[] itemsName;
        public Type enumType;
    }

    public enum ItemDataType
    {
        /// <summary>
        /// Values are explicit, so reordering keeps them.
        /// </summary>
        FormStartIndex = 0,
        ChartCounts = 1
    }

    public enum Log_Grade_Enum
    {
        Normal_Log,
        Warming_Log,
        Error_log,
    }
    /// <summary>
    /// 磁铁位置
    /// </summary>
    public enum MagneticPosition
    {
        /// <summary>
        /// None is 0, the value of an unset MagneticPosition.
        /// </summary>
        None,
        Left,
        Top,
        Right,
        Bottom
    }

    public struct ModifyStruct
    {
        public string sn;
        public int m_pointIndex;
        public int m_sideIndex;
        public GraphicPoisition m_position;
    }
    /// <summary>
    /// 屏幕方向
    /// </summary>
    public enum Orientation
    {
        /// <summary>
        /// 横向
        /// </summary>
        Landscape,
        /// <summary>
        /// 纵向
        /// </summary>
        Portrait
    }
    /// <summary>
    /// 文件夹根据名字或时间排序的方式
    /// </summary>
    public enum SortFile
    {
        /// <summary>
        /// ByNone is 2, not 0, so an unset SortFile holds ByName.
        /// </summary>
        ByName,
        ByLastWriteTime,
        ByNone
    }
}
