using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using MileRex.FrameWork;

namespace MileRex.Business
{
    /// <summary>
    /// The file window's (FormFile) browser: folders in the tree (filled as they are opened),
    /// the infrared files of the chosen folder in the list, the frames of the chosen file as
    /// thumbnails, a page (fm.dcn.readCnt frames) at a time; and the file jobs of that window:
    /// cutting the chosen frames into a new file, dragging files to the batch report, and the
    /// template preview.
    /// </summary>
    public class FileExplorer
    {
        private FormFile fFile;
        private FormMain fm;

        /// <summary>
        /// The extensions the list shows; the batch report takes single images only.
        /// </summary>
        private static readonly string[] FILE_EXTENSIONS = { ".sat", ".sar" };
        private static readonly string[] REPORT_EXTENSIONS = { ".sat" };

        public FileExplorer(FormFile fFile)
        {
            this.fFile = fFile;
            this.fm = fFile.fm;
        }

        #region 目录树
        /// <summary>
        /// Puts the root folders in the tree (the file system root and the home folder), the
        /// columns in the list and the view the user chose last.
        /// </summary>
        public void fileInitSet()
        {
            TreeView tree = fFile.treeView_work_filesDirShow;
            tree.Nodes.Clear();
            addFolderNode(tree.Nodes, Path.GetPathRoot(Environment.CurrentDirectory));
            addFolderNode(tree.Nodes, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            ListView list = fFile.listView_work_fileShow;
            list.SmallImageList = fFile.listimageList_work_file;
            list.LargeImageList = fFile.listimageList2_work_file;
            if (list.Columns.Count == 0)
            {
                list.Columns.Add("", 200);
                list.Columns.Add("", 80, HorizontalAlignment.Right);
                list.Columns.Add("", 60);
                list.Columns.Add("", 130);
            }
            fFile.listView_work_file_picShow.LargeImageList = fFile.imageList_work_file_picShow;
            fFile.listView_work_file_picShow.View = View.LargeIcon;
            ListViewAB(fm.fileShowModel);
        }

        private static void addFolderNode(TreeNodeCollection nodes, string path)
        {
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
            {
                return;
            }
            string name = Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar));
            TreeNode node = new TreeNode(name.Length == 0 ? path : name);
            node.Tag = path;
            // A placeholder child gives the node its expand mark until it is opened.
            node.Nodes.Add("");
            nodes.Add(node);
        }

