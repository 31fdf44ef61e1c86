/*
 * Borderless progress window for a long task: callers set the heading with initTipInfo, call
 * upDataBarClewText for each step and call resertBar to start over; the bar's range is 0 to
 * 100000.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace MileRex
{
    public partial class FormProgress : Form
    {
        //移动窗体
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public FormProgress()
        {
            InitializeComponent();
            // Sizes the form to fit its three docked parts exactly.
            this.Height =xpProgressBar_report.Height + label_clew.Height + label_reportting_L1113.Height;
        }
        /// <summary>
        /// 根据文字调整
        /// </summary>
        /// <param name="str"></param>
        public void initTipInfo(string str)
        {
            label_reportting_L1113.Text=str;
        }
        /// <summary>
        /// A failed first handle creation is swallowed and retried with RecreateHandle.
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
        /// <summary>
        /// //更新进度条
        /// </summary>
        /// <param name="text"></param>
        /// <param name="positionAdd"></param>
        public void upDataBarClewText(string text,int positionAdd)
        {
           // The bound is tested before adding, so one step can go past PositionMax: 99990 plus 50
           // assigns 100040.
           if(xpProgressBar_report.Position<xpProgressBar_report.PositionMax)
           {
               xpProgressBar_report.Position = xpProgressBar_report.Position + positionAdd;
           }
           label_clew.Text = text;
           // Refresh repaints at once, so progress shows even while the caller keeps the UI thread
           // busy.
           this.Refresh();
        }
        /// <summary>
        /// 清空进度条
        /// </summary>
        public void resertBar()
        {
            xpProgressBar_report.Position = 0;
        }
        private void label_reportting_L1113_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void label_clew_MouseDown(object sender, MouseEventArgs e)
        {
        }
    }
}
