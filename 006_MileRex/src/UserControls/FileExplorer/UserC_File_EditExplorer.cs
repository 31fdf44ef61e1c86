/*
 * Builds the file-editing tab page from a view-only FormOpenFile whose browser is docked into this
 * control under a title, with the editing panel at the bottom. The constructor creates and lays
 * out the parts, then hooks the tree event and builds the tree. saveSelectPath stores the selected
 * folder in Path_FileEditSelect, which the tree event reads back.
 */
using System.Windows.Forms;
using MileRex.UserControls.OpenFile;

namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// Left tab page of the file editing: the browser lists the recordings (SAR), the editing
    /// panel below shows the frames of the chosen recording to cut or join.
    /// </summary>
    public partial class UserC_File_EditExplorer : UserControl
    {
        #region 属性
        public FormMain fm;

        public FormOpenFile fOpenFile;

        public UserC_TabPageHiden UC_TabPageHiden;

        public UserC_File_BrowsingTitle UC_BrowsingTitle;

        public UserC_File_Edit UC_fileEdit;
        #endregion

        #region 初始化
        public UserC_File_EditExplorer(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;

            // The parts are created and docked before any event is hooked, since initEvent reaches
            // into fOpenFile.
            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
            fOpenFile = new FormOpenFile(fm, OpenfileState.Only_View);
            fOpenFile.UC_listView_files.listView_files.flag_doubleClickOpenfile = false;

            UC_TabPageHiden = new UserC_TabPageHiden(fm);

            UC_BrowsingTitle = new UserC_File_BrowsingTitle(fOpenFile, FileExplorerStyle.Edit);

            // Takes fm and fOpenFile from this page, so it comes after them.
            UC_fileEdit = new UserC_File_Edit(this);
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
            // Subscribed before initTree so the handler is in place while the tree is built.
            fOpenFile.UC_tree_dir.EventBindingTreeviewOver += new UserC_Tree_Directory.BindingTreeviewOver(UC_tree_dir_EventBindingTreeviewOver);
            // The file type is fixed to SAR_SAZ here rather than read from settings.
            UC_BrowsingTitle.SetToolSrtipMenu(OpenFileFilter.SAR_SAZ);
            // Builds the tree; the folder chosen last time is selected again when it is built.
            fOpenFile.UC_tree_dir.initTree();
        }

        public void initState()
        {
            // Docking runs in the reverse of this order: the strip on top, the title under it, the
            // edit panel at the bottom and the browser filling the rest.
            this.Controls.Add(fOpenFile.splitContainer_openFile);
            this.Controls.Add(UC_fileEdit);
            this.Controls.Add(UC_BrowsingTitle);
            this.Controls.Add(UC_TabPageHiden);

            fOpenFile.splitContainer_openFile.Dock = DockStyle.Fill;
            UC_fileEdit.Dock = DockStyle.Bottom;
            UC_BrowsingTitle.Dock = DockStyle.Top;
            UC_TabPageHiden.Dock = DockStyle.Top;

            UC_BrowsingTitle.setView(Properties.Settings.Default.editFileExploer_View, 1);
        }
        #endregion

        #region 功能方法
        public void saveSelectPath()
        {
            // With no selected node the stored path stays as it was, but the settings are saved
            // either way.
            if (fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode != null)
            {
                Properties.Settings.Default.Path_FileEditSelect = fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode.FullPath;
            }
            Properties.Settings.Default.Save();
        }
        #endregion

        #region 事件监听
        void UC_tree_dir_EventBindingTreeviewOver()
        {
            // The saved folder is reselected only while the tree's flag_Init is false.
            if (!fOpenFile.UC_tree_dir.flag_Init)
            {
                fm.operateTree.selectNode(fOpenFile.UC_tree_dir.treeView_Directory, Properties.Settings.Default.Path_FileEditSelect);
            }
        }
        #endregion
    }
}
