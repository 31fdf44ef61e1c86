/*
 * Edits how one infrared image channel is displayed: its palette and reverse flag, five isotherms
 * with their colours, and a level/span window set by trackbars, draggable marker bars and
 * max/min/mid temperature spin boxes. Assigning fm subscribes to the wizard's channel-init,
 * file-open, file-close and temperature-unit events. InitOpenFile then binds an analysis window,
 * copies its channel data into dcl and fills the controls, and turns flag_Init on only at the end
 * so that setup writes are not pushed back. Every level/span change goes through
 * operateControlState: getMaxMinTemp builds a clamped [max, min, mid] triple, the other controls
 * are synced to it, and adjustImage applies it to the channel. temp_MaxMinTemp holds the outer
 * [max, min] limits that every clamp and every pixel-to-temperature mapping uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using ColorCombo;
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;
using MileRex.UserControls.IrImageEdit;
namespace MileRex.UserControls.Vidzard
{
    public class UserC_IrImageEdit_Vizard : UserControl
    {
        #region 类
        /// <summary>
        /// Backing field for fm; stays null until the host assigns the main form.
        /// </summary>
        private FormMain _fm = null;

        /// <summary>
        /// Backing field for fAnalysis; null until InitOpenFile binds an analysis window.
        /// </summary>
        private FormAnalysis _fAnalysis = null;

        /// <summary>
        /// Signature of PaletteSelectChangedEvent; HandlePallete passes the palette combobox index
        /// and the reverse checkbox state.
        /// </summary>
        public delegate void PaletteSelectChanged(int iSelectIndex, bool bIsReverse);
        /// <summary>
        /// When non-null, HandlePallete writes the palette into this chart's data instead of into
        /// the channel's IrSet_DataPalette.
        /// </summary>
        public MileRex.Data.ChartInfo CurrentSelectChartInfo = null;

        /// <summary>
        /// Working copy of the bound channel's data, taken in initControlState; adjustImage edits
        /// its IrSet_DataImageAdjust and then stores it on the live channel.
        /// </summary>
        private DataChannel dcl;
        /// <summary>
        /// Live IR sub window captured in initControlState; the isotherm, reset and fused-palette
        /// code act on it rather than on fAnalysis.
        /// </summary>
        private UserC_IR_SubWin UC_IR_SubWin;
        /// <summary>
        /// Set to true on trackbar mouse-down and by the Reset button.
        /// </summary>
        private bool flagOpareat;
        /// <summary>
        /// Re-entrancy guard for operateControlState: while it is not None, that method returns at
        /// once, so control changes made during a sync or a reset don't start a second computation.
        /// </summary>
        private OperateStyle tempStyle = OperateStyle.None;
        
        #endregion

        #region 属性

        /// <summary>
        /// Analysis window being edited; HandlePallete and the temperature-unit handler do nothing
        /// while it is null, and DisposeEvent only detaches the chart-select handler when it is
        /// set.
        /// </summary>
        public FormAnalysis fAnalysis
        {

            set
            {
                _fAnalysis = value;
            }
            get
            {

                return _fAnalysis;
            }


        }

        /// <summary>
        /// 主窗体
        /// </summary>
        public FormMain fm
        {
            set
            {
                // Assigning a non-null form wires all event handlers; because += adds a new
                // subscription each time, assigning a form again without DisposeEvent makes each
                // handler run once more per event.
                _fm = value;
                if (value != null)
                {
                    initDataObject();
                    initFunctionObject();
                }
            }
            get
            {
                return _fm;
            }
        }
        /// <summary>
        /// Raised by HandlePallete after the palette has been applied, only when it has
        /// subscribers.
        /// </summary>
        public event PaletteSelectChanged PaletteSelectChangedEvent;
        #endregion

        #region 初始化
        /// <summary>
        /// Mid temperature from the last getMaxMinTemp call; a typed Mid Temp shifts max and min by
        /// its difference from this value.
        /// </summary>
        private float tempAvg = 0;
        /// <summary>
        /// Brightness trackbar value at the last computation; a Level move shifts the window by the
        /// trackbar's change since then, not by its absolute value.
        /// </summary>
        private int tempLeval = 0;
        /// <summary>
        /// False while initControlState fills the controls, so the isotherm checkbox handler and
        /// operateControlState ignore those programmatic changes.
        /// </summary>
        private bool _flag_Init = false;
        public int[] iBrightnessAndContrast = new int[2];
        public bool flag_Init { get => _flag_Init; set => _flag_Init = value; }
        /// <summary>
        /// Outer limits: element 0 is the highest and element 1 the lowest allowed temperature.
        /// Every clamp and pixel mapping below reads it, so it must be set before the adjustment
        /// handlers run; Reset reloads both elements from the temperature converter.
        /// </summary>
        public float[] temp_MaxMinTemp;
        /// <summary>
        /// Only builds the child controls; handlers that use fm or fAnalysis work only after fm is
        /// assigned and InitOpenFile has run.
        /// </summary>
        public UserC_IrImageEdit_Vizard()
        {
            InitializeComponent();
        }



        /// <summary>
        /// 数据对象初始化
        /// </summary>
        public void initDataObject()
        {
            dataAssign();
        }

        /// <summary>
        /// The five isotherm checkboxes share one handler; it tells them apart by their Tag values
        /// "0" to "4".
        /// </summary>
        public void dataAssign()
        {
            // Each channel-init raise makes operateVizardFun_EventChannelInit add another
            // subscription to the palette's isotherm bar event.
            fm.operateVizardFun.EventChannelInit += new OperateVizardFunction.DelegateChannelInit(operateVizardFun_EventChannelInit);
            fm.UC_Vizard.EventOpenFileInit += new UserC_Vizard.DelegeteWizardOpenFileInit(InitOpenFile);
            fm.UC_Vizard.EventCloseFileDispose += new UserC_Vizard.DelegeteWizardCloseFileDispose(DisposeCloseFile);
            checkBox_Isothermal1_wizard.CheckedChanged += new EventHandler(checkBox_Isothermal_CheckedChanged);
            checkBox_Isothermal2_wizard.CheckedChanged += new EventHandler(checkBox_Isothermal_CheckedChanged);
            checkBox_Isothermal3_wizard.CheckedChanged += new EventHandler(checkBox_Isothermal_CheckedChanged);
            checkBox_Isothermal4_wizard.CheckedChanged += new EventHandler(checkBox_Isothermal_CheckedChanged);
            checkBox_Isothermal5_wizard.CheckedChanged += new EventHandler(checkBox_Isothermal_CheckedChanged);


        }

        /// <summary>
        /// Runs when an isotherm bar on the wizard palette is checked: the fused view shows
        /// temperature only if that isotherm is switched on, otherwise all layers. The bar colour
        /// is then copied to the matching swatch; indices outside 0 to 4 change only the fuse type.
        /// </summary>
        private void com_MovePanle_ISO_BarValueCheaked(MileRex.Component.Panel_Bar ber)
        {
            if (fm.UC_Vizard.UC_Palette_wizard.temp_DataIsotherm.colorPices[ber.Index].flag_Isotherm)
            {
                fm.dfm.curObject.UC_C_View.fuseType = FuseType.Temperature;
            }
            else
            {
                fm.dfm.curObject.UC_C_View.fuseType = FuseType.All;
            }
            switch (ber.Index)
            {
                case 0:
                    panel_color1.BackColor = ber.Bar_Color;
                    break;
                case 1:
                    panel_color2.BackColor = ber.Bar_Color;
                    break;
                case 2:
                    panel_color3.BackColor = ber.Bar_Color;
                    break;
                case 3:
                    panel_color4.BackColor = ber.Bar_Color;
                    break;
                case 4:
                    panel_color5.BackColor = ber.Bar_Color;
                    break;
            }

        }
        /// <summary>
        /// Undoes dataAssign and the chart-select subscription from InitOpenFile; removal works
        /// with fresh delegate instances because delegates compare equal by target and method.
        /// </summary>
        public void DisposeEvent()
        {
            fm.operateVizardFun.EventChannelInit -= new OperateVizardFunction.DelegateChannelInit(operateVizardFun_EventChannelInit);
            fm.UC_Vizard.EventOpenFileInit -= new UserC_Vizard.DelegeteWizardOpenFileInit(InitOpenFile);
            fm.UC_Vizard.EventCloseFileDispose -= new UserC_Vizard.DelegeteWizardCloseFileDispose(DisposeCloseFile);
            checkBox_Isothermal1_wizard.CheckedChanged -= new EventHandler(checkBox_Isothermal_CheckedChanged);
            checkBox_Isothermal2_wizard.CheckedChanged -= new EventHandler(checkBox_Isothermal_CheckedChanged);
            checkBox_Isothermal3_wizard.CheckedChanged -= new EventHandler(checkBox_Isothermal_CheckedChanged);
            checkBox_Isothermal4_wizard.CheckedChanged -= new EventHandler(checkBox_Isothermal_CheckedChanged);
            checkBox_Isothermal5_wizard.CheckedChanged -= new EventHandler(checkBox_Isothermal_CheckedChanged);
            // The chart-select handler exists only after InitOpenFile has bound an analysis
            // window.
            if(fAnalysis != null)
            {
                fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.SelectChartEvent -= new DrawGraphs.SelectChartSet(SelectChartSet);
            }
            
        }
        /// <summary>
        /// 功能性对象初始化
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        public void initEvent()
        {
            // Subscribes to temperature-unit changes; the handler receives the channel id and the
            // old and new units.
            fm.convertTemp.EventConvertSystemTempStander += new ConvertTemperature.DelegateSystemConvertTemp(aFunction_convertTempEvent);
        }

        /// <summary>
        /// 温度单位改变引发的事件
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="old_tempStander"></param>
        /// <param name="new_tempStander"></param>
        private void aFunction_convertTempEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            // Without a bound analysis window there is no sub window to read a channel from.
            if (fAnalysis == null)
            {
                return;
            }

            // A channel id of -1 marks a call that is not tied to a channel switch.
            if (channelID != -1)//通道切换时
            {
                int index = channelID;
                index = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id;

            }

        }

        /// <summary>
        /// Asks the converter for the channel's current level/span limits, using the channel id of
        /// the UC_IR_SubWin field set in initControlState, and passes them to the wizard palette's
        /// scale. The converter fills (min, max) while the scale takes (max, min), hence the
        /// swapped order.
        /// </summary>
        public void updataMaxMinTemp(UserC_IR_SubWin UC_IR_subwin)
        {
            float max = 0;
            float min = 0;
            fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref min, ref max);
            fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Palette_Vizard.updataScaleMaxMinTemp(max, min);

        }
        /// <summary>
        /// Called by both the palette combobox and the reverse checkbox. With no selected chart it
        /// updates the channel palette and applies it to layer 0; with a selected chart it updates
        /// only that chart's palette. In both cases the resulting palette is applied to every chart
        /// layer, then the event is raised.
        /// </summary>
        public void HandlePallete()
        {
            if (fAnalysis != null)
            {
                //属性页被选中时，重新 动态赋值所比较的数据
                UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
                MileRex.Data.DataChannelSubItem.DataPalette dataPalette;
                // The palette type is looked up in fm.dfm.list_Palette at this index, so the
                // combobox items must be in the same order as that list; an index outside the list
                // fails.
                int iSelectIndex = colorComboBox_pallete_wizard.SelectedIndex;
                bool bIsReverse = checkBox_Reverse_wizard_L0189.Checked;
                int layerId = 0;
                if (CurrentSelectChartInfo == null)
                {
                    UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse = bIsReverse;
                    UC_IR_subwin.dcl.IrSet_DataPalette.paletteType = fm.dfm.list_Palette[iSelectIndex].CopyTo();
                    dataPalette = UC_IR_subwin.dcl.IrSet_DataPalette.CopyTo();
                    layerId = 0;
                    fm.proFunction.SetPalette(UC_IR_subwin, layerId, dataPalette);
                }
                else
                {

                    CurrentSelectChartInfo.dataPalette.flag_Reverse = bIsReverse;
                    CurrentSelectChartInfo.dataPalette.paletteType = fm.dfm.list_Palette[iSelectIndex].CopyTo();
                    dataPalette = CurrentSelectChartInfo.dataPalette.CopyTo();
                    layerId = CurrentSelectChartInfo.chartParam.LayerId;
                }
                // Every chart layer in the sub window receives the same palette, whichever branch
                // built it.
                foreach (MileRex.Data.ChartInfo cInfo in UC_IR_subwin.dg.chartInfoDic.Values)
                {
                    fm.proFunction.SetPalette(UC_IR_subwin, cInfo.chartParam.LayerId, dataPalette);
                }

                if (PaletteSelectChangedEvent != null)
                {
                    PaletteSelectChangedEvent(iSelectIndex, bIsReverse);
                }
            }

        }
        /// <summary>
        /// Handler for the sub window's chart selection. After the lookup it sets
        /// CurrentSelectChartInfo back to null, so the palette controls are refilled from the
        /// channel-level palette and later palette changes target the channel.
        /// </summary>
        public void SelectChartSet(string sSn)
        {
            CurrentSelectChartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.GetChartInfoUseSn(sSn);
            //属性页被选中时，重新 动态赋值所比较的数据

            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            CurrentSelectChartInfo = null;
            if (CurrentSelectChartInfo == null)
            {
                // Changing SelectedIndex or Checked raises their change handlers, which call
                // HandlePallete and write the shown palette back to the channel.
                colorComboBox_pallete_wizard.SelectedIndex = UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.index;
                checkBox_Reverse_wizard_L0189.Checked = UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse;
                return;
            }
            else
            {

                colorComboBox_pallete_wizard.SelectedIndex = CurrentSelectChartInfo.dataPalette.paletteType.index;
                checkBox_Reverse_wizard_L0189.Checked = CurrentSelectChartInfo.dataPalette.flag_Reverse;
            }

        }

        /// <summary>
        /// path数据释放
        /// </summary>
        public void DisposeCloseFile()
        {

        }

        /// <summary>
        /// path初始化
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void InitOpenFile(FormAnalysis fAnalysis)
        {
            this.fAnalysis = fAnalysis;
            initControlState();
            fm.UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Palette_Vizard.initControlState(fAnalysis.UC_C_subwin.UC_IR_subwin);
            initIsothermSetState();
            this.fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.SelectChartEvent += new DrawGraphs.SelectChartSet(SelectChartSet);

            // Channels in S_Merge_From_IDE mode are filled but the whole control is disabled so
            // nothing can be edited.
            if (fAnalysis.UC_C_subwin.channelMode == ChannelMode.S_Merge_From_IDE)
            {
                this.Enabled = false;
                return;
            }
            else
            {
                this.Enabled = true;
            }
        }
        /// <summary>
        /// 控件相关状态初始化
        /// </summary>
        public void initControlState()
        {
            flag_Init = false;

            UC_IR_SubWin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            dcl = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.CopyTo();
            // The palette handlers have no flag_Init check, so these two writes run HandlePallete
            // and reapply the channel's own palette.
            checkBox_Reverse_wizard_L0189.Checked = dcl.IrSet_DataPalette.flag_Reverse;
            colorComboBox_pallete_wizard.SelectedIndex = dcl.IrSet_DataPalette.paletteType.index;
            //初始化亮度/对比度/分布情况/等温线
            bool enableControls = true;
            // In fused mode the level/span, palette and isotherm controls are disabled.
            if (fm.UC_Vizard.flag_fuse)
            {
                enableControls = false;
            }
            initEnableState(enableControls);
            // Passes fm and fAnalysis to the embedded userC_IrImageEdit_Ex.
            initFormData();

            initIsothermSetState();
            // Applies the channel's isotherm settings to the sub window after the checkboxes have
            // been mirrored.
            opreateIsotherm();

            initFuseChannelPalette();
            flag_Init = true;
        }



        /// <summary>
        /// 控件等温线状态初始化
        /// </summary>
        public void initIsothermSetState()
        {
            ColorPice[] list = UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices;

            checkBox_Isothermal1_wizard.Checked = list[0].flag_Isotherm;
            checkBox_Isothermal2_wizard.Checked = list[1].flag_Isotherm;
            checkBox_Isothermal3_wizard.Checked = list[2].flag_Isotherm;
            checkBox_Isothermal4_wizard.Checked = list[3].flag_Isotherm;
            checkBox_Isothermal5_wizard.Checked = list[4].flag_Isotherm;
            panel_color1.BackColor = list[0].color == Color.Empty ? Color.ForestGreen : list[0].color;
            panel_color2.BackColor = list[1].color == Color.Empty ? Color.Gold : list[1].color;
            panel_color3.BackColor = list[2].color == Color.Empty ? SystemColors.Highlight : list[2].color;
            panel_color4.BackColor = list[3].color == Color.Empty ? Color.Crimson : list[3].color;
            panel_color5.BackColor = list[4].color == Color.Empty ? Color.Blue : list[4].color;
        }

        /// <summary>
        /// 初始化伪彩通道色板
        /// </summary>
        public void initFuseChannelPalette()
        {
            switch (dcl.channelMode)
            {
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    fm.proFunction.SetPalette(UC_IR_SubWin, 0, this.dcl.IrSet_DataPalette);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 控件使能状态初始化
        /// </summary>
        /// <param name="flag"></param>
        public void initEnableState(bool flag)
        {

            groupBox_levalSpan.Enabled = flag;
            groupBox_pallete_wizard_L0173.Enabled = flag;
            checkBox_Isothermal1_wizard.Enabled = flag;
            checkBox_Isothermal2_wizard.Enabled = flag;
            checkBox_Isothermal3_wizard.Enabled = flag;
            checkBox_Isothermal4_wizard.Enabled = flag;
            checkBox_Isothermal5_wizard.Enabled = flag;
            panel_color1.Enabled = flag;
            panel_color2.Enabled = flag;
            panel_color3.Enabled = flag;
            panel_color4.Enabled = flag;
            panel_color5.Enabled = flag;
        }

        /// <summary>
        /// 初始化等温线控件
        /// </summary>
        /// <param name="bChecked"></param>
        public void InitCheckState(bool bChecked)
        {
            checkBox_Isothermal1_wizard.Checked = bChecked;
            checkBox_Isothermal2_wizard.Checked = bChecked;
            checkBox_Isothermal3_wizard.Checked = bChecked;
            checkBox_Isothermal4_wizard.Checked = bChecked;
            checkBox_Isothermal5_wizard.Checked = bChecked;
        }

        /// <summary>
        /// Shapes for the mid, min and max marker bars; initBarState cuts each bar's region from
        /// its bitmap.
        /// </summary>
        private Bitmap bmpXAvg = MileRex.Properties.Resources.CenterAdj;
        private Bitmap bmpXMin = MileRex.Properties.Resources.LeftAdj;
        private Bitmap bmpXMax = MileRex.Properties.Resources.RightAdj;
        /// <summary>
        /// Bar状态初始化
        /// </summary>
        public void initBarState()
        {
            try
            {
                BitmapRegion.CreateControlRegion(this.pictureBox_minBar, bmpXMin);
                BitmapRegion.CreateControlRegion(this.pictureBox_maxBar, bmpXMax);
                BitmapRegion.CreateControlRegion(this.pictureBox_midBar, bmpXAvg);
                ControlMover.InitBar(pictureBox_minBar, this, Direction.Horizontal);
                ControlMover.InitBar(pictureBox_maxBar, this, Direction.Horizontal);
                ControlMover.InitBar(pictureBox_midBar, this, Direction.Horizontal);
                pictureBox_maxBar.Top = this.panel_Distribution.Top + this.panel_Distribution.Height + pictureBox_midBar.Height - 10;
                pictureBox_minBar.Top = pictureBox_maxBar.Top;
                panel_track_Distribution.Top = pictureBox_maxBar.Top - panel_track_Distribution.Height + pictureBox_maxBar.Height;
                panel_track_Distribution.Left = panel_Distribution.Left;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// The embedded editor needs both references; passing them before fAnalysis is bound leaves
        /// its fAnalysis null.
        /// </summary>
        public void initFormData()
        {
            this.userC_IrImageEdit_Ex.fm = this.fm;
            this.userC_IrImageEdit_Ex.fAnalysis = fAnalysis;
        }
        #endregion

        #region 控件相关逻辑

        /// <summary>
        /// Subscribes this control to the palette's isotherm bar check; every raise of the
        /// channel-init event adds one more subscription.
        /// </summary>
        private void operateVizardFun_EventChannelInit(UserC_IR_SubWin UC_IR_subwin, bool flagFuse)
        {

            fm.UC_Vizard.UC_Palette_wizard.com_MovePanle_ISO.BarValueCheaked += new Com_MovePanle.BerValueCheaked(com_MovePanle_ISO_BarValueCheaked);
        }

        private void checkBox_Isothermal_CheckedChanged(object sender, EventArgs e)
        {
            // Skips checkbox changes made while initControlState fills the controls.
            if (!flag_Init)
            {
                return;
            }
            IsothermWizardInfo isoInfo = getItemInfo((CheckBox)sender);
            fm.operateVizardFun.operateIsotherm(isoInfo);
        }

        /// <summary>
        /// Applies isotherm state coming from elsewhere: the swatch colour changes only when the
        /// entry is checked, so unchecking keeps the last colour. Setting Checked raises the shared
        /// handler, which sends the state back through operateIsotherm when flag_Init is true.
        /// Indices outside 0 to 4 change nothing; the result is always true.
        /// </summary>
        public bool SetIosItemInfo(IsothermWizardInfo isoInfo)
        {
            switch (isoInfo.index)
            {
                case 0:
                    if (isoInfo.flag_checkd)
                    {
                        panel_color1.BackColor = isoInfo.color;
                    }
                    checkBox_Isothermal1_wizard.Checked = isoInfo.flag_checkd;
                    break;
                case 1:
                    if (isoInfo.flag_checkd)
                    {
                        panel_color2.BackColor = isoInfo.color;
                    }
                    checkBox_Isothermal2_wizard.Checked = isoInfo.flag_checkd;
                    break;
                case 2:
                    if (isoInfo.flag_checkd)
                    {
                        panel_color3.BackColor = isoInfo.color;
                    }
                    checkBox_Isothermal3_wizard.Checked = isoInfo.flag_checkd;
                    break;
                case 3:
                    if (isoInfo.flag_checkd)
                    {
                        panel_color4.BackColor = isoInfo.color;
                    }
                    checkBox_Isothermal4_wizard.Checked = isoInfo.flag_checkd;
                    break;
                case 4:
                    if (isoInfo.flag_checkd)
                    {
                        panel_color5.BackColor = isoInfo.color;
                    }
                    checkBox_Isothermal5_wizard.Checked = isoInfo.flag_checkd;
                    break;
            }
            return true;
        }
        /// <summary>
        /// Builds the isotherm record for a checkbox from its Tag: "0" to "4" select the swatch
        /// colour and check state. A null Tag throws at ToString, and a non-numeric Tag makes
        /// Convert.ToInt32 throw a FormatException.
        /// </summary>
        public IsothermWizardInfo getItemInfo(CheckBox checkBox)
        {
            IsothermWizardInfo isoInfo = new IsothermWizardInfo();
            switch (checkBox.Tag.ToString())
            {
                case "0":
                    isoInfo.color = panel_color1.BackColor;
                    isoInfo.flag_checkd = checkBox_Isothermal1_wizard.Checked;
                    break;
                case "1":
                    isoInfo.color = panel_color2.BackColor;
                    isoInfo.flag_checkd = checkBox_Isothermal2_wizard.Checked;
                    break;
                case "2":
                    isoInfo.color = panel_color3.BackColor;
                    isoInfo.flag_checkd = checkBox_Isothermal3_wizard.Checked;
                    break;
                case "3":
                    isoInfo.color = panel_color4.BackColor;
                    isoInfo.flag_checkd = checkBox_Isothermal4_wizard.Checked;
                    break;
                case "4":
                    isoInfo.color = panel_color5.BackColor;
                    isoInfo.flag_checkd = checkBox_Isothermal5_wizard.Checked;
                    break;
                default:
                    break;
            }
            // The index always comes from the Tag; for example Tag "7" yields index 7 with the
            // default colour and an unchecked state.
            isoInfo.index = System.Convert.ToInt32(checkBox.Tag.ToString());
            return isoInfo;
        }

        /// <summary>
        /// Any palette change reapplies the palette through HandlePallete.
        /// </summary>
        private void colorComboBox_pallete_wizard_SelectedValueChanged(object sender, EventArgs e)
        {
            HandlePallete();
        }

        private void checkBox_Reverse_wizard_CheckedChanged(object sender, EventArgs e)
        {
            HandlePallete();
        }

        /// <summary>
        /// Shared double-click handler for all five swatches. Cancelling the dialog changes
        /// nothing. Otherwise the new colour is sent at once through operateIsotherm, even when the
        /// isotherm is unchecked and even during initialisation, since there is no flag_Init check.
        /// The checkbox is found by the panel's Name.
        /// </summary>
        private void panel_color1_DoubleClick(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            ColorDialog colorDialog = new ColorDialog();
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            panel.BackColor = colorDialog.Color;
            CheckBox checkBox = null;
            if (panel.Name.CompareTo("panel_color1") == 0)
            {
                checkBox = checkBox_Isothermal1_wizard;
            }
            else if (panel.Name.CompareTo("panel_color2") == 0)
            {
                checkBox = checkBox_Isothermal2_wizard;
            }
            else if (panel.Name.CompareTo("panel_color3") == 0)
            {
                checkBox = checkBox_Isothermal3_wizard;
            }
            else if (panel.Name.CompareTo("panel_color4") == 0)
            {
                checkBox = checkBox_Isothermal4_wizard;
            }
            else if (panel.Name.CompareTo("panel_color5") == 0)
            {
                checkBox = checkBox_Isothermal5_wizard;
            }
            IsothermWizardInfo isoInfo = getItemInfo(checkBox);
            fm.operateVizardFun.operateIsotherm(isoInfo);
        }

        /// <summary>
        /// The checkbox is hidden in the designer; when checked it sets flagCopyData on the
        /// wizard's init logic.
        /// </summary>
        private void checkBox_useNext_CheckedChanged(object sender, EventArgs e)
        {
            fm.initVizardFun.flagCopyData = this.checkBox_useNext_L20016.Checked;
        }


        /// <summary>
        /// 控件属性更改
        /// </summary>
        public void operateControlState(OperateStyle style)
        {
            if (!flag_Init)
            {
                return;
            }

            if (tempStyle != OperateStyle.None)
            {
                return;
            }
            // This local holds the candidate triple; this.temp_MaxMinTemp is the outer limit it is
            // checked against.
            float[] temp_MaxMinTemp = getMaxMinTemp(style);

            /*判断当前选择的温度值是否在当前物体温度范围内*/
            if (temp_MaxMinTemp[0] > this.temp_MaxMinTemp[0])
            {
                return;
            }
            // Set before the sync so that change events raised by the controls written below
            // return at the guard.
            tempStyle = style;

            switch (style)
            {
                case OperateStyle.MaxTemp://在Max Temp框中输入温度值
                case OperateStyle.MinTemp://在Min Temp框中输入温度值
                case OperateStyle.AvgTemp://在Mid Temp框中输入温度值
                    // Typed max/min/mid values move the trackbars and the marker bars; a typed mid
                    // also rewrites the spin boxes and their limits.
                    setLevelSpanState(temp_MaxMinTemp);
                    setScrolBarState(temp_MaxMinTemp);
                    if (style == OperateStyle.AvgTemp)
                    {
                        setNumupNumberState(temp_MaxMinTemp);
                    }
                    break;
                case OperateStyle.Level://在亮度框中输入值
                case OperateStyle.Span://在对比度框中输入值
                    // Trackbar moves rewrite the spin boxes and the marker bars.
                    setNumupNumberState(temp_MaxMinTemp);
                    setScrolBarState(temp_MaxMinTemp);
                    break;
                case OperateStyle.ScrolMax://最大值Bar框移动
                case OperateStyle.ScrolMin://最小值Bar框移动
                case OperateStyle.ScrolAvg://中间值Bar框移动
                    // Dragged marker bars rewrite the trackbars and the spin boxes.
                    setLevelSpanState(temp_MaxMinTemp);
                    setNumupNumberState(temp_MaxMinTemp);
                    break;
                // Returns without clearing tempStyle or calling adjustImage, so later calls stop
                // at the guard until tempStyle is set back to None.
                case OperateStyle.Reset://复位
                    return;
                default:
                    break;
            }
            tempStyle = OperateStyle.None;
            adjustImage(temp_MaxMinTemp[0], temp_MaxMinTemp[1]);

        }

        /// <summary>
        /// 设置亮度和对比度
        /// </summary>
        /// <param name="maxMinTemp"></param>
        private void setLevelSpanState(float[] maxMinTemp)
        {
            int avgValue = (int)getMaxMinTemp3(maxMinTemp[2], this.trackBar_brightness);
            trackBar_brightness.Value = avgValue;
            // Recording the new value makes the next Level move relative to this position.
            tempLeval = trackBar_brightness.Value;
            int barLenth = pictureBox_maxBar.Location.X - pictureBox_minBar.Location.X;
            int spanValue = barLenth;
            if (spanValue > this.trackBar_constrast.Maximum)
            {
                spanValue = this.trackBar_constrast.Maximum;
            }
            if (spanValue < this.trackBar_constrast.Minimum)
            {
                spanValue = this.trackBar_constrast.Minimum;
            }
            trackBar_constrast.Value = spanValue;
        }

        /// <summary>
        /// 控件数值改变引起界面改变
        /// </summary>
        /// <param name="maxMinTemp"></param>
        private void setNumupNumberState(float[] maxMinTemp)
        {
            setNumUpDownLimitTemp(maxMinTemp[0], maxMinTemp[1], maxMinTemp[2]);
            com_UpDown_max.Value = (decimal)maxMinTemp[0];
            com_UpDown_min.Value = (decimal)maxMinTemp[1];
            com_UpDown_avgTemp.Value = (decimal)maxMinTemp[2];
        }


        /// <summary>
        /// 改变滚动条位置
        /// </summary>
        /// <param name="maxMinTemp"></param>
        private void setScrolBarState(float[] maxMinTemp)
        {
            setArraowLocation(maxMinTemp[0], this.pictureBox_maxBar, DataType.MaxTemp);
            setArraowLocation(maxMinTemp[1], this.pictureBox_minBar, DataType.MinTemp);
            setArraowLocation(maxMinTemp[2], this.pictureBox_midBar, DataType.AvgTemp);
        }


        /// <summary>
        /// 在不同的控件操作时 转换温度算法
        /// </summary>
        /// <param name="style"></param>
        /// <returns></returns>
        private float[] getMaxMinTemp(OperateStyle style)
        {
            float[] temp_MaxMinTemp = new float[3];
            switch (style)
            {
                case OperateStyle.MaxTemp:
                case OperateStyle.MinTemp:
                    temp_MaxMinTemp[0] = (float)com_UpDown_max.Value;
                    temp_MaxMinTemp[1] = (float)com_UpDown_min.Value;
                    temp_MaxMinTemp[2] = (float)com_UpDown_avgTemp.Value;
                    break;
                case OperateStyle.AvgTemp:
                case OperateStyle.Level:

                    // Worked example for Level with outer 20..40, Maximum 100, spins at 35/25 and
                    // the trackbar moved from 50 to 60: the shift is 10*20/100 = 2, so max 37 and
                    // min 27, and the new mid is 60*20/100+20 = 32.
                    float spanTemp = 0;
                    if (style == OperateStyle.AvgTemp)
                    {
                        temp_MaxMinTemp[2] = (float)com_UpDown_avgTemp.Value;
                        spanTemp = temp_MaxMinTemp[2] - tempAvg;
                    }
                    else
                    {
                        temp_MaxMinTemp[2] = getMaxMinTemp2(trackBar_brightness.Value, this.trackBar_brightness) + this.temp_MaxMinTemp[1];
                        int leval = this.trackBar_brightness.Value - tempLeval;
                        spanTemp = getMaxMinTemp2(leval, this.trackBar_brightness);
                    }

                    temp_MaxMinTemp[0] = (float)com_UpDown_max.Value + spanTemp;
                    temp_MaxMinTemp[1] = (float)com_UpDown_min.Value + spanTemp;

                    // An upward shift is clamped from the top down and a downward shift from the
                    // bottom up, so the edge that hits the outer limit stops there and the others
                    // follow it.
                    if (spanTemp > 0)
                    {
                        if (temp_MaxMinTemp[0] > this.temp_MaxMinTemp[0])
                        {
                            temp_MaxMinTemp[0] = this.temp_MaxMinTemp[0];
                        }

                        if (temp_MaxMinTemp[2] > temp_MaxMinTemp[0])
                        {
                            temp_MaxMinTemp[2] = temp_MaxMinTemp[0];
                        }

                        if (temp_MaxMinTemp[1] > temp_MaxMinTemp[2])
                        {
                            temp_MaxMinTemp[1] = temp_MaxMinTemp[2];
                        }
                    }
                    else
                    {
                        if (temp_MaxMinTemp[1] < this.temp_MaxMinTemp[1])
                        {
                            temp_MaxMinTemp[1] = this.temp_MaxMinTemp[1];
                        }

                        if (temp_MaxMinTemp[2] < temp_MaxMinTemp[1])
                        {
                            temp_MaxMinTemp[2] = temp_MaxMinTemp[1];
                        }

                        if (temp_MaxMinTemp[0] < temp_MaxMinTemp[2])
                        {
                            temp_MaxMinTemp[0] = temp_MaxMinTemp[2];
                        }
                    }
                    break;
                case OperateStyle.ScrolMax:
                    temp_MaxMinTemp = getMaxMinTemp1(DataType.MaxTemp);
                    break;
                case OperateStyle.ScrolMin:
                    temp_MaxMinTemp = getMaxMinTemp1(DataType.MinTemp);
                    break;
                case OperateStyle.ScrolAvg:
                    temp_MaxMinTemp = getMaxMinTemp1(DataType.AvgTemp);
                    break;
                case OperateStyle.Span:
                    temp_MaxMinTemp = getMaxMinTemp4(this.trackBar_constrast.Value, this.trackBar_constrast);
                    break;
                case OperateStyle.Reset:

                    // Returns the outer-limit array itself, not a new one, so the clamps below and
                    // the caller work on that same array.
                    temp_MaxMinTemp = this.temp_MaxMinTemp;

                    break;
                default:
                    break;
            }

            // The common clamps run for every style, including the values built by the helper
            // methods.
            if (temp_MaxMinTemp[0] > this.temp_MaxMinTemp[0])
            {
                temp_MaxMinTemp[0] = this.temp_MaxMinTemp[0];
            }
            if (temp_MaxMinTemp[1] < this.temp_MaxMinTemp[1])
            {
                temp_MaxMinTemp[1] = this.temp_MaxMinTemp[1];
            }


            if (temp_MaxMinTemp[2] > temp_MaxMinTemp[0])
            {
                temp_MaxMinTemp[2] = temp_MaxMinTemp[0];
            }
            if (temp_MaxMinTemp[2] < temp_MaxMinTemp[1])
            {
                temp_MaxMinTemp[2] = temp_MaxMinTemp[1];
            }

            if (temp_MaxMinTemp[0] < temp_MaxMinTemp[2])
            {
                temp_MaxMinTemp[0] = temp_MaxMinTemp[2];
            }
            if (temp_MaxMinTemp[1] > temp_MaxMinTemp[2])
            {
                temp_MaxMinTemp[1] = temp_MaxMinTemp[2];
            }
            tempAvg = temp_MaxMinTemp[2];
            tempLeval = trackBar_brightness.Value;
            return temp_MaxMinTemp;
        }

        /// <summary>
        /// Converts marker bar positions to temperatures: ratio = outer range / track width, and
        /// temperature = (bar X + half bar width) * ratio + outer min. With outer 20..40, a
        /// 307-pixel track and a min bar at X 12 with width 21, that is (12+10)*20/307+20, about
        /// 21.43. Mid always comes from the mid bar; max and min come from their bars only for the
        /// styles that move them.
        /// </summary>
        private float[] getMaxMinTemp1(DataType dataType)
        {
            float ratio = (this.temp_MaxMinTemp[0] - this.temp_MaxMinTemp[1]) / panel_track_Distribution.Width;
            float MaxTemp = (float)com_UpDown_max.Value;
            float MinTemp = (float)com_UpDown_min.Value;
            float AvgTemp = (pictureBox_midBar.Location.X + pictureBox_midBar.Width / 2) * ratio + this.temp_MaxMinTemp[1];
            switch (dataType)
            {
                case DataType.MaxTemp:
                    MaxTemp = (pictureBox_maxBar.Location.X + pictureBox_maxBar.Width / 2) * ratio + this.temp_MaxMinTemp[1];
                    break;
                case DataType.MinTemp:
                    MinTemp = (pictureBox_minBar.Location.X + pictureBox_minBar.Width / 2) * ratio + this.temp_MaxMinTemp[1];
                    break;
                case DataType.AvgTemp:
                    MaxTemp = (pictureBox_maxBar.Location.X + pictureBox_maxBar.Width / 2) * ratio + this.temp_MaxMinTemp[1];
                    MinTemp = (pictureBox_minBar.Location.X + pictureBox_minBar.Width / 2) * ratio + this.temp_MaxMinTemp[1];
                    break;
                default:
                    break;
            }


            return new float[] { MaxTemp, MinTemp, AvgTemp };
        }

        /// <summary>
        /// Converts trackbar units to a temperature difference: value * outer range / Maximum, so
        /// 10 units over 20..40 with Maximum 100 is 2 degrees. A zero Maximum returns 1.
        /// </summary>
        private float getMaxMinTemp2(int scrolValue, TrackBar control)
        {

            float temp = this.temp_MaxMinTemp[0] - this.temp_MaxMinTemp[1];
            if (control.Maximum == 0)
            {
                return 1;
            }
            else
            {
                return (scrolValue * temp) / control.Maximum;
            }
        }

        /// <summary>
        /// Inverse of getMaxMinTemp2: (temperature - outer min) * Maximum / outer range. A zero
        /// range returns 1 instead of dividing by zero.
        /// </summary>
        private float getMaxMinTemp3(float tempValue, TrackBar control)
        {
            float temp = this.temp_MaxMinTemp[0] - this.temp_MaxMinTemp[1];
            if (temp == 0)
            {
                return 1;
            }
            else
            {
                return ((tempValue - this.temp_MaxMinTemp[1]) * control.Maximum) / temp;
            }
        }


        /// <summary>
        /// 根据对比度滚动条换算新的最大最小温度值
        /// </summary>
        /// <param name="scrolValue"></param>
        /// <param name="control"></param>
        /// <returns></returns>
        private float[] getMaxMinTemp4(int scrolValue, TrackBar control)
        {
            float maxTemp = 1;
            float minTemp = 1;
            float avgTemp = 1;
            int avgXloc = pictureBox_minBar.Width / 2;
            int barLenth = pictureBox_maxBar.Location.X - pictureBox_minBar.Location.X;
            int spanValue = control.Value;
            int actualSpanValue = spanValue - barLenth;
            int newbarLeft = 0;
            int newbarRight = 0;
            if ((spanValue - barLenth) > 0)
            {
                newbarLeft = pictureBox_minBar.Location.X - actualSpanValue / 2;
                newbarRight = pictureBox_minBar.Location.X + spanValue;
            }
            else
            {
                actualSpanValue = Math.Abs(actualSpanValue);
                newbarLeft = pictureBox_minBar.Location.X + actualSpanValue / 2;
                newbarRight = pictureBox_minBar.Location.X + spanValue;
            }

            float ratio = (this.temp_MaxMinTemp[0] - this.temp_MaxMinTemp[1]) / panel_track_Distribution.Width;
            avgTemp = (float)com_UpDown_avgTemp.Value;

            // A contrast value of 0 collapses max and min onto the mid temperature.
            if (scrolValue == 0)
            {
                maxTemp = avgTemp;
                minTemp = avgTemp;
            }
            else
            {
                maxTemp = (newbarRight + avgXloc) * ratio + this.temp_MaxMinTemp[1];
                minTemp = (newbarLeft + avgXloc) * ratio + this.temp_MaxMinTemp[1];
            }

            // Mid is kept as typed; max and min are pushed out so that it stays between them.
            if (minTemp > avgTemp)
            {
                minTemp = avgTemp;
            }
            if (maxTemp < avgTemp)
            {
                maxTemp = avgTemp;
            }
            return new float[] { maxTemp, minTemp, avgTemp };
        }

        /// <summary>
        /// 更新控件最大最小值范围
        /// </summary>
        /// <param name="maxTemp"></param>
        /// <param name="minTemp"></param>
        public void setNumUpDownLimitTemp(float maxTemp, float minTemp, float avgTemp)
        {
            if (maxTemp > this.temp_MaxMinTemp[0])
            {
                maxTemp = this.temp_MaxMinTemp[0];
            }
            if (minTemp < this.temp_MaxMinTemp[1])
            {
                minTemp = this.temp_MaxMinTemp[1];
            }

            if (avgTemp != float.MaxValue)
            {
                if (avgTemp > maxTemp)
                {
                    avgTemp = maxTemp;
                }
                if (avgTemp < minTemp)
                {
                    avgTemp = minTemp;
                }
            }
            if (avgTemp == float.MaxValue)
            {
                com_UpDown_avgTemp.Value = (decimal)((maxTemp - minTemp) / 2.0f + minTemp);
            }
            else
            {
                com_UpDown_avgTemp.Value = (decimal)avgTemp;
            }

            // All limits are first opened to the full decimal range so that the narrowing below
            // isn't blocked or reshaped by limits left from the previous call.
            com_UpDown_avgTemp.Maximum = decimal.MaxValue;
            com_UpDown_avgTemp.Minimum = decimal.MinValue;
            com_UpDown_max.Maximum = decimal.MaxValue;
            com_UpDown_max.Minimum = decimal.MinValue;
            com_UpDown_min.Maximum = decimal.MaxValue;
            com_UpDown_min.Minimum = decimal.MinValue;

            com_UpDown_avgTemp.Maximum = decimal.MaxValue;
            com_UpDown_avgTemp.Minimum = decimal.MinValue;
            com_UpDown_min.Maximum = com_UpDown_avgTemp.Value;
            com_UpDown_min.Minimum = (decimal)this.temp_MaxMinTemp[1];
            com_UpDown_max.Minimum = com_UpDown_avgTemp.Value;
            com_UpDown_max.Maximum = (decimal)this.temp_MaxMinTemp[0];
        }

        /// <summary>
        /// 调整滚动条位置
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="picturebox"></param>
        /// <param name="dataType"></param>
        private void setArraowLocation(float temp, PictureBox picturebox, DataType dataType)
        {
            if (temp == float.MaxValue)
            {
                return;
            }
            if (temp > this.temp_MaxMinTemp[0])
            {
                temp = this.temp_MaxMinTemp[0];
            }

            if (temp < this.temp_MaxMinTemp[1])
            {
                temp = this.temp_MaxMinTemp[1];
            }
            int barWidth = panel_track_Distribution.Width;
            float ratio = (this.temp_MaxMinTemp[0] - this.temp_MaxMinTemp[1]) / panel_track_Distribution.Width;
            if (ratio <= 0)
            {
                return;
            }
            float tempSpan = temp - this.temp_MaxMinTemp[1];
            int tempX = Convert.ToInt32(tempSpan / ratio);
            int point = tempX;
            int tempOffset = 0;
            int locationX = point + tempOffset;
            // X is clamped to the track: below its left edge the bar is centred on that edge, and
            // beyond its right edge it sits at the edge.
            if (locationX < panel_track_Distribution.Location.X)
            {
                locationX = panel_track_Distribution.Location.X - picturebox.Width / 2;
            }
            if (locationX > panel_track_Distribution.Location.X + panel_track_Distribution.Width)
            {
                locationX = panel_track_Distribution.Location.X + panel_track_Distribution.Width;
            }
            int xOffset = pictureBox_midBar.Width / 2; ;
            // The max and min bars are placed at the track's Y; the mid bar keeps its own Y.
            switch (dataType)
            {
                case DataType.MaxTemp:
                    picturebox.Location = new Point(locationX, panel_track_Distribution.Location.Y);
                    break;
                case DataType.MinTemp:
                    picturebox.Location = new Point(locationX, panel_track_Distribution.Location.Y);
                    break;
                case DataType.AvgTemp:
                    picturebox.Location = new Point(locationX, pictureBox_midBar.Location.Y);
                    break;
                default:
                    break;
            }
        }



        /// <summary>
        /// 调整图像
        /// </summary>
        /// <param name="maxTemp"></param>
        /// <param name="minTemp"></param>
        public void adjustImage(float maxTemp, float minTemp)
        {

            dcl.IrSet_DataImageAdjust.temp_Lx[0] = maxTemp;
            dcl.IrSet_DataImageAdjust.temp_Lx[1] = minTemp;
            dcl.IrSet_DataImageAdjust.temp_Lx[2] = (maxTemp - minTemp) / 2.0f + minTemp;
            dcl.IrSet_DataImageAdjust.Max_Lx = pictureBox_maxBar.Location.X;
            dcl.IrSet_DataImageAdjust.Min_Lx = pictureBox_minBar.Location.X;
            dcl.IrSet_DataImageAdjust.trackRatio[0] = trackBar_brightness.Value;
            dcl.IrSet_DataImageAdjust.trackRatio[1] = trackBar_constrast.Value;
            dcl.IrSet_DataImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;

            List<string> cList = new List<string>();
            cList.Add("-1");
            fm.proFunction.SetImageAdjust(fAnalysis.UC_C_subwin.UC_IR_subwin, cList, dcl.IrSet_DataImageAdjust);
            // Storing the settings on the live channel means the next initControlState, which
            // copies from it, starts from these settings.
            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust = dcl.IrSet_DataImageAdjust.CopyTo();
            
            
        }



        /// <summary>
        /// Scroll fires during the drag, so the image is updated continuously.
        /// </summary>
        private void trackBar_brightness_Scroll(object sender, EventArgs e)
        {
            operateControlState(OperateStyle.Level);
        }

        private void trackBar_constrast_Scroll(object sender, EventArgs e)
        {
            operateControlState(OperateStyle.Span);
        }

        /// <summary>
        /// Resets level/span to the full range. tempStyle is Reset while controls are written
        /// directly, so their events don't recompute; after the converter limits are reloaded into
        /// temp_MaxMinTemp, the bars go to the ends of the track, contrast to its Maximum and
        /// brightness to half. Clearing tempStyle and calling Level then Span resyncs everything
        /// and applies it, before the channel is redrawn and the isotherms reapplied.
        /// </summary>
        private void button_auto_L0291_Click(object sender, EventArgs e)
        {

            tempStyle = OperateStyle.Reset;
            fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, 0, -9999.0f, 9999);
            fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref this.temp_MaxMinTemp[1], ref this.temp_MaxMinTemp[0]);

            // With the designer track at X 12 and width 307, the min bar (width 21) moves to X 2
            // and the max bar (width 24) to X 307, each centred on its end of the track.
            pictureBox_minBar.Location = new Point(panel_track_Distribution.Location.X - pictureBox_minBar.Width / 2, pictureBox_minBar.Location.Y);
            pictureBox_maxBar.Location = new Point(panel_track_Distribution.Width + panel_track_Distribution.Location.X
                - pictureBox_maxBar.Width / 2, pictureBox_maxBar.Location.Y);
            trackBar_constrast.Value = this.trackBar_constrast.Maximum;
            trackBar_brightness.Value = this.trackBar_brightness.Maximum / 2;
            tempLeval = this.trackBar_brightness.Value;
            // float.MaxValue asks for the midpoint as the mid value.
            setNumUpDownLimitTemp(this.temp_MaxMinTemp[0], this.temp_MaxMinTemp[1], float.MaxValue);

            dcl.IrSet_DataImageAdjust.temp_Lx[0] = this.temp_MaxMinTemp[0];
            dcl.IrSet_DataImageAdjust.temp_Lx[1] = this.temp_MaxMinTemp[1];
            dcl.IrSet_DataImageAdjust.temp_Lx[2] = (dcl.IrSet_DataImageAdjust.temp_Lx[0]
                - dcl.IrSet_DataImageAdjust.temp_Lx[1]) / 2.0f + dcl.IrSet_DataImageAdjust.temp_Lx[1];

            com_UpDown_max.Value = (decimal)this.temp_MaxMinTemp[0];
            com_UpDown_min.Value = (decimal)this.temp_MaxMinTemp[1];

            FrameWork.FrameWork.SetBrightness(UC_IR_SubWin.dcl.channel_Id, 0, 0);
            FrameWork.FrameWork.SetContrast(UC_IR_SubWin.dcl.channel_Id, 0, 0);

            #region 当前通道的超出部分颜色没有改变，在此修改一下*
            FrameWork.FrameWork.SetOutRangePalette(UC_IR_SubWin.dcl.channel_Id, 0,
                dcl.IrSet_DataImageAdjust.unTempPalette);
            #endregion

            tempStyle = OperateStyle.None;
            flagOpareat = true;
            operateLevelSpan();
            // With tempLeval set to the current brightness, the Level step has zero shift and puts
            // mid at 50*range/100 + min, the midpoint; the Span step then derives max and min from
            // the full contrast value.
            operateControlState(OperateStyle.Level);
            operateControlState(OperateStyle.Span);
            FrameWork.FrameWork.DrawChannel(UC_IR_SubWin.dcl.channel_Id);
            opreateIsotherm();
        }



        /// <summary>
        /// Reapplies the channel's isotherms to the sub window captured in initControlState.
        /// </summary>
        public void opreateIsotherm()
        {
            fm.proFunction.opreateIsotherm((UC_IR_SubWin));
        }

        private void trackBar_brightness_MouseDown(object sender, MouseEventArgs e)
        {
            flagOpareat = true;
        }

        private void trackBar_brightness_MouseUp(object sender, MouseEventArgs e)
        {
            operateLevelSpan();
        }

        private void trackBar_constrast_MouseDown(object sender, MouseEventArgs e)
        {
            flagOpareat = true;
        }

        private void trackBar_constrast_MouseUp(object sender, MouseEventArgs e)
        {

            operateLevelSpan();
        }
        public void operateLevelSpan()
        {
        }

        #endregion

        #region 手工调整点坐标
        /// <summary>
        /// Opens the IR information dialog for the bound analysis window and waits until it closes.
        /// </summary>
        private void button_InformationSet_Click(object sender, EventArgs e)
        {
            FormIRInformation frmIRInformation = new FormIRInformation(this._fAnalysis);
            frmIRInformation.ShowDialog();
        }
        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Checkbox Tags "0" to "4" are what getItemInfo uses, all five swatches
        /// share one DoubleClick handler, both trackbars run from 0 to 100, and the marker bars and
        /// the 307-pixel track supply the pixel geometry for the temperature mapping.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1_L0174 = new System.Windows.Forms.GroupBox();
            this.groupBox4_L0640 = new System.Windows.Forms.GroupBox();
            this.panel_color3 = new System.Windows.Forms.Panel();
            this.panel_color5 = new System.Windows.Forms.Panel();
            this.panel_color4 = new System.Windows.Forms.Panel();
            this.panel_color2 = new System.Windows.Forms.Panel();
            this.checkBox_Isothermal5_wizard = new System.Windows.Forms.CheckBox();
            this.checkBox_Isothermal3_wizard = new System.Windows.Forms.CheckBox();
            this.checkBox_Isothermal4_wizard = new System.Windows.Forms.CheckBox();
            this.panel_color1 = new System.Windows.Forms.Panel();
            this.checkBox_Isothermal2_wizard = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox_Isothermal1_wizard = new System.Windows.Forms.CheckBox();
            this.groupBox_pallete_wizard_L0173 = new System.Windows.Forms.GroupBox();
            this.checkBox_Reverse_wizard_L0189 = new System.Windows.Forms.CheckBox();
            this.groupBox_levalSpan = new System.Windows.Forms.GroupBox();
            this.button_auto_L0291 = new System.Windows.Forms.Button();
            this.label_Contrast_L0194 = new System.Windows.Forms.Label();
            this.trackBar_constrast = new System.Windows.Forms.TrackBar();
            this.label_Brightness_L0193 = new System.Windows.Forms.Label();
            this.trackBar_brightness = new System.Windows.Forms.TrackBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.numericUpDown_constrast = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_brightness = new System.Windows.Forms.NumericUpDown();
            this.label_avgTemp_L1091 = new System.Windows.Forms.Label();
            this.label_minTemp_L08302 = new System.Windows.Forms.Label();
            this.label_maxTemp_L08301 = new System.Windows.Forms.Label();
            this.checkBox_useNext_L20016 = new System.Windows.Forms.CheckBox();
            this.button_auto = new System.Windows.Forms.Button();
            this.groupBox_ImageAdjust_Distribution = new System.Windows.Forms.GroupBox();
            this.pictureBox_midBar = new System.Windows.Forms.PictureBox();
            this.pictureBox_minBar = new System.Windows.Forms.PictureBox();
            this.panel_Distribution = new System.Windows.Forms.Panel();
            this.pictureBox_maxBar = new System.Windows.Forms.PictureBox();
            this.panel_track_Distribution = new System.Windows.Forms.Panel();
            this.com_UpDown_min = new MileRex.Component.Com_UpDown();
            this.com_UpDown_avgTemp = new MileRex.Component.Com_UpDown();
            this.com_UpDown_max = new MileRex.Component.Com_UpDown();
            this.userC_IrImageEdit_Ex = new MileRex.UserControls.Vidzard.Panel_Right.UserC_IrImageEdit_Ex();
            this.colorComboBox_pallete_wizard = new ColorCombo.ColorComboBox();
            this.groupBox1_L0174.SuspendLayout();
            this.groupBox4_L0640.SuspendLayout();
            this.groupBox_pallete_wizard_L0173.SuspendLayout();
            this.groupBox_levalSpan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_constrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_constrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_brightness)).BeginInit();
            this.groupBox_ImageAdjust_Distribution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_midBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_minBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_maxBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_avgTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_max)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1_L0174
            // 
            this.groupBox1_L0174.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1_L0174.Controls.Add(this.userC_IrImageEdit_Ex);
            this.groupBox1_L0174.Controls.Add(this.groupBox4_L0640);
            this.groupBox1_L0174.Controls.Add(this.groupBox_pallete_wizard_L0173);
            this.groupBox1_L0174.Location = new System.Drawing.Point(4, 2);
            this.groupBox1_L0174.Name = "groupBox1_L0174";
            this.groupBox1_L0174.Size = new System.Drawing.Size(340, 178);
            this.groupBox1_L0174.TabIndex = 0;
            this.groupBox1_L0174.TabStop = false;
            this.groupBox1_L0174.Text = "Image Adjust";
            // 
            // groupBox4_L0640
            // 
            this.groupBox4_L0640.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4_L0640.Controls.Add(this.panel_color3);
            this.groupBox4_L0640.Controls.Add(this.panel_color5);
            this.groupBox4_L0640.Controls.Add(this.panel_color4);
            this.groupBox4_L0640.Controls.Add(this.panel_color2);
            this.groupBox4_L0640.Controls.Add(this.checkBox_Isothermal5_wizard);
            this.groupBox4_L0640.Controls.Add(this.checkBox_Isothermal3_wizard);
            this.groupBox4_L0640.Controls.Add(this.checkBox_Isothermal4_wizard);
            this.groupBox4_L0640.Controls.Add(this.panel_color1);
            this.groupBox4_L0640.Controls.Add(this.checkBox_Isothermal2_wizard);
            this.groupBox4_L0640.Controls.Add(this.panel1);
            this.groupBox4_L0640.Controls.Add(this.checkBox_Isothermal1_wizard);
            this.groupBox4_L0640.Location = new System.Drawing.Point(12, 131);
            this.groupBox4_L0640.Name = "groupBox4_L0640";
            this.groupBox4_L0640.Size = new System.Drawing.Size(317, 41);
            this.groupBox4_L0640.TabIndex = 1;
            this.groupBox4_L0640.TabStop = false;
            this.groupBox4_L0640.Text = "Isotherm";
            // 
            // panel_color3
            // 
            this.panel_color3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_color3.BackColor = System.Drawing.SystemColors.Highlight;
            this.panel_color3.Location = new System.Drawing.Point(157, 18);
            this.panel_color3.Name = "panel_color3";
            this.panel_color3.Size = new System.Drawing.Size(15, 15);
            this.panel_color3.TabIndex = 4;
            this.panel_color3.DoubleClick += new System.EventHandler(this.panel_color1_DoubleClick);
            // 
            // panel_color5
            // 
            this.panel_color5.BackColor = System.Drawing.Color.Blue;
            this.panel_color5.Location = new System.Drawing.Point(291, 18);
            this.panel_color5.Name = "panel_color5";
            this.panel_color5.Size = new System.Drawing.Size(15, 15);
            this.panel_color5.TabIndex = 4;
            this.panel_color5.DoubleClick += new System.EventHandler(this.panel_color1_DoubleClick);
            // 
            // panel_color4
            // 
            this.panel_color4.BackColor = System.Drawing.Color.Crimson;
            this.panel_color4.Location = new System.Drawing.Point(223, 18);
            this.panel_color4.Name = "panel_color4";
            this.panel_color4.Size = new System.Drawing.Size(15, 15);
            this.panel_color4.TabIndex = 4;
            this.panel_color4.DoubleClick += new System.EventHandler(this.panel_color1_DoubleClick);
            // 
            // panel_color2
            // 
            this.panel_color2.BackColor = System.Drawing.Color.Gold;
            this.panel_color2.Location = new System.Drawing.Point(91, 18);
            this.panel_color2.Name = "panel_color2";
            this.panel_color2.Size = new System.Drawing.Size(15, 15);
            this.panel_color2.TabIndex = 4;
            this.panel_color2.DoubleClick += new System.EventHandler(this.panel_color1_DoubleClick);
            // 
            // checkBox_Isothermal5_wizard
            // 
            this.checkBox_Isothermal5_wizard.AutoSize = true;
            this.checkBox_Isothermal5_wizard.Location = new System.Drawing.Point(273, 19);
            this.checkBox_Isothermal5_wizard.Name = "checkBox_Isothermal5_wizard";
            this.checkBox_Isothermal5_wizard.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Isothermal5_wizard.TabIndex = 5;
            this.checkBox_Isothermal5_wizard.Tag = "4";
            this.checkBox_Isothermal5_wizard.UseVisualStyleBackColor = true;
            // 
            // checkBox_Isothermal3_wizard
            // 
            this.checkBox_Isothermal3_wizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Isothermal3_wizard.AutoSize = true;
            this.checkBox_Isothermal3_wizard.Location = new System.Drawing.Point(140, 19);
            this.checkBox_Isothermal3_wizard.Name = "checkBox_Isothermal3_wizard";
            this.checkBox_Isothermal3_wizard.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Isothermal3_wizard.TabIndex = 2;
            this.checkBox_Isothermal3_wizard.Tag = "2";
            this.checkBox_Isothermal3_wizard.UseVisualStyleBackColor = true;
            // 
            // checkBox_Isothermal4_wizard
            // 
            this.checkBox_Isothermal4_wizard.AutoSize = true;
            this.checkBox_Isothermal4_wizard.Location = new System.Drawing.Point(206, 19);
            this.checkBox_Isothermal4_wizard.Name = "checkBox_Isothermal4_wizard";
            this.checkBox_Isothermal4_wizard.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Isothermal4_wizard.TabIndex = 4;
            this.checkBox_Isothermal4_wizard.Tag = "3";
            this.checkBox_Isothermal4_wizard.UseVisualStyleBackColor = true;
            // 
            // panel_color1
            // 
            this.panel_color1.BackColor = System.Drawing.Color.ForestGreen;
            this.panel_color1.Location = new System.Drawing.Point(28, 18);
            this.panel_color1.Name = "panel_color1";
            this.panel_color1.Size = new System.Drawing.Size(15, 15);
            this.panel_color1.TabIndex = 4;
            this.panel_color1.DoubleClick += new System.EventHandler(this.panel_color1_DoubleClick);
            // 
            // checkBox_Isothermal2_wizard
            // 
            this.checkBox_Isothermal2_wizard.AutoSize = true;
            this.checkBox_Isothermal2_wizard.Location = new System.Drawing.Point(73, 19);
            this.checkBox_Isothermal2_wizard.Name = "checkBox_Isothermal2_wizard";
            this.checkBox_Isothermal2_wizard.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Isothermal2_wizard.TabIndex = 2;
            this.checkBox_Isothermal2_wizard.Tag = "1";
            this.checkBox_Isothermal2_wizard.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-106, -31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(88, 34);
            this.panel1.TabIndex = 3;
            // 
            // checkBox_Isothermal1_wizard
            // 
            this.checkBox_Isothermal1_wizard.AutoSize = true;
            this.checkBox_Isothermal1_wizard.Location = new System.Drawing.Point(10, 19);
            this.checkBox_Isothermal1_wizard.Name = "checkBox_Isothermal1_wizard";
            this.checkBox_Isothermal1_wizard.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Isothermal1_wizard.TabIndex = 2;
            this.checkBox_Isothermal1_wizard.Tag = "0";
            this.checkBox_Isothermal1_wizard.UseVisualStyleBackColor = true;
            // 
            // groupBox_pallete_wizard_L0173
            // 
            this.groupBox_pallete_wizard_L0173.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_pallete_wizard_L0173.Controls.Add(this.colorComboBox_pallete_wizard);
            this.groupBox_pallete_wizard_L0173.Controls.Add(this.checkBox_Reverse_wizard_L0189);
            this.groupBox_pallete_wizard_L0173.Location = new System.Drawing.Point(12, 75);
            this.groupBox_pallete_wizard_L0173.Name = "groupBox_pallete_wizard_L0173";
            this.groupBox_pallete_wizard_L0173.Size = new System.Drawing.Size(317, 50);
            this.groupBox_pallete_wizard_L0173.TabIndex = 1;
            this.groupBox_pallete_wizard_L0173.TabStop = false;
            this.groupBox_pallete_wizard_L0173.Text = "Palette";
            // 
            // checkBox_Reverse_wizard_L0189
            // 
            this.checkBox_Reverse_wizard_L0189.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox_Reverse_wizard_L0189.Location = new System.Drawing.Point(205, 18);
            this.checkBox_Reverse_wizard_L0189.Name = "checkBox_Reverse_wizard_L0189";
            this.checkBox_Reverse_wizard_L0189.Size = new System.Drawing.Size(106, 26);
            this.checkBox_Reverse_wizard_L0189.TabIndex = 2;
            this.checkBox_Reverse_wizard_L0189.Text = "Reverse";
            this.checkBox_Reverse_wizard_L0189.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox_Reverse_wizard_L0189.UseVisualStyleBackColor = true;
            this.checkBox_Reverse_wizard_L0189.CheckedChanged += new System.EventHandler(this.checkBox_Reverse_wizard_CheckedChanged);
            // 
            // groupBox_levalSpan
            // 
            this.groupBox_levalSpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_levalSpan.Controls.Add(this.button_auto_L0291);
            this.groupBox_levalSpan.Controls.Add(this.label_Contrast_L0194);
            this.groupBox_levalSpan.Controls.Add(this.trackBar_constrast);
            this.groupBox_levalSpan.Controls.Add(this.label_Brightness_L0193);
            this.groupBox_levalSpan.Controls.Add(this.trackBar_brightness);
            this.groupBox_levalSpan.Controls.Add(this.pictureBox1);
            this.groupBox_levalSpan.Controls.Add(this.numericUpDown_constrast);
            this.groupBox_levalSpan.Controls.Add(this.numericUpDown_brightness);
            this.groupBox_levalSpan.Location = new System.Drawing.Point(16, 199);
            this.groupBox_levalSpan.Name = "groupBox_levalSpan";
            this.groupBox_levalSpan.Size = new System.Drawing.Size(317, 58);
            this.groupBox_levalSpan.TabIndex = 1;
            this.groupBox_levalSpan.TabStop = false;
            // 
            // button_auto_L0291
            // 
            this.button_auto_L0291.AutoSize = true;
            this.button_auto_L0291.BackColor = System.Drawing.SystemColors.Control;
            this.button_auto_L0291.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_auto_L0291.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_auto_L0291.Location = new System.Drawing.Point(130, 8);
            this.button_auto_L0291.Name = "button_auto_L0291";
            this.button_auto_L0291.Size = new System.Drawing.Size(57, 22);
            this.button_auto_L0291.TabIndex = 84;
            this.button_auto_L0291.Text = "Reset";
            this.button_auto_L0291.UseVisualStyleBackColor = false;
            this.button_auto_L0291.Click += new System.EventHandler(this.button_auto_L0291_Click);
            // 
            // label_Contrast_L0194
            // 
            this.label_Contrast_L0194.AutoSize = true;
            this.label_Contrast_L0194.Location = new System.Drawing.Point(256, 12);
            this.label_Contrast_L0194.Name = "label_Contrast_L0194";
            this.label_Contrast_L0194.Size = new System.Drawing.Size(41, 12);
            this.label_Contrast_L0194.TabIndex = 105;
            this.label_Contrast_L0194.Text = "对比度";
            this.label_Contrast_L0194.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // trackBar_constrast
            // 
            this.trackBar_constrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_constrast.AutoSize = false;
            this.trackBar_constrast.Location = new System.Drawing.Point(162, 32);
            this.trackBar_constrast.Maximum = 100;
            this.trackBar_constrast.Name = "trackBar_constrast";
            this.trackBar_constrast.Size = new System.Drawing.Size(150, 20);
            this.trackBar_constrast.TabIndex = 2;
            this.trackBar_constrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_constrast.Value = 100;
            this.trackBar_constrast.Scroll += new System.EventHandler(this.trackBar_constrast_Scroll);
            this.trackBar_constrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_constrast_MouseDown);
            this.trackBar_constrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_constrast_MouseUp);
            // 
            // label_Brightness_L0193
            // 
            this.label_Brightness_L0193.AutoSize = true;
            this.label_Brightness_L0193.Location = new System.Drawing.Point(6, 12);
            this.label_Brightness_L0193.Name = "label_Brightness_L0193";
            this.label_Brightness_L0193.Size = new System.Drawing.Size(29, 12);
            this.label_Brightness_L0193.TabIndex = 102;
            this.label_Brightness_L0193.Text = "亮度";
            // 
            // trackBar_brightness
            // 
            this.trackBar_brightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_brightness.AutoSize = false;
            this.trackBar_brightness.Location = new System.Drawing.Point(1, 32);
            this.trackBar_brightness.Maximum = 100;
            this.trackBar_brightness.Name = "trackBar_brightness";
            this.trackBar_brightness.Size = new System.Drawing.Size(150, 20);
            this.trackBar_brightness.TabIndex = 2;
            this.trackBar_brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_brightness.Scroll += new System.EventHandler(this.trackBar_brightness_Scroll);
            this.trackBar_brightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_brightness_MouseDown);
            this.trackBar_brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_brightness_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(156, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 48);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // numericUpDown_constrast
            // 
            this.numericUpDown_constrast.Location = new System.Drawing.Point(193, 10);
            this.numericUpDown_constrast.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_constrast.Name = "numericUpDown_constrast";
            this.numericUpDown_constrast.Size = new System.Drawing.Size(45, 21);
            this.numericUpDown_constrast.TabIndex = 3;
            this.numericUpDown_constrast.Visible = false;
            // 
            // numericUpDown_brightness
            // 
            this.numericUpDown_brightness.Location = new System.Drawing.Point(71, 12);
            this.numericUpDown_brightness.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_brightness.Name = "numericUpDown_brightness";
            this.numericUpDown_brightness.Size = new System.Drawing.Size(45, 21);
            this.numericUpDown_brightness.TabIndex = 3;
            this.numericUpDown_brightness.Visible = false;
            // 
            // label_avgTemp_L1091
            // 
            this.label_avgTemp_L1091.AutoSize = true;
            this.label_avgTemp_L1091.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_avgTemp_L1091.Location = new System.Drawing.Point(122, 165);
            this.label_avgTemp_L1091.Name = "label_avgTemp_L1091";
            this.label_avgTemp_L1091.Size = new System.Drawing.Size(53, 12);
            this.label_avgTemp_L1091.TabIndex = 97;
            this.label_avgTemp_L1091.Text = "Mid.Temp";
            // 
            // label_minTemp_L08302
            // 
            this.label_minTemp_L08302.AutoSize = true;
            this.label_minTemp_L08302.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_minTemp_L08302.Location = new System.Drawing.Point(14, 165);
            this.label_minTemp_L08302.Name = "label_minTemp_L08302";
            this.label_minTemp_L08302.Size = new System.Drawing.Size(53, 12);
            this.label_minTemp_L08302.TabIndex = 96;
            this.label_minTemp_L08302.Text = "Min Temp";
            // 
            // label_maxTemp_L08301
            // 
            this.label_maxTemp_L08301.AutoSize = true;
            this.label_maxTemp_L08301.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_maxTemp_L08301.Location = new System.Drawing.Point(229, 165);
            this.label_maxTemp_L08301.Name = "label_maxTemp_L08301";
            this.label_maxTemp_L08301.Size = new System.Drawing.Size(53, 12);
            this.label_maxTemp_L08301.TabIndex = 95;
            this.label_maxTemp_L08301.Text = "Max Temp";
            // 
            // checkBox_useNext_L20016
            // 
            this.checkBox_useNext_L20016.AutoSize = true;
            this.checkBox_useNext_L20016.Location = new System.Drawing.Point(371, 4);
            this.checkBox_useNext_L20016.Name = "checkBox_useNext_L20016";
            this.checkBox_useNext_L20016.Size = new System.Drawing.Size(198, 16);
            this.checkBox_useNext_L20016.TabIndex = 1;
            this.checkBox_useNext_L20016.Text = "Apply  settings  to next file";
            this.checkBox_useNext_L20016.UseVisualStyleBackColor = true;
            this.checkBox_useNext_L20016.Visible = false;
            this.checkBox_useNext_L20016.CheckedChanged += new System.EventHandler(this.checkBox_useNext_CheckedChanged);
            // 
            // button_auto
            // 
            this.button_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_auto.Location = new System.Drawing.Point(379, 15);
            this.button_auto.Name = "button_auto";
            this.button_auto.Size = new System.Drawing.Size(75, 23);
            this.button_auto.TabIndex = 2;
            this.button_auto.Text = "Reset";
            this.button_auto.UseVisualStyleBackColor = true;
            // 
            // groupBox_ImageAdjust_Distribution
            // 
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.label_avgTemp_L1091);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.pictureBox_midBar);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.pictureBox_minBar);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.panel_Distribution);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.label_minTemp_L08302);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.pictureBox_maxBar);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.panel_track_Distribution);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.com_UpDown_min);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.com_UpDown_avgTemp);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.label_maxTemp_L08301);
            this.groupBox_ImageAdjust_Distribution.Controls.Add(this.com_UpDown_max);
            this.groupBox_ImageAdjust_Distribution.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox_ImageAdjust_Distribution.Location = new System.Drawing.Point(450, 10);
            this.groupBox_ImageAdjust_Distribution.Name = "groupBox_ImageAdjust_Distribution";
            this.groupBox_ImageAdjust_Distribution.Size = new System.Drawing.Size(329, 260);
            this.groupBox_ImageAdjust_Distribution.TabIndex = 84;
            this.groupBox_ImageAdjust_Distribution.TabStop = false;
            // 
            // pictureBox_midBar
            // 
            this.pictureBox_midBar.BackColor = System.Drawing.Color.Red;
            this.pictureBox_midBar.Location = new System.Drawing.Point(154, 140);
            this.pictureBox_midBar.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_midBar.Name = "pictureBox_midBar";
            this.pictureBox_midBar.Size = new System.Drawing.Size(21, 10);
            this.pictureBox_midBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_midBar.TabIndex = 87;
            this.pictureBox_midBar.TabStop = false;
            // 
            // pictureBox_minBar
            // 
            this.pictureBox_minBar.BackColor = System.Drawing.Color.Red;
            this.pictureBox_minBar.Location = new System.Drawing.Point(12, 144);
            this.pictureBox_minBar.Name = "pictureBox_minBar";
            this.pictureBox_minBar.Size = new System.Drawing.Size(21, 10);
            this.pictureBox_minBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_minBar.TabIndex = 81;
            this.pictureBox_minBar.TabStop = false;
            // 
            // panel_Distribution
            // 
            this.panel_Distribution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Distribution.BackColor = System.Drawing.SystemColors.Window;
            this.panel_Distribution.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Distribution.Location = new System.Drawing.Point(12, 12);
            this.panel_Distribution.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Distribution.Name = "panel_Distribution";
            this.panel_Distribution.Size = new System.Drawing.Size(307, 125);
            this.panel_Distribution.TabIndex = 39;
            // 
            // pictureBox_maxBar
            // 
            this.pictureBox_maxBar.BackColor = System.Drawing.Color.Blue;
            this.pictureBox_maxBar.Location = new System.Drawing.Point(291, 144);
            this.pictureBox_maxBar.Name = "pictureBox_maxBar";
            this.pictureBox_maxBar.Size = new System.Drawing.Size(24, 10);
            this.pictureBox_maxBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_maxBar.TabIndex = 82;
            this.pictureBox_maxBar.TabStop = false;
            // 
            // panel_track_Distribution
            // 
            this.panel_track_Distribution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_track_Distribution.BackColor = System.Drawing.Color.LightGray;
            this.panel_track_Distribution.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_track_Distribution.Location = new System.Drawing.Point(12, 151);
            this.panel_track_Distribution.Margin = new System.Windows.Forms.Padding(0);
            this.panel_track_Distribution.Name = "panel_track_Distribution";
            this.panel_track_Distribution.Size = new System.Drawing.Size(307, 6);
            this.panel_track_Distribution.TabIndex = 40;
            // 
            // com_UpDown_min
            // 
            this.com_UpDown_min.Amplification = 1;
            this.com_UpDown_min.DecimalPlaces = 2;
            this.com_UpDown_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.com_UpDown_min.IsTempParameter = true;
            this.com_UpDown_min.LengthType = LengthStandard.Null;
            this.com_UpDown_min.Location = new System.Drawing.Point(15, 180);
            this.com_UpDown_min.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.com_UpDown_min.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.com_UpDown_min.Name = "com_UpDown_min";
            this.com_UpDown_min.Size = new System.Drawing.Size(90, 21);
            this.com_UpDown_min.Symbol = null;
            this.com_UpDown_min.TabIndex = 92;
            this.com_UpDown_min.ValueType = TemperatureStandard.C;
            // 
            // com_UpDown_avgTemp
            // 
            this.com_UpDown_avgTemp.Amplification = 1;
            this.com_UpDown_avgTemp.DecimalPlaces = 2;
            this.com_UpDown_avgTemp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.com_UpDown_avgTemp.IsTempParameter = false;
            this.com_UpDown_avgTemp.LengthType = LengthStandard.Null;
            this.com_UpDown_avgTemp.Location = new System.Drawing.Point(123, 180);
            this.com_UpDown_avgTemp.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.com_UpDown_avgTemp.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.com_UpDown_avgTemp.Name = "com_UpDown_avgTemp";
            this.com_UpDown_avgTemp.Size = new System.Drawing.Size(90, 21);
            this.com_UpDown_avgTemp.Symbol = null;
            this.com_UpDown_avgTemp.TabIndex = 94;
            this.com_UpDown_avgTemp.ValueType = TemperatureStandard.C;
            // 
            // com_UpDown_max
            // 
            this.com_UpDown_max.Amplification = 1;
            this.com_UpDown_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.com_UpDown_max.DecimalPlaces = 2;
            this.com_UpDown_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.com_UpDown_max.IsTempParameter = false;
            this.com_UpDown_max.LengthType = LengthStandard.Null;
            this.com_UpDown_max.Location = new System.Drawing.Point(231, 180);
            this.com_UpDown_max.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.com_UpDown_max.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.com_UpDown_max.Name = "com_UpDown_max";
            this.com_UpDown_max.Size = new System.Drawing.Size(90, 21);
            this.com_UpDown_max.Symbol = null;
            this.com_UpDown_max.TabIndex = 93;
            this.com_UpDown_max.ValueType = TemperatureStandard.C;
            // 
            // userC_IrImageEdit_Ex
            // 
            this.userC_IrImageEdit_Ex.fAnalysis = null;
            this.userC_IrImageEdit_Ex.fm = null;
            this.userC_IrImageEdit_Ex.Location = new System.Drawing.Point(13, 14);
            this.userC_IrImageEdit_Ex.Margin = new System.Windows.Forms.Padding(0);
            this.userC_IrImageEdit_Ex.Name = "userC_IrImageEdit_Ex";
            this.userC_IrImageEdit_Ex.Size = new System.Drawing.Size(317, 58);
            this.userC_IrImageEdit_Ex.TabIndex = 2;
            // 
            // colorComboBox_pallete_wizard
            // 
            this.colorComboBox_pallete_wizard.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorComboBox_pallete_wizard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorComboBox_pallete_wizard.flag_Reverse = false;
            this.colorComboBox_pallete_wizard.FormattingEnabled = true;
            this.colorComboBox_pallete_wizard.Location = new System.Drawing.Point(6, 16);
            this.colorComboBox_pallete_wizard.Name = "colorComboBox_pallete_wizard";
            this.colorComboBox_pallete_wizard.Size = new System.Drawing.Size(196, 22);
            this.colorComboBox_pallete_wizard.TabIndex = 3;
            this.colorComboBox_pallete_wizard.SelectedValueChanged += new System.EventHandler(this.colorComboBox_pallete_wizard_SelectedValueChanged);
            // 
            // UserC_IrImageEdit_Vizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_ImageAdjust_Distribution);
            this.Controls.Add(this.button_auto);
            this.Controls.Add(this.groupBox_levalSpan);
            this.Controls.Add(this.checkBox_useNext_L20016);
            this.Controls.Add(this.groupBox1_L0174);
            this.Name = "UserC_IrImageEdit_Vizard";
            this.Size = new System.Drawing.Size(348, 182);
            this.groupBox1_L0174.ResumeLayout(false);
            this.groupBox4_L0640.ResumeLayout(false);
            this.groupBox4_L0640.PerformLayout();
            this.groupBox_pallete_wizard_L0173.ResumeLayout(false);
            this.groupBox_levalSpan.ResumeLayout(false);
            this.groupBox_levalSpan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_constrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_constrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_brightness)).EndInit();
            this.groupBox_ImageAdjust_Distribution.ResumeLayout(false);
            this.groupBox_ImageAdjust_Distribution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_midBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_minBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_maxBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_avgTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_max)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1_L0174;
        private System.Windows.Forms.NumericUpDown numericUpDown_constrast;
        private System.Windows.Forms.NumericUpDown numericUpDown_brightness;
        private System.Windows.Forms.GroupBox groupBox4_L0640;
        private System.Windows.Forms.Panel panel_color1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox_Isothermal1_wizard;
        private System.Windows.Forms.GroupBox groupBox_pallete_wizard_L0173;
        private System.Windows.Forms.CheckBox checkBox_Reverse_wizard_L0189;
        private ColorCombo.ColorComboBox colorComboBox_pallete_wizard;
        private System.Windows.Forms.Panel panel_color3;
        private System.Windows.Forms.Panel panel_color2;
        private System.Windows.Forms.CheckBox checkBox_Isothermal3_wizard;
        private System.Windows.Forms.CheckBox checkBox_Isothermal2_wizard;
        private System.Windows.Forms.CheckBox checkBox_useNext_L20016;
        private System.Windows.Forms.Button button_auto;
        private System.Windows.Forms.Label label_avgTemp_L1091;
        private System.Windows.Forms.Label label_minTemp_L08302;
        private System.Windows.Forms.Label label_maxTemp_L08301;
        /// <summary>
        /// The three temperature spin boxes are public; their limits are rewritten by
        /// setNumUpDownLimitTemp on each sync.
        /// </summary>
        public MileRex.Component.Com_UpDown com_UpDown_avgTemp;
        public MileRex.Component.Com_UpDown com_UpDown_max;
        public MileRex.Component.Com_UpDown com_UpDown_min;
        private System.Windows.Forms.GroupBox groupBox_ImageAdjust_Distribution;
        public System.Windows.Forms.PictureBox pictureBox_midBar;
        public System.Windows.Forms.PictureBox pictureBox_minBar;
        public System.Windows.Forms.Panel panel_Distribution;
        public System.Windows.Forms.PictureBox pictureBox_maxBar;
        /// <summary>
        /// Track whose Left, Top and Width set the pixel-to-temperature scale used by the bar
        /// mapping methods.
        /// </summary>
        public System.Windows.Forms.Panel panel_track_Distribution;
        private System.Windows.Forms.GroupBox groupBox_levalSpan;
        private System.Windows.Forms.Button button_auto_L0291;
        private System.Windows.Forms.Label label_Contrast_L0194;
        private System.Windows.Forms.TrackBar trackBar_constrast;
        private System.Windows.Forms.Label label_Brightness_L0193;
        private System.Windows.Forms.TrackBar trackBar_brightness;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel_color5;
        private System.Windows.Forms.Panel panel_color4;
        private System.Windows.Forms.CheckBox checkBox_Isothermal5_wizard;
        private System.Windows.Forms.CheckBox checkBox_Isothermal4_wizard;
        /// <summary>
        /// Embedded editor that receives fm and fAnalysis in initFormData.
        /// </summary>
        public Panel_Right.UserC_IrImageEdit_Ex userC_IrImageEdit_Ex;

        #endregion

    }
}
