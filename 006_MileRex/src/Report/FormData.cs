/*
 * A dialog that lets the user pick an analysis result and writes its name, its value or both into
 * the selected cell of a report grid. The constructor borrows the main form, template and report
 * panel from the grid, creates the template-data and chart-info controls, sizes the form around
 * them and restores the name/value checkboxes from settings. On confirm it snapshots the grid
 * data, replaces it with a copy of temp_dataGridView, links the analysis channel to the grid's
 * window handle, saves the checkbox choice and fills the cells. Each filled cell is tagged
 * "IR|formSn|chartSn|result", and the name cell adds "|name".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Business;
using MileRex.Properties;
using MileRex.FrameWork;
namespace MileRex.Report
{
    /// <summary>
    /// 自由格曲线数据
    /// </summary>
    public partial class FormData : Form
    {
        #region 变量
        /// <summary>
        /// fm
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// The grid that opened this dialog; its CurrentCell is where data is written, and
        /// initDataObject copies fm, the template and the report panel from it.
        /// </summary>
        public Report.Component.Com_ReportDataGridView dgv;
        /// <summary>
        /// 模板模块
        /// </summary>
        Report.Data.DataTemplatePage dataTemplatePage;
        Report.Component.Com_ReportPanel com_reportPanel;
        /// <summary>
        /// Copied from dgv; its createGridView produces the values written into the cells.
        /// </summary>
        public MileRex.Report.UserControls.UserC_TempLate UC_template
        {
            get;
            set;
        }
        /// <summary>
        /// 模板数据
        /// </summary>
        public UserControls.UserC_TemplateData UC_templateData;
        /// <summary>
        /// 曲线 结果显示列表
        /// </summary>
        public UserControls.UserC_ChartInfo UC_chartInfo;
        /// <summary>
        /// 临时模板编辑区域的DaragridView
        /// </summary>
        public Data.DataTemplateGridView temp_dataGridView;

        public Graphic curGraphic;
        /// <summary>
        /// 包含的分析条件的列表
        /// </summary>
        Dictionary<string, FormAnalysis> dicfAnalysis;
        public GridViewType gridType;
        #endregion

        #region 窗体
        /// <summary>
        /// The call order matters: initDataObject sets fm and creates the child controls, and
        /// initFunctionObject then lays them out and languageFun is reached through fm, so neither
        /// step works before initDataObject.
        /// </summary>
        public FormData(Component.Com_ReportDataGridView dgv,GridViewType gridType)
        {
            InitializeComponent();
            this.dgv = dgv;
            this.gridType = gridType;
            initDataObject();
            initFunctionObject();
            this.fm.languageFun.setControlLanguage(this);
        }
        #endregion

        #region 函数
        /// <summary>
        /// 初始化变量
        /// </summary>
        public void initDataObject()
        {
            // These fields are read from dgv, so the grid must already hold them when the dialog
            // is built.
            fm = dgv.fm;
            UC_template = dgv.UC_template;
            com_reportPanel = dgv.com_reportPanel;
            //模板页
            dataTemplatePage = com_reportPanel.dataTemplatePage;

            // UC_chartInfo is built from UC_templateData, so UC_templateData has to exist first.
            UC_templateData = new UserControls.UserC_TemplateData(this);
            UC_chartInfo = new UserControls.UserC_ChartInfo(UC_templateData);
            // The source tree is built once UC_chartInfo exists: selecting its node fills the
            // value list there.
            UC_templateData.initFunctionObject1();
            // Starts empty and is set to null when the form closes.
            dicfAnalysis = new Dictionary<string, FormAnalysis>();

            dataAssign();
        }
        /// <summary>
        /// 数据赋值
        /// </summary>
        public void dataAssign()
        {
        }
        /// <summary>
        /// 初始化功能
        /// </summary>
        public void initFunctionObject()
        {
            // This chain ends in initContainorState, which does only layout and checkbox setup.
            initEvent();
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            initContainorState();
        }
        /// <summary>
        /// 容器初始化状态
        /// </summary>
        public void initContainorState()
        {
            //视频 调色板 曲线选择
            UC_templateData.Parent = this;
            // UC_chartInfo sits directly to the right of UC_templateData, at x =
            // UC_templateData.Width.
            UC_chartInfo.Parent = this;

            UC_templateData.Location = new Point(5, 10);

            UC_chartInfo.Location = new Point(UC_templateData.Width, 10);

            Size size = fm.aFunction.getFormBorderData(this);
            // Example: child widths of 300 and 200 with a border width of 16 give 300 + 200 + 5 +
            // 16 = 521.
            this.Width = UC_templateData.Width + UC_chartInfo.Width + 5 + size.Width;
            // Example: a template-data height of 250 and a border height of 39 give 250 + 43
            // (bottom panel) + 10 + 39 + 45 (data-type panel) = 387.
            this.Height = UC_templateData.Height + panel_bottomn.Height + 10 + size.Height + panel_dataType.Height;

            // StartPosition is Manual in the designer, so Windows keeps any position set from code
            // when the form is shown.
            fm.aFunction.getAbsolutenessPoint(dgv.Parent, this, fm);

            // Both boxes are cleared first so each case below only has to check the boxes it
            // wants.
            checkBox_name_L0872.Checked = false;
            checkBox_value_L0881.Checked = false;
            // The setting holds the int that button_save_Click saved; any value other than Name or
            // Value checks both boxes.
            switch ((AddFreeData)Settings.Default.flag_showDataType)
            {
                case AddFreeData.All:
                    checkBox_name_L0872.Checked = true;
                    checkBox_value_L0881.Checked = true;
                    break;
                case AddFreeData.Name:
                    checkBox_name_L0872.Checked = true;
                    break;
                case AddFreeData.Value:
                    checkBox_value_L0881.Checked = true;
                    break;
                default:
                    checkBox_name_L0872.Checked = true;
                    checkBox_value_L0881.Checked = true;
                    break;
            }
        }
        #endregion

        #region Form的虚函数
        /// <summary>
        /// base.CreateHandle is only tried when no handle exists, and any exception it throws is
        /// swallowed.
        /// </summary>
        protected override void CreateHandle()
        {
            //https://msdn.microsoft.com/zh-cn/library/system.windows.forms.control.createhandle.aspx
            //如果已创建 Win32 句柄并且该句柄按预期有效，则为 true；否则为 false。
            //这样做是为了, 创造一个新的句柄. 而不是winform 窗体示例创建时的空句柄
            if (!this.IsHandleCreated)
            {
                try
                {
                    try
                    {
                        base.CreateHandle();
                    }
                    catch
                    {

                    }
                }
                finally
                {
                    // The finally block runs whether or not the base call threw; if there is still
                    // no handle, RecreateHandle is tried.
                    if (!this.IsHandleCreated)
                    {
                        RecreateHandle();//https://msdn.microsoft.com/zh-cn/library/system.windows.forms.control.recreatehandle.aspx
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns without writing anything when checkAddState fails, when the selected node has no
        /// chartSn, or when chartSn is not in chartInfoDic. Any exception is logged and shown, and
        /// cells written before it keep their values.
        /// </summary>
        private void addDataToDataGridView(AddFreeData addData)
        {
            try
            {
                if (!checkAddState())
                {
                    return;
                }
                FormAnalysis fa = UC_templateData.fAnalysis;

                #region 数据组织
                //选择的返回结果
                object s_resultSelected = UC_chartInfo.listView_resultDisplay.FocusedItem.Tag;

                // CurrentCell is known to be non-null here because checkAddState checked it.
                int selectRow = dgv.CurrentCell.RowIndex;
                int selectCol = dgv.CurrentCell.ColumnIndex;
                string channel_sn = fa.UC_C_subwin.UC_IR_subwin.dcl.channel_Id.ToString();
                // For example, a file named "run1" gives the suffix "_run1".
                string addF = "_" + fa.UC_C_subwin.UC_IR_subwin.dcl.filePath.nameWithoutExtention;
                DataGridViewCell cellSource = null;
                DataGridViewCell cellName = null;

                // With All, the name goes into the selected cell and the value into the cell to
                // its right. In the last column, for example selectCol 4 of 5 columns, 5 < 5
                // fails, so only the name is written.
                if (addData == AddFreeData.All)
                {
                    if (selectCol + 1 < dgv.ColumnCount)
                    {
                        cellSource = dgv[selectCol + 1, selectRow];
                    }
                    cellName = dgv[selectCol, selectRow];
                }
                else if (addData == AddFreeData.Name)
                {
                    cellName = dgv[selectCol, selectRow];
                }
                else if (addData == AddFreeData.Value)
                {
                    cellSource = dgv[selectCol, selectRow];
                }

                //拷贝数据到当前选择的 DatagridView里面的cell里面
                //当前选中的Chart文件的信息

                if (UC_templateData.selectTreeNode.chartSn == null)
                {
                    return;
                }
                string tag = "";
                // A chartSn of "-1" selects the IR image itself instead of a chart: the value
                // comes from getIRImageData and the chart part of the tag is "-1".
                if (UC_templateData.selectTreeNode.chartSn == "-1")
                {
                    // Example: formSn "F1" and result "R" give the tag "IR|F1|-1|R", and the name
                    // cell gets "IR_run1.R" tagged "IR|F1|-1|R|name".
                    tag = "IR|" + fa.formSn + "|-1|" + s_resultSelected.ToString();
                    if (cellSource != null)
                    {
                        cellSource.Value = UC_template.createGridView.getIRImageData(s_resultSelected, fa);
                        cellSource.Tag = tag;
                    }
                    if (cellName != null)
                    {
                        cellName.Value = @"IR" + addF + "." + s_resultSelected.ToString();
                        cellName.Tag = tag + "|name";
                    }

                }
                else
                {
                    // A chart that is not in the analysis's chartInfoDic leaves both cells
                    // unchanged.
                    if (!fa.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.ContainsKey(UC_templateData.selectTreeNode.chartSn))
                    {
                        return;
                    }

                    ChartInfo s_chartInfo = fa.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic[UC_templateData.selectTreeNode.chartSn];
                    tag = "IR|" + fa.formSn + "|" + s_chartInfo.sn + "|" + s_resultSelected.ToString();
                    if (cellSource != null)
                    {
                        cellSource.Value = UC_template.createGridView.getChartData(fa, s_chartInfo, s_resultSelected);
                        cellSource.Tag = tag;
                    }

                    if (cellName != null)
                    {
                        // Chart names add the layer: "IR_run1.<LayerName>.R".
                        cellName.Value = @"IR" + addF + "." + s_chartInfo.chartParam.LayerName + "." + s_resultSelected.ToString();
                        cellName.Tag = tag + "|name";
                    }

                }
                #endregion
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }

        }
        private void FormData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the analysis dictionary when the dialog closes.
            dicfAnalysis = null;
        }
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            Report.Data.DataTemplateGridViewRedoUndo dataTemplateGridViewRedoUndo = new MileRex.Report.Data.DataTemplateGridViewRedoUndo();
            // This snapshot is taken before dgv.dataGridView is replaced below, so it holds the
            // grid data from before the edit.
            dataTemplateGridViewRedoUndo.dataGridView_old = dgv.dataGridView.CopyData();
            // The analysis formSn is recorded only once, and later duplicates are skipped.
            if (!temp_dataGridView.list_fAnalysis.Contains(UC_templateData.fAnalysis.formSn))
            {
                temp_dataGridView.list_fAnalysis.Add(UC_templateData.fAnalysis.formSn);
            }
            FrameWork.FrameWork.AddChannelMsgHandler(UC_templateData.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, @dgv.Handle);
            // The grid data becomes a copy of the temporary grid, is marked Free and remembers the
            // chart graphic of the selected tree node.
            dgv.dataGridView = temp_dataGridView.CopyData();
            dgv.dataGridView.gridViewType = GridViewType.Free;
            dgv.dataGridView.lastSelectGraphic = UC_templateData.selectTreeNode.chartGp;

            // If neither box is checked, this default stays All, so both the saved setting and the
            // write use All.
            AddFreeData addData = AddFreeData.All;
            if (checkBox_name_L0872.Checked == true && checkBox_value_L0881.Checked == true)
            {
                addData = AddFreeData.All;
            }
            else if (checkBox_name_L0872.Checked == true)
            {
                addData = AddFreeData.Name;
            }
            else if (checkBox_value_L0881.Checked == true)
            {
                addData = AddFreeData.Value;
            }
            // Saved as an int and read back by initContainorState the next time the dialog opens.
            Settings.Default.flag_showDataType = (int)addData;
            Settings.Default.Save();
            // The cells are written after the grid data is swapped, and the form closes even when
            // the write returned early.
            addDataToDataGridView(addData);
            Close();
        }
        /// <summary>
        /// 检查数据添加状态
        /// </summary>
        /// <returns></returns>
        public bool checkAddState()
        {
            // Both an analysis and a focused result item are required, because
            // addDataToDataGridView reads FocusedItem.Tag without checking it again.
            if (UC_templateData.fAnalysis == null || UC_chartInfo.listView_resultDisplay.FocusedItem == null)
            {
                return false;
            }

            //插入位置
            if (dgv.CurrentCell == null)
            {
                return false;
            }
            return true;
        }
    }
}
