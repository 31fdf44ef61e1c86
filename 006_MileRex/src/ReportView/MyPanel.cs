/*
 * Provides the movable panel that hosts a report item on the report page. Pressing Delete while it
 * has focus asks each hosted child window to delete itself and removes the panel from its
 * ReportPanel. It records the removal from listUnDoRedo_MyPanel as an undo-redo transaction only
 * when no analysis, CCD or trend window was found inside. Moving the panel writes its new location
 * into the owning analysis window's chart data, reached through the trend window held in Tag. The
 * Truncate methods cap the number of deleted windows or trend entries against
 * UndoRedoManager.MaxHistorySize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Data;
using ChannelSub.Collections.Generic;

namespace MileRex.ReportView
{
    /// <summary>
    /// 报表面板，类型为Panel，
    /// 按Delete键是进行剖面删除
    /// </summary>
    public class MyPanel : Panel
    {
        private FormMain fm;
        public UndoRedoList<ChartInfo> m_UndoListChart;
        /// <summary>
        /// 用于标识删除操作
        /// </summary>
        private bool deleteFormFlag;

        //构造函数只得到系统的主窗体，主要是方便调用主窗体中的方法
        public MyPanel(FormMain fm)
        {
            // fm must be the live main form, because deletion and panel lookups go through
            // fm.fReport.reportPanel.
            this.fm = fm;
            this.MouseEnter += new EventHandler(MyPanel_MouseEnter);
            this.MouseLeave += new EventHandler(MyPanel_MouseLeave);
            this.LocationChanged += new EventHandler(MyPanel_LocationChanged);
            this.Disposed += MyPanel_Disposed;
        }

        /// <summary>
        /// 捕获Delete按键
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public override bool PreProcessMessage(ref Message msg)
        {
            // The low 16 bits of WParam carry the virtual-key code, and 0x100 is the Windows
            // key-down message, so only a Delete key press enters the branch.
            Keys KeyData = (Keys)((int)msg.WParam & 0xFFFF);
            if (msg.Msg == (int)0x100 && KeyData == Keys.Delete)
            {
                // The parent is assumed to be a ReportPanel; any other parent makes this cast
                // throw.
                ReportPanel reportPanel = (ReportPanel)this.Parent;
                // deleteForm returns true when an analysis, CCD or trend window was among the
                // children; those windows were already told to delete themselves, so the
                // panel-list transaction below is skipped.
                deleteFormFlag = deleteForm(reportPanel);
                reportPanel.Controls.Remove(this);
                //删除操作
                if (!deleteFormFlag)
                {
                    // Start and Commit bracket the list removal so that it forms one named
                    // undoable step.
                    ChannelSub.UndoRedoManager.Start("remove panel");
                    this.fm.fReport.reportPanel.listUnDoRedo_MyPanel.Remove(this);
                    ChannelSub.UndoRedoManager.Commit();
                }
            }
            // The message still goes to the base handler, so the Delete key is not consumed here.
            return base.PreProcessMessage(ref msg);
        }

        /// <summary>
        /// 调用框架中相关窗体的相关方法
        /// </summary>
        /// <param name="reportPanel"></param>
        /// <returns></returns>
        public bool deleteForm(ReportPanel reportPanel)
        {
            // Set true only for FormAnalysis, FormCCDPLAY and FormTrend children; text boxes and
            // whole-trend windows leave it false. Matching compares full type names exactly, so a
            // derived type would not match.
            bool throwFlag = false;
            foreach (Control c0 in this.Controls)
            {
                //判断类型，如果是FormAnalysis，则删除
                if (c0.GetType().ToString() == "MileRex.FormAnalysis")
                {
                    FormAnalysis f = c0 as FormAnalysis;
                    f.redoUndoDeleteFlag = true;
                    f.deleteIR();
                    throwFlag = true;
                    continue;
                }
                //判断类型，如果是FormCCDPLAY，则删除
                if (c0.GetType().ToString() == "MileRex.FormCCDPLAY")
                {
                    FormCCDPLAY f = c0 as FormCCDPLAY;
                    f.deleteCCD();
                    f.redoUndoDeleteFlag = true;
                    throwFlag = true;
                    continue;
                }
                //判断类型，如果是FormTrend，则删除
                if (c0.GetType().ToString() == "MileRex.Component.FormTrend")
                {
                    Component.FormTrend f = c0 as Component.FormTrend;
                    f.redoUndoDeleteFlag = true;
                    f.deleteFormTrend(false);
                    throwFlag = true;
                    continue;
                }
                //判断类型，如果是ExRichTextBox，则删除
                if (c0.GetType().ToString() == "MileRex.CustomerControls.ExRichTextBox")
                {
                    MileRex.CustomerControls.ExRichTextBox ex = c0 as MileRex.CustomerControls.ExRichTextBox;
                    ex.redoUndoDeleteFlag = true;
                    // When the report holds no rich text boxes, only the toolbar state is reset,
                    // with text editing on and font tools off, and nothing is removed.
                    if (reportPanel.list_RichTextBox.Count == 0)
                    {
                        fm.toolStrip_txtEditeTool.Enabled = true;
                        fm.toolStrip_fontTool.Enabled = false;
                        continue;
                    }
                    if (ex == null)
                    {
                        continue;
                    }
                    // The text box's parent is taken as its MyPanel and that panel's parent as the
                    // ReportPanel; the panel and the text box are then dropped from that report's
                    // lists and controls.
                    ReportPanel rp = (ReportPanel)ex.Parent.Parent;
                    rp.list_MyPanel.Remove((MyPanel)ex.Parent);
                    rp.Controls.Remove(ex.Parent);
                    rp.list_RichTextBox.Remove(ex);
                }
                //判断类型，如果是FormWholeTrend，则关闭
                if (c0.GetType().ToString() == "MileRex.FormWholeTrend")
                {
                    // Whole-trend windows are only told to delete themselves and do not set the
                    // return flag.
                    FormWholeTrend f = c0 as FormWholeTrend;
                    f.deleteFormTrend();
                }
            }
            return throwFlag;
        }

        /// <summary>
        /// 设置鼠标进入Panel时的鼠标显示形状
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPanel_MouseEnter(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
        }

        /// <summary>
        /// 设置鼠标离开Panel时的鼠标显示形状
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPanel_MouseLeave(Object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 设置剖面位置属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPanel_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                // Tag must hold the FormTrend shown in this panel; a wrong or null Tag throws, the
                // empty catch ignores it, and the stored locations stay unchanged.
                Component.FormTrend fr = (Component.FormTrend)(sender as Panel).Tag;
                FormAnalysis fa = fr.fAnalysis;
                String guid = fr.chartSn;
                // For a chartSn other than "-1", the location is saved in that chart's
                // chartInfoDic entry; "-1" sends it to dcl.locationTrend instead.
                if ("-1" != guid && fa != null)
                {
                    // delineationType picks the field: 0 is trend, 1 histogram and 2 distribute,
                    // and any other value stores nothing.
                    switch (fa.dg.chartInfoDic[guid].delineationType)
                    {
                        case 0:
                            fa.dg.chartInfoDic[guid].locationTrend = new System.Drawing.Point(this.Location.X, this.Location.Y);
                            break;
                        case 1:
                            fa.dg.chartInfoDic[guid].locationHistogram = new System.Drawing.Point(this.Location.X, this.Location.Y);
                            break;
                        case 2:
                            fa.dg.chartInfoDic[guid].locationDistribute = new System.Drawing.Point(this.Location.X, this.Location.Y);
                            break;
                    }
                }
                else if (fa != null)
                {
                    fa.dcl.locationTrend = new System.Drawing.Point(this.Location.X, this.Location.Y);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 释放Panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyPanel_Disposed(Object sender, EventArgs e)
        {
            base.Dispose();
        }

        /// <summary>
        /// 清除图表历史分析窗口
        /// </summary>
        /// <param name="list_FormAnalysisList"></param>
        public void TruncateFormAnalysisHistory(List<FormAnalysis> list_FormAnalysisList)
        {
            // Skipped when MaxHistorySize is 0 or less. Example: with a limit of 3 and 5 flagged
            // windows, diff is 2 and the first two flagged windows in list order are closed.
            if (ChannelSub.UndoRedoManager.MaxHistorySize > 0)
            {
                int removedCount = getRemovedFormAnalysisCount(list_FormAnalysisList);
                if (removedCount > ChannelSub.UndoRedoManager.MaxHistorySize)
                {
                    int diff = removedCount - ChannelSub.UndoRedoManager.MaxHistorySize;
                    int removedItemCount = 0;
                    // The loop stops before the last entry and breaks once diff windows have been
                    // closed.
                    for (int i = 0; i < list_FormAnalysisList.Count - 1; i++)
                    {
                        if (list_FormAnalysisList[i].redoUndoDeleteFlag == true)
                        {
                            list_FormAnalysisList[i].Close();
                            removedItemCount++;

                            if (removedItemCount == diff)
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 得到图表历史分析窗口个数
        /// </summary>
        /// <param name="list_FormAnalysisList"></param>
        /// <returns></returns>
        public int getRemovedFormAnalysisCount(List<FormAnalysis> list_FormAnalysisList)
        {
            //得到前退栈还可以前转的RedoUndoData个数
            int removedCount = 0;
            // Counts the windows whose redoUndoDeleteFlag is set, as deleteForm sets it; an empty
            // list gives 0.
            foreach (FormAnalysis redoundoDeleteFlag in list_FormAnalysisList)
            {
                if (redoundoDeleteFlag.redoUndoDeleteFlag == true)
                {
                    removedCount++;
                }
            }
            return removedCount;
        }

        /// <summary>
        /// 得到动态图窗口个数
        /// </summary>
        /// <param name="list_FormCCFList"></param>
        /// <returns></returns>
        public int getRemovedFormCCDCount(List<FormCCDPLAY> list_FormCCFList)
        {
            //得到前退栈还可以前转的RedoUndoData个数
            int removedCount = 0;
            // Makes the same count as getRemovedFormAnalysisCount, over CCD play windows.
            foreach (FormCCDPLAY redoundoDeleteFlag in list_FormCCFList)
            {
                if (redoundoDeleteFlag.redoUndoDeleteFlag == true)
                {
                    removedCount++;
                }
            }
            return removedCount;
        }

        /// <summary>
        /// 清除动态图窗口
        /// </summary>
        /// <param name="list_FormCCFList"></param>
        public void TruncateFormCCDHistory(List<FormCCDPLAY> list_FormCCFList)
        {
            // Follows the same rule as TruncateFormAnalysisHistory: only flagged CCD windows
            // count, and the oldest excess ones are closed, stopping before the last entry.
            if (ChannelSub.UndoRedoManager.MaxHistorySize > 0)
            {
                int removedCount = getRemovedFormCCDCount(list_FormCCFList);
                if (removedCount > ChannelSub.UndoRedoManager.MaxHistorySize)
                {
                    int diff = removedCount - ChannelSub.UndoRedoManager.MaxHistorySize;
                    int removedItemCount = 0;
                    for (int i = 0; i < list_FormCCFList.Count - 1; i++)
                    {
                        if (list_FormCCFList[i].redoUndoDeleteFlag == true)
                        {
                            list_FormCCFList[i].Close();
                            removedItemCount++;

                            if (removedItemCount == diff)
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 清除趋势曲线
        /// </summary>
        /// <param name="list_FormTrendList"></param>
        public void TruncateFormTrendHistory(List<Component.FormTrend> list_FormTrendList)
        {
            if (ChannelSub.UndoRedoManager.MaxHistorySize > 0)
            {
                // Unlike the other two methods, this counts every entry, flagged or not, and drops
                // entries from the list without closing them. Example: a limit of 10 with 13
                // entries removes indices 0 to 2.
                if (list_FormTrendList.Count > ChannelSub.UndoRedoManager.MaxHistorySize)
                {
                    int diff = list_FormTrendList.Count - ChannelSub.UndoRedoManager.MaxHistorySize;
                    list_FormTrendList.RemoveRange(0, diff);
                }
            }
        }

        /// <summary>
        /// 删除调用的方法
        /// </summary>
        public void deleteFormPanel(object tag)
        {
            // Tag is compared by reference, so only the panel holding the same object matches.
            foreach (MyPanel myp in this.fm.fReport.reportPanel.list_MyPanel)
            {
                if (myp.Tag == tag)
                {
                    fm.fReport.reportPanel.Controls.Remove(myp);
                    this.fm.fReport.reportPanel.list_MyPanel.Remove(myp);
                    myp.Dispose();
                    // Stops at the first match; the list was just modified, so the enumeration
                    // must not continue.
                    break;
                }
            }
        }
    }
}
