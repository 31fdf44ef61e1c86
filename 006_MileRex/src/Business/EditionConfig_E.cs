using System;
using System.IO;
using System.Windows.Forms;
using MileRex.DataAccess;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of the edition: whether it is the new one, and for an old one the screen size
    /// its windows were laid out for.
    /// </summary>
    [Serializable]
    public class ECF
    {
        public bool isNewEdition = true;
        public float SWidth;
        public float SHeight;
    }

    /// <summary>
    /// Reads the edition layout from Edition.ecf beside the program (written with
    /// IFormatterSet.WriteData).
    /// </summary>
    public class EditionConfig_E
    {
        /// <summary>
        /// Copies the stored layout into ecf. Returns 0 when it was read, -1 when there is no
        /// readable file; ecf is then left as it was.
        /// </summary>
        public int Read(ECF ecf)
        {
            ECF stored = IFormatterSet.ReadData<ECF>(Path.Combine(Application.StartupPath, "Edition.ecf"), null);
            if (stored == null)
            {
                return -1;
            }
            ecf.isNewEdition = stored.isNewEdition;
            ecf.SWidth = stored.SWidth;
            ecf.SHeight = stored.SHeight;
            return 0;
        }
    }
}
