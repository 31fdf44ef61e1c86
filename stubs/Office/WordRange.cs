// Stand-in for the Word interop (Microsoft.Office.Interop.Word), part 3: ranges and the selection,
// through which text, tables and pictures go into a story (see WordContent.cs).
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>A whole story, one paragraph of it, or (point) the insertion point at its end or before one of its blocks.</summary>
    public class Range
    {
        internal readonly Document doc;
        internal readonly Story story;
        internal readonly TextBlock paragraph;
        internal bool point;
        /// <summary>An insertion point inside the story: before block at (-1: at the end), offset characters into its text.</summary>
        internal int at = -1, offset;

        internal Range(Document doc, Story story, TextBlock paragraph = null)
        {
            this.doc = doc;
            this.story = story;
            this.paragraph = paragraph;
            Font = new Font();
            ParagraphFormat = new ParagraphFormat();
            Shading = new Shading();
        }

        public Document Document
        {
            get { return doc; }
        }

        /// <summary>Setting replaces what the range holds; at an insertion point it types the text.</summary>
        public string Text
        {
            get { return point ? "" : paragraph != null ? paragraph.text.ToString() : story.Text; }
            set
            {
                if (point)
                {
                    Type(value);
                }
                else if (paragraph != null)
                {
                    paragraph.text.Clear().Append(value);
                }
                else
                {
                    story.SetText(value);
                }
            }
        }

        public void InsertAfter(string text)
        {
            if (paragraph != null) paragraph.text.Append(text);
            else Type(text);
        }

        /// <summary>Types at the insertion point and moves it after the text: a line break starts a new paragraph.</summary>
        internal void Type(string text)
        {
            if (at < 0)
            {
                story.Append(text);
                return;
            }
            string[] lines = (text ?? "").Replace("\r\n", "\r").Split('\r', '\n', '\v');
            TextBlock rest = at < story.blocks.Count ? story.blocks[at] as TextBlock : null;
            if (rest == null) story.blocks.Insert(at, rest = new TextBlock());
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0)
                {
                    TextBlock before = new TextBlock();
                    before.text.Append(rest.text.ToString(0, offset));
                    rest.text.Remove(0, offset);
                    story.blocks.Insert(at++, before);
                    offset = 0;
                }
                rest.text.Insert(offset, lines[i]);
                offset += lines[i].Length;
            }
        }

        /// <summary>Puts blocks in at the insertion point (a paragraph it is inside is split there) and moves it after them.</summary>
        internal void Insert(List<Block> blocks)
        {
            if (at < 0)
            {
                story.blocks.AddRange(blocks);
                return;
            }
            if (offset > 0) Type("\r");
            story.blocks.InsertRange(at, blocks);
            at += blocks.Count;
        }

        /// <summary>A new empty paragraph before the range's paragraph (or at the story's start).</summary>
        public void InsertParagraphBefore()
        {
            int at = paragraph != null ? story.blocks.IndexOf(paragraph) : 0;
            story.blocks.Insert(Math.Max(0, at), new TextBlock());
        }

        /// <summary>A new empty paragraph after the range's paragraph (or at the story's end).</summary>
        public void InsertParagraphAfter()
        {
            int at = paragraph != null ? story.blocks.IndexOf(paragraph) + 1 : story.blocks.Count;
            story.blocks.Insert(at <= 0 ? story.blocks.Count : at, new TextBlock());
        }

        public void InsertBefore(string text)
        {
            TextBlock first = paragraph ?? (story.blocks.Count > 0 ? story.blocks[0] as TextBlock : null);
            if (first != null) first.text.Insert(0, text);
            else story.Append(text);
        }

        /// <summary>Narrows the range for formatting only: the text stays whole.</summary>
        public void SetRange(int start, int end)
        {
        }

        public void Select()
        {
            doc.selection.range = this;
            doc.selection.whole = false;
        }

        public Font Font { get; set; }
        public ParagraphFormat ParagraphFormat { get; set; }
        public Shading Shading { get; private set; }
        public int Bold { get; set; }
        public int Italic { get; set; }
        public WdUnderline Underline { get; set; }

        public Tables Tables
        {
            get { return new Tables(doc, story); }
        }

        public Paragraphs Paragraphs
        {
            get { return new Paragraphs(doc, story); }
        }

        /// <summary>Sentences of the range: Sentences[n] is its n-th paragraph (the text is not split further).</summary>
        public Range[] Sentences
        {
            get
            {
                List<Range> list = new List<Range> { null };
                foreach (TextBlock p in paragraph != null ? new List<TextBlock> { paragraph } : story.Paragraphs) list.Add(new Range(doc, story, p));
                return list.ToArray();
            }
        }

        public InlineShapes InlineShapes
        {
            get { return new InlineShapes(doc, story); }
        }

        /// <summary>Finds in this range's story.</summary>
        public Find Find
        {
            get { return new Find(story); }
        }

        public Fields Fields
        {
            get { return new Fields(this); }
        }
    }

    public class Font
    {
        public string Name { get; set; }
        public string NameFarEast { get; set; }
        public string NameAscii { get; set; }
        public string NameOther { get; set; }
        public float Size { get; set; }
        public int Bold { get; set; }
        public int Italic { get; set; }
        public WdUnderline Underline { get; set; }
        public WdColor UnderlineColor { get; set; }
        public int StrikeThrough { get; set; }
        public int DoubleStrikeThrough { get; set; }
        public int Outline { get; set; }
        public int Emboss { get; set; }
        public int Shadow { get; set; }
        public int Hidden { get; set; }
        public int SmallCaps { get; set; }
        public int AllCaps { get; set; }
        public WdColor Color { get; set; }
        public WdColorIndex ColorIndex { get; set; }
        public int Engrave { get; set; }
        public int Superscript { get; set; }
        public int Subscript { get; set; }
        public float Spacing { get; set; }
        public int Scaling { get; set; }
        public int BoldBi { get; set; }
        public int Position { get; set; }
        public float Kerning { get; set; }
        public WdAnimation Animation { get; set; }
        public bool DisableCharacterSpaceGrid { get; set; }
        public WdEmphasisMark EmphasisMark { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
        public float LineSpacing { get; set; }
        public WdLineSpacing LineSpacingRule { get; set; }
        public float FirstLineIndent { get; set; }
        public float LeftIndent { get; set; }
        public float RightIndent { get; set; }

        public Borders Borders { get; private set; } = new Borders();
    }

    public class Shading
    {
        public WdColor BackgroundPatternColor { get; set; }
        public WdColor ForegroundPatternColor { get; set; }
    }

    /// <summary>Fields of a range: a field is put in as its code text.</summary>
    public class Fields
    {
        private readonly Range range;

        internal Fields(Range range)
        {
            this.range = range;
        }

        public void Add(Range at, ref object type, ref object text, ref object preserveFormatting)
        {
            at.InsertAfter(Convert.ToString(text).Trim());
        }
    }

    /// <summary>
    /// Where the code types: the end of the body (the start in an opened document, as Word puts
    /// it there), a table cell, a header or footer, or a range it selected. Moves between cells
    /// follow the table; other moves (lines, pages, positions on the page) are not tracked, as
    /// nothing is laid out.
    /// </summary>
    public class Selection
    {
        private readonly Document doc;
        internal Range range;
        internal bool whole;

        internal Selection(Document doc)
        {
            this.doc = doc;
            Font = new Font();
            ParagraphFormat = new ParagraphFormat();
            Find = new Find(doc.body);
            MoveToEnd();
        }

        internal void MoveToEnd()
        {
            range = new Range(doc, doc.body) { point = true };
            whole = false;
        }

        public Range Range
        {
            get { return range; }
        }

        public Font Font { get; private set; }
        public ParagraphFormat ParagraphFormat { get; private set; }
        public Find Find { get; private set; }

        public int Start
        {
            get { return whole ? 0 : range.story.Text.Length; }
        }

        /// <summary>The selected text; setting it replaces what is selected, or types at an insertion point.</summary>
        public string Text
        {
            get { return range.Text; }
            set { range.Text = value; }
        }

        public void TypeText(string text)
        {
            range.InsertAfter(text);
        }

        public void InsertAfter(string text)
        {
            range.InsertAfter(text);
        }

        public void TypeParagraph()
        {
            if (range.at < 0) range.story.blocks.Add(new TextBlock());
            else range.Type("\r");
        }

        public void InsertBreak(ref object type)
        {
            range.Insert(new List<Block> { new BreakBlock() });
        }

        /// <summary>Puts a saved document's text in at the selection.</summary>
        public void InsertFile(string fileName, ref object range, ref object confirmConversions, ref object link, ref object attachment)
        {
            Story inserted = new Story();
            inserted.Load(fileName);
            this.range.Insert(inserted.blocks);
        }

        /// <summary>Deletes what is selected; at an insertion point nothing.</summary>
        public int Delete(ref object unit, ref object count)
        {
            if (range.point) return 0;
            range.Text = "";
            return 1;
        }

        /// <summary>Puts the selected text on the clipboard.</summary>
        public void Copy()
        {
            System.Windows.Forms.Clipboard.SetText(range.Text.Replace("\r", Environment.NewLine));
        }

        public void WholeStory()
        {
            range = new Range(doc, range.story);
            whole = true;
        }

        public int HomeKey(ref object unit, ref object extend)
        {
            return 0;
        }

        /// <summary>In a table to the last cell of the column or row, in the body to its end.</summary>
        public int EndKey(ref object unit, ref object extend)
        {
            Cell cell = CurrentCell;
            if (cell != null && unit is WdUnits && ((WdUnits)unit == WdUnits.wdColumn || (WdUnits)unit == WdUnits.wdRow))
            {
                bool column = (WdUnits)unit == WdUnits.wdColumn;
                Cell last = cell;
                foreach (Cell c in cell.table.cells)
                {
                    if (column ? c.ColumnIndex == cell.ColumnIndex && c.RowIndex > last.RowIndex : c.RowIndex == cell.RowIndex && c.ColumnIndex > last.ColumnIndex) last = c;
                }
                last.Select();
            }
            else if (range.story == doc.body)
            {
                MoveToEnd();
            }
            return 0;
        }

        public int MoveRight(ref object unit, ref object count, ref object extend)
        {
            return MoveCell(0, 1, count);
        }

        public int MoveLeft(ref object unit, ref object count, ref object extend)
        {
            return MoveCell(0, -1, count);
        }

        public int MoveDown(ref object unit, ref object count, ref object extend)
        {
            return MoveCell(1, 0, count, extend);
        }

        public int MoveUp(ref object unit, ref object count, ref object extend)
        {
            return MoveCell(-1, 0, count, extend);
        }

        /// <summary>In a table: to the cell that many rows / columns away; with wdExtend the cells between are selected too.</summary>
        private int MoveCell(int rows, int columns, object count, object extend = null)
        {
            Cell cell = CurrentCell;
            if (cell == null) return 0;
            int n = count is int ? (int)count : 1;
            Cell to = cell.table.Find(cell.RowIndex + rows * n, cell.ColumnIndex + columns * n);
            if (to == null) return 0;
            if (extend is WdMovementType && (WdMovementType)extend == WdMovementType.wdExtend)
            {
                extended = to;
            }
            else
            {
                to.Select();
            }
            return n;
        }

        private Cell extended;

        internal Cell CurrentCell
        {
            get { return range is CellRange ? ((CellRange)range).cell : null; }
        }

        /// <summary>The selected cells: from the current one to the one the selection was extended to.</summary>
        public Cells Cells
        {
            get
            {
                Cell cell = CurrentCell;
                List<Cell> cells = new List<Cell>();
                if (cell != null)
                {
                    cells.Add(cell);
                    if (extended != null && extended.table == cell.table) cells.Add(extended);
                }
                return new Cells(cells);
            }
        }

        public HeaderFooter HeaderFooter
        {
            get { return range is HeaderFooterRange ? ((HeaderFooterRange)range).headerFooter : null; }
        }

        public InlineShapes InlineShapes
        {
            get { return new InlineShapes(doc, range.story); }
        }

        public Paragraphs Paragraphs
        {
            get { return new Paragraphs(doc, range.story); }
        }

        /// <summary>To a bookmark's paragraph, or to the start of a table (its first cell).</summary>
        public Range GoTo(ref object what, ref object which, ref object count, ref object name)
        {
            if (what is WdGoToItem && (WdGoToItem)what == WdGoToItem.wdGoToBookmark)
            {
                Bookmark mark;
                if (doc.bookmarks.TryGetValue(Convert.ToString(name), out mark)) mark.Range.Select();
            }
            else if (what is WdGoToItem && (WdGoToItem)what == WdGoToItem.wdGoToTable)
            {
                int n = count is int ? (int)count : 1;
                List<Table> tables = new Tables(doc, doc.body).List;
                if (n >= 1 && n <= tables.Count) tables[n - 1].Cell(1, 1).Select();
            }
            extended = null;
            return range;
        }

        /// <summary>Positions on the page are not known, as nothing is laid out: 0.</summary>
        public object get_Information(WdInformation type)
        {
            return 0f;
        }
    }

    /// <summary>Finds text in the document's stories, and with wdReplaceAll replaces it.</summary>
    public class Find
    {
        private readonly Story story;

        internal Find(Story story)
        {
            this.story = story;
            Replacement = new Replacement();
        }

        public string Text { get; set; }
        public bool Forward { get; set; } = true;
        public bool Found { get; private set; }
        public Replacement Replacement { get; private set; }

        public void ClearFormatting()
        {
        }

        public bool Execute(ref object findText, ref object matchCase, ref object matchWholeWord, ref object matchWildcards,
            ref object matchSoundsLike, ref object matchAllWordForms, ref object forward, ref object wrap, ref object format,
            ref object replaceWith, ref object replace, ref object matchKashida, ref object matchDiacritics,
            ref object matchAlefHamza, ref object matchControl)
        {
            string find = findText as string ?? Text;
            Found = false;
            if (string.IsNullOrEmpty(find)) return false;
            bool all = replace is WdReplace && (WdReplace)replace == WdReplace.wdReplaceAll;
            string with = replaceWith as string ?? Replacement.Text ?? "";
            StringComparison comparison = matchCase is bool && (bool)matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (Story story in this.story.All())
            {
                foreach (TextBlock paragraph in story.Paragraphs)
                {
                    string text = paragraph.text.ToString();
                    int at = text.IndexOf(find, comparison);
                    if (at < 0) continue;
                    Found = true;
                    if (!all) return true;
                    while (at >= 0)
                    {
                        text = text.Substring(0, at) + with + text.Substring(at + find.Length);
                        at = text.IndexOf(find, at + with.Length, comparison);
                    }
                    paragraph.text.Clear().Append(text);
                }
            }
            return Found;
        }
    }

    public class Replacement
    {
        public string Text { get; set; }

        public void ClearFormatting()
        {
        }
    }
}
