/*
 * Collects file-search criteria and runs the search on a background thread. The criteria are file
 * name text, file type, machine type, a drive or picked folder, and optional creation-time and
 * temperature ranges. The constructor fills the drop-downs from the drive list and from helpers on
 * the main form. The search button copies the current values into temp_fileSearch, shows the tip
 * panel and starts a thread that receives this control. The stop button only sets flagStopSearch
 * on that same shared object and hides the tip panel.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Collections.Generic;
using MileRex.Data;
using MileRex.Business;

namespace MileRex.UserControls.OpenFile
{
    /// <summary>
    /// 这是文件搜索控件
    /// </summary>
    public partial class UserC_File_Search : UserControl
    {
        public FormOpenFile fOpenFile;
        public FormMain fm;

        /// <summary>
        /// 辅助文件查找的数据保存类
        /// </summary>
        public DataFileSearch temp_fileSearch;

        /// <summary>
        /// 查找文件时候的线程
        /// </summary>
        public Thread ThreadSearchFile;

        /// <summary>
        /// fOpenFile must already expose fm, because every init step below reads helpers through
        /// fm.
        /// </summary>
        public UserC_File_Search(FormOpenFile fOpenFile)
        {
            InitializeComponent();
            this.fOpenFile = fOpenFile;
            fm = fOpenFile.fm;
            // Must run after fm is assigned: initFunctionObject leads to initFormData, which calls
            // fm.aFunction and fm.operateAngentMachine.
            this.initDataObject();
            this.initFunctionObject();
            // Runs last, so language text is applied once all drop-downs have been filled.
            fm.languageFun.setControlLanguage(this);
        }

        #region 初始化数据

        /// <summary>
        /// 初始化数据类
        /// </summary>
        public void initDataObject()
        {
            temp_fileSearch = new DataFileSearch();
        }

        /// <summary>
        /// 数据赋值关系替换
        /// </summary>
        public void dataAssign()
        {
        }

        #endregion

        #region 初始化方法
        /// <summary>
        /// 初始化方法内部调用方法
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            this.initFormData();
        }

        /// <summary>
        /// 排序的方法 以name的首字符为准 如果Enum0的首字符小于 Enum1则返回负值。
        /// </summary>
        /// <param name="Enum0"></param>
        /// <param name="Enum1"></param>
        /// <returns></returns>
        public static int SortStringCompare(EnumItem Enum0, EnumItem Enum1)
        {
            // Precondition: both names must be non-empty, because only index 0 is read.
            char[] chars0 = Enum0.name.ToCharArray();
            char[] chars1 = Enum1.name.ToCharArray();

            // Compares only the first characters as UTF-16 code units. For example, "A…" against
            // "C…" gives 65 - 67 = -2, so the first item sorts earlier. Names that share a first
            // character return 0.
            return chars0[0] - chars1[0];
        }


        #endregion

        #region 自定义的事件
        /// <summary>
        /// 初始化界面要显示的数据
        /// </summary>
        private void initFormData() {
            fm.aFunction.dataBindFileMachineType(comboBox_MachineType);

            if (comboBox_MachineType.SelectedIndex < 0) {
                comboBox_MachineType.SelectedIndex = 0;
            }

            //查找位置
            comboBox_IDE.Items.Clear();
            // Replaces the designer's fixed drive list with the drives actually present, each kept
            // as an EnumItem that wraps its DriveInfo.
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo driveInfo in drives)
            {
                //以下存放的是键值对
                comboBox_IDE.Items.Add(new EnumItem(driveInfo.Name, driveInfo));
            }
            comboBox_IDE.SelectedIndex = 0;

            //文件的类型
            comboBox_Filetype.Items.Clear();
            {
                string tempStr = fm.operateAngentMachine.getFileSearchTypeStr(FileType.SAT);
                comboBox_Filetype.Items.Add(new EnumItem(tempStr, FileType.SAT));

                // In the FileEdit container the list is just SAT and SAR. Otherwise it is SAT,
                // JPG, BMP, CCD and SAR. SAT stays at index 0 in both cases.
                if (fOpenFile.dfe.containerType != ContainerType.FileEdit)
                {
                    //混合文件类型的查找
                    comboBox_Filetype.Items.Add(new EnumItem("*.JPG", FileType.JPG));
                    comboBox_Filetype.Items.Add(new EnumItem("*.BMP", FileType.BMP));
                    tempStr = fm.operateAngentMachine.getFileSearchTypeStr(FileType.CCD);
                    comboBox_Filetype.Items.Add(new EnumItem(tempStr, FileType.CCD));

                }
                comboBox_Filetype.Items.Add(new EnumItem("*.SAR", FileType.SAR));
                //先赋值为查找SAT文件
                comboBox_Filetype.SelectedIndex = 0;

                //文件温度的查找类型
                comboBox_findTempStyle_L1005.Items.Clear();
                // Replaces the designer's two entries with three, each carrying a
                // SpecificPointsType value for saveData to read back.
                comboBox_findTempStyle_L1005.Items.Add(new EnumItem("最高温度", SpecificPointsType.MaxPoint));
                comboBox_findTempStyle_L1005.Items.Add(new EnumItem("最低温度", SpecificPointsType.MinPoint));
                comboBox_findTempStyle_L1005.Items.Add(new EnumItem("中心点温度", SpecificPointsType.CenterPoint));
                comboBox_findTempStyle_L1005.SelectedIndex = 0;
            }

        }

        private void collapsiblePanel1_L0359_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 保存数据 在数据文件内
        /// </summary>
        private void saveData()
        {
            //查找的文件名关键字
            this.temp_fileSearch.findStr = this.textBox_fileName.Text;
            // This cast relies on the file type list holding EnumItem entries, which initFormData
            // guarantees.
            temp_fileSearch.file_type = (FileType)((EnumItem)this.comboBox_Filetype.SelectedItem).obj;
            temp_fileSearch.machine_Type = (ENUM_IRFILE_TYPE)((EnumItem)this.comboBox_MachineType.SelectedItem).obj;
            // Items are either drive EnumItems or plain folder strings added by the browse button,
            // so only ToString is used here.
            temp_fileSearch.find_path = this.comboBox_IDE.SelectedItem.ToString();
            temp_fileSearch.flag_Temp = this.checkGroupBox_switchTemp_L0368.Checked;
            // When the temperature switch is off, findTemp keeps whatever values an earlier search
            // stored.
            if (temp_fileSearch.flag_Temp)
            {
                temp_fileSearch.pointsType = (SpecificPointsType)((EnumItem)this.comboBox_findTempStyle_L1005.SelectedItem).obj;
                temp_fileSearch.findTemp[0] = (float)this.numericUpDown_formTemp.Value;
                temp_fileSearch.findTemp[1] = (float)this.numericUpDown_toTemp.Value;
            }
            temp_fileSearch.flag_time = this.checkGroupBox_switchTime_L0363.Checked;
            // Likewise, cancerTime is only overwritten while the time switch is checked.
            if (temp_fileSearch.flag_time)
            {
                temp_fileSearch.cancerTime[0] = this.dateTimePicker_formTime.Value;
                temp_fileSearch.cancerTime[1] = this.dateTimePicker_toTime.Value;
            }
        }

        /// <summary>
        /// 搜索的方法按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Find_L0371_Click(object sender, EventArgs e)
        {
            // When this edition check for the key "fm_View_fileSearch" returns true, no search
            // starts and the control is left unchanged.
            if (fm.setEdition.IsTest("fm_View_fileSearch", true))
            {
                return;
            }
            // Refresh inside setTipInfoState paints the tip panel at once, before the criteria are
            // saved and the thread starts.
            this.setTipInfoState(true);
            this.saveData();
            //启用搜索文件的线程
            ThreadSearchFile = new Thread(AsyncBase.searchFiles);
            // The whole control is passed as the thread argument, so the search reaches
            // temp_fileSearch through it.
            ThreadSearchFile.Start(this);

            // Disabling the button prevents a second click from starting another search thread.
            this.button_Find_L0371.Enabled = false;
            fm.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// 设置文件查询提示字符是否显示
        /// </summary>
        /// <param name="flagShow"></param>
        public void setTipInfoState(bool flagShow)
        {
            this.panel_tipInfo.Visible = flagShow;
            this.panel_tipInfo.Refresh();
        }

        private void button_brows_Click(object sender, EventArgs e)
        {
            //实例化对话框类
            FolderBrowserDialog f = new FolderBrowserDialog();
            //设置浏览对话框的说明文字
            f.Description = this.fm.languageFun.GetCodeText("switchFolder");
            //设置浏览对话框的根目录
            f.SelectedPath = this.comboBox_IDE.Text;
            DriveInfo[] drives = DriveInfo.GetDrives();

            //如果用户选择了一个文件夹，将路径赋值给文本框
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Drive entries fill indices 0 to drives.Length - 1, and at most one custom folder
                // follows them. For example, with 3 drives and 4 items, the old folder at index 3
                // is removed before the new one is added.
                if (drives.Length < this.comboBox_IDE.Items.Count)
                {
                    this.comboBox_IDE.Items.Remove(comboBox_IDE.Items[drives.Length]);
                }
                //将新的选择的文件的上次添加上去。
                this.comboBox_IDE.Items.Add(f.SelectedPath);
                this.comboBox_IDE.SelectedItem = f.SelectedPath;
            }
        }

        /// <summary>
        /// Stopping is cooperative: this handler sets a flag and does not abort ThreadSearchFile.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //停止线程
            temp_fileSearch.flagStopSearch = true;

            this.setTipInfoState(false);
        }

        /// <summary>
        /// 分开字符串
        /// </summary>
        /// <param name="conName"></param>
        /// <returns></returns>
        private string splitStringKey(string conName)
        {
            // Returns the text after the first underscore, so "a_b_c" gives "b_c". With no
            // underscore, IndexOf returns -1 and the whole string comes back.
            return conName.Substring(conName.IndexOf("_") + 1);
        }



        #endregion

    }
}
