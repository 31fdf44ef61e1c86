using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of a single file whose infrared image is merged: one image with scale and details.
    /// </summary>
    class StateInit_S_AD_MergeIR_From_IDE_S : StateInit_S_AD_From_IDE_S
    {
        public StateInit_S_AD_MergeIR_From_IDE_S(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
