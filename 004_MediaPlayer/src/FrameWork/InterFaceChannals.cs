/*
 * Declares static P/Invoke entry points so managed code can call the native Channels.dll, which
 * works on infrared and CCD channels identified by a UInt32 ChannelID, plus SetCursorPos from
 * User32.dll and two imports from LogTool.dll. Every method forwards straight to native code, and
 * the runtime resolves each export only when that method is first called, throwing
 * DllNotFoundException or EntryPointNotFoundException if it is missing. The managed side enforces
 * no call order, so callers must follow whatever sequence the native library expects. The nested
 * RGB struct is the element type passed to SetPalette.
 */
using System;
using System.Runtime.InteropServices;


namespace MediaPlayer.FrameWork
{
    /// <summary>
    /// The class is only a static container with no fields or constructors, so any per-channel
    /// state lives behind the ChannelID values in native code. No Channels.dll import here sets
    /// EntryPoint or CallingConvention, so each binds by its method name and uses the DllImport
    /// default of Winapi, which is stdcall on 32-bit Windows.
    /// </summary>
    public class InterFaceChannals
    {
        /// <summary>
        /// The struct is blittable: three bytes in blue, green, red order with no padding. C#
        /// structs default to sequential layout and byte fields align to one byte, so each element
        /// of an RGB[] takes exactly 3 bytes when SetPalette hands the array to native code.
        /// </summary>
        public struct RGB
        {
            /// <summary>
            /// Field order is memory order. Moving red ahead of blue would swap the channels the
            /// native side reads, even though the field names would still look right.
            /// </summary>
            public byte blue;
            public byte green;
            public byte red;
        };

        // 鼠标函数
        [DllImport("User32.dll")]
        public static extern void SetCursorPos(int x, int y);

        /// <summary>
        /// This is the only Channels.dll import using CharSet.Ansi, so strLimit is converted to the
        /// system ANSI code page instead of UTF-16, and characters outside that code page do not
        /// survive. Under Ansi the runtime tries the plain export name before one with an A suffix.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Ansi)]
        public static extern bool ChannelsInit(string strLimit);

        /// <summary>
        /// With CharSet.Unicode and ExactSpelling left false, the runtime looks for an export with
        /// a W suffix first and then falls back to the plain name. The void return means a failed
        /// close is not reported.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void ChannelsClose();

        /// <summary>
        /// A bool return uses the default marshaling as a 4-byte Win32 BOOL, so any nonzero native
        /// value reads as true and only zero reads as false.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CreateIrChannel(UInt32 ChannelID);

        /// <summary>
        /// hwnd crosses as a raw pointer-sized value, and nothing here ties the window's lifetime
        /// to the channel. The caller therefore keeps the owning control alive for as long as
        /// native code may draw into it. multiple is a 4-byte float passed by value.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrChannelSetup(UInt32 ChannelID, IntPtr hwnd, UInt32 nWidth, UInt32 nHeight, float multiple);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrChannelMode(UInt32 ChannelID, UInt32 nMode, UInt32 nIrMode);

        /// <summary>
        /// The mode comes back as a bare unsigned 32-bit value with no separate success flag, so
        /// the signature offers no way to tell a failure from a returned mode.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern UInt32 GetIrChannelMode(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OpenUSBDevice(UInt32 ChannelID, int nPort);

        /// <summary>
        /// GetAD and the following PaintAD both return void, so neither reports whether it did
        /// anything.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void GetAD(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void PaintAD(UInt32 ChannelID);

        /// <summary>
        /// PaletteNo is passed by value as an unsigned 32-bit number, and its range is not checked
        /// on the managed side.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetColorPalette(UInt32 ChannelID, UInt32 PaletteNo);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrRun(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrStop(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrChannelClose(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDChannelClose(UInt32 ChannelID);

        /// <summary>
        /// SetImgMutiple and the next SetIrImgMutiple have the same signature, so calling one in
        /// place of the other compiles and runs without any managed error.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetImgMutiple(UInt32 ChannelID, float m);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrImgMutiple(UInt32 ChannelID, float m);

        /// <summary>
        /// nPort is a signed 32-bit int passed by value with no range check before the call.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrInterNetInit(UInt32 ChannelID, int nPort);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetIrChannelState(UInt32 ChannelID);

