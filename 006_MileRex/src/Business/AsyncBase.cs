using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Data;
using MileRex.UserControls.OpenFile;
using MileRex.UserControls.Vidzard;

namespace MileRex.Business
{
    /// <summary>
    /// The file browsers' background jobs. A folder's list and a tree node's sub-folders are
    /// filled for a worker thread on the thread of their control (OperateTreeView does the
    /// filling). A file search walks the folders on the worker thread and puts each file found
    /// in the searching browser's list; the wizard's file view lists the files of its folder the
    /// same way. The instance refreshes the thumbnails of the lists when the wizard's mode or the
    /// default palette changes.
    /// </summary>
    public class AsyncBase
    {
        private FormMain fm;

        public AsyncBase(FormMain fm)
        {
            this.fm = fm;
        }

        #region 线程入口
        /// <summary>
        /// Thread start: lists the files of p.sItem in p.listView_file (a DataAddListViewItemParam).
        /// </summary>
        public static void fillListViewItem(object obj)
        {
            DataAddListViewItemParam p = (DataAddListViewItemParam)obj;
            try
            {
                runOnControl(p.listView_file, delegate
                {
                    p.fm.operateTree.addListViewItem(p.sItem, p.listView_file, p.dfe);
                });
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Thread start: fills and opens the tree node p.node (a DataAddListViewItemParam).
        /// </summary>
        public static void ExpandNode(object obj)
        {
            DataAddListViewItemParam p = (DataAddListViewItemParam)obj;
            try
            {
                runOnControl(p.node.TreeView, delegate
                {
                    p.fm.operateTree.treeBeforeExpandThread(p.node);
                });
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Empties a list for a new listing. As a folder's listing, image 0 of both lists is the
        /// shell icon and the thumbnails follow it (addListViewItem gives an item Items.Count + 1).
        /// </summary>
        static void startListing(ListView_File list, FormMain fm)
        {
            list.Items.Clear();
            list.largeImageList_cur.Images.Clear();
            list.smallImageList_cur.Images.Clear();
            System.Drawing.Icon icon = fm.operateTree.myExtractIcon("%SystemRoot%\\system32\\shell32.dll", 3);
            list.smallImageList_cur.Images.Add(icon);
            list.largeImageList_cur.Images.Add(icon);
        }

        /// <summary>
        /// Thread start: the search of a UserC_File_Search with its temp_fileSearch; the files
        /// found are added to its browser's list. Ends when the search is asked to stop.
        /// </summary>
        public static void searchFiles(object obj)
        {
            UserC_File_Search search = (UserC_File_Search)obj;
            DataFileSearch data = search.temp_fileSearch;
            FormOpenFile fOpenFile = search.fOpenFile;
            ListView_File list = fOpenFile.UC_listView_files.listView_files;
            try
            {
                runOnControl(list, delegate { startListing(list, search.fm); });
                walk(data.find_path, true, data, delegate (string path)
                {
                    if (matches(path, data))
                    {
                        runOnControl(list, delegate { search.fm.operateTree.addListViewItem(path, fOpenFile); });
                    }
                    return !data.flagStopSearch;
                });
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
            }
            finally
            {
                runOnControl(search, delegate
                {
                    search.setTipInfoState(false);
                    search.button_Find_L0371.Enabled = true;
                    search.fm.Cursor = Cursors.Default;
                });
            }
        }

        /// <summary>
        /// Thread start: lists the files of a UserC_FileView_Vizard's folder (its dataFileSearch)
        /// in its list. A newer listing (a new dataFileSearch, E_BindThumbnail set back from
        /// Binding) ends this one.
        /// </summary>
        public static void searchVizardFiles(object obj)
        {
            UserC_FileView_Vizard view = (UserC_FileView_Vizard)obj;
            DataFileSearch data = view.dataFileSearch;
            FormMain fm = view.fm;
            ListView_File list = view.listView_file;
            fm.aFunction.E_BindThumbnail = BindingState.Binding;
            try
            {
                runOnControl(list, delegate { startListing(list, fm); });
                walk(data.find_path, false, data, delegate (string path)
                {
                    if (fm.aFunction.E_BindThumbnail != BindingState.Binding || view.dataFileSearch != data)
                    {
                        return false;
                    }
                    if (matches(path, data))
                    {
                        runOnControl(list, delegate { fm.operateTree.addListViewItem(path, view.fOpenFile); });
                    }
                    return !data.flagStopSearch;
                });
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
            }
            finally
            {
                if (fm.aFunction.E_BindThumbnail == BindingState.Binding)
                {
                    fm.aFunction.E_BindThumbnail = BindingState.None;
                }
            }
        }
        #endregion

        #region 缩略图刷新
        /// <summary>
        /// Lists the wizard's folder again, so its thumbnails are fetched anew.
        /// </summary>
        public void updataThumbnail()
        {
            if (fm.UC_Vizard == null || fm.UC_Vizard.userC_Container_FileView == null)
            {
                return;
            }
            UserC_FileView_Vizard view = fm.UC_Vizard.userC_Container_FileView.UC_FileView_Analysis;
            if (view != null && view.dataFileSearch != null)
            {
                view.searchFile(view.dataFileSearch.find_path);
            }
        }

        /// <summary>
        /// The thumbnails are drawn with the default palette: after it changed, each browser of
        /// the side panel lists its folder again, and so does the wizard.
        /// </summary>
        public void updataThumbnailPalette()
        {
            if (fm.UC_tab_left != null)
            {
                foreach (TabPage page in new TabPage[] { fm.UC_tab_left.tp_FileExplorer, fm.UC_tab_left.tp_BatchReport,
                    fm.UC_tab_left.tp_FileEdit, fm.UC_tab_left.tp_FileConvert })
                {
                    FormOpenFile fOpenFile = ((Com_TabPage)page).fOpenFile;
                    if (fOpenFile != null && fOpenFile.UC_tree_dir != null)
                    {
                        fm.operateTree.refreshTreeSelectNode(fOpenFile, fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode);
                    }
                }
            }
            updataThumbnail();
        }
        #endregion

        #region 内部
        /// <summary>
        /// Runs the action on the control's thread and waits for it; a control that is gone is
        /// left alone.
        /// </summary>
        private static void runOnControl(Control control, MethodInvoker action)
        {
            if (control == null || control.IsDisposed)
            {
                return;
            }
            try
            {
                if (control.InvokeRequired)
                {
                    // Waits as Invoke does, but gives up when the control goes away first, as a
                    // closing window's list does (Mono's Invoke would then wait for ever).
                    IAsyncResult result = control.BeginInvoke(action);
                    while (!result.AsyncWaitHandle.WaitOne(100))
                    {
                        if (control.IsDisposed)
                        {
                            return;
                        }
                    }
                    control.EndInvoke(result);
                }
                else
                {
                    action();
                }
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Hands each file under folder (and under its sub-folders when recursive) to visit, in
        /// name order, until visit returns false; folders that cannot be read are skipped.
        /// </summary>
        private static bool walk(string folder, bool recursive, DataFileSearch data, Func<string, bool> visit)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return true;
            }
            string[] files;
            string[] dirs;
            try
            {
                files = Directory.GetFiles(folder);
                dirs = recursive ? Directory.GetDirectories(folder) : new string[0];
            }
            catch (Exception)
            {
                return true;
            }
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
            foreach (string file in files)
            {
                if (!visit(file))
                {
                    return false;
                }
            }
            foreach (string dir in dirs)
            {
                if (!walk(dir, recursive, data, visit) || data.flagStopSearch)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Whether the file is one the search asks for: its name holds the searched text, its
        /// type is one of the searched types, and, when asked for, its camera model, its
        /// temperature (the chosen point's) and its time lie in the searched ranges.
        /// </summary>
        private static bool matches(string path, DataFileSearch data)
        {
            string name = Path.GetFileName(path);
            if (!string.IsNullOrEmpty(data.findStr) && name.IndexOf(data.findStr, StringComparison.OrdinalIgnoreCase) < 0)
            {
                return false;
            }
            FileType type;
            string ext = Path.GetExtension(path).TrimStart('.').ToUpperInvariant();
            if (ext.Length == 0 || !Enum.IsDefined(typeof(FileType), ext) || !Enum.TryParse(ext, out type) || (data.file_type & type) == 0)
            {
                return false;
            }
            if (data.flag_Vizard)
            {
                return true;
            }
            if (data.machine_Type != ENUM_IRFILE_TYPE.IRTYPE_UNKNOWN
                && FrameWork.FrameWork.GetFileMachineType(path) != data.machine_Type)
            {
                return false;
            }
            if (data.flag_Temp)
            {
                float min = 0, max = 0, aver = 0, center = 0;
                if (!FrameWork.FrameWork.GetFileTempInfo(path, ref min, ref max, ref aver, ref center))
                {
                    return false;
                }
                float temp;
                switch (data.pointsType)
                {
                    case SpecificPointsType.MinPoint: temp = min; break;
                    case SpecificPointsType.AverPoint: temp = aver; break;
                    case SpecificPointsType.CenterPoint: temp = center; break;
                    default: temp = max; break;
                }
                if (temp < Math.Min(data.findTemp[0], data.findTemp[1]) || temp > Math.Max(data.findTemp[0], data.findTemp[1]))
                {
                    return false;
                }
            }
            if (data.flag_time)
            {
                DateTime time = File.GetLastWriteTime(path);
                if (time < data.cancerTime[0] || time > data.cancerTime[1])
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
