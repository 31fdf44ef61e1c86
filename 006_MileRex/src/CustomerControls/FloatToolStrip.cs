using System;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// FloatToolStrip is a custom class that inherits from the
    /// ToolStrip class.  If the user clicks on the grip of the
    /// FloatToolStrip it will be removed from its parent
    /// container(s) and will be placed in a non-modal form.
    /// Furthermore, the Form will be sized such that it is the
    /// same size as before the FloatToolStrip was undocked from its
    /// original container(s).
    /// </summary>
    public class FloatToolStrip : ToolStrip
    {
        private EventHandler al;
        public event EventHandler Undocked
        {
            // Synchronized locks the instance while adding or removing handlers, so concurrent
            // subscriptions do not lose a delegate.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { al += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { al -= value; }
        }

        private Form floatForm;

        protected override void OnMouseDown(MouseEventArgs mea)
        {
            // Only a press on the grip undocks the strip; clicks anywhere else keep normal
            // ToolStrip handling.
            if (this.GripRectangle.Contains(mea.Location) && (this.floatForm == null || this.Parent != this.floatForm))
            {

                // The screen position is taken before the strip is reparented, since PointToScreen
                // depends on the current parent.
                Point pt = this.PointToScreen(Point.Empty);
                // Create a FloatForm
                this.floatForm = new Form();
                this.floatForm.StartPosition = FormStartPosition.Manual;
                // The owning form keeps the floating window above it and closes it with it.
                this.floatForm.Owner = this.FindForm();
                Point loc = pt;
                loc.Offset(5, 5);
                this.floatForm.Location = loc;
                this.floatForm.Text = this.Text;
                this.floatForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;

                // The client area matches the strip's current size, so the floating window fits it
                // exactly.
                this.floatForm.ClientSize = this.Size;
                // Adding the strip to the new form's Controls takes it out of its previous
                // container.
                this.floatForm.Controls.Add(this);

                // Show the FloatForm
                this.floatForm.Show();

                // Listeners are told only after the floating form is shown, so FloatForm is
                // already set when they run.
                if (al != null)
                    al(this, EventArgs.Empty);
            }
            else
            {
                base.OnMouseDown(mea);
            }
        }

        /// <summary>
        /// This property is the Form into which the
        /// FloatToolStrip was undocked.
        /// </summary>
        public Form FloatForm
        {
            get { return floatForm; }
        }
    }
}
