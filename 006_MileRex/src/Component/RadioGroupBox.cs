using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// GroupBox whose caption is a radio button (the child "m_radioButton", carrying the group's
    /// text). Clicking the caption checks the box; checking one box unchecks the other
    /// RadioGroupBoxes of the same parent. CheckedChanged is raised on every change.
    /// </summary>
    public class RadioGroupBox : GroupBox
    {
        public RadioButton m_radioButton;

        public event EventHandler CheckedChanged;

        public RadioGroupBox()
        {
            this.m_radioButton = new RadioButton();
            this.m_radioButton.Name = "m_radioButton";
            this.m_radioButton.AutoSize = true;
            this.m_radioButton.Location = new Point(8, 0);
            // Without AutoCheck the caption leaves radio buttons placed inside the box alone.
            this.m_radioButton.AutoCheck = false;
            this.m_radioButton.Click += new EventHandler(this.radioButton_Click);
            this.m_radioButton.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            this.Controls.Add(this.m_radioButton);
        }

        [DefaultValue(false)]
        public bool Checked
        {
            get { return this.m_radioButton.Checked; }
            set { this.m_radioButton.Checked = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (this.m_radioButton != null)
                {
                    this.m_radioButton.Text = value;
                }
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (this.m_radioButton != null)
            {
                this.m_radioButton.Font = this.Font;
            }
        }

        private void radioButton_Click(object sender, EventArgs e)
        {
            this.Checked = true;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.m_radioButton.Checked && this.Parent != null)
            {
                foreach (Control control in this.Parent.Controls)
                {
                    RadioGroupBox other = control as RadioGroupBox;
                    if (other != null && other != this)
                    {
                        other.Checked = false;
                    }
                }
            }
            if (this.CheckedChanged != null)
            {
                this.CheckedChanged(this, e);
            }
        }
    }
}
