using System;
using System.Drawing;
namespace MileRex.Business
{
    /// <summary>
    /// Landscape is 0, so a default-initialized Orientation field reads as Landscape. The structs
    /// below are value types: assigning one copies its fields. The Font fields in functionInfo and
    /// argumentInfo are references, though, so copies share the same Font object. PositionAndSize
    /// pairs begin and end points with a size, and elementInfo holds one of these for each margin,
    /// scale, axis and caption area of a chart.
    /// </summary>
    /// <summary>
    /// Point info
    /// </summary>
    public struct PointInfo
    {
        /// <summary>
        /// point
        /// </summary>
        public Point p;
        /// <summary>
        /// point color
        /// </summary>
        public Color color;
        /// <summary>
        /// pennant
        /// </summary>
        public int flag;
    }
    /// <summary>
    /// Segment info
    /// </summary>
    public struct SegmentInfo
    {
        /// <summary>
        /// start point of segment
        /// </summary>
        public Point p1;
        /// <summary>
        /// end point of segment
        /// </summary>
        public Point p2;
        /// <summary>
        /// color of line
        /// </summary>
        public Color color;
        /// <summary>
        /// pennant
        /// </summary>
        public int flag;
        
    }
    /// <summary>
    /// Dimension info
    /// </summary>
    public struct PositionAndSize
    {
        /// <summary>
        /// begin point
        /// </summary>
        public Point begin;
        /// <summary>
        /// end point
        /// </summary>
        public Point end;
        /// <summary>
        /// size
        /// </summary>
        public int size;
    }

    /// <summary>
    /// Element information
    /// </summary>
    public struct elementInfo
    {
        /// <summary>
        /// origin of coordinate system
        /// </summary>
        public Point originPoint;
        /// <summary>
        /// left blank
        /// </summary>
        public PositionAndSize leftBlank;
        /// <summary>
        /// scale info.
        /// </summary>
        public PositionAndSize scaleInfo;
        /// <summary>
        /// middle blank
        /// </summary>
        public PositionAndSize xMiddleBlank;
        /// <summary>
        /// long scale
        /// </summary>
        public PositionAndSize longScale;
        /// <summary>
        /// short scale
        /// </summary>
        public PositionAndSize shortScale;
        /// <summary>
        /// X axis
        /// </summary>
        public PositionAndSize xAxis;
        /// <summary>
        /// X axis label
        /// </summary>
        public PositionAndSize xAxisCap;
        /// <summary>
        /// X axis Domain
        /// </summary>
        public PositionAndSize xAxisDomain;
        /// <summary>
        /// right blank
        /// </summary>
        public PositionAndSize rightBlank;
        /// <summary>
        /// other none-system line
        /// </summary>
        public PositionAndSize other;
        /// <summary>
        /// upper blank
        /// </summary>
        public PositionAndSize upBlank;
        /// <summary>
        /// caption
        /// </summary>
        public PositionAndSize caption;
        /// <summary>
        /// middle blank
        /// </summary>
        public PositionAndSize yMiddleBlank;
        /// <summary>
        /// Y axis
        /// </summary>
        public PositionAndSize yAxis;
        /// <summary>
        /// Y axis label
        /// </summary>
        public PositionAndSize yAxisCap;
        /// <summary>
        /// Y axis range
        /// </summary>
        public PositionAndSize yAxisRange;
        /// <summary>
        /// down blank
        /// </summary>
        public PositionAndSize downBlank;
    }
    /// <summary>
    /// Function information
    /// </summary>
    public struct functionInfo
    {
        /// <summary>
        /// Value
        /// </summary>
        public String value;
        /// <summary>
        /// Font
        /// </summary>
        public Font font;
        /// <summary>
        /// Color
        /// </summary>
        public Color color;
    }
    /// <summary>
    /// argument info
    /// </summary>
    public struct argumentInfo
    {
        /// <summary>
        /// utilities value
        /// </summary>
        public String value;
        /// <summary>
        /// utilities font
        /// </summary>
        public Font font;
        /// <summary>
        /// utilities color
        /// </summary>
        public Color color;
    }
    /// <summary>
    /// vertical line info
    /// </summary>
    public struct VerticalLineInfo
    {
        /// <summary>
        /// x position
        /// </summary>
        public int X;
        /// <summary>
        /// line color
        /// </summary>
        public Color color;
        /// <summary>
        /// line width
        /// </summary>
        public int width;
    }
}
