using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of a visible image copied in memory: one cell holding the image view.
    /// </summary>
    class StateInit_S_CCD_Memory : StateInit_S_CCD_From_IDE
    {
        public StateInit_S_CCD_Memory(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
