/*
 * Formatting settings for one graph: whether the coordinate area shows, the title font, the border
 * width and colour, a depth value and a transparency that starts at 255. The constructor runs init
 * on the newly created title font, and CopyTo passes the object to IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using MileRex.DataAccess;

namespace MileRex.Data
{
    /// <summary>
    /// 图形格式化数据
    /// </summary>
    [Serializable]
    public class DataGraphSet
    {
        //坐标
        #region 坐标
        public Boolean showArea = false;//是否显示坐标；
        #endregion 坐标

        //图形标题
        #region 图形标题
        public FONT_PARAM graphTitleFont = new FONT_PARAM();
        #endregion 图形标题

        //边框线
        public int frameSize = 1;
        public System.Drawing.Color frameColor = System.Drawing.Color.Black;

        //图形深度
        public int ZIndex = 0;

        //初始化透明值

        public int transparent = 255;

        /// <summary>
        /// 初始化图形格式化数据
        /// </summary>
        public DataGraphSet()
        {
            //图形字体
            graphTitleFont.init();
        }

        public DataGraphSet CopyTo()
        {
            return IFormatterSet.CopyTo<DataGraphSet>(this);
        }
    }
}
