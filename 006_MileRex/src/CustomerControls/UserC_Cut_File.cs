/*
 * A user control that selects frames and cuts a file. It is embedded in a FormFile and acts on
 * that form's list view and on the shared frame index list fm.dfm.selectItemIndex. The four radio
 * buttons choose the selection mode: select all, invert, clear, or a start/end range typed into
 * two text boxes. The Validating handlers turn the range boxes into startCount and endCount. The
 * browse button fills in the target path, the cut button hands that path to
 * fFile.fileExplorer.fileCut, and the cancel button restores the host form's normal layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace MileRex.CustomerControls
{
    public class UserC_Cut_File : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_op_fileCut;
        public System.Windows.Forms.Button button_op_fileCut_cancel;
        public System.Windows.Forms.GroupBox groupBox_op_fileCut;
        public System.Windows.Forms.RadioButton radioBtn_file_saveFrom;
        public System.Windows.Forms.RadioButton radioBtn_file_clear;
        public System.Windows.Forms.RadioButton radioBtn_file_saveReverse;
        public System.Windows.Forms.RadioButton radioBtn_file_saveAll;
        public System.Windows.Forms.Button button_op_fileCut_browse;
        public System.Windows.Forms.TextBox textBox_op_fileCut_path;
        public System.Windows.Forms.Label label_op_fileCut_pathSave;
        public System.Windows.Forms.TextBox textBox_op_fileCut_indexEnd;
        public System.Windows.Forms.TextBox textBox_op_fileCut_indexStart;
        public System.Windows.Forms.Label label_op_fileCut_indexTo;
        public System.Windows.Forms.Label label_op_fileCut_saveTo;
        public System.Windows.Forms.Label label_op_fileCut_indexFrom;
        public System.Windows.Forms.Button button_op_fileCut_save;

        /// <summary>
        /// Lookup keys, not display text; they are passed to the fm.ds language lookups in the
        /// message and save-dialog code below.
        /// </summary>
        string selectpath = "selectpath";
        string allfile = "allfile";
        /// <summary>
        /// Both stay at -1 until the matching text box raises Validating, which overwrites them
        /// with the result of fm.epv.validatingInt.
        /// </summary>
        int startCount = -1;
        int endCount = -1;

        private FormFile fFile;
        private FormMain fm;
        /// <summary>
        /// fm is read from fFile.fm, so that must be set before this control is built; every
        /// handler below goes through fm.
        /// </summary>
        public UserC_Cut_File(FormFile fFile)
        {
            InitializeComponent();
            this.fFile = fFile;
            this.fm = fFile.fm;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.panel_op_fileCut = new System.Windows.Forms.Panel();
            this.button_op_fileCut_cancel = new System.Windows.Forms.Button();
            this.groupBox_op_fileCut = new System.Windows.Forms.GroupBox();
            this.radioBtn_file_saveFrom = new System.Windows.Forms.RadioButton();
            this.radioBtn_file_clear = new System.Windows.Forms.RadioButton();
            this.radioBtn_file_saveReverse = new System.Windows.Forms.RadioButton();
            this.radioBtn_file_saveAll = new System.Windows.Forms.RadioButton();
            this.button_op_fileCut_browse = new System.Windows.Forms.Button();
            this.textBox_op_fileCut_path = new System.Windows.Forms.TextBox();
            this.label_op_fileCut_pathSave = new System.Windows.Forms.Label();
            this.textBox_op_fileCut_indexEnd = new System.Windows.Forms.TextBox();
            this.textBox_op_fileCut_indexStart = new System.Windows.Forms.TextBox();
            this.label_op_fileCut_indexTo = new System.Windows.Forms.Label();
            this.label_op_fileCut_saveTo = new System.Windows.Forms.Label();
            this.label_op_fileCut_indexFrom = new System.Windows.Forms.Label();
            this.button_op_fileCut_save = new System.Windows.Forms.Button();
            this.panel_op_fileCut.SuspendLayout();
            this.groupBox_op_fileCut.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_op_fileCut
            // 
            this.panel_op_fileCut.AutoScroll = true;
            this.panel_op_fileCut.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.panel_op_fileCut.AutoScrollMinSize = new System.Drawing.Size(10, 10);
            this.panel_op_fileCut.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_op_fileCut.Controls.Add(this.button_op_fileCut_cancel);
            this.panel_op_fileCut.Controls.Add(this.groupBox_op_fileCut);
            this.panel_op_fileCut.Controls.Add(this.button_op_fileCut_save);
            this.panel_op_fileCut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_op_fileCut.Location = new System.Drawing.Point(0, 0);
            this.panel_op_fileCut.Name = "panel_op_fileCut";
            this.panel_op_fileCut.Size = new System.Drawing.Size(674, 121);
            this.panel_op_fileCut.TabIndex = 20;
            // 
            // button_op_fileCut_cancel
            // 
            this.button_op_fileCut_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_op_fileCut_cancel.Location = new System.Drawing.Point(586, 71);
            this.button_op_fileCut_cancel.Name = "button_op_fileCut_cancel";
            this.button_op_fileCut_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_op_fileCut_cancel.TabIndex = 25;
            this.button_op_fileCut_cancel.Text = "取 消";
            this.button_op_fileCut_cancel.UseVisualStyleBackColor = true;
            this.button_op_fileCut_cancel.Click += new System.EventHandler(this.button_op_fileCut_cancel_Click);
            // 
            // groupBox_op_fileCut
            // 
            this.groupBox_op_fileCut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_op_fileCut.Controls.Add(this.radioBtn_file_saveFrom);
            this.groupBox_op_fileCut.Controls.Add(this.radioBtn_file_clear);
            this.groupBox_op_fileCut.Controls.Add(this.radioBtn_file_saveReverse);
            this.groupBox_op_fileCut.Controls.Add(this.radioBtn_file_saveAll);
            this.groupBox_op_fileCut.Controls.Add(this.button_op_fileCut_browse);
            this.groupBox_op_fileCut.Controls.Add(this.textBox_op_fileCut_path);
            this.groupBox_op_fileCut.Controls.Add(this.label_op_fileCut_pathSave);
            this.groupBox_op_fileCut.Controls.Add(this.textBox_op_fileCut_indexEnd);
            this.groupBox_op_fileCut.Controls.Add(this.textBox_op_fileCut_indexStart);
            this.groupBox_op_fileCut.Controls.Add(this.label_op_fileCut_indexTo);
            this.groupBox_op_fileCut.Controls.Add(this.label_op_fileCut_saveTo);
            this.groupBox_op_fileCut.Controls.Add(this.label_op_fileCut_indexFrom);
            this.groupBox_op_fileCut.Location = new System.Drawing.Point(15, 13);
            this.groupBox_op_fileCut.Name = "groupBox_op_fileCut";
            this.groupBox_op_fileCut.Size = new System.Drawing.Size(531, 92);
            this.groupBox_op_fileCut.TabIndex = 13;
            this.groupBox_op_fileCut.TabStop = false;
            this.groupBox_op_fileCut.Text = "文件剪辑";
            // 
            // radioBtn_file_saveFrom
            // 
            this.radioBtn_file_saveFrom.AutoSize = true;
            this.radioBtn_file_saveFrom.Location = new System.Drawing.Point(35, 25);
            this.radioBtn_file_saveFrom.Name = "radioBtn_file_saveFrom";
            this.radioBtn_file_saveFrom.Size = new System.Drawing.Size(14, 13);
            this.radioBtn_file_saveFrom.TabIndex = 20;
            this.radioBtn_file_saveFrom.TabStop = true;
            this.radioBtn_file_saveFrom.UseVisualStyleBackColor = true;
            this.radioBtn_file_saveFrom.CheckedChanged += new System.EventHandler(this.radioBtn_file_saveFrom_CheckedChanged);
            // 
            // radioBtn_file_clear
            // 
            this.radioBtn_file_clear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radioBtn_file_clear.AutoSize = true;
            this.radioBtn_file_clear.Location = new System.Drawing.Point(433, 25);
            this.radioBtn_file_clear.Name = "radioBtn_file_clear";
            this.radioBtn_file_clear.Size = new System.Drawing.Size(47, 16);
            this.radioBtn_file_clear.TabIndex = 26;
            this.radioBtn_file_clear.TabStop = true;
            this.radioBtn_file_clear.Text = "清除";
            this.radioBtn_file_clear.UseVisualStyleBackColor = true;
            this.radioBtn_file_clear.CheckedChanged += new System.EventHandler(this.radioBtn_file_clear_CheckedChanged);
            // 
            // radioBtn_file_saveReverse
            // 
            this.radioBtn_file_saveReverse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radioBtn_file_saveReverse.AutoSize = true;
            this.radioBtn_file_saveReverse.Location = new System.Drawing.Point(359, 25);
            this.radioBtn_file_saveReverse.Name = "radioBtn_file_saveReverse";
            this.radioBtn_file_saveReverse.Size = new System.Drawing.Size(47, 16);
            this.radioBtn_file_saveReverse.TabIndex = 25;
            this.radioBtn_file_saveReverse.TabStop = true;
            this.radioBtn_file_saveReverse.Text = "反选";
            this.radioBtn_file_saveReverse.UseVisualStyleBackColor = true;
            this.radioBtn_file_saveReverse.CheckedChanged += new System.EventHandler(this.radioBtn_file_saveReverse_CheckedChanged);
            // 
            // radioBtn_file_saveAll
            // 
            this.radioBtn_file_saveAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.radioBtn_file_saveAll.AutoSize = true;
            this.radioBtn_file_saveAll.Location = new System.Drawing.Point(282, 25);
            this.radioBtn_file_saveAll.Name = "radioBtn_file_saveAll";
            this.radioBtn_file_saveAll.Size = new System.Drawing.Size(47, 16);
            this.radioBtn_file_saveAll.TabIndex = 24;
            this.radioBtn_file_saveAll.TabStop = true;
            this.radioBtn_file_saveAll.Text = "全选";
            this.radioBtn_file_saveAll.UseVisualStyleBackColor = true;
            this.radioBtn_file_saveAll.CheckedChanged += new System.EventHandler(this.radioBtn_file_saveAll_CheckedChanged);
            // 
            // button_op_fileCut_browse
            // 
            this.button_op_fileCut_browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_op_fileCut_browse.Location = new System.Drawing.Point(429, 56);
            this.button_op_fileCut_browse.Name = "button_op_fileCut_browse";
            this.button_op_fileCut_browse.Size = new System.Drawing.Size(75, 23);
            this.button_op_fileCut_browse.TabIndex = 23;
            this.button_op_fileCut_browse.Text = "另存为";
            this.button_op_fileCut_browse.UseVisualStyleBackColor = true;
            this.button_op_fileCut_browse.Click += new System.EventHandler(this.button_op_fileCut_browse_Click);
            // 
            // textBox_op_fileCut_path
            // 
            this.textBox_op_fileCut_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_op_fileCut_path.Location = new System.Drawing.Point(88, 58);
            this.textBox_op_fileCut_path.Name = "textBox_op_fileCut_path";
            this.textBox_op_fileCut_path.Size = new System.Drawing.Size(324, 21);
            this.textBox_op_fileCut_path.TabIndex = 22;
            // 
            // label_op_fileCut_pathSave
            // 
            this.label_op_fileCut_pathSave.AutoSize = true;
            this.label_op_fileCut_pathSave.Location = new System.Drawing.Point(32, 63);
            this.label_op_fileCut_pathSave.Name = "label_op_fileCut_pathSave";
            this.label_op_fileCut_pathSave.Size = new System.Drawing.Size(41, 12);
            this.label_op_fileCut_pathSave.TabIndex = 21;
            this.label_op_fileCut_pathSave.Text = "保存到";
            // 
            // textBox_op_fileCut_indexEnd
            // 
            this.textBox_op_fileCut_indexEnd.Enabled = false;
            this.textBox_op_fileCut_indexEnd.Location = new System.Drawing.Point(181, 21);
            this.textBox_op_fileCut_indexEnd.Name = "textBox_op_fileCut_indexEnd";
            this.textBox_op_fileCut_indexEnd.Size = new System.Drawing.Size(36, 21);
            this.textBox_op_fileCut_indexEnd.TabIndex = 19;
            this.textBox_op_fileCut_indexEnd.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_op_fileCut_indexEnd_Validating);
            // 
            // textBox_op_fileCut_indexStart
            // 
            this.textBox_op_fileCut_indexStart.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_op_fileCut_indexStart.Enabled = false;
            this.textBox_op_fileCut_indexStart.Location = new System.Drawing.Point(88, 21);
            this.textBox_op_fileCut_indexStart.Name = "textBox_op_fileCut_indexStart";
            this.textBox_op_fileCut_indexStart.Size = new System.Drawing.Size(36, 21);
            this.textBox_op_fileCut_indexStart.TabIndex = 18;
            this.textBox_op_fileCut_indexStart.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_op_fileCut_indexStart_Validating);
            // 
            // label_op_fileCut_indexTo
            // 
            this.label_op_fileCut_indexTo.AutoSize = true;
            this.label_op_fileCut_indexTo.Location = new System.Drawing.Point(139, 26);
            this.label_op_fileCut_indexTo.Name = "label_op_fileCut_indexTo";
            this.label_op_fileCut_indexTo.Size = new System.Drawing.Size(29, 12);
            this.label_op_fileCut_indexTo.TabIndex = 17;
            this.label_op_fileCut_indexTo.Text = "帧到";
            // 
            // label_op_fileCut_saveTo
            // 
            this.label_op_fileCut_saveTo.AutoSize = true;
            this.label_op_fileCut_saveTo.Location = new System.Drawing.Point(225, 26);
            this.label_op_fileCut_saveTo.Name = "label_op_fileCut_saveTo";
            this.label_op_fileCut_saveTo.Size = new System.Drawing.Size(17, 12);
            this.label_op_fileCut_saveTo.TabIndex = 16;
            this.label_op_fileCut_saveTo.Text = "帧";
            // 
            // label_op_fileCut_indexFrom
            // 
            this.label_op_fileCut_indexFrom.AutoSize = true;
            this.label_op_fileCut_indexFrom.Location = new System.Drawing.Point(56, 26);
            this.label_op_fileCut_indexFrom.Name = "label_op_fileCut_indexFrom";
            this.label_op_fileCut_indexFrom.Size = new System.Drawing.Size(17, 12);
            this.label_op_fileCut_indexFrom.TabIndex = 15;
            this.label_op_fileCut_indexFrom.Text = "从";
            // 
            // button_op_fileCut_save
            // 
            this.button_op_fileCut_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_op_fileCut_save.Location = new System.Drawing.Point(586, 35);
            this.button_op_fileCut_save.Name = "button_op_fileCut_save";
            this.button_op_fileCut_save.Size = new System.Drawing.Size(75, 23);
            this.button_op_fileCut_save.TabIndex = 24;
            this.button_op_fileCut_save.Text = "剪 辑";
            this.button_op_fileCut_save.UseVisualStyleBackColor = true;
            this.button_op_fileCut_save.Click += new System.EventHandler(this.button_op_fileCut_save_Click);
            // 
            // UserC_Cut_File
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_op_fileCut);
            this.Name = "UserC_Cut_File";
            this.Size = new System.Drawing.Size(674, 121);
            this.panel_op_fileCut.ResumeLayout(false);
            this.groupBox_op_fileCut.ResumeLayout(false);
            this.groupBox_op_fileCut.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region 剪辑操作
        /// <summary>
        /// 全选文件
        /// </summary>
        private void radioBtn_file_saveAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_file_saveAll.Checked == true)
            {
                // With no index list, nothing happens, not even the list view check marks.
                if (fm.dfm.selectItemIndex == null) return;

                foreach (ListViewItem item in fFile.listView_work_file_picShow.Items)
                {
                    item.Checked = true;
                }

                // Frame numbers are 1-based up to satFrameSum, and the Contains check avoids
                // duplicates: with satFrameSum 3 and {2} already present, the list becomes {2, 1,
                // 3}.
                for (int i = 1; i <= fm.dcn.satFrameSum; i++)
                {
                    if (!fm.dfm.selectItemIndex.Contains(i))
                    {
                        fm.dfm.selectItemIndex.Add(i);
                    }
                }
            }
        }
        /// <summary>
        /// 反选文件
        /// </summary>
        private void radioBtn_file_saveReverse_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_file_saveReverse.Checked == true)
            {
                if (fm.dfm.selectItemIndex == null) return;

                // Runs before the inversion, so the index list is acted on only after this call.
                fFile.fileExplorer.getIndex();

                // Toggles each frame number's membership: with satFrameSum 4 and selection {2, 3},
                // the result holds 1 and 4.
                for (int i = 1; i <= fm.dcn.satFrameSum; i++)
                {
                    if (fm.dfm.selectItemIndex.Contains(i))
                    {
                        fm.dfm.selectItemIndex.Remove(i);
                    }
                    else
                    { 
                        fm.dfm.selectItemIndex.Add(i); 
                    }
                }

                // Flips each item's own check mark rather than rebuilding it from the index list,
                // so items and indices stay matched only if they matched before.
                foreach (ListViewItem item in fFile.listView_work_file_picShow.Items)
                {
                    if (item.Checked)
                    { 
                        item.Checked = false;
                    } 
                    else
                    { 
                        item.Checked=true;
                    }
                }
            }
        }
        /// <summary>
        /// 清除文件
        /// </summary>
        private void radioBtn_file_clear_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_file_clear.Checked == true)
            {
                if (fm.dfm.selectItemIndex == null) return;

                // Empties the shared list in place rather than replacing it, so other code holding
                // the same list sees the change.
                fm.dfm.selectItemIndex.Clear();

                foreach (ListViewItem item in fFile.listView_work_file_picShow.Items)
                {
                    item.Checked = false;
                }
            }
        }
        /// <summary>
        /// 保存选择
        /// </summary>
        private void radioBtn_file_saveFrom_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtn_file_saveFrom.Checked == true)
            {
                // The range boxes are enabled before the null check, so they become editable even
                // when there is no index list to clear.
                this.textBox_op_fileCut_indexStart.Enabled = true;
                this.textBox_op_fileCut_indexEnd.Enabled = true;

                if (fm.dfm.selectItemIndex == null) return;

                // Range mode starts with an empty selection.
                fm.dfm.selectItemIndex.Clear();

                foreach (ListViewItem item in fFile.listView_work_file_picShow.Items)
                {
                    item.Checked = false;
                }
            }
            else
            {
                // On leaving range mode the boxes are disabled and blanked; startCount and
                // endCount keep their last validated values.
                this.textBox_op_fileCut_indexStart.Enabled = false;
                this.textBox_op_fileCut_indexEnd.Enabled = false;
                this.textBox_op_fileCut_indexStart.Text = "";
                this.textBox_op_fileCut_indexEnd.Text = "";
            }
        }
        private void textBox_op_fileCut_indexStart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string strKey1 = "enterData";
            string strKey2 = "incorrectformat";

            // Alert text and first title come from the same key, so both show the same localized
            // string.
            string strAlert1 = fm.ds.sysytemsurpluslang(strKey1, fm.dfm.systemLanguage);
            string strTitle1 = fm.ds.sysytemsurpluslang(strKey1, fm.dfm.systemLanguage);
            string strTitle2 = fm.ds.sysytemsurpluslang(strKey2, fm.dfm.systemLanguage);
            // The validated result is stored so the cut button can read it without parsing the
            // text again.
            startCount = fm.epv.validatingInt(textBox_op_fileCut_indexStart, strAlert1, strTitle1, strTitle2);
        }

        private void textBox_op_fileCut_indexEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string strKey1 = "enterData";
            string strKey2 = "incorrectformat";

            string strAlert1 = fm.ds.sysytemsurpluslang(strKey1, fm.dfm.systemLanguage);
            string strTitle1 = fm.ds.sysytemsurpluslang(strKey1, fm.dfm.systemLanguage);
            string strTitle2 = fm.ds.sysytemsurpluslang(strKey2, fm.dfm.systemLanguage);
            // Same flow as the start box, feeding endCount.
            endCount = fm.epv.validatingInt(textBox_op_fileCut_indexEnd, strAlert1, strTitle1, strTitle2);
        }
        /// <summary>
        /// 另存为
        /// </summary>
        private void button_op_fileCut_browse_Click(object sender, EventArgs e)
        {
            //实例化saveFileDialog1对象，并打开save对话框
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = fm.ds.sysytemsurpluslang(allfile, fm.dfm.systemLanguage); ;
            saveFileDialog1.AddExtension = true;
            // AddExtension with DefaultExt appends ".sat" when the chosen name has no extension.
            saveFileDialog1.DefaultExt = ".sat";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // When fm.aFunction.fileExsit returns false, the text box keeps its previous path.
                if (!fm.aFunction.fileExsit(saveFileDialog1.FileName))
                {
                    return;
                }
                this.textBox_op_fileCut_path.Text = saveFileDialog1.FileName;
            }
        }
        /// <summary>
        /// 剪辑文件
        /// </summary>
        private void button_op_fileCut_save_Click(object sender, EventArgs e)
        {
            if (this.radioBtn_file_saveFrom.Checked == true)
            {
                if (startCount != 0 || endCount != 0)
                {
                    fm.myMessage.inputError();
                    return;
                }
            }

            //取得保存文件的路径
            string m_path = textBox_op_fileCut_path.Text.Trim();
            // Trim makes a path of only spaces count as empty, so the localized "select path"
            // message appears and no cut is attempted.
            if (m_path == "")
            {
                MessageBox.Show(fm.ds.MessageLanguage(selectpath, fm.dfm.systemLanguage));
                return;
            }
            // Only the path is passed; how the selection is read is left to fileExplorer.
            fFile.fileExplorer.fileCut(m_path);
        }
        /// <summary>
        /// 取消剪辑
        /// </summary>
        private void button_op_fileCut_cancel_Click(object sender, EventArgs e)
        {
            // Undoes the operation layout on the host form: the status bar returns, the detail
            // pane collapses, the operation panel is hidden and undocked, and the list view fills
            // the space.
            fFile.statusBar_file_clew.Visible = true;
            fFile.splitContainer_work_filesDetails.Panel2Collapsed = true;
            fFile.panel_work_file_op.Visible = false;
            fFile.panel_work_file_op.Dock = System.Windows.Forms.DockStyle.None;
            fFile.panel_work_file_listView.Dock = System.Windows.Forms.DockStyle.Fill;
            // Sets the host form's current operation code to -1.
            fFile.fileOperate = -1;
        }
        #endregion
    }
}
