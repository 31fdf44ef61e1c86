/*
 * Runs one channel's analysis window: creatChannel builds the channel source, the init...SubWin
 * methods lay out the window and its toolstrips for that source, and mouse, toolbar, menu and
 * timer events go to LanlaBex with formIndex and to the aFunction, dwg and proFunction helpers. A
 * recording passes from the record button through checkRecordState, checkIDE and initPrograssbar
 * into InitRecord. timer_getTemp, or timer_record through advancedRecord, then polls getRate until
 * setProgressbar and closeProgressbar end it. The playback buttons and the track bar step or seek
 * frames and read curFramCount back, while timerDraw repaints and refreshes data. Much state is
 * shared with fm and fm.dfm, such as menu enable states, the current form and realTimeMonitorInit,
 * so calls here change the main window as well.
 */
using MileRex.Analysis;
using MileRex.Business;
using MileRex.Component;
using MileRex.CustomerControls;
using MileRex.DataAccess;
using MileRex.FrameWork;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MileRex.Data.DataChannelSubItem;

namespace MileRex
{
	/// <summary>
	/// One analysis window per channel. formIndex is the channel number passed to every
	/// LanlaBex call, and dcl.playMode picks the source in creatChannel: 1 USB, 2 and 5
	/// IDE, 3 and 4 network, 6 merge, 11 MELVIRIX.
	/// </summary>
	public partial class FormAnalysis : Form
	{

		/// <summary>
		/// Frame number last read back by setTrackBarValue or taken from a track bar scroll; starts
		/// at 1.
		/// </summary>
		public int curFramCount = 1;

		/// <summary>
		/// Set to the wall-clock time when a recording starts in the record click handler.
		/// </summary>
		public DateTime currentTime = default(DateTime);

		/// <summary>
		/// Playback repeat state passed to IsIrPlayRepeat; the repeat button flips it and picks the
		/// tooltip key that matches.
		/// </summary>
		public bool repeatFlag = true;

		/// <summary>
		/// These fields are lookup keys, passed as the key argument to ds.sysytemsurpluslang or
		/// ds.MessageLanguage together with fm.dfm.systemLanguage; the visible text comes from
		/// those lookups, so each value must match a key they know.
		/// </summary>
		private string satincorrectpath = "satincorrectpath;";

		private string info = "info";

		private string nospace = "nospace";

		private string recording = "recording";

		private string irproblem = "irproblem";

		private string incorrectformat = "incorrectformat";

		private string warning = "warning";

		private string surestop = "surestop";

		private string waitrec = "waitrec";

		private string irabnormal = "irabnormal";

		private string monitorwin = "monitorwin";

		private string playwin = "playwin";

		private string deleteall = "deleteall";

		private string clickpalette = "clickpalette";

		private string framesecond = "framesecond";

		private string repeatoff = "repeatoff";

		private string repeapon = "repeapon";

		public float widthFactor = 1f;

		public float heightFactor = 1f;

		public float zoomFactorFree = -1f;

		/// <summary>
		/// While false, FormAnalysis_Resize does not copy the subwindow size into m_pannelWidth,
		/// m_pannelHeight and dcl's screen size; initMegerSubWin clears it around its own resizing
		/// and then sets it again.
		/// </summary>
		public bool myPanelResizeFlag = true;

		/// <summary>
		/// Toggled by the start and end temperature-export items; when true the context menu offers
		/// start, when false it offers end, but only while fm.dfm.customFlag is set.
		/// </summary>
		public bool initStartRecord = true;


		public BackGroundPanel panel_subwin;

		public Panel panel_palleteScale;

		public Panel panel_analysis;

		public Label label_min_temp;

		public Label label_max_temp;

		public Panel panel_pallete;

		public BackGroundPanel panel_scale;

		public Timer timer_getTemp;

		public ToolStrip toolStrip_shortCut_analysis_play;

		private ToolStripSeparator toolSS1_shortCut_analysis_play;

		public Timer timerDraw;

		public Panel panel_shortCut;

		public ToolStrip toolStrip_shortCut_record;

		public ToolStripButton tSBtn_shortCut_op;

		private ToolStripSeparator toolSS1_shortCut_record;

		public ToolStripButton tSBtn_shortCut_record_recording;

		public ToolStripButton tSBtn_shortCut_record_stop;

		private ToolStripSeparator toolSS2_shortCut_record;

		public ToolStripButton tSBtn_shortCut_record_snap;

		public Panel panel_shortCut_playOp;

		private ToolStripSeparator toolSS1_shortCut_analysis_playSpeed;

		public ToolStripTextBox tSTBox_shortCut_analysis_speed;

		private ToolStripSeparator toolStripSeparator1;

		public ToolStripButton tSBtn_shortCut_record_setFocusFar;

		public ToolStripButton tSBtn_shortCut_record_setFocusNear;

		public ToolStripButton tSBtn_shortCut_record_setAuto;

		public ToolStripButton tSBtn_shortCut_record_setAutoFocus;

		private ToolStripSeparator toolStripSeparator2;

		public ToolStripButton tSBtn_shortCut_analysis_snop;

		public Panel panel_isotherm2;

		public Panel panel_isotherm1;

		public ToolStripButton tSBtn_shortCut_analysis_repeat;

		public ToolStripComboBox tSBtn_shortCut_record_rate;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripSeparator toolStripSeparator4;

		public ToolStripTextBox tSBtn_shortCut_record_setSpeed;

		public ProgressBar progressBar_record;

		public ToolStripComboBox tSBtn_shortCut_record_IP;

		public ToolStripButton tSBtn_shortCut_record_connect;

		public ToolStripButton tSBtn_shortCut_analysis_start;

		public ToolStripButton tSBtn_shortCut_analysis_rw;

		public ToolStripButton tSBtn_shortCut_analysis_play;

		public ToolStripButton tSBtn_shortCut_analysis_pause;

		public ToolStripButton tSBtn_shortCut_analysis_stop;

		public ToolStripButton tSBtn_shortCut_analysis_off;

		public ToolStripButton tSBtn_shortCut_analysis_end;

		public ToolStripButton tSBtn_shortCut_record_speedOk;

		public ToolStripButton tSTBox_shortCut_analysis_speedOk;

		public ToolStripButton tSBtn_shortCut_analysis_avi;

		public Timer timer_getCount;

		public ToolStrip toolStrip_shortCut_net;

		public ToolStripButton tSBtn_shortCut_net_setAutoFocus;

		public ToolStripButton tSBtn_shortCut_net_setFocusNear;

		public ToolStripButton tSBtn_shortCut_net_setFocusFar;

		public ToolStripButton tSBtn_shortCut_net_setAuto;

		private Panel panel_shortCut_playOp1;

		public TrackBar trackBar_playState;

		public ContextMenuStrip contextMenuStrip_menus;

		public ToolStripMenuItem tSpMenuItem_pallete;

		public ToolStripMenuItem tSpMenuItem_tempRange;

		public ToolStripMenuItem tSpMenuItem_isotherm;

		public ToolStripMenuItem tSpMenuItem_imageAdjust;

		public ToolStripMenuItem tSpMenuItem_areaAdjust;

		public ToolStripMenuItem tSpMenuItem_tempMark;

		public ToolStripMenuItem tSpMenuItem_parameterOp;

		public ToolStripMenuItem tSpMenuItem_history;

		public ToolStripMenuItem tSpMenuItem_distributing;

		public ToolStripMenuItem tSpMenuItem_clearAll;

		public ToolStripMenuItem tSpMenuItem_trend;

		public ToolStripSeparator tSpMenuItem_blank1;

		public ToolStripSeparator tSpMenuItem_blank2;

		public ToolStripSeparator tSpMenuItem_blank3;

		public ToolStripSeparator tSpMenuItem_blank4;

		public ToolStripMenuItem tSpMenuItem_addToMerge;

		public Label label_unit;

		public ToolStripMenuItem tSpMenuItem_wholeFrameTrend;

		public ToolStripMenuItem tSpMenuItem_ChangeIR;

		public ToolStripMenuItem tSpMenuItem_deleteIR;

		private ToolStripButton tSBtn_shortCut_rew;

		private ToolStripButton tSBtn_shortCut_ff;

		public ToolStripMenuItem tSpMenuItem_Show3D;

		public ToolStripSeparator tSpMenuItem_blank5;

		public Timer timer_record;

		public ToolStripButton tSBtn_shortCut_record_changeDataLoadbin;

		public ToolStripMenuItem tSpMenuItem_saveImage;

		public ToolStripMenuItem tSpMenuItem_layerAdjust;

		public Panel panel_imageInfo;

		public ToolStripMenuItem TSpMenuItem_closeForm;

		public ToolStripMenuItem ToolStripMenuItem_copyImage;

		public ToolStripMenuItem TSpMenuItem_dataExport;

		public ToolStripMenuItem TSpMenuItem_startRecordTemp;

		public ToolStripMenuItem TSpMenuItem_endRecordTempData;

		public ToolStripButton tSBtn_shortCut_record_creatNUC;

		public ToolStripButton tSBtn_shortCut_record_changeNUC;

		public ToolStripMenuItem TSpMenuItem_distance;


		public FormCCDPLAY fCCDPlay;

		public FormWholeTrend fWTrend;

		public AnalysisChartPara chartPara;

		public ChartAnalysis ca;

		public Data.DataChannelSubItem.DataGraph dg;

		public Data.DataCommon dcn;

		public Data.DataChannel dcl;

		public Data.DataFormMain dfm;

		public DataSql ds;

		public Data.DataControl dctl;

		/// <summary>
		/// Set by DisposeObject before the shared references are cleared.
		/// </summary>
		public bool disposedflag;

		public int m_pannelWidth;

		public int m_pannelHeight;

		public InitFormAnalysis initFormAnalysis;

		public Graphics gp;

		public DrawGraph dwg;

		public ChannelInit channelInit;

		public AnalysisFunction aFunction;

		public DragControl drgContorl;

		public UserC_PlayToolStrip_fAnalysis playTStrip;

		public UserC_RecordToolStrip_fAnalysis recordTStrip;

		public bool formIRRunFlag;

		/// <summary>
		/// Channel number given to every LanlaBex call from this form; getFormIndex and
		/// optionSetInit set it from the play mode, 0 for USB and fm.dfm.curChannelID for the other
		/// modes they handle.
		/// </summary>
		public uint formIndex;

		public ContextMenu popupMenu;

		/// <summary>
		/// Full target file of the current recording, built in the record click handler and passed
		/// to IrRecordInit by InitRecord; every InitRecord call, including each segment in
		/// alternation mode, reuses it.
		/// </summary>
		private string path;

		/// <summary>
		/// Start time as a long time string; getEndTime parses it back with DateTime.Parse, so it
		/// must stay in a format that parse accepts in the current culture.
		/// </summary>
		public string recTimeStart;

		public string recTimeEnd;

		public string recTimeStop;

		/// <summary>
		/// recDay, recHour, recMinte and recSecond hold dcl.record_max_time split by getEndTime
		/// into days, hours, minutes and seconds.
		/// </summary>
		public int recDay;

		public int recHour;

		public int recMinte;

		public int recSecond;

		/// <summary>
		/// Expected frame total of a recording, record seconds times dcl.speedNums; checkIDE sizes
		/// the disk check from it and getCountRate measures against it.
		/// </summary>
		internal float availabilityFrams;

		/// <summary>
		/// Written frame count, read on each timer_getTemp tick while this form is active.
		/// </summary>
		public int recordCount;

		public int lostCount;

		private float channelMaxTemp;

		private float channelMinTemp;

		private float channelAveTemp;

		public bool showChannelMaxTempData;

		public bool showChannelMinTempData;

		public bool showChannelCursoTempData;

		/// <summary>
		/// Result of IsNetIrReady from the latest timer_getTemp tick; recording in play mode 3 is
		/// refused while it is false.
		/// </summary>
		public bool connectFlag;

		/// <summary>
		/// Serial of the chart a context-menu action works on; "-1" is handled throughout as no
		/// chart, so the action applies to the whole image.
		/// </summary>
		private string chartSn;

		/// <summary>
		/// When set, InitRecord starts a non-AVI recording with code 10012 instead of 10010;
		/// closeProgressbar clears it once a recording finishes.
		/// </summary>
		public bool fMonReFlag;

		public short selectChartState;

		public int formWidth;

		public int formHeight;

		/// <summary>
		/// Position of the last mouse press on the image panel.
		/// </summary>
		private int lastX;

		private int lastY;

		public int selectIndex;

		/// <summary>
		/// Bitmaps cached and reused by SetBackground and SetScaleBackground; CancelBackGround
		/// drops them so the next call allocates new ones.
		/// </summary>
		private Bitmap image;

		private Bitmap scaleImage;

		/// <summary>
		/// Scale panel size captured by DrawScale when the scale is set up.
		/// </summary>
		private int m_scaleBackGrdImgWidth;

		private int m_scaleBackGrdImgHegiht;

		/// <summary>
		/// Last computed recording end, the same value getEndTime returns.
		/// </summary>
		private DateTime endTime;

		/// <summary>
		/// Fast-forward and rewind step counters, each cycling 1 to 4; pressing one button resets
		/// the other counter to 0.
		/// </summary>
		private uint m_ff_clickCount;

		private uint m_rew_clickCount;

		/// <summary>
		/// formCloseSetMenuStae treats forms with this flag set as no longer open when it decides
		/// which commands stay enabled.
		/// </summary>
		public bool redoUndoDeleteFlag;

		/// <summary>
		/// Wait dialog shown while the written frames catch up with the buffered ones;
		/// setProgressbar creates it once, and closeProgressbar closes it and sets it to null.
		/// </summary>
		private FormprogressBar fBar;

		/// <summary>
		/// While false and another form is the merge window, FormAnalysis_FormClosing cancels
		/// closing; the add-to-merge handler sets it false after adding to the merge.
		/// </summary>
		public bool closeflag;

		/// <summary>
		/// Second gate for FormAnalysis_Resize; it and myPanelResizeFlag must both be true for a
		/// new size to be stored.
		/// </summary>
		public bool resizeFlag;


		/// <summary>
		/// Snapshot of the outer size after layout, read back later through formWidth and
		/// formHeight.
		/// </summary>
		public void initFormSize(bool isReport)
		{
			formWidth = base.Width;
			formHeight = base.Height;
		}

		/// <summary>
		/// Must run after panel_scale has its final size, because the native scale is set up with
		/// that handle and size. IrFrameFCTempMode gets true only when fm.dfm.tempFormat is exactly
		/// "c" (the comparison is case-sensitive) and false for any other value, and upDateScale
		/// then redraws the scale.
		/// </summary>
		public void DrawScale()
		{
			m_scaleBackGrdImgWidth = panel_scale.Width;
			m_scaleBackGrdImgHegiht = panel_scale.Height;
			LanlaBex.InitTempScalePara(formIndex, panel_scale.Handle, m_scaleBackGrdImgWidth, m_scaleBackGrdImgHegiht);
			if (fm.dfm.tempFormat == "c")
			{
				LanlaBex.IrFrameFCTempMode(formIndex, true);
			}
			else
			{
				LanlaBex.IrFrameFCTempMode(formIndex, false);
			}
			fm.aFunction.upDateScale(this);
		}

