/*
 * Makes WinForms controls draggable by attaching closures to MouseDown, MouseUp and MouseMove. On
 * press, a closure records the press point; while the button is held, it shifts a target control
 * by the mouse offset, clamped to stay inside a bounding control. Each Init variant keeps its drag
 * flag and start point in captured locals, so every call creates its own drag state for that
 * control. The variants differ in what moves (the control itself or a container holding it), what
 * bounds it, and extra rules: gating by a form's selection mode, redrawing a channel, resizing
 * palette bars from their edges, and keeping the min, mid and max slider bars of an image-adjust
 * distribution in order. InitIrMoveInParent and InitMoveInParent record their handlers in static
 * dictionaries so the matching Dispose methods can detach them through RunRemover.
 */
using MileRex.Component;
using MileRex.FrameWork;
using MileRex.UserControls.IrImageEdit;
using MileRex.UserControls.IrImageEdit.ImageAdjust;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
namespace MileRex.Business
{
    /// <summary>
    /// All members are static; the two remover dictionaries are the only state shared across calls,
    /// keyed by the control whose mouse events were hooked.
    /// </summary>
    class ControlMover
    {
        static EventHandler bw;
        /// <summary>
        /// Maps a control to one delegate that unsubscribes every handler set added to it by
        /// InitIrMoveInParent; DisposeIrMoveInParent consumes it. An entry keeps the control and
        /// its handlers reachable until RunRemover takes it out.
        /// </summary>
        static Dictionary<Control, Action> irMoveRemovers = new Dictionary<Control, Action>();
        /// <summary>
        /// Same role as irMoveRemovers, but for handlers added by InitMoveInParent and detached by
        /// DisposeMoveInParent.
        /// </summary>
        static Dictionary<Control, Action> moveRemovers = new Dictionary<Control, Action>();
        /// <summary>
        /// Builds an unsubscribe action from the exact delegate instances that were subscribed,
        /// because removing an event handler only works with the same delegate reference. The new
        /// action is chained onto any earlier one, so calling an Init twice on one control stores
        /// both handler sets, and running the remover detaches both.
        /// </summary>
        private static void AddRemover(Dictionary<Control, Action> removers, Control control, MouseEventHandler down,
            MouseEventHandler up, EventHandler leave, EventHandler enter, MouseEventHandler move)
        {
            Action previous;
            // When the control has no entry, previous stays null, and null plus the lambda gives
            // just the lambda, so the first registration needs no special case.
            removers.TryGetValue(control, out previous);
            removers[control] = previous + (() =>
            {
                control.MouseDown -= down;
                control.MouseUp -= up;
                control.MouseLeave -= leave;
                control.MouseEnter -= enter;
                control.MouseMove -= move;
            });
        }
        /// <summary>
        /// Detaches all recorded handlers for the control. If the control has no entry, nothing
        /// happens, so calling this twice or before any Init is harmless.
        /// </summary>
        private static void RunRemover(Dictionary<Control, Action> removers, Control control)
        {
            Action remove;
            if (removers.TryGetValue(control, out remove))
            {
                // The entry is removed before the action runs, so a second call finds nothing, and
                // the entry is gone even if the action throws.
                removers.Remove(control);
                remove();
            }
        }
        public static void Init(Control control)
        {
            // Shorthand for dragging in both axes.
            Init(control, Direction.Any);
        }
        /// <summary>
        /// 初始化控件移动功能
        /// </summary>
        /// <param name="control"></param>
        public static void Init(Control control, Direction direction)
        {
            // Passes the same control as the dragged control, the container and the outer
            // container.
            Init(control, control, control, direction);
        }
        public static void InitControl(Control control, Direction direction)
        {
            // Uses the control as its own bounding container in the three-argument Init.
            Init(control, control, direction);
        }
        /// <summary>
        /// 初始化控件移动功能
        /// </summary>
        /// <param name="control"></param>
        /// <param name="container">控制container（父控件的）移动</param>
        public static void Init(Control control, Control container, Control containerF, Direction direction)
        {
        }
        /// <summary>
        /// Dragging control moves container rather than the control. The only clamp is at zero on
        /// Left and Top; there is no right or bottom limit. Because the offset is measured from the
        /// press point in control coordinates and the control travels with the container, each move
        /// event applies only the distance the container has not yet followed.
        /// </summary>
        public static void Init1(Control control, Control container, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;

            control.MouseDown += (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                // Capturing the mouse keeps MouseMove and MouseUp arriving at this control when a
                // fast drag leaves its bounds.
                control.Capture = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };

            control.MouseMove += (sender, e) =>
            {
                if (Dragging)
                {
                    // Direction.Vertical skips the horizontal step and Direction.Horizontal skips
                    // the vertical step; any other value moves on both axes.
                    if (direction != Direction.Vertical)
                    {
                        // Example: pressed at X 10, now at X 25, container Left 100 gives a new
                        // Left of 115; a result below zero is raised to 0.
                        container.Left = Math.Max(0, e.X + container.Left - DragStart.X);
                    }

                    if (direction != Direction.Horizontal)
                    {
                        container.Top = Math.Max(0, e.Y + container.Top - DragStart.Y);
                    }
                }
            };
        }
        /// <summary>
        /// 初始化控件移动功能
        /// </summary>
        /// <param name="control"></param>
        /// <param name="container">控制container（父控件的）移动</param>
        public static void Init(Control control, Control container, Direction direction)
        {
            // Moves the control itself inside container. Bounds run from 0 to the container's
            // width and height, so they match the control's coordinates when container is its
            // parent.
            bool Dragging = false;
            Point DragStart = Point.Empty;

            control.MouseDown += (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };

            control.MouseMove += (sender, e) =>
            {
                if (Dragging)
                {
                    if (direction != Direction.Vertical)
                    {
                        // e.X is relative to the control and control.Left to its parent, so this
                        // adds the offset since the press to the current position.
                        int left = e.X + control.Left - DragStart.X;
                        if (left + control.Width > container.Width)
                        {
                            // Equivalent to setting left to container.Width minus control.Width.
                            // Example: container 300 wide, control 50, computed left 280 gives 330
                            // > 300, so left drops by 30 to 250.
                            left -= left + control.Width - container.Width;
                        }

                        // The zero floor is applied after the right-edge clamp, so a control wider
                        // than the container is pinned at 0 rather than pushed off to the left.
                        // Example: width 400 in 300 gives -100, then 0.
                        control.Left = Math.Max(0, left);
                    }

                    if (direction != Direction.Horizontal)
                    {
                        int top = e.Y + control.Top - DragStart.Y;
                        if (top + control.Height > container.Height)
                        {
                            top -= top + control.Height - container.Height;
                        }
                        control.Top = Math.Max(0, top);
                    }
                }
            };
        }
        /// <summary>
        /// 初始化控件移动功能,亮温红外拖动控件
        /// </summary>
        /// <param name="control"></param>
        public static void InitMergeIr(Control control, UserC_CCD_SubWin UC_CCD_subwin, Direction direction, UserC_IR_SubWin UC_IR_subwin)
        {
            // Drags a control inside the CCD sub-window's panel. Moves happen only while the
            // form's last graphic tool is PreSelect and the control's cursor is already SizeAll.
            // Each move re-initialises and redraws the sub-window's channel.
            bool Dragging = false;
            Point DragStart = Point.Empty;
            // The bounding area is this panel of the sub-window, not a parameter, so clamping
            // always uses its size.
            Control container = UC_CCD_subwin.Panel_CCD_subwin_L0488;
            FormMain fm = UC_CCD_subwin.fm;
            control.MouseDown += (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };

            // Leaving the control resets both the form's and the control's cursor, undoing what
            // the enter handler set on the form.
            control.MouseLeave += (sender, e) =>
            {
                fm.Cursor = Cursors.Default;
                control.Cursor = Cursors.Default;
            };
            // Sets only the form cursor, and only when the control already shows SizeAll in
            // PreSelect mode; this method never sets control.Cursor to SizeAll itself.
            control.MouseEnter += (sender, e) =>
            {
                if (fm.dfm.lastGraphic != Graphic.PreSelect)
                {
                    return;
                }
                if (control.Cursor != Cursors.SizeAll)
                {
                    return;
                }
                fm.Cursor = Cursors.SizeAll;
            };
            // These gates run before the Dragging check, so a press made in another tool mode, or
            // without the SizeAll cursor, never moves the control.
            control.MouseMove += (sender, e) =>
            {
                if (fm.dfm.lastGraphic != Graphic.PreSelect)
                {
                    return;
                }
                if (control.Cursor != Cursors.SizeAll)
                {
                    return;
                }
                if (Dragging)
                {
                    if (direction != Direction.Vertical)
                    {
                        int left = e.X + control.Left - DragStart.X;
                        if (left + control.Width > container.Width)
                        {
                            left -= left + control.Width - container.Width;
                        }

                        // Same right-edge then zero clamp as the three-argument Init, against the
                        // panel's size.
                        control.Left = Math.Max(0, left);
                    }

                    if (direction != Direction.Horizontal)
                    {
                        int top = e.Y + control.Top - DragStart.Y;
                        if (top + control.Height > container.Height)
                        {
                            top -= top + control.Height - container.Height;
                        }
                        control.Top = Math.Max(0, top);
                    }
                    // The channel is initialised with null and then drawn on every move event
                    // during a drag, so redraw cost is paid at mouse-move rate; initialisation
                    // comes before drawing.
                    FrameWork.FrameWork.InitChannel(UC_CCD_subwin.dvcl.channel_Id, null);
                    FrameWork.FrameWork.DrawChannel(UC_CCD_subwin.dvcl.channel_Id);
                }
            };
        }
        /// <summary>
        /// Same clamped move of the control inside container as the three-argument Init, with its
        /// own captured drag state.
        /// </summary>
        public static void InitTrend(Control control, Control container, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;

            control.MouseDown += (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };

            control.MouseMove += (sender, e) =>
            {
                if (Dragging)
                {
                    if (direction != Direction.Vertical)
                    {
                        int left = e.X + control.Left - DragStart.X;
                        if (left + control.Width > container.Width)
                        {
                            left -= left + control.Width - container.Width;
                        }

                        control.Left = Math.Max(0, left);

                    }

                    if (direction != Direction.Horizontal)
                    {
                        int top = e.Y + control.Top - DragStart.Y;
                        if (top + control.Height > container.Height)
                        {
                            top -= top + control.Height - container.Height;
                        }
                        control.Top = Math.Max(0, top);
                    }
                }
            };
        }

