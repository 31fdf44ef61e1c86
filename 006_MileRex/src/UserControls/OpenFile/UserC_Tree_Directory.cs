using System.Windows.Forms;
using MileRex.Business;
using MileRex.WinShell;

namespace MileRex.UserControls.OpenFile
{
    /// <summary>
    /// Folder tree of a file browser: built from the shell's desktop, filled a level at a time
    /// as nodes open, and listing the selected folder's files in the browser's file list.
    /// EventBindingTreeviewOver tells the browser that the tree has been built (flag_Init is
    /// still false then, and becomes true right after).
    /// </summary>
    public class UserC_Tree_Directory : UserControl
    {
        public delegate void BindingTreeviewOver();
        public event BindingTreeviewOver EventBindingTreeviewOver;

        public FormOpenFile fOpenFile;
        public FormMain fm;
        public OperateTreeView operateTree;
        public UserC_ListView_Files UC_listView_files;
        public TreeView treeView_Directory;
        public TreeNode selectNode;
        public ShellItem selectShellItem;
        public bool flag_Init;
        private Label label_tip;

        public UserC_Tree_Directory(FormOpenFile fOpenFile)
        {
            this.fOpenFile = fOpenFile;
            fm = fOpenFile.fm;
            operateTree = fm.operateTree;
            UC_listView_files = fOpenFile.UC_listView_files;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            treeView_Directory = new TreeView();
            label_tip = new Label();
            SuspendLayout();
            treeView_Directory.Dock = DockStyle.Fill;
            treeView_Directory.HideSelection = false;
            treeView_Directory.Name = "treeView_Directory";
            treeView_Directory.BeforeExpand += new TreeViewCancelEventHandler(treeView_Directory_BeforeExpand);
            treeView_Directory.AfterSelect += new TreeViewEventHandler(treeView_Directory_AfterSelect);
            label_tip.AutoEllipsis = true;
            label_tip.Dock = DockStyle.Bottom;
            label_tip.Height = 18;
            label_tip.Name = "label_tip";
            Controls.Add(treeView_Directory);
            Controls.Add(label_tip);
            Dock = DockStyle.Fill;
            Name = "UserC_Tree_Directory";
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds the tree from the desktop and tells the browser it is built.
        /// </summary>
        public void initTree()
        {
            treeView_Directory.Nodes.Clear();
            operateTree.treeInit(treeView_Directory, UC_listView_files.listView_files);
            if (EventBindingTreeviewOver != null)
            {
                EventBindingTreeviewOver();
            }
            flag_Init = true;
        }

        private void treeView_Directory_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            operateTree.treeBeforeExpand(e, label_tip);
            label_tip.Text = "";
        }

        /// <summary>
        /// A selected folder is listed in the file list, and its path shown in the browser's
        /// title when it has one.
        /// </summary>
        private void treeView_Directory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            selectNode = e.Node;
            selectShellItem = e.Node.Tag as ShellItem;
            if (selectShellItem == null)
            {
                return;
            }
            string path = operateTree.treeSelectAfter(e, UC_listView_files.listView_files, fOpenFile.dfe);
            if (fOpenFile.UC_open_title != null)
            {
                fOpenFile.UC_open_title.com_TextBox_Dic.Text = path;
            }
        }
    }
}
