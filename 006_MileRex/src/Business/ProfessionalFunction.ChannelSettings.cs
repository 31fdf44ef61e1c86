/*
 * Pushes infrared display settings (fused infrared/visible channels, temperature labels,
 * temperature-difference lines, isotherm colour bands, palettes and image enhancement) from a
 * sub-window's channel data (dcl) and chart dictionary (dg.chartInfoDic) into the native FrameWork
 * layer, usually ending with DrawChannel to repaint. The memory-channel openers share one
 * sequence: fill fm.dfm.m_memoryChannelData, set the channel mode to S_AD_From_Memory and the data
 * assignment to From_MemoryCopy, snapshot the source's settings into the single-page template
 * through initIrGraphData, open the new form, then set the assignment back to New.
 * initChannelState applies defaults only to channels opened as New or From_RealTimeSet, and it
 * applies the isotherm state last. Chart serial "-1" stands for layer 0, the whole channel.
 */
using MileRex.Data.DataChannelSubItem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;
using MileRex.Data;

namespace MileRex.Business
{
    /// <summary>
    /// 专业分析功能类
    /// </summary>
    public partial class ProfessionalFunction
    {
        /// <summary>
        /// 初始化FUSE通道数据
        /// </summary>
        /// <param name="fAnalysis"></param>
        public bool opreateFuseChannelData(FormAnalysis fAnalysis)
        {
            // Sizes are refreshed first, so that for CCD-merge mode size_original_1 is current
            // before any later use; getFuseChartInfo divides by it. The fused sub-window's palette
            // control is refreshed only when it exists, and then the channel's own palette index
            // and reverse flag are applied to layer 0.
            UserC_Container_SubWin UC_MR_subwin = fAnalysis.UC_C_subwin;
            resetChannelData(UC_MR_subwin);
            GetFuseChannelLayerInfo(UC_MR_subwin.UC_IR_subwin);

            if (fAnalysis.UC_C_subwin.UC_fuse_temp != null)
            {
               
                fAnalysis.UC_C_subwin.UC_fuse_temp.setPallete();
            }

           FrameWork.FrameWork.SetPalette(UC_MR_subwin.UC_IR_subwin.dcl.channel_Id, 0, UC_MR_subwin.UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.index);
           FrameWork.FrameWork.PaletteReverse(UC_MR_subwin.UC_IR_subwin.dcl.channel_Id, 0, UC_MR_subwin.UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse);

            // Returns true unconditionally, so callers cannot detect a failure through this value.
            return true;
        }

        public void resetChannelData(UserC_Container_SubWin UC_C_subwin)
        {
            // Only the two IDE merge modes do anything here; every other channel mode leaves the
            // image sizes untouched.
            switch (UC_C_subwin.UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:

                    UInt32 iSizeX = 0, iSizeY = 0;
                    // Both sizes start at zero and are filled by reference from the channel's
                    // source file.
                    FrameWork.FrameWork.GetFileStandardSize(UC_C_subwin.UC_IR_subwin.dcl.fileFullName, ref iSizeX, ref iSizeY);
                    // The file's standard size becomes size_original_1. getFuseChartInfo uses it
                    // as the reference size when it rescales the fused chart's points.
                    UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original_1 = new System.Drawing.Size((int)iSizeX, (int)iSizeY);
                    break;

                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    UInt32 iSizeX_ir = 0, iSizeY_ir = 0;
                    FrameWork.FrameWork.GetFileStandardSize(UC_C_subwin.UC_IR_subwin.dcl.fileFullName, ref iSizeX_ir, ref iSizeY_ir);

                    break;

            }
        }

        /// <summary>
        /// 打开FUSE的红外图像数据进行分析
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="temp_MemoryChannelData"></param>
        public void operateFuseMemoryChannel(UserC_IR_SubWin  UC_IR_subwin, MemoryChannelData temp_MemoryChannelData)
        {
            // These fm.dfm fields are shared state that openOtherForm reads when it builds the new
            // window, so they must be set before that call.
            fm.dfm.m_memoryChannelData = temp_MemoryChannelData;

            fm.dfm.m_channelMode = ChannelMode.S_AD_From_Memory;
            fm.dfm.m_dataAssign = DataAssign.From_MemoryCopy;
            // size_real on the source window is overwritten before the template snapshot, so the
            // copied channel settings carry the memory channel's size.
            UC_IR_subwin.dcl.imageSize.size_real = fm.dfm.m_memoryChannelData.size_MemoryChannel;
            // Passing false clears the copied chart dictionary, so the new window opens without
            // the source's charts.
            this.initIrGraphData(UC_IR_subwin.fAnalysis,false);//复制图表

            fm.openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Memory);
            // Setting the assignment back to New after the form opens stops later opens from being
            // treated as memory copies.
            fm.dfm.m_dataAssign = DataAssign.New;
        }

