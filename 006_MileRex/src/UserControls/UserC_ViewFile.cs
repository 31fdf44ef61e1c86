/*
 * Keeps a drop-down and a thumbnail list view in step over one set of items, each wrapping either
 * an analysis window or a visible-image window. Setting either window list clears both controls,
 * adds each window to both in the same order, then chooses the first. A choice made in either
 * control goes through setCurrent, which selects the same index in the other control, stores the
 * chosen window and, for an analysis window only, raises the two events. flag_selecting stops the
 * change events that setCurrent itself causes from running it again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls
{
    /// <summary>
    /// Picks one of the open analysis windows (list_fAnalysis) or visible images
    /// (list_fVisualImage, initCCD): the drop-down and the thumbnail list hold the same windows
    /// in the same order, choosing in either chooses in both. The chosen window is
    /// fAnalysis_current / fVisualImage_current; choosing an analysis window raises
    /// FormAnalysisEvent and BindChartEvent (with its infrared view).
    /// </summary>
    public partial class UserC_ViewFile : UserControl
    {
        public delegate void BindChartHander(UserC_IR_SubWin UC_IR_SubWin);
        public delegate void FormAnalysisHander(FormAnalysis fAnalysis_current);

        public event BindChartHander BindChartEvent;
        public event FormAnalysisHander FormAnalysisEvent;

        public FormMain fm;

        private List<FormAnalysis> _list_fAnalysis;
        private List<FormVisualImage> _list_fVisualImage;
        private DataFileExplorer dfe = new DataFileExplorer();
        /// <summary>
        /// True while setCurrent runs, so the SelectedIndexChanged handlers it triggers return at
        /// once instead of recursing.
        /// </summary>
        private bool flag_selecting = false;

        public FormAnalysis fAnalysis_current;
        public FormVisualImage fVisualImage_current;

        public UserC_ViewFile()
        {
            InitializeComponent();
            // Points the view at its own image list, the one addItem fills, so its thumbnail
            // indices are valid.
            listView_files.LargeImageList = listView_files.largeImageList_cur;
        }

        #region 属性
        /// <summary>
        /// The caption above the drop-down.
        /// </summary>
        public string LableText
        {
            get { return label_File_L0636.Text; }
            set { label_File_L0636.Text = value; }
        }

        /// <summary>
        /// The analysis windows to choose from; setting it lists them and chooses the first.
        /// </summary>
        public List<FormAnalysis> list_fAnalysis
        {
            get { return _list_fAnalysis; }
            set
            {
                _list_fAnalysis = value;
                // A null list is stored, but the items already listed and the chosen window stay
                // as they were.
                if (value == null)
                {
                    return;
                }
                clearItems();
                foreach (FormAnalysis fAnalysis in value)
                {
                    string path = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName;
                    ListItem item = new ListItem(itemName(path, fAnalysis.Text));
                    item._fAnalysis = fAnalysis;
                    addItem(item, path);
                }
                // On an empty list selectIndex does nothing, and both current windows stay null
                // after clearItems.
                selectIndex(0);
            }
        }

        /// <summary>
        /// The visible images to choose from; setting it lists them and chooses the first.
        /// </summary>
        public List<FormVisualImage> list_fVisualImage
        {
            get { return _list_fVisualImage; }
            set
            {
                if (value != null)
                {
                    initCCD(value);
                }
                else
                {
                    _list_fVisualImage = null;
                }
            }
        }
        #endregion

        #region 功能方法
        /// <summary>
        /// Lists the visible images and chooses the first.
        /// </summary>
        public void initCCD(List<FormVisualImage> fVisualImageList)
        {
            _list_fVisualImage = fVisualImageList;
            clearItems();
            foreach (FormVisualImage fVisualImage in fVisualImageList)
            {
                string path = fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD;
                ListItem item = new ListItem(itemName(path, fVisualImage.Text));
                item.fVisualImage = fVisualImage;
                addItem(item, path);
            }
            selectIndex(0);
        }

        private static string itemName(string path, string text)
        {
            // Shows only the file name, so "d\x.irx" shows as "x.irx"; without a path the window
            // title is shown.
            return string.IsNullOrEmpty(path) ? text : Path.GetFileName(path);
        }

        private void clearItems()
        {
            comboBox_file.Items.Clear();
            listView_files.Items.Clear();
            // Both image lists are emptied so that thumbnail indices count again from 0.
            listView_files.largeImageList_cur.Images.Clear();
            listView_files.smallImageList_cur.Images.Clear();
            fAnalysis_current = null;
            fVisualImage_current = null;
        }

        /// <summary>
        /// Adds the window to the drop-down and, with the thumbnail of its file, to the list.
        /// </summary>
        private void addItem(ListItem item, string path)
        {
            comboBox_file.Items.Add(item);
            // -1 shows the item with no image; this happens when fm is unset, there is no path or
            // no thumbnail was added.
            int imageIndex = -1;
            if (!string.IsNullOrEmpty(path) && fm != null)
            {
                // Counting before and after is how the code detects an added image: 3 images
                // before and 4 after gives index 3.
                int count = listView_files.largeImageList_cur.Images.Count;
                if (fm.operateTree.getThumbnails(path, listView_files.largeImageList_cur, 1, 1, dfe) >= 0
                    && listView_files.largeImageList_cur.Images.Count > count)
                {
                    imageIndex = listView_files.largeImageList_cur.Images.Count - 1;
                }
            }
            ListViewItem lvItem = new ListViewItem(item.ToString(), imageIndex);
            lvItem.Tag = item;
            listView_files.Items.Add(lvItem);
        }

        private void selectIndex(int index)
        {
            if (index < 0 || index >= comboBox_file.Items.Count)
            {
                return;
            }
            // Setting SelectedIndex can raise the drop-down's change event, which runs setCurrent
            // as well.
            comboBox_file.SelectedIndex = index;
            // Runs even if no change event fires, for example when the index is already chosen, so
            // the current window is always set.
            setCurrent(index);
        }

        /// <summary>
        /// Chooses the window at index in both lists and tells the listeners.
        /// </summary>
        private void setCurrent(int index)
        {
            if (flag_selecting)
            {
                return;
            }
            flag_selecting = true;
            try
            {
                // Both controls are updated here; this only works because addItem keeps their item
                // orders the same.
                if (comboBox_file.SelectedIndex != index)
                {
                    comboBox_file.SelectedIndex = index;
                }
                foreach (ListViewItem lvItem in listView_files.Items)
                {
                    lvItem.Selected = lvItem.Index == index;
                }
                ListItem item = (ListItem)comboBox_file.Items[index];
                // Only one of the two fields is non-null, so a visible-image item clears
                // fAnalysis_current and raises no events.
                fVisualImage_current = item.fVisualImage;
                fAnalysis_current = item._fAnalysis;
                if (fAnalysis_current != null)
                {
                    if (FormAnalysisEvent != null)
                    {
                        FormAnalysisEvent(fAnalysis_current);
                    }
                    if (BindChartEvent != null)
                    {
                        BindChartEvent(fAnalysis_current.UC_C_subwin.UC_IR_subwin);
                    }
                }
            }
            finally
            {
                // Resets the flag even when a listener throws, so later choices still work.
                flag_selecting = false;
            }
        }
        #endregion

        #region 事件监听
        private void comboBox_file_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 after the items are cleared, and that case is skipped.
            if (comboBox_file.SelectedIndex >= 0)
            {
                setCurrent(comboBox_file.SelectedIndex);
            }
        }

        private void listView_files_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list view briefly has nothing selected while the selection changes, so only a
            // non-empty selection is passed on.
            if (listView_files.SelectedIndices.Count > 0)
            {
                setCurrent(listView_files.SelectedIndices[0]);
            }
        }
        #endregion
    }
}
