using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MileRex.Business;
using MileRex.Data;
using MileRex.DataAccess;
using System.ComponentModel;
using System.Threading;
using System.Globalization;
using MileRex.Language;
using CSOpenGL;
using MileRex.CustomerControls;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography;

namespace MileRex
{
    public partial class FormMain : Form
    {
        #region 成员变量

        private int noOfItems;                     //录像中有N帧
        private int currentItem;                   //当前帧的索引值

        public FormFile ff;
        public FormFile fFileReport;
        public FormAnalysis fAnalysis;
        public FormCCDPLAY fCCD;

        public FormAnalysis fAnalysisMerge;
        public MileRex.Component.FormTrend fTrend;
        public FormReportPreview fReport;
        public FormReportPreview fReportMin;                                 //报表预览窗体
        public MileRex.Component.FormprogressBar fBar;            //进度条窗体
        public FormMonitor fMonitor;


        public InitFormMain initFormMain;
        public MileRex.Component.InitFormTrend initfTrend;

        public MileRex.Language.InitFormWholeTrend initfWTrend;  //多语言操作对象
        public InitFormFile initFfile;

        public MileRex.ReportView.ReportPreview reportView;    //报表对象
        public MileRex.ReportView.RichTextBoxTxtContr RTBTxtContr;     //富文本框对象
        public List<FormReportPreview> listFormReport;

        public MileRex.ReportView.IRTOperation irt;
        public MileRex.Business.IRWOperation irw;
        public MileRex.Business.ConfigOperation config;
        public MileRex.Data.DataChannel dcl;
        public MileRex.Data.DataPallete dp;
        public MileRex.Data.DataCommon dcn;
        public MileRex.Data.DataChannelSubItem.DataGraph dg;
        public MileRex.Data.DataControl dctl;
        public MileRex.DataAccess.DataSql ds;
        public MileRex.Business.FileIO fio;
        public MileRex.Business.AnalysisDataShowInit analysisDataShow;
        public MileRex.Business.TempDataImport dataImport;
        public MileRex.Business.EditionConfig ecf;

        public MileRex.Business.TempletFunction templetFun;   //模板加载对象

        public MileRex.Business.TempletFunction TFun;
        public MileRex.Business.ChartMerge chartMerge;

        public int x;
        public int y;
        public DataComponent dataComponent;
        public Graphics pgp;
        public Panel recordPanel;
        public string fileFullName;

        public ErrorProviderValidating epv;                        //数据验证提示对象
        public InitMessageBox myMessage;

        #endregion
        public static FormMain fmSta;

        //定义CCD窗体列表
        public List<FormCCDPLAY> formCCDList;
        public bool isCCDflag;

        public bool IsReport = false;
        public bool fileFilterFlag = false;//文件筛选窗口状态

        #region 窗体初始化
        private AppDomain currentDomain;
        public uint formIndexM = 0;
        public bool runFlag =false;
        public nint   m_hLastFileDialogHandle;

