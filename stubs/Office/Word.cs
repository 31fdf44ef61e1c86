// Stand-in for the Word interop (Microsoft.Office.Interop.Word), part 2: the application, its
// documents and the ranges, selection, tables and shapes the code writes through (see WordContent.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// _Application holds one Documents list and one Window; Documents.Add and Open add a Document
    /// and make it active, and ActiveDocument, Selection, the window's panes and its view all reach
    /// that document through the application. Each Document owns its body story, sections and
    /// selection, and properties such as Paragraphs and Tables wrap that state in a new object on
    /// each call. Save writes the section headers, the body, then the footers to FullName.
    /// </summary>
    public class _Application
    {
        private readonly Documents documents;
        private readonly Window window;

        public _Application()
        {
            documents = new Documents(this);
            window = new Window(this);
            NormalTemplate = new Template();
            Options = new Options();
        }

        public _Application Application
        {
            get { return this; }
        }

        public Documents Documents
        {
            get { return documents; }
        }

        /// <summary>The document last added, opened or activated.</summary>
        public Document ActiveDocument
        {
            get
            {
                if (documents.active == null) throw new InvalidOperationException("No document is open.");
                return documents.active;
            }
        }

        public Selection Selection
        {
            get { return ActiveDocument.selection; }
        }

        public Window ActiveWindow
        {
            get { return window; }
        }

        public bool Visible { get; set; }
        public bool PrintPreview { get; set; }
        public Template NormalTemplate { get; private set; }
        public Options Options { get; private set; }

        public float CentimetersToPoints(float centimeters)
        {
            return centimeters * 72f / 2.54f;
        }

        /// <summary>At 96 pixels per inch, as the screen of the code's callers.</summary>
        public float PixelsToPoints(float pixels, ref object fVertical)
        {
            return pixels * 72f / 96f;
        }

        /// <summary>
        /// All three arguments are ignored and nothing is saved, whereas Word saves open documents
        /// when saveChanges asks it to.
        /// </summary>
        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            documents.CloseAll();
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }

    public class Template
    {
        public bool Saved { get; set; }
    }

    public class Options
    {
        public bool ReplaceSelection { get; set; } = true;
    }

    public class Documents
    {
        private readonly _Application app;
        private readonly List<Document> list = new List<Document>();
        internal Document active;

        internal Documents(_Application app)
        {
            this.app = app;
        }

        /// <summary>A new document; a template file given is read into it.</summary>
        public Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
        {
            Document doc = new Document(app);
            string path = template as string;
            if (!string.IsNullOrEmpty(path)) doc.body.Load(path);
            return Take(doc);
        }

        public Document Open(ref object fileName, ref object confirmConversions, ref object readOnly, ref object addToRecentFiles,
            ref object passwordDocument, ref object passwordTemplate, ref object revert, ref object writePasswordDocument,
            ref object writePasswordTemplate, ref object format, ref object encoding, ref object visible, ref object openAndRepair,
            ref object documentDirection, ref object noEncodingDialog, ref object xmlTransform)
        {
            string path = (string)fileName;
            Document doc = new Document(app);
            doc.body.Load(path);
            doc.FullName = path;
            doc.selection.range.at = 0;
            return Take(doc);
        }

        /// <summary>Saves every document that has a file.</summary>
        public void Save(ref object noPrompt, ref object originalFormat)
        {
            foreach (Document doc in list)
            {
                if (doc.FullName != null) doc.Save();
            }
        }

        private Document Take(Document doc)
        {
            list.Add(doc);
            active = doc;
            return doc;
        }

        internal void Remove(Document doc)
        {
            list.Remove(doc);
            if (active == doc) active = list.Count > 0 ? list[list.Count - 1] : null;
        }

        internal void CloseAll()
        {
            list.Clear();
            active = null;
        }
    }

    public class _Document
    {
        internal readonly _Application app;
        internal readonly Story body = new Story();
        internal readonly List<Section> sections = new List<Section>();
        internal readonly Dictionary<string, Bookmark> bookmarks = new Dictionary<string, Bookmark>();
        internal readonly Selection selection;

        internal _Document(_Application app)
        {
            this.app = app;
            sections.Add(new Section((Document)this));
            selection = new Selection((Document)this);
            PageSetup = new PageSetup();
        }

        /// <summary>File the document was opened from or saved to.</summary>
        public string FullName { get; internal set; }

        public _Application Application
        {
            get { return app; }
        }

        public Window ActiveWindow
        {
            get { return app.ActiveWindow; }
        }

        public PageSetup PageSetup { get; private set; }

        public Sections Sections
        {
            get { return new Sections((Document)this); }
        }

        public Paragraphs Paragraphs
        {
            get { return new Paragraphs((Document)this, body); }
        }

        public Tables Tables
        {
            get { return new Tables((Document)this, body); }
        }

        public Shapes Shapes
        {
            get { return new Shapes((Document)this, body); }
        }

        public InlineShapes InlineShapes
        {
            get { return new InlineShapes((Document)this, body); }
        }

        public Bookmarks Bookmarks
        {
            get { return new Bookmarks((Document)this); }
        }

        public Characters Characters
        {
            get { return new Characters(body); }
        }

        /// <summary>The whole body.</summary>
        public Range Content
        {
            get { return new Range((Document)this, body); }
        }

        /// <summary>The body (start and end are not kept apart: there is no character layout).</summary>
        public Range Range(ref object start, ref object end)
        {
            return Content;
        }

        public void Activate()
        {
            app.Documents.active = (Document)this;
        }

        /// <summary>Selects the whole body.</summary>
        public void Select()
        {
            selection.range = Content;
            selection.whole = true;
        }

        /// <summary>
        /// An empty body: the view does not change, unlike Word, which switches to print preview.
        /// </summary>
        public void PrintPreview()
        {
        }

        public int ComputeStatistics(WdStatistic statistic, ref object includeFootnotesAndEndnotes)
        {
            StringBuilder all = new StringBuilder();
            int paragraphs = 0, pages = 1;
            foreach (Story story in body.All())
            {
                foreach (Block block in story.blocks)
                {
                    // Pages are one plus the page breaks in the body, not measured from a layout
                    // as Word does, so long text with no break counts as one page.
                    if (block is BreakBlock && story == body) pages++;
                    TextBlock t = block as TextBlock;
                    if (t == null) continue;
                    paragraphs++;
                    all.Append(t.text.ToString()).Append('\n');
                }
            }
            string text = all.ToString();
            switch (statistic)
            {
                case WdStatistic.wdStatisticCharacters:
                    int characters = 0;
                    foreach (char c in text) if (!char.IsWhiteSpace(c)) characters++;
                    return characters;
                case WdStatistic.wdStatisticCharactersWithSpaces:
                    return text.Replace("\n", "").Length;
                case WdStatistic.wdStatisticWords:
                    return text.Split(new[] { ' ', '\t', '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
                case WdStatistic.wdStatisticPages:
                    return pages;
                default:
                    // lines: one per paragraph, as no line is wrapped here
                    return paragraphs;
            }
        }

        public void SaveAs(ref object fileName, ref object fileFormat, ref object lockComments, ref object password,
            ref object addToRecentFiles, ref object writePassword, ref object readOnlyRecommended, ref object embedTrueTypeFonts,
            ref object saveNativePictureFormat, ref object saveFormsData, ref object saveAsAOCELetter, ref object encoding,
            ref object insertLineBreaks, ref object allowSubstitutions, ref object lineEnding, ref object addBiDiMarks)
        {
            SaveAs(fileName, fileFormat);
        }

        /// <summary>The same, for a late-bound call with the file name and format only.</summary>
        public void SaveAs(object fileName, object fileFormat)
        {
            // fileFormat is ignored, so the file is always the plain text of Save, not the format
            // Word would write.
            FullName = (string)fileName;
            Save();
        }

        /// <summary>Writes the plain text: headers, body, footers.</summary>
        public void Save()
        {
            // With no file name this throws, where Word would ask for one in a Save As dialog.
            if (FullName == null) throw new InvalidOperationException("The document has no file yet.");
            Output output = new Output();
            foreach (Section section in sections)
            {
                foreach (HeaderFooter header in section.headers.Values) header.Write(output, "[header] ");
            }
            body.Write(output, "");
            foreach (Section section in sections)
            {
                foreach (HeaderFooter footer in section.footers.Values) footer.Write(output, "[footer] ");
            }
            File.WriteAllText(FullName, output.text.ToString(), Encoding.UTF8);
        }

        /// <summary>Closes the document, saving it first when asked to (wdSaveChanges).</summary>
        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            // A document with no file that is asked to save closes unsaved, and a prompt value
            // also closes it unsaved, where Word would ask.
            if (saveChanges is WdSaveOptions && (WdSaveOptions)saveChanges == WdSaveOptions.wdSaveChanges && FullName != null) Save();
            app.Documents.Remove((Document)this);
        }
    }

    public class Document : _Document
    {
        internal Document(_Application app) : base(app)
        {
        }
    }

    public class Characters
    {
        private readonly Story story;

        internal Characters(Story story)
        {
            this.story = story;
        }

        public int Count
        {
            get { return story.Text.Length; }
        }
    }

    public class Window
    {
        private readonly _Application app;

        internal Window(_Application app)
        {
            this.app = app;
            View = new View(this);
            ActivePane = new Pane(this);
        }

        internal _Application App
        {
            get { return app; }
        }

        public View View { get; private set; }
        public Pane ActivePane { get; private set; }

        public Selection Selection
        {
            get { return app.Selection; }
        }

        /// <summary>Panes[1] is the window's pane; a split is not made, so there is no second one.</summary>
        public Pane[] Panes
        {
            get { return new[] { null, ActivePane }; }
        }
    }

    public class Pane
    {
        private readonly Window window;

        internal Pane(Window window)
        {
            this.window = window;
        }

        public View View
        {
            get { return window.View; }
        }

        public Selection Selection
        {
            get { return window.App.Selection; }
        }

        public void Close()
        {
        }
    }

    public class View
    {
        private readonly Window window;
        private WdSeekView seekView = WdSeekView.wdSeekMainDocument;

        internal View(Window window)
        {
            this.window = window;
        }

        public WdViewType Type { get; set; } = WdViewType.wdPrintView;
        public WdSpecialPane SplitSpecial { get; set; } = WdSpecialPane.wdPaneNone;

        /// <summary>Moves the selection to the first section's header or footer, or back to the body's end.</summary>
        public WdSeekView SeekView
        {
            get { return seekView; }
            set
            {
                seekView = value;
                Document doc = window.App.ActiveDocument;
                Section section = doc.sections[0];
                // Only wdSeekCurrentPageFooter reaches a footer: any other value, one naming
                // another footer included, moves to the first section's primary header, where Word
                // goes to the matching header or footer of the current section.
                switch (value)
                {
                    case WdSeekView.wdSeekMainDocument:
                        doc.selection.MoveToEnd();
                        break;
                    case WdSeekView.wdSeekCurrentPageFooter:
                        doc.selection.range = section.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
                        break;
                    default:
                        doc.selection.range = section.Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
                        break;
                }
            }
        }
    }

    public class PageSetup
    {
        public float TopMargin { get; set; } = 72f;
        public float BottomMargin { get; set; } = 72f;
        public float LeftMargin { get; set; } = 90f;
        public float RightMargin { get; set; } = 90f;
        public float Gutter { get; set; }
        public float HeaderDistance { get; set; } = 42.5f;
        public float FooterDistance { get; set; } = 49.6f;
        public float PageWidth { get; set; } = 595.3f;
        public float PageHeight { get; set; } = 841.9f;
        public WdOrientation Orientation { get; set; }
        public WdPaperTray FirstPageTray { get; set; }
        public WdPaperTray OtherPagesTray { get; set; }
        public WdSectionStart SectionStart { get; set; }
        public int OddAndEvenPagesHeaderFooter { get; set; }
        public int DifferentFirstPageHeaderFooter { get; set; }
        public WdVerticalAlignment VerticalAlignment { get; set; }
        public int SuppressEndnotes { get; set; }
        public int MirrorMargins { get; set; }
        public bool TwoPagesOnOne { get; set; }
        public bool BookFoldPrinting { get; set; }
        public bool BookFoldRevPrinting { get; set; }
        public int BookFoldPrintingSheets { get; set; }
        public WdGutterStyle GutterPos { get; set; }
        public float LinesPage { get; set; }
        public WdLayoutMode LayoutMode { get; set; }
        public LineNumbering LineNumbering { get; private set; } = new LineNumbering();
    }

    public class LineNumbering
    {
        public int Active { get; set; }
    }
}
