/*
 * Lays out the visual-image form's container for merged CCD display in a 2x2 TableLayoutPanel: a
 * CCD view, a fuse temperature control beside it and a fuse adjust control across the bottom. The
 * constructor creates the two fuse controls when the channel mode is S_CCD_From_Merge, then
 * attaches the container to the form. resettingFormState first rebuilds the table and its styles
 * through setViewArrange, then sizes and fills it through setFormState. Only Orgin fills the
 * cells, and TopBottom leaves the current table untouched.
 */
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;

namespace MileRex.Business
{
    class StateInit_S_CCD_Merge : Stategy_FormStateInit
    {
        FormMain fm;
        FormVisualImage fVisualImage;
        UserC_Container_SubWin UC_C_subwin;
        UserC_CCD_SubWin UC_CCD_subwin;

        /// <summary>
        /// Never assigned here, so it is 0; the margin terms and the CCD and fuse temperature
        /// paddings all come out as 0.
        /// </summary>
        int margin;
        int width;
        int height;

        public override void disposeData()
        {
        }
        public StateInit_S_CCD_Merge(UserC_Container_SubWin UC_C_subwin)
        {
            this.UC_C_subwin = UC_C_subwin;
            this.fVisualImage = UC_C_subwin.fVisualImage;
            this.fm = fVisualImage.fm;

            initUserControl();
            this.UC_C_subwin.Parent = fVisualImage;
            UC_C_subwin.Location = new System.Drawing.Point(0, 0);
        }

        public void initUserControl()
        {
            UC_CCD_subwin = UC_C_subwin.UC_CCD_subwin;
            // Other channel modes leave UC_fuse_adjust and UC_fuse_temp as they are. The table and
            // size code reads their Width and Height, so those controls must exist before a layout
            // is applied.
            switch (fVisualImage.channelMode)
            {
                case ChannelMode.S_CCD_From_Merge:
                    fVisualImage.UC_fuse_adjust = new UserC_Fuse_Adjust(fVisualImage);
                    fVisualImage.UC_fuse_temp = new UserC_Fuse_Temperature(fVisualImage);

                    break;

            }
        }   
        public override void initFormState(ViewArrange viewArrange)
        {
            
        }

        /// <summary>
        /// Holds the size returned by initUC_Fuse_adjustState; its width feeds the component width.
        /// </summary>
        Size size_UC_Fuse_adjust_temp = new Size();
        public void initTableLayoutPanelOrgin()
        {
            setTableLayoutPanelVisable(ViewArrange.Orgin);
            fVisualImage.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100));
            // Column 0 takes all free width for the CCD view and column 1 is fixed to the fuse
            // temperature control's width. Row 1 is fixed to the fuse adjust control's height.
            fVisualImage.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, fVisualImage.UC_fuse_temp.Width));
            fVisualImage.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            fVisualImage.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, fVisualImage.UC_fuse_adjust.Height));
        }

        public void initTableLayoutPanelLeftRight()
        {
            // Builds the same 2x2 table, since setTableLayoutPanelVisable does not read its
            // argument. Here the two columns split the width evenly.
            setTableLayoutPanelVisable(ViewArrange.Orgin);
            fVisualImage.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
            fVisualImage.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
            fVisualImage.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            fVisualImage.tableLayoutPanel.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, fVisualImage.UC_fuse_adjust.Height));
        }

        public void initFormStateOrgin()
        {
            size_UC_Fuse_adjust_temp = fm.initFormFun.initUC_Fuse_adjustState(fVisualImage);
            // With margin 0 the sums reduce to the fuse size width and the fuse adjust height. A
            // 150-wide size and an 80-high adjust control with a 640x480 CCD view make the
            // container 790x560.
            width = size_UC_Fuse_adjust_temp.Width + margin * fVisualImage.tableLayoutPanel.ColumnCount * 2;
            height = fVisualImage.UC_fuse_adjust.Height + margin * fVisualImage.tableLayoutPanel.RowCount * 2;
            fVisualImage.compomentSize = new Size(width, height);

            UC_C_subwin.Width = UC_CCD_subwin.Width + fVisualImage.compomentSize.Width;
            UC_C_subwin.Height = UC_CCD_subwin.Height + fVisualImage.compomentSize.Height;

            // Controls.Add takes column, then row: CCD view top left, fuse temperature top right,
            // and fuse adjust in row 1 spanning both columns.
            fVisualImage.tableLayoutPanel.Controls.Add(UC_CCD_subwin, 0, 0);
            UC_CCD_subwin.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            UC_CCD_subwin.Margin = new Padding(margin);
            fVisualImage.tableLayoutPanel.Controls.Add(fVisualImage.UC_fuse_temp, 1, 0);
            fVisualImage.UC_fuse_temp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fVisualImage.UC_fuse_temp.Margin = new Padding(margin);
            fVisualImage.tableLayoutPanel.Controls.Add(fVisualImage.UC_fuse_adjust, 0, 1);
            fVisualImage.UC_fuse_adjust.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            fVisualImage.tableLayoutPanel.SetColumnSpan(fVisualImage.UC_fuse_adjust, 2);

            fm.initFormFun.initTableLayOutState(fVisualImage, 1);
            // Re-attaches the container, which setTableLayoutPanelVisable detached when the table
            // was rebuilt.
            UC_C_subwin.Parent = fm.initFormFun.initParentContainerState(fVisualImage);

        }

        public void initFormStateLeftRight()
        {
           
        }

        /// <summary>
        /// Detaches the container and the old table, then builds a new 2x2 table docked in the
        /// container, so each layout appends its styles to empty lists.
        /// </summary>
        public void setTableLayoutPanelVisable(ViewArrange viewArrange)
        {
            UC_C_subwin.Parent = null;
            if (fVisualImage.tableLayoutPanel != null)
            {
                fVisualImage.tableLayoutPanel.Parent = null;
            }
            fVisualImage.tableLayoutPanel = new TableLayoutPanel();
            fVisualImage.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;//如果不设置这里，其他准备工作都是徒劳
            fVisualImage.tableLayoutPanel.ColumnCount = 2;
            fVisualImage.tableLayoutPanel.RowCount = 2;
            fVisualImage.tableLayoutPanel.Parent = UC_C_subwin;
        }

        public void setViewArrange(ViewArrange viewArrange)
        {
            switch (viewArrange)
            {
                case ViewArrange.Orgin:
                    initTableLayoutPanelOrgin();
                    break;
                case ViewArrange.LeftRight:
                    initTableLayoutPanelLeftRight();
                    break;
                case ViewArrange.TopBottom:
                    break;
            }

        }

        public void setFormState(ViewArrange viewArrange)
        {
            switch (viewArrange)
            {
                case ViewArrange.Orgin:
                    initFormStateOrgin();
                    break;
                case ViewArrange.LeftRight:
                    initFormStateLeftRight();
                    break;
                case ViewArrange.TopBottom:
                    break;
            }

        }

        /// <summary>
        /// setViewArrange replaces the table before setFormState fills it. Reversed, the controls
        /// would go into the table that is then detached.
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