        #region 窗体控件
        public System.Windows.Forms.Timer timerDraw;
        public Panel panel_shortCut;
        public Panel panel_shortCut_analysis;
        private MenuItem menuItem_recoding;
        public TabControl tabControl_dataShow;
        public TabPage tabPage_listView_IR;
        public RadioButton radioBtn_curIR;
        public RadioButton radioBtn_AllIR;
        public Panel panel_recordState;
        public TabPage tabPage_listView_point;
        public TabPage tabPage_listView_Line;
        public TabPage tabPage_listView_Area;
        public ImageList imageList_analysis;
        private TableLayoutPanel tableLPanel_work_record_sate;
        private TableLayoutPanel tableLPanel_work_record_temp;
        public Panel panel_fanalysis_listViewDataShow;
        public Panel panel_analysisDataShow;
        public StatusBar statusBar_clew;
        public StatusBarPanel statusBarPanel_cursorTemp;
        public StatusBarPanel statusBarPanel_currentFram;
        public StatusBarPanel statusBarPanel_filePath;
        public Panel panel_showAnalysisData;
        public Label label_dataShow;
        public Panel panel_dataShow_select;
        public Panel panel_recordDataShow;
        public GroupBox groupBox_recordDataShow;
        public TextBox textBox_distance;
        public TextBox textBox_humidity;
        public TextBox textBox_evn_temp;
        public TextBox textBox_emissivity;
        public Splitter splitter_analysis;
        public Label label_showDataFlag;
        public Panel panel_fileData;
        public Label label_explain;
        public TextBox textBox_descrition;
        public ToolStripMenuItem TSMenuItem_shortCut_file_largeIcon;
        public ToolStripMenuItem TSMenuItem_shortCut_file_smallIcon;
        public ToolStripMenuItem TSMenuItem_shortCut_file_title;
        public ToolStripMenuItem TSMenuItem_shortCut_file_list;
        public ToolStripMenuItem TSMenuItem_shortCut_file_detail;
        public Label label_distance;
        public Label label_humidity;
        public Label label_emissivity;
        public Label label_evn_temp;
        public Label label_descritpion;
        public MenuItem menuItem7;
        public GroupBox groupBox_work_record_state;
        public GroupBox groupBox_work_record_tempData;
        public StatusBarPanel statusBarPanel_speed;
        public GroupBox groupBox2;
        public TextBox textBox_cursorTemp;
        public TextBox textBox_averTemp;
        public TextBox textBox_minTemp;
        public TextBox textBox_maxTemp;
        public Label label_cursorTemp;
        public Label label_averTemp;
        public Label label_maxTemp;
        public Label label_minTemp;
        public GroupBox groupBox1;
        public TextBox textBox_complete;
        public TextBox textBox_endTime;
        public TextBox textBox_startTime;
        public TextBox textBox_record_state;
        public Label label_complete;
        public Label label_endTime;
        public Label label_record_state;
        public Label label_startTime;
        public Panel panel_stakeout;
        public MenuItem menuItem_measure_range;
        public TextBox textBox_temp_adjust;
        public Label label_temp_adjust;
        public MenuItem menuItem_range1;
        public MenuItem menuItem_range2;
        public MenuItem menuItem_range3;
        private ToolStripContainer toolStripContainer_shortCut;
        public ToolStripButton toolStripButton_addText;
        public ToolStripButton toolStripButton_addTabel;
        public ToolStripButton ToolStripButton_txtCut;
        public ToolStripButton ToolStripButton_txtCopy;
        public ToolStripButton ToolStripButton_txtPast;
        public ToolStripButton toolStripButton_txtUnDo;
        public ToolStripButton toolStripButton_txtReDo;
        private ToolStripButton toolStripButton_insertImage;
        public ToolStrip toolStrip_reportControls;
        public ToolStripButton toolStripButton_DecreaseIndent;
        public ToolStripButton toolStripButton_IncreaseIndent;
        public ToolStripDropDownButton toolStripButton_bulletStyle;
        public ToolStripMenuItem ToolStripMenuItem_rightBrackets;
        public ToolStripMenuItem ToolStripMenuItem_doubleBrackets;
        public ToolStripMenuItem ToolStripMenuItem_period;
        public ToolStripMenuItem ToolStripMenuItem_plain;
        public ToolStripMenuItem ToolStripMenuItem_noNumber;
        public ToolStripDropDownButton toolStripButton_bulletType;
        public ToolStripMenuItem toolStripMenuItem_normal;
        public ToolStripMenuItem ToolStripMenuItem_number123;
        public ToolStripMenuItem ToolStripMenuItem_lowerAlphabets;
        public ToolStripMenuItem ToolStripMenuItem_upperAlphabets;
        public ToolStripMenuItem ToolStripMenuItem_lowerRomans;
        public ToolStripMenuItem ToolStripMenuItem_upperRomans;
        private ToolStripSeparator toolStripSeparator6;
        public ToolStripButton toolStripButton_fontLeft;
        public ToolStripButton toolStripButton_fontCenter;
        public ToolStripButton toolStripButton_fontRight;
        public ToolStripButton toolStripButton_txtUnderLine;
        public ToolStripButton toolStripButton_txtBold;
        public ToolStripButton toolStripButton_txtItalic;
        public ToolStripButton toolStripButton_Strikeout;
        public ToolStripComboBox toolStripComboBox_fontSize;
        public ToolStripComboBox toolStripComboBox_fontType;
        public ToolStripButton toolStripButton_preview;
        public ToolStrip toolStrip_txtEditeTool;
        public ToolStrip toolStrip_fontTool;
        private ToolStripSeparator toolStripSeparator_blank1;
        private ToolStripButton toolStripButton1;
        public ToolStripButton toolStripButton_print;
        public ToolStripComboBox tSComboBox_changeSize;
        public ToolStrip toolStrip_shortCut_zoom;
        public MenuItem menuItem_file;
        public MenuItem menuItem_file_saveReport;
        public MenuItem menuItem_file_PrintPreview;
        public MenuItem menuItem_file_print;
        public MenuItem menuItem_file_saveIRT;
        public MenuItem menuItem_file_openIRT;
        public MenuItem menuItem_operate;
        public MenuItem menuItem_op_undo;
        public MenuItem menuItem_op_redo;
        public MenuItem menuItem_op_zoomIn;
        public MenuItem menuItem_op_zoomOut;
        public MenuItem menuItem_op_zoom;
        public MenuItem menuItem_op_dataOutPut;
        public MenuItem menuItem_op_broadcast;
        public MenuItem menuItem_op_fusion;
        public MenuItem menuItem_op_merge;
        public MenuItem menuItem_op_closeAllForms;
        public MenuItem menuItem_tool;
        public MenuItem menuItem_tool_point;
        public MenuItem menuItem_tool_maxTempPoint;
        public MenuItem menuItem_tool_minTempPoint;
        public MenuItem menuItem_tool_cursoPoint;
        public MenuItem menuItem_tool_Line;
        public MenuItem menuItem_tool_vernier;
        public MenuItem menuItem_tool_curve;
        public MenuItem menuItem_tool_cycle;
        public MenuItem menuItem_tool_rectenge;
        public MenuItem menuItem_tool_polygon;
        public MenuItem menuItem_tool_iso;
        public MenuItem menuItem_tool_clearAllCharts;
        public MenuItem menuItem_option_language;
        public MenuItem menuItem_option;
        public MenuItem menuItem_option_language_CHN;
        public MenuItem menuItem_option_language_ENG;
        public MenuItem menuItem_option_language_JPN;
        public MenuItem menuItem_option_language_DEU;
        public MenuItem menuItem_option_language_FRA;
        public MenuItem menuItem_option_Radiance;
        public MenuItem menuItem_option_tempFormat;
        public MenuItem menuItem_option_tempFormat_C;
        public MenuItem menuItem_option_tempFormat_F;
        public MenuItem menuItem_option_pramater;
        public MenuItem menuItem_option_pallete;
        public MenuItem menuItem_option_adjust;
        public MenuItem menuItem_option_historOp;
        public MenuItem menuItem_option_systemOp;
        public MenuItem menuItem_S_help;
        public MenuItem menuItem_S_help_help;
        public MenuItem menuItem_S_help_about;
        public MenuItem menuItem_op_closeCurForm;
        public MenuItem menuItem_op_redoChart;
        public MenuItem menuItem_file_blank1;
        public MenuItem menuItem_file_blank2;
        public MenuItem menuItem_file_blank3;
        public MenuItem menuItem_file_blank4;
        public MenuItem menuItem_op_blank1;
        public MenuItem menuItem_op_blank3;
        public MenuItem menuItem_op_blank4;
        public MenuItem menuItem_op_blank6;
        public MenuItem menuItem_tool_blank1;
        public MenuItem menuItem_option_blank1;
        public MenuItem menuItem_option_blank2;
        public MenuItem menuItem_op_snap;
        public MenuItem menuItem_file_filefilter;
        public MenuItem menuItem_file_openIR;
        public MenuItem menuItem_file_openImage;
        public MenuItem menuItem_file_batchReport;
        public MenuItem menuItem_monitor;
        public MenuItem menuItem_monitor_mediaPlayer;
        public MenuItem menuItem_monitor_USB;
        public MenuItem menuItem_moniotr_NET;
        public MenuItem menuItem_monitor_machine_G90;
        public MenuItem menuItem_monitor_machine_S280;
        public MenuItem menuItem_monitor_machine_S380;
        public MenuItem menuItem_monitor_machine_HY6850;
        public MenuItem menuItem_monitor_machine_MC602D;
        public MenuItem menuItem_monitor_machine_JX640;
        public MenuItem menuItem_op_D_trend;
        public MenuItem menuItem_monitor_machine;
        public MenuItem menuItem_monitor_blank1;
        public ToolStripButton tSpBtn_S_file_openIR;
        public ToolStripButton tSpBtn_S_toolChart_point;
        public ToolStripButton tSpBtn_S_toolChart_line;
        public ToolStripButton tSpBtn_S_toolChart_vernier;
        public ToolStripButton tSpBtn_S_toolChart_circly;
        private ToolStripSeparator toolStripSeparator7;
        public ToolStripButton tSpBtn_S_toolChart_polygon;
        public ToolStripButton tSpBtn_S_toolChart_curev;
        public ToolStripButton tSpBtn_S_toolChart_deletchart;
        public ToolStripButton tSpBtn_S_toolChart_redoChart;
        public ToolStrip toolStrip_shortCut_analysisOp;
        public ToolStripButton tSpBtn_S_analysisOp_MaxTempPoint;
        public ToolStripButton tSpBtn_S_analysisOp_minTempPoint;
        public ToolStripButton tSpBtn_S_analysisOp_cursorPoint;
        public ToolStripButton tSpBtn_S_analysisOp_ISO;
        public ToolStripButton tSpBtn_S_analysisOp_pallete;
        public ToolStripButton tSpBtn_S_analysisOp_parmeter;
        public ToolStripButton tSpBtn_S_analysisOp_adjust;
        public ToolStripButton tSpBtn_S_analysisOp_playSound;
        public ToolStrip toolStrip_shortCut_operater;
        public ToolStripButton tSBtn_S_operater_fusion;
        public ToolStripButton tSBtn_S_operater_merge;
        public ToolStripButton tSBtn_S_operater_snap;
        public ToolStripButton tSBtn_S_operater_mediaPlayer;
        public ToolStripButton tSBtn_S_operater_fileOperation;
        public ToolStripButton tSBtn_S_operater_closeAllForms;
        public ToolStrip toolStrip_shortCut_toolChart;
        public ToolStripButton tSBtn_S_operater_USB;
        public ToolStripButton tSBtn_S_operater_NET;
        public ToolStrip toolStrip_shortCut_file;
        public ToolStripButton tSpBtn_S_toolChart_rectangle;
        public ToolStripButton tSpBtn_S_file_openImage;
        public ToolStripButton tlSBtn_S_file_exit;
        public ToolStripButton tSBtn_S_operater_report;
        public ToolStripButton tSBtn_S_operater_D_trend;
        public MenuItem menuItem_op_fileOperater;
        public MenuItem menuItem_file_exit;
        public ToolStripButton tSBn_analysis_zoomOut;
        public ToolStripButton tSBn_analysis_zoomIn;
        public ToolStripButton tSBn_analysis_zoom;
        public MenuItem menuItem_monitor_tempRange;
        public MenuItem menuItem_file_openIRW;
        public MenuItem menuItem_file_saveIRW;
        public ToolStripSeparator tSSep_operater_3;
        public ToolStripSeparator tSSep_operater_2;
        public ToolStripSeparator tSSep_operater_1;
        public ToolStripSeparator tSSep_analysisOp_1;
        public MenuItem menuItem_op_IRcut;
        public StatusBarPanel statusBarPanel_reportPageIndex;
        public MenuItem menuItem_tool_clearChart;
        public MenuItem menuItem_monitor_blank2;
        public MenuItem menuItem_file_saveIR;
        public ToolStripButton tSBtn_S_operater_D_distributing;
        public MenuItem menuItem_op_D_distibuting;
        public MenuItem menuItem_monitor_machine_S180;
        public ToolStripButton tSBtn_S_operater_analysis;
        public MenuItem menuItem_monitor_machine_CK350;
        public MenuItem menuItem_option_language_TUR;
        public MenuItem menuItem_CCDSaveAs;
        public MenuItem menuItem_monitor_machine_CK351_N;
        public MenuItem menuItem_option_language_RUS;
        public MainMenu mainMenus;
        private MenuItem menuItem_monitor_machine_E8;
        public MenuItem menuItem_file_batchConvertFiles;
        public MenuItem menuItem_option_language_TW;
        public MenuItem menuItem_monitor_machine_HM300;
        public MenuItem menuItem_monitor_machine_Hm300_E8;
        public MenuItem menuItem_option_language_IT;
        private MenuItem menuItem_monitor_machine_G95;
        private MenuItem menuItem_monitor_machine_CK350M_E8;
        private MenuItem menuItem_monitor_machine_G96;
        // Controls the older window uses that its designer does not create
        public ToolStripButton tSpBtn_S_file_openIRW;
        public ToolStripButton tSpBtn_S_file_saveIRW;
        public ToolStripButton tusp;
        public StatusBarPanel statusBarPanel_currentTime;
        public Panel panel_dataImage;
        public Panel panel_dataShow;
        public Panel panel_bars;
        public Panel panel_filrBGM;
        public Panel lineTrend;                    //录像温度曲线
        public Label label_sensor;                 //当前帧/总帧数
        public NumericUpDown num_mini;             //曲线上的当前帧
        #endregion

