using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of a merged infrared image: one image, as a single file shows it.
    /// </summary>
    class StateInit_S_AD_From_Merge : StateInit_S_AD_From_IDE_S
    {
        public StateInit_S_AD_From_Merge(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
