using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of a visible image from a USB camera: one cell holding the image view.
    /// </summary>
    class StateInit_S_CCD_From_USB : StateInit_S_CCD_From_IDE
    {
        public StateInit_S_CCD_From_USB(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