        /// <summary>
        /// The six ints cross positionally, and native code sees no parameter names, so swapping
        /// two of them compiles and silently changes the meaning.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetBlackBorders(UInt32 ChannelID, int UpLine, int DownLine, int LeftLine, int RightLine, int Width, int Height);
        /// <summary>
        /// 设置AD的更新速度
        /// </summary>
        /// <param name="nSpeed">0:最快，1：slow1，2：slow2，3：slow3</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetGetAdSpeed(UInt32 ChannelID, int nSpeed);

        /// <summary>
        /// CharSet.Unicode marshals filepath as a null-terminated UTF-16 pointer that is valid only
        /// for the duration of the call. A null string reaches native code as a null pointer.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SaveAdImage(UInt32 ChannelID, string filepath);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SaveAdNoImage(UInt32 ChannelID, int AdNo, string filepath);
  

        /// <summary>
        /// PosXY is a blittable int array, so it is pinned and its first element's address is
        /// passed, and any native writes land directly in the managed array. No length travels with
        /// it, so the array must be at least as long as native code indexes.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float GetIrChannelMaxTemp(UInt32 ChannelID, int[] PosXY);
   

        /// <summary>
        /// PosXY is handled as in GetIrChannelMaxTemp: pinned and passed by address, with the
        /// caller responsible for its size.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float GetIrChannelMinTemp(UInt32 ChannelID, int[] PosXY);

        /// <summary>
        /// Returns a 4-byte float by value and takes no output buffer, unlike the max and min
        /// variants.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float GetIrChannelAveTemp(UInt32 ChannelID);
       

 
        /// <summary>
        /// filePath marshals as UTF-16, and Cycle and Speed_Millisecond pass unchanged as 32-bit
        /// ints. No unit conversion happens on the managed side.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrRecordInit(UInt32 ChannelID, string filePath, int Cycle, int Speed_Millisecond);

        /// <summary>
        /// Five ints pass positionally. IrGetRecordSetting further down takes four ref ints named
        /// cycle, interval, span and speed, in the same relative order as the first four here.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrRecordData(UInt32 ChannelID, int Cycle, int interval, int span, int speed, int alarm);

        /// <summary>
        /// A false result from these bool imports carries no error detail. No import sets
        /// SetLastError, so Marshal.GetLastWin32Error is not meaningful after these calls.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrRecordOnce(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrBeginRecord(UInt32 ChannelID);//开始录像函数

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrStopRecord(UInt32 ChannelID);//停止录像函数

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsSaveImgFinish(UInt32 ChannelID);//是否写入完成

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrBrush(UInt32 ChannelID);//刷新图像数据

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrCycle(UInt32 ChannelID);//得到录像的时间长度ms

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrRecordIsEnd(UInt32 ChannelID);

        /// <summary>
        /// The four IrPlay*Ad calls take only the channel, while IrGotoAdNo also takes an explicit
        /// int. GetIrNowPlayAdNo returns the current number as a signed int.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrPlayFirstAd(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrPlayLastAd(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrPlayPrevAd(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrPlayNextAd(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrNowPlayAdNo(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGotoAdNo(UInt32 ChannelID, int AdNo);

        /// <summary>
        /// Takes no ChannelID, so it works from the UTF-16 path alone and returns a plain int.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrCycleByFilePath(string filepath);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrRecordCount(UInt32 ChannelID);


        /// <summary>
        /// CreateCCDChannel, CCDChannelSetup and CCDRun match the IR trio CreateIrChannel,
        /// IrChannelSetup and IrRun in shape. The one difference is that CCDChannelSetup adds bool
        /// bCompress before the float.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CreateCCDChannel(UInt32 ChannelID);

        /// <summary>
        /// bCompress is marshaled as a 4-byte Win32 BOOL, the default for bool parameters, so true
        /// arrives as a nonzero int.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDChannelSetup(UInt32 ChannelID, IntPtr hwnd, UInt32 nWidth, UInt32 nHeight, bool bCompress, float mltiple);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetCCDChannelMode(UInt32 ChannelID, UInt32 nMode);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDRun(UInt32 ChannelID);

