using MileRex.FrameWork;

namespace MileRex.Data
{
    /// <summary>
    /// Commands sent to the camera through its serial port or the network channel, and the
    /// buffer its answers are read into.
    /// </summary>
    public class DataControl
    {
        private FormMain fm;

        // Each command is sent with its own length: the focus keys and the range keys take 2
        // bytes, the two auto keys 3.
        public byte[] keyAuto = new byte[3];
        public byte[] keyAutoFocus = new byte[3];
        public byte[] keyFocusNear = new byte[2];
        public byte[] keyFocusFar = new byte[2];
        public byte[] keyTemp0 = new byte[2];      //测量范围1
        public byte[] keyTemp1 = new byte[2];      //测量范围2
        public byte[] keyTemp2 = new byte[2];      //测量范围3

        /// <summary>
        /// 返回的数据
        /// </summary>
        public byte[] receiver = new byte[256];

        public DataControl()
        {

        }

        public DataControl(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// Switches the network camera to measuring range 0, 1 or 2 and records it as the current
        /// range.
        /// </summary>
        public void setRange(int range)
        {
            byte[] key = range == DataCommon.MEASURERANGE00 ? keyTemp0 : range == DataCommon.MEASURERANGE01 ? keyTemp1 : keyTemp2;
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, key, (uint)key.Length, receiver, 100);
            fm.dcn.measureRange = (short)range;
        }
    }
}