        public Font songtiFont;
        public Font heitiFont;
        /// <summary>
        /// The curve of the left panel is stopped or paused (the working-state bar shows instead).
        /// </summary>
        public bool bCurveButton_stop_pause = true;
        /// <summary>
        /// Designed size of the file window's work panel, times 21: the file window is scaled by its
        /// panel's present size over this.
        /// </summary>
        private const int Normal_Width = 1171 * 21;
        private const int Normal_Height = 690 * 21;

        public FormMain()
        {
            InitializeComponent();
            SetArea();
            currentDomain = AppDomain.CurrentDomain;
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(MyHandler);
            formIndexM = PublicMethod.AddForm(this);

            this.menuItem_file_saveReport.Enabled = false;
            this.menuItem_file_saveIRT.Enabled = false;

            editionMan = new EditionManagement();
            cultureInfo = new CultureInfo("zh-CN");
            songtiFont = new Font("宋体", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            heitiFont = new Font("黑体", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));

            fmSta = this;
            //修改窗体大小
            x = this.Width;                       //保存初始化窗体的大小
            y = this.Height;
            //设置窗体的动态尺寸
            FormChanged();

            this.WindowState = FormWindowState.Maximized;                      //主窗体最大化显示
            PublicMethod.FormInit(this);

            //初始化启动画面
            splashScreen = new FormSplashScreen();
            splashScreen.Show();
            splashScreen.Refresh();

            #region 初始化窗体上的相关按钮
            tSpBtn_S_toolChart_point.Image = Properties.Resources.point;
            tSpBtn_S_toolChart_line.Image = Properties.Resources.line;
            tSpBtn_S_toolChart_vernier.Image = System.Drawing.Image.FromStream(new MemoryStream(Properties.Resources.vernier));
            tSpBtn_S_toolChart_rectangle.Image = System.Drawing.Image.FromStream(new MemoryStream(Properties.Resources.rectangle));
            tSpBtn_S_toolChart_circly.Image = System.Drawing.Image.FromStream(new MemoryStream(Properties.Resources.circle));
            tSpBtn_S_toolChart_polygon.Image = System.Drawing.Image.FromStream(new MemoryStream(Properties.Resources.polyline));
            tSpBtn_S_toolChart_curev.Image = System.Drawing.Image.FromStream(new MemoryStream(Properties.Resources.curve));
            tSpBtn_S_file_openIR.Image = System.Drawing.Image.FromStream(new MemoryStream(Properties.Resources.open25));
            tSpBtn_S_file_openImage.Image = System.Drawing.Image.FromStream(new MemoryStream(Properties.Resources.ccd));
            tlSBtn_S_file_exit.Image = System.Drawing.Image.FromStream(new MemoryStream(Properties.Resources.exit));
            tSBtn_S_operater_D_trend.Image = Image.FromStream(new MemoryStream(Properties.Resources.dtrend));
            tSBtn_S_operater_report.Image = Properties.Resources.report;
            tSpBtn_S_file_openIRW.Image = Image.FromStream(new MemoryStream(Properties.Resources.open40));
            tSpBtn_S_file_saveIRW.Image = Image.FromStream(new MemoryStream(Properties.Resources.save40));

            tSBtn_S_operater_D_distributing.Image = Image.FromStream(new MemoryStream(Properties.Resources.D_distributing));
            tusp.Image = Image.FromStream(new MemoryStream(Properties.Resources.FileDatasave));

            this.m_hLastFileDialogHandle=IntPtr.Zero;
            #endregion

            languageFun = new MileRex.Language.LanguageFunction( this);
            myMessage = new InitMessageBox(this);

            fCCD = new FormCCDPLAY(this);
            formCCDList = new List<FormCCDPLAY>();
            formCCDList.Add(fCCD);
            isCCDflag = false;
           
            //测试锁开启
            if (PublicValues.gl_testFlag)
            {
                menuItem_monitor_tempRange.Visible = true;
            }
            else
            {
                menuItem_monitor_tempRange.Visible = false;               
            }
            #region 设置状态栏项目
            this.statusBar_clew.Controls.Add(UC_dataShow);
            statusBarPanel_cursorTemp.ToolTipText = "FormMain";
            statusBarPanel_filePath.ToolTipText = "FormMain_filePath";
            statusBarPanel_currentFram.ToolTipText = "FormMain_currentFrame";
            statusBarPanel_reportPageIndex.ToolTipText = "FormMain_ReportIndex";
            statusBarPanel_speed.ToolTipText ="Tem_Rat";
            #endregion
            //卷积高低温程序集调用
            #region
            //处理卷积高低温程序
            dp.cclL160 = new DataConvoluteH_L160();
            dp.cclL160.temptableList = new List<float>();
            #if TEMPTABLEFILE
            PublicMethod.ReadTemptable();
            #endif  
            #endregion
            //监测泵初始状况下隐藏
            menuItem_monitor.Visible = false;

        }

