// Stand-in for the Graph interop (Microsoft.Office.Interop.Graph): a chart embedded in a Word
// document keeps the values written to its data sheet, which the document writes out as its rows.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Graph
{
    public enum XlChartType { xlColumnClustered = 51, xlLine = 4 }

    public class Chart
    {
        public Chart()
        {
            Application = new Application();
        }

        public Application Application { get; private set; }
        public XlChartType ChartType { get; set; }

        /// <summary>The data sheet as rows of "| cell | cell |", the first row and column being the labels.</summary>
        internal string SheetText(string indent)
        {
            Cells cells = Application.DataSheet.Cells;
            int rows = 0, columns = 0;
            foreach (KeyValuePair<int, int> key in cells.values.Keys)
            {
                rows = Math.Max(rows, key.Key);
                columns = Math.Max(columns, key.Value);
            }
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                text.Append(indent).Append('|');
                for (int c = 1; c <= columns; c++) text.Append(' ').Append(cells[r, c]).Append(" |");
                text.Append('\n');
            }
            return text.ToString();
        }
    }

    public class Application
    {
        public Application()
        {
            DataSheet = new DataSheet();
        }

        public DataSheet DataSheet { get; private set; }
    }

    public class DataSheet
    {
        public DataSheet()
        {
            Cells = new Cells();
        }

        public Cells Cells { get; private set; }
    }

    /// <summary>Cell values by (row, column).</summary>
    public class Cells
    {
        internal readonly Dictionary<KeyValuePair<int, int>, object> values = new Dictionary<KeyValuePair<int, int>, object>();

        public object this[object row, object column]
        {
            get
            {
                object value;
                return values.TryGetValue(Key(row, column), out value) ? value : null;
            }
            set { values[Key(row, column)] = value; }
        }

        private static KeyValuePair<int, int> Key(object row, object column)
        {
            return new KeyValuePair<int, int>(Convert.ToInt32(row), Convert.ToInt32(column));
        }
    }
}
