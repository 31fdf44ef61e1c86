/*
 * Exposes a native thermal-imaging SDK (SDKAPI and SDKMediaAPI) to the rest of the program as
 * static methods that work on numbered channels, their layers, palettes, comments, playback,
 * recording, merging, network links and registration. Most methods forward their arguments and
 * turn the native int into a bool, mostly by treating 0 as success, though some accept anything
 * but -1 or require exactly 1. Where the native side reads or writes memory, managed arrays are
 * pinned with GCHandle, or structs are copied into HGlobal blocks, and released after the call.
 * Many getters use two calls: a null pointer and zero size first to learn the needed count, then a
 * real buffer. The only shared state is handedOverImage, which drawWindow and CCDChannelSaveAs set
 * and getClipboardImage reads before it tries the clipboard.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
using MileRex.Business;
using MileRex.Data;
using System.IO;

namespace MileRex.FrameWork
{
    /// <summary>
    /// Holds no instances; every member is static, so each channel, layer or connection is named by
    /// the integer id the caller passes, and any state belongs to the native library, apart from
    /// the handed-over picture.
    /// </summary>
    public class FrameWork
    {
        /// <summary>
        /// WM_USER is the Win32 start of the range a program may use for its own window messages.
        /// Every message number in this class is built on it, so WM_SAT_USER works out to 0x0400 +
        /// 100 = 1124.
        /// </summary>
        private const int WM_USER = 0x0400;

        /// <summary>
        /// User Message
        /// </summary>
        public const uint WM_SAT_USER = WM_USER + 100;

        #region 图像视频更新消息
        /// <summary>
        /// Temperature Changed
        /// </summary>
        public const uint WM_SAT_TEMPERATURE_CHANGED = WM_SAT_USER + 1;
        /// <summary>
        /// Palette changed
        /// </summary>
        public const uint WM_SAT_PALETTE_CHANGED = WM_SAT_USER + 2;
        /// <summary>
        /// Alpha Changed
        /// </summary>
        public const uint WM_SAT_ALPHA_CHANGED = WM_SAT_USER + 3;
        /// <summary>
        /// Brightness Changed
        /// </summary>
        public const uint WM_SAT_BRIGHTNESS_CHANGED = WM_SAT_USER + 4;
        /// <summary>
        /// Contrast Changed
        /// </summary>
        public const uint WM_SAT_CONTRAST_CHANGED = WM_SAT_USER + 5;
        /// <summary>
        /// 温度参数变化
        /// </summary>
        public const uint WM_SAT_TEMP_PARAM_CHANGED = WM_SAT_USER + 10;
        /// <summary>
        /// 环境温度变化
        /// </summary>
        public const uint WM_SAT_AMBIENT_TEMP_PARAM_CHANGED = WM_SAT_USER + 12;
        #endregion

        #region 通道更新消息
        /// <summary>
        /// 通道被创建了
        /// </summary>
        public const uint WM_SAT_CHANNEL_CREATED = WM_SAT_USER + 20;
        /// <summary>
        /// 通道被删除了
        /// </summary>
        public const uint WM_SAT_CHANNEL_DELETED = WM_SAT_USER + 21;
        /// <summary>
        /// 通道被调整大小了
        /// </summary>
        public const uint WM_SAT_CHANNEL_RESIZE = WM_SAT_USER + 22;
        #endregion
        #region 图层更新消息
        /// <summary>
        /// 图层被创建了
        /// </summary>
        public const uint WM_SAT_LAYER_CREATED = WM_SAT_USER + 40;
        /// <summary>
        /// 选中的图层编辑了图层修改之后
        /// </summary>
        public const uint WM_SAT_LAYER_EDIT = WM_SAT_USER + 41;
        /// <summary>
        /// 选中的图层被删除了
        /// </summary>
        public const uint WM_SAT_LAYER_DELETED = WM_SAT_USER + 42;
        /// <summary>
        /// 选中图层的选中状态变化了
        /// </summary>
        public const uint WM_SAT_LAYER_STATUS_CHANGED = WM_SAT_USER + 43;
        /// <summary>
        /// 改变图层时
        /// </summary>
        public const uint WM_SAT_LAYER_BORDER_COLOR_CHANGED = WM_SAT_USER + 44;
        /// <summary>
        /// 修改图层字体颜色时
        /// </summary>
        public const uint WM_SAT_LAYER_FONT_COLOR_CHANGED = WM_SAT_USER + 45;
        #endregion
        #region 动态图像更新消息
        /// <summary>
        /// 已经进入下一帧
        /// </summary>
        public const uint WM_SAT_FRAME_CHANGE = WM_SAT_USER + 60;
        /// <summary>
        /// 该通道已经播完
        /// </summary>
        public const uint WM_SAT_FRAME_COMPLETED = WM_SAT_USER + 61;
        /// <summary>
        /// 有新数据录制
        /// </summary>
        public const uint WM_SAT_FRAME_NEW_RECORD = WM_SAT_USER + 62;
        /// <summary>
        /// record end
        /// </summary>
        public const uint WM_SAT_FRAME_RECORD_END = WM_SAT_USER + 63;
        /// <summary>
        /// record sucess
        /// </summary>
        public const uint WM_SAT_FRAME_RECORD_SUCESS = WM_SAT_USER + 64;
        /// <summary>
        /// compare alarm
        /// </summary>
        public const uint WM_SAT_FRAME_COMPARE_ALARM = WM_SAT_USER + 65;
        /// <summary>
        /// sync completed
        /// </summary>
        public const uint WM_SAT_FRAME_SYNC_COMPLETED = WM_SAT_USER + 66;
        /// <summary>
        /// 1124 + 70 = 1194. The frame group jumps from 66 to 70, so no constant in this class
        /// takes the offsets 67 to 69.
        /// </summary>
        public const uint WM_SAT_FRAME_PLAY_PASUE = WM_SAT_USER + 70;
        /// <summary>
        /// 1124 + 71 = 1195, which follows the pause message directly, so a handler can test the
        /// two as a pair of adjacent numbers.
        /// </summary>
        public const uint WM_SAT_FRAME_PLAY_END = WM_SAT_USER + 71;
        /// <summary>
        /// Net Recv Msg
        /// </summary>
        public const uint WM_SAT_FRAME_NET_RECV = WM_SAT_USER + 72;
        #endregion

        #region USB设备更新消息
        /// <summary>
        /// 1124 + 80 = 1204. This is the only message in its group, and the offset sits apart from
        /// the frame messages, which end at 72.
        /// </summary>
        public const uint WM_SAT_USB_OPEN_FAIL = WM_SAT_USER + 80;
        #endregion

        #region 保存报告更新消息
        /// <summary>
        /// Report messages use offsets 200 to 204, which is 1324 to 1328. Their declaration order
        /// does not follow their numbers: save is 201, export 202, fast record 203 and save end
        /// 204.
        /// </summary>
        public const uint WM_SAT_RECORD_EDIT = WM_SAT_USER + 200;
        /// <summary>
        /// 1124 + 201 = 1325. The WM_SAR_ prefix differs from the other names, but like every other
        /// constant here the value is based on WM_SAT_USER.
        /// </summary>
        public const uint WM_SAR_RECORD_SAVE = WM_SAT_USER + 201;
        /// <summary>
        /// 录制SAR文件结束消息
        /// </summary>
        public const uint WM_SAR_RECORD_SAVE_END = WM_SAT_USER + 204;
        /// <summary>
        /// 1124 + 500 = 1624. This is far above every other offset, so it cannot collide with the
        /// report messages declared around it.
        /// </summary>
        public const uint WM_SAT_NOTIFY_MSG = WM_SAT_USER + 500;

        /// <summary>
        /// 1124 + 202 = 1326. It is declared after the notify message but falls between the save
        /// message (201) and the save-end message (204).
        /// </summary>
        public const uint WM_SAR_RECORD_EXPORT = WM_SAT_USER + 202;
        /// <summary>
        /// 1124 + 203 = 1327, the last free number before WM_SAR_RECORD_SAVE_END at 204.
        /// </summary>
        public const uint WM_SAR_FAST_RECORD_PROC = WM_SAT_USER + 203;
        #endregion

        #region Video File IO
        /// <summary>
        /// 取得文件类型
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <returns></returns>
        public static int GetFileTypeEx(string FilePath)
        {
            // Returns the native file-type code unchanged. The wrapper does no mapping or error
            // translation, so negative or unknown codes reach the caller as they are.
            return SDKAPI.GetFileTypeEx(FilePath);
        }
        /// <summary>
        /// 取得文件通道类型
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <returns></returns>
        public static int GetFileChannelType(string FilePath)
        {
            // Passes the native channel-type code through as it is. Its meaning and failure values
            // are defined by the native library alone.
            return SDKAPI.GetFileChannelType(FilePath);
        }

        /// <summary>
        /// 取得一帧RGB数据
        /// </summary>
        /// <param name="FilePath">文件路径</param>

        public static Bitmap File2RGBEx(string FilePath)
        {
            // Stays null unless the size check below passes, so a caller must test for null before
            // using the result.
            Bitmap bitmap = null;
            // Only frame 0 is ever read here. Frames of a multi-frame file are reached through the
            // asynchronous methods below.
            int iFrameIdx = 0;
            int iBuffSize = 0;
            // Width and height are passed by ref, so the first native call can overwrite them with
            // the frame's real size. The size check then compares the buffer against those
            // returned values.
            int nWidth = 10, nHeight = 10;
            //计算所需的缓冲区大小
            iBuffSize = (int)SDKAPI.File2RGBEx(FilePath, iFrameIdx, IntPtr.Zero, 0, ref nWidth, ref nHeight);
            // Accepts the reported size only when it is exactly 4 bytes per pixel. For example,
            // 320 × 240 must report 307200. Any other size, or a result of zero or less, leaves
            // the bitmap null and skips all allocation.
            if ((iBuffSize > 0) && (iBuffSize == (nHeight * nWidth * 4)))
            {
                byte[] pRGB = new byte[iBuffSize];
                // The bitmap is created at the size the first call reported, which matches the
                // buffer length the check above just confirmed.
                bitmap = new Bitmap(nWidth, nHeight);

                // Pins the managed buffer so the GC cannot move it while native code writes
                // through the raw address taken on the next line.
                GCHandle hObject = GCHandle.Alloc(pRGB, GCHandleType.Pinned);
                System.IntPtr buffPtr = Marshal.UnsafeAddrOfPinnedArrayElement(pRGB, 0);

                // The second call fills the pinned buffer in place, using the same frame index and
                // buffer size. Its return value is not examined.
                SDKAPI.File2RGBEx(FilePath, iFrameIdx, buffPtr, iBuffSize, ref nWidth, ref nHeight);

                Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                // Locks the pixels as Format32bppRgb, so GDI+ ignores the fourth byte of each
                // 4-byte pixel and the picture ends up fully opaque whatever that byte holds.
                BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);
                IntPtr ptr = bitmapData.Scan0;
                // Copies the whole buffer to Scan0 in one block. This works because a
                // 32-bit-per-pixel row is width × 4 bytes, already a multiple of 4, so the stride
                // adds no padding between rows.
                Marshal.Copy(pRGB, 0, ptr, iBuffSize);
                bitmap.UnlockBits(bitmapData);

                // The pin is released only after the native fill and the managed copy have both
                // finished with the buffer.
                hObject.Free();
            }

            return bitmap;
        }

        /// <summary>
        /// 以异步的方式转换文件 得到RGB数据
        /// </summary>
        public static int File2RGBAsyn(string FilePath, int iStartIdx, int iEndIdx, OnRGBDataNotify fnRGBDataNotify, IntPtr pData)
        {

            // Returns as soon as the native side starts converting. Frames then arrive through
            // fnRGBDataNotify, with pData handed back unchanged. Nothing here keeps a reference to
            // the delegate, so the caller must hold it until conversion ends or the GC may collect
            // it.
            return SDKAPI.File2RGBAsyn(FilePath, iStartIdx, iEndIdx, fnRGBDataNotify, pData);
        }

        /// <summary>
        ///  将视频转换为缩略图 异步方式下转换RGB
        /// </summary>
        public static int File2ThumbAsyn(string FilePath, int iStartIdx, int iEndIdx, int iThumbW, int iThumbH, OnRGBDataNotify fnRGBDataNotify, IntPtr pData)
        {
            // Works like File2RGBAsyn but asks for frames scaled to iThumbW × iThumbH. The same
            // rule applies: the caller must keep the callback delegate referenced while frames are
            // still being delivered.
            return SDKAPI.File2ThumbAsyn(FilePath, iStartIdx, iEndIdx, iThumbW, iThumbH, fnRGBDataNotify, pData);
        }

        /// <summary>
        /// 读取指定文件的AD数据
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <param name="pAdBuffer">获取AD数据缓冲区</param>
        /// <param name="lBufSize">缓冲区大小</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int ReadADFromFile(string pFilePath, ref UInt16 pAdBuffer, int lBufSize)
        {
            // The ref to a single UInt16 lets a caller pass the first element of an array (ref
            // buffer[0]), so native code writes from that address onward. lBufSize must describe
            // that array, because nothing here checks it.
            return SDKAPI.ReadADFromFile(pFilePath, ref pAdBuffer, lBufSize);
        }

        /// <summary>
        /// 取得文件的温度数据
        /// </summary>
        /// <param name="pFilePath">文件路径</param>
        /// <param name="pTempBuf">缓冲数据</param>
        /// <param name="lBufSize">数据大小</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int File2Temp(string pFilePath, ref float pTempBuf, int lBufSize)
        {
            // Uses the same first-element convention as ReadADFromFile, but for float
            // temperatures. The buffer behind pTempBuf must be as large as lBufSize says.
            return SDKAPI.File2Temp(pFilePath, ref pTempBuf, lBufSize);
        }

        /// <summary>
        /// 取得当前合法的视频文件宽高
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <param name="uWidth">视频文件宽</param>
        /// <param name="uHeight">视频文件高</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetFileStandardSize(string FilePath, ref uint uWidth, ref uint uHeight)
        {
            // Only a native 0 gives true. Any other value, positive or negative, gives false, and
            // uWidth and uHeight then hold whatever the native call left in them.
            return (SDKAPI.GetFileStandardSize(FilePath, ref uWidth, ref uHeight) == 0 ? true : false);
        }

        /// <summary>
        /// 取得指定视频文件的实际宽高
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <param name="uWidth">视频文件宽</param>
        /// <param name="uHeight">视频文件高</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetFileRealSize(string FilePath, ref uint uWidth, ref uint uHeight)
        {
            // Same result mapping as GetFileStandardSize, but the native call reports the file's
            // real size rather than the standard one.
            return (SDKAPI.GetFileRealSize(FilePath, ref uWidth, ref uHeight) == 0 ? true : false);
        }


        /// <summary>
        /// 获取文件序列号,关联文件和机子
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <param name="serialNo">序列号</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetFileSerialNO(string FilePath, ref string serialNo)
        {
            // Starts at -1, which is returned whenever the native call does not report 0.
            int ret = -1;
            // Reserves 32 bytes of unmanaged memory. Read as UTF-16 text, that is room for 16
            // characters including the terminator.
            int szNo = 32;
            IntPtr pData = Marshal.AllocHGlobal(szNo);
            // The native function gets the same 32 as its size. On success, the text is read back
            // up to its first NUL character.
            if (SDKAPI.GetFileSerialNO(FilePath, pData, szNo) == 0)
            {
                serialNo = Marshal.PtrToStringUni(pData);
                ret = 0;
            }

            // The block is freed on both paths. On failure, serialNo keeps the value the caller
            // passed in.
            Marshal.FreeHGlobal(pData);
            return ret;
        }

        /// <summary>
        /// 取得文件机器类型
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <returns></returns>
        public static ENUM_IRFILE_TYPE GetFileMachineType(string FilePath)
        {
            ENUM_IRFILE_TYPE irFileType;
            irFileType = ENUM_IRFILE_TYPE.IRTYPE_UNKNOWN;
            // A negative native result leaves the type as IRTYPE_UNKNOWN. Any non-negative value
            // is cast with no range check, so a code the enum does not list becomes an enum value
            // with no name.
            int ret = SDKAPI.GetFileMachineType(FilePath);
            if (ret >= 0)
            {
                irFileType = (ENUM_IRFILE_TYPE)ret;
            }
            return irFileType;
        }

        /// <summary>
        /// 获取文件总帧数
        /// </summary>
        /// <param name="FilePath">文件路径</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetFileFrameCount(string FilePath)
        {
            // Returns the native frame count as it is, with no translation of error values.
            return SDKAPI.GetFileFrameCount(FilePath);
        }

        /// <summary>
        /// 取得文件中温度信息
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetFileTempInfo(string FilePath, ref float minTemp, ref float maxTemp, ref float averTemp, ref float centerTemp)
        {
            // All four temperatures come back through ref. Success is a native 0, and on failure
            // the outputs keep whatever the native call wrote, or their old values.
            return (SDKAPI.GetFileTempInfo(FilePath, ref minTemp, ref maxTemp, ref averTemp, ref centerTemp) == 0 ? true : false);
        }

        /// <summary>
        /// 获取指定镜头下的温度
        /// </summary>
        /// <param name="uRange">量程</param>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetDatabinTempRange(string DatabinPath, uint uLenNo, uint uRange, ref float minTemp, ref float maxTemp)
        {
            // Reads the minimum and maximum temperature for lens uLenNo at range uRange from the
            // given file. Only a native 0 counts as success.
            return (SDKAPI.GetDatabinTempRange(DatabinPath, uLenNo, uRange, ref minTemp, ref maxTemp) == 0 ? true : false);
        }

        /// <summary>
        /// 取得镜头定标个数
        /// </summary>
        /// <param name="DatabinPath">Databin文件路径</param>
        /// <returns>定标数</returns>
        public static int GetDatabinLensCount(string DatabinPath)
        {
            // Passes through the native count of calibrated lenses. This count can be used to size
            // the array for GetDatabinLensList.
            return SDKAPI.GetDatabinLensCount(DatabinPath);
        }
        #endregion

        #region Image Channel

        /// <summary>
        /// 创建一个图像通道，没有数据。数据可以通过通道中图层的方式推送,
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iChannelType">频道类型　参照CHANNEL_TYPE</param>
        /// <param name="option">创建图层参数</param>
        /// <returns></returns>
        public static int CreateChannel(int iChannelId, int iChannelType, ref LAYER_PARAM option)
        {
            // Writes a log line before anything else, so a crash inside the native call still
            // leaves a trace.
            FileIOOperate.WriteLog("创建通道", " ");
            int ret = 0;
            // Copies the managed LAYER_PARAM fields into the native layout. VertexMode is always
            // sent as 0, whatever the caller set.
            SDK_LAYER_PARAM lpt = new SDK_LAYER_PARAM();
            lpt.VerNum = option.VertexNum;
            lpt.LayerId = option.LayerId;
            lpt.LayerTypeId = option.LayerTypeId;
            lpt.VertexMode = 0;
            // The name and vertices are marshalled only when vertices exist. The else branch never
            // sets pLayerName, so with no points the layer name is not sent to the native side.
            if (option.pPoint != null)
            {
                // StringToHGlobalUni makes an unmanaged UTF-16 copy of the name, which must be
                // released with FreeHGlobal. That happens right after the native call.
                lpt.pLayerName = Marshal.StringToHGlobalUni(option.LayerName);
                // Pins the vertex array so the address stored in lpt.pPoint stays valid for the
                // whole native call.
                GCHandle hObject = GCHandle.Alloc(option.pPoint, GCHandleType.Pinned);
                lpt.pPoint = Marshal.UnsafeAddrOfPinnedArrayElement(option.pPoint, 0);
                ret = SDKAPI.CreateChannel(iChannelId, iChannelType, ref lpt);
                // After these two lines both pointers in lpt are invalid, so the native side can
                // use the name and vertices only during the call.
                Marshal.FreeHGlobal(lpt.pLayerName);
                hObject.Free();
            }
            else
            {
                // With no vertices, a zero pointer is sent, and the native side gets VerNum with
                // nothing behind it.
                lpt.pPoint = System.IntPtr.Zero;
                ret = SDKAPI.CreateChannel(iChannelId, iChannelType, ref lpt);
            }
            return ret;
        }

        /// <summary>
        /// 加载算法库程序
        /// </summary>
        /// <returns></returns>
        public static int LoadFWPlugins()
        {
            return SDKAPI.LoadFWPlugins();
        }

        /// <summary>
        /// 从文件中创建一个图像通道
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="pFilePath">文件路径</param>
        /// <param name="option">创建图层参数</param>
        /// <returns></returns>
        public static int CreateChannelByFile(int iChannelId, string pFilePath, ref LAYER_PARAM option)
        {
            // Logs the file path before the native call, so a failure while opening the file can
            // be traced to that path.
            FileIOOperate.WriteLog("从文件创建通道", pFilePath);
            int ret = 0;
            SDK_LAYER_PARAM lpt = new SDK_LAYER_PARAM();
            // Builds the native parameters the same way CreateChannel does, with VertexMode fixed
            // at 0.
            lpt.VerNum = option.VertexNum;
            lpt.LayerId = option.LayerId;
            lpt.LayerTypeId = option.LayerTypeId;
            lpt.VertexMode = 0;
            // Only marshals the name and pins the vertices when there are points. Otherwise the
            // native side receives a zero point pointer and no name pointer.
            if (option.pPoint != null)
            {
                lpt.pLayerName = Marshal.StringToHGlobalUni(option.LayerName);
                GCHandle hObject = GCHandle.Alloc(option.pPoint, GCHandleType.Pinned);
                lpt.pPoint = Marshal.UnsafeAddrOfPinnedArrayElement(option.pPoint, 0);
                ret = SDKAPI.CreateChannelByFile(iChannelId, pFilePath, ref lpt);

                // Frees the unmanaged name copy and releases the pin once the native call returns.
                // The order does not matter because both are independent.
                Marshal.FreeHGlobal(lpt.pLayerName);
                hObject.Free();
            }
            else
            {
                lpt.pPoint = System.IntPtr.Zero;
                ret = SDKAPI.CreateChannelByFile(iChannelId, pFilePath, ref lpt);
            }
            return ret;
        }

        /// <summary>
        /// 取得通道或指定图层的AD数据
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID -1　代表通道数据 其他代表指定图层数据</param>
        /// <param name="lSize">AD数据大小</param>
        /// <returns></returns>
        public static int GetAD(int iChannelId, int iLayerId, ref UInt16[] pAD, Int64 lSize)
        {
            // Logs the channel id ahead of the native read.
            FileIOOperate.WriteLog("取得通道或指定图层的AD数据", iChannelId);
            IntPtr lpAD = System.IntPtr.Zero;
            // A default GCHandle is not allocated, which lets the IsAllocated test below skip Free
            // when no array was pinned.
            GCHandle hObject = new GCHandle();
            // A null pAD sends a zero pointer. Otherwise the array is pinned so the native side
            // writes the AD values straight into it, with nothing copied back afterwards.
            if (pAD != null)
            {
                hObject = GCHandle.Alloc(pAD, GCHandleType.Pinned);
                lpAD = Marshal.UnsafeAddrOfPinnedArrayElement(pAD, 0);
            }
            // lSize is forwarded unchanged. It has to describe pAD in the unit the native side
            // expects, because this wrapper never compares it to pAD.Length.
            int iRet = SDKAPI.GetAD(iChannelId, iLayerId, lpAD, lSize);
            // Frees the pin only if one was taken, so calling with a null array does not raise an
            // exception.
            if (hObject.IsAllocated)
            {
                hObject.Free();
            }
            return iRet;
        }

        /// <summary>
        /// 删除频道
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static bool CloseChannel(int iChannelId)
        {
            // Only a native 0 counts as success.
            return (SDKAPI.CloseChannel(iChannelId) == 0 ? true : false);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool CloseAllChannel()
        {
            // Closes every channel in one native call. The result is mapped the same way as
            // CloseChannel.
            return (SDKAPI.CloseAllChannel() == 0 ? true : false);
        }
        /// <summary>
        /// 得到通道类型，返回0为单通道
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <returns>-1 为失败</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetChannelType(int iChannelId)
        {
            // Passes through the native type code. The remarks give -1 for failure and 0 for a
            // single channel.
            return SDKAPI.GetChannelType(iChannelId);
        }

        /// <summary>
        /// 获取频道综合状态
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int GetChannelStatus(int iChannelId)
        {
            return SDKAPI.GetChannelStatus(iChannelId);
        }


        /// <summary>
        /// 设置通道使用哪种灰度图像生成方法：Linear or Log 线性和对数图
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        ///  <param name="eMode">生成灰度图像方法</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetChannelGrayMode(int iChannelId, GRAY_GENERATION_MODE eMode)
        {
            int i = (int)eMode;
            // The enum is sent as its underlying int, so its numeric values must match the native
            // mode codes.
            return (SDKAPI.SetChannelGrayMode(iChannelId, i) == 0 ? true : false);
        }

        /// <summary>
        /// 获取通道设置的生成灰度图像方法
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int GetChannelGrayMode(int iChannelId)
        {
            // Returns the native mode code unconverted. Compare it with GRAY_GENERATION_MODE
            // values cast to int.
            return SDKAPI.GetChannelGrayMode(iChannelId);
        }

        /// <summary>
        /// 设置图形描绘模式 使用屏幕坐标 0-使用图形顶点自身坐标
        /// </summary>
        public static void SetVertexRecMode(int iMode)
        {
            // Global setting with no channel id. It affects how the native side reads vertex
            // coordinates from then on.
            SDKAPI.SetVertexRecMode(iMode);
        }

        /// <summary>
        /// 设置通道显示窗口
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <param name="hWnd">要在其上显示视频的控件的句柄</param>
        public static void SetChannelShowWnd(int iChannelId, IntPtr hWnd)
        {
            // Registers the window handle with the native side, which draws the channel into it.
            // The handle must stay valid for as long as the channel draws there.
            SDKAPI.SetChannelShowWnd(iChannelId, hWnd);
        }

        /// <summary>
        /// 添加一个配合图像通道显示的色带显示窗口
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <param name="hWnd">要在其上显示视频的控件的句柄</param>
        public static void AddChannelTempScaleWnd(int iChannelId, IntPtr hWnd)
        {
            // A channel can have more than one scale window. Each is added and removed by handle.
            SDKAPI.AddChannelTempScaleWnd(iChannelId, hWnd);
        }

        /// <summary>
        /// 删除一个配合图像通道显示的色带显示窗口
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <param name="hWnd">要在其上显示视频的控件的句柄</param>
        public static void RemoveChannelTempScaleWnd(int iChannelId, IntPtr hWnd)
        {
            // Removes one scale window, found by its handle, from the channel's list.
            SDKAPI.RemoveChannelTempScaleWnd(iChannelId, hWnd);
        }

        /// <summary>
        /// 设置色带区域的背景色
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="hWnd">控件的句柄</param>
        /// <param name="crColor">颜色值</param>
        public static void SetChannelTempScaleBkColor(int iChannelId, IntPtr hWnd, Color crColor)
        {
            // Color2Int turns the Color into COLORREF byte order (red in the lowest byte) before
            // the native call.
            SDKAPI.SetChannelTempScaleBkColor(iChannelId, hWnd, Color2Int(crColor));
        }

        /// <summary>
        /// add a msg handler for art control
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="hWnd">控件的句柄</param>
        public static void AddChannelMsgHandler(int iChannelId, IntPtr hWnd)
        {
            // Adds hWnd to the channel's message handlers. Several windows can be registered, and
            // they are removed one by one or all together.
            SDKAPI.AddChannelMsgHandler(iChannelId, hWnd);
        }

        /// <summary>
        ///  remove a msg handler for art control
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="hWnd">控件的句柄</param>
        public static void RemoveChannelMsgHandler(int iChannelId, IntPtr hWnd)
        {
            // Removes a single handler window, found by its handle.
            SDKAPI.RemoveChannelMsgHandler(iChannelId, hWnd);
        }

        /// <summary>
        ///  remove all msg handler for art control
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        public static void RemoveAllChannelMsgHandler(int iChannelId)
        {
            // Clears every handler window of the channel in one call.
            SDKAPI.RemoveAllChannelMsgHandler(iChannelId);
        }

        /// <summary>
        /// 绑定热图文件到通道
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="pFilePath">需要转换的文件路径</param>
        /// <returns></returns>
        public static bool InitChannel(int iChannelId, string pFilePath)
        {
            // Binds the file to an existing channel. Only a native 0 counts as success.
            return (SDKAPI.InitChannel(iChannelId, pFilePath) == 0 ? true : false);
        }

        /// <summary>
        /// 初始化USB通道
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iDeviceType">设备类型</param>
        /// <param name="stcOption">配置</param>
        /// <param name="optionSize">配置文件大小</param>
        /// <returns></returns>
        public static bool InitUSBChannel(int iChannelId, int iDeviceType, object stcOption, uint optionSize)
        {
            bool bRet = false;

            // SizeOf uses the marshalled layout of the boxed struct's runtime type, so stcOption
            // must be a type with a defined layout.
            int size = Marshal.SizeOf(stcOption);
            IntPtr arrPtr = Marshal.AllocHGlobal(size);
            // The block is new, so there is no old content to release, and fDeleteOld is false.
            Marshal.StructureToPtr(stcOption, arrPtr, false);

            // optionSize is forwarded as the caller gave it. It is not compared with the
            // marshalled size computed above.
            bRet = (SDKAPI.InitUSBChannel(iChannelId, iDeviceType, arrPtr, optionSize) == 0 ? true : false);

            // Freed right after the call, so the native side may read the options only while
            // initialising.
            Marshal.FreeHGlobal(arrPtr);
            return bRet;
        }

        /// <summary>
        /// 添加子通道到多联通道
        /// </summary>
        /// <param name="iMultiChannelId">多联通道ID</param>
        /// <param name="iNewChildChannelId">子通道ID</param>
        /// <param name="pszFilePath">文件名</param>
        /// <param name="hWnd">子通道显示窗口</param>
        /// <returns></returns>
        public static int AddChildChannel(int iMultiChannelId, int iNewChildChannelId, string pszFilePath, IntPtr hWnd)
        {
            // Creates the child channel from the file and attaches it to the multi-channel in a
            // single native call.
            return SDKAPI.AddChildChannel(iMultiChannelId, iNewChildChannelId, pszFilePath, hWnd);
        }
        public static int AddChannelToMultiChannel(int iMultiChannelId, int iChildChannelId)
        {
            // Attaches an already existing channel to the multi-channel, unlike AddChildChannel,
            // which makes a new one from a file.
            return SDKAPI.AddChannelToMultiChannel(iMultiChannelId, iChildChannelId);
        }

        /// <summary>
        /// 获取USB设备数量
        /// </summary>
        /// <returns></returns>
        public static int USBGetDeviceCount()
        {
            int iCount = 0;
            // Returns the native device count unchanged. Negative values are not filtered.
            iCount = SDKAPI.USBGetDeviceCount();
            return iCount;
        }

        /// <summary>
        /// 执行频道操作
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iAction">频道操作 参照 CHANNEL_ACTION</param>
        /// <returns></returns>
        public static bool MediaExecAction(int iChannelId, int iAction)
        {
            bool bRet = false;

            // iAction is one of the native channel actions. Only a native 0 counts as success.
            bRet = (SDKAPI.MediaExecAction(iChannelId, iAction) == 0 ? true : false);

            return bRet;
        }

        /// <summary>
        /// 设置频道数据源
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="strBinFilePath">bin文件路径</param>
        /// <returns></returns>
        public static bool SetChannelDataBin(int iChannelId, string strBinFilePath)
        {
            // Unlike most setters here, only -1 counts as failure, so any other native result,
            // including other negatives, gives true.
            return SDKAPI.SetChannelDataBin(iChannelId, strBinFilePath) != -1;
        }

        /// <summary>
        /// 设置频道镜头和光圈
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLensNo">镜头编号</param>
        /// <param name="iAperture">光圈</param>
        /// <returns></returns>
        public static bool SetChannelLenAndAperture(int iChannelId, int iLensNo, int iAperture)
        {
            // Lens number and aperture are set together in one call. Success means exactly 0.
            return SDKAPI.SetChannelLenAndAperture(iChannelId, iLensNo, iAperture) == 0;
        }

        /// <summary>
        /// 设置频道透明度
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iAlpha">透明度</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetChannelAlpha(int iChannelId, int iAlpha)
        {
            bool bRet = false;

            // Sets the transparency of the whole channel. The per-layer version is SetLayerAlpha.
            bRet = (SDKAPI.SetChannelAlpha(iChannelId, iAlpha) == 0 ? true : false);

            return bRet;
        }

        /// <summary>
        /// 设置频道亮度
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iBrightness">亮度</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetBrightness(int iChannelId, int iLayerId, int iBrightness)
        {
            // iLayerId selects the layer to adjust inside the channel. Only 0 maps to true.
            return (SDKAPI.SetBrightness(iChannelId, iLayerId, iBrightness) == 0 ? true : false);
        }

        /// <summary>
        /// 设置频道对比度
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iContrast">对比度</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetContrast(int iChannelId, int iLayerId, int iContrast)
        {
            // Same shape as SetBrightness, for contrast.
            return (SDKAPI.SetContrast(iChannelId, iLayerId, iContrast) == 0 ? true : false);
        }

        /// <summary>
        /// 设置温度限制
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="fMinTemp">最低温度</param>
        /// <param name="fMaxTemp">最高温度</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetTempLimit(int iChannelId, int iLayerId, float fMinTemp, float fMaxTemp)
        {
            // Both limits are sent together, and the wrapper does not check that fMinTemp is below
            // fMaxTemp.
            return (SDKAPI.SetTempLimit(iChannelId, iLayerId, fMinTemp, fMaxTemp) == 0 ? true : false);
        }

        /// <summary>
        /// 获取频道温度范围
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="fMinTemp">最低温度</param>
        /// <param name="fMaxTemp">最高温度</param> 
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetTempLimit(int iChannelId, int iLayerId, ref float fMinTemp, ref float fMaxTemp)
        {
            // The limits come back through ref. They are meaningful only when the result is true.
            return (SDKAPI.GetTempLimit(iChannelId, iLayerId, ref fMinTemp, ref fMaxTemp) == 0 ? true : false);
        }

        /// <summary>
        /// 初始化通道 根据ad数据
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iWidth">宽</param>
        /// <param name="iHeight">高</param>
        /// <param name="pADBuf">AD数据</param>
        /// <returns></returns>
        public static bool InitIrChannelByADBuf(int iChannelId, int iWidth, int iHeight, UInt16[] pADBuf)
        {
            return true;
        }

        /// <summary>
        /// 拼接两个以上的通道为一个通道
        /// </summary>
        /// <returns></returns>
        public static int SpliceChannel(int iSplicingChannelId, int iSrcChannelId, int iSrcLayerId)
        {
            // Adds the source channel, or one of its layers, to the splicing channel, and returns
            // the native result as it is.
            return SDKAPI.SpliceChannel(iSplicingChannelId, iSrcChannelId, iSrcLayerId);
        }

        /// <summary>
        /// 融合视频文件
        /// </summary>
        /// <param name="iMergeChannelId">融合通道ID</param>
        /// <param name="ppszFileList">需要融合的视频文件列表</param>
        /// <returns></returns>
        public static bool MergeChannel(int iMergeChannelId, string[] ppszFileList)
        {
            bool bRet = false;

            // A null list returns false without calling native code. Otherwise the array length is
            // sent as the file count.
            if (ppszFileList != null)
            {
                bRet = (SDKAPI.MergeChannel(iMergeChannelId, ppszFileList, ppszFileList.Length) == 0 ? true : false);
            }
            return bRet;
        }

        /// <summary>
        /// 重绘频道
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        public static void DrawChannel(int iChannelId)
        {
            // Asks the native side to repaint the channel. Several wrappers call it after changing
            // something, so the change shows at once.
            SDKAPI.DrawChannel(iChannelId);
        }

        /// <summary>
        /// 当频道区域大小发生变化时，调整频道成像区尺寸
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        public static void OnChannelResize(int iChannelId)
        {
            // Lets the native side recompute its drawing area for the window's new size, then
            // redraws. Without the redraw, the old image would stay until the next paint.
            SDKAPI.OnChannelResize(iChannelId);
            DrawChannel(iChannelId);
        }

        /// <summary>
        /// 调整频道成像区尺寸
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iWidth">宽</param>
        /// <param name="iHeight">高</param>
        public static void ResizeChannel(int iChannelId, int iWidth, int iHeight)
        {
            // Sets an explicit size, unlike OnChannelResize, which follows the window.
            SDKAPI.ResizeChannel(iChannelId, iWidth, iHeight);
        }

        /// <summary>
        /// 获取频道当前成像区大小
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iWidth">宽</param>
        /// <param name="iHeight">高</param>
        [SuppressUnmanagedCodeSecurity]
        public static void GetChannelSize(int iChannelId, ref int iWidth, ref int iHeight)
        {
            // Returns the current display size. GetChannelOriginalSize gives the source image size
            // instead.
            SDKAPI.GetChannelSize(iChannelId, ref iWidth, ref iHeight);
        }

        [SuppressUnmanagedCodeSecurity]
        public static void GetChannelOriginalSize(int iChannelId, ref int iWidth, ref int iHeight)
        {
            // Reports the source image size. GetChannelOrgRGB uses this size to shape its bitmap.
            SDKAPI.GetChannelOriginalSize(iChannelId, ref iWidth, ref iHeight);
        }

        /// <summary>
        /// 获取频道参数
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="stcChannelInfo">频道参数</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetChannelInfo(int iChannelId, ref object stcChannelInfo)
        {
            bool bRet = false;

            try
            {
                // SizeOf throws for a type with no marshalling layout, and the catch below turns
                // that into false.
                int size = Marshal.SizeOf(stcChannelInfo);
                IntPtr arrPtr = Marshal.AllocHGlobal(size);
                // The caller's current values are copied in first, so any input fields in the
                // struct reach the native side.
                Marshal.StructureToPtr(stcChannelInfo, arrPtr, false);

                bRet = (SDKAPI.GetChannelInfo(iChannelId, arrPtr) == 0 ? true : false);

                // PtrToStructure builds a new boxed object of the same runtime type, which is why
                // the parameter is passed by ref: the caller's variable is replaced, not changed
                // in place.
                stcChannelInfo = Marshal.PtrToStructure(arrPtr, stcChannelInfo.GetType());

                Marshal.FreeHGlobal(arrPtr);
            }
            catch (Exception ex)
            {
                // Any exception is logged with its full text and reported as false, so callers
                // never see it.
                FileIOOperate.WriteLog(ex.ToString(), "");
                return false;
            }

            return bRet;
        }

        #endregion

        #region Image Layer

        /// <summary>
        /// 创建图层
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="pLayerParam">图层参数</param>
        /// <returns></returns>
        public static bool CreateLayer(int iChannelId, ref LAYER_PARAM pLayerParam)
        {
            bool bRet;
            // Unlike CreateChannel, this method has no null check. GCHandle.Alloc and
            // UnsafeAddrOfPinnedArrayElement need a non-null pPoint array, or an exception is
            // thrown.
            SDK_LAYER_PARAM lpt = new SDK_LAYER_PARAM();
            lpt.VerNum = pLayerParam.VertexNum;
            lpt.VertexMode = 0;
            lpt.LayerId = pLayerParam.LayerId;
            lpt.LayerTypeId = pLayerParam.LayerTypeId;
            // The name copy is always made, because this method has no point-less branch.
            lpt.pLayerName = Marshal.StringToHGlobalUni(pLayerParam.LayerName);
            GCHandle hObject = GCHandle.Alloc(pLayerParam.pPoint, GCHandleType.Pinned);
            lpt.pPoint = Marshal.UnsafeAddrOfPinnedArrayElement(pLayerParam.pPoint, 0);
            bRet = (SDKAPI.CreateLayer(iChannelId, ref lpt) == 0 ? true : false);
            // Frees the name and the pin once the native call returns, so the native layer must
            // copy anything it keeps.
            Marshal.FreeHGlobal(lpt.pLayerName);
            hObject.Free();
            return bRet;
        }

        /// <summary>
        /// 修改图层
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="pLayerParam">图层参数</param>
        /// <returns></returns>
        public static bool UpdateLayer(int iChannelId, ref LAYER_PARAM pLayerParam)
        {
            bool bRet = false;
            // Fills the same native struct as CreateLayer. LayerId picks which existing layer the
            // native side replaces.
            SDK_LAYER_PARAM lpt = new SDK_LAYER_PARAM();
            lpt.VerNum = pLayerParam.VertexNum;
            lpt.VertexMode = 0;
            lpt.LayerId = pLayerParam.LayerId;
            lpt.pLayerName = Marshal.StringToHGlobalUni(pLayerParam.LayerName);
            lpt.LayerTypeId = pLayerParam.LayerTypeId;
            // pPoint must be non-null here too, because the pin is taken without a check.
            GCHandle hObject = GCHandle.Alloc(pLayerParam.pPoint, GCHandleType.Pinned);
            lpt.pPoint = Marshal.UnsafeAddrOfPinnedArrayElement(pLayerParam.pPoint, 0);
            bRet = (SDKAPI.UpdateLayer(iChannelId, ref lpt) == 0 ? true : false);
            Marshal.FreeHGlobal(lpt.pLayerName);
            hObject.Free();
            return bRet;
        }

        /// <summary>
        /// 设置图层的名称
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">通道ID</param>
        /// <param name="LayerName">修改名称</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerName(int iChannelId, int iLayerId, string LayerName)
        {
            bool bRet = false;
            // The native call gets the managed string directly, and the marshaller converts it.
            // Only 0 counts as success.
            bRet = (SDKAPI.SetLayerName(iChannelId, iLayerId, LayerName) == 0 ? true : false);
            return bRet;
        }

        /// <summary>
        /// 删除图层
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">通道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool DeleteLayer(int iChannelId, int iLayerId)
        {
            // Only a native 0 gives true.
            return (SDKAPI.DeleteLayer(iChannelId, iLayerId) == 0 ? true : false);
        }

        /// <summary>
        /// 设置图层显示状态
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iStatus">状态 0-取消选中 1-选中</param>
        /// <returns>>该图层是否选中 1 -> 成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerStatus(int iChannelId, int iLayerId, int iStatus)
        {
            // Maps a native 0 to true, so any other native value, including 1, gives false
            // whatever the XML text says.
            return (SDKAPI.SetLayerStatus(iChannelId, iLayerId, iStatus) == 0 ? true : false);
        }

        /// <summary>
        /// 设置图层透明度
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iAlpha">多媒体通道播放状态</param>
        /// <returns>设置图层透明度是否成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerAlpha(int iChannelId, int iLayerId, int iAlpha)
        {
            bool bRet = false;

            // Only a native 0 gives true. The alpha value is passed through with no range check.
            bRet = (SDKAPI.SetLayerAlpha(iChannelId, iLayerId, iAlpha) == 0 ? true : false);

            return bRet;
        }

        /// <summary>
        /// 设置图层的是否显示
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="bVisible">是否显示</param>
        /// <returns>设置图层透明度是否成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerVisible(int iChannelId, int iLayerId, bool bVisible)
        {
            bool bRet = false;
            // Turns the bool into the 0 or 1 the native call expects: true becomes 1.
            int bShow = 0;
            if (bVisible)
            {
                bShow = 1;
            }
            bRet = (SDKAPI.SetLayerVisible(iChannelId, iLayerId, bShow) == 0 ? true : false);
            return bRet;
        }

        /// <summary>
        /// 设置图层色板状态
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iPaletteId">调色板ID</param>
        /// <returns>设置图层调色板是否成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetPalette(int iChannelId, int iLayerId, int iPaletteId)
        {
            // Sets a layer's palette by id. Only 0 maps to true.
            return (SDKAPI.SetPalette(iChannelId, iLayerId, iPaletteId) == 0 ? true : false);
        }

        /// <summary>
        /// 获取图层色板ID
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <returns>该图层色板ID 〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetPalette(int iChannelId, int iLayerId)
        {
            // Returns the palette id directly, so a negative value means failure rather than an
            // id.
            return SDKAPI.GetPalette(iChannelId, iLayerId);
        }

        /// <summary>
        /// 设置图层超限色带
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iPaletteId">超限色带ID</param>
        /// <returns>设置图层调色板是否成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetOutRangePalette(int iChannelId, int iLayerId, int iPaletteId)
        {
            // Works the same way as SetPalette, for the palette used outside the temperature
            // range.
            return (SDKAPI.SetOutRangePalette(iChannelId, iLayerId, iPaletteId) == 0 ? true : false);
        }

        /// <summary>
        /// 获取图层超限色带ID
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <returns>该图层色板ID 〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetOutRangePalette(int iChannelId, int iLayerId)
        {
            // Returns the raw id, with the same failure convention as GetPalette.
            return SDKAPI.GetOutRangePalette(iChannelId, iLayerId);
        }

        /// <summary>
        /// 逆转色带
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        ///  <param name="bReverse"> 是否设置为逆转色带 真值为真</param>
        /// <returns>设置图层调色板是否成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool PaletteReverse(int iChannelId, int iLayerId, bool bReverse)
        {
            // Sends the flag as 1 for reversed and 0 for normal.
            int ireverse = 0;
            if (bReverse)
            {
                ireverse = 1;
            }
            return (SDKAPI.PaletteReverse(iChannelId, iLayerId, ireverse) == 0 ? true : false);
        }

        /// <summary>
        /// 设置图层边框宽度默认值
        /// </summary>
        /// <param name="iWidth">图层边框宽度</param>
        [SuppressUnmanagedCodeSecurity]
        public static void SetLayerDefaultBorderWidth(int iWidth)
        {
            // Sets the default that the native side uses for borders. It takes no channel or layer
            // id.
            SDKAPI.SetLayerDefaultBorderWidth(iWidth);
        }

        /// <summary>
        /// 设置图层边框宽度
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iWidth">图层边框宽度</param>
        /// <returns>图层边框宽度是否设置成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerBorderWidth(int iChannelId, int iLayerId, int iWidth)
        {
            // Changes one layer's border. Only 0 maps to true.
            return (SDKAPI.SetLayerBorderWidth(iChannelId, iLayerId, iWidth) == 0 ? true : false);
        }

        /// <summary>
        /// 设置图层边框颜色
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="crColor">图层边框颜色</param>
        /// <returns>图层边框颜色是否设置成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerBorderColor(int iChannelId, int iLayerId, Color crColor)
        {
            int dwColor = 0;

            // Converts to COLORREF byte order, where red is the lowest byte, before passing the
            // colour on.
            dwColor = Color2Int(crColor);

            return (SDKAPI.SetLayerBorderColor(iChannelId, iLayerId, dwColor) == 0 ? true : false);
        }

        /// <summary>
        /// 设置图层文字颜色
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="crColor">图层文字颜色</param>
        /// <returns>图层文字颜色是否设置成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerFontColor(int iChannelId, int iLayerId, Color crColor)
        {
            int dwColor = 0;

            // Uses the same Color2Int conversion as the border colour. Alpha is dropped.
            dwColor = Color2Int(crColor);

            return (SDKAPI.SetLayerFontColor(iChannelId, iLayerId, dwColor) == 0 ? true : false);
        }

        /// <summary>
        /// 设置图层字体参数
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="pFontParam">图层字体选项</param>
        /// <returns>图层字体参数是否设置成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerFontParam(int iChannelId, int iLayerId, FONT_PARAM pFontParam)
        {
            // The font parameters go to the native side by reference. Only 0 maps to true.
            return (SDKAPI.SetLayerFontParam(iChannelId, iLayerId, ref pFontParam) == 0 ? true : false);
        }

        /// <summary>
        /// 获取图层字体参数
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="FontParam">图层字体选项</param>
        /// <returns>图层字体参数是否获取成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetLayerFontParam(int iChannelId, int iLayerId, ref FONT_PARAM FontParam)
        {
            // The native side fills FontParam through ref. Its fields are valid only when the
            // result is true.
            return (SDKAPI.GetLayerFontParam(iChannelId, iLayerId, ref FontParam) == 0 ? true : false);
        }

        /// <summary>
        /// 设置图层Z序
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iZIndex">图层Z序，iZIndex为0时表示该图层Z序无效，Z序由工具按图层创建顺序自动生成</param>
        ///   <returns>图层序号是否设置成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetLayerZIndex(int iChannelId, int iLayerId, int iZIndex)
        {
            // Only a native 0 gives true.
            return (SDKAPI.SetLayerZIndex(iChannelId, iLayerId, iZIndex) == 0 ? true : false);
        }
        #endregion

        #region Image palette

        /// <summary>
        /// 添加色板
        /// <param name="pPaletteFile">色板文件全路径</param>
        /// <returns>色板ID是否设置成功  〉0 为成功  返回’-1‘为失败}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int PaletteAdd(string pPaletteFile)
        {
            // Returns the new palette's id, or a failure value, unchanged, so test it before using
            // it as an id.
            return SDKAPI.PaletteAdd(pPaletteFile);
        }

        /// <summary>
        /// 移除色板
        /// <param name="iPaletteId">色板ID</param>
        /// <returns>是否移除成功 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool RemovePalette(int iPaletteId)
        {
            // Removes a palette by id. Only 0 maps to true.
            return (SDKAPI.RemovePalette(iPaletteId) == 0 ? true : false);
        }

        /// <summary>
        /// 设置默认色板
        /// <param name="iPaletteId">色板ID</param>
        /// <returns>是否设置成功 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetDefaultPalette(int iPaletteId)
        {
            // Sets the palette that the native side uses by default. Only 0 maps to true.
            return (SDKAPI.SetDefaultPalette(iPaletteId) == 0 ? true : false);
        }

        /// <summary>
        /// 获取色板总数
        /// <returns>色板总数 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int PaletteSize()
        {
            // Returns the native palette count unchanged.
            return SDKAPI.PaletteSize();
        }

        #endregion

        #region Image cursor

        /// <summary>
        /// 获取指定图层指定位置对应的图层
        /// <param name="iChannelId">频道ID</param>
        /// <param name="x">鼠标点击处X坐标</param>
        /// <param name="y">鼠标点击处Y坐标</param>
        /// <returns>层ID }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetLayerAtPoint(int iChannelId, int x, int y)
        {
            // Returns the id of the layer the native side finds at the point, in the coordinates
            // it uses for hit tests.
            return SDKAPI.GetLayerAtPoint(iChannelId, x, y);
        }

        /// <summary>
        ///  获取指定图层指定位置处面积最小的图层
        /// <param name="iChannelId">频道ID</param>
        /// <param name="x">鼠标点击处X坐标</param>
        /// <param name="y">鼠标点击处Y坐标</param>
        /// <returns>层ID }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetSmallLayerAtPoint(int iChannelId, int x, int y)
        {
            // When layers overlap, this picks the one with the smallest area, whereas
            // GetLayerAtPoint uses the native default choice.
            return SDKAPI.GetSmallLayerAtPoint(iChannelId, x, y);
        }

        /// <summary>
        /// 获取图层信息
        /// </summary>
        /// <param name="layerInfo"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetLayerInfo(int iChannelId, int iLayerId, ref LAYER_INFO[] layerInfo)
        {
            // layerInfo must be non-null with at least one element, because it is pinned and its
            // first element's address is taken with no check.
            GCHandle hObject = GCHandle.Alloc(layerInfo, GCHandleType.Pinned);
            IntPtr lpLayerInfo = Marshal.UnsafeAddrOfPinnedArrayElement(layerInfo, 0);

            // The native side writes straight into the pinned array, so results appear in
            // layerInfo without any copy back. The array itself is never replaced.
            int bRet = SDKAPI.GetLayerInfo(iChannelId, iLayerId, lpLayerInfo);


            // Releases the pin before turning the result into a bool. Only 0 maps to true.
            hObject.Free();
            return (bRet == 0 ? true : false);
        }

        /// <summary>
        /// 判断指定通道中是否存在指定的图层
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <returns>判断图层是否存在 存在返回　1 不存在返回　-1 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int FindLayer(int iChannelId, int iLayerId)
        {
            // Returns the native result unchanged. The remarks give 1 for found and -1 for not
            // found.
            return SDKAPI.FindLayer(iChannelId, iLayerId);
        }

        /// <summary>
        /// 添加(修改指针)
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iCursorId">指针ID</param>
        /// <param name="ptCursor">鼠标点击处坐标</param>
        /// <returns>添加指针是否成功 成功返回　>0 }</returns>
        public static bool SetLayerCursor(int iChannelId, int iLayerId, int iCursorId, Point ptCursor)
        {
            // The cursor point is passed by value. Only 0 maps to true.
            return (SDKAPI.SetLayerCursor(iChannelId, iLayerId, iCursorId, ptCursor) == 0 ? true : false);
        }

        /// <summary>
        /// 删除指针
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iCursorId">指针ID</param>
        /// <returns>删除指针是否成功 成功返回　>0 }</returns>
        public static bool DeleteLayerCursor(int iChannelId, int iLayerId, int iCursorId)
        {
            // Redraws the channel whatever the delete returned, so the screen matches the native
            // state even after a failure.
            int iRet = SDKAPI.DeleteLayerCursor(iChannelId, iLayerId, iCursorId);
            SDKAPI.DrawChannel(iChannelId);
            return (iRet == 0 ? true : false);
        }

        /// <summary>
        /// 画指针信息框
        /// <param name="pInfo">指针信息</param>
        public static void DrawCursorPointInfo(int iChannelId, ref CURSOR_POINT_INFO_DISPLAY pInfo)
        {
            // The struct is taken by ref, so forcing VertexMode to 0 also changes the caller's
            // copy.
            pInfo.VertexMode = 0;
            // The struct is copied into a fresh unmanaged block, because the native function takes
            // a raw pointer rather than a typed struct.
            int iInfoSize = Marshal.SizeOf(pInfo);
            IntPtr pointer = Marshal.AllocHGlobal(iInfoSize);
            Marshal.StructureToPtr(pInfo, pointer, false);
            SDKAPI.DrawCursorPointInfo(iChannelId, pointer);
            // The block is freed when the call returns, so the native side may read the
            // information only during the draw.
            Marshal.FreeHGlobal(pointer);
        }

        /// <summary>
        /// 设置指针显示参数
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="pShowOption">显示参数</param>
        /// <returns>设置指针显示参数是否成功 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetShowOption(int iChannelId, int iLayerId, SHOW_OPTION pShowOption)
        {
            // The display options go to the native side by reference. Only 0 maps to true.
            return (SDKAPI.SetShowOption(iChannelId, iLayerId, ref pShowOption) == 0 ? true : false);
        }

        /// <summary>
        /// 设置极值点显示参数
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="pPointShowOption">显示参数</param>
        /// <returns>设置指针显示参数是否成功 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetSpecificPointShowOption(int iChannelId, int iLayerId, int iPointType, TEMP_SHOW_OPTION pPointShowOption)
        {
            // iPointType chooses which special point the options apply to. Only 0 maps to true.
            return (SDKAPI.SetSpecificPointShowOption(iChannelId, iLayerId, iPointType, ref pPointShowOption) == 0 ? true : false);
        }

        /// <summary>
        /// 设置温度单位
        /// <param name="iUnit">0-摄氏度 1-华氏度</param>
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static void SetTempUnit(int iUnit)
        {
            // Global setting with no channel argument. It affects every temperature the native
            // side reports afterwards.
            SDKAPI.SetTempUnit(iUnit);
        }

        /// <summary>
        /// 设置温度计算参数
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="stcTempParam">环境变量参数</param>
        /// <returns>设置温度计算参数是否成功 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetTempParameter(int iChannelId, int iLayerId, object stcTempParam)
        {
            bool bRet = false;

            // SizeOf uses the runtime type of the boxed parameter, so stcTempParam must be a
            // struct with a marshalling layout.
            int size = Marshal.SizeOf(stcTempParam);
            IntPtr arrPtr = Marshal.AllocHGlobal(size);
            // A fresh block, so no old content needs deleting, and fDeleteOld is false.
            Marshal.StructureToPtr(stcTempParam, arrPtr, false);

            bRet = (SDKAPI.SetTempParameter(iChannelId, iLayerId, arrPtr) == 0 ? true : false);

            // Freed straight after the native call on every path that gets this far.
            Marshal.FreeHGlobal(arrPtr);

            return bRet;
        }

        /// <summary>
        /// 获取温度计算参数
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="stcTempParam">环境变量参数</param>
        /// <returns>获取温度计算参数是否成功 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetTempParameter(int iChannelId, int iLayerId, ref TempParameter stcTempParam)
        {
            // Unlike the setter, this uses a typed TempParameter by ref, so the native side fills
            // it directly.
            return (SDKAPI.GetTempParameter(iChannelId, iLayerId, ref stcTempParam) == 0 ? true : false);
        }

        /// <summary>
        /// 获取频道探测器温度
        /// <param name="iChannelId">频道ID</param>
        [SuppressUnmanagedCodeSecurity]
        public static float GetChannelSensorTemp(int iChannelId)
        {
            // Returns the float from the native call directly. There is no separate success flag.
            return SDKAPI.GetChannelSensorTemp(iChannelId);
        }

        /// <summary>
        /// 获取频道指定位置的温度
        /// <param name="iChannelId">频道ID</param>
        /// <param name="x">X坐标</param>
        ///  <param name="y">Y坐标</param>
        /// <returns>坐标位置温度 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static float GetTempAtPoint(int iChannelId, int x, int y)
        {
            // Returns the temperature at x, y directly, with no success flag.
            return SDKAPI.GetTempAtPoint(iChannelId, x, y);
        }

        /// <summary>
        /// 获取指定的百分比温度
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="fMinTemp">最低温度</param>
        /// <param name="fMaxTemp">最高温度</param>
        [SuppressUnmanagedCodeSecurity]
        public static float GetTempPercent(int iChannelId, int iLayerId, float fMinTemp, float fMaxTemp)
        {
            // Returns the native float directly. There is no separate success flag.
            return SDKAPI.GetTempPercent(iChannelId, iLayerId, fMinTemp, fMaxTemp);
        }

        /// <summary>
        /// 获取指定的百分比温度
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="nSplitCount">设定均分的数量</param>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetTempSplitPercent(int iChannelId, int iLayerId, int nSplitCount, float fMinTemp, float fMaxTemp, float[] pPercent)
        {
            bool bRet = false;

            // A null pPercent returns false without calling native code.
            if (pPercent != null)
            {
                GCHandle hObject = GCHandle.Alloc(pPercent, GCHandleType.Pinned);
                IntPtr lpPercent = Marshal.UnsafeAddrOfPinnedArrayElement(pPercent, 0);

                // No array length is passed, only nSplitCount, so pPercent must be large enough
                // for whatever the native side writes for that count.
                bRet = (SDKAPI.GetTempSplitPercent(iChannelId, iLayerId, nSplitCount, fMinTemp, fMaxTemp, lpPercent) == 0 ? true : false);

                hObject.Free();
            }
            return bRet;
        }

        /// <summary>
        /// 获取图层温度数据
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="pTempData">温度数据 传入NULL将返回所需的数据个数</param>
        /// <returns>总共的温度数据个数 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetTempData(int iChannelId, int iLayerId, float[] pTempData)
        {
            int iRet = -1;

            // Two ways to call this: a null array asks only for the count, and a real array gets
            // filled. A caller calls GetTempData(id, layer, null) to get N, makes float[N], then
            // calls again.
            if (pTempData != null)
            {
                GCHandle hObject = GCHandle.Alloc(pTempData, GCHandleType.Pinned);
                IntPtr lpTempData = Marshal.UnsafeAddrOfPinnedArrayElement(pTempData, 0);

                // The array length is passed as the capacity, so the native side cannot be told
                // the array is bigger than it really is.
                iRet = SDKAPI.GetTempData(iChannelId, iLayerId, lpTempData, pTempData.GetLength(0));

                hObject.Free();
            }
            else
            {
                // A zero pointer and zero capacity make this a count-only query.
                iRet = SDKAPI.GetTempData(iChannelId, iLayerId, (System.IntPtr)0, 0);
            }

            return iRet;
        }

        /// <summary>
        /// 获取图层中点信息
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="pPoint">点坐标 传入NULL将返回所需的数据个数</param>
        /// <param name="pTempData">点温度 传入NULL将返回所需的数据个数</param>
        /// <returns>返回点的个数 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetPointTempData(int iChannelId, int iLayerId, Point[] pPoint, float[] pTempData)
        {
            int iRet = -1;
            // Both arrays must be present to fill. If either one is null, the call becomes a count
            // query.
            if (pPoint != null && pTempData != null)
            {
                GCHandle hPoint = GCHandle.Alloc(pPoint, GCHandleType.Pinned);
                GCHandle hTempData = GCHandle.Alloc(pTempData, GCHandleType.Pinned);

                IntPtr lpPoint = Marshal.UnsafeAddrOfPinnedArrayElement(pPoint, 0);
                IntPtr lpTempData = Marshal.UnsafeAddrOfPinnedArrayElement(pTempData, 0);

                // Capacity comes from pTempData alone, so pPoint must have at least as many
                // elements, or the native side may write past its end.
                iRet = SDKAPI.GetPointTempData(iChannelId, iLayerId, lpPoint, lpTempData, pTempData.GetLength(0));

                hPoint.Free();
                hTempData.Free();
            }
            else
            {
                // The count query passes zero pointers and zero capacity, as GetTempData does.
                iRet = SDKAPI.GetPointTempData(iChannelId, iLayerId, (System.IntPtr)0, (System.IntPtr)0, 0);
            }

            return iRet;
        }

        /// <summary>
        /// 通过温度限制获取图层最高和最低温度
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="fRangeMinTemp">最低温度</param>
        /// <param name="fRangeMaxTemp">最高温度</param>
        /// <param name="fMinTemp">图层底温</param>
        /// <param name="fMaxTemp">图层高温</param>
        /// <returns>成功返回True，失败返回False }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetTempStatisticsWithRange(int iChannelId, int iLayerId, float fRangeMinTemp, float fRangeMaxTemp, ref float fMinTemp, ref float fMaxTemp)
        {
            int iRet = SDKAPI.GetTempStatisticsWithRange(iChannelId, iLayerId, fRangeMinTemp, fRangeMaxTemp, ref fMinTemp, ref fMaxTemp);
            // Only exactly -1 counts as failure. Any other native result, including other
            // negatives, gives true.
            if (iRet == -1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取图层最高和最低温度
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="fMinTemp">图层底温</param>
        /// <param name="fMaxTemp">图层高温</param>
        /// <param name="fAverTemp">图层平均温度</param>
        /// <returns>成功返回True，失败返回False }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetTempStatistics(int iChannelId, int iLayerId, ref float fMinTemp, ref float fMaxTemp, ref float fAverTemp)
        {
            // Minimum, maximum and average come back through ref. They are meaningful only when
            // the result is true.
            return (SDKAPI.GetTempStatistics(iChannelId, iLayerId, ref fMinTemp, ref fMaxTemp, ref fAverTemp) == 0 ? true : false);
        }

        /// <summary>
        /// 获取图层特定点温度
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iPointType">测温点类型</param>
        /// <param name="pPointTempInfo">测温点信息</param>
        /// <returns>成功返回True，失败返回False }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetSpecificPointTemp(int iChannelId, int iLayerId, int iPointType, ref SpecificPoint pPointTempInfo)
        {
            // iPointType chooses the point. Its details come back in pPointTempInfo through ref.
            return (SDKAPI.GetSpecificPointTemp(iChannelId, iLayerId, iPointType, ref pPointTempInfo) == 0 ? true : false);
        }

        /// <summary>
        /// 获取文件中的测温点信息
        /// <param name="filename">文件路径</param>
        /// <param name="pSpotInfo">测温点信息 传入NULL将返回测温点个数</param>
        /// <param name="iSize">测温点信息个数</param>
        /// <returns>测温点个数 }</returns>
        public static int GetIRSpotPoint(string filename, SpecificPoint[] pSpotInfo, int iSize)
        {
            int iCount = 0;
            // A null array means a count query. In that case iSize is ignored and 0 is sent
            // instead.
            if (pSpotInfo != null)
            {
                GCHandle hSpotInfo = GCHandle.Alloc(pSpotInfo, GCHandleType.Pinned);
                IntPtr lpSpotInfo = Marshal.UnsafeAddrOfPinnedArrayElement(pSpotInfo, 0);
                // iSize is forwarded as given and is not checked against pSpotInfo.Length, so it
                // must not exceed the array's size.
                iCount = SDKAPI.GetIRSpotPoint(filename, lpSpotInfo, iSize);
                hSpotInfo.Free();
            }
            else
            {
                iCount = SDKAPI.GetIRSpotPoint(filename, (System.IntPtr)0, 0);
            }
            return iCount;
        }

        /// <summary>
        /// 获取图层电平跨度 仅用于主通道上
        /// <param name="iChannelId">频道ID</param>
        /// <param name="fLevelTemp">电平温度值</param>
        /// <param name="fSpanTemp">跨度温度值</param>
        /// <returns>成功返回图层数，失败返回-1,filedId为图层id}</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetLevelSpanTemp(int iChannelId, ref float fLevelTemp, ref float fSpanTemp)
        {
            // Returns the native result unchanged. Level and span come back through ref.
            return SDKAPI.GetLevelSpanTemp(iChannelId, ref fLevelTemp, ref fSpanTemp);
        }

        /// <summary>
        /// 添加等温区
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetIsothermalRegion(int iChannelId, int iLayerId, int iRegionId, float fMinTemp, float fMaxTemp, Color crColor)
        {
            int dwColor = 0;

            // Converts the region colour to COLORREF order. Alpha is dropped.
            dwColor = Color2Int(crColor);

            // The region id, the temperature limits and the colour are sent together. Only 0 maps
            // to true.
            return (SDKAPI.SetIsothermalRegion(iChannelId, iLayerId, iRegionId, fMinTemp, fMaxTemp, dwColor) == 0 ? true : false);
        }

        /// <summary>
        /// 移除定温区
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iRegionId">Region ID</param>
        /// <returns>返回值 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool RemoveIsothermalRegion(int iChannelId, int iLayerId, int iRegionId)
        {
            // Only a native 0 gives true.
            return (SDKAPI.RemoveIsothermalRegion(iChannelId, iLayerId, iRegionId) == 0 ? true : false);
        }

        /// <summary>
        /// 设置温差信息
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId1">参照物图层</param>
        /// <param name="iLayerId2">测温物图层</param>
        /// <param name="iPointType">参照温度测温点类型</param>
        /// <returns>返回值 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetTempDiff(int iChannelId, int iLayerId1, int iLayerId2, int iPointType)
        {
            // iLayerId1 is the reference layer and iLayerId2 the measured one, so swapping them
            // swaps the roles.
            return (SDKAPI.SetTempDiff(iChannelId, iLayerId1, iLayerId2, iPointType) == 0 ? true : false);
        }

        /// <summary>
        /// 删除温差信息
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId1">参照物图层</param>
        /// <param name="iLayerId2">测温物图层</param>
        /// <returns>返回值 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool RemoveTempDiff(int iChannelId, int iLayerId1, int iLayerId2)
        {
            // Removes the difference for this one pair of layers, in the same order SetTempDiff
            // used.
            return (SDKAPI.RemoveTempDiff(iChannelId, iLayerId1, iLayerId2) == 0 ? true : false);
        }

        /// <summary>
        /// 删除图层所有温差信息
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">参照物图层</param>
        /// <returns>返回值 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool RemoveLayerTempDiff(int iChannelId, int iLayerId)
        {
            // Removes every difference that involves the layer, not just one pair.
            return (SDKAPI.RemoveLayerTempDiff(iChannelId, iLayerId) == 0 ? true : false);
        }

        /// <summary>
        /// Snap当前通道
        /// <param name="iChannelId">频道ID</param>
        /// <param name="pszFilePath">snap文件保存路径</param>
        /// <returns>返回值 }</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int SnapChannel(int iChannelId, string pszFilePath)
        {
            // Returns the native result unchanged.
            return SDKAPI.SnapChannel(iChannelId, pszFilePath);
        }

        /// <summary>
        /// Snap当前窗体
        /// <param name="hWnd">handle</param>
        /// <param name="filePath">snap文件保存路径</param>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        [SuppressUnmanagedCodeSecurity]
        public static void CaptureWindow(IntPtr hWnd, string filePath)
        {
            // Runs the native capture first. drawWindow then draws the control with WinForms, and
            // getClipboardImage prefers that drawing, so the clipboard is used only when
            // drawWindow gets nothing.
            SDKAPI.CaptureWindow(hWnd, 0);
            drawWindow(hWnd);
            // getClipboardImage never returns null, so at worst bitmap is the 320 × 240
            // placeholder.
            Bitmap bitmap = getClipboardImage();

            // An empty path returns after capturing, so the capture is only made and not saved.
            if (filePath == "")
                return;

            // Save errors are swallowed, including a null path or an unwritable folder, so the
            // caller is not told that saving failed.
            try
            {
                // Always written as BMP, whatever extension filePath has.
                bitmap.Save(filePath, ImageFormat.Bmp);
                bitmap = null;
            }
            catch { }
        }

        /// <summary>
        /// Snap当前窗体
        /// <param name="hWnd">handle</param>
        /// <returns>返回值 }</returns>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        [SuppressUnmanagedCodeSecurity]
        public static Bitmap CaptureWindow(IntPtr hWnd)
        {
            // Same steps as the overload that saves to a file, but the bitmap goes back to the
            // caller, who owns it and should dispose it.
            SDKAPI.CaptureWindow(hWnd, 0);
            drawWindow(hWnd);
            return getClipboardImage();
        }

        /// <summary>
        /// The picture the native side last handed over through the clipboard (a window capture or
        /// a visible image). Under Mono native code cannot fill the clipboard, so getClipboardImage
        /// hands this out in place of what the program itself put there before.
        /// </summary>
        private static Bitmap handedOverImage;

        /// <summary>
        /// The window's client area as the window and its child windows paint themselves, whatever
        /// lies over it on the screen or outside the part of it that is shown.
        /// </summary>
        private static void drawWindow(IntPtr hWnd)
        {
            // FromHandle returns null for any window not created by WinForms in this process, and
            // then nothing is drawn.
            Control control = Control.FromHandle(hWnd);
            // Cleared before any checks, so a failed attempt never leaves an earlier picture for
            // getClipboardImage to hand out.
            handedOverImage = null;
            // A missing control or an empty client area leaves handedOverImage null. new Bitmap
            // would throw for a zero width or height.
            if (control == null || control.ClientSize.Width <= 0 || control.ClientSize.Height <= 0)
            {
                return;
            }
            // The image is the client area's size, and the drawing below is clipped to it.
            handedOverImage = new Bitmap(control.ClientSize.Width, control.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(handedOverImage))
            {
                // Starts at the origin. Children are placed by adding their offsets to this point
                // as the recursion goes down.
                paintWindow(control, g, Point.Empty);
            }
        }

        /// <summary>
        /// Paints the control at the point, then its visible children over it within its bounds.
        /// </summary>
        private static void paintWindow(Control control, Graphics g, Point at)
        {
            // Saves the clip and transform so this control's clip can be undone at Restore.
            // Without that, siblings drawn later would be cut to this control's rectangle.
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            // IntersectClip adds to the parent's clip, so a child never draws outside its parent,
            // even when its own bounds stick out.
            g.IntersectClip(new Rectangle(at, control.Size));
            // A temporary bitmap the size of the whole control receives DrawToBitmap's output. The
            // using block disposes it once it has been copied onto the target.
            using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                // DrawImageUnscaled draws at the pixel size, so the control's image is not
                // stretched to fit.
                g.DrawImageUnscaled(bitmap, at);
            }
            // The first child lies on top, so the last is painted first.
            for (int i = control.Controls.Count - 1; i >= 0; i--)
            {
                // Children are taken from the end of the collection first, as the loop runs
                // downward.
                Control child = control.Controls[i];
                // Hidden or empty children are skipped, along with everything inside them. A zero
                // size would make new Bitmap throw.
                if (child.Visible && child.Width > 0 && child.Height > 0)
                {
                    // Offsets add up along the chain: a child at Left 10, Top 20 inside the root,
                    // holding a grandchild at 5, 5, puts the grandchild at (15, 25).
                    paintWindow(child, g, new Point(at.X + child.Left, at.Y + child.Top));
                }
            }
            // Restores the clip saved on entry, so the caller continues with its own clip.
            g.Restore(state);
        }

        /// <summary>
        /// 从剪切板获取位图
        /// <returns>返回值 }</returns>
        [SecurityCritical]
        public static Bitmap getClipboardImage()
        {
            Bitmap bitmap = null;

            try
            {
                // The handed-over picture comes before the real clipboard. It is copied, so the
                // caller can dispose the result, and repeated calls keep returning the same
                // picture until drawWindow or CCDChannelSaveAs replaces it.
                if (handedOverImage != null)
                {
                    bitmap = new Bitmap(handedOverImage);
                }
                else if (Clipboard.ContainsImage())
                {
                    // Clipboard access needs an STA thread. On any other thread it throws, the
                    // empty catch swallows the exception, and the placeholder is used.
                    bitmap = (Bitmap)Clipboard.GetImage();
                }
            }
            catch
            { }
            finally
            {
                // Whatever failed, the caller gets a picture: a black 320 × 240 bitmap with white
                // text, drawn at 110, 105.
                if (bitmap == null)
                {
                    bitmap = new Bitmap(320, 240);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.Black);
                        g.DrawString("Error Image !", new Font("Arial", 12), Brushes.White, new PointF(110, 105));
                        g.Save();
                    }

                }
                if (bitmap == null)
                {
                    MessageBox.Show("FrameWork Image null!");
                }
            }
            return bitmap;
        }
        #endregion

        #region MediaProcess
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelPlay(int iChannelId)
        {
            // Media playback commands follow the same rule: only a native 0 counts as success.
            bool bRet = (SDKMediaAPI.MediaChannelPlay(iChannelId) == 0);
            return bRet;
        }
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelSetFPS(int iChannelId, double dFPS)
        {

            // The FPS value goes to the native side as a double, with no range check.
            return ((SDKMediaAPI.MediaChannelSetFPS(iChannelId, dFPS)) == 0);
        }
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelStop(int iChannelId)
        {
            // Stops playback. Only 0 maps to true.
            bool bRet = (SDKMediaAPI.MediaChannelStop(iChannelId) == 0);
            return bRet;
        }
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelPause(int iChannelId)
        {
            // Pauses playback. Only 0 maps to true.
            bool bRet = SDKMediaAPI.MediaChannelPause(iChannelId) == 0;
            return bRet;
        }

        /// <summary>
        /// MediaChannelForward
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iSetp"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelForward(int iChannelId, int iSetp)
        {
            // Moves forward by iSetp frames. Only 0 maps to true.
            bool bRet = SDKMediaAPI.MediaChannelForward(iChannelId, iSetp) == 0;
            return bRet;
        }

        /// <summary>
        /// MediaChannelBackward
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iSetp"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelBackward(int iChannelId, int iSetp)
        {
            // Moves backward by iSetp frames, the mirror of MediaChannelForward.
            bool bRet = SDKMediaAPI.MediaChannelBackward(iChannelId, iSetp) == 0;
            return bRet;
        }

        /// <summary>
        /// MediaChannelGoTo
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iFrameIdx"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelGoTo(int iChannelId, int iFrameIdx)
        {
            // Jumps to frame iFrameIdx. The index is sent unchanged, so its base is whatever the
            // native side uses.
            bool bRet = SDKMediaAPI.MediaChannelGoTo(iChannelId, iFrameIdx) == 0;
            return bRet;
        }

        /// <summary>
        /// MediaChannelGoToBegin
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelGoToBegin(int iChannelId)
        {
            // Only a native 0 gives true.
            bool bRet = SDKMediaAPI.MediaChannelGoToBegin(iChannelId) == 0;
            return bRet;
        }

        /// <summary>
        /// MediaChannelGoToEnd
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelGoToEnd(int iChannelId)
        {
            // Only a native 0 gives true.
            bool bRet = SDKMediaAPI.MediaChannelGoToEnd(iChannelId) == 0;
            return bRet;
        }

        /// <summary>
        /// MediaChannelIsLoop
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelIsLoop(int iChannelId)
        {
            // Requires exactly 1. Any other native value, including errors, reads as not looping.
            bool bRet = SDKMediaAPI.MediaChannelIsLoop(iChannelId) == 1;
            return bRet;
        }

        /// <summary>
        /// MediaChannelSetLoop
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="bLoop"></param>
        [SuppressUnmanagedCodeSecurity]
        public static void MediaChannelSetLoop(int iChannelId, bool bLoop)
        {
            // The bool goes straight to the native call, and the marshaller converts it.
            SDKMediaAPI.MediaChannelSetLoop(iChannelId, bLoop);
        }

        /// <summary>
        /// MediaChannelGetFrames
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int MediaChannelGetFrames(int iChannelId)
        {
            // Returns the native frame count unchanged.
            return SDKMediaAPI.MediaChannelGetFrames(iChannelId);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelGetCurFrameTime(int iChannelId, ref long lFrameTime)
        {
            // The time comes back through ref as a long. It is meaningful only when the result is
            // true.
            bool bRet = SDKMediaAPI.MediaChannelGetCurFrameTime(iChannelId, ref lFrameTime) == 0;
            return bRet;
        }

        /// <summary>
        /// MediaChannelGetFrameTime
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="timeFile"></param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int MediaChannelGetFrameTime(int iChannelId, ref long timeFile)
        {
            // Calls the native lookup that finds a frame index from time information, with
            // timeFile passed by ref, and returns that native result.
            return SDKMediaAPI.GetFrameIndexByTimeInfor(iChannelId, ref timeFile);
        }

        public static int MediaChannelGetFrameTemp(int iChannelId, float temp, SpecificPointsType tempType)
        {
            // The point type is sent as its underlying int. The native result is returned as it
            // is.
            return SDKMediaAPI.GetFrameIndexByTempInfor(iChannelId, temp, (int)tempType);
        }
        #endregion

        #region media record operation

        /// <summary>
        /// 设置录制参数
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="RecordParam">录制参数</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool SetRecordParam(int iChannelId, ref USER_RECORD_SETTING RecordParam)
        {
            // The settings go by ref to the native media API. Only 0 maps to true.
            bool bRet = (SDKMediaAPI.MediaSetRecordParam(iChannelId, ref RecordParam) == 0);

            return bRet;
        }

        /// <summary>
        /// 录制控制接口
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="lFrames">0-停止录制，>0-为开始录制</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool StartRecord(int iChannelId, int lFrames)
        {
            // lFrames decides both start and stop, as the parameter text says. Only 0 maps to
            // true.
            return (SDKMediaAPI.MediaStartRecord(iChannelId, lFrames) == 0);
        }

        /// <summary>
        /// 结束录制
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool EndRecord(int iChannelId)
        {
            // Only a native 0 gives true.
            return (SDKMediaAPI.MediaEndRecord(iChannelId) == 0);
        }

        /// <summary>
        /// 取消录制
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool CancelRecord(int iChannelId)
        {
            // Only a native 0 gives true.
            return (SDKMediaAPI.MediaCancelRecord(iChannelId) == 0);
        }

        /// <summary>
        /// 设置文件夹播放源 
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="FolderPath">文件路径</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelSetPath(int iChannelId, string FolderPath)
        {
            // Sets the folder the channel plays from. Only 0 maps to true.
            return (SDKMediaAPI.FolderChannelSetPath(iChannelId, FolderPath) == 0);
        }

        /// <summary>
        /// 设置文件夹播放源过滤器
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="Filter">过滤器</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelSetFilter(int iChannelId, string Filter)
        {
            // The filter string goes to the native side unchanged.
            return (SDKMediaAPI.FolderChannelSetFilter(iChannelId, Filter) == 0);
        }

        /// <summary>
        /// 播放控制开始播放文件夹源
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelPlay(int iChannelId)
        {
            // Folder playback commands mirror the Media* ones above, each mapping 0 to true.
            bool bRet = (SDKMediaAPI.FolderChannelPlay(iChannelId) == 0);
            return bRet;
        }

        /// <summary>
        /// 设置文件夹源播放帧率
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelSetFPS(int iChannelId, double dFPS)
        {
            // Same as MediaChannelSetFPS, but for a folder source.
            return ((SDKMediaAPI.FolderChannelSetFPS(iChannelId, dFPS)) == 0);
        }

        /// <summary>
        /// 停止播放文件夹源
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelStop(int iChannelId)
        {
            // Only a native 0 gives true.
            bool bRet = (SDKMediaAPI.FolderChannelStop(iChannelId) == 0);
            return bRet;
        }

        /// <summary>
        /// 暂停播放文件夹源
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelPause(int iChannelId)
        {
            // Only a native 0 gives true.
            bool bRet = SDKMediaAPI.FolderChannelPause(iChannelId) == 0;
            return bRet;
        }

        /// <summary>
        /// 跳帧
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iFrameIdx">要跳转到的帧</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelGoTo(int iChannelId, int iFrameIdx)
        {
            // The frame index is forwarded unchanged.
            bool bRet = SDKMediaAPI.FolderChannelGoTo(iChannelId, iFrameIdx) == 0;
            return bRet;
        }
        /// <summary>
        /// 跳帧回到第一帧
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelGoToBegin(int iChannelId)
        {
            // Only a native 0 gives true.
            bool bRet = SDKMediaAPI.FolderChannelGoToBegin(iChannelId) == 0;
            return bRet;
        }

        /// <summary>
        /// 跳帧到最后一帧
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelGoToEnd(int iChannelId)
        {
            // Only a native 0 gives true.
            bool bRet = SDKMediaAPI.FolderChannelGoToEnd(iChannelId) == 0;
            return bRet;
        }

        /// <summary>
        /// 是否循环播放文件夹源
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool FolderChannelIsLoop(int iChannelId)
        {
            // Like MediaChannelIsLoop, only exactly 1 counts as looping.
            bool bRet = SDKMediaAPI.FolderChannelIsLoop(iChannelId) == 1;
            return bRet;
        }

        /// <summary>
        /// 设置循环播放文件夹源
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="bLoop">false不循环播放  true循环播放</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static void FolderChannelSetLoop(int iChannelId, bool bLoop)
        {
            // The bool is marshalled directly to the native call.
            SDKMediaAPI.FolderChannelSetLoop(iChannelId, bLoop);
        }

        /// <summary>
        /// 获取总帧数
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int FolderChannelGetFrames(int iChannelId)
        {
            // Returns the native frame count unchanged.
            return SDKMediaAPI.FolderChannelGetFrames(iChannelId);
        }

        #endregion
        #region DSP Extend Function
        /// <summary>
        /// 播放声音
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelPlaySound(int iChannelId)
        {
            // Only a native 0 gives true.
            return (SDKMediaAPI.MediaChannelPlaySound(iChannelId) == 0);
        }

        /// <summary>
        /// 是否支持声音
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static bool MediaChannelHasSound(int iChannelId)
        {
            // Any positive native value means sound is present. Zero and negatives mean it is not.
            bool bRet = SDKMediaAPI.MediaChannelHasSound(iChannelId) > 0;
            return bRet;
        }
        #endregion

        [SuppressUnmanagedCodeSecurity]
        public static void PrintChannel(int iChannelId, StringBuilder str, int iSize)
        {
            // The native side writes into str. The caller should create the StringBuilder with a
            // capacity of at least iSize.
            SDKAPI.PrintChannel(iChannelId, str, iSize);
        }

        /// <summary>
        /// Color转换为int
        /// </summary>
        /// <param name="crColor"></param>
        /// <returns></returns>
        public static int Color2Int(Color crColor)
        {
            int dwColor = 0;
            // ToArgb packs the colour as 0xAARRGGBB. For example, Color.FromArgb(255, 0x12, 0x34,
            // 0x56) gives 0xFF123456.
            int temp = crColor.ToArgb();
            int blue = temp & 0xFF;
            int green = (temp >> 8) & 0xFF;
            int red = (temp >> 16) & 0xFF;

            // Rebuilds the value with red in the lowest byte (COLORREF order) and drops alpha, so
            // the example becomes 0x00563412.
            dwColor = (((byte)(blue) << 16) | ((byte)green << 8) | (byte)red);
            return dwColor;
        }

        /// <summary>
        /// int2Color
        /// </summary>
        /// <param name="colorNum"></param>
        /// <returns></returns>
        public static Color int2Color(int colorNum)
        {
            // Reads red from bits 16 to 23 and blue from bits 0 to 7, the 0x00RRGGBB layout that
            // ToArgb uses, not the COLORREF layout that Color2Int produces. So 0x00563412 gives R
            // = 0x56, G = 0x34, B = 0x12.
            int _red = (colorNum & 0x00FF0000) >> 16;
            int _green = (colorNum & 0x0000FF00) >> 8;
            int _blue = colorNum & 0x000000FF;
            // The three-argument FromArgb sets alpha to 255, so the result is always opaque.
            return Color.FromArgb(_red, _green, _blue);
        }
        /// <summary>
        /// 结构体转 byteArry
        /// </summary>
        /// <param name="structObj"></param>
        /// <returns></returns>
        public static byte[] StructToBytes(object structObj)
        {
            // The size comes from the marshalled layout, which can differ from the managed field
            // sizes.
            int size = Marshal.SizeOf(structObj);
            byte[] bytes = new byte[size];
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            // Copies the struct into unmanaged memory and then into the byte array, which gives
            // its bytes in the marshalled layout.
            Marshal.StructureToPtr(structObj, structPtr, false);
            Marshal.Copy(structPtr, bytes, 0, size);
            // The temporary block is freed before returning, so only the managed byte array is
            // left.
            Marshal.FreeHGlobal(structPtr);
            return bytes;
        }
        /// <summary>
        /// 结构体转Ptr
        /// </summary>
        /// <param name="structObj"></param>
        /// <returns></returns>
        public static IntPtr StructToPtr(object structObj)
        {
            int size = Marshal.SizeOf(structObj);
            // The caller owns this block and must release it with Marshal.FreeHGlobal, because
            // nothing in this method frees it.
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(structObj, structPtr, false);
            return structPtr;
        }

        [SuppressUnmanagedCodeSecurity]
        public static int IRChannelSaveAs(int iChannelId, string strFilePath, int iImageType)
        {
            // iImageType picks the output format. The native result is returned as it is.
            return SDKAPI.IRChannelSaveAs(iChannelId, strFilePath, iImageType);
        }

        [SuppressUnmanagedCodeSecurity]
        public static long ChannelImage(int iChannelId, byte[] pRGB)
        {
            long nSize = 0;
            // A null array sends capacity 0 for a size query. Otherwise the array's real length is
            // sent, so the native side is never told it is bigger than it is.
            if (pRGB == null)
            {
                nSize = SDKAPI.ChannelImage(iChannelId, pRGB, 0);
            }
            else
            {
                nSize = SDKAPI.ChannelImage(iChannelId, pRGB, pRGB.Length);
            }
            return nSize;
        }
        [SuppressUnmanagedCodeSecurity]
        internal static void PostMessage(IntPtr intPtr, int p)
        {
            // Posting does not wait for the target window. The posting function's result is
            // dropped, so the caller cannot tell whether the message was queued.
            SystemAPI.PostMessage(intPtr, p, IntPtr.Zero, " ");
        }

        #region MultiChannel
        /// <summary>
        /// setting Temp difference between Mulit channel
        /// </summary>
        /// <param name="iMultiChannelId">ChannelId</param>
        /// <param name="fTempDiff">Temp difference</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int SetChannelTempDiff(int iMultiChannelId, float fTempDiff)
        {
            // Multi-channel functions return the native int as it is, with no bool mapping.
            return SDKAPI.SetChannelTempDiff(iMultiChannelId, fTempDiff);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int StartChannelDetect(int iMultiChannelId)
        {
            // Starts detection on the multi-channel. The native result is returned unchanged.
            return SDKAPI.StartChannelDetect(iMultiChannelId);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int PauseChannelDetect(int iMultiChannelId)
        {
            // Pauses detection, the middle state between start and stop.
            return SDKAPI.PauseChannelDetect(iMultiChannelId);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int StopChannelDetect(int iMultiChannelId)
        {
            // Stops detection.
            return SDKAPI.StopChannelDetect(iMultiChannelId);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int SetChannelDetectType(int iMultiChannelId, int iChildChannelId, int iDetectType)
        {
            // Sets the detection type for one child inside the multi-channel.
            return SDKAPI.SetChannelDetectType(iMultiChannelId, iChildChannelId, iDetectType);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int ChannelToGrid(int iChannelId, int iWCount, int iHCount)
        {
            // Splits the channel into a grid of iWCount by iHCount cells.
            return SDKAPI.ChannelToGrid(iChannelId, iWCount, iHCount);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int ChannelToGraph(int iMultiChannelId)
        {
            // Returns the native result unchanged.
            return SDKAPI.ChannelToGraph(iMultiChannelId);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int SetChannelComparePoint(int iMultiChannelId, int iTempPoint)
        {
            // iTempPoint chooses the temperature point used for comparing.
            return SDKAPI.SetChannelComparePoint(iMultiChannelId, iTempPoint);
        }
        #endregion

        #region Register
        /// <summary>
        /// Get Key
        /// </summary>
        /// <param name="strKey">string Key</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetKey(ref string strKey, SystemEdition sysEdition)
        {
            // Stays -1 unless the second native call returns 0.
            int ret = -1;
            // A first call with no buffer returns the size needed. That size is used as a byte
            // count for AllocHGlobal without any check, so a negative value makes it throw.
            int size = SDKAPI.GetKey(IntPtr.Zero, 0, (int)sysEdition);
            IntPtr pKey = Marshal.AllocHGlobal(size);
            if (SDKAPI.GetKey(pKey, size, (int)sysEdition) == 0)
            {
                // Read as UTF-16 up to the first NUL. On failure, strKey keeps the caller's value.
                strKey = Marshal.PtrToStringUni(pKey);
                ret = 0;
            }

            Marshal.FreeHGlobal(pKey);
            return ret;
        }

        /// <summary>
        /// CheckRegED
        /// </summary>
        /// <param name="strCode">CheckedCode</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int CheckCode(string strCode)
        {
            // Returns the native check result unchanged. Its codes are the ones listed for
            // GetRegisterErrorInfo.
            int iRet = SDKAPI.CheckCode(strCode);
            return iRet;
        }

        /// <summary>
        /// Check_REG_error_info
        /// </summary>
        /// <param name="iIndex">Index</param>
        /// <param name="strErrorInfo">UNICODE string ① 约定开发时：返回值为-1,则iIndex=0：Key不合法；iIndex=1：与程序执行需要的Key不匹配。 ②  发布后：返回值为-1,则iIndex=0：Code不正确；iIndex=1：你的注册码已经被伪造不可用；iIndex=2：超过产品有效使用时间；iIndex=3：Code与硬件不匹配 iIndex=4:断点续传 ③ 返回值为0,则iIndex= -1；iIndex=0：完全版；iIndex=1：试用版</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetRegisterErrorInfo(int iIndex, ref string strErrorInfo)
        {
            int ret = -1;
            // Uses the same two calls as GetKey: ask for the size, allocate, then fill.
            int size = SDKAPI.GetRegisterErrorInfo(iIndex, IntPtr.Zero, 0);
            IntPtr pKey = Marshal.AllocHGlobal(size);
            if (SDKAPI.GetRegisterErrorInfo(iIndex, pKey, size) == 0)
            {
                // Set only when the fill call returns 0. Otherwise strErrorInfo is left as it was.
                strErrorInfo = Marshal.PtrToStringUni(pKey);
                ret = 0;
            }

            Marshal.FreeHGlobal(pKey);
            return ret;
        }

        /// <summary>
        /// CheckRegInfo
        /// </summary>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int CheckRegInfo(ref int iNumber)
        {
            int ret = -1;
            // iNumber comes back through ref. The native result is returned unchanged.
            ret = SDKAPI.CheckRegInfo(ref iNumber);
            return ret;
        }

        public static int Try()
        {
            int ret = -1;
            // Returns the native result unchanged.
            ret = SDKAPI.Try();
            return ret;
        }

        /// <summary>
        /// 获取版本管理信息
        /// string:版本名称
        /// int32: 该版本选中的功能数量
        /// int32: 该版本的可用功能（二级菜单）数量
        /// 后面的DWORD值为该版本可用功能对应的编号
        /// </summary>
        /// <param name="versionInfo">管理版本信息</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetEditionManagementInfo(ref VersionInfo[] versionInfo)
        {
            int ret = 0;

            // The first call asks only for the number of entries. A negative answer makes the
            // array allocation below throw an OverflowException.
            ret = SDKAPI.GetEditionManagementInfo(IntPtr.Zero, 0);
            versionInfo = new VersionInfo[ret];

            // Pins the new array so the native side can fill its elements in place.
            GCHandle hObject = GCHandle.Alloc(versionInfo, GCHandleType.Pinned);
            IntPtr buffPtr = Marshal.UnsafeAddrOfPinnedArrayElement(versionInfo, 0);
            // ret is used as the capacity and then overwritten by the second call's result, which
            // is what the caller gets back.
            ret = SDKAPI.GetEditionManagementInfo(buffPtr, ret);
            hObject.Free();

            return ret;
        }

        /// <summary>
        /// 获取管理版本信息
        /// </summary>
        /// <param name="iNumber">管理版本序号</param>
        /// <returns>0取得管理版本成功,-1为失败</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetManagementVersion(ref int iNumber)
        {
            int ret = -1;
            // The version index comes back through ref.
            ret = SDKAPI.GetManagementVersion(ref iNumber);
            return ret;
        }

        /// <summary>
        /// 检查对应版本展现的功能
        /// </summary>
        /// <param name="iVersion">管理版本的索引</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int CheckEditionInfo(int iVersion)
        {
            int ret = -1;
            // Returns the native result unchanged.
            ret = SDKAPI.CheckEditionInfo(iVersion);
            return ret;
        }

        /// <summary>
        /// 获取当前版本的功能信息
        /// 格式：一级菜单文本\r二级菜单文本\r二级菜单索引\r
        /// </summary>
        /// <param name="strVersionInfo">当前版本的功能信息</param>
        /// <returns>0获取当前版本的功能信息成功，-1为失败</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetJSONValue(ref string strVersionInfo)
        {
            int ret = -1;

            // A size query with no buffer, used as the byte count for the allocation that follows.
            int iSize = SDKAPI.GetJSONValue(System.IntPtr.Zero, 0);

            IntPtr szTemp = Marshal.AllocHGlobal(iSize);
            ret = SDKAPI.GetJSONValue(szTemp, iSize);
            // Unlike GetKey, the string is read whatever the second call returned, so on failure
            // it holds whatever is in the block.
            strVersionInfo = Marshal.PtrToStringUni(szTemp);
            Marshal.FreeHGlobal(szTemp);

            return ret;
        }

        #endregion

        #region Frame Work
        /// <summary>
        ///合并视频文件
        /// </summary>
        /// <param name="pInFileList">输入文件列表</param>
        /// <param name="pFrameIdxList">帧索引列表</param>
        /// <param name="pOutFile">输出文件</param>
        /// <returns>小于0　为失败</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int MergeVideoFile(string[] pInFileList, int[] pFrameIdxList, int iAct, string pOutFile, IntPtr hMsgWnd)
        {
            // Both counts come from the array lengths, so both arrays must be non-null or Length
            // throws.
            return SDKAPI.MergeVideoFile(pInFileList, pInFileList.Length, pFrameIdxList, pFrameIdxList.Length, iAct, pOutFile, hMsgWnd);
        }

        /// <summary>
        /// 读取通道RGB数据
        /// </summary>
        /// <param name="ChannelID">通道ID</param>
        /// <param name="channelBit">通道图像</param>
        /// <param name="filePath">保存路径</param>
        /// <returns>数据大小</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetChannelRGB(int ChannelID, ref Bitmap channelBit, string filePath, SaveAsStyle iImageType)
        {
            // A null buffer with length 0 asks for the size. That size is then used to make the
            // buffer for the second call.
            int BufLength = SDKAPI.GetChannelRGB(ChannelID, null, 0, (int)iImageType);
            byte[] ChannelRGBData = new byte[BufLength];
            // Fills the buffer with the encoded image in the chosen style. The result of this call
            // is not checked.
            SDKAPI.GetChannelRGB(ChannelID, ChannelRGBData, BufLength, (int)iImageType);

            MemoryStream stream = new MemoryStream(ChannelRGBData);

            // The buffer holds an encoded image file that GDI+ decodes. It is not a raw pixel
            // array.
            // The stream stays open, because GDI+ reads from it for the bitmap's whole life.
            channelBit = new Bitmap(stream);
            // The file is written as BMP only when a path is given. channelBit is set in every
            // case.
            if (!string.IsNullOrEmpty(filePath))
            {
                channelBit.Save(filePath, ImageFormat.Bmp);
            }

            // Returns the byte length reported by the size query.
            return BufLength;
        }

        /// <summary>
        /// 读取通道Org RGB数据
        /// </summary>
        /// <param name="ChannelID">通道ID</param>
        /// <param name="channelBit">通道图像</param>
        /// <param name="filePath">保存路径</param>
        /// <returns>数据大小</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetChannelOrgRGB(int ChannelID, ref Bitmap channelBit, string filePath, SaveAsStyle iImageType)
        {
            // The size query uses a zero pointer. The result sets how many bytes are later copied
            // into the bitmap.
            int BufLength = SDKAPI.GetChannelOrgRGB(ChannelID, IntPtr.Zero, 0);
            byte[] color = new byte[BufLength];
            // Pins the byte array so the second native call can write into it through the raw
            // address.
            GCHandle hWarningObj = GCHandle.Alloc(color, GCHandleType.Pinned);
            IntPtr hWarning = Marshal.UnsafeAddrOfPinnedArrayElement(color, 0);
            SDKAPI.GetChannelOrgRGB(ChannelID, hWarning, BufLength);
            // The buffer holds the channel's own image, 4 bytes a pixel, so the bitmap takes that
            // size whatever size the caller's had.
            int width = 0, height = 0;
            SDKAPI.GetChannelOriginalSize(ChannelID, ref width, ref height);
            // A source of 640 × 480 gives a bitmap that holds 1,228,800 bytes at 4 bytes a pixel,
            // so BufLength must not exceed width × height × 4 or the copy below fails.
            channelBit = new Bitmap(width, height, PixelFormat.Format32bppRgb);

            Rectangle rect = new Rectangle(0, 0, channelBit.Width, channelBit.Height);
            BitmapData bitmapData = channelBit.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);
            IntPtr ptr = bitmapData.Scan0;
            // Copies the whole buffer to Scan0 in one block. This is correct because 32-bit rows
            // have no padding.
            Marshal.Copy(color, 0, ptr, BufLength);
            // The pin can be released before UnlockBits, because the managed copy has already
            // finished.
            hWarningObj.Free();
            channelBit.UnlockBits(bitmapData);
            if (!string.IsNullOrEmpty(filePath))
            {
                // Saved as JPEG here, unlike GetChannelRGB, which saves BMP.
                channelBit.Save(filePath, ImageFormat.Jpeg);
            }

            return BufLength;
        }


        /// <summary>
        /// 两频道相减
        /// </summary>
        /// <param name="iChannelIdA">图像频道ID(数据源A)</param>
        /// <param name="iChannelIdB">图像频道ID(数据源B)</param>
        /// <param name="iChannelIdA_B">图像频道ID(结果数据)</param>
        /// <param name="iLayerId">源A的图层ID</param>
        /// <returns>小于0　为失败</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int SubtractChannel(int iChannelIdA, int iChannelIdB, int iChannelIdA_B, int iLayerId)
        {
            int ret = -1;
            // Returns the native result unchanged. The remarks treat values below 0 as failure.
            ret = SDKAPI.SubtractChannel(iChannelIdA, iChannelIdB, iChannelIdA_B, iLayerId);
            return ret;
        }

        /// <summary>
        /// 两频道相加
        /// </summary>
        /// <param name="iChannelIdA">图像频道ID(数据源A)</param>
        /// <param name="iChannelIdB">图像频道ID(数据源B)</param>
        /// <param name="iChannelIdA_B">图像频道ID(结果数据)</param>
        /// <param name="iLayerId">源A的图层ID</param>
        /// <returns>小于0　为失败</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int PlusChannel(int iChannelIdA, int iChannelIdB, int iChannelIdA_B, int iLayerId)
        {
            int ret = -1;
            // Same argument order as SubtractChannel: the two sources, then the result channel,
            // then source A's layer.
            ret = SDKAPI.PlusChannel(iChannelIdA, iChannelIdB, iChannelIdA_B, iLayerId);
            return ret;
        }

        /// <summary>
        ///保存当前PCC通道视频文件
        /// </summary>
        /// <param name="strFilePath">输出的 视频文件名称 > 0　为成功</param>
        [SuppressUnmanagedCodeSecurity]
        public static int CCDChannelSaveAs(int iChannelId, string strFilePath)
        {
            // This result is what the method returns. The image fetch below does not change it.
            int ret = SDKAPI.CCDChannelSaveAs(iChannelId, strFilePath);
            // The native save also leaves the picture on the clipboard; it is kept here as well.
            int size = SDKAPI.GetChannelRGB(iChannelId, null, 0, (int)SaveAsStyle.E_UNTEMP_UNGRAPH);
            // Cleared first, so a failed fetch leaves no earlier picture. getClipboardImage then
            // falls back to the real clipboard.
            handedOverImage = null;
            if (size > 0)
            {
                byte[] data = new byte[size];
                // Fills the buffer in the untemperatured, ungraphed style, then decodes it into
                // the picture that getClipboardImage hands out next.
                SDKAPI.GetChannelRGB(iChannelId, data, size, (int)SaveAsStyle.E_UNTEMP_UNGRAPH);
                // The MemoryStream is left open, because a Bitmap decoded from a stream reads from
                // it for as long as the bitmap lives.
                handedOverImage = new Bitmap(new MemoryStream(data));
            }
            return ret;
        }

        /// <summary>
        ///拷贝一个通道
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <param name="iNewChannelId">新的通道ID</param>
        /// <param name="pCopyParam">拷贝参数 >= 0　为成功</param>
        [SuppressUnmanagedCodeSecurity]
        public static int CopyChannel(int iChannelId, int iNewChannelId, CHANN_COPY_PARAM pCopyParam)
        {
            int ret = 0;
            // Copies each field into the native struct. Only the vertex array needs special
            // handling.
            SDK_CHANN_COPY_PARAM cps = new SDK_CHANN_COPY_PARAM();
            cps.VerNum = pCopyParam.VerNum;
            cps.LayerTypeId = pCopyParam.LayerTypeId;
            cps.VertexMode = pCopyParam.VertexMode;
            cps.eCopyOption = pCopyParam.eCopyOption;
            cps.NewChannelWidth = pCopyParam.NewChannelWidth;
            cps.NewChannelHeight = pCopyParam.NewChannelHeight;
            // Vertices are pinned only when present. Otherwise a zero pointer is sent.
            if (pCopyParam.pPoint != null)
            {
                GCHandle hData;
                hData = GCHandle.Alloc(pCopyParam.pPoint, GCHandleType.Pinned);
                cps.pPoint = Marshal.UnsafeAddrOfPinnedArrayElement(pCopyParam.pPoint, 0);
                ret = SDKAPI.CopyChannel(iChannelId, iNewChannelId, ref cps);

                // Releases the pin after the copy call, so the native side must not keep the
                // vertex pointer.
                hData.Free();
            }
            else
            {
                cps.pPoint = System.IntPtr.Zero;
                ret = SDKAPI.CopyChannel(iChannelId, iNewChannelId, ref cps);
            }
            return ret;
        }

        /// <summary>
        ///保存当前SAR通道视频文件 ，帧数从1开始，传入后先进行-1
        /// </summary>
        /// <param name="strPathName">输出的 视频文件名 >= 0　为成功</param>
        [SuppressUnmanagedCodeSecurity]
        public static int SARChannelSaveAs(int iChannelId, string strPathName, int iFileType, int iStartFrame, int iEndFrame)
        {
            // Callers count frames from 1 and the native call counts from 0, so 1 to 100 becomes 0
            // to 99.
            iStartFrame = iStartFrame - 1;
            iEndFrame = iEndFrame - 1;
            return SDKAPI.SARChannelSaveAs(iChannelId, strPathName, iFileType, iStartFrame, iEndFrame);
        }

        /// <summary>
        ///另存SAR视频文件
        /// </summary>
        /// <param name="strInPathName">输入的 SAR视频文件名 >= 0　为成功</param>
        /// <param name="strOutPathName">输出的 SAR视频文件名 >= 0　为成功</param>
        [SuppressUnmanagedCodeSecurity]
        public static int SARFileSaveAs(String strInPathName, String strOutPathName, IntPtr hMsgWnd)
        {
            // hMsgWnd is forwarded, so the native side can send messages to that window while
            // saving.
            return SDKAPI.SARFileSaveAs(strInPathName, strOutPathName, hMsgWnd);
        }

        /// <summary>
        ///将SAR 格式互转
        /// </summary>
        /// <param name="strInPathName">输入的 SAR视频文件名 >= 0　为成功</param>
        /// <param name="strOutPathName">输出的 SAR视频文件名 >= 0　为成功</param>
        /// <param name="iFileType">转换后类型</param>
        [SuppressUnmanagedCodeSecurity]
        public static int IRFileSaveAs(String strInPathName, String strOutPathName, int iFileType)
        {
            int ret = -1;
            // Returns the native result unchanged.
            ret = SDKAPI.IRFileSaveAs(strInPathName, strOutPathName, iFileType);
            return ret;
        }

        /// <summary>
        ///CCD FILE转格式
        /// </summary>
        /// <param name="strInPathName">输入的 文件名 >= 0　为成功</param>
        /// <param name="strOutPathName">输出的 文件名 >= 0　为成功</param>
        [SuppressUnmanagedCodeSecurity]
        public static int CCDFileSaveAs(String strInPathName, String strOutPathName)
        {
            // Returns the native result unchanged.
            return SDKAPI.CCDFileSaveAs(strInPathName, strOutPathName);
        }

        /// <summary>
        ///获取频道色带信息
        /// </summary>
        /// <param name="nWidth">输出的 色条宽度 >= 0　为成功</param>
        /// <param name="nHeight">输出的 色条高度 >= 0　为成功</param>
        /// <param name="arryRGB">输出的 色条RGB数据 >= 0　为成功</param>
        [SuppressUnmanagedCodeSecurity]
        public static int GetChannelTempScaleBitmap(int iChannelId, byte[] arryRGB, ref int nWidth, ref int nHeight)
        {
            // No buffer length is passed, so arryRGB must be large enough for the strip. Width and
            // height come back through ref.
            return SDKAPI.GetChannelTempScaleRGB(iChannelId, arryRGB, ref nWidth, ref nHeight);
        }

        /// <summary>
        /// 移动频道文字
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iCommentId">文字ID</param>
        /// <param name="pPoint">移动的文字坐标</param>
        /// <param name="iVerNum">顶点数目</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int MoveComment(int iChannelId, int iCommentId, Point[] pPoint, int iVerNum)
        {
            // The points and their count go to the native side together. iVerNum must not exceed
            // pPoint.Length.
            return SDKAPI.MoveComment(iChannelId, iCommentId, pPoint, iVerNum);
        }

        /// <summary>
        /// 获取指定位置的频道文字
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="x">X坐标</param>
        /// <param name="y">Y坐标</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetCommentAtPoint(int iChannelId, int x, int y)
        {
            // Returns the id of the comment at x, y, or the native failure value.
            return SDKAPI.GetCommentAtPoint(iChannelId, x, y);
        }

        /// <summary>
        /// 获取频道文字区域
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iCommentId">文字ID</param>
        /// <param name="rc">文字区域</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int GetCommentRect(int iChannelId, int iCommentId, ref RectangleDll rc)
        {
            int ret = -1;

            // The rectangle comes back through ref in the native RectangleDll layout.
            ret = SDKAPI.GetCommentRect(iChannelId, iCommentId, ref rc);
            return ret;
        }

        /// <summary>
        /// 设置频道文字
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="pLayerComment">文字内容</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int SetComment(int iChannelId, int iLayerId, string pLayerComment)
        {
            // The text is marshalled by the P/Invoke declaration, not converted here.
            return SDKAPI.SetComment(iChannelId, iLayerId, pLayerComment);
        }

        /// <summary>
        /// 根据鼠标位置取频道中的文字或图形
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int GetObjectAtPoint(int iChannelId, int x, int y, ref int iObjectId)
        {
            // The id comes back through ref. The return value reports which kind of object, if
            // any, was found.
            return SDKAPI.GetObjectAtPoint(iChannelId, x, y, ref iObjectId);
        }

        /// <summary>
        /// 设置频道文字颜色
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iCommentId">文字ID</param>
        /// <param name="crColor">文字颜色</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int SetCommentFontColor(int iChannelId, int iCommentId, Color crColor)
        {
            int dwColor = 0;

            // Converts to COLORREF order, as the layer colour setters do.
            dwColor = Color2Int(crColor);

            return SDKAPI.SetCommentFontColor(iChannelId, iCommentId, dwColor);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int SetCommentBKColor(int iChannelId, int iCommentId, Color color, bool flag)
        {
            // flag true sends alpha 0 and false sends 255. The Color's own alpha is ignored.
            byte dwColor = 0;
            if (flag)
            {
                dwColor = 0;
            }
            else
            {
                dwColor = 255;
            }
            // Red, green and blue are sent as separate bytes here, not as a packed int.
            return SDKAPI.SetCommentBKColor(iChannelId, iCommentId, color.R, color.G, color.B, dwColor);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int SetDefaultCommentBKColor(Color color, byte alpha)
        {
            // Sets the default background that the native side uses for comments. The caller
            // supplies alpha directly.
            return SDKAPI.SetDefaultCommentBKColor(color.R, color.G, color.B, alpha);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int SetCommentFontParam(int iChannelId, int iCommentId, FONT_PARAM pFontParam)
        {
            // Font parameters for one comment go by ref. The native result is returned unchanged.
            return SDKAPI.SetCommentFontParam(iChannelId, iCommentId, ref pFontParam);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int SetCommentDefaultFont(FONT_PARAM pFontParam)
        {
            // Sets the font used for comments by default.
            return SDKAPI.SetCommentDefaultFont(ref pFontParam);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int GetCommentFontParam(int iChannelId, int iCommentId, ref FONT_PARAM FontParam)
        {
            // Fills FontParam through ref. Valid only when the native call reports success.
            return SDKAPI.GetCommentFontParam(iChannelId, iCommentId, ref FontParam);
        }


        /// <summary>
        /// 删除频道文字
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iCommentId">文字ID</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int DeleteComment(int iChannelId, int iCommentId)
        {
            // Returns the native result unchanged.
            return SDKAPI.DeleteComment(iChannelId, iCommentId);
        }

        /// <summary>
        /// 设置极值点的类型
        /// </summary>
        /// <param name="mode">极值温度显示类型</param>
        public static void SetDrawSpecialTempMode(ShowTempLabelMode mode)
        {
            // The enum is sent as its underlying int. Global setting with no channel argument.
            SDKAPI.SetDrawSpecialTempMode((int)mode);
        }

        /// <summary>
        /// 设置标注类型箭头的箭头大小
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iPenWidth">箭头粗细</param>
        /// <param name="color">箭头颜色</param>
        public static void SetChannelCommentArrowStyle(int iChannelId, int iPenWidth, Color color)
        {
            // Converts the arrow colour to COLORREF order before sending it.
            int intColor = Color2Int(color);
            SDKAPI.SetChannelCommentArrowStyle(iChannelId, iPenWidth, intColor);
        }
        #endregion

        #region ChannelMerge

        /// <summary>
        /// AddMergeChannel
        /// </summary>
        /// <param name="iMergeChannelId">融合通道ID</param>
        /// <param name="iNewChannelId">新增添的图像通道ID</param>
        /// <param name="pszFilePath">插入文件路径</param>
        /// <param name="hWnd">控件的句柄</param>
        /// <returns>小于0　为失败，> 0　为成功</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int AddMergeChannel(int iMergeChannelId, int iNewChannelId, String pszFilePath, IntPtr hWnd)
        {
            // Creates the new channel from the file, adds it to the merge channel and draws it
            // into hWnd.
            return SDKAPI.AddMergeChannel(iMergeChannelId, iNewChannelId, pszFilePath, hWnd);
        }

        /// <summary>
        /// RemoveMergeChannel
        /// </summary>
        /// <param name="iMergeChannelId">融合通道ID</param>
        /// <param name="iChannelId">图像通道ID</param>
        /// <returns>小于0　为失败，> 0　为成功</returns>
        [SuppressUnmanagedCodeSecurity]
        public static int RemoveMergeChannel(int iMergeChannelId, int iChannelId)
        {
            // Returns the native result unchanged.
            return SDKAPI.RemoveMergeChannel(iMergeChannelId, iChannelId);
        }

        /// <summary>
        /// 设置融合模式
        /// iMergeChannelId 融合通道id
        /// iIrChannelId 红外通道id
        /// iMode 融合模式
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static void SetMergeMode(int iMergeChannelId, int iIrChannelId, int iMode)
        {
            // The three-argument version sets the mode for one IR channel. The FuseType overload
            // further down sets it for the merge channel as a whole.
            SDKAPI.SetMergeMode(iMergeChannelId, iIrChannelId, iMode);
        }

        /// <summary>
        /// SetMizobeMerge
        /// iMergeChannelId 通道id
        /// bIsMizobe 是否红外与可见独立活动
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static void SetMizobeMerge(int iMergeChannelId, bool bIsMizobe)
        {
            // The bool is marshalled straight to the native call.
            SDKAPI.SetMizobeMerge(iMergeChannelId, bIsMizobe);
        }

        [SuppressUnmanagedCodeSecurity]
        public static bool GetIrChannelRealRect(int iMergeChannelId, ref RectangleDll rc)
        {
            // Only 0 maps to true. The rectangle comes back through ref.
            return SDKAPI.GetIrChannelRealRect(iMergeChannelId, ref rc) == 0;
        }
        /// <summary>
        /// iMergeChannelId 通道id
        /// channelId 通道 id
        /// layerId 图层id
        /// 顺序与图层添加顺序有关，一个图层可以注入到两个图像通道内.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int AddMergeLayer(int iMergeChannelId, int iIrChannelId, int iLayerId)
        {
            // Returns the native result unchanged.
            return SDKAPI.AddMergeLayer(iMergeChannelId, iIrChannelId, iLayerId);
        }

        /// <summary>
        /// RemoveMergeLayer
        /// iMergeChannelId 通道id
        /// channelId 通道 id
        /// layerId 图层id
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int RemoveMergeLayer(int iMergeChannelId, int iIrChannelId, int iLayerId)
        {
            // Undoes AddMergeLayer for the same three ids.
            return SDKAPI.RemoveMergeLayer(iMergeChannelId, iIrChannelId, iLayerId);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int AddMergeIsothermalRegion(int iMergeChannelId, int iIrChannelId, int iRegionId)
        {
            // Returns the native result unchanged.
            return SDKAPI.AddMergeIsothermalRegion(iMergeChannelId, iIrChannelId, iRegionId);
        }
        /// <summary>
        /// 设置等温区为CCD区域
        /// </summary>
        /// <param name="iChannelId">图ID</param>
        /// <param name="iLayerId">图层ID</param>
        /// <param name="iRegionId">等温区ID</param>
        /// <param name="Alpha">TRUE:使用CCD区域;FALSE:使用红外同样区域;</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int SetIsoRegionAlpha(int iChannelId, int iLayerId, int iRegionId, bool Alpha)
        {
            // Sends the flag as 1 for true and 0 for false.
            if (Alpha)
            {
                return SDKAPI.SetIsothermalRegionAlpha(iChannelId, iLayerId, iRegionId, 1);
            }
            else
            {
                return SDKAPI.SetIsothermalRegionAlpha(iChannelId, iLayerId, iRegionId, 0);
            }
        }
        [SuppressUnmanagedCodeSecurity]
        public static int RemoveMergeIsothermalRegion(int iMergeChannelId, int iIrChannelId, int iRegionId)
        {
            // Undoes AddMergeIsothermalRegion for the same ids.
            return SDKAPI.RemoveMergeIsothermalRegion(iMergeChannelId, iIrChannelId, iRegionId);
        }

        /// <summary>
        /// GetLayerVerInfo
        /// iChannelId 通道id
        /// iLayerId 图层id
        /// pPoint 图层顶点
        /// VerNum 顶点数目
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static bool GetLayerVerInfo(int iChannelId, int iLayerId, Point[] pPoint, int VerNum)
        {
            bool bRet = false;

            // A null array returns false with no native call.
            if (pPoint != null)
            {
                LAYER_VER_INFO layerVerInfo = new LAYER_VER_INFO();

                // VerNum comes from the caller, so pPoint must hold at least that many points for
                // the native side to fill.
                layerVerInfo.VerNum = VerNum;
                GCHandle hData;
                hData = GCHandle.Alloc(pPoint, GCHandleType.Pinned);
                layerVerInfo.pPoint = Marshal.UnsafeAddrOfPinnedArrayElement(pPoint, 0);
                // The native side writes the vertices through the pinned pointer stored in the
                // struct. Only 0 maps to true.
                bRet = (SDKAPI.GetLayerVerInfo(iChannelId, iLayerId, ref layerVerInfo) == 0 ? true : false);

                hData.Free();
            }
            return bRet;
        }

        /// <summary>
        /// GetLayersInfo
        /// iChannelId 通道id
        /// pLayerInfo 图层信息
        /// iInfoSize 信息个数
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int GetLayersInfo(int iChannelId, LAYER_INFO[] pLayerInfo, int iInfoSize)
        {
            int iRet = -1;
            // A real array is filled, with iInfoSize as its capacity.
            if (pLayerInfo != null)
            {
                iRet = SDKAPI.GetLayersInfo(iChannelId, pLayerInfo, iInfoSize);
            }
            else
            {
                // For a count query, a one-element dummy array is sent with size 0, so the native
                // side gets a valid pointer but no room to write.
                LAYER_INFO[] layerInfo = new LAYER_INFO[1];
                iRet = SDKAPI.GetLayersInfo(iChannelId, layerInfo, 0);
            }

            return iRet;
        }

        /// <summary>
        /// 载入视频数据
        /// </summary>
        /// <param name="iChannelId">通道id</param>
        /// <param name="uLoadOptions">截取视频数据段的开始id </param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int LoadChannelObject(int iChannelId, uint uLoadOptions)
        {
            // Returns the native result unchanged.
            return SDKAPI.LoadChannelObject(iChannelId, uLoadOptions);
        }

        /// <summary>
        /// 通道局部放大
        /// </summary>
        /// <param name="iChannelId">通道id</param>
        /// <param name="x">x坐标</param>
        /// <param name="y">y坐标</param>
        /// <returns></returns>
        [SuppressUnmanagedCodeSecurity]
        public static int ChannelLocalMagnify(int iChannelId, int x, int y)
        {
            // Returns the native result unchanged.
            return SDKAPI.ChannelLocalMagnify(iChannelId, x, y);
        }

        /// <summary>
        /// SetMagnifySize
        /// iChannelId 通道id
        /// iType 比例
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int SetMagnifySize(int iChannelId, Magnify iType)
        {
            // The enum is sent as its underlying int.
            return SDKAPI.SetMagnifySize(iChannelId, (int)iType);
        }

        /// <summary>
        /// GetTempInforByChannelId
        /// iChannelId 通道id
        /// Temperature 温度
        /// nSize 数量
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int GetTempInforByChannelId(int iChannelId, ref CHANN_TEMPERATURE_INFO[] Temperature, int nSize)
        {
            int iRet = 0;
            // Temperature must not be null, because Length is read first. An empty array sends a
            // zero pointer, but unlike the other queries nSize is still passed as given.
            if (Temperature.Length > 0)
            {
                GCHandle hData;
                hData = GCHandle.Alloc(Temperature, GCHandleType.Pinned);
                IntPtr pTemp = Marshal.UnsafeAddrOfPinnedArrayElement(Temperature, 0);
                // nSize is forwarded unchanged, so it must not exceed Temperature.Length.
                iRet = SDKAPI.GetTempInforByChannelId(iChannelId, pTemp, nSize);

                hData.Free();
            }
            else
            {
                iRet = SDKAPI.GetTempInforByChannelId(iChannelId, System.IntPtr.Zero, nSize);
            }
            return iRet;
        }
        /// <summary>
        /// MakeNUC
        /// iChannelId ID
        /// iFrameCount 多少帧数据
        /// strFilePath 文件保存路径
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int MakeNUC(int iChannelId, int iFrameCount, string strFilePath)
        {
            // Returns the native result unchanged.
            return SDKAPI.MakeNUC(iChannelId, iFrameCount, strFilePath);
        }

        /// <summary>
        /// MakeNUCEx
        /// iChannelId ID
        /// iFrameCount 多少帧数据
        /// strFilePath 文件保存路径
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int MakeNUCEx(int iChannelId, int iFrameCount, string strFilePath)
        {
            // Same arguments as MakeNUC. It calls a separate native function.
            return SDKAPI.MakeNUCEx(iChannelId, iFrameCount, strFilePath);
        }

        /// <summary>
        /// SetNUC
        /// iChannelId ID
        /// strFilePath 文件
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int SetNUC(int iChannelId, string strFilePath)
        {
            // Loads the correction stored at strFilePath into the channel.
            return SDKAPI.SetNUC(iChannelId, strFilePath);
        }

        /// <summary>
        /// SetMainWnd
        /// hMsgWnd 窗体句柄
        /// </summary>
        public static int SetMainWnd(IntPtr hMsgWnd)
        {
            // Registers the window that receives the native side's messages.
            return SDKAPI.SetMainWnd(hMsgWnd);
        }

        /// <summary>
        /// GetFileTime
        /// filePatn ,fileTime
        /// </summary>
        public static int GetFileTime(string filePatn, ref long fileTime)
        {
            // Calls the native shot-time function. The time comes back through ref.
            return SDKAPI.GetShotTime(filePatn, ref fileTime);
        }
        /// <summary>
        /// GetLayerCursorTemp 获取光标温度
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iLayerId"></param>
        /// <param name="iCursorId"></param>
        /// <returns></returns>
        public static float GetLayerCursorTemp(int iChannelId, int iLayerId, int iCursorId)
        {
            // Returns the native float directly, with no success flag.
            return SDKAPI.GetLayerCursorTemp(iChannelId, iLayerId, iCursorId);
        }

        public static int SaveMergeChannel(int iChannelId, string pszFilePath, SaveAsStyle saveStyle, CHANN_COPY_PARAM pCopyParam)
        {
            // Starts at -1, but every path below overwrites it with the native result.
            int ret = -1;
            SDK_CHANN_COPY_PARAM cps = new SDK_CHANN_COPY_PARAM();
            cps.VerNum = pCopyParam.VerNum;
            cps.LayerTypeId = pCopyParam.LayerTypeId;
            cps.VertexMode = pCopyParam.VertexMode;
            cps.eCopyOption = pCopyParam.eCopyOption;
            cps.NewChannelWidth = pCopyParam.NewChannelWidth;
            cps.NewChannelHeight = pCopyParam.NewChannelHeight;
            // Vertices are pinned only when present, in the same way as CopyChannel.
            if (pCopyParam.pPoint != null)
            {
                GCHandle hData;
                hData = GCHandle.Alloc(pCopyParam.pPoint, GCHandleType.Pinned);
                cps.pPoint = Marshal.UnsafeAddrOfPinnedArrayElement(pCopyParam.pPoint, 0);
                ret = SDKAPI.SaveMergeChannel(iChannelId, pszFilePath, (int)saveStyle, ref cps);

                hData.Free();
            }
            else
            {
                cps.pPoint = System.IntPtr.Zero;
                // Without vertices a zero pointer is sent. The save style is sent as its
                // underlying int.
                ret = SDKAPI.SaveMergeChannel(iChannelId, pszFilePath, (int)saveStyle, ref cps);
            }
            return ret;
        }

        public static int GetFileFrameTime(string filename, int iFrameIdx, ref long frameTime)
        {
            // frameTime comes back through ref.
            return SDKAPI.GetFileFrameTime(filename, iFrameIdx, ref frameTime);
        }

        public static int GetChannelScale(int iChannelId, ref float scaleX, ref float scaleY)
        {
            // Both scale factors come back through ref.
            return SDKAPI.GetChannelScale(iChannelId, ref scaleX, ref scaleY);
        }
        #endregion

        #region Export Data
        public static int MediaExportData1(int iChannelId, int startIndex, int endIndex, string pszPath, uint dwExportOption, IntPtr hMsgWnd)
        {
            // This overload has no layer or temperature filter and calls the six-argument native
            // export.
            return SDKMediaAPI.MediaExportData(iChannelId, startIndex, endIndex, pszPath, dwExportOption, hMsgWnd);
        }

        /// <summary>
        ///  导出数据
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iLayerId">指定图层id 全帧数据-1 特定数据-1</param>
        /// <param name="startIndex">开始帧索引</param>
        /// <param name="endIndex">结束帧索引</param>
        /// <param name="pszPath">文件路径</param>
        /// <param name="dwExportOptions">导出的数据格式</param>
        /// <param name="fTempmin">过滤的最小温度</param>
        /// <param name="fTempmax">过滤的最大温度</param>
        /// <param name="hMsgWnd">消息接收窗体</param>
        /// <returns></returns>
        public static int MediaExportData(int iChannelId, int iLayerId, int startIndex, int endIndex, string pszPath, uint dwExportOptions, float fTempmin, float fTempmax, IntPtr hMsgWnd)
        {
            // Every argument goes to the native export unchanged.
            return SDKMediaAPI.MediaExportData(iChannelId, iLayerId, startIndex, endIndex, pszPath, dwExportOptions, fTempmin, fTempmax, hMsgWnd);
        }

        /// <summary>
        /// 停止导出数据
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iProcId">进程id</param>
        /// <returns></returns>
        public static int MediaExportDataStop(int iChannelId, int iProcId)
        {
            // iProcId identifies the export to stop. Returns the native result unchanged.
            return SDKMediaAPI.MediaExportDataStop(iChannelId, iProcId);
        }


        #endregion

        public static long GetValidTempData(int iChannelId, int iLayerId, ref float[] pTempData, long lDataLenght)
        {
            // The array is passed directly and filled in place. lDataLenght must not exceed its
            // length.
            return SDKAPI.GetValidTempData(iChannelId, iLayerId, pTempData, lDataLenght);
        }

        #region record
        /// <summary>
        /// setting Record Condition
        /// </summary>
        /// <param name="iChannelId">ChannelId</param>
        /// <param name="pRecordCondition">Temp Condition</param>
        /// <returns></returns>
        public static int MediaSetRecordCondition(int iChannelId, RECORD_CONDITION_SETTING pRecordCondition)
        {
            int iRet = -1;

            // SizeOf takes the struct boxed, then the struct is copied into a fresh block for the
            // native call.
            int size = Marshal.SizeOf(pRecordCondition);
            IntPtr arrPtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(pRecordCondition, arrPtr, false);

            iRet = SDKMediaAPI.MediaSetRecordCondition(iChannelId, arrPtr);

            // Freed after the call, so the native side may read the condition only during it.
            Marshal.FreeHGlobal(arrPtr);
            return iRet;
        }

        /// <summary>
        /// start fast record
        /// </summary>
        /// <param name="iChannelId">ChannelId</param>
        /// <param name="lFrames">record frames</param>
        /// <returns></returns>
        public static int MediaStartFastRecord(int iChannelId, Int64 lFrames)
        {
            // Returns the native result unchanged.
            return SDKMediaAPI.MediaStartFastRecord(iChannelId, lFrames);
        }

        /// <summary>
        /// LockLevelSpan
        /// </summary>
        /// <param name="iChannelId">ChannelId</param>
        /// <param name="iLockFlag">lock ?</param>
        /// <returns></returns>
        public static int MediaLockLevelSpan(int iChannelId, int iLockFlag)
        {
            // iLockFlag goes to the native side unchanged.
            return SDKAPI.MediaLockLevelSpan(iChannelId, iLockFlag);
        }
        #endregion


        [SuppressUnmanagedCodeSecurity]
        public static int SetTempReference(int iChannelId, int iLayerId, float fRefTemp, bool flagUse)
        {
            // When the reference is not used, the temperature is sent as 0.0, so the native side
            // never gets a stale value with flagUse false.
            if (!flagUse)
            {
                fRefTemp = 0.0f;
            }

            return SDKAPI.SetTempReference(iChannelId, iLayerId, fRefTemp, flagUse);
        }

        /// <summary>
        /// 获取镜头定标列表
        /// </summary>
        /// <param name="DatabinPath">Databin文件路径</param>
        /// <param name="pLensList">镜头编号列表</param>
        /// <param name="iSize">镜头定标个数</param>
        /// <returns>镜头定标数</returns>
        public static int GetDatabinLensList(string DatabinPath, ref uint[] pLensList, uint iSize)
        {
            int iCount = 0;

            // iSize 0 means a count query with a zero pointer, and pLensList may then be null. A
            // caller asks for the count, makes uint[count] and calls again with that count.
            if (iSize == 0)
            {
                return SDKAPI.GetDatabinLensList(DatabinPath, IntPtr.Zero, iSize);
            }

            // Pins the caller's array. It must hold at least iSize elements, because that is the
            // capacity given to the native side.
            GCHandle hSpotInfo = GCHandle.Alloc(pLensList, GCHandleType.Pinned);
            IntPtr lpSpotInfo = Marshal.UnsafeAddrOfPinnedArrayElement(pLensList, 0);
            iCount = SDKAPI.GetDatabinLensList(DatabinPath, lpSpotInfo, iSize);
            hSpotInfo.Free();

            return iCount;
        }

        /// <summary>
        /// 获取镜头量程列表
        /// </summary>
        /// <param name="DatabinPath">Databin文件路径</param>
        /// <param name="uLenNo">镜头编号</param>
        /// <param name="pRangleList">量程列表</param>
        /// <param name="iSize">量程数量</param>
        /// <returns>量程数量</returns>
        public static int GetLensRangle(string DatabinPath, uint uLenNo, ref uint[] pRangleList, uint iSize)
        {
            int iCount = 0;

            // A count query, as in GetDatabinLensList. uLenNo still chooses the lens.
            if (iSize == 0)
            {
                return SDKAPI.GetLensRangle(DatabinPath, uLenNo, IntPtr.Zero, iSize);
            }

            // pRangleList must hold at least iSize elements.
            GCHandle hSpotInfo = GCHandle.Alloc(pRangleList, GCHandleType.Pinned);
            IntPtr lpSpotInfo = Marshal.UnsafeAddrOfPinnedArrayElement(pRangleList, 0);
            iCount = SDKAPI.GetLensRangle(DatabinPath, uLenNo, lpSpotInfo, iSize);
            hSpotInfo.Free();

            return iCount;
        }

        /// <summary>
        /// 设置OEM厂商
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static int SetOEMId(AGENT agent)
        {
            // The enum is sent as its underlying int.
            return SDKAPI.SetOEMId((int)agent);
        }

        /// <summary>
        /// GetChannelSetting
        /// </summary>
        /// <param name="pChannSettingInfo"></param>
        /// <returns></returns>
        public static int GetChannelSetting(int iChannelId, ref CHANN_SETTING_INFO pChannSettingInfo)
        {
            // The native side fills the settings through ref.
            return SDKAPI.GetChannelSetting(iChannelId, ref pChannSettingInfo);
        }
        /// <summary>
        /// AddTempDiffLine
        /// </summary>
        /// <returns></returns>
        public static int AddTempDiffLine(int iChannelId, int iLayerID, ref Point ptBegin, ref Point ptEnd, SpecificPointsType iPointType)
        {
            // Both end points go by ref. The point type is sent as its underlying int.
            return SDKAPI.AddTempDiffLine(iChannelId, iLayerID, ref ptBegin, ref ptEnd, (int)iPointType);
        }

        /// <summary>
        /// RemoveTempDiffLine
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iTempDiffLineId"></param>
        /// <returns></returns>
        public static int RemoveTempDiffLine(int iChannelId, int iTempDiffLineId)
        {
            // Returns the native result unchanged.
            return SDKAPI.RemoveTempDiffLine(iChannelId, iTempDiffLineId);
        }

        /// <summary>
        /// UpdateTempDiffLine
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iTempDiffLineId"></param>
        /// <param name="ptBegin"></param>
        /// <param name="ptEnd"></param>
        /// <returns></returns>
        public static int UpdateTempDiffLine(int iChannelId, int iTempDiffLineId, ref Point ptBegin, ref Point ptEnd)
        {
            // Replaces both end points of an existing line.
            return SDKAPI.UpdateTempDiffLine(iChannelId, iTempDiffLineId, ref ptBegin, ref ptEnd);
        }

        /// <summary>
        /// GetTempDiffLine
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iTempDiffLineId"></param>
        /// <param name="ptBegin"></param>
        /// <param name="ptEnd"></param>
        /// <returns></returns>
        public static int GetTempDiffLine(int iChannelId, int iTempDiffLineId, ref Point ptBegin, ref Point ptEnd)
        {
            // Both end points come back through ref.
            return SDKAPI.GetTempDiffLine(iChannelId, iTempDiffLineId, ref ptBegin, ref ptEnd);
        }

        /// <summary>
        /// SetTempDiffLinePointType
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iTempDiffLineId"></param>
        /// <param name="iPointType"></param>
        /// <returns></returns>
        public static int SetTempDiffLinePointType(int iChannelId, int iTempDiffLineId, SpecificPointsType iPointType)
        {
            // The point type is sent as its underlying int.
            return SDKAPI.SetTempDiffLinePointType(iChannelId, iTempDiffLineId, (int)iPointType);
        }

        /// <summary>
        /// 设置温度差的测量线和文字颜色
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="crLineColor">线条颜色</param>
        /// <param name="crFontColor">文字颜色</param>
        /// <returns></returns>
        public static int SetTempDiffLineColor(int iChannelId, Color crLineColor, Color crFontColor)
        {
            // Both colours are converted to COLORREF order, with red in the lowest byte.
            return SDKAPI.SetTempDiffLineColor(iChannelId, Color2Int(crLineColor), Color2Int(crFontColor));
        }

        /// <summary>
        /// GetTempDiffColor
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="crLineColor">线条颜色</param>
        /// <param name="crFontColor">文字颜色</param>
        /// <returns></returns>
        public static bool GetTempDiffColor(int iChannelId, ref Color crLineColor, ref Color crFontColor)
        {
            int clrLine = 0;
            int clrfont = 0;
            bool bRet = (SDKAPI.GetTempDiffColor(iChannelId, ref clrLine, ref clrfont) == 0);
            // Reads COLORREF order back, red from the lowest byte, so 0x00563412 becomes R = 0x12,
            // G = 0x34, B = 0x56, the reverse of Color2Int. The colours are set even on failure,
            // which gives black if nothing was written.
            crLineColor = Color.FromArgb(clrLine & 0x00FF, (clrLine & 0xFF00) >> 8, (clrLine & 0xFF0000) >> 16);
            crFontColor = Color.FromArgb(clrfont & 0x00FF, (clrfont & 0xFF00) >> 8, (clrfont & 0xFF0000) >> 16);
            return bRet;
        }

        /// <summary>
        /// GetTempDiffLineColor
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="crLineColor">线条颜色</param>
        /// <param name="crFontColor">文字颜色</param>
        /// <returns></returns>
        public static int GetTempDiffLineColor(int iChannelId, ref Color crLineColor, ref Color crFontColor)
        {
            int clrLine = 0;
            int clrfont = 0;
            int iRet = SDKAPI.GetTempDiffLineColor(iChannelId, ref clrLine, ref clrfont);
            // Decodes the same way as GetTempDiffColor but returns the raw native result.
            crLineColor = Color.FromArgb(clrLine & 0x00FF, (clrLine & 0xFF00) >> 8, (clrLine & 0xFF0000) >> 16);
            crFontColor = Color.FromArgb(clrfont & 0x00FF, (clrfont & 0xFF00) >> 8, (clrfont & 0xFF0000) >> 16);
            return iRet;
        }

        /// <summary>
        /// GetLayerRefTempDiffLines
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iLayerId"></param>
        /// <param name="pTempDiffLines"></param>
        /// <param name="iSize"></param>
        /// <returns></returns>
        public static int GetLayerRefTempDiffLines(int iChannelId, int iLayerId, ref int[] pTempDiffLines, int iSize)
        {
            IntPtr lpTempDiffLines = System.IntPtr.Zero;
            // A default handle is not allocated, so the check after the call frees only a pin that
            // was actually taken.
            GCHandle hData = new GCHandle();
            if (pTempDiffLines != null)
            {
                hData = GCHandle.Alloc(pTempDiffLines, GCHandleType.Pinned);
                lpTempDiffLines = Marshal.UnsafeAddrOfPinnedArrayElement(pTempDiffLines, 0);

            }

            // A null array sends a zero pointer with the caller's iSize. Otherwise the pinned
            // array is filled in place.
            int iRet = SDKAPI.GetLayerRefTempDiffLines(iChannelId, iLayerId, lpTempDiffLines, iSize);
            if (hData.IsAllocated)
            {
                hData.Free();
            }
            return iRet;
        }

        /// <summary>
        /// GetAllTempDiffLineInfo
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="pTempDiffInfo"></param>
        /// <param name="iSize"></param>
        /// <returns></returns>
        public static int GetAllTempDiffLineInfo(int iChannelId, TEMP_DIFF_LINE_INFO[] pTempDiffInfo, int iSize)
        {
            int iRet = -1;

            // A real array is filled in place. A null one becomes a count query with capacity 0.
            if (pTempDiffInfo != null)
            {
                GCHandle hData;
                hData = GCHandle.Alloc(pTempDiffInfo, GCHandleType.Pinned);
                IntPtr pTemp = Marshal.UnsafeAddrOfPinnedArrayElement(pTempDiffInfo, 0);
                iRet = SDKAPI.GetAllTempDiffLineInfo(iChannelId, pTemp, iSize);

                hData.Free();
            }
            else
            {
                iRet = SDKAPI.GetAllTempDiffLineInfo(iChannelId, System.IntPtr.Zero, 0);
            }

            return iRet;
        }

        /// <summary>
        /// GetAllCommentInfo
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="pCommentInfo"></param>
        /// <param name="iSize"></param>
        /// <returns></returns>
        public static int GetAllCommentInfo(int iChannelId, COMMENT_INFO[] pCommentInfo, int iSize)
        {
            int iRet = -1;

            // Same approach as GetLayersInfo: a one-element dummy array with size 0 for the count
            // query.
            if (pCommentInfo != null)
            {
                iRet = SDKAPI.GetAllCommentInfo(iChannelId, pCommentInfo, iSize);
            }
            else
            {
                COMMENT_INFO[] bytes = new COMMENT_INFO[1];
                iRet = SDKAPI.GetAllCommentInfo(iChannelId, bytes, 0);
            }

            return iRet;
        }

        /// <summary>
        /// GetTempDiffLineValue
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iTempDiffLineId"></param>
        /// <param name="fDiffTemp"></param>
        /// <returns></returns>
        public static int GetTempDiffLineValue(int iChannelId, int iTempDiffLineId, ref float fDiffTemp)
        {
            // The difference comes back through ref.
            return SDKAPI.GetTempDiffLineValue(iChannelId, iTempDiffLineId, ref fDiffTemp);
        }

        /// <summary>
        /// DrawTempScaleToWnd
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="fMinTemp">最低温度</param>
        /// <param name="fMaxTemp">最高温度</param>
        public static void DrawTempScaleToWnd(IntPtr hWnd, float fMinTemp, float fMaxTemp)
        {
            // Draws a scale for the given range into the window with no channel.
            SDKAPI.DrawTempScaleToWnd(hWnd, fMinTemp, fMaxTemp);
        }


        [SuppressUnmanagedCodeSecurity]
        public static int SetMergeCCDRect(int iMergeChannelId, RectangleDll rc)
        {
            // The rectangle is passed by value.
            return SDKAPI.SetMergeCCDRect(iMergeChannelId, rc);
        }

        [SuppressUnmanagedCodeSecurity]
        public static int ResizeMergeCCD(int iMergeChannelId, float fScaleX, float fScaleY)
        {
            // Returns the native result unchanged.
            return SDKAPI.ResizeMergeCCD(iMergeChannelId, fScaleX, fScaleY);
        }

        [SuppressUnmanagedCodeSecurity]
        public static void ChannelProcess(int iChannelId, ImageProcess imageProcess)
        {
            // Applies the processing and then redraws, so the result shows at once.
            SDKAPI.ChannelProcess(iChannelId, (uint)imageProcess);
            SDKAPI.DrawChannel(iChannelId);
        }

        /// <summary>
        /// GetIsothermalRegionsInfo
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="tempRegionInfo"></param>
        /// <param name="iInfoSize"></param>
        /// <returns></returns>
        public static int GetIsothermalRegionsInfo(int iChannelId, TEMP_REGION_ISOTHERM[] tempRegionInfo, int iInfoSize)
        {
            int iRet = -1;

            // A real array is pinned and filled. A null one becomes a count query with capacity 0.
            if (tempRegionInfo != null)
            {
                GCHandle hData;
                hData = GCHandle.Alloc(tempRegionInfo, GCHandleType.Pinned);
                IntPtr pTemp = Marshal.UnsafeAddrOfPinnedArrayElement(tempRegionInfo, 0);
                iRet = SDKAPI.GetIsothermalRegionsInfo(iChannelId, pTemp, iInfoSize);

                hData.Free();
            }
            else
            {
                iRet = SDKAPI.GetIsothermalRegionsInfo(iChannelId, System.IntPtr.Zero, 0);
            }

            return iRet;
        }

        /// <summary>
        /// 设置用户数据
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <param name="pUserData">用户数据</param>
        /// <param name="nDataSize">用户数据大小</param>
        /// <returns>0　为成功 -1 参数无效 -2 初始化失败 -3 视频文件打开状态</returns>
        public static int SetChannelUserData(int iChannelId, string pUserData, int nDataSize)
        {
            int iDataSize = pUserData.Length;
            // nDataSize goes through as given and is not taken from the string.
            return SDKAPI.SetChannelUserData(iChannelId, pUserData, nDataSize);
        }

        static int GetUserDataEnding(char[] arrayChar)
        {
            // Counts characters before the first NUL. With no NUL it gives the full length, so
            // ['a','b','\0','c'] gives 2.
            int nEndPos = 0;
            foreach (char c in arrayChar)
            {
                if (c == '\0')
                {
                    break;
                }
                nEndPos++;
            }

            return nEndPos;
        }

        /// <summary>
        /// 获取频道色带ID
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        public static int GetColorScaleId(int iChannelId)
        {
            // Returns the native id unchanged.
            return SDKAPI.GetColorScaleId(iChannelId);
        }
        /// <summary>
        /// 获取用户数据
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <returns>用户数据</returns>
        public static string GetChannelUserData(int iChannelId)
        {
            string result = "";
            // The size query's answer is used as a character count for the array below.
            int nSize = SDKAPI.GetChannelUserData(iChannelId, IntPtr.Zero, 0);
            // Zero or negative means no data, and the empty string is returned.
            if (nSize > 0)
            {
                char[] chs = new char[nSize];

                GCHandle hData;
                // Pins the char array so the native side can write UTF-16 text straight into it.
                hData = GCHandle.Alloc(chs, GCHandleType.Pinned);
                IntPtr lpArray = IntPtr.Zero;
                lpArray = Marshal.UnsafeAddrOfPinnedArrayElement(chs, 0);

                SDKAPI.GetChannelUserData(iChannelId, lpArray, nSize);

                // Encodes nSize chars into 2 × nSize bytes, then decodes only the bytes before the
                // first NUL. With nSize 8 and "abc\0", that is 6 bytes, giving "abc".
                result = System.Text.Encoding.Unicode.GetString(System.Text.Encoding.Unicode.GetBytes(chs, 0, nSize), 0, GetUserDataEnding(chs) * 2);

                int iRetLength = result.Length;
                hData.Free();
            }

            return result;
        }


        /// <summary>
        /// 设置融合模式
        /// iMergeChannelId 融合通道id
        /// iMode 融合模式
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        public static void SetMergeMode(int iMergeChannelId, FuseType iMode)
        {
            // This overload sets the mode for the merge channel as a whole, using a two-argument
            // native function.
            SDKAPI.SetMergeMode(iMergeChannelId, (int)iMode);
        }

        /// <summary>
        /// 加载融合通道可见光文件
        /// </summary>
        /// <param name="iMergeChannelId">融合通道ID</param>
        /// <param name="pszCCDFilePath">CCD文件路径</param>
        /// <returns></returns>
        public static int LoadMergeCCDFile(int iMergeChannelId, string pszCCDFilePath)
        {
            // Returns the native result unchanged.
            return SDKAPI.LoadMergeCCDFile(iMergeChannelId, pszCCDFilePath);
        }

        /// <summary>
        /// 添加融合红外图像file
        /// </summary>
        /// <param name="iMergeChannelId">融合通道ID</param>
        /// <param name="pszIRFilePath">红外图像文件路径</param>
        /// <returns></returns>
        public static int AddMergeIRFile(int iMergeChannelId, string pszIRFilePath)
        {
            // Returns the native result unchanged.
            return SDKAPI.AddMergeIRFile(iMergeChannelId, pszIRFilePath);
        }

        /// <summary>
        /// 执行融合频道操作
        /// </summary>
        /// <param name="iMergeChannelId">频道ID</param>
        /// <returns></returns>
        public static int ExecChannelMerge(int iMergeChannelId)
        {
            // Carries out the merge using the files loaded above.
            return SDKAPI.ExecChannelMerge(iMergeChannelId);
        }

        /// <summary>
        /// 设置融合CCD图像的缩放比
        /// </summary>
        /// <param name="iMergeChannelId">频道ID</param>
        /// <param name="fScaleX">X方向的缩放系数</param>
        /// <param name="fScaleY">Y方向的缩放系数</param>
        /// <returns></returns>
        public static int ZoomMergeCCD(int iMergeChannelId, float fScaleX, float fScaleY)
        {
            // Scales the visible-light image by the two factors.
            return SDKAPI.ZoomMergeCCD(iMergeChannelId, fScaleX, fScaleY);
        }

        /// <summary>
        /// 调整CCD图像尺寸
        /// </summary>
        /// <param name="iMergeChannelId">频道ID</param>
        /// <param name="iWidth">宽度</param>
        /// <param name="iHeight">高度</param>
        /// <returns></returns>
        public static int ResizeMergeCCD(int iMergeChannelId, int iWidth, int iHeight)
        {
            // Overloads the float ResizeMergeCCD. Here the target size is given in pixels.
            return SDKAPI.ResizeMergeCCD(iMergeChannelId, iWidth, iHeight);
        }

        /// <summary>
        /// 设置录象图片融合偏移
        /// </summary>
        /// <param name="iChannelId">图象ID</param>
        /// <param name="ptPos">偏移点</param>
        /// <returns></returns>
        public static int SetChannelMRGBPos(int iChannelId, Point ptPos)
        {
            // The offset point is passed by value.
            return SDKAPI.SetChannelMRGBPos(iChannelId, ptPos);
        }

        /// <summary>
        /// 设置融合通道的图片透明度
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="nAlpha">Alpha值</param>
        /// <returns></returns>
        public static int SetChannelMRGBAlpha(int iChannelId, int nAlpha)
        {
            // Returns the native result unchanged.
            return SDKAPI.SetChannelMRGBAlpha(iChannelId, nAlpha);
        }

        /// <summary>
        /// 获取机器型号
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <returns></returns>
        public static string GetChannelMachineVersionNo(int iChannelId)
        {
            StringBuilder strMachineVersionNo = new StringBuilder(50); // 用于返回值肯定设置一个 如果用new String("")不行不会报错，但拿不到值
            // The 50 passed here matches the builder's capacity, so the native side knows how much
            // it may write.
            SDKAPI.GetChannelMachineVersionNo(iChannelId, strMachineVersionNo, 50);
            return strMachineVersionNo.ToString();
        }
        /// <summary>
        /// 设置焦点温度范围
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="fMinTemp">最小温度</param>
        /// <param name="fMaxTemp">最大温度</param>
        /// <returns></returns>
        public static int SetFocusTempRange(int iChannelId, float fMinTemp, float fMaxTemp)
        {
            // Both limits go together, and their order is not checked.
            return SDKAPI.SetFocusTempRange(iChannelId, fMinTemp, fMaxTemp);
        }

        /// <summary>
        /// 获取红外通道焦点温度范围
        /// </summary>
        /// <param name="iChannelId">频道ID</param> 
        /// <param name="fMinTemp">最小温度</param>
        /// <param name="fMaxTemp">最大温度</param>
        /// <returns></returns>
        public static int GetFocusTempRange(int iChannelId, ref float fMinTemp, ref float fMaxTemp)
        {
            // Both limits come back through ref.
            return SDKAPI.GetFocusTempRange(iChannelId, ref fMinTemp, ref fMaxTemp);
        }

        /// <summary>
        /// 进入剔除模式
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="iMode">测温区域类型</param>
        /// <param name="dwOption">剔除模式 【0x1点】 【0x2超温】 【0x4不确定】 【0xF000 范围0-19】 【0xF00 是否有效】</param>
        /// <returns></returns>
        public static int EnterCreateIgnoreLayerMode(int iChannelId, int iMode, uint dwOption)
        {
            // dwOption is passed as the bit mask described above.
            return SDKAPI.EnterCreateIgnoreLayerMode(iChannelId, iMode, dwOption);
        }

        /// <summary>
        /// 设置不屏蔽的消息类型
        /// </summary>
        /// <param name="nDisableMsg">
        /// C#消息类型            C  Macro 
        /// 图像数据载入结束通知  11 SAT_MSG_RECV_DATA_OVER 
        /// 快门检查不通过        12 SAT_MSG_RECV_INFO_HIRATE 
        /// 丢帧                  13 SAT_MSG_RECV_IMG_LOST 
        /// </param>
        public static void NetDisableMsg(int nDisableMsg)
        {
            // Returns nothing, so the caller cannot tell whether the setting took effect.
            SDKAPI.NetDisableMsg(nDisableMsg);
        }

        /// <summary>
        /// 开始记录程序日志
        /// </summary>
        /// <param name="configName"></param>
        public static void StartLog(string configName)
        {
            // configName goes to the native side unchanged.
            SDKAPI.StartLog(configName);
        }

        /// <summary>
        /// 网络侦听端口
        /// </summary>
        /// <param name="nListenPort">服务器设置的侦听端口《匹配用户端侦听的端口》</param>
        public static void NetSetListenPort(int nListenPort)
        {
            // Returns nothing.
            SDKAPI.NetSetListenPort(nListenPort);
        }

        /// <summary>
        /// 设置UDP监听端口
        /// </summary>
        /// <param name="nPort"></param>
        public static void NetSetUdpPort(int nPort)
        {
            // Returns nothing.
            SDKAPI.NetSetUdpPort(nPort);
        }

        /// <summary>
        /// 开始运行网络
        /// </summary>
        public static int NetStart()
        {
            int iRet = -1;

            // Returns the native start result unchanged.
            iRet = SDKAPI.NetStart();

            return iRet;
        }

        /// <summary>
        /// 关闭SDK
        /// 说明：
        ///			这个函数在需要将应用程序停止掉的时候需要调用的
        /// </summary>
        public static void DllCleanup()
        {
            // Releases the native library's resources. No wrapper in this class checks whether it
            // has already been called.
            SDKAPI.DllCleanup();
        }

        /// <summary>
        /// 设置录制模式(连拍、间拍、暂停)
        /// 说明：
        ///			这个函数在需要设置SDK工作模式时调用
        /// </summary>
        public static void SetWorkMode(int nMode)
        {
            // Global setting with no channel argument.
            SDKAPI.SetWorkMode(nMode);
        }

        /// <summary>
        /// 设置视频图片消息提示
        /// 说明：
        ///			这个函数在需要视频图片上的消息提示功能是调用
        /// </summary>
        public static bool SetChannelMsg(int iChannelId,
            String pszMsg,
            int nFontHeight,
            int nFontWeight,
            System.Drawing.Color cColor,
            int ePos)
        {
            // Converts the text colour to COLORREF order. Only a native 0 gives true.
            int crColor = Color2Int(cColor);
            return SDKAPI.SetChannelMsg(iChannelId, pszMsg, nFontHeight, nFontWeight, crColor, ePos) == 0;
        }

        /// <summary>
        /// 申请连接
        /// 参数：
        ///		ip:地址
        ///		nPort:端口
        /// 说明：
        ///			这个函数在需要申请连接时调用
        /// </summary>
        public static int NetConnect(string ip, int nPort)
        {
            uint uRet = 0;

            // The native call returns an unsigned id. Casting it to int turns values above
            // int.MaxValue negative.
            uRet = SDKAPI.NetConnect(ip, nPort);

            return (int)uRet;
        }

        public static int PTZRangSetOption(int nChannelId, int iOpt)
        {
            // The native result is dropped, so this method returns 1 whatever happened.
            SDKAPI.PTZRangSetOption(nChannelId, iOpt);

            return 1;
        }

        public static int MediaGetNetFrameFilter(int iChannelId, ref CHANN_NET_FRAME_FILTER stgFrameFilter)
        {
            // The filter comes back through ref.
            return SDKAPI.MediaGetNetFrameFilter(iChannelId, ref stgFrameFilter);
        }

        /// <summary>
        /// rstp协议连接流畅视频
        /// </summary>
        /// <param name="pRtspUrl">视频流地址</param>
        public static int RtspConnect(string pRtspUrl)
        {
            // The unsigned native result is cast to int, the same conversion as NetConnect.
            return (int)SDKAPI.RtspConnect(pRtspUrl);
        }
        /// <summary>
        /// 重新连接RSTP
        /// </summary>
        /// <param name="rtsp_url"></param>
        /// <returns></returns>
        public static int NetRetryRtspConnect(string rtsp_url)
        {
            // Returns the native result unchanged.
            return SDKAPI.NetRetryRtspConnect(rtsp_url);
        }

        /// <summary>
        /// 重新连接
        /// </summary>
        /// <param name="ip">IP</param>
        /// <param name="nPort">端口</param>
        /// <returns></returns>
        public static int NetRetryConnect(string ip, int nPort)
        {
            uint uRet = 0;

            // Same unsigned-to-int cast as NetConnect.
            uRet = SDKAPI.NetRetryConnect(ip, nPort);

            return (int)uRet;
        }

        /// <summary>
        /// 1s后发送查询一次相机后比较相机返回信息是否相等
        /// </summary>
        /// <param name="uConnId">RTSP连接句柄</param>
        /// <returns></returns>
        public static int RtspDelayRqIrParam(int uConnId)
        {
            // Casts the id back to uint, the reverse of the casts in NetConnect and RtspConnect.
            return SDKAPI.RtspDelayRqIrParam((uint)uConnId);
        }
        /// <summary>
        /// 绑定通道
        /// </summary>
        /// <param name="nChannelId">通道ID</param>
        /// <param name="uConnId">连接ID</param>
        /// <returns></returns>
        public static bool BindChannelToConn(int nChannelId, int uConnId)
        {
            int iRet = -1;

            iRet = SDKAPI.BindChannelToConn(nChannelId, uConnId);
            // Only -1 counts as failure. Every other value, including other negatives, gives true.
            if (iRet != -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// NetRQDatabin网络请求DATABIN
        /// </summary>
        /// <param name="uConnId">RTSP连接句柄</param>
        /// <returns></returns>
        public static bool NetRQDatabin(uint uConnId)
        {
            int iRet = -1;

            // Only -1 counts as failure.
            iRet = SDKAPI.NetRQDatabin(uConnId);
            if (iRet != -1)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// NetGetConnParam 重连重传
        /// </summary>
        /// <param name="uConnId">RTSP连接句柄</param>
        /// <returns></returns>
        public static bool NetGetConnParam(uint uConnId, ref uint uOption)
        {
            int iRet = -1;

            // The option comes back through ref. Only -1 counts as failure.
            iRet = SDKAPI.NetGetConnParam(uConnId, ref uOption);
            if (iRet != -1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// NetSetConnParam 重连重传
        /// </summary>
        /// <param name="uConnId">RTSP连接句柄</param>
        /// <returns></returns>
        public static bool NetSetConnParam(uint uConnId, uint uOption)
        {
            int iRet = -1;

            // Only -1 counts as failure.
            iRet = SDKAPI.NetSetConnParam(uConnId, uOption);
            if (iRet != -1)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 申请断开连接
        /// 说明：
        ///			这个函数在申请断开连接时调用“被动”方式
        /// </summary>
        public static int NetDisconnect(int uConnId)
        {
            int ret = -1;
            // Casts the int id back to uint before the native call.
            ret = SDKAPI.NetDisconnect((uint)uConnId);
            return ret;
        }

        public static bool MediaSetSync(int iChannelId, uint iSyncId)
        {
            // Only a native 0 gives true.
            return SDKAPI.MediaSetSync(iChannelId, iSyncId) == 0;
        }
        public static bool MediaSetNetFrameFilter(int iChannelId, ref CHANN_NET_FRAME_FILTER stgFrameFilter)
        {
            // The filter goes by ref. Only 0 maps to true.
            return SDKAPI.MediaSetNetFrameFilter(iChannelId, ref stgFrameFilter) == 0;
        }

        /// <summary>
        /// 判断流畅视频是否有反射温
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        public static bool IsHaveReflecttionTemp(int iChannelId)
        {
            int iret = SDKAPI.IsHaveReflecttionTemp(iChannelId);
            // Only exactly 1 means the channel has reflected temperature.
            if (iret == 1)
            {
                return true;
            }

            return false;

        }

        /// <summary>
        /// 获取视频文件的录制相对时间
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <returns></returns>
        public static DateTime MediaChannelGetCurRelativeTime(int iChannelId)
        {
            int dCurRelativeTime = SDKAPI.MediaChannelGetCurRelativeTime(iChannelId);

            // Turns the native int into a DateTime through AnalysisFunction.GetFileTime.
            return AnalysisFunction.GetFileTime(dCurRelativeTime);
        }

        /// <summary>
        /// 获取视频文件的录制相对时间
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="dCurRelativeTime">视频文件相对时间</param>
        /// <param name="lCurFrameIdx">当前帧号</param>
        /// <returns></returns>
        public static int MediaChannelGetCurRelativeTime(int iChannelId, ref int dCurRelativeTime, ref long lCurFrameIdx)
        {
            // This overload also returns the current frame index and gives back the raw native
            // result.
            return SDKAPI.MediaChannelGetCurRelativeTime(iChannelId, ref dCurRelativeTime, ref lCurFrameIdx);
        }


        /// <summary>
        /// 获取定标温度范围
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="fMinTemp">最低温度</param>
        /// <param name="fMaxTemp">最高温度</param>
        /// <returns></returns>
        public static int GetCalibTempRange(int iChannelId, ref float fMinTemp, ref float fMaxTemp)
        {
            // Both limits come back through ref.
            return SDKAPI.GetCalibTempRange(iChannelId, ref fMinTemp, ref fMaxTemp);
        }

        /// <summary>
        /// 设置温度默认字体参数
        /// </summary>
        /// <param name="pFontParam">字体选项</param>
        /// <returns>字体参数是否设置成功  〉0 为成功  返回’-1‘为失败}</returns>
        public static int SetTempDefaultFont(FONT_PARAM pFontParam)
        {
            // Sets the default font for temperature labels. The native result is returned
            // unchanged.
            return SDKAPI.SetTempDefaultFont(ref pFontParam);
        }

        /// <summary>
        /// 设置图层边框外观样式
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iLayerId"></param>
        /// <param name="iStyle"></param>
        /// <returns></returns>
        public static int SetLayerBorderStyle(int iChannelId, int iLayerId, int iStyle)
        {
            // Returns the native result unchanged.
            return SDKAPI.SetLayerBorderStyle(iChannelId, iLayerId, iStyle);
        }

        /// <summary>
        /// 设置图层边框外观样式默认值
        /// </summary>
        /// <param name="iStyle"></param>
        public static void SetLayerDefaultBorderStyle(int iStyle)
        {
            // Global default with no channel or layer.
            SDKAPI.SetLayerDefaultBorderStyle(iStyle);
        }
        /// <summary>
        /// NetIrAutoFocus 自动对焦
        /// </summary>
        /// <param name="nChannelId"></param>
        /// <returns></returns>
        public static int NetIrAutoFocus(int nChannelId)
        {
            int ret = -1;
            // Returns the native result unchanged.
            ret = SDKAPI.NetIrAutoFocus(nChannelId);
            return ret;
        }

        /// <summary>
        /// NetIrFocusFar 远景对焦
        /// </summary>
        /// <param name="nChannelId"></param>
        /// <returns></returns>
        public static int NetIrFocusFar(int nChannelId)
        {
            int ret = -1;
            // Returns the native result unchanged.
            ret = SDKAPI.NetIrFocusFar(nChannelId);
            return ret;
        }

        /// <summary>
        /// NetIrFocusNear 近景对焦
        /// </summary>
        /// <param name="nChannelId"></param>
        /// <returns></returns>
        public static int NetIrFocusNear(int nChannelId)
        {
            int ret = -1;
            // Returns the native result unchanged.
            ret = SDKAPI.NetIrFocusNear(nChannelId);
            return ret;
        }
        /// <summary>
        /// NetIrShutter 快门校正
        /// </summary>
        /// <param name="nChannelId"></param>
        /// <returns></returns>
        public static int NetIrShutter(int nChannelId)
        {
            int ret = -1;
            // Returns the native result unchanged.
            ret = SDKAPI.NetIrShutter(nChannelId);
            return ret;
        }
        /// <summary>
        /// 显示对应图层的温度
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <param name="pLayersId">需要显示的幕布温度</param>
        /// <param name="iSize">图层个数</param>
        /// <param name="iDrawStation">温度显示的位置</param>
        /// <param name="iTempType">测温点类型</param>
        /// <returns></returns>
        public static int SetShowLayerTemp(int iChannelId, int[] pLayersId, int iSize, int iDrawStation, int iTempType)
        {
            // pLayersId must be non-null, because it is pinned with no check. iSize is sent
            // separately and must not exceed its length.
            GCHandle hSpotInfo = GCHandle.Alloc(pLayersId, GCHandleType.Pinned);
            IntPtr lpLayersId = Marshal.UnsafeAddrOfPinnedArrayElement(pLayersId, 0);
            int ret = SDKAPI.SetShowLayerTemp(iChannelId, lpLayersId, iSize, iDrawStation, iTempType);
            hSpotInfo.Free();
            return ret;
        }
        /// <summary>
        /// SetHideLayerTemp 隐藏对应相应温度的显示
        /// </summary>
        /// <param name="iChannelId">通道ID</param>
        /// <param name="pLayersId">需要显示的幕布温度</param>
        /// <param name="iSize">图层个数</param>
        /// <returns></returns>
        public static int SetHideLayerTemp(int iChannelId, int[] pLayersId, int iSize)
        {
            // Same pinning as SetShowLayerTemp. The array must be non-null, with iSize not
            // exceeding its length.
            GCHandle hSpotInfo = GCHandle.Alloc(pLayersId, GCHandleType.Pinned);
            IntPtr lpLayersId = Marshal.UnsafeAddrOfPinnedArrayElement(pLayersId, 0);
            int ret = SDKAPI.SetHideLayerTemp(iChannelId, lpLayersId, iSize);
            hSpotInfo.Free();
            return ret;
        }

        public static int RotateChannel(int iChannelId, int nDirection)
        {
            // nDirection goes to the native side unchanged.
            return SDKAPI.RotateChannel(iChannelId, nDirection);
        }

        public static void SettupAutomaticFusion(int iIsFuse)
        {
            // Global setting with no channel argument.
            SDKAPI.SettupAutomaticFusion(iIsFuse);
        }

        /// <summary>
        /// 获取温度对应的AD值
        /// </summary>
        /// <param name="iChannelId">频道ID</param>
        /// <param name="fTemp">温度</param>
        /// <returns></returns>
        public static UInt16 GetTemp2AD(int iChannelId, float fTemp)
        {
            // Returns the AD value that the native side maps fTemp to for this channel.
            return SDKAPI.GetTemp2AD(iChannelId, fTemp);
        }
    }
}
