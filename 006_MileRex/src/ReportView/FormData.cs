/*
 * A dialog that picks one value from the report's thermal images or their charts and writes it
 * into the report grid. initTreeView builds a root node, one child per listed FormAnalysis and one
 * grandchild per chart, and registers each analysis in DictFAnalysis under its formIndex text.
 * Selecting a node fills listView_data with property keys for that kind of node and records
 * currentFormIndex and chartSn. OK and Apply send the focused property to the report preview, put
 * the result in column 1 of the grid's current row, then write a readable label into column 0.
 * initTreeView must run before any selection, because it creates IFData, which every list builder
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.ReportView
{
    public partial class FormData : Form
    {
        //窗口参数初始化
        public Dictionary<string, FormAnalysis> DictFAnalysis = new Dictionary<string, FormAnalysis>();
        /// <summary>
        /// "-1" means no image is selected, and addDataToDataGridView then writes nothing;
        /// otherwise it holds a DictFAnalysis key.
        /// </summary>
        public string currentFormIndex = "-1";
        /// <summary>
        /// "-1" stands for the image itself; any other value is a key into the selected analysis's
        /// dg.chartInfoDic.
        /// </summary>
        private string chartSn = "-1";
        public FormMain fm = null;
        private ReportDataGridView dgv = null;
        private FormAnalysis fAnalysis = null;
		FormReportPreview fReportPreview = null;

        public FormMain _fm
        {
            get{ return fm; }
            set{ fm = value; }
        }
		
		public FormReportPreview _fReportPreview
		{
            get{ return fReportPreview; }
            set{ fReportPreview = value; }
        }

        /// <summary>
        /// The grid supplies both the main form and the report preview, so dgv and dgv.fm must be
        /// non-null, since fm is used at once to set the icon.
        /// </summary>
        public FormData(ReportDataGridView dgv)
        {
            InitializeComponent();
            this.dgv = dgv;
            fm = dgv.fm;
			fReportPreview = dgv.fReport;
            fm.aFunction.setSystemICON(this);
        }

        private MileRex.Language.InitFormData IFData = null;

        //窗体数据显示初始化
        public void initTreeView()
        {
            IFData = new MileRex.Language.InitFormData(this);
            IFData.setForm();
            treeView_irSours.Nodes.Clear();
            treeView_irSours.ImageList = imageList1;
            //热像仪品牌
            switch (fm.dfm.systemAgent)
            {
                case MileRex.Data.AGENT.DEU: treeView_irSours.ImageList.Images[0] = imageList1.Images[1]; break;
                case MileRex.Data.AGENT.FRA: treeView_irSours.ImageList.Images[0] = imageList1.Images[2]; break;
                case MileRex.Data.AGENT.UIR: treeView_irSours.ImageList.Images[0] = imageList1.Images[3]; break;
            }

            string irSourceStr = fm.ds.MessageLanguage("IrSources", fm.dfm.systemLanguage);
            TreeNode tr = new TreeNode(irSourceStr, 0, 0);
            treeView_irSours.Nodes.Add(tr);
            // With no forms the root gets a "..." child whose name and tag are null; selecting it
            // reaches the level-1 branch and returns without choosing an image.
            if (fm.dfm.formsList.Count == 0)
            {
                addNodes(tr, "...", null, null);
            }
            else
            {
                // Returning here skips selecting and expanding the root, so the tree is left with
                // the bare root node.
                if (fm.fReport == null)
                {
                    return;
                }

                foreach (ReportPanel _rp in fm.fReport.list_ReportPanel)
                {
                    foreach (FormAnalysis _fAnalysis in _rp.list_FormAnalysisList)
                    {
                        // Analyses in play mode 6, overlay analyses when addFusionIr reports
                        // false, and analyses flagged by redoUndoDeleteFlag get no node and no
                        // dictionary entry.
                        if (6 == _fAnalysis.dcl.playMode)
                        {
                            continue;
                        }

                        if (!fm.proFunction.addFusionIr())
                        {
                            if (_fAnalysis.dcl.overLayFlag)
                            {
                                continue;
                            }
                        }

                        if (_fAnalysis.redoUndoDeleteFlag)//去掉旧修改图
                        {
                            continue;
                        }

                        uint FormIndexTemp = _fAnalysis.formIndex;
                        // For formIndex 7 the text is "IR_007"; the name "all" makes selection
                        // list image properties, and the tag's ToString gives "7", the same key
                        // stored in DictFAnalysis below.
                        TreeNode trIR = addNodes(tr, "IR_" + FormIndexTemp.ToString("000"), "all", _fAnalysis.formIndex);
                        foreach (string chartsn in _fAnalysis.dg.chartInfoDic.Keys)
                        {
                            trIR.Expand();
                            // For chart_name "P" and chart_no 2 the text is "P002"; the node name
                            // "P" picks the list builder in AfterSelect, and the tag is the
                            // chartInfoDic key read back as chartSn.
                            addNodes(trIR, _fAnalysis.dg.chartInfoDic[chartsn].chart_name.ToString(fm.cultureInfo) + _fAnalysis.dg.chartInfoDic[chartsn].chart_no.ToString("000", fm.cultureInfo), _fAnalysis.dg.chartInfoDic[chartsn].chart_name.ToString(fm.cultureInfo), chartsn.ToString());
                        }

                        // Dictionary.Add throws on a repeated key, so two analyses sharing a
                        // formIndex, or a second initTreeView call on the same form, raise an
                        // exception here.
                        DictFAnalysis.Add(FormIndexTemp.ToString(), _fAnalysis);
                    }
                }
            }
            // Selecting the root fires AfterSelect at level 0, which resets currentFormIndex and
            // chartSn to "-1".
            treeView_irSours.SelectedNode = tr;
            tr.Expand();
        }

        /// <summary>
        /// Returns the new child so that chart nodes can be attached under an image node.
        /// </summary>
        private TreeNode addNodes(TreeNode parTree, string chilNodeText, string chilNodeName, Object tag)
        {
            TreeNode chilTreeNode = new TreeNode();
            chilTreeNode.Text = chilNodeText;
            chilTreeNode.Tag = tag;
            chilTreeNode.Name = chilNodeName;
            parTree.Nodes.Add(chilTreeNode);
            return chilTreeNode;
        }

        private void treeView_irSours_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            string nodeName = node.Name.ToString().Trim();

            // The node name picks which property keys are listed; a name matching no case leaves
            // the list as it was.
            switch (nodeName)
            {
                case "all": addIRInforToListView_data(); break;
                case "P": addPointInforToListView_data(); break;
                case "C": addCircleInforToListView_data(); break;
                case "R": addRectangelInforToListView_data(); break;
                case "Pol": addPolygonInforToListView_data(); break;
                case "Cur": addCurveInforToListView_data(); break;
                case "L": addLineInforToListView_data(); break;
            }

            // Level 1 is an image node, and its tag is null only for the "..." placeholder. Level
            // 2 is a chart node, where the parent's tag gives the image and the node's own tag
            // gives the chart.
            if (1 == e.Node.Level)
            {
                if (e.Node.Tag == null)
                {
                    return;
                }
                else
                {
                    currentFormIndex = e.Node.Tag.ToString();
                    fAnalysis = DictFAnalysis[currentFormIndex];
                    chartSn = "-1";
                }
            }
            else if (2 == e.Node.Level)
            {
                currentFormIndex = e.Node.Parent.Tag.ToString();
                fAnalysis = DictFAnalysis[currentFormIndex];
                chartSn = e.Node.Tag.ToString();
            }
            else
            {
                currentFormIndex = "-1";
                chartSn = "-1";
            }
        }

        /// <summary>
        /// The visible text is the localized label, and the sub-item tag is the property key later
        /// passed to the report functions and embedded in the cell tag.
        /// </summary>
        private ListViewItem createItem(string text, Object tag)
        {
            ListViewItem lvt = new ListViewItem();
            lvt.SubItems[0].Text = text;
            lvt.SubItems[0].Tag = tag;
            return lvt;
        }

        private void addIRInforToListView_data()
        {
            // The image list shows the seven shared temperature keys, then seven image-level keys
            // such as emissivity and shootTime.
            listView_data.Items.Clear();
            addShareInfor();

            listView_data.Items.Add(createItem(IFData.dl.language[13].text, "emissivity"));
            listView_data.Items.Add(createItem(IFData.dl.language[14].text, "evn_temp"));
            listView_data.Items.Add(createItem(IFData.dl.language[15].text, "distance"));
            listView_data.Items.Add(createItem(IFData.dl.language[16].text, "humidity"));
            listView_data.Items.Add(createItem(IFData.dl.language[17].text, "temp_adjust"));
            listView_data.Items.Add(createItem(IFData.dl.language[18].text, "fileFullName"));
            listView_data.Items.Add(createItem(IFData.dl.language[32].text, "shootTime"));
        }

        /// <summary>
        /// Unlike the other shapes, points list only the maximum temperature and its position,
        /// without the shared minimum and average entries.
        /// </summary>
        private void addPointInforToListView_data()
        {
            listView_data.Items.Clear();
            listView_data.Items.Add(createItem(IFData.dl.language[19].text, "maxTemp"));
            listView_data.Items.Add(createItem(IFData.dl.language[25].text, "maxTemp_PoinX"));
            listView_data.Items.Add(createItem(IFData.dl.language[26].text, "maxTemp_PoinY"));
        }

        private void addCircleInforToListView_data()
        {
            listView_data.Items.Clear();
            addShareInfor();
            listView_data.Items.Add(createItem(IFData.dl.language[23].text, "center_PoinX"));
            listView_data.Items.Add(createItem(IFData.dl.language[24].text, "center_PoinY"));
            listView_data.Items.Add(createItem(IFData.dl.language[21].text, "radii"));
        }

        private void addRectangelInforToListView_data()
        {
            listView_data.Items.Clear();
            addShareInfor();
            addPointItem();
        }

        private void addPolygonInforToListView_data()
        {
            listView_data.Items.Clear();
            addShareInfor();
        }

        private void addCurveInforToListView_data()
        {
            listView_data.Items.Clear();
            addShareInfor();
        }

        private void addLineInforToListView_data()
        {
            listView_data.Items.Clear();
            addShareInfor();
            listView_data.Items.Add(createItem(IFData.dl.language[27].text, "verlier_Temp"));
            listView_data.Items.Add(createItem(IFData.dl.language[28].text, "verlier_PoinX"));
            listView_data.Items.Add(createItem(IFData.dl.language[29].text, "verlier_PoinY"));
            addPointItem();
        }

        private void addShareInfor()
        {
            listView_data.Items.Add(createItem(IFData.dl.language[6].text, "maxTemp"));
            listView_data.Items.Add(createItem(IFData.dl.language[7].text, "maxTemp_PoinX"));
            listView_data.Items.Add(createItem(IFData.dl.language[8].text, "maxTemp_PoinY"));
            listView_data.Items.Add(createItem(IFData.dl.language[9].text, "minTemp"));
            listView_data.Items.Add(createItem(IFData.dl.language[10].text, "minTemp_PoinX"));
            listView_data.Items.Add(createItem(IFData.dl.language[11].text, "minTemp_PoinY"));
            listView_data.Items.Add(createItem(IFData.dl.language[12].text, "averageTemp"));
        }

        /// <summary>
        /// Appends four fixed labels, not taken from the language table, for the two corner
        /// coordinates.
        /// </summary>
        private void addPointItem()
        {
            listView_data.Items.Add(createItem("X1-Pos", "XPos1"));
            listView_data.Items.Add(createItem("Y1-Pos", "YPos1"));
            listView_data.Items.Add(createItem("X2-Pos", "XPos2"));
            listView_data.Items.Add(createItem("Y2-Pos", "YPos2"));
        }

        /// <summary>
        /// OK writes and closes, Apply writes and keeps the dialog open, and Cancel closes without
        /// writing.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            addDataToDataGridView();
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_apply_Click(object sender, EventArgs e)
        {
            addDataToDataGridView();
        }

        private void addDataToDataGridView()
        {
            // Nothing is written until an image or chart is selected and a list item has focus.
            if ("-1" == currentFormIndex || listView_data.FocusedItem == null)
            {
                return;
            }
            FormAnalysis fAnalysis = DictFAnalysis[currentFormIndex];

            if (dgv.CurrentCell == null)
            {
                return;
            }

            if (listView_data.FocusedItem == null)
            {
                return;
            }
            Object SubItemsItemTag = listView_data.FocusedItem.SubItems[0].Tag;
            int cellRowIndex = dgv.CurrentCell.RowIndex;

            // The value goes into column 1 of the current row, and column 0 later receives its
            // label.
            DataGridViewCell cellNext = this.dgv[1, cellRowIndex];

            if ("-1" == chartSn)
            {
                cellNext.Value = fReportPreview.reportFunction.getIRImageData(SubItemsItemTag, fAnalysis);
                // The tag format is "IR|formSn|chartSn|key", for example "IR|12|-1|maxTemp";
                // addDataToDataGrivew splits it on '|' and reads the last three fields.
                cellNext.Tag = "IR" + "|" + fAnalysis.formSn + "|" + "-1" + "|" + listView_data.FocusedItem.SubItems[0].Tag.ToString();
            }
            else
            {
                ChartInfo ci = fAnalysis.dg.chartInfoDic[chartSn];
                cellNext.Value = fReportPreview.reportFunction.getChartOneData(fAnalysis, ci, SubItemsItemTag);
                cellNext.Tag = "IR" + "|" + fAnalysis.formSn + "|" + chartSn + "|" + listView_data.FocusedItem.SubItems[0].Tag.ToString();
            }
            // Moving the current cell onto the written cell must come before the call below, which
            // reads its label data from dgv.CurrentCell.Tag.
            dgv.CurrentCell = cellNext;

            dgv.Tag = -1;//判断前一列的内容是否在变化中

            addDataToDataGrivew(fAnalysis, dgv[0, cellRowIndex]);
        }

        private void FormData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After closing, the dictionary is gone, and any further lookup in it would fail.
            DictFAnalysis = null;
        }

        /// <summary>
        /// Builds the column-0 label from the current cell's tag. Given formIndex 7, an image
        /// property gives "IR7.maxTemp" and chart P with number 2 gives "IR7.P2.maxTemp"; chart_no
        /// is not zero-padded here. If formSn does not match the analysis, the image number falls
        /// back to "0".
        /// </summary>
        public DataGridViewCell addDataToDataGrivew(FormAnalysis fAnalysis, DataGridViewCell cell)
        {
            if (dgv.CurrentCell == null)
            {
                return null;
            }

            // When the current cell is the very object held in the target cell's tag, the target
            // is returned unchanged.
            if (dgv.CurrentCell == cell.Tag)
            {
                return cell;
            }

            // The current cell's tag must be non-null and hold at least four '|' fields; otherwise
            // ToString or the indexing below throws.
            String tagInfor = dgv.CurrentCell.Tag.ToString();
            string ThermImageSn = "0";
            string[] tag_chart = tagInfor.Split('|');
            string formSn = tag_chart[1];

            if (fAnalysis.formSn.ToString() == formSn)
            {
                uint __ThermImageSn = fAnalysis.formIndex;
                ThermImageSn = __ThermImageSn.ToString();
            }
            string chartSn = tag_chart[2];
            string PropertyName = tag_chart[3];
            if ("-1" == chartSn)
            {
                cell.Value = "IR" + ThermImageSn + "." + PropertyName;
            }
            else
            {
                // A chart tag belonging to a different formSn, or a chart that checkChartSn no
                // longer finds, leaves the cell's value untouched.
                if (fAnalysis.formSn.ToString() == formSn)
                {
                    if (!fm.aFunction.checkChartSn(fAnalysis, chartSn))
                    {
                        return cell;//从图表中删除了该图表的相关数据
                    }

                    ChartInfo ci = fAnalysis.dg.chartInfoDic[chartSn];
                    cell.Value = "IR" + ThermImageSn + "." + ci.chart_name + ci.chart_no + "." + PropertyName;
                }
            }
            return cell;
        }
    }
}
