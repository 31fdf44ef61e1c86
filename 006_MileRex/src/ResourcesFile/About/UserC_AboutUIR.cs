/*
 * Shows an about panel. The constructor sets the layout font to the shared font family at size 10,
 * fills the edition label, then applies the current language to the control's texts. Clicks close
 * the hosting form, mark the address link visited and open it through the main form's helper, or
 * pass the mail label's text to the main form's mail helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex;

namespace MileRex.ResourcesFile.About
{
    public partial class UserC_AboutUIR : UserControl
    {
        FormMain fm;

        public UserC_AboutUIR(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initFormValue();

            fm.languageFun.setControlLanguage(this);
        }


        private void initFormValue()
        {
            tableLayoutPanel_layout.Font = new Font(fm.dfm.font.FontFamily, 10);
            label_edition_UIR.Text = fm.aFunction.initFormValue();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // Closes whichever form contains this control, not just the panel.
            this.FindForm().Close();
        }

        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel_address_UIR005.LinkVisited = true;
            fm.aFunction.linkWWW(linkLabel_address_UIR005.Text);
        }


        private void label_mail_sat006_Click(object sender, EventArgs e)
        {
            fm.aFunction.linkEmail(label_mail_UIR006.Text);
        }

    }
}
