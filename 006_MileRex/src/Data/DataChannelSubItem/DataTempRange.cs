/*
 * Holds one temperature-range setting of a data channel and converts its stored temperatures
 * between standards. Both convertTemp overloads pass values through fm.convertTemp.convertTempData
 * and overwrite them in place, so calling one twice converts twice.
 */
using System;
using MileRex.Component;
using MileRex.DataAccess;

namespace MileRex.Data.DataChannelSubItem
{
    [Serializable()]
    public class DataTempRange
    {
        public TempRangeType tempRangeType; //是否动态设置
        public TempRangeItemData tempRangeItemData;
        public string rangeText;
        public float specific;
        public TemperatureStandard tempStandard;
        public String dataloadFilePath;
        public float fMinTemp;
        public float fMaxTemp;

        /// <summary>
        /// Builds the nested item data with index and lens ids at 0 and a 0 to 0 range;
        /// tempStandard and rangeText keep their defaults.
        /// </summary>
        public DataTempRange()
        {
            tempRangeItemData = new TempRangeItemData();
            tempRangeItemData.Index = 0;
            tempRangeItemData.lensId = 0;
            tempRangeItemData.lensRangeId = 0;
            fMinTemp = 0;
            fMaxTemp = 0;
        }

        public DataTempRange CopyTo()
        {
            return IFormatterSet.CopyTo<DataTempRange>(this);
        }

        /// <summary>
        /// Converts only specific; fMinTemp and fMaxTemp are left as they were.
        /// </summary>
        public void convertTemp(FormMain fm, bool flag)
        {
            specific = fm.convertTemp.convertTempData(specific, flag);
        }

        /// <summary>
        /// Converts specific and both bounds from the old to the new standard but does not change
        /// tempStandard, so the caller must keep it in step.
        /// </summary>
        public void convertTemp(FormMain fm, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            specific = fm.convertTemp.convertTempData(specific, old_tempStander, new_tempStander);
            fMinTemp = fm.convertTemp.convertTempData(fMinTemp, old_tempStander, new_tempStander);
            fMaxTemp = fm.convertTemp.convertTempData(fMaxTemp, old_tempStander, new_tempStander);
        }
    }
}
