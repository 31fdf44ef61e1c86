/*
 * Sets flags for this channel kind by calling both bulk helpers with true and then adjusting
 * single items. The toolbar keeps temperature range, subtraction and temperature addition on,
 * while export, 3D distribution, splice and fuse go off. The menus lose merging, fusion,
 * subtraction, the distribution charts, SAT, CCD and SAR save-as, and data export. The context
 * menu adds SwitchIR, save-as and properties, plus add-to-split when fm.ShowSplitChannel is true,
 * and ends with setAfterDrawButton and setFormAnalysisState. Both methods always return true.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_AD_From_USB : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            //工具按钮设置
            setToolButtonState(true); 
            // Data export and 3D distribution are set off after the bulk toolbar call.
            fm.tSpBtn_Miscellaneous_Export_L0155.Enabled = false;
            fm.tootSpBtn_chart_3DDistribution_L0072.Enabled = false;
            fm.tSpBtn_ImageEdit_tempRanger_L0179.Enabled = true;
            fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = false;
            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
            // Subtraction and temperature addition are on here, unlike the folder and merge AD
            // variants, which switch them off.
            fm.toolStripButton_ImgSubtraction_L0913.Enabled = true;
            fm.toolStripButton_TempAddition_L20080.Enabled = true;
            fm.tSpBtn_ImageEdit_tempRanger_L0179.Enabled = true;
            

            //菜单按钮设置
            setMenuToolButtonState(true); 
            // The menu overrides follow the bulk menu call. Subtraction stays off in the menu even
            // though its toolbar button is on.
            fm.tSpMnu_Image_ImageMerging_L0030.Enabled = false;
            fm.tSpMnu_Image_Fusin_L0031.Enabled = false;
            fm.tSpMnu_Image_ImgSubtraction_L0032.Enabled = false;
            fm.tSpMnu_Tool_Chart_Distribution_L0069.Enabled = false;
            fm.tSpMnu_Tool_Chart_3DDistribution_L0072.Enabled = false;
            // SAT, CCD and SAR save-as and data export are unavailable from the menus for this
            // channel.
            fm.tSpMnu_File_SaveAs_SAT_L0008.Enabled = false;
            fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled = false;
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            fm.tSpMnu_Tool_DataExport_L0075.Enabled = false;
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
            // Distribution is visible but greyed out, while the histogram is usable.
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Enabled = false;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
            UC_IR_subwin.ToolStripMenuItem_trend_L0070.Visible = true;
            UC_IR_subwin.toolStripSeparator5.Visible = true;
            // Separator 6 is hidden, while separators 1, 3, 4 and 5 are shown.
            UC_IR_subwin.toolStripSeparator6.Visible = false;
            UC_IR_subwin.ToolStripMenuItem_dataExport_L0075.Visible = true;
            // Add-to-split appears only when ShowSplitChannel is true; otherwise this method
            // leaves it alone.
            if (fm.ShowSplitChannel)
            {
                UC_IR_subwin.TSpMenuItem_addToSplit_L0978.Visible = true;
            }
            UC_IR_subwin.ToolStripMenuItem_SwitchIR_L0076.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_3D_Image.Visible = true; 
            UC_IR_subwin.TSpMenuItem_holeScreen_L0863.Visible = true; 
            UC_IR_subwin.toolStripSeparator3.Visible = true;
            UC_IR_subwin.ToolStripMenuItem_GraphSet_L0061.Visible = true;
            // Graph settings, area settings, template saving, lock and clear are visible but
            // disabled.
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
            // Called after every flag is set, followed by setFormAnalysisState with fAnalysis.
            setAfterDrawButton();
            fm.setEdition.setFormAnalysisState(fAnalysis);
            return true;
        }
    }
}
