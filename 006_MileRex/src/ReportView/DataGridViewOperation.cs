/*
 * Keeps the report preview's data grids in step with analysis forms and their charts. Grids are
 * told apart by their Tag: a form's serial marks a grid bound to that form, while "-1" and "-2"
 * mark free tables. Cells in free tables hold '|'-separated references to a form, a chart or image
 * data. getPannelDataGridView picks grids by these tags, and the add, refresh, delete and clear
 * methods walk their rows and cells. Row Tags hold chart serials or "chart" for the title row, and
 * cell Tags hold data keys that say what to recompute through the preview's report function
 * helper. The fAnalysis field is shared state: four public methods set it and private helpers read
 * it.
 */
using MileRex.CustomerControls;
using MileRex.Data;
using MileRex.Language;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MileRex.ReportView
{
    /// <summary>
    /// 报表预览数据表格的相关操作
    /// </summary>
    public class DataGridViewOperation
    {
        /// <summary>
        /// Main form; getPannelDataGridView searches its fReport, and agent settings and the open
        /// forms list come from its dfm.
        /// </summary>
        private FormMain fm;
        private ReportPanel reportPanel;
        /// <summary>
        /// Preview form taken from the panel; every value lookup goes through its reportFunction,
        /// and changeText reads its language table.
        /// </summary>
        private FormReportPreview fReport;
        /// <summary>
        /// Analysis form last set by addChart, UpDataChartData, DelChart or refleshDataGridView;
        /// findStartRowIndex and changDataToDataGridView read it instead of taking a parameter.
        /// </summary>
        private FormAnalysis fAnalysis;
        /// <summary>
        /// Exposes fm so it can be read or replaced from outside.
        /// </summary>
        public FormMain _fm
        {
            get { return this.fm; }
            set { this.fm = value; }
        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="reportPanel">预览界面</param>
        public DataGridViewOperation(ReportPanel reportPanel)
        {
            this.reportPanel = reportPanel;
            fReport = reportPanel.fReport;
            fm = reportPanel.fm;
        }

        #region [图表ADD]
        /// <summary>
        /// 获取属于当前文件的数据表格
        /// </summary>
        /// <param name="fAnalysis">预测类</param>
        public List<ReportDataGridView> getPannelDataGridView(FormAnalysis fAnalysis, bool isFormIndex, bool isDel)
        {
            // Walks every panel of the main form's preview, not only this instance's panel. With
            // isFormIndex it keeps grids tagged with fAnalysis's serial, otherwise grids tagged
            // "-1"; isDel also adds grids tagged "-2". Grids with a null Tag never match.
            List<ReportDataGridView> dgList = new List<ReportDataGridView>();
            // With no preview open the result is an empty list, so callers loop zero times.
            if (fm.fReport == null)
            {
                return dgList;
            }
            ReportDataGridView dgv;
            foreach (ReportPanel repP in fm.fReport.list_ReportPanel)
            {
                foreach (ReportDataGridView dgvTemp in repP.list_DataGridList)
                {
                    dgv = dgvTemp;
                    if (dgv.Tag != null)
                    {
                        if (isFormIndex)
                        {
                            // Both sides are trimmed, so stray whitespace in a Tag does not stop a
                            // match; fAnalysis must be non-null on this path.
                            if (dgv.Tag.ToString().Trim() == fAnalysis.formSn.ToString().Trim())
                            {
                                dgList.Add(dgv);
                            }
                        }
                        else
                        {
                            if (dgv.Tag.ToString().Trim() == ("-1"))
                            {
                                dgList.Add(dgv);
                            }
                        }
                        // This is checked apart from the branch above, so isFormIndex false with
                        // isDel true returns both "-1" and "-2" grids.
                        if (isDel && dgv.Tag.ToString().Trim() == ("-2"))
                        {
                            dgList.Add(dgv);
                        }
                    }
                }
            }
            return dgList;
        }
        /// <summary>
        /// 向数据表格中增加图表
        /// </summary>
        /// <param name="fAnalysis">预测界面类</param>
        /// <param name="chartSn">图表标识符</param>
        public void addChart(FormAnalysis fAnalysis, string chartSn)
        {
            // Stored because later steps, findStartRowIndex among them, read the field.
            this.fAnalysis = fAnalysis;
            bool chartSnExist = false;
            // The chart has to be registered in the form's chartInfoDic; an unknown serial returns
            // without touching any grid.
            chartSnExist = checkChartSn(fAnalysis, chartSn, chartSnExist);
            if (!chartSnExist)
            {
                return;
            }
            List<ReportDataGridView> dgList = getPannelDataGridView(fAnalysis, true, false);
            ChartInfo chartInfo = this.fAnalysis.dg.chartInfoDic[chartSn];
            Hashtable chartHash = new Hashtable();
            int rowsIndex = -1;
            bool insertBeforeReverse = false;
            string tag;
            DataGridViewRow dgvRow;
            bool addTitle = true;
            //转换图表时以此为判断，先初始化index,下一个图表生成会继续往后插入。
            foreach (ReportDataGridView dgv in dgList)
            {
                // The table chosen by chart type holds one entry per value row to add, keyed by
                // data key with the row label as value; an unknown type gives an empty table and
                // adds nothing.
                chartHash = getHashTabel(chartInfo, dgv);
                // A title row (Tag "chart") is added only when none exists in this grid and
                // addTitle is still true.
                addTitle = isAddTitle(addTitle, dgv);
                if (addTitle)
                {
                    findStartRowIndex(ref addTitle, ref rowsIndex, dgv);
                }
                // Finds where rows of the same chart type end. Each row tagged with a known chart
                // serial of the same chart_name moves rowsIndex to that row, and the first row of
                // another type after a match stops the scan. Example: title at 0, point rows at
                // 1–3 and a line row at 4; adding a point chart gives rowsIndex 3 and breaks at
                // row 4, so new rows start at index 4.
                foreach (DataGridViewRow phongDgvRow in dgv.Rows)
                {
                    // Every row's Tag is read with ToString, so each row of a bound grid is
                    // expected to carry a Tag.
                    tag = phongDgvRow.Tag.ToString();
                    chartSnExist = checkChartSn(fAnalysis, tag, chartSnExist);
                    if (chartSnExist)
                    {
                        if (this.fAnalysis.dg.chartInfoDic[phongDgvRow.Tag.ToString()].chart_name == chartInfo.chart_name)
                        {
                            rowsIndex = phongDgvRow.Index;
                            insertBeforeReverse = true;
                        }
                        else if (insertBeforeReverse)
                        {
                            break;
                        }
                    }
                }
                foreach (DictionaryEntry temperaturePoint in chartHash)
                {
                    // With no same-type group found, rows are appended after the current last row.
                    if (!insertBeforeReverse)
                    {
                        rowsIndex = dgv.Rows.Count - 1;
                    }
                    dgvRow = new DataGridViewRow();
                    if (rowsIndex < dgv.Rows.Count)
                    {
                        // Inserting at rowsIndex + 1 and then advancing rowsIndex keeps the new
                        // rows together, in the hashtable's enumeration order, which Hashtable
                        // does not fix.
                        dgv.Rows.Insert(rowsIndex + 1, dgvRow);
                    }
                    else
                    {
                        dgv.Rows.Add(new Object[] { rowsIndex + 1, dgvRow });
                    }
                    // The row Tag ties the row to its chart, for refreshing in UpDataChartData and
                    // for removal in delRows.
                    dgvRow.Tag = chartSn;
                    // The grid grows by each added row's height.
                    dgv.Height += dgvRow.Height;
                    int i = rowsIndex + 1;
                    rowsIndex++;
                    // The label is type code, chart number and entry text; for example type "P",
                    // number 2 and text "Max" give "P2:Max".
                    dgv[0, i].Value = chartInfo.chart_name + chartInfo.chart_no + ":" + temperaturePoint.Value;
                    dgv[1, i].Value = fReport.reportFunction.getChartOneData(this.fAnalysis, chartInfo, temperaturePoint.Key.ToString());
                    // The data key stays on the value cell so UpDataChartData can recompute the
                    // value later.
                    dgv[1, i].Tag = temperaturePoint.Key.ToString();
                    i++;
                }
                // Reset so the next grid is scanned from scratch.
                rowsIndex = -1;
                insertBeforeReverse = false;
            }
        }
        /// <summary>
        /// 获取图表类型对应的Hash表格(存放有图表数据选项)
        /// </summary>
        /// <param name="chartInfo">图表类看</param>
        /// <param name="gridView">数据表格</param>
        private Hashtable getHashTabel(ChartInfo chartInfo, ReportDataGridView gridView)
        {
            // Maps the type codes to the grid's per-type tables; a matched case returns the grid's
            // own table, and any other code returns a new empty one.
            Hashtable chartHash = new Hashtable();
            switch (chartInfo.chart_name)
            {
                case "P":
                    chartHash = gridView.pointValue;
                    break;
                case "L":
                    chartHash = gridView.lineValue;
                    break;
                case "R":
                    chartHash = gridView.rectangleValue;
                    break;
                case "C":
                    chartHash = gridView.circleValue;
                    break;
                case "Pol":
                    chartHash = gridView.polygonValue;
                    break;
                case "Cur":
                    chartHash = gridView.curveValue;
                    break;
            }
            return chartHash;
        }

        /// <summary>
        /// 检查chartSn是否存在，存在返回true
        /// </summary>
        /// <param name="fAnalysis">预测界面类</param>
        /// <param name="chartSn">图表标识符</param>
        private static bool checkChartSn(FormAnalysis fAnalysis, string chartSn, bool chartSnExist)
        {
            // The incoming flag is overwritten, so only the return value counts. It is true when
            // chartSn equals any key of the form's chartInfoDic.
            chartSnExist = false;
            foreach (var chartSnTemp in fAnalysis.dg.chartInfoDic.Keys)
            {
                if (chartSn == chartSnTemp)
                {
                    chartSnExist = true;
                }
            }
            return chartSnExist;
        }
        /// <summary>
        /// 找到表格需要插入的位置,
        /// </summary>
        /// <param name="i">表格中行的下标</param>
        /// <param name="dgv">数据表格</param>
        private void findStartRowIndex(ref bool addTitle, ref int i, ReportDataGridView dgv)
        {
            if (dgv.Tag != null)
            {
                if (addTitle)
                {
                    // 添加标题
                    DataGridViewRow insertRow;
                    // i is set to the row count before the insert so that it indexes the title row
                    // appended at the end; the check below therefore always passes.
                    i = dgv.Rows.Count;
                    if (i >= dgv.Rows.Count)
                    {
                        insertRow = new DataGridViewRow();
                        dgv.Rows.Insert(dgv.Rows.Count, insertRow);
                        // The "chart" Tag marks the title row, which isAddTitle looks for to avoid
                        // a second title.
                        insertRow.Tag = "chart";
                        dgv.Height += insertRow.Height;
                    }
                    AGENT fAgent = fm.dfm.systemAgent;
                    // Header texts are French for the FRA agent and English for every other agent.
                    switch (fAgent)
                    {
                        case AGENT.FRA:
                            dgv[0, i].Value = "Outils";
                            dgv[1, i].Value = "Valeur";
                            break;
                        default:
                            dgv[0, i].Value = "Chart";
                            dgv[1, i].Value = "Value";
                            break;
                    }
                    // Leaves i on the row after the title and clears addTitle so the block below
                    // is skipped.
                    i++;
                    addTitle = false;
                }
            }
            // Reached only when the grid has no Tag. The grid is cut down to one row that becomes
            // the header, and is then bound to the current form.
            if (addTitle)
            {
                i = 0;
                DataGridViewRow removeRow;
                // Rows are removed from the end until one remains, then the header goes into row
                // 0. Example with 3 rows: j=3 removes row 2, j=2 removes row 1, and j=1 finds one
                // row and writes the header.
                for (int j = dgv.Rows.Count; j > 0; j--)
                {
                    if (dgv.Rows.Count == 1)
                    {
                        AGENT fAgent = fm.dfm.systemAgent;
                        switch (fAgent)
                        {
                            case AGENT.FRA:
                                dgv[0, i].Value = "Outils";
                                dgv[1, i].Value = "Valeur";
                                break;
                            default:
                                dgv[0, i].Value = "Chart";
                                dgv[1, i].Value = "Value";
                                break;
                        }
                        i++;
                    }
                    else
                    {
                        removeRow = dgv.Rows[j - 1];
                        removeRow.Dispose();
                        dgv.Rows.Remove(removeRow);
                        // Height shrinks by each removed row.
                        dgv.Height -= removeRow.Height;
                    }
                }
                addTitle = false;
                // Tagging with the form serial makes getPannelDataGridView return this grid for
                // the form from now on.
                dgv.Tag = fAnalysis.formSn;
                dgv.ReadOnly = true;
            }
        }
        #endregion[图表ADD]
        /// <summary>
        /// 刷新表格上对图片上图表的引用选项
        /// </summary>
        /// <param name="fAnalysis">预测界面类</param>
        /// <param name="chartSn">图表标识符</param>
        public void UpDataChartData(FormAnalysis fAnalysis, string chartSn)
        {
            // An unknown chart serial returns at once without refreshing anything, free tables
            // included.
            bool chartSnExist = false;
            chartSnExist = checkChartSn(fAnalysis, chartSn, chartSnExist);
            if (!chartSnExist)
            {
                return;
            }
            this.fAnalysis = fAnalysis;
            List<ReportDataGridView> dgList = getPannelDataGridView(fAnalysis, true, false);
            string tag;
            ChartInfo chartInfo;
            foreach (ReportDataGridView dgv in dgList)
            {
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    tag = dgvRow.Tag.ToString();
                    // Rows such as the title row ("chart") fail this check and are skipped.
                    chartSnExist = checkChartSn(fAnalysis, tag, chartSnExist);
                    if (chartSnExist)
                    {
                        if (dgvRow.Tag.ToString() == chartSn)
                        {
                            chartInfo = this.fAnalysis.dg.chartInfoDic[chartSn];
                            // Recomputes the value from the data key that addChart left in the
                            // value cell's Tag; labels stay as they were.
                            dgv[1, dgvRow.Index].Value = fReport.reportFunction.getChartOneData(this.fAnalysis, chartInfo, dgv[1, dgvRow.Index].Tag.ToString());
                        }
                    }
                }
            }
            // Free tables ("-1" grids) are refreshed on every call, even when no bound row
            // matched.
            UpdateTableImageData(fAnalysis);
        }

        #region 更新实时数据的同时，对应更新表格中的实时数据
        /// <summary>
        /// 这个方法是为了修改标值和模板属性时，更新与数值表相关的数据表格中的数据
        /// </summary>
        /// <param name="fAnalysis">预测界面类</param>
        public void UpDataImageData(FormAnalysis fAnalysis)
        {
            // Bound grids are updated first, then free tables.
            UpdateTemlateTableImageData(fAnalysis);
            UpdateTableImageData(fAnalysis);
        }
        /// <summary>
        /// 更新模板中数据表格中的数据
        /// </summary>
        /// <param name="fAnalysis">预测界面类</param>
        private void UpdateTemlateTableImageData(FormAnalysis fAnalysis)
        {
            List<ReportDataGridView> dgList = getPannelDataGridView(fAnalysis, true, false);
            Hashtable imageHash = new Hashtable();
            string chartSnFirst = null;
            string chartSn = null;
            int rowIndex =0;
            foreach (ReportDataGridView dgv in dgList)
            {
                // imageValue maps image data keys to their labels.
                imageHash = dgv.imageValue;
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    chartSn = dgvRow.Tag.ToString();
                    // Any row not tagged "-1" counts as a chart row; the title row tagged "chart"
                    // also reaches UpDataChartData, which returns at once because "chart" is not a
                    // chart serial.
                    if ("-1" != chartSn)
                    {
                        // UpDataChartData runs once per run of consecutive rows with the same Tag,
                        // and chartSnFirst carries over between grids; each such call also
                        // refreshes every free table.
                        if (chartSnFirst != chartSn)
                        {
                            chartSnFirst = chartSn;
                            UpDataChartData(fAnalysis, chartSn);
                        }
                    }
                    else
                    {
                        rowIndex = dgvRow.Index;
                        foreach (DictionaryEntry imageTemp in imageHash)
                        {
                            // The value cell's Tag holds the image data key, and the matching
                            // entry supplies the current label and value.
                            if (imageTemp.Key.ToString() == dgv[1, dgvRow.Index].Tag.ToString())
                            {
                                dgv[0, rowIndex].Value = imageTemp.Value;
                                dgv[1, rowIndex].Value = fReport.reportFunction.getIRImageData(imageTemp.Key, fAnalysis);
                                dgv[1, rowIndex].Tag = imageTemp.Key;
                                rowIndex++;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 刷新表格中的数值选项
        /// </summary>
        /// <param name="fAnalysis">预测界面类</param>
        private void UpdateTableImageData(FormAnalysis fAnalysis)
        {
            // Works only on free tables ("-1" grids), reading every value from the form passed in.
            List<ReportDataGridView> dgList = getPannelDataGridView(fAnalysis, false, false);
            string chartSnFirst = null;
            string[] paramT;
            string chartSn = null;
            string imageIndex = null;

            foreach (ReportDataGridView dgv in dgList)
            {
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    foreach (DataGridViewCell dgvCell in dgvRow.Cells)
                    {
                        if (dgvCell.Tag != null)
                        {
                            chartSn = dgvCell.Tag.ToString();
                            // Each tagged cell must hold at least four '|'-separated fields, since
                            // fields 2 and 3 are read directly. Field 2 is a chart serial or "-1"
                            // for image data; field 3 is the data key.
                            paramT = chartSn.Split('|');
                            chartSnFirst = paramT[2];
                            imageIndex = paramT[3];
                            if ("-1" == chartSnFirst)
                            {
                                dgvCell.Value = fReport.reportFunction.getIRImageData(imageIndex, fAnalysis);
                            }
                            else
                            {
                                bool chartSnExist = false;
                                // Cells naming a chart this form does not have keep their current
                                // value.
                                if (checkChartSn(fAnalysis, chartSnFirst, chartSnExist))
                                {
                                    ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[chartSnFirst];
                                    dgvCell.Value = fReport.reportFunction.getChartOneData(fAnalysis, chartInfo, imageIndex);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 图像上图表删除的同时删除表格中的引用关系
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="chartSn"></param>
        public void DelChart(FormAnalysis fAnalysis, string chartSn)
        {
            bool chartSnExist = false;
            chartSnExist = checkChartSn(fAnalysis, chartSn, chartSnExist);
            if (!chartSnExist)
            {
                return;
            }
            this.fAnalysis = fAnalysis;
            // Free-table references in both "-1" and "-2" grids are cleared before the chart's
            // rows are removed.
            DelDataTableCell(fAnalysis, chartSn);
            // With isDel set, "-2" grids are searched for rows of the chart too.
            List<ReportDataGridView> dgList = getPannelDataGridView(fAnalysis, true, true);
            foreach (ReportDataGridView dgv in dgList)
            {
                delRows(chartSn, dgv);
            }
        }
        /// <summary>
        /// 删除含有指定字段的整行的记录
        /// </summary>
        /// <param name="chartSn">图表标识符</param>
        /// <param name="dgv">数据表格</param>
        private void delRows(string chartSn, ReportDataGridView dgv)
        {
            foreach (DataGridViewRow dgvRow in dgv.Rows)
            {
                if (dgvRow.Tag.ToString() == chartSn)
                {
                    dgvRow.Dispose();
                    dgv.Rows.Remove(dgvRow);
                    dgv.Height -= dgvRow.Height;
                    // After each removal the method starts over on the remaining rows, so every
                    // row tagged with the serial is removed; each removal adds one level of
                    // recursion.
                    delRows(chartSn, dgv);
                }
            }
        }
        /// <summary>
        /// 图像上表格图表删除是将表格内属于该图表的引用选型删除
        /// </summary>
        /// <param name="fAnalysis">预测界面类</param>
        /// <param name="chartSn">图表标识符</param>
        private void DelDataTableCell(FormAnalysis fAnalysis, string chartSn)
        {
            List<ReportDataGridView> dgList = getPannelDataGridView(fAnalysis, false, true);
            string chartSnT = null;
            string tag = null;
            string chartSnFirst;
            string imageIndex;
            string[] paramT;
            foreach (ReportDataGridView dgv in dgList)
            {
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    foreach (DataGridViewCell dgvCell in dgvRow.Cells)
                    {
                        if (dgvCell.Tag != null)
                        {
                            tag = dgvCell.Tag.ToString();
                            paramT = tag.Split('|');
                            chartSnFirst = paramT[1];
                            chartSnT = paramT[2];
                            imageIndex = paramT[3];
                            // A cell is cleared only when both its chart serial (field 2) and its
                            // form serial (field 1) match. References to the same chart serial in
                            // another form are kept.
                            if ((chartSn == chartSnT) && (fAnalysis.formSn.ToString() == chartSnFirst))
                            {
                                dgvCell.Value = null;
                                dgvCell.Tag = null;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        /// <param name="fAnalysis">预测界面类</param>
        public void clearData(FormAnalysis fAnalysis, bool disposeUndoRedo)
        {
            List<ReportDataGridView> dgList = getPannelDataGridView(fAnalysis, true, false);
            foreach (ReportDataGridView dgv in dgList)
            {
                // Each bound grid clears itself; disposeUndoRedo is passed through unchanged.
                dgv.deleteGrid(disposeUndoRedo);
            }
            List<ReportDataGridView> dgListCells = getPannelDataGridView(fAnalysis, false, true);
            string tag = null;
            string fSn;
            string[] paramT;
            foreach (ReportDataGridView dgv in dgListCells)
            {
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    foreach (DataGridViewCell dgvCell in dgvRow.Cells)
                    {
                        if (dgvCell.Tag != null)
                        {
                            tag = dgvCell.Tag.ToString();
                            paramT = tag.Split('|');
                            fSn = paramT[1];
                            // Every free-table cell whose form field names this form is emptied,
                            // whatever chart or image data it pointed to.
                            if (fAnalysis.formSn.ToString() == fSn)
                            {
                                dgvCell.Value = null;
                                dgvCell.Tag = null;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 将所有表格中的数据项转换成值
        /// </summary>
        /// <param name="pDGV">数据表格</param>
        public void changeFormulasToValue(ReportDataGridView pDGV)
        {
            // A null grid is ignored.
            if (null == pDGV)
                return;
            List<ReportDataGridView> dgList = new List<ReportDataGridView>();
            // Only the passed grid is processed, wrapped in a one-item list.
            dgList.Add(pDGV);

            string chartSn = null;
            string tag = null;
            string fSn;
            string imageIndex;
            string[] paramT;
            foreach (ReportDataGridView dgv in dgList)
            {
                foreach (DataGridViewRow dgvRow in dgv.Rows)
                {
                    foreach (DataGridViewCell dgvCell in dgvRow.Cells)
                    {
                        if (dgvCell.Tag != null)
                        {
                            tag = dgvCell.Tag.ToString();
                            paramT = tag.Split('|');
                            fSn = paramT[1];
                            chartSn = paramT[2];
                            imageIndex = paramT[3];
                            FormAnalysis fA = null;
                            // The search has no break, so with duplicate serials the last matching
                            // form in formsList wins.
                            foreach (FormAnalysis fAnalysisT in fm.dfm.formsList)
                            {
                                if (fAnalysisT.formSn.ToString() == fSn)
                                {
                                    fA = fAnalysisT;
                                }
                            }
                            // Cells whose form is not open keep their value; Tags are left in
                            // place either way.
                            if (null != fA)
                            {
                                if ("-1" == chartSn)
                                {
                                    dgvCell.Value = fReport.reportFunction.getIRImageData(imageIndex, fA);
                                }
                                else
                                {
                                    // The chart serial is looked up with the indexer, so it must
                                    // still exist in that form's chartInfoDic.
                                    ChartInfo chartInfo = fA.dg.chartInfoDic[chartSn];
                                    dgvCell.Value = fReport.reportFunction.getChartOneData(fA, chartInfo, imageIndex);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-applies values, and labels unless only the unit changed, to the bound grids of the
        /// given preview, then rebuilds context menus. The helpers it calls use the fReport field
        /// set in the constructor, not this parameter.
        /// </summary>
        public void refleshDataGridView(FormReportPreview fReport, bool isChangeUnit)
        {
            foreach (ReportPanel repPanel in fReport.list_ReportPanel)
            {
                foreach (ReportDataGridView dgv in repPanel.list_DataGridList)
                {
                    if (null != dgv.Tag)
                    {
                        // continue also skips the initMenu call below, so "-1" and "-2" grids keep
                        // their current menu.
                        if (dgv.Tag.ToString() == "-1" || dgv.Tag.ToString() == "-2")
                        {
                            continue;
                        }
                        bool fileExist = false;
                        foreach (FormAnalysis fAnalysisTemp in repPanel.list_FormAnalysisList)
                        {
                            // Only forms listed in this panel are searched; the match goes into
                            // the shared fAnalysis field that changDataToDataGridView reads.
                            if (fAnalysisTemp.formSn == dgv.Tag.ToString())
                            {
                                fAnalysis = fAnalysisTemp;
                                fileExist = true;
                                break;
                            }
                        }
                        // A bound grid whose form is not in the panel is left unchanged apart from
                        // its menu.
                        if (fileExist)
                        {
                            if (isChangeUnit)
                            {
                                //只是切换单位，不需要切换语言
                                changDataToDataGridView(dgv);
                            }
                            else
                            {
                                changeLanguageToDataGridView(dgv);
                                changDataToDataGridView(dgv);
                            }
                        }
                    }
                    dgv.initMenu();
                }
                foreach (ExRichTextBox e in repPanel.list_RichTextBox)
                {
                    e.initMenu();
                }
            }
        }
        /// <summary>
        /// 随着语言的切换，切换数据表格中的语言显示
        /// </summary>
        /// <param name="dgv">数据表格对象</param>
        public void changeLanguageToDataGridView(ReportDataGridView dgv)
        {
            // Only the seven label tables change here; refleshDataGridView follows this with
            // changDataToDataGridView.
            Hashtable imageHash = dgv.imageValue;
            Hashtable pointHash = dgv.pointValue;
            Hashtable lineHash = dgv.lineValue;
            Hashtable rectangleHash = dgv.rectangleValue;
            Hashtable circleHash = dgv.circleValue;
            Hashtable polygonHash = dgv.polygonValue;
            Hashtable curveHash = dgv.curveValue;
            changeText(imageHash);
            changeText(pointHash);
            changeText(lineHash);
            changeText(rectangleHash);
            changeText(circleHash);
            changeText(polygonHash);
            changeText(curveHash);
        }
        /// <summary>
        /// Reads the shared fAnalysis field, so it must already hold the grid's form, as
        /// refleshDataGridView ensures. Image data goes in first, then chart data for codes 1, 2,
        /// 4, 5, 6 and 3 in that order.
        /// </summary>
        private void changDataToDataGridView(ReportDataGridView dgv)
        {
            fReport.reportFunction.insertImageDataToTabel(dgv, fAnalysis);
            fReport.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 1);
            fReport.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 2);
            fReport.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 4);
            fReport.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 5);
            fReport.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 6);
            fReport.reportFunction.insertChartDataToTabel(dgv, fAnalysis, 3);
        }
        /// <summary>
        /// 判断表格中是否有Tag属性为chart的行
        /// </summary>
        /// <param name="addTitle">判断tag</param>
        /// <param name="dgv">数据表格</param>
        /// <returns></returns>
        private bool isAddTitle(bool addTitle, ReportDataGridView dgv)
        {
            // Returns false once a row tagged "chart" is found; otherwise it returns the passed
            // value unchanged.
            foreach (DataGridViewRow dgvRow in dgv.Rows)
            {
                if (dgvRow.Tag != null && dgvRow.Tag.ToString() == "chart")
                {
                    addTitle = false;
                    break;
                }
            }
            return addTitle;
        }
        /// <summary>
        /// 随着语言切换时改变Hash中的key值修改为相应的语言
        /// </summary>
        /// <param name="chartHash">Hash图表</param>
        private void changeText(Hashtable chartHash)
        {
            // Enumerates a clone because assigning into the Hashtable being enumerated would
            // invalidate its enumerator; writes go to the original table.
            Hashtable chartHashTemp = new Hashtable();
            chartHashTemp = (Hashtable)chartHash.Clone();
            foreach (DictionaryEntry dictionaryEntry in chartHashTemp)
            {
                // Known keys get the text at a fixed position (21 to 38) in the preview's language
                // table; other keys keep their current label.
                switch (dictionaryEntry.Key.ToString())
                {
                    case "maxTemp":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[21].text;
                        break;
                    case "maxTemp_PoinX":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[22].text;
                        break;
                    case "maxTemp_PoinY":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[23].text;
                        break;
                    case "minTemp":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[24].text;
                        break;
                    case "minTemp_PoinX":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[25].text;
                        break;
                    case "minTemp_PoinY":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[26].text;
                        break;
                    case "averageTemp":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[27].text;
                        break;
                    case "chartDescription":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[28].text;
                        break;
                    case "emissivity":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[29].text;
                        break;
                    case "evn_temp":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[30].text;
                        break;
                    case "distance":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[31].text;
                        break;
                    case "humidity":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[32].text;
                        break;
                    case "temp_adjust":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[33].text;
                        break;
                    case "fileFullName":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[34].text;
                        break;
                    case "verlier_Temp":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[35].text;
                        break;
                    case "verlier_PoinX":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[36].text;
                        break;
                    case "verlier_PoinY":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[37].text;
                        break;
                    case "shootTime":
                        chartHash[dictionaryEntry.Key] = fReport.InitFReport.dl.language[38].text;
                        break;
                }
            }
        }
    }
}
