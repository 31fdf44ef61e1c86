/*
 * Implements the main window's event handlers for list refresh, panel toggling, trend windows,
 * language switching, measurement range menus, saving snapshots and reports, printing, text
 * formatting, help, about boxes, language and unit menus. Most handlers read shared state from dfm
 * (the open analysis forms, trend lists, current form, language and save settings) and dcn
 * (measure range, channel id). They hand the real work to aFunction, proFunction, DataControl and
 * the report objects. Printing depends on a fixed order: backgrounds are set on every analysis
 * form, noOfItems is set, the dialog runs, then backgrounds are restored on forms that are not
 * overlaid.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using ChannelSub;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Language;
using MileRex.ReportView;

namespace MileRex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the four analysis list views from every open analysis form when the "all IR"
        /// radio button becomes checked. Unchecking does nothing.
        /// </summary>
        private void radioBtn_AllIR_CheckedChanged(object sender, EventArgs e)
        {
            // The two branches are the same except for the string passed to
            // addListView_Chart_ItemsTest: an empty string when drawChartTest is set, "-1"
            // otherwise.
            if (dcn.drawChartTest)
            {
                if (radioBtn_AllIR.Checked)
                {
                    // All four lists are cleared first so each form's rows are appended to empty
                    // lists rather than duplicated.
                    analysisDataShow.listView_IR.Items.Clear();
                    analysisDataShow.listView_Point.Items.Clear();
                    analysisDataShow.listView_Line.Items.Clear();
                    analysisDataShow.listView_Area.Items.Clear();
                    // Counts the forms processed so the colour reset below runs once, after the
                    // last form, with the total count.
                    int formsAdded = 0;
                    foreach (FormAnalysis formAnalysis in dfm.formsList)
                    {
                        // The IR chart counter is reset before each form, so numbering restarts at
                        // zero for every form.
                        this.aFunction.chartCountIR = 0;
                        this.aFunction.addListView_Chart_ItemsTest(false, 0, formAnalysis, "", -1);
                        this.aFunction.addChartInfoDataToListViewTest(formAnalysis);
                        formsAdded++;
                        // With three forms, clearAllListViewItemColorTest runs only on the third
                        // iteration, receiving 3. With no forms, the loop body never runs and no
                        // colour reset happens.
                        if (formsAdded == dfm.formsList.Count)
                        {
                            this.aFunction.clearAllListViewItemColorTest(formsAdded);
                        }
                    }
                }
            }
            else
            {
                if (radioBtn_AllIR.Checked)
                {
                    analysisDataShow.listView_IR.Items.Clear();
                    analysisDataShow.listView_Point.Items.Clear();
                    analysisDataShow.listView_Line.Items.Clear();
                    analysisDataShow.listView_Area.Items.Clear();
                    int formsAdded = 0;
                    foreach (FormAnalysis formAnalysis2 in dfm.formsList)
                    {
                        this.aFunction.chartCountIR = 0;
                        // Same sequence as the branch above, but with "-1" as the fourth argument
                        // instead of an empty string.
                        this.aFunction.addListView_Chart_ItemsTest(false, 0, formAnalysis2, "-1", -1);
                        this.aFunction.addChartInfoDataToListViewTest(formAnalysis2);
                        formsAdded++;
                        if (formsAdded == dfm.formsList.Count)
                        {
                            this.aFunction.clearAllListViewItemColorTest(formsAdded);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the analysis data panel. A true showAnalysisDataFlag opens the panel and clears
        /// the flag, so the next click closes it.
        /// </summary>
        private void label_dataShow_Click(object sender, EventArgs e)
        {
            if (showAnalysisDataFlag)
            {
                showAnalysisData(true);
                showAnalysisDataFlag = false;
            }
            else
            {
                showAnalysisData(false);
                showAnalysisDataFlag = true;
            }
        }
        /// <summary>
        /// Sets the tooltip on the toggle label. The text is the localised "hidden" or "more"
        /// string, chosen by dfm.analysisDataShow.
        /// </summary>
        private void label_dataShow_MouseEnter(object sender, EventArgs e)
        {

            // AutoPopDelay is in milliseconds, so the tip stays for 25 seconds. It appears after
            // half a second and reappears with no delay.
            scToolTip.AutoPopDelay = 1000 * 25;
            scToolTip.InitialDelay = 500;
            scToolTip.ReshowDelay = 0;
            scToolTip.ShowAlways = true;

            if (dfm.analysisDataShow)
            {
                scToolTip.SetToolTip(this.label_dataShow, ds.sysytemsurpluslang(hidden, dfm.systemLanguage));
            }
            else
            {
                scToolTip.SetToolTip(this.label_dataShow, ds.sysytemsurpluslang(more, dfm.systemLanguage));
            }
        }
        /// <summary>
        /// Shows or hides the side data panel, flips the arrow label, and resizes ff, when it
        /// exists, to fill the remaining width.
        /// </summary>
        public void showAnalysisData(Boolean analysisDataShow)
        {
            // When hiding, only the narrow panel and a 20-pixel margin are taken off. With a
            // window width of 1200 and a 30-pixel panel, ff becomes 1170 - 20 = 1150 wide.
            if (!analysisDataShow)
            {
                label_dataShow.Text = "<";
                panel_analysisDataShow.Visible = false;
                if (ff != null)
                {
                    // The height is the same in both branches: the data panel's height minus the
                    // status bar and 10 pixels.
                    ff.Width = this.Width - panel_showAnalysisData.Width - 20;

                    ff.Height = panel_analysisDataShow.Height - statusBar_clew.Height - 10;
                }
            }
            else
            {
                label_dataShow.Text = ">";
                panel_analysisDataShow.Visible = true;
                if (ff != null)
                {
                    // When showing, the data panel's width is also subtracted. With a width of
                    // 1200, a 300-pixel data panel and a 30-pixel narrow panel, ff becomes 850
                    // wide.
                    ff.Width = this.Width - panel_analysisDataShow.Width - panel_showAnalysisData.Width - 20;
                    ff.Height = panel_analysisDataShow.Height - statusBar_clew.Height - 10;
                }
            }
        }

        /// <summary>
        /// 绘制趋势
        /// </summary>
        /// <param name="trendType"></param>
        public void drawTrend(Int16 trendType)
        {
            // Does nothing when no analysis form is open. Otherwise it opens one trend window
            // whose chart type and title follow trendType, then connects it.
            if (dfm.formsList.Count < 1) return;
            foreach (FormAnalysis fa in dfm.formsList)
            {
                // A slot is appended to formTrendList and immediately replaced with a new
                // FormTrend. That new instance then becomes fTrend, so the list keeps a reference
                // to every window created.
                dfm.formTrendList.Add(fTrend);
                dfm.formTrendList[(dfm.formTrendList.Count - 1)] = new MileRex.Component.FormTrend(this);
                fTrend = dfm.formTrendList[(dfm.formTrendList.Count - 1)];
                fTrend.m_ChartFlag = trendType;
                // Values 2, 0 and -1 get localised titles. Any other value leaves the title as
                // FormTrend sets it.
                switch (trendType)
                {
                    case 2:
                        fTrend.Text = (ds.sysytemsurpluslang("MultipleHistogram", dfm.systemLanguage));
                        break;
                    case 0:
                        fTrend.Text = (ds.sysytemsurpluslang("MultipleTrend", dfm.systemLanguage));
                        break;
                    case -1:
                        fTrend.Text = (ds.sysytemsurpluslang(this.trend, dfm.systemLanguage));
                        break;
                    default:
                        break;
                }
                this.aFunction.openReportFormTrend(fTrend);

                fTrend.Show();
                // The break makes the loop act as a single-pass guard. Only one trend window is
                // created per call, however many analysis forms are open.
                break;
            }

            // A histogram (2) uses connectStatic. Every other type first recomputes m_ChartFlag
            // through checkTrendType, overwriting the value set above, and then uses connect.
            switch (trendType)
            {
                case 2:
                    fTrend.usreContorl_panel_trend.connectStatic();
                    break;

                default:

                    // Runs after openReportFormTrend and Show, so the check sees the window
                    // already opened.
                    Int16 connFlag = this.proFunction.checkTrendType(fTrend);
                    fTrend.m_ChartFlag = connFlag;

                    fTrend.usreContorl_panel_trend.connect();
                    break;
            }

        }

        /// <summary>
        /// 设置语言
        /// </summary>
        public void setLanguage()
        {
            // Reapplies the current dfm.systemLanguage to every open window. The main form and
            // data panel come first, then analysis forms, trend windows, whole-trend windows, file
            // windows, CCD windows, template grid and monitor.
            initFormMain.setForm();
            new MileRex.Language.InitAnalysisDataShowInit(this.analysisDataShow);
            this.analysisDataShow.iadsi.setForm();
            // Each analysis form gets its controls relabelled and its file record parameters
            // reloaded. Its analysis texts are refreshed only when dcl.recordShow is set.
            foreach (FormAnalysis fAnalysis in dfm.formsList)
            {
                fAnalysis.initFormAnalysis.setForm();
                this.aFunction.InitFileRecordPara(this, fAnalysis);

                if (dcl.recordShow)
                {
                    fAnalysis.initFormAnalysis.setAnalysis();
                }
            }
            // The title source depends on m_ChannelFlag. A flag of 1 rebuilds the title from the
            // chart type, 2 uses the localised trend text, and any other value keeps the current
            // title.
            foreach (MileRex.Component.FormTrend fTrend in dfm.formTrendList)
            {
                switch (fTrend.m_ChannelFlag)
                {
                    case 1:
                        fTrend.Text = fTrend.SetFormTrendText(fTrend.m_ChartFlag);
                        break;
                    case 2:
                        fTrend.Text = ds.sysytemsurpluslang(trend, dfm.systemLanguage);
                        break;
                    default:
                        break;
                }


                // A new InitFormTrend is created per window and kept in initfTrend, which after
                // the loop refers to the last window's initialiser.
                initfTrend = new InitFormTrend(fTrend);
                initfTrend.setForm();
                initfTrend.setUserC_TrendHelp_Trend();

                // Axes are redrawn at the panel's current size, since relabelling can change the
                // axis text.
                fTrend.setFormTrendAxis(fTrend.usreContorl_panel_trend.Width, fTrend.usreContorl_panel_trend.Height);

            }
            // Whole-trend titles are the owning analysis form's title, a space, and the localised
            // "wholeTrend" text.
            foreach (FormWholeTrend fWhole in dfm.formWTrendList)
            {
                fWhole.Text = fWhole.fAnalysis.Text + " " + ds.sysytemsurpluslang("wholeTrend", dfm.systemLanguage);
                initfWTrend = new InitFormWholeTrend(fWhole);
                initfWTrend.setForm();
            }
            // Both file windows go through the same helper, which skips whichever one is null.
            setFormFileLange(ff);
            setFormFileLange(fFileReport);
            // Each CCD title is the localised "ccdfile" text followed by the file name part of
            // fileFullName, the same name for every CCD window.
            foreach (FormCCDPLAY fCCD in formCCDList)
            {
                string ccdfilename = "ccdfile";
                fCCD.Text = ds.sysytemsurpluslang(ccdfilename, dfm.systemLanguage) + System.IO.Path.GetFileName(fileFullName);
                fCCD.InitfCCD.setForm();
            }
            // The monitor window is relabelled only while it exists and its handle has been
            // created.
            aFunction.upDateTempLateDataGridViewData();
            if (fMonitor != null && fMonitor.Created)
            {
                InitFormMonitor initfMonitor = new InitFormMonitor(fMonitor);
                initfMonitor.setForm();
            }
        }

        /// <summary>
        /// 设置界面开关变量读取文件记录设置窗口语言
        /// </summary>
        /// <param name="ff"></param>
        public void setFormFileLange(FormFile ff)
        {
            // A null FormFile is ignored. Otherwise its labels are reset, its batch report is
            // relabelled if present, and its file list view is rebuilt so the file type column
            // follows the new language.
            if (ff != null)
            {
                initFfile = new InitFormFile(ff);
                initFfile.setForm();
                if (ff.UC_BatchReport != null)
                {
                    initFfile.setBatchReport(ff.UC_BatchReport);
                }
                ff.fileExplorer.ListViewFiletype(ff);
            }
        }
        /// <summary>
        /// 模版设置
        /// </summary>
        private void menuItem_templet_Click(object sender, EventArgs e)
        {
            // Saves the current settings as a template through aFunction.saveIrw.
            aFunction.saveIrw();
        }

        private void menuItem_templateOpen_Click(object sender, EventArgs e)
        {
            // The relation-file flag is turned off before the open dialog, so opening a template
            // does not open related files.
            proFunction.setOpenRelationfile(false);
            aFunction.openIrw();
        }

        /// <summary>
        /// 窗口是否存在
        /// </summary>
        /// <returns></returns>
        public bool checkfAnalysisExist()
        {
            // Both a current form and a non-empty form list are required. Either one missing makes
            // the result false.
            if (dfm.curFAnalysis == null || dfm.formsList.Count == 0)
            {
                return false;
            }
            return true;
        }
        private void menuItem_fileTempRange_Click(object sender, EventArgs e)
        {
            // Opens the temperature table modally. The window is created afresh on every click.
            FormTempTable fTempTable = new FormTempTable(this);
            fTempTable.ShowDialog();
        }

        private void menuItem_range1_Click(object sender, EventArgs e)
        {
            // Model type 6 loads data for the current form with a one-based range number, here 1,
            // before any other check. This means it runs even when nothing else happens below.
            if (dfm.curFAnalysis.dcl.machineType == 6)
            {
                FrameWork.LanlaBex.SwitchDataLoad(dfm.curFAnalysis.formIndex, 1);
            }
            // When netChannelID is 65535 the range is left alone. Likewise, choosing the range
            // that is already active does nothing.
            if (dcn.netChannelID == 65535)
            {

            }
            else
            {

                if (dcn.measureRange != 0)
                {
                    DataControl dc = new DataControl(this);
                    // changeMeasureRangeChecked runs before setRange, while dcn.measureRange still
                    // holds the old value, so it can uncheck the old item.
                    changeMeasureRangeChecked(0);

                    // DataControl takes zero-based indexes: this first menu item maps to 0, while
                    // SwitchDataLoad above received 1.
                    dc.setRange(0);
                    this.menuItem_range1.Checked = true;
                    this.menuItem_range2.Checked = false;
                    this.menuItem_range3.Checked = false;
                }
                else
                {

                }
            }
        }

        private void menuItem_range2_Click(object sender, EventArgs e)
        {
            // Same flow as the first range item, with 2 passed to SwitchDataLoad and 1 passed to
            // setRange.
            if (dfm.curFAnalysis.dcl.machineType == 6)
            {
                FrameWork.LanlaBex.SwitchDataLoad(dfm.curFAnalysis.formIndex, 2);
            }
            if (dcn.netChannelID == 65535)
            {
            }
            else
            {
                // Skipped when range 1 is already active, so a repeated click neither reloads nor
                // rewrites the menu checks.
                if (dcn.measureRange != 1)
                {
                    DataControl dc = new DataControl(this);
                    changeMeasureRangeChecked(1);
                    dc.setRange(1);
                    this.menuItem_range1.Checked = false;
                    this.menuItem_range2.Checked = true;
                    this.menuItem_range3.Checked = false;
                }
                else
                {

                }

            }
        }

        private void menuItem_range3_Click(object sender, EventArgs e)
        {
            // Same flow for the third item: 3 is passed to SwitchDataLoad and 2 is passed to
            // setRange.
            if (dfm.curFAnalysis.dcl.machineType == 6)
            {
                FrameWork.LanlaBex.SwitchDataLoad(dfm.curFAnalysis.formIndex, 3);
            }
            if (dcn.netChannelID == 65535)
            {
            }
            else
            {
                // The three Checked assignments below repeat what changeMeasureRangeChecked has
                // set, leaving exactly this item checked.
                if (dcn.measureRange != 2)
                {
                    DataControl dc = new DataControl(this);
                    changeMeasureRangeChecked(2);
                    dc.setRange(2);
                    this.menuItem_range1.Checked = false;
                    this.menuItem_range2.Checked = false;
                    this.menuItem_range3.Checked = true;
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// 修改测量范围是的Check状态
        /// </summary>
        /// <param name="rangeIndex"></param>
        private void changeMeasureRangeChecked(Int16 rangeIndex)
        {
            // Unchecks the item matching the current dcn.measureRange, then checks the one for
            // rangeIndex. Values outside 0 to 2 leave the menu untouched in either step.
            switch (dcn.measureRange)
            {
                case 0:
                    menuItem_range1.Checked = false;
                    break;
                case 1:
                    menuItem_range2.Checked = false;
                    break;
                case 2:
                    menuItem_range3.Checked = false;
                    break;
            }
            // Example: moving from range 0 to 2 unchecks menuItem_range1, then checks
            // menuItem_range3.
            switch (rangeIndex)
            {
                case 0:
                    menuItem_range1.Checked = true;
                    break;
                case 1:
                    menuItem_range2.Checked = true;
                    break;
                case 2:
                    menuItem_range3.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// 融合IR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_Fusion_Click(object sender, EventArgs e)
        {
            // setEdition adjusts the fusion window before it is shown modally.
            FormIRFuse Ffuse = new FormIRFuse(this);
            this.setEdition.visableFormfuse(Ffuse);
            Ffuse.ShowDialog();
        }
        /// <summary>
        /// 文件-快拍
        /// </summary>
        private void menuItem_Snapshot_Click(object sender, EventArgs e)
        {
            // With no current analysis form, a localised notice is shown and no snapshot is taken.
            if (!checkfAnalysisExist())
            {
                MessageBox.Show(this.ds.MessageLanguage(snapshot, dfm.systemLanguage), this.ds.MessageLanguage(info, dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A null path is passed here, while the save handler below passes a full file name.
            this.aFunction.playFileSnap(dfm.curFAnalysis, null);
        }
        /// <summary>
        /// 文件-saveAs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_saveIR_Click(object sender, EventArgs e)
        {
            // Nothing happens with no open forms. When saveAsShowForm is set, the Save As dialog
            // takes over and the automatic naming below is skipped.
            if (dfm.formsList.Count <= 0) return;
            if (dfm.saveAsShowForm)
            {
                FormSaveAs fSaveAs = new FormSaveAs(this);
                fSaveAs.ShowDialog();
                return;
            }
            // Any saveAsCount other than 1 saves only the current form. A value of 1 saves every
            // form.
            switch (dfm.saveAsCount)
            {
                case 0:
                default:
                    {
                        // Forms whose redoUndoDeleteFlag is set are not saved.
                        if (dfm.curFAnalysis.redoUndoDeleteFlag == false)
                        {
                            // The timestamp is stripped of colons, dashes and spaces, leaving a
                            // 14-digit run. The current millisecond count, unpadded, follows it,
                            // then the saveAsType suffix, all inside saveAsFolder.
                            string fullname = (dfm.saveAsFolder + "\\" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(":", "").Replace("-", "").Replace(" ", "") + System.DateTime.Now.Millisecond.ToString() + dfm.saveAsType);
                            aFunction.playFileSnap(dfm.curFAnalysis, fullname);
                        }
                    }
                    break;
                case 1:
                    {
                        // i counts only forms actually saved. The first saved form gets "_001",
                        // and a skipped form does not use up a number.
                        int i = 1;
                        foreach (FormAnalysis fAnalysis in dfm.formsList)
                        {
                            if (fAnalysis.redoUndoDeleteFlag == false)
                            {
                                // Every file in this batch shares the same second-level timestamp,
                                // so the three-digit index is what keeps the names apart.
                                string fullname = dfm.saveAsFolder + ("\\" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(":", "").Replace("-", "").Replace(" ", "") + "_" + i.ToString("000") + dfm.saveAsType);
                                aFunction.playFileSnap(fAnalysis, fullname);
                                i++;
                            }
                        }

                    }
                    break;
            }
        }
        /// <summary>
        /// 高级
        /// </summary>
        private void menuItem_advanceOp_Click(object sender, EventArgs e)
        {
            // Opens the advanced settings window modally.
            FormSetting fAdvance = new FormSetting(this);
            fAdvance.ShowDialog();
        }
        /// <summary>
        /// 初始化机型
        /// </summary>
        /// <returns></returns>
        public int initMachineType()
        {
            // Clicks the machine submenu item at the position given by dfm.machineType, running
            // that item's own handler. The return value is always 0.
            menuItem_monitor_machine.MenuItems[(int)dfm.machineType].PerformClick();

            return 0;
        }

        private void toolStripContainer1_TopToolStripPanel_Resize(object sender, EventArgs e)
        {
            // Keeps the shortcut panel exactly as tall as the tool strip panel above it.
            panel_shortCut.Height = toolStripContainer_shortCut.TopToolStripPanel.Height;
        }

        private void toolStrip_report_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The report buttons act only while a report view exists.
            if (reportView == null) return;

            // Works like a radio group. Every button except the preview button and the two
            // separators is unchecked, except those matching the clicked one, whose check state is
            // toggled.
            for (int i = 0; i < toolStrip_reportControls.Items.Count; i++)
            {
                if (toolStrip_reportControls.Items[i].Name != "toolStripButton_preview" && toolStrip_reportControls.Items[i].Name != "toolStripSeparator_blank1"
                    && toolStrip_reportControls.Items[i].Name != "toolStripSeparator_split")
                {
                    // Matching compares each item's Selected flag with the clicked item's, rather
                    // than comparing the items themselves.
                    if (toolStrip_reportControls.Items[i].Selected == e.ClickedItem.Selected)
                    {
                        // The remaining items are cast to ToolStripButton, so every item not
                        // excluded by name must be a button.
                        if ((toolStrip_reportControls.Items[i] as ToolStripButton).Checked == true)
                        {
                            (toolStrip_reportControls.Items[i] as ToolStripButton).CheckState = CheckState.Unchecked;
                        }
                        else (toolStrip_reportControls.Items[i] as ToolStripButton).CheckState = CheckState.Checked;
                        // The item's index in the strip tells initAddState which kind of element
                        // to add. The new Checked state tells it whether adding is on.
                        reportView.initAddState(fReport.reportPanel, (toolStrip_reportControls.Items[i] as ToolStripButton).Checked, i);
                    }
                    else (toolStrip_reportControls.Items[i] as ToolStripButton).CheckState = CheckState.Unchecked;
                }
            }
        }



        private void toolStripButton_txtUnderLine_Click(object sender, EventArgs e)
        {
            // Each formatting button toggles its own check state first, then applies that state to
            // the active rich text control. Nothing happens when no text control is active.
            if (RTBTxtContr != null)
            {
                (sender as ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
                RTBTxtContr.UnderLine((sender as ToolStripButton).Checked);
            }
        }

        private void toolStripButton_txtBold_Click(object sender, EventArgs e)
        {
            if (RTBTxtContr != null)
            {
                (sender as ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
                RTBTxtContr.Bold((sender as ToolStripButton).Checked);
            }
        }

        private void toolStripButton_txtItalic_Click(object sender, EventArgs e)
        {
            if (RTBTxtContr != null)
            {
                (sender as ToolStripButton).Checked = !(sender as ToolStripButton).Checked;
                RTBTxtContr.Italic((sender as ToolStripButton).Checked);
            }
        }

        private void toolStripButton_txtUnDo_Click(object sender, EventArgs e)
        {
            // Undo and redo go through the shared UndoRedoManager, independent of which text
            // control is active.
            ChannelSub.UndoRedoManager.Undo();
        }

        private void toolStripButton_txtReDo_Click(object sender, EventArgs e)
        {
            ChannelSub.UndoRedoManager.Redo();
        }
        private void ToolStripButton_txtCopy_Click(object sender, EventArgs e)
        {
            if (RTBTxtContr != null)
            {
                RTBTxtContr.Copy();
            }
        }

        private void ToolStripButton_txtPast_Click(object sender, EventArgs e)
        {
            if (RTBTxtContr != null)
            {
                RTBTxtContr.Paste();
            }
        }

        private void ToolStripButton_txtCut_Click(object sender, EventArgs e)
        {
            if (RTBTxtContr != null)
            {
                RTBTxtContr.Cut();
            }
        }

        private void toolStripButton_DecreaseIndent_Click(object sender, EventArgs e)
        {
            if (RTBTxtContr != null)
            {
                RTBTxtContr.DecreaseIndent();
            }
        }

        private void toolStripButton_IncreaseIndent_Click(object sender, EventArgs e)
        {
            if (RTBTxtContr != null)
            {
                RTBTxtContr.IncreaseIndent();
            }
        }

        private void toolStripButton_insertImage_Click(object sender, EventArgs e)
        {
            if (RTBTxtContr != null)
            {
                RTBTxtContr.insertImage();
            }
        }
        /// <summary>
        /// Asks for a Word file path, then builds the report into it with a progress window. A
        /// success message follows only if building completes.
        /// </summary>
        private void menuItem_saveReport_Click(object sender, EventArgs e)
        {
            if (fReport == null) return;
            string wordPath;
            Convert2Word wordDoc;
            SaveFileDialog sFile = new SaveFileDialog();
            sFile.Filter = ds.sysytemsurpluslang("worddocument", dfm.systemLanguage);
            // The progress window is created before the file dialog. If the dialog is cancelled or
            // the path check fails, it is never shown.
            fBar = new FormprogressBar(this);
            fBar.label_clew.Text = ds.sysytemsurpluslang("generatreport", dfm.systemLanguage);
            if (sFile.ShowDialog() == DialogResult.OK)
            {
                wordPath = sFile.FileName;
                // The method stops without a message when fileExsit returns false for the chosen
                // path.
                if (!aFunction.fileExsit(wordPath)) return;
            }
            else return;
            try
            {
                fBar.Show();
                fBar.TopMost = true;
                this.Cursor = Cursors.WaitCursor;
                // The bar's maximum comes from getProgressBarMaxValue, which sums the items in
                // every report panel plus margins.
                fBar.progressBar.Maximum = getProgressBarMaxValue(fReport.reportPanel);
                fBar.Refresh();
                this.Refresh();
                // The converter is stored on the report view before creatReport runs, so the view
                // can reach it while building.
                wordDoc = new Convert2Word(wordPath, this);
                reportView._toWord = wordDoc;
                reportView.creatReport(wordDoc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ds.MessageLanguage("info", dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Closing the bar and restoring the cursor happens on both success and error.
                fBar.Close();
                this.Cursor = Cursors.Default;
            }
            // This message is shown only when the try block completes without an exception.
            MessageBox.Show(ds.MessageLanguage("reportsucced", dfm.systemLanguage), ds.MessageLanguage("info", dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 获取进度条最大值
        /// </summary>
        /// <param name="wordPannel"></param>
        /// <returns></returns>
        public int getProgressBarMaxValue(ReportPanel wordPannel)
        {
            // Estimates progress steps over all panels of fReport, regardless of the panel
            // argument. Each panel adds its analysis, CCF, trend and rich text entries plus every
            // grid row. Then 10% of the running total is added, and another 10% at the end.
            int count = 0;

            foreach (ReportPanel reportPanel in fReport.list_ReportPanel)
            {
                // Rounding is by Convert.ToInt32, which rounds to the nearest integer, with halves
                // going to the even neighbour.
                count += reportPanel.list_FormAnalysisList.Count + reportPanel.list_FormCCFList.Count + reportPanel.list_FormTrendList.Count + reportPanel.list_RichTextBox.Count;
                foreach (ReportDataGridView reportDataGrid in reportPanel.list_DataGridList)
                {
                    count += reportDataGrid.Rows.Count;
                }
                // The 10% is taken on the running total, so earlier panels compound. With two
                // panels of 10 items each, the total is 11 after the first, then 21 + 2 = 23 after
                // the second.
                count += Convert.ToInt32(count * 0.1);
            }

            // Continuing the example, 23 + 2 returns 25. With no panels the result is 0.
            return count + Convert.ToInt32(count * 0.1);
        }

        /// <summary>
        /// 测量范围设置
        /// </summary>
        private void setRange()
        {
            // Sets the range from whichever menu item is checked. If neither the first nor the
            // second is checked, range 2 is used, even when the third item is unchecked too.
            DataControl dc = new DataControl(this);
            if (menuItem_range1.Checked)
            {
                dc.setRange(0);
            }
            else if (menuItem_range2.Checked)
            {
                dc.setRange(1);
            }
            else
            {
                dc.setRange(2);
            }
        }

        /// <summary>
        /// 打印前预览
        /// 
        /// </summary>
        public void setupPreview()
        {
            // Does nothing without an installed printer. Otherwise backgrounds are applied to
            // every analysis form for the preview, then removed afterwards.
            if (!checkPrint())
            {
                return;
            }
            foreach (FormAnalysis fAnalysis in dfm.formsList)
            {
                fAnalysis.SetBackground();
            }
            // noOfItems is set to the number of report panels before printDoc is handed to the
            // dialog.
            noOfItems = fReport.list_ReportPanel.Count;
            PrintPreviewDialog printPrvDlg = new PrintPreviewDialog();
            printPrvDlg.WindowState = FormWindowState.Maximized;
            printPrvDlg.ShowIcon = false;
            printPrvDlg.Document = printDoc;
            // ShowDialog blocks, so the background cleanup below runs only after the preview
            // window closes.
            printPrvDlg.ShowDialog();
            // Forms with overLayFlag set keep their background. All others have it cancelled.
            foreach (FormAnalysis fAnalysis in dfm.formsList)
            {

                if (!fAnalysis.dcl.overLayFlag)
                {
                    fAnalysis.CancelBackGround();
                }
            }
        }



        /// <summary>
        /// 打印一页
        /// </summary>
        /// <param name="e"></param>
        public void print_page(PrintPageEventArgs e)
        {
            // Renders panel currentItem as an image on the page. The window is captured to the
            // clipboard, read back as a bitmap, run through combinImage, drawn at the top-left at
            // its own size, and then the page text is drawn.
            Bitmap bit, bit2;
            // The UIR agent prints from fReportMin unless IsReport is set. Every other agent
            // always prints from fReport.
            if (dfm.systemAgent == AGENT.UIR)
            {
                if (!IsReport)
                {
                    FrameWork.LanlaBex.CaptureWindow(fReportMin.list_ReportPanel[currentItem].Handle, 0);
                    // The image is read from the clipboard right after capture, so anything else
                    // writing to the clipboard in between would replace it.
                    bit = (Bitmap)Clipboard.GetImage();
                    bit = proFunction.combinImage(bit);
                    // When combinImage yields null the page is left blank, and drawString is not
                    // called either.
                    if (bit == null) return;
                    e.Graphics.DrawImage(bit, 0, 0, bit.Width, bit.Height);
                    fReportMin.reportFunction.drawString(e, currentItem);
                }
                else
                {
                    FrameWork.LanlaBex.CaptureWindow(fReport.list_ReportPanel[currentItem].Handle, 0);
                    bit2 = (Bitmap)Clipboard.GetImage();
                    bit2 = proFunction.combinImage(bit2);
                    if (bit2 == null) return;
                    e.Graphics.DrawImage(bit2, 0, 0, bit2.Width, bit2.Height);
                    fReport.reportFunction.drawString(e, currentItem);
                }
                return;
            }
            FrameWork.LanlaBex.CaptureWindow(fReport.list_ReportPanel[currentItem].Handle, 0);
            Bitmap bit1 = (Bitmap)Clipboard.GetImage();
            bit1 = proFunction.combinImage(bit1);
            if (bit1 == null) return;
            e.Graphics.DrawImage(bit1, 0, 0, bit1.Width, bit1.Height);
            fReport.reportFunction.drawString(e, currentItem);
        }

        private void toolStripButton_preview_Click(object sender, EventArgs e)
        {
            // Preview and print both need an open report window.
            if (fReport == null) return;
            setupPreview();
        }

        private void toolStripButton_print_Click(object sender, EventArgs e)
        {
            if (fReport == null) return;
            DoPrint();
        }

        public bool checkPrint()
        {
            // An empty installed-printer list shows a fixed English message and returns false.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("No printers are installed!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 打印
        /// 
        /// </summary>
        public void DoPrint()
        {
            // Uses the same preparation as setupPreview, but with a print dialog in place of the
            // preview.
            if (!checkPrint())
            {
                return;
            }
            foreach (FormAnalysis fAnalysis in dfm.formsList)
            {
                fAnalysis.SetBackground();
            }
            noOfItems = fReport.list_ReportPanel.Count;
            PrintDialog pDialog = new PrintDialog();
            pDialog.Document = printDoc;

            // Cancelling returns before printing and before the background cleanup below.
            if (pDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // Print runs through the page handler, which prints panels from fReport or fReportMin.
            printDoc.Print();

            // Restores plain backgrounds after printing, except on overlaid forms.
            foreach (FormAnalysis fAnalysis in dfm.formsList)
            {
                if (!fAnalysis.dcl.overLayFlag)
                {
                    fAnalysis.CancelBackGround();
                }
            }
        }

        private void tSBtn_shortCut_analysis_undo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F1 and help requests on the main window open the general system help.
        /// </summary>
        private void FormMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            proFunction.showSystemHelp();
        }

        /// <summary>
        /// 保存IRT文件
        /// </summary>
        private void menuItem_save_Click(object sender, EventArgs e)
        {
            // The IRTOperation is created on first save and then reused for all later saves.
            if (irt == null)
            {
                irt = new IRTOperation(this);
            }
            irt.saveIRTFile(fReport, false);
        }

        private void tSBn_analysis_zoom_Click(object sender, EventArgs e)
        {
            // A zero factor is passed for the plain zoom button, while zoom in and out pass plus
            // or minus zoomFactor on both axes.
            dfm.factor.X = dfm.factor.Y = 0;
            proFunction.changeFormSize(tSComboBox_changeSize, dfm.factor, dfm.curFAnalysis);
        }

        private void tSBn_analysis_zoomIn_Click(object sender, EventArgs e)
        {
            // Both axes share one value, so zooming keeps the current form's aspect ratio.
            dfm.factor.X = dfm.factor.Y = zoomFactor;
            proFunction.changeFormSize(tSComboBox_changeSize, dfm.factor, dfm.curFAnalysis);
        }

        private void tSBn_analysis_zoomOut_Click(object sender, EventArgs e)
        {
            // Zoom out uses the negated factor; changeFormSize applies it to the current analysis
            // form.
            dfm.factor.X = dfm.factor.Y = zoomFactor * -1;
            proFunction.changeFormSize(tSComboBox_changeSize, dfm.factor, dfm.curFAnalysis);
        }

        private void tSComboBox_changeSize_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void menuItem_S_help_help_Click(object sender, EventArgs e)
        {
            // The agent is read from aFunction at click time, so the help shown follows the
            // current agent setting.
            AGENT systemAgent = aFunction.getSystemEgent();
            // FRA shares the DalroTra_FRV help. Unknown agents fall back to the general system help.
            switch (systemAgent)
            {
                case AGENT.UIR:
                    proFunction.showUIRHelp();
                    break;
                case AGENT.DalroTra_FRV:
                    proFunction.showDalroTra_FRVHelp();
                    break;
                case AGENT.DalroTra:
                    proFunction.showDalroTraHelp();
                    break;
                case AGENT.FRA:
                    proFunction.showDalroTra_FRVHelp();
                    break;
                case AGENT.Quarezo:
                    proFunction.showQuarezoHelp();
                    break;
                default:
                    proFunction.showSystemHelp();
                    break;
            }
        }

        private void menuItem_S_help_about_Click(object sender, EventArgs e)
        {
            AGENT systemAgent = this.aFunction.getSystemEgent();
            // Shows the about box that matches the current agent. Each box is disposed by its
            // using block once closed.
            switch (systemAgent)
            {

                // SAT and POTW share the same generic about box.
                case AGENT.SAT:
                case AGENT.POTW:

                    using (FormAbout fAbout = new FormAbout(this))
                    {
                        fAbout.ShowDialog();
                    }
                    break;
                case AGENT.DEU:
                    using (FormAboutDEU fAboutDEU = new FormAboutDEU(this))
                    {
                        fAboutDEU.ShowDialog();
                    }
                    break;
                case AGENT.BJGYDX:
                    using (FormAboutSOLBEMEX fAboutSOLBEMEX = new FormAboutSOLBEMEX(this))
                    {
                        fAboutSOLBEMEX.ShowDialog();
                    }
                    break;
                case AGENT.FRA:
                    using (FormAboutFRA fAboutFRA = new FormAboutFRA(this))
                    {
                        fAboutFRA.ShowDialog();
                    }
                    break;
                case AGENT.DalroTra:
                    using (FormAboutDalroTra fAboutDalroTra = new FormAboutDalroTra(this))
                    {
                        fAboutDalroTra.ShowDialog();
                    }
                    break;
                case AGENT.DalroTra_FRV:
                    using (FormAboutMinIRPRV fAboutDalroTraPrv = new FormAboutMinIRPRV(this))
                    {
                        fAboutDalroTraPrv.ShowDialog();
                    }
                    break;
                case AGENT.UIR:
                    using (FormAboutURT fAboutURT = new FormAboutURT(this))
                    {
                        fAboutURT.ShowDialog();
                    }
                    break;
                case AGENT.Quarezo:
                    using (FormAboutQuarezo fAboutQuarezo = new FormAboutQuarezo(this))
                    {
                        fAboutQuarezo.ShowDialog();
                    }
                    break;
                // Agents not listed here show no about box.
                default:
                    break;
            }
        }

        /// <summary>
        /// Each language item calls changeSystemLanguage with its code only when it is not already
        /// checked. The handlers here do not change any Checked state themselves.
        /// </summary>
        private void menuItem_option_language_CHN_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_CHN.Checked)
            {
                this.proFunction.changeSystemLanguage("CHN");
            }
        }
        private void menuItem_option_language_TW_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_TW.Checked)
            {
                this.proFunction.changeSystemLanguage("TW");
            }
        }
        private void menuItem_option_language_ENG_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_ENG.Checked)
            {
                this.proFunction.changeSystemLanguage("ENG");
            }
        }
        private void menuItem_option_language_JPN_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_JPN.Checked)
            {
                this.proFunction.changeSystemLanguage("JPN");
            }
        }
        private void menuItem_option_language_DEU_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_DEU.Checked)
            {
                this.proFunction.changeSystemLanguage("DEU");
            }
        }
        private void menuItem_option_language_FRA_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_FRA.Checked)
            {
                this.proFunction.changeSystemLanguage("FRA");
            }
        }
        private void menuItem_option_language_TUR_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_TUR.Checked)
            {
                this.proFunction.changeSystemLanguage("TUR");
            }
        }
        private void menuItem_option_language_RUS_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_RUS.Checked)
            {
                this.proFunction.changeSystemLanguage("RUS");
            }
        }
        private void menuItem_option_language_IT_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_option_language_IT.Checked)
            {
                this.proFunction.changeSystemLanguage("IT");
            }
        }
        private void menuItem_option_Radiance_Click(object sender, EventArgs e)
        {
            // The emissivity window is modal and disposed when closed.
            using (FormEmissivity formEmissivity = new FormEmissivity(this))
            {
                formEmissivity.ShowDialog();
            }
        }
        private void menuItem_option_tempFormat_C_Click(object sender, EventArgs e)
        {
            // Unlike the language items, this handler updates the menu itself, checking Celsius
            // and unchecking Fahrenheit after the unit change.
            if (!this.menuItem_option_tempFormat_C.Checked)
            {
                this.proFunction.changeSystemTempUnit("c");
                this.menuItem_option_tempFormat_C.Checked = true;
                this.menuItem_option_tempFormat_F.Checked = false;
            }
        }
    }
}
