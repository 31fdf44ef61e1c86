/*
 * Shows a dialog for pairing each report page's IR analysis views with its CCD views by row
 * position. The constructor copies the report's panel list and builds two grouped list views with
 * one group per page. Each side is padded with blank rows (Tag null) so both groups of a page hold
 * the same number of rows. The reorder buttons pass the selected row and a move code to an outside
 * helper. On save or apply, resertObjLocation reads the rows back, rewrites the order of each
 * page's analysis and CCD lists, and sets each view's macthflag from the row layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex
{
    public class FormMacthObject : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disposes the designer components only when called from Dispose(), not from the
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: IR list on the left and CCD list on the right, both single-select
        /// detail views with full-row selection. The four move buttons are anchored top-right, and
        /// the apply button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView_IR = new System.Windows.Forms.ListView();
            this.columnHeader_Index = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_fileName = new System.Windows.Forms.ColumnHeader();
            this.listView_CCD = new System.Windows.Forms.ListView();
            this.columnHeader_ccd_Index = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ccd_fileName = new System.Windows.Forms.ColumnHeader();
            this.label_info = new System.Windows.Forms.Label();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_up = new System.Windows.Forms.Button();
            this.button_bottom = new System.Windows.Forms.Button();
            this.button_top = new System.Windows.Forms.Button();
            this.button_down = new System.Windows.Forms.Button();
            this.label_macthInfo = new System.Windows.Forms.Label();
            this.button_apply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_IR
            // 
            this.listView_IR.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Index,
            this.columnHeader_fileName});
            this.listView_IR.FullRowSelect = true;
            this.listView_IR.GridLines = true;
            this.listView_IR.Location = new System.Drawing.Point(11, 92);
            this.listView_IR.MultiSelect = false;
            this.listView_IR.Name = "listView_IR";
            this.listView_IR.Size = new System.Drawing.Size(174, 219);
            this.listView_IR.TabIndex = 0;
            this.listView_IR.UseCompatibleStateImageBehavior = false;
            this.listView_IR.View = System.Windows.Forms.View.Details;
            this.listView_IR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_IR_MouseClick);
            // 
            // columnHeader_Index
            // 
            this.columnHeader_Index.Text = "通道号";
            // 
            // columnHeader_fileName
            // 
            this.columnHeader_fileName.Text = "文件名";
            this.columnHeader_fileName.Width = 100;
            // 
            // listView_CCD
            // 
            this.listView_CCD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_ccd_Index,
            this.columnHeader_ccd_fileName});
            this.listView_CCD.FullRowSelect = true;
            this.listView_CCD.GridLines = true;
            this.listView_CCD.Location = new System.Drawing.Point(191, 92);
            this.listView_CCD.MultiSelect = false;
            this.listView_CCD.Name = "listView_CCD";
            this.listView_CCD.Size = new System.Drawing.Size(174, 219);
            this.listView_CCD.TabIndex = 1;
            this.listView_CCD.UseCompatibleStateImageBehavior = false;
            this.listView_CCD.View = System.Windows.Forms.View.Details;
            this.listView_CCD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_CCD_MouseClick);
            // 
            // columnHeader_ccd_Index
            // 
            this.columnHeader_ccd_Index.Text = "通道号";
            // 
            // columnHeader_ccd_fileName
            // 
            this.columnHeader_ccd_fileName.Text = "文件名";
            this.columnHeader_ccd_fileName.Width = 100;
            // 
            // label_info
            // 
            this.label_info.AutoSize = true;
            this.label_info.Location = new System.Drawing.Point(12, 18);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(131, 12);
            this.label_info.TabIndex = 2;
            this.label_info.Text = "请按顺序设置匹配关系:";
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(266, 330);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(185, 330);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 4;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_up
            // 
            this.button_up.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_up.Location = new System.Drawing.Point(371, 124);
            this.button_up.Name = "button_up";
            this.button_up.Size = new System.Drawing.Size(84, 23);
            this.button_up.TabIndex = 6;
            this.button_up.Text = "上移";
            this.button_up.UseVisualStyleBackColor = true;
            this.button_up.Click += new System.EventHandler(this.button_up_Click);
            // 
            // button_bottom
            // 
            this.button_bottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_bottom.Location = new System.Drawing.Point(371, 192);
            this.button_bottom.Name = "button_bottom";
            this.button_bottom.Size = new System.Drawing.Size(84, 23);
            this.button_bottom.TabIndex = 8;
            this.button_bottom.Text = "置底";
            this.button_bottom.UseVisualStyleBackColor = true;
            this.button_bottom.Click += new System.EventHandler(this.button_bottom_Click);
            // 
            // button_top
            // 
            this.button_top.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_top.Location = new System.Drawing.Point(371, 95);
            this.button_top.Name = "button_top";
            this.button_top.Size = new System.Drawing.Size(84, 23);
            this.button_top.TabIndex = 5;
            this.button_top.Text = "置顶";
            this.button_top.UseVisualStyleBackColor = true;
            this.button_top.Click += new System.EventHandler(this.button_top_Click);
            // 
            // button_down
            // 
            this.button_down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_down.Location = new System.Drawing.Point(371, 163);
            this.button_down.Name = "button_down";
            this.button_down.Size = new System.Drawing.Size(84, 23);
            this.button_down.TabIndex = 7;
            this.button_down.Text = "下移";
            this.button_down.UseVisualStyleBackColor = true;
            this.button_down.Click += new System.EventHandler(this.button_down_Click);
            // 
            // label_macthInfo
            // 
            this.label_macthInfo.AutoSize = true;
            this.label_macthInfo.Location = new System.Drawing.Point(12, 50);
            this.label_macthInfo.Name = "label_macthInfo";
            this.label_macthInfo.Size = new System.Drawing.Size(191, 12);
            this.label_macthInfo.TabIndex = 9;
            this.label_macthInfo.Text = "当前模板共有N页需要设置匹配关系";
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(347, 330);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 10;
            this.button_apply.Text = "应用";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Visible = false;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // FormMacthObject
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(463, 365);
            this.Controls.Add(this.button_apply);
            this.Controls.Add(this.label_macthInfo);
            this.Controls.Add(this.button_up);
            this.Controls.Add(this.button_bottom);
            this.Controls.Add(this.button_top);
            this.Controls.Add(this.button_down);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.label_info);
            this.Controls.Add(this.listView_CCD);
            this.Controls.Add(this.listView_IR);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMacthObject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "红外图像匹配设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.ListView listView_IR;
        private System.Windows.Forms.ListView listView_CCD;
        public Button button_cancel;
        public Button button_save;
        public ColumnHeader columnHeader_Index;
        public ColumnHeader columnHeader_fileName;
        public ColumnHeader columnHeader_ccd_Index;
        public ColumnHeader columnHeader_ccd_fileName;
        public Button button_up;
        public Button button_bottom;
        public Button button_top;
        public Button button_down;
        public Label label_info;
        public Label label_macthInfo;
        public Button button_apply;

        private FormReportPreview fReport;
        public FormMain fm;
        /// <summary>
        /// Number of report panels at construction; save writes back only when this is not -1.
        /// </summary>
        private int panelCount;
        /// <summary>
        /// Shallow copy of fReport.list_ReportPanel taken at construction. Its order gives the
        /// group order, and the write-back uses it for the IR counts.
        /// </summary>
        List<MileRex.ReportView.ReportPanel> list_reportPanel;
        /// <summary>
        /// Row last highlighted in either list, so that a click in one list can reset the colour of
        /// the row picked in the other.
        /// </summary>
        ListViewItem lastItem;
        /// <summary>
        /// 1-based page number shared between methods. The build step increments it per page for
        /// the group headers. The write-back sets it before every resertListObject call, which
        /// reads it to pick the page.
        /// </summary>
        int panelIndex;
        /// <summary>
        /// fReport must be non-null, because its fm and panel count are read before any list is
        /// built. Both lists are filled before the language setup runs on the form.
        /// </summary>
        public FormMacthObject(FormReportPreview fReport)
        {
            InitializeComponent();
            this.fReport = fReport;
            fm = fReport.fm;
            panelCount = fReport.list_ReportPanel.Count;
            toolTipInfo(panelCount);
            initReportPanel();
            initComboBox_irObj();
            MileRex.Language.InitFormMacthObject ifm = new MileRex.Language.InitFormMacthObject(this);
            ifm.setForm();
            fm.aFunction.setSystemICON(this);
        }
        public void toolTipInfo(int panelCount)
        {
        }
        public void initReportPanel()
        {
            list_reportPanel = new List<ReportView.ReportPanel>();
            foreach (ReportView.ReportPanel p in fReport.list_ReportPanel)
            {
                list_reportPanel.Add(p);
            }
        }

        /// <summary>
        /// Rebuilds both lists from scratch. Per page, IR rows are analysis views that are not play
        /// mode 6, not deleted, and not overlays unless addFusionIr() is true; CCD rows are the
        /// non-deleted CCD views. Example: 3 IR and 1 CCD gives IR rows of 3 real plus 1 blank, and
        /// CCD rows of 1 real plus 2 blank plus 1 blank, so four rows on each side.
        /// </summary>
        private void initComboBox_irObj()
        {
            listView_IR.Items.Clear();
            listView_CCD.Items.Clear();
            listView_IR.Groups.Clear();
            listView_CCD.Groups.Clear();
            if (fReport == null)
            {
                return;
            }

            ListViewGroup tempGroup;
            int blankListViewCount = 0;
            try
            {
                ListViewItem tempItem;
                foreach (ReportView.ReportPanel panel in list_reportPanel)
                {
                    panelIndex++;
                    // IR count minus CCD count. The IR side is padded with this value and the CCD
                    // side with its negation, and addBlankListView acts only on negatives, so only
                    // the shorter side gets max minus min blanks.
                    blankListViewCount = getBlankListViewItem(panel);
                    tempGroup = creatListViewGroup((fm.ds.MessageLanguage("page", fm.dfm.systemLanguage) + panelIndex.ToString()), blankListViewCount);
                    foreach (FormAnalysis f in panel.list_FormAnalysisList)
                    {
                        if (f.dcl.playMode != 6 && !f.redoUndoDeleteFlag)
                        {
                            if (fm.proFunction.addFusionIr() || (!f.dcl.overLayFlag))
                            {
                                uint index = f.formIndex;
                                tempItem = creatItem(f, tempGroup);
                                listView_IR.Items.Add(tempItem);
                            }
                        }
                    }
                    addBlankListView(listView_IR, tempGroup, blankListViewCount);
                    // Both sides then get min(IR, CCD) further blanks, so each page ends with
                    // IR+CCD rows on both sides.
                    setAdjustBlankListView(panel, listView_IR, tempGroup);
                    if (!listView_IR.Groups.Contains(tempGroup))
                    {
                        listView_IR.Groups.Add(tempGroup);
                    }
                    // The CCD list gets its own group under the same page header.
                    tempGroup = creatListViewGroup((fm.ds.MessageLanguage("page", fm.dfm.systemLanguage) + panelIndex.ToString()), blankListViewCount);
                    foreach (FormCCDPLAY f in panel.list_FormCCFList)
                    {
                        if (!f.redoUndoDeleteFlag)
                        {
                            tempItem = creatItem(f, tempGroup);
                            listView_CCD.Items.Add(tempItem);
                        }
                    }
                    addBlankListView(listView_CCD, tempGroup, blankListViewCount * -1);
                    setAdjustBlankListView(panel, listView_CCD, tempGroup);
                    if (!listView_CCD.Groups.Contains(tempGroup))
                    {
                        listView_CCD.Groups.Add(tempGroup);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while building is shown in a message box and leaves the lists
                // partly filled.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Negative when the page has more CCD views than IR views.
        /// </summary>
        public int getBlankListViewItem(ReportView.ReportPanel repPanel)
        {
            int irCount = getIrCount(repPanel);
            int ccdCount = getCCDCount(repPanel);
            return irCount - ccdCount;
        }
        /// <summary>
        /// Uses the same filter as the IR rows in initComboBox_irObj. Keep the two in step, or the
        /// padding and the write-back counts will not match the rows shown.
        /// </summary>
        public int getIrCount(ReportView.ReportPanel repPanel)
        {
            int irCount = 0;
            foreach (FormAnalysis f in repPanel.list_FormAnalysisList)
            {
                if (f.dcl.playMode != 6 && !f.redoUndoDeleteFlag)
                {
                    if (fm.proFunction.addFusionIr() || (!f.dcl.overLayFlag))
                    {
                        irCount++;
                    }
                }
            }
            return irCount;
        }
        public int getCCDCount(ReportView.ReportPanel repPanel)
        {
            int ccdCount = 0;
            foreach (FormCCDPLAY f in repPanel.list_FormCCFList)
            {
                if (!f.redoUndoDeleteFlag)
                {
                    ccdCount++;
                }
            }
            return ccdCount;
        }
        public ListViewGroup creatListViewGroup(string header, int blankListViewCount)
        {
            ListViewGroup listViewGroup = new ListViewGroup(header);
            return listViewGroup;
        }
        /// <summary>
        /// Adds -blankListViewCount empty rows when the count is negative; zero or positive adds
        /// nothing. A null Tag is what marks a row as blank in every other method here.
        /// </summary>
        public void addBlankListView(ListView li, ListViewGroup group, int blankListViewCount)
        {
            if (blankListViewCount < 0)
            {
                ListViewItem categoryItem;
                for (int i = 0; i < blankListViewCount * -1; i++)
                {
                    categoryItem = new ListViewItem();
                    categoryItem.Tag = null;
                    group.Items.Add(categoryItem);
                    li.Items.Add(categoryItem);
                }
            }
        }
        /// <summary>
        /// Adds min(IR, CCD) blank rows to the group; with 2 IR and 5 CCD that is 2.
        /// </summary>
        public void setAdjustBlankListView(ReportView.ReportPanel panel, ListView li, ListViewGroup group)
        {
            int irCount = getIrCount(panel);
            int ccdCount = getCCDCount(panel);
            int number = 0;
            if (irCount - ccdCount >= 0)
            {
                number = ccdCount;
            }
            else
            {
                number = irCount;
            }
            ListViewItem categoryItem;
            for (int i = 0; i < number; i++)
            {
                categoryItem = new ListViewItem();
                categoryItem.Tag = null;
                group.Items.Add(categoryItem);
                li.Items.Add(categoryItem);
            }
        }
        /// <summary>
        /// Row text is "IR_" plus the view's formIndex, then the file name. The view itself is kept
        /// in Tag, so the write-back and the moves can find it.
        /// </summary>
        public ListViewItem creatItem(FormAnalysis fAnalysis, ListViewGroup group)
        {
            ListViewItem li = null;
            uint index = fAnalysis.formIndex;

            string strIndex = "IR_" + index.ToString();
            string strFileName = Path.GetFileName(fAnalysis.dcl.fileFullName);
            li = new ListViewItem(new string[] { strIndex, strFileName }, group);
            li.Tag = fAnalysis;
            return li;
        }
        /// <summary>
        /// Same as the IR overload, with a "CCD_" prefix.
        /// </summary>
        public ListViewItem creatItem(FormCCDPLAY fCCDPlay, ListViewGroup group)
        {
            ListViewItem li = null;
            uint index = fCCDPlay.formIndex;

            string strIndex = "CCD_" + index.ToString();
            string strFileName = Path.GetFileName(fCCDPlay.dcl.fileFullName);
            li = new ListViewItem(new string[] { strIndex, strFileName }, group);
            li.Tag = fCCDPlay;
            return li;
        }

        /// <summary>
        /// Writes the current row order back to the report, then closes.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            if (panelCount != -1)
            {
                resertObjLocation();

            }
            Close();
        }
        /// <summary>
        /// Writes the current order back, then rebuilds both lists from the updated report lists.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            resertObjLocation();
            initComboBox_irObj();
        }
        /// <summary>
        /// IR groups are matched to report pages by group position. In each group, the n-th real
        /// row (blanks skipped) moves its view to position n in that page's analysis list. Its
        /// macthflag then follows whether the CCD row at position n in the same page is real. If
        /// the CCD group has n rows or fewer, the flag is left as it was.
        /// </summary>
        public void resertObjLocation()
        {
            FormAnalysis tempfa = null;
            FormCCDPLAY tempFC = null;
            List<FormAnalysis> list_FormAnalysisList = new List<FormAnalysis>();
            List<FormCCDPLAY> list_FormCCDPLAYList = new List<FormCCDPLAY>();

            int index = 0;
            int a = 0;
            int blankCount = 0;
            foreach (ListViewGroup li in listView_IR.Groups)
            {
                index = 0;
                panelIndex = listView_IR.Groups.IndexOf(li) + 1;
                foreach (ListViewItem lv in li.Items)
                {
                    if (lv.Tag != null)
                    {
                        tempfa = (FormAnalysis)lv.Tag;
                        resertListObject(tempfa, index);
                        if (listView_CCD.Groups[panelIndex - 1].Items.Count > index)
                        {
                            if (listView_CCD.Groups[panelIndex - 1].Items[index].Tag == null)
                            {
                                tempfa.dcl.macthflag = false;
                            }
                            else
                            {
                                tempfa.dcl.macthflag = true;
                            }
                        }
                        index++;
                    }
                }
            }
            // index is set to the real IR count of the same page for each CCD group.
            // blankCount rises for blank and real rows alike, so it is the row position in the
            // page. Entries before that count get macthflag true, and this loop never sets it
            // false.
            foreach (ListViewGroup li in listView_CCD.Groups)
            {
                blankCount = 0;
                a = 0;
                panelIndex = listView_CCD.Groups.IndexOf(li) + 1;
                // Example: a page with 1 IR and 3 CCD holds 3 real CCD rows and 1 blank. Here
                // index is 1, so only a real CCD row at position 0 gets the flag, and the CCD
                // views move to list positions 0, 1 and 2 in row order.
                index = getIrCount(list_reportPanel[panelIndex - 1]);
                foreach (ListViewItem lv in li.Items)
                {
                    if (lv.Tag == null)
                    {
                        blankCount++;
                    }
                    else
                    {
                        tempFC = (FormCCDPLAY)lv.Tag;
                        resertListObject(tempFC, a);
                        if (blankCount < index)
                        {
                            tempFC.dcl.macthflag = true;
                        }
                        blankCount++;
                        a++;
                    }
                }
            }
        }
        /// <summary>
        /// Moves the view to position index in the analysis list of page panelIndex, which the
        /// caller must set first. A view that is not in that list is left alone.
        /// </summary>
        public void resertListObject(FormAnalysis fAnalysis, int index)
        {
            if (fReport.list_ReportPanel[panelIndex - 1].list_FormAnalysisList.Contains(fAnalysis))
            {
                fReport.list_ReportPanel[panelIndex - 1].list_FormAnalysisList.Remove(fAnalysis);
                fReport.list_ReportPanel[panelIndex - 1].list_FormAnalysisList.Insert(index, fAnalysis);
            }
        }
        /// <summary>
        /// Same as the analysis overload, but applied to the page's CCD list.
        /// </summary>
        public void resertListObject(FormCCDPLAY fCCDPlay, int index)
        {
            if (fReport.list_ReportPanel[panelIndex - 1].list_FormCCFList.Contains(fCCDPlay))
            {
                fReport.list_ReportPanel[panelIndex - 1].list_FormCCFList.Remove(fCCDPlay);
                fReport.list_ReportPanel[panelIndex - 1].list_FormCCFList.Insert(index, fCCDPlay);
            }
        }

        /// <summary>
        /// Set by getListView: true when the selection is a CCD row and false otherwise. It is
        /// passed with the list to the move helper.
        /// </summary>
        Boolean blankflag = false;
        ListViewItem listViewItem_select = null;
        /// <summary>
        /// Chooses the list from the runtime type name of the selected row's Tag. It returns null
        /// when nothing is selected, when the row is blank, or when the type is any other.
        /// </summary>
        public ListView getListView()
        {
            ListView listPanel = null;
            if (this.listViewItem_select != null)
            {
                if (this.listViewItem_select.Tag == null)
                {
                    return listPanel;
                }

                switch (this.listViewItem_select.Tag.GetType().ToString())
                {
                    case "MileRex.FormCCDPLAY":
                        listPanel = this.listView_CCD;
                        blankflag = true;
                        break;
                    case "MileRex.FormAnalysis":
                        listPanel = this.listView_IR;
                        blankflag = false;
                        break;
                    default:
                        listPanel = null;
                        blankflag = false;
                        break;
                }
            }
            return listPanel;
        }
        /// <summary>
        /// Passes the selected row's list, or null, together with the move code. The buttons use 3
        /// for top, 1 for up, 2 for down and 4 for bottom.
        /// </summary>
        public void changeLocation(int changeType)
        {
            ListView li = getListView();
            fm.proFunction.changeMatchListViewItemLocation(li, changeType, blankflag);
        }

        /// <summary>
        /// Marks the clicked row with the highlight colour and resets the previously marked row,
        /// from either list, to the window colour. The selected item becomes the one the move
        /// buttons act on.
        /// </summary>
        private void listView_CCD_MouseClick(object sender, MouseEventArgs e)
        {
            ((ListView)sender).FocusedItem.BackColor = SystemColors.Highlight;
            if (lastItem != null) 
            {
                lastItem.BackColor = SystemColors.Window;
            }
            lastItem = ((ListView)sender).FocusedItem;
            listViewItem_select = listView_CCD.SelectedItems[0];
        }

        /// <summary>
        /// Same as the CCD handler; lastItem is shared, so a click here clears a mark left in the
        /// CCD list.
        /// </summary>
        private void listView_IR_MouseClick(object sender, MouseEventArgs e)
        {
            ((ListView)sender).FocusedItem.BackColor = SystemColors.Highlight;
            if (lastItem != null)
            {
                lastItem.BackColor = SystemColors.Window;
            }
            lastItem = ((ListView)sender).FocusedItem;
            listViewItem_select = listView_IR.SelectedItems[0];
        }

        private void button_top_Click(object sender, EventArgs e)
        {
            changeLocation(3);
        }

        private void button_up_Click(object sender, EventArgs e)
        {
            changeLocation(1);
        }

        private void button_down_Click(object sender, EventArgs e)
        {
            changeLocation(2);
        }

        private void button_bottom_Click(object sender, EventArgs e)
        {
            changeLocation(4);
        }

        /// <summary>
        /// Closes without calling resertObjLocation.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
