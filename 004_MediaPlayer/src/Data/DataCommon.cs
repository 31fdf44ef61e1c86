/*
 * Collects shared constants and a little mutable state in one class. The constants cover palette
 * IDs, image and screen sizes, channel IDs and ports, UI label text, chart and schedule timings,
 * and directory names. C# const values are copied into the calling code when it is compiled. By
 * contrast, satinfo, currentChannelID, currentPointID, DebugMode and systemInitFlag belong to each
 * instance, so code that shares them must share one DataCommon object. The static ImgType and
 * CRUISE_SleepTime fields are writable and shared by the whole process.
 */
using System.Timers;
using MediaPlayer;
using MediaPlayer.Data;

namespace MediaPlayer.Data
{
	public class DataCommon
	{
		/// <summary>
		/// Palette ID strings. P_IRON's value matches the default currentPalleteID in DataPallete,
		/// and P_GRAY and P_GRAYINV match the two IDs that getPalleteArray builds as grayscale.
		/// </summary>
		public const string P_IRON = "Iron";
		public const string P_RAINBOW = "Rainbow";
		public const string P_FEATHER = "Feather";
		public const string P_GRAY = "Gray";
		public const string P_GRAYINV = "GrayInv";
		public const string P_NOGIKA = "NogikaColor";
		public const string P_REDBROWN = "RedBrown";
		public const string P_NEWRAINBOW = "NewRainbow";
		public const string P_ISOTHERMAL = "Isothermal";

        /// <summary>
        /// The image is 320 x 240; multiplied by IMAGE_ZOOM_FACTOR 2.0 it gives the 640 x 480
        /// ScreenWidth and ScreenHeight below.
        /// </summary>
        public const int IMAGE_WIDTH = 320;
        public const int IMAGE_HEIGHT = 240;

        public const float IMAGE_ZOOM_FACTOR = 2.0F;

        public const int ScreenWidth = 640;
        public const int ScreenHeight = 480;
        /// <summary>
        /// 307200 = 640 * 480, the pixel count at screen size.
        /// </summary>
        public const int ImageSize = 307200;

        /// <summary>
        /// 76800 = 320 * 240, the pixel count at the native image size.
        /// </summary>
        public const int ANALY_IMAGE_SIZE = 76800;

        public const float SUBWINFACTOR = 2.0F;
		public const float DOUBLESUBWINFACTOR = 2.0F;
        public const float PLAYWINFACTOR = 1.5f;

        /// <summary>
        /// Live channels use IDs 1 (CCD) and 2 (IR). The playback IDs 3 and 4 below put IR before
        /// CCD, so the order is not the same.
        /// </summary>
        public const uint CCD_CHANNELID = 1;
        public const uint IR_CHANNELID = 2;

        // add playback channels
        public const uint IR_PLAYCHANNELID = 3;
		public const uint CCD_PLAYCHANNELID = 4;

        public const int MATH_MAX = 999999;
        public const int MATH_MIN = -999999;

		public const int DATE_TYPE_MAX = 0;
		public const int DATE_TYPE_MIN = 1;
		public const int DATE_TYPE_AVER = 2;
        /// <summary>
        /// Ports are typed short; 9920 and 9900 fit because short reaches 32767.
        /// </summary>
        public const short PORT_IR = 9920;
        public const short PORT_CCD = 9900;

        public const short FOCUS_FAR_IR = 0;
        public const short FOCUS_NEAR_IR = 1;

        public const short FOCUS_FAR_CCD = 0;
        public const short FOCUS_NEAR_CCD = 1;

        public const short MONITOR_TYPE_A = 0;
        public const short MONITOR_TYPE_M = 1;
        public const short MONITOR_TYPE_T = 2;

        /// <summary>
        /// These are menu and toolbar label strings, mixing Chinese and English text. Any code that
        /// compares against them depends on the exact characters, so editing a value changes what
        /// matches.
        /// </summary>
        public const string SHORTCUT_OPTION = "系统参数设置";
        public const string SHORTCUT_REPORT = "分析报告";
        public const string SHORTCUT_OVERLAY = "图像融合";

