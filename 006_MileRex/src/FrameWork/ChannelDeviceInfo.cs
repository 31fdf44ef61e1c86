using System;
using System.Runtime.InteropServices;

namespace MileRex
{
    /// <summary>
    /// Header of a live infrared channel from a network camera, filled by GetChannelInfo. The
    /// camera fills width, height and model; the serial number follows as in Get_S_AD_From_IDE_S.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct Get_S_AD_From_NET
    {
        public int imageWith;
        public int imageHeight;
        public int machineType;
        [MarshalAs(UnmanagedType.I1)]
        public bool soundflag;
        public long shootTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialNo;
    }

    /// <summary>
    /// Header of a live infrared channel from a USB camera, filled by GetChannelInfo; the same
    /// layout as Get_S_AD_From_NET.
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct Get_S_AD_From_USB
    {
        public int imageWith;
        public int imageHeight;
        public int machineType;
        [MarshalAs(UnmanagedType.I1)]
        public bool soundflag;
        public long shootTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialNo;
    }
}

namespace MileRex.FrameWork
{
    /// <summary>
    /// Ports of a USB camera passed to InitUSBChannel (8 bytes: two ints).
    /// </summary>
    [Serializable()]
    [StructLayout(LayoutKind.Sequential)]
    public struct Set_AD_From_USB_Device
    {
        public int USBPort;
        public int COMMPort;
    }
}
