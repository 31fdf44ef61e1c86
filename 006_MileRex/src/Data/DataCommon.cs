/*
 * Gathers shared constants and a small amount of mutable state used between the processing code
 * and the UI: window-message numbers, palette keys with Chinese labels, image and raw-data sizes
 * for each camera model, menu captions paired with their positions, edition codes and separators.
 * Most members are const, so they belong to the type rather than to an instance. The instance
 * fields track the reading and display position within a frame sequence, the chosen measuring
 * range, the network channel and recording information. Because the class is Serializable, only
 * those instance fields, including the nested SATINFO value, travel with a serialized object. The
 * constructor only sets systemInitFlag; every other field keeps its initializer or the type
 * default.
 */
using System;
using System.Windows.Forms;

namespace MileRex.Data
{
    /// <summary>
    /// 本程序与UI之间的共用数据
    /// </summary>
    [Serializable]
    public class DataCommon
    {
        /// <summary>
        /// Base of the Windows private message range (1024). The MSG_ values are offsets from it,
        /// so MSG_RefreshScale is 1124, MSG_GetData is 1125 and MSG_GetNetState is 1126.
        /// </summary>
        private const int WM_USER = 0x400;
        public const int MSG_RefreshScale = WM_USER + 100;
        public const int MSG_GetData = WM_USER + 101;
        public const int MSG_GetNetState = WM_USER + 102;
        /// <summary>
        /// Standard Win32 key-down message number (256). It lies below WM_USER, so it cannot
        /// collide with the private messages above.
        /// </summary>
        public const int WM_KEYDOWN = 0x0100;
        /// <summary>
        /// Both flags are compile-time constants. C# copies const values into the code that reads
        /// them, so changing one takes effect only after every assembly that uses it is rebuilt.
        /// </summary>
        public const bool timeLimitFlag = true;
        public const bool DebugMode = false;

        //调色板
        public const string P_IRON = "Iron";
        public const string CH_P_IRON = "铁红色";
        public const string P_RAINBOW = "Rainbow";
        public const string CH_P_RAINBOW = "彩虹色";
        public const string P_FEATHER = "Feather";
        public const string CH_P_FEATHER = "羽毛色";
        public const string P_GRAY = "Gray";
        public const string CH_P_GRAY = "灰白色";
        /// <summary>
        /// GrayInv and NogikaColor are the only palette keys here without a matching CH_ label.
        /// </summary>
        public const string P_GRAYINV = "GrayInv";
        public const string P_NOGIKA = "NogikaColor";
        public const string P_REDBROWN = "RedBrown";
        public const string CH_P_REDBROWN = "红棕色";
        public const string P_NEWRAINBOW = "NewRainbow";
        public const string CH_P_NEWRAINBOW = "新彩虹色";
        public const string P_ISOTHERMAL = "Isothermal";
        public const string CH_P_ISOTHERMAL = "等温色";

