using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 数据组件: controls made in code rather than in a designer: the captions of the live data
    /// (temperatures and recording state), and one row of the temperature-range table per range
    /// of a lens (id, upper and lower limit, choice).
    /// </summary>
    public class DataComponent
    {
        /// <summary>
        /// Ranges per lens.
        /// </summary>
        public const int RangeCount = 3;

        public Label MaxTemp = new Label();
        public Label MinTemp = new Label();
        public Label AvgTemp = new Label();
        public Label CursorTemp = new Label();
        public Label RecState = new Label();
        public Label RecStateText = new Label();
        public Label RecStartTime = new Label();
        public Label RecEndTime = new Label();
        public Label RecRate = new Label();

        public Label[] tempId = new Label[RangeCount];
        public TextBox[] tempFirst = new TextBox[RangeCount];
        public TextBox[] tempLast = new TextBox[RangeCount];
        public RadioButton[] tempChoose = new RadioButton[RangeCount];
    }
}
