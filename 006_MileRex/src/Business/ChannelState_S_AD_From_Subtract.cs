/*
 * Calls setToolButtonState(true) and disables SAR save-as. The context menu gets data export,
 * save-as and copy after setRightCMStripState, and then setDataSyncButtonState runs.
 */
namespace MileRex.Business
{
    class ChannelState_S_AD_From_Subtract : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            setToolButtonState(true);
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            setRightCMStripState(UC_IR_subwin.contextMenuStrip_channelMenu);
            UC_IR_subwin.ToolStripMenuItem_dataExport_L0075.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_saveAS_L0127.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_copy_L0077.Visible = true;
            // This hook ends with setDataSyncButtonState, not setAfterDrawButton and the
            // analysis-state call.
            setDataSyncButtonState();
            return true;
        }
    }
}
