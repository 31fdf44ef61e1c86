/*
 * Runs a real-time recording on one channel. initRecord checks the settings and works out the
 * expected frame total in availabilityFrame from the settings table. It then sets up
 * timer_startRecord, the progress bar and the recording filter, and calls startRecord. startRecord
 * picks how many frames to ask the recorder for under each RecordStyle. getRecordRate turns a
 * frame count into a percentage and calls endRecord once the count reaches availabilityFrame. The
 * frame total, the bar and the loop counters are shared by these calls, so initRecord has to run
 * before the others.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;
using MileRex.Properties;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.Business
{
	public class RealTimeRecording
	{
		public RealTimeRecording(FormAnalysis fAnalysis)
		{
			// The controls and the channel data are all reached through fAnalysis, so every method
			// acts on the channel held by the IR sub-window's dcl.
			this.fAnalysis = fAnalysis;
			this.UC_C_subwin = fAnalysis.UC_C_subwin;
			this.UC_IR_subwin = this.UC_C_subwin.UC_IR_subwin;
			this.fm = fAnalysis.fm;
			this.dcl = this.UC_IR_subwin.dcl;
		}

		public bool initRecord()
		{
			bool result;
			// Without a target path the method shows a message and stops before any state changes.
			if(this.dcl.IrSet_DataRecording.filePath == null)
			{
				MessageBox.Show(this.fm.languageFun.resourceCode.GetString("C033"));
				result = false;
			}
			else
			{
				// warning returns false only when the user cancels its OK/Cancel prompt.
				if(!this.warning())
				{
					result = false;
				}
				else
				{
					USER_RECORD_SETTING userParamStruct = default(USER_RECORD_SETTING);
					int spanTotal = 0;
					int largeSpan = 0;
					// These counters are shared with getRecordRate and getLoopRate, so they are
					// reset here for each new recording.
					this.availabilityFrame = 0;
					this.getRateIndex = 0;
					this.curRateCount = 0;
					int framSpeed = this.dcl.IrSet_DataRecording.framSpeed;
					foreach(DataRow dataRow in this.dcl.IrSet_DataRecording.dataTable.Rows)
					{
						// For UnSpace, rows whose start time has already passed today are left out
						// of the total. For example, with rows at 09:00 (span 10) and 14:00 (span
						// 20), started at 12:00 at 25 fps, only span 20 counts, giving 500 frames.
						if(this.dcl.IrSet_DataRecording.recordStyle != RecordStyle.UnSpace || !this.checkTimeOut1(DateTime.Now, dataRow))
						{
							spanTotal += Convert.ToInt32(dataRow[DataRecording.Span]);
						}
					}
					this.availabilityFrame = spanTotal * framSpeed;
					// The timer is switched on by default and then switched off again for the
					// styles that start at once.
					this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Enabled = true;
					switch(this.dcl.IrSet_DataRecording.recordStyle)
					{
					case RecordStyle.FixTime:
						this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Enabled = false;
						break;
					case RecordStyle.UnFixTime:
						this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Enabled = false;
						break;
					case RecordStyle.Space:
					{
						// Only the first row is read, because the loop always breaks after one
						// pass.
						foreach(DataRow firstRow in this.dcl.IrSet_DataRecording.dataTable.Rows)
						{
							largeSpan = Convert.ToInt32(firstRow[DataRecording.LargeSpan]);
							int frequency = Convert.ToInt32(firstRow[DataRecording.Frequency]);
							// A zero frequency would divide by zero below, so the method stops
							// here with the timer off.
							if(frequency == 0)
							{
								this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Enabled = false;
								return false;
							}
							this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Interval = Convert.ToInt32(firstRow[DataRecording.Frequency]) * 1000;
							// Integer division: with span 5 at 25 fps (125 frames), largeSpan 65
							// and frequency 10, there are 6 bursts, the total is 750 frames and
							// the timer fires every 10 s.
							int burstCount = Convert.ToInt32(largeSpan / frequency);
							this.availabilityFrame *= burstCount;
							break;
						}
						break;
					}
					case RecordStyle.UnSpace:
						this.unSpaceIndex = 0;
						// The one-second interval matches the whole-second match that checkTimeOut
						// makes against each row's start time.
						this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Interval = 1000;
						break;
					case RecordStyle.FixTemperature:
						this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Interval = 1000;
						foreach(DataRow row in this.dcl.IrSet_DataRecording.dataTable.Rows)
						{
							object endTime = row[DataRecording.EndTime];
							object endTemperature = row[DataRecording.EndTemprature];
							if(endTime != DBNull.Value)
							{
								DateTime now = DateTime.Now;
								DateTime dateTime = Convert.ToDateTime(endTime);
								// The end time is moved onto today's date and given the current
								// millisecond, so the comparison runs on whole seconds of the day.
								dateTime = new DateTime(now.Year, now.Month, now.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, now.Millisecond);
								TimeSpan timeSpan = dateTime - now;
								// If any row's end time has already passed today, nothing is
								// started.
								if(timeSpan.TotalSeconds < 0.0)
								{
									this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Enabled = false;
									return false;
								}
							}
						}
						break;
					}
					userParamStruct.fps = this.dcl.IrSet_DataRecording.framSpeed;
					userParamStruct.RecodFile = this.getRecordPath();
					userParamStruct.availabilityFrame = this.availabilityFrame;
					userParamStruct.Comment = this.dcl.IrSet_DataRecording.recordDes;
					// initProgressBar reads availabilityFrame for its Maximum, so it has to run
					// after the total is final.
					this.initProgressBar();
					// The filter and the recorder parameters are sent to the channel before
					// startRecord issues the start call.
					this.setRecordConditon();
					FrameWork.FrameWork.SetRecordParam(this.dcl.channel_Id, ref userParamStruct);
					this.dcl.IrSet_DataRecording.flag_recording = true;
					this.UC_C_subwin.UC_RTS_fAnalysis.toolStripButton_Video_L1026.Enabled = false;
					this.setRecordOpState(false);
					this.startRecord();
					result = true;
				}
			}
			return result;
		}

		public string getRecordPath()
		{
			string path = this.dcl.IrSet_DataRecording.filePath;
			if(System.IO.File.Exists(path))
			{
				string recordFolder = Settings.Default.RealTimeRecordPath;
				if(string.IsNullOrEmpty(recordFolder))
				{
					recordFolder = this.fm.dfm.filePathSystem.sysRecordFilePath;
				}
				path = recordFolder + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".sar";
			}
			return path;
		}

		/// <summary>
		/// frameCount is the frame count handed to the recorder; UnFixTime passes 0. It stays -1 and
		/// nothing starts when no row matches, so the timer can call this again.
		/// </summary>
		public void startRecord()
		{
			// -1 means "do not start", unlike 0, which is passed on to the recorder as the
			// UnFixTime value.
			int frameCount = -1;
			switch(this.dcl.IrSet_DataRecording.recordStyle)
			{
			case RecordStyle.FixTime:
				frameCount = this.availabilityFrame;
				break;
			case RecordStyle.UnSpace:
			{
				DateTime now = DateTime.Now;
				foreach(DataRow dataRow in this.dcl.IrSet_DataRecording.dataTable.Rows)
				{
					// The first row whose start second matches the current second supplies the
					// frame count for this burst.
					if(!this.checkTimeOut(now, dataRow))
					{
						frameCount = Convert.ToInt32(dataRow[DataRecording.Span]) * this.dcl.IrSet_DataRecording.framSpeed;
						break;
					}
				}
				break;
			}
			case RecordStyle.Space:
				foreach(DataRow firstRow in this.dcl.IrSet_DataRecording.dataTable.Rows)
				{
					// Space records one burst of span × fps frames per start; initRecord has
					// already multiplied the total by the number of bursts.
					frameCount = Convert.ToInt32(firstRow[DataRecording.Span]) * this.dcl.IrSet_DataRecording.framSpeed;
					break;
				}
				break;
			case RecordStyle.UnFixTime:
				frameCount = 0;
				break;
			case RecordStyle.FixTemperature:
			{
				float threshold = 0f;
				int layerId = this.getLayerID(this.dcl.IrSet_DataRecording.chartSn);
				SpecificPoint specificPoint = default(SpecificPoint);
				// The temperature is read from point index 0 on the layer of the chart named by
				// chartSn.
				this.fm.convertTemp.GetSpecificPointTemp(this.dcl.channel_Id, layerId, 0, ref specificPoint);
				foreach(DataRow row in this.dcl.IrSet_DataRecording.dataTable.Rows)
				{
					threshold = Convert.ToSingle(row[DataRecording.Temprature]);
					// The first row whose Temprature threshold is below the current reading
					// triggers the recording.
					if(specificPoint.temp > threshold)
					{
						frameCount = 0;
						object endTime = row[DataRecording.EndTime];
						if(endTime != DBNull.Value)
						{
							DateTime now = DateTime.Now;
							DateTime dateTime = Convert.ToDateTime(endTime);
							dateTime = new DateTime(now.Year, now.Month, now.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, now.Millisecond);
							TimeSpan timeSpan = dateTime - now;
							// An end time that has already passed clears the recording state
							// instead of starting one.
							if(timeSpan.TotalSeconds < 0.0)
							{
								this.endRecordDisposeResouce();
								return;
							}
							// The frame count covers the time left until the end time. For
							// example, 90 s left at 25 fps gives 2250 frames, which also becomes
							// the bar Maximum and the total.
							frameCount = Convert.ToInt32(timeSpan.TotalSeconds * (double)this.dcl.IrSet_DataRecording.framSpeed);
							this.bar.Maximum = (this.availabilityFrame = frameCount);
						}
						// The timer is switched off once the threshold has triggered, so no
						// further checks run.
						this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Enabled = false;
						break;
					}
				}
				break;
			}
			}
			if(frameCount > -1)
			{
				// The high-speed flag chooses which recorder start call is used.
				if(this.dcl.IrSet_DataRecording.flag_highSpeedRecord)
				{
					FrameWork.FrameWork.MediaStartFastRecord(this.dcl.channel_Id, frameCount);
				}
				else
				{
					FrameWork.FrameWork.StartRecord(this.dcl.channel_Id, frameCount);
				}
			}
		}

		public int getLayerID(string sn)
		{
			int result;
			// "-1" and an sn that no chart matches both map to layer 0.
			if(sn == "-1")
			{
				result = 0;
			}
			else
			{
				foreach(ChartInfo chartInfo in this.UC_IR_subwin.dg.chartInfoDic.Values)
				{
					if(chartInfo.sn == sn)
					{
						return chartInfo.chartParam.LayerId;
					}
				}
				result = 0;
			}
			return result;
		}

		public bool checkTimeOut(DateTime now, DataRow row)
		{
			DateTime dateTime = (DateTime)row[DataRecording.StartTime];
			dateTime = new DateTime(now.Year, now.Month, now.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, now.Millisecond);
			long tickDiff = now.Ticks - dateTime.Ticks;
			bool result;
			// 10000 ticks is 1 ms. Because both values share the same millisecond, the difference
			// stays within this range only when the seconds of the day are equal. For example, a
			// start of 08:30:00 with now at 08:30:00.457 gives false, meaning "start now".
			if(tickDiff < 10000L && tickDiff > -10000L)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		public bool checkTimeOut1(DateTime now, DataRow row)
		{
			DateTime dateTime = (DateTime)row[DataRecording.StartTime];
			dateTime = new DateTime(now.Year, now.Month, now.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, now.Millisecond);
			long tickDiff = now.Ticks - dateTime.Ticks;
			bool result;
			// Returns true once the current second of the day is at or past the row's start time,
			// ignoring the date.
			if(tickDiff < 0L)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		public void endRecord()
		{
			bool handlerAdded = false;
			FormSchedule formSchedule = null;
			IntPtr handle = IntPtr.Zero;
			// In high-speed mode a FormSchedule handle is registered as the channel message
			// handler before EndRecord, so it receives the channel's messages while the recording
			// ends.
			if(this.dcl.IrSet_DataRecording.flag_highSpeedRecord)
			{
				formSchedule = new FormSchedule(this.fm);
				handle = formSchedule.Handle;
				FrameWork.FrameWork.AddChannelMsgHandler(this.dcl.channel_Id, handle);
				handlerAdded = true;
			}
			FrameWork.FrameWork.EndRecord(this.dcl.channel_Id);
			this.setRecordOpState(true);
			this.endRecordDisposeResouce();
			if(handlerAdded)
			{
				// The dialog is shown modally after the cleanup, and the handler is removed only
				// once the dialog closes.
				formSchedule.ShowDialog();
				FrameWork.FrameWork.RemoveChannelMsgHandler(this.dcl.channel_Id, handle);
			}
		}

		public RECORD_CONDITION_SETTING setRecordConditon()
		{
			RECORD_CONDITION_SETTING result = default(RECORD_CONDITION_SETTING);
			result.bEnable = this.dcl.IrSet_DataRecording.flagFilter;
			TempFilter tempFilter = this.dcl.IrSet_DataRecording.tempFilter;
			// iLoopTimes, fOverTemp, uPointType and uFilterOperator get fixed values; only
			// fOverTemp is changed below.
			result.iLoopTimes = -1;
			result.fOverTemp = -9999f;
			// tempBound serves as the open end of the one-sided ranges. For example,
			// LessThan_MaxTemp with max 80 gives -9998 to 80.
			float tempBound = 9998f;
			result.uPointType = 0u;
			result.uFilterOperator = 6u;
			switch(tempFilter)
			{
			case TempFilter.Closed:
				result.bEnable = false;
				break;
			case TempFilter.BetweenMaxAndMinTemp:
				result.fBeginTemp = this.dcl.IrSet_DataRecording.minTemp;
				result.fEndTemp = this.dcl.IrSet_DataRecording.maxTemp;
				break;
			case TempFilter.LessThan_MaxTemp:
				result.fBeginTemp = -tempBound;
				result.fEndTemp = this.dcl.IrSet_DataRecording.maxTemp;
				break;
			case TempFilter.MoreThan_MinTemp:
				result.fBeginTemp = this.dcl.IrSet_DataRecording.minTemp;
				result.fEndTemp = tempBound;
				break;
			case TempFilter.LessThanOrEqual_MinTemp:
				result.fBeginTemp = -tempBound;
				result.fEndTemp = this.dcl.IrSet_DataRecording.minTemp;
				break;
			case TempFilter.MoreThanOrEqual_MaxTemp:
				result.fBeginTemp = this.dcl.IrSet_DataRecording.maxTemp;
				result.fEndTemp = tempBound;
				break;
			default:
				result.bEnable = false;
				break;
			}
			RecordStyle recordStyle = this.dcl.IrSet_DataRecording.recordStyle;
			if(recordStyle == RecordStyle.FixTemperature)
			{
				// Every row with an EndTemprature overwrites fOverTemp, so the last such row wins.
				// It also turns the condition on even when the filter is Closed.
				foreach(DataRow dataRow in this.dcl.IrSet_DataRecording.dataTable.Rows)
				{
					object endTemperature = dataRow[DataRecording.EndTemprature];
					if(endTemperature != DBNull.Value)
					{
						result.fOverTemp = Convert.ToSingle(dataRow[DataRecording.EndTemprature]);
						result.bEnable = true;
					}
				}
			}
			FrameWork.FrameWork.MediaSetRecordCondition(this.UC_IR_subwin.dcl.channel_Id, result);
			return result;
		}

		public string getRecordRate(int count)
		{
			string result;
			switch(this.dcl.IrSet_DataRecording.recordStyle)
			{
			case RecordStyle.UnFixTime:
				return this.getLoopRate();
			case RecordStyle.FixTemperature:
			{
				bool hasEndTime = false;
				// Only the first row is checked. An empty table, or a first row with no EndTime,
				// falls back to the looping bar.
				foreach(DataRow dataRow in this.dcl.IrSet_DataRecording.dataTable.Rows)
				{
					object endTime = dataRow[DataRecording.EndTime];
					if(endTime == DBNull.Value)
					{
						break;
					}
					hasEndTime = true;
					break;
				}
				if(!hasEndTime)
				{
					return this.getLoopRate();
				}
				break;
			}
			}
			// A total of 0 means there is no known frame count, or the recording has already been
			// cleared.
			if(this.availabilityFrame == 0)
			{
				result = "--";
			}
			else
			{
				// Reaching the total exactly ends the recording. endRecord resets
				// availabilityFrame to 0, so later calls return "--".
				if(count == this.availabilityFrame)
				{
					this.endRecord();
					MessageBox.Show(this.fm.languageFun.resourceCode.GetString("C028"));
					result = "100%";
				}
				else
				{
					// For example, count 300 of 750 gives "40.0%".
					float rate = (float)count * 1f / (float)this.availabilityFrame;
					this.bar.Value = count;
					result = (rate * 100f).ToString("f1") + "%";
				}
			}
			return result;
		}

		public string getLoopRate()
		{
			// getRateIndex counts calls, and every framSpeed calls the bar moves one step. At 25
			// fps with Maximum 10, the bar goes back to 0 after 250 calls. The method always
			// returns "--".
			this.getRateIndex++;
			if(this.getRateIndex == this.dcl.IrSet_DataRecording.framSpeed)
			{
				this.getRateIndex = 0;
				this.curRateCount++;
				this.bar.Value = this.curRateCount;
				if(this.bar.Maximum == this.curRateCount)
				{
					this.bar.Value = 0;
					this.curRateCount = 0;
				}
			}
			return "--";
		}

		public void endRecordDisposeResouce()
		{
			// Clearing the total makes getRecordRate report "--" from here on.
			this.availabilityFrame = 0;
			this.dcl.IrSet_DataRecording.flag_recording = false;
			// This removes the bar that initProgressBar attached through its Parent.
			this.UC_IR_subwin.Panel_Ir_subwin.Controls.Remove(this.bar);
			this.UC_C_subwin.UC_RTS_fAnalysis.timer_startRecord.Enabled = false;
			this.UC_C_subwin.UC_RTS_fAnalysis.toolStripButton_setting_L0109.Enabled = true;
			this.UC_C_subwin.UC_RTS_fAnalysis.toolStripButton_Video_L1026.Enabled = true;
			this.UC_C_subwin.UC_RTS_fAnalysis.toolStripButton_stop_L1025.Enabled = false;
			this.fAnalysis.UC_listView_details.operateDetails.deleteDataRecording();
			this.setRecordOpState(true);
		}

		public void initProgressBar()
		{
			this.bar = new ProgressBar();
			this.bar.Height = 10;
			RecordStyle recordStyle = this.dcl.IrSet_DataRecording.recordStyle;
			// These styles have no known total, so the bar uses 10 steps and loops in getLoopRate.
			if(recordStyle == RecordStyle.UnFixTime || recordStyle == RecordStyle.FixTemperature)
			{
				this.bar.Maximum = 10;
			}
			else
			{
				this.bar.Maximum = this.availabilityFrame;
			}
			this.bar.Step = 1;
			this.bar.Parent = this.UC_IR_subwin.Panel_Ir_subwin;
			this.bar.Dock = DockStyle.Bottom;
		}

		public bool warning()
		{
			if(!this.UC_IR_subwin.dcl.IrSet_DataRecording.flag_init)
			{
				DialogResult dialogResult = MessageBox.Show("您还没有设置录像参数，我们将按系统默认参数录像，这可能导致录像温度不准！", "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				if(dialogResult == DialogResult.Cancel)
				{
					return false;
				}
			}
			return true;
		}

		public void setRecordOpState(bool flag)
		{
			// The main form's record and monitor-settings items are turned off while recording and
			// back on when it ends.
			this.fm.ToolStripMenuItem_Record_L0109.Enabled = flag;
			this.fm.toolStripBun_monitors_set_L0166.Enabled = flag;
		}

		private UserC_Container_SubWin UC_C_subwin;

		private UserC_IR_SubWin UC_IR_subwin;

		private FormMain fm;

		private DataChannel dcl;

		private FormAnalysis fAnalysis;

		private ProgressBar bar;

		/// <summary>
		/// Expected frame total for the current recording; 0 when none is known.
		/// </summary>
		private int availabilityFrame;

		/// <summary>
		/// Counts calls within the current framSpeed cycle in getLoopRate.
		/// </summary>
		private int getRateIndex;

		/// <summary>
		/// Current step of the looping progress bar, reset when it reaches the bar Maximum.
		/// </summary>
		private int curRateCount;

		private int unSpaceIndex;
	}
}
