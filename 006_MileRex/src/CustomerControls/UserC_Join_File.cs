/*
 * Gives a file form a merge panel. The add button collects checked entries from the form's list
 * view as full .sat paths. The delete button removes the selected paths. The save-as button fills
 * the target path, and the save button passes each listed path with that target to
 * LanlaBex.MergeFile in list order. The cancel button restores the form's file-list layout. The
 * form, its main form and its file explorer come from the constructor and are shared by every
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MileRex.Business;
using MileRex.FrameWork;

namespace MileRex.CustomerControls
{
	public class UserC_Join_File : UserControl
	{
		private IContainer components;

		private FormFile fFile;

		private FormMain fm;

		private FileExplorer fileExplorer;

		private Panel panel_op_fileJoin;

		public Label label_op_fileJoin_savePath;

		public GroupBox groupBox_op;

		public ListBox listBox_op_fileJoin_filePath;

		public Button button_op_fileJoin_fileDelete;

		public Button button_op_fileJoin_fileAdd;

		public TextBox textBox_op_fileJoin_savePath;

		public Button button_op_fileJoin_save;

		public Button button_op_fileJoin_browse;

		public Button button_op_fileJoin_cancel;

		/// <summary>
		/// Keys for the language lookups, resolved with fm.dfm.systemLanguage.
		/// </summary>
		private string info = "info";

		private string selectpath = "selectpath";

		private string mergingsucceed = "mergingsucceed";

        private string allfile = "allfile";

		/// <summary>
		/// fFile must already expose fm and fileExplorer, because the handlers use them directly.
		/// </summary>
		public UserC_Join_File(FormFile fFile)
		{
			this.InitializeComponent();
			this.fFile = fFile;
			this.fm = fFile.fm;
			this.fileExplorer = fFile.fileExplorer;
		}

		/// <summary>
		/// Each checked item becomes the current folder plus its text, run through FormatPath.
		/// ".sat" is appended unless the name already ends with it in any case, so "abc" becomes
		/// "abc.sat" and "x.SAT" is kept. Paths already in the list are skipped.
		/// </summary>
		private void button_op_fileJoin_fileAdd_Click(object sender, EventArgs e)
		{
			string itemName;
			string filePath;
			string fileName;
			foreach (ListViewItem listViewItem in this.fFile.listView_work_fileShow.Items)
			{
				if (listViewItem.Checked)
				{
					itemName = listViewItem.Text;
					filePath = this.fm.dfm.filePath + "\\" + itemName;
					filePath = this.fileExplorer.FormatPath(filePath, true);
					fileName = Path.GetFileName(filePath);
					if (fileName.Length <= 4 || fileName.Substring(fileName.Length - 4, 4).ToLower().ToString() != ".sat")
					{
						filePath += ".sat";
					}
					if (!this.listBox_op_fileJoin_filePath.Items.Contains(filePath))
					{
						this.listBox_op_fileJoin_filePath.Items.Add(filePath);
					}
				}
			}
		}

		private void button_op_fileJoin_fileDelete_Click(object sender, EventArgs e)
		{
			// The indices are copied first: removing an item may clear the selection.
			int[] selected = new int[this.listBox_op_fileJoin_filePath.SelectedIndices.Count];
			this.listBox_op_fileJoin_filePath.SelectedIndices.CopyTo(selected, 0);
			// Removing from the highest index down keeps the remaining indices valid. With {1, 3}
			// selected, index 3 goes first; going upward would remove the item that was originally
			// at 4.
			for (int i = selected.Length - 1; i >= 0; i--)
			{
				this.listBox_op_fileJoin_filePath.Items.RemoveAt(selected[i]);
			}
		}

		private void button_op_fileJoin_browse_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = this.fm.ds.sysytemsurpluslang(this.allfile, this.fm.dfm.systemLanguage);
			saveFileDialog.AddExtension = true;
			saveFileDialog.DefaultExt = ".sat";
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// The text box is filled only when fileExsit returns true for the chosen name.
			if (!this.fm.aFunction.fileExsit(saveFileDialog.FileName))
			{
				return;
			}
			this.textBox_op_fileJoin_savePath.Text = saveFileDialog.FileName;
		}

		/// <summary>
		/// A blank target stops with a prompt. An empty list calls nothing and shows no success
		/// message.
		/// </summary>
		private void button_op_fileJoin_save_Click(object sender, EventArgs e)
		{
			if (this.textBox_op_fileJoin_savePath.Text.Trim() == "")
			{
				MessageBox.Show(this.fm.ds.MessageLanguage(this.selectpath, this.fm.dfm.systemLanguage), this.fm.ds.MessageLanguage(this.info, this.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			int count = this.listBox_op_fileJoin_filePath.Items.Count;
			string[] filePaths = new string[count];
			for (int i = 0; i < count; i++)
			{
				filePaths[i] = this.listBox_op_fileJoin_filePath.Items[i].ToString();
				LanlaBex.MergeFile(filePaths[i], this.textBox_op_fileJoin_savePath.Text.Trim());
			}
			if (0 < count)
			{
				MessageBox.Show(this.fm.ds.MessageLanguage(this.mergingsucceed, this.fm.dfm.systemLanguage), this.fm.ds.MessageLanguage(this.info, this.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Hides and undocks the operation panel, collapses the detail pane, lets the list view
		/// fill the form, removes its checkboxes and resets fileOperate to -1.
		/// </summary>
		private void button_op_fileJoin_cancel_Click(object sender, EventArgs e)
		{
			this.fFile.statusBar_file_clew.Visible = true;
			this.fFile.splitContainer_work_filesDetails.Panel2Collapsed = true;
			this.fFile.panel_work_file_listView.Dock = DockStyle.Fill;
			this.fFile.panel_work_file_op.Visible = false;
			this.fFile.panel_work_file_op.Dock = DockStyle.None;
			this.fFile.listView_work_fileShow.CheckBoxes = false;
			this.fFile.fileOperate = -1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The list box uses MultiExtended, which gives the delete handler several selected
		/// indices.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel_op_fileJoin = new System.Windows.Forms.Panel();
            this.label_op_fileJoin_savePath = new System.Windows.Forms.Label();
            this.groupBox_op = new System.Windows.Forms.GroupBox();
            this.listBox_op_fileJoin_filePath = new System.Windows.Forms.ListBox();
            this.button_op_fileJoin_fileDelete = new System.Windows.Forms.Button();
            this.button_op_fileJoin_fileAdd = new System.Windows.Forms.Button();
            this.textBox_op_fileJoin_savePath = new System.Windows.Forms.TextBox();
            this.button_op_fileJoin_save = new System.Windows.Forms.Button();
            this.button_op_fileJoin_browse = new System.Windows.Forms.Button();
            this.button_op_fileJoin_cancel = new System.Windows.Forms.Button();
            this.panel_op_fileJoin.SuspendLayout();
            this.groupBox_op.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_op_fileJoin
            // 
            this.panel_op_fileJoin.AutoScroll = true;
            this.panel_op_fileJoin.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.panel_op_fileJoin.AutoScrollMinSize = new System.Drawing.Size(10, 10);
            this.panel_op_fileJoin.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_op_fileJoin.Controls.Add(this.label_op_fileJoin_savePath);
            this.panel_op_fileJoin.Controls.Add(this.groupBox_op);
            this.panel_op_fileJoin.Controls.Add(this.textBox_op_fileJoin_savePath);
            this.panel_op_fileJoin.Controls.Add(this.button_op_fileJoin_save);
            this.panel_op_fileJoin.Controls.Add(this.button_op_fileJoin_browse);
            this.panel_op_fileJoin.Controls.Add(this.button_op_fileJoin_cancel);
            this.panel_op_fileJoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_op_fileJoin.Location = new System.Drawing.Point(0, 0);
            this.panel_op_fileJoin.Name = "panel_op_fileJoin";
            this.panel_op_fileJoin.Size = new System.Drawing.Size(690, 131);
            this.panel_op_fileJoin.TabIndex = 19;
            // 
            // label_op_fileJoin_savePath
            // 
            this.label_op_fileJoin_savePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_op_fileJoin_savePath.AutoSize = true;
            this.label_op_fileJoin_savePath.Location = new System.Drawing.Point(359, 28);
            this.label_op_fileJoin_savePath.Name = "label_op_fileJoin_savePath";
            this.label_op_fileJoin_savePath.Size = new System.Drawing.Size(77, 12);
            this.label_op_fileJoin_savePath.TabIndex = 20;
            this.label_op_fileJoin_savePath.Text = "选择保存路径";
            // 
            // groupBox_op
            // 
            this.groupBox_op.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_op.Controls.Add(this.listBox_op_fileJoin_filePath);
            this.groupBox_op.Controls.Add(this.button_op_fileJoin_fileDelete);
            this.groupBox_op.Controls.Add(this.button_op_fileJoin_fileAdd);
            this.groupBox_op.Location = new System.Drawing.Point(10, 12);
            this.groupBox_op.Name = "groupBox_op";
            this.groupBox_op.Size = new System.Drawing.Size(336, 108);
            this.groupBox_op.TabIndex = 0;
            this.groupBox_op.TabStop = false;
            this.groupBox_op.Text = "文件合并列表";
            // 
            // listBox_op_fileJoin_filePath
            // 
            this.listBox_op_fileJoin_filePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_op_fileJoin_filePath.FormattingEnabled = true;
            this.listBox_op_fileJoin_filePath.ItemHeight = 12;
            this.listBox_op_fileJoin_filePath.Location = new System.Drawing.Point(6, 20);
            this.listBox_op_fileJoin_filePath.Name = "listBox_op_fileJoin_filePath";
            this.listBox_op_fileJoin_filePath.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_op_fileJoin_filePath.Size = new System.Drawing.Size(324, 52);
            this.listBox_op_fileJoin_filePath.TabIndex = 8;
            // 
            // button_op_fileJoin_fileDelete
            // 
            this.button_op_fileJoin_fileDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_op_fileJoin_fileDelete.Location = new System.Drawing.Point(255, 79);
            this.button_op_fileJoin_fileDelete.Name = "button_op_fileJoin_fileDelete";
            this.button_op_fileJoin_fileDelete.Size = new System.Drawing.Size(75, 23);
            this.button_op_fileJoin_fileDelete.TabIndex = 10;
            this.button_op_fileJoin_fileDelete.Text = "删 除";
            this.button_op_fileJoin_fileDelete.UseVisualStyleBackColor = true;
            this.button_op_fileJoin_fileDelete.Click += new System.EventHandler(this.button_op_fileJoin_fileDelete_Click);
            // 
            // button_op_fileJoin_fileAdd
            // 
            this.button_op_fileJoin_fileAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_op_fileJoin_fileAdd.Location = new System.Drawing.Point(174, 79);
            this.button_op_fileJoin_fileAdd.Name = "button_op_fileJoin_fileAdd";
            this.button_op_fileJoin_fileAdd.Size = new System.Drawing.Size(75, 23);
            this.button_op_fileJoin_fileAdd.TabIndex = 9;
            this.button_op_fileJoin_fileAdd.Text = "添 加";
            this.button_op_fileJoin_fileAdd.UseVisualStyleBackColor = true;
            this.button_op_fileJoin_fileAdd.Click += new System.EventHandler(this.button_op_fileJoin_fileAdd_Click);
            // 
            // textBox_op_fileJoin_savePath
            // 
            this.textBox_op_fileJoin_savePath.AcceptsReturn = true;
            this.textBox_op_fileJoin_savePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_op_fileJoin_savePath.Location = new System.Drawing.Point(359, 50);
            this.textBox_op_fileJoin_savePath.Name = "textBox_op_fileJoin_savePath";
            this.textBox_op_fileJoin_savePath.Size = new System.Drawing.Size(236, 21);
            this.textBox_op_fileJoin_savePath.TabIndex = 18;
            // 
            // button_op_fileJoin_save
            // 
            this.button_op_fileJoin_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_op_fileJoin_save.Location = new System.Drawing.Point(521, 89);
            this.button_op_fileJoin_save.Name = "button_op_fileJoin_save";
            this.button_op_fileJoin_save.Size = new System.Drawing.Size(75, 23);
            this.button_op_fileJoin_save.TabIndex = 14;
            this.button_op_fileJoin_save.Text = "保 存";
            this.button_op_fileJoin_save.UseVisualStyleBackColor = true;
            this.button_op_fileJoin_save.Click += new System.EventHandler(this.button_op_fileJoin_save_Click);
            // 
            // button_op_fileJoin_browse
            // 
            this.button_op_fileJoin_browse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_op_fileJoin_browse.Location = new System.Drawing.Point(599, 48);
            this.button_op_fileJoin_browse.Name = "button_op_fileJoin_browse";
            this.button_op_fileJoin_browse.Size = new System.Drawing.Size(75, 23);
            this.button_op_fileJoin_browse.TabIndex = 19;
            this.button_op_fileJoin_browse.Text = "另存为";
            this.button_op_fileJoin_browse.UseVisualStyleBackColor = true;
            this.button_op_fileJoin_browse.Click += new System.EventHandler(this.button_op_fileJoin_browse_Click);
            // 
            // button_op_fileJoin_cancel
            // 
            this.button_op_fileJoin_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_op_fileJoin_cancel.Location = new System.Drawing.Point(599, 89);
            this.button_op_fileJoin_cancel.Name = "button_op_fileJoin_cancel";
            this.button_op_fileJoin_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_op_fileJoin_cancel.TabIndex = 15;
            this.button_op_fileJoin_cancel.Text = "取 消";
            this.button_op_fileJoin_cancel.UseVisualStyleBackColor = true;
            this.button_op_fileJoin_cancel.Click += new System.EventHandler(this.button_op_fileJoin_cancel_Click);
            // 
            // UserC_Join_File
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_op_fileJoin);
            this.Name = "UserC_Join_File";
            this.Size = new System.Drawing.Size(690, 131);
            this.panel_op_fileJoin.ResumeLayout(false);
            this.panel_op_fileJoin.PerformLayout();
            this.groupBox_op.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
