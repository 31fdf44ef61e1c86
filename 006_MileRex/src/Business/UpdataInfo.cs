/*
 * Carries a channel ID, a layer ID and a check flag together as one value.
 */
namespace MileRex.Business
{
	public struct UpdataInfo
	{
		public int iChannelID;
		public int iLayerID;
		public bool flagCheck;

		public UpdataInfo(int channelID, int layerID, bool flagCheck)
		{
			iChannelID = channelID;
			iLayerID = layerID;
			this.flagCheck = flagCheck;
		}
	}
}
