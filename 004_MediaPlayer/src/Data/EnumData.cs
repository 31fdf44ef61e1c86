namespace MediaPlayer.Data
{
    /// <summary>
    /// Channel ids of the camera SDK used by the player: the playback channels of DataCommon.
    /// </summary>
    public class EnumData
    {
        public enum IrChannel : uint
        {
            IrBackup3 = DataCommon.IR_PLAYCHANNELID
        }

        public enum CCDChannel : uint
        {
            CCD4 = DataCommon.CCD_PLAYCHANNELID
        }
    }
}
