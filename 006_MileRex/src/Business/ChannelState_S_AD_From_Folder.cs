/*
 * Sets toolbar, menu and context-menu flags for this channel kind. setChannelState calls both bulk
 * helpers with true and then switches a fixed list back off, with the trend chart button as the
 * one item it explicitly enables. setChannelRightButtonState passes the channel context menu to
 * setRightCMStripState, shows the trend, chart, view and graph-template entries, disables several
 * of them, and ends with setAfterDrawButton and setFormAnalysisState. Both methods always return
 * true.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_AD_From_Folder : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            setToolButtonState(true); //工具按钮设置
            // Both bulk calls run before the single-item assignments below; moving an assignment
            // above them could let a helper overwrite it.
            setMenuToolButtonState(true);//菜单设置
            
            // The trend button is forced on, while 3D distribution and export are forced off.
            fm.tootSpBtn_chart_Trend_L0151.Enabled = true;
            fm.tootSpBtn_chart_3DDistribution_L0072.Enabled = false;
            fm.tSpBtn_Miscellaneous_Export_L0155.Enabled = false;
            
            // Splice, fuse, image subtraction, temperature addition, PlayVoice and Snape buttons
            // are all off for this channel.
            fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = false;
            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
            fm.toolStripButton_ImgSubtraction_L0913.Enabled = false;
            fm.toolStripButton_TempAddition_L20080.Enabled = false;
            fm.tSpBtn_Miscellaneous_PlayVoice_L0159.Enabled = false;
            fm.tSpBtn_Miscellaneous_Snape_L0160.Enabled = false;

            //菜单按钮设置
            fm.tSpMnu_Img_tempRanger_L0027.Enabled = false;
            // Menu counterparts are turned off too: image merging, trend, 3D distribution and
            // image subtraction.
            fm.tSpMnu_Image_ImageMerging_L0030.Enabled = false;
            fm.tSpMnu_Tool_Chart_TrendMenu_L0070.Enabled = false;
            fm.tSpMnu_Tool_Chart_3DDistribution_L0072.Enabled = false;
            fm.tSpMnu_Image_ImgSubtraction_L0032.Enabled = false;
           
            // SAR and CCD save-as, voice playback and data export are also unavailable from the
            // menus.
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled = false;
            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
            fm.tSpMnu_PlayVoice_L0078.Enabled = false;
            fm.tSpMnu_Tool_DataExport_L0075.Enabled = false;
        
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            //右键按钮设置
            setRightCMStripState(UC_IR_subwin.contextMenuStrip_channelMenu);
            // ChannelState_D_From_Folder sets the same list without this trend entry and without
            // hiding toolStripSeparator6.
            UC_IR_subwin.ToolStripMenuItem_trend_L0070.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_IRSetting_L0850.Visible = true;
            UC_IR_subwin.toolStripSeparator1.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Chart_L0068.Visible = true;
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Visible = true;
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            // Separator 6 is hidden explicitly while separators 1, 3, 4 and 5 are shown.
            UC_IR_subwin.toolStripSeparator6.Visible = false;
            UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = true; //3D显示
            UC_IR_subwin.TSpMenuItem_holeScreen_L0863.Visible = true; //全屏显示
            UC_IR_subwin.toolStripSeparator3.Visible = true;
            // Graph and area settings, template saving, lock and clear are visible but greyed out.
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
            // Runs once all flags are in place, then setFormAnalysisState is called with
            // fAnalysis.
            setAfterDrawButton();
            fm.setEdition.setFormAnalysisState(fAnalysis);
            return true;
        }
    }
}
