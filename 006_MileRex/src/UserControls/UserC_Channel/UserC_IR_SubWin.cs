/*
 * Runs one infrared image channel inside a container sub-window. The constructor builds the
 * channel data (dcl, dg, dcn) from the main form's current state or a stored template, asks the
 * main form to create the channel, and registers the window handle with FrameWork so channel
 * messages arrive in WndProc. Mouse input on the black panel and arrow keys go to the DrawGraphs
 * object dwg, which tracks the selected chart through dwg.m_ModifyInfo.sn, a key into
 * dg.chartInfoDic. The right-click menu is rebuilt before each opening from the channel mode,
 * system and application mode, edition and the selected chart. Temperature-unit events convert the
 * channel's stored temperatures and redraw it, and disposeClass undoes the subscriptions, the
 * mover and the message handler before disposing.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Imaging;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;
using MileRex.Business;
using MileRex.DataAccess;
using MileRex.FrameWork;
using MileRex.Component;
#region OPEN_CV
using System.Windows.Forms;


#endregion OPEN_CV

namespace MileRex.UserControls.UserC_Channel
{
    public partial class UserC_IR_SubWin : UserControl
    {
        public bool bWizardRegisterEditPaletteEvnetFlag = false;
        #region 参数
        public int biSNormal = 10000;
        /// <summary>
        /// 主窗口
        /// </summary>
        public FormMain fm;

        /// <summary>
        /// 分析窗口
        /// </summary>
        public FormAnalysis fAnalysis;

        /// <summary>
        /// 与通道相关的属性
        /// </summary>
        public DataChannel dcl;

        /// <summary>
        /// 公用对象
        /// </summary>
        public DataCommon dcn;

        /// <summary>
        /// 通道上绘图相关属性
        /// </summary>
        public DataGraph dg;

        /// <summary>
        /// 绘图对象
        /// </summary>
        public DrawGraphs dwg;

        /// <summary>
        /// 伪彩色绘图对象
        /// </summary>
        public OperatePalette operatePalette;

        /// <summary>
        /// 上一次选择的视图ToolStripMenuItem
        /// </summary>
        public ToolStripMenuItem lastMenuItem = null;

        /// <summary>
        /// Owning container. It must be set before dataAssign, which reads fm and fAnalysis from it
        /// and stores this control back into it.
        /// </summary>
        public UserC_Container_SubWin UC_C_subwin;

        /// <summary>
        /// 数据输出类
        /// </summary>
        public DataExport dataExport = null;

        /// <summary>
        /// 红外通道功能状态
        /// </summary>
        public Factory_ChannelState channelState = null;

        private DataDescription temp_DataDescription;

        #region 刷新控制
        /// <summary>
        /// Starts true. setUpdateState sets it to false while a played recording is between counted
        /// frames and back to true on each counted frame.
        /// </summary>
        private bool _flag_UpDating = true;

        public bool Flag_UpDating
        {
            get { return _flag_UpDating; }
            set { _flag_UpDating = value; }
        }
        #endregion


        #endregion

        #region 构造函数

        public UserC_IR_SubWin(UserC_Container_SubWin UC_C_subwin)
        {
            // Runs first because dataAssign and initViewArrange use menu items that the designer
            // code creates.
            InitializeComponent();
            this.UC_C_subwin = UC_C_subwin;
            // Data objects must exist before initFunctionObject, whose initEvent reads dcl and fm.
            initDataObject();
            initFunctionObject();
        }
        #endregion

        #region 数据与事件的初始化
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void initDataObject()
        {
            // Fresh objects. Several dataAssign branches then replace dcl with a copy of a
            // template channel.
            dcl = new DataChannel();
            dg = new DataGraph();
            dcn = new DataCommon();


            // dataAssign fills the new objects from the container and the main form, so it runs
            // after all three are created.
            dataAssign();
        }

        /// <summary>
        /// 通道数据的分配
        /// </summary>
        public void dataAssign()
        {
            // fm and fAnalysis come from the container; dataExport, dwg and the rest of this
            // method depend on them.
            fAnalysis = UC_C_subwin.fAnalysis;
            fm = UC_C_subwin.fm;
            dataExport = new DataExport(fm);
            // Registers this control on the container so code that holds only the container can
            // reach the IR view.
            UC_C_subwin.UC_IR_subwin = this;
            // The designer size (320×240) is recorded as the original image size before any
            // DataAssign branch runs.
            dcl.imageSize.size_original = this.Size;
            dcl.imageSize.factor = fm.dfm.data_System_File.fFactor;

            //绘图对象
            dwg = new DrawGraphs(UC_C_subwin);
            ////进行数据分配初始化
            dcl.formSn = fm.dfm.formSN;
            // channelMode set here decides the inner switch of the New branch.
            dcl.channelMode = fm.dfm.m_channelMode;
            // Seeds the view-arrangement tracker with the designer's checked "original" item so
            // initViewArrange has something to uncheck.
            lastMenuItem = this.ToolStripMenuItem_orginState_L0869;
            // A factor of 0 is replaced with 1 in both the channel and the system settings, so
            // sizes later scaled by it never collapse to zero.
            if (dcl.imageSize.factor == 0)
            {
                fm.dfm.data_System_File.fFactor = dcl.imageSize.factor = 1;
            }

            // Selects where the channel's settings come from: a template copy, the real-time
            // recording setup, a memory copy, or a new window built from the open-window defaults.
            switch (fm.dfm.m_dataAssign)
            {
                case DataAssign.From_Copy:
                case DataAssign.From_MemoryCopyTemplate:
                    // TryGetValue overwrites this instance through its out parameter, and sets it
                    // to null when the "Defualt" key is absent.
                    DataChannel dtf_from_copy_templete = new DataChannel();
                    fm.dfmConfig.singlePageData.dic_templateIrData.TryGetValue("Defualt", out dtf_from_copy_templete);
                    // dcl is replaced by the template's copy, so the size, factor, formSn and mode
                    // written to the earlier instance above do not carry over in these two cases.
                    dcl = dtf_from_copy_templete.CopyTo();
                    // temp_Lx and defineTemp must each hold exactly three values. Any other length
                    // is reset to the three-element default array.
                    if (dcl.IrSet_DataImageAdjust.temp_Lx.Length != 3)
                    {
                        dcl.IrSet_DataImageAdjust.temp_Lx = new float[] { 9999f, -9999f, -9999f };
                    }
                    if (dcl.IrSet_DataImageAdjust.defineTemp.Length != 3)
                    {
                        dcl.IrSet_DataImageAdjust.defineTemp = new float[] { 9999f, -9999f, -9999f };
                    }
                    // The analysis form takes the template's formSn, because this branch does not
                    // restore the current formSn the way the memory-copy branch does.
                    fAnalysis.formSn = dcl.formSn;
                    // dg and dcl share one chart dictionary here, by reference. The
                    // temperature-conversion handlers skip charts shared this way so each is
                    // converted once.
                    dg.chartInfoDic = dcl.chartInfoDic;
                    // Only the Analysis system mode places the analysis form at the template's
                    // saved location, with manual start position.
                    if (fm.dfm.m_systemMode == SystemMode.Analysis)
                    {
                        fAnalysis.StartPosition = FormStartPosition.Manual;
                        fAnalysis.Location = dcl.dclConfig.location;
                    }
                    break;
                // Temperature parameters and the recording setup are copied from the main form's
                // real-time recording object.
                case DataAssign.From_RealTimeSet:
                    dcl.IrSet_DataTempParameter = fm.dRTRecord.data_realTime_TempParameter.CopyTo();
                    dcl.IrSet_RealTimeRecording = fm.dRTRecord.CopyTo();
                    fm.dfm.fileFullName = "";
                    // With the open-window copy flag set, the palette, image adjustment and
                    // reference-temperature label settings come from the open-window defaults.
                    if (fm.dfm.flag_copyOpenWindow)
                    {
                        dcl.IrSet_DataPalette = fm.dfm.dataOpenWindow.open_Palette.CopyTo();
                        dcl.IrSet_DataImageAdjust = fm.dfm.dataOpenWindow.open_ImageAdjust.CopyTo();
                        dcl.IrSet_DataImageLable.flag_referenceTemp = fm.dfm.dataOpenWindow.open_ImageLable.flag_referenceTemp;
                        dcl.IrSet_DataImageLable.temp_Reference = fm.dfm.dataOpenWindow.open_ImageLable.temp_Reference;
                    }
                    break;
                case DataAssign.From_MemoryCopy:
                    // As with the template copy, the out parameter replaces this instance and is
                    // null when the key is missing.
                    DataChannel dtf_from_memorycopy = new DataChannel();
                    fm.dfmConfig.singlePageData.dic_templateIrData.TryGetValue("Defualt", out dtf_from_memorycopy);
                    dcl = dtf_from_memorycopy.CopyTo();
                    dcl.flag_showDetails = false;
                    // Unlike the From_Copy branch, dg gets its own copy of the chart dictionary,
                    // so later edits to dg's charts do not change dcl's.
                    dg.chartInfoDic = IFormatterSet.CopyTo(dcl.chartInfoDic);
                    // formSn and channelMode are written again because the template copy above
                    // replaced the values set before the switch.
                    dcl.formSn = fm.dfm.formSN;
                    dcl.channelMode = fm.dfm.m_channelMode;
                    // A memory-copied channel's analysis form gets a fixed tool-window border.
                    fAnalysis.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    break;
                case DataAssign.New:
                    // The listed merge, splicing, folder and memory modes keep flag_showDetails
                    // from the new DataChannel. Other modes take it from the system "show file
                    // property" setting, except in Vidzard mode, where it is forced off.
                    switch (dcl.channelMode)
                    {
                        case ChannelMode.S_AD_From_Memory:
                        case ChannelMode.S_AD_From_Merge:
                        case ChannelMode.S_Merge_From_IDE:
                        case ChannelMode.S_AD_From_Folder:
                        case ChannelMode.D_From_Folder:
                        case ChannelMode.S_Splicing_From_IDE:
                        case ChannelMode.S_AD_From_Splicing:
                        case ChannelMode.S_AD_MergeIR_From_IDE_S:
                        case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                            break;

                        default:
                            dcl.flag_showDetails = fm.dfm.data_System_Application.flag_showFileProperty;
                            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
                            {
                                dcl.flag_showDetails = false;
                            }
                            break;
                    }
                    // Open-window defaults and isotherm colours are applied only outside Vidzard
                    // application mode.
                    if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
                    {
                        if (fm.dfm.flag_copyOpenWindow)
                        {
                            // The palette is copied only when the main form reports the palette
                            // state as active. The image adjustment, template flag, template path
                            // and reference temperature are copied whenever the open-window flag
                            // is set.
                            if (fm.proFunction.getActivePaletteState())
                            {
                                dcl.IrSet_DataPalette = fm.dfm.dataOpenWindow.open_Palette.CopyTo();
                            }
                            dcl.IrSet_DataImageAdjust = fm.dfm.dataOpenWindow.open_ImageAdjust.CopyTo();
                            // For an IR-mode adjustment, the copied temp_Lx is reset to the
                            // three-element default array.
                            if (fm.dfm.dataOpenWindow.open_ImageAdjust.adjustMode == ImageAdjustMode.IR)
                            {
                                dcl.IrSet_DataImageAdjust.temp_Lx = new float[] { 9999f, -9999f, -9999f };//复制调整没用
                            }
                            dcl.flag_Template = fm.dfm.dataOpenWindow.flag_Template;
                            dcl.template_Path = fm.dfm.dataOpenWindow.template_Path;
                            dcl.IrSet_DataImageLable.flag_referenceTemp = fm.dfm.dataOpenWindow.open_ImageLable.flag_referenceTemp;
                            dcl.IrSet_DataImageLable.temp_Reference = fm.dfm.dataOpenWindow.open_ImageLable.temp_Reference;
                        }
                        // Isotherm colours come from the system isotherm settings only when their
                        // apply flag is set.
                        if (fm.dfm.data_System_Isotherm.flag_apply)
                        {
                            dcl.IrSet_DataIsotherm.colorPices = fm.dfm.data_System_Isotherm.colorPices;
                        }
                    }
                    break;
                default:
                    break;
            }
            // Runs after the switch so the container gets the arrangement that the copied template
            // may have brought in.
            UC_C_subwin.viewArrange = dcl.viewArrange;


            // These two are written after the switch and so replace any values a template copy
            // carried in.
            dcl.fileFullName = fm.dfm.fileFullName;
            dcl.channel_Id = fm.dfm.m_channelID;
        }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            // OperatePalette gets this control and is created before initEvent.
            operatePalette = new OperatePalette(this);
            initEvent();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            try
            {
                // Asks the main form to create the channel for the container. On failure,
                // creatChannelFalse removes the container in Report mode and the rest of the setup
                // is skipped.
                dcl.bFlag = fm.initFormFun.creatChannel(UC_C_subwin);
                if (!dcl.bFlag)
                {
                    creatChannelFalse();
                    return;
                }
                // These calls run only after the channel exists, and the calibration range is read
                // into dcl before the message handler is registered.
                fm.aFunction.checkIrSetDataImageAdjust(UC_C_subwin);
                fm.aFunction.setNetConnectState(this, true);
                fm.initFormFun.getChannelEffectiveSize(UC_C_subwin);
                getCalibTempRange();
                // Reading this.Handle creates the window handle if needed. This registration is
                // how FrameWork messages for this channel reach WndProc, and disposeClass removes
                // it with the same handle.
                FrameWork.FrameWork.AddChannelMsgHandler(dcl.channel_Id, this.Handle);
               
                initViewArrange();
                // The file information is rebuilt from this control after the view arrangement is
                // set.
                dcl.dclConfig.satFileInfo = fm.aFunction.initWelroTecFileInfo(this);
                // Chooses the control size by data source. Both template copies use the saved real
                // size, and the other modes use the initial size. The panel is anchored on all
                // four sides, so this resize also fires Panel_Ir_subwin_Resize.
                switch (fm.dfm.m_dataAssign)
                {
                    case DataAssign.From_Copy:
                        DataChannel dtf_channel = new DataChannel();
                        fm.dfmConfig.singlePageData.dic_templateIrData.TryGetValue("Defualt", out dtf_channel);
                        // From_Copy also copies the template's temperature parameters and pushes
                        // them to FrameWork for layer 0 of this channel.
                        dcl.IrSet_DataTempParameter = dtf_channel.IrSet_DataTempParameter.CopyTo();
                        FrameWork.FrameWork.SetTempParameter(dcl.channel_Id, 0, dcl.IrSet_DataTempParameter.tempParameterStruct);
                        this.Size = dcl.imageSize.size_real;
                        break;
                    case DataAssign.From_MemoryCopyTemplate:
                        this.Size = dcl.imageSize.size_real;
                        break;
                    case DataAssign.From_MemoryCopy:
                        this.Size = dcl.imageSize.size_initial;
                        break;
                    case DataAssign.New:
                        this.Size = dcl.imageSize.size_initial;
                        break;
                    case DataAssign.From_RealTimeSet:
                        this.Size = dcl.imageSize.size_initial;
                        break;
                    default:
                        break;
                }

                // Applies the current language to this control's texts, including the menu.
                fm.languageFun.setControlLanguage(this);
                //本地对象初始化
                initControlMover(true);
                // Both temperature events are subscribed here and unsubscribed in disposeClass.
                // Delegates compare by target and method, so the -= calls there remove these exact
                // handlers.
                fm.convertTemp.convertTempEvent += new ConvertTemperature.DelegateConvertTemp(aFunction_convertTempEvent);
                fm.convertTemp.EventConvertSystemTempStander += new ConvertTemperature.DelegateSystemConvertTemp(aFunction_convertTempEvent);

            }
            catch (Exception ex)
            {
                // Any exception during setup is logged, the channel is removed from the report
                // panel in Report mode, and the text is shown to the user.
                FileIOOperate.WriteLog(ex.ToString(), "");
                creatChannelFalse();
                MessageBox.Show(ex.ToString());
            }
        }

        void getCalibTempRange()
        {
            // Fills the channel's calibration temperature range through the main form's processing
            // object.
            fm.proFunction.getCalibTempRange(dcl);
        }

        #region 温标事件

        /// <summary>
        /// Converts every stored temperature when the unit changes. The isotherm is converted only
        /// in Analysis application mode. Charts in both dcl.chartInfoDic and dg.chartInfoDic are
        /// walked, each chart once, and the channel is redrawn at the end.
        /// </summary>
        void aFunction_convertTempEvent(bool flag)
        {
            dcl.IrSet_DataImageAdjust.convertTemp(fm, flag);
            if (fm.dfm.m_appMode == ApplicationMode.Analysis)
            {
                dcl.IrSet_DataIsotherm.convertTemp(fm, flag);
            }
            dcl.IrSet_DataTempRange.convertTemp(fm, flag);
            dcl.IrSet_DataImageLable.convertTemp(fm, flag);
            // A chart that dg holds too (one dictionary for both after a template copy or a save)
            // is converted once, in the dg loop.
            foreach (var chartInfo in dcl.chartInfoDic.Values.Except(dg.chartInfoDic.Values))
            {
                chartInfo.dataImageAdjust.convertTemp(fm, flag);
                chartInfo.dataIsotherm.convertTemp(fm, flag);
            }
            foreach (ChartInfo chartInfo in dg.chartInfoDic.Values)
            {
                chartInfo.dataImageAdjust.convertTemp(fm, flag);
                chartInfo.dataIsotherm.convertTemp(fm, flag);
            }
            FrameWork.FrameWork.DrawChannel(dcl.channel_Id);
        }

        /// <summary>
        /// A channelID of -1 applies to every channel; any other id applies only to the matching
        /// channel. Like the bool overload it redraws the channel, and the window's scale, list
        /// rows and details are shown again in the new unit.
        /// </summary>
        public void aFunction_convertTempEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            // -1 is the broadcast id. Any other id that differs from this channel's returns before
            // anything is converted or redrawn.
            if (channelID != -1)
            {
                if (channelID != dcl.channel_Id)
                {
                    return;
                }
            }
            dcl.IrSet_DataImageAdjust.convertTemp(fm, old_tempStander, new_tempStander);
            if (fm.dfm.m_appMode == ApplicationMode.Analysis)
            {
                dcl.IrSet_DataIsotherm.convertTemp(fm, old_tempStander, new_tempStander);
            }
            else if (fAnalysis != fm.dfm.curObject.fAnalysis)
            {
                dcl.IrSet_DataIsotherm.convertTemp(fm, old_tempStander, new_tempStander);
            }
            dcl.IrSet_DataTempRange.convertTemp(fm, old_tempStander, new_tempStander);
            dcl.IrSet_DataImageLable.convertTemp(fm, old_tempStander, new_tempStander);
            // Same rule as the bool overload: charts shared by both dictionaries are converted
            // once, in the dg loop.
            foreach (var chartInfo in dcl.chartInfoDic.Values.Except(dg.chartInfoDic.Values))
            {
                chartInfo.dataImageAdjust.convertTemp(fm, old_tempStander, new_tempStander);
                chartInfo.dataIsotherm.convertTemp(fm, old_tempStander, new_tempStander);
            }

            foreach (ChartInfo chartInfo in dg.chartInfoDic.Values)
            {
                chartInfo.dataImageAdjust.convertTemp(fm, old_tempStander, new_tempStander);
                chartInfo.dataIsotherm.convertTemp(fm, old_tempStander, new_tempStander);
            }
            FrameWork.FrameWork.DrawChannel(dcl.channel_Id);
            // After the redraw, the scale limits, list view rows and details panel of this
            // analysis form are refreshed so they show the new unit.
            fm.proFunction.updataScaleMaxMinTemp(fAnalysis);
            fm.opeateListView.upDataListViewsItem(fAnalysis);
            fm.aFunction.updataChannelDetailsInfo(fAnalysis);
        }
        #endregion 温标事件
        public void creatChannelFalse()
        {
            // Only Report mode has cleanup to do: the container's parent control is taken off the
            // current report panel. Other modes leave everything in place.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                fm.dfm.curObject.com_reportPanel.Controls.Remove(UC_C_subwin.controlParent);
            }
        }

        

        protected override void CreateHandle()
        {
            // Handle creation is attempted once. Exceptions from it are swallowed, and if no
            // handle exists afterwards, RecreateHandle is called from the finally block.
            if (!IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch { }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// 及时更新视图排列菜单CheckState,选择刚打开时状态
        /// </summary>
        public void initViewArrange()
        {
            // Clears the previous check mark first, so at most the item picked below ends up
            // checked by this method.
            if (lastMenuItem != null)
            {
                lastMenuItem.CheckState = CheckState.Unchecked;
            }
            ToolStripMenuItem currentToolStripMenuItem = null;
            // Maps the stored arrangement to its menu item. The left-right and top-bottom parents
            // stand for LeftRight and TopBottom, and the sub-items for the reversed orders.
            switch (dcl.viewArrange)
            {
                case ViewArrange.Orgin:
                    currentToolStripMenuItem = this.ToolStripMenuItem_orginState_L0869;
                    break;
                case ViewArrange.LeftRight:
                    currentToolStripMenuItem = this.ToolStripMenuItem_leftRightArrange_L0870;
                    break;
                case ViewArrange.TopBottom:
                    currentToolStripMenuItem = this.ToolStripMenuItem_topBottomarRange_L0871;
                    break;
                case ViewArrange.BottomTop:
                    currentToolStripMenuItem = this.TSpMenuItem_BottomTop;
                    break;
                case ViewArrange.RightLeft:
                    currentToolStripMenuItem = this.TSpMenuItem_RightLeft;
                    break;
                default:
                    break;
            }
            // The item is checked, and remembered, only when it differs from the previously
            // remembered item.
            if (lastMenuItem != currentToolStripMenuItem)
            {
                lastMenuItem = currentToolStripMenuItem;
                currentToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// 初始化尺寸
        /// </summary>
        /// <param name="factor_width">width的比例值</param>
        /// <param name="factor_height">height的比例值</param>
        public void initSize(float factor_width, float factor_height)
        {
            // The width is scaled by factor_width and the height is set from the new width. For
            // example, 320 × 1.5 gives a width of 480 and a height of 360.
            this.Width = Convert.ToInt32(this.Width * factor_width);
            this.Height = Convert.ToInt32(this.Width * 0.75);
        }

        /// <summary>
        /// 初始化控件的移动
        /// </summary>
        /// <param name="flagInit">true为初始化，false为取消</param>
        public void initControlMover(bool flagInit)
        {
            // Drag-moving is set up or removed only outside Analysis system mode. It moves the
            // panel's container within its grandparent in any direction.
            if (fm.dfm.m_systemMode != SystemMode.Analysis)
            {
                if (flagInit)
                {
                    MileRex.Business.ControlMover.InitIrMoveInParent(fm, Panel_Ir_subwin, UC_C_subwin.controlParent, UC_C_subwin.controlParent.Parent, Direction.Any);
                }
                else
                {
                    MileRex.Business.ControlMover.DisposeIrMoveInParent(fm, Panel_Ir_subwin, UC_C_subwin.controlParent, UC_C_subwin.controlParent.Parent, Direction.Any);
                }
            }
        }
        public void setBackGroudImage(Image imageIr, Image imageScale)
        {
            // The IR image goes to this panel. The scale image is set only when the container has
            // a scale panel.
            Panel_Ir_subwin.Image_backGround = imageIr;
            if (UC_C_subwin.UC_PS_fAnalysis != null)
            {
                UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Image_backGround = imageScale;
            }
        }

        #region 鼠标响应接口
        private void Panel_Ir_subwin_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks are dropped when operateflag says drawing is blocked. Drawing errors are
            // logged and not shown.
            if (!operateflag())
            {
                return;
            }
            try
            {
                dwg.MouseClick(e);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                ex.ToString();
            }
        }

        private void Panel_Ir_subwin_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The merge modes block drawing in Vidzard while fusing, and in Analysis while one
                // of the point, line, curve, temperature-difference or vernier tools is active.
                // Memory channels ignore mouse-down entirely.
                switch (dcl.channelMode)
                {
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    case ChannelMode.S_AD_From_Merge:
                        if (fm.dfm.m_appMode == ApplicationMode.Vidzard && dcl.flagFusing)
                        {
                            return;
                        }
                        if (fm.dfm.m_appMode == ApplicationMode.Analysis && getToolFlag(fm.dfm.lastGraphic))
                        {
                            return;
                        }
                        //界面激活通道
                        fm.aFunction.activedParentContainer(UC_C_subwin);
                        dwg.MouseDown(e);
                        break;
                    case ChannelMode.S_AD_From_Memory:
                        return;
                    default:
                        //界面激活通道
                        fm.aFunction.activedParentContainer(UC_C_subwin);
                        dwg.MouseDown(e);
                        break;
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// True for the five tools that the merge modes refuse in Analysis mode. Every other
        /// graphic returns false.
        /// </summary>
        private bool getToolFlag(Graphic graphic)
        {
            switch (graphic)
            {
                case Graphic.Point:
                case Graphic.Line:
                case Graphic.Curve:
                case Graphic.TempDiff:
                case Graphic.Vernier:
                    return true;
                default:
                    return false;
            }
        }

        private void Panel_Ir_subwin_MouseMove(object sender, MouseEventArgs e)
        {
            // The magnifier is updated before the operateflag check, so it keeps following the
            // mouse even when drawing is blocked.
            fm.proFunction.Magnifier(this, e);
            if (!operateflag())
            {
                return;
            }
            try
            {
                dwg.MouseMove(e);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                ex.ToString();
            }
        }

        private void Panel_Ir_subwin_MouseUp(object sender, MouseEventArgs e)
        {
            // The magnifier zoom is set before the operateflag check. Unlike click and move, a
            // drawing error here is not caught.
            fm.proFunction.SetMagnifierZoom(this, e);
            if (!operateflag())
            {
                return;
            }
            dwg.MouseUp(e);
        }

        private void Panel_Ir_subwin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!operateflag())
            {
                return;
            }
            // Double-clicks go to the drawing object only when operateflag allows it.
            dwg.MouseDoubleClick(e);
        }
        #endregion

        #region 右键菜单

        private void TSpMenuItem_holeScreen_Click(object sender, EventArgs e)
        {
            // While flag_max is set, operateflag blocks drawing and the context menu opening is
            // cancelled. This handler sets it before the modal full-screen dialog opens.
            dcl.dclConfig.flag_max = true;
            FormMaxSize frm = new FormMaxSize(fAnalysis);
            frm.ShowDialog();
        }

        bool setTSPMenuItemState(UserC_IR_SubWin UC_IR_subwin)
        {
            // channelState must already be assigned. Its references are pointed at the given
            // channel before it decides the menu state, and its result decides whether the menu
            // opens.
            channelState.fAnalysis = UC_IR_subwin.fAnalysis;
            channelState.UC_IR_subwin = UC_IR_subwin;
            channelState.fm = UC_IR_subwin.fm;
            return channelState.setChannelRightButtonState();
        }

        public bool checkDrawingPolgon()
        {
            // True only while a polygon or curve tool is active and dwg has not finished the
            // shape. The menu opening is then cancelled, so right-clicking does not interrupt the
            // shape.
            if (fm.dfm.lastGraphic == Graphic.Polygon || fm.dfm.lastGraphic == Graphic.Curve)
            {
                if (!dwg.m_bFinish)
                {
                    return true;
                }
            }
            return false;
        }
        private void contextMenuStrip_channelMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (checkDrawingPolgon())
            {
                e.Cancel = true;
                return;
            }

            // When the main form's flag_ChannelState is set, the factory-based menu setup replaces
            // all of the logic below.
            if (fm.dfm.flag_ChannelState)
            {
                contextMenuStrip_channelMenu_Opening1(sender, e);
                return;
            }

            if (checkSelectItem(e))
            {
                e.Cancel = true;
                return;
            }

            // The magnifier flag sets Cancel, but the items below are still configured. Code
            // further down only sets Cancel to true, never back to false.
            e.Cancel = dcl.flag_Magnifier;
            TSpMenuItem_distribut_L0069.Enabled = false;
            ToolStripMenuItem_trend_L0070.Visible = false;
            ToolStripMenuItem_AreaImageSet_L0859.Enabled = false;
            // Adding to the splicing window is hidden in Report mode and while the main form's
            // splice button is enabled.
            if (fm.dfm.m_systemMode == SystemMode.Report || fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled)
            {
                this.TSpMenuItem_addToSplit_L0978.Visible = false;
            }
            else
            {
                this.TSpMenuItem_addToSplit_L0978.Visible = true;
            }
            // Shows or hides items by channel mode. Merge and splicing-result channels cancel the
            // menu outright.
            switch (dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.D_From_IDE_D:
                    ToolStripMenuItem_trend_L0070.Visible = true;
                    ToolStripMenuItem_SwitchIR_L0076.Enabled = true;
                    ToolStripMenuItem_fileRename_L10070.Visible = false;
                    ToolStripMenuItem_dataExport_L0075.Visible = true;
                    toolStripSeparator6.Visible = false;
                    TSpMenuItem_3DDistribut_L0856.Visible = false;
                    TSpMenuItem_3DDistribut_L0856.Visible = false;
                    // For played IDE_D channels, switching files is enabled only while the
                    // playback control is not playing.
                    ToolStripMenuItem_SwitchIR_L0076.Enabled = !UC_C_subwin.UC_PTS_fAnalysis.IsPaly;
                    break;
                case ChannelMode.S_AD_From_Folder:
                case ChannelMode.D_From_Folder:
                    ToolStripMenuItem_trend_L0070.Visible = true;
                    ToolStripMenuItem_dataExport_L0075.Visible = false;
                    this.TSpMenuItem_3DDistribut_L0856.Visible = false;
                    ToolStripMenuItem_fileRename_L10070.Visible = false;
                    ToolStripMenuItem_SwitchIR_L0076.Visible = false;
                    ToolStripMenuItem_AreaImageSet_L0859.Visible = false;
                    toolStripSeparator6.Visible = false;
                    // Folder channels also hide add-to-splicing when this edition check returns
                    // true.
                    if (fm.setEdition.GetVersionsInfo("fm_tool_IRSwitch", fm.dfm.SystemEdition))
                    {
                        this.TSpMenuItem_addToSplit_L0978.Visible = false;
                    }
                    break;
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.D_From_NET:
                    ToolStripMenuItem_trend_L0070.Visible = true;
                    ToolStripMenuItem_SwitchIR_L0076.Visible = false;
                    ToolStripMenuItem_fileRename_L10070.Visible = false;
                    ToolStripMenuItem_dataExport_L0075.Visible = true;
                    TSpMenuItem_3DDistribut_L0856.Visible = false;
                    toolStripSeparator6.Visible = false;
                    this.TSpMenuItem_addToSplit_L0978.Visible = false;
                    break;
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_AD_From_Splicing:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    e.Cancel = true;
                    return;
                case ChannelMode.S_Splicing_From_IDE:
                    this.TSpMenuItem_addToSplit_L0978.Visible = false;
                    break;
                default:
                    break;
            }
            bool flagEnabledParameter = false;
            // A chart is selected. Its sn must be a key in dg.chartInfoDic, or the indexer throws
            // KeyNotFoundException.
            if (dwg.m_ModifyInfo.m_position != GraphicPoisition.Null)
            {
                TSpMenuItem_chart_lock_L0044.Enabled = true;
                ChartInfo chartInfo = null;
                chartInfo = dg.chartInfoDic[dwg.m_ModifyInfo.sn];
                TSpMenuItem_chart_hide_L0045.Checked = chartInfo.flag_hiden;
                TSpMenuItem_chart_lock_L0044.Checked = chartInfo.flag_lock;
                ToolStripMenuItem_Histogram_L0071.Enabled = false;
                // Distribution needs a line or curve. Area charts (circle, rectangle, polygon)
                // enable histogram and area adjustment and allow adding to splicing.
                switch (chartInfo.chart_id)
                {
                    case Graphic.Point:
                        break;
                    case Graphic.Line:
                        TSpMenuItem_distribut_L0069.Enabled = true;
                        break;
                    case Graphic.Curve:
                        TSpMenuItem_distribut_L0069.Enabled = true;
                        break;
                    case Graphic.Circle:
                    case Graphic.Rectangle:
                    case Graphic.Polygon:
                        //结合分布状态判断
                        ToolStripMenuItem_Histogram_L0071.Enabled = true;
                        flagEnabledParameter = true;
                        ToolStripMenuItem_Histogram_L0071.Enabled = true;
                        ToolStripMenuItem_AreaImageSet_L0859.Enabled = true;
                        ToolStripMenuItem_AreaImageSet_L0859.Checked = chartInfo.flag_areaAdjust;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                TSpMenuItem_chart_lock_L0044.Enabled = false;
                flagEnabledParameter = true;
                TSpMenuItem_chart_hide_L0045.Checked = false;
                TSpMenuItem_chart_lock_L0044.Checked = false;
                ToolStripMenuItem_Histogram_L0071.Enabled = true;
            }

            // Clear-all, graph settings and save-template need at least one chart.
            bool enableParameter = dg.chartInfoDic.Count > 0 ? true : false;
            ToolStripMenuItem_ClearGraph_L0864.Enabled = ToolStripMenuItem_GraphSet_L0061.Enabled = enableParameter;
            ToolStripMenuItem_saveGraphTemplate_L0957.Enabled = dg.chartInfoDic.Count > 0 ? true : false;

            setSetSplictingMenuState(flagEnabledParameter);
            // A maximized channel cancels the menu here, after the items are set up.
            if (dcl.dclConfig.flag_max)
            {
                e.Cancel = true;
                return;
            }

            fm.aFunction.setSelectGraphicButtonState(fm.dfm.lastGraphic,
                                                         fm.toolStripBtn_drawing_Selsct_L0135,
                                                         fm.tSpMnu_Tool_Paint_Select_L0048);
            fm.setEdition.setFormAnalysisState(fAnalysis);
            setTempDiffState();
            setMemoryChannelMenu();
            ToolStripMenuItem_delete_L0867.Visible = fm.dfm.m_systemMode == SystemMode.Report;
            set3DState();
            setCopyPasteState();
            TSpMenuItem_chart_hide_L0045.Visible = false;
            // This later assignment replaces the Enabled value set by setSetSplictingMenuState:
            // add-to-splicing is enabled only while no splicing sn is recorded.
            TSpMenuItem_addToSplit_L0978.Enabled = fm.dfm.strSplitingSn == "";
        }

        private void contextMenuStrip_channelMenu_Opening1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (checkSelectItem(e))
            {
                e.Cancel = true;
                return;
            }
            // As in the main handler, an active magnifier cancels the menu.
            e.Cancel = dcl.flag_Magnifier;

            // The factory's state for the current mode is used. When it returns null, the previous
            // channelState is kept.
            channelState = Factory_ChannelState.getChannelState(dcl.channelMode) ?? channelState;
            //通过通道状态工厂类来设置菜单状态
            if (!setTSPMenuItemState(this))
            {
                e.Cancel = true;
                return;
            }
            if (dcl.dclConfig.flag_max)
            {
                e.Cancel = true;
                return;
            }

            fm.aFunction.setSelectGraphicButtonState(fm.dfm.lastGraphic,
                                                         fm.toolStripBtn_drawing_Selsct_L0135,
                                                         fm.tSpMnu_Tool_Paint_Select_L0048);
        }

        /// <summary>
        /// 右键取消，当为拼接子项添加不成功，或则缓存通道时取消菜单
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool checkSelectItem(System.ComponentModel.CancelEventArgs e)
        {
            // Vidzard returns true without touching e; the caller sets Cancel. A selected
            // temperature-difference chart sets Cancel here as well.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                return true;
            }
            if (dwg.m_ModifyInfo.m_position != GraphicPoisition.Null)
            {
                string sn = dwg.m_ModifyInfo.sn;
                // ContainsKey guards the lookup, so a stale sn returns false instead of throwing.
                if (dg.chartInfoDic.ContainsKey(sn) && dg.chartInfoDic[sn].chart_id == Graphic.TempDiff)
                {
                    e.Cancel = true;
                    return true;
                }
            }
            return false;
        }

        public void setCopyPasteState()
        {
            // Copy, cut and paste of report objects are shown only in Report system mode.
            bool t_flag = fm.dfm.m_systemMode == SystemMode.Report;
            ToolStripMenuItem_Paste_L0093.Visible = t_flag;
            ToolStripMenuItem_copySelectItem_L0092.Visible = t_flag;
            ToolStripMenuItem_cutSelectItem_L0091.Visible = t_flag;
        }

        public void set3DState()
        {
            ChannelMode chanMode = dcl.channelMode;
            switch (chanMode)
            {
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_Splicing_From_IDE:
                    // For merge and splicing IDE channels, the 3D distribution item and its
                    // separator show in every edition except STD.
                    toolStripSeparator6.Visible = TSpMenuItem_3DDistribut_L0856.Visible = fm.dfm.SystemEdition != SystemEdition.STD;
                    break;
                default:
                    break;
            }
        }

        public void setMemoryChannelMenu()
        {
            // The 3D image item shows only in Analysis system mode.
            ToolStripMenuItem_3D_Image.Visible = fm.dfm.m_systemMode == SystemMode.Analysis;
            switch (dcl.channelMode)
            {
                case ChannelMode.S_AD_From_Memory:
                    // Memory and splicing IDE channels hide every top-level item, then show only
                    // the ones listed after the loop. Sub-items keep their own state.
                    for (int i = 0; i < contextMenuStrip_channelMenu.Items.Count; i++)
                    {
                        if (contextMenuStrip_channelMenu.Items[i] is ToolStripMenuItem)
                        {
                            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)contextMenuStrip_channelMenu.Items[i];
                            toolStripMenuItem.Visible = false;
                        }
                        else
                        {
                            contextMenuStrip_channelMenu.Items[i].Visible = false;
                        }
                    }
                    ToolStripMenuItem_dataExport_L0075.Visible = true;
                    ToolStripMenuItem_copy_L0077.Visible = true;
                    ToolStripMenuItem_saveAS_L0127.Visible = true;
                    break;
                case ChannelMode.S_Splicing_From_IDE:
                    for (int i = 0; i < contextMenuStrip_channelMenu.Items.Count; i++)
                    {
                        if (contextMenuStrip_channelMenu.Items[i] is ToolStripMenuItem)
                        {
                            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)contextMenuStrip_channelMenu.Items[i];
                            toolStripMenuItem.Visible = false;
                        }
                        else
                        {
                            contextMenuStrip_channelMenu.Items[i].Visible = false;
                        }
                    }
                    ToolStripMenuItem_copy_L0077.Visible = true;
                    break;
                default:
                    // Other modes show the view-arrangement menu only in Report mode.
                    TSpMenuItem_viewArrange_L0862.Visible = fm.dfm.m_systemMode == SystemMode.Report;
                    break;
            }
        }


        /// <summary>
        /// 设置菜单的状态,通道上有选择图形的时候才可以使用
        /// </summary>
        /// <param name="enableflag"></param>
        public void setSetSplictingMenuState(bool enableflag)
        {
            // Only a visible add-to-splicing item takes the flag. A hidden one keeps its previous
            // Enabled value.
            if (TSpMenuItem_addToSplit_L0978.Visible)
            {
                TSpMenuItem_addToSplit_L0978.Enabled = enableflag;
            }
        }

        public void setTempDiffState()
        {

            ChartInfo chartInfo = null;
            DataImageLable dataImageLable = null;
            // Hidden by default. It is shown only when the selected chart's label has temperature
            // difference display turned on.
            ToolStripMenuItem_RemoveLayerTempDiff_L1020.Visible = false;
            if (dwg.m_ModifyInfo.m_position == GraphicPoisition.Null)
            {
                return;
            }
            // Reached only with a selection, so the sn is expected to be a key of dg.chartInfoDic.
            chartInfo = dg.chartInfoDic[dwg.m_ModifyInfo.sn];
            dataImageLable = chartInfo.dataImageLable;
            ToolStripMenuItem_RemoveLayerTempDiff_L1020.Visible = dataImageLable.flag_showTempDiff;

        }



        private void ToolStripMenuItem_property_Click(object sender, EventArgs e)
        {
            // Toggles the details list: it is shown when currently hidden and hidden when shown.
            fm.initFormFun.setListViewDetailsState(fAnalysis, !dcl.flag_showDetails);
        }

        private void label3_Click(object sender, EventArgs e)
        {
            // true rotates the IR image and false cancels the rotation. Both labels are hidden in
            // the designer.
            fm.initFormFun.rotationImage_IR(fAnalysis, true);
        }

        private void label4_Click(object sender, EventArgs e)
        {
            fm.initFormFun.rotationImage_IR(fAnalysis, false);
        }
        #endregion

        private void Panel_Ir_subwin_Paint(object sender, PaintEventArgs e)
        {
            // Every paint of the panel asks FrameWork to redraw the whole channel by id.
            FrameWork.FrameWork.DrawChannel(dcl.channel_Id);
        }

        #region 窗口视图的设置
        private void ToolStripMenuItem_orginState_Click(object sender, EventArgs e)
        {
            // Each arrangement item passes itself and its ViewArrange value to the main form,
            // which updates the check marks and the layout.
            fm.aFunction.setselectMenueItemState(this, (ToolStripMenuItem)sender, ViewArrange.Orgin);
        }

        private void ToolStripMenuItem_topBottomarRange_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem_leftRightArrange_Click(object sender, EventArgs e)
        {

        }

        private void TSpMenuItem_RightLeft_Click(object sender, EventArgs e)
        {
            // Before switching to IR–CCD left-right, an open details list is closed.
            if (dcl.flag_showDetails)
            {
                fm.initFormFun.setListViewDetailsState(fAnalysis, false);
            }
            fm.aFunction.setselectMenueItemState(this, (ToolStripMenuItem)sender, ViewArrange.RightLeft);
        }

        private void TSpMenuItem_LeftRight_Click(object sender, EventArgs e)
        {
            fm.aFunction.setselectMenueItemState(this, (ToolStripMenuItem)sender, ViewArrange.LeftRight);
        }

        private void TSpMenuItem_BottomTop_Click(object sender, EventArgs e)
        {
            fm.aFunction.setselectMenueItemState(this, (ToolStripMenuItem)sender, ViewArrange.BottomTop);
        }

        private void TSpMenuItem_TopBottom_Click(object sender, EventArgs e)
        {
            fm.aFunction.setselectMenueItemState(this, (ToolStripMenuItem)sender, ViewArrange.TopBottom);
        }
        #endregion

        #region 分析图功能
        private void TSpMenuItem_distribut_S000226_Click(object sender, EventArgs e)
        {
            // Each chart opens the trend form for the selected chart's sn. The P_TrendLine handler
            // passes "-1" instead of a chart sn.
            fm.openInterfaceFun.openTrendForm(this, this.dwg.m_ModifyInfo.sn, null, TrendType.Distribution);
        }

        private void ToolStripMenuItem_Histogram_Click(object sender, EventArgs e)
        {
            fm.openInterfaceFun.openTrendForm(this, this.dwg.m_ModifyInfo.sn, null, TrendType.Histogram);
        }

        private void ToolStripMenuItem_trend_Click(object sender, EventArgs e)
        {
            fm.openInterfaceFun.openTrendForm(this, this.dwg.m_ModifyInfo.sn, null, TrendType.TrendLine);
        }

        private void ToolStripMenuItem_P_TrendLine_Click(object sender, EventArgs e)
        {
            fm.openInterfaceFun.openTrendForm(this, "-1", null, TrendType.P_TrendLine);
        }
        #endregion

        private void Panel_Ir_subwin_Resize(object sender, EventArgs e)
        {
            ChannelMode chanMode = dcl.channelMode;
            // FrameWork is told of every resize. The copy modes return right after, so they keep
            // the saved real size instead of the resized one.
            FrameWork.FrameWork.OnChannelResize(dcl.channel_Id);
            if (fm.dfm.m_dataAssign == DataAssign.From_Copy
                || fm.dfm.m_dataAssign == DataAssign.From_MemoryCopy)
            {
                return;
            }
            // The panel's new size becomes the real image size. Splicing-result channels also take
            // it as their effective size.
            dcl.imageSize.size_real = Panel_Ir_subwin.Size;
            if (dcl.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                dcl.imageSize.size_effective = Panel_Ir_subwin.Size;
            }
            //重摆图片描述
            if (fm.dfm.m_systemMode == SystemMode.Report && fm.dfm.data_System_Application.flag_showIrFileName)
            {
                // In Report mode with file names shown, the description is rebuilt at its new
                // place only when getDescriptionText reports text for index 0.
                if (fm.proFunction.getDescriptionText(this, dcl.IrSet_DataDescription, 0))
                {
                    dwg.creatDescription(0, dcl.IrSet_DataDescription, true);
                }
            }
        }

        private void ToolStripMenuItem_delete_Click(object sender, EventArgs e)
        {
            // Deleting the channel closes its analysis form as if the user had closed it.
            fAnalysis.closeForm( CloseReason.UserClosing);
        }


        private void ToolStripMenuItem_IRSetting_Click(object sender, EventArgs e)
        {
            List<string> sns = new List<string>();
            // STD edition always edits the whole image ("-1"). Other editions edit the selected
            // chart, or the whole image when nothing is selected.
            if (fm.dfm.SystemEdition == SystemEdition.STD)
            {
                sns.Add("-1");
            }
            else if (dwg.m_ModifyInfo.m_position != GraphicPoisition.Null)
            {
                sns.Add(dwg.m_ModifyInfo.sn);
            }
            else
            {
                sns.Add("-1");
            }
            // NET channels disable the main form's palette button, so the check below opens the
            // temperature-parameter page. The button stays disabled on the main form afterwards.
            if (fAnalysis.channelMode == ChannelMode.S_AD_From_NET)
            {
                fm.tSpBtn_ImageEdit_palette_L0173.Enabled = false;
            }
            if (fm.tSpBtn_ImageEdit_palette_L0173.Enabled)
            {
                fm.aFunction.irSet(fAnalysis, IRSettingStyle.Palette, sns);
            }
            else
            {
                fm.aFunction.irSet(fAnalysis, IRSettingStyle.TempParameter, sns);
            }
        }

        private void ToolStripMenuItem_ClearGraph_Click(object sender, EventArgs e)
        {
            // Goes through DeleteAllGraph, so the deletion is recorded for undo.
            this.DeleteAllGraph();
        }

        private void ToolStripMenuItem_SwitchIR_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = fm.aFunction.getSaveDir(SaveFileDirType.ImageSwicth);
            // IDE_S and memory channels use the main form's own file filter. IDE_D channels use
            // the SAR/SAZ filter. NET, USB and other modes keep the dialog's default filter.
            switch (dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_Memory:
                case ChannelMode.D_From_IDE_S:
                    fileDialog.Filter = fm.aFunction.getWelroTecFileFilter();
                    break;
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.D_From_IDE_D:
                    string str = fm.languageFun.GetCodeText("SARFile");
                    string sarFilter = fm.itemSystem.getFileFilter(OpenFileFilter.SAR_SAZ);
                    // Drops the first and last characters of the returned filter and uses the rest
                    // both as the description and as the pattern.
                    sarFilter = sarFilter.Substring(1, sarFilter.Length - 2);
                    fileDialog.Filter = sarFilter + "|" + sarFilter;
                    break;
                case ChannelMode.S_AD_From_NET:
                    break;
                case ChannelMode.S_AD_From_USB:
                    break;
                default:
                    break;
            }

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // After the switch, the chosen file's folder is saved in the application settings.
                fm.proFunction.switchChannelFile(this, fileDialog.FileName);
                Properties.Settings.Default.filePath_ImageChange = System.IO.Path.GetDirectoryName(fileDialog.FileName);
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// 操作标记
        /// </summary>
        /// <returns></returns>
        private bool operateflag()
        {
            // With the magnifier on, operations are allowed for any tool except PreSelect.
            // Otherwise they are refused only while the channel is maximized.
            if (dcl.flag_Magnifier)
            {
                if (fm.dfm.lastGraphic != Graphic.PreSelect)
                {
                    return true;
                }
                return false;
            }
            if (dcl.dclConfig.flag_max || dcl.flag_Magnifier)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 打开数据输出
        /// </summary>
        private void ToolStripMenuItem_dataExport_L0075_Click(object sender, EventArgs e)
        {
            // Opens the data export window for this channel's analysis form.
            fm.aFunction.showDataExport(fAnalysis);
        }

        #region 图形设置
        private void ToolStripMenuItem_GraphSet_L0061_Click(object sender, EventArgs e)
        {
            FormGraphSet frm = new FormGraphSet(this);
            // The graph settings dialog is positioned from the container's screen position before
            // it opens modally.
            fm.aFunction.getAbsolutenessPoint(UC_C_subwin.controlParent, frm, fm);
            frm.ShowDialog();
        }
        #endregion

        private void Panel_Ir_subwin_LocationChanged(object sender, EventArgs e)
        {
            if (dcl.channelMode == ChannelMode.S_AD_From_Merge)
            {
                if (dcl.dclConfig.fVisualImage != null)
                {

                }
            }
        }

        private void TSpMenuItem_addToSplit_Click(object sender, EventArgs e)
        {
            // Adds the selected chart (its sn) to the splicing channel.
            fm.proFunction.addChartToSplicingChannel(this, dwg.m_ModifyInfo.sn);
        }

        #region 更新完成提示

        protected override void WndProc(ref Message message)
        {
            // Channel updates run only while the main form considers this channel's analysis form
            // not disposed. base.WndProc runs for every message, so normal window handling
            // continues.
            if (!fm.aFunction.checkChannelDispose(fAnalysis))
            {
                setUpdateState(message);
                fm.aFunction.updateRelateToIRData(this, message);
            }                
            base.WndProc(ref message);
        }


        /// <summary>
        /// Counts the frames of played recordings. Only message 1125 of the whole image (layer 0,
        /// once a frame; a shape's own message of the frame finds the state its frame set) in the
        /// IDE_D, USB and Folder channel modes is counted, with frameNumber taken from
        /// data_PalySet.frame; any other message or mode leaves frameNumber at -1 and returns
        /// without touching the state.
        /// </summary>
        public void setUpdateState(Message message)
        {
            int frameNumber = -1;
            switch (message.Msg)
            {
                case 1125:
                    // A nonzero LParam marks another layer's message; it is not counted.
                    if ((int)message.LParam != 0)
                        break;
                    switch (dcl.channelMode)
                    {
                        case ChannelMode.S_AD_From_IDE_D:
                        case ChannelMode.S_AD_From_USB:
                        case ChannelMode.S_AD_From_Folder:
                            frameNumber = (int)dcl.data_PalySet.frame;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            if (frameNumber == -1)
            {
                return;
            }

            // Flag_UpDating stays false until Index reaches frameNumber, then goes back to true
            // and Index restarts. With frame = 3, the first two frames leave it false and the
            // third sets it true and Index to 0. A frame of 0 or 1 sets it true on every frame.
            Index++;
            Flag_UpDating = false;
            if (Index >= frameNumber)
            {
                Flag_UpDating = true;
                Index = 0;
            }
        }

        /// <summary>
        /// Counts the frames since the last counted one. It persists between calls and resets to 0
        /// when the count reaches frameNumber.
        /// </summary>
        private int Index = 0;



        #endregion 更新完成提示



        /// <summary>
        /// 键盘控制移动图形
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // The arrow keys move the selected graphs one unit, and Delete closes the channel's
            // analysis form. Returning true for every key marks it handled, so no key reaches the
            // normal dialog processing, such as Tab focus moves.
            switch (keyData)
            {
                case Keys.Left:
                    dwg.moveGraphsByKeyBoard(-1, 0);
                    break;
                case Keys.Right:
                    dwg.moveGraphsByKeyBoard(1, 0);
                    break;
                case Keys.Up:
                    dwg.moveGraphsByKeyBoard(0, -1);
                    break;
                case Keys.Down:
                    dwg.moveGraphsByKeyBoard(0, 1);
                    break;
                case Keys.Delete:
                    fAnalysis.closeForm( CloseReason.UserClosing);
                    break;
                default:
                    break;
            }
            return true;
        }

        private void Panel_Ir_subwin_MouseLeave(object sender, EventArgs e)
        {
            // (-1, -1) is passed as a position outside the image when the mouse leaves the panel.
            fm.proFunction.lableImage(this, new Point(-1, -1));
        }

        private void ToolStripMenuItem_saveGraphTemplate_Click(object sender, EventArgs e)
        {
            // The edition check can stop the save. An empty chart dictionary shows message M002
            // and saves nothing.
            if (fm.setEdition.IsTest("fm_file_saveIRD", true))
            {
                return;
            }
            if (dg.chartInfoDic.Count == 0)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M002"));
                return;
            }
            SaveFileDialog u_SaveFile_FileInformation = new SaveFileDialog();
            u_SaveFile_FileInformation.Filter = "*.ird|*.ird";
            if (u_SaveFile_FileInformation.ShowDialog() == DialogResult.OK)
            {
                fm.proFunction.SaveGraphTemplate(this, u_SaveFile_FileInformation.FileName);
            }
        }

        private void ToolStripMenuItem_openGraphTemplate_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTest("fm_file_openIRD", true))
            {
                return;
            }
            OpenFileDialog u_OpenFile_IrTemplate = new OpenFileDialog();
            u_OpenFile_IrTemplate.Filter = "*.ird|*.ird";
            if (u_OpenFile_IrTemplate.ShowDialog() == DialogResult.OK)
            {
                // The path is stored on dcl before GetFileLayerInfo runs, so that call can load
                // the template's layers through this control.
                dcl.template_Path = u_OpenFile_IrTemplate.FileName;
                fm.proFunction.GetFileLayerInfo(this);
            }
        }

        public void DeleteAllGraph()
        {
            // The undo command is recorded with every chart before any is deleted, so one undo can
            // restore the whole set.
            List<ChartInfo> colChartInfo = fm.redoUndoFun.initChartInfo(dg, "-1");
            fm.redoUndoFun.addCommand(colChartInfo, "delete chart");
            List<string> detelSns = new List<string>();
            // The keys are copied first, so deleteChart can change the dictionary without breaking
            // the enumeration. They are deleted last to first.
            foreach (string str in dg.chartInfoDic.Keys)
            {
                detelSns.Add(str);
            }
            //因为删除结束的图形会造成不必要的Add和Delete记录担要另作处理
            for (int i = detelSns.Count - 1; i >= 0; i--)
            {
                dwg.deleteChart(detelSns[i]);
            }
            // After deletion, the counters are replaced with a fresh zeroed array, the dictionary
            // is cleared, and the selection is reset so no stale sn stays selected.
            dg.countChart = new short[9];
            dg.chartInfoDic.Clear();
            dwg.m_ModifyInfo = new ModifyStruct();
        }

        private void ToolStripMenuItem_AreaImageSet_L0859_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTest(true))
            {
                return;
            }
            // The check mark is toggled first. A selected chart takes the new value, and turning
            // it on clears the flag on every other chart, so at most one chart adjusts the area.
            ToolStripMenuItem_AreaImageSet_L0859.Checked = !ToolStripMenuItem_AreaImageSet_L0859.Checked;
            if(dwg.m_ModifyInfo.m_position != GraphicPoisition.Null)
            {
                ChartInfo chartInfo = null;
                chartInfo = dg.chartInfoDic[dwg.m_ModifyInfo.sn];
                chartInfo.flag_areaAdjust = ToolStripMenuItem_AreaImageSet_L0859.Checked;
                if (chartInfo.flag_areaAdjust)
                {
                    foreach (ChartInfo chart in dg.chartInfoDic.Values)
                    {
                        if (chart != chartInfo)
                        {
                            chart.flag_areaAdjust = false;
                        }
                    }
                }
            }
            // When checked, the selected chart's area drives the adjustment. When unchecked, a new
            // ChartInfo with layer 0 resets the adjustment to the whole image.
            if (ToolStripMenuItem_AreaImageSet_L0859.Checked)
            {
                ChartInfo chartInfo = null;
                chartInfo = dg.chartInfoDic[dwg.m_ModifyInfo.sn];
                fm.proFunction.AreaAdjusted(this,chartInfo);
            }
            else
            {
                ChartInfo chartInfo = new ChartInfo();
                chartInfo.chartParam.LayerId = 0;
                fm.proFunction.AreaAdjusted(this, chartInfo);
            }
        }

        private void ToolStripMenuItem_copy_L0092_Click(object sender, EventArgs e)
        {
            // Copies this analysis form's image to the clipboard.
            fm.proFunction.copyImageToClipBoard(fAnalysis);
        }

        private void TSpMenuItem_chart_lock_L0044_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTest("fm_tool_Lock", true))
            {
                return;
            }
            // The menu check is toggled, then stored as the lock flag of the selected chart, if
            // one is selected.
            TSpMenuItem_chart_lock_L0044.Checked = !TSpMenuItem_chart_lock_L0044.Checked;
            if (dwg.m_ModifyInfo.m_position != GraphicPoisition.Null)
            {
                ChartInfo chartInfo = null;
                chartInfo = dg.chartInfoDic[dwg.m_ModifyInfo.sn];
                chartInfo.flag_lock = TSpMenuItem_chart_lock_L0044.Checked;
            }
        }

        private void TSpMenuItem_chart_hide_L0045_Click(object sender, EventArgs e)
        {
            // Only the menu check changes. No chart flag is written.
            TSpMenuItem_chart_hide_L0045.Checked = !TSpMenuItem_chart_hide_L0045.Checked;
        }

        private void ToolStripMenuItem_3DDistribut_L0856_Click(object sender, EventArgs e)
        {
            fm.openInterfaceFun.openTrendForm(this, dwg.m_ModifyInfo.sn, null, TrendType.Distribution3D);
        }

        private void ToolStripMenuItem_fileRename_Click(object sender, EventArgs e)
        {
            // Renaming needs the channel's file on disk. Otherwise message M076 is shown.
            if (!File.Exists(dcl.fileFullName))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M076"));
                return;
            }
            FormRename frm = new FormRename(UC_C_subwin);
            frm.ShowDialog();
        }

        private void ToolStripMenuItem_3DHistogram_L0857_Click(object sender, EventArgs e)
        {
            // Only runs the edition check. Nothing else happens.
            fm.setEdition.IsTest(true);
        }

        private void ToolStripMenuItem_3DFrequencyPlot_L0858_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTest(true))
            {
                return;
            }
            fm.openInterfaceFun.openTrendForm(this, dwg.m_ModifyInfo.sn, null, TrendType.ScatterPlot3D);
        }

        /// <summary>
        /// 生成2D,3D图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_3D_Image_Click(object sender, EventArgs e)
        {
            show3Dmage();
        }

        public void show3Dmage()
        {
            // The bitmap is written at the initial image size to IR.BMP in the temp folder. The
            // folder path is joined to the name directly, so checkTempDir's result must end with a
            // separator.
            string dir = fm.fileIoOperate.checkTempDir();
            string name = "IR.BMP";
            string path = dir + name;
            fm.proFunction.getChannelBitmap(dcl.channel_Id, dcl.imageSize.size_initial, false, path);
            // The terrain form loads the bitmap with the channel file's name. using disposes the
            // form after the modal dialog closes.
            using (FormTerrain frm = new FormTerrain(fm, path))
            {
                frm.loadFile(path, dcl.filePath.name);
                frm.ShowDialog();
            }
        }

        private void ToolStripMenuItem_RemoveLayerTempDiff_Click(object sender, EventArgs e)
        {
            RemoveTempDiff();
        }

        private void RemoveTempDiff()
        {
            try
            {
                ChartInfo chartInfo = null;
                // With a chart selected, its layer's temperature difference is removed in
                // FrameWork, its sn is dropped from the main form's list, and the channel is
                // redrawn. Errors are logged and shown.
                if (dwg.m_ModifyInfo.m_position != GraphicPoisition.Null)
                {
                    chartInfo = dg.chartInfoDic[dwg.m_ModifyInfo.sn];
                    FrameWork.FrameWork.RemoveLayerTempDiff(dcl.channel_Id, chartInfo.chartParam.LayerId);
                    fm.proFunction.removeTempDiffSn(this, chartInfo.sn);
                    FrameWork.FrameWork.DrawChannel(dcl.channel_Id);
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }

        }

        private void TSpMenuItem_3DDistribut_L0856_Click(object sender, EventArgs e)
        {
            fm.openInterfaceFun.openTrendForm(this, dwg.m_ModifyInfo.sn, null, TrendType.Distribution3D);
        }

        private void TSpMenuItem_3DFrequencyPlot_L0858_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTest(true))
            {
                return;
            }
            // Opens the 3D scatter plot for the selected chart after the edition check passes.
            fm.openInterfaceFun.openTrendForm(this, dwg.m_ModifyInfo.sn, null, TrendType.ScatterPlot3D);
        }

        private void ToolStripMenuItem_saveAS_L0127_Click(object sender, EventArgs e)
        {
            // Saves through the main form as SAT.
            fm.aFunction.saveAs(FileType.SAT);
        }

        private void ToolStripMenuItem_Paste_L0093_Click(object sender, EventArgs e)
        {
            // Pastes the stored report object into the current report panel. Copy and cut store
            // the current drag-drop object.
            fm.reportAnalysis.affixObject(fm.dfm.curObject.com_reportPanel);
        }

        private void ToolStripMenuItem_copySelectItem_Click(object sender, EventArgs e)
        {
            fm.reportAnalysis.copyObjectToMemory(Edit.Copy, fm.dfm.curObject.UC_Drag_Drop_obj);
        }

        private void ToolStripMenuItem_cutSelectItem_Click(object sender, EventArgs e)
        {
            fm.reportAnalysis.copyObjectToMemory(Edit.Cut, fm.dfm.curObject.UC_Drag_Drop_obj);
        }

        private void TSpMenuItem_dataSync_Click(object sender, EventArgs e)
        {
            // The data sync dialog opens modally for this analysis form.
            FormDataSync_L20051 frm = new FormDataSync_L20051(fAnalysis);
            frm.ShowDialog();

        }

        public void disposeClass()
        {
            // Disabling first stops mouse and keyboard input from reaching handlers that read the
            // fields set to null below.
            this.Enabled = false;
            fm.convertTemp.convertTempEvent -= new ConvertTemperature.DelegateConvertTemp(aFunction_convertTempEvent);
            fm.convertTemp.EventConvertSystemTempStander -= new ConvertTemperature.DelegateSystemConvertTemp(aFunction_convertTempEvent);
            contextMenuStrip_channelMenu.Dispose();
            initControlMover(false);
            // Removed while the handle is still valid, with the same handle that initEvent
            // registered, before base.Dispose destroys the window.
            FrameWork.FrameWork.RemoveChannelMsgHandler(dcl.channel_Id, this.Handle);
            // After these assignments, any remaining call into this control's handlers that reads
            // dcl, dg or dwg would throw, so disposeClass must be the last use of the control.
            dcl = null;
            dcn = null;
            dg = null;
            dwg = null;
            operatePalette = null;
            lastMenuItem = null;
            dataExport = null;
            channelState = null;
            base.Dispose();
        }

    }
}
