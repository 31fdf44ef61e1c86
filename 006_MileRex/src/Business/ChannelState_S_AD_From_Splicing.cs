/*
 * Calls both bulk helpers with false, then enables IRW save-as, the USB and NET monitor menus, the
 * graph strip and its delete button. The context-menu hook changes nothing and returns false.
 */
namespace MileRex.Business
{
    class ChannelState_S_AD_From_Splicing : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            //工具按钮设置
            setToolButtonState(false);
            //菜单按钮设置
            setMenuToolButtonState(false);
            fm.tSpMnu_File_SaveAs_IRW_L0006.Enabled = true;
            fm.tSpMnu_Monitor_USB_L0106.Enabled = true; 
            fm.tSpMnu_Monitor_NET_L0107.Enabled = true;
            // Both the strip and its delete button are enabled here.
            fm.toolStrip_Graph.Enabled = true;
            fm.toolStripBtn_drawing_delete_L0059.Enabled = true;
          
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            //右键按钮设置
            

            return false;
        }
    }
}
