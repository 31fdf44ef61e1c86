/*
 * Blends an infrared channel with a visible-light channel: the panel sets the blend ratio, picks a
 * whole-image, temperature or area merge mode, resizes the fused region and then stores or saves
 * the result. Each constructor resolves the main form fm, and register later binds the IR
 * sub-window and listens to its chart events, so that drawn rectangles, circles and polygons
 * become merge layers. The track bar (0 to 255) and the percent box are kept in step through
 * convertTrackData, and each track bar change pushes 255 minus its value to the channel as alpha
 * and redraws. Mode changes go through setParentState, which also informs the fuse temperature
 * panel and enables the edge-fuse button only in whole-image mode. FuseIR_Adjust_Apply builds the
 * storage data, opens, auto-saves or asks for a file according to the configured mode, and then
 * closes the analysis form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CSOpenGL;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using ChartInfo = MileRex.Data.ChartInfo;
using MileRex.FrameWork;

namespace MileRex.UserControls.UserC_Channel
{
    public partial class UserC_FuseIR_Adjust : UserControl
    {
        #region ObjectTools

        /// <summary>
        /// 主界面对象
        /// </summary>
        private FormMain fm;

        /// <summary>
        /// Set only by the first constructor; in the second it stays null, and initDataObject uses
        /// that to decide where fm comes from.
        /// </summary>
        public FormVisualImage fVisualImage;

        /// <summary>
        /// 融合前红外原始大小
        /// </summary>
        public Size size_Origin;

        /// <summary>
        /// 记录上次选择的状态
        /// </summary>
        public FuseType lastType;

        /// <summary>
        /// 入库参数临时存储对象
        /// </summary>
        public MemoryChannelData temp_MemoryChannelData;

        /// <summary>
        /// 红外子窗口
        /// </summary>
        public UserC_IR_SubWin UC_IR_subwin;

        /// <summary>
        /// 可见光子窗口
        /// </summary>
        public UserC_CCD_SubWin UC_CCD_subwin;

        #endregion

        #region UserControl 配置区

        public UserC_FuseIR_Adjust(FormVisualImage fVisualImage)
        {
            // The designer controls must exist before dataAssign and initEvent touch them. At this
            // point UC_IR_subwin is still null and is supplied later by register.
            InitializeComponent();
            // Must be assigned before initDataObject, which reads it to find fm.
            this.fVisualImage = fVisualImage;

            this.initDataObject();
            this.initFunctionObject();

            // Language is applied after initialisation, so it also covers controls whose
            // visibility or enabled state was just changed.
            this.fm.languageFun.setControlLanguage(this);
        }

        public UserC_FuseIR_Adjust(UserC_Container_SubWin UC_C_Subwin)
        {
            InitializeComponent();

            // Here fVisualImage stays null, so initDataObject takes fm from this IR sub-window; it
            // must therefore be assigned first.
            this.UC_IR_subwin = UC_C_Subwin.UC_IR_subwin;

            this.initDataObject();
            this.initFunctionObject();

            this.fm.languageFun.setControlLanguage(this);
        }

        public void initDataObject()
        {
            // The visible window's panel has no IR sub-window yet and takes the window's fm.
            fm = this.fVisualImage != null ? this.fVisualImage.fm : this.UC_IR_subwin.fm;
            this.dataAssign();
        }

        public void dataAssign()
        {
            // In the STD edition, only the whole-image merge is offered, because the temperature
            // and area radios are hidden.
            if (fm.dfm.SystemEdition == SystemEdition.STD)
            {
                this.radioButton_ISO_L0494.Visible = false;
                this.radioButton_Area_L0055.Visible = false;
            }
        }

        public void initFunctionObject() { this.initEvent(); }

        public void initEvent()
        {
            // When the fuse_ISOAndArea test flag is set, both the temperature and area modes stay
            // visible but are disabled.
            bool isTest = fm.setEdition.IsTest("fuse_ISOAndArea", false);
            this.radioButton_ISO_L0494.Enabled = !isTest;
            this.radioButton_Area_L0055.Enabled = !isTest;
            // The layer combo is only usable in area mode; radioButton_Area_L0055_CheckedChanged
            // keeps this in sync afterwards.
            this.comboBox_graphSn.Enabled = this.radioButton_Area_L0055.Checked;
            // Starts empty; dwg_BindChartEvent fills it as layers are added and removes them as
            // they are deleted.
            this.comboBox_graphSn.Items.Clear();

            // Gives each zoom picture a pressed look on mouse down, cleared on mouse up or leave.
            SetButtonFlag(pictureBox_zoomIn);
            SetButtonFlag(pictureBox_zoomOut);
            SetButtonFlag(pictureBox_zoom);
        }

        /// <summary>
        /// 单图像融合
        /// </summary>
        /// <param name="UC_IR_SubWin"></param>
        public void register(UserC_IR_SubWin UC_IR_SubWin)
        {
            this.UC_IR_subwin = UC_IR_SubWin;
            // Area merge needs at least one existing chart, so with an empty chartInfoDic the area
            // radio is disabled.
            this.radioButton_Area_L0055.Enabled = this.UC_IR_subwin.dg.chartInfoDic.Count > 0; // 区域融合
            // From here on, every chart added to or removed from the IR drawing reaches
            // dwg_BindChartEvent.
            UC_IR_SubWin.dwg.BindChartEvent += new DrawGraphs.BindChartHander(dwg_BindChartEvent);
            // Applies the current track bar ratio to the newly bound channel at once.
            freshChannel();
        }

        /// <summary>
        /// 区域选择
        /// </summary>
        /// <param name="chartInfo"></param>
        private void dwg_BindChartEvent(Data.ChartInfo chartInfo, bool flagAdd)
        {
            if (chartInfo == null) return;

            // Charts that checkGraphicIsLayer rejects are ignored completely, including the enable
            // check at the end.
            if (!fm.aFunction.checkGraphicIsLayer(chartInfo.chart_id))
            {
                return;
            }

            // In area mode, the channel is redrawn first so the changed area set takes effect.
            if (this.radioButton_Area_L0055.Checked)
            {
                freshChannel();
            }

            EnumItem tempItem = null;
            switch (chartInfo.chart_id)
            {
                case Graphic.Rectangle:
                case Graphic.Circle:
                case Graphic.Polygon:

                    // flagAdd true means the chart was added: it becomes a combo item named by its
                    // layer name and is registered as a merge layer between the visible (CCD) and
                    // IR channels.
                    if (flagAdd)
                    {
                        tempItem = new EnumItem(chartInfo.chartParam.LayerName, chartInfo);
                        comboBox_graphSn.Items.Add(tempItem);//添加层选中
                        //勾边融合
                        FrameWork.FrameWork.AddMergeLayer(this.UC_CCD_subwin.dvcl.channel_Id,
                            this.UC_IR_subwin.dcl.channel_Id,
                            chartInfo.chartParam.LayerId);
                    }
                    else
                    {
                        //判断层是否存在，如果存在，则去掉层
                        for (int i = 0; i < comboBox_graphSn.Items.Count; i++)
                        {
                            // Items are matched on both sn and chart_id, so charts of different
                            // shapes with the same sn are kept apart. Only the first match is
                            // removed, together with its merge layer.
                            tempItem = (comboBox_graphSn.Items[i] as EnumItem);
                            if (((ChartInfo)tempItem.obj).sn == chartInfo.sn && ((ChartInfo)tempItem.obj).chart_id == chartInfo.chart_id)
                            {
                                comboBox_graphSn.Items.Remove(tempItem); //移除臨时区域项
                                //去掉勾边融合
                                FrameWork.FrameWork.RemoveMergeLayer(
                                    this.UC_CCD_subwin.dvcl.channel_Id,
                                    this.UC_IR_subwin.dcl.channel_Id,
                                    chartInfo.chartParam.LayerId);
                                break;
                            }
                        }
                    }

                    if (comboBox_graphSn.Items.Count > 0)
                    {
                        // After an add or remove, the most recently added remaining layer is
                        // selected.
                        comboBox_graphSn.SelectedIndex = comboBox_graphSn.Items.Count - 1;
                    }
                    break;
            }

            // Re-evaluated after every event, because a removal may have emptied chartInfoDic.
            this.radioButton_Area_L0055.Enabled = this.UC_IR_subwin.dg.chartInfoDic.Count > 0; // 区域融合

            if (!this.radioButton_Area_L0055.Enabled)
            {
                // Checking the whole-image radio fires its CheckedChanged, which switches the
                // merge mode to All and redraws, so area mode cannot stay active with no charts.
                this.radioButton_all_L0493.Checked = true;
            }
        }

        #endregion

        #region 事件实现区

        /// <summary>
        /// 融合比例等温矩阵
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_ISO_L0494_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the radio losing its check as well, so only the newly
            // checked radio acts. Unlike the other two modes, this one does not call freshChannel.
            if (radioButton_ISO_L0494.Checked)
            {
                checkBox_showType_L0909.Enabled = true;
                setParentState(FuseType.Temperature);
            }
        }

        private void radioButton_all_L0493_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_all_L0493.Checked)
            {
                checkBox_showType_L0909.Enabled = false;
                setParentState(FuseType.All);
                freshChannel();
            }
        }

        private void radioButton_Area_L0055_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_graphSn.Enabled = radioButton_Area_L0055.Checked;
            if (radioButton_Area_L0055.Checked)
            {
                checkBox_showType_L0909.Enabled = true;
                setParentState(FuseType.Area);
                freshChannel();
            }
        }

        /// <summary>
        /// 更新通道
        /// </summary>
        public void freshChannel()
        {
            // Alpha is the inverse of the track bar: for example, the designer default 127 gives
            // 255 - 127 = 128.
            FrameWork.FrameWork.SetChannelAlpha(UC_IR_subwin.dcl.channel_Id, 255 - trackBar_Ratio_L0491.Value);
            // The channel is re-initialised before drawing, so the new alpha and mode are used.
            FrameWork.FrameWork.InitChannel(UC_IR_subwin.dcl.channel_Id, null);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        public void setParentState() { }

        public void setParentState(FuseType fuseType)
        {
            // Edge fusion is available only in whole-image mode; Temperature and Area disable its
            // button.
            button_mozibe_OK_L20081.Enabled = true;
            if (fuseType != FuseType.All)
            {
                button_mozibe_OK_L20081.Enabled = false;
            }
            FrameWork.FrameWork.SetMergeMode(UC_IR_subwin.dcl.channel_Id, fuseType);

            // Keeps the temperature fuse panel of the container in step with the chosen mode.
            this.UC_IR_subwin.UC_C_subwin.UC_fuse_temp.SetFormData(this.UC_IR_subwin, fuseType);
        }

        /// <summary>
        /// click:取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancel_L0406_Click(object sender, EventArgs e)
        {
            // Closes the analysis form without applying or saving anything.
            this.UC_IR_subwin.fAnalysis.closeForm(CloseReason.UserClosing);
        }

        /// <summary>
        /// 滚动事件
        /// </summary>
        private void trackBar_Ratio_L0491_Scroll(object sender, EventArgs e)
        {
            // Before register has bound a sub-window, scrolling leaves the percent box unchanged.
            if (UC_IR_subwin == null) return;
            // Setting the percent box raises its ValueChanged, which writes the converted value
            // back to the track bar.
            numericUpDown_Ratio.Value = trackConvert255to100(((TrackBar)sender).Value);
        }

        /// <summary>
        /// 选择值改变
        /// </summary>
        private void numericUpDown_Ratio_ValueChanged(object sender, EventArgs e)
        {
            // The cast truncates: 50% gives 50 × 2.55 = 127.5, which becomes 127, the designer
            // default of the track bar.
            trackBar_Ratio_L0491.Value = (int)trackConvert100to255(numericUpDown_Ratio.Value);
        }

        /// <summary>
        /// 255转100
        /// </summary>
        /// <param name="num"></param>
        private decimal trackConvert255to100(decimal num) { return convertTrackData(num, false); }

        /// <summary>
        /// 100转255
        /// </summary>
        /// <param name="num"></param>
        private decimal trackConvert100to255(decimal num) { return convertTrackData(num, true); }


        /// <summary>
        /// 255和100的转换
        /// </summary>
        /// <param name="num"></param>
        /// <param name="flagTofloat"></param>
        /// <returns></returns>
        public decimal convertTrackData(decimal num, bool flagTofloat)
        {
            // 2.55 maps 100% onto the 0 to 255 track bar; dividing by 2.55 maps back, so a track
            // bar value of 255 gives about 100.
            double times = 2.55;
            if (!flagTofloat)
            {
                times = 1 / times;
            }
            // The product is computed in floating point and only then converted to decimal, so
            // results can differ slightly from an exact decimal product.
            decimal samp = (decimal)((float)num * times);
            // Only the upper end is capped at 255, the track bar maximum; no lower bound is
            // applied.
            return samp > 255 ? 255 : samp;
        }

        /// <summary>
        /// click:确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ok_L0405_Click(object sender, EventArgs e)
        {
            FuseIR_Adjust_Apply(false);
        }

        /// <summary>
        /// 融合亮度调节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBar_Ratio_L0491_ValueChanged(object sender, EventArgs e)
        {
            // Unlike freshChannel, this sets the MRGB alpha and redraws without re-initialising
            // the channel. It has no null check on UC_IR_subwin.
            FrameWork.FrameWork.SetChannelMRGBAlpha(this.UC_IR_subwin.dcl.channel_Id, 255 - ((TrackBar)sender).Value);
            FrameWork.FrameWork.DrawChannel(this.UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// 融合处理
        /// </summary>
        public void FuseIR_Adjust_Apply(bool bIsMizobe)
        {
            // In a non-STD edition with the test flag set, nothing is applied and the form stays
            // open.
            if (fm.dfm.SystemEdition != SystemEdition.STD && fm.setEdition.IsTest(true))
            {
                return;
            }
            //这之前需要准备入库参数
            this.initMemoryChannelData();
            // The edge-fuse flag is set before any open or save, so the stored image reflects it.
            FrameWork.FrameWork.SetMizobeMerge(UC_IR_subwin.dcl.channel_Id, bIsMizobe);
            switch (fm.dfm.data_System_File.memoryDataDone)
            {
                case MemoryDataDone.AutoOpen:

                    fm.proFunction.operateFuseMemoryChannel(UC_IR_subwin, temp_MemoryChannelData);

                    break;
                case MemoryDataDone.AutoSave:
                    // The file name is the fuse folder, a fourteen-digit local timestamp down to
                    // the second, and the configured file type as extension.
                    string filename = fm.dfm.data_System_File.filefullPath_Fuse + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "." + fm.dfm.data_System_File.fileType;
                    fm.proFunction.saveMergerChannelImage(UC_IR_subwin, filename, SaveAsStyle.E_TEMP_UNGRAPH_THUMB);

                    //返回文件夹并展开
                    FileIOOperate.openDirectory(fm.dfm.data_System_File.filefullPath_Fuse, fm.languageFun.GetCodeText("M014"));
                    break;
                case MemoryDataDone.ManualDone:
                    SaveFileDialog sf = new SaveFileDialog();
                    sf.Filter = fm.languageFun.resourceCode.GetString("C022");
                    // Filter entry 1 is chosen for JPG and entry 2 for any other file type, which
                    // relies on the order of entries in the C022 filter string.
                    sf.FilterIndex = fm.dfm.data_System_File.fileType == FileType.JPG ? 1 : 2;
                    if (sf.ShowDialog() == DialogResult.OK)
                    {
                        fm.proFunction.saveMergerChannelImage(UC_IR_subwin, sf.FileName, SaveAsStyle.E_TEMP_UNGRAPH_THUMB);
                    }
                    else
                    {
                        // A cancelled dialog returns before closing, so the user can adjust and
                        // try again.
                        return;
                    }
                    break;
            }

            // Reached after every mode that completes, and also for any memoryDataDone value not
            // listed in the switch.
            UC_IR_subwin.fAnalysis.closeForm(CloseReason.UserClosing);
        }

        /// <summary>
        /// 初始化入库所需的红外兼容表结构
        /// </summary>
        public void initMemoryChannelData()
        {
            // The flag tells initMemoryChannelData whether the infrared part or the visible part
            // is to be stored.
            this.temp_MemoryChannelData = fm.proFunction.initMemoryChannelData(this.UC_IR_subwin, this.radiobutton_saveIRarea_L10055.Checked);
        }

        /// <summary>
        /// 改变融合风格
        /// </summary>
        /// <param name="fuseType"></param>
        public void changeFuseStyle(FuseType fuseType)
        {
            // This overload takes both the visible and the IR channel ids and the mode as an int,
            // unlike the two-argument call in setParentState.
            FrameWork.FrameWork.SetMergeMode(UC_CCD_subwin.dvcl.channel_Id, UC_IR_subwin.dcl.channel_Id, (int)fuseType);
        }

        #region 函数注释

        /// <summary>
        /// 放大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_zoomIn_Click(object sender, EventArgs e)
        {
            resizeIRChannel(ZoomType.ZoomIn);
        }

        /// <summary>
        /// 还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_zoom_Click(object sender, EventArgs e)
        {
            resizeIRChannel(ZoomType.Zoom);
        }

        /// <summary>
        /// 缩小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_zoomOut_Click(object sender, EventArgs e)
        {
            resizeIRChannel(ZoomType.ZoomOut);
        }

        /// <summary>
        /// 等比缩放
        /// </summary>
        /// <param name="zoomType"></param>
        public void resizeIRChannel(ZoomType zoomType)
        {
            // Nothing changes unless some chart is marked as fused; the first such chart the
            // dictionary enumeration yields is used.
            ChartInfo chartInfo = null;
            Point[] pPoint = new Point[2];
            //获取已经融合的图层
            foreach (ChartInfo temp in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (temp.flag_fuseData)
                {
                    chartInfo = temp;
                    pPoint = temp.chartParam.pPoint;
                    break;
                }
            }

            if (chartInfo == null)
            {
                return;
            }

            // Height is derived from width at 4:3 rather than read from the points, so the two
            // zoom steps keep that ratio. For example, a width of 400 gives a height of 300.
            int width = Math.Abs(chartInfo.chartParam.pPoint[0].X - chartInfo.chartParam.pPoint[1].X);
            int heigh = width * 3 / 4;
            Point[] pPointTemp = new Point[2];
            float times = 0.1f;


            #region 等比计算

            Size size = this.UC_IR_subwin.dcl.imageSize.size_original_1;
            switch (zoomType)
            {
                #region zoom

                // Restores the region to the original image size, anchored at its current top-left
                // corner.
                case ZoomType.Zoom:
                    width = size.Width;
                    heigh = size.Height;
                    pPointTemp[0].X = Math.Min(pPoint[0].X, pPoint[1].X);
                    pPointTemp[0].Y = Math.Min(pPoint[0].Y, pPoint[1].Y);
                    pPointTemp[1].X = pPointTemp[0].X + Math.Abs(width);
                    pPointTemp[1].Y = pPointTemp[0].Y + Math.Abs(heigh);

                    break;

                #endregion

                #region ZoomOut

                case ZoomType.ZoomOut:
                case ZoomType.ZoomIn:
                    pPointTemp[0].X = Math.Min(pPoint[0].X, pPoint[1].X);
                    pPointTemp[0].Y = Math.Min(pPoint[0].Y, pPoint[1].Y);
                    if (zoomType == ZoomType.ZoomIn)
                    {
                        // ZoomOut grows the box by 10% and ZoomIn shrinks it by 10%: 400×300
                        // becomes 440×330 or 360×270, with the top-left corner fixed.
                        times = -0.1f;
                    }
                    pPointTemp[1].X = pPointTemp[0].X + Convert.ToInt32(width * (1 + times));
                    pPointTemp[1].Y = pPointTemp[0].Y + Convert.ToInt32(heigh * (1 + times));
                    break;

                #endregion
            }

            width = Math.Abs(pPointTemp[0].X - pPointTemp[1].X);
            heigh = Math.Abs(pPointTemp[0].Y - pPointTemp[1].Y);
            //限定下限
            if (width * 4 < size.Width || heigh * 4 < size.Height)
            {
                return;
            }


            chartInfo.chartParam.pPoint = pPointTemp;

            // The chart is drawn in edit state and then in normal state, so the new geometry is
            // applied and the chart ends up not selected for editing.
            UC_IR_subwin.dwg.drawChart(chartInfo.chartParam, LAYER_STATUS.E_LAYER_EDIT);
            UC_IR_subwin.dwg.drawChart(chartInfo.chartParam, LAYER_STATUS.E_LAYER_NORMAL);

            #endregion
        }

        /// <summary>
        /// 设置图片框标记
        /// </summary>
        /// <param name="picBox"></param>
        private void SetButtonFlag(PictureBox picBox)
        {
            // Adds handlers without removing earlier ones, so this should be called once per
            // picture box.
            picBox.MouseDown += new MouseEventHandler(picBox_MouseDown);
            picBox.MouseLeave += new EventHandler(picBox_MouseLeave);
            picBox.MouseUp += new MouseEventHandler(picBox_MouseUp);
        }

        private void picBox_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            picBox.BorderStyle = BorderStyle.None;
        }

        private void picBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            picBox.BorderStyle = BorderStyle.None;
        }

        private void picBox_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox picBox = (PictureBox)sender;
            // The sunken border shows the press; it is cleared on MouseUp and on MouseLeave, so
            // dragging off the box also resets it.
            picBox.BorderStyle = BorderStyle.Fixed3D;
        }

        #endregion

        /// <summary>
        /// 勾边融合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_mozibe_OK_Click(object sender, EventArgs e)
        {
            // Same flow as OK but with edge fusion on; the button is enabled only in whole-image
            // mode.
            FuseIR_Adjust_Apply(true);
        }
        #endregion
    }
}
