/*
 * Sets up a container holding a single CCD view for the visual-image form. The constructor
 * attaches the container to that form at its origin. initFormState builds a one-cell table filling
 * the container and works out a width and height from the palette scale width and a 2-pixel
 * margin.
 */
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;

namespace MileRex.Business
{
    class StateInit_S_CCD_From_NET : Stategy_FormStateInit
    {
        FormMain fm;
        FormVisualImage fVisualImage;
        UserC_Container_SubWin UC_C_subwin;
        UserC_CCD_SubWin UC_CCD_subwin;

        /// <summary>
        /// Pixel margin per cell side, counted twice per column in the width sum and twice per row
        /// in the height sum.
        /// </summary>
        int margin = 2;
        int width;
        int height;
        TableLayoutPanel tableLayoutPanel;

        public override void disposeData()
        {
            
        }

        public StateInit_S_CCD_From_NET(UserC_Container_SubWin UC_C_subwin)
        {
            this.UC_C_subwin = UC_C_subwin;
            this.UC_CCD_subwin = UC_C_subwin.UC_CCD_subwin;
            this.fVisualImage = UC_C_subwin.fVisualImage;
            this.fm = fVisualImage.fm;

            this.UC_C_subwin.Parent = fVisualImage;
            UC_C_subwin.Location = new System.Drawing.Point(0, 0);
        }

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
            // Reads UC_PS_fAnalysis from the container, so that control must be set before this
            // runs; the table is built here if it does not exist yet.
            if (tableLayoutPanel == null)
                initTableLayoutPanel();
            // With one column and one row, the margin adds 4 on each axis: a 60-wide palette scale
            // gives width 64 and height 4.
            width = UC_C_subwin.UC_PS_fAnalysis.Width + margin * tableLayoutPanel.ColumnCount * 2;
            height = margin * tableLayoutPanel.RowCount * 2;
        }

        public override void resettingFormState(ViewArrange viewArrange)
        {

        }

        public override void creatChannel()
        {
            
        }
    }
}
