using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;

namespace MileRex.Business
{
    /// <summary>
    /// Layout strategy for a visible-light image read from a file: one full-size cell holding the
    /// image view.
    /// </summary>
    class StateInit_S_CCD_From_IDE : Stategy_FormStateInit
    {
        FormMain fm;
        FormVisualImage fVisualImage;
        UserC_Container_SubWin UC_C_subwin;
        UserC_CCD_SubWin UC_CCD_subwin;

        /// <summary>
        /// Fixed 2 pixel gap around the image view inside its single cell.
        /// </summary>
        int margin = 2;
        int width;
        int height;
        TableLayoutPanel tableLayoutPanel;

        public StateInit_S_CCD_From_IDE(UserC_Container_SubWin UC_C_subwin)
        {
            this.UC_C_subwin = UC_C_subwin;
            this.UC_CCD_subwin = UC_C_subwin.UC_CCD_subwin;
            this.fVisualImage = UC_C_subwin.fVisualImage;
            this.fm = fVisualImage.fm;

            initTableLayoutPanel();
            this.UC_C_subwin.Parent = fVisualImage;
            UC_C_subwin.Location = new Point(0, 0);
        }

        public void initTableLayoutPanel()
        {
            tableLayoutPanel = new TableLayoutPanel();
            tableLayoutPanel.Parent = UC_C_subwin;
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.ColumnCount = 1;
            tableLayoutPanel.RowCount = 1;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        }

        /// <summary>
        /// The container is the image plus the margins; the window is the container plus its
        /// borders for the current system mode.
        /// </summary>
        public override void initFormState(ViewArrange viewArrange)
        {
            width = margin * tableLayoutPanel.ColumnCount * 2;
            height = margin * tableLayoutPanel.RowCount * 2;
            fVisualImage.compomentSize = new Size(width, height);

            UC_C_subwin.Width = UC_CCD_subwin.Width + fVisualImage.compomentSize.Width;
            UC_C_subwin.Height = UC_CCD_subwin.Height + fVisualImage.compomentSize.Height;
            tableLayoutPanel.Controls.Add(UC_CCD_subwin, 0, 0);
            UC_CCD_subwin.Dock = DockStyle.Fill;
            UC_CCD_subwin.Margin = new Padding(margin);

            Size borderBandContainer = fm.initFormFun.getFormBorderData(fVisualImage, fVisualImage.systemMode);
            fVisualImage.Width = UC_C_subwin.Width + borderBandContainer.Width;
            fVisualImage.Height = UC_C_subwin.Height + borderBandContainer.Height;
            UC_C_subwin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// A single view has no other arrangement: every arrangement lays out the one cell.
        /// </summary>
        public override void resettingFormState(ViewArrange viewArrange)
        {
            initFormState(viewArrange);
        }

        public override void disposeData()
        {
        }

        public override void creatChannel()
        {
        }
    }
}