        /// <summary>
        /// 保存FUSE的图像融合结果
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="fileName"></param>
        /// <param name="saveStyle"></param>
        public void operateFuseMemoryChannel(UserC_IR_SubWin UC_IR_subwin, string fileName, SaveAsStyle saveStyle)
        {
            try
            {
                // The parameters are built in area-save mode. In that mode initMemoryChannelData
                // also resets the scaling factors on the source window.
                MemoryChannelData temp_MemoryChannelData = initMemoryChannelData(UC_IR_subwin, true);

                FrameWork.FrameWork.SaveMergeChannel(UC_IR_subwin.dcl.channel_Id, fileName, saveStyle, temp_MemoryChannelData.channelParam);
            }
            catch (System.Exception ex)
            {                
                // Any exception from building or saving is shown in a message box with its full
                // text and is not rethrown, so the caller continues as if the save had finished.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Builds the copy parameters for a memory channel from the window's channel. With
        /// flagSaveIRArea true it uses size_initial, a two-point rectangle that depends on the
        /// merge mode, and copy option 48u, and it changes the window's factor fields. With false
        /// it uses only size_real and copy option 32u.
        /// </summary>
        public MemoryChannelData initMemoryChannelData( UserC_IR_SubWin UC_IR_subwin,bool flagSaveIRArea)
        {
            MemoryChannelData temp_MemoryChannelData = new MemoryChannelData();
            temp_MemoryChannelData.orginChannelID = UC_IR_subwin.dcl.channel_Id;
            if (flagSaveIRArea)
            {
                temp_MemoryChannelData.size_MemoryChannel = UC_IR_subwin.dcl.imageSize.size_initial;
                temp_MemoryChannelData.channelParam.eCopyOption = 48u;
                // The two points are the opposite corners of the copied rectangle, which is why
                // VerNum is set to 2 to match the array length.
                temp_MemoryChannelData.channelParam.pPoint = new Point[2];
                temp_MemoryChannelData.channelParam.VerNum = 2;
                temp_MemoryChannelData.channelParam.LayerTypeId = 4;
                switch (UC_IR_subwin.dcl.channelMode)
                {
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                        // In IR-merge mode the rectangle covers the whole original image from the
                        // origin. For example, a size_original of 640x480 gives corners (0,0) and
                        // (640,480).
                        temp_MemoryChannelData.channelParam.pPoint[0].X = 0;
                        temp_MemoryChannelData.channelParam.pPoint[0].Y = 0;
                        temp_MemoryChannelData.channelParam.pPoint[1].X = temp_MemoryChannelData.channelParam.pPoint[0].X + UC_IR_subwin.dcl.imageSize.size_original.Width;
                        temp_MemoryChannelData.channelParam.pPoint[1].Y = temp_MemoryChannelData.channelParam.pPoint[0].Y + UC_IR_subwin.dcl.imageSize.size_original.Height;
                    
                        break;
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                        // The fused chart's points are cloned here because getFuseChartInfo
                        // rescales that same chart's points in place.
                        Point[] fusePointsBefore = null;
                        foreach (ChartInfo tempInfo in UC_IR_subwin.dg.chartInfoDic.Values)
                        {
                            if (tempInfo.flag_fuseData)
                            {
                                fusePointsBefore = (Point[])tempInfo.chartParam.pPoint.Clone();
                                break;
                            }
                        }
                        // The rescaled points are cloned into the parameters, and then Array.Copy
                        // writes the saved points back, so the chart keeps its on-screen
                        // coordinates. Both loops take the first fuse-flagged chart in the same
                        // dictionary, so fusePointsBefore is set whenever a chart is returned.
                        // With no fuse chart, pPoint stays two zero points.
                        ChartInfo temp_chartInfo = getFuseChartInfo(UC_IR_subwin);
                        if (temp_chartInfo != null)
                        {
                            temp_MemoryChannelData.channelParam.pPoint = (Point[])temp_chartInfo.chartParam.pPoint.Clone();
                            Array.Copy(fusePointsBefore, temp_chartInfo.chartParam.pPoint, fusePointsBefore.Length);
                        }
                       
                        break;
                }
                 //设置新的原图尺寸，0为维持原尺寸不变
                temp_MemoryChannelData.channelParam.NewChannelWidth = 0;
                temp_MemoryChannelData.channelParam.NewChannelHeight = 0;

                // These changes act on the live source window, not on the copy. The factor comes
                // from the system file settings, and the X and Y factors return to 1.
                UC_IR_subwin.dcl.imageSize.factor = fm.dfm.data_System_File.fFactor;
                UC_IR_subwin.dcl.imageSize.factorX = 1.0f;
                UC_IR_subwin.dcl.imageSize.factorY = 1.0f;
            }
            else
            {
                // Without area saving no rectangle is set, and the size is the current display
                // size.
                temp_MemoryChannelData.size_MemoryChannel = UC_IR_subwin.dcl.imageSize.size_real;
                temp_MemoryChannelData.channelParam.eCopyOption = 32u;
            }
            return temp_MemoryChannelData;
        }

        /// <summary>
        /// Finds the first chart flagged as fuse data and rescales its two points in place from
        /// display coordinates to the scale of size_original_1. The second point is first clamped
        /// to size_real. Returns null when no chart has the flag.
        /// </summary>
        public ChartInfo getFuseChartInfo( UserC_IR_SubWin UC_IR_subwin)
        {
            ChartInfo temp_chartInfo = null;
            foreach (ChartInfo tempInfo in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (tempInfo.flag_fuseData)
                {
                    temp_chartInfo = tempInfo;
                    break;
                }
            }
            if (temp_chartInfo == null)
            {
                return null;
            }
            // The extent is measured before the clamp below, so the scale factor uses the
            // unclamped size of the chart.
            int pointWidth = Math.Abs(temp_chartInfo.chartParam.pPoint[0].X - temp_chartInfo.chartParam.pPoint[1].X);
            int pointHeight = Math.Abs(temp_chartInfo.chartParam.pPoint[0].Y - temp_chartInfo.chartParam.pPoint[1].Y);
            // The clamp keeps the second corner within the displayed image. A corner at x=900 on
            // an 800-wide size_real becomes 800.
            temp_chartInfo.chartParam.pPoint[1].X = temp_chartInfo.chartParam.pPoint[1].X < UC_IR_subwin.dcl.imageSize.size_real.Width ? temp_chartInfo.chartParam.pPoint[1].X : UC_IR_subwin.dcl.imageSize.size_real.Width;
            temp_chartInfo.chartParam.pPoint[1].Y = temp_chartInfo.chartParam.pPoint[1].Y < UC_IR_subwin.dcl.imageSize.size_real.Height ? temp_chartInfo.chartParam.pPoint[1].Y : UC_IR_subwin.dcl.imageSize.size_real.Height;
            // For example, corners (100,50) and (500,350) have an extent of 400x300. Against a
            // size_original_1 of 800x600 both factors are 0.5, so the corners become (200,100) and
            // (1000,700). If the two corners share an X or a Y, that factor is 0, the division
            // gives infinity or NaN, and Convert.ToInt32 throws OverflowException.
            float factorWidth = pointWidth * 1.0f / UC_IR_subwin.dcl.imageSize.size_original_1.Width;
            float factorHeight = pointHeight * 1.0f / UC_IR_subwin.dcl.imageSize.size_original_1.Height;

            for (int i = 0; i < temp_chartInfo.chartParam.pPoint.Length; i++)
            {
                temp_chartInfo.chartParam.pPoint[i].X = Convert.ToInt32(temp_chartInfo.chartParam.pPoint[i].X * 1.0f / factorWidth);
                temp_chartInfo.chartParam.pPoint[i].Y = Convert.ToInt32(temp_chartInfo.chartParam.pPoint[i].Y * 1.0f / factorHeight);
            }
            return temp_chartInfo;
        }

        public void saveMergerChannelImage(UserC_IR_SubWin UC_IR_subwin, string fileName, SaveAsStyle saveStyle)
        {
            // The bitmap and the merged channel are saved with the same file name and save style.
            // The bitmap save runs first.
            fm.proFunction.getIrImageBitmap(UC_IR_subwin.UC_C_subwin, fileName, ImageFormat.Bmp, saveStyle);
            operateFuseMemoryChannel(UC_IR_subwin, fileName, saveStyle);
        }

        /// <summary>
        /// 打开拼接的红外图像数据进行分析
        /// </summary>
        /// <param name="UC_spliceSet"></param>
        public void operateSpliceMemoryChannel(UserC_SpliceSet UC_spliceSet)
        {
            // The splice control has already prepared the memory channel data. Unlike the fuse
            // path, size_real on the source is not changed before the snapshot.
            fm.dfm.m_memoryChannelData = UC_spliceSet.temp_MemoryChannelData;
            fm.dfm.m_channelMode = ChannelMode.S_AD_From_Memory;
            fm.dfm.m_dataAssign = DataAssign.From_MemoryCopy;
            this.initIrGraphData(UC_spliceSet.UC_C_subwin.fAnalysis,false);//复制图表
            fm.openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Memory);
            fm.dfm.m_dataAssign = DataAssign.New;
        }

        /// <summary>
        /// 打开温度相减的红外图像数据进行分析
        /// </summary>
        /// <param name="UC_tempSubtract"></param>
        public void operateTempsubtractMemoryChannel(UserC_Image_TempSubtract UC_tempSubtract)
        {
            // The template settings are taken from sub-window A of the subtraction control.
            fm.dfm.m_memoryChannelData = UC_tempSubtract.temp_MemoryChannelData;
            fm.dfm.m_channelMode = ChannelMode.S_AD_From_Memory;
            fm.dfm.m_dataAssign = DataAssign.From_MemoryCopy;
            this.initIrGraphData(UC_tempSubtract.UC_IR_subwin_A.fAnalysis,false);//复制图表
            fm.openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Memory);
            fm.dfm.m_dataAssign = DataAssign.New;
        }

