/*
 * Calls setToolButtonState(true) and passes the channel context menu to setRightCMStripState, with
 * no single-item changes; both hooks return true.
 */
namespace MileRex.Business
{
    class ChannelState_S_AD_From_Blend: Factory_ChannelState
    {
        public override bool setChannelState()
        {
            setToolButtonState(true);
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            setRightCMStripState(UC_IR_subwin.contextMenuStrip_channelMenu);
            return true;
        }
    }
}
