using System.Windows.Forms;
using MileRex.UserControls.OpenFile;

namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// Left tab page of the batch report: a file browser whose list has check boxes, so the files
    /// ticked there are the ones a batch report is made of; a file is not opened by double-click.
    /// </summary>
    public partial class UserC_BatchReport_Explorer : UserControl
    {
        #region 属性
        FormMain fm;

        public FormOpenFile fOpen;

        public UserC_TabPageHiden UC_TabPageHiden;

        public UserC_File_BrowsingTitle UC_BrowsingTitle;
        #endregion

        #region 初始化
        public UserC_BatchReport_Explorer(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;

            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
            // Only_View gives the browser its default-settings panel, which the title's settings
            // button shows and hides.
            fOpen = new FormOpenFile(fm, OpenfileState.Only_View);
            fOpen.UC_listView_files.listView_files.CheckBoxes = true;
            fOpen.UC_listView_files.listView_files.flag_doubleClickOpenfile = false;

            UC_TabPageHiden = new UserC_TabPageHiden(fm);

            UC_BrowsingTitle = new UserC_File_BrowsingTitle(fOpen, FileExplorerStyle.BatchReport);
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
            fOpen.UC_tree_dir.EventBindingTreeviewOver += new UserC_Tree_Directory.BindingTreeviewOver(UC_tree_dir_EventBindingTreeviewOver);
            // Builds the tree; the folder chosen last time is selected again when it is built.
            fOpen.UC_tree_dir.initTree();
        }

        public void initState()
        {
            // The last control added docks first: the strip at the top, the title under it, the
            // browser in the rest.
            this.Controls.Add(fOpen.splitContainer_openFile);
            this.Controls.Add(UC_BrowsingTitle);
            this.Controls.Add(UC_TabPageHiden);

            fOpen.splitContainer_openFile.Dock = DockStyle.Fill;
            UC_BrowsingTitle.Dock = DockStyle.Top;
            UC_TabPageHiden.Dock = DockStyle.Top;

            UC_BrowsingTitle.setView(Properties.Settings.Default.brachReprotExplor_View, 1);
        }
        #endregion

        #region 功能方法
        /// <summary>
        /// Remembers the folder selected in the tree, to select it again at the next start.
        /// </summary>
        public void saveSelectPath()
        {
            if (fOpen.UC_tree_dir.treeView_Directory.SelectedNode != null)
            {
                Properties.Settings.Default.Path_BatchReportSelect = fOpen.UC_tree_dir.treeView_Directory.SelectedNode.FullPath;
            }
            Properties.Settings.Default.Save();
        }
        #endregion

        #region 事件监听
        void UC_tree_dir_EventBindingTreeviewOver()
        {
            if (!fOpen.UC_tree_dir.flag_Init)
            {
                fm.operateTree.selectNode(fOpen.UC_tree_dir.treeView_Directory, Properties.Settings.Default.Path_BatchReportSelect);
            }
        }
        #endregion
    }
}
