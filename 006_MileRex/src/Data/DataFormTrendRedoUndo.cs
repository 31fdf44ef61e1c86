/*
 * Holds two DataFormTrend snapshots, an old one and a new one, and copies the pair together
 * through IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using MileRex.DataAccess;
namespace MileRex.Data
{
    [Serializable]
   public class DataFormTrendRedoUndo
    {
        public DataFormTrend datafTrend_old;
        public DataFormTrend datafTrend_new;
        public DataFormTrendRedoUndo CopyData()
        {
            DataFormTrendRedoUndo data = IFormatterSet.CopyTo<DataFormTrendRedoUndo>(this);
            return data;
        }
    }
}