        /// <summary>
        /// Unlike most setters here, SetCCDType returns int rather than bool, so its result is not
        /// narrowed to true or false.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetCCDType(UInt32 ChannelID, int type);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDStop(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetCCDImgMutiple(UInt32 ChannelID, float m);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDInterNetInit(UInt32 ChannelID, int nPort);

        /// <summary>
        /// The four Int16 arrays are pinned and passed by address, and num is the only count native
        /// code receives. Each array must hold as many entries as native code reads for that num,
        /// or the call runs past managed memory.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetPaintImgData(UInt32 ChannelID, Int16[] x1, Int16[] y1, Int16[] x2, Int16[] y2, int num);

        /// <summary>
        /// The six floats pass by value in declaration order, and swapping any two compiles without
        /// error.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int TemperatureInit(UInt32 ChannelID, float tin_add7, float tamb, float dist, float ems, float relhum, float temperror);

        /// <summary>
        /// flag, LevLT and SpanHT are plain ints. GetIrLevSpan further down reports two UInt16
        /// values by reference, and those widen losslessly into these int parameters.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetPelleteTemp(UInt32 ChannelID,int flag,int LevLT,int SpanHT);

        /// <summary>
        /// Row bounds come before column bounds (startR, endR, startC, endC), which is the reverse
        /// of the x-then-y order used by SetCrossXY.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetRectRegion(UInt32 ChannelID, int startR, int endR, int startC, int endC);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetRectMode(UInt32 ChannelID, int mode);

        /// <summary>
        /// max comes before min in this signature, and reversed arguments are not detected on the
        /// managed side.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoTherm(UInt32 ChannelID, float max, float min);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrReadFromIDEInit(UInt32 ChannelID, string path);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsDrawIsoTherm(UInt32 ChannelID, int IsoThermFlag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CreateCopyChannel(UInt32 ChannelID);

        /// <summary>
        /// CopyChannelSetup takes its own ChannelID plus a second id Cid and an int ChannelType.
        /// Its width and height are signed ints, unlike the UInt32 sizes in IrChannelSetup and
        /// CCDChannelSetup.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CopyChannelSetup(UInt32 ChannelID, IntPtr hwnd, int ChannelType, UInt32 Cid, int nWidth, int nHeight, float multiple);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetCopyChannelPlay(UInt32 ChannelID, bool bPlay);

        /// <summary>
        /// len is an Int64, so it crosses as an 8-byte value even in a 32-bit process. The byte
        /// array is pinned and passed by address, and its size is conveyed only by len.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetCharpRGBBuffer(UInt32 ChannelID, byte[] ImgBuf, Int64 len);

        /// <summary>
        /// Arguments go row first, then column, the opposite of the x, y order in SetCrossXY.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float ShowPointTemp(UInt32 ChannelID, int row, int col);

        /// <summary>
        /// tempFlag is pinned and passed by address like PosXY, so native writes to it are visible
        /// in the managed array after the call.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float ShowPointTemp_Flag(UInt32 ChannelID, int row, int col, int[] tempFlag);

        /// <summary>
        /// value is a single unsigned byte, so only 0 to 255 can be expressed.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetCCDAlpha(UInt32 ChannelID, byte value);

        /// <summary>
        /// Takes red, green and blue as separate bytes in that order, the reverse of the RGB
        /// struct's field layout.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIsoRGB(UInt32 ChannelID, byte r, byte g, byte b);

        /// <summary>
        /// The RGB array is blittable, so it is pinned and passed as a pointer to its first 3-byte
        /// element. The element count is not passed.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetPalette(UInt32 ChannelID, RGB[] rgb);

        /// <summary>
        /// Which id is the IR channel and which is the CCD follows only from parameter position, so
        /// swapping them compiles silently.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int Sync_Ir_CCD_Channel(UInt32 IrChannelID, UInt32 CCDChannelID);

        /// <summary>
        /// SetFocusFar, SetFocusNear, SetAuto, SetClientReset and SystemShutDown all take only a
        /// channel id and return bool.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetFocusFar(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetFocusNear(UInt32 ChannelID);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetAuto(UInt32 ChannelID);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetClientReset(UInt32 ChannelID)
        ;
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SystemShutDown(UInt32 ChannelID);
        
