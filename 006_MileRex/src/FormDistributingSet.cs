/*
 * Builds the list of chart lines for a trend window's multi-line plot, allowing at most five
 * lines. A tree with one IR_ALL root shows each eligible analysis form as an "IR<n>" node, with
 * its charts of chart_id 2 or 6 beneath it. Selecting a node records chartItemText, chartInforSn
 * and formSn. The add button reads these fields to create list items tagged "chartSn|formSn" and
 * coloured from the initLineColor pool. The constructor copies the trend's current items and
 * default colours into this dialog. On save, the trend's lists and drawing are rebuilt from each
 * item, the leftover colours become the trend's defaults, and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Language;

namespace MileRex
{
    public class FormDistributingSet : Form
    {
        private System.ComponentModel.IContainer components;
        public  Panel panel_distributingSet;
        public Button button_delete;
        public Button button_add;
        public Button button_cancel;
        public Button button_save;
        public GroupBox groupBox_channelIR;
        public TreeView treeView_channel;
        public string selectItemText = "";
        /// <summary>
        /// Holds "&lt;form node&gt;_&lt;chart node&gt;" for a selected chart, and is empty when the
        /// root or a form node is selected; button_add_Click adds nothing while it is empty.
        /// </summary>
        public string chartItemText = "";
        /// <summary>
        /// Stays "-1" while no chart node has been chosen; otherwise it holds the chart's sn from
        /// the node Tag.
        /// </summary>
        public string chartInforSn = "-1";
        /// <summary>
        /// Keeps this exact placeholder text until a form or chart node is selected;
        /// button_add_Click compares against it to tell that no form was chosen.
        /// </summary>
        public string formSn = "fAnalysis_formSn";
        public GroupBox groupBox_connect;

        private MileRex.Component.FormTrend fTrend;
        public FormMain fm;
        public DataAccess.DataSql ds;
        /// <summary>
        /// Index of the list item clicked last, or -1; button_delete_Click resets it after each
        /// removal.
        /// </summary>
        public int deleteItemIndex = -1;
        public int chartInforIndex = -1;
        private Panel panel_color;
        public ListView listView_data;
        /// <summary>
        /// Pool of unassigned colours: adding a line takes element 0 and removes it, and deleting a
        /// line appends that line's colour back.
        /// </summary>
        public List<Color> initLineColor = new List<Color>();  //初始化颜色
        public List<int> deleteIndex = new List<int>();
        public int chartCout = 1;
        public ImageList imageList_tree;
        public FormDistributingSet(MileRex.Component.FormTrend fTrend)
        {
            InitializeComponent();
            this.fTrend = fTrend;
            this.fm = fTrend.fm;
            this.ds = fm.ds;
            // The extracted icon becomes image 0 in the tree image list, which the root and form
            // nodes use.
            Icon img = (Icon)fm.proFunction.myExtractIcon("%SystemRoot%\\\\system32\\\\shell32.dll", 3);
            this.imageList_tree.Images.Add(img);
            this.treeViewInit();
            this.listView_data.Items.Clear();
            //clone listViewItem
            int index;
            string fAnalysis_formSn, str1;
            uint formIndex;
            FormAnalysis fAnalysis;
            foreach (ListViewItem li1 in fTrend.userControl_panel_trendHelp.list_listView_data)
            {
                ListViewItem li2 = (ListViewItem)li1.Clone();
                // Tags have the form "chartSn|formSn"; the text after the first '|' is the form
                // serial used to find the live form.
                index = li2.Tag.ToString().IndexOf('|');
                fAnalysis_formSn = li2.Tag.ToString().Substring(index + 1, li2.Tag.ToString().Length - index - 1).Trim();
                fAnalysis = fm.proFunction.getFormAnalysis(fAnalysis_formSn);
                if (fAnalysis != null)
                {
                    formIndex = fAnalysis.formIndex;
                    str1 = formIndex.ToString();

                    // The label is rebuilt from the form's current index plus everything from the
                    // first '_', so "IR3_Line2" becomes "IR5_Line2" when that form's index is now
                    // 5; items whose form is not found keep their text.
                    li2.Text = li2.Text.Substring(li2.Text.IndexOf('_'));
                    li2.Text = li2.Text.Insert(0, "IR" + str1);
                }
                this.listView_data.Items.Add(li2);
            }
            //初始化颜色  
            this.initLineColorItem();


            InitFormDistributingSet initForm = new InitFormDistributingSet(this);
            initForm.setForm();
            this.fm.aFunction.setSystemICON(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDistributingSet));
            this.panel_distributingSet = new System.Windows.Forms.Panel();
            this.groupBox_connect = new System.Windows.Forms.GroupBox();
            this.panel_color = new System.Windows.Forms.Panel();
            this.listView_data = new System.Windows.Forms.ListView();
            this.groupBox_channelIR = new System.Windows.Forms.GroupBox();
            this.treeView_channel = new System.Windows.Forms.TreeView();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.imageList_tree = new System.Windows.Forms.ImageList(this.components);
            this.panel_distributingSet.SuspendLayout();
            this.groupBox_connect.SuspendLayout();
            this.panel_color.SuspendLayout();
            this.groupBox_channelIR.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_distributingSet
            // 
            this.panel_distributingSet.Controls.Add(this.groupBox_connect);
            this.panel_distributingSet.Controls.Add(this.groupBox_channelIR);
            this.panel_distributingSet.Controls.Add(this.button_cancel);
            this.panel_distributingSet.Controls.Add(this.button_save);
            this.panel_distributingSet.Controls.Add(this.button_delete);
            this.panel_distributingSet.Controls.Add(this.button_add);
            this.panel_distributingSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_distributingSet.Location = new System.Drawing.Point(0, 0);
            this.panel_distributingSet.Name = "panel_distributingSet";
            this.panel_distributingSet.Size = new System.Drawing.Size(348, 268);
            this.panel_distributingSet.TabIndex = 0;
            // 
            // groupBox_connect
            // 
            this.groupBox_connect.Controls.Add(this.panel_color);
            this.groupBox_connect.Location = new System.Drawing.Point(218, 14);
            this.groupBox_connect.Name = "groupBox_connect";
            this.groupBox_connect.Size = new System.Drawing.Size(120, 203);
            this.groupBox_connect.TabIndex = 26;
            this.groupBox_connect.TabStop = false;
            this.groupBox_connect.Text = "连接";
            // 
            // panel_color
            // 
            this.panel_color.Controls.Add(this.listView_data);
            this.panel_color.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_color.Location = new System.Drawing.Point(3, 17);
            this.panel_color.Name = "panel_color";
            this.panel_color.Size = new System.Drawing.Size(114, 183);
            this.panel_color.TabIndex = 8;
            // 
            // listView_data
            // 
            this.listView_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_data.FullRowSelect = true;
            this.listView_data.Location = new System.Drawing.Point(0, 0);
            this.listView_data.Name = "listView_data";
            this.listView_data.Size = new System.Drawing.Size(114, 183);
            this.listView_data.TabIndex = 0;
            this.listView_data.UseCompatibleStateImageBehavior = false;
            this.listView_data.View = System.Windows.Forms.View.List;
            this.listView_data.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_data_MouseDoubleClick);
            this.listView_data.Click += new System.EventHandler(this.listView_data_Click);
            // 
            // groupBox_channelIR
            // 
            this.groupBox_channelIR.Controls.Add(this.treeView_channel);
            this.groupBox_channelIR.Location = new System.Drawing.Point(12, 14);
            this.groupBox_channelIR.Name = "groupBox_channelIR";
            this.groupBox_channelIR.Size = new System.Drawing.Size(132, 203);
            this.groupBox_channelIR.TabIndex = 25;
            this.groupBox_channelIR.TabStop = false;
            this.groupBox_channelIR.Text = "热像图列表";
            // 
            // treeView_channel
            // 
            this.treeView_channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_channel.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.treeView_channel.HideSelection = false;
            this.treeView_channel.Location = new System.Drawing.Point(3, 17);
            this.treeView_channel.Name = "treeView_channel";
            this.treeView_channel.Size = new System.Drawing.Size(126, 183);
            this.treeView_channel.TabIndex = 1;
            this.treeView_channel.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_channel_DrawNode);
            this.treeView_channel.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_channel_BeforeExpand);
            this.treeView_channel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_channel_AfterSelect);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(240, 230);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 24;
            this.button_cancel.Text = "取 消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(153, 230);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 23;
            this.button_save.Text = "确 定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(158, 110);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(46, 23);
            this.button_delete.TabIndex = 22;
            this.button_delete.Text = "<<";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(158, 66);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(46, 23);
            this.button_add.TabIndex = 21;
            this.button_add.Text = ">>";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // imageList_tree
            // 
            this.imageList_tree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_tree.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_tree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormDistributingSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(348, 268);
            this.Controls.Add(this.panel_distributingSet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDistributingSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多路分布图设置";
            this.panel_distributingSet.ResumeLayout(false);
            this.groupBox_connect.ResumeLayout(false);
            this.panel_color.ResumeLayout(false);
            this.groupBox_channelIR.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        //===================================================================================================
        //树菜单加载
        public void treeViewInit()
        {
            // Clearing first lets the method rebuild the tree from scratch.
            this.treeView_channel.Nodes.Clear();
            this.treeView_channel.ImageList = this.imageList_tree;
            string str = "IR_ALL";
            TreeNode newNode = new TreeNode(str, 0, 0);
            // The "..." child makes the root expandable; treeView_channel_BeforeExpand swaps it
            // for the real form nodes.
            newNode.Nodes.Add("...");
            this.treeView_channel.Nodes.Add(newNode);
            this.treeView_channel.SelectedNode = newNode;
            
            //展开指定节点
            newNode.Expand();
        }

        //===========================================================================================================
        //颜色相关函数
        //初始化颜色栏 
        public void initLineColorItem()
        {
            // Copies each colour into initLineColor, so changes to the pool do not touch the
            // trend's list until save assigns it.
            foreach (Color color in fTrend.userControl_panel_trendHelp.LineDefaultColor)
            {
                this.addColorItem(color);
            }
        }
        public void addColorItem(Color colorAdd)
        {
            this.initLineColor.Add(colorAdd);
        }
        public void deleteColorItem(Color colorDel)
        {
            // List.Remove drops only the first equal colour, so a duplicate colour stays in the
            // pool once.
            this.initLineColor.Remove(colorDel);
        }

        //=============================================================================================
        //事件处理
        private void treeView_channel_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Only a node whose single child is the "..." placeholder is filled, so re-expanding
            // the root or expanding form nodes adds nothing twice.
            if (e.Node.Nodes.Count != 1)
            {
                return;
            }
            if (e.Node.FirstNode.Text != @"...")
            {
                return;
            }
            e.Node.Nodes.Clear();
            this.addIRNodeSubs(e);
        }
        //在三重树节点中增加热像节点
        public void addIRNodeSubs(TreeViewCancelEventArgs e)
        {
            // In normal mode the forms come from the main form list, and forms already shown in
            // the report are skipped. In report mode they come from the report panel's list. Both
            // paths skip forms with m_adCount above 2, forms flagged by redoUndoDeleteFlag,
            // overlay forms, and playMode 1, 3 or 4.
            if (false == fm.IsReport)
            {
                foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
                {
                    if (fAnalysis.ca.m_adCount > 2)
                    {
                        continue;
                    }
                    if (fAnalysis.redoUndoDeleteFlag)
                    {
                        continue;
                    }
                    // In C#, continue inside a switch moves to the next form in the foreach;
                    // playMode 2 and any value not listed fall through to the checks below.
                    switch (fAnalysis.dcl.playMode)
                    {
                        case 1:
                            continue;
                        case 2:
                            break;
                        case 3:
                            continue;
                        case 4:
                            continue;
                    }

                    if (fm.proFunction.FormAnalysisIsInReportForm(fAnalysis))
                    {
                        continue;
                    }

                    if(fAnalysis.dcl.overLayFlag)
                        continue;

                    if (false == fAnalysis.dcl.overLayFlag)
                    {
                        uint index = fAnalysis.formIndex;
                        string name = "IR" + index.ToString();
                        TreeNode secondNode = new TreeNode(name, 0, 0);
                        // The Tag stores formSn, which treeView_channel_AfterSelect copies into
                        // the formSn field.
                        secondNode.Tag = fAnalysis.formSn;
                        e.Node.Nodes.Add(secondNode);
                        this.addNodeSubs(fAnalysis, secondNode);
                    }
                }
            }
            else
            {
                foreach (FormAnalysis fAnalysis in fm.fReport.reportPanel.list_FormAnalysisList)
                {
                    if (fAnalysis.ca.m_adCount > 2)
                    {
                        continue;
                    }
                    if (fAnalysis.redoUndoDeleteFlag)
                    {
                        continue;
                    }
                    if (fAnalysis.dcl.overLayFlag)
                    {
                        continue;
                    }
                    switch (fAnalysis.dcl.playMode)
                    {
                        case 1:
                            continue;
                        case 2:
                            break;
                        case 3:
                            continue;
                        case 4:
                            continue;
                    }
                    uint index = fAnalysis.formIndex;
                    string name = "IR" + index.ToString();
                    TreeNode secondNode = new TreeNode(name, 0, 0);
                    secondNode.Tag = fAnalysis.formSn;
                    e.Node.Nodes.Add(secondNode);
                    this.addNodeSubs(fAnalysis, secondNode);
                }
            }
        }
        //在三重树节点中增加通道节点
        public void addNodeSubs(FormAnalysis fAnalysis, TreeNode secondNode)
        {
            int index = 0;
            // Charts with any other chart_id get no node; index counts only the charts that were
            // added.
            foreach (ChartInfo chartInfo in fAnalysis.dg.chartInfoDic.Values)
            {
                short id = (short)chartInfo.chart_id;
                if (id == 2 || id == 6)
                {
                    this.addNodeSub(chartInfo, secondNode, index);
                    index = index + 1;
                }
            }
        }
        //增加节点，点击节点打开相应的图表
        public void addNodeSub(ChartInfo chartInfo, TreeNode secondNode, int index)
        {
            // Node text is the chart name followed by its number, e.g. name "Line" with chart_no 2
            // gives "Line2"; the Tag holds the chart's sn.
            string name = chartInfo.chart_name + chartInfo.chart_no.ToString();
            TreeNode node = new TreeNode(name, 1, 1);
            node.Tag = chartInfo.sn;
            secondNode.Nodes.Add(node);
            
        }
        //---------------------------------------------------------------------------------------
        #region treeView_channel选中跳转事件
        private void treeView_channel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string item1Text = "", item2Text = "";
            // Selecting the root clears chartItemText, so the add button does nothing.
            if (((TreeView)sender).SelectedNode.Text == "IR_ALL")
            {
                chartItemText = "";
                return;
            }
            // For a form node, chartItemText ends up empty and chartInforSn is reset to "-1"; only
            // formSn is taken from the node.
            if (((TreeView)sender).SelectedNode.Parent.Text == "IR_ALL")
            {
                chartItemText = ((TreeView)sender).SelectedNode.Text;
                chartInforSn = "-1";
                chartItemText = "";
                formSn = ((TreeView)sender).SelectedNode.Tag.ToString();
                return;
            }
            item1Text = ((TreeView)sender).SelectedNode.Parent.Text;
            item2Text = ((TreeView)sender).SelectedNode.Text;
            // For a chart node under "IR5" named "Line2", this gives "IR5_Line2", the same label
            // format the constructor rebuilds.
            chartItemText = item1Text + '_' + item2Text;
            chartInforSn = ((TreeView)sender).SelectedNode.Tag.ToString();
            formSn = ((TreeView)sender).SelectedNode.Parent.Tag.ToString();
            
        }
        #endregion

        private void treeView_channel_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // 选中节点的背景色（可随意改变） 
            if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.MediumSlateBlue), e.Bounds);
                e.Graphics.DrawString(e.Node.Text, treeView_channel.Font,
                    new SolidBrush(Color.White), e.Bounds.Location);
            }
            else
            {
                e.DrawDefault = true;
            }
        }
         //------------------------------------------------------------------------------------------------------------
        //添加按键
        #region button_add按键
        private void button_add_Click(object sender, EventArgs e)
        {
            // Selecting the root adds nothing.
            if (treeView_channel.SelectedNode.Text=="IR_ALL")
            { return; 
            }
            //若父节点为IR_ALL且所选节点为公共节点
            string item1Text = "", item2Text = "";
            // For a form node, each chart child is added in turn, and the loop stops at the first
            // one refused by the five-item limit or as a duplicate. Afterwards chartItemText holds
            // the last child's label, and the call at the end sees that same label.
            if (treeView_channel.SelectedNode.Parent.Text=="IR_ALL")
            {
                //若父节点为IR_ALL且有孙子节点
                 
                foreach (var item in treeView_channel.SelectedNode.Nodes)
                {
                    item1Text = ((TreeNode)item).Parent.Text;
                    item2Text = ((TreeNode)item).Text;
                    chartItemText = item1Text + '_' + item2Text;
                    chartInforSn = ((TreeNode)item).Tag.ToString();
                    if (addListViewDataItem(chartItemText) == false)
                    {                       
                        return;
                    }
                }              
                
            }
            // Empty text means no chart is selected, e.g. a form node with no chart children.
            if (chartItemText=="")
            {
                return;
            }
            if (formSn == "fAnalysis_formSn")
            {
                return;
            }
            addListViewDataItem(chartItemText);
           
        }
        //满足条件，则向ListView中添加item，返回true ，否则返回false
        public bool addListViewDataItem(string chartItemText)
        {
            string strmax = "fivemax";
            string strinfo = "info";
            // Five items is the maximum; a sixth attempt shows the localized "fivemax" message and
            // returns false.
            if (listView_data.Items.Count >= 5)
            {
                MessageBox.Show(ds.MessageLanguage(strmax, fm.dfm.systemLanguage), ds.MessageLanguage(strinfo, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            foreach (var temp in listView_data.Items)
            {
                // An item with exactly the same text returns false silently, so the same chart is
                // never listed twice.
                if (((ListViewItem)temp).Text == chartItemText)
                {
                    return false;
                }
            }
            ListViewItem item1 = this.createListViewItem(chartItemText);
            // The new line takes the first pooled colour, and that colour is removed from the pool
            // below.
            Color color = this.initLineColor[0];
            item1.ForeColor = color;
            item1.Tag = chartInforSn + "|" + formSn;
            listView_data.Items.Add(item1);
            this.deleteColorItem(color);
            return true;
        }
        //创建ListViewItem
        public ListViewItem createListViewItem(string chartName)
        {
            string[] lines = { chartName };
            ListViewItem item = new ListViewItem(lines);
            return item;
        }
        //----------------------------------------------------------------------------------------
        private void button_delete_Click(object sender, EventArgs e)
        {
            if (listView_data.Items.Count == 0)
            {
                return;
            }
            // Deletes only when an item has been clicked since the last delete, and returns the
            // item's colour to the pool.
            if (deleteItemIndex >= 0)
            {
                Color temp = listView_data.Items[deleteItemIndex].ForeColor;
                this.addColorItem(temp);
                listView_data.Items.RemoveAt(deleteItemIndex);
                deleteIndex.Add(deleteItemIndex);
                chartCout--;
                this.deleteItemIndex = -1;
            }
        }
   
        private void button_save_Click(object sender, EventArgs e)
        {
            // An empty list leaves the trend untouched and keeps the dialog open.
            if (listView_data.Items.Count ==0)
            {
                return;
            }
            int chartIndex = 0;
            string chartInforSn = "-1", fAnalysis_formSn = "fAnalysis_formSn";
            FormAnalysis fAnalysis;
            Color color= Color.Red;
            // The trend's item lists and drawing are cleared before the loop, so they are rebuilt
            // from this dialog's items alone.
            this.fTrend.userControl_panel_trendHelp.listView_data.Items.Clear();
            this.fTrend.userControl_panel_trendHelp.list_listView_data.Clear();
            //清空坐标轴
            this.fTrend.drawTools.ClearElements();
            this.fTrend.drawTools.SetGraphType(2);
            this.fTrend.drawTools.SetTemperatureUnit(this.fm.dfm.tempFormat);
            foreach (var item in this.listView_data.Items)
            {
                // Splits the "chartSn|formSn" tag at the first '|'.
                int index = ((ListViewItem)item).Tag.ToString().IndexOf('|');
                chartInforSn = ((ListViewItem)item).Tag.ToString().Substring(0, index).Trim();
                fAnalysis_formSn = ((ListViewItem)item).Tag.ToString().Substring(index+1, ((ListViewItem)item).Tag.ToString().Length - index - 1).Trim();
                // Lines whose form is no longer found are skipped and their colour goes back.
                fAnalysis = fm.proFunction.getFormAnalysis(fAnalysis_formSn);
                if (fAnalysis == null)
                {
                    this.addColorItem(((ListViewItem)item).ForeColor);
                    continue;
                }
                //用到几个实时窗口，则添加到列表中.方便窗口切换时重新定义
                if (!fTrend.userControl_panel_trendHelp.list_fAnalysis_select.Contains(fAnalysis))
                {
                    // Each form is added to the list and passed to LanlaBex.SetFormHandle with the
                    // trend's handle once, even when several of its charts are listed.
                    fTrend.userControl_panel_trendHelp.list_fAnalysis_select.Add(fAnalysis);
                    LanlaBex.SetFormHandle(fAnalysis.formIndex, fTrend.Handle);
                }
                //用到几个Ｃｈａｒｔ，则添加到列表中。方便链接插件时实时刷数据
                if (!fTrend.userControl_panel_trendHelp.list_ChartSn.Contains(chartInforSn))
                {
                    fTrend.userControl_panel_trendHelp.list_ChartSn.Add(chartInforSn);
                }
                color = ((ListViewItem)item).ForeColor;
                // chartIndex grows only for drawn items, so skipped items leave no gap in the line
                // positions.
                fm.proFunction.getTrendData(fAnalysis, chartInforSn);
                this.initDrawTrend(fAnalysis.ca.lineTemps, color, chartIndex);
                //游标图形处理
                this.fTrend.usreContorl_panel_trend.upDataVernierImage(fAnalysis, chartInforSn, chartIndex);
                //清空并重置用户控件集合
                this.fTrend.userControl_panel_trendHelp.list_listView_data.Add((ListViewItem)((ListViewItem)item).Clone());
                //字符串处理
                float[] lineData = fTrend.userControl_panel_trendHelp.getDataItem(fAnalysis, chartInforSn);
                fTrend.userControl_panel_trendHelp.creatListViewItems(lineData, (ListViewItem)item, -1);
                fTrend.userControl_panel_trendHelp.upDataListViewItemData(fAnalysis,chartInforSn);
                chartIndex++;
            }
            this.fTrend.m_fileFlag = 1;
            this.fTrend.m_ChartFlag = 2;
            this.fTrend.m_file_dataFlag = 1;
            // The trend's old colour list is cleared, then replaced by this dialog's leftover
            // pool.
            this.fTrend.userControl_panel_trendHelp.LineDefaultColor.Clear();
            this.fTrend.userControl_panel_trendHelp.LineDefaultColor = this.initLineColor;
            this.fTrend.userControl_panel_trendHelp.listView_data.Refresh();
            this.fTrend.Text = fm.ds.sysytemsurpluslang("MultipleHistogram", fm.dfm.systemLanguage);
            // Runs after m_fileFlag is set to 1 above, so the trend's help panel always switches
            // to the list-only layout.
            this.setListHelpState();
            this.Close();
        }
        //画趋图
        public void initDrawTrend(float[] trendData,Color color,int index)
        {
            this.fTrend.usreContorl_panel_trend.initImage(trendData, color, index);
         }
        //菜单绘制
        public void setListHelpState()
        {
            // Only flag 1 changes the layout: the connect group box fills the panel, and the save
            // button and interval box and label are hidden.
            switch (this.fTrend.m_fileFlag)
            {
                case 0:
                    break;
                case 1:
                    this.fTrend.userControl_panel_trendHelp.groupBox_connect.Dock = DockStyle.Fill;
                    this.fTrend.userControl_panel_trendHelp.button_save.Visible = false;
                    this.fTrend.userControl_panel_trendHelp.textBox_showDataInv.Visible = false;
                    this.fTrend.userControl_panel_trendHelp.label_showDataInv.Visible = false;
                    break;
                default:
                    break;
            }
        }
        #endregion

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void listView_data_Click(object sender, EventArgs e)
        {
            // Records the focused item's index for button_delete_Click.
            this.deleteItemIndex = ((ListView)sender).FocusedItem.Index;
        }
        #region listViewItem双击改变颜色
        private void listView_data_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = 0;
            ListView list = ((ListView)sender);
            // A double-click on empty space is ignored.
            if (list.GetItemAt(e.X, e.Y) == null)
            {
                return;
            }
            index = list.GetItemAt(e.X, e.Y).Index;
            this.listView_data.Items[index].Focused = false;
            ColorDialog myColor = new ColorDialog();//颜色对话框
            myColor.AnyColor = false;//设置颜色对话框是否显示除了基本色之外的颜色
            if (myColor.ShowDialog() == DialogResult.OK)//显示颜色对话框并判断是否点击了OK
            {
                // The chosen colour does not come from the pool and the pool is left unchanged,
                // but deleting this line later returns the chosen colour to the pool.
                this.listView_data.Items[index].ForeColor = myColor.Color;//设置该项文字颜色为颜色对话框所选择的颜色
            }
        }
        #endregion
    }
}
