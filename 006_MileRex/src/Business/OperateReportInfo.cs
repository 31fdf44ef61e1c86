/*
 * Mirrors a report template in a grouped ListView: one group per report page, named after the page
 * panel, and one row per IR image, visual image, text box or data grid on that page. Every group
 * and row keeps its object in Tag, which DeleteItem and UpDataPageInfo use to find it again.
 * initReportInfo rebuilds the whole list. The Add methods append single entries and do nothing
 * during batch reporting. Page headers show the 1-based position of the page in list_ReportPanel,
 * and DeletePage renumbers them after a removal.
 */
using MileRex.Component;
using MileRex.Language;
using MileRex.Report.Component;
using MileRex.Report.UserControls;
using MileRex.UserControls.FileExplorer;
using System;
using System.Windows.Forms;

namespace MileRex.Business
{
    public class OperateReportInfo
    {
        private DoubleBufferListView listInfo;
        private FormMain fm;

        public OperateReportInfo(UserC_ReportDataInfo UC_ReportDataInfo)
        {
            this.fm = UC_ReportDataInfo.fm;
            this.listInfo = UC_ReportDataInfo.doubleBufferListView_reportInfo;
        }

        public void initReportInfo(UserC_TempLate UC_TempLate)
        {
            // A missing template or template data leaves the list as it was.
            if (UC_TempLate == null)
                return;
            if (UC_TempLate.dataTemplate == null)
                return;

            // Clears items and groups left from an earlier call.
            listInfo.Items.Clear();
            listInfo.Groups.Clear();
            foreach (Com_ReportPanel report in UC_TempLate.dataTemplate.manageObjList.list_ReportPanel)
            {
                // IndexOf gives a 0-based position, so the first page is numbered 1 in the header.
                int pageId = UC_TempLate.dataTemplate.manageObjList.list_ReportPanel.IndexOf(report) + 1;
                ListViewGroup group = new ListViewGroup(pageId + " " + this.fm.languageFun.GetCodeText("C045"));
                // The group name is the panel's Name, which the Add methods and DeletePage match
                // on. Panels that share a Name would match the first such group.
                group.Name = report.Name;
                report.Tag = report;
                // The group's Tag holds the panel so that UpDataPageInfo can recompute its page
                // number later.
                group.Tag = report;
                listInfo.Groups.Add(group);
                foreach (FormAnalysis fAnalysis in report.dataTemplatePage.manageObjList.list_fAnalysis)
                {
                    addListViewItem(fAnalysis.Text, fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName, group, fAnalysis);
                }

                foreach (FormVisualImage fVisualImage in report.dataTemplatePage.manageObjList.list_fVisualImage)
                {
                    // Visual images show their directory name in the second column.
                    addListViewItem(fVisualImage.Text, fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.filePath.dirctroyName, group, fVisualImage);
                }

                foreach (ExRichTextBox textBox in report.dataTemplatePage.manageObjList.list_TextBox)
                {
                    // Text boxes are labelled with form text L0182 followed by their 1-based index
                    // on the page; e.g. the second box gets the label plus 2.
                    int textboxId = report.dataTemplatePage.manageObjList.list_TextBox.IndexOf(textBox) + 1;
                    addListViewItem(this.fm.languageFun.GetFormText("L0182") + textboxId.ToString(), textBox.Text, group, textBox);
                }

                foreach (Com_ReportDataGridView gridView in report.dataTemplatePage.manageObjList.list_gridView)
                {
                    int dataGridViewId = report.dataTemplatePage.manageObjList.list_gridView.IndexOf(gridView) + 1;
                    // Grid rows leave the second column empty.
                    addListViewItem(this.fm.languageFun.GetFormText("L0181") + dataGridViewId.ToString(), "", group, gridView);
                }
            }
        }


        public void addReportPage(Com_ReportPanel reportPanel)
        {
            // Batch reporting suppresses incremental updates.
            if (!checkAddInfo())
                return;
            int pageId = reportPanel.UC_template.dataTemplate.manageObjList.list_ReportPanel.IndexOf(reportPanel) + 1;
            // The header is numbered as in initReportInfo, but the group is appended at the end of
            // the group list.
            ListViewGroup group = new ListViewGroup(pageId + " " + this.fm.languageFun.GetCodeText("C045"));
            group.Name = reportPanel.Name;
            reportPanel.Tag = reportPanel;
            group.Tag = reportPanel;
            listInfo.Groups.Add(group);
        }
        public void AddIRImage(Com_ReportPanel reportPanel, FormAnalysis fAnalysis)
        {
            if (!checkAddInfo())
                return;
            // If no group has the panel's Name, nothing is added.
            foreach (ListViewGroup tempGroup in listInfo.Groups)
            {
                if (tempGroup.Name == reportPanel.Name)
                {

                    addListViewItem(fAnalysis.Text, fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName, tempGroup, fAnalysis);
                    return;
                }
            }
        }

