using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MileRex.Data.DataChannelSubItem
{
    /// <summary>
    /// 当前使用的色板
    /// </summary>
    [Serializable]
    public class DataPalette
    {
        /// <summary>
        /// 是否转置色板
        /// </summary>
        public bool flag_Reverse;

        /// <summary>
        /// 定义过色板标志
        /// </summary>
        public bool flag_Defined;

        /// <summary>
        /// 用于判断当前色板是否是用户自定义色板。
        /// </summary>
        public bool bIsUserSetFlag;

        /// <summary>
        /// 当前色板类型
        /// </summary>
        public Palette paletteType;



        /// <summary>
        /// 构造函数
        /// </summary>
        public DataPalette()
        {
            // paletteType is assigned on construction, while the three flags start false.
            paletteType = new Palette();

        }
        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>色板对象</returns>
        public DataPalette CopyTo()
        {
            // Unlike DataMonitorsConnectSet.CopyTo, the copy is returned as IFormatterSet.CopyTo
            // gives it, with no field overwritten.
            DataPalette Dest = DataAccess.IFormatterSet.CopyTo(this) as DataPalette;
            return Dest;
        }

    }
}