        /// <summary>
        /// The explicit values 0 to 7 do not depend on member order, so they can be stored or
        /// passed as plain integers.
        /// </summary>
        public enum CCD_IMAGE_TYPE
        {
            E_IMAGE_FROM_defineFile = 0,        //判断文件类型
            E_IMAGE_FROM_undefineFile = 1,      //未知文件类型
            E_IMAGE_FROM_imageBuffer = 2,       //镜像缓冲
            E_IMAGE_FORM_CCD = 3,               //ccd格式图像
            E_IMAGE_FORM_BMP = 4,               //位图格式图像
            E_IMAGE_FORM_JPG = 5,               //jpg格式图像
            E_IMAGE_FROM_BMP_JPG = 6,           //bmp或jpg格式图像
            E_IMAGE_FROM_otherType = 7          //其他方式图像
        }//图片文件类型
        /// <summary>
        /// Numbering starts at 1, so default(ActionType) is 0 and matches no member; the later
        /// members count up to 7.
        /// </summary>
        public enum ActionType
        {
            E_IRAutoFocus = 1,     //自动调整
            E_IRFocusIn,           //近焦
            E_IRFocusOut,		   //远焦
            E_IRShutter,	       //启动快门
            E_IRTemperatureRange1,//测温范围1
            E_IRTemperatureRange2,//测温范围2
            E_IRTemperatureRange3 //测温范围3
        }//调整类型
        /// <summary>
        /// Values are implicit, from G90 at 0 to G96 at 14. Inserting a member in the middle shifts
        /// the number of every member after it.
        /// </summary>
        public enum MACHENE_TYPE
        { 
            G90 = 0,
            HM300,
            S280,
            S380,
            HY6850,
            CK350VN,
            JX640,
            S180,
            CK350M,
            CK351N,
            E8,
            HM300_E8,
            G95,
            CK350M_E8,
            G96
        };
        /// <summary>
        /// Only E_LAY_None is pinned, at 0; the rest follow in declaration order up to
        /// E_LAY_IrISOTherm at 6. Reordering the members therefore changes their numbers.
        /// </summary>
        public enum OVERLAY_TYPE
        {
            E_LAY_None = 0,             // 无
            E_LAY_CCDChann,             // 来自接受卡视频
            E_LAY_MelviRixChann,           // 来自文件调色
            E_LAY_BmpFile,               // 来自bmp文件
            E_LAY_MelviRixChann_Rect,       // 扩充文件调色 2008-06-13
            E_LAY_IrToCCD,//红外叠加到可见光上
            E_LAY_IrISOTherm

        };//图像叠加类型

        /// <summary>
        /// 语系: the Windows LCID of the culture (LanguageFunction casts the UI culture's LCID)
        /// </summary>
        public enum LANGUAGE
        {
            /// <summary>
            /// For example, 2052 is zh-CN, 1028 is zh-TW and 3082 is es-ES. Casting an LCID not
            /// listed here still succeeds but yields an unnamed value that matches no member.
            /// </summary>
            CHN = 2052,
            ENG = 1033,
            JPN = 1041,
            DEU = 1031,
            FRA = 1036,
            CHT = 1028,
            HUN = 1038,
            IT = 1040,
            RUS = 1049,
            SPA = 3082,
            TRU = 1055
        };

        /// <summary>
        /// These are sequential int pairs with the same field layout as the Win32 POINT and SIZE
        /// structures.
        /// </summary>
        public struct POINT
        {
            public int x;
            public int y;
        }; //2006-08-31

        public struct SIZE
        {
            public int cx;
            public int cy;
        };//2006-08-31

        /// <summary>
        /// Channel kinds are numbered 1 to 4, so 0 is left free and never names a channel.
        /// </summary>
        public const uint E_CHANN_IR = 1;
        public const uint E_CHANN_CCD = 2;
        public const uint E_CHANN_MELVIRIX = 3;
        public const uint E_CHANN_SATJPG = 4;
        /// <summary>
        /// Model-recognition values come in ID and MD groups, each paired with an _OFFSET constant.
        /// HY69 and S160 use offset 0 for ID and 18 for MD.
        /// </summary>
        public const uint HY68_ID_OFFSET = 180232;
        public const uint HY68_ID = 1744853759;
        // G90
        public const uint HY69_ID_OFFSET = 0;
        public const uint HY69_ID = 4284088425;
        public const uint HY69_MD_OFFSET = 18;
        public const uint G90_MD = 825241657;
        public const uint HY69_MD = 825243958;
        public const uint S280_MD = 942813241;

        public const uint S160_ID_OFFSET = 0;
        public const uint S160_ID = 4284112897;
        public const uint S160_MD_OFFSET = 18;
        public const uint S160_MD = 808465969;
        public const uint S160B_MD = 943206456;
        /// <summary>
        /// S250_MD has the same value as S280_MD, so a comparison against either constant matches
        /// the same number.
        /// </summary>
        public const uint S250_MD = 942813241;

        //s180
        public const uint S180_ID_OFFSET = 0;
        public const uint S180_ID = 4284121089;
        public const uint S180_MD_OFFSET = 18;
        public const uint S180_MD = 1498564658;

        //e8
        public const uint E8_ID = 4284102725;

        //hm300-2

        public const uint HM300_2_ID = 4281552200;

        //g90-2
        public const uint G90_2_ID = 4281350471;

