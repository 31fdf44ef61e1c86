/*
 * Dialog that lists per-lens temperature ranges as checkbox rows, keeps exactly one row checked,
 * and closes on cancel; it holds the FormAnalysis instance passed to its constructor.
 */
using System;
using System.Windows.Forms;

namespace MileRex
{
    public partial class FormTempRange_L0666 : Form
    {
        private FormAnalysis fAnalysis;//ps：对analysis窗口的引用

        public FormTempRange_L0666(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;

            
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /**
         * 设置checkbox只能有一个被选中
        */
        private bool isChecking = false;
        /// <summary>
        /// Clearing every row and then re-checking e.Item raises ItemChecked again for each change;
        /// isChecking makes those nested calls return at once. Unchecking a row also lands here and
        /// checks that row again, so one row stays checked.
        /// </summary>
        private void listView_tempRange_ItemChecked(object sender, ItemCheckedEventArgs e)
       {
            //checkbox状态改变时触发,无论是鼠标改变还是程序代码改变钱都会触发
            if (!isChecking)
            {
                //避免循环调用
                isChecking = true;
                foreach (ListViewItem item in this.listView_tempRange_L0669.Items)
                {
                    item.Checked = false;
                }
                this.listView_tempRange_L0669.Items[e.Item.Index].Checked = true;
                isChecking = false;
            }
            
        }

        /// <summary>
        /// Any exception from base.CreateHandle is swallowed; if no handle exists afterwards,
        /// RecreateHandle is tried once more.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    try
                    {
                        base.CreateHandle();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    if (!this.IsHandleCreated)
                    {
                        this.RecreateHandle();
                    }
                }
            }
        }
    }
}
