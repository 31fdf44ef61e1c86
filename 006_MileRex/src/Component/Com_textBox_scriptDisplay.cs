using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// Text box for long texts such as paths. With TextShowed on, a new text is scrolled to its
    /// end, so the file or folder name stays in view, and the whole text shows as a tool tip.
    /// </summary>
    public class Com_textBox_scriptDisplay : TextBox
    {
        private bool textShowed;
        private readonly ToolTip toolTip = new ToolTip();

        [DefaultValue(false)]
        public bool TextShowed
        {
            get { return this.textShowed; }
            set
            {
                this.textShowed = value;
                this.showText();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.showText();
        }

        private void showText()
        {
            this.toolTip.SetToolTip(this, this.textShowed ? this.Text : null);
            if (this.textShowed && !this.Focused)
            {
                this.SelectionStart = this.TextLength;
                this.SelectionLength = 0;
                this.ScrollToCaret();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
