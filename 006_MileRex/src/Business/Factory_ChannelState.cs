/*
 * Base class for the per-source channel states that set the main window's toolbars and menus and
 * the IR sub-window's context menu. getChannelState picks a subclass from the ChannelMode. The
 * caller fills in the form and sub-window properties, then calls the overridden setChannelState
 * and setChannelRightButtonState. Those overrides build on the shared helpers here:
 * setToolButtonState and setMenuToolButtonState lay down a baseline driven by one flag,
 * setRightCMStripState hides the context menu, and setAfterDrawButton enables chart items from the
 * current selection. Each helper overwrites properties, so whatever runs last wins.
 */
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Holds the forms and sub-windows a state works on. Every field starts null and is set only
    /// through the properties, so a fresh instance from getChannelState must be configured before
    /// use.
    /// </summary>
    public class Factory_ChannelState
    {
        private FormMain _fm = null;
        private FormAnalysis _fAnalysis = null;
        private FormVisualImage _fVisualImage = null;
        private UserC_Container_SubWin _UC_C_subwin = null;
        private UserC_IR_SubWin _UC_IR_subwin = null;

        public FormMain fm
        {
            set { _fm = value; }
            get { return _fm; }
        }

        public FormAnalysis fAnalysis
        {
            set { _fAnalysis = value; }
            get { return _fAnalysis; }
        }

        public FormVisualImage fVisualImage
        {
            set { _fVisualImage = value; }
            get { return _fVisualImage; }
        }
        public UserC_Container_SubWin UC_C_subwin
        {
            set { _UC_C_subwin = value; }
            get { return _UC_C_subwin; }
        }

        public UserC_IR_SubWin UC_IR_subwin
        {
            set { _UC_IR_subwin = value; }
            get { return _UC_IR_subwin; }
        }

        /// <summary>
        /// The state of a channel of that source; null for a source without a state of its own.
        /// </summary>
        public static Factory_ChannelState getChannelState(ChannelMode channelMode)
        {
            // Each call returns a new instance. S_AD_From_IDE_D and S_AD_From_IDE_H264_Video share
            // the same class, and every unlisted mode falls to the default, so callers must handle
            // null.
            switch (channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                    return new ChannelState_S_AD_From_IDE_S();
                case ChannelMode.S_Merge_From_IDE:
                    return new ChannelState_S_Merge_From_IDE();
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    return new ChannelState_S_AD_From_IDE_D();
                case ChannelMode.S_AD_From_USB:
                    return new ChannelState_S_AD_From_USB();
                case ChannelMode.S_AD_From_NET:
                    return new ChannelState_S_AD_From_NET();
                case ChannelMode.S_AD_From_Merge:
                    return new ChannelState_S_AD_From_Merge();
                case ChannelMode.S_AD_From_Splicing:
                    return new ChannelState_S_AD_From_Splicing();
                case ChannelMode.S_AD_From_Memory:
                    return new ChannelState_S_AD_From_Memory();
                case ChannelMode.S_AD_From_Folder:
                    return new ChannelState_S_AD_From_Folder();
                case ChannelMode.D_From_IDE_S:
                    return new ChannelState_D_From_IDE_S();
                case ChannelMode.D_From_IDE_D:
                    return new ChannelState_D_From_IDE_D();
                case ChannelMode.D_From_NET:
                    return new ChannelState_D_From_NET();
                case ChannelMode.S_Splicing_From_IDE:
                    return new ChannelState_S_Splicing_From_IDE();
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    return new ChannelState_S_AD_MergeCCD_From_IDE_S();
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    return new ChannelState_S_AD_MergeIR_From_IDE_S();
                case ChannelMode.S_CCD_From_IDE:
                    return new ChannelState_S_CCD_From_IDE();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The base version changes nothing and returns false. Each override shown applies its
        /// state and returns true.
        /// </summary>
        public virtual bool setChannelState()
        {
            return false;
        }

        /// <summary>
        /// Same contract as setChannelState, but for the context menu.
        /// </summary>
        public virtual bool setChannelRightButtonState()
        {
            return false;
        }

        /// <summary>
        /// Hides every top-level entry, then hides the chart, arrange and data-sync entries by
        /// name, giving overrides a blank menu in which they switch on only what they need. The
        /// strip passed in is what gets hidden, but the named items always come from UC_IR_subwin,
        /// which must be set.
        /// </summary>
        public void setRightCMStripState(ContextMenuStrip contextMenuStrip)
        {
            setCMStripState(contextMenuStrip);
            UC_IR_subwin.TSpMenuItem_3DFrequencyPlot_L0858.Visible = false;
            UC_IR_subwin.TSpMenuItem_3DDistribut_L0856.Visible = false;
            UC_IR_subwin.TSpMenuItem_distribut_L0069.Visible = false;
            UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Visible = false;
            UC_IR_subwin.ToolStripMenuItem_trend_L0070.Visible = false;

            UC_IR_subwin.ToolStripMenuItem_orginState_L0869.Visible = false;
            UC_IR_subwin.ToolStripMenuItem_leftRightArrange_L0870.Visible = false;
            UC_IR_subwin.ToolStripMenuItem_topBottomarRange_L0871.Visible = false;
            UC_IR_subwin.TSpMenuItem_dataSync_L20051.Visible = false;
        }

        /// <summary>
        /// Outside Measure mode nothing changes, so the entry stays hidden from
        /// setRightCMStripState. In Measure mode it is shown and enabled according to
        /// getFormAnalysisFlag for the sub-window's analysis form.
        /// </summary>
        public void setDataSyncButtonState()
        {
            if (fm.dfm.m_systemMode == SystemMode.Measure)
            {
                UC_IR_subwin.TSpMenuItem_dataSync_L20051.Visible = true;
                UC_IR_subwin.TSpMenuItem_dataSync_L20051.Enabled = fm.aFunction.getFormAnalysisFlag(UC_IR_subwin.fAnalysis);
            }
        }
        /// <summary>
        /// Iterates only the strip's own Items, so entries inside submenus are not reached. Menu
        /// items and any other entry types, such as separators, all end up hidden.
        /// </summary>
        public void setCMStripState(ContextMenuStrip contextMenuStrip)
        {
            for (int i = 0; i < contextMenuStrip.Items.Count; i++)
            {
                if (contextMenuStrip.Items[i] is ToolStripMenuItem)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)contextMenuStrip.Items[i];
                    item.Visible = false;
                }
                else
                {
                    contextMenuStrip.Items[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// Adjusts chart-related context-menu items to the current drawing selection; callers run
        /// it after setting visibility because it overrides their Enabled defaults. Example: with a
        /// rectangle selected and three charts, lock is enabled and checked from flag_lock.
        /// Histogram and area settings are enabled, and clear, graph settings and save template are
        /// enabled because 3 &gt; 0.
        /// </summary>
        public void setAfterDrawButton()
        {

            // A selection exists when m_position is not GraphicPoisition.Null. Its sn is then used
            // as a key into chartInfoDic, so the selected chart has to be present there.
            if (UC_IR_subwin.dwg.m_ModifyInfo.m_position != GraphicPoisition.Null)//有图像被选择
            {
                UC_IR_subwin.TSpMenuItem_chart_lock_L0044.Enabled = true;
                ChartInfo ci = null;
                ci = UC_IR_subwin.dg.chartInfoDic[UC_IR_subwin.dwg.m_ModifyInfo.sn];
                UC_IR_subwin.TSpMenuItem_chart_lock_L0044.Checked = ci.flag_lock;
                // Histogram starts disabled for a selection and is re-enabled only for area
                // shapes. Lines and curves enable the distribution item instead, and a point
                // changes neither further.
                UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = false;
                UC_IR_subwin.ToolStripMenuItem_ClearGraph_L0864.Enabled = true;
                switch (ci.chart_id)
                {
                    case Graphic.Point:
                        break;
                    case Graphic.Line:
                    case Graphic.Curve:
                        UC_IR_subwin.TSpMenuItem_distribut_L0069.Enabled = true;
                        break;
                    case Graphic.Circle:
                    case Graphic.Rectangle:
                    case Graphic.Polygon:
                        UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
                        UC_IR_subwin.ToolStripMenuItem_AreaImageSet_L0859.Enabled = true;
                        UC_IR_subwin.ToolStripMenuItem_AreaImageSet_L0859.Checked = ci.flag_areaAdjust;
                        UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
                        break;
                    default:
                        { break; }
                }
            }
            else//没有图像被选择
            {
                UC_IR_subwin.TSpMenuItem_chart_lock_L0044.Enabled = false;
                // With nothing selected, the lock and hide checks are cleared and histogram is
                // enabled. The distribution item keeps whatever the caller set.
                UC_IR_subwin.TSpMenuItem_chart_hide_L0045.Checked = false;
                UC_IR_subwin.TSpMenuItem_chart_lock_L0044.Checked = false;
                UC_IR_subwin.ToolStripMenuItem_Histogram_L0071.Enabled = true;
            }
            // This is the final step for both branches. Clear graph and graph settings depend only
            // on whether any chart exists, which overrides the ClearGraph enable above. With an
            // empty chartInfoDic, both of them and save template are disabled.
            UC_IR_subwin.ToolStripMenuItem_ClearGraph_L0864.Enabled = UC_IR_subwin.ToolStripMenuItem_GraphSet_L0061.Enabled = (UC_IR_subwin.dg.chartInfoDic.Count > 0);
            UC_IR_subwin.ToolStripMenuItem_saveGraphTemplate_L0957.Enabled = UC_IR_subwin.dg.chartInfoDic.Count > 0;
        }

        /// <summary>
        /// Sets toolbar buttons to flag, but some are fixed regardless of it. Splice, temperature
        /// range and monitor settings are off; 3D point, spot temperature and spotlight are off and
        /// hidden; the monitor toolbar and network monitor are on; and the delete shortcut is set
        /// with true, true. Overrides turn on splice or the range button after this call when their
        /// source allows it.
        /// </summary>
        public void setToolButtonState(bool flag)
        {
            //工具栏图标状态
            fm.toolStrip_Graph.Enabled = flag;
            fm.toolStripBtn_drawing_Selsct_L0135.Enabled = flag;
            fm.toolStripBtn_drawing_point_L0137.Enabled = flag;
            fm.toolStripBtn_drawing_Vernier_L0884.Enabled = flag;
            fm.toolStripBtn_drawing_line_L0138.Enabled = flag;
            fm.toolStripBtn_drawing_Polyline_L0141.Enabled = flag;
            fm.toolStripBtn_drawing_circle_L0140.Enabled = flag;
            fm.toolStripBtn_drawing_Rectangle_L0139.Enabled = flag;
            fm.toolStripBtn_drawing_Polygon_L0142.Enabled = flag;
            fm.toolStripBtn_drawing_TempDiff_L1066.Enabled = flag;
            fm.toolStripBtn_drawing_delete_L0059.Enabled = flag;
            fm.aFunction.setDeleteShortCutState(true, true);
            fm.toolStrip_chart.Enabled = flag;
            fm.tootSpBtn_chart_Distribution_L0150.Enabled = flag;
            fm.tSpBtn_chart_Ratio_L0149.Enabled = flag;
            fm.tootSpBtn_chart_Trend_L0151.Enabled = flag;
            fm.tootSpBtn_chart_3DDistribution_L0072.Enabled = flag;
            fm.tootSpBtn_chart_3DPoint_L0073.Enabled = false;
            fm.tootSpBtn_chart_3DPoint_L0073.Visible = false;
            fm.toolStrip_Miscellaneous.Enabled = flag;
            fm.tSpBtn_Miscellaneous_Export_L0155.Enabled = flag;
            fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = false;
            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = flag;
            fm.toolStripButton_ImgSubtraction_L0913.Enabled = flag;
            fm.toolStripButton_TempAddition_L20080.Enabled = flag;
            fm.tSpBtn_Miscellaneous_PlayVoice_L0159.Enabled = flag;
            fm.tSpBtn_Miscellaneous_Snape_L0160.Enabled = flag;

            fm.tSpBtn_sharpen_L1092.Enabled = flag;
            fm.tSpBtn_smoothness_L1093.Enabled = flag;
            fm.toolStrip_TempLabel.Enabled = flag;
            fm.tSpBtn_TempLabel_maxTemp_L08301.Enabled = flag;
            fm.tSpBtn_TempLabel_minTemp_L08302.Enabled = flag;
            fm.tSpBtn_TempLabel_mouseTemp_L0163.Enabled = flag;
            fm.tSpBtn_TempLabel_SpotTemp_L1042.Enabled = false;
            fm.tSpBtn_TempLabel_SpotTemp_L1042.Visible = false;
            fm.toolStrip_monitors.Enabled = true;
            fm.toolStripBun_monitors_NET_L0165.Enabled = true;
            fm.toolStripBun_monitors_set_L0166.Enabled = false;
            fm.toolStrip_ImageEdit.Enabled = flag;
            fm.tSpBtn_ImageEdit_palette_L0173.Enabled = flag;
            fm.tSpBtn_ImageEdit_ImageSet_L0174.Enabled = flag;
            fm.tSpBtn_ImageEdit_Isothem_L0640.Enabled = flag;
            fm.tSpBtn_ImageEdit_TempSet_L0244.Enabled = flag;
            fm.tSpBtn_ImageEdit_TempLabel_L0385.Enabled = flag;
            fm.tSpBtn_ImageEdit_IRlabel_L0136.Enabled = flag;
            fm.toolStripButton_Description_L20030.Enabled = flag;
            fm.tSpBtn_ImageEdit_tempRanger_L0179.Enabled = false;
            fm.toolStrip_zoom.Enabled = flag;
            fm.tSpBtn_zoomOut_L0183.Enabled = flag;
            fm.tSpBtn_zoomIn_L0184.Enabled = flag;
            fm.tSpBtn_zoom_L0185.Enabled = flag;
            fm.tSpBtn_zoomSize_L0186.Enabled = flag;
            fm.tSpBtn_zoom_spotlight_L0187.Enabled = false;
            fm.tSpBtn_zoom_spotlight_L0187.Visible = false;
            fm.tSpBtn_zoom_Magnifier_L0188.Enabled = flag;
        }

        /// <summary>
        /// Sets menu items to flag, with some exceptions. The save-as IRW/IRT pair depends only on
        /// Report mode, image merging is always disabled, and Paint_Hide and toolStripMenuItem17
        /// are always hidden.
        /// </summary>
        public void setMenuToolButtonState(bool flag)
        {
            //菜单状态
            //文件
            fm.tSpMnu_File_SaveAs_SAT_L0008.Enabled = flag;
            fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled = flag;
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = flag;
            // In Report mode only the IRT save-as is available; in any other mode only IRW is.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                fm.tSpMnu_File_SaveAs_IRW_L0006.Enabled = false;
                fm.tSpMnu_File_SaveAs_IRT_L0007.Enabled = true;
            }
            else//正常模式
            {
                fm.tSpMnu_File_SaveAs_IRW_L0006.Enabled = true;
                fm.tSpMnu_File_SaveAs_IRT_L0007.Enabled = false;

            }

            //图像处理菜单//
            fm.tSpMnu_Image_ImageProcessing_L0020.Enabled = flag;
            //伪彩色
            fm.tSpMnu_Img_palette_L0021.Enabled = flag;
            //图像调整
            {
                fm.tSpMnu_Img_Adjusting_L0022.Enabled = flag;
            }
            //伪彩条
            {
                fm.tSpMnu_Img_Isothem_L0023.Enabled = flag;
            }

            //温度设置
            fm.tSpMnu_Img_TempSetting_L0024.Enabled = flag;
            fm.tSpMnu_Img_tempLabel_L0025.Enabled = flag;
            //图像标注
            {
                fm.tSpMnu_Img_label_L0026.Enabled = flag;
            }



            //图像配置
            fm.tSpMnu_Img_tempRanger_L0027.Enabled = flag;
            //图像解释
            fm.tSpMnu_Img_description_L20030.Enabled = flag;


            //图像合成功能
            fm.tSpMnu_Image_ImageMerging_L0030.Enabled = false;
            //图像融合
            fm.tSpMnu_Image_Fusin_L0031.Enabled = flag;
            //图像相减
            fm.tSpMnu_Image_ImgSubtraction_L0032.Enabled = flag;
            //3d图像
            fm.tSpMnu_Image_3DImage_L0033.Enabled = flag;

            //缩放菜单
            fm.tSpMnu_Image_ZoomOut_L0034.Enabled = flag;
            fm.tSpMnu_Image_ZoomIn_L0035.Enabled = flag;
            fm.tSpMnu_Image_ZoomMenu_L0036.Enabled = flag;

            //数字放大镜菜单
            fm.tSpMnu_Image_Magnifier_L0038.Enabled = flag;

            //工具菜单//
            fm.tSpMnu_Tool_Paint_L0043.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Hide_L0045.Visible = false;
            fm.toolStripMenuItem17.Visible = false;
            fm.tSpMnu_Tool_Paint_Select_L0048.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Select_Point_L0051.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Vernier_L0046.Enabled = flag;
            fm.tSpMnu_Tool_Paint_line_L0052.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Polyline_L0053.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Circle_L0057.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Rectangle_L0056.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Polygon_L0058.Enabled = flag;
            fm.tSpMnu_Tool_Paint_tempDiff_L1066.Enabled = flag;
            fm.tSBtn_ClockWise_L20077.Enabled = flag;
            fm.tSBtn_Anticlockwise_L20078.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Delete_L0059.Enabled = flag;
            fm.tSpMnu_Tool_Paint_DeleteAll_L0060.Enabled = flag;
            fm.tSpMnu_Tool_Paint_Setting_L0061.Enabled = flag;
            //温度标签
            fm.mun_Tool_TempLabelMenu_L0062.Enabled = flag;
            //工具-》温度标签-》大值
            fm.mun_Tool_TempLabel_MaxTempMenu_L0063.Enabled = flag;
            //工具-》温度标签-》小值
            fm.mun_Tool_TempLabel_MinTempMenu_L0064.Enabled = flag;
            //工具-》温度标签-》鼠标温度
            fm.mun_Tool_TempLabel_MouseTempMenu_L0065.Enabled = flag;
            //曲线菜单
            fm.tSpMnu_Tool_chart_L0068.Enabled = flag;
            fm.tSpMnu_Tool_Chart_Distribution_L0069.Enabled = flag;
            fm.tSpMnu_Tool_chart_Ratio_L0071.Enabled = flag;
            fm.tSpMnu_Tool_Chart_TrendMenu_L0070.Enabled = flag;
            fm.toolStripMenuItem23.Enabled = flag;
            fm.tSpMnu_Tool_Chart_3DDistribution_L0072.Enabled = flag;
            //数据导出
            fm.tSpMnu_Tool_DataExport_L0075.Enabled = flag;
            //复制到剪贴板
            fm.tSpMnu_Tool_CopyClipboard_L0077.Enabled = flag;
            //红外切换
            fm.tSpMnu_Tool_IRSwitch_L0076.Enabled = flag;
            //语音解说
            fm.tSpMnu_PlayVoice_L0078.Enabled = flag;

            //参数配置
            fm.tSpMnu_Monitor_USB_L0106.Enabled = flag;
            fm.tSpMnu_Monitor_NET_L0107.Enabled = flag;
            // This runs after the two monitor items were set to flag, so Report mode disables them
            // even when flag is true.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                fm.tSpMnu_Monitor_USB_L0106.Enabled = false;
                fm.tSpMnu_Monitor_NET_L0107.Enabled = false;
            }
        }
    }
}