        public void AddCCDImage(Com_ReportPanel reportPanel, FormVisualImage fVisualImage)
        {
            if (!checkAddInfo())
                return;
            foreach (ListViewGroup tempGroup in listInfo.Groups)
            {
                if (tempGroup.Name == reportPanel.Name)
                {
                    addListViewItem(fVisualImage.Text, fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.filePath.dirctroyName, tempGroup, fVisualImage);
                    return;
                }
            }
        }

        public void AddTextbox(Com_ReportPanel reportPanel, ExRichTextBox textBox)
        {
            if (!checkAddInfo())
                return;
            foreach (ListViewGroup tempGroup in listInfo.Groups)
            {
                if (tempGroup.Name == reportPanel.Name)
                {
                    int textboxId = reportPanel.dataTemplatePage.manageObjList.list_TextBox.IndexOf(textBox) + 1;
                    addListViewItem(this.fm.languageFun.GetFormText("L0182") + textboxId.ToString(), textBox.Text, tempGroup, textBox);
                    return;
                }
            }
        }

        public void AddDataGridView(Com_ReportPanel reportPanel, Com_ReportDataGridView reportDataGridView)
        {
            if (!checkAddInfo())
                return;
            foreach (ListViewGroup tempGroup in listInfo.Groups)
            {
                if (tempGroup.Name == reportPanel.Name)
                {
                    int dataGridViewId = reportPanel.dataTemplatePage.manageObjList.list_gridView.IndexOf(reportDataGridView) + 1;
                    addListViewItem(this.fm.languageFun.GetFormText("L0181") + dataGridViewId.ToString(), "", tempGroup, reportDataGridView);
                    return;
                }
            }
        }

        /// <summary>
        /// The object is kept in the item's tag, for DeleteItem.
        /// </summary>
        private void addListViewItem(string item0, string item1, ListViewGroup group, object obj)
        {
            string[] items = new string[] { item0, item1 };
            ListViewItem item = new ListViewItem(items, group) { Tag = obj };
            this.listInfo.Items.Add(item);
        }

        /// <summary>
        /// Drops the row of one object that leaves its page.
        /// </summary>
        public void DeleteItem(object obj)
        {
            // Tags are compared by reference, and only the first matching row is removed.
            foreach (ListViewItem item in listInfo.Items)
            {
                if (item.Tag == obj)
                {
                    listInfo.Items.Remove(item);
                    return;
                }
            }
        }

        private bool checkAddInfo()
        {
            // Returns false while flag_bachReport is set, which blocks every Add method.
            if (fm.openTemplateFile.flag_bachReport)
                return false;
            return true;
        }

        public void DeletePage(Com_ReportPanel reportPanel)
        {
            for (int i = 0; i < listInfo.Groups.Count; ++i)
            {
                if (listInfo.Groups[i].Name == reportPanel.Name)
                {
                    ListViewGroup group = listInfo.Groups[i];
                    // Runs once per item the group held at the start, each pass removing the
                    // group's item at index 0 from the list view.
                    for (int j = group.Items.Count; j > 0; --j)
                    {
                        listInfo.Items.Remove(listInfo.Groups[i].Items[0]);
                    }
                    // Only the first group with a matching name is removed.
                    listInfo.Groups.Remove(listInfo.Groups[i]);
                    break;
                }
            }
            // Remaining headers are renumbered even when no group matched. Once a panel has left
            // list_ReportPanel, e.g. page 2 of 3, the old page 3 header reads 2.
            UpDataPageInfo();
        }

        private void UpDataPageInfo()
        {
            Com_ReportPanel tempReportPanel = null;
            foreach (ListViewGroup group in listInfo.Groups)
            {
                // Groups whose Tag is not a report panel, or whose template has no data, keep
                // their header.
                tempReportPanel = group.Tag as Com_ReportPanel;
                if (tempReportPanel != null)
                {
                    if (tempReportPanel.UC_template.dataTemplate == null)
                        continue;
                    int pageId = tempReportPanel.UC_template.dataTemplate.manageObjList.list_ReportPanel.IndexOf(tempReportPanel) + 1;
                    group.Header = pageId + " " + this.fm.languageFun.GetCodeText("C045");
                }
            }
        }
    }
}
