/*
 * Provides a settings page where a pressed key combination is echoed into a read-only text box.
 * The constructor takes fm from formSet, creates a fresh Data_System_Shortcuts, runs dataAssign
 * and then initForm, and finally applies language texts. The designer hides button1, which calls
 * initFormData, and gives button_chongzhi no handler.
 */
using System;
using System.Windows.Forms;
using MileRex.Data.DataSystemSubItem;
using Keys = System.Windows.Forms.Keys;

namespace MileRex.UserControls.SystemSetting
{
    public partial class UserC_Shortcuts : UserControl
    {
        #region 属性

        FormMain fm;

        FormSetting formSet;

        Data_System_Shortcuts temp_System_Shortcuts;

        #endregion

        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        public UserC_Shortcuts(FormSetting formSet)
        {
            InitializeComponent();

            this.formSet = formSet;
            // formSet must already carry fm, because initDataObject and setControlLanguage run
            // right after this.
            fm = formSet.fm;

            initDataObject();
            fm.languageFun.setControlLanguage(this);
        }
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            temp_System_Shortcuts = new Data_System_Shortcuts();
            dataAssign();
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        public void dataAssign()
        {
            initForm();
        }
        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }
        /// <summary>
        /// 初始化窗体事件
        /// </summary>
        public void initEvent()
        {
        }
        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        public void initFormData()
        {
        }
        #endregion

        #region 功能方法

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void initForm()
        {
        }

        /// <summary>
        /// 侦听KeyUp事件。将用户输入的快捷键信息显示在文本框中。
        /// </summary>
        private void textBox1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The checks run Alt first, then Shift, then Ctrl, so only one modifier is shown. For
            // example, Ctrl+Shift+S shows "Shift +S". A key released with no modifier leaves the
            // text unchanged. ReadOnly stops typed characters from reaching the box, but KeyUp is
            // still raised.
            if (e.Alt)
            {
                textBox1.Text = "Alt +" + e.KeyCode;
            }
            else if (e.Shift)
            {
                textBox1.Text = "Shift +" + e.KeyCode;
            }
            else if (e.Control)
            {
                textBox1.Text = "Ctrl +" + e.KeyCode;
            }
        }

        /// <summary>
        /// “默认”按钮的单击事件。重置所有快捷键信息。
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // button1 is hidden by the designer, so this runs only if the button is made visible.
            initFormData();
        }
        #endregion
    }
}
