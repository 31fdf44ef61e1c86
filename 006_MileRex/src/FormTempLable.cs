/*
 * Maximized MDI host whose only button opens a FormDebug_L0634 child; each click creates another
 * child window.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;
namespace MileRex
{
    public partial class FormTempLable : Form
    {
        public FormTempLable()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            new FormDebug_L0634() { MdiParent = this }.Show();
        }
        /// <summary>
        /// Swallows a failed first handle creation and retries with RecreateHandle.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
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
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }
                }
            }
        }
    }
}
