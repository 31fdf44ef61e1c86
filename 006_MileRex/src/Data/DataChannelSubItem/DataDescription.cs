/*
 * Holds the display settings of a channel's annotation: which measured values and parameters to
 * show, and the line width, font and colours to draw them with. Of the shown-value flags, only
 * those for the sensor, maximum and minimum temperature and the file name start on; the others
 * start off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.Data.DataChannelSubItem;
namespace MileRex.Data.DataChannelSubItem
{
    /// <summary>
    /// Marked Serializable because .NET formatter serialization requires this of every object type
    /// it writes, and CopyTo hands this object to IFormatterSet.
    /// </summary>
    [Serializable]
    public class DataDescription
    {
        public string descripton; //标注
        public string text;
        public bool flag_Show;    // - 参数显示对勾
        public int line_W = 1;              // 标注线宽度
        public System.Drawing.Color line_Color = Color.Lime; // 标注线颜色
        public Font description_Font = new Font("Arial", 12.5f);// 参数显示文字字体
        public Color description_ForeColor = Color.Lime;// 参数显示文字颜色

        public bool flag_showAvegTemp; // - 是否显示单点中心温度
        public bool flag_showRadiance; // - 是否显示辐射


        public bool flag_showEven_Temp; // - 是否显示环境温度
        public bool flag_showHumidity; // - 是否显示湿度
        public bool flag_showDistance; // - 是否显示距离
        public bool flag_showTempAdjust; // - 是否显示温度补偿
        public bool flag_showLocation; // - 是否显示位置
        public bool flag_showEmissivty; // - 是否显示发射率
        public bool flag_showReflectionTemp; // - 是否显示反射温度
        public bool flag_showArea;          // - 是否所属区域
        public bool flag_showFullName;              // - 是否显示全称

        public bool flag_showSensorTemp = true;      // - 是否显示温度
        public bool flag_showFileName = true;      // - 是否显示文件名
        public bool flag_showMaxTemp = true;    // - 是否显示最高温
        public bool flag_showMinTemp = true;   // - 是否显示最低温

        public int lensID; // - 镜头
        public Background backgroundSet;

        /// <summary>
        /// Sets the background to transparent gray, so backgroundSet is filled in as soon as the
        /// object exists.
        /// </summary>
        public DataDescription()
        {
            backgroundSet = new Background();
            backgroundSet.color = Color.Gray;
            backgroundSet.flag_Transparent = true;

        }
        /// <summary>
        /// Returns the copy made by IFormatterSet.CopyTo, not this instance.
        /// </summary>
        public DataDescription CopyTo()
        {
            DataDescription description = IFormatterSet.CopyTo<DataDescription>(this);
            return description;
        }
    }
}
