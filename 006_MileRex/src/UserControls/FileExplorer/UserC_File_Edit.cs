/*
 * Lets the user pick frames from a thumbnail list of loaded recordings and merge the selection
 * into a new file. Construction creates one thumbnail list view, shares it with the open-file
 * window's file list, lays it over the designer list view and hooks this control's check and draw
 * handlers to it. The radio buttons and the frame range fill dfe.list_selectStrIndex with 1-based
 * frame numbers stored as strings. save turns these into 0-based indices and hands them, with
 * dfe.list_fileNames, to MergeVideoFile, while a progress dialog is shown. Deleting removes names
 * from dfe.list_fileNames, and initImage then rebuilds the thumbnails from what remains.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using MileRex.UserControls.OpenFile;
using MileRex.Business;
using MileRex.FrameWork;

using MileRex.Component;

namespace MileRex.UserControls.FileExplorer
{
    public partial class UserC_File_Edit : UserControl
    {
        /// <summary>
        /// Main form that supplies save directories, the save dialog, localized message text, the
        /// edition check and real-file-name lookup.
        /// </summary>
        private FormMain fm;
        private FileExplorer.UserC_File_EditExplorer editExplorer;
        public FormOpenFile fOpenFile;
        public UserC_ListView_Thumbnails UC_ListView_thumbnails;

        /// <summary>
        /// Chains to the other constructor with the explorer's form and open-file window, so
        /// editExplorer is set only after initialization has already run.
        /// </summary>
        public UserC_File_Edit(UserC_File_EditExplorer editExplorer) : this(editExplorer.fm, editExplorer.fOpenFile)
        {
            this.editExplorer = editExplorer;
        }

        /// <summary>
        /// Edits the files of the given browser, e.g. the one of the file operation window.
        /// </summary>
        public UserC_File_Edit(FormMain fm, FormOpenFile fOpenFile)
        {
            // Must run first, because initDataObject and initEvent change designer-created
            // controls.
            InitializeComponent();

            this.fm = fm;
            this.fOpenFile = fOpenFile;

            // Initialization errors are logged and shown in a message box rather than rethrown, so
            // construction still completes.
            try
            {
                //初始化数据对象
                initDataObject();
                //初始化功能对象
                initFunctionObject();
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            try
            {
                // One thumbnail view instance is assigned both to the open-file window's file list
                // and to this control, so both work on the same object and its dfe data.
                fOpenFile.UC_listView_files
                    .UC_listView_thumbnails
                    =  UC_ListView_thumbnails =
                    new OpenFile.UserC_ListView_Thumbnails(fOpenFile);
                fOpenFile.UC_listView_files.listView_files.cur_FileFilter = OpenFileFilter.SAR_SAZ;
            }
            catch (Exception ex)
            {
                //将当前异常信息写入到错误日志文件中
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }

            // The thumbnail control takes the place and anchoring of the designer list view, which
            // is hidden just below.
            UC_ListView_thumbnails.Parent = this;
            UC_ListView_thumbnails.Location = new Point(8, 2);
            UC_ListView_thumbnails.Size = new Size(987, 100);
            UC_ListView_thumbnails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            this.listView_fileEdit.Visible = false;

            // 起始帧滑块初始化
            this.numUD_op_fileCut_indexStart.Enabled = false;
            // The range spinners stay disabled until the frame-range radio button is checked.
            this.numUD_op_fileCut_indexEnd.Enabled = false; 

            // 合并文件后存储路径
            this.com_TextBox_savePath_L0895.Text = fm.aFunction.getSaveDir(SaveFileDirType.fileEdit) +
                @"\" + DateTime.Now.ToString("yyyyMMddHHmmssff") + ".sar";
        }

        /// <summary>
        /// 对象数据赋值
        /// </summary>
        public void dataAssign()
        {

        }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            // Initialization here consists only of the event wiring.
            this.initEvent();
        }

        /// <summary>
        /// 给事件赋值
        /// </summary>
        public void initEvent()
        {
            //将当前ListView赋值给帧选取对应ListView中
            this.listView_fileEdit = UC_ListView_thumbnails.listView_thumbnails;

            //当listView_fileEdit帧集合item状态发生变化时，选中几颗
            UC_ListView_thumbnails.listView_thumbnails.ItemChecked += new ItemCheckedEventHandler(listView_fileEdit_ItemChecked);
            // Because listView_fileEdit now refers to the thumbnail list, the DrawItem handler
            // reads the thumbnail items when it resets the spinner ranges.
            UC_ListView_thumbnails.listView_thumbnails.DrawItem += new DrawListViewItemEventHandler(listView_fileEdit_DrawItem);

        }

        //存储路径
        private void button_browse_Click(object sender, EventArgs e)
        {
            // The dialog opens in the configured edit-save directory. Its result replaces the path
            // text even when it is empty, which save later rejects with M032.
            string path = fm.aFunction.getSaveDir(SaveFileDirType.fileEdit);
            this.com_TextBox_savePath_L0895.Text = fm.fileIoOperate.saveFile1("", path);

            // Only a non-empty choice stores its directory in user settings.
            if (this.com_TextBox_savePath_L0895.Text != "")
            {
                Properties.Settings.Default.filePath_FileEdit = System.IO.Path.GetDirectoryName(com_TextBox_savePath_L0895.Text);
                Properties.Settings.Default.Save();
            }
        }

        //帧选取，文件合并
        private void radioBtn_file_saveFrom_L0673_CheckedChanged(object sender, EventArgs e)
        {
            // 是否可以使用帧选择控件
            this.numUD_op_fileCut_indexStart.Enabled = this.radioBtn_file_saveFrom_L0673.Checked;
            this.numUD_op_fileCut_indexEnd.Enabled = this.radioBtn_file_saveFrom_L0673.Checked;
            if (this.radioBtn_file_saveFrom_L0673.Checked)
            {
                // Only the mode flag is set here; the frame list itself is built from the spinners
                // when saving.
                UC_ListView_thumbnails.Flag_Select = ThumbnailsSelect.SelectTion;
            }
        }

        private void radioBtn_file_saveAll_L0201_CheckedChanged(object sender, EventArgs e)
        {

            //全部保存
            if (this.radioBtn_file_saveAll_L0201.Checked)
            {
                // Rebuilds the selection as every frame number from 1 to satFrameSum; for example,
                // a sum of 3 gives "1", "2", "3". Checking each item also raises ItemChecked,
                // which updates the delete buttons.
                UC_ListView_thumbnails.dfe.list_selectStrIndex = new List<string>();
                for (int i = 1; i <= UC_ListView_thumbnails.dfe.satFrameSum; i++)
                {
                    UC_ListView_thumbnails.dfe.list_selectStrIndex.Add(i.ToString());
                }
                foreach (ListViewItem item in UC_ListView_thumbnails.listView_thumbnails.Items)
                {
                    item.Checked = true;
                }

                UC_ListView_thumbnails.Flag_Select = ThumbnailsSelect.All;
            }
        }

        private void radioBtn_file_saveReverse_L0672_CheckedChanged(object sender, EventArgs e)
        {
            //反选
            if (this.radioBtn_file_saveReverse_L0672.Checked)
            {
                // Toggles each frame number's membership; with a sum of 3 and {"1"} selected, the
                // result is {"2", "3"}. The item checks are flipped separately and are not read
                // from this list.
                for (int i = 1; i <= UC_ListView_thumbnails.dfe.satFrameSum; i++)
                {
                    if (UC_ListView_thumbnails.dfe.list_selectStrIndex.Contains(i.ToString()))
                    {
                        UC_ListView_thumbnails.dfe.list_selectStrIndex.Remove(i.ToString());
                    }
                    else
                    {
                        UC_ListView_thumbnails.dfe.list_selectStrIndex.Add(i.ToString());
                    }
                }
                foreach (ListViewItem item in UC_ListView_thumbnails.listView_thumbnails.Items)
                {
                    item.Checked = !item.Checked;
                }
                UC_ListView_thumbnails.Flag_Select = ThumbnailsSelect.Reverse;
            }
        }

        //当listView_fileEdit帧集合item状态发生变化时，选中几颗
        private void listView_fileEdit_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Both delete buttons are enabled exactly when at least one item is checked.
            button_deleteSelect_L0675.Enabled = UC_ListView_thumbnails.listView_thumbnails.CheckedItems.Count > 0;
            button_deleteAll_L0953.Enabled = button_deleteSelect_L0675.Enabled;
        }

        //保存
        private void button_op_fileCut_save_L0405_Click(object sender, EventArgs e)
        {
            // Saving is abandoned when the edition check reports true.
            if (fm.setEdition.IsTest(true))
                return;
            if (this.radioBtn_file_saveFrom_L0673.Checked)
            {
                // In range mode the selection becomes start through end inclusive; 2 and 4 give
                // "2", "3", "4". If start exceeds end, the list stays empty.
                int startIndex = (int)numUD_op_fileCut_indexStart.Value;
                int endIndex = (int)numUD_op_fileCut_indexEnd.Value;

                UC_ListView_thumbnails.dfe.list_selectStrIndex = new List<string>();
                for (int i = startIndex; i <= endIndex; i++)
                {
                    UC_ListView_thumbnails.dfe.list_selectStrIndex.Add(i.ToString());
                }

                foreach (ListViewItem item in UC_ListView_thumbnails.listView_thumbnails.Items)
                {
                    // Matching items are checked, but other items are not unchecked.
                    if (UC_ListView_thumbnails.dfe.list_selectStrIndex.Contains(item.Text))
                        item.Checked = true;
                }
            }
            save();
        }

        public void save()
        {
            int selectCount = UC_ListView_thumbnails.dfe.list_selectStrIndex.Count;//复选框选择张数
            int fileCount = UC_ListView_thumbnails.dfe.list_fileNames.Count;//文件数
            int[] selectIndex = new int[selectCount];
            string[] tempList = new string[fileCount];

            //将选中的帧保存在索引里
            int tempNum = 0;
            // Converts 1-based strings to 0-based indices, so "3" becomes 2. An entry of "0"
            // leaves its slot at the default 0, and non-numeric text makes Convert.ToInt32 throw.
            for (int i = 0; i < selectCount; i++)
            {
                tempNum = Convert.ToInt32(UC_ListView_thumbnails.dfe.list_selectStrIndex[i]);
                if (tempNum != 0)
                {
                    selectIndex[i] = tempNum - 1;
                }
            }
            string souce = this.com_TextBox_savePath_L0895.Text; //保存路径
            // tempList has one slot per file, so having no files or an empty path shows M032.
            if (tempList.Length <= 0 || String.IsNullOrEmpty(souce))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M032"));
                return;
            }
            // An existing target file is never overwritten; M037 is shown instead.
            if (System.IO.File.Exists(souce))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M037"));
                return;
            }

            for (int i = 0; i < fileCount; i++)
            {
                tempList[i] = UC_ListView_thumbnails.dfe.list_fileNames[i];
            }
            // The progress form is created before the merge so that its window handle can be
            // passed in. ShowDialog then blocks until that form closes.
            FormSchedule fs = new FormSchedule(this.fm); 

            FrameWork.FrameWork.MergeVideoFile(tempList, selectIndex, 0, this.com_TextBox_savePath_L0895.Text,fs.Handle);
            fs.ShowDialog();
        }

        //合并选中文件滑块最小值改变
        private void listView_fileEdit_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Each item draw resets both spinners to the range 0 to the current item count.
            numUD_op_fileCut_indexEnd.Maximum = listView_fileEdit.Items.Count;
            numUD_op_fileCut_indexEnd.Minimum = 0;
            numUD_op_fileCut_indexStart.Maximum = listView_fileEdit.Items.Count;
            numUD_op_fileCut_indexStart.Minimum = 0;
            // Delete-all is enabled only when there are items and the fold check box is checked.
            if (listView_fileEdit.Items.Count > 0)
            {
                if (checkBox_Fold_L0674.Checked)
                {
                    button_deleteAll_L0953.Enabled = true;
                }
                else
                {
                    button_deleteAll_L0953.Enabled = false;
                }
            }
            else
            {
                button_deleteAll_L0953.Enabled = false;
            }
        }

        //显示录像
        private void checkBox_Fold_L0674_CheckedChanged(object sender, EventArgs e)
        {
            // Fold mode disables saving, enables deleting the selection and rebuilds the
            // thumbnails.
            UC_ListView_thumbnails.flag_collapsed = checkBox_Fold_L0674.Checked;
            button_op_fileCut_save_L0405.Enabled = !checkBox_Fold_L0674.Checked;
            button_deleteSelect_L0675.Enabled = checkBox_Fold_L0674.Checked;
            this.initImage();
        }

        // 删除全部项
        private void button_deleteAll_Click(object sender, EventArgs e)
        {
            // Resets the thumbnail data, clears the items, hides the scroll bar and shows a total
            // of 0 frames.
            UC_ListView_thumbnails.initDataStuct();
            UC_ListView_thumbnails.listView_thumbnails.Items.Clear();
            UC_ListView_thumbnails.hScrollBar_work_file_picShow.Visible = false;
            textBox_totalFrame.Text = "0";
        }

        // 删除选中项
        private void button_deleteSelect_L0675_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            if (MessageBox.Show(fm.languageFun.GetCodeText("M026") + "\r",
               fm.languageFun.GetCodeText("info"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }
            // Each checked item's Tag is the file name to remove. The items are rebuilt only after
            // the loop, so CheckedItems does not change while it runs.
            for (int i = 0; i < UC_ListView_thumbnails.listView_thumbnails.CheckedItems.Count; i++)
            {
                deleteItem((string)UC_ListView_thumbnails.listView_thumbnails.CheckedItems[i].Tag);
            }
            this.initImage();
        }

        /// <summary>
        /// 删除帧选取列表项
        /// </summary>
        /// <param name="fileName">删除项</param>
        private void deleteItem(string fileName)
        {
            // An empty tag or a name not in the list is ignored. List.Remove drops only the first
            // matching entry.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            if (UC_ListView_thumbnails.dfe.list_fileNames.Contains(fileName))
            {
                UC_ListView_thumbnails.dfe.list_fileNames.Remove(fileName);
            }
        }

        /// <summary>
        /// 重新赋值帧选取集合
        /// </summary>
        public void initImage()
        {
            // Reads the current file list and resolves each entry to its real file name into a new
            // list before the data is reset. That list is then passed on to rebuild the thumbnails
            // and scroll bar.
            List<string> list_fileName = UC_ListView_thumbnails.dfe.list_fileNames;
            List<string> list_fileName_temp = new List<string>();
            string fileName_temp = "";
            foreach (string filePath in list_fileName)
            {
                fileName_temp = fm.operateTree.getRealFileName(filePath);
                list_fileName_temp.Add(fileName_temp);
            }
            UC_ListView_thumbnails.initDataStuct();
            UC_ListView_thumbnails.sethScrollBarInitState(list_fileName_temp);
        }

        /// <summary>
        /// Messages 1324 and 1325 get no special handling, and every message still goes to the base
        /// handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 1324:
                    break;
                case 1325:
                    break;
                default:
                    break;
            }
            base.WndProc(ref m);
        }

        private void numUD_op_fileCut_indexEnd_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
