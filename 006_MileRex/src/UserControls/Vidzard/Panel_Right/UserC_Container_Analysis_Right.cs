/*
 * Hosts the right-hand analysis panel, with an image edit control docked at the top and an image
 * info control anchored below it. Assigning fm passes the same FormMain to both children;
 * initEvent has an empty body.
 */
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
    /// <summary>
    /// 分析面板容器
    /// </summary>
    public partial class UserC_Container_Analysis_Right : UserControl
    {
        //数据关联FormMain
        private FormMain _fm;
        public FormMain fm
        {
            get { return _fm; }
            // Only a non-null assignment reaches the children, so setting null clears the local
            // reference while they keep the previous FormMain.
            set { _fm = value; if (value != null) { this.initDataObject(); this.initFunctionObject(); } }
        }
        //控件最大长度为350
        public const int W_Control=350;
        #region 构造函数
        public UserC_Container_Analysis_Right()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化控件对象
        public void initDataObject()
        {
            this.dataAssign();
        }
        public void dataAssign()
        {
            this.userC_IrImageEdit_Vizard.fm = fm;
            this.userC_IrImageInfo.fm = fm;
        }
        #endregion

        #region 初始化控件功能
        public void initFunctionObject()
        {
            this.initEvent();
        }
        public void initEvent()
        {

        }
        #endregion
    }
  
}