        /// <summary>
        /// irModel below starts at IR_MODEL_68; IR_MODEL_E8 is 8, not a three-digit model number.
        /// </summary>
        public const short IR_MODEL_68 = 68;
        public const short IR_MODEL_69 = 69;
        public const short IR_MODEL_160 = 160;
        public const short IR_MODEL_180 = 180;
        public const short IR_MODEL_E8 = 8;


        /// <summary>
        /// The MAX pair is four times 320×240 and the *2 pair is twice it, so all three keep a 4:3
        /// ratio; the CCD size of 350×256 does not.
        /// </summary>
        public const int IMAGE_WIDTH = 320;
        public const int IMAGE_HEIGHT = 240;
        public const int IMAGE_WIDTH_MAX = 1280;
        public const int IMAGE_HEIGHT_MAX = 960;
        public const int IMAGE_WIDTH2 = 640;
        public const int IMAGE_HEIGHT2 = 480;
        public const int IMAGE_WIDTH_CCD = 350;
        public const int IMAGE_HEIGHT_CCD = 256;
        public const float IMAGE_ZOOM_FACTOR = 1.0f;
        /// <summary>
        /// Raw grid sizes per model. For example, 160 × 120 doubled gives AD_SIZE_160 = 38400, and
        /// 352 × 250 doubled gives AD_SIZE_180 = 176000. AD_SIZE_68 (90112) equals 352 × 256
        /// without doubling.
        /// </summary>
        public const int AD_COL_68 = 352;
        public const int AD_ROW_68 = 256;
        public const int AD_COL_69 = 309;
        public const int AD_ROW_69 = 235;
        public const int AD_COL_160 = 160;
        public const int AD_ROW_160 = 120;
        public const int AD_COL_180 = 352;
        public const int AD_ROW_180 = 250;
        public const int AD_START_68 = 11;
        public const int AD_START_160 = 6144;
        public const int AD_START_ZENLANIA = 17444;
        public const int AD_START_NGK = 6068;
        public const int AD_START_180 = 6154;
        public const int AD_SIZE_160 = 38400;
        public const int AD_SIZE_68 = 90112;
        /// <summary>
        /// 350 × 256 × 2 = 179200, plus 44 gives 179244. Likewise AD_SIZE_NGK evaluates to 153600 +
        /// 28 = 153628.
        /// </summary>
        public const int AD_SIZE_ZENLANIA = (350 * 256 * 2 + 44);//168924 2008-03-01
        public const int AD_SIZE_NGK = (240 * 320 * 2 + 28);//154240
        public const int AD_SIZE_180 = 176000;
        public const int THUMBNAIL_WIDTH = 125;
        public const int THUMBNAIL_HEIGHT = 100;
        public const int COL_OFFSET_160 = 0;
        public const int COL_OFFSET_68 = 10273;
        public const int COL_OFFSET_ZENLANIA = 43;
        public const int COL_OFFSET_NGK = 11;
        public const int COL_OFFSET_180 = 0;
        public const int ROW_OFFSET_ZENLANIA = 16;
        public const int ROW_OFFSET_NGK = 5;

        //HY69标志位
        public const int HY69_FILE_FLAG = 126;

        public const int ScreenWidth = 320;
        public const int ScreenHeight = 240;
        /// <summary>
        /// Equals ScreenWidth × ScreenHeight: 320 × 240 = 76800.
        /// </summary>
        public const int ImageSize = 76800;
        public const short AD_ROW_OFFSET = 5;
        /// <summary>
        /// The 320-pixel width magnified by 2 gives 640, the value of IMAGE_WIDTH2.
        /// </summary>
        public const int IMAGE_MAGNIFY = 2;
        public const float SUBWINFACTOR = 1F;
        public const float DOUBLESUBWINFACTOR = 2F;

        //2006-06-28
        public const int MATH_MAX = 999999;
        public const int MATH_MIN = -999999;
        public const string tempNAN = "---";

        //log时间次数
        public const short SHOW_IMAGE_INIT = 1; //初次显示文件
        public const short SHOW_IMAGE_CONT = 2;//时间轴播放
        public const short SHOW_IMAGE_NUM = 5; //show image

        /// <summary>
        /// This is the initial value of the readPicCounts instance field below.
        /// </summary>
        public const int readPicCount = 50;

