using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of a single file whose visible image is merged into the infrared one: one image with scale and details.
    /// </summary>
    class StateInit_S_AD_MergeCCD_From_IDE_S : StateInit_S_AD_From_IDE_S
    {
        public StateInit_S_AD_MergeCCD_From_IDE_S(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
