/*
 * A modal unit-settings dialog where the user picks a temperature scale (Celsius, Fahrenheit,
 * Kelvin) and a length unit (meter, foot). The choices start from fm.dfm and are applied through
 * fm's helpers. Radio handlers keep the two groups paired: Fahrenheit goes with feet, and Celsius
 * or Kelvin goes with meters. Saving compares the choices with the stored standards and acts only
 * when one of them changed.
 */
using System;
using System.Windows.Forms;
using MileRex.Component;

namespace MileRex
{
	public class FormSystemUnit : Form
	{
		private System.ComponentModel.IContainer components;

		private FormMain fm;

		private Com_LabelWithDivider com_LabelWithDivider_line;

		private RadioButton radioButton_tempStandard_K_L0115;

		private RadioButton radioButton_tempStandard_F_L0114;

		private RadioButton radioButton_tempStandard_C_L011;

		private RadioButton radioButton_lengthStandard_F__L1071;

		private RadioButton radioButton_lengthStandard_M_L1070;

		private Panel panel_bottomn;

		private Button button_cancel_L0406;

		private Button button_ok_L0405;

		private Com_LabelWithDivider com_LabelWithDivider_systemUnit_L1073;

		private GroupBox groupBox_lengthStandard_L1074;

		private GroupBox groupBox_tempStandard_L0296;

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
			this.groupBox_tempStandard_L0296 = new System.Windows.Forms.GroupBox();
			this.radioButton_tempStandard_K_L0115 = new System.Windows.Forms.RadioButton();
			this.radioButton_tempStandard_F_L0114 = new System.Windows.Forms.RadioButton();
			this.radioButton_tempStandard_C_L011 = new System.Windows.Forms.RadioButton();
			this.groupBox_lengthStandard_L1074 = new System.Windows.Forms.GroupBox();
			this.radioButton_lengthStandard_F__L1071 = new System.Windows.Forms.RadioButton();
			this.radioButton_lengthStandard_M_L1070 = new System.Windows.Forms.RadioButton();
			this.panel_bottomn = new System.Windows.Forms.Panel();
			this.button_cancel_L0406 = new System.Windows.Forms.Button();
			this.button_ok_L0405 = new System.Windows.Forms.Button();
			this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
			this.com_LabelWithDivider_systemUnit_L1073 = new MileRex.Component.Com_LabelWithDivider();
			this.groupBox_tempStandard_L0296.SuspendLayout();
			this.groupBox_lengthStandard_L1074.SuspendLayout();
			this.panel_bottomn.SuspendLayout();
			base.SuspendLayout();
			this.groupBox_tempStandard_L0296.Controls.Add(this.radioButton_tempStandard_K_L0115);
			this.groupBox_tempStandard_L0296.Controls.Add(this.radioButton_tempStandard_F_L0114);
			this.groupBox_tempStandard_L0296.Controls.Add(this.radioButton_tempStandard_C_L011);
			this.groupBox_tempStandard_L0296.Location = new System.Drawing.Point(14, 39);
			this.groupBox_tempStandard_L0296.Name = "groupBox_tempStandard_L0296";
			this.groupBox_tempStandard_L0296.Size = new System.Drawing.Size(324, 100);
			this.groupBox_tempStandard_L0296.TabIndex = 0;
			this.groupBox_tempStandard_L0296.TabStop = false;
			this.groupBox_tempStandard_L0296.Text = "温度";
			this.radioButton_tempStandard_K_L0115.AutoSize = true;
			this.radioButton_tempStandard_K_L0115.Location = new System.Drawing.Point(27, 50);
			this.radioButton_tempStandard_K_L0115.Name = "radioButton_tempStandard_K_L0115";
			this.radioButton_tempStandard_K_L0115.Size = new System.Drawing.Size(59, 16);
			this.radioButton_tempStandard_K_L0115.TabIndex = 2;
			this.radioButton_tempStandard_K_L0115.TabStop = true;
			this.radioButton_tempStandard_K_L0115.Text = "开尔文";
			this.radioButton_tempStandard_K_L0115.UseVisualStyleBackColor = true;
			this.radioButton_tempStandard_K_L0115.CheckedChanged += new System.EventHandler(radioButton_Standard_CheckedChanged);
			this.radioButton_tempStandard_F_L0114.AutoSize = true;
			this.radioButton_tempStandard_F_L0114.Location = new System.Drawing.Point(27, 76);
			this.radioButton_tempStandard_F_L0114.Name = "radioButton_tempStandard_F_L0114";
			this.radioButton_tempStandard_F_L0114.Size = new System.Drawing.Size(59, 16);
			this.radioButton_tempStandard_F_L0114.TabIndex = 1;
			this.radioButton_tempStandard_F_L0114.TabStop = true;
			this.radioButton_tempStandard_F_L0114.Text = "华氏度";
			this.radioButton_tempStandard_F_L0114.UseVisualStyleBackColor = true;
			this.radioButton_tempStandard_F_L0114.CheckedChanged += new System.EventHandler(radioButton_Standard_CheckedChanged);
			this.radioButton_tempStandard_C_L011.AutoSize = true;
			this.radioButton_tempStandard_C_L011.Location = new System.Drawing.Point(27, 23);
			this.radioButton_tempStandard_C_L011.Name = "radioButton_tempStandard_C_L011";
			this.radioButton_tempStandard_C_L011.Size = new System.Drawing.Size(59, 16);
			this.radioButton_tempStandard_C_L011.TabIndex = 0;
			this.radioButton_tempStandard_C_L011.TabStop = true;
			this.radioButton_tempStandard_C_L011.Text = "摄氏度";
			this.radioButton_tempStandard_C_L011.UseVisualStyleBackColor = true;
			this.radioButton_tempStandard_C_L011.CheckedChanged += new System.EventHandler(radioButton_Standard_CheckedChanged);
			this.groupBox_lengthStandard_L1074.Controls.Add(this.radioButton_lengthStandard_F__L1071);
			this.groupBox_lengthStandard_L1074.Controls.Add(this.radioButton_lengthStandard_M_L1070);
			this.groupBox_lengthStandard_L1074.Location = new System.Drawing.Point(14, 149);
			this.groupBox_lengthStandard_L1074.Name = "groupBox_lengthStandard_L1074";
			this.groupBox_lengthStandard_L1074.Size = new System.Drawing.Size(324, 78);
			this.groupBox_lengthStandard_L1074.TabIndex = 1;
			this.groupBox_lengthStandard_L1074.TabStop = false;
			this.groupBox_lengthStandard_L1074.Text = "长度";
			this.radioButton_lengthStandard_F__L1071.AutoSize = true;
			this.radioButton_lengthStandard_F__L1071.Location = new System.Drawing.Point(27, 48);
			this.radioButton_lengthStandard_F__L1071.Name = "radioButton_lengthStandard_F__L1071";
			this.radioButton_lengthStandard_F__L1071.Size = new System.Drawing.Size(47, 16);
			this.radioButton_lengthStandard_F__L1071.TabIndex = 3;
			this.radioButton_lengthStandard_F__L1071.TabStop = true;
			this.radioButton_lengthStandard_F__L1071.Text = "英尺";
			this.radioButton_lengthStandard_F__L1071.UseVisualStyleBackColor = true;
			this.radioButton_lengthStandard_F__L1071.CheckedChanged += new System.EventHandler(radioButton_LenghtStandard_CheckedChanged);
			this.radioButton_lengthStandard_M_L1070.AutoSize = true;
			this.radioButton_lengthStandard_M_L1070.Location = new System.Drawing.Point(27, 23);
			this.radioButton_lengthStandard_M_L1070.Name = "radioButton_lengthStandard_M_L1070";
			this.radioButton_lengthStandard_M_L1070.Size = new System.Drawing.Size(47, 16);
			this.radioButton_lengthStandard_M_L1070.TabIndex = 2;
			this.radioButton_lengthStandard_M_L1070.TabStop = true;
			this.radioButton_lengthStandard_M_L1070.Text = "公尺";
			this.radioButton_lengthStandard_M_L1070.UseVisualStyleBackColor = true;
			this.radioButton_lengthStandard_M_L1070.CheckedChanged += new System.EventHandler(radioButton_LenghtStandard_CheckedChanged);
			this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
			this.panel_bottomn.Controls.Add(this.button_ok_L0405);
			this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
			this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_bottomn.Location = new System.Drawing.Point(0, 266);
			this.panel_bottomn.Name = "panel_bottomn";
			this.panel_bottomn.Size = new System.Drawing.Size(350, 40);
			this.panel_bottomn.TabIndex = 13;
			this.button_cancel_L0406.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button_cancel_L0406.Location = new System.Drawing.Point(265, 7);
			this.button_cancel_L0406.Name = "button_cancel_L0406";
			this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
			this.button_cancel_L0406.TabIndex = 3;
			this.button_cancel_L0406.Text = "取 消";
			this.button_cancel_L0406.UseVisualStyleBackColor = true;
			this.button_cancel_L0406.Click += new System.EventHandler(button_cancel_Click);
			this.button_ok_L0405.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.button_ok_L0405.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.button_ok_L0405.Location = new System.Drawing.Point(184, 7);
			this.button_ok_L0405.Name = "button_ok_L0405";
			this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
			this.button_ok_L0405.TabIndex = 2;
			this.button_ok_L0405.Text = "确 定";
			this.button_ok_L0405.UseVisualStyleBackColor = true;
			this.button_ok_L0405.Click += new System.EventHandler(button_save_Click);
			this.com_LabelWithDivider_line.Dock = System.Windows.Forms.DockStyle.Top;
			this.com_LabelWithDivider_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
			this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
			this.com_LabelWithDivider_line.Size = new System.Drawing.Size(350, 10);
			this.com_LabelWithDivider_line.TabIndex = 2;
			this.com_LabelWithDivider_systemUnit_L1073.Location = new System.Drawing.Point(12, 13);
			this.com_LabelWithDivider_systemUnit_L1073.Name = "com_LabelWithDivider_systemUnit_L1073";
			this.com_LabelWithDivider_systemUnit_L1073.Size = new System.Drawing.Size(326, 23);
			this.com_LabelWithDivider_systemUnit_L1073.TabIndex = 2;
			this.com_LabelWithDivider_systemUnit_L1073.Text = "单位制式";
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(350, 306);
			base.Controls.Add(this.panel_bottomn);
			base.Controls.Add(this.com_LabelWithDivider_systemUnit_L1073);
			base.Controls.Add(this.groupBox_lengthStandard_L1074);
			base.Controls.Add(this.groupBox_tempStandard_L0296);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "FormSystemUnit";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormSystemUnit";
			this.groupBox_tempStandard_L0296.ResumeLayout(false);
			this.groupBox_tempStandard_L0296.PerformLayout();
			this.groupBox_lengthStandard_L1074.ResumeLayout(false);
			this.groupBox_lengthStandard_L1074.PerformLayout();
			this.panel_bottomn.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The order matters. Controls must exist before initControl checks them, and checking them
		/// fires the CheckedChanged handlers, so the pairing rules already run during setup.
		/// Language text is applied last.
		/// </summary>
		public FormSystemUnit(FormMain fm)
		{
			this.InitializeComponent();
			this.fm = fm;
			this.initControl();
			fm.languageFun.setControlLanguage(this);
		}

