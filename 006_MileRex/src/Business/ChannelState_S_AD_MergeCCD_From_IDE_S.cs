namespace MileRex.Business
{
    /// <summary>
    /// Single file with a merged visible image: the tools and menus of a single file.
    /// </summary>
    class ChannelState_S_AD_MergeCCD_From_IDE_S : ChannelState_S_AD_From_IDE_S
    {
    }
}
