/*
 * Wraps one report-page object in a bordered control that sits on a Com_ReportPanel page. The
 * constructor adds it to the front of the page and hooks its own mouse, location and size events.
 * addControl then puts the child inside the border, sizes the container round it and moves it to
 * the place the child's data holds. Every later move or resize, including the border drag run by
 * the three mouse handlers, goes through saveBounds so the child's saved settings follow. Any
 * press on the border calls activedObject, which records this object as current in the template
 * and in fm.dfm.curObject.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MileRex.Report.Component;
using MileRex.Report.Data;
using MileRex.Report.UserControls;
using MileRex.UserControls.Trend;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls
{
    /// <summary>
    /// 报表页上一个对象的容器：子控件（图像窗口、趋势图、文本框、表格或箭头）放在边框 margin 以内。
    /// Pressing on the border makes the object current; dragging the right or bottom border or the
    /// lower right corner resizes it. Its place and size are written back into the child's saved
    /// settings. The back colour shows the selection state.
    /// </summary>
    public class UserC_Drag_Drop_Object : UserControl
    {
        #region 选中状态的背景色
        public static Color BackColor_Origin = Color.White;
        public static Color BackColor_SelectCopy = Color.LightSkyBlue;
        public static Color BackColor_Cut = Color.LightGray;
        #endregion

        /// <summary>
        /// 每个对象占用的 GDI 对象数
        /// </summary>
        public static int ChildControls = 2;

        public FormMain fm;
        public Com_ReportPanel com_reportPanel;
        public UserC_TempLate UC_template;
        public Control childControl;
        public ChildControlType _childControlType;
        public DataVectorUC dataVercotrUC;
        /// <summary>
        /// Border width on each side. The padding, the child's offset, the container's extra size
        /// and the width of the resize zone all come from it.
        /// </summary>
        public Size margin = new Size(3, 3);   //子控件四周的边框

        /// <summary>
        /// Smallest width and height a border drag can set, and the size of a new, still empty
        /// container.
        /// </summary>
        private const int minSize = 20;
        /// <summary>
        /// Resize state. It is set by a left press in the resize zone and cleared on mouse up, and
        /// holds the press point, the size at that moment, and the cursor that chose which edges
        /// move.
        /// </summary>
        private bool flag_resize;
        private Point resizeStart;
        private Size sizeStart;
        private Cursor resizeCursor = Cursors.Default;

        public ChildControlType childControlType
        {
            get { return _childControlType; }
            set { _childControlType = value; }
        }

        public UserC_Drag_Drop_Object(FormMain fm, Com_ReportPanel com_reportPanel)
        {
            this.fm = fm;
            this.com_reportPanel = com_reportPanel;
            this.UC_template = com_reportPanel.UC_template;
            this.dataVercotrUC = new DataVectorUC();
            // A fresh Guid for each instance keeps the Name unique among the page's controls.
            this.Name = "UserC_Drag_Drop_Object" + Guid.NewGuid().ToString();
            this.BackColor = BackColor_Origin;
            this.Padding = new Padding(margin.Width, margin.Height, margin.Width, margin.Height);
            this.Size = new Size(minSize, minSize);
            com_reportPanel.Controls.Add(this);
            // Index 0 puts the new object in front of the page's other controls.
            com_reportPanel.Controls.SetChildIndex(this, 0);

            this.MouseDown += UserC_Drag_Drop_Object_MouseDown;
            this.MouseMove += UserC_Drag_Drop_Object_MouseMove;
            this.MouseUp += UserC_Drag_Drop_Object_MouseUp;
            // Every move or resize, whether from addControl or a border drag, writes the bounds
            // back at once.
            this.LocationChanged += (sender, e) => saveBounds();
            this.SizeChanged += (sender, e) => saveBounds();
        }

        /// <summary>
        /// 使本对象成为当前对象
        /// </summary>
        public void activedObject()
        {
            // The previous object is kept as last only when the current one really changes, so
            // activating the same object twice does not overwrite it.
            if (UC_template != null && UC_template.UC_drag_drop_obj_cur != this)
            {
                UC_template.UC_drag_drop_obj_last = UC_template.UC_drag_drop_obj_cur;
                UC_template.UC_drag_drop_obj_cur = this;
            }
            fm.dfm.curObject.UC_Drag_Drop_obj = this;
            // The rich text box and grid entries are set only when the child is of that type;
            // otherwise they keep whatever they held before.
            ExRichTextBox textBox = childControl as ExRichTextBox;
            if (textBox != null)
            {
                fm.dfm.curObject.richTextBox = textBox;
            }
            Com_ReportDataGridView gridView = childControl as Com_ReportDataGridView;
            if (gridView != null)
            {
                fm.dfm.curObject.reportDataGridView = gridView;
            }
            // The page itself is activated only when curObject points to another page.
            if (fm.dfm.curObject.com_reportPanel != com_reportPanel)
            {
                com_reportPanel.activedObject();
            }
        }

        /// <summary>
        /// 放入子控件：容器按子控件大小加边框，子控件随容器缩放
        /// </summary>
        public void addControl(Control control, ChildControlType childControlType)
        {
            this.childControl = control;
            this._childControlType = childControlType;
            // An image or trend goes to the place its data holds (a template's, a copy's; a new
            // one's is the page's corner), taken before the resizing below writes this one's back.
            Point? place = getChildLocation();
            // For an arrow, a non-empty saved size restores the panel's size, and
            // transferPanel_Paint draws the panel.
            if (childControlType == ChildControlType.ArrowLine)
            {
                Com_Transfer_Panel transferPanel = control as Com_Transfer_Panel;
                if (transferPanel != null)
                {
                    dataVercotrUC.dataArrowLine = transferPanel.dataArrowLine;
                    if (transferPanel.dataArrowLine.size != Size.Empty)
                    {
                        control.Size = transferPanel.dataArrowLine.size;
                    }
                    transferPanel.Paint += transferPanel_Paint;
                }
            }
            // The container is the child plus the border on both sides. For example, a 200 × 150
            // child gives 206 × 156.
            this.Size = new Size(control.Width + margin.Width * 2, control.Height + margin.Height * 2);
            if (place.HasValue)
            {
                this.Location = place.Value;
            }
            control.Location = new Point(margin.Width, margin.Height);
            // Anchoring to all four sides makes the child follow the container when a border drag
            // resizes it.
            control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Calling addControl again with the same control does not add it twice.
            if (!this.Controls.Contains(control))
            {
                this.Controls.Add(control);
            }
            control.Visible = true;
            saveBounds();
        }

        /// <summary>
        /// 箭头：从 lineStartP 画到 lineEndP
        /// </summary>
        void transferPanel_Paint(object sender, PaintEventArgs e)
        {
            if (dataVercotrUC.dataArrowLine == null)
            {
                return;
            }
            // A stored bitmap replaces the drawn line entirely.
            if (dataVercotrUC.dataArrowLine.bitmapArrowLine != null)
            {
                e.Graphics.DrawImage(dataVercotrUC.dataArrowLine.bitmapArrowLine, 0, 0);
                return;
            }
            using (Pen pen = new Pen(Color.Black, 2))
            {
                // Draws a 2-pixel black line with an arrow head at lineEndP.
                pen.CustomEndCap = new AdjustableArrowCap(4, 6);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawLine(pen, dataVercotrUC.dataArrowLine.lineStartP, dataVercotrUC.dataArrowLine.lineEndP);
            }
        }

        /// <summary>
        /// 位置和大小写回子控件的保存数据
        /// </summary>
        void saveBounds()
        {
            // Text boxes and grids store the container's Location but the child's own Size, then
            // return early.
            ExRichTextBox textBox = childControl as ExRichTextBox;
            if (textBox != null && textBox.dataTextBoxConfig != null)
            {
                textBox.dataTextBoxConfig.location = this.Location;
                textBox.dataTextBoxConfig.size = textBox.Size;
                return;
            }
            Com_ReportDataGridView gridView = childControl as Com_ReportDataGridView;
            if (gridView != null && gridView.dataGridView != null && gridView.dataGridView.gridViewConfig != null)
            {
                gridView.dataGridView.gridViewConfig.location = this.Location;
                gridView.dataGridView.gridViewConfig.size = gridView.Size;
                return;
            }
            // Arrows do not return here. The checks below then find no sub window or trend child,
            // so they change nothing.
            if (_childControlType == ChildControlType.ArrowLine && dataVercotrUC.dataArrowLine != null)
            {
                dataVercotrUC.dataArrowLine.location = this.Location;
                dataVercotrUC.dataArrowLine.size = childControl.Size;
            }
            UserC_Container_SubWin subWin = childControl as UserC_Container_SubWin;
            UserC_Container_Trend trend = childControl as UserC_Container_Trend;
            // A sub window of type FormAnalysis updates the infrared configuration; a sub window
            // of any other type updates the visible image data.
            if (subWin != null && _childControlType == ChildControlType.FormAnalysis)
            {
                subWin.UC_IR_subwin.dcl.dclConfig.location = this.Location;
            }
            else if (subWin != null)
            {
                subWin.UC_CCD_subwin.dvcl.location = this.Location;
            }
            else if (trend != null && trend.dataTrend != null)
            {
                trend.dataTrend.location = this.Location;
            }
        }

        /// <summary>
        /// 图像、可见光图像和趋势图在页面上的位置（其数据中保存的）；其他对象为 null
        /// </summary>
        Point? getChildLocation()
        {
            // The casts are not checked. FormAnalysis and FormVisualImage need a
            // UserC_Container_SubWin child and FormTrend needs a UserC_Container_Trend child,
            // otherwise the member access throws.
            UserC_Container_SubWin subWin = childControl as UserC_Container_SubWin;
            UserC_Container_Trend trend = childControl as UserC_Container_Trend;
            switch (_childControlType)
            {
                case ChildControlType.FormAnalysis:
                    return subWin.UC_IR_subwin.dcl.dclConfig.location;
                case ChildControlType.FormVisualImage:
                    return subWin.UC_CCD_subwin.dvcl.location;
                case ChildControlType.FormTrend:
                    return trend.dataTrend.location;
            }
            return null;
        }

        #region 边框拖动改变大小
        Cursor getBorderCursor(Point p)
        {
            // The resize zone is twice the margin wide along the right and bottom edges. With
            // Width 100 and margin 3, any X from 94 up counts as right.
            bool right = p.X >= this.Width - margin.Width * 2;
            bool bottom = p.Y >= this.Height - margin.Height * 2;
            if (right && bottom)
            {
                return Cursors.SizeNWSE;
            }
            if (right)
            {
                return Cursors.SizeWE;
            }
            if (bottom)
            {
                return Cursors.SizeNS;
            }
            return Cursors.Default;
        }

        void UserC_Drag_Drop_Object_MouseDown(object sender, MouseEventArgs e)
        {
            activedObject();
            // Any button activates the object, but only the left button can start a resize.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            resizeCursor = getBorderCursor(e.Location);
            if (resizeCursor != Cursors.Default)
            {
                flag_resize = true;
                resizeStart = e.Location;
                sizeStart = this.Size;
                // Capture keeps move and up events coming even when the pointer leaves the control
                // during the drag.
                this.Capture = true;
            }
        }

        void UserC_Drag_Drop_Object_MouseMove(object sender, MouseEventArgs e)
        {
            if (!flag_resize)
            {
                // When no drag is running, the cursor only shows which edge is under the pointer.
                this.Cursor = getBorderCursor(e.Location);
                return;
            }
            int width = sizeStart.Width;
            int height = sizeStart.Height;
            // SizeNS leaves the width unchanged, SizeWE leaves the height unchanged, and SizeNWSE
            // changes both. Example: start 100 × 80, press at X 98 on a SizeWE edge, move to X
            // 130, giving width 132 and height 80; moving to X 10 gives max(20, 12) = 20.
            if (resizeCursor != Cursors.SizeNS)
            {
                width = Math.Max(minSize, sizeStart.Width + e.X - resizeStart.X);
            }
            if (resizeCursor != Cursors.SizeWE)
            {
                height = Math.Max(minSize, sizeStart.Height + e.Y - resizeStart.Y);
            }
            // The object stays inside its page.
            width = Math.Min(width, com_reportPanel.Width - this.Left);
            height = Math.Min(height, com_reportPanel.Height - this.Top);
            // Page clamp example: on a page 400 wide with Left at 300, a width of 132 becomes 100.
            // The new Size then runs saveBounds through SizeChanged.
            this.Size = new Size(width, height);
        }

        void UserC_Drag_Drop_Object_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag and releases the capture whichever button was released.
            flag_resize = false;
            this.Capture = false;
        }
        #endregion
    }
}
