/*
 * Calls both bulk helpers with false and then enables a short list for this channel kind. The list
 * covers the miscellaneous and temperature-label strips, the export, sharpen, smoothness and
 * max/min/mouse temperature buttons, and the matching menus. It also covers SAT and IRW save-as,
 * data export, clipboard copy and the USB and NET monitor entries. The context menu only gets data
 * export, save-as and copy, and both methods always return true.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_AD_From_Memory : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            // This must stay first; called later it could undo the single enables that follow.
            setToolButtonState(false);
            fm.toolStrip_Miscellaneous.Enabled = true;
            fm.tSpBtn_Miscellaneous_Export_L0155.Enabled = true;
            fm.tSpBtn_sharpen_L1092.Enabled = true;
            fm.tSpBtn_smoothness_L1093.Enabled = true;

            // The strip is enabled as well as each of its buttons.
            fm.toolStrip_TempLabel.Enabled = true;
            fm.tSpBtn_TempLabel_maxTemp_L08301.Enabled = true;
            fm.tSpBtn_TempLabel_minTemp_L08302.Enabled = true;
            fm.tSpBtn_TempLabel_mouseTemp_L0163.Enabled = true;

            
            // The menu bulk call also comes before its single enables for the same reason.
            setMenuToolButtonState(false);
            fm.mun_Tool_TempLabelMenu_L0062.Enabled = true;
            fm.mun_Tool_TempLabel_MaxTempMenu_L0063.Enabled=true;
            fm.mun_Tool_TempLabel_MinTempMenu_L0064.Enabled=true;
            fm.mun_Tool_TempLabel_MouseTempMenu_L0065.Enabled=true;
            fm.tSpMnu_File_SaveAs_SAT_L0008.Enabled = true;
            fm.tSpMnu_File_SaveAs_IRW_L0006.Enabled = true;
            fm.tSpMnu_Tool_DataExport_L0075.Enabled = true;
            fm.tSpMnu_Tool_CopyClipboard_L0077.Enabled = true;
            fm.tSpMnu_Monitor_USB_L0106.Enabled = true;
            fm.tSpMnu_Monitor_NET_L0107.Enabled = true;
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            setRightCMStripState(UC_IR_subwin.contextMenuStrip_channelMenu);
            UC_IR_subwin.ToolStripMenuItem_dataExport_L0075.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_saveAS_L0127.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_copy_L0077.Visible = true;
            // This item is changed in the context-menu hook, so it is only disabled once that hook
            // has run.
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            return true;
        }
    }
}
