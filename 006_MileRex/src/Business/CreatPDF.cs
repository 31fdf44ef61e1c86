/*
 * Writes PDF files with iTextSharp from WinForms report content. It maps installed font family
 * names to font files, opens a Document over a FileStream, and converts screen coordinates into
 * PDF points. One of the init overloads must run first: it creates m_document, m_fileStrem and
 * writer, which the insert methods then share. insertImage and insertLine draw into the open
 * document and leave it open. Most other insert methods call Close on m_document when they finish,
 * so after one of them the PDF is complete and no more content can be added. Several methods write
 * fixed text, tables or fonts at fixed coordinates, whatever arguments they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;


using iTextSharp.text;
using iTextSharp.text.pdf;
using Rectangle = iTextSharp.text.Rectangle;
using Font = iTextSharp.text.Font;
namespace MileRex.Business
{
    public class CreatPDF {
        /// <summary>
        /// Arrowhead settings. getCapPoint fills nWidth and fTheta on a fresh value each time it is
        /// called.
        /// </summary>
        public struct tARROWSTRUCT
        {       // 添加箭头结构  
            public int nWidth;		// in client coordinates  
            public float fTheta;		// in radians  
            public bool bFill;
            public int nPenStyle;   // 画笔风格  
            public int nPenWidth;   // 画笔宽度  
        }	// 定义箭头参数  

        /// <summary>
        /// Owning form; getFontFileName calls its fileIoOperate to read file extensions.
        /// </summary>
        private FormMain fm;
        /// <summary>
        /// Created by init and written to by every insert method except Chap0201a, which builds its
        /// own Document.
        /// </summary>
        public iTextSharp.text.Document m_document;
        /// <summary>
        /// Opened by init with FileMode.Create, so an existing file at that path is overwritten;
        /// closed by disposeResource.
        /// </summary>
        private System.IO.FileStream m_fileStrem;
        /// <summary>
        /// Bound to m_document by init. insertLine draws through its DirectContent, and
        /// insertTable(gridView) binds a new one only when this is still null.
        /// </summary>
        private iTextSharp.text.pdf.PdfWriter writer;
        
        /// <summary>
        /// Set by getSystemInstalledFonts (called from the constructor) or getSystemInstalledFont,
        /// and scanned by getFontFileName.
        /// </summary>
        private string fontsPath = "";


        /// <summary>
        /// Scale from report pixels to PDF points. It starts at 1 by 1 and is replaced by
        /// initZoomFactor when init gets page parameters.
        /// </summary>
        public ZoomFactor zoomFactor;
        /// <summary>
        /// The 1 by 1 zoom lets convertLocation work before init sizes the page. The font
        /// dictionary is filled here at once, so building an instance reads the registry and the
        /// installed font list.
        /// </summary>
        public CreatPDF(FormMain fm)
        {
            this.fm = fm;
            zoomFactor = new ZoomFactor();
            zoomFactor.X_zoom = 1;
            zoomFactor.Y_zoom = 1;

            
            dic_fontNamePath = new Dictionary<string, string>();
            getSystemInstalledFonts();
        }
        /// <summary>
        /// Key is FontFamily.Name and value is the full path of the font file.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> dic_fontNamePath;

        /// <summary>
        /// For each installed family, takes its English (1033) and Chinese (2052) names and scans
        /// the registry's font value names. The first value name in registry order that contains
        /// either name wins, and that value's data is joined to the Fonts folder. For example, a
        /// value named "X Bold (TrueType)" with data "xb.ttf" matches family "X" and gives
        /// Fonts\xb.ttf.
        /// </summary>
        public void getSystemInstalledFonts()
        {
            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
            // The Fonts folder, e.g. C:\Windows\Fonts.
            fontsPath = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);

            // Opened read-only under HKEY_LOCAL_MACHINE.
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts");
            // Without the Windows font list no font file is known.
            if (regKey == null) return;
            string[] names = regKey.GetValueNames();   // 查找字体名称
           




            // The work is families times registry names, because the inner loop restarts for every
            // family.
            int namesnum = names.Count();
            int counts = fonts.Families.Count();
            string file_fontpath = "";
            for (int j = 0; j < counts; j++)
            {
                System.Drawing.FontFamily ff = fonts.Families[j];
                string f1 = ff.GetName(1033);       // 获取字体的英文名称  
                string f2 = ff.GetName(2052);      // 获取字体的本地名称，中文  
                for (int i = 0; i < namesnum; i++)
                {
                    string N = names[i];
                    if (N.Contains(f1) || N.Contains(f2))
                    {
                        // The value data is the file name, which is appended after a backslash.
                        file_fontpath = fontsPath + "\\" + regKey.GetValue(N).ToString();
                        // Mono lists a family once for each of its faces; each finds the same file.
                        dic_fontNamePath[ff.Name] = file_fontpath;
                        break;
                    }
                }

               
            }

        }

        //获得所有安装字体
        public void getSystemInstalledFont()
        {
            // Does not read the registry. The path is built from the family name, so family "X"
            // gives <Windows>\Fonts\X.ttf.
            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
            // The Fonts folder is taken as the parent of the system directory plus "\Fonts".
            fontsPath = System.IO.Directory.GetParent(Environment.SystemDirectory).ToString() + "\\Fonts";
            string file_fontpath = "";
            int i = 0;
            foreach (System.Drawing.FontFamily fontFamily in fonts.Families)
            {
                file_fontpath = fontsPath + "\\" + fontFamily.Name + ".ttf";
                // The path here always contains the folder, so only the duplicate-key test
                // decides; families already in the dictionary keep their earlier path.
                if (!string.IsNullOrEmpty(file_fontpath) && !dic_fontNamePath.ContainsKey(fontFamily.Name))
                {
                    dic_fontNamePath.Add(fontFamily.Name, file_fontpath);
                    i++;
                }
            }
        }

        //获得所有安装字体
        public void fillDictinaryFont()
        {
            // Calls getFontFileName for each family, and each call opens every .ttf file in
            // fontsPath, so the cost is families times files. Only families with a matching file
            // are added, and existing keys are kept.
            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
            string file_fontpath = "";
            int i = 0;
            int k = 0;
            foreach (System.Drawing.FontFamily fontFamily in fonts.Families)
            {
                file_fontpath = getFontFileName(fontFamily.Name);
                if (!string.IsNullOrEmpty(file_fontpath) && !dic_fontNamePath.ContainsKey(fontFamily.Name))
                {
                    dic_fontNamePath.Add(fontFamily.Name, file_fontpath);
                    i++;
                }
                k++;
            }
        }

        #region Init and Dispose
        /// <summary>
        /// The writer must be attached before Open. After Open the document has the iTextSharp
        /// default page size and accepts content.
        /// </summary>
        public void init(string pdfPath)
        {
            m_document = new Document();

            m_fileStrem = new FileStream(pdfPath, FileMode.Create);          
            writer = PdfWriter.GetInstance(m_document, m_fileStrem);
          
            m_document.Open();
        }

        /// <summary>
        /// Same order as above, with the page size given by the caller.
        /// </summary>
        public void init(string pdfPath,iTextSharp.text.Rectangle pageSize)
        {
            m_document = new Document(pageSize);

            m_fileStrem = new FileStream(pdfPath, FileMode.Create);
            writer = PdfWriter.GetInstance(m_document, m_fileStrem);
            m_document.Open();
        }

        /// <summary>
        /// Page size in points is the report size times 0.75, e.g. 800 by 1100 gives 600 by 825.
        /// </summary>
        public void init(string pdfPath,ReportPageParameter pageParameter)
        {

            // This A4 value is replaced on the next line.
            Rectangle size=PageSize.A4;
            size = new Rectangle(pageParameter.pageWidth * 0.75f, pageParameter.pageHeight * 0.75f);

            // Rotate swaps width and height, so with 800 by 1100 and ROW the page becomes 825 by
            // 600. initZoomFactor then gives X_zoom 825/800 = 1.03125 and Y_zoom 600/1100 ≈ 0.545,
            // where an unrotated page gives 0.75 for both.
            if (pageParameter.pageState == PageState.ROW)
            {
                size = size.Rotate();
            }

            initZoomFactor(pageParameter, size); //初始化缩放系数
            m_document = new Document(size);

            m_fileStrem = new FileStream(pdfPath, FileMode.Create);
            writer = PdfWriter.GetInstance(m_document, m_fileStrem);
            m_document.Open();
        }

        /// <summary>
        /// The document is closed first so that its pending output is written while the stream is
        /// still open.
        /// </summary>
        public void disposeResource()
        {
            m_document.Close();
            m_fileStrem.Close();
           
        }
        #endregion
       
        #region Image Operate

        /// <summary>
        /// The ratio of page points to report size on each axis. The division is in float, so a
        /// zero page width or height gives infinity or NaN rather than an exception.
        /// </summary>
        public void initZoomFactor(ReportPageParameter pageParameter, Rectangle pageSize)
        {
            zoomFactor.X_zoom = pageSize.Width * 1.0f / (pageParameter.pageWidth);
            zoomFactor.Y_zoom = pageSize.Height * 1.0f / (pageParameter.pageHeight);
        }
        /**
         * 插入图片
         * */
       
        public void insertImage( Bitmap bmp, Point location)
        {
            // A null bitmap is ignored.
            if (bmp == null)
            {
                return;
            }
            try
            {

                // The bitmap is encoded as BMP in memory because iTextSharp builds the image from
                // bytes.
                MemoryStream bmpBytes = new MemoryStream(); bmp.Save(bmpBytes, System.Drawing.Imaging.ImageFormat.Bmp);
                iTextSharp.text.Image chart = iTextSharp.text.Image.GetInstance(bmpBytes.ToArray());
                // The image size is passed because a PDF image is placed by its lower-left corner.
                Point realLocation = convertLocation(bmp.Size, location);
                chart.SetAbsolutePosition(realLocation.X, realLocation.Y);
                // A 200 by 100 bitmap at zoom 0.75 is drawn 150 by 75 points.
                chart.ScaleAbsolute(bmp.Width * zoomFactor.X_zoom, bmp.Height * zoomFactor.Y_zoom); //反射缩放系数
                m_document.Add(chart);
            }
            catch (DocumentException de)
            {
                // Only DocumentException and IOException are caught; the image is skipped and the
                // message goes to stderr, while other exceptions reach the caller.
                Console.Error.WriteLine(de.Message);
            }
            catch (IOException ioe)
            {
                Console.Error.WriteLine(ioe.Message);
            }
        }
        #endregion

        #region Tool methods
        /**
         * 转换坐标(实现转换Winform坐标系到PDF坐标系)
         * imageSize 图像大小
         * 
         * location_Panel winform坐标
         * 
         * */
        public Point convertLocation(Size imageSize, Point location_Panel)
        {
            int x = location_Panel.X;
            int y = location_Panel.Y;
           
            Point location_Pdf = new Point();
            // Convert.ToInt32 rounds to the nearest whole point, with halves going to the even
            // number, so positions can move by up to half a point.
            location_Pdf.X = Convert.ToInt32(x * zoomFactor.X_zoom);
            // PDF measures y upward from the bottom, and an image is placed by its lower-left
            // corner. So the top-left screen y is scaled by Y_zoom and flipped, and the image
            // height (times Y_zoom) subtracted, e.g. page height 825, Y_zoom 0.75, y = 100,
            // height 200: 825 - 75 - 150 = 600. X is scaled by X_zoom, as the image width is.
            location_Pdf.Y = Convert.ToInt32(m_document.PageSize.Height - y * zoomFactor.Y_zoom - (imageSize.Height) * zoomFactor.Y_zoom);
            return location_Pdf;
        }

        /**
         * 转换坐标(实现转换Winform坐标系到PDF坐标系)
         * 
         * location_Panel winform坐标
         * 
         * */
        public Point convertLocation(Point location_Panel)
        {
            // Only flips y, with no zoom. On a page 842 high, (30, 100) becomes (30, 742).
            // insertLine and insertTable(gridView) use this overload.
            int x = location_Panel.X;
            int y = location_Panel.Y;

            Point location_Pdf = new Point();
            location_Pdf.X = x;
            location_Pdf.Y = Convert.ToInt32(m_document.PageSize.Height - y);
            return location_Pdf;
        }
        #endregion

        #region PDF Operate
        public void addNewPage()
        {
            // Starts a new page for the content that follows.
            m_document.NewPage();  
        }
      
        public void insertText(string content, Point location)
        {
            // Draws guide lines and fixed strings at fixed coordinates on the current page and the
            // next one, then closes m_document.
            System.Console.WriteLine("Chapter 10 example 2: Text at absolute positions");
            try {
                // Binds a second writer to the same document and stream.
                PdfWriter writer = PdfWriter.GetInstance(m_document, m_fileStrem);
                m_document.Open();
                // this is the contentbyte object of the writer
                PdfContentByte cb = writer.DirectContent;
                // In PDF, width 0 means the thinnest line the device can show.
                cb.SetLineWidth(0);
                // draw a cross
                cb.MoveTo(250, 500);
                cb.LineTo(250, 800);
                cb.MoveTo(50, 700);
                cb.LineTo(400, 700);
                cb.MoveTo(50, 650);
                cb.LineTo(400, 650);
                cb.MoveTo(50, 600);
                cb.LineTo(400, 600);
                cb.Stroke();
                // we tell the ContentByte we're ready to write text
                cb.BeginText();
                // set Font and size
                BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                cb.SetFontAndSize(bf, 12);
                // write text in 3 ways horizontally aligned
                String text = "Sample text for alignment";

               // All three strings are anchored at x 250, centred, right-aligned and left-aligned,
               // on the horizontal guide lines at y 700, 650 and 600.
               cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, text + " Center", 250, 700, 0);
                cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, text + " Right", 250, 650, 0);
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, text + " Left", 250, 600, 0);
                cb.SetTextMatrix(100, 400);
                cb.ShowText("Text at position 100,400.");

                // The matrix (0,1,-1,0) turns text 90 degrees counter-clockwise; the next one,
                // (0,1,1,0), also mirrors it.
                cb.SetTextMatrix(0, 1, -1, 0, 100, 300);
                cb.ShowText("Text at position 100,300, rotated 90 degrees.");
                cb.SetTextMatrix(0, 1, 1, 0, 200, 200);
                cb.ShowText("Text at position 200,200, mirrored and rotated 90 degrees.");
               // we tell the contentbyte we've finished writing text
                cb.EndText();
                // Text is ended before the page break, and the font is set again afterwards for
                // the new page.
                m_document.NewPage();
                // we tell the ContentByte we're ready to write text
                cb.BeginText();
                // set Font and size
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                cb.SetFontAndSize(bf, 12);
                // write text in 3 ways horizontally aligned
                text = "Sample text for alignment";

                cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, text + " Center", 250, 700, 0);
                cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, text + " Right", 250, 650, 0);
                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, text + " Left", 250, 600, 0);
                cb.SetTextMatrix(100, 400);
                cb.ShowText("Text at position 100,400.");

                cb.SetTextMatrix(0, 1, -1, 0, 100, 300);
                cb.ShowText("Text at position 100,300, rotated 90 degrees.");
                cb.SetTextMatrix(0, 1, 1, 0, 200, 200);
                cb.ShowText("Text at position 200,200, mirrored and rotated 90 degrees.");
                // we tell the contentbyte we've finished writing text
                cb.EndText();
            }
            catch (DocumentException de) {
                Console.Error.WriteLine(de.Message);
            }
            catch (IOException ioe) {
                Console.Error.WriteLine(ioe.Message);
            }
            // This runs after a caught error as well, but not after an exception that is not
            // caught.
            m_document.Close();
        }

        /// <summary>
        /// Draws a 3-point line with an arrowhead at each end. getCapPoint(endP, startP) gives the
        /// wings at startP, and getCapPoint(startP, endP) gives them at endP. Wings are computed in
        /// screen pixels and only y-flipped, with no zoom.
        /// </summary>
        public void insertLine(Size size, Point startP, Point endP) {

            
            Point[] capPoint0 = getCapPoint(endP, startP);
            Point p01 = convertLocation( capPoint0[0]);
            Point p02 = convertLocation( capPoint0[1]);

            Point[] capPoint1 = getCapPoint(startP, endP);
            Point p11 = convertLocation( capPoint1[0]);
            Point p12 = convertLocation( capPoint1[1]);
            Point realstartP = convertLocation( startP);
            Point realEndP = convertLocation( endP);

            PdfContentByte cb = writer.DirectContent;
            // 划线 
            cb.SetLineWidth(3);  // 画笔宽度  
            // Round caps make the wing strokes meet the shaft cleanly at the tips.
            cb.SetLineCap(PdfContentByte.LINE_CAP_ROUND); // 点的时候是“圆”状  

            cb.MoveTo(realstartP.X, realstartP.Y);
            cb.LineTo(realEndP.X, realEndP.Y);

            cb.MoveTo(realEndP.X, realEndP.Y);
            cb.LineTo( p11.X,  p11.Y);
            cb.MoveTo(realEndP.X , realEndP.Y);
            cb.LineTo( p12.X,  p12.Y);

            cb.MoveTo(realstartP.X, realstartP.Y);
            cb.LineTo( p01.X,  p01.Y);
            cb.MoveTo(realstartP.X, realstartP.Y);
            cb.LineTo( p02.X,  p02.Y);
            // A single Stroke paints the shaft and all four wings.
            cb.Stroke();

        }
      
        public void insertTable(int rowCount, int colCount, Size tableSize, Point location)
        {
            // Builds a rowCount by colCount table of "row - column" labels, 300 points wide, with
            // its top-left corner at (100, 200). It then closes m_document.
            System.Console.WriteLine("Chapter 12 example 2: Table events");
            try
            {
                PdfWriter writer = PdfWriter.GetInstance(m_document, m_fileStrem);
                m_document.Open();
                BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                PdfPTable table = new PdfPTable(colCount);
                table.DefaultCell.Border = Rectangle.NO_BORDER;
                for (int k = 1; k <= rowCount; ++k) {
                    for (int i = 1; i <= colCount; ++i) {
                        // PdfPTable starts a new row after every colCount cells, so cells are
                        // added row by row.
                        table.AddCell(k + " - " + i);
                    }
                }
                MyTableEvent ev = new MyTableEvent();
                table.TableEvent = ev;
                // Writing at an absolute position needs TotalWidth to be set first.
                table.TotalWidth = 300;
               
                // Rows 0 to -1 means all rows, and y 200 is the table's top edge.
                table.WriteSelectedRows(0, -1, 100, 200, writer.DirectContent);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(e.StackTrace);
            }
            m_document.Close();
        }

        public void insertTable( MileRex.Report.Component.Com_ReportDataGridView gridView, Size tableSize, Point location) {

            // Placement comes from the grid's parent container, not the grid itself.
            int top = gridView.Parent.Top;
            int left = gridView.Parent.Left;

            int rowCount = gridView.RowCount;
            int colCount = gridView.ColumnCount;
            try {
                // Reuses the writer from init when there is one.
                if (writer == null)
                {
                    writer = PdfWriter.GetInstance(m_document, m_fileStrem);
                    m_document.Open();
                }
                BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                // The table has one PDF column per grid row, and cells are added column by column,
                // so the grid is transposed. A grid with 3 columns and 2 rows gives 2 PDF columns
                // and 3 PDF rows, where PDF row k holds grid column k.
                PdfPTable table = new PdfPTable(gridView.RowCount);
                table.DefaultCell.Border = Rectangle.NO_BORDER;
                for (int k = 0; k < colCount; ++k)
                {
                    for (int i = 0; i < rowCount; ++i)
                    {
                        // The DataGridView indexer is [column, row]. An empty cell (null value)
                        // gives an empty PDF cell.
                        table.AddCell(gridView[k, i].Value == null ? "" : gridView[k, i].Value.ToString());
                    }
                }
                MyTableEvent ev = new MyTableEvent();
                table.TableEvent = ev;
                // The width is in grid pixels, with no zoom applied.
                table.TotalWidth = gridView.Width;

                // The parent's top-left corner is only y-flipped, so the table's top edge sits at
                // page height minus Top.
                Point realTopLeft = convertLocation(new Point(left, top));
                table.WriteSelectedRows(0, -1, realTopLeft.X, realTopLeft.Y, writer.DirectContent);
            } catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(e.StackTrace);
                // After logging, the exception is rethrown.
                throw;
            }
            finally
            {
                // The document is closed even after an error, so this ends the PDF; the error
                // still reaches the caller.
                m_document.Close();
            }

        }

        public void insertDetailes1() {
            // Adds an underlined blue external link, then a local link that jumps back to it, and
            // closes m_document.
            System.Console.WriteLine("Chapter 3 example 1: Anchors");
            try {
                PdfWriter writer = PdfWriter.GetInstance(m_document, m_fileStrem);

                m_document.Open();
                Paragraph p = new Paragraph("Please visit my ");
                Anchor website = new Anchor("website (external reference)", FontFactory.GetFont("Helvetica", 12, Font.UNDERLINE, new BaseColor(0, 0, 255)));
                website.Reference = "http://itextsharp.sourceforge.net";
                // Naming the anchor creates the destination "top" that "#top" jumps to.
                website.Name = "top";
                p.Add(website);
                // The run of newlines pushes the jump link well below the named anchor.
                p.Add(new Chunk(".\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n"));
                m_document.Add(p);
                Anchor jump = new Anchor("please jump to a local destination", FontFactory.GetFont("Helvetica", 12, Font.NORMAL, new BaseColor(0, 0, 255)));
                jump.Reference = "#top";
                m_document.Add(jump);
            }
            catch (DocumentException de) {
                Console.Error.WriteLine(de.Message);
            }
            catch (IOException ioe) {
                Console.Error.WriteLine(ioe.Message);
            }
            m_document.Close();
        }


        public void insertDetailes() {
            System.Console.WriteLine("Chapter 1 example 6: Meta Information");
            try {
                // A new writer is bound each call; metadata is set before Open, as the existing
                // comment notes.
                PdfWriter writer = PdfWriter.GetInstance(m_document, m_fileStrem);
                // Metadata added after creation of the writer but before opening the document
                m_document.AddTitle("Hello World example");
                m_document.AddSubject("This example explains step 6 in Chapter 1");
                m_document.AddKeywords("Metadata, iText, step 6, tutorial");
                m_document.AddCreator("My program using iText#");
                m_document.AddAuthor("Alex Sample");
                m_document.AddHeader("Expires", "0");
                // step 3: we open the document
                m_document.Open();
                // step 4: we add a paragraph to the document
                m_document.Add(new Paragraph("Hello World"));
            }
            catch (DocumentException de) {
                Console.Error.WriteLine(de.Message);
            }
            catch (IOException ioe) {
                Console.Error.WriteLine(ioe.Message);
            }
            // Closes m_document, which ends the PDF.
            m_document.Close();

        }

        public void insertParagraphs() {
            // Adds three paragraphs to m_document and closes it; the local Document created here
            // is not written to.
            System.Console.WriteLine("Chapter 2 example 5: Paragraphs");
            Document document = new Document();
            try {
                PdfWriter.GetInstance(m_document, m_fileStrem);
                m_document.Open();
                Paragraph par1 = new Paragraph(new Chunk("This is my first paragraph. ", FontFactory.GetFont("Helvetica", 10)));
                par1.Add(new Chunk("The leading of this paragraph is calculated automagically. "));
                par1.Add(new Chunk("The default leading is 1.5 times the fontsize. "));
                par1.Add(new Chunk("You can Add chunks "));
                par1.Add(new Phrase("or you can Add phrases. "));

                // The \r\n pairs break lines inside the phrase.
                String phrase = "Unless you change the leading with\r\nthe method setLeading, the leading\r\ndoesn't change if you Add text with another leading. This can lead to some problems.";
                par1.Add(new Phrase(phrase, FontFactory.GetFont("Helvetica", 18)));
                m_document.Add(par1);
                Paragraph par2 = new Paragraph(new Phrase("This is my second paragraph. ", FontFactory.GetFont("Helvetica", 12)));
                par2.Add(new Chunk("As you can see, it started on a new line."));
                m_document.Add(par2);

                Paragraph par3 = new Paragraph("这是第二段", FontFactory.GetFont("Helvetica", 12));
 

                m_document.Add(par3);
            }
            catch (DocumentException de) {
                Console.Error.WriteLine(de.Message);
            }
            catch (IOException ioe) {
                Console.Error.WriteLine(ioe.Message);
            }
            // Closes m_document, which ends the PDF.
            m_document.Close();
        }

        public void insertParagraphs1() {
            // Fills the static tables, then lays out three columns of escape text, character and
            // name in 11-point Courier with a 15-point leading, and closes m_document.
            System.Console.WriteLine("Chapter 10 example 5: Simple Columns");
            // Must run before the loop, which reads uni, code and name.
            Chap1005();
            try {

                PdfWriter writer = PdfWriter.GetInstance(m_document, m_fileStrem);
                m_document.Open();
                

                BaseFont bf = BaseFont.CreateFont(BaseFont.COURIER, BaseFont.CP1252, false);
                Font font = new Font(bf, 11, Font.NORMAL);

                Phrase phrase1 = new Phrase(15, "UNI\n", font);
                Phrase phrase2 = new Phrase(15, "\n", font);

                Phrase phrase3 = new Phrase(15, "NAME\n", font);
                int i;

                // 27 matches the length of the static arrays.
                for (i = 0; i < 27; i++) {
                    phrase1.Add(new Chunk(uni[i] + "\n"));
                    phrase2.Add(new Chunk(code[i] + "\n"));
                    phrase3.Add(new Chunk(name[i] + "\n"));

                }
                PdfContentByte cb = writer.DirectContent;
                ColumnText ct = new ColumnText(cb);
                // Arguments are lower-left x and y, upper-right x and y, leading and alignment, so
                // this column spans x 60 to 100 and y 300 to 720.
                ct.SetSimpleColumn(phrase1, 60, 300, 100, 720, 15, Element.ALIGN_CENTER);
                ct.Go();
                // A box from (103, 295), 52 wide and 428 high, reaches x 155 and y 723 and so
                // encloses the middle column at x 105 to 150.
                cb.Rectangle(103, 295, 52, 428);
                cb.Stroke();

               
                // Each SetSimpleColumn replaces the text and bounds of the same ColumnText before
                // Go draws it.
                ct.SetSimpleColumn(phrase2, 105, 300, 150, 720, 15, Element.ALIGN_RIGHT);
                ct.Go();
                ct.SetSimpleColumn(phrase3, 160, 300, 500, 720, 15, Element.ALIGN_LEFT);
                ct.Go();
            }
            catch (DocumentException de) {
                Console.Error.WriteLine(de.Message);
            }
            catch (IOException ioe) {
                Console.Error.WriteLine(ioe.Message);
            }

            m_document.Close();
        }

        /// <summary>
        /// Static, so every instance shares these arrays. Each uni entry is the literal text
        /// backslash-u plus hex digits, not the character itself.
        /// </summary>
        public static string[] uni = new string[27];
        public static string[] code = new string[27];
        public static string[] name = new string[27];
        /// <summary>
        /// Rewrites the same 27 entries on every call. Each character is one that the CP1252
        /// encoding used by the Courier font covers.
        /// </summary>
        private void Chap1005() {
            uni[0] = "\\u0152";
            code[0] = "Œ";
            name[0] = "LATIN CAPITAL LIGATURE OE";

            uni[1] = "\\u0153";
            code[1] = "œ";
            name[1] = "LATIN SMALL LIGATURE OE";

            
            uni[2] = "\\u0160";
            code[2] = "Š";
            name[2] = "LATIN CAPITAL LETTER S WITH CARON";

            
            uni[3] = "\\u0161";
            code[3] = "š";
            name[3] = "LATIN SMALL LETTER S WITH CARON";

           
            uni[4] = "\\u0178";
            code[4] = "Ÿ";
            name[4] = "LATIN CAPITAL LETTER Y WITH DIAERESIS";

           
            uni[5] = "\\u017D";
            code[5] = "Ž";
            name[5] = "LATIN CAPITAL LETTER Z WITH CARON";

           
            uni[6] = "\\u017E";
            code[6] = "ž";
            name[6] = "LATIN SMALL LETTER Z WITH CARON";

           
            uni[7] = "\\u0192";
            code[7] = "ƒ";
            name[7] = "LATIN SMALL LETTER F WITH HOOK";

           
            uni[8] = "\\u02C6";
            code[8] = "ˆ";
            name[8] = "MODIFIER LETTER CIRCUMFLEX ACCENT";

           
            uni[9] = "\\u02DC";
            code[9] = "˜";
            name[9] = "SMALL TILDE";

           
            uni[10] = "\\u2013";
            code[10] = "–";
            name[10] = "EN DASH";

           
            uni[11] = "\\u2014";
            code[11] = "—";
            name[11] = "EM DASH";

           
            uni[12] = "\\u2018";
            code[12] = "‘";
            name[12] = "LEFT SINGLE QUOTATION MARK";

           
            uni[13] = "\\u2019";
            code[13] = "’";
            name[13] = "RIGHT SINGLE QUOTATION MARK";

           
            uni[14] = "\\u201A";
            code[14] = "‚";
            name[14] = "SINGLE LOW-9 QUOTATION MARK";

           
            uni[15] = "\\u201C";
            code[15] = "“";
            name[15] = "LEFT DOUBLE QUOTATION MARK";

           
            uni[16] = "\\u201D";
            code[16] = "”";
            name[16] = "RIGHT DOUBLE QUOTATION MARK";

           
            uni[17] = "\\u201E";
            code[17] = "„";
            name[17] = "DOUBLE LOW-9 QUOTATION MARK";

           
            uni[18] = "\\u2020";
            code[18] = "†";
            name[18] = "DAGGER";

           
            uni[19] = "\\u2021";
            code[19] = "‡";
            name[19] = "DOUBLE DAGGER";

           
            uni[20] = "\\u2022";
            code[20] = "•";
            name[20] = "BULLET";

           
            uni[21] = "\\u2026";
            code[21] = "…";
            name[21] = "HORIZONTAL ELLIPSIS";

           
            uni[22] = "\\u2030";
            code[22] = "‰";
            name[22] = "PER MILLE SIGN";

           
            uni[23] = "\\u2039";
            code[23] = "‹";
            name[23] = "SINGLE LEFT-POINTING ANGLE QUOTATION MARK";

           

            uni[24] = "\\u203A";
            code[24] = "›";
            name[24] = "SINGLE RIGHT-POINTING ANGLE QUOTATION MARK";

           
            uni[25] = "\\u20AC";
            code[25] = "€";
            name[25] = "EURO SIGN";

           
            uni[26] = "\\u2122";
            code[26] = "™";
            name[26] = "TRADE MARK SIGN";
        }

        /// <summary>
        /// Wraps a fixed string into a column from x 60 to 200 and closes m_document. There is no
        /// try here, so an exception leaves the document open.
        /// </summary>
        public void insertText() {

            PdfWriter writer = PdfWriter.GetInstance(m_document, m_fileStrem);
            m_document.Open();
            PdfContentByte cb = writer.DirectContent;

            BaseFont bf = BaseFont.CreateFont(BaseFont.COURIER, BaseFont.CP1252, false);
            Font font = new Font(bf, 11, Font.NORMAL);

            String para = "step 4: we grab the ContentByte and do some stuff with it"
    + "/step 4: we grab the ContentByte and do some stuff with it"
    + "/step 4: we grab the ContentByte and do some stuff with it";
            Phrase phrase1 = new Phrase(15, para, font);
            ColumnText ct = new ColumnText(cb);
            ct.SetSimpleColumn(phrase1, 60, 300, 200, 720, 15, Element.ALIGN_CENTER);
            ct.Go();

         
            m_document.Close();
        }

        /// <summary>
        /// Returns the two wing points of an arrowhead whose tip is at ptTo, pointing away from
        /// ptFrom. bLine is the direction and aLine is its perpendicular of the same length. For
        /// (0,0) to (100,0): length 100, tmpLen 0.05, tan(10.1) ≈ 0.80, so the back-off is 10/0.80
        /// ≈ 12.5 pixels, ptSide is (87, 0), and the wings are (87, 5) and (87, -5).
        /// </summary>
        public Point[] getCapPoint(Point ptFrom, Point ptTo) {

            tARROWSTRUCT tArrow;
            tArrow = new tARROWSTRUCT();
            tArrow.fTheta = 10.1f;
            tArrow.nWidth = 10;
            Point ptSide = new Point();

            // Index 0 is the tip; only indexes 1 and 2 are returned.
            Point[] wingPoint = new Point[3];
            float[] bLine = new float[2];
            float[] aLine = new float[3];
        
            wingPoint[0].X = ptTo.X;
            wingPoint[0].Y = ptTo.Y;

            bLine[0] = wingPoint[0].X - ptFrom.X;
            bLine[1] = wingPoint[0].Y - ptFrom.Y;
            aLine[0] = -bLine[1];
            aLine[1] = bLine[0];

            float lineLength = (float)Math.Sqrt((double)(bLine[0] * bLine[0] + bLine[1] * bLine[1]));
            // Points less than 0.01 apart give two default (0,0) points, which avoids dividing by
            // zero.
            if (lineLength < 0.01)
            {
                return new Point[2];
            }
            // Times the perpendicular's length, this gives nWidth/2 pixels to each side of the
            // shaft.
            float tmpLen = (float)tArrow.nWidth / (float)(2.0 * lineLength);

            

           

            // Back-off factor along the line: nWidth divided by tan(fTheta) times the length.
            float tan = (float)Convert.ToSingle((tArrow.nWidth / (2 * (Math.Tan(tArrow.fTheta) / 2) * lineLength)));
            // The int casts truncate toward zero.
            ptSide.X = (int)(wingPoint[0].X + (-tan) * bLine[0]);
            ptSide.Y = (int)(wingPoint[0].Y + (-tan) * bLine[1]);

            wingPoint[1].X = (int)(ptSide.X + tmpLen * aLine[0]);
            wingPoint[1].Y = (int)(ptSide.Y + tmpLen * aLine[1]);

            wingPoint[2].X = (int)(ptSide.X + (-tmpLen) * aLine[0]);
            wingPoint[2].Y = (int)(ptSide.Y + (-tmpLen) * aLine[1]);



            Point[] ems = new Point[2];
            ems[0] = wingPoint[1];
            ems[1] = wingPoint[2];
            return ems;
        }





        public void Chap0201a() {
            // Writes a separate file, Chap0201a.pdf, in the current directory with its own
            // Document; m_document is not touched.
            System.Console.WriteLine("Chapter 2 example 1: Horizontal space in Paragraphs");
            Document document = new Document();
            try {

                // Registers the assembly as a place for BaseFont to look for font resources.
                BaseFont.AddToResourceSearch("iTextAsian.dll");

                //字体所在的路径
                BaseFont bf = BaseFont.CreateFont("c:\\winnt\\fonts\\comic.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
                Font font = new Font(bf, 12);

                PdfWriter.GetInstance(document, new FileStream("Chap0201a.pdf", FileMode.Create));
                document.Open();

                // Creating a font
                BaseColor red = new BaseColor(System.Drawing.Color.Red);
                // 14 fonts, filled from the last index down to the first.
                Font[] font1 = new Font[14];
                font1[13] = FontFactory.GetFont(FontFactory.COURIER, 7, Font.NORMAL);
                font1[12] = FontFactory.GetFont(FontFactory.COURIER, 14, Font.BOLD);
                font1[11] = FontFactory.GetFont(FontFactory.COURIER, 8, Font.ITALIC);
                font1[10] = FontFactory.GetFont(FontFactory.COURIER, 13, Font.BOLDITALIC);
                font1[9] = FontFactory.GetFont(FontFactory.HELVETICA, 9, Font.NORMAL);
                font1[8] = FontFactory.GetFont(FontFactory.HELVETICA, 12, Font.BOLD);
                font1[7] = FontFactory.GetFont(FontFactory.HELVETICA, 12, Font.ITALIC);
                font1[6] = FontFactory.GetFont(FontFactory.HELVETICA, 11, Font.BOLDITALIC);
                font1[5] = FontFactory.GetFont(FontFactory.TIMES_ROMAN, 12, Font.NORMAL);
                font1[4] = FontFactory.GetFont(FontFactory.TIMES_ROMAN, 16, Font.BOLD);
                font1[3] = FontFactory.GetFont(FontFactory.TIMES_ROMAN, 12, Font.ITALIC);
                font1[2] = FontFactory.GetFont(FontFactory.TIMES_ROMAN, 32, Font.BOLDITALIC, red);
                font1[1] = FontFactory.GetFont(FontFactory.SYMBOL, 5, Font.NORMAL);
                font1[0] = FontFactory.GetFont(FontFactory.ZAPFDINGBATS, 5, Font.NORMAL);
                for (int i = 0; i < 14; i++) {
                    //create some Chunks
                    Chunk chunk = new Chunk("This is some text in some", font1[i]);
                    document.Add(new Phrase(chunk));
                    // Text rise alternates: even i lowers " font. " by 6 points and odd i raises
                    // it by 6.
                    document.Add(new Phrase(new Chunk(" font. ", font1[i]).SetTextRise((float)(i % 2 == 0 ? -6 : 6))));
                }
                document.Add(new Phrase(new Chunk("This text is underlined ",FontFactory.GetFont(FontFactory.HELVETICA, 12, Font.UNDERLINE, red))));
                // Style flags combine with bitwise or.
                document.Add(new Phrase(new Chunk("This font is of type ITALIC | STRIKETHRU ", FontFactory.GetFont(FontFactory.HELVETICA, 12, Font.ITALIC | Font.STRIKETHRU))));

                //Special chunks
                Chunk chunk2 = new Chunk(" This text has a yellow background color ", FontFactory.GetFont(FontFactory.HELVETICA, 12));
               
                // Gives the chunk a yellow background.
                chunk2.SetBackground(new BaseColor(255, 255, 0));
                document.Add(new Phrase(chunk2));
            }
            catch (DocumentException de) {
                // the document has been closed
                Console.WriteLine(de.Message);
            }
            catch (IOException ioe) {
                // Something went wrong writing the bytes to the file
                Console.WriteLine(ioe.Message);
            }
            // Closes the local document even after a caught error.
            document.Close();
        }
        #endregion






        /// <summary>
        /// Opens every .ttf file in fontsPath and returns the first whose family name equals
        /// fontname exactly, case included, or "" if none does. fontsPath is set by the
        /// constructor.
        /// </summary>
        public string getFontFileName(string fontname)
        {
            string fontpath = fontsPath;
            System.IO.DirectoryInfo fontDirectoryDir = new System.IO.DirectoryInfo(fontpath);
            string ext = "";
            foreach (FileInfo file_font in fontDirectoryDir.GetFiles("*.ttf"))
            {
                if (file_font.Exists)
                {
                    // The "*.ttf" pattern can also match longer extensions, so files whose
                    // extension from getExtetion is not "ttf" are skipped.
                    ext = fm.fileIoOperate.getExtetion(file_font.FullName);
                    if (ext.ToLower() != "ttf")
                    {
                        continue;
                    }
                    if (fontname == getFontName(file_font.FullName))
                    {
                        return file_font.FullName;
                    }
                }
            }
            return "";

        }
       
        /// <summary>
        /// Returns the file's first family name, or "" if the file cannot be loaded.
        /// </summary>
        private string getFontName(string fontfilename)
        {
            System.Drawing.Text.PrivateFontCollection fonts = new System.Drawing.Text.PrivateFontCollection();
            try
            {
                fonts.AddFontFile(fontfilename);
            }
            catch (Exception)
            {
                return "";
            }
           
            return fonts.Families[0].Name;
        }


        public string getFontPath()
        {
            // Reads the Shell Folders key under HKEY_CURRENT_USER. Desktop is read but only Fonts
            // is returned. A missing key or value ends in a NullReferenceException.
            Microsoft.Win32.RegistryKey rk1 = OpenRegistryPath(Microsoft.Win32.Registry.CurrentUser, @"/software/microsoft/windows/currentversion/explorer/shell folders");
            string str_desktopfolderpath = "";
            str_desktopfolderpath = rk1.GetValue("Desktop").ToString();
            string str_fontsfolderpath = "";
            str_fontsfolderpath = rk1.GetValue("Fonts").ToString();
            return str_fontsfolderpath;

        }

        private Microsoft.Win32.RegistryKey OpenRegistryPath(Microsoft.Win32.RegistryKey root, string s)
        {
            // The first character is dropped and a slash appended, so "/a/b" becomes "a/b/". The
            // loop then opens "a", then "b", and stops once the text is empty.
            s = s.Remove(0, 1) + "/";
            for (; s.IndexOf("/") != -1; s = s.Remove(0, s.IndexOf("/") + 1))
            {
                root = root.OpenSubKey(s.Substring(0, s.IndexOf("/")));
            }
            return root;
        }


    }
}
