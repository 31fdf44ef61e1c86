/*
 * Turns a per-edition feature table into the visibility of menu items, toolbar buttons, tab pages
 * and other controls across the main window and its child forms. The constructor loads JSON rows
 * keyed by feature name into the main form's dic_versionInfo, then stores an edition from the
 * framework in sysEdition. Every later check goes through GetVersionsInfo, which reads one
 * edition's flag from one row. The two SetControlButton overloads copy that flag into Visible for
 * one or two objects, and the form-specific methods call them with fixed keys. SetEditionTable
 * must have filled the table before any check, because a key absent from the dictionary counts as
 * not authorized.
 */
using MileRex.Business;
using MileRex.DataAccess;
using MileRex.FrameWork;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.Business
{
    public partial class SetEdition
    {
        /// <summary>
        /// Main window whose dfm holds the version table and current edition, and whose controls
        /// are switched on and off by these methods.
        /// </summary>
        public FormMain fm;

        /// <summary>
        /// Edition read once in the constructor. The IsTest overloads compare against it or look
        /// keys up under it, instead of using the current fm.dfm.SystemEdition.
        /// </summary>
        public SystemEdition sysEdition;

        public SetEdition(FormMain fm)
        {
            this.fm = fm;
            // Loads the table first so dic_versionInfo is filled before any lookup; sysEdition is
            // assigned only after this.
            this.SetEditionTable();
            int iWorkSheetIndex = 0;
            // GetManagementVersion also receives iWorkSheetIndex by reference; only its return
            // value is kept, cast to SystemEdition.
            sysEdition=(SystemEdition)FrameWork.FrameWork.GetManagementVersion(ref iWorkSheetIndex);
        }

        /// <summary>
        /// 设置按钮版本
        /// </summary>
        public void SetEditionTable()
        {
            try
            {
                 // Starts as an empty array and is replaced by the parsed result below.
                 VersionInfo[] lstVersionInfo= new VersionInfo[0] ;
                string strversions = "";
                // The JSON text comes back through the ref argument.
                FrameWork.FrameWork.GetJSONValue(ref strversions);
                lstVersionInfo = IFormatterSet.convertJsonToObj<VersionInfo[]>(strversions);
                // Each row is added under its own key. If an Add fails, or a null result from the
                // parser makes the foreach throw, the remaining rows are skipped but rows already
                // added stay in the table.
                foreach (VersionInfo info in lstVersionInfo)
                {
                    fm.dfm.dic_versionInfo.Add(info.key, info);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and shown instead of rethrown, so construction goes on
                // with whatever table was built; keys that never got added later read as not
                // authorized.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
            

        }


        /// <summary>
        /// 设置主窗口按钮形态
        /// </summary>
        public void SetFormMainButton()
        {
            // The edition is read from the main form on each call, so calling this again after the
            // edition changes reapplies every rule below.
            SystemEdition edition = fm.dfm.SystemEdition;

            // 文件编辑菜单项
            SetControlButton(edition, "fm_file_saveIRW", fm.tSpMnu_File_SaveAs_IRW_L0006,null);
            SetControlButton(edition, "fm_file_saveIRT", fm.tSpMnu_File_SaveAs_IRT_L0007, null);
            SetControlButton(edition, "fm_file_saveAsSAR", fm.tSpMnu_File_SaveAs_SAR_L00010, null);
            // One key can drive several controls: fm_file_palyFolder sets both this menu/button
            // pair and the second menu item on the next line.
            SetControlButton(edition, "fm_file_palyFolder", fm.tspMnu_file_playFolder_L0012, fm.tSpBtn_file_playFolder_L0882);
            SetControlButton(edition, "fm_file_palyFolder", fm.toolStripMenuItem2, null);
            SetControlButton(edition, "fm_image_palette", fm.tSpMnu_Img_palette_L0021, fm.tSpBtn_ImageEdit_palette_L0173);
            SetControlButton(edition, "fm_image_Adjusting", fm.tSpMnu_Img_Adjusting_L0022, fm.tSpBtn_ImageEdit_ImageSet_L0174);
            SetControlButton(edition, "fm_image_ISO", fm.tSpMnu_Img_Isothem_L0023, fm.tSpBtn_ImageEdit_Isothem_L0640);
            SetControlButton(edition, "fm_image_TempSetting", fm.tSpMnu_Img_TempSetting_L0024, fm.tSpBtn_ImageEdit_TempSet_L0244);
            SetControlButton(edition, "fm_image_Label", fm.tSpMnu_Img_label_L0026, fm.tSpBtn_ImageEdit_IRlabel_L0136);
            SetControlButton(edition, "fm_image_TempLabelSet", fm.tSpMnu_Img_tempLabel_L0025,fm.tSpBtn_ImageEdit_TempLabel_L0385);
            SetControlButton(edition, "fm_image_tempRanger", fm.tSpMnu_Img_tempRanger_L0027, fm.tSpBtn_ImageEdit_tempRanger_L0179);
            SetControlButton(edition, "fm_image_filter", fm.tSpMnu_Image_Filter_L0029, null);
            SetControlButton(edition, "fm_image_merging", fm.tSpMnu_Image_ImageMerging_L0030, fm.tSpBtn_Miscellaneous_Splice_L0157);
            SetControlButton(edition, "fm_image_Fusin", fm.tSpMnu_Image_Fusin_L0031, fm.tSpBtn_Miscellaneous_Fuse_L0156);
            SetControlButton(edition, "fm_image_subtraction", fm.tSpMnu_Image_ImgSubtraction_L0032, fm.toolStripButton_ImgSubtraction_L0913);
            SetControlButton(edition, "fm_image_3D", fm.tSpMnu_Image_3DImage_L0033, fm.tootSpBtn_chart_3DDistribution_L0072);
            SetControlButton(edition, "fm_image_sharpen", fm.tSpBtn_sharpen_L1092, null);
            SetControlButton(edition, "fm_image_smoothness", fm.tSpBtn_smoothness_L1093, null);
            // With only three arguments this goes to the overload that also returns the flag; the
            // result is not used here.
            SetControlButton(edition, "fm_image_spotlight", fm.toolStripMenuItem26);
            SetControlButton(edition, "fm_image_spotlight", fm.tSpMnu_Image_spotlight_L0037, fm.tSpBtn_zoom_spotlight_L0187);
            SetControlButton(edition, "fm_image_magnifier", fm.tSpMnu_Image_Magnifier_L0038, fm.tSpBtn_zoom_Magnifier_L0188);
            SetControlButton(edition, "fm_image_Rotation", fm.tSpMnu_Image_Whirl_L0039, null);
            // 分析
            SetControlButton(edition, "fm_tool_DrwingSelects", fm.tSpMnu_Tool_Paint_Select_L0048, fm.toolStripBtn_drawing_Selsct_L0135);
            SetControlButton(edition, "fm_tool_Point", fm.tSpMnu_Tool_Paint_Select_Point_L0051, fm.toolStripBtn_drawing_point_L0137);
            SetControlButton(edition, "fm_tool_Vernier", fm.tSpMnu_Tool_Paint_Vernier_L0046, fm.toolStripBtn_drawing_Vernier_L0884);
            SetControlButton(edition, "fm_tool_line", fm.tSpMnu_Tool_Paint_line_L0052, fm.toolStripBtn_drawing_line_L0138);
            SetControlButton(edition, "fm_tool_Polyline", fm.tSpMnu_Tool_Paint_Polyline_L0053, fm.toolStripBtn_drawing_Polyline_L0141);
            SetControlButton(edition, "fm_tool_Circle", fm.tSpMnu_Tool_Paint_Circle_L0057, fm.toolStripBtn_drawing_circle_L0140);
            SetControlButton(edition, "fm_tool_Rectangle", fm.tSpMnu_Tool_Paint_Rectangle_L0056, fm.toolStripBtn_drawing_Rectangle_L0139);
            SetControlButton(edition, "fm_tool_Polygon", fm.tSpMnu_Tool_Paint_Polygon_L0058, fm.toolStripBtn_drawing_Polygon_L0142);
            // A null second object is harmless: all casts on it yield null, so only the first
            // control changes.
            SetControlButton(edition, "fm_tool_Hide", fm.tSpMnu_Tool_Paint_Hide_L0045, null);
            SetControlButton(edition, "fm_tool_DrwingLabel", fm.toolStripMenuItem17);
            SetControlButton(edition, "fm_tool_DrwingSet", fm.tSpMnu_Tool_Paint_Setting_L0061, null);
            SetControlButton(edition, "fm_Chart_3DDistribution", fm.tSpMnu_Tool_Chart_3DDistribution_L0072, fm.tootSpBtn_chart_3DDistribution_L0072);
            SetControlButton(edition, "fm_Chart_3DDistribution", fm.toolStripMenuItem23);
            // 照片, 工具菜单
            SetControlButton(edition, "fm_tool_DataExport", fm.tSpMnu_Tool_DataExport_L0075, fm.tSpBtn_Miscellaneous_Export_L0155);
            SetControlButton(edition, "fm_file_CopyToClipboard", fm.tSpMnu_Tool_CopyClipboard_L0077, null);
            SetControlButton(edition, "fm_tool_IRSwitch", fm.tSpMnu_Tool_IRSwitch_L0076, null);

            SetControlButton(edition, "fm_file_snape", fm.tSpBtn_Miscellaneous_Snape_L0160);// 快拍工具
            SetControlButton(edition, "fm_Chart_Trend", fm.tSpMnu_Tool_Chart_TrendMenu_L0070, fm.tootSpBtn_chart_Trend_L0151);

            SetControlButton(edition, "fm_View_Report", fm.tSpMnu_ReportMenu_L0080, null);
            SetControlButton(edition, "fm_Report_new", fm.tSpMnu_Report_NewReportMenu_L0079, fm.tspBtn_file_new_L0131);
            SetControlButton(edition, "fm_View_fileExplorer", fm.tSpMnu_fileExplorer_L0098, null);
            
            // The batch-report menu item follows fm_View_Report, the same key as the report menu,
            // not fm_View_BatchReport.
            SetControlButton(edition, "fm_View_Report", fm.tSMnu_View_BatchReport_L0102, null);// 批量报告
            SetControlButton(edition, "fm_View_edit", fm.tSpMnu_View_edit_L0100, null);// 文件编辑
            SetControlButton(edition, "fm_View_FileConvert", fm.tSMnu_View_FileConvert_L0101, null);// 文件格式转换
            SetControlButton(edition, "fm_View_DataInfo", fm.tSpMnu_View_DataInfo_L0710, null);// 数据信息
            SetControlButton(edition, "fm_View_ReportInfo", fm.tSMnu_View_ReportInfo_L0103, null);// 报告信息
            SetControlButton(edition, "fm_View_SystemInfo", fm.tSMnu_View_SystemInfo_L0104, null);// 系统设置

            SetControlButton(edition, "fm_file_saveAll", fm.ToolStripMenuItem_saveAll_L0128, fm.tSpBtn_savaAll_L0128);// 保存所有报告

            // The system-settings tab is always removed first and added back further down only
            // when allowed. It therefore appears once, at the end of the right tab control,
            // however often this runs.
            fm.UC_tab_right.tabControl_right.TabPages.Remove(fm.UC_tab_right.tp_systemSet);
            // The batch-report, data-info, report-info and right-hand batch tabs are only ever
            // removed here and never added back. Once an edition hides them, they stay hidden on
            // later calls.
            if (!GetVersionsInfo("fm_View_Report",edition))
            {
                fm.UC_tab_left.tabControl_left.TabPages.Remove(fm.UC_tab_left.tp_BatchReport);
            }
            if (!GetVersionsInfo("fm_View_edit", edition))
            {
                fm.UC_tab_left.tabControl_left.TabPages.Remove(fm.UC_tab_left.tp_FileEdit);
            }
            else
            {
                // Contains guards the Add, so repeated calls don't put the file-edit tab in twice.
                if (! fm.UC_tab_left.tabControl_left.TabPages.Contains(fm.UC_tab_left.tp_FileEdit))
                {
                    fm.UC_tab_left.tabControl_left.TabPages.Add(fm.UC_tab_left.tp_FileEdit);
                }
                
            }
            if (!GetVersionsInfo("fm_View_FileConvert", edition))
            {
                fm.UC_tab_left.tabControl_left.TabPages.Remove(fm.UC_tab_left.tp_FileConvert);
            }
            else
            {
                // Same guard as for the file-edit tab, for the convert tab.
                if (!fm.UC_tab_left.tabControl_left.TabPages.Contains(fm.UC_tab_left.tp_FileConvert))
                {
                    fm.UC_tab_left.tabControl_left.TabPages.Add(fm.UC_tab_left.tp_FileConvert);
                }

            }
            if (!GetVersionsInfo("fm_View_DataInfo", edition))
            {
                fm.UC_tab_right.tabControl_right.TabPages.Remove(fm.UC_tab_right.tp_analysisSet);
            }
            if (!GetVersionsInfo("fm_View_ReportInfo", edition))
            {
                fm.UC_tab_right.tabControl_right.TabPages.Remove(fm.UC_tab_right.tp_reportInfor);
            }
            if (GetVersionsInfo("fm_View_SystemInfo", edition))
            {
                fm.UC_tab_right.tabControl_right.TabPages.Add(fm.UC_tab_right.tp_systemSet);
            }
            
            // The right-hand batch report tab has its own key, separate from fm_View_Report, which
            // governs the left one.
            if(!GetVersionsInfo("fm_View_BatchReport", edition))
            {
                fm.UC_tab_right.tabControl_right.TabPages.Remove(fm.UC_tab_right.tp_batchReport);
            }

            // The shared monitor menu and toolbar follow the key of the active edition. For any
            // other edition both lines run and the USB call wins because it runs last: with
            // fm_Monitor_NET true and fm_Monitor_USB false, the monitor menu ends hidden.
            switch (edition)
            {
                case SystemEdition.USB:
                    this.SetControlButton(edition, "fm_Monitor_USB", fm.tSpMnu_Monitor_L0105, fm.toolStrip_monitors);
                    break;
                case SystemEdition.NET:
                    this.SetControlButton(edition, "fm_Monitor_NET", fm.tSpMnu_Monitor_L0105, fm.toolStrip_monitors);
                    break;
                default:
                    this.SetControlButton(edition, "fm_Monitor_NET", fm.tSpMnu_Monitor_L0105, fm.toolStrip_monitors);
                    this.SetControlButton(edition, "fm_Monitor_USB", fm.tSpMnu_Monitor_L0105, fm.toolStrip_monitors);
                    break;
            }
            // The USB and NET sub-items are set by their own keys whatever the edition.
            this.SetControlButton(edition, "fm_Monitor_USB", fm.tSpMnu_Monitor_USB_L0106, fm.toolStripBun_monitors_USB_L0164);
            this.SetControlButton(edition, "fm_Monitor_NET", fm.tSpMnu_Monitor_NET_L0107, fm.toolStripBun_monitors_NET_L0165);
         
            this.SetControlButton(edition, "fm_System_TempFormula", fm.tSpMnu_System_TempFormula_L0116);//系统设置：温度计算公式
            this.SetControlButton(edition, "fm_System_CustomPalette", fm.tSpMnu_System_CustomPalette_L0117);//系统设置：自定义调色板
            this.SetControlButton(edition, "fm_System_Setting", fm.tSpMnu_System_Setting_L0119);//系统设置：设置
            // Agent rules come after the key-based call, so the TIR agent hides the settings menu
            // item even when fm_System_Setting allows it.
            switch (fm.dfm.systemAgent)
            {
                case AGENT.TIR:
                    fm.tSpMnu_System_Setting_L0119.Visible = false;
                    break;
                case AGENT.GTIV2:
                    break;
                case AGENT.Omega:
                    break;
                default:
                    break;
            }

            // The wizard button is hidden for every edition and agent.
            this.fm.toolStripButton_Vizard.Visible = false;
            this.SetControlButton(edition, "fm_System_Setting", fm.toolStripMenuItem30);//系统设置：设置工具栏里面的分割符
            this.SetControlButton(edition, "fm_System_Emissivty", fm.tSpMnu_System_Emissivty_L0118);//自动辐射常数
            this.SetControlButton(edition, "fm_System_CHN", fm.tSpMnu_System_language_CHN);//语言设置：中文
            this.SetControlButton(edition, "fm_System_TW", fm.tSpMnu_System_language_TW);//语言设置：台语
            this.SetControlButton(edition, "fm_System_JPN", fm.tSpMnu_System_language_JPN);//语言设置：日文
            this.SetControlButton(edition, "fm_System_ENG", fm.tSpMnu_System_language_ENG);//语言设置：英文
            this.SetControlButton(edition, "fm_System_DEU", fm.tSpMnu_System_language_DEU);//语言设置：德语
            // German is forced visible right after its key is applied, so its table entry has no
            // lasting effect here; Turkish gets the same treatment below.
            fm.tSpMnu_System_language_DEU.Visible = true;
            this.SetControlButton(edition, "fm_System_FRA", fm.tSpMnu_System_language_FRA);//语言设置：法语
            this.SetControlButton(edition, "fm_System_TUS", fm.tSpMnu_System_language_TUS);//语言设置：土耳其
            this.SetControlButton(edition, "fm_System_RUS", fm.tSpMnu_System_language_RUS);//语言设置：俄罗斯
            this.SetControlButton(edition, "fm_System_IT", fm.tSpMnu_System_language_IT);//语言设置：意大利
            this.SetControlButton(edition, "fm_System_HUN", fm.tSpMnu_System_language_HUN);//语言设置：匈牙利
            fm.tSpMnu_System_language_TUS.Visible = true;
            fm.tSpMnu_System_language_DEU.Visible = true;
            // Agent rules run last and only hide language items, never show them.
            switch (fm.dfm.systemAgent)
            {
                case AGENT.Garnonor:
                    fm.tSpMnu_System_language_CHN.Visible = false;
                    fm.tSpMnu_System_language_TW.Visible = false;
                    break;
                case AGENT.ZALSAFEN:
                    fm.tSpMnu_System_language_TW.Visible = false;
                    break;
                default:
                    break;
            }
            // The flag returned for the open-settings button also sets Enabled on the
            // default-settings panel of the open-file dialog. If that button were none of the
            // handled types, the result would be false and the panel disabled.
            bool cheak= SetControlButton(edition, "openFile_Set", fm.UC_tab_left.UC_batchReport_explorer.UC_BrowsingTitle.toolStripButton_openSet_L0119);
            fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_openDefualtSet.Enabled = cheak;
            // The search buttons of both file browsers follow the same key.
            fm.setEdition.SetControlButton(fm.dfm.SystemEdition, "fm_View_fileSearch", fm.UC_tab_left.UC_batchReport_explorer.UC_BrowsingTitle.toolStripButton_Search_L0130);
            fm.setEdition.SetControlButton(fm.dfm.SystemEdition, "fm_View_fileSearch", fm.UC_tab_left.UC_file_convertExplorer.UC_BrowsingTitle.toolStripButton_Search_L0130);
            // Sets the open-file menu items of each browser title bar; SetLiftOpenFile decides
            // which items depend on the browser.
            SetLiftOpenFile(fm.UC_tab_left.UC_batchReport_explorer.UC_BrowsingTitle);
            SetLiftOpenFile(fm.UC_tab_left.UC_file_convertExplorer.UC_BrowsingTitle);
            SetLiftOpenFile(fm.UC_tab_left.UC_batchReport_explorer.UC_BrowsingTitle);
            // This runs after SetLiftOpenFile, so the batch-report browser's SAR item ends hidden
            // even when fm_file_openSAR allows it.
            fm.UC_tab_left.UC_batchReport_explorer.UC_BrowsingTitle.ToolStripMenuItem_FileSAR_L0322.Visible = false;
            // The spot-temperature label button and menu item are hidden unconditionally.
            fm.tSpBtn_TempLabel_SpotTemp_L1042.Visible = false;
            fm.tSpMnu_Templabel_Spot_L10421.Visible = false;

        }

        /// <summary>
        /// 设置左侧
        /// </summary>
        /// <param name="UC_File_BrowsingTitle"></param>
        private void SetLiftOpenFile(MileRex.UserControls.OpenFile.UserC_File_BrowsingTitle UC_File_BrowsingTitle)
        {
            MileRex.UserControls.OpenFile.UserC_File_BrowsingTitle UC_File_BrowsingTitle1 = UC_File_BrowsingTitle;
            // The SAR and visible-image items are set for every title bar passed in.
            SetControlButton(fm.dfm.SystemEdition, "fm_file_openSAR", UC_File_BrowsingTitle.ToolStripMenuItem_FileSAR_L0322);
            SetControlButton(fm.dfm.SystemEdition, "fm_file_openJPGBMP", UC_File_BrowsingTitle1.ToolStripMenuItem_FileVisible_L0327);
            // The IRT/IRW and combined IR items are managed only when the title bar's parent is
            // not the file-convert explorer, compared by control Name. Inside that explorer they
            // keep whatever visibility they already had.
            if (UC_File_BrowsingTitle.Parent.Name != fm.UC_tab_left.UC_file_convertExplorer.Name)
            {
                SetControlButton(fm.dfm.SystemEdition, "fm_file_openIRTIRW", UC_File_BrowsingTitle1.ToolStripMenuItem_FileIRW_L0324);
                SetControlButton(fm.dfm.SystemEdition, "fm_file_openSATCCDJPGBMP", UC_File_BrowsingTitle1.ToolStripMenuItem_FileIR_L0328);
            }
        }

        /// <summary>
        /// 在可编辑状态下获取版本授权
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool GetControlEditViable(ToolStripItem item)
        {
            // Changes nothing. It only answers whether an item may be used under the main form's
            // current edition.
            SystemEdition edition = fm.dfm.SystemEdition;
            // Maps a toolbar item name to its feature key. Several names share a key: the 3D
            // distribution and 3D histogram buttons both read fm_image_3D.
            switch (item.Name)
            {
                // The single-file save button is governed by the IRW save key.
                case "tSpBtn_file_sava_L0126":                   
                    return GetVersionsInfo("fm_file_saveIRW", edition);
                case "tSpBtn_sharpen_L1092":
                    return GetVersionsInfo("fm_image_sharpen", edition);
                case "tSpBtn_smoothness_L1093":
                    return GetVersionsInfo("fm_image_smoothness", edition);
                case "tSpBtn_savaAll_L0128":
                    return GetVersionsInfo("fm_file_saveAll", edition);
                case "tSpBtn_file_playFolder_L0882":
                    return GetVersionsInfo("fm_file_palyFolder", edition);
                case "tSpBtn_ImageEdit_palette_L0173":
                    return GetVersionsInfo("fm_image_palette", edition);
                case "tSpBtn_ImageEdit_ImageSet_L0174":
                    return GetVersionsInfo("fm_image_Adjusting", edition);
                case "tSpBtn_ImageEdit_Isothem_L0640":
                    return GetVersionsInfo("fm_image_ISO", edition);
                case "tSpBtn_ImageEdit_TempSet_L0244":
                    return GetVersionsInfo("fm_image_TempSetting", edition);
                case "tSpBtn_ImageEdit_IRlabel_L0136":
                    return GetVersionsInfo("fm_image_Label", edition);
                case "tSpBtn_ImageEdit_TempLabel_L0385":
                    return GetVersionsInfo("fm_image_TempLabelSet", edition);
                case "tSpBtn_ImageEdit_tempRanger_L0179":
                    return GetVersionsInfo("fm_image_tempRanger", edition);
                case "tSpBtn_Miscellaneous_Splice_L0157":
                    return GetVersionsInfo("fm_image_merging", edition);
                case "tSpBtn_Miscellaneous_Fuse_L0156":
                    return GetVersionsInfo("fm_image_Fusin", edition);
                case "toolStripButton_ImgSubtraction_L0913":
                    return GetVersionsInfo("fm_image_subtraction", edition);
                case "tootSpBtn_chart_3DDistribution_L0072":
                    return GetVersionsInfo("fm_image_3D", edition);
                case "tSpBtn_zoom_spotlight_L0187":
                    return GetVersionsInfo("fm_image_spotlight", edition);
                case "tSpBtn_zoom_Magnifier_L0188":
                    return GetVersionsInfo("fm_image_magnifier", edition);
                case "toolStripBtn_drawing_Selsct_L0135":
                    return GetVersionsInfo("fm_tool_DrwingSelects", edition);
                case "toolStripBtn_drawing_point_L0137":
                    return GetVersionsInfo("fm_tool_Point", edition);
                case "toolStripBtn_drawing_Vernier_L0884":
                    return GetVersionsInfo("fm_tool_Vernier", edition);
                case "toolStripBtn_drawing_line_L0138":
                    return GetVersionsInfo("fm_tool_line", edition);
                case "toolStripBtn_drawing_Polyline_L0141":
                    return GetVersionsInfo("fm_tool_Polyline", edition);
                case "toolStripBtn_drawing_circle_L0140":
                    return GetVersionsInfo("fm_tool_Circle", edition);
                case "toolStripBtn_drawing_Rectangle_L0139":
                    return GetVersionsInfo("fm_tool_Rectangle", edition);
                case "toolStripBtn_drawing_Polygon_L0142":
                    return GetVersionsInfo("fm_tool_Polygon", edition);
                // The 3D point chart button, and the monitor settings button further down, are
                // refused for every edition.
                case "tootSpBtn_chart_3DPoint_L0073":
                    return false;
                case "tootSpBtn_chart_3DHistogram_L0074":
                    return GetVersionsInfo("fm_image_3D", edition);
                case "tSpBtn_Miscellaneous_Export_L0155":
                    return GetVersionsInfo("fm_tool_DataExport", edition);
                case "tspBtn_file_new_L0131":
                    return GetVersionsInfo("fm_Report_new", edition);
                // The monitor toolbar is checked against fm_Monitor_Setting here, not the USB/NET
                // keys that SetFormMainButton applies to it.
                case "toolStrip_monitors":
                    return GetVersionsInfo("fm_Monitor_Setting", edition);
                case "toolStripBun_monitors_USB_L0164":
                    return GetVersionsInfo("fm_Monitor_USB", edition);
                case "toolStripBun_monitors_NET_L0165":
                    return GetVersionsInfo("fm_Monitor_NET", edition);
                case "toolStripBun_monitors_set_L0166":
                    return false;
                case "tSpBtn_Miscellaneous_Snape_L0160":
                    return GetVersionsInfo("fm_file_snape", edition);
                case "toolStripBtn_drawing_ArrowLabel_L0883":
                    return GetVersionsInfo("fm_tool_DrwingLabel", edition);
                case "tootSpBtn_chart_Trend_L0151":
                    return GetVersionsInfo("fm_Chart_Trend", edition);
                // Any name not listed is allowed, so an item without a case is always usable.
                default:
                    return true;

            }

        }
        /// <summary>
        /// 按钮状态设置
        /// </summary>
        /// <param name="edition">版本号</param>
        /// <param name="key">按钮名字</param>
        /// <param name="obj">按钮</param>
        /// <returns>是否授权</returns>
        public bool SetControlButton(SystemEdition edition,string key, Object obj)
        {
            // The object is tried as button, menu item, control and separator, in that order, and
            // the first match receives the flag.
            ToolStripButton bt = obj as ToolStripButton;
            ToolStripMenuItem item = obj as ToolStripMenuItem;
            ToolStripSeparator tool = obj as ToolStripSeparator;
            Control c = obj as Control;
             // The lookup happens before the type tests, so it runs even for objects that turn out
             // unsupported.
             bool check = GetVersionsInfo(key, edition);
            if (bt != null)
            {
                bt.Visible = check;
                return check;
            }

            if (item != null)
            {
                item.Visible = check;
                return check;
            }
            
            if (c != null)
            {
                c.Visible = check;
                return check;
            }
            if (tool != null)
            {
                tool.Visible = check;
                return check;
            }
            // Null, or any other type, is left untouched and reported as false whatever the table
            // says.
            return false;
        }

        /// <summary>
        /// 按钮状态设置
        /// </summary>
        /// <param name="edition">版本号</param>
        /// <param name="key">按钮名字</param>
        /// <param name="obj">按钮</param>
        public void SetControlButton(SystemEdition edition, string key, Object obj,Object obj1)
        {
            // Both objects get the same flag. Each is tested against every supported type and each
            // match is updated; nothing is returned, so null or unsupported objects are silently
            // skipped.
            ToolStripButton btToolStripButton = obj as ToolStripButton; 
            ToolStripButton bt = obj1 as ToolStripButton;
            ToolStripMenuItem btToolMenuItem = obj as ToolStripMenuItem; 
            ToolStripMenuItem item = obj1 as ToolStripMenuItem;
            ToolStripSeparator toolSeparator = obj as ToolStripSeparator;
            ToolStripSeparator tool = obj1 as ToolStripSeparator;

            // Control covers WinForms controls such as radio buttons, combo boxes and picture
            // boxes; ToolStrip items do not derive from Control and are caught by the casts above.
            Control c = obj as Control;
            Control c1 = obj1 as Control;
            bool check = GetVersionsInfo(key, edition);
            if (btToolStripButton != null)
            {
                btToolStripButton.Visible = check;
            }
            if (bt != null)
            {
                bt.Visible = check;
            }
            if (btToolMenuItem != null)
            {
                btToolMenuItem.Visible = check;
            }
            if (bt != null)
            {
                bt.Visible = check;
            }
            if (item != null)
            {
                item.Visible = check;
            }

            if (c != null)
            {
                c.Visible = check;
            }
            if (c1 != null)
            {
                c1.Visible = check;
            }
            if (toolSeparator != null)
            {
                toolSeparator.Visible = check;
            }
            if (tool != null)
            {
                tool.Visible = check;
            }
        }

        /// <summary>
        /// 获取相应版本授权
        /// </summary>
        /// <param name="key">按钮名字</param>
        /// <param name="sysEdition">版本号</param>
        /// <returns>是否授权</returns>
        public bool GetVersionsInfo(string key, SystemEdition sysEdition)
        {
            // A key absent from the table is treated as not authorized for every edition.
            if (!fm.dfm.dic_versionInfo.ContainsKey(key))
            {
                return false;
            }
            VersionInfo info = fm.dfm.dic_versionInfo[key];
            // Picks the column for the edition: key fm_image_3D under PRO yields
            // Convert.ToBoolean(info.pro). Any edition outside these five reads as false.
            switch (sysEdition)
            {
                case SystemEdition.ALL:
                    // The stored value must be something Convert.ToBoolean accepts. A string other
                    // than true/false (in any letter case) throws FormatException, which is not
                    // caught here.
                    return Convert.ToBoolean(info.all);
                case SystemEdition.NET:
                    return Convert.ToBoolean(info.net);
                case SystemEdition.PRO:
                    return Convert.ToBoolean(info.pro);
                case SystemEdition.STD:
                    return Convert.ToBoolean(info.std);
                case SystemEdition.USB:
                    return Convert.ToBoolean(info.usb);
                default:
                    return false;

            }
        }



        /// <summary>
        /// 增加版本判断
        /// </summary>
        /// <param name="showMessage">是否弹出版本错误标识</param>
        /// <returns>true :测试版本 false：不是测试版本</returns>
        public bool IsTest(bool showMessage)
        {
            // Compares the main form's current edition with the one stored by the constructor. The
            // method returns true only when they differ: stored PRO against a current STD gives
            // true.
            bool flag= fm.dfm.SystemEdition==sysEdition;
            if (showMessage)
            {
                if (!flag)
                {
                    // The M009 message appears only when showMessage is set and the editions
                    // differ.
                    MessageBox.Show(fm.languageFun.GetCodeText("M009"), fm.languageFun.GetCodeText("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return !flag;
        }
        /// <summary>
        /// 标准版增加版本判断
        /// </summary>
        /// <param name="showMessage">是否弹出版本错误标识</param>
        /// <returns>true :测试版本 false：不是测试版本</returns>
        public bool IsTestCheckSTD(bool showMessage)
        {
            // Under STD this returns false at once, with no comparison and no message.
            if (fm.dfm.SystemEdition == SystemEdition.STD)
            {
                return false;
            }
            return IsTest(showMessage);
        }
        public bool IsTest(string key, bool showMessage)
        {
            bool result = false;
            // Looks the key up under the edition stored by the constructor, not the main form's
            // current one. True means not allowed, so a missing key also gives true.
            result = !GetVersionsInfo(key, sysEdition);
            if (showMessage)
            {
                if (result)
                {
                    MessageBox.Show(fm.languageFun.GetCodeText("M009"), fm.languageFun.GetCodeText("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return result;
            
        }
        /// <summary>
        /// 构建分析窗体的版本授权
        /// </summary>
        /// <param name="fAnalysis">分析窗体</param>
        public void setFormAnalysisState(FormAnalysis fAnalysis)
        {
            // Applies edition rules to the context menu and panels of one analysis window's IR
            // sub-window.
            SystemEdition edition = fm.dfm.SystemEdition;
            MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            // The 3D item and its separator are evaluated only while visible. An item already
            // hidden elsewhere is never shown again by this.
            if(UC_IR_subwin.TSpMenuItem_3DDistribut_L0856.Visible)
            {
                SetControlButton(edition, "fm_image_3D", UC_IR_subwin.TSpMenuItem_3DDistribut_L0856,UC_IR_subwin.toolStripSeparator6);
            }
            SetControlButton(edition, "fm_tool_DrwingSet", UC_IR_subwin.ToolStripMenuItem_GraphSet_L0061);
            SetControlButton(edition, "fAnalysis_AreaImageSet", UC_IR_subwin.ToolStripMenuItem_AreaImageSet_L0859);
            // Same rule as the 3D item: data export is only re-evaluated while it is showing.
            if (UC_IR_subwin.ToolStripMenuItem_dataExport_L0075.Visible)
            {
                SetControlButton(edition, "fm_tool_DataExport", UC_IR_subwin.ToolStripMenuItem_dataExport_L0075);
            }
            SetControlButton(edition, "fAnalysis_property", UC_IR_subwin.ToolStripMenuItem_property_L0868);
            // Three separators follow fm_file_openIRD, the same key as the graph template items
            // below, so the divider lines disappear together with them.
            SetControlButton(edition, "fm_file_openIRD", UC_IR_subwin.toolStripSeparator4);
            SetControlButton(edition, "fm_file_openIRD", UC_IR_subwin.toolStripSeparator3);
            SetControlButton(edition, "fm_file_openIRD", UC_IR_subwin.toolStripSeparator5);

            SetControlButton(edition, "fm_image_3D", UC_IR_subwin.ToolStripMenuItem_3D_Image);
            // The details picture box exists only in some layouts, hence the null check.
            if (fAnalysis.UC_C_subwin.UC_PS_fAnalysis!=null)
            {
                SetControlButton(edition, "fAnalysis_property", fAnalysis.UC_C_subwin.UC_PS_fAnalysis.pictureBox_right);
                // The details state is first set from the box's new visibility, then set again on
                // the next line from the fAnalysis_property flag. The second call runs whether or
                // not the box exists.
                fm.aFunction.setDetailsPicturboxState(fAnalysis.UC_C_subwin, fAnalysis.UC_C_subwin.UC_PS_fAnalysis.pictureBox_right.Visible);
            }
            fm.aFunction.setDetailsPicturboxState(fAnalysis.UC_C_subwin, GetVersionsInfo("fAnalysis_property", edition));
            SetControlButton(edition, "fm_file_openIRD", UC_IR_subwin.ToolStripMenuItem_saveGraphTemplate_L0957);
            SetControlButton(edition, "fm_file_openIRD", UC_IR_subwin.ToolStripMenuItem_openGraphTemplate_L0958);
            SetControlButton(edition, "fm_FullScreen", UC_IR_subwin.TSpMenuItem_holeScreen_L0863);
            SetControlButton(edition, "fm_tool_Lock", UC_IR_subwin.TSpMenuItem_chart_lock_L0044);
            // The snapshot button sits in an optional panel reached through the IR sub-window, so
            // it is only set when that panel exists.
            if (UC_IR_subwin.UC_C_subwin.UC_PTS_fAnalysis != null)
            {
                SetControlButton(edition, "fm_file_snape", UC_IR_subwin.UC_C_subwin.UC_PTS_fAnalysis.toolStripButton_snap_L0160);
            }
            // Outside the IR view arrangement, the details picture is hidden and its show flag
            // cleared. This runs after the steps above, so it overrides the property key.
            if (fAnalysis.UC_C_subwin.UC_PS_fAnalysis !=null && fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.viewArrange != ViewArrange.IR)
            {
                fAnalysis.UC_C_subwin.UC_PS_fAnalysis.pictureBox_right.Visible = false;
                fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_showDetails = false;
            }

        }

        /// <summary>
        /// 设置图像融合窗口 
        /// </summary>
        /// <param name="fVisualImage"></param>
        public void visableFormfuse(FormVisualImage fVisualImage)
        {
            SystemEdition edition = fm.dfm.SystemEdition;
            // Only a window fed from a merge has the fusion controls (StateInit_S_CCD_Merge).
            if (fVisualImage.channelMode != ChannelMode.S_CCD_From_Merge)
            {
                return;
            }
            // The ISO and area radio buttons and the graph selector share one key, so they appear
            // or disappear together.
            SetControlButton(edition, "fuse_ISOAndArea", fVisualImage.UC_fuse_adjust.radioButton_ISO_L0494);
            SetControlButton(edition, "fuse_ISOAndArea", fVisualImage.UC_fuse_adjust.radioButton_Area_L0055);
            SetControlButton(edition, "fuse_ISOAndArea", fVisualImage.UC_fuse_adjust.comboBox_graphSn);


        }

        /// <summary>
        /// 设置参数设置窗口的按钮状态
        /// </summary>
        /// <param name="fOpenFile"></param>
        public void SetOpenFileState(FormOpenFile fOpenFile)
        {
            // Applies the open-settings key to the open-file dialog's panels.
            SystemEdition edition = fm.dfm.SystemEdition;
            // The defaults panel follows the same key as the open-settings button on the main
            // window.
            SetControlButton(edition, "openFile_Set", fOpenFile.UC_openDefualtSet);
            // The hide picture box is only touched when the file list control exists.
            if (fOpenFile.UC_open_files != null) {
                SetControlButton(edition, "openFile_Set", fOpenFile.UC_open_files.pictureBox_Hide);
            }
        }

    }
}