        /// <summary>
        /// 初始化手动调整色标条可以拖动
        /// </summary>
        /// <param name="control"></param>
        /// <param name="container">色标条控制container（父控件的）移动</param>
        public static void InitPalette(Control control, Control container, Direction direction, FormMain fm)
        {
            // Lets a palette bar be moved, or stretched at its bottom edge, by hovering to pick a
            // mode and then dragging.
            bool Dragging = false;
            Point DragStart = Point.Empty;

            DrawIso isothermAction = DrawIso.node;
            Point point = control.Location;
            control.MouseDown += (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };

            control.MouseMove += (sender, e) =>
            {
                // The mode is picked only while no button is held, so it stays fixed for the whole
                // drag even if the cursor crosses the edge bands.
                if (e.Button == MouseButtons.None)
                {
                    // The top band is e.Y up to 5 and the bottom band is e.Y from Height minus 5.
                    // Example: height 100 gives Up for 0 to 5, Down for 95 and over, and move in
                    // between. On bars 10 pixels high or less the bands overlap and Up wins
                    // because it is tested first.
                    if (e.Y <=5)
                    {                        
                        (sender as Control).Cursor = Cursors.SizeNS;
                        isothermAction = DrawIso.Up;
                    }
                    else if (e.Y >= control.Height-5)
                    {
                        (sender as Control).Cursor = Cursors.SizeNS;
                        isothermAction = DrawIso.Down;

                    }
                    else
                    {
                        (sender as Control).Cursor = Cursors.SizeAll;
                        isothermAction = DrawIso.node;
                    }
                }
                if (Dragging)
                {

                    // In this overload, dragging from the top band changes nothing.
                    switch (isothermAction)
                    {
                        //顶部
                        case DrawIso.Up:
                            break;
                        // Move mode uses the same clamped move within container as the
                        // three-argument Init.
                        case DrawIso.node:
                            if (direction != Direction.Vertical)
                            {
                                int left = e.X + control.Left - DragStart.X;
                                if (left + control.Width > container.Width)
                                {
                                    left -= left + control.Width - container.Width;
                                }

                                control.Left = Math.Max(0, left);

                            }

                            if (direction != Direction.Horizontal)
                            {
                                int top = e.Y + control.Top - DragStart.Y;
                                if (top + control.Height > container.Height)
                                {
                                    top -= top + control.Height - container.Height;
                                }
                                control.Top = Math.Max(0, top);
                            }
                            break;
                        // Stretching works only for Direction.Vertical. The new height is the
                        // cursor's distance below the bar's top.
                        case DrawIso.Down:
                            if (direction == Direction.Vertical)
                            {
                                int e1 = e.Y;
                                // Heights under 10 are refused by returning, so the bar keeps its
                                // last height rather than being clamped.
                                if (e1 < 10)
                                {
                                    return;
                                }
                               
                                // Refuses a height whose bottom would pass the container. Example:
                                // Top 40 in a 300-high container refuses e.Y 270 (310) and accepts
                                // 250. A fast move past the limit leaves the previous height.
                                if ((e1+control.Top) > container.Height)
                                {
                                    return;
                                }

                                control.Height = e1;
                            }
                            break;
                    }

                }
            };
        }

