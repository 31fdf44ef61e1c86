/*
 * Provides the title strip of a docked tab panel, with a close icon, a pin icon and a delay timer
 * that collapses the panel. Assigning UC_tab_left, UC_tab_right or UC_tab_bottom also records
 * which side the strip belongs to, and closeTabpage, setFixImageState and the timer tick all
 * branch on that side. Closing removes the form's current tab page on that side, hides the panel
 * once its tab control has no children, and clears the matching show setting and View menu check,
 * chosen by the parent control's type name. hidenUserControl starts the timer, and its tick
 * collapses the panel to TAB_W pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MileRex.Data;
using MileRex.Business;
using MileRex.Component;

namespace MileRex.UserControls.FileExplorer
{
	public partial class UserC_TabPageHiden : UserControl
	{
		private FormMain fm;
		private TabPageLocation _tabPageLocation;
		private UserC_TabControl_Right _UC_tab_right;
		private UserC_TabControl_Bottomn _UC_tab_bottom;
		private UserC_TabControl_Left _UC_tab_left;
        /// <summary>
        /// Width or height in pixels that a collapsed panel keeps; it equals the strip's designed
        /// height of 23, so only the strip stays visible.
        /// </summary>
        public static int TAB_W = 23;
        /// <summary>
        /// Timer interval in milliseconds between a hidenUserControl call and the collapse.
        /// </summary>
        public static int TIME_DELAY = 500;
		public TabPageLocation tabPageLocation
		{
			set { _tabPageLocation = value; }
			get { return _tabPageLocation; }
		}
		public UserC_TabControl_Right UC_tab_right
		{
			get { return _UC_tab_right; }
            // Each of the three setters overwrites tabPageLocation, so the last one assigned
            // decides the side.
            set { _UC_tab_right = value; tabPageLocation = TabPageLocation.Right; }
		}
		public UserC_TabControl_Bottomn UC_tab_bottom
		{
			get { return _UC_tab_bottom; }
			set { _UC_tab_bottom = value; tabPageLocation = TabPageLocation.Bottomn;}
		}
		public UserC_TabControl_Left UC_tab_left
		{
			get { return _UC_tab_left; }
			set { _UC_tab_left = value; tabPageLocation = TabPageLocation.Left; }
		}
		/// <summary>
		/// Pin state, toggled by the pin icon and written to the flag_left_hiden setting.
		/// </summary>
		public bool flag_fixed = false;
		public UserC_TabPageHiden(FormMain fm)
		{
			InitializeComponent();
            this.fm = fm;
            // Rotate270FlipX is a reflection, so two applications restore the image; the
            // constructor and each pin click alternate it between two orientations.
            pictureBox_hiden_L0045.Image.RotateFlip(RotateFlipType.Rotate270FlipX);
            fm.languageFun.setControlLanguage(this);
		}

		public void hidenUserControl()
		{
            // The tick disables the timer again, so one call collapses the panel once.
            timer_delay.Enabled = true;
            timer_delay.Interval = TIME_DELAY;
		}

		public void closeTabpage()
		{
			try
			{
				switch (tabPageLocation)
				{
					case TabPageLocation.Left:

						if (fm.UC_tab_left.curTabPage != null)
						{
							// File explorer and batch report pages cannot be closed; returning
							// here also skips hiding the panel and changing settings.
							if (fm.UC_tab_left.curTabPage.Name == UC_tab_left.tp_FileExplorer.Name
								|| fm.UC_tab_left.curTabPage.Name == UC_tab_left.tp_BatchReport.Name)
							{
								return;
							}
							// Closing a report page also hides the right panel.
							if (fm.UC_tab_left.curTabPage.tabcontroltype == TabControlType.Report)
							{
								fm.panel_Right.Visible = false;
							}
							fm.UC_tab_left.tabControl_left.TabPages.Remove(fm.UC_tab_left.curTabPage);
						}
						// Tab pages are child controls of the tab control, so no children means
						// the last page is gone.
						if (!fm.UC_tab_left.tabControl_left.HasChildren)
						{
							fm.panel_Left.Visible = false;
						}
						saveUserLiftSet();
						break;
					case TabPageLocation.Right:
						if (fm.UC_tab_right.curTabPage != null)
						{
							fm.UC_tab_right.tabControl_right.TabPages.Remove(fm.UC_tab_right.curTabPage);
						}
						if (!fm.UC_tab_right.tabControl_right.HasChildren)
						{
							fm.panel_Right.Visible = false;
						}
						saveUserRightSet();
						break;
					case TabPageLocation.Bottomn:
						// Nothing is closed on the bottom side.
						break;
				}
			}
			catch (Exception ex)
			{
                // Any failure is logged and shown to the user instead of propagating to the click
                // handler.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
			}
		}

		private void saveUserLiftSet()
		{
			// The parent's runtime type name picks the setting to clear; any other parent changes
			// nothing. Settings are only set here, not saved.
			switch (this.Parent.GetType().Name)
            { 
                case "UserC_File_Explorer":
                    MileRex.Properties.Settings.Default.show_FileExplorer = System.Windows.Forms.CheckState.Unchecked;
                    fm.tSpMnu_fileExplorer_L0098.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    break;
                case "UserC_File_Edit":
                    MileRex.Properties.Settings.Default.show_editExplorer = System.Windows.Forms.CheckState.Unchecked;
                    fm.tSpMnu_View_edit_L0100.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    break;
                case "UserC_File_ConvertExplorer":
                    MileRex.Properties.Settings.Default.show_ConvertExplorer = System.Windows.Forms.CheckState.Unchecked;
                    fm.tSMnu_View_FileConvert_L0101.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    break;
                case "UserC_BatchReport_Explorer":
                    MileRex.Properties.Settings.Default.show_BatchReport = System.Windows.Forms.CheckState.Unchecked;
                    fm.tSMnu_View_BatchReport_L0102.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    break;
            }
		}
		private void saveUserRightSet()
		{
			switch (this.Parent.GetType().Name)
			{
				// On the right side the editor clears only its setting, with no menu item update.
				case "UserC_File_Edit":
					MileRex.Properties.Settings.Default.show_editExplorer = System.Windows.Forms.CheckState.Unchecked;
					break;
				case "UserC_DataShow":
					MileRex.Properties.Settings.Default.show_DataInfo = System.Windows.Forms.CheckState.Unchecked;
					fm.tSpMnu_View_DataInfo_L0710.CheckState = System.Windows.Forms.CheckState.Unchecked;
					break;
                case "UserC_SystemExpolrer":
                    MileRex.Properties.Settings.Default.show_SystemSetting = System.Windows.Forms.CheckState.Unchecked;
                    fm.tSMnu_View_SystemInfo_L0104.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    break;
			}
		}

		private void pictureBox_Close_Click(object sender, EventArgs e)
		{
			closeTabpage();
		}
        private void pictureBox_hiden_Click(object sender, EventArgs e)
        {
            flag_fixed = !flag_fixed;
            pictureBox_hiden_L0045.Image.RotateFlip(RotateFlipType.Rotate270FlipX);
            pictureBox_hiden_L0045.Refresh();
            // The setting is written whatever the side, but not saved; setFixImageState is the
            // path that saves.
            MileRex.Properties.Settings.Default.flag_left_hiden = flag_fixed;
        }
        public void setFixImageState(bool flagFixed)
        {
            switch (tabPageLocation)
            {
                case TabPageLocation.Left:
                    

                    flag_fixed = flagFixed;
                    MileRex.Properties.Settings.Default.flag_left_hiden = flag_fixed;
                    MileRex.Properties.Settings.Default.Save();
                    // The image is turned only for true; false keeps its current orientation.
                    if (flag_fixed)
                    {
                        pictureBox_hiden_L0045.Image.RotateFlip(RotateFlipType.Rotate270FlipX);
                        pictureBox_hiden_L0045.Refresh();
                    }
                    break;
                case TabPageLocation.Right:

                    break;
                case TabPageLocation.Bottomn:

                    break;
            }
        }
        private void timer_delay_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs once per hidenUserControl call.
            timer_delay.Enabled = false;
            switch (tabPageLocation)
            {
                case TabPageLocation.Right:
                    UC_tab_right.hidenflag = true;
                    UC_tab_right.timer_AutoHidenTab.Enabled = false;
                    fm.panel_Right.Width = TAB_W;
                    break;
                case TabPageLocation.Left:
                    if (UC_tab_left != null)
                    {
                        // If the left tab control's m_hidenflag was cleared during the delay,
                        // nothing collapses and fm.Refresh is skipped.
                        if (!UC_tab_left.m_hidenflag) { return; }
                        UC_tab_left.hidenflag = true;
                        UC_tab_left.timer_AutoHidenTab.Enabled = false;
                        fm.panel_Left.Width = TAB_W;
                        UC_tab_left.m_flagInitResize = true;
                    }
                    break;
                case TabPageLocation.Bottomn:
                    // Back in report mode before the delay ended: the report page stays open.
                    if (fm.dfm.m_systemMode == SystemMode.Report) { return; }
                    UC_tab_bottom.hidenflag = true;
                    fm.panel_Bottom.Height = TAB_W;
                    break;
            }
            // Repaints the main form after the panel size change.
            fm.Refresh();
        }
	}
}
