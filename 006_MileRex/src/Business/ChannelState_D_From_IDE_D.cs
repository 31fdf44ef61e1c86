namespace MileRex.Business
{
    /// <summary>
    /// Dual (visible and infrared) sequence file: the tools and menus of a dual folder channel.
    /// </summary>
    class ChannelState_D_From_IDE_D : ChannelState_D_From_Folder
    {
    }
}
