/*
 * Builds and rebuilds the layout of the analysis form's sub-window container. It places a CCD
 * view, an IR view, a palette scale and a play tool strip into a fresh TableLayoutPanel each time
 * the arrangement changes. The constructor creates the palette scale, the play tool strip, a new
 * CCD view and the details list. resettingFormState first builds the table and its column and row
 * styles through setViewArrange, and only then sizes the container and fills the cells through
 * setFormState. Orgin and LeftRight share one path, and initFormState always takes the left-right
 * path whatever arrangement it is given.
 */
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;

namespace MileRex.Business
{
    class StateInit_D_From_IDE_D : Stategy_FormStateInit
    {        
        UserC_Container_SubWin UC_C_subwin;
        FormAnalysis fAnalysis;
        UserC_IR_SubWin UC_IR_subwin;
        UserC_CCD_SubWin UC_CCD_subwin;
        FormMain fm;
        UserC_ListView_Details UC_listView_Details;
        Size size_listView_Details = new Size();

        /// <summary>
        /// Never assigned in this class, so it stays 0 and every margin term in the style and size
        /// sums below adds nothing.
        /// </summary>
        int margin;
        int width;
        int height;

        public override void disposeData()
        {
        }

        public StateInit_D_From_IDE_D(UserC_Container_SubWin UC_C_subwin)
        {
            this.UC_C_subwin = UC_C_subwin;
            this.UC_CCD_subwin = UC_C_subwin.UC_CCD_subwin;
            this.fAnalysis = UC_C_subwin.fAnalysis;
            this.fm = fAnalysis.fm;

            initUserControl();
            UC_C_subwin.Location = new System.Drawing.Point(0, 0);
        }

        public void initUserControl()
        {
            UC_IR_subwin = UC_C_subwin.UC_IR_subwin;
            UC_C_subwin.UC_PS_fAnalysis = new UserC_PalleteScale_fAnalysis(UC_C_subwin);
            UC_C_subwin.UC_PTS_fAnalysis = new UserC_PlayToolStrip_fAnalysis(UC_C_subwin);
            UC_C_subwin.UC_CCD_subwin = new UserC_CCD_SubWin(UC_C_subwin);
            fAnalysis.UC_listView_details = UC_listView_Details = new UserC_ListView_Details(fAnalysis);
            
            UC_C_subwin.Location = new System.Drawing.Point(0, 0);
        }

