/*
 * Turns each button click into a numeric command for a device channel: the button's Tag string is
 * parsed to an integer and passed with the channel id of the attached UC_IR_subwin to
 * FrameWork.MediaExecAction. Clicks do nothing until UC_IR_subwin has been given a non-null value.
 * A failed command is reported only when the main form's debug flag is on and its debug window
 * exists. Any exception in a click is shown in a message box.
 */
using System;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.InternalUse
{
    /// <summary>
    /// 标定信息
    /// </summary>
    public partial class UserC_DatabinMode : UserControl
    {
        private UserC_IR_SubWin _UC_IR_subwin = null;
        private bool flagUsbChannel = false;

        public UserC_IR_SubWin UC_IR_subwin
        {
            set
            {
                this._UC_IR_subwin = value;
                if (this._UC_IR_subwin != null)
                {
                    // Only a non-null window enables the click handler; nothing in this class sets
                    // the flag back to false.
                    this.flagUsbChannel = true;
                }
            }
            get
            {
                return this._UC_IR_subwin;
            }
        }

        /// <summary>
        /// 用户控件初始化
        /// </summary>
        public UserC_DatabinMode()
        {
            InitializeComponent();
        }

        private void button_Event_Click(object sender, EventArgs e)
        {
            try
            {
                if (!flagUsbChannel)
                    return;
                Button btn = sender as Button;
                if (btn != null)
                {
                    // Each designer button carries its own code, e.g. "28" for the A key gives 28;
                    // a non-numeric Tag throws and ends in the catch below.
                    int exec = Convert.ToInt32(btn.Tag);
                    bool flgSuccess = MileRex.FrameWork.FrameWork.MediaExecAction(UC_IR_subwin.dcl.channel_Id, exec);
                    if (UC_IR_subwin.fm != null)
                    {
                        // The failure message needs fm, the debug flag and fd all present;
                        // otherwise the failed result is dropped.
                        if (UC_IR_subwin.fm.dfm.flag_debug)
                        {
                            if (!flgSuccess)
                            {
                                if (UC_IR_subwin.fm.fd != null)
                                    UC_IR_subwin.fm.fd.showDebugInfo("操作指令：" + exec + "失败！", "标定操作");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack included, instead of letting it escape the
                // event handler.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
