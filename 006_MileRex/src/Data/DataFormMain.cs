/*
 * Holds the main window's shared application state and loads the saved settings at startup. The
 * constructor builds the window lists and current-object holders and creates the file path set,
 * then calls ReatIDE_Data. ReatIDE_Data reads each settings object from its own .init file under
 * filePathSystem.tempPath and uses a new default object whenever a read returns null. It then
 * repairs palette indexes against the loaded palette list and converts stored Celsius temperatures
 * into the unit in tempStandard. Last, the constructor reads the edition and version and passes
 * font, border and fusion settings to FrameWork.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CSOpenGL;
using MileRex.Business;
using MileRex.Report;
using MileRex.Data.DataChannelSubItem;
using MileRex.Data.DataSystemSubItem;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using MileRex.FrameWork;
using MileRex.Report.UserControls;
using System.Diagnostics.Eventing.Reader;
using MileRex.DataAccess;
using MileRex.Data.DataChannelSubItem;
using MileRex.Data.DataSystemSubItem;
using MileRex.Properties;
using ChannelSub;

namespace MileRex.Data
{
    public class DataFormMain
    {
        /// <summary>
        /// Upper and lower GDI handle counts; they are static and so shared by every instance.
        /// </summary>
        public static int m_MaxGDIHandleCount = 9500;
        public static int m_MinGDIHandleCount = 8000;
        
        public bool flag_IrlandVersion = false;

        private bool _flag_NOAngent = false;
        /// <summary>
        /// 是否屏蔽代理
        /// </summary>
        public bool flag_NOAngent
        {
            get { return _flag_NOAngent; }
            set { _flag_NOAngent = value; }
        }
        /// <summary>
        /// Vidzard by default; the constructor passes this value to DataFilePath before anything
        /// else can change it.
        /// </summary>
        private ApplicationMode _m_appMode = ApplicationMode.Vidzard;
        public ApplicationMode m_appMode
        {
            get { return _m_appMode; }
            set { _m_appMode = value; }
        }
        /// <summary>
        /// Starts as ALL; the constructor then replaces it with the edition code that
        /// FrameWork.GetManagementVersion returns.
        /// </summary>
        private SystemEdition m_systemEdition = global::SystemEdition.ALL;
        public SystemEdition SystemEdition
        {
            get { return m_systemEdition; }
            set { m_systemEdition = value; }
        }
        public bool flag_debug;
        public bool flag_InstallOffice;
        public int m_GDICount;
        public OFFICEVERSION officeVersion;
        public SystemMode m_systemMode;
        private TemperatureStandard _tempStandard;
        /// <summary>
        /// Setting the unit also passes its integer value to FrameWork.SetTempUnit, so the
        /// framework gets every unit change made through this property. ReatIDE_Data sets it from
        /// Settings before any temperature is converted, because convertTemp reads it.
        /// </summary>
        public TemperatureStandard tempStandard
        {
            get
            {
                return _tempStandard;
            }
            set
            {
                _tempStandard = value;

                FrameWork.FrameWork.SetTempUnit((int)value);
            }
        }
        /// <summary>
        /// Meters by default; unlike tempStandard, setting it has no side effect.
        /// </summary>
        private LengthStandard _lengthStandard = LengthStandard.Meter;
        public LengthStandard lengthStandard
        {
            get { return _lengthStandard; }
            set { _lengthStandard = value; }
        }

        public AGENT systemAgent;

        /// <summary>
        /// Defaults to CHN, the same default that systemLanguage further down holds as text.
        /// </summary>
        public DataCommon.LANGUAGE systempLanguage = DataCommon.LANGUAGE.CHN;

        /// <summary>
        /// Defaults to G90; the uint machineType further down is a separate field.
        /// </summary>
        public MachineType m_machineType = MachineType.DEVICETYPE_G90;

        public ChannelMode m_channelMode;

        public int m_channelID;

        public string formSN;

        public DataAssign m_dataAssign;

        public ManageObjectList manageObjList;

        public AssignParameter assignPara;

        public CurrentObject curObject;

        public TrendType m_trendType;

        public string fileFullName;    //当前图片或通道的完整路径名

        public string fileFullName_CCD; //当前图片的CCD的完整路径名

        public int m_netCount = 0; //链接次数

        public string systemTempDir;   //系统的临时文件夹

        public ENUM_IRFILE_TYPE IRFileType;

        

        public DataFilePath filePathSystem;    // 系统文件路径

        public DataOpenWindow dataOpenWindow;    //通道打开窗口属性参数

        public bool flag_operateMemoryChannel = false;

        public string irw_Path;

        //保存连接的USB的设备状态记录
        public Dictionary<string, DataMonitorsConnectSet> dic_MonitorsUSB;

        /// <summary>
        /// 保存设备默认配置记录
        /// </summary>
        public Dictionary<MachineType, DataMonitorsConnectSet> dic_monitorDefaultSet;

        /// <summary>
        /// 保存连接的网口设备记录
        /// </summary>
        public Dictionary<string, DataMonitorsConnectSet> dic_MonitorsNET;

        /// <summary>
        /// 系统初始化数据
        /// </summary>
        public Data_System_Application data_System_Application;

        /// <summary>
        /// Each Data_System_* object is read from its own .init file by ReatIDE_Data and replaced
        /// with a new default object when the read gives null.
        /// </summary>
        public Data_System_Chart data_System_Chart;

        public Data_System_File data_System_File;

        public Data_System_Image data_System_Image;

        public Data_System_Report data_System_Report;

        public Data_System_TempCalculate data_System_TempCalculate;
        /// <summary>
        /// Not read from a file: ReatIDE_Data only creates it when it is still null.
        /// </summary>
        public Data_System_Shortcuts      data_System_Shortcuts;
        public Data_System_Isotherm data_System_Isotherm;
        #region 系统记录文件
        /// <summary>
        /// 最近的文件记录
        /// </summary>
        public DataRecentlyFiles data_Recently;

        /// <summary>
        /// 标准结果Std数据记录
        /// </summary>
        public Data_System_Std data_System_std;
        #endregion

        #region PaletteIDE
        /// <summary>
        /// 打开调色板的文件
        /// </summary>
        public List<Palette> list_Palette;
        #endregion
        
        public DataTempParameter data_realTime_TempParameter;

        public LAYER_PARAM layer_param;

        //保存窗体数据
        public UndoRedoManager undoRedoManager_A;

        public uint iSyncId = 1;

        public int emissonCode = -1;

        public Graphic lastGraphic = Graphic.PreSelect; /*最后一次指向的图形*/

        public AddObject lastAddObj = AddObject.None; /*最后一次指向的图形*/

        public Font font = new Font("宋体", 9, FontStyle.Regular); /*菜单使用的字体*/

        /// <summary>
        /// Set by the constructor to the UI culture of the thread that creates this object.
        /// </summary>
        public System.Globalization.CultureInfo cultureInfo;

        /// <summary>
        /// 列表保存已经修改过，但没有保存到文件中的文件
        /// </summary>
        public Dictionary<string, VersionInfo> dic_versionInfo;

        public MemoryChannelData m_memoryChannelData;

        public bool flag_copyOpenWindow = true;    //打开编辑窗口时是否要复制打开窗口!如果有了图像,拼接图像,即为false

        public bool flag_BitsPerPixel = true;  // true为16位 false为14位

        public bool flag_ChannelState = true;   //点聚合单个/称重只能打开一个通道

        public string strSplitingSn = "";       //点聚合,分割曲线导出图片文件名

        public Hashtable hashtable_fileFilter;  //系统文件过滤

        public Hashtable hashtable_fileFilterSearch;    //系统查找文件过滤器

        public Hashtable hashtable_fileType;

        public string version;

        public bool flag_AddCommand = true;

        public bool flag_VidzardOpenCCDfile = true; //导入CCD图片时，开启关联文件的勾选框

        #region 分析平台 (the older main window's state)
        /// <summary>
        /// Zoom step of the analysis windows, added to their width and height factors.
        /// </summary>
        [Serializable]
        public struct Factor
        {
            public float X;
            public float Y;
        }

        public string systemLanguage = "CHN";      //界面语言 (LanguageType)
        public string tempFormat = "c";            //温度单位 "c" / "f"
        public char systemEditionType = 'V';       //版本 V/S/P/T
        public string systemLimitTime = "";
        /// <summary>
        /// The culture numbers are written in: the same as cultureInfo.
        /// </summary>
        public System.Globalization.CultureInfo sysCultureInfo
        {
            get { return cultureInfo; }
            set { cultureInfo = value; }
        }
        /// <summary>
        /// 调试模式: the same as flag_debug.
        /// </summary>
        public bool DebugMode
        {
            get { return flag_debug; }
            set { flag_debug = value; }
        }
        public bool FRAStd;
        public bool flag_changeToDeuMin;

        // Open windows
        /// <summary>
        /// The open analysis windows: the same list as manageObjList.list_fAnalysis.
        /// </summary>
        public List<FormAnalysis> formsList
        {
            // Works only after the constructor has created manageObjList; setting it replaces the
            // list object held there, so both names keep referring to one list.
            get { return manageObjList.list_fAnalysis; }
            set { manageObjList.list_fAnalysis = value; }
        }
        /// <summary>
        /// These window lists are created with the object and are separate from the lists inside
        /// manageObjList.
        /// </summary>
        public List<MileRex.Component.FormTrend> formTrendList = new List<MileRex.Component.FormTrend>();
        public List<FormWholeTrend> formWTrendList = new List<FormWholeTrend>();
        public List<FormReportPreview> formReportPreviewList = new List<FormReportPreview>();
        public List<FormAnalysis> dataImportList = new List<FormAnalysis>();
        public Dictionary<string, string> formList_formList = new Dictionary<string, string>();   //复制的窗体: 原窗体Sn -> 新窗体Sn
        /// <summary>
        /// The active analysis window: the same as curObject.fAnalysis.
        /// </summary>
        public FormAnalysis curFAnalysis
        {
            // Reads and writes through curObject, which the constructor creates, so both names
            // always give the same window.
            get { return curObject.fAnalysis; }
            set { curObject.fAnalysis = value; }
        }
        public FormAnalysis fAnalysis_origin;
        public FormCCDPLAY curFCCD;
        public uint curChannelID;                  //最后分配的通道号
        public uint lastActivChannelID;
        public short operateFormFileType;
        public bool analysisDataShow;
        public bool showFileDataBlag;
        public bool realTimeMonitorInit;
        public bool customFlag;
        public bool addNewFunction;
        public bool mergeFlag;
        public bool fuseFlag;
        public bool IsMergeData;
        public bool recordShow;
        public bool showAD;
        public bool showflag;
        public bool getPointTempFlag;
        public bool actualDistance;

        // Non-client size of a sizable window, added to a client size to get the window size.
        public int form_border_width = 2 * SystemInformation.FrameBorderSize.Width;
        /// <summary>
        /// Caption height plus the top and bottom frame borders. Like the width, it is read from
        /// SystemInformation once, when the object is created, so later changes to system metrics
        /// are not picked up.
        /// </summary>
        public int form_border_hegiht = SystemInformation.CaptionHeight + 2 * SystemInformation.FrameBorderSize.Height;

        // Drawing tools
        public short currentSelect;                //当前选中的绘图工具 (0 无)
        public short lastSelect;
        public bool borderOver;
        public Factor factor;
        public short delineationType;

        // Device
        public uint machineType;
        public uint machineType_merge;
        public uint playMode;
        public uint curPlayMode;
        public uint lastPlayMode;
        public string ip_address = "";
        public int netPort;
        public int comPort;
        public int usbPosition;
        public string dataLoadBinPath = "";
        /// <summary>
        /// The main and merge image sizes both default to 320 by 240, with width and height rates
        /// of 1.
        /// </summary>
        public int imageWidth = 320;
        public int imageHeight = 240;
        public int imageWidth_merge = 320;
        public int imageHeight_merge = 240;
        public int imageWidthRate = 1;
        public int imageHeightRate = 1;
        public int ccdOpenModel;
        public short ccdImageType;
        public string file_chart_Name = "";
        public string filePath = "";
        public string selectFilePath = "";
        public string fileCutFullPath;
        public int satInfoFlag;
        public List<int> selectItemIndex = new List<int>();
        public string relatingFileDic;
        public string relatingTempFileDic;
        public string defualtWorkFolder = "";
        public int defReportType;
        public bool printCCDFlag;

        // Defaults of the channels opened from files
        public FileFilter Filter = FileFilter.None;
        public FileFilter fileFilter = FileFilter.None;
        public bool filterFlag;
        public bool filterResever;
        public bool filterMaxFlag;
        public bool filterMinFlag;
        public bool tempRangeFlag;
        public float fileMaxTemp;
        public float fileMinTemp;
        public bool bTempAdjust;
        public float adjustMax;
        public float adjustMin;
        public float adjustMdi;
        public short lastChoiseFlag;
        public string initPalleteID = "-1";
        public bool m_Pramaterflag;
        public float m_distance;
        public float m_emissivity;
        public float m_evn_temp;
        public float m_humidity;
        public float m_temp_adjust;
        public bool showMaxTemp;
        public bool showMinTemp;
        public bool ISOFlag;
        public bool emissionInitFlag;
        public Color lastIsothermColor;
        public Color lastIsothermColor2;
        public int trendInterv = 1;

        // Recording
        public int record_max_time = 1;
        public int speedNums = 25;
        public int recordPlaySpeed = 25;
        public int recordFileType = 1;
        public bool IsCompress;
        public bool IsWriteGrapFlag;
        public string ad_path = "";
        public string ad_ReAviPath = "";
        public float emissivity;
        public float evn_temp;
        public float distance;
        public float humidity;
        public float temp_adjust;
        public int fileRecordType = 1;
        public bool fileRecordCompress;
        public bool fileRecordWriteGrap;
        public string fileRecordPath = "";
        public string fileRecordSatPath = "";
        public string fileRecordAviPath = "";

        // Save as / snap
        public int saveAsCount;
        /// <summary>
        /// Save-as and snapshot file types both default to .jpg.
        /// </summary>
        public string saveAsType = ".jpg";
        public string saveAsFolder = "";
        public string saveAsJpgFolder = "";
        public string saveAsBmpFolder = "";
        public string saveAsSatFolder = "";
        public bool saveAsTempData;
        public bool saveAsScaleSave;
        public bool saveAsShowForm;
        public bool saveAsGrapFlag;
        /// <summary>
        /// Save-as defaults to a single JPG image.
        /// </summary>
        public ImageCount imageCount = ImageCount.singleImage;
        public ImageType fileType = ImageType.JPG;
        public int snapObj;
        public int snapCount = 1;
        public string snapSaveType = ".jpg";
        public string snapFolder = "";
        public string snapJpgFolder = "";
        public string snapBmpFolder = "";
        public string snapSatFolder = "";
        public bool snapTempData;
        public bool snapScaleSave;
        public bool snapShowForm;
        public bool snapGrapFlag;

        // Data export
        public int dataExportType;                 //0 txt, 1 csv, 2 xls
        public string dataExportPath = "";
        public string dataExportTXTPath = "";
        public string dataExportCSVPath = "";
        public string dataExportXLSPath = "";
        public string importFilePath = "";
        public bool showDataExportDig;
        #endregion

        /// <summary>
        /// The order matters here: manageObjList and curObject must exist before formsList or
        /// curFAnalysis are used, and filePathSystem must exist before ReatIDE_Data builds file
        /// names from its paths.
        /// </summary>
        public DataFormMain()
        {
            //初始化管理类型
            manageObjList = new ManageObjectList();
            // The window lists start out empty rather than null, so code that adds windows needs
            // no null check.
            manageObjList.list_fAnalysis_S_AD_IR = new List<FormAnalysis>();
            manageObjList.list_fAnalysis = new List<FormAnalysis>();
            manageObjList.list_fVisualImage = new List<FormVisualImage>();
            manageObjList.list_fTrend = new List<FormTrend>();
            manageObjList.list_UC_template = new List<UserC_TempLate>();

            // Created empty so that ReatIDE_Data has a non-null value to pass to the read of
            // MonitorsUSB.init.
            dic_monitorDefaultSet = new Dictionary<MachineType, DataMonitorsConnectSet>();

            curObject = new CurrentObject();

            assignPara = new AssignParameter();


            // systemAgent has not been assigned yet, so DataFilePath gets its default value
            // together with the Vidzard mode.
            filePathSystem = new DataFilePath(systemAgent, m_appMode);  // 系统文件路径

            dic_versionInfo = new Dictionary<string, VersionInfo>();

            // Starts with no Office version recorded: the flag is false and the version is
            // E_OFFICEVERSION.NONE.
            officeVersion = new OFFICEVERSION(false, E_OFFICEVERSION.NONE);

            cultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

            // Runs before the FrameWork calls below, which read the data_System_Chart and
            // data_System_Application objects loaded here.
            ReatIDE_Data();

            int ed = 0, pid = 0;

            // Returns the edition code, which is cast straight to SystemEdition; pid is filled
            // through ref.
            ed = FrameWork.FrameWork.GetManagementVersion(ref pid);

            SystemEdition = (SystemEdition)ed;

            string str = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            version = str.Substring(0, str.LastIndexOf("."));

            // SetOEMId receives the same systemAgent value that DataFilePath got.
            FrameWork.FrameWork.SetOEMId(systemAgent);

            FrameWork.FrameWork.SetTempDefaultFont(data_System_Chart.defaultLabelFont);

            // Border style 0 when the setting is on, 2 when it is off.
            FrameWork.FrameWork.SetLayerDefaultBorderStyle(data_System_Application.flag_ShixianTuxingBiankuang ? 0 : 2);

            // Automatic fusion is passed as 1 for on and 0 for off.
            FrameWork.FrameWork.SettupAutomaticFusion(data_System_Application.flag_AutoMergeFile ? 1 : 0);
        }

        /// <summary>
        /// 读系统设置文件中的数据
        /// </summary>
        private void ReatIDE_Data()
        {
            #region 打开调色板的文件
            // Loads each saved settings object in turn. list_Palette comes first, from the user
            // palette path, because the open-window and image defaults below take palettes from it
            // by index.
            PaletteSet paletteSet = new PaletteSet();
            list_Palette = paletteSet.GetPaletteIDE(filePathSystem.paletteUserPath);
            #endregion
            #region 系统文件过滤
            // Created empty here; DataItem.getFileFilter returns an empty string for any filter
            // that is not in it.
            hashtable_fileFilter = new Hashtable();
            #endregion

            // Enum.Parse throws if the saved text names no TemperatureStandard member; assigning
            // through the property also calls FrameWork.SetTempUnit.
            tempStandard = (TemperatureStandard)Enum.Parse(typeof(TemperatureStandard), Settings.Default.tempStandard);
            
            flag_VidzardOpenCCDfile = Settings.Default.flag_VidzardOpenCCDfile;

            #region 系统的连接设置
            // As with every read here, the current field value is passed along with the path; a
            // null result is replaced by an empty dictionary.
            dic_monitorDefaultSet = (Dictionary<MachineType, DataMonitorsConnectSet>)IFormatterSet.ReadData<Dictionary<MachineType, DataMonitorsConnectSet>>(filePathSystem.tempPath + "MonitorsUSB.init", dic_monitorDefaultSet);
            if (dic_monitorDefaultSet == null)
            {
                dic_monitorDefaultSet = new Dictionary<MachineType, DataMonitorsConnectSet>();
            }

            dic_MonitorsNET = (Dictionary<string, DataMonitorsConnectSet>)IFormatterSet.ReadData<Dictionary<string, DataMonitorsConnectSet>>(filePathSystem.tempPath + "MonitorsNET.init", dic_MonitorsNET);
            if (dic_MonitorsNET == null)
            {
                dic_MonitorsNET = new Dictionary<string, DataMonitorsConnectSet>();
            }
            #endregion

            #region 打开编辑窗口的属性设置

            // Read through ResetData rather than ReadData; a null result gives a new window whose
            // palette is the first loaded palette.
            dataOpenWindow = (DataOpenWindow)IFormatterSet.ResetData<DataOpenWindow>(filePathSystem.tempPath + "DataOpenWindow.init", dataOpenWindow);
            if (dataOpenWindow == null)
            {
                dataOpenWindow = new DataOpenWindow();
                // Needs at least one palette in list_Palette; with an empty list this index throws
                // ArgumentOutOfRangeException.
                dataOpenWindow.open_Palette.paletteType = list_Palette[0];
            }
            #endregion

            #region 最近打开的文件列表
            // The recent-files record falls back to a new DataRecentlyFiles when its file gives
            // null.
            data_Recently = (DataRecentlyFiles)IFormatterSet.ReadData<DataRecentlyFiles>(filePathSystem.tempPath + "DataRecentlyFiles.init", data_Recently);
            if (data_Recently == null)
            {
                data_Recently = new DataRecentlyFiles();
            }
            #endregion

            #region 系统设置
            data_System_Application = (Data_System_Application)IFormatterSet.ReadData<Data_System_Application>(filePathSystem.tempPath + "Data_System_Application.init", data_System_Application);
            if (data_System_Application == null)
            {
                data_System_Application = new Data_System_Application();
            }

            data_System_Chart = (Data_System_Chart)IFormatterSet.ReadData<Data_System_Chart>(filePathSystem.tempPath + "Data_System_Chart.init", data_System_Chart);
            if (data_System_Chart == null)
            {
                data_System_Chart = new Data_System_Chart();
            }

            data_System_File = (Data_System_File)IFormatterSet.ReadData<Data_System_File>(filePathSystem.tempPath + "Data_System_File.init", data_System_File);
            if (data_System_File == null)
            {
                data_System_File = new Data_System_File();
            }
            else if (data_System_File.flag_Init)
            {
                // A read object with flag_Init set is replaced with defaults, the same as a failed
                // read.
                data_System_File = new Data_System_File();
            }

            data_System_Image = (Data_System_Image)IFormatterSet.ReadData<Data_System_Image>(filePathSystem.tempPath + "Data_System_Image.init", data_System_Image);
            if (data_System_Image == null)
            {
                data_System_Image = new Data_System_Image();
            }
            else if (data_System_Image.palette.paletteType.image == null)
            {
                // If the read palette has no image, the image is taken from list_Palette by the
                // stored index; an index past the loaded palettes falls back to the first one.
                int index = data_System_Image.palette.paletteType.index;
                // Example: with 5 palettes loaded, a stored index of 7 becomes 0 and the first
                // palette's image is used.
                if (index >= list_Palette.Count)
                {
                    index = 0;
                    data_System_Image.palette.paletteType.index = 0;
                }
                // Only the image is taken from the palette list; the rest of the palette that was
                // read is kept.
                data_System_Image.palette.paletteType.image = list_Palette[index].image;
            }
            // An unTempPalette index past the loaded palettes is reset to 0 in the same way,
            // whether or not the image was restored above.
            if (data_System_Image.imageAdjust.unTempPalette >= list_Palette.Count)
            {
                data_System_Image.imageAdjust.unTempPalette = 0;
            }
            // Entries 0 and 1 are filled in next, so an array that was read back must have at
            // least two elements.
            if (data_System_Image.dataOpenWindow == null)
            {
                data_System_Image.dataOpenWindow = new DataOpenWindow[2];
            }
            if (data_System_Image.dataOpenWindow[0] == null)
            {
                data_System_Image.dataOpenWindow[0] = new DataOpenWindow();

                // Each missing entry gets copies of the system palette and image adjustment made
                // by their CopyTo, not the objects themselves.
                data_System_Image.dataOpenWindow[0].open_Palette = data_System_Image.palette.CopyTo();
                data_System_Image.dataOpenWindow[0].open_ImageAdjust = data_System_Image.imageAdjust.CopyTo();
            }
            if (data_System_Image.dataOpenWindow[1] == null)
            {
                data_System_Image.dataOpenWindow[1] = new DataOpenWindow();

                data_System_Image.dataOpenWindow[1].open_Palette = data_System_Image.palette.CopyTo();
                data_System_Image.dataOpenWindow[1].open_ImageAdjust = data_System_Image.imageAdjust.CopyTo();
            }

            // A missing defineTemp becomes two zeros with no conversion. Stored values are taken
            // as Celsius and converted to tempStandard, so 20 becomes 68 when the unit is F.
            if (data_System_Image.imageAdjust.defineTemp == null)
            {
                data_System_Image.imageAdjust.defineTemp = new float[2];
            }
            else
            {
                data_System_Image.imageAdjust.defineTemp[0] = convertTemp(data_System_Image.imageAdjust.defineTemp[0]);
                data_System_Image.imageAdjust.defineTemp[1] = convertTemp(data_System_Image.imageAdjust.defineTemp[1]);
            }

            data_System_Report = (Data_System_Report)IFormatterSet.ReadData<Data_System_Report>(filePathSystem.tempPath + "Data_System_Report.init", data_System_Report);
            if (data_System_Report == null)
            {
                data_System_Report = new Data_System_Report();
                // A4 is set only on a newly created report object; a report read from file keeps
                // its own page type.
                data_System_Report.PageTypeReport = PageType.A4;
            }

            data_System_TempCalculate = (Data_System_TempCalculate)IFormatterSet.ReadData<Data_System_TempCalculate>(filePathSystem.tempPath + "Data_System_TempCalculate.init", data_System_TempCalculate);
            if (data_System_TempCalculate == null)
            {
                data_System_TempCalculate = new Data_System_TempCalculate();
            }
            // Compensation and ambient temperatures go through the same Celsius-to-unit conversion
            // on every load, and the parameter's unit is set to tempStandard.
            data_System_TempCalculate.tempParameter.tempParameterStruct.temp_adjust = convertTemp(data_System_TempCalculate.tempParameter.tempParameterStruct.temp_adjust);
            data_System_TempCalculate.tempParameter.tempParameterStruct.evn_temp = convertTemp(data_System_TempCalculate.tempParameter.tempParameterStruct.evn_temp);
            data_System_TempCalculate.tempParameter.tempParameterStruct.tempStander = tempStandard;

            #region shortcuts
            if (data_System_Shortcuts == null)
            {
                data_System_Shortcuts = new Data_System_Shortcuts();
            }

            data_System_Isotherm = (Data_System_Isotherm)IFormatterSet.ReadData<Data_System_Isotherm>(filePathSystem.tempPath+"Data_System_Isotherm.init",data_System_Isotherm);
            if (data_System_Isotherm==null)
            {
                data_System_Isotherm = new Data_System_Isotherm();
            }
            #endregion

            #region 标准测量结果记录
            data_System_std = (Data_System_Std)IFormatterSet.ReadData<Data_System_Std>(filePathSystem.tempPath + "Data_System_Std.init", data_System_std);
            if (data_System_std == null)
            {
                data_System_std = new Data_System_Std();
            }
            #endregion

            #endregion
        }
        
        /// <summary>
        /// 用户如果删除配置文件重启后将配置恢复为默认值
        /// </summary>
        public void ResetSystem()
        {
            #region 系统设置
            // Reads seven settings files again, passing bare file names without the
            // filePathSystem.tempPath prefix that ReatIDE_Data uses, and stores each result as
            // returned.
            data_System_Application = (Data_System_Application)IFormatterSet.ReadData<Data_System_Application>("Data_System_Application.init", data_System_Application);
         
            data_System_Chart = (Data_System_Chart)IFormatterSet.ReadData<Data_System_Chart>("Data_System_Chart.init", data_System_Chart);
    
            data_System_File = (Data_System_File)IFormatterSet.ReadData<Data_System_File>("Data_System_File.init", data_System_File);
          
            data_System_Image = (Data_System_Image)IFormatterSet.ReadData<Data_System_Image>("Data_System_Image.init", data_System_Image);
            
            data_System_Report = (Data_System_Report)IFormatterSet.ReadData<Data_System_Report>("Data_System_Report.init", data_System_Report);
        
            data_System_TempCalculate = (Data_System_TempCalculate)IFormatterSet.ReadData<Data_System_TempCalculate>("Data_System_TempCalculate.init", data_System_TempCalculate);

            data_System_Isotherm= (Data_System_Isotherm)IFormatterSet.ReadData<Data_System_Isotherm>("Data_System_Isotherm.init", data_System_Isotherm);
            #endregion
        }
       
        /// <summary>
        /// Converts a Celsius value into tempStandard: C returns it unchanged, F computes value * 9
        /// / 5 + 32, K adds 273.13, and any other unit gives 0. Example: 25 in F is 25 * 9 / 5 + 32
        /// = 77.
        /// </summary>
        float convertTemp(float tempData)
        {
            float f = 0.0f;
            switch (tempStandard)
            {
                case TemperatureStandard.C:
                    f = tempData;
                    break;
                case TemperatureStandard.F:
                    f = tempData * 9.0f/5.0f + 32.0f;
                    break;
                case TemperatureStandard.K:
                    f = tempData + 273.13f;
                    break;
                default:
                    f = 0;
                    break;
            }
            return f;
        }

        public void convertTemp(FormMain fm, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
        }

        
    }
}
