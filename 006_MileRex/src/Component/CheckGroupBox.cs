using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// GroupBox whose caption is a check box. Unchecking it disables every child control and
    /// checking it enables them again; CheckedChanged and CheckStateChanged are raised for the box.
    /// The caption check box is the child named "m_checkBox" and carries the group's text.
    /// </summary>
    public class CheckGroupBox : GroupBox
    {
        public CheckBox m_checkBox;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public CheckGroupBox()
        {
            this.m_checkBox = new CheckBox();
            this.m_checkBox.Name = "m_checkBox";
            this.m_checkBox.AutoSize = true;
            this.m_checkBox.Location = new Point(8, 0);
            this.m_checkBox.Checked = true;
            this.m_checkBox.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            this.m_checkBox.CheckStateChanged += new EventHandler(this.checkBox_CheckStateChanged);
            this.Controls.Add(this.m_checkBox);
        }

        [DefaultValue(true)]
        public bool Checked
        {
            get { return this.m_checkBox.Checked; }
            set { this.m_checkBox.Checked = value; }
        }

        [DefaultValue(CheckState.Checked)]
        public CheckState CheckState
        {
            get { return this.m_checkBox.CheckState; }
            set { this.m_checkBox.CheckState = value; }
        }

        /// <summary>
        /// The text is shown by the caption check box, which covers the group's own caption.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (this.m_checkBox != null)
                {
                    this.m_checkBox.Text = value;
                }
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (this.m_checkBox != null)
            {
                this.m_checkBox.Font = this.Font;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != this.m_checkBox)
            {
                e.Control.Enabled = this.m_checkBox.Checked;
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
            {
                if (control != this.m_checkBox)
                {
                    control.Enabled = this.m_checkBox.Checked;
                }
            }
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(this, e);
            }
        }

        private void checkBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.CheckStateChanged != null)
            {
                this.CheckStateChanged(this, e);
            }
        }
    }
}