        /// <summary>
        /// Palette bar that can be moved vertically or resized from either edge, using 3-pixel edge
        /// bands and a Hand cursor for the middle.
        /// </summary>
        public static void InitPalette(Control control, Control container, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;
            Point DragStart1 = Point.Empty;
            DrawIso isothermAction = DrawIso.node;

            Point point = control.Location;
            // Top and H are refreshed at the start of every MouseMove, so the resize maths uses
            // the bar's current top and height; the Top saved on MouseDown is overwritten by the
            // next move.
            int Top = 0;
            int H = 0;
            control.MouseDown += (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                Top = control.Top;
                control.Capture = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };

            control.MouseMove += (sender, e) =>
            {
                Top = control.Top;
                H = control.Height;
                // As in the other overload, the mode is fixed while a button is held, so a resize
                // stays a resize until release.
                if (e.Button == MouseButtons.None)
                {
                    if (e.Y <= 3)
                    {
                        (sender as Control).Cursor = Cursors.SizeNS;
                        isothermAction = DrawIso.Up;
                    }
                    else if (e.Y >= control.Height - 3)
                    {
                        (sender as Control).Cursor = Cursors.SizeNS;
                        isothermAction = DrawIso.Down;

                    }
                    else
                    {
                        (sender as Control).Cursor = Cursors.Hand;
                        isothermAction = DrawIso.node;
                    }
                }

                if (Dragging)
                {

                    switch (isothermAction)
                    {
                        //顶部
                        case DrawIso.Up:
                            // Top-edge resize keeps the bottom edge fixed: the top follows the
                            // cursor and the height absorbs the difference. Example: Top 50, H
                            // 200, e.Y -10 gives Top 40 and Height 210; the bottom stays at 250.
                            if (direction == Direction.Vertical)
                            {
                                // Refused if the new top would be above the container's origin.
                                if (Top +e.Y< 0)
                                {
                                    return;
                                }
                                // Refused if the height would drop below 6.
                                if ((H - e.Y) < 6)
                                {
                                    return;
                                }
                                
                                control.Height = (H - e.Y);
                                 control.Top =Top +e.Y;                       
                            }
                            
                            break;
                        case DrawIso.node:                            
                            // Move mode here only moves vertically; the horizontal case of
                            // direction is ignored.
                            if (direction == Direction.Vertical)
                            {
                                int top = e.Y + control.Top - DragStart.Y;
                                if (top + control.Height > container.Height)
                                {
                                    top -= top + control.Height - container.Height;
                                }
                                control.Top = Math.Max(0, top);
                            }
                            break;

                        case DrawIso.Down:
                            if (direction == Direction.Vertical)
                            {
                                // Bottom-edge resize: the new height is the cursor's offset from
                                // the bar's top, refused below 6 or past the container's bottom.
                                H = e.Y;
                                if (H < 6)
                                {
                                    return;
                                }

                                if ((H + control.Top) > container.Height)
                                {
                                    return;
                                }

                                control.Height = H;
                            }
                            break;
                    }

                }
            };
        }