        //image	size			
        public const int ImageWidth = IMAGE_WIDTH;
        /// <summary>
        /// ImageWidth reuses IMAGE_WIDTH (320), but ImageHeight is 236 while ImageOverLayHeight
        /// stays at 240.
        /// </summary>
        public const int ImageHeight = 236;
        public const int PictureWidth = 120;
        public const int PictureHeight = 90;
        public const int ImageOverLayWidth = IMAGE_WIDTH;
        public const int ImageOverLayHeight = 240;

        ///temperature
        public const int DATE_TYPE_MAX = 0;
        public const int DATE_TYPE_MIN = 1;
        public const int DATE_TYPE_AVER = 2;
        public const int MACHINE_SATG90 = 1;
        public const int MACHINE_SATS280 = 2;
        public const int MACHINE_SATS160 = 201;
        public const int MACHINE_SATS160B = 202;
        public const int MACHINE_SATHY6800 = 3;
        public const int MACHINE_SATYRH250 = 203;
        public const int MACHINE_SATUNKNOW = 1000;

        /// <summary>
        /// Both names begin with a backslash, so they must be concatenated onto a path that has no
        /// trailing separator. Path.Combine treats such a segment as rooted and discards the part
        /// before it.
        /// </summary>
        public const string TEMPDIRName = "\\TempZenlaniaIR\\";
        public const string TEMPIRName = "\\test.zenlania";
        public const string TEMPDataLoadBin = "DATALOAD.BIN";

        //shortcut
        public const string SHORTCUT_OPTION = "参数设置";
        public const string SHORTCUT_REPORT = "分析报告";

        public const string OP_RW = "单步退";
        public const string OP_PLAY = "播放";
        public const string OP_PAUSE = "暂停";
        public const string OP_FF = "单步进";
        public const string OP_OPEN = "打开文件";
        public const string OP_POINT = "画点";
        public const string OP_LINE = "画线";
        public const string OP_CIRCLE = "画园";
        public const string OP_RECTANGLE = "画矩形";
        public const string OP_POLYGON = "画多边形";
        public const string OP_DELETE = "删除";
        public const string SYS_QUIT = "关闭";
        public const string OP_END = "末图";
        public const string OP_START = "始图";
        public const string OP_NULL = "清除选择";//清除图形选择状态
        public const string SHORTCUT_FILE = "文件重整";
        public const string SHORTCUT_FILE_CUT = "截取文件";// 2008-08-12
        public const string SHORTCUT_SNAP = "图片抓拍";

        //pop
        public const string POP_LENSTEMPRANGE = "测温范围"; //2006-06-23
        /// <summary>
        /// Each POP_ caption is paired with an _INDEX giving its position, from 0 to 16 with no
        /// gaps. The four "--" separators sit at 1, 6, 9 and 13, so inserting an item means
        /// renumbering every later index.
        /// </summary>
        public const int POP_LENSTEMPRANGE_INDEX = 0; //2006-06-23
        public const string POP_BREAK00 = "--";
        public const int POP_BREAK00_INDEX = 1;
        public const string POP_PELLETE = "调色板";
        public const int POP_PELLETE_INDEX = 2;
        public const string POP_ISOTHERM = "等温区";
        public const int POP_ISOTHERM_INDEX = 3;
        public const string POP_ADJUST = "图像调整";
        public const int POP_ADJUST_INDEX = 4;
        public const string POP_CHARTADJUST = "区域调整";
        public const int POP_CHARTADJUST_INDEX = 5;
        public const string POP_BREAK01 = "--";
        public const int POP_BREAK01_INDEX = 6;
        public const string POP_CHARTTEMPMARK = "温度标记";
        public const int POP_CHARTTEMPMARK_INDEX = 7;
        public const string POP_PARAMETER = "测温参数设置";
        public const int POP_PARAMETER_INDEX = 8;
        public const string POP_BREAK02 = "--";
        public const int POP_BREAK02_INDEX = 9;
        public const string POP_HISTRO = "直方图";
        public const int POP_HISTRO_INDEX = 10;
        public const string POP_DISTR = "分布图";
        public const int POP_DISTR_INDEX = 11;
        public const string POP_TREND = "趋势图";
        public const int POP_TREND_INDEX = 12;
        public const string POP_BREAK03 = "--";
        public const int POP_BREAK03_INDEX = 13;
        public const string POP_CLEARALLCHART = "清除所有图形";
        public const int POP_CLEARALLCHART_INDEX = 14;
        public const string POP_IRFUSE = "取消融合"; //2006-10-11
        public const int POP_IRFUSE_INDEX = 15; //2006-10-11
        public const string POP_IRCONTROL = "热像仪控制"; //2006-10-11
        public const int POP_IRCONTROL_INDEX = 16; //2006-10-11
        public const short LENS_LENGH = 21; //2006-07-04

