/*
 * A side panel that lists thermal-image measurement data in four detail list views (whole image,
 * point, line, area), each on its own tab, with radio buttons that choose between showing every
 * open analysis or only the current one. The constructor links the child controls to the main
 * window, fills the com_listViewEdit array in tab order and hands it to fm.com_listView, which
 * clearListViewAllItems and the copy menu later index. fm.opeateListView adds the rows from
 * FormAnalysis objects. Clicking a row reads its Tag to find the analysis window, activates it and
 * tells userC_TempParameter which layer item to select.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace MileRex.UserControls
{
    public partial class UserC_DataShow : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// 指向主窗口的指针
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// 数据显示区域的分页控件手动隐藏控件
        /// </summary>
        public FileExplorer.UserC_TabPageHiden UC_tabPageClose;
        /// <summary>
        /// Read once in the constructor as the height of userC_TempParameter, so it must be set
        /// before an instance is built; it starts at 0 if nothing sets it.
        /// </summary>
        public static int H_Paramter;


        /// <summary>
        /// Created empty in the constructor; setCurrentListViewState appends "-1" each time it
        /// loads the current image, and no code here removes entries.
        /// </summary>
        public List<string> list_chartInfoSn;
        /// <summary>
        /// Time of the frame shown while a record of the older main window plays.
        /// </summary>
        public Label UC_TimeLabel_AViewTime = new Label();


        public Panel panel_analysisDataShow;

        public Panel panel_dataShow_select;
        public RadioButton radioBtn_curIR_L0572;
        public RadioButton radioBtn_AllIR_L0571;
        public ImageList imageList_data;
        ContextMenuStrip contextMenuStrip_menu;
        private ToolStripMenuItem ToolStripMenuItem_copy_L0077;
        public UserC_TempParameter userC_TempParameter;

        /// <summary>
        /// 分析数据显示控件
        /// </summary>
        public TabControl tabControl_dataShow_L0573;
        /// <summary>
        /// 热图数据显示分页
        /// </summary>
        public TabPage tabPage_listView_IR_L0834;
        public Component.Com_ListViewEdit com_ListViewEdit_All_L0832;
        public ColumnHeader columnHeader_name_L0817;
        public ColumnHeader columnHeader_maxTemp_L0818;
        public ColumnHeader columnHeader_minTemp;
        public ColumnHeader columnHeader_averageTemp;
        public ColumnHeader columnHeader_emissivity;
        public ColumnHeader columnHeader_distance;
        public ColumnHeader columnHeader_evn_temp;
        public ColumnHeader columnHeader_humidity;
        public ColumnHeader columnHeader_tempAdjust;
        /// <summary>
        /// 点数据显示分页
        /// </summary>
       
        public TabPage tabPage_listView_point_L0137;
        public Component.Com_ListViewEdit com_ListViewEdit_point_L0831;
        public ColumnHeader columnHeader_pointName_L0817;
        public ColumnHeader columnHeader_pointMaxTempL0818;
        public ColumnHeader columnHeader_pointMinTemp_L0819;
        public ColumnHeader columnHeader_pointAvergTemp_L0820;
        public ColumnHeader columnHeader_pointEmissivity_L0821;
        public ColumnHeader columnHeader_pointDistance_L0822;
        public ColumnHeader columnHeader_pointEvn_temp__L0823;
        public ColumnHeader columnHeader_pointHumidity__L0824;
        public ColumnHeader columnHeader_pointXpos_L0825;
        public ColumnHeader columnHeader_pointYpos__L0826;
        /// <summary>
        /// 线数据显示分页
        /// </summary>
       
        public TabPage tabPage_listVew_Line__L0138;
        public Component.Com_ListViewEdit com_ListViewEdit_line_L0830;
        public ColumnHeader columnHeader_lineName;
        public ColumnHeader columnHeader_lineMaxTemp;
        public ColumnHeader columnHeader_lineMinTemp;
        public ColumnHeader columnHeader_lineAvergTemp;
        public ColumnHeader columnHeader_lineEmissivity;
        public ColumnHeader columnHeader_lineDistance;
        public ColumnHeader columnHeader_lineEvn_temp;
        public ColumnHeader columnHeader_lineHumidity;
        public ColumnHeader columnHeader_lineX1_pos;
        public ColumnHeader columnHeader_lineY1_pos;
        public ColumnHeader columnHeader_lineX2_pos;
        public ColumnHeader columnHeader_lineY2_pos;
        /// <summary>
        /// 区域数据显示分页
        /// </summary>
        public TabPage tabPage_listView_Area__L0055;
        public Component.Com_ListViewEdit com_ListViewEdit_area_L0833;
        public ColumnHeader columnHeader_areaName;
        public ColumnHeader columnHeader_areaMaxTemp;
        public ColumnHeader columnHeader_areaMinTemp;
        public ColumnHeader columnHeader_areaAvergTemp;
        public ColumnHeader columnHeader_areaEmissivity;
        public ColumnHeader columnHeader_areaDistance;
        public ColumnHeader columnHeader_areaEvn_temp;
        public ColumnHeader columnHeader_areaHumidity;
        public ColumnHeader columnHeader_areaX1pos;
        public ColumnHeader columnHeader_areaY1pos;
        public ColumnHeader columnHeader_areaX2pos;
        public ColumnHeader columnHeader_areaY2pos;
        public ColumnHeader columnHeader_areaCircle;

        private ColumnHeader columnHeader_tempReflect_L0246;

        /// <summary>
        /// 包含数据控件集合
        /// </summary>
        public Component.Com_ListViewEdit[] com_listViewEdit = new Component.Com_ListViewEdit[4];
        public ColumnHeader columnHeader_tempAdjust1;
        private ColumnHeader columnHeader_pointTempReflect;
        public ColumnHeader columnHeader_lineTempAdjust;
        private ColumnHeader columnHeader_lineTempReflect;
        public ColumnHeader columnHeader_areaTempAdjust;
        public ColumnHeader columnHeader_areaTempReflect;

        /// <summary>
        /// 构造函数,设置默认显示分析图表数据
        /// </summary>
        /// <param name="fm">主窗口</param>
        public UserC_DataShow(FormMain fm)
        {
            // Must run first, because the following lines dereference userC_TempParameter and the
            // list views it creates.
            this.InitializeComponent();
            this.fm = fm;
            this.Dock = DockStyle.Fill;
            userC_TempParameter.Height = H_Paramter;
            userC_TempParameter.uc_DataShow = this;
            userC_TempParameter.fm = fm;
            //分析报告每项参数的截至序号
            list_chartInfoSn = new List<string>();
            // The tab-hiding control is parented to this user control and docked at the top.
            UC_tabPageClose = new FileExplorer.UserC_TabPageHiden(fm);
            UC_tabPageClose.Parent = this;
            UC_tabPageClose.Dock = DockStyle.Top;
            
            //初始化绘制列表控件
            com_listViewEdit[0] = com_ListViewEdit_All_L0832;
            // With count 0 the loop in setEditColumnIndex adds no column index (i starts at 4, and
            // 4 < 4 is false), so the call only gives the list view its fm reference.
            setEditColumnIndex(com_ListViewEdit_All_L0832, 4, 0);

            com_listViewEdit[1] = com_ListViewEdit_point_L0831;
            setEditColumnIndex(com_ListViewEdit_point_L0831, 4, 0);
         
            com_listViewEdit[2] = com_ListViewEdit_line_L0830;
            setEditColumnIndex(com_ListViewEdit_line_L0830, 4, 0);

            com_listViewEdit[3] = com_ListViewEdit_area_L0833;
            setEditColumnIndex(com_ListViewEdit_area_L0833, 4, 0);

            // Runs after all four slots of com_listViewEdit are filled, since SetColumnName walks
            // the whole array.
            SetColumnName(com_listViewEdit);

            // Array index 0..3 matches the tab order IR, point, line, area, which
            // ToolStripMenuItem_copy_Click relies on when it indexes by the tab's SelectedIndex.
            fm.com_listView = com_listViewEdit;
            //初始化所有的ListView控件
            fm.UC_dataShow = this;
            // The body re-docks the select panel to the top and the tab control to fill, then
            // refreshes, whatever controlType is passed.
            initTopControl(2);
            //设置UserC_DataShow控件内控件语言
            fm.languageFun.setControlLanguage(this);
        }
        /// <summary>
        /// 为指定ListView设置默认编辑列序号
        /// </summary>
        /// <param name="startIndex">起始值</param>
        /// <param name="count">增加数量</param>
        public void setEditColumnIndex(Component.Com_ListViewEdit listView,int startIndex, int count)
        {
            // Adds startIndex up to startIndex + count - 1; for example (4, 2) adds columns 4 and
            // 5.
            for (int i = startIndex; i < startIndex + count; i++)
            {
                listView.list_EditColumnIndex.Add(i);
            }
            // The designer leaves fm null on each list view, so this is where it gets the main
            // window reference.
            listView.fm = fm;
        }
        /// <summary>
        /// 初始化顶部控件的状态
        /// </summary>
        /// <param name="controlType">1-报告编辑模式 2-分析模式 3-对比模式</param>
        public void initTopControl(short controlType)
        {
            //报告参数设置面板
            panel_dataShow_select.Dock = DockStyle.Top;

            //设置分页控件的停靠方式
            tabControl_dataShow_L0573.Dock = DockStyle.Fill;

            this.Refresh();
        }

        /// <summary>
        /// 所有热像图数据显示
        /// </summary>
        private void radioBtn_AllIR_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is unchecked (switching to the other
            // radio), so rows load only on the checked transition.
            if (this.radioBtn_AllIR_L0571.Checked)
            {
               
                // Clears all four views first, then adds form rows and chart rows for every
                // analysis in the manager's list.
                clearListViewAllItems();
                foreach (FormAnalysis temp in fm.dfm.manageObjList.list_fAnalysis)
                {

                    fm.opeateListView.addListViewsFormItem(temp);
                    fm.opeateListView.addListViewsChartItem(temp);

                }

            }
        }

        /// <summary>
        /// 当前热像图数据显示
        /// </summary>
        private void radioBtn_curIR_CheckedChanged(object sender, EventArgs e)
        {
            // The checked state is tested inside setCurrentListViewState, so when this button is
            // being unchecked the call returns false without clearing anything.
            setCurrentListViewState(fm.dfm.curObject.fAnalysis);
        }
        /// <summary>
        /// 当前热像图数据显示
        /// </summary>
        public bool setCurrentListViewState(FormAnalysis fAnalysis)
        {
            // Runs before the null check, so a null fAnalysis also passes through
            // checkfAnalysisIsDispose; a true result loads nothing.
            bool bIsComplete= fm.aFunction.checkfAnalysisIsDispose(fAnalysis);
            if (bIsComplete)
            {
                return false;
            }
            if (fAnalysis == null)
            {
                return false;
            }
            //如果当前热像图为异常图谱,则忽略数据加载
            if (!fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.bFlag)
            {
                return false;
            }
            // Returns true only on this path, after the views were cleared and refilled for the
            // one analysis.
            if (this.radioBtn_curIR_L0572.Checked)
            {
                
                clearListViewAllItems();
                if (fAnalysis == null)
                {
                    return false;
                }
                fm.opeateListView.addListViewsFormItem(fAnalysis);
                fm.opeateListView.addListViewsChartItem(fAnalysis);
                // "-1" is the same value activedForm uses as the default sn for rows that are not
                // chart rows.
                this.list_chartInfoSn.Add("-1");
                    return true;
               


            }
            return false;


        }
        /// <summary>
        /// 清除listview所有控件的数据,用于区分单图还是所有图数据加载
        /// </summary>
        public void clearListViewAllItems()
        {
            
            // Returns without doing anything when the main window holds no list view array.
            if (fm.com_listView == null) { return; }
            for (int i = 0; i < fm.com_listView.Length; i++)
            {
                fm.com_listView[i].Items.Clear();
            }
        }
        /// <summary>
        /// 设置各个控件列标题的名字,同时设置各个分类控件的ndex
        /// </summary>
        private void SetColumnName(Component.Com_ListViewEdit[] list)
        {
            for (int i = 0; i < list.Length; i++)
            {
                for (int j = 0; j < list[i].Columns.Count; j++)
                {
                    // Each column is named list name + "_L0830" + column index; for example column
                    // 3 of the point view becomes "com_ListViewEdit_point_L0831_L08303".
                    list[i].Columns[j].Name = list[i].Name + "_L0830" + j;
                    // Only the point view (i == 1) has an exception: its columns 10 and 11, X-pos
                    // and Y-pos, get the suffixes "_L0833010" and "_L0833011" instead.
                    if (i == 1 && j == 10)
                    {
                        list[i].Columns[j].Name = list[i].Name + "_L0833010";
                    }
                    if (i == 1 && j == 11)
                    {
                        list[i].Columns[j].Name = list[i].Name + "_L0833011";
                    }

                }
            }
        }
        /// <summary>
        /// 当选择其他热像图标签时通过选中的表项
        /// </summary>
        private void com_ListViewEdit_All_L0832_Click(object sender, EventArgs e)
        {
            // All four list view click handlers forward the clicked list view to activedForm.
            activedForm(sender);
        }

        private void com_ListViewEdit_point_L0831_Click(object sender, EventArgs e)
        {
            activedForm(sender);
        }

        private void com_ListViewEdit_line_L0830_Click(object sender, EventArgs e)
        {
            activedForm(sender);
        }

        private void com_ListViewEdit_area_L0833_Click(object sender, EventArgs e)
        {
            activedForm(sender);
        }
        public void activedForm(object sender)
        {

            FormAnalysis fAnalysis = null;
            // A click that leaves no row selected does nothing.
            if ((sender as ListView).SelectedItems.Count <= 0) { return; }
            // A Tag whose text contains "chart" is split on '|': field 1, trimmed, is the sn and
            // field 2 is the numeric id. For example "chart|3 |12" gives sn "3" and looks up
            // analysis 12 in Analysis mode; a non-numeric id makes Convert.ToInt32 throw.
            string temp = (sender as ListView).SelectedItems[0].Tag.ToString();
            string sn = "-1";
            if (temp.Contains("chart"))
            {
                string[] str = temp.Split('|');
                int id = Convert.ToInt32(str[2]);
                sn = str[1].Trim();
                fAnalysis = fm.aFunction.getfAnalysisByID(id, SystemMode.Analysis);
            }
            else
            {
                // Otherwise a Tag whose text is "null" stops here, and any other Tag is cast with
                // as, giving null when it is not a FormAnalysis.
                if (temp == "null") { return; }
                fAnalysis = (sender as ListView).SelectedItems[0].Tag as FormAnalysis;
            }

            //当所选表项不是空时,指定形象的选中
            if (fAnalysis != null)
            {

                // Activation and the layer selection happen only when an analysis was found;
                // non-chart rows pass sn "-1".
                fAnalysis.Activate();
                //图层表格选中,同时图形更新显示
                this.userC_TempParameter.updateSelectedLayerItem(sn);
            }



        }
        /// <summary>
        /// 右键菜单复制
        /// </summary>
        private void ToolStripMenuItem_copy_Click(object sender, EventArgs e)
        {
            // Copies the text of the list view on the selected tab; this works because the tab
            // order matches the order of fm.com_listView.
            fm.proFunction.copyListViewText(fm.com_listView[tabControl_dataShow_L0573.SelectedIndex]);
        }
        /// <summary>
        /// 点击图谱控件统计项，刷新统计数据项
        /// </summary>
        /// <param name="chartSn"></param>
        public void upDataShowData_chartSN(string chartSn)
        {

        }
    }
}
