/*
 * Shows an about panel laid out by the designer and fills in the parts that depend on the main
 * form fm. The constructor stores fm, sets the table font and edition text, then applies language
 * texts through fm.languageFun. initIrlandVersion swaps in other contact texts when a flag is set,
 * and the link and mail handlers pass the shown text to fm.aFunction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.About
{
    public partial class UserC_About_ValdeNix : UserControl
    {
        #region 属性
        FormMain fm;
        #endregion

        #region 初始化
        /// <summary>
        /// 关于窗口
        /// </summary>
        public UserC_About_ValdeNix(FormMain fm)
        {
            InitializeComponent();

            // fm has to be stored before initFormValue runs, because that method reads fm.dfm and
            // fm.aFunction.
            this.fm = fm;

            initFormValue();
            fm.languageFun.setControlLanguage(this);
        }
        #endregion

        #region 功能方法
       
        public void initIrlandVersion()
        {
            // When the flag is false the designer texts stay, so the link and mail labels keep
            // their empty text.
            if (fm.dfm.flag_IrlandVersion)
            {
                this.linkLabel_address_valdenix.Text = "www.vendor.example";
                this.label_mail_valdenix.Text = "info@vendor.example";
                this.label_telephone_valdenix.Text = "Tel: +000 00 0000000";
                this.label_right_valdenix.Text = "Example Instruments Co. Ltd";
            }
        }
        /// <summary>
        /// 初始化窗体信息
        /// </summary>
        private void initFormValue()
        {
            // Only the font family is taken from fm.dfm.font, and the size is fixed at 10. Child
            // labels without their own font inherit it, while the title label keeps the font the
            // designer set.
            tableLayoutPanel_layout.Font = new Font(fm.dfm.font.FontFamily, 10f, FontStyle.Regular);
            this.label_edition.Text = fm.aFunction.initFormValue();
        }
        #endregion

        #region 触发事件

        private void button_save_Click(object sender, EventArgs e)
        {
            // This assumes the control sits on a form, since FindForm returns null otherwise.
            FindForm().Close();
        }

        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.linkLabel_address_valdenix.LinkVisited = true;
            fm.aFunction.linkWWW(this.linkLabel_address_valdenix.Text);
        }

        /// <summary>
        /// 点击email
        /// </summary>
        private void label_mail_sat006_Click(object sender, EventArgs e)
        {
            fm.aFunction.linkEmail(this.label_mail_valdenix.Text);
        }
        #endregion
    }
}
