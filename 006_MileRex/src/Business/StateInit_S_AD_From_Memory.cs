using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of an infrared image copied in memory: one image, as a single file shows it.
    /// </summary>
    class StateInit_S_AD_From_Memory : StateInit_S_AD_From_IDE_S
    {
        public StateInit_S_AD_From_Memory(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
