/*
 * Creates and keeps one Data_SameData when constructed.
 */
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.ReDoOnDoData
{
    class Data_FormCCDPlay
    {
        Data_SameData sameData = null;
        public Data_FormCCDPlay()
        {
            sameData = new Data_SameData();
        }
    }
}
