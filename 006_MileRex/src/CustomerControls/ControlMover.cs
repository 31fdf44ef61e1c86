/*
 * Makes WinForms controls draggable by the mouse. Each setup method hooks MouseDown, MouseUp and
 * MouseMove on a handle control, then moves a container control (often the same control) by how
 * far the pointer has travelled since the press. The drag flag and start point are locals captured
 * by the handlers, so every call keeps its own drag state, and calling twice on one control adds a
 * second set of handlers. The frame variants keep the container inside a frame control and move it
 * only when the main form is idle. InitBar drives the min, mid and max bars of a FormAdjust window
 * and reports their positions back to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.CustomerControls
{
    class ControlMover
    {
        /// <summary>
        /// Any moves both axes. Horizontal skips the vertical step in each handler, and Vertical
        /// skips the horizontal step.
        /// </summary>
        public enum Direction
        {
            Any,
            Horizontal,
            Vertical
        }

        /// <summary>
        /// The control drags itself, and its parent is its frame.
        /// </summary>
        public static void Init(Control control)
        {
            Init(control, Direction.Any);
        }

        public static void Init(Control control, Direction direction)
        {
            // control.Parent is read once here, so the control must already sit in its parent, and
            // that parent stays the frame. Since this routes to the four-argument overload, the
            // parent's form must be a FormCCDPLAY.
            Init(control, control, control.Parent, direction);
        }

        public static void InitControl(Control control,Direction direction)
        {
            // Routes to the three-argument overload with the control as its own container, so
            // there is no frame bound and no form lookup.
            Init(control, control, direction);
        }

        public static void Init(Control control, Control container,Control containerF, Direction direction)
        {
            // Captured by the three handlers below and kept per call, so separate controls never
            // share drag state.
            bool Dragging = false;
            Point DragStart = Point.Empty;

            //鼠标按下
            control.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                Dragging = true;
                // Stored in the control's own coordinates. When the control moves with the
                // container, e.X - DragStart.X is the pointer's travel since the press.
                DragStart = new Point(e.X, e.Y);
                // Capturing the mouse keeps MouseMove and MouseUp coming to this control even when
                // a fast drag leaves its bounds.
                control.Capture = true;
            };

            //鼠标弹起
            control.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                Dragging = false;
                control.Capture = false;
            };

            //鼠标移動
            control.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                // The frame's form is looked up on every move and cast to FormCCDPLAY. Its fm
                // field gives the main form that holds the drawing-tool state.
                FormCCDPLAY findForm = (FormCCDPLAY)containerF.FindForm();
                FormMain pFormMain = findForm.fm;
                if (pFormMain.dfm.currentSelect != 0) //当前有实体或者拉框选中状态
                {
                    pFormMain.Cursor = Cursors.Default;
                }

                // Dragging is blocked while a selection or drawing tool is active or the main form
                // shows a non-default cursor. Returning here also skips the refresh at the end.
                if (pFormMain.Cursor != Cursors.Default || pFormMain.dfm.currentSelect != 0)
                    return;

                if (Dragging)
                {
                    ///横向位置移动
                    if (direction != Direction.Vertical)
                    {
                        int nLeft = e.X + container.Left - DragStart.X;
                        // Example: with container width 100, frame width 300 and nLeft 250, the
                        // right edge would be 350, so 50 is taken off and nLeft becomes 200, flush
                        // with the frame's right side.
                        if (nLeft + container.Width > containerF.Width)
                        {
                            //设置目的位置，使图像不越界
                            nLeft -= (nLeft + container.Width) - containerF.Width;
                        }
                        // Applied after the right-edge fix, so a container wider than its frame
                        // ends pinned at 0.
                        container.Left = Math.Max(0, nLeft);
                    }

                    //纵向位置
                    if (direction != Direction.Horizontal)
                    {
                        // Same rule as the horizontal step, using Top and Height against the
                        // frame's height.
                        int nTop = e.Y + container.Top - DragStart.Y;
                        if (nTop + container.Height > containerF.Height)
                        {
                            nTop -= (nTop + container.Height) - containerF.Height;
                        }
                        container.Top = Math.Max(0, nTop);
                    }
                }
                     
                // Runs on every move that passes the guard, dragging or not.
                findForm.UC_subWin.panel_subwin.Refresh();
            };
        }

        /// <summary>
        /// Unbounded variant: Left and Top only have a floor of 0. There is no right or bottom
        /// limit and no form lookup, so it works on any form.
        /// </summary>
        public static void Init(Control control, Control container, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;

            //鼠标按下
            control.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
            };

            //鼠标弹起
            control.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                Dragging = false;
                control.Capture = false;
            };

            //鼠标移動
            control.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                if (Dragging)
                {
                    ///横向位置移动
                    if (direction != Direction.Vertical)
                        container.Left = Math.Max(0, e.X + container.Left - DragStart.X);

                    //纵向位置
                    if (direction != Direction.Horizontal)
                        container.Top = Math.Max(0, e.Y + container.Top - DragStart.Y);
                }
            };
        }

        /// <summary>
        /// Same drag and clamping as the four-argument Init, but the main form comes from the
        /// FormCCDPLAY's ParentForm, and the cursor is not reset when a selection is active.
        /// </summary>
        public static void InitFormCCD(Control control, Control container,Control containerF, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;

            //鼠标按下
            control.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
            };

            //鼠标弹起
            control.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                Dragging = false;
                control.Capture = false;
            };

            //鼠标移動
            control.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                FormMain pFormMain = (FormMain)containerF.FindForm().ParentForm;
                FormCCDPLAY findForm = (FormCCDPLAY)containerF.FindForm();
                ///必须是默认状态、也不会是处于矩形选择状态、直线选择状态、圆、矩形、箭头等图形绘制状态
                if (pFormMain.Cursor != Cursors.Default || pFormMain.dfm.currentSelect != 0)
                    return;

                if (Dragging)
                {
                    ///横向位置移动
                    if (direction != Direction.Vertical)
                    {
                        int nLeft = e.X + container.Left - DragStart.X;
                        if (nLeft + container.Width > containerF.Width)
                        {
                            //设置目的位置，使图像不越界
                            nLeft -= (nLeft + container.Width) - containerF.Width;
                        }
                        container.Left = Math.Max(0, nLeft);
                    }

                    //纵向位置
                    if (direction != Direction.Horizontal)
                    {
                        int nTop = e.Y + container.Top - DragStart.Y;

                        if (nTop + container.Height > containerF.Height)
                        {
                            nTop -= (nTop + container.Height) - containerF.Height;
                        }
                        container.Top = Math.Max(0, nTop);
                    }
                }

                findForm.UC_subWin.panel_subwin.Refresh();
            };
        }

        /// <summary>
        /// FormAdjust 界面的三个BAR在图PANEL里的移动
        /// </summary>
        /// <param name="control"></param>
        /// <param name="container"></param>
        /// <param name="direction"></param>
        public static void InitBar(Control control, Control container, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;
            // Looked up once at setup, so the container must already be on a FormAdjust when
            // InitBar is called. All four handlers share this reference.
            FormAdjust fAdjust = (FormAdjust)container.FindForm();

            //鼠标按下
            control.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
                // picMoveFlag mirrors Dragging, so FormAdjust code can see while a bar is held.
                fAdjust.picMoveFlag = true;
            };

            //鼠标弹起
            control.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                Dragging = false;
                control.Capture = false;
                fAdjust.picMoveFlag = false;
            };

            //鼠标离开
            control.MouseLeave += delegate(object sender, EventArgs e)
            {
                // Unlike the other variants, leaving the handle also ends the drag.
                Dragging = false;
                control.Capture = false;
                fAdjust.picMoveFlag = false;
            };

            //鼠标移動
            control.MouseMove += delegate(object sender, MouseEventArgs e)
            {
                Control PicObj = fAdjust.panel_scale;
                Control MINC = fAdjust.pictureBox_minBar;
                Control MAXC = fAdjust.pictureBox_maxBar;
                Control MIDC = fAdjust.pictureBox_midBar;
                // Half the bar width, using integer division. Left plus midWidth is a bar's
                // centre, which is what gets compared with the panel edges and reported.
                int midWidth = Convert.ToInt32(container.Width / 2);
                Point panelLoc = PicObj.Location;
                // Bars move only in manual mode.
                if (Dragging && fAdjust.radioButton_manual.Checked)
                {
                    ///横向位置移动
                    if (direction != Direction.Vertical)
                    {
                        int nLeft = e.X + container.Left - DragStart.X;

                        // Bars are told apart by control Name. Any other name moves without
                        // limits.
                        switch (container.Name)
                        {
                            case "pictureBox_minBar":
                                {
                                    #region MIN - MIN - MIN 时显示
                                    // Keeps the min bar's centre from passing the panel's left
                                    // edge. With panel X 10 and midWidth 5, the smallest nLeft is
                                    // 5.
                                    if ((nLeft + midWidth) < panelLoc.X)
                                    {
                                        nLeft = panelLoc.X - midWidth;
                                    }
                                    // Reaching the mid bar refuses the move by falling back to the
                                    // min bar's current Left.
                                    if (nLeft > (MIDC.Left - 1))
                                    {
                                        nLeft = MINC.Left;
                                    }

                                    // Centre relative to the panel's left edge, stored on
                                    // FormAdjust and passed to moveLine with type 1.
                                    fAdjust.tempMin_Lx = (nLeft + midWidth) - panelLoc.X;
                                    fAdjust.moveLineType = 1;
                                    fAdjust.moveLine(fAdjust.tempMin_Lx);
                                    #endregion
                                    break;
                                }
                            case "pictureBox_maxBar":
                                #region MAX - MAX - MAX 时显示
                                // Keeps the max bar's centre inside the panel's right edge.
                                if ((nLeft + midWidth) > (panelLoc.X + PicObj.Width))
                                {
                                    nLeft = panelLoc.X + PicObj.Width - midWidth;
                                }

                                // Uses container.Left before nLeft is applied, so this is the
                                // bar's centre as of the previous move.
                                fAdjust.tempMax_Lx = container.Left + midWidth - panelLoc.X;

                                // The max bar may not pass left of the mid bar. It snaps to the
                                // mid bar's Left, and the reported position gains one pixel.
                                if (nLeft < (MIDC.Left))
                                {
                                    nLeft = MIDC.Left;
                                    fAdjust.tempMax_Lx = container.Left + midWidth - panelLoc.X + 1;
                                }
                                fAdjust.moveLineType = 0;
                                fAdjust.moveLine(fAdjust.tempMax_Lx);
                                #endregion
                                break;
                            case "pictureBox_midBar":
                                {
                                    #region MID - MID - MID 时显示
                                    // x is the mid bar's centre before this move, and distanceX is
                                    // its offset from tempAVG_Lx. The min and max bars shift by
                                    // that amount, so all three travel together.
                                    int x = container.Left + midWidth - panelLoc.X;
                                    int distanceX = x - fAdjust.tempAVG_Lx;
                                    int max = MAXC.Left + distanceX;
                                    int min = MINC.Left + distanceX;

                                    // Example: panel X 10, width 200 and midWidth 5 give a largest
                                    // max of 205 and a smallest min of 5.
                                    if (max > (PicObj.Width + panelLoc.X - midWidth))
                                        max = PicObj.Width + panelLoc.X - midWidth;

                                    if (min + midWidth < panelLoc.X)
                                        min = panelLoc.X - midWidth;

                                    // The mid bar is held between the shifted min and max bounds.
                                    if (nLeft < min)
                                        nLeft = min;

                                    if (nLeft > max)
                                        nLeft = max;

                                    // Only true when max fell below min and the clamp pulled nLeft
                                    // under min. The min bar then follows the mid bar.
                                    if (min > nLeft)
                                        min = nLeft;

                                    if (max + midWidth > (panelLoc.X + PicObj.Width))
                                        max = panelLoc.X + PicObj.Width - midWidth;

                                    // The outer bars are moved directly here, not through their
                                    // own handlers.
                                    MAXC.Left = max;

                                    // Rechecked because lowering min to nLeft may have pushed it
                                    // past the panel's left edge.
                                    if (min + midWidth < panelLoc.X)
                                        min = panelLoc.X - midWidth;

                                    MINC.Left = min;

                                    fAdjust.moveLineType = 2;
                                    fAdjust.moveLine(x);  //此处不能使用nLeft，替换为x
                                    #endregion
                                    break;
                                }
                            default:
                                break;
                        }
                        // No zero floor is applied, because the switch supplies the bounds. Top is
                        // then reset to a fixed row. With Direction.Any, the vertical step that
                        // follows adds the pointer's vertical travel to that row.
                        container.Left = nLeft;
                        if (container.Name.Equals("pictureBox_midBar"))
                        {
                            container.Top = PicObj.Top - PicObj.Height - 3;
                        }
                        else
                        {
                            // Non-mid bars sit along the panel's bottom edge, overlapping it by
                            // one pixel.
                            container.Top = PicObj.Top + PicObj.Height - 1;
                        }
                    }

                    //纵向位置
                    if (direction != Direction.Horizontal)
                        container.Top = Math.Max(0, e.Y + container.Top - DragStart.Y);
                }
            };
        }
    }
}
