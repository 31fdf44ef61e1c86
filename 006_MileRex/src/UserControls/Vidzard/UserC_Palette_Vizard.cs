/*
 * Drives the wizard's isotherm palette panel, com_MovePanle_ISO, for one infrared sub-window.
 * Setting fm subscribes to wizard, image-edit, image-info and temperature-conversion events, then
 * initControlState binds the sub-window, loads its palette image and scale, and calls
 * operateCom_MovePanelState. That method copies the channel's isotherm data into temp_DataIsotherm
 * and lays out one Panel_Bar per colour piece. User edits flow back through SaveTempData, which
 * writes each piece into the channel's IrSet_DataIsotherm. The bar, toggle and conversion handlers
 * read UC_IR_subwin and temp_DataIsotherm, so they depend on a sub-window having been bound and
 * the panel state built first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex;
using MileRex.Component;
using MileRex.UserControls.UserC_Channel;
using MileRex.UserControls.Vidzard.Panel_Right;
using MileRex.Business;
using MileRex.Data;
using MileRex.FrameWork;


namespace MileRex.UserControls.Vidzard
{
    /// <summary>
    /// 模式向导的调色板控件
    /// </summary>
    public partial class UserC_Palette_Vizard : UserC_Base
    {
        //关联FormMain
        private FormMain _fm;
        public FormMain fm
        {
            get { return _fm; }
            // Each non-null assignment runs dataAssign and initControlState again; of the
            // subscriptions made there, only the temperature-conversion one is guarded by
            // flagRegister.
            set { _fm = value; if (_fm != null) { initDataObject(); initFunctionObject(); } }
        }
        //当前设置波段的窗口
        public UserC_IR_SubWin UC_IR_subwin = null;
        //临时的等温调色板设置数据
        public MileRex.Data.DataChannelSubItem.DataIsotherm temp_DataIsotherm = null;

        /// <summary>
        /// Set by register after the first subscription to the temperature-standard conversion
        /// event, so later calls do not add the handler a second time.
        /// </summary>
        private bool flagRegister = false;

        #region 构造函数
        public UserC_Palette_Vizard()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化控件对象
        public void initDataObject()
        {
            this.dataAssign();
        }
        public void dataAssign()
        {
            //事件注册
            this.fm.operateVizardFun.EventChannelInit += new OperateVizardFunction.DelegateChannelInit(operateVizardFun_EventChannelInit);
            this.fm.operateVizardFun.EventIsotherm += new OperateVizardFunction.DelegateIsotherm(operateVizardFun_EventIsotherm);
            // These subscriptions reach the sibling analysis container through FormMain, so that
            // container and its children must already exist when fm is assigned.
            this.fm.UC_Vizard.userC_Container_right.UC_Container_Analysis.userC_IrImageEdit_Vizard.PaletteSelectChangedEvent += new UserC_IrImageEdit_Vizard.PaletteSelectChanged(PaletteSelectChange);
            this.fm.UC_Vizard.userC_Container_right.UC_Container_Analysis.userC_IrImageInfo.EventTempParameterChanged += new UserC_IrImageInfo.DelegateTempParamterChanged(userC_IrImageInfo_EventTempParameterChanged);
            this.fm.UC_Vizard.userC_Container_right.UC_Container_Analysis.userC_IrImageEdit_Vizard.userC_IrImageEdit_Ex.EvntLevelSpanChanged += new UserC_IrImageEdit_Ex.DelegateLevalSpanChanged(userC_IrImageEdit_Vizard_EvntLevelSpanChanged);
            this.fm.UC_Vizard.UC_Palette_wizard = this;
            this.register();
        }
        #region 温标转换
        public void register()
        {
            if (!this.flagRegister)
            {
                this.fm.convertTemp.EventConvertSystemTempStander += new ConvertTemperature.DelegateSystemConvertTemp(this.aFunction_convertTempEvent);
            }
            this.flagRegister = true;
        }
        /// <summary>
        /// Re-expresses every temperature the panel holds in the new standard: the panel range and
        /// its labels, the two spin values, and the range of each enabled isotherm bar, which is
        /// then saved back to the channel.
        /// </summary>
        private void aFunction_convertTempEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            if (this.UC_IR_subwin == null)
            {
                return;
            }
            // A channelID of -1 applies the conversion to any channel; any other ID must match the
            // bound sub-window's channel.
            if ((channelID != -1) && (channelID != UC_IR_subwin.dcl.channel_Id))
            {
                return;
            }
            float change_max = (float)this.com_MovePanle_ISO.MaxTemp;
            float change_min = (float)this.com_MovePanle_ISO.MinTemp;
            change_max = fm.convertTemp.convertTempData(change_max, old_tempStander, new_tempStander);
            change_min = fm.convertTemp.convertTempData(change_min, old_tempStander, new_tempStander);
            this.com_MovePanle_ISO.MaxTemp = change_max;
            this.com_MovePanle_ISO.MinTemp = change_min;
            this.com_MovePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(change_max, true);
            this.com_MovePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(change_min, true);
            // The spin values are read as [max, min], and the converted pair is passed back in
            // that order to resetNumDownValue and convertScaleTemp.
            float[] levelSpans = this.com_MovePanle_ISO.getNumDownValue();
            change_max = fm.convertTemp.convertTempData(levelSpans[0], old_tempStander, new_tempStander);
            change_min = fm.convertTemp.convertTempData(levelSpans[1], old_tempStander, new_tempStander);
            this.com_MovePanle_ISO.resetNumDownValue(change_max, change_min);
            this.com_MovePanle_ISO.convertScaleTemp(change_max, change_min);
            if (this.UC_IR_subwin != null)
            {
                // Redraws the channel so the image follows the converted range.
                FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
            }
            // Only pieces with flag_Isotherm set are converted, and Panel_Bar is indexed in step
            // with colorPices, so it needs at least as many entries; temp_DataIsotherm must
            // already have been filled by operateCom_MovePanelState.
            for (int i = 0; i < this.temp_DataIsotherm.colorPices.Length; i++)
            {
                if (this.temp_DataIsotherm.colorPices[i].flag_Isotherm)
                {
                    this.com_MovePanle_ISO.Panel_Bar[i].MaxTemp = fm.convertTemp.convertTempData(this.com_MovePanle_ISO.Panel_Bar[i].MaxTemp, old_tempStander, new_tempStander);
                    this.com_MovePanle_ISO.Panel_Bar[i].MinTemp = fm.convertTemp.convertTempData(this.com_MovePanle_ISO.Panel_Bar[i].MinTemp, old_tempStander, new_tempStander);
                    this.SaveTempData(i);
                }
            }
        }
        #endregion
        private void userC_IrImageInfo_EventTempParameterChanged(int changedID)
        {
            this.operateCom_MovePanelState(changedID);
        }

        /// <summary>
        /// The new max and min passed in are not used; the change is reported as ID 1, the
        /// absolute-temperature case, and the panel is rebuilt from the channel data.
        /// </summary>
        private void userC_IrImageEdit_Vizard_EvntLevelSpanChanged(float maxTemp, float minTemp)
        {
            this.operateCom_MovePanelState(1);
        }


        //public interface
        public void DisposeEvent()
        {
            // Detaches the channel's palette and scale drawing from the scale panel's window
            // handle; without a bound sub-window nothing happens.
            if (this.UC_IR_subwin != null)
            {
                this.UC_IR_subwin.operatePalette.removeChannelPaletteAndScale(this.com_MovePanle_ISO.panel_scale.Handle, Color.WhiteSmoke);
            }
        }
        private void operateVizardFun_EventIsotherm(int index,bool flag_check,Color color)
        {
            this.checkIsotherm(index, flag_check, color);
        }
        private void operateVizardFun_EventChannelInit(UserC_IR_SubWin UC_IR_subwin,bool flagFuse)
        {
        }
        //图片选中改变
        public void PaletteSelectChange(int iSelectInx, bool bIsReverse)
        {
            if (fm != null)
            {
                // The image is cloned because RotateFlip changes a bitmap in place, so the list
                // entry stays unflipped; Rotate180FlipX turns a reversed palette upside down.
                // iSelectInx must be a valid index into list_Palette.
                Bitmap bmpTemp = (Bitmap)(fm.dfm.list_Palette[iSelectInx].image.Clone());
                if (bIsReverse)
                { bmpTemp.RotateFlip(RotateFlipType.Rotate180FlipX); }

                //刷新调板
                this.com_MovePanle_ISO.PaletteBackImage = bmpTemp;
            }
        }
        #endregion

        #region 初始化控件功能
        public void initFunctionObject() 
        {
            this.initEvent();
        }
        public void initEvent()
        {
            // Passes the current UC_IR_subwin field; while it is null, initControlState only shows
            // the system palette image.
            this.initControlState(UC_IR_subwin);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Only the label text changes; the panel's MaxTemp and MinTemp stay as they are.
        /// </summary>
        public void updataScaleMaxMinTemp(float maxTemp,float minTemp)
        {
            this.com_MovePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxTemp, true);
            this.com_MovePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(minTemp, true);
        }
        /// <summary>
        /// Copies the state of Panel_Bar[iIndex] into the matching colour piece, recomputes the
        /// piece's bar location from the sub-window's palette, and stores the CopyTo result in the
        /// channel's isotherm set; UC_IR_subwin and temp_DataIsotherm must both be set.
        /// </summary>
        public void SaveTempData(int iIndex)
        {
            this.temp_DataIsotherm.colorPices[iIndex].color = this.com_MovePanle_ISO.Panel_Bar[iIndex].Bar_Color;
            this.temp_DataIsotherm.colorPices[iIndex].flag_Transparent = this.com_MovePanle_ISO.Panel_Bar[iIndex].Flag_transparent;
            this.temp_DataIsotherm.colorPices[iIndex].max_isotherm = this.com_MovePanle_ISO.Panel_Bar[iIndex].MaxTemp;
            this.temp_DataIsotherm.colorPices[iIndex].min_isotherm = this.com_MovePanle_ISO.Panel_Bar[iIndex].MinTemp;
            this.temp_DataIsotherm.colorPices[iIndex].colorPiceLoc = UC_IR_subwin.operatePalette.getISObarSize(UC_IR_subwin, this.temp_DataIsotherm.colorPices[iIndex].max_isotherm, this.temp_DataIsotherm.colorPices[iIndex].min_isotherm);
            this.temp_DataIsotherm.colorPices[iIndex].Index = iIndex;
            // flag_Isotherm follows the bar's Visible flag, so hiding a bar is what turns its
            // isotherm off.
            this.temp_DataIsotherm.colorPices[iIndex].flag_Isotherm = this.com_MovePanle_ISO.Panel_Bar[iIndex].Visible;
            this.UC_IR_subwin.dcl.IrSet_DataIsotherm.colorPices[iIndex] = this.temp_DataIsotherm.colorPices[iIndex].CopyTo();
        }
        private void com_MovePanle_ISO_BarValueCheaked(Panel_Bar ber)
        {
            // The flag is read before SaveTempData copies the bar's state in, so the fuse type is
            // chosen from the piece's previously saved state: Temperature if it was enabled,
            // otherwise All.
            if (this.temp_DataIsotherm.colorPices[ber.Index].flag_Isotherm)
            {
                fm.dfm.curObject.UC_C_View.fuseType = FuseType.Temperature;
            }
            else
            {
                fm.dfm.curObject.UC_C_View.fuseType = FuseType.All;
            }
            this.SaveTempData(ber.Index);
            // Applies the freshly saved piece to the sub-window through the wizard function.
            fm.operateVizardFun.OperateWizardIsothermal(this.UC_IR_subwin, 0, this.temp_DataIsotherm.colorPices[ber.Index]);
        }
        /// <summary>
        /// 保存设置状态
        /// </summary>
        public void saveControlState()
        {
            // Runs on the analysis form's UpdateUserDataEvent and replaces the channel's whole
            // isotherm set with a copy of the working data.
            UC_IR_subwin.dcl.IrSet_DataIsotherm = this.temp_DataIsotherm.CopyTo();
        }
        /// <summary>
        /// 初始化Control状态
        /// </summary>
        public void initControlState(UserC_IR_SubWin UC_IR_subwin)
        {
            // Both the sub-window and the panel must exist; otherwise only the system default
            // palette image is shown.
            if (UC_IR_subwin != null && this.com_MovePanle_ISO != null)
            {
                this.UC_IR_subwin = UC_IR_subwin;
                 //刷新图片之后在设置滑块
                this.PaletteSelectChange(UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.index, UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse);

                // Binds the channel's palette and scale drawing to the scale panel before
                // initPanel_Bar creates the bars that operateCom_MovePanelState then fills.
                this.UC_IR_subwin.operatePalette.setChannelPaletteAndScale(this.com_MovePanle_ISO.panel_scale.Handle, this.BackColor);
                this.com_MovePanle_ISO.initPanel_Bar();
                // The flag lives on the sub-window, so the analysis-form and bar-checked handlers
                // are added only the first time that sub-window is bound.
                if (!this.UC_IR_subwin.bWizardRegisterEditPaletteEvnetFlag)
                {
                    this.UC_IR_subwin.fAnalysis.UpdateUserDataEvent += new FormAnalysis.UpdateUserData(this.saveControlState);
                    this.com_MovePanle_ISO.BarValueCheaked += new Com_MovePanle.BerValueCheaked(this.com_MovePanle_ISO_BarValueCheaked);
                    this.UC_IR_subwin.bWizardRegisterEditPaletteEvnetFlag = true;
                }
                this.operateCom_MovePanelState(0);
            }
            else
            { 
                //调色板状态设置
                this.com_MovePanle_ISO.PaletteBackImage = this.fm.dfm.data_System_Image.palette.paletteType.image;
            }
            this.changeControlSize(UC_IR_subwin);
        }
        /// <summary>
        /// Returns [max, min] of the first piece whose isotherm is enabled, or null when none is;
        /// flags false, true, true give the range of piece 1.
        /// </summary>
        public Single[] getIsothermFlag(MileRex.Data.DataChannelSubItem.DataIsotherm temp_DataIsotherm)
        {
            for (int i = 0; i < temp_DataIsotherm.colorPices.Length; i++)
            {
                if (temp_DataIsotherm.colorPices[i].flag_Isotherm)
                {
                   return new Single[2]{ temp_DataIsotherm.colorPices[i].max_isotherm,temp_DataIsotherm.colorPices[i].min_isotherm};
                }
            }
            return null;
        }
        /// <summary>
        /// 操作通过程序化改变第一个等温块状态
        /// </summary>
        /// <param name="changedID">0代表通道改变，1代表绝对温度修改，2代表整屏改变</param>
        public void operateCom_MovePanelState(int changedID)
        {
            float[] maxValue = new float[2];

            // Without an attached sub-window or without isotherm data nothing on the panel
            // changes.
            if (UC_IR_subwin == null || UC_IR_subwin.dcl.IrSet_DataIsotherm == null)
            {
                return;
            }
            ColorPice temp_colorPice;

            //根据界面的CheckBox判断有没有被选中.如果选中.记录
            List<int> listSelect = new List<int>();

            // In the four merged and AD modes listed, the edit control's check state is reset to
            // false before the rebuild; S_CCD_From_Merge and any unlisted mode leave it as is.
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_Merge:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    this.fm.UC_Vizard.userC_Container_right.UC_Container_Analysis.userC_IrImageEdit_Vizard.InitCheckState(false);
                    break;
                case ChannelMode.S_CCD_From_Merge:
                    break;
            }
            //冷热图像的等温颜色值调色板设置
            this.temp_DataIsotherm = this.UC_IR_subwin.dcl.IrSet_DataIsotherm.CopyTo();

            //获取红外图像最大值最小值
            maxValue = fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_subwin, new float[2]);

            // The panel range is the sub-window's palette limits, returned as [max, min]; every
            // bar below is clamped and positioned against it.
            this.com_MovePanle_ISO.MaxTemp = maxValue[0];
            this.com_MovePanle_ISO.MinTemp = maxValue[1];

            int isotherms_Count = 0;

            //记录
            MileRex.Data.DataChannelSubItem.DataIsotherm temp = temp_DataIsotherm.CopyTo();

            // This pass sets each bar's Index and visibility from the piece's flag and collects
            // the enabled indices; Panel_Bar must have at least as many entries as colorPices.
            for (int i = 0; i < this.temp_DataIsotherm.colorPices.Length; i++)
            {
                temp_colorPice = this.temp_DataIsotherm.colorPices[i].CopyTo();
                this.com_MovePanle_ISO.Panel_Bar[i].Index = i;
                this.temp_DataIsotherm.colorPices[i].Index = i;

                //通过界面设置数据库等温色阶
                this.com_MovePanle_ISO.Panel_Bar[i].Visible = temp_colorPice.flag_Isotherm;

                //注意：当等温色阶被选中的时候，增加进列表
                if (this.temp_DataIsotherm.colorPices[i].flag_Isotherm)
                {
                    listSelect.Add(i);
                }
            }

            //还原
            this.temp_DataIsotherm = temp.CopyTo();

            #region 把被选中的值
            //将被选中的状态，进行设置，比如第一个没有被选择的话，直接选择第一个
            foreach (int it in listSelect)
            {
                // For each enabled piece, the range is clamped into the panel range, and the bar
                // gets that range, its colour, bounds and transparency, and its min and max label
                // positions.
                temp_colorPice = this.temp_DataIsotherm.colorPices[it].CopyTo();
                //多余的状态不显示
                if (!this.temp_DataIsotherm.colorPices[it].flag_Isotherm)
                {
                    continue;
                }

                isotherms_Count++;

                // The clamped values are set only on temp_colorPice and the bar; the channel data
                // written after the loop is the snapshot taken before it.
                float[] temp_float = checkMaxMinTemp(temp_colorPice.max_isotherm, temp_colorPice.min_isotherm);
                temp_colorPice.max_isotherm = temp_float[0];
                temp_colorPice.min_isotherm = temp_float[1];
                this.com_MovePanle_ISO.Panel_Bar[it].MaxTemp = temp_colorPice.max_isotherm;
                this.com_MovePanle_ISO.Panel_Bar[it].MinTemp = temp_colorPice.min_isotherm;
                this.com_MovePanle_ISO.Panel_Bar[it].Bar_Color = temp_colorPice.color;
                // Bounds come from the palette panel's height and the clamped range; see GetRect.
                this.com_MovePanle_ISO.Panel_Bar[it].Bar_Bounds = this.GetRect(this.com_MovePanle_ISO.panel_Palette.Height, temp_colorPice);
                this.com_MovePanle_ISO.Panel_Bar[it].Flag_transparent = temp_colorPice.flag_Transparent;
                this.com_MovePanle_ISO.MaxMinTempLocation(this.com_MovePanle_ISO.panelAll[it], false);
            }
            #endregion
            this.UC_IR_subwin.dcl.IrSet_DataIsotherm = temp.CopyTo();
            this.com_MovePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxValue[0], true);
            this.com_MovePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxValue[1], true);
            // Only a whole-screen change, ID 2, redraws the temperature scale with the new range;
            // the min is passed before the max.
            if (changedID == 2)
            {
                FrameWork.FrameWork.DrawTempScaleToWnd(this.com_MovePanle_ISO.panel_scale.Handle, maxValue[1], maxValue[0]);
            }
        }
        private void setMovePanelState()
        {

        }
        /// <summary>
        /// Fits an isotherm range into the panel range, taking 0.1 off the lower bound when it is
        /// pinned below a limit. With a panel of 0 to 100: 150..130 gives 100..99.9, -5..-10 gives
        /// 0..-0.1, 120..-10 gives 100..-0.1, 120..50 gives 100..50, 50..-10 gives 50..0, and
        /// 60..40 comes back unchanged.
        /// </summary>
        private float[] checkMaxMinTemp(float maxValue, float minValue)
        {
            float setValue = 0.1f;
            double[] getValue = new double[] { maxValue, minValue };
            if (maxValue < this.com_MovePanle_ISO.MinTemp)
            {
                getValue[0] = this.com_MovePanle_ISO.MinTemp;
                getValue[1] = this.com_MovePanle_ISO.MinTemp - setValue;
            }
            if (minValue > this.com_MovePanle_ISO.MaxTemp)
            {
                getValue[0] = this.com_MovePanle_ISO.MaxTemp;
                getValue[1] = this.com_MovePanle_ISO.MaxTemp - setValue;
            }
            // The checks are separate ifs, so a later match overwrites an earlier one; all
            // comparisons are strict, so with a bound equal to a panel limit, as in 100..-10, no
            // branch matches and the pair is returned as is.
            if (maxValue > this.com_MovePanle_ISO.MaxTemp && minValue < this.com_MovePanle_ISO.MinTemp)
            {
                getValue[0] = this.com_MovePanle_ISO.MaxTemp;
                getValue[1] = this.com_MovePanle_ISO.MinTemp - setValue;
            }
            if (maxValue > this.com_MovePanle_ISO.MaxTemp && minValue > this.com_MovePanle_ISO.MinTemp && minValue < this.com_MovePanle_ISO.MaxTemp)
            {
                getValue[0] = this.com_MovePanle_ISO.MaxTemp;
                getValue[1] = minValue;
            }
            if (maxValue < this.com_MovePanle_ISO.MaxTemp && minValue < this.com_MovePanle_ISO.MinTemp && maxValue > this.com_MovePanle_ISO.MinTemp)
            {
                getValue[0] = maxValue;
                getValue[1] = this.com_MovePanle_ISO.MinTemp;
            }
            return new float[2] { Convert.ToSingle(getValue[0]), Convert.ToSingle(getValue[1]) };
        }
        /// <summary>
        /// Maps a piece's range to a rectangle on a panel of panelHeight pixels, keeping X and
        /// Width from colorPiceLoc. Height is the range's share of the panel span, and Y is its
        /// distance below the panel maximum: height 300, a 0 to 100 panel and a piece of 80..60
        /// give Height 60 and Y 60.
        /// </summary>
        private Rectangle GetRect(int panelHeight, ColorPice colorPice)
        {
            Rectangle rect = new Rectangle(colorPice.colorPiceLoc.X, colorPice.colorPiceLoc.Y, colorPice.colorPiceLoc.Width, 30);
            float totalSubtractTemp = (float)Math.Abs(this.com_MovePanle_ISO.MaxTemp - this.com_MovePanle_ISO.MinTemp);
            // A zero span is replaced by 1 so the divisions below cannot divide by zero.
            if (totalSubtractTemp <= 0) totalSubtractTemp = 1;
            rect.Height = Convert.ToInt32(panelHeight * (Math.Abs(colorPice.max_isotherm - colorPice.min_isotherm) / totalSubtractTemp));
            rect.Y = Convert.ToInt32(panelHeight * (Math.Abs(colorPice.max_isotherm - (float)this.com_MovePanle_ISO.MaxTemp) / totalSubtractTemp));
            // A bar taller than the panel starts at the top, and Y is capped at the panel height.
            rect.Y = rect.Height > panelHeight ? 0 : rect.Y;
            if (rect.Y >= panelHeight)
            {
                rect.Y = panelHeight;
            }
            return rect;
        }
        /// <summary>
        /// Handles the wizard's isotherm toggle: sets the piece's flag and the bar's colour and
        /// visibility, saves the piece and applies it to the sub-window; without a bound sub-window
        /// nothing changes.
        /// </summary>
        public void checkIsotherm(int Index,bool flag_check,Color color)
        {
            Panel_Bar ber = new Panel_Bar();

            if (this.UC_IR_subwin != null)
            {
                this.temp_DataIsotherm.colorPices[Index].flag_Isotherm = flag_check;

                this.com_MovePanle_ISO.Panel_Bar[Index].Bar_Color = color;
                
                this.com_MovePanle_ISO.Panel_Bar[Index].Visible = flag_check;
                this.SaveTempData(Index);
                this.fm.operateVizardFun.OperateWizardIsothermal(this.UC_IR_subwin, 0, this.temp_DataIsotherm.colorPices[Index]);
            }
        }
        /// <summary>
        /// 波段类型变化，调色板的大小改变
        /// </summary>
        public void changeControlSize(UserC_IR_SubWin UC_IR_subwin)
        {

        }
        #region 标签图片

        /// <summary>
        /// 得到温度标签图片
        /// </summary>
        public Bitmap getLableImg(DataType dataType)
        {

            // Captures the maximum or minimum label as a bitmap; any other DataType gives null.
            switch (dataType)
            {
                case DataType.MaxTemp:
                    return FrameWork.FrameWork.CaptureWindow(this.com_MovePanle_ISO.label_maxTemp.Handle);
                case DataType.MinTemp:
                    return FrameWork.FrameWork.CaptureWindow(this.com_MovePanle_ISO.label_minTemp.Handle);
                default: return null;
            }
        }
        #endregion
        /// <summary>
        /// 得到调色板控件图片
        /// </summary>
        public Bitmap getControlImage()
        {
            //将调色板显示到温标左侧
            Bitmap temToolBitmap = fm.proFunction.getChannelScaleBitmap(UC_IR_subwin.dcl.channel_Id, this.com_MovePanle_ISO.panel_scale);
            // The palette-and-scale panel is captured first, then the channel's scale bitmap, if
            // one is returned, is drawn over it at the scale panel's position; UC_IR_subwin must
            // be bound because the scale is requested for its channel.
            Bitmap bmp = FrameWork.FrameWork.CaptureWindow(this.com_MovePanle_ISO.panel_paletteScale.Handle);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                if (temToolBitmap != null)
                {
                    int tem_x = 0, tem_y = 0;
                    tem_x = this.com_MovePanle_ISO.panel_scale.Location.X;
                    tem_y = this.com_MovePanle_ISO.panel_scale.Location.Y;
                    g.DrawImage(temToolBitmap, tem_x, tem_y, temToolBitmap.Width, temToolBitmap.Height);
                }
            }

            return bmp;
        }
        #endregion
    }
}
