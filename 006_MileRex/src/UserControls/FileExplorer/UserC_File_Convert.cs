/*
 * Converts files listed in a file-explorer control into other image or video formats, saving them
 * to a chosen folder. SetConvertItem fills the target-type combo for a source filter. The OK
 * button runs btn_ok → Apply → GetFile → checkFile, then dispatches by the list view's current
 * filter to ConvertIRFiles, ConvertCCDFiles or ConvertSARFile. File mode takes the checked list
 * items, while folder mode scans the directory selected in the main tree. The explorer's list
 * view, split container and main form are shared state that this control reads and toggles.
 */
#region using

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;

#endregion

namespace MileRex.UserControls.FileExplorer
{
    public partial class UserC_File_Convert : UserControl
    {
        /// <summary>
        /// Main form taken from the explorer's open-file control; gives access to language text,
        /// save directories, the tree selection and the layer parameters used when opening
        /// channels.
        /// </summary>
        private FormMain fm;

        /// <summary>
        /// Owning explorer. Every list-view read and every enable toggle on the file panel goes
        /// through its fOpenFile member.
        /// </summary>
        private UserC_File_ConvertExplorer ConvertExplorer;

        /// <summary>
        /// Source filter most recently passed to SetConvertItem. Only btn_ok reads it, to decide
        /// whether to show the completion message; conversion itself dispatches on the list view's
        /// cur_FileFilter.
        /// </summary>
        private OpenFileFilter select_FileFilter;

        public UserC_File_Convert(UserC_File_ConvertExplorer ConvertExplorer)
        {
            // Controls must exist before SetConvertItem fills the combo and before the path box is
            // written.
            InitializeComponent();

            // Starts with the SAT target list, so the combo always has a selected item before any
            // conversion can run.
            this.SetConvertItem(OpenFileFilter.SAT);

            // fm must be assigned before initObject and the language call below, both of which
            // dereference it.
            this.fm = ConvertExplorer.fOpenFile.fm;

            this.ConvertExplorer = ConvertExplorer;
            // Ticking a file decides OK in file mode, as switching the mode does.
            ConvertExplorer.fOpenFile.UC_listView_files.listView_files.ItemChecked += delegate { radioButton_folderConvert_L01011_CheckedChanged(this, EventArgs.Empty); };

            // Sets the save path only after fm is assigned.
            this.initObject();

            // Applies the current UI language to this control's texts last, after every child
            // control exists.
            this.fm.languageFun.setControlLanguage(this);
        }

        public void initObject()
        {
            // Fills the read-only path box with the stored save directory for file conversion, so
            // OK can validate it without user input.
            this.com_TextBox_path_L0895.Text = this.fm.aFunction.getSaveDir(SaveFileDirType.fileConvert);
        }

        private void button_L0220_Click(object sender, EventArgs e)
        {
            // Opens the folder picker, passing a key and the current text; whatever string comes
            // back replaces the box text.
            this.com_TextBox_path_L0895.Text = this.fm.fileIoOperate.selectPath("SaveConvertFilePath", this.com_TextBox_path_L0895.Text);
            // Persists the chosen path in user settings so it is kept for later sessions.
            Properties.Settings.Default.filePath_FileConvert = this.com_TextBox_path_L0895.Text;
            Properties.Settings.Default.Save();
        }

        public void SetConvertItem(OpenFileFilter openFileFilter)
        {
            // Remembers the filter for btn_ok, then rebuilds the combo from scratch so types from
            // a previous filter never linger.
            this.select_FileFilter = openFileFilter;
            comboBox_convertType.Items.Clear();

            // The analysis-data option is disabled by default; only the SAT and IR branches turn
            // it back on.
            this.checkBox_analysisData_L0213.Enabled = false;
            switch (openFileFilter)
            {
                // Video sources offer MPG and AVI targets.
                case OpenFileFilter.SAR_SAZ:
                    this.AddItem("*.MPG", FileType.MPG);
                    this.AddItem("*.AVI", FileType.AVI);
                    break;
                // CCD image sources offer plain JPG and BMP targets.
                case OpenFileFilter.CCD_JPG_BMP:
                    this.AddItem("*.JPG", FileType.JPG);
                    this.AddItem("*.BMP", FileType.BMP);
                    break;
                // SAT and IR sources share four targets: IR JPG, IR BMP, plain JPG and plain BMP.
                case OpenFileFilter.SAT:
                case OpenFileFilter.IR_BMP_JPG:
                    this.AddItem("*.JPG(IR)", FileType.IR_JPG);
                    this.AddItem("*.BMP(IR)", FileType.IR_BMP);
                    this.AddItem("*.JPG", FileType.JPG);
                    this.AddItem("*.BMP", FileType.BMP);
                    this.checkBox_analysisData_L0213.Enabled = true;
                    break;
            }

            // A filter matching no case leaves the combo empty and unselected; otherwise the first
            // entry is selected, which later casts of SelectedItem depend on.
            if (comboBox_convertType.Items.Count > 0)
            {
                comboBox_convertType.SelectedIndex = 0;
            }
        }

