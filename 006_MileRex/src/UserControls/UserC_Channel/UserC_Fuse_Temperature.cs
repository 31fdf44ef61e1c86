/*
 * Hosts a movable palette and isotherm-bar panel, either in an IR sub-window container or in a
 * fused visible-image window. Each constructor stores its source, then initDataObject picks the
 * main form and initForm sets up the panel. In the sub-window case, initForm applies the channel
 * palette, shows the scale limits and subscribes to temperature-standard changes. For the visible
 * window, SetFormData later supplies the IR channel and fuse type. Clicking a bar sends its range
 * and colour to the channel as an isothermal region, and getControlImage merges the palette and
 * scale into one bitmap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MileRex.Data;
using Object = System.Object;
using MileRex.Business;
using MileRex.FrameWork;

namespace MileRex.UserControls.UserC_Channel
{
    public partial class UserC_Fuse_Temperature : UserControl
    {
        #region 成员变量
        public MileRex.Component.Com_MovePanle Com_movePanle_ISO;
        /// <summary>
        /// Set only by the visible-image constructor and null in the sub-window case.
        /// </summary>
        public FormVisualImage fVisualImage;
        FormMain fm = null;
        private System.Drawing.Size _size_Origin;//初始控件大小

        //红外图表1
        UserC_IR_SubWin UC_IR_subwin;
        /// <summary>
        /// Becomes true after the first Temperature call to SetFormData, so the initial isothermal
        /// region is sent only once.
        /// </summary>
        bool flagInitTemp = false;
        #endregion
        #region 属性
        //初始控件大小
        public Size size_Origin
        {
            set { _size_Origin = value; }
            get { return _size_Origin; }
        }
        #endregion
        #region 初始化
        public UserC_Fuse_Temperature(FormVisualImage fVisualImage)
        {
            InitializeComponent();
            this.fVisualImage = fVisualImage;
            initDataObject();
            initFunctionObject();
        }
        /// <summary>
        /// 构造子窗口温度调色
        /// </summary>
        /// <param name="UC_C_Subwin"></param>
        public UserC_Fuse_Temperature(UserC_Container_SubWin UC_C_Subwin)
        {
            InitializeComponent();
            UC_IR_subwin = UC_C_Subwin.UC_IR_subwin;
            initDataObject();
            initFunctionObject();
        }
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            // Everything after this goes through fm, so initFunctionObject must run after it. A
            // fused visible window's panel has no IR sub-window yet and takes the window's fm.
            fm = fVisualImage != null ? fVisualImage.fm : (FormMain)UC_IR_subwin.fm;
            dataAssign();
           
        }
        public void dataAssign()
        {
            // Read right after InitializeComponent and before initForm can set Width to 0, so it
            // holds the designer size.
            size_Origin = this.Size;
        }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            initForm();
        }
        private void initForm()
        {
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                // In Vidzard mode a zero width collapses the panel, and none of the palette setup
                // below runs.
                this.Width = 0;
                return;
            }
            // The fused visible window's panel gets its IR channel later, through SetFormData;
            // its bars are set up now.
            if (UC_IR_subwin == null)
            {
                Com_movePanle_ISO.initPanel_Bar();
                return;
            }
            
            // Draws the channel palette and scale onto panel_scale through its window handle,
            // using this control's back colour, before the bars are set up.
            UC_IR_subwin.operatePalette.setChannelPaletteAndScale(this.Com_movePanle_ISO.panel_scale.Handle, this.BackColor);
            Com_movePanle_ISO.initPanel_Bar();
            this.Com_movePanle_ISO.UC_IR_subwin = UC_IR_subwin;

            // Shows the channel's current palette, flipped when its reverse flag is set.
            PaletteSelectChange(UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.index, UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse);

            // The scale labels are filled before subscribing, so the first conversion event works
            // on values already shown.
            showScaleTemp();
            //监听温度标准化改变事件
            fm.convertTemp.EventConvertSystemTempStander += new Business.ConvertTemperature.DelegateSystemConvertTemp(aFunction_convertTempEvent);
        }

        /// <summary>
        /// 根据温度标准显示伪彩条温度值
        /// </summary>
        public void showScaleTemp()
        {
            // Slot 0 of the returned array is the maximum and slot 1 the minimum. The array
            // allocated here is replaced by the returned one.
            float[] temp_Float = new float[3];
            temp_Float = fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_subwin, temp_Float);
            Com_movePanle_ISO.MaxTemp = temp_Float[0];
            Com_movePanle_ISO.MinTemp = temp_Float[1];
            // The labels carry the unit of the current temperature standard, while MaxTemp and
            // MinTemp hold only the numbers.
            Com_movePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(temp_Float[0], true);
            Com_movePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(temp_Float[1], true);
        }
        /// <summary>
        /// 温度标准转换事件
        /// </summary>
        private void aFunction_convertTempEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            if (UC_IR_subwin == null)
            {
                return;
            }
            //-------------------------------------------------------------------
            float maxTemp = (float)Com_movePanle_ISO.MaxTemp;
            float minTemp = (float)Com_movePanle_ISO.MinTemp;
            // The panel limits are still in the old standard, so both ends are converted from old
            // to new before being stored back and relabelled.
            maxTemp = fm.convertTemp.convertTempData(maxTemp, old_tempStander, new_tempStander);
            minTemp = fm.convertTemp.convertTempData(minTemp, old_tempStander, new_tempStander);
            Com_movePanle_ISO.MaxTemp = maxTemp;
            Com_movePanle_ISO.MinTemp = minTemp;
            Com_movePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxTemp, true);
            Com_movePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(minTemp, true);
            // The spin-box values are converted separately, with slot 0 as maximum and slot 1 as
            // minimum. They are written back before the scale is redrawn from them.
            float[] numValues = Com_movePanle_ISO.getNumDownValue();
            float fVal_Max = fm.convertTemp.convertTempData(numValues[0], old_tempStander, new_tempStander);
            float fVal_Min = fm.convertTemp.convertTempData(numValues[1], old_tempStander, new_tempStander);
            Com_movePanle_ISO.resetNumDownValue(fVal_Max, fVal_Min);
            //-------------------------------------------------------------------
            Com_movePanle_ISO.convertScaleTemp(fVal_Max, fVal_Min);
        }

        /// <summary>
        /// 设置通道点特征关联数据
        /// </summary>
        /// <param name="UC_IR_SubWin"></param>
        public void SetFormData(UserC_IR_SubWin UC_IR_SubWin,FuseType fuseType)
        {
            float[] fTemp = new float[3];
            // The limits come from the given channel's palette range for its temp_Lx setting, not
            // from the ISO query that showScaleTemp uses.
            fTemp = fm.proFunction.GetPaletteMaxAndMinTemp(UC_IR_SubWin, UC_IR_SubWin.dcl.IrSet_DataImageAdjust.temp_Lx);
            this.Com_movePanle_ISO.MaxTemp = fTemp[0];
            this.Com_movePanle_ISO.MinTemp = fTemp[1];
            this.Com_movePanle_ISO.ChannelID = UC_IR_SubWin.dcl.channel_Id;
            Bitmap btp;
            if (UC_IR_SubWin.dcl.IrSet_DataPalette.paletteType.image == null)
                btp = (Bitmap)fm.dfm.list_Palette[0].image.Clone();
            // The panel shows the channel's palette image unchanged, and the reverse flag is not
            // applied here.
            this.Com_movePanle_ISO.panel_Palette.BackgroundImage = (System.Drawing.Image)UC_IR_SubWin.dcl.IrSet_DataPalette.paletteType.image;
            this.Com_movePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(fTemp[0], true);
            this.Com_movePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(fTemp[1], true);
            // Bar 0 and its outer panel are shown only for the Temperature fuse type.
            this.Com_movePanle_ISO.Panel_Bar[0].Visible = fuseType == FuseType.Temperature ? true : false;
            this.Com_movePanle_ISO.panelAll[0].Visible = fuseType == FuseType.Temperature ? true : false;
            this.Com_movePanle_ISO.UC_IR_subwin = UC_IR_SubWin;
            if (fuseType == FuseType.Temperature)
            {
                if (flagInitTemp == false)
                {
                    // On the first Temperature call, bar 0 is moved to the top and its current
                    // range and colour are sent to the channel as an isothermal region.
                    this.Com_movePanle_ISO.panelAll[0].Location = new Point(0, 1);
                    FrameWork.FrameWork.SetIsothermalRegion(UC_IR_SubWin.dcl.channel_Id, 0, 0, Com_movePanle_ISO.Panel_Bar[0].MinTemp, Com_movePanle_ISO.Panel_Bar[0].MaxTemp, Com_movePanle_ISO.Panel_Bar[0].Bar_Color);
                    flagInitTemp = true;
                }
            }
        }
        /// <summary>
        /// app提交
        /// </summary>
        public void Apply()
        {

        }
        #endregion

        private void UserC_Fuse_Temperature_Load(object sender, EventArgs e)
        {
            // Subscribed on Load rather than in the constructor. The handler returns early when no
            // IR sub-window was given to the constructor.
            this.Com_movePanle_ISO.BarValueCheaked += new MileRex.Component.Com_MovePanle.BerValueCheaked(Com_movePanle_ISO_BarValueCheaked);//真伪彩条handleValueChange 事件注册
        }
        /// <summary>
        /// 点击滤波块时候的处理
        /// </summary>
        private void Com_movePanle_ISO_BarValueCheaked(Component.Panel_Bar ber)
        {
            if (UC_IR_subwin == null)
            {
                return;
            }
            // The region is set before DrawChannel so that the redraw shows the clicked bar's
            // range and colour.
            MileRex.FrameWork.FrameWork.SetIsothermalRegion(UC_IR_subwin.dcl.channel_Id, 0, 0, ber.MinTemp, ber.MaxTemp, ber.Bar_Color);
            MileRex.FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
            
        }
        /// <summary>
        /// 获取channel的伪彩条图像
        /// </summary>
        /// <returns></returns>
        public Bitmap getControlImage()
        {
            // Needs Com_movePanle_ISO.UC_IR_subwin, which initForm or SetFormData sets. A null
            // scale bitmap leaves the captured palette image as it is.
            Bitmap bitmap_scale = fm.proFunction.getChannelScaleBitmap(Com_movePanle_ISO.UC_IR_subwin.dcl.channel_Id, Com_movePanle_ISO.panel_scale);
            Bitmap bitmap_paletteScale = MileRex.FrameWork.FrameWork.CaptureWindow(Com_movePanle_ISO.panel_paletteScale.Handle);
            // The scale is drawn into the captured panel image at panel_scale's position, so the
            // returned bitmap holds both.
            using (Graphics gp = Graphics.FromImage(bitmap_paletteScale))
            {
                if (bitmap_scale != null)
                    gp.DrawImage(bitmap_scale, Com_movePanle_ISO.panel_scale.Location.X - 0, Com_movePanle_ISO.panel_scale.Location.Y, bitmap_scale.Width, bitmap_scale.Height);
            }
            return bitmap_paletteScale;
        }
        /// <summary>
        /// 伪彩下拉菜单选择后调用
        /// </summary>
        /// <param name="iSelectInx">调色板序号</param>
        /// <param name="bIsReverse">调色板是否翻转</param>
        public void PaletteSelectChange(int iSelectInx, bool bIsReverse)
        {
            if (fm!=null)
            {
                // Clones the shared palette image so that flipping never changes the entry in
                // list_Palette. Rotate180FlipX amounts to a vertical flip, and nothing happens
                // when fm is null.
                Bitmap btp = (Bitmap)fm.dfm.list_Palette[iSelectInx].image.Clone();
                if (bIsReverse)
                {
                    btp.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                this.Com_movePanle_ISO.PaletteBackImage = btp;
            }
        }
        /// <summary>
        /// 用于小度数目调色板选框上
        /// </summary>
        public void setPallete()
        {
            if (UC_IR_subwin == null)
            {
                return;
            }
            // Works like PaletteSelectChange, but reads the index and reverse flag from the IR
            // channel's own settings. It does nothing in the visible-image case.
            int inx = UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.index;
            Bitmap btp = (Bitmap)fm.dfm.list_Palette[inx].image.Clone();
            if (UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse)
            {
                btp.RotateFlip(RotateFlipType.Rotate180FlipX);
            }
            this.Com_movePanle_ISO.PaletteBackImage = btp;
        }

    }
}
