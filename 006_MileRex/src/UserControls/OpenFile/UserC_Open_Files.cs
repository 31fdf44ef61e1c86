/*
 * Bottom strip of the open-file dialog: it fills the file-type list with the filters the main
 * form's item system offers, restores the last chosen filter from settings, and refilters the
 * owning dialog's file list whenever the type changes. Open first applies the default-settings
 * panel, then hands the '|'-separated selection to the main form's opener, and only for a
 * non-empty selection saves the filter and closes the form with OK. The control reads and writes
 * state owned by FormOpenFile, so that form's tree, file list and settings panels must exist
 * before this constructor runs.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Properties;
using MileRex.UserControls;

namespace MileRex.UserControls.OpenFile
{
    public partial class UserC_Open_Files : UserControl
    {
        private FormOpenFile fOpenFile;
        private FormMain fm;
        /// <summary>
        /// 打开文件对话框中标题中的隐藏按钮状态
        /// </summary>
        public bool Showflag
        {
            set
            {
                showflag = value;
                if (value)
                {
                    pictureBox_Hide.BackgroundImage = global::MileRex.Properties.Resources.HideBottom;
                }
                else
                {
                    pictureBox_Hide.BackgroundImage = global::MileRex.Properties.Resources.HideTop; ;
                }
                // Refresh repaints the picture box at once instead of waiting for the next
                // invalidation.
                pictureBox_Hide.Refresh();
            }
            get { return showflag; }
        }
        private bool showflag;
        public UserC_Open_Files(FormOpenFile fOpenFile)
        {
            InitializeComponent();

            this.fOpenFile = fOpenFile;
            this.fm = fOpenFile.fm;
            initForm();
        }
        private void initForm()
        {
            comboBox_fileType_L0700.Items.Clear();
            // Each enum position is cast to OpenFileFilter and filters with no item are skipped,
            // so combo positions need not match enum values; the saved setting is a combo
            // position, not an enum value.
            for (int i = 0; i < Enum.GetNames(typeof(OpenFileFilter)).Length; i++)
            {
                object menuItem = fm.itemSystem.centerOpenFileItem((OpenFileFilter)i);
                if (menuItem != null)
                {
                    comboBox_fileType_L0700.Items.Add(menuItem);
                }
            }
            // A saved position past the end falls back to the first item, e.g. 5 saved with 3
            // items selects 0; either assignment raises SelectedIndexChanged, which fills the file
            // list.
            if (comboBox_fileType_L0700.Items.Count <= Settings.Default.openFileFilter)
            {
                comboBox_fileType_L0700.SelectedIndex = 0;
            }
            else
            {
                comboBox_fileType_L0700.SelectedIndex = Settings.Default.openFileFilter;
            }
            if (fm.dfm.SystemEdition == SystemEdition.STD)
            {
                pictureBox_Hide.Visible = false;
            }
        }
        private void button_open_Click(object sender, EventArgs e)
        {
            if (!fOpenFile.UC_openDefualtSet.Apply())
            {
                return;
            }
            fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_openDefualtSet.initFormData();
            // Split always yields at least one element, so an empty selection gives a single empty
            // string and the check below skips saving.
            string[] openFiles = fOpenFile.UC_listView_files.selectfiles.ToString().Split('|');

            fOpenFile.fm.openInterfaceFun.openSystemChannelFils(openFiles);

            if (openFiles[0] != "")
            {
                saveState();
            }
        }
        /// <summary>
        /// 把当前文件信息记录下来
        /// </summary>
        public void saveState()
        {
            Settings.Default.openFileFilter = comboBox_fileType_L0700.SelectedIndex;

            this.FindForm().DialogResult = DialogResult.OK;
        }
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.FindForm().DialogResult = DialogResult.Cancel;
        }

        private void comboBox_fileType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_fileType_L0700.SelectedItem == null)
                {
                    return;
                }
                object menuItem = comboBox_fileType_L0700.SelectedItem;
                ListItemFilter filterItem = (ListItemFilter)menuItem;
                if (filterItem == null)
                {
                    return;
                }
                fOpenFile.UC_listView_files.listView_files.cur_FileFilter = filterItem.fileFilter;
                fm.operateTree.FillListView(fOpenFile.UC_tree_dir.selectShellItem, fOpenFile.UC_listView_files.listView_files, fOpenFile.dfe);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        private void pictureBox_Hide_Click(object sender, EventArgs e)
        {
            // The field, not Showflag, is flipped here, so this handler passes the old state on
            // and does not swap the icon.
            fOpenFile.setFormState(showflag);
            showflag = !showflag;
        }
    }
}
