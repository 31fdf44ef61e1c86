/*
 * Lets the user place a text box or a table on a report page and size it by dragging, and exports
 * the pages to Word as pictures. The placing calls run in order: initAddState picks or clears the
 * tool, addControls creates the object at mouse-down through fm.templetFun and remembers its
 * MyPanel container, and reSize sets that container's bounds while dragging. creatReport renders
 * pages to temporary PNG files, inserts and saves them, and records the document path, which
 * operateDoc then merges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ChannelSub.Collections.Generic;
using MileRex.Business;
using MileRex.CustomerControls;
using MileRex.Data;

namespace MileRex.ReportView
{
    /// <summary>
    /// 旧形态报表 (FormReportPreview 的 ReportPanel 页) 的编辑：报表工具栏选中"文本框"或"表格"后，
    /// 在页上按下鼠标放置对象，拖动改变其大小；并记录撤销/重做的命令类型和图表列表。
    /// Tool index 0 adds a text box and 1 a table, in the order of toolStrip_reportControls.
    /// creatReport writes each page as a picture into the Word document; operateDoc merges the
    /// documents of a batch report into one.
    /// </summary>
    public class ReportPreview
    {
        private FormMain fm;
        public CommandDoneType m_Type;                      //最后一次撤销/重做的命令
        public UndoRedoList<ChartInfo> m_UndoListChart;     //可撤销的图表列表
        public Convert2Word _toWord;                        //导出报表用的 Word 对象

        private const int addTextBox = 0;
        private const int addTable = 1;
        private int addIndex = -1;                          //当前选中的添加工具，-1 为无
        private MyPanel newPanel;                           //正在拖出大小的对象

        public ReportPreview(FormMain fm)
        {
            this.fm = fm;
            m_UndoListChart = new UndoRedoList<ChartInfo>();
        }

        /// <summary>
        /// 报表工具栏的添加工具选中或取消
        /// </summary>
        public void initAddState(ReportPanel reportPanel, bool flagChecked, int index)
        {
            addIndex = flagChecked ? index : -1;
            // Clearing newPanel here stops a later reSize from moving an object placed under the
            // previous tool.
            newPanel = null;
            if (reportPanel != null)
            {
                reportPanel.Cursor = flagChecked ? Cursors.Cross : Cursors.Default;
            }
        }

        /// <summary>
        /// 在页上 startPoint 处放置选中的对象
        /// </summary>
        public void addControls(ReportPanel reportPanel, Point startPoint)
        {
            // With no tool selected (addIndex -1), neither case matches and newPanel stays null,
            // so the following drag does nothing.
            newPanel = null;
            switch (addIndex)
            {
                case addTextBox:
                    // The new control sits inside a container; if that container is not a MyPanel,
                    // the cast gives null and resizing is skipped.
                    newPanel = fm.templetFun.addTextBox(reportPanel, startPoint, 30, 13).Parent as MyPanel;
                    break;
                case addTable:
                    newPanel = fm.templetFun.addGridView(reportPanel, startPoint, 100, 60, 2, 2).Parent as MyPanel;
                    break;
            }
        }

        /// <summary>
        /// 拖动时按起点和终点设置刚放置的对象的位置和大小
        /// </summary>
        public void reSize(ReportPanel reportPanel, Point startPoint, Point endPoint)
        {
            if (newPanel == null || newPanel.IsDisposed)
            {
                return;
            }
            // Takes the smaller coordinates as the corner and the absolute differences as the
            // size, so a drag works in any direction: start (50,40) and end (10,100) give bounds
            // at (10,40) with size 40x60.
            newPanel.Bounds = new Rectangle(Math.Min(startPoint.X, endPoint.X), Math.Min(startPoint.Y, endPoint.Y),
                Math.Abs(endPoint.X - startPoint.X), Math.Abs(endPoint.Y - startPoint.Y));
        }

        #region 导出 Word
        /// <summary>
        /// 把报表的所有页写入 word 并保存
        /// </summary>
        public void creatReport(Convert2Word word)
        {
            List<string> combineDocs = new List<string>();
            creatReport(word, fm.fReport.list_ReportPanel.Count, ref combineDocs, fm.fReport.list_ReportPanel);
        }

        /// <summary>
        /// 把前 panelCount 页作为图片写入 toWord 并保存；其文件加入 combineDocs（每个文件一次）
        /// </summary>
        public void creatReport(Convert2Word toWord, int panelCount, ref List<string> combineDocs, List<ReportPanel> list_ReportPanel)
        {
            // Never reads past the page list: asking for 5 pages when 3 exist renders 3.
            int count = Math.Min(panelCount, list_ReportPanel.Count);
            for (int i = 0; i < count; i++)
            {
                ReportPanel reportPanel = list_ReportPanel[i];
                string picPath = Path.Combine(Path.GetTempPath(), "ReportPage" + Guid.NewGuid().ToString() + ".png");
                // Width and height are at least 1 because a Bitmap cannot be created with a zero
                // size. The using block disposes the bitmap after the file is saved and before
                // InsertPicture gets the path.
                using (Bitmap bmp = new Bitmap(Math.Max(1, reportPanel.Width), Math.Max(1, reportPanel.Height)))
                {
                    reportPanel.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                    bmp.Save(picPath, ImageFormat.Png);
                }
                toWord.InsertPicture(picPath, Point.Empty, reportPanel.Size);
                File.Delete(picPath);
                // ProgressBar.Value may not exceed Maximum, so the bar only steps while room
                // remains.
                if (fm.fBar != null && fm.fBar.progressBar.Value < fm.fBar.progressBar.Maximum)
                {
                    fm.fBar.progressBar.Value++;
                }
            }
            toWord.SaveAs(toWord.strWordFileFullPath);
            // A document saved again under the same path is listed only once, so merging does not
            // repeat it.
            if (!combineDocs.Contains(toWord.strWordFileFullPath))
            {
                combineDocs.Add(toWord.strWordFileFullPath);
            }
        }

        /// <summary>
        /// 把 combineDocs 合并为 wordFilePath（只有它本身时无需合并）
        /// </summary>
        public void operateDoc(List<string> combineDocs, string wordFilePath)
        {
            // There is nothing to merge when there are no documents, or when the only document
            // already is the target file.
            if (combineDocs.Count == 0 || (combineDocs.Count == 1 && combineDocs[0] == wordFilePath))
            {
                return;
            }
            WordCombine wordCombine = new WordCombine(combineDocs, wordFilePath);
            wordCombine.makeWordCombine();
            wordCombine.Close();
        }
        #endregion
    }
}
