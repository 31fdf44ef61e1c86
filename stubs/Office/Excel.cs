// Stand-in for the Excel interop (Microsoft.Office.Interop.Excel). Excel is a host program that
// cannot run here: workbooks are kept in memory (sheets of cell values) and SaveAs writes them to the
// named file as plain text, one "[sheet]" section per worksheet with its rows tab-separated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Application owns a Workbooks list; adding a workbook creates its Sheets with one first
    /// sheet, and each Sheets.Add makes the new sheet the active one that Application.ActiveSheet
    /// reads from the last workbook. A Range holds only coordinates: its indexer gives one-cell
    /// Ranges, and assigning through it stores the value in the sheet's row and column
    /// dictionaries, which SaveAs walks in order.
    /// </summary>
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>Active sheet of the workbook last added.</summary>
        public object ActiveSheet
        {
            get { return Workbooks.Count > 0 ? Workbooks.Last.ActiveSheet : null; }
        }
        public bool DisplayAlerts { get; set; } = true;
        public bool Visible { get; set; }

        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly List<_Workbook> books = new List<_Workbook>();

        internal int Count
        {
            get { return books.Count; }
        }

        internal _Workbook Last
        {
            get { return books[books.Count - 1]; }
        }

        /// <summary>A new workbook with one empty sheet (a template is not read).</summary>
        public _Workbook Add(object template)
        {
            _Workbook book = new _Workbook(this);
            books.Add(book);
            return book;
        }

        public void Close()
        {
            books.Clear();
        }

        internal void Remove(_Workbook book)
        {
            books.Remove(book);
        }
    }

    public class _Workbook
    {
        private readonly Workbooks owner;

        internal _Workbook(Workbooks owner)
        {
            this.owner = owner;
            Worksheets = new Sheets(this);
            Worksheets.Add(null, null, null, null);
        }

        public Sheets Worksheets { get; private set; }
        public object ActiveSheet { get; internal set; }

        /// <summary>
        /// Every argument but filename is ignored, so file format, password and access mode change
        /// nothing, where Excel applies them.
        /// </summary>
        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage,
            object textVisualLayout)
        {
            StringBuilder text = new StringBuilder();
            foreach (Worksheet sheet in Worksheets)
            {
                sheet.Write(text);
            }
            File.WriteAllText((string)filename, text.ToString(), Encoding.UTF8);
        }

        public void _SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage,
            object textVisualLayout)
        {
            SaveAs(filename, fileFormat, password, writeResPassword, readOnlyRecommended, createBackup, accessMode,
                conflictResolution, addToMru, textCodepage, textVisualLayout);
        }

        /// <summary>
        /// saveChanges and filename are ignored and nothing is written, unlike Excel, which saves
        /// the workbook when saveChanges is true.
        /// </summary>
        public void Close(object saveChanges, object filename, object routeWorkbook)
        {
            owner.Remove(this);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly _Workbook book;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Sheets(_Workbook book)
        {
            this.book = book;
        }

        /// <summary>A new sheet before or after the given one (else at the end); it becomes the active sheet.</summary>
        public object Add(object before, object after, object count, object type)
        {
            Worksheet sheet = new Worksheet();
            sheet.Name = "Sheet" + (sheets.Count + 1);
            sheet.sheets = this;
            // count and type are ignored; with neither before nor after the sheet goes last, where
            // Excel puts it before the active sheet.
            int at = before is Worksheet ? sheets.IndexOf((Worksheet)before) : after is Worksheet ? sheets.IndexOf((Worksheet)after) + 1 : sheets.Count;
            sheets.Insert(at < 0 ? sheets.Count : at, sheet);
            book.ActiveSheet = sheet;
            return sheet;
        }

        internal void Remove(Worksheet sheet)
        {
            sheets.Remove(sheet);
            if (book.ActiveSheet == sheet)
            {
                book.ActiveSheet = sheets.Count > 0 ? sheets[0] : null;
            }
        }

        public IEnumerator GetEnumerator()
        {
            // A copy, so a sheet may be deleted while the sheets are walked.
            return new List<Worksheet>(sheets).GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal Sheets sheets;
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> rows = new SortedDictionary<int, SortedDictionary<int, object>>();

        public Worksheet()
        {
            PageSetup = new PageSetup();
        }

        public string Name { get; set; }
        public PageSetup PageSetup { get; private set; }

        /// <summary>All cells of the sheet; Cells[row, column] is one cell.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, Range.MaxRows, Range.MaxColumns); }
        }

        /// <summary>The rectangle between two cells, given as Range objects or as names like "M22".</summary>
        public Range get_Range(object cell1, object cell2)
        {
            Range a = At(cell1), b = cell2 == null || cell2 == Type.Missing ? a : At(cell2);
            return new Range(this, Math.Min(a.row, b.row), Math.Min(a.column, b.column), Math.Max(a.lastRow, b.lastRow), Math.Max(a.lastColumn, b.lastColumn));
        }

        private Range At(object cell)
        {
            Range range = cell as Range;
            if (range != null)
            {
                return range;
            }
            // A single name holding both corners, such as "A1:B2", fails here at int.Parse, though
            // Excel accepts it as cell1.
            string name = ((string)cell).ToUpperInvariant();
            int i = 0, column = 0;
            while (i < name.Length && char.IsLetter(name[i]))
            {
                column = column * 26 + (name[i++] - 'A' + 1);
            }
            int row = int.Parse(name.Substring(i));
            return new Range(this, row, column, row, column);
        }

        public void Delete()
        {
            if (sheets != null)
            {
                sheets.Remove(this);
            }
        }

        internal void Write(StringBuilder text)
        {
            text.Append("[sheet: ").Append(Name).Append("]\n");
            int lastColumn = 0;
            foreach (SortedDictionary<int, object> row in rows.Values)
            {
                foreach (int column in row.Keys) lastColumn = Math.Max(lastColumn, column);
            }
            int lastRow = 0;
            foreach (KeyValuePair<int, SortedDictionary<int, object>> row in rows)
            {
                for (lastRow++; lastRow < row.Key; lastRow++) text.Append('\n');
                for (int column = 1; column <= lastColumn; column++)
                {
                    object value;
                    if (column > 1) text.Append('\t');
                    if (row.Value.TryGetValue(column, out value)) text.Append(Convert.ToString(value));
                }
                text.Append('\n');
            }
        }
    }

    public class WorksheetClass : Worksheet
    {
    }

    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; } = XlPageOrientation.xlPortrait;
    }

    /// <summary>A rectangle of cells; its look (font, alignment, height, colour) is kept but not saved.</summary>
    public class Range
    {
        internal const int MaxRows = 1048576, MaxColumns = 16384;
        private readonly Worksheet sheet;
        internal readonly int row, column, lastRow, lastColumn;
        private bool countsColumns;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
            Font = new Font();
            Interior = new Interior();
        }

        /// <summary>Getting gives the cell (row, column) of this range; setting writes its value.</summary>
        public object this[object rowIndex, object columnIndex]
        {
            get
            {
                int r = row + Convert.ToInt32(rowIndex) - 1, c = column + Convert.ToInt32(columnIndex) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set
            {
                int r = row + Convert.ToInt32(rowIndex) - 1, c = column + Convert.ToInt32(columnIndex) - 1;
                SortedDictionary<int, object> cells;
                if (!sheet.rows.TryGetValue(r, out cells))
                {
                    sheet.rows.Add(r, cells = new SortedDictionary<int, object>());
                }
                cells[c] = value is Range ? ((Range)value).Value2 : value;
            }
        }

        /// <summary>Value of the first cell.</summary>
        internal object Value2
        {
            get
            {
                SortedDictionary<int, object> cells;
                object value;
                return sheet.rows.TryGetValue(row, out cells) && cells.TryGetValue(column, out value) ? value : null;
            }
        }

        /// <summary>Number of cells, or of columns for the Columns of a range.</summary>
        public int Count
        {
            get { return countsColumns ? lastColumn - column + 1 : (lastRow - row + 1) * (lastColumn - column + 1); }
        }

        /// <summary>
        /// Rows returns this range, so Rows.Count counts cells, 6 for A1:B3, where Excel gives the
        /// row count, 3.
        /// </summary>
        public Range Rows
        {
            get { return this; }
        }

        public Range Columns
        {
            get { return new Range(sheet, row, column, lastRow, lastColumn) { countsColumns = true }; }
        }

        public Range Cells
        {
            get { return this; }
        }

        public Font Font { get; private set; }
        public Interior Interior { get; private set; }
        public object RowHeight { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object WrapText { get; set; }

        /// <summary>The cells show as one; their values stay as they are.</summary>
        public void Merge(object across)
        {
        }
    }

    public class Font
    {
        public object Name { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }
}
