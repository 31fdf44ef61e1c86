/*
 * Shows a two-step Analysis/Report indicator and highlights whichever step matches the current
 * system mode. The layout is built in the constructor, but nothing is wired until the fm property
 * is set. Assigning a non-null form applies its current mode and subscribes to the wizard's
 * mode-change event. From then on, each event is sent through initControlState.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex;

namespace MileRex.UserControls.Vidzard
{
	public class UserC_WizardSwitch : UserControl
	{
		private IContainer components;

		private PictureBox pictureBox_arrowSwitch;

		private PictureBox pictureBox_Switch_Analysis;

		private PictureBox pictureBox_Switch_Report;

		private Label label_SwitchAnalysis_L0098;

		private Label label_SwitchReport_L0102;

		private Label label_1;

		private Label label_2;

		private Panel panel1;

		private Panel panel2;

		private FormMain _fm;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label_SwitchAnalysis_L0098 = new Label();
			this.label_SwitchReport_L0102 = new Label();
			this.pictureBox_Switch_Report = new PictureBox();
			this.pictureBox_Switch_Analysis = new PictureBox();
			this.pictureBox_arrowSwitch = new PictureBox();
			this.label_1 = new Label();
			this.label_2 = new Label();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			((ISupportInitialize)this.pictureBox_Switch_Report).BeginInit();
			((ISupportInitialize)this.pictureBox_Switch_Analysis).BeginInit();
			((ISupportInitialize)this.pictureBox_arrowSwitch).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			base.SuspendLayout();
			this.label_SwitchAnalysis_L0098.AutoSize = true;
			this.label_SwitchAnalysis_L0098.ForeColor = Color.Gray;
			this.label_SwitchAnalysis_L0098.Location = new Point(18, 51);
			this.label_SwitchAnalysis_L0098.Name = "label_SwitchAnalysis_L0098";
			this.label_SwitchAnalysis_L0098.Size = new Size(53, 12);
			this.label_SwitchAnalysis_L0098.TabIndex = 6;
			this.label_SwitchAnalysis_L0098.Text = "Analysis";
			this.label_SwitchReport_L0102.AutoSize = true;
			this.label_SwitchReport_L0102.Location = new Point(190, 51);
			this.label_SwitchReport_L0102.Name = "label_SwitchReport_L0102";
			this.label_SwitchReport_L0102.Size = new Size(41, 12);
			this.label_SwitchReport_L0102.TabIndex = 6;
			this.label_SwitchReport_L0102.Text = "Report";
			this.pictureBox_Switch_Report.BackgroundImage = (Image)Properties.Resources.SwitchHigh;
			this.pictureBox_Switch_Report.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox_Switch_Report.Location = new Point(1, 1);
			this.pictureBox_Switch_Report.Name = "pictureBox_Switch_Report";
			this.pictureBox_Switch_Report.Size = new Size(32, 32);
			this.pictureBox_Switch_Report.TabIndex = 5;
			this.pictureBox_Switch_Report.TabStop = false;
			this.pictureBox_Switch_Analysis.BackgroundImage = (Image)Properties.Resources.SwitchLow;
			this.pictureBox_Switch_Analysis.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox_Switch_Analysis.Location = new Point(1, 1);
			this.pictureBox_Switch_Analysis.Name = "pictureBox_Switch_Analysis";
			this.pictureBox_Switch_Analysis.Size = new Size(32, 32);
			this.pictureBox_Switch_Analysis.TabIndex = 5;
			this.pictureBox_Switch_Analysis.TabStop = false;
			this.pictureBox_arrowSwitch.BackgroundImage = (Image)Properties.Resources.arrowSwitch;
			this.pictureBox_arrowSwitch.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox_arrowSwitch.Location = new Point(56, 30);
			this.pictureBox_arrowSwitch.Name = "pictureBox_arrowSwitch";
			this.pictureBox_arrowSwitch.Size = new Size(134, 12);
			this.pictureBox_arrowSwitch.TabIndex = 4;
			this.pictureBox_arrowSwitch.TabStop = false;
			this.label_1.AutoSize = true;
			this.label_1.BackColor = Color.Transparent;
			this.label_1.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label_1.Location = new Point(7, 6);
			this.label_1.Name = "label_1";
			this.label_1.Size = new Size(20, 22);
			this.label_1.TabIndex = 7;
			this.label_1.Text = "1";
			this.label_1.Visible = false;
			this.label_2.AutoSize = true;
			this.label_2.BackColor = Color.Transparent;
			this.label_2.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label_2.Location = new Point(7, 6);
			this.label_2.Name = "label_2";
			this.label_2.Size = new Size(20, 22);
			this.label_2.TabIndex = 7;
			this.label_2.Text = "2";
			this.label_2.Visible = false;
			this.panel1.Controls.Add(this.label_1);
			this.panel1.Controls.Add(this.pictureBox_Switch_Analysis);
			this.panel1.Location = new Point(20, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(36, 36);
			this.panel1.TabIndex = 8;
			this.panel2.Controls.Add(this.label_2);
			this.panel2.Controls.Add(this.pictureBox_Switch_Report);
			this.panel2.Location = new Point(191, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(36, 36);
			this.panel2.TabIndex = 8;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.label_SwitchReport_L0102);
			base.Controls.Add(this.label_SwitchAnalysis_L0098);
			base.Controls.Add(this.pictureBox_arrowSwitch);
			this.ForeColor = Color.Black;
			base.Name = "UserC_WizardSwitch";
			base.Size = new Size(245, 73);
			((ISupportInitialize)this.pictureBox_Switch_Report).EndInit();
			((ISupportInitialize)this.pictureBox_Switch_Analysis).EndInit();
			((ISupportInitialize)this.pictureBox_arrowSwitch).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// A non-null value runs the data setup first, then the event wiring. A null value is
		/// stored but skips both.
		/// </summary>
		public FormMain fm
		{
			get
			{
				return this._fm;
			}
			set
			{
				this._fm = value;
				if (this._fm != null)
				{
					this.InitObjectData();
					this.InitObjectFuction();
				}
			}
		}

		public UserC_WizardSwitch()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// This reads fm.dfm.m_systemMode, so fm must already be set. In WinForms a transparent
		/// label shows its parent's background, so moving the digit labels into the picture boxes
		/// lets them draw over the icons rather than over the panels.
		/// </summary>
		public void InitObjectData()
		{
			this.initControlState(this.fm.dfm.m_systemMode);
			this.label_1.BackColor = Color.Transparent;
			this.label_1.Parent = this.pictureBox_Switch_Analysis;
			this.label_2.BackColor = Color.Transparent;
			this.label_2.Parent = this.pictureBox_Switch_Report;
		}

		public void InitObjectFuction()
		{
			this.fm.UC_Vizard.EventModeChanged += new UserC_Vizard.DelegateVizardModeChanged(this.UC_Vizard_EventModeChanged);
		}

		private void UC_Vizard_EventModeChanged(SystemMode m_VizardMode)
		{
			this.initControlState(m_VizardMode);
		}

		/// <summary>
		/// The active step gets its high image, a blue caption and a black digit, and the other
		/// step gets the low image and gray/white. Any mode other than these two leaves the control
		/// unchanged.
		/// </summary>
		public void initControlState(SystemMode m_VizardMode)
		{
			SystemMode systemMode = m_VizardMode;
			switch (systemMode)
			{
				case SystemMode.Analysis:
				{
					this.pictureBox_Switch_Analysis.BackgroundImage = (Image)Properties.Resources.SwichHighAnalysis;
					this.pictureBox_Switch_Report.BackgroundImage = (Image)Properties.Resources.SwitchLowReport;
					this.label_SwitchAnalysis_L0098.ForeColor = Color.Blue;
					this.label_SwitchReport_L0102.ForeColor = Color.Gray;
					this.label_1.ForeColor = Color.Black;
					this.label_2.ForeColor = Color.White;
					break;
				}
				case SystemMode.Report:
				{
					// Only the Report branch reassigns the arrow image.
					this.pictureBox_arrowSwitch.BackgroundImage = (Image)Properties.Resources.arrowSwitch;
					this.pictureBox_Switch_Analysis.BackgroundImage = (Image)Properties.Resources.SwitchLowAnalysis;
					this.pictureBox_Switch_Report.BackgroundImage = (Image)Properties.Resources.SwitchHighReport;
					this.label_SwitchReport_L0102.ForeColor = Color.Blue;
					this.label_SwitchAnalysis_L0098.ForeColor = Color.Gray;
					this.label_2.ForeColor = Color.Black;
					this.label_1.ForeColor = Color.White;
					break;
				}
			}
		}
	}
}
