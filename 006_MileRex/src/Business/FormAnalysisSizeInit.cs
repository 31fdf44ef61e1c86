/*
 * Declares an internal class with only an empty constructor; it holds no state and does no work.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Analysis;
using MileRex.FrameWork;

namespace MileRex.Business
{
    class FormAnalysisSizeInit
    {
        #region 初始化分析窗体

        public FormAnalysisSizeInit() { }

        #endregion
    }
}