        public static void DisposeIrMoveInParent(FormMain fm, Control control, Control container, Control containerF, Direction direction)
        {
            // Detaches every handler set recorded for this control by InitIrMoveInParent,
            // including sets from repeated calls.
            RunRemover(irMoveRemovers, control);
            bool Dragging = false;
            Point DragStart = Point.Empty;

            control.MouseDown -= (sender, e) =>
             {
                 Dragging = true;
                 DragStart = new Point(e.X, e.Y);
                 control.Capture = true;
                 if (containerF.Controls.Contains(container))
                 {
                    containerF.Controls.SetChildIndex(container, 0);
                }
             };

            control.MouseUp -= (sender, e) =>
             {
                 Dragging = false;
                 control.Capture = false;
             };
            control.MouseLeave -= (sender, e) =>
             {
                fm.Cursor = Cursors.Default;
                 control.Cursor = Cursors.Default;
             };
            control.MouseEnter -= (sender, e) =>
             {
                if (fm.dfm.lastGraphic != Graphic.PreSelect)
                {
                    return;
                }
                if (control.Cursor != Cursors.SizeAll)
                {
                    return;
                }
                fm.Cursor = Cursors.SizeAll;
             };
            control.MouseMove -= (sender, e) =>
             {
                 if (fm.dfm.lastGraphic != Graphic.PreSelect)
                 {
                     return;
                 }
                 if (control.Cursor != Cursors.SizeAll)
                 {
                     return;
                 }
                 if (Dragging)
                 {
                     if (direction != Direction.Vertical)
                     {
                         int left = e.X + container.Left - DragStart.X;
                         if (left + container.Width > containerF.Width)
                         {
                             left -= left + container.Width - containerF.Width;
                         }

                         container.Left = Math.Max(0, left);

                     }

                     if (direction != Direction.Horizontal)
                     {
                         int top = e.Y + container.Top - DragStart.Y;
                         if (top + container.Height > containerF.Height)
                         {
                             top -= top + container.Height - containerF.Height;
                         }
                         container.Top = Math.Max(0, top);
                     }
                 }
             };
        }