        private void AddItem(string item, FileType filrType)
        {
            // Pairs the display text with its FileType; checkFile and Apply read the type back
            // through the item's obj field.
            EnumItem enm = new EnumItem(item, filrType);
            this.comboBox_convertType.Items.Add(enm);
        }

        private void CheckBox_all_L0201_CheckedChanged(object sender, EventArgs e)
        {
            // Copies this checkbox's state onto every list item. Each change raises ItemChecked,
            // so the OK-button state is recomputed after every item.
            foreach (ListViewItem lvi in ConvertExplorer.fOpenFile.UC_listView_files.listView_files.Items)
            {
                lvi.Checked = this.CheckBox_all_L0201.Checked;
            }
        }

        private void CheckBox_clear_L0672_CheckedChanged(object sender, EventArgs e)
        {
            // Inverts every item whenever the box changes in either direction, so both ticking and
            // unticking it flip the whole selection once.
            foreach (ListViewItem lvi in ConvertExplorer.fOpenFile.UC_listView_files.listView_files.Items)
            {
                lvi.Checked = !lvi.Checked;
            }
        }

        private void btn_ok_L0405_Click(object sender, EventArgs e)
        {
            // Returns at once when the edition check reports a test edition.
            if (this.fm.setEdition.IsTest(true))
            {
                return;
            }
            // Refuses to convert unless the path box reports AllRight, showing a message instead.
            if (this.com_TextBox_path_L0895.ValidatingResult != ValidatingResult.AllRight)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("C031"));
                return;
            }
            //检查约束条件
            if (!this.Apply())
            {
                // Apply returns false only when no file qualifies; in that case it has already
                // warned, so nothing more is shown.
                return;
            }


