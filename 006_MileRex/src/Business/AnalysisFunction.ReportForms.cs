/*
 * Builds the report editing view, mostly by duplicating the forms open in the workspace onto a
 * report panel and then managing their containers there. openWordForm creates a report preview
 * and, for the first preview only, moveToReportPreview walks video forms, analysis forms and trend
 * charts in that order. It copies them through coypFormToReport overloads, which reopen the source
 * file and take the newest entry appended to the matching list. While this runs,
 * fm.dfm.formList_formList maps each original formSn to its copy's, so getTargFormAnalysis can
 * point trend references at the copies; the map is dropped afterward. Placed forms sit in
 * draggable MyPanel containers from createFormPanel, positioned by setFormLocation and usually
 * recorded as undo steps, and the delete methods find these containers again by their Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ChannelSub;
using ChannelSub.Collections.Generic;
using MileRex;
using MileRex.CustomerControls;
using MileRex.FrameWork;

using MileRex.Data;
using MileRex.DataAccess;
using MileRex.ReportView;

namespace MileRex.Business
{
    public partial class AnalysisFunction
    {
        /// <summary>
        ///  初始化分析窗体框大小
        /// </summary>
        /// <param name="machineType">分析机型</param>
        /// <param name="fAnalysis">分析窗体</param>
        public void InitFormAnalysisSize(uint machineType, FormAnalysis fAnalysis)
        {
            // Machine type 6 gets a 640x480 image and a 640x640 screen size, which openReportFile
            // later passes to resertFormSizes; every other value only sets a 320x240 image and
            // leaves machineType and the screen size as they were.
            if (6u == machineType)
            {
                fAnalysis.dcl.imageWidth = 640;
                fAnalysis.dcl.imageHeight = 480;
                fAnalysis.dcl.machineType = 6u;
                fAnalysis.dcl.imageWidth = 640;
                fAnalysis.dcl.imageHeight = 480;
                fAnalysis.dcl.screenWidth = 640;
                fAnalysis.dcl.screenheight = 640;
            }
            else
            {
                fAnalysis.dcl.imageWidth = 320;
                fAnalysis.dcl.imageHeight = 240;
            }
        }

        /// <summary>
        /// 打开报告形式
        /// </summary>
        /// <param name="fm">fm</param>
        public FormReportPreview openWordForm(MileRex.FormMain fm)
        {
            // The ReportPreview is created once and kept on fm, so later calls reuse the same
            // object.
            if (fm.reportView == null)
            {
                fm.reportView = new ReportView.ReportPreview(fm);
            }
            // 判断是否第一次进入报告编辑
            if (fm.listFormReport == null)
            {
                // A null list marks the first entry into report editing; the report tools are
                // shown only then, and the list must exist before moveToReportPreview reads its
                // Count.
                fm.listFormReport = new List<MileRex.FormReportPreview>();
                fm.showReportTools();
            }
            // Each call opens a new preview as a maximized MDI child of fm.
            MileRex.FormReportPreview fReport = new MileRex.FormReportPreview(fm);
            fReport.MdiParent = fm;
            fReport.WindowState = FormWindowState.Maximized;
            initReportStateItems(true);
            fm.listFormReport.Add(fReport);
            // The title is the localized template label plus the running count, so the third
            // preview opened ends in "_3".
            fReport.Text = fm.ds.sysytemsurpluslang("reporttemplate", fm.dfm.systemLanguage) + "_" + fm.listFormReport.Count.ToString();
            // fm.fReport must point to the new preview before moveToReportPreview runs, because
            // placement and setFormLocation work on fm.fReport.reportPanel.
            fm.fReport = fReport;
            // 菜单状态
            setFileMenuItemState();
            // Forms are copied only when this is the sole preview: once a second preview is added,
            // Count is 2 and moveToReportPreview returns at once, leaving the new page empty.
            moveToReportPreview(fm.fReport.reportPanel);
            return fReport;
        }

        /// <summary>
        /// 设置菜单栏状态
        /// </summary>
        public void setFileMenuItemState()
        {
            // In the standard edition the report button is disabled unless the agent is UIR, and
            // the IRW open and save items are hidden; other editions enable the report button.
            if (fm.proFunction.isStandardEdition())
            {
                // uir支持批量报告导出
                if (fm.dfm.systemAgent != AGENT.UIR)
                {
                    fm.tSBtn_S_operater_report.Enabled = false;
                }
                fm.menuItem_file_openIRW.Visible = false;
                fm.menuItem_file_saveIRW.Visible = false;
            }
            else
            {
                fm.tSBtn_S_operater_report.Enabled = true;
            }
            // The settings from here on apply to every edition: snapshot entries are hidden,
            // report saving is shown and the file separators are made visible.
            fm.tSBtn_S_operater_snap.Visible = false;
            fm.menuItem_op_snap.Visible = false;
            fm.menuItem_file_saveReport.Visible = true;
            if (fm.dfm.systemAgent != AGENT.UIR)
            {
                // IRT saving is shown for every agent except UIR.
                fm.menuItem_file_saveIRT.Visible = true;
            }
            fm.menuItem_file_blank1.Visible = true;
            fm.menuItem_file_blank2.Visible = true;
            // 标准版，客户系统，不显示批量报告
            switch (fm.dfm.systemAgent)
            {
                // Only the FRA agent with edition type 'S' hides the first separator; every other
                // agent keeps it.
                case AGENT.FRA:
                    if (fm.dfm.systemEditionType == 'S')
                    {
                        fm.menuItem_file_blank1.Visible = false;
                    }
                    break;
                default:
                    break;
            }
            // IRW opening and saving and batch reports stay disabled while a report is being
            // edited, even where the items are visible.
            fm.menuItem_file_openIRW.Enabled = false;
            fm.menuItem_file_saveIRW.Enabled = false;
            fm.menuItem_file_batchReport.Enabled = false;
            fm.tSBtn_S_operater_analysis.Visible = true;
            // 操作回退和重做，只在报告编辑界面有
            fm.toolStripButton_txtUnDo.Enabled = false;
            // Undo and redo start disabled; the text edit toolbar is enabled and the chart redo
            // entries are hidden.
            fm.toolStripButton_txtReDo.Enabled = false;
            fm.tSpBtn_S_toolChart_redoChart.Visible = false;
            fm.menuItem_op_redoChart.Visible = false;
            fm.toolStrip_txtEditeTool.Enabled = true;
            fm.menuItem_op_redo.Enabled = false;
            fm.menuItem_op_undo.Enabled = false;
            fm.menuItem_op_redo.Visible = true;
            fm.menuItem_op_undo.Visible = true;
            fm.menuItem_op_redoChart.Visible = false;
            fm.menuItem_file_blank3.Visible = true;
            fm.menuItem_file_print.Visible = true;
            fm.menuItem_file_PrintPreview.Visible = true;
        }

        /// <summary>
        /// 将IRT的组件加载到显示报告界面
        /// </summary>
        /// <param name="reportPanel">reportPanel</param>
        public void moveToReportPreview(ReportPanel reportPanel)
        {
            // 若报告页已经创建一个以上,或已经打开保温Templet报告,则不执行读取内存文件
            if (fm.listFormReport.Count > 1 || fm.templetFun != null)
            {
                // Returning here means only the first report page, and only when no templet is
                // open, receives the open forms.
                return;
            }
            // setOpenRelationfile(false) is called before any file is reopened by the copy methods
            // below.
            fm.proFunction.setOpenRelationfile(false);
            FormCCDPLAY fCCD;
            int fCount = 0;

            // 列表记录拷贝得到的窗体与原窗体的映射
            if (fm.dfm.formList_formList == null)
            {
                // The original-to-copy formSn map is created on demand and lives only for this
                // call; it is set to null at the end.
                fm.dfm.formList_formList = new Dictionary<string, string>();
            }

            // Pass one covers video forms. The count is read before the loop, so copies that
            // openSatFiles appends to formCCDList are not visited again.
            fCount = fm.formCCDList.Count;
            for (int i = 0; i < fCount; i++)
            {
                fCCD = fm.formCCDList[i];
                // Overlay video forms are not copied: the form itself is moved into the report.
                // Its width and height are saved first, and its clamped location is computed from
                // where it is now.
                if (fCCD.dcl.overLayFlag)
                {
                    int tempWidth = fCCD.Width;
                    int tempHeight = fCCD.Height;
                    Point tempLocation = new Point();
                    // 底图位置关系不变
                    if (fm.fReport != null)
                    {
                        ReportPanel parPanel = fm.fReport.reportPanel;
                        // setFormLocation also moves fCCD itself to the clamped point.
                        tempLocation = setFormLocation(fCCD, parPanel);
                    }
                    openReortCCDFile(fCCD);
                    fCCD.Show();
                    // After openReortCCDFile the form sits in a MyPanel, whose size and location
                    // are then set back to the saved values.
                    MyPanel panelContainer = (MyPanel)fCCD.Parent;
                    if (panelContainer != null)
                    {
                        panelContainer.Width = tempWidth;
                        panelContainer.Height = tempHeight;
                        panelContainer.Location = tempLocation;
                    }
                }
                else
                {
                    // Other video forms are duplicated by reopening their file; a null copy means
                    // the source file no longer exists, and nothing is positioned.
                    FormCCDPLAY fCCDCopy = coypFormToReport(fCCD);
                    // 大小位置与原窗体一致
                    if (fm.IsReport && fCCDCopy != null)
                    {
                        MyPanel panelContainer = (MyPanel)fCCDCopy.Parent;
                        if (panelContainer != null)
                        {
                            if (fm.templetFun != null)
                            {
                                panelContainer.Location = fCCDCopy.dcl.channelLastPoint;
                            }
                            else if (fm.fReport != null)
                            {
                                // The copy's container takes the original's clamped location and
                                // the original's width and height, so it occupies the source
                                // form's place on the page.
                                ReportPanel parPanel = fm.fReport.reportPanel;
                                // 新位置已经更新到FormReportPreview页面中
                                panelContainer.Location = setFormLocation(fCCD, parPanel);
                                panelContainer.Width = fCCD.Width;
                                panelContainer.Height = fCCD.Height;
                            }
                        }
                    }
                }
            }

            // Pass two covers analysis forms, again with the count fixed beforehand so copies
            // appended to formsList are skipped.
            fCount = fm.dfm.formsList.Count;
            for (int i = 0; i < fCount; i++)
            {
                // 屏蔽融合窗体
                FormAnalysis fAnalysis = fm.dfm.formsList[i];
                #region 已删除窗体和融合图像不进入
                // Forms flagged as deleted by undo/redo and forms whose ca.m_adCount exceeds 1 are
                // left out of the report.
                if (fAnalysis.redoUndoDeleteFlag)
                {
                    continue;
                }
                if (fAnalysis.ca.m_adCount > 1)
                {
                    // 融合图像的2D转3D图像不能在报告中显示
                    continue;
                }
                #endregion
                // 将视频附属的图形分析窗体 加载到视频窗体里，不用再做图形分析窗体的打开处理
                if (fAnalysis.fCCDPlay != null)
                {
                    // A form attached to a video form is reparented into that video's subwindow
                    // panel and needs no placement of its own.
                    moveFuseForm(fAnalysis, fAnalysis.fCCDPlay);
                    continue;
                }
                switch (fAnalysis.dcl.playMode)
                {
                    // Play modes RT, TOFFILE and TOFFILE2 are skipped entirely.
                    case (uint)PlayMode.RT:
                        continue;
                    case (uint)PlayMode.TOFFILE:
                        continue;
                    case (uint)PlayMode.TOFFILE2:
                        continue;
                    case 6u:
                        // Play mode 6 forms are placed directly through openReportFile instead of
                        // being copied, so no map entry is made for them.
                        fm.aFunction.openReportFile(       fAnalysis);
                        continue;
                    default:
                        break;
                }
                // 进入保温报告不能直接复制添加当前软件打开的分析窗体
                // 只有双击tree选中的fAnalysis打开与报告中的窗体一致的时候才能通过tag获得，如果选择的不是按index排序的第一个或最后一个就会不一致
                // 脱离文件系统，通过内存进行拷贝建立一个报告副本
                FormAnalysis fAnalysisCopy = coypFormToReport(fAnalysis);
                // Only a successful copy is opened as a templet and mapped. Dictionary.Add throws
                // ArgumentException if the same formSn is already in the map.
                if (null != fAnalysisCopy)
                {
                    fm.TFun.openTemplet(fAnalysisCopy);
                    // 记录拷贝前后窗口的映射关系
                    fm.dfm.formList_formList.Add(fAnalysis.formSn, fAnalysisCopy.formSn);
                }
            }

            // 判断趋势图是否能够加到报告中， 带视频的分析趋势图会导致报告加不进去，因为视频关闭的时候会将分析窗口关闭，所以直接分析窗体为空
            fCount = fm.dfm.formTrendList.Count;
            // Trends are visited from last to first with the count taken before the loop, so
            // trends appended by coypFormToReport are not revisited.
            for (int i = fCount - 1; i >= 0; i--)
            {
                MileRex.Component.FormTrend fTrend = fm.dfm.formTrendList[i];
                // A trend is copied when it has no analysis form or its analysis form has
                // ca.m_adCount of 1 or less, and, if it has a help panel, none of that panel's
                // selected analysis forms exceeds 1; anything else is skipped.
                if (fTrend.fAnalysis == null || fTrend.fAnalysis.ca.m_adCount <= 1)
                {
                    // 循环拷贝图谱与分析窗口的关系
                    if (fTrend.userControl_panel_trendHelp != null)
                    {
                        // 标记趋势图是否所关联的分析窗体关闭
                        bool isClose = false;
                        foreach (FormAnalysis formAnalysis in fTrend.userControl_panel_trendHelp.list_fAnalysis_select)
                        {
                            // 不创建融合图像的 趋势图
                            if (formAnalysis.ca.m_adCount > 1)
                            {
                                isClose = true;
                                break;
                            }
                        }
                        if (isClose)
                        {
                            continue;
                        }
                    }
                    // The trend copy resolves its analysis forms through getTargFormAnalysis,
                    // which reads the map filled in pass two, so this pass must come after it.
                    coypFormToReport(fTrend);
                    continue;
                }
                // 不创建关闭窗体后的趋势图
            }
            // The map is dropped once trends are copied; clearRedoUndoHistroy(true) then runs on
            // the history that openReportFile and openReortCCDFile added to during these passes.
            fm.dfm.formList_formList = null;
            fm.proFunction.clearRedoUndoHistroy(true);
        }

        /// <summary>
        /// 拷贝当前软件开启的分析窗体到报告窗口（不能直接移动过去，如果移动之后，会导致正常打开分析窗口时，dfm.fAnalysis_origin对象所指向报告窗口移动之后的分析窗口对象，自动创建表格对象时会有问题）
        /// </summary>
        /// <param name="origin">原始视频窗体对象</param>
        /// <returns>视频拷贝窗体对象</returns>
        public FormAnalysis coypFormToReport(FormAnalysis origin)
        {
            string unique_path;
            string[] file_paths;
            FormAnalysis fAnalysisCopy;
            try
            {
                // The copy is made by reopening the original's file through openSatFiles with 0 as
                // the second argument. fAnalysis_origin is set first because openReportFile reads
                // it and, when set, uses the original's clamped location for the container.
                unique_path = origin.dcl.fileFullName;
                file_paths = new string[] { unique_path };
                // 重写对视频进行复制的触发方式，将打开视频分析的文件名直接作为参数传入openSatFiles，按照正常的逻辑打开，不然会导致觉得打开方式是第一次分析有多趋势被改变
                fm.dfm.fAnalysis_origin = origin;
                // A missing source file yields null, which callers check before opening or
                // mapping; the finally block still clears fAnalysis_origin on this path.
                if (!System.IO.File.Exists(unique_path))
                {
                    // 删除报告时，原始分析窗体对象可能被删除，那么复制失败的操作，应该直接忽略，而不是继续进行复制
                    return null;
                }
                fm.proFunction.openSatFiles(file_paths, 0);
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
            finally
            {
                fm.dfm.fAnalysis_origin = null;
            }
            // The copy is taken as the last entry of formsList, which depends on openSatFiles
            // appending the new form there.
            fAnalysisCopy = fm.dfm.formsList[fm.dfm.formsList.Count - 1];
            return fAnalysisCopy;
        }

        /// <summary>
        /// 拷贝视频文件
        /// </summary>
        /// <param name="origin">拷贝对象</param>
        /// <returns>拷贝对象</returns>
        public FormCCDPLAY coypFormToReport(FormCCDPLAY origin)
        {
            // Returns null when the source file is gone, before anything is opened.
            string unique_path = origin.dcl.fileFullName;
            string[] file_paths = new string[] { unique_path };
            if (!System.IO.File.Exists(unique_path))
            {
                return null;
            }
            // 按照以前的逻辑，如果是按分析方式打开，会导致 优化页面 的 分析窗体 成为默认 保存 的 分析窗体
            short unMerge = 0;
            FormCCDPLAY fCCDCopy;
            int imageType = origin.imageType;
            // imageType 6 passes 1 as openSatFiles' second argument instead of 0.
            if (imageType == 6)
            {
                // imageHeigth 为120 则调用openSatFiles，已经处理，就不用在调用openMergeSatFiles进行处理
                unMerge = 1;
            }
            fm.proFunction.openSatFiles(file_paths, unMerge);
            // The new video form is the last one in formCCDList; CopyFormAnalysisValue is called
            // with the original and that form, and its result is what this method returns.
            fCCDCopy = fm.formCCDList[fm.formCCDList.Count - 1];
            return fm.proFunction.CopyFormAnalysisValue(origin, fCCDCopy);
        }

        /// <summary>
        /// 复制趋势图
        /// </summary>
        /// <param name="origin">复制趋势图源</param>
        public MileRex.Component.FormTrend coypFormToReport(MileRex.Component.FormTrend origin)
        {
            // fTrend stays null for the channel 1 path and for any m_ChannelFlag other than 1 or
            // 2, so only the channel 2 path returns the new trend.
            MileRex.Component.FormTrend fTrend = null;
            Point location = new Point();
            // With a report open the location is clamped to the report panel, which also moves
            // origin; otherwise origin's location is reused unchanged.
            if (fm.fReport != null)
            {
                ReportPanel parPanel = fm.fReport.reportPanel;
                location = setFormLocation(origin, parPanel);
            }
            else
            { //禁止在clone状态下进行设置位置
                location = origin.Location;
            }
            // 扫描图谱还是 DL分析趋势图
            switch (origin.m_ChannelFlag)
            {
                // Channel 1 draws the chart on the mapped copy of the analysis form, then copies
                // the data set into the newest entry of formTrendList.
                case 1:
                    FormAnalysis fAnalysis = getTargFormAnalysis(origin.fAnalysis);
                    string chartSn = origin.chartSn;
                    fm.TFun.drawChartTrend(fAnalysis, chartSn, location, (short)origin.m_ChartFlag, origin);
                    fm.aFunction.copyFormTrendData(origin, fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1]);
                    break;
                case 2:
                    // Channel 2 builds a new D trend, sets its graph type and temperature unit,
                    // copies selections and list items through copyFormTrend, draws it, places it
                    // at origin's location and embeds it through openReportFormTrend.
                    fTrend = fm.TFun.creatFormTrend_D(location, (short)origin.m_ChartFlag);
                    fTrend.drawTools.SetGraphType((short)origin.m_ChartFlag);
                    fTrend.drawTools.SetTemperatureUnit(fm.dfm.tempFormat);
                    copyFormTrend(origin, fTrend);
                    fTrend.getDataDrawImage();
                    fTrend.StartPosition = FormStartPosition.Manual;
                    fTrend.Location = origin.Location;
                    fm.aFunction.openReportFormTrend(fTrend);
                    fTrend.Show();
                    break;
            }
            return fTrend;
        }


        /// <summary>
        /// 复制 全程趋势分析窗口
        /// </summary>
        /// <param name="fWTrend1"> 全程趋势效果分析窗口</param>
        /// <returns>全程趋势效果分析窗口拷贝</returns>
        public FormWholeTrend coypFormToReport(FormWholeTrend fWTrend1)
        {
            FormWholeTrend fWholeTrend = null;
            // getTargFormAnalysis reads formList_formList, so the map must exist here. The copy is
            // bound to the mapped form, registered in formWTrendList, filled from the original's
            // image data, embedded, titled with that form's text plus the localized label, and
            // brought to the top.
            FormAnalysis fAyalysis = getTargFormAnalysis(fWTrend1.fAnalysis);
            fWholeTrend = new FormWholeTrend(fAyalysis);
            fm.dfm.formWTrendList.Add(fWholeTrend);
            fWholeTrend.initWholeImageData(fWTrend1);
            openReportWholeFormTrend(fWholeTrend);
            fWholeTrend.Text = fAyalysis.Text + " " + fm.ds.sysytemsurpluslang("wholeTrend", fm.dfm.systemLanguage);
            SetMeTop(fWholeTrend);
            fWholeTrend.Show();
            return fWholeTrend;
        }


        /// <summary>
        /// Copy趋势图所关注分析窗口的信息
        /// </summary>
        /// <param name="oriTrend">需要Copy的信息</param>
        /// <param name="tarTrend">被Copy的信息对象</param>
        public MileRex.Component.FormTrend copyFormTrend(MileRex.Component.FormTrend oriTrend, MileRex.Component.FormTrend tarTrend)
        {
            // Chart and channel flags always carry over; what else is copied depends on the
            // channel.
            tarTrend.m_ChannelFlag = oriTrend.m_ChannelFlag;
            tarTrend.m_ChartFlag = oriTrend.m_ChartFlag;
            if (1 == oriTrend.m_ChannelFlag)
            {
                // Channel 1 also copies the axis count and pixel flag.
                tarTrend.axisCount = oriTrend.axisCount;
                tarTrend.m_pixelFlag = oriTrend.m_pixelFlag;
            }
            // 图谱为D分析类型
            if (2 == oriTrend.m_ChannelFlag)
            {
                // Channel 2 remaps each selected analysis form to its report copy; forms without a
                // map entry are added as they are.
                foreach (FormAnalysis fAnalysis in oriTrend.userControl_panel_trendHelp.list_fAnalysis_select)
                {
                    tarTrend.userControl_panel_trendHelp.list_fAnalysis_select.Add(getTargFormAnalysis(fAnalysis));
                }
                // Chart sns are copied unchanged, since they are not tied to a particular form.
                foreach (string chartSn in oriTrend.userControl_panel_trendHelp.list_ChartSn)
                {
                    tarTrend.userControl_panel_trendHelp.list_ChartSn.Add(chartSn);
                }
                // 基于温度煤质图的趋势 运输带温度
                if (oriTrend.userControl_panel_trendHelp.fAnalysis_T != null)
                {
                    // The temperature reference form is remapped only when one is set.
                    tarTrend.userControl_panel_trendHelp.fAnalysis_T = getTargFormAnalysis(oriTrend.userControl_panel_trendHelp.fAnalysis_T);
                }
                foreach (ListViewItem listViewItem in oriTrend.userControl_panel_trendHelp.list_listView_data)
                {
                    // Each list item is cloned so the target owns a separate item; its Tag is read
                    // as chartSn|formSn.
                    ListViewItem ltemp = (ListViewItem)(listViewItem.Clone());
                    tarTrend.userControl_panel_trendHelp.list_listView_data.Add(ltemp);
                    // For a Tag "C1|F7", index is 2, chartSn is Substring(0, 2) = "C1" and the
                    // form sn is Substring(3, 5 - 2 - 1) = "F7". A Tag with no '|' gives index -1,
                    // and Substring throws.
                    int index = ltemp.Tag.ToString().IndexOf('|');
                    string chartSn = getSn(ltemp.Tag, 0, index);
                    string orifAnalysis_Sn = getSn(ltemp.Tag, index + 1, ltemp.Tag.ToString().Length - index - 1);
                    // The original form is found by its sn and mapped to its copy; the copy's
                    // formSn then replaces every occurrence of the old sn in the cloned Tag.
                    FormAnalysis oriFAnayliss = fm.proFunction.getFormAnalysis(orifAnalysis_Sn);
                    oriFAnayliss = getTargFormAnalysis(oriFAnayliss);
                    string tarfAnalysis_Sn = oriFAnayliss.formSn;
                    ltemp.Tag = ltemp.Tag.ToString().Replace(orifAnalysis_Sn, tarfAnalysis_Sn);
                    // getDataType returns the data flag and may change chartSn through ref before
                    // values are fetched with it.
                    short m_DataFlag = tarTrend.userControl_panel_trendHelp.getDataType(ltemp.Text, ref chartSn);
                    float[] fArray;
                    // The value array follows the chart flag: flag 0 and unknown flags get one
                    // value, flag 3 gets three, and flag 2 reads real values from the mapped form
                    // for this chart.
                    switch (tarTrend.m_ChartFlag)
                    {
                        case 0:
                            fArray = new float[1];
                            break;
                        case 3:
                            fArray = new float[3];
                            break;
                        case 2:
                            fArray = tarTrend.userControl_panel_trendHelp.getDataItem(oriFAnayliss, chartSn);
                            break;
                        default:
                            fArray = new float[1];
                            break;
                    }
                    // The item is rebuilt from the array, a line is added in its color, and that
                    // color is then passed to deleteColorItem.
                    tarTrend.userControl_panel_trendHelp.creatListViewItems(fArray, ltemp, m_DataFlag);
                    tarTrend.drawTools.AddLine(ltemp.ForeColor);
                    tarTrend.userControl_panel_trendHelp.deleteColorItem(ltemp.ForeColor);
                }
            }
            return tarTrend;
        }

        /// <summary>
        /// 复制趋势图的数据信息
        /// </summary>
        /// <param name="oriTrend">原来的趋势图对象</param>
        /// <param name="tarTrend">复制的趋势图对象</param>
        public void copyFormTrendData(MileRex.Component.FormTrend oriTrend, MileRex.Component.FormTrend tarTrend)
        {
            // Nothing is copied when either data set is null; otherwise CopyValue is called with
            // the original's data set and the target's.
            if (null == tarTrend.usreContorl_panel_trend.dataTrendSet || null == oriTrend.usreContorl_panel_trend.dataTrendSet)
            {
                return;
            }
            // 复制图谱的信息
            fm.proFunction.CopyValue(oriTrend.usreContorl_panel_trend.dataTrendSet, tarTrend.usreContorl_panel_trend.dataTrendSet);
        }

        /// <summary>
        /// 返回Tag标签的值
        /// </summary>
        /// <param name="tag">标签对象</param>
        /// <param name="startIndex">起始位置</param>
        /// <param name="length">长度</param>
        /// <returns>relTag标签得到的值</returns>
        public string getSn(Object tag, int startIndex, int length)
        {
            // The tag is converted with ToString, so a null tag throws; startIndex and length must
            // lie within that string or Substring throws ArgumentOutOfRangeException.
            string tagS = tag.ToString();
            return tagS.Substring(startIndex, length);
        }

        /// <summary>
        /// 将大视频窗体包含 附属的 分析窗体设置为 报告中对应的视频附属的 分析窗体
        /// </summary>
        /// <param name="fAnalysis">视频附属 分析窗体</param>
        /// <param name="fCCD">视频附属 分析窗体 对应的视频窗体</param>
        public void moveFuseForm(FormAnalysis fAnalysis, FormCCDPLAY fCCD)
        {
            // Setting Parent moves the analysis form into the video's subwindow panel and out of
            // its previous parent's controls.
            fAnalysis.Parent = fCCD.UC_subWin.panel_subwin;
        }

        /// <summary>
        /// 根据拷贝以前分析窗体得到，拷贝后分析窗体
        /// </summary>
        /// <param name="origin">拷贝以前的分析窗体</param>
        /// <returns>拷贝后分析窗体</returns>
        public FormAnalysis getTargFormAnalysis(FormAnalysis origin)
        {
            // A null form passes straight through as null.
            if (null == origin)
            {
                return origin;
            }
            // formList_formList must be non-null here. A form with no map entry, such as a play
            // mode 6 form placed directly, is returned itself, so callers can use the result for
            // copied and uncopied forms alike.
            if (!fm.dfm.formList_formList.ContainsKey(origin.formSn))
            {
                return origin;
            }
            string tagFormSn = fm.dfm.formList_formList[origin.formSn];
            // The copy is found by a linear search of formsList for the mapped sn; if it is no
            // longer listed, null is returned.
            foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
            {
                if (fAnalysis.formSn == tagFormSn)
                {
                    return fAnalysis;
                }
            }
            return null;
        }

        /// <summary>
        /// 打开融合图像，并在视频上显示出来
        /// </summary>
        /// <param name="fAnalysis">被融合图像</param>
        public void openMergeIR(FormAnalysis fAnalysis)
        {
            // The form's subwindow buffer is initialized with scale 1 before the form becomes a
            // child of the video's subwindow panel.
            FormCCDPLAY fCCD = fAnalysis.fCCDPlay;
            fAnalysis.initBufferSubWin(1f, true);
            fCCD.UC_subWin.panel_subwin.Controls.Add(fAnalysis);
        }

        /// <summary>
        /// 更新在视频上的分析窗体
        /// </summary>
        public void upDateMergeForm(FormAnalysis fAnalysis, FormCCDPLAY fCCD)
        {
            // 如果分析窗体是 160 * 120 则图像会发生畸变
            if (fAnalysis.dcl.imageWidth == 160 && fAnalysis.dcl.imageHeight == 120)
            {
                // Only a 160x120 image takes this path: the overlay region at comp size is read
                // into a 24-bit buffer, loaded into a bitmap, scaled to 160x120 and sent back.
                Size s = new Size(fAnalysis.dcl.imageWidth, fAnalysis.dcl.imageHeight);
                int compWidth = fAnalysis.dcl.compWidth;
                int compHeight = fAnalysis.dcl.compHeight;
                // Rows are padded to 4 bytes as in a 24bpp GDI+ bitmap: for compWidth 161, 161 *
                // 24 + 31 = 3895, shifting right by 5 gives 121 and left by 2 gives 484 bytes, one
                // more than the 483 bytes of pixels.
                int stride = ((compWidth * 24 + 31) >> 5) << 2;
                Bitmap bitMap = new Bitmap(compWidth, compHeight);
                // The same buffer later receives the 160x120 result, whose 480-byte rows total
                // 57,600 bytes, so compWidth and compHeight must make the buffer at least that
                // large.
                byte[] buf = new byte[stride * compHeight];
                if ((bitMap != null) && (buf != null))
                {
                    // 获取视频上分析窗体的图像，
                    LanlaBex.OverLay_MelviRix_adjust_Rect_GetData(fAnalysis.formIndex, fCCD.formIndex, buf, fAnalysis.Location.X, fAnalysis.Location.Y,
                        fAnalysis.Location.X + compWidth, fAnalysis.Location.Y + compHeight);
                    Rectangle r = new Rectangle(0, 0, compWidth, compHeight);
                    // LockBits with the same 24bpp format yields a scan line stride equal to the
                    // computed one, so the raw copy lines up row by row.
                    BitmapData bits = bitMap.LockBits(r, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                    IntPtr ptr = bits.Scan0;
                    Marshal.Copy(buf, 0, ptr, stride * compHeight);
                    bitMap.UnlockBits(bits);
                    // FuncReSizeImgToBuf overwrites the start of buf with the 160x120 pixels
                    // before they are passed to OverLay_MelviRix_adjust_Rect_Buf with the full
                    // image rectangle.
                    FuncReSizeImgToBuf(bitMap, s, buf);
                    LanlaBex.OverLay_MelviRix_adjust_Rect_Buf(fAnalysis.formIndex, buf, 5, 0, 0, fAnalysis.dcl.imageWidth - 1, fAnalysis.dcl.imageHeight - 1);
                }
            }
            else
            {
                // Other sizes pass the rectangle from the form's location to location plus image
                // size straight to OverLay_MelviRix_adjust_Rect.
                LanlaBex.OverLay_MelviRix_adjust_Rect(fAnalysis.formIndex, fCCD.formIndex, 5, fAnalysis.Location.X, fAnalysis.Location.Y, fAnalysis.Location.X + fAnalysis.dcl.imageWidth, fAnalysis.Location.Y + fAnalysis.dcl.imageHeight);
            }
            // Both paths end with OverLay_Ir_Position at 0,0 and NeedPaint for the form's index.
            LanlaBex.OverLay_Ir_Position(fAnalysis.formIndex, 0, 0);
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// 得到缩放变量
        /// </summary>
        /// <param name="original">原始图像</param>
        /// <param name="size">需要改变的大小</param>
        /// <param name="buf">放置备份数据</param>
        public void FuncReSizeImgToBuf(Bitmap original, Size size, byte[] buf)
        {
            // The target is cleared to white and a clone of the source is drawn stretched over the
            // whole target, measured in pixels.
            Bitmap resultBitmap = new Bitmap(size.Width, size.Height);
            Bitmap backupBitmap = (Bitmap)original.Clone();
            Graphics g = Graphics.FromImage(resultBitmap);
            g.Clear(Color.White);
            g.DrawImage(backupBitmap, new Rectangle(0, 0, size.Width, size.Height), 0, 0, original.Size.Width, original.Size.Height, GraphicsUnit.Pixel);// 画出以矩阵四个为顶点的四边形
            g.Dispose();
            Rectangle rect = new Rectangle(0, 0, resultBitmap.Width, resultBitmap.Height);
            BitmapData bits = resultBitmap.LockBits(rect, ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            IntPtr ptr = bits.Scan0;
            // All padded rows are copied out: for 160x120 that is 480 * 120 = 57,600 bytes, so buf
            // must be at least that long.
            Marshal.Copy(ptr, buf, 0, ((size.Width * 24 + 31) >> 5 << 2) * size.Height);
            resultBitmap.UnlockBits(bits);
        }

        /// <summary>
        /// 打开报告编辑界面的文件
        /// </summary>
        /// <param name="fAnalysis">打开文件</param>
        public void openReportFile(FormAnalysis fAnalysis)
        {
            // 子窗口大小调整与单独打开文件大小一致，否则会导致 area的位置开辟的不对
            // 将全局的屏幕大小设置到打开的 分析和图像窗口中
            fm.proFunction.resertFormSizes(fAnalysis, new Size(fAnalysis.dcl.screenWidth, fAnalysis.dcl.screenheight));
            // 避免编辑完文件后，再次点击 编辑报表 会重复（未关闭的报表，保留的打开窗口）打开之前的 报表形式
            if (fm.IsReport)
            {
                // In report mode the form stops being top-level and becomes a borderless child of
                // the report panel, with its subwindow anchored on all four sides.
                fAnalysis.TopLevel = false;
                ReportPanel parPanel = fm.fReport.reportPanel;
                fAnalysis.Parent = parPanel;
                // For play mode 6, myPanelResizeFlag is cleared while the border and anchor change
                // and is set again afterward.
                if (fAnalysis.dcl.playMode == 6u)
                {
                    fAnalysis.myPanelResizeFlag = false;
                }
                fAnalysis.FormBorderStyle = FormBorderStyle.None;
                fAnalysis.panel_analysis.BorderStyle = BorderStyle.None;
                fAnalysis.panel_subwin.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
                if (fAnalysis.dcl.playMode == 6u)
                {
                    fAnalysis.myPanelResizeFlag = true;
                }
                // The form is added to list_FormAnalysisList only once, even if it is placed
                // again.
                if (!fm.fReport.reportPanel.list_FormAnalysisList.Contains(fAnalysis))
                {
                    fm.fReport.reportPanel.list_FormAnalysisList.Add(fAnalysis);
                }
                MyPanel panelContainer = createFormPanel(parPanel);
                panelContainer.Tag = "MyPanel_fAnalysis";
                DragControl dc = new DragControl(panelContainer);
                // 报表中窗体的座标，先按原始位置摆放，
                if (fm.templetFun != null)
                {
                    // With a templet open the saved channelLastPoint is used; otherwise the form's
                    // own clamped location, replaced by the original's when coypFormToReport has
                    // set fAnalysis_origin.
                    panelContainer.Location = fAnalysis.dcl.channelLastPoint;
                }
                else
                {
                    panelContainer.Location = setFormLocation(fAnalysis, parPanel);
                    // 避免拷贝的窗体和原始窗体在一个位置
                    if (null != fm.dfm.fAnalysis_origin)
                    {
                        panelContainer.Location = setFormLocation(fm.dfm.fAnalysis_origin, parPanel);
                    }
                }
                // The container's final Tag is the form itself, which deleteFormAnalysisPanel
                // matches by reference.
                panelContainer.Tag = fAnalysis;
                // 加四个像素是因为有+3 的坐标位置，并且myPanel的padding为3、
                panelContainer.Width = fAnalysis.Width + 4;
                panelContainer.Height = fAnalysis.Height + 4;
                panelContainer.Controls.Add(fAnalysis);
                fAnalysis.Location = new Point(0, 0);
                fAnalysis.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
                fAnalysis.panel_subwin.Tag = "form_fAnalysis";
                // Centering leaves a 2-pixel margin: a 300x200 form in a 304x204 container gets
                // Left (304 - 300) / 2 = 2 and Top 2.
                fAnalysis.Left = (panelContainer.Width - fAnalysis.Width) / 2;
                fAnalysis.Top = (panelContainer.Height  - fAnalysis.Height) / 2;
                // The subwindow panel gets its own DragControl, with _fm set, in addition to the
                // one on the container.
                DragControl subWinDrag = new DragControl(fAnalysis.panel_subwin);
                subWinDrag._fm = fm;
                // 增加UndoRedo管理
                initUndoRedoManager("Add fAnalysis", parPanel, panelContainer);
            }
            else
            {
                // Outside report mode the form is just an MDI child of fm, and IRW saving is
                // enabled once such a form is open.
                fAnalysis.MdiParent = fm;
                if (fm.menuItem_file_saveIRW.Enabled == false)
                {
                    fm.menuItem_file_saveIRW.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 初始化UndoRedo管理
        /// </summary>
        public void initUndoRedoManager(string startName, ReportPanel reportPanel, MyPanel myPanel)
        {
            // 增加UndoRedo管理
            UndoRedoManager.Start(startName);
            // The panel is added to listUnDoRedo_MyPanel between Start and Commit, so the addition
            // is recorded as one step named startName; the list is created on first use inside the
            // same transaction.
            if (fm.fReport.reportPanel.listUnDoRedo_MyPanel == null)
            {
                fm.fReport.reportPanel.listUnDoRedo_MyPanel = new UndoRedoList<MyPanel>();
            }
            fm.fReport.reportPanel.listUnDoRedo_MyPanel.Add(myPanel);
            UndoRedoManager.Commit();
        }

        /// <summary>
        /// 打开报告编辑界面的视频文件
        /// </summary>
        /// <param name="fCCD">打开文件</param>
        public void openReortCCDFile(FormCCDPLAY fCCD)
        {
            if (fm.IsReport)
            {
                // Unlike openReportFile, no location is set here; callers such as
                // moveToReportPreview position the container afterward.
                fCCD.TopLevel = false;
                ReportPanel parPanel = fm.fReport.reportPanel;
                // 不能使用Fill ， 否则会导致 以前得到的panelContainer得到的座标  与ccd的座标全部一致，图谱位置 刷新的时候marShal会出错
                fCCD.Dock = DockStyle.None;
                fCCD.Parent = parPanel;
                fCCD.FormBorderStyle = FormBorderStyle.None;
                fCCD.panel_CCDPLAY.BorderStyle = BorderStyle.None;
                // The video form is added to list_FormCCFList only once.
                if (!fm.fReport.reportPanel.list_FormCCFList.Contains(fCCD))
                {
                    fm.fReport.reportPanel.list_FormCCFList.Add(fCCD);
                }
                // Width is capped at 795 and height at 1100 before the form goes into the
                // container.
                MyPanel panelContainer = createFormPanel(parPanel);

                //  避免第一次打开的时候，屏幕按照160 * 120 调整后，再按照视频板块的大小进行调整，导致视频大小变化
                if (fCCD.Width > 795)
                {
                    fCCD.Width = 795;
                }
                if (fCCD.Height > 1100)
                {
                    fCCD.Height = 1100;
                }

                // The container's Tag is the video form, which deleteFormCCDPanel matches; docking
                // to Fill afterward makes the container's size govern the form's.
                panelContainer.Tag = fCCD;
                DragControl dc = new DragControl(panelContainer);
                panelContainer.Controls.Add(fCCD);
                fCCD.Dock = DockStyle.Fill;
                fCCD.UC_subWin.panel_subwin.Tag = "form_fCCD";
                // The subwindow drag handler is attached on the first embedding, tracked by
                // moveInitFlag; with a templet open a new one is attached every time.
                if (!fCCD.UC_subWin.moveInitFlag || fm.templetFun != null)  //在打开Templet文件的时候，开始初始化拖拽控件
                {
                    DragControl subWinDrag = new DragControl(fCCD.UC_subWin.panel_subwin);
                    subWinDrag._fm = fm;
                    subWinDrag._formPanel = fCCD.UC_subWin.panel_subwin;
                    fCCD.UC_subWin.moveInitFlag = true;
                }
                // 处理第一次打开融合图像报告的情况
                if (fCCD.overLayFlag)
                {
                    // An overlay video records an undo step only once completeFlag is set; a
                    // non-overlay video always records one.
                    if (fCCD.completeFlag)
                    {
                        initUndoRedoManager("Add fCCD", parPanel, panelContainer);
                    }
                }
                else
                {
                    initUndoRedoManager("Add fCCD", parPanel, panelContainer);
                }
            }
            else
            {
                fCCD.MdiParent = fm;
                if (fm.menuItem_file_saveIRW.Enabled == false)
                {
                    fm.menuItem_file_saveIRW.Enabled = true;
                }
            }
        }


        /// <summary>
        /// 初始化报告分析趋势图信息
        /// </summary>
        /// <param name="fTrend">报告趋势图对象</param>
        public void openReportFormTrend(MileRex.Component.FormTrend fTrend)
        {
            if (fm.IsReport)
            {
                // The trend becomes a borderless child of the report panel and is added to
                // list_FormTrendList.
                fTrend.TopLevel = false;
                // 设置分析趋势图显示到报告对象
                ReportPanel parPanel = fm.fReport.reportPanel;
                fTrend.Parent = parPanel;
                fTrend.FormBorderStyle = FormBorderStyle.None;
                // 记录已经存在的分析趋势图到一个容器中
                fm.fReport.reportPanel.list_FormTrendList.Add(fTrend);
                // 创建一个 Panel对象容器，放置 分析窗口的趋势图对象
                MyPanel panelContainer = createFormPanel(parPanel);
                // The container is placed at the trend's clamped location and made 3 pixels larger
                // each way, and the trend fills it.
                panelContainer.Location = setFormLocation(fTrend, parPanel);
                panelContainer.Tag = fTrend;
                panelContainer.Width = fTrend.Width + 3;
                panelContainer.Height = fTrend.Height + 3;
                panelContainer.Controls.Add(fTrend);
                fTrend.Dock = DockStyle.Fill;
                // 初始化panelContainer容器
                fTrend.usreContorl_panel_trend.trendPanel.Tag = "trend";
                // Dragging is attached to the inner trend panel, tagged "trend", not to the
                // container.
                DragControl dc = new DragControl(fTrend.usreContorl_panel_trend.trendPanel);
                // 增加UndoRedo管理
                initUndoRedoManager("Add fTrend", parPanel, panelContainer);
            }
            else
            {
                // Outside report mode the trend is only made an MDI child of fm.
                fTrend.MdiParent = fm;
            }
        }


        /// <summary>
        /// 初始化 报告 全程趋势分析图信息
        /// </summary>
        /// <param name="fWholeTrend">报告 全程趋势图对象</param>
        public void openReportWholeFormTrend(FormWholeTrend fWholeTrend)
        {
            if (fm.IsReport)
            {
                // The whole trend becomes a borderless child of the report panel, with its trend
                // panel anchored on all sides, and is added to list_FormWholeTrendList.
                fWholeTrend.TopLevel = false;
                // 设置全程分析趋势图显示到报告对象
                ReportPanel parPanel = fm.fReport.reportPanel;
                fWholeTrend.Parent = parPanel;
                fWholeTrend.FormBorderStyle = FormBorderStyle.None;
                fWholeTrend.panel_FormTrend.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
                // 记录已经存在的全程分析趋势图到一个容器中
                fm.fReport.reportPanel.list_FormWholeTrendList.Add(fWholeTrend);
                // 创建一个 Panel对象容器，放置 分析窗口的趋势图对象
                MyPanel panelContainer = createFormPanel(parPanel);
                panelContainer.Location = setFormLocation(fWholeTrend, parPanel);
                panelContainer.Tag = fWholeTrend;
                // Unlike the trend chart, the container itself is draggable, and so are the
                // whole-frame and part-frame info panels, both tagged "trend".
                DragControl dc = new DragControl(panelContainer);
                panelContainer.Width = fWholeTrend.Width + 3;
                panelContainer.Height = fWholeTrend.Height + 3;
                panelContainer.Controls.Add(fWholeTrend);
                fWholeTrend.Dock = DockStyle.Fill;
                // 初始化panelContainer容器
                fWholeTrend.panel_wholeFramInfo.Tag = "trend";
                fWholeTrend.panel_partFrameInfo.Tag = "trend";
                DragControl wholeFrameDrag = new DragControl(fWholeTrend.panel_wholeFramInfo);
                DragControl partFrameDrag = new DragControl(fWholeTrend.panel_partFrameInfo);
                // 增加UndoRedo管理
                initUndoRedoManager("Add fWTrend", parPanel, panelContainer);
            }
            else
            {
                fWholeTrend.MdiParent = fm;
            }
        }

        /// <summary>
        /// 创建面板对象
        /// </summary>
        /// <param name="reportPanel">父窗体</param>
        /// <returns>放置 分析趋势图的 容器</returns>
        public MyPanel createFormPanel(ReportPanel reportPanel)
        {
            // The container goes into fm.fReport.reportPanel.list_MyPanel, the list the delete
            // methods search, while it is added to the reportPanel argument's controls; every call
            // in this file passes that same panel.
            MyPanel panelContainer = new MyPanel(fm);
            fm.fReport.reportPanel.list_MyPanel.Add(panelContainer);
            // A GUID suffix gives every container a distinct Name.
            panelContainer.Name = "panelContainer" + Guid.NewGuid().ToString();
            panelContainer.Padding = new Padding(3);
            reportPanel.Controls.Add(panelContainer);
            // Child index 0 puts the new container at the front of the z-order, and SetMeTop is
            // then called on it.
            reportPanel.Controls.SetChildIndex(panelContainer, 0);
            SetMeTop(panelContainer);
            return panelContainer;
        }

        /// <summary>
        /// 设置窗体的座标
        /// </summary>
        /// <param name="formObject">窗体对象</param>
        /// <param name="parPanel">父对象</param>
        /// <returns>设置后的座标</returns>
        public Point setFormLocation(object formObject, ReportPanel parPanel)
        {
            // formObject must be a Form; anything else becomes null through the as cast and throws
            // at iForm.Top.
            System.Windows.Forms.Form iForm = formObject as System.Windows.Forms.Form;
            int y = iForm.Top;
            int x = iForm.Left;
            // reX and reY are the overhang past the right and bottom edges. For a panel 800 wide
            // and a form at Left 700 with Width 200, reX is 100 and x becomes 600, so the form's
            // right edge meets the panel's.
            int reX = x + iForm.Width - parPanel.Width;
            int reY = y + iForm.Height - parPanel.Height;
            // 超出右边界 && 超出下边界
            if (x + iForm.Width > parPanel.Width)
            {
                x = x - reX;
            }
            if (y + iForm.Height > parPanel.Height)
            {
                y = y - reY;
            }
            // Only right and bottom overhang is corrected; a negative position stays, and a form
            // wider than the panel ends at a negative x. The form itself is moved to the result as
            // well as the point being returned.
            iForm.Top = y;
            iForm.Left = x;
            return new Point(x, y);
        }


        /// <summary>
        /// 删除报告中的图谱窗体 信息
        /// </summary>
        /// <param name="tag">分析趋势图 分析图像 分析截图 的 标记值</param>
        public void deleteFormPanel(object tag)
        {
            // Containers are matched by reference on Tag, which holds the object set when the
            // container was built.
            foreach (MyPanel iPanel in fm.fReport.reportPanel.list_MyPanel)
            {
                if (iPanel.Tag == tag)
                {
                    // The loop stops right after removing from list_MyPanel, since continuing a
                    // foreach over a changed list would throw.
                    fm.fReport.reportPanel.Controls.Remove(iPanel);
                    fm.fReport.reportPanel.list_MyPanel.Remove(iPanel);
                    // 增加UndoRedo管理
                    if (fm.fReport.reportPanel.listUnDoRedo_MyPanel != null)
                    {
                        // Removal from listUnDoRedo_MyPanel is recorded as an undo step only when
                        // that list exists.
                        UndoRedoManager.Start("remove panel");
                        fm.fReport.reportPanel.listUnDoRedo_MyPanel.Remove(iPanel);
                        UndoRedoManager.Commit();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 删除报告中的视频窗体 信息
        /// </summary>
        /// <param name="tag">分析趋势图 分析图像 分析截图 的 标记值</param>
        public void deleteFormCCDPanel(object tag)
        {
            // tag must be a FormCCDPLAY; the cast throws for anything else.
            FormCCDPLAY fCCD = (FormCCDPLAY)tag;
            foreach (MyPanel iPanel in fm.fReport.reportPanel.list_MyPanel)
            {
                if (iPanel.Tag == tag)
                {
                    fm.fReport.reportPanel.Controls.Remove(iPanel);
                    fm.fReport.reportPanel.list_MyPanel.Remove(iPanel);
                    // 注意加载CCD是时候的顺序，如果文件打开瞬时将视频关闭，此时触发deleteFormCCDPanel，会导致dcl.overLayFlag仍然为yes
                    if (fCCD.completeFlag)
                    {
                        // No undo step is recorded while reportView is running an Undo or Redo, so
                        // replayed removals add no new history; videos without completeFlag never
                        // record one.
                        if (fm.reportView.m_Type != CommandDoneType.Undo
                            && fm.reportView.m_Type != CommandDoneType.Redo)
                        {
                            // 增加UndoRedo管理
                            UndoRedoManager.Start("remove panel");
                            fm.fReport.reportPanel.listUnDoRedo_MyPanel.Remove(iPanel);
                            UndoRedoManager.Commit();
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 删除报告中的分析窗体 信息
        /// </summary>
        /// <param name="tag">分析趋势图 分析图像 分析截图 的 标记值</param>
        public bool deleteFormAnalysisPanel(object tag)
        {
            // 删除的时候判断是否存在 依附这个窗体的 分析趋势图 或者 表格
            bool existFormTrendFlag = false;
            bool existDataGridFlag = false;
            bool existFlag = false;
            // Returns true when the removed form still has a trend or data grid depending on it,
            // and false when no container matches.
            foreach (MyPanel iPanel in fm.fReport.reportPanel.list_MyPanel)
            {
                if (iPanel.Tag == tag)
                {
                    fm.fReport.reportPanel.Controls.Remove(iPanel);
                    fm.fReport.reportPanel.list_MyPanel.Remove(iPanel);
                    // tag must be a FormAnalysis for these checks; the cast throws otherwise.
                    existFormTrendFlag = checkFormAnalysisExistFormTrend((FormAnalysis)tag);
                    existDataGridFlag = checkFormAnalysisExistDataGrid((FormAnalysis)tag);
                    if (existFormTrendFlag || existDataGridFlag)
                    {
                        existFlag = true;
                    }
                    // 增加UndoRedo管理
                    if (fm.reportView.m_Type != CommandDoneType.Undo
                        && fm.reportView.m_Type != CommandDoneType.Redo)
                    {
                        // When dependents exist, Start is called without Commit, so the
                        // transaction is still open when this method returns; otherwise the
                        // removal is committed as a single step.
                        UndoRedoManager.Start("remove panel");
                        fm.fReport.reportPanel.listUnDoRedo_MyPanel.Remove(iPanel);
                        // 此处不能增加融合分析窗体的Commit操作
                        if (!existFlag)
                        {
                            UndoRedoManager.Commit();
                        }
                    }
                    // Returning inside the loop means list_MyPanel is not enumerated again after
                    // it was changed.
                    return existFlag;
                }
            }
            return existFlag;
        }

        /// <summary>
        /// 检查报告中分析窗体是否已经存在趋势图
        /// </summary>
        /// <param name="fAnalysis">检查分析</param>
        /// <returns>true存在</returns>
        public bool checkFormAnalysisExistFormTrend(FormAnalysis fAnalysis)
        {
            // Scans every trend, skipping those deleted through undo/redo, and reports whether any
            // is bound to this exact form by reference.
            bool existed = false;
            foreach (MileRex.Component.FormTrend fTrend in fm.dfm.formTrendList)
            {
                // 记得排除被关闭的趋势图
                if (fTrend.redoUndoDeleteFlag)
                {
                    continue;
                }
                if (fTrend.fAnalysis == fAnalysis)
                {
                    existed = true;
                }
            }
            return existed;
        }
    }
}
