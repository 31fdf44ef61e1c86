/*
 * Matches ChannelState_S_CCD_Form_USB item for item. Tool buttons go on and menus off through the
 * bulk helpers, and save-as depends on the getfVisualImageList count. The close items follow that
 * count or the getfAnalysisList count, and zoom, clipboard and USB and NET monitor items are
 * always on. The context-menu hook does nothing and returns true.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_CCD_From_NET : Factory_ChannelState
    {   
        public override bool setChannelState()
        {
            setToolButtonState(true); //工具按钮设置
            setMenuToolButtonState(false);//菜单设置
            //菜单按钮设置
            int fCount = fm.aFunction.getfVisualImageList().Count;
            int aCount = fm.aFunction.getfAnalysisList().Count;
            // With no visual images the save-as button and CCD menu keep the state the bulk calls
            // gave them; this method never turns them off.
            if (fCount > 0) //可见光图片数量
            {
                fm.tSpBtn_file_savaAs_L0127.Enabled = true;
                fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled = true; 
            }
            // Example: fCount 1 with aCount 0 enables the four close items, while both at 0
            // disables them.
            if (fCount > 0 || aCount > 0)
            {
                fm.tspBtn_file_closeIR_L0133.Enabled = true;
                fm.tspBtn_file_closeAll_L0134.Enabled = true;
                fm.tSpMnu_File_CloseAllIR_L0014.Enabled = true;
                fm.tSpMnu_File_CloseIR_L0013.Enabled = true;
            }
            else
            {
                fm.tspBtn_file_closeIR_L0133.Enabled = false;
                fm.tspBtn_file_closeAll_L0134.Enabled = false;
                fm.tSpMnu_File_CloseAllIR_L0014.Enabled = false;
                fm.tSpMnu_File_CloseIR_L0013.Enabled = false;
            }
            // These are enabled whatever the counts are, even when both are 0.
            fm.toolStrip_Miscellaneous.Enabled = true;
            fm.toolStrip_zoom.Enabled = true;
            fm.tSpBtn_zoomOut_L0183.Enabled = true;
            fm.tSpBtn_zoomIn_L0184.Enabled = true;
            fm.tSpBtn_zoom_L0185.Enabled = true;
            fm.tSpBtn_zoomSize_L0186.Enabled = true;
            fm.tSpMnu_Image_ZoomOut_L0034.Enabled = true;
            fm.tSpMnu_Image_ZoomIn_L0035.Enabled = true;
            fm.tSpMnu_Image_ZoomMenu_L0036.Enabled = true;
            fm.tSpMnu_Tool_CopyClipboard_L0077.Enabled = true;
            fm.tSpMnu_Monitor_USB_L0106.Enabled = true;
            fm.tSpMnu_Monitor_NET_L0107.Enabled = true;

            return true;
        }
        public override bool setChannelRightButtonState()
        {
            return true;
        }
    }
}
