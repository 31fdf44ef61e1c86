/*
 * Serializable holder for one DataArrowLine, null until assigned.
 */
using System;
using MileRex.Data;
using MileRex.Data.DataSystemSubItem;

namespace MileRex.Report.Data
{
    [Serializable]
    public class DataVectorUC
    {
        public DataArrowLine dataArrowLine = null;
    }
}
