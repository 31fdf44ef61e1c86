// Stands in for the .NET Framework chart control (System.Windows.Forms.DataVisualization) under Mono:
// the chart's elements (series and their points, chart areas with axes and cursors, legends, titles,
// annotations), their collections and the enums the program uses. The Chart control draws them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column,
        StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock,
        Candlestick, Range, SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar, BoxPlot, Renko,
        ThreeLineBreak, Kagi, PointAndFigure, Funnel, Pyramid
    }

    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }

    public enum LegendStyle { Column, Row, Table }

    public enum Docking { Top, Right, Bottom, Left }

    public enum LightStyle { None, Simplistic, Realistic }

    [Flags]
    public enum SerializationContents { Default = 1, Data = 2, Appearance = 4, All = 7 }

    /// <summary>
    /// Only Forecasting is defined in this stub; the library's FinancialFormula enum has many more
    /// formulas.
    /// </summary>
    public enum FinancialFormula { Forecasting = 9 }

    public enum ChartValueType { Auto, Double, Single, Int32, Int64, UInt32, UInt64, String, DateTime, Date, Time, DateTimeOffset }

    /// <summary>
    /// Only None and DiagonalRight are defined in this stub; the library's GradientStyle enum has
    /// further gradient directions.
    /// </summary>
    public enum GradientStyle { None = 0, DiagonalRight = 5 }

    /// <summary>Base of every chart element: the properties set on it, kept by name so that a data
    /// point can fall back to its series' value and the serializer can write them.</summary>
    public abstract class ChartElement
    {
        internal readonly Dictionary<string, object> props = new Dictionary<string, object>();
        internal Chart chart;
        internal ChartElement parent;

        public object Tag { get; set; }

        internal Chart Owner { get { return chart ?? (parent != null ? parent.Owner : null); } }

        internal T Get<T>(string name, T def)
        {
            object v;
            if (props.TryGetValue(name, out v))
                return (T)v;
            return Inherited(name, def);
        }

        internal virtual T Inherited<T>(string name, T def)
        {
            return def;
        }

        internal void Set(string name, object value)
        {
            props[name] = value;
            Chart c = Owner;
            if (c != null)
                c.Invalidate();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public string Name
        {
            get { return Get("Name", ""); }
            set { Set("Name", value); }
        }
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        internal Chart chart;
        internal ChartElement parent;

        internal ChartElementCollection(Chart chart, ChartElement parent)
        {
            this.chart = chart;
            this.parent = parent;
        }

        protected override void InsertItem(int index, T item)
        {
            Attach(item);
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, T item)
        {
            Attach(item);
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        internal virtual void Attach(T item)
        {
            item.chart = chart;
            item.parent = parent;
        }

        void Changed()
        {
            Chart c = chart ?? (parent != null ? parent.Owner : null);
            if (c != null)
                c.Invalidate();
        }
    }

    public class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        readonly string prefix;

        internal ChartNamedElementCollection(Chart chart, string prefix) : base(chart, null)
        {
            this.prefix = prefix;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name)
                        return item;
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "A chart element with the name '{0}' could not be found in the '{1}'.", name, GetType().Name));
            }
        }

        internal T Find(string name)
        {
            foreach (T item in this)
                if (item.Name == name)
                    return item;
            return null;
        }

        /// <summary>
        /// An item whose name is already in the collection is accepted here. The library's named
        /// collections throw an ArgumentException on a duplicate name.
        /// </summary>
        internal override void Attach(T item)
        {
            base.Attach(item);
            if (string.IsNullOrEmpty(item.Name))
            {
                int n = 1;
                while (Find(prefix + n) != null)
                    n++;
                item.props["Name"] = prefix + n;
            }
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart, "Series") { }

        internal override void Attach(Series item)
        {
            base.Attach(item);
            if (string.IsNullOrEmpty(item.ChartArea) && chart.ChartAreas.Count > 0)
                item.props["ChartArea"] = chart.ChartAreas[0].Name;
            if (string.IsNullOrEmpty(item.Legend) && chart.Legends.Count > 0)
                item.props["Legend"] = chart.Legends[0].Name;
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart) : base(chart, "ChartArea") { }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart) : base(chart, "Legend") { }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart, "Title") { }
    }

    public class AnnotationCollection : ChartNamedElementCollection<Annotation>
    {
        internal AnnotationCollection(Chart chart) : base(chart, "Annotation") { }
    }

    public class LegendItemsCollection : ChartElementCollection<LegendItem>
    {
        internal LegendItemsCollection(Legend legend) : base(null, legend) { }
    }

    /// <summary>The look of a series or of one point; a point without its own value takes its series'.</summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        internal static readonly Font DefaultFont = new Font(FontFamily.GenericSansSerif, 8f);

        public Color Color { get { return Get("Color", Color.Empty); } set { Set("Color", value); } }
        public Font Font { get { return Get("Font", DefaultFont); } set { Set("Font", value); } }
        public bool IsValueShownAsLabel { get { return Get("IsValueShownAsLabel", false); } set { Set("IsValueShownAsLabel", value); } }
        public int LabelAngle { get { return Get("LabelAngle", 0); } set { Set("LabelAngle", value); } }
        public Color LabelForeColor { get { return Get("LabelForeColor", Color.Black); } set { Set("LabelForeColor", value); } }
        public string LegendText { get { return Get("LegendText", ""); } set { Set("LegendText", value); } }
        public Color BorderColor { get { return Get("BorderColor", Color.Empty); } set { Set("BorderColor", value); } }
        public int BorderWidth { get { return Get("BorderWidth", 1); } set { Set("BorderWidth", value); } }
        public string Label { get { return Get("Label", ""); } set { Set("Label", value); } }
        public int LabelBorderWidth { get { return Get("LabelBorderWidth", 1); } set { Set("LabelBorderWidth", value); } }
        public string LabelToolTip { get { return Get("LabelToolTip", ""); } set { Set("LabelToolTip", value); } }
        public Color MarkerColor { get { return Get("MarkerColor", Color.Empty); } set { Set("MarkerColor", value); } }
        public int MarkerSize { get { return Get("MarkerSize", 5); } set { Set("MarkerSize", value); } }
        public MarkerStyle MarkerStyle { get { return Get("MarkerStyle", MarkerStyle.None); } set { Set("MarkerStyle", value); } }
        public string ToolTip { get { return Get("ToolTip", ""); } set { Set("ToolTip", value); } }

        /// <summary>Custom properties such as "LineTension", kept as text.</summary>
        public string this[string name]
        {
            get { return Get("@" + name, (string)null); }
            set { Set("@" + name, value); }
        }
    }

    public class DataPoint : DataPointCustomProperties
    {
        internal Series series;
        internal string axisLabel = "";
        internal double xValue;
        internal double[] yValues;

        /// <summary>
        /// This constructor is internal, so points can be made only through AddXY. The library's
        /// DataPoint has public constructors.
        /// </summary>
        internal DataPoint(int yCount)
        {
            yValues = new double[Math.Max(1, yCount)];
        }

        /// <summary>
        /// Read-only in this stub. In the library, XValue and YValues can also be set.
        /// </summary>
        public double XValue { get { return xValue; } }
        public double[] YValues { get { return yValues; } }

        internal override T Inherited<T>(string name, T def)
        {
            return series != null ? series.Get(name, def) : def;
        }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        readonly Series series;

        internal DataPointCollection(Series series) : base(null, series)
        {
            this.series = series;
        }

        internal override void Attach(DataPoint item)
        {
            base.Attach(item);
            item.series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            DataPoint p = new DataPoint(series.YValuesPerPoint);
            p.xValue = xValue;
            p.yValues[0] = yValue;
            Add(p);
            return Count - 1;
        }

        /// <summary>A text X value makes the point an indexed one, shown with that text on the axis.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint(Math.Max(series.YValuesPerPoint, yValue == null ? 1 : yValue.Length));
            // A DateTime X value becomes a current-culture text label here, which makes the point
            // indexed. The library instead converts a DateTime X value to its OLE Automation date
            // number.
            if (xValue is string || xValue is DateTime)
                p.axisLabel = xValue is DateTime ? ((DateTime)xValue).ToString(CultureInfo.CurrentCulture) : (string)xValue;
            else if (xValue != null)
                p.xValue = Convert.ToDouble(xValue, CultureInfo.CurrentCulture);
            for (int i = 0; yValue != null && i < yValue.Length; i++)
                p.yValues[i] = yValue[i] == null ? double.NaN : Convert.ToDouble(yValue[i], CultureInfo.CurrentCulture);
            Add(p);
            return Count - 1;
        }

        public DataPoint FindMaxByValue()
        {
            DataPoint best = null;
            foreach (DataPoint p in this)
                if (best == null || p.yValues[0] > best.yValues[0])
                    best = p;
            return best;
        }

        public DataPoint FindMinByValue()
        {
            DataPoint best = null;
            foreach (DataPoint p in this)
                if (best == null || p.yValues[0] < best.yValues[0])
                    best = p;
            return best;
        }
    }

    public class SmartLabelStyle : ChartElement
    {
        public bool Enabled { get { return Get("Enabled", true); } set { Set("Enabled", value); } }
        public Color CalloutLineColor { get { return Get("CalloutLineColor", Color.Black); } set { Set("CalloutLineColor", value); } }
    }

    public class Series : DataPointCustomProperties
    {
        readonly DataPointCollection points;
        readonly SmartLabelStyle smartLabelStyle = new SmartLabelStyle();

        public Series()
        {
            points = new DataPointCollection(this);
            smartLabelStyle.parent = this;
        }

        public Series(string name) : this()
        {
            props["Name"] = name;
        }

        public DataPointCollection Points { get { return points; } }
        public SmartLabelStyle SmartLabelStyle { get { return smartLabelStyle; } }
        public SeriesChartType ChartType { get { return Get("ChartType", SeriesChartType.Column); } set { Set("ChartType", value); } }
        public string Legend { get { return Get("Legend", ""); } set { Set("Legend", value); } }
        public string ChartArea { get { return Get("ChartArea", ""); } set { Set("ChartArea", value); } }
        public ChartValueType XValueType { get { return Get("XValueType", ChartValueType.Auto); } set { Set("XValueType", value); } }
        public bool Enabled { get { return Get("Enabled", true); } set { Set("Enabled", value); } }
        public Color ShadowColor { get { return Get("ShadowColor", Color.FromArgb(128, 0, 0, 0)); } set { Set("ShadowColor", value); } }
        public int ShadowOffset { get { return Get("ShadowOffset", 0); } set { Set("ShadowOffset", value); } }
        public int YValuesPerPoint { get { return Get("YValuesPerPoint", 1); } set { Set("YValuesPerPoint", value); } }
    }

    /// <summary>A position in percent of the chart (or, for an inner plot position, of its area).
    /// While Auto, the chart writes the position it laid the element out at.</summary>
    public class ElementPosition : ChartElement
    {
        public bool Auto { get { return Get("Auto", true); } set { Set("Auto", value); } }
        public float X { get { return Get("X", 0f); } set { props["Auto"] = false; Set("X", value); } }
        public float Y { get { return Get("Y", 0f); } set { props["Auto"] = false; Set("Y", value); } }
        public float Width { get { return Get("Width", 0f); } set { props["Auto"] = false; Set("Width", value); } }
        public float Height { get { return Get("Height", 0f); } set { props["Auto"] = false; Set("Height", value); } }

        internal RectangleF ToRect(RectangleF whole)
        {
            return new RectangleF(whole.X + whole.Width * X / 100f, whole.Y + whole.Height * Y / 100f,
                whole.Width * Width / 100f, whole.Height * Height / 100f);
        }

        internal void SetAuto(RectangleF r, RectangleF whole)
        {
            if (whole.Width <= 0 || whole.Height <= 0)
                return;
            props["X"] = (r.X - whole.X) * 100f / whole.Width;
            props["Y"] = (r.Y - whole.Y) * 100f / whole.Height;
            props["Width"] = r.Width * 100f / whole.Width;
            props["Height"] = r.Height * 100f / whole.Height;
        }
    }

    public class Axis : ChartNamedElement
    {
        internal double min = double.NaN, max = double.NaN, interval = 1;

        public double Minimum
        {
            get { return Get("Minimum", double.NaN) is double d && !double.IsNaN(d) ? d : min; }
            set { Set("Minimum", value); }
        }

        public double Maximum
        {
            get { return Get("Maximum", double.NaN) is double d && !double.IsNaN(d) ? d : max; }
            set { Set("Maximum", value); }
        }

        public string Title { get { return Get("Title", ""); } set { Set("Title", value); } }
        public bool IsMarginVisible { get { return Get("IsMarginVisible", true); } set { Set("IsMarginVisible", value); } }

        internal double SetMinimum { get { return Get("Minimum", double.NaN); } }
        internal double SetMaximum { get { return Get("Maximum", double.NaN); } }
    }

    /// <summary>A cursor line across a chart area; NaN means none. A user-enabled cursor follows the mouse
    /// button in the plot, in steps of 1.</summary>
    public class Cursor : ChartElement
    {
        public double Position { get { return Get("Position", double.NaN); } set { Set("Position", value); } }
        public bool IsUserEnabled { get { return Get("IsUserEnabled", false); } set { Set("IsUserEnabled", value); } }
    }

    /// <summary>Kept as set; the chart draws its areas flat.</summary>
    public class ChartArea3DStyle : ChartElement
    {
        public bool Enable3D { get { return Get("Enable3D", false); } set { Set("Enable3D", value); } }
        public bool IsRightAngleAxes { get { return Get("IsRightAngleAxes", true); } set { Set("IsRightAngleAxes", value); } }
        public LightStyle LightStyle { get { return Get("LightStyle", LightStyle.Simplistic); } set { Set("LightStyle", value); } }
        public int PointDepth { get { return Get("PointDepth", 100); } set { Set("PointDepth", value); } }
    }

    public class ChartArea : ChartNamedElement
    {
        readonly Axis axisX = new Axis(), axisY = new Axis(), axisX2 = new Axis(), axisY2 = new Axis();
        readonly Cursor cursorX = new Cursor(), cursorY = new Cursor();
        readonly ChartArea3DStyle area3DStyle = new ChartArea3DStyle();
        readonly ElementPosition position = new ElementPosition(), innerPlotPosition = new ElementPosition();
        internal RectangleF plot;
        internal bool swapped;

        public ChartArea()
        {
            foreach (ChartElement e in Parts)
                e.parent = this;
            axisX.props["Name"] = "X axis";
            axisY.props["Name"] = "Y (Value) axis";
            axisX2.props["Name"] = "Secondary X axis";
            axisY2.props["Name"] = "Secondary Y (Value) axis";
        }

        internal ChartElement[] Parts
        {
            get { return new ChartElement[] { axisX, axisY, cursorX, cursorY, area3DStyle, position, innerPlotPosition }; }
        }

        public ChartArea3DStyle Area3DStyle { get { return area3DStyle; } }
        public Axis[] Axes { get { return new[] { axisX, axisY, axisX2, axisY2 }; } }
        public Axis AxisX { get { return axisX; } }
        public Axis AxisY { get { return axisY; } }
        public Cursor CursorX { get { return cursorX; } }
        public Cursor CursorY { get { return cursorY; } }
        public ElementPosition InnerPlotPosition { get { return innerPlotPosition; } }
        public ElementPosition Position { get { return position; } }
    }

    public class LegendItem : ChartNamedElement
    {
    }

    public class Legend : ChartNamedElement
    {
        readonly LegendItemsCollection customItems;
        readonly ElementPosition position = new ElementPosition();

        public Legend()
        {
            customItems = new LegendItemsCollection(this);
            position.parent = this;
        }

        public Legend(string name) : this()
        {
            props["Name"] = name;
        }

        public LegendItemsCollection CustomItems { get { return customItems; } }
        public ElementPosition Position { get { return position; } }
        public string Title { get { return Get("Title", ""); } set { Set("Title", value); } }
        public Font TitleFont { get { return Get("TitleFont", DataPointCustomProperties.DefaultFont); } set { Set("TitleFont", value); } }
        public Color TitleForeColor { get { return Get("TitleForeColor", Color.Black); } set { Set("TitleForeColor", value); } }
        public StringAlignment Alignment { get { return Get("Alignment", StringAlignment.Near); } set { Set("Alignment", value); } }
        public Color BackColor { get { return Get("BackColor", Color.Empty); } set { Set("BackColor", value); } }
        public string DockedToChartArea { get { return Get("DockedToChartArea", "NotSet"); } set { Set("DockedToChartArea", value); } }
        public Docking Docking { get { return Get("Docking", Docking.Right); } set { Set("Docking", value); } }
        public bool Enabled { get { return Get("Enabled", true); } set { Set("Enabled", value); } }
        public LegendStyle LegendStyle { get { return Get("LegendStyle", LegendStyle.Table); } set { Set("LegendStyle", value); } }
    }

    public class Title : ChartNamedElement
    {
        public Title() { }

        public Title(string text)
        {
            props["Text"] = text;
        }

        public string Text { get { return Get("Text", ""); } set { Set("Text", value); } }
    }

    public abstract class Annotation : ChartNamedElement
    {
        internal bool placing;

        public Color LineColor { get { return Get("LineColor", Color.Black); } set { Set("LineColor", value); } }
        public int LineWidth { get { return Get("LineWidth", 1); } set { Set("LineWidth", value); } }
        public int ShadowOffset { get { return Get("ShadowOffset", 0); } set { Set("ShadowOffset", value); } }

        /// <summary>Lets the user place the annotation with the mouse on its chart.</summary>
        public virtual void BeginPlacement()
        {
            placing = true;
        }

        /// <summary>Ends a placement in progress; the chart reports it placed.</summary>
        public virtual void EndPlacement()
        {
            if (!placing)
                return;
            placing = false;
            Chart c = Owner;
            if (c != null)
                c.OnAnnotationPlaced(this);
        }

        internal abstract void Draw(Graphics g, SizeF size);
    }

    /// <summary>A line through points kept in percent of the chart; free-draw placement follows one drag.</summary>
    public class PolylineAnnotation : Annotation
    {
        internal readonly List<PointF> points = new List<PointF>();

        public bool IsFreeDrawPlacement { get { return Get("IsFreeDrawPlacement", false); } set { Set("IsFreeDrawPlacement", value); } }

        internal override void Draw(Graphics g, SizeF size)
        {
            if (points.Count < 2)
                return;
            PointF[] pts = points.ConvertAll(p => new PointF(p.X * size.Width / 100f, p.Y * size.Height / 100f)).ToArray();
            if (ShadowOffset > 0)
            {
                PointF[] sh = Array.ConvertAll(pts, p => new PointF(p.X + ShadowOffset, p.Y + ShadowOffset));
                using (Pen pen = new Pen(Color.FromArgb(128, 0, 0, 0), LineWidth))
                    g.DrawLines(pen, sh);
            }
            using (Pen pen = new Pen(LineColor, LineWidth))
                g.DrawLines(pen, pts);
        }
    }
}
