namespace MileRex.Business
{
    /// <summary>
    /// Visible and infrared images of a network device: the tools and menus of a network channel.
    /// </summary>
    class ChannelState_D_From_NET : ChannelState_S_AD_From_NET
    {
    }
}