		/// <summary>
		/// Play mode 1 maps to channel 0, and modes 2, 3, 4 and 6 map to fm.dfm.curChannelID; any
		/// other mode leaves formIndex as it was.
		/// </summary>
		public void getFormIndex(uint playMode)
		{
			switch (playMode)
			{
			case 1u:
				formIndex = 0u;
				break;
			case 2u:
			case 3u:
			case 4u:
			case 6u:
				formIndex = fm.dfm.curChannelID;
				break;
			}
		}

		/// <summary>
		/// DataXML.initRecordData runs only for the live sources, USB (1) and network (3, 4), and
		/// network modes first copy the main window's IP address into dcl. Merge mode starts with
		/// an empty layerChartSn list.
		/// </summary>
		public void creatChannel()
		{
			DataXML dataXML = new DataXML(fm);
			switch (dcl.playMode)
			{
			case 2u:
				channelInit = new ChannelInit_IDE();
				break;
			case 1u:
				channelInit = new ChannelInit_USB();
				dataXML.initRecordData(this);
				break;
			case 3u:
			case 4u:
				dcl.ip_address = fm.dfm.ip_address;
				channelInit = new ChannelInit_NET();
				dataXML.initRecordData(this);
				break;
			case 11u:
				channelInit = new ChannelInit_MELVIRIX();
				break;
			case 5u:
				channelInit = new ChannelInit_IDE();
				break;
			case 6u:
				channelInit = new ChannelInit_MERGE();
				dcl.layerChartSn = new System.Collections.Generic.List<string>();
				break;
			}
			// Gives the channel initializer this form's data and analysis objects before it runs.
			channelInit.dcl = dcl;
			channelInit.dcn = dcn;
			channelInit.ca = ca;
			channelInit.fAnalysis = this;
			channelInit.creatChannel();
		}

		/// <summary>
		/// In report mode changeMenuState recomputes the full menu state for this form.
		/// </summary>
		public void initFormMenuState()
		{
			if (!fm.menuItem_op_IRcut.Enabled)
			{
				fm.menuItem_op_IRcut.Enabled = true;
			}
			if (fm.IsReport)
			{
				changeMenuState();
			}
		}

		/// <summary>
		/// Live modes 1, 3 and 4 change state only when dcl.bFlag is set.
		/// fm.dfm.realTimeMonitorInit is shared by all forms, so initPanel_stakeout resets the main
		/// status boxes only for the first live form.
		/// </summary>
		public void optionSetInit()
		{
			switch (dcl.playMode)
			{
			case 4u:
				if (dcl.bFlag)
				{
					dcl.isPlaying = true;
					if (!fm.dfm.realTimeMonitorInit)
					{
						initPanel_stakeout();
						fm.dfm.realTimeMonitorInit = true;
					}
				}
				break;
			case 1u:
				if (dcl.bFlag)
				{
					dcl.isPlaying = true;
					if (!fm.dfm.realTimeMonitorInit)
					{
						initPanel_stakeout();
						fm.dfm.realTimeMonitorInit = true;
					}
					formIndex = 0u;
					toolStrip_shortCut_analysis_play.Visible = false;
					toolStrip_shortCut_record.Visible = true;
					toolStrip_shortCut_record.Dock = DockStyle.Bottom;
				}
				break;
			// File playback with fewer than two frames is a still image, so playback is off and
			// the play bar, the record bar and the play-operation panel are hidden.
			case 2u:
				if (ca.m_adCount < 2)
				{
					dcl.isPlaying = false;
					toolStrip_shortCut_analysis_play.Visible = false;
					toolStrip_shortCut_record.Visible = false;
					panel_shortCut_playOp.Visible = false;
				}
				else
				{
					dcl.isPlaying = true;
					toolStrip_shortCut_analysis_play.Visible = true;
					toolStrip_shortCut_record.Visible = false;
				}
				formIndex = fm.dfm.curChannelID;
				break;
			case 3u:
				if (dcl.bFlag)
				{
					dcl.isPlaying = true;
					if (!fm.dfm.realTimeMonitorInit)
					{
						initPanel_stakeout();
						fm.dfm.realTimeMonitorInit = true;
					}
					formIndex = fm.dfm.curChannelID;
					toolStrip_shortCut_analysis_play.Visible = false;
					toolStrip_shortCut_record.Visible = true;
					toolStrip_shortCut_record.Parent = panel_shortCut_playOp;
					toolStrip_shortCut_record.Dock = DockStyle.Bottom;
					// Shrinks the data list to the height left after the selection and
					// record-state panels.
					fm.panel_fanalysis_listViewDataShow.Height = fm.panel_analysisDataShow.Height - fm.panel_dataShow_select.Height - fm.panel_recordState.Height;
				}
				break;
			}
		}

		/// <summary>
		/// Empties the main window's temperature boxes and resets the record panel; the state text
		/// uses the waiting key when dcl.recordInit is set and the abnormal key otherwise. Always
		/// returns 0.
		/// </summary>
		private int initPanel_stakeout()
		{
			fm.textBox_maxTemp.Text = "";
			fm.textBox_minTemp.Text = "";
			fm.textBox_averTemp.Text = "";
			fm.textBox_cursorTemp.Text = "";
			if (dcl.recordInit)
			{
				fm.textBox_record_state.Text = ds.sysytemsurpluslang(waitrec, fm.dfm.systemLanguage);
			}
			else
			{
				fm.textBox_record_state.Text = ds.sysytemsurpluslang(irabnormal, fm.dfm.systemLanguage);
			}
			fm.textBox_startTime.Text = "00:00:00";
			fm.textBox_endTime.Text = "00:00:00";
			fm.textBox_complete.Text = "0%";
			return 0;
		}