        /// <summary>
        /// IR CCD是否完成通道
        /// </summary>
        /// <param name="ChannelID">通道ID</param>
        /// <param name="ChannelType">0=红外通道,1=可见光通道</param>
        /// <returns>1:已完成，0：未完成,-1：错误</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetChannelStatus(UInt32 ChannelID, int ChannelType);
       
        /// <summary>
        /// flag is a bool marshaled as a 4-byte Win32 BOOL, and the void return gives no
        /// confirmation. The next three setters follow the same pattern.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIrChannalTickLeft(UInt32 ChannelID,bool flag);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIrChannalTickDown(UInt32 ChannelID,bool flag);
        
        /// <summary>
        /// x comes before y here.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetCrossXY(UInt32 ChannelID, int x, int y);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIRCrossFlag(UInt32 ChannelID,bool flag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrComPort(UInt32 ChannelID, int nPort);

        /// <summary>
        /// ch is pinned and passed by address, and length is its only bound on the native side, so
        /// length must not exceed ch.Length.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SendCOM2CCD(UInt32 ChannelID, byte[] ch, int length);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIRCrossTempFlag(UInt32 ChannelID, bool flag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetCCDSpeed(UInt32 ChannelID, int nCount);

        /// <summary>
        /// TempBuf is a float array pinned and passed by address, with BufLen as its stated
        /// capacity. Passing TempBuf.Length keeps the two in step.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrChannalLineTemp(UInt32 ChannelID, int X0, int Y0, int X1, int Y1, float[] TempBuf, int BufLen);

        /// <summary>
        /// ref int passes the address of valCount, so native code can write a second result beside
        /// the int return. C# requires the variable to be assigned before it is passed by ref.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetCCDChannalMaxGray(UInt32 CCD_ChannelID, ref int valCount);

        /// <summary>
        /// Despite their Is prefix, IsCCDChannalShow, IsIrChannalShow and IsCCDChannalFaceDetect
        /// each take a bool and return void.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void IsCCDChannalShow(UInt32 CCD_ChannelID, bool bflag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void IsIrChannalShow(UInt32 IR_ChannelID, bool bflag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void IsCCDChannalFaceDetect(UInt32 CCD_ChannelID, bool bflag);

        /// <summary>
        /// b, g and r arrive as three separately pinned byte arrays with no lengths, in the same
        /// blue, green, red order as the RGB struct fields.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetPaletteRGB(UInt32 ChannelID, byte[] b, byte[] g, byte[] r);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrmodel(UInt32 ChannelID, UInt32 nmodel);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetAotoFocus(UInt32 ChannelID);

        /// <summary>
        /// chart_no and chart_id are Int16, so int values need an explicit cast and must fit in
        /// -32768 to 32767.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int EraseGraphMap(UInt32 ChannelID, Int16 chart_no, Int16 chart_id);

        /// <summary>
        /// This import takes ChannelID as a signed int rather than UInt32, so a caller holding a
        /// UInt32 id needs a cast.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsRectCrossAuto(int ChannelID, bool bFlag);

        /// <summary>
        /// Both outputs are UInt16 passed by reference and must be assigned before the call. The
        /// int return is separate from these values.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrLevSpan(UInt32 ChannelID, ref UInt16 levelVal, ref UInt16 spanVal);

        /// <summary>
        /// maxLight crosses as an 8-byte double by value.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetCCDLightCount(UInt32 CCD_ChannelID, double maxLight);

        /// <summary>
        /// files is marshaled in-only as an array of pointers to UTF-16 strings, and filecount is
        /// the only count native code gets. wfilepath is a single separate path.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void IrUniteAdFile(string[] files, int filecount, string wfilepath);

        /// <summary>
        /// IrDeleteFrame takes a single int, while IrDeleteFrames further down takes a pinned int
        /// array with Length as its count. Both work on a path with no channel.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrDeleteFrame(string filepath, int num);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetRectShape(UInt32 ChannelID, int startR, int endR, int startC, int endC, int ShapeFlag, byte[] Region);

        /// <summary>
        /// blendImagePath marshals as UTF-16, and the int return is passed through unchanged.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int InitIrChannalCCDImage(UInt32 ChannelID, string blendImagePath);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrChannalCCDImage(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrDeleteFrames(string filepath, int[] num, int Length);

