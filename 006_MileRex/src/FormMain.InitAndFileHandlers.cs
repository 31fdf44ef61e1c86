/*
 * Builds the main window of the program and handles its menu, toolbar, drag-and-drop and closing
 * events. The constructor runs InitializeComponent, then initDataObject, which creates the shared
 * data objects held in dfm, dfmConfig, ds and dRTRecord. It then runs initFunctionObject, which
 * creates most helper objects with a reference back to this form and ends with initEvent, which
 * lays out toolbars, reads saved settings and subscribes events. Most handlers check that the
 * current analysis or visual-image window still exists and then hand off to aFunction,
 * initFormFun, proFunction or openInterfaceFun, which share state through dfm. setMainInterface
 * switches between the Vidzard and Advanced layouts, and runtime settings are written to
 * Properties.Settings.Default and saved when the form closes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;


using MileRex;
using MileRex.Business;
using MileRex.DataAccess;
using MileRex.Data;
using MileRex.Report;
using MileRex.Report.ReportFunction;
using MileRex.Language;
using MileRex.UserControls;
using MileRex.UserControls.FileExplorer;
using MileRex.UserControls.TrendSet;
using MileRex.UserControls.Vidzard;
using MileRex.FrameWork;

namespace MileRex
{
    /// <summary>
    /// 主页面类 L0654.FAT 
    /// </summary>
    public partial class FormMain 
        : Form
    {

        #region 公共委托和事件

        /// <summary>
        /// Exposes the designer's tab control through its backing field so that the helper objects,
        /// which receive this form, can read or replace it.
        /// </summary>
        public TabControl tabControl_Manage_Analysis
        {
            get { return _tabControl_Manage_Analysis; }
            set { _tabControl_Manage_Analysis = value; }
        }



        /// <summary>
        /// 设置新文件工具按钮校验状态
        /// </summary>
        public event DelegateSetCheckState EventSetCheckState;

        #endregion

        #region 构造方法

        /// <summary>
        /// args holds the command-line arguments; when the program is started by opening a file, it
        /// holds that file name. InitializeComponent must run first, because the initialization
        /// calls below use designer controls such as the toolbars and menu items.
        /// </summary>
        public FormMain(string[] args)
        {
            InitializeComponent();

            // Any exception thrown during initialization is caught below, so the form is still
            // shown, possibly only partly set up.
            try
            {
                //初始化class
                initDataObject();
                // 初始化method

                initFunctionObject();

                //检查屏幕尺寸
                int systemWindow = Screen.PrimaryScreen.Bounds.Width;
                int systemWindow_y = Screen.PrimaryScreen.Bounds.Height;

                string info4 = "2222" + Screen.PrimaryScreen.Bounds.ToString();
                string info5 = "Form main init " + Screen.PrimaryScreen.WorkingArea.ToString();


                if (systemWindow < 1208)
                {
                  
                }

                // This call is static, so it does not depend on the fileIoOperate instance created
                // in initFunctionObject.
                FileIOOperate.WriteLog("Start System", " ");

                // The files of the last runs go back into File→最近打开的文件, oldest first.
                foreach (string file in dfm.data_Recently.RecentlyFiles.ToArray())
                {
                    // The loop walks a ToArray copy, so removing entries from RecentlyFiles inside
                    // the loop does not break the enumeration. Each file is taken out of the list
                    // before it is passed to SetRecentlyFiles.
                    dfm.data_Recently.RecentlyFiles.Remove(file);
                    openInterfaceFun.SetRecentlyFiles(file);
                }

                // 查看是否有命令启动：如果双击bin,就会传入filename一个参数
                if (args.Length > 0) 
                {
                    // The wait happens only when arguments were passed. The open call below runs
                    // in both cases; with no arguments it receives an empty array.
                    Thread.Sleep(500); // 防止温标还没有转换完成
                }
                openInterfaceFun.openSystemChannelFils(args);// 启动IR

            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user, and
                // construction goes on to the finally block.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // This runs even when initialization above failed part way, so it relies on
                // aFunction already existing.
                aFunction.getControls(this, true);
            }
        }

        #endregion

        #region  callback

        #region 通道模式修改
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void initDataObject()
        {
            // dfm must be created before anything else, because dataAssign and the helpers created
            // in initFunctionObject read their settings from it. The constructor therefore calls
            // initDataObject before initFunctionObject.
            dfm = new DataFormMain();
            dfmConfig = new DataFormMainConfig();
            // The text look-ups and the input checks of the dialogs.
            ds = new MileRex.DataAccess.DataSql();
            // The validator is given this form as its owner.
            epv = new ErrorProviderValidating(this);

            //RTRecordSet
            dRTRecord = new DataMonitorsConnectSet();

            // The debug window exists only when dfm.flag_debug is set; it opens as an MDI child of
            // this form and is kept in fd.
            if (dfm.flag_debug)
            {
                fd = new FormDebug_L0634();
                fd.MdiParent = this;
                fd.Show();
            }
            // dataAssign writes into dRTRecord, so it has to come after dRTRecord is created
            // above.
            dataAssign();
        }
        /// <summary>
        /// 数据初始化
        /// </summary>
        public void dataAssign()
        {
            //端口号
            dRTRecord.ccd_Port = (int)dfm.data_System_Application.port;
            dRTRecord.ir_Port = (int)dfm.data_System_Application.port;

            // Stores the thread's UI culture as it is at startup.
            cultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
        }
        /// <summary>
        /// 初始化方法
        /// </summary>
        public void initFunctionObject()
        {
            // languageFun is created first because initFunctionbar, which initEvent calls later,
            // reads languageFun.resourceCode to set a tooltip.
            languageFun = new MileRex.Language.LanguageFunction(this);

            // Each helper gets this form so it can reach dfm, the controls and the other helpers.
            // The order matters only where one helper's constructor uses another that is already
            // assigned.
            aFunction = new AnalysisFunction(this);
            proFunction = new ProfessionalFunction(this);
            asyncBase = new AsyncBase(this);
            dataConvertToDll = new DataConvertToDLL(this);
            initFormFun = new InitFormFunction(this);
            operateTree = new OperateTreeView(this);
            opeateListView = new OperateListView(this);
            fileIoOperate = new FileIOOperate(this);
            convertTemp = new ConvertTemperature(this);
            toolBarManager = new FloatToolBar.ToolBarManager(this, this);
            openInterfaceFun = new OpenInterfaceFunction(this);
            operateGridView = new OperateDataGridView(this);
            editRadiance = new EditRadianceTable(this);
            operateXml = new XMLOperation(this);

            //v2.2

            openTemplateFile = new OpenTemplateFile(this);
            itemSystem = new DataItem(this);
            creatPDF = new CreatPDF(this);
            exportReport = new ExportReport(this);
            redoUndoFun = new RedoUndoFunction(this);
            xmlOperateV1 = new XmlOperateV1(this);
            templatePrintPreview = new TemplatePrintPreview(this);
            reportAnalysis = new ReportAnalysis(this);
            delegateBase = new DelegateBase(this);
            editionMan = new EditionManagement();
            setEdition = new SetEdition(this);
            chartFun = new ChartFunction(this);


            //Vidzard
            initVizardFun = new InitVizardFunction(this);
            operateVizardFun = new OperateVizardFunction(this);
            wizardPrintPreview = new WizardPrintPreview(this);

            //2.4
            operateIniFile = new OperationIniFile(this);
            operateThumImage = new OperateThumbnailImage(this);
            operateAngentMachine = new OperateAngentMachineType(this);
            opreateUserPallete = new OpreateUserPallete(this);
            opreateChannelSet = new OperateChannelSetting(this);
            customReport = new MileRex.Report.ReportFunction.ExportCustomizationReport(this);
           
            //2.6 wizard
            UC_wizardswtich = new UserC_WizardSwitch();

            //检查是否有加密锁
            CheckCDkey();
            // initEvent runs last because it calls redoUndoFun, aFunction, proFunction,
            // convertTemp, languageFun and the tab controls, and all of these must already exist.
            initEvent();
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            //combine component
            initCompoment();

            // Undo and redo start out bound to the Analysis mode's manager.
            redoUndoFun.changeUndoRedoManager(SystemMode.Analysis);

            // Sets up the tab buttons before the toolbars are laid out.
            initViewButton();// tabbutton

            // 2 点
            initFunctionbar();

            // The icon and the edition state are set before setFormMainText builds the window
            // title.
            aFunction.setSystemICON(this);

            //End用户设置
            proFunction.SetFormMainTSP_Btn();

            aFunction.setEditionState();
            aFunction.setFormMainText();
            proFunction.checkSystem();

            // Fills the font combo boxes from the installed fonts and assigns the zoom shortcuts.
            initFont();
            keyInitial();

            //Application event
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // Every exception that reaches the AppDomain unhandled is appended to a log file by
            // UnhandledExceptions.
            currentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptions);

            // Sets up the print paper size from the saved report page parameters.
            aFunction.initPrintDocumnetPaperSize(dfm.data_System_Report.reportPagePara, null);

            //点温标方式现实

            dfm.lengthStandard = (LengthStandard)Enum.Parse(typeof(LengthStandard), MileRex.Properties.Settings.Default.lengthStandard);
            dfm.tempStandard = (TemperatureStandard)Enum.Parse(typeof(TemperatureStandard), MileRex.Properties.Settings.Default.tempStandard);
            // The temperature and length toolbar states are set after the enum values are stored
            // in dfm.
            aFunction.SetTempStanderState(dfm.tempStandard);
            aFunction.setLengthStanderState(dfm.lengthStandard);

            //event

            dfm.curObject.fAnalysisChanged += new CurrentObject.FAnalysisChanged(curObject_fAnalysisChanged);
            dfm.curObject.fVisualImageChanged += new CurrentObject.FormVisualImageChanged(curObject_fVisualImageChanged);
            convertTemp.EventConvertSystemTempStander += new ConvertTemperature.DelegateSystemConvertTemp(aFunction_convertTempEvent);

            // In the Vidzard layout the left and right tabs are hidden, so only Advanced mode
            // triggers their selection handlers to bring them in line with the current tab.
            if (dfm.m_appMode != ApplicationMode.Vidzard)
            {
                // UC_tab_left and UC_tab_right were created in initCompoment at the start of this
                // method.
                UC_tab_left.selectIndexChanged(UC_tab_left.tabControl_left);
                UC_tab_right.selectIndexChanged(UC_tab_right.tabControl_right);
            }

 
            //设置palette

            DataOpenWindow CCddata_irpara = dfm.data_System_Image.dataOpenWindow[1];

            // When no palette is active, -1 is passed in place of a palette index. For example, if
            // flagActivePalette is false, the call below receives (false, -1).
            int index = CCddata_irpara.flagActivePalette ? CCddata_irpara.open_Palette.paletteType.index : -1;

            # region 设置默认palette
            /* 2012 文件 V2Modify
             * 读取配置文件
             */
            proFunction.setSystemDefaultPalette(CCddata_irpara.flagActivePalette, index);
            #endregion 设置默认palette
            # region 读取配置文件中的显示模式  2012 文件 V2Modify
            // Applies the temperature-label display mode stored in the application settings.
            FrameWork.FrameWork.SetDrawSpecialTempMode(dfm.data_System_Application.tempLabelMode);
            # endregion

            //进入Vidzard模式
            if (dfm.m_appMode == ApplicationMode.Vidzard)
            {
                //将界面设置成Vidzard的样式
                setMainInterface(dfm.m_appMode);
            }
        }
        /// <summary>
        /// 初始化工具条
        /// </summary>
        private void initFunctionbar()
        {
            // The width comes from the working area, which leaves out the taskbar, so the toolbar
            // rows never grow wider than the usable screen.
            int systemWindow = Screen.PrimaryScreen.WorkingArea.Width;

            // The same limit applies to the container and to its top panel, and allows up to three
            // rows 39 pixels high (117 pixels).
            tSpContainer_shortCut.MaximumSize = tSpContainer_shortCut.TopToolStripPanel.MaximumSize = new System.Drawing.Size(systemWindow, 39 * 3);

            // Row 0 holds six strips, from monitors to file.
            addToolStripRow(toolStrip_monitors, 0);
            addToolStripRow(toolStrip_Miscellaneous, 0);
            addToolStripRow(toolStrip_TempLabel, 0);
            addToolStripRow(toolStrip_chart, 0);
            addToolStripRow(toolStrip_Graph, 0);
            addToolStripRow(toolStrip_file, 0);

            // Row 1 starts at y = 1 × 39 = 39 and holds five strips, from font to image edit.
            addToolStripRow(toolStrip_font, 1);
            addToolStripRow(toolStrip_reportControl, 1);
            addToolStripRow(toolStrip_edit, 1);
            addToolStripRow(toolStrip_zoom, 1);
            addToolStripRow(toolStrip_ImageEdit, 1);


            // The font and report-control strips keep their row positions but stay hidden here.
            toolStrip_reportControl.Visible = false;
            toolStrip_font.Visible = false;

            // Puts the toolbar buttons into their starting state for the IR focus.
            aFunction.SetFormToolStipButton_FocusIR();

            aFunction.addZoomItem(tSpBtn_zoomSize_L0186);
            // Restores the zoom choice from dfm.data_System_File.iFormSizeSelectedIndex after
            // addZoomItem has filled the list.
            tSpBtn_zoomSize_L0186.SelectedIndex = dfm.data_System_File.iFormSizeSelectedIndex;

            // The tooltip is looked up by resource key in the current language's resources.
            tSpBtn_file_sava_L0126.ToolTipText = languageFun.resourceCode.GetString("L0126");
            //连接设置
            tSpMnu_Monitor_Setting_L0108.Enabled = false;

           // L0563.Y0428 修改btn选择框背景为透明色;

            foreach (Control cc in tSpContainer_shortCut.TopToolStripPanel.Controls)
            {
                cc.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// If the base call throws, the exception is swallowed, and RecreateHandle is tried once
        /// when no handle exists afterwards. When a handle already exists, nothing is done.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch
                {
                }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }
                }
            }
        }
        /// <summary>
        /// 初始化添加固定工具条行数
        /// </summary>
        /// <param name="tsp"></param>
        /// <param name="rowIndex"></param>
        public void addToolStripRow(ToolStrip tsp, int rowIndex)
        {
            // Every strip starts at x = 0; only the row index sets the vertical position.
            int xDis = 0;

            // The strip must be added to the panel first, because GetChildIndex below only works
            // for a control the panel contains.
            this.tSpContainer_shortCut.TopToolStripPanel.Controls.Add(tsp);
            tsp.Location = new Point(xDis, rowIndex * 39);

            Position p;
            p.location = tsp.Location;
            // The location and the child index are saved together in the strip's Tag as a Position
            // value, so they can be read back from the strip itself.
            p.index = tSpContainer_shortCut.TopToolStripPanel.Controls.GetChildIndex(tsp);
            tsp.Tag = p;
        }

        /// <summary>
        /// 初始化字体
        /// </summary>
        private void initFont()
        {
            //字体
            tSpComBox_fontSlype.Items.Clear();
            // Every installed font family name is added to the list. The list is cleared first, so
            // calling this again does not add duplicates.
            System.Drawing.Text.InstalledFontCollection insFonts = new System.Drawing.Text.InstalledFontCollection();
            foreach (FontFamily ff in insFonts.Families)
            {
                tSpComBox_fontSlype.Items.Add(ff.Name);
            }
            // Shows the current font's family name in the combo box.
            tSpComBox_fontSlype.Text = dfm.font.FontFamily.Name;
            tSpComBox_fontSlype.Font = dfm.font;//修改用户选择字体后，工具条的字体也修改
            tSpComBox_fontSize.Font = dfm.font;
            // The zoom box uses the same font as the font combo boxes.
            tSpBtn_zoomSize_L0186.Font = dfm.font;
        }
        /// <summary>
        /// 程序异常捕捉  异常信息输入到log文件中,
        /// 该日志文件在系统盘根目录下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void UnhandledExceptions(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // Takes the drive prefix from the system folder path. For example,
                // C:\Windows\system32 gives C:, so the log is written to
                // C:\reportUnhandledExceptions.log.
                string logdir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                // A path shorter than two characters gives no drive prefix, so nothing is logged.
                if (logdir.Length < 2)
                {
                    return;
                }
                string l = logdir.Substring(0, 2);
                // Append mode creates the file if it is missing; otherwise it adds to the end.
                using (FileStream fs = new FileStream(l + @"\reportUnhandledExceptions.log", FileMode.Append, FileAccess.Write))
                {
                    using (StreamWriter sr = new StreamWriter(fs, Encoding.UTF8))
                    {
                        // Each entry is a timestamp line followed by the exception object's text.
                        sr.WriteLine("dataTime: " + DateTime.Now.ToString() + "\r\n");
                        sr.WriteLine(args.ExceptionObject);
                    }
                }
            }
            catch
            {
            }
        }

        #region vidzard 时的页面相关
        /// <summary>
        /// 初始化组件
        /// </summary>
        public void initCompoment()
        {
            // Creates the bottom, right and left tab user controls, each bound to this form.
            // initEvent calls this before it uses UC_tab_left and UC_tab_right.
            UC_tab_bottomn = new UserC_TabControl_Bottomn(this);
            UC_tab_right = new UserC_TabControl_Right(this);
            UC_tab_left = new UserC_TabControl_Left(this);
        }

        /// <summary>
        /// 初始化Vidzard组件
        /// </summary>
        public void initCompomentVizard()
        {
            // The wizard control is created only outside Advanced mode, and at most once.
            if (dfm.m_appMode == ApplicationMode.Advanced)
            {
                return;
            }
            if (UC_Vizard != null)
            {
                return;
            }
            UC_Vizard = new UserC_Vizard();
            // The wizard control reaches the main form through its fm field.
            UC_Vizard.fm = this;
        }
        /// <summary>
        /// 设置主窗口界面显示形式，当前进入时还是退出Vidzard的模式
        /// </summary>
        public void setMainInterface(ApplicationMode appMode)
        {
            // appMode is the mode being entered; Vidzard sets up the wizard layout, and any other
            // value restores the normal one.
            bool isVidzard = appMode == ApplicationMode.Vidzard;
            
            // 将系统当前模行为记录到配置文件中
            MileRex.Properties.Settings.Default.SystemAppMode = (int)appMode;

            // Vidzard checks edition info with 1, Advanced with the edition stored in dfm; other
            // modes only have their title and edition check skipped.
            switch (appMode)
            {
                case ApplicationMode.Vidzard:
                    aFunction.setVizardFormMainText();
                    FrameWork.FrameWork.CheckEditionInfo(1);
                    break;
                case ApplicationMode.Advanced:
                    aFunction.setFormMainText();
                    FrameWork.FrameWork.CheckEditionInfo((int)dfm.SystemEdition);
                    break;
            }

            // The new mode is stored before the dispose calls below, so those calls see the mode
            // being entered.
            dfm.m_appMode = appMode;
            // Until the wizard control exists, only the advanced-mode resources are released.
            // After that, delegateBase decides what to release for the target mode.
            if (UC_Vizard == null)
                operateVizardFun.disposeAdvancedResource();//高级模式资源释放
            else
                delegateBase.disposeResource(appMode);

            if (isVidzard)
            {
                // Selecting the batch report tab and calling selectIndexChanged explicitly brings
                // the left tab into line with that tab.
                UC_tab_left.tabControl_left.SelectedTab = UC_tab_left.tp_BatchReport;
                this.UC_tab_left.selectIndexChanged(UC_tab_left.tabControl_left);
                // The report panel's undo/redo manager is handed to initRedoUndoManager and
                // replaced with what it returns.
                dfm.curObject.com_reportPanel.undoRedoManager_R = redoUndoFun.initRedoUndoManager(dfm.curObject.com_reportPanel.undoRedoManager_R);

            }
            else
            {
                // The wizard records nothing: leaving it, undo and redo take the current mode's manager.
                redoUndoFun.changeUndoRedoManager(dfm.m_systemMode);
            }

            // 初始化UC_Vizard
            initCompomentVizard();
            if (UC_Vizard == null)
                return;

            // The side and bottom panels show only outside the wizard.
            panel_Bottom.Visible = !isVidzard;
            panel_Left.Visible = !isVidzard;
            panel_Right.Visible = !isVidzard;

            if (isVidzard)
            {
                // In the wizard, the toolbar container and main menu are taken off the form, and
                // the wizard control fills the client area.
                this.Controls.Remove(tSpContainer_shortCut);
                this.Controls.Remove(mainMenu);
                this.Controls.Add(UC_Vizard);
                UC_Vizard.Dock = DockStyle.Fill;
            }
            else
            {
                // Leaving the wizard adds the toolbar container and menu back and removes the
                // wizard control.
                this.Controls.Add(tSpContainer_shortCut);
                this.Controls.Add(mainMenu);
                this.Controls.Remove(UC_Vizard);

            }
            // Texts are reapplied after the controls have been swapped, so controls that were just
            // added back get the current language.
            languageFun.setControlLanguage(this);
            languageFun.setSaveASItemLanguage();


        }
        #endregion

        #region 文件控制

        private void menuItem_open_Click(object sender, EventArgs e)
        {
            // The menu Open item and the toolbar Open button both use aFunction.openFile.
            aFunction.openFile();
        }

        #endregion

        #endregion

        #endregion

        #region 快捷键设置
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region Parameter


        #endregion

        #region method

        /// <summary>
        /// 设置快捷键
        /// </summary>
        private void keyInitial()
        {
            // The ZoomOut menu item gets Ctrl+Add (numeric keypad plus) and the ZoomIn item gets
            // Ctrl+Subtract (numeric keypad minus).
            tSpMnu_Image_ZoomOut_L0034.ShortcutKeys = (Keys.Add | Keys.Control);
            tSpMnu_Image_ZoomIn_L0035.ShortcutKeys = (Keys.Subtract | Keys.Control);
        }
        #endregion

        #region 按钮功能
        /// <summary>
        /// 缩小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fAnalysis_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel does nothing when there is no current analysis window or when it has been
            // disposed.
            if (dfm.curObject.fAnalysis == null) return;
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;
            // GetKeyState returns a negative value while the key is held down, so only wheel turns
            // made with the left Ctrl key held resize the window.
            if (SystemAPI.GetKeyState((int)Keys.LControlKey) < 0)
            {
                // The wheel delta is passed on as it is; its sign gives the direction.
                initFormFun.resizeForm(dfm.curObject.fAnalysis, e.Delta);
            }
        }
        /// <summary>
        /// 工具栏   数据导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Tool_DataExport_Click(object sender, EventArgs e)
        {
            // The export window opens only for a live current analysis window.
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;
            aFunction.showDataExport(dfm.curObject.fAnalysis);

        }

        /// <summary>
        /// 打开系统参数设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_System_Setting_Click(object sender, EventArgs e)
        {
            // The settings window opens as a modal dialog with this form as its parameter.
            FormSetting fs = new FormSetting(this);
            fs.ShowDialog();
        }
        /// <summary>
        /// 缩小现实图像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Image_ZoomOut_Click(object sender, EventArgs e)
        {
            // The zoom menu items and the matching toolbar buttons call the same resizeForm
            // overload with the same ZoomType.
            initFormFun.resizeForm(ZoomType.ZoomOut);
        }
        /// <summary>
        /// 放大显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Image_ZoomIn_Click(object sender, EventArgs e)
        {
            initFormFun.resizeForm(ZoomType.ZoomIn);
        }
        /// <summary>
        /// 显示图像实际尺寸的百分比
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Image_Zoom_Click(object sender, EventArgs e)
        {
            initFormFun.resizeForm(ZoomType.Zoom);
        }

        /// <summary>
        /// 实时上传USB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Monitor_USB_Click(object sender, EventArgs e)
        {
            // Starts a real-time connection over USB; the network item below differs only in the
            // channel mode.
            openInterfaceFun.realTimeConnect(ChannelMode.S_AD_From_USB);
        }
        /// <summary>
        /// 实时上传网络
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Monitor_NET_Click(object sender, EventArgs e)
        {
            openInterfaceFun.realTimeConnect(ChannelMode.S_AD_From_NET);
        }

        /// <summary>
        /// 新建测试报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Report_New_Click(object sender, EventArgs e)
        {            
           //V2.44 新建报表不考虑权限。2012-7-26
            proFunction.moveAnalysisDataToReport(true);
        }
        /// <summary>
        /// 设置当前的发射率  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_System_Emissivty_Click(object sender, EventArgs e)
        {
            // When setEdition.IsTest returns true for this feature, the emissivity window does not
            // open.
            if (setEdition.IsTest("fm_System_Emissivty", true)) return;
            // flag is passed in and then inverted, so each opening receives the opposite value of
            // the one before. For example, false on one opening becomes true on the next.
            FormRadiance_L0654 fr = new FormRadiance_L0654(this,flag);
            flag = !flag;
            fr.ShowDialog();
        }

        #endregion

        /// <summary>
        /// 监测并解析传入的数据.
        /// </summary>
        /// <param name="m"></param>
        protected override void DefWndProc(ref Message m)
        {
            // Messages whose LParam is read as a COPYDATASTRUCT are handled here; all other
            // messages go to the base default handling.
            switch (m.Msg)
            {
                case 0x4A:
                    COPYDATASTRUCT cs = new COPYDATASTRUCT();
                    Type t = cs.GetType();
                    // GetLParam marshals the structure the LParam points to into a managed copy.
                    cs = (COPYDATASTRUCT)m.GetLParam(t);  //拷贝数据

                    // Returning here keeps this message from reaching base.DefWndProc.
                    return;
            }
            base.DefWndProc(ref m);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The temporary folder is cleared each time the form loads.
            fileIoOperate.deleteTempDir();
            // The window handle exists once Load runs, so it can be registered with FrameWork.
            MileRex.FrameWork.FrameWork.SetMainWnd(this.Handle);
        }
        /// <summary>
        /// 菜单文件-另存为-Sat格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_File_SaveAs_SAT_Click(object sender, EventArgs e)
        {
            // Saves As SAT without first checking the current window here.
            aFunction.saveAs(FileType.SAT);
        }
        /// <summary>
        /// 菜单文件-另存为-CCd格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_File_SaveAs_CCD_Click(object sender, EventArgs e)
        {
            // Saving as CCD needs a live visual-image window; otherwise nothing happens.
            if (aFunction.checkfVisualImageIsDispose(dfm.curObject.fVisualImage)) return;
            aFunction.saveAs(FileType.CCD);

        }
        /// <summary>
        /// 工具条另存为saratoga
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_File_SaveAs_SAR_Click(object sender, EventArgs e)
        {
            aFunction.saveAs(FileType.SAR);
        }

        /// <summary>
        /// 保存 IRT 文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_File_SaveAs_IRT_Click(object sender, EventArgs e)
        {
            // IRT saves the Report mode's windows and IRW saves the Analysis mode's windows. Both
            // pass true, while the plain Save handlers pass false.
            aFunction.SaveWorkWindows(SystemMode.Report,true);

        }
        /// <summary>
        /// 保存IRW 文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_File_SaveAs_IRW_Click(object sender, EventArgs e)
        {
            aFunction.SaveWorkWindows(SystemMode.Analysis,true);
        }

        /// <summary>
        /// 文件操作,打开设置窗口 功能菜单 （文件操作）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_File_FileOperation_Click(object sender, EventArgs e)
        {
            // Opens the file-operation dialog modally.
            FormFileEdit fromPalette = new FormFileEdit(this);
            fromPalette.ShowDialog();
        }

        /// <summary>
        /// 点击引用Paltte
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Img_ImageProcessing_palette_Click(object sender, EventArgs e)
        {
            // The palette, adjustment, isotherm and temperature-parameter entries all call irSet
            // on the live analysis window, differing only in the IRSettingStyle.
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;

            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.Palette);

        }

        /// <summary>
        /// 图像调节窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Img_ImageProcessing_Adjusting_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.Adjustment);
        }
        /// <summary>
        /// 等温线窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Img_ImageProcessing_Isothem_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.Isothermal);
        }

        /// <summary>
        /// 进入自定义palette界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_System_CustomPalette_Click(object sender, EventArgs e)
        {
            // Opens the custom-palette dialog modally.
            FormPallete fPalette = new FormPallete(this);
            fPalette.ShowDialog();
        }

        /// <summary>
        /// 开启录像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_Record_Click(object sender, EventArgs e)
        {
            // Opens the recording setup through aFunction.
            aFunction.showRecordSet();
        }

        /// <summary>
        /// 点击融合菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Image_Fusin_Click(object sender, EventArgs e)
        {
            // Opens the fusion dialog modally.
            FormFuse ff = new FormFuse(this);
            ff.ShowDialog();
        }

        /// <summary>
        /// 选择系统语言
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_System_language_Click(object sender, System.EventArgs e)
        {
            // An item with no Tag or an empty Tag gets en-US written into its Tag, so that item
            // chooses en-US from then on.
            if (((ToolStripMenuItem)sender).Tag == null || ((ToolStripMenuItem)sender).Tag.ToString() == "")
            {
                ((ToolStripMenuItem)sender).Tag = "en-US";
            }
            // The language is switched before it is stored and before the texts and title are
            // refreshed.
            languageFun.resetLanguage(((ToolStripMenuItem)sender).Tag.ToString());

            // The chosen culture name is saved to disk when the form closes.
            MileRex.Properties.Settings.Default.Language = ((ToolStripMenuItem)sender).Tag.ToString();//记录用户语种
            languageFun.SetLaguageChange();// 显示语言设置
            aFunction.SetFormToolStipButton_SystemMode();

            aFunction.setFormMainText();
        }

        /// <summary>
        /// 设置当前报警点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Monitor_Setting_Click(object sender, EventArgs e)
        {
            // Opens the alarm settings for the current analysis window's sub-window control.
            if (dfm.curObject.fAnalysis == null) return;
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;
            FormAlarmSet fas = new FormAlarmSet(dfm.curObject.fAnalysis.UC_C_subwin);
            fas.ShowDialog();
        }

        /// <summary>
        /// 打开输出界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Image_ImgSubtraction_Click(object sender, EventArgs e)
        {
            // Opens the temperature subtraction dialog modally.
            FormTempSubtract ff = new FormTempSubtract(this);
            ff.ShowDialog();
        }

        /// <summary>
        /// 打开  输出界面   调温参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Tool_TempSetting_Click(object sender, EventArgs e)
        {
            //V2013 修改打开调温界面
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.TempParameter);
        }

        /// <summary>
        /// Close main from  正常关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_File_CloseFormMain_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the settings.
            this.Close();
        }

        private void tSpContainer_shortCut_TopToolStripPanel_Resize(object sender, EventArgs e)
        {
            // The container's height follows its top panel, so it grows or shrinks as toolbar rows
            // are added or hidden.
            tSpContainer_shortCut.Height = tSpContainer_shortCut.TopToolStripPanel.Height;
        }

        private void toolStripBtn_drawing_point_L0137_Click(object sender, EventArgs e)
        {
            // Each drawing handler passes its shape together with its toolbar button and matching
            // menu item, so that aFunction can keep the two in step.
            aFunction.setSelectGraphicButtonState(Graphic.Point, toolStripBtn_drawing_point_L0137, tSpMnu_Tool_Paint_Select_Point_L0051);
        }

        private void toolStripBtn_drawing_line_L0138_Click(object sender, EventArgs e)
        {
            aFunction.setSelectGraphicButtonState(Graphic.Line, toolStripBtn_drawing_line_L0138, tSpMnu_Tool_Paint_line_L0052);
        }

        private void toolStripBtn_drawing_Polyline_L0141_Click(object sender, EventArgs e)
        {
            aFunction.setSelectGraphicButtonState(Graphic.Curve, toolStripBtn_drawing_Polyline_L0141, tSpMnu_Tool_Paint_Polyline_L0053);
        }

        private void toolStripBtn_drawing_Rectangle_L0139_Click(object sender, EventArgs e)
        {
            aFunction.setSelectGraphicButtonState(Graphic.Rectangle, toolStripBtn_drawing_Rectangle_L0139, tSpMnu_Tool_Paint_Rectangle_L0056);
        }

        private void toolStripBtn_drawing_circle_L0140_Click(object sender, EventArgs e)
        {
            aFunction.setSelectGraphicButtonState(Graphic.Circle, toolStripBtn_drawing_circle_L0140, tSpMnu_Tool_Paint_Circle_L0057);
        }

        private void toolStripBtn_drawing_Polygon_L0142_Click(object sender, EventArgs e)
        {
            aFunction.setSelectGraphicButtonState(Graphic.Polygon, toolStripBtn_drawing_Polygon_L0142, tSpMnu_Tool_Paint_Polygon_L0058);
            // While the polygon button is checked, the delete button and delete menu item are
            // disabled; unchecking it enables them again.
            tSpMnu_Tool_Paint_Delete_L0059.Enabled = toolStripBtn_drawing_delete_L0059.Enabled = !(toolStripBtn_drawing_Polygon_L0142.Checked);
        }

        private void toolStripBtn_drawing_delete_L0143_Click(object sender, EventArgs e)
        {
            // The delete handler passes the button and menu item whose names end in L0059.
            aFunction.setSelectGraphicButtonState(Graphic.Delete, toolStripBtn_drawing_delete_L0059, tSpMnu_Tool_Paint_Delete_L0059);
        }

        private void toolStripBtn_drawing_Selsct_L0135_Click(object sender, EventArgs e)
        {
            aFunction.setSelectGraphicButtonState(Graphic.Select, toolStripBtn_drawing_Selsct_L0135, tSpMnu_Tool_Paint_Select_L0048);
        }

        private void toolStripBtn_drawing_Vernier_L0884_Click(object sender, EventArgs e)
        {
            aFunction.setSelectGraphicButtonState(Graphic.Vernier, toolStripBtn_drawing_Vernier_L0884, tSpMnu_Tool_Paint_Vernier_L0046);
        }

        /// <summary>
        /// 2011-11-10 新增温差线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBtn_drawing_TempDiff_Click(object sender, EventArgs e)
        {
            aFunction.setSelectGraphicButtonState(Graphic.TempDiff, toolStripBtn_drawing_TempDiff_L1066, tSpMnu_Tool_Paint_tempDiff_L1066);
        }

        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag entering the form is shown as a move, whatever data it carries.
            e.Effect = DragDropEffects.Move;
        }

        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            // The drop is ignored when aFunction.SetDragDropflag rejects the drop point, given in
            // screen coordinates.
            if (!aFunction.SetDragDropflag(e.X, e.Y)) return;

            // The default open settings from the batch-report explorer are applied before the
            // files are opened.
            UC_tab_left.UC_batchReport_explorer.fOpen.UC_openDefualtSet.Apply();

            // The wait cursor stays on until both open paths below have finished.
            Cursor = Cursors.WaitCursor;
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Each element of the dropped file array is copied out as a string.
                int length = ((Array)e.Data.GetData(DataFormats.FileDrop)).Length;
                string[] paths = new string[length];
                for (int i = 0; i < length; i++)
                {
                    paths[i] = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(i).ToString();
                }
                // The paths are sorted by aFunction before they are opened.
                paths = aFunction.sortSelectfile(paths);
                openInterfaceFun.openSystemChannelFils(paths);
            }
            else if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // Text drops are split on '|'. For example, a.sat|b.sat gives two paths.
                string[] paths = e.Data.GetData(DataFormats.StringFormat).ToString().Split('|');
                paths = aFunction.sortSelectfile(paths);
                openInterfaceFun.openSystemChannelFils(paths);
            }
            Cursor = Cursors.Default;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //添加保存设置值功能.
            try
            {
                // If saving fails, a message is shown and the form still closes, because the close
                // is not cancelled.
                MileRex.Properties.Settings.Default.Save();
            }
            catch
            {
                MessageBox.Show("系统初始化值保存失败!");
            }
        }

        private void tSpMnu_File_SaveIRTMnu_Click(object sender, EventArgs e)
        {
            // Save, the save menu items and the save toolbar button all save the current mode's
            // windows with false.
            aFunction.SaveWorkWindows(dfm.m_systemMode, false);
        }

        private void tSpMnu_File_SaveIRW_Click(object sender, EventArgs e)
        {
            aFunction.SaveWorkWindows(dfm.m_systemMode, false);
        }

        private void toolStripBtn_ReportArrow_L0180_Click(object sender, EventArgs e)
        {
            aFunction.setReportSelectButtonState(AddObject.Arrow, TSpMenuItem_addReportArrowMnu_L0083, toolStripBtn_ReportArrow_L0180);
        }

        private void toolStripBun_reportText_table_L0181_Click(object sender, EventArgs e)
        {
            aFunction.setReportSelectButtonState(AddObject.Table, TSpMenuItem_addTableMnu_L0085, toolStripBun_reportText_table_L0181);
        }

        private void toolStripBun_reportText_textBox_L0182_Click(object sender, EventArgs e)
        {
            aFunction.setReportSelectButtonState(AddObject.TextBox, TSpMenuItem_addTextBoxMnu_L0084, toolStripBun_reportText_textBox_L0182);
        }

        private void tspBtn_file_open_Click(object sender, EventArgs e)
        {
            aFunction.openFile();
        }

        private void tSpBtn_file_sava_Click(object sender, EventArgs e)
        {
            aFunction.SaveWorkWindows(dfm.m_systemMode, false);
        }

        private void tSpBtn_file_savaAs_Click(object sender, EventArgs e)
        {
            // Only Analysis and Report modes take part; in any other mode Save As does nothing.
            switch (dfm.m_systemMode)
            {
                case SystemMode.Analysis:
                    // With no active MDI child there is nothing to save.
                    if (this.ActiveMdiChild == null) return;
                    // The active child is recognised by its type name, so FormAnalysis and
                    // FormVisualImage are the only windows handled.
                    switch (this.ActiveMdiChild.GetType().Name)
                    {
                        case "FormAnalysis":
                            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;
                            // For example, an analysis window in S_AD_From_IDE_D mode saves as
                            // SAR, a merged or spliced one saves nothing, and any other mode saves
                            // as SAT.
                            switch (dfm.curObject.fAnalysis.channelMode)
                            {
                                case ChannelMode.S_AD_From_IDE_D:
                                case ChannelMode.S_AD_From_IDE_H264_Video:
                                case ChannelMode.D_From_IDE_D:
                                    aFunction.saveAs(FileType.SAR);
                                    break;
                                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                                case ChannelMode.S_AD_From_Merge:
                                case ChannelMode.S_AD_From_Splicing:
                                    break;
                                default:
                                    aFunction.saveAs(FileType.SAT);
                                    break;
                            }
                            break;
                        case "FormVisualImage":
                            if (aFunction.checkfVisualImageIsDispose(dfm.curObject.fVisualImage)) return;
                            // Merged or spliced visual images are skipped; any other mode saves as
                            // CCD.
                            switch (dfm.curObject.fVisualImage.channelMode)
                            {
                                case ChannelMode.S_AD_From_Merge:
                                case ChannelMode.S_CCD_From_Merge:
                                case ChannelMode.S_AD_From_Splicing:
                                    break;
                                default:
                                    aFunction.saveAs(FileType.CCD);
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case SystemMode.Report:
                    // In Report mode, Save As goes through SaveWorkWindows with true.
                    aFunction.SaveWorkWindows(dfm.m_systemMode, true);
                    break;
            }
        }

        private void tSpBtn_file_savaAll_Click(object sender, EventArgs e)
        {
            // Saves all windows of the current mode, passing true.
            aFunction.SaveAll(dfm.m_systemMode, true);
        }
        private void tSpBtn_file_playFolder_L0882_Click(object sender, EventArgs e)
        {
            // Plays a folder through aFunction.
            aFunction.playFolder();
        }

        private void tspBtn_file_new_Click(object sender, EventArgs e)
        {
            // Unlike the New Report menu handler, the toolbar New button checks setEdition.IsTest
            // first and stops when it returns true.
            if (setEdition.IsTest("fm_Report_new", true)) return;
            proFunction.moveAnalysisDataToReport(true);
        }

        private void tspBtn_file_closeIR_Click(object sender, EventArgs e)
        {
            // These close windows through closeAllWindows, with false for the single-close button
            // and true for close-all.
            aFunction.closeAllWindows(false);
        }

        private void tspBtn_file_closeAll_Click(object sender, EventArgs e)
        {
            aFunction.closeAllWindows(true);
        }

        private void tSpMnu_File_ClosePag_L0015_Click(object sender, EventArgs e)
        {
            // The template close items follow the same pattern: false for a single close and true
            // for close-all.
            aFunction.closeAllTemplate(false);
        }

        private void tSpMnu_File_CloseAllPag_L0016_Click(object sender, EventArgs e)
        {
            aFunction.closeAllTemplate(true);
        }

        private void tSpBtn_zoomOut_Click(object sender, EventArgs e)
        {
            // The zoom toolbar buttons call the same resizeForm overloads as the zoom menu items.
            initFormFun.resizeForm(ZoomType.ZoomOut);
        }

        private void tSpBtn_zoomIn_Click(object sender, EventArgs e)
        {
            initFormFun.resizeForm(ZoomType.ZoomIn);
        }

        private void tSpBtn_zoom_Click(object sender, EventArgs e)
        {
            initFormFun.resizeForm(ZoomType.Zoom);
        }
    }
}
