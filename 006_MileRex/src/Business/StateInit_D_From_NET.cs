using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of the visible and infrared images of a network device: both views, scale and details, no play bar.
    /// </summary>
    class StateInit_D_From_NET : StateInit_D_From_IDE_S
    {
        public StateInit_D_From_NET(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
