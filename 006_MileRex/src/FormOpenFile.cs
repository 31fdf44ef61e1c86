/*
 * Builds a file-opening window whose controls and layout depend on an OpenfileState. The
 * constructor calls initDataObject, which creates the DataFileExplorer, the directory tree, the
 * file list and the controls for that state. It then calls initEvent, whose setLocation places
 * those controls and subscribes to the explorer's show-settings event. In the All state a four-row
 * table holds the title, the split view, the settings and the open-file rows, and setFormState and
 * FormFileSearch later resize or swap those rows. A one-shot timer selects the saved directory
 * after startup, and closing the form writes the splitter width and selected path back to the
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using System.Drawing.Imaging;
using MileRex.Data;
using MileRex.UserControls;
using MileRex.UserControls.OpenFile;

namespace MileRex
{
    /// <summary>
    /// 列表打开文件
    /// </summary>
    public partial class FormOpenFile : Form
    {
        /// <summary>
        /// Comes from the designer. Panel1 holds the directory tree or the search view, and Panel2
        /// holds splitContainer_set. In the All state it fills row 1 of the table.
        /// </summary>
        public SplitContainer splitContainer_openFile;
        /// <summary>
        /// Has a 500 ms interval from the designer. It is enabled only in the All state and
        /// switches itself off on its first tick.
        /// </summary>
        private Timer timer_defautSelect;
        public FormMain fm;
        public UserC_Tree_Directory UC_tree_dir;
        public UserC_ListView_Files UC_listView_files;
        public UserC_Open_Files UC_open_files;
        public UserC_Open_Title UC_open_title;
        public UserC_OpenDefualtSetting UC_openDefualtSet;
        public UserC_File_Search UC_File_serach;

        public TableLayoutPanel tableLayoutPanelContainer;
        public SplitContainer splitContainer_set;
        /// <summary>
        /// Used as the splitter distance when the settings panel is shown, and as the amount added
        /// to or taken from the left panel width in dfe_ShowSetCheaked.
        /// </summary>
        public static int SplitContainerSetWidth = 230;
        /// <summary>
        /// Together with SplitContainerSetHeight, gives the size applied to the settings control on
        /// every show-settings toggle.
        /// </summary>
        public static int SplitContainerAddWidth = 210;
        public static int SplitContainerListViewInitWidth = 186;
        public static int SplitContainerMargin = 10;
        public static int SplitContainerSetHeight = 1115;
        public DataFileExplorer dfe;

        /// <summary>
        /// Height of the settings row, recorded only in the All state. setFormState(true) and
        /// FormFileSearch restore this value; in other states it stays 0.
        /// </summary>
        private int hidenHeight;

        public OpenfileState openfileState;
        /// <summary>
        /// Padding put around the settings control when setLocation lays out the All state.
        /// </summary>
        private int margin = 2;
        /// <summary>
        /// Chooses which branch of FormFileSearch runs; each call flips it.
        /// </summary>
        private bool flag_FileSearch = false;

        public List<Form> list_deriveform = new List<Form>();

        /// <summary>
        /// initDataObject must run before initFunctionObject, because setLocation places the
        /// controls that initDataObject creates.
        /// </summary>
        public FormOpenFile(FormMain fm, OpenfileState openfileState)
        {
            InitializeComponent();
            this.fm = fm;
            this.openfileState = openfileState;
            this.initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        #region 初始化  OK
        /// <summary>
        /// 初始化集合类
        /// </summary>
        public void initDataObject()
        {
            this.dfe = new DataFileExplorer();
            this.UC_listView_files = new UserC_ListView_Files(this);
            this.UC_tree_dir = new UserC_Tree_Directory(this);
            this.tableLayoutPanelContainer = new TableLayoutPanel();
            this.tableLayoutPanelContainer.Parent = this;
            this.tableLayoutPanelContainer.Dock = DockStyle.Fill;
            // The border size of this form, added to the computed height in the All state.
            Size size_border = fm.aFunction.getFormBorderData(this);
  
            // Creates the shared open-window data on the first use, so later code finds an object
            // there.
            if (fm.dfm.dataOpenWindow == null)
            {
                fm.dfm.dataOpenWindow = new DataOpenWindow();
            }
            // Only the controls for the chosen state are created and the rest stay null; for
            // example, UC_open_files exists only in All and OnlyExist_Open.
            switch (this.openfileState)
            {
                case OpenfileState.All:
                    this.UC_open_files = new UserC_Open_Files(this);
                    this.UC_open_title = new UserC_Open_Title(this);
                    this.UC_openDefualtSet = new UserC_OpenDefualtSetting(fm, Direction.Horizontal);
                    hidenHeight = this.UC_openDefualtSet.Height;
                    this.tableLayoutPanelContainer.ColumnCount =1;
                    this.tableLayoutPanelContainer.RowCount = 4;
                    this.tableLayoutPanelContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,100F));
                    // Rows in order: the title at its own height, the split view taking the
                    // leftover space, the settings row at a fixed height, and the open-file row at
                    // a fixed height.
                    this.tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.Absolute,this.UC_open_title.Height));
                    this.tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                    this.tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, this.UC_openDefualtSet.Height)); 
                    this.tableLayoutPanelContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, this.UC_open_files.Height)); 
                    // Restores the splitter width that FormOpenFile_FormClosed saved.
                    this.splitContainer_openFile.SplitterDistance = Properties.Settings.Default.open_FileExplorerWidth;
                    int clientHeight = this.UC_openDefualtSet.Height;
                    // In the STD edition only half the settings height is counted toward the form
                    // height; setLocation then sets that row to 0.
                    if (fm.dfm.SystemEdition == SystemEdition.STD)
                    {
                        clientHeight = Convert.ToInt32(clientHeight / 2);
                    }
                    // For example, title 40, open files 60, settings 200, the designer's split
                    // height 350 and border 30 give 680; in STD the settings count as 100, giving
                    // 580.
                    this.Height = this.UC_open_files.Height + this.UC_open_title.Height + clientHeight + this.splitContainer_openFile.Height + size_border.Height;
                    int offSetHeight = 0;
                    Rectangle r = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
                    // The first check compares the working area only with the split container.
                    // With a working area of 300 and a split height of 350 the offset is -50, so
                    // both the split and the form shrink by 50.
                    offSetHeight = r.Height - this.splitContainer_openFile.Height;
                    if (offSetHeight < 0)//比较屏幕高度和当前高度，设置固定高度
                    {
                        this.splitContainer_openFile.Height += offSetHeight;
                        this.Height += offSetHeight;
                    }
                    // The second check shrinks both by however much the whole form exceeds the
                    // working area. For example, a height of 900 against 860 removes 40 from each.
                    offSetHeight = this.Height - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height; 
                    if (offSetHeight > 0) //加入最大宽度
                    {
                        this.splitContainer_openFile.Height -= offSetHeight;
                        this.Height -= offSetHeight;
                    }
                    this.dfe.flag_showSet = false;
                    this.timer_defautSelect.Enabled = true;
                    break;
                case OpenfileState.OnlyExist_Open:
                    this.UC_open_files = new UserC_Open_Files(this);
                    break;
                case OpenfileState.OnlyExist_Title:
                    this.UC_open_title = new UserC_Open_Title(this);
                    break;
                case OpenfileState.Only_View:
                    this.UC_openDefualtSet = new UserC_OpenDefualtSetting(fm, Direction.Vertical);
                    this.UC_File_serach = new UserC_File_Search(this);
                    break;
                case OpenfileState.FileSearch:
                    this.UC_File_serach = new UserC_File_Search(this);
                    this.dfe.flag_showSet = false;
                    break;
            }
            this.dataAssign();
        }
        public void dataAssign()
        {
        }
        #endregion 

        #region 功能初始化
        public void initFunctionObject()
        {
            this.initEvent();
        }

        #region 绑定事件
        public void initEvent()
        {
            // Controls are placed before the handler is attached.
            this.setLocation();
            // When the explorer raises this event, the settings panel is shown or collapsed and
            // the left panel of the main form is resized.
            this.dfe.ShowSetCheaked += new MileRex.Data.DataFileExplorer.ShowSetValueCheaked(dfe_ShowSetCheaked);
        }
        #endregion

        public void setLocation()
        {
            Size size_border = fm.aFunction.getFormBorderData(this);
            // A new inner split is created here. Its Panel1 carries the settings control in
            // Only_View, and its Panel2 carries the file list; it ends up nested in Panel2 of
            // splitContainer_openFile.
            splitContainer_set = new SplitContainer();
             switch(this.openfileState)
             {
                 case OpenfileState.All:             
                     {
                         // Puts each control into its table cell, column 0 and rows 0 to 3, and
                         // docks it to fill that cell.
                         this.tableLayoutPanelContainer.Controls.Add(this.UC_open_title, 0, 0);
                         this.UC_open_title.Dock = DockStyle.Fill;
                         this.UC_open_title.Margin = new Padding(0, 0, 0, 0);
                         this.tableLayoutPanelContainer.Controls.Add(this.splitContainer_openFile, 0, 1);
                        
                         this.splitContainer_openFile.Dock = DockStyle.Fill;
                         this.splitContainer_openFile.Margin = new Padding(0, 0, 0, 0);
                         this.tableLayoutPanelContainer.Controls.Add(this.UC_openDefualtSet, 0, 2);
                         this.UC_openDefualtSet.Dock = DockStyle.Fill;
                         this.UC_openDefualtSet.Margin = new Padding(this.margin);
                         if (fm.dfm.SystemEdition == SystemEdition.STD)
                         {
                             // The STD edition hides the settings row by giving it zero height.
                             this.tableLayoutPanelContainer.RowStyles[2].Height = 0;
                         }
                         this.tableLayoutPanelContainer.Controls.Add(this.UC_open_files, 0, 3);
                         this.UC_open_files.Dock = DockStyle.Fill;
                         this.UC_open_files.Margin = new Padding(0, 0, 0, 0);
                         // The form width is the border plus the width of the settings control.
                         this.Width = size_border.Width + this.UC_openDefualtSet.Width; 
                     }
                     break;
                 case OpenfileState.OnlyExist_Open:    
                     {
                         this.UC_open_files.Dock = DockStyle.Bottom;
                         this.UC_open_files.Parent = this;
                     }
                     break;
                 case OpenfileState.OnlyExist_Title:
                     {
                         this.UC_open_title.Dock = DockStyle.Top;
                         this.UC_open_title.Parent = this;
                     }
                     break;

                 case OpenfileState.Only_View:   
                     {
                         // Docking is cleared so the control keeps its own size inside the inner
                         // panel; the search view created for this state stays hidden.
                         this.UC_openDefualtSet.Dock = DockStyle.None;
                         this.splitContainer_set.Panel1.Controls.Add(this.UC_openDefualtSet);
                         if (UC_File_serach!=null)
                         {
                             UC_File_serach.Visible = false;
                         }  
                     }
                     break;
                 case OpenfileState.FileSearch:
                     {
                         // In search mode the search view takes Panel1 and the tree is hidden,
                         // although the tree is still added below.
                         this.splitContainer_openFile.Height = this.UC_File_serach.Height;
                         this.UC_File_serach.Parent = this.splitContainer_openFile.Panel1;
                         this.UC_File_serach.Dock = DockStyle.Fill;
                         if (this.UC_tree_dir!=null)
                         {
                             this.UC_tree_dir.Visible = false;
                         }
                     }
                         break;
             }
             // The tree goes into Panel1 whatever the state; in FileSearch it was hidden above, so
             // only the search view shows.
             if (this.UC_tree_dir!=null)
             {
                 this.splitContainer_openFile.Panel1.Controls.Add(this.UC_tree_dir);
             }
            this.splitContainer_set.Panel2.Controls.Add(this.UC_listView_files);
            this.splitContainer_set.Panel1.AutoScroll = true;
            this.splitContainer_set.Dock = DockStyle.Fill;
            this.splitContainer_set.IsSplitterFixed = true;
            this.splitContainer_set.FixedPanel = FixedPanel.Panel1;
            this.splitContainer_openFile.Panel2.Controls.Add(this.splitContainer_set); 
            // All and FileSearch have already cleared flag_showSet, so those states start with
            // Panel1 collapsed. Other states show it at SplitContainerSetWidth only when the
            // explorer's flag is true.
            if (this.dfe.flag_showSet)
            {
                this.splitContainer_set.Panel1Collapsed = false;
                this.splitContainer_set.SplitterDistance = FormOpenFile.SplitContainerSetWidth;
            }
            else
            {
                this.splitContainer_set.Panel1Collapsed = true; 
            } 
        }

        #endregion

        #region 增加窗体关闭响应

        /// <summary>
        /// 是否添加窗体到集合中
        /// </summary>
        /// <param name="f"></param>
        /// <param name="edit"></param>
        public void manageDeriveForm(Form f, Edit edit)
        {
            // Add skips a form already in the list. Delete removes one matching entry and does
            // nothing when the form is absent.
            switch (edit)
            {
                case Edit.Add: 
                    if (!this.list_deriveform.Contains(f))
                    {
                        this.list_deriveform.Add(f);
                    }
                    break;
                case Edit.Delete:
                    this.list_deriveform.Remove(f);
                    break;
            }
        }

        /// <summary>
        /// 激活子窗体
        /// </summary>
        public void activedDeriveForm()
        {
            // Activates the registered forms in list order and skips null entries, so the last
            // form in the list ends up active.
            foreach (Form f in this.list_deriveform)
            {
                if (f != null)
                {
                    f.Activate();
                }
            }
        }
        #endregion

        /// <summary>
        /// A failure in the base call is swallowed. If no handle exists afterwards, RecreateHandle
        /// makes a second attempt.
        /// </summary>
        protected override void CreateHandle() 
        { 
            if (!IsHandleCreated) 
            { 
                try { base.CreateHandle(); } 
                catch { } //为了处理mscorlib.dll在Vista下得异常所以加入该try
                finally 
                {  
                    if (!IsHandleCreated) { RecreateHandle(); }
                } 
            } 
        }

        /// <summary>
        /// Needs the All layout, the only state that adds row styles to the table. true restores
        /// the saved settings height and false collapses the row to 0.
        /// </summary>
        public void setFormState(bool showflag)
        {
            this.tableLayoutPanelContainer.RowStyles[2].Height = showflag?hidenHeight:0;
        }

        private void FormOpenFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The splitter width is saved only in All, the only state that restores it in
            // initDataObject.
            if (this.openfileState == OpenfileState.All)
            {
                Properties.Settings.Default.open_FileExplorerWidth = this.splitContainer_openFile.SplitterDistance;
            }
            // The full path of the selected node is stored so the startup timer can select it
            // again next time.
            if (this.UC_tree_dir.treeView_Directory.SelectedNode != null)
            {
                Properties.Settings.Default.open_fullPath = this.UC_tree_dir.treeView_Directory.SelectedNode.FullPath;
            }  
        }
       

        /// <summary>
        /// The first call swaps the directory tree for a new search view, hides the settings row
        /// and fixes the height at 654. The next call hides the search view, restores the tree and,
        /// outside STD, the settings row, and puts the controls back into their table cells.
        /// </summary>
        public void FormFileSearch()
        {
            if (!flag_FileSearch)
            {
                // A new search view is created each time search mode is entered; its copied bounds
                // are then overridden by Fill docking.
                this.UC_File_serach = new UserC_File_Search(this);
                this.UC_tree_dir.Visible = false;
               
                this.UC_File_serach.Size = this.UC_tree_dir.Size;
                this.UC_File_serach.Location = this.UC_tree_dir.Location;
                // The hide picture box is hidden during search; on return it shows again only
                // outside the STD edition.
                this.UC_open_files.pictureBox_Hide.Visible = false;
                this.splitContainer_openFile.Panel1.Controls.Add(this.UC_File_serach);
                this.splitContainer_openFile.Dock = DockStyle.Fill;
                this.tableLayoutPanelContainer.RowStyles[2].Height = 0;
                this.splitContainer_openFile.Height = this.UC_File_serach.Height;
                this.UC_File_serach.Parent = this.splitContainer_openFile.Panel1;
                this.UC_File_serach.Dock = DockStyle.Fill; 
                this.Height = 654;
                this.flag_FileSearch = true;
            }
            else
            {
                this.UC_open_files.pictureBox_Hide.Visible = fm.dfm.SystemEdition != SystemEdition.STD;
                this.UC_File_serach.Visible = false;
                this.UC_tree_dir.Visible = true;
                this.tableLayoutPanelContainer.RowStyles[2].Height = fm.dfm.SystemEdition == SystemEdition.STD ? 0 : this.hidenHeight;
                // Adding the controls again with cell coordinates puts each one back in its
                // original row.
                this.tableLayoutPanelContainer.Controls.Add(this.UC_open_title, 0, 0);
                this.UC_open_title.Dock = DockStyle.Fill;
                this.UC_open_title.Margin = new Padding(0, 0, 0, 0);
                this.tableLayoutPanelContainer.Controls.Add(this.splitContainer_openFile, 0, 1);

                this.splitContainer_openFile.Dock = DockStyle.Fill;
                this.splitContainer_openFile.Margin = new Padding(0, 0, 0, 0);
                this.tableLayoutPanelContainer.Controls.Add(this.UC_openDefualtSet, 0, 2);
                this.UC_openDefualtSet.Dock = DockStyle.Fill;
                this.UC_openDefualtSet.Margin = new Padding(0, 0, 0, 0);
                this.tableLayoutPanelContainer.Controls.Add(this.UC_open_files, 0, 3);
                this.UC_open_files.Dock = DockStyle.Fill;
                this.UC_open_files.Margin = new Padding(0, 0, 0, 0);
                this.flag_FileSearch = false;
            }
        }

        /// <summary>
        /// 是否显示文件浏览
        /// </summary>
        /// <param name="flag_showSet"></param>
        private void dfe_ShowSetCheaked(bool flag_showSet)
        {
            // Showing the panel widens the tab pages of both the batch report and the file
            // explorer by SplitContainerSetWidth, and hiding it narrows them by the same amount.
            // For example, 186 becomes 416 and then 186 again. The left panel follows the current
            // tab page.
            if (flag_showSet)
            {
                this.splitContainer_set.Panel1Collapsed = false;
                this.splitContainer_set.SplitterDistance = FormOpenFile.SplitContainerSetWidth; 
                if (fm.UC_tab_left != null)
                {
                    fm.UC_tab_left.tp_BatchReport.p_width = fm.UC_tab_left.tp_FileExplorer.p_width = fm.UC_tab_left.tp_FileExplorer.p_width + FormOpenFile.SplitContainerSetWidth;
                    fm.panel_Left.Width = fm.UC_tab_left.curTabPage.p_width;
                }
            }
            else
            {
                this.splitContainer_set.Panel1Collapsed = true;
                if (fm.UC_tab_left != null)
                {
                    fm.UC_tab_left.tp_BatchReport.p_width = fm.UC_tab_left.tp_FileExplorer.p_width = fm.UC_tab_left.tp_FileExplorer.p_width - FormOpenFile.SplitContainerSetWidth;
                    fm.panel_Left.Width = fm.UC_tab_left.curTabPage.p_width;
                }
            }

            // The settings control is resized to 210x1115 on every toggle.
            this.UC_openDefualtSet.Size = new Size(FormOpenFile.SplitContainerAddWidth , FormOpenFile.SplitContainerSetHeight);
            
            // The settings control is disabled whenever setEdition.IsTest("openFile_Set", false)
            // returns true.
            this.UC_openDefualtSet.Enabled = !this.fm.setEdition.IsTest("openFile_Set", false);
        }

        private void timer_defautSelect_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first, so the selection runs only once.
            this.timer_defautSelect.Enabled = false;
            // The tree node is chosen from the path that getInitPath derives from the saved
            // open_fullPath.
            string s_path = this.fm.aFunction.getInitPath(Properties.Settings.Default.open_fullPath);
            
            fm.operateTree.selectNode(UC_tree_dir.treeView_Directory, s_path);
        }
    }
}
