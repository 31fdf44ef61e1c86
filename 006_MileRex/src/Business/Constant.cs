using MileRex;

/// <summary>
/// Channel kinds passed to CreateChannel / CreateChannelByFile for a network device: the numbers
/// of ChannelMode.
/// </summary>
public static class Constant
{
    public enum PlayBackChannelType
    {
        InfraredPlay = (int)ChannelMode.S_AD_From_NET,
        IntelligenceAssembled = (int)ChannelMode.S_AD_From_NET2,
        IntelligenceMulti = (int)ChannelMode.D_From_NET,
    }
}
