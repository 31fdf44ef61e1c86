/*
 * Edits a set of isotherm bands, each a temperature span painted in one colour over a palette,
 * either for system-wide defaults (parameterless constructor, flag_SystemSet true) or for an IR
 * channel opened through a FormIRSetting. Setting flag_Init to true starts the chain initForm →
 * dataAssign → initFormData → initEvent, which loads a working copy into temp_DataIsotherm, builds
 * the list view rows and positions the draggable bars on com_MovePanle_ISO. After that, list edits
 * and bar moves update each other through events and are copied into temp_DataIsotherm. In channel
 * mode each change is also pushed to the channel at once through SetIsothermal. Apply_Isothermal
 * writes the working data back, and Cancel restores the channel's stored isotherm; both do nothing
 * until flag_Init is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;

using MileRex.Component;
using MileRex.Data;
using MileRex;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.IrImageEdit
{
    public partial class UserC_Isothermal : UserControl
    {
        #region 定义变量区
        /// <summary>
        /// Shared manager object that supplies language resources, stored data, temperature
        /// conversion and processing calls; initForm does nothing while it is null.
        /// </summary>
        private FormMain _fm;  //公共操作管理对象  
        /// <summary>
        /// Settings form that supplies the channel sub-window, the selected chart serials, the
        /// palette editor and the image-adjust data. Only the FormIRSetting constructor sets it, so
        /// channel mode depends on that constructor.
        /// </summary>
        private FormIRSetting _fIrSet;
        /// <summary>
        /// Taken from fIrSet in dataAssign and only in channel mode; in system mode it stays null,
        /// which the colour-click handler checks before pushing changes.
        /// </summary>
        private UserC_IR_SubWin UC_IR_subwin;
        /// <summary>
        /// Working isotherm data that every handler edits. It reaches the system data or the
        /// channel only through Apply_Isothermal or the per-change SetIsothermal calls.
        /// </summary>
        public MileRex.Data.DataChannelSubItem.DataIsotherm temp_DataIsotherm;

        /// <summary>
        /// True selects system-settings mode. The parameterless constructor sets it; the
        /// FormIRSetting constructor leaves it false, which means channel mode.
        /// </summary>
        public bool flag_SystemSet;
        /// <summary>
        /// Cleared while listView_Isothermal_ItemChecked rewrites a bar's colour and transparency,
        /// so that com_MovePanle_ISO_BarValueCheaked ignores bar events fired by those writes and
        /// does not save a half-updated band.
        /// </summary>
        public bool flagReSetIsothermal = true;
        private bool _flag_Init;
        /// <summary>
        /// Localized text for an opaque band; it is the default for column 1. It is loaded in
        /// initFormData, and handlers compare column 1 text against these two strings, so they rely
        /// on that load having run.
        /// </summary>
        private string strC021;
        /// <summary>
        /// Localized text for a transparent band; a row counts as transparent only when column 1
        /// text equals this string exactly.
        /// </summary>
        private string strC018;
        #endregion

        #region 初始化方法
        public FormMain fm
        {
            get { return _fm; }
            set { _fm = value; }
        }
        public FormIRSetting fIrSet
        {
            set { _fIrSet = value; }
            get { return _fIrSet; }
        }
        /// <summary>
        /// Setting this runs initForm with the new value. Setting it to true again reloads
        /// temp_DataIsotherm from its source and rebuilds every row, discarding edits that were not
        /// applied.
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
        /// <summary>
        /// Channel-mode constructor: flag_SystemSet stays false, and fm is taken from the settings
        /// form.
        /// </summary>
        public UserC_Isothermal(FormIRSetting fIrSet)
        {
            InitializeComponent();
            this.fIrSet = fIrSet;
            this.fm = fIrSet.fm;
        }

        /// <summary>
        /// System-settings constructor. fm and fIrSet are not set here, so the caller must assign
        /// fm before setting flag_Init, or initForm returns early.
        /// </summary>
        public UserC_Isothermal()
        {
            this.InitializeComponent();
            flag_SystemSet = true;
        }

        public void initDataObject()
        {
            dataAssign();
        }

        /// <summary>
        /// 数据赋值
        /// </summary>
        public void dataAssign()
        {
            // Picks the source of the working data. System mode uses data_System_Isotherm. In
            // channel mode, exactly one selected chart whose serial is not "-1" supplies its own
            // isotherm; otherwise, with several charts or the "-1" entry, the channel's
            // IrSet_DataIsotherm is used. Each source passes through CopyTo before initFormData
            // builds the UI from it.
            if (!flag_SystemSet)
            {
                UC_IR_subwin = fIrSet.UC_IR_subwin;
                if (fIrSet.list_chartInfoSn.Count == 1 && fIrSet.list_chartInfoSn[0] != "-1")
                {
                    ChartInfo c = UC_IR_subwin.dg.chartInfoDic[fIrSet.list_chartInfoSn[0]];
                    temp_DataIsotherm = c.dataIsotherm.CopyTo();
                }
                else
                {
                    temp_DataIsotherm = UC_IR_subwin.dcl.IrSet_DataIsotherm.CopyTo();
                }
            }
            else
            {
                temp_DataIsotherm = fm.dfm.data_System_Isotherm.CopyTo();
            }
            initFormData();
        }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            //设置绑定事件
            initEvent();
        }

        /// <summary>
        /// 设置绑定事件
        /// </summary>
        public void initEvent()
        {
            // Gives the bar panel the sub-window that dataAssign has just read. The column Name
            // codes are set here, before initForm calls setControlLanguage on this control.
            com_MovePanle_ISO.UC_IR_subwin = UC_IR_subwin;

            columnHeader_Bar_color.Name = "L0190";          //颜色
            columnHeader_Bar_Index.Name = "L0915";          //序号
            columnHeader_Bar_transparent.Name = "L0917";    //透明/逃逸
            columnHeader_maxTemp.Name = "L08301";         //最高温度
            columnHeader_minTemp.Name = "L0397";            //最低温度
        }

        /// <summary>
        /// 初始化设置窗口
        /// </summary>
        /// <param name="flag"></param>
        public void initForm(bool flag)
        {
            // The order matters: data and rows are built first, then event setup, then the
            // language pass over the finished controls.
            if (!flag)
            {
                return;
            }
            if (fm == null)
            {
                return;
            }
            initDataObject();   //初始化数据值
            initFunctionObject();   //初始化功能对象
            fm.languageFun.setControlLanguage(this);
        }
        #endregion

        #region 其他用到的方法

        /// <summary>
        /// 返回等温带的矩形区域
        /// </summary>
        /// <param name="panelHeight"></param>
        /// <param name="colorPice"></param>
        /// <returns></returns>
        private Rectangle GetRect(int panelHeight, ColorPice colorPice)
        {
            // Maps a band's temperature span onto bar-panel pixels; X and Width come from the
            // band's stored colorPiceLoc. Example: panel range 100..10 (span 90) and panelHeight
            // 360, band 70..40: Height = 360*30/90 = 120 and Y = 360*|70-100|/90 = 120. A zero
            // range is replaced by 1 to avoid dividing by zero. A band taller than the panel is
            // pinned to Y 0, and Y is capped at panelHeight.
            Rectangle r = new Rectangle(colorPice.colorPiceLoc.X, colorPice.colorPiceLoc.Y, colorPice.colorPiceLoc.Width, 30);
            float maxF = (float)Math.Abs(com_MovePanle_ISO.MaxTemp - com_MovePanle_ISO.MinTemp);
            if (maxF <= 0)
            {
                maxF = 1;
            }
            r.Height = Convert.ToInt32(panelHeight * ((float)Math.Abs(colorPice.max_isotherm - colorPice.min_isotherm) / maxF));  //计算高度
            r.Y = Convert.ToInt32(panelHeight * ((float)Math.Abs(colorPice.max_isotherm - (float)com_MovePanle_ISO.MaxTemp) / maxF));
            r.Y = r.Height > panelHeight ? 0 : r.Y;
            if (r.Y >= panelHeight)
            {
                r.Y = panelHeight;
            }
            return r;
        }

        /// <summary>
        /// 初始化界面显示
        /// </summary>
        private void initFormData()
        {
            // The bars are created first, because the loop below indexes Panel_Bar. Each handler
            // is removed before it is added, so repeated initialisation leaves exactly one
            // subscription.
            com_MovePanle_ISO.initPanel_Bar();
            com_MovePanle_ISO.EventSetMaxMinTemp -= new Com_MovePanle.DelegateSetMaxMinTemp(com_MovePanle_ISO_EventSetMaxMinTemp);
            com_listViewEditItem.EventChangeMaxMinTemp -= new Com_listViewEditItem.DelegateChangeMaxMinTemp(com_listViewEditItem_EventChangeMaxMinTemp);

            com_MovePanle_ISO.EventSetMaxMinTemp += new Com_MovePanle.DelegateSetMaxMinTemp(com_MovePanle_ISO_EventSetMaxMinTemp);
            com_listViewEditItem.EventChangeMaxMinTemp += new Com_listViewEditItem.DelegateChangeMaxMinTemp(com_listViewEditItem_EventChangeMaxMinTemp);

            Bitmap paletteBackImg;
            // In channel mode the channel palette image is cloned and flipped top to bottom when
            // it is reversed. System mode uses the system palette image as it is, with no reverse
            // handling.
            if (!flag_SystemSet)
            {
                paletteBackImg = (Bitmap)UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image.Clone();
                if (UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse)
                {
                    paletteBackImg.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                com_MovePanle_ISO.PaletteBackImage = paletteBackImg;
            }
            else
            {
                paletteBackImg = fm.dfm.data_System_Image.palette.paletteType.image;
                com_MovePanle_ISO.PaletteBackImage = paletteBackImg;
            }


            // Rebuilds 16 rows: index, transparency text (opaque by default), a colour cell, and
            // empty max/min cells. UseItemStyleForSubItems is false so the colour cell's own
            // BackColor shows. The default colour is sampled at x 5, y 15*(16-i): row 0 reads y
            // 240 and row 15 reads y 15, so the image must be at least 241 pixels tall.
            com_listViewEditItem.Items.Clear();
            strC021 = fm.languageFun.resourceCode.GetString("C021");
            strC018 = fm.languageFun.resourceCode.GetString("C018");
            for (int i = 0; i < 16; i++)
            {
                ListViewItem iItem = new ListViewItem((i + 1).ToString());
                iItem.UseItemStyleForSubItems = false;
                iItem.SubItems.Add(strC021);
                iItem.SubItems.Add(" ");
                if (com_MovePanle_ISO.PaletteBackImage != null)
                {
                    iItem.SubItems[2].BackColor = com_MovePanle_ISO.PaletteBackImage.GetPixel(5, 15 * (16 - i));
                }
                iItem.SubItems.Add("");
                iItem.SubItems.Add("");
                com_listViewEditItem.Items.Add(iItem);
            }

            com_listViewEditItem.Refresh();
            // Column editors in column order: index read-only, transparency as a combo box with
            // the two localized texts, colour read-only (changed through the colour dialog on
            // mouse click), and max and min as text boxes. Max and min share one com_item
            // instance.
            com_item Com_item_No = new com_item();
            Com_item_No.Flag_Edit = false;
            com_item Com_item_ISO = new com_item();
            Com_item_ISO.ItemType = ControlType.ComBox;
            Com_item_ISO.ComBoxItem.Add(strC018);
            Com_item_ISO.ComBoxItem.Add(strC021);

            com_item Com_item_COLOR = new com_item();
            Com_item_COLOR.Flag_Edit = false;
            com_item Com_item_TEMP = new com_item();
            Com_item_TEMP.Flag_Edit = true;
            Com_item_TEMP.ItemType = ControlType.Com_TextBox;

            com_listViewEditItem.ComList_item.Add(Com_item_No);
            com_listViewEditItem.ComList_item.Add(Com_item_ISO);
            com_listViewEditItem.ComList_item.Add(Com_item_COLOR);
            com_listViewEditItem.ComList_item.Add(Com_item_TEMP);
            com_listViewEditItem.ComList_item.Add(Com_item_TEMP);

            // Bar-panel temperature range. Channel mode asks GetISOPaletteMaxAndMinTemp using the
            // image-adjust temp_Lx value. System mode casts the working data to
            // Data_System_Isotherm and takes its scale values, so system data must be of that type
            // or the cast throws.
            float[] maxMinTemp1 = new float[2];
            if (!flag_SystemSet)
            {
                maxMinTemp1 = fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_subwin, fIrSet.UC_Image_adjust.temp_DataImageAdjust.temp_Lx);
            }
            else
            {
                float maxF = ((MileRex.Data.DataSystemSubItem.Data_System_Isotherm)temp_DataIsotherm).temp_MaxScale;
                float minF = ((MileRex.Data.DataSystemSubItem.Data_System_Isotherm)temp_DataIsotherm).temp_MinScale;
                maxMinTemp1 = new float[] { maxF, minF };
            }
            com_MovePanle_ISO.MaxTemp = maxMinTemp1[0];
            com_MovePanle_ISO.MinTemp = maxMinTemp1[1];

            // Runs once per band and needs Panel_Bar and the list to have at least
            // colorPices.Length entries. Each band gets its index, and its bar is shown only if it
            // is enabled. Enabled bands are clamped into the range on a copy, so the clamped
            // values reach the bar but reach temp_DataIsotherm only when SaveTempData reads them
            // back from the bar.
            for (int i = 0; i < temp_DataIsotherm.colorPices.Length; i++)
            {
                ColorPice colorPice = temp_DataIsotherm.colorPices[i].CopyTo();
                com_MovePanle_ISO.Panel_Bar[i].Index = i;
                temp_DataIsotherm.colorPices[i].Index = i;
                com_MovePanle_ISO.Panel_Bar[i].Visible = colorPice.flag_Isotherm;

                if (temp_DataIsotherm.colorPices[i].flag_Isotherm)
                {
                    float[] ff = checkMaxMinTemp(colorPice.max_isotherm, colorPice.min_isotherm);
                    colorPice.max_isotherm = ff[0];
                    colorPice.min_isotherm = ff[1];
                    com_MovePanle_ISO.Panel_Bar[i].MaxTemp = colorPice.max_isotherm;
                    com_MovePanle_ISO.Panel_Bar[i].MinTemp = colorPice.min_isotherm;
                    com_MovePanle_ISO.Panel_Bar[i].Bar_Bounds = GetRect(com_MovePanle_ISO.panel_Palette.Height, colorPice);
                    com_MovePanle_ISO.Panel_Bar[i].Bar_Color = colorPice.color;

                    com_MovePanle_ISO.Panel_Bar[i].Flag_transparent = colorPice.flag_Transparent;
                    com_listViewEditItem.Items[i].SubItems[2].BackColor = com_MovePanle_ISO.Panel_Bar[i].Bar_Color;
                    com_listViewEditItem.Items[i].SubItems[1].Text = com_MovePanle_ISO.Panel_Bar[i].Flag_transparent ? strC018 : strC021;
                    com_listViewEditItem.Items[i].Checked = true;

                }
                // The max/min text for every row, enabled or not, comes from the bar panel's own
                // values, not from the data.
                float[] ss = com_MovePanle_ISO.getPanelColorMaxMinTemp(i);
                setMaxMinTemp(i, ss);
            }

            // Both modes show the range labels with units. Only channel mode also binds the
            // channel id and repaints the analysis palette from the working data.
            if (flag_SystemSet)
            {
                com_MovePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxMinTemp1[0], true);
                com_MovePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxMinTemp1[1], true);
            }
            else
            {
                com_MovePanle_ISO.ChannelID = UC_IR_subwin.dcl.channel_Id;
                com_MovePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxMinTemp1[0], true);
                com_MovePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(maxMinTemp1[1], true);
                SetFAnalysispallete(true);
            }
        }

        /// <summary>
        /// Called after a max/min cell is edited. Convert.ToSingle throws FormatException on text
        /// that is not a number. No clamping happens here, and only the bar is updated; the data
        /// changes on the next SaveTempData.
        /// </summary>
        private void com_listViewEditItem_EventChangeMaxMinTemp(int index)
        {
            ColorPice colorPice = temp_DataIsotherm.colorPices[index].CopyTo();
            colorPice.max_isotherm = Convert.ToSingle(com_listViewEditItem.Items[index].SubItems[3].Text);
            colorPice.min_isotherm = Convert.ToSingle(com_listViewEditItem.Items[index].SubItems[4].Text);

            com_MovePanle_ISO.Panel_Bar[index].MaxTemp = colorPice.max_isotherm;
            com_MovePanle_ISO.Panel_Bar[index].MinTemp = colorPice.min_isotherm;
            com_MovePanle_ISO.Panel_Bar[index].Bar_Bounds = GetRect(com_MovePanle_ISO.panel_Palette.Height, colorPice);
        }

        /// <summary>
        /// A bar dragged on the panel writes its new span back into the list row.
        /// </summary>
        private void com_MovePanle_ISO_EventSetMaxMinTemp(int index, float[] maxMinTemp)
        {
            setMaxMinTemp(index, maxMinTemp);
        }

        /// <summary>
        /// Fits a band span into the panel range. With range 10..100: (5,0) becomes (10,10);
        /// (120,110) becomes (100,100); (120,0) becomes (100,10); (120,50) becomes (100,50); (60,0)
        /// becomes (60,10); (70,40) is unchanged. The tests are strict, so a value equal to a bound
        /// skips the cases; for example (100,0) comes back unchanged. Later cases override earlier
        /// ones.
        /// </summary>
        private float[] checkMaxMinTemp(float maxValue, float minValue)
        {
            double[] max_Min = new double[] { maxValue, minValue };

            if (maxValue < com_MovePanle_ISO.MinTemp)
            {
                max_Min[0] = com_MovePanle_ISO.MinTemp;
                max_Min[1] = com_MovePanle_ISO.MinTemp;
            }

            if (minValue > com_MovePanle_ISO.MaxTemp)
            {
                max_Min[0] = com_MovePanle_ISO.MaxTemp;
                max_Min[1] = com_MovePanle_ISO.MaxTemp;
            }


            if (maxValue > com_MovePanle_ISO.MaxTemp && minValue < com_MovePanle_ISO.MinTemp)
            {
                max_Min[0] = com_MovePanle_ISO.MaxTemp;
                max_Min[1] = com_MovePanle_ISO.MinTemp;
            }

            if (maxValue > com_MovePanle_ISO.MaxTemp && minValue > com_MovePanle_ISO.MinTemp && minValue < com_MovePanle_ISO.MaxTemp)
            {
                max_Min[0] = com_MovePanle_ISO.MaxTemp;
                max_Min[1] = minValue;
            }

            if (maxValue < com_MovePanle_ISO.MaxTemp && minValue < com_MovePanle_ISO.MinTemp && maxValue > com_MovePanle_ISO.MinTemp)
            {
                max_Min[0] = maxValue;
                max_Min[1] = com_MovePanle_ISO.MinTemp;
            }
            return new float[] { Convert.ToSingle(max_Min[0]), Convert.ToSingle(max_Min[1]) };
        }

        /// <summary>
        /// Writes max and min with one decimal ("f1") into columns 3 and 4, which are the cells
        /// com_listViewEditItem_EventChangeMaxMinTemp parses.
        /// </summary>
        public void setMaxMinTemp(int index, float[] maxMinTemp)
        {
            com_listViewEditItem.Items[index].SubItems[3].Text = maxMinTemp[0].ToString("f1");
            com_listViewEditItem.Items[index].SubItems[4].Text = maxMinTemp[1].ToString("f1");
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="index"></param>
        private void SaveTempData(int index)
        {
            // Index -1 saves every band and also copies each row's checkbox into flag_Isotherm. A
            // single index saves only bar values; the ItemChecked handler sets flag_Isotherm
            // itself before calling this.
            if (index == -1)
            {
                for (int i = 0; i < com_MovePanle_ISO.Panel_Bar.Count; i++)
                {
                    if (com_listViewEditItem.Items[i] != null)
                    {
                        temp_DataIsotherm.colorPices[i].flag_Isotherm = com_listViewEditItem.Items[i].Checked;
                        saveColorPiceData(i);
                    }
                }
            }
            else
            {
                if (com_listViewEditItem.Items[index] == null)
                {
                    return;
                }
                saveColorPiceData(index);
            }
        }

        /// <summary>
        /// 保存单侧等温带数据值
        /// </summary>
        /// <param name="index"></param>
        public void saveColorPiceData(int index)
        {
            // Copies colour, transparency and span from the bar into the data. colorPiceLoc is
            // then recomputed in 256-pixel palette coordinates, so palette painting matches the
            // new span.
            temp_DataIsotherm.colorPices[index].color = com_MovePanle_ISO.Panel_Bar[index].Bar_Color;
            temp_DataIsotherm.colorPices[index].flag_Transparent = com_MovePanle_ISO.Panel_Bar[index].Flag_transparent;
            temp_DataIsotherm.colorPices[index].max_isotherm = com_MovePanle_ISO.Panel_Bar[index].MaxTemp;
            temp_DataIsotherm.colorPices[index].min_isotherm = com_MovePanle_ISO.Panel_Bar[index].MinTemp;
            temp_DataIsotherm.colorPices[index].colorPiceLoc = getISObarSize(UC_IR_subwin, temp_DataIsotherm.colorPices[index]);
            temp_DataIsotherm.colorPices[index].Index = index;
        }

        /// <summary>
        /// 应用变换
        /// </summary>
        public void Apply_Isothermal()
        {
            // System mode saves all bands and then assigns the colorPices array itself to the
            // system data. Channel mode removes the scale window from the panel handle, saves,
            // applies to the selected charts with true and index -1, repaints the analysis palette
            // from the working data, and then queries temperature statistics.
            if (!flag_Init)
            {
                return;
            }
            if (flag_SystemSet)
            {
                SaveTempData(-1);
                fm.dfm.data_System_Isotherm.colorPices = temp_DataIsotherm.colorPices;
            }
            else  //图像设置中应用等温带设置
            {
                FrameWork.FrameWork.RemoveChannelTempScaleWnd(UC_IR_subwin.dcl.channel_Id, com_MovePanle_ISO.panel_scale.Handle);

                SaveTempData(-1);
                fm.proFunction.SetIsothermal(UC_IR_subwin, fIrSet.list_chartInfoSn, temp_DataIsotherm, true, -1);
                SetFAnalysispallete(true);
                ChannelMaxAndMinTemp();
            }
        }

        private void ChannelMaxAndMinTemp() 
        {
            // Asks the framework for statistics of the current channel; the first three slots are
            // filled by ref.
            float[] temps = new float[4];
            FrameWork.FrameWork.GetTempStatistics(UC_IR_subwin.dcl.channel_Id, 0, ref temps[0], ref temps[1], ref temps[2]);
        }

        /// <summary>
        /// 取消变换
        /// </summary>
        public void Cancel()
        {
            // System mode has nothing to restore, because the system data is only written by
            // Apply. Channel mode reapplies the channel's stored IrSet_DataIsotherm, repaints the
            // palette from the channel's own data, and then detaches the scale window.
            if (!flag_Init)
            {
                return;
            }
            if (flag_SystemSet)
            {
                return;
            }
            else
            {
                fm.proFunction.SetIsothermalToOrignal(UC_IR_subwin, fIrSet.list_chartInfoSn, UC_IR_subwin.dcl.IrSet_DataIsotherm, false, -1);
                SetFAnalysispallete(false, true);
                FrameWork.FrameWork.RemoveChannelTempScaleWnd(UC_IR_subwin.dcl.channel_Id, com_MovePanle_ISO.panel_scale.Handle);
            }
        }

        /// <summary>
        /// 将窗口中的等温带显示到调色板上
        /// </summary>
        public void SetFAnalysispallete(bool isSave)
        {
            // Paints the bands onto the analysis view's palette. It runs only when the chart list
            // contains "-1" and the bar panel has a background image. The palette is resized to
            // panel width × 256, flipped if reversed, and passed through changePaletteState.
            // isSave selects the working data (true) or the channel's stored data (false) as the
            // bands to paint.
            if (!flag_Init)
            {
                return;
            }
            if (!fIrSet.list_chartInfoSn.Contains("-1"))
            {
                return;
            }
            if (com_MovePanle_ISO.panel_Palette.BackgroundImage == null)
            {
                return;
            }
            // The height of 256 matches the scale getISObarSize uses, so each stored colorPiceLoc
            // lands on the right rows.
            Size paletteSize = new Size(com_MovePanle_ISO.panel_Palette.Size.Width, 256);
            Bitmap bmp = new Bitmap(fIrSet.UC_Palette.temp_DataPalette.paletteType.image, paletteSize);
            if (fIrSet.UC_Palette.temp_DataPalette.flag_Reverse)
            {
                bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
            }

            bool isIsoth = false;
            MileRex.Data.DataChannelSubItem.DataIsotherm dIsioth = isSave ? temp_DataIsotherm.CopyTo() : UC_IR_subwin.dcl.IrSet_DataIsotherm.CopyTo();
            bmp = fIrSet.UC_Image_adjust.UC_adjust_distribution.changePaletteState(bmp);
            int index = 0;
            foreach (ColorPice colorPice in dIsioth.colorPices)
            {
                if (colorPice.flag_Isotherm)
                {
                    isIsoth = true;
                    for (int i = 0; i < colorPice.colorPiceLoc.Width; i++)
                    {
                        for (int j = 0; j < colorPice.colorPiceLoc.Height; j++)
                        {
                            if (bmp.Width > i && bmp.Height > j)
                            {
                                // Pixels outside the bitmap are skipped, so a band that reaches
                                // past the bottom edge is cut off instead of throwing.
                                if (i + colorPice.colorPiceLoc.X < bmp.Width && j + colorPice.colorPiceLoc.Y < bmp.Height)
                                {
                                    bmp.SetPixel(i + colorPice.colorPiceLoc.X, j + colorPice.colorPiceLoc.Y, colorPice.color);
                                }
                            }
                        }
                    }
                }
                index++;
            }
            // When painting stored data and no band is enabled, the plain channel palette image
            // replaces the result. That image is not resized and does not pass through
            // changePaletteState.
            if (!isSave)
            {
                if (!isIsoth)
                {
                    bmp = (Bitmap)UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image.Clone();
                    if (UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse)
                    {
                        bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
                    }
                }
            }

            // The analysis panel receives a clone of the painted bitmap.
            Bitmap bmp1 = (Bitmap)bmp.Clone();
            UC_IR_subwin.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_pallete.BackgroundImage = bmp1;

        }

        /// <summary>
        /// 将当前的等温带设置显示到调色板上
        /// </summary>
        public void SetFAnalysispallete(bool isSave1, bool flagOrginal)
        {
            // Paints the channel's stored palette and stored IrSet_DataIsotherm, whatever the
            // argument values are; Cancel uses it to show the restored state. It has the same "-1"
            // and background guards as the other overload.
            if (!flag_Init)
            {
                return;
            }
            if (!fIrSet.list_chartInfoSn.Contains("-1"))
            {
                return;
            }
            if (com_MovePanle_ISO.panel_Palette.BackgroundImage == null)
            {
                return;
            }

            Size paletteSize = new Size(com_MovePanle_ISO.panel_Palette.Size.Width, 256);
            DataChannel dcSub = fIrSet.UC_IR_subwin.dcl;
            Bitmap bmp = new Bitmap(dcSub.IrSet_DataPalette.paletteType.image, paletteSize);
            if (dcSub.IrSet_DataPalette.flag_Reverse)
            {
                bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
            }
            MileRex.Data.DataChannelSubItem.DataIsotherm dIsioth = UC_IR_subwin.dcl.IrSet_DataIsotherm.CopyTo();


            bmp = fIrSet.UC_Image_adjust.UC_adjust_distribution.changePaletteState(bmp);
            int index = 0;
            foreach (ColorPice colorPice in dIsioth.colorPices)
            {
                if (colorPice.flag_Isotherm)
                {
                    for (int i = 0; i < colorPice.colorPiceLoc.Width; i++)
                    {
                        for (int j = 0; j < colorPice.colorPiceLoc.Height; j++)
                        {
                            if (bmp.Width > i && bmp.Height > j)
                            {
                                if (i + colorPice.colorPiceLoc.X < bmp.Width && j + colorPice.colorPiceLoc.Y < bmp.Height)
                                {
                                    bmp.SetPixel(i + colorPice.colorPiceLoc.X, j + colorPice.colorPiceLoc.Y, colorPice.color);
                                }
                            }
                        }
                    }
                }
                index++;
            }

            Bitmap bmp1 = (Bitmap)bmp.Clone();
            UC_IR_subwin.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_pallete.BackgroundImage = bmp1;

        }

        /// <summary>
        /// Lets outside code set one band's span in the working data and recompute its palette
        /// rectangle. The bar and the list row are not updated.
        /// </summary>
        public void setIrIsothermData(UserC_IR_SubWin UC_IR_SubWin, int index, float maxTemp, float minTemp)
        {
            temp_DataIsotherm.colorPices[index].max_isotherm = maxTemp;
            temp_DataIsotherm.colorPices[index].min_isotherm = minTemp;
            temp_DataIsotherm.colorPices[index].colorPiceLoc = getISObarSize(UC_IR_SubWin, temp_DataIsotherm.colorPices[index]);
        }

        /// <summary>
        /// 设置等温带在调色板中的范围
        /// </summary>
        /// <param name="UC_IR_SubWin"></param>
        /// <param name="pice"></param>
        /// <returns></returns>
        private Rectangle getISObarSize(UserC_IR_SubWin UC_IR_SubWin, ColorPice pice)
        {
            // Converts a band span into a 256-pixel palette rectangle at X 0, width 25. The range
            // is 100..0 in system mode and the channel palette range otherwise. Example: range
            // 100..0 and band 70..40 give Height = 256*30/100 = 76.8, rounded to 77, and Y =
            // 256*|100-70|/100, also 77. A zero range becomes 1; an over-tall band gets Y 0, and Y
            // is capped at 256.
            Rectangle r = new Rectangle(0, 0, 25, 30);
            float maxV = pice.max_isotherm;
            float minV = pice.min_isotherm;
            float[] maxMinTemp;
            if (!flag_SystemSet)
            {
                maxMinTemp = fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_subwin, fIrSet.UC_Image_adjust.temp_DataImageAdjust.temp_Lx);
            }
            else
            {
                maxMinTemp = new float[] { 100, 0 };
            }
            float maxF = maxMinTemp[0];  //屏幕最高温度
            float minF = maxMinTemp[1];  //屏幕最低温度
            float maxMin = Math.Abs(maxF - minF);
            if (maxMin <= 0)
            {
                maxMin = 1;
            }
            r.Height = Convert.ToInt32(256 * ((Math.Abs(maxV - minV) / maxMin)));  //计算高度
            r.Y = Convert.ToInt32(256 * (Math.Abs(maxF - maxV) / maxMin));
            r.Y = r.Height > 256 ? 0 : r.Y;
            if (r.Y >= 256)
            {
                r.Y = 256;
            }
            return r;
        }

        /// <summary>
        /// Returns a palette-sized copy of bmp with the bands painted on it. With no working data
        /// yet, it returns the plain resized copy without changePaletteState. isSave picks working
        /// or stored channel data, as in SetFAnalysispallete.
        /// </summary>
        public Bitmap GetFAnalysispallete(Bitmap bmp, bool isSave)
        {
            Size paletteSize = new Size(com_MovePanle_ISO.panel_Palette.Size.Width, 256);
            Bitmap bmpOrginal = new Bitmap(bmp, paletteSize);
            if (temp_DataIsotherm == null)
            {
                return bmpOrginal;
            }
            MileRex.Data.DataChannelSubItem.DataIsotherm dIsioth = isSave ? temp_DataIsotherm.CopyTo() : UC_IR_subwin.dcl.IrSet_DataIsotherm.CopyTo();
            bmpOrginal = fIrSet.UC_Image_adjust.UC_adjust_distribution.changePaletteState(bmpOrginal);
            int index = 0;
            foreach (ColorPice colorPice in dIsioth.colorPices)
            {
                if (colorPice.flag_Isotherm)
                {
                    for (int i = 0; i < colorPice.colorPiceLoc.Width; i++)
                    {
                        for (int j = 0; j < colorPice.colorPiceLoc.Height; j++)
                        {
                            if (bmpOrginal.Width > i && bmpOrginal.Height > j)
                            {
                                if (i + colorPice.colorPiceLoc.X < bmpOrginal.Width && j + colorPice.colorPiceLoc.Y < bmpOrginal.Height)
                                {
                                    bmpOrginal.SetPixel(i + colorPice.colorPiceLoc.X, j + colorPice.colorPiceLoc.Y, colorPice.color);
                                }
                            }
                        }
                    }
                }
                index++;
            }
            return bmpOrginal;
        }
        #endregion
        #region 事件

        /// <summary>
        /// 等温项被激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_Isothermal_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Called when a checkbox is toggled. Bar events are muted while colour and
            // transparency are copied from the row into the bar; visibility is set after the guard
            // is restored. SaveTempData then stores that band's bar values.
            if (com_listViewEditItem.Items == null)
            {
                return;
            }
            Panel_Bar ber = new Panel_Bar();
            flagReSetIsothermal = false;
            temp_DataIsotherm.colorPices[e.Item.Index].flag_Isotherm = e.Item.Checked;
            com_MovePanle_ISO.Panel_Bar[e.Item.Index].Bar_Color = e.Item.SubItems[2].BackColor;
            com_MovePanle_ISO.Panel_Bar[e.Item.Index].Flag_transparent = e.Item.SubItems[1].Text == strC018;
            flagReSetIsothermal = true;
            com_MovePanle_ISO.Panel_Bar[e.Item.Index].Visible = e.Item.Checked;
            SaveTempData(e.Item.Index);
        }

        /// <summary>
        /// 选择列改变颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_Isothermal_MouseClick(object sender, MouseEventArgs e)
        {
            // Hit test for the colour column, which lies between the right edges of columns 1 and
            // 2; with widths 45, 45 and 45 that is x 90 to 135. Unchecked rows ignore the click.
            // The code reads SelectedItems[0], so a row must be selected.
            int w0 = com_listViewEditItem.Columns[0].Width + com_listViewEditItem.Columns[1].Width;
            int w1 = com_listViewEditItem.Columns[0].Width + com_listViewEditItem.Columns[1].Width + com_listViewEditItem.Columns[2].Width;
            if (e.X >= w0 && e.X <= w1)
            {
                if (com_listViewEditItem.SelectedItems[0].Checked == false)
                {
                    return;
                }

                ColorDialog cDlg = new ColorDialog();
                cDlg.FullOpen = true;
                cDlg.Color = com_listViewEditItem.SelectedItems[0].SubItems[2].BackColor;
                // On OK the new colour goes to the cell, the data and the bar. When a sub-window
                // exists, that band alone is applied to the selected charts straight away.
                if (cDlg.ShowDialog() == DialogResult.OK)
                {
                    com_listViewEditItem.SelectedItems[0].SubItems[2].BackColor = cDlg.Color;
                    temp_DataIsotherm.colorPices[com_listViewEditItem.SelectedItems[0].Index].color = cDlg.Color;
                    com_MovePanle_ISO.Panel_Bar[com_listViewEditItem.SelectedItems[0].Index].Bar_Color = cDlg.Color;
                    if (UC_IR_subwin == null)
                    {
                        return;
                    }
                    fm.proFunction.SetIsothermal(UC_IR_subwin, fIrSet.list_chartInfoSn, temp_DataIsotherm, false, com_listViewEditItem.SelectedItems[0].Index);
                }
            }
        }

        private void button_default_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called after the transparency combo box changes. Transparency is true only when the text
        /// equals strC018, and it is set on both the bar and the data. Channel mode pushes that
        /// band at once.
        /// </summary>
        private void com_listViewEditItem_OnValueCheaked(object sender, ListViewItem listItem, ListViewItem.ListViewSubItem selectSub)
        {
            if (listItem == null)
            {
                return;
            }
            com_MovePanle_ISO.Panel_Bar[listItem.Index].Flag_transparent = listItem.SubItems[1].Text == strC018;
            temp_DataIsotherm.colorPices[listItem.Index].flag_Transparent = listItem.SubItems[1].Text == strC018;
            if (flag_SystemSet)
            {
                return;
            }
            fm.proFunction.SetIsothermal(UC_IR_subwin, fIrSet.list_chartInfoSn, temp_DataIsotherm, false, listItem.Index);
        }

        /// <summary>
        /// Called after a bar is moved or edited on the panel. While the ItemChecked handler has
        /// muted events this returns; otherwise it saves the band and, in channel mode, pushes it
        /// to the selected charts.
        /// </summary>
        private void com_MovePanle_ISO_BarValueCheaked(Panel_Bar ber)
        {
            if (!flagReSetIsothermal)
            {
                return;
            }
            SaveTempData(ber.Index);
            if (flag_SystemSet)
            {
                return;
            }
            fm.proFunction.SetIsothermal(UC_IR_subwin, fIrSet.list_chartInfoSn, temp_DataIsotherm, false, ber.Index);
        }

        #endregion

        #region 系统设置

        /// <summary>
        /// Attaches the list and panel UI handlers. The temperature-sync handlers are attached
        /// separately in initFormData.
        /// </summary>
        private void UserC_Isothermal_Load(object sender, EventArgs e)
        {
            this.com_listViewEditItem.ItemChecked += new ItemCheckedEventHandler(listView_Isothermal_ItemChecked);
            this.com_listViewEditItem.MouseClick += new MouseEventHandler(listView_Isothermal_MouseClick);
            this.com_listViewEditItem.OnValueCheaked += new Com_listViewEditItem.ValueCheaked(com_listViewEditItem_OnValueCheaked);
            this.com_MovePanle_ISO.BarValueCheaked += new Com_MovePanle.BerValueCheaked(com_MovePanle_ISO_BarValueCheaked);
        }

        /// <summary>
        /// When the control is re-parented in channel mode after init, the bar range is resynced
        /// with the channel's current level/span, unless the analysis window is disposed. The
        /// 9999/-9999 presets are overwritten by the ref call.
        /// </summary>
        private void UserC_Isothermal_ParentChanged(object sender, EventArgs e)
        {
            if (flag_SystemSet)
            {
                return;
            }
            if (this.Parent != null && flag_Init)
            {
                if (fm.aFunction.checkfAnalysisIsDispose(UC_IR_subwin.fAnalysis))
                {
                    return;
                }
                float curMaxTemp = 9999;
                float curMinTemp = -9999;
                fm.convertTemp.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref curMinTemp, ref curMaxTemp);
                // A span under 0.01 is treated as invalid, and the bars are left as they are.
                if (curMaxTemp - curMinTemp < 0.01)
                {
                    return;
                }
                float[] f1 = new float[] { curMaxTemp, curMinTemp };
                float[] f2 = new float[] { (float)com_MovePanle_ISO.MaxTemp, (float)com_MovePanle_ISO.MinTemp };
                // Rebuild only if either end moved by more than 0.1; for example, range 10..100
                // changing to 20..90 differs by 10 at both ends. Enabled bands are re-clamped and
                // their bounds recomputed on copies, so temp_DataIsotherm itself is not changed
                // here.
                if (Math.Abs(f1[0] - f2[0]) > 0.1 || Math.Abs(f1[1] - f2[1]) > 0.1)
                {
                    com_MovePanle_ISO.MaxTemp = f1[0];
                    com_MovePanle_ISO.MinTemp = f1[1];

                    for (int i = 0; i < temp_DataIsotherm.colorPices.Length; i++)
                    {
                        ColorPice colorPice = temp_DataIsotherm.colorPices[i].CopyTo();
                        if (temp_DataIsotherm.colorPices[i].flag_Isotherm)
                        {
                            float[] ff = checkMaxMinTemp(colorPice.max_isotherm, colorPice.min_isotherm);
                            colorPice.max_isotherm = ff[0];
                            colorPice.min_isotherm = ff[1];
                            com_MovePanle_ISO.Panel_Bar[i].MaxTemp = colorPice.max_isotherm;
                            com_MovePanle_ISO.Panel_Bar[i].MinTemp = colorPice.min_isotherm;
                            com_MovePanle_ISO.Panel_Bar[i].Bar_Bounds = GetRect(com_MovePanle_ISO.panel_Palette.Height, colorPice);
                        }
                        float[] ss = com_MovePanle_ISO.getPanelColorMaxMinTemp(i);
                        setMaxMinTemp(i, ss);
                    }
                    com_MovePanle_ISO.label_maxTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(f1[0], true);
                    com_MovePanle_ISO.label_minTemp.Text = fm.convertTemp.convertTempDataToStrAddUnit(f1[1], true);
                }
            }
        }
        #endregion
    }
}
