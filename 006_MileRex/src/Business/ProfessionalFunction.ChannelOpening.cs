/*
 * Loads the layer data stored in an infrared channel into its sub-window: isotherm bands, text
 * comments and temperature-difference lines. It also runs the setup that follows opening a
 * channel. Each loader follows the same sequence: LoadChannelObject, then a count call with a null
 * buffer and 0, then a fill call into an array of that size. The setup path (operateChannel →
 * operateGraphTemplate → getTempRange → palette, ISO and adjust style → file-name comment →
 * openRelatingFile) reads and writes the shared settings on fm.dfm and the channel data on dcl.
 * Around these sit helpers for the scale labels, comment line wrapping, palette selection, saving
 * settings, registration and toolbar visibility.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex.DataAccess;
using MileRex.FrameWork;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;
using System.Drawing.Drawing2D;
using MileRex.Data;
using MileRex.UserControls.TrendSet;
using ChannelSub;

namespace MileRex.Business
{
    public partial class ProfessionalFunction
    {
        //获取文件中的等温线信息
        public void getFileIsothermInfo(UserC_IR_SubWin UC_IR_SubWin, bool flagChecked)
        {
            // With flagChecked set, the one-argument overload does all the work and nothing below
            // runs.
            if (flagChecked)
            {
                getFileIsothermInfo(UC_IR_SubWin);
                return;
            }
            TEMP_REGION_ISOTHERM[] pIsothermInfo;
            int iIsothermCnt;
            //加载等温线信息至通道对象
            FrameWork.FrameWork.LoadChannelObject(UC_IR_SubWin.dcl.channel_Id, FrameWork.TempPlugin.Isothermal_Region);

            //获取等温线条数
            iIsothermCnt = FrameWork.FrameWork.GetIsothermalRegionsInfo(
                UC_IR_SubWin.dcl.channel_Id, 
                null, 
                0);

            // A count below one means the channel has no isotherms, and colorPices is left as it
            // was.
            if (iIsothermCnt < 1)
            {
                return;
            }

            //分配内存空间,按获取的等温线条数
            pIsothermInfo = new TEMP_REGION_ISOTHERM[iIsothermCnt];
            // The second call fills the array, sized from the count the first call returned.
            FrameWork.FrameWork.GetIsothermalRegionsInfo(
                UC_IR_SubWin.dcl.channel_Id,
                pIsothermInfo, 
                iIsothermCnt);
            ChartInfo chart = null;
            // i is the next colorPices slot and moves on only for kept isotherms, so kept entries
            // are packed from slot 0. For example, with byType values [3, 1, 1] the first entry is
            // skipped, the second goes to slot 0 and the third to slot 1.
            int i = 0;
            foreach (TEMP_REGION_ISOTHERM isoInfo in pIsothermInfo)
            {
                // Entries of type 3, and entries whose max or min temperature is NaN, are not
                // loaded into the colour pieces.
                if (isoInfo.byType == 3 || float.IsNaN(isoInfo.fMaxTemp) || float.IsNaN(isoInfo.fMinTemp))
                {
                    continue;
                }

                // An isotherm whose region id equals the layer id of an existing non-description
                // chart belongs to that chart, so it is not written into the channel's colour
                // pieces.
                chart = getDescriptionParent(UC_IR_SubWin, isoInfo.iRegionId);
                if (chart != null)
                {
                    continue;
                }
                // colorPices must have at least as many slots as there are kept isotherms; one
                // more raises an index exception, which this method does not catch.
                UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[i].flag_Isotherm = true;
                UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[i].max_isotherm = isoInfo.fMaxTemp;
                UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[i].min_isotherm = isoInfo.fMinTemp;
                UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[i].color = FrameWork.FrameWork.int2Color(isoInfo.crColor);
                // The slot is marked transparent only when Alpha is exactly 1.
                UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[i].flag_Transparent = isoInfo.Alpha == 1;
                UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[i].Index = i;
                // The bar location on the palette is computed from the same max and min
                // temperatures stored above.
                UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[i].colorPiceLoc = UC_IR_SubWin.operatePalette.getISObarSize(UC_IR_SubWin,
                    isoInfo.fMaxTemp, isoInfo.fMinTemp);
                i++;
            }
        }

        //获取通道标注层信息
        private void GetChannelDescriptionLayerInfo(UserC_IR_SubWin UC_IR_SubWin)
        {
            // Any exception is logged and shown in a message box. Comments created before the
            // failure stay on the window, and the final DrawChannel is skipped.
            try
            {
                COMMENT_INFO[] pCmtInfo;
                COMMENT_INFO cmtInfo;
                string szText;
                int iCmtCnt;
                MileRex.Data.DataChannelSubItem.DataDescription dataDescriptionNew;
                FONT_PARAM tpfp = new FONT_PARAM();

                //加载标注层信息至通道对象
                MileRex.FrameWork.FrameWork.LoadChannelObject(
                    UC_IR_SubWin.dcl.channel_Id,
                    FrameWork.TempPlugin.Text_Comment);

                //取标注条数 取空指针,返回总条数
                iCmtCnt = FrameWork.FrameWork.GetAllCommentInfo(UC_IR_SubWin.dcl.channel_Id, null, 0);

                //无标注
                if (iCmtCnt < 1)
                {
                    return;
                }
                //分配内存空间
                pCmtInfo = new COMMENT_INFO[iCmtCnt];

                //从通道中读标注信息至分配的内存空间
                FrameWork.FrameWork.GetAllCommentInfo(UC_IR_SubWin.dcl.channel_Id, pCmtInfo, iCmtCnt);

                // One DataDescription object is filled again for every comment. Wherever the data
                // is kept on the channel or on a chart, the result of CopyTo is stored rather than
                // this shared object.
                dataDescriptionNew = new MileRex.Data.DataChannelSubItem.DataDescription();

                //将标注信息赋给新建的标注数据
                foreach (COMMENT_INFO info in pCmtInfo)
                {
                    cmtInfo = info;

                    szText = cmtInfo.szComment;
                    // Owner id 0 is the channel-level comment. Its text has "&#&" replaced by " :
                    // " first and then "##" by "#", so "Max&#&35##" becomes "Max : 35#". Comments
                    // owned by a layer keep their text unchanged.
                    if (cmtInfo.iOwnerId == 0)
                    {
                        szText = szText.Replace("&#&", " : ");
                        szText = szText.Replace("##", "#");
                    }
                    
                    dataDescriptionNew.descripton = szText;
                    tpfp = new FONT_PARAM();
                    dataDescriptionNew.description_ForeColor = FrameWork.FrameWork.int2Color(cmtInfo.FontParam.FontColor);
                    dataDescriptionNew.description_Font = cmtInfo.FontParam.FONT_PARAM2Font();
                    dataDescriptionNew.backgroundSet.color = FrameWork.FrameWork.int2Color(cmtInfo.BkColor);
                    // Here an Alpha of 0 means the background is transparent.
                    dataDescriptionNew.backgroundSet.flag_Transparent = (cmtInfo.Alpha == 0 ? true : false);
                    dataDescriptionNew.line_W = cmtInfo.BorderWidth;                    
                    tpfp.Font2FONT_PARAM(dataDescriptionNew.description_Font, dataDescriptionNew.description_ForeColor);
                    // Sets the show flags and the first-line text from the comment text just
                    // assigned.
                    getDescriptionState(dataDescriptionNew);

                    //新建的通道标注数据作为新的通道标注信息
                    if (cmtInfo.iOwnerId == 0)
                    {
                        UC_IR_SubWin.dcl.IrSet_DataDescription = dataDescriptionNew.CopyTo();
                    }
                    else 
                    {
                        ChartInfo chartIsotherm =  getDescriptionParent(UC_IR_SubWin, cmtInfo.iOwnerId);
                        if (chartIsotherm != null)
                        {
                            chartIsotherm.dataDescription = dataDescriptionNew.CopyTo();
                        }

                    }
                    //根据标注信息创建标注
                    UC_IR_SubWin.dwg.creatDescription(cmtInfo.iOwnerId, dataDescriptionNew, false);
                }

                //更新图像
                MileRex.FrameWork.FrameWork.DrawChannel(UC_IR_SubWin.dcl.channel_Id);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex, "");
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Sets show flags from the label strings found in the description, and sets text to its
        /// first line. Each label is looked up by resource key, and a flag is set to true when the
        /// description contains that label (ordinal, case-sensitive). Flags are only ever set to
        /// true here; only flag_Show is assigned in every case, and it ends true when any label
        /// matched. A null descripton throws at Split.
        /// </summary>
        public void getDescriptionState(MileRex.Data.DataChannelSubItem.DataDescription dataDescription)
        {
            // Lines split only on "\r\n", and empty lines are dropped. "A\r\n\r\nB" gives ["A",
            // "B"], so text becomes "A". An empty description gives no lines, and text keeps its
            // old value.
            string[] strs = dataDescription.descripton.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            bool flagShow = false;
            string fileNameLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L0373");
            if (dataDescription.descripton.Contains(fileNameLabel))
            {
                dataDescription.flag_showFileName = true;
                flagShow = true;
            }
            string maxTempLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L08301");
            if (dataDescription.descripton.Contains(maxTempLabel))
            {
                dataDescription.flag_showMaxTemp = true;
                flagShow = true;
            }
            string avgTempLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L0259");
            if (dataDescription.descripton.Contains(avgTempLabel))
            {
                dataDescription.flag_showAvegTemp = true;
                flagShow = true;
            }
            string tempAdjustLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L0264");
            if (dataDescription.descripton.Contains(tempAdjustLabel))
            {
                dataDescription.flag_showTempAdjust = true;
                flagShow = true;
            }
            string areaLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L0942");
            if (dataDescription.descripton.Contains(areaLabel))
            {
                dataDescription.flag_showArea = true;
                flagShow = true;
            }
            string sensorTempLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L1007");
            if (dataDescription.descripton.Contains(sensorTempLabel))
            {
                dataDescription.flag_showSensorTemp = true;
                flagShow = true;
            }
            string emissivityLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L08304");
            if (dataDescription.descripton.Contains(emissivityLabel))
            {
                dataDescription.flag_showEmissivty = true;
                flagShow = true;
            }
            string distanceLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L0247");
            if (dataDescription.descripton.Contains(distanceLabel))
            {
                dataDescription.flag_showDistance = true;
                flagShow = true;
            }
            string humidityLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L0263");
            if (dataDescription.descripton.Contains(humidityLabel))
            {
                dataDescription.flag_showHumidity = true;
                flagShow = true;
            }
            string ambientTempLabel = fm.languageFun.getResourceStr(DataResouce.Form, "L0245");
            if (dataDescription.descripton.Contains(ambientTempLabel))
            {
                dataDescription.flag_showEven_Temp = true;
                flagShow = true;
            }
            dataDescription.flag_Show = flagShow;
            if (strs.Length > 0)
            {
                dataDescription.text = strs[0];
            }
        }
        /// <summary>
        /// Returns the first chart found in chartInfoDic whose LayerId equals parentID and which is
        /// not itself a description. Returns null when none matches. If several charts share the
        /// id, whichever the dictionary enumerates first wins.
        /// </summary>
        public ChartInfo getDescriptionParent(UserC_IR_SubWin UC_IR_subwin, int parentID)
        {
            foreach(ChartInfo chart in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (chart.chartParam.LayerId == parentID && chart.chart_id != Graphic.Description)
                {
                    return chart;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same test as getDescriptionParent, so for the same id both methods return the
        /// same chart.
        /// </summary>
        public ChartInfo getIsothermLayerID(UserC_IR_SubWin UC_IR_subwin, int layerID)
        {
            foreach (ChartInfo chart in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (chart.chartParam.LayerId == layerID && chart.chart_id != Graphic.Description)
                {
                    return chart;
                }
            }
            return null;
        }

        //获取通道温度曲线信息
        private void GetChannelTempDifferenceLayerInfo(UserC_IR_SubWin UC_IR_SubWin)
        {
            try
            {
                TEMP_DIFF_LINE_INFO[] pDifLineInfo;
                int iDifLineCnt;
                ChartInfo chart_info;
                Point[] p;

                //加载温差信息至通道对象
                MileRex.FrameWork.FrameWork.LoadChannelObject(
                    UC_IR_SubWin.dcl.channel_Id,
                     TempPlugin.Temperature_DifferenceGroup);

                //取通道中温差条数 取空指针,返回总条数
                iDifLineCnt = FrameWork.FrameWork.GetAllTempDiffLineInfo(UC_IR_SubWin.dcl.channel_Id, null, 0);

                if (iDifLineCnt < 1)
                {
                    return;
                }
                //分配内存空间
                pDifLineInfo = new TEMP_DIFF_LINE_INFO[iDifLineCnt];

                //从通道中读温差信息至分配的内存空间
                FrameWork.FrameWork.GetAllTempDiffLineInfo(UC_IR_SubWin.dcl.channel_Id, pDifLineInfo, iDifLineCnt);
                
                //将温差信息赋给通道显示模块的相应结构
                foreach (TEMP_DIFF_LINE_INFO difLineInfo in pDifLineInfo)
                {
                    // A new ChartInfo is made for each line so that no two dictionary entries
                    // share one object.
                    chart_info = new ChartInfo();

                    //根据层SN,参数生成新的温差曲线
                    p = new Point[2];
                    p[0] = difLineInfo.ptBegin;
                    p[1] = difLineInfo.ptEnd;
                    // The drawing chart is created at the begin point only; both points are stored
                    // in pPoint further down.
                    UC_IR_SubWin.dwg.creatChart(
                        Graphic.TempDiff,
                        p[0],
                        false);
                    UC_IR_SubWin.dwg.initChartInfoData(chart_info, 
                        UC_IR_SubWin.dwg.m_dataGraph);

                    // flag_fromFile marks the chart as loaded from the file rather than drawn by
                    // the user.
                    chart_info.flag_fromFile = true;
                    chart_info.chartParam.pPoint = p;
                    // The key is addSn as it stands after creatChart. If that key is already in
                    // chartInfoDic, Add throws, and the catch ends the loop.
                    UC_IR_SubWin.dwg.m_dataGraph.chartInfoDic.Add(UC_IR_SubWin.dwg.m_dataGraph.addSn, chart_info);
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex, "");
                MessageBox.Show(ex.ToString());
            }
        }

        //用于宽线绘制时显示的点
        public Point[] convertPolPoint(Point[] point,ChartInfo chartInfo)
        {            
            // For layer types 5 and 6 a new array one longer is returned, with the last point
            // repeated, and VertexNum is set to the original count. [A, B, C] becomes [A, B, C, C]
            // with VertexNum 3. Other types get the same array back unchanged. An empty array with
            // type 5 or 6 throws at point[point.Length - 1].
            if(chartInfo.chartParam.LayerTypeId == 5 || chartInfo.chartParam.LayerTypeId == 6)
            {
                Point[] newPoint = new Point[point.Length + 1];
                int i = 0;
                foreach (var p in point)
                {
                    newPoint[i] = p;
                    i++;
                }
                newPoint[newPoint.Length - 1] = point[point.Length - 1];
                chartInfo.chartParam.VertexNum = (short)point.Length;
                return newPoint;
            }
            return point;
        }

       //打开文件中保存的图层的信息
        public void GetFileLayerInfo(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_SubWin)
        {
            // infoTemp is passed to ReadData as the value to fall back on, and the result replaces
            // it.
            DataGraphTemplate infoTemp = new DataGraphTemplate();
            //确定读取该文件信息的方式
            infoTemp = IFormatterSet.ReadData<DataGraphTemplate>(UC_IR_SubWin.dcl.template_Path, infoTemp);
        //判断模板文件和通道数据是否匹配
            if (infoTemp.imageSize.size_original != UC_IR_SubWin.dcl.imageSize.size_original)
            {
                // When the template's original image size differs from the channel's, a message is
                // shown and the existing graphics are left untouched.
                MessageBox.Show(fm.languageFun.GetFormText("L1038"));
                return;
            }

            // All current graphics are cleared before the template charts are added, in list
            // order.
            UC_IR_SubWin.DeleteAllGraph();
            foreach (ChartInfo chartInfo in infoTemp.listChartInfo)
            {
                fm.openTemplateFile.addChart(UC_IR_SubWin, chartInfo);
            }
        }

        /// <summary>
        /// 改变红外通道温度范围(标尺)
        /// </summary>
        /// <param name="UC_IR_SubWin"></param>
        public void AreaAdjusted(UserC_IR_SubWin UC_IR_SubWin, ChartInfo chart_info)
        {
            // Only charts that count as layers change the range; other chart kinds return at once.
            if (!fm.aFunction.checkGraphicIsLayer(chart_info.chart_id))
            {
                return;
            }
            float[] fTemp = new float[4];

            // Layer 0 sets the limit to -9999..9999 and redraws. The branch below sets the limit
            // without calling DrawChannel.
            if (chart_info.chartParam.LayerId == 0)
            {
                fm.convertTemp.SetTempLimit(UC_IR_SubWin.dcl.channel_Id, 0, -9999.0f, 9999f);
                FrameWork.FrameWork.DrawChannel(UC_IR_SubWin.dcl.channel_Id);
                return;
            }

            // GetTempStatistics fills the first three slots. Only fTemp[0] and fTemp[1] are passed
            // on, as the lower and upper bound arguments of SetTempLimit.
            FrameWork.FrameWork.GetTempStatistics(UC_IR_SubWin.dcl.channel_Id, chart_info.chartParam.LayerId, 
                ref fTemp[0], ref fTemp[1], ref fTemp[2]);

            fm.convertTemp.SetTempLimit(
                UC_IR_SubWin.dcl.channel_Id,
                0,
                fTemp[0],
                fTemp[1]);
        }
        /// <summary>
        /// Returns the whole-image max, min, average and centre temperatures and refreshes the
        /// scale labels unless the analysis is locked. If the content window, the IR sub-window or
        /// the scale panel is null, it returns an empty SpecificPoints and leaves the labels as
        /// they were.
        /// </summary>
        public SpecificPoints updataScaleMaxMinTemp(FormAnalysis fAnalysis)
        {
            if (fAnalysis.UC_C_subwin == null ||
                fAnalysis.UC_C_subwin.UC_IR_subwin == null ||
                fAnalysis.UC_C_subwin.UC_PS_fAnalysis == null)
            {
                return new SpecificPoints();
            }
            //获取红外通道的温度
            SpecificPoints points = getSpecificPointsTemp(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl);
            // When bFlagLock is set, the temperatures are still read, but the scale labels are not
            // updated.
            if (fAnalysis.bFlagLock)
            {
                return points;
            }
            getRealLevelSpanTemp(fAnalysis.UC_C_subwin.UC_IR_subwin);
            return points;
        }
        /// <summary>
        /// Shows the level and span bounds on the scale labels. In Auto adjust mode they come from
        /// GetLevelSpanTemp. In any other mode temp_Lx[0] and [1] are used as max and min. The
        /// exception is max at or above 9999 with min at or below -273: then the channel's values
        /// are used instead. For example, temp_Lx {9999, -273} shows the channel's values, while
        /// {50, 20} shows 50 and 20.
        /// </summary>
        public void getRealLevelSpanTemp(UserC_IR_SubWin UC_IR_subwin)
        {
            float max = 0.0f, min = 0.0f;
            //从图谱应用中获取红外的温度信息
            fm.convertTemp.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref min, ref max);
            if (UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode != ImageAdjustMode.Auto)
            {
                float temp_Max = UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[0];
                float temp_Min = UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[1];
                if ((temp_Max >= 9999f && temp_Min <= -9999f) || 
                    (temp_Max >= 9999f && temp_Min <= -273f))
                {
                    temp_Max = max;
                    temp_Min = min;
                }
                else 
                {
                    max = temp_Max;
                    min = temp_Min;
                }
            }
            fm.proFunction.updataScaleMaxMinTempEx(UC_IR_subwin.fAnalysis, max, min);
        }
        /// <summary>
        /// Unlike getRealLevelSpanTemp, always shows the channel's level and span bounds, whatever
        /// the adjust mode.
        /// </summary>
        public void getAutoLevelSpanTemp(UserC_IR_SubWin UC_IR_subwin)
        {
            float max = 0.0f, min = 0.0f;
            //从图谱应用中获取红外的温度信息
            fm.convertTemp.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref min, ref max);
            fm.proFunction.updataScaleMaxMinTempEx(UC_IR_subwin.fAnalysis, max, min);
        }
        /// <summary>
        /// Writes both temperatures, converted to text with their unit, into the scale panel's
        /// labels. The caller must make sure fAnalysis.UC_C_subwin and its UC_PS_fAnalysis are not
        /// null.
        /// </summary>
        public void updataScaleMaxMinTempEx(FormAnalysis fAnalysis, float max, float min)
        {
            float temp_Max = max;
            float temp_Min = min;
            //显示
            fAnalysis.UC_C_subwin.UC_PS_fAnalysis.label_max_temp.Text = fm.convertTemp.convertTempDataToStrAddUnit(
                temp_Max,
                true);
            fAnalysis.UC_C_subwin.UC_PS_fAnalysis.label_min_temp.Text = fm.convertTemp.convertTempDataToStrAddUnit(
                temp_Min,
                true);

        }
        /// <summary>
        /// A null dcl returns a freshly constructed SpecificPoints without querying the channel.
        /// Otherwise all four points are queried on layer 0 of the channel.
        /// </summary>
        public SpecificPoints getSpecificPointsTemp(DataChannel dcl)
        {
            SpecificPoints points = new SpecificPoints();
            SpecificPoint spMax = new SpecificPoint();
            SpecificPoint spMin = new SpecificPoint();
            SpecificPoint spAve = new SpecificPoint();
            SpecificPoint spCenter = new SpecificPoint();
            if(dcl == null)
            {
                return points;
            }
            //获取在线图文件的最大,最小,平值,中心温度
            fm.convertTemp.GetSpecificPointTemp(dcl.channel_Id, 0, FrameWork.ANALYSISPOINTTYPE.ANALYSIS_MAX_POINT, ref spMax);
            fm.convertTemp.GetSpecificPointTemp(dcl.channel_Id, 0, FrameWork.ANALYSISPOINTTYPE.ANALYSIS_MIX_POINT, ref spMin);
            fm.convertTemp.GetSpecificPointTemp(dcl.channel_Id, 0, FrameWork.ANALYSISPOINTTYPE.ANALYSIS_AVERAGE, ref spAve);
            fm.convertTemp.GetSpecificPointTemp(dcl.channel_Id, 0, FrameWork.ANALYSISPOINTTYPE.ANALYSIS_CENTRAL_POINT, ref spCenter);

            points.aveTemp = spAve;
            points.center = spCenter;
            points.maxTemp = spMax;
            points.minTemp = spMin;

            return points;
        }

        /// <summary>
        /// 描述字符是否超长
        /// </summary>
        /// <param name="descripton"></param>
        /// <returns></returns>
        public string checkTheDescripton(string descripton, float fWinWidth, float fFontPt)
        {
            // 每行限制的字数
            int width_char = 1;
            // 总的字体长度
            int len_txt = descripton.Length;
            // 返回的字符串
            string result = descripton;

            // Characters per line: 32 for width 320, 36 for 384 and 64 for 640. Any other width
            // gives width/12 truncated, so 100 gives 8. A width under 12 gives 0; index is at
            // least 1 when compared, so no breaks are inserted.
            if (fWinWidth == 320)
            {
                width_char = 32;
            }
            else if (fWinWidth == 384)
            {
                width_char = 36;
            }
            else if (fWinWidth == 640)
            {
                width_char = 64;
            }
            else
            {
                width_char = (int)fWinWidth / 12;
            }
            // 换行参数
            int index = 0;
            int inserted = 0;
            // inserted counts the "\r\n" pairs already added, so i + inserted is character i's
            // position in result. The break goes before the character that completes each count.
            // With 3 per line, "abcdef" becomes "ab\r\ncde\r\nf". Line breaks already in the text
            // count as characters.
            for (int i = 0; i < len_txt; i++)
            {
                
                index++;
                if (index == width_char)
                {
                    index = 0;
                    result = result.Substring(0, i + inserted) + '\r' + '\n' + result.Substring(i + inserted);
                    inserted += 2;
                }
            }
            return result;
        }

        //主动更改图谱通道的参数
        public void operateChannel(FormAnalysis fAnalysis)
        {
            // In Vidzard mode only the graph template is handled, and the palette is reset when
            // data is assigned by hand. Every other mode runs the full channel setup with chart
            // handling on.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                operateGraphTemplate(fAnalysis.UC_C_subwin.UC_IR_subwin,true);
                if (fm.dfm.m_dataAssign == DataAssign.From_Manual)
                {
                    resetPalleteIndex(fAnalysis.UC_C_subwin.UC_IR_subwin);
                }
            }
            else
            {
                operateChannel(fAnalysis, true);
            }

        }
        /// <summary>
        /// Runs the setup that follows opening an infrared channel. The order matters: templates
        /// and the focus range come before the early exit, and ISO, adjust style, font and the
        /// file-name comment come before the related files are opened.
        /// </summary>
        public void operateChannel(FormAnalysis fAnalysis, bool flagOperateChart)
        {
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            fm.aFunction.SetFormToolStipButton_FocusIR();

            //打开文件前的状态检查
            fm.openInterfaceFun.checkOpenCCDFile(UC_IR_subwin);
            operateGraphTemplate(UC_IR_subwin, flagOperateChart);
            getTempRange(UC_IR_subwin);

            // When checkFuctionState returns true, setup stops after the template and the focus
            // range: no palette reset, ISO, adjust style, comment or related files.
            if (fm.aFunction.checkFuctionState())
            {
                return;
            }
            // The palette is reset from the channel only when the infrared open-window setting has
            // no active palette and the data is assigned by hand.
            bool flagState = getActivePaletteState();
            if (!flagState && fm.dfm.m_dataAssign == DataAssign.From_Manual)
            {
                resetPalleteIndex(UC_IR_subwin);
            }
            // Channels from splicing skip the ISO settings and initChannelState.
            if (fAnalysis.channelMode != ChannelMode.S_AD_From_Splicing)
            {
                fm.proFunction.SetopenFileISO(UC_IR_subwin, fm.dfm.dataOpenWindow);
            fm.proFunction.initChannelState(UC_IR_subwin);
            }
            //窗口的温度范围不一样(三种状态),基于DLL默认的
            switch (fAnalysis.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_Splicing_From_IDE:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_IDE_S:
                case ChannelMode.D_From_IDE_D:
                    fm.proFunction.SetImageAdjustStyle(UC_IR_subwin, 0, UC_IR_subwin.dcl.IrSet_DataImageAdjust);
                    fm.proFunction.setTempRange(UC_IR_subwin);
                    break;
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_Merge_From_IDE:
                    break;
                case ChannelMode.S_AD_From_Memory:
                    if (fm.dfm.flag_operateMemoryChannel)
                    {
                        fm.openTemplateFile.operateIrChannel(fAnalysis);
                    }
                    break;
                default:
                    break;
            }
            // The comment font comes from the system chart defaults, with Arial 12.5 used when
            // none is set.
            UC_IR_subwin.dcl.IrSet_DataDescription.description_Font = fm.dfm.data_System_Chart.notesDefaultFont;
            if (UC_IR_subwin.dcl.IrSet_DataDescription.description_Font == null )
            {
                UC_IR_subwin.dcl.IrSet_DataDescription.description_Font = new Font("Arial", 12.5f);
            }
            //默认显示红外文件名
            if (fm.dfm.m_systemMode == SystemMode.Report 
                && fm.dfm.data_System_Application.flag_showIrFileName)
            {
                switch (UC_IR_subwin.dcl.channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S:
                    case ChannelMode.S_Merge_From_IDE:
                    case ChannelMode.S_Splicing_From_IDE:
                        if (UC_IR_subwin.dcl.streamFile == null)
                        {
                            UC_IR_subwin.dcl.IrSet_DataDescription.flag_showFullName = fm.dfm.data_System_Application.flag_showIrFileName;
                            getDescriptionText(UC_IR_subwin, UC_IR_subwin.dcl.IrSet_DataDescription,0);
                            UC_IR_subwin.dwg.creatDescription(0, UC_IR_subwin.dcl.IrSet_DataDescription, true);
                        }
                        break;
                    default:
                        return;
                }
            }
            // Related files are opened only for channels opened from files in these IDE modes.
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_Splicing_From_IDE:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    openRelatingFile();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// With "open relating files" set, opening a file also opens the files of the chosen folder
        /// that match the filter, until the set count of them has opened. Files opened this way
        /// open no relating files of their own.
        /// </summary>
        public void openRelatingFile()
        {
            DataOpenWindow dataOpenWindow = fm.dfm.dataOpenWindow;
            // Returns when the option is off, a batch is already being opened, the count is not
            // positive or the folder does not exist.
            if (!dataOpenWindow.flag_openRelatingFile || dataOpenWindow.flag_startOpenRelatingFiles
                || dataOpenWindow.openFileCount <= 0 || !System.IO.Directory.Exists(dataOpenWindow.strOpenDirction))
            {
                return;
            }
            // With no filter set, every file in the folder matches.
            string filter = string.IsNullOrEmpty(dataOpenWindow.strFilter) ? "*" : dataOpenWindow.strFilter;
            // GetFiles with two arguments searches only the top folder, not its subfolders.
            string[] files = System.IO.Directory.GetFiles(dataOpenWindow.strOpenDirction, filter);
            // An ordinal, case-insensitive sort fixes the order in which the files open.
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            // The flag is set before opening, so channels opened from this batch that reach this
            // method return at the check above. finally clears it even when opening throws.
            dataOpenWindow.flag_startOpenRelatingFiles = true;
            try
            {
                fm.openInterfaceFun.openSystemChannelFils(files);
            }
            finally
            {
                dataOpenWindow.flag_startOpenRelatingFiles = false;
            }
        }

        /// <summary>
        /// Reads the active-palette flag from the infrared entry of the open-window settings,
        /// indexed by ChannelType.INFRARED.
        /// </summary>
        public bool getActivePaletteState()
        {
            return fm.dfm.data_System_Image.dataOpenWindow[(int)ChannelType.INFRARED].flagActivePalette;
        }
        public void getTempRange(UserC_IR_SubWin UC_IR_subwin)
        {
       
            // The focus range is read only when data is assigned by hand; otherwise the stored
            // range stays.
            if (fm.dfm.m_dataAssign != DataAssign.From_Manual)
            {
                return;
            }
            // The channel's focus range is written by ref straight into the image-adjust min and
            // max fields.
            FrameWork.FrameWork.GetFocusTempRange(UC_IR_subwin.dcl.channel_Id,
                ref UC_IR_subwin.dcl.IrSet_DataImageAdjust.fMinTempRange,
                ref UC_IR_subwin.dcl.IrSet_DataImageAdjust.fMaxTempRange);

        }
        public void resetPalleteIndex(UserC_IR_SubWin UC_IR_subwin)
        {

            int index;
            // Only these channel modes take their palette from the channel; any other mode leaves
            // the palette unchanged.
            switch (UC_IR_subwin.dcl.channelMode)
            {

                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_Splicing_From_IDE:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_IDE_S:
                case ChannelMode.D_From_IDE_D:
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    break;
                default:
                    return;
            }
            index = FrameWork.FrameWork.GetColorScaleId(
                    UC_IR_subwin.dcl.channel_Id);
            // A negative colour-scale id leaves the palette unchanged.
            if (index < 0)
            {
                return;
            }
            int list_Palette_index = 0;
            bool flagReverse = false;
            // Maps the channel's colour-scale id to a palette-list index and a reverse flag: 0 →
            // 0; 1 → 0 reversed; 2 → 4; 3 → 1; 4 → 2; 5 → 2 reversed. Any other id gives 0, not
            // reversed. For example, id 5 stores a CopyTo of list_Palette[2] with flag_Reverse
            // true. list_Palette needs at least five entries for id 2.
            switch (index)
            {
                case 0:
                    list_Palette_index = 0;
                    flagReverse = false;
                    break;
                case 1:
                    list_Palette_index = 0;
                    flagReverse = true;
                    break;
                case 2://黑热
                    list_Palette_index = 4;
                    break;
                case 3://白热
                    list_Palette_index = 1;
                    break;
                case 4:
                    list_Palette_index = 2;
                    break;
                case 5:
                    list_Palette_index = 2;
                    flagReverse = true;                   
                    break;
                default:
                    break;
            }
            UC_IR_subwin.dcl.IrSet_DataPalette.paletteType = fm.dfm.list_Palette[list_Palette_index].CopyTo();                
            UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse = flagReverse;
           
        }
        /// <summary>
        /// Runs the same sequence as operateChannel(fAnalysis, flagOperateChart) but leaves out the
        /// focus-range read, the palette reset, setTempRange in the IDE modes and the default
        /// comment font.
        /// </summary>
        public void operateChannelState(FormAnalysis fAnalysis, bool flagOperateChart)
        {
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            fm.aFunction.SetFormToolStipButton_FocusIR();

            //打开文件前的状态检查
            fm.openInterfaceFun.checkOpenCCDFile(UC_IR_subwin);
            operateGraphTemplate(UC_IR_subwin, flagOperateChart);

            if (fm.aFunction.checkFuctionState())
            {
                return;
            }

            if (fAnalysis.channelMode != ChannelMode.S_AD_From_Splicing)
            {
                fm.proFunction.SetopenFileISO(UC_IR_subwin, fm.dfm.dataOpenWindow);
                fm.proFunction.initChannelState(UC_IR_subwin);
            }
            //窗口的温度范围不一样(三种状态),基于DLL默认的
            switch (fAnalysis.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_Splicing_From_IDE:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_IDE_S:
                case ChannelMode.D_From_IDE_D:
                    fm.proFunction.SetImageAdjustStyle(UC_IR_subwin, 0, UC_IR_subwin.dcl.IrSet_DataImageAdjust);
                    break;
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.S_AD_From_USB:
                case ChannelMode.S_Merge_From_IDE:
                    break;
                case ChannelMode.S_AD_From_Memory:
                    if (fm.dfm.flag_operateMemoryChannel)
                    {
                        fm.openTemplateFile.operateIrChannel(fAnalysis);
                    }
                    break;
                default:
                    break;
            }
            //默认显示红外文件名
            if (fm.dfm.m_systemMode == SystemMode.Report
                && fm.dfm.data_System_Application.flag_showIrFileName)
            {
                switch (UC_IR_subwin.dcl.channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S:
                    case ChannelMode.S_Merge_From_IDE:
                    case ChannelMode.S_Splicing_From_IDE:
                        if (UC_IR_subwin.dcl.streamFile == null)
                        {
                            UC_IR_subwin.dcl.IrSet_DataDescription.flag_showFullName = fm.dfm.data_System_Application.flag_showIrFileName;
                            getDescriptionText(UC_IR_subwin, UC_IR_subwin.dcl.IrSet_DataDescription, 0);
                            UC_IR_subwin.dwg.creatDescription(0, UC_IR_subwin.dcl.IrSet_DataDescription, true);
                        }
                        break;
                    default:
                        return;
                }
            }
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_Splicing_From_IDE:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    openRelatingFile();
                    break;
                default:
                    break;
            }
        }

        //根据打开方式判断给红外模块分配的内存
        public void operateGraphTemplate(UserC_IR_SubWin UC_IR_subwin, bool flagOperateChart)
        {
            // Nothing is done while a template file is being opened.
            if (fm.openTemplateFile.flag_openTemplate)
            {
                return;
            }
            //从打开方式打开周期性文件
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_Splicing_From_IDE: 
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_IDE_S:
                case ChannelMode.D_From_IDE_D:
                    // In these modes the template opens only when flagOperateChart is set. In
                    // S_Merge_From_IDE it always opens, and in other modes it never does.
                    if (flagOperateChart)
                    {
                        fm.proFunction.OpenGraphTemplate(UC_IR_subwin, UC_IR_subwin.dcl.flag_Template);
                    }                    
                    break;
                case ChannelMode.S_Merge_From_IDE:
                    fm.proFunction.OpenGraphTemplate(UC_IR_subwin, UC_IR_subwin.dcl.flag_Template);
                    break;
                default:
                    break;
            }
        }

        //打开温度曲线
        public void operateTrend(FormTrend fTrend)
        {
            // Chart settings are applied to the trend chart only when the data was assigned by
            // copying; otherwise nothing changes.
            if (fm.dfm.m_dataAssign == DataAssign.From_Copy)
            {
                ChartFunction cFunction = new ChartFunction(fm);
                cFunction.SetChartSet(fTrend.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475,
                fTrend.UC_C_trend.dataTrend.data_TrendSet);
            }
        }
        public bool selectChartState(UserC_IR_SubWin UC_IR_subwin)
        {
            // True only when the modify position is not Null and the current sn is not "-1".
            if (UC_IR_subwin.dwg.m_ModifyInfo.m_position != GraphicPoisition.Null &&
                UC_IR_subwin.dwg.m_dataGraph.sn != "-1")
            {
                return true;
            }
            return false;
        }

        //验证版本的有效性
        public bool checkCDkey()
        {

            int modeInt = 0;
            int ret = 0;
            // A non-zero result from CheckRegInfo opens the registration dialog modally. A zero
            // result returns true without showing it.
            ret = FrameWork.FrameWork.CheckRegInfo(ref modeInt);
            if (ret != 0)
            {
                FormRegister_L0984 fRegister = new FormRegister_L0984(fm);
                fRegister.ShowDialog();
                // If the dialog ends without a valid key, the application is asked to exit and
                // false is returned. Callers should stop on false, because Application.Exit does
                // not end the calling code by itself.
                if (fRegister.checkKey == false)
                {
                    Application.Exit();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes the system settings to the .init files in tempPath that DataFormMain reads at
        /// start. The temperatures it converts from Celsius when reading are stored in Celsius.
        /// </summary>
        public void SaveSystemData()
        {
            DataFormMain dfm = fm.dfm;
            // Each file name is appended to tempPath with no separator added, so tempPath must end
            // with one.
            string path = dfm.filePathSystem.tempPath;

            // The conversions are done on the objects returned by CopyTo, not on dfm's own fields.
            var image = dfm.data_System_Image.CopyTo();
            // A null defineTemp array is written as it is.
            if (image.imageAdjust.defineTemp != null)
            {
                for (int i = 0; i < image.imageAdjust.defineTemp.Length; i++)
                {
                    // The user-defined temperatures are converted from the current system standard
                    // dfm.tempStandard to Celsius.
                    image.imageAdjust.defineTemp[i] = fm.convertTemp.convertTempData(image.imageAdjust.defineTemp[i], dfm.tempStandard, TemperatureStandard.C);
                }
            }
            var tempCalculate = IFormatterSet.CopyTo(dfm.data_System_TempCalculate);
            // These two values are converted from the standard stored with them, tempStander, not
            // from the system standard.
            tempCalculate.tempParameter.tempParameterStruct.temp_adjust = fm.convertTemp.convertTempData(tempCalculate.tempParameter.tempParameterStruct.temp_adjust, tempCalculate.tempParameter.tempParameterStruct.tempStander, TemperatureStandard.C);
            tempCalculate.tempParameter.tempParameterStruct.evn_temp = fm.convertTemp.convertTempData(tempCalculate.tempParameter.tempParameterStruct.evn_temp, tempCalculate.tempParameter.tempParameterStruct.tempStander, TemperatureStandard.C);

            IFormatterSet.WriteData(path + "Data_System_Application.init", dfm.data_System_Application);
            IFormatterSet.WriteData(path + "Data_System_Chart.init", dfm.data_System_Chart);
            IFormatterSet.WriteData(path + "Data_System_File.init", dfm.data_System_File);
            IFormatterSet.WriteData(path + "Data_System_Image.init", image);
            IFormatterSet.WriteData(path + "Data_System_Report.init", dfm.data_System_Report);
            IFormatterSet.WriteData(path + "Data_System_TempCalculate.init", tempCalculate);
            IFormatterSet.WriteData(path + "Data_System_Isotherm.init", dfm.data_System_Isotherm);
            IFormatterSet.WriteData(path + "Data_System_Std.init", dfm.data_System_std);
        }

        /// <summary>
        /// The palette a newly opened image gets: with flagActivePalette, the palette at index in
        /// the palette list; otherwise none (-1), and the SDK's own default applies.
        /// </summary>
        public void setSystemDefaultPalette(bool flagActivePalette, int index)
        {
            // An index outside the list, or an inactive palette, sends -1. The id sent is the
            // entry's own index field, not its position, so index 2 sends list_Palette[2].index.
            int paletteId = -1;
            if (flagActivePalette && index >= 0 && index < fm.dfm.list_Palette.Count)
            {
                paletteId = fm.dfm.list_Palette[index].index;
            }
            FrameWork.FrameWork.SetDefaultPalette(paletteId);
        }

        /// <summary>
        /// Sends the channel's isotherm bands to the SDK again, e.g. after its level and span
        /// changed.
        /// </summary>
        public void opreateIsotherm(UserC_IR_SubWin UC_IR_subwin)
        {
            operateLayersIsothermal(UC_IR_subwin, UC_IR_subwin.dcl.IrSet_DataIsotherm, new List<string> { "-1" }, false, -1, false);
        }

        /// <summary>
        /// The calibrated temperature range of a channel: [0] the highest, [1] the lowest.
        /// </summary>
        public float[] getCalibTempRange(int channelId)
        {
            float minTemp = 0, maxTemp = 0;
            // The channel call fills min and max by ref; they are returned max first, so min -20
            // and max 150 give {150, -20}.
            FrameWork.FrameWork.GetCalibTempRange(channelId, ref minTemp, ref maxTemp);
            return new float[] { maxTemp, minTemp };
        }

        /// <summary>
        /// Takes the calibrated range of the channel as its temperature range.
        /// </summary>
        public void getCalibTempRange(DataChannel dcl)
        {
            float[] calibRange = getCalibTempRange(dcl.channel_Id);
            // Slot 0 is the maximum and slot 1 the minimum, as returned by the overload above.
            dcl.IrSet_DataTempRange.fMaxTemp = calibRange[0];
            dcl.IrSet_DataTempRange.fMinTemp = calibRange[1];
        }

        /// <summary>
        /// Sharpens or smooths the image of the analysis window.
        /// </summary>
        public void imageProcess(FormAnalysis fAnalysis, ImageProcess process)
        {
            FrameWork.FrameWork.ChannelProcess(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, process);
        }

        /// <summary>
        /// The temperature under the measuring cursor of a chart.
        /// </summary>
        public float getVernierInfo(ChartInfo chartInfo)
        {
            // The cursor temperature is looked up by the chart's channel, its layer and the
            // cursor's own layer id.
            return FrameWork.FrameWork.GetLayerCursorTemp(chartInfo.channel_id, chartInfo.chartParam.LayerId, chartInfo.vernierInfo.LayerID);
        }

        //设置主窗体专业功能的按钮
        public void SetFormMainTSP_Btn()
        {
            Dictionary<string, ButtonFlag> dict = new Dictionary<string, ButtonFlag>();
            // The button flags are read from a file named by the flag path followed by the edition
            // name, with the empty dictionary as the fallback.
            dict = IFormatterSet.ReadData<Dictionary<string, ButtonFlag>>(
                fm.dfm.filePathSystem.systemButtonFlag + fm.dfm.SystemEdition.ToString(), dict);
            //设置菜单栏按钮隐藏/可见
            ToolMenuItem(fm.toolStrip_chart, dict);
            ToolMenuItem(fm.toolStrip_Graph, dict);
            ToolMenuItem(fm.toolStrip_file, dict);
            ToolMenuItem(fm.toolStrip_monitors, dict);
            ToolMenuItem(fm.toolStrip_Miscellaneous, dict);
            ToolMenuItem(fm.toolStrip_ImageEdit, dict);
            ToolMenuItem(fm.toolStrip_zoom, dict);
            ToolMenuItem(fm.toolStrip_font, dict);
            ToolMenuItem(fm.toolStrip_reportControl, dict);
            ToolMenuItem(fm.toolStrip_TempLabel, dict);
            // DoEvents processes pending window messages so that the visibility changes are
            // painted before the method returns.
            Application.DoEvents();
        }

    }
}