        public const string OP_RW = "Previous";
        public const string OP_PLAY = "Play";
        public const string OP_PAUSE = "Pause";
        public const string OP_STOP = "停止录像";
        public const string SHORTCUT_OPEN = "播放录像";
        public const string OP_FF = "Next";
        public const string OP_OPEN = "Open File";
        public const string OP_POINT = "画点";
        public const string OP_LINE = "画线";
        public const string OP_CIRCLE = "画圆";
        public const string OP_RECTANGLE = "画矩形";
        public const string OP_POLYGON = "画多边形";
        public const string OP_DELETE = "删除";
        public const string SYS_QUIT = "关闭";
        public const string OP_END = "Last";
        public const string OP_START = "First";
        public const string OP_NULL = "清除选择";
        public const string OP_REPEAT = "Turn repeat on";
        public const string OP_UNREPEAT = "Turn repeat off";
        public const string OP_RECORD = "录像设置";
        public const string OP_MAXTEMP = "最高温度点";
        public const string OP_MINTEMP = "最低温度点";
        public const string OP_CurSorTEMP = "光标处温度";
        public const string SHORTCUT_FILE = "文件重整";
        public const string SHORTCUT_FILE_CUT = "截取文件";
        public const string SHORTCUT_SNAP = "图片抓拍";

        public const string CTRL_IR_FOCUS_NEAR = "热像仪聚焦近";
        public const string CTRL_IR_FOCUS_FAR = "热像仪聚焦远";
        public const string CTRL_IR_FOCUS_AUTO = "热像仪自动聚焦";
        public const string CTRL_IR_SHUTTER = "热像仪打挡板";
        public const string CTRL_CCD_FOCUS_NEAR = "CCD聚焦近";
        public const string CTRL_CCD_FOCUS_FAR = "CCD聚焦远";
        public const string CTRL_CCD_ZOOM_WIDE = "CCD调焦远";
        public const string CTRL_CCD_ZOOM_TELE = "CCD调焦近";
        public const string CTRL_CCD_ZOOM_RESET = "CCD焦距复位";
        public const string CTRL_PLATFORM_UP = "云台向上垂直移动";
        public const string CTRL_PLATFORM_DOWN = "云台向下垂直移动";
        public const string CTRL_PLATFORM_LEFT = "云台向左水平移动";
        public const string CTRL_PLATFORM_RIGHT = "云台向右水平移动";
        public const string CTRL_PLATFORM_RESET = "云台复位";

        public const string POP_PELLETE = "调色板";
        public const string POP_BREAK01 = "--";
        public const string POP_ISOTHERM = "等温区";
        public const string POP_ADJUST = "图像调整";
        public const string POP_TREND = "温度变化趋势图";
        public const string POP_HISTRO = "直方图";
        public const string POP_DISTR = "分布图";
        public const string POP_PARAMETER = "测温参数设置";
        public const string POP_CLEARALLCHART = "清除所有图形";
        public const string POP_IRCONTROL = "热像仪控制";
        public const string POP_CHARTADJUST = "区域调整";
        public const string POP_CHARTPELLETE = "区域调色";
        public const string POP_CHARTTEMPMARK = "温度标识";

        /// <summary>
        /// The two play modes are 0 for file playback and 1 for real time. PLAY_SPEED and
        /// PLAY_REALTIMESPEED are both 25.
        /// </summary>
        public const short PLAY_FILE = 0;
        public const short PLAY_REALTIME = 1;
        public const int PLAY_SPEED = 25;
        public const int PLAY_REALTIMESPEED = 25;

        public const uint AD_FROM_USB = 1;
		public const int AD_FROM_USB_POSITION = 0;
        public const uint AD_FROM_IDE = 2;
		public const uint AD_FORM_INTERNET = 3;

        public const int CCD_TYPE_YUV = 1;
		public const int CCD_TYPE_RGB24 =2;

        public const uint MACHINE_G90 = 1;
        public const uint MACHINE_S280 = 2;