        //play
        public const short PLAY_FILE = 0;
        /// <summary>
        /// PLAY_FILE (0) and PLAY_REALTIME (1) choose the playback mode; both speed constants are
        /// 25.
        /// </summary>
        public const short PLAY_REALTIME = 1;
        public const int PLAY_SPEED = 25;
        public const int PLAY_REALTIMESPEED = 25;

        /// <summary>
        /// Source codes run from 1 to 6 as uint. MELVIRIX_FROM_PIC (11) and AD_FROM_USB_POSITION
        /// (0) are int values outside that sequence.
        /// </summary>
        public const uint AD_FROM_USB = 1;   //2006-09-17
        public const int AD_FROM_USB_POSITION = 0; //2006-09-26
        public const uint AD_FROM_IDE = 2;   //2006-09-17
        public const uint AD_FROM_INTERNET = 3;
        public const uint AD_FROM_INTERNET_MONITOR = 4;  // 网络监控
        public const uint AD_FROM_BUFFER = 5;
        public const int MELVIRIX_FROM_PIC = 11; // 2010-07-12
        public const uint AD_FROM_MERGE = 6;    //2007-08-24

        public const int Page_A4_W = 795;
        public const int Page_A4_H = 1100;//2006-02-04

        public const string FILE_JPG = ".jpg";
        public const string FILE_BMP = ".bmp";
        public const string FILE_ZENLANIA = ".zenlania";
        public const string FILE_JPEG = ".jpeg";
        public const string FILE_CCD = ".ccd";

        /// <summary>
        /// Per-edge border amounts for G90, S280 and JX640. For example, G90 uses 4 at the top and
        /// 11 on the right, and 0 on the other two edges.
        /// </summary>
        public const int BlACKBORDERS_OFFSET_UPLINE_G90 = 4;
        public const int BlACKBORDERS_OFFSET_DOWNLINE_G90 = 0;
        public const int BlACKBORDERS_OFFSET_LEFTLINE_G90 = 0;
        public const int BlACKBORDERS_OFFSET_RIGHTLINE_G90 = 11;
        public const int BlACKBORDERS_OFFSET_UPLINE_S280 = 6;
        public const int BlACKBORDERS_OFFSET_DOWNLINE_S280 = 0;
        public const int BlACKBORDERS_OFFSET_LEFTLINE_S280 = 2;
        public const int BlACKBORDERS_OFFSET_RIGHTLINE_S280 = 4;
        public const int BlACKBORDERS_OFFSET_UPLINE_JX640 = 0;
        public const int BlACKBORDERS_OFFSET_DOWNLINE_JX640 = 14;
        public const int BlACKBORDERS_OFFSET_LEFTLINE_JX640 = 0;
        public const int BlACKBORDERS_OFFSET_RIGHTLINE_JX640 = 26;
        /// <summary>
        /// SHOW_INIT is -1, outside the 0 to 3 range of the chart kinds, so it never equals one of
        /// them.
        /// </summary>
        public const short SHOW_INIT = -1;
        public const short SHOW_TREND = 0;
        public const short SHOW_HISTOR = 1;
        public const short SHOW_DISTRIBUT = 2;
        public const short SHOW_TREND_STATIC = 3;
        public const short TREND_COUNT = 5;

        public const string FORMAT_CELSIUS = "c";
        public const string FORMAT_FAHRENHEIT = "f";

