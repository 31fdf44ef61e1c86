namespace MileRex.Business
{
    /// <summary>
    /// Single file with a merged infrared image: the tools and menus of a single file.
    /// </summary>
    class ChannelState_S_AD_MergeIR_From_IDE_S : ChannelState_S_AD_From_IDE_S
    {
    }
}
