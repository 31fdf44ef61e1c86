/*
 * Records edits as undo/redo commands and replays them. Each operate...Command method copies the
 * item being changed and hands it, with a caption, to addCommand, which commits it to the Analysis
 * manager or to the current report panel's manager according to fm.dfm.m_systemMode. The managers'
 * UndoCommandDone and RedoCommandDone events run FuncUndo and FuncRedo. These switch on the
 * caption and call a private method that reopens or closes forms, charts, grid views and text
 * boxes from the stored copy. During a replay fm.dfm.flag_AddCommand is false, so recording
 * methods that check it add nothing, and Vidzard application mode disables everything.
 */
using System;
using ChannelSub;
using System.Collections.Generic;
using System.Linq;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;
using MileRex.UserControls.UserC_Channel;
using MileRex.UserControls.Trend;
using MileRex.Report.Data;
using MileRex.Report.Component;


namespace MileRex.Business
{
    public class RedoUndoFunction
    {
        /// <summary>
        /// Main form; its dfm holds the managers, the current system mode and the flags this class
        /// reads and writes.
        /// </summary>
        private FormMain fm;
        /// <summary>
        /// true:from redo undo 
        /// false:normal
        /// </summary>
        public bool flagRedoUndo = false;
        /// <summary>
        /// Only the Analysis manager is created here, with FuncUndo and FuncRedo attached. The
        /// report manager is read from fm.dfm.curObject.com_reportPanel when needed.
        /// </summary>
        public RedoUndoFunction(FormMain fm)
        {
            this.fm = fm;
            fm.dfm.undoRedoManager_A=initRedoUndoManager(fm.dfm.undoRedoManager_A);
        }

        /// <summary>
        /// with system mode to change redo undo.
        /// </summary>
        /// <param name="systemMode"></param>
        public void changeUndoRedoManager(SystemMode systemMode)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            // Points curObject.undoRedoManager at the manager for the new mode, which is the
            // manager setRedoUndoState reads for the buttons. Any other mode leaves the current
            // manager in place but still refreshes the buttons.
            switch (systemMode)
            {
                case SystemMode.Analysis:
                    fm.dfm.curObject.undoRedoManager = fm.dfm.undoRedoManager_A;
                    break;
                case SystemMode.Report:
                    fm.dfm.curObject.undoRedoManager = fm.dfm.curObject.com_reportPanel.undoRedoManager_R;
                    break;
            }
            setRedoUndoState();
        }

