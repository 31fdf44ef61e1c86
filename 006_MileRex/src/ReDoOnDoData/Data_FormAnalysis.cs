/*
 * Builds a Data_SameData, a DataChannel and a DataGraph when constructed and keeps them in private
 * fields; channelClone hands back a DataChannel made with the default constructor.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.ReDoOnDoData
{
    class Data_FormAnalysis
    {
        Data_SameData sameData = null;
        DataChannel dcl = null;
        DataGraph dg = null;
        public Data_FormAnalysis()
        {
            sameData = new Data_SameData();
            dcl = new DataChannel();
            dg = new DataGraph();
        }

        public DataChannel channelClone(DataChannel dcl)
        {
            DataChannel dclTemp = new DataChannel();
            return dclTemp;
        }
    }
}
