/*
 * Fills a two-column WinForms list view with grouped name/value rows that describe the channel
 * open in an analysis window, and rewrites those rows as the data changes. The constructor takes
 * its references from the details control and then calls SwitchCannnelType, which picks a builder
 * by channel mode. Each builder adds file or device rows, then temperature-label rows, then
 * temperature-parameter rows, all through creatListViewItem, which gives every row a name key. The
 * Up* methods later find rows by those same keys and overwrite the second column, so they work
 * only after the matching builder has run. Recording rows are added, refreshed and removed as a
 * separate group, and flagCreatDetailsInfo, cleared for unsupported modes, makes most builders and
 * refreshers return early.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using MileRex.Data;
using MileRex.Component;
using System.Runtime.InteropServices;
using System.Management;
using System.Collections.Generic;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Holds references to the analysis form, its list view and its channel data, and keeps the row
    /// keys consistent between the methods that build rows and the methods that refresh them.
    /// </summary>
    public class OperateChannelDetailsInfo
    {
        /// <summary>
        /// Shared references, all taken once in the constructor; dcl is the channel data that every
        /// builder and refresher reads.
        /// </summary>
        FormAnalysis fAnalysis;
        Com_ListView listView_Details;
        ChannelMode channelMode;
        FormMain fm;
        DataChannel dcl;

        private ResourceManager resourceForm;
        private ResourceManager resourceCode;
        /// <summary>
        /// Source of the max, min, average and centre rows; the builders replace it with the result
        /// of getSpecificPointsTemp, and UpDataDetailsListView refreshes it.
        /// </summary>
        private SpecificPoints specificPointsTemp = new SpecificPoints();
        /// <summary>
        /// Read once in the constructor; it decides both whether the reflection row is created and
        /// whether UpDataTempParameter writes to it, so the two always agree.
        /// </summary>
        private bool flagReflectionTempShow;
        //用于调整帧率更新跳动标志
        private int frameNum = 0;
        /// <summary>
        /// Starts true; SwitchCannnelType clears it for unsupported channel modes, and nothing in
        /// this class sets it back to true.
        /// </summary>
        public bool flagCreatDetailsInfo = true;  
        /// <summary>
        /// Gathers every reference from the details control before building the list; channelMode
        /// is copied from dcl here, so later mode changes in dcl are not seen by SwitchCannnelType
        /// or UpDataCannnelInfo.
        /// </summary>
        public OperateChannelDetailsInfo(UserC_ListView_Details uc_listView_Details)
        {
            fAnalysis = uc_listView_Details.fAnalysis;
            fm = uc_listView_Details.fAnalysis.fm;
            this.listView_Details = uc_listView_Details.com_ListView_details;
            dcl = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;
            this.channelMode = dcl.channelMode;
            specificPointsTemp = dcl.specificPoints;

            resourceForm = fm.languageFun.resourceForm;
            resourceCode = fm.languageFun.resourceCode;
            //创建列表
            flagReflectionTempShow = fm.aFunction.getReflectionTempShowState(fAnalysis.UC_C_subwin.UC_IR_subwin);
            this.SwitchCannnelType();
        }

        /// <summary>
        /// Clears the rows and rebuilds them for the stored channel mode; several modes share one
        /// builder, and any other mode creates no rows and turns the refreshers into no-ops through
        /// flagCreatDetailsInfo.
        /// </summary>
        public void SwitchCannnelType()
        { 
            // Only the items are cleared here; groups added by earlier builds stay in the Groups
            // collection.
            listView_Details.Items.Clear();
            switch (channelMode)
            {
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_AD_From_IDE_S: //IDE连续图片文件
                case ChannelMode.D_From_IDE_S:
                    this.From_IDE_S_info();
                    break;
                case ChannelMode.D_From_IDE_D: //IDE动态视频文件
                case ChannelMode.S_AD_From_IDE_H264_Video: //IDE动态视频文件
                case ChannelMode.S_AD_From_IDE_D: //IDE动态视频文件
                    this.From_IDE_D_info();
                    break;
                case ChannelMode.D_From_NET: //网络实时动态视频
                case ChannelMode.S_AD_From_NET:  //网络实时静态视频
                    this.From_NET_info();
                    break;
                case ChannelMode.S_AD_From_USB: //USB实时静态视频
                    this.From_USB_info();
                    break;
                default:
                    flagCreatDetailsInfo = false;
                    break;
            }
        }

        /// <summary>
        /// Refresh entry point: video-file modes first reset the current-frame row to 0, then every
        /// mode refreshes the temperature labels and the parameters, both of which return early
        /// when no rows were built.
        /// </summary>
        public void UpDataCannnelInfo()
        {
            ChannelMode tempChannelMode;
            tempChannelMode = this.channelMode;
            switch (tempChannelMode)
            {
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_IDE_D:
                    this.UpFrom_IDE_D(0);
                    break;
            }
            this.UpDataTempLabel();
            this.UpDataTempParameter();
        }
        /// <summary>
        /// 查看静态连续详细信息
        /// </summary>
        private void From_IDE_S_info()
        {
            // Builds the rows for still-image files; the new object created here is immediately
            // replaced by dcl's stored header, so the fields come from the loaded file.
            Get_S_AD_From_IDE_S get_S_AD_From_IDE_S = new Get_S_AD_From_IDE_S();
            get_S_AD_From_IDE_S = dcl.get_S_AD_From_IDE_S;
            Basicinfo basicInfoTemp = new Basicinfo();
            basicInfoTemp.imageHeight = get_S_AD_From_IDE_S.imageHeight;
            basicInfoTemp.imageWith = get_S_AD_From_IDE_S.imageWith;
            basicInfoTemp.machineType = get_S_AD_From_IDE_S.machineType;
            // Trimmed here and again in basicinfo; Trim throws if serialNo is null.
            basicInfoTemp.serialNo = get_S_AD_From_IDE_S.serialNo.Trim();
            basicInfoTemp.fGPSLatitude = get_S_AD_From_IDE_S.fGPSLatitude;
            basicInfoTemp.fGPSLongtitude = get_S_AD_From_IDE_S.fGPSLongtitude;

            // Loaded before TempLabel, which formats its max, min, average and centre rows from
            // this value.
            specificPointsTemp = fm.proFunction.getSpecificPointsTemp(dcl);
            // Widths from 601 to 640 are shown as 640 (for example 620 becomes 640), while 600 or
            // 641 are left unchanged; the height rule below does the same for 471 to 480.
            if (basicInfoTemp.imageWith > 600 && basicInfoTemp.imageWith <= 640)
            {
                basicInfoTemp.imageWith = 640;
            }

            if (basicInfoTemp.imageHeight > 470 && basicInfoTemp.imageHeight <= 480)
            {
                basicInfoTemp.imageHeight = 480;
            }
            ListViewGroup groupFile = creatListViewGroup(fm.languageFun.resourceForm.GetString("L0880"));
            creatListViewItem(resourceForm.GetString("L0373"), dcl.filePath.name, groupFile, "FileName");
            creatListViewItem(resourceForm.GetString("L0287"), dcl.fileFullName, groupFile, "FilePath");
            // The shoot time goes through GetFileTimeStr here, while the video builder uses
            // GetFileTime for the same row.
            creatListViewItem(resourceForm.GetString("L0363"), AnalysisFunction.GetFileTimeStr(get_S_AD_From_IDE_S.shootTime).ToString(), groupFile, "shootTime");
            // Order matters: the file rows, then the basic info, then the labels, then the
            // parameters give the order of groups and rows in the list.
            this.basicinfo(basicInfoTemp, groupFile);
            this.TempLabel();
            this.TempParameterListITem(dcl.IrSet_DataTempParameter.tempParameterStruct);
        }

        /// <summary>
        /// 查看动态文件详细信息
        /// </summary>
        private void From_IDE_D_info()
        {
            // Builds the rows for video files: file rows, basic info, compression ratio,
            // description, then a frame group whose fps, CurrentFrame and frameCount keys
            // UpFrom_IDE_D later overwrites.
            Get_S_AD_From_IDE_D get_S_AD_From_IDE_D = new Get_S_AD_From_IDE_D();
            get_S_AD_From_IDE_D = dcl.get_S_AD_From_IDE_D;
            Basicinfo basicInfoTemp = new Basicinfo();
            basicInfoTemp.imageHeight = get_S_AD_From_IDE_D.imageHeight;
            basicInfoTemp.imageWith = get_S_AD_From_IDE_D.imageWith;
            basicInfoTemp.machineType = get_S_AD_From_IDE_D.machineType;
            basicInfoTemp.serialNo = get_S_AD_From_IDE_D.serialNo;

            specificPointsTemp = fm.proFunction.getSpecificPointsTemp(dcl);
            ListViewGroup groupFile = creatListViewGroup(fm.languageFun.resourceForm.GetString("L0805"));
            creatListViewItem(fm.languageFun.resourceForm.GetString("L0373"), fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.filePath.name, groupFile, "FileName");
            creatListViewItem(fm.languageFun.resourceForm.GetString("L0287"), fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName, groupFile, "FilePath");
            creatListViewItem(fm.languageFun.resourceForm.GetString("L0363"), AnalysisFunction.GetFileTime(get_S_AD_From_IDE_D.shootTime).ToString(), groupFile, "shootTime");
            this.basicinfo(basicInfoTemp, groupFile);

            // The ratio is scaled to a percentage with default formatting, so for example
            // fCompRatio 0.5 gives "50%".
            string _compressionRatio = (dcl.get_S_AD_From_IDE_D.fCompRatio * 100) + "%";
            //压缩比参数          
            creatListViewItem(fm.languageFun.resourceForm.GetString("L0807"), _compressionRatio, groupFile, "dataCompositeTeyp");
            //数据描述
            creatListViewItem(fm.languageFun.resourceForm.GetString("L0402"), get_S_AD_From_IDE_D.description, groupFile, "description");
            //帧信息
            ListViewGroup group_Frame = creatListViewGroup(fm.languageFun.resourceForm.GetString("L0808"));
            //由查询文件信息传递回来，则在此读取
            creatListViewItem(fm.languageFun.resourceForm.GetString("L0436"), get_S_AD_From_IDE_D.fps.ToString(), group_Frame, "fps");
            // Starts at "1"; UpFrom_IDE_D replaces it with the frame number it is given.
            creatListViewItem(fm.languageFun.resourceForm.GetString("L0809"), "1", group_Frame, "CurrentFrame");
            creatListViewItem(fm.languageFun.resourceForm.GetString("L0810"), get_S_AD_From_IDE_D.frameCount.ToString(), group_Frame, "frameCount");
            this.TempLabel();
            this.TempParameterListITem(dcl.IrSet_DataTempParameter.tempParameterStruct);

        }

        /// <summary>
        /// 刷新文件时间信息
        /// </summary>
        /// <param name="CurrentFrame"></param>
        public void UpFrom_IDE_D(int CurrentFrame)
        {
            if (!dcl.flag_showDetails)
            {
                return;
            }
            long m_lVideoDuration = 0;
            if (listView_Details.Items.Count <= 0)
            {
                return;
            }
            // Fills m_lVideoDuration through the ref argument; the rows below do not use that
            // value.
            FrameWork.FrameWork.MediaChannelGetCurFrameTime(dcl.channel_Id, ref m_lVideoDuration);
            // The fps row shows the value of the speed up-down control, not the fps stored in the
            // file header.
            listView_Details.Items["fps"].SubItems[1].Text = fAnalysis.UC_C_subwin.UC_PTS_fAnalysis.com_UpDown_speed.Value.ToString();
            listView_Details.Items["CurrentFrame"].SubItems[1].Text = CurrentFrame.ToString();
        }

        /// <summary>
        /// 实时视频信息(USB或网络)
        /// </summary>
        private void From_NET_info()
        {
            Get_S_AD_From_NET get_S_AD_From_NET = new Get_S_AD_From_NET();
            get_S_AD_From_NET = dcl.get_S_AD_From_NET;
            Basicinfo basicInfoTemp = new Basicinfo();
            basicInfoTemp.imageHeight = dcl.imageSize.size_original.Height;
            basicInfoTemp.imageWith = dcl.imageSize.size_original.Width;
            basicInfoTemp.machineType = get_S_AD_From_NET.machineType;
            basicInfoTemp.serialNo = get_S_AD_From_NET.serialNo;

            ListViewGroup groupFile = creatListViewGroup(resourceCode.GetString("NETchannelInfo"));

            // Reuses the FileName and FilePath keys for the IP and the data-load path, so any code
            // that looks up those keys finds these values for network channels.
            creatListViewItem(resourceCode.GetString("IP"), dcl.IrSet_RealTimeRecording.ir_IP, groupFile, "FileName");
            creatListViewItem(resourceForm.GetString("L0546"), dcl.IrSet_RealTimeRecording.tempRange.dataloadFilePath, groupFile, "FilePath");
            this.basicinfo(basicInfoTemp, groupFile);
            this.TempLabel();
            this.TempParameterListITem(dcl.IrSet_DataTempParameter.tempParameterStruct);
            // Runs after the rows are built and replaces dcl's temperature range with a copy of
            // the recording range; UpDataTempLabel later formats its calibration row from that
            // range.
            dcl.IrSet_DataTempRange = dcl.IrSet_RealTimeRecording.tempRange.CopyTo();
        }

        /// <summary>
        /// Builds the rows for live USB channels: basic info, the range text under key
        /// TempRangeIndex, then the labels and parameters, and it copies the recording range into
        /// dcl as the network builder does.
        /// </summary>
        private void From_USB_info()
        {
            Get_S_AD_From_USB get_S_AD_From_USB = new Get_S_AD_From_USB();
            get_S_AD_From_USB = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_USB;
            Basicinfo basicInfoTemp = new Basicinfo();

            basicInfoTemp.imageHeight = get_S_AD_From_USB.imageHeight;
            basicInfoTemp.imageWith = get_S_AD_From_USB.imageWith;
            basicInfoTemp.machineType = get_S_AD_From_USB.machineType;
            basicInfoTemp.serialNo = get_S_AD_From_USB.serialNo;


            ListViewGroup groupFile = creatListViewGroup(resourceForm.GetString("L0813"));

            this.basicinfo(basicInfoTemp, groupFile);
            creatListViewItem(resourceForm.GetString("L0179"), dcl.IrSet_RealTimeRecording.tempRange.rangeText, groupFile, "TempRangeIndex");
            this.TempLabel();
            this.TempParameterListITem(dcl.IrSet_DataTempParameter.tempParameterStruct);
            dcl.IrSet_DataTempRange = dcl.IrSet_RealTimeRecording.tempRange.CopyTo();
        }

        /// <summary>
        /// 结构体转换成字符串填入detailsListView
        /// </summary>
        /// <param name="tempPar"></param>
        private void TempParameterListITem(TempParameter tempPar)
        {
            string[] tempPar_strArr = getTempParameterStr(tempPar);

            ListViewGroup groupTempParameter = creatListViewGroup(resourceForm.GetString("L0244"));

            creatListViewItem(resourceForm.GetString("L08304"), tempPar_strArr[0], groupTempParameter, "emissivity");
            creatListViewItem(resourceForm.GetString("L0247"), tempPar_strArr[1], groupTempParameter, "distance");
            creatListViewItem(resourceForm.GetString("L0245"), tempPar_strArr[2], groupTempParameter, "evn_temp");
            creatListViewItem(resourceForm.GetString("L0263"), tempPar_strArr[3], groupTempParameter, "humidity");
            creatListViewItem(resourceForm.GetString("L0264"), tempPar_strArr[4], groupTempParameter, "temp_adjust");
            if (!flagReflectionTempShow)
            { return; }
            creatListViewItem(resourceForm.GetString("L0246"), tempPar_strArr[5], groupTempParameter, "reflectionTemp");
        }


        /// <summary>
        /// 刷新温度参数
        /// </summary>
        public void UpDataTempParameter()
        {
            if (!flagCreatDetailsInfo)
            { return; }
            TempParameter tempPar_temp = dcl.IrSet_DataTempParameter.tempParameterStruct;

            string[] tempPar_strArr = getTempParameterStr(tempPar_temp);

            listView_Details.Items["emissivity"].SubItems[1].Text = tempPar_strArr[0];
            listView_Details.Items["evn_temp"].SubItems[1].Text = tempPar_strArr[2];
            listView_Details.Items["distance"].SubItems[1].Text = tempPar_strArr[1];
            listView_Details.Items["humidity"].SubItems[1].Text = tempPar_strArr[3];
            listView_Details.Items["temp_adjust"].SubItems[1].Text = tempPar_strArr[4];
            if (!flagReflectionTempShow)
            { return; }
            listView_Details.Items["reflectionTemp"].SubItems[1].Text = tempPar_strArr[5];
        }       

        /// <summary>
        /// 创建温度标签[CalibTempRange、SensorTemp、MaxTemp、MinTemp、AveTemp、CenterTemp]
        /// </summary>
        private void TempLabel()
        {
            if (!flagCreatDetailsInfo)
            { return; }

            ListViewGroup groupTempLabel = creatListViewGroup(resourceForm.GetString("L0879"));

            float[] calibRange = fm.proFunction.getCalibTempRange(dcl.channel_Id);
            // Prints calibRange[1] before " ~ " and calibRange[0] after it, formatted in the
            // display's temperature standard.
            string calibTempRange = fm.convertTemp.convertParameterTempDataToStrAddUnit(calibRange[1], fm.dfm.tempStandard) + " ~ " + fm.convertTemp.convertParameterTempDataToStrAddUnit(calibRange[0], fm.dfm.tempStandard);
            creatListViewItem(resourceCode.GetString("M081"), calibTempRange, groupTempLabel, "calibTempRange");

            // The sensor temperature is formatted in the parameter's own temperature standard, not
            // in fm.dfm.tempStandard as the line above uses.
            string sensorTemp = fm.convertTemp.convertParameterTempDataToStrAddUnit(dcl.IrSet_DataTempParameter.tempParameterStruct.sensorTemp, dcl.IrSet_DataTempParameter.tempParameterStruct.tempStander);
            creatListViewItem(resourceCode.GetString("SensorTemp"), sensorTemp, groupTempLabel, "sensorTemp");

            string tempPoint = fm.convertTemp.convertTempDataToStrAddUnit(specificPointsTemp.maxTemp.temp, true) + "," + specificPointsTemp.maxTemp.point.ToString();
            creatListViewItem(resourceForm.GetString("L10050"), tempPoint, groupTempLabel, "maxTemp");

            tempPoint = fm.convertTemp.convertTempDataToStrAddUnit(specificPointsTemp.minTemp.temp, true) + "," + specificPointsTemp.minTemp.point.ToString();
            creatListViewItem(resourceForm.GetString("L10051"), tempPoint, groupTempLabel, "minTemp");

            creatListViewItem(resourceForm.GetString("L0259"), fm.convertTemp.convertTempDataToStrAddUnit(specificPointsTemp.aveTemp.temp, true), groupTempLabel, "aveTemp");

            tempPoint = fm.convertTemp.convertTempDataToStrAddUnit(specificPointsTemp.center.temp, true) + "," + specificPointsTemp.center.point.ToString();
            creatListViewItem(resourceForm.GetString("L0804"), tempPoint, groupTempLabel, "centerTemp");

            // Loads the spot points into dcl.spotPointInfo only; SpotInfoLabel adds no rows.
            this.SpotInfoLabel(groupTempLabel);
        }

        /// <summary>
        /// Loads the spot points and adds one row per spot named "Spot1", "Spot2" and so on, with
        /// keys "Spot1Point" and so on and values "temperature point"; it stops adding as soon as
        /// the label flag at index 4 is false, and sets spotPointInfo to null when there are no
        /// spots.
        /// </summary>
        public void SpotInfoLabel2(ListViewGroup groupTempParameter)
        {
            string itemName = "";
            string itemValue = "";
            string tempPoint = "";
            string tempValue = "";
            string itemIndexPoint = "";
            // Two-call pattern: a null buffer with length 0 returns the spot count, then an array
            // of that size is allocated and filled by the second call.
            int spotCount = FrameWork.FrameWork.GetIRSpotPoint(dcl.fileFullName, null, 0);
            if (spotCount > 0)
            {
                dcl.spotPointInfo = new SpecificPoint[spotCount];
                FrameWork.FrameWork.GetIRSpotPoint(dcl.fileFullName, dcl.spotPointInfo, spotCount);
                for (int i = 0; i < spotCount; i++)
                {
                    if (dcl.IrSet_DataImageLable.tempLable[4].flag == false)
                        return;
                    tempPoint = dcl.spotPointInfo[i].point.ToString();
                    tempValue = fm.convertTemp.convertTempDataToStrAddUnit(dcl.spotPointInfo[i].temp, true);
                    // For i = 0 the key becomes "Spot1Point" and the name "Spot1", so the names
                    // are 1-based.
                    itemIndexPoint = string.Format("{0}{1}Point", "Spot", i + 1);
                    itemName = string.Format("{0}{1}", "Spot", i + 1);
                    itemValue = string.Format("{0} {1}", tempValue, tempPoint);
                    creatListViewItem(itemName, itemValue, groupTempParameter, itemIndexPoint);
                }
            }
            else
            {
                dcl.spotPointInfo = null;
            }
        }

        /// <summary>
        /// Uses the same count-then-fill calls as SpotInfoLabel2 to refresh dcl.spotPointInfo; when
        /// the count is 0 or less, the previous array is kept.
        /// </summary>
        public void SpotInfoLabel(ListViewGroup groupTempParameter)
        {
            int spotCount = FrameWork.FrameWork.GetIRSpotPoint(dcl.fileFullName, null, 0);
            if (spotCount > 0)
            {
                dcl.spotPointInfo = new SpecificPoint[spotCount];
                FrameWork.FrameWork.GetIRSpotPoint(dcl.fileFullName, dcl.spotPointInfo, spotCount);
            }
        }

        //获得红外分析图数据
        public List<ChartInfo> getChartInfo()
        {
            if(dcl.IrSet_DataImageLable.tempLable[4].iLayerId == null)
                return null;
            List<ChartInfo> tempch = new List<ChartInfo>();
            for(int i = 0 ; i < dcl.IrSet_DataImageLable.tempLable[4].iLayerId.Length ; i ++)
            {
                foreach (ChartInfo chart in this.fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
                {
                    if (chart.chartParam.LayerId == dcl.IrSet_DataImageLable.tempLable[4].iLayerId[i])
                        tempch.Add(chart);
                }
            }
            return tempch;
        }

        /// <summary>
        /// 刷新温度标签值[MaxTemp、MinTemp、AveTemp、TempRangeExplain]
        /// </summary>
        public void UpDataTempLabel()
        {
            if (!flagCreatDetailsInfo)
            { return; }

            string maxTempPoint;
            string minTempPoint;
            string aveTemp;
            string centerTempPoint;
            string sensorTemp;
            string calibTempRange;

            maxTempPoint = fm.convertTemp.convertTempDataToStrAddUnit(specificPointsTemp.maxTemp.temp, true) + "," + specificPointsTemp.maxTemp.point.ToString();
            listView_Details.Items["maxTemp"].SubItems[1].Text = maxTempPoint;

            minTempPoint = fm.convertTemp.convertTempDataToStrAddUnit(specificPointsTemp.minTemp.temp, true) + "," + specificPointsTemp.minTemp.point.ToString();
            listView_Details.Items["minTemp"].SubItems[1].Text = minTempPoint;

            aveTemp = fm.convertTemp.convertTempDataToStrAddUnit(specificPointsTemp.aveTemp.temp, true);
            listView_Details.Items["aveTemp"].SubItems[1].Text = aveTemp;

            centerTempPoint = fm.convertTemp.convertTempDataToStrAddUnit(specificPointsTemp.center.temp, true) + "," + specificPointsTemp.center.point.ToString();
            listView_Details.Items["centerTemp"].SubItems[1].Text = centerTempPoint;

            //更新机内温度
            float channelSensorTemp = FrameWork.FrameWork.GetChannelSensorTemp(dcl.channel_Id);
            // The 0.05 is added before the value is converted and formatted with two decimals and
            // the unit.
            channelSensorTemp += 0.05f;
            sensorTemp = fm.convertTemp.convertTempData(channelSensorTemp, false).ToString("f2")+fm.convertTemp.showUnit();
            listView_Details.Items["sensorTemp"].SubItems[1].Text = sensorTemp;

            // A stored range narrower than one degree, for example max and min both 0, is sent to
            // getCalibTempRange with the whole channel object before being formatted below.
            if (this.dcl.IrSet_DataTempRange.fMaxTemp - this.dcl.IrSet_DataTempRange.fMinTemp < 1)
            {
                fm.proFunction.getCalibTempRange(dcl);            
            }

            // Here the minimum is printed first and the maximum second, with different flag values
            // passed for each.
            calibTempRange = fm.convertTemp.convertTempDataToStrAddUnit(this.dcl.IrSet_DataTempRange.fMinTemp,false) + " ~ " + fm.convertTemp.convertTempDataToStrAddUnit(this.dcl.IrSet_DataTempRange.fMaxTemp,true);
            listView_Details.Items["calibTempRange"].SubItems[1].Text = calibTempRange;

            return;
        }

        /// <summary>
        /// 静态文件基本信息
        /// </summary>
        /// <param name="IDES"></param>
        private void basicinfo(Basicinfo IDES, ListViewGroup groupFile)
        {
            if (!flagCreatDetailsInfo)
            { return; }

            creatListViewItem(resourceForm.GetString("L0815"), IDES.imageWith + "*" + IDES.imageHeight, groupFile, "size");//文件大小

            switch (dcl.channelMode)
            {
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.D_From_NET:
                    break;
                default:
                    // The machine row is skipped when the converted text is empty, while the
                    // serial row is always added and shows "---" when empty.
                    string machineTypeStr = fm.operateAngentMachine.splitStringMachine(IDES.machineType);//机型
                    if (!string.IsNullOrEmpty(machineTypeStr))
                    {
                        creatListViewItem(resourceForm.GetString("L0545"), machineTypeStr, groupFile, "machineTypeStr");
                    }
                    creatListViewItem(resourceForm.GetString("L0816"), IDES.serialNo.Trim(), groupFile, "serialNo");//序列号

                    if (!string.IsNullOrEmpty(dcl.strMachineVerisonNo))
                    {
                        creatListViewItem(resourceForm.GetString("L0817"), dcl.strMachineVerisonNo, groupFile, "MachineVersion");
                    }

                    //USB,net,video 屏蔽GPS信息
                    if (IDES.machineType == 29 || IDES.machineType == 32 || IDES.machineType == 33
                                            || IDES.machineType == 41 || IDES.machineType == 31)
                    {
                        string latitudetr = string.Format("{0}", IDES.fGPSLatitude.ToString("f6"));  //纬度
                        // The "f6" string is split on "."; the GPS row is added only when both the
                        // latitude and the longitude split into exactly two parts.
                        string[] latitudeArr = latitudetr.Split(".".ToCharArray());
                        string longtitudetr = string.Format("{0}", IDES.fGPSLongtitude.ToString("f6"));   //经度
                        string[] longtitudeArr = longtitudetr.Split(".".ToCharArray());
                        if (latitudeArr.Length == 2 && longtitudeArr.Length == 2)
                        {
                            // Converts the six fractional digits of the "f6" string into the
                            // minutes and seconds fields.
                            string latitudeMinutes = (long.Parse(latitudeArr[1]) * 60 / 1000000).ToString();
                            // Worked example: the fraction 123456 gives minutes 123456*60/1000000
                            // = 7 and seconds (444441600 % 60000000)/1e6 = 24.44, which matches
                            // 0.123456 degrees = 7 minutes 24.44 seconds.
                            string latitudeSeconds = ((long.Parse(latitudeArr[1]) * 3600 % 60000000) / 1000000.0).ToString("f2");
                            string longitudeMinutes = (long.Parse(longtitudeArr[1]) * 60 / 1000000).ToString();
                            string longitudeSeconds = ((long.Parse(longtitudeArr[1]) * 3600 % 60000000) / 1000000.0).ToString("f2");
                            // The degree part is the integer text before the point, so the row
                            // reads like (31°7'24.44'', 121°30'0.00'').
                            string sGPSTemp = string.Format("({0}°{1}'{2}'', {3}°{4}'{5}'')", latitudeArr[0].ToString(), latitudeMinutes, latitudeSeconds, longtitudeArr[0].ToString(), longitudeMinutes, longitudeSeconds);
                            creatListViewItem(resourceForm.GetString("L20070"), sGPSTemp, groupFile, "GPS");//GPS
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Helper函数        
        /// </summary>
        public void creatListViewItem(string name, string value, ListViewGroup group, object tag)
        {
            string[] sValue = new string[2];
            sValue[0] = name;
            if (value == "" || value == null)
            {
                sValue[1] = "---";
            }
            else
            {
                sValue[1] = value;
            }
            ListViewItem item = new ListViewItem(sValue, group);
            // With duplicate keys, ListView's key indexer returns the first matching row, so each
            // key should be added only once per build.
            item.Name = tag.ToString();
            item.ToolTipText = sValue[1];
            listView_Details.Items.Add(item);
        }

        /// <summary>
        /// ReadMachineTypr 返回的机型枚举类型里面带有连字符，处理后返回一个机型子串        
        /// </summary>
        private string splitStringMachine1(ENUM_IRFILE_TYPE machine)
        {
            ENUM_IRFILE_TYPE type = machine;
            string typeStr = Enum.GetName(typeof(ENUM_IRFILE_TYPE), type);
            if (typeStr == null) { return ""; }
            return typeStr.Substring(typeStr.IndexOf("_") + 1);
        }

        /// <summary>
        /// 创建ListViewGroup分组，并返回实例化对象
        /// </summary>
        public ListViewGroup creatListViewGroup(string groupName)
        {
            ListViewGroup group = new ListViewGroup(groupName);
            listView_Details.Groups.Add(group);
            return group;
        }

        #region 录制视频 添加和删除相关信息

        /// <summary>
        /// Adds a group named "Recording" with three keyed rows (recordingType, Recording_Flag and
        /// progress), and inserts the group at index 0 of Groups so that it comes before the
        /// channel groups.
        /// </summary>
        public void creatDataRecording()
        {
            ListViewGroup groupRecording = new ListViewGroup("Recording");
            groupRecording.Header = fm.languageFun.resourceForm.GetString("L0553");
            groupRecording.Name = "Recording";
            string[] rowTexts = new string[2];
            rowTexts[0] = fm.languageFun.resourceCode.GetString("C012");
            // Maps the recording style to its resource text; an unlisted style gives a single
            // space, which creatListViewItem would otherwise have turned into "---".
            switch(dcl.IrSet_DataRecording.recordStyle)
            {
                case RecordStyle.FixTemperature:
                    rowTexts[1] = fm.languageFun.resourceForm.GetString("L0426");
                    break;
                case RecordStyle.FixTime:
                    rowTexts[1] = fm.languageFun.resourceForm.GetString("L0424");
                    break;
                case RecordStyle.Space:
                    rowTexts[1] = fm.languageFun.resourceForm.GetString("L0425");                    
                    break;
                case RecordStyle.Toil:
                    rowTexts[1] = fm.languageFun.resourceForm.GetString("L0429");
                    break;
                case RecordStyle.UnFixTime:
                    rowTexts[1] = fm.languageFun.resourceForm.GetString("L0253");
                    break;
                case RecordStyle.UnSpace:
                    rowTexts[1] = fm.languageFun.resourceForm.GetString("L0428");
                    break;
                default:
                    rowTexts[1] = " ";
                    break;
            }
            // ListViewItem takes its text from the array at construction time. That is why rowTexts
            // can be reused for item2 and item3.
            ListViewItem item1 = new ListViewItem(rowTexts, groupRecording);
            item1.Name = "recordingType";
            rowTexts[0] = fm.languageFun.resourceCode.GetString("C016");
            rowTexts[1] = fm.languageFun.resourceCode.GetString("C013");
            ListViewItem item2 = new ListViewItem(rowTexts, groupRecording);
            item2.Name = "Recording_Flag";
            rowTexts[0] = fm.languageFun.resourceCode.GetString("C011");
            rowTexts[1] = "0%";
            ListViewItem item3 = new ListViewItem(rowTexts, groupRecording);
            item3.Name = "progress";
            listView_Details.Items.Add(item1);
            listView_Details.Items.Add(item2);
            listView_Details.Items.Add(item3);
            listView_Details.Groups.Insert(0, groupRecording);
        }

        /// <summary>
        /// Writes the start and end times only when rows were built and recording is active; it
        /// looks up rows keyed "stratTime" and "endTime".
        /// </summary>
        public void upDateRecordingTime(string startTime, string endTime)
        {
            if (!flagCreatDetailsInfo)
            { return; }
            if (!dcl.IrSet_DataRecording.flag_recording)
            { return; }
            listView_Details.Items["stratTime"].SubItems[1].Text = startTime;
            listView_Details.Items["endTime"].SubItems[1].Text = endTime;
        }

        /// <summary>
        /// Returns when recording is off or when no progress row exists, for example before
        /// creatDataRecording or after deleteDataRecording.
        /// </summary>
        public void upDataRecording(string progressRate)
        {
            if (!dcl.IrSet_DataRecording.flag_recording)
            { return; }
            if (listView_Details.Items["progress"] == null)
            { return; }
            listView_Details.Items["progress"].SubItems[1].Text = progressRate;
        }

        /// <summary>
        /// Flag 0 rewrites the status text only at counter values 0, 20 and 40, adding zero to two
        /// dots so the text changes at a steady rate instead of on every call; flags 1 and 2 set
        /// their own texts, and any other value changes nothing, though the counter still advances.
        /// </summary>
        public void upDataRecording_Flag(int flag)
        {
            if (!dcl.IrSet_DataRecording.flag_recording)
            { return; }
            switch (flag)
            {
                case 0:
                    switch (frameNum)
                    {
                        case 0:
                            listView_Details.Items["Recording_Flag"].SubItems[1].Text = fm.languageFun.resourceCode.GetString("C013");
                            break;
                        case 20:
                            listView_Details.Items["Recording_Flag"].SubItems[1].Text = fm.languageFun.resourceCode.GetString("C013") + ".";
                            break;
                        case 40:
                            listView_Details.Items["Recording_Flag"].SubItems[1].Text = fm.languageFun.resourceCode.GetString("C013") + "..";
                            break;
                        case 60:
                            listView_Details.Items["Recording_Flag"].SubItems[1].Text = fm.languageFun.resourceCode.GetString("C013") + "...";
                            break;
                    }
                    break;
                case 1:
                    listView_Details.Items["Recording_Flag"].SubItems[1].Text = fm.languageFun.resourceCode.GetString("C014");
                    break;
                case 2:
                    listView_Details.Items["Recording_Flag"].SubItems[1].Text = fm.languageFun.resourceCode.GetString("C015");
                    break;
            }
            // The counter goes up on every call that passes the recording check and is reset to 0
            // once it reaches 60.
            frameNum++;
            if (frameNum == 60)
            {
                frameNum = 0;
            }
        }

        /// <summary>
        /// Removes every row that belongs to the "Recording" group, and removes the group only if
        /// at least one such row was found.
        /// </summary>
        public void deleteDataRecording()
        {
            bool recordingFound = false;
            foreach (ListViewItem item in listView_Details.Items)
            {
                if (item.Group.Name == "Recording")
                {
                    listView_Details.Items.Remove(item);
                    recordingFound = true;
                }
            }
            if (recordingFound == true)
            {
                listView_Details.Groups.Remove(listView_Details.Groups["Recording"]);
            }
        }
        #endregion 录制视频 添加和删除相关信息

        /// <summary>
        /// 返回温度参数属性字符串
        /// </summary>
        private string[] getTempParameterStr(TempParameter tempPar)
        {
            string[] parameter = new string[]
            { 
                tempPar.emissivity.ToString(), 
                fm.convertTemp.convertLengthDataToStrAddUnit(tempPar.distance, fm.dfm.lengthStandard),
                fm.convertTemp.convertParameterTempDataToStrAddUnit(tempPar.evn_temp, tempPar.tempStander),
                (tempPar.humidity * 100).ToString() + "%",
                fm.convertTemp.convertParameterTempDataToStrAddUnit(tempPar.temp_adjust, tempPar.tempStander),
                fm.convertTemp.convertParameterTempDataToStrAddUnit(tempPar.reflectionTemp, tempPar.tempStander)
            };
            return parameter;
        }

        /// <summary>
        /// Refreshes the max, min, average and centre data before checking whether details are
        /// shown, so the stored points stay current even while hidden; the label rows are rewritten
        /// only when the details are visible.
        /// </summary>
        public void UpDataDetailsListView(FormAnalysis fAnalysis)
        {
            specificPointsTemp = fm.proFunction.updataScaleMaxMinTemp(fAnalysis);
            if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_showDetails)
            { return; }
            fAnalysis.UC_listView_details.operateDetails.UpDataTempLabel();
        }

        /// <summary>
        /// 已经包含所有静态信息
        /// </summary>
        private struct Basicinfo
        {
            public int imageWith;
            public int imageHeight;
            public int machineType; //机型
            public string serialNo; //序列号
            public float fGPSLatitude;
            public float fGPSLongtitude;
        }
    }
}