		/// <summary>
		/// Sets the radios from fm.dfm. An enum value outside the listed cases leaves that group as
		/// it is, and saving then falls back to Celsius or Meter.
		/// </summary>
		public void initControl()
		{
			switch (this.fm.dfm.tempStandard)
			{
			case TemperatureStandard.C:
				this.radioButton_tempStandard_C_L011.Checked = true;
				break;
			case TemperatureStandard.F:
				this.radioButton_tempStandard_F_L0114.Checked = true;
				break;
			case TemperatureStandard.K:
				this.radioButton_tempStandard_K_L0115.Checked = true;
				break;
			}
			switch (this.fm.dfm.lengthStandard)
			{
			case LengthStandard.Meter:
				this.radioButton_lengthStandard_M_L1070.Checked = true;
				break;
			case LengthStandard.Ft:
				this.radioButton_lengthStandard_F__L1071.Checked = true;
				break;
			}
		}

		private void button_save_Click(object sender, EventArgs e)
		{
			// If no temperature radio is checked, the default is Celsius.
			TemperatureStandard temperatureStandard = TemperatureStandard.C;
			if (this.radioButton_tempStandard_C_L011.Checked)
			{
				temperatureStandard = TemperatureStandard.C;
			}
			else if (this.radioButton_tempStandard_F_L0114.Checked)
			{
				temperatureStandard = TemperatureStandard.F;
			}
			else if (this.radioButton_tempStandard_K_L0115.Checked)
			{
				temperatureStandard = TemperatureStandard.K;
			}
			LengthStandard lengthStandard = LengthStandard.Meter;
			if (this.radioButton_lengthStandard_F__L1071.Checked)
			{
				lengthStandard = LengthStandard.Ft;
			}
			else if (this.radioButton_lengthStandard_M_L1070.Checked)
			{
				lengthStandard = LengthStandard.Meter;
			}
			bool tempStandardChanged = false;
			bool lengthStandardChanged = false;
			if (this.fm.dfm.tempStandard != temperatureStandard)
			{
				tempStandardChanged = true;
			}
			if (this.fm.dfm.lengthStandard != lengthStandard)
			{
				lengthStandardChanged = true;
			}
			if (tempStandardChanged || lengthStandardChanged)
			{
				// The old standard is read before the setters run, so the conversion gets both the
				// previous and the new standard, for example C to F.
				TemperatureStandard tempStandard = this.fm.dfm.tempStandard;
				this.fm.aFunction.SetTempStanderState(temperatureStandard);
				this.fm.aFunction.setLengthStanderState(lengthStandard);
				// This runs whenever either unit changed, so a change to length alone also
				// converts, with equal old and new temperature standards.
				this.fm.convertTemp.convertSystemTempdataEvent(-1, tempStandard, temperatureStandard);
			}
			// When only the length unit changed, no temperature conversion runs, so the analysis
			// lists are refreshed here instead, and only in Normal mode.
			if (!tempStandardChanged && lengthStandardChanged && this.fm.dfm.m_appMode == ApplicationMode.Normal)
			{
				foreach (FormAnalysis list_fAnalysis in this.fm.dfm.manageObjList.list_fAnalysis)
				{
					this.fm.opeateListView.upDataListViewsItem(list_fAnalysis);
				}
			}
			base.Close();
		}

