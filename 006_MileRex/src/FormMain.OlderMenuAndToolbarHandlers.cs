/*
 * Routes clicks from the main form's menu items and toolbar buttons to two helper objects,
 * aFunction and proFunction, or to modal dialogs that this form owns. Many handlers read shared
 * state held in dfm, mainly curFAnalysis (the active analysis form), formsList, factor,
 * systemAgent and systemLanguage, and return early when no analysis form is open. Machine-type
 * items pass an integer code to changeMachineType, and chart-tool items pass an integer code to
 * setSelectButtonState; where a menu item and a toolbar button do the same thing, they pass the
 * same code. The zoom handlers write the shared dfm.factor first and then ask proFunction to
 * resize, so the value written just before the call is the one applied. showEdition builds a title
 * suffix and, as a side effect, shows or hides the batch-convert menu item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.FrameWork;
using MileRex.ReportView;
using MileRex.Data;
using ChannelSub;
using MileRex.DataAccess;
using System.IO.Ports;
using COMTYPE = System.Runtime.InteropServices.ComTypes;

namespace MileRex
{
    /// <summary>
    /// 主界面
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region --运行参数菜单事件 ----
        /// <summary>
        /// 转换为华氏温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_option_tempFormat_F_Click(object sender, EventArgs e)
        {
            // The guard makes a click on an already checked Fahrenheit item do nothing. Otherwise
            // the unit is changed through proFunction first, and then the two check marks are set
            // so that only Fahrenheit stays checked.
            if (!(this.menuItem_option_tempFormat_F.Checked))
            {
                // "f" is the unit code this handler passes; changeSystemTempUnit receives it as a
                // plain string.
                this.proFunction.changeSystemTempUnit("f");
                this.menuItem_option_tempFormat_F.Checked = true;
                this.menuItem_option_tempFormat_C.Checked = false;
            }
        }

        /// <summary>
        /// 此处调用方法只为了当在文件浏览器中显示多个图像文件时（没有打开任何IR文件）此方法用来响应界面事件操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_machine_G90_Click(object sender, EventArgs e)
        {
            // Clicking the machine type that is already checked does nothing. The sender is cast
            // to MenuItem, so this handler must only be wired to MenuItem controls, because the
            // cast throws for any other sender type. The clicked item is passed together with code
            // 0.
            if (!(this.menuItem_monitor_machine_G90.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 0);
            }
        }


        /// <summary>
        /// Codes are not in menu order: HY6850 passes 4, although it is declared between G90 (0)
        /// and HM300 (1).
        /// </summary>
        private void menuItem_monitor_machine_HY6850_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_HY6850.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 4);
            }
        }

        /// <summary>
        /// 此处调用方法只为了当在文件浏览器中显示多个图像文件时（没有打开任何IR文件）此方法用来响应界面事件操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_machine_HM300_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_HM300.Checked))
            {
                // HM300 passes code 1, and the separate Hm300_E8 item passes 11.
                this.proFunction.changeMachineType((MenuItem)sender, 1);
            }
        }
        private void menuItem_monitor_machine_Hm300_E8_Click(object sender, EventArgs e)
        {
            if (!this.menuItem_monitor_machine_Hm300_E8.Checked)
            {
                // Like the other machine items, this one only calls changeMachineType when its own
                // item is unchecked. It passes code 11.
                this.proFunction.changeMachineType((MenuItem)sender, 11);
            }
        }
        /// <summary>
        /// 此处调用方法只为了当在文件浏览器中显示多个图像文件时（没有打开任何IR文件）此方法用来响应界面事件操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_machine_S280_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_S280.Checked))
            {
                // S280 uses code 2, and S380 uses 3.
                this.proFunction.changeMachineType((MenuItem)sender, 2);
            }
        }
        /// <summary>
        /// 此处调用方法只为了当在文件浏览器中显示多个图像文件时（没有打开任何IR文件）此方法用来响应界面事件操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_machine_S380_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_S380.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 3);
            }
        }
        /// <summary>
        /// 此处调用方法只为了当在文件浏览器中显示多个图像文件时（没有打开任何IR文件）此方法用来响应界面事件操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_machine_MC602D_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_MC602D.Checked))
            {
                // MC602D uses code 5.
                this.proFunction.changeMachineType((MenuItem)sender, 5);
            }
        }


        /// <summary>
        /// 此处调用方法只为了当在文件浏览器中显示多个图像文件时（没有打开任何IR文件）此方法用来响应界面事件操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_machine_JX640_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_JX640.Checked))
            {
                // JX640 uses code 6, S180 uses 7, CK350 uses 8 and CK351_N uses 9.
                this.proFunction.changeMachineType((MenuItem)sender, 6);
            }
        }
        private void menuItem_monitor_machine_S180_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_S180.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 7);
            }
        }


        private void menuItem_monitor_machine_CK350_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_CK350.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 8);
            }
        }

        private void menuItem_monitor_machine_CK351_N_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_CK351_N.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 9);
            }
        }
        /// <summary>
        /// 机器类型E8
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_machine_E8_Click(object sender, EventArgs e)
        {
            if (!(this.menuItem_monitor_machine_E8.Checked))
            {
                // E8 uses code 10. The later CK350M_E8 item has its own code, 13.
                this.proFunction.changeMachineType((MenuItem)sender, 10);
            }
        }
        #endregion
        #region 分析工具菜单事件
        private void menuItem_option_pramater_Click(object sender, EventArgs e)
        {
            // Nothing happens when no analysis form is active. The literal "-1" is passed
            // unchanged to parameterSet, and the toolbar parameter button passes the same value.
            if (this.dfm.curFAnalysis == null)
            {
                return;
            }
            this.proFunction.parameterSet(this.dfm.curFAnalysis, "-1");
        }

        private void menuItem_option_pallete_Click(object sender, EventArgs e)
        {
            if (this.dfm.curFAnalysis == null)
            {
                return;
            }

            // Palette changes go through proFunction with the same "-1" argument that the toolbar
            // palette button uses.
            this.proFunction.changePallete(this.dfm.curFAnalysis, "-1");
        }
        private void menuItem_option_adjust_Click(object sender, EventArgs e)
        {


            if (this.dfm.curFAnalysis == null)
            {
                return;
            }
            // The Adjust menu item only checks for an active form. The toolbar Adjust button also
            // refuses to run when the active form's formIndex equals formIndexM.
            this.proFunction.imageAdjust(this.dfm.curFAnalysis);
        }


        private void menuItem_option_systemOp_Click(object sender, EventArgs e)
        {
            // The settings dialog receives this form and runs modally. The using block disposes it
            // once ShowDialog returns.
            using (FormSetting formSetting = new FormSetting(this))
            {
                formSetting.ShowDialog();
            }
        }
        #endregion
        #region 工具菜单事件
        private void menuItem_tool_point_Click(object sender, EventArgs e)//菜单
        {
            this.aFunction.setSelectButtonState(1);
        }

        private void menuItem_tool_Line_Click(object sender, EventArgs e)//菜单
        {
            this.aFunction.setSelectButtonState(2);
        }

        private void menuItem_tool_vernier_Click(object sender, EventArgs e)//菜单
        {
            // The vernier tool passes 241, outside the 1–6 run used by the shape tools. The
            // toolbar vernier button passes 241 as well.
            this.aFunction.setSelectButtonState(241);
        }

        private void menuItem_tool_curve_Click(object sender, EventArgs e)//菜单
        {
            this.aFunction.setSelectButtonState(6);
        }

        private void menuItem_tool_cycle_Click(object sender, EventArgs e)//菜单
        {
            this.aFunction.setSelectButtonState(3);
        }

        private void menuItem_tool_rectenge_Click(object sender, EventArgs e)//菜单
        {
            this.aFunction.setSelectButtonState(4);
        }

        private void menuItem_tool_polygon_Click(object sender, EventArgs e)//菜单
        {
            this.aFunction.setSelectButtonState(5);
        }

        private void menuItem_tool_iso_Click(object sender, EventArgs e)//菜单
        {
            // This handler uses checkfAnalysisExist as its guard rather than a direct null test on
            // curFAnalysis, and then passes the current form to isothermSet with "-1".
            if (!this.checkfAnalysisExist())
            {
                return;
            }
            this.proFunction.isothermSet(this.dfm.curFAnalysis, "-1");
        }

        private void menuItem_tool_clearChart_Click(object sender, EventArgs e)//菜单
        {
            // Clear-chart passes code 128, the same code as the toolbar delete-chart button.
            this.aFunction.setSelectButtonState(128);
        }

        private void menuItem_tool_clearAllTools_Click(object sender, EventArgs e)//菜单
        {
            if (!this.checkfAnalysisExist())
            {
                return;
            }
            // Unlike clear-chart, which only sets a selection state, this handler calls
            // clearAllChart on the active form directly.
            this.proFunction.clearAllChart(this.dfm.curFAnalysis);
        }

        private void menuItem_tool_maxTempPoint_Click(object sender, EventArgs e)//菜单
        {
            if (!this.checkfAnalysisExist())
            {
                return;
            }
            // The max, min and cursor temperature items each run checkfAnalysisExist first and
            // then hand curFAnalysis to the matching aFunction method. The toolbar analysis
            // buttons repeat the same pattern.
            this.aFunction.showFormMaxTempState(this.dfm.curFAnalysis);
        }

        private void menuItem_tool_minTempPoint_Click(object sender, EventArgs e)//菜单
        {
            if (!this.checkfAnalysisExist())
            {
                return;
            }
            this.aFunction.showFormMinTempState(this.dfm.curFAnalysis);
        }

        private void menuItem_tool_cursoPoint_Click(object sender, EventArgs e)//菜单
        {
            if (!this.checkfAnalysisExist())
            {
                return;
            }
            this.aFunction.showCursoTempState(this.dfm.curFAnalysis);
        }
        #endregion
        #region --操作菜单事件处理----
        //撤销
        private void menuItem_op_undo_Click(object sender, EventArgs e)
        {
            // Undo and redo go through the static UndoRedoManager, so they do not depend on which
            // analysis form is current.
            UndoRedoManager.Undo();
        }

        private void menuItem_op_redo_Click(object sender, EventArgs e)
        {
            UndoRedoManager.Redo();
        }

        /// <summary>
        /// 恢复画图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_redoChart_Click(object sender, EventArgs e)
        {
            // The guard counts open forms rather than testing curFAnalysis. Selection state 133 is
            // set before chartComeBack is called, so the restore runs with that state already in
            // place. The toolbar redo-chart button repeats this sequence.
            if (this.dfm.formsList.Count < 1)
            {
                return;
            }
            this.aFunction.setSelectButtonState(133);
            this.aFunction.chartComeBack(this.dfm.curFAnalysis);
        }
        /// <summary>
        /// 打开温宽设置窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_fileFilter_Click(object sender, EventArgs e)
        {
            // Opens the same modal temperature-table dialog as the file-menu filter item. The
            // using block disposes it after it closes.
            using (FormTempTable formTempTable = new FormTempTable(this))
            {
                formTempTable.ShowDialog();
            }
        }
        /// <summary>
        /// 打开ir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_openIR_Click(object sender, EventArgs e)
        {
            // openFile takes 0 to open an IR file and 1 to open an image. The operation menu, the
            // file menu and the standard toolbar all use these two values.
            this.aFunction.openFile(this, 0);
        }
        /// <summary>
        /// 打开image
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_openImage_Click(object sender, EventArgs e)
        {
            this.aFunction.openFile(this, 1);
        }

        private void menuItem_op_zoomIn_Click(object sender, EventArgs e)
        {
            // Zoom in writes zoomFactor to both axes of the shared dfm.factor before resizing;
            // zoom out writes its negative and the plain zoom item writes 0. For example, with a
            // zoomFactor of 0.1, the factor becomes (0.1, 0.1), (-0.1, -0.1) or (0, 0).
            // changeFormSize also receives the size combo box.
            this.dfm.factor.X = this.dfm.factor.Y = zoomFactor;
            proFunction.changeFormSize(tSComboBox_changeSize, dfm.factor, this.dfm.curFAnalysis);
        }

        private void menuItem_op_zoomOut_Click(object sender, EventArgs e)
        {
            this.dfm.factor.X = this.dfm.factor.Y = zoomFactor * -1f;
            proFunction.changeFormSize(tSComboBox_changeSize, dfm.factor, this.dfm.curFAnalysis);
        }

        private void menuItem_op_zoom_Click(object sender, EventArgs e)
        {
            this.dfm.factor.X = this.dfm.factor.Y = 0f;
            proFunction.changeFormSize(tSComboBox_changeSize,dfm.factor, this.dfm.curFAnalysis);
        }

        private void menuItem_op_snap_Click(object sender, EventArgs e)
        {
            if (!this.checkfAnalysisExist())
            {
                // With no analysis form, the user sees a localized message instead of a snapshot.
                // The snapshot and info fields serve as message keys, are translated through
                // MessageLanguage, and are shown with an OK button and an Asterisk icon.
                MessageBox.Show(this.ds.MessageLanguage(this.snapshot, this.dfm.systemLanguage), this.ds.MessageLanguage(this.info, this.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The second argument to playFileSnap is null here, and the toolbar snapshot button
            // passes null too.
            this.aFunction.playFileSnap(this.dfm.curFAnalysis, null);
        }

        private void menuItem_op_dataOutPut_Click(object sender, EventArgs e)
        {
            // Export only needs at least one open form in formsList, not a current analysis form.
            // The modal FormExport receives this form and is disposed by the using block.
            if (this.dfm.formsList.Count == 0)
            {
                return;
            }
            using (FormExport formExport = new FormExport(this))
            {
                formExport.ShowDialog();
            }
        }

        private void menuItem_op_fileOperater_Click(object sender, EventArgs e)
        {
            // The file-operation item and the matching toolbar button both call fileOperation with
            // no arguments.
            this.proFunction.fileOperation();
        }
        /// <summary>
        /// 根据兑现温度发声
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_broadcast_Click(object sender, EventArgs e)
        {
            // Unlike many neighbouring handlers, this one does not test curFAnalysis first; it
            // passes it straight to fileBrodcast. The toolbar play-sound button does the same.
            this.aFunction.fileBrodcast(this.dfm.curFAnalysis);
        }
        /// <summary>
        /// 图像通道融合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_fusion_Click(object sender, EventArgs e)
        {
            using (FormIRFuse form = new FormIRFuse(this))
            {
                // visableFormfuse adjusts the fusion dialog before ShowDialog because ShowDialog
                // blocks until the dialog closes, after which changes no longer matter. The
                // toolbar fusion button repeats this order.
                this.setEdition.visableFormfuse(form);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// irg图像通道融合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_merge_Click(object sender, EventArgs e)
        {
            // Merge and cut are passed to proFunction without any check on the open forms.
            this.proFunction.fileMerge();
        }

        #region --剪切---
        private void menuItem_op_cut_Click(object sender, EventArgs e)
        {
            this.proFunction.IRCut();
        }
        #endregion
        /// <summary>
        /// 批量报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_open_batch_reprot_Click(object sender, EventArgs e)
        {
            // The operation-menu and file-menu batch report items both call makeBatchReport.
            this.proFunction.makeBatchReport();
        }

        private void menuItem_op_D_trend_Click(object sender, EventArgs e)
        {
            // The trend menu item passes 0 and the toolbar trend button passes -1, while both
            // distribution entry points pass 2.
            this.proFunction.makeDTrend(0);
        }

        private void menuItem_op_D_distibuting_Click(object sender, EventArgs e)
        {
            this.proFunction.makeDTrend(2);
        }

        /// <summary>
        /// 关闭当前IR文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_closeCurForm_Click(object sender, EventArgs e)
        {
            if (this.dfm.curFAnalysis == null)
            {
                return;
            }
            // Only the active form is closed, through its own deleteIR. When no form is active,
            // nothing happens.
            this.dfm.curFAnalysis.deleteIR();
        }
        /// <summary>
        /// 关闭所有打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_op_closeAllForms_Click(object sender, EventArgs e)
        {
            // The menu item and the toolbar close-all button both delegate to clearAllForms.
            this.aFunction.clearAllForms();
        }
        #endregion --操作菜单事件处理----

        #region 文件菜单事件
        /// <summary>
        /// 温宽设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_filefilter_Click(object sender, EventArgs e)
        {
            using (FormTempTable formTempTable = new FormTempTable(this))
            {
                // This repeats the operation-menu temperature-table handler: a modal FormTempTable
                // owned by this form and disposed by the using block.
                formTempTable.ShowDialog();
            }
        }
        /// <summary>
        /// 打开IR文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_openIR_Click(object sender, EventArgs e)
        {
            this.aFunction.openFile(this, 0);
        }
        /// <summary>
        /// 打开图像文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_openImage_Click(object sender, EventArgs e)
        {
            this.aFunction.openFile(this, 1);
        }

        /// <summary>
        /// 生成批量报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_batchReport_Click(object sender, EventArgs e)
        {
            this.proFunction.makeBatchReport();

        }

        /// <summary>
        /// 保存报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_saveReport_Click(object sender, EventArgs e)
        {
            // makeReport is called with null.
            this.proFunction.makeReport(null);
        }
        /// <summary>
        /// 菜单打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_PrintPreview_Click(object sender, EventArgs e)
        {
            // For print preview, the DalroTra, UIR, Quarezo and DalroTra_FRV agents each require
            // an active analysis form and return when there is none. Any other agent falls through
            // the switch with no such check.
            switch (this.dfm.systemAgent)
            {
                case AGENT.DalroTra:
                    {
                        if (this.dfm.curFAnalysis == null)
                        {
                            return;
                        }
                        break;
                    }
                case AGENT.UIR:
                    {
                        if (this.dfm.curFAnalysis == null)
                        {
                            return;
                        }
                        break;
                    }
                case AGENT.Quarezo:
                    {
                        if (this.dfm.curFAnalysis == null)
                        {
                            return;
                        }
                        break;
                    }
                case AGENT.DalroTra_FRV:
                    {
                        if (this.dfm.curFAnalysis == null)
                        {
                            return;
                        }
                        break;
                    }
            }
            // Whatever the agent, preview also needs fReport to be set, and setupPreview only runs
            // after both checks pass.
            if (this.fReport == null)
            {
                return;
            }
            this.setupPreview();
        }
        /// <summary>
        /// 菜单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_print_Click(object sender, EventArgs e)
        {
            // For print, only DalroTra, UIR and Quarezo require an open analysis form. Every other
            // agent, DalroTra_FRV included, goes straight to the fReport check.
            switch (this.dfm.systemAgent)
            {
                case AGENT.DalroTra:
                    {
                        if (this.dfm.curFAnalysis == null)
                        {
                            return;
                        }
                        break;
                    }
                case AGENT.UIR:
                    {
                        if (this.dfm.curFAnalysis == null)
                        {
                            return;
                        }
                        break;
                    }
                case AGENT.Quarezo:
                    {
                        if (this.dfm.curFAnalysis == null)
                        {
                            return;
                        }
                        break;
                    }

            }
            if (this.fReport == null)
            {
                return;
            }
            // DoPrint is reached only when the agent check and the fReport check have both passed.
            DoPrint();
        }
        /// <summary>
        /// 打开irw工程文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_openIRW_Click(object sender, EventArgs e)
        {
            // setOpenRelationfile(false) is set before the project is opened; the IRT open handler
            // sets the same flag before opening.
            this.proFunction.setOpenRelationfile(false);
            this.aFunction.openIrw();
        }
        /// <summary>
        /// 保存irw工程文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_saveIRW_Click(object sender, EventArgs e)
        {
            this.aFunction.saveIrw();
        }

        private void menuItem_file_saveIRT_Click(object sender, EventArgs e)
        {
            // irt is created on first use and kept in the field, so the save and open IRT handlers
            // share one IRTOperation instance. fReport is passed to saveIRTFile without a null
            // test, together with true.
            if (this.irt == null)
            {
                this.irt = new IRTOperation(this);
            }
            this.irt.saveIRTFile(this.fReport, true);

        }
        /// <summary>
        /// 打开irt模板文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_openIRT_Click(object sender, EventArgs e)
        {
            if (this.irt == null)
            {
                this.irt = new IRTOperation(this);
            }
            // The wait cursor is shown while the template opens. The empty catch swallows any
            // exception from openIRTFile, and the finally block restores the default cursor in
            // every case. initUndoRedoValidate(true) runs afterwards whether or not the open
            // succeeded.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.proFunction.setOpenRelationfile(false);
                this.irt.openIRTFile(this, null, null, false, true);
            }
            catch
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            this.proFunction.initUndoRedoValidate(true);
        }
        /// <summary>
        /// 退出软件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_file_exit_Click(object sender, EventArgs e)
        {
            // Close runs the form's normal closing sequence, so any FormClosing handlers can still
            // act before the application exits.
            this.Close();
        }
        /// <summary>
        /// 打开文件浏览器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_mediaPlayer_Click_1(object sender, EventArgs e)
        {
            // The media browser is opened through aFunction, and the toolbar media button does the
            // same.
            this.aFunction.mediaOpen();
        }
        /// <summary>
        /// USB直读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_USB_Click_1(object sender, EventArgs e)
        {
            // realTimePlay receives this form and the value 1; the toolbar USB button passes the
            // same arguments.
            aFunction.realTimePlay(this, 1);
        }
        /// <summary>
        /// 网络监控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_moniotr_NET_Click(object sender, EventArgs e)
        {
            // Network monitoring goes through setNetConnect from both the menu item and the
            // toolbar.
            this.aFunction.setNetConnect();
        }
        #endregion
        #region 标准工具条按钮
        private void tlSBtn_S_file_openIR_Click(object sender, EventArgs e)
        {
            // The standard toolbar buttons reuse openFile with 0 for an IR file and 1 for an
            // image, matching the menu items.
            aFunction.openFile(this, 0);
        }

        private void tlSBtn_S_file_openImage_Click(object sender, EventArgs e)
        {
            aFunction.openFile(this, 1);

        }
        #endregion

        #region 图表工具菜单
        private void tSpBtn_S_toolChart_point_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonState(1);
        }

        private void tSpBtn_S_toolChart_line_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonState(2);
        }

        private void tSpBtn_S_toolChart_vernier_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonState(241);

        }

        private void tSpBtn_S_toolChart_circly_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonState(3);
        }

        private void tSpBtn_S_toolChart_rectangle_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonState(4);
        }

        private void tSpBtn_S_toolChart_polygon_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonState(5);
        }

        private void tSpBtn_S_toolChart_curev_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonState(6);
        }

        private void tSpBtn_S_toolChart_deletchart_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonState(128);
        }

        private void tSpBtn_S_toolChart_redoChart_Click(object sender, EventArgs e)
        {
            // This guard-and-restore sequence matches the operation-menu redo-chart item: at least
            // one open form, then state 133, then chartComeBack.
            if (this.dfm.formsList.Count < 1)
            {
                return;
            }
            this.aFunction.setSelectButtonState(133);
            this.aFunction.chartComeBack(this.dfm.curFAnalysis);
        }
        #endregion
        #region 分析操作工具菜单响应事件
        private void tSpBtn_S_analysisOp_MaxTempPoint_Click(object sender, EventArgs e)
        {
            if (!this.checkfAnalysisExist())
            {
                return;
            }

            this.aFunction.showFormMaxTempState(this.dfm.curFAnalysis);
        }

        private void tSpBtn_S_analysisOp_minTempPoint_Click(object sender, EventArgs e)
        {
            if (!this.checkfAnalysisExist())
            {
                return;
            }
            this.aFunction.showFormMinTempState(this.dfm.curFAnalysis);
        }

        private void tSpBtn_S_analysisOp_cursorPoint_Click(object sender, EventArgs e)
        {
            if (!this.checkfAnalysisExist())
            {
                return;
            }
            this.aFunction.showCursoTempState(this.dfm.curFAnalysis);
        }
        private void tSpBtn_S_analysisOp_ISO_Click(object sender, EventArgs e)
        {
            if (!this.checkfAnalysisExist())
            {
                return;
            }
            // The toolbar isotherm button opens FormIsotherm directly with the current form and
            // "-1", while the isotherm menu item goes through proFunction.isothermSet instead.
            using (FormIsotherm formIso = new FormIsotherm(this.dfm.curFAnalysis, "-1"))
            {
                formIso.ShowDialog();
            }
        }

        private void tSpBtn_S_analysisOp_pallete_Click(object sender, EventArgs e)
        {
            if (this.dfm.curFAnalysis == null)
            {
                return;
            }
            this.proFunction.changePallete(this.dfm.curFAnalysis, "-1");
        }

        private void tSpBtn_S_analysisOp_parmeter_Click(object sender, EventArgs e)
        {
            if (this.dfm.curFAnalysis == null)
            {
                return;
            }
            this.proFunction.parameterSet(this.dfm.curFAnalysis, "-1");
        }

        private void tSpBtn_S_analysisOp_adjust_Click(object sender, EventArgs e)
        {
            if (this.dfm.curFAnalysis == null)
            {
                return;
            }
            // When the active form's formIndex equals formIndexM, the button shows the localized
            // "Splice" message and does not adjust the image.
            if (this.formIndexM == this.dfm.curFAnalysis.formIndex)
            {
                MessageBox.Show(this.ds.MessageLanguage("Splice", this.dfm.systemLanguage));
                return;
            }
            this.proFunction.imageAdjust(this.dfm.curFAnalysis);
        }

        private void tSpBtn_S_analysisOp_playSound_Click(object sender, EventArgs e)
        {
            this.aFunction.fileBrodcast(this.dfm.curFAnalysis);
        }
        #endregion
        #region --操作工具菜单响应事件---
        private void tSBtn_S_operater_report_Click(object sender, EventArgs e)
        {
            // openWordForm returns the preview form, which is shown modelessly with Show. It is
            // therefore not disposed here and stays open independently of this handler.
            FormReportPreview ff = aFunction.openWordForm(this);
            ff.Show();
        }

        private void tSBtn_S_operater_D_trend_Click(object sender, EventArgs e)
        {

            // The toolbar trend button passes -1, whereas the trend menu item passes 0.
            proFunction.makeDTrend(-1);
        }

        private void tSBtn_S_operater_D_distributing_Click(object sender, EventArgs e)
        {
            proFunction.makeDTrend(2);
        }

        private void tSBtn_S_operater_fusion_Click(object sender, EventArgs e)
        {
            using (FormIRFuse form = new FormIRFuse(this))
            {
                // This is the same sequence as the fusion menu item: visableFormfuse runs before
                // the modal ShowDialog.
                this.setEdition.visableFormfuse(form);
                form.ShowDialog();
            }
        }

        private void tSBtn_S_operater_merge_Click(object sender, EventArgs e)
        {
            this.proFunction.fileMerge();
        }

        private void tSBtn_S_operater_snap_Click(object sender, EventArgs e)
        {
            if (!this.checkfAnalysisExist())
            {
                // The guard and the localized message are the same as in the snapshot menu item.
                MessageBox.Show(this.ds.MessageLanguage(this.snapshot, this.dfm.systemLanguage), this.ds.MessageLanguage(this.info, this.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.aFunction.playFileSnap(this.dfm.curFAnalysis, null);
        }

        private void tSBtn_S_operater_fileOperation_Click(object sender, EventArgs e)
        {
            this.proFunction.fileOperation();
        }

        private void tSBtn_S_operater_USB_Click(object sender, EventArgs e)
        { //当在文件浏览器中显示多个图像文件时（没有打开任何IR文件）此方法用来响应
            // This is the same call as the USB menu item: realTimePlay with this form and 1.
            this.aFunction.realTimePlay(this, 1);
        }

        private void tSBtn_S_operater_NET_Click(object sender, EventArgs e)
        {
            this.aFunction.setNetConnect();
        }

        private void tSBtn_S_operater_mediaPlayer_Click(object sender, EventArgs e)
        {
            this.aFunction.mediaOpen();
        }

        private void tSBtn_S_operater_closeAllForms_Click(object sender, EventArgs e)
        {
            this.aFunction.clearAllForms();
        }

        #endregion
        #region 监控工具菜单
        private void menuItem_monitor_tempRange_Click(object sender, EventArgs e)
        {

            // The temperature-range dialog only opens when curPlayMode is 1 or 3; in any other
            // mode the click does nothing. The dialog receives curFAnalysis as it is.
            if (this.dfm.curPlayMode == 3 || this.dfm.curPlayMode == 1)
            {
                using (FormReadTempRange formReadTemp = new FormReadTempRange(this.dfm.curFAnalysis))
                {
                    formReadTemp.ShowDialog();
                }
            }
        }
        #endregion

        private void label_showDataFlag_Click(object sender, EventArgs e)
        {
            // dfm.showFileDataBlag selects showing the current form's data or hiding it. This
            // handler does not toggle the flag itself.
            if (this.dfm.showFileDataBlag)
            {
                this.aFunction.showFileData(this.dfm.curFAnalysis);
            }
            else
            {
                this.aFunction.hidenFileData(true);
            }
        }
        private void menuItem_file_Popup(object sender, EventArgs e)
        {
            // The file menu's Popup event is forwarded unchanged, with the same sender and
            // arguments, to aFunction.
            aFunction.menuItem_file_Popup(sender, e);
        }

        private void tSBtn_S_operater_analysis_Click(object sender, EventArgs e)
        {
            // Switching to analysis mode is delegated entirely to proFunction.
            this.proFunction.changeToAnalysisMode();
        }

        private void tSComboBox_changeSize_DropDownClosed(object sender, EventArgs e)
        {
            // The selected combo item must be a ListItem, and its _zoomfacotr is the requested
            // zoom. Nothing changes when no form is active or when checkOverLayState reports the
            // overlay state.
            float zoomValue = ((ListItem)((ToolStripComboBox)sender).SelectedItem)._zoomfacotr;
            if (this.dfm.curFAnalysis == null) { return; }
            //叠加状态不能放大或者缩小
            if (aFunction.checkOverLayState(this.dfm.curFAnalysis))
            { return; }
            // Both size factors are reset to 1 before the comparison, so this reset happens even
            // when the method returns early further down.
            this.dfm.curFAnalysis.widthFactor = 1;
            this.dfm.curFAnalysis.heightFactor = 1;
            // The stored factor is the zoom minus 1, because widthFactor was just set to 1. For
            // example, selecting 2.0 gives 1.0, selecting 1.0 gives 0, and selecting 0.5 gives
            // -0.5.
            zoomValue = zoomValue - this.dfm.curFAnalysis.widthFactor;
            // When both axes already hold that value, no resize is requested. Otherwise the factor
            // is stored in dfm and changeFormAnalysisSize applies it to the active form.
            if (zoomValue == this.dfm.factor.X && zoomValue == this.dfm.factor.Y) { return; }
            this.dfm.factor.X = this.dfm.factor.Y = zoomValue;
            proFunction.changeFormAnalysisSize(this.dfm.curFAnalysis, this.dfm.factor);
        }

        /// <summary>
        /// CCD图像另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_CCDSaveAs_Click(object sender, EventArgs e)
        {
            // The CCD save-as dialog receives this form and runs modally.
            FormCCDSaveAs formCCD = new FormCCDSaveAs(this);
            formCCD.ShowDialog();
        }

        private void tabPage_listView_IR_Click(object sender, EventArgs e)
        {
        }

        private void tabPage_listView_IR_DoubleClick(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Try it Deep Copy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            var f = dfm.curFAnalysis;
            if (f == null)
            {
                return;
            }
            // make copy fro clsDeep
            clsDeep _clsDeep = new clsDeep();
            _clsDeep.Age = 25;
            _clsDeep.EmployeeName = "Sample Employee";
            clsRefSalary _clsRefSalary = new clsRefSalary(1000);
            _clsDeep.EmpSalary = _clsRefSalary;
            _clsDeep.CreateDeepCopy(_clsDeep);
            f.dcl.CreateDeepCopy(f.dcl);
            Dictionary<string, MileRex.Data.ChartInfo> a = new Dictionary<string, Data.ChartInfo>();
            foreach (var item in f.dg.chartInfoDic.Values)
            {
                var b = item.CreateDeepCopy(item);
                a.Add(item.sn, b);

            }
            _clsRefSalary.Salary = 2000;
            var x = _clsDeep.EmpSalary.Salary;

        }
        private string showEdition()
        {
            // For the DalroTra, UIR and DalroTra_FRV agents, the suffix is empty and the method
            // returns before the batch-convert item's visibility is touched.
            if (this.dfm.systemAgent == AGENT.DalroTra || this.dfm.systemAgent == AGENT.UIR|| this.dfm.systemAgent == AGENT.DalroTra_FRV) { return ""; }
            // The edition letter selects a localized suffix. For example, 'P' gives " (" plus the
            // translation of "pro" plus ")". Every listed letter except 'S' also makes the
            // batch-convert item visible.
            switch (dfm.systemEditionType)
            {
                case 'A':
                    this.menuItem_file_batchConvertFiles.Visible = true;
                    return " (" + this.ds.MessageLanguage("all", this.dfm.systemLanguage) + ")";
                case 'N':
                    this.menuItem_file_batchConvertFiles.Visible = true;
                    return " (" + this.ds.MessageLanguage("net", this.dfm.systemLanguage) + ")";
                case 'P':
                    this.menuItem_file_batchConvertFiles.Visible = true;
                    return " (" + this.ds.MessageLanguage("pro", this.dfm.systemLanguage) + ")";
                case 'S':
                    // For edition 'S' with FRAStd set, the method returns " (Preview)" without
                    // changing the batch-convert item. Without FRAStd, it hides that item and
                    // returns the localized "std" suffix.
                    if (this.dfm.FRAStd)
                    {
                        return " (Preview)";
                    }
                    this.menuItem_file_batchConvertFiles.Visible = false;
                    return " (" + this.ds.MessageLanguage("std", this.dfm.systemLanguage) + ")";
                case 'T':
                    this.menuItem_file_batchConvertFiles.Visible = true;
                    return " (" + this.ds.MessageLanguage("test", this.dfm.systemLanguage) + ")";
                case 'R':
                    this.menuItem_file_batchConvertFiles.Visible = true;
                    // The 'R' suffix is built without the leading space that the other editions
                    // use.
                    return "(" + this.ds.MessageLanguage("usb", this.dfm.systemLanguage) + ")";
                default:
                    // Any other letter yields an empty suffix and leaves the batch-convert item as
                    // it was.
                    return "";
            }
        }
        /// <summary>
        /// jpg批量转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_convertFiles_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = this.ds.MessageLanguage("BatchConvert", this.dfm.systemLanguage);//"批量转换";
            // If the user cancels the folder dialog, nothing happens. Otherwise
            // LanlaBex.BatchConvertToJPG runs on the chosen folder, and the localized success
            // message is shown once that call returns.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                LanlaBex.BatchConvertToJPG(dialog.SelectedPath);
                MessageBox.Show(this.ds.MessageLanguage("BatchConvertSuccess", this.dfm.systemLanguage));//"批量转换成功！"
            }
        }


        private void menuItem1_Click_1(object sender, EventArgs e)
        {
            // The fReport field is handed to printPreviewDalroTraReport without any agent or null
            // check.
            proFunction.printPreviewDalroTraReport(fReport);
        }

        private void menuItem_monitor_machine_G95_Click(object sender, EventArgs e)
        {
            // G95 uses machine code 12, with the same guard as the other machine items: clicking
            // the checked item does nothing.
            if (!(this.menuItem_monitor_machine_G95.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 12);
            }
        }
        /// <summary>
        /// 设置CK350M-E8机型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem_monitor_machine_CK350M_E8_Click(object sender, EventArgs e)
        {
            // CK350M_E8 uses code 13 and is only applied when its item is not already checked.
            if (!(this.menuItem_monitor_machine_CK350M_E8.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 13);
            }
        }

        private void menuItem_monitor_machine_G96_Click(object sender, EventArgs e)
        {
            // G96 uses code 14, the highest machine code among these handlers.
            if (!(this.menuItem_monitor_machine_G96.Checked))
            {
                this.proFunction.changeMachineType((MenuItem)sender, 14);
            }
        }
    }
}
