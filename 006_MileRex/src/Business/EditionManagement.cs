using System;
using System.Windows.Forms;
using MileRex.FrameWork;

namespace MileRex.Business
{
    /// <summary>
    /// Edition of the older generation, as one letter: V (preview, needs a licence), S, P,
    /// R (USB), N (NET), A (all), T (test). The letter is the licensed edition that the
    /// licence layer reports (GetManagementVersion); when the licence layer gives no answer
    /// the edition is V. fMode[0] holds the edition and fMode[1] the days left of a limited
    /// licence, both as raw values that setEditionConfig turns into text.
    /// </summary>
    public class EditionManagement
    {
        public struct FaultMode
        {
            public string m_faultMode;
        }

        public char chartEdition = 'V';

        public FaultMode[] fMode = new FaultMode[2];

        public EditionManagement()
        {
            fMode[0].m_faultMode = chartEdition.ToString();
            fMode[1].m_faultMode = "0";
        }

        /// <summary>
        /// Reads the licensed edition and the days left of its licence into chartEdition and
        /// fMode.
        /// </summary>
        public void getInfoFromEditionTable()
        {
            int days = 0;
            chartEdition = readEdition(ref days);
            fMode[0].m_faultMode = chartEdition.ToString();
            fMode[1].m_faultMode = days.ToString();
        }

        /// <summary>
        /// The edition letter, read afresh from the licence layer.
        /// </summary>
        public char EidtionType()
        {
            int days = 0;
            return readEdition(ref days);
        }

        /// <summary>
        /// Text of one fMode value: an edition letter gives the program version and the
        /// edition's name; a number of days gives the date the licence ends (yyyy-MM-dd), or ""
        /// when no days are left.
        /// </summary>
        public string setEditionConfig(string faultMode)
        {
            if (string.IsNullOrEmpty(faultMode))
            {
                return "";
            }
            int days;
            if (int.TryParse(faultMode, out days))
            {
                return days > 0 ? DateTime.Today.AddDays(days).ToString("yyyy-MM-dd") : "";
            }
            string name;
            switch (faultMode[0])
            {
                case 'S': name = SystemEdition.STD.ToString(); break;
                case 'P': name = SystemEdition.PRO.ToString(); break;
                case 'R': name = SystemEdition.USB.ToString(); break;
                case 'N': name = SystemEdition.NET.ToString(); break;
                case 'A': name = SystemEdition.ALL.ToString(); break;
                case 'T': name = "Test"; break;
                default: name = SystemEdition.PRV.ToString(); break;
            }
            return Application.ProductVersion + " " + name;
        }

        /// <summary>
        /// Recordings made on an external trigger (a cycle time above one second) open only in
        /// a licensed edition; every other file opens in any edition.
        /// </summary>
        public bool openVideofile(string fileName)
        {
            int days = 0;
            if (readEdition(ref days) != 'V')
            {
                return true;
            }
            try
            {
                return LanlaBex.GetIrCycleByFilePath(fileName) <= 1;
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), fileName);
                return false;
            }
        }

        /// <summary>
        /// Whether the edition shows a feature's entry: 1 the report button, 2 the editing of
        /// the emissivity table. The edition table (EditionConfig) decides; a table that cannot
        /// be read shows neither.
        /// </summary>
        public bool EditionIcon(int icon)
        {
            string function;
            switch (icon)
            {
                case 1: function = "fm_save_report"; break;
                case 2: function = "fm_emissivity"; break;
                default: return false;
            }
            try
            {
                int days = 0;
                return new EditionConfig().isFunctionEnabled(readEdition(ref days).ToString(), function);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), function);
                return false;
            }
        }

        private static char readEdition(ref int days)
        {
            SystemEdition edition;
            try
            {
                edition = (SystemEdition)MileRex.FrameWork.FrameWork.GetManagementVersion(ref days);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                days = 0;
                return 'V';
            }
            switch (edition)
            {
                case SystemEdition.STD: return 'S';
                case SystemEdition.PRO: return 'P';
                case SystemEdition.USB: return 'R';
                case SystemEdition.NET: return 'N';
                case SystemEdition.ALL: return 'A';
                case SystemEdition.Mon: return 'T';
                default: return 'V';
            }
        }
    }
}
