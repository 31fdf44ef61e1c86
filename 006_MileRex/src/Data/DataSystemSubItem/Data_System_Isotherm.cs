using System;
using MileRex.Data.DataChannelSubItem;
using MileRex.DataAccess;

namespace MileRex.Data.DataSystemSubItem
{
    /// <summary>
    /// 系统等温线: the isotherm bands of the system settings, with the temperature scale the
    /// isotherm page shows them on. With flag_apply every newly opened image takes these bands.
    /// </summary>
    [Serializable]
    public class Data_System_Isotherm : DataIsotherm
    {
        /// <summary>
        /// The bands are given to every image opened.
        /// </summary>
        public bool flag_apply;
        /// <summary>
        /// The scale below is set by hand.
        /// </summary>
        public bool flag_reset;
        public float temp_MaxScale = 100;
        public float temp_MinScale = 0;

        //深拷贝
        public new Data_System_Isotherm CopyTo()
        {
            return (Data_System_Isotherm)IFormatterSet.CopyTo(this);
        }

        /// <summary>
        /// The bands and the scale change standard together.
        /// </summary>
        public override void convertTemp(FormMain fm, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            base.convertTemp(fm, old_tempStander, new_tempStander);
            temp_MaxScale = fm.convertTemp.convertTempData(temp_MaxScale, old_tempStander, new_tempStander);
            temp_MinScale = fm.convertTemp.convertTempData(temp_MinScale, old_tempStander, new_tempStander);
        }
    }
}