        #endregion

        #region 全局异常处理
        static void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;
            try
            {
                ExceptionHelper.Write(e, null);
            }
            catch
            {

            }

            try
            {
                FormMain fa = FormMain.fmSta;
                lock (fa)
                {
                    //保存用户数据
                    FormFileNew ff = fa.ff.newFile as FormFileNew;
                    ff.SaveUserData();
                }
            }
            catch
            {

            }
        }
        #endregion

        #region 窗体加载

        public FormSplashScreen splashScreen;

       public void SetArea()
        {
        }

        #endregion
        #region UDP设置
        public bool SetUdpSet()
        {
            //udp会话窗体显示
            if (menuItem_monitor_machine_G90.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if (menuItem_monitor_machine_S280.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if (menuItem_monitor_machine_S380.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if (menuItem_monitor_machine_JX640.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if (menuItem_monitor_machine_HY6850.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if (menuItem_monitor_machine_MC602D.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if (menuItem_monitor_machine_S180.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if (menuItem_monitor_machine_CK350.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if (menuItem_monitor_machine_CK351_N.Checked)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }

            if(menuItem_monitor_machine_E8.Checked == true)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            if(menuItem_monitor_machine_G95.Checked == true)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }

            if (menuItem_monitor_machine_G96.Checked == true)
            {
                FormUDP fUdpSet = new FormUDP();
                fUdpSet.SetDataType(0);
                fUdpSet.ShowDialog();
                return true;
            }
            return false;
        }
        public bool SetUdpSetAuto()
        {
            if (menuItem_monitor_machine_S180.Checked == true)
            {
                return true;
            }
            if (menuItem_monitor_machine_HM300.Checked == true)
            {
                return true;
            }
            if (menuItem_monitor_machine_Hm300_E8.Checked == true)
            {
                return true;
            }

            if(menuItem_monitor_machine_CK350.Checked == true)
            {
                return true;
            }
            if (menuItem_monitor_machine_CK351_N.Checked == true)
            {
                return true;
            }

            if (menuItem_monitor_machine_E8.Checked == true)
            {
                return true;
            }
            if (menuItem_monitor_machine_G95.Checked == true)
            {
                return true;
            }
            if (menuItem_monitor_machine_G96.Checked == true)
            {
                return true;
            }

            return false;
        }
        public bool UDPApplySoftHardset(bool bradiance)
        {
            byte[] bbdata = new byte[12000];
            if (menuItem_monitor_machine_E8.Checked == true)
            {
                bbdata[1800] = 0xA1;
                bbdata[1803] = 0x4B;
                bbdata[1017] = 0xAA;
                bbdata[1003] = 0x50;
                bbdata[1001] = 3;
                bradiance = true;
            }
            if(menuItem_monitor_machine_G95.Checked == true)
            {
                bbdata[1800] = 0xA1;
                bbdata[1803] = 0x4B;
                bbdata[1017] = 0xAA;
                bbdata[1003] = 0x50;
                bbdata[1001] = 3;
                bradiance = true;
            }
            return true;
        }
        #endregion
        void FormChanged()
        {
            float fFormScale;

            float scaleWidthW = Screen.AllScreens[0].WorkingArea.Width;
            float scaleHeigthW = Screen.AllScreens[0].WorkingArea.Height;

            ECF ecf =new ECF();
            EditionConfig_E eConfig = new EditionConfig_E();
           
            if (eConfig.Read(ecf)==0)
            {
                //旧版本
                if (ecf.isNewEdition == false)
                {
                    scaleWidthW = ecf.SWidth;
                    scaleHeigthW = ecf.SHeight;
                }
            }
            fFormScale = scaleWidthW / (float)2001;
            PublicMethod.WriteLog("Formmain 窗体原始尺度=" + fFormScale +",Width ="+ scaleWidthW+",Height="+scaleHeigthW);
            ff = new FormFile(this);
            this.ff.Show();
            float scaleWidth =ff.panel_file.Width*21/ (float)(Normal_Width);
            float scaleHeigth =ff.panel_file.Height*21/ (float)(Normal_Height);

            ControlAdjust fAdjustSize = new ControlAdjust(scaleWidth, scaleHeigth);     //创建对象             
            fAdjustSize.setControlVal(ff, new FontSize());         //调用方法
            fAdjustSize.Contraller(ff);                                     //调用方法
            this.ff.Hide();

            ff = new FormFile(this, 0);
            this.ff.Show();
            fAdjustSize = new ControlAdjust(scaleWidth, scaleHeigth);     //创建对象             
            fAdjustSize.setControlVal(ff, new FontSize());         //调用方法
            fAdjustSize.Contraller(ff);                                     //调用方法
            this.ff.Hide();

            ff = new FormFile(this);
            config = new ConfigOperation(this);

            //重新学习老形态窗体(不包括轨迹图)
            if (ff.oldFile != null)
            {
                FormFileOld ffo = (FormFileOld)ff.oldFile;
                fAdjustSize.setControlVal(ffo, new FontSize());         //调用方法
                fAdjustSize.Contraller(ffo);                                     //调用方法
            }
            //财会版
            if (ff.conFile != null)
            {
                FormFileCon ffo = (FormFileCon)ff.conFile;
                fAdjustSize.setControlVal(ffo, new FontSize());         //调用方法
                fAdjustSize.Contraller(ffo);                                     //调用方法
            }
            //结构化窗体重新调整形态
            if (ff.structParamFile != null)
            {
                FormStructParam fsp = (FormStructParam)ff.structParamFile;
                ParameterSet ps = new ParameterSet(this, fsp);
                ps.UIAdjust();
                fsp.Close();
            }
            this.ff.Close();
            this.ff = null;
        }

        #region 调节指针曲线图尺寸
        public void adjustRadarMap()
        {
            if (this.ff != null)
            {
                if (this.ff.newFile != null)
                {
                    FormFileNew ffn = (FormFileNew)ff.newFile;
                    ffn.RadarMapHeigth = this.Size.Height / 2 - 180;
                    ffn.RadarMapWidth = this.Size.Width / 2 - 130;
                    ffn.UIAdjust();
                }
            }
        }
        #endregion
        #region //帧定时器控制(手动播放时使用)
        private void timer1_Tick(object sender, EventArgs e)
        //每次定时器响起时对当前帧序号进行修改,达到修改后索引值后,定时器无效
        {
            if (this.dcl.rh != null)
            {
                if (0 <= currentItem && currentItem < noOfItems)
                {
                    if (this.statusBarPanel_cursorTemp.Text.Length != 0)
                    {
                        this.statusBarPanel_cursorTemp.Text = dcl.rh.Tempr[this.currentItem].ToString();
                    }
                    this.statusBarPanel_currentFram.Text = this.currentItem.ToString();   //类似timer1_Tick()函数中的
                    this.dcl.rh.index = currentItem;
                    showData(currentItem);     //根据this.dcl.rh.index将形态的刷新均放在此函数中
                }
                if (currentItem == noOfItems)
                {
                    if (this.timerDraw.Enabled != false)
                    // 此处判断为停止或暂停 防止end命令播放完 直到触发定时器停
                    {
                        Button_run_pause_and_end();

                        currentItem = noOfItems - 1;
                        this.statusBarPanel_currentFram.Text = this.currentItem.ToString();
                        this.dcl.rh.index = currentItem;
                        showData(currentItem);
                    }
                }

                GC.Collect();
            }
        }

        private void showData(int index)
        {
            IRDataFrame irdf = new IRDataFrame();
            irdf = irw.GetFrameData(index, this.dcl, dfm, languageFun, false);
            dp.signalF = irdf.signal;
            dcl.rh.FrameTime = irdf.atime;    //信号数据转化为温度值保存
            UC_dataShow.UC_TimeLabel_AViewTime.Text = languageFun.GetTextValue(41999) +
                                       "          " + dcl.rh.FrameTime;
        }

        #endregion

        #region ------左侧面板默认文字提示-------------------

        private void panel_recordDataShow_MouseEnter(object sender, EventArgs e)
        {
            label_descritpion.Text = languageFun.GetTextValue(1602);
        }


        #endregion
        #region //定时变形态
        #endregion
        #region//VS工具栏图片及事件
        private void FormMain_MouseDown(object sender, MouseEventArgs e)       //左键按下
        {
            Point ptLocalFormMain = new Point(e.Location.X, e.Location.Y);
            Point ptRemote = this.PointToScreen(ptLocalFormMain);
            Point pp = new Point(4, 205);//166
            Cursor myCursor = new Cursor(this.GetType(), "cursor_c.cur");
        }









        private void toolStripButton_addTabel_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_inSerTabelBtn.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_inSerTabelBtn.PerformClick();
                }
                else
                {
                    return;
                }
            }
        }

        private void toolStripButton_addText_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_addText.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_addText.PerformClick();
                }
                else
                {
                    return;
                }
            }
        }