        public void initTableLayoutPanelLeftRight()
        {
            setTableLayoutPanelVisable(ViewArrange.LeftRight);
            fAnalysis.tableLayoutPanel.RowCount = 2;
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
            // Columns 0 and 1 split the free width evenly between the two image views. Column 2 is
            // fixed to the palette scale width and column 3 to the details list width, each plus a
            // margin on both sides.
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, UC_C_subwin.UC_PS_fAnalysis.Width + margin * 2));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, fAnalysis.UC_listView_details.Width + margin * 2));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            // Row 0 takes all free height for the views, and row 1 is fixed to the play tool strip
            // height, which the tool strip later placed in row 1 fills.
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, UC_C_subwin.UC_PTS_fAnalysis.Height + margin * 2));
        }

        public void initTableLayoutPanelTopBottom()
        {
            setTableLayoutPanelVisable(ViewArrange.TopBottom);
            fAnalysis.tableLayoutPanel.RowCount = 3;
            // Column 0 is kept at zero width, so column 1 gets all the free width. Rows 0 and 1
            // split the free height evenly, and row 2 holds the tool strip height.
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0));
            fAnalysis.tableLayoutPanel.ColumnStyles[0].Width = 0;
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, UC_C_subwin.UC_PS_fAnalysis.Width + margin * 2));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, fAnalysis.UC_listView_details.Width + margin * 2));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, UC_C_subwin.UC_PTS_fAnalysis.Height + margin * 2));
        }

       
        public void initFormStateLeftRight()
        {
            // Width sums the details list width returned here and the palette scale width, plus
            // twice the margin per column. With margin 0, a 200-wide list and a 60-wide scale give
            // 260. Height is just the tool strip height, since its margin term is also 0.
            size_listView_Details = fm.initFormFun.initUC_ListView_DetailsState(fAnalysis,UC_IR_subwin.dcl.flag_showDetails);
            width = size_listView_Details.Width + UC_C_subwin.UC_PS_fAnalysis.Width + margin * fAnalysis.tableLayoutPanel.ColumnCount * 2;
            height = UC_C_subwin.UC_PTS_fAnalysis.Height + margin * fAnalysis.tableLayoutPanel.RowCount * 2;
            fAnalysis.compomentSize = new Size(width, height);

            // Each of the two image columns gets the IR view's width, so a 320-wide IR view and a
            // component width of 260 give a container width of 900.
            UC_C_subwin.Width = UC_IR_subwin.Width * 2 + fAnalysis.compomentSize.Width;
            UC_C_subwin.Height = UC_IR_subwin.Height + fAnalysis.compomentSize.Height;


            // Cells are filled only after setViewArrange has built the current table: the CCD view
            // at (0,0), the IR view beside it and the palette scale next.
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_CCD_subwin, new Point(0, 0));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_IR_subwin, new Point(1, 0));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_PS_fAnalysis, new Point(2, 0));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_PTS_fAnalysis, new Point(0, 1));
            // The tool strip spans all four columns of row 1, so it runs under both views, the
            // scale and the details column.
            fAnalysis.tableLayoutPanel.SetColumnSpan(UC_C_subwin.UC_PTS_fAnalysis, 4);
            fm.initFormFun.initTableLayOutState(fAnalysis, UC_IR_subwin.dcl.flag_showDetails);
            // The container was detached when the table was rebuilt, so it is re-attached here to
            // whatever parent initParentContainerState returns.
            UC_C_subwin.Parent = fm.initFormFun.initParentContainerState(fAnalysis);
            UC_C_subwin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        public void initFormStateTopBottom()
        {            
        }

        /// <summary>
        /// Detaches the container and any previous table, then creates a new 4-column table. The
        /// init methods therefore append their styles to empty collections rather than on top of
        /// earlier ones. The viewArrange argument is not read; each caller sets the row count.
        /// </summary>
        public void setTableLayoutPanelVisable(ViewArrange viewArrange)
        {            
            UC_C_subwin.Parent = null;
            if (fAnalysis.tableLayoutPanel != null)
            {
                fAnalysis.tableLayoutPanel.Parent = null;
            }
            fAnalysis.tableLayoutPanel = new TableLayoutPanel();
            fAnalysis.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;//如果不设置这里，其他准备工作都是徒劳
            fAnalysis.tableLayoutPanel.ColumnCount = 4;
            fAnalysis.tableLayoutPanel.Parent = UC_C_subwin;            
        }

        /// <summary>
        /// Reads fAnalysis.tableLayoutPanel's ColumnCount and RowCount, so a table must already
        /// exist from an earlier setViewArrange call.
        /// </summary>
        public override void initFormState(ViewArrange viewArrange)
        {
            initFormStateLeftRight();
        }

        public void setViewArrange(ViewArrange viewArrange)
        {
            switch (viewArrange)
            {
                case ViewArrange.Orgin:
                case ViewArrange.LeftRight:
                    initTableLayoutPanelLeftRight();
                    break;
                case ViewArrange.TopBottom:
                    initTableLayoutPanelTopBottom();
                    break;
            }

        }

        public void setFormState(ViewArrange viewArrange)
        {
            switch (viewArrange)
            {
                case ViewArrange.Orgin:
                case ViewArrange.LeftRight:
                    initFormStateLeftRight();
                    break;
                case ViewArrange.TopBottom:
                    initFormStateTopBottom();
                    break;
            }

        }

        /// <summary>
        /// Order matters: setViewArrange replaces the table, and setFormState then places controls
        /// into that new table. Reversed, the controls would land in a table that is then detached.
        /// </summary>
        public override void resettingFormState(ViewArrange viewArrange)
        {
            setViewArrange(viewArrange);
            setFormState(viewArrange);
        }

        public override void creatChannel()
        {
            
        }
    }
}
