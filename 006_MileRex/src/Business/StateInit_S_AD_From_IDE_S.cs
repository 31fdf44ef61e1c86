/*
 * Lays out the analysis window for one infrared subwindow shown as a pseudo-colour image, in one
 * of five arrangements chosen by ViewArrange. The constructor reaches the analysis form and main
 * form through the container subwindow, builds a new palette scale and Details list, and parents
 * the container to the analysis form. Each arrangement is applied in two steps. setViewArrange
 * builds a fresh TableLayoutPanel with its column and row styles. setFormState then sizes the
 * container from that panel's counts and places the image, palette and blank area into its cells
 * through the main form's helper. resettingFormState runs both steps, initFormState runs only the
 * second, and disposeData releases the controls and clears the references.
 */
using MileRex.UserControls.UserC_Channel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Business
{
    /// <summary>
    /// 四通道窗体状态类：AD伪彩图
    /// 
    /// 从IDE传输四通道伪彩图，完成窗体初始化
    /// 进行控件和数据的初始化，处理控件的事件函数
    /// </summary>
    class StateInit_S_AD_From_IDE_S : Stategy_FormStateInit
    {
        /// <summary>
        /// Main form reached through fAnalysis.fm; only its initFormFun helpers are used here.
        /// </summary>
        private FormMain fm;
        private FormAnalysis fAnalysis;
        private UserC_Container_SubWin UC_C_subwin;
        private UserC_IR_SubWin UC_IR_subwin;
        private UserC_ListView_Details UC_listView_Details;

        private Button btn_Null;
        /// <summary>
        /// Padding added on each side of a cell in the size sums; it is only read in this class, so
        /// it stays at 0 and adds nothing to them.
        /// </summary>
        private int margin;
        /// <summary>
        /// Size returned by initUC_ListView_DetailsState on each form-state pass; only its Width
        /// enters the extra-width sum.
        /// </summary>
        private Size size_listView_Details;
        /// <summary>
        /// Extra space beyond the image, recomputed on each form-state pass and copied into
        /// fAnalysis.compomentSize.
        /// </summary>
        private int width, height;

        /// <summary>
        /// fAnalysis and fm must be resolved before initUserControl, which passes the container and
        /// analysis form to the new controls.
        /// </summary>
        public StateInit_S_AD_From_IDE_S(UserC_Container_SubWin UC_C_subwin)
        {
            this.UC_C_subwin = UC_C_subwin;
            this.fAnalysis = this.UC_C_subwin.fAnalysis;
            this.fm = this.fAnalysis.fm;

            initUserControl();

            // The container sits on the analysis form until a form-state pass reparents it through
            // initParentContainerState.
            this.UC_C_subwin.Parent = this.fAnalysis;
        }

        public void initUserControl()
        {
            // The image subwindow already belongs to the container; only the reference is cached.
            this.UC_IR_subwin = this.UC_C_subwin.UC_IR_subwin;

            // Replaces any palette scale the container held; the layout methods read this
            // control's Width for the palette column.
            this.UC_C_subwin.UC_PS_fAnalysis = new UserC_PalleteScale_fAnalysis(this.UC_C_subwin);
            // One new list is stored both on the analysis form and in this state, so the layout
            // methods and disposeData reach the same instance.
            this.fAnalysis.UC_listView_details = this.UC_listView_Details = new UserC_ListView_Details(this.fAnalysis);

            this.UC_C_subwin.Location = new Point(0, 0);
        }

        /// <summary>
        /// 属性视图-单行布局
        /// 左：红外图像、伪彩色条
        /// 右：Details列表
        /// </summary>
        public void initTableLayoutPanelOrgin()
        {
            // Starts from a fresh 4-column panel, so the styles below are added to empty
            // collections.
            setTableLayoutPanelVisable(ViewArrange.Orgin);

            this.fAnalysis.tableLayoutPanel.RowCount = 1;

            // Columns 0 and 1 start as equal percent shares; columns 2 and 3 are fixed at the
            // palette and Details list widths plus a margin on each side.
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * 2));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.fAnalysis.UC_listView_details.Width + this.margin * 2));

            this.fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            // Zeroing column 0's percent gives all leftover width to column 1, where the image
            // goes; e.g. a 900 px panel with a 60 px palette and a 200 px list leaves column 1
            // with 640 px.
            this.fAnalysis.tableLayoutPanel.ColumnStyles[0].Width = 0;
        }

        /// <summary>
        /// 属性视图-单行布局，空白区域在左，红外图像在右
        /// </summary>
        public void initTableLayoutPanelLeftRight()
        {
            setTableLayoutPanelVisable(ViewArrange.LeftRight);

            this.fAnalysis.tableLayoutPanel.RowCount = 1;

            // The blank area in column 0 and the image in column 1 split the leftover width
            // equally; palette and list keep fixed columns.
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * 2));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.fAnalysis.UC_listView_details.Width + this.margin * 2));
            this.fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        }

        /// <summary>
        /// 属性视图-单行布局，红外图像在左，空白区域在右
        /// </summary>
        public void initTableLayoutPanelRightLeft()
        {
            setTableLayoutPanelVisable(ViewArrange.RightLeft);

            this.fAnalysis.tableLayoutPanel.RowCount = 1;

            // The column order differs from the other layouts: image in column 0 at 50 percent,
            // palette in fixed column 1, a zero-width column 2, and the blank area in column 3 at
            // 50 percent.
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * 2));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));

            this.fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            this.UC_C_subwin.UC_PS_fAnalysis.setShowDetails(false);
        }

        /// <summary>
        /// 属性视图-两行布局
        /// 红外图像在上，空白区域在下
        /// </summary>
        public void initTableLayoutPanelTopBottom()
        {
            setTableLayoutPanelVisable(ViewArrange.TopBottom);

            // Two equal rows: one for the image and one for the blank area.
            this.fAnalysis.tableLayoutPanel.RowCount = 2;

            // Column 0 is a zero-width absolute column, so the image sits in column 1, which takes
            // all leftover width as the only percent column.
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0));

            this.fAnalysis.tableLayoutPanel.ColumnStyles[0].Width = 0;

            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * 2));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.fAnalysis.UC_listView_details.Width + this.margin * 2));

            this.fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            this.fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));

            this.UC_C_subwin.UC_PS_fAnalysis.setShowDetails(false);
        }

        /// <summary>
        /// 属性视图-两行布局
        /// 空白区域在上，红外图像在下
        /// </summary>
        public void initTableLayoutPanelBottomTop()
        {
            // Same column and row scheme as TopBottom; only the cells chosen in
            // initFormStateBottomTop differ, putting the image in the lower row.
            setTableLayoutPanelVisable(ViewArrange.BottomTop);

            this.fAnalysis.tableLayoutPanel.RowCount = 2;

            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0));

            this.fAnalysis.tableLayoutPanel.ColumnStyles[0].Width = 0;

            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * 2));
            this.fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, this.fAnalysis.UC_listView_details.Width + this.margin * 2));

            this.fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            this.fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50));

            this.UC_C_subwin.UC_PS_fAnalysis.setShowDetails(false);
        }

        /// <summary>
        /// 初始化窗体大小、位置
        /// 元件放置
        /// </summary>
        public void initFormStateOrgin()
        {
            // Orgin is the only arrangement that passes the image's own flag_showDetails; the
            // other four pass false.
            this.size_listView_Details = this.fm.initFormFun.initUC_ListView_DetailsState(this.fAnalysis, this.UC_IR_subwin.dcl.flag_showDetails);

            // ColumnCount is 4 from setTableLayoutPanelVisable, so this is list width + palette
            // width + 8 margins; e.g. 200 + 60 + 8·0 = 260.
            this.width = size_listView_Details.Width + this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * this.fAnalysis.tableLayoutPanel.ColumnCount * 2;
            // One row gives two margins of height, which is 0 while margin is 0.
            this.height = this.margin * this.fAnalysis.tableLayoutPanel.RowCount * 2;
            this.fAnalysis.compomentSize = new Size(this.width, this.height);

            // The container is the image plus the extra space; e.g. a 320x240 image with 260 px
            // extra width and 0 extra height gives 580x240.
            this.UC_C_subwin.Width = this.UC_IR_subwin.Width + this.fAnalysis.compomentSize.Width;
            this.UC_C_subwin.Height = this.UC_IR_subwin.Height + this.fAnalysis.compomentSize.Height;

            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_IR_subwin, new Point(1, 0));         //红外图像放置
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_PS_fAnalysis, new Point(2, 0));      //伪彩色条放置
            this.fm.initFormFun.initTableLayOutState(this.fAnalysis, this.UC_IR_subwin.dcl.flag_showDetails);

            // The container was detached in setTableLayoutPanelVisable; this reattaches it to the
            // parent the helper returns.
            this.UC_C_subwin.Parent = this.fm.initFormFun.initParentContainerState(this.fAnalysis);

            this.UC_IR_subwin.Location = new Point(0, 0);

            // Turns the Details display back on after an earlier non-Orgin arrangement switched it
            // off.
            this.UC_C_subwin.UC_PS_fAnalysis.setShowDetails(true);
        }

        /// <summary>
        /// 初始化窗体大小、位置
        /// 元件放置
        /// </summary>
        public void initFormStateLeftRight()
        {
            this.size_listView_Details = this.fm.initFormFun.initUC_ListView_DetailsState(this.fAnalysis, false);

            this.width = size_listView_Details.Width + this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * this.fAnalysis.tableLayoutPanel.ColumnCount * 2;
            this.height = this.margin * this.fAnalysis.tableLayoutPanel.RowCount * 2;
            this.fAnalysis.compomentSize = new Size(this.width, this.height);

            // Twice the image width leaves room for the blank area beside it; e.g. a 320 px image
            // and 260 px extra gives 900 px.
            this.UC_C_subwin.Width = this.UC_IR_subwin.Width * 2 + this.fAnalysis.compomentSize.Width;
            this.UC_C_subwin.Height = this.UC_IR_subwin.Height + this.fAnalysis.compomentSize.Height;

            // The blank panel must exist before it is placed in column 0 below.
            initUC_Blank(this.UC_IR_subwin, ViewArrange.LeftRight);
            this.UC_C_subwin.UC_PS_fAnalysis.setShowDetails(false);

            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_blank, new Point(0, 0));   //图像显示空白区域

            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_IR_subwin, new Point(1, 0));         //红外图像放置
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_PS_fAnalysis, new Point(2, 0));      //伪彩色条放置
            this.fm.initFormFun.initTableLayOutState(this.fAnalysis, false);

            this.UC_C_subwin.Parent = this.fm.initFormFun.initParentContainerState(this.fAnalysis);

            this.UC_IR_subwin.Location = new Point(0, 0);
        }

        /// <summary>
        /// 初始化窗体大小、位置
        /// 元件放置
        /// </summary>
        public void initFormStateRightLeft()
        {
            this.size_listView_Details = this.fm.initFormFun.initUC_ListView_DetailsState(this.fAnalysis, false);

            this.width = size_listView_Details.Width + this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * this.fAnalysis.tableLayoutPanel.ColumnCount * 2;
            this.height = this.margin * this.fAnalysis.tableLayoutPanel.RowCount * 2;
            this.fAnalysis.compomentSize = new Size(this.width, this.height);

            // Same doubled width as LeftRight, since the blank area again shares the row with the
            // image.
            this.UC_C_subwin.Width = this.UC_IR_subwin.Width * 2 + this.fAnalysis.compomentSize.Width;
            this.UC_C_subwin.Height = this.UC_IR_subwin.Height + this.fAnalysis.compomentSize.Height;

            // initUC_Blank must run before UC_blank is placed in column 3 below.
            initUC_Blank(this.UC_IR_subwin, ViewArrange.RightLeft);

            // Image and palette take the first two columns so the blank area can follow on the
            // right.
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_IR_subwin, new Point(0, 0));         //红外图像放置
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_PS_fAnalysis, new Point(1, 0));      //伪彩色条放置
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_blank, new Point(3, 0));      //图像显示空白区域
            this.fm.initFormFun.initTableLayOutState(this.fAnalysis, false);

            this.UC_C_subwin.Parent = this.fm.initFormFun.initParentContainerState(this.fAnalysis);

            this.UC_IR_subwin.Location = new Point(0, 0);
        }

        /// <summary>
        /// Creates the blank panel once per container and reuses it across arrangement changes,
        /// only moving its inner panel through changePanleLocation; the WhiteSmoke background is
        /// set with that first creation.
        /// </summary>
        public void initUC_Blank(UserC_IR_SubWin UC_IR_subwin, ViewArrange viewArrange)
        {
            if (this.UC_C_subwin.UC_blank == null)
            {
                this.UC_C_subwin.UC_blank = new UserC_Blank(UC_IR_subwin);
                this.UC_C_subwin.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            this.UC_C_subwin.UC_blank.changePanleLocation(viewArrange);
        }

        /// <summary>
        /// 初始化窗体大小、位置
        /// 元件放置
        /// </summary>
        public void initFormStateTopBottom()
        {
            this.size_listView_Details = this.fm.initFormFun.initUC_ListView_DetailsState(this.fAnalysis, false);
            this.width = size_listView_Details.Width + this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * this.fAnalysis.tableLayoutPanel.ColumnCount * 2;
            this.height = this.margin * this.fAnalysis.tableLayoutPanel.RowCount * 2;
            this.fAnalysis.compomentSize = new Size(this.width, this.height);

            this.UC_C_subwin.Width = this.UC_IR_subwin.Width + this.fAnalysis.compomentSize.Width;
            // Twice the image height leaves room for the blank row; e.g. a 240 px image gives 480
            // px plus the extra height.
            this.UC_C_subwin.Height = this.UC_IR_subwin.Height * 2 + this.fAnalysis.compomentSize.Height;

            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_IR_subwin, new Point(1, 0));         //红外图像放置
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_PS_fAnalysis, new Point(2, 0));      //伪彩色条放置
            this.fm.initFormFun.initTableLayOutState(this.fAnalysis, false);

            //绘制空白区域
            initUC_Blank(this.UC_IR_subwin, ViewArrange.TopBottom);
            // The blank area goes in the image's column but in the second row.
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_blank, new Point(1, 1));   //图像显示空白区域

            this.UC_C_subwin.Parent = this.fm.initFormFun.initParentContainerState(this.fAnalysis);

            this.UC_IR_subwin.Location = new Point(0, 0);
        }

        /// <summary>
        /// 初始化窗体大小、位置
        /// 元件放置
        /// </summary>
        public void initFormStateBottomTop()
        {
            this.size_listView_Details = this.fm.initFormFun.initUC_ListView_DetailsState(this.fAnalysis, false);
            this.width = size_listView_Details.Width + this.UC_C_subwin.UC_PS_fAnalysis.Width + this.margin * this.fAnalysis.tableLayoutPanel.ColumnCount * 2;
            this.height = this.margin * this.fAnalysis.tableLayoutPanel.RowCount * 2;
            this.fAnalysis.compomentSize = new Size(this.width, this.height);

            this.UC_C_subwin.Width = this.UC_IR_subwin.Width + this.fAnalysis.compomentSize.Width;
            // Same doubled height as TopBottom, since the blank area again shares the column with
            // the image.
            this.UC_C_subwin.Height = this.UC_IR_subwin.Height * 2 + this.fAnalysis.compomentSize.Height;

            // Image and palette move to row 1 and the blank area takes row 0, the reverse of
            // TopBottom.
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_IR_subwin, new Point(1, 1));         //红外图像放置
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_PS_fAnalysis, new Point(2, 1));      //伪彩色条放置
            this.fm.initFormFun.initTableLayOutState(this.fAnalysis, false);

            //绘制空白区域
            initUC_Blank(this.UC_IR_subwin, ViewArrange.BottomTop);
            this.fm.initFormFun.tableLayOutAddControl(this.fAnalysis.tableLayoutPanel, this.UC_C_subwin.UC_blank, new Point(1, 0));   //图像显示空白区域

            this.UC_C_subwin.Parent = this.fm.initFormFun.initParentContainerState(this.fAnalysis);

            this.UC_IR_subwin.Location = new Point(0, 0);
        }

        /// <summary>
        /// Detaches the container first and the old panel second, then builds a new 4-column panel
        /// docked to fill the container. Each layout method relies on this to start from empty
        /// styles, and on the form-state pass to reparent the container afterwards.
        /// </summary>
        public void setTableLayoutPanelVisable(ViewArrange viewArrange)
        {
            this.UC_C_subwin.Parent = null;
            if (this.fAnalysis.tableLayoutPanel != null)
            {
                this.fAnalysis.tableLayoutPanel.Parent = null;
            }
            this.fAnalysis.tableLayoutPanel = new TableLayoutPanel();
            this.fAnalysis.tableLayoutPanel.Dock = DockStyle.Fill;
            this.fAnalysis.tableLayoutPanel.ColumnCount = 4;

            this.fAnalysis.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.fAnalysis.tableLayoutPanel.Parent = this.UC_C_subwin;

            // Only Orgin keeps the palette scale's Details display; each other arrangement
            // switches it off here.
            if (viewArrange != ViewArrange.Orgin)
            {
                this.UC_C_subwin.UC_PS_fAnalysis.setShowDetails(false);
            }
        }

        /// <summary>
        /// Tears down in order: the Details list, then the palette scale's two background panels
        /// before the scale itself, then the image subwindow before its container. Afterwards the
        /// fields the layout methods use are null, so this state cannot be laid out again.
        /// </summary>
        public override void disposeData()
        {
            this.fm = null;
            this.fAnalysis = null;
            this.UC_listView_Details.Dispose();
            // Drops the image data's palette reference along with the palette controls.
            this.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataPalette = null;
            this.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_pallete.Dispose();
            this.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Dispose();
            this.UC_C_subwin.UC_PS_fAnalysis.Dispose();
            this.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_pallete = null;
            this.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale = null;
            this.UC_listView_Details.fAnalysis = null;
            this.UC_C_subwin.UC_PS_fAnalysis = null;
            this.UC_listView_Details = null;
            this.UC_C_subwin.UC_PS_fAnalysis = null;
            this.btn_Null = null;
            if (this.fAnalysis != null && this.fAnalysis.tableLayoutPanel != null)
            {
                this.fAnalysis.tableLayoutPanel.Controls.Clear();
                this.fAnalysis.tableLayoutPanel.Dispose();
            }

            this.UC_IR_subwin.Dispose();
            this.UC_C_subwin.Dispose();
            this.UC_IR_subwin = null;
            this.UC_C_subwin = null;
        }

        /// <summary>
        /// Runs only the form-state pass; the table panel for the same arrangement must already
        /// exist, since the sizes read its ColumnCount and RowCount and controls are placed into
        /// it.
        /// </summary>
        public override void initFormState(ViewArrange viewArrange)
        {
            setFormState(viewArrange);
        }

        /// <summary>
        /// Rebuilds the panel first because setFormState reads its row and column counts and places
        /// controls into it.
        /// </summary>
        public override void resettingFormState(ViewArrange viewArrange)
        {
            setViewArrange(viewArrange);
            setFormState(viewArrange);
        }

        public void setViewArrange(ViewArrange viewArrange)
        {
            // A value outside the five cases leaves the current panel untouched.
            switch (viewArrange)
            {
                case ViewArrange.Orgin:
                    initTableLayoutPanelOrgin();
                    break;
                case ViewArrange.LeftRight:
                    initTableLayoutPanelLeftRight();
                    break;
                case ViewArrange.RightLeft:
                    initTableLayoutPanelRightLeft();
                    break;
                case ViewArrange.TopBottom:
                    initTableLayoutPanelTopBottom();
                    break;
                case ViewArrange.BottomTop:
                    initTableLayoutPanelBottomTop();
                    break;
            }
        }

        public void setFormState(ViewArrange viewArrange)
        {
            // A value outside the five cases places nothing and leaves all sizes unchanged.
            switch (viewArrange)
            {
                case ViewArrange.Orgin:
                    initFormStateOrgin();
                    break;
                case ViewArrange.LeftRight:
                    initFormStateLeftRight();
                    break;
                case ViewArrange.RightLeft:
                    initFormStateRightLeft();
                    break;
                case ViewArrange.TopBottom:
                    initFormStateTopBottom();
                    break;
                case ViewArrange.BottomTop:
                    initFormStateBottomTop();
                    break;
            }
        }

        public override void creatChannel()
        {

        }
    }
}
