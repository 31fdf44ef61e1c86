/*
 * Channel initializer whose creatChannel override does nothing and always reports success.
 */
using FoundationBase;
using MileRex.FrameWork;
namespace MileRex.Business
{
    class ChannelInit_D_From_IDE_D: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            return true;
        }
    }
}
