/*
 * Declares the managed entry points into the native FrameWork.dll and defines bit-flag constants
 * for kinds of received frames. The entry points cover two kinds of playback channel, a media
 * channel and a folder channel, plus recording, frame lookup and data export. Every call is keyed
 * by an integer channel id passed straight to the native side. Every string parameter is marshaled
 * as UTF-16 because of CharSet.Unicode. All calls except the two SetLoop calls return an int whose
 * meaning is set by the native library.
 */
using System;
using System.Runtime.InteropServices;


namespace MileRex.FrameWork
{
    /// <summary>
    /// Holds only static extern declarations and no fields, so callers use it without creating an
    /// instance.
    /// </summary>
    class SDKMediaAPI
    {
        //多媒体通道
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//播放
        public static extern int MediaChannelPlay(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//停止播放
        public static extern int MediaChannelStop(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//暂停
        public static extern int MediaChannelPause(int iChannelId);

        /// <summary>
        /// The step count is passed by value as a 32-bit int, the same width as the channel id.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//前进X帧
        public static extern int MediaChannelForward(int iChannelId, int iSetp);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//后退X帧
        public static extern int MediaChannelBackward(int iChannelId, int iSetp);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//跳转到某帧
        public static extern int MediaChannelGoTo(int iChannelId, int iFrameIdx);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//跳转到起始帧
        public static extern int MediaChannelGoToBegin(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//跳转到终止帧
        public static extern int MediaChannelGoToEnd(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//循环播放
        public static extern int MediaChannelIsLoop(int iChannelId);

        /// <summary>
        /// By default P/Invoke marshals a C# bool as a 4-byte Win32 BOOL, so the native side
        /// receives 1 or 0 in an int-sized slot.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//设置循环
        public static extern void MediaChannelSetLoop(int iChannelId, bool bLoop);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//获取总帧数
        public static extern int MediaChannelGetFrames(int iChannelId);

        /// <summary>
        /// The ref Int64 passes the address of the caller's 64-bit variable, so the native code
        /// writes the frame time into it and the caller reads it after the call returns.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//获取当前帧时间
        public static extern int MediaChannelGetCurFrameTime(int iChannelId, ref Int64 lFrameTime);

        /// <summary>
        /// The settings struct is passed by address, so its field layout must match the layout the
        /// native side expects.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//设置录制参数
        public static extern int MediaSetRecordParam(int iChannelId, ref USER_RECORD_SETTING RecordParam);

        /// <summary>
        /// The frame count here is a 32-bit int, while MediaStartFastRecord takes a 64-bit count,
        /// so the two parameters must not be unified without changing the native signatures.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//开始录制
        public static extern int MediaStartRecord(int iChannelId, int lFrames);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//停止录制
        public static extern int MediaEndRecord(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//取消录制
        public static extern int MediaCancelRecord(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//设置帧率
        public static extern int MediaChannelSetFPS(int iChannelId, double dFPS);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//播放声音
        public static extern int MediaChannelPlaySound(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//是否有声音
        public static extern int MediaChannelHasSound(int iChannelId);


        //视频文件夹通道
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//设置文件夹路径
        public static extern int FolderChannelSetPath(int iChannelId, string FolderPath);

        /// <summary>
        /// The filter text is marshaled as a wide string, and its matching rules are decided
        /// natively.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//设置文件名过滤字符串
        public static extern int FolderChannelSetFilter(int iChannelId, string Filter);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//播放
        public static extern int FolderChannelPlay(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//停止播放
        public static extern int FolderChannelStop(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//暂停
        public static extern int FolderChannelPause(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//跳转到某帧
        public static extern int FolderChannelGoTo(int iChannelId, int iFrameIdx);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//跳转到起始帧
        public static extern int FolderChannelGoToBegin(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//跳转到终止帧
        public static extern int FolderChannelGoToEnd(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//循环播放
        public static extern int FolderChannelIsLoop(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//设置循环
        public static extern void FolderChannelSetLoop(int iChannelId, bool bLoop);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//获取总帧数
        public static extern int FolderChannelGetFrames(int iChannelId);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//设置帧率
        public static extern int FolderChannelSetFPS(int iChannelId, double dFPS);

        /// <summary>
        /// The temperature travels as a 4-byte float and the type selector as an int, both by
        /// value.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//根据温度图像帧下标
        public static extern int GetFrameIndexByTempInfor(int iChannelId, float fTemp, int iType); 
                
        /// <summary>
        /// The time is passed by reference, so the native side gets a pointer and can write back
        /// into the caller's value.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//根据时间获取图像帧下标
        public static extern int GetFrameIndexByTimeInfor(int iChannelId, ref Int64 Time);

        /// <summary>
        /// C# chooses between the two MediaExportData declarations by argument list. This form
        /// takes no layer id and no temperature bounds, and passes the window handle as a raw
        /// pointer-sized value.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//导出全温温图像
        public static extern int MediaExportData(int iChannelId, int startIndex, int endIndex, string pszPath, UInt32 dwExportOptions, IntPtr hMsgWnd);


        /// <summary>
        /// This form adds a layer id before the frame range, and a minimum and maximum temperature
        /// as floats after the options word.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//导出温度区间温图像
        public static extern int MediaExportData(int iChannelId, int iLayerId, int startIndex, int endIndex, string pszPath, UInt32 dwExportOptions, float fTempmin, float fTempmax, IntPtr hMsgWnd);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//停止导出
        public static extern int MediaExportDataStop(int iChannelId, int iProcId);

        /// <summary>
        /// The IntPtr is handed over unchanged, so the caller owns that memory and must keep it
        /// valid for the whole call.
        /// </summary>
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//安防平台录像
        public static extern int MediaSetRecordCondition(int iChannelId, IntPtr intPtr);

        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)]//安防平台录像
        public static extern int MediaStartFastRecord(int iChannelId, Int64 lFrames);
    }

    /// <summary>
    /// Each constant occupies its own bit, so they combine with bitwise OR into one mask.
    /// </summary>
    class ConstValue
    {
        /// <summary>
        /// Zero sets no bits, so a mask equal to it selects no frame kind.
        /// </summary>
        public const uint E_RECV_NONE = 0x00000000;
        /// <summary>
        /// For example, E_RECV_IR_FRAME | E_RECV_CCD_FRAME gives 0x5. Testing (mask &amp;
        /// E_RECV_CCD_FRAME) != 0 then picks out the CCD bit alone.
        /// </summary>
        public const uint E_RECV_IR_FRAME = 0x00000001;
        public const uint E_RECV_IR_H264_FRAME = 0x00000002;
        public const uint E_RECV_CCD_FRAME = 0x00000004;
        public const uint E_RECV_CCD_H264_FRAME = 0x00000008;
        public const uint E_RECV_MULT_H264_FRAME = 0x00000010;
        /// <summary>
        /// This is bit 5, the highest flag defined here, so a new flag would take 0x40.
        /// </summary>
        public const uint E_RECV_NOTIFY = 0x00000020;
    }
}
