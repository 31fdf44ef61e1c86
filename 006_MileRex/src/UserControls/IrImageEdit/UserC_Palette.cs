/*
 * Edits the palette of the infrared image for the charts whose keys are in
 * fIrSet.list_chartInfoSn. Setting flag_Init to true loads a working palette into temp_DataPalette
 * and hands a copy to com_Palette. Choosing a palette in com_Palette then previews it on every
 * listed layer through setPalette mode 2, without storing it. Apply_Palette stores it with mode 1,
 * and Cancel redraws each layer from its stored palette. The key "-1" is treated as layer 0 backed
 * by the shared IrSet_DataPalette, and only that key leads to the palette strip images being
 * refreshed through resetPalette.
 */
using System;
using System.Collections.Generic;
using MileRex.UserControls.UserC_Channel;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;
using System.Drawing;
using MileRex.Component;
using MileRex.Business;

namespace MileRex.UserControls.IrImageEdit
{
    public partial class UserC_Palette : System.Windows.Forms.UserControl
    {
        public FormMain fm;
        public FormIRSetting fIrSet;
        UserC_IR_SubWin UC_IR_subwin;
        /// <summary>
        /// Working palette: the last palette chosen in com_Palette, kept apart from the stored
        /// palettes until Apply_Palette writes it back.
        /// </summary>
        public DataPalette temp_DataPalette;

        bool _flag_Init = true;
        /// <summary>
        /// Setting true re-runs initForm, which reloads temp_DataPalette from its source and drops
        /// an unapplied choice. Setting false only stores the flag, which makes Apply_Palette and
        /// Cancel return early.
        /// </summary>
        public bool flag_Init
        {
            get { return _flag_Init; }
            set
            {
                _flag_Init = value;
                initForm(value);
            }
        }

        public UserC_Palette(FormIRSetting fIrSet)
        {
            InitializeComponent();

            // fIrSet must be stored before flag_Init is set, because the setter's initForm reads
            // it through dataAssign. com_Palette is prepared first so that initEvent can hand it
            // SelectPalette.
            this.fIrSet = fIrSet;

            this.com_Palette.initPalette(fIrSet.fm);
            flag_Init = true;
        }

        public void initDataObject()
        {
            dataAssign();
        }

        public void dataAssign()
        {
            this.UC_IR_subwin = fIrSet.UC_IR_subwin;
            this.fm = fIrSet.fm;

            // A single chart key other than "-1" takes a copy of that chart's own palette. Several
            // keys, or the lone key "-1", fall back to IrSet_DataPalette, which is assigned as the
            // same object rather than a copy.
            if (fIrSet.list_chartInfoSn.Count == 1 && fIrSet.list_chartInfoSn[0] != "-1")
            {
                ChartInfo temp_chartInfo = this.UC_IR_subwin.dg.chartInfoDic[fIrSet.list_chartInfoSn[0]];
                this.temp_DataPalette = temp_chartInfo.dataPalette.CopyTo();
            }
            else
            {
                this.temp_DataPalette = this.UC_IR_subwin.dcl.IrSet_DataPalette;
            }
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            com_Palette.SelectPalette = temp_DataPalette.CopyTo();
        }

