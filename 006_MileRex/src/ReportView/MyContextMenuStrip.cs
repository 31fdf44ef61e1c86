/*
 * Builds the right-click menu for either a report data grid or a rich text box. The caller sets
 * _gridView or _richTextBox first, then calls initGridViewMenuStrip or initTextBoxMenuStrip; each
 * init reads fm from that control and attaches a new menu to it. Both paths add the shared Delete
 * item. Each time the menu opens, rightMenu_Opening shows or hides grid items based on the row
 * count and the grid's Tag. The click handlers edit rows and columns and resize the grid, open
 * data dialogs, switch cells between values and formula text, or remove the control from its
 * ReportPanel and from the undo/redo lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MileRex.CustomerControls;
using MileRex.Data;
using ChannelSub;


namespace MileRex.ReportView
{
    /// <summary>
    /// 表格右键菜单
    /// </summary>
    public class MyContextMenuStrip
    {
        /// <summary>
        /// Taken from the attached control during init. Used for captions, the undo/redo lists, the
        /// analysis form list and the grid-operation helper.
        /// </summary>
        private FormMain fm;
        /// <summary>
        /// Assigned only while still null, so a value set earlier is kept. The Cut and Copy
        /// handlers delegate to it.
        /// </summary>
        private UserControlOperation controlOpera;
        //ContextMenuStrip
        private ContextMenuStrip rightMenu ;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_Delete;//删除
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_InsertRowBefore;//向上插入一行  
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_InsertRowAppend;//向下插入一行
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_DelCurrentRow;//删除当前行
        public System.Windows.Forms.ToolStripSeparator tSpMenuItem_SeparatorRowsStart;// Separator
        public System.Windows.Forms.ToolStripSeparator tSpMenuItem_SeparatorColumnStart;// Separator
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_InsertColumnBefore;//向左插入一列
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_InsertColumnAppend;//向右插入一列
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_DelCurrentColumn;//删除当前列
        public System.Windows.Forms.ToolStripSeparator tSpMenuItem_SeparatorAddDataStart;// Separator
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_InsertData;//插入数值
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_InsertTemplateData;//插入模板数值
        /// <summary>
        /// Created hidden. rightMenu_Opening makes it visible only for grids whose Tag is "-1" or
        /// "-2".
        /// </summary>
        public System.Windows.Forms.ToolStripSeparator tSpMenuItem_SeparatorShowType;// Separator
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_ShowFormulas;//显示原始数据
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_ShowValue;//显示计算数据
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_ChangeColor;
        public System.Windows.Forms.ToolStripMenuItem tSpMenuItem_border;//删除边框
        
        /// <summary>
        /// Does nothing. Every menu item stays null until initGridViewMenuStrip or
        /// initTextBoxMenuStrip runs.
        /// </summary>
        public MyContextMenuStrip()
        {
            
        }
        /// <summary>
        /// 数据表格的右键菜单
        /// </summary>
        public void initGridViewMenuStrip()
        {
            //菜单框,快捷菜单条
            rightMenu = new System.Windows.Forms.ContextMenuStrip();
            rightMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // The handler is attached before any item exists. It runs on every opening, so item
            // visibility is recomputed from the grid's current state each time.
            rightMenu.Opening += new System.ComponentModel.CancelEventHandler(rightMenu_Opening);
            gridView.ContextMenuStrip = rightMenu;
            // fm has to be set before initShareMenuStrip runs, because the shared Delete caption
            // is read through fm.ds.
            fm = gridView.fm;
            if (controlOpera == null)
            {
                controlOpera = fm.fReport.controlOpera;
            }
            // Adds the Delete item first, so it heads the grid menu ahead of the row, column and
            // data groups.
            this.initShareMenuStrip();

            // Separator
            tSpMenuItem_SeparatorRowsStart = new System.Windows.Forms.ToolStripSeparator();
            rightMenu.Items.Add(tSpMenuItem_SeparatorRowsStart);


            //向上插入一行 
            tSpMenuItem_InsertRowBefore = new System.Windows.Forms.ToolStripMenuItem();
            // Grid item captions come from fixed positions 5 through 14 of the language list, in
            // the order the items are added.
            tSpMenuItem_InsertRowBefore.Text = gridView.fReport.InitFReport.dl.language[5].text;
            tSpMenuItem_InsertRowBefore.Click += new System.EventHandler(tSpMenuItem_InsertRowBefore_Click);
            rightMenu.Items.Add(tSpMenuItem_InsertRowBefore);

            //向下插入一行
            tSpMenuItem_InsertRowAppend = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_InsertRowAppend.Text = gridView.fReport.InitFReport.dl.language[6].text;
            tSpMenuItem_InsertRowAppend.Click += new System.EventHandler(tSpMenuItem_InsertRowAppend_Click);
            rightMenu.Items.Add(tSpMenuItem_InsertRowAppend);

            //删除当前行
            tSpMenuItem_DelCurrentRow = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_DelCurrentRow.Text=gridView.fReport.InitFReport.dl.language[7].text;
            tSpMenuItem_DelCurrentRow.Click+=new System.EventHandler(tSpMenuItem_DelCurrentRow_Click);
            rightMenu.Items.Add(tSpMenuItem_DelCurrentRow);

            // Separator
            tSpMenuItem_SeparatorColumnStart = new System.Windows.Forms.ToolStripSeparator();
            rightMenu.Items.Add(tSpMenuItem_SeparatorColumnStart);

            //向左插入一列
            tSpMenuItem_InsertColumnBefore = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_InsertColumnBefore.Text = gridView.fReport.InitFReport.dl.language[8].text;
            tSpMenuItem_InsertColumnBefore.Click += new System.EventHandler(tSpMenuItem_InsertColumnBefore_Click);
            rightMenu.Items.Add(tSpMenuItem_InsertColumnBefore);

            //向右插入一列
            tSpMenuItem_InsertColumnAppend = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_InsertColumnAppend.Text = gridView.fReport.InitFReport.dl.language[9].text;
            tSpMenuItem_InsertColumnAppend.Click += new System.EventHandler(tSpMenuItem_InsertColumnAppend_Click);
            rightMenu.Items.Add(tSpMenuItem_InsertColumnAppend);

            //删除当前列
            tSpMenuItem_DelCurrentColumn = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_DelCurrentColumn.Text = gridView.fReport.InitFReport.dl.language[10].text;
            tSpMenuItem_DelCurrentColumn.Click += new System.EventHandler(tSpMenuItem_DelCurrentColumn_Click);
            rightMenu.Items.Add(tSpMenuItem_DelCurrentColumn);

            // Separator
            tSpMenuItem_SeparatorAddDataStart = new System.Windows.Forms.ToolStripSeparator();
            rightMenu.Items.Add(tSpMenuItem_SeparatorAddDataStart);

            //插入数值
            tSpMenuItem_InsertData = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_InsertData.Text =gridView.fReport.InitFReport.dl.language[11].text;
            tSpMenuItem_InsertData.Click += new System.EventHandler(tSpMenuItem_InsertData_Click);
            rightMenu.Items.Add(tSpMenuItem_InsertData);

            //插入模板数值
            tSpMenuItem_InsertTemplateData = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_InsertTemplateData.Text = gridView.fReport.InitFReport.dl.language[12].text;
            tSpMenuItem_InsertTemplateData.Click += new System.EventHandler(tSpMenuItem_InsertTemplateData_Click);
            rightMenu.Items.Add(tSpMenuItem_InsertTemplateData);

            tSpMenuItem_SeparatorShowType = new System.Windows.Forms.ToolStripSeparator();
            rightMenu.Items.Add(tSpMenuItem_SeparatorShowType);

            // The two display-mode items below start hidden. Opening hides them again in the
            // "-1"/"-2" branch and the null-Tag branch, so for those grids only their Checked
            // state matters.
            tSpMenuItem_SeparatorShowType.Visible = false;

            //显示计算数据
            tSpMenuItem_ShowValue = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_ShowValue.Text = gridView.fReport.InitFReport.dl.language[13].text;
            tSpMenuItem_ShowValue.Click += new System.EventHandler(tSpMenuItem_ShowValue_Click);
            rightMenu.Items.Add(tSpMenuItem_ShowValue);
            // Starts with value display checked and formula display unchecked. The Checked state
            // of ShowFormulas later decides whether InsertData is enabled.
            tSpMenuItem_ShowValue.Checked = true;
            tSpMenuItem_ShowValue.Visible = false;

            //显示原始数据
            tSpMenuItem_ShowFormulas = new System.Windows.Forms.ToolStripMenuItem();
            tSpMenuItem_ShowFormulas.Text = gridView.fReport.InitFReport.dl.language[14].text;
            tSpMenuItem_ShowFormulas.Click += new System.EventHandler(tSpMenuItem_ShowFormulas_Click);
            rightMenu.Items.Add(tSpMenuItem_ShowFormulas);
            tSpMenuItem_ShowFormulas.Checked = false;
            tSpMenuItem_ShowFormulas.Visible = false;
        }


        /// <summary>
        /// Adds Delete to the menu currently held in rightMenu. The caller must have created
        /// rightMenu and set fm before calling this.
        /// </summary>
        private void initShareMenuStrip()
        {
            //删除
            tSpMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            // The caption is looked up by the key "delete" in the current system language.
            tSpMenuItem_Delete.Text = fm.ds.sysytemsurpluslang("delete", fm.dfm.systemLanguage);
            tSpMenuItem_Delete.Name = "tSpMenuItem_Delete";
            tSpMenuItem_Delete.Click +=new EventHandler(tSpMenuItem_Delete_Click);
            rightMenu.Items.Add(tSpMenuItem_Delete);
        }

        /// <summary>
        /// 文本框的右键菜单
        /// </summary>
        public void initTextBoxMenuStrip()
        {
            //菜单框,快捷菜单条
            rightMenu = new System.Windows.Forms.ContextMenuStrip();
            rightMenu.Opening += new System.ComponentModel.CancelEventHandler(rightMenu_Opening);
            rightMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // The text-box menu holds only Delete and the border toggle. The grid items stay null
            // on this path.
            richTextBox.ContextMenuStrip = rightMenu;
            fm = richTextBox.fm;
            if (controlOpera == null)
            {
                controlOpera = fm.fReport.controlOpera;
            }
            this.initShareMenuStrip();
            //删除边框
            tSpMenuItem_border = new System.Windows.Forms.ToolStripMenuItem();
            // The caption comes from the key "bordertransparent" in the current system language.
            tSpMenuItem_border.Text = fm.ds.sysytemsurpluslang("bordertransparent", fm.dfm.systemLanguage);
            tSpMenuItem_border.Click += new System.EventHandler(tSpMenuItem_border_Click);
            rightMenu.Items.Add(tSpMenuItem_border);
        }
        //删除边框
        private void tSpMenuItem_border_Click(object sender, EventArgs e)
        {
            // The text box's parent must be a MyPanel, or the cast throws. Checked means the
            // border is removed (None); unchecked restores FixedSingle. The check mark starts off
            // no matter what the panel's border is.
            MyPanel my = (MyPanel)(richTextBox.Parent);
            if(tSpMenuItem_border.Checked)
            {
                tSpMenuItem_border.Checked = false;
                my.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                tSpMenuItem_border.Checked = true;
                my.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }

        }
        /// <summary>
        /// Must be set before initGridViewMenuStrip, which reads fm and the language list through
        /// it.
        /// </summary>
        public ReportDataGridView _gridView 
        {
            get{return gridView;}
            set{gridView=value;}
        }
        public Label[] lbl {
            get { return _lbl; }
            set { _lbl = value; }
        }

        /// <summary>
        /// An array of eight label slots, separate from gridView.lbl, which Delete uses.
        /// </summary>
        private Label[] _lbl =  new Label[8];
        /// <summary>
        ///  文本框的访问器
        /// </summary>
        public ExRichTextBox _richTextBox
        {
            // Must be set before initTextBoxMenuStrip, which reads fm through it.
            get { return richTextBox; }
            set { richTextBox = value; }
        }
        private ReportDataGridView gridView;
        private ExRichTextBox richTextBox;

        #region 与数据表格相关的操作
        /// <summary>
        /// 移除选中的数据表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMenuItem_Delete_Click(object sender, EventArgs e)
        {
            // The text box sits in a MyPanel inside a ReportPanel. The panel is removed from the
            // panel list and the controls, and the text box from list_RichTextBox.
            // richTextBox.Parent still gives the panel after rp.Controls.Remove, because only the
            // panel leaves rp and the text box stays inside it.
            if (null != richTextBox)
            {
                ReportPanel rp = (ReportPanel)(richTextBox.Parent.Parent);
                rp.list_MyPanel.Remove((MyPanel)(richTextBox.Parent));
                rp.Controls.Remove(richTextBox.Parent);
                rp.list_RichTextBox.Remove(richTextBox);

                #region undatacode
                // The removal from the undo/redo panel list is wrapped between Start and Commit
                // under the name "remove text".
                UndoRedoManager.Start("remove text");
                fm.fReport.reportPanel.listUnDoRedo_MyPanel.Remove((MyPanel)(richTextBox.Parent));
                UndoRedoManager.Commit();
                #endregion undatacode
            }

            // This is not an else branch. If both fields are set, both the text box and the grid
            // are removed.
            if (null != gridView)
            {
                int i;
                // Up to eight labels are removed from the grid's parent before the grid itself is
                // removed. The grid's Parent is read here and cast at the next step, both while
                // the grid is still in the ReportPanel.
                for (i = 0; i < 8; i++)
                {
                    if (gridView.lbl[i] != null)
                    {
                        gridView.Parent.Controls.Remove(gridView.lbl[i]);
                    }
                }
                ReportPanel rp = (ReportPanel)(gridView.Parent);
                rp.Controls.Remove(gridView);
                rp.list_DataGridList.Remove(gridView);
                #region undatacode
                // The grid leaves the undo/redo grid list inside its own Start/Commit pair named
                // "remove grid".
                UndoRedoManager.Start("remove grid");
                fm.fReport.reportPanel.listUnDoReDo_Grids.Remove(gridView);
                UndoRedoManager.Commit();
                #endregion undatacode
            }
        }

        private void tSpMenuItem_Cut_Click(object sender, EventArgs e)
        {
            // Forwards to the shared control-operation helper.
            controlOpera.Cut();
        }

        private void tSpMenuItem_Copy_Click(object sender, EventArgs e)
        {
            // Forwards to the shared control-operation helper.
            controlOpera.Copy();
        }
        /// <summary>
        /// 菜单显示前检测，调整其中项目的可见性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rightMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ReportDataGridView grid = gridView;
            if (null != grid)
            {
                // Column delete is hidden first, and no branch below shows it again.
                tSpMenuItem_DelCurrentColumn.Visible=false;
                // Row delete is shown only when there are at least two rows, so a one-row grid
                // cannot lose its last row here.
                if (1 < grid.Rows.Count)
                {
                    tSpMenuItem_DelCurrentRow.Visible = true;
                }
                else
                {
                    tSpMenuItem_DelCurrentRow.Visible = false;
                }
                // Tag is compared as a string. The handlers below store the ints -1 and -2, whose
                // ToString gives "-1" and "-2", so these checks match them.
                if (grid.Tag != null)//数值表格
                {
                    if (grid.Tag.ToString() == "-1" || grid.Tag.ToString() == "-2")
                    {                  
                        tSpMenuItem_InsertTemplateData.Visible = false;
                        tSpMenuItem_SeparatorShowType.Visible = true;
                        tSpMenuItem_ShowValue.Visible = false;
                        tSpMenuItem_ShowFormulas.Visible = false;
                        // A "-2" grid, set by the formula handler, clears both checks, so the
                        // check below leaves InsertData enabled.
                        if (grid.Tag.ToString() == "-2")
                        {
                            tSpMenuItem_ShowFormulas.Checked = false;
                            tSpMenuItem_ShowValue.Checked = false;
                        }
                        // For a "-1" grid, InsertData is disabled while the formula item is
                        // checked.
                        if (tSpMenuItem_ShowFormulas.Checked)
                        {
                            tSpMenuItem_InsertData.Enabled = false;
                        }
                        else
                        {
                            tSpMenuItem_InsertData.Enabled = true;
                        }
                    }
                    else
                    {
                        // Any other non-null Tag hides row and column editing and InsertData. This
                        // branch does not touch InsertTemplateData or the display-mode items.
                        tSpMenuItem_InsertRowBefore.Visible = false;
                        tSpMenuItem_InsertRowAppend.Visible = false;
                        tSpMenuItem_DelCurrentRow.Visible = false;
                        tSpMenuItem_SeparatorColumnStart.Visible = false;
                        tSpMenuItem_InsertColumnBefore.Visible = false;
                        tSpMenuItem_InsertColumnAppend.Visible = false;
                        tSpMenuItem_DelCurrentColumn.Visible = false;
                        tSpMenuItem_SeparatorAddDataStart.Visible = false;
                        tSpMenuItem_InsertData.Visible = false;
                    }
                }
                else
                {                    
                    // A grid with no Tag gets row insertion and InsertData. Column items and the
                    // display-mode items are hidden.
                    tSpMenuItem_InsertRowBefore.Visible = true;
                    tSpMenuItem_InsertRowAppend.Visible = true;
                    tSpMenuItem_DelCurrentRow.Visible = 1 < grid.Rows.Count;
                    tSpMenuItem_SeparatorColumnStart.Visible = false;
                    tSpMenuItem_InsertColumnBefore.Visible = false;
                    tSpMenuItem_InsertColumnAppend.Visible = false;
                    tSpMenuItem_DelCurrentColumn.Visible = false;
                    tSpMenuItem_SeparatorAddDataStart.Visible = true;
                    tSpMenuItem_InsertData.Visible = true;
                    tSpMenuItem_ShowValue.Visible = false;
                    tSpMenuItem_ShowFormulas.Visible = false;
                }
            }
        }
        private void tSpMenuItem_InsertRowBefore_Click(object sender, EventArgs e)
        {
            // CurrentCell supplies the insert position, so without one nothing happens.
            if (null == gridView || null == gridView.CurrentCell)
            {
                return;
            }
            ReportDataGridView grid = gridView;

            // rowOpFlag is raised for the insert and cleared afterwards, on the grid itself.
            grid.rowOpFlag = true;
            DataGridViewRow dgvr = new DataGridViewRow();
            
            // The new row copies the current row's height, and the grid's own Height grows by the
            // same amount. For example, a 22-pixel row turns a 200-pixel grid into a 222-pixel
            // one.
            dgvr.Height = grid.CurrentRow.Height;
            // Inserting at the current row's index puts the new row above it.
            grid.Rows.Insert(grid.CurrentCell.RowIndex, dgvr);
            grid.Height += dgvr.Height + 0;
            grid.rowOpFlag = false;
        }

        private void tSpMenuItem_InsertRowAppend_Click(object sender, EventArgs e)
        {
            if (null == gridView || null == gridView.CurrentCell)
            {
                return;
            }
            ReportDataGridView grid = gridView;

            grid.rowOpFlag = true;
            DataGridViewRow dgvr = new DataGridViewRow();
            
            dgvr.Height = grid.CurrentRow.Height;
            // Index + 1 puts the new row below the current one.
            grid.Rows.Insert(grid.CurrentCell.RowIndex + 1, dgvr);
            grid.Height += dgvr.Height + 0;
            grid.rowOpFlag = false;
        }

        private void tSpMenuItem_DelCurrentRow_Click(object sender, EventArgs e)
        {
            if (null == gridView || null == gridView.CurrentCell)
            {
                return;
            }
            ReportDataGridView grid = gridView;

            // The height is read before the row goes away, because CurrentRow refers to another
            // row afterwards. The grid then shrinks by exactly that height.
            int rowHeight = grid.CurrentRow.Height;
            grid.Rows[grid.CurrentCell.RowIndex].Dispose();
            grid.Rows.RemoveAt(grid.CurrentCell.RowIndex);
            grid.Height -= rowHeight + 0;
        }


        private void tSpMenuItem_InsertColumnBefore_Click(object sender, EventArgs e)
        {
        
            if (null == gridView || null == gridView.CurrentCell)
            {
                return;
            }
            ReportDataGridView grid = gridView;

            // The new column is replaced at once by a clone of column 0, so the inserted column
            // takes the first column's settings and width. A current cell implies at least one
            // column exists.
            DataGridViewColumn dgvc = new DataGridViewColumn(); 
            dgvc = (DataGridViewColumn)grid.Columns[0].Clone();
            grid.Columns.Insert(grid.CurrentCell.ColumnIndex, dgvc);
            // The grid's Width grows by the cloned column's width.
            grid.Width += dgvc.Width;
        }

        private void tSpMenuItem_InsertColumnAppend_Click(object sender, EventArgs e)
        {
            if (null == gridView || null == gridView.CurrentCell)
            {
                return;
            }
            ReportDataGridView grid = gridView;

            DataGridViewColumn dgvc = new DataGridViewColumn();
            dgvc = (DataGridViewColumn)grid.Columns[0].Clone();
            // Index + 1 inserts the clone to the right of the current column.
            grid.Columns.Insert(grid.CurrentCell.ColumnIndex + 1, dgvc);
            grid.Width += dgvc.Width;
        }

        private void tSpMenuItem_DelCurrentColumn_Click(object sender, EventArgs e)
        {
            if (null == gridView || null == gridView.CurrentCell)
            {
                return;
            }
            ReportDataGridView grid = gridView;

            // The last remaining column is never deleted.
            if (grid.Columns.Count <= 1)
            {
                return;
            }
            // The width is read from the current cell before removal, and the grid shrinks by it
            // afterwards.
            int columnWidth = grid.CurrentCell.Size.Width;
            grid.Columns[grid.CurrentCell.ColumnIndex].Dispose();
            grid.Columns.RemoveAt(grid.CurrentCell.ColumnIndex);

            grid.Width -= columnWidth;
        }

        private void tSpMenuItem_InsertData_Click(object sender, EventArgs e)
        {
            if (null == gridView)
            {
                return;
            }
            ReportDataGridView grid = gridView;

            // The data dialog is bound to this grid, placed at the grid's horizontal midpoint and
            // top edge, shown modally, then disposed, since closing a ShowDialog form does not
            // dispose it.
            FormData formData = new FormData(grid);
            formData.initTreeView();
            formData.Location = new Point(gridView.Location.X + gridView.Width / 2, gridView.Location.Y);
            formData.ShowDialog();
            formData.Dispose();
        }

        private void tSpMenuItem_InsertTemplateData_Click(object sender, EventArgs e)
        {
            // Unlike the other grid handlers, there is no null check. gridView is passed to the
            // template dialog as it is.
            FormTemplateData formData = new FormTemplateData(gridView);
            formData.ShowDialog();
            formData.Dispose();
        }

        private void tSpMenuItem_ShowValue_Click(object sender, EventArgs e)
        {
            if (null == gridView)
            {
                return;
            }
            ReportDataGridView grid = gridView;

            // Grids with one column or fewer are ignored.
            if (grid.Columns.Count <= 1)
            { return; }
            // Tag -1 marks value display, which Opening reads as "-1". The dgvOperation helper
            // then converts the cells.
            grid.Tag = -1;
            fm.fReport.reportPanel.dgvOperation.changeFormulasToValue(grid);

            tSpMenuItem_ShowValue.Checked = true;
            tSpMenuItem_ShowFormulas.Checked = false;
        }

        private void tSpMenuItem_ShowFormulas_Click(object sender, EventArgs e)
        {
            if(null==gridView)
            {
                return;
            }

            ReportDataGridView grid = gridView;

            if (grid.Columns.Count <= 1)
            { return; }
            
            // Each cell Tag is split on '|' into at least four parts: index 1 is the analysis form
            // sn, index 2 the curve sn, index 3 the data column. Index 0 is not read.
            string relationFormulaTag;
            // Declared outside the loops and never reset. If no form matches a cell's sn, that
            // cell reuses the previous cell's index, or "0" for the first cell.
            string formulaIRIndex = "0";
            uint formsIndex;
            string formsSn, curveSn,dataColumn;
            string[] strArray;
            foreach (DataGridViewRow r in grid.Rows)
            {
                foreach (DataGridViewCell c in r.Cells)
                {
                    if (null != c.Tag)
                    {
                        relationFormulaTag = c.Tag.ToString();
                        strArray = relationFormulaTag.Split('|');

                        // A Tag with fewer than four parts throws IndexOutOfRangeException here or
                        // below.
                        formsSn = strArray[1];

                        foreach (FormAnalysis f in fm.dfm.formsList)
                        {
                            if (f.formSn.ToString() == formsSn)
                            {
                                formsIndex = f.formIndex;
                                formulaIRIndex = formsIndex.ToString();
                                break;
                            }
                        }
                        curveSn = strArray[2];
                        dataColumn = strArray[3];

                        // Curve sn "-1" gives a form-level name, e.g. Tag "x|7|-1|A" with form 7
                        // at formIndex 3 gives "IR3.A". Otherwise the chart name and number are
                        // inserted between the form index and the column.
                        if ("-1" == curveSn)
                        {
                            c.Value = "IR" + formulaIRIndex + "." + dataColumn;
                        }
                        else
                        {
                            ChartInfo temp;
                            foreach (FormAnalysis f in fm.dfm.formsList)
                            {
                                if (f.formSn.ToString() == formsSn)
                                {
                                    // The key is checked first because the dictionary indexer
                                    // would throw for a missing sn. If it is missing, the cell
                                    // keeps its current value.
                                    bool isChartSnExists = checkChartSn(f, curveSn);
                                    if (!isChartSnExists)
                                    {
                                        break;
                                    }
                                    temp = f.dg.chartInfoDic[curveSn];
                                    c.Value = "IR" + formulaIRIndex + "." + temp.chart_name + temp.chart_no + "." + dataColumn;
                                    break;
                                }
                            }
                        }

                    }// if(null!=c.Tag)
                }
            }

            // Tag -2 marks formula display. The next Opening sees "-2", clears both checks and
            // keeps InsertData enabled.
            grid.Tag = -2;
            tSpMenuItem_ShowValue.Checked = false;
            tSpMenuItem_ShowFormulas.Checked = false;
        }

        /// <summary>
        /// 判断一个曲线Sn在分析窗体中是否存在
        /// </summary>
        /// <param name="fAnalysis">可以遍历的分析窗体</param>
        /// <param name="chartSn">曲线Sn</param>
        /// <returns>不存在则返回false；其他true</returns>
        private bool checkChartSn(FormAnalysis fAnalysis,string chartSn)
        {
            // Scans every key without stopping early and returns true if any key equals chartSn
            // exactly.
            bool b = false;
            foreach (string n in fAnalysis.dg.chartInfoDic.Keys)
            {
                if (chartSn == n)
                {
                    b = true;
                }
            }
            return b;
        }
        #endregion
    }
}
