/*
 * Shows shell folders in a tree and the accepted files of the selected folder in a list, with
 * frame thumbnails for those files. treeInit attaches the system icon lists and builds a desktop
 * root that holds a "..." placeholder; the expand methods swap that placeholder for enumerated
 * subfolders, each carrying a ShellItem in its Tag. Selecting a node stores the ShellItem, starts
 * a worker thread through FillListView and returns the folder of the first existing file.
 * addListViewItem enumerates files, keeps those passing filterFile, and adds one row per file
 * whose thumbnail was read. Thumbnails are requested through File2ThumbAsyn, which hands pixels to
 * OnRGBData with an index into dicImageList naming the target ImageList. Enumeration failures set
 * flagToolTipShow, which addListViewItem reads before it enumerates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MileRex.WinShell;
using MileRex.Data;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using MileRex.Business;
using MileRex.Component;
using MileRex.FrameWork;

using WINIT = MileRex.WinShell.API;
using WDN = MileRex.WinShell;

using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Media;
using MileRex.UserControls.OpenFile;
using System.IO;
using MileRex.UserControls;

namespace MileRex.Business
{
    /// <summary>
    /// Holds tree, list and thumbnail state for one owner form; the fields below are shared by the
    /// tree methods, the list fill and the thumbnail callback.
    /// </summary>
    public class OperateTreeView
    {
        /// <summary>
        /// Desktop shell folder obtained in treeInit; the root node's ShellItem is built from it.
        /// </summary>
        private IShellFolder iDeskTop;
        /// <summary>
        /// Both handles are static, so every instance shares the system icon lists that the last
        /// treeInit call fetched.
        /// </summary>
        private static IntPtr m_ipSmallSystemImageList;
        private static IntPtr m_ipLargeSystemImageList;
        /// <summary>
        /// Root node of the tree, created in treeInit with a placeholder child so it can be
        /// expanded.
        /// </summary>
        public TreeNode tnDesktop;

        /// <summary>
        /// ShellItem of the node last handled by treeSelectAfter or refreshTreeSelectNode.
        /// </summary>
        public ShellItem currentsItem;
        /// <summary>
        /// Set by addListViewItem to the folder part of each accepted-or-not file path it
        /// enumerates, skipping paths that contain "All Users" or "Public"; the last such path
        /// wins.
        /// </summary>
        public String selectFilepath;
        private ImageList _imageList_thumbnails;
        public ImageList imageList_thumbnails
        {
            get { return _imageList_thumbnails; }
            set { _imageList_thumbnails = value; }
        }

        /// <summary>
        /// Filter that checkFile and SelectfilterFile test against; addListViewItem copies it from
        /// the list control before each fill.
        /// </summary>
        private OpenFileFilter _fileFilter;
        public OpenFileFilter fileFilter
        {
            get { return _fileFilter; }
            set { _fileFilter = value; }
        }

        private FormMain fm;

        /// <summary>
        /// 读取图像的回调函数
        /// </summary>
        public OnRGBDataNotify fnRGBData;

        /// <summary>
        /// Registry of target ImageLists for thumbnail callbacks. Lists are only ever appended,
        /// never removed, so an index handed out as pData keeps naming the same list.
        /// </summary>
        private List<ImageList> dicImageList;

        /// <summary>
        /// True when the last EnumObjects call in any of the enumerating methods failed;
        /// addListViewItem skips its file enumeration while it is true.
        /// </summary>
        private bool flagToolTipShow = false;


        /// <summary>
        /// Binding while addListViewItem walks a folder; that loop checks it before each item, so
        /// setting any other value ends the walk at the next item.
        /// </summary>
        private BindThumbnailStyle _bindStyle;
        public BindThumbnailStyle BindStyle
        {
            get { return _bindStyle; }
            set { _bindStyle = value; }
        }

        /// <summary>
        /// The callback delegate is created once and kept in a field, so every thumbnail request
        /// passes the same instance.
        /// </summary>
        public OperateTreeView(FormMain fm)
        {
            this.fm = fm;
            fnRGBData = new OnRGBDataNotify(OnRGBData);
            dicImageList = new List<ImageList>();
        }

        /// <summary>
        /// Passing an empty path with SYSICONINDEX and USEFILEATTRIBUTES to SHGetFileInfo returns a
        /// handle to the system image list instead of a single icon; with SMALLICON it is the small
        /// list.
        /// </summary>
        public void treeInit(System.Windows.Forms.TreeView treeView, System.Windows.Forms.ListView listView)
        {
            SHFILEINFO shInfo = new SHFILEINFO();

            // 获得系统图片列表
            m_ipSmallSystemImageList = WINIT.SHGetFileInfo("",
                        0,
                        out shInfo,
                        Marshal.SizeOf(typeof(SHFILEINFO)),
                        SHGFI.SMALLICON | SHGFI.SYSICONINDEX | SHGFI.USEFILEATTRIBUTES);
            // Without the SMALLICON flag the same call yields the large system list, used for the
            // file list's normal view.
            m_ipLargeSystemImageList = WINIT.SHGetFileInfo("",
                        0,
                        out shInfo,
                        Marshal.SizeOf(typeof(SHFILEINFO)),
                        SHGFI.SYSICONINDEX | SHGFI.USEFILEATTRIBUTES);


            // wParam 0 is the tree's normal image slot; the list gets the large list in its
            // LVSIL.NORMAL slot, so system icon indexes work directly in both controls.
            WINIT.SendMessage(treeView.Handle, (uint)TVM.SETIMAGELIST, 0, m_ipSmallSystemImageList);
            WINIT.SendMessage(listView.Handle, (uint)LVM.SETIMAGELIST, (int)LVSIL.NORMAL, m_ipLargeSystemImageList);

            // p first receives the desktop folder pointer and is then overwritten with the desktop
            // PIDL, which drives the icon lookup and the root ShellItem.
            IntPtr p;
            //获得桌面的Folder
            iDeskTop = WINIT.GetDesktopFolder(out p);

            //得到桌面的非虚拟路径
            WINIT.SHGetSpecialFolderLocation(IntPtr.Zero, CSIDL.DESKTOP, out p);

            //取得图标的索引值
            int iIndex = WINIT.GetSmallIconIndex(p);
            //构造TreeNode
            ShellItem sItem = new ShellItem(p, iDeskTop);
            // The same index is used for the normal and selected image, so the root keeps its icon
            // when selected.
            tnDesktop = new TreeNode(fm.languageFun.GetCodeText("C067"), iIndex, iIndex);
            tnDesktop.Tag = sItem;
            // treeBeforeExpand and treeBeforeExpandThread treat a node whose only child is titled
            // "..." as not yet filled and replace it on first expansion.
            tnDesktop.Nodes.Add("...");   // 占位符，由占位符来判断是不是子树已经展开
            treeView.Nodes.Add(tnDesktop);
            tnDesktop.Expand();
        }

        /// <summary>
        /// 选择树节点，更新列表
        /// </summary>
        /// <param name="e"></param>
        /// <param name="listView_file"></param>
        /// <param name="dfe"></param>
        /// <returns></returns>
        public string treeSelectAfter(TreeViewEventArgs e, ListView_File listView_file, DataFileExplorer dfe)
        {
            // Stores the selection both in the shared config and in currentsItem before the list
            // fill starts, so both hold the new folder while the fill runs.
            fm.dfmConfig.selectShellItem = (ShellItem)e.Node.Tag;
            currentsItem = (ShellItem)e.Node.Tag;
            BindStyle = BindThumbnailStyle.None;
            // Resetting BindStyle makes a fill loop still running in addListViewItem stop at its
            // next item; the short pause gives it time to see the new value before another fill is
            // started.
            Thread.Sleep(100);
            string str = FillListView(currentsItem, listView_file, dfe);

            e.Node.TreeView.Enabled = true;
            e.Node.Expand();
            return str;
        }

        /// <summary>
        /// Same flow as treeSelectAfter for a given node and the open-file form's list, except that
        /// the shared config selection is not updated; a null node returns "" and changes nothing.
        /// </summary>
        public string refreshTreeSelectNode(FormOpenFile fOpenFile, TreeNode node)
        {
            if (node == null)
            {
                return "";
            }
            currentsItem = (ShellItem)node.Tag;
            BindStyle = BindThumbnailStyle.None;
            Thread.Sleep(100);
            string str = FillListView(currentsItem, fOpenFile.UC_listView_files.listView_files, fOpenFile.dfe);
            node.TreeView.Enabled = true;
            node.Expand();
            return str;
        }

        /// <summary>
        /// 刷新树节点时，重新添加子节点
        /// </summary>
        /// <param name="node"></param>
        public void treeBeforeExpandRefresh(TreeNode node)
        {
            // Unlike treeBeforeExpand, this rebuilds the children whatever they are, so it is the
            // path used to refresh an already expanded node; a node without a ShellItem is left
            // untouched.
            ShellItem sItem = (ShellItem)node.Tag;
            if (sItem == null)
            {
                return;
            }
            // Children are cleared before enumeration, so when EnumObjects fails the node ends
            // with no children and no placeholder.
            node.Nodes.Clear();
            IShellFolder iParent = sItem.ShellFolder;
            IEnumIDList iEnumList = null;
            IntPtr ipEnum = IntPtr.Zero;
            try
            {
                // Every expansion enumerates its own folder; the flag only records whether the
                // last enumeration failed, for the list fill that follows it.
                if (iParent.EnumObjects(fm.Handle, SHCONTF.FOLDERS | SHCONTF.INCLUDEHIDDEN, out ipEnum) == 0)//S_OK is 0
                {
                    flagToolTipShow = false;
                    // Wraps the raw enumerator pointer in a runtime callable wrapper so Next can
                    // be called on it.
                    iEnumList = (IEnumIDList)Marshal.GetObjectForIUnknown(ipEnum);

                    IntPtr pIDL;
                    int iGot;
                    // Fetches one PIDL at a time; the loop ends when Next stops returning S_OK or
                    // hands back no item.
                    while (iEnumList.Next(1, out pIDL, out iGot) == 0 && iGot == 1)
                    {
                        string stringName = API.GetNameByIShell(iParent, pIDL);
                        IShellFolder isfChild;
                        // Binding gives the child its own IShellFolder, stored in its ShellItem so
                        // a later expansion of the child can enumerate it.
                        iParent.BindToObject(pIDL, IntPtr.Zero, ref Guids.IID_IShellFolder, out isfChild);
                        ShellItem sitem = new ShellItem(pIDL, isfChild, sItem);
                        int iIndex = API.GetSmallIconIndex(sitem.PIDLFull.Ptr);

                        string sFullPath = API.GetPathByIShell(iParent, pIDL);
                        TreeNode tn = new TreeNode(stringName, iIndex, iIndex);
                        tn.Tag = sitem;
                        // The child gets a placeholder, and so an expand button, unless
                        // checkShellItem finds it to be a real directory with no subdirectories.
                        if (checkShellItem(sFullPath))
                        {
                            tn.Nodes.Add("...");
                        }

                        node.Nodes.Add(tn);
                    }
                }
                else
                {
                    flagToolTipShow = true;
                }
            }
            catch (Exception err)
            {
                FileIOOperate.WriteLog(err.ToString(), "");
                MessageBox.Show(err.ToString());
            }
        }

        /// <summary>
        /// 展开树节点时，添加节点
        /// </summary>
        /// <param name="e"></param>
        /// <param name="lable"></param>
        public void treeBeforeExpand(TreeViewCancelEventArgs e, Label lable)
        {
            // The two checks pass only for an unexpanded node, so expanding an already filled node
            // does not enumerate again.
            if (e.Node.Nodes.Count != 1)
            {
                return;
            }
            if (e.Node.FirstNode.Text != "...")
            {
                return;
            }

            // The placeholder is removed before enumeration; a failed enumeration leaves the node
            // empty.
            e.Node.Nodes.Clear();

            ShellItem sItem = (ShellItem)e.Node.Tag;
            IShellFolder iParent = sItem.ShellFolder;
            IEnumIDList iEnumList = null;
            IntPtr ipEnum = IntPtr.Zero;
            try
            {
                if (iParent.EnumObjects(fm.Handle, SHCONTF.FOLDERS | SHCONTF.INCLUDEHIDDEN, out ipEnum) == 0)//S_OK is 0
                {
                    flagToolTipShow = false;
                    iEnumList = (IEnumIDList)Marshal.GetObjectForIUnknown(ipEnum);

                    IntPtr pIDL;
                    int iGot;
                    int iCount = 0;

                    // The label is refreshed after each change so progress repaints while the loop
                    // keeps the thread busy.
                    lable.Text = fm.languageFun.strLoading;
                    lable.Refresh();

                    while (iEnumList.Next(1, out pIDL, out iGot) == 0 && iGot == 1)
                    {
                        string stringName = API.GetNameByIShell(iParent, pIDL);
                        IShellFolder isfChild;
                        iParent.BindToObject(pIDL, IntPtr.Zero, ref Guids.IID_IShellFolder, out isfChild);
                        ShellItem sitem = new ShellItem(pIDL, isfChild, sItem);
                        int iIndex = API.GetSmallIconIndex(sitem.PIDLFull.Ptr);

                        string sFullPath = API.GetPathByIShell(iParent, pIDL);
                        TreeNode tn = new TreeNode(stringName, iIndex, iIndex);
                        tn.Tag = sitem;
                        if (checkShellItem(sFullPath))
                        {
                            tn.Nodes.Add("...");
                        }
                        // iCount is incremented after the node is added, so the first child
                        // reports 0.
                        lable.Text = fm.languageFun.strExpanding + " " + iCount.ToString() + "," + fm.languageFun.strWating;
                        lable.Refresh();
                        e.Node.Nodes.Add(tn);
                        iCount++;
                    }
                }
                else
                {
                    flagToolTipShow = true;
                }
            }
            catch (Exception err)
            {
                // Errors here are only logged, without the message box that
                // treeBeforeExpandRefresh shows.
                FileIOOperate.WriteLog(err.ToString(), "");
            }
        }

        /// <summary>
        /// 异步线程方式展开树节点，添加子节点
        /// </summary>
        /// <param name="parentNode"></param>
        public void treeBeforeExpandThread(TreeNode parentNode)
        {
            // Same placeholder guard as treeBeforeExpand, without progress text; errors are
            // swallowed and the node is still expanded afterwards.
            if (parentNode.Nodes.Count != 1)
            {
                return;
            }
            if (parentNode.FirstNode.Text != "...")
            {
                return;
            }

            // Removing the placeholder first means a second call on the same node returns at the
            // guard.
            parentNode.Nodes.Clear();

            ShellItem sItem = (ShellItem)parentNode.Tag;
            IShellFolder iParent = sItem.ShellFolder;
            IEnumIDList iEnumList = null;
            IntPtr ipEnum = IntPtr.Zero;
            try
            {
                if (iParent.EnumObjects(fm.Handle, SHCONTF.FOLDERS | SHCONTF.INCLUDEHIDDEN, out ipEnum) == 0)//S_OK is 0
                {
                    flagToolTipShow = false;
                    iEnumList = (IEnumIDList)Marshal.GetObjectForIUnknown(ipEnum);

                    IntPtr pIDL;
                    int iGot;

                    while (iEnumList.Next(1, out pIDL, out iGot) == 0 && iGot == 1)
                    {
                        string stringName = API.GetNameByIShell(iParent, pIDL);
                        IShellFolder isfChild;
                        iParent.BindToObject(pIDL, IntPtr.Zero, ref Guids.IID_IShellFolder, out isfChild);
                        ShellItem sitem = new ShellItem(pIDL, isfChild, sItem);
                        int iIndex = API.GetSmallIconIndex(sitem.PIDLFull.Ptr);

                        string sFullPath = API.GetPathByIShell(iParent, pIDL);
                        TreeNode tn = new TreeNode(stringName, iIndex, iIndex);
                        tn.Tag = sitem;
                        if (checkShellItem(sFullPath))
                        {
                            tn.Nodes.Add("...");
                        }

                        parentNode.Nodes.Add(tn);
                    }

                }
                else
                {
                    flagToolTipShow = true;
                }
            }
            catch
            {
            }

            // Expand runs once the children are added; after a failed enumeration the node expands
            // with nothing under it.
            parentNode.Expand();
        }

        /// <summary>
        /// 文件路径
        /// </summary>
        /// <param name="sItem"></param>
        /// <returns></returns>
        public string getTreeDic(ShellItem sItem)
        {
            // A null item yields ""; otherwise the result is the folder of the first existing file
            // found by GetSelectFilePath.
            if (sItem == null)
            {
                return "";
            }
            String strFilePath = GetSelectFilePath(sItem);


            return strFilePath;
        }


        /// <summary>
        /// 检查文件/路径是否可打开
        /// </summary>
        /// <param name="fileName">文件/路径名称</param>
        /// <returns>true-可打开;false-不可打开</returns>
        public bool checkShellItem(string fileName)
        {
            // Returns true when a node should get a placeholder: empty path, path without a
            // directory part, an exception, or an existing directory that has at least one
            // subdirectory. Files do not count, since the tree lists folders only.
            try
            {
                // Virtual shell items report no file-system path, so they always keep an expand
                // button.
                if (string.IsNullOrEmpty(fileName))
                {
                    return true;
                }
                string ss = Path.GetDirectoryName(fileName);
                // A drive root such as "C:\" has no parent, so GetDirectoryName gives null and the
                // root keeps its placeholder without touching the disk.
                if (string.IsNullOrEmpty(ss))
                {
                    return true;
                }
                // Only a directory with subdirectories returns true; a file, a missing path or a
                // directory holding only files falls through to false.
                if (Directory.Exists(fileName))
                {
                    string[] dirs = Directory.GetDirectories(fileName);
                    if (dirs.Length > 0)
                    {
                        return true;
                    }
                }
            }
            catch
            {
                // A failing directory read, such as one refused by access rights, still gets a
                // placeholder so the user can try to expand it.
                return true;
            }
            return false;
        }


        /// <summary>
        /// 选择文件路径
        /// </summary>
        /// <param name="sItem"></param>
        /// <returns></returns>
        public string GetSelectFilePath(ShellItem sItem)
        {
            // Enumerates the folder's non-folder items and stops at the first one that exists as a
            // file; its folder part is returned, or "" when none is found. The call also updates
            // flagToolTipShow.
            IShellFolder iParent = sItem.ShellFolder;
            IEnumIDList iEnumList = null;
            IntPtr ipEnum = IntPtr.Zero;
            IntPtr pIDL;
            int iGot;
            String strFilePath = "";
            String selectPath = "";
            try
            {
                // S_OK is the only accepted result; any other code marks the enumeration as failed
                // for the list fill.
                if (iParent.EnumObjects(fm.Handle, SHCONTF.NONFOLDERS | SHCONTF.INCLUDEHIDDEN, out ipEnum) == 0)//S_OK is 0
                {
                    flagToolTipShow = false;
                    iEnumList = (IEnumIDList)Marshal.GetObjectForIUnknown(ipEnum);

                    while (iEnumList.Next(1, out pIDL, out iGot) == 0 && iGot == 1)
                    {
                        // The attribute value is both the mask asked for and the answer, so it
                        // must start as FOLDER for the test below to mean anything.
                        SFGAO sfAttributes = SFGAO.FOLDER;
                        iParent.GetAttributesOf(1, new IntPtr[] { pIDL }, ref sfAttributes);
                        if ((sfAttributes & SFGAO.FOLDER) == 0)
                        {
                            //取得文件全路径
                            strFilePath = API.GetPathByIShell(iParent, pIDL);
                            // Items whose path is not an existing file are reset to "" so a later
                            // empty result is not mistaken for a hit.
                            if (File.Exists(strFilePath))
                            {
                                break;
                            }
                            else
                            {
                                strFilePath = "";
                            }
                        }
                    }
                }
                else
                {
                    flagToolTipShow = true;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }


            // When no file was found, strFilePath is still "" and the method returns "".
            if (strFilePath.Length > 0)
            {
                // The folder part is the text before the last separator; for example,
                // "C:\data\a.sat" gives "C:\data".
                int index = strFilePath.LastIndexOf(Path.DirectorySeparatorChar);
                if (index != -1)
                {
                    // Copies only the characters before the last separator, leaving out the
                    // separator itself.
                    char[] sub = new char[index];
                    strFilePath.CopyTo(0, sub, 0, index);
                    selectPath = new string(sub);
                }
            }

            return selectPath;
        }


        /// <summary>
        /// Packs the folder, list, explorer data and form into one parameter object and starts a
        /// worker thread; the path returned is computed here on the calling thread and does not
        /// wait for the fill.
        /// </summary>
        public String FillListView(ShellItem sItem, ListView_File listView_file, DataFileExplorer dfe)
        {
            DataAddListViewItemParam p = new DataAddListViewItemParam();
            p.sItem = sItem;
            p.listView_file = listView_file;
            p.dfe = dfe;
            p.fm = fm;
            Thread DataAddListViewItemThread = new Thread(new ParameterizedThreadStart(AsyncBase.fillListViewItem));
            DataAddListViewItemThread.Start(p);


            return getTreeDic(sItem);
        }

        /// <summary>
        /// Starts a worker thread for the node and returns at once; the node's children appear
        /// whenever that thread finishes.
        /// </summary>
        public void expandNode(TreeNode parentNode)
        {
            DataAddListViewItemParam p = new DataAddListViewItemParam();
            p.fm = fm;
            p.node = parentNode;
            Thread t = new Thread(new ParameterizedThreadStart(AsyncBase.ExpandNode));
            t.Start(p);
        }


        /// <summary>
        /// Rebuilds the list for one folder: null returns "", otherwise the lists are cleared, each
        /// non-folder item is filtered, and a row is added for every file whose thumbnail read
        /// succeeded. Returns the path of the last accepted file, or "" when none or when the last
        /// enumeration failed.
        /// </summary>
        public String addListViewItem(ShellItem sItem, ListView_File listView_file, DataFileExplorer dfe)
        {
            string s = "";
            if (sItem == null)
            {
                return s;
            }

            fileFilter = listView_file.cur_FileFilter;

            IShellFolder iParent = sItem.ShellFolder;
            IEnumIDList iEnumList = null;
            IntPtr ipEnum = IntPtr.Zero;
            IntPtr pIDL;
            int iGot;

            string returnStr = "";

            // All three image lists and the rows are cleared together so image indexes start again
            // from 0.
            listView_file.largeImageList_cur.Images.Clear();
            listView_file.smallImageList_cur.Images.Clear();
            listView_file.stateImageList_cur.Images.Clear();
            listView_file.Items.Clear();
            if (listView_file.checkBox_selectAll != null)
            {
                listView_file.checkBox_selectAll.Checked = false;
            }

            // Sets view and image lists for the current view before any images are added.
            ListViewAB(listView_file, listView_file.View);
            ListViewInitStateImageList(listView_file);

            //操作时，每新建一个文件，对列表状态图片进行初始化
            if (fm.dfm.m_systemMode == SystemMode.Operate)
            {
                // In Operate mode the state images are detached, so rows show no check images; any
                // other mode attaches them.
                fm.operateTree.HandleListViewStateImageList(listView_file, false);
            }
            else
            {
                fm.operateTree.HandleListViewStateImageList(listView_file, true);
            }

            // This icon goes in at index 0 of both lists, so the first file's images sit at index
            // 1, which is why row image indexes below are Items.Count + 1.
            Icon icon = myExtractIcon("%SystemRoot%\\\\system32\\\\shell32.dll", 3);
            listView_file.smallImageList_cur.Images.Add(icon);
            listView_file.largeImageList_cur.Images.Add(icon);

            RegistryKey reg = OpenRegistryPath(Registry.CurrentUser, @"\software\microsoft\windows\currentversion\explorer\shell folders");
            string s1 = reg.GetValue("Desktop").ToString();

            // A failed enumeration earlier leaves the list with only the index-0 icon and makes
            // the method return "".
            if (flagToolTipShow == false)
            {
                if (iParent.EnumObjects(fm.Handle, SHCONTF.NONFOLDERS | SHCONTF.INCLUDEHIDDEN, out ipEnum) == 0)
                {
                    iEnumList = (IEnumIDList)Marshal.GetObjectForIUnknown(ipEnum);
                    string[] strings = new string[5];
                    int iIndex;

                    // From here on any other BindStyle value, set from another call such as
                    // treeSelectAfter, stops the loop before the next item.
                    BindStyle = BindThumbnailStyle.Binding;

                    int iCnt = 0;
                    while (iEnumList.Next(1, out pIDL, out iGot) == 0 && iGot == 1)
                    {
                        fm.aFunction.showDebugInfo(iCnt.ToString() + " start: " + System.DateTime.Now.ToString("yyyyMMdd fff"));
                        if (BindStyle != BindThumbnailStyle.Binding)
                        {
                            break;
                        }
                        // The mask starts as FOLDER so the call reports whether each item is a
                        // folder; folders are skipped.
                        SFGAO sfAttributes = SFGAO.FOLDER;
                        iParent.GetAttributesOf(1, new IntPtr[] { pIDL }, ref sfAttributes);

                        string pszPath;
                        ChannelMode mode;
                        if ((sfAttributes & SFGAO.FOLDER) == 0)
                        {
                            string pszDisplayName = API.GetNameByIShell(iParent, pIDL);
                            pszPath = API.GetPathByIShell(iParent, pIDL);

                            //取得当前目录
                            if (pszPath.LastIndexOf(Path.DirectorySeparatorChar) != -1 && pszPath.IndexOf("All Users") == -1 && pszPath.IndexOf("Public") == -1)
                            {
                                selectFilepath = pszPath.Substring(0, pszPath.LastIndexOf(Path.DirectorySeparatorChar));
                            }
                            if (File.Exists(pszPath))
                            {
                                mode = ChannelMode.From_New;
                                // A rejected file continues the loop straight away, so it skips
                                // the end debug line and the counter increment as well.
                                if (!filterFile(pszPath, ref mode))
                                {
                                    continue;
                                }

                                string sFullPath = API.GetPathByIShell(iParent, pIDL);

                                // Both holders are overwritten for each accepted file, so the
                                // method returns the path of the last one.
                                returnStr = sFullPath;
                                s = sFullPath;
                                ShellItem itemChild = new ShellItem(pIDL, null, sItem);

                                SetIcon(listView_file.smallImageList_cur, pszPath, false);
                                // With head 1 and count 1, a template adds its image and yields 1;
                                // other files need satFrameSum of at least 1 and yield 1 only if
                                // an image arrived before the request returned, otherwise -1.
                                dfe.readIndex = getThumbnails(pszPath, listView_file.largeImageList_cur, 1, 1, dfe);

                                strings = setListViewColumnValue(pszPath);

                                // A file whose thumbnail read failed still got a small icon above
                                // but gets no row.
                                if (dfe.readIndex > 0)
                                {
                                    // Example: the first accepted row is added when Items.Count is
                                    // 0, so it uses image 1, right after the shared icon at 0.
                                    iIndex = listView_file.Items.Count + 1;
                                    ListViewItem lvi = new ListViewItem(strings, iIndex);
                                    //非当前文件不显示复选框
                                    if (mode == ChannelMode.S_AD_From_IDE_S ||
                                        mode == ChannelMode.S_AD_From_IDE_S ||
                                        mode == ChannelMode.S_Merge_From_IDE ||
                                        mode == ChannelMode.S_AD_From_IDE_D ||
                                        mode == ChannelMode.S_AD_From_Blend ||
                                        mode == ChannelMode.S_Splicing_From_IDE ||
                                        mode == ChannelMode.S_AD_From_IDE_H264_Video
                                        )
                                    {
                                        // Index 0 shows the first state image; -1 shows none.
                                        // Template files keep mode From_New because checkFile
                                        // returns before setting it, so they get -1.
                                        lvi.StateImageIndex = 0;
                                    }
                                    else
                                    {
                                        lvi.StateImageIndex = -1;
                                    }

                                    listView_file.Items.Add(lvi);
                                    lvi.Tag = pszPath;
                                }
                                // Lets the window handle pending messages between files so the
                                // list repaints as rows arrive.
                                Application.DoEvents();
                            }
                        }

                        fm.aFunction.showDebugInfo(iCnt.ToString() + " end: " + System.DateTime.Now.ToString("yyyyMMdd fff"));
                        iCnt++;
                    }
                }
            }
            else
            {
                returnStr = "";
            }

            // Rows are sorted and the saved view restored only after all files are added.
            listView_file.Sort();
            listView_file.View = listView_file.Cur_View;

            // Marks the fill as finished, then checks rows for files open in analysis windows.
            BindStyle = BindThumbnailStyle.None;
            addAnalysisSystemFile();

            return returnStr;
        }

        /// <summary>
        /// Only in Operate mode: for each analysis window in one of four channel modes whose file
        /// name is set, that file is checked in the batch-report explorer list.
        /// </summary>
        public void addAnalysisSystemFile()
        {
            if (fm.dfm.m_systemMode != SystemMode.Operate)
            {
                return;
            }
            string selectPath = "";
            foreach (FormAnalysis form in fm.dfm.manageObjList.list_fAnalysis)
            {
                ChannelMode curMode = form.UC_C_subwin.UC_IR_subwin.dcl.channelMode;
                if (curMode == ChannelMode.S_AD_From_IDE_S ||
                    curMode == ChannelMode.S_AD_From_IDE_D ||
                    curMode == ChannelMode.S_Merge_From_IDE ||
                    curMode == ChannelMode.S_AD_From_IDE_H264_Video)
                {
                    selectPath = form.UC_C_subwin.UC_IR_subwin.dcl.fileFullName;
                    if (!string.IsNullOrEmpty(selectPath))
                    {
                        fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_listView_files.setCheckState(selectPath, true);
                    }
                }
            }
        }

        /// <summary>
        /// 按列表控件增加item
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fOpenfFile"></param>
        /// <returns></returns>
        public ListViewItem addListViewItem(string path, FormOpenFile fOpenfFile)
        {
            // Adds one row for a single path to the open-file form's list: the small icon is
            // always added, but the row only when the thumbnail read returns a positive head;
            // otherwise null is returned.
            ListView_File listView_files = fOpenfFile.UC_listView_files.listView_files;
            DataFileExplorer dfe = fOpenfFile.dfe;
            int a = getThumbnails(path, listView_files.largeImageList_cur, 1, 1, dfe);
            SetIcon(listView_files.smallImageList_cur, path, false);
            string[] strings = setListViewColumnValue(path);
            ListViewItem lvi = null;
            if (a > 0)
            {
                // Image index Count + 1 assumes the list still has the shared icon at index 0, as
                // addListViewItem leaves it.
                lvi = new ListViewItem(strings, listView_files.Items.Count + 1);
                listView_files.Items.Add(lvi);
                lvi.Tag = path;
            }
            return lvi;
        }

        /// <summary>
        /// 数据填充后显示
        /// </summary>
        /// <param name="showMode"></param>
        /// <param name="UC_listView_thumbnails"></param>
        /// <param name="fileFullName"></param>
        public void filePicShow(short showMode, UserC_ListView_Thumbnails UC_listView_thumbnails, string fileFullName)
        {
            // A file rejected by filterFile leaves the thumbnail view untouched; otherwise it is
            // cleared and one page of frames is read.
            ChannelMode chMode = ChannelMode.From_New;
            if (!filterFile(fileFullName, ref chMode))
            {
                return;
            }

            DataFileExplorer dfe = UC_listView_thumbnails.dfe;

            UC_listView_thumbnails.imageList_Thumbnails.Images.Clear();
            UC_listView_thumbnails.listView_thumbnails.Items.Clear();
            UC_listView_thumbnails.listView_thumbnails.LargeImageList = UC_listView_thumbnails.imageList_Thumbnails;

            int frameHead = 0;
            int cntShow = 0;
            switch (showMode)
            {
                case 2:
                    #region 数据还原

                    // Frames here are 1-based. Example: readCnt 10 and scrollbar 2 give curBlk 2 *
                    // 10 + 1 = 21.
                    int curBlk = 1;
                    dfe.showIndex = UC_listView_thumbnails.hScrollBar_work_file_picShow.Value;
                    if (dfe.showIndex != 0)
                    {
                        curBlk = (dfe.showIndex * dfe.readCnt) + 1;
                    }
                    // Moving forward or staying: with satFrameSum 25 and curBlk 21, only 4 frames
                    // remain after 21, so cntShow is 25 - 21 + 1 = 5, showing frames 21 to 25;
                    // with curBlk 11, 14 remain and a full page of 10 is shown.
                    if (dfe.showIndex - dfe.showLastIndex >= 0)
                    {
                        if ((dfe.satFrameSum - curBlk) >= dfe.readCnt)
                        {
                            frameHead = curBlk;
                            cntShow = dfe.readCnt;
                        }
                        else
                        {
                            frameHead = curBlk;
                            cntShow = dfe.satFrameSum - curBlk + 1;
                        }
                    }
                    else
                    {
                        // Moving back: when the last head was at least readCnt the page starts at
                        // curBlk with a full count; otherwise it restarts at frame 1 with
                        // readLastIndex - 1 frames, for example 4 frames when the last head was 5.
                        if ((dfe.readLastIndex - dfe.readCnt) >= 0)
                        {
                            frameHead = curBlk;
                            cntShow = dfe.readCnt;
                        }
                        else
                        {
                            frameHead = 1;
                            cntShow = dfe.readLastIndex - 1;
                        }
                    }
                    #endregion
                    break;
                default:
                    // Default first page: example satFrameSum 25 and readCnt 10 show 10 frames;
                    // satFrameSum 6 shows 6.
                    cntShow = (dfe.satFrameSum >= dfe.readCnt) ? dfe.readCnt : dfe.satFrameSum;
                    frameHead = 1;
                    break;
            }

            //读取所操作帧序号
            dfe.readLastIndex = frameHead;

            // The head is kept in readLastIndex for the next backward page and the read result in
            // readIndex.
            int a = dfe.readIndex = getThumbnails(fileFullName, UC_listView_thumbnails.imageList_Thumbnails, frameHead, cntShow, dfe);

            // getThumbnails returns the head it read from (1 for a template), or -1 when nothing
            // was read; an item is created for each frame shown.
            if (a > 0)
            {
                // Item text is the 1-based frame number and its image index is its position in the
                // freshly cleared list; one item is added per frame asked for.
                int itemIndex = frameHead;
                for (int i = 0; i < cntShow; i++)
                {
                    ListViewItem lvi = new ListViewItem(Convert.ToString(itemIndex), i);
                    UC_listView_thumbnails.listView_thumbnails.Items.Add(lvi);
                    itemIndex++;
                }
            }
        }

        /// <summary>
        /// 筛选显示文件列表
        /// </summary>
        /// <param name="list_fileName"></param>
        /// <param name="UC_listView_thumbnails"></param>
        /// <param name="showMode"></param>
        public void filePicShow(List<string> list_fileName, UserC_ListView_Thumbnails UC_listView_thumbnails, short showMode)
        {
            // An empty file list returns before anything is cleared.
            if (list_fileName.Count == 0)
            {
                return;
            }

            DataFileExplorer dfe = UC_listView_thumbnails.fOpenFile.dfe;

            UC_listView_thumbnails.imageList_Thumbnails.Images.Clear();
            UC_listView_thumbnails.listView_thumbnails.Items.Clear();
            UC_listView_thumbnails.listView_thumbnails.LargeImageList = UC_listView_thumbnails.imageList_Thumbnails;

            int cntFrom = 0, cntShow = 0;
            switch (showMode)
            {
                case 2:
                    #region 数据还原
                    // Frames here are counted from 0 across all files. Example: readCnt 10 and
                    // scrollbar 2 give curBlk 20.
                    int curBlk = 0;
                    dfe.showIndex = UC_listView_thumbnails.hScrollBar_work_file_picShow.Value;
                    if (UC_listView_thumbnails.dfe.showIndex != 0)
                    {
                        curBlk = (UC_listView_thumbnails.dfe.showIndex * dfe.readCnt);
                    }
                    // Moving forward: with satFrameSum 25 and curBlk 20, 5 frames remain, so
                    // cntFrom 20 and cntShow 5; with curBlk 10, a full page of 10.
                    if (UC_listView_thumbnails.dfe.showIndex - UC_listView_thumbnails.dfe.showLastIndex >= 0)
                    {
                        if ((UC_listView_thumbnails.dfe.satFrameSum - curBlk) >= UC_listView_thumbnails.dfe.readCnt)
                        {
                            cntFrom = curBlk;
                            cntShow = UC_listView_thumbnails.dfe.readCnt;
                        }
                        else
                        {
                            cntFrom = curBlk;
                            cntShow = UC_listView_thumbnails.dfe.satFrameSum - curBlk;
                        }
                    }
                    else
                    {
                        // Moving back: when the last start is at least readCnt a full page from
                        // curBlk is shown; otherwise the page restarts at 0 with readLastIndex
                        // frames.
                        if ((dfe.readLastIndex - dfe.readCnt) >= 0)
                        {
                            cntFrom = curBlk;
                            cntShow = UC_listView_thumbnails.dfe.readCnt;
                        }
                        else
                        {
                            cntFrom = 0;
                            cntShow = UC_listView_thumbnails.dfe.readLastIndex;
                        }
                    }
                    #endregion
                    break;
                default:
                    // First page: the smaller of readCnt and satFrameSum frames, from 0.
                    if (UC_listView_thumbnails.dfe.satFrameSum >= UC_listView_thumbnails.dfe.readCnt)
                    {
                        cntShow = UC_listView_thumbnails.dfe.readCnt;
                    }
                    else
                    {
                        cntShow = UC_listView_thumbnails.dfe.satFrameSum;
                    }
                    cntFrom = 0;
                    break;
            }

            // Saved so the next backward move can compare against this start.
            UC_listView_thumbnails.dfe.readLastIndex = cntFrom;

            // Returns cntFrom, or -1 when the range does not fit in satFrameSum, in which case no
            // items are added.
            int iCnt = dfe.readIndex = getThumbnails(list_fileName, UC_listView_thumbnails, cntFrom, cntShow);
            if (iCnt < 0)
            {
                return;
            }
            // Item labels are 1-based, so start 20 labels the items 21 onward.
            int itemIndex = cntFrom + 1;
            for (int j = 0; j < cntShow; j++)
            {
                ListViewItem lvi = new ListViewItem(Convert.ToString(itemIndex), j);
                UC_listView_thumbnails.listView_thumbnails.Items.Add(lvi);

                // Tag is the file holding this frame; the collapsed view below replaces it with
                // the file at that list position, one file per item.
                lvi.Tag = getFileNameByIndex(UC_listView_thumbnails, itemIndex);
                if (UC_listView_thumbnails.dfe.list_selectStrIndex.Contains(itemIndex.ToString()))
                {
                    lvi.Checked = true;
                }
                // In collapsed mode each item stands for a whole file, so the tag is taken by
                // position in list_fileNames.
                if (UC_listView_thumbnails.flag_collapsed)
                {
                    lvi.Tag = UC_listView_thumbnails.dfe.list_fileNames[itemIndex - 1];
                }

                UC_listView_thumbnails.checkListViewItemSelectStatus(lvi, UC_listView_thumbnails.Flag_Select);

                itemIndex++;
            }
        }

        /// <summary>
        /// Finds the file holding a 1-based frame by adding frame counts in list order. Example: A
        /// with 3 frames and B with 5; index 4 passes A at 3 and stops at B at 8. An index past the
        /// total gives "".
        /// </summary>
        public string getFileNameByIndex(UserC_ListView_Thumbnails UC_listView_thumbnails, int itemIndex)
        {
            int cnt = 0;
            foreach (string file in UC_listView_thumbnails.dfe.list_fileNames)
            {
                cnt += UC_listView_thumbnails.dfe.dic_fileFrameCount[file];
                if (cnt >= itemIndex)
                {
                    return file;
                }
            }

            return "";
        }

        /// <summary>
        /// 增加列表文件标题
        /// </summary>
        /// <param name="listView_file"></param>
        public void initListViewColumn(ListView listView_file)
        {
            // Five columns in the order setListViewColumnValue fills them: name, size, frame
            // count, type and modified time; headers come from language resources.
            listView_file.Items.Clear();
            listView_file.Columns.Clear();
            listView_file.Columns.Add(fm.languageFun.resourceCode.GetString("Filename"), 180, System.Windows.Forms.HorizontalAlignment.Left);
            listView_file.Columns.Add(fm.languageFun.resourceForm.GetString("L0233"), 120, System.Windows.Forms.HorizontalAlignment.Left);
            listView_file.Columns.Add(fm.languageFun.resourceCode.GetString("FileFrame"), 160, System.Windows.Forms.HorizontalAlignment.Left);
            listView_file.Columns.Add(fm.languageFun.resourceCode.GetString("Type"), 160, System.Windows.Forms.HorizontalAlignment.Left);
            listView_file.Columns.Add(fm.languageFun.resourceCode.GetString("DateModified"), 218, System.Windows.Forms.HorizontalAlignment.Left);
        }

        /// <summary>
        /// Fills the five column strings for a file; a missing file gives an array of five nulls.
        /// </summary>
        public String[] setListViewColumnValue(String path)
        {
            String[] strings = new string[5];
            FileInfo f = new FileInfo(path);
            if (!f.Exists)
            {
                return strings;
            }

            //文件名
            strings[0] = Path.GetFileName(path);
            //文件大小
            strings[1] = FormatFileSize(f.Length);
            //文件帧数
            int fileFrameCount = FrameWork.FrameWork.GetFileFrameCount(path);
            // A frame count of 0 or below is shown as 1.
            if (fileFrameCount <= 0)
            {
                fileFrameCount = 1;
            }
            strings[2] = fileFrameCount.ToString();
            //文件类型
            strings[3] = GetTypeName(path);
            //修改日期
            strings[4] = f.LastWriteTime.ToString();

            return strings;
        }


        /// <summary>
        /// LargeIcon binds the large list, Details, SmallIcon and List bind the small list, and
        /// Tile with checkboxes returns without changing the view.
        /// </summary>
        public virtual void ListViewAB(ListView_File listView_file, View view)
        {
            View q = view;
            switch (q)
            {
                case View.LargeIcon:
                    listView_file.LargeImageList = listView_file.largeImageList_cur;
                    break;
                case View.Tile:
                    if (listView_file.CheckBoxes)//注意tileview不能有复选框
                    {
                        return;
                    }
                    break;
                case View.Details:
                case View.SmallIcon:
                case View.List:
                    listView_file.SmallImageList = listView_file.smallImageList_cur;
                    break;
            }
            listView_file.View = view;
        }

        /// <summary>
        /// A new two-image list is built on every call and kept both as the active state list and
        /// in stateImageList_cur, so it can be put back after being detached.
        /// </summary>
        public void ListViewInitStateImageList(ListView_File listView_file)
        {
            //v2更新vista加色
            ImageList imageList = new ImageList();
            imageList.Images.Add(Properties.Resources.lv_state_1);
            imageList.Images.Add(Properties.Resources.lv_state_2);
            listView_file.StateImageList = imageList;
            listView_file.stateImageList_cur = imageList;
        }

        /// <summary>
        /// 设置ListView的stateImageList属性，确保是否显示CheckBox
        /// </summary>
        /// <param name="bFlag">是否显示CheckBox</param>
        public void HandleListViewStateImageList(ListView_File listView_file, bool bFlag)
        {
            // Passing true restores the saved state list; false detaches it, so StateImageIndex
            // values draw nothing.
            if (bFlag)
            {
                listView_file.StateImageList = listView_file.stateImageList_cur;
            }
            else
            {
                listView_file.StateImageList = null;
            }


        }

        /// <summary>
        /// 过滤拓展名
        /// </summary>
        /// <param name="extention">拓展名</param>
        /// <returns></returns>
        private bool SelectfilterFile(string extention)
        {
            // Delegates the extension check to the configured filter in fileFilter.
            return fm.operateAngentMachine.checkFileFilter(extention, fileFilter);
        }


        /// <summary>
        /// 设定只可在打开文件界面上过滤文件，在进行小部件操作时不  
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool filterFile(string path, ref ChannelMode chMode)
        {
            // Null or missing paths fail at once; checkFile runs first and may set chMode, and
            // only a file it accepts has its extension tested.
            bool res = false;

            if (path == null)
            {
                return res;
            }
            if (!File.Exists(path))
            {
                return res;
            }
            // The extension is trimmed and lowercased before the filter check, for example "a.SAT"
            // gives ".sat".
            string extend = Path.GetExtension(path).Trim().ToLower().ToString();
            res = checkFile(path, ref chMode);
            if (res)
            {
                res = SelectfilterFile(extend);
            }
            return res;
        }

        /// <summary>
        /// Templates pass without setting chMode, so the caller's value stays; any other file gets
        /// chMode from its channel type and passes only when that mode and fileFilter are a listed
        /// pair.
        /// </summary>
        public bool checkFile(string path, ref ChannelMode chMode)
        {
            /*是否模板文字*/
            bool b = checkTemplateFile(path);
            // Templates are accepted whatever fileFilter is.
            if (b)
            {
                return true;
            }

            bool bRet = false;
            // The channel type read from the file is written back to the caller through chMode
            // even when the file is rejected.
            chMode = (ChannelMode)FrameWork.FrameWork.GetFileChannelType(path);
            switch (chMode)
            {
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_AD_From_Blend:
                case ChannelMode.S_Splicing_From_IDE:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    switch (fileFilter)
                    {
                        case OpenFileFilter.SAT:
                        case OpenFileFilter.MELVIRIX:
                        case OpenFileFilter.SAR_SAZ:

                        case OpenFileFilter.IR_BMP_JPG:
                        case OpenFileFilter.SAT_SAR_JPG_BMP:
                            bRet = true;
                            break;
                        case OpenFileFilter.MELVIRIX_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX:
                            // Example: mode S_AD_From_IDE_D with this filter fails in the STD
                            // edition and passes in any other edition.
                            if ((chMode == ChannelMode.S_AD_From_IDE_D || chMode == ChannelMode.S_AD_From_IDE_H264_Video) && fm.dfm.SystemEdition == SystemEdition.STD)
                            {
                                break;
                            }
                            bRet = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case ChannelMode.S_CCD_From_IDE:
                    // CCD files pass only with MELVIRIX, CCD_JPG_BMP or the combined MELVIRIX
                    // filter; every other filter rejects them.
                    switch (fileFilter)
                    {
                        case OpenFileFilter.MELVIRIX:
                        case OpenFileFilter.CCD_JPG_BMP:
                            bRet = true;
                            break;
                        case OpenFileFilter.MELVIRIX_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX:
                            bRet = true;
                            break;
                        case OpenFileFilter.SAT_SAR_JPG_BMP:
                            break;
                        default:
                            break;

                    }
                    break;
                default:
                    break;
            }

            return bRet;



        }

        /// <summary>
        /// 检查文件是否进行录制状态
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool checkFileNotRecording(string path)
        {
            // Reports true for every path.
            return true;
        }



        /// <summary>
        /// 检查是否是模板文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool checkTemplateFile(string path)
        {
            // A missing file is not a template; an existing one is when the text after its last
            // dot, uppercased, equals one of the four FileType names IRT, IRW, IRTX or IRWX.
            if (File.Exists(path))
            {
                try
                {
                    string extend = Path.GetExtension(path);
                    // The extension includes its dot, so anything shorter than a dot and two
                    // characters is rejected before the comparison.
                    if (extend.Length < 3)
                    {
                        return false;
                    }

                    int index = path.LastIndexOf('.');

                    // Example: "x.irt" gives "IRT", which matches; "x.sat" gives "SAT", which does
                    // not.
                    string subStr1 = path.Substring(index + 1, path.Length - index - 1).ToUpper();
                    if (subStr1 == Enum.GetName(typeof(FileType), FileType.IRT)
                        || subStr1 == Enum.GetName(typeof(FileType), FileType.IRW)
                        || subStr1 == Enum.GetName(typeof(FileType), FileType.IRTX)
                        || subStr1 == Enum.GetName(typeof(FileType), FileType.IRWX))
                    {
                        return true;
                    }
                }
                catch
                {
                    MessageBox.Show(path);
                }
            }
            return false;
        }

        /// <summary>
        /// 获取文件缩略图
        /// </summary>
        /// <param name="path"></param>
        /// <param name="imgList"></param>
        /// <param name="frameHead"></param>
        /// <param name="frameCnt"></param>
        /// <returns></returns>
        public int getThumbnails(string path, ImageList imgList, int frameHead, int frameCnt, DataFileExplorer dfe)
        {
            // Returns -1 without an extension or file, 1 for a template after adding its image,
            // and otherwise frameHead once at least one frame image arrived, or -1.
            Bitmap image = null;
            int extLen = Path.GetExtension(path).Length;
            if (extLen == 0)
            {
                return -1;
            }

            if (!File.Exists(path))
            {
                return -1;
            }

            // Templates skip the frame range checks: either the stored template image or the file
            // itself as a bitmap is added, with a blank 120 by 90 image when that fails.
            bool flagTemplate = checkTemplateFile(path);
            if (flagTemplate)
            {
                FileStream outFile = null;
                try
                {
                    if (fm.operateXml.isV3Template(path))
                    {
                        image = fm.operateXml.getTemplateV3Image(path);
                    }
                    else
                    {
                        outFile = null;
                        extLen = Path.GetExtension(path).Length;
                        if (extLen == 0)
                        {
                            return -1;
                        }
                        flagTemplate = fm.operateTree.checkTemplateFile(path);
                        if (flagTemplate)
                        {
                            try
                            {
                                // The template file is opened as an image stream; if it cannot be
                                // decoded, a blank image stands in.
                                outFile = new FileStream(path, FileMode.Open, FileAccess.ReadWrite);
                                image = (Bitmap)Bitmap.FromStream(outFile);
                            }
                            catch (Exception)
                            {
                                image = new Bitmap(120, 90);
                            }
                            finally
                            {
                                if (outFile != null)
                                {
                                    outFile.Close();
                                    outFile.Dispose();
                                }
                            }

                            // This return passes through the outer finally, so the image is still
                            // cloned into imgList before 1 is returned.
                            return 1;
                        }
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    image = new Bitmap(120, 90);
                }
                finally
                {
                    //释放image资源后要创建bmp重新设置否则会报GDI+中出现一般性错误。
                    imgList.Images.Add((Bitmap)image.Clone());
                    image.Dispose();
                    image = null;
                }
                return 1;
            }


            // frameHead is 1-based and the last frame asked for must exist. Example: head 21 and
            // count 5 need satFrameSum of at least 25.
            if (frameHead < 1)
            {
                return -1;
            }

            //判断数据可否读取
            if (dfe.satFrameSum < (frameHead + frameCnt - 1))
            {
                return -1;
            }

            // The count before the request lets the code see whether the callback added any image
            // by the time File2ThumbAsyn returned.
            int cntBefore = imgList.Images.Count;

            // The same ImageList is reused across calls, so it is registered only once; its place
            // in dicImageList is the key that comes back as pData.
            if (!dicImageList.Contains(imgList))
            {
                dicImageList.Add(imgList);
            }
            try
            {
                // Frames are requested as a zero-based range: frameHead 1 with frameCnt 1 asks for
                // 0..1, and frameHead 11 with frameCnt 10 asks for 10..20. The imgList key
                // comes back as pData in OnRGBData.
                FrameWork.FrameWork.File2ThumbAsyn(path, frameHead - 1, frameCnt + frameHead - 1, 96, 96, fnRGBData, (IntPtr)dicImageList.IndexOf(imgList));
                // No new image means nothing was read; a localized message with the path is shown
                // and -1 returned.
                if (imgList.Images.Count == cntBefore)
                {
                    MessageBox.Show(fm.languageFun.GetCodeText("M029") + path);
                    return -1;
                }
            }
            catch
            {
                return -1;
            }

            return frameHead;
        }

        #region 读帧4--设置监听文件,读取列表指定行数据

        /// <summary>
        /// Multi-file version with zero-based frameHead: the range must fit, for example start 20
        /// and count 5 need satFrameSum of at least 25; images go to the control's thumbnail list
        /// and frameHead is returned.
        /// </summary>
        public int getThumbnails(List<string> list_Path1, UserC_ListView_Thumbnails UC_listView_thumbnails, int frameHead, int frameCnt)
        {
            if (frameHead < 0)
            {
                return -1;
            }

            //判断数据可否读取
            if ((UC_listView_thumbnails.dfe.satFrameSum) < (frameHead + frameCnt))
            {
                return -1;
            }

            //获取图像放入容器
            if (!dicImageList.Contains(UC_listView_thumbnails.imageList_Thumbnails))
            {
                dicImageList.Add(UC_listView_thumbnails.imageList_Thumbnails);
            }
            // An empty start name makes readFileImage search every file for the one holding
            // frameHead.
            readFileImage(frameHead, frameCnt, UC_listView_thumbnails, "");

            return frameHead;
        }

        /// <summary>
        /// 每帧读取单独文件
        /// </summary>
        /// <param name="frameHead"></param>
        /// <param name="frameCnt"></param>
        /// <param name="UC_listView_thumbnails"></param>
        /// <param name="strStartFileName"></param>
        public void readFileImage(int frameHead, int frameCnt, UserC_ListView_Thumbnails UC_listView_thumbnails, string strStartFileName)
        {
            // Frame numbers are global and zero-based; dic_fileFrameStart and dic_fileFrameCount
            // give each file's range. A request inside one file becomes one read; one crossing
            // into the next file is split and the rest requested from that file.
            int index = 0;

            foreach (string file in UC_listView_thumbnails.dfe.list_fileNames)
            {
                int frmStart = 0, frmCount = 0, frmEnd = 0;
                // With a start name, files before it are skipped, so a recursive call begins at
                // the named file.
                if (string.IsNullOrEmpty(strStartFileName))
                {
                    frmStart = UC_listView_thumbnails.dfe.dic_fileFrameStart[file];
                    frmCount = UC_listView_thumbnails.dfe.dic_fileFrameCount[file];
                    frmEnd = frmStart + frmCount;
                }
                else
                {
                    if (file != strStartFileName)
                    {
                        index++;
                        continue;
                    }
                    else
                    {
                        frmStart = UC_listView_thumbnails.dfe.dic_fileFrameStart[file];
                        frmCount = UC_listView_thumbnails.dfe.dic_fileFrameCount[file];
                        frmEnd = frmStart + frmCount;
                    }
                }
                index++;
                // A file is a candidate when frameHead does not lie past its end.
                if (frameHead <= (frmStart + frmCount))
                {
                    //判断文件
                    string realFileName = getRealFileName(file);
                    // Fully inside: example, file A from 0 with 10 frames and head 3, count 5 read
                    // A's local frames 3 to 8.
                    if ((frameHead >= frmStart) && ((frameHead + frameCnt) <= frmEnd))
                    {
                        FrameWork.FrameWork.File2ThumbAsyn(realFileName, frameHead - frmStart, frameCnt + frameHead - frmStart, 96, 96, fnRGBData, (IntPtr)dicImageList.IndexOf(UC_listView_thumbnails.imageList_Thumbnails));
                        break;
                    }
                    else if ((frameHead >= frmStart) && ((frameHead + frameCnt) > frmEnd))
                    {
                        // Crossing the end: with A from 0 with 10 frames, head 8 and count 5,
                        // curCntCopy is 2, so A gives local frames 8 to 10.
                        int curCntCopy = frmCount + frmStart - frameHead;
                        FrameWork.FrameWork.File2ThumbAsyn(realFileName, frameHead - frmStart, curCntCopy + frameHead - frmStart, 96, 96, fnRGBData, (IntPtr)dicImageList.IndexOf(UC_listView_thumbnails.imageList_Thumbnails));

                        // index now points at the next file; without one the remaining frames are
                        // not read.
                        if (UC_listView_thumbnails.dfe.list_fileNames.Count <= index)
                        {
                            break;
                        }

                        // The rest continues from the next file's start: in the example above B
                        // starting at 10 gets head 10 with count 3, read as its local frames 0 to
                        // 3.
                        frmStart = UC_listView_thumbnails.dfe.dic_fileFrameStart[UC_listView_thumbnails.dfe.list_fileNames[index]];
                        readFileImage(frmStart, frameCnt - curCntCopy, UC_listView_thumbnails, UC_listView_thumbnails.dfe.list_fileNames[index]);
                        break;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 取得工作所在文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string getRealFileName(string fileName)
        {
            //取得真实文件
            string keyName = "_split_";
            // Cuts the name from its last "_split_" up to the extension. Example: "a_split_3.sat"
            // becomes "a.sat"; names without the marker are returned as they are.
            string returnName = fileName;
            if (fileName.Contains(keyName))
            {
                int index = fileName.LastIndexOf(keyName);
                returnName = fileName.Substring(0, index) + Path.GetExtension(fileName);
            }

            return returnName;
        }

        /// <summary>
        /// 回调函数，读取显示字节流并放入列表容器
        /// </summary>
        public int OnRGBData(int iFrameIdx, IntPtr pRGBData, int imageW, int imageH, IntPtr pData)
        {
            // Callback target for File2ThumbAsyn: pData is the ImageList key passed by the
            // caller, its place in dicImageList, so the list must be registered there first.
            ImageList myImageList = dicImageList[(int)pData];
            // Each pixel takes 4 bytes, so a 96 by 96 frame is 36,864 bytes copied from the
            // caller's buffer into a 32-bit bitmap.
            Bitmap image = null;
            int bmpSize = imageW * imageH * 4;
            if (bmpSize > 0)
            {
                byte[] rgbValues = new byte[bmpSize];
                System.Runtime.InteropServices.Marshal.Copy(pRGBData, rgbValues, 0, rgbValues.Length);
                image = new Bitmap(imageW, imageH, PixelFormat.Format32bppRgb);
                Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);

                BitmapData bmpData = image.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);

                IntPtr rgbValue = bmpData.Scan0;
                // The bytes go straight to Scan0 row after row, which matches the bitmap because a
                // 32-bit row is exactly width times 4 bytes.
                System.Runtime.InteropServices.Marshal.Copy(rgbValues, 0, rgbValue, bmpSize);

                image.UnlockBits(bmpData);

                // The first image in the target list sets the thumbnail size; an empty list uses
                // 160 by 120.
                int imageSize_W = 160, imageSize_H = 120;
                if (myImageList.Images.Count > 0)
                {
                    imageSize_W = myImageList.Images[0].Width;
                    imageSize_H = myImageList.Images[0].Height;
                }

                // The scaled image is cloned into the list and the full-size bitmap disposed.
                Image newImage = OperateThumbnailImage.GetThumbnail(image, imageSize_H, imageSize_W);

                myImageList.Images.Add((Bitmap)newImage.Clone());
                //释放中间内容
                rgbValues = null;

                image.Dispose();

                // A full collection runs after every frame to release the large temporary buffers.
                GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
            else
            {
                // A zero or negative size adds a blank 120 by 90 image so positions stay aligned,
                // and reports -1.
                image = new Bitmap(120, 90);
                myImageList.Images.Add(image);
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Returns false on every call; this matches Image.GetThumbnailImageAbort, where false
        /// means do not abort.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// 获取当前滚动条最大值
        /// </summary>
        /// <param name="dfe"></param>
        /// <returns></returns>
        public int getMaximum(DataFileExplorer dfe)
        {
            // Gives the last page index for the scrollbar, with readCnt frames per page; readCnt 0
            // gives 0.
            if (dfe.readCnt == 0)
            {
                return 0;
            }
            // Example: 25 frames with 10 per page give 2.5, so pages 0 to 2 and a maximum of 2.
            float have = Convert.ToSingle(dfe.satFrameSum) / Convert.ToSingle(dfe.readCnt);
            int maxHave = (int)have;
            // An exact split such as 20 by 10 gives 2 pages, so the maximum is 1; 0 frames give 0
            // rather than -1.
            if (have.Equals((float)maxHave))
            {
                if ((maxHave - 1) >= 0)
                {
                    return maxHave - 1;
                }
                else
                {
                    return 0;
                }
            }
            return maxHave;
        }

        #region 某些对注册表中信息的读取

        /// <summary>
        /// 查询注册表中指定的项,例如Common FilesDir
        /// </summary>
        /// <param name="root">注册表根对象</param>
        /// <param name="s">注册表的路径和项名</param>
        /// <returns></returns>
        private RegistryKey OpenRegistryPath(RegistryKey root, String s)
        {
            // The leading character is dropped and a separator appended, then each segment is
            // opened in turn. Example: "\software\microsoft" opens "software" and then "microsoft"
            // below it.
            s = s.Remove(0, 1) + "\\";
            while (s.IndexOf("\\") != -1)
            {
                root = root.OpenSubKey(s.Substring(0, s.IndexOf("\\")));
                s = s.Remove(0, s.IndexOf("\\") + 1);
            }
            return root;
        }
        #endregion

        #region 取得安装图标
        /// <summary>
        /// Releases an icon handle returned by the shell once a copy has been made.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        /// <summary>
        /// Loads the icon at the given index from a file; errors are logged and shown and null is
        /// returned.
        /// </summary>
        public virtual System.Drawing.Icon myExtractIcon(string FileName, int iIndex)
        {
            try
            {
                IntPtr ptr = (IntPtr)WDN.IInterFace.ExtractIcon(this.fm.Handle, FileName, iIndex);
                if (!ptr.Equals(null))//判断是否成功       

                {
                    // The copy owns its own handle, so the shell's handle is destroyed here.
                    Icon icon = (Icon)Icon.FromHandle(ptr).Clone();//创建图像     
                    // The handle from ExtractIcon is destroyed once the clone holds its own.
                    DestroyIcon(ptr);
                    return icon;
                }
            }
            catch (Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.Message);
            }
            return null;
        }
        #endregion

        #region 取得某个文件的图标
        /// <summary>
        /// true asks for the large icon and false for the small one; the icon is added only when
        /// SHGetFileInfo returns a nonzero result, and its handle is destroyed afterwards.
        /// </summary>
        public virtual void SetIcon(ImageList imageList, String FileName, bool tf)
        {
            WDN.IInterFace.SHFILEINFO info = new WDN.IInterFace.SHFILEINFO();
            // The large branch also asks for the system icon index along with the icon.
            if (tf == true)
            {
                int r = WDN.IInterFace.SHGetFileInfo(FileName,
                    0, ref info, 100,
                    (uint)(WDN.IInterFace.FileInfoFlags.SHGFI_ICON | WDN.IInterFace.FileInfoFlags.SHGFI_LARGEICON | WDN.IInterFace.FileInfoFlags.SHGFI_SYSICONINDEX));
                try
                {
                    if (r > 0)
                    {
                        Icon icon = System.Drawing.Icon.FromHandle(info.hIcon);
                        imageList.Images.Add(icon);
                        DestroyIcon(info.hIcon);
                    }
                }
                catch (Exception e)
                {
                    FileIOOperate.WriteLog(e.ToString(), "");
                    MessageBox.Show(e.ToString());
                }
            }
            else
            {
                // The small branch asks only for the icon handle, which is what SetIcon adds to
                // the list.
                int r = WDN.IInterFace.SHGetFileInfo(FileName,
                    0, ref info, 100,
                    (uint)(WDN.IInterFace.FileInfoFlags.SHGFI_ICON | WDN.IInterFace.FileInfoFlags.SHGFI_SMALLICON));
                try
                {
                    if (r > 0)
                    {
                        Icon icon = System.Drawing.Icon.FromHandle(info.hIcon);
                        imageList.Images.Add(icon);
                        DestroyIcon(info.hIcon);
                    }
                }
                catch (Exception e)
                {
                    FileIOOperate.WriteLog(e.ToString(), "");
                    MessageBox.Show(e.ToString());
                }
            }
        }
        #endregion

        /// <summary>
        /// 文件大小
        /// </summary>
        /// <param name="FileSize"></param>
        /// <returns></returns>
        private string FormatFileSize(double FileSize)
        {
            // Units step by 1024 and round to two places. Example: 500 gives "500 B ", 1536 gives
            // "1.5 KB" and 3,000,000 gives "2.86 MB".
            string str = "";
            if (FileSize < 1024)
            {
                str = FileSize.ToString() + " B ";
            }
            else if (FileSize < Math.Pow(1024, 2))
            {
                str = Convert.ToString(Math.Round(FileSize / 1024, 2)) + " KB";
            }
            else if (FileSize < Math.Pow(1024, 3))
            {
                str = Convert.ToString(Math.Round(FileSize / (1024 * 1024), 2)) + " MB";
            }
            else
            {
                str = Convert.ToString(Math.Round(FileSize / (1024 * 1024 * 1024), 2)) + " GB";
            }
            return str;
        }

        /// <summary>
        /// 获取文件类型
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetTypeName(string fileName)
        {
            // Asks the shell only for the type description; the attribute flag lets it answer from
            // the name.
            File_Info.FileInfomation FileInfo = new File_Info.FileInfomation();
            File_Info.GetFileInfo(fileName, (int)File_Info.FileAttribute.FILE_ATTRIBUTE_NORMAL,
                    ref FileInfo, Marshal.SizeOf(FileInfo),
                    (int)File_Info.FileInfoFlags.SHGFI_TYPENAME);
            //取得文件类型
            string typeName = FileInfo.szTypeName;
            return typeName;
        }

        /// <summary>
        /// 得到Path的绝对路径
        /// </summary>
        /// <param name="strPath"></param>如果是true代表取得路径后面不能有 '\' 符号
        /// <param name="cuteLast"></param>
        /// <returns></returns>
        public string FormatPath(string strPath, bool cuteLast)
        {
            // An empty string is returned unchanged; otherwise doubled backslashes are collapsed
            // and, with cuteLast, trailing ones removed.
            if (strPath.Length > 0)
            {
                // Replacement repeats until no pair is left, so "C:\\\data" ends as "C:\data".
                while (strPath.IndexOf(@"\\") != -1)
                {
                    strPath = strPath.Replace(@"\\", @"\");
                }

                // Example: "C:\data\" becomes "C:\data"; the loop stops if the string empties.
                if (cuteLast == true)//如果是true代表取得路径后面不能有 '\' 符号 
                {
                    while (strPath.Substring(strPath.Length - 1) == @"\")
                    {
                        strPath = strPath.Remove(strPath.Length - 1);
                        if (strPath.Length == 0)

                            break;
                    }

                    // A bare drive such as "C:" gets its backslash back, so "C:\" stays a root
                    // path.
                    if ((strPath.Length == 2 && strPath.Substring(strPath.Length - 1) == ":"))

                    {
                        strPath += @"\";
                    }
                }
            }
            return strPath;
        }

        /// <summary>
        /// 展开节点
        /// </summary>
        /// <param name="treeView"></param>
        /// <param name="fullPath"></param>
        public void selectNode(TreeView treeView, string fullPath)
        {
            // An empty path does nothing; otherwise the top node is expanded, selected when its
            // FullPath appears inside fullPath, and the search continues from the first root.
            if (string.IsNullOrEmpty(fullPath))
            {
                return;
            }
            if (treeView.Nodes.Count > 0)
            {
                treeView.TopNode.Expand();
                if (fullPath.Contains(treeView.TopNode.FullPath))
                {
                    treeView.SelectedNode = treeView.TopNode;
                }
                findNode(treeView.Nodes[0], fullPath);
                return;
            }
        }

        /// <summary>
        /// Every child whose FullPath appears inside fullpath is expanded, selected and searched in
        /// turn, so the last match visited stays selected. The result is true in every case.
        /// </summary>
        private bool findNode(TreeNode nodes, string fullpath)
        {
            bool flag = true;
            foreach (TreeNode tn in nodes.Nodes)
            {
                if (fullpath.Contains(tn.FullPath))
                {
                    tn.Expand();
                    tn.TreeView.SelectedNode = tn;
                    if (tn.Nodes.Count > 0)
                    {
                        flag = findNode(tn, fullpath);
                    }
                }
            }
            return flag;
        }


    }
}
