/*
 * Shows a horizontally paged strip of checkable frame thumbnails for the files listed in a
 * DataFileExplorer state object, which it shares with the open-file form, directory tree and file
 * list. The constructor links this control into the file list. Dropped paths are filtered, renamed
 * when duplicated, and turned into per-file frame counts and start offsets. Every frame number is
 * then marked selected and the first page is drawn through operateTree.filePicShow. Scrolling and
 * resizing recompute the paging and redraw. flagInitBind is raised around each redraw so only user
 * clicks change list_selectStrIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.FrameWork;

namespace MileRex.UserControls.OpenFile
{
    public class UserC_ListView_Thumbnails : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public ListView listView_thumbnails;
        public ImageList imageList_Thumbnails;
        public HScrollBar hScrollBar_work_file_picShow;

        private UserC_Tree_Directory UC_tree_dir;
        private UserC_ListView_Files UC_listView_files;
        private FormMain fm;
        private OperateTreeView operateTree;
        public DataFileExplorer dfe;
        public FormOpenFile fOpenFile;
        /// <summary>
        /// When true, getFileFrameCount counts each listed file as a single frame instead of
        /// reading its real frame count.
        /// </summary>
        public bool flag_collapsed;
        /// <summary>
        /// Running frame total across listed files; sethScrollBarInitState also reuses it for each
        /// file's own count while building offsets.
        /// </summary>
        private int frameCount;
        /// <summary>
        /// Set true only around filePicShow calls so that ItemChecked ignores check states set by
        /// code during a redraw.
        /// </summary>
        private bool flagInitBind;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组建初始化代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView_thumbnails = new System.Windows.Forms.ListView();
            this.imageList_Thumbnails = new System.Windows.Forms.ImageList(this.components);
            this.hScrollBar_work_file_picShow = new System.Windows.Forms.HScrollBar();
            this.SuspendLayout();
            // 
            // listView_thumbnails
            // 
            this.listView_thumbnails.AllowDrop = true;
            this.listView_thumbnails.CheckBoxes = true;
            this.listView_thumbnails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_thumbnails.Location = new System.Drawing.Point(0, 0);
            this.listView_thumbnails.Name = "listView_thumbnails";
            this.listView_thumbnails.Scrollable = false;
            this.listView_thumbnails.Size = new System.Drawing.Size(800, 70);
            this.listView_thumbnails.TabIndex = 0;
            this.listView_thumbnails.UseCompatibleStateImageBehavior = false;
            this.listView_thumbnails.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_thumbnails_ItemChecked);
            this.listView_thumbnails.SizeChanged += new System.EventHandler(this.listView_thumbnails_SizeChanged);
            this.listView_thumbnails.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_thumbnails_DragDrop);
            this.listView_thumbnails.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_thumbnails_DragEnter);
            // 
            // imageList_Thumbnails
            // 
            this.imageList_Thumbnails.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_Thumbnails.ImageSize = new System.Drawing.Size(80, 60);
            this.imageList_Thumbnails.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // hScrollBar_work_file_picShow
            // 
            this.hScrollBar_work_file_picShow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar_work_file_picShow.Location = new System.Drawing.Point(0, 53);
            this.hScrollBar_work_file_picShow.Name = "hScrollBar_work_file_picShow";
            this.hScrollBar_work_file_picShow.Size = new System.Drawing.Size(800, 17);
            this.hScrollBar_work_file_picShow.TabIndex = 22;
            this.hScrollBar_work_file_picShow.Visible = false;
            this.hScrollBar_work_file_picShow.ValueChanged += new System.EventHandler(this.hScrollBar_work_file_picShow_ValueChanged);
            // 
            // UserC_ListView_Thumbnails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hScrollBar_work_file_picShow);
            this.Controls.Add(this.listView_thumbnails);
            this.Name = "UserC_ListView_Thumbnails";
            this.Size = new System.Drawing.Size(800, 70);
            this.ResumeLayout(false);
        }

        #endregion 组建初始化代码

        /// <summary>
        /// Stays true until the constructor finishes, so SizeChanged raised inside
        /// InitializeComponent returns before fm and dfe are assigned.
        /// </summary>
        public bool flag_init = true;

        public ThumbnailsSelect Flag_Select = ThumbnailsSelect.All;

        public UserC_ListView_Thumbnails(FormOpenFile fOpenFile)
        {
            InitializeComponent();
            this.fOpenFile = fOpenFile;
            // Data references must be wired before flag_init is cleared, because every later
            // handler reads fm and dfe.
            this.initDataObject();
            this.initFunctionObject();
            flag_init = false;
        }

        public void initDataObject()
        {
            this.dataAssign();
        }

        public void dataAssign()
        {
            // References come from the owning form, so its fm, dfe and UC_tree_dir (with
            // UC_listView_files) must already exist.
            this.fm = fOpenFile.fm;
            this.dfe = fOpenFile.dfe;
            this.UC_tree_dir = fOpenFile.UC_tree_dir;
            this.UC_listView_files = this.UC_tree_dir.UC_listView_files;
            // Back-link so the file list can reach this thumbnail strip.
            this.UC_listView_files.UC_listView_thumbnails = this;
            this.operateTree = this.UC_tree_dir.operateTree;
            // Replaces dfe's file and selection collections with empty ones, dropping any earlier
            // list state.
            this.initDataStuct();
        }

        public void initFunctionObject()
        {
            this.initEvent();
        }

        public void initEvent()
        {
        }

        /// <summary>
        /// Recomputes how many thumbnails fit, returns to the first page and redraws the current
        /// single file in mode 1.
        /// </summary>
        private void listView_thumbnails_SizeChanged(object sender, EventArgs e)
        {
            if (flag_init)
                return;
            try
            {
                this.initReadCount();
                dfe.showLastIndex = 0;
                // Changing Value from a nonzero position raises ValueChanged, which redraws once
                // before the full redraw below.
                hScrollBar_work_file_picShow.Value = 0;
                dfe.showIndex = hScrollBar_work_file_picShow.Value;
                //无切片建文件缩略图
                hScrollBar_work_file_picShow.Maximum = fm.operateTree.getMaximum(dfe);
                flagInitBind = true;
                fm.operateTree.filePicShow((short)1, this, dfe.fileFullPath);
                flagInitBind = false;
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        //滚动条
        private void hScrollBar_work_file_picShow_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The page being left is kept in showLastIndex before the new position is stored.
                dfe.showLastIndex = dfe.showIndex;
                dfe.showIndex = hScrollBar_work_file_picShow.Value;
                flagInitBind = true;
                // Scroll redraws pass the whole file list with mode 2, whereas initial binds use
                // mode 1.
                this.fm.operateTree.filePicShow(dfe.list_fileNames, this, (short)2);
                flagInitBind = false;
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        #region 拖拽操作

        private void listView_thumbnails_DragDrop(object sender, DragEventArgs e)
        {
            // Drops are ignored unless getTabControlShownState accepts the drop point, given in
            // screen coordinates.
            if (!fm.aFunction.getTabControlShownState(e.X, e.Y, this))
            {
                return;
            }

            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // The payload is one string of '|'-separated paths, e.g. "a.irt|b.irt" gives two
                // entries.
                string[] allPath = e.Data.GetData(DataFormats.StringFormat).ToString().Split('|');
                List<string> allPathList = new List<string>();
                foreach (string str in allPath)
                {
                    allPathList.Add(str);
                }
                sethScrollBarInitState(allPathList);
            }
        }

        private void listView_thumbnails_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted here; content checks happen only on drop.
            e.Effect = DragDropEffects.Move;
        }

        public void setScrollBarState(int imageCount)
        {
            // Example: with readCnt 6, 10 frames shows the bar and 6 frames hides it.
            this.hScrollBar_work_file_picShow.Visible = imageCount > dfe.readCnt ? true : false;
        }

        public void initDataStuct()
        {
            frameCount = 0;
            dfe.list_fileNames = new List<string>();
            dfe.list_selectStrIndex = new List<string>();
            dfe.dic_fileFrameCount = new Dictionary<string, int>();
            dfe.dic_fileFrameStart = new Dictionary<string, int>();
        }

        /// <summary>
        /// Appends accepted paths to dfe.list_fileNames, recomputes totals and start offsets,
        /// selects every frame and draws the first page.
        /// </summary>
        public void sethScrollBarInitState(List<string> list_fileName)
        {
            bool flag_FromState_Visible = false;
            // Empty input clears the items and hides the bar, but totals are still recomputed for
            // files already listed.
            if (list_fileName.Count == 0)
            {
                this.listView_thumbnails.Items.Clear();
                setScrollBarState(0);
            }
            else
            {
                // Non-empty input enables the redraw even if filterFile rejects every path.
                flag_FromState_Visible = true;
            }
            string fileFullPath = "";
            ChannelMode channelMode = ChannelMode.From_New;
            foreach (string tempStrFileName in list_fileName)
            {
                fileFullPath = tempStrFileName;
                // channelMode starts as From_New and is passed by ref, so a change made by
                // filterFile carries over to the next path.
                if (fm.operateTree.filterFile(fileFullPath, ref channelMode))
                {
                    // A repeated path gets a unique name so list entries and dictionary keys stay
                    // distinct.
                    if (dfe.list_fileNames.Contains(fileFullPath))
                    {
                        fileFullPath = reNameFileName(fileFullPath);
                    }
                    dfe.list_fileNames.Add(fileFullPath);
                    flag_FromState_Visible = true;
                }
            }
            this.listView_thumbnails.Items.Clear();
            frameCount = 0;
            //选中文件框持续增加
            string strRealFileName = "";
            foreach (string strFileName in dfe.list_fileNames)
            {
                // The total uses each file's real name and ignores flag_collapsed, unlike the
                // offset loop below.
                strRealFileName = fm.operateTree.getRealFileName(strFileName);
                frameCount += FrameWork.FrameWork.GetFileFrameCount(strRealFileName);
            }
            fm.UC_tab_left.UC_file_editExplorer.UC_fileEdit.textBox_totalFrame.Text = frameCount.ToString();

            if (!flag_FromState_Visible)
                return;
            dfe.satFrameSum = 0; //初始化位于0
            int indexStart = 0;
            foreach (string strFileName in dfe.list_fileNames)
            {
                // Example: files A with 3 frames and B with 5 give starts A=0, B=3 and satFrameSum
                // 8; names already present keep their earlier start.
                if (!dfe.dic_fileFrameStart.ContainsKey(strFileName))
                {
                    dfe.dic_fileFrameStart.Add(strFileName, indexStart);
                }
                frameCount = getFileFrameCount(strFileName);
                indexStart += frameCount;
                if (!dfe.dic_fileFrameCount.ContainsKey(strFileName))
                {
                    dfe.dic_fileFrameCount.Add(strFileName, frameCount);
                }
                dfe.satFrameSum += frameCount;
            }
            setScrollBarState(dfe.satFrameSum);
            dfe.readIndex = 1;
            dfe.showLastIndex = 0;
            dfe.showIndex = 0;
            // Frame numbers 1..satFrameSum are stored as strings, e.g. "1" to "8", so every frame
            // starts selected without duplicates.
            for (int i = 1; i <= dfe.satFrameSum; i++)
            {
                if (!dfe.list_selectStrIndex.Contains(i.ToString()))
                {
                    dfe.list_selectStrIndex.Add(i.ToString());
                }
            }
            this.initReadCount();
            hScrollBar_work_file_picShow.Minimum = 0;
            hScrollBar_work_file_picShow.Maximum = fm.operateTree.getMaximum(dfe);
            hScrollBar_work_file_picShow.LargeChange = 1;
            hScrollBar_work_file_picShow.Value = 0;
            flagInitBind = true;
            fm.operateTree.filePicShow(dfe.list_fileNames, this, (short)1);  //初始化
            flagInitBind = false;
        }

        /// <summary>
        /// Example: C:\d\a.irt already listed becomes C:\d\a_split_ plus a new GUID plus .irt; an
        /// unlisted name is returned unchanged.
        /// </summary>
        public string reNameFileName(string fileName)
        {
            if (dfe.list_fileNames.Contains(fileName))
            {
                string fileRenamePrffix = "_split_" + System.Guid.NewGuid().ToString();
                int dotIndex = fileName.LastIndexOf(".");
                fileName = fileName.Substring(0, dotIndex) + fileRenamePrffix + System.IO.Path.GetExtension(fileName);
                return fileName;
            }
            return fileName;
        }

        public int getFileFrameCount(string fileName)
        {
            if (!flag_collapsed)
            {
                string fileRealFullFileName = fm.operateTree.getRealFileName(fileName);
                return FrameWork.FrameWork.GetFileFrameCount(fileRealFullFileName);
            }
            return 1;
        }

        public void initReadCount()
        {
            // Integer division by 125 pixels per thumbnail: 800 px gives 6, and widths under 125
            // give 0.
            dfe.readCnt = this.Width / (125);
        }

        #endregion 拖拽操作

        /// <summary>
        /// Resets paging to the first page for one file, but redraws and shows the bar only when
        /// the path differs from the current one.
        /// </summary>
        public void showThumbnails(string fileFullPath)
        {
            dfe.readIndex = 1;
            // The frame count is read from the given path directly, without getRealFileName.
            dfe.satFrameSum = FrameWork.FrameWork.GetFileFrameCount(fileFullPath);
            hScrollBar_work_file_picShow.Minimum = 0;
            hScrollBar_work_file_picShow.Maximum = fm.operateTree.getMaximum(dfe);
            hScrollBar_work_file_picShow.LargeChange = 1;
            hScrollBar_work_file_picShow.Value = 0;
            dfe.showLastIndex = 0;
            dfe.showIndex = 0;
            if (dfe.fileFullPath != fileFullPath)
            {
                if (!hScrollBar_work_file_picShow.Visible)
                    hScrollBar_work_file_picShow.Visible = true;
                dfe.fileFullPath = fileFullPath;
                flagInitBind = true;
                fm.operateTree.filePicShow((short)1, this, dfe.fileFullPath);  //初始化
                flagInitBind = false;
            }
        }

        #region 小图集合选中

        /// <summary>
        /// The item's text serves as the frame-number key: checking adds it to list_selectStrIndex
        /// and unchecking removes it.
        /// </summary>
        private void listView_thumbnails_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (flagInitBind)
                return;
            string tag = listView_thumbnails.Items[e.Item.Index].Text;
            bool state = listView_thumbnails.Items[e.Item.Index].Checked;
            if (state)
            {
                if (!dfe.list_selectStrIndex.Contains(tag))
                {
                    dfe.list_selectStrIndex.Add(tag);
                }
            }
            else
            {
                if (dfe.list_selectStrIndex.Contains(tag))
                {
                    dfe.list_selectStrIndex.Remove(tag);
                }
            }
        }

        public void checkListViewItemSelectStatus(ListViewItem LiItem, ThumbnailsSelect selectIdx)
        {
        }

        #endregion 小图集合选中
    }
}
