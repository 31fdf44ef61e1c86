/*
 * A dialog hosting a UserC_MoveToReport control above a bottom button panel. The control is handed
 * this form, and OK performs the move through it.
 */
using System;
using System.Windows.Forms;
using MileRex.UserControls;

namespace MileRex
{
    /// <summary>
    /// 把分析窗口的数据移到报表：承载 UserC_MoveToReport，确定后移动并关闭。
    /// OK stays disabled until the control finds a document to move.
    /// </summary>
    public partial class FormMoveDataToReport : Form
    {
        public FormMain fm;
        public UserC_MoveToReport UC_moveToReport;

        public FormMoveDataToReport(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            UC_moveToReport = new UserC_MoveToReport(this);
            UC_moveToReport.Dock = DockStyle.Fill;
            // The client area is the control's own size plus the button panel, so the filled
            // control keeps its designed size.
            this.ClientSize = new System.Drawing.Size(UC_moveToReport.Width, UC_moveToReport.Height + panel_bottomn.Height);
            this.Controls.Add(UC_moveToReport);
            // Docking runs from the back of the z-order, so bringing the Fill control to front
            // lays it out after the bottom panel and keeps it from extending under the buttons.
            UC_moveToReport.BringToFront();
            fm.languageFun.setControlLanguage(this);
        }

        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            // On a failed move the dialog stays open, so the user can retry or cancel.
            if (UC_moveToReport.moveDataToReport())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