        //2006-04-28
        public const string TREND_NEW = "10";
        public const string TREND_OLD = "01";
        public const string TREND_LAST = "00";
        public bool systemInitFlag; //2006-09-04
        /// <summary>
        /// Like the other position fields below, readIndex starts at 0, because the constructor
        /// does not set it.
        /// </summary>
        public int readIndex; //读的文件index
        public int readLastIndex;
        public int zenlaniaFrameSum; //2006-10-18
        /// <summary>
        /// irMachine defaults to 0, and none of the MACHINE_ constants (1, 2, 3, 201, 202, 203,
        /// 1000) is 0, so it matches no model until it is assigned.
        /// </summary>
        public int irMachine; //记录热像仪型号

        //language
        public const string LANGUAGE_CHN = "CHN";
        public const string LANGUAGE_ENG = "ENG";
        public const string LANGUAGE_JPN = "JPN";
        public const string LANGUAGE_DEU = "DEU";
        public const string LANGUAGE_FRA = "FRA";
        public const string LANGUAGE_TUR = "TUR";
        public const string LANGUAGE_RUS = "RUS";
        public const string LANGUAGE_TW = "TW";
        public const string LANGUAGE_IT = "IT";

        /// <summary>
        /// Edit actions numbered 0 to 3, with EMISSION_NONE at 0.
        /// </summary>
        public const short EMISSION_NONE = 0;
        public const short EMISSION_ADD = 1;
        public const short EMISSION_UPDATE = 2;
        public const short EMISSION_DELETE = 3;
        public const int recordStatePaneHeight = 314;

        public const string WAVFILENAME = "zenlania.wav";
        /// <summary>
        /// 65535 is ushort.MaxValue. netChannelID starts at this value rather than at 0.
        /// </summary>
        public const uint NETCHANNELNULL = 65535;

        public int showLastIndex;
        public int satFrameSum;     //当前SAT文件的帧数
        public int showIndex;

        //expnd
        public bool measureRangeInitFlag = true; //2007-01-07
        /// <summary>
        /// measureRange starts at MEASURERANGE00 (0), and measureRangeInitFlag starts true. The
        /// three MEASURERANGE constants run from 0 to 2.
        /// </summary>
        public short measureRange = MEASURERANGE00; //20610用 2007-01-07
        public const short MEASURERANGE00 = 0;//匹配：显示范围1
        public const short MEASURERANGE01 = 1;//匹配：显示范围2
        public const short MEASURERANGE02 = 2;//匹配：显示范围3

        /// <summary>
        /// new SATINFO() leaves all seven fields at 0. Because SATINFO is a struct, copying satinfo
        /// into a local and changing the copy leaves the field unchanged.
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
        public SATINFO satinfo = new SATINFO();
        public const int MelviRix_SATG90 = 1; // 2008-08-25

        public int readCnt = 5;
        /// <summary>
        /// fileFormat starts at SHOW_IMAGE_CONT (2), not SHOW_IMAGE_INIT.
        /// </summary>
        public short fileFormat = SHOW_IMAGE_CONT; //2007-12-05
        public short irModel = IR_MODEL_68;
        public uint netChannelID = NETCHANNELNULL; //网络通道ID
        public const int CCD_TYPE_YUV = 1;
        public const int CCD_TYPE_RGB24 = 2;

        public int timerRunTimes = 1;
        public int readPicCounts = readPicCount;//2008-09-09
        /// <summary>
        /// Each edition is identified by a single char, and all seven letters are different.
        /// </summary>
        public const char EDITION_PRV = 'V';
        public const char EDITION_STD = 'S';
        public const char EDITION_PRO = 'P';
        public const char EDITION_USB = 'R';
        public const char EDITION_NET = 'N';
        public const char EDITION_ALL = 'A';
        public const char EDITION_TEST = 'T';
        public const short REPORT_PAGE_Count = 10;
        public const string SEPARATOR = ";";
        public const string SEPARATOR_COM = ",";
        public bool drawChartTest = true;

        /// <summary>
        /// Field initializers have already run when this body starts, and bool fields default to
        /// false, so only systemInitFlag needs setting here.
        /// </summary>
        public DataCommon()
        {
            systemInitFlag = true;
        }
    }
}
