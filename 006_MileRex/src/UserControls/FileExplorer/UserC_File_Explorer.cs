using System.Windows.Forms;
using MileRex.UserControls.OpenFile;

namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// Left tab page of the file browser: folders in a tree, the files of the selected folder in
    /// a list; a double-click opens a file for analysis.
    /// </summary>
    public partial class UserC_File_Explorer : UserControl
    {
        #region 属性
        FormMain fm;

        public FormOpenFile fOpenFile;

        public UserC_TabPageHiden UC_TabPageHiden;

        public UserC_File_BrowsingTitle UC_BrowsingTitle;
        #endregion

        #region 初始化
        public UserC_File_Explorer(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;

            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
            fOpenFile = new FormOpenFile(fm, OpenfileState.Only_View);
            fOpenFile.UC_listView_files.listView_files.flag_doubleClickOpenfile = true;

            UC_TabPageHiden = new UserC_TabPageHiden(fm);

            UC_BrowsingTitle = new UserC_File_BrowsingTitle(fOpenFile, FileExplorerStyle.File);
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
            fOpenFile.UC_tree_dir.initTree();
        }

        public void initState()
        {
            // The last control added docks first: the strip at the top, the title under it, the
            // browser in the rest.
            this.Controls.Add(fOpenFile.splitContainer_openFile);
            this.Controls.Add(UC_BrowsingTitle);
            this.Controls.Add(UC_TabPageHiden);

            fOpenFile.splitContainer_openFile.Dock = DockStyle.Fill;
            UC_BrowsingTitle.Dock = DockStyle.Top;
            UC_TabPageHiden.Dock = DockStyle.Top;

            UC_BrowsingTitle.setView(Properties.Settings.Default.fileExplorer_View, 1);
        }
        #endregion
    }
}
