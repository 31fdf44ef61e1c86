using System;
using System.Windows.Forms;
using System.Resources;

namespace MileRex.UserControls.About
{
    public partial class UserC_About : UserControl
    {
        FormMain fm;
        public UserC_About(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initFormValue();
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 初始化爱尔兰版
        /// </summary>
        public void initIrlandVersion()
        {
            // Not called by the constructor, so callers invoke it when the alternate texts are
            // wanted; with the flag off, the designer texts stay.
            if (fm.dfm.flag_IrlandVersion)
            {
                linkLabel_address_sat005.Text = "www.fabrikam.example";//地址
                label_mail_sat006.Text = "service@fabrikam.example";//邮箱
                label_telephone_sat004.Text = "Tel: +000 00 0000000";//电话
                label_right_sat002.Text = "Fabrikam Imaging Ltd.";//版权
            }
        }


        private void initFormValue()
        {
            tableLayoutPanel_layout.Font = new System.Drawing.Font(fm.dfm.font.FontFamily, 10.0f, System.Drawing.FontStyle.Regular);
            label_edition.Text = fm.aFunction.initFormValue();
        }


        #region 事件区

        /// <summary>
        /// 点击确定关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_save_Click(object sender, EventArgs e)
        {
            // Closes whichever form hosts this control, so the control must sit on a form when
            // clicked.
            this.FindForm().Close();
        }


        /// <summary>
        /// 链接超链接的回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.linkLabel_address_sat005.LinkVisited = true;//变成已经访问的样式
            fm.aFunction.linkWWW(this.linkLabel_address_sat005.Text);
        }



        /// <summary>
        /// 用默认电子邮件程序打开邮箱地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_mail_sat006_Click(object sender, EventArgs e)
        {
            fm.aFunction.linkEmail(this.label_mail_sat006.Text);
        }
        #endregion


    }
}
