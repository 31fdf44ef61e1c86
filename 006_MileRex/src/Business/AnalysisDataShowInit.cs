using System.Windows.Forms;
using MileRex.Language;

namespace MileRex.Business
{
    /// <summary>
    /// 分析数据显示: the temperature tables of the analysis windows, one page each for whole
    /// images, points, lines and areas. listView holds the same tables by chart kind: 0 whole
    /// image, 1 line, 2 area, 3 point.
    /// </summary>
    public partial class AnalysisDataShowInit : UserControl
    {
        public FormMain fm;
        /// <summary>
        /// Sets the column captions in the system language.
        /// </summary>
        public InitAnalysisDataShowInit iadsi;
        public MileRex.Component.DoubleBufferListView[] listView;

        public AnalysisDataShowInit(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            listView = new MileRex.Component.DoubleBufferListView[] { listView_IR, listView_Line, listView_Area, listView_Point };
            iadsi = new InitAnalysisDataShowInit(this);
        }
    }
}
