/*
 * Backs an about panel whose labels get the main form's font family at size 10 and a fixed edition
 * text; clicks close the host form or send the shown link and mail text to the main form's
 * helpers.
 */
using System;
using System.Windows.Forms;

namespace MileRex.ResourcesFile.About
{
    public partial class UserC_AboutNORLEDEX : UserControl
    {
        private FormMain fm;
        public UserC_AboutNORLEDEX(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            // Runs after InitializeComponent so the controls exist, replacing the designer's
            // edition text.
            initFormValue();
            fm.languageFun.setControlLanguage(this);
        }

        private void initFormValue()
        {
            tableLayoutPanel_layout.Font = new System.Drawing.Font(fm.dfm.font.FontFamily, 10, System.Drawing.FontStyle.Regular);
            label_edition.Text = "示例客户专用版";
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel_address_sat005.LinkVisited = true;
            // The link's own text is passed on, so the shown text must stay a usable address.
            fm.aFunction.linkWWW(linkLabel_address_sat005.Text);
        }

        private void label_mail_sat006_Click(object sender, EventArgs e)
        {
            fm.aFunction.linkEmail(label_mail_sat006.Text);
        }
    }
}