        public void initForm(bool flag)
        {
            if (!flag)
            {
                return;
            }
            initDataObject();
            initFunctionObject();
            // Must come after initDataObject, which sets fm.
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 当应用按钮时为调色板图片设置事件
        /// </summary>
        public void Apply_Palette()
        {
            // In S_AD_From_NET mode nothing is applied.
            if (this.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_NET)
            {
                return;
            }
            if (!flag_Init)    /// 判断当前调色板尚未初始化
            {
                return;
            }
            this.setPalette(temp_DataPalette, 1);
        }

        /// <summary>
        /// 当取消按钮时为调色板图片设置事件
        /// </summary>
        public void Cancel()
        {
            if (this.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_NET)
            {
                return;
            }
            if (!flag_Init)    /// 判断当前调色板尚未初始化
            {
                return;
            }
            // Resolves to the three-argument overload, which redraws "-1" from IrSet_DataPalette
            // and each other chart from its own stored dataPalette.
            this.setPalette(this.UC_IR_subwin.dcl.IrSet_DataPalette, 0, true);
        }

        /// <summary>
        /// 重设调色板
        /// </summary>
        private void button_default_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// 颜色条值改变代理
        /// </summary>
        private void com_Palette_BarValueCheaked(DataPalette palette)
        {

            // Palettes without an image are ignored, and so is every palette while there is no
            // isothermal control, because resetPalette uses both.
            if (palette.paletteType.image == null)
                return;
            if (fIrSet.UC_Isothermal == null)
                return;
            //判断要设置的调色板为系闲调色板还是其它调色板  
            temp_DataPalette = palette.CopyTo();
            // Mode 2 previews the palette on every listed layer without touching the stored
            // palettes. The strip images are refreshed only when "-1" is among the keys.
            this.setPalette(temp_DataPalette, 2);
            if (!fIrSet.list_chartInfoSn.Contains("-1"))
            {
                return;
            }
            resetPalette(temp_DataPalette);
        }
        /// <summary>
        /// 完成调色板图片的设置
        /// </summary>
        /// <param name="dataPalette"></param>
        public void resetPalette(DataPalette dataPalette)
        {
            if (dataPalette.CopyTo().paletteType.image == null)
                return;
            // Works on a clone, so flipping never alters the palette's own image.
            Bitmap image = (Bitmap)dataPalette.CopyTo().paletteType.image.Clone();

            // Rotate180FlipX is equal to a vertical flip: the top row of the strip becomes the
            // bottom row, which reverses the colour order.
            if (dataPalette.flag_Reverse)
            {
                image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
            }

            // The flipped image goes to the isothermal panel as it is, and the version built by
            // GetFAnalysispallete goes to the analysis panel.
            Bitmap temp_image = fIrSet.UC_Isothermal.GetFAnalysispallete(image, true);
            fIrSet.UC_Isothermal.com_MovePanle_ISO.PaletteBackImage = image;
            UC_IR_subwin.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_pallete.BackgroundImage = temp_image;    ///更换调色板中图片
        }

        /// <summary>
        /// Pushes a palette to each listed layer. Mode 0 refreshes the strips for "-1" and shows
        /// IrSet_DataPalette on the other charts. Mode 1 also stores copies into IrSet_DataPalette
        /// or into the chart's dataPalette. Mode 2 only previews.
        /// </summary>
        private void setPalette(DataPalette temp_DataPalette, int flag_changePalette)
        {
            DataPalette temp_palette;
            int layerId;
            ChartInfo temp_chartInfo;
            foreach (string sn in fIrSet.list_chartInfoSn)
            {
                // layerId is reset for each key so that "-1" always targets layer 0. A fresh copy
                // for each key keeps the layers from sharing one palette object.
                layerId = 0;
                temp_palette = temp_DataPalette.CopyTo();   //一次性深度拷贝【换行要一次拷贝】
                if (sn == "-1")
                {
                    switch (flag_changePalette)
                    {
                        case 2:
                            break;
                        case 0:
                            resetPalette(temp_DataPalette);
                            break;
                        case 1:
                            UC_IR_subwin.dcl.IrSet_DataPalette = temp_DataPalette.CopyTo();
                            break;
                        default:
                            break;
                    }
                    fm.proFunction.SetPalette(UC_IR_subwin, layerId, temp_palette.CopyTo());
                    continue;
                }
                // Keys with no chart in chartInfoDic are skipped.
                if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(sn))
                {
                    continue;
                }
                temp_chartInfo = UC_IR_subwin.dg.chartInfoDic[sn];
                layerId = temp_chartInfo.chartParam.LayerId;
                switch (flag_changePalette)
                {
                    case 0:
                        // Mode 0 ignores the passed palette for charts and shows the shared
                        // IrSet_DataPalette instead.
                        temp_palette = UC_IR_subwin.dcl.IrSet_DataPalette.CopyTo();
                        break;
                    case 1:
                        // Mode 1 commits a copy into the chart's stored palette, which is the
                        // palette that Cancel later restores from.
                        UC_IR_subwin.dg.chartInfoDic[sn].dataPalette = temp_DataPalette.CopyTo();
                        if (sn == "-1")
                        {
                            UC_IR_subwin.dcl.IrSet_DataPalette = temp_DataPalette.CopyTo();
                        }
                        break;
                    case 2:
                        break;
                }

                fm.proFunction.SetPalette(UC_IR_subwin, layerId, temp_palette.CopyTo());
            }
        }
        /// <summary>
        /// Acts only when flagOrginal is true. It passes the stored palettes themselves to
        /// SetPalette, not copies.
        /// </summary>
        private void setPalette(DataPalette temp_DataPalette, int flag_changePalette, bool flagOrginal)
        {
            int layerId;
            ChartInfo temp_chartInfo;
            foreach (string sn in fIrSet.list_chartInfoSn)
            {
                layerId = 0;
                if (flagOrginal)
                {
                    if (sn == "-1")
                    {
                        this.resetPalette(UC_IR_subwin.dcl.IrSet_DataPalette);
                        fm.proFunction.SetPalette(UC_IR_subwin, layerId, UC_IR_subwin.dcl.IrSet_DataPalette);
                        continue;
                    }
                    if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(sn))
                    {
                        continue;
                    }
                    temp_chartInfo = UC_IR_subwin.dg.chartInfoDic[sn];
                    layerId = temp_chartInfo.chartParam.LayerId;
                    fm.proFunction.SetPalette(UC_IR_subwin, layerId, temp_chartInfo.dataPalette);
                }
            }
        }



    }
}
