using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.WinShell;

namespace MileRex.UserControls.OpenFile
{
    /// <summary>
    /// File list of a file browser. Each item's Tag is its file's full path; selectfiles holds
    /// the selected files joined by '|'. A double-click opens the file when the list allows it
    /// (flag_doubleClickOpenfile), and once registChangeThumbnailEvent has run, selecting a file
    /// shows its frames in the browser's thumbnail strip.
    /// </summary>
    public class UserC_ListView_Files : UserControl
    {
        public ListView_File listView_files;
        public UserC_ListView_Thumbnails UC_listView_thumbnails;
        public StringBuilder selectfiles = new StringBuilder();

        private FormOpenFile fOpenFile;
        private FormMain fm;
        private IContainer components;
        private bool flagThumbnailEvent;

        public UserC_ListView_Files(FormOpenFile fOpenFile)
        {
            this.fOpenFile = fOpenFile;
            fm = fOpenFile.fm;
            InitializeComponent();
            fm.operateTree.initListViewColumn(listView_files);
            fm.operateTree.ListViewInitStateImageList(listView_files);
            fm.operateTree.ListViewAB(listView_files, listView_files.Cur_View);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            listView_files = new ListView_File(components);
            SuspendLayout();
            listView_files.Dock = DockStyle.Fill;
            listView_files.HideSelection = false;
            listView_files.Name = "listView_files";
            listView_files.SelectedIndexChanged += new EventHandler(listView_files_SelectedIndexChanged);
            listView_files.DoubleClick += new EventHandler(listView_files_DoubleClick);
            listView_files.ItemDrag += new ItemDragEventHandler(listView_files_ItemDrag);
            Controls.Add(listView_files);
            Dock = DockStyle.Fill;
            Name = "UserC_ListView_Files";
            ResumeLayout(false);
        }

        /// <summary>
        /// From now on, selecting a file shows its frames in the thumbnail strip.
        /// </summary>
        public void registChangeThumbnailEvent()
        {
            if (flagThumbnailEvent)
            {
                return;
            }
            flagThumbnailEvent = true;
            listView_files.SelectedIndexChanged += delegate
            {
                if (listView_files.SelectedItems.Count > 0 && UC_listView_thumbnails != null)
                {
                    showThumbnails(listView_files.SelectedItems[0].Tag as string);
                }
            };
        }

        /// <summary>
        /// A file's frames go to the thumbnail strip; a folder is selected in the browser's tree,
        /// which lists it.
        /// </summary>
        public void showThumbnails(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            if (File.Exists(path))
            {
                if (UC_listView_thumbnails != null)
                {
                    UC_listView_thumbnails.showThumbnails(path);
                }
            }
            else if (Directory.Exists(path) && fOpenFile.UC_tree_dir != null)
            {
                // selectNode matches the tree's own paths (desktop\item\folder): the folder is
                // named below the desktop item whose file system path holds it.
                TreeView tree = fOpenFile.UC_tree_dir.treeView_Directory;
                string nodePath = path;
                foreach (TreeNode item in tree.Nodes[0].Nodes)
                {
                    ShellItem sItem = (ShellItem)item.Tag;
                    string root = API.GetPathByIShell(sItem.ParentItem.ShellFolder, sItem.PIDL);
                    if (!string.IsNullOrEmpty(root) && path.StartsWith(root))
                    {
                        nodePath = item.FullPath + tree.PathSeparator + path.Substring(root.Length).Trim(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar.ToString(), tree.PathSeparator);
                    }
                }
                fm.operateTree.selectNode(tree, nodePath);
            }
        }

        /// <summary>
        /// Checks or unchecks the item of the file path.
        /// </summary>
        public void setCheckState(string path, bool flagChecked)
        {
            foreach (ListViewItem item in listView_files.Items)
            {
                if (item.Tag != null && item.Tag.ToString() == path)
                {
                    item.Checked = flagChecked;
                    break;
                }
            }
        }

        private void listView_files_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectfiles.Length = 0;
            foreach (ListViewItem item in listView_files.SelectedItems)
            {
                if (item.Tag == null)
                {
                    continue;
                }
                if (selectfiles.Length > 0)
                {
                    selectfiles.Append('|');
                }
                selectfiles.Append(item.Tag);
            }
        }

        /// <summary>
        /// The selected files are dragged as selectfiles holds them: the main window opens a text
        /// drop as paths joined by '|'.
        /// </summary>
        private void listView_files_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DoDragDrop(selectfiles.ToString(), DragDropEffects.All);
        }

        private void listView_files_DoubleClick(object sender, EventArgs e)
        {
            if (!listView_files.flag_doubleClickOpenfile || listView_files.SelectedItems.Count == 0)
            {
                return;
            }
            string path = listView_files.SelectedItems[0].Tag as string;
            if (!string.IsNullOrEmpty(path))
            {
                fm.openInterfaceFun.openSystemChannelFils(new string[] { path });
            }
        }
    }
}
