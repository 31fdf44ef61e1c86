using System;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using MileRex.Analysis;
using System.Windows.Forms;

namespace MileRex.FrameWork
{
    /// <summary>
    /// 本类用于声明 DLL Channels.dll 中导出的所有功能性函数。
    /// </summary>
    /// <remarks>所有功能性函数的声明都统一放在此类中。如此处的声明需要
    /// 修改，请通知研发部进行修改再导出，无权自行修改。</remarks>
    public class LanlaBex
    {
        /// <summary>
        /// This is the Win32 show command that maximizes a window, meant for ShowWindowAsync below.
        /// It is the only named constant in this class, so every other mode number must be written
        /// out as a literal.
        /// </summary>
        public const Int32 SW_MAXIMIZE = 3;
        /// <summary>
        /// Coordinates are screen pixels, not client coordinates, so a point taken from a control
        /// has to be converted with PointToScreen before it is passed here.
        /// </summary>
        [DllImport("User32", EntryPoint = "SetCursorPos")]
        public static extern void SetCursorPos(Int32 x, Int32 y);  //设置鼠标的屏幕位置

        //发送Windows消息
        [DllImport("User32.DLL", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, int Msg, int wParam, int lParam);

        //查找子窗口
        [DllImport("User32.dll", EntryPoint = "FindWindowEx")]
        public static extern int FindWindowEx(IntPtr hwndParent, int hwndChildAfter, string lpszClass, string lpszWindow);

        /// <summary>
        /// 发送com命令到红外机芯
        /// </summary>
        /// <param name="id">红外机芯ID</param>
        /// <param name="s">命令 字节数组</param>
        /// <param name="len">命令长度</param>
        /// <param name="r">返回</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 SendComCmdByNet(
            uint id,
            byte[] s,
            uint len,
            byte[] r
            );

        /// <summary>
        /// This matches SendComCmdByNet with one extra argument, dCnt, which is handed straight to
        /// the native side as a delay count. As with the plain version, r must be allocated by the
        /// caller large enough to take the reply, because the marshaller pins the managed array and
        /// the native code writes into it directly.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 SendComCmdByNet_delay(
            uint id,
            byte[] s,
            uint len,
            byte[] r,
            uint dCnt
            );

        /// <summary>
        /// StartCal takes no channel, so its state is global inside the native library rather than
        /// per channel.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void StartCal();


        /// <summary>
        /// StopCal pairs with StartCal, which should be called first; the Int64 it returns is
        /// whatever count the native side measured between the two calls.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int64 StopCal();

        /// <summary>
        /// Windows API（取长/短文件名称）函数说明：
        /// Windows 中没有提供直接转换对象名称中路径的标
        /// 准函数，Kernel32 库中的 GetShortPathName 函数可
        /// 以将长文件路径名转换为短文件名。
        /// </summary>
        /// <param name="path">长文件名。</param>
        /// <param name="shortPath">短文件名。</param>
        /// <param name="shortPathLength">文件名的长度。</param>
        /// <returns>0 表示函数执行错误，且 shortPath 无效。</returns>
        [DllImport("kernel32.dll")]
        public static extern int GetShortPathName(String path, StringBuilder shortPath, int shortPathLength);
        /// <summary>
        /// CharSet.Auto on Windows marshals the path as UTF-16. The return value is the length
        /// written, and 0 means failure, so buffersize must be large enough to hold the whole long
        /// path.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern uint GetLongPathName(string shortname, StringBuilder longnamebuff, int buffersize);

        //显示Window窗口
        [DllImport("User32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        //设置Window窗口至当前/前置窗口。
        [DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// 初始化 InitChannels.dll 的接口函数。 应用程序启动时候安排调用。
        /// </summary>
        /// <param name="strLimit"> 时间控制</param>
        /// <returns>false: 调用失败；true: 调用成功。</returns>
        /// <remarks>在应用程序启动时候，参数直接在此函数内初始化。</remarks>
        [DllImport("Channels.dll")]
        public static extern Boolean ChannelsInit(
            string strLimit
            );

        /// <summary>
        /// 关闭InitChannels.dll 的接口函数。 应用程序退出的时候安排调用，并且
        /// 将 InitChannels.dll 和 Channels.dll 从内存中释放。
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void ChannelsClose();

        //创建红外通道

        /// <summary>
        /// 创建一个红外热像的逻辑通道。
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CreateIrChannel(
            UInt32 ChannelID
            );

        //设置红外通道 Handle 和大小 图像实际放大倍数

        /// <summary>
        /// 设置红外通道 Handle 和大小。.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrChannelSetup(
              UInt32 ChannelID,     //红外通道ID.
              IntPtr hwnd,  //窗体Handle.
              UInt32 nWidth, //窗体宽度.
              UInt32 nHeight,//窗体高度.
              float multiple//图像实际放大倍数.
            );

        //设置通道模式，双谱合成与红外独立

        /// <summary>
        /// 设置Ir通道工作模式。.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SetIrChannelMode(
              UInt32 ChannelID, //红外通道ID.
              UInt32 nMode, //模式  0 独立CAL, 1 独立REG,  2 合成CAL, 3  合成REG.
              UInt32 nIrMode//红外增益模式 0 自动增益 ， 1 高增益， 2 低增益.
            );

        //获取红外工作模式
        /// <summary>
        /// 获取Ir通道工作模式。.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern UInt32 GetIrChannelMode(
              UInt32 ChannelID //红外通道ID.
        );