		/// <summary>
		/// Maps the selected chart type to a menu case: P 1, L 2, C 3, R 4, Pol 5, Cur 6, none 0.
		/// CCD charts are skipped and the scan stops at the first chart whose point is null. When
		/// several charts are selected, the last one reached in dictionary order decides the
		/// result.
		/// </summary>
		public short GetSelectChartMenuIndexTest()
		{
			short result = 0;
			foreach (string key in dg.chartInfoDic.Keys)
			{
				if (dg.chartInfoDic[key].point == null)
				{
					break;
				}
				if (!dg.chartInfoDic[key].ccdDataFlag && dg.chartInfoDic[key].selected_flag)
				{
					switch (dg.chartInfoDic[key].chart_name)
					{
					case "P":
						result = 1;
						break;
					case "L":
						result = 2;
						break;
					case "C":
						result = 3;
						break;
					case "R":
						result = 4;
						break;
					case "Pol":
						result = 5;
						break;
					case "Cur":
						result = 6;
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// One alternation cycle: starts a recording segment of dcl.record_span and returns the
		/// progress text.
		/// </summary>
		public string advancedRecord()
		{
			InitRecord(dcl.record_span);
			return getRate();
		}

		/// <summary>
		/// Returns recording progress as text and finishes the recording once the frame count
		/// reaches the bar's maximum. The local frameCount here is a frame count from the
		/// channel: the written count for AVI (type 2), the buffered count otherwise.
		/// </summary>
		public string getRate()
		{
			// Example: Value 150 and Maximum 600 give a ratio of 0.25 and the text "25%". A count
			// of 0 from the channel leaves the bar where it was. With Maximum 0 the ratio stays 0
			// and the completion branch is taken at once.
			double ratio = 0.0;
			int frameCount = 0;
			if (dcl.recordFileType == 2)
			{
				frameCount = LanlaBex.GetIrRecordCount(formIndex);
			}
			else
			{
				frameCount = LanlaBex.GetIrMemoryCount(formIndex);
			}
			if (frameCount != 0)
			{
				progressBar_record.Value = frameCount;
			}
			if (0 != progressBar_record.Maximum)
			{
				ratio = Convert.ToDouble(progressBar_record.Value) / Convert.ToDouble(progressBar_record.Maximum);
			}
			// Completion: for a non-AVI file setProgressbar returns true only after the written
			// count has reached the maximum. Until then the stop button is disabled and "100%" is
			// shown while waiting.
			if (progressBar_record.Value >= progressBar_record.Maximum)
			{
				if (setProgressbar(progressBar_record.Maximum))
				{
					closeProgressbar();
					return "0%";
				}
				tSBtn_shortCut_record_stop.Enabled = false;
				return "100%";
			}
			return (Math.Round(ratio, 2) * 100.0).ToString() + "%";
		}

		/// <summary>
		/// Returns true when the recording can be finished, and always true for AVI. Otherwise,
		/// while GetIrRecordCount is below memoryCount, a wait dialog shows the catch-up. With
		/// memoryCount 600 and 400 written on the first call, its maximum is 200; once 500 are
		/// written its value is 200 - 100 = 100.
		/// </summary>
		public bool setProgressbar(int memoryCount)
		{
			if (dcl.recordFileType == 2)
			{
				return true;
			}
			int irRecordCount = LanlaBex.GetIrRecordCount(formIndex);
			if (irRecordCount < memoryCount && 2 != dcl.recordFileType)
			{
				if (fBar == null)
				{
					fBar = new FormprogressBar(fm);
					string key = "wating";
					fBar.label_clew.Text = ds.sysytemsurpluslang(key, dfm.systemLanguage);
					fBar.progressBar.Maximum = memoryCount - irRecordCount;
					tSBtn_shortCut_record_stop.Enabled = false;
					fBar.Show();
				}
				// The maximum is fixed on the first call, so this value grows as the gap shrinks.
				fBar.progressBar.Value = fBar.progressBar.Maximum - (memoryCount - irRecordCount);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Ends a finished recording: closes the wait dialog, clears isRecording, stops the
		/// alternation timer, resets the main record panel, shows the completion message and
		/// restores the record and stop buttons.
		/// </summary>
		public void closeProgressbar()
		{
			if (fBar != null)
			{
				fBar.Close();
				fBar = null;
			}
			dcl.isRecording = false;
			timer_record.Enabled = false;
			waiteState();
			// The bar is set to full before the modal message, so it reads complete while the
			// message is open, and is hidden afterwards.
			progressBar_record.Value = progressBar_record.Maximum;
			string key = "recordcomplete";
			string captionKey = "info";
			MessageBox.Show(ds.MessageLanguage(key, fm.dfm.systemLanguage), ds.MessageLanguage(captionKey, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			progressBar_record.Visible = false;
			tSBtn_shortCut_record_recording.Enabled = true;
			tSBtn_shortCut_record_stop.Enabled = false;
			fMonReFlag = false;
		}

		/// <summary>
		/// Share of the expected frames still to come: availabilityFrams 1000 and count 250 give
		/// (1000 - 250) / 1000 = 0.75, shown as "75%".
		/// </summary>
		public string getCountRate(int count)
		{
			return (Math.Round((availabilityFrams - (float)count) / Convert.ToDouble(availabilityFrams), 2) * 100.0).ToString() + "%";
		}

		/// <summary>
		/// The same reset of the main record panel as initPanel_stakeout and the stop handler, but
		/// always with the waiting key.
		/// </summary>
		public void waiteState()
		{
			fm.textBox_record_state.Text = ds.sysytemsurpluslang(waitrec, fm.dfm.systemLanguage);
			fm.textBox_startTime.Text = "00:00:00";
			fm.textBox_endTime.Text = "00:00:00";
			fm.textBox_complete.Text = "0%";
		}

		/// <summary>
		/// Splits dcl.record_max_time, in seconds, into parts and adds them to the parsed start
		/// time: 90061 seconds is 1 day, 1 hour, 1 minute and 1 second. The result is also stored
		/// in endTime.
		/// </summary>
		public DateTime getEndTime()
		{
			recDay = (int)((double)dcl.record_max_time / 86400.0);
			recHour = (int)((double)(dcl.record_max_time % 86400) / 3600.0);
			recMinte = (int)((double)(dcl.record_max_time % 86400 % 3600) / 60.0);
			recSecond = (int)((double)(dcl.record_max_time % 86400 % 3600 % 60) / 1.0);
			DateTime startTime = DateTime.Parse(recTimeStart);
			DateTime result = endTime = startTime.AddDays(recDay).AddHours(recHour).AddMinutes(recMinte)
				.AddSeconds(recSecond);
			return result;
		}

		/// <summary>
		/// While not playing, a paint redraws the scale after a 100 ms pause on the UI thread;
		/// during playback timerDraw_Tick updates it instead.
		/// </summary>
		private void panel_scale_Paint(object sender, PaintEventArgs e)
		{
			if (!dcl.isPlaying)
			{
				System.Threading.Thread.Sleep(100);
				fm.aFunction.upDateScale(this);
			}
		}

		/// <summary>
		/// dwg hit-tests the click, and Focus then returns keyboard focus to this form.
		/// </summary>
		private void panel_subwin_MouseClick(object sender, MouseEventArgs e)
		{
			dwg.mouseClickTest(e, fm.dcl, dg);
			Focus();
		}

		/// <summary>
		/// Every move turns on point-temperature readout and clears the merge-data flag before dwg
		/// hit-tests and shows the temperature under the cursor.
		/// </summary>
		private void panel_subwin_MouseMove(object sender, MouseEventArgs e)
		{
			fm.dfm.getPointTempFlag = true;
			fm.dfm.IsMergeData = false;
			dwg.mouseMoveTest(gp, e, fm.dcl, dg);
			dwg.showPointTemp(this, e);
			// While fm.dfm.currentSelect and lastSelect are both nonzero, the merge-form update
			// below is skipped.
			if (fm.dfm.currentSelect != 0 && fm.dfm.lastSelect != 0)
			{
				return;
			}
			if (fCCDPlay != null)
			{
				// Only a left-button drag on a type 5 overlay with an open CCD play form sends the
				// change to that form.
				if (e.Button == MouseButtons.Left && dcl.overLayFlag && dcl.overLayType == 5)
				{
					fm.aFunction.upDateMergeForm(this, fCCDPlay);
				}
			}
		}

		private void panel_subwin_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			dwg.mouseDoubleClickTest(fm.dcl, dg);
		}

		/// <summary>
		/// A right press first clears the selected tool and replays the move handling at the press
		/// point, so mouseDownTest sees current hover state; the press position is then stored in
		/// lastX and lastY.
		/// </summary>
		private void panel_subwin_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				fm.aFunction.clearSelectButtonState(this);
				fm.dfm.IsMergeData = false;
				dwg.mouseMoveTest(gp, e, fm.dcl, dg);
				panel_subwin_MouseMove(sender, e);
			}
			dwg.mouseDownTest(e, fm.dcl, dg);
			lastX = e.X;
			lastY = e.Y;
			// Report mode raises this window with SetMeTop and then calls FormAnalysis_Activated
			// directly with a null argument.
			if (fm.IsReport)
			{
				aFunction.SetMeTop(this);
				FormAnalysis_Activated(this, null);
			}
		}

		/// <summary>
		/// Leaving the image turns off point readout, the native cross temperature and the point
		/// position, and clears status panel 1.
		/// </summary>
		private void panel_subwin_MouseLeave(object sender, EventArgs e)
		{
			fm.dfm.getPointTempFlag = false;
			fm.Cursor = Cursors.Default;
			LanlaBex.SetIRCrossTempFlag(formIndex, false);
			LanlaBex.IsVisibleIrPointPos(formIndex, false);
			fm.statusBar_clew.Panels[1].Text = "";
		}

		/// <summary>
		/// A right release resets dg.chartOperation to 0 before dwg handles the release.
		/// </summary>
		private void panel_subwin_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				dg.chartOperation = 0;
			}
			dwg.mouseUpTest(e, fm.dcl, dg);
		}

		/// <summary>
		/// Redraws on every tick, but refreshes the scale only during playback. When radioBtn_curIR
		/// is checked only the current form refreshes the data panel; otherwise every form's timer
		/// does.
		/// </summary>
		private void timerDraw_Tick(object sender, EventArgs e)
		{
			fm.aFunction.FormRefrush(this);
			if (dcl.isPlaying)
			{
				fm.aFunction.upDateScale(this);
			}
			if (fm.radioBtn_curIR.Checked)
			{
				if (fm.dfm.curFAnalysis == this)
				{
					fm.aFunction.FormDataRefrush(this);
				}
			}
			else
			{
				fm.aFunction.FormDataRefrush(this);
			}
		}


		/// <summary>
		/// Applies one flag to the zoom toolbar and all three zoom menu items.
		/// </summary>
		public void setZoomState(bool enableFlag)
		{
			fm.toolStrip_shortCut_zoom.Enabled = enableFlag;
			fm.menuItem_op_zoomIn.Enabled = enableFlag;
			fm.menuItem_op_zoom.Enabled = enableFlag;
			fm.menuItem_op_zoomOut.Enabled = enableFlag;
		}

		public void setToolChartState(bool flag)
		{
			fm.toolStrip_shortCut_toolChart.Enabled = flag;
			fm.menuItem_tool.Enabled = false;
		}

		/// <summary>
		/// Closing a merge form (play mode 6) re-enables creating a merge and clears
		/// fm.dfm.mergeFlag before the shared menu reset.
		/// </summary>
		public void setStateForFormClosed()
		{
			if (dcl.playMode == 6)
			{
				fm.tSBtn_S_operater_merge.Enabled = true;
				fm.menuItem_op_merge.Enabled = true;
				fm.dfm.mergeFlag = false;
			}
			formCloseSetMenuStae();
		}

		/// <summary>
		/// Disables the per-form menus, then the file and fusion commands by how many forms remain:
		/// with no IR forms left, save and fusion are disabled, and with no CCD forms either,
		/// close-all and save-all are disabled too.
		/// </summary>
		public void formCloseSetMenuStae()
		{
			fm.menuItem_op_zoom.Enabled = false;
			fm.menuItem_op_zoomIn.Enabled = false;
			fm.menuItem_op_zoomOut.Enabled = false;
			fm.menuItem_option_pallete.Enabled = false;
			fm.menuItem_option_pramater.Enabled = false;
			fm.menuItem_option_adjust.Enabled = false;
			fm.menuItem_tool.Enabled = false;
			fm.menuItem_op_closeCurForm.Enabled = false;
			if (fm.dfm.formsList.Count == 0)
			{
				fm.menuItem_file_saveIR.Enabled = false;
				fm.menuItem_op_fusion.Enabled = false;
				fm.tSBtn_S_operater_fusion.Enabled = false;
				if (fm.formCCDList.Count == 0)
				{
					fm.menuItem_op_closeAllForms.Enabled = false;
					fm.tSBtn_S_operater_closeAllForms.Enabled = false;
					fm.menuItem_file_saveIRW.Enabled = false;
				}
			}
			// In report mode, forms flagged redoUndoDeleteFlag do not count: fusion needs at least
			// one IR form and one CCD form left, and close-all needs at least one of either.
			if (!fm.IsReport)
			{
				return;
			}
			bool irFormLeft = false;
			foreach (FormAnalysis formAnalysis in fm.dfm.formsList)
			{
				if (!formAnalysis.redoUndoDeleteFlag)
				{
					irFormLeft = true;
					break;
				}
			}
			fm.menuItem_file_saveIR.Enabled = irFormLeft;
			bool ccdFormLeft = false;
			foreach (FormCCDPLAY formCCD in fm.formCCDList)
			{
				if (!formCCD.redoUndoDeleteFlag)
				{
					ccdFormLeft = true;
					break;
				}
			}
			if (!irFormLeft && !ccdFormLeft)
			{
				fm.menuItem_op_closeAllForms.Enabled = false;
				fm.tSBtn_S_operater_closeAllForms.Enabled = false;
				fm.menuItem_file_saveIRW.Enabled = false;
			}
			if (!irFormLeft || !ccdFormLeft)
			{
				fm.menuItem_op_fusion.Enabled = false;
				fm.tSBtn_S_operater_fusion.Enabled = false;
			}
		}

		/// <summary>
		/// The trend shortcut is disabled once no analysis forms are left.
		/// </summary>
		public void changeShortCutState()
		{
			if (fm.dfm.formsList.Count == 0)
			{
				fm.tSBtn_S_operater_D_trend.Enabled = false;
			}
		}

		/// <summary>
		/// Restores the point-position and cursor-temperature display from the channel settings,
		/// then turns fm.dfm.currentSelect into dg.chartID. Most values map to the same number and
		/// highlight the matching tool; 0 selects 240 with pointIndex -1 and no highlight, and 133
		/// selects 0. Values not listed leave chartID unchanged.
		/// </summary>
		private void panel_subwin_MouseEnter(object sender, EventArgs e)
		{
			LanlaBex.IsVisibleIrPointPos(formIndex, dcl.showPointCoordinate);
			LanlaBex.SetIRCrossTempFlag(formIndex, dcl.showCursorTemp);
			switch (fm.dfm.currentSelect)
			{
			case 0:
				dg.chartID = (Graphic)240;
				dg.pointIndex = -1;
				break;
			case 1:
				dg.chartID = (Graphic)1;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 2:
				dg.chartID = (Graphic)2;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 3:
				dg.chartID = (Graphic)3;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 4:
				dg.chartID = (Graphic)4;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 5:
				dg.chartID = (Graphic)5;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 6:
				dg.chartID = (Graphic)6;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 128:
				dg.chartID = (Graphic)128;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 129:
				dg.chartID = (Graphic)129;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 133:
				dg.chartID = 0;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 240:
				dg.chartID = (Graphic)240;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			case 241:
				dg.chartID = (Graphic)241;
				fm.aFunction.setSelectedButton(dg.chartID, this);
				break;
			}
			dcl.getPointTempFlag = true;
		}

		/// <summary>
		/// Stores this channel and its play mode in fm.dfm as the last active ones; the analysis
		/// toolbar stays enabled only for overlay forms.
		/// </summary>
		public void FormAnalysis_Deactivate(object sender, EventArgs e)
		{
			dcl.formActived = false;
			fm.dfm.lastActivChannelID = formIndex;
			fm.dfm.lastPlayMode = dcl.playMode;
			setTempRangeState(enableFlag: false);
			if (!dcl.overLayFlag)
			{
				fm.toolStrip_shortCut_analysisOp.Enabled = false;
			}
		}


		/// <summary>
		/// Modes 1 and 3 tie the temperature-range menu to the flag and disable distribution. Mode
		/// 4 does the same and sets zoom to the opposite of the flag. Other modes enable
		/// distribution and leave the range menu alone.
		/// </summary>
		public void setTempRangeState(bool enableFlag)
		{
			switch (dcl.playMode)
			{
			case 1u:
			case 3u:
				fm.menuItem_monitor_tempRange.Enabled = enableFlag;
				fm.menuItem_op_D_distibuting.Enabled = false;
				fm.tSBtn_S_operater_D_distributing.Enabled = false;
				break;
			case 4u:
				fm.menuItem_monitor_tempRange.Enabled = enableFlag;
				setZoomState(!enableFlag);
				fm.menuItem_op_D_distibuting.Enabled = false;
				fm.tSBtn_S_operater_D_distributing.Enabled = false;
				break;
			default:
				fm.menuItem_op_D_distibuting.Enabled = true;
				fm.tSBtn_S_operater_D_distributing.Enabled = true;
				break;
			}
		}

		public void changeZoomState(bool enableFlag)
		{
			fm.toolStrip_shortCut_zoom.Enabled = true;
			fm.menuItem_op_zoomIn.Enabled = true;
			fm.menuItem_op_zoomOut.Enabled = true;
			fm.menuItem_op_zoom.Enabled = true;
		}

		/// <summary>
		/// Merge and overlay forms get zoom and most drawing tools disabled, keeping only clear and
		/// delete. The selection is cleared unless this is a merge form in report mode whose last
		/// selection was 128.
		/// </summary>
		public void changeMenuState()
		{
			if (dcl.playMode == 6 || dcl.overLayFlag)
			{
				if (!fm.IsReport || 6 != dcl.playMode || 128 != fm.dfm.lastSelect)
				{
					fm.aFunction.clearSelectButtonState(this);
				}
				changeZoomState(enableFlag: false);
				setToolState(enableFlag: false, singleFlag: true);
			}
			else
			{
				fm.toolStrip_shortCut_toolChart.Enabled = true;
				fm.menuItem_tool.Enabled = true;
				changeZoomState(enableFlag: true);
				setToolState(enableFlag: true, singleFlag: false);
			}
			// The analysis toolbar is off only for merge forms. Fusion needs at least one CCD
			// form, and redo follows whether dg.deleteChartInfo holds deleted charts.
			if (dcl.playMode == 6)
			{
				fm.toolStrip_shortCut_analysisOp.Enabled = false;
			}
			else
			{
				fm.toolStrip_shortCut_analysisOp.Enabled = true;
			}
			fm.tSBtn_S_operater_D_trend.Enabled = true;
			if (fm.proFunction.getFormCCDListCount() != 0)
			{
				fm.tSBtn_S_operater_fusion.Enabled = true;
				fm.menuItem_op_fusion.Enabled = true;
			}
			else
			{
				fm.tSBtn_S_operater_fusion.Enabled = false;
				fm.menuItem_op_fusion.Enabled = false;
			}
			if (dg.deleteChartInfo.Count != 0)
			{
				fm.tSpBtn_S_toolChart_redoChart.Enabled = true;
			}
			else
			{
				fm.tSpBtn_S_toolChart_redoChart.Enabled = false;
			}
			fm.menuItem_option_pallete.Enabled = true;
			fm.menuItem_option_pramater.Enabled = true;
			fm.menuItem_option_adjust.Enabled = true;
			fm.menuItem_op_closeCurForm.Enabled = true;
			fm.menuItem_op_closeAllForms.Enabled = true;
			fm.tSBtn_S_operater_closeAllForms.Enabled = true;
		}

		/// <summary>
		/// With singleFlag true, the clear-chart menu item and the delete-chart tool button stay
		/// enabled whatever enableFlag is.
		/// </summary>
		public void setToolState(bool enableFlag, bool singleFlag)
		{
			foreach (MenuItem item in fm.menuItem_tool.MenuItems)
			{
				item.Enabled = enableFlag;
				if (item.Name == "menuItem_tool_clearChart" && singleFlag)
				{
					item.Enabled = true;
				}
			}
			foreach (ToolStripItem toolStripItem in fm.toolStrip_shortCut_toolChart.Items)
			{
				toolStripItem.Enabled = enableFlag;
				if (toolStripItem.Name == "tSpBtn_S_toolChart_deletchart" && singleFlag)
				{
					toolStripItem.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Frame-count polling at 100 ms starts only for files with more than one frame;
		/// deactivation always stops it.
		/// </summary>
		public void opreatTimerState(bool activedFlag)
		{
			if (activedFlag)
			{
				if (ca.m_adCount > 1)
				{
					timer_getCount.Enabled = true;
					timer_getCount.Interval = 100;
				}
			}
			else
			{
				timer_getCount.Enabled = false;
			}
		}

		/// <summary>
		/// Runs only for live modes 1, 3 and 4. Connection state and recording progress are updated
		/// for every such form, so a recording can finish in the background, but only the active
		/// form writes the main window's temperature and progress boxes.
		/// </summary>
		private void timer_getTemp_Tick(object sender, EventArgs e)
		{
			if (1 == dcl.playMode || 3 == dcl.playMode || 4 == dcl.playMode)
			{
				connectFlag = LanlaBex.IsNetIrReady(formIndex);
				string rateText = "0%";
				if (dcl.isRecording)
				{
					rateText = getRate();
				}
				if (dcl.formActived)
				{
					recordCount = LanlaBex.GetIrRecordCount(formIndex);
					channelMaxTemp = LanlaBex.GetIrChannelMaxTemp(formIndex, null);
					channelMinTemp = LanlaBex.GetIrChannelMinTemp(formIndex, null);
					channelAveTemp = LanlaBex.GetIrChannelAveTemp(formIndex);
					// The native readings are converted by convertTempData for dfm.tempFormat
					// before they are rounded to two places.
					channelMaxTemp = fm.aFunction.convertTempData(dfm.tempFormat, channelMaxTemp, bTemp: false);
					channelMinTemp = fm.aFunction.convertTempData(dfm.tempFormat, channelMinTemp, bTemp: false);
					channelAveTemp = fm.aFunction.convertTempData(dfm.tempFormat, channelAveTemp, bTemp: false);
					fm.textBox_maxTemp.Text = Math.Round(channelMaxTemp, 2).ToString();
					fm.textBox_minTemp.Text = Math.Round(channelMinTemp, 2).ToString();
					fm.textBox_averTemp.Text = Math.Round(channelAveTemp, 2).ToString();
					fm.textBox_complete.Text = rateText;
				}
			}
		}

		/// <summary>
		/// The step buttons share one sequence: stop frame polling and playback, move the native
		/// player, refresh the scale and data, read the new frame back into the track bar, and
		/// request a repaint.
		/// </summary>
		public void tSBtn_shortCut_analysis_start_Click(object sender, EventArgs e)
		{
			timer_getCount.Enabled = false;
			dcl.isPlaying = false;
			LanlaBex.IrPlayFirstAd(formIndex);
			fm.aFunction.upDateScale(this);
			aFunction.FormDataRefrush(this);
			curFramCount = aFunction.setTrackBarValue(this, whetherSet: true);
			LanlaBex.NeedPaint(formIndex);
		}

		/// <summary>
		/// Steps one frame back, using the same sequence as the first-frame button.
		/// </summary>
		private void tSBtn_shortCut_analysis_rw_Click(object sender, EventArgs e)
		{
			timer_getCount.Enabled = false;
			dcl.isPlaying = false;
			LanlaBex.IrPlayPrevAd(formIndex);
			fm.aFunction.upDateScale(this);
			aFunction.FormDataRefrush(this);
			curFramCount = aFunction.setTrackBarValue(this, whetherSet: true);
			LanlaBex.NeedPaint(formIndex);
		}

		/// <summary>
		/// Starts continuous playback with 100 ms frame polling and disables the step buttons until
		/// pause or stop. Status panel 0 shows the speed box text with the frames-per-second key.
		/// </summary>
		public void tSBtn_shortCut_analysis_play_Click(object sender, EventArgs e)
		{
			timer_getCount.Enabled = true;
			timer_getCount.Interval = 100;
			dcl.isPlaying = true;
			tSBtn_shortCut_analysis_end.Enabled = false;
			tSBtn_shortCut_analysis_off.Enabled = false;
			tSBtn_shortCut_analysis_rw.Enabled = false;
			tSBtn_shortCut_analysis_start.Enabled = false;
			LanlaBex.IrRun(formIndex);
			fm.statusBar_clew.Panels[0].Text = tSTBox_shortCut_analysis_speed.Text + ds.sysytemsurpluslang(framesecond, fm.dfm.systemLanguage);
		}

		/// <summary>
		/// Pause also slows timerDraw to 500 ms, re-enables the step buttons and reads the stopped
		/// frame into the track bar.
		/// </summary>
		public void tSBtn_shortCut_analysis_pause_Click(object sender, EventArgs e)
		{
			timer_getCount.Enabled = false;
			timerDraw.Interval = 500;
			dcl.isPlaying = false;
			LanlaBex.IrStop(formIndex);
			tSBtn_shortCut_analysis_end.Enabled = true;
			tSBtn_shortCut_analysis_off.Enabled = true;
			tSBtn_shortCut_analysis_rw.Enabled = true;
			tSBtn_shortCut_analysis_start.Enabled = true;
			curFramCount = aFunction.setTrackBarValue(this, whetherSet: true);
		}

		/// <summary>
		/// Stop leaves the timers as they are and shows the total frames and the current native
		/// frame in status panel 2.
		/// </summary>
		private void tSBtn_shortCut_analysis_stop_Click(object sender, EventArgs e)
		{
			dcl.isPlaying = false;
			LanlaBex.IrStop(formIndex);
			tSBtn_shortCut_analysis_end.Enabled = true;
			tSBtn_shortCut_analysis_off.Enabled = true;
			tSBtn_shortCut_analysis_rw.Enabled = true;
			tSBtn_shortCut_analysis_start.Enabled = true;
			fm.statusBar_clew.Panels[2].Text = ca.m_adCount + " - " + LanlaBex.GetIrNowPlayAdNo(formIndex);
		}

		/// <summary>
		/// Moves to the next frame with the same step sequence.
		/// </summary>
		private void tSBtn_shortCut_analysis_off_Click(object sender, EventArgs e)
		{
			timer_getCount.Enabled = false;
			dcl.isPlaying = false;
			LanlaBex.IrPlayNextAd(formIndex);
			fm.aFunction.upDateScale(this);
			aFunction.FormDataRefrush(this);
			curFramCount = aFunction.setTrackBarValue(this, whetherSet: true);
			LanlaBex.NeedPaint(formIndex);
		}

		/// <summary>
		/// Jumps to the last frame with the same step sequence.
		/// </summary>
		private void tSBtn_shortCut_analysis_end_Click(object sender, EventArgs e)
		{
			timer_getCount.Enabled = false;
			dcl.isPlaying = false;
			LanlaBex.IrPlayLastAd(formIndex);
			fm.aFunction.upDateScale(this);
			aFunction.FormDataRefrush(this);
			curFramCount = aFunction.setTrackBarValue(this, whetherSet: true);
			LanlaBex.NeedPaint(formIndex);
		}

		/// <summary>
		/// Places the options dialog relative to this form before showing it modally.
		/// </summary>
		public void tSBtn_shortCut_op_Click(object sender, EventArgs e)
		{
			FormOptions formOptions = new FormOptions(this);
			fm.proFunction.getAbsolutenessPoint(this, formOptions, fm);
			formOptions.ShowDialog();
		}

		/// <summary>
		/// The checks run in order: network ready for mode 3, not already recording and recorder
		/// set up, then enough disk space. availabilityFrams is computed before checkIDE because
		/// the space check reads it; for example, 60 s at 25 frames per second gives 1500 frames.
		/// </summary>
		public void tSBtn_shortCut_record_recording_Click(object sender, EventArgs e)
		{
			if (dcl.playMode == 3 && !connectFlag)
			{
				string key = "waitfornetwork";
				string captionKey = "warning";
				MessageBox.Show(ds.MessageLanguage(key, fm.dfm.systemLanguage), ds.MessageLanguage(captionKey, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!checkRecordState())
			{
				return;
			}
			availabilityFrams = (dcl.record_alternation ? getAlternationRecordTime(this) : dcl.record_max_time) * dcl.speedNums;
			if (!checkIDE())
			{
				return;
			}
			if (!dcl.isRecording)
			{
				string recordDir = dcl.ad_path;
				currentTime = DateTime.Now;
				// Resets the native record counter so progress starts from zero.
				LanlaBex.IrClearRecordNum(formIndex);
				recTimeStart = DateTime.Now.ToLongTimeString();
				// getEndTime uses dcl.record_max_time as configured, before alternation mode
				// replaces it below.
				recTimeEnd = getEndTime().ToLongTimeString().ToString();
				string fileExtension = getFileExtension();
				// The timestamp loses its dashes, colons and space, which leaves 14 digits
				// followed by .avi or .sar.
				string fileName = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(":", "").Replace("-", "")
					.Replace(" ", "") + fileExtension;
				path = dcl.ad_path + "\\" + fileName;
				path = fm.aFunction.FormatPath(path, true);
				// Only the target directory is checked; the file name is new for each start.
				if (Directory.Exists(recordDir))
				{
					dcl.isRecording = true;
					// Raises the acquisition speed to dcl.speedNums when the last speed used was
					// lower.
					if (dcl.lastSpeed < dcl.speedNums)
					{
						LanlaBex.SetGetAdSpeed(formIndex, dcl.speedNums);
						fm.statusBar_clew.Panels[0].Text = dcl.speedNums + ds.sysytemsurpluslang(framesecond, fm.dfm.systemLanguage);
					}
					LanlaBex.SetRecordInfo(formIndex, dcl.evn_temp, dcl.distance, dcl.emissivity, dcl.humidity, dcl.temp_adjust);
					// In alternation mode dcl.record_max_time is overwritten with the total from
					// getAlternationRecordTime, and availabilityFrams and the progress bar maximum
					// are then based on that total.
					if (dcl.record_alternation)
					{
						dcl.record_max_time = getAlternationRecordTime(this);
					}
					tSBtn_shortCut_record_stop.Enabled = true;
					availabilityFrams = dcl.record_max_time * dcl.speedNums;
					initPrograssbar();
					fm.textBox_record_state.Text = ds.MessageLanguage(recording, fm.dfm.systemLanguage);
					fm.textBox_startTime.Text = recTimeStart;
					fm.textBox_endTime.Text = recTimeEnd;
					fm.textBox_complete.Text = "0%";
					tSBtn_shortCut_record_recording.Enabled = false;
					// Continuous mode records once for the whole time. Alternation mode starts a
					// segment through advancedRecord on each timer_record tick, every
					// dcl.record_inv seconds, so the first segment begins only after one interval.
					if (!dcl.record_alternation)
					{
						InitRecord(dcl.record_max_time);
					}
					else
					{
						timer_record.Enabled = true;
						timer_record.Interval = dcl.record_inv * 1000;
					}
				}
				else
				{
					MessageBox.Show(ds.MessageLanguage(satincorrectpath, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				MessageBox.Show(ds.MessageLanguage(recording, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Both branches set up the same file, length in cycle, speed and file type, and attach
		/// dcl.ad_decp. They differ only in the start code: 10012 when fMonReFlag is set and the
		/// file is not AVI, 10010 otherwise.
		/// </summary>
		public void InitRecord(int cycle)
		{
			if (fMonReFlag && 2 != dcl.recordFileType)
			{
				LanlaBex.IrRecordInit(formIndex, path, cycle, dcl.speedNums, dcl.recordFileType, false);
				LanlaBex.SetRecordExtra(formIndex, "", dcl.ad_decp);
				LanlaBex.IrStartRecord(formIndex, 10012u, dcl.IsWriteGrapFlag);
			}
			else
			{
				LanlaBex.IrRecordInit(formIndex, path, cycle, dcl.speedNums, dcl.recordFileType, false);
				LanlaBex.SetRecordExtra(formIndex, "", dcl.ad_decp);
				LanlaBex.IrStartRecord(formIndex, 10010u, dcl.IsWriteGrapFlag);
			}
		}

		/// <summary>
		/// Sum of the Cycle column over dcl.recordTimeDT; each value must parse as an integer.
		/// </summary>
		public int getAlternationRecordTime()
		{
			int totalCycles = 0;
			foreach (DataRow row in dcl.recordTimeDT.Rows)
			{
				totalCycles += Convert.ToInt32(row["Cycle"].ToString());
			}
			return totalCycles;
		}

		/// <summary>
		/// Example: record_max_time 600 s and record_inv 60 s give 600000 / 60000 = 10 intervals,
		/// and with record_span 5 the result is 50. Integer division drops any remainder. A
		/// record_inv of 0 becomes 1 ms, so 600 s gives 600000 intervals.
		/// </summary>
		public int getAlternationRecordTime(FormAnalysis fAnalysis)
		{
			int maxTimeMs = fAnalysis.dcl.record_max_time * 1000;
			int intervalMs = fAnalysis.dcl.record_inv * 1000;
			if (intervalMs == 0)
			{
				intervalMs = 1;
			}
			int intervalCount = maxTimeMs / intervalMs;
			return Convert.ToInt32(intervalCount * fAnalysis.dcl.record_span);
		}

		/// <summary>
		/// Each expected frame is counted as 160 bytes, so 1500 frames need 240000 bytes. The first
		/// three characters of dcl.ad_path, such as a drive letter, a colon and a backslash, name
		/// the drive, so the path must have at least three. If the drive lookup throws, free space
		/// stays 0, and the no-space message also follows whenever any bytes are needed.
		/// </summary>
		public bool checkIDE()
		{
			bool result = true;
			long neededBytes = (long)(availabilityFrams * 160f);
			string rootPathName = dcl.ad_path.Substring(0, 3);
			long availableFreeSpace = 0L;
			try
			{
				DriveInfo driveInfo = new DriveInfo(rootPathName);
				availableFreeSpace = driveInfo.AvailableFreeSpace;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message + " - " + dcl.ad_path);
				result = false;
			}
			if (neededBytes > availableFreeSpace)
			{
				MessageBox.Show(ds.MessageLanguage(nospace, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				result = false;
			}
			return result;
		}

		public string getFileExtension()
		{
			string result = "";
			if (dcl.recordFileType == 2)
			{
				result = ".avi";
			}
			else
			{
				result = ".sar";
			}
			return result;
		}

		/// <summary>
		/// The bar is docked under the image, emptied, and given record seconds times frames per
		/// second as its maximum, for example 60 × 25 = 1500.
		/// </summary>
		public void initPrograssbar()
		{
			progressBar_record.Visible = true;
			progressBar_record.Parent = panel_subwin;
			progressBar_record.Dock = DockStyle.Bottom;
			progressBar_record.Maximum = 0;
			progressBar_record.Value = 0;
			progressBar_record.Maximum = dcl.record_max_time * dcl.speedNums;
		}

		/// <summary>
		/// A recording already running is reported first; otherwise a recorder that is not set up
		/// gives the device-problem message. Returns true only when neither applies.
		/// </summary>
		public bool checkRecordState()
		{
			bool result = true;
			if (dcl.isRecording)
			{
				MessageBox.Show(ds.MessageLanguage(recording, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				result = false;
			}
			else if (!dcl.recordInit)
			{
				MessageBox.Show(ds.MessageLanguage(irproblem, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Does nothing unless a recording is running, and asks for confirmation first. It resets
		/// the same record panel as waiteState but shows no completion message.
		/// </summary>
		public void tSBtn_shortCut_record_stop_Click(object sender, EventArgs e)
		{
			if (dcl.isRecording && MessageBox.Show(ds.MessageLanguage(surestop, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
			{
				LanlaBex.IrStopRecord(formIndex);
				progressBar_record.Visible = false;
				timer_record.Enabled = false;
				tSBtn_shortCut_record_recording.Enabled = true;
				dcl.isRecording = false;
				fm.textBox_record_state.Text = ds.sysytemsurpluslang(waitrec, fm.dfm.systemLanguage);
				fm.textBox_startTime.Text = "00:00:00";
				fm.textBox_endTime.Text = "00:00:00";
				fm.textBox_complete.Text = "0%";
			}
		}

		private void tSBtn_shortCut_record_snap_Click(object sender, EventArgs e)
		{
			fm.aFunction.playFileSnap(this, null);
		}

		/// <summary>
		/// With more than one frame, shows the play bar and track bar and sizes the form to the
		/// image, the scale and the 52-pixel shortcut panel plus the window frame, taken as Width
		/// minus ClientRectangle.Width. For example, a 660-wide form with a 644-wide client area
		/// adds 16, so 640 + 60 + 16 = 716.
		/// </summary>
		public void initIDESubWin(float factor, bool showBorder)
		{
			if (ca.m_adCount > 1)
			{
				panel_shortCut.Height = 52;
				toolStrip_shortCut_analysis_play.Visible = true;
				toolStrip_shortCut_analysis_play.Parent = panel_shortCut_playOp;
				toolStrip_shortCut_analysis_play.Dock = DockStyle.Bottom;
				toolStrip_shortCut_analysis_play.BackColor = Color.LightBlue;
				toolStrip_shortCut_net.Visible = false;
				panel_shortCut_playOp.BackColor = Color.LightBlue;
				toolStrip_shortCut_record.Visible = false;
				toolStrip_shortCut_record.Dock = DockStyle.None;
				intTrackBar();
				base.Width = m_pannelWidth + panel_palleteScale.Width + base.Width - base.ClientRectangle.Width;
				base.Height = m_pannelHeight + panel_shortCut.Height + base.Height - base.ClientRectangle.Height;
				fm.aFunction.dclFileRecordCopy(fm.dfm, dcl);
			}
			else
			{
				// A single frame gets no shortcut panel. When showBorder is true the form drops
				// its border and panel_analysis draws a single line instead; otherwise the border
				// sizes stored in fm.dfm are added.
				if (showBorder)
				{
					FormBorderStyle = FormBorderStyle.None;
					base.Width = m_pannelWidth + panel_palleteScale.Width;
					base.Height = m_pannelHeight;
					panel_palleteScale.BorderStyle = BorderStyle.None;
					panel_analysis.BorderStyle = BorderStyle.FixedSingle;
				}
				else
				{
					base.Width = m_pannelWidth + panel_palleteScale.Width + fm.dfm.form_border_width;
					base.Height = m_pannelHeight + fm.dfm.form_border_hegiht;
				}
				panel_shortCut.Visible = false;
				panel_shortCut.Dock = DockStyle.None;
			}
		}

		/// <summary>
		/// USB layout: one 26-pixel record bar with the local focus and auto buttons, and no IP or
		/// connect controls.
		/// </summary>
		public void initUSBSubWin(float factor)
		{
			panel_shortCut.Height = 26;
			toolStrip_shortCut_analysis_play.Visible = false;
			toolStrip_shortCut_record.Parent = panel_shortCut_playOp;
			toolStrip_shortCut_analysis_play.Dock = DockStyle.None;
			toolStrip_shortCut_record.Visible = true;
			toolStrip_shortCut_record.Dock = DockStyle.Bottom;
			toolStrip_shortCut_net.BackColor = Color.LightBlue;
			toolStrip_shortCut_record.BackColor = Color.LightBlue;
			base.Width = m_pannelWidth + panel_palleteScale.Width + base.Width - base.ClientRectangle.Width;
			base.Height = m_pannelHeight + panel_shortCut.Height + base.Height - base.ClientRectangle.Height;
			panel_palleteScale.Height = m_pannelHeight;
			panel_palleteScale.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			panel_subwin.Location = new Point(1, 1);
			tSBtn_shortCut_record_setAuto.Visible = true;
			tSBtn_shortCut_record_setAutoFocus.Visible = true;
			tSBtn_shortCut_record_setFocusFar.Visible = true;
			tSBtn_shortCut_record_setFocusNear.Visible = true;
			tSBtn_shortCut_record_IP.Visible = false;
			tSBtn_shortCut_record_connect.Visible = false;
		}

		/// <summary>
		/// Network layout: a 52-pixel area that holds the record bar and, in
		/// panel_shortCut_playOp1, the network focus bar; the local focus buttons and the IP
		/// controls are hidden.
		/// </summary>
		public void initNETSubWin(float factor)
		{
			panel_shortCut.Height = 52;
			toolStrip_shortCut_analysis_play.Visible = false;
			toolStrip_shortCut_record.Parent = panel_shortCut_playOp;
			toolStrip_shortCut_analysis_play.Dock = DockStyle.None;
			panel_palleteScale.Height = panel_subwin.Height;
			toolStrip_shortCut_record.Visible = true;
			toolStrip_shortCut_record.Dock = DockStyle.Bottom;
			toolStrip_shortCut_net.Visible = true;
			toolStrip_shortCut_net.Parent = panel_shortCut_playOp1;
			toolStrip_shortCut_net.Dock = DockStyle.Fill;
			toolStrip_shortCut_net.BackColor = Color.LightBlue;
			toolStrip_shortCut_record.BackColor = Color.LightBlue;
			base.Width = m_pannelWidth + panel_palleteScale.Width + base.Width - base.ClientRectangle.Width;
			base.Height = m_pannelHeight + panel_shortCut.Height + base.Height - base.ClientRectangle.Height;
			panel_palleteScale.Height = m_pannelHeight;
			panel_palleteScale.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			panel_subwin.Location = new Point(1, 1);
			panel_subwin.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			tSBtn_shortCut_record_setAuto.Visible = false;
			tSBtn_shortCut_record_setAutoFocus.Visible = false;
			tSBtn_shortCut_record_setFocusFar.Visible = false;
			tSBtn_shortCut_record_setFocusNear.Visible = false;
			tSBtn_shortCut_record_IP.Visible = false;
			tSBtn_shortCut_record_connect.Visible = false;
		}

		/// <summary>
		/// Monitor-only network layout: no shortcut bars, the scale docked at the right, and the
		/// form sized to the image plus the scale.
		/// </summary>
		public void initNETMonitorSubWin(float factor)
		{
			panel_shortCut.Height = 26;
			base.Width = m_pannelWidth + panel_palleteScale.Width + base.Width - base.ClientRectangle.Width;
			base.Height = m_pannelHeight + base.Height - base.ClientRectangle.Height;
			toolStrip_shortCut_record.Visible = false;
			toolStrip_shortCut_analysis_play.Visible = false;
			panel_shortCut.Visible = false;
			panel_shortCut.Dock = DockStyle.None;
			panel_palleteScale.Dock = DockStyle.Right;
			panel_subwin.Location = new Point(1, 1);
		}

		/// <summary>
		/// Merge layout: image only, with no scale or bars. myPanelResizeFlag is off during the
		/// size change, so FormAnalysis_Resize does not store sizes from this step.
		/// </summary>
		public void initMegerSubWin(float factor)
		{
			myPanelResizeFlag = false;
			panel_palleteScale.Visible = false;
			base.Width = m_pannelWidth + base.Width - base.ClientRectangle.Width;
			base.Height = m_pannelHeight + base.Height - base.ClientRectangle.Height;
			panel_shortCut.Visible = false;
			panel_shortCut.Dock = DockStyle.None;
			toolStrip_shortCut_analysis_play.Visible = false;
			toolStrip_shortCut_net.Visible = false;
			toolStrip_shortCut_record.Visible = false;
			myPanelResizeFlag = true;
		}

		/// <summary>
		/// Buffer layout: borderless, sized to dcl.compWidth and compHeight plus one pixel on each
		/// side, with the image panel at (1,1).
		/// </summary>
		public void initBufferSubWin(float factor, bool existBorderFlag)
		{
			FormBorderStyle = FormBorderStyle.None;
			base.Width = dcl.compWidth + 2;
			base.Height = dcl.compHeight + 2;
			panel_imageInfo.Height = dcl.compHeight;
			panel_subwin.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			panel_shortCut.Height = 0;
			toolStrip_shortCut_record.Visible = false;
			toolStrip_shortCut_analysis_play.Visible = false;
			panel_shortCut.Visible = false;
			panel_shortCut.Dock = DockStyle.None;
			panel_palleteScale.Visible = false;
			panel_subwin.Width = dcl.compWidth;
			panel_subwin.Height = dcl.compHeight;
			panel_subwin.Location = new Point(1, 1);
		}

		/// <summary>
		/// Overlay layout: image only, with a 4-pixel allowance around m_pannelWidth and
		/// m_pannelHeight.
		/// </summary>
		public void initOverLaySubWin(float factor)
		{
			panel_shortCut.Height = 0;
			toolStrip_shortCut_record.Visible = false;
			toolStrip_shortCut_analysis_play.Visible = false;
			panel_shortCut.Visible = false;
			panel_shortCut.Dock = DockStyle.None;
			panel_palleteScale.Visible = false;
			base.Width = m_pannelWidth + 4;
			base.Height = m_pannelHeight + 4;
			panel_subwin.Location = new Point(1, 1);
			panel_subwin.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		}

		public void setFormBorderStyle(bool faBorderStyle)
		{
		}

		/// <summary>
		/// The track bar range runs up to the frame count ca.m_adCount, and the bar docks in the
		/// second play panel.
		/// </summary>
		public void intTrackBar()
		{
			panel_shortCut_playOp1.BackColor = Color.LightBlue;
			panel_shortCut_playOp1.BorderStyle = BorderStyle.FixedSingle;
			trackBar_playState.Maximum = ca.m_adCount;
			trackBar_playState.Visible = true;
			trackBar_playState.Parent = panel_shortCut_playOp1;
			trackBar_playState.Location = new Point(0, 0);
			trackBar_playState.Dock = DockStyle.Bottom;
		}

		/// <summary>
		/// Sizes the image panel to dcl.imageWidth and imageHeight and the form around it,
		/// subtracting panel_analysis's current size to keep the surrounding chrome. Mode 1 shows
		/// the local focus buttons; mode 3 shows the IP and connect controls instead.
		/// </summary>
		public void recordFormInit()
		{
			panel_subwin.Width = dcl.imageWidth;
			panel_subwin.Height = dcl.imageHeight;
			toolStrip_shortCut_analysis_play.Visible = false;
			toolStrip_shortCut_record.Parent = panel_shortCut_playOp;
			toolStrip_shortCut_analysis_play.Dock = DockStyle.None;
			panel_palleteScale.Height = panel_subwin.Height;
			toolStrip_shortCut_record.Visible = true;
			toolStrip_shortCut_record.Dock = DockStyle.Bottom;
			toolStrip_shortCut_record.BackColor = Color.LightBlue;
			base.Width = dcl.imageWidth + panel_palleteScale.Width + base.Width - panel_analysis.Width;
			base.Height = dcl.imageHeight + panel_shortCut.Height + base.Height - panel_analysis.Height;
			panel_subwin.Location = new Point(0, 0);
			switch (dcl.playMode)
			{
			case 1u:
				tSBtn_shortCut_record_setAuto.Visible = true;
				tSBtn_shortCut_record_setAutoFocus.Visible = true;
				tSBtn_shortCut_record_setFocusFar.Visible = true;
				tSBtn_shortCut_record_setFocusNear.Visible = true;
				tSBtn_shortCut_record_IP.Visible = false;
				tSBtn_shortCut_record_connect.Visible = false;
				break;
			case 3u:
				tSBtn_shortCut_record_setAuto.Visible = false;
				tSBtn_shortCut_record_setAutoFocus.Visible = false;
				tSBtn_shortCut_record_setFocusFar.Visible = false;
				tSBtn_shortCut_record_setFocusNear.Visible = false;
				tSBtn_shortCut_record_IP.Visible = true;
				tSBtn_shortCut_record_connect.Visible = true;
				break;
			}
		}

		/// <summary>
		/// Opens the palette dialog for the selected chart, or for the whole image when none is
		/// selected.
		/// </summary>
		private void panel_pallete_DoubleClick(object sender, EventArgs e)
		{
			string selectedChartSn = dwg.getSelectedChartSn();
			using (FormPallete formPallete = new FormPallete(this, selectedChartSn))
			{
				fm.proFunction.getAbsolutenessPoint(this, formPallete, fm);
				formPallete.ShowDialog();
			}
		}

		/// <summary>
		/// Focus and auto commands depend on the machine type: 8, 10, 12 and 13 use DeviceControl
		/// with a code for each button, 6 has its own calls, and the rest send the key bytes from
		/// dctl over the serial channel with a delay value of 60.
		/// </summary>
		private void tSBtn_shortCut_record_setFocusFar_Click(object sender, EventArgs e)
		{
			if (dcl.machineType == 8 || dcl.machineType == 10 || dcl.machineType == 12 || dcl.machineType == 13)
			{
				LanlaBex.DeviceControl(formIndex, 3u);
			}
			else if (dcl.machineType == 6)
			{
				LanlaBex.SetFocusFar(formIndex);
			}
			else
			{
				LanlaBex.SendComCmd_delay(1u, dctl.keyFocusFar, 2u, dctl.receiver, 60u);
			}
		}

		private void tSBtn_shortCut_record_setFocusNear_Click(object sender, EventArgs e)
		{
			if (dcl.machineType == 8 || dcl.machineType == 10 || dcl.machineType == 12 || dcl.machineType == 13)
			{
				LanlaBex.DeviceControl(formIndex, 2u);
			}
			else if (dcl.machineType == 6)
			{
				LanlaBex.SetFocusNear(formIndex);
			}
			else
			{
				LanlaBex.SendComCmd_delay(1u, dctl.keyFocusNear, 2u, dctl.receiver, 60u);
			}
		}

		/// <summary>
		/// Here only type 0 uses the stored key. Type 2 sends a fixed three-byte command with delay
		/// 0, and other types do nothing.
		/// </summary>
		private void tSBtn_shortCut_record_setAuto_Click(object sender, EventArgs e)
		{
			if (dcl.machineType == 8 || dcl.machineType == 10 || dcl.machineType == 12 || dcl.machineType == 13)
			{
				LanlaBex.DeviceControl(formIndex, 4u);
			}
			else if (dcl.machineType == 6)
			{
				LanlaBex.SetAuto(formIndex, 0, 30, 105);
			}
			else if (dcl.machineType == 0)
			{
				LanlaBex.SendComCmd_delay(1u, dctl.keyAuto, 3u, dctl.receiver, 60u);
			}
			else if (dcl.machineType == 2)
			{
				byte[] cmds = new byte[3] { 165, 251, 4 };
				LanlaBex.SendComCmd_delay(1u, cmds, 3u, dctl.receiver, 0u);
			}
		}

		private void tSBtn_shortCut_record_setAutoFocus_Click(object sender, EventArgs e)
		{
			if (dcl.machineType == 8 || dcl.machineType == 10 || dcl.machineType == 12 || dcl.machineType == 13)
			{
				LanlaBex.DeviceControl(formIndex, 1u);
			}
			else if (dcl.machineType == 6)
			{
				LanlaBex.SetAotoFocus(formIndex);
			}
			else
			{
				LanlaBex.SendComCmd_delay(1u, dctl.keyAutoFocus, 3u, dctl.receiver, 60u);
			}
		}

		/// <summary>
		/// The network bar sends the same dctl keys through fm.dcn.netChannelID instead of the
		/// serial channel.
		/// </summary>
		private void tSBtn_shortCut_net_setAutoFocus_Click(object sender, EventArgs e)
		{
			LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, dctl.keyAutoFocus, 3u, dctl.receiver, 60u);
		}

		private void tSBtn_shortCut_net_setFocusNear_Click(object sender, EventArgs e)
		{
			LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, dctl.keyFocusNear, 2u, dctl.receiver, 60u);
		}

		private void tSBtn_shortCut_net_setFocusFar_Click(object sender, EventArgs e)
		{
			LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, dctl.keyFocusFar, 2u, dctl.receiver, 60u);
		}

		private void tSBtn_shortCut_net_setAuto_Click(object sender, EventArgs e)
		{
			LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, dctl.keyAuto, 3u, dctl.receiver, 100u);
		}

		private void tSBtn_shortCut_analysis_snop_Click(object sender, EventArgs e)
		{
			fm.aFunction.playFileSnap(this, null);
		}

		/// <summary>
		/// Flips repeatFlag, switches the tooltip to the new state and passes that state to the
		/// player.
		/// </summary>
		public void tSBtn_shortCut_analysis_repeat_Click(object sender, EventArgs e)
		{
			if (repeatFlag)
			{
				repeatFlag = false;
				tSBtn_shortCut_analysis_repeat.ToolTipText = ds.sysytemsurpluslang(repeatoff, fm.dfm.systemLanguage);
			}
			else
			{
				repeatFlag = true;
				tSBtn_shortCut_analysis_repeat.ToolTipText = ds.sysytemsurpluslang(repeapon, fm.dfm.systemLanguage);
			}
			LanlaBex.IsIrPlayRepeat(formIndex, repeatFlag);
		}

		/// <summary>
		/// Fills the isotherm panel with its color only when the transparency flag for that
		/// isotherm is set.
		/// </summary>
		private void panel_isotherm1_Paint(object sender, PaintEventArgs e)
		{
			if (dcl.tempTransparentFlag1)
			{
				fm.aFunction.drawTrasnparentPanle(panel_isotherm1, dcl.isotherm1_color);
			}
		}

		private void panel_isotherm2_Paint(object sender, PaintEventArgs e)
		{
			if (dcl.tempTransparentFlag2)
			{
				fm.aFunction.drawTrasnparentPanle(panel_isotherm2, dcl.isotherm2_color);
			}
		}

		/// <summary>
		/// KeyPress fires before the typed character reaches the box, so this checks the text as it
		/// was: values over 25 and text that is not an integer become "25". Enter applies the
		/// speed.
		/// </summary>
		private void tSTBox_shortCut_analysis_speed_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (RegularFun.IsInteger(tSTBox_shortCut_analysis_speed.Text))
			{
				if (Convert.ToInt32(tSTBox_shortCut_analysis_speed.Text) > 25)
				{
					tSTBox_shortCut_analysis_speed.Text = "25";
				}
			}
			else
			{
				tSTBox_shortCut_analysis_speed.Text = "25";
			}
			if (e.KeyChar == '\r')
			{
				setPlaySpeed(tSTBox_shortCut_analysis_speed);
			}
		}

		private void panel_sound_Click(object sender, EventArgs e)
		{
			fm.aFunction.fileBrodcast(this);
		}

		private void tSTBox_shortCut_analysis_speedOk_Click(object sender, EventArgs e)
		{
			setPlaySpeed(tSTBox_shortCut_analysis_speed);
		}

		private void tSBtn_shortCut_record_speedOk_Click(object sender, EventArgs e)
		{
			setPlaySpeed(tSBtn_shortCut_record_setSpeed);
		}

		/// <summary>
		/// Text that is not an integer shows a format warning and changes nothing. Otherwise the
		/// value is clamped to 1..25, written back to the box when it changed, and sent as the
		/// acquisition speed: 40 becomes 25 and 0 becomes 1.
		/// </summary>
		public void setPlaySpeed(ToolStripTextBox tbSpeed)
		{
			string speedText = tbSpeed.Text.Trim();
			if (!RegularFun.IsInteger(speedText))
			{
				string key = "incorrectformat";
				string captionKey = "warning";
				MessageBox.Show(ds.MessageLanguage(key, fm.dfm.systemLanguage), ds.MessageLanguage(captionKey, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			aFunction.FormMainStatusBar(this);
			int speed = Convert.ToInt32(tbSpeed.Text);
			if (speed > 25)
			{
				speed = 25;
				tbSpeed.Text = speed.ToString();
			}
			else if (speed < 1)
			{
				speed = 1;
				tbSpeed.Text = speed.ToString();
			}
			LanlaBex.SetGetAdSpeed(formIndex, speed);
			fm.statusBar_clew.Panels[0].Text = tbSpeed.ToString() + ds.sysytemsurpluslang(framesecond, fm.dfm.systemLanguage);
		}

		private void tSBtn_shortCut_analysis_avi_Click(object sender, EventArgs e)
		{
			FormExportAVI formExportAVI = new FormExportAVI(fm, this);
			formExportAVI.ShowDialog();
		}

		/// <summary>
		/// Polls the native player for the current frame and moves the track bar without seeking.
		/// </summary>
		private void timer_getCount_Tick(object sender, EventArgs e)
		{
			curFramCount = aFunction.setTrackBarValue(this, whetherSet: false);
		}

		/// <summary>
		/// Afterwards dg, ca, dwg and channelInit are null, so no handler that uses them may run,
		/// and gp must still be set when this is called. The shared current-form references in fm
		/// and fm.dfm are cleared too.
		/// </summary>
		public void DisposeObject()
		{
			disposedflag = true;
			ca = null;
			channelInit = null;
			dcl.importData = null;
			dcn = null;
			dg = null;
			ca = null;
			initFormAnalysis = null;
			dwg = null;
			gp.Dispose();
			dctl = null;
			fm.fAnalysis = null;
			fm.dfm.curFAnalysis = null;
			toolStrip_shortCut_analysis_play.Dispose();
			GC.Collect();
		}

		/// <summary>
		/// Seeking is skipped while recording. The frame number is still stored and, on the active
		/// form, shown with the total in status panel 2.
		/// </summary>
		public void setTrackBarState(object sender)
		{
			curFramCount = ((TrackBar)sender).Value;
			if (!dcl.isRecording)
			{
				LanlaBex.IrGotoAdNo(formIndex, curFramCount);
			}
			if (dcl.formActived)
			{
				fm.statusBar_clew.Panels[2].Text = ca.m_adCount + " - " + curFramCount;
			}
			LanlaBex.NeedPaint(formIndex);
		}

		/// <summary>
		/// Visibility is set in layers: frame-count and chart rules, then play mode, then merge
		/// mode hides all but four items, then DalroTra-type agents hide more. Later steps override
		/// earlier ones, so keep the order.
		/// </summary>
		private void contextMenuStrip_menus_Opening(object sender, CancelEventArgs e)
		{
			// The range and whole-frame trend items are hidden outside mode 4; later steps may
			// show them again.
			if (dcl.playMode != 4)
			{
				tSpMenuItem_tempRange.Visible = false;
				tSpMenuItem_wholeFrameTrend.Visible = false;
			}
			if (dcl.overLayFlag)
			{
				tSpMenuItem_deleteIR.Enabled = false;
			}
			else
			{
				tSpMenuItem_deleteIR.Enabled = true;
			}
			// Clear-all needs at least one chart.
			if (fm.aFunction.getChartInfoData(this) == 0)
			{
				tSpMenuItem_clearAll.Enabled = false;
			}
			else
			{
				tSpMenuItem_clearAll.Enabled = true;
			}
			string selectedChartSn = dwg.getSelectedChartSn();
			tSpMenuItem_parameterOp.Visible = true;
			// Case numbers come from GetSelectChartMenuIndexTest, where 0 means no chart is
			// selected.
			switch (GetSelectChartMenuIndexTest())
			{
			case 0:
				tSpMenuItem_history.Enabled = false;
				tSpMenuItem_distributing.Enabled = false;
				showTrendState(historyFlag: false, distributingFlag: false);
				tSpMenuItem_areaAdjust.Enabled = false;
				showAddToMergeState(enableflag: true);
				// The area-adjust check is cleared unless area adjustment was the last choice,
				// which lastChoiseFlag 3 marks.
				if (3 != dcl.lastChoiseFlag)
				{
					tSpMenuItem_areaAdjust.Checked = false;
				}
				if (dcl.overLayFlag)
				{
					tSpMenuItem_deleteIR.Enabled = false;
					tSpMenuItem_ChangeIR.Enabled = false;
				}
				else
				{
					tSpMenuItem_deleteIR.Enabled = true;
				}
				if (6 == dcl.playMode)
				{
					tSpMenuItem_deleteIR.Enabled = false;
				}
				break;
			case 1:
				showTrendState(historyFlag: false, distributingFlag: false);
				showAddToMergeState(enableflag: false);
				break;
			case 2:
			case 6:
				if (dcl.overLayFlag)
				{
					showTrendState(historyFlag: false, distributingFlag: false);
					tSpMenuItem_ChangeIR.Enabled = false;
				}
				else
				{
					showTrendState(historyFlag: false, distributingFlag: true);
				}
				showAddToMergeState(enableflag: false);
				break;
			// Cases 3 to 5 read dg.chartInfoDic with the serial from getSelectedChartSn, so that
			// serial must be a key whenever one of these charts is selected.
			case 3:
			case 4:
			case 5:
				if (dcl.overLayFlag)
				{
					showTrendState(historyFlag: false, distributingFlag: false);
					tSpMenuItem_ChangeIR.Enabled = false;
				}
				else
				{
					showTrendState(historyFlag: true, distributingFlag: false);
				}
				showAddToMergeState(enableflag: true);
				tSpMenuItem_areaAdjust.Enabled = true;
				if (3 != dcl.lastChoiseFlag)
				{
					tSpMenuItem_areaAdjust.Checked = false;
					chartAdjustState(dg, null);
				}
				if (dg.chartInfoDic[selectedChartSn].chartAdjust)
				{
					tSpMenuItem_areaAdjust.Checked = true;
				}
				else
				{
					tSpMenuItem_areaAdjust.Checked = false;
				}
				break;
			default:
				tSpMenuItem_addToMerge.Enabled = false;
				break;
			}
			// Per-mode pass: network and USB show the range and trend items, and with
			// fm.dfm.customFlag set, initStartRecord decides whether start or end export is
			// offered.
			switch (dcl.playMode)
			{
			case 3u:
			case 4u:
				tSpMenuItem_ChangeIR.Visible = false;
				showTempRangeState(state: true);
				tSpMenuItem_trend.Enabled = true;
				tSpMenuItem_trend.Visible = true;
				tSpMenuItem_wholeFrameTrend.Visible = false;
				if (fm.dfm.customFlag)
				{
					if (initStartRecord)
					{
						TSpMenuItem_startRecordTemp.Visible = true;
						TSpMenuItem_endRecordTempData.Visible = false;
					}
					else
					{
						TSpMenuItem_startRecordTemp.Visible = false;
						TSpMenuItem_endRecordTempData.Visible = true;
					}
				}
				break;
			case 1u:
				tSpMenuItem_trend.Enabled = true;
				tSpMenuItem_trend.Visible = true;
				tSpMenuItem_ChangeIR.Enabled = false;
				showTempRangeState(state: true);
				tSpMenuItem_wholeFrameTrend.Visible = false;
				showWholeTrendState();
				if (fm.dfm.customFlag)
				{
					if (initStartRecord)
					{
						TSpMenuItem_startRecordTemp.Visible = true;
						TSpMenuItem_endRecordTempData.Visible = false;
					}
					else
					{
						TSpMenuItem_startRecordTemp.Visible = false;
						TSpMenuItem_endRecordTempData.Visible = true;
					}
				}
				break;
			case 2u:
				showWholeTrendState();
				showTempRangeState(state: false);
				break;
			}
			// Delete is shown only in report mode and close-form is hidden, before merge mode
			// shows its own four items.
			tSpMenuItem_deleteIR.Visible = fm.IsReport;
			TSpMenuItem_closeForm.Visible = false;
			setMergeMenuState();
			if (fm.dfm.systemAgent == Data.AGENT.DalroTra || fm.dfm.systemAgent == Data.AGENT.DalroTra_FRV || fm.dfm.systemAgent == Data.AGENT.UIR || fm.dfm.systemAgent == Data.AGENT.Quarezo)
			{
				setDalroTraMenuItem();
			}
		}

		/// <summary>
		/// Showing the range item also activates this form first.
		/// </summary>
		private void showTempRangeState(bool state)
		{
			if (state)
			{
				Activate();
			}
			tSpMenuItem_tempRange.Visible = state;
			tSpMenuItem_blank1.Visible = state;
		}

		/// <summary>
		/// Add-to-merge can be enabled only while a merge window exists, which fm.dfm.mergeFlag
		/// flags.
		/// </summary>
		public void showAddToMergeState(bool enableflag)
		{
			if (enableflag)
			{
				if (fm.dfm.mergeFlag)
				{
					tSpMenuItem_addToMerge.Enabled = true;
				}
				else
				{
					tSpMenuItem_addToMerge.Enabled = false;
				}
			}
			else
			{
				tSpMenuItem_addToMerge.Enabled = false;
			}
		}

		/// <summary>
		/// Trend is available for multi-frame files and for modes 1, 3 and 4.
		/// </summary>
		public void showTrendState(bool historyFlag, bool distributingFlag)
		{
			tSpMenuItem_distributing.Enabled = distributingFlag;
			if (ca.m_adCount > 1 || 1 == dcl.playMode || 3 == dcl.playMode || 4 == dcl.playMode)
			{
				tSpMenuItem_trend.Enabled = true;
				tSpMenuItem_trend.Visible = true;
			}
			else
			{
				tSpMenuItem_trend.Enabled = false;
				tSpMenuItem_trend.Visible = false;
			}
			tSpMenuItem_history.Enabled = historyFlag;
		}

		/// <summary>
		/// The whole-frame trend needs more than two frames.
		/// </summary>
		public void showWholeTrendState()
		{
			if (ca.m_adCount > 2)
			{
				tSpMenuItem_wholeFrameTrend.Visible = true;
			}
			else
			{
				tSpMenuItem_wholeFrameTrend.Visible = false;
			}
		}

		/// <summary>
		/// Merge forms only: every item is hidden except the four named ones, which are shown.
		/// </summary>
		public void setMergeMenuState()
		{
			if (dcl.playMode != 6)
			{
				return;
			}
			foreach (ToolStripItem item in contextMenuStrip_menus.Items)
			{
				switch (item.Name)
				{
				default:
					item.Visible = false;
					break;
				case "tSpMenuItem_saveImage":
				case "tSpMenuItem_layerAdjust":
				case "TSpMenuItem_closeForm":
				case "tSpMenuItem_deleteIR":
					item.Visible = true;
					break;
				}
			}
		}

		/// <summary>
		/// Works as a toggle. When area adjustment was not the last choice, the palette range is
		/// cleared and the flag reset, so this click switches it on. It switches off only when both
		/// dcl.chartAdjust and the chart's own flag are set.
		/// </summary>
		private void tSpMenuItem_areaAdjust_Click(object sender, EventArgs e)
		{
			chartSn = dwg.getSelectedChartSn();
			if (3 != dcl.lastChoiseFlag)
			{
				LanlaBex.SetPaletteTemp(formIndex, 0, 0, 0);
				dcl.chartAdjust = false;
			}
			if (dcl.chartAdjust && dg.chartInfoDic[chartSn].chartAdjust)
			{
				dcl.chartAdjust = false;
				if (chartSn != "-1")
				{
					LanlaBex.DelIrChannalLevelShape(formIndex);
					dcl.lastChoiseFlag = 0;
					chartAdjustState(dg, null);
				}
			}
			else
			{
				// Switching on stores the chart serial, sends the chart's analysis region to the
				// channel as the level shape, sets lastChoiseFlag to 3 and makes this chart the
				// only one flagged.
				dcl.chartAdjust = true;
				dcl.arearChartSn = chartSn;
				if (chartSn != "-1")
				{
					Data.ChartInfo chartInfo = dg.chartInfoDic[chartSn];
					ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref chartPara.m_analyPara, ca.m_pRegion);
					LanlaBex.SetIrChannalLevelShape(formIndex, ref chartPara.m_analyPara, ca.m_pRegion);
					dcl.lastChoiseFlag = 3;
					chartAdjustState(dg, chartSn);
				}
			}
			// The menu check follows dcl.chartAdjust; after the repaint request, a 100 ms pause
			// comes before message 1124 is sent to this window.
			tSpMenuItem_areaAdjust.Checked = dcl.chartAdjust;
			LanlaBex.NeedPaint(formIndex);
			System.Threading.Thread.Sleep(100);
			LanlaBex.SendMessage(Handle.ToInt32(), 1124, 0, 0);
		}

		/// <summary>
		/// Sets chartAdjust true for the chart whose key is SN and false for all others, so a null
		/// SN clears every chart. Always returns 0.
		/// </summary>
		private int chartAdjustState(Data.DataChannelSubItem.DataGraph dg, string SN)
		{
			foreach (string key in dg.chartInfoDic.Keys)
			{
				if (key == SN)
				{
					dg.chartInfoDic[key].chartAdjust = true;
				}
				else
				{
					dg.chartInfoDic[key].chartAdjust = false;
				}
			}
			return 0;
		}

		private void tSpMenuItem_tempRange_Click(object sender, EventArgs e)
		{
			using (FormReadTempRange formReadTempRange = new FormReadTempRange(this))
			{
				fm.proFunction.getAbsolutenessPoint(this, formReadTempRange, fm);
				formReadTempRange.ShowDialog();
			}
		}

		/// <summary>
		/// The standard edition always works on the whole image ("-1"); other editions use the
		/// selected chart, and a selected chart passes its area data to the palette dialog through
		/// dcl.dp.
		/// </summary>
		private void tSpMenuItem_pallete_Click(object sender, EventArgs e)
		{
			if (fm.proFunction.isStandardEdition())
			{
				chartSn = "-1";
			}
			else
			{
				chartSn = dwg.getSelectedChartSn();
			}
			if (chartSn == "-1")
			{
				dcl.dp.areaChangePallete = false;
			}
			else
			{
				dcl.dp.areaData = fm.aFunction.getAreaData(this, chartSn);
				dcl.dp.chartSn = chartSn;
				dcl.dp.areaChangePallete = true;
			}
			using (FormPallete formPallete = new FormPallete(this, chartSn))
			{
				fm.proFunction.getAbsolutenessPoint(this, formPallete, fm);
				formPallete.ShowDialog();
			}
		}

		/// <summary>
		/// Same edition rule as the palette item.
		/// </summary>
		private void tSpMenuItem_isotherm_Click(object sender, EventArgs e)
		{
			if (fm.proFunction.isStandardEdition())
			{
				chartSn = "-1";
			}
			else
			{
				chartSn = dwg.getSelectedChartSn();
			}
			using (FormIsotherm formIsotherm = new FormIsotherm(this, chartSn))
			{
				fm.proFunction.getAbsolutenessPoint(this, formIsotherm, fm);
				formIsotherm.ShowDialog();
			}
		}

		private void tSpMenuItem_imageAdjust_Click(object sender, EventArgs e)
		{
			showFormAdjust(this);
		}

		private void showFormAdjust(FormAnalysis fAnalysis)
		{
			using (FormAdjust formAdjust = new FormAdjust(fAnalysis))
			{
				fm.proFunction.getAbsolutenessPoint(this, formAdjust, fm);
				formAdjust.ShowDialog();
			}
		}

		/// <summary>
		/// Same edition rule; this dialog is shown with fm as its owner.
		/// </summary>
		private void tSpMenuItem_tempMark_Click(object sender, EventArgs e)
		{
			if (fm.proFunction.isStandardEdition())
			{
				chartSn = "-1";
			}
			else
			{
				chartSn = dwg.getSelectedChartSn();
			}
			FormSimpleVideo formSimpleVideo = new FormSimpleVideo(this, chartSn);
			fm.proFunction.getAbsolutenessPoint(this, formSimpleVideo, fm);
			formSimpleVideo.ShowDialog(fm);
		}

		private void tSpMenuItem_parameterOp_Click(object sender, EventArgs e)
		{
			chartSn = dwg.getSelectedChartSn();
			FormParameter formParameter = new FormParameter(this, chartSn);
			fm.proFunction.getAbsolutenessPoint(this, formParameter, fm);
			formParameter.ShowDialog();
		}

		/// <summary>
		/// A trend window for the same chart, type and source form is brought forward instead of
		/// opening another; returns true when one is found.
		/// </summary>
		private bool IsSnExistTrend(string sn, short type)
		{
			foreach (MileRex.Component.FormTrend formTrend in fm.dfm.formTrendList)
			{
				if (formTrend != null && !formTrend.redoUndoDeleteFlag && sn == formTrend.chartSn && type == formTrend.m_delineationType && this == formTrend.fAnalysis)
				{
					formTrend.Activate();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Type 1 trend. The list slot is added first with fm.fTrend and then replaced by the new
		/// window, which becomes the last entry. A chart with no delineation yet (0) gets
		/// typeTrend1 set; a chart that already has one gets its delineationType replaced with 1.
		/// </summary>
		private void tSpMenuItem_history_Click(object sender, EventArgs e)
		{
			chartSn = dwg.getSelectedChartSn();
			if (IsSnExistTrend(chartSn, 1))
			{
				return;
			}
			dcl.delineationType = 1;
			fm.dfm.formTrendList.Add(fm.fTrend);
			if ("-1" != chartSn)
			{
				if (dg.chartInfoDic[chartSn].delineationType == 0)
				{
					dg.chartInfoDic[chartSn].typeTrend1 = true;
				}
				else
				{
					dg.chartInfoDic[chartSn].delineationType = dcl.delineationType;
				}
			}
			fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1] = new MileRex.Component.FormTrend(this, chartSn);
			MileRex.Component.FormTrend formTrend = fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1];
			changeTrendState(formTrend);
			formTrend.Text = formTrend.SetFormTrendText(1);
			formTrend.m_delineationType = 1;
			fm.proFunction.setFormLocation(this, formTrend);
			formTrend.Show();
			InitSetMeTop(formTrend);
		}

		/// <summary>
		/// Type 2 trend, built the same way; typeTrend2 marks the chart when its delineation is
		/// still 0.
		/// </summary>
		private void tSpMenuItem_distributing_Click(object sender, EventArgs e)
		{
			chartSn = dwg.getSelectedChartSn();
			if (IsSnExistTrend(chartSn, 2))
			{
				return;
			}
			dcl.delineationType = 2;
			fm.dfm.formTrendList.Add(fm.fTrend);
			if ("-1" != chartSn)
			{
				if (dg.chartInfoDic[chartSn].delineationType == 0)
				{
					dg.chartInfoDic[chartSn].typeTrend2 = true;
				}
				else
				{
					dg.chartInfoDic[chartSn].delineationType = dcl.delineationType;
				}
			}
			fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1] = new MileRex.Component.FormTrend(this, chartSn);
			MileRex.Component.FormTrend formTrend = fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1];
			changeTrendState(formTrend);
			formTrend.Text = formTrend.SetFormTrendText(2);
			formTrend.m_delineationType = 2;
			fm.proFunction.setFormLocation(this, formTrend);
			formTrend.Show();
			InitSetMeTop(formTrend);
		}

		/// <summary>
		/// Type 0 trend, built the same way. A chart already of type 1 or 2 keeps that type and
		/// gets the matching typeTrend flag; any other chart is set to 0. With no chart selected,
		/// dcl.trendFlag is set.
		/// </summary>
		private void tSpMenuItem_trend_Click(object sender, EventArgs e)
		{
			chartSn = dwg.getSelectedChartSn();
			if (IsSnExistTrend(chartSn, 0))
			{
				return;
			}
			dcl.delineationType = 0;
			fm.dfm.formTrendList.Add(fm.fTrend);
			if ("-1" != chartSn)
			{
				if (1 == dg.chartInfoDic[chartSn].delineationType)
				{
					dg.chartInfoDic[chartSn].typeTrend1 = true;
				}
				else if (2 == dg.chartInfoDic[chartSn].delineationType)
				{
					dg.chartInfoDic[chartSn].typeTrend2 = true;
				}
				else
				{
					dg.chartInfoDic[chartSn].delineationType = dcl.delineationType;
				}
			}
			else
			{
				dcl.trendFlag = true;
			}
			fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1] = new MileRex.Component.FormTrend(this, chartSn);
			MileRex.Component.FormTrend formTrend = fm.dfm.formTrendList[fm.dfm.formTrendList.Count - 1];
			changeTrendState(formTrend);
			formTrend.Text = formTrend.SetFormTrendText(0);
			formTrend.m_delineationType = 0;
			fm.proFunction.setFormLocation(this, formTrend);
			formTrend.Show();
			InitSetMeTop(formTrend);
		}

		/// <summary>
		/// Report mode only: the new trend window is raised.
		/// </summary>
		public void InitSetMeTop(MileRex.Component.FormTrend fTrend)
		{
			if (fm.IsReport)
			{
				aFunction.SetMeTop(fTrend);
			}
		}

		private void changeTrendState(MileRex.Component.FormTrend fTrend)
		{
			aFunction.openReportFormTrend(fTrend);
		}

		/// <summary>
		/// Asks only when charts exist; for merge forms, clearing also empties the merge layer
		/// list.
		/// </summary>
		private void tSpMenuItem_clearAll_Click(object sender, EventArgs e)
		{
			if (fm.aFunction.getChartInfoData(this) >= 1 && DialogResult.Yes == MessageBox.Show(ds.MessageLanguage(deleteall, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
			{
				aFunction.clearFormAanlysisChartsTest(this);
				if (6 == dcl.playMode && dcl.layerChartSn != null)
				{
					dcl.layerChartSn.Clear();
				}
				LanlaBex.NeedPaint(formIndex);
			}
		}

		/// <summary>
		/// Charts with chart_id 1, 2 or 6 are not added, and nothing happens without a merge
		/// window. The whole image can be added only when the merge window is at least as wide and
		/// as tall as this image.
		/// </summary>
		private void ToolStripMenuItem_addToMerge_Click(object sender, EventArgs e)
		{
			string selectedChartSn = dwg.getSelectedChartSn();
			if (selectedChartSn != "-1")
			{
				short chart_id = (short)dg.chartInfoDic[selectedChartSn].chart_id;
				if (chart_id == 1 || chart_id == 2 || chart_id == 6)
				{
					return;
				}
			}
			if (fm.fAnalysisMerge == null)
			{
				return;
			}
			fm.chartMerge._fAnalysis = fm.fAnalysisMerge;
			LanlaBex.Ir_MergeADDChann(fm.formIndexM, formIndex);
			string mergeChartSn;
			if (selectedChartSn == "-1")
			{
				if (fm.fAnalysisMerge.dcl.imageWidth < dcl.imageWidth || fm.fAnalysisMerge.dcl.imageHeight < dcl.imageHeight)
				{
					MessageBox.Show(fm.ds.MessageLanguage("modelDiff", fm.dfm.systemLanguage), fm.ds.MessageLanguage("info", fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				mergeChartSn = fm.chartMerge.addWholeImage(this);
			}
			else
			{
				mergeChartSn = fm.chartMerge.copyIRChartInfoToMergeChartInfo(dg.chartInfoDic[selectedChartSn]);
			}
			// The new merge chart's analysis parameters are computed from its region bytes, marked
			// on this channel and registered with the merge channel; the merge window then
			// rebuilds its region and points and repaints.
			Data.ChartInfo chartInfo = fm.fAnalysisMerge.dg.chartInfoDic[mergeChartSn];
			ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fm.fAnalysisMerge.chartPara.m_analyPara, fm.fAnalysisMerge.ca.chartByteDic[mergeChartSn]);
			LanlaBex.SetGraphMapStrRegionTempFlag(formIndex, ref fm.fAnalysisMerge.chartPara.m_analyPara, fm.fAnalysisMerge.ca.chartByteDic[mergeChartSn], selectedChartSn, false, false, false, false);
			LanlaBex.Ir_MergeAddMergeGraph(fm.formIndexM, formIndex, selectedChartSn, mergeChartSn, ref fm.fAnalysisMerge.chartPara.m_analyPara, fm.fAnalysisMerge.ca.chartByteDic[mergeChartSn]);
			fm.fAnalysisMerge.dwg.setRegion_Curve(mergeChartSn);
			fm.fAnalysisMerge.dwg.getPoints(fm.fAnalysisMerge.dg, false, false, "-1");
			// Keeps FormAnalysis_FormClosing refusing to close this form while the merge window
			// exists.
			closeflag = false;
			LanlaBex.NeedPaint(fm.formIndexM);
		}


		/// <summary>
		/// After the first call, connectState is GetFail during the prompt and Repair afterwards,
		/// and both make later calls return at once until something else changes the state. Modes 2
		/// and 3 copy the connection settings to fm.dfm and ask the user; on OK this form closes
		/// and the monitor selection opens with those settings.
		/// </summary>
		public void reOpen()
		{
			switch (dcl.connectState)
			{
			case ConnectState.GetFail:
			case ConnectState.Repair:
				break;
			default:
				dcl.connectState = ConnectState.GetFail;
				switch (dcl.playMode)
				{
				case 2u:
				case 3u:
				{
					fm.dfm.ip_address = dcl.ip_address;
					fm.dfm.netPort = dcl.netPort;
					fm.dfm.machineType = dcl.machineType;
					string key = "networkconnection";
					DialogResult dialogResult = MessageBox.Show(ds.MessageLanguage(key, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.OK)
					{
						Close();
						fm.aFunction.selectMonitor();
					}
					break;
				}
				case 4u:
					break;
				}
				dcl.connectState = ConnectState.Repair;
				break;
			}
		}

		/// <summary>
		/// Only for the current form outside report mode: reads the sensor temperature, converts it
		/// to the display unit and shows it in status panel 4 using fm's culture, with its own
		/// label text for the FRA agent.
		/// </summary>
		public void getRecInfo()
		{
			if (!fm.IsReport && fm.dfm.curFAnalysis == this)
			{
				float sensorTemp = 1f;
				LanlaBex.IrGetTin(formIndex, ref sensorTemp);
				sensorTemp = fm.aFunction.convertTempData(fm.dfm.tempFormat, sensorTemp, bTemp: false);
				ushort pTransmittance = 0;
				ushort pDistance = 1;
				ushort humility = 2;
				LanlaBex.Getdamb(formIndex, ref pTransmittance, ref pDistance, ref humility);
				fm.statusBar_clew.Panels[4].AutoSize = StatusBarPanelAutoSize.Contents;
				switch (fm.dfm.systemAgent)
				{
				case Data.AGENT.FRA:
					fm.statusBar_clew.Panels[4].Text = "Capteur T : " + sensorTemp.ToString(fm.cultureInfo);
					break;
				default:
					fm.statusBar_clew.Panels[4].Text = "Sensor T : " + sensorTemp.ToString(fm.cultureInfo);
					break;
				}
			}
		}

		/// <summary>
		/// Each paint of the image panel asks the channel to repaint.
		/// </summary>
		private void Panel_subWinPaint(object sender, PaintEventArgs e)
		{
			LanlaBex.NeedPaint(formIndex);
		}

		/// <summary>
		/// Only one whole-frame trend at a time: once dcl.wholeTrendFlag is set, it blocks a second
		/// window.
		/// </summary>
		private void ToolStripMenuItem_wholeFrameTrend_Click(object sender, EventArgs e)
		{
			if (!dcl.wholeTrendFlag)
			{
				fWTrend = new FormWholeTrend(this);
				fm.dfm.formWTrendList.Add(fWTrend);
				fWTrend.initWholeImageData(null);
				aFunction.openReportWholeFormTrend(fWTrend);
				dcl.wholeTrendFlag = true;
				fWTrend.Text = Text + " " + fm.ds.sysytemsurpluslang("wholeTrend", fm.dfm.systemLanguage);
				aFunction.SetMeTop(fWTrend);
				fWTrend.Show();
			}
		}

		private void ToolStripMenuItem_ChangeIR_Click(object sender, EventArgs e)
		{
			aFunction.changeIRFile(this);
			fm.proFunction.setFormAnalysisTitle(this, "");
		}

		/// <summary>
		/// Copies the channel's current image into panel_subwin's background bitmap, after doing
		/// the same for the scale. Rows of 24-bit pixels are padded to whole 4-byte words: width 10
		/// needs 30 bytes, and (240 + 31) &gt;&gt; 5 &lt;&lt; 2 = 32, so the buffer is 32 × height
		/// bytes. That padded stride matches the Format24bppRgb lock, so the buffer copies straight
		/// into Scan0.
		/// </summary>
		public void SetBackground()
		{
			SetScaleBackground();
			int width = panel_subwin.Width;
			int height = panel_subwin.Height;
			int byteCount = (width * 24 + 31 >> 5 << 2) * height;
			if (image == null)
			{
				image = new Bitmap(panel_subwin.Width, height);
			}
			byte[] pixelData = new byte[byteCount];
			if (image == null || pixelData == null)
			{
				image = null;
				pixelData = null;
				return;
			}
			LanlaBex.GetBackGroundImageData(formIndex, pixelData, byteCount);
			System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, panel_subwin.Width, height);
			BitmapData bitmapData = image.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
			IntPtr scan = bitmapData.Scan0;
			Marshal.Copy(pixelData, 0, scan, byteCount);
			image.UnlockBits(bitmapData);
			panel_subwin.BackgroundImage = image;
			pixelData = null;
		}

		/// <summary>
		/// Removes both backgrounds and drops the cached bitmaps, so the next SetBackground
		/// allocates new ones at the current panel sizes.
		/// </summary>
		public void CancelBackGround()
		{
			panel_subwin.BackgroundImage = null;
			panel_scale.BackgroundImage = null;
			image = null;
			scaleImage = null;
		}

		/// <summary>
		/// The same padded 24-bit copy as SetBackground, for the scale panel, with data from
		/// GetScaleImgData.
		/// </summary>
		private void SetScaleBackground()
		{
			int width = panel_scale.Width;
			int height = panel_scale.Height;
			int byteCount = (width * 24 + 31 >> 5 << 2) * height;
			if (scaleImage == null)
			{
				scaleImage = new Bitmap(panel_scale.Width, height);
			}
			byte[] pixelData = new byte[byteCount];
			if (scaleImage == null || pixelData == null)
			{
				scaleImage = null;
				pixelData = null;
				return;
			}
			LanlaBex.GetScaleImgData(formIndex, pixelData, (uint)byteCount);
			System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, panel_scale.Width, height);
			BitmapData bitmapData = scaleImage.LockBits(rect, ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
			IntPtr scan = bitmapData.Scan0;
			Marshal.Copy(pixelData, 0, scan, byteCount);
			scaleImage.UnlockBits(bitmapData);
			panel_scale.BackgroundImage = scaleImage;
			pixelData = null;
		}

		/// <summary>
		/// Outside merge mode the whole form is deleted. In merge mode only the selected non-CCD
		/// chart is removed, from the report table as well in report mode, and the selection is
		/// reset.
		/// </summary>
		private void ToolStripMenuItem_deleteIR_Click(object sender, EventArgs e)
		{
			if (dcl.playMode != 6)
			{
				deleteIR();
			}
			else if ("-1" != dg.selectedSn && !dg.chartInfoDic[dg.selectedSn].ccdDataFlag && dg.chartInfoDic[dg.selectedSn].selected_flag)
			{
				if (fm.IsReport)
				{
					fm.fReport.reportPanel.dgvOperation.DelChart(this, dg.selectedSn);
				}
				dwg.deleteAChartTest(dg.selectedSn, false);
				dg.selectedSn = "-1";
			}
		}

		public void deleteIR()
		{
			fm.proFunction.deleteFormAnalysis(this);
		}

		/// <summary>
		/// The 3D view is built from a snapshot file of this form.
		/// </summary>
		private void tSpMenuItem_Show3D_Click(object sender, EventArgs e)
		{
			string snapPath = fm.aFunction.snapFormAnalysisPic(this);
			using (FormTerrain formTerrain = new FormTerrain(fm, snapPath))
			{
				formTerrain.loadFile(snapPath, dcl.fileName);
				formTerrain.ShowDialog();
			}
		}

		/// <summary>
		/// Loading a new data-load file also resets dcl.checkedTempRange to "0-0".
		/// </summary>
		private void tSBtn_shortCut_record_changeDataLoadbin_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "(DATALOAD.BIN)*.bin|*.bin";
			if (openFileDialog.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog.FileName))
			{
				dcl.dataLoadBinPath = openFileDialog.FileName;
				LanlaBex.SetDataLoadBinFile(formIndex, dcl.dataLoadBinPath);
				dcl.checkedTempRange = "0-0";
			}
		}

		/// <summary>
		/// Each press moves the fast-forward step through 1, 2, 3, 4 and back to 1, starts frame
		/// polling and resets rewind, so switching direction starts again at 1.
		/// </summary>
		private void tSBtn_shortCut_ff_Click(object sender, EventArgs e)
		{
			timer_getCount.Enabled = true;
			timer_getCount.Interval = 100;
			m_ff_clickCount = m_ff_clickCount % 4 + 1;
			m_rew_clickCount = 0u;
			LanlaBex.IrSetFF(formIndex, m_ff_clickCount);
		}

		/// <summary>
		/// Rewind counterpart of the fast-forward button.
		/// </summary>
		private void tSBtn_shortCut_rew_Click(object sender, EventArgs e)
		{
			timer_getCount.Enabled = true;
			timer_getCount.Interval = 100;
			m_rew_clickCount = m_rew_clickCount % 4 + 1;
			m_ff_clickCount = 0u;
			LanlaBex.IrSetREW(formIndex, m_rew_clickCount);
		}

		/// <summary>
		/// Alternation mode only: each tick starts the next segment and shows the progress.
		/// </summary>
		private void timer_record_Tick(object sender, EventArgs e)
		{
			if (dcl.isRecording && dcl.record_alternation)
			{
				fm.textBox_complete.Text = advancedRecord();
			}
		}

		private void tSpMenuItem_saveImage_Click(object sender, EventArgs e)
		{
			fm.aFunction.playFileSnap(this, null);
		}

		private void tSpMenuItem_layerAdjust_Click(object sender, EventArgs e)
		{
			using (FormLayerAdjust formLayerAdjust = new FormLayerAdjust(this))
			{
				fm.proFunction.getAbsolutenessPoint(this, formLayerAdjust, fm);
				formLayerAdjust.ShowDialog();
			}
		}

		/// <summary>
		/// Live modes pass this window's handle to the native side once the window has been shown.
		/// </summary>
		private void FormAnalysis_Shown(object sender, EventArgs e)
		{
			switch (dcl.playMode)
			{
			case 1u:
			case 3u:
			case 4u:
				LanlaBex.SetFormHandle(formIndex, Handle);
				break;
			}
		}

		/// <summary>
		/// The scale panel and both temperature labels open the same adjust dialog on double-click.
		/// </summary>
		private void panel_scale_DoubleClick(object sender, EventArgs e)
		{
			showFormAdjust(this);
		}

		private void label_max_temp_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			showFormAdjust(this);
		}

		private void label_min_temp_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			showFormAdjust(this);
		}

		private void ToolStripMenuItem_closeForm_Click(object sender, EventArgs e)
		{
			deleteIR();
		}

		/// <summary>
		/// Refreshes the background bitmaps from the channel before the capture; merge forms
		/// capture the image panel, and other forms capture panel_imageInfo.
		/// </summary>
		private void ToolStripMenuItem_copyImage_Click(object sender, EventArgs e)
		{
			SetBackground();
			if (dcl.playMode == 6)
			{
				LanlaBex.CaptureWindow(panel_subwin.Handle, 0);
			}
			else
			{
				LanlaBex.CaptureWindow(panel_imageInfo.Handle, 0);
			}
		}

		private void TSpMenuItem_dataExport_Click(object sender, EventArgs e)
		{
			using (FormExport formExport = new FormExport(this))
			{
				formExport.ShowDialog();
			}
		}

		/// <summary>
		/// When both gates are open, keeps m_pannelWidth, m_pannelHeight and dcl's screen size
		/// equal to the image panel size after a resize.
		/// </summary>
		private void FormAnalysis_Resize(object sender, EventArgs e)
		{
			if (myPanelResizeFlag && resizeFlag)
			{
				dcl.screenWidth = (m_pannelWidth = panel_subwin.Width);
				dcl.screenheight = (m_pannelHeight = panel_subwin.Height);
			}
		}



		private void trackBar_playState_Scroll(object sender, EventArgs e)
		{
			setTrackBarState(sender);
		}

		/// <summary>
		/// Cancelling the dialog leaves FileName empty and returns before the export starts, so
		/// initStartRecord is toggled only when the export actually begins.
		/// </summary>
		private void TSpMenuItem_startRecordTemp_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.DefaultExt = "csv";
			saveFileDialog.Filter = "(*.csv)|*.csv";
			saveFileDialog.Title = "导出数据...";
			saveFileDialog.ShowDialog();
			string exportPath = "";
			if (saveFileDialog.FileName.Length > 0)
			{
				exportPath = saveFileDialog.FileName;
			}
			else
			{
				return;
			}
			LanlaBex.StartExport(formIndex, exportPath);
			initStartRecord = !initStartRecord;
		}

		/// <summary>
		/// Stops the export and flips initStartRecord back, so the menu offers start again.
		/// </summary>
		private void TSpMenuItem_endRecordTempData_Click(object sender, EventArgs e)
		{
			LanlaBex.StopExport(formIndex);
			initStartRecord = !initStartRecord;
		}

		/// <summary>
		/// While another form is the merge window and closeflag is false, closing is cancelled with
		/// a message.
		/// </summary>
		private void FormAnalysis_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (fm.fAnalysisMerge != null && fm.fAnalysisMerge != this && !closeflag)
			{
				e.Cancel = true;
				MessageBox.Show(ds.MessageLanguage("messageSplice", dfm.systemLanguage), ds.MessageLanguage("info", dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Loads the chosen correction table with the current dcl.flag_NUC; cancelling changes
		/// nothing.
		/// </summary>
		private void tSBtn_shortCut_record_changeNUC_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "(校正表)*.NUC|*.NUC";
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			dcl.strPath_NUC = openFileDialog.FileName;
			LanlaBex.SetNUC(formIndex, dcl.strPath_NUC, dcl.flag_NUC);
		}

		/// <summary>
		/// Creates a new correction table at the chosen path; the value 50 is passed through as it
		/// is.
		/// </summary>
		private void tSBtn_shortCut_record_creatNUC_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "(校正表)*.NUC|*.NUC";
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			dcl.strPath_NUC = saveFileDialog.FileName;
			LanlaBex.MakeNUC(formIndex, 50, dcl.strPath_NUC);
		}

		/// <summary>
		/// Needs a selected chart; without one, only a message is shown.
		/// </summary>
		private void TSpMenuItem_distance_Click(object sender, EventArgs e)
		{
			string selectedChartSn = dwg.getSelectedChartSn();
			if (selectedChartSn == "-1")
			{
				MessageBox.Show(ds.MessageLanguage("selsectArea", dfm.systemLanguage));
				return;
			}
			FormSetDistancePara formSetDistancePara = new FormSetDistancePara(this, selectedChartSn);
			formSetDistancePara.ShowDialog();
		}

		/// <summary>
		/// Only hides items and never shows any again.
		/// </summary>
		private void setDalroTraMenuItem()
		{
			tSpMenuItem_isotherm.Visible = false;
			tSpMenuItem_tempMark.Visible = false;
			tSpMenuItem_trend.Visible = false;
			tSpMenuItem_distributing.Visible = false;
			tSpMenuItem_history.Visible = false;
			tSpMenuItem_ChangeIR.Visible = false;
			tSpMenuItem_blank2.Visible = false;
			tSpMenuItem_blank3.Visible = false;
			tSpMenuItem_blank4.Visible = false;
			tSpMenuItem_blank5.Visible = false;
			tSpMenuItem_areaAdjust.Visible = false;
			tSpMenuItem_addToMerge.Visible = false;
			tSpMenuItem_Show3D.Visible = false;
		}

		/// <summary>
		/// Any value over 25, or text that is not an integer, is replaced with "25"; values below 1
		/// are left for setPlaySpeed to clamp.
		/// </summary>
		private void tSTBox_shortCut_analysis_speed_TextChanged(object sender, EventArgs e)
		{
			if (RegularFun.IsInteger(tSTBox_shortCut_analysis_speed.Text))
			{
				if (Convert.ToInt32(tSTBox_shortCut_analysis_speed.Text) > 25)
				{
					tSTBox_shortCut_analysis_speed.Text = "25";
				}
			}
			else
			{
				tSTBox_shortCut_analysis_speed.Text = "25";
			}
		}

		/// <summary>
		/// The same limit for the record speed box.
		/// </summary>
		private void tSBtn_shortCut_record_setSpeed_TextChanged(object sender, EventArgs e)
		{
			if (RegularFun.IsInteger(tSBtn_shortCut_record_setSpeed.Text))
			{
				if (Convert.ToInt32(tSBtn_shortCut_record_setSpeed.Text) > 25)
				{
					tSBtn_shortCut_record_setSpeed.Text = "25";
				}
			}
			else
			{
				tSBtn_shortCut_record_setSpeed.Text = "25";
			}
		}


	}
}
