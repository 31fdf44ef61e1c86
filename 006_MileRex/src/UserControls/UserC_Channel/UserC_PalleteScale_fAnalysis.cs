/*
 * Shows a vertical palette strip for one analysis sub-window: a palette image, a scale area, max
 * and min temperature labels, a title label and a small toggle image on the right. The constructor
 * stores the container sub-window and reaches the analysis form and main form through it. It then
 * sets the palette image and title, and binds the scale drawing. The palette, reverse flag,
 * channel id and details state all live in the sub-window's dcl object, which the main form's
 * helpers also act on. Scale binding and image-adjust setup run only when m_appMode is 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Properties;
using MileRex.UserControls.OpenFile;

namespace MileRex.UserControls.UserC_Channel
{
	public class UserC_PalleteScale_fAnalysis : UserControl
	{
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.Panel panel_palleteScale;

		public System.Windows.Forms.Label label_unit;

		public System.Windows.Forms.Label label_min_temp;

		public System.Windows.Forms.Label label_max_temp;

		public System.Windows.Forms.ToolTip toolTip_info;

		public MileRex.Component.BackGroundPanel backGroundPanel_pallete;

		public MileRex.Component.BackGroundPanel backGroundPanel_scale;

		public System.Windows.Forms.PictureBox pictureBox_right;

		/// <summary>
		/// fm and fAnalysis are set once, in initDataObject, from the sub-window.
		/// </summary>
		private FormMain fm;

		private FormAnalysis fAnalysis;

		private UserC_Container_SubWin UC_C_subwin;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			panel_palleteScale = new System.Windows.Forms.Panel();
			pictureBox_right = new System.Windows.Forms.PictureBox();
			label_unit = new System.Windows.Forms.Label();
			label_min_temp = new System.Windows.Forms.Label();
			label_max_temp = new System.Windows.Forms.Label();
			toolTip_info = new System.Windows.Forms.ToolTip(components);
			backGroundPanel_pallete = new MileRex.Component.BackGroundPanel();
			backGroundPanel_scale = new MileRex.Component.BackGroundPanel();
			panel_palleteScale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox_right).BeginInit();
			SuspendLayout();
			panel_palleteScale.BackColor = System.Drawing.Color.WhiteSmoke;
			panel_palleteScale.Controls.Add(backGroundPanel_pallete);
			panel_palleteScale.Controls.Add(pictureBox_right);
			panel_palleteScale.Controls.Add(label_unit);
			panel_palleteScale.Controls.Add(label_min_temp);
			panel_palleteScale.Controls.Add(label_max_temp);
			panel_palleteScale.Controls.Add(backGroundPanel_scale);
			panel_palleteScale.Dock = System.Windows.Forms.DockStyle.Fill;
			panel_palleteScale.Location = new System.Drawing.Point(0, 0);
			panel_palleteScale.Name = "panel_palleteScale";
			panel_palleteScale.Size = new System.Drawing.Size(89, 240);
			panel_palleteScale.TabIndex = 2;
			pictureBox_right.BackgroundImage = MileRex.Properties.Resources.HideRight;
			pictureBox_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			pictureBox_right.Dock = System.Windows.Forms.DockStyle.Right;
			pictureBox_right.Location = new System.Drawing.Point(77, 0);
			pictureBox_right.Name = "pictureBox_right";
			pictureBox_right.Size = new System.Drawing.Size(12, 213);
			pictureBox_right.TabIndex = 16;
			pictureBox_right.TabStop = false;
			toolTip_info.SetToolTip(pictureBox_right, "显示");
			pictureBox_right.MouseLeave += new System.EventHandler(pictureBox_right_MouseLeave);
			pictureBox_right.Click += new System.EventHandler(pictureBox_right_Click);
			pictureBox_right.MouseEnter += new System.EventHandler(pictureBox_right_MouseEnter);
			label_unit.Dock = System.Windows.Forms.DockStyle.Bottom;
			label_unit.Font = new System.Drawing.Font("宋体", 9f);
			label_unit.ForeColor = System.Drawing.SystemColors.ControlText;
			label_unit.Location = new System.Drawing.Point(0, 213);
			label_unit.Name = "label_unit";
			label_unit.Size = new System.Drawing.Size(89, 27);
			label_unit.TabIndex = 15;
			label_unit.Text = "IR1";
			label_unit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label_min_temp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			label_min_temp.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label_min_temp.ForeColor = System.Drawing.SystemColors.ControlText;
			label_min_temp.Location = new System.Drawing.Point(0, 198);
			label_min_temp.Name = "label_min_temp";
			label_min_temp.Size = new System.Drawing.Size(88, 16);
			label_min_temp.TabIndex = 11;
			label_min_temp.Text = "°C";
			label_min_temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label_max_temp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			label_max_temp.Font = new System.Drawing.Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label_max_temp.ForeColor = System.Drawing.SystemColors.ControlText;
			label_max_temp.Location = new System.Drawing.Point(0, 5);
			label_max_temp.Name = "label_max_temp";
			label_max_temp.Size = new System.Drawing.Size(88, 16);
			label_max_temp.TabIndex = 12;
			label_max_temp.Text = "°C";
			label_max_temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			toolTip_info.AutoPopDelay = 1000;
			toolTip_info.InitialDelay = 500;
			toolTip_info.ReshowDelay = 100;
			backGroundPanel_pallete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			backGroundPanel_pallete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			backGroundPanel_pallete.Image_backGround = null;
			backGroundPanel_pallete.Location = new System.Drawing.Point(8, 24);
			backGroundPanel_pallete.Name = "backGroundPanel_pallete";
			backGroundPanel_pallete.Size = new System.Drawing.Size(28, 171);
			backGroundPanel_pallete.TabIndex = 0;
			backGroundPanel_pallete.UC_C_subwin = null;
			backGroundPanel_pallete.DoubleClick += new System.EventHandler(backGroundPanel_pallete_DoubleClick);
			backGroundPanel_scale.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			backGroundPanel_scale.Image_backGround = null;
			backGroundPanel_scale.Location = new System.Drawing.Point(37, 24);
			backGroundPanel_scale.Name = "backGroundPanel_scale";
			backGroundPanel_scale.Size = new System.Drawing.Size(52, 171);
			backGroundPanel_scale.TabIndex = 0;
			backGroundPanel_scale.UC_C_subwin = null;
			backGroundPanel_scale.Paint += new System.Windows.Forms.PaintEventHandler(backGroundPanel_scale_Paint);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(panel_palleteScale);
			Name = "UserC_PalleteScale_fAnalysis";
			Size = new System.Drawing.Size(89, 240);
			Load += new System.EventHandler(UserC_PalleteScale_fAnalysis_Load);
			panel_palleteScale.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pictureBox_right).EndInit();
			ResumeLayout(false);
		}

		public UserC_PalleteScale_fAnalysis(UserC_Container_SubWin UC_C_subwin)
		{
			InitializeComponent();
			// This must be assigned before initDataObject, because every later step reaches
			// fAnalysis and fm through it.
			this.UC_C_subwin = UC_C_subwin;
			initDataObject();
			initFunctionObject();
		}

		public void initDataObject()
		{
			fAnalysis = UC_C_subwin.fAnalysis;
			fm = fAnalysis.fm;
			dataAssign();
		}

		public void dataAssign()
		{
			setText();
			// With no palette image yet, the sub-window takes the main form's palette entry at
			// index PaletType.
			if (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image == null)
			{
				UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataPalette.paletteType = fm.dfm.list_Palette[fm.proFunction.PaletType].CopyTo();
			}
			// Clone gives a separate bitmap, so the flip below leaves the stored palette image
			// unchanged.
			Bitmap bitmap = (Bitmap)UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image.Clone();
			if (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataPalette.flag_Reverse)
			{
				// Rotate180FlipX amounts to a vertical flip, so a reversed palette shows its
				// colors bottom to top.
				bitmap.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
			}
			backGroundPanel_pallete.BackgroundImage = bitmap;
		}

		public void setText()
		{
			string title = fm.aFunction.setText(UC_C_subwin);
			// Titles longer than 14 characters break after the 13th, and the label moves up 16
			// pixels for the second line; a 20-character title becomes 13 + 7 characters.
			if (title.Length > 14)
			{
				label_unit.Location = new System.Drawing.Point(label_unit.Location.X, label_unit.Location.Y - 16);
				label_unit.Text = title.Substring(0, 13) + "\n" + title.Substring(13);
			}
			else
			{
				label_unit.Text = title;
			}
		}

		public void initFunctionObject()
		{
			initEvent();
		}

		public void initEvent()
		{
			// Any mode other than 0 leaves the scale panel unbound and skips the image-adjust and
			// temperature setup.
			if (fm.dfm.m_appMode != 0)
			{
				return;
			}
			// The scale panel's window handle is the drawing target, and WhiteSmoke matches the
			// panel's background.
			UC_C_subwin.UC_IR_subwin.operatePalette.setChannelPaletteAndScale(backGroundPanel_scale.Handle, System.Drawing.Color.WhiteSmoke);
			initControl();
		}

		public void initControl()
		{
			_ = UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[0];
			_ = UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.temp_Lx[1];
			UserC_OpenDefualtSetting uC_openDefualtSet = fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_openDefualtSet;
			List<string> list_param = new List<string>
			{
				"-1"
			};
			// Image adjust runs with the single parameter "-1" and the sub-window's own adjust
			// data, then the max and the min point temperature of channel 0 are requested.
			fm.proFunction.SetImageAdjust(UC_C_subwin.UC_IR_subwin, list_param, UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust);
			fm.proFunction.GetChannelTemp(UC_C_subwin.UC_IR_subwin, 0, SpecificPointsType.MaxPoint);
			fm.proFunction.GetChannelTemp(UC_C_subwin.UC_IR_subwin, 0, SpecificPointsType.MinPoint);
			if (uC_openDefualtSet.userC_ImageAdjust1.dataOpenWindows.open_ImageAdjust.adjustMode == ImageAdjustMode.Manual && uC_openDefualtSet.userC_ImageAdjust1.dataOpenWindows.open_ImageAdjust.adjustShowStyle == ImageAdjustShowStyle.Distribution)
			{
				_ = uC_openDefualtSet.userC_ImageAdjust1.dataOpenWindows.open_ImageAdjust.temp_Lx[0];
				_ = uC_openDefualtSet.userC_ImageAdjust1.dataOpenWindows.open_ImageAdjust.temp_Lx[1];
			}
		}

		private void pictureBox_right_Click(object sender, EventArgs e)
		{
			// Passes the inverse of the current details flag, so each click toggles the details
			// state.
			fm.initFormFun.setListViewDetailsState(fAnalysis, !UC_C_subwin.UC_IR_subwin.dcl.flag_showDetails);
		}

		private void panel_scale_Paint(object sender, PaintEventArgs e)
		{
			MileRex.FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
		}

		private void panel_scale_DoubleClick(object sender, EventArgs e)
		{
			fm.aFunction.irSet(fAnalysis, IRSettingStyle.Adjustment);
		}

		private void pictureBox_right_MouseEnter(object sender, EventArgs e)
		{
		}

		private void pictureBox_right_MouseLeave(object sender, EventArgs e)
		{
		}

		public void setToolTipInfo()
		{
			// "Hiden" is shown while details are visible and "Shown" while they are hidden; the
			// label's tooltip repeats its full title.
			string str = UC_C_subwin.UC_IR_subwin.dcl.flag_showDetails ? fm.languageFun.resourceCode.GetString("Hiden") : fm.languageFun.resourceCode.GetString("Shown");
			toolTip_info.SetToolTip(pictureBox_right, str);
			toolTip_info.SetToolTip(label_unit, label_unit.Text);
		}

		private void backGroundPanel_pallete_DoubleClick(object sender, EventArgs e)
		{
			// The current object is pointed at this analysis form before the palette settings
			// open.
			fm.dfm.curObject.fAnalysis = fAnalysis;
			fm.aFunction.irSet(fAnalysis, IRSettingStyle.Palette);
		}

		private void UserC_PalleteScale_fAnalysis_Load(object sender, EventArgs e)
		{
			// Max and min scale temperatures are refreshed when the control loads.
			fm.proFunction.updataScaleMaxMinTemp(fAnalysis);
		}

		private void backGroundPanel_scale_Paint(object sender, PaintEventArgs e)
		{
			// BackGroundPanel erases no background, and the SDK paints this box only once the scale
			// is bound to it (initEvent), so it is cleared first; else it keeps what lay over it.
			e.Graphics.Clear(backGroundPanel_scale.BackColor);
			MileRex.FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
		}

		public void setShowDetails(bool flagVisible)
		{
			// Only the toggle image's visibility changes here.
			pictureBox_right.Visible = flagVisible;
		}
	}
}
