/*
 * Turns a list view into a grid with in-place cell editors: a text box, numeric box, combo box and
 * time picker sit hidden inside the list, and one is moved over a cell, filled from it and shown.
 * ComList_item holds one com_item per column, looked up by the cell's position in its row, and
 * decides whether and how each cell is edited. Double-click goes through EditItem and single click
 * through EditItem_combobox; both record the row and cell in item and subitem, which the handlers
 * later use to write the value back and raise OnValueCheaked through Connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace MileRex.Component
{
    public class Com_listViewEditItem : MyListView
    {

        #region variable
        public Com_TextBox m_text;
        /// <summary>
        /// Cell text at the moment the text editor opened; tb_Leave puts it back when checkData
        /// rejects the new value.
        /// </summary>
        private string lastText = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false), Localizable(false), Browsable(false)]
        public List<com_item> ComList_item
        {
            get
            {
                return comList_item;
            }
            set
            {
                comList_item = value;
            }
        }
        private List<com_item> comList_item = new List<com_item>();
        public List<int> list_EditColumnIndex
        {
            get { return _list_EditColumnIndex; }
            set { _list_EditColumnIndex = value; }
        }
        private List<int> _list_EditColumnIndex;
        public System.Windows.Forms.NumericUpDown m_Num;
        public System.Windows.Forms.ComboBox m_Com;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private ListViewItem item;//被选中的项
        [Bindable(false), Localizable(false), Browsable(false)]
        private ListViewItem.ListViewSubItem subitem;//被选中的项的子项
        /// <summary>
        /// Set only in EditItem_combobox, on a single click, and read by checkData to choose which
        /// temperature bound to compare against.
        /// </summary>
        private int index_column = 0;//双击的列数
        /// <summary>
        /// Column that AddCheckBox covered with check boxes; the realign code and
        /// che_CheckedChanged both index cells by it.
        /// </summary>
        private int comBoxColumn = 0;
        /// <summary>
        /// First row's position when the check boxes were last aligned; a different position in
        /// OnPaint or MouseUp means the rows moved, for example by scrolling, and triggers a
        /// realign.
        /// </summary>
        private Point poinX = new Point(0, 0);
        #endregion//

        #region Result
        public ListViewItem.ListViewSubItem Subitem
        {
            get { return subitem; }
            set { subitem = value; }
        }
        #endregion//

        #region constructor
        public Com_listViewEditItem()
        {
            //初始化设计界面
            InitializeComponent();
            ComList_item = new List<com_item>();
            m_text = new Com_TextBox();
            m_Num = new System.Windows.Forms.NumericUpDown();
            m_Com = new ComboBox();
            dateTimePicker = new DateTimePicker();
            dateTimePicker.ShowUpDown = true;
            m_text.MaxLength = 6;//设置最大的输入字符数
            m_text.dataTypeLimit = true;
            m_text.Visible = false;//设置文本框不可见
            m_Num.Visible = false;
            m_Com.Visible = false;
            dateTimePicker.Visible = false;
            this.GridLines = true;
            this.FullRowSelect = true;
            this.Controls.Add(m_text);//添加文本框到 窗体的控件 中去
            this.Controls.Add(m_Num);
            this.Controls.Add(m_Com);
            this.Controls.Add(dateTimePicker);
            SetStyle(ControlStyles.AllPaintingInWmPaint
               |ControlStyles.DoubleBuffer
               | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            // Resizing a column moves the cells, so the check boxes are realigned here as well.
            ColumnWidthChanged += new ColumnWidthChangedEventHandler(Com_listViewEditItem_ColumnWidthChanged);
        }
        #endregion//

        #region EventChange
        public delegate void DelegateChangeMaxMinTemp(int index);
        public event DelegateChangeMaxMinTemp EventChangeMaxMinTemp;
        #endregion

        #region Response
        void Com_listViewEditItem_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if(this.Items==null)
                return;
            int comNum = 0;
            // BringToFront in AddCheckBox moves each new box to index 0, so the boxes lie in
            // reverse row order and walking Controls from the end meets them as rows 0, 1, 2 and
            // so on; the editors are not check boxes and are skipped.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {

                if (this.Controls[i] is CheckBox)
                {
                    // Only the first 16 rows are covered, so the list needs at least 16 rows here,
                    // and any box past the sixteenth lands on row index 15.
                    if (comNum > 15)
                    {
                        comNum = 15;
                    }
                    this.Controls[i].Bounds = this.Items[comNum].SubItems[comBoxColumn].Bounds;
                    comNum++;
                }
            }
            // The position is kept before Refresh, so the paint Refresh runs (OnPaint) finds no
            // change and does not come back here.
            if (this.Items.Count > 0)
            {
                poinX = this.Items[0].Position;
            }
            this.Refresh();
        }
        /// <summary>
        /// Opens the editor for a double-clicked cell inside rect. Nothing happens unless a row is
        /// selected, ComList_item is non-empty and has an entry at the cell's position in the row,
        /// and that entry's Flag_Edit is true.
        /// </summary>
        private void EditItem(ListViewItem.ListViewSubItem subItem, Rectangle rect)
        {
            if (this.SelectedItems.Count <= 0) return;
            if (comList_item == null) return;
            if (comList_item.Count <= 0) return;
            if (!comList_item[item.SubItems.IndexOf(subItem)].Flag_Edit)
                return;

            Rectangle reBounds = rect;
            #region
            switch (comList_item[item.SubItems.IndexOf(subItem)].ItemType)
            {
                case ControlType.Com_TextBox:
                    m_text.DataType=comList_item[item.SubItems.IndexOf(subItem)].Text_Type;
                    m_text.Bounds = reBounds;
                    m_text.BringToFront();
                    m_text.Text = subItem.Text;
                    lastText = subItem.Text;
                    // Detaching before attaching keeps exactly one Leave handler however often
                    // cells are edited; without it each edit would add another write-back.
                    m_text.Leave -= new EventHandler(tb_Leave);
                    m_text.Leave += new EventHandler(tb_Leave);
                    m_text.Visible = true;
                    // Tag carries the target cell to the Leave handler, which writes the edited
                    // value into it.
                    m_text.Tag = subItem;
                    m_text.Select();
                    break;
                case ControlType.NumericUpDown:
                    // The range comes from int settings; with Num_MaxValue and Num_minValue both
                    // left at their default of 0, the column allows only 0.
                    m_Num.Maximum = comList_item[item.SubItems.IndexOf(subItem)].Num_MaxValue;
                    m_Num.Minimum = comList_item[item.SubItems.IndexOf(subItem)].Num_minValue;
                    m_Num.Increment = comList_item[item.SubItems.IndexOf(subItem)].Num_Increment;
                    m_Num.DecimalPlaces = comList_item[item.SubItems.IndexOf(subItem)].Num_DecimalPlaces;
                    m_Num.Bounds = reBounds;
                    m_Num.BringToFront();
                    if (!String.IsNullOrEmpty(subItem.Text))
                    {
                        // The cell value is clamped into the range: with range 0 to 100, text
                        // "150" opens at 100 and "-5" at 0. Non-empty text must be a decimal, as
                        // Convert.ToDecimal throws otherwise; empty text keeps the box's previous
                        // value.
                        if (Convert.ToDecimal(subItem.Text) > m_Num.Maximum)
                        {
                            m_Num.Value = m_Num.Maximum;
                        }
                        else if (Convert.ToDecimal(subItem.Text) < m_Num.Minimum)
                        {
                            m_Num.Value = m_Num.Minimum;
                        }
                        else
                            m_Num.Value = Convert.ToDecimal(subItem.Text);
                    }
                    m_Num.Leave -= new EventHandler(m_Num_Leave);
                    m_Num.Leave += new EventHandler(m_Num_Leave);
                    m_Num.Visible = true;
                    m_Num.Tag = subItem;
                    m_Num.Select();
                    break;
                case ControlType.Button:
                    {
                        // A Button column gets no inline editor. A file dialog for .bin files
                        // writes the chosen path into the cell and raises OnValueCheaked with the
                        // dialog as sender; on Cancel the cell is left as it was.
                        OpenFileDialog openDlg = new OpenFileDialog();
                        openDlg.Filter = "DataLoad(*.bin)|*.bin";
                        if (openDlg.ShowDialog() == DialogResult.OK)
                        {
                            subItem.Text = openDlg.FileName;
                            Connection(openDlg, item, subItem);
                        }
                    }
                    break;
                case ControlType.DateTimePicker:
                    dateTimePicker.Bounds = reBounds;
                    dateTimePicker.BringToFront();
                    dateTimePicker.Format = DateTimePickerFormat.Custom;
                    dateTimePicker.CustomFormat = "HH:mm:ss";
                    DateTime dt = new DateTime();
                    // Text that parses as a date or time is loaded into the picker; any other
                    // text, including empty text, opens it at a fixed value with time 00:00:00.
                    if (DateTime.TryParse(subItem.Text,out dt))
                    {
                        dateTimePicker.Value = Convert.ToDateTime(subItem.Text);
                    }
                    else
                        dateTimePicker.Value = new DateTime(2011, 1, 1, 0, 0, 0);
                    dateTimePicker.Leave -= new System.EventHandler(dateTimePicker_Leave);
                    dateTimePicker.Leave += new System.EventHandler(dateTimePicker_Leave);
                    dateTimePicker.Visible = true;
                    dateTimePicker.Tag = subItem;
                    dateTimePicker.Select();
                    break;
                default:
                    break;
            }
            #endregion
        }
        /// <summary>
        /// The single-click editor path, which handles ComBox and Com_TextBox columns. It has the
        /// same guards as EditItem, and also requires the selected row to be checked. It uses the
        /// cell's own bounds, without the width correction made in OnDoubleClick.
        /// </summary>
        private void EditItem_combobox(ListViewItem.ListViewSubItem subItem)
        {
            #region

            if (this.SelectedItems.Count <= 0) return;
            if (comList_item == null) return;

            if (comList_item.Count <= 0) return;
            int index = item.SubItems.IndexOf(subItem);
            index_column = index;
            if (!comList_item[index].Flag_Edit)
                return;
            Rectangle reBounds = subItem.Bounds;

            if (!this.SelectedItems[0].Checked)
                return;
            switch (comList_item[index].ItemType)
            {
                case ControlType.ComBox:
                    m_Com.Items.Clear();
                    // The handler stays detached while the list is refilled and Text is set, so
                    // selecting the current value here neither writes back nor raises
                    // OnValueCheaked; it is attached again below.
                    m_Com.SelectedIndexChanged -= new EventHandler(m_Com_SelectedIndexChanged);

                    for (int i = 0; i < comList_item[index].ComBoxItem.Count; i++)
                    {
                        // Null entries in ComBoxItem are left out of the drop-down.
                        if (null != comList_item[index].ComBoxItem[i])
                        {
                            m_Com.Items.Add(comList_item[index].ComBoxItem[i]);
                        }
                    }
                    // DropDownList allows only the listed entries, so setting Text selects the
                    // matching entry, and the value is ignored when no entry matches.
                    m_Com.DropDownStyle = ComboBoxStyle.DropDownList;
                    m_Com.Text = subItem.Text;
                    m_Com.Bounds = reBounds;
                    m_Com.BringToFront();
                    m_Com.SelectedIndexChanged += new EventHandler(m_Com_SelectedIndexChanged);
                    m_Com.Tag = subItem;
                    m_Com.Visible = true;
                    m_Com.Select();
                    m_Com.Focus();
                    break;
                case ControlType.Com_TextBox:
                    m_text.Leave -= new System.EventHandler(tb_Leave);
                    m_text.DataType = comList_item[item.SubItems.IndexOf(subItem)].Text_Type;
                    m_text.Bounds = reBounds;
                    m_text.BringToFront();
                    m_text.Text = subItem.Text;
                    lastText = subItem.Text;
                    m_text.Leave += new System.EventHandler(tb_Leave);
                    m_text.Visible = true;
                    m_text.Tag = subItem;
                    m_text.Select();
                    break;
                default:
                    break;
            }
            #endregion
        }
        /// <summary>
        /// Hides the picker, writes its HH:mm:ss text into the cell held in Tag, and raises
        /// OnValueCheaked. The cell's own Tag works as a marker: if it is non-null it is set to "0"
        /// on the first leave, and a later leave that finds "0" returns at once, without hiding or
        /// writing. A cell whose Tag is null is written on every leave.
        /// </summary>
        void dateTimePicker_Leave(object sender, EventArgs e)
        {
            if (((sender as Control).Tag as ListViewItem.ListViewSubItem).Tag != null)
            {
                if (((sender as Control).Tag as ListViewItem.ListViewSubItem).Tag.ToString() == "0")
                {
                    return;
                }
                ((sender as Control).Tag as ListViewItem.ListViewSubItem).Tag = "0";
            }
            (sender as Control).Visible = false;
            if ((sender as Control).Tag is ListViewItem.ListViewSubItem)
            {

                ((sender as Control).Tag as ListViewItem.ListViewSubItem).Text = (sender as Control).Text;
                Connection(sender, item, (sender as Control).Tag as ListViewItem.ListViewSubItem);
            }
        }
        /// <summary>
        /// Puts one check box over the cell in Column for each of the first 16 rows, so the list
        /// must already hold at least 16 rows. Each box's Tag is its cell. Each call adds another
        /// 16 boxes.
        /// </summary>
        public void AddCheckBox(int Column)
        {
            comBoxColumn = Column;
            for (int j = 0; j < 16; j++)
            {
                CheckBox checkBox = new CheckBox();
                Controls.Add(checkBox);
                checkBox.Bounds = this.Items[j].SubItems[Column].Bounds;
                checkBox.BringToFront();
                checkBox.Visible = true;
                checkBox.Tag = this.Items[j].SubItems[Column];
                checkBox.CheckedChanged += new EventHandler(che_CheckedChanged);                
            }
            Refresh();
        }

        /// <summary>
        /// Finds the row whose cell in comBoxColumn has the same bounds as the box, writes "True"
        /// or "False" into it, and raises OnValueCheaked for that row. Matching by bounds depends
        /// on the realign code keeping the boxes on their cells.
        /// </summary>
        void che_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            foreach (ListViewItem li in this.Items)
            {
                if (li.SubItems[comBoxColumn].Bounds == checkBox.Bounds)
                {
                    li.SubItems[comBoxColumn].Text = checkBox.Checked.ToString();
                    Connection(sender, li, (sender as Control).Tag as ListViewItem.ListViewSubItem);
                }
            }
        }

        void m_Com_Leave(object sender, EventArgs e)
        {
            (sender as Control).TextChanged -= new System.EventHandler(m_tb_TextChanged);
            (sender as Control).Visible = false;
            if ((sender as ComboBox).Tag is ListViewItem.ListViewSubItem)
            {
                ((sender as ComboBox).Tag as ListViewItem.ListViewSubItem).Text = (sender as ComboBox).Text;
                Connection(sender, item, (sender as Control).Tag as ListViewItem.ListViewSubItem);
            }
        }
        /// <summary>
        /// Writes the numeric value back as text and raises OnValueCheaked with the row recorded
        /// when the editor opened.
        /// </summary>
        void m_Num_Leave(object sender, EventArgs e)
        {
            (sender as Control).TextChanged -= new System.EventHandler(m_tb_TextChanged);
            (sender as Control).Visible = false;
            if ((sender as Control).Tag is ListViewItem.ListViewSubItem)
            {
                ((sender as NumericUpDown).Tag as ListViewItem.ListViewSubItem).Text = (sender as NumericUpDown).Value.ToString();
                Connection(sender, item, (sender as Control).Tag as ListViewItem.ListViewSubItem);
            }
        }
        /// <summary>
        /// The combo has no leave step here, so each new selection is written to the cell and
        /// reported at once.
        /// </summary>
        void m_Com_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as ComboBox).Tag is ListViewItem.ListViewSubItem)
            {
                ((sender as ComboBox).Tag as ListViewItem.ListViewSubItem).Text = (sender as ComboBox).SelectedItem.ToString();
                Connection(sender, item, (sender as Control).Tag as ListViewItem.ListViewSubItem);
            }
        }
        void m_Num_ValueChanged(object sender, EventArgs e)
        {
            ListViewItem.ListViewSubItem item = (sender as NumericUpDown).Tag as ListViewItem.ListViewSubItem;
        }
        #endregion//

        #region keyEvent
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (this.SelectedItems.Count > 0)
                {
                    ListViewItem item = this.SelectedItems[0];
                }
            }
            base.OnKeyDown(e);
        }
        #endregion//

        #region mouseEvent
        /// <summary>
        /// Hides the text, numeric and combo editors when the selection changes, so none is left
        /// showing over a row that is no longer selected.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            m_Com.Visible = false;
            m_Num.Visible = false;
            m_text.Visible = false;
            base.OnSelectedIndexChanged(e);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            Point p = this.PointToClient(Control.MousePosition);
            // The row and cell under the mouse are kept in item and subitem for the later
            // write-back and for Connection.
            subitem = this.HitTest(p).SubItem;
            item = this.HitTest(p).Item;

            if (subitem != null)
            {
                int count = 0;
                Rectangle rect = subitem.Bounds;

                foreach (ListViewItem.ListViewSubItem listsubItem in item.SubItems)
                {
                    if (listsubItem.Equals(subitem))
                    {
                        Rectangle reX = subitem.Bounds;
                        // A row's first subitem reports the bounds of the whole row, so the width
                        // is cut to the clicked column's width, and the height is 2 px less than
                        // the cell. Example: a first column 80 wide, in a row 20 high, gives an
                        // editor 80 by 18.
                        rect = new Rectangle(reX.Left, subitem.Bounds.Top, this.Columns[count].Width, subitem.Bounds.Height - 2);
                        break;
                    }
                    count++;
                }
                EditItem(subitem, rect);
            }
            base.OnDoubleClick(e);
        }
        protected override void OnClick(EventArgs e)
        {
            Point p = this.PointToClient(Control.MousePosition);
            subitem = this.HitTest(p).SubItem;
            item = this.HitTest(p).Item;
            if (subitem != null)
            {
                EditItem_combobox(subitem);
            }
            base.OnClick(e);
        }
        protected override void WndProc(ref Message m)
        {
            // Editors sit at fixed client positions and do not follow scrolled cells, so vertical
            // or horizontal scrolling hides the text, combo and numeric editors.
            if (m.Msg == 0x115 || m.Msg==0x114) // WM_VSCROLL, WM_HSCROLL
            {
                m_text.Visible = false;
                m_Com.Visible = false;
                m_Num.Visible = false;
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Runs when the text editor loses focus. If checkData rejects the text, the old text is
        /// restored, so edits in columns other than 3 and 4 always revert. The text is then written
        /// to the cell, OnValueCheaked is raised, and EventChangeMaxMinTemp receives the row index.
        /// </summary>
        private void tb_Leave(Object sender, EventArgs e)
        {
            if (!checkData(item, m_text.Text))
            {
                m_text.Text = lastText;
            }
            (sender as Control).TextChanged -= new System.EventHandler(m_tb_TextChanged);
            (sender as Control).Visible = false;
            if ((sender as Control).Tag is ListViewItem.ListViewSubItem)
            {

                ((sender as Com_TextBox).Tag as ListViewItem.ListViewSubItem).Text = (sender as Com_TextBox).Text;
                Connection(sender, item, (sender as Com_TextBox).Tag as ListViewItem.ListViewSubItem);
            }
            if (null != EventChangeMaxMinTemp)
            {
                EventChangeMaxMinTemp(item.Index);
            }
        }
        /// <summary>
        /// 检查是否符合条件并保存
        /// </summary>
        /// <param name="li"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool checkData(ListViewItem li, string text)
        {
            // Column 3 is the maximum and column 4 the minimum temperature. A new maximum must be
            // strictly above the row's minimum, and a new minimum strictly below its maximum.
            // Example: with minimum 20, a maximum of 20 is rejected and 20.5 is accepted. Any
            // other column returns false, and so does text that is not a number.
            if (String.IsNullOrEmpty(text))
                return false;
            bool bFlag = false;
            float maxT;
            if (!float.TryParse(text, out maxT))
                return false;
            float minT ;
            // index_column reflects the last single click, set in EditItem_combobox; the
            // double-click path does not change it.
            switch (index_column)
            {
                case 3:                     //Max温度
                    // The other bound's cell must hold a number, as Convert.ToSingle throws on
                    // other text.
                    minT = Convert.ToSingle(li.SubItems[4].Text);  //Min温度
                    if (maxT > minT)
                    {
                        bFlag = true;
                    }

                    break;
                case 4:                      //Min温度
                    minT = Convert.ToSingle(li.SubItems[3].Text);  //Max温度
                    if (maxT < minT)
                    {
                        bFlag = true;
                    }
                    break;
                default:
                    break;
            }
            return bFlag;
        }
        void m_tb_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Tag is ListViewItem.ListViewSubItem)
            {
                ((sender as TextBox).Tag as ListViewItem.ListViewSubItem).Text = (sender as TextBox).Text;
            }
        }
        #endregion//

        #region Excitation function definition
        /// <summary>
        /// Every write-back path ends here. The sender is the editor, check box or file dialog that
        /// changed the cell, and with no subscriber nothing is raised.
        /// </summary>
        public void Connection(object sender, ListViewItem listItem, ListViewItem.ListViewSubItem selectSub)
        {
            if (OnValueCheaked == null)
                return;
            OnValueCheaked(sender, listItem, selectSub);
        }
        public delegate void ValueCheaked(object sender, ListViewItem listItem, ListViewItem.ListViewSubItem selectSub);
        public event ValueCheaked OnValueCheaked;
        #endregion//


        /// <summary>
        /// Hooks MouseUp so that row movement is also checked after a mouse button is released.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Com_listViewEditItem
            // 
            this.MouseUp += new MouseEventHandler(Com_listViewEditItem_MouseUp);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// With no rows the method returns before base painting. If the first row has moved since
        /// the last alignment, the check boxes are realigned before the list paints.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Items.Count == 0)
                return;
            if (this.Items[0].Position != poinX)
            {

                Com_listViewEditItem_ColumnWidthChanged(null, null);
                poinX = this.Items[0].Position;
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Runs the same position check as OnPaint after each mouse button release, so the check
        /// boxes catch up with moved rows.
        /// </summary>
        void Com_listViewEditItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Items.Count == 0)
                return;
            if (this.Items[0].Position != poinX)
            {
                Com_listViewEditItem_ColumnWidthChanged(null, null);
                poinX = this.Items[0].Position;
            }
        }

    }

    /// <summary>
    /// Per-column editing settings read by EditItem and EditItem_combobox. A new entry is editable,
    /// steps by 1 and has an empty ComBoxItem list; ItemType picks the editor.
    /// </summary>
    [Serializable]
    public class com_item
    {
        private bool flag_Edit = true;
        private ControlType itemType;
        private int num_MaxValue;
        private int num_minValue;
        private decimal num_Increment = 1;
        private NumberType text_Type;
        private int num_DecimalPlaces;
        private List<object> comBoxItem;
        public com_item()
        {
            ComBoxItem = new List<object>();
        }
        private DateTimePickerFormat timePickerFormat = DateTimePickerFormat.Time;
        private string timePickerFormatCon = "HH:mm:ss";
        public bool Flag_Edit
        {
            get { return flag_Edit; }
            set { flag_Edit = value; }
        }
        public ControlType ItemType
        {
            get { return itemType; }
            set { itemType = value; }
        }
        public int Num_MaxValue
        {
            get { return num_MaxValue; }
            set { num_MaxValue = value; }
        }
        public int Num_minValue
        {
            get { return num_minValue; }
            set { num_minValue = value; }
        }
        public NumberType Text_Type
        {
            get { return text_Type; }
            set { text_Type = value; }
        }
        public decimal Num_Increment
        {
            get { return num_Increment; }
            set { num_Increment = value; }
        }
        public int Num_DecimalPlaces
        {
            get { return num_DecimalPlaces; }
            set { num_DecimalPlaces = value; }
        }
        public List<object> ComBoxItem
        {
            get { return comBoxItem; }
            set { comBoxItem = value; }
        }
        public DateTimePickerFormat TimePickerFormat
        {
            get { return timePickerFormat; }
            set { timePickerFormat = value; }
        }
        public string TimePickerFormatCon
        {
            get { return timePickerFormatCon; }
            set { timePickerFormatCon = value; }
        }
    }

}
