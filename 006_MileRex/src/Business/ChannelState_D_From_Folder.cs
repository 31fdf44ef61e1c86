/*
 * Overrides the two hooks of Factory_ChannelState to set the Enabled and Visible flags of toolbar,
 * menu and context-menu items for this channel kind. setChannelState calls
 * setToolButtonState(true) and then disables SAR save-as. setChannelRightButtonState passes the
 * channel context menu to setRightCMStripState, sets the analysis, chart, view and graph-template
 * entries, then calls setAfterDrawButton and setFormAnalysisState. Both methods always return
 * true.
 */
namespace MileRex.Business
{
    class ChannelState_D_From_Folder : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            setToolButtonState(true);
            // This comes after the bulk call, so SAR save-as stays off whatever state that call
            // gave it.
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            // The menu goes to the base helper before the per-item flags below, so these flags are
            // the ones applied last.
            setRightCMStripState(UC_IR_subwin.contextMenuStrip_channelMenu);
            UC_IR_subwin.ToolStripMenuItem_IRSetting_L0850.Visible = true;
            UC_IR_subwin.toolStripSeparator1.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Chart_L0068.Visible = true;
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Visible = true;
            // Distribution is visible but greyed out, while the histogram next to it stays usable.
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = true; //3D显示
            UC_IR_subwin.TSpMenuItem_holeScreen_L0863.Visible = true; //全屏显示
            UC_IR_subwin.toolStripSeparator3.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_GraphSet_L0061.Visible = true;
            // Graph settings, area settings, template saving, lock and clear are shown but
            // disabled; opening a template keeps its Enabled as is.
            UC_IR_subwin.ToolStripMenuItem_GraphSet_L0061.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_AreaImageSet_L0859.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_AreaImageSet_L0859.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_openGraphTemplate_L0958.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_saveGraphTemplate_L0957.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_saveGraphTemplate_L0957.Enabled = false;
            UC_IR_subwin.TSpMenuItem_chart_lock_L0044.Visible = true;
            UC_IR_subwin.TSpMenuItem_chart_lock_L0044.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_ClearGraph_L0864.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_ClearGraph_L0864.Enabled = false;
            UC_IR_subwin.toolStripSeparator4.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_copy_L0077.Visible = true;
            // Called only after every flag is set, followed by the analysis-state update with
            // fAnalysis.
            setAfterDrawButton();
            fm.setEdition.setFormAnalysisState(fAnalysis);
            return true;
        }
    }
}
