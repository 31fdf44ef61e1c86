using System;

namespace MileRex.Data.DataSystemSubItem
{
    /// <summary>
    /// Data_System_Std std模式的的数据
    /// </summary>
    [Serializable]
    public class Data_System_Std
    {
        /// <summary>
        /// 连续画点
        /// </summary>
        public bool flag_continueDraw = true;
        /// <summary>
        /// 随机选择
        /// </summary>
        public bool flag_showDefaultTrend;
        /// <summary>
        /// 分布计算
        /// </summary>
        public bool flag_showDistribution;
        /// <summary>
        /// 走势计算
        /// </summary>
        public bool flag_showTrend;
        /// <summary>
        /// Deep copy through serialization, so the copy shares no state with this instance.
        /// </summary>
        public Data_System_Std CopyTo()
        {
            return MileRex.DataAccess.IFormatterSet.CopyTo<Data_System_Std>(this);
        }
    }
}
