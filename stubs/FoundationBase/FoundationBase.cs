// Stand-in for the FoundationBase library: the codes that 006_MileRex passes to FrameWork.dll
// (channel types for CreateChannel / GetChannelType, the direction for RotateChannel).
namespace FoundationBase
{
    /// <summary>
    /// Channel types of FrameWork.dll; each number equals the ChannelMode member of the same
    /// source (the other CreateChannel calls pass (int)ChannelMode).
    /// </summary>
    public enum IdeChannelType
    {
        CHANNEL_IDE_S_CCD = 3,              // ChannelMode.S_CCD_From_IDE
        CHANNEL_IDE_IDE_S_MERGE_SAD = 6,    // ChannelMode.S_AD_From_Merge
        CHANNEL_IDE_STITCH_S_AD = 7,        // ChannelMode.S_AD_From_Splicing
        CHANNEL_IDE_S_CCD_NET = 21,         // ChannelMode.S_CCD_From_NET
        CHANNEL_IDE_MERGE_DATA = 24,        // ChannelMode.S_Merge_From_IDE
    }

    /// <summary>Direction of RotateChannel (1 is clockwise, as FormMain passes it).</summary>
    public enum RotateCode
    {
        LEFT = -1,
    }
}
