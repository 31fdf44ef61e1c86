/*
 * Builds a Word document through Office interop with one 21-row, 3-column table per report panel.
 * Each table is filled with infrared and visible images saved to temporary bitmaps, text box
 * contents and data grid values, all placed at fixed cells. creatBatchReport drives a run: it
 * opens a progress window sized from the panel contents, creates and saves an empty .doc through
 * CreateWordFile, then for each panel appends a table with creatManageTable and fills it in
 * assignmentTable, with page breaks between panels. getAssignCell maps a content kind and control
 * group to a cell, and insertPicture, insertText and insetGrid write into that cell. The Word
 * application, the document and the progress form are shared fields; Close quits Word, and
 * closeProgressBar closes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using WordProcess = Microsoft.Office.Interop.Word;

using MileRex.Report;
using MileRex.Report.Component;
using MileRex.Report.UserControls;
using MileRex.Data;

namespace MileRex.Report.ReportFunction
{
    public partial class ExportCustomizationReport
    {
        /// <summary>
        /// Word instance created by initApp when none is held, or replaced in CreateWordFile. Close
        /// quits it and sets it to null, so every later run gets a new instance through
        /// CreateWordFile.
        /// </summary>
        private WordProcess._Application oWord;
        /// <summary>
        /// Document that creatManageTable adds tables to, set in CreateWordFile. Other calls go
        /// through oWord.ActiveDocument, which is the document just added there.
        /// </summary>
        private WordProcess._Document oDoc;
        /// <summary>
        /// Passed by reference for optional interop parameters so that Word applies its own default
        /// for each one.
        /// </summary>
        object oMissing = System.Reflection.Missing.Value;
        object oEndOfDoc = "\\endofdoc"; /* \endofdocument is a predefined bookmark */

        /// <summary>
        /// Progress window, null outside a run: initProgressBar creates it and closeProgressBar
        /// closes and clears it. assignmentTable, insetGrid and insetEmissGrid call it without a
        /// null check, so they need a run in progress.
        /// </summary>
        private FormProgress fProgress;
        public FormMain fm;

        /// <summary>
        /// Picture sizes in points. insertPicture sets width and height separately, so an image is
        /// stretched to exactly these values whatever its own proportions.
        /// </summary>
        private Size sizePicIrDefault = new Size(220, 147);
        private Size sizePicCCDDefault = new Size(210, 157);
        private Size sizeLogoDefault = new Size(57, 60);

        /// <summary>
        /// Value written to ParagraphFormat.LineSpacing for grid cells and for text boxes whose tag
        /// has no case of its own in insertText.
        /// </summary>
        private float minSize = 0.7f;

        public ExportCustomizationReport(FormMain fm)
        {
            this.fm = fm;
        }
        /// <summary>
        /// Starts Word only when no instance is held, so repeated calls reuse the same application.
        /// </summary>
        public void initApp()
        {
            if (oWord == null)
            {
                oWord = new WordProcess.ApplicationClass();
            }
        }

        /// <summary>
        /// Writes one table page per report panel into a new document, then saves it and closes it.
        /// Any exception is passed on to the caller. The finally
        /// block always quits Word and closes the progress window.
        /// </summary>
        public void creatBatchReport(UserC_TempLate UC_template, string fileName)
        {
            try
            {
                // A 1-based page number used in progress texts and compared with the panel count
                // so that no break follows the last table. Example: 3 panels give pages 1, 2 and
                // 3, with breaks after pages 1 and 2 only.
                int index = 1;
                // The progress window must exist before initReport, which writes to its label.
                initProgressBar(UC_template);
                initReport(fileName);
                foreach (Com_ReportPanel panel in UC_template.dataTemplate.manageObjList.list_ReportPanel)
                {
                    exportReport(panel,index);
                    if (index != UC_template.dataTemplate.manageObjList.list_ReportPanel.Count)
                    {
                        PageBreak();
                    }
                    index++;
                }

                string clewText = fm.languageFun.GetCodeText("C058");
                fProgress.upDataBarClewText(clewText, 1);
                // Save writes to the path already fixed by SaveAs in CreateWordFile; the document
                // is then closed before Word is quit.
                Save();
                oWord.ActiveDocument.Close(ref oMissing, ref oMissing, ref oMissing);

            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure. Word is quit after every run, so the next run
                // starts a new instance through CreateWordFile.
                Close();
                closeProgressBar();
            }
        }

        /// <summary>
        /// Appends a double-bordered page table to the end of the document and fills it from the
        /// panel; pageIndex is used only in progress texts.
        /// </summary>
        public void exportReport(Com_ReportPanel com_reportPanel, int pageIndex)
        {
            WordProcess.Table newTable = creatManageTable(WordProcess.WdLineStyle.wdLineStyleDouble);
            assignmentTable(com_reportPanel, newTable, pageIndex);
        }

        public bool CreateWordFile(string strfullfilepath)
        {
            initApp();
            object fileName = strfullfilepath;
            try
            {
                // If adding a document fails, the catch quits the held Word instance and starts a
                // new one. A failure in that second attempt is passed on to the caller.
                oDoc = oWord.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            }
            catch (Exception ex)
            {
                Close();
                oWord = new WordProcess.ApplicationClass();
                oDoc = oWord.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            }
            // The path checks run only after the document has been added, so a false return here
            // leaves that document open in Word. initReport turns any false into an IOException.
            if (!Directory.Exists(Path.GetDirectoryName(strfullfilepath)))
            {
                return false;
            }
            // Only the .doc extension is accepted, compared without regard to case: "Report.DOC"
            // passes, and "report.docx" returns false.
            if (Path.GetExtension(strfullfilepath).ToLower().ToString() != ".doc")
            {
                return false;
            }
            try
            {
                // An existing file at the path is deleted before SaveAs, so the new document takes
                // its place.
                if (File.Exists(strfullfilepath))
                {
                    File.Delete(strfullfilepath);
                }
                // Page setup: 2 cm margins top and bottom, 1.8 cm left and right, no gutter,
                // header 1.5 cm and footer 1.75 cm from the page edge. CentimetersToPoints
                // converts these values, so 2 cm becomes about 56.7 points.
                float val = 2;
                oWord.ActiveDocument.PageSetup.TopMargin = oWord.CentimetersToPoints(val);
                oWord.ActiveDocument.PageSetup.BottomMargin = oWord.CentimetersToPoints(val);
                val = 1.8F;
                oWord.ActiveDocument.PageSetup.LeftMargin = oWord.CentimetersToPoints(val);
                oWord.ActiveDocument.PageSetup.RightMargin = oWord.CentimetersToPoints(val);
                val = 0;
                oWord.ActiveDocument.PageSetup.Gutter = oWord.CentimetersToPoints(val);
                val = 1.5f;
                oWord.ActiveDocument.PageSetup.HeaderDistance = oWord.CentimetersToPoints(val);
                val = 1.75f;
                oWord.ActiveDocument.PageSetup.FooterDistance = oWord.CentimetersToPoints(val);
                // This applies to the paragraphs of the current selection. In the new empty
                // document that is its only paragraph.
                oWord.Selection.Range.Paragraphs.LineSpacingRule = WordProcess.WdLineSpacing.wdLineSpaceAtLeast;
                oWord.ActiveDocument.PageSetup.LayoutMode = WordProcess.WdLayoutMode.wdLayoutModeDefault;
                // Saves the empty document at once, fixing the path that Save writes to later. Any
                // exception from the delete through the save returns false.
                oWord.ActiveDocument.SaveAs(ref fileName, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void test(string fileFullName)
        {
            // Writes a file that holds one empty page table, then saves and closes it. Close is
            // not called, so Word keeps running.
            CreateWordFile(fileFullName);
            WordProcess.Table newTable = creatManageTable(WordProcess.WdLineStyle.wdLineStyleDouble);
            Save();
            oWord.ActiveDocument.Close(ref oMissing, ref oMissing, ref oMissing);
            
        }

        public void assignmentTable(Com_ReportPanel wordPannel,WordProcess.Table newTable,int pageIndex)
        {
            // Fills one page table in four passes: analysis images, visual images, text boxes and
            // grids. Each pass resets index, which numbers items only in the progress texts.
            string clewText = "";
            string fileFullName = "";
            int index = 0;
            WordProcess.Cell cell = null;

            foreach (FormAnalysis form_Analysis in wordPannel.dataTemplatePage.manageObjList.list_fAnalysis)
            {
               ChannelMode mode=form_Analysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode;
   
               // Analysis windows in these channel modes are skipped. The first window in any
               // other mode supplies the IR picture, and the break at the end of the loop body
               // stops after it, so a page gets at most one IR image.
               switch (mode)
               {
               case ChannelMode.S_AD_From_Memory:
               case ChannelMode.S_AD_From_Merge:
               case ChannelMode.S_AD_MergeCCD_From_IDE_S:
               case ChannelMode.S_AD_MergeIR_From_IDE_S:
               case ChannelMode.S_AD_From_Splicing:
                       continue;
               default:
                       break;
               }
                index++;
                clewText =clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C046") + clewTextEnd(index, 1);
                fProgress.upDataBarClewText(clewText, 1);
                fileFullName = getImageFileName();

                // The IR bitmap goes to a uniquely named temporary file. insertPicture then embeds
                // it at row 7, column 1 and deletes the file.
                fm.proFunction.getIrImageBitmapSplit1(form_Analysis.UC_C_subwin, fileFullName, ImageFormat.Bmp, 1);
                cell = getAssignCell(newTable, CustomizationType.IR, 2);
                insertPicture(cell, fileFullName, sizePicIrDefault.Width, sizePicIrDefault.Height);

                break;
            }

            index = 0;
            foreach(FormVisualImage fVImage in wordPannel .dataTemplatePage .manageObjList .list_fVisualImage )
            {
                // Visual images in these two modes are skipped and every other one is inserted.
                // getAssignCell returns the same cell for each kind, so several CCD images all go
                // into row 7, column 2, and several logos into row 1, column 1.
                switch (fVImage.UC_C_subwin.UC_CCD_subwin.dvcl.channelMode)
                {
                    case ChannelMode.S_CCD_From_Merge:
                    case ChannelMode.S_CCD_From_Memory:
                        continue;
                    default:
                        break;
                }

                fileFullName = getImageFileName();
                index++;
                clewText = clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C047") + clewTextEnd(index, 1);
                fProgress.upDataBarClewText(clewText, 1);

                fm.proFunction.getVisualImageBitmap(fVImage.UC_C_subwin, fileFullName, true);

                // Logo images get the small logo size in the top-left cell; an image of any other
                // type is placed as a CCD picture.
                if (fVImage.UC_C_subwin.UC_CCD_subwin.dvcl.imageType == VisualImageType.Logo)
                {
                    cell = getAssignCell(newTable, CustomizationType.Logo, 2);
                    insertPicture(cell, fileFullName, sizeLogoDefault.Width, sizeLogoDefault.Height);
                }
                else
                {
                    cell = getAssignCell(newTable, CustomizationType.CCD, 2);
                    insertPicture(cell, fileFullName, sizePicCCDDefault.Width, sizePicCCDDefault.Height);
                }
            }

            index = 0;
            foreach (ExRichTextBox richTextBox in  wordPannel.dataTemplatePage .manageObjList .list_TextBox )
            {
                index++;
                clewText = clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C049") + clewTextEnd(index, 1);
                fProgress.upDataBarClewText(clewText, 1);
                // Text boxes use control group 0, and their tag picks the cell. A tag with no cell
                // in that group gives null, which insertText ignores.
                cell = getAssignCell(newTable, richTextBox.dataTextBoxConfig.tag, 0);
                insertText(richTextBox, cell);
            }

            index = 0;
            foreach (Com_ReportDataGridView gridView in wordPannel.dataTemplatePage.manageObjList.list_gridView)
            {
                index++;
                clewText =clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C050") + clewTextEnd(index,gridView .ColumnCount*gridView .RowCount );
                // The second argument is 0 here, while insetGrid passes 1 for each grid row.
                // getProgressBarMaxValue likewise counts grid rows rather than grids.
                fProgress.upDataBarClewText(clewText, 0);
                cell = getAssignCell(newTable, gridView.dataGridView.gridViewConfig.tag, 1);
                // Only the first grid on a page sets the font. It applies to the whole table and
                // is set before any grid text is written, so later per-cell font names override
                // it.
                if (index == 1)
                {
                    setTableFont(gridView, newTable);
                }
                insetGrid(gridView, newTable,  cell);
            }
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="content">The content.</param>
        /// <param name="shadingColor">Color of the shading.</param>
        /// <param name="fontColor">Color of the font.</param>
        public void setCellColor(WordProcess.Cell cell, string content, WordProcess.WdColor shadingColor, WordProcess.WdColor fontColor)
        {
            // Writes the text first, then sets shading and font colour on the same cell range, so
            // both cover the new text.
            cell.Range.Text = content;
            cell.Range.Shading.ForegroundPatternColor = shadingColor;
            cell.Range.Font.Color = fontColor;
        }


        public void insertText(ExRichTextBox richTextBox, WordProcess.Cell cell)
        {
            // A null cell means getAssignCell has no position for this tag; the text box is then
            // skipped.
            if (cell == null) return;

            try
            {
                // The text is written first, and the formatting below then applies to the whole
                // cell.
                cell.Range.Text = richTextBox .Text ;

                switch (richTextBox .dataTextBoxConfig .tag )
                {
                    case CustomizationType.Title:
                        // A title takes the font size of the first three characters of the text
                        // box. With fewer than 3 characters, or a size under 10, it uses 22
                        // points. Example: a 2-character title gets 22, a title starting at 8 pt
                        // gets 22, and one at 16 pt keeps 16.
                        float size = 22.0f;
                        if (richTextBox.Text.Length >= 3)
                        {
                            // Select moves the rich text box's own selection, which stays changed
                            // after the export.
                            richTextBox.Select(0,3);
                            size = richTextBox.SelectionFont.Size;
                        }
                        if (size < 10.0f)
                        {
                            size = 22.0f;
                        }
                        cell.Range.Font.Size = size;
                        
                        break;
                    case CustomizationType.Description:
                        cell.Range.Font.Size = 12;

                        cell.Range.ParagraphFormat .Alignment = WordProcess .WdParagraphAlignment .wdAlignParagraphLeft ;

                        // Vertical alignment and height rule are set through Word's selection, so
                        // the cell must be selected first. The description row then keeps an exact
                        // height instead of growing with its text.
                        cell.Select();
                        oWord.Selection.Cells.VerticalAlignment = WordProcess.WdCellVerticalAlignment.wdCellAlignVerticalTop ;

                        oWord.Selection.Cells.HeightRule = WordProcess .WdRowHeightRule .wdRowHeightExactly ;
                        break;
                    default:
                        // Tags with no case of their own get bold 14-point text with the shared
                        // minSize line spacing.
                        cell.Range.Font.Bold = 700;
                        cell.Range.Font.Size = 14;

                        cell .Range .ParagraphFormat .LineSpacing =minSize  ;
                        break;
                }

            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not passed on, so the export continues
                // with the next item.
                MessageBox.Show(ex.ToString());
            }
        }

        public void setTableFont(Com_ReportDataGridView gridView, WordProcess.Table table)
        {
            // Uses the Name of the grid config's default cell style as the font name for the whole
            // table.
            table.Range.Font.Name = gridView.dataGridView.gridViewConfig.defaultCellStyle.Name;
        }

        public void insetGrid(Com_ReportDataGridView gridView, WordProcess.Table table, WordProcess.Cell cell)
        {
            // Copies a grid into the table from the given cell: grid value (column c, row r) goes
            // to table cell (cell.RowIndex + r, cell.ColumnIndex + c). Example: a 2-row, 3-column
            // grid aimed at row 9, column 1 fills rows 9 and 10, columns 1 to 3. Emission grids
            // take the separate path below.
            if (cell == null) return;

            int rowindex = 0;
            int columnIndex = 0;
            int cellrowIndex = cell.RowIndex;
            int cellcolumnIndex = cell.ColumnIndex;
            WordProcess.Cell newcell=null;

            if (gridView.dataGridView.gridViewConfig.tag == CustomizationType.Emission)
            {
                insetEmissGrid(gridView, table, cell);
                return;
            }
            // Row and column indices are counted by hand alongside the foreach loops. The grid
            // indexer takes the column first, then the row.
            foreach (DataGridViewRow r in gridView.Rows)
            {
                foreach (DataGridViewColumn c in gridView.Columns )
                {
                    if (gridView[columnIndex, rowindex].Value != null)
                    {
                        table.Cell(cellrowIndex, cellcolumnIndex).Range.Text = gridView[columnIndex, rowindex].Value.ToString();

                        // Per-tag font changes for non-empty values: Judgement column 1, Title
                        // column 3 in the first two rows, and Result column 1 switch to Arial.
                        if (gridView.dataGridView.gridViewConfig.tag == CustomizationType.Judgement )
                        {
                            if (columnIndex == 1)
                            {
                                table.Cell(cellrowIndex, cellcolumnIndex).Range.Font.Name = "Arial";
                            }
                        }

                        if (gridView.dataGridView.gridViewConfig.tag == CustomizationType.Title)
                        {
                            if (columnIndex == 3 && rowindex < 2)
                            {
                                table.Cell(cellrowIndex, cellcolumnIndex).Range.Font.Name = "Arial";
                            }
                        }

                        if (gridView.dataGridView.gridViewConfig.tag == CustomizationType.Result)
                        {
                            if (columnIndex == 1)
                            {
                                table.Cell(cellrowIndex, cellcolumnIndex).Range.Font.Name = "Arial";
                            }

                            // In Result grids, non-empty values in the first row are replaced by
                            // fixed header texts: one text for column 0 and another for every
                            // other column.
                            if (rowindex == 0)
                            {
                                table.Cell(cellrowIndex, cellcolumnIndex).Range.Text = (columnIndex == 0) ? "檢測位置" : "溫度 ℃";
                            }
                        } 

                        // A failure to set line spacing is shown and not passed on, so the
                        // remaining cells are still written.
                        try
                        {
                            table.Cell(cellrowIndex, cellcolumnIndex).Range.ParagraphFormat.LineSpacing = minSize;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    else
                    {
                        // Empty grid values at listed positions get the mark that setMargin
                        // writes. For Judgement grids these are row 1, column 0 and row 0, column
                        // 2; for MaintainLevel grids, column 0 of rows 0 and 1.
                        newcell = table.Cell(cellrowIndex, cellcolumnIndex);
                        if (gridView.dataGridView.gridViewConfig.tag == CustomizationType.Judgement)
                        {
                            if (columnIndex == 0 && rowindex == 1 || columnIndex == 2 && rowindex == 0 )
                            {
                                setMargin(newcell);
                            }
                        }

                        if (gridView.dataGridView.gridViewConfig.tag == CustomizationType.MaintainLevel)
                        {
                            if (columnIndex == 0 && (rowindex == 0 || rowindex == 1) )
                            {
                                setMargin(newcell);
                            }
                        }
                    }

                    // Font size is set for every position, empty or not: 14 points for the Result
                    // header row, and the grid's default cell font size everywhere else.
                    System.Drawing.Font gridViewFont = gridView.DefaultCellStyle.Font;

                    if (gridView.dataGridView.gridViewConfig.tag == CustomizationType.Result && rowindex == 0)
                    {
                        table.Cell(cellrowIndex, cellcolumnIndex).Range.Font.Size = 14;
                      }
                    else
                    {
                        table.Cell(cellrowIndex, cellcolumnIndex).Range.Font.Size = gridViewFont.Size;
                    }
                    columnIndex++;
                    cellcolumnIndex++;
                }
                rowindex++;
                columnIndex = 0;
                cellrowIndex++;
                // After each row the target column returns to the start cell's column and the
                // target row moves down by one.
                cellcolumnIndex = cell.ColumnIndex;

                // One progress step per grid row, matching the row counts that
                // getProgressBarMaxValue adds.
                fProgress.upDataBarClewText(fm.languageFun .GetCodeText ("C060")+ fm.languageFun.GetCodeText("Row") + rowindex.ToString(), 1);
            }
            fProgress.upDataBarClewText(fm.languageFun .GetCodeText ("C059") , 0);
        }

        public void setMargin(WordProcess.Cell cell)
        {
            // Replaces the cell's text with a single character in the Wingdings 2 symbol font,
            // coloured with a fixed WdColor value.
            cell.Range.Font.Color = (WordProcess.WdColor)255;
            cell.Range.Font.Name = "Wingdings 2";
            cell.Range.Text = "õ";
        }

        public void insetEmissGrid(Com_ReportDataGridView gridView, WordProcess.Table table, WordProcess.Cell cell)
        {
            // Joins the non-null values of each grid row, with no separator, into one string for a
            // single cell. Row r goes to (cell.RowIndex + r, cell.ColumnIndex). Example: the
            // values "A", null and "B" give "AB".
            if (cell == null) return;

            int rowindex = 0;
            int columnIndex = 0;
            int cellrowIndex = cell.RowIndex;
            int cellcolumnIndex = cell.ColumnIndex;
            string rowText = "";
            System.Drawing.Font gridViewFont = null; 
            foreach (DataGridViewRow r in gridView.Rows)
            {
                rowText = "";
                foreach (DataGridViewColumn c in gridView.Columns)
                {
                    if (gridView[columnIndex, rowindex].Value != null)
                    {
                        
                        rowText += gridView[columnIndex, rowindex].Value.ToString();

                        // cellcolumnIndex does not change inside this loop, so every font and
                        // spacing write lands on the row's single target cell.
                        if (gridView.dataGridView.gridViewConfig.tag == CustomizationType.Judgement)
                        {
                            if (columnIndex == 1)
                            {
                                table.Cell(cellrowIndex, cellcolumnIndex).Range.Font.Name = "Arial";
                            }
                        }
                        
                        try
                        {
                            table.Cell(cellrowIndex, cellcolumnIndex).Range.ParagraphFormat.LineSpacing = minSize;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }

                        table.Cell(cellrowIndex, cellcolumnIndex).Range.Font.Name = "Arial";
                    }
                    // The font is read on each column pass and used after the loop to size the
                    // row's cell.
                    gridViewFont = gridView.DefaultCellStyle.Font;

                    columnIndex++;
                }
                // Writing the joined text replaces whatever the cell held, keeping the font name
                // and spacing already set on it.
                table.Cell(cellrowIndex, cellcolumnIndex).Range.Text = rowText;

                table.Cell(cellrowIndex, cellcolumnIndex).Range.Font.Size = gridViewFont.Size;

                // The column index stays at the target cell's column, so each following row is
                // written one row down in the same column.
                cellcolumnIndex = cell.ColumnIndex;
                
                rowindex++;
                columnIndex = 0;
                cellrowIndex++;

                fProgress.upDataBarClewText(fm.languageFun.GetCodeText("C060") + fm.languageFun.GetCodeText("Row") + rowindex.ToString(), 1);

            }

            fProgress.upDataBarClewText(fm.languageFun.GetCodeText("C059"), 0);
        }
        public WordProcess.Cell getAssignCell(WordProcess.Table newTable, CustomizationType type, int controlType)
        {
            // A fixed layout map. Callers pass 0 for text boxes, 1 for grids and 2 for pictures.
            // Any pairing not listed returns null, which the insert methods treat as nothing to
            // do. Example: Title gives row 1, column 2 in group 0, but row 2, column 1 in group 1.
            WordProcess.Cell assignCell = null;
            switch (controlType)
            {
                case 0:
                    switch (type)
                    {
                        case CustomizationType.IR:
                            assignCell = newTable.Cell(6, 1);
                            break;
                        case CustomizationType.CCD:
                            assignCell = newTable.Cell(6, 2);
                            break;
                        case CustomizationType.Title:
                            assignCell = newTable.Cell(1, 2);
                            break;
                        case CustomizationType.Result :
                            assignCell = newTable.Cell(8, 1);
                            break;
                        case CustomizationType.MaintainLevel:
                            assignCell = newTable.Cell(16, 1);
                            break;
                        case CustomizationType.Judgement:
                            assignCell = newTable.Cell(19, 3);
                            break;
                        case CustomizationType.Description:
                            assignCell = newTable.Cell(8, 2);
                            break;
                    } 
                    break;
                case 1:
                    switch (type)
                    {
                        case CustomizationType.Title:
                            assignCell = newTable.Cell(2, 1);
                            break;
                        case CustomizationType.Result:
                            assignCell = newTable.Cell(9, 1);
                            break;
                        case CustomizationType.MaintainLevel:
                            assignCell = newTable.Cell(17, 1);
                            break;
                        case CustomizationType.Emission:
                            assignCell = newTable.Cell(21, 1);
                            break;
                        case CustomizationType.Judgement:
                            assignCell = newTable.Cell(20, 3);
                            break;
                    } 
                    break;
                case 2:
                    switch(type)
                    {
                        case CustomizationType.IR:
                            assignCell = newTable.Cell(7, 1);
                            break;
                        case CustomizationType.CCD:
                            assignCell = newTable.Cell(7, 2);
                            break;
                        case CustomizationType.Logo:
                            assignCell = newTable.Cell(1, 1);
                            break;
                    }
                    break;
                default :break;
            }
            return assignCell;
        }

        /// <summary>
        /// Inserts the picture.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="fileFullName">Full name of the file.</param>
        public void insertPicture(WordProcess.Cell cell, string fileFullName,float W,float H)
        {
            // A missing cell ends the call before any formatting is applied.
            if (cell == null) return;

            object oFalse = false;
            object oTrue = true;
            // The picture is added only if the file exists, embedded rather than linked, then
            // resized and its temporary file deleted. A failed delete is ignored. Centring is
            // applied even when no file was found.
            if (File.Exists(fileFullName))
            {
                WordProcess.InlineShape is1Shape = cell.Range.InlineShapes.AddPicture(fileFullName, ref oFalse, ref oTrue, ref oMissing);
                is1Shape.Width = W;
                is1Shape.Height = H;
                try
                {
                    File.Delete(fileFullName);
                }
                catch
                {
                }
            }
            cell.VerticalAlignment = WordProcess .WdCellVerticalAlignment .wdCellAlignVerticalCenter ;
            cell.Range.ParagraphFormat .Alignment = WordProcess.WdParagraphAlignment.wdAlignParagraphCenter;
        }


        #region

        private string getImageFileName()
        {
            // A new Guid per image keeps names unique within a page. The directory from
            // checkTempDir is joined by plain concatenation, so it must end with a path separator.
            return fm.fileIoOperate.checkTempDir() + Guid.NewGuid().ToString() + "_word.bmp";
        }

        private void Save()
        {
            oWord.ActiveDocument.Save();
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public  void Close()
        {
            try
            {
                // If Quit throws, including when oWord is already null, the catch ignores the
                // error and oWord keeps its value.
                oWord.Application.Quit(ref oMissing, ref oMissing, ref oMissing);
                if (oWord != null)
                {
                    oWord = null;
                }
            }
            catch
            {

            }
            finally
            {
                // Two rounds of collection and finalizer waiting release the interop wrappers, so
                // the Word process is not held open by them.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Saves as.
        /// </summary>
        /// <param name="strFileName">Name of the STR file.</param>
        public void SaveAs(string strFileName)
        {
            object fileName = strFileName;

            // Saves the active document under the new name, with Word's default format and options
            // for every other parameter.
            oWord.ActiveDocument.SaveAs(ref fileName, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);
        }

        public void setBoder(WordProcess.Table newTable)
        {
            try
            {
                // Selects cell (2,1), moves the selection by row and then by column, and writes 1,
                // 2, 3 and so on into the cells that end up selected, in order. Errors are shown
                // in a message box.
                newTable.Cell(2, 1).Range.Select();
                object oUnit = WordProcess.WdUnits.wdRow;
                object oExten = WordProcess.WdMovementType.wdMove;
                oWord.Selection.HomeKey(ref oUnit, ref oExten);

                oUnit = WordProcess.WdUnits.wdColumn;
                oExten = WordProcess.WdMovementType.wdMove;
                oWord.Selection.EndKey(ref oUnit, ref oExten);
                int nCount = oWord.Selection.Cells.Count;
                WordProcess.Cells objCells = oWord.Selection.Cells;
                for (int i = 1; i <= nCount; i++)
                {
                    objCells[i].Range.Text = i.ToString();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Adds a page table at the end of the document: 21 rows of 3 columns (the cells
        /// getAssignCell hands out), outer and inner borders drawn in the given style.
        /// </summary>
        public WordProcess.Table creatManageTable(WordProcess.WdLineStyle lineStyle)
        {
            object oUnit = WordProcess.WdUnits.wdStory;
            object oExten = WordProcess.WdMovementType.wdMove;
            // The selection moves to the end of the document first, so each table is appended
            // after the previous page's content and its page break.
            oWord.Selection.EndKey(ref oUnit, ref oExten);
            WordProcess.Table newTable = oDoc.Tables.Add(oWord.Selection.Range, 21, 3, ref oMissing, ref oMissing);
            newTable.Borders.OutsideLineStyle = lineStyle;
            newTable.Borders.InsideLineStyle = lineStyle;
            return newTable;
        }

        /// <summary>
        /// The next page table starts on a new page.
        /// </summary>
        private void PageBreak()
        {
            object oUnit = WordProcess.WdUnits.wdStory;
            object oExten = WordProcess.WdMovementType.wdMove;
            // The break goes at the end of the document, after the table just filled.
            oWord.Selection.EndKey(ref oUnit, ref oExten);
            object oPageBreak = WordProcess.WdBreakType.wdPageBreak;
            oWord.Selection.InsertBreak(ref oPageBreak);
        }

        private string clewTextStart(int pageIndex)
        {
            // Progress prefix: a localized text followed directly by the page number, with no
            // separator.
            return fm.languageFun.GetCodeText("C066") + pageIndex.ToString();
        }
        private string clewTextEnd(int itemIndex,int value )
        {
            // Yields "_" plus the item number and an ellipsis; for example, item 3 gives "_3...".
            return "_" + itemIndex.ToString() + "...";
        }
        #endregion

        private void initReport(string fileName)
        {
            fProgress.label_clew.Text = fm.languageFun.GetCodeText("C062");

            // A false from CreateWordFile (missing directory, wrong extension or a failed save)
            // becomes an IOException carrying the file name. creatBatchReport's finally block then
            // quits Word and closes the progress window.
            if (!CreateWordFile(fileName))
            {
                throw new IOException(fileName);
            }

        }

        /// <summary>
        /// Closes the progress bar.
        /// </summary>
        private  void closeProgressBar()
        {
            // The cursor is reset even when no progress window exists.
            fm.Cursor = Cursors.Default;
            if (fProgress == null) return;
            string clewText =fm.languageFun.GetCodeText("C064");
            fProgress.upDataBarClewText(clewText, 1);
            fProgress.Close();
            fProgress = null;
        }

        /// <summary>
        /// Updatas the clew.
        /// </summary>
        /// <param name="clewText">The text.</param>
        /// <param name="cout">The cout.</param>
        private  void updataClew(string clewText, int cout)
        {
            // A null-safe wrapper around the progress update, which does nothing outside a run.
            if (fProgress == null) return;

            fProgress.upDataBarClewText(clewText, cout);
        }

        /// <summary>
        /// Initializes the progress bar.
        /// </summary>
        private  void initProgressBar(UserC_TempLate UC_template)
        {
            // An existing window is reused; only its label, maximum and position are reset below.
            if (fProgress == null)
            {
                fProgress = new FormProgress();
                fProgress.initTipInfo(fm.languageFun.getControlText("label_reportting_L1113"));
                fm.Cursor = Cursors.WaitCursor;
                fProgress.Show();
                fProgress.TopMost = true;
            }

            fProgress.label_clew.Text = fm.languageFun .GetCodeText ("C063");
            fProgress.xpProgressBar_report.PositionMax = getProgressBarMaxValue(UC_template);
            fProgress.xpProgressBar_report.Position = 0;
            fProgress.Refresh();
        }
        private int getProgressBarMaxValue(UserC_TempLate UC_template)
        {
            // Per panel, it adds the counts of analysis windows, visual images, trends and text
            // boxes, plus one, plus the rows of every grid, then adds one more at the end.
            // Example: one panel with 1 analysis, 2 visual images, 0 trends, 3 text boxes and a
            // 5-row grid gives 1+2+0+3+1 = 7, plus 5 = 12, plus 1 = 13.
            int maxValue = 0;
            foreach( Com_ReportPanel reportPanels in UC_template.dataTemplate.manageObjList.list_ReportPanel)
            {
                maxValue += reportPanels .dataTemplatePage .manageObjList .list_fAnalysis .Count
                    + reportPanels .dataTemplatePage .manageObjList .list_fVisualImage .Count
                    + reportPanels .dataTemplatePage .manageObjList .list_fTrend .Count
                    + reportPanels .dataTemplatePage .manageObjList .list_TextBox .Count+1;
                foreach (Com_ReportDataGridView gridView in reportPanels.dataTemplatePage.manageObjList.list_gridView)
                {
                    maxValue += gridView.Rows.Count;
                }
            }
            maxValue++;
            return maxValue;
        }
    }
}
