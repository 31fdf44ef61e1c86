// Stands in for the .NET Framework chart control (System.Windows.Forms.DataVisualization) under Mono:
// the chart's serializer (its areas, legends, titles and series with their points and set properties,
// written to and read back from XML) and the forecasting formula of its data manipulator.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartSerializer
    {
        readonly Chart chart;

        internal ChartSerializer(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// Content is only stored here: Save and Load ignore it and write and read every area,
        /// legend, title and series. The chart control's serializer, by contrast, limits itself to
        /// the property groups that Content selects.
        /// </summary>
        public SerializationContents Content { get; set; }

        /// <summary>
        /// The XML written here is a layout of its own, with each set property as a Property child
        /// element and each point as a DataPoint child of its series. It is not the chart control's
        /// attribute-based format, so saved files are not interchangeable with those of the real
        /// control.
        /// </summary>
        public void Save(Stream stream)
        {
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { CloseOutput = false, Indent = true }))
            {
                w.WriteStartElement("Chart");
                foreach (ChartArea a in chart.ChartAreas)
                {
                    w.WriteStartElement("ChartArea");
                    WriteProps(w, a);
                    string[] parts = { "AxisX", "AxisY", "CursorX", "CursorY", "Area3DStyle", "Position", "InnerPlotPosition" };
                    ChartElement[] elements = a.Parts;
                    for (int i = 0; i < parts.Length; i++)
                    {
                        w.WriteStartElement(parts[i]);
                        WriteProps(w, elements[i]);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                foreach (Legend l in chart.Legends)
                {
                    w.WriteStartElement("Legend");
                    WriteProps(w, l);
                    w.WriteStartElement("Position");
                    WriteProps(w, l.Position);
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                foreach (Title t in chart.Titles)
                {
                    w.WriteStartElement("Title");
                    WriteProps(w, t);
                    w.WriteEndElement();
                }
                foreach (Series s in chart.Series)
                {
                    w.WriteStartElement("Series");
                    WriteProps(w, s);
                    foreach (DataPoint p in s.Points)
                    {
                        w.WriteStartElement("DataPoint");
                        w.WriteAttributeString("XValue", p.xValue.ToString("R", CultureInfo.InvariantCulture));
                        w.WriteAttributeString("YValues", string.Join(",", Array.ConvertAll(p.yValues, y => y.ToString("R", CultureInfo.InvariantCulture))));
                        if (!string.IsNullOrEmpty(p.axisLabel))
                            w.WriteAttributeString("AxisLabel", p.axisLabel);
                        WriteProps(w, p);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Replaces the chart's areas, legends, titles and series with those saved in the stream.</summary>
        public void Load(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            chart.BeginInit();
            chart.Series.Clear();
            chart.ChartAreas.Clear();
            chart.Legends.Clear();
            chart.Titles.Clear();
            foreach (XmlElement e in doc.DocumentElement.ChildNodes)
            {
                switch (e.Name)
                {
                    case "ChartArea":
                        {
                            ChartArea a = new ChartArea();
                            ReadProps(e, a);
                            string[] parts = { "AxisX", "AxisY", "CursorX", "CursorY", "Area3DStyle", "Position", "InnerPlotPosition" };
                            ChartElement[] elements = a.Parts;
                            for (int i = 0; i < parts.Length; i++)
                                if (e[parts[i]] != null)
                                    ReadProps(e[parts[i]], elements[i]);
                            chart.ChartAreas.Add(a);
                            break;
                        }
                    case "Legend":
                        {
                            Legend l = new Legend();
                            ReadProps(e, l);
                            if (e["Position"] != null)
                                ReadProps(e["Position"], l.Position);
                            chart.Legends.Add(l);
                            break;
                        }
                    case "Title":
                        {
                            Title t = new Title();
                            ReadProps(e, t);
                            chart.Titles.Add(t);
                            break;
                        }
                    case "Series":
                        {
                            Series s = new Series();
                            ReadProps(e, s);
                            foreach (XmlElement pe in e.GetElementsByTagName("DataPoint"))
                            {
                                string[] ys = pe.GetAttribute("YValues").Split(',');
                                DataPoint p = new DataPoint(ys.Length);
                                p.xValue = double.Parse(pe.GetAttribute("XValue"), CultureInfo.InvariantCulture);
                                for (int i = 0; i < ys.Length; i++)
                                    p.yValues[i] = double.Parse(ys[i], CultureInfo.InvariantCulture);
                                p.axisLabel = pe.GetAttribute("AxisLabel");
                                ReadProps(pe, p);
                                s.Points.Add(p);
                            }
                            chart.Series.Add(s);
                            break;
                        }
                }
            }
            chart.EndInit();
        }

        static void WriteProps(XmlWriter w, ChartElement element)
        {
            foreach (KeyValuePair<string, object> p in element.props)
            {
                w.WriteStartElement("Property");
                w.WriteAttributeString("Name", p.Key);
                w.WriteAttributeString("Value", TypeDescriptor.GetConverter(p.Value.GetType()).ConvertToInvariantString(p.Value));
                w.WriteEndElement();
            }
        }

        static void ReadProps(XmlElement e, ChartElement element)
        {
            foreach (XmlNode n in e.ChildNodes)
            {
                XmlElement pe = n as XmlElement;
                if (pe == null || pe.Name != "Property")
                    continue;
                string name = pe.GetAttribute("Name"), value = pe.GetAttribute("Value");
                Type type = typeof(string);
                if (!name.StartsWith("@", StringComparison.Ordinal))
                {
                    System.Reflection.PropertyInfo info = element.GetType().GetProperty(name);
                    if (info == null)
                        continue;
                    type = info.PropertyType;
                }
                element.props[name] = TypeDescriptor.GetConverter(type).ConvertFromInvariantString(value);
            }
        }
    }

    public class DataFormula
    {
        readonly Chart chart;

        internal DataFormula(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>Forecasting: parameters "type,period,approximation error,forecast error", where the type is
        /// Linear, Exponential, Logarithmic, Power or a polynomial order; input "series:Y"; output
        /// "forecast:Y,upper:Y,lower:Y2". The fitted curve covers the input's X values and the period after
        /// them; the bounds lie one residual standard deviation away where the errors are asked for.</summary>
        public void FinancialFormula(FinancialFormula formulaName, string parameters, string inputSeries, string outputSeries)
        {
            // Only Forecasting is carried out, and any other formula throws NotSupportedException
            // in this stub, whereas the chart control computes its whole set of financial
            // formulas, such as moving averages and oscillators.
            if (formulaName != Charting.FinancialFormula.Forecasting)
                throw new NotSupportedException(formulaName.ToString());
            string[] args = parameters.Split(',');
            string kind = args.Length > 0 ? args[0].Trim() : "Linear";
            int period = args.Length > 1 ? int.Parse(args[1].Trim(), CultureInfo.InvariantCulture) : 0;
            bool approxError = args.Length <= 2 || bool.Parse(args[2].Trim());
            bool forecastError = args.Length <= 3 || bool.Parse(args[3].Trim());

            Series input = chart.Series[inputSeries.Split(':')[0].Trim()];
            string[] outs = outputSeries.Split(',');
            Series forecast = chart.Series[outs[0].Split(':')[0].Trim()];
            Series upper = outs.Length > 1 ? chart.Series[outs[1].Split(':')[0].Trim()] : null;
            Series lower = outs.Length > 2 ? chart.Series[outs[2].Split(':')[0].Trim()] : null;

            int n = input.Points.Count;
            bool indexed = true;
            foreach (DataPoint p in input.Points)
                indexed &= p.xValue == 0;
            double[] xs = new double[n], ys = new double[n];
            for (int i = 0; i < n; i++)
            {
                xs[i] = indexed ? i + 1 : input.Points[i].xValue;
                ys[i] = input.Points[i].yValues[0];
            }

            int order = 1;
            bool logX = false, logY = false;
            switch (kind.ToLowerInvariant())
            {
                case "linear": break;
                case "exponential": logY = true; break;
                case "logarithmic": logX = true; break;
                case "power": logX = logY = true; break;
                default: order = int.Parse(kind, CultureInfo.InvariantCulture); break;
            }
            Func<double, double> fx = x => logX ? Math.Log(x) : x;
            double[] c = Fit(Array.ConvertAll(xs, x => fx(x)), Array.ConvertAll(ys, y => logY ? Math.Log(y) : y), order);
            Func<double, double> f = x =>
            {
                double v = 0, t = fx(x);
                for (int k = c.Length - 1; k >= 0; k--)
                    v = v * t + c[k];
                return logY ? Math.Exp(v) : v;
            };
            double sum = 0;
            for (int i = 0; i < n; i++)
                sum += (ys[i] - f(xs[i])) * (ys[i] - f(xs[i]));
            double error = n > order + 1 ? Math.Sqrt(sum / (n - order - 1)) : 0;
            double step = n > 1 ? (xs[n - 1] - xs[0]) / (n - 1) : 1;

            foreach (Series s in new HashSet<Series>(new[] { forecast, upper, lower }))
                if (s != null)
                    s.Points.Clear();
            for (int i = 0; i < n + period; i++)
            {
                double x = i < n ? xs[i] : xs[n - 1] + step * (i - n + 1);
                double y = f(x);
                double e = i < n ? (approxError ? error : 0) : (forecastError ? error : 0);
                forecast.Points.AddXY(x, y);
                if (upper != null && upper == lower)
                    upper.Points.AddXY(x, y + e, y - e);
                else
                {
                    if (upper != null) upper.Points.AddXY(x, y + e);
                    if (lower != null) lower.Points.AddXY(x, y - e);
                }
            }
        }

        /// <summary>Least-squares polynomial of the given order: its coefficients from the constant up.</summary>
        static double[] Fit(double[] xs, double[] ys, int order)
        {
            int m = order + 1;
            double[,] a = new double[m, m + 1];
            for (int i = 0; i < xs.Length; i++)
                for (int r = 0; r < m; r++)
                {
                    for (int col = 0; col < m; col++)
                        a[r, col] += Math.Pow(xs[i], r + col);
                    a[r, m] += Math.Pow(xs[i], r) * ys[i];
                }
            for (int r = 0; r < m; r++)
            {
                int best = r;
                for (int k = r + 1; k < m; k++)
                    if (Math.Abs(a[k, r]) > Math.Abs(a[best, r]))
                        best = k;
                for (int col = 0; col <= m; col++)
                {
                    double t = a[r, col];
                    a[r, col] = a[best, col];
                    a[best, col] = t;
                }
                if (a[r, r] == 0)
                    continue;
                for (int k = 0; k < m; k++)
                {
                    if (k == r)
                        continue;
                    double factor = a[k, r] / a[r, r];
                    for (int col = r; col <= m; col++)
                        a[k, col] -= factor * a[r, col];
                }
            }
            double[] result = new double[m];
            for (int r = 0; r < m; r++)
                result[r] = a[r, r] == 0 ? 0 : a[r, m] / a[r, r];
            return result;
        }
    }

    /// <summary>
    /// This stub adds nothing to DataFormula, while the chart control's DataManipulator also offers
    /// filtering, grouping, sorting and copying of series values.
    /// </summary>
    public class DataManipulator : DataFormula
    {
        internal DataManipulator(Chart chart) : base(chart) { }
    }
}
