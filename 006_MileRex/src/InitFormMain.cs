/*
 * Localizes the main window. The constructor keeps the FormMain and its DataSql, and setForm loads
 * the "FormMain" language entries for the current system language. It then writes text, tooltips
 * and fonts onto menus, toolbar buttons, tab pages, labels and status bar panels by fixed entry
 * index. The window title comes from a resource lookup for four agent values, and from entry 101
 * for any other agent. The record state box is filled from message lookups chosen by the recording
 * flags. For AGENT.DEU, two machine menu items get fixed literal captions.
 */
#region USING_DIRECTIVES

using System;
using MileRex.Data;

using System.Resources;
using System.Drawing;
using System.Windows.Forms;
using MileRex.DataAccess;

#endregion USING_DIRECTIVES

namespace MileRex
{
    /// <summary>
    /// Keeps only the form, its DataSql and a resource name. setForm can therefore be called
    /// repeatedly, and each call overwrites captions from a freshly loaded table.
    /// </summary>
    public class InitFormMain
    {
        private FormMain fm;
        private DataSql ds;
        /// <summary>
        /// Base name of the resource that languageFun.getString reads window titles from; it is
        /// used only by the agent switch in setForm.
        /// </summary>
        private string resourceName = "MileRex.Language.LanguageAGENT";
        /// <summary>
        /// fm.ds is copied here once, so the main form must already have its DataSql assigned
        /// before this object is created.
        /// </summary>
        public InitFormMain(FormMain fm)
        {
            this.fm = fm;
            this.ds = fm.ds;
        }
        /// <summary>
        /// Every run builds new Font objects for the controls it touches and reapplies all
        /// captions, so it can follow a change of fm.dfm.systemLanguage.
        /// </summary>
        public void setForm()
        {
            DataLanguage dfml = new DataLanguage();
            // Loading runs before the try block, so an exception thrown while loading reaches the
            // caller rather than showErrControl.
            ds.loadLanguage(dfml ,fm.dfm.systemLanguage,"FormMain");
            
            try
            {
                // Entry 0 supplies both the window font and the large icon item. The window font
                // is replaced again before the title is chosen, so this first assignment does not
                // last.
                fm.Font = new Font(dfml.language[0].font,dfml.language[0].size);
                fm.TSMenuItem_shortCut_file_largeIcon.Font = new Font(dfml.language[0].font, dfml.language[0].size);
                fm.TSMenuItem_shortCut_file_largeIcon.Text = dfml.language[0].text;
                fm.TSMenuItem_shortCut_file_smallIcon.Font = new Font(dfml.language[1].font, dfml.language[1].size);
                fm.TSMenuItem_shortCut_file_smallIcon.Text = dfml.language[1].text;
                fm.TSMenuItem_shortCut_file_title.Font = new Font(dfml.language[2].font, dfml.language[2].size);
                fm.TSMenuItem_shortCut_file_title.Text = dfml.language[2].text;
                fm.TSMenuItem_shortCut_file_list.Font = new Font(dfml.language[3].font, dfml.language[3].size);
                fm.TSMenuItem_shortCut_file_list.Text = dfml.language[3].text;
                fm.TSMenuItem_shortCut_file_detail.Font = new Font(dfml.language[4].font, dfml.language[4].size);
                fm.TSMenuItem_shortCut_file_detail.Text = dfml.language[4].text;
                // Many items below set only Text and keep their font. Indexes are not consecutive,
                // so some loaded entries are never read here; for example, entries 5 to 8 and 11
                // to 14 are skipped.
                fm.menuItem_option.Text = dfml.language[9].text;
                fm.menuItem_option_language.Text = dfml.language[10].text;
                fm.menuItem_option_systemOp.Text = dfml.language[15].text;
                fm.menuItem_option_Radiance.Text = dfml.language[16].text;
                fm.menuItem_option_tempFormat.Text = dfml.language[17].text;
                fm.menuItem_option_tempFormat_C.Text = dfml.language[18].text;
                fm.menuItem_option_tempFormat_F.Text = dfml.language[19].text;
                fm.menuItem_monitor_machine.Text = dfml.language[20].text;                 
                fm.menuItem_op_closeAllForms.Text = dfml.language[22].text;
               
                fm.menuItem_file.Text = dfml.language[24].text;
                // The open IR menu item uses entry 85, the same entry the open IR toolbar button
                // reads further down.
                fm.menuItem_file_openIR.Text = dfml.language[85].text;
                fm.menuItem_op_merge.Text = dfml.language[33].text;
                fm.menuItem_monitor_USB.Text = dfml.language[35].text;
                fm.menuItem_moniotr_NET.Text = dfml.language[36].text;
                fm.menuItem_op_dataOutPut.Text = dfml.language[37].text;
                fm.menuItem_tool.Text = dfml.language[38].text;
                fm.menuItem_tool_point.Text = dfml.language[39].text;
                fm.menuItem_tool_Line.Text = dfml.language[40].text;
                fm.menuItem_tool_curve.Text = dfml.language[41].text;
                fm.menuItem_tool_vernier.Text = dfml.language[42].text;
                fm.menuItem_tool_cycle.Text = dfml.language[43].text;
                fm.menuItem_tool_rectenge.Text = dfml.language[44].text;
                fm.menuItem_tool_polygon.Text = dfml.language[45].text;
                fm.menuItem_op_redoChart.Text = dfml.language[47].text;
                fm.menuItem_S_help.Text = dfml.language[48].text;
                fm.menuItem7.Text = dfml.language[49].text;
                // Each tab page reads two entries: the first for Text and the second for
                // ToolTipText. Font is assigned from both, so the second entry's font is the one
                // that remains.
                fm.tabPage_listView_IR.Font = new Font(dfml.language[50].font, dfml.language[50].size);
                fm.tabPage_listView_IR.Text = dfml.language[50].text;
                fm.tabPage_listView_IR.Font = new Font(dfml.language[51].font, dfml.language[51].size);
                fm.tabPage_listView_IR.ToolTipText = dfml.language[51].text;
                fm.tabPage_listView_point.Font = new Font(dfml.language[52].font, dfml.language[52].size);
                fm.tabPage_listView_point.Text = dfml.language[52].text;
                fm.tabPage_listView_point.Font = new Font(dfml.language[53].font, dfml.language[53].size);
                fm.tabPage_listView_point.ToolTipText = dfml.language[53].text;

                fm.tabPage_listView_Line.Font = new Font(dfml.language[54].font, dfml.language[54].size);
                fm.tabPage_listView_Line.Text = dfml.language[54].text;
                fm.tabPage_listView_Line.Font = new Font(dfml.language[55].font, dfml.language[55].size);
                fm.tabPage_listView_Line.ToolTipText = dfml.language[55].text;

                fm.tabPage_listView_Area.Font = new Font(dfml.language[56].font, dfml.language[56].size);
                fm.tabPage_listView_Area.Text = dfml.language[56].text;
                fm.tabPage_listView_Area.Font = new Font(dfml.language[57].font, dfml.language[57].size);
                fm.tabPage_listView_Area.ToolTipText = dfml.language[57].text;

                fm.radioBtn_curIR.Font = new Font(dfml.language[58].font, dfml.language[58].size);
                fm.radioBtn_curIR.Text = dfml.language[58].text;
                fm.radioBtn_AllIR.Font = new Font(dfml.language[59].font, dfml.language[59].size);
                fm.radioBtn_AllIR.Text = dfml.language[59].text;
               
                fm.label_showDataFlag.Font = new Font(dfml.language[62].font, dfml.language[62].size);
                fm.label_showDataFlag.Text = dfml.language[62].text;
                fm.label_explain.Font = new Font(dfml.language[63].font, dfml.language[63].size);
                fm.label_explain.Text = dfml.language[63].text;                
                fm.groupBox_work_record_state.Font = new Font(dfml.language[64].font, dfml.language[64].size);
                fm.groupBox_work_record_state.Text = dfml.language[64].text;

                // Status bar panels receive tooltips only; their text is left to other code.
                fm.statusBarPanel_speed.ToolTipText = dfml.language[65].text;
                fm.statusBarPanel_cursorTemp.ToolTipText = dfml.language[66].text;
                fm.statusBarPanel_currentFram.ToolTipText = dfml.language[67].text;
                fm.statusBarPanel_filePath.ToolTipText = dfml.language[68].text;

                fm.groupBox_recordDataShow.Font = new Font(dfml.language[69].font, dfml.language[69].size);
                fm.groupBox_recordDataShow.Text = dfml.language[69].text;
                 
                // Humidity reads entry 71 and emissivity entry 73, so entry 72 is not used by this
                // method.
                fm.label_distance.Font = new Font(dfml.language[70].font, dfml.language[70].size);
                fm.label_distance.Text = dfml.language[70].text;
                fm.label_humidity.Font = new Font(dfml.language[71].font, dfml.language[71].size);
                fm.label_humidity.Text = dfml.language[71].text;

                fm.label_emissivity.Font = new Font(dfml.language[73].font, dfml.language[73].size);
                fm.label_emissivity.Text = dfml.language[73].text;
                fm.label_evn_temp.Font = new Font(dfml.language[74].font, dfml.language[74].size);
                fm.label_evn_temp.Text = dfml.language[74].text;

                // Each analysis tool has a menu item and a toolbar split button that read the same
                // entry, so both captions match. Only the toolbar button takes the entry's font.
                fm.menuItem_tool_maxTempPoint.Text = dfml.language[80].text;
                fm.tSpBtn_S_analysisOp_MaxTempPoint.Font = new Font(dfml.language[80].font, dfml.language[80].size);
                fm.tSpBtn_S_analysisOp_MaxTempPoint.Text = dfml.language[80].text;

                fm.menuItem_tool_minTempPoint.Text = dfml.language[81].text;
                fm.tSpBtn_S_analysisOp_minTempPoint.Font = new Font(dfml.language[81].font, dfml.language[81].size);
                fm.tSpBtn_S_analysisOp_minTempPoint.Text = dfml.language[81].text;

                fm.menuItem_tool_cursoPoint.Text = dfml.language[82].text;
                fm.tSpBtn_S_analysisOp_cursorPoint.Font = new Font(dfml.language[82].font, dfml.language[82].size);
                fm.tSpBtn_S_analysisOp_cursorPoint.Text = dfml.language[82].text;

                fm.menuItem_tool_iso.Text = dfml.language[83].text;
                fm.tSpBtn_S_analysisOp_ISO.Font = new Font(dfml.language[83].font, dfml.language[83].size);
                fm.tSpBtn_S_analysisOp_ISO.Text = dfml.language[83].text;

                fm.menuItem_op_broadcast.Text = dfml.language[84].text;
                fm.tSpBtn_S_analysisOp_playSound.Font = new Font(dfml.language[84].font, dfml.language[84].size);
                fm.tSpBtn_S_analysisOp_playSound.Text = dfml.language[84].text;
                
                fm.tSpBtn_S_file_openIR.Font = new Font(dfml.language[85].font, dfml.language[85].size);
                fm.tSpBtn_S_file_openIR.Text = dfml.language[85].text;

                fm.tSBtn_S_operater_report.Font = new Font(dfml.language[86].font, dfml.language[86].size);
                fm.tSBtn_S_operater_report.Text = dfml.language[86].text;


                // The file operation toolbar button and menu item share entry 88; entry 87 is not
                // read.
                fm.tSBtn_S_operater_fileOperation.Font = new Font(dfml.language[88].font, dfml.language[88].size);
                fm.tSBtn_S_operater_fileOperation.Text = dfml.language[88].text;
                fm.menuItem_op_fileOperater.Text = dfml.language[88].text;




                // menuItem_op_merge already received entry 33 above. This later assignment from
                // entry 89 is the caption it keeps.
                fm.menuItem_op_merge.Text = dfml.language[89].text;
                fm.tSBtn_S_operater_merge.Font = new Font(dfml.language[89].font, dfml.language[89].size);
                fm.tSBtn_S_operater_merge.Text = dfml.language[89].text;



                fm.tSBtn_S_operater_USB.Font = new Font(dfml.language[90].font, dfml.language[90].size);
                fm.tSBtn_S_operater_USB.Text = dfml.language[90].text;

                fm.tSBtn_S_operater_closeAllForms.Font = new Font(dfml.language[91].font, dfml.language[91].size);
                fm.tSBtn_S_operater_closeAllForms.Text = dfml.language[91].text;

                // Toolbar drawing tools read entries 92 to 100, separate from the tool menu items
                // set earlier from entries 39 to 47.
                fm.tSpBtn_S_toolChart_point.Font = new Font(dfml.language[92].font, dfml.language[92].size);
                fm.tSpBtn_S_toolChart_point.Text = dfml.language[92].text;

                fm.tSpBtn_S_toolChart_line.Font = new Font(dfml.language[93].font, dfml.language[93].size);
                fm.tSpBtn_S_toolChart_line.Text = dfml.language[93].text;

                fm.tSpBtn_S_toolChart_vernier.Font = new Font(dfml.language[94].font, dfml.language[94].size);
                fm.tSpBtn_S_toolChart_vernier.Text = dfml.language[94].text;

                fm.tSpBtn_S_toolChart_circly.Font = new Font(dfml.language[95].font, dfml.language[95].size);
                fm.tSpBtn_S_toolChart_circly.Text = dfml.language[95].text;

                fm.tSpBtn_S_toolChart_rectangle.Font = new Font(dfml.language[96].font, dfml.language[96].size);
                fm.tSpBtn_S_toolChart_rectangle.Text = dfml.language[96].text;

                fm.tSpBtn_S_toolChart_polygon.Font = new Font(dfml.language[97].font, dfml.language[97].size);
                fm.tSpBtn_S_toolChart_polygon.Text = dfml.language[97].text;

                fm.tSpBtn_S_toolChart_curev.Font = new Font(dfml.language[98].font, dfml.language[98].size);
                fm.tSpBtn_S_toolChart_curev.Text = dfml.language[98].text;

                fm.tSpBtn_S_toolChart_deletchart.Font = new Font(dfml.language[99].font, dfml.language[99].size);
                fm.tSpBtn_S_toolChart_deletchart.Text = dfml.language[99].text;
                fm.tSpBtn_S_toolChart_redoChart.Font = new Font(dfml.language[100].font, dfml.language[100].size);
                fm.tSpBtn_S_toolChart_redoChart.Text = dfml.language[100].text;

                // Resets the window font to Arial 9, replacing the entry 0 font. Only the default
                // branch of the switch below replaces it again.
                fm.Font = new Font("Arial", 9);
                // The agent returned here chooses the title source. AGENT.DEU, CYDADEX, ZX and FRA
                // each read a fixed key from resourceName through languageFun. Any other agent
                // falls to the default branch and takes both text and font from entry 101.
                AGENT agent = fm.aFunction.getSystemEgent();
                switch (agent)
                {
                    case AGENT.DEU:
                        fm.Text = fm.languageFun.getString(resourceName, "Tallafen");
                        break;
                    case AGENT.CYDADEX:
                        fm.Text = fm.languageFun.getString(resourceName, "GalsaRio");
                        break;
                    case AGENT.ZX:
                        fm.Text = fm.languageFun.getString(resourceName, "QuabeNex");
                        break;                    
                    case AGENT.FRA:
                        fm.Text = fm.languageFun.getString(resourceName, "GarviRio");
                        break;
                    default:
                        fm.Font = new Font(dfml.language[101].font, dfml.language[101].size);
                        fm.Text = dfml.language[101].text;
                    break;
                }

                fm.label_descritpion.Text = dfml.language[102].text;

                fm.groupBox2.Text = dfml.language[103].text;
                fm.label_maxTemp.Text = dfml.language[104].text;
                fm.label_minTemp.Text = dfml.language[105].text;
                fm.label_averTemp.Text = dfml.language[106].text;
                fm.label_cursorTemp.Text = dfml.language[107].text;

                // groupBox1 and label_record_state both show entry 108.
                fm.groupBox1.Text = dfml.language[108].text;
                fm.label_record_state.Text = dfml.language[108].text;
                fm.label_startTime.Text = dfml.language[109].text;
                fm.label_endTime.Text = dfml.language[110].text;
                fm.label_complete.Text = dfml.language[111].text;
                
                fm.menuItem_file_filefilter.Text = dfml.language[112].text;
                fm.menuItem_measure_range.Text = dfml.language[113].text;
                fm.menuItem_monitor_tempRange.Text = dfml.language[113].text;
                fm.menuItem_S_help_help.Text = dfml.language[115].text;
                fm.menuItem_S_help_about.Text = dfml.language[116].text;

                fm.menuItem_op_fusion.Text = dfml.language[117].text;
                fm.menuItem_op_snap.Text = dfml.language[118].text;
                fm.label_temp_adjust.Text = dfml.language[119].text;
                fm.menuItem_range1.Text = dfml.language[120].text;
                fm.menuItem_range2.Text = dfml.language[121].text;
                fm.menuItem_range3.Text = dfml.language[122].text;
                // The snap button reads entry 124 and the fusion button entry 123, while their
                // menu items read 118 and 117.
                fm.tSBtn_S_operater_snap.Text = dfml.language[124].text;
                fm.tSBtn_S_operater_fusion.Text = dfml.language[123].text;

                // Media player, NET and the text-editing buttons set Text and ToolTipText from one
                // entry each, with no font change.
                fm.menuItem_monitor_mediaPlayer.Text = dfml.language[125].text;
                fm.tSBtn_S_operater_mediaPlayer.Text = dfml.language[125].text;
                fm.tSBtn_S_operater_mediaPlayer.ToolTipText = dfml.language[125].text;
               

                fm.tSBtn_S_operater_NET.Text = dfml.language[127].text;
                fm.tSBtn_S_operater_NET.ToolTipText = dfml.language[127].text;


                fm.toolStripButton_addText.ToolTipText = dfml.language[128].text;
                fm.toolStripButton_addText.Text = dfml.language[128].text;

                fm.toolStripButton_preview.ToolTipText = dfml.language[129].text;
                fm.toolStripButton_preview.Text = dfml.language[129].text;
                fm.menuItem_file_PrintPreview.Text = dfml.language[129].text;

                // Entries 130 to 142 fill the tooltips of the text formatting buttons. The undo
                // and redo menu items also reuse entries 133 and 134.
                fm.ToolStripButton_txtCut.ToolTipText = dfml.language[130].text;
                fm.ToolStripButton_txtCopy.ToolTipText = dfml.language[131].text;
                fm.ToolStripButton_txtPast.ToolTipText = dfml.language[132].text;
                fm.toolStripButton_txtUnDo.ToolTipText = dfml.language[133].text;
                fm.menuItem_op_undo.Text = dfml.language[133].text;
                fm.toolStripButton_txtReDo.ToolTipText = dfml.language[134].text;
                fm.menuItem_op_redo.Text = dfml.language[134].text;
                fm.toolStripButton_txtBold.ToolTipText = dfml.language[135].text;
                fm.toolStripButton_txtItalic.ToolTipText = dfml.language[136].text;
                fm.toolStripButton_txtUnderLine.ToolTipText = dfml.language[137].text;
                fm.toolStripButton_fontLeft.ToolTipText = dfml.language[138].text;
                fm.toolStripButton_fontCenter.ToolTipText = dfml.language[139].text;
                fm.toolStripButton_fontRight.ToolTipText = dfml.language[140].text;
                fm.toolStripButton_DecreaseIndent.ToolTipText = dfml.language[141].text;
                fm.toolStripButton_IncreaseIndent.ToolTipText = dfml.language[142].text;
                fm.toolStripButton_bulletStyle.ToolTipText = dfml.language[143].text;
                fm.toolStripButton_bulletStyle.Text = dfml.language[143].text;

                fm.toolStripButton_bulletType.ToolTipText = dfml.language[144].text;
                fm.toolStripButton_bulletType.Text = dfml.language[144].text;
                fm.toolStripButton_addTabel.ToolTipText = dfml.language[146].text;
                fm.toolStripButton_addTabel.Text = dfml.language[146].text;
                fm.menuItem_file_saveReport.Text = dfml.language[147].text;
                fm.menuItem_file_openIRT.Text = dfml.language[149].text;
                fm.menuItem_file_saveIRT.Text = dfml.language[150].text;

                fm.toolStripButton_print.ToolTipText = dfml.language[151].text;
                fm.menuItem_file_print.Text = dfml.language[151].text;
                fm.toolStripButton_Strikeout.Text = dfml.language[152].text;

                // The open image toolbar button and menu item share entry 153; only the button
                // takes its font.
                fm.tSpBtn_S_file_openImage.Font = new Font(dfml.language[153].font, dfml.language[153].size);
                fm.tSpBtn_S_file_openImage.Text = dfml.language[153].text;
                fm.menuItem_file_openImage.Text = dfml.language[153].text;

                fm.menuItem_op_zoomIn.Text = dfml.language[160].text;
                fm.tSBn_analysis_zoomIn.Text = dfml.language[160].text;
                fm.tSBn_analysis_zoomIn.ToolTipText = dfml.language[160].text;
                fm.menuItem_op_zoomOut.Text = dfml.language[161].text;
                fm.tSBn_analysis_zoomOut.Text = dfml.language[161].text;
                fm.tSBn_analysis_zoomOut.ToolTipText = dfml.language[161].text;


                // menuItem_op_zoom and tSBn_analysis_zoom both show entry 162.
                fm.menuItem_op_zoom.Text = dfml.language[162].text;
                fm.tSBn_analysis_zoom.Text = dfml.language[162].text;
                fm.tSBn_analysis_zoom.Text = dfml.language[162].text;
                // Indexes from here run out of numeric order (169, 170, 159, 168). Each caption
                // depends on the entry's position in the table, not on the order of these lines.
                fm.menuItem_op_IRcut.Text = dfml.language[169].text;
                fm.menuItem_monitor.Text = dfml.language[170].text;
                fm.menuItem_op_closeCurForm.Text = dfml.language[159].text;
                fm.menuItem_operate.Text = dfml.language[168].text;

                // Palette, parameter and adjust each set a toolbar button's Text and ToolTipText
                // and a menu item from one entry: 154, 157 and 156.
                fm.menuItem_option_pallete.Text = dfml.language[154].text;
                fm.tSpBtn_S_analysisOp_pallete.Text = dfml.language[154].text;
                fm.tSpBtn_S_analysisOp_pallete.ToolTipText = dfml.language[154].text;

                fm.tSpBtn_S_analysisOp_parmeter.Text = dfml.language[157].text;
                fm.tSpBtn_S_analysisOp_parmeter.ToolTipText = dfml.language[157].text;
                fm.menuItem_option_pramater.Text = dfml.language[157].text;


                fm.tSpBtn_S_analysisOp_adjust.Text = dfml.language[156].text;
                fm.tSpBtn_S_analysisOp_adjust.ToolTipText = dfml.language[156].text;
                fm.menuItem_option_adjust.Text = dfml.language[156].text;
                fm.menuItem_tool_clearAllCharts.Text = dfml.language[158].text;

               

                fm.menuItem_file_batchReport.Text = dfml.language[163].text;
                fm.menuItem_tool_clearChart.Text = dfml.language[164].text;

                fm.menuItem_file_exit.Text = dfml.language[165].text;
                fm.menuItem_file_openIRW.Text = dfml.language[166].text;
                fm.menuItem_file_saveIRW.Text = dfml.language[167].text;
                fm.menuItem_file_saveIR.Text = dfml.language[171].text;

                fm.menuItem_CCDSaveAs.Text = dfml.language[176].text;
				
				// The page index tooltip follows fm.IsReport as it stands when setForm runs: entry
				// 172 when true, entry 174 otherwise. A later change of IsReport is not reflected
				// until setForm runs again.
				if (fm.IsReport) {

                    fm.statusBarPanel_reportPageIndex.ToolTipText = dfml.language[172].text;
                }
                else
                {
                    fm.statusBarPanel_reportPageIndex.ToolTipText = dfml.language[174].text;
                }

                // The trend and distribution items set the menu caption and the toolbar caption
                // and tooltip from entries 32 and 173, with font only on the toolbar buttons.
                fm.menuItem_op_D_trend.Text = dfml.language[32].text;
                fm.tSBtn_S_operater_D_trend.Font = new Font(dfml.language[32].font, dfml.language[32].size);
                fm.tSBtn_S_operater_D_trend.Text = dfml.language[32].text;
                fm.tSBtn_S_operater_D_trend.ToolTipText = dfml.language[32].text;

                fm.menuItem_op_D_distibuting.Text = dfml.language[173].text;
                fm.tSBtn_S_operater_D_distributing.Font = new Font(dfml.language[173].font, dfml.language[173].size);
                fm.tSBtn_S_operater_D_distributing.Text = dfml.language[173].text;
                fm.tSBtn_S_operater_D_distributing.ToolTipText = dfml.language[173].text;

                fm.tSBtn_S_operater_analysis.Text = dfml.language[175].text;
                fm.tSBtn_S_operater_analysis.ToolTipText = dfml.language[175].text;


                fm.menuItem_file_batchConvertFiles.Text = dfml.language[177].text;
                //////添加录制文件显示状态
                if (fm.dcl.recordInit)
                {
                    // With recording initialised, isRecording chooses between the "recording" and
                    // "waitfornetwork" messages. Both come from MessageLanguage with the system
                    // language, not from the loaded entries.
                    if (fm.dcl.isRecording)
                        fm.textBox_record_state.Text = ds.MessageLanguage("recording", fm.dfm.systemLanguage);
                    else
                        fm.textBox_record_state.Text = ds.MessageLanguage("waitfornetwork", fm.dfm.systemLanguage);
                }
                else
                {
                    // When recording is not initialised, the text comes from sysytemsurpluslang
                    // with key "waitrec" instead of MessageLanguage.
                    fm.textBox_record_state.Text = ds.sysytemsurpluslang("waitrec", fm.dfm.systemLanguage);
                }

                // Switches on fm.dfm.systemAgent, not on the getSystemEgent result used for the
                // title. For AGENT.DEU two machine menu items get literal captions that ignore the
                // selected language. Every other agent leaves those items unchanged.
                switch (fm.dfm.systemAgent)
                {
                    case AGENT.DEU:
                         fm.menuItem_monitor_machine_HM300.Text = "IC-V/L/LV";
                         fm.menuItem_monitor_machine_Hm300_E8.Text = "EC060V+";        
                         break;
                  }
           }
           catch (Exception ex)
           {
                // Any exception in the block, including an index past the end of the loaded
                // entries, stops the remaining assignments. Controls set before it show the new
                // language, and later ones keep their previous captions and fonts.
                fm.proFunction.showErrControl(ex);
           }
               
           
        }
    }
}