        /// <summary>
        /// Dragging control moves container within containerF and brings container to the front
        /// when pressed. Moves are gated on PreSelect mode and the SizeAll cursor, as in
        /// InitMergeIr. Each handler is kept in a named variable so AddRemover can unsubscribe it
        /// later.
        /// </summary>
        public static void InitIrMoveInParent(FormMain fm, Control control, Control container, Control containerF, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;
            MouseEventHandler down = (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
                // SetChildIndex throws ArgumentException for a control outside the collection, so
                // the container is raised to index 0 (front of the z-order) only when containerF
                // holds it.
                if (containerF.Controls.Contains(container))
                {
                    containerF.Controls.SetChildIndex(container, 0);
                }
            };
            control.MouseDown += down;

            MouseEventHandler up = (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };
            control.MouseUp += up;
            EventHandler leave = (sender, e) =>
            {
                fm.Cursor = Cursors.Default;
                control.Cursor = Cursors.Default;
            };
            control.MouseLeave += leave;
            EventHandler enter = (sender, e) =>
            {
                if (fm.dfm.lastGraphic != Graphic.PreSelect)
                {
                    return;
                }
                if (control.Cursor != Cursors.SizeAll)
                {
                    return;
                }
                fm.Cursor = Cursors.SizeAll;
            };
            control.MouseEnter += enter;

            MouseEventHandler move = (sender, e) =>
            {
                if (fm.dfm.lastGraphic != Graphic.PreSelect)
                {
                    return;
                }
                if (control.Cursor != Cursors.SizeAll)
                {
                    return;
                }
                if (Dragging)
                {
                    if (direction != Direction.Vertical)
                    {
                        // The offset is applied to container.Left and bounded by containerF's
                        // width, so containerF acts as the parent whose coordinates container
                        // uses.
                        int left = e.X + container.Left - DragStart.X;
                        if (left + container.Width > containerF.Width)
                        {
                            left -= left + container.Width - containerF.Width;
                        }

                        container.Left = Math.Max(0, left);

                    }

                    if (direction != Direction.Horizontal)
                    {
                        int top = e.Y + container.Top - DragStart.Y;
                        if (top + container.Height > containerF.Height)
                        {
                            top -= top + container.Height - containerF.Height;
                        }
                        container.Top = Math.Max(0, top);
                    }
                }
            };
            control.MouseMove += move;
            // Records these exact delegates so DisposeIrMoveInParent can detach them.
            AddRemover(irMoveRemovers, control, down, up, leave, enter, move);
        }