        /// <summary>
        /// address and remark each marshal as their own UTF-16 buffer for the duration of the call.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetRecordInfo(UInt32 ChannelID, string address, string remark);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetSatFileType(UInt32 ChannelID);

        /// <summary>
        /// SetIrPalleteDB has no ChannelID. It takes a PalIndex and three byte arrays in blue,
        /// green, red order, as SetPaletteRGB does.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrPalleteDB(int PalIndex, byte[] b, byte[] g, byte[] r);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetChannelPaletteIndex(UInt32 ChannelID, int PalIndex);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrRecordCompress(UInt32 ChannelID, bool bFlag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool DelIrChannalLevelShape(UInt32 ChannelID);

        /// <summary>
        /// ImageBuf is pinned and passed with no length, so its size must cover whatever native
        /// code writes. GetThumbImageRecord below adds an int count.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetThumbImage(string strPath, byte[] ImageBuf);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsVisibleIrPointPos(UInt32 ChannelID, bool flag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsFrameMaxCrossVisible(UInt32 ChannelID, bool bflag);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsFrameMinCrossVisible(UInt32 ChannelID, bool bflag);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetThumbImageRecord(string strPath, byte[] ImageBuf,int count);
        
        /// <summary>
        /// rowVar and colVar are written through their addresses. C# requires both to be
        /// initialized before the call because they are passed by ref.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetFrameMaxTempPos(UInt32 ChannelID, ref int rowVar, ref int colVar);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetFrameMinTempPos(UInt32 ChannelID, ref int rowVar, ref int colVar);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsMaxTempShow(UInt32 ChannelID, bool bflag);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsMinTempShow(UInt32 ChannelID, bool bflag);
      
