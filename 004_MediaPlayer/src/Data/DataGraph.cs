/*
 * Holds the drawing and editing state for shapes placed on the image. This covers shape-kind,
 * operation and cursor codes, up to CHART_LEN shape records with their point lists and their
 * measuring and alarm settings, and scratch buffers of short coordinates. The only method is the
 * constructor. It fills chartName with short prefixes for kinds 1 to 6, sets the start state
 * (chartID to CHART_ARROW, lastMouseEnvent to "NA") and allocates four DLLCHARTMAX-length
 * coordinate arrays. Other code reads and changes the public fields directly.
 */
using System.IO;
using MediaPlayer.Data;
using System.Drawing;
using System.Windows.Forms;
namespace MediaPlayer.Data
{
    public class DataGraph
    {
        /// <summary>
        /// Shape kinds 0 to 6 serve as indexes into chartName and countChart, and CHART_MAX (7)
        /// sizes both arrays.
        /// </summary>
        public const short CHART_NULL = 0;
        public const short CHART_POINT = 1;
        public const short CHART_LINE = 2;
        public const short CHART_CIRCLE = 3;
        public const short CHART_RECTANGLE = 4;
        public const short CHART_POLYGON = 5;
        public const short CHART_CURVE = 6;
        public const short CHART_MAX = 7;

        /// <summary>
        /// The tool codes 240 to 255 lie outside 0 to CHART_MAX - 1, so they must never be used to
        /// index countChart or chartName.
        /// </summary>
        public const short CHART_ARROW = 240;
        public const short CHART_VERNIER = 241;
        public const short CHART_CLOSS = 254;
        public const short CHART_ISOTHERM = 255;

        /// <summary>
        /// Operation codes use their own range, 128 to 133, which does not overlap the shape kinds
        /// or the tool codes.
        /// </summary>
        public const short CHART_DELETE = 128;
        public const short CHART_SELECT = 129;
        public const short CHART_MODIFY = 130;
        public const short CHART_MOVE = 131;
        public const short CHART_DRAW_MODIFY = 132;
        public const short CHART_COMEBACK = 133;

        public const byte CURSOR_DEFAULT = 0;
        public const byte CURSOR_POINT_DEL = 1;
        public const byte CURSOR_POINT_MOV = 2;
        public const byte CURSOR_LINE_DEL = 3;
        public const byte CURSOR_LINE_MOV = 4;
        public const byte CURSOR_LINE_MOD = 5;
        public const byte CURSOR_CIRCLE_DEL = 6;
        public const byte CURSOR_CIRCLE_MOV = 7;
        public const byte CURSOR_RECTANGLE_DEL = 8;
        public const byte CURSOR_RECTANGLE_MOV = 9;
        public const byte CURSOR_POLYGON_DEL = 10;
        public const byte CURSOR_POLYGON_MOV = 11;
        public const byte CURSOR_POLYGON_L_MOD = 12;
        public const byte CURSOR_POLYGON_P_MOD = 13;
        public const byte CURSOR_RECTANGLE_0_MOD = 14;
        public const byte CURSOR_RECTANGLE_45_MOD = 15;
        public const byte CURSOR_RECTANGLE_90_MOD = 16;
        public const byte CURSOR_RECTANGLE_135_MOD = 17;
        public const byte CURSOR_CIRCLE_0_MOD = 18;
        public const byte CURSOR_CIRCLE_90_MOD = 19;
        public const byte CURSOR_CURVE_DEL = 20;
        public const byte CURSOR_CURVE_MOV = 21;
        public const byte CURSOR_CURVE_L_MOD = 22;
        public const byte CURSOR_CURVE_P_MOD = 23;

        public const int VERNIER_P0 = 65535;
        public const int VERNIER_P1 = -65535;

        public const short MIN_DISTANCE = 2;

        public short chartOperation;
        public byte currentCursorType;

        /// <summary>
        /// Slot 0 (CHART_NULL) is never filled by the constructor and stays null.
        /// </summary>
        public string[] chartName = new string[7];

        public short pointIndex;
        public short chartID;
        public short lastChartID;
        public short currentChartID;

        /// <summary>
        /// mouseX and mouseY start at 65535, the same value as VERNIER_P0.
        /// </summary>
        public int mouseX = 65535;
        public int mouseY = 65535;

        /// <summary>
        /// -1 lies outside every array index, so a selection must be checked before selectedIndex
        /// is used as an index.
        /// </summary>
        public short selectedIndex = -1;

