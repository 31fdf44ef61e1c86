/*
 * Base type for channel initializers. Each subclass overrides creatChannel and reads fm and
 * UC_C_subwin, so both must be set before the call. CheckChannSetting is the shared step that maps
 * a file's saved channel settings onto the sub-window's image-adjust and palette state, and it
 * acts only when fm.dfm.m_dataAssign is New. The base creatChannel does nothing and returns false.
 */
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;
using System;
using System.Windows.Forms;

namespace MileRex.Business
{
    public  class Factory_ChannelInit
    {
        public int nFontHeight = 9;
        public int nFontWeight = 700;
        public FormMain fm
        {
            get { return _fm; }
            set { this._fm = value; }
        }
        public FormAnalysis fAnalysis
        {
            get { return _fAnalysis; }
            set { this._fAnalysis = value; }
        }
        public FormVisualImage fVisualImage
        {
            get { return _fVisualImage; }
            set { this._fVisualImage = value; }
        }
        public UserC_Container_SubWin UC_C_subwin
        {
            get { return _UC_C_subwin; }
            set { this._UC_C_subwin = value; }
        }
        protected System.Drawing.Color color_erro = System.Drawing.Color.Black;

        private FormMain _fm;
        private FormAnalysis _fAnalysis;
        private FormVisualImage _fVisualImage;
        private UserC_Container_SubWin _UC_C_subwin;


        /// <summary>
        /// 创建窗体通道
        /// </summary>
        /// <returns></returns>
        public virtual bool creatChannel()
        {
            return false;
        }
        public void CheckChannSetting(UserC_Container_SubWin UC_C_subwin, CHANN_SETTING_INFO saveFile_Chann_Setting_Info)
        {
            // Outside the New data-assign state, the saved settings are ignored entirely.
            if (this.fm.dfm.m_dataAssign == DataAssign.New)
            {
                // -9999 and 9999 mark missing limits. If either marker is present, the mode goes
                // to Auto instead.
                if (saveFile_Chann_Setting_Info.LimitMinTemp != -9999.0f && saveFile_Chann_Setting_Info.LimitMaxTemp != 9999.0f)
                {
                    if (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode == ImageAdjustMode.IR)
                    {
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Manual;
                    }
                    UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustShowStyle = ImageAdjustShowStyle.Distribution;
                    var arr = UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx;
                    // Grows the array to three slots and keeps the first two values, so index 2
                    // can be written below.
                    if (arr.Length <= 2)
                    {
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx = new float[3];
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[0] = arr[0];
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[1] = arr[1];
                    }
                    // The slots get max, min and midpoint; e.g. limits 20 and 40 give [0]=40,
                    // [1]=20 and [2]=30. In Auto the existing values stay.
                    if (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode != ImageAdjustMode.Auto)
                    {
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[2] = (saveFile_Chann_Setting_Info.LimitMaxTemp - saveFile_Chann_Setting_Info.LimitMinTemp) / 2 + saveFile_Chann_Setting_Info.LimitMinTemp;
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[1] = saveFile_Chann_Setting_Info.LimitMinTemp;
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[0] = saveFile_Chann_Setting_Info.LimitMaxTemp;
                    }
                }
                else
                {
                    UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;
                }

                // A palette index past the end of list_Palette leaves the palette unchanged.
                if (saveFile_Chann_Setting_Info.PaletteId >= this.fm.dfm.list_Palette.Count)
                    return;

                if (this.fm.dfm.m_dataAssign == DataAssign.New)
                {
                    // Saved palette choices apply only when getActivePaletteState is false.
                    if (!this.fm.proFunction.getActivePaletteState())
                    {
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse = saveFile_Chann_Setting_Info.bReversePalette == 1 ? true : false;
                        // The reverse flag is set before this check, so an id of -1 still applies
                        // reversal but keeps the current palette type.
                        if (saveFile_Chann_Setting_Info.PaletteId == -1)
                            return;
                        UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataPalette.paletteType = this.fm.dfm.list_Palette[saveFile_Chann_Setting_Info.PaletteId];
                    }
                }
            }
        }
    }
}
