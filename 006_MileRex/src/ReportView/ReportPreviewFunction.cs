/*
 * Builds the value tables and printed text of a thermal image report preview. The table-filling
 * methods walk label hashtables whose keys are tag strings. For each tag they ask getIRImageData
 * for a whole-image value or getChartOneData for one analysis chart, which draws on getChartData,
 * getCycleInfo, getVernierInfo and getPos. Those call native LanlaBex functions that write into
 * temperature and position fields shared in FormAnalysis.ca, so getChartOneData reads the position
 * fields right after getChartData has run for the same chart. drawString prints a panel's rich
 * text boxes through the Win32 EM_FORMATRANGE message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using MileRex.Analysis;
using MileRex.CustomerControls;
using MileRex.Data;
using MileRex.FrameWork;

namespace MileRex.ReportView
{
	/// <summary>
	/// Reaches the main form fm for language lookup, temperature formatting, culture and agent
	/// settings, and fm.fReport for the report panels being shown or printed.
	/// </summary>
	public class ReportPreviewFunction
	{
		/// <summary>
		/// Mirrors the Win32 RECT; fields keep this order because Marshal.StructureToPtr copies a
		/// struct in declared sequence and the native side reads them by position.
		/// </summary>
		private struct RECT
		{
			public int Left;

			public int Top;

			public int Right;

			public int Bottom;
		}

		/// <summary>
		/// Character span to format; drawString sets it from 0 to the text length.
		/// </summary>
		private struct CHARRANGE
		{
			public int cpMin;

			public int cpMax;
		}

		/// <summary>
		/// Win32 layout passed by pointer with EM_FORMATRANGE: the device context to draw on, the
		/// one to format for, the target and page rectangles in twips, and the character span.
		/// </summary>
		private struct FORMATRANGE
		{
			public IntPtr hdc;

			public IntPtr hdcTarget;

			public RECT rc;

			public RECT rcPage;

			public CHARRANGE chrg;
		}


		private const int WM_USER = 1024;

		/// <summary>
		/// The rich edit message EM_FORMATRANGE, equal to WM_USER + 57.
		/// </summary>
		private const int EM_FORMATRANGE = 1081;

		/// <summary>
		/// SendMessage with pointer-sized wParam and lParam, so drawString can pass the address of
		/// unmanaged FORMATRANGE memory.
		/// </summary>
		[DllImport("USER32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

		private FormTemplateData fTemplate;

		private FormTempTable fTempTable;

		private FormReportPreview fReport;

		private FormMain fm;

		public FormTemplateData _fTemplate
		{
			get
			{
				return fTemplate;
			}
			set
			{
				fTemplate = value;
			}
		}

		public FormTempTable _fTempTable
		{
			get
			{
				return fTempTable;
			}
			set
			{
				fTempTable = value;
			}
		}


		/// <summary>
		/// fReport.fm must already be set: it is copied once here, and every label, format and
		/// agent lookup below goes through fm.
		/// </summary>
		public ReportPreviewFunction(FormReportPreview fReport)
		{
			this.fReport = fReport;
			fm = fReport.fm;
		}

		/// <summary>
		/// Returns max, min and average for one chart in that order; getChartOneData indexes
		/// chartData by this order.
		/// </summary>
		public float[] getChartData(FormAnalysis fAnalysis, ChartInfo chartInfo)
		{
			float[] temps = new float[3];
			// chart_id 6 goes to getCurLineChartTemp, which does not load m_analyPara from the
			// stored chart bytes.
			if ((int)chartInfo.chart_id == 6)
			{
				return getCurLineChartTemp(fAnalysis, chartInfo);
			}
			// Loads this chart's parameters from its stored bytes, keyed by sn, into the shared
			// m_analyPara before GetReport reads it.
			ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartInfo.sn]);
			LanlaBex.GetReport(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, ref fAnalysis.ca.minTemp, ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp, fAnalysis.ca.chartByteDic[chartInfo.sn], null, null, 0, null, fAnalysis.ca.max_PosXY, fAnalysis.ca.min_PosXY);
			temps[0] = fAnalysis.ca.maxTemp;
			temps[1] = fAnalysis.ca.minTemp;
			temps[2] = fAnalysis.ca.aveTemp;
			return temps;
		}

		public float[] getCurLineChartTemp(FormAnalysis fAnalysis, ChartInfo chartInfo)
		{
			float[] temps = new float[3];
			// Both native calls write into the same ca fields; the temperatures returned are what
			// the second call leaves there.
			LanlaBex.GetCurveTempCoor(fAnalysis.formIndex, chartInfo.sn, ref fAnalysis.ca.maxTemp, fAnalysis.ca.max_PosXY, ref fAnalysis.ca.minTemp, fAnalysis.ca.min_PosXY);
			LanlaBex.IrGetGraphTemp(fAnalysis.formIndex, chartInfo.sn, ref fAnalysis.ca.minTemp, ref fAnalysis.ca.maxTemp, ref fAnalysis.ca.aveTemp);
			temps[0] = fAnalysis.ca.maxTemp;
			temps[1] = fAnalysis.ca.minTemp;
			temps[2] = fAnalysis.ca.aveTemp;
			return temps;
		}

		/// <summary>
		/// Center is the midpoint of point[0] and point[1]; radius is half their X spread only.
		/// Example: (10,20) and (50,60) give center (30,40), radius 20; integer division drops the
		/// half of an odd sum.
		/// </summary>
		public short[] getCycleInfo(ChartInfo chartInfo)
		{
			short[] circle = new short[3];
			circle[0] = (short)((chartInfo.point[1].X + chartInfo.point[0].X) / 2);
			circle[1] = (short)((chartInfo.point[1].Y + chartInfo.point[0].Y) / 2);
			circle[2] = (short)(Math.Abs(chartInfo.point[1].X - chartInfo.point[0].X) / 2);
			return circle;
		}

		/// <summary>
		/// Formats one whole-image field, chosen by tag, with unit and culture from fm.
		/// </summary>
		public object getIRImageData(object tag, FormAnalysis fAnalysiss)
		{
			object result = new object();
			FormAnalysis formAnalysis = fAnalysiss;
			int[] maxPos = new int[2];
			int[] minPos = new int[2];
			// All three image-wide temperatures are fetched on every call whatever the tag, so
			// each table cell costs three native calls.
			float irChannelMaxTemp = LanlaBex.GetIrChannelMaxTemp(formAnalysis.formIndex, maxPos);
			float irChannelMinTemp = LanlaBex.GetIrChannelMinTemp(formAnalysis.formIndex, minPos);
			float irChannelAveTemp = LanlaBex.GetIrChannelAveTemp(formAnalysis.formIndex);
			string tagText = tag.ToString();
			// The tag is trimmed before matching; a tag with no case returns the plain object
			// created at the start.
			switch (tagText.Trim())
			{
				case "maxTemp":
					result = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, irChannelMaxTemp, false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "maxTemp_PoinX":
					result = maxPos[0].ToString(fm.cultureInfo) + " pix";
					break;
				case "maxTemp_PoinY":
					result = maxPos[1].ToString(fm.cultureInfo) + " pix";
					break;
				case "minTemp":
					result = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, irChannelMinTemp, false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "minTemp_PoinX":
					result = minPos[0].ToString(fm.cultureInfo) + " pix";
					break;
				case "minTemp_PoinY":
					result = minPos[1].ToString(fm.cultureInfo) + " pix";
					break;
				case "averageTemp":
					result = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, irChannelAveTemp, false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "emissivity":
					result = formAnalysis.dcl.emissivity.ToString(fm.cultureInfo);
					break;
				case "evn_temp":
					result = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, formAnalysis.dcl.evn_temp, false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "distance":
					result = formAnalysis.dcl.distance + "m";
					break;
				case "humidity":
					// A stored 0.45 shows as 45%.
					result = formAnalysis.dcl.humidity * 100f + "%";
					break;
				case "temp_adjust":
					result = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, formAnalysis.dcl.temp_adjust, false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "fileFullName":
					// Example: formIndex 3 and a path ending in b.jpg give IR_3 - b.jpg.
					string fileName = System.IO.Path.GetFileName(formAnalysis.dcl.fileFullName);
					uint formIndex = formAnalysis.formIndex;
					result = "IR_" + formIndex + " - " + fileName;
					break;
				case "shootTime":
					result = formAnalysis.dcl.shootTime;
					break;
			}
			return result;
		}

		/// <summary>
		/// posType 0 to 3 selects X1, Y1, X2, Y2. chart_id 2 takes the second point from point[1],
		/// chart_id 4 from point[2]; any other chart id or posType gives an empty string.
		/// </summary>
		public string getPos(ChartInfo chartInfo, short posType)
		{
			string result = "";
			switch ((int)chartInfo.chart_id)
			{
				case 2:
				switch (posType)
				{
					case 0:
						result = chartInfo.point[0].X.ToString();
						break;
					case 1:
						result = chartInfo.point[0].Y.ToString();
						break;
					case 2:
						result = chartInfo.point[1].X.ToString();
						break;
					case 3:
						result = chartInfo.point[1].Y.ToString();
						break;
				}
				break;
				case 4:
				switch (posType)
				{
					case 0:
						result = chartInfo.point[0].X.ToString();
						break;
					case 1:
						result = chartInfo.point[0].Y.ToString();
						break;
					case 2:
						result = chartInfo.point[2].X.ToString();
						break;
					case 3:
						result = chartInfo.point[2].Y.ToString();
						break;
				}
				break;
			}
			return result;
		}

		/// <summary>
		/// Returns row, column and temperature at the vernier point[2] of a chart_id 2 chart; for
		/// other charts, or when point[2].X is 9999, the array stays all zeros.
		/// </summary>
		public float[] getVernierInfo(FormAnalysis fAnalysis, ChartInfo chartInfo)
		{
			int row = -1;
			int col = 11;
			float temp = -9999f;
			float[] vernier = new float[3];
			if ((int)chartInfo.chart_id == 2 && chartInfo.point[2].X != 9999)
			{
				ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartInfo.sn]);
				LanlaBex.GetVERNIERCoorTemp(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, chartInfo.point[2].X, chartInfo.point[2].Y, ref row, ref col, ref temp);
				// getChartOneData shows vernier[0] as the X position and vernier[1] as the Y
				// position.
				vernier[0] = row;
				vernier[1] = col;
				vernier[2] = temp;
			}
			return vernier;
		}

		/// <summary>
		/// Formats one table cell for a chart. getChartData runs first for every tag, so the max
		/// and min position arrays in fAnalysis.ca hold this chart's values when they are read
		/// below.
		/// </summary>
		public string getChartOneData(FormAnalysis fAnalysis, ChartInfo chartInfo, object Tag)
		{
			string text = "";
			float[] chartData = getChartData(fAnalysis, chartInfo);
			short[] circle = new short[3];
			float[] vernier = new float[3];
			// Circle geometry is filled only for chart_id 3 and vernier data only for chart_id 2;
			// other charts keep zero arrays, so those tags show 0.
			switch ((int)chartInfo.chart_id)
			{
				case 3:
				circle = getCycleInfo(chartInfo);
				break;
				case 2:
				vernier = getVernierInfo(fAnalysis, chartInfo);
				break;
			}
			string tagText = Tag.ToString();
			// Matching is exact and case-sensitive with no trimming; an unknown tag gives an empty
			// string. Keys come from the label hashtables filled by the init methods.
			switch (tagText)
			{
				case "maxTemp":
					text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, chartData[0], false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "maxTemp_PoinX":
					text = fAnalysis.ca.max_PosXY[0].ToString(fm.cultureInfo) + " pix";
					break;
				case "maxTemp_PoinY":
					text = fAnalysis.ca.max_PosXY[1].ToString(fm.cultureInfo) + " pix";
					break;
				case "center_PoinX":
					text = circle[0].ToString(fm.cultureInfo) + " pix";
					break;
				case "center_PoinY":
					text = circle[1].ToString(fm.cultureInfo) + " pix";
					break;
				case "radii":
					text = circle[2].ToString(fm.cultureInfo);
					break;
				// Both areas and linedistance show selectAreas.
				case "areas":
					text = chartInfo.selectAreas.ToString(fm.cultureInfo);
					break;
				case "linedistance":
					text = chartInfo.selectAreas.ToString(fm.cultureInfo);
					break;
				case "verlier_Temp":
					text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, vernier[2], false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "verlier_PoinX":
					text = vernier[0].ToString(fm.cultureInfo) + " pix";
					break;
				case "verlier_PoinY":
					text = vernier[1].ToString(fm.cultureInfo) + " pix";
					break;
				case "XPos1":
					text = getPos(chartInfo, 0);
					break;
				case "YPos1":
					text = getPos(chartInfo, 1);
					break;
				case "XPos2":
					text = getPos(chartInfo, 2);
					break;
				case "YPos2":
					text = getPos(chartInfo, 3);
					break;
				case "minTemp":
					text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, chartData[1], false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "minTemp_PoinX":
					text = fAnalysis.ca.min_PosXY[0] + " pix";
					break;
				case "minTemp_PoinY":
					text = fAnalysis.ca.min_PosXY[1] + " pix";
					break;
				case "averageTemp":
					text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, chartData[2], false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "chartDescription":
					text = chartInfo.chartDescription;
					break;
				case "emissivity":
					text = chartInfo.emissivity.ToString(fm.cultureInfo);
					break;
				case "evn_temp":
					text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, chartInfo.evn_temp, false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
				case "distance":
					text = chartInfo.distance.ToString(fm.cultureInfo) + "m";
					break;
				case "humidity":
					text = fm.aFunction.conversionRelHumidity(chartInfo.humidity, false).ToString(fm.cultureInfo) + "%";
					break;
				case "temp_adjust":
					text = fm.proFunction.getTempDataStr(fAnalysis.fm.dfm.tempFormat, chartInfo.tempAdjust, false, 2) + fm.aFunction.showUnit(fm.dfm.tempFormat);
					break;
			}
			return text;
		}

		/// <summary>
		/// Each init method adds tag-to-label pairs with labels in the system language.
		/// Hashtable.Add throws if a key is already there, so the table must not hold these keys
		/// yet.
		/// </summary>
		public void initTemplaDefaulData(Hashtable table)
		{
			table.Add("maxTemp", fm.ds.sysytemsurpluslang("maxtemp", fm.dfm.systemLanguage));
			table.Add("maxTemp_PoinX", fm.ds.sysytemsurpluslang("maxtemppointx", fm.dfm.systemLanguage));
			table.Add("maxTemp_PoinY", fm.ds.sysytemsurpluslang("maxtemppointy", fm.dfm.systemLanguage));
		}

		public void initImageDefaultData(Hashtable table)
		{
			table.Add("maxTemp", fm.ds.sysytemsurpluslang("maxtemp", fm.dfm.systemLanguage));
			table.Add("minTemp", fm.ds.sysytemsurpluslang("mintemp", fm.dfm.systemLanguage));
			table.Add("emissivity", fm.ds.sysytemsurpluslang("emissivity", fm.dfm.systemLanguage));
			table.Add("shootTime", fm.ds.sysytemsurpluslang("shootTime", fm.dfm.systemLanguage));
			table.Add("fileFullName", fm.ds.sysytemsurpluslang("filename", fm.dfm.systemLanguage));
		}

		public void initPointDefaultData(Hashtable table)
		{
			table.Add("maxTemp", fm.ds.sysytemsurpluslang("maxtemp", fm.dfm.systemLanguage));
			table.Add("emissivity", fm.ds.sysytemsurpluslang("emissivity", fm.dfm.systemLanguage));
			// Distance, ambient temperature and humidity become default point rows only for these
			// four agents.
			switch (fm.dfm.systemAgent)
			{

				case AGENT.DalroTra:
				case AGENT.DalroTra_FRV:
				case AGENT.UIR:
				case AGENT.Quarezo:
					table.Add("distance", fm.ds.sysytemsurpluslang("effdist", fm.dfm.systemLanguage));
					table.Add("evn_temp", fm.ds.sysytemsurpluslang("evn_temp", fm.dfm.systemLanguage));
					table.Add("humidity", fm.ds.sysytemsurpluslang("relhum", fm.dfm.systemLanguage));
					break;
			}
		}

		public void initLineDefaultData(Hashtable table)
		{
			table.Add("maxTemp", fm.ds.sysytemsurpluslang("maxtemp", fm.dfm.systemLanguage));
			table.Add("verlier_Temp", fm.ds.sysytemsurpluslang("vernier", fm.dfm.systemLanguage));
		}

		public void initAreaDefaultData(Hashtable table)
		{
			table.Add("maxTemp", fm.ds.sysytemsurpluslang("maxtemp", fm.dfm.systemLanguage));
			table.Add("minTemp", fm.ds.sysytemsurpluslang("mintemp", fm.dfm.systemLanguage));
			table.Add("averageTemp", fm.ds.sysytemsurpluslang("avgtemp", fm.dfm.systemLanguage));
			table.Add("emissivity", fm.ds.sysytemsurpluslang("emissivity", fm.dfm.systemLanguage));
		}

		/// <summary>
		/// Clears selection in every grid of every report panel, then focuses each panel in turn,
		/// so the last panel in the list ends with focus.
		/// </summary>
		public void setUnfocus()
		{
			foreach (ReportPanel list_ReportPanel in fm.fReport.list_ReportPanel)
			{
				foreach (ReportDataGridView list_DataGridList in list_ReportPanel.list_DataGridList)
				{
					list_DataGridList.ClearSelection();
				}

				list_ReportPanel.Focus();
			}
		}

		/// <summary>
		/// Prints each text panel of the panel at index onto the page, using the rich text box's
		/// own formatting.
		/// </summary>
		public void drawString(PrintPageEventArgs e, int index)
		{
			ReportPanel reportPanel = fm.fReport.list_ReportPanel[index];
			foreach (Control control in reportPanel.Controls)
			{
				// Only controls whose name starts with textPanel hold printable rich text.
				if (!control.Name.StartsWith("textPanel"))
				{
					continue;
				}

				// The rectangle is offset by Margin.Size and shrunk by twice it. Example: Location
				// (10,20), Margin.Size (6,4), Size (100,50) give origin (16,24), width 88, height
				// 42.
				System.Drawing.Rectangle layout = new System.Drawing.Rectangle(control.Location.X + control.Margin.Size.Width, control.Location.Y + control.Margin.Size.Height, control.Size.Width - 2 * control.Margin.Size.Width, control.Size.Height - 2 * control.Margin.Size.Height);
				// A text panel with no child is skipped; otherwise its first child is used as the
				// rich text box.
				if (control.Controls.Count <= 0)
				{
					continue;
				}

				ExRichTextBox exRichTextBox = control.Controls[0] as ExRichTextBox;
				// Outside report mode, these agents have the box text replaced by the localized
				// title in bold 20 pt Arial, centered, before printing; the change stays on the
				// on-screen box as well.
				switch (fm.dfm.systemAgent)
				{

					case AGENT.DalroTra:
					case AGENT.UIR:
					case AGENT.Quarezo:
						if (!fm.IsReport)
						{
							exRichTextBox.Text = fm.ds.sysytemsurpluslang("MinIRreoprtTitle", fm.dfm.systemLanguage);
							exRichTextBox.Font = new Font("Arial", 20f, FontStyle.Bold);
							exRichTextBox.SelectionAlignment = HorizontalAlignment.Center;
						}
						break;
					case AGENT.DalroTra_FRV:
						if (!fm.IsReport)
						{
							exRichTextBox.Text = fm.ds.sysytemsurpluslang("MinIRreoprtTitle", fm.dfm.systemLanguage);
							exRichTextBox.Font = new Font("Arial", 20f, FontStyle.Bold);
							exRichTextBox.SelectionAlignment = HorizontalAlignment.Center;
						}
						break;
				}
				// EM_FORMATRANGE takes rectangles in twips, 1440 per inch; 14.4 treats one layout
				// unit as a hundredth of an inch, so Left 50 becomes 720.
				RECT rcTwips = default(RECT);
				rcTwips.Left = (int)(layout.Left * 14.4);
				rcTwips.Top = (int)(layout.Top * 14.4);
				rcTwips.Right = (int)(layout.Right * 14.4);
				rcTwips.Bottom = (int)(layout.Bottom * 14.4);
				RECT rcPageTwips = new RECT();
				rcPageTwips.Left = (int)(layout.Left * 14.4);
				rcPageTwips.Top = (int)(layout.Top * 14.4);
				rcPageTwips.Right = (int)(layout.Right * 14.4);
				rcPageTwips.Bottom = (int)(layout.Bottom * 14.4);
				// The HDC is held only around the native draw and released at the end of each
				// pass, since the Graphics object can't draw while its HDC is out.
				IntPtr hdc = e.Graphics.GetHdc();
				FORMATRANGE formatRange = default(FORMATRANGE);
				formatRange.chrg.cpMax = exRichTextBox.Text.Length;
				formatRange.chrg.cpMin = 0;
				formatRange.hdc = hdc;
				formatRange.hdcTarget = hdc;
				formatRange.rc = rcTwips;
				formatRange.rcPage = rcPageTwips;
				// A nonzero wParam makes the control render, not just measure.
				IntPtr wParam = new IntPtr(1);
				// FORMATRANGE is copied into unmanaged memory because the message takes a raw
				// pointer; it is freed once the synchronous send returns.
				IntPtr lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(formatRange));
				Marshal.StructureToPtr(formatRange, lParam, fDeleteOld: false);
				SendMessage(exRichTextBox.Handle, EM_FORMATRANGE, wParam, lParam);
				Marshal.FreeCoTaskMem(lParam);
				e.Graphics.ReleaseHdc(hdc);
			}
		}

		/// <summary>
		/// Removes the borders of every text panel in every report panel; showRichTextBoxLine puts
		/// them back.
		/// </summary>
		public void hideRichTextBoxLine()
		{
			foreach (ReportPanel list_ReportPanel in fm.fReport.list_ReportPanel)
			{
				foreach (Control control in list_ReportPanel.Controls)
				{
					if (control.Name.StartsWith("textPanel"))
					{
						(control as Panel).BorderStyle = BorderStyle.None;
					}
				}
			}
		}

		/// <summary>
		/// Restores a single-line border on every text panel.
		/// </summary>
		public void showRichTextBoxLine()
		{
			foreach (ReportPanel list_ReportPanel in fm.fReport.list_ReportPanel)
			{
				foreach (Control control in list_ReportPanel.Controls)
				{
					if (control.Name.StartsWith("textPanel"))
					{
						(control as Panel).BorderStyle = BorderStyle.FixedSingle;
					}
				}
			}
		}

		/// <summary>
		/// Gathers temperatures along every segment of a chart named Cur and writes min, max and
		/// mean into temp[0], temp[1], temp[2], the reverse of getChartData's max-first order. temp
		/// needs three slots and stays untouched for other charts or when no segment yields
		/// readings.
		/// </summary>
		public void getTempDistr_Curve(FormAnalysis fAnalysis, ChartInfo chartInfo, string chartSn, ref float[] temp, ref Point[] point)
		{
			int length = -1;
			int readCount = 0;
			List<float> list = new List<float>();
			if (!(chartInfo.chart_name == "Cur"))
			{
				return;
			}

			list.Clear();
			// Parameters are loaded by chartSn, not chartInfo.sn; the loop then overwrites only
			// the endpoint fields for each segment.
			ChartAnalysis.GetAnalysisParaTest(ref chartInfo, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);
			int bufferLength = fAnalysis.ca.lineTemps.Length;
			// Consecutive points form segments: n points give n-1 segments, and a single point
			// gives none.
			for (int i = 0; i < chartInfo.point.GetLength(0) - 1; i++)
			{
				readCount = 0;
				fAnalysis.chartPara.m_analyPara.x1 = (short)chartInfo.point[i].X;
				fAnalysis.chartPara.m_analyPara.y1 = (short)chartInfo.point[i].Y;
				fAnalysis.chartPara.m_analyPara.x2 = (short)chartInfo.point[i + 1].X;
				fAnalysis.chartPara.m_analyPara.y2 = (short)chartInfo.point[i + 1].Y;
				// A fresh buffer per segment keeps readings from an earlier segment out of the
				// unused tail. Its width is the image width, while bufferLength was taken before the
				// loop.
				fAnalysis.ca.lineTemps = new float[fAnalysis.dcl.imageWidth];
				readCount = LanlaBex.GetIrLineTemp(fAnalysis.formIndex, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.lineTemps, bufferLength);
				// A segment with no readings adds nothing to the list.
				if (readCount <= 0)
				{
					continue;
				}

				list.AddRange(fAnalysis.ca.lineTemps);
				// GetIrLineTemp fills a buffer of bufferLength slots with readCount valid readings, so
				// bufferLength - readCount trailing slots are padding. One more slot, the last valid reading,
				// is dropped as well, so the joint point is not counted twice when the next
				// segment starts there. Example: bufferLength = 640 and readCount = 100 after an empty list
				// leaves 99 values.
				length = list.Count - (bufferLength - readCount);
				length--;
				list.RemoveRange(length, bufferLength - readCount + 1);
			}
			if (list.Count <= 0)
			{
				return;
			}

			// Min and max start from the first value, so any sign works. Example: {20, 25, 30}
			// gives temp {20, 30, 25}.
			temp[0] = list[0];
			temp[1] = list[0];
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i] < temp[0])
				{
					temp[0] = list[i];
				}

				if (list[i] > temp[1])
				{
					temp[1] = list[i];
				}
			}
			float sum = 0f;
			for (int i = 0; i < list.Count; i++)
			{
				sum += list[i];
			}
			temp[2] = sum / (float)list.Count;
		}

		/// <summary>
		/// Rebuilds an image-info grid: one header row, then one row per label in imageValue.
		/// </summary>
		public void insertImageDataToTabel(ReportDataGridView dgv, FormAnalysis fAnalysis)
		{
			int rowIndex = 0;
			int rowsLeft = dgv.Rows.Count;
			// While more than one row remains, the last is removed and the grid shrinks; the final
			// row becomes the header tagged image. Example: four rows lose three and rowIndex ends
			// at 1; an empty grid skips this and values start at row 0.
			while (rowsLeft > 0)
			{
				if (dgv.Rows.Count == 1)
				{
					switch (fm.dfm.systemAgent)
					{
						case AGENT.FRA:
							dgv[0, rowIndex].Value = fm.ds.MessageLanguage("Imageinfo", fm.dfm.systemLanguage);
							dgv[1, rowIndex].Value = fm.ds.MessageLanguage("TableValue", fm.dfm.systemLanguage);
							dgv.Rows[rowIndex].Tag = "image";
							break;
						default:
							dgv[0, rowIndex].Value = fm.ds.MessageLanguage("Imageinfo", fm.dfm.systemLanguage);
							dgv[1, rowIndex].Value = fm.ds.MessageLanguage("TableValue", fm.dfm.systemLanguage);
							dgv.Rows[rowIndex].Tag = "image";
							break;
					}
					rowIndex++;
				}
				else
				{
					DataGridViewRow dataGridViewRow = dgv.Rows[rowsLeft - 1];
					dataGridViewRow.Dispose();
					dgv.Rows.Remove(dataGridViewRow);
					dgv.Height -= dataGridViewRow.Height;
				}
				rowsLeft--;
			}
			dgv.ReadOnly = true;
			// Each entry puts its label in column 0 and its value in column 1, with the tag key
			// kept on the value cell. Hashtable enumeration does not keep insertion order, so row
			// order follows the hash.
			foreach (DictionaryEntry item in (IEnumerable)dgv.imageValue)
			{
				if (rowIndex >= dgv.Rows.Count)
				{
					DataGridViewRow newRow = new DataGridViewRow();
					dgv.Rows.Insert(dgv.Rows.Count, newRow);
					// Added rows carry the tag -1, unlike the header's image tag.
					newRow.Tag = "-1";
					dgv.Height += newRow.Height;
				}
				dgv[0, rowIndex].Value = item.Value;
				dgv[1, rowIndex].Value = getIRImageData(item.Key, fAnalysis);
				dgv[1, rowIndex].Tag = item.Key;
				rowIndex++;
			}
		}

		/// <summary>
		/// Appends rows for every chart whose chart_id equals addChartID, one row per label in the
		/// matching table. A null analysis or one with no charts returns before the title row is
		/// added.
		/// </summary>
		public void insertChartDataToTabel(ReportDataGridView dgv, FormAnalysis fAnalysis, short addChartID)
		{
			if (fAnalysis == null || fAnalysis.dg.chartInfoDic.Count == 0)
			{
				return;
			}

			Hashtable hashtable = new Hashtable();
			// addChartID 1 to 6 selects a label table; any other value returns with the grid
			// unchanged.
			switch (addChartID)
			{
				case 1:
					hashtable = dgv.pointValue;
					break;
				case 2:
					hashtable = dgv.lineValue;
					break;
				case 3:
					hashtable = dgv.circleValue;
					break;
				case 4:
					hashtable = dgv.rectangleValue;
					break;
				case 5:
					hashtable = dgv.polygonValue;
					break;
				case 6:
					hashtable = dgv.curveValue;
					break;
				default:
					return;
			}
			// The title row is added once per grid; later calls find its chart tag and skip it.
			addTitle(dgv);
			int shownCount = 0;
			foreach (string key in fAnalysis.dg.chartInfoDic.Keys)
			{
				ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[key];
				if (addChartID != (short)chartInfo.chart_id)
				{
					continue;
				}

				// For these agents a fifth matching chart shows a localized notice and the method
				// returns, so at most four charts of a kind are listed.
				switch (fm.dfm.systemAgent)
				{
					case AGENT.DalroTra:
					case AGENT.DalroTra_FRV:
					case AGENT.Quarezo:
						if (shownCount == 4)
						{
							MessageBox.Show(fm.ds.MessageLanguage("onlyShow", fm.dfm.systemLanguage));
							return;
						}
						break;
					case AGENT.UIR:
						if (shownCount == 4)
						{
							MessageBox.Show(fm.ds.MessageLanguage("onlyShow", fm.dfm.systemLanguage));
							return;
						}
						break;
				}
				foreach (DictionaryEntry item in hashtable)
				{
					DataGridViewRow dataGridViewRow = new DataGridViewRow();
					dgv.Rows.Add(dataGridViewRow);
					// The row tag holds the chart key and the value cell tag the field key, so
					// each row traces back to its chart and field.
					dataGridViewRow.Tag = key;
					dgv.Height += dataGridViewRow.Height;
					// Example: chart_name Cur, chart_no 2 and label Max give Cur2:Max.
					dgv[0, dgv.Rows.Count - 1].Value = chartInfo.chart_name + chartInfo.chart_no + ":" + item.Value;
					dgv[1, dgv.Rows.Count - 1].Value = getChartOneData(fAnalysis, chartInfo, item.Key);
					dgv[1, dgv.Rows.Count - 1].Tag = item.Key;
				}
				shownCount++;
			}
			dgv.ReadOnly = true;
		}

		/// <summary>
		/// True while no row carries the chart tag, meaning the title row is still missing.
		/// </summary>
		private bool isAddTitle(ReportDataGridView dgv)
		{
			foreach (DataGridViewRow row in dgv.Rows)
			{
				if (row.Tag != null && row.Tag.ToString() == "chart")
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Adds the localized Chart and TableValue header row, tagged chart, unless one exists,
		/// growing the grid by its height.
		/// </summary>
		public void addTitle(ReportDataGridView dgv)
		{
			if (!isAddTitle(dgv))
			{
				return;
			}

			DataGridViewRow dataGridViewRow = new DataGridViewRow();
			dgv.Rows.Add(dataGridViewRow);
			dataGridViewRow.Tag = "chart";
			dgv.Height += dataGridViewRow.Height;
			dgv[0, dgv.Rows.Count - 1].Value = fm.ds.MessageLanguage("Chart", fm.dfm.systemLanguage);
			dgv[1, dgv.Rows.Count - 1].Value = fm.ds.MessageLanguage("TableValue", fm.dfm.systemLanguage);
			switch (fm.dfm.systemAgent)
			{
				case AGENT.FRA:
					dgv[0, dgv.Rows.Count - 1].Value = fm.ds.MessageLanguage("Chart", fm.dfm.systemLanguage);
					dgv[1, dgv.Rows.Count - 1].Value = fm.ds.MessageLanguage("TableValue", fm.dfm.systemLanguage);
					break;
			}
		}
	}
}
