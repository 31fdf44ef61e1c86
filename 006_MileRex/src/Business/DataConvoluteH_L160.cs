using System.Collections.Generic;

namespace MileRex.Business
{
    /// <summary>
    /// Data of the high/low temperature convolution for the L160: its temperature table.
    /// </summary>
    public class DataConvoluteH_L160
    {
        public List<float> temptableList;
    }
}
