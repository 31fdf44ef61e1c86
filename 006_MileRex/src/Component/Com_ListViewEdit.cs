/*
 * Turns a ListView into a grid where chosen columns can be edited in place. Double-clicking an
 * editable cell lays a hidden child TextBox over that cell. While the user types, the TextBox
 * copies its text into the cell. When the TextBox loses focus, checkData checks the value against
 * the column's range and adds the unit suffix; a rejected value puts back the old text. The result
 * is then passed to the main form's opeateListView. The item and column fields are set on
 * double-click and read when focus leaves, so an edit always refers to the last double-clicked
 * cell.
 */
using MileRex;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace MileRex.Component
{
    public class Com_ListViewEdit : ListView
    {
        private FormMain _fm;
        /// <summary>
        /// The TextBox is a child of the list, so the list's sub-item bounds can be assigned to it
        /// directly. Its Tag holds the sub-item being edited.
        /// </summary>
        private TextBox m_tb;
        /// <summary>
        /// Indices counted from 0, matching the order of SubItems, with sub-item 0 being the item's
        /// own text.
        /// </summary>
        private List<int> _list_EditColumnIndex;
        /// <summary>
        /// 允许编辑的列的集合
        /// </summary>
        public List<int> list_EditColumnIndex
        {
            get { return _list_EditColumnIndex; }
            set { _list_EditColumnIndex = value; }
        }
        public FormMain fm
        {
            get { return _fm; }
            set { _fm = value; }
        }


        public Com_ListViewEdit()
        {
           
                this.m_tb = new TextBox();
                m_tb.Multiline = true;
                m_tb.Visible = false;
                base.GridLines = true;
                //启用整行选择：
                base.FullRowSelect = true;//启用整行选择
                // Adding the TextBox as a child control means its position is measured in the
                // list's client coordinates, the same ones ListViewSubItem.Bounds uses.
                this.Controls.Add(this.m_tb);
                list_EditColumnIndex = new List<int>(); ;
                //双缓存的操作可以消除闪烁。
                //ControlStyles.OptimizedDoubleBuffer:
                //如果设置了该标志，与绘制关联的双缓存操作将缓冲区局限在控件的范围之内。
                //buffered graphics 只有在 DoubleBuffered 属性(Control 类)设置为 true 时才能使用。
                //ControlStyles.AllPaintingInWmPaint:控件忽略 WM_ERASEBKGND 窗口消息以减少闪烁。
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
                this.UpdateStyles();

        }
        /// <summary>
        /// 编辑listview
        /// </summary>
        /// <param name="subItem"></param>
        private void EditItem(ListViewItem.ListViewSubItem subItem)
        {          
            if ((this.SelectedItems.Count <= 0))
                return;
            //获取文本用于编辑：
            Rectangle rt = subItem.Bounds;
            m_tb.Bounds = subItem.Bounds;
            
            m_tb.BringToFront();
             m_tb.Text = subItem.Text;
            // Kept so tb_Leave can restore this text when checkData rejects the edit.
            lastText = subItem.Text;
            // Each call subscribes both handlers. tb_Leave unsubscribes both of them, so they are
            // not attached twice across edits.
            m_tb.Leave += new System.EventHandler(this.tb_Leave);
          
            m_tb.TextChanged += new System.EventHandler(this.m_tb_TextChanged);
            m_tb.Visible = true;
            m_tb.Tag = subItem;
            m_tb.Select();
                
            
        }

        private void EditItem(ListViewItem.ListViewSubItem subItem,Rectangle rt)
        {

            if ((this.SelectedItems.Count <= 0))
                return;

        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if ((this.SelectedItems.Count > 0))
                {
                    ListViewItem li = this.SelectedItems[0];
                
                    EditItem(li.SubItems[0], new Rectangle(li.Bounds.Left, li.Bounds.Top, this.Columns[0].Width, li.Bounds.Height-2));
                }
            }
            base.OnKeyDown(e);
        }
        /// <summary>
        /// A change of row selection hides any open editor, so it never floats over a different
        /// row.
        /// </summary>
        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            m_tb.Visible = false;
            base.OnSelectedIndexChanged(e);
        }
        /// <summary>
        /// Set on double-click and read later in tb_Leave, so they must still describe the cell
        /// being edited when focus leaves.
        /// </summary>
        ListViewItem item;
        int columnIndex;
        int selectColumnIndex;
            protected override void OnDoubleClick(System.EventArgs e)
        {
                // The cursor position is converted to client coordinates, because HitTest expects
                // points relative to the list.
                Point pointer = this.PointToClient(Cursor.Position);
                ListViewItem.ListViewSubItem subItem=this. HitTest(pointer).SubItem;
                item = HitTest(pointer).Item;
                if ((subItem != null))
                {

                    // Rows whose Tag converts to the text "null" cannot be edited at all. A row
                    // with a null Tag would throw at this point.
                    if (item.Tag.ToString() == "null")
                        return;

                    columnIndex = 0;
                    // 判断选中列是否可编辑
                    foreach (ListViewItem.ListViewSubItem s in item.SubItems)
                    {
                        // The loop counts position by position to find the clicked sub-item's
                        // column. If that column is not in list_EditColumnIndex, the method
                        // returns before base.OnDoubleClick is called.
                        if (s.Equals(subItem))
                        {
                            if (!list_EditColumnIndex.Contains(columnIndex))
                                return;
                            selectColumnIndex = columnIndex;
                        }
                        columnIndex++;
                    }
              
                        //判断选中列是否第一列：第一列比较特殊
                        if (item.SubItems[0].Equals(subItem))
                        {
                            EditItem(subItem, new Rectangle(item.Bounds.Left, item.Bounds.Top, this.Columns[0].Width, item.Bounds.Height - 2));

                        }
                        else
                        {
                            EditItem(subItem);
                        }
                }

                base.OnDoubleClick(e);
         }

            protected override void WndProc(ref Message m)
        {
            // WM_VSCROLL and WM_HSCROLL hide the editor, because scrolling moves the cells away
            // from the TextBox's fixed bounds.
            if (((m.Msg == 0x115) | (m.Msg) == 0x114))
            {
                m_tb.Visible = false;
            }
            base.WndProc(ref m);
        }
           #region  texteditLeave
        /// <summary>
        /// listview编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
            private void tb_Leave(object sender, System.EventArgs e)
        {
            m_tb.Leave -= new System.EventHandler(this.tb_Leave);
            // TextChanged is still subscribed at this point. Both restoring lastText and the
            // reformatting done inside checkData therefore reach the sub-item as well.
            if(!checkData(item, selectColumnIndex, m_tb.Text))
            {
                m_tb.Text = lastText;
            }

            m_tb.TextChanged -= new System.EventHandler(this.m_tb_TextChanged);
            (sender as TextBox).Visible = false;
                // The value is reported even when it was rejected. In that case it is the restored
                // previous text.
                fm.opeateListView.upDataParameter(item, selectColumnIndex, m_tb.Text);
               

        }

        private string lastText = "";//上一次值
            /// <summary>
            /// Strips the first unit found (temperature unit, length unit, then "%") by cutting
            /// that many characters off the end, then parses the number. Columns 4 and 7 are
            /// range-checked and columns 5 and 6 accept any number; any other column returns false.
            /// For example, "50%" in column 7 becomes "50", passes 0 &lt; 50 &lt; 100, and is
            /// written back as "50%". In column 4, "0.5" is valid and gets no suffix.
            /// </summary>
            public  bool checkData(ListViewItem li, int colunmIndex, string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;

            bool valid = false;

            string tag = li.Tag.ToString();

            string TEMP = fm.convertTemp.showUnit();
            string M = fm.convertTemp.showLengthUnit();

            string[] units = {TEMP,M,"%"};

            foreach(string unit in units)
            {
                if (text.Contains(unit))
                {
                    text = text.Substring(0, text.Length - unit.Length);
                    break;
                }
            }

            
            // A lone "-" passes IsNumber but cannot be converted, so it is rejected here.
            if (!IsNumber(text)||text=="-")
                return false;
            else
            {
                {
                    float number = System.Convert.ToSingle(text);
                    switch (colunmIndex)
                    {
                        case 4://效率
                            if ((number < 1.0) && (number > 0))
                            {
                                valid = true;

                            }
                            break;
                        case 5://FOV
                            valid = true;
                            text = text + M; 
                            break;
                        case 6://NETD
                            valid = true;
                            text = text +TEMP;
                            break;
                        case 7://功率
                            if ((number > 0) && (number < 100))
                            {
                                valid = true;
                                text = text + "%";
                            }
                            break;

                    }
                    // The TextBox is overwritten even when the value is invalid. tb_Leave then
                    // replaces it with lastText.
                    m_tb.Text = text;
                    return valid;
                }
            }
        }

            /// <summary>
            /// First rejects any character other than digits, '.' and '-', then rejects strings
            /// with two dots or two minus signs. Finally the string must match a signed decimal or
            /// integer pattern. Examples: "-1.5" and ".5" pass, while "1-2" fails both final
            /// patterns.
            /// </summary>
            private  bool IsNumber(string strNumber)
        {
            //1.判断单个数字
            Regex notNumberRegex = new Regex("[^0-9.-]");
            if (notNumberRegex.IsMatch(strNumber))
                return false;

            //2. 判断多个数字
            Regex mutilNumberRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            if (mutilNumberRegex.IsMatch(strNumber))
                return false;

            Regex mutilNumberRegex1 = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            if (mutilNumberRegex1.IsMatch(strNumber))
                return false;

            string positiveNumberRegex = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string positiveNumberRegex1 = @"^([-]|[0-9])[0-9]*$";
            Regex positiveMutilNumberRegex = new Regex(@"(" + positiveNumberRegex + ")|(" + positiveNumberRegex1+")");
            if (positiveMutilNumberRegex.IsMatch(strNumber))
                return true;
            else
                return false;
        }

            private void m_tb_TextChanged(object sender, System.EventArgs e)
        {
            // The type test skips copying when the Tag has not yet been set to a sub-item.
            if (((sender as TextBox).Tag is ListViewItem.ListViewSubItem))
                (m_tb.Tag as ListViewItem.ListViewSubItem).Text = m_tb.Text;
        }
        #endregion
    }

}