        private void ToolStripMenuItem_normal_Click(object sender, EventArgs e)
        {
            string sText = languageFun.GetTextValue(1094);
            if (toolStripMenuItem_normal.ToolTipText == sText)
            {
                IntPtr dwStyle = this.recordPanel.FindForm().Handle;
                if (dwStyle == null)
                {
                    return;
                }
                else
                {
                    string formText = this.Text;
                    Form f = Form.ActiveForm;
                    if (f.Text == formText)
                    {
                        this.RTBTxtContr.txtBox_ContrP.toolStripBtn_noNumber.PerformClick();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else
            {
                IntPtr dwStyle = this.recordPanel.FindForm().Handle;
                if (dwStyle == null)
                {
                    this.RTBTxtContr.txtBox_ContrP.list_none.PerformClick();
                }
                else
                {
                    string formText = this.Text;
                    Form f = Form.ActiveForm;
                    if (f.Text == formText)
                    {
                        this.RTBTxtContr.txtBox_ContrP.list_none.PerformClick();
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        private void ToolStripMenuItem_doubleBrackets_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.list_doubleBrackets.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.list_doubleBrackets.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void ToolStripMenuItem_period_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.list_period.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.list_period.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void ToolStripMenuItem_rightBrackets_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.list_rightBrackets.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.list_rightBrackets.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void ToolStripMenuItem_number123_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_number123.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_number123.PerformClick();
                }
                else
                {
                    return;
                }
            }
        }

        private void ToolStripMenuItem_lowerAlphabets_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_lowerAlphabets.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_lowerAlphabets.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void ToolStripMenuItem_upperAlphabets_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_upperAlphabets.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_upperAlphabets.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void ToolStripMenuItem_lowerRomans_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_lowerRomans.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_lowerRomans.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void ToolStripMenuItem_upperRomans_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_upperRomans.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_upperRomans.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void toolStripButton_fontLeft_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_fontLeft.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_fontLeft.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void toolStripButton_fontCenter_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_fontCenter.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_fontCenter.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void toolStripButton_fontRight_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_fontRight.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_fontRight.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }




        private void toolStripButton_Strikeout_Click(object sender, EventArgs e)
        {
            IntPtr dwStyle = this.recordPanel.FindForm().Handle;
            if (dwStyle == null)
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripBtn_txtStrikeout.PerformClick();
            }
            else
            {
                string formText = this.Text;
                Form f = Form.ActiveForm;
                if (f.Text == formText)
                {
                    this.RTBTxtContr.txtBox_ContrP.toolStripBtn_txtStrikeout.PerformClick();
                }
                else
                {
                    return;
                }
            }

        }

        private void toolStripComboBox_fontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            string change = this.toolStripComboBox_fontSize.SelectedItem.ToString();
            this.RTBTxtContr.txtBox_ContrP.toolStripComboBox_txtFontSize.SelectedItem = change;
        }

        private void toolStripComboBox_fontType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string change = this.toolStripComboBox_fontType.SelectedItem.ToString();
            this.RTBTxtContr.txtBox_ContrP.toolStripComboBox_txtFontType.SelectedItem = change;
        }