        /// <summary>
        /// Moves container within containerF when control is dragged, with no tool-mode gate. A
        /// press is ignored when container is not a child of containerF or the control shows
        /// SizeWE. Entering shows SizeAll and leaving restores Default.
        /// </summary>
        public static void InitMoveInParent(Control control, Control container, Control containerF, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;
            MouseEventHandler down = (sender, e) =>
            {
                if (!containerF.Controls.Contains(container))
                {
                    return;
                }
                if (control.Cursor == Cursors.SizeWE)
                {
                    return;
                }
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
                // The Contains check at the top has already passed, so bringing container to the
                // front cannot throw here.
                containerF.Controls.SetChildIndex(container, 0);
            };
            control.MouseDown += down;

            MouseEventHandler up = (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };
            control.MouseUp += up;
            EventHandler leave = (sender, e) =>
            {
                control.Cursor = Cursors.Default;
            };
            control.MouseLeave += leave;
            EventHandler enter = (sender, e) =>
            {
                control.Cursor = Cursors.SizeAll;
            };
            control.MouseEnter += enter;

            MouseEventHandler move = (sender, e) =>
            {
                if (Dragging)
                {
                    if (direction != Direction.Vertical)
                    {
                        int left = e.X + container.Left - DragStart.X;
                        if (left + container.Width > containerF.Width)
                        {
                            left -= left + container.Width - containerF.Width;
                        }

                        container.Left = Math.Max(0, left);

                    }

                    if (direction != Direction.Horizontal)
                    {
                        int top = e.Y + container.Top - DragStart.Y;
                        if (top + container.Height > containerF.Height)
                        {
                            top -= top + container.Height - containerF.Height;
                        }
                        container.Top = Math.Max(0, top);
                    }
                }
            };
            control.MouseMove += move;
            // Lets DisposeMoveInParent detach these handlers.
            AddRemover(moveRemovers, control, down, up, leave, enter, move);
        }

        /// <summary>
        /// Like InitMoveInParent, but the cursor is not set on enter, and a drag starts only if
        /// control already shows SizeAll at press time. These handlers are not recorded in
        /// moveRemovers, so they stay attached after DisposeMoveInParent.
        /// </summary>
        public static void InitMoveInParentExCorner(Control control, Control container, Control containerF, Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;
            control.MouseDown += (sender, e) =>
            {
                if (!containerF.Controls.Contains(container))
                {
                    return;
                }
                if (control.Cursor == Cursors.SizeWE)
                {
                    return;
                }
                // The start point, mouse capture and bring-to-front happen for any accepted press,
                // before the SizeAll test, so a press that does not start a drag still raises the
                // container and holds capture until MouseUp.
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
                containerF.Controls.SetChildIndex(container, 0);
                if (control.Cursor != Cursors.SizeAll)
                {
                    return;
                }
                Dragging = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
            };
            control.MouseLeave += (sender, e) =>
            {
                control.Cursor = Cursors.Default;
            };
            control.MouseEnter += (sender, e) =>
            {
                return;
            };

            control.MouseMove += (sender, e) =>
            {
                if (Dragging)
                {
                    if (direction != Direction.Vertical)
                    {
                        int left = e.X + container.Left - DragStart.X;
                        if (left + container.Width > containerF.Width)
                        {
                            left -= left + container.Width - containerF.Width;
                        }

                        container.Left = Math.Max(0, left);

                    }

                    if (direction != Direction.Horizontal)
                    {
                        int top = e.Y + container.Top - DragStart.Y;
                        if (top + container.Height > containerF.Height)
                        {
                            top -= top + container.Height - containerF.Height;
                        }
                        container.Top = Math.Max(0, top);
                    }
                }
            };
        }
        public static void DisposeMoveInParent(Control control, Control container, Control containerF, Direction direction)
        {
            // Detaches the handlers recorded by InitMoveInParent for this control.
            RunRemover(moveRemovers, control);
            bool Dragging = false;
            Point DragStart = Point.Empty;
            control.MouseDown -= (sender, e) =>
            {
                if (!containerF.Controls.Contains(container))
                {
                    return;
                }
                if (control.Cursor == Cursors.SizeWE)
                {
                    return;
                }
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
                containerF.Controls.SetChildIndex(container, 0);
            };

            control.MouseUp -= (sender, e) =>
            {
                Dragging = false;

                control.Capture = false;
            };
            control.MouseLeave -= (sender, e) =>
            {
                control.Cursor = Cursors.Default;
            };
            control.MouseEnter -= (sender, e) =>
            {
                control.Cursor = Cursors.SizeAll;
            };

            control.MouseMove -= (sender, e) =>
            {
                if (Dragging)
                {
                    if (direction != Direction.Vertical)
                    {
                        int left = e.X + container.Left - DragStart.X;
                        if (left + container.Width > containerF.Width)
                        {
                            left -= left + container.Width - containerF.Width;
                        }

                        container.Left = Math.Max(0, left);

                    }

                    if (direction != Direction.Horizontal)
                    {
                        int top = e.Y + container.Top - DragStart.Y;
                        if (top + container.Height > containerF.Height)
                        {
                            top -= top + container.Height - containerF.Height;
                        }
                        container.Top = Math.Max(0, top);
                    }
                }
            };
        }

