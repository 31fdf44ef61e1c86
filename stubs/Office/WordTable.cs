// Stand-in for the Word interop (Microsoft.Office.Interop.Word), part 4: tables, sections with their
// headers and footers, shapes, pictures, bookmarks and paragraphs (see WordContent.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Imitates Word's tables, sections, headers and footers, shapes, pictures, bookmarks and
    /// paragraphs as blocks kept in in-memory stories; nothing is laid out, so positions and sizes
    /// are only stored numbers.
    /// </summary>
    public class Tables
    {
        private readonly Document doc;
        private readonly Story story;

        internal Tables(Document doc, Story story)
        {
            this.doc = doc;
            this.story = story;
        }

        internal List<Table> List
        {
            get
            {
                List<Table> list = new List<Table>();
                foreach (Block block in story.blocks)
                {
                    if (block is Table) list.Add((Table)block);
                }
                return list;
            }
        }

        /// <summary>Tables[1] is the first.</summary>
        public Table this[int index]
        {
            get { return List[index - 1]; }
        }

        /// <summary>A new empty table at the end of the range's story (the body, or a cell).</summary>
        public Table Add(Range range, int numRows, int numColumns, ref object defaultTableBehavior, ref object autoFitBehavior)
        {
            Table table = new Table(doc, numRows, numColumns);
            // The table is appended at the end of the range's story, whatever part of it the range
            // covers, and the behavior arguments are ignored, unlike Word, which puts the table at
            // the range.
            range.story.blocks.Add(table);
            return table;
        }
    }

    public class Table : Block
    {
        internal readonly Document doc;
        internal readonly List<Cell> cells = new List<Cell>();
        internal int rowCount, columnCount;

        internal Table(Document doc, int rows, int columns)
        {
            this.doc = doc;
            columnCount = columns;
            for (int r = 0; r < rows; r++) AddRow();
            Borders = new Borders();
        }

        internal void AddRow()
        {
            rowCount++;
            for (int c = 1; c <= columnCount; c++) cells.Add(new Cell(this, rowCount, c));
        }

        internal Cell Find(int row, int column)
        {
            return cells.Find(c => c.RowIndex == row && c.ColumnIndex == column);
        }

        public Cell Cell(int row, int column)
        {
            Cell cell = Find(row, column);
            if (cell == null) throw new ArgumentOutOfRangeException("row", "The table has no cell (" + row + ", " + column + ").");
            return cell;
        }

        public Rows Rows
        {
            get { return new Rows(this); }
        }

        public Columns Columns
        {
            get { return new Columns(this); }
        }

        public Borders Borders { get; private set; }
        public bool AllowAutoFit { get; set; }
        public bool ApplyStyleFirstColumn { get; set; }
        public bool ApplyStyleHeadingRows { get; set; }

        /// <summary>The table's range: its font applies to all cells.</summary>
        public Range Range
        {
            get
            {
                // Each get wraps the table in a new story with a new Range and a new Font, so
                // formatting set through it is not kept, unlike Word, where it formats the table's
                // text.
                Story all = new Story();
                all.blocks.Add(this);
                return new Range(doc, all);
            }
        }

        /// <summary>One line per row, cells between bars; a cell merged into another is left out.</summary>
        internal override void Write(Output output, string indent)
        {
            for (int r = 1; r <= rowCount; r++)
            {
                output.text.Append(indent).Append('|');
                foreach (Cell cell in cells)
                {
                    if (cell.RowIndex != r || cell.mergedInto != null) continue;
                    Output inner = output.Part();
                    cell.story.Write(inner, "");
                    output.text.Append(' ').Append(inner.text.ToString().TrimEnd('\n').Replace("\n", " / ")).Append(" |");
                }
                output.text.Append('\n');
            }
        }
    }

    public class Cell
    {
        internal readonly Table table;
        internal readonly Story story = new Story();
        internal Cell mergedInto;

        internal Cell(Table table, int row, int column)
        {
            this.table = table;
            RowIndex = row;
            ColumnIndex = column;
        }

        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        public WdCellVerticalAlignment VerticalAlignment { get; set; }
        public WdRowHeightRule HeightRule { get; set; }

        public Range Range
        {
            get { return new CellRange(this); }
        }

        public void Select()
        {
            Range.Select();
        }

        /// <summary>Joins the cells from this one to the other into this one, with their contents.</summary>
        public void Merge(Cell mergeTo)
        {
            foreach (Cell cell in table.cells)
            {
                bool inside = cell != this && cell.mergedInto == null
                    && cell.RowIndex >= Math.Min(RowIndex, mergeTo.RowIndex) && cell.RowIndex <= Math.Max(RowIndex, mergeTo.RowIndex)
                    && cell.ColumnIndex >= Math.Min(ColumnIndex, mergeTo.ColumnIndex) && cell.ColumnIndex <= Math.Max(ColumnIndex, mergeTo.ColumnIndex);
                if (!inside) continue;
                if (cell.story.Text.Length > 0) story.blocks.AddRange(cell.story.blocks);
                cell.story.blocks.Clear();
                cell.mergedInto = this;
            }
        }
    }

    internal class CellRange : Range
    {
        internal readonly Cell cell;

        internal CellRange(Cell cell) : base(cell.table.doc, cell.story)
        {
            this.cell = cell;
        }
    }

    public class Cells
    {
        private readonly List<Cell> cells;

        internal Cells(List<Cell> cells)
        {
            this.cells = cells;
        }

        public WdCellVerticalAlignment VerticalAlignment
        {
            get { return cells.Count > 0 ? cells[0].VerticalAlignment : WdCellVerticalAlignment.wdCellAlignVerticalTop; }
            set { foreach (Cell cell in cells) cell.VerticalAlignment = value; }
        }

        public WdRowHeightRule HeightRule
        {
            get { return cells.Count > 0 ? cells[0].HeightRule : default(WdRowHeightRule); }
            set { foreach (Cell cell in cells) cell.HeightRule = value; }
        }

        public int Count
        {
            get { return cells.Count; }
        }

        /// <summary>Cells[1] is the first selected.</summary>
        public Cell this[int index]
        {
            get { return cells[index - 1]; }
        }

        /// <summary>Merges the selected cells.</summary>
        public void Merge()
        {
            if (cells.Count > 1) cells[0].Merge(cells[cells.Count - 1]);
        }
    }

    public class Rows
    {
        private readonly Table table;

        internal Rows(Table table)
        {
            this.table = table;
        }

        public float Height { get; set; }
        public WdRowHeightRule HeightRule { get; set; }

        /// <summary>Rows[1] is the first.</summary>
        public Row this[int index]
        {
            get
            {
                if (index < 1 || index > table.rowCount) throw new ArgumentOutOfRangeException("index");
                // A new Row each time, so a height set on it is not kept, unlike Word, where it
                // sets that row's height.
                return new Row();
            }
        }

        /// <summary>A new row at the end.</summary>
        public Row Add(ref object beforeRow)
        {
            // beforeRow is ignored and the row always goes last, unlike Word, which inserts it
            // before the given row.
            table.AddRow();
            return new Row();
        }
    }

    public class Row
    {
        public float Height { get; set; }
    }

    public class Columns
    {
        private readonly Table table;

        internal Columns(Table table)
        {
            this.table = table;
        }

        /// <summary>Columns[1] is the first.</summary>
        public Column this[int index]
        {
            // Any index gives a new Column and its width is not kept, unlike Word, which throws
            // for a missing column and applies the width.
            get { return new Column(); }
        }
    }

    public class Column
    {
        public float Width { get; set; }
    }

    public class Borders
    {
        private readonly Dictionary<WdBorderType, Border> sides = new Dictionary<WdBorderType, Border>();

        public WdLineStyle OutsideLineStyle { get; set; }
        public WdLineStyle InsideLineStyle { get; set; }

        /// <summary>The border on one side.</summary>
        public Border this[WdBorderType side]
        {
            get
            {
                Border border;
                if (!sides.TryGetValue(side, out border)) sides.Add(side, border = new Border());
                return border;
            }
        }
    }

    public class Border
    {
        public WdLineStyle LineStyle { get; set; }
    }

    public class Sections : IEnumerable
    {
        private readonly Document doc;

        internal Sections(Document doc)
        {
            this.doc = doc;
        }

        /// <summary>A new section: a break in the body.</summary>
        public Section Add(ref object range, ref object start)
        {
            // range and start are ignored: the break always goes at the body's end, unlike Word,
            // which puts it at a given range.
            doc.body.blocks.Add(new BreakBlock());
            Section section = new Section(doc);
            doc.sections.Add(section);
            return section;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Section>(doc.sections).GetEnumerator();
        }
    }

    public class Section
    {
        private readonly Document doc;
        internal readonly Dictionary<WdHeaderFooterIndex, HeaderFooter> headers = new Dictionary<WdHeaderFooterIndex, HeaderFooter>();
        internal readonly Dictionary<WdHeaderFooterIndex, HeaderFooter> footers = new Dictionary<WdHeaderFooterIndex, HeaderFooter>();

        internal Section(Document doc)
        {
            this.doc = doc;
        }

        public Range Range
        {
            // The whole document's content, not just this section's part as in Word.
            get { return doc.Content; }
        }

        public HeadersFooters Headers
        {
            get { return new HeadersFooters(doc, headers); }
        }

        public HeadersFooters Footers
        {
            get { return new HeadersFooters(doc, footers); }
        }
    }

    public class HeadersFooters
    {
        private readonly Document doc;
        private readonly Dictionary<WdHeaderFooterIndex, HeaderFooter> items;

        internal HeadersFooters(Document doc, Dictionary<WdHeaderFooterIndex, HeaderFooter> items)
        {
            this.doc = doc;
            this.items = items;
        }

        public HeaderFooter this[WdHeaderFooterIndex index]
        {
            get
            {
                HeaderFooter item;
                if (!items.TryGetValue(index, out item)) items.Add(index, item = new HeaderFooter(doc));
                return item;
            }
        }
    }

    public class HeaderFooter
    {
        private readonly Document doc;
        internal readonly Story story = new Story();

        internal HeaderFooter(Document doc)
        {
            this.doc = doc;
        }

        public bool LinkToPrevious { get; set; }

        public Range Range
        {
            get { return new HeaderFooterRange(this, doc); }
        }

        public Shapes Shapes
        {
            get { return new Shapes(doc, story); }
        }

        internal void Write(Output output, string indent)
        {
            story.Write(output, indent);
        }
    }

    internal class HeaderFooterRange : Range
    {
        internal readonly HeaderFooter headerFooter;

        internal HeaderFooterRange(HeaderFooter headerFooter, Document doc) : base(doc, headerFooter.story)
        {
            this.headerFooter = headerFooter;
        }
    }

    public class Shapes
    {
        private readonly Document doc;
        private readonly Story story;

        internal Shapes(Document doc, Story story)
        {
            this.doc = doc;
            this.story = story;
        }

        private Shape Put(Shape shape)
        {
            story.blocks.Add(shape);
            return shape;
        }

        public Shape AddTextbox(Core.MsoTextOrientation orientation, float left, float top, float width, float height, ref object anchor)
        {
            return Put(new Shape(doc, "text box", null, left, top, width, height));
        }

        public Shape AddLabel(Core.MsoTextOrientation orientation, float left, float top, float width, float height, ref object anchor)
        {
            return Put(new Shape(doc, "label", null, left, top, width, height));
        }

        public Shape AddPicture(string fileName, ref object linkToFile, ref object saveWithDocument, ref object left, ref object top,
            ref object width, ref object height, ref object anchor)
        {
            return Put(new Shape(doc, "picture", new Picture(fileName, saveWithDocument), ToFloat(left), ToFloat(top), ToFloat(width), ToFloat(height)));
        }

        public Shape AddLine(float beginX, float beginY, float endX, float endY, ref object anchor)
        {
            return Put(new Shape(doc, "line", null, beginX, beginY, endX - beginX, endY - beginY));
        }

        private static float ToFloat(object value)
        {
            // An argument that is not IConvertible, such as a missing one, gives 0 here, unlike
            // Word, which then uses a default position and the picture's own size.
            return value is IConvertible ? Convert.ToSingle(value) : 0f;
        }
    }

    /// <summary>A text box, label, line or picture placed on the page.</summary>
    public class Shape : Block
    {
        private readonly string kind;
        private readonly Picture picture;
        internal readonly Story text;

        internal Shape(Document doc, string kind, Picture picture, float left, float top, float width, float height)
        {
            this.kind = kind;
            this.picture = picture;
            Left = left;
            Top = top;
            Width = width;
            Height = height;
            Line = new LineFormat();
            WrapFormat = new WrapFormat();
            if (kind == "text box" || kind == "label")
            {
                text = new Story();
                TextFrame = new TextFrame(new Range(doc, text));
            }
        }

        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public Core.MsoTriState LockAspectRatio { get; set; }
        public LineFormat Line { get; private set; }
        public TextFrame TextFrame { get; private set; }
        public WrapFormat WrapFormat { get; private set; }
        public object RTF { get; set; }

        public void IncrementLeft(float increment)
        {
            Left += increment;
        }

        public void IncrementTop(float increment)
        {
            Top += increment;
        }

        /// <summary>A text box or label takes the selection into its text, where what is put in next goes.</summary>
        public void Select(ref object replace)
        {
            if (TextFrame != null) TextFrame.TextRange.Select();
        }

        /// <summary>
        /// Empty: the stacking order is not changed, unlike Word.
        /// </summary>
        public void ZOrder(Core.MsoZOrderCmd command)
        {
        }

        internal override void Write(Output output, string indent)
        {
            output.text.Append(indent).Append('[').Append(kind);
            if (picture != null) output.text.Append(": ").Append(picture.Name);
            output.text.Append(", ").Append(Width).Append(" x ").Append(Height).Append(" pt]\n");
            if (picture != null) picture.WriteData(output, indent);
            if (text != null) text.Write(output, indent + "    ");
        }
    }

    public class LineFormat
    {
        public Core.MsoTriState Visible { get; set; } = Core.MsoTriState.msoTrue;
        public Core.MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        public Core.MsoArrowheadStyle EndArrowheadStyle { get; set; }
        public float Weight { get; set; } = 0.75f;
    }

    public class TextFrame
    {
        internal TextFrame(Range textRange)
        {
            TextRange = textRange;
        }

        public Range TextRange { get; private set; }
        public float MarginLeft { get; set; }
        public float MarginRight { get; set; }
        public float MarginTop { get; set; }
        public float MarginBottom { get; set; }
        public int AutoSize { get; set; }
    }

    public class WrapFormat
    {
        public WdWrapType Type { get; set; }
    }

    public class InlineShapes
    {
        private readonly Document doc;
        private readonly Story story;

        internal InlineShapes(Document doc, Story story)
        {
            this.doc = doc;
            this.story = story;
        }

        private List<InlineShape> List
        {
            get
            {
                List<InlineShape> list = new List<InlineShape>();
                // Pictures come from every story of doc.body.All(), whatever story this collection
                // was made for. Charts added by AddOLEObject are not listed, unlike Word's
                // InlineShapes of a range.
                foreach (Story s in doc.body.All())
                {
                    foreach (Block block in s.blocks)
                    {
                        if (block is PictureBlock) list.Add(((PictureBlock)block).inline);
                    }
                }
                return list;
            }
        }

        /// <summary>InlineShapes[1] is the first picture of the document.</summary>
        public InlineShape this[int index]
        {
            get { return List[index - 1]; }
        }

        /// <summary>A picture in the text: at the given range's story, else here.</summary>
        public InlineShape AddPicture(string fileName, ref object linkToFile, ref object saveWithDocument, ref object range)
        {
            PictureBlock picture = new PictureBlock(new Picture(fileName, saveWithDocument));
            picture.inline = new InlineShape(doc, picture);
            Range at = range as Range;
            (at != null ? at.story : story).blocks.Add(picture);
            return picture.inline;
        }

        /// <summary>An embedded object; only a Graph chart ("MSGraph.Chart...") is known: it keeps its data sheet.</summary>
        public InlineShape AddOLEObject(ref object classType, ref object fileName, ref object linkToFile, ref object displayAsIcon,
            ref object iconFileName, ref object iconIndex, ref object iconLabel, ref object range)
        {
            if (!Convert.ToString(classType).StartsWith("MSGraph.Chart", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("OLE class " + classType);
            ChartBlock chart = new ChartBlock();
            Range at = range as Range;
            (at != null ? at.story : story).blocks.Add(chart);
            return new InlineShape(doc, null) { OLEFormat = new OLEFormat(chart.chart) };
        }
    }

    public class OLEFormat
    {
        internal OLEFormat(object embedded)
        {
            Object = embedded;
        }

        public object Object { get; private set; }
    }

    public class InlineShape
    {
        private readonly Document doc;
        private readonly PictureBlock picture;

        internal InlineShape(Document doc, PictureBlock picture)
        {
            this.doc = doc;
            this.picture = picture;
        }

        public OLEFormat OLEFormat { get; internal set; }

        /// <summary>
        /// Plain stored values that start at 0, unlike Word, where they give the picture's size.
        /// ConvertToShape uses them as they stand.
        /// </summary>
        public float Width { get; set; }
        public float Height { get; set; }

        /// <summary>Takes the picture out of the text and places it on the page.</summary>
        public Shape ConvertToShape()
        {
            Shape shape = new Shape(doc, "picture", picture.picture, 0, 0, Width, Height);
            foreach (Story s in doc.body.All())
            {
                int at = s.blocks.IndexOf(picture);
                if (at >= 0) s.blocks[at] = shape;
            }
            return shape;
        }
    }

    public class Bookmarks
    {
        private readonly Document doc;

        internal Bookmarks(Document doc)
        {
            this.doc = doc;
        }

        /// <summary>Names the range; a range of a whole story marks its last paragraph.</summary>
        public Bookmark Add(string name, ref object range)
        {
            Range r = range as Range ?? doc.selection.Range;
            Bookmark mark = new Bookmark(name, r.paragraph != null ? r : new Range(doc, r.story, r.story.LastText()));
            doc.bookmarks[name] = mark;
            return mark;
        }

        public bool Exists(string name)
        {
            return doc.bookmarks.ContainsKey(name);
        }

        public Bookmark this[object name]
        {
            get { return doc.bookmarks[Convert.ToString(name)]; }
        }
    }

    public class Bookmark
    {
        internal Bookmark(string name, Range range)
        {
            Name = name;
            Range = range;
        }

        public string Name { get; private set; }
        public Range Range { get; private set; }
    }

    public class Paragraphs
    {
        private readonly Document doc;
        private readonly Story story;

        internal Paragraphs(Document doc, Story story)
        {
            this.doc = doc;
            this.story = story;
        }

        /// <summary>Paragraphs[1] is the first.</summary>
        public Paragraph this[int index]
        {
            get { return new Paragraph(doc, story, story.Paragraphs[index - 1]); }
        }

        public Paragraph First
        {
            get { return new Paragraph(doc, story, story.Paragraphs.Count > 0 ? story.Paragraphs[0] : story.LastText()); }
        }

        public Paragraph Last
        {
            get { return new Paragraph(doc, story, story.LastText()); }
        }

        public WdLineSpacing LineSpacingRule { get; set; }
    }

    public class Paragraph
    {
        private readonly Document doc;
        private readonly Story story;
        private readonly TextBlock paragraph;

        internal Paragraph(Document doc, Story story, TextBlock paragraph)
        {
            this.doc = doc;
            this.story = story;
            this.paragraph = paragraph;
        }

        public Range Range
        {
            get { return new Range(doc, story, paragraph); }
        }

        /// <summary>
        /// Stored only on this wrapper, which Paragraphs makes anew on each call, so the alignment
        /// does not reach the text, unlike Word.
        /// </summary>
        public WdParagraphAlignment Alignment { get; set; }

        public Paragraph Next(ref object count)
        {
            return Step(count is int ? (int)count : 1);
        }

        public Paragraph Previous(ref object count)
        {
            return Step(-(count is int ? (int)count : 1));
        }

        private Paragraph Step(int by)
        {
            List<TextBlock> list = story.Paragraphs;
            int at = list.IndexOf(paragraph) + by;
            return at >= 0 && at < list.Count ? new Paragraph(doc, story, list[at]) : null;
        }
    }
}
