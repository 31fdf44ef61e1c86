/*
 * Hosts a UserC_DatabinMode control in a fixed tool window tied to an IR sub-window. The inner
 * control, disabled by the designer, gets the sub-window and is enabled only in S_AD_From_USB
 * channel mode. Closing disposes the form and clears the sub-window's fDataBinMode slot.
 */
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.InternalUse
{
    public partial class FormDataBinMode : Form
    {
        private UserC_IR_SubWin _UC_IR_subwin;//保存引用
        public FormDataBinMode(UserC_IR_SubWin UC_IR_subwin)
        {
            InitializeComponent();
            this.UC_IR_subwin = UC_IR_subwin;
        }

        public UserC_IR_SubWin UC_IR_subwin {
            get { return _UC_IR_subwin; }
            set {
                this._UC_IR_subwin = value;
                // In other modes the inner control stays disabled and gets no sub-window
                // reference.
                if(_UC_IR_subwin != null && UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_USB)
                {
                    userC_DatabinMode1.UC_IR_subwin = _UC_IR_subwin;
                    userC_DatabinMode1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 关闭时先Dispose，这里要设置对子窗口的引用
        /// </summary>
        public void closeForm() {
            this.Dispose();
            // Clearing the slot lets the owner tell that this form is gone.
            if(UC_IR_subwin != null) {
                ((UserC_IR_SubWin)UC_IR_subwin).fm.dfm.manageObjList.fDataBinMode = null;
            }
        }

        private void FormDataBinMode_FormClosed(object sender, FormClosedEventArgs e) {
            closeForm();
        }
    }
}
