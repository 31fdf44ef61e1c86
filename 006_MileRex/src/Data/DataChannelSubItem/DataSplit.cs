/*
 * Serializable holder of one screen size; CopyTo hands this instance to IFormatterSet.CopyTo and
 * returns the DataSplit it gives back.
 */
using MileRex.DataAccess;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MileRex.Data.DataChannelSubItem
{   
    /// <summary>
    /// 分割屏开窗口属性
    /// </summary>
    [Serializable]
    public class DataSplit
    {
        public Size screenSize;
        public DataSplit CopyTo()
        {
            return IFormatterSet.CopyTo<DataSplit>(this);
        }
    }
}
