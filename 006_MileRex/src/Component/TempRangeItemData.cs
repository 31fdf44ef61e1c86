using System;

namespace MileRex.Component
{
    /// <summary>
    /// 量程项: one temperature range of a lens in a calibration (databin) file, as a row of the
    /// range list carries it in Tag: its place in the list and the ids the SDK knows it by.
    /// </summary>
    [Serializable]
    public class TempRangeItemData
    {
        /// <summary>
        /// Running index over all ranges of all lenses.
        /// </summary>
        public int Index;
        public int lensId;
        public int lensRangeId;
    }
}