            //提示框
            switch (select_FileFilter)
            {
                case OpenFileFilter.SAT:
                case OpenFileFilter.IR_BMP_JPG:
                case OpenFileFilter.CCD_JPG_BMP:
                    // The completion message appears only for image source filters, and is skipped
                    // when the list view is currently on SAR_SAZ, whose conversion runs in its own
                    // dialog.
                    if (ConvertExplorer.fOpenFile.UC_listView_files.listView_files.cur_FileFilter != OpenFileFilter.SAR_SAZ)
                    {
                        // Message text is the completion prompt, the chosen target type, a line
                        // break, then the save-path label and path.
                        MessageBox.Show(fm.languageFun.GetCodeText("M003") + this.comboBox_convertType.Text.ToString() + "\r"
                            + fm.languageFun.GetFormText("L0568") + ": " + this.com_TextBox_path_L0895.Text,
                            fm.languageFun.GetCodeText("Info"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取需要转换的文件名
        /// </summary>
        /// <returns></returns>
        private string[] GetFile()
        {
            // Result starts as an empty array, so a missing folder yields zero files and Apply
            // warns.
            ListView listView_files = ConvertExplorer.fOpenFile.UC_listView_files.listView_files;
            string[] files = new string[] { };
            if (this.radioButton_fileConvert_L0101.Checked)
            {
                // File mode: each checked item's Tag is turned into a string and used as the full
                // path; order follows CheckedItems.
                files = new string[listView_files.CheckedItems.Count];
                for (int i = 0; i < listView_files.CheckedItems.Count; i++)
                {
                    files[i] = listView_files.CheckedItems[i].Tag.ToString();
                }

                // Only video sources are filtered in file mode; checked image files pass to
                // conversion unchecked by checkFile.
                OpenFileFilter cur_FilterNotRadioBtnLink = ConvertExplorer.fOpenFile.UC_listView_files.listView_files.cur_FileFilter;
                if (cur_FilterNotRadioBtnLink == OpenFileFilter.SAR_SAZ)
                {
                    files = this.checkFile(OpenFileFilter.SAR_SAZ, files);
                }
            }
            else
            {
                // Folder mode ignores check marks and uses the folder selected in the main tree.
                string selectFilePath = fm.operateTree.selectFilepath;

                if (!Directory.Exists(selectFilePath))
                {
                    return files;
                }

                // Each extension is listed separately and only from the top directory, not
                // subfolders.
                string[] bmps = Directory.GetFiles(selectFilePath, "*.bmp");
                string[] jpgs = Directory.GetFiles(selectFilePath, "*.jpg");
                string[] ccds = Directory.GetFiles(selectFilePath, "*.ccd");
                string[] sats = Directory.GetFiles(selectFilePath, "*.sat");
                string[] sars = Directory.GetFiles(selectFilePath, "*.sar");
                switch (ConvertExplorer.fOpenFile.UC_listView_files.listView_files.cur_FileFilter)
                {
                    // CCD filter: BMPs, then JPGs, then CCDs are packed into one array at offsets
                    // 0, bmps.Length and bmps.Length+jpgs.Length. For example 2 bmp, 3 jpg and 1
                    // ccd give a 6-slot array with the ccd at index 5.
                    case OpenFileFilter.CCD_JPG_BMP:
                        files = new string[bmps.Length + jpgs.Length + ccds.Length];
                        bmps.CopyTo(files, 0);
                        jpgs.CopyTo(files, bmps.Length);
                        ccds.CopyTo(files, bmps.Length + jpgs.Length);
                        files = this.checkFile(OpenFileFilter.CCD_JPG_BMP, files);
                        break;
                    // IR filter packs BMPs, JPGs and SATs the same way, then drops files that
                    // cannot reach the chosen target.
                    case OpenFileFilter.IR_BMP_JPG:
                        files = new string[bmps.Length + jpgs.Length + sats.Length];
                        bmps.CopyTo(files, 0);
                        jpgs.CopyTo(files, bmps.Length);
                        sats.CopyTo(files, bmps.Length + jpgs.Length);
                        files = this.checkFile(OpenFileFilter.IR_BMP_JPG, files);
                        break;

                    // Video filter keeps only .sar files that pass checkFile; the copy yields an
                    // array of the same length.
                    case OpenFileFilter.SAR_SAZ:
                        sars = this.checkFile(OpenFileFilter.SAR_SAZ, sars);
                        files = new string[sars.Length];
                        sars.CopyTo(files, 0);
                        break;
                    // SAT filter takes every .sat file unfiltered.
                    case OpenFileFilter.SAT:
                        files = sats;

                        break;
                }
            }

            return files;
        }

        public string[] checkFile(OpenFileFilter openFileFilter, string[] files)
        {
            List<string> newFiles = new List<string>();
            // Reads the target type from the combo, which therefore needs a selected item.
            FileType selectType = (FileType)((EnumItem)this.comboBox_convertType.SelectedItem).obj;
            MileRex.ChannelMode mode;
            int iFrameCount;
            foreach (string file in files)
            {
                // The channel type read from each file decides whether it is kept.
                mode = (MileRex.ChannelMode)MileRex.FrameWork.FrameWork.GetFileChannelType(file);

                switch (openFileFilter)
                {
                    case OpenFileFilter.SAT:
                    case OpenFileFilter.IR_BMP_JPG:
                    // Image filters keep a file unless it is an S_CCD_From_IDE file and an IR
                    // target type was chosen; kept files reach the Add after the switch.
                    case OpenFileFilter.CCD_JPG_BMP:
                        //老格式的红外图像不能转为jpg/bmp格式
                        if (ChannelMode.S_CCD_From_IDE == mode && (FileType.IR_JPG == selectType || FileType.IR_BMP == selectType))
                            continue;
                        break;
                    case OpenFileFilter.SAR_SAZ:
                        // Video filter keeps a file only if it has more than one frame and its
                        // channel mode is one of the three listed. A one-frame file, or one with
                        // any other mode, is dropped by the continue.
                        iFrameCount = MileRex.FrameWork.FrameWork.GetFileFrameCount(file);
                        if (iFrameCount > 1)
                        {
                            if (mode == MileRex.ChannelMode.D_From_IDE_D
                                || mode ==MileRex.ChannelMode.S_AD_From_IDE_D
                                || mode == MileRex.ChannelMode.S_AD_From_IDE_H264_Video)
                            {
                                newFiles.Add(file);
                            }
                        }
                        continue;
                    default:
                        // Any other filter drops every file, giving an empty result.
                        continue;
                }
                newFiles.Add(file);
                
            }

            return newFiles.ToArray();
        }

        private bool Apply()
        {
            //要转换的文件名
            string[] files = GetFile();
            // Zero files, from an empty selection, a missing folder or full filtering, stops here
            // with a warning and reports failure to btn_ok.
            if (files.Length<=0)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M019"), fm.languageFun.GetCodeText("Info"),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Target type comes from the combo, while the branch below follows the list view's
            // current filter.
            FileType selectType = (FileType)((EnumItem)this.comboBox_convertType.SelectedItem).obj;

            switch (ConvertExplorer.fOpenFile.UC_listView_files.listView_files.cur_FileFilter)
            {
                // IR and SAT sources go through the same routine with the analysis-data flag; SAR
                // opens the progress dialog; CCD uses CCDFileSaveAs.
                case OpenFileFilter.IR_BMP_JPG:
                    //原光电文件文件名转换
                    ConvertIRFiles(files, this.com_TextBox_path_L0895.Text, selectType, this.checkBox_analysisData_L0213.Checked);
                    break;
                case OpenFileFilter.SAR_SAZ:
                    ConvertSARFile(files, this.com_TextBox_path_L0895.Text, selectType);
                    break;
                case OpenFileFilter.CCD_JPG_BMP:
                    ConvertCCDFiles(files, this.com_TextBox_path_L0895.Text, selectType);
                    break;
                case OpenFileFilter.SAT:
                    {
                        ConvertIRFiles(files, this.com_TextBox_path_L0895.Text, selectType, this.checkBox_analysisData_L0213.Checked);
                    }
                    break;
                default:
                    break;
            }
            // Returns true once dispatch happens, even if a conversion routine caught an exception
            // and reported it itself.
            return true;
        }

        /// <summary>
        /// 转换ccd文件
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <param name="convertFile"></param>
        /// <param name="id"></param>/// <param name="id">0:未知或错误，1：jpg，2：bmp，3：(示温图像)jpg，4：(示温图像)bmp，5：ccd，6：sat(后缀名)，7：清晰度数据</param>
        private void ConvertCCDByOpenFile(string fileFullName, string convertFile, int id)
        {
            // Spliced, merged and CCD files are saved directly from the file; other types are
            // first opened into a channel.
            ChannelMode fileType = (ChannelMode)MileRex.FrameWork.FrameWork.GetFileChannelType(fileFullName);
            if (ChannelMode.S_Splicing_From_IDE == fileType
                || ChannelMode.S_Merge_From_IDE == fileType
                || ChannelMode.S_CCD_From_IDE == fileType)
            {
                MileRex.FrameWork.FrameWork.IRFileSaveAs(fileFullName, convertFile, id);
                return;
            }
            else
            {
                int channelIndex;
                // Creates a channel from the main form's layer parameters, then binds it to the
                // file, loads and draws it before saving with the fixed argument 2 and closing it.
                channelIndex = MileRex.FrameWork.FrameWork.CreateChannel(-1, 1, ref fm.dfm.layer_param);
                MileRex.FrameWork.FrameWork.InitChannel(channelIndex, fileFullName);
                MileRex.FrameWork.FrameWork.LoadChannelObject(channelIndex, 1);
                MileRex.FrameWork.FrameWork.DrawChannel(channelIndex);
                MileRex.FrameWork.FrameWork.IRChannelSaveAs(channelIndex, convertFile, 2);
                MileRex.FrameWork.FrameWork.CloseChannel(channelIndex);
            }
        }

        /// <summary>
        /// 转换ir文件
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <param name="convertFile"></param>
        /// <param name="id"></param>/// <param name="id">0:未知或错误，1：jpg，2：bmp，3：(示温图像)jpg，4：(示温图像)bmp，5：ccd，6：sat(后缀名)，7：清晰度数据</param>
        private void ConvertIRByOpenFile(string fileFullName, string convertFile, int id)
        {
            // Same path as ConvertCCDByOpenFile, but the channel save here passes 4.
            ChannelMode fileType = (ChannelMode)MileRex.FrameWork.FrameWork.GetFileChannelType(fileFullName);
            if (ChannelMode.S_Splicing_From_IDE == fileType
                || ChannelMode.S_Merge_From_IDE == fileType
                || ChannelMode.S_CCD_From_IDE == fileType)
            {
                MileRex.FrameWork.FrameWork.IRFileSaveAs(fileFullName, convertFile, id);
                return;
            }
            else
            {
                int channelIndex;
                // Channel is created, bound, loaded and drawn in this order before
                // IRChannelSaveAs, then closed.
                channelIndex = MileRex.FrameWork.FrameWork.CreateChannel(-1, 1, ref fm.dfm.layer_param);
                MileRex.FrameWork.FrameWork.InitChannel(channelIndex, fileFullName);
                MileRex.FrameWork.FrameWork.LoadChannelObject(channelIndex, 1);
                MileRex.FrameWork.FrameWork.DrawChannel(channelIndex);
                MileRex.FrameWork.FrameWork.IRChannelSaveAs(channelIndex, convertFile, 4);
                MileRex.FrameWork.FrameWork.CloseChannel(channelIndex);
            }
        }

        /// <summary>
        /// 转要ir文件的文件名
        /// </summary>
        /// <param name="files"></param>
        /// <param name="FileType"></param>
        private void ConvertIRFiles(string[] files, string savePath, FileType fileType, bool bIsAddChart)
        {
            // One try wraps the whole loop, so an exception stops every remaining file; it is
            // logged and shown once.
            try
            {
                foreach (string file in files)
                {
                    // Paths that no longer exist are skipped without a message.
                    if (File.Exists(file))
                    {
                        FilePath filePath = resolvePath(file);

                        string filefullName = "";
                        int id = 0;
                        // A suffix "_" plus the current time as yyyy-MM-dd HH-mm-ss, used only
                        // when the plain name is taken. For a.sat to JPG: a.jpg, or a_<time>.jpg
                        // if a.jpg exists. In folder mode a.bmp and a.jpg map to the same target,
                        // so the second one gets the suffix.
                        string strApendExten = "_" + System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                        switch (fileType)
                        {
                            // IR target types pass id 3 and plain types pass id 2, whatever the
                            // extension; the extension comes from the case alone.
                            case FileType.IR_JPG:
                                filefullName = savePath + "\\" + filePath.nameWithoutExtention + ".jpg";
                                id = 3;
                                if (System.IO.File.Exists(filefullName))
                                {
                                    filefullName = savePath + "\\" + filePath.nameWithoutExtention + strApendExten + ".jpg";
                                }
                                    break;
                            case FileType.IR_BMP:
                                filefullName = savePath + "\\" + filePath.nameWithoutExtention + ".bmp";
                                id = 3;
                                if (System.IO.File.Exists(filefullName))
                                {
                                    filefullName = savePath + "\\" + filePath.nameWithoutExtention + strApendExten + ".bmp";
                                }      
                                    break;
                            case FileType.JPG:
                                filefullName = savePath + "\\" + filePath.nameWithoutExtention + ".jpg";
                                id = 2;
                                if (System.IO.File.Exists(filefullName))
                                {
                                    filefullName = savePath + "\\" + filePath.nameWithoutExtention + strApendExten + ".jpg";
                                }    
                                    break;
                            case FileType.BMP:
                                filefullName = savePath + "\\" + filePath.nameWithoutExtention + ".bmp";
                                id = 2;
                                if (System.IO.File.Exists(filefullName))
                                {
                                    filefullName = savePath + "\\" + filePath.nameWithoutExtention + strApendExten + ".bmp";
                                }
                                    break;
                            // An unknown target type skips the file.
                            default:
                                continue;
                        }
                        bIsAddChart = false;
                        if (bIsAddChart)
                        {
                            if (id == 2)
                            {
                                this.ConvertCCDByOpenFile(file, filefullName, id);
                            }
                            else//3
                            {
                                this.ConvertIRByOpenFile(file, filefullName, id);
                            }
                        }
                        else
                        {
                            // Each file is written by IRFileSaveAs with the chosen target name and
                            // id.
                            MileRex.FrameWork.FrameWork.IRFileSaveAs(file, filefullName, id);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// 转要CCD文件的文件名
        /// </summary>
        /// <param name="files"></param>
        /// <param name="FileType"></param>
        private void ConvertCCDFiles(string[] files, string savePath, FileType fileType)
        {
            // As in ConvertIRFiles, one exception ends the loop, and it is logged and shown.
            try
            {
                foreach (string file in files)
                {
                    if (File.Exists(file))
                    {
                        FilePath filePath = resolvePath(file);

                        string filefullName = "";

                        // Same collision rule: the time suffix is added only when the plain target
                        // name already exists.
                        string strApendExten = "_" + System.DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                        switch (fileType)
                        {
                            case FileType.JPG:
                                filefullName = savePath + "\\" + filePath.nameWithoutExtention + ".jpg";
                                if (File.Exists(filefullName))
                                    filefullName = savePath + "\\" + filePath.nameWithoutExtention + strApendExten + ".jpg";
                                break;
                            case FileType.BMP:
                                filefullName = savePath + "\\" + filePath.nameWithoutExtention + ".bmp";
                                if (File.Exists(filefullName))
                                    filefullName = savePath + "\\" + filePath.nameWithoutExtention + strApendExten + ".bmp";
                                break;
                            // Target types other than JPG and BMP skip the file.
                            default:
                                continue;
                        }
                        // Only the source path and target path are passed; there is no type id
                        // here.
                        MileRex.FrameWork.FrameWork.CCDFileSaveAs(file, filefullName);
                    }
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 转要gps文件的文件名
        /// </summary>
        /// <param name="files"></param>
        /// <param name="FileType"></param>
        public void ConvertSARFile(string[] files, string savePath, FileType fileType)
        {
            try
            {
                // Video conversion is handed to a modal schedule form with the file list, save
                // path and target type; ShowDialog blocks until that form closes.
                FormSchedule scheduleForm = new FormSchedule(fm);
                scheduleForm.SetConvertData(files, savePath, fileType);
                scheduleForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Only exceptions from building or showing the form reach this handler.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        public FilePath resolvePath(string filefullName)
        {
            // Splits a full path with System.IO.Path. For example, C:\x\a.sat gives name a.sat,
            // nameWithoutExtention a, extention .sat and dirctroyName C:\x.
            FilePath filePath = new FilePath();
            filePath.name = Path.GetFileName(filefullName);
            filePath.nameWithoutExtention = Path.GetFileNameWithoutExtension(filefullName);
            filePath.extention = Path.GetExtension(filefullName);
            filePath.dirctroyName = Path.GetDirectoryName(filefullName);
            return filePath;
        }

        private void radioButton_folderConvert_L01011_CheckedChanged(object sender, EventArgs e)
        {
            // Folder mode disables the select-all/invert panel and the explorer's second panel,
            // because check marks are ignored there.
            this.panel_back.Enabled = !this.radioButton_folderConvert_L01011.Checked;
            ConvertExplorer.fOpenFile.splitContainer_openFile.Panel2.Enabled = !this.radioButton_folderConvert_L01011.Checked;
            if (this.radioButton_folderConvert_L01011.Checked)
            {
                // In folder mode OK is always enabled; whether any file exists is checked later by
                // Apply.
                this.btn_ok_L0405.Enabled = true;
            }
            else
            {
                // In file mode OK is enabled only while at least one list item is checked. The
                // ItemChecked subscription reruns this on each tick.
                if (ConvertExplorer.fOpenFile.UC_listView_files.listView_files.CheckedItems.Count > 0)
                {
                    this.btn_ok_L0405.Enabled = true;
                }
                else
                {
                    this.btn_ok_L0405.Enabled = false;
                }
            }
        }

        private void comboBox_convertType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
