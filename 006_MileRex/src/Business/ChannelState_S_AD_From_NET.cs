/*
 * Sets toolbar and context-menu state for an S_AD_From_NET channel. setChannelState applies only
 * the toolbar baseline from Factory_ChannelState and does not call setMenuToolButtonState. As a
 * result, menu items not named here keep whatever state they already had.
 * setChannelRightButtonState hides the whole context menu, shows this source's entries and leaves
 * the selection-dependent items to setAfterDrawButton. The fm and UC_IR_subwin properties must be
 * assigned first.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Business;
using MileRex.UserControls.UserC_Channel;
using MileRex;

namespace MileRex.Business
{
    class ChannelState_S_AD_From_NET : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            setToolButtonState(true);
            // setToolButtonState forces the temperature range button and splice off, so both are
            // switched back on here, splice regardless of the split-channel view.
            fm.tSpBtn_ImageEdit_tempRanger_L0179.Enabled = true;
            fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = true;

            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
            fm.toolStripButton_ImgSubtraction_L0913.Enabled = false;
            fm.toolStripButton_TempAddition_L20080.Enabled = false;
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;

            fm.tSpBtn_ImageEdit_tempRanger_L0179.Enabled = true;
            fm.tootSpBtn_chart_3DDistribution_L0072.Enabled = false;
            fm.tSpMnu_Tool_Chart_3DDistribution_L0072.Enabled = false;

            return true;
        }

        /// <summary>
        /// Uses the same entry set as the IDE_D source, except that the 3D image entry is hidden.
        /// The chart items disabled below are recomputed by setAfterDrawButton from the selection
        /// and chart count.
        /// </summary>
        public override bool setChannelRightButtonState()
        {
            setRightCMStripState(UC_IR_subwin.contextMenuStrip_channelMenu);
            UC_IR_subwin.ToolStripMenuItem_IRSetting_L0850.Visible = true;
            UC_IR_subwin.toolStripSeparator1.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Chart_L0068.Visible = true;

            UC_IR_subwin.TSpMenuItem_distribut_L0069.Visible = true;
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
            UC_IR_subwin.ToolStripMenuItem_trend_L0070.Visible = true;
            UC_IR_subwin.toolStripSeparator6.Visible = false;
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_dataExport_L0075.Visible = true;
            if (fm.ShowSplitChannel)
            {
                UC_IR_subwin.TSpMenuItem_addToSplit_L0978.Visible = true;
            }
            UC_IR_subwin.ToolStripMenuItem_SwitchIR_L0076.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = false;
            UC_IR_subwin.TSpMenuItem_holeScreen_L0863.Visible = true;            
            UC_IR_subwin.toolStripSeparator3.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_GraphSet_L0061.Visible = true;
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
            UC_IR_subwin.ToolStripMenuItem_saveAS_L0127.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_copy_L0077.Visible = true;
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_property_L0868.Visible = true;
            //*******************************************************************

            //曲线图按钮状态设置
            setAfterDrawButton();
            // Runs after setAfterDrawButton and uses the fAnalysis property, which must be set
            // too.
            fm.setEdition.setFormAnalysisState(fAnalysis);

            return true;
        }
    }
}