		private void button_cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Any exception from the base handle creation is discarded. If no handle exists
		/// afterwards, RecreateHandle is tried once.
		/// </summary>
		protected override void CreateHandle()
		{
			if (!base.IsHandleCreated)
			{
				try
				{
					base.CreateHandle();
				}
				catch
				{
				}
				finally
				{
					if (!base.IsHandleCreated)
					{
						this.RecreateHandle();
					}
				}
			}
		}

		/// <summary>
		/// Any temperature radio change forces the length unit. Celsius or Kelvin checks Meter, and
		/// otherwise Foot is checked. Checking Foot fires the length handler, which re-checks
		/// Fahrenheit with no further change.
		/// </summary>
		private void radioButton_Standard_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton_tempStandard_C_L011.Checked || this.radioButton_tempStandard_K_L0115.Checked)
			{
				this.radioButton_lengthStandard_M_L1070.Checked = true;
			}
			else
			{
				this.radioButton_lengthStandard_F__L1071.Checked = true;
			}
		}

		/// <summary>
		/// Foot forces Fahrenheit. With Meter chosen while Fahrenheit is checked, Celsius is
		/// checked instead, and the temperature handler then re-checks Meter. This ends the
		/// back-and-forth.
		/// </summary>
		private void radioButton_LenghtStandard_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton_lengthStandard_F__L1071.Checked)
			{
				this.radioButton_tempStandard_C_L011.Checked = false;
				this.radioButton_tempStandard_K_L0115.Checked = false;
				this.radioButton_tempStandard_F_L0114.Checked = true;
			}
			else if (!this.radioButton_tempStandard_C_L011.Checked && !this.radioButton_tempStandard_K_L0115.Checked)
			{
				this.radioButton_tempStandard_C_L011.Checked = true;
			}
		}
	}
}
