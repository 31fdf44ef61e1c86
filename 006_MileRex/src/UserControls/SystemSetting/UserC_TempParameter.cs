/*
 * Edits the temperature-measurement parameters (emissivity, distance, humidity, ambient
 * temperature, temperature correction and an enable flag) in a settings panel. The constructor
 * builds the controls, then initFormControl copies fm.dfm.data_System_TempCalculate into a working
 * object and converts its stored values into display units. Edits stay in that working object
 * until Apply runs saveFormData, which converts them back and writes a fresh copy into fm.dfm.
 */
using MileRex.Component;
using MileRex.Data.DataSystemSubItem;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.SystemSetting
{
	public class UserC_TempParameter : UserControl
	{
		/// <summary>
		/// Main form, taken from formSet; supplies the unit converters and the shared data holder
		/// dfm.
		/// </summary>
		private FormMain fm;

		private FormSetting formSet;

		/// <summary>
		/// Working copy that edits go into; fm.dfm changes only on Apply.
		/// </summary>
		private Data_System_TempCalculate temp_System_TempSet;

		private IContainer components;

		private Com_UpDown numericUpDown_temp_distance;

		private Label label_Temp_evn_L0245;

		private Com_UpDown numericUpDown_Temp_adjust;

		private Label label_distance_L0247;

		private Label label_Temp_humidity_L0263;

		private Com_UpDown numericUpDown_Temp_evn;

		private Com_UpDown numericUpDown_temp_humidity;

		private Label label5_Temp_adjust_L0264;

		private CheckGroupBox checkGroup_TempSet_L0949;

		private UserC_ComboboxGridView userC_ComboboxGridView_emissivity;

		public UserC_TempParameter(FormSetting formSet)
		{
			// Controls must exist before initDataObject writes their values and before the
			// language pass walks them.
			this.InitializeComponent();
			this.formSet = formSet;
			this.fm = formSet.fm;
			this.initDataObject();
			this.fm.languageFun.setControlLanguage(this);
		}

		public void initDataObject()
		{
			this.temp_System_TempSet = new Data_System_TempCalculate();
			// The emissivity list is bound before initFormControl sets its numeric value.
			this.fm.aFunction.dataBindEmissivity(this.userC_ComboboxGridView_emissivity);
			this.dataAssign();
		}

		public void dataAssign()
		{
			this.fm = this.formSet.fm;
			this.initFormControl();
			this.initFunctionObject();
		}

		public void initFunctionObject()
		{
			this.initEvent();
		}

		public void initEvent()
		{
		}

		public void initFormControl()
		{
			// Any unapplied edits are dropped here, because the working copy is replaced from
			// fm.dfm.
			this.temp_System_TempSet = this.fm.dfm.data_System_TempCalculate.CopyTo();
			this.userC_ComboboxGridView_emissivity.numericUpDown_Temp_Emissivty.Value = (decimal)this.temp_System_TempSet.tempParameter.tempParameterStruct.emissivity;
			this.numericUpDown_Temp_adjust.Value = this.fm.convertTemp.convertParameterTempDataToDecimal(this.temp_System_TempSet.tempParameter.tempParameterStruct.temp_adjust, this.temp_System_TempSet.tempParameter.tempParameterStruct.tempStander);
			// Humidity is stored as a fraction and shown as a percent, e.g. 0.45 becomes 45.
			this.numericUpDown_temp_humidity.Value = 100m * (decimal)this.temp_System_TempSet.tempParameter.tempParameterStruct.humidity;
			// The false flag selects the load direction; saveFormData passes true for the reverse
			// conversion.
			this.numericUpDown_temp_distance.Value = (decimal)this.fm.convertTemp.convertLengthByUnit((float)this.temp_System_TempSet.tempParameter.tempParameterStruct.distance, this.fm.dfm.lengthStandard, false);
			this.numericUpDown_Temp_evn.Value = this.fm.convertTemp.convertParameterTempDataToDecimal(this.temp_System_TempSet.tempParameter.tempParameterStruct.evn_temp, this.temp_System_TempSet.tempParameter.tempParameterStruct.tempStander);
			this.checkGroup_TempSet_L0949.Checked = this.temp_System_TempSet.tempParameter.flag_Modified;
		}

		private void saveFormData()
		{
			this.temp_System_TempSet.tempParameter.tempParameterStruct.distance = this.fm.convertTemp.convertLengthByUnit((float)this.numericUpDown_temp_distance.Value, this.fm.dfm.lengthStandard, true);
			this.temp_System_TempSet.tempParameter.tempParameterStruct.emissivity = (float)this.userC_ComboboxGridView_emissivity.numericUpDown_Temp_Emissivty.Value;
			this.temp_System_TempSet.tempParameter.tempParameterStruct.evn_temp = (float)this.numericUpDown_Temp_evn.Value;
			// Percent back to fraction, e.g. 45 becomes 0.45.
			this.temp_System_TempSet.tempParameter.tempParameterStruct.humidity = (float)this.numericUpDown_temp_humidity.Value / 100f;
			this.temp_System_TempSet.tempParameter.tempParameterStruct.temp_adjust = (float)this.numericUpDown_Temp_adjust.Value;
			this.temp_System_TempSet.tempParameter.tempParameterStruct.tempStander = this.fm.dfm.tempStandard;
			this.temp_System_TempSet.tempParameter.flag_Modified = this.checkGroup_TempSet_L0949.Checked;
			// The shared data receives a copy, so later edits here do not reach it until the next
			// Apply.
			this.fm.dfm.data_System_TempCalculate = this.temp_System_TempSet.CopyTo();
		}

		public void Apply()
		{
			this.saveFormData();
		}

		private void checkGroup_TempSet_CheckedChanged(object sender, EventArgs e)
		{
			// Keeps the flag in the working copy in step with the group box check.
			this.temp_System_TempSet.tempParameter.flag_Modified = this.checkGroup_TempSet_L0949.Checked;
		}

		private void button_defeat_Click(object sender, EventArgs e)
		{
			// Reset: reloads every control from fm.dfm, discarding edits since the last Apply.
			this.initFormControl();
		}

		private void comboBox_emissivty_Click(object sender, EventArgs e)
		{
			using (FormRadiance_L0654 formRadiance_L = new FormRadiance_L0654(this.fm, false))
			{
				formRadiance_L.ShowDialog();
				// The dialog's strRadiance text becomes the emissivity value; Convert.ToDecimal
				// throws on non-numeric text.
				this.userC_ComboboxGridView_emissivity.numericUpDown_Temp_Emissivty.Value = Convert.ToDecimal(formRadiance_L.strRadiance);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: places the five inputs inside the checkable group box and wires its
		/// CheckedChanged handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkGroup_TempSet_L0949 = new CheckGroupBox();
			this.label5_Temp_adjust_L0264 = new Label();
			this.numericUpDown_temp_humidity = new Com_UpDown();
			this.label_Temp_humidity_L0263 = new Label();
			this.userC_ComboboxGridView_emissivity = new UserC_ComboboxGridView();
			this.label_distance_L0247 = new Label();
			this.numericUpDown_Temp_evn = new Com_UpDown();
			this.numericUpDown_Temp_adjust = new Com_UpDown();
			this.label_Temp_evn_L0245 = new Label();
			this.numericUpDown_temp_distance = new Com_UpDown();
			this.checkGroup_TempSet_L0949.SuspendLayout();
			this.numericUpDown_temp_humidity.BeginInit();
			this.numericUpDown_Temp_evn.BeginInit();
			this.numericUpDown_Temp_adjust.BeginInit();
			this.numericUpDown_temp_distance.BeginInit();
			base.SuspendLayout();
			this.checkGroup_TempSet_L0949.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.checkGroup_TempSet_L0949.Controls.Add(this.label5_Temp_adjust_L0264);
			this.checkGroup_TempSet_L0949.Controls.Add(this.numericUpDown_temp_humidity);
			this.checkGroup_TempSet_L0949.Controls.Add(this.label_Temp_humidity_L0263);
			this.checkGroup_TempSet_L0949.Controls.Add(this.userC_ComboboxGridView_emissivity);
			this.checkGroup_TempSet_L0949.Controls.Add(this.label_distance_L0247);
			this.checkGroup_TempSet_L0949.Controls.Add(this.numericUpDown_Temp_evn);
			this.checkGroup_TempSet_L0949.Controls.Add(this.numericUpDown_Temp_adjust);
			this.checkGroup_TempSet_L0949.Controls.Add(this.label_Temp_evn_L0245);
			this.checkGroup_TempSet_L0949.Controls.Add(this.numericUpDown_temp_distance);
			this.checkGroup_TempSet_L0949.Location = new System.Drawing.Point(15, 7);
			this.checkGroup_TempSet_L0949.Name = "checkGroup_TempSet_L0949";
			this.checkGroup_TempSet_L0949.Size = new System.Drawing.Size(365, 283);
			this.checkGroup_TempSet_L0949.TabIndex = 36;
			this.checkGroup_TempSet_L0949.TabStop = false;
			this.checkGroup_TempSet_L0949.Text = "测温参数";
			this.checkGroup_TempSet_L0949.CheckedChanged += new EventHandler(this.checkGroup_TempSet_CheckedChanged);
			this.label5_Temp_adjust_L0264.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.label5_Temp_adjust_L0264.AutoSize = true;
			this.label5_Temp_adjust_L0264.ForeColor = SystemColors.ControlText;
			this.label5_Temp_adjust_L0264.Location = new System.Drawing.Point(19, 228);
			this.label5_Temp_adjust_L0264.Name = "label5_Temp_adjust_L0264";
			this.label5_Temp_adjust_L0264.Size = new System.Drawing.Size(53, 12);
			this.label5_Temp_adjust_L0264.TabIndex = 21;
			this.label5_Temp_adjust_L0264.Text = "温度校正";
			this.numericUpDown_temp_humidity.Amplification = 1;
			this.numericUpDown_temp_humidity.IsTempParameter = false;
			this.numericUpDown_temp_humidity.LengthType = LengthStandard.Null;
			this.numericUpDown_temp_humidity.Location = new System.Drawing.Point(21, 195);
			this.numericUpDown_temp_humidity.Name = "numericUpDown_temp_humidity";
			this.numericUpDown_temp_humidity.Size = new System.Drawing.Size(204, 21);
			this.numericUpDown_temp_humidity.Symbol = " %";
			this.numericUpDown_temp_humidity.TabIndex = 17;
			this.numericUpDown_temp_humidity.ValueType = TemperatureStandard.Null;
			this.label_Temp_humidity_L0263.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.label_Temp_humidity_L0263.AutoSize = true;
			this.label_Temp_humidity_L0263.ForeColor = SystemColors.ControlText;
			this.label_Temp_humidity_L0263.Location = new System.Drawing.Point(19, 179);
			this.label_Temp_humidity_L0263.Name = "label_Temp_humidity_L0263";
			this.label_Temp_humidity_L0263.Size = new System.Drawing.Size(29, 12);
			this.label_Temp_humidity_L0263.TabIndex = 20;
			this.label_Temp_humidity_L0263.Text = "湿度";
			this.userC_ComboboxGridView_emissivity.fm = null;
			this.userC_ComboboxGridView_emissivity.Location = new System.Drawing.Point(18, 23);
			this.userC_ComboboxGridView_emissivity.Name = "userC_ComboboxGridView_emissivity";
			this.userC_ComboboxGridView_emissivity.Size = new System.Drawing.Size(207, 43);
			this.userC_ComboboxGridView_emissivity.TabIndex = 37;
			this.label_distance_L0247.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.label_distance_L0247.AutoSize = true;
			this.label_distance_L0247.ForeColor = SystemColors.ControlText;
			this.label_distance_L0247.Location = new System.Drawing.Point(19, 79);
			this.label_distance_L0247.Name = "label_distance_L0247";
			this.label_distance_L0247.Size = new System.Drawing.Size(29, 12);
			this.label_distance_L0247.TabIndex = 22;
			this.label_distance_L0247.Text = "距离";
			this.numericUpDown_Temp_evn.Amplification = 1;
			this.numericUpDown_Temp_evn.DecimalPlaces = 1;
			this.numericUpDown_Temp_evn.IsTempParameter = false;
			this.numericUpDown_Temp_evn.LengthType = LengthStandard.Null;
			this.numericUpDown_Temp_evn.Location = new System.Drawing.Point(21, 144);
			this.numericUpDown_Temp_evn.Maximum = new Decimal(new int[]
			{
				999999,
				0,
				0,
				0
			});
			this.numericUpDown_Temp_evn.Minimum = new Decimal(new int[]
			{
				999,
				0,
				0,
				-2147483648
			});
			this.numericUpDown_Temp_evn.Name = "numericUpDown_Temp_evn";
			this.numericUpDown_Temp_evn.Size = new System.Drawing.Size(204, 21);
			this.numericUpDown_Temp_evn.Symbol = null;
			this.numericUpDown_Temp_evn.TabIndex = 19;
			this.numericUpDown_Temp_evn.Tag = "";
			this.numericUpDown_Temp_evn.ValueType = TemperatureStandard.C;
			this.numericUpDown_Temp_adjust.Amplification = 1;
			this.numericUpDown_Temp_adjust.DecimalPlaces = 1;
			this.numericUpDown_Temp_adjust.IsTempParameter = false;
			this.numericUpDown_Temp_adjust.LengthType = LengthStandard.Null;
			this.numericUpDown_Temp_adjust.Location = new System.Drawing.Point(21, 243);
			this.numericUpDown_Temp_adjust.Maximum = new Decimal(new int[]
			{
				999999,
				0,
				0,
				0
			});
			this.numericUpDown_Temp_adjust.Minimum = new Decimal(new int[]
			{
				999,
				0,
				0,
				-2147483648
			});
			this.numericUpDown_Temp_adjust.Name = "numericUpDown_Temp_adjust";
			this.numericUpDown_Temp_adjust.Size = new System.Drawing.Size(204, 21);
			this.numericUpDown_Temp_adjust.Symbol = null;
			this.numericUpDown_Temp_adjust.TabIndex = 15;
			this.numericUpDown_Temp_adjust.Tag = "";
			this.numericUpDown_Temp_adjust.ThousandsSeparator = true;
			this.numericUpDown_Temp_adjust.ValueType = TemperatureStandard.C;
			this.label_Temp_evn_L0245.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.label_Temp_evn_L0245.AutoSize = true;
			this.label_Temp_evn_L0245.ForeColor = SystemColors.ControlText;
			this.label_Temp_evn_L0245.Location = new System.Drawing.Point(19, 129);
			this.label_Temp_evn_L0245.Name = "label_Temp_evn_L0245";
			this.label_Temp_evn_L0245.Size = new System.Drawing.Size(53, 12);
			this.label_Temp_evn_L0245.TabIndex = 16;
			this.label_Temp_evn_L0245.Text = "环境温度";
			this.numericUpDown_temp_distance.Amplification = 1;
			this.numericUpDown_temp_distance.DecimalPlaces = 1;
			this.numericUpDown_temp_distance.IsTempParameter = false;
			this.numericUpDown_temp_distance.LengthType = LengthStandard.Meter;
			this.numericUpDown_temp_distance.Location = new System.Drawing.Point(21, 95);
			this.numericUpDown_temp_distance.Maximum = new Decimal(new int[]
			{
				999999,
				0,
				0,
				0
			});
			this.numericUpDown_temp_distance.Name = "numericUpDown_temp_distance";
			this.numericUpDown_temp_distance.Size = new System.Drawing.Size(204, 21);
			this.numericUpDown_temp_distance.Symbol = " ";
			this.numericUpDown_temp_distance.TabIndex = 18;
			this.numericUpDown_temp_distance.ValueType = TemperatureStandard.Null;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.checkGroup_TempSet_L0949);
			base.Name = "UserC_TempParameter";
			base.Size = new System.Drawing.Size(397, 502);
			this.checkGroup_TempSet_L0949.ResumeLayout(false);
			this.checkGroup_TempSet_L0949.PerformLayout();
			this.numericUpDown_temp_humidity.EndInit();
			this.numericUpDown_Temp_evn.EndInit();
			this.numericUpDown_Temp_adjust.EndInit();
			this.numericUpDown_temp_distance.EndInit();
			base.ResumeLayout(false);
		}
	}
}
