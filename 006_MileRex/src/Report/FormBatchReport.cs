/*
 * Shows a batch report user control inside a fixed tool window sized to fit it. The constructor
 * builds the empty designer layout, creates the control with the shared main form, makes this form
 * its parent, sizes the window from the control plus the border sizes the main form's helper
 * reports, and then applies language text. CreateHandle discards any exception from the base call
 * and asks for a new handle if none exists afterwards.
 */
using System.Windows.Forms;
using MileRex.Report.UserControls;

using System.ComponentModel;
using System.Drawing;
using MileRex.Data;
using MileRex.Component;


namespace MileRex.Report
{
    /// <summary>
    /// 批量视窗窗体
    /// </summary>
    /// <remarks>
    /// 创建日期：2017-04-05
    /// </remarks>
    public class FormBatchReport : Form
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设置Generator自动生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBatchReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(311, 442);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormBatchReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormBatchReport";
            this.ResumeLayout(false);

        }

        FormMain fm;
        UserC_Batch_Report UC_batch_report;


        /// <summary>
        /// 建构函式
        /// </summary>
        /// <remarks>
        /// 创建日期：2017-04-05
        /// </remarks>
        public FormBatchReport(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;

            // The control receives the same FormMain, so it shares the main form's data and
            // helpers with this window.
            UC_batch_report = new UserC_Batch_Report(fm);
            UC_batch_report.Parent = this;

            // Must run after UC_batch_report is created, because initFormSize reads its Width and
            // Height.
            initFormSize();

            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 初始化窗体的大小
        /// </summary>
        public void initFormSize()
        {
            // The border size is added so the client area exactly fits the control; for example, a
            // 300x400 control with a 16x39 border gives a 316x439 window.
            Size borderData = fm.aFunction.getFormBorderData(this);

            //设置窗体的大小
            this.Width = UC_batch_report.Width + borderData.Width;
            this.Height = UC_batch_report.Height + borderData.Height;

        }

        /// <summary>
        /// Handle创建错误处理
        /// </summary>
        /// <remarks>
        /// 创建日期：2017-04-05
        /// </remarks>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    try
                    {
                        // Any exception from the base call is discarded, and the finally block
                        // below decides what happens next.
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
                        // This is reached only when the first attempt left the form without a
                        // handle.
                        this.RecreateHandle();
                    }
                }
            }
        }
    }
}
