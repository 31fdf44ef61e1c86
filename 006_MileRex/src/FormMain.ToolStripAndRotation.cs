/*
 * Part of the main window: it holds the menu and toolbar handlers, a window-message hook and the
 * quarter-turn logic for the infrared image. Most handlers pass the clicked item or a paired
 * toolbar to the aFunction and proFunction helpers, or act on the analysis window held in
 * dfm.curObject. Turning the image is a fixed order of steps: bump the biSNormal counter, rewrite
 * the stored image sizes, move the drawn layers with MoveLayerVertex, turn the channel in
 * FrameWork, then resize the form. Two public methods pass file-list changes on through the bi
 * delegate as EventObject payloads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 主窗口-IR report
    /// </summary>
    public partial class FormMain : Form
    {
        #region toolstrip

        /// <summary>
        /// Each arrange handler passes the clicked menu item and a file sort order to aFunction;
        /// the tile-horizontal, tile-vertical and cascade variants differ only in the helper called
        /// and the sort key (by name, by last write time or none).
        /// </summary>
        void ToolStripMenuItem_fileName_H_Click(object sender, EventArgs e)
        {
            aFunction.tileHorizontalForm((ToolStripMenuItem)sender, Business.SortFile.ByName);
        }
        void ToolStripMenuItem_writeTime_H_Click(object sender, EventArgs e)
        {
            aFunction.tileHorizontalForm((ToolStripMenuItem)sender, Business.SortFile.ByLastWriteTime);
        }
        void ToolStripMenuItem_writeTime_V_Click(object sender, EventArgs e)
        {
            aFunction.tileVerticalForm((ToolStripMenuItem)sender, Business.SortFile.ByLastWriteTime);
        }
        void ToolStripMenuItem_default_H_Click(object sender, EventArgs e)
        {
            aFunction.tileHorizontalForm((ToolStripMenuItem)sender, Business.SortFile.ByNone);
        }
        void ToolStripMenuItem_default_V_Click(object sender, EventArgs e)
        {
            aFunction.tileVerticalForm((ToolStripMenuItem)sender, Business.SortFile.ByNone);
        }
        void ToolStripMenuItem_fileName_C_Click(object sender, EventArgs e)
        {
            aFunction.cascadeForm((ToolStripMenuItem)sender, Business.SortFile.ByName);
        }
        void ToolStripMenuItem_writeTime_C_Click(object sender, EventArgs e)
        {
            aFunction.cascadeForm((ToolStripMenuItem)sender, Business.SortFile.ByLastWriteTime);
        }
        void ToolStripMenuItem_default_C_Click(object sender, EventArgs e)
        {
            aFunction.cascadeForm((ToolStripMenuItem)sender, Business.SortFile.ByNone);
        }

        //
        //快捷操作
        //
        void ToolStripMenuItem_Shortcuts_file_Click(object sender, EventArgs e)
        {
            // Each shortcut handler gives proFunction.SetMenuItem a shortcut menu item together
            // with the toolbar it is paired with. The pairs are fixed here, and some names differ,
            // for example tool goes with toolStrip_Graph and irSet with toolStrip_ImageEdit.
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_file, toolStrip_file);
        }
        void ToolStripMenuItem_Shortcuts_tool_Click(object sender, EventArgs e)
        {
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_tool, toolStrip_Graph);
        }
        void ToolStripMenuItem_Shortcuts_zoom_Click(object sender, EventArgs e)
        {
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_zoom, toolStrip_zoom);
        }
        void ToolStripMenuItem_Shortcuts_font_Click(object sender, EventArgs e)
        {
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_font, toolStrip_font);
        }
        void ToolStripMenuItem_Shortcuts_trend_Click(object sender, EventArgs e)
        {
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_trend, toolStrip_chart);
        }
        void ToolStripMenuItem_Shortcuts_tempLabel_Click(object sender, EventArgs e)
        {
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_tempLabel, toolStrip_TempLabel);
        }
        void ToolStripMenuItem_Shortcuts_irEdit_Click(object sender, EventArgs e)
        {
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_irEdit, toolStrip_Miscellaneous);
        }
        void ToolStripMenuItem_Shortcuts_Monitors_Click(object sender, EventArgs e)
        {
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_Monitors, toolStrip_monitors);
        }
        void ToolStripMenuItem_Shortcuts_irSet_Click(object sender, EventArgs e)
        {
            proFunction.SetMenuItem(ToolStripMenuItem_Shortcuts_irSet, toolStrip_ImageEdit);
        }

        #endregion

        #region function

        /// <summary>
        /// 获取当前系统的版本
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // iVersion is reset to zero and passed by ref to GetManagementVersion; the call's
            // return value, not iVersion, is what gets cast to SystemEdition.
            int iVersion = 0;
            const int WM_SYSTEM_EDITION = 0x658;
            // The edition is read again only when both the message id and the wParam match these
            // constants. Any other message leaves setEdition untouched.
            if (m.Msg == WM_SYSTEM_EDITION)
            {
                if ((int)(IntPtr)m.WParam == 0x259)
                {
                    iVersion = 0;
                    setEdition.sysEdition = (SystemEdition)FrameWork.FrameWork.GetManagementVersion(ref iVersion);
                }
            }
            // Every message, matched or not, still goes to the base handler, so the form's normal
            // message handling carries on after the edition check.
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// 【工具】
        /// 绘制: 拷贝
        /// </summary>
        private void tSpMnu_Tool_CopyClipboard_L0077_Click(object sender, EventArgs e)
        {
            object chilidForm = null;
            // With no active MDI child the copy does nothing.
            chilidForm = ActiveMdiChild;
            if (chilidForm == null)
            {
                return;
            }
            // The switch compares the full runtime type name as a string, so only exact
            // FormAnalysis and FormVisualImage instances match. Subclasses and other child types
            // fall through with no action.
            switch (chilidForm.GetType().ToString())
            {
                case "MileRex.FormAnalysis":
                    FormAnalysis fa = chilidForm as FormAnalysis;
                    if (fa == null)
                    {
                        return;
                    }
                    // Analysis windows are copied whole by proFunction. Visual-image windows
                    // instead go through getVisualImageBitmap on their channel sub-window, with an
                    // empty string and false as arguments.
                    proFunction.copyImageToClipBoard(fa);
                    break;
                case "MileRex.FormVisualImage":
                    FormVisualImage fv = chilidForm as FormVisualImage;
                    if (fv == null)
                    {
                        return;
                    }
                    proFunction.getVisualImageBitmap(fv.UC_C_subwin, "", false);
                    break;
            }
        }

        /// <summary>
        /// 【温度注释】
        /// 添加/删除：光斑
        /// </summary>
        private void tSpMnu_Templabel_Spot_L1042_Click(object sender, EventArgs e)
        {
            // The toggle is skipped when the current analysis window is already disposed.
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis)) return;
            // The Spot entry of the temperature-label table is flipped before redrawing, so
            // lableSpot and the details list both see the new on/off state.
            dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[(int)TempLabelType.Spot].flag = !dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[(int)TempLabelType.Spot].flag;
            proFunction.lableSpot(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.spotPointInfo);
            // After the spot labels are redrawn from spotPointInfo, the details list of the same
            // analysis window switches its channel type, so the list matches the new label state.
            dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.fAnalysis.UC_listView_details.operateDetails.SwitchCannnelType();
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            if (UC_tab_left != null)
            {
                // The left tab control is enabled only once the form has been shown, and only if
                // it exists.
                UC_tab_left.Enabled = true;
            }
        }
      
        /// <summary>
        /// 水平平铺
        /// </summary>
        private void tSpMnu_View_tileHorizontal_L0095_Click(object sender, EventArgs e)
        {
        }	

        /// <summary>
        /// 设置选择的图形按钮状态
        /// </summary>
        private void tSpMnu_Tool_Paint_tempDiff_L1066_Click(object sender, EventArgs e)
        {
            // The temperature-difference graphic is selected through both its toolbar button and
            // its menu item, so aFunction can set the state of both controls together.
            aFunction.setSelectGraphicButtonState(Graphic.TempDiff, toolStripBtn_drawing_TempDiff_L1066, tSpMnu_Tool_Paint_tempDiff_L1066);
        }

        /// <summary>
        /// 系统单位设定
        /// </summary>
        private void tSpMnu_System_Unit_Click(object sender, EventArgs e)
        {
            FormSystemUnit frmsysUnit = new FormSystemUnit(this);
            // ShowDialog is modal, so this handler does not return until the unit dialog is
            // closed.
            frmsysUnit.ShowDialog();
        }
        /// <summary>
        /// 模式设定
        /// </summary>
        private void toolStripButton_Vizard_Click(object sender, EventArgs e)
        {
            // The Vizard button switches the main interface to ApplicationMode.Vidzard through
            // setMainInterface.
            setMainInterface(ApplicationMode.Vidzard);
        }

        /// <summary>
        /// 设置放大的比例值
        /// </summary>
        /// <param name="iIndex"></param>
        public void SetFormSizeSelectIndex(int iIndex)
        {
            // Setting SelectedIndex on the zoom combo box raises its SelectedIndexChanged event.
            // The index must be -1 or within the item count, or WinForms throws
            // ArgumentOutOfRangeException.
            this.tSpBtn_zoomSize_L0186.SelectedIndex = iIndex;
        }
        
        /// <summary>
        /// 更改列表中的状态
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="flagChecked"></param>
        /// <param name="fileType"></param>
        public void handleSetListViewState(string fileName, bool flagChecked, FileType fileType)
        {
            // The check-state change is dropped in four cases: while a batch report runs, in
            // Advanced mode when the system is in Report mode, when no bi handler is attached, and
            // when aFunction.flag_setCloseState is false.
            if (openTemplateFile.flag_bachReport) return;
            ApplicationMode tempMode = this.dfm.m_appMode;
            if (tempMode == ApplicationMode.Advanced)
            {
                if (this.dfm.m_systemMode == SystemMode.Report) return;
            }
            if (bi != null)
            {
                if (aFunction.flag_setCloseState == false) return;
                // The list item is notified only if aFunction.getSetCheckedState reports true. The
                // payload is a SwichCheckState event that carries flagChecked.
                bool flagResult = aFunction.getSetCheckedState(fileName, flagChecked, fileType);
                if (flagResult)
                {
                    var ect = new UserControls.OpenFile.EventObject(ListViewItemEventType.SwichCheckState, flagChecked);
                    bi(fileName, ect);
                }
            }
        }

        /// <summary>
        /// 重置列表项Tag
        /// </summary>
        public void handleResetListViewTag(string fileName_old, string fileName_new)
        {
            if (bi != null)
            {
                // The event is keyed by the old file name and carries the new one as its payload,
                // so the receiver can find the item under its previous name and retag it.
                var ect = new UserControls.OpenFile.EventObject(ListViewItemEventType.SwitchFileName, fileName_new);
                bi(fileName_old, ect);
            }
        }

        /// <summary>
        /// 批量报告
        /// </summary>
        private void toolStripButton_reporting_L1094_Click(object sender, EventArgs e)
        {
            // The toolbar button starts the right tab's batch report with argument 0.
            UC_tab_right.UC_batchReport.batchReport(0);
        }

        public void test(int count)
        {            
            int iFileType = 0;
            string soureFile = "";
            bool flagException = false;
            bool flagClose = true;
            bool flagWaitClose = false;
            switch (iFileType)
            {
                case 0: soureFile = @"D:\Desktop\测试文件\69102452.SAT";break;
                case 1: soureFile = @"D:\Desktop\测试文件\691349230.CCD";break;
                case 2: break;
            }
            // countID goes up once per call. The loop index and that counter are shown in the
            // window title so each run can be seen.
            countID ++;
            for (int i = 0; i < count; i++)
            {
                this.Text = i.ToString() + " - " + countID.ToString();
                #region case
                switch (iFileType)
                {
                    //温度分析窗口
                    case 0:
                        openInterfaceFun.openSystemChannelFile(soureFile, ChannelMode.From_New);
                        if (flagClose == false)
                        {
                            dfm.curObject.fAnalysis.closeForm(CloseReason.UserClosing);
                            dfm.curObject.fAnalysis.Close();
                        }
                        break;
                    //图稿报告
                    case 1:
                        openInterfaceFun.openSystemChannelFile(soureFile, ChannelMode.From_New);
                        if (flagClose == false)
                        {
                            dfm.curObject.fVisualImage.closeForm(CloseReason.UserClosing);
                            dfm.curObject.fVisualImage.Close();
                        }
                        break;
                    //趋势图
                    case 2:
                        FormTrend fTrend = openInterfaceFun.creatFormTrend(TrendType.Distribution);
                        if (flagClose == false)
                        {
                            fTrend.closeForm(CloseReason.UserClosing);
                            fTrend.Close();
                        }
                        break;
                    //单点
                    case 3:
                        FrameWork.FrameWork.GetIRSpotPoint(soureFile, null, 0);
                        break;
                }
            #endregion
                // After each open, the garbage collector runs, pending finalizers finish, it runs
                // again, and then queued window messages are pumped before the next iteration.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                System.GC.Collect();
                Application.DoEvents();
                // The loop ends early at iteration 232 when flagClose is set, or whenever
                // flagException is set.
                if ((flagClose && i == 232) || flagException)
                {
                    break;
                }

            }
            // When windows were closed inside the loop, nothing is left to close here.
            if (flagClose == false)
            {
                return;
            }
            #region case
            switch (iFileType)
            {
                //温度分析窗口
                case 0:
                    // flagWaitClose picks between the main manageObjList and the one owned by the
                    // current template's report page.
                    List<FormAnalysis> analysisList = (flagWaitClose) ? dfm.manageObjList.list_fAnalysis : dfm.curObject.UC_template.dataTemplate.reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
                    FormAnalysis fa = null;
                    // The list is walked from the end, so the indexes still left stay valid if
                    // closing a form removes it from the list.
                    for (int j = analysisList.Count - 1; j >= 0; j--)
                    {
                        fa = analysisList[j];
                        fa.closeForm(CloseReason.UserClosing);
                        fa.Close();
                        Application.DoEvents();
                    }
                    break;
                //图稿报告
                case 1:
                    List<FormVisualImage> visualList = (flagWaitClose) ? dfm.manageObjList.list_fVisualImage : dfm.curObject.UC_template.dataTemplate.reportPanel.dataTemplatePage.manageObjList.list_fVisualImage;
                    FormVisualImage fv = null;
                    for (int j = visualList.Count - 1; j >= 0; j--)
                    {
                        fv = visualList[j];
                        fv.closeForm(CloseReason.UserClosing);
                        fv.Close();
                        Application.DoEvents();
                    }
                    break;
                //趋势图
                case 2:
                    List<FormTrend> trendList = (flagWaitClose) ? dfm.manageObjList.list_fTrend : dfm.curObject.UC_template.dataTemplate.reportPanel.dataTemplatePage.manageObjList.list_fTrend;
                    FormTrend ft = null;
                    for (int j = trendList.Count - 1; j >= 0; j--)
                    {
                        ft = trendList[j];
                        ft.closeForm(CloseReason.UserClosing);
                        ft.Close();
                        Application.DoEvents();
                    }
                    break;
            }
            #endregion
        }

        #region 向右翻转
        /// <summary>
        /// Maps a two-point layer box through a quarter turn. iW and iH take the input's height and
        /// width, because the box's sides swap. Direction 0 is clockwise and any other value
        /// anticlockwise; nowWidth and nowHeight are the image size after the turn. Example: box
        /// (10,20)-(50,40) gives iW 20 and iH 40. Clockwise with nowWidth 240 gives X0 = 240-20-20
        /// = 200, Y0 = 10, so the box becomes (200,10)-(220,50).
        /// </summary>
        private void MoveLayerVertex(int nowWidth, int nowHeight, Point[] inPoint, ref Point[] outPoint, int iDirection)
        {
            int iW = 0;
            int iH = 0;
            // A single-point layer keeps iW and iH at zero, so both output points land on the same
            // mapped position.
            if (inPoint.Length != 1)
            {
                iW = inPoint[1].Y - inPoint[0].Y;
                iH = inPoint[1].X - inPoint[0].X;
            }
            if (iDirection == 0)
            {
                outPoint[0].X = nowWidth - iW - inPoint[0].Y;
                outPoint[0].Y = inPoint[0].X;
                outPoint[1].X = outPoint[0].X + iW;
                outPoint[1].Y = outPoint[0].Y + iH;
            }
            else
            {
                // Anticlockwise example: the box (10,20)-(50,40) with nowHeight 320 gives X0 = 20
                // and Y0 = 320-40-10 = 270, so the box becomes (20,270)-(40,310).
                outPoint[0].X = inPoint[0].Y;
                outPoint[0].Y = nowHeight - iH - inPoint[0].X;
                outPoint[1].X = outPoint[0].X + iW;
                outPoint[1].Y = outPoint[0].Y + iH;
            }
        }

        /// <summary>
        /// Turns every drawn layer except Label and Detail layers: it builds a fresh two-point
        /// array and stores it as the layer's pPoint. Each layer is then drawn once in edit status
        /// and then in normal status.
        /// </summary>
        private void RotateChannelLayers(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, int nowW, int nowH, int iDirection)
        {
            Point[] aPoints;
            foreach (var item in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (item.chartParam.LayerTypeId != (int)LayerType.Label
                    && item.chartParam.LayerTypeId != (int)LayerType.Detail)
                {
                    aPoints = new Point[2];
                    MoveLayerVertex(nowW, nowH, item.chartParam.pPoint, ref aPoints, iDirection);
                    item.chartParam.pPoint = aPoints;
                    UC_IR_subwin.dwg.drawChart(item.chartParam, LAYER_STATUS.E_LAYER_EDIT);
                    UC_IR_subwin.dwg.drawChart(item.chartParam, LAYER_STATUS.E_LAYER_NORMAL);
                }
            }
        }
        #endregion

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // The menu item hands off to aFunction.openDataloadBinMode.
            aFunction.openDataloadBinMode();
        }

        /// <summary>
        /// clockwise 顺时针
        /// </summary>
        private void tSBtn_ClockWise_L20077_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            UserControls.UserC_Channel.UserC_IR_SubWin IR_sub = dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
            // Channels whose mode is S_AD_From_USB are not turned; message M092 is shown instead.
            if (IR_sub.dcl.channelMode == ChannelMode.S_AD_From_USB)
            {
                MessageBox.Show(languageFun.GetCodeText("M092"));
                return;
            }
            // biSNormal counts quarter turns, up for clockwise and down for anticlockwise. Its
            // parity alone decides whether the image's width and height are swapped.
            IR_sub.biSNormal++;
            Size size_temp = IR_sub.dcl.imageSize.size_initial;
            Size size_form = System.Drawing.Size.Empty;
            float form_imageFactor = initFormFun.getFormFactor(dfm.curObject.fAnalysis);
            float subWin_imageFactor = IR_sub.dcl.imageSize.factor;
            Size size_otherComponent = initFormFun.getCompomentSize(dfm.curObject.fAnalysis);
            // An even count restores the initial orientation and an odd count swaps width and
            // height. Example: initial width 320, factor 2, form factor 0.75, other components
            // (20,60). Even gives a form of 660 by 540; odd gives 500 by 700. Both sides are
            // computed from the initial width.
            if (IR_sub.biSNormal % 2 == 0)
            {
                size_form.Width = Convert.ToInt32(size_temp.Width * subWin_imageFactor) + size_otherComponent.Width;
                size_form.Height = Convert.ToInt32(size_temp.Width * subWin_imageFactor * form_imageFactor) + size_otherComponent.Height;
                IR_sub.dcl.imageSize.size_effective.Width = size_temp.Width;
                IR_sub.dcl.imageSize.size_effective.Height = size_temp.Height;
                IR_sub.dcl.imageSize.size_original.Width = size_temp.Width;
                IR_sub.dcl.imageSize.size_original.Height = size_temp.Height;
            }
            else
            {
                size_form.Width = Convert.ToInt32(size_temp.Width * subWin_imageFactor * form_imageFactor) + size_otherComponent.Width;
                size_form.Height = Convert.ToInt32(size_temp.Width * subWin_imageFactor) + size_otherComponent.Height;
                IR_sub.dcl.imageSize.size_effective.Width = size_temp.Height;
                IR_sub.dcl.imageSize.size_effective.Height = size_temp.Width;
                IR_sub.dcl.imageSize.size_original.Width = size_temp.Height;
                IR_sub.dcl.imageSize.size_original.Height = size_temp.Width;
            }
            // The stored sizes are rewritten before the layers move, so MoveLayerVertex gets the
            // size after the turn. Layers use direction 0 here, while FrameWork gets 1.
            RotateChannelLayers(IR_sub, IR_sub.dcl.imageSize.size_original.Width, IR_sub.dcl.imageSize.size_original.Height, 0);
            // The channel is turned in FrameWork before the form is resized, and OnChannelResize
            // is called last, after the new form size is set.
            FrameWork.FrameWork.RotateChannel(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 1);
            initFormFun.resizeForm(dfm.curObject.fAnalysis, size_form);
            FrameWork.FrameWork.OnChannelResize(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
        }
        /// <summary>
        /// Anticlockwise 逆时针
        /// </summary>
        private void tSBtn_Anticlockwise_L20078_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            UserControls.UserC_Channel.UserC_IR_SubWin IR_sub = dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
            if (IR_sub.dcl.channelMode == ChannelMode.S_AD_From_USB)
            {
                MessageBox.Show(languageFun.GetCodeText("M092"));
                return;
            }
            // A negative count still works for the parity test. In C#, -1 % 2 is -1, which is not
            // zero, so -1 takes the swapped branch just as 1 does.
            IR_sub.biSNormal--;
            Size size_temp = IR_sub.dcl.imageSize.size_initial;
            Size size_form = System.Drawing.Size.Empty;
            float form_imageFactor = initFormFun.getFormFactor(dfm.curObject.fAnalysis);
            float subWin_imageFactor = IR_sub.dcl.imageSize.factor;
            Size size_otherComponent = initFormFun.getCompomentSize(dfm.curObject.fAnalysis);

            if (IR_sub.biSNormal % 2 == 0)
            {
                size_form.Width = Convert.ToInt32(size_temp.Width * subWin_imageFactor) + size_otherComponent.Width;
                size_form.Height = Convert.ToInt32(size_temp.Width * subWin_imageFactor * form_imageFactor) + size_otherComponent.Height;
                IR_sub.dcl.imageSize.size_effective.Width = size_temp.Width;
                IR_sub.dcl.imageSize.size_effective.Height = size_temp.Height;
                IR_sub.dcl.imageSize.size_original.Width = size_temp.Width;
                IR_sub.dcl.imageSize.size_original.Height = size_temp.Height;
            }
            else
            {
                size_form.Width = Convert.ToInt32(size_temp.Width * subWin_imageFactor * form_imageFactor) + size_otherComponent.Width;
                size_form.Height = Convert.ToInt32(size_temp.Width * subWin_imageFactor) + size_otherComponent.Height;
                IR_sub.dcl.imageSize.size_effective.Width = size_temp.Height;
                IR_sub.dcl.imageSize.size_effective.Height = size_temp.Width;
                IR_sub.dcl.imageSize.size_original.Width = size_temp.Height;
                IR_sub.dcl.imageSize.size_original.Height = size_temp.Width;
            }
            // The anticlockwise path passes -1 to both the layer mover and
            // FrameWork.RotateChannel. The clockwise path passes 0 and 1.
            RotateChannelLayers(IR_sub, IR_sub.dcl.imageSize.size_original.Width, IR_sub.dcl.imageSize.size_original.Height, -1);
            FrameWork.FrameWork.RotateChannel(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, -1);
            initFormFun.resizeForm(dfm.curObject.fAnalysis, size_form);
            FrameWork.FrameWork.OnChannelResize(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
        }
        /// <summary>
        /// reduction 还原
        /// </summary>
        private void tSBtn_reduction_L20079_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Turns back through the two turn handlers until biSNormal is a multiple of four, as
            // at opening (three quarter turns back are one forward), so the turn counter, the
            // sizes, the layers and the window come back with the picture.
            UserControls.UserC_Channel.UserC_IR_SubWin IR_sub = dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
            // Example: a count of 3 takes one clockwise turn to 4 and stops. A count of 5 gives 5
            // % 4 = 1, so one anticlockwise turn brings it to 4. In C#, a count of -1 gives -1 % 4
            // = -1, so the loop below makes three anticlockwise turns to -4.
            if (IR_sub.biSNormal % 4 == 3)
            {
                tSBtn_ClockWise_L20077_Click(sender, e);
            }
            // Each pass calls the full anticlockwise handler, so sizes, layers, channel and window
            // are updated at every quarter turn, not only at the end.
            while (IR_sub.biSNormal % 4 != 0)
            {
                tSBtn_Anticlockwise_L20078_Click(sender, e);
            }
        }
        /// <summary>
        /// 温度叠加
        /// </summary>
        private void toolStripButton_TempAddition_L20080_Click(object sender, EventArgs e)
        {         
            // The subtract dialog is reused for addition. setIsTempAdd(true) is called before
            // ShowDialog, so the mode is set before the dialog appears.
            FormTempSubtract frmTempSubtract = new FormTempSubtract(this);
            frmTempSubtract.UC_Image_TempSubtract.setIsTempAdd(true);
            frmTempSubtract.ShowDialog();
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, meaning an explicit
            // Dispose and not finalization. The base form is always disposed after.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
