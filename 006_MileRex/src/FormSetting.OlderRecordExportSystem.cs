/*
 * Moves the settings form's real-time recording, file recording, data export and system pages
 * between their controls, the in-memory defaults held in fm.dfm and fm.dcl, and named sections of
 * the config object. Each page has an init method, which fills controls from its config section or
 * else from the in-memory values, and an apply method, which copies controls back into memory and
 * writes a Hashtable of string values to the section. initSeting runs every init in a fixed order
 * when the form is set up, and save runs a text check and then every apply. The OK and Apply
 * buttons set flagSave, and the FormClosed handler calls config.save() only when it is true. The
 * rest are handlers that enable panels, show folder, file and colour pickers, and copy a DataLoad
 * bin file into a machine-type folder.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace MileRex
{
	public partial class FormSetting : System.Windows.Forms.Form
	{

		#region radioButton「选中相应选项」后的响应函数

		/// <summary>
		/// 设置实时记录SAT选项
		/// </summary>
		private void radioButton_record_realTimeSAT_CheckedChanged(object sender, System.EventArgs e)
		{
			// Choosing SAT clears the AVI button and enables the SAT panel; when SAT loses its
			// check, the panel is disabled again.
			if(radioButton_record_realTimeSAT.Checked)
			{
				// Setting Checked to false here raises the AVI button's own CheckedChanged, so the
				// two buttons stay mutually exclusive even when they sit in different containers.
				radioButton_record_realTimeAVI.Checked = false;
				panel_record_realTimeSAT.Enabled = true;
			}
			else
			{
				panel_record_realTimeSAT.Enabled = false;
			}
		}
		#endregion

		#region button「点击」后的响应函数
		/// <summary>
		/// 实时记录 AVI 文件路径
		/// </summary>
		private void button_record_realTimeAVIPath_Click(object sender,System.EventArgs e)
		{
			// The chosen folder lands in the text box only if the dialog closes with OK; see
			// selectPath.
			selectPath(textBox_record_realTimeAVIPath);
		}


		/// <summary>
		/// Fills the real-time SAT folder box through the same folder dialog.
		/// </summary>
		private void button_record_realTimeSATPath_Click(object sender, System.EventArgs e)
		{
			selectPath(textBox_record_realTimeSATPath);
		}
		#endregion

		#region 记录选项数据
		/// <summary>
		/// 随时记录的杂项设置
		/// </summary>
		/// <returns></returns>
		private int recordOtherSet()
		{
			// Has no settings of its own and always reports 1.
			return 1;
		}

		/// <summary>
		/// 应用实时记录按默认选项
		/// </summary>
		/// <returns></returns>
		private int recordRealTimeApply()
		{
			// Copies the real-time page into fm.dfm and returns 0, or 1 after any conversion
			// error. record_max_time is a count of seconds, found as days*86400 + hours*3600 +
			// minutes*60 + seconds, so 1 day 2 h 3 min 4 s gives 86400+7200+180+4 = 93784. Port
			// text that is not a whole number throws a FormatException, and the catch below then
			// reports it.
			try
			{
				//获取参数
				fm.dfm.record_max_time =	Convert.ToInt32(this.numUpDown_op_record_cycDay.Value)*24*60*60 +
					Convert.ToInt32(this.numUpDown_op_record_cycHour.Value)*60*60 +
					Convert.ToInt32(this.numUpDown_op_record_cycMint.Value)*60 +
					Convert.ToInt32(this.numUpDown_op_record_cycSec.Value);

				// fm.cultureInfo decides how these numbers are parsed here and formatted below, so
				// values written to config read back the same way in initFromConfig.
				fm.dfm.speedNums              = Convert.ToInt32(this.numUpDown_op_record_frameCount.Value,fm.cultureInfo);
				fm.dfm.comPort                = Convert.ToInt32(this.textBox_comPort.Text);    //串口
				fm.dfm.usbPosition              = Convert.ToInt32(this.textBox_usbPort.Text);  //USB
				fm.dfm.recordPlaySpeed        = Convert.ToInt32(this.numericUpDown_record_realTimePlay.Value,fm.cultureInfo);
				

				// The type code is 2 for AVI and 1 for SAT; the switch below takes the compression
				// flag and the folder from the selected format only.
				if(radioButton_record_realTimeAVI.Checked)
					fm.dfm.recordFileType = 2;
				else
					fm.dfm.recordFileType = 1;

				// In the SAT case graph writing is forced to false, whatever the AVI graph check
				// box holds.
				switch(fm.dfm.recordFileType)
				{
					case 2:
						fm.dfm.IsCompress              = checkBox_record_AVIIsCompress.Checked;          //是否压缩
						fm.dfm.IsWriteGrapFlag         = checkBox_record_realTime_AVIWirteGraph.Checked; //是否带测温框录制
						fm.dfm.ad_path                      = textBox_record_realTimeAVIPath.Text;         //AVI存放路径
						break;
					case 1:
					default:
						fm.dfm.IsCompress              = checkBox_record_SATIsCompress.Checked;          //是否压缩
						fm.dfm.IsWriteGrapFlag         = false;                                          //是否带测温框录制
						fm.dfm.ad_path                      = textBox_record_realTimeSATPath.Text;         //SAT存放路径
						break;
				}
				fm.dfm.ad_ReAviPath                      = textBox_record_realTimeAVIPath.Text;         //AVI存放路径
				fm.dfm.ad_ReAviPath                      = textBox_record_realTimeSATPath.Text;         //SAT存放路径
				
				// Humidity is converted with the true flag before it goes to fm.dfm;
				// initFromProgram converts it back with false for display.
				fm.dfm.emissivity              = Convert.ToSingle(textBox_op_record_emissivity.Text,fm.cultureInfo);
				fm.dfm.evn_temp                = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat,this.textBox_op_record_entirTemp.Text);
				fm.dfm.distance                = Convert.ToSingle(textBox_op_record_effDistance.Text,fm.cultureInfo);
				fm.dfm.humidity                = fm.aFunction.conversionRelHumidity(Convert.ToSingle(textBox_op_record_relHumidity.Text,fm.cultureInfo),true);
				fm.dfm.temp_adjust             = fm.aFunction.convertStrToTempData(fm.dfm.tempFormat,this.textBox_tempAdjust.Text);


				// The table stays empty unless the save-as-default box is ticked. Hashtable.Add
				// throws on a repeated key, so each key may be added only once.
				Hashtable ht = new Hashtable();
				if(checkBox_record_realTimeSetDef.Checked)
				{
					// The same seconds total as record_max_time above, stored as a string.
					int max_time = Convert.ToInt32(this.numUpDown_op_record_cycDay.Value)*24*60*60 +
						Convert.ToInt32(this.numUpDown_op_record_cycHour.Value)*60*60 +
						Convert.ToInt32(this.numUpDown_op_record_cycMint.Value)*60 +
						Convert.ToInt32(this.numUpDown_op_record_cycSec.Value);

					ht.Add("record_max_time",max_time.ToString(fm.cultureInfo));

					if(radioButton_record_realTimeAVI.Checked)
						ht.Add("recordFileType","2");
					else
						ht.Add("recordFileType","1");

					ht.Add("AVI_path"             ,textBox_record_realTimeAVIPath.Text);     //AVI存放路径
					ht.Add("SAT_path"              ,textBox_record_realTimeSATPath.Text);    //SAT存放路径

					ht.Add("speedNums"            ,Convert.ToInt32(this.numUpDown_op_record_frameCount.Value,fm.cultureInfo).ToString(fm.cultureInfo));
					ht.Add("realTimePlaySpeed"    ,Convert.ToInt32(this.numericUpDown_record_realTimePlay.Value,fm.cultureInfo).ToString(fm.cultureInfo));
					// Only one compression flag is stored for the real-time section, taken from
					// the real-time SAT file check box.
					ht.Add("SATIsCompress"        ,checkBox_record_realTimeSATFileCompress.Checked.ToString(fm.cultureInfo));       //是否压缩

					// The atmospheric and correction parameters go into the table for either
					// format.
					{
						ht.Add("emissivity"           ,Convert.ToSingle(textBox_op_record_emissivity.Text,fm.cultureInfo).ToString(fm.cultureInfo));
						ht.Add("evn_temp"             ,fm.aFunction.convertStrToTempData(fm.dfm.tempFormat,this.textBox_op_record_entirTemp.Text).ToString(fm.cultureInfo));
						ht.Add("distance"             ,Convert.ToSingle(textBox_op_record_effDistance.Text,fm.cultureInfo).ToString(fm.cultureInfo));
						// Humidity is stored exactly as typed, without conversion, and
						// initFromConfig puts it straight back into the text box.
						ht.Add("humidity"             ,Convert.ToSingle(textBox_op_record_relHumidity.Text,fm.cultureInfo).ToString(fm.cultureInfo));
						ht.Add("temp_adjust"          ,fm.aFunction.convertStrToTempData(fm.dfm.tempFormat,this.textBox_tempAdjust.Text).ToString(fm.cultureInfo));
					}
					ht.Add("AVIIsWriteGrapFlag" ,checkBox_record_realTime_AVIWirteGraph.Checked.ToString(fm.cultureInfo));
				}

				// configModify gets the table here even when it is empty because the default box
				// is unticked.
				config.configModify("MileRex/Comm/realTiemRecord",ht,false);
				ht = null;
			}
			catch(Exception e)
			{
				// The full exception text is shown, and a return of 1 makes save's summed result
				// non-zero.
				System.Windows.Forms.MessageBox.Show(e.ToString());
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// 初始化实时数据
		/// </summary>
		private void initRecordRealTime()
		{
			// Any non-zero result, either -1 for a missing section or 1 for a read error, refills
			// the controls from fm.dfm instead.
			if(this.initFromConfig() != 0)
			{
				this.initFromProgram();
			}
		}
		#endregion

		#region 读入记录选项数据
		/// <summary>
		/// 初始化实时记录设置中的配置文件数据
		/// </summary>
		/// <returns></returns>
		public int initFromConfig()
		{
			// Fills the machine-type combo box before the config lookup, so it is filled even when
			// the method returns -1.
			fm.aFunction.dataBindeMachineType(comboBox_machineType);

			int returnValue = 0;
			// Returns -1 before touching any other control when the section does not exist.
			Hashtable ht = config.configValueGet("MileRex/Comm/realTiemRecord",null);
			if(ht == null)
				return -1;
			try
			{
				// Splits stored seconds back into the four spinners. For 93784: 93784/86400 = 1
				// day, 93784/3600 = 26 and 26%24 = 2 h, 93784/60 = 1563 and 1563%60 = 3 min, and
				// 93784%60 = 4 s. A value above a spinner's Maximum throws and is caught below.
				this.numUpDown_op_record_cycDay.Value = Convert.ToInt32(ht["record_max_time"])/(24*60*60);
				this.numUpDown_op_record_cycHour.Value =  Convert.ToInt32(ht["record_max_time"])/(60*60)%24;
				this.numUpDown_op_record_cycMint.Value =  Convert.ToInt32(ht["record_max_time"])/60%60;
				this.numUpDown_op_record_cycSec.Value =  Convert.ToInt32(ht["record_max_time"])%60;
				// Convert.ToInt32 turns a missing key (null) into 0, so an absent recordComPort
				// shows "0". initSystem runs later in initSeting and overwrites this box when the
				// system section has COMPort.
				this.textBox_comPort.Text = Convert.ToInt32(ht["recordComPort"]).ToString();
				this.textBox_usbPort.Text = Convert.ToInt32(ht["recordUsbPositon"]).ToString();
				this.numUpDown_op_record_frameCount.Value = Convert.ToDecimal(ht["speedNums"],fm.cultureInfo);
				this.numericUpDown_record_realTimePlay.Value = Convert.ToInt32(ht["realTimePlaySpeed"],fm.cultureInfo);
				// ToString on a missing key throws a NullReferenceException. The catch returns 1,
				// and initRecordRealTime then falls back to initFromProgram.
				this.textBox_record_realTimeAVIPath.Text = ht["AVI_path"].ToString();
				this.textBox_record_realTimeSATPath.Text = ht["SAT_path"].ToString();

				// Any stored type other than "2", after trimming, selects SAT.
				if(ht["recordFileType"].ToString().Trim() == "2")
					this.radioButton_record_realTimeAVI.Checked = true;
				else
					this.radioButton_record_realTimeSAT.Checked = true;

				this.checkBox_record_realTimeSATFileCompress.Checked = Convert.ToBoolean(ht["SATIsCompress"]);
				this.checkBox_record_realTime_AVIWirteGraph.Checked = Convert.ToBoolean(ht["AVIIsWriteGrapFlag"]);
				
				this.textBox_op_record_emissivity.Text   = Convert.ToSingle(ht["emissivity"],fm.cultureInfo).ToString(fm.cultureInfo);
				float evn_temp = Convert.ToSingle(ht["evn_temp"],fm.cultureInfo);
				// The stored temperature is a number and is turned into display text in the
				// current temperature format with two decimals.
				this.textBox_op_record_entirTemp.Text    = fm.proFunction.getTempDataStr(fm.dfm.tempFormat,evn_temp,false,2);
				this.textBox_op_record_effDistance.Text = Convert.ToSingle(ht["distance"],fm.cultureInfo).ToString(fm.cultureInfo);
				this.textBox_op_record_relHumidity.Text = Convert.ToSingle(ht["humidity"],fm.cultureInfo).ToString(fm.cultureInfo);
				float temp_adjust = Convert.ToSingle(ht["temp_adjust"],fm.cultureInfo);
				this.textBox_tempAdjust.Text                 = fm.proFunction.getTempDataStr(fm.dfm.tempFormat,temp_adjust,false,2);

			}
			catch(Exception e)
			{
				// Controls set before the failing key keep their new values until initFromProgram
				// overwrites them.
				System.Windows.Forms.MessageBox.Show(e.ToString());
				returnValue = 1;
			}
			finally
			{
				ht = null;
			}
			return returnValue;
		}

		/// <summary>
		/// 根据默认值，重置各项
		/// </summary>
		public void initFromProgram()
		{
			// Rebuilds the spinners from fm.dfm.record_max_time with the same day, hour, minute
			// and second split as initFromConfig. The COM and USB text boxes are not touched here.
			this.numUpDown_op_record_cycDay.Value = fm.dfm.record_max_time/(24*60*60);
			this.numUpDown_op_record_cycHour.Value = fm.dfm.record_max_time/(60*60)%24;
			this.numUpDown_op_record_cycMint.Value = fm.dfm.record_max_time/60%60;
			this.numUpDown_op_record_cycSec.Value = fm.dfm.record_max_time%60;
			this.numUpDown_op_record_frameCount.Value = fm.dfm.speedNums;
			this.numericUpDown_record_realTimePlay.Value = fm.dfm.recordPlaySpeed;

			if(fm.dfm.recordFileType == 2)
				this.radioButton_record_realTimeAVI.Checked = true;
			else
				this.radioButton_record_realTimeSAT.Checked = true;

			this.textBox_record_realTimeAVIPath.Text = fm.dfm.ad_ReAviPath;
			this.textBox_record_realTimeSATPath.Text = fm.dfm.ad_ReAviPath;
			this.checkBox_record_realTimeSATFileCompress.Checked = fm.dfm.IsCompress;
			this.checkBox_record_realTime_AVIWirteGraph.Checked = fm.dfm.IsWriteGrapFlag;

			this.textBox_op_record_emissivity.Text   = fm.dfm.emissivity.ToString();
			this.textBox_op_record_entirTemp.Text    = fm.proFunction.getTempDataStr(fm.dfm.tempFormat,fm.dfm.evn_temp,false,2);
			this.textBox_op_record_effDistance.Text  = fm.dfm.distance.ToString();
			// The false flag turns the stored humidity back into the form shown to the user, the
			// reverse of the true conversion in recordRealTimeApply.
			this.textBox_op_record_relHumidity.Text  = fm.aFunction.conversionRelHumidity(fm.dfm.humidity,false).ToString();
			this.textBox_tempAdjust.Text                 = fm.proFunction.getTempDataStr(fm.dfm.tempFormat,fm.dfm.temp_adjust,false,2);
		}
		#endregion

		#region button「点击」后的响应函数
		/// <summary>
		/// 自动记录 avi文件
		/// </summary>
		private void button_record_AVIpath_Click(object sender,System.EventArgs e)
		{
			selectPath(textBox_record_AVIpath);
		}

		/// <summary>
		/// 自动记录 SAT文件
		/// </summary>
		private void button_record_SATpath_Click(object sender,System.EventArgs e)
		{
			selectPath(textBox_record_SATpath);
		}
		#endregion

		#region 「选中相应选项」后的响应函数
		/// <summary>
		/// 设置随机记录AVI选项
		/// </summary>
		private void radioButton_record_AVI_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern as the real-time SAT handler: the checked button enables its own panel
			// and clears the other one.
			if(radioButton_record_AVI.Checked)
			{
				// Clearing SAT here raises its handler, which disables panel_record_SAT.
				radioButton_record_SAT.Checked = false;
				panel_record_AVI.Enabled = true;
			}
			else
			{
				panel_record_AVI.Enabled = false;
			}
		}
		/// <summary>
		/// 设置随机记录SAT选项
		/// </summary>
		private void radioButton_record_SAT_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_record_SAT.Checked)
			{
				radioButton_record_AVI.Checked = false;
				panel_record_SAT.Enabled = true;
			}
			else
			{
				panel_record_SAT.Enabled = false;
			}
		}
		#endregion

		#region 以此为记录选项结果


		/// <summary>
		/// 应用记录按默认选项
		/// </summary>
		/// <returns></returns>
		private int record_Apply()
		{
			// The type code is 2 for AVI and 1 for SAT. Only the selected format's compression,
			// graph flag and folder reach fm.dfm, and SAT always gets false for the graph flag.
			try
			{
				//获取参数
				if(radioButton_record_AVI.Checked)
					fm.dfm.fileRecordType = 2;
				else
					fm.dfm.fileRecordType = 1;

				switch(fm.dfm.fileRecordType)
				{
					case 2:
						fm.dfm.fileRecordCompress   = checkBox_record_AVIIsCompress.Checked;
						fm.dfm.fileRecordWriteGrap  = checkBox_record_AVIIsWriteGrap.Checked;
						fm.dfm.fileRecordPath       = textBox_record_AVIpath.Text;
						break;
					case 1:
					default:
						fm.dfm.fileRecordCompress   = checkBox_record_SATIsCompress.Checked;
						fm.dfm.fileRecordWriteGrap  = false;
						fm.dfm.fileRecordPath       = textBox_record_SATpath.Text;
						break;
				}
				
				// Unlike the other pages, this section is written on every apply, with no default
				// check box.
				Hashtable ht = new Hashtable();
				if(radioButton_record_AVI.Checked)
					ht.Add("recordType","2");
				else
					ht.Add("recordType","1");

				// Settings for both formats are stored whatever is selected, so switching format
				// later restores both folders.
				ht.Add("AVICompress"     ,checkBox_record_AVIIsCompress.Checked.ToString(fm.cultureInfo));
				ht.Add("AVIwirteGraph"   ,checkBox_record_AVIIsWriteGrap.Checked.ToString(fm.cultureInfo));
				ht.Add("AVIpath"         ,textBox_record_AVIpath.Text);
				ht.Add("SATCompress"     ,checkBox_record_SATIsCompress.Checked.ToString(fm.cultureInfo));
				ht.Add("SATpath"         ,textBox_record_SATpath.Text);

				// Returns 0 once configModify has been called, or 1 after a shown exception.
				config.configModify("MileRex/Comm/record",ht,false);
				ht = null;
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.ToString());
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// 初始化记录设置中的配置文件数据
		/// </summary>
		/// <returns></returns>
		private int initRecord()
		{
			// Always returns 0. There is no try block here, so an exception from a missing key
			// leaves the method and reaches the caller.
			Hashtable ht = config.configValueGet("MileRex/Comm/record",null);
			// With a section present, only a stored "2" changes the selection; any other value
			// leaves the radio buttons as they already are.
			if(ht != null)
			{
				//记录
				if("2"
					== ht["recordType"].ToString().Trim())
					radioButton_record_AVI.Checked = true;

				// Convert.ToBoolean gives false for a missing key.
				checkBox_record_AVIIsCompress.Checked = Convert.ToBoolean(ht["AVICompress"]);
				checkBox_record_AVIIsWriteGrap.Checked = Convert.ToBoolean(ht["AVIwirteGraph"]);
				textBox_record_AVIpath.Text = ht["AVIpath"].ToString();
				checkBox_record_SATIsCompress.Checked = Convert.ToBoolean(ht["SATCompress"]);
				textBox_record_SATpath.Text = ht["SATpath"].ToString();
			}
			else
			{
				//记录
				if(2 == fm.dfm.fileRecordType)
				{
					radioButton_record_AVI.Checked = true;
					checkBox_record_AVIIsWriteGrap.Checked = fm.dfm.fileRecordWriteGrap;
					checkBox_record_AVIIsCompress.Checked = fm.dfm.fileRecordCompress;
				}
				else
					checkBox_record_SATIsCompress.Checked = fm.dfm.fileRecordCompress;

				// Without a section, both folders come from the separate AVI and SAT paths in
				// fm.dfm, but only the selected format's check boxes are set.
				textBox_record_AVIpath.Text  = fm.dfm.fileRecordAviPath;
				textBox_record_SATpath.Text  = fm.dfm.fileRecordSatPath;

			}
			return 0;
		}

		#endregion

		#region radioButton「选中相应选项」后的响应函数
		/// <summary>
		/// 输出为txt
		/// </summary>
		private void radioButton_dataExportTXT_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each export format's path box and browse button are usable only while that format is
			// selected.
			textBox_dataExportTXT.Enabled   = radioButton_dataExportTXT.Checked;
			button_dataExportTXT.Enabled    = radioButton_dataExportTXT.Checked;
		}

		/// <summary>
		/// 输出为csv
		/// </summary>
		private void radioButton_dataExportCSV_CheckedChanged(object sender, System.EventArgs e)
		{
			textBox_dataExportCSV.Enabled   = radioButton_dataExportCSV.Checked;
			button_dataExportCSV.Enabled    = radioButton_dataExportCSV.Checked;
		}

		/// <summary>
		/// 输出为xls
		/// </summary>
		private void radioButton_dataExportXLS_CheckedChanged(object sender, System.EventArgs e)
		{
			textBox_dataExportXLS.Enabled   = radioButton_dataExportXLS.Checked;
			button_dataExportXLS.Enabled    = radioButton_dataExportXLS.Checked;
		}
		#endregion

		#region button「点击」后的响应函数
		
		/// <summary>
		/// 数据导出 文件txt路径
		/// </summary>
		private void button_dataExportTXT_Click(object sender,System.EventArgs e)
		{
			selectPath(textBox_dataExportTXT);
		}

		/// <summary>
		/// 数据导出 文件CSV路径
		/// </summary>
		private void button_dataExportCSV_Click(object sender, System.EventArgs e)
		{
			selectPath(textBox_dataExportCSV);
		}

		/// <summary>
		/// 数据导出 文件xls路径
		/// </summary>
		private void button_dataExportXLS_Click(object sender, System.EventArgs e)
		{
			selectPath(textBox_dataExportXLS);
		}
		#endregion

		#region 数据导出
		/// <summary>
		/// 以此为数据导出结果
		/// </summary>
		/// <returns></returns>
		private int dataExportApply()
		{
			// The export type code is 0 for TXT, 1 for CSV and 2 for XLS; anything not CSV or XLS
			// counts as TXT.
			try
			{
				//获取参数
				if(radioButton_dataExportCSV.Checked)
					fm.dfm.dataExportType = 1;
				else if(radioButton_dataExportXLS.Checked)
					fm.dfm.dataExportType = 2;
				else
					fm.dfm.dataExportType = 0;

				// Only the selected format's folder becomes dataExportPath.
				switch(fm.dfm.dataExportType)
				{
					case 1:
						fm.dfm.dataExportPath          = textBox_dataExportCSV.Text;
						break;
					case 2:
						fm.dfm.dataExportPath          = textBox_dataExportXLS.Text;
						break;
					case 0:
					default:
						fm.dfm.dataExportPath          = textBox_dataExportTXT.Text;
						break;
				}

				// This flag always reaches fm.dfm; the config section below is written only when
				// the save-as-default box is ticked.
				fm.dfm.showDataExportDig = checkBox_showDataExportDig.Checked;
				//需要覆盖项
				if(this.checkBox_dataExportSetDef.Checked)
				{
					// All three folders and the type code are stored so initDataExport can restore
					// the whole page.
					Hashtable ht = new Hashtable();
					
					ht.Add("showDataExportDig",checkBox_showDataExportDig.Checked.ToString(fm.cultureInfo));

					if(radioButton_dataExportCSV.Checked)
						ht.Add("exportType",1.ToString());
					else if(radioButton_dataExportXLS.Checked)
						ht.Add("exportType",2.ToString());
					else
						ht.Add("exportType",0.ToString());

					ht.Add("dataExportCSVPath"   ,textBox_dataExportCSV.Text);
					ht.Add("dataExportXLSPath"   ,textBox_dataExportXLS.Text);
					ht.Add("dataExportTXTPath"   ,textBox_dataExportTXT.Text);

					// The method returns 1 only when an exception was caught and shown.
					config.configModify("MileRex/Comm/dataExport",ht,false);
					ht = null;
				}
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.ToString());
				return 1;
			}
			return 0;
		}

        /// <summary>
		/// 初始化数据导出设置
		/// </summary>
		/// <returns></returns>
		private int initDataExport()
		{
			// Returns 0 on success and -1 after a shown exception; with no section, the page is
			// filled from fm.dfm.
			Hashtable ht = config.configValueGet("MileRex/Comm/dataExport",null);
			try
			{
				if(ht != null)
				{
					checkBox_showDataExportDig.Checked = Convert.ToBoolean(ht["showDataExportDig"]);
					// Parses the stored type with the same 0, 1, 2 codes written by
					// dataExportApply; any other number selects TXT.
					switch(Convert.ToInt32(ht["exportType"].ToString()))
					{
						case 2:
							this.radioButton_dataExportXLS.Checked = true;
							break;
						case 1:
							this.radioButton_dataExportCSV.Checked = true;
							break;
						case 0:
						default:
							this.radioButton_dataExportTXT.Checked = true;
							break;
					}

                    // Only the CSV path is checked for a missing key. A missing XLS or TXT path
                    // throws on ToString, and the catch then returns -1.
                    if (ht["dataExportCSVPath"] != null)
                        this.textBox_dataExportCSV.Text = ht["dataExportCSVPath"].ToString();
					this.textBox_dataExportXLS.Text = ht["dataExportXLSPath"].ToString();
					this.textBox_dataExportTXT.Text = ht["dataExportTXTPath"].ToString();
				}
				else
				{
					// Maps fm.dfm.dataExportType with the same codes as the config branch.
					switch(fm.dfm.dataExportType)
					{
						case 2:
							this.radioButton_dataExportXLS.Checked = true;
							break;
						case 1:
							this.radioButton_dataExportCSV.Checked = true;
							break;
						case 0:
						default:
							this.radioButton_dataExportTXT.Checked = true;
							break;
					}
					this.textBox_dataExportTXT.Text = fm.dfm.dataExportTXTPath;
					this.textBox_dataExportCSV.Text = fm.dfm.dataExportCSVPath;
					this.textBox_dataExportXLS.Text = fm.dfm.dataExportXLSPath;
					this.checkBox_showDataExportDig.Checked = fm.dfm.showDataExportDig;                
				}
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.ToString());
				return -1;
			}
			finally
			{
				ht = null;
			}
			return 0;
		}
		#endregion

		#region button「点击」后的响应函数
		/// <summary>
		/// 系统设置中「最高温度颜色」的响应函数
		/// </summary>
		private void label_system_maxTempColor_Click(object sender, System.EventArgs e)
		{
			// Clicking a colour label opens the colour dialog, and the label's BackColor becomes
			// the chosen colour.
			selectColor(label_system_maxTempColor);
		}

		/// <summary>
		/// 系统设置中「最低温度颜色」的响应函数
		/// </summary>
		private void label_system_minTempColor_Click(object sender, System.EventArgs e)
		{
			selectColor(label_system_minTempColor);
		}
		/// <summary>
		/// 系统设置中「等温值颜色1」的响应函数
		/// </summary>
		private void label_system_ISOColor1_Click(object sender, System.EventArgs e)
		{
			selectColor(label_system_ISOColor1);
		}
		/// <summary>
		/// 系统设置中「等温值颜色2」的响应函数
		/// </summary>
		private void label_system_ISOColor2_Click(object sender, System.EventArgs e)
		{
			selectColor(label_system_ISOColor2);
		}

		/// <summary>
		/// 系统设置－默认文件夹
		/// </summary>
		private void button_system_defaultPath_Click(object sender, System.EventArgs e)
		{
			selectPath(textBox_system_defaultPath);
		}
		#endregion

		#region 系统设置
		/// <summary>
		/// 以此为系统设置结果
		/// </summary>
		/// <returns></returns>
		private int systemApply()
		{
			//获取参数
			try
			{
				// The label background colours are the source of truth, copied to the isotherm
				// colours in fm.dfm and the max and min temperature colours in fm.dcl.
				fm.dfm.lastIsothermColor = label_system_ISOColor1.BackColor;
				fm.dfm.lastIsothermColor2 = label_system_ISOColor2.BackColor;
				fm.dcl.maxTempColor	     = label_system_maxTempColor.BackColor;
				fm.dcl.minTempColor	     = label_system_minTempColor.BackColor;
				//保存默认文件夹.
				fm.dfm.defualtWorkFolder = textBox_system_defaultPath.Text;
				fm.dfm.defReportType     = comboBox_defReportType.SelectedIndex;
				fm.dfm.printCCDFlag      = checkBox_system_printCCD.Checked;
			
				// The config section is written only when the save-as-default box is ticked, while
				// the values above always reach memory.
				if(checkBox_SystemSetDef.Checked)
				{
					Hashtable ht = new Hashtable();

					ht.Add("defFilePath"      ,textBox_system_defaultPath.Text);
					ht.Add("defReportType"    ,fm.dfm.defReportType.ToString());
					ht.Add("printCCDFlag"     ,fm.dfm.printCCDFlag.ToString());
					// Colours are stored as signed ARGB integers, so opaque red is stored as
					// "-65536" (0xFFFF0000), and initSystem rebuilds it with Color.FromArgb.
					ht.Add("maxTempColor"     ,label_system_maxTempColor.BackColor.ToArgb().ToString(fm.cultureInfo));
					ht.Add("minTempColor"     ,label_system_minTempColor.BackColor.ToArgb().ToString(fm.cultureInfo));
					ht.Add("ISOColor1"        ,label_system_ISOColor1.BackColor.ToArgb().ToString(fm.cultureInfo));
					ht.Add("ISOColor2"        ,label_system_ISOColor2.BackColor.ToArgb().ToString(fm.cultureInfo));
					// The port-use flag and the COM and USB text are stored here, in the system
					// section, and initSystem reads them back.
					ht.Add("UsePortFlag"      ,this.checkBox_usePort.Checked.ToString(fm.cultureInfo));
					ht.Add("COMPort"          ,this.textBox_comPort.Text.ToString(fm.cultureInfo));
					ht.Add("USBPort"          ,this.textBox_usbPort.Text.ToString(fm.cultureInfo));

					config.configModify("MileRex/Comm/system",ht,false);
					ht = null;
				}
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.ToString());
				return 1;
			}
			return 0;
		}

		/// <summary>
		/// 初始化系统设置中的配置文件数据
		/// </summary>
		/// <returns></returns>
		private int initSystem()
		{
			try
			{
				// Returns 0 on success and -1 after a shown exception.
				Hashtable ht = config.configValueGet("MileRex/Comm/system",null);
				if(ht != null)
				{
					// Every key is checked with ContainsKey first, so a partial section falls back
					// key by key to the in-memory defaults.
					if(ht.ContainsKey("defFilePath"))
						textBox_system_defaultPath.Text = ht["defFilePath"].ToString();
					else
						textBox_system_defaultPath.Text = fm.dfm.defualtWorkFolder;

					if(ht.ContainsKey("defReportType"))
						comboBox_defReportType.SelectedIndex = Convert.ToInt32(ht["defReportType"]);
					else
						comboBox_defReportType.SelectedIndex = 0;

					// When printCCDFlag is missing, the check box keeps its current state; there
					// is no in-memory fallback for it.
					if(ht.ContainsKey("printCCDFlag"))
						checkBox_system_printCCD.Checked = Convert.ToBoolean(ht["printCCDFlag"]);

					if(ht.ContainsKey("maxTempColor"))
					{
						label_system_maxTempColor.BackColor = Color.FromArgb(Convert.ToInt32(ht["maxTempColor"]));
					}
					else
						label_system_maxTempColor.BackColor = fm.dcl.maxTempColor;

					if(ht.ContainsKey("minTempColor"))
					{
						label_system_minTempColor.BackColor = Color.FromArgb(Convert.ToInt32(ht["minTempColor"]));
					}
					else
						label_system_minTempColor.BackColor = fm.dcl.minTempColor;

					if(ht.ContainsKey("ISOColor1"))
						label_system_ISOColor1.BackColor = Color.FromArgb(Convert.ToInt32(ht["ISOColor1"]));
					else
						label_system_ISOColor1.BackColor = fm.dfm.lastIsothermColor;

					if(ht.ContainsKey("ISOColor2"))
						label_system_ISOColor2.BackColor = Color.FromArgb(Convert.ToInt32(ht["ISOColor2"]));
					else
						label_system_ISOColor2.BackColor= fm.dfm.lastIsothermColor2;

					// UsePortFlag, COMPort and USBPort have no fallback either, so missing keys
					// leave the controls as they were. The COM and USB boxes may already hold
					// values from initFromConfig.
					if (ht.ContainsKey("UsePortFlag"))
						checkBox_usePort.Checked = Convert.ToBoolean(ht["UsePortFlag"]);

					if(ht.ContainsKey("COMPort"))
						textBox_comPort.Text = ht["COMPort"].ToString();

					if(ht.ContainsKey("USBPort"))
						textBox_usbPort.Text = ht["USBPort"].ToString();


				}
				else
				{
					// Without a section, the print, port flag and port boxes are left as they are.
					textBox_system_defaultPath.Text = fm.dfm.defualtWorkFolder;
					comboBox_defReportType.SelectedIndex = 0;
					label_system_maxTempColor.BackColor	     = fm.dcl.maxTempColor;
					label_system_minTempColor.BackColor	     = fm.dcl.minTempColor;
					label_system_ISOColor1.BackColor = fm.dfm.lastIsothermColor;
					label_system_ISOColor2.BackColor = fm.dfm.lastIsothermColor2;
				}
			}
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.ToString());
				return -1;
			}
			return 0;
		}
		#endregion

		#region 界面切换
		/// <summary>
		/// 界面切换
		/// </summary>
		/// <returns></returns>
		private int panelChange(object sender)
		{
			// Every page panel is hidden first so only the requested one shows. sender must be a
			// Panel, because the as cast below gives null otherwise and the next member access
			// throws.
			this.panel_saveAs.Visible = false;
			this.panel_snap.Visible   = false;
			this.panel_record.Visible = false;
			this.panel_null.Visible   = false;
			this.panel_system.Visible = false;
			this.panel_dataExport.Visible = false;

			(sender as Panel).Parent = this.panel_contain;
			(sender as Panel).Dock   = DockStyle.Fill;

			(sender as Panel).Visible = true;
			return 0;
		}
		#endregion

		#region  公共函数
		/// <summary>
		/// 『选择路径』
		/// </summary>
		private int selectPath(object obj)
		{
			// The description text comes from sysytemsurpluslang, given the "selectpath" key and
			// the current system language.
			FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
			folderBrowserDialog1.Description = fm.ds.sysytemsurpluslang("selectpath",fm.dfm.systemLanguage);
			// obj must be a TextBox. On Cancel the box keeps its old text, and the method returns
			// 0 in either case.
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				(obj as TextBox).Text = folderBrowserDialog1.SelectedPath;
			}
			return 0;
		}


		/// <summary>
		/// 『选择文件路径』
		/// </summary>
		private int openFilePaht(TextBox textbox)
		{
			// Hands the text box to selectDataLoadBin and returns its result unchanged.
			return fm.proFunction.selectDataLoadBin(textbox);
		}




		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="width"></param>
		/// <param name="height"></param>
		/// <returns></returns>
		private int initForm(int width, int height)
		{
			// Sets the form size first, then docks panel_backGroud to fill it.
			this.Width                    = width;      
			this.Height                   = height;     


			// Fill docking keeps the background panel covering the whole client area when the form
			// is resized.
			this.panel_backGroud.Dock      = DockStyle.Fill;

			return 0;
		}

		/// <summary>
		/// 初始化
		/// </summary>
		/// <returns></returns>
		private int initSeting()
		{
			// In the pro edition, tabPage_firstRecord is removed from its tab control before any
			// page is filled.
			if(fm.proFunction.isProEdition())
				this.tabControl_radioButton_realTime_aviFormat.Controls.Remove(this.tabPage_firstRecord);

			// Order matters: initRecordRealTime sets the COM and USB boxes from the real-time
			// section, and initSystem, which runs later, can overwrite them from the system
			// section.
			this.initSaveAs();
			this.initSnap();
			openSet.initFormForSetting();
			this.initDataExport();
			this.initRecordRealTime();
			this.initRecord();
			this.initSystem();
			return 0;
		}

		/// <summary>
		/// 『确认』（保存后退出）
		/// </summary>
		private void button_formSettingOK_Click(object sender,System.EventArgs e)
		{
			// The form closes only when save returns 0; a failed text check or any failing apply
			// keeps it open.
			flagSave = true;
			if(save() != 0)
				return;

			this.Close();
		}

		/// <summary>
		/// 『取消』（退出）
		/// </summary>
		private void button_formCancle_Click(object sender, System.EventArgs e)
		{
			// Cancel clears flagSave, so config.save() is skipped on close even if Apply was
			// pressed earlier.
			flagSave = false;
			this.Close();
		}

		/// <summary>
		/// 『应用』（保存）
		/// </summary>
		private void button_formApply_Click(object sender,System.EventArgs e)
		{
			// The result of save is ignored here; flagSave stays true, so config.save() runs when
			// the form closes.
			flagSave = true;
			this.save();
		}

		/// <summary>
		/// 保存设置
		/// </summary>
		/// <returns></returns>
		private int save()
		{
			// Returns 1 straight away when verificationText fails, before any apply runs.
			int recode = 0;

			if(!verificationText())
			{
				System.Windows.Forms.MessageBox.Show("Record data errors!");
				return 1;
			}

			// Every apply runs even after an earlier one fails. The sum is 0 only if each returned
			// 0, and one failure among the shown applies adds 1.
			recode += this.saveAsApply();
			recode += this.snapApply();
			recode += openSet.apply(config);
			recode += this.dataExportApply();
			recode += this.recordRealTimeApply();
			recode += this.record_Apply();
			recode += this.systemApply();

			// This is the value button_formSettingOK_Click uses to decide whether to close.
			return recode;
		}

		/// <summary>
		/// 『选择颜色』
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		private int selectColor(System.Windows.Forms.Label obj)
		{
			Color color;
			color = new Color();

			System.Windows.Forms.ColorDialog colorDialog1 = new ColorDialog();
			// AnyColor false limits the dialog's basic palette to its standard colours.
			colorDialog1.AnyColor = false;

			// The label changes only on OK, and the method always returns 0.
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				color = colorDialog1.Color;
				obj.BackColor = color;
			}
			return 0;
		}
		#endregion

		#region 事件响应函数

		/// <summary>
		/// 关闭事件
		/// </summary>
		private void FormSetting_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Drops the openSet reference, then writes config only when the last button pressed
			// was OK or Apply.
			openSet = null;
			if (flagSave)
				config.save();
		}
		#endregion

		/// <summary>
		/// 是否使用单口连接
		/// </summary>
		private void checkBox_usePort_CheckedChanged(object sender, System.EventArgs e)
		{
			// The port settings panel is usable only while the port-use box is ticked.
			if (checkBox_usePort.Checked)
			{
				this.panel_portSet.Enabled = true;
			}
			else
			{
				this.panel_portSet.Enabled = false;
			}

		}

		private void button_upDataDataLoadBin_Click(object sender, System.EventArgs e)
		{
			// The update quietly does nothing when the source file does not exist.
			string sourcePath=this.textBox_upDataDataLoadBinPath.Text;
			if(!File.Exists(sourcePath))  return;
			// This needs a selected machine type, because SelectedItem is null when nothing is
			// selected and ToString would then throw.
			string machineType = this.comboBox_machineType.SelectedItem.ToString().Trim();
			string fileName=Path.GetFileName(sourcePath);
			// The target keeps the source's file name inside the machine type's DataLoad bin
			// folder, joined with a backslash.
			string destPath = fm.proFunction.getDataLoadBinDir(machineType)+"\\"+fileName;
			// The copy is refused when an existing target file reports a different type from the
			// source.
			if (!check2File(sourcePath, destPath))
			{
				System.Windows.Forms.MessageBox.Show("两温度标定表对应机器型号不一致，不能更新!");
				return;
			}
			fm.proFunction.copyFile(sourcePath, destPath);
		}

		public  bool check2File(string sourceFile,string destFile)
		{
			// The two starting strings are replaced before they are compared, since the early
			// return skips them and the calls below overwrite them.
			string sourceFileType = "sourceFileType";
			string destFileType = "destFileType";
			// A target that does not exist yet always passes, so the first copy into a folder is
			// never refused.
			if (!File.Exists(destFile)) return true;
			sourceFileType = fm.aFunction.checkDataLoadBin(sourceFile);
			destFileType = fm.aFunction.checkDataLoadBin(destFile);
			// The files match only when checkDataLoadBin returns equal strings for both; the
			// comparison is case-sensitive.
			if(sourceFileType.Equals(destFileType))
				return true;
			else
				return false;
		}

        private void button_updataBroser_Click(object sender, System.EventArgs e)
        {
            // The path chosen in the file picker goes into the box that
            // button_upDataDataLoadBin_Click reads.
            openFilePaht(this.textBox_upDataDataLoadBinPath);
        }
	}
}
