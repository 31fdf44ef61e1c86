using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of a spliced infrared image: one image, as a single file shows it.
    /// </summary>
    class StateInit_S_AD_From_Splicing : StateInit_S_AD_From_IDE_S
    {
        public StateInit_S_AD_From_Splicing(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
