using System;
using System.Drawing;
using MileRex.DataAccess;

namespace MileRex.Data.DataChannelSubItem
{
    /// <summary>
    /// 温度标签: the temperature labels drawn on an image or a chart: slots 0 highest, 1 lowest,
    /// 2 cursor, 3 centre, 4 spot points; the reference temperature; the temperature difference
    /// line between two charts. A new set shows nothing.
    /// </summary>
    [Serializable]
    public class DataImageLable
    {
        public const int LableCount = 5;

        public TempLable[] tempLable;
        /// <summary>
        /// The label last switched from the menu; -1 is none.
        /// </summary>
        public int lableID = -1;

        /// <summary>
        /// Temperatures are shown against the reference temperature.
        /// </summary>
        public bool flag_referenceTemp;
        public float temp_Reference;
        /// <summary>
        /// The standard temp_Reference is stored in.
        /// </summary>
        public TemperatureStandard tempStandard = TemperatureStandard.C;

        /// <summary>
        /// Temperature difference line: shown, which points it joins, and its colour.
        /// </summary>
        public bool flag_showTempDiff;
        public SpecificPointsType pointsTypeDiff = SpecificPointsType.MaxPoint;
        public Color colorDiff = Color.Red;

        public DataImageLable()
        {
            tempLable = new TempLable[LableCount];
            Color[] colors = { Color.Red, Color.Blue, Color.White, Color.Lime, Color.Yellow };
            for (int i = 0; i < LableCount; i++)
            {
                tempLable[i].flag_Temp = true;
                tempLable[i].color = colors[i];
            }
        }

        //深拷贝
        public DataImageLable CopyTo()
        {
            return (DataImageLable)IFormatterSet.CopyTo(this);
        }

        /// <summary>
        /// Converts the reference temperature for a unit switch (flag as
        /// ConvertTemperature.convertTempData).
        /// </summary>
        public void convertTemp(FormMain fm, bool flag)
        {
            temp_Reference = fm.convertTemp.convertTempData(temp_Reference, flag);
        }

        /// <summary>
        /// Converts the reference temperature to another standard, which it is then stored in.
        /// </summary>
        public void convertTemp(FormMain fm, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            temp_Reference = fm.convertTemp.convertTempData(temp_Reference, old_tempStander, new_tempStander);
            tempStandard = new_tempStander;
        }
    }
}
