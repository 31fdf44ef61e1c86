using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;

namespace MileRex.Business
{
    /// <summary>
    /// 单通道序列窗体状态类：AD伪彩图序列
    /// 
    /// Analysis layout for one infrared image with frames: the image, palette scale and details
    /// list in the top row, and a bar under them across all columns (the play bar here; live
    /// sources put their record bar there).
    /// </summary>
    class StateInit_S_AD_From_IDE_D : Stategy_FormStateInit
    {
        protected FormMain fm;
        protected FormAnalysis fAnalysis;
        protected UserC_Container_SubWin UC_C_subwin;
        protected UserC_IR_SubWin UC_IR_subwin;
        private UserC_ListView_Details UC_listView_Details;
        private Control bar;
        private Size size_listView_Details = new Size();

        private int margin;
        private int width;
        private int height;

        public StateInit_S_AD_From_IDE_D(UserC_Container_SubWin UC_C_subwin)
        {
            this.UC_C_subwin = UC_C_subwin;
            this.fAnalysis = UC_C_subwin.fAnalysis;
            this.fm = fAnalysis.fm;

            initUserControl();
            // Provisional parent; setFormState gives the final one.
            this.UC_C_subwin.Parent = this.fAnalysis;
        }

        public void initUserControl()
        {
            UC_IR_subwin = UC_C_subwin.UC_IR_subwin;
            UC_C_subwin.UC_PS_fAnalysis = new UserC_PalleteScale_fAnalysis(UC_C_subwin);
            bar = createBar();
            fAnalysis.UC_listView_details = UC_listView_Details = new UserC_ListView_Details(fAnalysis);
            UC_C_subwin.Location = new Point(0, 0);
        }

        /// <summary>
        /// The control of the bottom row: the play bar for recorded frames.
        /// </summary>
        protected virtual Control createBar()
        {
            return UC_C_subwin.UC_PTS_fAnalysis = new UserC_PlayToolStrip_fAnalysis(UC_C_subwin);
        }

        /// <summary>
        /// Column 0 is collapsed, 1 holds the image, 2 the palette scale, 3 the details list; row 1
        /// holds the bar.
        /// </summary>
        public void initTableLayoutPanel(ViewArrange viewArrange)
        {
            UC_C_subwin.Parent = null;
            if (fAnalysis.tableLayoutPanel != null)
            {
                fAnalysis.tableLayoutPanel.Parent = null;
            }
            fAnalysis.tableLayoutPanel = new TableLayoutPanel();
            fAnalysis.tableLayoutPanel.Dock = DockStyle.Fill;
            fAnalysis.tableLayoutPanel.ColumnCount = 4;
            fAnalysis.tableLayoutPanel.RowCount = 2;
            fAnalysis.tableLayoutPanel.Parent = UC_C_subwin;

            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, UC_C_subwin.UC_PS_fAnalysis.Width + margin * 2));
            fAnalysis.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, fAnalysis.UC_listView_details.Width + margin * 2));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            fAnalysis.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, bar.Height + margin * 2));
        }

        public void setFormState(ViewArrange viewArrange)
        {
            size_listView_Details = fm.initFormFun.initUC_ListView_DetailsState(fAnalysis, UC_IR_subwin.dcl.flag_showDetails);
            width = size_listView_Details.Width + UC_C_subwin.UC_PS_fAnalysis.Width + margin * fAnalysis.tableLayoutPanel.ColumnCount * 2;
            height = bar.Height + margin * fAnalysis.tableLayoutPanel.RowCount * 2;
            fAnalysis.compomentSize = new Size(width, height);

            UC_C_subwin.Width = UC_IR_subwin.Width + fAnalysis.compomentSize.Width;
            UC_C_subwin.Height = UC_IR_subwin.Height + fAnalysis.compomentSize.Height;

            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_IR_subwin, new Point(1, 0));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, UC_C_subwin.UC_PS_fAnalysis, new Point(2, 0));
            fm.initFormFun.tableLayOutAddControl(fAnalysis.tableLayoutPanel, bar, new Point(0, 1));
            fAnalysis.tableLayoutPanel.SetColumnSpan(bar, 4);
            fm.initFormFun.initTableLayOutState(fAnalysis, UC_IR_subwin.dcl.flag_showDetails);

            UC_C_subwin.Parent = fm.initFormFun.initParentContainerState(fAnalysis);
            UC_C_subwin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            UC_IR_subwin.Location = new Point(0, 0);
        }

        /// <summary>
        /// One layout for every arrangement: there is no blank area beside a sequence.
        /// </summary>
        public override void initFormState(ViewArrange viewArrange)
        {
            initTableLayoutPanel(viewArrange);
            setFormState(viewArrange);
        }

        public override void resettingFormState(ViewArrange viewArrange)
        {
            initTableLayoutPanel(viewArrange);
            setFormState(viewArrange);
        }

        /// <summary>
        /// Releases the controls this state made; the image control goes before its container.
        /// </summary>
        public override void disposeData()
        {
            if (fAnalysis != null && fAnalysis.tableLayoutPanel != null)
            {
                fAnalysis.tableLayoutPanel.Controls.Clear();
                fAnalysis.tableLayoutPanel.Dispose();
            }
            UC_listView_Details.fAnalysis = null;
            UC_listView_Details.Dispose();
            UC_listView_Details = null;
            UC_C_subwin.UC_PS_fAnalysis.Dispose();
            UC_C_subwin.UC_PS_fAnalysis = null;
            bar.Dispose();
            bar = null;
            UC_IR_subwin.Dispose();
            UC_C_subwin.Dispose();
            UC_IR_subwin = null;
            UC_C_subwin = null;
            fm = null;
            fAnalysis = null;
        }

        /// <summary>
        /// This state creates no channel of its own.
        /// </summary>
        public override void creatChannel()
        {
        }
    }
}
