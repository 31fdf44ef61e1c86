/*
 * Sets toolbar, menu and channel context-menu state for an S_AD_From_IDE_S channel, with one path
 * for Report mode and another for every other system mode. setChannelState lays down the shared
 * baseline from Factory_ChannelState. It then either disables the image-combining tools in Report
 * mode or gates them on how many image and analysis windows are open. setChannelRightButtonState
 * hides all context-menu entries, reveals the ones for this source, lets setAfterDrawButton
 * recompute the selection-dependent items and finally applies the data-sync entry. The fm and
 * UC_IR_subwin properties must be assigned before either call.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Business;
using MileRex.UserControls.UserC_Channel;
using MileRex;

namespace MileRex.Business
{
    class ChannelState_S_AD_From_IDE_S : Factory_ChannelState
    {
        bool flag = true;
        public override bool setChannelState()
        {
            setToolButtonState(true);
            setMenuToolButtonState(true);
            // Report mode turns off splice, fusion, subtraction, addition, merging and the monitor
            // toolbar. The baseline forces the monitor toolbar and network monitor on, so they
            // have to be disabled after it.
            if (fm.dfm.m_systemMode == SystemMode.Report)//报表模式
            {

                fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = false;
                fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
                fm.toolStripButton_ImgSubtraction_L0913.Enabled = false;
                fm.toolStripButton_TempAddition_L20080.Enabled = false;
                fm.toolStrip_monitors.Enabled = false;
                fm.toolStripBun_monitors_NET_L0165.Enabled = false;

                fm.tSpMnu_Image_Fusin_L0031.Enabled = false;
                fm.tSpMnu_Image_ImgSubtraction_L0032.Enabled = false;

                fm.tSpMnu_Image_ImageMerging_L0030.Enabled = false;
            }
            else//正常模式
            {
                // Outside Report mode, splice and merging are restored only when the split-channel
                // view is not shown. Fusion needs at least one visual image window, and
                // subtraction or addition needs at least two analysis windows; when these counts
                // are met, the baseline's enabled state stays.
                if (!fm.ShowSplitChannel)
                {
                    fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = true;
                    fm.tSpMnu_Image_ImageMerging_L0030.Enabled = true;
                }
                int totalCount1 = (fm.aFunction.getfVisualImageList()).Count;
                if (totalCount1 < 1)
                {
                    fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
                    fm.tSpMnu_Image_Fusin_L0031.Enabled = false;
                }
                int totalCount2 = (fm.aFunction.getfAnalysisList1()).Count;
                // Example: with one analysis window open, totalCount2 is 1, so subtraction and
                // temperature addition are disabled. With two windows open they keep the state set
                // by setToolButtonState(true).
                if (totalCount2 < 2)
                {
                    fm.toolStripButton_ImgSubtraction_L0913.Enabled = false;
                    fm.tSpMnu_Image_ImgSubtraction_L0032.Enabled = false;
                    fm.toolStripButton_TempAddition_L20080.Enabled = false;
                }
            }
            // These items are disabled in every mode, and because this step comes last it
            // overrides the baseline.
            fm.tSpBtn_Miscellaneous_PlayVoice_L0159.Enabled = false;
            fm.tSpBtn_Miscellaneous_Snape_L0160.Enabled = false;
            fm.tootSpBtn_chart_Distribution_L0150.Enabled = false;
            fm.tootSpBtn_chart_Trend_L0151.Enabled = false;
            fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled = false;
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            fm.tSpMnu_Img_tempRanger_L0027.Enabled = false;
            fm.tSpMnu_PlayVoice_L0078.Enabled = false;
            fm.tSpMnu_Tool_Chart_Distribution_L0069.Enabled = false;
            fm.tSpMnu_Tool_Chart_TrendMenu_L0070.Enabled = false;

            return true;
        }

        /// <summary>
        /// Starts from a fully hidden context menu. Compared with the other sources, this one also
        /// offers the 3D distribution and rename entries.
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
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            UC_IR_subwin.TSpMenuItem_3DDistribut_L0856.Visible = true;
            UC_IR_subwin.TSpMenuItem_3DDistribut_L0856.Enabled = true;
            UC_IR_subwin.ToolStripMenuItem_dataExport_L0075.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_SwitchIR_L0076.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_fileRename_L10070.Visible = true;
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
            UC_IR_subwin.ToolStripMenuItem_copy_L0077.Visible = true;
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_property_L0868.Visible = true;
            if (fm.dfm.m_systemMode != SystemMode.Report)
            {
                UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_saveAS_L0127.Visible = true;

                if (fm.ShowSplitChannel)
                {
                    UC_IR_subwin.TSpMenuItem_addToSplit_L0978.Visible = true;
                }
            }
            else//报表模式，只有拖拉拽,参数配置
            {
                // Report mode adds the arrange, copy, cut, paste and delete entries.
                // setRightCMStripState hid the arrange sub-entries, so they are shown again here.
                UC_IR_subwin.TSpMenuItem_viewArrange_L0862.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_orginState_L0869.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_leftRightArrange_L0870.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_topBottomarRange_L0871.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_copySelectItem_L0092.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_Paste_L0093.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_cutSelectItem_L0091.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_delete_L0867.Visible = true;
                // Properties can be edited only while the view is in its orgin arrangement; any
                // other arrangement disables the entry.
                if (UC_IR_subwin.dcl.viewArrange != ViewArrange.orgin)
                {
                    UC_IR_subwin.ToolStripMenuItem_property_L0868.Enabled = false;
                }
                else
                {
                    UC_IR_subwin.ToolStripMenuItem_property_L0868.Enabled = true;
                }
            }
            //*******************************************************************

            //曲线图按钮状态设置
            setAfterDrawButton();
            fm.setEdition.setFormAnalysisState(fAnalysis);

            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                // This comes after setFormAnalysisState, so the 3D image entry ends up hidden in
                // Report mode whatever the earlier calls did.
                UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = false;
            }


            //设置数据同步按钮状态
            setDataSyncButtonState();
            return true;
        }
    }
}
