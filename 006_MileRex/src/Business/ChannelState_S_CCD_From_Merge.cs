/*
 * Calls setToolButtonState(true) and disables SAR save-as; the context-menu hook changes nothing
 * and returns false.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_CCD_From_Merge : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            setToolButtonState(true); //工具按钮设置
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            //右键按钮设置
            return false;
        }
    }
}
