/*
 * Shows a read-only grid in a drop-down under a combo box in place of the native list, and fills
 * three external text boxes from the clicked cell. The constructor wraps a new DataGridView in a
 * ToolStripControlHost inside a ToolStripDropDown, and WndProc opens it on a left click or
 * double-click. A click on the grid runs PopupGridView, which takes the lens name from column 1,
 * the distance from the clicked column's header and the size from the cell itself, then closes the
 * drop-down.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex.Component
{
    public class ComboBoxDataGridView : ComboBox
    {
        public event EventHandler AfterSelector;// 选择镜头

        /// <summary>
        /// Together with the two properties below, these are the outputs PopupGridView writes; it
        /// sets their Text directly.
        /// </summary>
        public TextBox TextBox_lensName
        {
            get
            {
                return textBox_lensName;
            }
            set
            {
                textBox_lensName = value;
            }
        }

        public TextBox TexBox_distance
        {
            get
            {
                return texBox_distance;
            }
            set
            {
                texBox_distance = value;
            }
        }

        public TextBox TextBox_areas
        {
            get
            {
                return textBox_areas;
            }
            set
            {
                textBox_areas = value;
            }
        }

        public ComboBoxDataGridView()
            : base()
        {
            DrawDataGridView();
        }

        [Category("N8"), Browsable(true)]
        [Description("设置DataGridView属性")]
        public DataGridView DataGridView
        {
            // Reads the grid back from the host that DrawDataGridView created in the constructor.
            get { return (dataGridViewHost.Control as DataGridView); }
        }
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_LBUTTONDBLCLK = 0x203;
        private ToolStripControlHost dataGridViewHost;
        private ToolStripDropDown dropDown;

        int _selectRowIndex = 0;// 当前选中行index
         [Description("选中当前单元格行号"), Localizable(true)]
        [Category("selectRowIndex")]
        public int selectRowIndex
        {
            get { return _selectRowIndex; }
            set { _selectRowIndex = value; }
        }

        int _selectColumnIndex = 0;// 当前选中列index
         [Category("selectColumnIndex"), Localizable(true)]
        [Description("选中当前单元格列号")]
        public int selectColumnIndex
        {
            get { return _selectColumnIndex; }
            set { _selectColumnIndex = value; }
        }

         /// <summary>
         /// Only stored in this field; PopupGridView writes its results to the text boxes, not
         /// here.
         /// </summary>
         private float selectCellData = 0;// 当前选中单元格数值
        [Description("选中当前单元格列号"), Category("selectColumnIndex"), Localizable(true)]
        public float SelectCellData
        {
            get { return selectCellData; }
            set { selectCellData = value; }
        }

        private string m_Separator = "|";

        private string m_sDefaultColumn;
        private bool m_blPopupAutoSize;
        /// <summary>
        /// Row read by GetDataProperty; while it is null, that method returns an empty string.
        /// </summary>
        DataGridViewRow m_dgvRow;

        /// <summary>
        /// Write-only. The host's AutoSize is copied from m_blPopupAutoSize in the constructor, so
        /// it takes the field's value at that time.
        /// </summary>
        [Category("N8"), Browsable(true)]
        [Description("下拉表格尺寸是否为自动")]
        public bool PopupGridAutoSize
        {
            set { m_blPopupAutoSize = value; }
        }

        [Category("N8"), Description("分割符号"), Browsable(true)]
        public string SeparatorChar
        {
            set { m_Separator = value; }
        }

        /// <summary>
        /// An unset or null value reads back as an empty string.
        /// </summary>
        [Description("设置默认值"), Browsable(true), Category("N8")]
        public string DefaultColumn
        {
            get
            {
                if (m_sDefaultColumn == null)
                {
                    return string.Empty;
                }
                return m_sDefaultColumn;
            }
            set
            {
                m_sDefaultColumn = value;
            }


        }
        TextBox textBox_lensName;
        TextBox texBox_distance;
        TextBox textBox_areas;

        /// <summary>
        /// Runs once from the constructor; the dropDown and dataGridViewHost created here are used
        /// by ShowDropDown, PopupGridView, setGridViewWidth and Dispose.
        /// </summary>
        private void DrawDataGridView()
        {
            // 创建一个用于创建下拉表格的DataGridView对象
            DataGridView dataGridView = new DataGridView();// 创建下拉表格控件
            dataGridView.BackgroundColor = SystemColors.ActiveCaptionText;
            dataGridView.BorderStyle = BorderStyle.None;
            dataGridView.ReadOnly = true;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Every click on the grid, including a header click, runs PopupGridView, which casts
            // sender back to this grid.
            dataGridView.Click +=new EventHandler(dataGridView_Click);

            new Form() { Controls = { dataGridView } }.SuspendLayout();

            dataGridViewHost = new ToolStripControlHost(dataGridView);
            dataGridViewHost.AutoSize = m_blPopupAutoSize;// 设置dataGridView是否为自动
            dropDown = new ToolStripDropDown();// 创建一个下拉菜单
            dropDown.Width = this.Width ;
            dropDown.Items.Add(dataGridViewHost);
        }

        /// <summary>
        /// 获取DataGridView列索引对应数据
        /// </summary>
        /// <param name="sColumn"></param>
        /// <returns></returns>
        public string GetDataProperty(string sColumn)
        {
            // Returns an empty string unless m_dgvRow is set and a column with that Name exists;
            // Columns.Contains matches the column's Name, not its header text. Example: asking for
            // a column name the grid lacks returns "".
            string sReturn = "";
            if (m_dgvRow != null)
                if (DataGridView.Columns.Contains(sColumn))
                {
                    sReturn = m_dgvRow.Cells[sColumn].Value.ToString();
                }
            return sReturn;
        }




        /// <summary>
        /// 设置下拉表格width
        /// </summary>
        public void setGridViewWidth(int width)
        {
            // Sets only the drop-down's width; ShowDropDown still sizes the hosted grid from
            // DropDownWidth.
            dropDown.Width = width ;
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dataGridView_Click(object sender, EventArgs e)
        {
            PopupGridView(sender, e);
        }
        /// <summary>
        /// 下拉菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopupGridView(object sender, EventArgs e)
         {
             DataGridView dataGridView = (DataGridView)sender;
             string lensTypeName;// 镜头名称
             string distance;// 距离 
             string areas;// 灵敏度大小
             // Only the first selected cell is used; with no selection, the method just closes the
             // drop-down.
             if (dataGridView.SelectedCells.Count > 0)
             {
                 selectRowIndex = dataGridView.SelectedCells[0].RowIndex;// 当前所选行
                 selectColumnIndex = dataGridView.SelectedCells[0].ColumnIndex;// 当前所选列

                 // Returning here skips dropDown.Close, so a click in column 0 or 1 leaves the
                 // drop-down open for another choice.
                 if (selectColumnIndex < 2)// 前两列不允许选择
                     return;

                 lensTypeName = dataGridView[1, selectRowIndex].Value.ToString();// 保存当前选中镜头类型名称

                 // Example: a click on row 2 of column 3 gives distance = column 3's header text,
                 // areas = the text of cell [3, 2] and lensTypeName = the text of cell [1, 2].
                 // Convert.ToString turns a null cell into an empty string.
                 distance = dataGridView.Columns[selectColumnIndex].HeaderText.ToString();// 当前选中列值--需要测的距离
                 areas = Convert.ToString(dataGridView[selectColumnIndex, selectRowIndex].Value);// 当前选中单元格值--对应测到的大小

                 // The text boxes are used directly, so all three must be assigned before a cell
                 // from column 2 onward is clicked.
                 texBox_distance.Text = distance;
                 textBox_areas.Text = areas;
                 TextBox_lensName.Text = lensTypeName;
             }
             dropDown.Close();
         }
       
        /// <summary>
        /// 显示下拉菜单
        /// </summary>
        private void ShowDropDown()
        {
            // Resizes the host to DropDownWidth minus 2 by DropDownHeight on every opening and
            // shows it at the combo's bottom-left corner.
            if (dropDown != null)
            {
                dataGridViewHost.Size = new Size(DropDownWidth - 2, DropDownHeight);
                dropDown.Show(this, 0, this.Height);
            }
        }
        /// <summary>
        /// 处理控件消息，如果是控件被点击则弹出下拉表格
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // These two messages are not passed to base.WndProc, so the native list does not open
            // on a left click; all other messages get the default handling.
            if (m.Msg == WM_LBUTTONDBLCLK ||
                m.Msg == WM_LBUTTONDOWN)
            {
                ShowDropDown();
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        /// <summary>
        /// 释放组件资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // Clearing the field after disposing makes ShowDropDown's null check skip any later
            // opening.
            if (disposing &&
               dropDown != null)
            {
                dropDown.Dispose();
                dropDown = null;
            }
            base.Dispose(disposing);
        }
    }
}
