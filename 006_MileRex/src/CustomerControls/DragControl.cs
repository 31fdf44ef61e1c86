/*
 * Makes a control movable and resizable on its parent. Double-clicking toggles an edit mode, which
 * starts on; in it, dragging the control's body moves it inside the parent's client area, and
 * eight small Label handles drawn around it resize it. On every click and mouse-down, initMControl
 * uses the sender's Tag or type to pick which control is actually moved, sometimes the hosting
 * form's parent. It also sets modifidFlag, which lets the handles show, and moveFlag, which when
 * false stops most mouse handling on the control. MoveHandles repositions the handles after each
 * move or resize and they are shown on mouse-up, while the start bounds taken on a handle's
 * mouse-down drive the resize math in handle_MouseMove.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using MileRex.ReportView;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// 使控件可以被拖动和调整大小
    /// </summary>
    public class DragControl
    {
        /// <summary>
        /// MIN_SIZE is the smallest width or height a handle drag produces before the parent-bound
        /// trims, and BOX_SIZE is the side length of each square handle.
        /// </summary>
        private const int MIN_SIZE = 10;
        private const int BOX_SIZE = 6;

        private FormMain fm;
        private FormReportPreview fReport;
        /// <summary>
        /// When true, Control_Click leaves the parent's empty Labels visible, including the handles
        /// of other instances.
        /// </summary>
        public bool _IsCtrlKey;
        private TextBox _textbox;
        /// <summary>
        /// The control that is actually moved and resized. initMControl and Control_Resize can
        /// replace it, so it may differ from the control passed to the constructor.
        /// </summary>
        private Control _MControl;
        private bool _IsMouseDown;
        /// <summary>
        /// Edit-mode flag. initMove sets it true and each double-click flips it; moving and the
        /// move cursor need it.
        /// </summary>
        private bool _IsMouseDoubleClick;
        /// <summary>
        /// Mouse-down position in the sender's coordinates, subtracted in Control_MouseMove so the
        /// grab point stays under the cursor.
        /// </summary>
        private Point _oPointClicked;
        /// <summary>
        /// Bounds snapshot taken in handle_MouseDown; the resize math works from these values.
        /// </summary>
        private int _startl;
        private int _startt;
        private int _startw;
        private int _starth;
        /// <summary>
        /// True between a handle's mouse-down and mouse-up; handle_MouseMove does nothing
        /// otherwise.
        /// </summary>
        private bool _dragging;
        private Panel formPanel;

        public FormMain _fm
        {
            get { return fm; }
            set { fm = value; }
        }

        public FormReportPreview _fReport
        {
            get { return fReport; }
            set { fReport = value; }
        }

        public Panel _formPanel
        {
            get { return formPanel; }
            set { formPanel = value; }
        }

        private Color BOX_COLOR = Color.WhiteSmoke;
        private Label[] _lbl = new Label[8];
        /// <summary>
        /// Handle i uses cursor i: 0 top-left, 1 top, 2 top-right, 3 right, 4 bottom-right, 5
        /// bottom, 6 bottom-left, 7 left. This matches the positions in MoveHandles and the cases
        /// in handle_MouseMove.
        /// </summary>
        private Cursor[] _arrArrow = new Cursor[]
        {
            Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE,
            Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE
        };

        public bool modifidFlag = true;
        public bool moveFlag = true;

        /// <summary>
        /// The control, or the one initMControl picks, must already have a parent, since the
        /// handles and the helper text box are added to that parent.
        /// </summary>
        public DragControl(Control moveControl)
        {
            _MControl = moveControl;
            _MControl.MouseDown += new MouseEventHandler(Control_MouseDown);
            _MControl.MouseUp += new MouseEventHandler(Control_MouseUp);
            _MControl.MouseMove += new MouseEventHandler(Control_MouseMove);
            _MControl.Click += new EventHandler(Control_Click);
            _MControl.MouseEnter += new EventHandler(Control_MouseEnter);
            _MControl.MouseDoubleClick += new MouseEventHandler(Control_MouseDoubleClick);
            // The six handlers above go on the passed control. Resize, LostFocus and Disposed are
            // attached after initMControl, so they go on whatever control it picked.
            initMControl(_MControl);
            _MControl.Resize += new EventHandler(Control_Resize);
            _MControl.LostFocus += new EventHandler(Control_LostFocus);
            _MControl.Disposed += new EventHandler(_MControl_Disposed);

            for (int i = 0; i < 8; i++)
            {
                _lbl[i] = new Label();
                // Each handle stores its index in TabIndex, which handle_MouseMove reads back to
                // know which edge or corner is being dragged.
                _lbl[i].TabIndex = i;
                _lbl[i].FlatStyle = FlatStyle.Flat;
                _lbl[i].BorderStyle = BorderStyle.FixedSingle;
                _lbl[i].BackColor = BOX_COLOR;
                _lbl[i].Cursor = _arrArrow[i];
                _lbl[i].Text = "";
                _lbl[i].BringToFront();
                _lbl[i].MouseDown += new MouseEventHandler(handle_MouseDown);
                _lbl[i].MouseMove += new MouseEventHandler(handle_MouseMove);
                _lbl[i].MouseUp += new MouseEventHandler(handle_MouseUp);
            }

            // Create adds the handles hidden, and initMove then turns edit mode on and positions
            // them. A new control can therefore be dragged at once but shows no handles until its
            // first mouse-up.
            CreateTextBox();
            Create();
            initMove();
        }

        public void initContextMenuStrip()
        {
            Control control = _MControl;
            if (control.Name.StartsWith("textPanel"))
            {
                control = control.Controls[0];
            }
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Handles are hidden and, in edit mode, only repositioned; they reappear in
        /// Control_MouseUp. Without Ctrl, every Label in the parent with blank text is hidden,
        /// which includes the handles of any other DragControl sharing that parent.
        /// </summary>
        private void Control_Click(object sender, EventArgs e)
        {
            initMControl(sender);
            if (!moveFlag)
            {
                return;
            }
            HideHandles();
            if (_IsMouseDoubleClick)
            {
                MoveHandles();
            }
            if (!_IsCtrlKey)
            {
                for (int i = 0; i < _MControl.Parent.Controls.Count; i++)
                {
                    if (_MControl.Parent.Controls[i].Text.Trim().Length == 0 && _MControl.Parent.Controls[i] is Label)
                    {
                        _MControl.Parent.Controls[i].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The type check uses the ToString text: a ReportDataGridView becomes the target directly
        /// and shares this instance's handle array through its lbl field. Otherwise the Tag of the
        /// sender or its parent selects the target and flags. "form_fAnalysis" and "trend" move the
        /// hosting form's parent rather than the panel, and "fuse" turns moveFlag off. Only
        /// "form_fAnalysis" and "form_fCCD" set moveFlag back to true, and unknown tags change
        /// nothing.
        /// </summary>
        public void initMControl(object sender)
        {
            if (sender.ToString() == "MileRex.ReportView.ReportDataGridView")
            {
                _MControl = sender as Control;
                ((ReportDataGridView)_MControl).lbl = _lbl;
                return;
            }
            if ((Panel)sender == null)
            {
                sender = (sender as Control).Parent;
            }
            switch (((Panel)sender).Tag.ToString())
            {
                case "form_fAnalysis":
                    _MControl = sender as Control;
                    _MControl = _MControl.FindForm().Parent;
                    modifidFlag = true;
                    moveFlag = true;
                    break;
                case "form_fCCD":
                    _MControl = sender as Control;
                    FormCCDPLAY ccdForm = _MControl.FindForm() as FormCCDPLAY;
                    _MControl = _MControl.FindForm().Parent;
                    modifidFlag = true;
                    // With _fAnalysis set and UC_fusionAdjust hidden, the handles stay off while
                    // moving is still allowed.
                    if (ccdForm._fAnalysis != null && !ccdForm.UC_fusionAdjust.Visible)
                    {
                        modifidFlag = false;
                    }
                    moveFlag = true;
                    break;
                case "textBox":
                    _MControl = sender as Control;
                    modifidFlag = true;
                    break;
                case "trend":
                    _MControl = sender as Control;
                    _MControl = _MControl.FindForm().Parent;
                    modifidFlag = true;
                    break;
                case "gridView":
                    modifidFlag = true;
                    break;
                case "fuse":
                    moveFlag = false;
                    break;
                case "MyPanel_fAnalysis":
                    modifidFlag = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Child index 0 is the front of the z-order, so the dragged control draws above its
        /// siblings.
        /// </summary>
        private void SetMeTop(object obj)
        {
            Control parent = (obj as Control).Parent;
            parent.Controls.SetChildIndex(obj as Control, 0);
        }

        private void Control_MouseEnter(object sender, EventArgs e)
        {
            initCursors(sender);
        }

        /// <summary>
        /// Edit mode shows the four-way move cursor, except on a "form_fAnalysis" control while
        /// fm.dfm.currentSelect is not 0, which keeps the default cursor, matching checkMove's
        /// refusal to move in that state.
        /// </summary>
        private void initCursors(object sender)
        {
            Control control = sender as Control;
            if (_IsMouseDoubleClick)
            {
                control.Cursor = Cursors.SizeAll;
                if (fm == null)
                {
                    return;
                }
                if (control.Tag != null && "form_fAnalysis" == control.Tag.ToString() && fm.dfm.currentSelect != 0)
                {
                    control.Cursor = Cursors.Default;
                }
            }
            else
            {
                control.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The handles are re-added to _MControl's parent on every press, since initMControl may
        /// just have switched to a control with another parent. Adding them also brings them to the
        /// front before they are hidden for the move.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            initMControl(sender);
            if (!moveFlag)
            {
                return;
            }
            _IsMouseDown = true;
            _oPointClicked = new Point(e.X, e.Y);
            for (int i = 0; i < 8; i++)
            {
                _MControl.Parent.Controls.Add(_lbl[i]);
                _lbl[i].BringToFront();
            }
            HideHandles();
            SetMeTop(_MControl);
            initCursors(sender);
        }

        /// <summary>
        /// Repositions the handles around the final bounds. In edit mode it also shows them and
        /// focuses the control, except a grid, so a later LostFocus hides them again.
        /// </summary>
        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (!moveFlag)
            {
                return;
            }
            _IsMouseDown = false;
            MoveHandles();
            if (_IsMouseDoubleClick)
            {
                ShowHandles();
                if (_MControl.GetType().ToString() != "MileRex.ReportView.ReportDataGridView")
                {
                    _MControl.Focus();
                }
            }
            _MControl.Visible = true;
            initCursors(sender);
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (!moveFlag)
            {
                return;
            }
            if (!_IsMouseDoubleClick)
            {
                return;
            }
            // Moving stops whenever checkMove refuses; the handle resize path does not consult it.
            if (!checkMove(sender))
            {
                return;
            }
            if (_IsMouseDown)
            {
                // The new position keeps the grab offset: with Left 100 and the press at e.X 20, a
                // move to e.X 35 gives left 115. The result is clamped to keep the control inside
                // the parent's client area, so width 200 in a 500-wide parent caps left at 300. A
                // control wider than its parent ends at a negative left.
                int left = _MControl.Left + e.X - _oPointClicked.X;
                int top = _MControl.Top + e.Y - _oPointClicked.Y;
                int width = _MControl.Width;
                int height = _MControl.Height;
                left = left < 0 ? 0 : (left + width > _MControl.Parent.ClientRectangle.Width ? _MControl.Parent.ClientRectangle.Width - width : left);
                top = top < 0 ? 0 : (top + height > _MControl.Parent.ClientRectangle.Height ? _MControl.Parent.ClientRectangle.Height - height : top);
                _MControl.Left = left;
                _MControl.Top = top;
            }
        }

        /// <summary>
        /// Refuses when fm.dfm.currentSelect is not 0, or when the sender's analysis form has a
        /// chart entry that is selected and not CCD data. The scan stops at the first entry whose
        /// point is null. Any exception, including a sender that is not a BackGroundPanel, returns
        /// true even if the first test already refused.
        /// </summary>
        private bool checkMove(object sender)
        {
            bool canMove = true;
            try
            {
                if (fm != null && fm.dfm.currentSelect != 0)
                {
                    canMove = false;
                }
                FormAnalysis analysis = ((BackGroundPanel)sender)._fAnalysis;
                if (analysis != null)
                {
                    foreach (string key in analysis.dg.chartInfoDic.Keys)
                    {
                        if (analysis.dg.chartInfoDic[key].point == null)
                        {
                            break;
                        }
                        if (!analysis.dg.chartInfoDic[key].ccdDataFlag && analysis.dg.chartInfoDic[key].selected_flag)
                        {
                            canMove = false;
                        }
                    }
                }
            }
            catch
            {
                return true;
            }
            return canMove;
        }

        /// <summary>
        /// Toggles edit mode: turning it off hides the handles, and turning it on positions and
        /// shows them unless modifidFlag is false. _IsMouseDown is cleared so no drag carries on
        /// from the press that began the double-click.
        /// </summary>
        private void Control_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!moveFlag)
            {
                return;
            }
            if (_IsMouseDoubleClick)
            {
                HideHandles();
                _IsMouseDoubleClick = false;
            }
            else
            {
                _IsMouseDoubleClick = true;
                ShowHandles();
                MoveHandles();
            }
            _IsMouseDown = false;
            _MControl.Visible = true;
            initCursors(sender);
        }

        private void initMove()
        {
            _IsMouseDoubleClick = true;
            MoveHandles();
            _IsMouseDown = false;
            _MControl.Visible = true;
        }

        /// <summary>
        /// Applies only to a ReportDataGridView whose rowOpFlag is false, and splits its size
        /// evenly. Width 300 over 4 columns gives 75 each; height 100 over 3 rows gives rows of 33
        /// and a grid height trimmed to 99, so the rows fill it exactly.
        /// </summary>
        private void Control_Resize(object sender, EventArgs e)
        {
            if (sender.ToString() != "MileRex.ReportView.ReportDataGridView")
            {
                return;
            }
            _MControl = sender as Control;
            ReportDataGridView grid = (ReportDataGridView)_MControl;
            if (grid.rowOpFlag)
            {
                return;
            }
            float totalWidth = Convert.ToSingle(grid.Width);
            float columnWidth = totalWidth / grid.Columns.Count;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.Width = (int)columnWidth;
            }
            float totalHeight = Convert.ToSingle(grid.Height);
            float rowHeight = totalHeight / grid.Rows.Count;
            int newHeight = (int)rowHeight * grid.Rows.Count;
            grid.Height = newHeight;
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Height = (int)rowHeight;
            }
        }

        /// <summary>
        /// Focus leaving the control hides its handles, which pairs with the Focus call in
        /// Control_MouseUp.
        /// </summary>
        private void Control_LostFocus(object sender, EventArgs e)
        {
            if (!moveFlag)
            {
                return;
            }
            HideHandles();
        }

        /// <summary>
        /// The handles are siblings of the control in its parent and are not disposed with it, so
        /// once they have a parent they are hidden here.
        /// </summary>
        private void _MControl_Disposed(object sender, EventArgs e)
        {
            if (!moveFlag)
            {
                return;
            }
            if (_lbl[0].Parent == null)
            {
                return;
            }
            for (int i = 0; i < 8; i++)
            {
                _lbl[i].Visible = false;
            }
        }

        private void Control_Select(object sender, MouseEventArgs e)
        {
            if (!moveFlag)
            {
                return;
            }
            Point location = _MControl.Location;
            if (e.X == location.X && e.Y > location.Y && e.Y < location.Y + _MControl.Height)
            {
                _MControl.Cursor = Cursors.SizeAll;
                return;
            }
            if (e.X == location.X + _MControl.Width && e.Y > location.Y && e.Y < location.Y + _MControl.Height)
            {
                _MControl.Cursor = Cursors.SizeAll;
                return;
            }
            if (e.Y == location.Y && e.X > location.X && e.X < location.X + _MControl.Width)
            {
                _MControl.Cursor = Cursors.SizeAll;
                return;
            }
            if (e.Y == location.Y + _MControl.Height && e.X > location.X && e.X < location.X + _MControl.Width)
            {
                _MControl.Cursor = Cursors.SizeAll;
                return;
            }
            _MControl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Snapshots the bounds that handle_MouseMove measures from and hides the handles during
        /// the drag. A Tag whose text contains the FormAnalysis type name is taken as that form,
        /// and its resizeFlag stays true until handle_MouseUp.
        /// </summary>
        private void handle_MouseDown(object sender, MouseEventArgs e)
        {
            _dragging = true;
            _startl = _MControl.Left;
            _startt = _MControl.Top;
            _startw = _MControl.Width;
            _starth = _MControl.Height;
            HideHandles();
            if (_MControl.Tag != null && _MControl.Tag.ToString().Contains("MileRex.FormAnalysis"))
            {
                FormAnalysis analysis = _MControl.Tag as FormAnalysis;
                analysis.resizeFlag = true;
            }
        }

        private void handle_MouseMove(object sender, MouseEventArgs e)
        {
            int left = _MControl.Left;
            int width = _MControl.Width;
            int top = _MControl.Top;
            int height = _MControl.Height;
            if (!_dragging)
            {
                return;
            }
            // The handle labels do not move until handle_MouseUp, so e.X and e.Y stay offsets from
            // the grabbed handle's starting spot. Right and bottom edges grow with the offset but
            // not below MIN_SIZE: start width 200 with e.X 30 gives 230, and e.X -195 gives 10.
            // Left and top edges follow the offset but stop MIN_SIZE short of the opposite edge,
            // and the width or height is then taken from the control's current Left or Top.
            switch (((Label)sender).TabIndex)
            {
                case 0:
                    left = _startl + e.X < _startl + _startw - MIN_SIZE ? _startl + e.X : _startl + _startw - MIN_SIZE;
                    top = _startt + e.Y < _startt + _starth - MIN_SIZE ? _startt + e.Y : _startt + _starth - MIN_SIZE;
                    width = _startl + _startw - _MControl.Left;
                    height = _startt + _starth - _MControl.Top;
                    break;
                case 1:
                    top = _startt + e.Y < _startt + _starth - MIN_SIZE ? _startt + e.Y : _startt + _starth - MIN_SIZE;
                    height = _startt + _starth - _MControl.Top;
                    break;
                case 2:
                    width = _startw + e.X > MIN_SIZE ? _startw + e.X : MIN_SIZE;
                    top = _startt + e.Y < _startt + _starth - MIN_SIZE ? _startt + e.Y : _startt + _starth - MIN_SIZE;
                    height = _startt + _starth - _MControl.Top;
                    break;
                case 3:
                    width = _startw + e.X > MIN_SIZE ? _startw + e.X : MIN_SIZE;
                    break;
                case 4:
                    width = _startw + e.X > MIN_SIZE ? _startw + e.X : MIN_SIZE;
                    height = _starth + e.Y > MIN_SIZE ? _starth + e.Y : MIN_SIZE;
                    break;
                case 5:
                    height = _starth + e.Y > MIN_SIZE ? _starth + e.Y : MIN_SIZE;
                    break;
                case 6:
                    left = _startl + e.X < _startl + _startw - MIN_SIZE ? _startl + e.X : _startl + _startw - MIN_SIZE;
                    width = _startl + _startw - _MControl.Left;
                    height = _starth + e.Y > MIN_SIZE ? _starth + e.Y : MIN_SIZE;
                    break;
                case 7:
                    left = _startl + e.X < _startl + _startw - MIN_SIZE ? _startl + e.X : _startl + _startw - MIN_SIZE;
                    width = _startl + _startw - _MControl.Left;
                    break;
            }
            // Clamps left and top at 0, then trims width and height so the far edges stay inside
            // the parent's client area less one handle width. For a "textBox" panel, left 450 and
            // width 80 in a 500-wide parent give width 500 - 450 - 6 = 44.
            left = left < 0 ? 0 : left;
            top = top < 0 ? 0 : top;
            if (_MControl.Parent != null && _lbl.Length > 0)
            {
                if (left + width >= _MControl.Parent.ClientRectangle.Width)
                {
                    width = _MControl.Parent.ClientRectangle.Width - left - _lbl[0].Width;
                }
                height = top + height < _MControl.Parent.ClientRectangle.Height ? height : _MControl.Parent.ClientRectangle.Height - top - _lbl[0].Width;
                // Panels without the "textBox" or "gridView" tag, and that are not grids, are held
                // to at least 204 by 104. This floor is applied after the parent trim and wins
                // over it.
                if (_MControl.GetType().ToString() != "MileRex.ReportView.ReportDataGridView")
                {
                    string tag = ((Panel)_MControl).Tag.ToString();
                    if (tag == null || (tag != "textBox" && tag != "gridView"))
                    {
                        if (width < 204)
                        {
                            width = 204;
                        }
                        if (height < 104)
                        {
                            height = 104;
                        }
                    }
                }
            }
            _MControl.SetBounds(left, top, width, height);
        }

        /// <summary>
        /// Ends the drag, redraws the handles around the new bounds, and clears the analysis form's
        /// resizeFlag set in handle_MouseDown.
        /// </summary>
        private void handle_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
            MoveHandles();
            ShowHandles();
            if (_MControl.Tag != null && _MControl.Tag.ToString().Contains("MileRex.FormAnalysis"))
            {
                FormAnalysis analysis = _MControl.Tag as FormAnalysis;
                analysis.resizeFlag = false;
            }
        }

        public void DisPose()
        {
        }

        /// <summary>
        /// Needs _MControl.Parent to be set; the handles start hidden.
        /// </summary>
        private void Create()
        {
            for (int i = 0; i < 8; i++)
            {
                _MControl.Parent.Controls.Add(_lbl[i]);
                _lbl[i].BringToFront();
            }
            HideHandles();
        }

        private void CreateTextBox()
        {
            // Zero-sized box in the same parent, so it takes no visible space.
            _textbox = new TextBox();
            _textbox.CreateControl();
            _textbox.Parent = _MControl.Parent;
            _textbox.Width = 0;
            _textbox.Height = 0;
            _textbox.TabStop = true;
            _textbox.KeyDown += new KeyEventHandler(textBox_KeyDown);
        }

        private void ControlLocality()
        {
            if (_MControl.Location.X < 0)
            {
                _MControl.Visible = false;
                _MControl.Left = 0;
            }
            if (_MControl.Location.Y < 0)
            {
                _MControl.Visible = false;
                _MControl.Top = 0;
            }
            if (_MControl.Location.X + _MControl.Width > _MControl.Parent.Width)
            {
                _MControl.Visible = false;
                _MControl.Left = _MControl.Parent.Width - _MControl.Width;
            }
            if (_MControl.Location.Y + _MControl.Height > _MControl.Parent.Height)
            {
                _MControl.Visible = false;
                _MControl.Top = _MControl.Parent.Height - _MControl.Height;
            }
        }

        private void HideHandles()
        {
            for (int i = 0; i < 8; i++)
            {
                _lbl[i].Visible = false;
            }
        }

        /// <summary>
        /// Frames the control with a box BOX_SIZE larger on the top and left, placing handles at
        /// the corners and edge midpoints. For Left 100, Top 50, Width 200 and Height 80, the frame
        /// is at 94,44 and 206 by 86, so handle 0 sits at (95, 45) and handle 4 at (299, 129),
        /// overlapping the bottom-right corner.
        /// </summary>
        private void MoveHandles()
        {
            int left = _MControl.Left - BOX_SIZE;
            int top = _MControl.Top - BOX_SIZE;
            int width = _MControl.Width + BOX_SIZE;
            int height = _MControl.Height + BOX_SIZE;
            int offset = 1;
            int[] xs = new int[] { left + offset, left + width / 2, left + width - offset, left + width - offset, left + width - offset, left + width / 2, left + offset, left + offset };
            int[] ys = new int[] { top + offset, top + offset, top + offset, top + height / 2, top + height - offset, top + height - offset, top + height - offset, top + height / 2 };
            for (int i = 0; i < 8; i++)
            {
                _lbl[i].SetBounds(xs[i], ys[i], BOX_SIZE, BOX_SIZE);
            }
        }

        private void ShowHandles()
        {
            // While modifidFlag is false the handles never show, so such a control can still be
            // moved but not resized.
            if (!modifidFlag)
            {
                return;
            }
            if (_MControl != null)
            {
                for (int i = 0; i < 8; i++)
                {
                    _lbl[i].Visible = true;
                }
            }
        }
    }
}
