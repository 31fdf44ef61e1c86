/*
 * Drives Microsoft Word through COM interop to build report documents. It starts or reuses one
 * Word instance, creates or opens a document, and writes text, fixed-layout tables, a picture and
 * header/footer text. It then saves the result as a .doc file or converts it to HTML. Nearly all
 * state sits in two fields, the application and the current document, and most helpers act on the
 * application's Selection, so the order of calls decides where content lands. The expected order
 * is initApp, then Open, then the insert and format helpers, then SaveAs or WordToHtml. Once those
 * save methods reach Word they end with Quit, which closes Word, releases both COM objects and
 * nulls the fields, so another report needs a fresh initApp.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using Word = Microsoft.Office.Interop.Word;

namespace MileRex.Report.ReportFunction
{
    public partial class ExportVizardReport
    {
        /// <summary>
        /// Base folder for the file names built here by WordToHtml, InsertTextBySelection and
        /// DataSetToWord. Each name is this text directly followed by a timestamp or table name and
        /// a postfix, with no separator added. Parameters named strFileName in Open and SaveAs hide
        /// this constant inside those methods.
        /// </summary>
        const string strFileName = @"F:\";
        const string PostfixForWord = ".doc";
        const string PostfixForHtml = ".Html";
        /// <summary>
        /// The Word instance that every helper drives. Only initApp creates it and GCForQuit sets
        /// it to null. Between a Quit and the next initApp, any call that touches it throws
        /// NullReferenceException.
        /// </summary>
        private Microsoft.Office.Interop.Word.ApplicationClass oWordApplic;
        /// <summary>
        /// The document being built. Either Open overload sets it, and GCForQuit releases and nulls
        /// it. Table and picture code reaches through this object, while text and formatting go
        /// through the application's Selection.
        /// </summary>
        private Microsoft.Office.Interop.Word.Document oDoc;

        /// <summary>
        /// Shared placeholder passed by ref for omitted optional COM arguments in the table
        /// methods.
        /// </summary>
        object missing = Missing.Value;
        /// <summary>
        /// Name of Word's built-in bookmark for the end of the document. createTable and
        /// InsertPragraph jump to it so new content is appended after what is already there.
        /// </summary>
        object oEndOfDoc = "\\endofdoc";
       
        public Word.Document Document
        {
            get { return oDoc; }
        }

        public Microsoft.Office.Interop.Word.ApplicationClass Application
        {
            get { return oWordApplic; }
        }
        #region 构造函数和析构函数
        public ExportVizardReport()
        {
  
        }
        #endregion
        #region Word文件的打开、创建和保存
        /// <summary>
        /// Builds the full report in order: starts Word if needed, adds a blank document, writes
        /// the 27-row table at the cursor, adds header and footer text, and saves to a fixed path.
        /// Each step needs the previous one to have worked. Because SaveAs ends with Quit, both
        /// fields are null afterwards.
        /// </summary>
        public void creatReport()
        {
            initApp();
            Open();
            InsertTable2(4, 4);
            AddPageHeaderFooter("");
            SaveAs(@"D:\Desktop\201210文件夹\第三周工作文件\123.doc");
        }

        public void createWizardReport()
        {
        }

        /// <summary>
        /// Appends three blocks at the cursor: a heading line followed by the 16-row table, then
        /// two pairs of heading and empty frame. Before each later pair, the selection jumps to the
        /// end-of-document bookmark and a paragraph mark is typed, so the heading lands below the
        /// previous table instead of inside its last cell. Needs an open document.
        /// </summary>
        public void createTable()
        {
            InsertText("报告软件Vizard");
            InsertTable(4, 4);

            //分布图
            GotoBookMark(oEndOfDoc.ToString());
            InsertLineBreakBySelection(1);
            InsertText("报告软件Vizard分布图");
            insertTable1();

            //直方图
            GotoBookMark(oEndOfDoc.ToString());
            InsertLineBreakBySelection(1);
            InsertText("报告软件Vizard直方图");
            insertTable1();
        }

        /// <summary>
        /// 创建一个新的文档
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            bool bReturn = false;
            try
            {
                object Nothing = Missing.Value;
                // Adds a document from the default template (every argument omitted) and activates
                // it, so Selection refers to it from here on. initApp must have run first; with no
                // application this line throws, the catch quits, and false is returned.
                oDoc = oWordApplic.Documents.Add(ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                oDoc.Activate();
                // Marks the Normal template as saved, so quitting Word later does not stop at a
                // prompt to save that template.
                oWordApplic.NormalTemplate.Saved = true;
                bReturn = true;
            }
            catch
            {
                Quit();
            }
           return bReturn;
        }
        /// <summary>
        /// 退出
        /// </summary>
        public void Quit()
        {
            // Closes Word and releases the document and application, then runs another full
            // collection. Afterwards both properties return null, and a new initApp is needed
            // before any further call.
            GCForQuit();
            System.GC.Collect();
        }
        public bool Open(string strFileName)
        {
            // Opening through this overload leaves the Word application visible.
            return Open(strFileName, true);
        }
        /// <summary>
        /// 打开已有的文档
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool Open(string strFileName, bool isEnabled)
        {
            bool bReturn = false;
            // A null or empty name returns false without touching Word and without quitting it.
            if (strFileName == null || strFileName == "")
            {
                return bReturn;
            }
            try
            {
                object Nothing = Missing.Value;
                object Nothing2 = false;
                object fileName = strFileName;
                // Arguments are positional. The third (ReadOnly) and the twelfth (Visible) are
                // false, so the file opens editable and not shown in its own window; the rest are
                // omitted. A missing file or a null application throws into the catch.
                oDoc = oWordApplic.Documents.Open(
                  ref fileName, ref Nothing, ref Nothing2,
                  ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing2,
                  ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                oDoc.Activate();
                // The visibility of the whole application follows isEnabled. WordToHtml passes
                // false so the conversion runs without showing Word.
                oWordApplic.Visible = isEnabled;
                bReturn = true;
            }
            catch
            {
                // Any failure closes Word and releases both objects, so a caller that receives
                // false must not keep using the instance.
                Quit();
            }

            return bReturn;
        }
        /// <summary>
        /// 另存为
        /// </summary>
        /// <returns></returns>
        public bool SaveAs()
        {
            object Nothing = Missing.Value;
            // SaveFileName returns an empty string when the dialog is cancelled. SaveAs then
            // returns false before its try block, so Word stays open and the document is left
            // unsaved.
            object strFileName = SaveFileName("doc", "doc文件 (*.doc)|*.doc");
            return SaveAs(Convert.ToString(strFileName));
        }
        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool SaveAs(string strFileName)
        {
            bool bReturn = false;
            // This is the only path through the method that skips the Quit in the finally: empty
            // or null names return false here with Word still running.
            if (strFileName == null || strFileName == "")
            {
                return bReturn;
            }
            try
            {
                object Nothing = Missing.Value;
                object fileName = strFileName;
                // Only the file name is given; every other SaveAs option is omitted.
                oDoc.SaveAs(ref fileName, 
                  ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing,
                  ref Nothing, ref Nothing, ref Nothing, ref Nothing);
                bReturn = true;
            }
            catch
            {
            }
            finally
            {
                // Word is closed whether the save worked or threw, so even a successful SaveAs
                // ends the session. The document cannot be edited again without initApp and Open.
                // Save errors are swallowed and show up only as a false return.
                Quit();
            }

            return bReturn;
        }
        /// <summary>
        /// 将Word文档转换为Html文件
        /// </summary>
        /// <param name="strFileNameForWord"></param>
        /// <returns></returns>
        public bool WordToHtml(string strFileNameForWord)
        {
            // The target is the base folder plus a timestamp precise to the second and ".Html".
            // Two conversions started within the same second therefore produce the same name.
            string strSaveFileName = strFileName + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + PostfixForHtml;
            return WordToHtml(strFileNameForWord, strSaveFileName);
        }
        /// <summary>
        /// 将Word文档转换为Html文件
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="strSaveFileName"></param>
        /// <returns></returns>
        public bool WordToHtml(string strFileNameForWord, string strSaveFileName)
        {
            bool bReturn = false;
            if (strFileNameForWord == null || strFileNameForWord == "")
            {
                return bReturn;
            }
            // The source file opens with the application hidden. If opening fails, Open has
            // already quit Word, and false is returned here.
            if (Open(strFileNameForWord, false))
            {
                try
                {
                    Object objApp = oWordApplic;
                    Type wordType2 = objApp.GetType();
                    Object objDocs = oWordApplic.Documents;
                    Type docsType = objDocs.GetType();
                    Type docType = oDoc.GetType();
                    Object objSaveAsHtml = strSaveFileName;
                    Word.WdSaveFormat wdFormatHTML = Word.WdSaveFormat.wdFormatHTML;
                    // SaveAs is invoked late-bound through reflection with just two arguments, the
                    // target name and the HTML format. The remaining optional parameters take
                    // their defaults without being listed positionally.
                    docType.InvokeMember("SaveAs", BindingFlags.InvokeMethod, null, oDoc, new object[] { objSaveAsHtml, wdFormatHTML });
                    bReturn = true;
                }
                catch
                {
                }
                finally
                {
                    // Word is closed whether or not the conversion worked; failures only turn into
                    // a false return.
                    Quit();
                }
             
            }
            return bReturn;
        }
        #endregion Word文件的打开，创建和保存
        #region Word基本操作
        #region 文本操作
        /// <summary>
        /// 在当前光标处插入文本
        /// </summary>
        /// <param name="strText"></param>
        public void InsertText(string strText)
        {
            // Types at the selection and leaves the cursor after the typed text, so consecutive
            // calls append in order.
            oWordApplic.Selection.TypeText(strText);
        }
        /// <summary>
        /// 在当前光标处插入字符串n 次
        /// </summary>
        /// <param name="strText"></param>
        /// <param name="iNum"></param>
        public void InsertText(string strText, int iNum)
        {
            // A zero or negative count types nothing.
            for (int i = 0; i < iNum; i++)
            {
                InsertText(strText);
            }
        }

        public bool InsertTextBySelection(string strText)
        {
            // Default target: base folder, a yyyyMMddHHmmss timestamp and ".doc".
            string strSaveFileName = strFileName + DateTime.Now.ToString("yyyyMMddHHmmss") + PostfixForWord;
            return InsertTextBySelection(strText, strSaveFileName);
        }
        /// <summary>
        /// 插入文本
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public bool InsertTextBySelection(string strText, string strSaveFileName)
        {
            // Defaults: a 20-point first-line indent, size 20, BoldBi 0, alignment code 0 (left)
            // and a fixed font name.
            return InsertTextBySelection(strText, strSaveFileName, 20.0f, 20, 0, 0, "华文仿宋");
        }
        /// <summary>
        /// 插入文本
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public bool InsertTextBySelection(string strText, string strSaveFileName, float firstlineindent, int size, int boldbi, int paragraphalignment, string fontname)
        {
            bool bReturn = false;
            // Empty text returns false before Word is touched.
            if (strText == "" || strText == null)
            {
                return bReturn;
            }
            // Open adds a fresh document on the application already held. initApp is not called
            // here, so an application must exist beforehand.
            if (Open())
            {
                try
                {
                    // Each '$'-separated piece becomes its own paragraph. Split always returns at
                    // least one element, so the length check passes for any non-empty text. For
                    // example, "a$$b" gives three pieces, the middle one empty.
                    string[] strArrayText = strText.Split('$');

                    if (strArrayText.Length > 0)
                    {
                        // A date line is typed first. The first paragraph of the selection is then
                        // selected, so the font, indent, size and alignment calls below apply to
                        // it.
                        oWordApplic.Selection.TypeText("今天是：" + DateTime.Now.ToString("yyyy-MM-dd"));
                        Word.Paragraph p = GoToFirstParagraph();
                        p.Range.Select();
                        SetFontName(fontname);
                        SetFirstLineIndent(firstlineindent);
                        // The first paragraph gets size 20 regardless of the size argument; that
                        // argument is applied only to the paragraphs added in the loop.
                        SetFontSize(20);
                        setBoldBi(boldbi);
                        // Codes 0, 1 and 2 map to left, center and right. Any other value leaves
                        // the alignment as it was.
                        switch (paragraphalignment)
                        {
                            case 0: SetAlignment(Word.WdParagraphAlignment.wdAlignParagraphLeft); break;
                            case 1: SetAlignment(Word.WdParagraphAlignment.wdAlignParagraphCenter); break;
                            case 2: SetAlignment(Word.WdParagraphAlignment.wdAlignParagraphRight); break;
                        }

                        int markLineCount = 0;
                        for (int i = 0; i < strArrayText.Length; i++)
                        {
                            // Each pass adds an empty paragraph after p and takes the last
                            // paragraph of the selection as the new p. It puts the piece at the
                            // start of that paragraph, then reselects the last paragraph so the
                            // font calls format the new text. Both lookups go through Selection,
                            // so moving the cursor between these steps shifts where the pieces
                            // land.
                            InsertParagraphAfterByParagraph(p);
                            p = GoToEndParagraph();
                            InsertTextBeforeByParagraph(p, strArrayText[i]);
                            p = GoToEndParagraph();
                            p.Range.Select();
                            setBoldBi(boldbi);
                            SetFontSize(size);
                            SetFontName(fontname);
                            //需要多少分隔线
                            markLineCount++;
                            // The counter resets every nine pieces, and at each reset six copies
                            // of the rule string are typed at the selection. With 20 pieces, rules
                            // follow the 9th and 18th pieces, and the last two pieces get none.
                            if (markLineCount == 9)//这里9行
                            {
                                InsertText("━━━━", 6);
                                markLineCount = 0;
                            }
                        }

                        // SaveAs quits Word in its finally, so after this call the instance is
                        // gone whether the save succeeded or not.
                        if (SaveAs(strSaveFileName))
                        {
                            bReturn = true;
                        }
                    }
                }
                catch
                {
                    // An error while writing closes Word without saving and returns false.
                    Quit();
                }
            }
            return bReturn;
        }
        /// <summary>
        /// 插入回车符
        /// </summary>
        public void InsertLineBreakBySelection()
        {
            // Types a paragraph mark at the selection, which moves the cursor into a new empty
            // paragraph.
            oWordApplic.Selection.TypeParagraph();
        }
        /// <summary>
        /// 插入N个回车符
        /// </summary>
        /// <param name="nline"></param>
        public void InsertLineBreakBySelection(int nline)
        {
            for (int i = 0; i < nline; i++)
            {
                InsertLineBreakBySelection();
            }
        }
        /// <summary>
        /// 插入分页符
        /// </summary>
        public void InsertPagebreak()
        {
            // The break type is boxed into an object because InsertBreak takes its argument by
            // ref.
            object pageBreak2 = 7;

            oWordApplic.Selection.InsertBreak(ref pageBreak2);
        }
        /// <summary>
        /// 在段落前插入文本
        /// </summary>
        /// <param name="paragraph">段落</param>
        /// <param name="strText">文本</param>
        public void InsertTextBeforeByParagraph(Word.Paragraph paragraph, string strText)
        {
            // The text goes inside the paragraph's range at its start, and the range grows to
            // include it.
            paragraph.Range.InsertBefore(strText);
        }
        /// <summary>
        /// 在指定的段落后插入文本
        /// </summary>
        /// <param name="paragraph">段落</param>
        /// <param name="strText">文本</param>
        public void InsertTextAfterByParagraph(Word.Paragraph paragraph, string strText)
        {
            // A paragraph's range ends with its paragraph mark, so this text lands after that
            // mark, at the start of whatever follows.
            paragraph.Range.InsertAfter(strText);
        }

        /// <summary>
        /// 在指定的段落前插入段落
        /// </summary>
        /// <param name="paragraph">段落</param>
        public void InsertParagraphBeforeByParagraph(Word.Paragraph paragraph)
        {
            paragraph.Range.InsertParagraphBefore();
        }
        /// <summary>
        /// 在指定的段落前插入n个段落
        /// </summary>
        /// <param name="paragraph">段落</param>
        /// <param name="nLine">n个段落</param>
        public void InsertParagraphBeforeByParagraph(Word.Paragraph paragraph, int nLine)
        {
            // Every call inserts before the same paragraph, so nLine empty paragraphs pile up
            // above it. A zero or negative nLine does nothing.
            for (int i = 0; i < nLine; i++)
            {
                paragraph.Range.InsertParagraphBefore();
            }
        }
        /// <summary>
        /// 在指定的段落后插入段落
        /// </summary>
        /// <param name="paragraph">段落</param>
        public void InsertParagraphAfterByParagraph(Word.Paragraph paragraph)
        {
            paragraph.Range.InsertParagraphAfter();
        }
        /// <summary>
        /// 在指定的段落后插入n个段落
        /// </summary>
        /// <param name="paragraph">段落</param>
        /// <param name="nLine">n个段落</param>
        public void InsertParagraphAfterByParagraph(Word.Paragraph paragraph, int nLine)
        {
            // Every call inserts after the same paragraph's range, adding nLine empty paragraphs
            // below it. A zero or negative nLine does nothing.
            for (int i = 0; i < nLine; i++)
            {
                paragraph.Range.InsertParagraphAfter();
            }
        }
        #endregion
        #region 表格操作
        public void InsertTable(int rowCount, int colCount)
        {
            // The table is always 16 rows by 4 columns, placed at the selection range, with
            // default behaviour for the two trailing arguments.
            Word.Table newTable = oDoc.Tables.Add(oWordApplic.Selection.Range, 16, 4, ref missing, ref missing);
            // Single lines inside and outside give every cell a visible border.
            newTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            newTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            //设置列宽
            newTable.Columns[1].Width = 90;
            // Column widths are in points and total 420 (90 + 70 + 130 + 130), the same width
            // insertTable1 gives its single column.
            newTable.Columns[2].Width = 70;
            newTable.Columns[3].Width = 130;
            newTable.Columns[4].Width = 130;

            // Row 1 becomes a single title cell. The text is written before the merge, so it ends
            // up in the merged cell.
            newTable.Cell(1, 1).Range.Text = "红外热像图分析";
            newTable.Cell(1, 1).Range.Bold = 2;
            newTable.Cell(1, 1).Merge(newTable.Cell(1, 4));//合并单元格
            // The alignment lines act on whatever the selection covers at this moment, not on a
            // particular cell.
            oWordApplic.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;//设置单元格内文字垂直居中
            oWordApplic.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            //设置单元格mergeCells里面各个单元格（numRow,numCol）中的文本内容
            newTable.Cell(2, 1).Range.Text = "数据";
            newTable.Cell(2, 1).Range.Font.Color = Word.WdColor.wdColorDarkBlue;
            newTable.Cell(2, 1).Merge(newTable.Cell(2, 4));//合并单元格
            oWordApplic.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;//设置单元格内文字垂直居中
           

            newTable.Cell(3, 1).Range.Text = "名称：";
            newTable.Cell(3, 2).Range.Text = "数值：";
            // Rows 3 to 15 (3 up to 12 + 3) each get columns 3 and 4 merged, 13 rows in all.
            // Afterwards each of those rows has three cells, and column 3 is the wide one.
            int rCountWordLine = 12;
            for (int i = 3; i <= rCountWordLine + 3; i++)//左边Cell(3),Cell(4)
            {
                newTable.Cell(i, 3).Merge(newTable.Cell(i, 4));//合并单元格3和4
            }
            //移动光标到指定单元格
            newTable.Cell(3, 3).Select();
            // Selecting cell (3,3), extending 12 lines down and merging joins the wide cells into
            // one tall cell for the picture. This covers rows 3 to 15 only when each row is one
            // line tall. The move counts text lines, not rows, so taller rows reduce how many rows
            // are joined.
            object Unit = Word.WdUnits.wdLine;
            object count = rCountWordLine;
            object btype = Microsoft.Office.Interop.Word.WdMovementType.wdExtend;//选择所选单元格和对应格
            oWordApplic.Selection.MoveDown(ref Unit, ref count, ref btype);
            oWordApplic.Selection.Cells.Merge();                              //和下面的单元格合并

           
            // The picture is read from picture.jpg in the process's current directory. When that
            // file is absent, the table is built without a picture.
            string strPath = System.IO.Directory.GetCurrentDirectory() + "\\picture.jpg";
            object oMissing = Missing.Value;
            object oTrue = true;
            object oFalse = false;
            // The insertion point is the selection as the merge left it.
            object range_P = oDoc.Application.Selection.Range;

            //判断文件是否存在
            if (System.IO.File.Exists(strPath))
            {
                // 设置图片的路径
                oDoc.Application.ActiveDocument.InlineShapes.AddPicture(strPath, ref oFalse, ref oTrue, ref range_P);
                // 设置图片大小，设置图片大小，要在图片插入后面，否则，会变为原始大小。
                oDoc.Application.ActiveDocument.InlineShapes[1].Width = 100f;
                // InlineShapes[1] is the first inline picture in the whole active document. These
                // lines therefore resize and convert the new picture only when no other inline
                // picture comes before it. The size must be set after insertion, before the
                // conversion to a floating shape.
                oDoc.Application.ActiveDocument.InlineShapes[1].Height = 100f;
                // Inline嵌入式图片对象转换为Shape浮动式
                Word.Shape newShape = oDoc.Application.ActiveDocument.InlineShapes[1].ConvertToShape();
                // 设置图片的文本环绕方式
                newShape.WrapFormat.Type = Word.WdWrapType.wdWrapSquare;
            }
            //设置单元格mergeCells里面各个单元格（numRow,numCol）中的文本内容
            newTable.Cell(16, 1).Range.Text = (string) "备注：";
            // Row 16, the last row, holds a remark label spread across all four columns.
            newTable.Cell(16, 1).Merge(newTable.Cell(16, 4));
            // Appends one empty row to the document's first table, which is this table only when
            // no other table comes before it.
            oDoc.Content.Tables[1].Rows.Add(ref missing);
        }

       
        /// <summary>
        /// A framed one-cell table at the cursor, as wide as InsertTable's four columns, to hold a
        /// chart.
        /// </summary>
        public void insertTable1()
        {
            // Only the outside border is set; a single cell has no inner lines.
            Word.Table newTable = oDoc.Tables.Add(oWordApplic.Selection.Range, 1, 1, ref missing, ref missing);
            newTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
            newTable.Columns[1].Width = 420;
        }

        public void InsertTable2(int rowCount, int colCount)
        {
            // 27 rows: rows 1 to 16 follow the same layout as InsertTable, and rows 17 to 27 hold
            // the chart sections.
            int rAllCount = 27;
           //指定表格范围
            Word.Table newTable = oDoc.Tables.Add(oWordApplic.Selection.Range, rAllCount, 4, ref missing, ref missing);
  
            //设置列宽
            newTable.Columns[1].Width = 90;
            newTable.Columns[2].Width = 70;
            newTable.Columns[3].Width = 130;
            newTable.Columns[4].Width = 130;

            newTable.Cell(1, 1).Range.Text = "红外热像图分析";
            newTable.Cell(1, 1).Range.Bold = 2;
            newTable.Cell(1, 1).Merge(newTable.Cell(1, 4));//合并单元格
            oWordApplic.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;//设置单元格内文字垂直居中
            oWordApplic.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            //设置单元格mergeCells里面各个单元格（numRow,numCol）中的文本内容
            newTable.Cell(2, 1).Range.Text = "数据";
            newTable.Cell(2, 1).Range.Font.Color = Word.WdColor.wdColorDarkBlue;
            newTable.Cell(2, 1).Merge(newTable.Cell(2, 4));//合并单元格
            oWordApplic.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;//设置单元格内文字垂直居中

            
            newTable.Cell(3, 1).Range.Text = "名称：";
            newTable.Cell(3, 2).Range.Text = "数值：";
            int rCountWordLine = 12;
            for (int i = 3; i <= rCountWordLine + 3; i++)//左边Cell(3),Cell(4)
            {
                newTable.Cell(i, 3).Merge(newTable.Cell(i, 4));//合并单元格3和4
            }
            // Joins the wide cells of rows 3 to 15 into one tall picture cell, the same steps
            // InsertTable writes out inline.
            mergeCellsWdLine(newTable, 3, 3, rCountWordLine);
            
            string strPath = System.IO.Directory.GetCurrentDirectory() + "\\picture.jpg";
            object oMissing = Missing.Value;
            object oTrue = true;
            object oFalse = false;
            object range_P = oDoc.Application.Selection.Range;
            //判断文件是否存在
            if (System.IO.File.Exists(strPath))
            {
                // 设置图片的路径
                oDoc.Application.ActiveDocument.InlineShapes.AddPicture(strPath, ref oFalse, ref oTrue, ref range_P);
                // 设置图片大小，设置图片大小，要在图片插入后面，否则，会变为原始大小。
                oDoc.Application.ActiveDocument.InlineShapes[1].Width = 100f;
                oDoc.Application.ActiveDocument.InlineShapes[1].Height = 100f;
                // Inline嵌入式图片对象转换为Shape浮动式
                Word.Shape newShape = oDoc.Application.ActiveDocument.InlineShapes[1].ConvertToShape();
                // 设置图片的文本环绕方式
                newShape.WrapFormat.Type = Word.WdWrapType.wdWrapSquare;
            }
            //设置单元格mergeCells里面各个单元格（numRow,numCol）中的文本内容
            newTable.Cell(16, 1).Range.Text = (string)"备注：";
            // Rows 16 to 27 each collapse into one full-width cell, twelve merges in all. This
            // must happen before the chart merges below, which rely on each row having a single
            // cell.
            for (int i = 16; i <= rAllCount; i++)
            {
                newTable.Cell(i, 1).Merge(newTable.Cell(i, 4));
            }
           
            newTable.Cell(18, 1).Range.Text = "分布图：";
            // Extends 4 lines from row 19, which spans about five rows if each row is one line
            // tall. Those rows are single full-width cells, so the merge joins them into one row
            // and the rows below move up: the histogram rows follow as 20 and 21 to 23.
            mergeCellsWdLine(newTable, 19, 1, 4);//分布图 里面的图合并
            newTable.Cell(20, 1).Range.Text = "直方图：";
            // Extending 2 lines from row 21 joins about three full-width rows into one histogram
            // cell, counting one line per row.
            mergeCellsWdLine(newTable, 21, 1, 2);//直方图 里面的图合并
            // Appends one empty row to the document's first table, which is this table only when
            // no other table precedes it.
            oDoc.Content.Tables[1].Rows.Add(ref missing);
        }

        //合并Cells,默认是往下合并
        public void mergeCellsWdLine(Word.Table newTable, int rowIndex, int colIndex, int rCount)
        {
            // Selects the start cell, extends the selection rCount lines downward, and merges
            // every cell it touches. Because rCount counts lines, rowIndex 3 with rCount 12 covers
            // rows 3 to 15 only when each row is one line tall.
            newTable.Cell(rowIndex, colIndex).Select();
            object Unit = Word.WdUnits.wdLine;//移动x次
            object count = rCount;
            object btype = Microsoft.Office.Interop.Word.WdMovementType.wdExtend;//选择所选单元格和对应格
            oWordApplic.Selection.MoveDown(ref Unit, ref count, ref btype);
            oWordApplic.Selection.Cells.Merge();                              //和下面的单元格合并           
        }
        /// <summary>
        /// 插入表格
        /// </summary>
        /// <returns></returns>
        public bool InsertTable()
        {

            bool bReturn = false;
            // Adds a new document, places a 4-column table at the selection's paragraph, and
            // writes marker letters into its cells. Any exception along the way quits Word.
            if (Open())
            {
                try
                {
                    //指定表格范围
                    Word.Range cellRange = oWordApplic.Application.Selection.Paragraphs[0].Range;

                    //指定添加到的文档、范围、行数、列数、格式
                    object Nothing = System.Reflection.Missing.Value;
                    object NothingRows = System.Reflection.Missing.Value;
                    oDoc.Tables.Add(cellRange, 4, 4, ref Nothing, ref NothingRows);
                    //设置第一行4列的文本
                    for (int i = 0; i < 4; i++)
                    {
                        oDoc.Tables[0].Cell(1, (i + 1)).Range.InsertBefore("b");
                    }
                    //设置其他行和列的文本
                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            oDoc.Tables[0].Cell((i + 2), (j + 1)).Range.InsertBefore("a");
                        }
                    }


                }
                catch
                {
                    Quit();
                }
            }
            return bReturn;
        }
        #endregion
        #region 页眉页脚
        /// <summary>
        /// 添加页眉页脚
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool AddPageHeaderFooter(string filePath)
        {

            try
            {
                //Word以大纲视图显示文档  
                oWordApplic.ActiveWindow.View.Type = Word.WdViewType.wdOutlineView;
                //设置页眉节视图
                oWordApplic.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekPrimaryHeader;

                //在页眉写入内容   
                oWordApplic.ActiveWindow.ActivePane.Selection.InsertAfter("示例科技有限公司");
                //清空页眉横线
                oWordApplic.Selection.ParagraphFormat.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleNone;
                //设置页脚视图   
                oWordApplic.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;
                // Unlinking the current page's footer from the previous section keeps this footer
                // text in this section only.
                oWordApplic.Selection.HeaderFooter.LinkToPrevious = false;
                oWordApplic.Selection.HeaderFooter.Range.ParagraphFormat.Alignment=Word.WdParagraphAlignment.wdAlignParagraphLeft;
              
                    // "\r" is Word's paragraph mark, so the footer text becomes four left-aligned
                    // paragraphs.
                    string strbr="\r";
                    string strPage="Example Imaging Technology Co., Ltd"+strbr+"示例市示例区示例路一号 邮编:000000"+strbr+"总机 000-00000000 电话 000-00000001"+strbr+"http://www.company.example  Email: info@company.example ";
                    oWordApplic.ActiveWindow.ActivePane.Selection.InsertAfter(strPage);
                  
                
                //回到主体页面   
                oWordApplic.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
                // Returning to the main document matters for later calls: without it,
                // Selection-based helpers would keep writing into the footer.
                return true;
            }
            catch (Exception ee)
            {
                // Errors go to the console and come back as false, and the view may be left in the
                // header or footer pane.
                Console.WriteLine(ee.Message);
                Console.WriteLine(ee.StackTrace);
                return false;
            }
        }
        /// <summary>
        ///插入页脚的页码
        /// </summary>
        /// <param name="font">字体</param>
        /// <returns></returns>
        public static bool InsertPageFooterNumber(System.Drawing.Font font)
        {
            return false;
        }
        #endregion
        #region 对段落操作
        
        public void InsertPragraph(string chartName, Word.WdParagraphAlignment aligment)
        {
            // Moves the selection to the end of the document, so text typed next is appended.
            GotoBookMark(oEndOfDoc.ToString());
        }



        #endregion
        #region 报表活动
        /// <summary>
        /// 把Dataset输出到Word中
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool DataSetToWord(DataSet ds, string strFileName)
        {
            bool bReturn = false;
            return bReturn;
        }
        /// <summary>
        /// 把Dataset输出到Word中
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool DataSetToWord(DataSet ds)
        {
            // The target name is the base folder, the first table's name and ".doc". A DataSet
            // with no tables makes Tables[0] throw.
            return DataSetToWord(ds, strFileName + ds.Tables[0].TableName.ToString() + PostfixForWord);
        }

        #endregion
        #endregion
        #region word格式调整
        //方法命名可以参考word中VBA的定义方法
        /// <summary>
        /// 对齐方式
        /// </summary>
        /// <param name="alignment"></param>
        public void SetAlignment(Word.WdParagraphAlignment alignment)
        {
            
            // This setter and the ones below act on the application's current selection, so select
            // the range first, as InsertTextBySelection does with Range.Select.
            oWordApplic.Selection.ParagraphFormat.Alignment = alignment;
        }
        /// <summary>
        /// 首航缩进 纯数字 单位为磅
        /// </summary>
        /// <param name="fltCount"></param>
        public void SetFirstLineIndent(float fltCount)
        {
            // The value is in points; a negative value gives a hanging indent.
            oWordApplic.Selection.ParagraphFormat.FirstLineIndent = fltCount;
        }
        /// <summary>
        /// Left缩进
        /// </summary>
        /// <param name="strCount"></param>
        public void SetLeftIndent(float fltCount)
        {
            oWordApplic.Selection.ParagraphFormat.LeftIndent = fltCount;
        }
        /// <summary>
        /// Right缩进
        /// </summary>
        /// <param name="strCount"></param>
        public void SetRightIndent(float fltCount)
        {
            oWordApplic.Selection.ParagraphFormat.RightIndent = fltCount;
        }

        public void SetFont(string strType)
        {
            // Matching is exact and case-sensitive, and any other string changes nothing. Each
            // case only switches a style on; SetFont() with no argument clears bold and italic.
            switch (strType)
            {
                case "Bold":
                    oWordApplic.Selection.Font.Bold = 1;
                    break;
                case "Italic":
                    oWordApplic.Selection.Font.Italic = 1;
                    break;
                case "Underlined":
                    oWordApplic.Selection.Font.Underline = Word.WdUnderline.wdUnderlineSingle;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 字体设置为默认常规
        /// </summary>
        public void SetFont()
        {
            // Clears bold, italic and subscript; underline is left as it is.
            oWordApplic.Selection.Font.Bold = 0;
            oWordApplic.Selection.Font.Italic = 0;
            oWordApplic.Selection.Font.Subscript = 0;
        }

        public void SetFontName(string strType)
        {
            oWordApplic.Selection.Font.Name = strType;
        }

        public void SetFontColor(Word.WdColor Color)
        {
            oWordApplic.Selection.Font.Color = Color;
        }

        public void SetFontSize(int nSize)
        {
            oWordApplic.Selection.Font.Size = nSize;
        }
        /// <summary>
        /// 是否含有粗体和斜体
        /// </summary>
        /// <param name="boldbi"></param>
        public void setBoldBi(int intBoldBi)
        {
            // BoldBi is the bold setting for right-to-left text, separate from Bold.
            oWordApplic.Selection.Font.BoldBi = intBoldBi;
        }

        /// <summary>
        /// 粗体
        /// </summary>
        /// <param name="boldbi"></param>
        public void SetBoldSize(int intBold)
        {
            oWordApplic.Selection.Font.Bold = intBold;
        }
        /// <summary>
        /// 下划线类型设置
        /// </summary>
        /// <param name="underLine"></param>
        public void SetUnderLine(Word.WdUnderline underLine)
        {
            oWordApplic.Selection.Font.Underline = underLine;
        }

        /// <summary>
        /// 下划线颜色设置
        /// </summary>
        /// <param name="underLine"></param>
        public void SetUnderLineColor(Word.WdColor Color)
        {
            oWordApplic.Selection.Font.UnderlineColor = Color;
        }
        #endregion
        #region 光标和查找定位
        /// <summary>
        /// 转跳到书签
        /// </summary>
        /// <param name="strBookMarkName"></param>
        public void GotoBookMark(string strBookMarkName)
        {
            object Nothing = Missing.Value;
            object items = -1;
            object BookMarkName = strBookMarkName;
            // Goes to the bookmark by name. With the built-in end-of-document bookmark, the cursor
            // lands at the end of the text.
            oWordApplic.Selection.GoTo(ref items, ref Nothing, ref Nothing, ref BookMarkName);
        }

        /// <summary>
        /// 跳到继续段的头部
        /// </summary>
        public void GoToTheBeginning()
        {
            object Nothing = Missing.Value;
            object unit = Word.WdUnits.wdStory;
            // wdStory moves to the start of the whole current story, not of the paragraph. With
            // Extend omitted, the cursor moves and nothing stays selected.
            oWordApplic.Selection.HomeKey(ref unit, ref Nothing);
        }

        /// <summary>
        /// 跳到继续段的尾部
        /// </summary>
        public void GoToTheEnd()
        {
            object Nothing = Missing.Value;
            object unit = Word.WdUnits.wdStory;
            // Moves to the end of the whole current story, with no selection left behind.
            oWordApplic.Selection.EndKey(ref unit, ref Nothing);
        }

        public Word.Paragraph GoToFirstParagraph()
        {
            // Returns the first paragraph touched by the selection without moving the cursor.
            return oWordApplic.Selection.Paragraphs.First;
        }

        public Word.Paragraph GoToEndParagraph()
        {
            // Returns the last paragraph touched by the selection without moving the cursor.
            // InsertTextBySelection depends on this to find a paragraph it has just added.
            return oWordApplic.Selection.Paragraphs.Last;
        }
        /// <summary>
        /// 下一段落
        /// </summary>
        /// <param name="para"></param>
        /// <param name="count"></param>
        public void GoToNextParagraph(ref Word.Paragraph para, ref object count)
        {
            para.Next(ref count);
        }
        /// <summary>
        /// 上一段落
        /// </summary>
        /// <param name="para"></param>
        /// <param name="count"></param>
        public void GoToPreviousParagraph(ref Word.Paragraph para, ref object count)
        {
            para.Previous(ref count);
        }


        /// <summary>
        /// 跳到指定的表格中
        /// </summary>
        /// <param name="ntable">第几个表格</param>
        public void GoToTheTable(int ntable)
        {
            object Nothing = Missing.Value;
            object items = Word.WdGoToItem.wdGoToTable;
            object direction = Word.WdGoToDirection.wdGoToFirst;
            object itable = ntable ;
            // Goes to table number ntable, counted from the start of the document, by combining
            // wdGoToFirst with a count.
            oWordApplic.Selection.GoTo(ref items, ref direction, ref itable , ref Nothing);
        }

        /// <summary>
        /// 跳到右边一个单元格
        /// </summary>
        public void GoToRightCell()
        {
            object Nothing = Missing.Value;
            object unit = Word.WdUnits.wdCell;

            // Count and Extend are omitted, so the selection moves by one cell and is not
            // extended.
            oWordApplic.Selection.MoveRight(ref unit, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 跳到左边一个单元格
        /// </summary>
        public void GoToLeftCell()
        {
            object Nothing = Missing.Value;
            object unit = Word.WdUnits.wdCell;

            oWordApplic.Selection.MoveLeft(ref unit, ref Nothing, ref Nothing);
        }
        /// <summary>
        /// 下一行
        /// </summary>
        public void GoToDownCell()
        {
            object Nothing = Missing.Value;
            object unit = Word.WdUnits.wdLine;

            // Moves down by one line. Inside a table this reaches the next row only when the
            // current cell's text is one line tall.
            oWordApplic.Selection.MoveDown(ref unit, ref Nothing,ref Nothing);
        }

        /// <summary>
        /// 前一行
        /// </summary>
        public void GoToUpCell()
        {
            object Nothing = Missing.Value;
            object unit = Word.WdUnits.wdLine;

            oWordApplic.Selection.MoveUp(ref unit, ref Nothing, ref Nothing);
        }

        /// <summary>
        /// 执行替换
        /// </summary>
        /// <param name="find"></param>
        /// <returns></returns>
        public bool ExecuteReplace(Word.Find find)
        {
            // The default option replaces every match.
            return ExecuteReplace(find, Word.WdReplace.wdReplaceAll);
        }
        /// <summary>
        /// 执行替换
        /// </summary>
        /// <param name="find"></param>
        /// <param name="replaceOption"></param>
        /// <returns></returns>
        public bool ExecuteReplace(Word.Find find, object replaceOption)
        {
            object OBrandName = Type.Missing;
            object ONotFindText = Type.Missing;
            object ONotReplaceText = Type.Missing;
            object OMatchCase = Type.Missing;
            object OMatchWholeWord = Type.Missing;
            object OMatchByte = Type.Missing;
            object OFarEastCharss = Type.Missing;

            object OMatchWildcards = Type.Missing;
            object OMatchSoundsLike = Type.Missing;
            object OMatchAllWordForms = Type.Missing;
            object OForward = Type.Missing;
            object OWrap = Type.Missing;
            object OFormat = Type.Missing;
            object OReplacewith = replaceOption;
            object OMatchKashida = Type.Missing;
            object OTextRtoF = Type.Missing;
            object OTextFtoR = Type.Missing;
            // Arguments are positional, and the variable names do not match their slots. Only the
            // eleventh slot, Replace, carries a value, so the search text, replacement text and
            // options must be set on find beforehand. Returns whether anything was found.
            return find.Execute(ref OBrandName, ref ONotFindText,
                ref ONotReplaceText, ref OMatchCase, ref OMatchWholeWord,
                ref OMatchWildcards, ref OMatchSoundsLike, ref OMatchAllWordForms,
                ref OForward, ref OWrap, ref OReplacewith, ref OFormat,
                ref OMatchKashida, ref OTextRtoF, ref OTextFtoR);
        }
        #region 查找及替换

        /// <summary>
        /// 执行查找
        /// </summary>
        /// <param name="find"></param>
        /// <returns></returns>
        public bool ExecuteFind(Word.Find find)
        {
            // Searches for the text already set on find.
            return ExecuteFind(find, find.Text, Type.Missing, Type.Missing);
        }
        /// <summary>
        /// 执行查找
        /// </summary>
        /// <param name="find"></param>
        /// <returns></returns>
        public bool ExecuteFind(Word.Find find, string strFindText)
        {
            return ExecuteFind(find, strFindText, Type.Missing, Type.Missing);
        }

        public bool ExecuteFind(Word.Find find, string strFindText, object wrapFind, object forwardFind)
        {
            object findText;
            object missing= Type.Missing;
            // An empty search string falls back to the text already set on find.
            if (strFindText == "" || strFindText == string.Empty)
            {
                findText = find.Text;
            }
            else
            {
                findText = strFindText;
            }
            //查找前先清除格式
            find.ClearFormatting();
            // Forward goes into the seventh slot and wrap into the eighth; the other options are
            // omitted.
            return find.Execute(ref findText, ref missing,
                        ref missing, ref missing, ref missing,
                        ref missing, ref forwardFind, ref wrapFind,
                        ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing);

        }
        /// <summary>
        /// 对选中的区域进行查找
        /// </summary>
        /// <param name="Selection"></param>
        /// <param name="strFindText"></param>
        /// <returns></returns>
        public bool FindInSelection(Word.Selection Selection, string strFindText)
        {
            return ExecuteFind(Selection.Find, strFindText, Type.Missing, Type.Missing);
        }

        /// <summary>
        /// 对选中的区域进行查找
        /// </summary>
        /// <param name="Selection"></param>
        /// <param name="strFindText"></param>
        /// <returns></returns>
        public bool FindInSelection(Word.Selection Selection, string strFindText, object wrapFind, object forwardFind)
        {
            return ExecuteFind(Selection.Find, strFindText, wrapFind, forwardFind);
        }

        /// <summary>
        /// 对指定的一段区域进行查找
        /// </summary>
        /// <param name="range">区域</param>
        /// <param name="strFindText">要查找的字符</param>
        /// <returns></returns>
        public bool FindInRange(Word.Range range, string strFindText)
        {
            // On a Range, a successful Execute narrows the range to the match. The Select below
            // therefore highlights the match, or the whole original range when nothing is found.
            bool bReturn = ExecuteFind(range.Find, strFindText, Type.Missing, Type.Missing);
            //选中范围
            range.Select();
            return bReturn;
        }

        /// <summary>
        /// 在整个文档中查找字符串strFindText
        /// </summary>
        /// <param name="strFindText"></param>
        public void FindInAllDocument(string strFindText)
        {
            int x = 0;
            //set a range object to the range of such content
            object oStartPosition = 0;
            // The range runs from character position 0 to the character count.
            object oEndPosition = oDoc.Characters.Count;
            
            //生成一个范围
            Word.Range range = oDoc.Range(ref oStartPosition,
                ref oEndPosition);

            Word.Find find = range.Find;
            find.ClearFormatting();
            find.Forward = true;
            find.Text = strFindText;
            // Each successful Execute narrows range to the hit, and the next Execute searches on
            // from there. The loop stops once Found turns false. If the text appears three times,
            // x ends at 3, and each hit is recoloured and made bold.
            ExecuteFind(find);
            
            while (find.Found == true)
            {
                // font color to red, bold it and increment counter  
                range.Font.Color = Word.WdColor.wdColorRed;
                range.Font.Bold = 600;
                x++;

                ExecuteFind(find);
            }

            //report result to MessageBox  
            MessageBox.Show(string.Format("lorem found {0} times.", x),
                                      "FindInLoopAndFormat"); 
        }
        #endregion
        #endregion
        #region 内部函数
        private void initApp()
        {
            // An existing instance is reused; a new Word process starts only when none is held.
            if (oWordApplic == null)
            {
                oWordApplic = new Word.ApplicationClass();
            }
        }

        private void SetVisible(bool InEnabled)
        {
            oWordApplic.Visible = InEnabled;
        }

        private void GCForQuit()
        {
            object o = Missing.Value;

            if (oWordApplic != null)
            {
                // Word quits first, with its optional arguments omitted. Only then are the
                // document and application references released and nulled, so the Document and
                // Application properties return null afterwards.
                oWordApplic.Application.Quit(ref o, ref o, ref o);
            }

            if (oDoc != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(oDoc);
                oDoc = null;
            }
            if (oWordApplic != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(oWordApplic);
                oWordApplic = null;
            }

            GC.Collect();
        }
        private string SaveFileName(string strDefaultExt, string strFilter)
        {
            string path = "";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = strDefaultExt;
            saveFileDialog.Filter = strFilter;
            // A cancelled dialog returns an empty string, which the save methods treat as nothing
            // to do and answer with false.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = saveFileDialog.FileName;
            }
            return path;
        }
        private string SaveFileToHtmlForName()
        {
            string strPath = "";
            SaveFileDialog sd = new SaveFileDialog();
            sd.DefaultExt = "Html";
            sd.Filter = "html文件 (*.html)|*.htm";
            // Returns an empty string when the dialog is cancelled.
            if (sd.ShowDialog() == DialogResult.OK)
            {
                strPath = sd.FileName;
            }
            return strPath;
        }
        private void Save()
        {
            // Saves to the document's existing file. Unlike SaveAs, it leaves Word running.
            oDoc.Save();
        }
        #endregion
    }
}
