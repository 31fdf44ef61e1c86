/*
 * Sets flags for this channel kind with behaviour split on fm.dfm.m_systemMode. setChannelState
 * calls both bulk helpers with true. Report mode turns splice and the monitor strip off, while
 * other modes turn on splice and image merging only when fm.ShowSplitChannel is false. In every
 * mode, charts, fuse, subtraction, temperature addition, PlayVoice, Snape, SAR save-as and the
 * temperature-range menu are turned off. setChannelRightButtonState shows a shared set of entries;
 * Report mode adds arrangement, clipboard and delete entries and decides whether properties is
 * enabled from the view arrangement. Both methods return true.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_Merge_From_IDE : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            setToolButtonState(true); //工具按钮设置
            setMenuToolButtonState(true);//菜单设置
            // Report mode disables splice, the monitor strip and its NET button; the other branch
            // disables nothing.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = false;
                fm.toolStrip_monitors.Enabled = false;
                fm.toolStripBun_monitors_NET_L0165.Enabled = false;
            }
            else
            {
                // Outside Report mode with ShowSplitChannel true, splice and merging keep the
                // state the bulk calls gave them.
                if (!fm.ShowSplitChannel) 
                {
                    fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = true;
                    fm.tSpMnu_Image_ImageMerging_L0030.Enabled = true;
                }
          
            }
            
            // These disables apply in every system mode, after the mode branch.
            fm.tootSpBtn_chart_Distribution_L0150.Enabled = false;
            fm.tootSpBtn_chart_Trend_L0151.Enabled = false;
            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
            fm.toolStripButton_ImgSubtraction_L0913.Enabled = false;
            fm.toolStripButton_TempAddition_L20080.Enabled = false;
            fm.tSpBtn_Miscellaneous_PlayVoice_L0159.Enabled = false;
            fm.tSpBtn_Miscellaneous_Snape_L0160.Enabled = false;
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;

            //菜单按钮设置
            fm.tSpMnu_Img_tempRanger_L0027.Enabled = false;
            fm.tSpMnu_Image_ImgSubtraction_L0032.Enabled = false;
           
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
            fm.tSpMnu_PlayVoice_L0078.Enabled = false;
            // The distribution and trend chart menus go off together with their toolbar buttons
            // above.
            fm.tSpMnu_Tool_Chart_Distribution_L0069.Enabled = false;
            fm.tSpMnu_Tool_Chart_TrendMenu_L0070.Enabled = false;
            
            
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            //右键按钮设置
            setRightCMStripState(UC_IR_subwin.contextMenuStrip_channelMenu);
            UC_IR_subwin.ToolStripMenuItem_IRSetting_L0850.Visible = true;
            UC_IR_subwin.toolStripSeparator1.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Chart_L0068.Visible = true;
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Visible = true;
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
            // In these files only this hook shows and enables 3D distribution.
            UC_IR_subwin.TSpMenuItem_3DDistribut_L0856.Visible = true;
            UC_IR_subwin.TSpMenuItem_3DDistribut_L0856.Enabled = true;
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_dataExport_L0075.Visible = true;
            if (fm.ShowSplitChannel)
            {
                UC_IR_subwin.TSpMenuItem_addToSplit_L0978.Visible = true;
            }
            UC_IR_subwin.ToolStripMenuItem_SwitchIR_L0076.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_fileRename_L10070.Visible = true;
            // 3D image is shown here in Report mode and by the branch below otherwise, so it ends
            // up visible in both modes.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = true; //3D显示
            }
            UC_IR_subwin.TSpMenuItem_holeScreen_L0863.Visible = true; //全屏显示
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
            // Properties was made visible just above; only the Report branch decides whether it is
            // enabled.
            if (fm.dfm.m_systemMode != SystemMode.Report)
            {
                UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_saveAS_L0127.Visible = true;
                if (fm.ShowSplitChannel)
                {
                    UC_IR_subwin.TSpMenuItem_addToSplit_L0978.Visible = true;
                }
            }
            else
            {
                // Report mode adds the arrangement entries (original, left-right, top-bottom) and
                // copy, paste, cut and delete.
                UC_IR_subwin.TSpMenuItem_viewArrange_L0862.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_orginState_L0869.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_leftRightArrange_L0870.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_topBottomarRange_L0871.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_copySelectItem_L0092.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_Paste_L0093.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_cutSelectItem_L0091.Visible = true;
                UC_IR_subwin.ToolStripMenuItem_delete_L0867.Visible = true;
                // Properties is usable only while UC_IR_subwin.dcl.viewArrange is
                // ViewArrange.None, and any other arrangement greys it out.
                if (UC_IR_subwin.dcl.viewArrange != ViewArrange.None)
                {
                    UC_IR_subwin.ToolStripMenuItem_property_L0868.Enabled = false;
                }
                else
                {
                    UC_IR_subwin.ToolStripMenuItem_property_L0868.Enabled = true;
                }
            }
            // Runs after both mode branches, followed by setFormAnalysisState with fAnalysis.
            setAfterDrawButton();
            fm.setEdition.setFormAnalysisState(fAnalysis);
            return true;
        }
    }
}
