/*
 * Loads recorded infrared and visible-light files into the display channels of analysis
 * sub-windows, and pushes image-adjustment, layer-style and lock settings to the native FrameWork
 * layer for a channel. When a file is opened or switched, the flow goes through a validity check,
 * channel re-initialisation, reading device info back into the sub-window's `dcl`, and refreshing
 * titles, lists and description. It then opens the paired visual image. Layer, isotherm and
 * description data are read back out of the native channel into `ChartInfo` objects, gated by
 * `checkReadFileChart`, which depends on `fm.dfm.m_dataAssign` set earlier in the flow.
 * Graph-style templates are written and read with `IFormatterSet`, and the list-view export copies
 * tab-separated text to the clipboard.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;
using System.IO;
using System.Xml.Serialization;
using MileRex.DataAccess;
using MileRex.FrameWork;
using MileRex.Data.DataChannelSubItem;
using MileRex.Resources;
using System.Net.NetworkInformation;
using MileRex.UserControls;
using CSOpenGL;
namespace MileRex.Business
{
    public partial class ProfessionalFunction
    {
        #region  设置画面图像调整锁定/解锁LeveSpan
        /// <summary>
        /// Maps the boolean onto the native lock argument (true becomes 1, false becomes 0);
        /// `getLockAdjustLeveSpanSate` passes 2 to the same call to query the state instead of
        /// setting it.
        /// </summary>
        public void SetImageAdjustLockLeveSpan(UserC_IR_SubWin UC_IR_SubWin, bool flag)
        {
            int iLock=flag==true?1:0;
            FrameWork.FrameWork.MediaLockLevelSpan(UC_IR_SubWin.dcl.channel_Id, iLock);
        }
        /// <summary>
        /// Works out which lock icon action the UI should take by comparing the native lock state
        /// with the flags kept in the adjustment data. Only network and USB AD channels are
        /// queried; every other channel mode, and manual adjustment, yields `None`.
        /// </summary>
        public OperateLeveSpan getLockAdjustLeveSpanSate(UserC_IR_SubWin UC_IR_SubWin, DataImageAdjust temp_DataImageAdjust)
        {
            OperateLeveSpan operateLeveSpen = OperateLeveSpan.None;
            if (temp_DataImageAdjust.adjustMode==ImageAdjustMode.Manual)
            {
                return operateLeveSpen;//此功能不支持手工调整
            }
            switch (UC_IR_SubWin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                    // Argument 2 makes the native call report the current lock state rather than
                    // change it; a result of 1 means locked.
                    int iResult = FrameWork.FrameWork.MediaLockLevelSpan(UC_IR_SubWin.dcl.channel_Id, 2);//调用底层接口获取红外画面调整锁定状态
                    if (iResult == 1) //已锁定
                    {
                        if (temp_DataImageAdjust.flag_updataAdjustValue)//需刷新界面数据
                        {
                            operateLeveSpen = OperateLeveSpan.UpData;
                        }
                        // This check runs after the refresh check, so when both flags apply the
                        // result is `UnLock` and the pending `UpData` is overwritten.
                        if (temp_DataImageAdjust.flag_lockAdjust == false)//温度分布调整下,锁定后,解锁图标显示
                        {
                            operateLeveSpen = OperateLeveSpan.UnLock;
                        }
                    }
                    else //未锁定
                    {
                        if (temp_DataImageAdjust.flag_lockAdjust == true)//温度分布调整且锁定图标显示
                            operateLeveSpen = OperateLeveSpan.Lock;
                    }                  
                    break;
            }
            return operateLeveSpen;
        }
        #endregion
        #region  设置画面图像调整方式
        /// <summary>
        /// 设置画面图像调整方式
        /// </summary>
        /// <param name="layerId">画面ID</param>
        /// <param name="temp_DataImageAdjust">数据对象</param>
        public void SetImageAdjustStyle(UserC_IR_SubWin UC_IR_SubWin, int layerID, DataImageAdjust temp_DataImageAdjust)
        {
            // In the wizard, or when a wizard template is open, the stored distribution limits are
            // applied and the channel is redrawn immediately. This branch returns before any of
            // the mode checks below.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard || fm.operateVizardFun.flagOpenWizardTemplate)//向导打开模板
            {
                FrameWork.FrameWork.SetBrightness(UC_IR_SubWin.dcl.channel_Id, layerID, 0);
                FrameWork.FrameWork.SetContrast(UC_IR_SubWin.dcl.channel_Id, layerID, 0);
                // The limits are passed in the order `temp_Lx[1]`, `temp_Lx[0]`, which is the same
                // order as the Distribution case below; that is the slot where the other branches
                // pass -9999 then 9999.
                fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, layerID, temp_DataImageAdjust.temp_Lx[1], temp_DataImageAdjust.temp_Lx[0]);
                FrameWork.FrameWork.SetOutRangePalette(UC_IR_SubWin.dcl.channel_Id, layerID, temp_DataImageAdjust.unTempPalette);
                FrameWork.FrameWork.DrawChannel(UC_IR_SubWin.dcl.channel_Id);
                return;
            }
            // Isothermal colour zeroes brightness and contrast and opens the limits to
            // -9999..9999. It returns without setting the out-of-range palette or redrawing.
            if (temp_DataImageAdjust.adjustMode == ImageAdjustMode.IsothermalColor)//等温色
            {
                FrameWork.FrameWork.SetBrightness(UC_IR_SubWin.dcl.channel_Id, layerID, 0);
                FrameWork.FrameWork.SetContrast(UC_IR_SubWin.dcl.channel_Id, layerID, 0);
                fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, layerID, -9999, 9999);
                return;
            }
            // IR mode ignores the passed data and recurses with the channel's own
            // `IrSet_DataImageAdjust`, so the result depends on that object's mode and style.
            if (temp_DataImageAdjust.adjustMode == ImageAdjustMode.IR)
            {
                SetImageAdjustStyle(UC_IR_SubWin, layerID, UC_IR_SubWin.dcl.IrSet_DataImageAdjust);
                return;
            }
            // Any show style other than these two changes only the out-of-range palette below.
            switch (temp_DataImageAdjust.adjustShowStyle)
            {
                case ImageAdjustShowStyle.Brightness:
                    SetBrightnessAndContrast(UC_IR_SubWin, layerID, temp_DataImageAdjust.trackRatio);
                    break;
                case ImageAdjustShowStyle.Distribution:
                    FrameWork.FrameWork.SetBrightness(UC_IR_SubWin.dcl.channel_Id, layerID, 0);
                    FrameWork.FrameWork.SetContrast(UC_IR_SubWin.dcl.channel_Id, layerID, 0);
                    fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, layerID, temp_DataImageAdjust.temp_Lx[1], temp_DataImageAdjust.temp_Lx[0]);
                    break;
            }
            // No `DrawChannel` follows here, so outside the wizard branch the caller has to
            // trigger the redraw.
            FrameWork.FrameWork.SetOutRangePalette(UC_IR_SubWin.dcl.channel_Id, layerID, temp_DataImageAdjust.unTempPalette);          
        }
        #region  设置亮度对比度
        /// <summary>
        /// 设置亮度对比度
        /// layerId:画面Id
        /// Brightness：底层接口以两个整形参数的数组表示亮度或对比度
        /// </summary>
        /// <param name="layerID"></param>
        /// <param name="Brightness">亮度或对比度</param>
        public void SetBrightnessAndContrast(UserC_IR_SubWin UC_IR_SubWin, int layerID, int[] Brightness)
        {
            // Limits are opened to -9999..9999 first, so brightness and contrast act over the full
            // range instead of a leftover distribution window. The array must hold at least two
            // entries: index 0 is brightness and index 1 is contrast.
            fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, layerID, -9999, 9999);
            FrameWork.FrameWork.SetBrightness(UC_IR_SubWin.dcl.channel_Id, layerID, Brightness[0]);
            FrameWork.FrameWork.SetContrast(UC_IR_SubWin.dcl.channel_Id, layerID, Brightness[1]);
        }
        #endregion
        #endregion
        /// <summary>
        /// Returns one of the three statistics the native call fills in, rounded to one decimal
        /// place. Any point type other than max, min or `VerPoint` returns 99999.
        /// </summary>
        public float GetChannelTemp(UserC_IR_SubWin UC_IR_SubWin, int layer,SpecificPointsType pointType)
        {
            float[] temp = new float[3];
            // The native call fills `temp[0]`, `temp[1]` and `temp[2]`; the switch below maps
            // `MinPoint` to slot 0, `MaxPoint` to slot 1 and `VerPoint` to slot 2.
            FrameWork.FrameWork.GetTempStatistics(UC_IR_SubWin.dcl.channel_Id, layer, ref temp[0], ref temp[1], ref temp[2]);
            float temperatrue;
            switch (pointType)
            {
                case SpecificPointsType.MaxPoint:
                    temperatrue = temp[1]; break;
                case SpecificPointsType.MinPoint:
                    temperatrue = temp[0]; break;
                case SpecificPointsType.VerPoint:
                    temperatrue = temp[2]; break;
                default:
                    temperatrue = (float)99999; break;
            }
            // The value is rounded through decimal to one digit, for example 36.47 becomes 36.5.
            // Decimal rounding here uses banker's rounding, so an exact midpoint goes to the even
            // digit.
            temperatrue = (float)(Math.Round((decimal)temperatrue, 1));
            return temperatrue;
        }
        /// <summary>
        /// Pushes transparency, border colour, z-order, border width and title font for one layer,
        /// then redraws the whole channel once.
        /// </summary>
        public void SetGraph(UserC_IR_SubWin UC_IR_SubWin, int layer, DataGraphSet temp_graphSet)
        {
            FrameWork.FrameWork.SetLayerAlpha(UC_IR_SubWin.dcl.channel_Id, layer, temp_graphSet.transparent);
            FrameWork.FrameWork.SetLayerBorderColor(UC_IR_SubWin.dcl.channel_Id, layer, temp_graphSet.frameColor);
            FrameWork.FrameWork.SetLayerZIndex(UC_IR_SubWin.dcl.channel_Id, layer, temp_graphSet.ZIndex);
            FrameWork.FrameWork.SetLayerBorderWidth(UC_IR_SubWin.dcl.channel_Id, layer, temp_graphSet.frameSize);
            FrameWork.FrameWork.SetLayerFontParam(UC_IR_SubWin.dcl.channel_Id, layer, temp_graphSet.graphTitleFont);
            FrameWork.FrameWork.DrawChannel(UC_IR_SubWin.dcl.channel_Id);
        }
        #region copy listView Text
        /// <summary>
        /// Builds tab-separated text with a header row of column titles, then one line per item,
        /// each line ending in CRLF, and places it on the clipboard.
        /// </summary>
        public void copyListViewText(System.Windows.Forms.ListView list_view)
        {
            string clipBoadText = "";
            foreach(ColumnHeader ch in list_view.Columns)
            {
                clipBoadText += ch.Text + "\t";
            }
            clipBoadText += "\r\n";
            // Without groups, every sub-item of each item is written, so rows may have different
            // cell counts.
            if (list_view.Groups.Count == 0)
            {
                foreach (ListViewItem lv_item in list_view.Items)
                {
                    for (int i = 0; i < lv_item.SubItems.Count; i++)
                    {
                        clipBoadText += lv_item.SubItems[i].Text + "\t";
                    }
                    clipBoadText += "\r\n";
                }
            }
            else
            {
                foreach (ListViewGroup lvg in list_view.Groups)
                {
                    if (lvg.Items.Count != 0)
                    {
                        // Group headers are written only when there is more than one group. Empty
                        // groups are skipped entirely, and only items that belong to a group are
                        // reached in this branch.
                        if(list_view.Groups.Count>1)
                        {
                        clipBoadText += lvg.Header + "\r\n";
                        }
                        foreach (ListViewItem lv_item in lvg.Items)
                        {
                            // In grouped mode each row is cut or sized to the column count and
                            // indexes `SubItems` by column, so every item needs at least as many
                            // sub-items as there are columns.
                            for (int i = 0; i < list_view.Columns.Count; i++)
                            {
                                clipBoadText += lv_item.SubItems[i].Text + "\t";
                            }
                            clipBoadText += "\r\n";
                        }
                    }
                }
            }
            // Replaces the current clipboard contents with the text.
            Clipboard.SetText(clipBoadText);
        }
        #endregion                       
        #region  IR通道相关操作
        #region  刷新图像信息(文件名称,数据参数等)
        /// <summary>
        /// 刷新图像信息(文件名称,两点间距离,物体辐射率,...)
        /// </summary>
        public void switchChannelFile(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, string fileName)
        {
            // Stops silently, or after a message for a device or channel-type mismatch, unless the
            // file exists, differs from the loaded one and matches the current machine and channel
            // type.
            if (!checkChangeFile(UC_IR_subwin,fileName))
            {
                return;
            }
            // The channel is re-initialised before `fileFullName` is updated, so code that reads
            // the name afterwards sees the new file.
            FrameWork.FrameWork.InitChannel(UC_IR_subwin.dcl.channel_Id, fileName);
            UC_IR_subwin.dcl.fileFullName = fileName;
            UC_IR_subwin.UC_C_subwin.UC_PS_fAnalysis.setText();
            #region  获取机型 相机等数据,等温度计算之后设置
            object ObjChannelInfo = null;
            // Reads the device info block for the channel mode back into `dcl`, through an object
            // reference that the native call fills in. Only the IDE_S mode and the three
            // IDE_D-type modes are handled; other modes keep their previous temperature parameters
            // and specific points.
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                    ObjChannelInfo = UC_IR_subwin.dcl.get_S_AD_From_IDE_S;
                    FrameWork.FrameWork.GetChannelInfo(UC_IR_subwin.dcl.channel_Id, ref ObjChannelInfo);
                    UC_IR_subwin.dcl.get_S_AD_From_IDE_S = (Get_S_AD_From_IDE_S)ObjChannelInfo;
                    int iMachineType = UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType;
                    // For machine types 29 and 33, the effective, initial and original image sizes
                    // are overwritten with the fixed sizes below; other machine types keep their
                    // existing sizes.
                    if (iMachineType == 29 || iMachineType == 33)
                    {
                        UC_IR_subwin.dcl.imageSize.size_effective = new Size(120, 160);
                        UC_IR_subwin.dcl.imageSize.size_initial = new Size(240, 320);
                        UC_IR_subwin.dcl.imageSize.size_original = new Size(120, 160);
                        
                        
                    }
                    UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct = UC_IR_subwin.dcl.get_S_AD_From_IDE_S.tempParameter;
                    UC_IR_subwin.dcl.specificPoints = UC_IR_subwin.dcl.get_S_AD_From_IDE_S.specificPoints;
                    
                    break;
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_IDE_D:
                    ObjChannelInfo = UC_IR_subwin.dcl.get_S_AD_From_IDE_D;
                    FrameWork.FrameWork.GetChannelInfo(UC_IR_subwin.dcl.channel_Id, ref ObjChannelInfo);
                    UC_IR_subwin.dcl.get_S_AD_From_IDE_D = (Get_S_AD_From_IDE_D)ObjChannelInfo;
                    UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct = UC_IR_subwin.dcl.get_S_AD_From_IDE_D.tempParameter;
                    UC_IR_subwin.dcl.specificPoints = UC_IR_subwin.dcl.get_S_AD_From_IDE_D.specificPoints;
                    // Only the IDE_D-type modes refresh the frame index, since these modes use the
                    // multi-frame analysis panel.
                    UC_IR_subwin.UC_C_subwin.UC_PTS_fAnalysis.updateFrameIndex();
                    break;
            }
            #endregion
            foreach (ChartInfo temp_chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                // Every existing chart takes the channel's temperature parameters, which for
                // IDE_S and IDE_D modes were just read from the new file.
                temp_chartInfo.dataTempParameter.tempParameterStruct = UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct;
            }
            // The title and the list details are rebuilt from the new `fileFullName`.
            UC_IR_subwin.fAnalysis.Text = fm.aFunction.initTitle(UC_IR_subwin);
            updataChannelInfo(UC_IR_subwin);//处理列表展开数据
            //处理模板描述框
            if (fm.dfm.m_systemMode == SystemMode.Report && fm.dfm.data_System_Application.flag_showIrFileName)
            {
                UC_IR_subwin.dcl.IrSet_DataDescription.flag_showFullName = fm.dfm.data_System_Application.flag_showIrFileName;
                getDescriptionText(UC_IR_subwin, UC_IR_subwin.dcl.IrSet_DataDescription, 0);
                UC_IR_subwin.dwg.creatDescription(0, UC_IR_subwin.dcl.IrSet_DataDescription, true);
            }            
            // The channel is resized to the sub-window and redrawn after all data is loaded, so
            // the first draw uses the new file's parameters.
            FrameWork.FrameWork.ResizeChannel(UC_IR_subwin.dcl.channel_Id, UC_IR_subwin.Width, UC_IR_subwin.Height);
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
            // Setting `New` here means `checkReadFileChart` returns true during the
            // `operateChannel` call that follows, so layers stored in the file are read.
            fm.dfm.m_dataAssign = DataAssign.New;
            // After the channel is processed, the paired visible-light file is opened or switched
            // if one exists.
            fm.proFunction.operateChannel(UC_IR_subwin.fAnalysis, false);
            #region 处理关联图像
                //判断文件目录是否有对应关联文件,自动打开关联图像 
            openLinkCCDFile(UC_IR_subwin);
            #endregion
        }
        /// <summary>
        /// 打开关联图像
        /// </summary>
        public void openLinkCCDFile(UserC_IR_SubWin UC_IR_subwin)
        {
            // Does nothing unless a matching visible-light file exists for the current IR file.
            if (!fm.aFunction.checkExistCCDFileState(UC_IR_subwin))
            {
                return;
            }
            fm.aFunction.setselectMenueItemState(UC_IR_subwin, UC_IR_subwin.ToolStripMenuItem_leftRightArrange_L0870, ViewArrange.LeftRight);
            // If a visual window is already open, the CCD overload of `switchChannelFile` loads
            // the derived file into it; otherwise a new paired visual window is opened.
            if(UC_IR_subwin.UC_C_subwin.UC_blank.fVisualImage!=null)
            {
                string ccdFileName = fm.aFunction.getCCDFileName(UC_IR_subwin.dcl.fileFullName, FileType.CCD);
                fm.proFunction.switchChannelFile(UC_IR_subwin.UC_C_subwin.UC_blank.fVisualImage.UC_C_subwin.UC_CCD_subwin, ccdFileName);
            }else
            {
                fm.openTemplateFile.openInterrelateVisualImage(UC_IR_subwin.fAnalysis);
            }
            // The window is grown after the pair is arranged left and right, so both images fit.
            resetFormSize(UC_IR_subwin);
        }
        /// <summary>
        /// 处理图像显示窗口大小,并调整至显示完全
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        public void resetFormSize(UserC_IR_SubWin UC_IR_subwin)
        {
            // Calls itself after each zoom step until the report panel is at least as wide as the
            // sub-window's content.
            if (fm.dfm.curObject.com_reportPanel.Width < UC_IR_subwin.UC_C_subwin.Width)
            {
                fm.initFormFun.resizeForm(UC_IR_subwin.fAnalysis, ZoomType.ZoomIn);
                resetFormSize(UC_IR_subwin);
            }
        }
        /// <summary>
        /// Updates only the stored name, title and list details, without re-initialising the native
        /// channel.
        /// </summary>
        public void renameFile(UserC_IR_SubWin UC_IR_subwin, string fileName)
        {
            UC_IR_subwin.dcl.fileFullName = fileName;
            UC_IR_subwin.fAnalysis.Text = fm.aFunction.initTitle(UC_IR_subwin);
            updataChannelInfo(UC_IR_subwin);//处理列表展开数据
        }
        /// <summary>
        /// Visible-light variant: stores the new path and refreshes the visual window's title only.
        /// </summary>
        public void renameFile(UserC_CCD_SubWin UC_CCD_subwin, string fileName)
        {
            UC_CCD_subwin.dvcl.filefullPath_CCD = fileName;
            UC_CCD_subwin.UC_C_subwin.fVisualImage.Text = fm.aFunction.initTitle(UC_CCD_subwin.UC_C_subwin.fVisualImage);
        }
        /// <summary>
        /// Returns true only when the file exists, is not the file already loaded, and matches the
        /// current file in both machine type and channel type. The two mismatch cases show message
        /// M008; the first two cases return false silently.
        /// </summary>
        public bool checkChangeFile(UserC_IR_SubWin UC_IR_subwin, string fileName)
        {
            if(!File.Exists(fileName))
            {
                return false;
            }
            if (UC_IR_subwin.dcl.fileFullName == fileName)
            {
                return false;
            }
            // The new file's machine type is compared with the machine type read from the
            // currently loaded file, not from the `dcl` info block.
            bool sameMachineType = FrameWork.FrameWork.GetFileMachineType(fileName) == FrameWork.FrameWork.GetFileMachineType(UC_IR_subwin.dcl.fileFullName);
            if (!sameMachineType)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M008"));
                return false;
            }
            // The file's channel type is cast and compared against the numeric value of the
            // sub-window's `ChannelMode`.
            if(FrameWork.FrameWork.GetFileChannelType(fileName)!=(int)UC_IR_subwin.dcl.channelMode)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M008"));
                return false;
            }     
            return true;
        }
        /// <summary>
        /// The return value of `initTitle` is discarded here; callers set the form title themselves
        /// before calling this.
        /// </summary>
        public void updataChannelInfo(UserC_IR_SubWin UC_IR_subwin)
        {
            fm.aFunction.initTitle(UC_IR_subwin);
            fm.opeateListView.upDataListViewsItem(UC_IR_subwin.fAnalysis);
            UC_IR_subwin.fAnalysis.UC_listView_details.operateDetails.SwitchCannnelType();
        }
        #endregion 
        #endregion
        #region  CCD通道相关操作
        /// <summary>
        /// Accepts only files whose channel type is `S_CCD_From_IDE`; anything else shows message
        /// M008 and leaves the channel unchanged.
        /// </summary>
        public void switchChannelFile(UserC_CCD_SubWin UC_CCD_subwin, string fileName)
        {
            if(!File.Exists(fileName))
            {
                return;
            }
            // The channel type comes from the file itself, so this check does not depend on what
            // the window currently shows.
            ChannelMode fileChannelMode = (ChannelMode)FrameWork.FrameWork.GetFileChannelType(fileName);
            switch (fileChannelMode)
            {
                case ChannelMode.S_CCD_From_IDE:
                    FrameWork.FrameWork.InitChannel(UC_CCD_subwin.dvcl.channel_Id, fileName);
                    FrameWork.FrameWork.ResizeChannel(UC_CCD_subwin.dvcl.channel_Id, UC_CCD_subwin.Width, UC_CCD_subwin.Height);
                    FrameWork.FrameWork.DrawChannel(UC_CCD_subwin.dvcl.channel_Id);
                    // Paths are recorded only after the native init, resize and draw calls.
                    UC_CCD_subwin.dvcl.filefullPath_CCD = fileName;
                    UC_CCD_subwin.dvcl.filePath=UC_CCD_subwin.dvcl.filePath.ResolvePath(fileName);
                    UC_CCD_subwin.UC_C_subwin.fVisualImage.Text = UC_CCD_subwin.dvcl.filePath.nameWithoutExtention;
                    // The CCD path is written to the IR sub-window of `fm.dfm.curObject`, which is
                    // the current analysis object, not one derived from the passed sub-window.
                    fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullNameCCD = fileName;
                    break;
                default :
                    MessageBox.Show(fm.languageFun.GetCodeText("M008"));
                    break;
            }
        }
        #endregion
        #region  图形样式(绘制图形设置:线条颜色 线条大小 背景色等) 保存--样式
        /// <summary>
        /// Serialises the image size and every chart of the sub-window into one template file.
        /// </summary>
        public void SaveGraphTemplate(UserC_IR_SubWin UC_IR_SubWin, string fileNameFull)
        {
            // The old file is deleted before the empty check, so with no charts the method leaves
            // no file at all.
            if (File.Exists(fileNameFull))
            {
                File.Delete(fileNameFull);
            }
            if (UC_IR_SubWin.dg.chartInfoDic.Count <= 0)
            {
                return;
            }
            DataGraphTemplate temp_dataGraphTemplate=new DataGraphTemplate();
            temp_dataGraphTemplate.imageSize = UC_IR_SubWin.dcl.imageSize;
            foreach (ChartInfo temp_chartInfo in UC_IR_SubWin.dg.chartInfoDic.Values)
            {
                temp_dataGraphTemplate.listChartInfo.Add(temp_chartInfo);
            }
            // Charts are added by reference in dictionary value order, and all of them are written
            // in one call.
            IFormatterSet.WriteData(fileNameFull, temp_dataGraphTemplate);

        }
        #endregion
        #region  打开样式模板 通道打开绘制图形 固定在内层窗体区域
        /// <summary>
        /// Picks the layer source: in wizard mode it reads channel layers unless a Word wizard
        /// report is in progress. Otherwise it reads channel layers when `flag_showChannelLayer` is
        /// set, or file layers in non-STD editions only when `flagUsed` is true. Any exception is
        /// logged and shown in a message box.
        /// </summary>
        public void OpenGraphTemplate(UserC_IR_SubWin UC_IR_SubWin, bool flagUsed)
        {           
            try
            {
                if (fm.dfm.m_appMode == ApplicationMode.Vidzard)//向导模式下
                {
                    if (!fm.exportReport.flag_WizardReport)//嵌入word报告的报告不读取图形
                    {
                        GetChannelLayerInfo(UC_IR_SubWin);
                    }
                }
                else 
                {
                    if (fm.dfm.dataOpenWindow.flag_showChannelLayer)//增加配置参数,创建图形层
                    {
                        GetChannelLayerInfo(UC_IR_SubWin);
                    }
                    else if(fm.dfm.SystemEdition!=SystemEdition.STD)//单软件版本不创建
                    {
                        if (flagUsed==false)
                            return;
                        GetFileLayerInfo(UC_IR_SubWin);
                    }
                }
            }
            catch (Exception ee)
            {
                FileIOOperate.WriteLog(ee.ToString(), " ");
                MessageBox.Show(ee.ToString());
            }
        }
        /// <summary>
        /// Reads the drawing layers stored in the native channel, turns each usable one into a
        /// `ChartInfo` registered with the drawing helper, then loads isotherm,
        /// temperature-difference and description layers.
        /// </summary>
        public void GetChannelLayerInfo(UserC_IR_SubWin UC_IR_SubWin)
        {
            // In Normal mode, with no template open, layers are skipped when `checkReadFileChart`
            // refuses, which happens for data copied from another window.
            if (fm.dfm.m_appMode == ApplicationMode.Normal && !fm.openTemplateFile.flag_openTemplate && !checkReadFileChart(UC_IR_SubWin))
            {
                return;
            }
            try
            {
                // The channel's layer objects (argument 1) are loaded before the count query;
                // argument 4 is used later for isotherm regions.
                FrameWork.FrameWork.LoadChannelObject(UC_IR_SubWin.dcl.channel_Id, 1);
                // Two-call pattern: passing null and 0 returns the layer count, and the second
                // call fills an array of exactly that size.
                int Num = FrameWork.FrameWork.GetLayersInfo(UC_IR_SubWin.dcl.channel_Id, null, 0);
                if (Num > 0)
                {
                    LAYER_INFO[] layerList = new LAYER_INFO[Num];
                    FrameWork.FrameWork.GetLayersInfo(UC_IR_SubWin.dcl.channel_Id, layerList, Num);
                    foreach (LAYER_INFO layerInfo in layerList)
                    {
                        if (layerInfo.LayerId == 0 || layerInfo.LayerTypeId == 0)//无法识别图形类型以及图形ID
                            continue;
                        if (layerInfo.SubType == 2 || layerInfo.SubType == 4)//高温跟踪图形和等温圆不创建
                            continue;
                        ChartInfo temp_chartInfo = new ChartInfo();
                        Point[] point = new Point[layerInfo.VerNum];
                        FrameWork.FrameWork.GetLayerVerInfo(UC_IR_SubWin.dcl.channel_Id, layerInfo.LayerId, point, layerInfo.VerNum);
                        if (point.Length == 0)
                        {
                            continue;
                        }
                        float zoom_x = 1f, zoom_y = 1f;
                        FrameWork.FrameWork.GetChannelScale(UC_IR_SubWin.dcl.channel_Id, ref zoom_x, ref zoom_y);
                        // The chart is created at the first vertex. `initChartInfoData` then
                        // copies the new chart's state from `m_dataGraph` into `temp_chartInfo`,
                        // before the full vertex list and name are applied.
                        UC_IR_SubWin.dwg.creatChart((Graphic)layerInfo.LayerTypeId, point[0], false);
                        UC_IR_SubWin.dwg.initChartInfoData(temp_chartInfo, UC_IR_SubWin.dwg.m_dataGraph);
                        temp_chartInfo.chartParam.pPoint = convertPolPoint(point, temp_chartInfo);
                        temp_chartInfo.chartParam.LayerName = layerInfo.LayerName;
                        temp_chartInfo.flag_fromFile = true;
                        //温度层处理
                        if (UC_IR_SubWin.dcl.get_S_AD_From_IDE_S.machineType == 29 || UC_IR_SubWin.dcl.get_S_AD_From_IDE_S.machineType == 31)
                        {
                            // For these machine types the file's palette ID is remapped to an
                            // index in `list_Palette`: 1→0, 2→4, 3→1, 4 and 5→2, and any other
                            // ID→0. For example, ID 3 selects `list_Palette[1]`.
                            int paletteIndex = 0;
                            switch (layerInfo.PaletteId)
                            {
                                case 1:
                                    paletteIndex = 0;
                                    break;
                                case 2:
                                    paletteIndex = 4;
                                    break;
                                case 3:
                                    paletteIndex = 1;
                                    break;
                                case 4:
                                    paletteIndex = 2;
                                    break;
                                case 5:
                                    paletteIndex = 2;
                                    break;
                            }
                            temp_chartInfo.dataPalette.paletteType = fm.dfm.list_Palette[paletteIndex];
                        }
                        else
                        {
                            // For other machine types the palette ID is used directly as the list
                            // index, so it must be within `list_Palette`.
                            temp_chartInfo.dataPalette.paletteType = fm.dfm.list_Palette[layerInfo.PaletteId];//伪彩
                        }
                        // Only a stored value of exactly 1 marks the palette as reversed.
                        temp_chartInfo.dataPalette.flag_Reverse = layerInfo.bReversePalette == 1;
                        FrameWork.FrameWork.GetTempParameter(UC_IR_SubWin.dcl.channel_Id, layerInfo.LayerId, ref temp_chartInfo.dataTempParameter.tempParameterStruct);
                        // The chart is keyed by `addSn`, and the same key is then passed to
                        // `addChartOperate`, so both calls refer to this chart.
                        UC_IR_SubWin.dwg.m_dataGraph.chartInfoDic.Add(UC_IR_SubWin.dwg.m_dataGraph.addSn, temp_chartInfo);
                        FrameWork.FrameWork.SetLayerName(temp_chartInfo.channel_id, temp_chartInfo.chartParam.LayerId, temp_chartInfo.chartParam.LayerName);
                        UC_IR_SubWin.dwg.addChartOperate(UC_IR_SubWin.dwg.m_dataGraph.addSn);
                    }
                }
                // Chart counters are reset and recalculated once after the loop, so they reflect
                // all layers that were added.
                UC_IR_SubWin.dwg.initCountChart();
                UC_IR_SubWin.dwg.reCalculateCountChart(UC_IR_SubWin.dg);
                // Isotherm regions are attached after the layers exist, because
                // `getFileLayersIsothermInfo` looks up the owning chart for each region.
                getFileLayersIsothermInfo(UC_IR_SubWin);
                GetChannelTempDifferenceLayerInfo(UC_IR_SubWin);               
                GetChannelDescriptionLayerInfo(UC_IR_SubWin);
                getChannelDescrption(UC_IR_SubWin);
            }
            catch (Exception ee)
            {
                FileIOOperate.WriteLog(ee, "");
                MessageBox.Show(ee.ToString());
            }
        }
        /// <summary>
        /// Parses the channel's user-data string into the eight text fields of `IrImageInfomation`,
        /// which are passed by reference.
        /// </summary>
        public void getChannelDescrption(UserC_IR_SubWin UC_IR_subwin)
        {
            string userData = FrameWork.FrameWork.GetChannelUserData(UC_IR_subwin.dcl.channel_Id);
            fm.aFunction.AnalysisUserDataStr(ref UC_IR_subwin.dcl.IrImageInfomation.strUserName, ref UC_IR_subwin.dcl.IrImageInfomation.strJobNumber, ref UC_IR_subwin.dcl.IrImageInfomation.strAddress, ref UC_IR_subwin.dcl.IrImageInfomation.strAction,
                ref UC_IR_subwin.dcl.IrImageInfomation.strSubTitle, ref UC_IR_subwin.dcl.IrImageInfomation.strIntroduction, ref UC_IR_subwin.dcl.IrImageInfomation.strRemarks, ref UC_IR_subwin.dcl.IrImageInfomation.strSummation, userData);
        }
        /// <summary>
        /// Reads only the fused-data measurement layer (ID 20000000) into a chart marked
        /// `flag_fuseData`. This is skipped for `MergeIR` channels and when `checkReadFileChart`
        /// refuses.
        /// </summary>
        public void GetFuseChannelLayerInfo(UserC_IR_SubWin UC_IR_SubWin)
        {
            if (UC_IR_SubWin.dcl.channelMode== ChannelMode.S_AD_MergeIR_From_IDE_S)
            {
                return;
            }
            if (!checkReadFileChart(UC_IR_SubWin))
            {
                return;
            }
            try
            {
                int Num = FrameWork.FrameWork.GetLayersInfo(UC_IR_SubWin.dcl.channel_Id, null, 0);
                if (Num > 0)
                {
                    LAYER_INFO[] layerList = new LAYER_INFO[Num];
                    FrameWork.FrameWork.GetLayersInfo(UC_IR_SubWin.dcl.channel_Id, layerList, Num);
                    foreach (LAYER_INFO layerInfo in layerList)
                    {
                        if (layerInfo.LayerId == 0 || layerInfo.LayerTypeId == 0)//无法识别图形类型以及图形ID
                            continue;                       
                        if (layerInfo.LayerId != 20000000)//数据融合的测温框图层ID --只读取这个图层
                            continue;
                        ChartInfo temp_chartInfo = new ChartInfo();
                        Point[] point = new Point[layerInfo.VerNum];
                        FrameWork.FrameWork.GetLayerVerInfo(UC_IR_SubWin.dcl.channel_Id, layerInfo.LayerId, point, layerInfo.VerNum);
                        if (point.Length == 0)
                        {
                            continue;
                        }
                        UC_IR_SubWin.dwg.creatMergeChannelChart((Graphic)layerInfo.LayerTypeId,
                            point[0], false, layerInfo.LayerId);  //创建图层
                        switch (UC_IR_SubWin.dcl.channelMode)
                        {
                            case ChannelMode.S_AD_MergeIR_From_IDE_S:
                                break;
                            case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                                break;
                        }
                        // Reads the second vertex, so the layer needs at least two vertices; it is
                        // moved one pixel up and left, for example (100,80) becomes (99,79),
                        // before conversion.
                        point[1] = new Point(point[1].X - 1, point[1].Y - 1);
                        UC_IR_SubWin.dwg.initChartInfoData(temp_chartInfo, UC_IR_SubWin.dwg.m_dataGraph);
                        temp_chartInfo.chartParam.pPoint = convertPolPoint(point, temp_chartInfo);
                        temp_chartInfo.chartParam.LayerName = "";
                        temp_chartInfo.flag_fromFile = true;
                        temp_chartInfo.flag_fuseData = true;
                        // The chart is stored under `addSn` with an empty layer name, and that
                        // name is also pushed to the native layer.
                        UC_IR_SubWin.dwg.m_dataGraph.chartInfoDic.Add(UC_IR_SubWin.dwg.m_dataGraph.addSn,
                            temp_chartInfo);
                        FrameWork.FrameWork.SetLayerName(temp_chartInfo.channel_id,
                            temp_chartInfo.chartParam.LayerId,
                            temp_chartInfo.chartParam.LayerName);                        
                    }
                }                
            }
            catch(Exception ee)
            {
                FileIOOperate.WriteLog(ee, "");
                MessageBox.Show(ee.ToString());
            }
        }
        /// <summary>
        /// Returns true except when data is assigned `From_Copy`. In that case it returns true only
        /// while a template or a batch report is being opened.
        /// </summary>
        public bool checkReadFileChart(UserC_IR_SubWin UC_IR_SubWin)
        {
            bool readsFileChart = true;
            if (fm.dfm.m_dataAssign == DataAssign.From_Copy)
            {
                readsFileChart = false;
                if (fm.openTemplateFile.flag_openTemplate || fm.openTemplateFile.flag_bachReport)
                {
                    readsFileChart = true;
                }
            }
            return readsFileChart;
        }



        /// <summary>
        /// Fills the channel-level isotherm colour slots from native regions that no chart owns. It
        /// is skipped while a template is open.
        /// </summary>
        public void getFileIsothermInfo(UserC_IR_SubWin UC_IR_SubWin)
        {
            if (fm.openTemplateFile.flag_openTemplate)
            {
                return;
            }
            FrameWork.FrameWork.LoadChannelObject(UC_IR_SubWin.dcl.channel_Id, 4);
            int Num = FrameWork.FrameWork.GetIsothermalRegionsInfo(UC_IR_SubWin.dcl.channel_Id, null, 0);
            // A count below 1 means the file has no regions to read.
            if (Num < 1)//等温区Num为1,因为这里存 有一个通道对象
            {
                return;
            }
            TEMP_REGION_ISOTHERM[] regionsIsotherm = new TEMP_REGION_ISOTHERM[Num];
            FrameWork.FrameWork.GetIsothermalRegionsInfo(UC_IR_SubWin.dcl.channel_Id, regionsIsotherm, Num);
            ChartInfo temp_chartInfo = null;//获取对应的图层
            int index = 0;
            foreach (TEMP_REGION_ISOTHERM temp_RegionIsotherm in regionsIsotherm)
            {
                // Regions of type 3, and regions with a NaN bound, are skipped and do not use up a
                // slot.
                if (temp_RegionIsotherm.byType == 3)
                {
                    continue;
                }
                if (float.IsNaN(temp_RegionIsotherm.fMaxTemp) || float.IsNaN(temp_RegionIsotherm.fMinTemp))
                {
                    continue;
                }
                // Regions whose owner resolves to a chart are ignored here. Unowned regions fill
                // `colorPices` in order through `index`: if the first region is type 3 and the
                // next two are unowned, they fill slots 0 and 1.
                temp_chartInfo = getDescriptionParent(UC_IR_SubWin, temp_RegionIsotherm.iOwnerId);
                if (temp_chartInfo == null)
                {
                    UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].flag_Isotherm = true;
                    UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].max_isotherm = temp_RegionIsotherm.fMaxTemp;
                    UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].min_isotherm = temp_RegionIsotherm.fMinTemp;
                    UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].color = FrameWork.FrameWork.int2Color(temp_RegionIsotherm.crColor);                             
                    // Only an Alpha value of exactly 1 marks the colour piece as transparent.
                    UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].flag_Transparent = temp_RegionIsotherm.Alpha == 1;
                    UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].Index = index;
                    UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].colorPiceLoc = UC_IR_SubWin.operatePalette.getISObarSize(UC_IR_SubWin, temp_RegionIsotherm.fMaxTemp, temp_RegionIsotherm.fMinTemp);
                    index++;
                }
            }

        }
        /// <summary>
        /// Layer-level counterpart of `getFileIsothermInfo`. It writes each region into the colour
        /// pieces of the chart that owns it, and skips the region when no owning chart is found.
        /// </summary>
        public void getFileLayersIsothermInfo(UserC_IR_SubWin UC_IR_SubWin)
        {
            if (fm.openTemplateFile.flag_openTemplate)
            {
                return;
            }
            FrameWork.FrameWork.LoadChannelObject(UC_IR_SubWin.dcl.channel_Id, 4);
            int Num = FrameWork.FrameWork.GetIsothermalRegionsInfo(UC_IR_SubWin.dcl.channel_Id, null, 0);
            if (Num < 1)//等温区Num为1,因为这里存 有一个通道对象
            {
                return;
            }
            TEMP_REGION_ISOTHERM[] regionsIsotherm = new TEMP_REGION_ISOTHERM[Num];
            FrameWork.FrameWork.GetIsothermalRegionsInfo(UC_IR_SubWin.dcl.channel_Id, regionsIsotherm, Num);
            ChartInfo temp_chartInfo = null;//获取对应的图层
            int index = 0;
            foreach (TEMP_REGION_ISOTHERM temp_RegionIsotherm in regionsIsotherm)
            {
                if (temp_RegionIsotherm.byType == 3)
                {
                    continue;
                }
                if (float.IsNaN(temp_RegionIsotherm.fMaxTemp) || float.IsNaN(temp_RegionIsotherm.fMinTemp))
                {
                    continue;
                }
                temp_chartInfo = getIsothermLayerID(UC_IR_SubWin, temp_RegionIsotherm.iOwnerId);
                // The region's own ID is used directly as the slot index, unlike the running
                // counter in `getFileIsothermInfo`, so the ID has to be within the chart's
                // `colorPices` array.
                index = temp_RegionIsotherm.iRegionId;               
                if (temp_chartInfo != null)
                {
                    temp_chartInfo.dataIsotherm.colorPices[index].flag_Isotherm = true;
                    temp_chartInfo.dataIsotherm.colorPices[index].max_isotherm = temp_RegionIsotherm.fMaxTemp;
                    temp_chartInfo.dataIsotherm.colorPices[index].min_isotherm = temp_RegionIsotherm.fMinTemp;
                    temp_chartInfo.dataIsotherm.colorPices[index].color = FrameWork.FrameWork.int2Color(temp_RegionIsotherm.crColor);
                    temp_chartInfo.dataIsotherm.colorPices[index].flag_Transparent = temp_RegionIsotherm.Alpha == 1;
                    temp_chartInfo.dataIsotherm.colorPices[index].Index = index;
                    temp_chartInfo.dataIsotherm.colorPices[index].colorPiceLoc = UC_IR_SubWin.operatePalette.getISObarSize(UC_IR_SubWin, temp_RegionIsotherm.fMaxTemp, temp_RegionIsotherm.fMinTemp);
                }
            }

        }
        public void getFileLayersPalette(UserC_IR_SubWin UC_IR_SubWin)
        {
        }
        #endregion
    }
}