        public string xmlFilePath = string.Empty;

        public struct CHARTARRAY
        {
            public short chart_id;
            public string chart_name;
            public string chart_no;
            public short point_no;
            public short X;
            public short Y;
        }

        public const short CHART_DEL_CIRCLE = 9;
        public const int CHART_POINT_LEN = 100;

        public const int CHART_LEN = 51;
        /// <summary>
        /// chartPoint holds 100 entries (CHART_POINT_LEN), separate from the 51 shape records in
        /// chartInfo.
        /// </summary>
        public CHARTARRAY[] chartPoint = new CHARTARRAY[CHART_POINT_LEN];

        public int[] modifyIndex = new int[2];
        public short[] modifyAction = new short[2];

        public Point lastPoint1;
        public Point lastPoint2;
        public Point lastPoint3;
        public Point lastPoint4;
        public bool chartFinish;

        public string lastMouseEnvent;

        public short chartCount;
        /// <summary>
        /// countChart has one counter per shape kind, CHART_MAX (7) slots in all.
        /// </summary>
        public short[] countChart = new short[CHART_MAX];
        public short moveIndex;
        public short addIndex;
        public short chartIndex;
        public short graphIndex;

        public string reportName = "";

        public struct ANALYSIS_CHART
        {
            public int sn;
            public string id;
            public short channel_id;
            public short monitor_point_id;
            public string area_name;
            public short chart_id;
            public string chart_name;
            public short chart_no;
            public short point_no;
            public string point_DB;
            public Point[] point;
            public bool selected_flag;
            public bool deleted_flag;
            public bool areaSetPallete;
            public string PalleteID;
            public bool initAreaRevs;
            public bool temp_flag;
            public float distance;
            public float evn_temp;
            public float humidity;
            public float emissivity;


            public bool alarm_flag;
            public float alarm_max_temp;
            public float alarm_min_temp;
            public float alarm_change;
            public short red;
            public short green;
            public short blue;

            public bool showMaxTempMark;
            public bool showMinTempmark;
            public bool showMaxTempPos;
            public bool showMinTempPos;
            public bool showMaxTempData;
            public bool showMinTempData;

            public Color showMaxTempMarkColor;
            public Color showMinTempMarkColor;
        }

        /// <summary>
        /// Each ANALYSIS_CHART slot starts with point null and every flag false, so code must
        /// allocate point before storing coordinates.
        /// </summary>
        public ANALYSIS_CHART[] chartInfo = new ANALYSIS_CHART[DataGraph.CHART_LEN];

        public bool drawingFlag;
        public bool modifyingFlag;
        public bool deletingFlag;

        public Bitmap ir_img;
        public bool ir_img_show;

        public Stream streamCursor;

        public bool dllMovefilled;
        /// <summary>
        /// Only these four instance arrays are allocated, in the constructor. The x1, y1, x2 and y2
        /// inside each DLL_CHART entry stay null until other code assigns them.
        /// </summary>
        public short[] x1;
        public short[] y1;
        public short[] x2;
        public short[] y2;

        public struct DLL_CHART
        {
            public short sn;
            public short[] x1;
            public short[] y1;
            public short[] x2;
            public short[] y2;
            public short item_no;
            public short chart_id;
        }
        public DLL_CHART[] dllChart = new DLL_CHART[DataGraph.CHART_LEN];

        /// <summary>
        /// dllMoveChart and dllDrawChart each have a single slot, so only index 0 is valid.
        /// </summary>
        public DLL_CHART[] dllMoveChart = new DLL_CHART[1];
        public DLL_CHART[] dllDrawChart = new DLL_CHART[1];
        public int sumPoints;
        public const int DLLCHARTMAX = 5202;
        public DataGraph()
        {

            chartName[1] = "P";
            chartName[2] = "L";
            chartName[3] = "C";
            chartName[4] = "R";
            chartName[5] = "Pol";
            chartName[6] = "Cur";
            lastMouseEnvent = "NA";
            graphIndex = 0;
            reportName = "";

            // Drawing starts with CHART_ARROW (240) selected, not one of the shape kinds.
            chartID = CHART_ARROW;

            x1 = new short[DLLCHARTMAX];
            y1 = new short[DLLCHARTMAX];
            x2 = new short[DLLCHARTMAX];
            y2 = new short[DLLCHARTMAX];
        }

    }
}
