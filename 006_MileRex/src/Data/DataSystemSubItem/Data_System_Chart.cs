/*
 * Chart display settings: flags and colours for the maximum and minimum temperature marks and
 * their coordinates, flags for which extra charts show, line size and colour, and fonts for
 * curves, labels and notes. The constructor runs init on the two FONT_PARAM fields, and CopyTo
 * passes the object to IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;

namespace MileRex.Data.DataSystemSubItem
{
    [Serializable]
    //图形数据
    public class Data_System_Chart
    {
        public bool flag_MaxTemp;
        public bool flag_MaxTempCoordinate = false;
        public bool flag_MinTemp;
        public bool flag_MinTempCoordinate = false;
        public Color maxTempColor = System.Drawing.Color.Red;
        public Color minTempColor = System.Drawing.Color.Green;

        public FONT_PARAM lFont;//曲线默认字体
        
        public bool flag_showDistribution = false;//时候显示分布图
        public bool flag_showTendency = false;//是否显示趋势图
        public bool flag_showTrend = false;

        public bool flag_showHidenChart;//隐藏温度条
        public bool flag_showDefaultTrend;//显示标尺线的数值

        public int graph_Size = 1;
        public Color graph_Color = Color.Black;

        /// <summary>
        /// These two are System.Drawing.Font objects created per instance, Arial at 12.5 and 22.5
        /// points, alongside the FONT_PARAM settings.
        /// </summary>
        public System.Drawing.Font defaultLabel_Font = new System.Drawing.Font("Arial", 12.5f);//默认显示表标题
        public FONT_PARAM defaultLabelFont;

        public System.Drawing.Font notesDefaultFont = new System.Drawing.Font("Arial", 22.5f);

        public Data_System_Chart()
        {
            lFont.init();
            defaultLabelFont.init();
        }

        public Data_System_Chart CopyTo()
        {
            return MileRex.DataAccess.IFormatterSet.CopyTo<Data_System_Chart>(this);
        }
    }
}
