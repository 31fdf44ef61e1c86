/*
 * Holds the channel id, connection id, range value and delay section given to the constructor. The
 * constructor's argument order differs from the field order.
 */
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    public class delayCreateActionData
    {
        public int iDelaySection;
        public int iChannelId;
        public int iConnectId;
        public int iRangeValue;

        public delayCreateActionData(int channel, int connectId, int iRange, int iDelay)
        {
            this.iChannelId = channel;
            iConnectId = connectId;
            this.iRangeValue = iRange;
            this.iDelaySection = iDelay;
        }

    }
}
