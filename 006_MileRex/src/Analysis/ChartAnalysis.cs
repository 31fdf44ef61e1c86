/*
 * Holds per-image buffers and statistics fields, and turns a chart's stored points into an
 * AnalysisChartPara.AnalysisPara. The chart_id of a ChartInfo decides how its points map to the
 * para: ids 1 to 3 use one or two raw points, id 4 uses a four-point rectangle, id 5 uses a
 * polygon filled through the caller's region buffer, and id 6 gets its segments one at a time from
 * GetAnalysisCurParaTest. GetAnalysisParaTest runs the point mapping first and then copies the
 * measurement settings.
 */
using MileRex.CloneObject;
using MileRex.CustomerControls;
using MileRex.Data;
using MileRex.FrameWork;
using System;
using System.Collections.Generic;

namespace MileRex.Analysis
{
	public class ChartAnalysis
	{
		public byte[] m_pRegion;

		public int m_adCount;

		public float maxTemp;

		public float minTemp;

		public float aveTemp;

		public float[] lineTemps;

		public float[] curLineTemps;

		public float[] m_TempRanHigh = new float[300];

		public float[] m_TempRanLow = new float[300];

		public byte[] indexColor = new byte[256];

		public Dictionary<string, byte[]> chartByteDic = new Dictionary<string, byte[]>();

		public float[] rangeRatio = new float[300];

		public float[] rangeAverage = new float[300];

		public int temp_ADCount;

		public int[] max_PosXY = new int[2];

		public int[] min_PosXY = new int[2];

		private AnalysisChartPara chartPara = new AnalysisChartPara();

		/// <summary>
		/// Allocates both buffers only when both are still null and both sizes are positive, so
		/// later calls keep the first size. For example, 640 by 480 gives 640 floats and 307,200
		/// bytes. An exception is shown in a message box and does not propagate. If the region
		/// array throws, lineTemps is already set, and the guard then skips every later call.
		/// </summary>
		public void initVariableData(int imageWidth, int imageHeight)
		{
			if (this.lineTemps == null && this.m_pRegion == null)
			{
				if (imageWidth > 0 && imageHeight > 0)
				{
					try
					{
						this.lineTemps = new float[imageWidth];
						this.m_pRegion = new byte[imageWidth * imageHeight];
					}
					catch (Exception ex)
					{
                        System.Windows.Forms.MessageBox.Show(" new   " + ex.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Leaves para untouched when chartInfo is null, pointNum is not positive, the id is
		/// unknown, or there are too few points for the id. Coordinates are cast to short.
		/// </summary>
		public static void GetPointAnalysisParaTest(MileRex.Data.ChartInfo chartInfo, int pointNum, ref AnalysisChartPara.AnalysisPara para, byte[] region)
		{
			if (chartInfo != null && pointNum > 0)
			{
				int[] bounds = new int[4];
				int chart_id = (int)chartInfo.chart_id;
				System.Drawing.Point[] point = chartInfo.point;
				if (point != null && bounds != null)
				{
					if (pointNum > 0)
					{
						switch (chart_id)
						{
						case 1:
							if (pointNum > 0)
							{
								para.chart_id = 1;
								para.areaRatio = 1;
								para.x1 = (short)point[0].X;
								para.y1 = (short)point[0].Y;
								para.x2 = para.x1;
								para.y2 = para.y1;
							}
							break;
						case 2:
							if (pointNum >= 2)
							{
								para.chart_id = 2;
								para.x1 = (short)point[0].X;
								para.y1 = (short)point[0].Y;
								para.x2 = (short)point[1].X;
								para.y2 = (short)point[1].Y;
								// The longer axis span, counting both end pixels: (10,5) to
								// (14,20) gives max(5, 16) = 16.
								para.areaRatio = (int)(float)Math.Max(Math.Abs(para.x1 - para.x2) + 1, Math.Abs(para.y1 - para.y2) + 1);
							}
							break;
						case 3:
							if (pointNum >= 2)
							{
								para.chart_id = 3;
								para.areaRatio = 1;
								para.x1 = (short)point[0].X;
								para.y1 = (short)point[0].Y;
								para.x2 = (short)point[1].X;
								para.y2 = (short)point[1].Y;
							}
							break;
						case 4:
						{
							if (pointNum >= 4)
							{
								Rectangle rectangle = new Rectangle();
								if (rectangle == null)
								{
									return;
								}
								// The box corners are read from the rectangle only after
								// GetAreaRate has been given the four points.
								para.areaRatio = rectangle.GetAreaRate(point, 4);
								para.chart_id = 4;
								para.x1 = (short)rectangle.minX;
								para.y1 = (short)rectangle.minY;
								para.x2 = (short)rectangle.maxX;
								para.y2 = (short)rectangle.maxY;
							}
							break;
						}
						case 5:
						{
							if (pointNum >= 3)
							{
								Polygon polygon = new Polygon(chartInfo.imageWidth, chartInfo.imageHeight);
								if (polygon == null)
								{
									return;
								}
								// Init must run before GetAreaRate, which writes the ratio through
								// ref and the box into bounds.
								polygon.Init();
								// bounds receives the box in the order x1, y1, x2, y2.
								polygon.GetAreaRate(5, point, pointNum, region, bounds, ref para.areaRatio);
								para.chart_id = 5;
								para.x1 = (short)bounds[0];
								para.y1 = (short)bounds[1];
								para.x2 = (short)bounds[2];
								para.y2 = (short)bounds[3];
							}
							break;
						}
						case 6:
							// Only the id is set here; coordinates come per segment from
							// GetAnalysisCurParaTest.
							para.chart_id = 6;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// sourceData must be non-null: the point step tolerates null, but the copies after it do
		/// not.
		/// </summary>
		public static void GetAnalysisParaTest(ref MileRex.Data.ChartInfo sourceData, ref AnalysisChartPara.AnalysisPara para, byte[] region)
		{
			ChartAnalysis.GetPointAnalysisParaTest(sourceData, sourceData.point_no, ref para, region);
			para.distance = sourceData.distance;
			para.entirTemp = sourceData.evn_temp;
			para.radiance = sourceData.emissivity;
			para.humidity = sourceData.humidity;
		}

		/// <summary>
		/// Builds the segment from point[lineIndex] to point[lineIndex + 1], so lineIndex can be at
		/// most point count minus 2. For example, lineIndex 2 with five points uses point[2] and
		/// point[3].
		/// </summary>
		public static void GetAnalysisCurParaTest(ref MileRex.Data.ChartInfo sourceData, ref AnalysisChartPara.AnalysisPara para, byte[] region, int lineIndex)
		{
			para.chart_id = 6;
			para.areaRatio = 0;
			para.x1 = (short)sourceData.point[lineIndex].X;
			para.y1 = (short)sourceData.point[lineIndex].Y;
			para.x2 = (short)sourceData.point[lineIndex + 1].X;
			para.y2 = (short)sourceData.point[lineIndex + 1].Y;
			para.distance = sourceData.distance;
			para.entirTemp = sourceData.evn_temp;
			para.radiance = sourceData.emissivity;
			para.humidity = sourceData.humidity;
		}

		public void calculateAverage(ref AnalysisChartPara.AnalysisPara para)
		{
		}
	}
}
