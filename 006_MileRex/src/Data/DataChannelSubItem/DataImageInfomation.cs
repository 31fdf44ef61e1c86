/*
 * Holds a form's free-text report fields, linked to the form by formSn. CopyTo returns a copy made
 * through IFormatterSet.CopyTo.
 */
using MileRex.DataAccess;
using System;
using System.Collections.Generic;

namespace MileRex.Data.DataChannelSubItem
{
    [Serializable]
    public class DataImageInfomation
    {
        public string strUserName;
        public string strAddress;
        public string strJobNumber;
        public string strSummation;
        public string strRemarks;
        public string strSubTitle;
        public string strAction;
        public string strIntroduction;
        public string formSn;
        public DataImageInfomation CopyTo()
        {
            DataImageInfomation data = IFormatterSet.CopyTo<DataImageInfomation>(this);
            return data;
        }
    }
}
