using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.UserControls.Trend
{
    /// <summary>
    /// 趋势数据源选择容器 of the trend connect dialog: the tree of data sources on the left, the
    /// add/remove buttons, the list of chosen objects on the right and, for a 3D scatter trend, the
    /// choice of the Z axis underneath.
    /// </summary>
    public partial class UserC_Container_Connect : UserControl
    {
        public FormMain fm;
        public FormTrendConnect fTrendConnect;
        public FormTrend fTrend;
        /// <summary>
        /// The trend data being connected; the tree view edits a copy of it.
        /// </summary>
        public DataFormTrend datafTrend;

        public UserC_TreeView_DataSource UC_TreeView_dataSource;
        public UserC_Select_Object UC_Select_obj;
        public UserC_Edit_SelectObj UC_Edit_selectObj;
        /// <summary>
        /// Only a 3D scatter trend has it; null otherwise.
        /// </summary>
        public UserC_ScatterPolt3DSet UC_ScatterPolt3Dset;

        private int margin = 2;

        public UserC_Container_Connect(FormTrendConnect fTrendConnect)
        {
            InitializeComponent();
            this.fTrendConnect = fTrendConnect;
            this.fTrend = fTrendConnect.fTrend;
            this.fm = fTrendConnect.fm;
            this.datafTrend = fTrend.UC_C_trend.dataTrend;

            // The select panel and the tree come first: the edit buttons take both from here.
            UC_Select_obj = new UserC_Select_Object(this);
            UC_TreeView_dataSource = new UserC_TreeView_DataSource(this);
            UC_Edit_selectObj = new UserC_Edit_SelectObj(this);
            if (datafTrend.trendType == TrendType.ScatterPlot3D)
            {
                UC_ScatterPolt3Dset = new UserC_ScatterPolt3DSet(this);
            }
            initContainerState();
        }

        /// <summary>
        /// Tree, buttons and list side by side; the Z axis choice below them.
        /// </summary>
        public void initContainerState()
        {
            int left = margin;
            UC_TreeView_dataSource.Location = new Point(left, margin);
            left += UC_TreeView_dataSource.Width + margin;
            UC_Edit_selectObj.Location = new Point(left, margin);
            UC_Edit_selectObj.Height = UC_TreeView_dataSource.Height;
            left += UC_Edit_selectObj.Width + margin;
            UC_Select_obj.Location = new Point(left, margin);
            left += UC_Select_obj.Width + margin;

            int height = margin + UC_TreeView_dataSource.Height + margin;
            if (UC_ScatterPolt3Dset != null)
            {
                UC_ScatterPolt3Dset.Location = new Point(margin, height);
                height += UC_ScatterPolt3Dset.Height + margin;
                if (left < UC_ScatterPolt3Dset.Width + margin * 2)
                {
                    left = UC_ScatterPolt3Dset.Width + margin * 2;
                }
            }
            this.Size = new Size(left, height);
        }
    }
}
