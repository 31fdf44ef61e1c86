/*
 * An about panel tied to the main form: the constructor fills the edition label from the main
 * form's font and aFunction, then applies the interface language, and the button closes whichever
 * form hosts it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.About
{
    /// <summary>
    /// 关于面板（BRIRETEC 代理）：代理的背景图、版本号和确定按钮
    /// </summary>
    public partial class UserC_About_BRIRETEC : UserControl
    {
        private FormMain fm;

        public UserC_About_BRIRETEC(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initFormValue();
            fm.languageFun.setControlLanguage(this);
        }

        private void initFormValue()
        {
            // Takes the main form's font family but fixes the size at 10.
            label_edition.Font = new Font(fm.dfm.font.FontFamily, 10);
            label_edition.Text = fm.aFunction.initFormValue();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // The button only closes the form that hosts this control.
            this.FindForm().Close();
        }
    }
}