        //打开USB设备
        /// <summary>
        /// 打开红外USB设备，.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean OpenUSBDevice(
            UInt32 ChannelID, //红外通道ID.
            Int32 nPort//端口号.
        );

        //画图函数
        /// <summary>
        /// 画图函数.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void PaintAD(UInt32 ChannelID);  //红外通道ID.

        //运行红外通道
        /// <summary>
        /// 运行红外通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrRun(
            UInt32 ChannelID  //红外通道ID.
        );

        // 停止显示
        /// <summary>
        /// 停止显示.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrStop(
            UInt32 ChannelID  //红外通道ID.
        );

        // 关闭红外通道
        /// <summary>
        /// 关闭红外通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrChannelClose(
            UInt32 ChannelID  //红外通道ID.
        );

        // 关闭CCD通道
        /// <summary>
        /// 关闭CCD通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CCDChannelClose(
            UInt32 ChannelID  //CCD通道ID.
        );

        // 设置图像放大/缩小比率 
        /// <summary>
        /// 设置图像放大/缩小比率.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SetImgMutiple(
            UInt32 ChannelID, //CCD通道ID.
            float m   //设置图像放大/缩小比率.
        );

        //准备通过网络传输时初始化设备

        /// <summary>
        /// 准备通过网络传输时初始化设备。
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrInterNetInit(
            UInt32 ChannelID, //红外通道ID.
            int nPort,   //红外端口号
            string IPStr   //红外IP信息
        );

        // 查询连接情况，成功返回TRUE,失败返回FALSE
        /// <summary>
        /// 查询连接情况，成功返回TRUE,失败返回FALSE
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean GetIrChannelState(
            UInt32 ChannelID //红外通道ID.
        );

        // 设定图象边框,图像左边，右边，上边，下边，图像的初始宽度，初始高度

        /// <summary>
        /// 设定图象边框.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SetBlackBorders(
            UInt32 ChannelID, //CCD通道ID.
            Int32 UpLine,
            Int32 DownLine,
            Int32 LeftLine,
            Int32 RightLine,
            Int32 Width,  //图像的初始宽度
            Int32 Height //图像的初始高度
        );

        /// <summary>
        /// 设定串口底层。非0， 25ms发低层。 0： 50ms发底层
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="nSpeed">0 低速 非0： 高速</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SetGetAdSpeed(UInt32 ChannelID, Int32 nSpeed);
        /// <summary>
        /// 获取串口底层速
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>返回 未定义， 0 低速 1 高速</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 Get_GetAdSpeed(UInt32 ChannelID);

        /// <summary>
        /// 利用SDK 实现保存当前红外帧
        /// </summary>
        /// <param name="ChannelID">节目回调的红外通道ID</param>
        /// <param name="AdNo">要存储的红外帧</param>
        /// <param name="filepath">存储路径</param>
        /// <returns>true:成功</returns>
        /// <remarks>在SAT处于暂停状态时使用,否则进度被其他帧覆盖采集不到想要的帧</remarks>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SaveAdNoImage(UInt32 ChannelID, int AdNo, string filepath);

        /// <summary>
        /// 获取红外通道中的图像达到的最高温度.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float GetIrChannelMaxTemp(
            UInt32 ChannelID, //CCD通道ID.
            int[] PosXY
        );

        /// <summary>
        /// 获取红外通道中的图像达到的最低温度.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float GetIrChannelMinTemp(
            UInt32 ChannelID,
            int[] PosXY
        );

        /// <summary>
        /// 获取红外通道中的图像达到的平均温度.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float GetIrChannelAveTemp(
            UInt32 ChannelID  //CCD通道ID.
        );

        //红外通道发送清空数据库图片12条命令到红外机芯
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 IrClearRecordNum(
            UInt32 ChannelID  //CCD通道ID.
        );

        //初始化红外通道的录像参数
        /// <summary>
        /// 初始化红外通道的录像参数.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrRecordInit(
            UInt32 ChannelID, //红外通道ID.
            String filePath,  //需要证书后的录像路径
            Int32 Cycle,     //录像循环周期
            Int32 Speed_Second,  //帧速率
            Int32 nType,        //类别  0 SAT 1 STD 2 传统格式 
            bool bCompressFlag       //是否压缩
        );

        //设置记录信息

        /// <summary>
        /// 设置记录信息
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 SetRecordInfo(
            UInt32 ChannelID,  //红外通道ID.
            float tamb,   //环境温度 0～303.15K
            float dist,  //目标距离 0.1～30米
            float ems,  //目标发射率 0.1～1
            float relhum,   //相对湿度 0~1
            float tempError //温度修正值 -20～+20K
        );

        // 此命令用来存储Address和Remark信息
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 SetRecordExtra(
            UInt32 ChannelID, //红外通道ID.
            string address,
            string remark
        );
        // 是否正在录像

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 IsRecording(
            UInt32 ChannelID  //红外通道ID.
        );
        // 停止录像

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrStopRecord(
            UInt32 ChannelID  //红外通道ID.
        );
        // 给一目标文件，返回实际的结束帧

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetIrCycle(
            UInt32 ChannelID  //红外通道ID.
        );
        // 判断录像是否结束

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrRecordIsEnd(
            UInt32 ChannelID  //红外通道ID.
        );

        //播放快进
        /// <summary>
        /// 播放快进.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrSetFF(
            UInt32 ChannelID, //红外通道ID.
            UInt32 ratio //快进倍数
        );

        //播放后退
        /// <summary>
        /// 播放后退.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrSetREW(
            UInt32 ChannelID, //红外通道ID.
            UInt32 ratio //后退倍数
        );

        //播放第一帧
        /// <summary>
        /// 播放第一帧.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrPlayFirstAd(
            UInt32 ChannelID  //红外通道ID.
        );

        //播放最后一帧
        /// <summary>
        /// 播放最后一帧.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrPlayLastAd(
            UInt32 ChannelID  //红外通道ID.
        );
        //播放前一帧
        /// <summary>
        /// 播放前一帧.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrPlayPrevAd(
            UInt32 ChannelID  //红外通道ID.
        );

        //播放后一帧
        /// <summary>
        /// 播放后一帧.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrPlayNextAd(
            UInt32 ChannelID  //红外通道ID.
        );

        //获取当前播放帧序号
        /// <summary>
        /// 获取当前播放帧序号.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetIrNowPlayAdNo(
            UInt32 ChannelID  //红外通道ID.
        );

        //直接跳地X帧播放
        /// <summary>
        /// 直接跳地X帧播放.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean IrGotoAdNo(
            UInt32 ChannelID, //红外通道ID.
            Int32 AdNo
        );

        /// <summary>
        /// 根据录制文件路径获取录制周期
        /// </summary>
        /// <param name="filepath">路径</param>
        /// <returns>周期时间，单位：秒</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrCycleByFilePath(string filepath);
        /// <summary>
        /// 获取红外当前的文件类型
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>文件类型</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrRecordCount(UInt32 ChannelID);
        /// <summary>
        /// 获取红外录像文件条数
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>录像条数</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrMemoryCount(UInt32 ChannelID);

        //创建CCD通道

        /// <summary>
        /// 创建CCD通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CreateCCDChannel(
            UInt32 ChannelID  //CCD通道ID.
        );

        //设置CCD通道信息 
        /// <summary>
        /// 设置CCD通道信息 .
        /// </summary>        
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CCDChannelSetup(
            UInt32 ChannelID, //CCD通道ID.
            IntPtr hwnd, //所要设置的基坐参数(窗体Handle)
            UInt32 nWidth, //窗体宽度
            UInt32 nHeight, //窗体高度
            Boolean bCompress, //是否压缩
            float mltiple //图像放大倍数
        );

        //设置CCD通道模式
        /// <summary>
        /// 设置CCD通道模式.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SetCCDChannelMode(
            UInt32 ChannelID, //CCD通道ID.
            UInt32 nMode //CCD工作模式
        );

        //运行CCD通道
        /// <summary>
        /// 运行CCD通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CCDRun(
            UInt32 ChannelID  //CCD通道ID.
        );

        // 停止显示## CCD通道.
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CCDStop(
            UInt32 ChannelID  //CCD通道ID.
        );

        //准备通过网络传输时初始化设备
        /// <summary>
        /// 准备通过网络传输时初始化设备.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CCDInterNetInit(
            UInt32 ChannelID, //CCD通道ID.
            int nPort, //第1个CCD端口
            string IPStr //第1个CCD通道的IP
        );

        //取得当前ir画面的上下左右4个边的信息，用于与可见光做图像融合。
        /// <summary>
        /// 取得当前ir画面的上下左右4个边的信息，用于与可见光做图像融合。
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean GetPaintImgData(
            UInt32 ChannelID, //CCD通道ID.
            Int16[] x1, //上 x
            Int16[] y1, //上 y
            Int16[] x2, //下 x
            Int16[] y2, //下 y
            Int32 num //长度
        );

        /// <summary>
        /// 取得成像画面内的温度统计信息，返回值int为信息的实际长度。
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="MinTemp">最低温度</param>
        /// <param name="MaxTemp">最高温度</param>
        /// <param name="AverTemp">平均温度</param>
        /// <param name="RegionFlag">区域标志,区域掉的在本区像填0，没掉的在本区域内填1</param>
        /// <param name="lowRange">面积温度区间下限</param>
        /// <param name="highRange">面积温度区间上限</param>
        /// <param name="rangeLen">lowRange、highRange、RatioBuf的数组长度</param>
        /// <param name="rangeRatio">面积温度区间占比</param>
        /// <param name="MaxTempPos">最高温度点的位置</param>
        /// <param name="MinTempPos">最低温度点的位置</param>
        /// <returns>返回值int为信息的实际长度</returns>
        // 取得成像画面内的温度统计信息，返回值int为信息的实际长度
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetReport(
            UInt32 ChannelID, //红外通道ID.
            ref AnalysisChartPara.AnalysisPara RegionPara,//区域
            ref float MinTemp,  //最低温度
            ref float MaxTemp,    //最高温度
            ref float AverTemp,  //平均温度
            Byte[] RegionFlag, //区域标志,区域掉的在本区像填0，没掉的在本区域内填1
            float[] lowRange,  //面积温度区间下限
            float[] highRange,   //面积温度区间上限
            int rangeLen,      //lowRange、highRange、RatioBuf的数组长度
            float[] rangeRatio,    //面积温度区间占比
            int[] MaxTempPos,     //最高温度点的位置
            int[] MinTempPos    //最低温度点的位置
        );

        /// <summary>
        ///取得指定帧最高/最低/平均温度.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetTempsByAdNo(
            UInt32 ChannelID, //红外通道ID
            int AdNo,
            ref float MinTemp,
            ref float MaxTemp,
            ref float AverTemp
        );
        /// <summary>
        /// 取得成像画面区域温度统计信息，返回值int为信息的实际长度。
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetReportRange(
            UInt32 ChannelID, //红外通道ID.
            ref AnalysisChartPara.AnalysisPara RegionPara,//区域
            ref float MinTemp,  //最低温度
            ref float MaxTemp,    //最高温度
            ref float AverTemp,  //平均温度
            Byte[] RegionFlag, //区域标志,区域掉的在本区像填0，没掉的在本区域内填1
            float[] lowRange,  //面积温度区间下限
            float[] highRange,   //面积温度区间上限
            int rangeLen,      //lowRange、highRange、RatioBuf的数组长度
            float[] rangeRatio,    //面积温度区间占比
            int[] MaxTempPos,     //最高温度点的位置
            int[] MinTempPos    //最低温度点的位置
            );

        //通过10个参数进行温度设置，初始化温度

        /// <summary>
        ///通过10个参数进行温度设置，初始化温度.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int TemperatureInit(
            UInt32 ChannelID, //红外通道ID
            float tin_add7,
            float tamb,
            float dist,
            float ems,
            float relhum,
            float temperror
        );

        //改变距离和修正值，初始化温度

        /// <summary>
        ///    改变距离和修正值，初始化温度.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetTempParam(
                UInt32 ChannelID, //红外通道ID
                float tamb,
                float dist,
                float ems,
                float relhum,
                float temperror
            );

        ///调色盘工作模式
        /// <summary>
        /// 调色盘工作模式.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetPaletteTemp( 
            UInt32 ChannelID, //红外通道ID
            int flag,
            int LevLT,
            int SpanHT
       );

        /// <summary>
        /// 改变等温线的上下限.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoTherm(
            UInt32 ChannelID, //红外通道ID
            float max,
            float min
        );

        //根据IDE文件初始化画面

        /// <summary>
        /// 根据IDE文件初始化画面.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrReadFromIDEInit(
            uint ChannelID,  //红外通道ID
            String path      //文件路径
         );

        /// <summary>
        /// 显示等温线.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        // 显示等温线
        public static extern int IsDrawIsoTherm(
            UInt32 ChannelID, //CCD通道ID.
            int IsoThermFlag//1表示不显示，2表示显示
        );

        //创建复制图通道

        /// <summary>
        ///创建复制图通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CreateCopyChannel(
             UInt32 ChannelID //图像通道ID
         );
        /// <summary>
        /// 设置复制图通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean CopyChannelSetup(
              UInt32 ChannelID, //图像通道ID.
              IntPtr hwnd, //窗体Handle.
              int ChannelType, //通道类型：2－复制CCD通道,1－复制红外通道
              UInt32 Cid, //原通道号
              int nWidth, //窗体宽度.
              int nHeight,//窗体高度.
              float multiple //图像实际放大倍数.
         );

        /// <summary>
        ///设置复制图通道的播放标志.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SetCopyChannelPlay(
              UInt32 ChannelID, //图像通道ID.
              bool bPlay //播放标志
         );

        /// <summary>
        ///设置隔层显示.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SetCSharpRGBBuffer(
              UInt32 ChannelID, //图像通道ID.
              Byte[] ImgBuf,   //RGB24图像数据，大小：ChannelSetup指定大小
              Int64 len
         );

        //显示十字光标的温度值
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float ShowPointTemp(
              UInt32 ChannelID, //图像通道ID.
              int row,  //十字光标的纵坐标
              int col   //十字光标的横坐标
         );

        /// <summary>
        ///设置阿特曼参数.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetCCDAlpha(
              UInt32 ChannelID, //图像通道ID.
              Byte value  //阿特曼参数
         );

        /// <summary>
        ///设置等温线颜色.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIsoRGB(
              UInt32 ChannelID, //图像通道ID.
              Byte r,//R分量 0-255
              Byte g,//G分量 0-255
              Byte b//B分量 0-255
         );
        /// <summary>
        /// 设置调色板.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetPalette(UInt32 ChannelID, RGB[] rgb);

        /// <summary>
        /// 合成图像y
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 Sync_Ir_CCD_Channel(
              UInt32 IrChannelID, //红外通道
              UInt32 CCDChannelID//CCD通道
         );

        /// <summary>
        /// CCD通道聚焦镜头.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetFocusFar(
              UInt32 ChannelID //CCD通道ID.
         );

        /// <summary>
        /// CCD通道聚焦镜头.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetFocusNear(
              UInt32 ChannelID //CCD通道ID.
         );

        /// <summary>
        /// 自动调焦.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetAuto(
              UInt32 ChannelID, //CCD通道ID.
              Byte shutt, //自动关闭 1 关闭 0 开启
              Byte starVal, //起始焦距
              Byte endVal//结束焦距
         );


        /// <summary>
        /// /发送自动调焦.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        // 发送自动调焦
        public static extern bool SetAotoFocus(
              UInt32 ChannelID //CCD通道ID.
         );

        /// <summary>
        /// 云台控制 暂时不对外开放.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int DeviceControl(
              UInt32 ChannelID, //CCD通道ID.
              UInt32 nAction
         );

        /// <summary>
        /// 请求链路重建.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetClientReset(
              UInt32 ChannelID//CCD通道ID.
         );

        /// <summary>
        ///检测当前机芯在线状态.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetChannelStatus(
              UInt32 ChannelID, //CCD通道ID.
              int ChannelType//CCD通道类型 0 SAT，1 红外 ，2 CCD
         );

        /// <summary>
        ///温度条 控制.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIrChannelTickLeft(
              UInt32 ChannelID,    //红外通道ID.
              bool flag    //红外温度 条显示flag  true 显示 false 不显示
         );

        /// <summary>
        /// 温度条 控制.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIrChannelTickDown(
              UInt32 ChannelID,    //红外通道ID.
              bool flag    //红外温度条显示flag  true 显示 false 不显示
         );

        /// <summary>
        /// 设置十字光标位置.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetCrossXY(
              UInt32 ChannelID, //红外通道ID.
              int x,  //十字光标的横坐标
              int y   //十字光标的纵坐标
         );

        /// <summary>
        /// 十字光标 控制.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIRCrossFlag(
              UInt32 ChannelID,    //红外通道ID.
              bool flag    //红外十字光标 显示flag  true 显示 false 不显示
         );

        /// <summary>
        /// 重新设置串口名称 非断电存储.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrComPort(
              UInt32 ChannelID,    //红外通道ID.
              int nPort   //串口名称
         );

        /// <summary>
        /// 发送与CCD通信的RS232指令
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="ch">命令</param>
        /// <param name="length">长度</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SendCOM2CCD(UInt32 ChannelID, Byte[] ch, int length);

        /// <summary>
        /// 十字光标处的温度 控制.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetIRCrossTempFlag(
              UInt32 ChannelID,    //红外通道ID.
              bool flag    //红外十字光标温度 显示flag  true 显示 false 不显示
         );


        /// <summary>
        /// 设置CCD聚焦步长.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetCCDSpeed(
                UInt32 ChannelID, //红外通道ID.
               int nCount   //聚焦步长
         );

        /// <summary>
        /// 获取红外图像划线温度
        /// </summary>
        /// <param name="ChannelID">红外ID</param>
        /// <param name="X0">点1x</param>
        /// <param name="Y0">点1y</param>
        /// <param name="X1">点2x</param>
        /// <param name="Y1">点2y</param>
        /// <param name="TempBuf">存储温度值</param>
        /// <param name="BufLen">数据长度</param>
        /// <returns>实际长度</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrChannalLineTemp(
                UInt32 ChannelID, //红外通道ID.
                int X0, //划线起点x坐标
                int Y0, //划线起点y坐标
                int X1, //划线终点x坐标
                int Y1, //划线终点y坐标
                float[] TempBuf, //缓存数据
                int BufLen //缓存长度
         );

        /// <summary>
        /// 获取CCD最强光的像素个数
        /// </summary>
        /// <param name="CCD_ChannelID">CCD通道ID</param>
        /// <param name="valCount">返回最大值所在像素个数</param>
        /// <returns>光照最大值</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetCCDChannalMaxGray(
                UInt32 CCD_ChannelID, //CCD通道ID.
                ref int valCount //返回最大值所在像素个数
         );

        /// <summary>
        /// 识别人脸
        /// </summary>
        /// <param name="CCD_ChannelID">透过通道号</param>
        /// <param name="bflag">TRUE 识别人脸 FALSE 识别矩形区域</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void IsCCDChannalFaceDetect(
                UInt32 CCD_ChannelID, //CCD通道ID.
                bool bflag //TRUE 识别人脸 FALSE 识别矩形区域
         );

        /// <summary>
        /// 识别人脸
        /// </summary>
        /// <param name="IR_ChannelID">红外通道号</param>
        /// <param name="bflag">TRUE 识别人脸 FALSE 识别矩形区域</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void IsIrChannalFaceDetect(
                UInt32 IR_ChannelID, //红外通道ID.
                bool bflag//TRUE 识别人脸 FALSE 识别矩形区域
         );

        /// <summary>
        /// 通过红绿蓝属性设置不同的颜色画图
        /// </summary>
        /// <param name="ChannelID">红外通道ID.</param>
        /// <param name="b">蓝色 存储的是AD值</param>
        /// <param name="g">绿色 存储的是AD值</param>
        /// <param name="r">红色 存储的是AD值</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SetPaletteRGB(
                UInt32 ChannelID,   //红外通道ID
                byte[] b, //蓝色 存储的是AD值
                byte[] g, //绿色 存储的是AD值
                byte[] r  //红色 存储的是AD值
         );
        /// <summary>
        /// SetIrmodel takes only the channel and a mode number. Any meaning of nmodel beyond what
        /// is shown here comes from the native library.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrmodel(UInt32 ChannelID, UInt32 nmodel);

        /// <summary>
        /// 判断区域图是否显示最高最低点
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bFlagMax">最高温</param>
        /// <param name="bFlagMin">最低温</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="chart_no">从0开始，区域/直线/矢量线的顺序号</param>
        /// <param name="PolRegion">区域标志内存地址</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsIrGraphTempCross(
                UInt32 ChannelID,
                bool bFlagMax,
                bool bFlagMin,
                ref AnalysisChartPara.AnalysisPara RegionPara,
                Int16 chart_no, //从0开始，区域/直线/矢量线的顺序号
                byte[] PolRegion    //区域标志内存地址
         );

        //擦除作图模式下鼠标划过的区域

        /// <summary>
        ///擦除作图模式下鼠标划过的区域.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int EraseGraphMap(
                UInt32 ChannelID, //红外通道ID
                Int16 chart_no, //从0开始，区域/直线/矢量线的顺序号
                Int16 chart_id  //图形类型（1 - CHART_BLOCK 区域，2 - CHART_LINE 直线）
         );

        //获取当前CCD画面中光照强度最强像素点范围内的点的个数

        /// <summary>
        ///获取当前CCD画面中光照强度最强像素点范围内的点的个数.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetCCDLightCount(
                UInt32 CCD_ChannelID, //CCD通道ID.
                double maxLight//光照强度
         );

        /// <summary>
        /// 合并文件 srcPath 源文件夹下的文件到dstpath下 .
        /// </summary>
        /// <param name="filepath">源文件夹下的文件</param>
        /// <param name="dstpath">合并文件到哪里</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int MergeFile(
               String filepath,
               String dstpath
        );

        //读取红外文件并删除指定序号的帧 

        /// <summary>
        ///读取红外文件并删除指定序号的帧.
        ///若返回false, 则文件已经损坏，系统会将其后面正常的帧直接拷贝到下面，然后继续删除动作，再（应该）返回true.
        ///删除后，应该再次判断该文件是否损坏，用IrRecordIsDamage.若损坏，用MergeFile TO覆盖此文件
        /// </summary>
        /// <param name="filepath">要删除的文件</param>
        /// <param name="num">删除文件帧的Num序号</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrDeleteFrame(
               String filepath,
               Int32 num
        );

        /// <summary>
        /// 设置并计算矩形区域的范围 要求输入区别色映射的实际数据数组.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="startR">区域起点Row</param>
        /// <param name="endR">区域终点Row</param>
        /// <param name="startC">区域起点Col</param>
        /// <param name="endC">区域终点Col</param>
        /// <param name="ShapeFlag">范围相与类型 0 ~（非与） 1 &amp;（与） </param>
        /// <param name="Region">区域</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetRectShape(
                UInt32 ChannelID, //红外通道ID
                int startR,
                int endR,
                int startC,
                int endC,
                int ShapeFlag,
                byte[] Region
        );

        /// <summary>
        ///在红外图象设置级间拉伸系数.
        /// </summary>
        /// <param name="ChannelID">红外通道ID.</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="pRegion">区域标识</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrChannalLevelShape(
                UInt32 ChannelID, //CCD通道ID.
                ref AnalysisChartPara.AnalysisPara RegionPara,
                Byte[] pRegion//标识区域的数组
         );

        /// <summary>
        /// 获取某个区域图形的调板RGB颜色 ，要求输入区别色映射的实际数据数组.
        /// </summary>
        /// <param name="ChannelID">红外通道ID.</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="pRegion">区域标识</param>
        /// <param name="indexColor">颜色值</param>
        /// <param name="indexCount">颜色长度</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetIrRegionColorIndex(
                UInt32 ChannelID, //CCD通道ID.
                ref AnalysisChartPara.AnalysisPara RegionPara,
                byte[] pRegion ,//标识区域的数组
                byte[] indexColor,
                Int32 indexCount
         );

        /// <summary>
        ///调色板替换可能用到的rgb数组分配. 
        ///针对调色板RGB中红色、绿色、蓝色分量值,实现调色板替换
        ///PalIndex 0 REG 1 CAL 2 OD 3 UD 4 Manual 5 Auto 
        /// </summary>
        /// <param name="PalIndex">调色板索引</param>
        /// <param name="b">蓝色 存储的是AD值</param>
        /// <param name="g">绿色 存储的是AD值</param>
        /// <param name="r">红色 存储的是AD值</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrPaletteDB(
            Int32 PalIndex,
            byte[] b,
            byte[] g,
            byte[] r
        );

        /// <summary>
        /// 针对具体通道，设置调色板替换RGB数组的调色板index,在SetIrPaletteDB使用后调用
        /// 调色板index :  0 REG 1 CAL 2 OD 3 UD 4 Manual 5 Auto .
        /// </summary>
        /// <param name="ChannelID">红外通道id</param>
        /// <param name="PalIndex">调色板索引</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetChannelPaletteIndex(
            UInt32 ChannelID,
            Int32 PalIndex
        );

        // 擦除作图模式下鼠标划过的区域

        /// <summary>
        /// 擦除作图模式下鼠标划过的区域.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool DelIrChannalLevelShape(
                UInt32 ChannelID //CCD通道ID.
         );

        /// <summary>
        ///  通过一幅文件名获得其缩略图（01_000952.ir）.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetThumbImage(
                String strPath,   //文件路径
                Byte[] ImageBuf//数据数组
         );

        /// <summary>
        /// 显示最高温度点的十字光标的三个按钮 ：0 全部隐藏 1 全显示 2 Max点隐藏 3 Min点隐藏.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="flag">是否显示</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsVisibleIrPointPos(
                UInt32 ChannelID,
                bool flag
         );

        /// <summary>
        /// 在原帧最高温度点的位置显示两条十字光标.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bflag">是否显示</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsFrameMaxCrossVisible(
                UInt32 ChannelID,
                bool bflag
        );
        /// <summary>
        /// 在原帧最低温度点的位置显示两条十字光标.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bflag">是否显示</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsFrameMinCrossVisible(
                UInt32 ChannelID,
                bool bflag
        );

        /// <summary>
        /// 从录像文件中读取缩略图img 压缩文件image原始2M红外录像数据对应的缩略图使用
        /// </summary>
        /// <param name="strPath">录像文件全路径</param>
        /// <param name="ImageBuf">数据数组</param>
        /// <param name="count">数据数组长度</param>
        /// <returns>width+height(width*高位 0x0000ffff height低位（0xffff0000）</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetThumbImageRecord(
                String strPath,
                Byte[] ImageBuf,
                Int32 count
         );

        /// <summary>
        /// 找出原始帧画面温度最高点坐标.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="rowVar">行</param>
        /// <param name="colVar">列</param>
        /// <returns>摄氏温度</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetFrameMaxTempPos(
                UInt32 ChannelID,
                ref int rowVar,
                ref int colVar
        );

        /// <summary>
        /// 找出原始帧画面温度最低点坐标 .
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="rowVar">行</param>
        /// <param name="colVar">列</param>
        /// <returns>摄氏温度</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetFrameMinTempPos(
                UInt32 ChannelID,
                ref int rowVar,
                ref int colVar
        );

        /// <summary>
        /// 改变在原始帧最高温度点温度显示界面值 0 -1 不更改显示Max 值 0.隐藏Max 值 1.显示Max 值.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bflag">是否显示</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsMaxTempShow(
                UInt32 ChannelID,
                bool bflag
        );

        /// <summary>
        /// 改变在原始帧最低温度点温度显示界面值 0 -1 不更改显示Min 值 0.隐藏Min 值 1.显示Min 值.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bflag">是否显示</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsMinTempShow(
                UInt32 ChannelID,
                bool bflag
        );

        /// <summary>
        /// 设置原始帧显示的十字温度颜色Max.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="r">红R分量值0～255</param>
        /// <param name="g">绿G分量值0～255</param>
        /// <param name="b">蓝B分量值0～255</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrMaxCrossColor(
                UInt32 ChannelID,
                Byte r,
                Byte g,
                Byte b
         );

        /// <summary>
        /// 设置原始帧显示的十字温度颜色Min .
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="r">红R分量值0～255</param>
        /// <param name="g">绿G分量值0～255</param>
        /// <param name="b">蓝B分量值0～255</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrMinCrossColor(
                UInt32 ChannelID,
                Byte r,
                Byte g,
                Byte b
         );

        /// <summary>
        /// 显示原始帧最高温的十字温度edit. 标记显示尾巴十字架测试温度值//原来叫ShowMaxTempPos.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bflag">是否显示</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrFrameMaxPos(
            UInt32 ChannelID,
            bool bflag
        );

        /// <summary>
        /// 显示原始帧最低温的十字温度. 标记显示尾巴五角星测试温度值 //原来叫ShowMinTempPos .
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bflag">是否显示</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIrFrameMinPos(
            UInt32 ChannelID,
            bool bflag
        );

        /// <summary>
        ///判断作图的温度标签1是否显示 0 不显示 1 显示.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bFlagMax">最高温</param>
        /// <param name="bFlagMin">最低温</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="strGP">原来是short chart no，改成str图标编号，从"Block1"开始计算</param>
        /// <param name="PolRegion">区域标志内存地址</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsShowIrGraphTempCross(
            UInt32 ChannelID,//红外通道ID.
            bool bFlagMax,
            bool bFlagMin,
            ref AnalysisChartPara.AnalysisPara RegionPara,
            String strGP,//原来是short chart no，改成str图标编号，从"Block1"开始计算
            Byte[] PolRegion //区域标志内存地址
        );
        /// <summary>
        /// 删除区域中的最高、最低温度点 .
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="strGP">原来是short chart no，改成str图表编号Block1</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int DelGraphMapCross(
            UInt32 ChannelID,
            String strGP
        );

        /// <summary>
        /// 删除所有区域中的最高、最低温度点.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int DelGraphMapCrossALL(
                UInt32 ChannelID
        );

        /// <summary>
        /// 改变作图模式下的图形Flag_ID中最高温Cross的颜色 .
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="strGP">原来是short chart no，改成str图表编号Block1</param>
        /// <param name="r">红R分量值0～255</param>
        /// <param name="g">绿G分量值0～255</param>
        /// <param name="b">蓝B分量值0～255</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int Ir_SetMapCrossMaxColor(
            UInt32 ChannelID,
            String strGP,
            Byte r,
            Byte g,
            Byte b
        );

        /// <summary>
        /// 改变作图模式下的图形Flag_ID中最低温Cross的颜色 .
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="strGP">原来是short chart no，改成str图表编号Block1</param>
        /// <param name="r">红R分量值0～255</param>
        /// <param name="g">绿G分量值0～255</param>
        /// <param name="b">蓝B分量值0～255</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int Ir_SetMapCrossMinColor(
            UInt32 ChannelID,
            String strGP,
            Byte r,
            Byte g,
            Byte b
        );

        /// <summary>
        /// 读取原始帧图测温和参数.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="Dist">距离</param>
        /// <param name="Ems">辐射率</param>
        /// <param name="RelHum">相对湿度</param>
        /// <param name="Tamb">环境温度 </param>
        /// <param name="TempError">环境温度补偿</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetFrameFiveTempPara(
                UInt32 ChannelID,
                ref float Dist,
                ref float Ems,
                ref float RelHum,
                ref float Tamb,
                ref float TempError
        );

        /// <summary>
        /// 本函数用于切换图像的单色显示和伪彩显示（国际暂不用）bflag: TRUE 表示伪彩 ，FALSE 表示灰度.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="bflag">是否反转</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsInverseIsotherm(
                UInt32 ChannelID, //红外通道ID
                Boolean bflag
         );

        /// <summary>
        /// 设置图片中等温图的模式, 0 平铺, 1 单色显示, 2 叠加显示(有影像参照时用).
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="mode">等温线模式</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsothermMode(
                UInt32 ChannelID, //红外通道ID
                int mode
         );

        /// <summary>
        /// 当图像处于单色显示时，改变等温线的颜色.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="r">红R分量值0～255</param>
        /// <param name="g">绿G分量值0～255</param>
        /// <param name="b">蓝B分量值0～255</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsotherm2Color(
                UInt32 ChannelID, //红外通道ID
                Byte r,
                Byte g,
                Byte b
        );

        /// <summary>
        /// 单色显示时等温线的显示范围 double.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="maxT">温度double</param>
        /// <param name="minT">温度double</param>
        /// <param name="r">r分量值0～255</param>
        /// <param name="g">g分量值0～255</param>
        /// <param name="b">b分量值0～255</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoThermModePara(
                UInt32 ChannelID, //红外通道ID
                float maxT,
                float minT,
                Byte r,
                Byte g,
                Byte b,
                Int32 lenC,
                bool IsTransparent
        );

        /// <summary>
        ///双杆情况下，单色显示时等温线的显示范围 double 
        /// </summary>
        /// <param name="ChannelID">红外通道ID.</param>
        /// <param name="maxT">温度double</param>
        /// <param name="minT">温度double</param>
        /// <param name="r">r分量值0～255</param>
        /// <param name="g">g分量值0～255</param>
        /// <param name="b">b分量值0～255</param>
        /// <example>双杆情况下，最好的方式：1、关闭开启双杆调整功能，2、等温线失效以下API设置等温线，3、开启双杆调整功能</example>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoThermModeDoublePara(
                UInt32 ChannelID, //红外通道ID
                float maxT,
                float minT,
                Byte r,
                Byte g,
                Byte b,
                Int32 lenC,
                bool IsTransparent
         );

        /// <summary>
        /// 双杆情况下显示等温线.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IsDrawIsoThermDouble(
                UInt32 ChannelID, //红外通道ID
                int IsoThermFlag
        );

        /// <summary>
        /// 当图像处于单色显示时，显示等温线或隐藏 同时MainForm直接设置LB_ISOTHERM invisible/visiable.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="bFlag">等温线显示隐藏标记</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoThermTransparent(
                UInt32 ChannelID, //红外通道ID
                bool bFlag
        );

        /// <summary>
        ///  本函数用于在影像参照状态时设置等温线的显示
        ///  //false 表示不显示， true 表示显示.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="bFlag">等温线显示隐藏标记</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetIsoThermTransparentDouble(
                UInt32 ChannelID, //红外通道ID
                bool bFlag
        );

        /// <summary>
        /// 是否循环播放状态 false 表示不循环播放， true 表示开启循环播放功能.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="bFlag">循环播放状态</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsIrPlayRepeat(
                UInt32 ChannelID, //红外通道ID
                bool bFlag
        );

        /// <summary>
        ///  设置颜色模式（以区域为参照）
        ///  mode =0 表示都为彩色,
        ///  mode =1 彩转黑
        ///  mode =2 黑转彩. 
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="mode">颜色模式</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetGPColorMode(
                UInt32 ChannelID, //红外通道ID
                Int32 mode
        );

        /// <summary>
        /// 获取原始帧的记录时间 .
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="pBuf">内存地址</param>
        /// <param name="BufLen">缓冲区能容纳的长度（至少13字节+1字节结束符）</param>
        /// <returns></returns>
        /// <example> byte[] pBuf = new byte[100];
        /// IrGetRecordTime(ChannelID, ref pBuf[0], 100); 
        /// for format,eg:"2016-11-26 14:13:52.96"
        /// </example>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGetRecordTime(
                UInt32 ChannelID,
                ref Byte pBuf,
                Int32 BufLen
            );

        /// <summary>
        /// 获取录像设置信息 用于获取原红外文件录像设置信息.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="cycle">录像循环周期</param>
        /// <param name="interval">帧速率</param>
        /// <param name="span">起始保存周期</param>
        /// <param name="speed">放映速度</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGetRecordSetting(
                UInt32 ChannelID, //红外通道ID
                ref Int32 cycle, //录像循环周期
                ref Int32 interval, //帧速率
                ref Int32 span, //起始保存周期
                ref Int32 speed  //放映速度
            );

        /// <summary>
        /// 判断当前画面是否压缩.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetRecordIsCompress(
                UInt32 ChannelID //红外通道ID
        );
        /// <summary>
        /// 获取当前帧的温度统计数据 .
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="countBuf">0≤i＜16，表示温度最低256步长的第i步</param>
        /// <param name="totalAD"> 表示总AD数</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetFrameAD256Count(
                UInt32 ChannelID, //红外通道ID
                float[] countBuf, //0≤i＜16，表示温度最低256步长的第i步
                ref float totalAD//表示总AD数
          );
        /// <summary>
        /// 获取当前帧最高AD值 .
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetMaxAD(
                UInt32 ChannelID
        );
        /// <summary>
        /// 获取当前帧最低AD值 .
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetMinAD(
                UInt32 ChannelID
        );

        /// <summary>
        /// 将当前帧memory数据拷贝到buffer中 1&lt;=MAX_AD 取得当前帧的温度直方图.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="tempBuf">缓存数组地址</param>
        /// <param name="lowT">低温</param>
        /// <param name="highT">高温</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGetFrameTemp(
                UInt32 ChannelID,//红外通道ID
                float[] tempBuf,//缓存数组地址
                float lowT,//低温
                float highT //高温
            );

        /// <summary>
        /// 切换数据表 0 表1 非0 表2.
        /// </summary>
        /// <param name="LensNumber">设定镜头序号</param>
        /// <param name="range"> 设定量程序号</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool DataLoadBin(
                Int32 LensNumber,
                Int32 range
        );

        /// <summary>
        /// wav/mp3声音文件的相关接口（该缓冲区为dll封装）允许调用者输入nullptr， 以便让dll得知nWavBytes容量.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="wavPath">wav文件路径</param>
        /// <param name="wavBuffer">wav文件</param>
        /// <returns>通过wavBuffer返回文件指针，</returns>
        /// <example>先调用一次GetWaveData(ChannelID,wavPath,null); 用于“让dll得知nWavBytes容量”
        /// 然后再分配缓冲区读取数据
        /// </example>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetWaveData(
                UInt32 ChannelID,
                String wavPath,
                Byte[] wavBuffer
        );

        /// <summary>
        /// 判断区域图等温区是否显示, 判断矩形区域的等温线（等温线需要先做出来）.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="ISO_index">ISO index</param>
        /// <param name="bFlag_1_ISO">是否显示</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="strGP">区域标志内存地址。比如Block1</param>
        /// <param name="PolRegion">等温线标志</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IrGraphISOTherm_IsShow(
                UInt32 ChannelID,
                Int32 ISO_index,
                bool bFlag_1_ISO,
                ref AnalysisChartPara.AnalysisPara RegionPara,
                String strGP,//比如Block1
                Byte[] PolRegion //等温线标志
        );

        /// <summary>
        ///  配置区域图ISOTherm显示的参数颜色 等温线显示参数配置, 配置矩形区域的等温线状态（等温线需要先做出来）.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="ISO_index">ISO index</param>
        /// <param name="strGP">区域标志内存地址。比如Block1</param>
        /// <param name="IsTransparent">等温线开关 False为透明</param>
        /// <param name="PixLen">设置等温线所占的百分比宽度</param>
        /// <param name="r">红R分量值0－255</param>
        /// <param name="g">绿G分量值0－255</param>
        /// <param name="b">蓝B分量值0－255</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IrGraphISOTherm_COLOR(
                UInt32 ChannelID,
                Int32 ISO_index,
                String strGP,//比如Block1
                bool IsTransparent,//false为透明
                Int32 PixLen,//百分比宽度
                Byte r,
                Byte g,
                Byte b
        );

        /// <summary>
        ///设置等温线ISO的亦摄氏温度值，特别是范围值，初始化判断等温范围 亦摄温度值，范围值.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="ISO_index">ISO index</param>
        /// <param name="strGP">区域标志内存地址。比如Block1</param>
        /// <param name="tempL">亦摄氏温度小值</param>
        /// <param name="tempH">亦摄氏温度大值</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IrGraphISOTherm_Range(
                UInt32 ChannelID,
                Int32 ISO_index,
                String strGP,//比如Block1
                float tempL,
                float tempH
        );
        /// <summary>
        /// 获取某个区域图的等温区域占该区域图的比分比 获取等温线占比.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="strGP">区域标志内存地址。比如Block1</param>
        /// <param name="ratio_1_ISO">ISO 1 的占比</param>
        /// <param name="ratio_2_ISO">ISO 2 的占比</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IrGetGraphISOTherm_Ratio(
                UInt32 ChannelID,
                String strGP,//比如Block1
                ref float ratio_1_ISO,
                ref float ratio_2_ISO
        );
        /// <summary>
        ///根据区域参数获取区域范围和相应的区域标志,根据区域参数生产区域范围 获取区域图的范围.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="strGP">区域标志内存地址</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="PolRegion">区域标志(外边配缓存)</param>
        /// <returns>区域范围内像素点值</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IrGraphMapStrSetRegion(
                UInt32 ChannelID,
                String strGP,//比如Block1
                ref AnalysisChartPara.AnalysisPara RegionPara,
                Byte[] PolRegion//区域标志(外边配缓存)
        );

        /// <summary>
        ///根据区域坐标参数生产区域范围和相应的区域标志 根据坐标设置区域图的范围.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="strGP">区域标志内存地址</param>
        /// <param name="chartID">区域图形id</param>
        /// <param name="x1">左上坐标的x</param>
        /// <param name="y1">左上坐标的y</param>
        /// <param name="x2">右下坐标的x</param>
        /// <param name="y2">右下坐标的y</param>
        /// <param name="PolRegion">区域标志</param>
        /// <returns>区域范围内像素点值</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IrGraphMapStrSetRegionCoor(
                UInt32 ChannelID,
                String strGP,//比如Block1
                Int16 chartID,
                Int32 x1,
                Int32 y1,
                int x2,
                int y2,
                Byte[] PolRegion//区域标志
        );

        /// <summary>
        /// 表征图象数据装载情况，TRUE 表示读出来的是原始帧 FALSE 表示读出来的是统计帧 .
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrIsWave(
                UInt32 ChannelID//红外通道ID
        );
        /// <summary>
        /// 找到原帧中指定坐标点的温度 ：要求原帧解算 ：左键 ：原来原帧解算 返回温度值 右键 ：需要原来是统计帧 统计帧解算 返回温度值 .
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="row">指定坐标点的row</param>
        /// <param name="col">指定坐标点的col</param>
        /// <param name="tempFlag">1表示原始帧的温度，0表示与已显示的最值一致的温度</param>
        /// <returns></returns>
        /// <example> 该指定点左键：1）显示point温度值(原始帧的温度，与最值无关，此时tempFlag=1)；2）并显示标记（原始帧）
        /// 该指定点右键：1）如果point温度值>当前值，则显示Max温度和标记(原始帧的温度，且为Max，此时，tempFlag=1)；
        ///2）若point温度值&lt;当前值，则显示Min温度和标记(原始帧的温度，且为Min，此时，tempFlag=1)；
        ///3）否则，显示point温度值(统计帧的温度，由于不是！本来的Max/Min，所以此时tempFlag=0)
        /// </example>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float ShowPointTemp_Flag(
                UInt32 ChannelID,
                int row,
                int col,
                ref int tempFlag
        );
        /// <summary>
        /// 将温度值以FLOAT结构返回，同时按照实际图像由回调返回高4位和低12位 温度算法与帧相关.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="bflag">表示是否计算三个输入框的温度值 TRUE表示计算，FALSE表示不计算</param>
        /// <returns>1 表示成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 IrFrameFCTempMode(
                UInt32 ChannelID,
                bool bflag
        );
        /// <summary>
        /// 将传进的TEXTSTRING按照区域图文件的str标记，和传进的坐标零点,进行字符型标记 设置信息文字.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="strGP">区域标志内存地址</param>
        /// <param name="infoStr">需要显示的文字</param>
        /// <param name="startX">文字开始的坐标x</param>
        /// <param name="startY">文字开始的坐标y</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetGraphMapStrInfo(
                UInt32 ChannelID,
                String strGP,//比如Block1
                String infoStr,
                Int32 startX,
                Int32 startY
        );
        /// <summary>
        /// 将传进的TEXTSTRING按照区域图文件的ID标记，和传进的坐标零点,进行字符型标记 修改文字颜色.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="strGP">区域标志内存地址。比如Block1</param>
        /// <param name="r">红R分量值0－255</param>
        /// <param name="g">绿G分量值0－255</param>
        /// <param name="b">蓝B分量值0－255</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int SetGraphMapStrInfoColor(
                UInt32 ChannelID,
                String strGP,//比如Block1
                Byte r,
                Byte g,
                Byte b
        );
        /// <summary>
        ///根据区域（直线/区域）和给定的颜色值指定该区域的调色板颜色馆，方便删除或更改.
        /// </summary>
        /// <param name="ChannelID"></param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="PolRegion">区域标志（内存地址）</param>
        /// <param name="strGP">区域标志内存地址。比如Block1</param>
        /// <param name="PalIndex">调色板索引</param>
        /// <param name="bFlag">指定该调色板对于该区域为亦摄氏温度1,否则为AD值</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrRegionPaletteIndex(
                UInt32 ChannelID,
                ref AnalysisChartPara.AnalysisPara RegionPara,//区域参数,and min Temp
                Byte[] PolRegion,//区域标志（内存地址）,and max Temp
                String strGP,//比如Block1
                Int32 PalIndex,
                bool bFlag //指定该调色板对于该区域为亦摄氏温度1,否则为AD值
        );
        /// <summary>
        ///设置区域图内部显示的max/min结果.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="PolRegion">区域标志（内存地址）</param>
        /// <param name="strGP">区域标志内存地址。比如Block1</param>
        /// <param name="IsMaxT">max亦摄氏温度标签是否显示</param>
        /// <param name="IsMaxPos">max坐标标签是否显示</param>
        /// <param name="IsMinT">min亦摄氏温度标签是否显示</param>
        /// <param name="IsMinPos">min坐标标签是否显示</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetGraphMapStrRegionTempFlag(
                UInt32 ChannelID,
                ref AnalysisChartPara.AnalysisPara RegionPara,//区域参数
                Byte[] PolRegion,//区域标志（内存地址）
                String strGP,//比如Block1
                bool IsMaxT,//max亦摄氏温度标签是否显示
                bool IsMaxPos,//max坐标标签是否显示
                bool IsMinT,//min亦摄氏温度标签是否显示
                bool IsMinPos//min坐标标签是否显示
        );
        /// <summary>
        /// 获取区域图min/max结果.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="RegionPara">区域参数（输出MAX/min亦摄氏温度结果）</param>
        /// <param name="TempBuf">f缓存数组地址</param>
        /// <param name="BufLen">缓冲长度</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetIrLineTemp(
                UInt32 ChannelID,
                ref AnalysisChartPara.AnalysisPara RegionPara,//区域参数(输出MAX/min亦摄氏温度结果)
                float[] TempBuf,//f缓存数组地址
                Int32 BufLen//缓冲长度，比如 1024
        );
        /// <summary>
        /// 设置区域图等温线ISOTherm显示的参数颜色 获取到等温线占比把等温线占比返回（根据等温线对象 来返回结果）.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="ISO_index">IS0 数组的下标</param>
        /// <param name="strGP">区域标志（内存地址）,比如Block1</param>
        /// <param name="IsShow">TRUE表示显示,否则不显示,但是返回相应信息</param>
        /// <returns></returns>
        /// <example>通过IrGraphISOTherm_COLOR设置了isotherm，用IrGraphISOTherm_IsShowRatio显示其占区域图的总像素点的百分比</example>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IrGraphISOTherm_IsShowRatio(
                UInt32 ChannelID,
                Int32 ISO_index,
                String strGP,//比如Block1
                bool IsShow
        );

        /// <summary>
        /// 配置红外状态.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="nMode">模式</param>
        /// <param name="nIrMode">红外模式  0：自动增益模式，1：高增益模式，2：低增益模式</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        // 设置工作模式   0 独立CAL, 1 独立REG,  2 合成CAL, 3  合成REG
        public static extern bool SetIrChannelMode_ConsoleNet(
            UInt32 ChannelID,
            UInt32 nMode,//0：独立CAL模式，1：独立REG模式，2：合成CAL模式，3：合成REG模式
            UInt32 nIrMode//红外模式  0：自动增益模式，1：高增益模式，2：低增益模式
        );

        /// <summary>
        /// 用于解压.
        /// </summary>
        /// <param name="directory">打开的目标文件夹目录</param>
        /// <param name="fileName">打开的目标文件路径</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        // 用于解压
        public static extern int Ex_Unzip(
            String directory,
            String fileName
        );

        /// <summary>
        /// 返回镜头数量.
        /// LC-395机器中是6--8,其他机芯是2-3.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int GetNumberOfLens(
            UInt32 ChannelID
        );

        /// <summary>
        /// 返回镜头和量程的温度范围（合成值）.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="LensNumber">镜头内号 [0 ~ max]</param>
        /// <param name="maxTemp">长度为量程数的top温度集合 [temp1 temp2 temp3 temp4]</param>
        /// <param name="minTemp">长度为量程数的minp温度集合 [temp1 temp2 temp3 temp4]</param>
        /// <returns>返回镜头和量程的温度范围（合成值）.</returns>
        /// <example> // LC-395机器中是6--7--8,其他机芯是2--3.
        /// Int32[] top=new Int32[4];//量程数
        /// Int32[] bottom=new Int32[4];
        /// GetRangeOfLens(m_IrChannID,0,top,bottom);  镜头0
        /// </example>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetRangeOfLens(
                UInt32 ChannelID,
                Int32 LensNumber,//[0 ~ max]
                Int32[] maxTemp, //长度为量程数的top温度集合
                Int32[] minTemp //长度为量程数的minp温度集合
        );

        /// <summary>
        /// 获取回放镜头（放映帧号从DataNow&amp;0x0000ffff中读取）量程（dataNow&amp;0xffff0000））注意：输入NOT null.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="lenID">镜头号</param>
        /// <param name="rangeID">量程号</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetRecordCamLenRange(
            UInt32 ChannelID,
            ref Int16 lenID,
            ref Int16 rangeID
            );

        /// <summary>
        /// 开始录像.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="typeFrame">表示录像类型 0 SAT 1 STD 2 传统格式</param>
        /// <param name="IsGraph">TRUE 表示录像文件中同时记录区域信息及其结果数据, 0.1s一帧</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrStartRecord(
                UInt32 ChannelID,
                UInt32 typeFrame,
                bool IsGraph
        );

        /// <summary>
        /// 比较目标区域的温度对象，FLAG实际温度范围  解除传来的数据则不记录匹配量 FLAG区分 亦摄氏温与非摄氏IMAGE温差.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="SrcRegion">源区域</param>
        /// <param name="SrcRegionFlag">源区域标志</param>
        /// <param name="DstRegion">目标区域</param>
        /// <param name="DstRegionFlag">目标区域标志</param>
        /// <param name="deltMax">输出的最大温差，为整数，且最大量为128，(w*h+32)/4，110*w/4值，传1～140的数值</param>
        /// <param name="deltMin">输出的最小温差，为整数，且最大量为128，(w*h+32)/4，110*w/4值，传1～240的数值</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Point CompareRegionTemp_FLAG(
                UInt32 ChannelID,
                ref AnalysisChartPara.AnalysisPara SrcRegion,//区域
                Byte[] SrcRegionFlag,//区域标志,区域掉的在本区像填0，没掉的在本区域内填1
                ref AnalysisChartPara.AnalysisPara DstRegion,//目标区域
                Byte[] DstRegionFlag,//目标区域标志
                ref float deltMax,//输出的最大温差，为整数，且最大量为128，(w*h+32)/4，110*w/4值，传1～140的数值
                ref float deltMin//输出的最小温差，为整数，且最大量为128，(w*h+32)/4，110*w/4值，传1～240的数值
        );

        /// <summary>
        ///根据数据存储路径获取表镜头和量程 切换数据表.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="LensID">镜头号数</param>
        /// <param name="RangeID">量程号数</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetIrChannelDataLoadTable(
                UInt32 ChannelID,
                Int32 LensID,
                Int32 RangeID
        );

        /// <summary>
        /// 设置CCD灰度显示/光照显示两种模式.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="mode">//true:光照显示；false:灰度显示</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetCCDChannelGrayLightMode(
                UInt32 ChannelID,
                Int32 mode//true:光照显示；false:灰度显示
        );

        #region 帧截取相关
        /// <summary>
        /// SaveIRImage decides what goes into the saved file from ImgType alone. Values 0 to 3 are
        /// sized from the live window, and values 4 and up are taken from the stored image area, so
        /// a caller that wants the bare frame without the window background should pass 4 or more.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        // ImgType = 0
        //无等温线，无标尺，无温度，图像边界(全黑边界)
        // ImgType = 1
        //有等温线，无标尺，无温度，图像边界(无黑边界)
        // ImgType = 2
        //有等温线，有标尺，有温度，图像边界(无黑边界)
        // ImgType = 3
        //原窗口图像, 包含画面，标尺，温度，背景，如果原窗口最大化，抓的界面包括最上面的工具条
        // ImgType = 4
        //只抓画面，无标尺，无温度，不抓背景图像，无等温线, 无黑边界
        // ImgType = 5
        //抓画面和标尺，无等温线，无温度，不抓背景图像, 无黑边界. 
        // ImgType = 6
        //抓画面和标尺，无等温线，有温度，不抓背景图像, 无黑边界
        // ImgType = 7
        //抓带等温线(或不等温线),带标尺（或无标尺），不带温度，不抓背景图像, 无黑边界
        // ImgType = 8
        //抓带等温线，带标尺，带温度，不抓背景图像，无黑边界 
        public static extern Int32 SaveIRImage(
            UInt32 ChannelID,    // ChannelID 红外通道ID
            String IrImagePath,  // IrImagePath 存储ir图像路径
            Int32 ImgType        // ImgType 图像类型, =0 原文件大小, =1 画面大小, =2 画面加标尺大小，=3 包含画面，标尺，温度
                                 // >=4 从存储区域中获得图像
        );

        //截图接口

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 Snap(
            UInt32 ChannelID,  //ChannelID, 红外通道ID
            Boolean IsGraph    //IsGraph, 是否作图模式下的快照
        );
        #endregion

        //改变输出帧序列中的数据装载方式

        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean SetDataLoadBinFile(
            UInt32 ChannelID,  //红外通道ID
            String fileName    //配置表文件
        );


        // 通过通道号及记录类型获得ADD-IN字符串
        public static String GetRecordComment(
            UInt32 ChannelID  //红外通道ID
        )
        {
            return Marshal.PtrToStringUni(GetRecordCommentPtr(ChannelID));
        }

        [DllImport("Channels.dll", CharSet = CharSet.Unicode, EntryPoint = "GetRecordComment")]
        private static extern IntPtr GetRecordCommentPtr(UInt32 ChannelID);

        /// <summary>
        /// CheckFileType and GetIrPathRecordType both take only a path, so they can be called
        /// before any channel exists. CheckFileType reports failure as a negative code, not as an
        /// exception, so callers must test for values below zero before treating the result as a
        /// file type.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetIrPathRecordType(
            String IrPath
        );
        //入参filePath获取文件类型
        //返回的是文件类型，是INT类型。0表示IR的文件。1表示压缩IR的文件。2表示统计帧文件。3表示统计帧压缩文件。4表示超级统计帧文件。5表示超级统计帧压缩文件。6表示STD类型文件。7表示STD压缩文件。8表示SAT类型。9表示SAT压缩文件。-1表示不是我们红外的文件。-2表示打开文件失败。-3表示文件为0（比如不完整的sat文件）
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 CheckFileType(
            String filePath
        );

        //filePath表示图像的路径。
        //width表示返回图像的宽，height表示返回图像的宽。typeNo表示返回的超级统计帧种类，当前超级统计帧只有HJ730。
        //返回相关的ir文件信息，0表示失败，1表示成功，width即为超级统计宽度,height表示超级统计高度
        //返回的超级统计帧的种类，是一个无符号整形。当前LC-513的typeNo为6、LC-737的typeNo为5、HGH-513的typeNo为4、HGH-353的typeNo为3、HGH-368的typeNo为2、HGH-336的typeNo为1、IR-369的typeNo为0、IR-336的typeNo为0、TL-353的typeNo为1
        /// <summary>
        /// 获取机型型号.
        /// </summary>
        /// <returns>-1表示不是我们红外的文件。-2表示打开文件失败。-3表示文件为0（比如不完整的sat文件）0 mqMHG250 1 mqMHG320  2  mqMHG368 3  mqMHG353 4  mqLC513 5  mqHJ730 6  mqLC737 7  mqLC513CO; 8  mqLC513CO2 </returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 IRType(
            String filePath,
            ref Int32 width,
            ref Int32 height,
            ref UInt32 typeNo,
            ref Int32 machineCode
        );
        /// <summary>
        /// 判断通道机芯是否可用.
        /// </summary>
        /// <param name="ChannelID">红外通道，无通道号ID判定通道状态， 当准备就绪返回TRUE</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsNetIrReady(
            UInt32 ChannelID
        );

        /// <summary>
        /// 是否显示当前帧的IsoRate ratio占比标签.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="IsoIndex">0/1/2 iso index</param>
        /// <param name="bFlag">TRUE/FALSE</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsShowGlobalISO_Rate(
            UInt32 ChannelID,
            Int32 IsoIndex,
            bool bFlag
        );

        /// <summary>
        /// 返回当前帧占比.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="IsoIndex">0/1/2 iso index</param>
        /// <returns>返回当前帧占比</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float IrGetGlobalISOTherm_Ratio(
                UInt32 ChannelID,
                Int32 IsoIndex
        );

        /// <summary>
        /// 判断回放是否暂停.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>true:已暂停</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrFrameIsStopped(
            UInt32 ChannelID
        );

        /// <summary>
        /// 获取帧温度.
        /// </summary>
        /// <param name="fileName">路径</param>
        /// <param name="MinTemp">返回的帧中的最低温度</param>
        /// <param name="MaxTemp">返回的帧中最高温度</param>
        /// <param name="AverTemp">帧中的平均温度</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetTempsByFileName(
            string fileName,
            ref float MinTemp,
            ref float MaxTemp,
            ref float AverTemp
        );

        /// <summary>
        /// 按照num帧截取全部或部分帧.
        /// </summary>
        /// <remarks>
        /// num长度为0,全部保留
        /// num长度为1, 从num[0]到最后
        /// num长度为2, 从num[0]到num[1]
        /// 输出文件为截取后的文件， 如果截取到文件尾部 ，可能无意义， 此时end会为0
        /// filecount返回输出后的文件帧数
        /// </remarks>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int IrCutFrames(
            string srcfilepath,
            string dstfilepath,
            int[] num,
            Int32 Length
        );

        /// <summary>
        /// 删除帧序号为Num数组内的帧.
        /// </summary>
        /// <remarks>
        /// 1、删除后，文件立刻恢复成无损坏状态；
        /// 2、删除文件中相连前后的两帧为大跳变帧，则返回false，需要提示界面大跳变警告，并不执行删除指令；不存储结果直接返回失败
        /// 3、帧数不能删除到0及以下，否则会使程序出错
        /// </remarks>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrDeleteFrames(
            string filepath,
            int[] num,
            int Length
        );

        /// <summary>
        /// /获取隔层显示点的亦摄氏温度 .
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="vernierX">获取隔层显示点的亦摄氏温度</param>
        /// <param name="vernierY">获取隔层显示点的亦摄氏温度</param>
        /// <param name="resX">隔层显示点的横坐标</param>
        /// <param name="resY">隔层显示点的纵坐标</param>
        /// <param name="tempVal">隔层显示点的亦摄氏温度</param>
        /// <returns>true</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetVERNIERCoorTemp(
            UInt32 ChannelID,
            ref AnalysisChartPara.AnalysisPara RegionPara,//区域参数
            Int32 vernierX,
            Int32 vernierY,
            ref Int32 resX,
            ref Int32 resY,
            ref float tempVal
        );

        #region SAT + CCD

        /// <summary>
        /// 创建SAT CCD通道.
        /// </summary>
        /// <param name="ChannelID">CCD通道ID</param>
        /// <returns>创建是否成功的布尔值</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CreateMelviRixChannel(
                UInt32 ChannelID  //CCD通道ID
         );

        /// <summary>
        /// 关闭SATCCD通道.
        /// </summary>
        /// <param name="ChannelID">被关闭的CCD通道的ID</param>
        /// <returns>成功关闭返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MelviRixChannelClose(
                UInt32 ChannelID  //被关闭的CCD通道的ID
         );

        /// <summary>
        ///设置CCD通道的视窗和放大倍数.
        /// </summary>
        /// <param name="ChannelID">CCD通道ID</param>
        /// <param name="hWnd">视窗句柄</param>
        /// <param name="multiple">放大倍数</param>
        /// <returns>成功设置返回true，否则返回false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MelviRix_SetViewWnd(
                UInt32 ChannelID, //CCD通道ID.
                IntPtr hWnd, //视窗句柄
                float multiple//放大倍数
         );

        /// <summary>
        /// 设置CCD通道的图片文件.
        /// </summary>
        /// <param name="ChannelID">CCD通道ID</param>
        /// <param name="strPath">所要设置的文件COM路径</param>
        /// <param name="IrType">文件压缩类型</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MelviRix_SetPicFile(
                UInt32 ChannelID, //CCD通道ID.
                String strPath, //所要设置的文件COM路径
                Int32 IrType//文件压缩类型
            );

        /// <summary>
        ///运行SATCCD通道.
        /// </summary>
        /// <param name="ChannelID">CCD通道ID</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MelviRix_Run(
                UInt32 ChannelID  //CCD通道ID
         );

        /// <summary>
        ///SATCCD和红外通道进行图像融合.
        /// </summary>
        /// <param name="IrChannel">红外通道ID</param>
        /// <param name="MelviRixChannel">卫星CCD通道ID</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OverLay_Ir_MelviRix(
                UInt32 IrChannel,
                UInt32 MelviRixChannel
            );

        /// <summary>
        ///SATCCD和红外通道取消图像融合关系.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OverLay_Ir_Cancel(
                UInt32 ChannelID
            );

        /// <summary>
        ///判定红外通道是否已经与SATCCD通道建立了图像融合连接.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_IsSetOverLay(
                UInt32 ChannelID
            );

        /// <summary>
        /// 一体机会议结束前 关闭原始帧.
        /// </summary>
        /// <param name="ChannelID">CCD通道ID</param>
        /// <returns>成功设置返回true，否则</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDSetClose(
                UInt32 ChannelID   //CCD通道ID.
         );


        /// <summary>
        ///一体机会议结束前 关闭原始帧.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrSetClose(
                UInt32 ChannelID  //红外通道ID
         );

        #endregion

        #region ADD-IN 相关的API封装.

        /// <summary>
        /// 根据文件路径将红外文件重新初始化.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="filePath">所需初始化的文件路径</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDReadFromIDEInit(
            uint ChannelID,
            String filePath
        );

        /// <summary>
        /// 红外，播放第一帧 清除WAV.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDPlayFirstAd(
            uint ChannelID //红外通道ID
        );

        /// <summary>
        /// 红外，播放最后一帧 清除WAV.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>成功设置返回true，否则false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDPlayLastAd(
            uint ChannelID //红外通道ID
        );

        /// <summary>
        ///回放前一帧.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>成功设置返回true，否则</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDPlayPrevAd(
            uint ChannelID //红外通道ID
        );

        /// <summary>
        /// 回放后一帧.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>成功设置返回true，否则</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDPlayNextAd(
            uint ChannelID //红外通道ID
        );

        /// <summary>
        /// 从信息框直接跳到亦摄氏帧 播放.
        /// </summary>
        /// <param name="ChannelID">CCD通道</param>
        /// <param name="CCDNo">所指的帧</param>
        /// <returns>成功设置返回true，否则</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDGotoAdNo(
            uint ChannelID, //CCD通道
            Int32 CCDNo      //所指的帧
        );

        /// <summary>
        /// 循环回放开启状态, true 开启.
        /// </summary>
        /// <param name="ChannelID">CCD通道</param>
        /// <param name="bFlag">boolean值参数true</param>
        /// <returns>成功设置返回true，否则</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsCCDPlayRepeat(
            uint ChannelID,
            bool bFlag
        );

        /// <summary>
        /// 用此函数分析CCD报告,取得CCD区域中的最高最低温度和平均温度.
        /// </summary>
        /// <param name="channelType">通道类型 1为红外通道 2为CCD通道</param>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="x1">坐标x1</param>
        /// <param name="y1">坐标y1</param>
        /// <param name="x2">坐标x2</param>
        /// <param name="y2">坐标y2</param>
        /// <param name="num">数量</param>
        /// <returns>布尔值ture/false</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetPaintGraphData(
                int channelType, //通道ID 1为红外通道 2为CCD通道.
                UInt32 ChannelID, //红外通道ID.
                Int16[] x1,//坐标x1
                Int16[] y1,//坐标y1
                Int16[] x2,//坐标x2
                Int16[] y2,//坐标y2
                Int32 num//数量
        );

        /// <summary>
        /// 设置合成红外通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrMergeSetting(
                UInt32 mergeIrChannelID, //合成红外通道ID
                Int32 width,
                Int32 height,
                Int32 ColRange,
                Int32 RowRange
        );

        /// <summary>
        /// 将红外通道合并到合成通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrMergeChannel(
                UInt32 IrChannelID, //红外通道ID
                UInt32 mergeIrChannelID, //合成红外通道ID
                Int32 dstCol,
                Int32 dstRow
        );

        /// <summary>
        /// 将区域合并到合成通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrMergeRegion(
                UInt32 IrChannelID, //红外通道ID
                ref AnalysisChartPara.AnalysisPara RegionPara,//区域参数
                Byte[] PolRegion,//区域标志
                UInt32 mergeIrChannelID //合成红外通道ID
        );

        /// <summary>
        /// SATCCD和红外通道矩形区域图像融合.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OverLay_MelviRix_Rect(
                UInt32 IrChannel,
                UInt32 MelviRixChannel,
                UInt32 x1,
                UInt32 y1,
                UInt32 x2,
                UInt32 y2
        );

        /// <summary>
        /// 设置红外融合矩形区域.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OverLay_Ir_Rect(
                UInt32 IrChannel,
                Int32 x1,
                Int32 y1,
                Int32 x2,
                Int32 y2
        );

        /// <summary>
        /// 设置红外融合位置.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OverLay_Ir_Position(
                UInt32 IrChannel,
                Int32 x1,
                Int32 y1
        );

        /// <summary>
        /// 保存SATCCD图像.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MelviRix_SaveCCDImage(
                UInt32 ChannelID,
                String CCDImagePath, //存储CCD图像路径
                Int32 ImgType,
                Boolean IsGraph
        );

        /// <summary>
        /// 获取一体机全景图信息.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="pCCDInfo">CCD信息</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetSATplusCCDOverLayInfo(
                UInt32 ChannelID,
                ref MileRex.Data.DataChannelSubItem.DataGraph.CCDType pCCDInfo
        );

        /// <summary>
        /// 获取一体机图像数据.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="pInBuf">全景图内存数据流</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetSATplusCCDOverLayImg(
                UInt32 ChannelID,
                Byte[] pInBuf
        );

        /// <summary>
        /// 以BUFFER方式设置图像文件路径并读取该文件.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="pInBuf">指向IMG内存地址</param>
        /// <param name="width">图像宽度</param>
        /// <param name="height">图像高度</param>
        /// <param name="CCDLength">图像大小.</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MelviRix_SetBufferPicFile(
                UInt32 ChannelID, //红外通道ID.
                Byte[] pInBuf,//指向IMG内存地址
                Int32 width,//图像宽度
                Int32 height,//图像高度
                Int32 CCDLength//图像大小
        );

        /// <summary>
        /// 设置红外通道消息窗体句柄.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrSetMsgHWND(
                UInt32 ChannelID, //红外通道ID
                IntPtr hWnd //窗体句柄
        );

        /// <summary>
        /// SATCCD通道是否需要重画.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MELVIRIX_NeedPaint(
                UInt32 ChannelID
        );

        /// <summary>
        /// 创建合成红外通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CreateIRMergeChannel(
                UInt32 ChannelID
        );

        /// <summary>
        /// 向合成通道添加红外通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_MergeADDChann(
                UInt32 dstChannID, //合成通道ID
                UInt32 srcChannID  //红外通道ID
        );

        /// <summary>
        /// 向合成通道添加图形.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_MergeAddMergeGraph(
                UInt32 dstChannID, //合成通道ID
                UInt32 srcChannID, //红外通道ID
                String srcStr,//比如Block1
                String dstStr,
                ref AnalysisChartPara.AnalysisPara RegionPara,//区域参数
                Byte[] PolRegion//区域标志
        );

        /// <summary>
        /// 从合成通道删除红外通道.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_MergeDeleteChannel(
                UInt32 dstChannID, //合成通道ID
                UInt32 srcChannID  //红外通道ID
        );

        /// <summary>
        /// 设置合成通道中图形的层次.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_MergeSetGraphLevel(
                UInt32 dstChannID, //合成通道ID
                String dstStr,//比如Block1
                Int32 dstLevel,
                Int32 srcLevel
        );

        /// <summary>
        /// 红外通道切换SAT文件.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrChannSwitchSATFile(
                UInt32 ChannID, //红外通道ID
                String newStrPath, //新的文件路径
                IntPtr hWnd //窗体句柄
        );

        /// <summary>
        /// 截取窗体图像.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CaptureWindow(
                IntPtr handle, //窗体句柄
                Int32 needBorder
        );

        /// <summary>
        /// 获取指定帧的时间戳.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetFrameTimeStamp(
                UInt32 ChannelID, //红外通道ID
                Int32 FrameNo, //帧序号
                StringBuilder sTimeStamp, //时间戳
                bool bFlagNeedMs //是否需要毫秒
        );

        /// <summary>
        /// 获取背景图像数据.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void GetBackGroundImageData(
                UInt32 ChannelID,
                Byte[] buf,
                Int64 bufSize
        );

        /// <summary>
        /// 初始化温度标尺参数.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool InitTempScalePara(
                UInt32 ChannelID,
                IntPtr hwnd,
                Int32 sx,
                Int32 sy
        );

        /// <summary>
        /// 获取温度标尺图像数据.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetScaleImgData(
                UInt32 ChannelID,
                Byte[] buf,
                UInt32 size
        );

        /// <summary>
        /// 通过串口发送com命令.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 SendComCmd(
                UInt32 comPort, //串口号
                Byte[] outBuffer, //命令
                UInt32 outBufferSize, //命令长度
                Byte[] inBuffer //返回
        );

        /// <summary>
        /// 通过串口发送com命令（带延时）.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 SendComCmd_delay(
                UInt32 comPort, //串口号
                Byte[] outBuffer, //命令
                UInt32 outBufferSize, //命令长度
                Byte[] inBuffer, //返回
                UInt32 dCnt
        );

        /// <summary>
        /// 切换数据表.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SwitchDataLoad(
                UInt32 ChannelID,
                Int32 val
        );

        /// <summary>
        ///  获取最高温度.
        /// </summary>
        /// <param name="IrChannel">红外通道</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float GetImageMaxTemp(
                UInt32 IrChannel
        );

        /// <summary>
        ///  获取最低温度.
        /// </summary>
        /// <param name="IrChannel">红外通道</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern float GetImageMinTemp(
                UInt32 IrChannel
        );

        /// <summary>
        /// 设置红外机芯还是可见光机芯模式.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="type">type=1 红外机芯 type！=1 可见光机芯.</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 SetCCDType(
            UInt32 ChannelID,
            Int32 type//type=1 红外机芯 type！=1 可见光机芯
        );

        /// <summary>
        /// 根据曲线路径设置坐标 要求区域的第一个点不能与最后一个点重合 确认ok.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="strGP">区域标志内存地址</param>
        /// <param name="RegionPara">曲线的id宽度高度温度类型单位和画板可设置最大最小测试温度NOTE：chart中要有.area类型</param>
        /// <param name="coorX">曲线x</param>
        /// <param name="coorY">曲线y</param>
        /// <param name="num">曲线数量</param>
        /// <returns>返回相应个数</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 IrGraphMapStrSetRegion_Curve(
                UInt32 ChannelID,
                String strGP,//比如Block1
                ref AnalysisChartPara.AnalysisPara RegionPara,
                Int32[] coorX,
                Int32[] coorY,
                Int32 num
        );

        /// <summary>
        ///  设置录像第二帧间隔信息.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="nBegin">开始时亦前多少秒记录第二张红外统计帧</param>
        /// <param name="nEnd">亦前多少秒终止第二张红外统计帧</param>
        /// <param name="fileName">第二张红外统计帧文件路径，文件名自定义</param>
        /// <param name="nType">0表示SAT,1表示S兼容T,2表示传统格式</param>
        /// <param name="bCompress">TRUE压缩,FALSE不压缩</param>
        /// <returns>返回相应个数</returns>
        /// <example>Set2ndRecordInfo(m_IrChannID, -5, -3, "first.ir");记录时，判断亦录结束第3帧/后5帧
        /// 故一定会记录两个文件，第一个和第二个</example>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 Set2ndRecordInfo(
            UInt32 ChannelID,
            Int32 nBegin,
            Int32 nEnd,
            String fileName,    // "first.ir"
            Int32 nType,
            Boolean bCompress
       );

        /// <summary>
        ///判断读入帧的温度参数是否有效.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsValidTempPara(
                UInt32 ChannelID
        );

        /// <summary>
        /// 只是为了迎接一体机的重画接口.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool NeedPaint(
                UInt32 ChannelID
        );

        /// <summary>
        ///设置本红外程序退出时关机.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void SystemShutDown(
                UInt32 ChannelID
        );

        /// <summary>
        /// 双杆上调.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_IsHighAdjust(
                UInt32 ChannelID
        );

        /// <summary>
        /// 双杆下调.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_IsLowAdjust(
                UInt32 ChannelID
        );

        /// <summary>
        ///  获取曲线像素点的个数.
        /// </summary>
        /// <param name="X1">曲线x</param>
        /// <param name="Y1">曲线y</param>
        /// <param name="X2">曲线x</param>
        /// <param name="Y2">曲线y</param>
        /// <param name="coorX">曲线x</param>
        /// <param name="coorY">曲线y</param>
        /// <param name="arrNum">长度</param>
        /// <returns>数量</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetPointCount(
               Int32 X1,
               Int32 Y1,
               Int32 X2,
               Int32 Y2,
               Int32[] coorX,
               Int32[] coorY,
               Int32 arrNum
        );

        /// <summary>
        /// 获取隔层显示点的温度查找图形索引 .
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="vernierX">隔层显示点的横坐标</param>
        /// <param name="vernierY">隔层显示点的纵坐标</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetVERNIERCoorIndex(
                UInt32 ChannelID,
                ref AnalysisChartPara.AnalysisPara RegionPara,//区域
                Int32 vernierX,
                Int32 vernierY
        );

        /// <summary>
        /// 判断一体机是否处于SAT+CCD的融合模式.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsSATplusCCDOverLay(
                UInt32 ChannelID
        );

        /// <summary>
        /// 指定打开的SAT回放文件的路径.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="strPath">路径</param>
        /// <param name="offsetRGB24">全景图文件偏移地址</param>
        /// <param name="width">全景图文件宽度</param>
        /// <param name="height">全景图文件高度</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MelviRix_SetSATJpgPicFile(
                UInt32 ChannelID,
                String strPath,
                UInt64 offsetRGB24,
                Int32 width,
                Int32 height
        );

        /// <summary>
        /// SAT通道是否保存图像成功.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns>true:存储成功</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsCCDSaveImgFinish(
                UInt32 ChannelID
        );
        /// <summary>
        /// 从内存中保存SAT+CCD的拍照图片(主要用于光连探测相机).
        /// </summary>
        /// <param name="CCD_ChannelID">SATCCD通道</param>
        /// <param name="IsGraph">0 表示img,  1 表示 img 暂不能直接写入bmp文件</param>
        /// <param name="ImgType">0 non-graph image, 1 graph image;</param>
        /// <returns>返回true 表明查找到像素点，否则反之</returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCDSnapCurrentFrame(
                UInt32 CCD_ChannelID,
                bool IsGraph,
                Int32 ImgType
        );

        /// <summary>
        /// 保存SAT+CCD的拍照图片.
        /// </summary>
        /// <param name="CCD_ChannelID"> CCD_ChannelID</param>
        /// <param name="CCDImagePath"> CCDImagePath 存储CCD图像路径</param>
        /// <param name="ImgType">bmp/jpg格式  0 原文件大小, 1 画面大小</param>
        /// <param name="IsGraph">   0 表示img,  1 表示 img 暂不能直接写入bmp文件</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 SaveCCDImage(
            UInt32 CCD_ChannelID,
            String CCDImagePath, // CCDImagePath 存储CCD图像路径
            Int32 ImgType, //bmp/jpg格式 -- 0 原文件大小, 1 画面大小
            Boolean IsGraph //　0 表示img,  1 表示 img 暂不能直接写入bmp文件
        );

        /// <summary>
        /// 获取SAT的像素值.
        /// </summary>
        /// <param name="ChannelID">SATCCD通道</param>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        /// <param name="valW">实际宽</param>
        /// <param name="valH">实际高</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MELVIRIX_GetImgRGB24Size(
                UInt32 ChannelID,
                ref Int32 width,
                ref Int32 height,
                ref Int32 valW,
                ref Int32 valH
        );
        /// <summary>
        /// 获取SAT的图像数据.
        /// </summary>
        /// <param name="ChannelID">SATCCD通道</param>
        /// <param name="ImgBuf">图像数据</param>
        /// <param name="bufSize">高缓冲区大小</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MELVIRIX_GetImgRGB24Data(
                UInt32 ChannelID,
                Byte[] ImgBuf,
                Int64 bufSize
        );

        /// <summary>
        /// CCD和SAT矩形区域图像融合（CCD/SAT/OneGlass）.
        /// </summary>
        /// <param name="IrChannel">红外通道</param>
        /// <param name="MelviRixChannel">CCD/SAT/OneGlass</param>
        /// <param name="overLayMode">融合模式 0=可见光 1=红外</param>
        /// <param name="x1">左侧像素点</param>
        /// <param name="y1">上方像素点</param>
        /// <param name="x2">右侧像素点</param>
        /// <param name="y2">下方像素点</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OverLay_MelviRix_adjust_Rect(
                UInt32 IrChannel,
                UInt32 MelviRixChannel,
                Int32 overLayMode,//融合模式 0=可见光 1=红外
                Int32 x1,//左侧像素点
                Int32 y1,//上方像素点
                Int32 x2,//右侧像素点
                Int32 y2//下方像素点
        );

        /// <summary>
        ///  SAT作图图与CCD作图图层显示控制.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool MelviRix_PaintGraph(
                UInt32 ChannelID
        );

        /// <summary>
        /// 获取一体机全景图信息CCDType.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="pCCDInfo">CCDType</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCD_GetSATplusCCDOverLayInfo(
                UInt32 ChannelID,
                ref MileRex.Data.DataChannelSubItem.DataGraph.CCDType pCCDInfo
        );
        /// <summary>
        /// 获取一体机图像数据CCD_ImgAddress_param.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="pInBuf">全景图内存数据流</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool CCD_GetSATplusCCDOverLayImg(
                UInt32 ChannelID,
                Byte[] pInBuf
        );
        /// <summary>
        /// 判断一体机是否处于SAT+CCD的融合模式CCD_ImgAddress_param.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        // 判断一体机是否处于SAT+CCD的融合模式
        public static extern bool CCD_IsSATplusCCDOverLay(
                UInt32 ChannelID
        );

        /// <summary>
        /// 获取存储区域图曲线的温度值, 获取存储区域曲线的温度指.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="sn">曲线区域s/n</param>
        /// <param name="maxT">存储区域中的最高温度</param>
        /// <param name="MaxTPosXY">曲线中最高的x</param>
        /// <param name="minT">存储区域中的最低温度</param>
        /// <param name="MinTPosXY">曲线中最低的y</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetCurveTempCoor(
            UInt32 ChannelID,
            String sn,//比如Block2
            ref Single maxT,
            Int32[] MaxTPosXY,
            ref Single minT,
            Int32[] MinTPosXY
        );

        /// <summary>
        /// 改变作帧模式下isoroate是否为0开启设置.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="bFlag">isoroate是否为0开启</param>
        /// <param name="count">当前占比是否显示百分比（整数）1一个小数点 2两个小数点</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetGlobalIsoRange(
                UInt32 ChannelID,
                bool bFlag,
                UInt16 count
        );

        /// <summary>
        /// 获取作图模式下图形的AD MIN/MAX.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="strSN">str区域编号，从Block1起始编号, ymdl00000 标识是帧温度信号数据. ymdl00001  标识是测试参数</param>
        /// <param name="adMin">MIN AD 值</param>
        /// <param name="adMax">MAX AD 值 *</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGetGraphAD(
            UInt32 ChannelID,
            String strSN,
            ref Int32 adMin,
            ref Int32 adMax
        );
        /// <summary>
        /// 根据指定的区域和alarmtype参数得到对应的温度范围数组.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="RegionPara">区域参数</param>
        /// <param name="PolRegion">区域标志(外边配缓存)，分配的字节数是(w*h+32)/4自动转换至1</param>
        /// <param name="strGP">区域标志内存地址。比如Block1</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool ADDIrRegionInfo(
                UInt32 ChannelID,
                ref AnalysisChartPara.AnalysisPara RegionPara,
                Byte[] PolRegion,
                String strGP
        );

        /// <summary>
        /// 根据区域查看等温线温度参数，获得区域tempMin,区域tempMax,;区域tempAver.
        /// </summary>
        /// <param name="ChannelID">CCD通道ID.</param>
        /// <param name="strSN">包括多名种[strGP]</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGetGraphTemp(
                UInt32 ChannelID,
                String strSN,
                ref Single tempMin,
                ref Single tempMax,
                ref Single averTemp
        );

        /// <summary>
        /// 本函数用于判断是否是红外设备，如果是，返回TRUE，否则返回FALSE.
        /// </summary>
        /// <param name="str">机芯数据标识</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsImageCCD(String str);

        /// <summary>
        /// 判断是否合成通道或单机通道.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsIrMergeChann(UInt32 ChannelID);

        /// <summary>
        /// 图像相减的接口[输出图像到RGBbuf，输出温度区间为BUF,支持帧之间相减大小一致的]默认红外图像相减，且主要应用于ir_merge图像相减；输出的图像大小为当前源红外图像大小.
        /// </summary>
        /// <param name="dstChannID">红外通道ID</param>
        /// <param name="srcChannID">红外通道ID</param>
        /// <param name="rgbBuf">输出图像到RGBbuf</param>
        /// <param name="bufSize">当前这个DSTCHANNEL红外图像的Buffer大小</param>
        /// <param name="MinT">输出温度区间为BUF</param>
        /// <param name="MaxT">输出温度区间为BUF</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrChannSubImg(
                UInt32 dstChannID,
                UInt32 srcChannID,
                Byte[] rgbBuf,
                UInt32 bufSize,
                ref Single MinT,
                ref Single MaxT
        );

        /// <summary>
        /// 设置该对应表单handle绑定到这个dstchann上.
        /// </summary>
        /// <param name="ChannID">红外通道ID</param>
        /// <param name="hwnd">句柄</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetFormHandle(
            UInt32 ChannID,
            IntPtr hwnd
        );

        /// <summary>
        /// 本函数用于绘图模式时ir channel句柄绑定的参数(解绑定): 只有作图时候才发送消息.
        /// </summary>
        /// <param name="ChannID">红外通道ID</param>
        /// <param name="hwnd">句柄</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool RemoveFormHandle(
            UInt32 ChannID,
            IntPtr hwnd
        );

        /// <summary>
        /// 本函数用于绘图模式时ir channel句柄绑定的参数[interval越小刷新越快]:　作图时候发送消息.
        /// </summary>
        /// <param name="ChannID">红外通道ID</param>
        /// <param name="hwnd">句柄</param>
        /// <param name="interval">刷新频率</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetMessageSpeed(
                UInt32 ChannID,
                IntPtr hwnd,
                UInt32 interval //频率
        );

        /// <summary>
        ///让区域等温线有温度变化标签样式.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="RegionPara">区域</param>
        /// <param name="PolRegion">区域标志(外边配缓存,如果不修改他，直接置为0)，分配的字节数是(w*h+32)/4自动转换至1.in参数</param>
        /// <param name="strGP">区域标志内存地址.方便调用者构造</param>
        /// <param name="IsRegionDeltT">true值显示区域温度</param>
        /// <param name="IsLineVertexDeltT">true值显示线温度</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrSetGraphMapStrDeltTempFlag(
                UInt32 ChannelID,
                ref AnalysisChartPara.AnalysisPara RegionPara,
                Byte[] PolRegion,
                String strGP,//比如Block1
                bool IsRegionDeltT,
                bool IsLineVertexDeltT
        );

        /// <summary>
        /// 设置作图模式的标签颜色.
        /// </summary>
        /// <param name="ChannelID">红外通道ID.</param>
        /// <param name="strGP">区域标志内存地址.方便调用者构造</param>
        /// <param name="DeltVal">亦摄氏温度差值，坐标系统采用的温差单位</param>
        /// <param name="r">r分量值0～255</param>
        /// <param name="g">g分量值0～255</param>
        /// <param name="b">b分量值0～255</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrSetGraphMapStrDeltTempColor(
                UInt32 ChannelID,
                String strGP,//比如Block1
                Int32 DeltVal,
                Byte r,
                Byte g,
                Byte b
        );

        /// <summary>
        /// 获取分层显示中,每一图层上,图形最高层次号 .
        /// </summary>
        /// <param name="dstChannID">红外通道ID</param>
        /// <param name="str">存储类型[红外图层时]，注意需要先设置TMerge TEXTSTRING到红外图层</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetGraphLayer(
                UInt32 dstChannID,
                String str
        );

        /// <summary>
        /// 调用该API实施窗体合并.
        /// </summary>
        /// <param name="size">需要设置的宽高</param>
        /// <param name="handles">需要合并的窗体句柄</param>
        /// <param name="points">合并后窗体所在坐标</param>
        /// <param name="cnt">需要合并窗体的数量</param>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern void CombineWindow(
            MileRex.Data.DataCommon.SIZE size,
            IntPtr[] handles,
            MileRex.Data.DataCommon.POINT[] points,
            Int32 cnt
        );

        /// <summary>
        /// 获取该SAT是否有已启用通道内的CCD设备.
        /// </summary>
        /// <param name="IrChannID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsCCDinSAT(
                UInt32 IrChannID
        );

        /// <summary>
        /// 获取内腔温度, 获取10步长.
        /// </summary>
        /// <param name="IrChannID">红外通道ID</param>
        /// <param name="val">内腔温度</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrGetTin(
                UInt32 IrChannID,
                ref float val
        );

        /// <summary>
        /// 获取加载表类型Table1和Table2.
        /// </summary>
        /// <param name="fileName">表路径</param>
        /// <param name="strType">表类型</param>
        /// <example>先申请数组 byte[] strType = new byte[64];</example>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 GetDataLoadType(
                String fileName,//表路径
                Byte[] strType //表类型
        );

        /// <summary>
        /// 开始刷新图形图层.
        /// </summary>
        /// <param name="IrChannID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_Merge_StartRefreshLayer(
                UInt32 IrChannID
        );
        /// <summary>
        /// 设置分层显示中的每一幅图像的图层信息.
        /// </summary>
        /// <param name="IrChannID">红外通道ID</param>
        /// <param name="dstStr">区域图编号 比如“Block1”</param>
        /// <param name="layerVal">图层值</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_Merge_RefreshGraphLayer(
                UInt32 IrChannID,
                String dstStr,//比如Block1
                Int32 layerVal
        );

        /// <summary>
        /// 结束刷新图层，解开门前上锁状态.
        /// </summary>
        /// <param name="IrChannID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_Merge_EndRefreshLayer(
                UInt32 IrChannID
        );

        /// <summary>
        /// 获取某帧的环温, 获取某帧的环温，和目标距离，影响温度差值.
        /// </summary>
        /// <param name="IrChannID">红外通道ID</param>
        /// <param name="pSrcAD">环温</param>
        /// <param name="pdstAD">目标温度</param>
        /// <param name="pDeltAD">目标距离</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Getdamb(
                UInt32 IrChannID,
                ref UInt16 pSrcAD,
                ref UInt16 pdstAD,
                ref UInt16 pDeltAD
        );

        /// <summary>
        /// 红外通道图像相减.
        /// </summary>
        /// <param name="dstChannID">红外ID</param>
        /// <param name="srcChannID">红外ID</param>
        /// <param name="rgbBuf">象素的伪彩结果, 指向的内存地址至少有图像宽度X高度X３个字节量</param>
        /// <param name="bufSize">当前这个DSTCHANNEL红外图像的BUFFER大小</param>
        /// <param name="resADBuf">象素相减AD值结果</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrChannSubAD(
                UInt32 dstChannID,
                UInt32 srcChannID,
                Byte[] rgbBuf,
                UInt32 bufSize,
                UInt16[] resADBuf
            );

        /// <summary>
        /// 红外通道图像相减,相减后存储AD的文件,输出文件大小.
        /// </summary>
        /// <param name="dstChannID">红外ID</param>
        /// <param name="resADBuf">象素相减AD值结果</param>
        /// <param name="savePath">输出文件路径</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrChannSubADSave(
                UInt32 dstChannID,
                UInt16[] resADBuf,
                String savePath//输出文件路径
        );

        /// <summary>
        /// 刷新图图层关系 Mainform会将绑定在自己handle内的合并机芯（仅合并机芯）刷新.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IrRefreshMergeGP(
                UInt32 ChannelID
        );

        /// <summary>
        /// 合成机芯,auto匹配作图通道及指定str返回其合成机芯相应的图的标识.
        /// </summary>
        /// <param name="dstChannID">红外通道ID</param>
        /// <param name="srcChannID">红外通道ID</param>
        /// <param name="strGP">区域指针</param>
        /// <returns></returns>
        public static String IrMergeGPSearch(
                UInt32 dstChannID,
                UInt32 srcChannID,
                String strGP//区域指针
        )
        {
            return Marshal.PtrToStringUni(IrMergeGPSearchPtr(dstChannID, srcChannID, strGP));
        }

        [DllImport("Channels.dll", CharSet = CharSet.Unicode, EntryPoint = "IrMergeGPSearch")]
        private static extern IntPtr IrMergeGPSearchPtr(UInt32 dstChannID, UInt32 srcChannID, String strGP);

        /// <summary>
        /// 获取一张图片的缩略图宽高.
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetCCDThumbSize(
                String path,
                ref Int32 width,
                ref Int32 height
        );

        /// <summary>
        /// 获取一张图片的缩略图数据信息.
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="ImageBuf">数据信息</param>
        /// <example>先获取缩略图内存空间大小width,height
        /// GetCCDThumbSize(file, ref width, ref height);
        /// 然后获取缩略图数据信息GetCCDThumbImage(file, buffer);
        /// </example>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetCCDThumbImage(
                String path,
                Byte[] ImageBuf//数据信息
        );

        /// <summary>
        /// 用于某个区域融合到回放后的SATCCD图里，而非可见光图注意：CCD通道必须是回放模式.
        /// </summary>
        /// <param name="IrChannel">红外通道ID.</param>
        /// <param name="MelviRixChannel">背景图通道ID</param>
        /// <param name="pDstRegionImg">像素点指针</param>
        /// <param name="x1">背景图片坐标x1</param>
        /// <param name="y1">背景图片坐标y1</param>
        /// <param name="x2">背景图片坐标x2</param>
        /// <param name="y2">背景图片坐标y2</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OverLay_MelviRix_adjust_Rect_GetData(
                UInt32 IrChannel,
                UInt32 MelviRixChannel,
                Byte[] pDstRegionImg,
                Int32 x1,
                Int32 y1,
                Int32 x2,
                Int32 y2
            );
        /// <summary>
        /// 无overlay标志dst图像.
        /// </summary>
        /// <param name="IrChannel">红外通道ID.</param>
        /// <param name="pTestBuf">背景图像数据</param>
        /// <param name="overLayMode">оverLay融合模式0=可见光 1=红外</param>
        /// <param name="x1">背景图片坐标x1</param>
        /// <param name="y1">背景图片坐标y1</param>
        /// <param name="x2">背景图片坐标x2</param>
        /// <param name="y2">背景图片坐标y2</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool OverLay_MelviRix_adjust_Rect_Buf(
                UInt32 IrChannel,
                Byte[] pTestBuf,
                Int32 overLayMode,
                Int32 x1,
                Int32 y1,
                Int32 x2,
                Int32 y2
       );

        /// <summary>
        /// 获取设备序列号.
        /// </summary>
        /// <param name="ChannelID">红外通道ID</param>
        /// <param name="serial">设备序列号</param>
        /// <returns>设备序列号</returns>
        [DllImport("Channels.dll")]
        public static extern Int32 GetSerialNumber(
                UInt32 ChannelID,
                StringBuilder serial
        );

        /// <summary>
        ///获取帧环温 内腔温度.
        /// </summary>
        /// <param name="IrChannID">红外通道</param>
        /// <returns>帧环温 </returns>
        [DllImport("Channels.dll")]
        public static extern float IrGetStrTin(UInt32 IrChannID);


        /// <summary>
        /// 屏蔽AD面板.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="flag">屏蔽flag  true 显示 false 不显示</param>
        /// <example>
        /// 当SetShowAdFlag参数为TRUE，显示功能上的温度条、AD面板；
        /// 参数为FALSE，上述控件不显示
        /// </example>
        [DllImport("Channels.dll")]
        public static extern void SetShowAdFlag(
            uint ChannelID,
            Boolean flag
        );

        /// <summary>
        /// 判断当前红外数据是否为升级前数据(true:无需升级，false:该数据为升级前数据，不支持高低双杆跳变调节功能).
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="flag">无自动定标，flag为TRUE两个红外都是增益2</param>
        /// <example>
        /// 不能自动定标 false
        /// 能自动定标 true.
        /// </example>
        /// <returns></returns>
        [DllImport("Channels.dll")]
        public static extern Int32 Ir_Auto_RangeSetting(
            UInt32 ChannelID,
            Boolean flag);


        /// <summary>
        /// 开始帧温度数据导出.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 StartExport(
            UInt32 ChannelID,
            String filePath
        );

        /// <summary>
        /// StopExport ends an export begun with StartExport on the same ChannelID, so the two calls
        /// must be given the same channel.
        /// </summary>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Int32 StopExport(UInt32 ChannelID);

        /// <summary>
        /// 设置 处理机制，三分法.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <param name="bFlag">三分法处理机制， TRUE 开启三分法处理机制， FALSE 不开启三分法处理机制</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool Ir_SetDivideConquer_Three(
            UInt32 ChannelID,
            Boolean bFlag
           );

        /// <summary>
        /// 保存几帧以上做统计帧facemin + max数据．高斯法远距离存储统计帧画面.
        /// </summary>
        /// <param name="IrChannID">红外通道ID</param>
        /// <param name="frameCount">统计帧前面的要出现原始帧个数</param>
        /// <param name="filePath">输出的文件路径，文件名自定义</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern Boolean MakeNUC(
                UInt32 IrChannID,
                Int32 frameCount,
                String filePath
        );

        /// <summary>
        /// 导入高斯法存储的非均匀性矫正文件.
        /// </summary>
        /// <param name="IrChannID">红外通道</param>
        /// <param name="filePath">文件路径</param>
        /// <param name="useflag">true:启用高斯法， fasle:禁用高斯法</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetNUC(
             UInt32 IrChannID,
        //文件路径
             String filePath,
        //true:启用高斯法， fasle:禁用高斯法
             Boolean useflag);


        /// <summary>
        /// 设置历史帧面积等温和图形是否使用统计帧max min轴重算值.
        /// </summary>
        /// <param name="IrChannID">红外通道ID</param>
        /// <param name="bFlag">当FALSE时候 直接作图原极点图的统计帧画幅</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool SetFlagMaxADRangeLevelSpan(
                UInt32 IrChannID,
                bool bFlag);

        /// <summary>
        /// 批量转换为JPG.
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern int BatchConvertToJPG(string filePath);

        /// <summary>
        /// 读取原始帧XXX.ir的全体AD数据.
        /// </summary>
        /// <param name="filePath">红外文件</param>
        /// <param name="AD">数据</param>
        /// <param name="adSize">数据大小</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool ReadADFromFile(
            string filePath,
            ushort[] AD,// [MAX_ADNO * 12800];
            UInt64 adSize
        );

        /// <summary>
        ///判断当前通道是否为合成通道, 是否合成通道.
        /// </summary>
        /// <param name="ChannelID">红外通道</param>
        /// <returns></returns>
        [DllImport("Channels.dll", CharSet = CharSet.Unicode)]
        public static extern bool IsMergeChannel(
            uint ChannelID
        );

        #endregion

        /// <summary>
        /// This instance field is the only non-static member; every native entry point is static
        /// and never reads it.
        /// </summary>
        private AnalysisChartPara chartParm = new AnalysisChartPara();

        /// <summary>
        /// 调色板颜色.
        /// </summary>
        public struct RGB
        {
            /// <summary>
            /// Field order is blue, green, red: this sequential struct is marshalled to SetPalette
            /// byte for byte, so reordering the fields swaps the colour channels the native library
            /// sees.
            /// </summary>
            public byte blue;
            public byte green;
            public byte red;
        }
    }
}
