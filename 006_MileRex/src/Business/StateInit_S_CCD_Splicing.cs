/*
 * Lays out the visual-image form for spliced CCD display. The constructor creates the splice
 * settings control and hands it to the form, then builds a one-cell table that fills the
 * container. initFormState puts the CCD view in that cell, sizes the container to the view plus
 * margins, and sizes the form to the container plus its border.
 */
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;

namespace MileRex.Business
{
    class StateInit_S_CCD_Splicing : Stategy_FormStateInit
    {
        FormMain fm;
        FormVisualImage fVisualImage;
        UserC_Container_SubWin UC_C_subwin;
        UserC_SpliceSet UC_spliceSet;
        UserC_CCD_SubWin UC_CCD_subwin;

        /// <summary>
        /// Pixel padding per cell side; with one column and one row it adds 4 to each axis of the
        /// component size.
        /// </summary>
        int margin = 2;
        int width;
        int height;
        TableLayoutPanel tableLayoutPanel;

        public override void disposeData()
        {
            
        }

        public StateInit_S_CCD_Splicing(UserC_Container_SubWin UC_C_subwin)
        {
            this.UC_C_subwin = UC_C_subwin;
            this.fVisualImage = UC_C_subwin.fVisualImage;
            this.fm = fVisualImage.fm;

            initUserControl();
            initTableLayoutPanel();
            UC_C_subwin.Location = new System.Drawing.Point(0, 0);
        }

        public void initUserControl()
        {
            UC_CCD_subwin = UC_C_subwin.UC_CCD_subwin;
            UC_spliceSet = new UserC_SpliceSet(UC_C_subwin);
            fVisualImage.UC_spliceSet = UC_spliceSet;
        }

        /// <summary>
        /// Called once from the constructor, so initFormState can rely on this table already
        /// existing.
        /// </summary>
        public void initTableLayoutPanel()
        {
            tableLayoutPanel = new TableLayoutPanel();
            tableLayoutPanel.Parent = UC_C_subwin;
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.ColumnCount = 1;
            tableLayoutPanel.RowCount = 1;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100));
            tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100));
        }

        public override void initFormState(ViewArrange viewArrange)
        {
            width = margin * tableLayoutPanel.ColumnCount * 2;
            height = margin * tableLayoutPanel.RowCount * 2;
            fVisualImage.compomentSize = new Size(width, height);

            // A 640x480 CCD view gives a 644x484 container.
            UC_C_subwin.Width = UC_CCD_subwin.Width + fVisualImage.compomentSize.Width;
            UC_C_subwin.Height = UC_CCD_subwin.Height + fVisualImage.compomentSize.Height;
            tableLayoutPanel.Controls.Add(UC_CCD_subwin, 0, 0);
            UC_CCD_subwin.Dock = System.Windows.Forms.DockStyle.Fill;
            UC_CCD_subwin.Margin = new Padding(margin);


            // The border size for the form's current system mode is added on top, so the form
            // grows by its border around the container.
            Size borderBandContainer = fm.initFormFun.getFormBorderData(fVisualImage, fVisualImage.systemMode);

            fVisualImage.Width = UC_C_subwin.Width + borderBandContainer.Width;//这里计算正确
            fVisualImage.Height = UC_C_subwin.Height + borderBandContainer.Height;
            UC_C_subwin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

        }

        public override void resettingFormState(ViewArrange viewArrange)
        {
            
        }

        public override void creatChannel()
        {
            
        }
    }
}