        /// <summary>
        /// 进行bar
        /// </summary>
        /// <param name="control"></param>
        /// <param name="container"></param>
        public static void InitBar222(Control control, Control container, Direction direction)
        {
            // Drags the min or max bar along the track of a UserC_ImageAdjust_Distribution.
            // container must be that type; otherwise U is null and the first mouse event throws
            // NullReferenceException.
            bool Dragging = false;
            Point DragStart = Point.Empty;

            UserC_ImageAdjust_Distribution U = container as UserC_ImageAdjust_Distribution;
            control.MouseDown += (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
                // picMoveFlag on U is true exactly while a press is active here; it is cleared on
                // release or when the cursor leaves.
                U.picMoveFlag = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
                U.picMoveFlag = false;
            };
            // Leaving the control also ends the drag and releases capture.
            control.MouseLeave += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
                U.picMoveFlag = false;
            };

            control.MouseMove += (sender, e) =>
            {
                Control p = U.panel_track_Distribution;
                Control p1 = U.pictureBox_minBar;
                Control p2 = U.pictureBox_maxBar;
                // Half the min bar's width; the limits use it so that a bar's centre, not its left
                // edge, stops at the track ends.
                int i2 = Convert.ToInt32(p1.Width / 2);
                int kk = p1.Left;
                int dd = p2.Left;
                // The track's Location is compared with bar Left values, so the track and bars are
                // expected to share a parent.
                Point ss = p.Location;

                if (Dragging)
                {
                    //越界 控制!

                    if (U.UC_Image_adjust.temp_DataImageAdjust.adjustMode == ImageAdjustMode.Manual)
                    {
                        if (direction != Direction.Vertical)
                        {
                            int left = e.X + control.Left - DragStart.X;
                            switch (control.Name)
                            {
                                // The min bar's centre may not go left of the track's start.
                                // Example: track X 20 and bar width 10 give i2 5, so left is at
                                // least 15. The bar also stays at least one pixel left of the max
                                // bar.
                                case "pictureBox_minBar":
                                    if ((left + i2) < ss.X)
                                    {
                                        left = (ss.X - i2);
                                    }

                                    if (left > p2.Left)
                                    {
                                        left = p2.Left - 1;
                                    }
                                    break;
                                // The max bar's centre may not pass the track's end (ss.X plus
                                // width), and its left stays one pixel right of the min bar.
                                case "pictureBox_maxBar":
                                    if ((left + i2) > (ss.X + p.Width))
                                    {
                                        left = (ss.X + p.Width) - i2;
                                    }

                                    if (left < p1.Left)
                                    {
                                        left = p1.Left + 1;
                                    }
                                    break;
                                // The mid bar has no limits in this method and follows the mouse.
                                case "pictureBox_midBar":
                                    break;
                            }

                            control.Left = left;

                        }

                        if (direction != Direction.Horizontal)
                        {
                            control.Top = Math.Max(0, e.Y + control.Top - DragStart.Y);
                        }
                    }
                }
                // Repaints on every mouse move over the bar, dragging or not.
                control.Refresh();
            };
        }

        /// <summary>
        /// 进行bar
        /// </summary>
        /// <param name="control"></param>
        /// <param name="container"></param>
        /// <param name="direction">内部v</param>
        public static void InitBar(Control control, Control container, Direction direction)
        {
            // Drags the min, mid or max bar of a distribution track, keeping min left of mid left
            // of max. Moving min or max re-centres mid between them; dragging mid shifts all
            // three. Each change is reported to U through operateControlState.
            bool Dragging = false;
            Point DragStart = Point.Empty;
            UserC_ImageAdjust_Distribution U = container as UserC_ImageAdjust_Distribution;
            control.MouseDown += (sender, e) =>
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                control.Capture = true;
                U.picMoveFlag = true;
            };

