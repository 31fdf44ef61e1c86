/*
 * Sets the main window's toolbar, menu and channel context-menu state for a channel that the
 * factory maps from both S_AD_From_IDE_D and S_AD_From_IDE_H264_Video. Each method first applies
 * the shared baseline from Factory_ChannelState and then overrides single items. Because of that,
 * the order of the calls decides the final state. The fm and UC_IR_subwin properties must be
 * assigned before either method runs.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Business;
using MileRex.UserControls.UserC_Channel;
using MileRex;

namespace MileRex.Business
{
    class ChannelState_S_AD_From_IDE_D : Factory_ChannelState
    {
        /// <summary>
        /// Enables every toolbar and menu item through the two baseline calls, then adjusts the
        /// items this source allows or forbids, and returns true once the state is applied.
        /// </summary>
        public override bool setChannelState()
        {
            setToolButtonState(true);
            setMenuToolButtonState(true);

            // The baseline calls turn off splice and image merging, so they are switched back on
            // here, but only when the split-channel view is not shown.
            if (!fm.ShowSplitChannel)
            {
                fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = true;
                fm.tSpMnu_Image_ImageMerging_L0030.Enabled = true;
            }
            fm.tootSpBtn_chart_3DDistribution_L0072.Enabled = false;
            fm.tootSpBtn_chart_Distribution_L0150.Enabled = false;
            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
            fm.toolStripButton_ImgSubtraction_L0913.Enabled = false;
            fm.toolStripButton_TempAddition_L20080.Enabled = false;
            fm.tSpMnu_Img_tempRanger_L0027.Enabled = false;
            fm.tSpMnu_Image_Fusin_L0031.Enabled = false;
            fm.tSpMnu_Image_ImgSubtraction_L0032.Enabled = false;
            fm.tSpMnu_Tool_Chart_Distribution_L0069.Enabled = false;
            fm.tSpMnu_Tool_Chart_3DDistribution_L0072.Enabled = false;
            // The baseline enabled both save-as items because flag is true; here the CCD save-as
            // is turned off while the SAR save-as stays on.
            fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled = false;
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = true;

            return true;
        }

        /// <summary>
        /// Hides the whole context menu first, then makes visible only the entries this source
        /// offers. Items set disabled here, such as chart lock, graph settings and clear graph, are
        /// recomputed by setAfterDrawButton from the current selection and chart count.
        /// </summary>
        public override bool setChannelRightButtonState()
        {
            setRightCMStripState(UC_IR_subwin.contextMenuStrip_channelMenu);
            //Set右键菜单显示状态
            UC_IR_subwin.ToolStripMenuItem_IRSetting_L0850.Visible = true;
            UC_IR_subwin.toolStripSeparator1.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Chart_L0068.Visible = true;

            UC_IR_subwin.TSpMenuItem_distribut_L0069.Visible = true;
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
            UC_IR_subwin.ToolStripMenuItem_trend_L0070.Visible = true;
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            UC_IR_subwin.toolStripSeparator6.Visible = false;
            UC_IR_subwin.ToolStripMenuItem_dataExport_L0075.Visible = true;
            // Add-to-split appears only when the split-channel view is shown, the opposite of the
            // condition for the toolbar splice button.
            if (fm.ShowSplitChannel)
            {
                UC_IR_subwin.TSpMenuItem_addToSplit_L0978.Visible = true;
            }
            UC_IR_subwin.ToolStripMenuItem_SwitchIR_L0076.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = true;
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
            // Called after setAfterDrawButton and given the fAnalysis property, so that property
            // has to be set as well.
            fm.setEdition.setFormAnalysisState(fAnalysis);

            return true;
        }
    }
}
