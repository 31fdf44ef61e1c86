/*
 * Lets the user pick an analysis source from a combo box and shows that source's charts in a
 * tri-state tree, with one folder per graphic kind. Checking or selecting charts edits a working
 * copy of the report grid data. The FormTemplateData constructor builds everything at once, while
 * the FormData constructor only copies references and initFunctionObject1 fills the combo and
 * tree. temp_dataGridView is the shared working copy handed to the owner form and to UC_chartInfo,
 * and dic_nodefolder maps each Graphic to its folder node. gridType decides whether charts show
 * checkboxes and whether the save button follows the info panel.
 */
namespace MileRex.Report.UserControls
{
    using MileRex;
    using MileRex.Business;
    using MileRex.Component;
    using MileRex.Data;
    using MileRex.UserControls.UserC_Channel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class UserC_TemplateData : UserControl
    {
        private IContainer components;
        private GroupBox groupBox_treeview;
        private ComboBox comboBox_IRObj;
        public ImageList imageList2;
        public MileRex.Component.Com_TreeView com_treeView_irSource;
        public FormMain fm;
        public FormTemplateData fTemplateData;
        public FormAnalysis fAnalysis;
        private FormData fData;
        public UserC_TempLate UC_template;
        public UserC_ChartInfo UC_chartInfo;
        public MileRex.Report.Component.Com_ReportDataGridView dgv;
        public MileRex.Report.Data.DataTemplateGridView temp_dataGridView;
        /// <summary>
        /// Rebuilt by addfolderNodes on every tree build. addNodes, initTreeView and the combo
        /// handler index it directly, so it must hold the needed Graphic key before they run.
        /// </summary>
        public Dictionary<Graphic, TriStateTreeNode> dic_nodefolder;
        public Dictionary<string, FormAnalysis> dicfAnalysis;
        /// <summary>
        /// Graphic kind of the last node that enabled the info panel; initTreeView resets it to
        /// Graphic.Null after building the tree.
        /// </summary>
        public Graphic curGraphic;
        /// <summary>
        /// Copied from the owner form at construction. Free hides chart checkboxes and makes
        /// setState mirror the info panel onto the save button.
        /// </summary>
        public GridViewType gridType;
        /// <summary>
        /// Set only for the Null folder, or for any chart node in Free mode.
        /// </summary>
        public TriStateTreeNode selectTreeNode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserC_TemplateData));
            this.groupBox_treeview = new GroupBox();
            this.comboBox_IRObj = new ComboBox();
            this.com_treeView_irSource = new MileRex.Component.Com_TreeView();
            this.imageList2 = new ImageList(this.components);
            this.groupBox_treeview.SuspendLayout();
            base.SuspendLayout();
            this.groupBox_treeview.Controls.Add(this.comboBox_IRObj);
            this.groupBox_treeview.Controls.Add(this.com_treeView_irSource);
            this.groupBox_treeview.Location = new Point(7, 6);
            this.groupBox_treeview.Name = "groupBox_treeview";
            this.groupBox_treeview.Size = new Size(184, 0x11e);
            this.groupBox_treeview.TabIndex = 1;
            this.groupBox_treeview.TabStop = false;
            this.comboBox_IRObj.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_IRObj.FormattingEnabled = true;
            this.comboBox_IRObj.Items.AddRange(new object[] { "1" });
            this.comboBox_IRObj.Location = new Point(12, 0);
            this.comboBox_IRObj.Name = "comboBox_IRObj";
            this.comboBox_IRObj.Size = new Size(0x9b, 20);
            this.comboBox_IRObj.TabIndex = 10;
            this.comboBox_IRObj.SelectedIndexChanged += new EventHandler(this.comboBox_IRObj_SelectedIndexChanged);
            this.com_treeView_irSource.CheckBoxes = true;
            this.com_treeView_irSource.CheckedImageIndex = 3;
            this.com_treeView_irSource.ImageIndex = 0;
            this.com_treeView_irSource.ImageList = this.imageList2;
            this.com_treeView_irSource.IndeterminateImageIndex = 4;
            this.com_treeView_irSource.Location = new Point(9, 0x1a);
            this.com_treeView_irSource.Name = "com_treeView_irSource";
            this.com_treeView_irSource.SelectedImageIndex = 1;
            this.com_treeView_irSource.Size = new Size(0xa7, 0xfe);
            this.com_treeView_irSource.TabIndex = 0;
            this.com_treeView_irSource.UncheckedImageIndex = 5;
            this.com_treeView_irSource.AfterCheck += new TreeViewEventHandler(this.com_treeView_irSource_AfterCheck);
            this.com_treeView_irSource.AfterSelect += new TreeViewEventHandler(this.com_treeView_irSource_AfterSelect);
            this.imageList2.ImageStream = (ImageListStreamer) resources.GetObject("imageList2.ImageStream");
            this.imageList2.TransparentColor = Color.Fuchsia;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.groupBox_treeview);
            base.Name = "UserC_TemplateData";
            base.Size = new Size(0xc5, 0x12e);
            this.groupBox_treeview.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs the full setup in order: references and working copy first, then combo, source and
        /// tree, which depend on them.
        /// </summary>
        public UserC_TemplateData(FormTemplateData fTemplateData)
        {
            this.InitializeComponent();
            this.fTemplateData = fTemplateData;
            this.initDataObject();
            this.initFunctionObject();
        }

        /// <summary>
        /// Stops after copying references and making the working copy; initFunctionObject1 fills
        /// the combo and tree.
        /// </summary>
        public UserC_TemplateData(FormData fData)
        {
            this.InitializeComponent();
            this.fData = fData;
            this.initDataObject1();
        }

        /// <summary>
        /// Creates a fresh dic_nodefolder and temp_dataGridView.list_graphic, then adds eight
        /// folders in a fixed order (Null, Point, Line, Curve, Circle, Rectangle, Polygon,
        /// TempDiff) before attaching the root, so chart nodes can only be placed after this runs.
        /// Folder titles come from fm's language resources, so fm must already be set.
        /// </summary>
        public void addfolderNodes(TriStateTreeNode rootNode)
        {
            rootNode.CheckboxVisible = false;
            rootNode.IsContainer = true;
            this.dic_nodefolder = new Dictionary<Graphic, TriStateTreeNode>();
            this.temp_dataGridView.list_graphic = new List<Graphic>();
            string title = this.fm.languageFun.resourceCode.GetString("C004");
            this.setNodeParameter(rootNode, title, Graphic.Null);
            title = this.fm.languageFun.resourceCode.GetString("C005");
            this.setNodeParameter(rootNode, title, Graphic.Point);
            title = this.fm.languageFun.resourceCode.GetString("C006");
            this.setNodeParameter(rootNode, title, Graphic.Line);
            title = this.fm.languageFun.resourceCode.GetString("C008");
            this.setNodeParameter(rootNode, title, Graphic.Curve);
            title = this.fm.languageFun.resourceCode.GetString("C007");
            this.setNodeParameter(rootNode, title, Graphic.Circle);
            title = this.fm.languageFun.resourceCode.GetString("C009");
            this.setNodeParameter(rootNode, title, Graphic.Rectangle);
            title = this.fm.languageFun.resourceCode.GetString("C010");
            this.setNodeParameter(rootNode, title, Graphic.Polygon);
            title = this.fm.languageFun.resourceCode.GetString("C072");
            this.setNodeParameter(rootNode, title, Graphic.TempDiff);
            this.com_treeView_irSource.SuspendLayout();
            this.com_treeView_irSource.Nodes.Add(rootNode);
            this.com_treeView_irSource.ResumeLayout();
        }

        /// <summary>
        /// Builds a chart node (image 2) named by the chart's display string and titled by its
        /// layer name. It reads the field fAnalysis rather than a parameter, so callers set that
        /// field before initTreeView. The node comes back checked when its sn is already listed in
        /// dic_channelChart for that source.
        /// </summary>
        private TriStateTreeNode addNodes(ChartInfo chartInfo)
        {
            string chartDisplay = this.fm.aFunction.getChartDisplay(chartInfo.chart_id);
            string layerName = chartInfo.chartParam.LayerName;
            TriStateTreeNode child = new TriStateTreeNode(layerName, 2, 2) {
                Name = chartDisplay,
                chartSn = chartInfo.sn,
                flag_RefletTemp = chartInfo.flag_reflectTemp
            };
            // Checked is set both through the node's own type and through TreeNode, the form that
            // setInfoState and getSubNodeCheckState read.
            if (this.temp_dataGridView.dic_channelChart[this.fAnalysis.formSn].Contains(chartInfo.sn))
            {
                child.Checked = true;
                ((TreeNode) child).Checked = true;
            }
            // A chart whose kind has no folder is built but never attached, and initTreeView
            // ignores the returned node.
            if (this.dic_nodefolder.Keys.Contains<Graphic>(chartInfo.chart_id))
            {
                TriStateTreeNode node2 = this.dic_nodefolder[chartInfo.chart_id];
                node2.Nodes.Add(child);
                child.chartGp = chartInfo.chart_id;
                // Free mode hides chart checkboxes, so there charts are chosen by selection rather
                // than by checking.
                if (this.gridType == GridViewType.Free)
                {
                    child.CheckboxVisible = false;
                }
            }
            return child;
        }

        /// <summary>
        /// Ignored until initTreeView has built a root node, so a selection made while
        /// initComboBox_irObj fills the combo on first setup does not reach this code.
        /// </summary>
        private void comboBox_IRObj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.com_treeView_irSource.Nodes.Count >= 1)
            {
                // The combo text is the key initComboBox_irObj stored in dicfAnalysis.
                this.fAnalysis = this.dicfAnalysis[this.comboBox_IRObj.Text];
                if (this.dgv.dataGridView.list_fAnalysis.Contains(this.fAnalysis.formSn))
                {
                    // Here the copy is made unconditionally, while the else branch makes it only
                    // for whichever owner form is set.
                    this.temp_dataGridView = this.dgv.dataGridView.CopyData();
                    if (this.fTemplateData != null)
                    {
                        this.fTemplateData.temp_dataGridView = this.temp_dataGridView;
                        if (this.UC_chartInfo != null)
                        {
                            this.UC_chartInfo.temp_dataGridView = this.temp_dataGridView;
                        }
                    }
                    if (this.fData != null)
                    {
                        this.fData.temp_dataGridView = this.temp_dataGridView;
                    }
                }
                else
                {
                    // Whichever source is chosen, the new temp_dataGridView is handed to the
                    // owner form and the chart info panel.
                    if (this.fTemplateData != null)
                    {
                        this.temp_dataGridView = this.dgv.dataGridView.CopyData();
                        this.fTemplateData.temp_dataGridView = this.temp_dataGridView;
                        if (this.UC_chartInfo != null)
                        {
                            this.UC_chartInfo.temp_dataGridView = this.temp_dataGridView;
                        }
                    }
                    if (this.fData != null)
                    {
                        this.temp_dataGridView = this.dgv.dataGridView.CopyData();
                        this.fData.temp_dataGridView = this.temp_dataGridView;
                    }
                }
                // Any failure while rebuilding is logged through FileIOOperate and shown in a
                // message box, instead of escaping the event handler.
                try
                {
                    this.initTreeView(this.fAnalysis);
                    this.initDataSource();
                    // Refreshes the info panel's list from the Null folder that initTreeView has
                    // just selected.
                    this.UC_chartInfo.addItemToListView_resultDisplay(this.dic_nodefolder[Graphic.Null]);
                }
                catch (Exception exception)
                {
                    FileIOOperate.WriteLog(exception.ToString(), "");
                    MessageBox.Show(exception.ToString());
                }
            }
        }

        /// <summary>
        /// In Fixed mode, once the report grid lists any source, only the first listed source
        /// passes. In Free mode, or with an empty list, every source passes. Example: Fixed with
        /// list_fAnalysis ["A"] accepts formSn "A" and rejects "B". It reads dgv.dataGridView, not
        /// the working copy whose list dataAssign empties.
        /// </summary>
        public bool checkShowSource(FormAnalysis fAnalysis)
        {
            if (((this.dgv.dataGridView.list_fAnalysis.Count != 0) && (this.dgv.dataGridView.list_fAnalysis[0] != fAnalysis.formSn)) && (this.dgv.dataGridView.gridViewType == GridViewType.Fixed))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checking and selecting a node share the same handling in setState.
        /// </summary>
        private void com_treeView_irSource_AfterCheck(object sender, TreeViewEventArgs e)
        {
            this.setState(e.Node as TriStateTreeNode);
        }

        private void com_treeView_irSource_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.setState(e.Node as TriStateTreeNode);
        }

        /// <summary>
        /// Takes a copy of the report grid as the working data, gives it to the template form,
        /// stamps it with gridType and starts it with an empty source list. The list that
        /// checkShowSource reads on dgv.dataGridView is left untouched.
        /// </summary>
        public void dataAssign()
        {
            this.temp_dataGridView = this.dgv.dataGridView.CopyData();
            this.fTemplateData.temp_dataGridView = this.temp_dataGridView;
            this.temp_dataGridView.gridViewType = this.gridType;
            this.temp_dataGridView.list_fAnalysis = new List<string>();
        }

        /// <summary>
        /// Same as dataAssign for the FormData owner, except that the copied source list is kept.
        /// </summary>
        public void dataAssign1()
        {
            this.temp_dataGridView = this.dgv.dataGridView.CopyData();
            this.fData.temp_dataGridView = this.temp_dataGridView;
            this.temp_dataGridView.gridViewType = this.gridType;
        }

        /// <summary>
        /// The source the combo shows. With none shown, it uses the same mode skip list and
        /// acceptance rule as initComboBox_irObj, so it returns the first source the combo would
        /// list.
        /// </summary>
        public FormAnalysis getSourcefAnalysis()
        {
            // Every item initComboBox_irObj adds to the combo is also added to dicfAnalysis under
            // the same text.
            if (this.comboBox_IRObj.SelectedItem != null)
            {
                return this.dicfAnalysis[(string) this.comboBox_IRObj.SelectedItem];
            }
            foreach (FormAnalysis analysis in this.dgv.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis)
            {
                switch (analysis.channelMode)
                {
                    case ChannelMode.S_AD_From_Memory:
                    case ChannelMode.S_AD_From_Merge:
                    case ChannelMode.S_AD_From_Splicing:
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                        continue;
                }
                if (this.checkShowSource(analysis))
                {
                    return analysis;
                }
            }
            // When no source is acceptable, saving is disabled on whichever owner form is set.
            // initTreeView then does nothing for the null result.
            if (this.fData != null)
            {
                this.fData.button_save_L0405.Enabled = false;
            }
            if (this.fTemplateData != null)
            {
                this.fTemplateData.button_save_L0405.Enabled = false;
            }
            return null;
        }

        /// <summary>
        /// Scans the node's siblings, itself included. If any is checked, it records the node's
        /// graphic kind as curGraphic and returns true. Example: with two Line charts checked,
        /// unchecking one leaves the other, so the result is true and curGraphic becomes Line.
        /// </summary>
        public bool getSubNodeCheckState(TriStateTreeNode node)
        {
            foreach (TriStateTreeNode node2 in node.Parent.Nodes)
            {
                if (((TreeNode) node2).Checked)
                {
                    this.curGraphic = node.chartGp;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pulls the grid, template, main form and grid type from the template form before
        /// dataAssign, which needs dgv and gridType.
        /// </summary>
        public void initDataObject()
        {
            this.dicfAnalysis = new Dictionary<string, FormAnalysis>();
            this.dgv = this.fTemplateData.dgv;
            this.UC_template = this.fTemplateData.UC_template;
            this.fm = this.fTemplateData.fm;
            this.gridType = this.fTemplateData.gridType;
            this.dataAssign();
        }

        /// <summary>
        /// FormData counterpart of initDataObject. It also creates dic_nodefolder early, though
        /// addfolderNodes replaces it on each tree build.
        /// </summary>
        public void initDataObject1()
        {
            this.dic_nodefolder = new Dictionary<Graphic, TriStateTreeNode>();
            this.dicfAnalysis = new Dictionary<string, FormAnalysis>();
            this.dgv = this.fData.dgv;
            this.gridType = this.fData.gridType;
            this.UC_template = this.fData.UC_template;
            this.fm = this.fData.fm;
            this.dataAssign1();
        }

        public void initDataSource()
        {
        }

        private void initComboBox_irObj()
        {
            // Also removes the designer's placeholder item.
            this.comboBox_IRObj.Items.Clear();
            bool curObjectSelected = false;
            UserC_Container_SubWin curObject = this.fm.dfm.curObject.UC_Drag_Drop_obj.childControl as UserC_Container_SubWin;
            foreach (FormAnalysis analysis in this.dgv.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis)
            {
                switch (analysis.channelMode)
                {
                    case ChannelMode.S_AD_From_Memory:
                    case ChannelMode.S_AD_From_Merge:
                    case ChannelMode.S_AD_From_Splicing:
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                        continue;
                }
                UserC_IR_SubWin uC_IR_subwin = analysis.UC_C_subwin.UC_IR_subwin;
                if (this.checkShowSource(analysis))
                {
                    string item = "IR_" + uC_IR_subwin.dcl.channel_Id.ToString() + " - " + uC_IR_subwin.dcl.filePath.name;
                    this.comboBox_IRObj.Items.Add(item);
                    this.dicfAnalysis.Add(item, analysis);
                    if ((curObject != null) && (analysis.UC_C_subwin == curObject))
                    {
                        this.comboBox_IRObj.SelectedItem = item;
                        curObjectSelected = true;
                    }
                }
            }
            // curObjectSelected stops the first item from overriding the current object's source
            // when that source was found.
            if (this.comboBox_IRObj.Items.Count > 0)
            {
                if (!curObjectSelected)
                {
                    this.comboBox_IRObj.SelectedIndex = 0;
                }
            }
            else
            {
                this.com_treeView_irSource.Enabled = false;
            }
        }

        /// <summary>
        /// Order matters: the combo must be filled before getSourcefAnalysis reads its selection,
        /// and the field fAnalysis must be set before initTreeView, whose addNodes reads it.
        /// </summary>
        public void initEvent()
        {
            this.initComboBox_irObj();
            this.fAnalysis = this.getSourcefAnalysis();
            this.initTreeView(this.fAnalysis);
        }

        /// <summary>
        /// Same sequence as initEvent, reached through initFunctionObject1.
        /// </summary>
        public void initEvent1()
        {
            this.initComboBox_irObj();
            this.fAnalysis = this.getSourcefAnalysis();
            this.initTreeView(this.fAnalysis);
        }

        public void initFunctionObject()
        {
            this.initEvent();
        }

        public void initFunctionObject1()
        {
            this.initEvent1();
        }

        /// <summary>
        /// Does nothing without a template control, a source or an IR sub-window. Otherwise it
        /// clears the tree, registers the working copy with the report grid under the source's
        /// formSn and builds the folders. It then adds each layer chart, except polygons and curves
        /// whose flag_noComplate is set.
        /// </summary>
        public void initTreeView(FormAnalysis fAnalysis)
        {
            if (((this.UC_template != null) && (fAnalysis != null)) && (fAnalysis.UC_C_subwin.UC_IR_subwin != null))
            {
                UserC_IR_SubWin uC_IR_subwin = null;
                string rootText;
                this.com_treeView_irSource.Nodes.Clear();
                this.com_treeView_irSource.ImageList = this.imageList2;
                if (fAnalysis != null)
                {
                    uC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
                    rootText = "IR_" + uC_IR_subwin.dcl.channel_Id.ToString() + " source";
                    // This registration comes before addNodes, which looks up dic_channelChart by
                    // the same formSn.
                    this.dgv.addChartlist(fAnalysis.formSn, this.temp_dataGridView);
                }
                else
                {
                    rootText = "Null source";
                }
                // The root's flag_RefletTemp must be set before addfolderNodes, because each
                // folder copies it from the root.
                TriStateTreeNode rootNode = new TriStateTreeNode(rootText) {
                    flag_RefletTemp = uC_IR_subwin.dcl.flag_reflexTemp
                };
                this.addfolderNodes(rootNode);
                if (uC_IR_subwin != null)
                {
                    foreach (ChartInfo info3 in uC_IR_subwin.dg.chartInfoDic.Values)
                    {
                        // Example: an incomplete Polygon (flag_noComplate true) is skipped, while
                        // an incomplete Point is still added if checkGraphicIsLayer accepts it.
                        if (this.fm.aFunction.checkGraphicIsLayer(info3.chart_id) && (((info3.chart_id != Graphic.Polygon) && (info3.chart_id != Graphic.Curve)) || !info3.flag_noComplate))
                        {
                            this.addNodes(info3);
                        }
                    }
                    // Starts with the Null folder selected. In Free mode the selection then moves
                    // to the first chart of the kind last chosen, if that folder has any charts.
                    this.com_treeView_irSource.SelectedNode = this.dic_nodefolder[Graphic.Null];
                    if (this.temp_dataGridView.gridViewType == GridViewType.Free)
                    {
                        this.dic_nodefolder[this.temp_dataGridView.lastSelectGraphic].Expand();
                        if (this.dic_nodefolder[this.temp_dataGridView.lastSelectGraphic].Nodes.Count > 0)
                        {
                            this.com_treeView_irSource.SelectedNode = this.dic_nodefolder[this.temp_dataGridView.lastSelectGraphic].Nodes[0];
                        }
                    }
                    // Reset after the selections above, so any kind recorded while they were
                    // handled does not carry over.
                    this.curGraphic = Graphic.Null;
                    rootNode.Expand();
                }
            }
        }

        /// <summary>
        /// Decides whether UC_chartInfo's info group box is enabled and which graphic kind is
        /// current. A folder enables it by its checked state, except the Null folder, which always
        /// enables it and becomes the current selection. A chart enables it when checked, or when
        /// unchecked while a sibling is still checked; in Free mode it is always enabled. Chart
        /// changes then go to editListChart with the chart's sn, checked state and text.
        /// </summary>
        public void setInfoState(TriStateTreeNode node)
        {
            // Read through TreeNode, the same state addNodes sets.
            bool isCheck = ((TreeNode) node).Checked;
            if (node.IsContainer)
            {
                this.UC_chartInfo.groupBox_showInfo_L0977.Enabled = isCheck;
                if (node.chartGp == Graphic.Null)
                {
                    this.UC_chartInfo.groupBox_showInfo_L0977.Enabled = true;
                    this.curGraphic = node.chartGp;
                    this.selectTreeNode = node;
                }
                this.UC_chartInfo.addItemToListView_resultDisplay(node);
            }
            else
            {
                if (!isCheck)
                {
                    this.UC_chartInfo.groupBox_showInfo_L0977.Enabled = this.getSubNodeCheckState(node);
                }
                else
                {
                    this.UC_chartInfo.groupBox_showInfo_L0977.Enabled = true;
                    this.curGraphic = node.chartGp;
                }
                if (this.gridType == GridViewType.Free)
                {
                    this.UC_chartInfo.groupBox_showInfo_L0977.Enabled = true;
                    this.selectTreeNode = node;
                }
                this.UC_template.createGridView.editListChart(this.dgv, this.temp_dataGridView, this.fAnalysis, node.chartSn, isCheck, node.Text);
                this.UC_chartInfo.addItemToListView_resultDisplay(node);
            }
        }

        /// <summary>
        /// Adds one folder (images 0 and 1) for chartGrpahic under the root, registers it in
        /// dic_nodefolder and records the kind in list_graphic. A repeated kind still gets a second
        /// node, but both collections keep the first one.
        /// </summary>
        public void setNodeParameter(TriStateTreeNode rootNode, string title, Graphic chartGrpahic)
        {
            TriStateTreeNode child = new TriStateTreeNode(title, 0, 1) {
                chartGp = chartGrpahic,
                CheckboxVisible = false,
                IsContainer = true,
                flag_RefletTemp = rootNode.flag_RefletTemp
            };
            rootNode.Nodes.Add(child);
            if (chartGrpahic == Graphic.Null)
            {
                // The Null folder is the only folder created checked, and it carries chartSn "-1"
                // rather than a real chart sn.
                child.Checked = true;
                child.chartSn = "-1";
            }
            if (!this.dic_nodefolder.Keys.Contains<Graphic>(chartGrpahic))
            {
                this.dic_nodefolder.Add(chartGrpahic, child);
            }
            if (!this.temp_dataGridView.list_graphic.Contains(chartGrpahic))
            {
                this.temp_dataGridView.list_graphic.Add(chartGrpahic);
            }
        }

        /// <summary>
        /// Runs setInfoState, then in Free mode copies the info panel's Enabled state to the save
        /// button of whichever owner form is set. Fixed mode and any other value leave the button
        /// alone. It switches on the working copy's gridViewType, which dataAssign set from
        /// gridType.
        /// </summary>
        public void setState(TriStateTreeNode node)
        {
            this.setInfoState(node);
            switch (this.temp_dataGridView.gridViewType)
            {
                case GridViewType.Fixed:
                    return;

                case GridViewType.Free:
                    if (this.fData != null)
                    {
                        this.fData.button_save_L0405.Enabled = this.UC_chartInfo.groupBox_showInfo_L0977.Enabled;
                    }
                    if (this.fTemplateData != null)
                    {
                        this.fTemplateData.button_save_L0405.Enabled = this.UC_chartInfo.groupBox_showInfo_L0977.Enabled;
                    }
                    break;

                default:
                    return;
            }
        }
    }
}
