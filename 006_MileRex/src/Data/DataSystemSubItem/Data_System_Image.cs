/*
 * Groups the system image settings: one DataImageAdjust, a palette that starts at index 0 with
 * file name "0_Iron", and two DataOpenWindow entries. CopyTo clones the whole object through
 * IFormatterSet. convertTemp moves temperatures between standards.
 */
using System;
using System.Collections.Generic;
using MileRex.Data.DataSystemSubItem;
using MileRex.DataAccess;
using MileRex.Data;

namespace MileRex.Data.DataSystemSubItem
{
    /// <summary>
    /// 图像数据
    /// </summary>
    [Serializable]
    public class Data_System_Image
    {
        public DataChannelSubItem.DataImageAdjust imageAdjust;
        public DataChannelSubItem.DataPalette palette;
        public DataOpenWindow[] dataOpenWindow;

        public Data_System_Image()
        {
            imageAdjust = new DataChannelSubItem.DataImageAdjust();
            palette = new DataChannelSubItem.DataPalette();
            // Fixed at two slots, both filled below, so neither entry is null after construction.
            dataOpenWindow = new DataOpenWindow[2];
            palette.paletteType.index = 0;
            palette.paletteType.fileName = "0_Iron";
            dataOpenWindow[0] = new DataOpenWindow();
            dataOpenWindow[1] = new DataOpenWindow();
        }


        //深拷贝
        public Data_System_Image CopyTo()
        {
            return (Data_System_Image)IFormatterSet.CopyTo(this);
        }


        /// <summary>
        /// Converts only imageAdjust's defineTemp and temp_Lx arrays; fMinTempRange and
        /// fMaxTempRange are left as they are, unlike DataImageAdjust's own standards overload.
        /// </summary>
        public void convertTemp(FormMain fm,TemperatureStandard old_tempStander,TemperatureStandard new_tempStander)
        {
            int iSize = 0;

            iSize = this.imageAdjust.defineTemp.Length;
            for (int i = 0; i < iSize; i++)
            {
                this.imageAdjust.defineTemp[i] = fm.convertTemp.convertTempData(this.imageAdjust.defineTemp[i], old_tempStander, new_tempStander);
            }

            iSize = this.imageAdjust.temp_Lx.Length;
            for (int i = 0; i < iSize; i++)
            {
                this.imageAdjust.temp_Lx[i] = fm.convertTemp.convertTempData(this.imageAdjust.temp_Lx[i], old_tempStander, new_tempStander);
            }
        }
    }
}
