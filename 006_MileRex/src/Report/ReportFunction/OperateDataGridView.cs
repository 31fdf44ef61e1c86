/*
 * Keeps report-template grid views in step with infrared analysis windows, rewriting the affected
 * cells when a chart layer of a window is modified or deleted, when the UI language changes, or
 * when a layer is renamed. The operateGridViewCellValue overloads find the grids that list the
 * window's formSn and dispatch on Edit to the update or delete path, and each path dispatches
 * again on GridViewType. Fixed grids keep one chart per row, with its chart sn in the row Tag and
 * its value in column 1. Free grids keep a '|'-separated link in each cell Tag whose fields 1 to 3
 * hold a form sn, a chart sn and a data item name. A chart sn of "-1" selects whole-image
 * statistics instead of a single layer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security;
using System.Management;
using System.Collections;
using System.Resources;
using MileRex.Report.UserControls;

using MileRex.Data;
using MileRex.DataAccess;
using MileRex.Report.Data;
using MileRex.UserControls;

//IR影像数?display界面初始化类
namespace MileRex.Report.ReportFunction
{
    public class OperateDataGridView
    {
        /// <summary>
        /// Main form; the methods reach analysis lookup, language text, mode flags and
        /// template-open state through it.
        /// </summary>
        public FormMain fm; //主程?

        public OperateDataGridView(FormMain fm)
        {
            this.fm = fm;
        }
       /// <summary>
       /// ///////////// 影像分析界面 图层编辑后影响报告模板中的单元格
       /// </summary>
        public void operateGridViewCellValue(FormAnalysis fAnalysis, string chartSn,Edit edit)
        {

              // Only a window hosted directly in a UserC_Drag_Drop_Object sits on a report panel,
              // and any other parent returns with nothing changed. The check compares the runtime
              // type's full name, so a subclass of that control does not match.
              MileRex.UserControls.UserC_Drag_Drop_Object UC_dragDropMain = null;
            if (fAnalysis.UC_C_subwin.controlParent.GetType().ToString().Trim() == "MileRex.UserControls.UserC_Drag_Drop_Object")
             {
                 UC_dragDropMain = (MileRex.UserControls.UserC_Drag_Drop_Object)fAnalysis.UC_C_subwin.controlParent;
                         

             }
             else
             {
                 return;
             }

            MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_irSubWin = fAnalysis.UC_C_subwin.UC_IR_subwin;

             Report.Component.Com_ReportPanel com_reportPanel = UC_dragDropMain.com_reportPanel;


            // Every grid on the host panel's page is visited, and only those whose list_fAnalysis
            // contains this window's formSn are edited. An Edit other than Delete or Modified
            // changes nothing.
            foreach (Report.Component.Com_ReportDataGridView com_dgv in com_reportPanel.dataTemplatePage.manageObjList.list_gridView)
            {
                #region //每个模板的Gridview修改对应的图层数据
             
                    if (com_dgv.dataGridView.list_fAnalysis.Contains(UC_irSubWin.dcl.formSn))//影像分析界面是否在本TEMPLATE中
                    {
                        #region
                        switch (edit)
                        {
                            case Edit.Delete:
                                deleteGridViewData(fAnalysis, chartSn, com_dgv);
                                break;

                            case Edit.Modified:
                                updataGridViewData(fAnalysis, chartSn, com_dgv);
                                break;
                        }
                        #endregion

                    }
               
                #endregion

            }
        }

        //根据多通道图层删除或改变模板中单元格的数?
        public void operateGridViewCellValue(Report.Component.Com_ReportDataGridView dgv, int channelID, string chartSn, Edit edit)
        {
            // The window is looked up by channel ID among the windows on this grid's own page, and
            // a null result ends the call.
            FormAnalysis fAnalysis = fm.aFunction.getfAnalysisByID(dgv.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis, channelID);
            if (fAnalysis == null) 
            {
                return;
            }

                MileRex.UserControls.UserC_Drag_Drop_Object UC_dragDropMain = null;
                if (fAnalysis.UC_C_subwin.controlParent.GetType().ToString().Trim() == "MileRex.UserControls.UserC_Drag_Drop_Object")
                {
                    UC_dragDropMain = (MileRex.UserControls.UserC_Drag_Drop_Object)fAnalysis.UC_C_subwin.controlParent;

                }
                else
                {
                    return;
                }

                MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_irSubWin = fAnalysis.UC_C_subwin.UC_IR_subwin;

               Report.Component.Com_ReportPanel com_reportPanel = UC_dragDropMain.com_reportPanel;


               // Unlike the first overload, only the given grid is edited. It must list both the
               // window's formSn and, under that sn in dic_channelChart, the chart sn.
               if (!dgv.dataGridView.list_fAnalysis.Contains(fAnalysis.formSn))//影像分析界面是否在本TEMPLATE中
                    {
                        return;
                    }

                    if (!dgv.dataGridView.dic_channelChart[fAnalysis.formSn].Contains(chartSn))
                    {
                        return;
                    }

                        #region
                        switch (edit)
                        {
                            case Edit.Delete:
                                deleteGridViewData(fAnalysis, chartSn, dgv);
                                break;

                            case Edit.Modified:
                                updataGridViewData(fAnalysis, chartSn, dgv);
                                break;
                        }
                        #endregion

            
        }

        #region
        /// <summary>
        /// Grids of any GridViewType other than Fixed or Free are left as they are.
        /// </summary>
        private void updataGridViewData(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            switch (dgv.dataGridView.gridViewType)
            {
                case GridViewType.Fixed:
                    updateFixGridViewData(fAnalysis, chartSn, dgv);
                    break;

                case GridViewType.Free:
                    updataFreeGridViewData(fAnalysis, chartSn, dgv);
                    break;
            }
        }

        private void updateFixGridViewData(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            Report.UserControls.UserC_TempLate UC_template = dgv.UC_template;
            // Row 0 and rows with a null Tag are skipped. Every other row's Tag is the chart sn it
            // shows, and the Tag of its column 1 cell names the item to fetch.
            foreach (DataGridViewRow drV in dgv.Rows)
            {
                if (drV.Index == 0)
                {

                }
                else
                {

                    if (drV.Tag == null)
                    {
                        continue;
                    }

                    #region
                    // With chartSn "-1", rows tagged "-1" get whole-image values from
                    // getIRImageData, but the first tagged row with any other tag ends the method,
                    // so rows after it keep their old values.
                    if (chartSn == "-1")
                    {
                        if (drV.Tag.ToString() == "-1")
                        {
                            //显示整个统计数据的数值
                            dgv[1, drV.Index].Value = UC_template.createGridView.getIRImageData(dgv[1, drV.Index].Tag, fAnalysis);
                        }
                        else
                        {
                            return;
                        }

                    }
                    else if (drV.Tag.ToString() != "-1" && drV.Tag.ToString() != "chart" && drV.Tag.ToString() == chartSn)
                    {
                         #region
                         // A row whose chart sn is no longer in chartInfoDic is skipped, so the
                         // indexer below never meets a missing key.
                         if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn))
                         {
                             continue;
                         }


                        ChartInfo app_chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartSn];
                        // The row Tag picks the layer, and the column 1 cell Tag picks which of
                        // its values getChartData returns for the cell.
                        dgv[1, drV.Index].Value = UC_template.createGridView.getChartData(fAnalysis, app_chartInfo, dgv[1, drV.Index].Tag.ToString());
                        #endregion

                    }
                    #endregion
                }
            }

        }

        private void updataFreeGridViewData(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {

            //sn值为-1标示plusin的参数指定为“”(匹配所有通道)
            string dgvChartSn = null;
            string strLinkName = null;
            string strChartName = null;
            Report.UserControls.UserC_TempLate UC_template = dgv.UC_template;
            // Each cell Tag is split on '|'; e.g. a Tag "p|q|5|name" gives chart sn "5" and item
            // "name". Only field 2 is trimmed before it is compared.
            foreach (DataGridViewRow drV in dgv.Rows)
            {
                foreach (DataGridViewCell dgvCell in drV.Cells)
                {
                    if (dgvCell.Tag == null)
                    {
                        continue;
                    }

                    strLinkName = dgvCell.Tag.ToString();
                    string[] strLinkNameArray = strLinkName.Split('|');

                    #region
                    // A Tag with fewer than three fields ends the whole walk, so later cells are
                    // not refreshed.
                    if (strLinkNameArray.Length < 3)
                    {
                        return;
                    }

                    dgvChartSn = strLinkNameArray[2].Trim().ToString();
                    strChartName = strLinkNameArray[3];

                    // A cell whose Tag has a fifth field keeps its value here; only Tags without
                    // one are refreshed below.
                    if (strLinkNameArray.Length > 4)
                    {
                        string strImageName = strLinkNameArray[4];
                    }
                    else
                    {
                        // Cells linked to "-1" are refilled on every call whatever chartSn is, so
                        // updataFreeGridViewLanguage rewrites them once per layer of the window.
                        if ("-1" == dgvChartSn)
                        {
                            // For whole-image cells, field 3 is passed to getIRImageData as the
                            // item name.
                            dgvCell.Value = UC_template.createGridView.getIRImageData(strChartName, fAnalysis);

                        }
                        else if (dgvChartSn == chartSn)
                        {
                            //先找到dgvChartSn的图层
                            ChartInfo app_chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[dgvChartSn];

                            //Tag中存储了图层sn(作为依据)和要显示的f数?
                            dgvCell.Value = UC_template.createGridView.getChartData(fAnalysis, app_chartInfo, strChartName);
                        }
                    }
                }
                #endregion
            }

        }
        private void deleteGridViewData(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            // The row height is read before any row changes. For a Fixed grid the host drag object
            // is then resized to the row count times that height plus three margins; e.g. 10 rows
            // of 22 px with a 5 px margin give 220 + 15 = 235 px.
            int cellHeight = dgv.Rows[0].Height;
            int marginHeight = dgv.UC_Drag_Drop_obj.margin.Height;

            switch (dgv.dataGridView.gridViewType)
            {
                case GridViewType.Fixed:
                    deleteFixGridViewData(fAnalysis, chartSn, dgv);
                    dgv.UC_Drag_Drop_obj.Height = dgv.Rows.Count * cellHeight + marginHeight * 3;


                    break;
                case GridViewType.Free:
                    detelteFreeGridViewData(fAnalysis, chartSn, dgv);
                    break;
            }

            // Dropping the chart sn here makes later calls of the channel-based overload stop at
            // its dic_channelChart check for this chart.
            dgv.dataGridView.dic_channelChart[fAnalysis.formSn].Remove(chartSn);
        }

        private void deleteFixGridViewData(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            string strChartTag = null;



            // An empty grid returns before Rows[0] is read.
            if (dgv.RowCount <= 0)
            {
                return;
            }

            int del_rowCnt = dgv.Rows.Count - 1;
            int cellHeight = dgv.Rows[0].Height;
            DataGridViewRow drv;  //删除的data对象

            // Rows are visited from last to first so RemoveAt does not shift rows still to be
            // checked. Each removed row is replaced by an empty row appended at the end with the
            // first row's height. The row count therefore stays the same, and so does the height
            // set by deleteGridViewData.
            for (int i = del_rowCnt; i >= 0; i--)
            {
                drv = dgv.Rows[i];

                if (drv.Tag != null)
                {
                    strChartTag = drv.Tag.ToString();
                    // The Tag must match the chart sn exactly, so rows tagged "-1" or "chart" stay
                    // unless chartSn is that same string.
                    if (strChartTag == chartSn)//删除本身
                    {
                        dgv.Rows.RemoveAt(i);
                        dgv.Rows.Add();
                        dgv.Rows[dgv.RowCount - 1].Height = cellHeight;
                    }
                }
            }
        }

        private void detelteFreeGridViewData(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            //sn值为-1标示plusin的参数指定为“”(匹配所有通道)
            string dgvChartSn = null;
            string strChartName = null;
            string strLinkName = null;

            foreach (DataGridViewRow drV in dgv.Rows)
            {
                // cellIndex counts from 1 and is raised before the Tag check, so cellIndex - 1
                // below is the current cell's own position.
                int cellIndex = 0;

                foreach (DataGridViewCell dgvCell in drV.Cells)
                {
                    cellIndex++;
                    if (dgvCell.Tag == null)
                    {
                        continue;
                    }

                    strLinkName = dgvCell.Tag.ToString();
                    // Tags are split on '|' with the same field layout as in
                    // updataFreeGridViewData.
                    string[] strLinkNameArray = strLinkName.Split('|');

                    #region
                    string FileFullPath = strLinkNameArray[1];
                    if (strLinkNameArray.Length < 3)
                    {
                        return;
                    }

                    // Here the chart sn field is compared without trimming, unlike the refresh
                    // path.
                    dgvChartSn = strLinkNameArray[2];
                    strChartName = strLinkNameArray[3];
                    if (strLinkNameArray.Length > 4)
                    {
                        string StrImageName = strLinkNameArray[4];
                    }
                   #endregion

                    // A cell is cleared only when Tag field 1 equals the window's formSn and,
                    // unless chartSn is "-1", field 2 equals chartSn. With "-1", every cell linked
                    // to the window is cleared.
                    if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn.ToString() == FileFullPath)
                    {
                        if (chartSn == "-1" || chartSn == dgvChartSn)
                        {
                         
                            // Clearing the Tag as well makes the refresh, rename and delete walks
                            // skip this cell at their null-Tag checks.
                            dgvCell.Value = null; //清除数据
                            dgvCell.Tag = null;
                         

                            drV.Cells[cellIndex - 1].Value = null;
                            drV.Cells[cellIndex - 1].Tag = null;

                        }
                    }
                }
            }
        }
        #endregion

        //根据样式多通道查看筛选器
        //参数  dgv?要操的对象  LayerId为影像分析层ID
        public void operateGridViewCellValue(Report.Component.Com_ReportDataGridView dgv, int channelID, int LayerId, Edit edit)
        {
            if (dgv.dataGridView == null)
            {
                return;
            }
            #region//每个模板的Gridview修改对应的图层数据

            // Each listed form sn is resolved to an analysis window in report mode. For a window
            // on channelID, the first layer chart whose LayerId matches is refreshed as Modified
            // and the method returns. If none matches, that window's "-1" cells are handled with
            // the given edit and the search moves on to the next window. Both calls go through the
            // first overload, so they act on every grid on the window's panel that lists it, not
            // only on dgv.
            FormAnalysis fAnalysis = null;
                foreach (string strFormSn in dgv.dataGridView.list_fAnalysis)//是否在模板中遍历每个分析界面对象
                {

                    fAnalysis = fm.aFunction.getfAnalysisBySn(strFormSn,SystemMode.Report);

                    if (fAnalysis != null && fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id == channelID)
                    {
                        foreach (ChartInfo chartInfo in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
                        {
                            // checkGraphicIsLayer filters on the chart's graphic kind before
                            // LayerId is compared, so charts that fail it never match.
                            if (fm.aFunction.checkGraphicIsLayer(chartInfo.chart_id) && chartInfo.chartParam.LayerId == LayerId)
                            {
                                operateGridViewCellValue(fAnalysis, chartInfo.sn, Edit.Modified);
                                //找到图层
                                return;
                            }
                        }
                        operateGridViewCellValue(fAnalysis, "-1", edit);//没有找到图层的话，按照包含整个统计数据的方式处理
                    }
                }
 
                #endregion

        }

        //多通道改变语言，模板界面图表的显示改变
        public void changeGridViewsLanguage(UserC_TempLate UC_template)
        {
            // Walks every grid of every report panel in the template. Only Fixed grids are
            // retranslated and then refilled by insertDataToDataGridView with DataAssign.New; Free
            // grids are not touched here.
            foreach (Report.Component.Com_ReportPanel reportPanel in UC_template.dataTemplate.manageObjList.list_ReportPanel)
            {
                foreach (Report.Component.Com_ReportDataGridView dgv in reportPanel.dataTemplatePage.manageObjList.list_gridView)
                {
                    if (dgv.dataGridView.gridViewType == GridViewType.Fixed)
                    {
                        changeGridViewLanguage(dgv);
                        UC_template.createGridView.insertDataToDataGridView(dgv, DataAssign.New);
                    }
                }
            }
        }
        //单通道改变语言，模板界面图表的显示改变
        public void changeGridViewLanguage(Report.Component.Com_ReportDataGridView dgv)
        {
            #region
            // Each label table is retranslated in place. dic_dgvSource is then pointed at the same
            // tables again, keyed by Graphic kind, with the whole-image table under Graphic.Null.
            changeText(dgv.dataGridView.imageValue);
            changeText(dgv.dataGridView.pointValue);
            changeText(dgv.dataGridView.lineValue);
            changeText(dgv.dataGridView.rectangleValue);
            changeText(dgv.dataGridView.circleValue);
            changeText(dgv.dataGridView.polygonValue);
            changeText(dgv.dataGridView.curveValue);
            changeText(dgv.dataGridView.TempDiffValue);
            #endregion

            #region//刷新字典内容
            dgv.dataGridView.dic_dgvSource[Graphic.Null] = dgv.dataGridView.imageValue;
            dgv.dataGridView.dic_dgvSource[Graphic.Point] = dgv.dataGridView.pointValue;
            dgv.dataGridView.dic_dgvSource[Graphic.Line] = dgv.dataGridView.lineValue;
            dgv.dataGridView.dic_dgvSource[Graphic.Rectangle] = dgv.dataGridView.rectangleValue;
            dgv.dataGridView.dic_dgvSource[Graphic.Circle] = dgv.dataGridView.circleValue;
            dgv.dataGridView.dic_dgvSource[Graphic.Polygon] = dgv.dataGridView.polygonValue;
            dgv.dataGridView.dic_dgvSource[Graphic.Curve] = dgv.dataGridView.curveValue;
            dgv.dataGridView.dic_dgvSource[Graphic.TempDiff] = dgv.dataGridView.TempDiffValue;
            #endregion
        }
        /// <summary>
        /// A null table is skipped. Keys that match none of the cases, compared as exact strings,
        /// keep their text. Each matching key gets the text that languageFun.GetFormText returns
        /// for its language ID.
        /// </summary>
        private void changeText(Hashtable chartHash)
        {
            if (chartHash == null)
            {
                return;
            }

            Hashtable h = new Hashtable();
            h = (Hashtable)chartHash.Clone();

            // The loop enumerates a clone because writing to a Hashtable, even to an existing key,
            // invalidates its live enumerators, and the next step would throw
            // InvalidOperationException.
            foreach (DictionaryEntry ds in h)
            {
                switch (ds.Key.ToString())
                {

                    case "maxTemp":

                        chartHash[ds.Key] = fm.languageFun.GetFormText("L08472");
                        break;

                    case "maxTemp_Point":

                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0801");
                        break;

                    case "minTemp":

                        chartHash[ds.Key] = fm.languageFun.GetFormText("L08473");
                        break;

                    case "minTemp_Point":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0802");
                        break;

                    case "averageTemp":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L08303");
                        break;

                    case "chartDescription":

                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0883");
                        break;

                    case "emissivity":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L08304");
                        break;

                    case "evn_temp":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L08306");
                        break;

                    case "distance":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0247");
                        break;
                    case "humidity":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0263");
                        break;
                    case "temp_adjust":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0264");
                        break;
                    case "fileFullName":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0373");

                        break;
                    case "verlier_Temp":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0898");
                        break;
                    case "verlier_Point":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0899");
                        break;
                    case "shootTime":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0363");
                        break;
                    case "UserName":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L1095");
                        break;
                    case "JobNo":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L1096");
                        break;
                    case "Address":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L1097");
                        break;
                    case "machineType":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0545");
                        break;
                    case "SubTitle":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L20026");
                        break;
                    case "Introduction":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L20027");
                        break;
                    case "Comment":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L20028");
                        break;
                    case "Summary":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L20029");
                        break;
                    case "Reference":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L1060");
                        break;
                    case "TempRaise":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L1109");
                        break;
                    case "flag_reflectTemp":
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L08309");
                        break;
                    case "tempDiff"://温升值
                        chartHash[ds.Key] = fm.languageFun.GetFormText("L0299");
                        break;
                }
            }
        }

        public void updataFreeGridViewLanguage(Report.Component.Com_ReportDataGridView dgv, FormAnalysis fAnalysis)
        {
            // Runs the Free refresh once per chart sn of the window, so each layer-linked cell is
            // refilled in the pass for its own sn.
            foreach (string chartSn in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Keys)
            {
                updataFreeGridViewData(fAnalysis, chartSn, dgv);
            }
        }


        //恢复模板自定义的内容
        public void resetDefaultGridviewItem(Report.Component.Com_ReportDataGridView dgv, Report.Data.DataTemplateGridView temp_dataGridView)
        {
            // The stored tables are restored only when four conditions hold: the stored template
            // has image or rectangle entries, the data assignment mode is New, and neither the
            // batch-report nor the template-open flag is set. In any other case dgv is left
            // unchanged.
            if (temp_dataGridView == null)
            {
                return;
            }
            if (temp_dataGridView.imageValue.Count == 0 && temp_dataGridView.rectangleValue.Count == 0)
            {
                return;
            }

            if (fm.dfm.m_dataAssign != DataAssign.New)//恢复为默认值是使用的新建的方式
            {
                return;
            }
            if (fm.openTemplateFile.flag_bachReport)
            {
                return;
            }

            if (fm.openTemplateFile.flag_openTemplate)
            {
                return;
            }
            //重新复制为自定义的数据
            dgv.dataGridView.imageValue = temp_dataGridView.dic_dgvSource[Graphic.Null];
            // The tables are assigned by reference, so later in-place edits such as changeText
            // also show through temp_dataGridView's dictionary.
            dgv.dataGridView.pointValue = temp_dataGridView.dic_dgvSource[Graphic.Point];
            dgv.dataGridView.lineValue = temp_dataGridView.dic_dgvSource[Graphic.Line];
            dgv.dataGridView.curveValue = temp_dataGridView.dic_dgvSource[Graphic.Curve];
            dgv.dataGridView.circleValue = temp_dataGridView.dic_dgvSource[Graphic.Circle];
            dgv.dataGridView.rectangleValue = temp_dataGridView.dic_dgvSource[Graphic.Rectangle];
            dgv.dataGridView.polygonValue = temp_dataGridView.dic_dgvSource[Graphic.Polygon];
            dgv.dataGridView.TempDiffValue = temp_dataGridView.dic_dgvSource[Graphic.TempDiff];
            dgv.dataGridView.ReadConfigData();//读取模板var.ini下的信息

        }

        /// <summary>
        /// resetPanel图层名称
        /// </summary>
        /// <param name="fAnalysis">当前分析界面</param>
        /// <param name="chartSn">修改图层的Sn</param>
        public void resetLayerName(FormAnalysis fAnalysis, string chartSn)
        {
            // Renames only in report system mode outside Analysis application mode, and only for a
            // window hosted in a UserC_Drag_Drop_Object. Every grid on that object's page is then
            // updated.
            if (fm.dfm.m_appMode == ApplicationMode.Analysis)
            {
                return;
            }
            if (fm.dfm.m_systemMode != SystemMode.Report)
            {
                return;
            }
            Control controlParent = fAnalysis.UC_C_subwin.controlParent;
            if (controlParent == null)
            {
                return;
            }
            List<Report.Component.Com_ReportDataGridView> list_gridView = new List<Report.Component.Com_ReportDataGridView>();

            if (controlParent.GetType().ToString().Trim() == "MileRex.UserControls.UserC_Drag_Drop_Object")
            {
                MileRex.UserControls.UserC_Drag_Drop_Object UC_dragDropMain = (MileRex.UserControls.UserC_Drag_Drop_Object)controlParent;
                list_gridView = UC_dragDropMain.com_reportPanel.dataTemplatePage.manageObjList.list_gridView;
                foreach (Report.Component.Com_ReportDataGridView dgv in list_gridView)
                {
                    // Every grid on the page is passed to the per-grid overload, which decides by
                    // its layout whether anything changes.
                    resetLayerName(fAnalysis, chartSn, dgv);
                }
            }
        }
        //更改模板中影响了图层名称的单元格名字
        public void resetLayerName(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            updataGridViewLayerName(fAnalysis, chartSn, dgv);
        }

        private void updataGridViewLayerName(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            // Grids of any other GridViewType keep their names.
            switch (dgv.dataGridView.gridViewType)
            {
                case GridViewType.Fixed:
                    updateFixGridViewLayerName(fAnalysis, chartSn, dgv);
                    break;

                case GridViewType.Free:
                    updataFreeGridViewLayerName(fAnalysis, chartSn, dgv);
                    break;
            }
        }

        private void updateFixGridViewLayerName(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            Report.UserControls.UserC_TempLate UC_template = dgv.UC_template;
            // Same walk as updateFixGridViewData. With chartSn "-1" it refreshes whole-image
            // values, not names, and stops at the first row with another tag. A row for the given
            // chart has its column 0 label renamed.
            foreach (DataGridViewRow drV in dgv.Rows)
            {
                if (drV.Index == 0)
                {

                }
                else
                {

                    if (drV.Tag == null)
                    {
                        continue;
                    }

                    #region
                    if (chartSn == "-1")
                    {
                        if (drV.Tag.ToString() == "-1")
                        {
                            //显示整个统计数据的数值
                            dgv[1, drV.Index].Value = UC_template.createGridView.getIRImageData(dgv[1, drV.Index].Tag, fAnalysis);
                        }
                        else
                        {
                            return;
                        }

                    }
                    else if (drV.Tag.ToString() != "-1" && drV.Tag.ToString() != "chart" && drV.Tag.ToString() == chartSn)
                    {
                        #region
                        if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn))
                        {
                            continue;
                        }


                        ChartInfo app_chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[chartSn];
                        #endregion

                        #region
                        // Point layers show the bare layer name. Other kinds keep the text after
                        // the first ':' of the current label behind the new name, through
                        // getCellName.
                        if (app_chartInfo.chart_id == Graphic.Point)
                        {
                            dgv[0, drV.Index].Value = app_chartInfo.chartParam.LayerName;
                        }
                        else
                        {
                            dgv[0, drV.Index].Value = getCellName(dgv[0, drV.Index].Value.ToString(), app_chartInfo.chartParam.LayerName);
                        }
                        #endregion
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// 获取单元格名称
        /// </summary>
        public string getCellName(string oldCellName, string layerName)
        {
            // Null, empty or colon-free names come back unchanged. Otherwise only the second ':'
            // segment is kept: "Old:Max" with layer "L2" gives "L2:Max", and "A:B:C" gives "L2:B".
            if (string.IsNullOrEmpty(oldCellName))
            {
                return oldCellName;
            }
            string[] tmp_array = oldCellName.Split(':');

            if (tmp_array.Length <= 1)
            {
                return oldCellName;
            }
            string result = layerName + ":" + tmp_array[1];
            return result;
        }
        private void updataFreeGridViewLayerName(FormAnalysis fAnalysis, string chartSn, Report.Component.Com_ReportDataGridView dgv)
        {
            //sn值为-1标示plusin的参数指定为“”(匹配所有通道)
            string dgvChartSn = null;
            string strLinkName = null;
            string strChartName = null;
            Report.UserControls.UserC_TempLate UC_template = dgv.UC_template;
            string strStartName = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id.ToString();
            strStartName = "_" + fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.filePath.nameWithoutExtention;
            string strEndName = "";
            foreach (DataGridViewRow drV in dgv.Rows)
            {
                foreach (DataGridViewCell dgvCell in drV.Cells)
                {
                    //筛选数据的单元格
                    if (dgvCell.ColumnIndex / 2 == 0 && dgv.ColumnCount > 2)
                    {
                        continue;
                    }

                    if (dgvCell.Tag == null)
                    {
                        continue;
                    }
                    string tagContent = dgvCell.Tag.ToString();
                    string[] tagInfo = tagContent.Split('|');

                    #region
                    if (tagInfo.Length < 3)
                    {
                        return;
                    }

                    dgvChartSn = tagInfo[2].Trim().ToString();
                    strChartName = tagInfo[3];

                    // Only Tags with a fifth field are renamed. This is the reverse of
                    // updataFreeGridViewData, which refreshes only Tags without one.
                    if (tagInfo.Length <= 4)
                    {
                        continue;
                    }
                    strEndName = tagInfo[3];
                    string StrImageName = tagInfo[4];
                    #endregion

                    // Cells linked to "-1" are never renamed here, even when chartSn is "-1".
                    if ("-1" != dgvChartSn)//不是整张图像红外数据
                    {
                        if (dgvChartSn == chartSn)
                        {
                            if (dgvChartSn == chartSn)
                            {
                                //先找到dgvChartSn的图层
                                ChartInfo app_chartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[dgvChartSn];
                                string str_name = dgvCell.Value.ToString();

                                string str_oldLink = "IR" + strStartName + ".";
                                string str_newLink = "." + strEndName.ToString();

                                if (str_name.Contains(str_oldLink) && str_name.Contains(str_newLink))
                                {
                                    dgvCell.Value = str_oldLink + app_chartInfo.chartParam.LayerName + str_newLink;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
