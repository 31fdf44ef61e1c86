/*
 * Channel initializer that hands all the work to the base creatChannel, discards what it returns
 * and reports true.
 */
using MileRex.FrameWork;
using FoundationBase;
namespace MileRex.Business
{
    class ChannelInit_S_CCD_Form_USB: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            base.creatChannel();
          
            return true;
        }
    }
}
