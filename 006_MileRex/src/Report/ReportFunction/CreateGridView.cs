/*
 * Fills report data grids with infrared image values and per-chart measurement values, and
 * rebuilds saved free-form grids from their stored configuration. A fill starts in
 * insertDataToDataGridView, which can recompute the row configuration through assignGridViewData.
 * It then walks the grid's graphic list: Graphic.Null produces the image section and every other
 * graphic produces chart rows, each row being appended by addRow and written by cellDataAssign
 * with a value from getIRImageData or getChartData. Shared state lives on the grid's
 * DataTemplateGridView: the title flags, the key-to-label Hashtables in dic_dgvSource, the
 * selected chart serials in dic_channelChart, and gridViewConfig.rowIndex, which every written row
 * advances so that row heights follow the per-row configuration. creatFreeDataGridView and
 * creatFreeDataGridViewV1 rebuild rows from gridViewConfig and then refresh each tagged value cell
 * through resetValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;
using System.Management;
using MileRex.Report.Data;
using MileRex.Report.Component;
using System.Collections.Generic;
using MileRex.Business;
using MileRex.Report.UserControls;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Report.ReportFunction
{
    /// <summary>
    /// Every lookup here (language resources, list view temperature helpers, temperature
    /// conversion, analysis window lookup) goes through the main form taken from the template at
    /// construction.
    /// </summary>
    public class CreateGridView
    {
        /// <summary>
        /// Set once in the constructor from the template and never reassigned, so the template's fm
        /// must already be set when this object is created.
        /// </summary>
        private FormMain fm;
        private UserC_TempLate UC_template;

        public CreateGridView(UserC_TempLate UC_template)
        {
            this.UC_template = UC_template;
            this.fm = UC_template.fm;
        }

        #region 初始化数据配置表

        /// <summary>
        /// Maps each of three keys to itself. Hashtable.Add throws on an existing key, so this and
        /// the other init methods must be given a table that does not yet hold these keys.
        /// </summary>
        public void initTemplaDefaulData(System.Collections.Hashtable table)
        {
            table.Add("maxTemp","maxTemp");
            table.Add("maxTemp_PoinX", "maxTemp_PoinX");
            table.Add("maxTemp_PoinY", "maxTemp_PoinY");
        }

        /// <summary>
        /// Seeds the image section table: each key is a tag that getIRImageData recognises and each
        /// value is the localised row label read from resourceForm. Hashtable enumeration order is
        /// not insertion order, so rows appear in hash order rather than in the order written here.
        /// </summary>
        public void initImageDefaultData(System.Collections.Hashtable table)
        {
            table.Add("maxTemp", fm.languageFun.resourceForm.GetString("L08301"));
            table.Add("minTemp", fm.languageFun.resourceForm.GetString("L08302"));
            table.Add("emissivity", fm.languageFun.resourceForm.GetString("L08304"));
            table.Add("fileFullName", fm.languageFun.resourceForm.GetString("L0373"));
            table.Add("shootTime", fm.languageFun.resourceForm.GetString("L0983"));
        }
        /// <summary>
        /// Default rows for point charts; the keys must match cases in getChartData or those rows
        /// get an empty value.
        /// </summary>
        public void initPointDefaultData(System.Collections.Hashtable table)
        {
            table.Add("maxTemp", fm.languageFun.resourceForm.GetString("L08301"));
            table.Add("emissivity", fm.languageFun.resourceForm.GetString("L08304"));
        }
        /// <summary>
        /// Default rows for line charts. The minTemp label comes from a different resource key than
        /// the image table's minTemp label.
        /// </summary>
        public void initLineDefaultData(System.Collections.Hashtable table)
        {
            table.Add("maxTemp", fm.languageFun.resourceForm.GetString("L08301"));
            table.Add("minTemp", fm.languageFun.resourceForm.GetString("L08473"));
        }
        /// <summary>
        /// Default rows for area charts: max, min and average temperature plus emissivity, each
        /// matched by a case in getChartData.
        /// </summary>
        public void initAreaDefaultData(System.Collections.Hashtable table)
        {
            table.Add("maxTemp", fm.languageFun.resourceForm.GetString("L08472"));
            table.Add("minTemp", fm.languageFun.resourceForm.GetString("L08473"));
            table.Add("averageTemp", fm.languageFun.resourceForm.GetString("L0259"));
            table.Add("emissivity", fm.languageFun.resourceForm.GetString("L08304"));
        }
        /// <summary>
        /// The only key here, temp_diff, is handled only by getChartData, which reads the
        /// difference line value from FrameWork.
        /// </summary>
        public void initTempDiffDefaultData(System.Collections.Hashtable table)
        {
            table.Add("temp_diff", fm.languageFun.resourceForm.GetString("L0299"));
        }
        #endregion

        #region 填充数据内容
        #region 获取红外影像内容数据
        /// <summary>
        /// 根据tag值获取红外影像数据
        /// </summary>
        /// <param name="tag">Tag标签类型值</param>
        /// <param name="fAnalysis">要操作的分析窗口对象</param>
        /// <returns></returns>       
        public object getIRImageData(object tag, FormAnalysis fAnalysis)
        {
            // Any tag not matched by a case below returns this bare object unchanged.
            object val = new object();
            UserC_IR_SubWin uc_IRsubWin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            DataChannel dcl = uc_IRsubWin.dcl;
            // The chart serial "-1" requests whole-image values instead of one chart's values.
            // resetValue uses the same "-1" to mark basic configuration cells. The cases below
            // read basic indexes 0 to 2 and parameter indexes 0 to 5.
            string[] basicTemp = fm.opeateListView.getBasicTempStr(fAnalysis, "-1");
            string[] parameterTemp = fm.opeateListView.getParameterStr(fAnalysis, "-1");
            string newTag = tag.ToString();
            // The tag is trimmed, so keys stored with surrounding spaces still match.
            switch (newTag.Trim())
            {
                case "maxTemp":
                    val = basicTemp[0]; break;
                case "minTemp":
                    val = basicTemp[1]; break;
                case "averageTemp":
                    val = basicTemp[2]; break;
                case "maxTemp_Point":
                    val = dcl.specificPoints.maxTemp.point.ToString(); break;
                case "minTemp_Point":
                    val = dcl.specificPoints.minTemp.point.ToString(); break;
                case "emissivity":
                    val = parameterTemp[0]; break;
                case "distance":
                    val = parameterTemp[1]; break;
                case "evn_temp":
                    val = parameterTemp[2]; break;
                case "humidity":
                    val = parameterTemp[3]; break;
                case "temp_adjust":
                    val = parameterTemp[4]; break;
                case "flag_reflectTemp":
                    val = parameterTemp[5]; break;
                case "fileFullName":
                    // Adds the "IR_" prefix unless the name already contains "IR" anywhere
                    // (case-sensitive). For example "0012.jpg" becomes "IR_0012.jpg", while
                    // "IR0012.jpg" and "HIRE.jpg" are returned unchanged.
                    string bigImagePath = "IR_";
                    if (dcl.filePath.name.Contains("IR"))
                    {
                        bigImagePath = "";
                    }
                    val = bigImagePath + dcl.filePath.name;
                    break;
                case "shootTime":
                    // The shoot time is read from the channel's file header and formatted by
                    // AnalysisFunction.GetFileTimeStr before being turned into a string.
                    val = AnalysisFunction.GetFileTimeStr(dcl.get_S_AD_From_IDE_S.shootTime).ToString(); break;
                case "machineType":
                    string machineType = fm.operateAngentMachine.splitStringMachine(dcl.get_S_AD_From_IDE_S.machineType);
                    val = machineType;
                    break;
                case "UserName":
                    val = dcl.IrImageInfomation.strUserName;break;
                case "Address":
                    val = dcl.IrImageInfomation.strAddress;break;
                case "JobNo":
                    val = dcl.IrImageInfomation.strJobNumber;break;
                case "SubTitle":
                    val = dcl.IrImageInfomation.strSubTitle;break;
                case "Introduction":
                    val = dcl.IrImageInfomation.strIntroduction;break;
                case "Comment":
                    val = dcl.IrImageInfomation.strRemarks;break;
                case "Summary":
                    val = dcl.IrImageInfomation.strSummation;break;
                case "Action":
                    val = dcl.IrImageInfomation.strAction;break;
                case "Reference":
                    // The reference is returned as the raw field value, not as a formatted string.
                    // getChartData formats its own reference with one decimal.
                    val = dcl.IrSet_DataImageLable.temp_Reference;break;
                case "TempRaise":
                    // TempRaise subtracts the reference from the first element of the whole-image
                    // basic temperature data, for example 52.5 - 40 = 12.5, and returns the number
                    // unformatted.
                    float[] basicTempData = fm.opeateListView.getBasicTempData(fAnalysis.UC_C_subwin.UC_IR_subwin, "-1");
                    val = basicTempData[0] - dcl.IrSet_DataImageLable.temp_Reference;
                    break;
            }


            return val;
        }
        /// <summary>
        /// 根据tag值获取Tag值的拼接字符串
        /// </summary>
        /// <param name="tag">Tag标签类型值</param>    
        /// <returns></returns>    
        public string getTagStr(object tag)
        {
            string val = "";
            return val;
        }
        #endregion
        #region 获取报表图表表格内容
        /// <summary>
        /// 根据chartInfo提取图表数据
        /// </summary>
        /// <param name="fAnalysis">要操作的分析窗口对象</param>
        /// <param name="chartInfo">图表信息结构体</param>
        /// <returns></returns>
        public string getChartData(FormAnalysis fAnalysis, ChartInfo chartInfo, object Tag)
        {
            // Unlike getIRImageData, every case yields a string and an unmatched tag yields "".
            // Basic and parameter values are scoped to this chart through chartInfo.sn instead of
            // "-1".
            string val = "";
            string[] basicTemp = fm.opeateListView.getBasicTempStr(fAnalysis, chartInfo.sn);
            string[] parameterTemp = fm.opeateListView.getParameterStr(fAnalysis, chartInfo.sn);
            SpecificPoint tempSpecificPoint;
            string newTag = Tag.ToString();
            UserC_IR_SubWin uc_IRsubWin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            switch (newTag.Trim())
            {
                case "maxTemp"://最高温
                    val = basicTemp[0];
                    break;
                case "maxTemp_Point"://最高温点
                    tempSpecificPoint = new SpecificPoint();
                    // Passing 0 asks for the layer's maximum point (the minTemp_Point case passes
                    // 1). The result is filled through the ref argument, so a fresh SpecificPoint
                    // is created for each call.
                    fm.convertTemp.GetSpecificPointTemp(uc_IRsubWin.dcl.channel_Id, chartInfo.chartParam.LayerId, 0, ref tempSpecificPoint);
                    val = tempSpecificPoint.point.ToString();
                    break;
                case "areas"://面积
                    // Areas and line distance both format selectAreas with the application's
                    // culture, so the decimal separator follows fm.cultureInfo rather than the
                    // thread culture.
                    val = chartInfo.selectAreas.ToString(fm.cultureInfo);
                    break;
                case "linedistance":
                    val = chartInfo.selectAreas.ToString(fm.cultureInfo);
                    break;
                case "verlier_Temp":
                    // Vernier values are produced only when the chart has a vernier. Otherwise the
                    // cell is left empty instead of reading vernier data that is not there.
                    val = chartInfo.vernierInfo.flag_Exsit ? getVernierInfoStr(fAnalysis,chartInfo) : "";
                    break;
                case "verlier_Point":
                    // Only the first vernier point is reported.
                    val = chartInfo.vernierInfo.flag_Exsit ? chartInfo.vernierInfo.point[0].ToString() : "";
                    break;
                case "XPos1":
                    // The XPos1, YPos1, XPos2 and YPos2 tags map to getPos position types 0, 1, 2
                    // and 3 in that order.
                    val = getPos(chartInfo, 0);
                    break;
                case "YPos1":
                    val = getPos(chartInfo, 1);
                    break;
                case "XPos2":
                    val = getPos(chartInfo, 2);
                    break;
                case "YPos2":
                    val = getPos(chartInfo, 3);
                    break;
                case "minTemp":
                    val = basicTemp[1];
                    break;
                case "minTemp_Point":
                    tempSpecificPoint = new SpecificPoint();
                    fm.convertTemp.GetSpecificPointTemp(uc_IRsubWin.dcl.channel_Id, chartInfo.chartParam.LayerId, 1, ref tempSpecificPoint);
                    val = tempSpecificPoint.point.ToString();
                    break;
                case "averageTemp":
                    val = basicTemp[2];
                    break;
                case "chartDescription":
                    val = chartInfo.dataDescription.descripton;
                    break;
                case "emissivity":
                    val = parameterTemp[0];
                    break;
                case "distance":
                    val = parameterTemp[1];
                    break;
                case "evn_temp":
                    val = parameterTemp[2];
                    break;
                case "humidity":
                    val = parameterTemp[3];
                    break;
                case "temp_adjust":
                    val = parameterTemp[4];
                    break;
                case "Reference":
                    // "f1" keeps one decimal, so a reference of 30.27 is shown as "30.3".
                    val = chartInfo.dataImageLable.temp_Reference.ToString("f1");
                    break;
                case "TempRaise":
                    // TempRaise uses this chart's own basic temperature data minus the chart's
                    // reference. For example 52.46 - 40 = 12.46 is shown as "12.5".
                    float[] basicTempData = fm.opeateListView.getBasicTempData(fAnalysis.UC_C_subwin.UC_IR_subwin, chartInfo.sn);
                    val = (basicTempData[0] - chartInfo.dataImageLable.temp_Reference).ToString("f1");
                    break;
                case "temp_diff":
                    float LineValue = 0;
                    // The difference line value is filled through the ref argument for this
                    // channel and layer, then shown with one decimal plus the unit suffix from
                    // showUnit.
                    FrameWork.FrameWork.GetTempDiffLineValue(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId,ref LineValue);
                    val = LineValue.ToString("f1") + fm.convertTemp.showUnit();
                    break;
                default:
                    break;
            }
            return val;
        }
        /// <summary>
        /// 获取游标信息字符串
        /// </summary>
        /// <param name="fAnalysis">要操作的分析窗口对象</param>
        /// <param name="chartInfo">图表信息结构体</param>
        /// <returns></returns>
        public string getVernierInfoStr(FormAnalysis fAnalysis, ChartInfo chartInfo)
        {
            // The vernier temperature from proFunction is converted to display units and returned
            // with its unit appended.
            float temp = fm.proFunction.getVernierInfo(chartInfo);
            return fm.convertTemp.convertTempDataToStrAddUnit(temp, true);
        }
        /// <summary>
        /// 获取选择图层位置
        /// </summary>
        /// <param name="chartInfo">图表信息结构体</param>
        /// <param name="posType">  X1 位置为0    Y1位置为1    X2位置为2     Y2位置为3</param>
        /// <returns></returns>
        public string getPos(ChartInfo chartInfo, short posType)
        {
            // Only Line and Rectangle charts have positions. Both read their two corner or end
            // points from pPoint[0] and pPoint[1], and any other chart type or a posType outside 0
            // to 3 yields "". For example, a line from (10,20) to (80,60) with posType 2 gives
            // "80".
            string str = "";
            switch (chartInfo.chart_id)
            {
                case Graphic.Line:              
                    switch (posType)
                    {
                        case 0:
                            str = chartInfo.chartParam.pPoint[0].X.ToString();
                            break;
                        case 1:
                            str = chartInfo.chartParam.pPoint[0].Y.ToString();
                            break;
                        case 2:
                            str = chartInfo.chartParam.pPoint[1].X.ToString();
                            break;
                        case 3:
                            str = chartInfo.chartParam.pPoint[1].Y.ToString();
                            break;
                        default:                        
                            break;
                    }
                    break;
                case Graphic.Rectangle:
                    switch (posType)
                    {
                        case 0:
                            str = chartInfo.chartParam.pPoint[0].X.ToString();
                            break;
                        case 1:
                            str = chartInfo.chartParam.pPoint[0].Y.ToString();
                            break;
                        case 2:
                            str = chartInfo.chartParam.pPoint[1].X.ToString();
                            break;
                        case 3:
                            str = chartInfo.chartParam.pPoint[1].Y.ToString();
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            return str;
        }
        #endregion
        #endregion
        #region 插入数据
        public void insertDataToDataGridView(Component.Com_ReportDataGridView com_reportGridView,DataAssign dataAssign)
        {
            // With no analysis window attached, the grid is left exactly as it was.
            if (com_reportGridView.dataGridView.list_fAnalysis.Count == 0)
            {
                return;
            }
            // The configuration is recomputed before the window lookup, so for DataAssign.New the
            // row count changes even if the lookup below then fails.
            assignGridViewData(com_reportGridView, dataAssign);
            // Only the first listed analysis window is filled.
            FormAnalysis fAnalysis = fm.aFunction.getfAnalysisBySn(com_reportGridView.dataGridView.list_fAnalysis[0],SystemMode.Report);//当前不支持多窗口分析导入功能  故取第一个窗口对象
            if (fAnalysis == null)
            {
                return;
            }
            // Rows, both title flags and the config row index are reset together. The flags decide
            // whether header rows get added, and rowIndex selects each row's configured height, so
            // a stale value would make the next fill skip headers or read the wrong heights.
            com_reportGridView.Rows.Clear();
            com_reportGridView.dataGridView.flag_chartTitle = false;
            com_reportGridView.dataGridView.flag_imageTitle = false;
            com_reportGridView.dataGridView.gridViewConfig.rowIndex = 0;
            try
            {
                // The order of list_graphic fixes the order of sections in the grid. A
                // Graphic.Null entry produces the image section at that position.
                foreach (Graphic srt in com_reportGridView.dataGridView.list_graphic)//动态添加数据
                {
                    insertChartDataToTabel(com_reportGridView, fAnalysis, srt);
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString()); ;
                MessageBox.Show(ex.ToString());
            }

            com_reportGridView.resizeParentEx(com_reportGridView);

            // When nothing was written, column widths and the saved location and size keep their
            // previous values.
            if (com_reportGridView.Rows.Count == 0)
            {
                return;
            }
            resetFixGridViewColumnWidth(com_reportGridView);           
            // The current location and size are copied back into the configuration.
            com_reportGridView.dataGridView.gridViewConfig.location = com_reportGridView.Parent.Location;
            com_reportGridView.dataGridView.gridViewConfig.size = com_reportGridView.Size;
            // Registers this grid's window handle with the channel of the filled analysis window.
            FrameWork.FrameWork.AddChannelMsgHandler(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, com_reportGridView.Handle);
        }
        /// <summary>
        /// 重置表格列宽度
        /// </summary>
        /// <param name="dgv"></param>
        public void resetFixGridViewColumnWidth(Component.Com_ReportDataGridView dgv)
        {
            // Without column groups, each of the first rowCount rows gets the default height, so
            // rowCount must not exceed the rows actually present or the row indexer throws.
            for (int rowIndex  = 0; rowIndex < dgv.dataGridView.gridViewConfig.rowCount; ++rowIndex )//行循环构建
            {
                if (dgv.dataGridView.gridViewConfig.colunmGroup == null)
                {
                    dgv.Rows[rowIndex].Height = dgv.dataGridView.gridViewConfig.rowHeight;
                }
                else
                {
                    for (int groupIndex = 0; groupIndex < dgv.dataGridView.gridViewConfig.columnGroupCount; ++groupIndex)//分组循环构建
                    {
                        // A configured width below 5 is treated as unset and the columns keep
                        // their width. Otherwise group g sets column g to the name width and
                        // column g+1 to the value width; with one group and widths 120 and 200,
                        // columns 0 and 1 become 120 and 200.
                        if (dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnName.colWidth >= 5)
                        {
                            dgv.Columns[groupIndex].Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnName.colWidth;
                            dgv.Columns[groupIndex + 1].Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnValue.colWidth;
                        }                        
                    }
                }
            }
        }
        public void insertImageDataToTabel(Component.Com_ReportDataGridView dgv, FormAnalysis fAnalysis,Graphic addChartID)
        {
            DataTemplateGridView dataTemplateGridView = dgv.dataGridView;
            DataTemplateGridViewConfig gridViewConfig = dgv.dataGridView.gridViewConfig;            
            // An empty image table adds neither a title row nor any data rows.
            if (dataTemplateGridView.dic_dgvSource[addChartID].Keys.Count <= 0)
            {
                return;
            }
            initTitleRow(dgv, addChartID);
            dgv.ReadOnly = true;
            dataTemplateGridView.flag_imageTitle = true;
            // One CellTempData is reused for every row. Each field is overwritten before
            // cellDataAssign writes it into the newly added row.
            CellTempData cellTempData = new CellTempData();
            foreach (System.Collections.DictionaryEntry entry in dataTemplateGridView.dic_dgvSource[addChartID])
            {
                /// 判断反射温度是否使用，如果不使用则跳过添加该条目
                if (!(entry.Key.ToString() == "flag_reflectTemp" && !fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_reflexTemp))
                {
                    addRow(dgv);
                    // The row tag "-1" marks image rows, the same convention getIRImageData and
                    // resetValue use for whole-image values.
                    cellTempData.rowtag = "-1";
                    // Here the indices are used without the clamping done in
                    // insertChartDataToTabel, so colunmGroup must have an entry at
                    // colunmGroupIndex with a rowPara for the current rowIndex.
                    cellTempData.rowHeight = gridViewConfig.colunmGroup[gridViewConfig.colunmGroupIndex].rowCellGroup.rowPara[gridViewConfig.rowIndex].rowHeight;
                    cellTempData.cellName = (string)entry.Value;
                    cellTempData.cellValue = getIRImageData(entry.Key, fAnalysis);
                    cellTempData.celltag = entry.Key;                    
                    cellDataAssign(dgv, cellTempData);
                }
            }           
        }
        public void insertChartDataToTabel(Component.Com_ReportDataGridView dgv, FormAnalysis fAnalysis,Graphic addChartID)
        {
            DataTemplateGridView dataTemplateGridView = dgv.dataGridView;
            DataTemplateGridViewConfig gridViewConfig = dgv.dataGridView.gridViewConfig;
            // The image section is built by its own method, which manages its own title row.
            if (addChartID == Graphic.Null)
            {
                insertImageDataToTabel(dgv, fAnalysis, addChartID);
                return;
            }
            UserC_IR_SubWin uc_IRsubWin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            // Each graphic type has its own key-to-label table. A null table means this graphic
            // contributes no rows.
            System.Collections.Hashtable table = dataTemplateGridView.dic_dgvSource[addChartID];
            if (table == null)
            {
                return;
            }                                                         
            // The chart title is decided once per fill: if this window has any selected charts and
            // any dic_dgvSource table has entries, the flag is set. A title row is added only if
            // the grid is still empty, so when the image section came first no separate chart
            // header is added. The dic_channelChart indexer throws if the window's formSn has no
            // entry.
            if (!dataTemplateGridView.flag_chartTitle)
            {
                if (dgv.dataGridView.dic_channelChart[fAnalysis.formSn].Count > 0)
                {
                    foreach (System.Collections.Hashtable tempTable in dgv.dataGridView.dic_dgvSource.Values)
                    {
                        if (tempTable.Count > 0)//如果对应的图表对象有数据，就实例化报表头
                        {
                            if (dgv.RowCount == 0)
                            {
                                initTitleRow(dgv, addChartID);
                            }
                            dataTemplateGridView.flag_chartTitle = true;
                            break;
                        }                     
                    }
                }
            }

            // Without a chart title no chart rows are written, but the grid is still made
            // read-only.
            if (!dataTemplateGridView.flag_chartTitle)
            {
                dgv.ReadOnly = true;
                return;
            }
            #region 根据分析窗口添加图表数据
            #region 添加数据表格
            ChartInfo chartInform = null;
            CellTempData cellTempData = new CellTempData();
            List<string> tempList = dataTemplateGridView.dic_channelChart[fAnalysis.formSn];
            // sortList contains the selected charts of every graphic type. The type check below
            // keeps only the charts of addChartID, so each call writes one graphic type's rows, in
            // ascending layer id order.
            List<string> sortList = sortChart(fAnalysis, tempList,dataTemplateGridView.list_graphic);
            foreach (string selectChart in sortList)
            {
                if (uc_IRsubWin.dg.chartInfoDic.ContainsKey(selectChart))
                {
                    chartInform = uc_IRsubWin.dg.chartInfoDic[selectChart];
                    if ((int)addChartID == chartInform.chartParam.LayerTypeId)//如果这个图表类型等于要插入的图表类型,那就插入对应的数据
                    {
                        foreach (System.Collections.DictionaryEntry entry in table)
                        {
                            addRow(dgv);
                            cellTempData.rowtag = selectChart;
                            int colunmGroupIndex = gridViewConfig.colunmGroupIndex;
                            int rowIndex = gridViewConfig.rowIndex;
                            // More rows can be written than the configuration describes, so
                            // out-of-range group or row indices fall back to 0. For example, with
                            // 5 rowPara entries and rowIndex 7, the height of rowPara[0] is used.
                            if (gridViewConfig.colunmGroupIndex >= gridViewConfig.colunmGroup.Length)
                            {
                                colunmGroupIndex = 0;
                            }
                            if (gridViewConfig.rowIndex >= gridViewConfig.colunmGroup[colunmGroupIndex].rowCellGroup.rowPara.Length)
                            {
                                rowIndex = 0;
                            }
                            cellTempData.rowHeight = gridViewConfig.colunmGroup[colunmGroupIndex].rowCellGroup.rowPara[rowIndex].rowHeight;
                            // The row label is the chart layer name, a colon, and the localised
                            // field label, for example "Area1:" followed by the label text.
                            string str = ":" + (string)entry.Value;
                            cellTempData.cellName = chartInform.chartParam.LayerName + str;
                            cellTempData.cellValue = getChartData(fAnalysis, chartInform, (string)entry.Key);
                            // The field key is stored on the value cell (in cellDataAssign) and
                            // the chart serial on the row, so each value can later be traced to
                            // its chart and field.
                            cellTempData.celltag = (string)entry.Key;
                            cellDataAssign(dgv, cellTempData);
                        }
                    }
                }
            }
            #endregion
            #endregion
            dgv.ReadOnly = true;
        }
        /// <summary>
        /// 排序选中图表列表
        /// </summary>
        /// <param name="list_selectChart"></param>
        /// <returns></returns>
        private List<string> sortChart(FormAnalysis fAnalysis, List<string> list_selectChart, List<Graphic> list_graphic)
        {
            // For each graphic in list_graphic, in order, the selected charts of that type are
            // collected and emitted by ascending layer id. Serials missing from chartInfoDic are
            // dropped. For example, graphics [Rectangle, Line] with rectangle layers 3 and 1 and
            // line layer 2 give rect1, rect3, line2.
            List<string> list_sortedChartSn = new List<string>();
            ChartInfo chartInfo;
            UserC_IR_SubWin uc_IRsubWin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            List<ChartInfo> list_chartInfo = new List<ChartInfo>();
            List<int> list_layerId = new List<int>();
            foreach (Graphic graph in list_graphic)
            {
                foreach (string sn in list_selectChart)
                {
                    if (uc_IRsubWin.dg.chartInfoDic.ContainsKey(sn))
                    {
                        chartInfo = uc_IRsubWin.dg.chartInfoDic[sn];
                        if (chartInfo.chartParam.LayerTypeId == (int)graph)
                        {
                            list_chartInfo.Add(chartInfo);
                            list_layerId.Add(chartInfo.chartParam.LayerId);
                        }
                    }
                }
                // Sorting the ids and then matching each id back to its chart is what orders the
                // serials by layer id.
                list_layerId.Sort();//从小到大排序
                foreach (int layerId in list_layerId)
                {
                    foreach (ChartInfo _chartInfo in list_chartInfo)
                    {
                        if (_chartInfo.chartParam.LayerTypeId == (int)graph&&_chartInfo.chartParam.LayerId == layerId)
                        {
                            list_sortedChartSn.Add(_chartInfo.sn);
                        }
                    }
                }
            }
            return list_sortedChartSn;
        }
        #endregion
        #region 初始化数据表单
        /// <summary>
        /// Appends exactly one row at the end. Callers then address it as Rows[Rows.Count - 1].
        /// </summary>
        public void addRow(Component.Com_ReportDataGridView dgv)
        {
            dgv.Rows.Add(1);
        }
        /// <summary>
        /// Packs a row and column index pair into a new CellPoint.
        /// </summary>
        public CellPoint initCellPoint(int rowIndex, int colIndex)
        {
            CellPoint cellPoint = new CellPoint();
            cellPoint.rowIndex = rowIndex;
            cellPoint.colIndex = colIndex;
            return cellPoint;
        }
        /// <summary>
        /// Appends a header row whose height comes from the configuration, with the same fallback
        /// to index 0 used for chart rows. The Tag values "image" and "chart" tell header rows
        /// apart from data rows, whose Tag is "-1" or a chart serial.
        /// </summary>
        public DataGridViewRow initTitleRow(Component.Com_ReportDataGridView dgv, Graphic addChartID)//初始化图表头
        {
            addRow(dgv);
            DataGridViewRow dgrv = dgv.Rows[dgv.Rows.Count - 1];
            DataTemplateGridViewConfig gridViewConfig = dgv.dataGridView.gridViewConfig;
            int colunmGroupIndex = gridViewConfig.colunmGroupIndex;
            int rowIndex = gridViewConfig.rowIndex;
            if (gridViewConfig.colunmGroupIndex >= gridViewConfig.colunmGroup.Length)
            {
                colunmGroupIndex = 0;
            }
            if (gridViewConfig.rowIndex >= gridViewConfig.colunmGroup[colunmGroupIndex].rowCellGroup.rowPara.Length)
            {
                rowIndex = 0;
            }
            dgrv.Height = gridViewConfig.colunmGroup[colunmGroupIndex].rowCellGroup.rowPara[rowIndex].rowHeight;
            #region 添加标题项目内容
            switch (addChartID)
            {
                // The image header and the chart header differ only in the first cell's resource
                // text and the row Tag; the second cell uses the same resource key for both.
                case Graphic.Null:
                    dgrv.Cells[0].Value = fm.languageFun.resourceCode.GetString("C001");
                    dgrv.Cells[1].Value = fm.languageFun.resourceCode.GetString("C002");
                    dgrv.Tag = "image";
                    break;
                default:
                    dgrv.Cells[0].Value = fm.languageFun.resourceCode.GetString("C003");
                    dgrv.Cells[1].Value = fm.languageFun.resourceCode.GetString("C002");
                    dgrv.Tag = "chart";
                    break;
            }
            // Styles are applied after the cells have their final positions, because SetCellStyle
            // looks them up by row and column index.
            SetCellStyle(dgrv.Cells[0],dgv);
            SetCellStyle(dgrv.Cells[1],dgv);
            #endregion
            // Advances the config row index exactly as cellDataAssign does, so the next data row
            // reads the next configured height.
            gridViewConfig.rowIndex++;
            return null;
        }
        #endregion
        #region 编辑CheckList内容         
        /// <summary>
        /// 编辑选择图表列表
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="dataTempGridView"></param>
        /// <param name="fAnalysis"></param>
        /// <param name="chartSn"></param>
        /// <param name="flag_checked"></param>
        public void editListChart(Component.Com_ReportDataGridView dgv, DataTemplateGridView dataTempGridView, FormAnalysis fAnalysis, string chartSn, bool flag_checked,string sName)
        {
            // The page id is the index of the last grid in the current panel's grid list, as a
            // string; for example, three grids give "2".
            string selectPageId = (fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_gridView.Count-1).ToString();
            if (flag_checked)
            {
                // A chart serial is added only once. The name list is removed and re-added because
                // Dictionary.Add throws on an existing key.
                if (!dataTempGridView.dic_channelChart[fAnalysis.formSn].Contains(chartSn))
                {
                    dataTempGridView.dic_channelChart[fAnalysis.formSn].Add(chartSn);
                                       
                    // The name list is kept on the template of the currently selected bottom tab.
                    // The cast throws if that tab is not a Com_TabPage.
                    UserC_TempLate uc_Template = ((MileRex.Component.Com_TabPage)fm.UC_tab_bottomn.tabControl_bottom.SelectedTab).UC_template;
                    if (uc_Template != null)
                    {
                        List<string> nameList = new List<string> ();                       
                        if (uc_Template.dic_chartSnToNameList.ContainsKey(selectPageId))
                        {
                            nameList = uc_Template.dic_chartSnToNameList[selectPageId];
                            uc_Template.dic_chartSnToNameList.Remove(selectPageId);
                        }
                        nameList.Add(sName);
                        uc_Template.dic_chartSnToNameList.Add(selectPageId, nameList);
                    }                    
                }
            }
            else
            {
                // Unchecking removes the serial and the first matching name (List.Remove removes
                // only one occurrence). If the page had no list, an empty list is stored under its
                // id.
                if (dataTempGridView.dic_channelChart[fAnalysis.formSn].Contains(chartSn))//取消选择移除该项
                {
                    dataTempGridView.dic_channelChart[fAnalysis.formSn].Remove(chartSn);
                    UserC_TempLate uc_Template = ((MileRex.Component.Com_TabPage)fm.UC_tab_bottomn.tabControl_bottom.SelectedTab).UC_template;
                    if (uc_Template != null)
                    {
                        List<string> nameList = new List<string>();
                        if (uc_Template.dic_chartSnToNameList.ContainsKey(selectPageId))//有则去除，无则赋空默认       
                        {
                            nameList = uc_Template.dic_chartSnToNameList[selectPageId];
                            nameList.Remove(sName);
                            uc_Template.dic_chartSnToNameList.Remove(selectPageId);                            
                        }                       
                        uc_Template.dic_chartSnToNameList.Add(selectPageId, nameList);                       
                    }          
                }
            }
        }
        #endregion
        #region 解析XML配置文件获取表格信息
        /// <summary>
        /// 根据dataAssign初始化数据
        /// </summary>
        /// <param name="com_reportGridView"></param>
        /// <param name="dataAssign"></param>
        public void assignGridViewData(Component.Com_ReportDataGridView com_reportGridView, DataAssign dataAssign)
        {
            // Only DataAssign.New recomputes the configuration. Any other value keeps the loaded
            // configuration as it is.
            switch (dataAssign)
            {
                case DataAssign.New:
                    initGridViewConfigData(com_reportGridView);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 初始化表格配置表数据
        /// </summary>
        /// <param name="dgv"></param>
        public void initGridViewConfigData(Component.Com_ReportDataGridView com_reportGridView)
        {
            FormAnalysis fAnalysis = null;
            ChartInfo chartInfo = null;
            int rowCount = 0;
            DataTemplateGridView dataTempGridView = com_reportGridView.dataGridView;
            #region 图表数据
            // Counts one row per table entry for each selected chart, skipping windows that cannot
            // be found. For example, two selected area charts with a 4-entry area table give 8
            // rows, plus 1 title row.
            foreach (string sn in dataTempGridView.list_fAnalysis)
            {
                fAnalysis = fm.aFunction.getfAnalysisBySn(sn);
                if (fAnalysis == null)
                {
                    continue;
                }
                foreach (string selectChart in dataTempGridView.dic_channelChart[sn])//遍历选择列选择图表
                {
                    if (fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(selectChart))
                    {
                        chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[selectChart];
                        switch (chartInfo.chart_id)//跳过不计算行数的图表类型
                        {
                            // Inside the switch, continue moves on to the next selected chart, so
                            // Description and TempDiff charts add no rows.
                            case Graphic.Description:
                                continue;
                            case Graphic.TempDiff:
                                continue;
                            default:                                    
                                break;
                        }
                        rowCount = rowCount + dataTempGridView.dic_dgvSource[chartInfo.chart_id].Count;
                    }
                }
            }
            if (rowCount != 0)
            {
                rowCount++;
            }
            #endregion
            #region 图片数据
            // A non-empty image table adds its entries plus its own title row. With a 5-entry
            // image table, the example above grows from 9 to 15 rows.
            if (dataTempGridView.dic_dgvSource[Graphic.Null].Count != 0)//插入图片数据
            {
                rowCount += dataTempGridView.dic_dgvSource[Graphic.Null].Count;
                rowCount++;
            }            
            #endregion
            if (rowCount != 0)
            {
                // The default row height is taken from the grid's first row, so the grid must
                // already contain a row or this indexer throws.
                dataTempGridView.gridViewConfig.rowHeight = com_reportGridView.Rows[0].Height;//获取默认行高
                dataTempGridView.gridViewConfig.rowCount = rowCount;
                // Two columns give one name/value group (2 / 2 = 1). colunmGroup is replaced by a
                // fresh array of that length, so resetFixGridViewColumnWidth then takes its
                // column-group branch.
                dataTempGridView.gridViewConfig.columnCount = 2;
                dataTempGridView.gridViewConfig.columnGroupCount = dataTempGridView.gridViewConfig.columnCount / 2;
                dataTempGridView.gridViewConfig.colunmGroup = new ColunmGroup[dataTempGridView.gridViewConfig.columnGroupCount];
            }
        }
        #endregion
        #region 设置表格单元格样式     
        /// <summary>
        /// 根据CellStyle设置单元格样式
        /// </summary>
        /// <param name="aCell"></param>
        public void SetCellStyle(DataGridViewCell aCell, Component.Com_ReportDataGridView dgv)
        {
            // The style key is "row--column", for example "2--1" for row 2, column 1. Styles
            // therefore follow cell position, not content, and a missing key leaves the cell's
            // style untouched.
            if (dgv.dataGridView.CellStyle_dic == null)
            {
                return;
            }
            string key = string.Format("{0}--{1}", aCell.RowIndex, aCell.ColumnIndex);
            if (dgv.dataGridView.CellStyle_dic.ContainsKey(key))
            {
                ComReportDataGridViewCellStyle cellStyleMain = dgv.dataGridView.CellStyle_dic[key];
                aCell.Style.Font = cellStyleMain.cellFont;
                aCell.Style.ForeColor = cellStyleMain.forColor;
                aCell.Style.Alignment = cellStyleMain.alignment;
                aCell.Style.BackColor = cellStyleMain.cellBackColor;
            }          
        }
        #endregion
        #region 单元格数据赋值
        public void cellDataAssign(Component.Com_ReportDataGridView dgv, CellTempData cellTempData)
        {
            DataTemplateGridViewConfig gridViewConfig = dgv.dataGridView.gridViewConfig;
            // Always writes into the last row, so addRow must be called first. The row Tag holds
            // the chart serial or "-1" and the value cell's Tag holds the field key.
            dgv.Rows[dgv.Rows.Count - 1].Tag = cellTempData.rowtag;
            dgv.Rows[dgv.Rows.Count - 1].Height = cellTempData.rowHeight;
            dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value = cellTempData.cellName;
            dgv.Rows[dgv.Rows.Count - 1].Cells[1].Value = cellTempData.cellValue;
            dgv.Rows[dgv.Rows.Count - 1].Cells[1].Tag = cellTempData.celltag;
            SetCellStyle(dgv.Rows[dgv.Rows.Count - 1].Cells[0], dgv);
            SetCellStyle(dgv.Rows[dgv.Rows.Count - 1].Cells[1], dgv);
            // Each data row advances the config row index so that later rows read their own
            // configured heights.
            gridViewConfig.rowIndex++;
        }
        #endregion
        #region 创建自由化表格
        public void creatFreeDataGridView(Component.Com_ReportDataGridView dgv)
        {
            // V1 grids lay each group out as a name column and a value column. Other versions use
            // one column per group and write only the value cell, then refresh it through
            // resetValue. In both, rowPara must have an entry for every row up to rowCount.
            switch (dgv.dataGridView.e_gridViewVersion)
            {
                case E_GridViewVersion.V1:
                    creatFreeDataGridViewV1(dgv);
                    break;
                default:
                    dgv.Rows.Clear();
                    // The grid is registered with every listed analysis window's channel before
                    // its rows are rebuilt.
                    addGridViewToManage(dgv);
                    for (int rowIndex = 0; rowIndex < dgv.dataGridView.gridViewConfig.rowCount; ++rowIndex)//行循环构建
                    {
                        addRow(dgv);
                        if (dgv.dataGridView.gridViewConfig.colunmGroup == null)
                        {
                            dgv.Rows[rowIndex].Height = dgv.dataGridView.gridViewConfig.rowHeight;
                        }
                        else
                        {
                            for (int groupIndex = 0; groupIndex < dgv.dataGridView.gridViewConfig.columnGroupCount; ++groupIndex)//分组循环构建
                            {
                                int colIndex = groupIndex;
                                // Group g writes column g. The saved value is shown first and
                                // replaced by resetValue when the tag resolves to a live analysis
                                // window.
                                dgv[colIndex, rowIndex].Value = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].rowCellGroup.rowPara[rowIndex].cellValue.value;
                                dgv[colIndex, rowIndex].Tag = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].rowCellGroup.rowPara[rowIndex].cellValue.tag;
                                resetValue(dgv, dgv[colIndex, rowIndex]);
                                SetCellStyle(dgv[colIndex, rowIndex], dgv);
                                dgv.Rows[rowIndex].Height = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].rowCellGroup.rowPara[rowIndex].rowHeight;
                                int col1Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnName.colWidth;
                                int col2Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnValue.colWidth;
                                // When either configured width is set, the column takes the value
                                // width.
                                if (col1Width != 0 || col2Width != 0)
                                {
                                    dgv.Columns[colIndex].Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnValue.colWidth;
                                }
                            }
                        }
                    }
                    dgv.resizeParent(dgv);
                    break;
            }
        }
        public void creatFreeDataGridViewV1(Component.Com_ReportDataGridView dgv)
        {
            dgv.Rows.Clear();
            #region 将对应的GridView对象加入监视列表
            addGridViewToManage(dgv);//将对应的GridView对象加入监视列表
            #endregion
            #region 创建配置表样式
            for (int rowIndex = 0; rowIndex < dgv.dataGridView.gridViewConfig.rowCount; ++rowIndex)//行循环构建
            {
                addRow(dgv);
                if (dgv.dataGridView.gridViewConfig.colunmGroup == null)
                {
                    dgv.Rows[rowIndex].Height = dgv.dataGridView.gridViewConfig.rowHeight;
                }
                else
                {
                    for (int groupIndex = 0; groupIndex < dgv.dataGridView.gridViewConfig.columnGroupCount; ++groupIndex)//分组循环构建
                    {
                        // Group g uses columns 2g and 2g+1: group 0 uses columns 0 and 1, group 1
                        // uses columns 2 and 3. The name cell keeps its saved text, and only the
                        // value cell is tagged and refreshed.
                        int colIndex = groupIndex * 2;
                        dgv[colIndex, rowIndex].Value = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].rowCellGroup.rowPara[rowIndex].cellName.value;
                        dgv[colIndex + 1, rowIndex].Value = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].rowCellGroup.rowPara[rowIndex].cellValue.value;
                        dgv[colIndex + 1, rowIndex].Tag = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].rowCellGroup.rowPara[rowIndex].cellValue.tag;
                        resetValue(dgv,dgv[colIndex + 1, rowIndex]);
                        dgv.Rows[rowIndex].Height = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].rowCellGroup.rowPara[rowIndex].rowHeight;
                        int col1Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnName.colWidth;
                        int col2Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnValue.colWidth;
                        // Both columns are resized when either configured width is non-zero.
                        if (col1Width !=0 || col2Width != 0)
                        {
                            dgv.Columns[colIndex].Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnName.colWidth;
                            dgv.Columns[colIndex + 1].Width = dgv.dataGridView.gridViewConfig.colunmGroup[groupIndex].columnValue.colWidth;
                        }
                    }
                }
            }
            #endregion           
            dgv.resizeParent(dgv);            
        }
        public void resetValue(Component.Com_ReportDataGridView dgv, DataGridViewCell cell)
        {
            string chartSn = null;
            string tag = null;
            string paramName = null;
            ChartInfo chartInfo;
            string[] splitArray;
            UserC_TempLate uc_temp = dgv.UC_template;
            FormAnalysis fAnalysis = null;
            string sn=null;
            // An untagged cell keeps its saved value.
            if (cell.Tag == null)
            {
                return;
            }
            tag = cell.Tag.ToString();
            // The tag is split on '|': field 1 is the analysis window serial, field 2 is the chart
            // serial or "-1", and field 3 is the parameter tag. For example, "x|A01|-1|maxTemp"
            // becomes the whole-image maximum of window A01. Tags with fewer than four fields are
            // ignored.
            splitArray = tag.Split('|');
            if (splitArray.Length < 4)
            {
                return;
            }
            sn = splitArray[1].Trim().ToString();
            fAnalysis = fm.aFunction.getfAnalysisBySn(sn,SystemMode.Report);
            chartSn = splitArray[2].Trim();
            paramName = splitArray[3];
            
            // If the window is not open in report mode, the saved value stays in the cell.
            if (fAnalysis == null)
            {
                return;
            }
            // Tags with a fifth field also leave the cell's value as saved.
            if (splitArray.Length > 4)
            {
                string formSn = splitArray[4];
                return;
            }
            // Field 3 is not trimmed here, but both value getters trim the tag themselves.
            if ("-1" == chartSn)//基本配置信息
            {
                cell.Value = uc_temp.createGridView.getIRImageData(paramName, fAnalysis);
            }
            else
            {
                // A chart serial that no longer exists in the window clears the cell instead of
                // keeping a stale value.
                if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn))
                {
                    cell.Value = "";
                    return;
                }
                chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartSn];
                cell.Value = uc_temp.createGridView.getChartData(fAnalysis, chartInfo, paramName); ;
            } 
        }
        private void addGridViewToManage(Component.Com_ReportDataGridView dgv)
        {
            FormAnalysis fAnalysis = null;
            // Registers the grid's handle with each listed window's channel, skipping serials
            // whose window cannot be found.
            foreach (string sn in dgv.dataGridView.list_fAnalysis)
            {
                fAnalysis = fm.aFunction.getfAnalysisBySn(sn);
                if (fAnalysis == null)
                {
                    continue;
                }               
                FrameWork.FrameWork.AddChannelMsgHandler(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, dgv.Handle);
            }
        }
        #endregion
        #region 创建空白自由化表格
        public bool creatBlankGridView(Component.Com_ReportDataGridView dgv)
        {
            // Builds rowCount empty rows at the default height only when no analysis window is
            // attached, and returns true. Otherwise it returns false and leaves the grid
            // untouched.
            if (dgv.dataGridView.list_fAnalysis.Count == 0)
            {
                dgv.Rows.Clear();
                for (int rowIndex= 0; rowIndex < dgv.dataGridView.gridViewConfig.rowCount; ++rowIndex)//行循环构建
                {                   
                        dgv.Rows.Add(1);
                        DataGridViewRow dgrv =dgv.Rows[dgv.Rows.Count - 1];
                        dgrv.Height= dgv.dataGridView.gridViewConfig.rowHeight;                  
                }
                dgv.resizeParent(dgv);      
                return true;
            }
            return false;
        }
        #endregion
    }
}