        private void ToolStripButton_print_Click(object sender, EventArgs e)
        {
            this.menuItem_file_print.PerformClick();
        }

        private void ToolStripButton_save_Click(object sender, EventArgs e)
        {
            if (recordPanel == null)            //如果选择的是富文本框
            {
                this.RTBTxtContr.txtBox_ContrP.toolStripButton_save.PerformClick();
            }
            else
            {
                if (this.recordPanel.FindForm().WindowState == FormWindowState.Minimized)
                {
                    return;
                }
                else
                {
                    if (this.recordPanel.FindForm().Text == "PictureControl" || (recordPanel.FindForm()).Text == "CCD")
                    {
                        SaveFormImage tf = new SaveFormImage(this.recordPanel.FindForm().Text, this.recordPanel);
                        tf.Show();
                    }
                    else
                    {
                        this.RTBTxtContr.txtBox_ContrP.toolStripButton_save.PerformClick();
                    }
                }
            }
        }

        #region 窗体关闭前,检查未保存的数据
        private void FormMain_Closing(object sender, CancelEventArgs e)
        {
            if (PublicMethod.formClosingFlag != null && PublicMethod.formClosingFlag == "")
            {//窗口退出时对FormFile界面值做UI调整
                ControlAdjust.setControlVal(this.ff);
                ControlAdjust.Contraller(this.ff);
            }
            bool bflag = false;
            foreach (Form formOpen in PublicMethod.FormDictionary.Values)
            {
                if (formOpen != null && formOpen is FormAnalysis)
                {
                    bflag = true;
                    break;
                }
                //双通道窗体
                if (formOpen is ConvoluteDataInput)
                {
                    bflag = true;
                    break;
                }

            }
            if (!bflag)
            {
                Thread t1 = null;
                //新形态
                if (fFileReport != null && fFileReport.newFile != null)
                {
                    FormFileNew ffn = (FormFileNew)fFileReport.newFile;
                    t1 = ffn.t;
                }

                //老形态
                if (ff != null && ff.oldFile != null)
                {
                    FormFileOld ffo = (FormFileOld)ff.oldFile;
                    t1 = ffo.t;
                }
                if (t1 != null && t1.IsAlive == true)  //串口还在打开状态
                {
                    PublicMethod.CloseSerialPort();
                }
            }
        }
        #endregion

