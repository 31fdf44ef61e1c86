/*
 * Embeds the tree, file list and browsing title of a FormOpenFile created in FileSearch mode,
 * instead of showing that form. The constructor runs initDataObject, which builds the parts and
 * calls dataAssign and then initState to move and dock them here. It then runs initFunctionObject,
 * whose initEvent has no body. The selected tree path is written to application settings by
 * saveSelectPath and reselected once the tree reports that binding is over.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.UserControls.OpenFile;

namespace MileRex.UserControls.FileExplorer
{
    public partial class UserC_File_Search_Exporer : UserControl
    {
        #region 属性
        FormMain fm;

        public FormOpenFile fOpenFile;

        public UserC_TabPageHiden UC_TabPageHiden;

        public UserC_File_BrowsingTitle UC_File_BrowsingTitle;

        public bool flag_fixed;
        #endregion

        #region 初始化
        /// <summary>
        /// 文件资源管理器
        /// </summary>
        public UserC_File_Search_Exporer(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;

            initDataObject();
            initFunctionObject();
        }
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            fOpenFile = new FormOpenFile(fm, OpenfileState.FileSearch);
            // Double-click opening is switched off for the list embedded here.
            fOpenFile.UC_listView_files.listView_files.flag_doubleClickOpenfile = false;
            fOpenFile.dfe.containerType = ContainerType.FileSearch;

            UC_TabPageHiden = new UserC_TabPageHiden(fm);

            UC_File_BrowsingTitle = new UserC_File_BrowsingTitle(fOpenFile, FileExplorerStyle.FileSearch);
            dataAssign();
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        public void dataAssign()
        {
            initState();
        }
        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }
        /// <summary>
        /// 初始化窗体事件
        /// </summary>
        public void initEvent()
        {
        }
        /// <summary>
        /// 初始化状态
        /// </summary>
        public void initState()
        {
            // Adding splitContainer_openFile here takes it out of fOpenFile, since a control has
            // only one parent.
            this.Controls.Add(fOpenFile.splitContainer_openFile);
            this.Controls.Add(UC_File_BrowsingTitle);
            this.Controls.Add(UC_TabPageHiden);

            // WinForms docks the last-added control first, so UC_TabPageHiden goes at the very top
            // and UC_File_BrowsingTitle goes below it. The split container then fills the rest.
            fOpenFile.splitContainer_openFile.Dock = DockStyle.Fill;
            UC_File_BrowsingTitle.Dock = DockStyle.Top;
            UC_TabPageHiden.Dock = DockStyle.Top;

            // The handler restores the saved selection after each tree binding, except while
            // flag_Init is true.
            fOpenFile.UC_tree_dir.EventBindingTreeviewOver += new UserC_Tree_Directory.BindingTreeviewOver(UC_tree_dir_EventBindingTreeviewOver);
        }
        #endregion

        #region 功能方法

        public void saveSelectPath()
        {
            // With no selected node the previous saved path is kept, but Save still runs.
            if (fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode != null)
            {
                Properties.Settings.Default.Path_OpenFilesSearchSelect = fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode.FullPath;
            }
            Properties.Settings.Default.Save();
        }

        #endregion


        #region 事件监听

        /// <summary>
        /// UC_tree_dir绑定完成后，立即对其选中
        /// </summary>
        void UC_tree_dir_EventBindingTreeviewOver()
        {
            if (!fOpenFile.UC_tree_dir.flag_Init)
            {
                // The path is the value stored by saveSelectPath, in TreeNode.FullPath form.
                fm.operateTree.selectNode(fOpenFile.UC_tree_dir.treeView_Directory, Properties.Settings.Default.Path_OpenFilesSearchSelect);
            }
        }

        #endregion
    }
}
