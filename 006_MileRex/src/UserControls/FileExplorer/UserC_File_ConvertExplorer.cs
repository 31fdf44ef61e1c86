using System.Windows.Forms;
using MileRex.UserControls.OpenFile;

namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// Left tab page of the file conversion: the browser lists the files of one type (the type
    /// chosen in its title), the conversion panel below offers the formats that type converts to.
    /// </summary>
    public partial class UserC_File_ConvertExplorer : UserControl
    {
        #region 属性
        public FormMain fm;

        public FormOpenFile fOpenFile;

        public UserC_TabPageHiden UC_TabPageHiden;

        public UserC_File_BrowsingTitle UC_BrowsingTitle;

        public UserC_File_Convert UC_fileConvert;
        #endregion

        #region 初始化
        public UserC_File_ConvertExplorer(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;

            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
            fOpenFile = new FormOpenFile(fm, OpenfileState.Only_View);
            fOpenFile.UC_listView_files.listView_files.CheckBoxes = true;
            fOpenFile.UC_listView_files.listView_files.flag_doubleClickOpenfile = false;

            UC_TabPageHiden = new UserC_TabPageHiden(fm);

            UC_BrowsingTitle = new UserC_File_BrowsingTitle(fOpenFile, FileExplorerStyle.Convert);

            // Reads fOpenFile, so it comes after it.
            UC_fileConvert = new UserC_File_Convert(this);
            dataAssign();
        }

        public void dataAssign()
        {
            initState();
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            UC_BrowsingTitle.OnFileFilterCheaked += new UserC_File_BrowsingTitle.FileFilterCheaked(UC_BrowsingTitle_OnFileFilterCheaked);
            fOpenFile.UC_tree_dir.EventBindingTreeviewOver += new UserC_Tree_Directory.BindingTreeviewOver(UC_tree_dir_EventBindingTreeviewOver);

            // The file type this page had last time; choosing it also sets the conversion formats.
            UC_BrowsingTitle.SetToolSrtipMenu((OpenFileFilter)Properties.Settings.Default.convertFileExplorerFilter);
            // Builds the tree; the folder chosen last time is selected again when it is built.
            fOpenFile.UC_tree_dir.initTree();
        }

        public void initState()
        {
            // The conversion panel takes the bottom, the browser the rest under the title.
            this.Controls.Add(fOpenFile.splitContainer_openFile);
            this.Controls.Add(UC_fileConvert);
            this.Controls.Add(UC_BrowsingTitle);
            this.Controls.Add(UC_TabPageHiden);

            fOpenFile.splitContainer_openFile.Dock = DockStyle.Fill;
            UC_fileConvert.Dock = DockStyle.Bottom;
            UC_BrowsingTitle.Dock = DockStyle.Top;
            UC_TabPageHiden.Dock = DockStyle.Top;

            UC_BrowsingTitle.setView(Properties.Settings.Default.convertFileExplorer_View, 1);
        }
        #endregion

        #region 功能方法
        public void saveSelectPath()
        {
            if (fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode != null)
            {
                Properties.Settings.Default.Path_FileConvertSelect = fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode.FullPath;
            }
            Properties.Settings.Default.Save();
        }
        #endregion

        #region 事件监听
        void UC_BrowsingTitle_OnFileFilterCheaked(ToolStripMenuItem item, OpenFileFilter fileFilter)
        {
            UC_fileConvert.SetConvertItem(fileFilter);
        }

        void UC_tree_dir_EventBindingTreeviewOver()
        {
            if (!fOpenFile.UC_tree_dir.flag_Init)
            {
                fm.operateTree.selectNode(fOpenFile.UC_tree_dir.treeView_Directory, Properties.Settings.Default.Path_FileConvertSelect);
            }
        }
        #endregion
    }
}