            control.MouseUp += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
                U.picMoveFlag = false;
            };
            control.MouseLeave += (sender, e) =>
            {
                Dragging = false;
                control.Capture = false;
                U.picMoveFlag = false;
            };

            control.MouseMove += (sender, e) =>
            {
                Control p = U.panel_track_Distribution;
                Control p1 = U.pictureBox_minBar;
                Control p2 = U.pictureBox_maxBar;
                Control p3 = U.pictureBox_midBar;
                int i2 = Convert.ToInt32(p1.Width / 2);
                int kk = p1.Left;
                int dd = p2.Left;
                Point ss = p.Location;

                if (Dragging)
                {

                    //越界 控制!

                    if (U.UC_Image_adjust.temp_DataImageAdjust.adjustMode == ImageAdjustMode.Manual)
                    {
                        if (direction != Direction.Vertical)
                        {
                            // Horizontal offset since the press, shared by the min, max and mid
                            // cases.
                            int i = e.X - DragStart.X;
                            int left = control.Left + i;
                            switch (control.Name)
                            {
                                case "pictureBox_minBar":
                                    // Hitting the track start snaps the min bar and leaves the
                                    // switch early, so mid is not re-centred and no ScrolMin
                                    // notice is sent for that event.
                                    if ((left + i2) < ss.X)
                                    {
                                        left = (ss.X - i2);
                                        control.Left = left;
                                        break;
                                    }

                                    // The min bar may not pass the mid bar; it stops one pixel to
                                    // its left.
                                    if (left > p3.Left)
                                    {
                                        left = p3.Left - 1;
                                    }
                                    control.Left = left;
                                    // Mid is placed halfway between min and max left edges.
                                    // Example: min 20, max 120 gives mid 70. control.Left is
                                    // written first, so when control is U's min bar the midpoint
                                    // already uses its new position.
                                    p3.Left = (p2.Left - p1.Left) / 2 + p1.Left;
                                    U.operateControlState(OperateStyle.ScrolMin);
                                    break;
                                case "pictureBox_maxBar":
                                    // At the track end the max bar snaps and the case exits before
                                    // re-centring and notification, as for the min bar.
                                    if ((left + i2) > (ss.X + p.Width))
                                    {
                                        left = (ss.X + p.Width) - i2;
                                        control.Left = left;
                                        break;
                                    }
                                    // Uses <= so the max bar always ends at least one pixel right
                                    // of mid.
                                    if (left <= p3.Left)
                                    {
                                        left = p3.Left + 1;
                                    }
                                    control.Left = left;
                                    p3.Left = (p2.Left - p1.Left) / 2 + p1.Left;
                                    U.operateControlState(OperateStyle.ScrolMax);
                                    break;
                                // Dragging mid shifts all three bars by the same offset, then
                                // clamps in the direction of motion so the order min, mid, max
                                // survives.
                                case "pictureBox_midBar":
                                    int leftMax = p2.Left + i;
                                    int leftMin = p1.Left + i;
                                    int leftAvg = p3.Left + i;
                                    if (i > 0)
                                    {
                                        // Moving right, the whole group stops, with nothing moved,
                                        // if the max bar's centre would pass the track end.
                                        // Example: track X 20 and width 200 with i2 5 and max at
                                        // 210: offset 10 gives 225 > 220, so break. With max at
                                        // 200 all three move by 10.
                                        if ((leftMax + i2) > (ss.X + p.Width))
                                        {
                                            break;
                                        }

                                        if (leftMax > ss.X + p.Width - i2)
                                        {
                                            leftMax = ss.X + p.Width - i2;
                                        }

                                        if (leftAvg > leftMax)
                                        {
                                            leftAvg = leftMax;
                                        }

                                        if (leftMin > leftAvg)
                                        {
                                            leftMin = leftAvg;
                                        }
                                    }
                                    else
                                    {
                                        // Moving left, or with zero offset, the group stops when
                                        // the new min left would be below i2.
                                        if (leftMin < i2)
                                        {
                                            break;
                                        }
                                        // Otherwise the min centre is held at the track start, and
                                        // mid then max are pulled up so none passes the bar to its
                                        // left.
                                        if (leftMin < (ss.X - i2))
                                        {
                                            leftMin = (ss.X - i2);
                                        }

                                        if (leftAvg < leftMin)
                                        {
                                            leftAvg = leftMin;
                                        }

                                        if (leftMax < leftAvg)
                                        {
                                            leftMax = leftAvg;
                                        }
                                    }
                                    // All three positions are written back together, then U is
                                    // notified once with ScrolAvg.
                                    p2.Left = leftMax;
                                    p1.Left = leftMin;
                                    left = leftAvg;
                                    control.Left = left;
                                    U.operateControlState(OperateStyle.ScrolAvg);
                                    break;
                            }
                        }

                        if (direction != Direction.Horizontal)
                        {
                            // The vertical offset is applied only when direction is not
                            // Horizontal, floored at 0.
                            control.Top = Math.Max(0, e.Y + control.Top - DragStart.Y);
                        }
                    }
                }
                // Refreshing the parent repaints the track and all bars together, since one drag
                // can move more than the dragged bar; control must have a parent.
                control.Parent.Refresh();
            };
        }
    }
}
