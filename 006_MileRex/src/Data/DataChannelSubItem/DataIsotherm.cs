using System;
using MileRex.DataAccess;

namespace MileRex.Data.DataChannelSubItem
{
    /// <summary>
    /// 等温线: the sixteen isotherm bands of an image or a chart. A band that is switched on
    /// (flag_Isotherm) colours the temperatures between min_isotherm and max_isotherm.
    /// </summary>
    [Serializable]
    public class DataIsotherm
    {
        /// <summary>
        /// Number of bands; the isotherm page shows one row and one bar per band.
        /// </summary>
        public const int BandCount = 16;
        /// <summary>
        /// 9999 and -9999 mark a band whose range was never set; they are not converted.
        /// </summary>
        private const float unsetMax = 9999;
        private const float unsetMin = -9999;

        public ColorPice[] colorPices;

        public DataIsotherm()
        {
            colorPices = new ColorPice[BandCount];
            for (int i = 0; i < BandCount; i++)
            {
                colorPices[i].Index = i;
                colorPices[i].max_isotherm = unsetMax;
                colorPices[i].min_isotherm = unsetMin;
            }
        }

        //深拷贝
        public DataIsotherm CopyTo()
        {
            return (DataIsotherm)IFormatterSet.CopyTo(this);
        }

        /// <summary>
        /// Converts the band limits for a unit switch (flag as ConvertTemperature.convertTempData).
        /// </summary>
        public void convertTemp(FormMain fm, bool flag)
        {
            for (int i = 0; i < colorPices.Length; i++)
            {
                if (colorPices[i].max_isotherm != unsetMax)
                {
                    colorPices[i].max_isotherm = fm.convertTemp.convertTempData(colorPices[i].max_isotherm, flag);
                }
                if (colorPices[i].min_isotherm != unsetMin)
                {
                    colorPices[i].min_isotherm = fm.convertTemp.convertTempData(colorPices[i].min_isotherm, flag);
                }
            }
        }

        /// <summary>
        /// Converts the band limits from one temperature standard to another.
        /// </summary>
        public virtual void convertTemp(FormMain fm, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            for (int i = 0; i < colorPices.Length; i++)
            {
                if (colorPices[i].max_isotherm != unsetMax)
                {
                    colorPices[i].max_isotherm = fm.convertTemp.convertTempData(colorPices[i].max_isotherm, old_tempStander, new_tempStander);
                }
                if (colorPices[i].min_isotherm != unsetMin)
                {
                    colorPices[i].min_isotherm = fm.convertTemp.convertTempData(colorPices[i].min_isotherm, old_tempStander, new_tempStander);
                }
            }
        }
    }
}
