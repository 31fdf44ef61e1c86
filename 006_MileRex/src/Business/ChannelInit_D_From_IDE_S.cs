/*
 * Channel initializer that hands all the work to the base creatChannel, discards what it returns
 * and reports true.
 */
using FoundationBase;
using MileRex.FrameWork;

namespace MileRex.Business
{
    class ChannelInit_D_From_IDE_S: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            base.creatChannel();
           
            return true;
        }
    }
}
