/*
 * Gathers operations that the main form `fm` runs on infrared and visible-image windows. These
 * cover copying charts into a splicing channel, toggling temperature labels, creating and deleting
 * spot and line layers, drawing a grid bitmap, copying analysis, visible and trend data into
 * report templates, and opening fused infrared/visible channels. Nearly every method reads shared
 * state through `fm.dfm` (current object, system mode, file names, data-assign mode) and pushes
 * display changes through static `FrameWork.FrameWork` calls, usually ending with `DrawChannel` to
 * repaint. The copy methods switch `fm.dfm.m_dataAssign` to `From_Copy`, call
 * `initSinglePageStruct`, fill a `singlePageData` dictionary under the key "Defualt" and then open
 * a channel, setting the mode back to `New` at the end. The fuse methods store the infrared and
 * visible file names in `fm.dfm` before calling `openOtherForm`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// 专业化功能操作
    /// </summary>
    public partial class ProfessionalFunction
    {
        private const int ANIMATE_TIME = 100;

        /// <summary>
        /// Main form through which every method reaches system data, language texts and other
        /// helpers; it must be assigned before any method that uses it is called.
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// Set by `addChartToSplicingChannel` to the source channel's palette index when a
        /// whole-image rectangle is spliced; it is not read anywhere else in this class.
        /// </summary>
        public int PaletType = 0;

        #region 多通道visl 拼接用增加线，面
		/// <summary>
		/// 添加图表到拼接通道
		/// </summary>
		/// <param name="UC_IR_subwin_source"></param>
		/// <param name="chartSn"></param>
		public void addChartToSplicingChannel(UserC_IR_SubWin UC_IR_subwin_source, string chartSn)
        {
            // The splicing target is the analysis window for the current system mode; with no such
            // window nothing is added.
            FormAnalysis fAnalysis = fm.aFunction.getfAnalysis(fm.dfm.m_systemMode);
            if (fAnalysis == null)
            {
                return;
            }

			// The machine-type and `biSNormal` checks read the current object's analysis window
			// rather than `fAnalysis` found above. A `machineType` of 31 stops here after showing
			// message M090.
			if (fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType == 31)
			{
				MessageBox.Show(fm.languageFun.GetCodeText("M090"));
				return;
			}

			// `biSNormal` must be a multiple of 4. For example, 6 gives 6 % 4 = 2, so M091 is
			// shown and nothing is added, while 8 passes.
			if (fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.biSNormal % 4 != 0)
			{
				MessageBox.Show(fm.languageFun.GetCodeText("M091"));
				return;
			}

            // `chartInfoDic` of the target graph is keyed by chart sn and holds every chart
            // already spliced, which is what the duplicate check below relies on.
            MileRex.Data.DataChannelSubItem.DataGraph dg_target = fAnalysis.UC_C_subwin.UC_IR_subwin.dg;

            ChartInfo chartInfo = null;

            //区域、线、椭圆的sn在主通道中
            if (UC_IR_subwin_source.dg.chartInfoDic.ContainsKey(chartSn))
            {
                // Point, line, curve and vernier charts are never spliced; only other shapes
                // continue. When `chartSn` is not in the source dictionary, for example "-1", this
                // type check is skipped.
                ChartInfo chartInfo_source = UC_IR_subwin_source.dg.chartInfoDic[chartSn];

                switch (chartInfo_source.chart_id)
                {
                    case Graphic.Point:
                    case Graphic.Line:
                    case Graphic.Curve:
                    case Graphic.Vernier:
                        return;
                }
            }

            //已经添加过
            if (dg_target.chartInfoDic.ContainsKey(chartSn))
            {
                return;
            }

            //第一次拼接通道
            if (dg_target.chartInfoDic.Count == 0)
            {
                // When the target holds no charts yet, `strSplitingSn` is cleared so the first
                // spliced chart starts from an empty value.
                fm.dfm.strSplitingSn = "";
            }

            // An sn of "-1" splices the whole source image as a rectangle from (0,0) to (width-1,
            // height-1); a 640×480 source gives a far corner of (639,479).
            if (chartSn == "-1")
            {
                chartInfo = new ChartInfo();

                // The rectangle is created first, then `initChartInfoData` fills `chartInfo` from
                // the target graph, so these two calls keep this order.
                fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.creatChart(Graphic.Rectangle, new Point(), true);

                fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.initChartInfoData(chartInfo, dg_target);

                // A fresh GUID becomes both the chart's sn and `chartSn`, so the dictionary key
                // added below matches the chart's own sn.
                chartSn = chartInfo.sn = Guid.NewGuid().ToString();

                chartInfo.channel_id = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id;

                chartInfo.chartParam.pPoint[1].X = UC_IR_subwin_source.dcl.imageSize.size_original.Width - 1;
                chartInfo.chartParam.pPoint[1].Y = UC_IR_subwin_source.dcl.imageSize.size_original.Height - 1;

                // `SpliceChannel` receives the target channel, the source channel and source layer
                // 0 for the whole image, and returns the layer id in the target channel.
                chartInfo.chartParam.LayerId = FrameWork.FrameWork.SpliceChannel(chartInfo.channel_id, UC_IR_subwin_source.dcl.channel_Id, 0);
                PaletType = UC_IR_subwin_source.dcl.IrSet_DataPalette.paletteType.index;
            }
            else
            {
                // For an existing chart, `CopyTo` gives the object added to the target. It is
                // retargeted to the splicing channel, and its source layer id is passed to
                // `SpliceChannel`, which returns the target layer id.
                chartInfo = UC_IR_subwin_source.dg.chartInfoDic[chartSn].CopyTo();
                chartInfo.channel_id = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id;
                chartInfo.chartParam.LayerId = FrameWork.FrameWork.SpliceChannel(chartInfo.channel_id, UC_IR_subwin_source.dcl.channel_Id, chartInfo.chartParam.LayerId);
            }

            //返回-1代表过分割数大于32
            if (chartInfo.chartParam.LayerId < 0)
            {
                return;
            }
            // The name is the type's display text plus the per-type counter after incrementing. A
            // counter of 2 becomes 3 and is stored before being appended, so the name ends in "3"
            // and the next chart of that type ends in "4".
            chartInfo.chartParam.LayerName = fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.getChartDisplay((Graphic)chartInfo.chartParam.LayerTypeId) + (++fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.m_dataGraph.countChart[(int)chartInfo.chartParam.LayerTypeId]);
            // Registers the same name with the framework layer so the drawn layer and the stored
            // `chartInfo` agree.
            FrameWork.FrameWork.SetLayerName(chartInfo.channel_id, chartInfo.chartParam.LayerId, chartInfo.chartParam.LayerName);

            // The chart enters the target dictionary only after its layer id has passed the
            // negative check, so a rejected splice leaves no entry behind.
            dg_target.chartInfoDic.Add(chartSn, chartInfo);

            // The splice settings list is refreshed only when that control exists; otherwise only
            // the data and the drawing change.
            if (fAnalysis.UC_SpliceSet != null)
            {
                //先加入数据再进行序号设置
                fAnalysis.UC_SpliceSet.UpDataListView();
            }

            // Repaints the splicing channel so the new layer appears.
            FrameWork.FrameWork.DrawChannel(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            // The window's scale, read when it opened empty, shows the temperatures it holds now.
            updataScaleMaxMinTemp(fAnalysis);
        }
        #endregion

        #region 多通道visl 拼接用线，面 图表分割编辑
        public void editSplicingChannelChart(UserC_IR_SubWin UC_IR_subwin, int layerID)
        {
            // Source windows in `S_AD_From_Splicing` mode are ignored; only charts from other
            // windows are mirrored into the splicing target.
            if (UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                return;
            }

            FormAnalysis fAnalysis = fm.aFunction.getfAnalysis(fm.dfm.m_systemMode);

            if (fAnalysis == null)
            {
                return;
            }

            MileRex.Data.DataChannelSubItem.DataGraph dg_target = fAnalysis.UC_C_subwin.UC_IR_subwin.dg;

            ChartInfo chartInfo = null;

            // Every source chart is checked. Only layer-type charts whose `LayerId` equals
            // `layerID` and whose sn already exists in the target are updated, and the loop keeps
            // going, so several matches all get updated.
            foreach (ChartInfo chartInfoSource in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (!fm.aFunction.checkGraphicIsLayer(chartInfoSource.chart_id))
                {
                    continue;
                }

                if (chartInfoSource.chartParam.LayerId != layerID || !dg_target.chartInfoDic.ContainsKey(chartInfoSource.sn))
                {
                    continue;
                }

                chartInfo = dg_target.chartInfoDic[chartInfoSource.sn];

                // A new array is sized to the source's point count, so the target follows shapes
                // whose number of points changed, and each point's X and Y are copied into it.
                chartInfo.chartParam.pPoint = new Point[chartInfoSource.chartParam.pPoint.Length];

                int i = 0;

                foreach (Point p in chartInfoSource.chartParam.pPoint)
                {
                    chartInfo.chartParam.pPoint[i].X = p.X;

                    chartInfo.chartParam.pPoint[i].Y = p.Y;

                    i++;
                }
            }
        }
        #endregion

        #region 调色板 修改中的 接口方法
        public void setTemReference(int iChannelId, int iLayerId, float fRefTemp, bool flagUse)
        {
            ///iChannelId，通道序号，目前为0；iLayerId，图层序号，目前为0；fRefTemph为参考温度，flagUse为是否使用参考温度
            ///

            fRefTemp = fm.convertTemp.convertTempData(fRefTemp, true);

            // The reference temperature is converted first. Any converted value of zero or below
            // forces `flagUse` to false, so a nonpositive reference is never applied.
            if (fRefTemp <= 0)
            {
                flagUse = false;
            }

            // Pushes the converted temperature and the possibly cleared flag to the framework for
            // the given channel and layer.
            FrameWork.FrameWork.SetTempReference(iChannelId, iLayerId, fRefTemp, flagUse);
        }
        #endregion

        #region 跟踪十字线的光标温度标签
        /// <summary>
        /// 跟踪十字线的光标温度标签
        /// </summary>
        private void CursorTempShow(UserC_IR_SubWin UC_IR_subwin, bool bIshow)
        {
            // Label index 2 is the cursor-point label, as the cases in `setLableImageData` show.
            // Its colour and show flags become the cursor display options.
            MileRex.Data.DataChannelSubItem.DataImageLable dig = UC_IR_subwin.dcl.IrSet_DataImageLable;

            CURSOR_POINT_INFO_DISPLAY info = new CURSOR_POINT_INFO_DISPLAY();

            // The cursor info is sent with x = -100 and y = 0 rather than a mouse position;
            // `lableImage` later sends real mouse positions with the same options.
            info.x = -100;

            info.y = 0;

            info.sTempOption.crColor = FrameWork.FrameWork.Color2Int(dig.tempLable[2].color);
            info.sTempOption.bShow = dig.tempLable[2].flag;
            info.sTempOption.bShowCoordinate = dig.tempLable[2].flag_location;
            info.sTempOption.bShowTemp = dig.tempLable[2].flag_Temp;
            info.sTempOption.bShowAD = dig.tempLable[2].flag_AD;

            // The struct is passed by ref into the framework drawing call.
            FrameWork.FrameWork.DrawCursorPointInfo(UC_IR_subwin.dcl.channel_Id, ref info);
        }
        #endregion
        #region 根据菜单或工具栏按钮，设置是否在图像中显示图像表示的信息
        /// <summary>
        /// 根据菜单或工具栏按钮，设置是否在图像中显示图像表示的信息
        /// </summary>
        /// <param name="UC_IR_subwin">图像</param>
        public void setLableImageData(UserC_IR_SubWin UC_IR_subwin, int layerID, int labelID)
        {
            // Toggle variant: each call flips the label's visibility and reapplies its display
            // options.
            TEMP_SHOW_OPTION option = new TEMP_SHOW_OPTION();

            if (labelID == UC_IR_subwin.dcl.IrSet_DataImageLable.lableID)
            {
                UC_IR_subwin.dcl.IrSet_DataImageLable.lableID = -1;
            }

            // The chosen label becomes the current label that `lableImage` checks against -1.
            UC_IR_subwin.dcl.IrSet_DataImageLable.lableID = labelID;

            // Flips the stored flag, so calling twice with the same `labelID` restores the
            // original state.
            UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag
                = !UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag;

            // The reference temperature is reapplied to layer 0 of the channel on every toggle,
            // before the label options are set.
            setTemReference(UC_IR_subwin.dcl.channel_Id, 0, UC_IR_subwin.dcl.IrSet_DataImageLable.temp_Reference, UC_IR_subwin.dcl.IrSet_DataImageLable.flag_referenceTemp);

            // The cursor label (2) is handled by `CursorTempShow`. All other ids, including ones
            // outside 0–4, build a `TEMP_SHOW_OPTION` for `SetSpecificPointShowOption`.
            switch (labelID)
            {
                case 2://光标点温度
                    CursorTempShow(UC_IR_subwin, UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag);
                    break;
                case 0://最高点
                case 1://最低点
                case 3://调色板内的中线温度
                case 4://选点温度
                default:
                    Color colorType = UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].color;

                    bool flag_location = UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag_location;

                    // For the minimum (1) and maximum (0) labels, when the system chart settings
                    // enable them, the system colour and coordinate flag replace the channel's own
                    // label values.
                    if (labelID == 1 && fm.dfm.data_System_Chart.flag_MinTemp)
                    {
                        colorType = fm.dfm.data_System_Chart.minTempColor;

                        flag_location = fm.dfm.data_System_Chart.flag_MinTempCoordinate;
                    }
                    else if (labelID == 0 && fm.dfm.data_System_Chart.flag_MaxTemp)
                    {
                        colorType = fm.dfm.data_System_Chart.maxTempColor;

                        flag_location = fm.dfm.data_System_Chart.flag_MaxTempCoordinate;
                    }

                    option.bShowAD = UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag_AD;

                    option.bShow = UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag;

                    option.crColor = FrameWork.FrameWork.Color2Int(colorType);

                    option.bShowTemp = UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag_Temp;

                    option.bShowCoordinate = flag_location;

                    // The options apply to the given layer and label, and the channel is then
                    // repainted. The cursor branch does not repaint here.
                    FrameWork.FrameWork.SetSpecificPointShowOption(UC_IR_subwin.dcl.channel_Id, layerID, labelID, option);
                    FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);

                    break;
            }
        }
        #endregion

        #region 根据菜单或工具栏按钮 labelID值,show值，设置是否在图像中显示图像表示的信息
        /// <summary>
        /// 根据菜单或工具栏按钮 labelID值,show值，设置是否在图像中显示图像表示的信息
        /// </summary>
        /// <param name="UC_IR_subwin">图像</param>
        public void setLableImageData(UserC_IR_SubWin UC_IR_subwin, int layerID, int labelID, bool flag)
        {
            // Explicit variant: sets the label's visibility to `flag` instead of toggling it.
            TEMP_SHOW_OPTION option = new TEMP_SHOW_OPTION();

            if (labelID == UC_IR_subwin.dcl.IrSet_DataImageLable.lableID)
            {
                UC_IR_subwin.dcl.IrSet_DataImageLable.lableID = -1;
            }

            // A request to hide a label that is already hidden returns early, with no option
            // update and no repaint. For example, `flag` false with a stored flag of false stops
            // here.
            if (!flag && !UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag)
            {
                return;
            }
            UC_IR_subwin.dcl.IrSet_DataImageLable.lableID = labelID;

            // Stores the requested state directly rather than flipping it.
            UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag = flag;

            setTemReference(UC_IR_subwin.dcl.channel_Id, 0, UC_IR_subwin.dcl.IrSet_DataImageLable.temp_Reference, UC_IR_subwin.dcl.IrSet_DataImageLable.flag_referenceTemp);

            switch (labelID)
            {
                // For the cursor label only the flag is stored; `lableImage` reads it when the
                // mouse moves.
                case 2://光标点温度
                    break;
                case 0://最高点
                case 1://最低点
                case 3://调色板内的中线温度
                case 4://选点温度                    
                default:
                    option.bShowAD = UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag_AD;

                    // Unlike the toggle variant, this overload uses the channel's own colour and
                    // coordinate flag for every label; the system minimum/maximum overrides are
                    // not applied.
                    option.bShow = flag;

                    option.crColor = FrameWork.FrameWork.Color2Int(UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].color);

                    option.bShowTemp = UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag_Temp;

                    option.bShowCoordinate = UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[labelID].flag_location;

                    FrameWork.FrameWork.SetSpecificPointShowOption(UC_IR_subwin.dcl.channel_Id, layerID, labelID, option);
                    FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
                    break;
            }
        }
        #endregion

        #region 设置LableImage显示项
        public void setLableImageDatas(UserC_IR_SubWin UC_IR_subwin, int labelID)
        {
        }
        #endregion

        #region 遍历特殊显示点显示属性,根据标志显示tep标签
        /// <summary>
        /// 遍历特殊显示点显示属性,根据标志显示tep标签
        /// </summary>
        public void lableImage(UserC_IR_SubWin UC_IR_subwin, Point p)
        {
            // Draws the cursor temperature at a mouse position. It stops when the window has no
            // channel data, when no label is current (-1), or when the cursor label is hidden.
            if (UC_IR_subwin.dcl == null)
            {
                return;
            }

            MileRex.Data.DataChannelSubItem.DataImageLable DataImageLable = UC_IR_subwin.dcl.IrSet_DataImageLable;

            if (DataImageLable.lableID == -1)
            {
                return;
            }

            if (!DataImageLable.tempLable[2].flag)//先判断光标温度标签是否显示
            {
                return;
            }

            CURSOR_POINT_INFO_DISPLAY st_point_info = new CURSOR_POINT_INFO_DISPLAY();
            //图像中鼠标的位置
            st_point_info.x = p.X;
            // `p` is used as-is, so the caller must pass image coordinates, not window
            // coordinates.
            st_point_info.y = p.Y;

            st_point_info.sTempOption.crColor = FrameWork.FrameWork.Color2Int(DataImageLable.tempLable[2].color);
            st_point_info.sTempOption.bShow = DataImageLable.tempLable[2].flag;
            st_point_info.sTempOption.bShowCoordinate = DataImageLable.tempLable[2].flag_location;
            st_point_info.sTempOption.bShowTemp = DataImageLable.tempLable[2].flag_Temp;
            st_point_info.sTempOption.bShowAD = DataImageLable.tempLable[2].flag_AD;

            FrameWork.FrameWork.DrawCursorPointInfo(UC_IR_subwin.dcl.channel_Id, ref st_point_info);
        }
        #endregion

        #region 选点，图像给出图表控件坐标，绘制选点，显示图表信息
        public void lableSpot(UserC_IR_SubWin UC_IR_subwin, SpecificPoint[] spotInfo)
        {
            // A null array returns without any repaint. An empty array still reaches the repaint
            // at the end.
            if (spotInfo == null) { return; }
            // Spots are created when label 4 is shown and deleted when it is hidden, using the
            // layer ids stored in `iLayerId`.
            int len = spotInfo.Length;

            if (UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].flag) //新建spot
            {
                SHOW_OPTION option = new SHOW_OPTION();
                Point[] p = null;

                option.Init(); //图层点的属性(形状类型为 圆点的属性)                
                // With spots present, a one-element point array is allocated and refilled for each
                // spot, and `iLayerId` is sized to hold one layer id per spot. With none,
                // `iLayerId` becomes null.
                if (len > 0)
                {
                    p = new Point[1];
                    UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].iLayerId = new int[len];
                }
                else
                {
                    UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].iLayerId = null;
                }

                for (int i = 0; i < len; i++)
                {
                    p[0].X = spotInfo[i].point.X;//存储图像点信息,非界面坐标
                    p[0].Y = spotInfo[i].point.Y;//同上

                    // Passing i + 1 names the layers Spot1, Spot2, and so on, in array order.
                    ChartInfo chartInfo = addSpotToChart(UC_IR_subwin, p, Graphic.Point, i + 1);

                    // Layer ids are kept so that the delete branch can later find each spot's
                    // chart.
                    UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].iLayerId[i] = chartInfo.chartParam.LayerId;

                    //这里没有address,所以采用这个方式而不是给itemInfo赋值,然后调用
                    UC_IR_subwin.dwg.bindChartEvent(chartInfo, true);
                }

            }
            else //删除所有spot
            {
                // Deletion is bounded by both the length of `spotInfo` and the number of stored
                // layer ids. For example, 3 stored ids and 5 spots delete 3; `iLayerId` itself is
                // left as it was.
                for (int i = 0; i < len; i++)
                {
                    if (UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].iLayerId != null
                        && UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].iLayerId.Length > i)
                    {
                        deleteSpot(UC_IR_subwin, UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[4].iLayerId[i]);
                    }
                }
            }

            // One repaint covers every spot created or deleted above.
            FrameWork.FrameWork.DrawChannel(UC_IR_subwin.dcl.channel_Id);
        }
        #endregion
        
        #region 添加线
        /// <summary>
        /// 添加线
        /// </summary>
        /// <param name="UC_IR_SubWin"></param>
        /// <returns></returns>
        public ChartInfo AddLine(UserC_IR_SubWin UC_IR_SubWin, Point[] points, bool isSLine)
        {
            // Builds a line layer from `points`, which needs at least one element since
            // `points[0]` seeds `creatChart`. `creatChart` runs before `initChartInfoData` fills
            // `chartInfo` from `m_dataGraph`.
            ChartInfo chartInfo = new ChartInfo();

            UC_IR_SubWin.dwg.creatChart(Graphic.Line, points[0], false);

            UC_IR_SubWin.dwg.initChartInfoData(chartInfo, UC_IR_SubWin.dwg.m_dataGraph);

            chartInfo.chartParam.pPoint = convertPolPoint(points, chartInfo);

            // When `isSLine` is true the layer gets the fixed name "SLine"; otherwise the graph's
            // current line layer name is used.
            chartInfo.chartParam.LayerName = isSLine ? "SLine" : UC_IR_SubWin.dwg.GetCurrentGraphicLayerName(Graphic.Line);

            // The chart is stored under the graph's `addSn`; `Dictionary.Add` throws if that key
            // is already present.
            UC_IR_SubWin.dwg.m_dataGraph.chartInfoDic.Add(UC_IR_SubWin.dwg.m_dataGraph.addSn, chartInfo);

            FrameWork.FrameWork.SetLayerName(chartInfo.channel_id, chartInfo.chartParam.LayerId, chartInfo.chartParam.LayerName);

            // The line is drawn first in edit state and then in normal state, before being
            // registered with `addChartOperate` and repainted.
            UC_IR_SubWin.dwg.drawChart(chartInfo.chartParam, LAYER_STATUS.E_LAYER_EDIT);
            UC_IR_SubWin.dwg.drawChart(chartInfo.chartParam, LAYER_STATUS.E_LAYER_NORMAL);

            UC_IR_SubWin.dwg.addChartOperate(UC_IR_SubWin.dwg.m_dataGraph.addSn);

            FrameWork.FrameWork.DrawChannel(UC_IR_SubWin.dcl.channel_Id);

            return chartInfo;
        }
        #endregion

        #region 给指定点分配一个图层
        public ChartInfo addSpotToChart(UserC_IR_SubWin UC_IR_SubWin, Point[] points, Graphic graphic, int index)
        {
            // Same sequence as `AddLine` for any `graphic`, but without `drawChart` or a repaint.
            // Callers such as `lableSpot` repaint once after adding all spots.
            ChartInfo chartInfo = new ChartInfo();

            UC_IR_SubWin.dwg.creatChart(graphic, points[0], false);

            UC_IR_SubWin.dwg.initChartInfoData(chartInfo, UC_IR_SubWin.dwg.m_dataGraph);

            chartInfo.chartParam.pPoint = convertPolPoint(points, chartInfo);

            // `index` only forms the layer name, for example 2 gives "Spot2".
            chartInfo.chartParam.LayerName = string.Format("Spot{0}", index.ToString());

            UC_IR_SubWin.dwg.m_dataGraph.chartInfoDic.Add(UC_IR_SubWin.dwg.m_dataGraph.addSn, chartInfo);

            FrameWork.FrameWork.SetLayerName(chartInfo.channel_id, chartInfo.chartParam.LayerId, chartInfo.chartParam.LayerName);

            UC_IR_SubWin.dwg.addChartOperate(UC_IR_SubWin.dwg.m_dataGraph.addSn);

            return chartInfo;
        }
        #endregion

        #region 删除spot图层
        public void deleteSpot(UserC_IR_SubWin UC_IR_SubWin, int layerID)
        {
            // Only the first chart whose `LayerId` matches is deleted and unbound. The loop stops
            // right after `deleteChart`, so it does not keep enumerating `chartInfoDic` after the
            // deletion.
            foreach (ChartInfo chartInfo in UC_IR_SubWin.dg.chartInfoDic.Values)
            {
                if (chartInfo.chartParam.LayerId == layerID)
                {
                    UC_IR_SubWin.dwg.deleteChart(chartInfo.sn);
                    UC_IR_SubWin.dwg.bindChartEvent(chartInfo, false);
                    break;
                }
            }
        }
        #endregion

        #region 显示网格线
        /// <summary>
        /// 绘制网格线
        /// </summary>
        /// <param name="flag">true:绘制网格,false:清除网格</param>
        /// <param name="iWidth">网格宽度</param>
        /// <param name="iHeight">网格高度</param>
        public Bitmap drawRectangleEx(Panel handle, bool flag, int iWidth, int iHeight, Color gridColor, int iGridWidth)
        {
            // `iWidth` and `iHeight` must be nonzero because the rounded cell counts divide by
            // them. A 500-pixel width with `iWidth` 60 gives (500 + 30) / 60 = 8 cells, so 9
            // vertical lines are drawn, at x = 0, 60, … 480.
            Size tempSize = handle.Size;

            int width = tempSize.Width;
            int height = handle.Size.Height;
            int ix = (width + iWidth / 2) / iWidth;
            int iy = (height + iHeight / 2) / iHeight;

            // A disposed panel yields null before any bitmap is allocated.
            if (handle.IsDisposed)
            {
                return null;
            }

            // The bitmap matches the panel size and is cleared to the panel's back colour, so the
            // areas between lines look like the panel itself.
            Bitmap gridBitmap = new Bitmap(handle.Width, handle.Height);
            Graphics gr = Graphics.FromImage(gridBitmap);
            try
            {
                gr.Clear(handle.BackColor);

                // With `flag` false the grid is removed by clearing the panel's background image,
                // and null is returned instead of the bitmap.
                if (!flag)
                {
                    handle.BackgroundImage = null;

                    gr.Dispose();

                    return null;
                }

                Pen pen = new Pen(gridColor, iGridWidth);

                // Horizontal lines run at every multiple of `iHeight` from 0, iy + 1 times; lines
                // past the bitmap edge are clipped.
                for (int i = 0; i < iy + 1; i++)
                {
                    Point p1 = new Point(0, iHeight * i);
                    Point p2 = new Point(width, iHeight * i);
                    gr.DrawLine(pen, p1, p2);
                }

                for (int i = 0; i < ix + 1; i++)
                {
                    Point p1 = new Point(iWidth * i, 0);
                    Point p2 = new Point(iWidth * i, height);
                    gr.DrawLine(pen, p1, p2);
                }

                //底
                Point p11 = new Point(0, height - 1);
                // Bottom and right borders are drawn at height − 1 and width − 1 because those are
                // the last pixel rows and columns. For a 500-pixel width, x = 500 lies outside
                // pixels 0–499.
                Point p22 = new Point(width - 1, height - 1);

                //右
                Point p1111 = new Point(width - 1, 0);
                Point p2222 = new Point(width - 1, height - 1);
                gr.DrawLine(pen, p11, p22);
                gr.DrawLine(pen, p1111, p2222);

                pen.Dispose();
                gr.Dispose();

                // The bitmap becomes the panel background and is also returned, so caller and
                // panel hold the same image.
                handle.BackgroundImage = gridBitmap;
            }
            finally
            {
                if (gr != null)
                {
                    gr.Dispose();
                }
            }

            return gridBitmap;
        }
        #endregion

        //*************************复制数据***********************************************************

        #region 移动分析报表数据,到报表窗口
        public void moveAnalysisDataToReport(bool flagCreatNew)
        {
            // In report mode the only action is creating a template when `flagCreatNew` is set.
            if (fm.dfm.m_systemMode==SystemMode.Report)
            {
                if (flagCreatNew)
                {
                    fm.openInterfaceFun.createTemplate();
                }

                return;
            }

            // If the batch report tab is not selected, this call only selects it and returns; a
            // later call continues with the move.
            if (fm.UC_tab_left.tabControl_left.SelectedTab != fm.UC_tab_left.tp_BatchReport)
            {
                fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_BatchReport;

                return;
            }

            // `moveToReportShowInfo` returns `No` every time, so in practice a template is created
            // only when the template list is empty.
            switch (moveToReportShowInfo())
            {
                case DialogResult.No:
                    if (fm.dfm.manageObjList.list_UC_template.Count == 0)
                    {
                        fm.openInterfaceFun.createTemplate();
                    }


                    break;
                case DialogResult.Yes:
                    break;
                case DialogResult.Cancel:
                    break;
            }
        }

        /// <summary>
        /// Returns false only when the report page already holds analysis windows and the user
        /// answers No to the overwrite warning; otherwise true.
        /// </summary>
        public bool checkCopyData()
        {
            //在报表窗口中存在覆盖数据
            if (fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis.Count != 0)
            {
                DialogResult dr  = overwriteData();

                if (dr == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region 复制所有数据
        /// <summary>
        /// 复制数据
        /// </summary>
        /// <param name="flagNewTemplate">true:代表创建新页面,false:代表已经存在页面</param>
        public void copyAnalysisDataToReport(bool flagNewTemplate, List<FormAnalysis> list_fAnalysis
            ,List<FormVisualImage> list_fVisualImage
            ,List<FormTrend> list_fTred)
        {
            // `From_Copy` stays set for the whole copy. The steps run in this order: template,
            // page structure, infrared, visible, trend. `New` is set again at the end.
            fm.dfm.m_dataAssign= DataAssign.From_Copy;

            if (flagNewTemplate)
            {
                fm.openInterfaceFun.createTemplate();
            }

            fm.dfmConfig.initSinglePageStruct();

            copyIrChannel(list_fAnalysis);

            copyCCDChannel(list_fVisualImage);

            copyTrend(list_fTred);

            fm.dfm.m_dataAssign=DataAssign.New;
        }

        /// <summary>
        /// 提示覆盖数据
        /// </summary>
        /// <returns></returns>
        public DialogResult overwriteData()
        {
            //"将数据复制将覆盖原始数据,是否继续?"

            DialogResult dr= MessageBox.Show(fm.languageFun.GetCodeText("M077"), fm.languageFun.GetCodeText("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // Shows the localized text for M077 with Yes and No buttons and returns the user's
            // choice.
            return dr;
        }

        public DialogResult overwriteData(string warningCode)
        {
            // `warningCode` is shown as the message text itself, not looked up as a language code.
            DialogResult dr = MessageBox.Show(warningCode, fm.languageFun.GetCodeText("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            return dr;
        }
        #endregion

        #region 图像通道指定数据
        public void copyReportDataToAnalysis(FormAnalysis fAnalysis)
        {
            if (fAnalysis == null)
            {
                return;
            }

            // Copies one analysis window through the same template path as the full copy, without
            // creating a new template page.
            fm.dfm.m_dataAssign = DataAssign.From_Copy;

            List<FormAnalysis> list_fAnalysis = new List<FormAnalysis>();

            list_fAnalysis.Add(fAnalysis);

            fm.dfmConfig.initSinglePageStruct();

            copyIrChannel(list_fAnalysis);

            fm.dfm.m_dataAssign = DataAssign.New;
        }

        public void copyReportDataToAnalysis(FormAnalysis fAnalysis, List<FormTrend> list_fTred)
        {
            if (fAnalysis == null)
            {
                return;
            }

            List<FormTrend> list_fTrend = new List<FormTrend>();

            foreach (FormTrend formTrend in list_fTred)
            {
                // Only trend windows whose analysis list contains this window's `formSn` are
                // copied; the analysis window itself is not copied by this overload.
                if (formTrend.UC_C_trend.dataTrend.list_fAnalysis.Contains(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn))
                {
                    list_fTrend.Add(formTrend);
                }
            }

            fm.dfm.m_dataAssign = DataAssign.From_Copy;

            fm.dfmConfig.initSinglePageStruct();

            copyTrend(list_fTrend);

            fm.dfm.m_dataAssign = DataAssign.New;
        }

        
        public DialogResult moveToReportShowInfo()
        {
            // Returns `No` unconditionally, which decides the branch taken in
            // `moveAnalysisDataToReport`.
            return DialogResult.No;
        }

        /// <summary>
        /// 检查显示对话框状态
        /// </summary>
        /// <returns></returns>
        public bool checkShowMessageBoxState()
        {
            // True when any analysis window is in `S_AD_From_IDE_S` or `S_AD_From_Memory` mode, or
            // when at least one visible-image window exists; otherwise false.
            bool bShowMessageBox = false;
            //至少有一个有效可复制的数据
            foreach (FormAnalysis fAnalysis in fm.dfm.manageObjList.list_fAnalysis)
            {
                ChannelMode channelType=fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode;
                if (channelType == ChannelMode.S_AD_From_IDE_S
                    || channelType == ChannelMode.S_AD_From_Memory)
                {
                    bShowMessageBox = true;
                }
            }

            if (!bShowMessageBox && fm.dfm.manageObjList.list_fVisualImage.Count != 0)
            {
                bShowMessageBox = true;
            }

            return bShowMessageBox;
        }


        #endregion

        #region 图像通道指定数据

        /// <summary>
        /// 复制红外通道
        /// </summary>
        /// <param name="list_fAnalysis"></param>
        public void copyIrChannel(List<FormAnalysis> list_fAnalysis)
        {
            // Only channels in `S_AD_From_IDE_S` or `D_From_IDE_S` mode are copied; other modes
            // are skipped without notice.
            foreach (FormAnalysis fAnalysis in list_fAnalysis)
            {
                // Each copy saves the infrared data, clears the template dictionary, stores a
                // `CopyTo` result under "Defualt", reopens the channel's file, and then runs
                // `operateIrChannel` on the analysis window that is current after the open.
                // Clearing first means each opened file sees only its own copy.
                DataChannel dataChannelSource = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;

                switch (dataChannelSource.channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S:
                    case ChannelMode.D_From_IDE_S:

                        //保存红外信息
                        fm.operateXml.saveIRData(fAnalysis, false);

                        //复制数据
                        DataChannel dataChannel=fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.CopyTo();

                        //清除模板数据
                        fm.dfmConfig.singlePageData.dic_templateIrData.Clear();

                        //添加到模板数据
                        fm.dfmConfig.singlePageData.dic_templateIrData.Add("Defualt",dataChannel);

                        //打开红外文件
                        fm.openInterfaceFun.openSystemChannelFile(dataChannelSource.fileFullName,dataChannelSource.channelMode);

                        //还原
                        fm.openTemplateFile.operateIrChannel(fm.dfm.curObject.fAnalysis);
                        break;
                }
            }
        }
        #endregion

        #region 图像通道指定数据

        /// <summary>
        /// 复制CCD通道
        /// </summary>
        /// <param name="list_fVisualImage"></param>
        public void copyCCDChannel(List<FormVisualImage> list_fVisualImage)
        {
            // Merged channels and channels with `flag_RelatingFile` set are skipped. Each
            // remaining channel is saved, its copy is stored under "Defualt", and its file is
            // reopened, with no restore step like the infrared one.
            foreach (FormVisualImage formVisualImage in list_fVisualImage)
            {
                DataVisualChannel dataChannelSource = formVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl;

                if (dataChannelSource.channelMode != ChannelMode.S_CCD_From_Merge
                    &&dataChannelSource.flag_RelatingFile==false)
                {
                    //保存CCD信息
                    fm.operateXml.saveVisualImageData(formVisualImage, false);

                    DataVisualChannel dataChannel = dataChannelSource.CopyTo();

                    fm.dfmConfig.singlePageData.dic_templateCCDData.Clear();

                    fm.dfmConfig.singlePageData.dic_templateCCDData.Add("Defualt",dataChannel);

                    fm.openInterfaceFun.openSystemChannelFile(dataChannelSource.filefullPath_CCD, dataChannelSource.channelMode);
                }
            }
        }
        #endregion


        #region 趋势线指定数据

        /// <summary>
        /// Works on every trend window in `manageObjList`.
        /// </summary>
        public void copyTrend()
        {
            FormTrend newFormTrend = null;

            FormAnalysis fAnalysis = null;

            foreach (FormTrend formTrend in fm.dfm.manageObjList.list_fTrend)
            {
                // Each trend is saved, its data is stored as the template under "Defualt", and a
                // new trend window of the same type is created.
                DataFormTrend dataTrendSource = formTrend.UC_C_trend.dataTrend;

                //保存Trend信息
                fm.operateXml.saveTrendData(formTrend);

                DataFormTrend dataFormTrend = dataTrendSource;

                //清除模板数据
                fm.dfmConfig.singlePageData.dic_templateTrendData.Clear();

                //添加到模板数据
                fm.dfmConfig.singlePageData.dic_templateTrendData.Add("Defualt", dataFormTrend);

                newFormTrend = fm.openInterfaceFun.creatFormTrend(dataTrendSource.trendType);

                fm.aFunction.getfAnalysisByParent(newFormTrend.UC_C_trend.controlParent);

                //先复制通道中添加的图层
                foreach (string sn in dataFormTrend.dic_channelChart.Keys)
                {
                    fAnalysis = fm.aFunction.getfAnalysisBySn(sn);

                    if (fAnalysis != null)
                    {
                        foreach (string snChart in dataFormTrend.dic_channelChart[sn])
                        {
                            newFormTrend.operateTrend.addDataToChart(fAnalysis.UC_C_subwin.UC_IR_subwin, snChart, newFormTrend.UC_C_trend.dataTrend, CheckeTrendData.UnChecked);
                        }
                    }
                }

                // A new trend that ends up with no analysis channel is closed immediately.
                if (newFormTrend.UC_C_trend.dataTrend.list_fAnalysis.Count == 0)//没有图层创建,关闭窗口
                {
                    newFormTrend.closeForm(CloseReason.UserClosing, false);
                }
            }
        }

        /// <summary>
        /// Same steps as the parameterless overload, but only for the trend windows passed in.
        /// </summary>
        public void copyTrend(List<FormTrend> list_fTrend)
        {
            FormTrend newFormTrend = null;

            FormAnalysis fAnalysis = null;

            foreach (FormTrend formTrend in list_fTrend)
            {
                DataFormTrend dataTrendSource = formTrend.UC_C_trend.dataTrend;

                //保存Trend信息
                fm.operateXml.saveTrendData(formTrend);

                DataFormTrend dataFormTrend = dataTrendSource;

                //清除模板数据
                fm.dfmConfig.singlePageData.dic_templateTrendData.Clear();

                //添加到模板数据
                fm.dfmConfig.singlePageData.dic_templateTrendData.Add("Defualt", dataFormTrend);

                newFormTrend = fm.openInterfaceFun.creatFormTrend(dataTrendSource.trendType);

                fm.aFunction.getfAnalysisByParent(newFormTrend.UC_C_trend.controlParent);

                //先复制通道中添加的图层
                foreach (string sn in dataFormTrend.dic_channelChart.Keys)
                {
                    fAnalysis = fm.aFunction.getfAnalysisBySn(sn);

                    if (fAnalysis != null)
                    {
                        foreach (string snChart in dataFormTrend.dic_channelChart[sn])
                        {
                            newFormTrend.operateTrend.addDataToChart(fAnalysis.UC_C_subwin.UC_IR_subwin, snChart, newFormTrend.UC_C_trend.dataTrend, CheckeTrendData.UnChecked);
                        }
                    }
                }

                // As above, a new trend with no channels attached is closed.
                if (newFormTrend.UC_C_trend.dataTrend.list_fAnalysis.Count == 0)//没有图层创建,关闭窗口
                {
                    newFormTrend.closeForm(CloseReason.UserClosing, false);
                }
            }
        }
        #endregion

        #region 融合(需要判断:UC_ReportImageEdit)
        public void operateFuseChannel(FormVisualImage fVisualImage, FormAnalysis fAnalysis)
        {
            // Fuses a visible image with an infrared window. A null `fAnalysis` returns before any
            // state changes.
            if (fAnalysis==null)
            {
                return;
            }

            //赋值数据方式
            fm.dfm.m_dataAssign = DataAssign.From_Copy;

            //保存可见图像绝对路径
            fm.dfm.fileFullName = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD;

            //打开可见图像
            initCCDData(fVisualImage);

            // `fm.dfm.fileFullName` holds the visible file path when the merge window opens.
            fm.openInterfaceFun.openOtherForm(ChannelMode.S_CCD_From_Merge);

            //没有促发openOtherForm事件,退出操作
            if (fm.dfm.curObject.fVisualImage == null)
            {
                return;
            }

            // The merge window is taken from `curObject.fVisualImage`, which the null check above
            // confirmed.
            UserC_CCD_SubWin UC_CCD_subWin = fm.dfm.curObject.fVisualImage.UC_C_subwin.UC_CCD_subwin;

            // `fileFullName` is then switched to the infrared path, which both `initIrGraphData`
            // and `addMergeIr` use, so this assignment must come before them.
            fm.dfm.fileFullName = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName;

            initIrGraphData(fAnalysis, true);

            UC_CCD_subWin.addMergeIr(fm.dfm.fileFullName);
        }

        public void operateFuseChannel(FormVisualImage fVisualImage, FormAnalysis fAnalysis, ChannelMode channelMode)
        {
            // Both windows must be non-null. Unlike the overload above, this one uses the `New`
            // assign mode and stores the infrared and visible paths in separate fields before
            // opening the form.
            if (fAnalysis == null)
            {
                return;
            }

            if (fVisualImage == null)
            {
                return;
            }

            //赋值数据方式
            fm.dfm.m_dataAssign = DataAssign.New;

            fm.dfm.fileFullName = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName;

            fm.dfm.fileFullName_CCD = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD;

            initIrGraphData(fAnalysis, true);

            fm.openInterfaceFun.openOtherForm(channelMode);

            // Fusion data is applied to whichever analysis window is current after
            // `openOtherForm`.
            opreateFuseChannelData(fm.dfm.curObject.fAnalysis);
        }


        /// <summary>
        /// 打开融合模式
        /// </summary>
        /// <param name="fileName_CCD">CCD文件路径</param>
        /// <param name="fileName_IR">IR文件路径</param>
        /// <param name="channelMode"></param>
        public void operateFuseChannel(string fileName_CCD,string fileName_IR, ChannelMode channelMode)
        {
            // Path-only variant: no graph data is initialized first; the two paths are stored and
            // the form for `channelMode` is opened.
            fm.dfm.m_dataAssign = DataAssign.New;

            fm.dfm.fileFullName = fileName_IR;

            fm.dfm.fileFullName_CCD = fileName_CCD;

            fm.openInterfaceFun.openOtherForm(channelMode);

            opreateFuseChannelData(fm.dfm.curObject.fAnalysis);
        }
 
        //融合通道操作(逻辑:根据红外文件获取CCD文件)
        public bool operateFuseChannel(string strIrFile)
        {
            // Returns false without opening anything in report mode, when merging is disabled in
            // the application settings, or when the paired visible file is empty or absent on
            // disk.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                return false;
            }
            //判断系统参数
            if (!fm.dfm.data_System_Application.flag_mergeChannel)
            {
                return false;
            }
            //根据 文件名、硬件获取 文件绝对路径
            string strCCDFile = fm.openTemplateFile.getInterralteVisualFile(strIrFile);

            if (string.IsNullOrEmpty(strCCDFile))
            {
                return false;
            }
            //检查可见文件不存在
            if (!File.Exists(strCCDFile))
            {
                return false;
            }
            //处理打开(由于CCD文件占用,无法在上一个方法完成)
            operateFuseChannel(strCCDFile, strIrFile, ChannelMode.S_AD_MergeCCD_From_IDE_S);
            // True means the fused channel was opened in `S_AD_MergeCCD_From_IDE_S` mode.
            return true;
        }
        #endregion
    }
}