        /// <summary>
        /// Fills a folder's node with its sub-folders when it is opened the first time.
        /// </summary>
        public void treeBeforeExpand(TreeViewCancelEventArgs e)
        {
            TreeNode node = e.Node;
            if (node.Nodes.Count != 1 || node.Nodes[0].Tag != null)
            {
                return;
            }
            node.Nodes.Clear();
            try
            {
                string[] dirs = Directory.GetDirectories((string)node.Tag);
                Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
                foreach (string dir in dirs)
                {
                    if (!Path.GetFileName(dir).StartsWith("."))
                    {
                        addFolderNode(node.Nodes, dir);
                    }
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Lists the infrared files of the chosen folder; the folder becomes the current one
        /// (fm.dfm.filePath).
        /// </summary>
        public void treeSelectAfter(TreeViewEventArgs e)
        {
            string folder = e.Node.Tag as string;
            if (folder == null)
            {
                return;
            }
            fm.dfm.filePath = folder;
            fillFileList();
        }

        private void fillFileList()
        {
            ListView list = fFile.listView_work_fileShow;
            list.BeginUpdate();
            list.Items.Clear();
            fFile.listimageList_work_file.Images.Clear();
            fFile.listimageList2_work_file.Images.Clear();
            try
            {
                if (!Directory.Exists(fm.dfm.filePath))
                {
                    return;
                }
                string[] extensions = fFile.operateFormFileType == (short)FileFormOperateEnum.REPORT ? REPORT_EXTENSIONS : FILE_EXTENSIONS;
                string[] files = Directory.GetFiles(fm.dfm.filePath);
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                foreach (string file in files)
                {
                    string ext = Path.GetExtension(file).ToLower();
                    if (Array.IndexOf(extensions, ext) < 0)
                    {
                        continue;
                    }
                    FileInfo fi = new FileInfo(file);
                    ListViewItem item = new ListViewItem(fi.Name);
                    item.Tag = ext;
                    item.SubItems.Add((fi.Length / 1024 + 1) + " KB");
                    item.SubItems.Add(ext.Substring(1).ToUpper());
                    item.SubItems.Add(fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm"));
                    int large = fFile.listimageList2_work_file.Images.Count;
                    fm.fio.getThumbnails(file, fm.dp, fFile.listimageList2_work_file, 1, 1);
                    if (fFile.listimageList2_work_file.Images.Count > large)
                    {
                        item.ImageIndex = large;
                    }
                    list.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
            }
            finally
            {
                list.EndUpdate();
            }
        }

        /// <summary>
        /// Fills the list of the current folder again, so its type names follow the language.
        /// </summary>
        public void ListViewFiletype(FormFile ff)
        {
            if (!string.IsNullOrEmpty(fm.dfm.filePath))
            {
                fillFileList();
            }
        }

        /// <summary>
        /// Shows the list as 1 large icons, 2 a list, 3 details, 4 small icons, 5 tiles.
        /// </summary>
        public void ListViewAB(int showModel)
        {
            ListView list = fFile.listView_work_fileShow;
            switch (showModel)
            {
                case 1: list.View = View.LargeIcon; break;
                case 2: list.View = View.List; break;
                case 4: list.View = View.SmallIcon; break;
                case 5: list.View = View.Tile; break;
                default: list.View = View.Details; break;
            }
        }
        #endregion

        #region 文件
        /// <summary>
        /// The chosen files of the list as full paths, joined by '|' (the form a drop on the
        /// batch report takes apart); "" when none is chosen.
        /// </summary>
        public string getFileName()
        {
            StringBuilder names = new StringBuilder();
            foreach (ListViewItem item in fFile.listView_work_fileShow.SelectedItems)
            {
                if (names.Length > 0)
                {
                    names.Append('|');
                }
                names.Append(Path.Combine(fm.dfm.filePath, item.Text));
            }
            return names.ToString();
        }

        /// <summary>
        /// The path without doubled separators; with cuteLast without a separator at the end.
        /// </summary>
        public string FormatPath(string strPath, bool cuteLast)
        {
            return fm.operateTree.FormatPath(strPath, cuteLast);
        }

        /// <summary>
        /// Adds the dropped files ('|'-separated) of the given extension to the list box, each
        /// once.
        /// </summary>
        public void addToListBox(string fileNames, ListBox listBox, string extension, DragEventArgs e)
        {
            foreach (string name in fileNames.Split('|'))
            {
                string path = name.Trim();
                if (path.Length == 0 || !path.EndsWith(extension, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (!listBox.Items.Contains(path))
                {
                    listBox.Items.Add(path);
                }
            }
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Shows the picture of a report template in the panel.
        /// </summary>
        public void showTempLatePreview(string templatePath, Panel panel)
        {
            try
            {
                // The older templates are pictures; read through a copy, so the file is not held
                // open.
                Image image;
                using (Image fileImage = Image.FromFile(templatePath))
                {
                    image = new Bitmap(fileImage);
                }
                panel.BackgroundImageLayout = ImageLayout.Zoom;
                panel.BackgroundImage = image;
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                panel.BackgroundImage = null;
            }
        }
        #endregion

        #region 帧
        /// <summary>
        /// Shows the page fm.dcn.showIndex of the chosen file's frames: 1 after another file was
        /// chosen (no frame is ticked yet), 2 after paging (the ticks of the frames in
        /// fm.dfm.selectItemIndex are shown again).
        /// </summary>
        public void filePicShow(short showMode)
        {
            ListView pics = fFile.listView_work_file_picShow;
            string path = fm.dfm.selectFilePath;
            if (showMode == 1)
            {
                fm.dfm.fileCutFullPath = path;
            }
            else
            {
                getIndex();
            }
            pics.BeginUpdate();
            pics.Items.Clear();
            fFile.imageList_work_file_picShow.Images.Clear();
            try
            {
                int perPage = Math.Max(fm.dcn.readCnt, 1);
                int first = fm.dcn.showIndex * perPage + 1;
                int count = Math.Min(perPage, fm.dcn.satFrameSum - first + 1);
                if (count <= 0 || string.IsNullOrEmpty(path))
                {
                    return;
                }
                fm.fio.getThumbnails(path, fm.dp, fFile.imageList_work_file_picShow, first, count);
                for (int i = 0; i < count; i++)
                {
                    int frame = first + i;
                    ListViewItem item = new ListViewItem(frame.ToString());
                    item.Tag = frame;
                    if (i < fFile.imageList_work_file_picShow.Images.Count)
                    {
                        item.ImageIndex = i;
                    }
                    item.Checked = fm.dfm.selectItemIndex.Contains(frame);
                    pics.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
            }
            finally
            {
                pics.EndUpdate();
            }
        }

        /// <summary>
        /// Takes the ticks of the shown page into fm.dfm.selectItemIndex (frame numbers from 1).
        /// </summary>
        public void getIndex()
        {
            foreach (ListViewItem item in fFile.listView_work_file_picShow.Items)
            {
                if (!(item.Tag is int))
                {
                    continue;
                }
                int frame = (int)item.Tag;
                if (item.Checked && !fm.dfm.selectItemIndex.Contains(frame))
                {
                    fm.dfm.selectItemIndex.Add(frame);
                }
                else if (!item.Checked)
                {
                    fm.dfm.selectItemIndex.Remove(frame);
                }
            }
        }

        /// <summary>
        /// Writes the ticked frames of the chosen file as a new file m_path: a copy of the file
        /// from which every frame not ticked is deleted, the last first.
        /// </summary>
        public void fileCut(string m_path)
        {
            getIndex();
            string source = fm.dfm.fileCutFullPath;
            if (fm.dfm.selectItemIndex.Count == 0 || string.IsNullOrEmpty(source))
            {
                return;
            }
            try
            {
                File.Copy(source, m_path, true);
                for (int frame = fm.dcn.satFrameSum; frame >= 1; frame--)
                {
                    if (!fm.dfm.selectItemIndex.Contains(frame))
                    {
                        LanlaBex.IrDeleteFrame(m_path, frame);
                    }
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
