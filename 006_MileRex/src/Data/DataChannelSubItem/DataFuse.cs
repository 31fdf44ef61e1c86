/*
 * Serializable pseudo-colour settings: fuse type and rate, a temperature range, a colour piece
 * position and height, and a display flag; CopyTo passes the object to IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MileRex.DataAccess;
using MileRex.Business;

namespace MileRex.Data.DataChannelSubItem
{
    //伪彩色数据类
    [Serializable]
    public class DataFuse
    {
        public DataFuse CopyTo()
        {
            return IFormatterSet.CopyTo(this);
        }

        /// <summary>
        /// Rewrites both bounds in place with the same flag, so calling it again converts the
        /// already converted values a second time.
        /// </summary>
        public void convertTemp(FormMain fm,bool flag)
        {
            maxTemp = fm.convertTemp.convertTempData(maxTemp, flag);
            minTemp = fm.convertTemp.convertTempData(minTemp, flag);
        }

        public FuseType fuseType;

        public float fuseRate;

        public float maxTemp;

        public float minTemp;

        public Point colorPiceLoc;

        public int colorPiceH;

        public bool flag_showAD;
    }
}