        /// <summary>
        /// The per-edge offsets are not symmetric: 4 on the top line, 11 on the right, and 0 on the
        /// other two.
        /// </summary>
        public const int BlACKBORDERS_OFFSET_UPLINE = 4;
        public const int BlACKBORDERS_OFFSET_DOWNLINE = 0;
        public const int BlACKBORDERS_OFFSET_LEFTLINE = 0;	
		public const int BlACKBORDERS_OFFSET_RIGHTLINE = 11;

        public const short EMISSION_NONE = 0;
        public const short EMISSION_ADD = 1;
        public const short EMISSION_UPDATE = 2;
        public const short EMISSION_DELETE = 3;

		public const uint TypeFrameIr = 10010;
		public const uint TypeFrameCCD = 10011;
		public const uint TypeFrameIrCCD = 10012;

		public const int START_TIME_ERROR = 10;
		public const int CRUISE_SNAP_COUNT = 32;

		public const int FIRST_SCHEDULE_SPAN = 600;
		/// <summary>
		/// 24 * 3600 * 1000 = 86,400,000, which fits well within int's maximum of about 2.1
		/// billion.
		/// </summary>
		public const int DAY_MILLI_SECONDS = 24*3600*1000;

		public const string STR_TEMPCHECK_IR = "Ir.JPG";
		public const string STR_TEMPCHECK_CCD = "CCD.JPG";
		public const string POINT_NAME = "监测点_";
		public const string STR_IRCCD = ".BMP";

		/// <summary>
		/// The value 51 matches DataGraph.CHART_LEN, the size of its chartInfo and dllChart arrays.
		/// </summary>
		public const int MAX_GRAPH_COUNT = 51;
		public const int PLAT_RESET_TIME = 45000;
		public const int IR_DANGBAN_TIME = 5000;
		public const int IR_AUTOFOCUS_TIME = 5000;
		public const int OP_MANUAL_PLATFORM = 1;
		public const int OP_ALARM_CHECK = 2;
		public const int OP_EXEC_FINISH = 0;
        
        public bool DebugMode = false;
		/// <summary>
		/// DAY_MILLI_SECONDS is exactly 1440 times this value.
		/// </summary>
		public const int SCHEDULE_INTERVAL_TIME = 60000;
		public const int MONITOR_INTERVAL_TIME = 40;

		/// <summary>
		/// SATINFO is a struct, so assigning satinfo to a local makes a copy. Changing the copy
		/// leaves the field unchanged unless it is assigned back.
		/// </summary>
		public struct SATINFO
		{
			public int BeginTime_YYYYMMDD;
			public int BeginTime_HHMMSS;
			public int record_cycle;
			public int record_interval;
			public int record_span;
			public int record_invNums;
			public int record_speed;
		}
        public bool systemInitFlag = true;

        /// <summary>
        /// new SATINFO() sets every int field to zero.
        /// </summary>
        public DataCommon.SATINFO satinfo = new DataCommon.SATINFO();

        /// <summary>
        /// Both current IDs start at 1, not 0.
        /// </summary>
        public int currentChannelID = 1;
        public int currentPointID = 1;

        /// <summary>
        /// Directory name strings in Chinese. Like the labels above, any path built from them
        /// depends on the exact text.
        /// </summary>
        public const string FIRSTDIRNAME1 = "巡检";
        public const string FIRSTDIRNAME2 = "温检";
		public const string FIRSTDIRNAME3 = "报告文件";
		public const string FIRSTDIRNAME4 = "日志文件";
		public const string FIRSTDIRNAME5 = "手动抓拍图片";
	    public const string FIRSTDIRNAME6 = "CCD背景图片";

        public const string SECDIRNAME1 = "报警录像";
        public const string SECDIRNAME2 = "抓拍图片";

        /// <summary>
        /// These fields are static and neither const nor readonly, so any assignment changes the
        /// value for every user in the process.
        /// </summary>
        public static int ImgTypeJPG = 3;
		public static int ImgTypeBMP = 1;

        public static int CRUISE_SleepTime = 1;
    }
}
