namespace MileRex.Business
{
    /// <summary>
    /// Dual (visible and infrared) single file: the tools and menus of a single file.
    /// </summary>
    class ChannelState_D_From_IDE_S : ChannelState_S_AD_From_IDE_S
    {
    }
}
