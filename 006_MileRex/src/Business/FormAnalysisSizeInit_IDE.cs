/*
 * Declares a public class with only an empty constructor; it holds no state and performs no
 * initialization.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Analysis;
using MileRex.FrameWork;

namespace MileRex.Business
{
    public class FormAnalysisSizeInit_IDE
    {
        #region IDE

        public FormAnalysisSizeInit_IDE() { }

        #endregion
    }
}
