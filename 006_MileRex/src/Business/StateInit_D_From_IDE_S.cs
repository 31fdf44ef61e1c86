/*
 * Lays out the analysis form's sub-window container with an IR view, a CCD view and a palette
 * scale, either side by side or stacked, with no play tool strip. The constructor builds the
 * palette scale, a new CCD view and the details list, and attaches the container to the analysis
 * form. resettingFormState first builds a fresh TableLayoutPanel with its styles through
 * setViewArrange, then sizes the container and fills the cells through setFormState. Orgin and
 * LeftRight share one path, and initFormState always takes the left-right path whatever it is
 * given.
 */
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;

namespace MileRex.Business
{
    class StateInit_D_From_IDE_S : Stategy_FormStateInit
    {        
        UserC_Container_SubWin UC_C_subwin;
        FormAnalysis fAnalysis;
        UserC_IR_SubWin UC_IR_subwin;
        UserC_CCD_SubWin UC_CCD_subwin;
        FormMain fm;
        UserC_ListView_Details UC_listView_Details;
        /// <summary>
        /// Blank button placed in cell (2,1) under the palette scale in the top-bottom layout; each
        /// top-bottom layout creates a new one.
        /// </summary>
        Button btn_Null;
        Size size_listView_Details = new Size();

        /// <summary>
        /// Never assigned in this class, so it is 0, and the margin terms in every style and size
        /// sum add nothing.
        /// </summary>
        int margin;
        int width;
        int height;

        public override void disposeData()
        {
        }

        public StateInit_D_From_IDE_S(UserC_Container_SubWin UC_C_subwin)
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
            UC_C_subwin.UC_CCD_subwin = new UserC_CCD_SubWin(UC_C_subwin);
            fAnalysis.UC_listView_details = UC_listView_Details = new UserC_ListView_Details(fAnalysis);
            // The container is attached to the analysis form here. Each later layout detaches it
            // and re-attaches it to the parent that initParentContainerState returns.
            UC_C_subwin.Parent = fAnalysis;
            UC_C_subwin.Location = new System.Drawing.Point(0, 0);
        }

        public void initTableLayoutPanelLeftRight()
        {
            setTableLayoutPanelVisable(ViewArrange.LeftRight);
            // Single row: the two views share the free width in two 50% columns, while columns 2
            // and 3 are fixed to the palette scale and details list widths.
            fAnalysis.tableLayoutPanel.RowCount = 1;
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, UC_C_subwin.UC_PS_fAnalysis.Width + margin * 2));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, fAnalysis.UC_listView_details.Width + margin * 2));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100));
        }

        public void initFormStateLeftRight()
        {
            size_listView_Details = fm.initFormFun.initUC_ListView_DetailsState(fAnalysis, UC_IR_subwin.dcl.flag_showDetails);
            // With margin 0 the height term is 0, so the container is exactly as tall as the IR
            // view and as wide as two IR views plus the list and scale. For example, IR 320x240,
            // list 200 and scale 60 give 900x240.
            width = size_listView_Details.Width + UC_C_subwin.UC_PS_fAnalysis.Width + margin * fAnalysis.tableLayoutPanel.ColumnCount * 2;
            height = margin * fAnalysis.tableLayoutPanel.RowCount * 2;
            fAnalysis.compomentSize = new Size(width, height);

            UC_C_subwin.Width = UC_IR_subwin.Width * 2 + fAnalysis.compomentSize.Width;
            UC_C_subwin.Height = UC_IR_subwin.Height + fAnalysis.compomentSize.Height;


            // CCD view goes to cell (0,0), IR view to (1,0) and palette scale to (2,0). The target
            // is the table just built by setViewArrange.
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_CCD_subwin, new Point(0, 0));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_IR_subwin, new Point(1, 0));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_PS_fAnalysis, new Point(2, 0));
            fm.initFormFun.initTableLayOutState(fAnalysis, UC_IR_subwin.dcl.flag_showDetails);
            UC_C_subwin.Parent = fm.initFormFun.initParentContainerState(fAnalysis);
            UC_C_subwin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        public void initTableLayoutPanelTopBottom()
        {
            setTableLayoutPanelVisable(ViewArrange.TopBottom);
            fAnalysis.tableLayoutPanel.RowCount = 2;
            // Column 0 is zero width, so both views sit in column 1, which takes all free width.
            // Two 50% rows stack them.
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0));
            fAnalysis.tableLayoutPanel.ColumnStyles[0].Width = 0;
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, UC_C_subwin.UC_PS_fAnalysis.Width + margin * 2));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, fAnalysis.UC_listView_details.Width + margin * 2));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50));

        }

        public void initFormStateTopBottom()
        {
            size_listView_Details = fm.initFormFun.initUC_ListView_DetailsState(fAnalysis, UC_IR_subwin.dcl.flag_showDetails);
            // Same component sum as the left-right case, but the IR size is doubled on the height
            // instead of the width. IR 320x240 with list 200 and scale 60 gives 580x480.
            width = size_listView_Details.Width + UC_C_subwin.UC_PS_fAnalysis.Width + margin * fAnalysis.tableLayoutPanel.ColumnCount * 2;
            height = margin * fAnalysis.tableLayoutPanel.RowCount * 2;
            fAnalysis.compomentSize = new Size(width, height);

            UC_C_subwin.Width = UC_IR_subwin.Width + fAnalysis.compomentSize.Width;
            UC_C_subwin.Height = UC_IR_subwin.Height * 2 + fAnalysis.compomentSize.Height;
            
            // IR view goes on top in column 1 with the CCD view under it, and the palette scale
            // sits beside the IR view in row 0.
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_IR_subwin, new Point(1, 0));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_CCD_subwin, new Point(1, 1));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_PS_fAnalysis, new Point(2, 0));
            fm.initFormFun.initTableLayOutState(fAnalysis, UC_IR_subwin.dcl.flag_showDetails);

            btn_Null = new Button();
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, btn_Null, new Point(2, 1));
            // Re-attaches the container that setTableLayoutPanelVisable detached. Unlike the
            // left-right path, no anchor is set here, and the IR view's location is reset to the
            // origin.
            UC_C_subwin.Parent = fm.initFormFun.initParentContainerState(fAnalysis);
            UC_IR_subwin.Location = new System.Drawing.Point(0, 0);
        }

        /// <summary>
        /// Detaches the container and the old table and starts a new 4-column table docked in the
        /// container, so each layout appends its styles to empty lists. The argument is not read;
        /// callers set the row count.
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
        /// Needs a table from an earlier setViewArrange call, since the left-right path reads its
        /// ColumnCount and RowCount.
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
        /// setViewArrange must run first, because it replaces the table that setFormState then
        /// fills. Reversed, the controls would go into a table that is about to be detached.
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
