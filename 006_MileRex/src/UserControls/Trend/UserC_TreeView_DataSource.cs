/*
 * Builds a tree of measurement layers for one IR analysis window and turns the user's checks and
 * selections into keys in a working copy of the trend data and rows in the result list view. The
 * constructor copies the trend data, fills the combo box with usable analyses, then builds the
 * tree for the selected one; choosing another channel rebuilds it through initTreeView. Which
 * folders exist depends on the trend type. Each node carries a chartSn that is matched against
 * dic_channelChart to restore earlier choices. In ScatterPlot3D and Distribution3D, a new choice
 * replaces the previous single entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Business;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;
using System.Xml.Serialization;


namespace MileRex.UserControls.Trend
{
    /// <summary>
    /// 趋势分析生成界面用
    /// </summary>
    public partial class UserC_TreeView_DataSource : UserControl
    {
        //窗体类变量--------------------------
        public FormAnalysis fAnalysis;
        private FormMain fm;
        private UserC_Container_Connect UC_C_connect;
        private FormTrend fTrend;

        //数据类变量----------------------------------------------------

        public Dictionary<Graphic, TriStateTreeNode> dic_nodefolder;
        /// <summary>
        /// Maps a channel id string to its analysis; the combo box handler reads it with the combo
        /// box text, so the key has to match what each item displays.
        /// </summary>
        public Dictionary<string, FormAnalysis> dicfAnalysis;
        private List<FormAnalysis> list_fAnalysis;

        public TriStateTreeNode selectTreeNode;
        public Graphic curGraphic;
        /// <summary>
        /// Replaced in dataAssign by CopyData of the container's trend data; list_graphic, chartSn
        /// and the chart lists edited here all live on this object.
        /// </summary>
        public DataFormTrend temp_datafTrend;



        //-------------------------------------------------------

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="UC_C_connect"></param>
        public UserC_TreeView_DataSource(UserC_Container_Connect UC_C_connect)
        {
            // Order matters: initDataObject sets fm, fTrend and the data copy that
            // initFunctionObject needs to fill the combo box and build the tree, and language is
            // applied last so the finished controls are covered.
            InitializeComponent();
            this.UC_C_connect = UC_C_connect;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
           
        }

        public void initDataObject  ()
        {
            dic_nodefolder = new Dictionary<Graphic, TriStateTreeNode>();
            dicfAnalysis = new Dictionary<string, FormAnalysis>();

            temp_datafTrend = new DataFormTrend();
            fm = UC_C_connect.fm;
            fTrend = UC_C_connect.fTrend;

            dataAssign();

        }

        public void dataAssign()
        {
            this.Parent = UC_C_connect;
            // Overwrites the empty DataFormTrend made in initDataObject, so the tree starts from
            // what the container's trend data already holds.
            temp_datafTrend = UC_C_connect.datafTrend.CopyData();
        }

        public void initFunctionObject()
        {
            initEvent();
        }



        #region 初始化IRobj列表和树形图对象
        public void initEvent()
        {
            // Filling the combo box selects an item and raises SelectedIndexChanged, but the
            // handler returns at once because the tree has no nodes yet, so the tree is built only
            // by the call below.
            initComboBox_irObj();

            // If no analysis passed the filter, SelectedItem is null and no tree is built.
            ListItem item = comboBox_IRObj.SelectedItem as ListItem;
            if (item != null)
            {
                fAnalysis = item._fAnalysis;
                 initTreeView(fAnalysis);
            }
        }


        /// <summary>
        /// 初始化 treeview 对象
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void initTreeView(FormAnalysis fAnalysis)
        {
            // Without the container there is no trend type or data to build from.
            if (UC_C_connect == null)
            {
                return;
            }

            // setState reads the fAnalysis field, not this parameter, so callers assign the field
            // first.
            setState();

            com_treeView_irSource.Nodes.Clear();
            com_treeView_irSource.ImageList = imageList2;

            UserC_IR_SubWin UC_IR_subwin = null; 
            string title ;
            if (fAnalysis != null)
            {
                 UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;

                
                 // Channel 3 gives the title "IR_3 source"; addChartlist is called with the
                 // window's formSn before the nodes below read dic_channelChart.
                 title = "IR_" + UC_IR_subwin.dcl.channel_Id.ToString() + " source";
                //获取IR对象列表
                fTrend.operateTrend.addChartlist(temp_datafTrend, UC_IR_subwin.dcl.formSn);
            }
            else
            {
                title = "Null source";
            }

            TriStateTreeNode rootNode =
                new TriStateTreeNode(title);

            // addfolderNodes resets the folder map and list_graphic and adds the root to the tree,
            // so a null analysis still shows a root with empty folders.
            addfolderNodes(rootNode);

            // Without an IR window there are no layers to list.
            if (UC_IR_subwin == null)
            {
                return;
            }

            //如果是趋势线分析，则确保温度可选
            #region 如果是趋势线分析，则确保温度可选
            if (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.TrendLine ||
                UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D)
            {
                // With no chart these become whole-image MaxTemp and MinTemp nodes under the Null
                // folder, which only these two modes create.
                addNodes(null, DataType.MaxTemp);
                addNodes(null, DataType.MinTemp);
            }
            #endregion

            #region  设置三维状态
            // Preselects a folder and records it in curGraphic; each key used is one
            // addfolderNodes creates for that type. Distribution3D has no case, so nothing is
            // preselected for it.
            switch (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType)
            {
                case TrendType.Distribution:
                    //分布图，开始即设置为Line工具
                    com_treeView_irSource.SelectedNode = dic_nodefolder[Graphic.Line];
                    curGraphic = Graphic.Line; break;
                // Histogram first files a whole-image node in the Rectangle folder through
                // initIrImageData, then selects that folder.
                case TrendType.Histogram:
                    //直方图，生成IRobj
                    initIrImageData(UC_IR_subwin);
                    com_treeView_irSource.SelectedNode = dic_nodefolder[Graphic.Rectangle];

                    curGraphic = Graphic.Rectangle; break;
                // When AfterSelect runs for the Null folder in ScatterPlot3D, operate3DNodeData
                // adds the image's MaxTemp entry.
                case TrendType.TrendLine:
                case TrendType.ScatterPlot3D:
                    //各点温度,趋势线散点图
                    com_treeView_irSource.SelectedNode = dic_nodefolder[Graphic.Null];
                    curGraphic = Graphic.Null; break;
            }
            #endregion



            //以chartlist为引用，逐条添加
            foreach (ChartInfo chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                // Only chart types accepted by checkGraphicIsLayer get a node; a polygon or curve
                // still flagged flag_noComplate is skipped.
                if (fm.aFunction.checkGraphicIsLayer(chartInfo.chart_id))
                {
                    if ( chartInfo.chart_id == Graphic.Polygon ||
                        chartInfo.chart_id == Graphic.Curve
                        )
                    {
                        //未完成的图形不添加
                        if (chartInfo.flag_noComplate == true)
                        {
                            continue;
                        }
                    }

                    //添加icon
                    addNodes(chartInfo);
                }
            }
            //展开根目录
            rootNode.Expand();
        }
        #endregion

        #region ComboBox_IRObj 相关事件和方法
        /// <summary>
        /// 初始化所有父窗口下的形成分析，列在IRSource上
        /// </summary>
        private void initComboBox_irObj()
        {
            //读取所属FormMain
            comboBox_IRObj.Items.Clear();
            // Starts from every analysis under the trend's parent control; the switch below drops
            // modes the trend cannot use.
            list_fAnalysis = fm.aFunction.getfAnalysisByParent(UC_C_connect.fTrend.UC_C_trend.controlParent);

            ListItem listItem=null;
            bool cursorFlag = false;
            foreach (FormAnalysis fAnalysis in list_fAnalysis)
            {
                // S_AD_From_IDE_S is dropped only for TrendLine; memory, merge, splicing and both
                // IDE_S merge modes are dropped for every trend type.
                switch (fAnalysis.channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S:
                        if (fTrend.UC_C_trend.dataTrend.trendType == TrendType.TrendLine)
                        {
                            continue;
                        }
                        break;


                    //参数合并之后的画面不能做趋势
                    case ChannelMode.S_AD_From_Memory:
                    case ChannelMode.S_AD_From_Merge:
                    case ChannelMode.S_AD_From_Splicing:
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S :
                        continue;
                    default:
                        break;
                }

                listItem = new ListItem(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id.ToString());
                listItem._fAnalysis = fAnalysis;
                comboBox_IRObj.Items.Add(listItem);

                // Keyed by the same channel id text given to the ListItem; a channel id already
                // present makes Add throw.
                dicfAnalysis.Add(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id.ToString(), fAnalysis);

                // The current object's analysis is preselected if it passed the filter, and the
                // loop still adds the remaining items.
                if (fAnalysis ==fm.dfm.curObject.fAnalysis)
                {
                    comboBox_IRObj.SelectedItem = listItem;
                    cursorFlag = true;
                }
            }

            // With items, the current analysis stays selected if found, else the first item is
            // selected; with none, the OK button and the tree are disabled.
            if (comboBox_IRObj.Items.Count > 0)
            {
                if (cursorFlag)
                {  return;}
                comboBox_IRObj.SelectedIndex = 0;
            }
            else
            {
                UC_C_connect.fTrendConnect.button_ok_L0405.Enabled = false;
                com_treeView_irSource.Enabled = false;
            }
        }

        //获取非memoryIR画面的fanalysis
        public FormAnalysis getSourcefAnalysis()
        {
            // Returns the first analysis in list order that is not memory, merge, splicing or an
            // IDE_S merge, or null before the combo box was filled or when none qualifies; unlike
            // initComboBox_irObj it accepts S_AD_From_IDE_S for every trend type.
            if (list_fAnalysis == null)
            {
                return null;
            }
            foreach (FormAnalysis fAnalysis in list_fAnalysis)
            {
                switch (fAnalysis.channelMode)
                {
                    case ChannelMode.S_AD_From_Memory:
                    case ChannelMode.S_AD_From_Merge :
                    case ChannelMode.S_AD_From_Splicing :
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S :
                        
                        continue;

                    default:
                         return fAnalysis;

                }
            }
              return null;
        }

    




        #endregion

        #region 管理图层方法
        /// <summary>
        /// 确定图层三个状态
        /// </summary>
        /// <param name="rootNode"></param>
        public void addfolderNodes(TriStateTreeNode rootNode)
        {   
            rootNode.CheckboxVisible = false;
            rootNode.IsContainer = true;
            // Both collections are rebuilt on each call, so after a channel change they hold only
            // the current trend type's folders.
            dic_nodefolder = new Dictionary<Graphic, TriStateTreeNode>();
            temp_datafTrend.list_graphic = new List<Graphic>();
            string str = "";
            // Distribution gets Line and Curve; Histogram and Distribution3D get Circle, Rectangle
            // and Polygon; TrendLine gets Null, Point and those five, seven in all; ScatterPlot3D
            // the same without Point, six. Other types get no folders.
            switch (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType)
            {
                case TrendType.Distribution:
                    setLineNodeParameter(rootNode);
                    break;
                case TrendType.Histogram:
                case TrendType.Distribution3D :
                    setAreaNodeParameter(rootNode);
                    break;
                case TrendType.TrendLine:
                case TrendType.ScatterPlot3D:
                    str = fm.languageFun.resourceCode.GetString("C004"); setNodeParameter(rootNode, str, Graphic.Null);
                    if (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.TrendLine)
                    {
                        str = fm.languageFun.resourceCode.GetString("C005"); setNodeParameter(rootNode, str, Graphic.Point);
                    }
                    setLineNodeParameter(rootNode);
                    setAreaNodeParameter(rootNode);
                    break;
            }

            com_treeView_irSource.SuspendLayout();
            com_treeView_irSource.Nodes.Add(rootNode);
            com_treeView_irSource.ResumeLayout();
        }

        /// <summary>
        /// 设置线节点在树形图上
        /// </summary>
        /// <param name="rootNode"></param>
        public void setLineNodeParameter(TriStateTreeNode rootNode)
        {
            string str = fm.languageFun.resourceCode.GetString("C006"); setNodeParameter(rootNode, str, Graphic.Line);
            str = fm.languageFun.resourceCode.GetString("C008"); setNodeParameter(rootNode, str, Graphic.Curve);
        }


        public void setAreaNodeParameter(TriStateTreeNode rootNode)
        {
            string str = fm.languageFun.resourceCode.GetString("C007"); setNodeParameter(rootNode, str, Graphic.Circle);
            str = fm.languageFun.resourceCode.GetString("C009"); setNodeParameter(rootNode, str, Graphic.Rectangle);
            str =fm.languageFun.resourceCode.GetString("C010"); setNodeParameter(rootNode, str, Graphic.Polygon);
        }


        /// <summary>
        /// 设置Node的属性
        /// </summary>
        /// <param name="rootNode"></param>
        /// <param name="title"></param>
        /// <param name="chartGrpahic"></param>
        public void setNodeParameter(TriStateTreeNode rootNode,string title,Graphic chartGrpahic)
        {
            // Folders are containers with hidden checkboxes, typed by chartGp so setInfoState
            // sends them to operate3DNodeData.
            TriStateTreeNode node = new TriStateTreeNode(title, 0, 1);
            node.chartGp = chartGrpahic;
            node.CheckboxVisible = false;
            node.IsContainer = true;
            rootNode.Nodes.Add(node);
            // The Null folder starts checked with chartSn "-1"; operate3DNodeData overwrites that
            // chartSn when the folder is chosen in ScatterPlot3D.
            if (chartGrpahic == Graphic.Null) {
                node.Checked = true;
                node.chartSn = "-1";
            }

            if (!dic_nodefolder.Keys.Contains(chartGrpahic))
            {
                dic_nodefolder.Add(chartGrpahic, node);
            }

            if (!temp_datafTrend.list_graphic.Contains(chartGrpahic))
            {
                temp_datafTrend.list_graphic.Add(chartGrpahic);
            }

        }



        #region 根据ChartInfo的数据状态，添加各个node，包括文件夹及其下的IR原对象
        /// <summary>
        /// 添加IR原对象，确定chartInfo是不是具体数据对象
        /// </summary>
        /// <param name="chartInfo"></param>
        /// <returns></returns>
        private TriStateTreeNode addNodes(ChartInfo chartInfo)
        {
            string name = fm.aFunction.getChartDisplay(chartInfo.chart_id);
            string layerName = chartInfo.chartParam.LayerName;

            TriStateTreeNode treeNode = null;

            // Layer nodes get 0, 1 in the two modes where they hold temperature children, and 2, 2
            // otherwise.
            if (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.TrendLine ||
                UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D
                )
            {
                treeNode = new TriStateTreeNode(layerName, 0, 1);
            }
            else
            {
                treeNode = new TriStateTreeNode(layerName, 2, 2);
            }

            treeNode.Name = name;
            treeNode.chartSn = chartInfo.sn;

            #region 根据图层类型设置state
            switch (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType)
            {
                // TrendLine: the layer is not checkable, its MaxTemp and MinTemp children are,
                // keyed sn|type, so sn 5 gives "5|MaxTemp". The children are built before this
                // node is filed under its folder.
                case TrendType.TrendLine:
                    //线状图中，图层不可选择
                    treeNode.CheckboxVisible = false;
                    //图层下的温度可选择
                    TriStateTreeNode maxTempNode = addNodes(chartInfo, DataType.MaxTemp);
                    treeNode.Nodes.Add(maxTempNode);
                    maxTempNode.CheckboxVisible = true;
                    TriStateTreeNode minTempNode = addNodes(chartInfo, DataType.MinTemp);
                    treeNode.Nodes.Add(minTempNode);
                    minTempNode.CheckboxVisible = true;

                    break;
                // ScatterPlot3D builds the same children with every checkbox hidden, so choices
                // come through AfterSelect.
                case TrendType.ScatterPlot3D:
                    treeNode.CheckboxVisible = false;
                    maxTempNode = addNodes(chartInfo, DataType.MaxTemp);
                    treeNode.Nodes.Add(maxTempNode);
                    maxTempNode.CheckboxVisible = false;
                    minTempNode = addNodes(chartInfo, DataType.MinTemp);
                    treeNode.Nodes.Add(minTempNode);
                    minTempNode.CheckboxVisible = false;
                    break;

                // Distribution3D: a layer already in the chart list goes to setState unchecked;
                // for a leaf, operate3DNodeData then makes it the single entry whatever Checked
                // holds.
                case TrendType.Distribution3D:
                    //非TrendLine这样1-710，只允许选择一个
                    treeNode.CheckboxVisible = false;
                    if (temp_datafTrend.dic_channelChart[fAnalysis.formSn].Contains(
                                                                                    chartInfo.sn))
                    {
                        setState(treeNode);
                    }

    
                    break;

                // Distribution and Histogram: a layer already in the chart list is checked on both
                // the derived and the base Checked and replayed through setState, which adds its
                // row again.
                default :
                    //非TrendLine这样1-710，只允许选择一个
                    if (temp_datafTrend.dic_channelChart[fAnalysis.formSn].Contains(
                                                                                    chartInfo.sn))
                    {
                        treeNode.Checked = true;
                        ((TreeNode)treeNode).Checked = true;
                        setState(treeNode);
                    }
                    break;
            }



            #endregion

            #region 向相应图层添加
            // A layer whose graphic has no folder in this mode, such as a circle under
            // Distribution, is built and returned but never shown, although the state logic above
            // has already run for it.
            if (dic_nodefolder.Keys.Contains(chartInfo.chart_id))
            {
                TriStateTreeNode folderNode = dic_nodefolder[chartInfo.chart_id];

                folderNode.Nodes.Add(treeNode);
                treeNode.chartGp = chartInfo.chart_id;
            }
            #endregion

            return treeNode;
        }


        /// <summary>
        /// 添加data对象
        /// </summary>
        /// <param name="chartInfo"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private TriStateTreeNode addNodes(ChartInfo chartInfo, DataType dataType)
        { 

             string name = "IR" + fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id.ToString() ;
             string typeName = System.Enum.GetName(typeof(DataType), dataType);

            TriStateTreeNode treeNode
                            = new TriStateTreeNode(typeName, 2, 2);
              treeNode.Name = name;

              if (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D)
              {
                  treeNode.CheckboxVisible = false;
              }

              //区分二维与三维
              if (chartInfo == null)
              {
                  // Without a chart the key is the window's formSn plus the type, so formSn 12
                  // gives "12|MinTemp"; with a chart it is the chart's sn plus the type.
                  treeNode.chartSn = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn + "|" + dataType;
                  treeNode.chartGp = Graphic.Null;
              }
              else
              {
                  treeNode.chartSn = chartInfo.sn + "|" + dataType;
                  treeNode.chartGp = chartInfo.chart_id;
              }

              treeNode.dataType = dataType;


            #region 数据类型目前选择方式
            //非TrendLine这样1-710，只允许选择一个
            if (temp_datafTrend.dic_channelChart[fAnalysis.formSn].Contains(
                                                                            treeNode.chartSn))
            {
                // A key already in the chart list is checked and replayed through setState,
                // restoring earlier choices as the tree is rebuilt.
                treeNode.Checked = true;
                ((TreeNode)treeNode).Checked = true;
                setState(treeNode);
            }
            #endregion

            // Only whole-image nodes are filed here; per-layer data nodes are attached to their
            // layer by the caller.
            if (dic_nodefolder.Keys.Contains(Graphic.Null) && chartInfo==null)
            {
                TriStateTreeNode folderNode = dic_nodefolder[Graphic.Null];

                folderNode.Nodes.Add(treeNode);
                treeNode.chartGp = Graphic.Null;
            }


            return treeNode;
         }
        #endregion

        #endregion

        #region 图层状态设置方法
        //新选择IR分析对象时
        private void comboBox_IRObj_SelectedIndexChanged(object sender, EventArgs e)
        {
            //根节点下不存在任何子节点时
            if (com_treeView_irSource.Nodes.Count < 1)
            {
                // The tree is empty only while the constructor fills the combo box, before
                // initTreeView has run.
                return;
            }

            if (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D||
                UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.Distribution3D)
            {
                // In 3D modes the single entry is removed using the analysis still in the field,
                // which is why this precedes the reassignment; it runs even when the same channel
                // is picked again.
                fTrend.operateTrend.deleteItemFromListView(UC_C_connect, fAnalysis.UC_C_subwin.UC_IR_subwin, temp_datafTrend.chartSn);
            }

            //判断IRobj是否变更
            if (fAnalysis == dicfAnalysis[comboBox_IRObj.Text])
            {
                return;

            }

            fAnalysis = dicfAnalysis[comboBox_IRObj.Text];

        

            try
            {
                //重新设置节点
                initTreeView(fAnalysis);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }

        }


        /// <summary>
        /// Enables the 3D settings control for IDE_D, NET, USB and Folder and disables it for
        /// S_AD_From_IDE_S and D_From_IDE_S; other modes, a missing control or a null fAnalysis
        /// leave it unchanged.
        /// </summary>
        public void setState()
        {
            if (UC_C_connect.UC_ScatterPolt3Dset != null)
            {
                if (fAnalysis == null)
                {
                    return;
                }
                switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S :
                    case ChannelMode.D_From_IDE_S:
                        UC_C_connect.UC_ScatterPolt3Dset.Enabled = false;
                        break;

                    case ChannelMode.S_AD_From_IDE_D:
                    case ChannelMode.S_AD_From_NET:
                    case ChannelMode.S_AD_From_USB:
                    case ChannelMode.S_AD_From_Folder:
                        UC_C_connect.UC_ScatterPolt3Dset.Enabled = true;
                        break;
                    default:
                        return;
                    
                }
            }
        }




        private void com_treeView_irSource_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selection counts as a choice only in the 3D modes, where ScatterPlot3D nodes show no
            // checkbox.
            if (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D ||
                UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.Distribution3D)
            {
                setState(e.Node as TriStateTreeNode);
            }
        }

        private void com_treeView_irSource_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //正常选中时两者节点一样，只有树节点被选中时才会被调用
            //这里只处理单个节点，不处理级联节点
            setState(e.Node as TriStateTreeNode);
        }


        public void setState(TriStateTreeNode node)
        {
            setInfoState(node);
        }

        /// <summary>
        /// 设置图层数据对象状态
        /// </summary>
        /// <param name="node"></param>
        public void setInfoState(TriStateTreeNode node)
        {
            bool flagCheck = ((TreeNode)node).Checked;
            if (!node.IsContainer)
            {
                // In the 3D modes operate3DNodeData takes every leaf and returns true, so the
                // branch below serves only the 2D modes.
                if (operate3DNodeData(node, false)) { return; }

                if (flagCheck)
                {
                    #region 如果是IRimage，向左侧列表添加
                    // For IDE_D, NET, USB and Folder a check is refused once the list has four
                    // rows, so at most four entries are added this way; the node is unchecked and
                    // a message shown.
                    switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode)
                    {
                        case ChannelMode.S_AD_From_IDE_D:
                        case ChannelMode.S_AD_From_NET:
                        case ChannelMode.S_AD_From_USB:
                        case ChannelMode.S_AD_From_Folder:
                            //添加限制
                            if (this.UC_C_connect.UC_Select_obj.listView_resultDisplay.Items.Count > 3)
                            {
                                ((TreeNode)node).Checked = false;
                                MessageBox.Show(fm.languageFun.GetCodeText("M043"));
                                return;
                            }
                            
                            break;

                    }
                    #endregion

                    // A check adds the key to the working trend data, adds a list view row and
                    // records the node's graphic.
                    fTrend.operateTrend.editListChart(temp_datafTrend, fAnalysis, node.chartSn, CheckeTrendData.CheckedAdd);

                    fTrend.operateTrend.addItemToListView(UC_C_connect.UC_Select_obj.listView_resultDisplay, fAnalysis, node);
                    curGraphic = node.chartGp;
                }
                else
                {
                    fTrend.operateTrend.deleteItemFromListView(UC_C_connect, fAnalysis.UC_C_subwin.UC_IR_subwin, node.chartSn);
                }

                checkButtonState();
                return;
            }
            else
            {
                #region 如果是点击Node文件夹
                // A folder has an effect only as the Null folder in ScatterPlot3D;
                // operate3DNodeData ignores every other folder.
                operate3DNodeData(node, true);
                #endregion

                return;
            }
        }


        /// <summary>
        /// Treats a choice in the 3D modes as a replacement: removes the entry named by
        /// temp_datafTrend.chartSn, stores the new key there and adds it to the trend data and the
        /// list view. Returns false for a non-Null folder or a 2D mode.
        /// </summary>
        public bool operate3DNodeData(TriStateTreeNode node, bool flagCheck)
        {
            if (flagCheck && node.chartGp != Graphic.Null)
            {
                return false;
            }
            if (UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D ||
                UC_C_connect.fTrend.UC_C_trend.dataTrend.trendType == TrendType.Distribution3D)
            {
                fTrend.operateTrend.deleteItemFromListView(UC_C_connect, fAnalysis.UC_C_subwin.UC_IR_subwin, temp_datafTrend.chartSn);

                //打开IRimage节点，选择温度默认，自动切换
                if (flagCheck)
                {
                    // For the Null folder in ScatterPlot3D, formSn 12 gives "12|MaxTemp", the same
                    // key as the whole-image MaxTemp node, so choosing the folder picks the
                    // image's maximum temperature.
                    string chartsn =fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn;
                    if (fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D)
                    {
                        chartsn = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn + "|" + DataType.MaxTemp;
                    }

                     // The folder's chartSn is overwritten too, so the node passed to
                     // addItemToListView carries this key.
                     temp_datafTrend.chartSn = node.chartSn = chartsn ;
                }
                else
                {
                    temp_datafTrend.chartSn = node.chartSn;
                }


                fTrend.operateTrend.editListChart(temp_datafTrend, fAnalysis, node.chartSn, CheckeTrendData.CheckedAdd);

                fTrend.operateTrend.addItemToListView(UC_C_connect.UC_Select_obj.listView_resultDisplay, fAnalysis, node);
                curGraphic = node.chartGp;
                checkButtonState();
                return true;
            }

            return false;
        }




        //满足提交按钮的状态判断条件
        public void checkButtonState()
        {
            UC_C_connect.fTrendConnect.button_ok_L0405.Enabled = UC_C_connect.UC_Select_obj.listView_resultDisplay.Items.Count > 0;
        }
        #endregion


        #region IR画面转成IRobj
        /// <summary>
        /// 初始化Irobj
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <returns></returns>
        public ChartInfo initIrImageData(UserC_IR_SubWin UC_IR_subwin)
        {
            // Builds a ChartInfo for the whole IR image: sn is the window's formSn, the name is IR
            // plus the channel id, and chart_id Rectangle files it in the Rectangle folder, which
            // Histogram, its caller here, always has.
            ChartInfo data = new ChartInfo();
            data.sn = UC_IR_subwin.dcl.formSn;
            data.chartParam.LayerId = 0;
            data.chartParam.LayerTypeId = 4;
            data.chartParam.LayerName = "IR" + UC_IR_subwin.dcl.channel_Id.ToString();
            //模拟一个媒体对象
            data.chart_id = Graphic.Rectangle;

            //将初始的部分添加到treeNode中
            addNodes(data);
            return data;
        }
        #endregion
    }
}
