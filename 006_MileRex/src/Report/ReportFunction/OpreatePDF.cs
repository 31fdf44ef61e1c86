/*
 * Turns a report template into a PDF file with iTextSharp by drawing each report panel onto its
 * own page. creatPDF opens the document through init, calls convertToPDF for each panel and closes
 * the output through disposeResource. convertToPDF collects the panel's text boxes, captured
 * images, trend windows, grids and arrow lines and passes each to an insert method. All placement
 * goes through convertLocation, which scales screen pixels by 0.75 into points and flips the Y
 * axis, because PDF coordinates start at the bottom-left. init must run first, because every
 * drawing call uses the writer and the document's page size set there.
 */
namespace MileRex.Report.ReportFunction
{
    using ChannelSub;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using MileRex;
    using MileRex.FrameWork;
    using MileRex.Report;
    using MileRex.Report.Component;
    using MileRex.Report.Data;
    using MileRex.Report.UserControls;
    using MileRex.Business;
    using MileRex.UserControls;
    using MileRex.UserControls.Trend;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class OpreatePDF
    {
        /// <summary>
        /// Main form; it supplies the font-name-to-file map, the image capture helpers and, when no
        /// panel is given, the lists of open windows.
        /// </summary>
        private FormMain fm;
        private UserC_TempLate UC_template;
        private string fileName;
        /// <summary>
        /// Document and writer are created together in init and shared by every drawing method;
        /// nothing can be drawn before init has run.
        /// </summary>
        private Document m_document;
        /// <summary>
        /// Output stream opened with FileMode.Create in init, so an existing file at the path is
        /// overwritten; disposeResource closes it.
        /// </summary>
        private FileStream m_fileStrem;
        private PdfWriter writer;
        /// <summary>
        /// Starts at 1:1 and is replaced in init by the ratio of the PDF page size in points to the
        /// template page size in pixels.
        /// </summary>
        public ZoomFactor zoomFactor;
        private string sysLanguage = System.Globalization.CultureInfo.InstalledUICulture.Name;

        /// <summary>
        /// Stores the template and target path only; no file is opened until creatPDF calls init.
        /// </summary>
        public OpreatePDF(UserC_TempLate UC_template, string fileName)
        {
            this.fm = UC_template.fm;
            this.UC_template = UC_template;
            this.fileName = fileName;
            this.zoomFactor = new ZoomFactor();
            this.zoomFactor.X_zoom = 1f;
            this.zoomFactor.Y_zoom = 1f;
        }

        /// <summary>
        /// Panels are written in list order, one per page: a new page is started after every panel
        /// except the last, so three panels give exactly three pages with no trailing blank page.
        /// </summary>
        public void creatPDF()
        {
            this.init(this.fileName, this.UC_template.dataTemplate.pageParameter);
            // Clears focus on the template in the print preview before any panel is captured.
            this.fm.templatePrintPreview.setUnfocus(this.UC_template);
            int panelCount = 0;
            int contentCount = 0;
            foreach (Com_ReportPanel com_reportPanel in this.UC_template.dataTemplate.manageObjList.list_ReportPanel)
            {
                // convertToPDF returns 1 for a panel that received any content and 0 otherwise, so
                // contentCount counts the panels that are not empty.
                contentCount += this.convertToPDF(com_reportPanel);
                panelCount++;
                if (panelCount != this.UC_template.dataTemplate.manageObjList.list_ReportPanel.Count)
                {
                    this.addNewPage();
                }
            }
            // The document itself is closed only when at least one panel produced content; the
            // file stream is closed in either case.
            disposeResource(contentCount > 0);
        }

        /// <summary>
        /// Draws one panel onto the current page in a fixed order: text boxes, analysis images,
        /// visual images, trend captures, grids, then arrow lines. Later items are drawn over
        /// earlier ones in the direct content. A null panel takes the windows from the main form
        /// and positions them by screen coordinates. A real panel takes its own lists and positions
        /// each item by its parent control's location. Returns 1 if anything was placed and 0
        /// otherwise.
        /// </summary>
        private int convertToPDF(Com_ReportPanel com_reportPanel)
        {
            System.Collections.Generic.List<FormAnalysis> analyses = (com_reportPanel == null) ? this.fm.dfm.manageObjList.list_fAnalysis : com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            System.Collections.Generic.List<FormVisualImage> visualImages = (com_reportPanel == null) ? this.fm.dfm.manageObjList.list_fVisualImage : com_reportPanel.dataTemplatePage.manageObjList.list_fVisualImage;
            System.Collections.Generic.List<FormTrend> trends = (com_reportPanel == null) ? this.fm.dfm.manageObjList.list_fTrend : com_reportPanel.dataTemplatePage.manageObjList.list_fTrend;
            // A null panel has no grids, arrows or text boxes, so empty lists stand in and those
            // loops do nothing.
            System.Collections.Generic.List<Com_ReportDataGridView> gridViews = (com_reportPanel == null) ? new System.Collections.Generic.List<Com_ReportDataGridView>() : com_reportPanel.dataTemplatePage.manageObjList.list_gridView;
            System.Collections.Generic.List<UserC_Drag_Drop_Object> arrowLines = (com_reportPanel == null) ? new System.Collections.Generic.List<UserC_Drag_Drop_Object>() : com_reportPanel.dataTemplatePage.manageObjList.list_arrowLine;
            System.Collections.Generic.List<ExRichTextBox> textBoxes = (com_reportPanel == null) ? new System.Collections.Generic.List<ExRichTextBox>() : com_reportPanel.dataTemplatePage.manageObjList.list_TextBox;
            Bitmap bmp = null;
            // Reused across every loop; in the panel branches only X and Y are overwritten, so
            // each image gets its own position before insertImage is called.
            Point location = new Point();
            int contentPlaced = 0;
            foreach (ExRichTextBox textBox in textBoxes)
            {
                this.insertText(textBox);
                contentPlaced = 1;
            }
            foreach (FormAnalysis analysis in analyses)
            {
                ChannelMode channelMode = analysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode;
                // Only analysis windows in these two channel modes are rendered; any other mode is
                // skipped and leaves contentPlaced unchanged.
                if ((channelMode == ChannelMode.S_AD_From_IDE_S) || (channelMode == ChannelMode.S_Merge_From_IDE))
                {
                    bmp = this.fm.proFunction.getIrImageBitmap(analysis.UC_C_subwin, "", ImageFormat.Bmp);
                    if (bmp != null)
                    {
                        if (com_reportPanel == null)
                        {
                            // For the main-form case, the window's screen position is moved up by
                            // the form border height so that the capture lines up with the
                            // window's outer frame.
                            System.Drawing.Size formBorderData = this.fm.aFunction.getFormBorderData(analysis);
                            location = analysis.UC_C_subwin.PointToScreen(analysis.UC_C_subwin.Location);
                            location.Y -= formBorderData.Height;
                        }
                        else
                        {
                            // Inside a report panel, the capture is placed at the location of the
                            // control that hosts it, not at the sub-window's own position.
                            Point analysisParent = analysis.UC_C_subwin.controlParent.Location;
                            location.X = analysisParent.X;
                            analysisParent = analysis.UC_C_subwin.controlParent.Location;
                            location.Y = analysisParent.Y;
                        }
                        contentPlaced = 1;
                        this.insertImage(bmp, location);
                    }
                }
            }
            foreach (FormVisualImage visualImage in visualImages)
            {
                ChannelMode visualMode = visualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channelMode;
                // Visual images are rendered only in this one channel mode.
                if (visualMode == ChannelMode.S_CCD_From_IDE)
                {
                    bmp = this.fm.proFunction.getVisualImageBitmap(visualImage.UC_C_subwin, "", true);
                    if (bmp != null)
                    {
                        if (com_reportPanel == null)
                        {
                            System.Drawing.Size visualBorderData = this.fm.aFunction.getFormBorderData(visualImage);
                            location = visualImage.UC_C_subwin.PointToScreen(visualImage.UC_C_subwin.Location);
                            location.Y -= visualBorderData.Height;
                        }
                        else
                        {
                            Point visualParent = visualImage.UC_C_subwin.controlParent.Location;
                            location.X = visualParent.X;
                            visualParent = visualImage.UC_C_subwin.controlParent.Location;
                            location.Y = visualParent.Y;
                        }
                        contentPlaced = 1;
                        this.insertImage(bmp, location);
                    }
                }
            }
            foreach (FormTrend trend in trends)
            {
                int height = trend.UC_C_trend.Height;
                // When a 3D view is present, that window is captured instead of the whole trend
                // control; in both cases the bitmap is read back from the clipboard after
                // CaptureWindow.
                if (trend.UC_C_trend.com_3DIrImage != null)
                {
                    FrameWork.CaptureWindow(trend.UC_C_trend.com_3DIrImage.Handle);
                    bmp = FrameWork.getClipboardImage();
                    height -= UserC_3D_Twirling.H_Control;
                }
                else
                {
                    bmp = FrameWork.CaptureWindow(trend.UC_C_trend.Handle);
                    bmp = FrameWork.getClipboardImage();
                }
                if (bmp != null)
                {
                    if (com_reportPanel == null)
                    {
                        System.Drawing.Size trendBorderData = this.fm.aFunction.getFormBorderData(trend);
                        location = trend.UC_C_trend.PointToScreen(trend.UC_C_trend.Location);
                        location.Y -= trendBorderData.Height;
                    }
                    else
                    {
                        Point trendParent = trend.UC_C_trend.controlParent.Location;
                        location.X = trendParent.X;
                        trendParent = trend.UC_C_trend.controlParent.Location;
                        location.Y = trendParent.Y;
                    }
                    contentPlaced = 1;
                    this.insertImage(bmp, location);
                }
            }
            foreach (Com_ReportDataGridView gridView in gridViews)
            {
                this.insertTable(gridView);
                contentPlaced = 1;
            }
            // An arrow is drawn as a vector line rather than an image, but the capture still
            // serves as a gate: no clipboard bitmap means no line.
            foreach (UserC_Drag_Drop_Object arrow in arrowLines)
            {
                FrameWork.CaptureWindow(arrow.Handle);
                bmp = FrameWork.getClipboardImage();
                if (bmp != null)
                {
                    Point lineStartP = arrow.dataVercotrUC.dataArrowLine.lineStartP;
                    Point lineEndP = arrow.dataVercotrUC.dataArrowLine.lineEndP;
                    Point lineDirectP = arrow.dataVercotrUC.dataArrowLine.startPoint;
                    location.X = arrow.Location.X;
                    location.Y = arrow.Location.Y;
                    this.convertLocation(location);
                    // The line's start and end points are relative to the arrow control, so the
                    // control's location is added before converting to page points. For example,
                    // control (100, 50) with start (10, 20) gives (110, 70), which on an
                    // 842-point-high page becomes (83, 790).
                    Point startP = this.convertLocation(new Point(location.X + lineStartP.X, location.Y + lineStartP.Y));
                    Point endP = this.convertLocation(new Point(location.X + lineEndP.X, location.Y + lineEndP.Y));
                    this.writer.DirectContent.SetLineWidth(2.5f);
                    float x = (float)startP.X;
                    float y = (float)startP.Y;
                    this.writer.DirectContent.MoveTo(x, y);
                    float endX = (float)endP.X;
                    float endY = (float)endP.Y;
                    this.writer.DirectContent.LineTo(endX, endY);
                    this.writer.DirectContent.SetColorStroke(BaseColor.Black);
                    this.writer.DirectContent.Stroke();
                    contentPlaced = 1;
                }
            }
            return contentPlaced;
        }

        /// <summary>
        /// Rebuilds the rich text as a single iText phrase by walking it one character at a time.
        /// Runs of characters that share family, size and style become one chunk. The colour is
        /// taken from the first character of each run, so a colour change alone does not start a
        /// new chunk. The phrase is laid into a column over the box's page rectangle, with the
        /// largest font size as leading. Any exception is shown in a message box and stops the
        /// method.
        /// </summary>
        public void insertText(ExRichTextBox textBox)
        {
            try
            {
                int selectionStart = textBox.SelectionStart;
                int selectionLength = textBox.SelectionLength;
                string rtf = textBox.Rtf;
                System.Drawing.Font fontLast = null;
                System.Drawing.Font selectionFont = null;
                System.Drawing.Color colorLast = System.Drawing.Color.Empty;
                string ttfPath = "";
                string runText = "";
                int startIndex = 0;
                PdfContentByte directContent = this.writer.DirectContent;
                iTextSharp.text.Phrase phrase = new iTextSharp.text.Phrase("");
                int alignment = 0;
                float originalFontSize = 1f;
                float minFontSize = 1f;
                // An empty text box skips this loop and an empty phrase is written.
                for (int i = 0; i < textBox.Text.Length; i++)
                {
                    // Selecting each character is what makes SelectionFont and SelectionColor
                    // report that character's formatting; this changes the box's selection, which
                    // is reset to (0,0) at the end.
                    textBox.Select(i, 1);
                    selectionFont = textBox.SelectionFont;
                    // Tracks the largest font size seen; it becomes the column leading, so mixed
                    // 10 and 14 point text uses a leading of 14.
                    originalFontSize = (originalFontSize < selectionFont.Size) ? selectionFont.Size : originalFontSize;
                    minFontSize = (minFontSize > selectionFont.Size) ? selectionFont.Size : minFontSize;
                    bool sameFont = this.checkFontState(fontLast, selectionFont);
                    if (fontLast == null)
                    {
                        fontLast = selectionFont;
                        colorLast = textBox.SelectionColor;
                    }
                    // A run ends either when the font changes at i, in which case it covers
                    // startIndex up to but not including i, or at the last character, where one is
                    // added so that the last character is included.
                    if (!sameFont || (i == (textBox.Text.Length - 1)))
                    {
                        int lastCharExtra = (i == (textBox.Text.Length - 1)) ? 1 : 0;
                        runText = textBox.Text.Substring(startIndex, (i - startIndex) + lastCharExtra);
                        // Tabs are replaced by spaces before the run is added as a chunk.
                        runText = runText.Replace('\t', ' ');
                        bool useSimSun = false;
                        // A run whose font family has no entry in the font map is not added to the
                        // phrase, but startIndex still advances past it.
                        if (this.fm.creatPDF.dic_fontNamePath.ContainsKey(fontLast.FontFamily.Name))
                        {
                            // Two specific GDI charset values send the run to the SimSun
                            // collection font instead of the mapped file.
                            if ((fontLast.GdiCharSet == 0x86) || (fontLast.GdiCharSet == 0x88))
                            {
                                useSimSun = true;
                            }
                            ttfPath = this.fm.creatPDF.dic_fontNamePath[fontLast.FontFamily.Name];
                            BaseFont baseFont = null;
                            try
                            {
                                baseFont = useSimSun ? iTextSharp.text.pdf.BaseFont.CreateFont("C:/windows/fonts/simsun.ttc,1", "Identity-H", true) : iTextSharp.text.pdf.BaseFont.CreateFont(ttfPath, "Identity-H", true);
                            }
                            catch
                            {
                                // If the chosen font file cannot be loaded, the standard Courier
                                // font is used without embedding; if even that fails, the whole
                                // text box is abandoned.
                                try
                                {
                                    baseFont = iTextSharp.text.pdf.BaseFont.CreateFont("Courier", "Cp1252", false);
                                }
                                catch (Exception exception)
                                {
                                    MessageBox.Show(exception.ToString());
                                    return;
                                }
                            }
                            iTextSharp.text.Font runFont = new iTextSharp.text.Font(baseFont, fontLast.Size, (int)fontLast.Style, new iTextSharp.text.BaseColor(colorLast));
                            // WinForms numbers Right as 1 and Center as 2, while iText uses 1 for
                            // centre and 2 for right, so both values are remapped; Left stays 0.
                            alignment = (int)textBox.SelectionAlignment;
                            if (textBox.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Center)
                            {
                                alignment = 1;
                            }
                            if (textBox.SelectionAlignment == System.Windows.Forms.HorizontalAlignment.Right)
                            {
                                alignment = 2;
                            }
                            Chunk chunk = new Chunk(runText, runFont);
                            phrase.Add(chunk);
                        }
                        // The character at i opens the next run, so its font and colour become the
                        // reference for the following comparisons.
                        fontLast = selectionFont;
                        colorLast = textBox.SelectionColor;
                        startIndex += runText.Length;
                    }
                }
                ColumnText column = new ColumnText(directContent);
                iTextSharp.text.Rectangle textBoxRecInDocument = this.getTextBoxRecInDocument(textBox);
                // The left edge is indented by 3 points from the box rectangle.
                column.SetSimpleColumn(phrase, textBoxRecInDocument.Left + 3f, textBoxRecInDocument.Top, textBoxRecInDocument.Right, textBoxRecInDocument.Bottom, originalFontSize, alignment);
                column.Go();
                // The outline is drawn only when the text box's border is not configured as
                // transparent; its size is the box size in pixels times 0.75.
                if (!textBox.dataTextBoxConfig.flag_borderTransparency)
                {
                    directContent.Rectangle(textBoxRecInDocument.Left, textBoxRecInDocument.Top, textBox.Width * 0.75f, textBox.Height * 0.75f);
                    directContent.Stroke();
                }
                textBox.Select(0, 0);
            }
            catch (Exception exception2)
            {
                MessageBox.Show(exception2.ToString());
            }
        }

        /// <summary>
        /// Returns true when the two fonts belong to the same run. A null previous font counts as a
        /// match, so the first character never ends a run. Family name, size and style are
        /// compared; colour and charset are not.
        /// </summary>
        public  bool checkFontState(System.Drawing.Font fontLast, System.Drawing.Font fontNew)
        {
            if (fontLast == null)
            {
                return true;
            }
            if (fontLast.FontFamily.Name != fontNew.FontFamily.Name)
            {
                return false;
            }
            if (fontLast.Size != fontNew.Size)
            {
                return false;
            }
            if (fontLast.Style != fontNew.Style)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the embedded Identity-H font for a piece of text. When the family has no entry in
        /// the font map, the path stays at the SimSun collection entry. For a mapped family, SimSun
        /// is forced when the charset is one of two listed values, when the mapped file is SimSun,
        /// or when the text contains a character that is two bytes in gb2312. Otherwise the mapped
        /// file is used. On failure it falls back to Courier, and returns null if that fails too.
        /// </summary>
        public iTextSharp.text.pdf.BaseFont getBaseFont(System.Drawing.Font fontNew, string str)
        {
            bool useSimSun = false;
            string ttfPath = "C:/windows/fonts/simsun.ttc,1";
            if (fm.creatPDF.dic_fontNamePath.ContainsKey(fontNew.FontFamily.Name))
            {
                if ((fontNew.GdiCharSet == 0x86) || (fontNew.GdiCharSet == 0x88))
                {
                    useSimSun = true;
                }
                ttfPath = fm.creatPDF.dic_fontNamePath[fontNew.FontFamily.Name];
                // The path is upper-cased so that the comparison with the SimSun file path ignores
                // case.
                ttfPath = ttfPath.ToUpper();
                if ((ttfPath == @"C:\WINDOWS\FONTS\SIMSUN.TTC")  || this.WordsIsChinese(str))
                {
                    useSimSun = true;
                }
            }
            BaseFont font = null;
            try
            {
                font = useSimSun ? iTextSharp.text.pdf.BaseFont.CreateFont("C:/windows/fonts/simsun.ttc,1", "Identity-H", true) : iTextSharp.text.pdf.BaseFont.CreateFont(ttfPath, "Identity-H", true);
            }
            catch
            {
                try
                {
                    font = iTextSharp.text.pdf.BaseFont.CreateFont("Courier", "Cp1252", false);
                }
                catch (Exception exception2)
                {
                    MessageBox.Show(exception2.ToString());
                    return font;
                }
            }
            return font;
        }

        /// <summary>
        /// Returns the stored background colour for a cell, looked up by a "row--column" key such
        /// as "2--3" for row 2, column 3. When the dictionary is null or has no entry for the cell,
        /// the grid's default back colour is returned.
        /// </summary>
        public System.Drawing.Color SetCellStyleBackColor(int RowIndex, int ColumnIndex, Com_ReportDataGridView dgv)
        {
            if (dgv.dataGridView.CellStyle_dic == null)
            {
                return dgv.DefaultCellStyle.BackColor;
            }
            string cellKey = string.Format("{0}--{1}", RowIndex, ColumnIndex);
            if (dgv.dataGridView.CellStyle_dic.ContainsKey(cellKey))
            {
                ComReportDataGridViewCellStyle style = dgv.dataGridView.CellStyle_dic[cellKey];
                return style.cellBackColor;
            }
            return dgv.DefaultCellStyle.BackColor;
        }

        /// <summary>
        /// Renders a grid as an iText table with one cell per grid cell, added row by row, and
        /// writes it at the grid container's converted location. It then paints each merged region
        /// as a separate one-cell table over the cells it covers. Errors are written to standard
        /// error and the rest of the grid is skipped.
        /// </summary>
        public void insertTable(Com_ReportDataGridView gridView)
        {
            getGridRecInDocument(gridView);
            int rowCount = gridView.RowCount;
            int columnCount = gridView.ColumnCount;
            try
            {
                iTextSharp.text.pdf.BaseFont.CreateFont("Helvetica", "Cp1252", false);
                PdfPTable table = new PdfPTable(gridView.Columns.Count);
                table.DefaultCell.Border = 0;
                float[] widths = new float[columnCount];
                for (int i = 0; i < rowCount; i++)
                {
                    for (int j = 0; j < columnCount; j++)
                    {
                        // A null cell value becomes an empty string, so every position still gets
                        // a cell and the row-major order of the table is kept.
                        string text = (gridView[j, i].Value == null) ? "" : gridView[j, i].Value.ToString();
                        System.Drawing.Font cellFont = gridView.DefaultCellStyle.Font;
                        if (gridView[j, i].Style.Font != null)
                        {
                            cellFont = gridView[j, i].Style.Font;
                        }
                        BaseFont baseFont = getBaseFont(cellFont, text);
                        // Bits follow iText's style flags: bold is 1, italic 2 and underline 4, so
                        // bold italic gives 3.
                        int fontStyle = 0;
                        if (cellFont.Bold)
                        {
                            fontStyle |= 1;
                        }
                        if (cellFont.Underline)
                        {
                            fontStyle |= 4;
                        }
                        if (cellFont.Italic)
                        {
                            fontStyle |= 2;
                        }
                        // Font size is converted from pixels to points with the 0.75 factor, which
                        // is also used for heights below.
                        iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, cellFont.Size * 0.75f, fontStyle);
                        int alignment = 0;
                        // Only the three Middle alignments are recognised; every other alignment
                        // is drawn left-aligned.
                        if (gridView[j, i].Style.Alignment == System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter)
                        {
                            alignment = 1;
                        }
                        else if (gridView[j, i].Style.Alignment == System.Windows.Forms.DataGridViewContentAlignment.MiddleRight)
                        {
                            alignment = 2;
                        }
                        else if (gridView[j, i].Style.Alignment == System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft)
                        {
                            alignment = 0;
                        }
                        System.Drawing.Color cellColor = this.SetCellStyleBackColor(i, j, gridView);
                        gridView.GetRowDisplayRectangle(i, false);
                        // Every row gets the same height, the grid height divided by the row count
                        // with integer division and then scaled. For example, 200 pixels over 6
                        // rows gives 33 times 0.75, or 24.75 points, regardless of the actual row
                        // heights.
                        iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(text, font))
                        {
                            FixedHeight = (gridView.Height / gridView.Rows.Count) * 0.75f,
                            BackgroundColor = new iTextSharp.text.BaseColor(cellColor),
                            HorizontalAlignment = alignment
                        };
                        // Column pixel widths serve as relative widths; the absolute width comes
                        // from TotalWidth, which is the grid width times the horizontal zoom.
                        widths[j] = gridView.Columns[j].Width;
                        table.AddCell(cell);
                    }
                }
                table.SetWidths(widths);
                MyTableEvent tableEvent = new MyTableEvent();
                table.TableEvent = tableEvent;
                table.TotalWidth = gridView.Width * this.zoomFactor.X_zoom;
                // SaveState and RestoreState keep any graphics state changed by the table event
                // from leaking into later drawing.
                this.writer.DirectContent.SaveState();
                System.Drawing.Point point = this.convertLocation(gridView.UC_Drag_Drop_obj.Location);
                // WriteSelectedRows places the table's top-left corner at the converted point and
                // writes rows 0 up to rowCount.
                table.WriteSelectedRows(0, rowCount, (float)point.X, (float)point.Y, this.writer.DirectContent);
                this.writer.DirectContent.RestoreState();
                if (gridView.dgvMD_list.Count > 0)
                {
                    foreach (dgvMergeData data in gridView.dgvMD_list)
                    {
                        PdfPTable mergeTable = new PdfPTable(1);
                        mergeTable.DefaultCell.Border = 0;
                        float[] mergeWidths = new float[] { 0f };
                        System.Drawing.Font mergeFont = data.font;
                        BaseFont mergeBaseFont = getBaseFont(mergeFont, data.strMergeContent);
                        int mergeStyle = 0;
                        if (mergeFont.Bold)
                        {
                            mergeStyle |= 1;
                        }
                        if (mergeFont.Underline)
                        {
                            mergeStyle |= 4;
                        }
                        if (mergeFont.Italic)
                        {
                            mergeStyle |= 2;
                        }
                        iTextSharp.text.Font mergePdfFont = new iTextSharp.text.Font(mergeBaseFont, mergeFont.Size * 0.75f, mergeStyle);
                        int mergeAlignment = 0;
                        if (data.Alignment == System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter)
                        {
                            mergeAlignment = 1;
                        }
                        else if (data.Alignment == System.Windows.Forms.DataGridViewContentAlignment.MiddleRight)
                        {
                            mergeAlignment = 2;
                        }
                        else if (data.Alignment == System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft)
                        {
                            mergeAlignment = 0;
                        }
                        iTextSharp.text.pdf.PdfPCell mergeCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Phrase(data.strMergeContent, mergePdfFont));
                        System.Drawing.Rectangle r = gridView.calcRectangleInDGVWithdgvMergeData(gridView, data);
                        r = this.RectangleInDGVWithdgvMergeData(gridView, data);
                        mergeCell.HorizontalAlignment = mergeAlignment;
                        mergeCell.FixedHeight = r.Height * 0.75f;
                        mergeCell.BackgroundColor = new iTextSharp.text.BaseColor(data.cellBackColor);
                        mergeCell.HorizontalAlignment = mergeAlignment;
                        mergeCell.BorderWidth = 0f;
                        mergeWidths[0] = r.Width;
                        mergeTable.AddCell(mergeCell);
                        mergeTable.SetWidths(mergeWidths);
                        MyTableEvent mergeEvent = new MyTableEvent();
                        mergeTable.TableEvent = mergeEvent;
                        mergeTable.TotalWidth = r.Width * this.zoomFactor.X_zoom;
                        this.writer.DirectContent.SaveState();
                        // The merged cell is offset from the table origin by its pixel position
                        // scaled to points, with the 1-pixel border offset removed from X. For
                        // example, r.X = 181 gives 180 × 0.75, or 135 points to the right.
                        float x = point.X + (((r.X - 1) * 75) / 100.0f);
                        float y = (point.Y - (r.Y * 75) / 100.0f) + 75 / 100.0f ;
                        mergeTable.WriteSelectedRows(0, 1, x, y, this.writer.DirectContent);
                        this.writer.DirectContent.RestoreState();
                    }
                }
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine(exception.Message);
                Console.Error.WriteLine(exception.StackTrace);
            }
        }

        /// <summary>
        /// Computes the pixel rectangle of a merged region inside the grid. Rows leftRow to
        /// rightRow and columns topCol to bottomCol are taken inclusively, with a 1-pixel border
        /// offset, and every row is assumed to be grid height divided by row count. For example,
        /// height 200 with 5 rows gives 40 per row, and leftRow 1 to rightRow 2 yields Y 41 and
        /// height 80. A grid with no rows throws DivideByZeroException.
        /// </summary>
        public System.Drawing.Rectangle RectangleInDGVWithdgvMergeData(System.Windows.Forms.DataGridView dgv, dgvMergeData dgvMD)
        {
            System.Drawing.Rectangle area = System.Drawing.Rectangle.Empty;
            int x = 1;
            int y = ((dgv.Height / dgv.Rows.Count) * dgvMD.leftRow) + 1;
            int height = (dgv.Height / dgv.Rows.Count) * ((dgvMD.rightRow - dgvMD.leftRow) + 1);
            int width = 0;
            // X is 1 plus the widths of all columns before topCol; with widths 80 and 100 and
            // topCol 2, X is 181.
            for (int i = 0; i < dgvMD.topCol; i++)
            {
                x += dgv.Columns[i].Width;
            }
            for (int j = dgvMD.topCol; j <= dgvMD.bottomCol; j++)
            {
                width += dgv.Columns[j].Width;
            }
            area.X = x;
            area.Y = y;
            area.Width = width;
            area.Height = height;
            return area;
        }

        /// <summary>
        /// Builds a 4-column table with relative widths 1:2:3:4 holding the numbers 1 to 16, which
        /// fill four rows.
        /// </summary>
        private PdfPTable PDFTable1()
        {
            PdfPTable table = new PdfPTable(4);
            int[] widths = new int[] { 1, 2, 3, 4 };
            table.SetWidths(widths);
            for (int i = 0; i < 0x10; i++)
            {
                table.AddCell((i + 1).ToString());
            }
            return table;
        }

        /// <summary>
        /// Adds a blank cell for every grid cell and gathers the cell texts into a row-major array,
        /// where row i, column c is at index i × columnCount + c. The array is handed to the table
        /// event through InitTable. The table is then written with -1 as the end row, which writes
        /// all rows. Errors go to standard error.
        /// </summary>
        public void insertTable2(Com_ReportDataGridView gridView)
        {
            getGridRecInDocument(gridView);
            int rowCount = gridView.RowCount;
            int columnCount = gridView.ColumnCount;
            try
            {
                string path = Environment.GetEnvironmentVariable("WINDIR") + @"\FONTS\SIMHEI.TTF";
                iTextSharp.text.pdf.BaseFont.CreateFont(path, "Identity-H", false);
                PdfPTable table = new PdfPTable(gridView.Columns.Count);
                table.DefaultCell.Border = 0;
                string[] tableContent = new string[rowCount * columnCount];
                int index = 0;
                for (int i = 0; i < rowCount; i++)
                {
                    int col = 0;
                    while (col < columnCount)
                    {
                        string cellText = (gridView[col, i].Value == null) ? "" : gridView[col, i].Value.ToString();
                        tableContent[index] = cellText;
                        table.AddCell(" ");
                        col++;
                        index++;
                    }
                }
                MyTableEventbyMo tableEvent = new MyTableEventbyMo();
                tableEvent.InitTable(tableContent);
                table.TableEvent = tableEvent;
                table.TotalWidth = gridView.Width * this.zoomFactor.X_zoom;
                System.Drawing.Point point = this.convertLocation(gridView.UC_Drag_Drop_obj.Location);
                table.WriteSelectedRows(0, -1, (float)point.X, (float)point.Y, this.writer.DirectContent);
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine(exception.Message);
                Console.Error.WriteLine(exception.StackTrace);
            }
        }

        /// <summary>
        /// 是否是2个字节，所有中字都是2个字节
        /// </summary>
        /// <param name="words"></param>
        /// <returns></returns>
        public bool WordsIsChinese(string words)
        {
            // Null or empty text counts as not Chinese.
            if (string.IsNullOrEmpty(words))
            {
                return false;
            }
            //遍历每个字符
            for (int i = 0; i < words.Length; i++)
            {
                //每个字符
                string singleWord = words.Substring(i, 1);
                //2字节
                byte[] singleWordBytes = Encoding.GetEncoding("gb2312").GetBytes(singleWord);
                // Returns at the first character that encodes to two bytes; ASCII encodes to one
                // byte, and characters gb2312 cannot represent are replaced by a single-byte '?',
                // so neither counts.
                if (singleWordBytes.Length == 2)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Describes the grid as a _structTable of uniform cell sizes, per-cell texts, fonts and
        /// font sizes, then draws it with lines and positioned text through DrawTablebyMo. An empty
        /// grid throws on the division and is reported on standard error.
        /// </summary>
        public void insertTablebyMo(Com_ReportDataGridView gridView)
        {
            getGridRecInDocument(gridView);
            int rowCount = gridView.RowCount;
            int columnCount = gridView.ColumnCount;
            try
            {
                float e =1, f = 2;
                System.Drawing.Point point = this.convertLocation(gridView.UC_Drag_Drop_obj.Location);
                _structTable sTable = new _structTable();
                sTable.rows = rowCount;
                sTable.cols = columnCount;
                // Uniform cell size is the container size divided by the count with integer
                // division, scaled and then reduced by a small gap. For example, 200 high with 5
                // rows gives 40 × 0.75 − 1 = 29, and 400 wide with 4 columns gives 100 × 0.75 − 2
                // = 73.
                sTable.rowHeight = ((gridView.UC_Drag_Drop_obj.Height / rowCount) * zoomFactor.X_zoom) - e;
                sTable.colWidth = ((gridView.UC_Drag_Drop_obj.Width / columnCount) * zoomFactor.Y_zoom) - f;
                // The line lengths span all columns or rows, less the gap; with the numbers above
                // they are 4 × 73 − 1 = 291 and 5 × 29 − 2 = 143, which also become the outer
                // width and height.
                sTable.rowLineLength = sTable.cols * sTable.colWidth - e;
                sTable.colLineLength = sTable.rows * sTable.rowHeight - f;
                sTable.x = point.X;
                sTable.y = point.Y;
                sTable.w = sTable.rowLineLength;
                sTable.h = sTable.colLineLength;
                sTable.contentOffsetX = 3f;
                // The text baseline sits a quarter of a row above the row's bottom line, and 3
                // points in from the left line.
                sTable.contentOffsetY = (sTable.rowHeight / 4f);
                int capacity = sTable.rows * sTable.cols;
                sTable.contentTable = new string[capacity];
                sTable.contentBaseFont = new iTextSharp.text.pdf.BaseFont[capacity];
                sTable.contentBaseFontSize = new float[capacity];
                int index = 0;
                for (int i = 0; i < rowCount; i++)
                {
                    for (int j = 0; j < columnCount; j++)
                    {
                        string str = (gridView[j, i].Value == null) ? "" : gridView[j, i].Value.ToString();
                        sTable.contentTable[index] = str;
                        float maxFontSize = 1f;
                        float minFontSize = 1f;
                        System.Drawing.Font font = gridView.DefaultCellStyle.Font;
                        if (gridView[j, i].Style.Font != null)
                        {
                            font = gridView[j, i].Style.Font;
                        }
                        maxFontSize = (maxFontSize < font.Size) ? font.Size : maxFontSize;
                        minFontSize = (minFontSize > font.Size) ? font.Size : minFontSize;
                        // Each cell gets its own base font, chosen from its font and text, so
                        // Chinese text in one cell does not affect the others.
                        iTextSharp.text.pdf.BaseFont baseFont = this.getBaseFont(font, str);
                        sTable.contentBaseFont[index] = baseFont;
                        // The size stored here is the cell's font size in pixels, unscaled; the
                        // cell's own style font takes precedence over the grid default.
                        if (gridView[j, i].Style.Font != null)
                        {
                            sTable.contentBaseFontSize[index] = gridView[j, i].Style.Font.Size;
                        }
                        else
                        {
                            sTable.contentBaseFontSize[index] = gridView.DefaultCellStyle.Font.Size;
                        }
                        index++;
                    }
                }
                this.DrawTablebyMo(sTable);
            }
            catch (Exception exception)
            {
                Console.Error.WriteLine(exception.Message);
                Console.Error.WriteLine(exception.StackTrace);
            }
        }

        /// <summary>
        /// Builds a four-column table with relative widths 1:1:2:1 and a 10-point SimSun font, each
        /// cell added through AddFooterCell; the caller decides where, if anywhere, it is written.
        /// </summary>
        public iTextSharp.text.pdf.PdfPTable GenerateFooter(iTextSharp.text.pdf.PdfWriter writer)
        {
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont("C:/windows/fonts/simsun.ttc,1", "Identity-H", true);
            iTextSharp.text.Font footerFont = new iTextSharp.text.Font(baseFont, 10f, 0);
            float[] widths = new float[] { 1f, 1f, 2f, 1f };
            iTextSharp.text.pdf.PdfPTable foot = new iTextSharp.text.pdf.PdfPTable(widths);
            this.AddFooterCell(foot, "电话:000-00000000-0000", footerFont);
            this.AddFooterCell(foot, "传真:000-00000000", footerFont);
            this.AddFooterCell(foot, "电子邮件:contact@mail.example", footerFont);
            this.AddFooterCell(foot, "联系人:张三", footerFont);
            return foot;
        }

        /// <summary>
        /// Each cell has a 2-point top border, 1-point bottom and left borders, no right border,
        /// and centred text.
        /// </summary>
        private void AddFooterCell(iTextSharp.text.pdf.PdfPTable foot, string text, iTextSharp.text.Font font)
        {
            iTextSharp.text.pdf.PdfPCell cell = new iTextSharp.text.pdf.PdfPCell
            {
                BorderWidthTop = 2f,
                BorderWidthRight = 0f,
                BorderWidthBottom = 1f,
                BorderWidthLeft = 1f,
                Phrase = new iTextSharp.text.Phrase(text, font),
                HorizontalAlignment = 1
            };
            foot.AddCell(cell);
        }

        /// <summary>
        /// Draws the table from sTable directly on the page. The outer frame is drawn 1 point wide,
        /// then 0.5-point lines at row tops 0 to rows−1 and column lefts 0 to cols−1. The bottom
        /// and right edges come from the frame. Each cell's text is then written with its own base
        /// font and size, at its left line plus contentOffsetX and its bottom line plus
        /// contentOffsetY.
        /// </summary>
        public void DrawTablebyMo(_structTable sTable)
        {
            iTextSharp.text.pdf.PdfContentByte directContent = this.writer.DirectContent;
            this.GenerateFooter(this.writer);
            directContent.SetLineWidth(1f);
            // PDF rectangles are given by their lower-left corner, so the frame starts h below the
            // top edge y.
            directContent.Rectangle(sTable.x, sTable.y - sTable.h, sTable.w, sTable.h);
            directContent.Stroke();
            directContent.SetLineWidth(0.5f);
            for (int j = 0; j < sTable.rows; j++)
            {
                directContent.MoveTo(sTable.x, sTable.y - (j * sTable.rowHeight));
                directContent.LineTo(sTable.x + sTable.rowLineLength, sTable.y - (j * sTable.rowHeight));
            }
            for (int k = 0; k < sTable.cols; k++)
            {
                directContent.MoveTo(sTable.x + (sTable.colWidth * k), sTable.y);
                directContent.LineTo(sTable.x + (sTable.colWidth * k), sTable.y - sTable.colLineLength);
            }
            directContent.Stroke();
            // All cell text goes into a single BeginText/EndText block; font and size are set
            // again before every cell because they vary.
            directContent.BeginText();
            int cellIndex = 0;
            for (int i = 0; i < sTable.rows; i++)
            {
                for (int j = 0; j < sTable.cols; j++)
                {
                    iTextSharp.text.Font font = new iTextSharp.text.Font(sTable.contentBaseFont[cellIndex], 12f);
                    directContent.SetFontAndSize(sTable.contentBaseFont[cellIndex], sTable.contentBaseFontSize[cellIndex]);
                    directContent.ShowTextAligned(0, sTable.contentTable[cellIndex], sTable.x + (sTable.colWidth * j) + sTable.contentOffsetX, sTable.y - (sTable.rowHeight * (i + 1)) + sTable.contentOffsetY, 0f);
                    cellIndex++;
                }
            }
            directContent.EndText();
        }

        /// <summary>
        /// Same layout as the other overload, but the inner lines run through index rows and cols,
        /// so the last row and column lines are drawn as well. One font and size are set once for
        /// every cell.
        /// </summary>
        public void DrawTablebyMo(_structTable sTable, iTextSharp.text.pdf.BaseFont baseFont, float size)
        {
            iTextSharp.text.pdf.PdfContentByte directContent = this.writer.DirectContent;
            directContent.SetLineWidth(1f);
            directContent.Rectangle(sTable.x, sTable.y - sTable.h, sTable.w, sTable.h);
            directContent.Stroke();
            directContent.SetLineWidth(0.5f);
            for (int j = 0; j <= sTable.rows; j++)
            {
                directContent.MoveTo(sTable.x, sTable.y - (j * sTable.rowHeight));
                directContent.LineTo(sTable.x + sTable.rowLineLength, sTable.y - (j * sTable.rowHeight));
            }
            for (int k = 0; k <= sTable.cols; k++)
            {
                directContent.MoveTo(sTable.x + (sTable.colWidth * k), sTable.y);
                directContent.LineTo(sTable.x + (sTable.colWidth * k), sTable.y - sTable.colLineLength);
            }
            directContent.Stroke();
            directContent.BeginText();
            directContent.SetFontAndSize(baseFont, size);
            int cellIndex = 0;
            for (int i = 0; i < sTable.rows; i++)
            {
                for (int j = 0; j < sTable.cols; j++)
                {
                    directContent.ShowTextAligned(0, sTable.contentTable[cellIndex], sTable.x + (sTable.colWidth * j) + sTable.contentOffsetX, sTable.y - (sTable.rowHeight * (i + 1)) + sTable.contentOffsetY, 0f);
                    cellIndex++;
                }
            }
            directContent.EndText();
        }

        public void insertTable1(Com_ReportDataGridView gridView)
        {
        }

        /// <summary>
        /// Maps a text box to page points from its parent's location, moved up and left by 6
        /// pixels, and the box's own size. For example, parent (106, 206) with a 200×40 box gives
        /// the corners (100, 200) and (300, 240), which become X 75 and 225, and Y page height
        /// minus 150 and minus 180.
        /// </summary>
        public iTextSharp.text.Rectangle getTextBoxRecInDocument(ExRichTextBox textBox)
        {
            System.Drawing.Point topLeft;
            System.Drawing.Point bottomRight;
            System.Drawing.Point parentLocation = textBox.Parent.Location;
            topLeft = new System.Drawing.Point(parentLocation.X - 6, textBox.Parent.Location.Y - 6);
            bottomRight = new System.Drawing.Point(topLeft.X + textBox.Width, topLeft.Y + textBox.Height);
            System.Drawing.Point pdfTopLeft = this.convertLocation(topLeft);
            System.Drawing.Point pdfBottomRight = this.convertLocation(bottomRight);
            return new iTextSharp.text.Rectangle((float)pdfTopLeft.X, (float)pdfTopLeft.Y, (float)pdfBottomRight.X, (float)pdfBottomRight.Y);
        }

        /// <summary>
        /// Same corner mapping as getTextBoxRecInDocument, for any control with a parent.
        /// </summary>
        public iTextSharp.text.Rectangle getGridRecInDocument(System.Windows.Forms.Control control)
        {
            System.Drawing.Point topLeft;
            System.Drawing.Point bottomRight;
            System.Drawing.Point parentLocation = control.Parent.Location;
            topLeft = new System.Drawing.Point(parentLocation.X - 6, control.Parent.Location.Y - 6);
            bottomRight = new System.Drawing.Point(topLeft.X + control.Width, topLeft.Y + control.Height);
            System.Drawing.Point pdfTopLeft = this.convertLocation(topLeft);
            System.Drawing.Point pdfBottomRight = this.convertLocation(bottomRight);
            return new iTextSharp.text.Rectangle((float)pdfTopLeft.X, (float)pdfTopLeft.Y, (float)pdfBottomRight.X, (float)pdfBottomRight.Y);
        }

        /// <summary>
        /// Sets the page to the template's pixel size times 0.75 in points, rotated to landscape
        /// when the page is horizontal. The zoom factors are computed from that page size, then the
        /// file is created and the document is opened for writing. This must come before any
        /// drawing call.
        /// </summary>
        public void init(string pdfPath, ReportPageParameter pageParameter)
        {
            iTextSharp.text.Rectangle pageSize = PageSize.A4;
            pageSize = new iTextSharp.text.Rectangle(pageParameter.pageWidth * 0.75f, pageParameter.pageHeight * 0.75f);
            pageSize = new iTextSharp.text.Rectangle(pageSize);
            // Rotate swaps width and height, so the zoom factors computed next also differ in a
            // horizontal layout.
            if (pageParameter.pageState == PageState.Horizontal)
            {
                pageSize = pageSize.Rotate();
            }
            this.initZoomFactor(pageParameter, pageSize);
            this.m_document = new Document(pageSize);
            this.m_fileStrem = new FileStream(pdfPath, FileMode.Create);
            this.writer = iTextSharp.text.pdf.PdfWriter.GetInstance(this.m_document, this.m_fileStrem);
            this.m_document.Open();
        }

        /// <summary>
        /// The flag decides whether the document is closed before the stream; with false, only the
        /// file stream is closed.
        /// </summary>
        public void disposeResource(bool flag)
        {
            if (flag)
            {
                this.m_document.Close();
            }
            this.m_fileStrem.Close();
        }

        /// <summary>
        /// Ratios of page points to template pixels. Without rotation both are 0.75. With rotation,
        /// a template 794 wide and 1123 high gives X_zoom = 842.25 / 794, about 1.06.
        /// </summary>
        public void initZoomFactor(ReportPageParameter pageParameter, iTextSharp.text.Rectangle pageSize)
        {
            this.zoomFactor.X_zoom = (pageSize.Width * 1f) / pageParameter.pageWidth;
            this.zoomFactor.Y_zoom = (pageSize.Height * 1f) / pageParameter.pageHeight;
        }

        public void insertText()
        {
        }

        /// <summary>
        /// Encodes the bitmap as BMP in memory, loads it as an iText image and places it by its
        /// lower-left corner, then scales it by the zoom. For example, a 320×240 bitmap at zoom
        /// 0.75 is drawn 240×180 points. Only document and IO errors are caught; anything else
        /// propagates to the caller.
        /// </summary>
        public void insertImage(Bitmap bmp, System.Drawing.Point location)
        {
            if (bmp != null)
            {
                try
                {
                    MemoryStream bmpBytes = new MemoryStream(); bmp.Save(bmpBytes, ImageFormat.Bmp);
                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(bmpBytes.ToArray());
                    // The overload that takes a size is used because images are anchored at their
                    // lower-left corner, so the image height must be subtracted after flipping.
                    System.Drawing.Point point = this.convertLocation(bmp.Size, location);
                    image.SetAbsolutePosition((float)point.X, (float)point.Y);
                    image.ScaleAbsolute(bmp.Width * this.zoomFactor.X_zoom, bmp.Height * this.zoomFactor.Y_zoom);
                    this.writer.DirectContent.AddImage(image);
                }
                catch (DocumentException exception)
                {
                    Console.Error.WriteLine(exception.Message);
                }
                catch (IOException exception2)
                {
                    Console.Error.WriteLine(exception2.Message);
                }
            }
        }

        /// <summary>
        /// Computes the same position and scale as insertImage, but only strokes a 3-point black
        /// diagonal from the lower-left to the upper-right of that area; the image object itself is
        /// not added to the content.
        /// </summary>
        public void insertImageBaseColor(Bitmap bmp, System.Drawing.Point location)
        {
            if (bmp != null)
            {
                try
                {
                    MemoryStream bmpBytes = new MemoryStream(); bmp.Save(bmpBytes, ImageFormat.Bmp);
                    iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(bmpBytes.ToArray());
                    System.Drawing.Point point = this.convertLocation(bmp.Size, location);
                    image.SetAbsolutePosition((float)point.X, (float)point.Y);
                    image.ScaleAbsolute(bmp.Width * this.zoomFactor.X_zoom, bmp.Height * this.zoomFactor.Y_zoom);
                    this.writer.DirectContent.SetLineWidth(3f);
                    this.writer.DirectContent.MoveTo((float)point.X, (float)point.Y);
                    float x = point.X + (this.zoomFactor.X_zoom * bmp.Width);
                    float y = point.Y + (this.zoomFactor.Y_zoom * bmp.Height);
                    this.writer.DirectContent.LineTo(x, y);
                    this.writer.DirectContent.SetColorStroke(BaseColor.Black);
                    this.writer.DirectContent.Stroke();
                }
                catch (DocumentException exception)
                {
                    Console.Error.WriteLine(exception.Message);
                }
                catch (IOException exception2)
                {
                    Console.Error.WriteLine(exception2.Message);
                }
            }
        }

        /// <summary>
        /// Converts a panel position and image size to the image's lower-left corner in points. For
        /// example, location (100, 200) with a 40-pixel-high image on an 842-point page gives X 75
        /// and Y 842 − 150 − 30 = 662.
        /// </summary>
        public System.Drawing.Point convertLocation(System.Drawing.Size imageSize, System.Drawing.Point location_Panel)
        {
            int x = Convert.ToInt32((float)(location_Panel.X * 0.75));
            int y = Convert.ToInt32((float)(location_Panel.Y * 0.75));
            return new System.Drawing.Point { X = x, Y = Convert.ToInt32(this.m_document.PageSize.Height - y - (imageSize.Height * 0.75)) };
        }

        /// <summary>
        /// Converts a panel pixel point to page points, with Y measured from the page bottom. For
        /// example, (100, 200) on an 842-point page becomes (75, 692). Results are rounded to whole
        /// points.
        /// </summary>
        public System.Drawing.Point convertLocation(System.Drawing.Point location_Panel)
        {
            int x = Convert.ToInt32((float)(location_Panel.X * 0.75));
            int y = Convert.ToInt32((float)(location_Panel.Y * 0.75));
            return new System.Drawing.Point { X = x, Y = Convert.ToInt32(this.m_document.PageSize.Height - y) };
        }

        /// <summary>
        /// Later direct-content drawing goes to the new page.
        /// </summary>
        public void addNewPage()
        {
            this.m_document.NewPage();
        }

        /// <summary>
        /// Plain geometry and content for the table drawn by DrawTablebyMo. The three arrays are
        /// indexed row-major with rows × cols entries; x and y are the top-left corner in page
        /// points, and w and h are the frame size.
        /// </summary>
        public struct _structTable
        {
            public int rows;
            public int cols;
            public float rowHeight;
            public float colWidth;
            public float rowLineLength;
            public float colLineLength;
            public float x;
            public float y;
            public float w;
            public float h;
            public float contentOffsetX;
            public float contentOffsetY;
            public string[] contentTable;
            public iTextSharp.text.pdf.BaseFont[] contentBaseFont;
            public float[] contentBaseFontSize;
        }
    }
}
