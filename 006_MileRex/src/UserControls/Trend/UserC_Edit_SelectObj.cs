/*
 * A child control that takes fm, UC_Select_obj and UC_TreeView_dataSource from the UC_C_connect
 * container given to its constructor, then attaches itself to that container.
 */
namespace MileRex.UserControls.Trend
{
    public partial class UserC_Edit_SelectObj : System.Windows.Forms.UserControl
    {
        public FormMain fm;
        public UserC_Container_Connect UC_C_connect;
        public UserC_Select_Object UC_Select_obj;
        public UserC_TreeView_DataSource UC_TreeView_dataSource;

        public UserC_Edit_SelectObj(UserC_Container_Connect UC_C_connect)
        {
            InitializeComponent();
            // Stored before initDataObject, which reads every other field from it.
            this.UC_C_connect = UC_C_connect;
            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
            fm = UC_C_connect.fm;
            UC_Select_obj = UC_C_connect.UC_Select_obj;
            UC_TreeView_dataSource = UC_C_connect.UC_TreeView_dataSource;

            dataAssign();
        }

        public void dataAssign()
        {
            // Assigning Parent adds this control to the Controls collection of UC_C_connect.
            this.Parent = UC_C_connect;
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {

        }
    }
}
