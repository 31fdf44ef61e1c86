/*
 * Holds the whole state of one image channel as a single serializable object: display, palette,
 * isotherm, trend, recording and device settings, plus per-chart ChartInfo objects kept in
 * chartInfoDic. Most members are plain fields. The behaviour lives in property setters that update
 * other fields: assigning a device header through a get_S_AD_From_* property rewrites image sizes
 * and, for some sources, temperature parameters and special points, while channelMode and
 * fileFullName rebuild recording objects and filePath. The constructor must create imageSize and
 * data_PalySet before those setters run. Copies go through IFormatterSet.CopyTo, and binary
 * serialization skips every field marked NonSerialized.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;

namespace MileRex.Data
{
    /// <summary>
    /// for channel
    /// </summary>
    [Serializable]
    public class DataChannel
    {
        /// <summary>
        /// The constructor sets size_original and size_initial to 320x240 with factor 1. The device
        /// setters then overwrite the sizes through initImageSize, and initImageSizeEffective
        /// narrows size_effective and pointStart to a fused rectangle.
        /// </summary>
        public DataChannelSubItem.ImageSize imageSize;

        public string ip_address;
        public float distance;
        public float evn_temp;
        public float humidity;
        public float emissivity;
        /// <summary>
        /// The recording and playback counters start at 1, with speedNums at 25. Nothing in this
        /// class reads or bounds them, so any range they need is kept by their users.
        /// </summary>
        public int record_inv = 1;
        public int record_max_time = 1;
        public int speedNums = 25;
        public int record_span = 1;
        public bool getPointTempFlag;
        public bool isRecording;
        public bool recordOp;
        public string ad_path;
        public string ad_decp;
        public bool IsCompress;
        public bool showMaxTemp;
        public bool showMaxTempData;
        public bool showMaxTempPos;
        public bool showMinTemp;
        public bool showMinTempData;
        public bool showMinTempPos;
        public bool showCursorTemp;
        public bool showPointCoordinate;
        public bool reportInit;

        #region 分析窗体的通道 (the older analysis window's channel state)
        public string fileName;                 //窗体标题中的文件名
        public string fileOldName;
        public string description = "";
        public uint machineType;
        public uint playMode;                   //1 监测 2 文件 3 网络 4 CCD 6 合并
        public bool isPlaying;
        public bool formActived;
        public bool mergeFlag;
        public int factor;
        public string shootTime;

        // Image and window sizes
        public int imageWidth = 320;
        public int imageHeight = 240;
        /// <summary>
        /// The component and screen sizes default to 320x240, the same size that initImageSize and
        /// getMachSize fall back to. This class never keeps these fields in step with imageSize.
        /// </summary>
        public int compWidth = 320;
        public int compHeight = 240;
        public int screenWidth = 320;
        public int screenheight = 240;
        public int lastWidth;
        public int lastHeight;
        public Point channelLastPoint;
        public Point locationTrend;

        // Palette, temperature range and adjustment
        [NonSerialized]
        private DataPallete _dp;
        /// <summary>
        /// The channel's palette, read from the palette table the first time it is asked for.
        /// </summary>
        public DataPallete dp
        {
            get
            {
                // _dp is NonSerialized, so after binary deserialization it is null and this getter
                // creates a fresh DataPallete. Assigning null through the setter has the same
                // effect on the next read.
                if (_dp == null)
                {
                    _dp = new DataPallete();
                }
                return _dp;
            }
            set { _dp = value; }
        }
        public int selectedPaletteIndex = -1;
        public bool palleteOpFlag;
        public float[] TempRange;
        public float[] lastF = new float[3];
        public short lastChoiseFlag;            //0 自动 1 手动 3 区域
        public bool initManualFlag;
        public bool chartAdjust;
        public string arearChartSn = "";
        public int AVG_Lx = 127;
        /// <summary>
        /// The defaults 1, 127 and byte.MaxValue (255) all lie within the byte range.
        /// </summary>
        public int Max_Lx = byte.MaxValue;
        public int Min_Lx = 1;
        public bool showflag;
        public bool showAllflag;
        public string checkedTempRange = "0-0";
        public bool autoChangeRangeFlag;
        public bool TempChangeFlag;
        public float temp_adjust;
        public bool tempParChangeFlag;
        public bool advacedSetFlag;
        public Color maxTempColor = Color.Red;
        public Color minTempColor = Color.Blue;

        // Isotherms
        public bool isothremOpFlag;
        public bool isotherm_flag;
        public bool isotherm_flag2;
        public float max_isotherm;
        public float min_isotherm;
        public float max_isotherm2;
        public float min_isotherm2;
        public Color lastIsothermColor;
        public Color lastIsothermColor2;
        public Color isotherm1_color;
        public Color isotherm2_color;
        public int lastIsothermHeight;
        public int lastIsothermHeight2;
        public Point lastIsothermLocation;
        public Point lastIsothermLocation2;
        public bool transparentFlag1;
        public bool transparentFlag2;
        public bool tempTransparentFlag1;
        public bool tempTransparentFlag2;
        public bool loacationUp1;
        public bool loacationUp2;
        public bool locationDown1;
        public bool locationDown2;
        public bool showIsothremRate1;
        public bool showIsothremRate2;
        public float IsothremRate1;
        public float IsothremRate2;
        public bool showIsothrem1;
        public bool showIsothrem2;
        public bool modifiedFlag1;
        public bool modifiedFlag2;
        public float max_temp_palette;
        public float min_temp_palette;

        // Trends
        public bool trendFlag;
        public bool trendSetFlag;
        public bool wholeTrendFlag;
        public int trendInterv = 1;
        public short delineationType;
        public Color colorTrendMax1 = Color.Red;
        public Color colorTrendMin1 = Color.Blue;

        // Overlay with the CCD image
        public bool overLayFlag;
        public int overLayType;
        public int trackBarIRValue;
        public bool macthflag;
        public List<string> layerChartSn = new List<string>();

        // Shown on the image
        public bool lableAllTemp;
        public bool showAD;
        public bool showTempDelt;
        public bool showMark;
        public bool clearAll;
        public float selectAreas;
        public string selectDistance;
        public string selectLensName;

        // Device and recording
        public ConnectState connectState;
        public int comPort;
        public int usbPosition;
        public int netPort;
        public string dataLoadBinPath;
        public string strPath_NUC;
        public bool flag_NUC;
        public bool IsWave;
        public bool recordInit;
        public bool recordShow;
        public bool recordTempFlag;
        public bool record_alternation;
        public int recordFileType = 1;
        public int recordPlaySpeed = 25;
        public int lastSpeed = 25;
        public bool IsWriteGrapFlag;
        public int fileRecordType = 1;
        public bool fileRecordCompress;
        public bool fileRecordWriteGrap;
        public string fileRecordPath;
        /// <summary>
        /// Timed recordings: one row per start time ("Time") with its cycle ("Cycle").
        /// </summary>
        public System.Data.DataTable recordTimeDT = newRecordTimeTable();
        public DateTime nextRecordTime;
        public int nextRecordCycle;

        // Temperatures brought in from a data file
        public bool dataImport;
        public float[] importData;
        public float importMaxTemp;
        public float importMinTemp;

        // Commands of the CCD camera's serial port
        public byte[] preset_exec;
        public byte[] zoom_wide;
        public byte[] zoom_tele;
        public byte[] af_stop;

        // Playback of the oldest file format
        /// <summary>
        /// The frames of a played record: a temperature per frame, the frame shown and its time.
        /// </summary>
        [Serializable]
        public class RecordHead
        {
            public float[] Tempr;
            public int index;
            public string FrameTime;
        }
        public RecordHead rh;                   //null while no record is played
        public bool isMerge;
        public bool isFusion;
        public string SelectedFile;
        public bool bCurveSelected;
        public bool isEnSubParent;
        public bool[] subJuduge = new bool[2];
        public object curvetrend;
        public float ReduceScale;
        public float SensorT;

        /// <summary>
        /// Builds an empty table with a string "Time" column and an int "Cycle" column. Rows are
        /// added by callers, and a value of the wrong type in either column is rejected by
        /// DataTable.
        /// </summary>
        static System.Data.DataTable newRecordTimeTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Time", typeof(string));
            dt.Columns.Add("Cycle", typeof(int));
            return dt;
        }
        #endregion

        /// <summary>
        /// Binary serialization restores _channelMode directly, without the channelMode setter, so
        /// initDataObject does not run on deserialization.
        /// </summary>
        private ChannelMode _channelMode;
        /// <summary>
        /// [NonSerialized] covers only channel_Id on the next line. channel_Parent_Id and
        /// channel_CCD_Id below it are serialized.
        /// </summary>
        [NonSerialized]
        public int channel_Id;     //标记channel的id
        public int channel_Parent_Id;       //连接模式 下 点击区域的id              
        public int channel_CCD_Id;          //大小CCD
        [NonSerialized]
        public string channel_IP;
        [NonSerialized]
        public int connectID;
        public string formSn;
        private string _fileFullName;
        private string _fileFullNameCCD;
        [NonSerialized]
        public bool m_flagDispose;

        /// <summary>
        /// filePath is derived from fileFullName, but only _fileFullName is serialized. After
        /// deserialization filePath is an empty default until fileFullName is assigned again.
        /// </summary>
        [NonSerialized]
        public FilePath filePath;      //记录文件路径
        public bool bIsNeedToSave;     //是否需要保存Chart
        public bool bFlag;             //用于判断文件是否已经保存

        public bool flag_isWave;

        public bool flag_showDetails;
        public bool flag_Magnifier;
        public bool flag_IsFirstActive = true;
        public bool flag_IsGouBianFuse;
        [NonSerialized]
        public bool flag_reflexTemp;    //记录当前的反射温度是否修改

        public ViewArrange viewArrange;
        public RecordType recordType;           //录制方式 X帧 X秒
        public TrendType trendType;             //趋图方式 峰值  谷值。。。。
        public Dictionary<PaletteType, string> palettes;        //调色板方式

        public SpecificPoints specificPoints;                   //标记特殊点
        /// <summary>
        /// The constructor leaves this null, so callers must assign the array before indexing it.
        /// </summary>
        public SpecificPoint[] spotPointInfo;
        public Dictionary<string, ChartInfo> chartInfoDic;      //用于存储该通道的chart个数
        public DataChannelConfig dclConfig;

        public bool flag_Template;                               //[记录模板是否已生成]
        public string template_Path;                             //记录chart信息 确认需要生成template后 需要重新生成一次模板

        public ImageProcess imageProcess;                        //-- 图像处理 --//

        public int fuseAlpha = 50;                               //融合透明度
        public Point pointFuseOrigin = new Point();              //记录用户选择融合模式时的鼠标位置        
        public bool flagFusing = true;                           //true 可融合，false 不可融合
        public byte[] streamFile;                                //image stream

        #region 融合star
        [NonSerialized]
        public RectangleDll rec_fuse;                           //记录fuse的信息
        #endregion

        public DataChannelSubItem.DataIsotherm IrSet_DataIsotherm;
        public DataChannelSubItem.DataImageAdjust IrSet_DataImageAdjust;
        public DataChannelSubItem.DataDescription IrSet_DataDescription;
        public DataChannelSubItem.DataPalette IrSet_DataPalette;
        public DataChannelSubItem.DataTempParameter IrSet_DataTempParameter;
        public DataChannelSubItem.DataTempRange IrSet_DataTempRange;
        public DataChannelSubItem.DataImageLable IrSet_DataImageLable;

        public DataChannelSubItem.DataRecording IrSet_DataRecording;    //S_AD_From_NET
        public DataPlaySet data_PalySet;
        public DataMonitorsConnectSet IrSet_RealTimeRecording;  //S_AD_From_NET

        public DataChannelSubItem.DataImageInfomation IrImageInfomation;
        private Get_S_AD_From_IDE_S _get_S_AD_From_IDE_S;   //S_AD_From_IDE_S

        /// <summary>
        /// Every assignment, even of the current mode again, runs initDataObject, which can replace
        /// the recording objects and discard their settings.
        /// </summary>
        public ChannelMode channelMode
        {
            get
            {
                return _channelMode;
            }
            set
            {
                _channelMode = value;
                this.initDataObject(value);     //根据通道模式初始化具体的数据 
            }

        }

        /// <summary>
        /// The setter stores the full name first, then splits it into filePath.
        /// </summary>
        public string fileFullName       //记录文件路径
        {
            get
            {
                return _fileFullName;
            }
            set
            {
                _fileFullName = value;
                // A null or empty name is still stored, but resolvePath then returns early, so
                // filePath keeps describing the previous file.
                this.resolvePath(value);
            }
        }

        /// <summary>
        /// Unlike fileFullName, this setter only stores the path and builds no FilePath.
        /// </summary>
        public string fileFullNameCCD       //记录文件路径
        {
            get
            {
                return _fileFullNameCCD;
            }
            set
            {
                _fileFullNameCCD = value;
            }
        }

        [NonSerialized]
        public string strMachineVerisonNo = "";

        /// <summary>
        /// Assigning a header resets three parts of the channel in order: specificPoints from the
        /// header's points, IrSet_DataTempParameter from its temperature parameters, and imageSize
        /// from its width and height.
        /// </summary>
        public Get_S_AD_From_IDE_S get_S_AD_From_IDE_S
        {
            get
            {
                // A missing serial number is replaced by 16 NUL characters, not an empty string,
                // so readers always get a 16-character value instead of null.
                if (_get_S_AD_From_IDE_S.serialNo == null)
                {
                    _get_S_AD_From_IDE_S.serialNo = new string('\0', 16);   //初始化
                }
                return _get_S_AD_From_IDE_S;
            }
            set
            {
                _get_S_AD_From_IDE_S = value;
                this.initPoint(value.specificPoints);                           //初始化特殊点信息
                this.initTempParameter(value.tempParameter);                  //初始化温度接受参数
                this.initImageSize(value.imageWith, value.imageHeight);       //初始化图像的大小	   
            }
        }

        private Get_S_AD_From_IDE_D _get_S_AD_From_IDE_D;   //S_AD_From_IDE_D
        /// <summary>
        /// This works like get_S_AD_From_IDE_S, but it takes no special points and also carries the
        /// frame rate into data_PalySet.
        /// </summary>
        public Get_S_AD_From_IDE_D get_S_AD_From_IDE_D
        {
            get
            {
                if (_get_S_AD_From_IDE_D.serialNo == null)
                {
                    _get_S_AD_From_IDE_D.serialNo = new string('\0', 16);   //初始化
                }

                // fps is raised to 1 when zero or negative, so a reader never sees a rate that
                // could be used as a divisor of zero. For example, a stored fps of 0 reads back as
                // 1.
                if (_get_S_AD_From_IDE_D.fps <= 0)
                {
                    _get_S_AD_From_IDE_D.fps = 1;
                }
                return _get_S_AD_From_IDE_D;
            }
            set
            {
                _get_S_AD_From_IDE_D = value;
                this.initTempParameter(value.tempParameter);        //初始化温度接受参数
                this.initImageSize(value.imageWith, value.imageHeight);       //初始化图像的大小                
                // Clamped before it reaches data_PalySet.frame. An incoming fps of -5 or 0 gives a
                // frame of 1, and 30 stays 30.
                if (value.fps <= 0)
                {
                    value.fps = 1;
                }
                data_PalySet.frame = value.fps;
            }
        }

        //不能删除 界面上面有用
        private Get_S_AD_From_NET _get_S_AD_From_NET;   //S_AD_From_NET
        /// <summary>
        /// Setting this only resizes imageSize through initImageSize. Temperature parameters and
        /// special points are left as they are, and the getter pads nothing.
        /// </summary>
        public Get_S_AD_From_NET get_S_AD_From_NET
        {
            get
            {
                return _get_S_AD_From_NET;
            }
            set
            {
                _get_S_AD_From_NET = value;
                this.initImageSize(value.imageWith, value.imageHeight);       //初始化图像的大小                
            }
        }

        private Get_S_AD_From_USB _get_S_AD_From_USB;   //S_AD_From_USB
        /// <summary>
        /// Behaves like get_S_AD_From_NET: the setter touches only imageSize, and the getter
        /// returns the stored value unchanged.
        /// </summary>
        public Get_S_AD_From_USB get_S_AD_From_USB
        {
            get
            {
                return _get_S_AD_From_USB;
            }
            set
            {
                _get_S_AD_From_USB = value;
                this.initImageSize(value.imageWith, value.imageHeight);       //初始化图像的大小                
            }
        }

        private Get_S_AD_From_Folder _get_S_AD_From_Folder;   //S_AD_From_Folder
        /// <summary>
        /// The getter pads a null serial number like the IDE sources do. The setter updates
        /// temperature parameters and image size but not special points or frame rate.
        /// </summary>
        public Get_S_AD_From_Folder get_S_AD_From_Folder
        {
            get
            {
                if (_get_S_AD_From_Folder.serialNo == null)
                {
                    _get_S_AD_From_Folder.serialNo = new string('\0', 16);   //初始化
                }
                return _get_S_AD_From_Folder;
            }
            set
            {
                _get_S_AD_From_Folder = value;
                this.initTempParameter(value.tempParameter);
                this.initImageSize(value.imageWith, value.imageHeight);       //初始化图像的大小   
            }
        }

        /// <summary>
        /// Field initializers have already run when this body starts. It builds the sub-objects
        /// that the setters and getters write into. IrSet_RealTimeRecording and IrSet_DataRecording
        /// are not created here; they come from initDataObject or from direct assignment.
        /// </summary>
        public DataChannel()
        {
            IrSet_DataIsotherm = new DataChannelSubItem.DataIsotherm();
            IrSet_DataImageAdjust = new DataChannelSubItem.DataImageAdjust();
            IrSet_DataDescription = new DataChannelSubItem.DataDescription();
            IrSet_DataPalette = new DataChannelSubItem.DataPalette();
            IrSet_DataTempParameter = new DataChannelSubItem.DataTempParameter();
            IrSet_DataTempRange = new DataChannelSubItem.DataTempRange();
            IrSet_DataImageLable = new DataChannelSubItem.DataImageLable();
            IrImageInfomation = new DataChannelSubItem.DataImageInfomation();

            imageSize = new DataChannelSubItem.ImageSize();
            // Both sizes start at the 320x240 fallback that initImageSize also uses for headers
            // that are too small.
            imageSize.size_original = new Size(320, 240);
            imageSize.size_initial = new Size(320, 240);
            specificPoints = new SpecificPoints();
            specificPoints.maxTemp = new SpecificPoint();
            specificPoints.minTemp = new SpecificPoint();
            // Only maxTemp and minTemp get objects here. ChartInfo's constructor also creates
            // aveTemp and center.
            spotPointInfo = null;

            data_PalySet = new DataPlaySet();

            palettes = new Dictionary<PaletteType, string>();
            chartInfoDic = new Dictionary<string, ChartInfo>();
            dclConfig = new DataChannelConfig();
            // The factor is set after imageSize exists, because the sub-item is created on the
            // line above.
            imageSize.factor = 1;
            flag_IsFirstActive = true;
        }
        /// <summary>
        /// 拷贝该数据
        /// </summary>
        /// <returns></returns>
        public DataChannel CopyTo()
        {
            // What the copy carries is decided by IFormatterSet.CopyTo; this method only passes
            // itself in.
            return MileRex.DataAccess.IFormatterSet.CopyTo<DataChannel>(this);
        }

        /// <summary>
        /// An independent copy of inputcls (through CopyTo), or null when inputcls is null.
        /// </summary>
        public DataChannel CreateDeepCopy(DataChannel inputcls)
        {
            return inputcls == null ? null : inputcls.CopyTo();
        }
        /// <summary>
        /// 赋值文件名
        /// </summary>
        public void resolvePath(string filefullName)
        {
            // On null or empty input it returns without touching filePath, so a previous value
            // survives.
            if (string.IsNullOrEmpty(filefullName))
                return;
            // For example, "D:\rec\img.bmp" gives name "img.bmp", nameWithoutExtention "img",
            // extention ".bmp" and dirctroyName "D:\rec". templateIR stays null.
            filePath = new FilePath();
            filePath.name = Path.GetFileName(filefullName);
            filePath.nameWithoutExtention = Path.GetFileNameWithoutExtension(filefullName);
            filePath.extention = Path.GetExtension(filefullName);
            filePath.dirctroyName = Path.GetDirectoryName(filefullName);
        }

        /// <summary>
        /// Only the three live modes listed rebuild anything. Every other mode leaves the current
        /// recording, range and real-time objects untouched, including any that are still null.
        /// </summary>
        public void initDataObject(ChannelMode channelMode)
        {
            switch (channelMode)
            {
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.D_From_NET:
                    // Fresh objects replace the old ones, so range and recording settings made
                    // before the mode change are lost.
                    IrSet_RealTimeRecording = new DataMonitorsConnectSet();
                    IrSet_DataTempRange = new DataChannelSubItem.DataTempRange();
                    IrSet_DataRecording = new DataChannelSubItem.DataRecording();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 更具图像宽 高初始化
        /// </summary>
        /// <param name="W"></param>
        /// <param name="H"></param>
        private void initImageSize(int W, int H)
        {
            // A header is accepted only if it is at least 160 wide and 120 high. For example,
            // 640x480 is kept, while 640x100 or 100x480 falls back to 320x240 because either
            // dimension being short is enough.
            imageSize.size_original = (W < 160 || H < 120) ? new Size(320, 240) : new Size(W, H);
            imageSize.size_initial = (W < 160 || H < 120) ? new Size(320, 240) : new Size(W, H);
            // The effective area is reset to the full image starting at the origin. Any fused crop
            // set earlier by initImageSizeEffective is dropped.
            imageSize.size_effective = imageSize.size_original;
            imageSize.pointStart = new Point(0, 0);
        }
        /// <summary>
        /// 计算主机配置尺寸
        /// </summary>
        /// <param name="W"></param>
        /// <param name="H"></param>
        /// <param name="flagOrginal"></param>
        /// <returns></returns>
        public Size getMachSize(int W, int H, bool flagOrginal)
        {
            // Widens or heightens W x H to a 4:3 size. flagOrginal false doubles the minimums from
            // 160x120 to 320x240.
            int w = W, h = H;

            int factor = flagOrginal ? 1 : 2;

            int widthMin = 160 * factor;
            int heightMin = 120 * factor;

            // The 320x240 default applies only when both sides are under the minimum. For example,
            // 200x100 with flagOrginal false returns 320x240, while 300x300 goes on to the 4:3
            // step.
            if (W < widthMin && H < heightMin)  //默认为
            {
                return new Size(320, 240);
            }
            else
            {
                // A frame wider than 4:3 keeps its width and takes height W*3/4; otherwise it
                // keeps its height and takes width H*4/3. For example, 640x400 gives 640x480, and
                // 300x300 gives 400x300. Convert.ToInt32 rounds to the nearest integer, with
                // halves going to even.
                if (W > H * 4f / 3f)
                {
                    h = Convert.ToInt32(W * 3f / 4f);
                }
                else
                {
                    w = Convert.ToInt32(H * 4f / 3f);
                }
            }

            return new Size(w, h);
        }
        /// <summary>
        /// 赋值fuse图像时的图像属性
        /// </summary>
        /// <param name="rectangleDll"></param>
        public void initImageSizeEffective(RectangleDll rectangleDll)
        {
            // Width and height are differences of the rectangle's edges. For example, left 10,
            // right 330, top 0 and bottomn 240 give a 320x240 area starting at (10,0). The code
            // does not check that right and bottomn exceed left and top.
            int height = rectangleDll.bottomn - rectangleDll.top;
            int width = rectangleDll.right - rectangleDll.left;
            imageSize.pointStart = new Point(rectangleDll.left, rectangleDll.top);
            imageSize.size_effective = new Size(width, height);

            // If either scale factor is 0, both are reset to 1, so a single valid factor is
            // overwritten too.
            if (imageSize.factorX == 0 || imageSize.factorY == 0)
            {
                imageSize.factorY = 1;
                imageSize.factorX = 1;
            }
        }
        /// <summary>
        /// 设置温度接收参数
        /// </summary>
        /// <param name="tempPar"></param>
        private void initTempParameter(TempParameter tempPar)
        {
            // The whole IrSet_DataTempParameter is replaced with a new object. Anything still
            // holding the old one keeps the old values.
            DataChannelSubItem.DataTempParameter emPar = new DataChannelSubItem.DataTempParameter();
            emPar.tempParameterStruct = tempPar;
            IrSet_DataTempParameter = emPar.CopyTo();
        }
        private void initPoint(SpecificPoints point)
        {
            // specificPoints is replaced by what IFormatterSet.CopyTo returns for the header's
            // points, including the maxTemp and minTemp objects the constructor made.
            specificPoints = MileRex.DataAccess.IFormatterSet.CopyTo<SpecificPoints>(point);
        }
    }

    /// <summary>
    /// for file path
    /// </summary>
    [Serializable]
    public struct FilePath
    {
        public string name;
        public string nameWithoutExtention;
        public string extention;
        public string dirctroyName;
        /// <summary>
        /// Neither resolve method sets this field; callers must fill it.
        /// </summary>
        public string templateIR;
        /// <summary>
        /// 对结构体对象赋值
        /// </summary>
        /// <param name="filefullName"></param>
        /// <returns></returns>
        public FilePath ResolvePath(string filefullName)
        {
            // Builds and returns a new FilePath and leaves the struct it is called on unchanged,
            // so callers must use the return value. Unlike DataChannel.resolvePath, it does not
            // check for null or empty input.
            FilePath fileInfo = new FilePath();
            fileInfo.name = Path.GetFileName(filefullName);
            fileInfo.nameWithoutExtention = Path.GetFileNameWithoutExtension(filefullName);
            fileInfo.extention = Path.GetExtension(filefullName);
            fileInfo.dirctroyName = Path.GetDirectoryName(filefullName);
            return fileInfo;
        }
    }

    /// <summary>
    /// for chart
    /// </summary>
    [Serializable]
    public partial class ChartInfo
    {
        public int chartIndex;                                              //菜单的chart编号
        public string sn;
        public int channel_id;                                              //记录chart对应的channel
        public string formSn;                                               //父Form的ID
        public string sn_TempDiff;                                          //对应的温差图的sn
        /// <summary>
        /// Written only through the chart_id property, so a vernier is created with the type.
        /// Binary deserialization sets it directly and restores vernierInfo from the stored data
        /// instead.
        /// </summary>
        private Graphic _chart_id;                                          //chart的类型
        public bool flag_selected;                                          //选中
        public bool flag_deleted;                                           //删除
        public bool flag_lock;                          //[Lock flag]
        public bool flag_hiden;                         //[Iso flag]
        public bool flag_description;
        [NonSerialized]
        public bool flag_reflectTemp;                   //[denote whether the current chart's reflect temp have been changed]
        public bool flag_noComplate;                    //[denote there are something that is not complated!]
        public LAYER_PARAM chartParam;                                  //chart 的坐标
        public bool flag_fuseData;                                      //[是否已经生成过]

        public DataChannelSubItem.ImageSize imageSize;
        public Dictionary<int, byte[]> chartByte;                             //记录chart的缩略图
        public DataChannelSubItem.DataImageAdjust dataImageAdjust;                      //图像调整方式
        public DataChannelSubItem.DataPalette dataPalette;
        public DataChannelSubItem.DataTempParameter dataTempParameter;
        public DataChannelSubItem.DataImageLable dataImageLable;                        //图像2，文本图像信息
        public DataChannelSubItem.DataIsotherm dataIsotherm;                            //等温线
        public DataChannelSubItem.DataDescription dataDescription;                      //描述
        public ChartInfoConfig chartInfoConfig;
        public DataGraphSet dataGraphSet;

        public bool flag_areaAdjust;                                            //[选择参考区域]
        public Point DesLoc;                                                 //[记录画框的地方]
        public int fuseAlpha = 125;                                                                             //融合透明度
        public string selectAreas = "";                                                    //[记录选中区域]
        public VernierInfo vernierInfo;
        public SpecificPoints specificPoints;                                       //标记特殊点

        [NonSerialized]
        public bool flag_fromFile;                      //是否来自文件
        /// <summary>
        /// Setting Graphic.Line or Graphic.TempDiff (both are handled as lines) creates a new
        /// vernier with two points; other types leave vernierInfo unchanged.
        /// </summary>
        public Graphic chart_id
        {
            get
            {
                return _chart_id;
            }
            set
            {
                _chart_id = value;
                // The type is stored before initVernierInfo runs. initVernierInfo reads only its
                // argument, so the order does not affect the result.
                initVernierInfo(value);
            }
        }

        /// <summary>
        /// chartByte, imageSize and vernierInfo are not created here. vernierInfo appears only when
        /// chart_id is set to a line-like type, and chartByte stays null until assigned.
        /// </summary>
        public ChartInfo()
        {
            dataImageAdjust = new DataChannelSubItem.DataImageAdjust();
            dataImageLable = new DataChannelSubItem.DataImageLable();
            dataIsotherm = new DataChannelSubItem.DataIsotherm();
            dataPalette = new DataChannelSubItem.DataPalette();
            dataDescription = new DataChannelSubItem.DataDescription();
            dataTempParameter = new DataChannelSubItem.DataTempParameter();
            chartInfoConfig = new ChartInfoConfig();
            chartParam = new LAYER_PARAM();
            dataGraphSet = new DataGraphSet();
            specificPoints = new SpecificPoints();
            specificPoints.maxTemp = new SpecificPoint();
            specificPoints.minTemp = new SpecificPoint();
            specificPoints.aveTemp = new SpecificPoint();
            specificPoints.center = new SpecificPoint();
        }
        /// <summary>
        /// Public and callable on its own. Calling it again for Line or TempDiff throws away the
        /// existing vernier and its points, and the new one has two points at (0,0).
        /// </summary>
        public void initVernierInfo(Graphic chart_id)
        {
            if (chart_id == Graphic.Line || chart_id == Graphic.TempDiff)
            {
                vernierInfo = new VernierInfo();
                vernierInfo.point = new Point[2];
            }
        }
        /// <summary>
        /// Like DataChannel.CopyTo, the result is whatever IFormatterSet.CopyTo produces for this
        /// object.
        /// </summary>
        public ChartInfo CopyTo()
        {
            return MileRex.DataAccess.IFormatterSet.CopyTo<ChartInfo>(this);
        }
    }

    /// <summary>
    /// Holds the options of one export request. Unlike the classes above, it is not marked
    /// Serializable, so it cannot go through binary serialization as it stands.
    /// </summary>
    public class Export
    {

        public DataExportStyle exportStyle;
        public TempFilter exportDataFilter;
        public float[] tempRange;
        public int[] frameExport;
        public DateTime[] tiemExport;
        public string saveFilePath;
        public bool flag_TempParameter;
        public bool flag_graph;
        public bool flag_AD;
        public int dataHeight;
        public int dataWidth;
        public bool flag_Image;
        public bool flag_Temp;

        public ExportFileFormate exportDataType;
        public List<string> list_chartSn;

        public Graphic exportGp;
        public int iLayerId;
        public string chartSn;

        public Export()
        {
            // Each array is created with exactly two elements, and the chart list starts empty, so
            // callers can fill them without null checks.
            tempRange = new float[2];
            frameExport = new int[2];
            tiemExport = new DateTime[2];
            list_chartSn = new List<string>();
        }
    }
}
