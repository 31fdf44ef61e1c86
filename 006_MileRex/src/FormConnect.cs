/*
 * Builds a dialog where the user picks charts from open analysis windows and pairs each with a
 * temperature type, then writes the chosen set into a trend window as its lines. A tree filled on
 * demand lists each analysis window and its charts. Selecting a tree node records which window and
 * chart to use. A data-type click followed by ">>" adds an entry whose color is taken from a
 * shared color pool, and "<<" removes an entry and returns its color to the pool. On confirm, the
 * trend window's lists and drawing lines are cleared and rebuilt from these entries, and the
 * remaining pool is handed back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MileRex;
using MileRex.Component;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.FrameWork;

namespace MileRex
{
	/// <summary>
	/// 连接图
	/// </summary>
	public class FormConnect : System.Windows.Forms.Form
	{
		#region 窗口控件定义

        
        #region 成员变量

		//*********成员变量定义*********//
		private System.ComponentModel.Container components = null;		//
		public Panel panel_work;										//主面板
		public GroupBox groupBox_channelIR;								//数据面板（TreeVeiw容器）
		public TreeView treeView_channel;								//数据TreeVeiw
		public GroupBox groupBox_dataType;								//数据分类面板(ListVeiw容器)
		public GroupBox groupBox_connect;								//连接面板(ListVeiw容器)
		public Button button_delete;									//减少数据按钮
		public Button button_add;										//增加数据按钮
		/// <summary>
		/// Message keys passed to ds.MessageLanguage to look up the localized text and caption
		/// shown when the five-entry cap is hit.
		/// </summary>
		private string fivemax = "fivemax";
		private string info = "info";
		public ImageList imageList_tree;								//TreeView用ImageList集
		public Button button_save;										//保存按钮
		public Button button_cancel;									//取消按钮
		private Panel panel_color;
		public ListView listView_dataType;
		public ListView listView_data;
		public CheckBox checkBox_tempSubtraction;


	    #endregion

        #region 外部控件、类实例定义

        /// <summary>
        /// Main window; supplies ds, proFunction, aFunction and dfm, whose formsList decides which
        /// analysis windows appear.
        /// </summary>
        public FormMain fm;

        /// <summary>
        /// Trend window that is both the source of existing entries when the dialog opens and the
        /// target that button_save_Click rebuilds.
        /// </summary>
        private MileRex.Component.FormTrend fTrend = null;

        private DataSql ds;

        private DataComponent dataComponent;

	    #endregion

        #region 成员变量
        /// <summary>
        /// Set to 0 or 1 by the two radio handlers at the end of the class.
        /// </summary>
        public short init_m_fileFlag = -1;     //activedForm's type 0 normal ir video else playback file

        /// <summary>
        /// Data type text (MaxTemp, MinTemp, AverTemp) read by button_add_Click; an empty value
        /// makes the add stop.
        /// </summary>
        public string selectItemText = "";		//选择的数据类型文本

        /// <summary>
        /// Label of the selected tree node, e.g. "IR3" or "IR3_Line2"; it stays empty until a
        /// non-root node is selected, and add does nothing while it is empty.
        /// </summary>
        public string chartItemText = "";		//所属图谱

        /// <summary>
        /// 选中节点的图谱信息表的SN
        /// </summary>
        public string chartInforSn = "-1";

        /// <summary>
        /// 所属图谱窗口的SN
        /// </summary>
        public string formAnalysisSn = "fAnalysis_formSn";

        /// <summary>
        /// Starts at 1 and is decremented on each delete; listViewItemDefaultColor switches on this
        /// value.
        /// </summary>
        public int chartCout = 1;				//图谱数量

        /// <summary>
        /// 初始色值
        /// </summary>
        public List<Color> initLineColor = new List<Color>(); 

        /// <summary>
        /// 删除项的下标 -1表示未删除 其他表示已被删除
        /// </summary>
        public List<int> deleteIndex = new List<int>();

        /// <summary>
        /// 删除项的下标 -1表示未选中 
        /// </summary>
        public int deleteItemIndex = -1;

        public int chartInforIndex;
        #endregion

        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("MaxTemp");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("MinTemp");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("AverTemp");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConnect));
            this.panel_work = new System.Windows.Forms.Panel();
            this.checkBox_tempSubtraction = new System.Windows.Forms.CheckBox();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.groupBox_connect = new System.Windows.Forms.GroupBox();
            this.panel_color = new System.Windows.Forms.Panel();
            this.listView_data = new System.Windows.Forms.ListView();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.groupBox_dataType = new System.Windows.Forms.GroupBox();
            this.listView_dataType = new System.Windows.Forms.ListView();
            this.groupBox_channelIR = new System.Windows.Forms.GroupBox();
            this.treeView_channel = new System.Windows.Forms.TreeView();
            this.imageList_tree = new System.Windows.Forms.ImageList(this.components);
            this.panel_work.SuspendLayout();
            this.groupBox_connect.SuspendLayout();
            this.panel_color.SuspendLayout();
            this.groupBox_dataType.SuspendLayout();
            this.groupBox_channelIR.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_work
            // 
            this.panel_work.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_work.Controls.Add(this.checkBox_tempSubtraction);
            this.panel_work.Controls.Add(this.button_cancel);
            this.panel_work.Controls.Add(this.button_save);
            this.panel_work.Controls.Add(this.groupBox_connect);
            this.panel_work.Controls.Add(this.button_delete);
            this.panel_work.Controls.Add(this.button_add);
            this.panel_work.Controls.Add(this.groupBox_dataType);
            this.panel_work.Controls.Add(this.groupBox_channelIR);
            this.panel_work.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_work.Location = new System.Drawing.Point(0, 0);
            this.panel_work.Name = "panel_work";
            this.panel_work.Size = new System.Drawing.Size(433, 277);
            this.panel_work.TabIndex = 0;
            this.panel_work.Visible = false;
            // 
            // checkBox_tempSubtraction
            // 
            this.checkBox_tempSubtraction.AutoSize = true;
            this.checkBox_tempSubtraction.Enabled = false;
            this.checkBox_tempSubtraction.Location = new System.Drawing.Point(15, 229);
            this.checkBox_tempSubtraction.Name = "checkBox_tempSubtraction";
            this.checkBox_tempSubtraction.Size = new System.Drawing.Size(84, 16);
            this.checkBox_tempSubtraction.TabIndex = 7;
            this.checkBox_tempSubtraction.Text = "温差趋势图";
            this.checkBox_tempSubtraction.UseVisualStyleBackColor = true;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(331, 237);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 6;
            this.button_cancel.Text = "取 消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(244, 237);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 5;
            this.button_save.Text = "确 定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // groupBox_connect
            // 
            this.groupBox_connect.Controls.Add(this.panel_color);
            this.groupBox_connect.Location = new System.Drawing.Point(284, 22);
            this.groupBox_connect.Name = "groupBox_connect";
            this.groupBox_connect.Size = new System.Drawing.Size(138, 199);
            this.groupBox_connect.TabIndex = 4;
            this.groupBox_connect.TabStop = false;
            this.groupBox_connect.Text = "连接";
            // 
            // panel_color
            // 
            this.panel_color.Controls.Add(this.listView_data);
            this.panel_color.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_color.Location = new System.Drawing.Point(3, 17);
            this.panel_color.Name = "panel_color";
            this.panel_color.Size = new System.Drawing.Size(132, 179);
            this.panel_color.TabIndex = 8;
            // 
            // listView_data
            // 
            this.listView_data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_data.FullRowSelect = true;
            this.listView_data.Location = new System.Drawing.Point(0, 0);
            this.listView_data.Name = "listView_data";
            this.listView_data.Size = new System.Drawing.Size(132, 179);
            this.listView_data.TabIndex = 0;
            this.listView_data.UseCompatibleStateImageBehavior = false;
            this.listView_data.View = System.Windows.Forms.View.List;
            this.listView_data.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_data_MouseDoubleClick);
            this.listView_data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_data_MouseClick);
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(233, 118);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(46, 23);
            this.button_delete.TabIndex = 3;
            this.button_delete.Text = "<<";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(233, 69);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(46, 23);
            this.button_add.TabIndex = 2;
            this.button_add.Text = ">>";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // groupBox_dataType
            // 
            this.groupBox_dataType.Controls.Add(this.listView_dataType);
            this.groupBox_dataType.Location = new System.Drawing.Point(128, 21);
            this.groupBox_dataType.Name = "groupBox_dataType";
            this.groupBox_dataType.Size = new System.Drawing.Size(100, 201);
            this.groupBox_dataType.TabIndex = 1;
            this.groupBox_dataType.TabStop = false;
            this.groupBox_dataType.Text = "数据分类";
            // 
            // listView_dataType
            // 
            this.listView_dataType.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewItem1.StateImageIndex = 0;
            listViewItem1.ToolTipText = "最高温度";
            listViewItem2.StateImageIndex = 0;
            listViewItem2.ToolTipText = "最低温度";
            listViewItem3.StateImageIndex = 0;
            listViewItem3.ToolTipText = "平均温度";
            this.listView_dataType.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.listView_dataType.Location = new System.Drawing.Point(3, 17);
            this.listView_dataType.Name = "listView_dataType";
            this.listView_dataType.Size = new System.Drawing.Size(94, 181);
            this.listView_dataType.TabIndex = 0;
            this.listView_dataType.UseCompatibleStateImageBehavior = false;
            this.listView_dataType.View = System.Windows.Forms.View.List;
            this.listView_dataType.Click += new System.EventHandler(this.listView_dataType_Click);
            // 
            // groupBox_channelIR
            // 
            this.groupBox_channelIR.Controls.Add(this.treeView_channel);
            this.groupBox_channelIR.Location = new System.Drawing.Point(12, 21);
            this.groupBox_channelIR.Name = "groupBox_channelIR";
            this.groupBox_channelIR.Size = new System.Drawing.Size(113, 201);
            this.groupBox_channelIR.TabIndex = 0;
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
            this.treeView_channel.Size = new System.Drawing.Size(107, 181);
            this.treeView_channel.TabIndex = 1;
            this.treeView_channel.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView_channel_DrawNode);
            this.treeView_channel.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_channel_BeforeExpand);
            this.treeView_channel.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_channel_AfterSelect);
            // 
            // imageList_tree
            // 
            this.imageList_tree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_tree.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList_tree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormConnect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(433, 277);
            this.Controls.Add(this.panel_work);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConnect";
            this.Text = "连接分析图";
            this.panel_work.ResumeLayout(false);
            this.panel_work.PerformLayout();
            this.groupBox_connect.ResumeLayout(false);
            this.panel_color.ResumeLayout(false);
            this.groupBox_dataType.ResumeLayout(false);
            this.groupBox_channelIR.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region 初始化一切窗口控件、成员变量和外部控件成员变量
		//*********构造函数*********//
		public FormConnect(FormMain fm, MileRex.Component.FormTrend fTrend)
		{
            //绘制一切窗口控件
			InitializeComponent();
            // The trend window must be stored before the loop below reads its helper's list.
            this.fTrend = fTrend;

            dataComponent = new DataComponent();

		    this.fm = fm;

            // ds is taken from the main window, so fm must be non-null for this constructor.
            ds = fm.ds;

			// The extracted icon becomes image 0, which the root and the IR nodes use.
			System.Drawing.Icon iR = fm.proFunction.myExtractIcon(@"%SystemRoot%\\system32\\shell32.dll",3);
			this.imageList_tree.Images.Add(iR);
            
            //初始化一切窗口控件填充数据
            treeViewInit();

            //初始化红外热像列表
            listView_data.Items.Clear();

            // Each tag is "chartSn|formSn"; the text after the first '|' names the analysis
            // window, e.g. "7|abc" gives index 1 and Substring(2, 3) = "abc".
            int index=-1;

            //添加已经选择的图谱
            foreach(ListViewItem li in fTrend.userControl_panel_trendHelp.list_listView_data){
                index = li.Tag.ToString().IndexOf('|');

                string formSN=li.Tag.ToString().Substring(index + 1, li.Tag.ToString().Length - index - 1).Trim().ToString();

                // An existing trend entry is copied here only while its window is still in
                // formsList; otherwise only its color is returned to the pool.
                FormAnalysis fAnalysis = fm.proFunction.getFormAnalysis(formSN);

                //如果图谱已经选中
                if (fm.dfm.formsList.Contains(fAnalysis))
                {
                    //将图谱项转移到上面列表
                    listView_data.Items.Add(((ListViewItem)li.Clone()));		//所属图谱
                }
                else
                {
                    //回增色彩项
                    addColorItem(li.ForeColor);
                }
            }

            // The work panel is created hidden and is shown only after the lists are filled.
            panel_work.Dock = System.Windows.Forms.DockStyle.Fill;
			panel_work.Visible = true;

			InitFormConnect initFormConnect = new InitFormConnect(this);
			initFormConnect.setForm();
			
			//初始化图谱色值集合
			initLineColorItem();

			//初始化删除项下标集合
			deleteIndex = new List<int>();

		    fm.aFunction.setSystemICON(this);
		}

        /// <summary>
        /// 初始化色值集合
        /// </summary>
        public void initLineColorItem()
        {
            //填充图谱的色值
            foreach (Color c in fTrend.userControl_panel_trendHelp.LineDefaultColor)
            {
                //添加
                addColorItem(c);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void addColorItem(Color colorAdd)
        {
            //添加
            initLineColor.Add(colorAdd);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void deleteColorItem(Color colorDel)
        {
            //删除
            initLineColor.Remove(colorDel);
        }

		/// <summary>
		///  为线性趋势图 初始化色值卡上下文
		/// </summary>
		public FormConnect(MileRex.Component.FormTrend fTrend)
		{
			// This constructor only builds the controls and stores fTrend; fm, ds and the color
			// pool stay unset, so only members that touch none of these can be used on such an
			// instance.
			InitializeComponent();
			this.fTrend=fTrend;
		}
		#endregion

		#region treeView_channel数据填充
        /// <summary>
        /// treeView_channel数据填充
        /// </summary>
        public void treeViewInit()
        {
            // Clearing first lets the radio handlers rebuild the tree from scratch.
            treeView_channel.Nodes.Clear();

            //treeView_channel ImageList特性
            this.treeView_channel.ImageList = this.imageList_tree;

            //初始化TreeView数据
            string firstNode_text = "IR_ALL";
            // The root gets a "..." placeholder child so that it shows an expander; BeforeExpand
            // replaces the placeholder with the real IR nodes.
            TreeNode firstNode = new TreeNode(firstNode_text, 0, 0);
            firstNode.Nodes.Add("...");

            // Expanding the root below raises BeforeExpand at once, so the IR nodes already exist
            // when the dialog opens.
            this.treeView_channel.Nodes.Add(firstNode);

            //绘制选中节点为 第一个节点的父节点
            this.treeView_channel.SelectedNode = firstNode;

            //展开第一个节点子子节点
            firstNode.Expand();
        }

		/// <summary>
		/// treeView_channel展开事件
 		/// </summary>
		/// <param name="e">当此事件构成时，激活treeView_channel_BeforeExpand</param>
		private void treeView_channel_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Only a node whose single child is the "..." placeholder is filled, so nodes already
			// loaded are not filled a second time.
			if (e.Node.Nodes.Count != 1) return;

			if (e.Node.FirstNode.Text != "...") return;

			e.Node.Nodes.Clear();

			//向下一级添加子节点
			addIRNodeSubs(e);
		}

        /// <summary>
        /// 第一级目录
        /// 增加节点IRXX
        /// </summary>
        /// <param name="e"></param>
        public void addIRNodeSubs(TreeViewCancelEventArgs e)
        {
            // One IR node is added for each window in formsList that passes the two filters below.
            foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
            {
                //如果是回放文件，判断是否为录像文件
                if (fAnalysis.dcl.playMode == 2 && fAnalysis.ca.m_adCount < 2)
                {
                    continue;
                }

                // Windows with redoUndoDeleteFlag set are left out of the tree.
                if ( false == fAnalysis.redoUndoDeleteFlag)
                {
                    //增加节点IRXX
                    uint index = fAnalysis.formIndex;
                    // The node text is "IR" plus the window index, e.g. formIndex 3 gives "IR3".
                    string IRxx = "IR" + index;
                    TreeNode secondNode = new TreeNode(IRxx,0,0);

                    e.Node.Nodes.Add(secondNode);
                    // AfterSelect reads this tag back as formAnalysisSn.
                    secondNode.Tag = fAnalysis.formSn;

                    //增加图谱节点集合
                    addNodeSubs(fAnalysis, secondNode);
                }
            }
        }

        /// <summary>
        /// 第二級目录,可加载的温度图谱的集合
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="secondNode"></param>
        public void addNodeSubs(FormAnalysis fAnalysis, TreeNode secondNode)
        {
            int index = 0;
            // Adds one child node per chart, in the dictionary's value order.
            foreach (ChartInfo chartInfo in fAnalysis.dg.chartInfoDic.Values)
            {
                addNodeSub(chartInfo, secondNode, index);
                index++;
            }
        }

        /// <summary>
        /// 第三级结果，设置子节点为图谱名称XX
        /// </summary>
        /// <param name="chartInfo"></param>
        /// <param name="secondNode"></param>
        public void addNodeSub(ChartInfo chartInfo, TreeNode secondNode, int index)
        {
            // The label joins the name and the number, e.g. chart_name "Line" and chart_no 2 give
            // "Line2"; the tag holds the chart sn that AfterSelect copies into chartInforSn.
            string chartName = chartInfo.chart_name + chartInfo.chart_no.ToString();

            TreeNode thirdNode = new TreeNode(chartName, 1, 1);
            thirdNode.Tag = chartInfo.sn;
            secondNode.Nodes.Add(thirdNode);
        }
		#endregion

		#region 为连接图 数据分类信息条目填充 选中事件 再次点击事件
        /// <summary>
        /// 为连接图 数据分类信息条目填充 选中事件
        /// </summary>
        private void button_add_Click(object sender, System.EventArgs e)
        {
            // Any return inside this loop ends the whole click, so a duplicate or a full list also
            // skips any later selected types.
            foreach (ListViewItem lvItem in listView_dataType.SelectedItems)
            {
                selectItemText = lvItem.Text;

                // At most five entries are allowed; a sixth shows the localized "fivemax" message
                // and adds nothing.
                if (listView_data.Items.Count >= 5)
                {
                    MessageBox.Show(ds.MessageLanguage(fivemax, fm.dfm.systemLanguage),
                         ds.MessageLanguage(info, fm.dfm.systemLanguage),
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Information);
                    return;
                }
                if (chartItemText == "")
                {
                    return;
                }
                if (selectItemText == "")
                {
                    return;
                }
                // The entry text is the node label plus the type, e.g. "IR3_Line2 - MaxTemp"; an
                // entry with the same text is not added again.
                string itemText = chartItemText + " - " + selectItemText;

                //遍历所有现主面板显示项
                foreach (ListViewItem li in listView_data.Items)
                {
                    //如果已经存在，返回不进行操作
                    if (li.Text == itemText)
                    {
                        return;
                    }
                }

                //创建新项
                ListViewItem listViewMax = createListViewItem(itemText);

                //增加色彩项
                Color lineColor = initLineColor[0];

                //变色
                listViewMax.ForeColor = lineColor;

                //将图表SN  图谱SN 放入 listView_data
                listViewMax.Tag = chartInforSn + "|" + formAnalysisSn;

                //增加条目
                listView_data.Items.Add(listViewMax);

                //移除色彩项
                deleteColorItem(lineColor);

                //设置温差出图
                setTempSubtractionState();
            }
        }

        /// <summary>
        /// 设置温差出图状态
        /// </summary>
        public void setTempSubtractionState()
        {
            // The temperature-difference box is enabled only with exactly two entries; at any
            // other count it is also unchecked.
            if (listView_data.Items.Count != 2)
            {
                checkBox_tempSubtraction.Checked = false;
                checkBox_tempSubtraction.Enabled = false;
                return;
            }
            
            checkBox_tempSubtraction.Enabled = true;
        }

        /// <summary>
        /// 创建listView项方法
        /// </summary>
        /// <returns>listViewItem</returns>
        public ListViewItem createListViewItem(string chartName)
        {

            string[] item = new string[] { chartName };
            ListViewItem listViewItem = new ListViewItem(item);
            return listViewItem;
        }

        /// <summary>
        /// 将再次点击的条目删除
        /// </summary>
        private void button_delete_Click(object sender, System.EventArgs e)
        {
            // deleteItemIndex comes from the last single click on the list; -1 means no entry has
            // been chosen.
            if (deleteItemIndex >= 0)
            {

                //删除色彩项
                Color c = listView_data.Items[deleteItemIndex].ForeColor;
                //回增色彩项
                addColorItem(c);

                // Removing an entry shifts later entries up, so the index is reset to -1 below;
                // without the reset, a second click would delete the entry that moved into that
                // slot.
                listView_data.Items.RemoveAt(deleteItemIndex);
                deleteIndex.Add(deleteItemIndex);
                chartCout--;

                //重置删除项下标 -1表示未选中
                deleteItemIndex = -1;

                //设置温差出图
                setTempSubtractionState();
            }
        }

        /// <summary>
        /// 选中树节点，记录节点文本
        /// </summary>
        private void treeView_channel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string firstNodeText = "";
            string secondNodeText = "";
            // The root node has no parent, so it must return here before the Parent checks below.
            if (((TreeView)sender).SelectedNode.Text == "IR_ALL")
            {
                return;
            }

            //当为二级目录时
            if (((TreeView)sender).SelectedNode.Parent.Text == "IR_ALL")
            {
                chartItemText = ((TreeView)sender).SelectedNode.Text;

                chartInforSn =  "-1" ;

                //图谱的SN
                formAnalysisSn = ((TreeView)sender).SelectedNode.Tag.ToString();
                return;
            }

            // A chart node builds a label such as "IR3_Line2", takes the chart sn from its own tag
            // and takes the window sn from its parent's tag.
            firstNodeText = ((TreeView)sender).SelectedNode.Parent.Text;
            secondNodeText = ((TreeView)sender).SelectedNode.Text;
            chartItemText = firstNodeText + "_" + secondNodeText;

           //当为三级目录时
            chartInforSn =  ((TreeView)sender).SelectedNode.Tag.ToString();
            //图谱的SN
            formAnalysisSn = ((TreeView)sender).SelectedNode.Parent.Tag.ToString();
        }
		#endregion

		#region 保存、取消事件
        /// <summary>
        /// 连接图取消事件
        /// </summary>
        private void button_cancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 连接图保存事件
        /// </summary>
        private void button_save_Click(object sender, System.EventArgs e)
        {
            //无数据时不处理
            if (fTrend.userControl_panel_trendHelp.list_listView_data.Count == 0 && listView_data.Items.Count == 0)
            {
                return;
            }
            short itemIndex;        //数据类型(色值)
            int itemCount = 0;	    //项数
            string chart_SN = "-1";	//图表SN初始化
            // This local hides the field of the same name; the tree selection is not used in this
            // method.
            string formAnalysisSn = "fAnalysis_formSn";

            Color lineColor = Color.Red;	//形线初始化
            ColorConverter co = new ColorConverter();  //色彩初始化


            //初始化背景图,使用保存出图的图片信息，故最大温度的相关纬度数据只加载一次
            fTrend.userControl_panel_trendHelp.flag_subtraction = checkBox_tempSubtraction.Checked;
            //清空趋势图助手的列表
            fTrend.userControl_panel_trendHelp.listView_data.Items.Clear();
            // Both helper lists are cleared so that the saved set replaces the old entries instead
            // of being appended to them.
            fTrend.userControl_panel_trendHelp.list_listView_data.Clear();

            // The old lines are removed from the drawing so that one line per entry can be added
            // in list order below.
            fTrend.drawTools.ClearElements();

            //设置图像，温度，色彩值
            fTrend.drawTools.SetGraphType(0);
            fTrend.drawTools.SetTemperatureUnit(fm.dfm.tempFormat);

            //温度值数组
            float[] temp = new float[1];

            //每个ListViewHelp项
            foreach (ListViewItem li in listView_data.Items)
            {
                #region 获得图谱SN和图表SN

                //计算图谱SN,图表SN
                int j = li.Tag.ToString().IndexOf('|');
                // The part before the first '|' is the chart sn, e.g. "7|abc" gives "7", and the
                // part after it gives "abc".
                chart_SN = li.Tag.ToString().Substring(0, j).Trim();

                formAnalysisSn = li.Tag.ToString().Substring(j + 1, li.Tag.ToString().Length - (j + 1)).Trim();
                //拿到所属图谱窗口
                FormAnalysis fAnalysis = fm.proFunction.getFormAnalysis(formAnalysisSn);
                

                #endregion

                #region 记录所属图谱窗口信息

                //记录所属图谱窗口
                if (!fTrend.userControl_panel_trendHelp.list_fAnalysis_select.Contains(fAnalysis))
                {
                    fTrend.userControl_panel_trendHelp.list_fAnalysis_select.Add(fAnalysis);

                    //将窗口号绑定到趋势图
                    LanlaBex.SetFormHandle(fAnalysis.formIndex, fTrend.Handle);
                }

                //记录图表SN
                if (chart_SN != "-1")
                {
                    if (!fTrend.userControl_panel_trendHelp.list_ChartSn.Contains(chart_SN))
                    {
                        fTrend.userControl_panel_trendHelp.list_ChartSn.Add(chart_SN);
                    }
                }

                #endregion

                #region 获得样线色值和数据类型(三种)

                // The data type index comes from the entry text; chart_SN is passed by ref, so its
                // value after this call is set by getDataType.
                itemIndex = fTrend.userControl_panel_trendHelp.getDataType(li.Text, ref chart_SN);

                lineColor = li.ForeColor;

                #endregion

                //趋势图——添加样线
                fTrend.drawTools.AddLine(li.ForeColor);

                //设定一个项的初始温度值
                temp[0] = 0;

                // Each entry starts with a temperature of 0.
                fTrend.userControl_panel_trendHelp.creatListViewItems(temp, li, itemIndex);

                //加载数据项
                //趋势图--添加设置的图谱项
                fTrend.userControl_panel_trendHelp.list_listView_data.Add(((ListViewItem)li.Clone()));

                //记录样线数
                itemCount++;

            }

            //增加一个温差项
            addSubtractionListViewItem();

            fTrend.Text=ds.sysytemsurpluslang("MultipleTrend",fm.dfm.systemLanguage);
            // setListHelpState below switches on m_fileFlag.
            fTrend.m_fileFlag = 0;
            fTrend.m_ChartFlag = 0;

            //将最新的色值附值给趋势图助手
            fTrend.userControl_panel_trendHelp.LineDefaultColor.Clear();
            // The helper now holds this dialog's pool list itself, which contains only the colors
            // no entry has taken; initLineColorItem reads these the next time the dialog opens.
            fTrend.userControl_panel_trendHelp.LineDefaultColor = initLineColor;

            fTrend.userControl_panel_trendHelp.listView_data.Refresh();
            fTrend.panel_trendInfo.Visible = false;

            setListHelpState();

            this.Close();
        }

        /// <summary>
        /// 连接图增加温差项列表
        /// </summary>
        public void addSubtractionListViewItem()
        {
            // The difference row is added only when the box is checked, which needs exactly two
            // entries.
            if (!checkBox_tempSubtraction.Checked)
            {
                return;
            }

            //增加温差值项
            ListViewItem items = new ListViewItem("温差值");
            // The difference row is black, is filled with type index 3 and starts at 0.
            items.ForeColor=Color.Black;
            float[] temp = new float[1];
            temp[0] = 0;
            //填充项数据
            fTrend.userControl_panel_trendHelp.creatListViewItems(temp, items, 3);
        }

        /// <summary>
        /// 设置趋势图助手的控件状态
        /// </summary>
        public void setListHelpState()
        {
            // Case 1 lets the connect box fill the helper and hides its save button and
            // refresh-interval controls; every other value leaves them unchanged.
            switch (fTrend.m_fileFlag)
            {
                        //动态趋势图，在创建新图的时候设置的为0
                case 0:
                    break;
                //静态趋势图
                case 1:

                    //连接面板充满
                    fTrend.userControl_panel_trendHelp.groupBox_connect.Dock = System.Windows.Forms.DockStyle.Fill;
                    //隐藏新增样线按钮
                    fTrend.userControl_panel_trendHelp.button_save.Visible = false;
                    //隐藏刷新间隔
                    fTrend.userControl_panel_trendHelp.textBox_showDataInv.Visible = false;
                    fTrend.userControl_panel_trendHelp.label_showDataInv.Visible = false;
                    break;
                default :
                    break;
            }
        }

        /// <summary>
        /// 已选图谱列表项事件
        /// </summary>
        private void listView_data_MouseClick(object sender, MouseEventArgs e)
        {
            //将要删除项的下标赋值
            deleteItemIndex = ((ListView)sender).FocusedItem.Index;
            
        }

        /// <summary>
        /// 双击修改样线色值
        /// </summary>
        private void listView_data_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int i = 0;
            string s = "";
            ListView obj = (ListView)sender;
            // Double-clicks on empty space are ignored.
            if (obj.GetItemAt(e.X, e.Y) == null) return;

            i = obj.GetItemAt(e.X, e.Y).Index;
            listView_data.Items[i].Focused = false;
            ColorDialog cd = new ColorDialog();
            
            // With AnyColor set to false, the dialog offers only its basic colors.
            cd.AnyColor = false;
            if (cd.ShowDialog() == System.Windows.Forms.DialogResult.OK)       //打开对线框
            {
                //将样线变色
                listView_data.Items[i].ForeColor = cd.Color;

                //判断第几项色彩被使用
                //从listView.Tag中获取tag为:"Sn|成像类型"
                s = getChartMark(listView_data.Items[i]);
                // The tag's last two characters are read here, but no case in this switch changes
                // anything; the color itself was already applied above.
                switch (s)
                {
                    case "10":
                        break;
                    case "01":
                        break;
                    case "00":
                        break;
                }

            }

        }

        /// <summary>
        /// 获取图表的InfoNo
        /// </summary>
        public string getChartInforNo(ListViewItem li)
        {
            string chartInforNo;
            // The text before the first '|' is returned, e.g. "7|abc" gives "7"; the tag must
            // contain a '|'.
            int i = li.Tag.ToString().IndexOf('|');
            chartInforNo = li.Tag.ToString().Substring(0, i);
            return chartInforNo;
        }

        /// <summary>
        /// 获取图表的类型(00,01,10)
        /// </summary>
        public string getChartMark(ListViewItem li)
        {
            // Returns the last two characters of the tag.
            return li.Tag.ToString().Substring(li.Tag.ToString().Length - 2, 2);
        }
        #endregion

        #region 数据类型ListView和UI
        /// <summary>
        /// 图谱默认线条色值 
        /// </summary>
        public Color listViewItemDefaultColor(int chartCount, ListViewItem item)
        {
            Color chartColor = Color.White;
            // The result depends on the field chartCout, not on the chartCount argument: 1 gives
            // Red, 2 Green, 3 Blue, 4 Yellow and 5 Black; any other value leaves the item
            // unchanged and returns White.
            switch (chartCout)
            {
                case 1: item.ForeColor = Color.Red;
                    chartColor = Color.Red;
                    break;

                case 2: item.ForeColor = Color.Green;
                    chartColor = Color.Green;
                    break;

                case 3: item.ForeColor = Color.Blue;
                    chartColor = Color.Blue;
                    break;

                case 4: item.ForeColor = Color.Yellow;
                    chartColor = Color.Yellow;
                    break;

                case 5: item.ForeColor = Color.Black;
                    chartColor = Color.Black;
                    break;

                default: break;
            }

            return chartColor;
        }

        /// <summary>
        /// 点击数据类型列表方法
        /// </summary>
        private void listView_dataType_Click(object sender, System.EventArgs e)
        {
            // Clicking a checked type unchecks it and clears selectItemText.
            selectItemText = ((ListView)sender).FocusedItem.Text;
            if (((ListView)sender).FocusedItem.Checked)
            {
                ((ListView)sender).FocusedItem.Checked = false;
                selectItemText = "";
            }
        }
		#endregion

		#region 视图 事件
        /// <summary>
        /// 数据分类视图事件
        /// </summary>
        private void treeView_channel_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {   
            // A selected node is drawn as white text on a MediumSlateBlue box, so it still stands
            // out when the tree loses focus (HideSelection is false).
            if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)//当节点选中时
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.MediumSlateBlue), e.Bounds);
                e.Graphics.DrawString(e.Node.Text, this.treeView_channel.Font, new SolidBrush(Color.White), e.Bounds.Location);
            }
            else
            {
                // Unselected nodes are drawn by the control.
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// 选择了实时趋势图
        /// </summary>
        private void radioButton_realTrend_CheckedChanged(object sender, System.EventArgs e)
        {
            // The tree is rebuilt with delineationType 0 and init_m_fileFlag 0; the handler below
            // does the same but sets the flag to 1.
            treeView_channel.Nodes.Clear();
            //点播
            fm.dfm.delineationType = 0;
            init_m_fileFlag = 0;
            treeViewInit();
        }

        /// <summary>
        /// 选择了静态趋势图
        /// </summary>
        private void radioButton_staticTrend_CheckedChanged(object sender, System.EventArgs e)
        {
            treeView_channel.Nodes.Clear();
            //点播
            fm.dfm.delineationType = 0;
            init_m_fileFlag = 1;
            treeViewInit();
        }
		#endregion
    }
}