        #region 如果某窗体是激活状态,很多功能需要处理
        private void FormMain_Activated(object sender, EventArgs e)
        {
            PublicMethod.formClosingFlag = "ActivateFormMain";//窗口活化后，窗口标示设置为FormMain
            FormMisc fm = PublicMethod.FindForm(0) as FormMisc;
            if (fm != null)
            {
                if (fm.miscSensor != null)
                {
                    fm.miscSensor.Near = dcl.SensorT;
                    fm.miscSensor.SensorChangeMsg();
                }
            }

            FormCCDPLAY fc = PublicMethod.FindForm(2) as FormCCDPLAY;
            if (fc != null)
            {
                fc.Focus();
            }
            else
            {
                foreach (Form form in PublicMethod.FormDictionary.Values)
                {
                    if (form is FormCCDPLAY)
                    {
                        form.Focus();
                    }
                }
            }

            FormTest ft = PublicMethod.FindForm(881) as FormTest;
            if (ft != null)
            {
                ft.Focus();
            }
            if (this.recordPanel != null)
            {
                if (this.tabControl_dataShow.SelectedIndex == 0 && this.radioBtn_AllIR.Checked == true)
                {
                    return;
                }
            }
            if (dcl.isMerge == true)
            {
                return;
            }

            if (dcl.isFusion == true)
            {
                return;
            }
            foreach (Form f in PublicMethod.FormDictionary.Values)
            {
                if (f is FormFile)
                {
                    f.Focus();
                    return;
                }

            }

            if (fAnalysis == null)
            {
                // No analysis window: none of the point tools stays marked.
                menuItem_tool_cursoPoint.Checked = false;
                menuItem_tool_minTempPoint.Checked = false;
                menuItem_tool_maxTempPoint.Checked = false;

                statusBarPanel_filePath.Text = dcl.SelectedFile;
                //解决恢复分析界面时,默认伪彩的问题
                if (dcl.selectedPaletteIndex != -1)
                {
                    //曲线图中没有setPalette
                    if (dcl.selectedPaletteIndex <= 4)
                        dp.pM.setPalette(dp.ERainbow + dcl.selectedPaletteIndex);
                }
                if (dcl.bCurveSelected == false)
                    ChangeReportOrTra(MileRex.Enums.ReportOrTrajectory.Report);

                if (dcl.bCurveSelected == true)
                    ChangeReportOrTra(MileRex.Enums.ReportOrTrajectory.trajectory);

                switch (noOfItems)
                {
                    case 0:
                        SetControlsState(States.NoData);
                        break;
                    case 1:
                        SetControlsState(States.OnlyOneData);
                        break;
                    default:
                        SetControlsState(States.Normal);
                        break;
                }
                num_mini.Maximum = this.noOfItems;
                this.lineTrend.Controls.Clear();

                if (!((bool)this.dcl.subJuduge[0]) && !((bool)this.dcl.subJuduge[1]) && bCurveButton_stop_pause == true &&
                   this.tabControl_dataShow.SelectedIndex == 0) //左侧栏上的WorkingState状态栏显示时使用bCurveButton_stop_pause
                {
                    label_sensor.Visible = false;
                    num_mini.Visible = false;
                    lineTrend.Visible = false;
                    dcl.curvetrend = null;
                }

                if ((dcl.isEnSubParent == false && ((bool)dcl.subJuduge[0])) || (dcl.isEnSubParent == false && ((bool)dcl.subJuduge[1])))
                {
                    label_sensor.Text = (currentItem + 1).ToString() + "/" + noOfItems.ToString();
                    num_mini.Value = currentItem;
                    lineTrend.Controls.Clear();
                    ShowLineTrend();
                }
                else statusBarPanel_speed.Text = dcl.ReduceScale + " Hz";
            }
            else
            {
                foreach (Form f in PublicMethod.FormDictionary.Values)
                {
                    if (f is FormFile)  //添加且判断f是否实例化
                    {
                        f.Focus();
                        return;
                    }
                }
                ff.Focus();
            }
        }

