/*
 * An About panel that fills the edition label from fm.aFunction.initFormValue, sets the table's
 * font to the main form's font family at 10 pt and applies the current language. The website and
 * mail labels pass their displayed text to fm.aFunction, and OK closes whatever form hosts this
 * control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
namespace MileRex.UserControls.About
{
    public partial class UserC_AboutGeneral : UserControl
    {
        private FormMain fm;
        public UserC_AboutGeneral(FormMain fm)
        {
            this.InitializeComponent();
            this.fm = fm;
            initFormValue();
            this.fm.languageFun.setControlLanguage(this);
        }

        private void initFormValue()
        {
            tableLayoutPanel_layout.Font = new Font(fm.dfm.font.FontFamily, 10F, FontStyle.Regular);
            label_edition.Text = fm.aFunction.initFormValue(); ;
        }
        #region 按钮 保存

        private void button_save_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }
        #endregion

        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is marked visited before the site is opened, so it shows as visited even if
            // opening fails.
            this.linkLabel_address_sat.LinkVisited = true;
            fm.aFunction.linkWWW(this.linkLabel_address_sat.Text);
        }

        private void label_mail_sat006_Click(object sender, EventArgs e)
        {
            fm.aFunction.linkEmail(this.label_mail_sat.Text);
        }
    }
}
