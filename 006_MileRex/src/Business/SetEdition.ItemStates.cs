/*
 * Sets which menu items, toolbar buttons and separators are visible in the main window and in the
 * real-time analysis window, based on the edition character in fm.dfm.systemEditionType. Each
 * feature is checked by a string key through EditionConfig.isFunctionEnabled, using that character
 * as a one-letter string. setControlState or setTSpMenuState then copies the answer onto Visible.
 * Edition switches then hide or show separators and whole menus, so they must run after the
 * per-feature pass or be overwritten by it. The machine-type submenu also sets fm.dfm.machineType,
 * from the configuration file or from the visible items, and passes the chosen item's text to
 * proFunction.creatDirectory.
 */
using System;
using System.Windows.Forms;

namespace MileRex.Business 
{
    public partial class SetEdition
    {

        //设置菜单，工具栏对应按钮状态
        public void setItemState(EditionConfig ecf)
        {                    
            // Runs first so that setBlankState can override it. For edition 'V', for example, this
            // call may show toolStrip_shortCut_toolChart, and setBlankState then hides it.
            setFormMainItemState(ecf);            
            setBlankState();
        }
        public void setFormMainItemState(EditionConfig ecf)
        {
            // systemEditionType is a char, so this is a one-character key such as "V" for the
            // EditionConfig lookups.
            string edition = fm.dfm.systemEditionType.ToString();
        
            #region 文件
            // This call and the next both drive tSpBtn_S_file_openIR, so the button ends up with
            // the "fm_open_ir" result, which is written second.
            setControlState(ecf, edition, "fm_file_filter", fm.menuItem_file_filefilter, fm.tSpBtn_S_file_openIR);
            setControlState(ecf, edition, "fm_open_ir", fm.menuItem_file_openIR, fm.tSpBtn_S_file_openIR);
            setControlState(ecf, edition, "fm_open_image", fm.menuItem_file_openImage, fm.tSpBtn_S_file_openImage);            
            // Passing tlSBtn_S_file_exit means only the menu item follows the configuration,
            // because setControlState always hides that button. The same holds for every later
            // call that passes it.
            setControlState(ecf, edition, "fm_open_irt", fm.menuItem_file_openIRT, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_save_irt", fm.menuItem_file_saveIRT, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_open_irw", fm.menuItem_file_openIRW, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_save_irw", fm.menuItem_file_saveIRW, fm.tlSBtn_S_file_exit);            
            setControlState(ecf, edition, "fm_save_report", fm.menuItem_file_saveReport, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_print_preview", fm.menuItem_file_PrintPreview, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_print", fm.menuItem_file_print, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_open_batch_reprot", fm.menuItem_file_batchReport, fm.tlSBtn_S_file_exit);
            // Exit gets no configuration key, so it stays visible in every edition.
            fm.menuItem_file_exit.Visible = true;
            #endregion

            #region 操作
            //撤销多媒体曲线
            setControlState(ecf, edition, "fm_redo_chart", fm.menuItem_op_redoChart, fm.tlSBtn_S_file_exit);
            
            setControlState(ecf, edition, "fm_zoom_in", fm.menuItem_op_zoomIn, fm.tSBn_analysis_zoomIn);
            setControlState(ecf, edition, "fm_zoom_out", fm.menuItem_op_zoomOut, fm.tSBn_analysis_zoomOut);
            setControlState(ecf, edition, "fm_zoom_org", fm.menuItem_op_zoom, fm.tSBn_analysis_zoom);
            setControlState(ecf, edition, "fm_data_output", fm.menuItem_op_dataOutPut, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_snapshot", fm.menuItem_op_snap, fm.tSBtn_S_operater_snap);
            setControlState(ecf, edition, "fm_file_operate", fm.menuItem_op_fileOperater, fm.tSBtn_S_operater_fileOperation);            
            setControlState(ecf, edition, "fm_sound", fm.menuItem_op_broadcast, fm.tSpBtn_S_analysisOp_playSound);
            //融合
            setControlState(ecf, edition, "fm_fusion", fm.menuItem_op_fusion,fm.tSBtn_S_operater_fusion);
            //外融合 图文视频
            setControlState(ecf, edition, "fm_merge", fm.menuItem_op_merge,fm.tSBtn_S_operater_merge);
            //红外视频 红外图片剪切
            setControlState(ecf, edition, "fm_ir_cut", fm.menuItem_op_IRcut, fm.tlSBtn_S_file_exit);
                        
            //多路趋势图 多路分光图
            setControlState(ecf, edition, "fm_multi_trend", fm.menuItem_op_D_trend,fm.tSBtn_S_operater_D_trend);
            setControlState(ecf, edition, "fm_multi_distibuting", fm.menuItem_op_D_distibuting,fm.tSBtn_S_operater_D_distributing);
            //关闭所有数据窗口 关闭当前数据窗口
            setControlState(ecf, edition, "fm_close_cur_form", fm.menuItem_op_closeCurForm,fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_close_all_forms", fm.menuItem_op_closeAllForms, fm.tSBtn_S_operater_closeAllForms);
            #endregion

            #region 工具
            setControlState(ecf, edition, "fm_draw_chart", fm.menuItem_tool, fm.tlSBtn_S_file_exit);
            // The chart tool strip copies the visibility the previous line just gave the Tool
            // menu, so this line must stay after it.
            fm.toolStrip_shortCut_toolChart.Visible = fm.menuItem_tool.Visible;
            #endregion

            #region 监视
            setControlState(ecf, edition, "fm_monitor", fm.menuItem_monitor, fm.tlSBtn_S_file_exit);

            //USB监视
            setControlState(ecf, edition, "fm_usb", fm.menuItem_monitor_USB, fm.tSBtn_S_operater_USB);
            //网络监视
            setControlState(ecf, edition, "fm_net", fm.menuItem_moniotr_NET, fm.tSBtn_S_operater_NET);            
            //设备型号
            setControlState(ecf, edition, "fm_machine_type", fm.menuItem_monitor_machine, fm.tlSBtn_S_file_exit);            
            // Must follow the "fm_machine_type" call above, because setMachineTypeState only acts
            // when that menu item has just been made visible.
            setMachineTypeState(ecf, edition);

            //双路观察仪
            setControlState(ecf, edition, "fm_dual_viewer", fm.menuItem_monitor_mediaPlayer, fm.tSBtn_S_operater_mediaPlayer);
            #endregion

            #region 选项
            //温度范围
            setControlState(ecf, edition, "fm_temp_range", fm.menuItem_monitor_tempRange, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_language", fm.menuItem_option_language, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_emissivity", fm.menuItem_option_Radiance, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_temp_scale", fm.menuItem_option_tempFormat, fm.tlSBtn_S_file_exit);
            setControlState(ecf, edition, "fm_option", fm.menuItem_option_systemOp, fm.tlSBtn_S_file_exit);
            //参数设置 调色板
            setControlState(ecf, edition, "fm_parameters", fm.menuItem_option_pramater, fm.tSpBtn_S_analysisOp_parmeter);
            setControlState(ecf, edition, "fm_pallete", fm.menuItem_option_pallete, fm.tSpBtn_S_analysisOp_pallete);
            //图像调整
            setControlState(ecf, edition, "fm_adjust", fm.menuItem_option_adjust, fm.tSpBtn_S_analysisOp_adjust);
            #endregion

        }
        //填充分割条
        public void setBlankState()
        {
            // Only hides or shows controls; no case here re-enables a feature that the
            // configuration pass turned off, except file_blank2 under 'R'.
            switch (fm.dfm.systemEditionType)
            {
                // Edition 'V' hides all four shortcut tool strips and the whole Operate and Option
                // menus, whatever the per-feature configuration said.
                case 'V':
                    fm.toolStrip_shortCut_toolChart.Visible = false;
                    fm.toolStrip_shortCut_zoom.Visible = false;
                    fm.toolStrip_shortCut_analysisOp.Visible = false;
                    fm.toolStrip_shortCut_operater.Visible = false;
                    fm.menuItem_file_blank4.Visible = false;
                    fm.menuItem_file_blank1.Visible = false;
                    fm.menuItem_file_saveIR.Visible = false;
                    fm.menuItem_CCDSaveAs.Visible = false;
                    //操作菜单
                    fm.menuItem_operate.Visible = false;
                    fm.menuItem_option.Visible = false;
                    break;
                case 'S':
                    fm.tSSep_operater_3.Visible = false;
                    fm.menuItem_file_blank1.Visible = false;
                    break;
                case 'P':
                    fm.tSSep_operater_3.Visible = false;
                    break;
                case 'R':
                    fm.menuItem_monitor_blank1.Visible = false;
                    // The only assignment in this switch that makes something visible.
                    fm.menuItem_file_blank2.Visible = true;
                    fm.menuItem_monitor_blank2.Visible = false;
                    break;
                case 'A':
                    fm.menuItem_monitor_blank1.Visible = false;
                    fm.tSSep_operater_3.Visible = false;
                    fm.menuItem_monitor_blank2.Visible = false;
                    break;
                // 'N' and 'T' make the same changes as 'A'.
                case 'N':
                case 'T':
                    fm.menuItem_monitor_blank1.Visible = false;
                    fm.tSSep_operater_3.Visible = false;
                    fm.menuItem_monitor_blank2.Visible = false;
                    break;
                // These editions, and any character not listed, keep the separators exactly as the
                // configuration pass left them.
                case 'O':
                case 'Q':
                case 'U':
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 根据系统功能版本设定实时分析界面菜单子项
        /// </summary>
        public void setFormAnalysisBlankState(FormAnalysis fAnalysis)
        {
            // Only 'V' changes anything. Every other edition, listed or not, keeps all five blank
            // items as they are.
            switch (fm.dfm.systemEditionType)
            {
                case 'N':
                case 'O':
                case 'P':
                case 'Q':
                case 'R':
                case 'S':
                case 'T':
                case 'U':
                    break;
                case 'V':
                    fAnalysis.tSpMenuItem_blank1.Visible = false;
                    fAnalysis.tSpMenuItem_blank2.Visible = false;
                    fAnalysis.tSpMenuItem_blank3.Visible = false;
                    fAnalysis.tSpMenuItem_blank4.Visible = false;
                    fAnalysis.tSpMenuItem_blank5.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置控件的可用状态
        /// </summary>
        public void setControlState(EditionConfig ecf, string edtion, string function, MenuItem menuItem, ToolStripButton toolStripButton)
        {
            bool state = false;
            // The initial false is always replaced by the configuration answer.
            state = ecf.isFunctionEnabled(edtion, function);
            menuItem.Visible = state;
            // Matches on the control's Name string, so renaming that button would make it follow
            // the configuration like any other button.
            if (toolStripButton.Name == "tlSBtn_S_file_exit") 
            {
                //退出Button隐藏
                toolStripButton.Visible = false;                               
            }
            else
            {
                toolStripButton.Visible = state;
            }            
        }
        /// <summary>
        /// 设置控件的可用状态
        /// </summary>
        public void setTSpMenuState(EditionConfig ecf, string edtion, string function, ToolStripMenuItem toolStripMenuItem)
        {
            bool state = false;
            // Same lookup as setControlState, but for context-menu items that have no toolbar
            // button.
            state = ecf.isFunctionEnabled(edtion, function);
            toolStripMenuItem.Visible = state;            
        }
        //设置实时分析界面的菜单按钮属性
        public void setFormAnalysisItemState(EditionConfig ecf,FormAnalysis fAnalysis)
        {
            // The same one-character edition key as in setFormMainItemState.
            string edition = fm.dfm.systemEditionType.ToString();
 
            #region 实时分析窗口
            setTSpMenuState(ecf, edition, "fa_temp_range", fAnalysis.tSpMenuItem_tempRange);
            setTSpMenuState(ecf, edition, "fa_palette", fAnalysis.tSpMenuItem_pallete);
            setTSpMenuState(ecf, edition, "fa_isotherm", fAnalysis.tSpMenuItem_isotherm);
            setTSpMenuState(ecf, edition, "fa_whole_adjust", fAnalysis.tSpMenuItem_imageAdjust);
            setTSpMenuState(ecf, edition, "fa_part_adjust", fAnalysis.tSpMenuItem_areaAdjust);
            setTSpMenuState(ecf, edition, "fa_label", fAnalysis.tSpMenuItem_tempMark);
            setTSpMenuState(ecf, edition, "fa_parameters", fAnalysis.tSpMenuItem_parameterOp);
            setTSpMenuState(ecf, edition, "fa_histogram", fAnalysis.tSpMenuItem_history);
            setTSpMenuState(ecf, edition, "fa_distribution", fAnalysis.tSpMenuItem_distributing);
            setTSpMenuState(ecf, edition, "fa_trend", fAnalysis.tSpMenuItem_trend);
            setTSpMenuState(ecf, edition, "fa_part_trend", fAnalysis.tSpMenuItem_wholeFrameTrend);
            setTSpMenuState(ecf, edition, "fa_terrain", fAnalysis.tSpMenuItem_Show3D);
            setTSpMenuState(ecf, edition, "fa_change_ir", fAnalysis.tSpMenuItem_ChangeIR);
            setTSpMenuState(ecf, edition, "fa_merge", fAnalysis.tSpMenuItem_addToMerge);
            setTSpMenuState(ecf, edition, "fa_delete_all_tool", fAnalysis.tSpMenuItem_clearAll);           

            // Runs after the per-feature calls so that, for edition 'V', the five blank items are
            // hidden regardless of the pass above.
            setFormAnalysisBlankState(fAnalysis);

            #endregion
        }

        //设置设备型号可用性
        public void setMachineTypeState(EditionConfig ecf, string edition) 
        {
            // Skips everything when the machine menu is hidden, leaving fm.dfm.machineType
            // unchanged.
            if (fm.menuItem_monitor_machine.Visible)
            {
                setControlState(ecf, edition, "fm_g90", fm.menuItem_monitor_machine_G90, fm.tlSBtn_S_file_exit);
                setControlState(ecf, edition, "fm_hy6850", fm.menuItem_monitor_machine_HY6850, fm.tlSBtn_S_file_exit);
                setControlState(ecf, edition, "fm_hm300", fm.menuItem_monitor_machine_HM300, fm.tlSBtn_S_file_exit);
                setControlState(ecf, edition, "fm_s280", fm.menuItem_monitor_machine_S280, fm.tlSBtn_S_file_exit);
                setControlState(ecf, edition, "fm_s380", fm.menuItem_monitor_machine_S380, fm.tlSBtn_S_file_exit);
                setControlState(ecf, edition, "fm_mc602d", fm.menuItem_monitor_machine_MC602D, fm.tlSBtn_S_file_exit);
                setControlState(ecf, edition, "fm_jx640", fm.menuItem_monitor_machine_JX640, fm.tlSBtn_S_file_exit);
                setControlState(ecf, edition, "fm_s180", fm.menuItem_monitor_machine_S180, fm.tlSBtn_S_file_exit);

                // With "fm_machine_showAll" the per-model results above are overridden. Every
                // submenu item becomes visible, and the model index comes from the configuration
                // file instead of from visibility.
                bool flag = ecf.isFunctionEnabled(edition, "fm_machine_showAll");
                if (flag)
                {
                    foreach (MenuItem mi in fm.menuItem_monitor_machine.MenuItems)
                    {
                        mi.Visible = true;
                    }

                    this.getInforFromConfig();
                    // The stored machineType is used as a zero-based index into the submenu. A
                    // value at or beyond the item count makes the indexer throw.
                    MenuItem m = fm.menuItem_monitor_machine.MenuItems[(int)fm.dfm.machineType] as MenuItem;
                    fm.proFunction.creatDirectory(m.Text);
                }
                else
                {
                    // Without showAll, the model is derived from which submenu items are visible.
                    this.getMachineTypeIndex();
                }
            }
        }
        //同配置文件获取设备类型信息
        public int getInforFromConfig()
        {
            // The configuration is opened, the model index is read and the configuration is saved
            // again. The return value is always 0 and the caller ignores it.
            ConfigOperation co = fm.aFunction.getConfigOp();
            co.open();
            // Convert.ToUInt32 throws on a non-numeric or negative value, so a bad entry ends the
            // call here without changing machineType.
            fm.dfm.machineType = Convert.ToUInt32(co.configValueGet("MileRex/Comm/machineType"));
            co.save();
            return 0;
        }
        /// <summary>
        /// 设置菜单‘设备型号’子项
        /// </summary>
        public void getMachineTypeIndex()
        {
            uint i = 0;
            foreach (MenuItem m in fm.menuItem_monitor_machine.MenuItems)
            {
                // Each visible item overwrites machineType and gets a creatDirectory call, so the
                // last visible one wins. For example, with items 1 and 4 visible, directories are
                // requested for both and machineType ends at 4.
                if (m.Visible)
                {
                    fm.dfm.machineType = i;
                    fm.proFunction.creatDirectory(m.Text);
                }
                i++;
            }
            // If no item is visible, machineType keeps its previous value, and that index is
            // checked. An out-of-range value throws here.
            fm.menuItem_monitor_machine.MenuItems[(int)fm.dfm.machineType].Checked = true;
        }
		/// <summary>
		/// 为可见窗体配置界面
		/// </summary>
		/// <param name="fIRFuse"></param>
		public void visableFormfuse(FormIRFuse fIRFuse)
        {
            // Hides the relating label and panel and compacts the form to fixed pixel sizes. Save
            // (x 269) and cancel (x 350) share y 86 inside a client area 118 pixels high.
            fIRFuse.ClientSize = new System.Drawing.Size(469, 118);
            fIRFuse.label_relating.Visible = false;
            fIRFuse.groupBox_FuseObject.Size = new System.Drawing.Size(442, 70);
            fIRFuse.panel_relatingGroup.Visible = false;
            fIRFuse.button_cancel.Location = new System.Drawing.Point(350, 86);
            fIRFuse.button_save.Location = new System.Drawing.Point(269, 86);
			
        }

    }
}