        /// <summary>
        /// 打开Snap列表图像数据进行分析
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        public void operateSnapMemoryChannel(UserC_IR_SubWin UC_IR_subwin)
        {
            // flag_operateMemoryChannel is raised only while the copy is being opened and lowered
            // again at the end. The new memory data records the source channel id and its original
            // image size.
            fm.dfm.flag_operateMemoryChannel = true;
            fm.dfm.m_memoryChannelData = new MemoryChannelData();
            fm.dfm.m_memoryChannelData.orginChannelID = UC_IR_subwin.dcl.channel_Id;
            fm.dfm.m_memoryChannelData.size_MemoryChannel = UC_IR_subwin.dcl.imageSize.size_original;
            fm.dfm.m_channelMode = ChannelMode.S_AD_From_Memory;
            fm.dfm.m_dataAssign = DataAssign.From_MemoryCopy;
            // The one-argument overload keeps the source's charts in the template, so the snapshot
            // window opens with the same charts.
            this.initIrGraphData(UC_IR_subwin.UC_C_subwin.fAnalysis);//复制图表
            fm.openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Memory);
            fm.dfm.m_dataAssign = DataAssign.New;
            fm.dfm.flag_operateMemoryChannel = false;
        }
       public void operateFuseChannel(DataChannel dcl, Size sizeInit, int delt_W, int delt_H, bool flagReset)
        {
            this.operateFuseChannel1(dcl, sizeInit, delt_W, delt_H, flagReset);
        }
        /// <summary>
        /// Moves the fused overlay and redraws. When flagReset is false the origin is shifted by
        /// the deltas: origin (10,20) with delt_W 5 and delt_H -3 becomes (15,17). When flagReset
        /// is true the stored origin is sent again unchanged.
        /// </summary>
        public void operateFuseChannel1(DataChannel dcl, Size sizeInit, int delt_W, int delt_H, bool flagReset)
        {
            //重新设置通道效果
            if (!flagReset)
            {
                Point point_temp = dcl.pointFuseOrigin;
                dcl.pointFuseOrigin = new Point(point_temp.X + delt_W, point_temp.Y + delt_H);
            }

            FrameWork.FrameWork.SetChannelMRGBPos(dcl.channel_Id, dcl.pointFuseOrigin);
            FrameWork.FrameWork.DrawChannel(dcl.channel_Id);
        }
        /// <summary>
        /// 设定匹配对象状态
        /// </summary>
        /// <param name="fVisualImage"></param>
        /// <param name="UC_blank"></param>
        /// <returns></returns>
        public FormVisualImage setMatchObjectState(FormVisualImage fVisualImage, UserC_Blank UC_blank)
        {
            // If either argument is null, nothing is changed and null is returned.
            if (fVisualImage == null || UC_blank == null)
            {
                return null;
            }
            // The match mode is set on the form, on its container and on the CCD channel data so
            // that all three agree.
            fVisualImage.channelMode = ChannelMode.S_CCD_From_Match;
            fVisualImage.UC_C_subwin.channelMode = ChannelMode.S_CCD_From_Match;
            fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channelMode = ChannelMode.S_CCD_From_Match;

            // The visible-light container is re-parented to fill the blank control. Its
            // controlParent is then detached from any previous parent.
            fVisualImage.UC_C_subwin.Parent = UC_blank;
            fVisualImage.UC_C_subwin.Dock = DockStyle.Fill;
            UC_blank.fVisualImage = fVisualImage;
            if (fVisualImage.UC_C_subwin.controlParent.Parent != null)
            {
                fVisualImage.UC_C_subwin.controlParent.Parent.Controls.Remove(fVisualImage.UC_C_subwin.controlParent);
            }

            // The CCD panel is registered with ControlMover against the infrared window's
            // controlParent and that control's parent, with movement allowed in any direction.
            ControlMover.InitMoveInParent(fVisualImage.UC_C_subwin.UC_CCD_subwin.Panel_CCD_subwin_L0488, UC_blank.UC_IR_subwin.UC_C_subwin.controlParent,UC_blank.UC_IR_subwin.UC_C_subwin.controlParent.Parent,Direction.Any);//dock control to control

            return fVisualImage;
        }

        /// <summary>
        /// 初始化红外设置数据,只是模板其中之一，　与initIrGraphData(FormAnalysis fAnalysis_source,bool flagCopyGraph) 对应
        /// </summary>
        /// <param name="fAnalysis_source"></param>
        public void initIrGraphData(FormAnalysis fAnalysis_source)
        {
            // The template dictionary is cleared before the single Add, so the fixed key never
            // collides with an existing entry. Both overloads use the same key string as written.
            fm.dfmConfig.initSinglePageStruct();
            fm.dfmConfig.singlePageData.dic_templateIrData.Clear();
            // This makes the channel data refer to the chart dictionary held by the graph, so the
            // CopyTo below works from the current charts.
            fAnalysis_source.UC_C_subwin.UC_IR_subwin.dcl.chartInfoDic = fAnalysis_source.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic;
            DataChannel dataChannel = fAnalysis_source.UC_C_subwin.UC_IR_subwin.dcl.CopyTo();
            fm.dfmConfig.singlePageData.dic_templateIrData.Add("Defualt", dataChannel);
        }
        /// <summary>
        ///初始化红外设置数据
        /// </summary>
        /// <param name="fAnalysis_source"></param>
        public void initIrGraphData(FormAnalysis fAnalysis_source ,bool flagCopyGraph)
        {
            // Same template sequence as the one-argument overload, but the copy's chart dictionary
            // is then set from the flag instead of the source's dcl field.
            fm.dfmConfig.initSinglePageStruct();
            fm.dfmConfig.singlePageData.dic_templateIrData.Clear();
            DataChannel dataChannel = fAnalysis_source.UC_C_subwin.UC_IR_subwin.dcl.CopyTo();
            if (flagCopyGraph)
            {
                // With the flag set, the copy is given the source graph's live dictionary object,
                // not a copy of it.
                dataChannel.chartInfoDic = fAnalysis_source.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic;
            }
            else
            {
                dataChannel.chartInfoDic.Clear();
            }
            fm.dfmConfig.singlePageData.dic_templateIrData.Add("Defualt", dataChannel);
        }
        /// <summary>
        /// 初始化可见光设置数据
        /// </summary>
        /// <param name="fVisualImage_source"></param>
        public void initCCDData(FormVisualImage fVisualImage_source)
        {
            // Same template sequence for visible light, except that the copy's size_real is
            // replaced by the CCD control's current pixel size.
            fm.dfmConfig.initSinglePageStruct();
            fm.dfmConfig.singlePageData.dic_templateCCDData.Clear();

            DataVisualChannel dataChannel = fVisualImage_source.UC_C_subwin.UC_CCD_subwin.dvcl.CopyTo();
            dataChannel.imageSize.size_real = fVisualImage_source.UC_C_subwin.UC_CCD_subwin.Size;
            fm.dfmConfig.singlePageData.dic_templateCCDData.Add("Defualt", dataChannel);
        }

       
        /// <summary>
        /// 用于温标显示
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="list_chartInfoSn"></param>
        /// <param name="temp_tempLabel"></param>
        public void IrSetTempLabel(UserC_IR_SubWin UC_IR_subwin, List<string> list_chartInfoSn, DataImageLable temp_tempLabel)
        {
            // Builds one SHOW_OPTION from the label settings and applies it to each listed chart's
            // layer. Index 0 drives the maximum, 1 the minimum and 3 the centre. Index 2 only
            // decides lableID on the channel.
            ChartInfo tempChartInfo = new ChartInfo();
            SHOW_OPTION stcShowOption = new SHOW_OPTION();
            stcShowOption.bShowBorder = true;//是否显示白热通道边框
            stcShowOption.bShowName = true;//是否显示白热通道名称
            stcShowOption.bShowImage = true;
            stcShowOption.sMaxTempOption.bShow = temp_tempLabel.tempLable[0].flag;//是否显示最高温信息
            stcShowOption.sMaxTempOption.bShowAD = temp_tempLabel.tempLable[0].flag_AD;//是否显示最高温AD值
            stcShowOption.sMaxTempOption.bShowCoordinate = temp_tempLabel.tempLable[0].flag_location;//是否显示最高温位置
            stcShowOption.sMaxTempOption.bShowTemp = temp_tempLabel.tempLable[0].flag_Temp;//是否显示最高温温度
            stcShowOption.sMaxTempOption.crColor = FrameWork.FrameWork.Color2Int(temp_tempLabel.tempLable[0].color);

            stcShowOption.sMinTempOption.bShow = temp_tempLabel.tempLable[1].flag;//是否显示最低温信息
            stcShowOption.sMinTempOption.bShowAD = temp_tempLabel.tempLable[1].flag_AD;//是否显示最低温AD值
            stcShowOption.sMinTempOption.bShowCoordinate = temp_tempLabel.tempLable[1].flag_location;//是否显示最低温位置
            stcShowOption.sMinTempOption.bShowTemp = temp_tempLabel.tempLable[1].flag_Temp;//是否显示最低温温度
            stcShowOption.sMinTempOption.crColor = FrameWork.FrameWork.Color2Int(temp_tempLabel.tempLable[1].color);

            stcShowOption.sCenterTempOption.bShow = temp_tempLabel.tempLable[3].flag;//是否显示中心温度信息
            stcShowOption.sCenterTempOption.bShowAD = temp_tempLabel.tempLable[3].flag_AD;//是否显示中心温度AD值
            stcShowOption.sCenterTempOption.bShowCoordinate = temp_tempLabel.tempLable[3].flag_location;//是否显示中心温度位置
            stcShowOption.sCenterTempOption.bShowTemp = temp_tempLabel.tempLable[3].flag_Temp;//是否显示中心温度温度
            stcShowOption.sCenterTempOption.crColor = FrameWork.FrameWork.Color2Int(temp_tempLabel.tempLable[3].color);

            // stcShowOption is reused across iterations. The else branch restores the minimum and
            // centre flags, so a point chart earlier in the list does not leave them hidden for a
            // later area chart.
            foreach (string chartInfo_sn in list_chartInfoSn)
            {
                if (UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartInfo_sn))
                {
                    // A point chart has a single location, so only the maximum label stays as
                    // configured.
                    if (UC_IR_subwin.dg.chartInfoDic[chartInfo_sn].chart_id == Graphic.Point)//如果是点，则不显示　中心温度和最低温度
                    {
                        stcShowOption.sMinTempOption.bShow = false;
                        stcShowOption.sCenterTempOption.bShow = false;
                    }
                    else
                    {
                         stcShowOption.sMinTempOption.bShow = temp_tempLabel.tempLable[1].flag;//是否显示最低温信息
                         stcShowOption.sCenterTempOption.bShow = temp_tempLabel.tempLable[3].flag;//是否显示中心温度信息
                    }
                    tempChartInfo = UC_IR_subwin.dg.chartInfoDic[chartInfo_sn];
                    FrameWork.FrameWork.SetShowOption(UC_IR_subwin.dcl.channel_Id, tempChartInfo.chartParam.LayerId, stcShowOption);
                    setTemReference(UC_IR_subwin.dcl.channel_Id, tempChartInfo.chartParam.LayerId,temp_tempLabel.temp_Reference, temp_tempLabel.flag_referenceTemp);
                }
                else
                {
                    // A serial not found in the dictionary, such as "-1", applies the options and
                    // the reference temperature to layer 0, the whole channel.
                    FrameWork.FrameWork.SetShowOption(UC_IR_subwin.dcl.channel_Id, 0, stcShowOption);
                    setTemReference(UC_IR_subwin.dcl.channel_Id, 0,temp_tempLabel.temp_Reference, temp_tempLabel.flag_referenceTemp);
                }

                // lableID is read from the channel's own label settings, not from temp_tempLabel.
                // Because it is set inside the loop, an empty list leaves lableID unchanged.
                if (UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[2].flag)
                {
                    UC_IR_subwin.dcl.IrSet_DataImageLable.lableID = 2;
                }
                else
                {
                    UC_IR_subwin.dcl.IrSet_DataImageLable.lableID = -1;
                }
            }
            // The channel is redrawn once, after every listed layer has been updated.
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }
        /// <summary>
        /// 设置温差线
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="temp_tempLabel"></param>
        public void TempDiff(UserC_IR_SubWin UC_IR_subwin, DataImageLable temp_tempLabel)
        {
            // Only temperature-difference charts are updated. Each call uses the chart's own
            // channel_id, and the same colour is passed for both colour arguments.
            foreach (ChartInfo temp_chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (temp_chartInfo.chart_id == Graphic.TempDiff)
                {
                    FrameWork.FrameWork.SetTempDiffLinePointType(temp_chartInfo.channel_id, temp_chartInfo.chartParam.LayerId, temp_tempLabel.pointsTypeDiff);
                    FrameWork.FrameWork.SetTempDiffLineColor(temp_chartInfo.channel_id, temp_tempLabel.colorDiff, temp_tempLabel.colorDiff);
                }
            }
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }



        /// <summary>
        /// 移出chartInfo对应的sn
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="chartSn"></param>
        public void removeTempDiffSn(UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
            // Unlinks both charts of a temperature-difference pair. The dictionary indexer throws
            // KeyNotFoundException if either serial is missing.
            ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[chartSn];
            ChartInfo pairedChartInfo = UC_IR_subwin.dg.chartInfoDic[chartInfo.sn_TempDiff];
            // Both sides are cleared, flags and links, so neither chart still points to its former
            // partner.
            chartInfo.dataImageLable.flag_showTempDiff = false;
            pairedChartInfo.dataImageLable.flag_showTempDiff = false;
            chartInfo.sn_TempDiff = "";
            pairedChartInfo.sn_TempDiff = "";
        }

        /// <summary>
        /// 按打开窗口设置显示温度标签
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        private void showTempLabel(UserC_IR_SubWin UC_IR_subwin)
        {
            // Labels are skipped when the open-window settings disable them or when the channel
            // comes from splicing.
            if (!fm.dfm.dataOpenWindow.flag_ImageLable || UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                return;
            }
            // The four label slots are checked in turn. Each enabled slot is applied to layer 0.
            for (int labelIndex = 0; labelIndex < 4; labelIndex++)
            {
                if (fm.dfm.dataOpenWindow.open_ImageLable.tempLable[labelIndex].flag)
                {
                    fm.proFunction.setLableImageData(UC_IR_subwin, 0, labelIndex);
                }
            }
        }


        /// <summary>
        /// 打开红外通道时初始化通道状态
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        public void initChannelState(UserC_IR_SubWin UC_IR_subwin)
        {
            // Merge channels from IDE files return before any default is applied.
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:                
                    return;
                default:
                    break;
            }

            DataAssign temp_assign = fm.dfm.m_dataAssign;
            if (temp_assign == DataAssign.New || temp_assign == DataAssign.From_RealTimeSet)
            {
                // A memory copy already carries the source's settings through the template, so the
                // defaults are not applied to it.
                if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Memory)
                {
                    return;
                }



                this.showTempLabel(UC_IR_subwin); 
                              
                //调色板的状态
                if (UC_IR_subwin.dcl.channelMode != ChannelMode.S_AD_From_NET)
                {
                    // Network channels keep their palette. Other channels get the stored palette
                    // index and reverse flag on layer 0.
                    FrameWork.FrameWork.SetPalette(UC_IR_subwin.dcl.channel_Id, 0, UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.index);
                    FrameWork.FrameWork.PaletteReverse(UC_IR_subwin.dcl.channel_Id, 0, UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse);
                }

                //温度参数
                if (fm.dfm.data_System_TempCalculate.tempParameter.flag_Modified)
                {
                    // System temperature parameters replace the channel's only when they have been
                    // modified. A copy is stored, so later edits to either one do not affect the
                    // other, and it is applied to layer 0 before the details view is refreshed.
                    UC_IR_subwin.dcl.IrSet_DataTempParameter = fm.dfm.data_System_TempCalculate.tempParameter.CopyTo();
                    this.SetTempParameter(UC_IR_subwin.dcl.channel_Id, 0, UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct);
                    //需要改变UC_channel_Details 切换通道状态，并触发SwitchType事件
                    UC_IR_subwin.fAnalysis.UC_listView_details.operateDetails.SwitchCannnelType();


                    fm.aFunction.updataChannelDetailsInfo(UC_IR_subwin.fAnalysis);
                }

                //温标范围
                if (fm.dfm.data_System_Isotherm.flag_apply)
                {
                    // The counter goes up for every colour piece, including disabled ones, so the
                    // index passed on matches the piece's position in the list.
                    int colorPiceNu = 0;
                    foreach (ColorPice tempColorPice in UC_IR_subwin.dcl.IrSet_DataIsotherm.colorPices)
                    {
                        if (tempColorPice.flag_Isotherm)
                        {
                            setIrIsothermData(UC_IR_subwin, colorPiceNu, tempColorPice.max_isotherm, tempColorPice.min_isotherm);
                        }
                        colorPiceNu++;
                    }
                }
                //图像增强状态是与图层有关，不能通过FormMain设置，需要重新初始化
                List<string> list_chartInfoSn = new List<string>();
                // The empty list is replaced inside SetImageAdjust, so only layer 0 is adjusted.
                SetImageAdjust(UC_IR_subwin, list_chartInfoSn, UC_IR_subwin.dcl.IrSet_DataImageAdjust);
                setIrIsotherm(UC_IR_subwin);//为使parallel设置有效，最后进行
            }
        }

        /// <summary>
        /// 设定红外温标
        /// </summary>
        public void setIrIsotherm(UserC_IR_SubWin UC_IR_subwin)
        {
            // Merge channels are skipped. The other checks happen in resetChannelPaletteState,
            // which stops the isotherm update when no palette panel can be refreshed.
            if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Merge) { return; }
            
            bool flagResetState = resetChannelPaletteState(UC_IR_subwin);
            if (!flagResetState)
            {
                return; 
            }

            List<string> list_chartInfoSn = new List<string>();
            list_chartInfoSn.Add("-1");
            // Serial "-1" means layer 0. isSave false pushes the bands to the native layer instead
            // of storing them, and index -1 selects every colour piece.
            fm.proFunction.SetIsothermal(UC_IR_subwin, list_chartInfoSn, UC_IR_subwin.dcl.IrSet_DataIsotherm, false, -1);
        }

        /// <summary>
        /// Returns true only when the palette preview panel was actually updated. IDE merge modes
        /// and windows without a palette panel return false, which setIrIsotherm treats as a signal
        /// to stop.
        /// </summary>
        public bool resetChannelPaletteState(UserC_IR_SubWin UC_IR_subwin)
        {
            switch (UC_IR_subwin.dcl.channelMode)
            {

                case  ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    return false;
                default:
                    break;
            }
            // The bitmap is built before the panel check, so it is discarded when there is no
            // panel.
            Bitmap bmp = getPaletteBmp(UC_IR_subwin);
            if (UC_IR_subwin.UC_C_subwin.UC_PS_fAnalysis == null)
            {
                return false;
            }
            UC_IR_subwin.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_pallete.BackgroundImage = bmp;

            return true;
        }
        /// <summary>
        /// 获得当前色板颜色
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <returns></returns>
        public Bitmap getPaletteBmp(UserC_IR_SubWin UC_IR_subwin)
        {
            // Scales the palette image to its own width and 256 rows, flips it when the palette is
            // reversed, and paints each enabled isotherm piece's rectangle in that piece's colour.
            // The isotherm data is copied first, so reading it here does not touch the channel's
            // settings.
            int width= UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image.Size.Width;
            Size size = new Size(width, 256);
            Bitmap bmp = new Bitmap(UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image, size);
            if (UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse)
            {
                // Rotate180FlipX has the same effect as a vertical flip, so the colour order runs
                // in the opposite direction.
                bmp.RotateFlip(RotateFlipType.Rotate180FlipX);                
            }
            DataIsotherm tempDataISO = UC_IR_subwin.dcl.IrSet_DataIsotherm.CopyTo();
            int colorPiceID = 0;
            foreach (ColorPice tempColorPice in tempDataISO.colorPices)
            {
                if (tempColorPice.flag_Isotherm)
                {
                    for (int x = 0; x < tempColorPice.colorPiceLoc.Width; x++)
                    {
                        for (int y = 0; y < tempColorPice.colorPiceLoc.Height; y++)
                        {
                            // Pixels outside the bitmap are skipped rather than passed to
                            // SetPixel. On a 20x256 bitmap, a piece at Y 250 with height 10 paints
                            // only rows 250 to 255.
                            if (bmp.Width > x && bmp.Height > y && x + tempColorPice.colorPiceLoc.X < bmp.Width && y + tempColorPice.colorPiceLoc.Y < bmp.Height)
                            {
                                bmp.SetPixel(x + tempColorPice.colorPiceLoc.X, y + tempColorPice.colorPiceLoc.Y, tempColorPice.color);
                            }
                        }
                    }
                }
                colorPiceID++;
            }
            return bmp;
        }

        public void resetChannelMaxMinTemp(DataIsotherm tempDataISO)
        {
        }

        /// <summary>
        /// 设置红外温度参数
        /// </summary>
        /// <param name="iChannelId"></param>
        /// <param name="iLayerId"></param>
        /// <param name="stcTempParam"></param>
        public void SetTempParameter(int iChannelId, int iLayerId, TempParameter stcTempParam)
        {
            FrameWork.FrameWork.SetTempParameter(iChannelId, iLayerId, stcTempParam);
        }

        public void SetIsothermal(UserC_IR_SubWin UC_IR_subwin, List<string> chart_sn, DataIsotherm dataISO, bool isSave, int colorPiceIndex)
        {
            // flag2Orignal false applies the passed isotherm data to every listed layer.
            operateIsothermal(UC_IR_subwin, chart_sn, dataISO, isSave,colorPiceIndex,false);
        }

        /// <summary>
        /// 用于重置各色块温标
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="chart_sn"></param>
        /// <param name="dataISO"></param>
        /// <param name="isSave"></param>
        /// <param name="colorPiceIndex"></param>
        public void SetIsothermalToOrignal(UserC_IR_SubWin UC_IR_subwin, List<string> chart_sn, DataIsotherm dataISO, bool isSave, int colorPiceIndex)
        {
            // flag2Orignal true makes each chart use its own stored isotherm data. Serial "-1"
            // still uses the passed data.
            operateIsothermal(UC_IR_subwin, chart_sn, dataISO, isSave, colorPiceIndex, true);
        }

        public void operateIsothermal(UserC_IR_SubWin UC_IR_subwin, List<string> chart_sn, DataIsotherm tempDataISO, bool isSave, int colorPiceIndex,bool flag2Orignal)
        {
            operateLayersIsothermal(UC_IR_subwin, tempDataISO, chart_sn, isSave,colorPiceIndex, flag2Orignal);
        }

        /// <summary>
        /// For each chart serial this resolves the layer and the isotherm data, then either stores
        /// the data (isSave) or pushes enabled pieces to the native layer and removes disabled
        /// ones. Only one redraw happens, after all layers.
        /// </summary>
        public void operateLayersIsothermal(UserC_IR_SubWin UC_IR_subwin, DataIsotherm tempDataISO, List<string> chart_sn, bool isSave, int colorPiceIndex, bool flag2Orignal)
        {
            int layerId = 0;
            DataIsotherm tempDataISO_temp = null;
            foreach (string chart_sn_1 in chart_sn)
            {
                // Serial "-1" maps to layer 0. Any other serial must exist in the dictionary,
                // otherwise the indexer throws KeyNotFoundException.
                layerId = chart_sn_1 == "-1" ? 0 : UC_IR_subwin.dg.chartInfoDic[chart_sn_1].chartParam.LayerId;
                tempDataISO_temp = tempDataISO;
                if (flag2Orignal)
                {
                    tempDataISO_temp = (chart_sn_1 == "-1" ? tempDataISO : UC_IR_subwin.dg.chartInfoDic[chart_sn_1].dataIsotherm);
                }

                int colorPiceId = 0;
                foreach (ColorPice tempColorPice in tempDataISO_temp.colorPices)
                {
                    // An index of -1 selects every piece. For example, an index of 2 skips pieces
                    // 0 and 1, processes piece 2 and skips the rest, but still counts each piece
                    // so that positions stay aligned.
                    if (colorPiceIndex != colorPiceId && colorPiceIndex != -1)
                    {
                        colorPiceId++;
                        continue;
                    }

                    if (isSave)
                    {
                        // Reassigning the variable does not change the collection being
                        // enumerated. foreach keeps the enumerator it started with, and a copy of
                        // the passed data is stored once for each selected piece.
                        tempDataISO_temp = tempDataISO;
                        if (chart_sn_1 == "-1")
                        {
                            UC_IR_subwin.dcl.IrSet_DataIsotherm = tempDataISO_temp.CopyTo();
                        }
                        else
                        {
                            UC_IR_subwin.dg.chartInfoDic[chart_sn_1].dataIsotherm = tempDataISO_temp.CopyTo();
                        }
                    }
                    else
                    {
                        if (tempColorPice.flag_Isotherm)
                        {
                            // The region is keyed by the piece's own Index field, not by its
                            // position in the list.
                            FrameWork.FrameWork.SetIsothermalRegion(UC_IR_subwin.dcl.channel_Id, layerId, tempColorPice.Index, tempColorPice.min_isotherm, tempColorPice.max_isotherm, tempColorPice.color);

                            //设置区域透明
                            FrameWork.FrameWork.SetIsoRegionAlpha(UC_IR_subwin.dcl.channel_Id, layerId, tempColorPice.Index, tempDataISO_temp.colorPices[colorPiceId].flag_Transparent);
                        }
                        else
                        {
                            FrameWork.FrameWork.RemoveIsothermalRegion(UC_IR_subwin.dcl.channel_Id, layerId, tempColorPice.Index);
                        }
                    }
                    colorPiceId++;
                }
            }
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        public void SetPalette(UserC_IR_SubWin UC_IR_subwin, int layerID, DataPalette temp_DataPalette)
        {
            // Unlike the channel-wide calls elsewhere, this one targets the given layer and
            // redraws right away.
            FrameWork.FrameWork.SetPalette(UC_IR_subwin.dcl.channel_Id, layerID, temp_DataPalette.paletteType.index);
            FrameWork.FrameWork.PaletteReverse(UC_IR_subwin.dcl.channel_Id, layerID, temp_DataPalette.flag_Reverse);

            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }

        /// <summary>
        /// 设置图像增强
        /// </summary>
        /// <param name="UC_IR_SubWin"></param>
        /// <param name="list_chartSn"></param>
        /// <param name="temp_DataImageAdjust"></param>
        public void SetImageAdjust(UserC_IR_SubWin UC_IR_SubWin, List<string> list_chartSn, DataImageAdjust temp_DataImageAdjust)
        {
            // A null setting does nothing. The incoming list is replaced with just "-1", so the
            // layer loop only ever adjusts layer 0.
            if (temp_DataImageAdjust == null)
            {
                return;
            }
            list_chartSn = new List<string>();
            list_chartSn.Add("-1");

            int layerID = 0;
            // The gray mode is set before the style and again after it. Afterwards the
            // out-of-range palette is applied to layer 0 and the channel is redrawn.
            FrameWork.FrameWork.SetChannelGrayMode(UC_IR_SubWin.dcl.channel_Id, temp_DataImageAdjust.unTemp_mode);
            foreach (string chart_sn in list_chartSn)
            {
                layerID = chart_sn == "-1" ? 0 : UC_IR_SubWin.dg.chartInfoDic[chart_sn].chartParam.LayerId;
                SetImageAdjustStyle(UC_IR_SubWin, layerID, temp_DataImageAdjust);
            }
            FrameWork.FrameWork.SetChannelGrayMode(UC_IR_SubWin.dcl.channel_Id, temp_DataImageAdjust.unTemp_mode);
            FrameWork.FrameWork.SetOutRangePalette(UC_IR_SubWin.dcl.channel_Id, 0, temp_DataImageAdjust.unTempPalette);
            FrameWork.FrameWork.DrawChannel(UC_IR_SubWin.dcl.channel_Id);

        }

        //按用户设定的温度范围设置通道的关注温度范围
        public void setTempRange(UserC_IR_SubWin UC_IR_subwin)
        {
            // The focus range is applied only when a user temperature range is enabled. No redraw
            // happens here, so the caller must draw the channel.
            if (!UC_IR_subwin.dcl.IrSet_DataImageAdjust.flagUserTempRange)
            {
                return;
            }
        
            FrameWork.FrameWork.SetFocusTempRange(UC_IR_subwin.dcl.channel_Id, UC_IR_subwin.dcl.IrSet_DataImageAdjust.fMinTempRange, UC_IR_subwin.dcl.IrSet_DataImageAdjust.fMaxTempRange); 
        }
    }
}
