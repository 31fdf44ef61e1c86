using System;
using System.Collections.Generic;

namespace MileRex.Data
{
    /// <summary>
    /// The files opened last, oldest first, kept in DataRecentlyFiles.init between runs.
    /// </summary>
    [Serializable]
    public class DataRecentlyFiles
    {
        public List<string> RecentlyFiles = new List<string>();
    }
}