        /// <summary>
        /// add undo redo manager command.
        /// </summary>
        /// <param name="objInfo"></param>
        /// <param name="caption"></param>
        public void addCommand(object objInfo, string caption)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            // The caption is what FuncUndo and FuncRedo switch on, so a command replays only if
            // its caption matches one of their case strings exactly, such as "add Ir Form". The
            // replay methods cast sender to the same types that the recording methods push here.
            Command customCommand = new Command(caption);
            customCommand.Push(objInfo);
            // The manager is chosen by m_systemMode, not by curObject.undoRedoManager. In a mode
            // other than Analysis or Report the command is built but not committed.
            switch (fm.dfm.m_systemMode)
            {
                case SystemMode.Analysis:
                    fm.dfm.undoRedoManager_A.Commit(customCommand);
                    break;
                case SystemMode.Report:
                    fm.dfm.curObject.com_reportPanel.undoRedoManager_R.Commit(customCommand);
                    break;
            }
            setRedoUndoState();

        }

        /// <summary>
        /// delete undo redo link list last point.
        /// </summary>
        public void deleteCommand()
        {
        }


        /// <summary>
        /// undo click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="info"></param>
        public void FuncUndo(object sender, CommandDoneEventArgs info)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            setRedoUndoState();
            // flagRedoUndo marks, for the length of the replay, that the change comes from undo or
            // redo.
            flagRedoUndo = true;

            // With flag_AddCommand off, operateIrCommand, operatefTrendCommand and the other
            // recording methods that check it return without committing if the replay reaches
            // them, so replaying adds nothing to the history.
            fm.dfm.flag_AddCommand = false;
            // Undo runs the inverse of the recorded action: an "add" caption deletes the item
            // again and a "delete" caption recreates it from the stored copy. A caption not listed
            // here does nothing.
            switch (info.caption.Trim())
            {
                case "add Ir Form":
                    {
                        operateIRForm(sender, Edit.Delete);
                        break;
                    }

                case "add VisualImage Form":
                    {
                        operateVisualImageForm(sender, Edit.Delete);
                        break;
                    }
                case "add Trend Form":
                    {
                        operateTrendForm(sender, Edit.Delete);
                        break;
                    }
                case "add chart":
                    {
                        operateChart(sender, Edit.Delete);
                        break;
                    }

                case "add Trend chart":
                    {
                        // Passing UnDo makes operateTrendChart load the old trend snapshot.
                        operateTrendChart(sender, Edit.Delete,UnDoRedoState.UnDo);
                        break;
                    }

                case "add GridView":
                    {
                        operateGridView(sender, Edit.Delete);
                        break;
                    }

                // The caption keeps this exact spelling, and recording code must pass the same
                // text for a grid change to replay.
                case "add GrdiViewInfo":
                    {
                        operateGridViewInfo(sender, UnDoRedoState.UnDo);
                        break;
                    }

                case "add TextBox":
                    {
                        opeateTextBox(sender, Edit.Delete);
                        break;
                    }

                case "add TextBoxInfo":
                    {
                        // Text content is restored by writing the stored RTF back into the box
                        // found by sn; the RTF it replaces is stored for the redo.
                        opeateTextBoxInfo(sender, Edit.Add);
                        break;
                    }

                case "delete Ir Form":
                    {
                        operateIRForm(sender, Edit.Add);
                        break;
                    }

                case "delete VisualImage Form":
                    {
                        operateVisualImageForm(sender, Edit.Add);
                        break;
                    }
                case "delete Trend Form":
                    {
                        operateTrendForm(sender, Edit.Add);
                        break;
                    }
                case "delete chart":
                    {
                        operateChart(sender, Edit.Add);
                        break;
                    }

                case "delete Trend chart":
                    {
                        operateTrendChart(sender, Edit.Add,UnDoRedoState.UnDo);
                        break;
                    }

                case "delete GridView":
                    {
                        operateGridView(sender, Edit.Add);
                        break;
                    }

                case "delete TextBox":
                    {
                        opeateTextBox(sender, Edit.Add);
                        break;
                    }
            }

            // Recording is switched back on only after the dispatched method returns.
            fm.dfm.flag_AddCommand = true;
            flagRedoUndo = false;

        }

        /// <summary>
        /// redo click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="info"></param>
        public void FuncRedo(object sender, CommandDoneEventArgs info)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            // Same order as FuncUndo: refresh the buttons, then block recording while the replay
            // runs.
            setRedoUndoState();
            fm.dfm.flag_AddCommand = false;
            flagRedoUndo = true;
            // Redo repeats the recorded action in its first direction: "add" recreates the item
            // and "delete" removes it again.
            switch (info.caption)
            {
                case "add Ir Form":
                    {
                        operateIRForm(sender, Edit.Add);
                        break;
                    }

                case "add VisualImage Form":
                    {
                        operateVisualImageForm(sender, Edit.Add);
                        break;
                    }
                case "add Trend Form":
                    {
                        operateTrendForm(sender, Edit.Add);
                        break;
                    }
                case "add chart":
                    {
                        operateChart(sender, Edit.Add);
                        break;
                    }

                case "add Trend chart":
                    {
                        // Passing Redo makes operateTrendChart load the new snapshot; the Edit
                        // argument does not choose it.
                        operateTrendChart(sender, Edit.Add,UnDoRedoState.Redo);
                        break;
                    }

                case "add GridView":
                    {
                        operateGridView(sender, Edit.Add);
                        break;
                    }

                case "add GrdiViewInfo":
                    {
                        operateGridViewInfo(sender, UnDoRedoState.Redo);
                        break;
                    }

                case "add TextBox":
                    {
                        opeateTextBox(sender, Edit.Add);
                        break;
                    }

                case "add TextBoxInfo":
                    {
                        // opeateTextBoxInfo swaps the texts whichever Edit is passed. For example,
                        // with the box showing B and the command holding A, undo writes A and
                        // stores B, then redo writes B and stores A again, ready for the next
                        // undo.
                        opeateTextBoxInfo(sender, Edit.Add);
                        break;
                    }

                case "delete Ir Form":
                    {
                        operateIRForm(sender, Edit.Delete);
                        break;
                    }

                case "delete VisualImage Form":
                    {
                        operateVisualImageForm(sender, Edit.Delete);
                        break;
                    }
                case "delete Trend Form":
                    {
                        operateTrendForm(sender, Edit.Delete);
                        break;
                    }
                case "delete chart":
                    {
                        operateChart(sender, Edit.Delete);
                        break;
                    }

                case "delete Trend chart":
                    {
                        operateTrendChart(sender, Edit.Delete,UnDoRedoState.Redo);
                        break;
                    }

                case "delete GridView":
                    {
                        operateGridView(sender, Edit.Delete);
                        break;
                    }

                case "delete TextBox":
                    {
                        opeateTextBox(sender, Edit.Delete);
                        break;
                    }
            }
            fm.dfm.flag_AddCommand = true;
            flagRedoUndo = false;
        }
        /// <summary>
        /// check system support redo undo.
        /// </summary>
        public bool checkRedoUndo()
        {
            //Vidzard not supported undo redo.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                return false;
            }
            return true;
        }

        #region operate ir form file command
        public void operateIrCommand(UserC_IR_SubWin UC_IR_subwin, string caption)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            // Nothing is recorded while a replay has flag_AddCommand turned off.
            if (!fm.dfm.flag_AddCommand)
            {
                return;
            }
            // Only channels in one of these six modes are recorded; any other channel mode returns
            // without a command.
            switch (UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                case ChannelMode.D_From_IDE_S:
                case ChannelMode.D_From_IDE_D:
                    break;
                default:
                    return;
            }

            // The clone merges the subwindow's current charts into a copy of its channel, and
            // addCommand then receives a further CopyTo of that clone.
            DataChannel dcl = cloneDictionary(UC_IR_subwin);
            addCommand(dcl.CopyTo(), caption);
        }
        public DataChannel cloneDictionary(UserC_IR_SubWin UC_IR_subwin)
        {
            ChartInfo chartInfo = null;
            // Copies the channel, then adds a copy of each chart from the subwindow's DataGraph
            // under its serial. Serials that the channel copy already holds are skipped, so those
            // charts keep the channel's version.
            DataChannel dataChannel = UC_IR_subwin.dcl.CopyTo();
            foreach (ChartInfo ci in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                chartInfo = ci.CopyTo();
                if (dataChannel.chartInfoDic.ContainsKey(chartInfo.sn) == false)
                {
                    dataChannel.chartInfoDic.Add(ci.sn, chartInfo);
                }
            }
            return dataChannel;
        }

        #endregion


        #region operate ccd file command.
        public void operateVisualImageCommand(UserC_CCD_SubWin UC_CCD_subwin)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            // Always records under the caption "delete VisualImage Form", so undoing it reopens
            // the visual image form from this copy.
            addCommand(UC_CCD_subwin.dvcl.CopyTo(), "delete VisualImage Form");
        }
        #endregion


        #region operate trend file command

        public void operatefTrendCommand(UserC_Container_Trend UC_C_trend, string caption)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            if (!fm.dfm.flag_AddCommand)
            {
                return;
            }
            // 3D distribution and 3D scatter trends are never recorded.
            if (UC_C_trend.dataTrend.trendType == TrendType.Distribution3D || UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D)
            {
                return;
            }
            // saveTrendData runs on the trend form before CopyData takes the snapshot.
            fm.operateXml.saveTrendData(UC_C_trend.fTrend);

            addCommand(UC_C_trend.dataTrend.CopyData(), caption);
        }
        public void operatefTrendChartCommand(DataFormTrendRedoUndo data, string caption)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            if (!fm.dfm.flag_AddCommand)
            {
                return;
            }
            // data carries both the old and the new trend state, and operateTrendChart picks one
            // of them on undo or redo.
            addCommand(data.CopyData(), caption);
        }
        #endregion

        #region operate report data source gridview command

        public void operateGridViewCommand(DataTemplateGridView data, string caption)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            if (!fm.dfm.flag_AddCommand)
            {
                return;
            }
            // A copy of the grid template is committed; on replay operateGridView rebuilds it or
            // removes the live grid found by its gridSn.
            addCommand(data.CopyData(), caption);
        }
        public void operateGridViewInfoCommand(DataTemplateGridViewRedoUndo data, string caption)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            if (!fm.dfm.flag_AddCommand)
            {
                return;
            }
            // data holds the old and the new grid contents, and operateGridViewInfo restores one
            // of them into the grid found by gridSn.
            addCommand(data.CopyData(), caption);
        }
        #endregion

        #region operate RichTextBox command.


        public void operateTextBoxCommand(DataRichTextBoxConfig data, string caption)
        {
            if (!checkRedoUndo())
            {
                return;
            }
            if (!fm.dfm.flag_AddCommand)
            {
                return;
            }
            // The stored config's sn identifies the text box at replay, and its rtf is the text
            // that opeateTextBoxInfo swaps in.
            addCommand(data.CopyTo(), caption);
        }
        #endregion

        #region operate redo undo.
        /// <summary>
        /// operate chart
        /// </summary>
        /// <param name="sender"></param>
        private void operateChart(object sender, Edit edit)
        {
            // sender must be a List<ChartInfo>; each chart is applied to the analysis form found
            // by its formSn.
            List<ChartInfo> li = sender as List<ChartInfo>;
            FormAnalysis af_analysis = null;
            foreach (ChartInfo ci in li)
            {
                af_analysis = fm.aFunction.getfAnalysisBySn(ci.formSn);
                // If a form is not found the method returns, so charts earlier in the list stay
                // changed and later ones are skipped.
                if (af_analysis == null)
                {
                    return;
                }

                // Adding goes through addChartRedoUndo with the stored ChartInfo; deleting needs
                // only the chart's sn.
                switch (edit)
                {
                    case Edit.Add:
                        {
                            fm.openTemplateFile.addChartRedoUndo(af_analysis.UC_C_subwin.UC_IR_subwin, ci);
                            break;
                        }

                    case Edit.Delete:
                        {
                            af_analysis.UC_C_subwin.UC_IR_subwin.dwg.deleteChart(ci.sn);
                            break;
                        }

                }
            }
        }

        /// <summary>
        /// operate IR
        /// </summary>
        /// <param name="sender"></param>
        private void operateIRForm(object sender, Edit edit)
        {
            DataChannel dataChannel = sender as DataChannel;
            FormAnalysis af_analysis = null;

            switch (edit)
            {
                case Edit.Add:
                    {
                        // m_dataAssign is From_Copy only while openIrFile builds the form from the
                        // stored channel, then it is set back to New, so only this open sees
                        // From_Copy.
                        fm.dfm.m_dataAssign = DataAssign.From_Copy;
                        fm.openTemplateFile.openIrFile(dataChannel);
                        fm.dfm.m_dataAssign = DataAssign.New;
                        break;
                    }

                case Edit.Delete:
                    {
                        af_analysis = fm.aFunction.getfAnalysisBySn(dataChannel.formSn);
                        if (af_analysis == null)
                        {
                            return;
                        }
                        // The form is found by the formSn kept in the snapshot and closed with
                        // UserClosing as the reason; if it is gone, nothing happens.
                        af_analysis.closeForm(System.Windows.Forms.CloseReason.UserClosing);
                        break;
                    }

            }
        }


        /// <summary>
        /// operate ccd form
        /// </summary>
        /// <param name="sender"></param>
        private void operateVisualImageForm(object sender, Edit edit)
        {
            DataVisualChannel dataChannel = sender as DataVisualChannel;
            FormVisualImage fVisual = null;

            switch (edit)
            {
                case Edit.Add:
                    {
                        fm.dfm.m_dataAssign = DataAssign.From_Copy;
                        fm.openTemplateFile.openCCDFile(dataChannel);
                        fm.dfm.m_dataAssign = DataAssign.New;
                        break;
                    }

                case Edit.Delete:
                    {
                        // The visual image form is found by channel_Id, not by a form serial.
                        fVisual = fm.aFunction.getfVisualImageByID(dataChannel.channel_Id);
                        if (fVisual == null)
                        {
                            return;
                        }
                        fVisual.closeForm(System.Windows.Forms.CloseReason.UserClosing);
                        break;
                    }
            }
        }

        /// <summary>
        /// operate trend form
        /// </summary>
        /// <param name="sender"></param>
        private void operateTrendForm(object sender, Edit edit)
        {
            DataFormTrend dftDelete = sender as DataFormTrend;
            FormTrend af_trend = null;
            switch (edit)
            {
                case Edit.Add:
                    {
                        fm.dfm.m_dataAssign = DataAssign.From_Copy;
                        fm.openTemplateFile.openFormTrend(dftDelete);
                        fm.dfm.m_dataAssign = DataAssign.New;
                        break;
                    }

                case Edit.Delete:
                    {
                        // The trend form is found by the formSn stored in the snapshot; a missing
                        // form leaves nothing to close.
                        af_trend = fm.aFunction.getFormTrendBySn(dftDelete.formSn);
                        if (af_trend == null)
                        {
                            return;
                        }
                        af_trend.closeForm(System.Windows.Forms.CloseReason.UserClosing);
                        break;
                    }
            }
        }

        /// <summary>
        /// operate trend chart
        /// </summary>
        /// <param name="sender"></param>
        private void operateTrendChart(object sender, Edit edit,UnDoRedoState undoRedoState)
        {
            DataFormTrendRedoUndo dataFormTrendRedoUndo = sender as DataFormTrendRedoUndo;
            FormTrend af_trend = null;
            DataFormTrend dataTrendCopy = null;
            // Undo restores the old trend snapshot and redo the new one. A CopyData of it is
            // taken, and later replays read the stored snapshot again.
            switch (undoRedoState)
            {
                case UnDoRedoState.UnDo:
                    dataTrendCopy = dataFormTrendRedoUndo.datafTrend_old.CopyData();
                    break;
                case UnDoRedoState.Redo:
                    dataTrendCopy = dataFormTrendRedoUndo.datafTrend_new.CopyData();
                    break;
               }
            // If the trend form is gone, the method returns before clearing anything.
            af_trend = fm.aFunction.getFormTrendBySn(dataTrendCopy.formSn);
            if (af_trend == null)
            {
                return;
            }
            // The trend's data is cleared and rebuilt from the snapshot: for each analysis form
            // serial in list_fAnalysis that still exists, every chart serial listed under it in
            // dic_channelChart is added back. For example, list_fAnalysis ["A"] with
            // dic_channelChart["A"] = ["1","2"] adds charts 1 and 2 of form A; a form that no
            // longer exists is skipped.
            af_trend.operateTrend.clearTrendData();
            FormAnalysis af_analysis = null;
            foreach (string strAF_Analysis in dataTrendCopy.list_fAnalysis)
            {
                af_analysis = fm.aFunction.getfAnalysisBySn(strAF_Analysis);
                if (af_analysis != null)
                {
                    foreach (string sn in dataTrendCopy.dic_channelChart[strAF_Analysis])
                    {
                        af_trend.operateTrend.addDataToChart(af_analysis.UC_C_subwin.UC_IR_subwin, sn, af_trend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
                    }
                }
            }

        }
        /// <summary>
        /// operate gridview in datasource
        /// </summary>
        /// <param name="sender"></param>
        private void operateGridView(object sender, Edit edit)
        {
            DataTemplateGridView dataTemplateGridView = sender as DataTemplateGridView;
            Com_ReportDataGridView reportDataGridView = null;

            // Add rebuilds the grid from the stored template under From_Copy. Delete disposes the
            // live grid found by gridSn, and a missing grid is left alone.
            switch (edit)
            {
                case Edit.Add:
                    {
                        fm.dfm.m_dataAssign = DataAssign.From_Copy;
                        fm.openTemplateFile.creatGridView(dataTemplateGridView,true);
                        fm.dfm.m_dataAssign = DataAssign.New;
                        break;
                    }

                case Edit.Delete:
                    {
                        reportDataGridView = fm.aFunction.getReportGridView(dataTemplateGridView.gridSn);
                        if (reportDataGridView == null)
                        {
                            return;
                        }
                        reportDataGridView.disposeResource();
                        break;
                    }

            }
        }

        /// <summary>
        /// operate gridview info modify.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="undoRedoState"></param>
        private void operateGridViewInfo(object sender, UnDoRedoState undoRedoState)
        {
            DataTemplateGridViewRedoUndo dataTemplateGridViewOld = sender as DataTemplateGridViewRedoUndo;
            DataTemplateGridView dataTemplateGridView = null;
            Com_ReportDataGridView reportDataGridView = null;

            // Redo takes the new grid contents and undo the old ones.
            switch (undoRedoState)
            {
                case UnDoRedoState.Redo:
                    dataTemplateGridView = dataTemplateGridViewOld.dataGridView_new.CopyData();
                    break;
                case UnDoRedoState.UnDo:
                    dataTemplateGridView = dataTemplateGridViewOld.dataGridView_old.CopyData();
                    break;
            }

            reportDataGridView = fm.aFunction.getReportGridView(dataTemplateGridView.gridSn);
            if (reportDataGridView == null)
            {
                return;
            }
            // The live grid gets another CopyData of the chosen snapshot, not the snapshot object
            // held by the command.
            reportDataGridView.dataGridView = dataTemplateGridView.CopyData();

            #region step1 : clear all cells data.
            // Step 1 empties the grid. If creatBlankGridView returns true the method stops here,
            // and step 2 does not run.
            if (fm.dfm.curObject.UC_template.createGridView.creatBlankGridView(reportDataGridView))
            {
                return ;
            }
            #endregion

            #region step2 : add cells data.
            // Step 2 refills the blank grid, passing DataAssign.New.
            fm.dfm.curObject.UC_template.createGridView.insertDataToDataGridView(reportDataGridView,DataAssign.New);  
            #endregion

        }

        /// <summary>
        /// operate Rich text box datasource gridview.
        /// </summary>
        /// <param name="sender"></param>
        private void opeateTextBox(object sender, Edit edit)
        {
            DataRichTextBoxConfig dataRichTextBoxConfig = sender as DataRichTextBoxConfig;
            ExRichTextBox exRichTextBox = null;

            // Add recreates the text box from the stored config under From_Copy. Delete disposes
            // the box found by sn and does nothing if no box matches.
            switch (edit)
            {
                case Edit.Add:
                    {
                        fm.dfm.m_dataAssign = DataAssign.From_Copy;
                        fm.openTemplateFile.creatTextBox(dataRichTextBoxConfig);
                        fm.dfm.m_dataAssign = DataAssign.New;
                        break;
                    }

                case Edit.Delete:
                    {
                        exRichTextBox = fm.aFunction.getReportTextBox(dataRichTextBoxConfig.sn);
                        if (exRichTextBox == null)
                        {
                            return;
                        }
                        exRichTextBox.disposeResource();
                        break;
                    }
            }
        }

        /// <summary>
        /// operate Rich text box  info modify.
        /// </summary>
        /// <param name="sender"></param>
        private void opeateTextBoxInfo(object sender, Edit edit)
        {
            DataRichTextBoxConfig dataRichTextBoxConfig = sender as DataRichTextBoxConfig;
            ExRichTextBox exRichTextBox = null;

            // The box is found by sn; if none matches, both the box and the stored text stay
            // unchanged.
            exRichTextBox = fm.aFunction.getReportTextBox(dataRichTextBoxConfig.sn);
            if (exRichTextBox == null)
            {
                return;
            }
            // The command keeps the text it replaces, so the other direction writes that back.
            string rtf = exRichTextBox.Rtf;
            exRichTextBox.Rtf = dataRichTextBoxConfig.rtf;
            dataRichTextBoxConfig.rtf = rtf;
        }

        /// <summary>
        /// operate Rich text box undo or redo.
        /// </summary>
        /// <param name="sender"></param>
        private void opeateTextBox(object sender, UnDoRedoState undoRedoState)
        {
            // This overload is chosen when the second argument is an UnDoRedoState. It writes the
            // stored RTF into the box without keeping the current text, so the command's text does
            // not change.
            DataRichTextBoxConfig dataRichTextBoxConfig = sender as DataRichTextBoxConfig;
            ExRichTextBox exRichTextBox = null;

            exRichTextBox = fm.aFunction.getReportTextBox(dataRichTextBoxConfig.sn);
            if (exRichTextBox == null)
            {
                return;
            }
            exRichTextBox.Rtf = dataRichTextBoxConfig.rtf;
        }
        #endregion

        #region 
        /// <summary>
        /// set redo undo state.
        /// </summary>
        public void setRedoUndoState()
        {
            // Copies CanUndo and CanRedo of the current object's manager onto the undo and redo
            // toolbar buttons and menu items. With no manager, the controls keep their state.
            if (fm.dfm.curObject.undoRedoManager == null)
            {
                return;
            }
            fm.tSpBtn_edit_Undo_L0144.Enabled = fm.dfm.curObject.undoRedoManager.CanUndo;
            fm.tSpBtn_edit_Redo_L0145.Enabled = fm.dfm.curObject.undoRedoManager.CanRedo;
            fm.tSpMnu_Edit_Undo_L0089.Enabled = fm.dfm.curObject.undoRedoManager.CanUndo;
            fm.tSpMnu_Edit_Redo_L0090.Enabled = fm.dfm.curObject.undoRedoManager.CanRedo;
        }
        #endregion


        /// <param name="dg"></param>
        /// <param name="chartSn"></param>
        /// <returns></returns>
        public List<ChartInfo> initChartInfo(DataGraph dg, string chartSn)
        {
            List<ChartInfo> li = new List<ChartInfo>();
            // "-1" selects every chart in dg; any other value copies only the chart with that
            // serial. For example, "-1" on a graph with three charts gives three copies, while a
            // serial not in chartInfoDic makes the dictionary indexer throw KeyNotFoundException.
            if (chartSn == "-1")
            {
                foreach (ChartInfo ci in dg.chartInfoDic.Values)
                {
                    li.Add(ci.CopyTo());
                }
            }
            else
            {
                li.Add(dg.chartInfoDic[chartSn].CopyTo());
            }
            return li;
        }


        /// <summary>
        /// Detaches FuncUndo and FuncRedo from the old manager so it no longer triggers replays,
        /// then returns a new manager wired to them. The caller must store the result, as the
        /// constructor does for undoRedoManager_A, and the old manager's history is not carried
        /// over.
        /// </summary>
        public UndoRedoManager initRedoUndoManager(UndoRedoManager redoUndoManager)
        {
            if (redoUndoManager != null)
            {
                redoUndoManager.UndoCommandDone -= FuncUndo;
                redoUndoManager.RedoCommandDone -= FuncRedo;
            }

            redoUndoManager = new UndoRedoManager();
            redoUndoManager.UndoCommandDone += new EventHandler<CommandDoneEventArgs>(this.FuncUndo);
            redoUndoManager.RedoCommandDone += new EventHandler<CommandDoneEventArgs>(this.FuncRedo);
            return redoUndoManager;

        }
    }
}