        #endregion

        #region 录像播放的数据面板
        /// <summary>
        /// The data panel shows the report, or the trajectory: the temperature curve of the record
        /// with its frame selector.
        /// </summary>
        private void ChangeReportOrTra(MileRex.Enums.ReportOrTrajectory show)
        {
            bool trajectory = show == MileRex.Enums.ReportOrTrajectory.trajectory;
            lineTrend.Visible = trajectory;
            label_sensor.Visible = trajectory;
            num_mini.Visible = trajectory;
        }

        /// <summary>
        /// Frame selection and playing need a record of more than one frame.
        /// </summary>
        private void SetControlsState(States state)
        {
            num_mini.Enabled = state == States.Normal;
            if (state != States.Normal)
            {
                timerDraw.Enabled = false;
            }
            if (state == States.NoData)
            {
                label_sensor.Text = "";
                statusBarPanel_currentFram.Text = "";
            }
        }

        /// <summary>
        /// Stops playing (end of the record, or the stop/pause button).
        /// </summary>
        private void Button_run_pause_and_end()
        {
            timerDraw.Enabled = false;
            runFlag = false;
        }

        /// <summary>
        /// Draws the record's temperature per frame into lineTrend, the current frame marked.
        /// </summary>
        private void ShowLineTrend()
        {
            float[] temps = dcl.rh == null ? null : dcl.rh.Tempr;
            if (temps == null || temps.Length == 0 || lineTrend.Width < 2 || lineTrend.Height < 2)
            {
                return;
            }
            Bitmap bmp = new Bitmap(lineTrend.Width, lineTrend.Height);
            float min = temps[0], max = temps[0];
            foreach (float t in temps)
            {
                min = Math.Min(min, t);
                max = Math.Max(max, t);
            }
            float range = max > min ? max - min : 1;
            float step = temps.Length > 1 ? (bmp.Width - 1) / (float)(temps.Length - 1) : 0;
            PointF[] points = new PointF[Math.Max(temps.Length, 2)];
            for (int i = 0; i < points.Length; i++)
            {
                float t = temps[Math.Min(i, temps.Length - 1)];
                points[i] = new PointF(temps.Length > 1 ? i * step : i * (bmp.Width - 1), (bmp.Height - 1) * (max - t) / range);
            }
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(lineTrend.BackColor);
                g.DrawLines(Pens.Red, points);
                float x = Math.Min(currentItem, temps.Length - 1) * step;
                g.DrawLine(Pens.Blue, x, 0, x, bmp.Height - 1);
            }
            PictureBox picture = new PictureBox();
            picture.Dock = DockStyle.Fill;
            picture.Image = bmp;
            lineTrend.Controls.Add(picture);
        }
        #endregion

        #region 时间间隔事件处理
        private void timer_time_Tick(object sender, EventArgs e)
        {
            this.statusBarPanel_currentTime.Text = DateTime.Now.ToString();  //显示当前时间
        }

        #endregion

        #region 时间框的光标选择背景色处理
        //鼠标按下时进行背景色修改
        private void panel_dataImage_MouseDown(object sender, MouseEventArgs e)
        {
            panel_dataImage.BackColor = Color.LightGray;
        }

        private void panel_dataShow_MouseDown(object sender, MouseEventArgs e)
        {
            panel_dataShow.BackColor = Color.LightGray;
        }

        private void panel_bars_MouseDown(object sender, MouseEventArgs e)
        {
            panel_bars.BackColor = Color.LightGray;
        }

        private void panel_filrBGM_MouseDown(object sender, MouseEventArgs e)
        {
            panel_filrBGM.BackColor = Color.LightGray;
        }

        #region 鼠标进入时获得的前一个焦点事件
        private void panel_dataImage_MouseLeave(object sender, EventArgs e)
        {
            panel_dataShow.BackColor = Color.Linen;
            panel_dataImage.BackColor = Color.Linen;
            panel_bars.BackColor = Color.Linen;
            panel_filrBGM.BackColor = Color.Linen;
        }

        private void panel_dataShow_MouseLeave(object sender, EventArgs e)
        {
            panel_dataShow.BackColor = Color.Linen;
            panel_dataImage.BackColor = Color.Linen;
            panel_bars.BackColor = Color.Linen;
            panel_filrBGM.BackColor = Color.Linen;
        }

        private void panel_bars_MouseLeave(object sender, EventArgs e)
        {
            panel_dataShow.BackColor = Color.Linen;
            panel_dataImage.BackColor = Color.Linen;
            panel_bars.BackColor = Color.Linen;
            panel_filrBGM.BackColor = Color.Linen;
        }

        private void panel_filrBGM_MouseLeave(object sender, EventArgs e)
        {
            panel_dataShow.BackColor = Color.Linen;
            panel_dataImage.BackColor = Color.Linen;
            panel_bars.BackColor = Color.Linen;
            panel_filrBGM.BackColor = Color.Linen;
        }
        #endregion
        #endregion
        #endregion
    }
}
