/*
 * Calls both bulk helpers with false and then rebuilds the item states from three counts read
 * through fm.aFunction: getfVisualImageList, getfAnalysisList and getfAnalysisList1. Save-as needs
 * a visual image, and fusion also needs getfAnalysisList1 to be non-empty. The close items need an
 * entry in either of the first two lists, and zoom, clipboard and monitor items are always
 * enabled. The context-menu hook does nothing and returns true.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_CCD_From_IDE:Factory_ChannelState
    {   
        public override bool setChannelState()
        {
            setToolButtonState(false); //工具按钮设置
            setMenuToolButtonState(false);//菜单设置
            //菜单按钮设置
        
            int fCount = fm.aFunction.getfVisualImageList().Count;
            int aCount = fm.aFunction.getfAnalysisList().Count;
            int fCount1 = fm.aFunction.getfAnalysisList1().Count;
            // This runs before the count checks, so with fCount above 0 the CCD save-as is turned
            // back on even in Report mode.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled = false;
                fm.tSpMnu_Image_Fusin_L0031.Enabled = false;
            }
            if (fCount > 0) //可见光图片数量
            {
                fm.tSpBtn_file_savaAs_L0127.Enabled = true;
                fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled = true; 
                fm.tSpMnu_File_SaveAs_IRW_L0006.Enabled = true;
                // Example: fCount 2 and fCount1 0 in Report mode leave fusion off but CCD save-as
                // on, while fCount1 1 turns both fusion items on.
                if (fCount1 > 0) //红外图片数量
                {
                    fm.tSpMnu_Image_Fusin_L0031.Enabled = true;
                    fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = true;
                }
            }
            // The close items follow the first two counts only, and fCount1 has no effect on them.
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
