/*
 * Two serializable settings holders: temperature calculation parameters together with a
 * temperature range, and a list of menu shortcut keys. Each CopyTo returns the copy that
 * IFormatterSet.CopyTo produces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.DataAccess;
using MileRex.Data.DataChannelSubItem;
using MileRex.Business;

namespace MileRex.Data.DataSystemSubItem
{
    [Serializable()]
    public class Data_System_TempCalculate
    {
        public DataTempParameter tempParameter;
        public DataTempRange tempRange;

        public Data_System_TempCalculate()
        {
            // Both parts are created up front, so a new instance never holds null members.
            tempParameter = new DataTempParameter();
            tempRange = new DataTempRange();
        }
        public Data_System_TempCalculate CopyTo()
        {
            return IFormatterSet.CopyTo<Data_System_TempCalculate>(this);
        }
    }

    [Serializable()]
    public class Data_System_Shortcuts
    {

        public Data_System_Shortcuts CopyTo()
        {
            return IFormatterSet.CopyTo<Data_System_Shortcuts>(this);
        }

        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<Keys> menuShortcuts = new List<Keys>();
    }
}
