using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of a live infrared image from a network camera: image, scale and details, with the record
    /// bar in the bottom row.
    /// </summary>
    class StateInit_S_AD_From_NET : StateInit_S_AD_From_IDE_D
    {
        public StateInit_S_AD_From_NET(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }

        protected override Control createBar()
        {
            return UC_C_subwin.UC_RTS_fAnalysis = new UserC_RecordToolStrip_fAnalysis(UC_C_subwin);
        }
    }
}
