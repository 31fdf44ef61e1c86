/*
 * A dialog that sets the temperature filter used when files are opened, and then opens a file
 * through the main form. It reads and writes the shared settings reached through fm.dfm. The
 * constructor builds the controls, seeds them from the stored filter, passes the form to
 * InitFormTempTable and sets the icon. Each radio button enables the min/max boxes it needs and
 * stores its FileFilter at once. Apply checks the boxes, converts their text, inverts the filter
 * if asked, and calls openFile with fileFilterFlag raised only for that call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization ;
using MileRex.Language;

namespace MileRex
{
	public class FormTempTable : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Panel panel_tempTable;
		public System.Windows.Forms.Button button_apply;
		public System.Windows.Forms.Button button_cancel;
		public MileRex.Component.CheckGroupBox checkGroupBox_filter;
		public System.Windows.Forms.GroupBox groupBox_filterType;
		public System.Windows.Forms.RadioButton radioButton_inMaxAndMin;
		public System.Windows.Forms.RadioButton radioButton_outMin;
		public System.Windows.Forms.RadioButton radioButton_outMax;
		public System.Windows.Forms.GroupBox groupBox_filterTemp;
		public MileRex.Component.Com_TextBox com_TextBox_MinTemp;
		public MileRex.Component.Com_TextBox com_TextBoxMaxTemp;
		public System.Windows.Forms.Label label_maxTem;
		public System.Windows.Forms.Label label_minTem;
		public System.Windows.Forms.GroupBox groupBox_fileTempRange;
		public System.Windows.Forms.TextBox textBox_minTemp;

		public System.Windows.Forms.TextBox textBox_maxTemp;

		public System.Windows.Forms.CheckBox checkBox_tempResever;
		public System.Windows.Forms.CheckBox checkBox_maxTemp;
		public System.Windows.Forms.CheckBox checkBox_minTemp;
		public System.Windows.Forms.CheckBox checkBox_tempRangeFlag;
		public System.Windows.Forms.CheckBox checkBox_revert;
		private System.ComponentModel.IContainer components = null;
		public FormMain fm;
		InitFormTempTable initft;

		/// <summary>
		/// InitializeComponent must run first, because initRadioButton reads and sets controls that
		/// it creates.
		/// </summary>
		public FormTempTable(FormMain fm)
		{
			InitializeComponent();
			this.fm = fm;
			initForm();
			initft = new InitFormTempTable(this);
			initft.setForm();
			fm.aFunction.setSystemICON(this);
		}
		private int initForm()
		{
			initRadioButton();
			return 0;
		}
		public void initRadioButton()
		{
			// The stored filter is copied into Filter before the group check, so Filter starts
			// from the saved value even when the group is unchecked.
			this.fm.dfm.filterFlag = this.fm.dfm.tempRangeFlag;
			this.fm.dfm.Filter = this.fm.dfm.fileFilter;
			checkGroupBox_filter.Checked = this.fm.dfm.tempRangeFlag;
			if(!checkGroupBox_filter.Checked)
			{
				return;
			}
			// Setting Checked fires that radio's handler, which overwrites Filter with a base
			// mode. For example, a stored LessThan_MaxTemp selects outMax, and its handler sets
			// MoreThanOrEqual_MaxTemp. The revert checkbox below brings back the inverted sense on
			// Apply.
			switch(this.fm.dfm.fileFilter)
			{
				case FileFilter.BetweenMaxAndMinTemp:
					this.radioButton_inMaxAndMin.Checked = true;
					break;
				case FileFilter.LessThan_MaxTemp:
					this.radioButton_outMax.Checked = true;
					break;
				case FileFilter.LessThanOrEqual_MinTemp:
					this.radioButton_outMin.Checked = true;
					break;
				case FileFilter.MoreThan_MinTemp:
					this.radioButton_outMin.Checked = true;
					break;
				case FileFilter.MoreThanOrEqual_MaxTemp:
					this.radioButton_outMax.Checked = true;
					break;
				case FileFilter.None:
					this.radioButton_outMax.Checked = true;
					break;
				case FileFilter.OutMaxAndMinTemp:
					this.radioButton_inMaxAndMin.Checked = true;
					break;
			}
			checkBox_revert.Checked = this.fm.dfm.filterResever;
			// The Enabled tests depend on the radio handler having just run, so only the boxes the
			// chosen mode uses get the stored temperature.
			if(com_TextBoxMaxTemp.Enabled)
			{
				com_TextBoxMaxTemp.Text = this.fm.aFunction.convertTempDataToStr(this.fm.dfm.tempFormat,this.fm.dfm.fileMaxTemp,false);
			}
			if(com_TextBox_MinTemp.Enabled)
			{
				com_TextBox_MinTemp.Text = this.fm.aFunction.convertTempDataToStr(this.fm.dfm.tempFormat,this.fm.dfm.fileMinTemp,false);
			}
		}


		/// <summary>
		/// Unchecking the two enable checkboxes fires their own handlers, which also clear
		/// filterMaxFlag and filterMinFlag.
		/// </summary>
		private void checkBox_tempRangeFlag_CheckedChanged(object sender, System.EventArgs e)
		{

			if ( checkBox_tempRangeFlag.Checked == true )
			{
				checkBox_maxTemp.Enabled = true;
				checkBox_minTemp.Enabled = true;
				checkBox_tempResever.Enabled = true;
				if ( checkBox_maxTemp.Checked == true )
				{
					textBox_maxTemp.Enabled = true;
				}
				if ( checkBox_minTemp.Checked == true )
				{
					textBox_minTemp.Enabled = true;
				}
			}
			else
			{
				textBox_maxTemp.Enabled = false;
				textBox_minTemp.Enabled = false;
				checkBox_maxTemp.Enabled = false;
				checkBox_minTemp.Enabled = false;
				checkBox_maxTemp.Checked = false;
				checkBox_minTemp.Checked = false;
				checkBox_tempResever.Enabled = false;
				fm.epv.clearIco(textBox_maxTemp,textBox_minTemp);
			}
		}

		
		private void button_apply_Click(object sender, System.EventArgs e)
		{
			// A non-zero sum of the two validation results stops Apply, and the dialog stays open.
			int isValidate = com_TextBoxMaxTemp.ValidatingResult+com_TextBox_MinTemp.ValidatingResult;
			if(isValidate!=0)
			{
				return;
			}
			// This runs whether or not the filter group is checked. For example, min 50 with max
			// 30 shows the message and returns without closing.
			if(radioButton_inMaxAndMin.Checked && Convert.ToDouble(com_TextBox_MinTemp.Text)>Convert.ToDouble(com_TextBoxMaxTemp.Text))
			{
				MessageBox.Show(fm.ds.MessageLanguage("MinimumTemperature",fm.dfm.systemLanguage));
				return;
			}
			// With the group unchecked, no temperatures are stored and the dialog just closes.
			if ( checkGroupBox_filter.Checked == true )
			{
				if(com_TextBox_MinTemp.Enabled)
				{
					String jububiao = com_TextBox_MinTemp.Text;
					fm.dfm.fileMinTemp =  fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, jububiao);
				}
				if(com_TextBoxMaxTemp.Enabled)
				{
					String jububiao = com_TextBoxMaxTemp.Text;
					fm.dfm.fileMaxTemp =  fm.aFunction.convertStrToTempData(fm.dfm.tempFormat, jububiao);
				}

				// Only the three base modes are inverted. For example, outMax gives
				// MoreThanOrEqual_MaxTemp, which becomes LessThan_MaxTemp.
				if(checkBox_revert.Checked)
				{
					switch(fm.dfm.Filter) 
					{ 
						case FileFilter.BetweenMaxAndMinTemp://区间在最大最小温度外面的文件 

							fm.dfm.Filter = FileFilter.OutMaxAndMinTemp; 
							break; 

						case FileFilter.MoreThanOrEqual_MaxTemp://区间在高于温度的外面的文件 

							fm.dfm.Filter = FileFilter.LessThan_MaxTemp;//显示区间在高于温度的文件 
							break; 

						case FileFilter.LessThanOrEqual_MinTemp://区间在低于温度的外面的文件 

							fm.dfm.Filter = FileFilter.MoreThan_MinTemp;//显示区间在低于温度的里面的文件 
							break; 
					}

				}

				// Both boxes are disabled only when no radio was ever chosen. Apply then returns
				// and the dialog stays open.
				if(!com_TextBoxMaxTemp.Enabled&&!com_TextBox_MinTemp.Enabled)
				{
					return ;
				}
				fm.dfm.filterFlag = checkGroupBox_filter.Checked;
				fm.fileFilterFlag =true;

				// fileFilterFlag is true only for the length of this openFile call.
				fm.aFunction.openFile(fm,2);

				fm.fileFilterFlag = false;
			}
			this.Close();
		}

		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private int returnMintemp;
		private int returnMaxtemp;

		/// <summary>
		/// The result is stored and e.Cancel is never set, so focus can leave the box whatever the
		/// result.
		/// </summary>
		private void textBox_maxTemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			returnMaxtemp = fm.epv.validatingRadiance(this.textBox_maxTemp,5);

		}

		private void textBox_minTemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			returnMintemp = fm.epv.validatingRadiance(this.textBox_minTemp,5);

		}

		/// <summary>
		/// Mirrors the checkbox into filterMaxFlag and the box's Enabled state. Passing the same
		/// box twice limits clearIco to this box alone.
		/// </summary>
		private void checkBox_maxTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( checkBox_maxTemp.Checked == true )
			{
				textBox_maxTemp.Enabled = true;
				fm.dfm.filterMaxFlag = true;
				if ("" == this.textBox_maxTemp.Text)
				{
					fm.epv.clearIco(this.textBox_maxTemp,this.textBox_maxTemp);
				}
			}
			else
			{
				fm.epv.clearIco(this.textBox_maxTemp,this.textBox_maxTemp);
				textBox_maxTemp.Enabled = false;
				fm.dfm.filterMaxFlag = false;
			}
		}

		private void checkBox_minTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( checkBox_minTemp.Checked == true )
			{
				textBox_minTemp.Enabled = true;
				fm.dfm.filterMinFlag = true;
				if ("" == this.textBox_minTemp.Text)
				{
					fm.epv.clearIco(this.textBox_minTemp,this.textBox_minTemp);
				}
			}
			else
			{
				textBox_minTemp.Enabled = false;
				fm.epv.clearIco(this.textBox_minTemp,this.textBox_minTemp);
				fm.dfm.filterMinFlag = false;
			}
		}

		/// <summary>
		/// WinForms raises CheckedChanged on both the radio losing the check and the one gaining
		/// it. The Checked test makes only the new choice act.
		/// </summary>
		private void radioButton_outMax_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_outMax.Checked)
			{
				com_TextBoxMaxTemp.Enabled = true;
				com_TextBox_MinTemp.Enabled = false;
				fm.dfm.Filter = FileFilter.MoreThanOrEqual_MaxTemp;
			}
		}

		private void radioButton_outMin_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_outMin.Checked)
			{
				com_TextBoxMaxTemp.Enabled = false;
				com_TextBox_MinTemp.Enabled = true;
				fm.dfm.Filter = FileFilter.LessThanOrEqual_MinTemp;
			}
		}

		private void radioButton_inMaxAndMin_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_inMaxAndMin.Checked)
			{
				com_TextBoxMaxTemp.Enabled = true;
				com_TextBox_MinTemp.Enabled = true;
				fm.dfm.Filter = FileFilter.BetweenMaxAndMinTemp;
			}
			
		}

		/// <summary>
		/// Disposes designer-created components before the base form cleans up its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. Both inner group boxes start disabled, and groupBox_fileTempRange sits
		/// at (539, 248), outside the 504×233 client area.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTempTable));
			this.panel_tempTable = new System.Windows.Forms.Panel();
			this.checkGroupBox_filter = new MileRex.Component.CheckGroupBox();
			this.groupBox_filterType = new System.Windows.Forms.GroupBox();
			this.radioButton_inMaxAndMin = new System.Windows.Forms.RadioButton();
			this.radioButton_outMin = new System.Windows.Forms.RadioButton();
			this.radioButton_outMax = new System.Windows.Forms.RadioButton();
			this.groupBox_filterTemp = new System.Windows.Forms.GroupBox();
			this.com_TextBox_MinTemp = new MileRex.Component.Com_TextBox();
			this.com_TextBoxMaxTemp = new MileRex.Component.Com_TextBox();
			this.label_maxTem = new System.Windows.Forms.Label();
			this.label_minTem = new System.Windows.Forms.Label();
			this.checkBox_revert = new System.Windows.Forms.CheckBox();
			this.button_apply = new System.Windows.Forms.Button();
			this.button_cancel = new System.Windows.Forms.Button();
			this.groupBox_fileTempRange = new System.Windows.Forms.GroupBox();
			this.checkBox_tempResever = new System.Windows.Forms.CheckBox();
			this.checkBox_maxTemp = new System.Windows.Forms.CheckBox();
			this.checkBox_minTemp = new System.Windows.Forms.CheckBox();
			this.checkBox_tempRangeFlag = new System.Windows.Forms.CheckBox();
			this.textBox_minTemp = new System.Windows.Forms.TextBox();
			this.textBox_maxTemp = new System.Windows.Forms.TextBox();
			this.panel_tempTable.SuspendLayout();
			this.checkGroupBox_filter.SuspendLayout();
			this.groupBox_filterType.SuspendLayout();
			this.groupBox_filterTemp.SuspendLayout();
			this.groupBox_fileTempRange.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_tempTable
			// 
			this.panel_tempTable.Controls.Add(this.checkGroupBox_filter);
			this.panel_tempTable.Controls.Add(this.button_apply);
			this.panel_tempTable.Controls.Add(this.button_cancel);
			this.panel_tempTable.Controls.Add(this.groupBox_fileTempRange);
			this.panel_tempTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_tempTable.Location = new System.Drawing.Point(0, 0);
			this.panel_tempTable.Name = "panel_tempTable";
			this.panel_tempTable.Size = new System.Drawing.Size(504, 233);
			this.panel_tempTable.TabIndex = 0;
			// 
			// checkGroupBox_filter
			// 
			this.checkGroupBox_filter.Checked = false;
			this.checkGroupBox_filter.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.checkGroupBox_filter.Controls.Add(this.groupBox_filterType);
			this.checkGroupBox_filter.Controls.Add(this.groupBox_filterTemp);
			this.checkGroupBox_filter.Controls.Add(this.checkBox_revert);
			this.checkGroupBox_filter.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkGroupBox_filter.Location = new System.Drawing.Point(11, 9);
			this.checkGroupBox_filter.Name = "checkGroupBox_filter";
			this.checkGroupBox_filter.Size = new System.Drawing.Size(481, 186);
			this.checkGroupBox_filter.TabIndex = 12;
			this.checkGroupBox_filter.TabStop = false;
			this.checkGroupBox_filter.Text = "筛选";
			// 
			// groupBox_filterType
			// 
			this.groupBox_filterType.Controls.Add(this.radioButton_inMaxAndMin);
			this.groupBox_filterType.Controls.Add(this.radioButton_outMin);
			this.groupBox_filterType.Controls.Add(this.radioButton_outMax);
			this.groupBox_filterType.Enabled = false;
			this.groupBox_filterType.Location = new System.Drawing.Point(6, 35);
			this.groupBox_filterType.Name = "groupBox_filterType";
			this.groupBox_filterType.Size = new System.Drawing.Size(469, 75);
			this.groupBox_filterType.TabIndex = 12;
			this.groupBox_filterType.TabStop = false;
			this.groupBox_filterType.Text = "筛选方式";
			// 
			// radioButton_inMaxAndMin
			// 
			this.radioButton_inMaxAndMin.AutoSize = true;
			this.radioButton_inMaxAndMin.Location = new System.Drawing.Point(17, 47);
			this.radioButton_inMaxAndMin.Name = "radioButton_inMaxAndMin";
			this.radioButton_inMaxAndMin.Size = new System.Drawing.Size(179, 16);
			this.radioButton_inMaxAndMin.TabIndex = 2;
			this.radioButton_inMaxAndMin.TabStop = true;
			this.radioButton_inMaxAndMin.Text = "最高温度与最低温度内的文件";
			this.radioButton_inMaxAndMin.UseVisualStyleBackColor = true;
			this.radioButton_inMaxAndMin.CheckedChanged += new System.EventHandler(this.radioButton_inMaxAndMin_CheckedChanged);
			// 
			// radioButton_outMin
			// 
			this.radioButton_outMin.AutoSize = true;
			this.radioButton_outMin.Location = new System.Drawing.Point(237, 22);
			this.radioButton_outMin.Name = "radioButton_outMin";
			this.radioButton_outMin.Size = new System.Drawing.Size(119, 16);
			this.radioButton_outMin.TabIndex = 1;
			this.radioButton_outMin.TabStop = true;
			this.radioButton_outMin.Text = "低于最低温的文件";
			this.radioButton_outMin.UseVisualStyleBackColor = true;
			this.radioButton_outMin.CheckedChanged += new System.EventHandler(this.radioButton_outMin_CheckedChanged);
			// 
			// radioButton_outMax
			// 
			this.radioButton_outMax.AutoSize = true;
			this.radioButton_outMax.Location = new System.Drawing.Point(17, 22);
			this.radioButton_outMax.Name = "radioButton_outMax";
			this.radioButton_outMax.Size = new System.Drawing.Size(119, 16);
			this.radioButton_outMax.TabIndex = 0;
			this.radioButton_outMax.TabStop = true;
			this.radioButton_outMax.Text = "超出最高温的文件";
			this.radioButton_outMax.UseVisualStyleBackColor = true;
			this.radioButton_outMax.CheckedChanged += new System.EventHandler(this.radioButton_outMax_CheckedChanged);
			// 
			// groupBox_filterTemp
			// 
			this.groupBox_filterTemp.Controls.Add(this.com_TextBox_MinTemp);
			this.groupBox_filterTemp.Controls.Add(this.com_TextBoxMaxTemp);
			this.groupBox_filterTemp.Controls.Add(this.label_maxTem);
			this.groupBox_filterTemp.Controls.Add(this.label_minTem);
			this.groupBox_filterTemp.Enabled = false;
			this.groupBox_filterTemp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox_filterTemp.Location = new System.Drawing.Point(6, 117);
			this.groupBox_filterTemp.Name = "groupBox_filterTemp";
			this.groupBox_filterTemp.Size = new System.Drawing.Size(469, 50);
			this.groupBox_filterTemp.TabIndex = 11;
			this.groupBox_filterTemp.TabStop = false;
			this.groupBox_filterTemp.Text = "温度设置";
			// 
			// com_TextBox_MinTemp
			// 
			this.com_TextBox_MinTemp.Activation_max_min = true;
			this.com_TextBox_MinTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.com_TextBox_MinTemp.DataType = NumberType.IsFloat;
			this.com_TextBox_MinTemp.Enabled = false;
			this.com_TextBox_MinTemp.ErrTips = null;
			this.com_TextBox_MinTemp.Location = new System.Drawing.Point(129, 16);
			this.com_TextBox_MinTemp.Max = 99999F;
			this.com_TextBox_MinTemp.Min = -9999F;
			this.com_TextBox_MinTemp.Name = "com_TextBox_MinTemp";
			this.com_TextBox_MinTemp.Size = new System.Drawing.Size(90, 21);
			this.com_TextBox_MinTemp.TabIndex = 3;
			// 
			// com_TextBoxMaxTemp
			// 
			this.com_TextBoxMaxTemp.Activation_max_min = true;
			this.com_TextBoxMaxTemp.DataType = NumberType.IsFloat;
			this.com_TextBoxMaxTemp.Enabled = false;
			this.com_TextBoxMaxTemp.ErrTips = null;
			this.com_TextBoxMaxTemp.Location = new System.Drawing.Point(344, 18);
			this.com_TextBoxMaxTemp.Max = 999999F;
			this.com_TextBoxMaxTemp.Min = -99999F;
			this.com_TextBoxMaxTemp.Name = "com_TextBoxMaxTemp";
			this.com_TextBoxMaxTemp.Size = new System.Drawing.Size(90, 21);
			this.com_TextBoxMaxTemp.TabIndex = 1;
			// 
			// label_maxTem
			// 
			this.label_maxTem.AutoSize = true;
			this.label_maxTem.Location = new System.Drawing.Point(235, 21);
			this.label_maxTem.Name = "label_maxTem";
			this.label_maxTem.Size = new System.Drawing.Size(65, 12);
			this.label_maxTem.TabIndex = 10;
			this.label_maxTem.Text = "最高温度：";
			// 
			// label_minTem
			// 
			this.label_minTem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_minTem.AutoSize = true;
			this.label_minTem.Location = new System.Drawing.Point(15, 21);
			this.label_minTem.Name = "label_minTem";
			this.label_minTem.Size = new System.Drawing.Size(65, 12);
			this.label_minTem.TabIndex = 9;
			this.label_minTem.Text = "最低温度：";
			// 
			// checkBox_revert
			// 
			this.checkBox_revert.AutoSize = true;
			this.checkBox_revert.Location = new System.Drawing.Point(243, 20);
			this.checkBox_revert.Name = "checkBox_revert";
			this.checkBox_revert.Size = new System.Drawing.Size(96, 16);
			this.checkBox_revert.TabIndex = 13;
			this.checkBox_revert.Text = "筛选方式取反";
			this.checkBox_revert.UseVisualStyleBackColor = true;
			// 
			// button_apply
			// 
			this.button_apply.Location = new System.Drawing.Point(289, 205);
			this.button_apply.Name = "button_apply";
			this.button_apply.Size = new System.Drawing.Size(75, 23);
			this.button_apply.TabIndex = 2;
			this.button_apply.Text = "应用";
			this.button_apply.UseVisualStyleBackColor = true;
			this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
			// 
			// button_cancel
			// 
			this.button_cancel.Location = new System.Drawing.Point(371, 205);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(75, 23);
			this.button_cancel.TabIndex = 1;
			this.button_cancel.Text = "取消";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// groupBox_fileTempRange
			// 
			this.groupBox_fileTempRange.Controls.Add(this.checkBox_tempResever);
			this.groupBox_fileTempRange.Controls.Add(this.checkBox_maxTemp);
			this.groupBox_fileTempRange.Controls.Add(this.checkBox_minTemp);
			this.groupBox_fileTempRange.Controls.Add(this.checkBox_tempRangeFlag);
			this.groupBox_fileTempRange.Controls.Add(this.textBox_minTemp);
			this.groupBox_fileTempRange.Controls.Add(this.textBox_maxTemp);
			this.groupBox_fileTempRange.Location = new System.Drawing.Point(539, 248);
			this.groupBox_fileTempRange.Name = "groupBox_fileTempRange";
			this.groupBox_fileTempRange.Size = new System.Drawing.Size(279, 118);
			this.groupBox_fileTempRange.TabIndex = 0;
			this.groupBox_fileTempRange.TabStop = false;
			this.groupBox_fileTempRange.Text = "打开文件温度范围设定";
			// 
			// checkBox_tempResever
			// 
			this.checkBox_tempResever.AutoSize = true;
			this.checkBox_tempResever.Enabled = false;
			this.checkBox_tempResever.Location = new System.Drawing.Point(151, 27);
			this.checkBox_tempResever.Name = "checkBox_tempResever";
			this.checkBox_tempResever.Size = new System.Drawing.Size(72, 16);
			this.checkBox_tempResever.TabIndex = 8;
			this.checkBox_tempResever.Text = "温度取反";
			this.checkBox_tempResever.UseVisualStyleBackColor = true;
			// 
			// checkBox_maxTemp
			// 
			this.checkBox_maxTemp.AutoSize = true;
			this.checkBox_maxTemp.Enabled = false;
			this.checkBox_maxTemp.Location = new System.Drawing.Point(151, 56);
			this.checkBox_maxTemp.Name = "checkBox_maxTemp";
			this.checkBox_maxTemp.Size = new System.Drawing.Size(96, 16);
			this.checkBox_maxTemp.TabIndex = 7;
			this.checkBox_maxTemp.Text = "启用最高温度";
			this.checkBox_maxTemp.UseVisualStyleBackColor = true;
			this.checkBox_maxTemp.CheckedChanged += new System.EventHandler(this.checkBox_maxTemp_CheckedChanged);
			// 
			// checkBox_minTemp
			// 
			this.checkBox_minTemp.AutoSize = true;
			this.checkBox_minTemp.Enabled = false;
			this.checkBox_minTemp.Location = new System.Drawing.Point(150, 88);
			this.checkBox_minTemp.Name = "checkBox_minTemp";
			this.checkBox_minTemp.Size = new System.Drawing.Size(96, 16);
			this.checkBox_minTemp.TabIndex = 6;
			this.checkBox_minTemp.Text = "启用最低温度";
			this.checkBox_minTemp.UseVisualStyleBackColor = true;
			this.checkBox_minTemp.CheckedChanged += new System.EventHandler(this.checkBox_minTemp_CheckedChanged);
			// 
			// checkBox_tempRangeFlag
			// 
			this.checkBox_tempRangeFlag.AutoSize = true;
			this.checkBox_tempRangeFlag.Location = new System.Drawing.Point(24, 27);
			this.checkBox_tempRangeFlag.Name = "checkBox_tempRangeFlag";
			this.checkBox_tempRangeFlag.Size = new System.Drawing.Size(72, 16);
			this.checkBox_tempRangeFlag.TabIndex = 5;
			this.checkBox_tempRangeFlag.Text = "文件过滤";
			this.checkBox_tempRangeFlag.UseVisualStyleBackColor = true;
			this.checkBox_tempRangeFlag.CheckedChanged += new System.EventHandler(this.checkBox_tempRangeFlag_CheckedChanged);
			// 
			// textBox_minTemp
			// 
			this.textBox_minTemp.Enabled = false;
			this.textBox_minTemp.Location = new System.Drawing.Point(23, 84);
			this.textBox_minTemp.Name = "textBox_minTemp";
			this.textBox_minTemp.Size = new System.Drawing.Size(99, 21);
			this.textBox_minTemp.TabIndex = 3;
			this.textBox_minTemp.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_minTemp_Validating);
			// 
			// textBox_maxTemp
			// 
			this.textBox_maxTemp.Enabled = false;
			this.textBox_maxTemp.Location = new System.Drawing.Point(23, 54);
			this.textBox_maxTemp.Name = "textBox_maxTemp";
			this.textBox_maxTemp.Size = new System.Drawing.Size(99, 21);
			this.textBox_maxTemp.TabIndex = 1;
			this.textBox_maxTemp.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_maxTemp_Validating);
			// 
			// FormTempTable
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(504, 233);
			this.Controls.Add(this.panel_tempTable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormTempTable";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "文件温度范围设定";
			this.panel_tempTable.ResumeLayout(false);
			this.checkGroupBox_filter.ResumeLayout(false);
			this.checkGroupBox_filter.PerformLayout();
			this.groupBox_filterType.ResumeLayout(false);
			this.groupBox_filterType.PerformLayout();
			this.groupBox_filterTemp.ResumeLayout(false);
			this.groupBox_filterTemp.PerformLayout();
			this.groupBox_fileTempRange.ResumeLayout(false);
			this.groupBox_fileTempRange.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
