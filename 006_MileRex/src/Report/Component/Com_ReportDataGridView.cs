/*
 * A DataGridView subclass that serves as one report table inside a drag-and-drop host on a report
 * panel. Besides normal cells it keeps merge blocks in dgvMD_list. It paints each block as one
 * cell in CellPainting, edits a block's text through an overlaid RichTextBox, and shifts blocks
 * and per-cell style entries (CellStyle_dic keys of the form "row--column") when context-menu
 * commands insert or delete rows and columns. The constructor must run InitializeComponent, then
 * initDataObject (which reads the main form, template and panel from the host), then initEvent,
 * which subscribes to the main form's shared font toolbar. disposeResource undoes that wiring.
 * Mouse-down records the right- and left-clicked cells that the menu, structure and column-width
 * handlers read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MileRex.UserControls;
using MileRex.Report.UserControls;
using MileRex.Report.Data;
using System.Runtime.InteropServices;
using MileRex.Business;
using System.ComponentModel;
using System.Linq;
using MileRex.Component;
using MileRex.FrameWork;
using MileRex.Analysis;
using MileRex.ReportView;

namespace MileRex.Report.Component
{
    public class Com_ReportDataGridView : DataGridView
    {

        #region System.Designer
        /// <summary>
        /// Built with the components container, so Dispose releases it along with that container.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_GridView;
        public ToolStripMenuItem tSpMenuItem_delete_L0867;
        public ToolStripSeparator tSpSeparator_blank1;
        public ToolStripMenuItem tSpMenuItem_mergeCellUnit_L20085;
        private ToolStripMenuItem tSpMenuItem_SetBackCellColor_L20086;
        public ToolStripMenuItem tSpMenuItem_insertRowBefor_L0931;
        public ToolStripMenuItem tSpMenuItem_insertRowAfter_L0932;
        public ToolStripMenuItem tSpMenuItem_deleteCurentRow_L0935;
        private ToolStripSeparator tSpSeparator_blank2;
        private ToolStripMenuItem tSpMenuItem_freeData_L0936;
        public ToolStripMenuItem tSpMenuItem_fixedData_L0937;
        private ToolStripMenuItem tSpMenuItem_insertColumnBefor_L0933;
        private ToolStripMenuItem tSpMenuItem_insertColumnAfter_L0934;
        private ToolStripMenuItem tSpMenuItem_copyTo_L0077;
        private ToolStripMenuItem tSpMenuItem_deleteCurentCol_L1039;
        private IContainer components;
        /// <summary>
        /// In-place editor for merge-block text. It is created in initDataObject rather than
        /// InitializeComponent and stays hidden until a block is double-clicked.
        /// </summary>
        private RichTextBox gdvEditRtb;
        /// <summary>
        /// Host control. resizeParent sizes the host rather than the grid, and removing the grid
        /// from the panel means removing this host.
        /// </summary>
        public UserC_Drag_Drop_Object UC_Drag_Drop_obj;
        public UserC_TempLate UC_template;
        public Com_ReportPanel com_reportPanel;
        /// <summary>
        /// Main form. It owns the font toolbar controls, the current-object record used by the
        /// active-grid checks, and the helpers for grid config and undo.
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// Template data for this grid: config (font, row height, size, type), per-cell style
        /// overrides and chart lists. dataAssign may replace it with a copy, and disposeObj sets it
        /// to null.
        /// </summary>
        public DataTemplateGridView dataGridView;
        /// <summary>
        /// Text color that fontSet applies to selected blocks and cells. It starts as the grid's
        /// ForeColor and changes only when the color dialog returns OK.
        /// </summary>
        public Color setFontColor;
        public int SelectionLength;
        /// <summary>
        /// Alignment that fontSet applies. The three alignment buttons set it to MiddleLeft,
        /// MiddleCenter or MiddleRight.
        /// </summary>
        public DataGridViewContentAlignment SelectionAlignment;
        /// <summary>
        /// Snapshot of SelectedCells taken on each cell state change that leaves a non-empty
        /// selection. An empty selection keeps the old snapshot, so color and font commands still
        /// reach the last chosen cells.
        /// </summary>
        public List<DataGridViewCell> lastSelectCellsList;
        /// <summary>
        /// Set only by a right mouse-down on a cell. The structure commands return at once while it
        /// is null, and the menu's Opening handler resets it to null when it lies in a merge block.
        /// </summary>
        private DataGridViewCell rightMouseClickCell;
        /// <summary>
        /// Set by a left mouse-down on a cell. The column-width handler uses its column to decide
        /// which neighbour absorbs a width change.
        /// </summary>
        private DataGridViewCell leftMouseClickCell;

        /// <summary>
        /// Builds the context menu and wires the grid events. Row and column headers are hidden,
        /// there are no scrollbars, users cannot add or resize rows, and copying leaves out header
        /// text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_GridView = new ContextMenuStrip(this.components);
            this.tSpMenuItem_delete_L0867 = new ToolStripMenuItem();
            this.tSpSeparator_blank1 = new ToolStripSeparator();
            this.tSpMenuItem_mergeCellUnit_L20085 = new ToolStripMenuItem();
            this.tSpMenuItem_SetBackCellColor_L20086 = new ToolStripMenuItem();
            this.tSpMenuItem_insertRowBefor_L0931 = new ToolStripMenuItem();
            this.tSpMenuItem_insertRowAfter_L0932 = new ToolStripMenuItem();
            this.tSpMenuItem_insertColumnBefor_L0933 = new ToolStripMenuItem();
            this.tSpMenuItem_insertColumnAfter_L0934 = new ToolStripMenuItem();
            this.tSpMenuItem_deleteCurentCol_L1039 = new ToolStripMenuItem();
            this.tSpMenuItem_deleteCurentRow_L0935 = new ToolStripMenuItem();
            this.tSpMenuItem_copyTo_L0077 = new ToolStripMenuItem();
            this.tSpSeparator_blank2 = new ToolStripSeparator();
            this.tSpMenuItem_freeData_L0936 = new ToolStripMenuItem();
            this.tSpMenuItem_fixedData_L0937 = new ToolStripMenuItem();
            this.contextMenuStrip_GridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip_GridView
            // 
            this.contextMenuStrip_GridView.Items.AddRange(new ToolStripItem[] {
            this.tSpMenuItem_delete_L0867,
            this.tSpSeparator_blank1,
            this.tSpMenuItem_mergeCellUnit_L20085,
            this.tSpMenuItem_SetBackCellColor_L20086,
            this.tSpMenuItem_insertRowBefor_L0931,
            this.tSpMenuItem_insertRowAfter_L0932,
            this.tSpMenuItem_insertColumnBefor_L0933,
            this.tSpMenuItem_insertColumnAfter_L0934,
            this.tSpMenuItem_deleteCurentCol_L1039,
            this.tSpMenuItem_deleteCurentRow_L0935,
            this.tSpMenuItem_copyTo_L0077,
            this.tSpSeparator_blank2,
            this.tSpMenuItem_freeData_L0936,
            this.tSpMenuItem_fixedData_L0937});
            this.contextMenuStrip_GridView.Name = "contextMenuStrip_GridView";
            this.contextMenuStrip_GridView.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStrip_GridView.Size = new System.Drawing.Size(161, 236);
            this.contextMenuStrip_GridView.Opening += new CancelEventHandler(this.contextMenuStrip_GridView_Opening);
            // 
            // tSpMenuItem_delete_L0867
            // 
            this.tSpMenuItem_delete_L0867.Name = "tSpMenuItem_delete_L0867";
            this.tSpMenuItem_delete_L0867.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_delete_L0867.Text = "删除";
            this.tSpMenuItem_delete_L0867.Click += new EventHandler(this.tSpMenuItem_delete_Click);
            // 
            // tSpSeparator_blank1
            // 
            this.tSpSeparator_blank1.Name = "tSpSeparator_blank1";
            this.tSpSeparator_blank1.Size = new System.Drawing.Size(157, 6);
            // 
            // tSpMenuItem_mergeCellUnit_L20085
            // 
            this.tSpMenuItem_mergeCellUnit_L20085.Name = "tSpMenuItem_mergeCellUnit_L20085";
            this.tSpMenuItem_mergeCellUnit_L20085.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_mergeCellUnit_L20085.Text = "合并单元格";
            this.tSpMenuItem_mergeCellUnit_L20085.Click += new EventHandler(this.tSpMenuItem_mergeCellUnit_Click);
            // 
            // tSpMenuItem_SetBackCellColor_L20086
            // 
            this.tSpMenuItem_SetBackCellColor_L20086.Name = "tSpMenuItem_SetBackCellColor_L20086";
            this.tSpMenuItem_SetBackCellColor_L20086.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_SetBackCellColor_L20086.Text = "设置单元格颜色";
            this.tSpMenuItem_SetBackCellColor_L20086.Click += new EventHandler(this.tSpMenuItem_SetCellBackColor_Click);
            // 
            // tSpMenuItem_insertRowBefor_L0931
            // 
            this.tSpMenuItem_insertRowBefor_L0931.Name = "tSpMenuItem_insertRowBefor_L0931";
            this.tSpMenuItem_insertRowBefor_L0931.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_insertRowBefor_L0931.Text = "添加到当前行前";
            this.tSpMenuItem_insertRowBefor_L0931.Click += new EventHandler(this.tSpMenuItem_insertRowBefor_Click);
            // 
            // tSpMenuItem_insertRowAfter_L0932
            // 
            this.tSpMenuItem_insertRowAfter_L0932.Name = "tSpMenuItem_insertRowAfter_L0932";
            this.tSpMenuItem_insertRowAfter_L0932.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_insertRowAfter_L0932.Text = "添加到当前行后";
            this.tSpMenuItem_insertRowAfter_L0932.Click += new EventHandler(this.tSpMenuItem_insertRowAfter_Click);
            // 
            // tSpMenuItem_insertColumnBefor_L0933
            // 
            this.tSpMenuItem_insertColumnBefor_L0933.Name = "tSpMenuItem_insertColumnBefor_L0933";
            this.tSpMenuItem_insertColumnBefor_L0933.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_insertColumnBefor_L0933.Text = "添加到列前";
            this.tSpMenuItem_insertColumnBefor_L0933.Click += new EventHandler(this.tSpMenuItem_insertColumnBefor_Click);
            // 
            // tSpMenuItem_insertColumnAfter_L0934
            // 
            this.tSpMenuItem_insertColumnAfter_L0934.Name = "tSpMenuItem_insertColumnAfter_L0934";
            this.tSpMenuItem_insertColumnAfter_L0934.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_insertColumnAfter_L0934.Text = "添加到列后";
            this.tSpMenuItem_insertColumnAfter_L0934.Click += new EventHandler(this.tSpMenuItem_insertColumnAfter_Click);
            // 
            // tSpMenuItem_deleteCurentCol_L1039
            // 
            this.tSpMenuItem_deleteCurentCol_L1039.Name = "tSpMenuItem_deleteCurentCol_L1039";
            this.tSpMenuItem_deleteCurentCol_L1039.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_deleteCurentCol_L1039.Text = "删除当前列111";
            this.tSpMenuItem_deleteCurentCol_L1039.Click += new EventHandler(this.tSpMenuItem_deleteCurentCol_Click);
            // 
            // tSpMenuItem_deleteCurentRow_L0935
            // 
            this.tSpMenuItem_deleteCurentRow_L0935.Name = "tSpMenuItem_deleteCurentRow_L0935";
            this.tSpMenuItem_deleteCurentRow_L0935.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_deleteCurentRow_L0935.Text = "删除当前行";
            this.tSpMenuItem_deleteCurentRow_L0935.Click += new System.EventHandler(this.tSpMenuItem_deleteCurentRow_L0935_Click);
            // 
            // tSpMenuItem_copyTo_L0077
            // 
            this.tSpMenuItem_copyTo_L0077.Name = "tSpMenuItem_copyTo_L0077";
            this.tSpMenuItem_copyTo_L0077.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_copyTo_L0077.Text = "复制到剪贴板";
            this.tSpMenuItem_copyTo_L0077.Click += new System.EventHandler(this.tSpMenuItem_copyTo_Click);
            // 
            // tSpSeparator_blank2
            // 
            this.tSpSeparator_blank2.Name = "tSpSeparator_blank2";
            this.tSpSeparator_blank2.Size = new System.Drawing.Size(157, 6);
            // 
            // tSpMenuItem_freeData_L0936
            // 
            this.tSpMenuItem_freeData_L0936.Name = "tSpMenuItem_freeData_L0936";
            this.tSpMenuItem_freeData_L0936.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_freeData_L0936.Text = "自由格式数据";
            this.tSpMenuItem_freeData_L0936.Click += new EventHandler(this.tSpMenuItem_freeData_Click);
            // 
            // tSpMenuItem_fixedData_L0937
            // 
            this.tSpMenuItem_fixedData_L0937.Name = "tSpMenuItem_fixedData_L0937";
            this.tSpMenuItem_fixedData_L0937.Size = new System.Drawing.Size(160, 22);
            this.tSpMenuItem_fixedData_L0937.Text = "固定格式数据";
            this.tSpMenuItem_fixedData_L0937.Click += new EventHandler(this.tSpMenuItem_fixedData_Click);
            // 
            // Com_ReportDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToResizeRows = false;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.ColumnHeadersVisible = false;
            this.ContextMenuStrip = this.contextMenuStrip_GridView;
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 23;
            this.ScrollBars = ScrollBars.None;
            this.MouseDown += new MouseEventHandler(this.Com_ReportDataGridView_MouseDown);
            this.CellPainting += new DataGridViewCellPaintingEventHandler(this.Com_ReportDataGridView_CellPainting);
            this.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.Com_ReportDataGridView_ColumnWidthChanged);
            this.CellDoubleClick += new DataGridViewCellEventHandler(this.Com_ReportDataGridView_CellDoubleClick);
            this.CellMouseClick += new DataGridViewCellMouseEventHandler(this.Com_ReportDataGridView_CellMouseClick);
            this.CellStateChanged += new DataGridViewCellStateChangedEventHandler(this.Com_ReportDataGridView_CellStateChanged);
            this.ColumnDividerDoubleClick += new DataGridViewColumnDividerDoubleClickEventHandler(this.Com_ReportDataGridView_ColumnDividerDoubleClick);
            this.contextMenuStrip_GridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Marking the event handled stops the default auto-fit on a divider double-click, so
        /// column widths stay as resizeControl or manual dragging left them.
        /// </summary>
        private void Com_ReportDataGridView_ColumnDividerDoubleClick(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// This handler is wired in InitializeComponent, so it runs before
        /// dataGridView_CellStateChanged, which fontSetEvent adds later. It only sets selection
        /// flags; clearing them is left to CellMouseClick through ClearCellListSelected.
        /// </summary>
        private void Com_ReportDataGridView_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {

            foreach (DataGridViewCell dgvc in this.SelectedCells)
            {
                // When a selected cell belongs to a block, the whole block is flagged and each of
                // its cells repainted, so CellPainting fills the block with the selection color
                // even if only one of its cells is selected.
                int iMergeIndex = findInMergeBlock(dgvc);
                if (iMergeIndex != -1)
                {
                    dgvMergeData dgvMD = dgvMD_list[iMergeIndex];
                    dgvMD.bSelected = true;
                    foreach (ComDataGridViewCell cdgvc in dgvMD.mergeCell_list)
                    {
                        this.InvalidateCell(this[cdgvc.ColumnIndex, cdgvc.RowIndex]);
                    }
                }
            }
        }

        private void Com_ReportDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click anywhere first closes an open overlay editor and commits its text to the
            // block picked by the last double-click.
            if (gdvEditRtb.Visible)
            {
                gdvEditRtb.Visible = false;
                dgvMergeData aMD = dgvMD_list[iCurrentSelectedMergeIndex];
                aMD.strMergeContent = gdvEditRtb.Text;
            }
            // All block flags are cleared before the clicked cell's block, if any, is flagged
            // again. A click outside every block therefore leaves no block selected.
            ClearCellListSelected();
            int iMergeIndex = findInMergeBlock(this[e.ColumnIndex, e.RowIndex]);
            if (iMergeIndex != -1)
            {
                dgvMergeData dgvMD = dgvMD_list[iMergeIndex];
                dgvMD.bSelected = true;
                foreach (ComDataGridViewCell cdgvc in dgvMD.mergeCell_list)
                {
                    this.InvalidateCell(this[cdgvc.ColumnIndex, cdgvc.RowIndex]);
                }
            }
        }

        /// <summary>
        /// 双击分组内单元格编辑
        /// </summary>
        private void Com_ReportDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A SizeWE cursor means the double click landed on a column divider, so no editor is
            // opened then.
            if (System.Windows.Forms.Cursor.Current != Cursors.SizeWE)
            {
                int iMergeIndex = findInMergeBlock(this[e.ColumnIndex, e.RowIndex]);
                if (iMergeIndex != -1)
                {
                    // This index is remembered so that TextChanged and the next cell click write
                    // the edited text back to this same block.
                    iCurrentSelectedMergeIndex = iMergeIndex;
                    dgvMergeData dgvMD = dgvMD_list[iMergeIndex];

                    // The block rectangle runs from its top-left cell to its bottom-right cell. It
                    // is shrunk by 2 pixels in width and 1 in height, which keeps the editor
                    // inside the right and bottom edges where CellPainting draws the block's
                    // border lines.
                    System.Drawing.Rectangle rect = calcRectangleInDGVWithdgvMergeData(this, dgvMD);
                    rect.Size = new Size(rect.Width - 2, rect.Height - 1);

                    gdvEditRtb.Location = rect.Location;
                    gdvEditRtb.Size = rect.Size;
                    gdvEditRtb.Text = dgvMD.strMergeContent;
                    gdvEditRtb.Font = dgvMD.font;
                    // Only MiddleRight and MiddleCenter map to other editor alignments. Every
                    // other content alignment edits left-aligned.
                    gdvEditRtb.SelectionAlignment = HorizontalAlignment.Left;
                    if (dgvMD.Alignment == DataGridViewContentAlignment.MiddleRight)
                    {
                        gdvEditRtb.SelectionAlignment = HorizontalAlignment.Right;
                    }
                    else if (dgvMD.Alignment == DataGridViewContentAlignment.MiddleCenter)
                    {
                        gdvEditRtb.SelectionAlignment = HorizontalAlignment.Center;
                    }
                    gdvEditRtb.Visible = true;
                }
            }
        }

        /// <summary>
        /// Copies the text into the block on every change while the editor is open. CellMouseClick
        /// also copies it once more when hiding the editor.
        /// </summary>
        private void gdvEditRtb_TextChanged(object sender, EventArgs e)
        {
            // The double-click handler assigns Text while the editor is still hidden, so that load
            // does not write back here.
            if (gdvEditRtb.Visible)
            {
                dgvMergeData dgvMD = dgvMD_list[iCurrentSelectedMergeIndex];
                dgvMD.strMergeContent = gdvEditRtb.Text;
            }
        }
        #endregion

        /// <summary>
        /// Cleared by resizeControl while it assigns column widths, so ColumnWidthChanged ignores
        /// those assignments and reacts only to user drags.
        /// </summary>
        public bool resizeflag = true;
        /// <summary>
        /// Merge blocks. Indexes returned by findInMergeBlock and stored in
        /// iCurrentSelectedMergeIndex point into this list.
        /// </summary>
        public List<dgvMergeData> dgvMD_list = new List<dgvMergeData>();
        /// <summary>
        /// Index of the block shown in the overlay editor. It stays -1 until the first double-click
        /// on a block.
        /// </summary>
        public int iCurrentSelectedMergeIndex = -1;

        /// <summary>
        /// The host must be stored before initDataObject, which reads the main form, template and
        /// panel from it. initEvent then uses those references and the menu built by
        /// InitializeComponent.
        /// </summary>
        public Com_ReportDataGridView(UserC_Drag_Drop_Object UC_Drag_Drop_obj)
        {

            this.InitializeComponent();  //生成界面控件
            this.UC_Drag_Drop_obj = UC_Drag_Drop_obj;
            initDataObject();
            initFunctionObject();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the context menu before the base grid is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 数据初始化
        /// <summary>
        /// Copies the shared references from the host. dataAssign and initEvent both depend on fm
        /// and UC_template being set here first.
        /// </summary>
        public void initDataObject()
        {
            //导出参数 UC_TEMPLATE指针
            UC_template = UC_Drag_Drop_obj.UC_template;
            fm = UC_Drag_Drop_obj.fm;
            com_reportPanel = UC_Drag_Drop_obj.com_reportPanel;
            // A fresh template object, which dataAssign fills with defaults or replaces with a
            // copy.
            this.dataGridView = new DataTemplateGridView();

            //最后一次选择的单元格集合
            lastSelectCellsList = new List<DataGridViewCell>();
            //当前选择的文字对齐方式
            SelectionAlignment = DataGridViewContentAlignment.MiddleLeft;
            //当前选择的文字颜色（默认黑色）
            setFontColor = this.ForeColor;
            gdvEditRtb = new RichTextBox();
            gdvEditRtb.Name = "gdvEditRtb";
            gdvEditRtb.BorderStyle = BorderStyle.None;
            // The editor is a child of the grid, so the rectangles from GetCellDisplayRectangle,
            // which are in the grid's client coordinates, place it directly over the cells.
            this.Controls.Add(gdvEditRtb);
            gdvEditRtb.TextChanged += new EventHandler(gdvEditRtb_TextChanged);
            gdvEditRtb.Visible = false;
            dataAssign();
        }

        /// <summary>
        /// 从模板库中拷贝，用于新建、插入等
        /// </summary>
        public void dataAssign()
        {
            // Fills each shape's default data from the template helpers. Circle, rectangle and
            // polygon share the area initialiser, and curve shares the line initialiser.
            UC_template.createGridView.initImageDefaultData(this.dataGridView.imageValue);
            UC_template.createGridView.initPointDefaultData(this.dataGridView.pointValue);
            UC_template.createGridView.initLineDefaultData(this.dataGridView.lineValue);
            UC_template.createGridView.initAreaDefaultData(this.dataGridView.circleValue);
            UC_template.createGridView.initAreaDefaultData(this.dataGridView.rectangleValue);
            UC_template.createGridView.initAreaDefaultData(this.dataGridView.polygonValue);
            UC_template.createGridView.initLineDefaultData(this.dataGridView.curveValue);
            UC_template.createGridView.initTempDiffDefaultData(this.dataGridView.TempDiffValue);
            // Resets the grid items from the main form's stored grid config before any copy
            // replaces the template.
            this.fm.operateGridView.resetDefaultGridviewItem(this, this.fm.dfmConfig.dataGridView);

            // In copy mode the whole template is replaced by a copy of the stored entry under this
            // key, and the grid's text is relocalised.
            if (fm.dfm.m_dataAssign == DataAssign.From_Copy)
            {
                DataTemplateGridView defaultData = new DataTemplateGridView();
                // The out parameter overwrites the instance created on the line above, so only the
                // stored entry's data is copied.
                fm.dfmConfig.singlePageData.dic_templateGridViewData.TryGetValue("Defualt", out defaultData);
                dataGridView = defaultData.CopyData();
                fm.operateGridView.changeGridViewLanguage(this);
            }
            // When the config carries no font, the grid's current default font is cloned into it,
            // so the next step always has one to apply.
            if (dataGridView.gridViewConfig.defaultCellStyle == null)
            {
                dataGridView.gridViewConfig.defaultCellStyle = (Font)this.DefaultCellStyle.Font.Clone();
            }
            // A clone is applied, so the grid's font and the config's font are separate objects.
            // disposeObj can then dispose the config font without touching the grid's.
            this.DefaultCellStyle.Font = (Font)dataGridView.gridViewConfig.defaultCellStyle.Clone();
        }
        #endregion

        #region 功能初始化
        public void initFunctionObject()
        {
            //方法
            initEvent();
        }

        //注册事件
        public void initEvent()
        {


            // The LostFocus handler has an empty body, and disposeObj removes it again.
            this.LostFocus += this.Com_ReportDataGridView_LostFocus;
            // Localises the menu texts through the main form's language helper once the menu
            // exists.
            this.fm.languageFun.setControlLanguage(this.contextMenuStrip_GridView);

            // Enter records this grid as the main form's current report grid. checkEditRichTextBox
            // and checkReportDataGridView require that before any toolbar command takes effect.
            this.Enter += this.Com_ReportDataGridView_Enter;    //修正输入焦点，以使字体修改属性生效
            // Every grid instance subscribes to the same toolbar controls, so each toolbar click
            // reaches all grids, and only the one recorded as current acts on it.
            this.fontSetEvent(true);
            // The temperature-conversion handler subscribed here has an empty body. disposeObj
            // removes it.
            this.fm.convertTemp.EventConvertSystemTempStander += aFunction_convertTempEvent;
            // Registers the grid and its host with ControlMover inside the panel, using
            // Direction.Any. disposeObj calls DisposeMoveInParent with the same arguments.
            ControlMover.InitMoveInParentExCorner(this, this.UC_Drag_Drop_obj, this.com_reportPanel, Direction.Any);
        }

        /// <summary>
        /// 文字格式化相关事件
        /// </summary>
        /// <param name="flag_Registe"></param>
        private void fontSetEvent(bool flag_Registe)
        {
            // Adding and removing use the same handler list, so calling with true and then false
            // leaves the toolbar with no references to this grid. disposeObj makes the false call.
            if (flag_Registe)
            {
                //字体样式改变
                fm.tSpComBox_fontSlype.SelectedIndexChanged += this.tSpComBox_fontSlype_SelectedIndexChanged;
                //字体大小发生改变
                fm.tSpComBox_fontSize.SelectedIndexChanged += this.tSpComBox_fontSize_SelectedIndexChanged;
                //加粗
                fm.tSpBtn_font_bold_L02721.Click += this.tSpBtn_font_bold_Click;
                //斜体
                fm.tSpBtn_font_italic_L0168.Click += this.tSpBtn_font_italic_Click;
                //下划线
                fm.tSpBtn_font_underline_L0169.Click += this.tSpBtn_font_underline_Click;
                //居左
                fm.tSpBtn_font_lift_L0170.Click += this.tSpBtn_font_lift_Click;
                //居右
                fm.tSpBtn_font_right_L0172.Click += this.tSpBtn_font_right_Click;
                //居中
                fm.tSpBtn_font_center_L0171.Click += this.tSpBtn_font_center_Click;
                //文字颜色
                fm.tSpBtn_Font_Color_L0190.Click += this.tSpBtn_Font_Color_Click;

                // A second CellStateChanged handler, which runs after the merge-selection handler
                // wired in InitializeComponent.
                this.CellStateChanged += this.dataGridView_CellStateChanged;
            }
            else
            {
                fm.tSpComBox_fontSlype.SelectedIndexChanged -= this.tSpComBox_fontSlype_SelectedIndexChanged;
                //字体大小发生改变
                fm.tSpComBox_fontSize.SelectedIndexChanged -= this.tSpComBox_fontSize_SelectedIndexChanged;
                //加粗
                fm.tSpBtn_font_bold_L02721.Click -= this.tSpBtn_font_bold_Click;
                //斜体
                fm.tSpBtn_font_italic_L0168.Click -= this.tSpBtn_font_italic_Click;
                //下划线
                fm.tSpBtn_font_underline_L0169.Click -= this.tSpBtn_font_underline_Click;
                //居左
                fm.tSpBtn_font_lift_L0170.Click -= this.tSpBtn_font_lift_Click;
                //居右
                fm.tSpBtn_font_right_L0172.Click -= this.tSpBtn_font_right_Click;
                //居中
                fm.tSpBtn_font_center_L0171.Click -= this.tSpBtn_font_center_Click;
                //文字颜色
                fm.tSpBtn_Font_Color_L0190.Click -= this.tSpBtn_Font_Color_Click;

                // Removes the same second CellStateChanged handler that the true branch added.
                this.CellStateChanged -= this.dataGridView_CellStateChanged;
            }
        }

        /// <summary>
        /// dataGridView单元格选择发生改变时触发
        /// </summary>
        private void dataGridView_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            // Records whether the change left any cells selected. The toolbar buttons are enabled
            // from this flag.
            bool hasSelection = false;
            //当选择未发生改变时，sender和e的值都会为空
            if (this.SelectedCells.Count > 0)
            {
                // The snapshot is replaced whole, and only when something is selected. An empty
                // selection keeps the previous list intact.
                this.lastSelectCellsList.Clear();
                foreach (DataGridViewCell dg in this.SelectedCells)
                {
                    this.lastSelectCellsList.Add(dg);
                }
                hasSelection = true;
            }

            //点击空白处是焦点不会转移
            this.Focus();
            // Writes the snapshot size to the console on every cell state change.
            Console.WriteLine("dataGridView_CellStateChanged=>" + this.lastSelectCellsList.Count.ToString());
            // The seven style and alignment buttons follow the current selection. The family and
            // size combo boxes are never disabled here.
            this.fm.tSpBtn_font_bold_L02721.Enabled = hasSelection;
            this.fm.tSpBtn_font_italic_L0168.Enabled = hasSelection;
            this.fm.tSpBtn_font_underline_L0169.Enabled = hasSelection;
            this.fm.tSpBtn_Font_Color_L0190.Enabled = hasSelection;
            this.fm.tSpBtn_font_lift_L0170.Enabled = hasSelection;
            this.fm.tSpBtn_font_center_L0171.Enabled = hasSelection;
            this.fm.tSpBtn_font_right_L0172.Enabled = hasSelection;

        }

        private void ExRichTextBox_SelectionChanged(object sender, System.EventArgs e)
        {
            // Sets the same seven toolbar buttons from the current selection count, without
            // touching lastSelectCellsList.
            bool hasSelection = this.SelectedCells.Count > 0;
            this.fm.tSpBtn_font_bold_L02721.Enabled = hasSelection;
            this.fm.tSpBtn_font_italic_L0168.Enabled = hasSelection;
            this.fm.tSpBtn_font_underline_L0169.Enabled = hasSelection;
            this.fm.tSpBtn_Font_Color_L0190.Enabled = hasSelection;
            this.fm.tSpBtn_font_lift_L0170.Enabled = hasSelection;
            this.fm.tSpBtn_font_center_L0171.Enabled = hasSelection;
            this.fm.tSpBtn_font_right_L0172.Enabled = hasSelection;
        }

        /// <summary>
        /// 焦点到达当前窗口，将状态设置为选中状态
        /// </summary>
        private void Com_ReportDataGridView_Enter(object sender, System.EventArgs e)
        {
            // Pairs with MouseDown, which sets the current host. Both must point at this grid for
            // the toolbar checks to pass.
            this.fm.dfm.curObject.reportDataGridView = this;
        }

        /// <summary>
        /// 检查对象是否是当前激活状态
        /// </summary>
        private bool checkReportDataGridView()
        {
            // The grid counts as active only when the main form's current host and current grid
            // are both this instance. fontSetEx uses this test.
            if (this.fm.dfm.curObject.UC_Drag_Drop_obj != this.UC_Drag_Drop_obj)
            {
                return false;
            }
            if (this.fm.dfm.curObject.reportDataGridView != this)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 初始化状态
        /// </summary>
        public void initState(Size size, bool flagUserInsert)
        {
            // A GUID suffix gives each grid a name distinct from every other grid's name.
            this.Name = "DataGridView" + System.Guid.NewGuid().ToString();
            int iColumnCountPerRow = 0; //一行内几组title+value
            // V2 templates add one column per group; other versions add two. For example, a
            // columnGroupCount of 5 gives 5 or 10 loop iterations.
            if (dataGridView.e_gridViewVersion == E_GridViewVersion.V2)
            {
                iColumnCountPerRow = 1;
            }
            else
            {
                iColumnCountPerRow = 2;
            }
            for (int i = 0; i < dataGridView.gridViewConfig.columnGroupCount * iColumnCountPerRow; i++)//兼容旧模板库，旧库中是1组(title,value)，但现在要改成5组
            {

                // On a user insert, each iteration adds a title column before its value column. A
                // non-V2 template with 5 groups therefore gets 20 columns on insert and 10 value
                // columns otherwise.
                if (flagUserInsert)//用户点击插入触发
                {
                    this.Columns.Add(@"title", @"");
                }
                this.Columns.Add(@"value", @"");

                this.BackgroundColor = this.UC_Drag_Drop_obj.com_reportPanel.BackColor;
            }
            // Absolute values, so a negative width or height from the caller still yields a
            // positive control size.
            this.Width = Math.Abs(size.Width);
            this.Height = Math.Abs(size.Height);
            // initflag is true here, so resizeControl derives the row count from the height.
            this.resizeControl(this.Width, this.Height, true);
        }

        public List<string> addChartlist(string formSn, DataTemplateGridView dataGridView)
        {
            // An existing key returns a new empty list and leaves the stored one alone. Otherwise
            // the new list is stored and returned, so items the caller adds show up in the
            // dictionary.
            List<string> list = new List<string>();
            if (dataGridView.dic_channelChart.Keys.Contains(formSn))
            {
                return list;
            }
            dataGridView.dic_channelChart.Add(formSn, list);
            return list;
        }


        /// <summary>
        /// 根据指定宽高重设控件大小
        /// inflag 为true 表示为通过移动自动调整； ture 行固定
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public Size resizeControl(int width, int height, bool initflag)
        {
            // Returns the size actually used after rounding, and also writes the control height,
            // row height and row count into the config.
            Size size = new Size();
            float singleWidth;
            float singleHeight = 20f;
            // Only visible columns share the width. Hidden columns keep their own widths.
            int ColCount = getGridViewColumnCount();
            // The default row height is 20 and is used when the config holds 0. For example, a
            // height of 205 with 20-pixel rows gives 10 rows.
            if (dataGridView.gridViewConfig.rowHeight != 0)
            {
                singleHeight = dataGridView.gridViewConfig.rowHeight;
            }
            // A grid without columns is given two.
            if (this.ColumnCount == 0)
            {
                this.ColumnCount = 2;
            }
            // For example, a width of 401 over 4 visible columns gives 100.25, and each column
            // gets 100.
            singleWidth = width * 1.0f / ColCount;
            // Suppresses ColumnWidthChanged while the columns are resized here, so the
            // neighbour-compensation logic does not fight these assignments.
            resizeflag = false;
            foreach (DataGridViewColumn c in this.Columns)
            {
                if (c.Visible)
                    c.Width = (int)singleWidth;
            }
            resizeflag = true;
            // Init mode keeps the row height and derives the count from the height; otherwise the
            // count is kept and the rows stretch to the height. For example, 10 rows in 250 pixels
            // gives 25-pixel rows.
            if (initflag)
            {
                // Runs only when at least one full row fits. A height below one row leaves the row
                // count as it was.
                if ((height * 1.0f / singleHeight) >= 1)
                {
                    if (singleHeight == 0) singleHeight = 20;
                    this.RowCount = (int)(height * 1f / singleHeight);
                }
            }
            else
            {
                // A grid with no rows gets 10 before the height is divided among them.
                if (this.RowCount == 0) this.RowCount = 10;
                singleHeight = height * 1.0f / this.RowCount;
            }
            // The row height is truncated before multiplying, and 2 pixels are added. For example,
            // 10 rows of 24.6 give 24 × 10 + 2 = 242.
            int toalHeight = (int)singleHeight * this.Rows.Count;
            toalHeight += +2;
            this.Height = toalHeight;
            foreach (DataGridViewRow r in this.Rows)
            {
                r.Height = (int)singleHeight;
            }
            // Stores the truncated row height and the row count, which resizeParent later uses to
            // size the host.
            dataGridView.gridViewConfig.rowHeight = (int)singleHeight;
            // The returned width is the truncated column width times the visible column count, for
            // example 100 × 4 = 400 for a requested 401.
            size.Width = (int)singleWidth * ColCount;
            size.Height = toalHeight;
            dataGridView.gridViewConfig.rowCount = this.Rows.Count;
            return size;
        }
        #endregion
        #region Com_ReportDataGridView 合并单元格扩展代码

        /// <summary>
        /// 排除合并的单元格
        /// </summary>
        private void ClearCellListSelected()
        {
            // Only blocks that were selected get repainted, and every block's flag is cleared. The
            // repaint is queued, so it runs after the flags are already false.
            foreach (dgvMergeData dgvMD in this.dgvMD_list)
            {
                if (dgvMD.bSelected)
                {
                    foreach (ComDataGridViewCell cdgvc in dgvMD.mergeCell_list)
                    {
                        this.InvalidateCell(this[cdgvc.ColumnIndex, cdgvc.RowIndex]);
                    }
                }
                dgvMD.bSelected = false;
            }
        }

        /// <summary>
        /// Reports whether any block has a cell in the given column. The menu uses it to hide
        /// column insert and delete when the clicked column touches a merge block.
        /// </summary>
        private bool findColumnIndexHasMerge(int iCol)
        {
            //传回的是当前要选择插入或删除行或列

            foreach (dgvMergeData dgvMD in this.dgvMD_list)
            {
                foreach (ComDataGridViewCell cdgv in dgvMD.mergeCell_list)
                {
                    if (cdgv.ColumnIndex == iCol)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// insertRow calls this after Rows.Insert. If the row went in before the clicked row, the
        /// clicked cell's RowIndex has already moved down by one. Blocks whose top row is at or
        /// below that index move down one row, and so do all their cell lists.
        /// </summary>
        private void freshInsertMergeRowIndexBefore(bool isAddFront)
        {
            if (rightMouseClickCell != null)
            {
                int iCurrentIndex = rightMouseClickCell.RowIndex;
                foreach (dgvMergeData dgvMD in this.dgvMD_list)
                {
                    if (dgvMD.leftRow >= iCurrentIndex)
                    {
                        dgvMD.leftRow++;
                        dgvMD.rightRow++;
                        foreach (ComDataGridViewCell cdgv in dgvMD.bottomCell_list)
                        {
                            cdgv.RowIndex++;
                        }
                        foreach (ComDataGridViewCell cdgv in dgvMD.rightCell_list)
                        {
                            cdgv.RowIndex++;
                        }
                        foreach (ComDataGridViewCell cdgv in dgvMD.mergeCell_list)
                        {
                            cdgv.RowIndex++;
                        }
                    }
                }
                //刷新数据格式刷新
                var cellStyle_dic = new Dictionary<string, ComReportDataGridViewCellStyle>();
                var list = new List<string>();
                // Style keys are re-indexed with the insert position as reference. For example,
                // right-click row 3 and insert before: the clicked cell is now on row 4, the
                // threshold is 4 - 2 = 2, and "3--1" becomes "4--1". Insert after keeps the cell
                // on row 3, so keys from row 4 onward move.
                foreach (string key in dataGridView.CellStyle_dic.Keys)
                {
                    // Splitting on the '-' characters and dropping the empty pieces turns "3--1"
                    // into {"3", "1"}.
                    string[] keyValue = key.Split("--".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    var RowIndex = Convert.ToInt32(keyValue[0]);
                    //根据是往上还是往后插入，判断之间是 >=  还是 >
                    var keyRowIndex = isAddFront ? iCurrentIndex - 2 : iCurrentIndex;
                    if (RowIndex > keyRowIndex)
                    {
                        // Moved keys are collected apart from the dictionary because it cannot be
                        // changed while its Keys are enumerated. All old keys are removed before
                        // any new key is added, so a shifted key never meets one that is still
                        // waiting to move.
                        list.Add(key);
                        var newKey = string.Format("{0}--{1}", RowIndex + 1, keyValue[1]);
                        cellStyle_dic.Add(newKey, dataGridView.CellStyle_dic[key]);
                    }
                }
                foreach (var item in list)
                {
                    dataGridView.CellStyle_dic.Remove(item);
                }
                foreach (var key in cellStyle_dic.Keys)
                {
                    dataGridView.CellStyle_dic.Add(key, cellStyle_dic[key]);
                }
            }
        }
        /// <summary>
        /// Called before the row is removed, so the clicked cell's RowIndex is the row being
        /// deleted. Blocks whose top row is at or below it move up one row.
        /// </summary>
        private void freshDeleteMergeRowIndexBefore()
        {
            if (rightMouseClickCell != null)
            {
                int iCurrentIndex = rightMouseClickCell.RowIndex;
                foreach (dgvMergeData dgvMD in this.dgvMD_list)
                {
                    if (dgvMD.leftRow >= iCurrentIndex)
                    {
                        dgvMD.leftRow--;
                        dgvMD.rightRow--;
                        foreach (ComDataGridViewCell cdgv in dgvMD.bottomCell_list)
                        {
                            cdgv.RowIndex--;
                        }
                        foreach (ComDataGridViewCell cdgv in dgvMD.rightCell_list)
                        {
                            cdgv.RowIndex--;
                        }
                        foreach (ComDataGridViewCell cdgv in dgvMD.mergeCell_list)
                        {
                            cdgv.RowIndex--;
                        }
                    }
                }
                //刷新数据格式刷新
                var cellStyle_dic = new Dictionary<string, ComReportDataGridViewCellStyle>();
                var list = new List<string>();
                foreach (string key in dataGridView.CellStyle_dic.Keys)
                {
                    string[] keyValue = key.Split("--".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    var RowIndex = Convert.ToInt32(keyValue[0]);
                    // For example, deleting row 3 drops "3--1", turns "5--1" into "4--1" and
                    // leaves "2--1" as it is.
                    if (RowIndex >= iCurrentIndex)
                    {
                        list.Add(key);
                        //当行删除的时候，从这一行开始后的都要纠正，而不是从下一行开始
                        if (RowIndex != iCurrentIndex)
                        {
                            var newKey = string.Format("{0}--{1}", RowIndex - 1, keyValue[1]);
                            cellStyle_dic.Add(newKey, dataGridView.CellStyle_dic[key]);
                        }
                    }
                }
                foreach (var item in list)
                {
                    dataGridView.CellStyle_dic.Remove(item);
                }
                // New keys overwrite an existing key instead of adding a duplicate.
                foreach (var key in cellStyle_dic.Keys)
                {
                    if (dataGridView.CellStyle_dic.ContainsKey(key))
                    {
                        dataGridView.CellStyle_dic[key] = cellStyle_dic[key];
                    }
                    else
                    {
                        dataGridView.CellStyle_dic.Add(key, cellStyle_dic[key]);
                    }
                }
            }
        }
        /// <summary>
        /// The column form of the row-insert shift. It runs after Columns.Insert, so inserting
        /// before the clicked column has already moved the clicked cell one column to the right,
        /// and the same minus-2 threshold applies to the column part of each key.
        /// </summary>
        private void freshInsertMergeColumnIndexBefore(bool isAddFront)
        {
            if (rightMouseClickCell != null)
            {
                int iCurrentIndex = rightMouseClickCell.ColumnIndex;
                foreach (dgvMergeData dgvMD in this.dgvMD_list)
                {
                    if (dgvMD.topCol >= iCurrentIndex)
                    {
                        dgvMD.topCol++;
                        dgvMD.bottomCol++;
                        foreach (ComDataGridViewCell cdgv in dgvMD.bottomCell_list)
                        {
                            cdgv.ColumnIndex++;
                        }
                        foreach (ComDataGridViewCell cdgv in dgvMD.rightCell_list)
                        {
                            cdgv.ColumnIndex++;
                        }
                        foreach (ComDataGridViewCell cdgv in dgvMD.mergeCell_list)
                        {
                            cdgv.ColumnIndex++;
                        }
                    }
                }
                //刷新数据格式刷新
                var cellStyle_dic = new Dictionary<string, ComReportDataGridViewCellStyle>();
                var list = new List<string>();
                foreach (string key in dataGridView.CellStyle_dic.Keys)
                {
                    string[] keyValue = key.Split("--".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // The second part of each key is the column. The row part is copied unchanged
                    // into the new key.
                    var ColumnIndex = Convert.ToInt32(keyValue[1]);
                    //根据是往上还是往后插入，判断之间是 >=  还是 >
                    var keyRowIndex = isAddFront ? iCurrentIndex - 2 : iCurrentIndex;
                    if (ColumnIndex > keyRowIndex)
                    {
                        list.Add(key);
                        var newKey = string.Format("{0}--{1}", keyValue[0], ColumnIndex + 1);
                        cellStyle_dic.Add(newKey, dataGridView.CellStyle_dic[key]);
                    }
                }
                foreach (var item in list)
                {
                    dataGridView.CellStyle_dic.Remove(item);
                }
                foreach (var key in cellStyle_dic.Keys)
                {
                    dataGridView.CellStyle_dic.Add(key, cellStyle_dic[key]);
                }
            }
        }

        /// <summary>
        /// The column form of the row-delete shift. It runs before the column is removed: the key
        /// for the deleted column is dropped and keys to its right move one column left.
        /// </summary>
        private void freshDeleteMergeColumnIndexBefore()
        {
            if (rightMouseClickCell != null)
            {
                int iCurrentIndex = rightMouseClickCell.ColumnIndex;
                foreach (dgvMergeData dgvMD in this.dgvMD_list)
                {
                    if (dgvMD.topCol >= iCurrentIndex)
                    {
                        dgvMD.topCol--;
                        dgvMD.bottomCol--;
                        foreach (ComDataGridViewCell cdgv in dgvMD.bottomCell_list)
                        {
                            cdgv.ColumnIndex--;
                        }
                        foreach (ComDataGridViewCell cdgv in dgvMD.rightCell_list)
                        {
                            cdgv.ColumnIndex--;
                        }
                        foreach (ComDataGridViewCell cdgv in dgvMD.mergeCell_list)
                        {
                            cdgv.ColumnIndex--;
                        }
                    }
                }
                //刷新数据格式刷新
                var cellStyle_dic = new Dictionary<string, ComReportDataGridViewCellStyle>();
                var list = new List<string>();
                foreach (string key in dataGridView.CellStyle_dic.Keys)
                {
                    string[] keyValue = key.Split("--".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    var ColumnIndex = Convert.ToInt32(keyValue[1]);
                    if (ColumnIndex >= iCurrentIndex)
                    {
                        list.Add(key);
                        //当行删除的时候，从这一行开始后的都要纠正，而不是从下一行开始
                        if (ColumnIndex != iCurrentIndex)
                        {
                            var newKey = string.Format("{0}--{1}", keyValue[0], ColumnIndex - 1);
                            cellStyle_dic.Add(newKey, dataGridView.CellStyle_dic[key]);
                        }
                    }
                }
                foreach (var item in list)
                {
                    dataGridView.CellStyle_dic.Remove(item);
                }
                foreach (var key in cellStyle_dic.Keys)
                {
                    if (dataGridView.CellStyle_dic.ContainsKey(key))
                    {
                        dataGridView.CellStyle_dic[key] = cellStyle_dic[key];
                    }
                    else
                    {
                        dataGridView.CellStyle_dic.Add(key, cellStyle_dic[key]);
                    }
                }
            }
        }
        /// <summary>
        /// Reports whether any block has a cell in the given row. The menu uses it to hide row
        /// insert and delete when the clicked row touches a merge block.
        /// </summary>
        private bool findRowIndexHasMerge(int iRow)
        {
            //传回的是当前要选择插入或删除行或列

            foreach (dgvMergeData dgvMD in this.dgvMD_list)
            {
                foreach (ComDataGridViewCell cdgv in dgvMD.mergeCell_list)
                {
                    if (cdgv.RowIndex == iRow)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the position in dgvMD_list of the first block that holds a cell at the same row
        /// and column, or -1 when none does.
        /// </summary>
        private int findInMergeBlock(DataGridViewCell aCell)
        {
            int i = 0;
            foreach (dgvMergeData dgvMD in this.dgvMD_list)
            {
                if (this.isContain(dgvMD.mergeCell_list, aCell))
                    return i;
                i++;
            }
            return -1;
        }
        /// <summary>
        /// Compares by row and column, because the block lists store ComDataGridViewCell
        /// coordinates rather than the grid's own cell objects.
        /// </summary>
        private bool isContain(List<ComDataGridViewCell> cellList, DataGridViewCell aCell)
        {
            foreach (ComDataGridViewCell cell in cellList)
            {
                if (cell.ColumnIndex == aCell.ColumnIndex && cell.RowIndex == aCell.RowIndex)
                    return true;
            }
            return false;
        }
        private void InvalidateMergeRow()
        {
            // Collects each row used by a block once, then invalidates those rows.
            List<int> iRows = new List<int>();
            foreach (dgvMergeData dgvMD in this.dgvMD_list)
            {
                foreach (ComDataGridViewCell t in dgvMD.mergeCell_list)
                {
                    if (!iRows.Contains(t.RowIndex))
                        iRows.Add(t.RowIndex);
                }
            }
            if (iRows.Count > 0)
            {
                foreach (int i in iRows)
                {
                    this.InvalidateRow(i);
                }
            }
        }
        /// <summary>
        /// Wraps text by inserting line breaks, then draws it in one call at x, y.
        /// </summary>
        private void DrawStringInWidth(string s, int max_width, Graphics g, System.Drawing.Font fnt, System.Drawing.Brush br, int x, int y, System.Drawing.StringFormat sFormat)
        {
            if (s == null) { return; }

            StringBuilder sb = new StringBuilder();
            int line_start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                sb.Append(s[i]);
                // Measures the text from line_start through character i. When it reaches
                // max_width, a break goes after character i, so the character that crosses the
                // width stays on the current line.
                if (g.MeasureString(s.Substring(line_start, i - line_start + 1), fnt).Width >= max_width)
                {//判断是否超出指定长度/宽度
                    sb.AppendLine();//追加一个换行符
                    line_start = i + 1;//line_start 记录下一行字符串开始的字符位置
                }
            }
            g.DrawString(sb.ToString(), fnt, br, x, y, sFormat);//绘制字符串
        }
        /// <summary>
        /// 由DataGridView的mergeData计算在DataGridView中的位置
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="dgvMD"></param>
        /// <returns></returns>
        public System.Drawing.Rectangle calcRectangleInDGVWithdgvMergeData(DataGridView dgv, dgvMergeData dgvMD)
        {
            System.Drawing.Rectangle result = System.Drawing.Rectangle.Empty;

            System.Drawing.Rectangle exLeftUpCR = dgv.GetCellDisplayRectangle(dgvMD.topCol, dgvMD.leftRow, false);
            System.Drawing.Rectangle exRightDownCR = dgv.GetCellDisplayRectangle(dgvMD.bottomCol, dgvMD.rightRow, false);

            result.X = exLeftUpCR.X;
            result.Y = exLeftUpCR.Y;
            // For example, a top-left cell at (10,20) sized 50×23 and a bottom-right cell at
            // (110,43) sized 50×23 give a rectangle at (10,20) sized 150×46.
            result.Width = exRightDownCR.Left - exLeftUpCR.Left + exRightDownCR.Width;
            result.Height = exRightDownCR.Top - exLeftUpCR.Top + exRightDownCR.Height;

            return result;
        }
        /// <summary>
        /// 检查是否要合并的单元格是否能合并
        /// </summary>
        /// <param name="argDgv">DataGridView</param>
        /// <param name="aleadyMergeList">已经在合并块中的Cell</param>
        /// <param name="argDgvMD">合并块数据</param>
        /// <returns></returns>
        private int isCanMerage(DataGridView argDgv, List<DataGridViewCell> aleadyMergeList, dgvMergeData argDgvMD)
        {
            int sameCountCol = 0;
            int bufInt = -1;
            int theSameNum = -1;
            int iCount = argDgv.SelectedCells.Count;
            if (iCount <= 1)
                return 1;

            List<int> rowIndexList = new List<int>();
            List<int> colIndexList = new List<int>();
            foreach (DataGridViewCell cell in argDgv.SelectedCells)
            {
                rowIndexList.Add(cell.RowIndex);
                colIndexList.Add(cell.ColumnIndex);
                // The candidate cells are the selected cells plus any cells of already-merged
                // blocks that are not selected, so merging over a block takes in the whole block.
                if (argDgvMD != null)
                    argDgvMD.mergeCell_list.Add(new ComDataGridViewCell(cell.RowIndex, cell.ColumnIndex));
            }
            if (aleadyMergeList != null)
                foreach (DataGridViewCell cell in aleadyMergeList)
                {
                    // Contains compares cell objects. The already-merged list is built from
                    // this[col,row], which returns the grid's own cells, so a cell that is both
                    // selected and in the block is added once.
                    if (!argDgv.SelectedCells.Contains(cell))
                    {
                        rowIndexList.Add(cell.RowIndex);
                        colIndexList.Add(cell.ColumnIndex);
                        if (argDgvMD != null)
                            argDgvMD.mergeCell_list.Add(new ComDataGridViewCell(cell.RowIndex, cell.ColumnIndex));
                    }
                }
            // Rows and columns are sorted separately, so the first and last entries give the
            // block's bounds.
            rowIndexList.Sort();
            colIndexList.Sort();
            bufInt = rowIndexList[0];
            theSameNum = colIndexList[0];

            #region ++++++++++++++++++++++++++++++++++++++++++++
            // Walks upward from the smallest row, one step per cell. A missing row below the
            // largest returns -3. For example, rows [2,2,4,4] fail at row 3.
            foreach (int i in rowIndexList)
            {
                if (!rowIndexList.Contains(bufInt))
                {
                    if (bufInt < rowIndexList[rowIndexList.Count - 1])
                        return -3;
                }
                bufInt++;
            }

            bufInt = rowIndexList[0];
            int rowCellCount = -1;
            // Counts the cells per row and requires every row to match the first row's count. For
            // example, [2,2,3,3] passes with 2 cells per row, and [5,5,5] passes as a single row
            // of 3.
            for (int i = 0; i < rowIndexList.Count; i++)
            {
                bool isLast = (i == rowIndexList.Count - 1);
                if (bufInt == rowIndexList[i])
                {
                    sameCountCol++;
                    if (!isLast)
                        continue;
                }
                else if (isLast)
                {
                    sameCountCol = 1;
                }

                if (rowCellCount == -1)
                {
                    rowCellCount = sameCountCol;
                    bufInt = rowIndexList[i];
                    sameCountCol = 1;
                }
                else if (rowCellCount == sameCountCol)
                {
                    sameCountCol = 1;
                    bufInt = rowIndexList[i];
                }
                else
                {
                    if (argDgvMD != null)
                        argDgvMD.mergeCell_list.Clear();
                    return -1;
                }
            }

            #region ----------------------------------------
            // A shape with one cell per row is accepted only if every column equals the smallest
            // column. For example, rows [2,3,4] in column 0 pass, and any other column returns -2.
            if (rowCellCount < 2)
            {
                sameCountCol = 0;
                int i = 0;
                for (i = 0; i < colIndexList.Count; i++)
                {
                    if (theSameNum == colIndexList[i])
                        sameCountCol++;
                    else
                        break;
                }
                if (sameCountCol < 2 || i != colIndexList.Count)
                {
                    if (argDgvMD != null)
                        argDgvMD.mergeCell_list.Clear();
                    return -2;
                }
            }
            #endregion ----------------------------------------
            // The bounds are stored, and the last-row and last-column cells are recorded
            // separately. CellPainting draws the bottom and right border lines only on those
            // cells.
            if (argDgvMD != null)
            {
                argDgvMD.rightRow = rowIndexList[rowIndexList.Count - 1];
                argDgvMD.bottomCol = colIndexList[colIndexList.Count - 1];
                argDgvMD.topCol = colIndexList[0];
                argDgvMD.leftRow = rowIndexList[0];
                foreach (ComDataGridViewCell cdgvc in argDgvMD.mergeCell_list)
                {
                    if (cdgvc.RowIndex == argDgvMD.rightRow)
                    {
                        argDgvMD.bottomCell_list.Add(new ComDataGridViewCell(cdgvc.RowIndex, cdgvc.ColumnIndex));
                    }
                    if (cdgvc.ColumnIndex == argDgvMD.bottomCol)
                    {
                        argDgvMD.rightCell_list.Add(new ComDataGridViewCell(cdgvc.RowIndex, cdgvc.ColumnIndex));
                    }
                }
                // A new block takes a clone of the grid's default font, together with its
                // alignment and fore color.
                argDgvMD.font = argDgv.DefaultCellStyle.Font.Clone() as Font;
                argDgvMD.Alignment = argDgv.DefaultCellStyle.Alignment;
                argDgvMD.ForeColor = argDgv.DefaultCellStyle.ForeColor;
            }
            // t bottom&right used to draw grid
            return 2;
            #endregion ++++++++++++++++++++++++++++++++++++++++++++
        }
        private void tSpMenuItem_SetCellBackColor_Click(object sender, EventArgs e)
        {
            var dialog = new ColorDialog();
            // A cancelled dialog changes nothing.
            DialogResult r = dialog.ShowDialog();
            if (r == DialogResult.OK)
            {
                // Selected blocks keep the color on the block itself, and CellPainting fills with
                // it when the block is not selected.
                foreach (dgvMergeData t in this.dgvMD_list)
                {
                    if (t.bSelected)
                        t.cellBackColor = dialog.Color;
                }
                // Each remembered cell gets the color both on its live Style and in its style
                // entry. A new entry takes a clone of the default font, setFontColor and
                // MiddleLeft alignment, while an existing entry changes only its back color.
                foreach (DataGridViewCell item in lastSelectCellsList)
                {
                    var key = string.Format("{0}--{1}", item.RowIndex, item.ColumnIndex);
                    if (dataGridView.CellStyle_dic == null)
                    {
                        dataGridView.CellStyle_dic = new Dictionary<string, ComReportDataGridViewCellStyle>();
                    }
                    if (!dataGridView.CellStyle_dic.ContainsKey(key))
                    {
                        ComReportDataGridViewCellStyle style = new ComReportDataGridViewCellStyle(this.DefaultCellStyle.Font.Clone() as Font, this.setFontColor, DataGridViewContentAlignment.MiddleLeft, dialog.Color);
                        dataGridView.CellStyle_dic.Add(key, style);
                    }
                    else
                    {
                        var style = dataGridView.CellStyle_dic[key];
                        style.cellBackColor = dialog.Color;
                        dataGridView.CellStyle_dic[key] = style;
                    }
                    item.Style.BackColor = dialog.Color;
                }
            }
        }
        private void tSpMenuItem_mergeCellUnit_Click(object sender, EventArgs e)
        {
            dgvMergeData argDgvMD = new dgvMergeData();
            List<dgvMergeData> removeBlockList = new List<dgvMergeData>();
            List<DataGridViewCell> compareList = new List<DataGridViewCell>();
            // Cells of every selected block join the candidate set, and those blocks are queued
            // for removal, because the new block will replace them.
            foreach (dgvMergeData t in this.dgvMD_list)
            {
                if (t.bSelected)
                {
                    foreach (ComDataGridViewCell cdgvc in t.mergeCell_list)
                    {
                        compareList.Add(this[cdgvc.ColumnIndex, cdgvc.RowIndex]);
                    }
                    removeBlockList.Add(t);
                }
            }
            int mergeResult = isCanMerage(this, compareList, argDgvMD);
            if (mergeResult == 2)
            {
                // The covered cells are cleared before the block is added. Every row from 0
                // through the block's last row is invalidated, for example rows 0 to 4 for a block
                // ending on row 4.
                argDgvMD.ClearSelectCellValue(this);
                this.dgvMD_list.Add(argDgvMD);
                for (int count = 0; count < argDgvMD.rightRow + 1; count++)
                {
                    this.InvalidateRow(count);
                }
                argDgvMD.bSelected = false;
                // Absorbed blocks are removed only after a successful merge. A failed check leaves
                // dgvMD_list untouched.
                foreach (dgvMergeData t1 in removeBlockList)
                {
                    this.dgvMD_list.Remove(t1);
                }
            }
        }
        #endregion
        #region DataGridView 右键自定义材料块

        private void tSpMenuItem_insertRowAfter_Click(object sender, EventArgs e)
        {
            // The After items pass true and the Before items pass false; the insert methods turn
            // that flag into the target index.
            insertRow(true);

        }

        private void tSpMenuItem_insertRowBefor_Click(object sender, EventArgs e)
        {
            insertRow(false);
        }

        private void tSpMenuItem_insertColumnAfter_Click(object sender, EventArgs e)
        {
            insertColumn(true);
        }

        private void tSpMenuItem_insertColumnBefor_Click(object sender, EventArgs e)
        {
            insertColumn(false);
        }
        /// <summary>
        /// 删除当前列
        /// </summary>
        private void tSpMenuItem_deleteCurentCol_Click(object sender, EventArgs e)
        {
            // Does nothing until a right-click on a cell has set rightMouseClickCell.
            if (rightMouseClickCell == null)
                return;
            int currentColIndex = rightMouseClickCell.ColumnIndex;
            // Blocks and style keys are shifted while the clicked cell still reports the column
            // about to be removed.
            freshDeleteMergeColumnIndexBefore();
            this.Columns[currentColIndex].Dispose();
            this.Columns.RemoveAt(currentColIndex);
            // The host is resized from the remaining visible column widths.
            this.resizeParent();
            this.setCustomTemplate();
        }
        public void setCustomTemplate()
        {
            // Any structural change turns a TW customisation into None. Other template values are
            // left as they are.
            if (this.UC_template.dataTemplate.customTemplate == CustomizationTemplate.TW)
            {
                this.UC_template.dataTemplate.customTemplate = CustomizationTemplate.None;
            }
        }
        private void tSpMenuItem_deleteCurentRow_L0935_Click(object sender, EventArgs e)
        {
            if (rightMouseClickCell == null)
                return;
            // The shift runs before removal, so it sees the index of the row being deleted.
            freshDeleteMergeRowIndexBefore();
            int height = this.Rows[0].Height;
            this.Rows[rightMouseClickCell.RowIndex].Dispose();
            this.Rows.RemoveAt(rightMouseClickCell.RowIndex);

            // Deleting the last row makes resizeParent take the grid off the panel's list and
            // remove its host.
            this.resizeParent();
            this.setCustomTemplate();
        }

        public void deleteRow(int index)
        {
            // Removes a row by index without shifting blocks or style keys. It sizes the host
            // through the overload that takes its width from the config rather than from the
            // columns.
            int height = this.Rows[0].Height;
            this.Rows[index].Dispose();
            this.Rows.RemoveAt(index);
            this.resizeParent(this);
        }
        private void tSpMenuItem_freeData_Click(object sender, EventArgs e)
        {
            // Opens a modal FormData dialog in Free mode and disposes it once it closes.
            using (FormData formD = new FormData(this, GridViewType.Free))
            {
                formD.ShowDialog();
            }
        }

        private void tSpMenuItem_fixedData_Click(object sender, EventArgs e)
        {
            // Opens a modal FormTemplateData dialog in Fixed mode and disposes it once it closes.
            using (FormTemplateData formD = new FormTemplateData(this, GridViewType.Fixed))
            {
                formD.ShowDialog();
            }
        }

        private void tSpMenuItem_delete_Click(object sender, EventArgs e)
        {
            int i = 0;
            string key = null;
            // The grid's position in the page's grid list, as a string, is the key of its entry in
            // the chart map. It must be found before disposeResource removes the grid from that
            // list.
            foreach (Com_ReportDataGridView item in com_reportPanel.dataTemplatePage.manageObjList.list_gridView)
            {
                if (item == this)
                {
                    key = i.ToString();
                    break;
                }
                i++;
            }
            // The chart map belongs to the template on the bottom tab control's selected page.
            var tabPage = (fm.UC_tab_bottomn.tabControl_bottom.SelectedTab as Com_TabPage);
            var aUc_Template = tabPage.UC_template;
            if (aUc_Template != null)
            {
                if (aUc_Template.dic_chartSnToNameList.ContainsKey(key))
                {
                    aUc_Template.dic_chartSnToNameList.Remove(key);
                }
            }
            this.disposeResource();

        }

        public void disposeResource()
        {
            //for undo redo  删除前做备份
            if (dataGridView.gridViewType == GridViewType.Fixed)
            {
                // Grids of Fixed type push a copy of their data into an undo/redo command before
                // teardown.
                var redoData = this.dataGridView.CopyData();
                fm.redoUndoFun.operateGridViewCommand(redoData, "delete GridView");
            }
            // disposeHandle reads dataGridView, so it has to run before disposeObj sets that field
            // to null.
            this.disposeHandle();
            this.disposeObj();
            // The host is taken off the panel and the grid off the page list, so neither is laid
            // out or looked up again.
            this.com_reportPanel.Controls.Remove(this.UC_Drag_Drop_obj);
            this.com_reportPanel.dataTemplatePage.manageObjList.list_gridView.Remove(this);
            this.setCustomTemplate();
        }
        public void disposeObj()
        {
            // Removes every subscription that initEvent added, in the same groups.
            this.LostFocus -= this.Com_ReportDataGridView_LostFocus;
            this.Enter -= this.Com_ReportDataGridView_Enter;    //修正输入焦点，以使字体修改属性生效
            this.fontSetEvent(false);
            this.fm.convertTemp.EventConvertSystemTempStander -= aFunction_convertTempEvent;
            ControlMover.DisposeMoveInParent(this, this.UC_Drag_Drop_obj, this.com_reportPanel, Direction.Any);
            // The template font is disposed here; the cell font stays with the grid, which Mono
            // still lays out and paints after it is taken off its page.
            this.dataGridView.gridViewConfig.defaultCellStyle.Dispose();
            // After this call dataGridView is null, so methods that read it, such as the menu
            // Opening handler or resizeParent, must not run on this instance again.
            this.dataGridView.gridViewConfig = null;
            this.dataGridView = null;
            this.contextMenuStrip_GridView.Dispose();
            // Removes the child controls, including the overlay editor.
            this.Controls.Clear();
        }

        /// <summary>
        /// 删除之前，把显示当前表中涉及到的所有通道的曲线取消掉
        /// </summary>
        public void disposeHandle()
        {
            FormAnalysis fAnalysis = null;
            // Each analysis window listed by serial is looked up. For each one found, this grid's
            // window handle is removed as a message handler on that window's channel.
            foreach (string fAnalysisSn in dataGridView.list_fAnalysis)
            {

                fAnalysis = fm.aFunction.getfAnalysisBySn(fAnalysisSn);
                if (fAnalysis != null)
                {
                    //通道只绑定10个handle事件，所有存储C窗口得列表，通过把隐藏的窗口显示，绑定handle，然后删除
                    FrameWork.FrameWork.RemoveChannelMsgHandler(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, Handle);
                }
            }
        }

        public int getGridViewColumnCount()
        {
            // Counts only visible columns; resizeControl divides the width by this number.
            int col = this.Columns.Count;
            foreach (DataGridViewColumn c in Columns)
            {
                if (!c.Visible)
                    col--;
            }
            return col;
        }

        public int getGridViewColumnCount1()
        {
            // Counts every column, hidden ones included.
            int col = this.Columns.Count;
            return col;
        }

        private void Com_ReportDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Width changes made by resizeControl and changes before any left-click on a cell are
            // ignored.
            if (!resizeflag)
            {
                return;
            }
            if (leftMouseClickCell == null)
            {
                return;
            }
            //左键点击的时候触发移动
            int oldWidth = Columns.GetColumnsWidth(System.Windows.Forms.DataGridViewElementStates.Visible);
            getGridViewColumnCount1();
            int disWidth = oldWidth - this.Width;
            int colIndex = leftMouseClickCell.ColumnIndex;
            if (disWidth > 0)
            {
                // When the dragged column is the last, its own change is reversed, since no
                // neighbour can absorb it.
                if (Columns.Count <= colIndex + 1)
                {
                    Columns[colIndex].Width -= disWidth;
                    return;
                }
                if (disWidth > Columns[colIndex + 1].Width)
                {
                    Columns[colIndex].Width = Columns[colIndex].Width - (disWidth - Columns[colIndex + 1].Width);
                }
                int nextWidth = Columns[colIndex + 1].Width - disWidth;
                // The neighbour never drops below 5 pixels. Whatever it cannot give up is taken
                // back from the dragged column.
                if (nextWidth < 5)
                {
                    Columns[colIndex].Width = Columns[colIndex].Width - (5 - nextWidth);
                    nextWidth = 5;
                }
                if (Columns.Count > colIndex + 1)
                {
                    // Setting the neighbour raises this handler again. That call sees a difference
                    // of 0 and subtracts nothing.
                    Columns[colIndex + 1].Width = nextWidth;
                }
            }
            else
            {
                if (Columns.Count > colIndex + 1)
                {
                    // When a column is narrowed, the difference is negative, so the neighbour
                    // grows by the same amount.
                    Columns[colIndex + 1].Width -= disWidth;
                }
                else
                {
                    if (colIndex == Columns.Count - 1)
                    {
                        Columns[colIndex].Width -= disWidth;
                    }
                }
            }

        }

        private void Com_ReportDataGridView_LostFocus(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip_GridView_Opening(object sender, CancelEventArgs e)
        {
            // Visibility is rebuilt from scratch on each opening. The merge item starts hidden and
            // the structure items start shown.
            tSpMenuItem_mergeCellUnit_L20085.Visible = false;

            //根据当前表格的内容对可插入的项做隐藏

            //默认：初始化的时候就设置为初始化格式
            tSpMenuItem_freeData_L0936.Visible = true;
            tSpMenuItem_deleteCurentCol_L1039.Visible = true;
            tSpMenuItem_deleteCurentRow_L0935.Visible = true;
            tSpMenuItem_insertRowAfter_L0932.Visible = true;
            tSpMenuItem_insertRowBefor_L0931.Visible = true;
            tSpMenuItem_insertColumnAfter_L0934.Visible = true;
            tSpMenuItem_insertColumnBefor_L0933.Visible = true;
            tSpSeparator_blank2.Visible = false;
            //针对固定分框
            switch (dataGridView.gridViewType)
            {
                // Init grids show the fixed-data item only when they have at least two columns.
                case GridViewType.Init:
                    tSpMenuItem_deleteCurentRow_L0935.Visible = true;
                    tSpSeparator_blank2.Visible = true;
                    tSpMenuItem_fixedData_L0937.Visible = (this.ColumnCount < 2) ? false : true;

                    break;
                // Fixed grids hide every structure command and free-data entry.
                case GridViewType.Fixed:
                    tSpMenuItem_freeData_L0936.Visible = false;
                    tSpMenuItem_mergeCellUnit_L20085.Visible = false;
                    tSpMenuItem_deleteCurentCol_L1039.Visible = false;
                    tSpMenuItem_deleteCurentRow_L0935.Visible = false;
                    tSpMenuItem_insertRowAfter_L0932.Visible = false;
                    tSpMenuItem_insertRowBefor_L0931.Visible = false;
                    tSpMenuItem_insertColumnAfter_L0934.Visible = false;
                    tSpMenuItem_insertColumnBefor_L0933.Visible = false;
                    tSpSeparator_blank2.Visible = false;
                    break;
                case GridViewType.Free:
                    tSpMenuItem_fixedData_L0937.Visible = false;
                    tSpMenuItem_deleteCurentRow_L0935.Visible = true;
                    tSpMenuItem_insertRowAfter_L0932.Visible = true;
                    tSpMenuItem_insertRowBefor_L0931.Visible = true;
                    tSpMenuItem_insertColumnAfter_L0934.Visible = true;
                    tSpMenuItem_insertColumnBefor_L0933.Visible = true;
                    tSpSeparator_blank2.Visible = true;
                    break;
                default:
                    break;
            }
            //针对合并块处理
            if (dgvMD_list.Count > 0)
            {
                tSpMenuItem_fixedData_L0937.Visible = false;
                if (rightMouseClickCell != null)
                {
                    bool hasMerge = findColumnIndexHasMerge(rightMouseClickCell.ColumnIndex);
                    if (hasMerge)
                    {

                        tSpMenuItem_deleteCurentCol_L1039.Visible = false;
                        tSpMenuItem_insertColumnAfter_L0934.Visible = false;
                        tSpMenuItem_insertColumnBefor_L0933.Visible = false;
                    }
                    hasMerge = findRowIndexHasMerge(rightMouseClickCell.RowIndex);
                    if (hasMerge)
                    {
                        tSpMenuItem_deleteCurentRow_L0935.Visible = false;
                        tSpMenuItem_insertRowAfter_L0932.Visible = false;
                        tSpMenuItem_insertRowBefor_L0931.Visible = false;
                    }
                }

            }
            // A throwaway block used only to test whether the current selection can merge. The
            // merge command builds its own block.
            dgvMergeData argDgvMD = new dgvMergeData();
            List<dgvMergeData> removeBlockList = new List<dgvMergeData>();
            List<DataGridViewCell> compareList = new List<DataGridViewCell>();
            foreach (dgvMergeData t in this.dgvMD_list)
            {
                if (t.bSelected)
                {
                    foreach (ComDataGridViewCell cdgvc in t.mergeCell_list)
                    {
                        compareList.Add(this[cdgvc.ColumnIndex, cdgvc.RowIndex]);
                    }
                    removeBlockList.Add(t);
                }
            }

            int mergeResult = isCanMerage(this, compareList, argDgvMD);
            // The merge item appears only when the check returns 2 and the grid is not Fixed.
            if (mergeResult == 2 && dataGridView.gridViewType != GridViewType.Fixed)
            {
                tSpMenuItem_mergeCellUnit_L20085.Visible = true;
            }

            //合并块内部
            if (rightMouseClickCell != null)
            {
                // Inside a block, every structure item and the merge item are hidden.
                // rightMouseClickCell is cleared, so the structure commands do nothing until the
                // next right-click on an ordinary cell.
                int iMergeIndex = findInMergeBlock(rightMouseClickCell);
                if (iMergeIndex != -1)
                {

                    tSpMenuItem_freeData_L0936.Visible = false;
                    tSpMenuItem_deleteCurentCol_L1039.Visible = false;
                    tSpMenuItem_deleteCurentRow_L0935.Visible = false;
                    tSpMenuItem_insertRowAfter_L0932.Visible = false;
                    tSpMenuItem_insertRowBefor_L0931.Visible = false;
                    tSpMenuItem_insertColumnAfter_L0934.Visible = false;
                    tSpMenuItem_insertColumnBefor_L0933.Visible = false;
                    tSpSeparator_blank2.Visible = false;
                    tSpMenuItem_mergeCellUnit_L20085.Visible = false;
                    rightMouseClickCell = null;
                }
            }

        }
        /// <summary>
        /// 窗口大小发生变化时调用
        /// </summary>
        /// <param name="com_reportGridView"></param>
        public void resizeParent(Com_ReportDataGridView com_reportGridView)
        {
            //初始化时,Rows.Count为0.需根据配置设置行高。rows发生变化时根据行rows 重设控件高度

            int rowheight = com_reportGridView.dataGridView.gridViewConfig.rowHeight;
            // Host height is the row count times the config row height plus a margin on both
            // sides. For example, 10 rows of 20 with a margin of 4 gives 208. The width comes from
            // the config size, not from the columns.
            Size size = com_reportGridView.dataGridView.gridViewConfig.size;
            this.UC_Drag_Drop_obj.Height = Rows.Count * rowheight + UC_Drag_Drop_obj.margin.Height * 2;
            int nwidth = size.Width;
            this.UC_Drag_Drop_obj.Width = nwidth + UC_Drag_Drop_obj.margin.Width * 2;
            // A grid with no rows is taken off the page list, and its host is removed from the
            // panel.
            if (Rows.Count == 0)
            {
                this.com_reportPanel.dataTemplatePage.manageObjList.list_gridView.Remove(this);
                this.com_reportPanel.Controls.Remove(this.UC_Drag_Drop_obj);
            }
        }

        public void resizeParent()
        {
            //初始化时,Rows.Count为0.需根据配置设置行高。rows发生变化时根据行rows 重设控件高度

            int rowheight = this.dataGridView.gridViewConfig.rowHeight;
            Size size = this.dataGridView.gridViewConfig.size;
            // Host height follows the same rule as the other overload.
            this.UC_Drag_Drop_obj.Height = Rows.Count * rowheight + UC_Drag_Drop_obj.margin.Height * 2;
            int totalWidth = 0;
            int nwidth = size.Width;
            // The width is the sum of the visible column widths. For example, columns of 100, 100
            // and 80 plus one hidden column, with a margin of 4, give 288.
            for (int i = 0; i < ColumnCount; i++)
            {
                nwidth = Columns[i].Visible ? Columns[i].Width : 0;
                totalWidth += nwidth;
            }
            this.UC_Drag_Drop_obj.Width = totalWidth + UC_Drag_Drop_obj.margin.Width * 2;
            if (Rows.Count == 0)
            {
                this.com_reportPanel.dataTemplatePage.manageObjList.list_gridView.Remove(this);
                this.com_reportPanel.Controls.Remove(this.UC_Drag_Drop_obj);
            }
        }

        public void resizeParentEx(Com_ReportDataGridView com_reportGridView)
        {
            // Forwards to the overload that takes the width from the config size.
            resizeParent(com_reportGridView);
        }
        /// <summary>
        /// 添加行
        /// </summary>
        /// <param name="flag_after">是否在当前行之后添加行</param>
        public void insertRow(bool flag_after)
        {
            if (rightMouseClickCell == null)
                return;
            int height = this.Rows[0].Height;
            DataGridViewRow row = new DataGridViewRow();
            // The new row copies the height of the grid's current row, which may differ from the
            // right-clicked one.
            row.Height = this.CurrentRow.Height;
            // For example, a right-click on row 3 inserts at 4 when adding after, and at 3 when
            // adding before, which pushes the old row 3 down.
            int insertIndex = flag_after ? (this.rightMouseClickCell.RowIndex + 1) : this.rightMouseClickCell.RowIndex;
            Rows.Insert(insertIndex, row);
            this.resizeParent();
            this.setCustomTemplate();
            // Called after the insert. The flag passed is true when adding before, which selects
            // the minus-2 threshold for the style keys.
            freshInsertMergeRowIndexBefore(!flag_after);
        }

        public void insertColumn(bool flag_after)
        {
            if (rightMouseClickCell == null)
                return;
            int insertColumnIndex = this.getColumnIndex(flag_after);
            // The new column is a clone of the right-clicked column, so it keeps that column's
            // settings.
            this.Columns.Insert(insertColumnIndex, (DataGridViewColumn)this.Columns[rightMouseClickCell.ColumnIndex].Clone());
            this.resizeParent();
            // Adding a column always turns the grid's type into Free.
            this.dataGridView.gridViewType = GridViewType.Free;
            this.setCustomTemplate();
            freshInsertMergeColumnIndexBefore(!flag_after);
        }

        public int getColumnIndex(bool flag_after)
        {
            int incre = flag_after ? 1 : 0;
            // For example, a right-click on column 2 gives 3 for after and 2 for before.
            return rightMouseClickCell.ColumnIndex + incre;
        }
        public int getGroupColumnIndex(int index)
        {
            // Pairs each column with its neighbour in a group of two. For example, 3 maps to 2 and
            // 4 maps to 5.
            int remainder = index % 2;
            if (remainder == 1)
            {
                return index - 1;
            }
            else
            {
                return index + 1;
            }
        }
        /// <summary>
        /// 循环绘制每一个单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Com_ReportDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            DataGridView dgv = sender as DataGridView;
            // Only body cells are handled. Every cell of every block is painted here, and the
            // default painting is skipped for it.
            if (e.RowIndex != -1 && dgvMD_list != null)
            {
                //画边框
                using (SolidBrush brush = new SolidBrush(this.GridColor))
                using (Pen pen = new Pen(brush))
                {
                    foreach (dgvMergeData dgvMD in this.dgvMD_list)
                    {
                        DataGridViewCell dgvC = dgv[e.ColumnIndex, e.RowIndex];
                        // Each block is tested in turn, so a cell listed in more than one block is
                        // painted once for each of them.
                        if (this.isContain(dgvMD.mergeCell_list, dgvC))
                        {
                            StringFormat aStringFormat = StringFormat.GenericDefault;

                            System.Drawing.Rectangle aMergeRectangle = calcRectangleInDGVWithdgvMergeData(dgv, dgvMD);
                            if (dgvMD.bSelected)
                            {
                                // A selected block is filled with the selection back color, one
                                // pixel taller than the cell. An unselected block uses its own
                                // back color. The interior grid lines are covered either way, so
                                // the block reads as one cell.
                                using (SolidBrush fillBrush = new SolidBrush(dgv.DefaultCellStyle.SelectionBackColor))
                                {
                                    System.Drawing.Rectangle cR = e.CellBounds;
                                    System.Drawing.Rectangle fillR = new System.Drawing.Rectangle(cR.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height + 1);
                                    e.Graphics.FillRectangle(fillBrush, fillR);
                                }
                            }
                            else
                            {
                                using (SolidBrush fillBrush = new SolidBrush(dgvMD.cellBackColor))
                                {
                                    e.Graphics.FillRectangle(fillBrush, e.CellBounds);
                                }
                            }


                            // Only the block's last-column and last-row cells draw border lines,
                            // one pixel inside the cell so the fill remains visible up to the
                            // edge.
                            if (this.isContain(dgvMD.rightCell_list, dgvC))
                            {
                                //画右边框 //add -1  为了背景色可以全部画出
                                e.Graphics.DrawLine(pen,
                                    e.CellBounds.Right - 1, e.CellBounds.Top,
                                    e.CellBounds.Right - 1, e.CellBounds.Bottom);
                            }
                            if (this.isContain(dgvMD.bottomCell_list, dgvC))
                            {
                                e.Graphics.DrawLine(pen,
                                    e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                    e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                            }
                            // Text is measured wrapped to the block width and centred vertically,
                            // at least 2 pixels from the top. For example, a 46-pixel block with
                            // 18-pixel text gives an offset of 14.
                            SizeF size = e.Graphics.MeasureString(dgvMD.strMergeContent, dgvMD.font, aMergeRectangle.Width);
                            int Y = (int)((aMergeRectangle.Height - size.Height) / 2);
                            Y = Y < 2 ? 2 : Y;
                            int X = aMergeRectangle.X + 1;
                            int lastY = aMergeRectangle.Y + Y;

                            // The x position is an anchor point for the alignment. Near starts 1
                            // pixel inside the left edge, Far ends 2 pixels inside the right edge,
                            // and Center uses the midpoint.
                            aStringFormat.Alignment = StringAlignment.Near;
                            if (dgvMD.Alignment == DataGridViewContentAlignment.MiddleRight)
                            {
                                aStringFormat.Alignment = StringAlignment.Far;
                                X = aMergeRectangle.X + aMergeRectangle.Width - 2;
                            }
                            else if (dgvMD.Alignment == DataGridViewContentAlignment.MiddleCenter)
                            {
                                aStringFormat.Alignment = StringAlignment.Center;
                                X = aMergeRectangle.X + ((aMergeRectangle.Width - 2) / 2);
                            }

                            // The whole block's text is drawn at the block's coordinates from
                            // within each covered cell. Selected blocks use the selection fore
                            // color.
                            if (dgvMD.bSelected)
                            {
                                SolidBrush foreBrush = new SolidBrush(dgv.DefaultCellStyle.SelectionForeColor);
                                //去掉地量可能引起的文字超宽现象
                                DrawStringInWidth(dgvMD.strMergeContent, aMergeRectangle.Width, e.Graphics, dgvMD.font,
                                    foreBrush, X, lastY, aStringFormat);
                            }
                            else
                            {
                                DrawStringInWidth(dgvMD.strMergeContent, aMergeRectangle.Width, e.Graphics, dgvMD.font,
                                    Brushes.Black, X, lastY, aStringFormat);
                            }
                            // Marking the event handled stops the grid from painting the cell's
                            // own value and borders over the block.
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        #endregion
        #region 复制到剪切板
        protected override void WndProc(ref Message message)
        {

            // These two message ids pass their WParam and LParam, as ints, to the main form's
            // cell-value handler with Edit.Modified. They are consumed and not passed to the base
            // grid.
            if (message.Msg == 1167 || message.Msg == 1125)
            {
                this.fm.operateGridView.operateGridViewCellValue(this, (int)message.WParam, (int)message.LParam, Edit.Modified);
                return;
            }

            base.WndProc(ref message);
        }

        private void tSpMenuItem_copyTo_Click(object sender, EventArgs e)
        {
            // Copies only when cells are selected. The clipboard receives the plain text of the
            // selection, without header text.
            if (this.GetCellCount(DataGridViewElementStates.Selected) > 0)
            {
                try
                {
                    // Add the selection to the clipboard.
                    Clipboard.SetDataObject(this.GetClipboardContent().GetData(DataFormats.Text).ToString());
                }
                catch (ExternalException)
                {
                }
            }
        }
        #endregion


        /// <summary>
        /// 温度单位发生改变时触发
        /// </summary>
        private void aFunction_convertTempEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {

        }




        /// <summary>
        /// 检查对象是否是当前激活状态
        /// </summary>
        /// <returns></returns>
        public bool checkEditRichTextBox()
        {
            // Performs the same two tests as checkReportDataGridView. It gates every toolbar
            // handler, because all grids receive the shared toolbar events.
            if (this.fm.dfm.curObject.UC_Drag_Drop_obj != this.UC_Drag_Drop_obj)
            {
                return false;
            }
            if (this.fm.dfm.curObject.reportDataGridView != this)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 文本居中
        /// </summary>
        private void tSpBtn_font_center_Click(object sender, EventArgs e)
        {
            if (!this.checkEditRichTextBox())
            {
                return;
            }
            // The three alignment buttons act as one group: exactly one is checked.
            this.fm.tSpBtn_font_center_L0171.Checked = true;
            this.fm.tSpBtn_font_right_L0172.Checked = false;
            this.fm.tSpBtn_font_lift_L0170.Checked = false;
            this.SelectionAlignment = DataGridViewContentAlignment.MiddleCenter;
            fontSet();
        }

        /// <summary>
        /// 文本右对齐
        /// </summary>
        private void tSpBtn_font_right_Click(object sender, EventArgs e)
        {
            if (!this.checkEditRichTextBox())
            {
                return;
            }
            this.fm.tSpBtn_font_center_L0171.Checked = false;
            this.fm.tSpBtn_font_right_L0172.Checked = true;
            this.fm.tSpBtn_font_lift_L0170.Checked = false;
            this.SelectionAlignment = DataGridViewContentAlignment.MiddleRight;
            fontSet();
        }

        /// <summary>
        /// 文本左对齐
        /// </summary>
        private void tSpBtn_font_lift_Click(object sender, EventArgs e)
        {
            if (!this.checkEditRichTextBox())
            {
                return;
            }
            this.fm.tSpBtn_font_center_L0171.Checked = false;
            this.fm.tSpBtn_font_right_L0172.Checked = false;
            this.fm.tSpBtn_font_lift_L0170.Checked = true;
            this.SelectionAlignment = DataGridViewContentAlignment.MiddleLeft;
            fontSet();
        }

        /// <summary>
        /// 下划线
        /// </summary>
        private void tSpBtn_font_underline_Click(object sender, EventArgs e)
        {
            if (!this.checkEditRichTextBox())
            {
                return;
            }
            // Toggles the button state. fontSet then rebuilds the style from all three style
            // buttons.
            this.fm.tSpBtn_font_underline_L0169.Checked = this.fm.tSpBtn_font_underline_L0169.Checked ? false : true;
            this.fontSet();
        }

        /// <summary>
        /// 斜体
        /// </summary>
        private void tSpBtn_font_italic_Click(object sender, EventArgs e)
        {
            if (!this.checkEditRichTextBox())
            {
                return;
            }

            this.fm.tSpBtn_font_italic_L0168.Checked = this.fm.tSpBtn_font_italic_L0168.Checked ? false : true;
            this.fontSet();
        }

        /// <summary>
        /// 文字颜色
        /// </summary>
        private void tSpBtn_Font_Color_Click(object sender, EventArgs e)
        {
            if (!this.checkEditRichTextBox())
            {
                return;
            }
            // fontSet runs even when the dialog is cancelled, and then reapplies the toolbar state
            // with the previous color.
            DialogResult result = this.fm.colorDialog_FontColor.ShowDialog();

            if (result == DialogResult.OK)
            {
                this.setFontColor = this.fm.colorDialog_FontColor.Color;
            }
            this.fontSet();
        }

        /// <summary>
        /// 点击加粗按钮 ctrl + B
        /// </summary>
        private void tSpBtn_font_bold_Click(object sender, EventArgs e)
        {
            if (!this.checkEditRichTextBox())
            {
                return;
            }
            this.fm.tSpBtn_font_bold_L02721.Checked = this.fm.tSpBtn_font_bold_L02721.Checked ? false : true;
            this.fontSet();
        }

        /// <summary>
        /// 字体大小发生改变
        /// </summary>
        private void tSpComBox_fontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The active-grid check is left to fontSet, since every grid receives this event.
            this.fontSet();
        }

        /// <summary>
        /// 字体类型发生变化
        /// </summary>
        private void tSpComBox_fontSlype_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.fontSet();
        }

        private void fontSetEx()
        {
            if (!this.checkReportDataGridView())
            {
                return;
            }
            try
            {
                // Sets the whole grid's default font from the family and size, always in regular
                // style, and stores a clone in the config. Any error, such as size text that is
                // not a number, leaves both untouched.
                FontStyle textType = FontStyle.Regular;

                this.DefaultCellStyle.Font = new Font(fm.tSpComBox_fontSlype.Text, Convert.ToSingle(this.fm.tSpComBox_fontSize.Text), textType);
                this.dataGridView.gridViewConfig.defaultCellStyle = (Font)this.DefaultCellStyle.Font.Clone();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 对字体样式的统一设置
        /// </summary>
        private void fontSet()
        {
            if (!this.checkEditRichTextBox())
            {
                return;
            }

            // Underline is assigned first and bold and italic are OR'ed on top, so any combination
            // of the three can result.
            FontStyle textType = FontStyle.Regular;
            if (fm.tSpBtn_font_underline_L0169.Checked)
            {
                textType = FontStyle.Underline;
            }
            if (fm.tSpBtn_font_bold_L02721.Checked)
            {
                textType = FontStyle.Bold | textType;
            }
            if (fm.tSpBtn_font_italic_L0168.Checked)
            {
                textType = FontStyle.Italic | textType;
            }

            // Nothing is applied until some selection has been captured, so an empty snapshot
            // makes this a no-op after the active-grid check.
            if (lastSelectCellsList.Count > 0)
            {

                // Selected blocks take a new font, the current color and the current alignment.
                // CellPainting reads the font and alignment from the block.
                foreach (dgvMergeData dgvMD in this.dgvMD_list)
                {
                    if (dgvMD.bSelected)
                    {
                        // Size text that is not a number makes Convert.ToSingle throw, and nothing
                        // in this method catches it.
                        dgvMD.font = new Font(fm.tSpComBox_fontSlype.Text, Convert.ToSingle(this.fm.tSpComBox_fontSize.Text), textType);
                        dgvMD.ForeColor = this.setFontColor;
                        dgvMD.Alignment = this.SelectionAlignment;
                    }
                }
                // The overlay editor is restyled the same way, so an open edit matches the block.
                this.gdvEditRtb.Font = new Font(fm.tSpComBox_fontSlype.Text, Convert.ToSingle(this.fm.tSpComBox_fontSize.Text), textType);
                this.gdvEditRtb.SelectionAlignment = HorizontalAlignment.Left;
                if (this.SelectionAlignment == DataGridViewContentAlignment.MiddleRight)
                {
                    this.gdvEditRtb.SelectionAlignment = HorizontalAlignment.Right;
                }
                else if (this.SelectionAlignment == DataGridViewContentAlignment.MiddleCenter)
                {
                    this.gdvEditRtb.SelectionAlignment = HorizontalAlignment.Center;
                }
                foreach (DataGridViewCell item in this.lastSelectCellsList)
                {
                    // Each remembered cell gets its own Font instance, set on its live Style along
                    // with the color and alignment.
                    item.Style.Font = new Font(fm.tSpComBox_fontSlype.Text, Convert.ToSingle(this.fm.tSpComBox_fontSize.Text), textType);
                    item.Style.ForeColor = this.setFontColor;
                    item.Style.Alignment = this.SelectionAlignment;
                    var key = string.Format("{0}--{1}", item.RowIndex, item.ColumnIndex);
                    if (dataGridView.CellStyle_dic == null)
                    {
                        dataGridView.CellStyle_dic = new Dictionary<string, ComReportDataGridViewCellStyle>();
                    }
                    // A new style entry takes the grid's default back color. An existing entry
                    // keeps the back color stored before.
                    if (!dataGridView.CellStyle_dic.ContainsKey(key))
                    {
                        ComReportDataGridViewCellStyle style = new ComReportDataGridViewCellStyle(item.Style.Font.Clone() as Font,
                            this.setFontColor, this.SelectionAlignment, this.DefaultCellStyle.BackColor);
                        dataGridView.CellStyle_dic.Add(key, style);
                    }
                    else
                    {
                        var color = dataGridView.CellStyle_dic[key].cellBackColor;
                        ComReportDataGridViewCellStyle style = new ComReportDataGridViewCellStyle(item.Style.Font.Clone() as Font,
                            this.setFontColor, this.SelectionAlignment, color);
                        dataGridView.CellStyle_dic[key] = style;
                    }
                }
            }
        }

        /// <summary>
        /// 按键的时候，获取当前选中的单元格
        /// </summary>
        private void Com_ReportDataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any press marks this host as current. Enter marks the grid, and together they let
            // the toolbar checks pass.
            this.fm.dfm.curObject.UC_Drag_Drop_obj = UC_Drag_Drop_obj;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                //记录鼠标右键点击的单元格
                DataGridView.HitTestInfo hit = this.HitTest(e.X, e.Y);
                // Presses outside a cell leave the last recorded right-click cell unchanged.
                if ((hit.ColumnIndex != -1) && (hit.RowIndex != -1))
                {
                    this.rightMouseClickCell = this[hit.ColumnIndex, hit.RowIndex];
                }
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Hit-tests 5 pixels left of the pointer, so a press on a column's right divider
                // resolves to that column rather than the next.
                DataGridView.HitTestInfo hit = this.HitTest(e.X - 5, e.Y);
                if ((hit.ColumnIndex != -1) && (hit.RowIndex != -1))
                {
                    this.leftMouseClickCell = this[hit.ColumnIndex, hit.RowIndex];
                }

            }
        }
    }

}