        /// <summary>
        /// Takes r, g and b in that order, matching SetIsoRGB and reversing the RGB struct's
        /// layout.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrMaxCrossColor(UInt32 ChannelID, byte r, byte g, byte b);
       
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrMinCrossColor(UInt32 ChannelID, byte r, byte g, byte b);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrFrameMaxPos(UInt32 ChannelID, bool bflag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrFrameMinPos(UInt32 ChannelID, bool bflag);

        /// <summary>
        /// strGP is a UTF-16 string that the next two calls also take, alongside r, g and b bytes.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int DelGraphMapCross(UInt32 ChannelID, string strGP);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int Ir_SetMapCrossMaxColor(UInt32 ChannelID, string strGP, byte r, byte g, byte b);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int Ir_SetMapCrossMinColor(UInt32 ChannelID, string strGP, byte r, byte g, byte b);
        
        /// <summary>
        /// The four floats are passed by reference and must be assigned first. Native writes to
        /// them replace the caller's values, independently of the int return.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetFrameFourTempPara(UInt32 ChannelID, ref float Dist, ref float Ems, ref float RelHum, ref float Tamb);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsRegionCrossRefresh(UInt32 ChannelID, bool bflag);
        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsothermMode(UInt32 ChannelID, int mode);
    
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsotherm2Color(UInt32 ChannelID, byte r, byte g, byte b);
  
        /// <summary>
        /// IsTransparent is a 4-byte BOOL. SetIsoThermModeDoublePara below has the same
        /// eight-parameter signature, so the compiler cannot catch one being used for the other.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoThermModePara(UInt32 ChannelID, float maxT, float minT, byte r, byte g, byte b, int lenC, bool IsTransparent);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoThermModeDoublePara(UInt32 ChannelID, float maxT, float minT, byte r, byte g, byte b, int lenC, bool IsTransparent);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsDrawIsoThermDouble(UInt32 ChannelID, int IsoThermFlag);
  
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoThermTransparent(UInt32 ChannelID, bool bFlag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoThermTransparentDouble(UInt32 ChannelID, bool bFlag);
        
        /// <summary>
        /// The bool argument and the bool result are each marshaled as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsIrPlayRepeat(UInt32 ChannelID, bool bFlag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetGPColorMode(UInt32 ChannelID, int mode);

        /// <summary>
        /// pBuf is a single byte by reference, so only its address reaches native code along with
        /// BufLen. To pass a buffer, callers give ref to the first element of a byte array whose
        /// length is at least BufLen.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGetRecordTime(UInt32 ChannelID, ref byte pBuf, int BufLen);

        /// <summary>
        /// All four ints are passed by reference, so the caller must assign them before the call.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGetRecordSetting(UInt32 ChannelID, ref int cycle, ref int interval, ref int span, ref int speed);
       
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetRecordIsCompress(UInt32 ChannelID);
      
        /// <summary>
        /// countBuf is a pinned float array with no length passed, and totalAD is a separate float
        /// written through its address.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetFrameAD256Count(UInt32 ChannelID, float[] countBuf, ref float totalAD);

        /// <summary>
        /// GetMaxAD and GetMinAD return plain ints, with no success flag separate from the value.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetMaxAD(UInt32 ChannelID);
       
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetMinAD(UInt32 ChannelID);

        /// <summary>
        /// CCD_IsFrameMaxCrossVisible and CCD_IsFrameMinCrossVisible share the signature of
        /// IsFrameMaxCrossVisible and IsFrameMinCrossVisible but bind to distinct exports.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int CCD_IsFrameMaxCrossVisible(UInt32 ChannelID, bool bflag);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int CCD_IsFrameMinCrossVisible(UInt32 ChannelID, bool bflag);

        /// <summary>
        /// LensID and RangeID are plain ints passed positionally.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrChannelDataLoadTable(UInt32 ChannelID, int LensID, int RangeID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetCCDChannelGrayLightMode(UInt32 ChannelID, int mode);
      
        /// <summary>
        /// SaveCCDImage and SaveIRImage share one shape: a channel, a UTF-16 path, an int image
        /// type and a bool marshaled as BOOL, returning int.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SaveCCDImage(UInt32 CCD_ChannelID, string CCDImagePath, int ImgType, bool IsGraph);
   
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SaveIRImage(UInt32 ChannelID, string IrImagePath, int ImgType, bool IsGraph);

        /// <summary>
        /// fileName marshals as UTF-16, and only a bool comes back.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetDataLoadBinFile(UInt32 ChannelID, string fileName);

        /// <summary>
        /// comment marshals as UTF-16 and typeFrame as an unsigned 32-bit value. The two
        /// LogTool.dll imports that follow set no CharSet, so their strings use the DllImport
        /// default of Ansi.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrStartRecord(UInt32 ChannelID, string comment, UInt32 typeFrame);//开始录像函数
        /// <summary>
        /// 写错误信息到LOG
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="errorCode"></param>
        /// <param name="errorInfor"></param>
        /// <param name="errorPositon"></param>
        /// <returns></returns>
        [DllImport("LogTool.dll")]
        public static extern bool FileWrite(string filePath, string errorCode, string errorInfor, string errorPositon);

        /// <summary>
        /// 删除日志文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("LogTool.dll")]
        public static extern bool DeleteFiles(string filePath,int day);

        /// <summary>
        /// bFlag is marshaled as a 4-byte BOOL, like the other bool setters.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsSnapImgSaveSAT(UInt32 ChannelID, bool bFlag);

        /// <summary>
        /// IrFrameIsStopped and IrFrameIsLast take only the channel and report through the bool
        /// return.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrFrameIsStopped(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrFrameIsLast(UInt32 ChannelID);

        /// <summary>
        /// filePath marshals as UTF-16, as in IrReadFromIDEInit.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDReadFromIDEInit(UInt32 ChannelID, string filePath);

        /// <summary>
        /// CCDSetClose and IrSetCLose bind to export names distinct from CCDChannelClose and
        /// IrChannelClose, and the runtime resolves each one separately.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDSetClose(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrSetCLose(UInt32 ChannelID);

        /// <summary>
        /// CCDPlayFirstAd through CCDGotoAdNo match the IrPlay*Ad calls and IrGotoAdNo in shape.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDPlayFirstAd(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDPlayLastAd(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDPlayPrevAd(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDPlayNextAd(UInt32 ChannelID);

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDGotoAdNo(UInt32 ChannelID, int CCDNo);

        /// <summary>
        /// Matches IsIrPlayRepeat in shape, with one bool in and one bool out.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsCCDPlayRepeat(UInt32 ChannelID, bool bFlag);

        /// <summary>
        /// Takes only the channel and reports through a 4-byte BOOL return.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool NeedPaint(UInt32 ChannelID);

    }   
}
